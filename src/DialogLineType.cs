/*
 * Dialog line kinds, where playeralways is 0 and the other three follow as 1 to 3.
 */
namespace TaskForce
{
enum DialogLineType 
    {
    playeralways = 0, 
    playerconditional, 
    personalways, 
    personconditional 
    }
}
