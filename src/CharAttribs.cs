/*
 * Character attribute keys valued 0 to 7, with EXPERIENCE_RATE_MULTIPLIER left unassigned and so
 * following as 8.
 */
namespace TaskForce {
  public enum CharAttribs {
    EXPERIENCE_LEVEL = 0x0,
    EXPERIENCE_POINTS = 0x1,
    EXPERIENCE_POINTS_TO_ASSIGN = 0x2,
    ATTRIB_STRENGTH = 0x3,
    ATTRIB_SPEED = 0x4,
    ATTRIB_DEFENSE = 0x5,
    ATTRIB_SPECIAL = 0x6,
    ATTRIB_UNIQUE = 0x7,
    EXPERIENCE_RATE_MULTIPLIER
  }
}
