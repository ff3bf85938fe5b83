/*
 * Builds one fight scene's stage: scene settings, a tiled warehouse backdrop with signs, three
 * rows of randomly picked crates and fences, walking boundaries, enemy groups, a boss and two
 * scripted cutscenes. Everything is appended to lists on fightscene, so the order of the Add calls
 * decides list indices. Boundaries[0] must exist before any Person or start spot is placed,
 * because their y values are offsets from its y. The Person variables are reused for each group,
 * and cutscene wakeup events capture whatever objects those variables hold when each event is
 * built.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {

          /// <summary>
          /// Adds to the existing collections on fightscene and never clears them, so a second call
          /// on the same scene would duplicate props, boundaries and people. ProgressList and
          /// CutSceneTriggerList are the exceptions, since they are replaced outright.
          /// </summary>
          public void ArcadeWarehouse()
          {
              fightscene.NextLevel = 131;
              fightscene.Background_Name = "none";
              fightscene.ExperienceMultiplier = 2.25f;
              level.FreeZoom = 5;

              BackgroundImage bgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0, 0), new Rectangle(0, 0, 1500, 80), new Rectangle(0, 0, 1, 1), Color.White, 0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 0.97f);

              //Background Image
              bgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehouse5", new Vector2(000, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 800, 400), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 999.95f);
              // Four copies of warehouse5 sit 457 units apart (0, 457, 914, 1371), all at scale
              // 0.75. The first uses a rectangle starting at x 0 and 800 wide; the other three
              // start at x 100 and are 700 wide.
              fightscene.BackgroundImages.Add(bgimage);
              bgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehouse5", new Vector2(457, 0), new Rectangle(0, 0, 0, 0), new Rectangle(100, 0, 700, 400), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 999.96f);
              fightscene.BackgroundImages.Add(bgimage);
              bgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehouse5", new Vector2(914, 0), new Rectangle(0, 0, 0, 0), new Rectangle(100, 0, 700, 400), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 999.97f);
              fightscene.BackgroundImages.Add(bgimage);
              bgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehouse5", new Vector2(1371, 0), new Rectangle(0, 0, 0, 0), new Rectangle(100, 0, 700, 400), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 999.97f);
              fightscene.BackgroundImages.Add(bgimage);

              // Signs are spaced in steps of 100 along x, with gaps at 535 and from 835 to 1035
              // and at 1335. The four signs up to x 435 use depth 999.96 and the rest use 999.99.
              bgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehousesign1", new Vector2(135, 25), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 15, 26), Color.White, 0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 999.96f);
              fightscene.BackgroundImages.Add(bgimage);
              bgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehousesign2", new Vector2(235, 25), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 15, 26), Color.White, 0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 999.96f);
              fightscene.BackgroundImages.Add(bgimage);
              bgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehousesign4", new Vector2(335, 24), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 24, 24), Color.White, 0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 999.96f);
              fightscene.BackgroundImages.Add(bgimage);
              bgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehousesign3", new Vector2(435, 25), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 15, 26), Color.White, 0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 999.96f);
              fightscene.BackgroundImages.Add(bgimage);
              bgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehousesign1", new Vector2(635, 26), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 15, 26), Color.White, 0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 999.99f);
              fightscene.BackgroundImages.Add(bgimage);
              bgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehousesign2", new Vector2(735, 25), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 15, 26), Color.White, 0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 999.99f);
              fightscene.BackgroundImages.Add(bgimage);
              bgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehousesign1", new Vector2(1135, 23), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 15, 26), Color.White, 0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 999.99f);
              fightscene.BackgroundImages.Add(bgimage);
              bgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehousesign5", new Vector2(1235, 25), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 24, 24), Color.White, 0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 999.99f);
              fightscene.BackgroundImages.Add(bgimage);
              bgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehousesign3", new Vector2(1435, 23), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 15, 26), Color.White, 0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 999.99f);
              fightscene.BackgroundImages.Add(bgimage);
              bgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehousesign4", new Vector2(1535, 25), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 24, 24), Color.White, 0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 999.99f);
              fightscene.BackgroundImages.Add(bgimage);

              // objectspace is the step to the next prop. It normally holds 63 and drops to 32
              // only for the step that follows a fence.
              int objectspace = 63;
              int randomtype;

              for (float x = -50; x < 1600; )
              {
                  // The value 25, 50 and 75 split into four bands: flat crate, big crate, board
                  // crate and low fence. Each type gets its own y so its base lines up on this
                  // row.
                  randomtype = level.GetRandom();
                  if (randomtype < 25)
                      fightscene.AddObject(new Vector2(x, 84), (int)ObjectType.FlatCrate);
                  else if (randomtype < 50)
                      fightscene.AddObject(new Vector2(x, 83), (int)ObjectType.BigCrate);
                  else if (randomtype < 75)
                      fightscene.AddObject(new Vector2(x, 86), (int)ObjectType.BoardCrate);
                  else
                  {
                      // The fence is drawn 14 units left of x. The following step shrinks to 32.
                      // For example, a fence at x = -50 is placed at -64 and the next prop starts
                      // at -18. Any other prop there would move the next one to 13.
                      fightscene.AddObject(new Vector2(x - 14, 85), (int)ObjectType.Fencelow);
                      objectspace = 32;
                  }
                  x += objectspace;
                  // objectspace is reset after every step so the short fence spacing never carries
                  // past one prop.
                  objectspace = 63;
              }
              // This is the second row at y 150. It uses only two crate types, each advancing by
              // its own width. A random value of exactly 50 falls to the big crate branch, because
              // the test is strictly greater than 50.
              for (float x = 30; x < 1600; )
              {
                  if (level.GetRandom() > 50)
                  {
                      fightscene.AddObject(new Vector2(x, 150), (int)ObjectType.FlatCrate);
                      x += 62;
                  }
                  else
                  {
                      fightscene.AddObject(new Vector2(x, 150), (int)ObjectType.BigCrate);
                      x += 64;
                  }
              }

              // This is a redundant reset, since the first loop already leaves objectspace at 63.
              // It still keeps this row's starting spacing independent of the code above.
              objectspace = 63;
              for (float x = 70; x < 1500; )
              {
                  // The third row, from x 70 to below 1500, uses the same four bands as the first.
                  // Here the fence is placed at x itself, with no 14 unit shift.
                  randomtype = level.GetRandom();
                  if (randomtype < 25)
                      fightscene.AddObject(new Vector2(x, 160), (int)ObjectType.FlatCrate);
                  else if (randomtype < 50)
                      fightscene.AddObject(new Vector2(x, 161), (int)ObjectType.BigCrate);
                  else if (randomtype < 75)
                      fightscene.AddObject(new Vector2(x, 162), (int)ObjectType.BoardCrate);
                  else
                  {
                      fightscene.AddObject(new Vector2(x, 163), (int)ObjectType.Fencelow);
                      objectspace = 32;
                  }
                  x += objectspace;
                  objectspace = 63;
              }


              Boundary boundary;
              // All boundary values are multiplied by Backgroundzoom and truncated to int. With a
              // zoom of 1.5, for example, 108 becomes 162. This boundary must stay first, because
              // every person and start spot reads Boundaries[0].y.
              boundary = new Boundary(0, (int)(108 * fightscene.Backgroundzoom), (int)(2675 * fightscene.Backgroundzoom), 1);
              fightscene.Boundaries.Add(boundary);
              // A second full-width strip at 228 lies below the first. It is index 1.
              boundary = new Boundary(0, (int)(228 * fightscene.Backgroundzoom), (int)(2675 * fightscene.Backgroundzoom), 1);
              fightscene.Boundaries.Add(boundary);
              boundary = new Boundary(0, (int)(108 * fightscene.Backgroundzoom), 1, (int)(90 * fightscene.Backgroundzoom));
              // A sloped piece at the right end x of 2675 is 60 wide and 90 tall. It is built with
              // BoundarySlopeType.upbottom and the extra true argument.
              boundary = new Boundary((int)(2675 * fightscene.Backgroundzoom), (int)(108 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(90 * fightscene.Backgroundzoom), BoundarySlopeType.upbottom, true);
              fightscene.Boundaries.Add(boundary);

              Person person;
              Person person2;
              Person person3;
              // skin holds the type used by the next few groups. It is reassigned before later
              // groups that use it.
              int skin = (int)PersonType.street11;


              // The first trio uses the short constructor without the extra arguments that later
              // enemies pass. Their y values are offsets of 25, 30 and 45 below the first
              // boundary.
              person = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 25), skin);
              person2 = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 30), skin);
              person3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 45), skin);
              fightscene.Persons.Add(person);
              fightscene.Persons.Add(person2);
              fightscene.Persons.Add(person3);



              Person boss;
              skin = (int)PersonType.street11;
              // The boss and the trio after it share 749 and start in PersonState.waitforrange.
              // The boss is kept in its own variable because both cutscene events in the first run
              // refer to it.
              boss = new Person(level, fightscene, new Vector2(560, fightscene.Boundaries[0].y + 25), (int)PersonType.BikerBoss, 749, false, PersonState.waitforrange);
              fightscene.Persons.Add(boss);

              person = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 15), skin, 749, false, PersonState.waitforrange);
              person2 = new Person(level, fightscene, new Vector2(720, fightscene.Boundaries[0].y + 30), skin, 749, false, PersonState.waitforrange);
              person3 = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 45), skin, 749, false, PersonState.waitforrange);
              fightscene.Persons.Add(person);
              fightscene.Persons.Add(person2);
              fightscene.Persons.Add(person3);


              person = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15),  skin, 1049, false, PersonState.waitforrange);
              person2 = new Person(level, fightscene, new Vector2(920, fightscene.Boundaries[0].y + 30), (int)PersonType.street7, 1049, false, PersonState.waitforrange);
              person3 = new Person(level, fightscene, new Vector2(940, fightscene.Boundaries[0].y + 50),  skin, 1049, false, PersonState.waitforrange);

              
              // Three motorcycle bikers are clustered at x 900 to 925 and share 1049.
              person = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15), (int)PersonType.BikerOnMotorcycle, 1049, false, PersonState.waitforrange);
              person2 = new Person(level, fightscene, new Vector2(910, fightscene.Boundaries[0].y + 30), (int)PersonType.BikerOnMotorcycle, 1049, false, PersonState.waitforrange);
              person3 = new Person(level, fightscene, new Vector2(925, fightscene.Boundaries[0].y + 15), (int)PersonType.BikerOnMotorcycle, 1049, false, PersonState.waitforrange);
              fightscene.Persons.Add(person);
              fightscene.Persons.Add(person2);
              fightscene.Persons.Add(person3);



              // From here skin is the motorcycle biker type, mixed with street7 members in the two
              // trios that share 1199.
              skin = (int)PersonType.BikerOnMotorcycle;
              person = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 25),  skin, 1199, false, PersonState.waitforrange);
              person2 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 30), (int)PersonType.street7, 1199, false, PersonState.waitforrange);
              person3 = new Person(level, fightscene, new Vector2(1125, fightscene.Boundaries[0].y + 45),  skin, 1199, false, PersonState.waitforrange);
              fightscene.Persons.Add(person);
              fightscene.Persons.Add(person2);
              fightscene.Persons.Add(person3);
              person = new Person(level, fightscene, new Vector2(1170, fightscene.Boundaries[0].y + 15), skin, 1199, false, PersonState.waitforrange);
              person2 = new Person(level, fightscene, new Vector2(1220, fightscene.Boundaries[0].y + 30), (int)PersonType.street7, 1199, false, PersonState.waitforrange);
              person3 = new Person(level, fightscene, new Vector2(1225, fightscene.Boundaries[0].y + 45),  skin, 1199, false, PersonState.waitforrange);
              fightscene.Persons.Add(person);
              fightscene.Persons.Add(person2);
              fightscene.Persons.Add(person3);

              skin = (int)PersonType.street7;
              // This is the last trio assigned to person, person2 and person3. The wakeup events
              // in the second cutscene capture exactly these three. Adding another group between
              // here and there would change which enemies those events wake.
              person = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 25), (int)PersonType.street7, 1449, false, PersonState.waitforrange);
              person2 = new Person(level, fightscene, new Vector2(1435, fightscene.Boundaries[0].y + 30), (int)PersonType.street7, 1449, false, PersonState.waitforrange);
              person3 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 45), (int)PersonType.street7, 1449, false, PersonState.waitforrange);
              fightscene.Persons.Add(person);
              fightscene.Persons.Add(person2);
              fightscene.Persons.Add(person3);

              Person donut;
              // The riot cop uses a different constructor, passing true and no state. It shares
              // 1449 with the trio just before it. Its Name becomes the scene's BossName.
              donut = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 25), (int)PersonType.RiotCop, 1449, true);
              fightscene.Persons.Add(donut);
              fightscene.BossName = donut.Name;

              // There are seven ascending progress values, one of which is 400.
              fightscene.ProgressList = new int[7] { 400, 750, 1050, 1200, 1500, 2400, 3000 };
              // There are three trigger values. CutSceneEvents below forms three runs, each closed
              // by an endcutscene, which is the same count as this list.
              fightscene.CutSceneTriggerList = new int[3] { 410, 1210, 9999 };

              // The first run is a move to (455, 115), a conversation with the boss, the boss
              // woken into flee with 20, and then an end.
              CutSceneEvent csevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(455, 115),false);
              fightscene.CutSceneEvents.Add(csevent);

              csevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation,570,boss);
              fightscene.CutSceneEvents.Add(csevent);

              csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,boss,PersonState.flee,20);
              fightscene.CutSceneEvents.Add(csevent);

              // This endcutscene closes the first run. Removing it would merge the first and
              // second runs.
              csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
              fightscene.CutSceneEvents.Add(csevent);




              // The second run moves to x 1295 at the first boundary's y plus 15. The riot cop
              // then speaks, and the riot cop and the last trio are each woken to attack with 10.
              csevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295, fightscene.Boundaries[0].y + 15), false);
              fightscene.CutSceneEvents.Add(csevent);

              csevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 550, donut);
              fightscene.CutSceneEvents.Add(csevent);

              csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, donut, PersonState.attack, 10);
              fightscene.CutSceneEvents.Add(csevent);

              // person, person2 and person3 still refer to the street7 trio at x 1430 to 1435, not
              // to any earlier group.
              csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
              fightscene.CutSceneEvents.Add(csevent);
              csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
              fightscene.CutSceneEvents.Add(csevent);
              csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
              fightscene.CutSceneEvents.Add(csevent);


              csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
              fightscene.CutSceneEvents.Add(csevent);


              // The third run holds only this endcutscene. It pairs with the third trigger value.
              csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
              fightscene.CutSceneEvents.Add(csevent);

              //player start locations
              fightscene.Player1Start = new Vector2(105, fightscene.Boundaries[0].y + 35);
              // Start spots, like the enemies, are offsets from the first boundary's y, so they
              // move with any change to that boundary's row.
              fightscene.Player2Start = new Vector2(85, fightscene.Boundaries[0].y + 25);
              fightscene.Player3Start = new Vector2(70, fightscene.Boundaries[0].y + 55);
              fightscene.Player4Start = new Vector2(85, fightscene.Boundaries[0].y + 50);
          }






    }
}
