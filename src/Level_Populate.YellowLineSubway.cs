/*
 * Fills the current fightscene with the yellow subway stage: scene settings, wall layers, repeated
 * car and seat images, platform posts and signs, four boundaries, trash cans, enemy groups,
 * tutorial prompts, two cutscene scripts and the player start points. All of it is pushed into
 * lists and fields on the shared fightscene and level objects, so the method only builds data and
 * draws or runs nothing itself. Order matters in one place: the first boundary added becomes
 * Boundaries[0], and every person, cutscene target and player start below reads its y. The NORMAL
 * campaign mode check adds extra enemies to two groups.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
    partial class Level_Populate
    {
        public void YellowLineSubway()
        {
            ///////////////////////////////////////////////////////////////////////////
            //Logistics
            fightscene.backgroundsoundindex1 = 9;
            // Kills in this stage give twice the base experience.
            fightscene.ExperienceMultiplier = 2f;
            fightscene.Background_Name = "none";


            // Camera settings for the stage; the zoom limit is set on level, the vertical camera
            // offset on fightscene.
            level.FreeZoom = 5f;
            fightscene.CameraOffsetY = 60f;
            fightscene.Background_Name = "none";
            fightscene.Timer1Restart = 1f;
            // Timer1 is set to run and restart at the same one-unit interval.
            fightscene.Timer1Time = 1f;

            // Car bodies are tinted with c and the black-and-white seat overlays and posts with
            // c2, so changing these two colors recolors the whole train at once.
            Color c = Color.Yellow;  Color c2 = Color.Yellow;

            // The scale is about 1/60, so 2.8f / scale below comes to about 168.
            float scale = 0.01666667f;

            /////////////////////////////////////////////////////////////////////////////
            //Backgrounds
            Layer layer;
            // Two copies of the same wall image, placed 1125 apart, give the wall layer its
            // repeat; both share every other argument.
            layer = new Layer(this.content, "Graphics/Backgrounds/Subway/subway wall", 0.2f, 0.95f, Color.White, 0, 40, false, 2.8f / scale);
            fightscene.Layers.Add(layer);
            layer = new Layer(this.content, "Graphics/Backgrounds/Subway/subway wall", 0.2f, 0.95f, Color.White, 1125, 40, false, 2.8f / scale);
            fightscene.Layers.Add(layer);
            BackgroundImage backgroundimage;

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 358, 133), Color.Yellow, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            // The floor image gets an explicit 2000 by 150 destination rectangle starting at y 99,
            // while the other images here pass an all-zero rectangle and use only their position.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subwayfloor1", new Vector2(0, 0), new Rectangle(0, 99, 2000, 150), new Rectangle(0, 0, 358, 133), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);


            // Lays one car section every 268 units: i runs 0, 268, ... 1876, which is 8 passes and
            // 72 images. Each pass adds a car body, then four seats at offsets 0, 55, 110 and 165,
            // all at y 79.
            for (float i = 0; i < 2000; i = i + 268)
            {
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway car 1", new Vector2(i, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 358, 133), c, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(backgroundimage);
                // Each seat is drawn twice, a White seat2 image and then a c2-tinted
                // black-and-white copy at the same spot, with the copy's last argument 0.01 above
                // its twin's. The last argument also steps up with each seat across the car
                // (9999.2, .3, .4, .5).
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(i, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
                fightscene.BackgroundImages.Add(backgroundimage);
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(i, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), c2, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.21f);
                fightscene.BackgroundImages.Add(backgroundimage);
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(i + 55, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.3f);
                fightscene.BackgroundImages.Add(backgroundimage);
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(i + 55, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), c2, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.31f);
                fightscene.BackgroundImages.Add(backgroundimage);
                // The last two seats in a car use an 80-wide source rectangle instead of 77.
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(i + 110, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.4f);
                fightscene.BackgroundImages.Add(backgroundimage);
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(i + 110, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), c2, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.41f);
                fightscene.BackgroundImages.Add(backgroundimage);
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(i + 165, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.5f);
                fightscene.BackgroundImages.Add(backgroundimage);
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(i + 165, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), c2, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.51f);
                fightscene.BackgroundImages.Add(backgroundimage);

            }

            // Places a row of type 48 objects along y 165 every 75 units: i runs 0 to 2175, giving
            // 30 objects, each tinted with c2.
            for (float i = 0; i < 2200; i = i + 75)
            {
                TaskForce.Object obj = new TaskForce.Object(level, fightscene, new Vector2(i, 165), 48, null, null, 0, 0, false);
                obj.Color = c2;
                fightscene.Objects.Add(obj);
            }

            // Five signs hang along the car at x 242, 448, 717, 1045 and 1251. Each is paired with
            // a strip cut from a 1 by 6 source on pixelsheet, stretched to about 92 or 93 by 16
            // and starting a pixel or two left of the sign, with a last argument 0.01 below the
            // sign's. Moving a sign means moving its strip's position and rectangle too.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(242f, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.Pink, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "pixelsheet", new Vector2(242f, 17), new Rectangle(241, 14, 92, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/dracongen", new Vector2(448f, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 54, 118, 17), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "pixelsheet", new Vector2(448f, 17), new Rectangle(446, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(717f, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.Orange, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "pixelsheet", new Vector2(717f, 17), new Rectangle(715, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // This sign's source rectangle starts at y 0, while the other signs read from y 4 or y
            // 54 of their sheets.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/small megacynics", new Vector2(1045f, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 118, 17), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "pixelsheet", new Vector2(1045f, 17), new Rectangle(1043, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(1251f, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "pixelsheet", new Vector2(1251f, 17), new Rectangle(1249, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(backgroundimage);


            /////////////////////////////////////////////////////////////////////////////

            //Boundaries
            Boundary boundary = new Boundary(0, (int)(137 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            Boundary boundary2 = new Boundary(0, (int)(200 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary2);
            // Two one-unit-wide vertical walls at x 0 and x 2200, from y 40 down 265 units, close
            // off both ends. The right wall uses the same 2200 as the floor lines so their ends
            // meet.
            Boundary boundary3 = new Boundary(0, (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary3);
            Boundary boundary4 = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary4);


            ///////////////////////////////////////////////////////////////////
            //Place Objects
            int yadjust = 37;

            // Puts two trash cans per pass, at i and i + 25, along y 37: i runs 10 to 1160 in
            // steps of 50, 24 passes and 48 cans, so one every 25 units up to x 1185.
            for (float i = 10; i < 1200; i = i + 50)
            {
                fightscene.AddObject(new Vector2(i, yadjust), (int)ObjectType.trashcan1);
                fightscene.AddObject(new Vector2(i + 25, yadjust), (int)ObjectType.trashcan1);
            }
            ///////////////////////////////////////////////////////////////////
            //Place Characters
            Person p1;
            // The first thug starts in waitforrange. MustSurvive is set on it, and its life bar is
            // forced on. Cutscene one talks through this person and wakes it into attack.
            p1 = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 30), (int)PersonType.Thug, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(p1);
            p1.MustSurvive = true;
            p1.AlwaysShowLifeBar = true;
            p1.NeverShowLifeBar = false;


            // Enemy kinds are held in locals so a group's makeup can be swapped in one place.
            PersonType thugtype = PersonType.Thug;
            PersonType armedthugtype = PersonType.ThugWithWeapon;
            PersonType tougherthugtype = PersonType.ThugTougher;

            Person p4;
            // The three thugs at x 500 to 570 also wait for range and are woken by cutscene one,
            // so p4, p5 and p6 must stay referenced by those wake events.
            p4 = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 15), (int)thugtype, 299, false, PersonState.waitforrange);
            Person p5;
            p5 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), (int)thugtype, 299, false, PersonState.waitforrange);
            Person p6;
            p6 = new Person(level, fightscene, new Vector2(570, fightscene.Boundaries[0].y + 25), (int)thugtype, 299, false, PersonState.waitforrange);

            fightscene.Persons.Add(p4);
            fightscene.Persons.Add(p5);
            fightscene.Persons.Add(p6);

            // A second trio shares the first trio's positions but uses the 699 value and passes no
            // starting state.
            Person p = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 15), (int)thugtype, 699, false);
            Person p2 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), (int)thugtype, 699, false);
            Person p3 = new Person(level, fightscene, new Vector2(570, fightscene.Boundaries[0].y + 25), (int)thugtype, 699, false);

            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);
            // In NORMAL campaign mode three more thugs are added just past this group, at x 600 to
            // 650; other modes skip them.
            if (Global.playerglobals[0].CampaignMode == CampaignMode.NORMAL)
            {
                p = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 15), (int)thugtype, 699, false);
                p2 = new Person(level, fightscene, new Vector2(650, fightscene.Boundaries[0].y + 30), (int)thugtype, 699, false);
                p3 = new Person(level, fightscene, new Vector2(620, fightscene.Boundaries[0].y + 30), (int)thugtype, 699, false);

                fightscene.Persons.Add(p);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);

            }

            //Place more persons
            p = new Person(level, fightscene, new Vector2(860, fightscene.Boundaries[0].y + 15), (int)armedthugtype, 999, false);
            p2 = new Person(level, fightscene, new Vector2(920, fightscene.Boundaries[0].y + 30), (int)armedthugtype, 999, false);
            p3 = new Person(level, fightscene, new Vector2(870, fightscene.Boundaries[0].y + 30), (int)armedthugtype, 999, false);

            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);
            if (Global.playerglobals[0].CampaignMode == CampaignMode.NORMAL)
            {
                p = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15), (int)thugtype, 999, false);
                p2 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 20), (int)thugtype, 999, false);
                p3 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 30), (int)thugtype, 999, false);

                fightscene.Persons.Add(p);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);

            }

            //Place boss team
            p = new Person(level, fightscene, new Vector2(1030, fightscene.Boundaries[0].y + 15), (int)thugtype, 1199, false);
            p2 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 30), (int)armedthugtype, 1199, false);
            p3 = new Person(level, fightscene, new Vector2(1060, fightscene.Boundaries[0].y + 25), (int)tougherthugtype, 1199, false);

            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            p = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 15), (int)thugtype, 1199, false);
            p2 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 30), (int)tougherthugtype, 1199, false);
            p3 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 25), (int)thugtype, 1199, false);

            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            // p, p2 and p3 are assigned for the last time here, and cutscene two wakes whatever
            // these three variables hold. Reassigning them after this point would make the boss
            // cutscene wake a different trio.
            p = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 30), (int)thugtype, 1399, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(1390, fightscene.Boundaries[0].y + 15), (int)thugtype, 1399, false, PersonState.waitforrange);
            p3 = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 20), (int)thugtype, 1399, false, PersonState.waitforrange);

            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);


            //Place boss
            Person bossp = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 15), (int)PersonType.Subway_Flash, 1399, true);
            fightscene.Persons.Add(bossp);

            //PLace Tutorial Prompts

            fightscene.BossName = bossp.Name;

            CutSceneEvent ct;

            // The prompt's y is 20 below the bottom of the HUD, so it moves with the HUD layout.
            int yadd = BottomOfHUDYPos();
            // The tutorial arrays run in parallel, index by index, and each holds two entries. The
            // second entry's trigger x of 9999 lies past the right wall at 2200.
            fightscene.TutorialTriggerList = new int[] { 21, 0 };
            fightscene.TutorialIsLocked = new bool[] { false, false };
            fightscene.TutorialXPosList = new int[] { 150, 0 };
            fightscene.TutorialYPosList = new int[] { yadd + 20, 0 };

            fightscene.TutorialTriggerXPosList = new int[] { 200, 9999 };
            fightscene.TutorialDisplayTimeList = new float[] { 5, 5 };

            // Seven progress values run in rising order from 400 to 3000.
            fightscene.ProgressList = new int[] { 400, 700, 1000, 1200, 1650, 2400, 3000 };


            // Three cutscene trigger values are listed, and three endcutscene events are added
            // below; the second value, 1210, sits just left of the boss cutscene's 1245 move
            // target.
            fightscene.CutSceneTriggerList = new int[] { 1, 1210, 9999 };
            // Offsets for the other players, relative to the point cutscene movement sends them
            // to: player 2 goes 10 left and 10 down, player 3 goes 28 left, player 4 goes 38 left
            // and 10 down.
            fightscene.Player2MoveToOffset = new Vector2(-10f, 10f);
            fightscene.Player3MoveToOffset = new Vector2(-28f, 0f);
            fightscene.Player4MoveToOffset = new Vector2(-38f, 10f);


            /////////////////////////CutScene ONE/////////////////////////////
            //Move character to this point
            ct = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(195f, fightscene.Boundaries[0].y + 20), false);
            fightscene.CutSceneEvents.Add(ct);
            ct = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 475, p1);
            fightscene.CutSceneEvents.Add(ct);
            ct = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ct);
            ct = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p4, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ct);
            ct = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p5, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ct);
            ct = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p6, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ct);

            // Every endcutscene event passes the same position (1000, 105) and true.
            ct = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
            fightscene.CutSceneEvents.Add(ct);

            ////////////////////////CUTSCENE 2////////////////////////////
            //Move character to this point
            ct = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245f, fightscene.Boundaries[0].y + 20), false);
            fightscene.CutSceneEvents.Add(ct);
            ct = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, p, PersonState.attack, 10);
            ct = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 560, bossp);
            fightscene.CutSceneEvents.Add(ct);

            ct = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, bossp, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ct);
            ct = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ct);
            ct = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ct);
            ct = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ct);
            ct = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, p, PersonState.attack, 10);


            ct = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
            fightscene.CutSceneEvents.Add(ct);

            ////////////////////////Cutscene end///////////////////////////////////////
            ct = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
            fightscene.CutSceneEvents.Add(ct); ////////////////////////Cutscene end//////////////////////////////////////

            // The swinging effect starts once the rest of the scene is built, with 20f and 1.
            fightscene.StartSwinging(20f, 1);

            // Players start spaced 30 apart from x 140 back to x 50, each a little below
            // Boundaries[0].y and left of the x 195 point cutscene one walks to.
            fightscene.Player1Start = new Vector2(140, fightscene.Boundaries[0].y + 10);
            fightscene.Player2Start = new Vector2(110, fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(80, fightscene.Boundaries[0].y + 10);
            fightscene.Player4Start = new Vector2(50, fightscene.Boundaries[0].y + 15);
        }
    }
}
