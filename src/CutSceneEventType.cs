/*
 * Cut-scene event kinds, each pinned to an explicit value from 0 to 26. Because every value is
 * written out, moving an entry does not renumber the others, which would happen in an enum that
 * relies on implicit numbering.
 */
namespace TaskForce {
  enum CutSceneEventType {
    movetoposition = 0,
    conversation = 1,
    movecamera = 2,
    endcutscene = 3,
    wakeup = 4,
    elevatorup = 5,
    elevatordown = 6,
    startcountdown = 7,
    levelcomplete = 8,
    wait = 9,
    turnright = 10,
    turnleft = 11,
    crypthostage1free = 12,
    crypthostage2free = 13,
    crypthostage3free = 14,
    crypthostage4free = 15,
    crypthostage5free = 16,
    crypthostage6free = 17,
    characterunlocked = 18,
    targetplayer = 19,
    NPCupdatemax = 20,
    stoptalk = 21,
    fadeoutmusic = 22,
    startbossmusic = 23,
    special = 24,
    bow = 25,
    jumpup = 26
  }
}
