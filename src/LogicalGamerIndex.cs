namespace TaskForce 
{
/// <summary>
/// The logical gamer indices One to Four map to the values 0 to 3.
/// </summary>
public enum LogicalGamerIndex
    {
    One = 0,
    Two,
    Three,
    Four
    }
}
