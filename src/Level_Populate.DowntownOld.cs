using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
#if PSM
using Sce.PlayStation.Core;
#endif
#if PSV
using level = TaskForce_SHIELD.Level;
#else
using level = TaskForce.Level;
#endif
#if WINDOWS
#endif
#if PSM
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
#elif PSV
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
#elif MONOTOUCH
using MonoTouch.UIKit;
#elif OUYA
using Sce.PlayStation.Core.Audio;
#elif ANDROID
#elif WINRT
#endif

namespace TaskForce
{
    partial class Level_Populate
    {
        public void DowntownOld()
        {
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 2.5f;
            fightscene.BossCompletesLevel = true;

            Color cWhite = Color.White;
            BackgroundImage image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/graysquare", new Vector2(0f, 0f), new Rectangle(0, 86, 2000, 150), new Rectangle(0, 0, 1, 1), cWhite, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.0f);
            fightscene.BackgroundImages.Add(image);

            image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(0f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hoentown/Blue_Computer", new Vector2(177f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), cWhite, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(354f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hoentown/jody brand", new Vector2(531f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), cWhite, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(708f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), cWhite, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/boyband", new Vector2(895f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/arcade3", new Vector2(1072f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(1249f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(1426f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);

            image = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/something vaguely reasonable", new Vector2(364f, 10f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 206, 70), cWhite, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/TheGamesBeat", new Vector2(738f, 10f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 156, 79), cWhite, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/Spunk_Cola", new Vector2(30f, 10f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 156, 79), cWhite, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/sub rosa", new Vector2(1279f, 10f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 156, 79), cWhite, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(image);

            fightscene.AddObject(new Vector2(265.9f, 105f - 19.65f), 102/* tree with wind noise */);
            Object door = new Object(level, fightscene, new Vector2(983.9f, 105f - 19.65f), 104/* grey door */, null, null, 120, 0, true);
            fightscene.Objects.Add(door);
            if (!((Global.playerisactive[0] && Global.playerglobals[0].Items[109] > 0) || (Global.playerisactive[1] && Global.playerglobals[1].Items[109] > 0) || (Global.playerisactive[2] && Global.playerglobals[2].Items[109] > 0) || (Global.playerisactive[3] && Global.playerglobals[3].Items[109] > 0) || Global.DebugMode))
                door.ShowPlayerLockedDoor();
            else
                door.UnlockDoor();
            door = new Object(level, fightscene, new Vector2(1160.9f, 105f - 19.65f), 104/* grey door */, null, null, 92, 0, true);
            fightscene.Objects.Add(door);
            if (!((Global.playerisactive[0] && Global.playerglobals[0].Items[107] > 0) || (Global.playerisactive[1] && Global.playerglobals[1].Items[107] > 0) || (Global.playerisactive[2] && Global.playerglobals[2].Items[107] > 0) || (Global.playerisactive[3] && Global.playerglobals[3].Items[107] > 0)))
                door.ShowPlayerLockedDoor();
            else
                door.UnlockDoor();

            // Create ground/sidewalk
            for (float i = 0; i < 2000f; i += 219f)
            {
                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Vector2(i, 86f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), cWhite, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(image);
                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Vector2(i, 186f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), cWhite, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(image);
            }
            for (float i = 0; i < 2000f; i += 175f)
            {
                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/stripe1", new Vector2(i, 146f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 234, 6), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(image);
            }

            Random Rnd = new Random();
            fightscene.AddObject(new Vector2(450f, 95f), 0);

            Boundary b = new Boundary(0, (int)(110f * fightscene.Backgroundzoom), (int)(2000f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b);
            b = new Boundary(0, (int)(240f * fightscene.Backgroundzoom), (int)(2000f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b);
            b = new Boundary(0, (int)(110f * fightscene.Backgroundzoom), 1, (int)(130f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(b);
            b = new Boundary((int)(2000f * fightscene.Backgroundzoom), (int)(110f * fightscene.Backgroundzoom), 1, (int)(130f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(b);

            int enemyid = 48/* faceless goon */;
            Person person, person2, person3, boss;
            CutSceneEvent cse;
            Person enemy1, enemy2, enemy3, enemy4, enemy5, enemy6;

            #region Create Player Starting Point
            switch (fightscene.EntryPoint)
            {
                case 0:
                    enemy1 = new Person(level, fightscene, new Vector2(200f, fightscene.Boundaries[0].y + 15), 158, 399f, false, PersonState.waitforrange);
                    enemy1.NeverShowLifeBar = false;
                    enemy2 = new Person(level, fightscene, new Vector2(210f, fightscene.Boundaries[0].y + 25), 154, 399f, false, PersonState.waitforrange);
                    enemy3 = new Person(level, fightscene, new Vector2(170f, fightscene.Boundaries[0].y + 35), 153, 399f, false, PersonState.waitforrange);
                    enemy4 = new Person(level, fightscene, new Vector2(200f, fightscene.Boundaries[0].y + 45), 155, 399f, false, PersonState.waitforrange);
                    enemy5 = new Person(level, fightscene, new Vector2(220f, fightscene.Boundaries[0].y + 55), 156, 399f, false, PersonState.waitforrange);
                    enemy6 = new Person(level, fightscene, new Vector2(230f, fightscene.Boundaries[0].y + 35), 157, 399f, false, PersonState.waitforrange);

                    enemy1.WaitForWhatRange = 20;
                    enemy2.WaitForWhatRange = 20;
                    enemy3.WaitForWhatRange = 20;
                    enemy4.WaitForWhatRange = 20;
                    enemy5.WaitForWhatRange = 20;
                    enemy6.WaitForWhatRange = 20;

                    fightscene.Persons.Add(enemy1);
                    fightscene.Persons.Add(enemy2);
                    fightscene.Persons.Add(enemy3);
                    fightscene.Persons.Add(enemy4);
                    fightscene.Persons.Add(enemy5);
                    fightscene.Persons.Add(enemy6);


                    person = new Person(level, fightscene, new Vector2(500f, fightscene.Boundaries[0].y + 25), enemyid, 399f, false, PersonState.waitforrange);
                    person2 = new Person(level, fightscene, new Vector2(510f, fightscene.Boundaries[0].y + 30), enemyid, 399f, false, PersonState.waitforrange);
                    person3 = new Person(level, fightscene, new Vector2(520f, fightscene.Boundaries[0].y + 55), enemyid, 399f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(person);
                    fightscene.Persons.Add(person2);
                    fightscene.Persons.Add(person3);


                    person = new Person(level, fightscene, new Vector2(500f, fightscene.Boundaries[0].y + 55), enemyid, 399f, false, PersonState.waitforrange);
                    person2 = new Person(level, fightscene, new Vector2(470f, fightscene.Boundaries[0].y + 35), enemyid, 349f, false, PersonState.waitforrange);
                    person3 = new Person(level, fightscene, new Vector2(480f, fightscene.Boundaries[0].y + 45), enemyid, 399f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(person);
                    fightscene.Persons.Add(person2);
                    fightscene.Persons.Add(person3);


                    person = new Person(level, fightscene, new Vector2(510f, fightscene.Boundaries[0].y + 55), enemyid, 399f, false, PersonState.waitforrange);
                    person = new Person(level, fightscene, new Vector2(570f, fightscene.Boundaries[0].y + 45), enemyid, 699f, false, PersonState.waitforrange);
                    person2 = new Person(level, fightscene, new Vector2(580f, fightscene.Boundaries[0].y + 10), enemyid, 649f, false, PersonState.waitforrange);
                    person3 = new Person(level, fightscene, new Vector2(585f, fightscene.Boundaries[0].y + 45), enemyid, 699f, false);
                    fightscene.Persons.Add(person);
                    fightscene.Persons.Add(person2);
                    fightscene.Persons.Add(person3);


                    person = new Person(level, fightscene, new Vector2(670f, fightscene.Boundaries[0].y + 45), enemyid, 699f, false, PersonState.waitforrange);
                    person2 = new Person(level, fightscene, new Vector2(680f, fightscene.Boundaries[0].y + 10), enemyid, 649f, false, PersonState.waitforrange);
                    person3 = new Person(level, fightscene, new Vector2(625f, fightscene.Boundaries[0].y + 45), enemyid, 699f, false);
                    fightscene.Persons.Add(person);
                    fightscene.Persons.Add(person2);
                    fightscene.Persons.Add(person3);


                    person = new Person(level, fightscene, new Vector2(900f, fightscene.Boundaries[0].y + 25), enemyid, 999f, false);
                    person2 = new Person(level, fightscene, new Vector2(950f, fightscene.Boundaries[0].y + 30), enemyid, 999f, false);
                    person3 = new Person(level, fightscene, new Vector2(985f, fightscene.Boundaries[0].y + 45), enemyid, 999f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(person);
                    fightscene.Persons.Add(person2);
                    fightscene.Persons.Add(person3);


                    person = new Person(level, fightscene, new Vector2(1450f, fightscene.Boundaries[0].y + 25), enemyid, 1399f, false, PersonState.waitforrange);
                    person2 = new Person(level, fightscene, new Vector2(1445f, fightscene.Boundaries[0].y + 35), enemyid, 1399f, false, PersonState.waitforrange);
                    person3 = new Person(level, fightscene, new Vector2(1455f, fightscene.Boundaries[0].y + 45), enemyid, 1399f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(person);
                    fightscene.Persons.Add(person2);
                    fightscene.Persons.Add(person3);


                    // Boss
                    #region Boss (vise)
                    boss = new Person(level, fightscene, new Vector2(1395f, 105f + 10f), 107/* warlord*/, 1300f, true);
                    fightscene.Persons.Add(boss);
                    fightscene.BossName = boss.Name;
                    boss.attack_flashkick = 80;
                    #endregion

                    fightscene.ProgressList = new int[] { 531, 895, 1249, 1500, 1500, 3000 };

                    fightscene.CutSceneTriggerList = new int[] { 0, 1255, 9999 };

                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(125f, fightscene.Boundaries[0].y + 25f), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 610, enemy3);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 611, enemy1);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 612, enemy6);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 613, enemy2);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 614, enemy5);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 615, enemy4);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy1, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy3, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy2, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy5, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy6, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy4, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
                    fightscene.CutSceneEvents.Add(cse);

                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1275f, 105f + 10f), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 532, boss);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);

                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
                    fightscene.CutSceneEvents.Add(cse);

                    fightscene.Player3Start = new Vector2(60f, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50f, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40f, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30f, fightscene.Boundaries[0].y + 50);
                    break;
                case 1:
                    person = new Person(level, fightscene, new Vector2(400f, fightscene.Boundaries[0].y + 25), 43, 399f, false, PersonState.waitforrange);
                    enemy2 = new Person(level, fightscene, new Vector2(450f, fightscene.Boundaries[0].y + 30), 43, 399f, false, PersonState.waitforrange);
                    enemy3 = new Person(level, fightscene, new Vector2(350f, fightscene.Boundaries[0].y + 55), 43, 399f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(person);
                    fightscene.Persons.Add(enemy2);
                    fightscene.Persons.Add(enemy3);

                    enemy2 = new Person(level, fightscene, new Vector2(680f, fightscene.Boundaries[0].y + 30), 43, 399f, false, PersonState.waitforrange);
                    enemy3 = new Person(level, fightscene, new Vector2(600f, fightscene.Boundaries[0].y + 45), 43, 399f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(enemy2);
                    fightscene.Persons.Add(enemy3);

                    person = new Person(level, fightscene, new Vector2(670f, fightscene.Boundaries[0].y + 45), 43, 399f, false, PersonState.waitforrange);
                    enemy2 = new Person(level, fightscene, new Vector2(680f, fightscene.Boundaries[0].y + 10), 43, 399f, false, PersonState.waitforrange);
                    enemy3 = new Person(level, fightscene, new Vector2(625f, fightscene.Boundaries[0].y + 45), 43, 399f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(person);
                    fightscene.Persons.Add(enemy2);
                    fightscene.Persons.Add(enemy3);


                    person = new Person(level, fightscene, new Vector2(800f, fightscene.Boundaries[0].y + 25), 43, 399f, false, PersonState.waitforrange);
                    enemy2 = new Person(level, fightscene, new Vector2(850f, fightscene.Boundaries[0].y + 30), 43, 399f, false, PersonState.waitforrange);
                    enemy3 = new Person(level, fightscene, new Vector2(885f, fightscene.Boundaries[0].y + 45), 43, 399f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(person);
                    fightscene.Persons.Add(enemy2);
                    fightscene.Persons.Add(enemy3);


                    person = new Person(level, fightscene, new Vector2(1450f, fightscene.Boundaries[0].y + 25), 43, 399f, false, PersonState.waitforrange);
                    enemy2 = new Person(level, fightscene, new Vector2(1445f, fightscene.Boundaries[0].y + 35), 43, 399f, false, PersonState.waitforrange);
                    enemy3 = new Person(level, fightscene, new Vector2(1455f, fightscene.Boundaries[0].y + 45), 43, 399f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(person);
                    fightscene.Persons.Add(enemy2);
                    fightscene.Persons.Add(enemy3);

                    // Boss
                    #region Boss (vise)
                    boss = new Person(level, fightscene, new Vector2(1395f, 105f + 10f), 107/* warlord*/, 399f, true, PersonState.waitforrange);
                    fightscene.Persons.Add(boss);
                    fightscene.BossName = boss.Name;
                    boss.attack_flashkick = 80;
                    #endregion

                    fightscene.ProgressList = new int[] { 1500, 1500, 1700, 11000, 11500, 13000 };

                    fightscene.CutSceneTriggerList = new int[] { 1255, 9999 };

                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1275f, 105f + 10f), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 532, boss);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy2, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy3, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);

                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
                    fightscene.CutSceneEvents.Add(cse);

                    fightscene.Player3Start = new Vector2(764f, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(774F, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(784f, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(794f, fightscene.Boundaries[0].y + 50);
                    fightscene.PlayersStartFacingLeft = true;
                    break;
                case -1:
                    person = new Person(level, fightscene, new Vector2(1250f, fightscene.Boundaries[0].y + 25), 43, 1199f, false, PersonState.waitforrange);
                    enemy2 = new Person(level, fightscene, new Vector2(1245f, fightscene.Boundaries[0].y + 35), 43, 1199f, false, PersonState.waitforrange);
                    enemy3 = new Person(level, fightscene, new Vector2(1255f, fightscene.Boundaries[0].y + 45), 43, 1199f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(person);
                    fightscene.Persons.Add(enemy2);
                    fightscene.Persons.Add(enemy3);

                    // Boss
                    #region Boss (vise)
                    boss = new Person(level, fightscene, new Vector2(1195f, 105f + 10f), 107/* warlord*/, 1000f, true);
                    fightscene.Persons.Add(boss);
                    fightscene.BossName = boss.Name;
                    boss.attack_flashkick = 80;
                    #endregion

                    fightscene.ProgressList = new int[] { 1500, 1500, 3000 };

                    fightscene.CutSceneTriggerList = new int[] { 0, 9999 };

                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1075f, 105f + 10f), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 532, boss);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy2, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy3, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);

                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
                    fightscene.CutSceneEvents.Add(cse);

                    fightscene.Player1Start = new Vector2(1025f, fightscene.Boundaries[0].y + 20);
                    fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                    fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                    fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);
                    break;
            }
            #endregion

            fightscene.SaveLine = 1025;
        }
    }
}
