/*
 * Builds the yacht fight scene. It sets scene-wide options, stacks background layers, places deck
 * objects and an exit door, and adds the floor boundaries. It then fills the person list and the
 * cutscene script. Entry point 0 spawns every enemy group and a cutscene triggered at 750. Any
 * other entry spawns a smaller set, triggers its cutscene at 0 and moves the players to x 755.
 * Boundaries must exist before any person is created, because spawn heights are read from
 * Boundaries[0].y. Cutscene wake-up events pick enemies by list index, so those indices depend on
 * the exact number and order of the Add calls before them.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Only adds to the scene's lists and never clears them. If the scene already holds persons
        /// or boundaries, every index used below (Boundaries[0], Persons[9] to Persons[29]) would
        /// point somewhere else.
        /// </summary>
        public void Yacht()
        {
            fightscene.backgroundsoundindex1 = 1;
            fightscene.ExperienceMultiplier = 1.75f;
            fightscene.Background_Name = "none";

            fightscene.LayerScrollSpeed = 1f;
            fightscene.BossCompletesLevel = false;
            Color TINT_COLOR = Color.LightBlue;
            // AMBIENT_STRENGTH is 1/60, so dividing by it multiplies by 60. For example, 0.5f /
            // AMBIENT_STRENGTH gives 30 and 0.6f / AMBIENT_STRENGTH gives 36, which are the last
            // arguments passed to the layers below.
            float AMBIENT_STRENGTH = 1f / 60f;

            BackgroundImage bgImage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0, 0), new Rectangle(0, 0, 1500, 80), new Rectangle(0, 0, 1, 1), Color.White, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 0.97f);
            // Each horizon layer is added twice, and the two copies differ only in the first
            // integer argument, 0 and then 1125. The value 1125 is also the one passed to AddRain
            // at the end.
            Layer layer2 = new Layer(content, "Graphics/Backgrounds/cliffshorizon", 0.2f, 0.95f, TINT_COLOR, 0, 0, false, 0.5f / AMBIENT_STRENGTH);
            fightscene.Layers.Add(layer2);
            layer2 = new Layer(content, "Graphics/Backgrounds/cliffshorizon", 0.2f, 0.95f, TINT_COLOR, 1125, 0, false, 0.5f / AMBIENT_STRENGTH);
            fightscene.Layers.Add(layer2);
            // The water under the cliffs follows the same two-copy pattern with floats 0.25 and
            // 0.96 and a last argument of 36.
            Layer layer3 = new Layer(content, "Graphics/Backgrounds/cliffswater", 0.25f, 0.96f, TINT_COLOR, 0, 0, false, 0.6f / AMBIENT_STRENGTH);
            fightscene.Layers.Add(layer3);
            layer3 = new Layer(content, "Graphics/Backgrounds/cliffswater", 0.25f, 0.96f, TINT_COLOR, 1125, 0, false, 0.6f / AMBIENT_STRENGTH);
            fightscene.Layers.Add(layer3);

            // This water strip takes two extra arguments, 3 and 0.33, that no other layer gets.
            // Its shared last argument is 36 + 0.75 = 36.75, and its two copies use 0 and 619
            // rather than 0 and 1125, with a second integer of 47.
            Layer layer4 = new Layer(content, "Graphics/Backgrounds/Wharf/final water", 0.25f, 0.962f, Color.White, 0, 47, false, 0.6f / AMBIENT_STRENGTH + .75f, 3, 0.33f);
            fightscene.Layers.Add(layer4);
            layer4 = new Layer(content, "Graphics/Backgrounds/Wharf/final water", 0.25f, 0.962f, Color.White, 619, 47, false, 0.6f / AMBIENT_STRENGTH + .75f, 3, 0.33f);
            fightscene.Layers.Add(layer4);

            // The deck is a single layer with first float 1, where the horizon layers use 0.2 and
            // 0.25. Its second float, 0.98, is the highest of any layer here.
            Layer layer5 = new Layer(content, "Graphics/Backgrounds/Yacht/yacht deck2", 1f, 0.98f, Color.White, 0, 8, false);
            fightscene.Layers.Add(layer5);

            // a takes the values 50, 200, 350, 500, 650, 800 and 950, so the loop runs seven times
            // and adds fourteen objects. Type 94 goes at x 100 to 1000 on y 90, and type 37 goes
            // at x 50 to 950 on y 170.
            for (float a = 50; a < 1000; a = a + 150)
            {
                fightscene.AddObject(new Vector2(a + 50, 90), 94);
                fightscene.AddObject(new Vector2(a, 170), 37);
            }
            // Object 106 and the door to the next level share the point (1050, 85), just past the
            // last type 94 object at x 1000.
            fightscene.AddObject(new Vector2(1050, 85), 106);
            fightscene.AddDoorToNewLevel(new Vector2(1050, 85), 105, 85, 0, true);

            // This must stay the first boundary added, because every spawn and player start below
            // reads Boundaries[0].y as its base height. Each value is scaled by Backgroundzoom and
            // then truncated by the int cast. For example, a zoom of 1.5 turns 117 into 175.5 and
            // then 175.
            Boundary ip = new Boundary(0, (int)(117 * fightscene.Backgroundzoom), (int)(1575 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(ip);
            Boundary ip2 = new Boundary(0, (int)(195 * fightscene.Backgroundzoom), (int)(1575 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(ip2);
            // Two sloped pieces, 60 wide and 90 tall, close the ends of the two long strips. One
            // sits at x 0 with slope uptop and the other at x 1405 with slope upbottom, so it
            // reaches 1465 before zoom.
            Boundary ip3 = new Boundary(0, (int)(108 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(90 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(ip3);
            Boundary ip4 = new Boundary((int)(1405 * fightscene.Backgroundzoom), (int)(108 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(90 * fightscene.Backgroundzoom), BoundarySlopeType.upbottom, true);
            fightscene.Boundaries.Add(ip4);
            // Entry point 0 builds the full encounter. Every other value takes the else branch,
            // which drops the first four enemy groups and starts the players near the boss.
            if (fightscene.EntryPoint == 0)
            {
                // These three triples are identical: type 239 at x 2125 and y 100, 120 and 140.
                // Counting from an empty list, they fill Persons[0] to Persons[8] in both
                // branches.
                Person p2 = new Person(level, fightscene, new Vector2(2125, 100), 239, 2000f, false, PersonState.waitforrange);
                Person p3 = new Person(level, fightscene, new Vector2(2125, 120), 239, 2000f, false, PersonState.waitforrange);
                Person p4 = new Person(level, fightscene, new Vector2(2125, 140), 239, 2000f, false, PersonState.waitforrange);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);
                fightscene.Persons.Add(p4);

                p2 = new Person(level, fightscene, new Vector2(2125, 100), 239, 2000f, false, PersonState.waitforrange);
                p3 = new Person(level, fightscene, new Vector2(2125, 120), 239, 2000f, false, PersonState.waitforrange);
                p4 = new Person(level, fightscene, new Vector2(2125, 140), 239, 2000f, false, PersonState.waitforrange);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);
                fightscene.Persons.Add(p4);

                p2 = new Person(level, fightscene, new Vector2(2125, 100), 239, 2000f, false, PersonState.waitforrange);
                p3 = new Person(level, fightscene, new Vector2(2125, 120), 239, 2000f, false, PersonState.waitforrange);
                p4 = new Person(level, fightscene, new Vector2(2125, 140), 239, 2000f, false, PersonState.waitforrange);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);
                fightscene.Persons.Add(p4);

                // Rows are offsets from the deck line. With a zoom of 1 the line is at 117, so the
                // offsets +15, +35 and +55 put this group at y 132, 152 and 172. These persons are
                // indices 9 to 11.
                p2 = new Person(level, fightscene, new Vector2(330, fightscene.Boundaries[0].y + 15), 14, 399f, false, PersonState.waitforrange);
                p3 = new Person(level, fightscene, new Vector2(310, fightscene.Boundaries[0].y + 35), 14, 399f, false, PersonState.waitforrange);
                p4 = new Person(level, fightscene, new Vector2(330, fightscene.Boundaries[0].y + 55), 14, 399f, false, PersonState.waitforrange);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);
                fightscene.Persons.Add(p4);

                // Type 45 group, indices 12 to 14. Like the group above it, this group passes 399,
                // which is just under the first ProgressList entry of 400.
                p2 = new Person(level, fightscene, new Vector2(280, fightscene.Boundaries[0].y + 15), 45, 399f, false, PersonState.waitforrange);
                p3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 35), 45, 399f, false, PersonState.waitforrange);
                p4 = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 55), 45, 399f, false, PersonState.waitforrange);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);
                fightscene.Persons.Add(p4);

                // Each member of this group has its own type (64, 65, 66). They are indices 15 to
                // 17 and pass 699, just under the ProgressList entry of 700.
                p2 = new Person(level, fightscene, new Vector2(530, fightscene.Boundaries[0].y + 15), 64, 699f, false, PersonState.waitforrange);
                p3 = new Person(level, fightscene, new Vector2(510, fightscene.Boundaries[0].y + 35), 65, 699f, false, PersonState.waitforrange);
                p4 = new Person(level, fightscene, new Vector2(530, fightscene.Boundaries[0].y + 55), 66, 699f, false, PersonState.waitforrange);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);
                fightscene.Persons.Add(p4);

                // Indices 18 to 20. The middle member passes 649 while the outer two pass 699.
                p2 = new Person(level, fightscene, new Vector2(580, fightscene.Boundaries[0].y + 10), 13, 699f, false, PersonState.waitforrange);
                p3 = new Person(level, fightscene, new Vector2(610, fightscene.Boundaries[0].y + 35), 13, 649f, false, PersonState.waitforrange);
                p4 = new Person(level, fightscene, new Vector2(680, fightscene.Boundaries[0].y + 60), 13, 699f, false, PersonState.waitforrange);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);
                fightscene.Persons.Add(p4);

                // Indices 21 to 23. This is the first of the three groups that stand around the
                // boss and that the cutscene wakes one by one.
                p2 = new Person(level, fightscene, new Vector2(930, fightscene.Boundaries[0].y + 15), 13, 1099f, false, PersonState.waitforrange);
                p3 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 35), 13, 1099f, false, PersonState.waitforrange);
                p4 = new Person(level, fightscene, new Vector2(930, fightscene.Boundaries[0].y + 55), 13, 1099f, false, PersonState.waitforrange);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);
                fightscene.Persons.Add(p4);

                p2 = new Person(level, fightscene, new Vector2(980, fightscene.Boundaries[0].y + 10), 13, 1099f, false, PersonState.waitforrange);
                p3 = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 35), 13, 1049f, false, PersonState.waitforrange);
                p4 = new Person(level, fightscene, new Vector2(980, fightscene.Boundaries[0].y + 60), 13, 1099f, false, PersonState.waitforrange);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);
                fightscene.Persons.Add(p4);

                // Indices 27 to 29. p2 is not reassigned after this line, so the fadeoutmusic and
                // startbossmusic events below both receive this person at (970, deck + 15).
                p2 = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 15), 13, 1099f, false, PersonState.waitforrange);
                p3 = new Person(level, fightscene, new Vector2(990, fightscene.Boundaries[0].y + 45), 14, 1049f, false, PersonState.waitforrange);
                p4 = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 55), 14, 1099f, false, PersonState.waitforrange);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);
                fightscene.Persons.Add(p4);

                // Index 30, placed at x 9970, far to the right of the 1575-wide boundaries used
                // elsewhere.
                Person p5 = new Person(level, fightscene, new Vector2(9970, fightscene.Boundaries[0].y + 55), 14, 1099f, false, PersonState.waitforrange);
                fightscene.Persons.Add(p5);

                // Index 31. This is the only person built with the true flag, and its type is 91.
                // BossName is copied from the new object's Name, and WaitForWhatRange is then set
                // to 50.
                Person boss = new Person(level, fightscene, new Vector2(925, fightscene.Boundaries[0].y + 35), 91, 1099f, true, PersonState.waitforrange);
                fightscene.Persons.Add(boss);
                fightscene.BossName = boss.Name;
                boss.WaitForWhatRange = 50;

                // Eight entries, with 1500 repeated three times. The else branch keeps only the
                // last six, dropping 400 and 700 along with the groups it omits.
                fightscene.ProgressList = new int[] { 400, 700, 1105, 1500, 1500, 1500, 2400, 3000 };
                // The cutscene fires at 750. That lies between the players' reach of the 699
                // groups and the boss groups at 930 and beyond.
                fightscene.CutSceneTriggerList = new int[] { 750, 9999 };

                fightscene.CutSceneOn = false;
                // The events run in the order they are added. The player moves to (820, deck +
                // 35), the music fades, the boss's conversation 490 plays, the boss and then its
                // nine guards wake into attack, the boss music starts, and the cutscene ends.
                CutSceneEvent ce2 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(820, fightscene.Boundaries[0].y + 35), false);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, p2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 490, boss);
                fightscene.CutSceneEvents.Add(ce2);

                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);

                // With an empty list at the start, 21 to 29 are the three groups at x 930 to 990.
                // Adding or removing any person before them shifts these indices and wakes the
                // wrong enemies.
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[21], PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[22], PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[23], PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[24], PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[25], PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[26], PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);

                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[27], PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[28], PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[29], PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);
                // Receives p2 as well, which here is the person at index 27, not the boss.
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, p2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);

                // Two identical endcutscene events at (1000, 105) close the script. The else
                // branch ends the same way.
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(ce2);


            }
            else
            {
                // The same nine type-239 persons as entry 0, again at indices 0 to 8.
                Person p2 = new Person(level, fightscene, new Vector2(2125, 100), 239, 2000f, false, PersonState.waitforrange);
                Person p3 = new Person(level, fightscene, new Vector2(2125, 120), 239, 2000f, false, PersonState.waitforrange);
                Person p4 = new Person(level, fightscene, new Vector2(2125, 140), 239, 2000f, false, PersonState.waitforrange);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);
                fightscene.Persons.Add(p4);

                p2 = new Person(level, fightscene, new Vector2(2125, 100), 239, 2000f, false, PersonState.waitforrange);
                p3 = new Person(level, fightscene, new Vector2(2125, 120), 239, 2000f, false, PersonState.waitforrange);
                p4 = new Person(level, fightscene, new Vector2(2125, 140), 239, 2000f, false, PersonState.waitforrange);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);
                fightscene.Persons.Add(p4);

                p2 = new Person(level, fightscene, new Vector2(2125, 100), 239, 2000f, false, PersonState.waitforrange);
                p3 = new Person(level, fightscene, new Vector2(2125, 120), 239, 2000f, false, PersonState.waitforrange);
                p4 = new Person(level, fightscene, new Vector2(2125, 140), 239, 2000f, false, PersonState.waitforrange);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);
                fightscene.Persons.Add(p4);


                // Without the four groups at x 280 to 680, these three groups land at indices 9 to
                // 17 rather than 21 to 29.
                p2 = new Person(level, fightscene, new Vector2(930, fightscene.Boundaries[0].y + 15), 13, 1099f, false, PersonState.waitforrange);
                p3 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 35), 13, 1099f, false, PersonState.waitforrange);
                p4 = new Person(level, fightscene, new Vector2(930, fightscene.Boundaries[0].y + 55), 13, 1099f, false, PersonState.waitforrange);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);
                fightscene.Persons.Add(p4);

                p2 = new Person(level, fightscene, new Vector2(980, fightscene.Boundaries[0].y + 10), 13, 1099f, false, PersonState.waitforrange);
                p3 = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 35), 13, 1049f, false, PersonState.waitforrange);
                p4 = new Person(level, fightscene, new Vector2(980, fightscene.Boundaries[0].y + 60), 13, 1099f, false, PersonState.waitforrange);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);
                fightscene.Persons.Add(p4);

                p2 = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 15), 13, 1099f, false, PersonState.waitforrange);
                p3 = new Person(level, fightscene, new Vector2(990, fightscene.Boundaries[0].y + 45), 14, 1049f, false, PersonState.waitforrange);
                p4 = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 55), 14, 1099f, false, PersonState.waitforrange);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);
                fightscene.Persons.Add(p4);

                // p2 is reused for the far-right person, which becomes index 18.
                p2 = new Person(level, fightscene, new Vector2(9970, fightscene.Boundaries[0].y + 55), 14, 1099f, false, PersonState.waitforrange);
                fightscene.Persons.Add(p2);

                // p2 now holds the boss (index 19), so the conversation and the first wake-up
                // below both refer to the boss. This branch has no fadeoutmusic or startbossmusic
                // event.
                p2 = new Person(level, fightscene, new Vector2(925, fightscene.Boundaries[0].y + 35), 91, 1099f, true, PersonState.waitforrange);
                fightscene.Persons.Add(p2);
                fightscene.BossName = p2.Name;
                p2.WaitForWhatRange = 50;

                // Identical to the last six entries of the entry-0 list.
                fightscene.ProgressList = new int[] { 1105, 1500, 1500, 1500, 2400, 3000 };
                // A trigger of 0 starts the cutscene as soon as the scene begins, instead of
                // waiting for x 750.
                fightscene.CutSceneTriggerList = new int[] { 0, 9999 };
                fightscene.CutSceneOn = false;
                CutSceneEvent ce2 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(820, fightscene.Boundaries[0].y + 35), false);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 490, p2);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);

                // Indices 9 to 17 are the same nine guards as Persons[21] to Persons[29] in the
                // other branch. The shift of 12 equals the four omitted groups of three.
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[9], PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[10], PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[11], PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[12], PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[13], PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[14], PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[15], PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[16], PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[17], PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce2);

                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(ce2);
                ce2 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(ce2);

                // The four players start in a 2 by 2 grid that steps 20 left and 20 down from
                // (755, deck + 35). The cutscene's first move then carries them 65 right to x 820.
                fightscene.Player1Start = new Vector2(755, fightscene.Boundaries[0].y + 35);
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);

            }
            // Runs for both entry points. The value 755 matches Player1Start.X set in the else
            // branch.
            fightscene.SaveLine = 755;
            // Also runs for every entry. The argument 1125 is the same value used as the
            // second-copy offset for the horizon layers.
            fightscene.AddRain(1125);

        }
    }
}
