/*
 * Builds the Mason Lodge fight scene by filling the shared fightscene and level objects with
 * background images, lockers, walkable boundaries, enemy groups, the boss, progress values,
 * cutscene events and player start positions. Boundaries are added before any person, because
 * every enemy and player position is an offset from the y of the first boundary in
 * fightscene.Boundaries. Persons that cutscene events refer to (the scout d, the boss and the last
 * biker trio) are created before those events so the events can hold them. Cutscene events are
 * appended in order as three runs, each closed by an endcutscene event, matching in count the
 * three values in CutSceneTriggerList.
 */
using Microsoft.Xna.Framework;

namespace TaskForce
{
    partial class Level_Populate
    {
        public void MasonLodge()
        {
            // Background_Name gets the literal "none"; the scene's look comes from the images
            // added to BackgroundImages one by one below.
            fightscene.Background_Name           = "none";
            level.FreeZoom                       = 5.0f;
            // The single variable bi is reused for every image, and each Add stores the instance
            // built just before it on the same line.
            BackgroundImage bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky",                                           new Vector2(      0.0f,    0.0f),  new Rectangle (0, 0, 1500, 80), new Rectangle(0, 0, 1, 1), Color.White, 0.0f, Vector2.Zero, 1.0f, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0.97f);                                          
                   // Three floor tiles sit at x 0, 457 and 914, all at scale 0.75. The second and
                   // third take their source from x 50 of the texture rather than 0. Their layer
                   // depths step 999.95, 999.96 and 999.97.
                   bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/redroom woodfloor",                                   new Vector2(      0.0f,    0.0f),  new Rectangle (0, 0,   0,   0), new Rectangle(0, 0, 800, 400), Color.White, 0.0f, Vector2.Zero, 0.75f, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 999.95f);             fightscene.BackgroundImages.Add(bi);
                   bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/redroom woodfloor",                                   new Vector2(    457.0f,    0.0f),  new Rectangle (0, 0,   0,   0), new Rectangle(50, 0, 800, 400), Color.White, 0.0f, Vector2.Zero, 0.75f, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 999.96f);             fightscene.BackgroundImages.Add(bi);
                   bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/redroom woodfloor",                                   new Vector2(    914.0f,    0.0f),  new Rectangle (0, 0,   0,   0), new Rectangle(50, 0, 800, 400), Color.White, 0.0f, Vector2.Zero, 0.75f, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 999.97f);             fightscene.BackgroundImages.Add(bi);
                   // Six crests form a row at y 30, spaced 50 units apart from x 135 to 385. Each
                   // is drawn from a 15 by 26 source rectangle at scale 1 and layer depth 999.96.
                   bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/crest1",                                             new Vector2(    135.0f,   30.0f),  new Rectangle (0, 0,   0,   0), new Rectangle(0,  0,  15,  26), Color.White, 0.0f, Vector2.Zero, 1.0f,  Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 999.96f);             fightscene.BackgroundImages.Add(bi);
                   bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/crest3",                                             new Vector2(    185.0f,   30.0f),  new Rectangle (0, 0,   0,   0), new Rectangle(0,  0,  15,  26), Color.White, 0.0f, Vector2.Zero, 1.0f,  Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 999.96f);             fightscene.BackgroundImages.Add(bi);
                   bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/crest4",                                             new Vector2(    235.0f,   30.0f),  new Rectangle (0, 0,   0,   0), new Rectangle(0,  0,  15,  26), Color.White, 0.0f, Vector2.Zero, 1.0f,  Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 999.96f);             fightscene.BackgroundImages.Add(bi);
                   bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/crest2",                                             new Vector2(    285.0f,   30.0f),  new Rectangle (0, 0,   0,   0), new Rectangle(0,  0,  15,  26), Color.White, 0.0f, Vector2.Zero, 1.0f,  Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 999.96f);             fightscene.BackgroundImages.Add(bi);
                   bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/crest5",                                             new Vector2(    335.0f,   30.0f),  new Rectangle (0, 0,   0,   0), new Rectangle(0,  0,  15,  26), Color.White, 0.0f, Vector2.Zero, 1.0f,  Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 999.96f);             fightscene.BackgroundImages.Add(bi);
                   bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/crest7",                                             new Vector2(    385.0f,   30.0f),  new Rectangle (0, 0,   0,   0), new Rectangle(0,  0,  15,  26), Color.White, 0.0f, Vector2.Zero, 1.0f,  Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 999.96f);             fightscene.BackgroundImages.Add(bi);
            // The loop places lockers at x 50, 200, 350, 500, 650, 800 and 950, all at y 150. The
            // next value, 1100, fails the < 1000 test, so exactly seven lockers are added.
            for (float base_order = 50; base_order < 1000; base_order += 150.0f)
            {
                fightscene.AddObject(new Vector2(base_order, 150), (int)ObjectType.locker);
            }
                    // Boundary numbers are multiplied by Backgroundzoom and truncated by the int
                    // cast; with a zoom of 0.75, 108 becomes 81 and 2675 becomes 2006. This
                    // boundary and the next both span x 0 to 2675, at y 108 and 228. This one
                    // becomes Boundaries[0], the y that every person and player position below is
                    // measured from, so it must stay first in the list.
                    Boundary b    = new Boundary( 0,                               (int)(108f  * fightscene.Backgroundzoom), (int)(2675f * fightscene.Backgroundzoom), 1);                               fightscene.Boundaries.Add(b);
                        b    = new Boundary( 0,                               (int)(228f  * fightscene.Backgroundzoom), (int)(2675f * fightscene.Backgroundzoom), 1);                               fightscene.Boundaries.Add(b);
                        // A vertical boundary one unit wide at x 0, reaching 90 units down from y
                        // 108.
                        b    = new Boundary( 0,                               (int)(108f  * fightscene.Backgroundzoom), 1,                                          (int)(90f * fightscene.Backgroundzoom));fightscene.Boundaries.Add(b);
                        // At the right end, x 2675, a 60 by 90 boundary is given the upbottom
                        // slope type and a trailing true argument.
                        b    = new Boundary((int)(2675f * fightscene.Backgroundzoom), (int)(108f  * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), (int)(90f * fightscene.Backgroundzoom),BoundarySlopeType.upbottom, true);fightscene.Boundaries.Add(b);

            // The first trio is built with only a position and a type, without the number, flag
            // and waitforrange state that the later groups pass.
            Person biker1 = new Person(level, fightscene, new Vector2(320.0f,  fightscene.Boundaries[0].y + 25), (int)PersonType.bikergang1 );
            Person biker2 = new Person(level, fightscene, new Vector2(370.0f,  fightscene.Boundaries[0].y + 30), (int)PersonType.bikergang1 );
            Person biker3 = new Person(level, fightscene, new Vector2(350.0f,  fightscene.Boundaries[0].y + 45), (int)PersonType.bikergang1 );
            fightscene.Persons.Add(biker1);
            fightscene.Persons.Add(biker2);
            fightscene.Persons.Add(biker3);
                        
                    // Scout d is kept in its own variable because the first cutscene run holds a
                    // conversation with it and then wakes it into flee. It and the trio after it
                    // share 749 and start in waitforrange.
                    Person d = new Person(level, fightscene, new Vector2(560.0f,   fightscene.Boundaries[0].y + 25), (int)PersonType.bikergangscout, 749, false, PersonState.waitforrange);              fightscene.Persons.Add(d);
                   biker1 = new Person(level, fightscene, new Vector2(700.0f,  fightscene.Boundaries[0].y + 15), (int)PersonType.bikergang1, 749, false, PersonState.waitforrange);
                   biker2 = new Person(level, fightscene, new Vector2(720.0f,  fightscene.Boundaries[0].y + 30), (int)PersonType.bikergang1, 749, false, PersonState.waitforrange);
                   biker3 = new Person(level, fightscene, new Vector2(700.0f,  fightscene.Boundaries[0].y + 45), (int)PersonType.bikergang2, 749, false, PersonState.waitforrange);
            fightscene.Persons.Add(biker1);
            fightscene.Persons.Add(biker2);
            fightscene.Persons.Add(biker3);

                   biker1 = new Person(level, fightscene, new Vector2(900.0f,  fightscene.Boundaries[0].y + 15), (int)PersonType.bikergang2, 1049, false, PersonState.waitforrange);
                   biker2 = new Person(level, fightscene, new Vector2(920.0f,  fightscene.Boundaries[0].y + 30), (int)PersonType.bikergang1, 1049, false, PersonState.waitforrange);
                   biker3 = new Person(level, fightscene, new Vector2(940.0f,  fightscene.Boundaries[0].y + 50), (int)PersonType.bikergang2, 1049, false, PersonState.waitforrange);
                   biker1 = new Person(level, fightscene, new Vector2(900.0f,  fightscene.Boundaries[0].y + 15), (int)PersonType.bikergang2, 1049, false, PersonState.waitforrange);
                   biker2 = new Person(level, fightscene, new Vector2(910.0f,  fightscene.Boundaries[0].y + 30), (int)PersonType.bikergang2, 1049, false, PersonState.waitforrange);
                   biker3 = new Person(level, fightscene, new Vector2(925.0f,  fightscene.Boundaries[0].y + 15), (int)PersonType.bikergang2, 1049, false, PersonState.waitforrange);
            // Only the persons held in biker1, biker2 and biker3 when Add is called enter Persons.
            // Here those are the ones built just above at x 900, 910 and 925.
            fightscene.Persons.Add(biker1);
            fightscene.Persons.Add(biker2);
            fightscene.Persons.Add(biker3);

                   // The group at x 1100 to 1150 shares 1199. A fourth biker at x 1170 follows,
                   // reusing biker1 and added on its own.
                   biker1 = new Person(level, fightscene, new Vector2(1100.0f, fightscene.Boundaries[0].y + 25), (int)PersonType.bikergang1, 1199, false, PersonState.waitforrange);
                   biker2 = new Person(level, fightscene, new Vector2(1150.0f, fightscene.Boundaries[0].y + 30), (int)PersonType.bikergang1, 1199, false, PersonState.waitforrange);
                   biker3 = new Person(level, fightscene, new Vector2(1125.0f, fightscene.Boundaries[0].y + 45), (int)PersonType.bikergang1, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(biker1);
            fightscene.Persons.Add(biker2);
            fightscene.Persons.Add(biker3);
                   biker1 = new Person(level, fightscene, new Vector2(1170.0f, fightscene.Boundaries[0].y + 15), (int)PersonType.bikergang2, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(biker1);
                   // This trio, at x 1420 to 1430 with 1449, is the last one assigned to biker1,
                   // biker2 and biker3. It is therefore the trio that the second cutscene run
                   // wakes into attack.
                   biker1 = new Person(level, fightscene, new Vector2(1430.0f, fightscene.Boundaries[0].y + 25), (int)PersonType.bikergang1, 1449, false, PersonState.waitforrange);
                   biker2 = new Person(level, fightscene, new Vector2(1420.0f, fightscene.Boundaries[0].y + 30), (int)PersonType.bikergang2, 1449, false, PersonState.waitforrange);
                   biker3 = new Person(level, fightscene, new Vector2(1430.0f, fightscene.Boundaries[0].y + 45), (int)PersonType.bikergang1, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(biker1);
            fightscene.Persons.Add(biker2);
            fightscene.Persons.Add(biker3);

                    // The boss shares 1449 with the final trio but passes true where the others
                    // pass false, and it passes no state argument.
                    Person BikerMan = new Person(level, fightscene, new Vector2(1400.0f, fightscene.Boundaries[0].y + 25), (int)PersonType.bikerman, 1449, true);                                                   fightscene.Persons.Add(BikerMan);
            // BossName copies the Name that the Person constructor gave the boss, so it must
            // follow that construction.
            fightscene.BossName = BikerMan.Name;
            // Seven progress values, in ascending order from 400 to 3000.
            fightscene.ProgressList = new int[]{400, 750, 1050, 1200, 1500, 2400, 3000};
                          // Three trigger values, one for each run of events below that ends in an
                          // endcutscene event.
                          fightscene.CutSceneTriggerList = new int[]{410, 1210, 9999};
                                    // First run: move to (455, 115) with false, conversation 251
                                    // with d, wake d into flee with 20, then end the cutscene at
                                    // (1000, 105) with true.
                                    CutSceneEvent cse                     = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition,       new Vector2(455, 115), false); fightscene.CutSceneEvents.Add(cse);
                                             cse                     = new CutSceneEvent(fightscene, CutSceneEventType.conversation,         251, d);           fightscene.CutSceneEvents.Add(cse);
                                             cse                     = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,               d, PersonState.flee, 20); fightscene.CutSceneEvents.Add(cse);
                                             cse                     = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,          new Vector2(1000, 105), true); fightscene.CutSceneEvents.Add(cse);
                                                                                      
                                             // Second run: move to (1295, 115), conversation 81
                                             // with the boss, then wake the boss and the three
                                             // persons currently held in biker1 to biker3 into
                                             // attack, each with 10. The run ends at (1000, 105)
                                             // like the first.
                                             cse                     = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition,       new Vector2(1295, 115), false); fightscene.CutSceneEvents.Add(cse);
                                             cse                     = new CutSceneEvent(fightscene, CutSceneEventType.conversation,         81, BikerMan); fightscene.CutSceneEvents.Add(cse);
                                             cse                     = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,               BikerMan, PersonState.attack, 10); fightscene.CutSceneEvents.Add(cse);
                                             cse                     = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,               biker1, PersonState.attack, 10); fightscene.CutSceneEvents.Add(cse);
                                             cse                     = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,               biker2, PersonState.attack, 10); fightscene.CutSceneEvents.Add(cse);
                                             cse                     = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,               biker3, PersonState.attack, 10); fightscene.CutSceneEvents.Add(cse);
                                             cse                     = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,          new Vector2(1000, 105), true); fightscene.CutSceneEvents.Add(cse);
                                    
                                             // The third run holds only an endcutscene event, with
                                             // the same position and flag as the other two.
                                             cse                     = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,          new Vector2(1000, 105), true); fightscene.CutSceneEvents.Add(cse);

            // Player starts sit at x 105, 85, 70 and 85, offset 35, 25, 55 and 50 below the first
            // boundary's y. That places them left of the first biker trio at x 320 to 370.
            fightscene.Player1Start = new Vector2(105, fightscene.Boundaries[0].y    + 35);
            fightscene.Player2Start = new Vector2(85, fightscene.Boundaries[0].y     + 25);
            fightscene.Player3Start = new Vector2(70, fightscene.Boundaries[0].y     + 55);
            fightscene.Player4Start = new Vector2(85, fightscene.Boundaries[0].y     + 50);
        }
    }
}
