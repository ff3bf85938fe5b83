namespace TaskForce
{
    /// <summary>
    /// One name per perk slot of a character: 60, as in the saved PerksUnlocked and PerksHidden rows.
    /// Global sizes the perk tables by it.
    /// </summary>
    public enum EnumPerks
    {
        Perk0, Perk1, Perk2, Perk3, Perk4, Perk5, Perk6, Perk7, Perk8, Perk9,
        Perk10, Perk11, Perk12, Perk13, Perk14, Perk15, Perk16, Perk17, Perk18, Perk19,
        Perk20, Perk21, Perk22, Perk23, Perk24, Perk25, Perk26, Perk27, Perk28, Perk29,
        Perk30, Perk31, Perk32, Perk33, Perk34, Perk35, Perk36, Perk37, Perk38, Perk39,
        Perk40, Perk41, Perk42, Perk43, Perk44, Perk45, Perk46, Perk47, Perk48, Perk49,
        Perk50, Perk51, Perk52, Perk53, Perk54, Perk55, Perk56, Perk57, Perk58, Perk59
    }
}
