namespace TaskForce 
{
    /// <summary>
    /// Four game modes, implicitly numbered 0 to 3 in declaration order.
    /// </summary>
    public enum GameMode 
    {
    CAMPAIGN,
    ARCADE,
    COOPERATIVE_SURVIVAL, 
    VERSUS_SURVIVAL
    }
}
