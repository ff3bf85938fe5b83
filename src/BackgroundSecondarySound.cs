/*
 * Lists two secondary background sounds, implicitly numbered 0 and 1.
 */
namespace TaskForce {
  public enum BackgroundSecondarySound {
    sirens = 0,
    dracogenalarm
  }
}
