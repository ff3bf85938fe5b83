/*
 * Sets up a beach battle scene on the shared fightscene and level objects. It sets scene
 * parameters, stacks background sprite strips, adds four boundaries scaled by Backgroundzoom,
 * places scenery by numeric id, and spawns persons. It then fills the tutorial, progress and
 * cut-scene tables and sets the player start points. The order of steps matters: every person,
 * cut-scene point and player start reads Boundaries[0].y, so the boundaries must already be in the
 * list. Cut-scene events hold whichever Person object a variable refers to when the event is
 * built, not every person created under that name.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {

        public void Helicopters()
        {

            // Scene-wide settings are assigned before any content is added, so later lines that
            // read fightscene state, such as Backgroundzoom, see the scene as configured for this
            // level.
            fightscene.backgroundsoundindex1 = 7;
            fightscene.ExperienceMultiplier = 3.0f;
            fightscene.Background_Name = "none";
            level.FreeZoom = 3.0f;
            fightscene.CameraOffsetY = 50;

            fightscene.CanConvert = false;

            // The level completes after 210 kills, independent of how many persons are placed
            // below.
            fightscene.KillsToComplete = 210;
            // The sky strip is the only image that passes a 3000×250 rectangle with a 1×250 source
            // rectangle. The other images pass an empty rectangle in that slot instead. Its last
            // argument, 0.9, is far below the 9 and 9995-range values used by the sun and the
            // beach.
            fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/Construction Site/orangesunset", new Vector2(0, 0), new Rectangle(0, 0, 3000, 250), new Rectangle(0, 0, 1, 250), Color.White, 0, new Vector2(0, 0), 1, SpriteEffects.None, 0.9f)); //background low            
            fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/Construction Site/sun", new Vector2(200, 120), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 47, 45), Color.White, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9)); //sun
            
            // beach_x is the horizontal position of the current column of beach strips, and
            // zfactor is added to each strip's last argument so each column gets a distinct value.
            float beach_x = 0;
            float zfactor = 0;
            // The loop runs for beach_x = 0, 180, 360 … 1620, ten columns in all, adding six
            // strips per column (60 images). At 1800 the condition fails. Column k uses 9995.20 +
            // 0.1·k for most strips, so column 3 gets about 9995.50.
            while (beach_x < 1800)
            {
                fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(beach_x, 145), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 250, 85), Color.SaddleBrown, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9995.20f + zfactor)); //beach top
                // This middle strip alone is shifted 10 units left of the column position. It
                // samples the lower part of the texture (source y from 35, height 50), as do the
                // next four strips.
                fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(beach_x - 10, 225), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.SaddleBrown, 0, new Vector2(0, 0), 0.75f, SpriteEffects.FlipVertically, 9995.20f + zfactor)); //beach middle
                // This strip uses 9995.30 rather than 9995.20, so within a column its value is 0.1
                // higher than its neighbours. That equals the base value of the next column,
                // subject to float rounding.
                fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(beach_x, 195), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.SaddleBrown, 0, new Vector2(0, 0), 0.75f, SpriteEffects.FlipHorizontally, 9995.30f + zfactor)); //beach top2
                // The grey, grey and red strips at y 245, 270 and 325 reuse the same lower texture
                // slice with different tint colours to build the lower bands.
                fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(beach_x, 245), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.DarkGray, 0, new Vector2(0, 0), 0.75f, SpriteEffects.FlipVertically, 9995.20f + zfactor)); //beach middle grey
                fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(beach_x, 270), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.DarkGray, 0, new Vector2(0, 0), 0.75f, SpriteEffects.FlipVertically, 9995.20f + zfactor)); //beach middle grey
                fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(beach_x, 325), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.Red, 0, new Vector2(0, 0), 0.75f, SpriteEffects.FlipVertically, 9995.20f + zfactor)); //beach middle red
                
                // The step of 180 is smaller than the 250-wide source rectangle, so neighbouring
                // columns' source areas overlap in width.
                beach_x += 180;
                // zfactor accumulates in float steps of 0.10, so later values carry small rounding
                // error rather than exact tenths.
                zfactor += 0.10f;
            }
            
            //level boundaries            
            Boundary boundary0 = new Boundary(0, (int)(230 * fightscene.Backgroundzoom), (int)(5000 * fightscene.Backgroundzoom), 1); //top edge
            // Every boundary coordinate is multiplied by Backgroundzoom and truncated to int. For
            // example, a zoom of 1.5 would turn 230 into 345 and 5000 into 7500. The horizontal
            // edges pass 1 as the fourth argument and the vertical edges pass 1 as the third.
            fightscene.Boundaries.Add(boundary0);
            Boundary boundary1 = new Boundary(0, (int)(340 * fightscene.Backgroundzoom), (int)(5000 * fightscene.Backgroundzoom), 1); //bottom edge
            // The top and bottom edges sit at 230 and 340 before scaling, giving a band 110 units
            // tall.
            fightscene.Boundaries.Add(boundary1);
            Boundary boundary2 = new Boundary(0, (int)(80 * fightscene.Backgroundzoom), 1, (int)(1295 * fightscene.Backgroundzoom)); //left edge
            // The left edge is at x 0, so persons placed at negative x below start outside it.
            fightscene.Boundaries.Add(boundary2);
            // The right edge sits at x 2000 before scaling with a height of 295, while the left
            // edge uses a height of 1295.
            Boundary boundary3 = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(80 * fightscene.Backgroundzoom), 1, (int)(295 * fightscene.Backgroundzoom)); //right edge
            fightscene.Boundaries.Add(boundary3);
            
            //environment objects            
            fightscene.AddObject(new Vector2(3200, 120), 176);
            // Each AddObject call passes a position and a numeric object id. Ids 176 and 177 are
            // repeated along the level at varying x and small y offsets, and some positions lie
            // past the scaled right edge.
            fightscene.AddObject(new Vector2(1200, 120), 176);
            fightscene.AddObject(new Vector2(2200, 125), 176);
            fightscene.AddObject(new Vector2(2900, 110), 176);
            fightscene.AddObject(new Vector2(200, 80), 177);
            fightscene.AddObject(new Vector2(700, 70), 177);
            fightscene.AddObject(new Vector2(900, 60), 177);
            fightscene.AddObject(new Vector2(1100, 65), 177);
            fightscene.AddObject(new Vector2(1200, 88), 177);
            fightscene.AddObject(new Vector2(1400, 77), 177);
            fightscene.AddObject(new Vector2(1600, 66), 177);
            fightscene.AddObject(new Vector2(1900, 88), 177);
            fightscene.AddObject(new Vector2(2000, 67), 177);
            fightscene.AddObject(new Vector2(2300, 77), 177);
            fightscene.AddObject(new Vector2(2400, 66), 177);
            fightscene.AddObject(new Vector2(2700, 88), 177);
            fightscene.AddObject(new Vector2(2900, 67), 177);
            // Id 178 objects are marked as cars in the trailing comments and spread from x 230 to
            // 2770.
            fightscene.AddObject(new Vector2(230, 120), 178); //car
            fightscene.AddObject(new Vector2(450, 110), 178); //car
            fightscene.AddObject(new Vector2(860, 137), 178); //car
            fightscene.AddObject(new Vector2(1321, 95), 178); //car
            fightscene.AddObject(new Vector2(999, 88), 178); //car
            fightscene.AddObject(new Vector2(1420, 98), 178); //car
            fightscene.AddObject(new Vector2(1700, 126), 178); //car
            fightscene.AddObject(new Vector2(1800, 138), 178); //car
            fightscene.AddObject(new Vector2(2100, 117), 178); //car
            fightscene.AddObject(new Vector2(2200, 127), 178); //car
            fightscene.AddObject(new Vector2(2400, 96), 178); //car
            fightscene.AddObject(new Vector2(2555, 136), 178); //car
            fightscene.AddObject(new Vector2(2770, 97), 178); //car

            // The ids from 55 to 62 place beach figures and props by their trailing comments,
            // clustered mostly between x 150 and 1219.
            fightscene.AddObject(new Vector2(435, 255), 57); //umbrella child
            fightscene.AddObject(new Vector2(420, 232), 58); //umbrella adult
            fightscene.AddObject(new Vector2(150, 180), 55); //snowboarder
            fightscene.AddObject(new Vector2(290, 220), 56); //surfer
            fightscene.AddObject(new Vector2(623, 235), 59); //fangirl
            fightscene.AddObject(new Vector2(660, 235), 55); //snowboarder
            fightscene.AddObject(new Vector2(694, 235), 56); //surfer
            fightscene.AddObject(new Vector2(881, 235), 57); //umbrella child
            fightscene.AddObject(new Vector2(823, 235), 59); //fangirl
            fightscene.AddObject(new Vector2(669, 157), 60); //firefighter
            fightscene.AddObject(new Vector2(719, 153), 61); //firefighter
            fightscene.AddObject(new Vector2(819, 223), 62); //beach towel
            fightscene.AddObject(new Vector2(319, 243), 62); //beach towel
            fightscene.AddObject(new Vector2(519, 173), 62); //beach towel
            fightscene.AddObject(new Vector2(619, 183), 62); //beach towel
            fightscene.AddObject(new Vector2(819, 223), 62); //beach towel
            fightscene.AddObject(new Vector2(919, 183), 62); //beach towel
            fightscene.AddObject(new Vector2(1219, 213), 62); //beach towel
           

            //security gate
            Person person1 = new Person(level, fightscene, new Vector2(-240, fightscene.Boundaries[0].y + 25), 67, 9149, false, PersonState.waitforrange); //cop with gun
            // These persons are positioned relative to the top boundary's y, so moving that
            // boundary moves them too. The full constructor form passes a type id, a number,
            // false, and the starting state waitforrange.
            Person person2 = new Person(level, fightscene, new Vector2(-260, fightscene.Boundaries[0].y + 30), 67, 9149, false, PersonState.waitforrange); //cop with gun
            Person person3 = new Person(level, fightscene, new Vector2(-250, fightscene.Boundaries[0].y + 45), 67, 9149, false, PersonState.waitforrange); //cop with gun
            // Persons are added to the scene list right after construction. The same objects are
            // later named in cut-scene wakeup events through these variables.
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            // Type id 68 is used for the swat figures, both here at the gate and further along the
            // level.
            Person person4 = new Person(level, fightscene, new Vector2(-310, fightscene.Boundaries[0].y + 35), 68, 9149, false, PersonState.waitforrange); //swat
            Person person5 = new Person(level, fightscene, new Vector2(-320, fightscene.Boundaries[0].y + 60), 68, 9149, false, PersonState.waitforrange); //swat
            Person person6 = new Person(level, fightscene, new Vector2(-330, fightscene.Boundaries[0].y + 45), 68, 9149, false, PersonState.waitforrange); //swat
            fightscene.Persons.Add(person4);
            fightscene.Persons.Add(person5);
            fightscene.Persons.Add(person6);

            // person1 to person9 all start at negative x between −330 and −200. All nine are woken
            // into attack by the cut scene.
            Person person7 = new Person(level, fightscene, new Vector2(-200, fightscene.Boundaries[0].y + 25), 67, 9149, false, PersonState.waitforrange); //cop with gun
            Person person8 = new Person(level, fightscene, new Vector2(-210, fightscene.Boundaries[0].y + 65), 67, 9149, false, PersonState.waitforrange); //cop with gun
            Person person9 = new Person(level, fightscene, new Vector2(-220, fightscene.Boundaries[0].y + 45), 67, 9149, false, PersonState.waitforrange); //cop with gun
            fightscene.Persons.Add(person7);
            fightscene.Persons.Add(person8);
            fightscene.Persons.Add(person9);

            //the way to battlefield
                Person person10 = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 15), 68, 149, false, PersonState.waitforrange); //swat
                // The variables person10 to person12 are reassigned several times below. Each
                // earlier Person stays in the Persons list, but the cut scene only refers to the
                // objects assigned last.
                Person person11 = new Person(level, fightscene, new Vector2(230, fightscene.Boundaries[0].y + 40), 68, 149, false, PersonState.waitforrange); //swat
                Person person12 = new Person(level, fightscene, new Vector2(330, fightscene.Boundaries[0].y + 65), 68, 149, false, PersonState.waitforrange); //swat
                fightscene.Persons.Add(person10);
                fightscene.Persons.Add(person11);
                fightscene.Persons.Add(person12);

                // This group uses the short constructor that passes only position and type id,
                // unlike the groups around it.
                person10 = new Person(level, fightscene, new Vector2(1320, fightscene.Boundaries[0].y + 15), 68); //swat
                person11 = new Person(level, fightscene, new Vector2(1230, fightscene.Boundaries[0].y + 40), 68); //swat
                person12 = new Person(level, fightscene, new Vector2(1330, fightscene.Boundaries[0].y + 65), 68); //swat
                fightscene.Persons.Add(person10);
                fightscene.Persons.Add(person11);
                fightscene.Persons.Add(person12);

                person10 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 15), 68); //swat
                person11 = new Person(level, fightscene, new Vector2(1330, fightscene.Boundaries[0].y + 40), 68); //swat
                person12 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 65), 68); //swat
                fightscene.Persons.Add(person10);
                fightscene.Persons.Add(person11);
                fightscene.Persons.Add(person12);

                // These three use type id 69 with 1149, and they are replaced in person10 to
                // person12 by the next group before any cut-scene event is built.
                person10 = new Person(level, fightscene, new Vector2(1180, fightscene.Boundaries[0].y + 15), 69, 1149, false, PersonState.waitforrange); //fiteman
                person11 = new Person(level, fightscene, new Vector2(1170, fightscene.Boundaries[0].y + 30), 69, 1149, false, PersonState.waitforrange); //fiteman
                person12 = new Person(level, fightscene, new Vector2(1180, fightscene.Boundaries[0].y + 40), 69, 1149, false, PersonState.waitforrange); //fiteman
                fightscene.Persons.Add(person10);
                fightscene.Persons.Add(person11);
                fightscene.Persons.Add(person12);

                // This is the final assignment of person10 to person12, at x 1382 to 1400. These
                // are the objects the cut scene wakes into attack.
                person10 = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 10), 68, 1449, false, PersonState.waitforrange); //swat
                person11 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 25), 68, 1449, false, PersonState.waitforrange); //swat
                person12 = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 40), 68, 1449, false, PersonState.waitforrange); //swat
                fightscene.Persons.Add(person10);
                fightscene.Persons.Add(person11);
                fightscene.Persons.Add(person12);

                // person13 to person15 are assigned once and are each woken by the cut scene.
                Person person13 = new Person(level, fightscene, new Vector2(1120, fightscene.Boundaries[0].y + 15), 68, 1449, false, PersonState.waitforrange); //swat
                Person person14 = new Person(level, fightscene, new Vector2(1130, fightscene.Boundaries[0].y + 30), 68, 1449, false, PersonState.waitforrange); //swat
                Person person15 = new Person(level, fightscene, new Vector2(1120, fightscene.Boundaries[0].y + 55), 68, 1449, false, PersonState.waitforrange); //swat
                fightscene.Persons.Add(person13);
                fightscene.Persons.Add(person14);
                fightscene.Persons.Add(person15);

                 // person16 is placed at x 9420, well past the right edge boundary, and no
                 // cut-scene event names it.
                 Person person16 = new Person(level, fightscene, new Vector2(9420, fightscene.Boundaries[0].y + 15), 67, 1449, false, PersonState.waitforrange); //cop with gun
                 fightscene.Persons.Add(person16);

                 // person17 is reassigned twice. Only the last object, at x 1050 and y offset 45,
                 // is the target of the conversation and wakeup events below.
                 Person person17 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 15), 11, 1449, false, PersonState.waitforrange);
                 fightscene.Persons.Add(person17);
                 person17 = new Person(level, fightscene, new Vector2(1080, fightscene.Boundaries[0].y + 30), 11, 1449, false, PersonState.waitforrange);
                 fightscene.Persons.Add(person17);
                 person17 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 45), 11, 1449, false, PersonState.waitforrange);
                      fightscene.Persons.Add(person17);
          
                // The HUD bottom position is read once here so the first tutorial entry is placed
                // 20 units below it.
                int Info_y = BottomOfHUDYPos();
                // The tutorial arrays are parallel: index 0 of each list describes the first entry
                // and index 1 the second, so all six arrays must keep the same length. The second
                // entry uses 0 and 9999 values throughout.
                fightscene.TutorialTriggerList = new int[] { 23, 0 };
                fightscene.TutorialIsLocked = new bool[] { false, false };
                fightscene.TutorialXPosList = new int[] { 150, 0 };
                fightscene.TutorialYPosList = new int[] { Info_y + 20, 0 };

                // The first tutorial entry is triggered at x position 2000 and displays for 10.
                // The second uses a trigger x of 9999.
                fightscene.TutorialTriggerXPosList = new int[] { 2000, 9999 };
                fightscene.TutorialDisplayTimeList = new float[] { 10, 10 };

                //progress pips
                fightscene.ProgressList = new int[] { 500, 1500, 3000, 3000 };

                //cut scene at the end
                fightscene.CutSceneTriggerList = new int[] { 2160, 9999 };                 
                    // The false flag here and the true flag on the endcutscene events are the only
                    // difference in that argument slot among the Vector2-based events.
                    CutSceneEvent csevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition,
                        new Vector2(940, fightscene.Boundaries[0].y + 30), false);
                    fightscene.CutSceneEvents.Add(csevent);
                    // Conversation 181 is bound to the person17 object assigned last, not to the
                    // first two persons created under that name.
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 181, person17);
                    fightscene.CutSceneEvents.Add(csevent);
                    // Each wakeup event passes a person, the attack state and 10. The chain covers
                    // person17, person10 to person15, and person1 to person9.
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person17, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person10, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person11, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person12, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person13, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person14, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person15, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person1, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person4, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person5, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person6, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person7, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person8, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person9, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);
                    // The special event reuses person9 and the attack state, but passes 0 instead
                    // of 10.
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.special, person9, PersonState.attack, 0);
                    fightscene.CutSceneEvents.Add(csevent);
                    // Two identical endcutscene events at (1000, 105) are appended one after the
                    // other.
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(csevent);

                //player starts                
                fightscene.Player1Start = new Vector2(75, fightscene.Boundaries[0].y + 15);
                fightscene.Player2Start = new Vector2(125, fightscene.Boundaries[0].y + 15);
                fightscene.Player3Start = new Vector2(50, fightscene.Boundaries[0].y + 35);
                fightscene.Player4Start = new Vector2(100, fightscene.Boundaries[0].y + 35);
        }
    }
}
