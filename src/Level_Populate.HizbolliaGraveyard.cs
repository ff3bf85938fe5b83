/*
 * Fills the shared fightscene with what one graveyard level needs: scene settings, parallax
 * layers, tiled foreground images, headstone objects, boundaries, an enemy roster with a boss,
 * progress values, a cutscene script and four player start points. Each piece is built and then
 * appended to a fightscene collection or assigned to a fightscene property, so the method works by
 * changing that object rather than by returning anything. Spawn and start positions are computed
 * from Boundaries[0].y, so the boundaries must be added before any Person is created. Cutscene
 * events capture Person references through local variables, so their targets depend on the order
 * in which those variables were last assigned.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {

        /// <summary>
        /// Works on the fightscene, level and content members of the partial class. Nothing here
        /// clears the collections first, so running it twice on the same fightscene appends a
        /// second copy of every layer, image, boundary, person and event, and Boundaries[0] still
        /// points at the first copy.
        /// </summary>
        public void HizbolliaGraveyard() // level 1/1
        {


            fightscene.NextLevel = 167;
            fightscene.Background_Name = "Graphics/Backgrounds/Lost Pier/Sky";
            Color c = Color.Orange;
            fightscene.backgroundsoundindex1 = 11;

            fightscene.ExperienceMultiplier = 1.5F;



            BackgroundImage b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0, 0), new Rectangle(0, 0, 1500, 100),
                                                    new Rectangle(0, 0, 1, 1), c, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999);
            fightscene.backgroundzoom = 1.0f;
            level.FreeZoom = 5f;

            Color c2 = Color.White;
            Color c3 = Color.Tan;
            Layer l = new Layer(content, "Hizbollia/midnight sky", 0, 0.95F, Color.White, 0, 0, false);
            fightscene.Layers.Add(l);
            // Each repeated texture is added twice, with X offsets 0 and 600, so the second copy
            // starts 600 units right of the first. The sky layer above gets only one copy, at
            // offset 0.
            l = new Layer(content, "Hizbollia/backgroundgraveyard", 0.25f, 0.96F, Color.White, 0, -45, false);
            fightscene.Layers.Add(l);
            l = new Layer(content, "Hizbollia/backgroundgraveyard", 0.25F, 0.96F, Color.White, 600, -45, false);
            fightscene.Layers.Add(l);
            l = new Layer(content, "Hizbollia/gravebackgroud", 0.35F, 0.965F, Color.White, 0, -40, false);
            fightscene.Layers.Add(l);
            l = new Layer(content, "Hizbollia/gravebackgroud", 0.35F, 0.965F, Color.White, 600, -40, false);
            fightscene.Layers.Add(l);

            // Four copies of the same image are placed at X 0, 450, 900 and 1350. The 450 spacing
            // equals the 600 rectangle width times the 0.75 scale argument, and 1350 + 450 gives
            // 1800 as the right edge of the last copy.
            b = new BackgroundImage(fightscene, "Hizbollia/foregroundgraveyard2", new Vector2(0, -25), new Rectangle(0, 0, 0, 0),
                                                    new Rectangle(0, 0, 600, 200), c2, 0, new Vector2(0, 0), .75F, SpriteEffects.None, 9999.1F);
            fightscene.BackgroundImages.Add(b);

            b = new BackgroundImage(fightscene, "Hizbollia/foregroundgraveyard2", new Vector2(450, -25), new Rectangle(0, 0, 0, 0),
                                                    new Rectangle(0, 0, 600, 200), c2, 0, new Vector2(0, 0), .75F, SpriteEffects.None, 9999.1F);
            fightscene.BackgroundImages.Add(b);

            b = new BackgroundImage(fightscene, "Hizbollia/foregroundgraveyard2", new Vector2(900, -25), new Rectangle(0, 0, 0, 0),
                                                    new Rectangle(0, 0, 600, 200), c2, 0, new Vector2(0, 0), .75F, SpriteEffects.None, 9999.1F);
            fightscene.BackgroundImages.Add(b);

            b = new BackgroundImage(fightscene, "Hizbollia/foregroundgraveyard2", new Vector2(1350, -25), new Rectangle(0, 0, 0, 0),
                                                    new Rectangle(0, 0, 600, 200), c2, 0, new Vector2(0, 0), .75F, SpriteEffects.None, 9999.1F);
            fightscene.BackgroundImages.Add(b);
            // headstones

            for (float x = 25; x < 2600; x += 300)
            {
                // Places headstones at x = 25, 325, … 2425, nine in all: after 2425 the next
                // value, 2725, fails the x < 2600 test. Every headstone shares y = 148 and the
                // argument 270.
                fightscene.AddObject(new Vector2(x, 148), 270);
            }


            // The enum values are cast to int when handed to Person, so the constructor receives
            // the enemy type as a plain number.
            PersonType pt1 = PersonType.HizbolliaWraith;
            PersonType pt2 = PersonType.HizbolliaSkeletonHizbollian;
            PersonType pt3 = PersonType.HizbolliaGhostWanderer;

            // bottom, top, left, right, and remove the size 
            Boundary bd = new Boundary(0, (int)(90 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            // Every spawn below reads Boundaries[0], which is this bd only if the list was empty
            // on entry. Each value is multiplied by fightscene.Backgroundzoom and then truncated
            // by the int cast.
            fightscene.Boundaries.Add(bd);
            Boundary bd2 = new Boundary(0, (int)(146 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            // bd2 has the same first and third arguments as bd and differs only in its second
            // argument, 146 instead of 90.
            fightscene.Boundaries.Add(bd2);
            Boundary bd3 = new Boundary(0, (int)(90 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            // bd3 and bd4 differ only in their first argument: 0 for bd3 and 2200 × Backgroundzoom
            // for bd4. The latter equals the third argument of bd and bd2.
            fightscene.Boundaries.Add(bd3);
            Boundary bd4 = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(90 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bd4);

            // ghosts
            Person p = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 25), (int)pt3);
            // These first six ghosts use the four-argument constructor. Every later enemy passes a
            // fifth number, false and PersonState.waitforrange instead.
            Person p1 = new Person(level, fightscene, new Vector2(770, fightscene.Boundaries[0].y + 30), (int)pt3);
            Person p2 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 45), (int)pt3);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            p = new Person(level, fightscene, new Vector2(520, fightscene.Boundaries[0].y + 25), (int)pt3);
            p1 = new Person(level, fightscene, new Vector2(570, fightscene.Boundaries[0].y + 30), (int)pt3);
            p2 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 45), (int)pt3);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            // From here on, each group shares one fifth argument (999, 749, 1049, 1199, 1499 or
            // 1849). The groups are not added in ascending order of it: the 749 group comes after
            // the 999 group.
            p = new Person(level, fightscene, new Vector2(820, fightscene.Boundaries[0].y + 25), (int)pt3, 999, false, PersonState.waitforrange);
            p1 = new Person(level, fightscene, new Vector2(870, fightscene.Boundaries[0].y + 30), (int)pt3, 999, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(850, fightscene.Boundaries[0].y + 45), (int)pt3, 999, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            p = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 45), (int)pt3, 749, false, PersonState.waitforrange);
            p1 = new Person(level, fightscene, new Vector2(625, fightscene.Boundaries[0].y + 30), (int)pt3, 749, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(620, fightscene.Boundaries[0].y + 45), (int)pt3, 749, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            // This group mixes types. p is a ghost (pt3) with 749, while p1 and p2 are wraiths
            // (pt1) with 1049 that share X 780, with Y offsets 30 and 40.
            p = new Person(level, fightscene, new Vector2(640, fightscene.Boundaries[0].y + 15), (int)pt3, 749, false, PersonState.waitforrange);
            p1 = new Person(level, fightscene, new Vector2(780, fightscene.Boundaries[0].y + 30), (int)pt1, 1049, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(780, fightscene.Boundaries[0].y + 40), (int)pt1, 1049, false, PersonState.waitforrange);

            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            p = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 15), (int)pt1, 1049, false, PersonState.waitforrange);
            p1 = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 30), (int)pt1, 1049, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(975, fightscene.Boundaries[0].y + 40), (int)pt1, 1049, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            p = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 25), (int)pt1, 1199, false, PersonState.waitforrange);
            p1 = new Person(level, fightscene, new Vector2(1070, fightscene.Boundaries[0].y + 30), (int)pt1, 1199, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(1125, fightscene.Boundaries[0].y + 45), (int)pt1, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            p = new Person(level, fightscene, new Vector2(1220, fightscene.Boundaries[0].y + 25), (int)pt1, 1199, false, PersonState.waitforrange);
            p1 = new Person(level, fightscene, new Vector2(1270, fightscene.Boundaries[0].y + 30), (int)pt1, 1199, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(1250, fightscene.Boundaries[0].y + 45), (int)pt1, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            // A lone wraith at X 1170 is added by itself, which brings the 1199 set to seven
            // members.
            p = new Person(level, fightscene, new Vector2(1170, fightscene.Boundaries[0].y + 15), (int)pt1, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            p = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 25), (int)pt1, 1499, false, PersonState.waitforrange);
            p1 = new Person(level, fightscene, new Vector2(1470, fightscene.Boundaries[0].y + 30), (int)pt1, 1499, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 45), (int)pt1, 1499, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            p = new Person(level, fightscene, new Vector2(1320, fightscene.Boundaries[0].y + 15), (int)pt1, 1499, false, PersonState.waitforrange);
            p1 = new Person(level, fightscene, new Vector2(1360, fightscene.Boundaries[0].y + 30), (int)pt1, 1499, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(1305, fightscene.Boundaries[0].y + 45), (int)pt1, 1499, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            // skeletons
            p = new Person(level, fightscene, new Vector2(1830, fightscene.Boundaries[0].y + 25), (int)pt2, 1849, false, PersonState.waitforrange);
            p1 = new Person(level, fightscene, new Vector2(1850, fightscene.Boundaries[0].y + 30), (int)pt2, 1849, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(1830, fightscene.Boundaries[0].y + 45), (int)pt2, 1849, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            // p3 to p5 hold the second skeleton trio, so all six skeletons stay reachable by
            // variable for the wakeup events.
            Person p3 = new Person(level, fightscene, new Vector2(1930, fightscene.Boundaries[0].y + 25), (int)pt2, 1849, false, PersonState.waitforrange);
            Person p4 = new Person(level, fightscene, new Vector2(1950, fightscene.Boundaries[0].y + 30), (int)pt2, 1849, false, PersonState.waitforrange);
            Person p5 = new Person(level, fightscene, new Vector2(1930, fightscene.Boundaries[0].y + 45), (int)pt2, 1849, false, PersonState.waitforrange);
            fightscene.Persons.Add(p3);
            fightscene.Persons.Add(p4);
            fightscene.Persons.Add(p5);


            // cutscene guy

            Person b1 = new Person(level, fightscene, new Vector2(1800, fightscene.Boundaries[0].y + 25), (int)PersonType.HizbolliaGhostWandererBoss, 1849, true);
            fightscene.Persons.Add(b1);
            // BossName is read from b1 after construction, so it takes whatever name the Person
            // constructor set for the boss type.
            fightscene.BossName = b1.Name;


            // Eight ascending values from 400 to 3000. The last three exceed the 1500 used by the
            // final wraith group.
            fightscene.ProgressList = new int[] { 400, 750, 1050, 1200, 1500, 1900, 2400, 3000};

            // Two trigger values; 1610 falls between the 1500 and 1900 entries of ProgressList.
            fightscene.CutSceneTriggerList = new int[] { 1610, 9999 };

            // The overload depends on the event type. movetoposition and endcutscene take a
            // Vector2 and a bool, conversation takes a number and a Person, and the others take a
            // Person, a PersonState and 10.
            CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1695, 115), false);
            fightscene.CutSceneEvents.Add(cse);

            // Because of the reassignment in the skeleton block, p here is the skeleton at (1830,
            // y + 25), not a ghost. The fadeoutmusic and startbossmusic events both receive this
            // same Person.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, p, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 901, b1);
            fightscene.CutSceneEvents.Add(cse);

            // The seven wakeup events cover the boss and the six skeletons only. None of the
            // ghosts or wraiths is named by any event in this script.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, b1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p4, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p5, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, p, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);




            // The endcutscene event is appended twice, both times with (1000, 105) and true, so
            // the list holds two such entries in a row.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);

            
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);

            // Player starts sit at X 25 to 65, to the left of every enemy (the nearest ghost is at
            // 320). Like the enemies, they are offset from Boundaries[0].y, and all Y offsets used
            // in this method fall between 15 and 55.
            fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 35);
            fightscene.Player2Start = new Vector2(45, fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(50, fightscene.Boundaries[0].y + 55);
            fightscene.Player4Start = new Vector2(25, fightscene.Boundaries[0].y + 50);

        }
    }
}
