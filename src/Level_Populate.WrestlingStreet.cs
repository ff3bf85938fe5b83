/*
 * Builds the wrestling street fight scene: shared setup runs for every entry, then a switch on
 * fightscene.EntryPoint decides what populates it. The shared part sets scene flags and boxes a
 * street 2000 units wide, scaled by Backgroundzoom, with top, bottom and side boundaries. It then
 * lays background images: a floor, four shop blocks, a sign, and two loops that tile sidewalks and
 * a stripe across x 0 to 2000. Entry 0 adds a door object, enemies and a two-part cutscene script;
 * entry 1 adds a friendly decapitan AICharacter and a level-complete script; entry 2 only sets
 * player starts. Spawn heights read Boundaries[0], so the boundaries are added before the switch.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

using System.Xml.Serialization;

namespace TaskForce
{
    partial class Level_Populate
    {
        public void WrestlingStreet()
        {
            this.fightscene.CarryOverTime = true;

            fightscene.Background_Name = "none";

            fightscene.ExperienceMultiplier = 2.0f;

            // Every image below uses this color, except the stripe, which passes Color.White
            // directly.
            Color mycolor = Color.White;


            #region Boundaries+To+Switch+Levels

                //Boundaries Top and Bottom

                Boundary boundary1 = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom),
                    1);
                // Added first, so this is Boundaries[0]. Its y, (int)(110 * Backgroundzoom), is
                // the base that every Person and player start in the switch adds 10 to 35 to.
                fightscene.Boundaries.Add(boundary1);

                Boundary boundary2 = new Boundary(0, (int)(195 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom),
                    1);
                // The bottom line sits 85 unzoomed units below the top one, at 195.
                fightscene.Boundaries.Add(boundary2);

                


                //Boundaries Sides

                
                Boundary boundary3 = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), 1,
                    (int)(130 * fightscene.Backgroundzoom));
                // The side walls are 1 unit wide and 130 zoomed units tall from the top line, so
                // they reach 240 zoomed units, past the bottom line at 195.
                fightscene.Boundaries.Add(boundary3);

                Boundary boundary4 = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), 1,
                    (int)(130 * fightscene.Backgroundzoom));
                // The right wall's x matches the 2000 zoomed width of both horizontal lines.
                fightscene.Boundaries.Add(boundary4);

                #endregion          

            #region Backgrounds

                #region floor

                // The floor alone passes a non-empty first rectangle (x 0, y 86, 2000 by 150) and
                // a 1 by 1 second rectangle. It also has the lowest depth value, 9999f. The other
                // images pass an empty first rectangle and a sized second one.
                BackgroundImage backgroundimage0 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/graysquare", new Vector2(0, 0),
                    new Rectangle(0, 86, 2000, 150), new Rectangle(0, 0, 1, 1), mycolor,
                    0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999f);
                fightscene.BackgroundImages.Add(backgroundimage0);

                #endregion

                #region Shop2

                // Shop blocks are 237 wide and sit at x 0, 177, 354 and 531. Each step is 237 ×
                // 0.75 = 177.75, truncated to 177, matching the 0.75 factor every image here
                // passes.
                BackgroundImage backgroundimage2 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(0, 0),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), mycolor,
                    0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(backgroundimage2);

                #endregion

                #region Shop3

                BackgroundImage backgroundimage211 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/shop3", new Vector2(177, 0),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), mycolor,
                    0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(backgroundimage211);

                #endregion

                #region Shop4

                BackgroundImage backgroundimage2v13 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(354, 0),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), mycolor,
                    0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(backgroundimage2v13);

                #endregion


                #region Shop

                BackgroundImage backgroundimage21 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/vfw hall", new Vector2(531, 0),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), mycolor,
                    0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(backgroundimage21);

                #endregion


                #region Sign

                // The sign at x 384 overlaps the brick block placed at 354. Its depth value,
                // 9999.2f, is the highest in the scene, above the blocks' 9999.1f.
                BackgroundImage backgroundimage212 = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/TheGamesBeat", new Vector2(384, 10),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 156, 79), mycolor,
                    0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
                fightscene.BackgroundImages.Add(backgroundimage212);

                #endregion

                #region Sidewalk1

                // Each pass lays one sidewalk tile at y 86 and one at y 186. ct0 steps by 219 (293
                // × 0.75 = 219.75, truncated), so x runs 0, 219, … 1971, giving 10 passes and 20
                // tiles.
                var ct0 = 0f;
                while (ct0 < 2000)
                {
                    BackgroundImage backgroundimage3v2 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray",
                        new Vector2(ct0, 86), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), mycolor,
                        0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                    fightscene.BackgroundImages.Add(backgroundimage3v2);

                    #region Sidewalk2

                    BackgroundImage backgroundimage3 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray",
                        new Vector2(ct0, 186), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), mycolor,
                        0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                    fightscene.BackgroundImages.Add(backgroundimage3);

                    ct0 = ct0 + 219f;


                    #endregion
                }

                #endregion

                #region Logo

                // The stripe at y 146 steps by 175 (234 × 0.75 = 175.5, truncated). So x runs 0 to
                // 1925 in 12 passes, and the next step, 2100, ends the loop.
                var ct1 = 0f;
                while (ct1 < 2000)
                {
                    BackgroundImage backgroundimage1v7 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/stripe1",
                        new Vector2(ct1, 146), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 234, 6), Color.White,
                        0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                    fightscene.BackgroundImages.Add(backgroundimage1v7);

                    ct1 = ct1 + 175f;
                }
                #endregion
            #endregion



            // Declared outside the switch so each case reuses one variable. Every event is added
            // to CutSceneEvents right after it is built, so reassigning the variable leaves the
            // list intact.
            CutSceneEvent cutsceneevent = null;


            // Only EntryPoint picks the population; the scenery and boundaries above are the same
            // for every entry.
            int e = fightscene.EntryPoint;
            switch (e)
            {

                #region default

                // Any entry other than 0, 1 or 2 leaves only scenery and boundaries. No persons,
                // objects, player starts, progress list or triggers are set in this file for it.
                default:
                    break;

                #endregion

                #region 0 TRANSITION-START

                case 0:

                    // Must run before p13 is set up, because p13 takes fightscene.Objects[0] as
                    // its door, which relies on this being the first object in the list.
                    fightscene.AddObject(new Vector2(265.9f, 85.35f), 102);
                    // The door to a new level passes false as its last value; entry 1 builds the
                    // same door with true.
                    fightscene.AddDoorToNewLevel(new Vector2(619.9f, 85.35f), 104, 37, 0, false);

                    // p13 starts behind the door and waits for a range of 50, twice the 25 given
                    // to p9 and p5.
                    Person p13 = new Person(level, fightscene, new Vector2(267f, 82f), 22, 300, false, PersonState.waitforrange);
                    p13.StartsBehindDoor = true;
                    p13.WhichDoor = fightscene.Objects[0];
                    p13.WaitForWhatRange = 50;
                    fightscene.Persons.Add(p13);

                    // PEOPLE 1

                    Person p1 = new Person(level, fightscene, new Vector2(200f, fightscene.Boundaries[0].y + 25), 22, 299, false);
                    Person p2 = new Person(level, fightscene, new Vector2(250f, fightscene.Boundaries[0].y + 20), 22, 299, false);
                    Person p3 = new Person(level, fightscene, new Vector2(260f, fightscene.Boundaries[0].y + 10), 22, 299, false);
                    fightscene.Persons.Add(p1);
                    fightscene.Persons.Add(p2);
                    fightscene.Persons.Add(p3);

                    // PEOPLE 2

                    p1 = new Person(level, fightscene, new Vector2(300f, fightscene.Boundaries[0].y + 25), 22, 299, false);
                    // p1 to p3 are reassigned to a second group at x 300, 350 and 360. The first
                    // group stays in Persons, but the wakeup events later in this case reach only
                    // these three.
                    p2 = new Person(level, fightscene, new Vector2(350f, fightscene.Boundaries[0].y + 20), 22, 299, false);
                    p3 = new Person(level, fightscene, new Vector2(360f, fightscene.Boundaries[0].y + 10), 22, 299, false);
                    fightscene.Persons.Add(p1);
                    fightscene.Persons.Add(p2);
                    fightscene.Persons.Add(p3);

                    // PEOPLE 3

                    Person p9 = new Person(level, fightscene, new Vector2(450f, 105), 148, 499, false, PersonState.waitforrange);
                    // p9 uses a fixed y of 105 rather than a Boundaries[0] offset, and it speaks
                    // in both conversations below. Its range is set after the Add.
                    fightscene.Persons.Add(p9);
                    p9.WaitForWhatRange = 25;

                    // PROGRESS LIST

                    fightscene.ProgressList = new int[] { 354, 708, 1000, 1500, 3000 };

                    // SET CUTSCENES

                    fightscene.CutSceneTriggerList = new int[] { 365, 9999 };

                    // RETURN THE OFFSETS TO NORMAL

                    fightscene.Player2MoveToOffset = new Vector2(-10, -10);
                    fightscene.Player3MoveToOffset = new Vector2(-28, 0);
                    fightscene.Player4MoveToOffset = new Vector2(-38, -10);


                    // CUTSCENE STUFF

                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition,
                        new Vector2(400, fightscene.Boundaries[0].y + 35), false);
                    // The first sequence moves to x 400, runs conversation 476 with p9 and its
                    // stoptalk, then ends.
                    fightscene.CutSceneEvents.Add(cutsceneevent);

                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 476, p9);
                    fightscene.CutSceneEvents.Add(cutsceneevent);

                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.stoptalk, 476, p9);
                    fightscene.CutSceneEvents.Add(cutsceneevent);

                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cutsceneevent);

                    //action trigger #2

                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition,
                        new Vector2(1075, fightscene.Boundaries[0].y + 35), false);
                    // The second sequence moves to x 1075 and runs conversation 1001. It then
                    // wakes p9 and the second-group p1 to p3 into attack, each with a wait value
                    // of 10.
                    fightscene.CutSceneEvents.Add(cutsceneevent);

                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 1001, p9);
                    fightscene.CutSceneEvents.Add(cutsceneevent);


                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p9, //target
                        PersonState.attack, 10); //targetstate, wait
                    fightscene.CutSceneEvents.Add(cutsceneevent);

                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p1, //target
                        PersonState.attack, 10); //targetstate, wait
                    fightscene.CutSceneEvents.Add(cutsceneevent);

                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p2, //target
                        PersonState.attack, 10); //targetstate, wait
                    fightscene.CutSceneEvents.Add(cutsceneevent);

                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p3, //target
                        PersonState.attack, 10); //targetstate, wait
                    fightscene.CutSceneEvents.Add(cutsceneevent);

                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cutsceneevent);

                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cutsceneevent);

                    // INITIAL FIGHT SCRIPT
                    fightscene.Player1Start = new Vector2(50 - 0, fightscene.Boundaries[0].y + 10);
                    // Players start at x 50 to 100, left of every enemy, 10 or 25 below
                    // Boundaries[0].y.
                    fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 25);
                    fightscene.Player3Start = new Vector2(90, fightscene.Boundaries[0].y + 10);
                    fightscene.Player4Start = new Vector2(100, fightscene.Boundaries[0].y + 25);

                    
                    break;

                #endregion

                #region 1 begin battle 9

                case 1:

                    // Only this entry sets the timer flag; entries 0 and 2 leave it unchanged.
                    fightscene.TimerActiveOnThisLevel = false;

                    fightscene.AddObject(new Vector2(265.9f, 85.35f), 102);
                    fightscene.AddDoorToNewLevel(new Vector2(619.9f, 85.35f), 104, 37, 0, true);

                    fightscene.UnlockLevels.Add(96);

                    // p5 is built like p9 in entry 0, but with 9 as its fourth value and placed at
                    // x 600, near the door at 619.9.
                    Person p5 = new Person(level, fightscene, new Vector2(600f, fightscene.Boundaries[0].y + 35), 148, 9, false, PersonState.waitforrange);
                    fightscene.Persons.Add(p5);
                    p5.WaitForWhatRange = 25;

                    // The same decapitan AICharacter the ring fight registers as its boss. Here it
                    // is made friendly, turned to face right with TurnManually set, and never
                    // assigned to WhoIsBossAICharacter.
                    AICharacter KillCart = new AICharacter(level, fightscene, new Vector2(560f, fightscene.Boundaries[0].y + 25), TaskForceMember.decapitan, LogicalGamerIndex.One);
                    fightscene.AICharacters.Add(KillCart);
                    KillCart.TurnManually = true;
                    KillCart.FaceRight();
                    KillCart.MakeFriendly();

                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition,
                        new Vector2(490, fightscene.Boundaries[0].y + 35), false);
                    fightscene.CutSceneEvents.Add(cutsceneevent);

                    // The startbossmusic event takes KillCart with attack and 10, in the same
                    // shape as a wakeup event.
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, KillCart, //target
                        PersonState.attack, 10); //targetstate, wait
                    fightscene.CutSceneEvents.Add(cutsceneevent);

                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 477, p5);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    
                    // The event is always built but only added while the first player's
                    // CharactersUnlocked[7] is 0. A player who already has that character gets a
                    // list that goes from the conversation straight to levelcomplete.
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.characterunlocked, new Vector2(90, 90), true);
                    if (Global.playerglobals[0].CharactersUnlocked[7] == 0)
                        fightscene.CutSceneEvents.Add(cutsceneevent);

                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.levelcomplete, new Vector2(90, 90), true);
                    fightscene.CutSceneEvents.Add(cutsceneevent);

                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cutsceneevent);

                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cutsceneevent);

                    // FIGHT PROGRESSION

                    fightscene.ProgressList = new int[] { 708, 1000, 1500, 3000 }; 
                    // The trigger value 5 is far below entry 0's 365, and the progress list starts
                    // at 708, dropping entry 0's 354.
                    fightscene.CutSceneTriggerList = new int[] { 5, 9999 };

                    // Players start at x 315 to 365, written as a base plus 35, between the door
                    // object at 265.9 and p5 at 600.
                    fightscene.Player1Start = new Vector2(320 + 35, fightscene.Boundaries[0].y + 10);
                    fightscene.Player2Start = new Vector2(330 + 35, fightscene.Boundaries[0].y + 25);
                    fightscene.Player3Start = new Vector2(280 + 35, fightscene.Boundaries[0].y + 10);
                    fightscene.Player4Start = new Vector2(290 + 35, fightscene.Boundaries[0].y + 25);

                    break;

                #endregion
                #region 2 level complete 9

                case 2:

                    // Entry 2 only places players, at x 1122 to 1172. No persons, objects, events,
                    // progress list or triggers are added for it here.
                    fightscene.Player1Start = new Vector2(1122, fightscene.Boundaries[0].y + 10);
                    fightscene.Player2Start = new Vector2(1132, fightscene.Boundaries[0].y + 25);
                    fightscene.Player3Start = new Vector2(1162, fightscene.Boundaries[0].y + 10);
                    fightscene.Player4Start = new Vector2(1172, fightscene.Boundaries[0].y + 25);

                    break;

                #endregion

            }

        }
    }
}
