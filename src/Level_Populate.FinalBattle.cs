/*
 * Builds the final battle on the shared fightscene and level objects. It resets the level clocks
 * and sets scene options. It stacks background images, adds a door, rows of objects, a sky layer
 * and four boundaries, then spawns characters and a scripted cut-scene list. The first boundary
 * added is the reference height for every spawn, so the boundaries have to exist before any Person
 * or player start is placed. Entry point 0 gets the full opening with a nine-person crowd; any
 * other entry point skips the crowd, and both paths end by storing the continue index.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Reads fightscene.Backgroundzoom and fightscene.EntryPoint without setting them, so both
        /// must already hold their intended values when this is called.
        /// </summary>
        public void FinalBattle()
        {
            // Both level clocks restart at zero, so timing for this fight counts from the moment
            // it is populated.
            Global.TotalLevelTime = 0;
            Global.LastWholeSecondLevelTime = 0;

            // Scene options are set before any content is added: sound slot 4, background name
            // "none", an experience multiplier of 3.0 and a level FreeZoom of 4.0.
            fightscene.backgroundsoundindex1 = 4;
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 3.0f;
            level.FreeZoom = 4.0f;

            // Each BackgroundImage is appended to fightscene.BackgroundImages right after it is
            // built. The last constructor argument differs between images: 9998 for the sky, 9999
            // for rooftops, and 9999.05 to 9999.3 for airport pieces. It is the only value
            // separating images that overlap, so new pieces need their own small offset.
            BackgroundImage tempbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/night sky", new Vector2(0, 0), new Rectangle(0, 0, 0, 0),
            new Rectangle(0, 0, 1000, 50), Color.White, 0.0f, new Vector2(0.0f, 0.0f), 1.0f, SpriteEffects.None, 10000f - 2.0f);
            fightscene.BackgroundImages.Add(tempbg);
            // Six rooftop copies share one rectangle, tint and scale. They form two rows, y 98 at
            // x 0, 600, 1200 and y 160 at x -200, 400, 1000, so the lower row is shifted 200 left
            // of the upper one.
            tempbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/HospitalRooftop", new Vector2(0, 98), new Rectangle(0, 0, 0, 0),
            new Rectangle(0, 11, 900, 87), Color.Gray, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(tempbg);
            tempbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/HospitalRooftop", new Vector2(-200, 160), new Rectangle(0, 0, 0, 0),
            new Rectangle(0, 11, 900, 87), Color.Gray, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(tempbg);
            tempbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/HospitalRooftop", new Vector2(600, 98), new Rectangle(0, 0, 0, 0),
            new Rectangle(0, 11, 900, 87), Color.Gray, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(tempbg);
            tempbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/HospitalRooftop", new Vector2(400, 160), new Rectangle(0, 0, 0, 0),
            new Rectangle(0, 11, 900, 87), Color.Gray, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(tempbg);
            tempbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/HospitalRooftop", new Vector2(1200, 98), new Rectangle(0, 0, 0, 0),
            new Rectangle(0, 11, 900, 87), Color.Gray, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(tempbg);
            tempbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/HospitalRooftop", new Vector2(1000, 160), new Rectangle(0, 0, 0, 0),
            new Rectangle(0, 11, 900, 87), Color.Gray, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(tempbg);

            // g takes 0, 173, ..., 2941, so the loop runs 18 times and adds 36 images; the next
            // value, 3114, fails g < 3000. Each pass places two pieces of airport2 at the same x.
            // Their rectangles split a 231-wide region at 105: the first is 105 high at y 22, the
            // second is the 16 below it at y 54.
            for (float g = 0; g < 3000; g += 173)
            {

                tempbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/airport2", new Vector2(g, 22), new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 231, 105), Color.Tan, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.05f);
                fightscene.BackgroundImages.Add(tempbg);
                tempbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/airport2", new Vector2(g, 54), new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 105, 231, 16), Color.White, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.15f);
                fightscene.BackgroundImages.Add(tempbg);

            }

           
            // Shadows and airplanes come in pairs at the same x (100, 450, 950). Each shadow sits
            // 10 lower and has a last value 0.1 below its plane. Only shadows fill the fourth
            // argument, with a rectangle whose x is 5 left of the image x (95, 445, 945).
            tempbg = new BackgroundImage(fightscene, "Graphics/Overlays/Shadow", new Vector2(100, 70), new Rectangle(95, 81, 100, 10),
                new Rectangle(0, 0, 37, 9), Color.White, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999f + 0.1f);
            fightscene.BackgroundImages.Add(tempbg);


            tempbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/airplane", new Vector2(100, 60), new Rectangle(0, 0, 0, 0),
            new Rectangle(0,0,120, 60), Color.White, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999f + 0.2f);
            fightscene.BackgroundImages.Add(tempbg);

            tempbg = new BackgroundImage(fightscene, "Graphics/Overlays/Shadow", new Vector2(450, 70), new Rectangle(445, 81, 100, 10),
                new Rectangle(0, 0, 37, 9), Color.White, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999f + 0.1f);
            fightscene.BackgroundImages.Add(tempbg);


            // The middle plane is the only one tinted Yellow; the planes at 100 and 950 use White.
            tempbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/airplane", new Vector2(450, 60), new Rectangle(0, 0, 0, 0),
            new Rectangle(0, 0, 120, 60), Color.Yellow, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999f + 0.2f);
            fightscene.BackgroundImages.Add(tempbg);

            tempbg = new BackgroundImage(fightscene, "Graphics/Overlays/Shadow", new Vector2(950, 70), new Rectangle(945, 81, 100, 10),
                new Rectangle(0, 0, 37, 9), Color.White, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999f + 0.1f);
            fightscene.BackgroundImages.Add(tempbg);


            tempbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/airplane", new Vector2(950, 60), new Rectangle(0, 0, 0, 0),
            new Rectangle(0, 0, 120, 60), Color.White, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999f + 0.2f);
            fightscene.BackgroundImages.Add(tempbg);


            // Four barrels share one rectangle, tint and last value; the first three sit on y 67
            // at x 230, 245 and 280.
            tempbg = new BackgroundImage(fightscene, "Graphics/Objects/smallbluebarrel", new Vector2(230, 67), new Rectangle(0, 0, 0, 0),
            new Rectangle(0, 0, 19, 27), Color.Yellow, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999f + 0.2f);
            fightscene.BackgroundImages.Add(tempbg);

            tempbg = new BackgroundImage(fightscene, "Graphics/Objects/smallbluebarrel", new Vector2(245, 67), new Rectangle(0, 0, 0, 0),
            new Rectangle(0, 0, 19, 27), Color.Yellow, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999f + 0.2f);
            fightscene.BackgroundImages.Add(tempbg);

            tempbg = new BackgroundImage(fightscene, "Graphics/Objects/smallbluebarrel", new Vector2(280, 67), new Rectangle(0, 0, 0, 0),
            new Rectangle(0, 0, 19, 27), Color.Yellow, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999f + 0.2f);
            fightscene.BackgroundImages.Add(tempbg);

            // This barrel passes 1.57, close to half of pi, where the other three pass 0. It also
            // sits 10 lower, at y 77.
            tempbg = new BackgroundImage(fightscene, "Graphics/Objects/smallbluebarrel", new Vector2(305, 77), new Rectangle(0, 0, 0, 0),
            new Rectangle(0, 0, 19, 27), Color.Yellow, 1.57f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999f + 0.2f);
            fightscene.BackgroundImages.Add(tempbg);


            // Five pieces come from the same tower1 texture, each with its own rectangle, position
            // and scale (0.5, 0.75 or 1.0). The rectangles start at x 0, 123, 190 and 211, so a
            // change to that texture's layout has to be matched here.
            tempbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/tower1", new Vector2(580, 18), new Rectangle(0, 0, 0, 0),
            new Rectangle(0, 0, 122, 92), Color.Gray, 0.0f, new Vector2(0.0f, 0.0f), 0.5f, SpriteEffects.None, 9999f + 0.1f);
            fightscene.BackgroundImages.Add(tempbg);



            tempbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/tower1", new Vector2(780, -3), new Rectangle(0, 0, 0, 0),
            new Rectangle(123, 2, 67, 88), Color.White, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999f + 0.1f);
            fightscene.BackgroundImages.Add(tempbg);

            tempbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/tower1", new Vector2(1430, 1), new Rectangle(0, 0, 0, 0),
            new Rectangle(190, 2, 21, 88), Color.White, 0.0f, new Vector2(0.0f, 0.0f), 1.0f, SpriteEffects.None, 9999f + 0.1f);
            fightscene.BackgroundImages.Add(tempbg);

            tempbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/tower1", new Vector2(280, 35), new Rectangle(0, 0, 0, 0),
            new Rectangle(211, 65, 97, 24), Color.White, 0.0f, new Vector2(0.0f, 0.0f), 1.0f, SpriteEffects.None, 9999f + 0.1f);
            fightscene.BackgroundImages.Add(tempbg);

            tempbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/tower1", new Vector2(1280, 41), new Rectangle(0, 0, 0, 0),
            new Rectangle(211, 44, 50, 20), Color.White, 0.0f, new Vector2(0.0f, 0.0f), 1.0f, SpriteEffects.None, 9999f + 0.1f);
            fightscene.BackgroundImages.Add(tempbg);

            tempbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/airplane", new Vector2(280, 55), new Rectangle(0, 0, 0, 0),
            new Rectangle(0, 0, 120, 60), Color.Gray, 0.0f, new Vector2(0.0f, 0.0f), 0.5f, SpriteEffects.None, 9999f + 0.1f);
             // The beige building at x 1420 is the only image with a last value of 9999.3.
             tempbg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Prison/beige building", new Vector2(1420, 46), new Rectangle(0, 0, 0, 0),
            new Rectangle(0, 0, 125, 174), Color.DarkSeaGreen, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999f + 0.3f);
            fightscene.BackgroundImages.Add(tempbg);

            // The door to the next level goes at (1450, 144), 30 to the right of the beige
            // building's x.
            fightscene.AddDoorToNewLevel(new Vector2(1450, 144), 108, 94, 0, true);

            // g runs 25, 100, ..., 1975, giving 27 columns. h starts at 246 and its next value,
            // 396, fails h < 350, so the inner body runs once per column. Every AddObject call
            // with 24 therefore lands at y 247.1 (246 + 1 + 0.1).
            for (float g = 25; g < 2000; g += 75)
            {
                for (float h = 246; h < 350; h += 150)
                {
                    int i = 1;
                    fightscene.AddObject((new Vector2(g, h + i + 0.1f)), 24);
                }
            }


            // Unlike the background images, this Layer is built from content rather than from
            // fightscene, and it goes into fightscene.Layers.
            Layer layertemp = new Layer(content, @"Graphics/Backgrounds/Overpass/brownskygradient", 0.2f, 0.95f, Color.White, 0, 40, true);
            fightscene.Layers.Add(layertemp);


            // Boundary values are written in unscaled units, multiplied by Backgroundzoom and
            // truncated to int; with a zoom of 1.5, 130 becomes 195 and 2348 becomes 3522. This
            // must stay the first boundary added, because every spawn and player start below is
            // Boundaries[0].y plus an offset.
            Boundary tb = new Boundary(0, (int)(130f * fightscene.Backgroundzoom), (int)(2348f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(tb);
            tb = new Boundary(0, (int)(240f * fightscene.Backgroundzoom), (int)(2348f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(tb);
            // The last two boundaries swap the size-like arguments of the first two, 1 by 115
            // scaled instead of 2348 scaled by 1. They sit at x 0 and x 2348 scaled, both at y 125
            // scaled.
            tb = new Boundary(0, (int)(125f * fightscene.Backgroundzoom), 1, (int)(115f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(tb);
            tb = new Boundary((int)(2348f * fightscene.Backgroundzoom), (int)(125f * fightscene.Backgroundzoom), 1, (int)(115f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(tb);



            // d runs 500, 525, ..., 1475, adding 40 objects with 25, each at Boundaries[0].y + 10.
            for (float d = 500; d < 1500; d += 25)
            {
                fightscene.AddObject((new Vector2(d, fightscene.Boundaries[0].y + 10)), 25);
            }

            // Locals are declared before the branch because firstaidperson, scientist1,
            // femalenurse and femaledoctor are assigned on both paths. lastbossb and movetoeventb
            // are used only in the else branch.
            Person flatbed; Person person2; Person person3; Person person4;

            AICharacter lastboss;
            CutSceneEvent movetoevent;
            Person firstaidperson; Person scientist1; Person femalenurse; Person femaledoctor;
            AICharacter lastbossb;
            CutSceneEvent movetoeventb;
            // EntryPoint 0 builds the crowd and the long opening script. Any other value builds
            // only the four waiting persons and the boss, runs a short script, and starts the
            // players 400 further right.
            if (fightscene.EntryPoint == 0)
            {
                // The nine crowd members stand in three groups of three at x 240–260, 270–290 and
                // 300–320, with y offsets of 15 to 60 from Boundaries[0].y. Only flatbed and
                // person2 to person4 are declared outside the branch; person5 to person9 are local
                // to it.
                flatbed = new Person(level, fightscene, new Vector2(240, fightscene.Boundaries[0].y + 20), 168);
                person2 = new Person(level, fightscene, new Vector2(260, fightscene.Boundaries[0].y + 40), 161);
                person3 = new Person(level, fightscene, new Vector2(250, fightscene.Boundaries[0].y + 55), 163);
                fightscene.Persons.Add(flatbed);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                person4 = new Person(level, fightscene, new Vector2(270, fightscene.Boundaries[0].y + 15), 162);
                Person person5 = new Person(level, fightscene, new Vector2(280, fightscene.Boundaries[0].y + 45), 166);
                Person person6 = new Person(level, fightscene, new Vector2(290, fightscene.Boundaries[0].y + 60), 169);
                fightscene.Persons.Add(person4);
                fightscene.Persons.Add(person5);
                fightscene.Persons.Add(person6);
                Person person7 = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 20), 165);
                Person person8 = new Person(level, fightscene, new Vector2(310, fightscene.Boundaries[0].y + 40), 167);
                Person person9 = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 55), 164);
                fightscene.Persons.Add(person7);
                fightscene.Persons.Add(person8);
                fightscene.Persons.Add(person9);

                // MaximumX caps rise by 30 per group, 580–590, then 610–620, then 640–650,
                // matching the 30-unit step between the groups' start x.
                flatbed.MaximumX = 590;
                person2.MaximumX = 580;
                person3.MaximumX = 590;
                person4.MaximumX = 620;
                person5.MaximumX = 610;
                person6.MaximumX = 620;
                person7.MaximumX = 650;
                person8.MaximumX = 640;
                person9.MaximumX = 650;

                // These three persons at x 870–880 are built with 900, false and
                // PersonState.waitforrange. Their only scripted step is a wakeup with
                // PersonState.attack near the end of either script.
                firstaidperson = new Person(level, fightscene, new Vector2(880f, fightscene.Boundaries[0].y + 20), 71, 900, false, PersonState.waitforrange);
                scientist1 = new Person(level, fightscene, new Vector2(870f, fightscene.Boundaries[0].y + 40), 72, 900, false, PersonState.waitforrange);
                femalenurse = new Person(level, fightscene, new Vector2(880f, fightscene.Boundaries[0].y + 60), 73, 900, false, PersonState.waitforrange);

                fightscene.Persons.Add(firstaidperson);
                fightscene.Persons.Add(scientist1);
                fightscene.Persons.Add(femalenurse);

                // femaledoctor takes 117 with the same 900, false and waitforrange arguments,
                // placed at x 9920.
                femaledoctor = new Person(level, fightscene, new Vector2(9920f, fightscene.Boundaries[0].y + 55), 117, 900, false, PersonState.waitforrange);

                fightscene.Persons.Add(femaledoctor);

                // The boss spawns at x 800. Every player start, 100 to 575 across both branches,
                // lies to its left, which FaceLeft matches; TurnManually is set before the facing
                // call.
                lastboss = new AICharacter(level, fightscene, new Vector2(800f, fightscene.Boundaries[0].y + 35), TaskForceMember.lastboss, LogicalGamerIndex.One);
                fightscene.AICharacters.Add(lastboss);

                // The boss is an AICharacter rather than a Person, matching IsBossPerson = false,
                // and IsBossActive starts false.
                fightscene.WhoIsBossAICharacter = lastboss;
                fightscene.IsBossPerson = false;
                fightscene.IsBossActive = false;
                lastboss.TurnManually = true;
                lastboss.FaceLeft();

                fightscene.BossName = "Lady Chop Chop";
                // ProgressList and CutSceneTriggerList get identical arrays in both branches, so a
                // change here must be copied to the else branch.
                fightscene.ProgressList = new int[5] { 1000, 1200, 1500, 2400, 3000 };
                fightscene.CutSceneTriggerList = new int[3] { 0, 9600, 9999 };

                // Events are appended in script order: walk to x 200, conversations 520 and 521,
                // walk to 300, conversation 522, then walk to 695. That last stop is 105 short of
                // the boss at x 800.
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(200, 135), false);
                fightscene.CutSceneEvents.Add(movetoevent);

                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 520, person2);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 521, person5);
                fightscene.CutSceneEvents.Add(movetoevent);

                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(300, 135), false);
                fightscene.CutSceneEvents.Add(movetoevent);

                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 522, person8);
                fightscene.CutSceneEvents.Add(movetoevent);

                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(695, 135), false);
                fightscene.CutSceneEvents.Add(movetoevent);


                // Each of the nine crowd members gets a targetplayer event with PersonState.flee
                // and 10, in the order they were created.
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.targetplayer, flatbed, PersonState.flee, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.targetplayer, person2, PersonState.flee, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.targetplayer, person3, PersonState.flee, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.targetplayer, person4, PersonState.flee, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.targetplayer, person5, PersonState.flee, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.targetplayer, person6, PersonState.flee, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.targetplayer, person7, PersonState.flee, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.targetplayer, person8, PersonState.flee, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.targetplayer, person9, PersonState.flee, 10);
                fightscene.CutSceneEvents.Add(movetoevent);

                // fadeoutmusic is built with the same argument shape as targetplayer (boss,
                // attack, 10). It comes before the boss's conversation 523 and person8's reply
                // 524.
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, lastboss, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 523, lastboss);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 524, person8);
                fightscene.CutSceneEvents.Add(movetoevent);

                // Wakeups follow a fixed order: the boss with attack, the nine crowd members with
                // flee, then the three waiting persons with attack.
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, lastboss, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, flatbed, PersonState.flee, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.flee, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.flee, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person4, PersonState.flee, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person5, PersonState.flee, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person6, PersonState.flee, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person7, PersonState.flee, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person8, PersonState.flee, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person9, PersonState.flee, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, firstaidperson, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, scientist1, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, femalenurse, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(movetoevent);

                // startbossmusic comes after all wakeups; the else branch adds neither this nor
                // fadeoutmusic.
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, lastboss, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(movetoevent);
                // Both endcutscene events pass (1000, 105) and true, whereas every movetoposition
                // step passes false.
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(movetoevent);
                movetoevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(movetoevent);

                // Player starts are Boundaries[0].y plus 35, 25, 55 and 50, at x 125, 175, 100 and
                // 150. The MoveToOffset values for players 2 to 4 are identical in both branches.
                fightscene.Player1Start = new Vector2(125, fightscene.Boundaries[0].y + 35);
                fightscene.Player2Start = new Vector2(175, fightscene.Boundaries[0].y + 25);
                fightscene.Player3Start = new Vector2(100, fightscene.Boundaries[0].y + 55);
                fightscene.Player4Start = new Vector2(150, fightscene.Boundaries[0].y + 50);

                fightscene.Player2MoveToOffset = new Vector2(-10, -10);
                fightscene.Player3MoveToOffset = new Vector2(-28, 0);
                fightscene.Player4MoveToOffset = new Vector2(-38, -10);
            }
            else
            {
                // The four waiting persons are rebuilt here exactly as in the first branch.
                firstaidperson = new Person(level, fightscene, new Vector2(880f, fightscene.Boundaries[0].y + 20), 71, 900, false, PersonState.waitforrange);
                scientist1 = new Person(level, fightscene, new Vector2(870f, fightscene.Boundaries[0].y + 40), 72, 900, false, PersonState.waitforrange);
                femalenurse = new Person(level, fightscene, new Vector2(880f, fightscene.Boundaries[0].y + 60), 73, 900, false, PersonState.waitforrange);

                fightscene.Persons.Add(firstaidperson);
                fightscene.Persons.Add(scientist1);
                fightscene.Persons.Add(femalenurse);

                femaledoctor = new Person(level, fightscene, new Vector2(9920f, fightscene.Boundaries[0].y + 55), 117, 900, false, PersonState.waitforrange);

                fightscene.Persons.Add(femaledoctor);

                // lastbossb gets the same spawn point, registration, boss fields and left facing
                // as lastboss, so boss changes must be made on both paths.
                lastbossb = new AICharacter(level, fightscene, new Vector2(800, fightscene.Boundaries[0].y + 35), TaskForceMember.lastboss, LogicalGamerIndex.One);
                fightscene.AICharacters.Add(lastbossb);

                fightscene.WhoIsBossAICharacter = lastbossb;
                fightscene.IsBossPerson = false;
                fightscene.IsBossActive = false;
                lastbossb.TurnManually = true;
                lastbossb.FaceLeft();

                fightscene.BossName = "Lady Chop Chop";
                fightscene.ProgressList = new int[5] { 1000, 1200, 1500, 2400, 3000 };
                fightscene.CutSceneTriggerList = new int[3] { 0, 9600, 9999 };

                // The short script goes straight to x 695, plays the boss's conversation 523, then
                // wakes the boss and the three waiting persons with attack.
                movetoeventb = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(695, 135), false);
                fightscene.CutSceneEvents.Add(movetoeventb);

                movetoeventb = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 523, lastbossb);
                fightscene.CutSceneEvents.Add(movetoeventb);

                movetoeventb = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, lastbossb, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(movetoeventb);
                movetoeventb = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, firstaidperson, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(movetoeventb);
                movetoeventb = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, scientist1, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(movetoeventb);
                movetoeventb = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, femalenurse, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(movetoeventb);
                movetoeventb = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(movetoeventb);
                movetoeventb = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(movetoeventb);

                // The y offsets are the same as in the first branch, with each x moved 400 right
                // (525, 575, 500, 550). Players therefore begin 225 to 300 short of the boss at
                // 800.
                fightscene.Player1Start = new Vector2(525, fightscene.Boundaries[0].y + 35);
                fightscene.Player2Start = new Vector2(575, fightscene.Boundaries[0].y + 25);
                fightscene.Player3Start = new Vector2(500, fightscene.Boundaries[0].y + 55);
                fightscene.Player4Start = new Vector2(550, fightscene.Boundaries[0].y + 50);

                fightscene.Player2MoveToOffset = new Vector2(-10, -10);
                fightscene.Player3MoveToOffset = new Vector2(-28, 0);
                fightscene.Player4MoveToOffset = new Vector2(-38, -10);
            }

            // Placed after the branch, so both entry points reset SaveLine and record
            // fightscene.Type in the global continue index.
            fightscene.SaveLine = 0;
            Global.ContinueFightIndex = fightscene.Type;

        }
    }
}
