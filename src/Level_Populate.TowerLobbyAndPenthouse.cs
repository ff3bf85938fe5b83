/*
 * Builds two tower stages by writing settings, scenery, walls, enemies and scripted cutscenes onto
 * the shared fightscene and level objects. Each method sets scene-wide values first, then adds
 * background images, then boundaries. After that it places enemies and cutscene events whose y
 * positions are read from fightscene.Boundaries[0], so the boundaries must come first. Both end by
 * storing SaveLine and copying fightscene.Type into Global.ContinueFightIndex. TowerPenthouse also
 * branches on fightscene.EntryPoint: value 0 builds the whole stage, and any other value builds
 * only the boss encounter.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
    /// <summary>
    /// This class creates a new level, uses the level class.
    /// </summary>
    partial class Level_Populate
    {
    //---------------------------------------------
    //
    //              TOWER
    //
    //--------------------------------------------
		
	public void TowerLobby()
    {
        // Settings are written straight onto fightscene and level before anything is added.
        // ContinueEntryPoint is reset to 0 here every time, whereas TowerPenthouse resets it only
        // on its EntryPoint 0 path.
        Global.ContinueEntryPoint = 0;
        fightscene.CarryOverTime = true;
        fightscene.backgroundsoundindex1 = 5;
        fightscene.Background_Name = "none";
        fightscene.ExperienceMultiplier = 2.5f;
        fightscene.CarryOverLife = true;
        level.FreeZoom = 5.0f;
        fightscene.CameraOffsetY = 90;


        Color sky = new Color(255, 255, 255);

        BackgroundImage backgroundimage;
        // Five copies of the same 558-wide source region sit at x -448, 109, 667, 1224 and 1780,
        // so the strip runs from -448 to 1780 + 558 = 2338. Neighbouring offsets differ by 556 to
        // 558, so at scale 1.0 each copy meets or slightly overlaps the one before it.
        backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Tower/tower lobby 3", new Vector2(-448, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), sky, (0.0f), new Vector2(0.0f, 0.0f), 1.0f, SpriteEffects.None, 9999);
        fightscene.BackgroundImages.Add(backgroundimage);

        backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Tower/tower lobby 3", new Vector2(109, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), sky, (0.0f), new Vector2(0.0f, 0.0f), 1.0f, SpriteEffects.None, 9999);
        fightscene.BackgroundImages.Add(backgroundimage);
        
        backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Tower/tower lobby 3", new Vector2(667, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), sky, (0.0f), new Vector2(0.0f, 0.0f), 1.0f, SpriteEffects.None, 9999);
        fightscene.BackgroundImages.Add(backgroundimage);

        backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Tower/tower lobby 3", new Vector2(1224, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), sky, (0.0f), new Vector2(0.0f, 0.0f), 1.0f, SpriteEffects.None, 9999);
        fightscene.BackgroundImages.Add(backgroundimage);

        backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Tower/tower lobby 3", new Vector2(1780, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), sky, (0.0f), new Vector2(0.0f, 0.0f), 1.0f, SpriteEffects.None, 9999);
        fightscene.BackgroundImages.Add(backgroundimage);
        
        // x takes 200, 450, 700 and so on up to 1950, which places eight objects of kind 19 at y
        // 120; the next value, 2200, fails the x < 2000 test.
        for(float x = 200; x < 2000; x+= 250)
            fightscene.AddObject(new Vector2(x,120), 19);

        // This object and the door below share x 1270, and their y values differ only by 0.01.
        fightscene.AddObject(new Vector2(1270,114.34f), 106);

        fightscene.AddDoorToNewLevel(new Vector2(1270,114.35f), 105, 97, 0, false);

        //Boundary
        Boundary boundary = new Boundary(0, (int)(148 * fightscene.Backgroundzoom), (int)(2000*fightscene.Backgroundzoom), 1);
        // Every boundary coordinate is multiplied by fightscene.Backgroundzoom and truncated by
        // the int cast, so with a zoom of 1.5 the line at 148 lands at 222 and the 2000 span
        // becomes 3000. The first boundary added becomes Boundaries[0], whose y is the base for
        // every Person and cutscene position below. It must therefore stay first and be added
        // before them.
        fightscene.Boundaries.Add(boundary);
        Boundary boundary1 = new Boundary(0, (int)(214 * fightscene.Backgroundzoom), (int)(2000*fightscene.Backgroundzoom), 1);
        fightscene.Boundaries.Add(boundary1);

        // Here the third and fourth arguments are the other way round from the two above (1 and
        // then a long span). These two therefore close the ends at x 0 and at 2000 times the zoom
        // instead of running along the floor.
        Boundary boundary2 = new Boundary(0, (int)(175 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
        fightscene.Boundaries.Add(boundary2);
        Boundary boundary3 = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(151 * fightscene.Backgroundzoom), 1, (int)(180 * fightscene.Backgroundzoom));
        fightscene.Boundaries.Add(boundary3);

        AICharacter leader;
        // The leader's y is read from Boundaries[0].y, like every actor below. The object is kept
        // in a local so that the bow, conversation and wakeup events further down can target it.
        // TurnManually is set before FaceLeft is called.
        leader = new AICharacter(level, fightscene, new Vector2(220,fightscene.Boundaries[0].y + 25), TaskForceMember.lastboss, LogicalGamerIndex.One);
        fightscene.AICharacters.Add(leader);
        leader.TurnManually = true;
        leader.FaceLeft();

        Person person;

        // Enemies come in groups of three that share one fourth-argument value (349, 499, 699,
        // 799, 999). Each y is Boundaries[0].y plus 10 to 30, which spreads a group in depth.
        // Persons built without the last argument use the overload that takes no PersonState,
        // unlike their waitforrange neighbours.
        person =  new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 25), 61, 349, false, PersonState.waitforrange);
        Person person1 = new Person(level, fightscene, new Vector2(340, fightscene.Boundaries[0].y + 30), 61, 349, false, PersonState.waitforrange);
        Person person2 = new Person(level, fightscene, new Vector2(330, fightscene.Boundaries[0].y + 15), 61, 349, false, PersonState.waitforrange);
        fightscene.Persons.Add(person);
        fightscene.Persons.Add(person1);
        fightscene.Persons.Add(person2);

        // The three locals are reused for each group. The Persons list already holds the earlier
        // objects, so reassigning person, person1 and person2 leaves those objects in the list
        // unchanged.
        person =  new Person(level, fightscene, new Vector2(360, fightscene.Boundaries[0].y + 25), 61, 349, false, PersonState.waitforrange);
        person1 = new Person(level, fightscene, new Vector2(380, fightscene.Boundaries[0].y + 30), 61, 349, false, PersonState.waitforrange);
        person2 = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 15), 61, 349, false, PersonState.waitforrange);
        fightscene.Persons.Add(person);
        fightscene.Persons.Add(person1);
        fightscene.Persons.Add(person2);

        person =  new Person(level, fightscene, new Vector2(440, fightscene.Boundaries[0].y + 25), 61, 499, false);
        person1 = new Person(level, fightscene, new Vector2(480, fightscene.Boundaries[0].y + 30), 33, 499, false, PersonState.waitforrange);
        person2 = new Person(level, fightscene, new Vector2(440, fightscene.Boundaries[0].y + 15), 61, 499, false);
        fightscene.Persons.Add(person);
        fightscene.Persons.Add(person1);
        fightscene.Persons.Add(person2);

        person =  new Person(level, fightscene, new Vector2(470, fightscene.Boundaries[0].y + 25), 61, 499, false);
        person1 = new Person(level, fightscene, new Vector2(480, fightscene.Boundaries[0].y + 30), 61, 499, false, PersonState.waitforrange);
        person2 = new Person(level, fightscene, new Vector2(470, fightscene.Boundaries[0].y + 15), 61, 499, false);
        fightscene.Persons.Add(person);
        fightscene.Persons.Add(person1);
        fightscene.Persons.Add(person2);

        person =  new Person(level, fightscene, new Vector2(620, fightscene.Boundaries[0].y + 15), 61, 699, false, PersonState.waitforrange);
        person1 = new Person(level, fightscene, new Vector2(620, fightscene.Boundaries[0].y + 10), 33, 699, false, PersonState.waitforrange);
        person2 = new Person(level, fightscene, new Vector2(625, fightscene.Boundaries[0].y + 25), 61, 699, false);
        fightscene.Persons.Add(person);
        fightscene.Persons.Add(person1);
        fightscene.Persons.Add(person2);

        person =  new Person(level, fightscene, new Vector2(670, fightscene.Boundaries[0].y + 15), 61, 699, false, PersonState.waitforrange);
        person1 = new Person(level, fightscene, new Vector2(680, fightscene.Boundaries[0].y + 10), 61, 699, false, PersonState.waitforrange);
        person2 = new Person(level, fightscene, new Vector2(625, fightscene.Boundaries[0].y + 25), 61, 699, false, PersonState.waitforrange);
        fightscene.Persons.Add(person);
        fightscene.Persons.Add(person1);
        fightscene.Persons.Add(person2);

        person =  new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 25), 61, 799, false);
        person1 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 30), 61, 799, false);
        person2 = new Person(level, fightscene, new Vector2(785, fightscene.Boundaries[0].y + 15), 61, 799, false, PersonState.waitforrange);
        fightscene.Persons.Add(person);
        fightscene.Persons.Add(person1);
        fightscene.Persons.Add(person2);

        person =  new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 25), 61, 999, false);
        person1 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 30), 61, 999, false);
        person2 = new Person(level, fightscene, new Vector2(985, fightscene.Boundaries[0].y + 15), 61, 999, false, PersonState.waitforrange);
        fightscene.Persons.Add(person);
        fightscene.Persons.Add(person1);
        fightscene.Persons.Add(person2);

        // The last group passes 60 instead of 61 as the third argument but keeps the 999 value of
        // the group before it.
        person =  new Person(level, fightscene, new Vector2(920, fightscene.Boundaries[0].y + 25), 60, 999, false);
        person1 = new Person(level, fightscene, new Vector2(930, fightscene.Boundaries[0].y + 30), 60, 999, false);
        person2 = new Person(level, fightscene, new Vector2(945, fightscene.Boundaries[0].y + 15), 60, 999, false, PersonState.waitforrange);
        fightscene.Persons.Add(person);
        fightscene.Persons.Add(person1);
        fightscene.Persons.Add(person2);
        
        // Starts are fixed coordinates here, not derived from Boundaries[0].y as in the
        // penthouse's shortened path. Each start is 30 further left, from 130 down to 40, and y
        // alternates between 130 and 140.
        fightscene.Player1Start = new Vector2(130, 130);
        fightscene.Player2Start = new Vector2(100, 140);
        fightscene.Player3Start = new Vector2(70, 130);
        fightscene.Player4Start = new Vector2(40, 140);

        // Only players 2 to 4 get an offset; Player1MoveToOffset is not set in this method.
        fightscene.Player2MoveToOffset = new Vector2(-10, -10);
        fightscene.Player3MoveToOffset = new Vector2(-28, 10);
        fightscene.Player4MoveToOffset = new Vector2(-38, -10);
	
		// Eight progress values are set, with 1500 appearing twice in a row; the lobby has three
		// cutscene triggers, the last being 9999.
		fightscene.ProgressList = new int[] {400, 600, 800, 1200, 1500, 1500, 2400, 3000};
        fightscene.CutSceneTriggerList = new int[]{10, 1610, 9999};

        CutSceneEvent cutsceneevent;
        // Cutscene events are appended in the order listed, and that list order is the only
        // ordering given to them here. The same leader object is passed to the bow, conversation
        // and wakeup events, and 528 is given to both bow and conversation. Two identical
        // endcutscene events close the list, the same pair both penthouse scripts use.
        cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(160, fightscene.Boundaries[0].y + 25), false);
        fightscene.CutSceneEvents.Add(cutsceneevent);
        cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.bow, 528, leader);
        fightscene.CutSceneEvents.Add(cutsceneevent);
        cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 528, leader);
        fightscene.CutSceneEvents.Add(cutsceneevent);
        cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, leader, PersonState.flee, 20);
        fightscene.CutSceneEvents.Add(cutsceneevent);
        cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
        fightscene.CutSceneEvents.Add(cutsceneevent);
        cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
        fightscene.CutSceneEvents.Add(cutsceneevent);

        // SaveLine is 0 here, against 1315 in the penthouse. Recording fightscene.Type in
        // Global.ContinueFightIndex is the final step, after all content and scripts are in place.
        fightscene.SaveLine = 0;
        Global.ContinueFightIndex = fightscene.Type;
    }
	
	/// <summary>
	/// Sets up a dark-tinted penthouse with two parallax layers, a tiled floor, a row of windows
	/// and a door, then picks its enemies by fightscene.EntryPoint. Value 0 builds five waves
	/// before the boss. Any other value builds only the boss, its guards and one distant enemy,
	/// with player starts placed beside them and a shorter cutscene script.
	/// </summary>
	public void TowerPenthouse()
    {
        fightscene.CarryOverTime = true;
        level.FreeZoom = 5.0f;
        fightscene.Background_Name = "none";

        Color sky = new Color(25, 25, 25);
        // The scenery colour and PlayerTint are both near-black, and the player tint is slightly
        // darker (15 against 25 per channel).
        fightscene.PlayerTint = new Color(15, 15, 15);
        fightscene.CarryOverLife = true;
        fightscene.ExperienceMultiplier = 2.5f;
        fightscene.BossCompletesLevel = false;

        Layer layer = new Layer(content, "Graphics/Backgrounds/cliffshorizon", 0.2f, 0.95f, Color.White, 0, 0, false);
        fightscene.Layers.Add(layer);
        
        Layer layer1 = new Layer(content, "Graphics/Backgrounds/Wharf/city water 2", 0.25f, 0.96f, Color.White, 0, 0, false);
        fightscene.Layers.Add(layer1);

        BackgroundImage backgroundimage;
        // The outer loop has no braces, so its body is the whole inner loop. j steps from 0 to
        // 2280 by 60, giving 39 columns, and i steps from 70.5 to 280.5 by 30, giving 8 rows, for
        // 312 tiles. The 80 by 40 source drawn at scale 0.75 becomes 60 by 30, exactly the step
        // sizes, so the tiles meet with no gap or overlap.
        for (float j = 0; j < 2300; j += 60)
        for (float i = 70.5f; i < 300; i += 30)
          {                          
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Laundromat/tiles", new Vector2(j, i), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), sky, (0.0f), new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.10f);
            fightscene.BackgroundImages.Add(backgroundimage);            
          }

        // j takes 0, 165 and 330. A 220-wide window at scale 0.75 is 165 wide, matching the step,
        // and each window gets an extra 10-wide slice of the same texture at j + 105. The next
        // loop starts at 495 = 330 + 165, so the row continues without a break.
        for (float j = 0; j < 400; j += 165)
        {
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Tower/dark window", new Vector2(j, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 220, 110), sky, (0.0f), new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.11f);
            fightscene.BackgroundImages.Add(backgroundimage); 
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Tower/dark window", new Vector2(j + 105, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 10, 110), sky, (0.0f), new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.11f);
            fightscene.BackgroundImages.Add(backgroundimage); 
        }
        // j runs from 495 to 2145, which is 11 windows; the next value, 2310, fails the j < 2300
        // test.
        for (float j = 495; j < 2300; j += 165)
        {
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Tower/dark window", new Vector2(j, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 220, 110), sky, (0.0f), new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.11f);
            fightscene.BackgroundImages.Add(backgroundimage); 
        }

        // Fifteen 10-wide slices are placed from 1500 to 1598. At scale 0.75 each covers 7.5 units
        // while the step is 7, so neighbours overlap by 0.5 and form a solid band. The door below
        // is placed at x 1510, inside that band.
        for (float j = 1500; j < 1600; j += 7)
        {
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Tower/dark window", new Vector2(j, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 10, 110), sky, (0.0f), new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.11f);
            fightscene.BackgroundImages.Add(backgroundimage); 
        }
                           
        fightscene.AddDoorToNewLevel(new Vector2(1510,80), 105, 98, 0, true);

        //Boundary        
        Boundary boundary = new Boundary(0, (int)(102 * fightscene.Backgroundzoom), (int)(2800 * fightscene.Backgroundzoom), 1);
        // The layout matches the lobby's: floor lines at 102 and 195, end pieces at x 0 and 2800
        // starting at 40 with span 265, all scaled by Backgroundzoom. Boundaries[0] again supplies
        // the y base for every enemy.
        fightscene.Boundaries.Add(boundary);
        Boundary boundary1 = new Boundary(0, (int)(195 * fightscene.Backgroundzoom), (int)(2800 * fightscene.Backgroundzoom), 1);
        fightscene.Boundaries.Add(boundary1);

        Boundary boundary2 = new Boundary(0, (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
        fightscene.Boundaries.Add(boundary2);
        Boundary boundary3 = new Boundary((int)(2800 * fightscene.Backgroundzoom), (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
        fightscene.Boundaries.Add(boundary3);

        Person person; Person person1; Person person2;

        // Only this path resets Global.ContinueEntryPoint, so any other entry point keeps whatever
        // value it already holds.
        if (fightscene.EntryPoint == 0)
        {
            Global.ContinueEntryPoint = 0;
        
            //1
            person = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 55), 113, 359, false);
            // Waves 1 to 5 all use 113 as the third argument. Their fourth values are 359, 649,
            // 999 and 1299, with waves 4 and 5 sharing 1299.
            person1 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 10), 113, 359, false);
            person2 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 45), 113, 359, false);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            //2
            person = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 55), 113, 649, false, PersonState.waitforrange);
            person1 = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 10), 113, 649, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 45), 113, 649, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            //3
            person = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 55), 113, 999, false);
            person1 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 30), 113, 999, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 45), 113, 999, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            //4
            person = new Person(level, fightscene, new Vector2(1200, fightscene.Boundaries[0].y + 55), 113, 1299, false);
            person1 = new Person(level, fightscene, new Vector2(1250, fightscene.Boundaries[0].y + 30), 113, 1299, false);
            person2 = new Person(level, fightscene, new Vector2(1225, fightscene.Boundaries[0].y + 15), 113, 1299, false);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            //5
            person = new Person(level, fightscene, new Vector2(-100, fightscene.Boundaries[0].y + 55), 113, 1299, false);
            // Wave 5 starts at x -100 to -150, left of the end boundary at x 0.
            person1 = new Person(level, fightscene, new Vector2(-150, fightscene.Boundaries[0].y + 30), 113, 1299, false);
            person2 = new Person(level, fightscene, new Vector2(-125, fightscene.Boundaries[0].y + 15), 113, 1299, false);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            // This lone enemy sits at x 9925, which is past the right end at 2800 times the zoom
            // for any Backgroundzoom under about 3.54. It shares 114 and 1499 with the boss.
            person2 = new Person(level, fightscene, new Vector2(9925, fightscene.Boundaries[0].y + 15), 114, 1499, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2);
            
            //7
            Person boss = new Person(level, fightscene, new Vector2(1450, 115), 114, 1499, true);
            // In each branch the boss is the only Person built with true. Its Name is copied to
            // BossName straight after it is added.
            fightscene.Persons.Add(boss);
            fightscene.BossName = boss.Name;
            // The three guards reuse person, person1 and person2 one last time. The cutscene
            // events below capture these guard objects, so moving the cutscene block above this
            // point would make them target the wave 5 enemies instead.
            person = new Person(level, fightscene, new Vector2(1485, fightscene.Boundaries[0].y + 55), 113, 1499, false, PersonState.waitforrange);
            person1 = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 30), 113, 1499, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(1485, fightscene.Boundaries[0].y + 15), 113, 1499, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            // This path sets seven progress values; the other path keeps only the last three
            // (1530, 2400, 3000).
            fightscene.ProgressList = new int[] {360, 650, 1050, 1300, 1530, 2400, 3000};
            fightscene.CutSceneTriggerList = new int[]{1310, 9999};

            CutSceneEvent cutsceneevent; 
            // This script adds fadeoutmusic before the conversation and startbossmusic after the
            // wakeups, and both are given the guard held in person. The other entry path runs the
            // same script without those two events.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1345, 115), false);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, person, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 513, boss);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            // The boss and each guard get their own wakeup into attack, with 10 passed every time.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, person, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);
        }
        else
        {
            // The boss setup is the same as in the 0 path, including the distant enemy at 9925,
            // but waves 1 to 5 are left out.
            person2 = new Person(level, fightscene, new Vector2(9925, fightscene.Boundaries[0].y + 15), 114, 1499, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2);
            
            //7
            Person boss = new Person(level, fightscene, new Vector2(1450, 115), 114, 1499, true);
            fightscene.Persons.Add(boss);
            fightscene.BossName = boss.Name;
            person = new Person(level, fightscene, new Vector2(1485, fightscene.Boundaries[0].y + 55), 113, 1499, false, PersonState.waitforrange);
            person1 = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 30), 113, 1499, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(1485, fightscene.Boundaries[0].y + 15), 113, 1499, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            fightscene.ProgressList = new int[] {1530, 2400, 3000};
            // The first trigger here is 0 instead of the 1310 used on the full path.
            fightscene.CutSceneTriggerList = new int[]{0, 9999};

            // Player1 starts at x 1315, short of the boss at 1450, with y equal to Boundaries[0].y
            // + 35, and the other players are offset from it. If Boundaries[0].y is 102, the
            // starts are (1315, 137), (1315, 157), (1295, 137) and (1295, 157).
            fightscene.Player1Start = new Vector2(1315, fightscene.Boundaries[0].y + 35);
            fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
            fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
            fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);

            //finale
            CutSceneEvent cutsceneevent; 
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1345, 115), false);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 513, boss);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);
        }

        // SaveLine is set after both branches and equals 1315, Player1's x on the shortened path.
        fightscene.SaveLine = 1315;
        Global.ContinueFightIndex = fightscene.Type;
    }		
     

    }
}
