/*
 * Five game states, implicitly numbered 0 to 4 in declaration order.
 */
namespace TaskForce {
  enum GameState {
    story,
    map,
    fight,
    displayload,
    continuescreen
  }
}
