/*
 * Lists thirteen background sounds, numbered 0 to 12 in declaration order.
 */
namespace TaskForce {
  public enum BackgroundSound {
    sirens = 0,
    beach,
    washingmachine,
    rainandthunder,
    windandbirds,
    plumper,
    wrestling,
    helicopters,
    slaughterhouse,
    subway,
    bikeroar,
    wind,
    Jap
  }
}
