/*
 * Four difficulty levels, implicitly numbered 0 to 3 in declaration order.
 */
namespace TaskForce {
    enum Difficulty  {
        BABY,
        NORMAL,
        HARDCORE,
        DEBUG_EASY
    }
}
