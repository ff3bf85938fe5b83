/*
 * Fills the shared fightscene with a street level. It sets scene flags, lays out a fixed backdrop
 * of facades, sidewalks and stripes, adds props and four boundaries, then chooses one of three
 * roster-and-cutscene setups. The setup depends on whether player one's
 * CheckIfFirstEightMissFistPunchersFreed returns true (or DebugMode is on) and, if so, on whether
 * fightscene.EntryPoint is 0. Player start heights and most Person heights are offsets from
 * Boundaries[0].y, so the boundaries have to be added before any Person is built. Wakeup cutscene
 * events hold whichever Person a variable refers to at the moment the event is made, so the order
 * of construction decides who is woken.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Everything here is appended to fightscene's lists with Add or assigned to its fields;
        /// nothing is cleared, so the scene's content after the call is whatever the lists held
        /// before plus what is added below.
        /// </summary>
        public void TowerStreet()
        {
            // These four settings come before any branch, so all three setups share them;
            // BossCompletesLevel is false even though every path below assigns a BossName.
            fightscene.CarryOverTime = true;
            fightscene.BossCompletesLevel = false;
            fightscene.Background_Name = "none"; //no background filename 
            fightscene.ExperienceMultiplier = 2.5f;

            // color2 is plain White and is shared by the base layer, the first five facades, the
            // sidewalks and the stripes; the last four facades pass Color.SandyBrown instead.
            Color color2 = Color.White;
            BackgroundImage backgroundimage;
            // The base layer is the only image whose last argument is 9999f; every other image
            // here uses 9999.1f. Its first rectangle starts at y 86, the same y as the upper
            // sidewalk row, and is 2000 wide like the boundaries.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/graysquare", new Vector2(0, 0), new Rectangle(0, 86, 2000, 150), new Rectangle(0, 0, 1, 1), color2, 0.0f, new Vector2(0, 0), 3f / 4f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // Facades step 177 apart, which is the 237-wide rectangle times the 3/4 argument (237
            // × 0.75 = 177.75) rounded down, giving x 0, 177, 354, 531 and 708 for the first five.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/office front 4", new Microsoft.Xna.Framework.Vector2(0f, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, (int)((float)(237 * 1)), (int)((float)(114 * 1))), color2, 0.0f, new Vector2(0, 0), 3f / 4f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/office front 4", new Microsoft.Xna.Framework.Vector2(177f, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, (int)((float)(237 * 1)), (int)((float)(114 * 1))), color2, 0.0f, new Vector2(0, 0), 3f / 4f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/office front 4", new Microsoft.Xna.Framework.Vector2(354f, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, (int)((float)(237 * 1)), (int)((float)(114 * 1))), color2, 0.0f, new Vector2(0, 0), 3f / 4f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/office front 4", new Microsoft.Xna.Framework.Vector2(531f, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, (int)((float)(237 * 1)), (int)((float)(114 * 1))), color2, 0.0f, new Vector2(0, 0), 3f / 4f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/office front 4", new Microsoft.Xna.Framework.Vector2(708f, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, (int)((float)(237 * 1)), (int)((float)(114 * 1))), color2, 0.0f, new Vector2(0, 0), 3f / 4f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // The step here is 187 (708 to 895), then returns to 177 for 1072, 1249 and 1426; from
            // this image on, the facades are tinted SandyBrown.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/office front 4", new Microsoft.Xna.Framework.Vector2(895f, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, (int)((float)(237 * 1)), (int)((float)(114 * 1))), Color.SandyBrown, 0.0f, new Vector2(0, 0), 3f / 4f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/office front 4", new Microsoft.Xna.Framework.Vector2(1072f, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, (int)((float)(237 * 1)), (int)((float)(114 * 1))), Color.SandyBrown, 0.0f, new Vector2(0, 0), 3f / 4f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // The image at 1249 uses the colt tower graphic in place of the office front, keeping
            // the same 237 × 114 rectangle and SandyBrown tint as its neighbours.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/colt tower", new Microsoft.Xna.Framework.Vector2(1249f, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, (int)((float)(237 * 1)), (int)((float)(114 * 1))), Color.SandyBrown, 0.0f, new Vector2(0, 0), 3f / 4f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);


            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/office front 4", new Microsoft.Xna.Framework.Vector2(1426f, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, (int)((float)(237 * 1)), (int)((float)(114 * 1))), Color.SandyBrown, 0.0f, new Vector2(0, 0), 3f / 4f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // The door's x of 1337.9 falls between the tower image at 1249 and the next facade at
            // 1426; it is added on every path, before the branch on player progress.
            fightscene.AddDoorToNewLevel(new Vector2(1337.9f, 82.35f),104, 78, 0, true);

            // Sidewalk strips repeat every 219, which is 293 × 3/4 = 219.75 rounded down; h runs
            // 0, 219, … 1971, so ten passes add twenty images, one row at y 86 and one at y 186.
            for (float h = 0f; h < 2000f; h += 219f)
            {
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Microsoft.Xna.Framework.Vector2(h, 86), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, (int)((float)(293 * 1)), (int)((float)(39 * 1))), color2, 0.0f, new Vector2(0, 0), 3f / 4f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(backgroundimage);
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Microsoft.Xna.Framework.Vector2(h, 186), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, (int)((float)(293 * 1)), (int)((float)(39 * 1))), color2, 0.0f, new Vector2(0, 0), 3f / 4f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(backgroundimage);
            }

            // The stripe row repeats every 175 (234 × 3/4 = 175.5 rounded down) at y 146, between
            // the two sidewalk rows; h runs 0 to 1925, giving twelve images.
            for (float h = 0f; h < 2000f; h += 175f)
            {
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/stripe1", new Microsoft.Xna.Framework.Vector2(h, 146), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, (int)((float)(234 * 1)), (int)((float)(6 * 1))), color2, 0.0f, new Vector2(0, 0), 3f / 4f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(backgroundimage);
            }

            // g takes 177, 354, 531 and 708; the next value, 885, fails g < 800, so four type-18
            // objects are placed at y 90 on the same x steps as the first facades.
            float g;
            for (g = 177; g < 800; g += 177)
            {
                fightscene.AddObject(new Vector2(g, 90), 18);
            }
            // One type-0 object sits at (450, 95), apart from the evenly spaced ones.
            fightscene.AddObject(new Vector2(450, 95), 0);

            // Each boundary coordinate is multiplied by fightscene.Backgroundzoom and truncated to
            // int. Boundaries[0] has to stay the y-110 entry, because the Person spawns and player
            // starts below read their height from Boundaries[0].y.
            Boundary newboundary;
            // With Backgroundzoom at 1 this gives (0, 110, 2000, 1); the next one repeats it at y
            // 195.
            newboundary = new Boundary(0, (int)(110f * fightscene.Backgroundzoom), (int)(2000f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newboundary);
            newboundary = new Boundary(0, (int)(195f * fightscene.Backgroundzoom), (int)(2000f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newboundary);
            // The two side pieces start at y 110 at x 0 and x 2000 and swap the pattern of the
            // last two arguments, 1 and 130 instead of 2000 and 1.
            newboundary = new Boundary(0, (int)(110f * fightscene.Backgroundzoom), 1, (int)(130f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newboundary);
            newboundary = new Boundary((int)(2000f * fightscene.Backgroundzoom), (int)(110f * fightscene.Backgroundzoom), 1, (int)(130f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newboundary);

            // DebugMode alone is enough to take this branch, so in debug the roster always comes
            // from the EntryPoint check below and the tutorial setup in the else branch is
            // skipped.
            if (Global.playerglobals[0].CheckIfFirstEightMissFistPunchersFreed() || Global.DebugMode)
            {
                // EntryPoint 0 builds the whole street from the left edge; any other value builds
                // only the tower section and starts players at x 1025.
                if (fightscene.EntryPoint == 0)
                {
                    Person newperson;
                    // Spawn y is Boundaries[0].y plus an offset, e.g. 110 + 25 = 135 with
                    // Backgroundzoom at 1. Persons come in groups of three that share the fourth
                    // argument: 349, 499, 699, 999, then 1299 and 1300 near the tower.
                    newperson = new Person(level, fightscene, new Vector2(300f, fightscene.Boundaries[0].y + 25), 13, 349f, false);
                    Person newperson2;
                    newperson2 = new Person(level, fightscene, new Vector2(340f, fightscene.Boundaries[0].y + 30), 13, 349f, false);
                    Person newperson3;
                    newperson3 = new Person(level, fightscene, new Vector2(330f, fightscene.Boundaries[0].y + 55), 13, 349f, false);
                    fightscene.Persons.Add(newperson);
                    fightscene.Persons.Add(newperson2);
                    fightscene.Persons.Add(newperson3);
                    // The three variables are reused for each group; every Person is added to
                    // Persons before its variable is overwritten, so earlier ones stay in the
                    // list.
                    newperson = new Person(level, fightscene, new Vector2(200f, fightscene.Boundaries[0].y + 25), 13, 349f, false);
                    newperson2 = new Person(level, fightscene, new Vector2(240f, fightscene.Boundaries[0].y + 30), 32, 349f, false);
                    newperson3 = new Person(level, fightscene, new Vector2(230f, fightscene.Boundaries[0].y + 55), 32, 349f, false);
                    fightscene.Persons.Add(newperson);
                    fightscene.Persons.Add(newperson2);
                    fightscene.Persons.Add(newperson3);
                    newperson = new Person(level, fightscene, new Vector2(400f, fightscene.Boundaries[0].y + 25), 32, 499f, false);
                    // Persons given PersonState.waitforrange use the seven-argument constructor;
                    // the rest use the six-argument one without a state.
                    newperson2 = new Person(level, fightscene, new Vector2(480f, fightscene.Boundaries[0].y + 30), 13, 499f, false, PersonState.waitforrange);
                    newperson3 = new Person(level, fightscene, new Vector2(400f, fightscene.Boundaries[0].y + 45), 32, 499f, false);
                    fightscene.Persons.Add(newperson);
                    fightscene.Persons.Add(newperson2);
                    fightscene.Persons.Add(newperson3);
                    newperson = new Person(level, fightscene, new Vector2(500f, fightscene.Boundaries[0].y + 25), 13, 499f, false);
                    newperson2 = new Person(level, fightscene, new Vector2(520f, fightscene.Boundaries[0].y + 30), 32, 499f, false, PersonState.waitforrange);
                    newperson3 = new Person(level, fightscene, new Vector2(500f, fightscene.Boundaries[0].y + 45), 13, 499f, false);
                    fightscene.Persons.Add(newperson);
                    fightscene.Persons.Add(newperson2);
                    fightscene.Persons.Add(newperson3);
                    newperson = new Person(level, fightscene, new Vector2(570f, fightscene.Boundaries[0].y + 45), 55, 699f, false, PersonState.waitforrange);
                    newperson2 = new Person(level, fightscene, new Vector2(580f, fightscene.Boundaries[0].y + 10), 32, 699f, false, PersonState.waitforrange);
                    newperson3 = new Person(level, fightscene, new Vector2(585f, fightscene.Boundaries[0].y + 45), 55, 699f, false);
                    fightscene.Persons.Add(newperson);
                    fightscene.Persons.Add(newperson2);
                    fightscene.Persons.Add(newperson3);
                    newperson = new Person(level, fightscene, new Vector2(670f, fightscene.Boundaries[0].y + 45), 55, 699f, false, PersonState.waitforrange);
                    newperson2 = new Person(level, fightscene, new Vector2(680f, fightscene.Boundaries[0].y + 10), 32, 699f, false, PersonState.waitforrange);
                    newperson3 = new Person(level, fightscene, new Vector2(625f, fightscene.Boundaries[0].y + 45), 55, 699f, false);
                    fightscene.Persons.Add(newperson);
                    fightscene.Persons.Add(newperson2);
                    fightscene.Persons.Add(newperson3);
                    newperson = new Person(level, fightscene, new Vector2(900f, fightscene.Boundaries[0].y + 25), 55, 999f, false);
                    newperson2 = new Person(level, fightscene, new Vector2(950f, fightscene.Boundaries[0].y + 30), 55, 999f, false);
                    newperson3 = new Person(level, fightscene, new Vector2(985f, fightscene.Boundaries[0].y + 45), 32, 999f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(newperson);
                    fightscene.Persons.Add(newperson2);
                    fightscene.Persons.Add(newperson3);
                    newperson3 = new Person(level, fightscene, new Vector2(44255f, fightscene.Boundaries[0].y + 45), 13, 1299f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(newperson3);
                    // The two type-170 persons at x 1370 and 1320, y 95, are created in
                    // PersonState.dead here, whereas the non-freed branch creates them in
                    // waitforrange and takes BossName from the one at 1320.
                    newperson2 = new Person(level, fightscene, new Vector2(1370f, 95), 170, 1300f, false, PersonState.dead);
                    fightscene.Persons.Add(newperson2);
                    newperson2 = new Person(level, fightscene, new Vector2(1320f, 95), 170, 1300f, false, PersonState.dead);
                    fightscene.Persons.Add(newperson2);
                    // These must stay the last assignments to newperson, newperson2 and newperson3
                    // before the cutscene events, because the wakeup events capture whichever
                    // Person each variable holds then: here the ones at x 1250, 1245 and 1255.
                    newperson = new Person(level, fightscene, new Vector2(1250f, fightscene.Boundaries[0].y + 25), 32, 1299f, false, PersonState.waitforrange);
                    newperson2 = new Person(level, fightscene, new Vector2(1245f, fightscene.Boundaries[0].y + 35), 32, 1299f, false, PersonState.waitforrange);
                    newperson3 = new Person(level, fightscene, new Vector2(1255f, fightscene.Boundaries[0].y + 45), 32, 1299f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(newperson);
                    fightscene.Persons.Add(newperson2);
                    fightscene.Persons.Add(newperson3);
                    Person newperson4;
                    // newperson4 is the only Person in this method built with true as the sixth
                    // argument; its Name becomes BossName, and WaitForWhatRange is set to 50 after
                    // the Add.
                    newperson4 = new Person(level, fightscene, new Vector2(1195f, 115), 31, 1300f, true, PersonState.waitforrange);
                    fightscene.Persons.Add(newperson4);
                    fightscene.BossName = newperson4.Name;
                    newperson4.WaitForWhatRange = 50;

                    // Seven values here against three in the resume branch; the last three (1500,
                    // 1500, 3000) appear in every setup, and the first three (354, 531, 708) equal
                    // facade x positions.
                    fightscene.ProgressList = new int[] { 354, 531, 708, 1000, 1500, 1500, 3000 };
                    // Two entries, and the event list below contains two endcutscene events; 1020
                    // lies just short of the 1025 save line, and 9999 lies beyond the 2000-wide
                    // boundaries.
                    fightscene.CutSceneTriggerList = new int[] { 1020, 9999 };

                    CutSceneEvent newcutsceneevent;
                    // Events are appended in order: move to (1075, 115), conversation 511 with
                    // newperson4, wake newperson4 and the three tower guards into
                    // PersonState.attack with 10, then endcutscene at (1000, 105).
                    newcutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1075, 115), false);
                    fightscene.CutSceneEvents.Add(newcutsceneevent);
                    newcutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 511, newperson4);
                    fightscene.CutSceneEvents.Add(newcutsceneevent);
                    newcutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson4, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(newcutsceneevent);
                    newcutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(newcutsceneevent);
                    newcutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson2, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(newcutsceneevent);
                    newcutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson3, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(newcutsceneevent);
                    newcutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(newcutsceneevent);

                    // The same endcutscene is appended a second time with identical arguments,
                    // making eight events in this branch.
                    newcutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(newcutsceneevent);

                    // Players start staggered at the left edge: x 60, 50, 40, 30 with y offsets
                    // 20, 30, 40, 50, so with Backgroundzoom at 1 player one starts at (50, 140).
                    fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);
                }
                else
                {
                    // This builds the same persons as the EntryPoint-0 branch does from the tower
                    // group onward, including the two dead type-170 persons and newperson4.
                    Person newperson3;
                    newperson3 = new Person(level, fightscene, new Vector2(44255f, fightscene.Boundaries[0].y + 45), 13, 1299f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(newperson3);
                    Person newperson2;
                    newperson2 = new Person(level, fightscene, new Vector2(1370f, 95), 170, 1300f, false, PersonState.dead);
                    fightscene.Persons.Add(newperson2);
                    newperson2 = new Person(level, fightscene, new Vector2(1320f, 95), 170, 1300f, false, PersonState.dead);
                    fightscene.Persons.Add(newperson2);
                    Person newperson;
                    // As in the other branch, these are the last objects assigned to newperson,
                    // newperson2 and newperson3 before the wakeup events, which is what makes
                    // those events target the three guards.
                    newperson = new Person(level, fightscene, new Vector2(1250f, fightscene.Boundaries[0].y + 25), 32, 1299f, false, PersonState.waitforrange);
                    newperson2 = new Person(level, fightscene, new Vector2(1245f, fightscene.Boundaries[0].y + 35), 32, 1299f, false, PersonState.waitforrange);
                    newperson3 = new Person(level, fightscene, new Vector2(1255f, fightscene.Boundaries[0].y + 45), 32, 1299f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(newperson);
                    fightscene.Persons.Add(newperson2);
                    fightscene.Persons.Add(newperson3);
                    Person newperson4;
                    newperson4 = new Person(level, fightscene, new Vector2(1195f, 115), 31, 1300f, true, PersonState.waitforrange);
                    fightscene.Persons.Add(newperson4);
                    fightscene.BossName = newperson4.Name;
                    newperson4.WaitForWhatRange = 50;

                    // The lists shrink to the tower section: the first trigger becomes 0 instead
                    // of 1020, and players are placed at x 1025, past both values.
                    fightscene.ProgressList = new int[] { 1500, 1500, 3000 };
                    fightscene.CutSceneTriggerList = new int[] { 0, 9999 };
                    // Player one starts at (1025, Boundaries[0].y + 35); the others form a 2×2
                    // block from it: player two +20 in y, player three −20 in x, player four −20
                    // in x and +20 in y.
                    fightscene.Player1Start = new Vector2(1025, fightscene.Boundaries[0].y + 35);
                    fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                    fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                    fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);


                    // These are the same eight events as in the EntryPoint-0 branch, built against
                    // this branch's newperson4 and guards.
                    CutSceneEvent newcutsceneevent;
                    newcutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1075, 115), false);
                    fightscene.CutSceneEvents.Add(newcutsceneevent);
                    newcutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 511, newperson4);
                    fightscene.CutSceneEvents.Add(newcutsceneevent);
                    newcutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson4, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(newcutsceneevent);
                    newcutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(newcutsceneevent);
                    newcutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson2, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(newcutsceneevent);
                    newcutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson3, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(newcutsceneevent);
                    newcutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(newcutsceneevent);

                    newcutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(newcutsceneevent);

                }
                // This runs after both inner branches, so only the freed-or-debug path sets
                // SaveLine; 1025 equals the x where the nonzero-EntryPoint branch places player
                // one. The else path leaves SaveLine unchanged.
                fightscene.SaveLine = 1025;
            }
            else
            {
                // When neither condition holds, the full street roster is built with a few persons
                // switched to type 13 or 55, and without newperson4 or any wakeup events.
                Person newperson;
                newperson = new Person(level, fightscene, new Vector2(300f, fightscene.Boundaries[0].y + 25), 13, 349f, false);
                Person newperson2;
                newperson2 = new Person(level, fightscene, new Vector2(340f, fightscene.Boundaries[0].y + 30), 13, 349f, false);
                Person newperson3;
                newperson3 = new Person(level, fightscene, new Vector2(330f, fightscene.Boundaries[0].y + 55), 13, 349f, false);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);
                newperson = new Person(level, fightscene, new Vector2(200f, fightscene.Boundaries[0].y + 25), 13, 349f, false);
                newperson2 = new Person(level, fightscene, new Vector2(240f, fightscene.Boundaries[0].y + 30), 32, 349f, false);
                newperson3 = new Person(level, fightscene, new Vector2(230f, fightscene.Boundaries[0].y + 55), 13, 349f, false);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);
                newperson = new Person(level, fightscene, new Vector2(400f, fightscene.Boundaries[0].y + 25), 55, 499f, false);
                newperson2 = new Person(level, fightscene, new Vector2(480f, fightscene.Boundaries[0].y + 30), 13, 499f, false, PersonState.waitforrange);
                newperson3 = new Person(level, fightscene, new Vector2(400f, fightscene.Boundaries[0].y + 45), 55, 499f, false);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);
                newperson = new Person(level, fightscene, new Vector2(500f, fightscene.Boundaries[0].y + 25), 13, 499f, false);
                newperson2 = new Person(level, fightscene, new Vector2(520f, fightscene.Boundaries[0].y + 30), 13, 499f, false, PersonState.waitforrange);
                newperson3 = new Person(level, fightscene, new Vector2(500f, fightscene.Boundaries[0].y + 45), 13, 499f, false);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);
                newperson = new Person(level, fightscene, new Vector2(570f, fightscene.Boundaries[0].y + 45), 55, 699f, false, PersonState.waitforrange);
                newperson2 = new Person(level, fightscene, new Vector2(580f, fightscene.Boundaries[0].y + 10), 13, 699f, false, PersonState.waitforrange);
                newperson3 = new Person(level, fightscene, new Vector2(585f, fightscene.Boundaries[0].y + 45), 55, 699f, false);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);
                newperson = new Person(level, fightscene, new Vector2(670f, fightscene.Boundaries[0].y + 45), 55, 699f, false, PersonState.waitforrange);
                newperson2 = new Person(level, fightscene, new Vector2(680f, fightscene.Boundaries[0].y + 10), 32, 699f, false, PersonState.waitforrange);
                newperson3 = new Person(level, fightscene, new Vector2(625f, fightscene.Boundaries[0].y + 45), 55, 699f, false);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);
                newperson = new Person(level, fightscene, new Vector2(900f, fightscene.Boundaries[0].y + 25), 55, 999f, false);
                newperson2 = new Person(level, fightscene, new Vector2(950f, fightscene.Boundaries[0].y + 30), 55, 999f, false);
                newperson3 = new Person(level, fightscene, new Vector2(985f, fightscene.Boundaries[0].y + 45), 32, 999f, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);
                newperson3 = new Person(level, fightscene, new Vector2(44255f, fightscene.Boundaries[0].y + 45), 13, 1299f, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson3);
                // The two type-170 persons are in waitforrange here rather than dead; the one at
                // 1320 is added last, so newperson2 still holds it when BossName is read.
                newperson2 = new Person(level, fightscene, new Vector2(1370f, 95), 170, 1300f, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson2);
                newperson2 = new Person(level, fightscene, new Vector2(1320f, 95), 170, 1300f, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson2);

                // BossName comes from newperson2, which at this point is the type-170 person at x
                // 1320, not a newperson4 as in the other setups.
                fightscene.BossName = newperson2.Name;

                fightscene.ProgressList = new int[] { 354, 531, 708, 1000, 1500, 1500, 3000 };
                // The first trigger is 1120 here instead of 1020, and the cutscene below moves to
                // (1210, 115) rather than (1075, 115).
                fightscene.CutSceneTriggerList = new int[] { 1120, 9999 };


                CutSceneEvent newcutsceneevent;
                // Only four events are queued here: move, conversation 510 with the x-1320 person,
                // and two identical endcutscene events.
                newcutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1210, 115), false);
                fightscene.CutSceneEvents.Add(newcutsceneevent);
                newcutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 510, newperson2);
                fightscene.CutSceneEvents.Add(newcutsceneevent);

                newcutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(newcutsceneevent);

                newcutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(newcutsceneevent);

                fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);

                // y comes from BottomOfHUDYPos, so the first tutorial's y position is 20 below
                // that value.
                int y = BottomOfHUDYPos();
                // The tutorial arrays are parallel, two entries each, read by the same index:
                // entry 0 is tutorial 11, unlocked, at (150, y + 20), with trigger x 1250 and
                // display time 5f; entry 1 holds zeros with trigger x 9999.
                fightscene.TutorialTriggerList = new int[] { 11, 0 };
                fightscene.TutorialIsLocked = new bool[] { false, false };
                fightscene.TutorialXPosList = new int[] { 150, 0 };
                fightscene.TutorialYPosList = new int[] { y + 20, 0 };
                fightscene.TutorialTriggerXPosList = new int[] { 1250, 9999 };
                fightscene.TutorialDisplayTimeList = new float[] { 5f, 5f };
            }
            // This runs on every path, after the scene has been populated, and stores the scene's
            // Type in Global.ContinueFightIndex.
            Global.ContinueFightIndex = fightscene.Type;
        }

    }
}
