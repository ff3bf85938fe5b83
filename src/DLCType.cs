/*
 * Five DLC kinds, implicitly numbered 0 to 4 in declaration order.
 */
namespace TaskForce 
{
public enum DLCtype
{
    robotunicorn,
    dlc2,
    dlc3,
    dlc4,
    dlc5
}
}
