/*
 * Fade-out cases, where none is 0 and the six other cases follow as 1 to 6.
 */
namespace TaskForce {
  public enum FadeOutCases {
    none = 0,
    LevelComplete,
    LevelFail, 
    NextLevel,
    EndSurvival,
    NextArcadeLevel,
    LevelFailInNormalMode
  }
}
