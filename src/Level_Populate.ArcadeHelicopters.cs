#region File Description
//-----------------------------------------------------------------------------
// Level_Populate.cs
#endregion

#region Using Statements

#if WINDOWS || XBOX
using System.IO;
#endif

using Microsoft.Xna.Framework;

using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
#endregion

namespace TaskForce
{
    partial class Level_Populate
    {
        public void ArcadeHelicopters()
        {
            fightscene.NextLevel = 136;

            fightscene.backgroundsoundindex1 = 7;

            fightscene.ExperienceMultiplier = 3f;

            fightscene.Background_Name = "none";
            level.FreeZoom = 3.0f;
            fightscene.CameraOffsetY = 50;

            fightscene.KillsToComplete = 100;

            BackgroundImage addbg;

            addbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Construction Site/orangesunset", new Vector2(0, 0), new Rectangle(0, 0, 3000 * 1, (int)(250 * 1)), new Rectangle(0, 0, 1, (int)(250 * 1)), Color.White, 0, new Vector2(0, 0), 1.0f, SpriteEffects.None, 0.9f);
            fightscene.BackgroundImages.Add(addbg);

            addbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Construction Site/sun", new Vector2(200, 120), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, (int)(47 * 1), (int)(45 * 1)), Color.White, 0, new Vector2(0, 0), 1.0f, SpriteEffects.None, 9.0f);
            fightscene.BackgroundImages.Add(addbg);
            //Foreground
            float xpos = 0;
            float layerdepth = 0.0f;
            while (xpos < 1800)
            {
                addbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(xpos, 145), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, (int)(250 * 1), (int)(85 * 1)), Color.SaddleBrown, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9995.2f + layerdepth);
                fightscene.BackgroundImages.Add(addbg);

                addbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(xpos - 10, 225), new Rectangle(0, 0, 0, 0), new Rectangle(0, (int)(35 * 1), (int)(250 * 1), (int)(50*1)), Color.SaddleBrown, 0, new Vector2(0, 0), 0.75f, SpriteEffects.FlipVertically, 9995.2f + layerdepth);
                fightscene.BackgroundImages.Add(addbg);

                addbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(xpos, 195), new Rectangle(0, 0, 0, 0), new Rectangle(0, (int)(35 * 1), (int)(250 * 1), (int)(50 * 1)), Color.SaddleBrown, 0, new Vector2(0, 0), 0.75f, SpriteEffects.FlipHorizontally, 9995.3f + layerdepth);
                fightscene.BackgroundImages.Add(addbg);

                addbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(xpos, 245), new Rectangle(0, 0, 0, 0), new Rectangle(0, (int)(35 * 1), (int)(250 * 1), (int)(50 * 1)), Color.DarkGray, 0, new Vector2(0, 0), 0.75f, SpriteEffects.FlipVertically, 9995.2f + layerdepth);
                fightscene.BackgroundImages.Add(addbg);

                addbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(xpos, 270), new Rectangle(0, 0, 0, 0), new Rectangle(0, (int)(35 * 1), (int)(250 * 1), (int)(50 * 1)), Color.DarkGray, 0, new Vector2(0, 0), 0.75f, SpriteEffects.FlipVertically, 9995.2f + layerdepth);
                fightscene.BackgroundImages.Add(addbg);

                addbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(xpos, 325), new Rectangle(0, 0, 0, 0), new Rectangle(0, (int)(35 * 1), (int)(250 * 1), (int)(50 * 1)), Color.Red, 0, new Vector2(0, 0), 0.75f, SpriteEffects.FlipVertically, 9995.2f + layerdepth);
                fightscene.BackgroundImages.Add(addbg);

                xpos += (180 * 1);
                layerdepth += 0.1f;
            }

            Boundary addboundary;
            //Top and bottom
            addboundary = new Boundary(0, (int)(230 * fightscene.Backgroundzoom), (int)(2048 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(addboundary);

            addboundary = new Boundary(0, (int)(350 * fightscene.Backgroundzoom), (int)(2048 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(addboundary);

            //sides - close off the edge of the screen - usually set to movement boundary, add or remove from x value
            addboundary = new Boundary(0, (int)(80 * fightscene.Backgroundzoom), 1, (int)(1295 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(addboundary);

            addboundary = new Boundary((int)(2048 * fightscene.Backgroundzoom), (int)(80 * fightscene.Backgroundzoom), 1, (int)(295 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(addboundary);

            //Objects

            fightscene.AddObject(new Vector2(3200, 120), (int)ObjectType.Lvl1_CAR_STARTING);

            fightscene.AddObject(new Vector2(1200, 120), (int)ObjectType.Lvl1_CAR_STARTING);
            fightscene.AddObject(new Vector2(2200, 125), (int)ObjectType.Lvl1_CAR_STARTING);
            fightscene.AddObject(new Vector2(2900, 110), (int)ObjectType.Lvl1_CAR_STARTING);
            fightscene.AddObject(new Vector2(200, 80), (int)ObjectType.Lvl66_SBCAR);

            fightscene.AddObject(new Vector2(700, 70), (int)ObjectType.Lvl66_SBCAR);
            fightscene.AddObject(new Vector2(900, 60), (int)ObjectType.Lvl66_SBCAR);
            fightscene.AddObject(new Vector2(1100, 65), (int)ObjectType.Lvl66_SBCAR);
            fightscene.AddObject(new Vector2(1200, 88), (int)ObjectType.Lvl66_SBCAR);
            fightscene.AddObject(new Vector2(1400, 77), (int)ObjectType.Lvl66_SBCAR);
            fightscene.AddObject(new Vector2(1600, 66), (int)ObjectType.Lvl66_SBCAR);
            fightscene.AddObject(new Vector2(1900, 88), (int)ObjectType.Lvl66_SBCAR);
            fightscene.AddObject(new Vector2(2000, 67), (int)ObjectType.Lvl66_SBCAR);
            fightscene.AddObject(new Vector2(2300, 77), (int)ObjectType.Lvl66_SBCAR);
            fightscene.AddObject(new Vector2(2400, 66), (int)ObjectType.Lvl66_SBCAR);
            fightscene.AddObject(new Vector2(2700, 88), (int)ObjectType.Lvl66_SBCAR);
            fightscene.AddObject(new Vector2(2900, 67), (int)ObjectType.Lvl66_SBCAR);

            fightscene.AddObject(new Vector2(230, 120), (int)ObjectType.helicopter);
            fightscene.AddObject(new Vector2(450, 110), (int)ObjectType.helicopter);
            fightscene.AddObject(new Vector2(860, 137), (int)ObjectType.helicopter);
            fightscene.AddObject(new Vector2(1321, 95), (int)ObjectType.helicopter);
            fightscene.AddObject(new Vector2(999, 88), (int)ObjectType.helicopter);
            
            fightscene.AddObject(new Vector2(1420, 98), (int)ObjectType.helicopter);
            fightscene.AddObject(new Vector2(1700, 126), (int)ObjectType.helicopter);
            fightscene.AddObject(new Vector2(1800, 138), (int)ObjectType.helicopter);
            fightscene.AddObject(new Vector2(2100, 117), (int)ObjectType.helicopter);
            fightscene.AddObject(new Vector2(2200, 127), (int)ObjectType.helicopter);
            fightscene.AddObject(new Vector2(2400, 96), (int)ObjectType.helicopter);
            fightscene.AddObject(new Vector2(2555, 136), (int)ObjectType.helicopter);
            fightscene.AddObject(new Vector2(2770, 97), (int)ObjectType.helicopter);

            fightscene.AddObject(new Vector2(435, 255), (int)ObjectType.Lvl89_TREETOP1);
            fightscene.AddObject(new Vector2(420, 232), (int)ObjectType.Lvl89_TREETOP2);
            fightscene.AddObject(new Vector2(150, 180), (int)ObjectType.crate1);
            fightscene.AddObject(new Vector2(290, 220), (int)ObjectType.crate2);

            fightscene.AddObject(new Vector2(623, 235), (int)ObjectType.Lvl61_TOLLBOOTH);
            fightscene.AddObject(new Vector2(660, 235), (int)ObjectType.crate1);
            fightscene.AddObject(new Vector2(694, 235), (int)ObjectType.crate2);
            fightscene.AddObject(new Vector2(881, 235), (int)ObjectType.Lvl89_TREETOP1);
            fightscene.AddObject(new Vector2(823, 235), (int)ObjectType.Lvl61_TOLLBOOTH);


            fightscene.AddObject(new Vector2(669, 157), (int)ObjectType.Lvl33_PARKMETER);
            fightscene.AddObject(new Vector2(719, 153), (int)ObjectType.Lvl26_PARKMETER);

            fightscene.AddObject(new Vector2(819, 223), (int)ObjectType.Lvl73_BIKE);
            fightscene.AddObject(new Vector2(319, 243), (int)ObjectType.Lvl73_BIKE);
            fightscene.AddObject(new Vector2(519, 173), (int)ObjectType.Lvl73_BIKE);
            fightscene.AddObject(new Vector2(619, 183), (int)ObjectType.Lvl73_BIKE);
            fightscene.AddObject(new Vector2(819, 223), (int)ObjectType.Lvl73_BIKE);
            fightscene.AddObject(new Vector2(919, 183), (int)ObjectType.Lvl73_BIKE);
            fightscene.AddObject(new Vector2(1219, 213), (int)ObjectType.Lvl73_BIKE);

            Person addperson = new Person(level, fightscene, new Vector2(240, (fightscene.Boundaries[0].y) + 25), 67);
            Person bddperson = new Person(level, fightscene, new Vector2(260, (fightscene.Boundaries[0].y) + 30), 67);
            Person cddperson = new Person(level, fightscene, new Vector2(250, (fightscene.Boundaries[0].y) + 45), 67);
            fightscene.Persons.Add(addperson);
            fightscene.Persons.Add(bddperson);
            fightscene.Persons.Add(cddperson);

            Person dddperson = new Person(level, fightscene, new Vector2(870, (fightscene.Boundaries[0].y) + 35), 69);
            Person eddperson = new Person(level, fightscene, new Vector2(880, (fightscene.Boundaries[0].y) + 60), 69);
            Person fddperson = new Person(level, fightscene, new Vector2(890, (fightscene.Boundaries[0].y) + 45), 69);
            fightscene.Persons.Add(dddperson);
            fightscene.Persons.Add(eddperson);
            fightscene.Persons.Add(fddperson);

            Person gddperson = new Person(level, fightscene, new Vector2(200, (fightscene.Boundaries[0].y) + 25), 67);
            Person hddperson = new Person(level, fightscene, new Vector2(210, (fightscene.Boundaries[0].y) + 65), 67);
            Person iddperson = new Person(level, fightscene, new Vector2(220, (fightscene.Boundaries[0].y) + 45), 69);
            fightscene.Persons.Add(gddperson);
            fightscene.Persons.Add(hddperson);
            fightscene.Persons.Add(iddperson);

            addperson = new Person(level, fightscene, new Vector2(1120, (fightscene.Boundaries[0].y) + 15), 69, 1149, false, PersonState.waitforrange);
            bddperson = new Person(level, fightscene, new Vector2(1100, (fightscene.Boundaries[0].y) + 30), 69, 1149, false, PersonState.waitforrange);
            cddperson = new Person(level, fightscene, new Vector2(1130, (fightscene.Boundaries[0].y) + 40), 69, 1149, false, PersonState.waitforrange);
            fightscene.Persons.Add(addperson);
            fightscene.Persons.Add(bddperson);
            fightscene.Persons.Add(cddperson);

            addperson = new Person(level, fightscene, new Vector2(1382, (fightscene.Boundaries[0].y) + 10), 67,1449, false, PersonState.waitforrange);
            bddperson = new Person(level, fightscene, new Vector2(1400, (fightscene.Boundaries[0].y) + 25), 67, 1449, false, PersonState.waitforrange);
            cddperson = new Person(level, fightscene, new Vector2(1382, (fightscene.Boundaries[0].y) + 40), 67, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(addperson);
            fightscene.Persons.Add(bddperson);
            fightscene.Persons.Add(cddperson);

            dddperson = new Person(level, fightscene, new Vector2(1420, (fightscene.Boundaries[0].y) + 15), 67, 1449, false, PersonState.waitforrange);
            eddperson = new Person(level, fightscene, new Vector2(1430, (fightscene.Boundaries[0].y) + 30), 67, 1449, false, PersonState.waitforrange);
            fddperson = new Person(level, fightscene, new Vector2(1420, (fightscene.Boundaries[0].y) + 55), 67, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(dddperson);
            fightscene.Persons.Add(eddperson);
            fightscene.Persons.Add(fddperson);

            Person kddperson = new Person(level, fightscene, new Vector2(1350, (fightscene.Boundaries[0].y) + 15), 69, 1449, false);
            fightscene.Persons.Add(kddperson);
            kddperson = new Person(level, fightscene, new Vector2(1380, (fightscene.Boundaries[0].y) + 30), 69, 1449, false);
            fightscene.Persons.Add(kddperson);
            kddperson = new Person(level, fightscene, new Vector2(1350, (fightscene.Boundaries[0].y) + 45), 69, 1449, false);
            fightscene.Persons.Add(kddperson);



            //EVENT INFO

            fightscene.ProgressList = new int[3] { 1500, 2400, 3000 };
            fightscene.CutSceneTriggerList = new int[2] { 2160, 9999 };

            CutSceneEvent cutsceneeventref;

            cutsceneeventref = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, 150), false);
            fightscene.CutSceneEvents.Add(cutsceneeventref);
            cutsceneeventref = new CutSceneEvent(fightscene, CutSceneEventType.conversation, -1 /* Lvl56_RAMIREZSHOUT1: no such conversation */, kddperson);
            fightscene.CutSceneEvents.Add(cutsceneeventref);
            cutsceneeventref = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, kddperson, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneeventref);
            cutsceneeventref = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, addperson, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneeventref);
            cutsceneeventref = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, bddperson, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneeventref);
            cutsceneeventref = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, cddperson, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneeventref);
            cutsceneeventref = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, dddperson, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneeventref);
            cutsceneeventref = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, eddperson, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneeventref);
            cutsceneeventref = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fddperson, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneeventref);
            cutsceneeventref = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneeventref);

            cutsceneeventref = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneeventref);

            fightscene.Player1Start = new Vector2(75, (fightscene.Boundaries[0].y) + 15);
            fightscene.Player2Start = new Vector2(125, (fightscene.Boundaries[0].y) + 15);
            fightscene.Player3Start = new Vector2(50, (fightscene.Boundaries[0].y) + 35);
            fightscene.Player4Start = new Vector2(100, (fightscene.Boundaries[0].y) + 35);


        }
    }
}
