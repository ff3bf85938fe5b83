/*
 * Fills the shared fightscene with a street scene: tiled backdrop images, props scattered with
 * random jitter, walking boundaries, enemy groups and a scripted list of cut-scene events.
 * Everything is appended to fightscene collections in order, so the order of the calls matters.
 * Persons are placed relative to the first boundary added, and the cut-scene events hold
 * references to Person objects created earlier in the method. Prop jitter comes from a new Random,
 * so prop placement changes from call to call, while every other coordinate is fixed.
 */
using System;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using TaskForce;
using Microsoft.Xna.Framework.Content;

namespace TaskForce
{
    partial class Level_Populate
    {

       /// <summary>
       /// Returns nothing and adds only to fightscene and its properties. It reads the class's
       /// level and fightscene members, so both must be set before the call.
       /// </summary>
       public void TextileDistrict()
        {
             

            fightscene.Background_Name = "Graphics/Backgrounds/RedLight/shops1";

            fightscene.ExperienceMultiplier = 2.50f;

            fightscene.BossCompletesLevel = true;

            BackgroundImage backgroundimage;

            // The base layer passes a 2000 by 150 rectangle starting at y 86 and a 1 by 1
            // rectangle. Its depth of 9999 is below the 9999.1 that every later tile and shop
            // front uses.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/graysquare", new Vector2(0, 0),
                new Rectangle(0, 86, 2000, 150), new Rectangle(0, 0, 1, 1), Microsoft.Xna.Framework.Color.White, 0f,
                new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(backgroundimage);
           
            // Sidewalk
            for (float x = 0; x < 2000; x += 219)
            {
                // Top
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Vector2(x, 86),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), Microsoft.Xna.Framework.Color.White, 0f,
                    new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                // Each tile is 293 wide and passed the same 0.75 factor, about 219.75 wide, so the
                // 219 step overlaps neighbours slightly. x runs 0, 219, ... 1971, which gives ten
                // top tiles and ten bottom tiles.
                fightscene.BackgroundImages.Add(backgroundimage);

                // Bottom
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Vector2(x, 186),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), Microsoft.Xna.Framework.Color.White, 0f,
                    new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(backgroundimage);
            }
            
            // Stripe down the sidewalk
            for (float x = 0; x < 2000; x += 175)
            {
               
                // The stripe is 234 wide, about 175.5 after the 0.75 factor, so the 175 step
                // leaves no gaps. x runs 0 to 1925, which gives twelve stripes at y 146, between
                // the two sidewalk rows.
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/stripe1", new Vector2(x, 146),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 234, 6), Microsoft.Xna.Framework.Color.White, 0f,
                    new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(backgroundimage);
               

            }

            
            // Shops
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(755, 0),
                new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Microsoft.Xna.Framework.Color.SandyBrown, 0f,
                new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);
            
            // Fronts are 237 wide, about 177.75 after the 0.75 factor, so each sits 177 past the
            // previous one. The five fronts start at 755, 932, 1109, 1286 and 1463.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(755 + 177, 0),
                new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Microsoft.Xna.Framework.Color.SandyBrown, 0f,
                new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(755 + 354, 0),
                new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Microsoft.Xna.Framework.Color.SandyBrown, 0f,
                new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // This front is tinted White rather than SandyBrown, so it keeps its texture's own
            // colours.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/the convent", new Vector2(755 + 531, 0),
                new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Microsoft.Xna.Framework.Color.White, 0f,
                new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(755 + 708, 0),
                new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Microsoft.Xna.Framework.Color.SandyBrown, 0f,
                new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // Both signs use depth 9999.2, a larger value than the 9999.1 of the fronts behind
            // them. They are also 177 apart, the same spacing as the fronts.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/Rons", new Vector2(956, 10),
                 new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 156, 79), Microsoft.Xna.Framework.Color.White, 0f,
                 new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/Pho_King", new Vector2(1133, 10),
                 new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 156, 79), Microsoft.Xna.Framework.Color.White, 0f,
                 new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(backgroundimage);

            

            // Created with the default seed, so the jitter below differs between runs.
            Random r = new Random();

           

            // x takes 25, 175, ... 1675, which is twelve columns, because 1825 fails the bound.
            for (float x = 25; x < 1800; x += 150)
            {
                // Runs only once, with y 175, because the next value of 275 is not below 200. Each
                // column therefore gets one cluster of six objects, 72 objects in all.
                for (float y = 175; y < 200; y += 100)
                {
                    // i is 1 to 20 and shifts the whole cluster together. For example, with x 25
                    // and i 5, type 4 goes to (25, 180.1) and type 3 goes to (50, 200.2).
                    int i = r.Next(20) + 1;
                    // The fractional offsets .1 to .6 keep the y values in one cluster distinct
                    // from each other, even where the integer parts coincide.
                    fightscene.AddObject(new Vector2(x, y+i+.1f), 4);

                    fightscene.AddObject(new Vector2(x + 20 + i, y + 20+i + .2f), 3);
                    fightscene.AddObject(new Vector2(x-(25+i), y + 30-i + .3f), 5);
                    fightscene.AddObject(new Vector2(x + 70+i, y-5+i + .4f), 5);
                    fightscene.AddObject(new Vector2(x - 50 - i, y + 10+i + .5f), 7);

                    // Only type 8 keeps a fixed x, x + 75, so only its y moves with i.
                    fightscene.AddObject(new Vector2(x + 75, y + 25 +i + .6f), 8);



                }

            }
            
             // Textile Center Sign
            fightscene.AddObject(new Vector2(1280, 95), 1);

            // Drum 94 sign

            fightscene.AddObject(new Vector2(450, 90 ), 18);
            // Type 18 is placed three times along the same y of 90.
            fightscene.AddObject(new Vector2(750, 90 ), 18);
            fightscene.AddObject(new Vector2(1110, 90 ), 18);

            // Object 106 and the door share x 1374.9, and the door's y is 0.001 greater.
            fightscene.AddObject(new Vector2(1374.9f, 85.349f), 106);
            fightscene.AddDoorToNewLevel(new Vector2(1374.9f, 85.35f), 105, 121,0, true);

            //Boundaries

            Boundary bd1 = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            // Boundary arguments read as x, y, width and height. This is a 1-high line at y 110
            // that spans 2200, with every value scaled by Backgroundzoom and truncated by the int
            // casts.
            fightscene.Boundaries.Add(bd1);

            // The lower edge has the same span at y 240.
            Boundary bd2 = new Boundary(0, (int)(240 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bd2);

            // The left wall starts at y 110 and is 130 tall, so it ends at 240, where the lower
            // edge lies and closes the box.
            Boundary bd3 = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bd3);

            // The right wall sits at x 2000 with the same vertical extent. The two horizontal
            // edges run past it to 2200.
            Boundary bd4 = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bd4);


            // Drum 74 gang
            Person drum62a = new Person(level, fightscene , new Vector2(300, fightscene.Boundaries[0].y + 15), 158,399, false,PersonState.waitforrange);
            // Only drum62a has NeverShowLifeBar set here.
            drum62a.NeverShowLifeBar = false;
            Person drum67a = new Person(level, fightscene , new Vector2(310, fightscene.Boundaries[0].y + 25), 154, 399, false, PersonState.waitforrange);
            Person drum84a = new Person(level, fightscene , new Vector2(270, fightscene.Boundaries[0].y + 35), 153, 399, false, PersonState.waitforrange);
            Person drum66a = new Person(level, fightscene , new Vector2(300, fightscene.Boundaries[0].y + 45), 155, 399, false, PersonState.waitforrange);
            Person drum80a = new Person(level, fightscene , new Vector2(320, fightscene.Boundaries[0].y + 55), 156, 399, false, PersonState.waitforrange);
            Person drum69a = new Person(level, fightscene , new Vector2(330, fightscene.Boundaries[0].y + 35), 157, 399, false, PersonState.waitforrange);

            // All six persons here start in waitforrange, and the same range of 20 is set on each
            // one.
            drum62a.WaitForWhatRange = 20;
            drum67a.WaitForWhatRange = 20;
            drum84a.WaitForWhatRange = 20;
            drum66a.WaitForWhatRange = 20;
            drum80a.WaitForWhatRange = 20;
            drum69a.WaitForWhatRange = 20;


            // These six references are used again below as conversation speakers and wakeup
            // targets, so they must stay in their own variables.
            fightscene.Persons.Add(drum62a);
            fightscene.Persons.Add(drum67a);
            fightscene.Persons.Add(drum84a);
            fightscene.Persons.Add(drum66a);
            fightscene.Persons.Add(drum80a);
            fightscene.Persons.Add(drum69a);


            //drum 94 gang to appear later
            Person drum94a = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 25), 187, 399, false, PersonState.waitforrange);
            // drum94a, b and c are reused for each trio. Add stores the current object, so
            // reassigning a variable later leaves the earlier person in the list.
            Person drum94b = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), 187, 399, false, PersonState.waitforrange);
            Person drum94c = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 55), 187, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(drum94a);
            fightscene.Persons.Add(drum94b);
            fightscene.Persons.Add(drum94c);

            drum94a = new Person(level, fightscene, new Vector2(515, fightscene.Boundaries[0].y + 55), 188, 399, false, PersonState.waitforrange);
            drum94b = new Person(level, fightscene, new Vector2(570, fightscene.Boundaries[0].y + 30), 188, 349, false, PersonState.waitforrange);
            drum94c = new Person(level, fightscene, new Vector2(570, fightscene.Boundaries[0].y + 45), 188, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(drum94a);
            fightscene.Persons.Add(drum94b);
            fightscene.Persons.Add(drum94c);

            drum94a = new Person(level, fightscene, new Vector2(510, fightscene.Boundaries[0].y + 55), 187, 399, false, PersonState.waitforrange);
            // These two omit the state argument and so use the other Person constructor, unlike
            // the waitforrange trios above.
            drum94b = new Person(level, fightscene, new Vector2(690, fightscene.Boundaries[0].y + 30), 187, 649, false);
            drum94c = new Person(level, fightscene, new Vector2(720, fightscene.Boundaries[0].y + 45), 187, 699, false);
            fightscene.Persons.Add(drum94a);
            fightscene.Persons.Add(drum94b);
            fightscene.Persons.Add(drum94c);

            drum94a = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 25), 176, 699, false);
            drum94b = new Person(level, fightscene, new Vector2(650, fightscene.Boundaries[0].y + 30), 176, 649, false);
            drum94c = new Person(level, fightscene, new Vector2(625, fightscene.Boundaries[0].y + 45), 176, 699, false);
            fightscene.Persons.Add(drum94a);
            fightscene.Persons.Add(drum94b);
            fightscene.Persons.Add(drum94c);

            
            // This pair reuses only drum94b and drum94c, which adds two persons instead of three.
            drum94b = new Person(level, fightscene, new Vector2(1090, fightscene.Boundaries[0].y + 30), 61, 1149, false);
            drum94c = new Person(level, fightscene, new Vector2(1020, fightscene.Boundaries[0].y + 45), 61,1199, false);
            fightscene.Persons.Add(drum94b);
            fightscene.Persons.Add(drum94c);

            drum94a = new Person(level, fightscene, new Vector2(1000, fightscene.Boundaries[0].y + 25), 61, 1199, false);
            drum94b = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 30), 61, 1149, false);
            drum94c = new Person(level, fightscene, new Vector2(1125, fightscene.Boundaries[0].y + 45), 61, 1199, false);
            fightscene.Persons.Add(drum94a);
            fightscene.Persons.Add(drum94b);
            fightscene.Persons.Add(drum94c);

            drum94c = new Person(level, fightscene, new Vector2(3475, fightscene.Boundaries[0].y + 45), 61, 1499, false, PersonState.waitforrange);
            fightscene.Persons.Add(drum94c);

           


                // This is the only person built with true as the flag argument. Its Name is copied
                // into fightscene.BossName.
                Person drum94d = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 25), 61, 1499, true);
                fightscene.Persons.Add(drum94d);
                fightscene.BossName = drum94d.Name;

                // These are the last values given to drum94a, b and c, so they are the persons the
                // second cut scene wakes. Moving any later assignment of these variables above
                // these lines would change which persons wake.
                drum94a = new Person(level, fightscene, new Vector2(1475, fightscene.Boundaries[0].y + 15), 61, 1499, false, PersonState.waitforrange);
                drum94b = new Person(level, fightscene, new Vector2(1485, fightscene.Boundaries[0].y + 30), 61, 1449, false, PersonState.waitforrange);
                drum94c = new Person(level, fightscene, new Vector2(1475, fightscene.Boundaries[0].y + 45), 61, 1499, false, PersonState.waitforrange);
                fightscene.Persons.Add(drum94a);
                fightscene.Persons.Add(drum94b);
                fightscene.Persons.Add(drum94c);
            
              
            



    int[] arrayList = {500, 750, 900, 1200,1500,1500,3000};
                                           
           // The array is assigned by reference, so changing arrayList after this line would also
           // change fightscene.ProgressList.
           fightscene.ProgressList = arrayList;
           //  7 levels worth of trash to pick up as you travel adds a  progress bar 

          
            // Cut Scene Events for Level 1 - Part 1  until boss is triggered
           
           fightscene.CutSceneTriggerList = new int[3] { 0, 1260, 9999 };

                     // One variable builds every event, and each event is added to CutSceneEvents
                     // as soon as it is built, so the list order follows the order of the code.
                     CutSceneEvent csevent;
          
                    // 1- Set camera at door 
                     csevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition,
                         new Microsoft.Xna.Framework.Vector2(225, fightscene.Boundaries[0].y + 15 + 10), false);
                    // The camera target is x 225, with y set 25 below the top boundary. That puts
                    // it near the first gang, at x 270 to 330.
                    fightscene.CutSceneEvents.Add(csevent);

                    // 2- Conversation
                    
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation,
                         610, drum84a);
                    // Conversation ids 610 to 615 run in order, with the speakers in the order
                    // 84a, 62a, 69a, 67a, 80a, 66a, which is not the order they were created.
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation,
                         611, drum62a);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation,
                          612, drum69a);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation,
                          613, drum67a);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation,
                      614, drum80a);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation,
                         615, drum66a);
                    fightscene.CutSceneEvents.Add(csevent);

                     
                    //3- Wake up the personss

                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,
                          drum62a, PersonState.attack, 10);
                    // Each of the six waiting persons gets a wakeup into attack with the value 10,
                    // in yet another order.
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,
                         drum84a, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,
                          drum67a, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,
                         drum80a, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,
                          drum69a, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,
                          drum66a, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(csevent);


                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,
                        new Vector2(1000, 105), true);
                    // This endcutscene closes the first scripted block and passes position (1000,
                    // 105) and true.
                    fightscene.CutSceneEvents.Add(csevent);

            // Cut Scene 2
            csevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition,
                     new Microsoft.Xna.Framework.Vector2(1345, fightscene.Boundaries[0].y + 15 + 10), false);
                    // The second block starts by moving to x 1345, just left of the door at 1374.9
                    // and the boss at 1450.
                    fightscene.CutSceneEvents.Add(csevent);

                 csevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation,
                             211, drum94d);
                        // A single conversation, id 211, is spoken by the person named as boss.
                        fightscene.CutSceneEvents.Add(csevent);

                csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,
                    drum94d, PersonState.attack, 10);
                // The boss wakes first, followed by the three guards assigned at the end of the
                // enemy setup.
                fightscene.CutSceneEvents.Add(csevent);
                csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,
                   drum94a, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(csevent);
                csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,
                    drum94b, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(csevent);
                csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,
                   drum94c, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(csevent);
               
                    
                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,
                        new Vector2(1000, 105), true);
                    // This endcutscene repeats the arguments of the one that closes the first
                    // block.
                    fightscene.CutSceneEvents.Add(csevent);

                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,
                       new Vector2(1000, 105), true);
                    // A second identical endcutscene is added, so the event list ends with two of
                    // them in a row.
                    fightscene.CutSceneEvents.Add(csevent);
                   
        }
        }
}
