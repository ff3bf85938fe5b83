/*
 * Door states, implicitly numbered 0 to 3 in declaration order.
 */
namespace TaskForce {
  enum DoorState {
    closed,
    opening,
    open,
    closing
  }
}
