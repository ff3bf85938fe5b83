/*
 * Nine particle kinds, implicitly numbered 0 to 8 in declaration order.
 */
namespace TaskForce 
{
enum ParticleType
    {
    smoke,
    hitburst1,
    hitburstsmall,
    collectburst1,
    splash,
    dust1,
    dust2,
    dust3,
    confetti
    }
}
