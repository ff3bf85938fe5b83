
// ASH
namespace TaskForce 
{
/// <summary>
/// Each unique-perk enum below gives one character the twenty explicit values 20 to 39. Ash's
/// members all carry generic names, from UNIQUE0 = 20 to UNIQUE19 = 39.
/// </summary>
public enum PerksUniqueAsh
{
    /// <summary>
    /// Every member has an explicit value, so reordering the lines keeps each number the same.
    /// </summary>
    UNIQUE0 = 20,
    UNIQUE1 = 21,
    UNIQUE2 = 22,
    UNIQUE3 = 23,
    UNIQUE4 = 24,
    UNIQUE5 = 25,
    UNIQUE6 = 26,
    UNIQUE7 = 27,
    UNIQUE8 = 28,
    UNIQUE9 = 29,
    UNIQUE10 = 30,
    UNIQUE11 = 31,
    UNIQUE12 = 32,
    UNIQUE13 = 33,
    UNIQUE14 = 34,
    UNIQUE15 = 35,
    UNIQUE16 = 36,
    UNIQUE17 = 37,
    UNIQUE18 = 38,
    UNIQUE19 = 39
}

// BEEKEEPER
public enum PerksUniqueBeekeeper
{
    /// <summary>
    /// Beekeeper's named perks take 20 to 22, and each later generic name has a suffix equal to its
    /// value minus 20, for example UNIQUE3 = 23.
    /// </summary>
    TRIGGER_CALLBEES = 20,
    THROW_TWO_BEES = 21,
    THROW_THREE_BEES = 22,
    UNIQUE3 = 23,
    UNIQUE4 = 24,
    UNIQUE5 = 25,
    UNIQUE6 = 26,
    UNIQUE7 = 27,
    UNIQUE8 = 28,
    UNIQUE9 = 29,
    UNIQUE10 = 30,
    UNIQUE11 = 31,
    UNIQUE12 = 32,
    UNIQUE13 = 33,
    UNIQUE14 = 34,
    UNIQUE15 = 35,
    UNIQUE16 = 36,
    UNIQUE17 = 37,
    UNIQUE18 = 38,
    UNIQUE19 = 39
}

// DECAPITAN
public enum PerksUniqueDeCapitan
{
    /// <summary>
    /// DeCapitan names only 20 and 21, and from UNIQUE2 = 22 onward the suffix plus 20 gives the
    /// value.
    /// </summary>
    BOMB_UPGRADE1 = 20,
    BOMB_UPGRADE2 = 21,
    UNIQUE2 = 22,
    UNIQUE3 = 23,
    UNIQUE4 = 24,
    UNIQUE5 = 25,
    UNIQUE6 = 26,
    UNIQUE7 = 27,
    UNIQUE8 = 28,
    UNIQUE9 = 29,
    UNIQUE10 = 30,
    UNIQUE11 = 31,
    UNIQUE12 = 32,
    UNIQUE13 = 33,
    UNIQUE14 = 34,
    UNIQUE15 = 35,
    UNIQUE16 = 36,
    UNIQUE17 = 37,
    UNIQUE18 = 38,
    UNIQUE19 = 39
}

// DRKARATE
public enum PerksUniqueDrKarate
{
    /// <summary>
    /// DrKarate names four perks, 20 to 23, and the generic names resume at UNIQUE4 = 24.
    /// </summary>
    CRANEKICK = 20,
    TRIGGERHEALPARTY = 21,
    TRIGGERHEALALL = 22,
    FIREBALL = 23,
    UNIQUE4 = 24,
    UNIQUE5 = 25,
    UNIQUE6 = 26,
    UNIQUE7 = 27,
    UNIQUE8 = 28,
    UNIQUE9 = 29,
    UNIQUE10 = 30,
    UNIQUE11 = 31,
    UNIQUE12 = 32,
    UNIQUE13 = 33,
    UNIQUE14 = 34,
    UNIQUE15 = 35,
    UNIQUE16 = 36,
    UNIQUE17 = 37,
    UNIQUE18 = 38,
    UNIQUE19 = 39
}

// GOLDMOHAMED
public enum PerksUniqueGoldMohamed
{
    /// <summary>
    /// Three named stomp perks take 20 to 22, followed by UNIQUE3 = 23 onward.
    /// </summary>
    AREASTOMP1 = 20,
    AREASTOMP2 = 21,
    AREASTOMP3 = 22,
    UNIQUE3 = 23,
    UNIQUE4 = 24,
    UNIQUE5 = 25,
    UNIQUE6 = 26,
    UNIQUE7 = 27,
    UNIQUE8 = 28,
    UNIQUE9 = 29,
    UNIQUE10 = 30,
    UNIQUE11 = 31,
    UNIQUE12 = 32,
    UNIQUE13 = 33,
    UNIQUE14 = 34,
    UNIQUE15 = 35,
    UNIQUE16 = 36,
    UNIQUE17 = 37,
    UNIQUE18 = 38,
    UNIQUE19 = 39
}

// HELLA
public enum PerksUniqueHella
{
    /// <summary>
    /// A value alone does not show which character's perk it is, since 20 is HEART_SPINKICK here
    /// but CRANEKICK in PerksUniqueDrKarate, so the enum type carries the meaning.
    /// </summary>
    HEART_SPINKICK = 20,
    HEART_SPINKICK2 = 21,
    TEXTBF = 22,
    UNIQUE3 = 23,
    UNIQUE4 = 24,
    UNIQUE5 = 25,
    UNIQUE6 = 26,
    UNIQUE7 = 27,
    UNIQUE8 = 28,
    UNIQUE9 = 29,
    UNIQUE10 = 30,
    UNIQUE11 = 31,
    UNIQUE12 = 32,
    UNIQUE13 = 33,
    UNIQUE14 = 34,
    UNIQUE15 = 35,
    UNIQUE16 = 36,
    UNIQUE17 = 37,
    UNIQUE18 = 38,
    UNIQUE19 = 39
}
}
