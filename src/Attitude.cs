/*
 * Names three attitude values, implicitly numbered 0 to 2 in declaration order.
 */
namespace TaskForce 
{
enum Attitude
{
    neutral,
    enraged,
    desperate
}
}
