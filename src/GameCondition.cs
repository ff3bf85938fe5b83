/*
 * Game condition keys, implicitly numbered 0 to 37 in declaration order. They are grouped into
 * story cut scenes, character unlock cut scenes and later status flags, and the blank lines
 * between groups do not reset the count.
 */
namespace TaskForce 
{
public enum GameCondition
{
    ThrewFirstBlowOnPlayGround,
    ThrewFirstBlowOnChemicalPlant,
    EstablishBoardRoomCutSceneLocation,
    CutSceneDrKarateAttractModeUnlocked,
    CutSceneDojoAttrackModeUnlocked,
    CutSceneDojoIntroUnlocked,
    CutSceneTooLateUnlocked,
    CutSceneDojoGoToCityUnlocked,
    CutSceneWantedPosterUnlocked,
    CutSceneGigglesNoteUnlocked,
    CutSceneNewsPaperUnlocked,
    CutSceneTVScrollUnlocked,
    CutSceneOgradyAndKidJoin,

    /// <summary>
    /// The character unlock cut scenes run from 13 (CutSceneDrKarateUnlocked) to 28
    /// (CutSceneBoardRoomTowerUnlocked).
    /// </summary>
    CutSceneDrKarateUnlocked,
    CutSceneBeekeeperUnlocked,
    CutSceneSteroidUnlocked,
    CutSceneHellaUnlocked, 
    CutSceneKidUnlocked,
    CutSceneOgradyUnlocked,
    CutScenePrestonUnlocked,
    CutSceneDeCapitanUnlocked,
    CutSceneStevenUnlocked,
    CutSceneAshUnlocked,
    CutSceneZotUnlocked,
    CutSceneKodoshinUnlocked,
    CutSceneMilkmanUnlocked, 
    CutSceneChopChopUnlocked,
    CutSceneAnarchyUnlocked, 
    CutSceneBoardRoomTowerUnlocked,
    
    /// <summary>
    /// This group continues at 29, and inserting an entry anywhere above shifts every later value
    /// by one.
    /// </summary>
    RageModeStatus,
    CutSceneChopChopDefeated,
    ChopChopDefeatedOnOrangeLine,
    
    /// <summary>
    /// KodoshinState is 32 and GoingToTheCityNoSwitch, the last key, is 37.
    /// </summary>
    KodoshinState,
    OgradyPresent,
    LastUsedCharacter,
    CutSceneMilkmanDies,
    DialogButNomovementAllowed,
    GoingToTheCityNoSwitch
    }
}
