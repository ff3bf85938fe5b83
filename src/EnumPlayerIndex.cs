namespace TaskForce
{
    /// <summary>
    /// One name per player slot and save file (four). Global sizes its per-player arrays by it.
    /// </summary>
    public enum EnumPlayerIndex
    {
        One, Two, Three, Four
    }
}
