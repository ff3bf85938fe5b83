/*
 * Builds the playground fight scene by filling the shared fightscene object with scenery layers
 * and image tiles, props, boundaries, enemies, the boss, progress and trigger values, scripted
 * cutscene events and four player start points. Everything is appended to fightscene's lists in a
 * fixed order, and later steps read back earlier results: enemy and player heights all come from
 * the first boundary added. Box positions get jitter from a fresh Random, so they can differ
 * between loads. Enemies are created in groups that share a number passed to their constructor.
 * The boss name is copied onto the scene once the boss object exists.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Content;

namespace TaskForce
{
    partial class Level_Populate
    {
        public void Playground()
        {
            // The scene uses "none" as its background name and relies on the layers and image
            // tiles added below; experience gain is set to a factor of 1.0.
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 1.0f;

            //BACKGROUND
            Layer layer1 = new Layer(content, "Graphics/Backgrounds/Overpass/brownskygradient", 0.2f, 0.95f, Color.White, 0, 40, true);
            // Layers are added from far to near. Across the three, the third argument rises 0.2,
            // 0.4, 0.8 and the fourth rises 0.95, 0.96, 0.97.
            fightscene.Layers.Add(layer1);
            Layer layer2 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", 0.4f, 0.96f, Color.White, 0, 0, false);
            fightscene.Layers.Add(layer2);
            Layer layer3 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.8f, 0.97f, Color.White, 0, 3, false);
            fightscene.Layers.Add(layer3);
            // The sky strip uses a 1500 by 1 and a 1 by 1 rectangle. Its final integer is 9998,
            // one below the 9999 of the ground tiles and well below the 99999 of the sign and
            // fountain.
            BackgroundImage background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0, 0), new Rectangle(0, 0, 1500, 1), new Rectangle(0, 0, 1, 1), Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 9998);            
            fightscene.BackgroundImages.Add(background);
            // Three ground tiles sit side by side at y 18. Each uses the 1175-wide rectangle with
            // the 0.75 argument, so the x offsets are multiples of 1175 * 0.75 = 881.25. That puts
            // them at 0, 881.25 and 1762.5 with no gap between them.
            background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Playground/Playground5a", new Vector2(0, 18), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1175, 174), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(background);
            background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Playground/Playground6a", new Vector2(1175 * 0.75f, 18), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1175, 174), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(background);

            background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Playground/Playground5a", new Vector2(1175 * 0.75f * 2, 18), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1175, 174), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(background);

            // y starts at 256, so the inner loop is skipped for the first column at x = -150;
            // after that, y is reset to 110 for each column. For x = -38: y 110 places a tile at
            // 147, y becomes 184 and places one at 221, then y 258 ends the loop. Each later
            // column therefore gets two sand tiles, with columns every 112 up to x = 1978.
            float y = 256;
            for (float x = -150; x < 2000; x = x + 112)
            {
                for (; y < 200; y = y + (37 * 2))
                {
                    background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/Sand", new Vector2(x, y+37), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999);
                    background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/Sand", new Vector2(x, y + 37), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipHorizontally, 9999);
                    fightscene.BackgroundImages.Add(background);
                }
                y = 110;
            }

            // The sign and fountain use scale 1.0 rather than the 0.75 of the tiles, and they use
            // the highest final integer in the scene.
            background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Playground/playsign", new Vector2(650f, 30), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 50, 50), Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 99999);
            fightscene.BackgroundImages.Add(background);
            background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Playground/lion fountain2", new Vector2(790f, 51f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 40, 40), Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 99999);
            fightscene.BackgroundImages.Add(background);
            for (float x = 0; x < 0; x = x + 30)
            {
                y = level.GetRandom();
                switch (y < 33)
                {
                    case true:
                        background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/cherrytree1", new Vector2(x, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 69), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999);
                        break;
                    case false:
                        if (y < 66)
                        {
                            background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/cherrytree2", new Vector2(x, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 69), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipHorizontally, 9999);

                        }
                        else
                        {
                            background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/cherrytree3", new Vector2(x, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 69), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipHorizontally, 9999);

                        }
                        break;
                }
                fightscene.BackgroundImages.Add(background);
                y = level.GetRandom();
                switch (y < 33)
                {
                    case true:
                        background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/cherrytree1", new Vector2(x + 15, 23), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 69), Color.White, 0.0f, new Vector2(0, 0), 0.5f, SpriteEffects.None, 9999);
                        break;
                    case false:
                        if (y < 66)
                        {
                            background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/cherrytree2", new Vector2(x + 15, 23), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 69), Color.White, 0.0f, new Vector2(0, 0), 0.5f, SpriteEffects.FlipHorizontally, 9999);

                        }
                        else
                        {
                            background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/cherrytree3", new Vector2(x + 15, 23), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 69), Color.White, 0.0f, new Vector2(0, 0), 0.5f, SpriteEffects.FlipHorizontally, 9999);

                        }
                        break;
                }
                fightscene.BackgroundImages.Add(background);
            }
            // A new Random is created on every call, so the box offsets change from one load to
            // the next.
            Random ran = new Random();
            for (float x = -25; x < 2000; x = x + 160)
            {
                // Next(6) returns 0 to 5, so im is 1 to 6 and each box shifts right by 21 to 26
                // from its column; the first box, at x = -25, lands between -4 and 1. Boxes sit at
                // y 215, from (3 * 70) + 5, and the loop places 13 of them up to x = 1895.
                int im = ran.Next(6) + 1;
                fightscene.AddObject(new Vector2(x + 20 + im, (3 * 70) + 5), 35); //wooden box
            }
            for (float x = 25; x < 2000; x = x + 200)
            {
                // Ten basketballs are placed at y 187, from x 25 to 1825 in steps of 200.
                fightscene.AddObject(new Vector2(x, 187f), 50); //basketball
            }
            fightscene.AddObject(new Vector2(293, 94), 51); //mailbox 
            fightscene.AddObject(new Vector2(385, 94), 51); //mailbox 
            // Boundary order matters because Boundaries[0] is read below as the base height for
            // every enemy and player start. Each value is scaled by fightscene.Backgroundzoom.
            // With a zoom of 1, the first two would sit at 115 and 195 with 2500 as the third
            // argument, and the last two at x 0 and 2200 with 1 as the third argument.
            Boundary boundary = new Boundary(0, (int)(115 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            Boundary boundaryup = new Boundary(0, (int)(195 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundaryup);
            Boundary boundaryL = new Boundary(0, (int)(105 * fightscene.Backgroundzoom), 1, (int)(135 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundaryL);
            Boundary boundaryR = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(105 * fightscene.Backgroundzoom), 1, (int)(155 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundaryR);
            //People and Objects
            int size = 1;    // person size
            // Enemy heights are Boundaries[0].y plus a per-person offset plus 10 * size * 2. With
            // size 1, the first enemy is 5 + 20 = 25 below the boundary; offsets across all groups
            // range from -5 to 30, so members of a group stand at different depths.
            Person p = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + (5 + 10 * size * 2)), 1 * size); //MALE BLUE HR small fraternity member
            Person p2 = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + (10 + 10 * size * 2)), 1 * size); //MALE BLUE HR small fraternity member
            Person p3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + (25 + 10 * size * 2)), 1 * size); //MALE BLUE HR small fraternity member
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);
            // From here on, enemies are built with a shared number and PersonState.waitforrange,
            // and those created together share 749, 1049, 1199 or 1449. The head differs from the
            // others in its fourth argument, 136 rather than 1 * size.
            Person head = new Person(level, fightscene, new Vector2(560, fightscene.Boundaries[0].y + (5 + 10 * size * 2)), 136, 749, false, PersonState.waitforrange); // london head
            fightscene.Persons.Add(head);
            p = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + (-5 + 10 * size * 2)), 1 * size,749,false,PersonState.waitforrange); //MALE BLUE HR fraternity member
            p2 = new Person(level, fightscene, new Vector2(720, fightscene.Boundaries[0].y + (10 + 10 * size * 2)), 1 * size, 749, false, PersonState.waitforrange); //MALE BLUE HR fraternity member
            p3 = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + (25 + 10 * size * 2)), 1 * size, 749, false, PersonState.waitforrange); //MALE BLUE HR fraternity member
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);
            p = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + (-5 + 10 * size * 2)), 1 * size,1049,false,PersonState.waitforrange); //MALE BLUE HR fraternity member
            p2 = new Person(level, fightscene, new Vector2(920, fightscene.Boundaries[0].y + (10 + 10 * size * 2)), 1 * size, 1049, false, PersonState.waitforrange); //MALE BLUE HR fraternity member
            p3 = new Person(level, fightscene, new Vector2(940, fightscene.Boundaries[0].y + (30 + 10 * size * 2)), 1 * size, 1049, false, PersonState.waitforrange); //MALE BLUE HR fraternity member
            p = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + (-5 + 10 * size * 2)), 1 * size, 1049, false, PersonState.waitforrange); //MALE BLUE HR fraternity member
            p2 = new Person(level, fightscene, new Vector2(910, fightscene.Boundaries[0].y + (10 + 10 * size * 2)), 1 * size, 1049, false, PersonState.waitforrange); //MALE BLUE HR fraternity member
            p3 = new Person(level, fightscene, new Vector2(925, fightscene.Boundaries[0].y + (-5 + 10 * size * 2)), 1 * size, 1049, false, PersonState.waitforrange); //MALE BLUE HR fraternity member
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);
            p = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + (5 + 10 * size * 2)), 1 * size, 1199, false, PersonState.waitforrange); //MALE BLUE HR fraternity member
            p2 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + (10 + 10 * size * 2)), 1 * size, 1199, false, PersonState.waitforrange); //MALE BLUE HR fraternity member
            p3 = new Person(level, fightscene, new Vector2(1125, fightscene.Boundaries[0].y + (25 + 10 * size * 2)), 1 * size, 1199, false, PersonState.waitforrange); //MALE BLUE HR fraternity member
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);
            p = new Person(level, fightscene, new Vector2(1170, fightscene.Boundaries[0].y + (-5 + 10 * size * 2)), 1 * size, 1199, false, PersonState.waitforrange); //MALE BLUE HR fraternity member
            fightscene.Persons.Add(p);

            // The two enemies beside the boss use 3 * size. The boss uses 5 * size with a true
            // flag and no state argument.
            p = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + (5 + 10 * size * 2)), 3 * size, 1449, false, PersonState.waitforrange); 
            p3 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + (25 + 10 * size * 2)), 3*size, 1449, false, PersonState.waitforrange); 
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p3);
            Person boss = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + (5 + 10 * size * 2)), 5 * size, 1449, true); 
            fightscene.Persons.Add(boss);
            // BossName is read from the boss after construction, so this line must follow the new
            // Person call for the boss.
            fightscene.BossName = boss.Name;

            // Progress values rise from 400 to 3000 in ascending order.
            fightscene.ProgressList = new int[]{(400),
                                                (750),
                                                (1050),
                                                (1200),
                                                (1500),
                                                (2400),
                                                (3000),
                                         };

            // The first two trigger values sit 10 past the 400 and 1200 entries of ProgressList;
            // the last value is 9999.
            fightscene.CutSceneTriggerList = new int[]{(400+10),
                                                (1200+10),
                                                9999,
                                         };



            // Cutscene events are appended in script order, and each group ends with an
            // endcutscene event. The first group moves to (455, 115), runs conversation 1002 with
            // the head, then sets the head to flee.
            CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(455, 115), false);
          
            fightscene.CutSceneEvents.Add(cse);
           
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 1002, head); // what kind of boss?
          
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, head, PersonState.flee, 20);
            fightscene.CutSceneEvents.Add(cse);
           
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true); 
            fightscene.CutSceneEvents.Add(cse);

            // The second group moves to (1295, 115), runs conversation 84 with the boss, and sets
            // the boss and the people then held in p, p2 and p3 to attack. At this point p and p3
            // are the two enemies beside the boss, and p2 is the one placed at x 1150.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295, 115), false);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, p, PersonState.attack, 10); 
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 84, boss); // end level
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10); 
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10); 
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, p, PersonState.attack, 10);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true); 
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true); 
            fightscene.CutSceneEvents.Add(cse);
            // Player starts are offset from the first boundary in the same way as the enemies,
            // using a fixed size of 1. Player 1 is at x 65 and 35 below the boundary, player 2 at
            // 45 and 25, player 3 at 50 and 55, and player 4 at 25 and 50.
            fightscene.Player1Start = new Vector2(20 + 15 + 15 + 15, fightscene.Boundaries[0].y + (15 + 10 * 1 * 2));
            fightscene.Player2Start = new Vector2(20 + 15 + 10, fightscene.Boundaries[0].y + (5 + 10 * 1 * 2));
            fightscene.Player3Start = new Vector2(20 + 15 + 15, fightscene.Boundaries[0].y + (35 + 10 * 1 * 2));
            fightscene.Player4Start = new Vector2(20 + 5, fightscene.Boundaries[0].y + (30 + 10 * 1 * 2));
         

        }
    }
}
