/*
 * Builds two fight scenes by assigning to the shared fightscene and level: ChemicalBossRoom sets
 * up a sealed boss room, and Lab sets up a wide scene filled with groups of enemies. Each method
 * sets scene flags, then appends background images, objects, boundaries, traps or persons, and an
 * ordered run of cutscene events. Later steps read back entries the same method has just added,
 * such as Boundaries[0].y for placing people, Objects[2] for a door flag, and the Traps list for
 * timing, so the order of calls inside each method matters. ChemicalBossRoom also picks player
 * start positions from EntryPoint and stores the scene's Type in Global.ContinueFightIndex.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Sets up the boss room: scene flags, one background strip, objects and two door links,
        /// six boundaries, two floor rows, two diagonal runs of steam vents with staggered timing,
        /// a single boss with its cutscene, and player starts chosen by EntryPoint.
        /// </summary>
        public void ChemicalBossRoom()
        {
            fightscene.CarryOverTime = true;
            fightscene.IsSealedRoom = true;
            fightscene.BossCompletesLevel = false;
            level.FreeZoom = 4f;
            fightscene.ExperienceMultiplier = 2.5f;

            fightscene.Background_Name = "none";
            // Backgroundzoom is set to 1 before any Boundary is built, so every (int)(n *
            // Backgroundzoom) below reduces to plain n.
            fightscene.Backgroundzoom = 1f;
            fightscene.CameraOffsetY = -50;

            BackgroundImage bkgd1;
            // Only this first image is added to BackgroundImages; it takes a 320 by 200 region
            // starting at y 200 of the "interiors1" sheet at scale .75 and layer 9998.
            bkgd1 = new BackgroundImage(
                fightscene,
                "interiors1",
                new Vector2(0, 0),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 200, 320, 200),
                Color.White,
                0,
                new Vector2(0, 0),
                .75f,
                SpriteEffects.None,
                9998);
            fightscene.BackgroundImages.Add(bkgd1);

            bkgd1 = new BackgroundImage(
                fightscene,
                "interiors1",
                new Vector2(200, 0),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(485, 200, 320, 200),
                Color.Green,
                0,
                new Vector2(0, 0),
                .75f,
                SpriteEffects.None,
                9998.1f);

            // The object added with 106 and the AddDoorToNewLevel call share the point (180, 75);
            // Lab pairs 106 and 105 the same way, so move both calls together if the position
            // changes.
            fightscene.AddObject(new Vector2(180, 75), 106);
            fightscene.AddDoorToNewLevel(new Vector2(180, 75), 105, 86, 0, true);

            fightscene.AddDoorToNewLevel(new Vector2(27, 110), 107, 31, 1, true);
            // Objects is indexed by position here, so adding or removing an object-creating call
            // above this line can change which entry index 2 refers to.
            fightscene.Objects[2].PlayerCanEnterDoor = false;

            fightscene.AddObject(new Vector2(290, 75), 34);

            // Three objects with id 242 sit 90 apart at x 90, 180 and 270, the middle one over the
            // x of the first door.
            fightscene.AddObject(new Vector2(90, 35), 242);
            fightscene.AddObject(new Vector2(180, 25), 242);
            fightscene.AddObject(new Vector2(270, 35), 242);

            #region BOUNDARIES
            // With Backgroundzoom 1, the first two boundaries are 2500-wide, 1-high lines at y 70
            // and y 220; Boundaries[0] is read later to place the boss and the players, so this
            // one has to stay first in the list.
            Boundary boundary = new Boundary(
                0,
                (int)(70 * fightscene.Backgroundzoom),
                (int)(2500 * fightscene.Backgroundzoom),
                1);
            fightscene.Boundaries.Add(boundary);

            boundary = new Boundary(
                0,
                (int)(220 * fightscene.Backgroundzoom),
                (int)(2500 * fightscene.Backgroundzoom),
                1);
            fightscene.Boundaries.Add(boundary);
            
            // The sloped pieces use the six-argument form: a 60 by 60 piece at (0, 65) marked
            // uptop and a 100 by 100 piece at (230, 65) marked upbottom.
            boundary = new Boundary(
                0,
                (int)(65 * fightscene.Backgroundzoom),
                (int)(60 * fightscene.Backgroundzoom),
                (int)(60 * fightscene.Backgroundzoom),
                BoundarySlopeType.uptop,
                true);
            fightscene.Boundaries.Add(boundary);

            boundary = new Boundary(
                (int)(230 * fightscene.Backgroundzoom),
                (int)(65 * fightscene.Backgroundzoom),
                (int)(100 * fightscene.Backgroundzoom),
                (int)(100 * fightscene.Backgroundzoom),
                BoundarySlopeType.upbottom,
                true);
            fightscene.Boundaries.Add(boundary);

            // These two 1-wide, 300-tall boundaries close the sides at x 320 and x 0.
            boundary = new Boundary(
                (int)(320 * fightscene.Backgroundzoom),
                (int)(0 * fightscene.Backgroundzoom),
                (int)(1 * fightscene.Backgroundzoom),
                (int)(300 * fightscene.Backgroundzoom),
                BoundarySlopeType.none,
                true);
            fightscene.Boundaries.Add(boundary);

            boundary = new Boundary(
                (int)(0 * fightscene.Backgroundzoom),
                (int)(0 * fightscene.Backgroundzoom),
                (int)(1 * fightscene.Backgroundzoom),
                (int)(300 * fightscene.Backgroundzoom),
                BoundarySlopeType.none,
                true);
            fightscene.Boundaries.Add(boundary);


            #endregion

            // The loop runs for i = 0, 20, ... 380, 20 passes, and each adds two objects with id
            // 28 at y 200 and y 210, 40 objects in all.
            for (float i = 0; i < 400f; i += 20f)
            {
                fightscene.AddObject(new Vector2(i, 200), 28);
                fightscene.AddObject(new Vector2(i, 210), 28);
            }

            // Each vent is 10 right of and 10 above the one before it, from (27, 177) to (117, 87)
            // once yonepipe's 2 is added, so the ten vents form a diagonal line.
            int yonepipe = 2;
            fightscene.AddTrap(new Vector2(27, 175 + yonepipe), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(37, 165 + yonepipe), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(47, 155 + yonepipe), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(57, 145 + yonepipe), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(67, 135 + yonepipe), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(77, 125 + yonepipe), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(87, 115 + yonepipe), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(97, 105 + yonepipe), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(107, 95 + yonepipe), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(117, 85 + yonepipe), TrapType.steamvent);

            // The second run repeats the same diagonal shifted 120 to the right, from (147, 177)
            // to (237, 87).
            int xtwopipes = 120;
            fightscene.AddTrap(new Vector2(xtwopipes + 27, 175 + yonepipe), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(xtwopipes + 37, 165 + yonepipe), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(xtwopipes + 47, 155 + yonepipe), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(xtwopipes + 57, 145 + yonepipe), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(xtwopipes + 67, 135 + yonepipe), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(xtwopipes + 77, 125 + yonepipe), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(xtwopipes + 87, 115 + yonepipe), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(xtwopipes + 97, 105 + yonepipe), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(xtwopipes + 107, 95 + yonepipe), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(xtwopipes + 117, 85 + yonepipe), TrapType.steamvent);



            xtwopipes = 180;

            // Traps are visited in list order, and each gets a start 0.2 later than the one
            // before: .1, .3, .5 and so on. If the list holds only the 20 vents above, the last
            // gets about 3.9. The sum builds up in float, so the later values are only
            // approximate.
            float lastwarnstart = .1f;
            foreach (Trap trap in fightscene.Traps)
            {
                trap.StaggerTiming(lastwarnstart);
                lastwarnstart += .2f;
            }

            #region NPC's

            // With Boundaries[0].y at 70, the boss starts at (280, 90), on the right of the room.
            Person person = new Person(
                level,
                fightscene,
                new Vector2(280, fightscene.Boundaries[0].y + 20),
                40,
                1f,
                true,
                PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.BossName = person.Name;
            // BossName is copied from the Person after it is constructed, so it comes from
            // whatever name the constructor assigned.
            fightscene.ProgressList = new int[] { 320, 320, 2400, 3000 };

            fightscene.CutSceneTriggerList = new int[] { 0, 9999, 9999 };


            CutSceneEvent cutsceneevent;

            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.fadeoutmusic,
                person,
                PersonState.attack,
                10);
            // The fadeoutmusic event, and the startbossmusic event further down, are appended only
            // when EntryPoint is not -1. Entering with -1 therefore gives a list two entries
            // shorter, and every later event shifts to an earlier position.
            if (fightscene.EntryPoint != -1)
            {
                fightscene.CutSceneEvents.Add(cutsceneevent);
            }



            // Conversation 283 is tied to the boss, and the wakeup that follows switches the boss
            // to PersonState.attack.
            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.conversation,
                283,
                person);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.wakeup,
                person,
                PersonState.attack,
                10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.startbossmusic,
                person,
                PersonState.attack,
                10);
            if (fightscene.EntryPoint != -1)
            {
            fightscene.CutSceneEvents.Add(cutsceneevent);
            }

            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.endcutscene,
                new Vector2(1000, 105),
                true);
            fightscene.CutSceneEvents.Add(cutsceneevent);


            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.endcutscene,
                new Vector2(1000, 105),
                true);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            #endregion

            // Only -1, 0 and 1 are handled; any other EntryPoint leaves the four player start
            // positions unassigned by this method.
            switch (fightscene.EntryPoint)
            {
                case -1://Normal Entry from map
                case 0://Door entryway
                    {
                        // Players are staggered 10 apart in x and y: with Boundaries[0].y at 70,
                        // player 3 starts at (60, 90), player 1 at (50, 100), player 2 at (40,
                        // 110) and player 4 at (30, 120).
                        fightscene.Player3Start =
                                    new Vector2(60,
                                    fightscene.Boundaries[0].y + 20);
                        fightscene.Player1Start =
                            new Vector2(50,
                            fightscene.Boundaries[0].y + 30);
                        fightscene.Player2Start =
                            new Vector2(40,
                            fightscene.Boundaries[0].y + 40);
                        fightscene.Player4Start =
                            new Vector2(30,
                            fightscene.Boundaries[0].y + 50);
                        break;
                    }
                // For entry 1 the group is mirrored to the right side, from x 264 to 294, and set
                // to face left, toward the boss at x 280.
                case 1://Entryway from first new screen
                    {
                        fightscene.Player3Start =
                                    new Vector2(264,
                                    fightscene.Boundaries[0].y + 20);
                        fightscene.Player1Start =
                            new Vector2(274,
                            fightscene.Boundaries[0].y + 30);
                        fightscene.Player2Start =
                            new Vector2(284,
                            fightscene.Boundaries[0].y + 40);
                        fightscene.Player4Start =
                            new Vector2(294,
                            fightscene.Boundaries[0].y + 50);
                        fightscene.PlayersStartFacingLeft = true;
                        break;
                    }
            }

            fightscene.SaveLine = 0;

            // The scene's Type is stored globally so that code outside this method can read which
            // fight to continue.
            Global.ContinueFightIndex = fightscene.Type;
        }
        /// <summary>
        /// Sets up the lab: sound indices and a tiled backdrop, a corridor strip, a sign, objects
        /// and a door link, four boundaries, a set of people with enemy groups spread along the x
        /// axis, a two-part cutscene, and one tutorial entry placed below the HUD.
        /// </summary>
        public void Lab()
        {
            fightscene.CameraOffsetY = 0;
            fightscene.backgroundsoundindex1 = 5;
            fightscene.backgroundsoundindex2 = 1;

            level.FreeZoom = 5f;
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 2.5f;

            BackgroundImage bkgd1;
            // The source is 80 by 40 and scale .75 draws it at 60 by 30, which matches the loop
            // steps, so the tiles meet edge to edge. That gives 39 columns (x 0 to 2280) and 8
            // rows (y 80.5 to 290.5), 312 images in all.
            for (float i = 0; i < 2300; i += 60f)
            {
                for (float j = 80.5f; j < 300; j += 30f)
                {
                    bkgd1 = new BackgroundImage(
                        fightscene,
                        "Graphics/Backgrounds/Laundromat/tiles",
                        new Vector2(i, j),
                        new Rectangle(0, 0, 0, 0),
                        new Rectangle(0, 0, 80, 40),
                        Color.DeepSkyBlue,
                        0,
                        new Vector2(0, 0),
                        .75f,
                        SpriteEffects.None,
                        9999.1f);
                    fightscene.BackgroundImages.Add(bkgd1);
                }
            }

            // The corridor source is 220 wide and draws 165 wide at scale .75, so it repeats every
            // 165. This loop places x 0, 165 and 330, and the next starts at 495 = 330 + 165, so
            // together they cover up to x 2145 with no gap.
            for (float i = 0; i < 400; i += 165)
            {
                bkgd1 = new BackgroundImage(
                        fightscene,
                        "Graphics/Backgrounds/Lab/lab corridor",
                        new Vector2(i, 0),
                        new Rectangle(0, 0, 0, 0),
                           new Rectangle(0, 0, 220, 110),
                        Color.DarkBlue,
                        0,
                        new Vector2(0, 0),
                        .75f,
                        SpriteEffects.None,
                        9999.11f);
                fightscene.BackgroundImages.Add(bkgd1);
            }
            for (float i = 495; i < 2300; i += 165)
            {
                bkgd1 = new BackgroundImage(
                        fightscene,
                        "Graphics/Backgrounds/Lab/lab corridor",
                        new Vector2(i, 0),
                        new Rectangle(0, 0, 0, 0),
                           new Rectangle(0, 0, 220, 110),
                        Color.DarkBlue,
                        0,
                        new Vector2(0, 0),
                        .75f,
                        SpriteEffects.None,
                        9999.11f);
                fightscene.BackgroundImages.Add(bkgd1);
            }


            // The loop places objects with id 33 at x 110, 440, 770 and 1100, 330 apart, all at y
            // 60.
            for (float i = 0; i <1300; i += 330)
            {
                fightscene.AddObject(new Vector2(i + 110, 60), 33);
            }


            // The sign gets its own layer value, 9999.12, next to the tiles' 9999.1 and the
            // corridor's 9999.11, so the three kinds of image keep separate depths.
            bkgd1 = new BackgroundImage(
                        fightscene,
                        "Graphics/Signs/Hoen/dracongen",
                        new Vector2(560, 5),
                        new Rectangle(0, 0, 0, 0),
                           new Rectangle(0, 0, 117, 79),
                        Color.White,
                        0,
                        new Vector2(0, 0),
                        .75f,
                        SpriteEffects.None,
                        9999.12f);
            fightscene.BackgroundImages.Add(bkgd1);


            // The same 106-object and 105-door pairing as in the boss room, both at (1430, 82.5);
            // the last door argument here is false where the boss room passes true.
            fightscene.AddObject(new Vector2(1430, 82.5f), 106);
            fightscene.AddDoorToNewLevel(new Vector2(1430, 82.5f), 105, 81, 0, false);

            fightscene.AddObject(new Vector2(1270, 80), 34);

            #region BOUNDARIES

            Boundary boundary;

            

            // Backgroundzoom is not assigned in Lab, so these sizes scale by whatever value the
            // scene already holds. The first two are 2200-wide lines at 104 and 191, and
            // Boundaries[0] is read below for enemy y positions.
            boundary = new Boundary(
                0,
                (int)(104 * fightscene.Backgroundzoom),
                (int)(2200 * fightscene.Backgroundzoom),
                1);
            fightscene.Boundaries.Add(boundary);

            boundary = new Boundary(
                0,
                (int)(191 * fightscene.Backgroundzoom),
                (int)(2200 * fightscene.Backgroundzoom),
                1);
            fightscene.Boundaries.Add(boundary);

            // The same four-value form as the lines above, but 1 wide and 265 tall, standing at x
            // 0 and at x 2000.
            boundary = new Boundary(
                   0,
                   (int)(40 * fightscene.Backgroundzoom),
                   1,
                   (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);

            boundary = new Boundary(
                (int)(2000 * fightscene.Backgroundzoom),
                (int)(40 * fightscene.Backgroundzoom),
                1,
                (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);

            #endregion

            #region NPC's

            // Two persons use id 79: one waiting at (225, 120), which the cutscene later talks to
            // and wakes, and one created already in PersonState.dead at (260, 95).
            Person landosci = new Person(
                level,
                fightscene,
                new Vector2(225, 120),
                79,
                399f,
                false,
                PersonState.waitforrange);
            fightscene.Persons.Add(landosci);
            Person landosciDead = new Person(
                level,
                fightscene,
                new Vector2(260, 95),
                79,
                399f,
                false,
                PersonState.dead);
            fightscene.Persons.Add(landosciDead);

            // glassGangbanger holds the same 128 as gangbanger, so the group built from it uses
            // the same id as the gang groups.
            int militaryPerson = 127;
            int gangbanger = 128;
            int gangbangerBoss = 130;
            int glassGangbanger = 128;

            // Four persons sit around x 360 to 380, given 399 as their float argument and waiting
            // for range; the first cutscene wakes all four.
            Person person1 = new Person(
                level,
                fightscene,
                new Vector2(380, fightscene.Boundaries[0].y + 55),
                (int)(militaryPerson),
                399f,
                false,
                PersonState.waitforrange);
            Person person2 = new Person(
                level,
                fightscene,
                new Vector2(370, fightscene.Boundaries[0].y + 30),
                (int)(militaryPerson),
                399f,
                false,
                PersonState.waitforrange);
            Person person3 = new Person(
                level,
                fightscene,
                new Vector2(370, fightscene.Boundaries[0].y + 45),
                (int)(militaryPerson),
                399f,
                false,
                PersonState.waitforrange);
            Person person4 = new Person(
                level,
                fightscene,
                new Vector2(360, fightscene.Boundaries[0].y + 25),
                (int)(militaryPerson),
                399f,
                false,
                PersonState.waitforrange);

            fightscene.Persons.Add(person4);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            // Each group's float argument is one below an entry of ProgressList (399/400, 649/650,
            // 799/800, 999/1000, 1239/1240). If either side is changed, keep the pairs matched.
            Person enemy1 = new Person(
              level,
              fightscene,
              new Vector2(590, fightscene.Boundaries[0].y + 15),
              (int)(militaryPerson),
              649f,
              false,
              PersonState.waitforrange);
            Person enemy2 = new Person(
               level,
               fightscene,
                new Vector2(590, fightscene.Boundaries[0].y + 30),
                (int)(militaryPerson),
                649f,
                false,
                PersonState.waitforrange);
            Person enemy3 = new Person(
                level,
                fightscene,
                new Vector2(590, fightscene.Boundaries[0].y + 45),
                (int)(militaryPerson),
                649f,
                false,
                PersonState.waitforrange);

            fightscene.Persons.Add(enemy1);
            fightscene.Persons.Add(enemy2);
            fightscene.Persons.Add(enemy3);
            // enemy1, enemy2 and enemy3 are reassigned for each group once the previous three have
            // been added, so only the last assignment is still held when the cutscene events are
            // built below.
            enemy1 = new Person(
             level,
             fightscene,
             new Vector2(630, fightscene.Boundaries[0].y + 15),
             (int)(militaryPerson),
             649f,
             false,
             PersonState.waitforrange);
            enemy2 = new Person(
               level,
               fightscene,
                new Vector2(630, fightscene.Boundaries[0].y + 30),
                (int)(militaryPerson),
                649f,
                false,
                PersonState.waitforrange);
            enemy3 = new Person(
                level,
                fightscene,
                new Vector2(630, fightscene.Boundaries[0].y + 45),
                (int)(militaryPerson),
                649f,
                false,
                PersonState.waitforrange);

            fightscene.Persons.Add(enemy1);
            fightscene.Persons.Add(enemy2);
            fightscene.Persons.Add(enemy3);

            // These groups use the six-argument constructor with no PersonState, unlike the groups
            // around them.
            enemy1 = new Person(
               level,
               fightscene,
               new Vector2(760, fightscene.Boundaries[0].y + 55),
               (int)(glassGangbanger),
               799f,
               false);
            enemy2 = new Person(
               level,
               fightscene,
                new Vector2(770, fightscene.Boundaries[0].y + 20),
                (int)(glassGangbanger),
                799f,
                false);
            enemy3 = new Person(
                level,
                fightscene,
                new Vector2(780, fightscene.Boundaries[0].y + 45),
                (int)(glassGangbanger),
                799f,
                false);

            fightscene.Persons.Add(enemy1);
            fightscene.Persons.Add(enemy2);
            fightscene.Persons.Add(enemy3);

            enemy1 = new Person(
               level,
               fightscene,
               new Vector2(900, fightscene.Boundaries[0].y + 55),
               (int)(militaryPerson),
               999f,
               false);
            enemy2 = new Person(
               level,
               fightscene,
                new Vector2(950, fightscene.Boundaries[0].y + 30),
                (int)(militaryPerson),
                999f,
                false);
            enemy3 = new Person(
                level,
                fightscene,
                new Vector2(975, fightscene.Boundaries[0].y + 45),
                (int)(militaryPerson),
                999f,
                false);

            fightscene.Persons.Add(enemy1);
            fightscene.Persons.Add(enemy2);
            fightscene.Persons.Add(enemy3);

            // These four gang members start at negative x (-40 to -170), to the left of the wall
            // boundary at x 0.
            enemy1 = new Person(
               level,
               fightscene,
               new Vector2(-70, fightscene.Boundaries[0].y + 55),
               (int)(gangbanger),
               999f,
               false,
               PersonState.waitforrange);
            enemy2 = new Person(
               level,
               fightscene,
                new Vector2(-140, fightscene.Boundaries[0].y + 30),
                (int)(gangbanger),
                999f,
                false,
                PersonState.waitforrange);
            enemy3 = new Person(
                level,
                fightscene,
                new Vector2(-40, fightscene.Boundaries[0].y + 45),
                (int)(gangbanger),
                999f,
                false,
                PersonState.waitforrange);
            Person person5 = new Person(
                level,
                fightscene,
                new Vector2(-170, fightscene.Boundaries[0].y + 15),
                (int)(gangbanger),
                999f,
                false,
                PersonState.waitforrange);
            fightscene.Persons.Add(person5);
            fightscene.Persons.Add(enemy1);
            fightscene.Persons.Add(enemy2);
            fightscene.Persons.Add(enemy3);

            // This is the last group assigned to enemy1 to enemy3, at x 1180 to 1190 with 1239, so
            // the second cutscene's wakeup events apply to these three and not to any earlier
            // group.
            enemy1 = new Person(
               level,
               fightscene,
               new Vector2(1180, fightscene.Boundaries[0].y + 15),
               (int)(gangbanger),
               1239f,
               false,
               PersonState.waitforrange);
            enemy2 = new Person(
               level,
               fightscene,
                new Vector2(1190, fightscene.Boundaries[0].y + 30),
                (int)(gangbanger),
                1239f,
                false,
                PersonState.waitforrange);
            enemy3 = new Person(
                level,
                fightscene,
                new Vector2(1180, fightscene.Boundaries[0].y + 45),
                (int)(gangbanger),
                1239f,
                false,
                PersonState.waitforrange);

            fightscene.Persons.Add(enemy1);
            fightscene.Persons.Add(enemy2);
            fightscene.Persons.Add(enemy3);


            // The boss joins the last group near x 1150 with the same 1239 value; its Name becomes
            // the scene's BossName.
            Person gangbossperson = new Person(
               level,
               fightscene,
               new Vector2(1150, fightscene.Boundaries[0].y + 15),
               (int)(gangbangerBoss),
               1239f,
               false,
               PersonState.waitforrange);

           fightscene.Persons.Add(gangbossperson);





            fightscene.BossName = gangbossperson.Name;
            fightscene.ProgressList = new int[] { 400, 650, 800, 1000, 1240, 1320, 1500, 3000 };

            fightscene.CutSceneTriggerList = new int[] { 0, 1010, 9999 };


            CutSceneEvent cutsceneevent;
            // The first part moves to (150, 105), runs conversation 410 with the scientist, sets
            // them to flee, starts a countdown, and wakes person1 to person4 to attack before the
            // endcutscene entry.
            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.movetoposition,
                new Vector2(150, 105),
                false);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.conversation,
                410,
                landosci);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.wakeup,
                landosci,
                PersonState.flee,
                20);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.startcountdown,
                new Vector2(75, 75), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.wakeup,
                person1,
                PersonState.attack,
                20);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.wakeup,
                person2,
                PersonState.attack,
                20);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.wakeup,
                person3,
                PersonState.attack,
                20);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.wakeup,
                person4,
                PersonState.attack,
                20);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.endcutscene,
                new Vector2(1000, 105),
                true);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            // The second part moves to 15 below Boundaries[0].y at x 1045, runs conversation 411
            // with the boss, then wakes the boss and the last enemy group to attack.
            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.movetoposition,
                new Vector2(1045, fightscene.Boundaries[0].y + 15),
                false);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(
               fightscene,
               CutSceneEventType.conversation,
               411,
               gangbossperson);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.wakeup,
                gangbossperson,
                PersonState.attack,
                10);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.wakeup,
                enemy1,
                PersonState.attack,
                10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.wakeup,
                enemy2,
                PersonState.attack,
                10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.wakeup,
                enemy3,
                PersonState.attack,
                10);
            fightscene.CutSceneEvents.Add(cutsceneevent);


            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.endcutscene,
                new Vector2(1000, 105),
                true);
            fightscene.CutSceneEvents.Add(cutsceneevent);


            cutsceneevent = new CutSceneEvent(
                fightscene,
                CutSceneEventType.endcutscene,
                new Vector2(1000, 105),
                true);
            fightscene.CutSceneEvents.Add(cutsceneevent);


            // The tutorial's y position is placed 20 below the bottom of the HUD, as reported by
            // BottomOfHUDYPos.
            int ytop = BottomOfHUDYPos();


            // The tutorial arrays are parallel and indexed together, so each must keep the same
            // length, two entries here. Only the first entry is filled in: trigger 25, unlocked,
            // drawn at (150, ytop + 20), triggered at x 200, and shown for 5.
            fightscene.TutorialTriggerList = new int[] { 25, 0 };
            fightscene.TutorialIsLocked = new bool[] { false, false };
            fightscene.TutorialXPosList = new int[] { 150, 0 };
            fightscene.TutorialYPosList = new int[] { ytop + 20, 0 };
            fightscene.TutorialTriggerXPosList = new int[] { 200,
                9999 };
            fightscene.TutorialDisplayTimeList = new float[] { 5f,
                5f};


            #endregion
        }
    }
}
