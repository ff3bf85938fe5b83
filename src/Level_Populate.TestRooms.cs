/*
 * Each method sets up one fight scene on the shared fightscene and level fields. It sets the
 * scene's flags, adds background images or layers, doors and boundaries, then places persons and
 * the players' start points. Persons and start points take their y from Boundaries[0].y, so the
 * first boundary must be added before any of them. Boundary sizes are multiplied by
 * Backgroundzoom, so that value is assigned before the boundaries in the two test rooms. In those
 * rooms, EntryPoint chooses which end the players start from.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {

        public void TestGrabRoom()
        {
            fightscene.IsSealedRoom= true;
            level.FreeZoom = 5;
            fightscene.ExperienceMultiplier = 1.75f;

            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1;
            fightscene.CameraOffsetY = -50;

            BackgroundImage b;
            // The two images use the same sheet but different source rectangles. Their depths are
            // 9998 and 9998.1, so they always sort in the same order and never tie.
            b = new BackgroundImage(fightscene, "interiors1",new Vector2(0,0),new Rectangle(0,0,0,0),new Rectangle(385, 0, 320, 200),Color.White,0,new Vector2(0,0),.75f,SpriteEffects.None,9998);
            fightscene.BackgroundImages.Add(b);
            b = new BackgroundImage(fightscene, "interiors1", new Vector2(104, 0), new Rectangle(0, 0, 0, 0), new Rectangle(585, 0, 320, 200), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998.1f);
            fightscene.BackgroundImages.Add(b);



            // Only one door is added here, at x 30 on the left, so entry point 0 puts the players
            // near it.
            fightscene.AddDoorToNewLevel(new Vector2(30, 110), 110, 64, 1, true);
           
            //boundaries
            Boundary bound1 = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            // With Backgroundzoom at 1, every scaled value is unchanged: 70 * 1 = 70. This must be
            // Boundaries[0], because every person and start point below is placed relative to its
            // y.
            fightscene.Boundaries.Add(bound1);
            bound1 = new Boundary(0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bound1);
            // Sloped corners. The up slope covers x 0 to 60, and the down slope starts at 204 and
            // is 60 wide, so it reaches 264. The vertical walls at 0 and 256 close the room.
            bound1 = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(bound1);
            bound1 = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(bound1);
            bound1 = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(bound1);
            bound1 = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(bound1);
           
            //some enemy guys at the end you're blocked in you have to beat them

            Person p;
            Person p2;
            Person p3;

            // The persons are offset 25, 30 and 45 below Boundaries[0].y, so they stand at
            // different depths instead of stacking on one line.
            p = new Person(level, fightscene, new Vector2(220, fightscene.Boundaries[0].y+25), 199, 1, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(190, fightscene.Boundaries[0].y+30), 197, 1, false, PersonState.waitforrange);
            p3 = new Person(level, fightscene, new Vector2(230, fightscene.Boundaries[0].y+45), 116, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);


            // This is set after construction, so it replaces whatever health the constructor gave
            // this person.
            p.Health = 9999;

            // The first two entries equal the x of the right-hand wall, 256.
            fightscene.ProgressList = new int[] { 256, 256, 2400, 3000 };
             // Any EntryPoint other than 0 or 1 falls to default and leaves all four start points
             // as they were.
             switch (fightscene.EntryPoint)
             {
                 default:
                     break;
                 case 0:
                     // The starts step 10 left and 10 lower for each player, from (60, y+20) down
                     // to (30, y+50), so no two players overlap.
                     fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                     fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                     fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                     fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);
                     break;
                 case 1:
                     // Entering from the right puts players just inside the wall at 256 and turns
                     // them to face left, into the room.
                     fightscene.Player3Start = new Vector2(200, fightscene.Boundaries[0].y + 20);
                     fightscene.Player1Start = new Vector2(210, fightscene.Boundaries[0].y + 30);
                     fightscene.Player2Start = new Vector2(220, fightscene.Boundaries[0].y + 40);
                     fightscene.Player4Start = new Vector2(230, fightscene.Boundaries[0].y + 50);
                     fightscene.PlayersStartFacingLeft = true;

                     break;
             }
        }

        /// <summary>
        /// Same layout as TestGrabRoom, widened to 320 and with a door at each end. CarryOverTime
        /// is set and a background sound is chosen.
        /// </summary>
        public void TestCultRoom1()
        {
            fightscene.CarryOverTime = true;
            fightscene.IsSealedRoom = true;
            level.FreeZoom = 4;
            fightscene.ExperienceMultiplier = 1.75f;
            fightscene.backgroundsoundindex1 = 11;

            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1;
            fightscene.CameraOffsetY = -50;

            BackgroundImage b;
            b = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(385, 0, 320, 200), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998);
            fightscene.BackgroundImages.Add(b);
            // This image's origin is (35,43), which is the full width/2 and height of its 70x43
            // source rectangle. So the position (125,40) marks its bottom centre, not its top-left
            // corner.
            b = new BackgroundImage(fightscene, "interiors1", new Vector2(125, 40), new Rectangle(0, 0, 0, 0), new Rectangle(1884,253,70,43), Color.White, 0, new Vector2(35,43), .75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(b);



            // The two doors sit at x 30 and x 290. Entry points 0 and 1 place the players beside
            // the left and right door.
            fightscene.AddDoorToNewLevel(new Vector2(30, 110), 110, 22, 1, true);
            fightscene.AddDoorToNewLevel(new Vector2(290, 110), 111, 69, 0, true);
          
            //boundaries
            Boundary bound1 = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bound1);
            bound1 = new Boundary(0, (int)(165 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bound1);
            bound1 = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(bound1);
            // The down slope starts at 260 and is 60 wide, so it ends exactly at the right wall at
            // 320.
            bound1 = new Boundary((int)(260 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(bound1);
            bound1 = new Boundary((int)(320 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(bound1);
            bound1 = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(bound1);
            
            //some enemy guys at the end you're blocked in you have to beat them

            Person p;
            Person p2;
            Person p3;

            p = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 25), 6, 1, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 30), 6, 1, false, PersonState.waitforrange);
            p3 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 45), 6, 1, false, PersonState.waitforrange);
            // Only p goes into fightscene.Persons. p2 and p3 are built but not added.
            fightscene.Persons.Add(p);

            p.Health = 9999;

            // As in the other test room, the first two entries match the right wall's x, here 320.
            fightscene.ProgressList = new int[] { 320, 320, 2400, 3000};
            switch (fightscene.EntryPoint)
            {
                default:
                    break;
                case 0:
                    fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);
                    break;
                case 1:
                    // The starts run from 264 to 294, just left of the door at 290 and the wall at
                    // 320. Players are turned to face left, into the room.
                    fightscene.Player3Start = new Vector2(264, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(274, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(284, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(294, fightscene.Boundaries[0].y + 50);
                    fightscene.PlayersStartFacingLeft = true;

                    break;
            }
        }

        /// <summary>
        /// A long street level. Its boundaries span 2200, its foreground is tiled, and one cutscene
        /// wakes the boss and other persons when it fires.
        /// </summary>
        public void StreetsofOutrage()
        {
            fightscene.Background_Name = "Graphics/Backgrounds/Lost Pier/Sky";
            Color col = Color.Orange;
            fightscene.backgroundsoundindex1 = 1;
            fightscene.ExperienceMultiplier = 1.5f;

            // This sky image is built with the orange tint from col. b is assigned a new value
            // below before it is ever added to BackgroundImages.
            BackgroundImage b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0,0),new Rectangle(0,0,1500,100),  new Rectangle(0,0,1,1), col, 0, new Vector2(0,0),1,SpriteEffects.None,9999);
            
            fightscene.backgroundzoom =1;
            level.FreeZoom = 4;
            Color col2 = Color.White;

            //layer set

            Layer lay;
            // Two layers load from the content manager passed to Layer. They differ in the third
            // and fourth arguments, 0 / .95 and .25 / .96.
            lay = new Layer(content, "Graphics/Backgrounds/Streets of Outrage/soor background", 0, .95f, Color.White, 0,0,false);
            fightscene.Layers.Add(lay);
            lay = new Layer(content, "Graphics/Backgrounds/Streets of Outrage/soor layer 1", .25f, .96f, Color.White, 0,0,false);
            fightscene.Layers.Add(lay);
            b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Streets of Outrage/soor foreground", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 450, 200), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(b);
            // The same 600-wide graveyard foreground is placed at x 450, 900 and 1350, 450 apart.
            // The copies overlap to cover the street after the first 450-wide foreground.
            b = new BackgroundImage(fightscene, "Hizbollia/foregroundgraveyard2", new Vector2(450, -25), new Rectangle(0, 0, 0, 0), new Rectangle(0,0,600,200), col2, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(b);
            b = new BackgroundImage(fightscene, "Hizbollia/foregroundgraveyard2", new Vector2(900, -25), new Rectangle(0, 0, 0, 0), new Rectangle(0,0,600,200), col2, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(b);
            b = new BackgroundImage(fightscene, "Hizbollia/foregroundgraveyard2", new Vector2(1350, -25), new Rectangle(0, 0, 0, 0), new Rectangle(0,0,600,200), col2, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(b);

            PersonType bpt = PersonType.CyborgShark;





            //boundaries
            Boundary bound1 = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bound1);
            bound1 = new Boundary(0, (int)(180 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bound1);
            // Vertical walls at x 0 and x 2200 close the ends of the 2200-wide walkable band
            // between y 70 and 180.
            bound1 = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bound1);
            bound1 = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(90 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bound1);

            //some enemy guys at the end you're blocked in you have to beat them
             
            Person p;
            Person p2;
            Person p3;
            Person p5;

            p = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 25), (int)bpt);
            p2 = new Person(level, fightscene, new Vector2(770, fightscene.Boundaries[0].y + 30), (int)bpt);
            p3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 45), (int)bpt);
            // p3 is reassigned several times. Only the instances passed to Persons.Add are added
            // to the scene, and afterwards p3 refers to the last one built.
            p3 = new Person(level, fightscene, new Vector2(830, fightscene.Boundaries[0].y + 45), (int)PersonType.FemaleBrawler);
            p3 = new Person(level, fightscene, new Vector2(530, fightscene.Boundaries[0].y + 45), (int)PersonType.FemaleMaid);
            fightscene.Persons.Add(p3);
            // The maid is woken into the attack state as soon as she is added, so she fights at
            // once instead of waiting for the cutscene.
            p3.WakeUp(PersonState.attack, 1);
            p3 = new Person(level, fightscene, new Vector2(-430, fightscene.Boundaries[0].y + 45), (int)PersonType.FemaleMerchant);
            p3 = new Person(level, fightscene, new Vector2(430, fightscene.Boundaries[0].y + 45), (int)PersonType.MaleClown);
            fightscene.Persons.Add(p3);

            // The boss stands at x 1800, past the cutscene trigger at 1610 and the move target at
            // 1695. Its constructor gets 1274+575 = 1849 and true as extra arguments.
            p5 = new Person(level, fightscene, new Vector2(1800, fightscene.Boundaries[0].y + 25), (int)PersonType.FemaleMerchant2, 1274+575, true);
            fightscene.Persons.Add(p5);
            // The boss name is copied from p5 after construction, so it shows whatever name the
            // Person constructor gave.
            fightscene.BossName=p5.Name;

            fightscene.ProgressList = new int[] { 450, 1200, 1500, 1900, 2400, 3000 };

            // A single real trigger at 1610. The later value 9999 is larger than the street, whose
            // boundaries end at 2200.
            fightscene.CutSceneTriggerList = new int[] { 1610, 9999 };
            CutSceneEvent c;
            // The events are added in the order they play. The camera moves to (1695,115), the
            // boss speaks with argument 900, then the boss, p, p2 and p3 are woken to attack with
            // argument 10.
            c = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1695, 115), false); fightscene.CutSceneEvents.Add(c);
            c = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 900, p5); fightscene.CutSceneEvents.Add(c);
            c = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p5, PersonState.attack, 10); fightscene.CutSceneEvents.Add(c);
            c = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10); fightscene.CutSceneEvents.Add(c);
            c = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p2, PersonState.attack, 10); fightscene.CutSceneEvents.Add(c);
            // At this point p3 refers to the clown built at x 430, the last person assigned to it,
            // so this event wakes the clown.
            c = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p3, PersonState.attack, 10); fightscene.CutSceneEvents.Add(c);
            // The end position works out as (2000-1000, 115-10) = (1000, 105).
            c = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(2000-1000, 115-10), true);fightscene.CutSceneEvents.Add(c);
            c = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(2000-1000, 115-10), true);fightscene.CutSceneEvents.Add(c);

            // This level has no EntryPoint switch, so the players always start at the left end,
            // between x 25 and 65.
            fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 35);
            fightscene.Player2Start = new Vector2(45, fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(50, fightscene.Boundaries[0].y + 55);
            fightscene.Player4Start = new Vector2(25, fightscene.Boundaries[0].y +50);
        }
    }
}
