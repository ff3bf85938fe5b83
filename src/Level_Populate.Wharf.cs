/*
 * Builds the wharf fight scene by filling the shared fightscene object with parallax layers, four
 * boundaries, Person actors, props, an AI character, progress markers, cutscene scripts, player
 * spawn points and first-play tutorials. The method branches on fightscene.EntryPoint: 0 lays out
 * the whole level, with a run of cutscenes ending at the boss, while any other value starts the
 * players near the boss with only the final enemy group and the boss cutscene. Every actor, prop
 * and spawn y position is an offset from Boundaries[0].y, so the boundaries must be added before
 * anything that reads them. Both branches then reach a shared tail that sets the save line and the
 * global continue state.
 */
using System;


using System.Linq;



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



        #region Wharf

        /// <summary>
        /// Expects fightscene.Boundaries to be empty on entry: the code takes Boundaries[0] to be
        /// the first boundary added below, so an existing entry would shift every y position in the
        /// scene.
        /// </summary>
        public void Wharf()

        {

            fightscene.BossCompletesLevel = false;

            fightscene.Background_Name = "none";

            fightscene.backgroundsoundindex1 = 1;

            fightscene.ExperienceMultiplier = 1.0f;



            // One backLayer variable is reused for every layer. Each Layer is added to
            // fightscene.Layers before the variable is reassigned, so the list keeps every
            // instance, in the order they are added.
            Layer backLayer;

            // Across the layers added in order, the fourth argument rises from .95 to .97 and the
            // third rises from 0.2 to 1.0. A layer inserted between two others would fit that
            // pattern by using values between its neighbours'.
            backLayer = new Layer(content, "Graphics/Backgrounds/cliffshorizon", 0.2f, .95f, Color.White, 0, 0, false);

            fightscene.Layers.Add(backLayer);



            backLayer = new Layer(content, "Graphics/Backgrounds/Wharf/city water 2", 0.25f, .96f, Color.White, 0, 0, false);

            fightscene.Layers.Add(backLayer);



            // The two "final water" layers share a texture and every argument except the fifth, 0
            // here and 619 in the next one. Only these two pass the extra 1.0f, 3, .33f arguments.
            // The boats layer passes one extra value, .5f.
            backLayer = new Layer(content, "Graphics/Backgrounds/Wharf/final water", 0.25f, .962f, Color.White, 0, 52, false, 1.0f, 3, .33f);

            fightscene.Layers.Add(backLayer);



            backLayer = new Layer(content, "Graphics/Backgrounds/Wharf/final water", 0.25f, .962f, Color.White, 619, 52, false, 1.0f, 3, .33f);

            fightscene.Layers.Add(backLayer);



            backLayer = new Layer(content, "Graphics/Backgrounds/Wharf/boats", 0.25f, .963f, Color.White, 0, 46, false, .5f);

            fightscene.Layers.Add(backLayer);



            // This is the only layer tinted Color.DarkGray; all the others use Color.White.
            backLayer = new Layer(content, "Graphics/Backgrounds/Wharf/new wharf 2", 0.35f, .965f, Color.DarkGray, 0, 0, false);

            fightscene.Layers.Add(backLayer);



            // The nearest wharf layer uses 1.0f as its third argument, the largest of all the
            // layers.
            Layer backLayer3 = new Layer(content, "Graphics/Backgrounds/Wharf/new wharf", 1.0f, .97f, Color.White, 0, 0, false);

            fightscene.Layers.Add(backLayer3);





            // Boundary sizes are scaled by Backgroundzoom and cast to int, which truncates. With a
            // zoom of 1.5, 107 gives 160 (from 160.5), 195 gives 292 and 2048 gives 3072. bound
            // and bound2 end in (2050 scaled, 1), while bound3 and bound4 end in (1, 165 scaled).
            Boundary bound = new Boundary(0, (int)(107 * fightscene.Backgroundzoom), (int)(2050 * fightscene.Backgroundzoom), 1);

            fightscene.Boundaries.Add(bound);



            Boundary bound2 = new Boundary(0, (int)(195 * fightscene.Backgroundzoom), (int)(2050 * fightscene.Backgroundzoom), 1);

            fightscene.Boundaries.Add(bound2);



            // bound3 sits at x 0 and bound4 at the scaled x 2048. Both start at the scaled y 110
            // and use the same scaled 165, so between them they box the ends of the two long
            // boundaries.
            Boundary bound3 = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), 1, (int)(165 * fightscene.Backgroundzoom));

            fightscene.Boundaries.Add(bound3);



            Boundary bound4 = new Boundary((int)(2048 * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), 1, (int)(165 * fightscene.Backgroundzoom));

            fightscene.Boundaries.Add(bound4);





            // person10 to person12 are reused for several groups. Each instance is added to
            // Persons before its variable is reassigned. Cutscene events built later capture
            // whatever instance the variable holds at that moment, so inserting a new group that
            // reassigns these variables would change which actors the boss cutscene wakes.
            Person person5, person6, person7, person8;

            Person person9, person10, person11, person12, person13;

            // Assigned and used only in the EntryPoint 0 branch.
            AICharacter aicharacter;



            // Only an EntryPoint of exactly 0 builds the full level; every other value takes the
            // shorter else branch.
            if (fightscene.EntryPoint == 0)

            {

                // peeps: 220 

                // two dudes stand together

                person5 = new Person(level, fightscene, new Vector2(220, fightscene.Boundaries[0].y + 25), 1, 299, false, PersonState.waitforrange);

                // The sixth Person argument here, 299, is one less than ProgressList[0] = 300. The
                // later groups follow the same pattern: 749, 949 and 1099 against 750, 950 and
                // 1100. The fifth argument picks values such as 1, 3, 5, 14 and lastboss for
                // different actors.
                person6 = new Person(level, fightscene, new Vector2(240, fightscene.Boundaries[0].y + 40), 1, 299, false, PersonState.waitforrange);

                // dude on the right, facing left

                person7 = new Person(level, fightscene, new Vector2(220, fightscene.Boundaries[0].y + 55), 3, 299, false, PersonState.waitforrange);

                // dude on the left, facing right

                person8 = new Person(level, fightscene, new Vector2(240, fightscene.Boundaries[0].y + 25), 1, 299, false, PersonState.waitforrange);

                // person5, person6 and person7 are the actors the first cutscene later wakes into
                // PersonState.attack.
                fightscene.Persons.Add(person5);

                fightscene.Persons.Add(person6);

                fightscene.Persons.Add(person7);

                fightscene.Persons.Add(person8);



                // making wharf boats

                fightscene.AddObject(new Vector2(520, fightscene.Boundaries[0].y + 10), (int)ObjectType.bollard);

                // AddObject takes the ObjectType cast to int. All four props sit 10 below
                // Boundaries[0].y, between x 520 and 610.
                fightscene.AddObject(new Vector2(550, fightscene.Boundaries[0].y + 10), (int)ObjectType.bollard);

                fightscene.AddObject(new Vector2(580, fightscene.Boundaries[0].y + 10), (int)ObjectType.barrel);

                fightscene.AddObject(new Vector2(610, fightscene.Boundaries[0].y + 10), (int)ObjectType.bucket);



                //standing guy looking left

                person9 = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 25), 1, 299, false, PersonState.waitforrange);

                // person9 is both the subject of conversation 22 and the first actor woken in the
                // first cutscene, so it must be created before those events.
                fightscene.Persons.Add(person9);



                //guy running back and forth 440

                new Person(level, fightscene, new Vector2(440, fightscene.Boundaries[0].y + 25), 148, 749, false, PersonState.waitforrange);



                // The AI character stands at x 440, 10 lower than the Person just above it. It is
                // the actor the second cutscene makes bow, speak (525 and 526) and then flee.
                aicharacter = new AICharacter(level, fightscene, new Vector2(440, fightscene.Boundaries[0].y + 35), TaskForceMember.lastboss, LogicalGamerIndex.One);

                fightscene.AICharacters.Add(aicharacter);

                // TurnManually is set before FaceLeft is called, and FaceLeft is the last call
                // this method makes on the character.
                aicharacter.TurnManually = true;

                aicharacter.FaceLeft();



                //peeps: 600, 625, 620, 640

                // two dudes who fight on the left, facing right, then scatter

                //750

                person10 = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 45), 3, 749, false, PersonState.waitforrange);

                // The 600–625 trio uses 749, one less than ProgressList[1] = 750.
                person11 = new Person(level, fightscene, new Vector2(625, fightscene.Boundaries[0].y + 30), 3, 749, false, PersonState.waitforrange);

                person12 = new Person(level, fightscene, new Vector2(620, fightscene.Boundaries[0].y + 45), 1, 749, false, PersonState.waitforrange);

                fightscene.Persons.Add(person10);

                fightscene.Persons.Add(person11);

                fightscene.Persons.Add(person12);



                // guy walking on their side

                person10 = new Person(level, fightscene, new Vector2(640, fightscene.Boundaries[0].y + 15), 3, 749, false, PersonState.waitforrange);



                // boat destruction fight / peeps: 930, 880

                person11 = new Person(level, fightscene, new Vector2(930, fightscene.Boundaries[0].y + 30), 3, 949, false, PersonState.waitforrange);

                person12 = new Person(level, fightscene, new Vector2(880, fightscene.Boundaries[0].y + 50), 1, 949, false, PersonState.waitforrange);

                // person10 here is still the x 640 walker assigned just before the 930 and 880
                // pair, so all three are added together under 949.
                fightscene.Persons.Add(person10);

                fightscene.Persons.Add(person11);

                fightscene.Persons.Add(person12);



                

                // peeps: 800, 870, 875 duck for cover at the end here with battlement

                person10 = new Person(level, fightscene, new Vector2(800, fightscene.Boundaries[0].y + 15), 1, 949, false, PersonState.waitforrange);

                // The 800–875 group uses 949, the same value as the 930 and 880 pair, which ties
                // both groups to ProgressList[2] = 950.
                person11 = new Person(level, fightscene, new Vector2(870, fightscene.Boundaries[0].y + 30), 3, 949, false, PersonState.waitforrange);

                person12 = new Person(level, fightscene, new Vector2(875, fightscene.Boundaries[0].y + 55), 1, 949, false, PersonState.waitforrange);

                fightscene.Persons.Add(person10);

                fightscene.Persons.Add(person11);

                fightscene.Persons.Add(person12);



                //1000, 1050, and 1025

                person10 = new Person(level, fightscene, new Vector2(1000, fightscene.Boundaries[0].y + 25), 1, 1099, false, PersonState.waitforrange);

                // The 1000–1050 group uses 1099, one less than ProgressList[3] = 1100.
                person11 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 30), 1, 1099, false, PersonState.waitforrange);

                person12 = new Person(level, fightscene, new Vector2(1025, fightscene.Boundaries[0].y + 45), 3, 1099, false, PersonState.waitforrange);

                fightscene.Persons.Add(person10);

                fightscene.Persons.Add(person11);

                fightscene.Persons.Add(person12);



                // This type 5 pair is added together with the x 5225 actor below, which uses 1449
                // rather than 1099.
                person10 = new Person(level, fightscene, new Vector2(1070, fightscene.Boundaries[0].y + 10), 5, 1099, false, PersonState.waitforrange);

                person11 = new Person(level, fightscene, new Vector2(1080, fightscene.Boundaries[0].y + 30), 5, 1099, false, PersonState.waitforrange);



                // conversation before boss peeps: 5225

                person12 = new Person(level, fightscene, new Vector2(5225, fightscene.Boundaries[0].y + 45), 1, 1449, false, PersonState.waitforrange);

                fightscene.Persons.Add(person10);

                fightscene.Persons.Add(person11);

                fightscene.Persons.Add(person12);



                // new lobster explosions, a little faster

                // peeps: 1430, 1450, 1430 

                person10 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 25), 14, 1449, false, PersonState.waitforrange);

                // This type 14 trio is the last value person10 to person12 receive in this branch.
                // The third cutscene's wakeup, fadeoutmusic and startbossmusic events therefore
                // refer to these three.
                person11 = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 30), 14, 1449, false, PersonState.waitforrange);

                person12 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 45), 14, 1449, false, PersonState.waitforrange);

                fightscene.Persons.Add(person10);

                fightscene.Persons.Add(person11);

                fightscene.Persons.Add(person12);





                // peeps: 1400 

                person13 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 25), (int)TaskForceMember.lastboss, 1449, true, PersonState.waitforrange);

                // The boss is the only Person in this branch built with the bool argument set to
                // true and with type (int)TaskForceMember.lastboss.
                fightscene.Persons.Add(person13);

                // Name is read from the constructed boss, so the boss must exist before BossName
                // is set.
                fightscene.BossName = person13.Name;





                // The seven ascending x values begin with the four that the group values above sit
                // one below. The last three, 1536, 2400 and 3000, are reused as the else branch's
                // whole list.
                fightscene.ProgressList = new int[7];

                fightscene.ProgressList[0] = 300;

                fightscene.ProgressList[1] = 750;

                fightscene.ProgressList[2] = 950;

                fightscene.ProgressList[3] = 1100;

                fightscene.ProgressList[4] = 1536;

                fightscene.ProgressList[5] = 2400;

                fightscene.ProgressList[6] = 3000;



                // There are four triggers, and the events below form four groups, each closed by
                // an endcutscene event. 310 precedes the move to x 355, 1210 precedes the move to
                // 1295 near the boss, and 9999 is larger than any x used in this method.
                fightscene.CutSceneTriggerList = new int[4];

                fightscene.CutSceneTriggerList[0] = 0;

                fightscene.CutSceneTriggerList[1] = 310;

                fightscene.CutSceneTriggerList[2] = 1210;

                fightscene.CutSceneTriggerList[3] = 9999;



                // initial conversation, players get up; run to the wharf

                CutSceneEvent cutevent;

                // Each group opens with a movetoposition event. This one uses a y taken from
                // Boundaries[0].y, while the later groups use a fixed 115.
                cutevent = cutevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(80, fightscene.Boundaries[0].y + 15), false);

                fightscene.CutSceneEvents.Add(cutevent);

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 22, person9);

                fightscene.CutSceneEvents.Add(cutevent);

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person9, PersonState.attack, 10);

                fightscene.CutSceneEvents.Add(cutevent);

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person5, PersonState.attack, 10);

                fightscene.CutSceneEvents.Add(cutevent);

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person6, PersonState.attack, 10);

                fightscene.CutSceneEvents.Add(cutevent);

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person7, PersonState.attack, 10);

                fightscene.CutSceneEvents.Add(cutevent);

                // Every endcutscene event in both branches passes the same Vector2(1000, 105) and
                // true.
                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);

                fightscene.CutSceneEvents.Add(cutevent);



                // 2nd cutscene, skinnyman says, run to find zack, he runs off

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(355, 115), false);

                fightscene.CutSceneEvents.Add(cutevent);

                // The bow and the first conversation share 525 and the same aicharacter, and 526
                // follows. The flee wakeup passes 20 where the attack wakeups pass 10.
                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.bow, 525, aicharacter);

                fightscene.CutSceneEvents.Add(cutevent);

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 525, aicharacter);

                fightscene.CutSceneEvents.Add(cutevent);

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 526, aicharacter);

                fightscene.CutSceneEvents.Add(cutevent);

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, aicharacter, PersonState.flee, 20);

                fightscene.CutSceneEvents.Add(cutevent);

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);

                fightscene.CutSceneEvents.Add(cutevent);



                // boss monologue, change the music, the guys fight the boss

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295, 115), false);

                fightscene.CutSceneEvents.Add(cutevent);

                // fadeoutmusic and startbossmusic are built with the same argument shape as a
                // wakeup (person10, attack, 10). They bracket the boss conversation and the four
                // wakeups.
                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, person10, PersonState.attack, 10);

                fightscene.CutSceneEvents.Add(cutevent);

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 21, person13);

                fightscene.CutSceneEvents.Add(cutevent);

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person13, PersonState.attack, 10);

                fightscene.CutSceneEvents.Add(cutevent);

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person10, PersonState.attack, 10);

                fightscene.CutSceneEvents.Add(cutevent);

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person11, PersonState.attack, 10);

                fightscene.CutSceneEvents.Add(cutevent);

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person12, PersonState.attack, 10);

                fightscene.CutSceneEvents.Add(cutevent);

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, person10, PersonState.attack, 10);

                fightscene.CutSceneEvents.Add(cutevent);

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);

                fightscene.CutSceneEvents.Add(cutevent);



                // last icutevent to make sure you get right back from the boss battle

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);

                // This lone endcutscene forms the fourth group, matching CutSceneTriggerList[3] =
                // 9999.
                fightscene.CutSceneEvents.Add(cutevent);



                //

                // PLAYER START POSITIONS

                //



                fightscene.Player1Start = new Vector2(60, fightscene.Boundaries[0].y + 25);

                // Spawn x values of 60, 55, 15 and 10 place all four players left of the first
                // actors at x 200–240.
                fightscene.Player2Start = new Vector2(55, fightscene.Boundaries[0].y + 40);

                fightscene.Player3Start = new Vector2(15, fightscene.Boundaries[0].y + 25);

                fightscene.Player4Start = new Vector2(10, fightscene.Boundaries[0].y + 45);



                //

                // TUTORIALS

                //



                // hack - just for the 1st itime load

                if (Global.playerglobals[0].LevelsBeaten[(int)FightSceneType.Wharf] == 0)

                {

                    // The tutorial setup runs only while player 0's LevelsBeaten entry for Wharf
                    // is 0. The five arrays are parallel and must stay the same length. With
                    // bottomOfHUD at 80, the first two tips appear at (150, 100), trigger at x 450
                    // and 1140 and show for 6 and 5. The third entry is zeroed, with its trigger
                    // at 9999.
                    int bottomOfHUD = BottomOfHUDYPos();

                    fightscene.TutorialTriggerList = new int[3] { 0, 1, 0 };

                    fightscene.TutorialIsLocked = new bool[3] { true, true, true };

                    fightscene.TutorialXPosList = new int[3] { 150, 150, 0 };

                    fightscene.TutorialYPosList = new int[3] { bottomOfHUD + 20, bottomOfHUD + 20, 0 };

                    fightscene.TutorialTriggerXPosList = new int[3] { 450, 1140, 9999 };

                    fightscene.TutorialDisplayTimeList = new float[3] { 6, 5, 5 };

                }

            }

            else // entry point for continue and beat boss

            {

                // The continue branch places only two bollards, at x 120 and 150, and creates no
                // AI character or early groups.
                fightscene.AddObject(new Vector2(120, fightscene.Boundaries[0].y + 10), (int)ObjectType.bollard);

                fightscene.AddObject(new Vector2(150, fightscene.Boundaries[0].y + 10), (int)ObjectType.bollard);



                // This is the same x 5225 actor as in the full branch, again using 1449.
                person12 = new Person(level, fightscene, new Vector2(5225, fightscene.Boundaries[0].y + 45), 1, 1449, false, PersonState.waitforrange);



                fightscene.Persons.Add(person12);



                // This is the same type 14 trio and boss as the full branch, so the boss cutscene
                // below wakes the same kinds of actors.
                person10 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 25), 14, 1449, false, PersonState.waitforrange);

                person11 = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 30), 14, 1449, false, PersonState.waitforrange);

                person12 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 45), 14, 1449, false, PersonState.waitforrange);



                fightscene.Persons.Add(person10);

                fightscene.Persons.Add(person11);

                fightscene.Persons.Add(person12);



                person13 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 25), (int)TaskForceMember.lastboss, 1449, true, PersonState.waitforrange);

                fightscene.Persons.Add(person13);

                fightscene.BossName = person13.Name;



                // The list keeps only the last three progress values of the full branch.
                fightscene.ProgressList = new int[3];

                fightscene.ProgressList[0] = 1536;

                fightscene.ProgressList[1] = 2400;

                fightscene.ProgressList[2] = 3000;



                // Two triggers match the two event groups below: the boss group and the closing
                // endcutscene.
                fightscene.CutSceneTriggerList = new int[2];

                fightscene.CutSceneTriggerList[0] = 0;

                fightscene.CutSceneTriggerList[1] = 9999;



                CutSceneEvent cutevent;

                // This is the full branch's boss cutscene without the fadeoutmusic and
                // startbossmusic events.
                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295, 115), false);

                fightscene.CutSceneEvents.Add(cutevent);

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 21, person13);

                fightscene.CutSceneEvents.Add(cutevent);

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person13, PersonState.attack, 10);

                fightscene.CutSceneEvents.Add(cutevent);



                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person10, PersonState.attack, 10);

                fightscene.CutSceneEvents.Add(cutevent);

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person11, PersonState.attack, 10);

                fightscene.CutSceneEvents.Add(cutevent);

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person12, PersonState.attack, 10);

                fightscene.CutSceneEvents.Add(cutevent);



                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);

                fightscene.CutSceneEvents.Add(cutevent);



                // last icutevent to make sure you get right back from the boss battle

                cutevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);

                fightscene.CutSceneEvents.Add(cutevent);





                // The other spawns are offsets from Player1Start. With Boundaries[0].y at 107,
                // player 1 is at (1211, 132), player 2 at (1211, 152), player 3 at (1191, 132) and
                // player 4 at (1191, 152). x 1211 lies just past the full branch's 1210 trigger.
                fightscene.Player1Start = new Vector2(1211, fightscene.Boundaries[0].y + 25);

                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);

                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);

                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);

            }



            //

            // Remaining Level Settings

            //



            fightscene.SaveLine = 1245;



            // Both entry points reach this code. SaveLine 1245 lies beyond the continue spawn at
            // 1211. The scene's Type is then recorded in Global.ContinueFightIndex, and
            // Global.StartFightScene is cleared.
            Global.ContinueFightIndex = fightscene.Type;

            Global.StartFightScene = false;

        }

        #endregion

    }

}
