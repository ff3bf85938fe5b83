/*
 * Builds one fight scene in place: it sets scene-wide values, layers background art, places props
 * and an exit door, and adds the boundaries, then spawns enemies, a boss and cut-scene events
 * according to the scene's entry point. The boundaries must be added before the switch, because
 * every spawn and player start takes its height from Boundaries[0].y. Entry point 0 lays out the
 * full stage, with waves of enemies, two cut-scene runs and player starts near the left edge. Any
 * other entry point spawns only the boss group and starts the players near x 1200. Both paths end
 * by setting the save line to 1215.
 */
namespace TaskForce
{
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;

    internal partial class Level_Populate
    {

        /// <summary>
        /// Returns nothing and works only by writing to this.fightscene and this.level.
        /// Boundaries[0] is later read as the first boundary added below, which holds only if
        /// Boundaries is empty when this runs.
        /// </summary>
        public void HitlersBirthdayGermany()
        {
            // The three banner texture paths are reused in the loop below, which cycles through
            // them in the order 2, 3, 4.
            string germanbanner2 = "Graphics/Backgrounds/Hitlers Birthday/germanbanner2";
            string germanbanner3 = "Graphics/Backgrounds/Hitlers Birthday/germanbanner3";
            string germanbanner4 = "Graphics/Backgrounds/Hitlers Birthday/germanbanner4";

            // These scene-wide settings come before any content is added; the experience
            // multiplier of 2.25 applies to the whole scene.
            this.fightscene.BossCompletesLevel = false;
            this.fightscene.Background_Name = "none";
            this.fightscene.ExperienceMultiplier = 2.25f;

            // FreeZoom is set on the level object, not on the fight scene.
            this.level.FreeZoom = 5f;

            BackgroundImage item = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0f, 0f), new Rectangle(0, 0, 1500, 80), new Rectangle(0, 0, 1, 1), Color.White, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 0.97f);
            
            // The floor is built from three copies of one texture placed at x 0, 457 and 914. The
            // second and third copies pass a rectangle starting at x 50 instead of 0. Each tile
            // gets its own depth value, rising from 999.95 to 999.97.
            item = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Biker Bar/redroom woodfloor", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 800, 400), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 999.95f);
            this.fightscene.BackgroundImages.Add(item);

            item = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Biker Bar/redroom woodfloor", new Vector2(457, 0), new Rectangle(0, 0, 0, 0), new Rectangle(50, 0, 800, 400), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 999.96f);
            this.fightscene.BackgroundImages.Add(item);

            item = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Biker Bar/redroom woodfloor", new Vector2(914, 0), new Rectangle(0, 0, 0, 0), new Rectangle(50, 0, 800, 400), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 999.97f);
            this.fightscene.BackgroundImages.Add(item);

            // The sign sits at x 432 and uses depth 1999.96, the same value as every banner below.
            item = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Hitlers Birthday/racist birthday sign", new Vector2(432, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 190, 40), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 1999.96f);
            this.fightscene.BackgroundImages.Add(item);

            item = new BackgroundImage(this.fightscene, germanbanner2, new Vector2(135, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 1999.96f);
            item = new BackgroundImage(this.fightscene, germanbanner3, new Vector2(935, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 1999.96f);
            // i takes the values 0, 400 and 800, and stops at 1200. Each pass adds five banners 50
            // apart, from 185 + i to 385 + i. For example, i = 400 places them at 585, 635, 685,
            // 735 and 785, and the last pass ends at 1185.
            for (int i = 0; i < 1000; i += 400)
            {
                item = new BackgroundImage(this.fightscene, germanbanner4, new Vector2(135 + i, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 1999.96f);
                item = new BackgroundImage(this.fightscene, germanbanner2, new Vector2(185 + i, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 1999.96f);
                this.fightscene.BackgroundImages.Add(item);
                item = new BackgroundImage(this.fightscene, germanbanner3, new Vector2(235 + i, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 1999.96f);
                this.fightscene.BackgroundImages.Add(item);
                item = new BackgroundImage(this.fightscene, germanbanner4, new Vector2(285 + i, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 1999.96f);
                this.fightscene.BackgroundImages.Add(item);
                item = new BackgroundImage(this.fightscene, germanbanner2, new Vector2(335 + i, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 1999.96f);
                this.fightscene.BackgroundImages.Add(item);
                item = new BackgroundImage(this.fightscene, germanbanner3, new Vector2(385 + i, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 1999.96f);
                this.fightscene.BackgroundImages.Add(item);
            }

            // The object and the door share the point (1310, 76). The door leads to
            // FightSceneType.HitlersBirthday.
            this.fightscene.AddObject(new Vector2(1310f, 76f), 106);
            this.fightscene.AddDoorToNewLevel(new Vector2(1310f, 76f), 105, (int)FightSceneType.HitlersBirthday, 0, true);


            // Three props with code 286 go at x 333, 633 and 733, at heights 100 to 120.
            this.fightscene.AddObject(new Vector2(733f, 120f), 286);
            this.fightscene.AddObject(new Vector2(333f, 100f), 286);
            this.fightscene.AddObject(new Vector2(633f, 120f), 286);
            // j runs 50, 200, 350, 500, 650, 800 and 950, which adds seven props along y 150.
            for (float j = 50f; j < 1000f; j += 150f)
            {
                this.fightscene.AddObject(new Vector2(j, 150f), 37);
            }
            // j runs 1380, 1470 and 1560, and stops at 1650. Each pass stacks two props at y 60
            // and y 80, so the section gets six props.
            for (float j = 1380f; j < 1600f; j += 90f)
            {
                this.fightscene.AddObject(new Vector2(j, 60f), 94);
                this.fightscene.AddObject(new Vector2(j, 80f), 37);
            }
            
            // Every boundary value is multiplied by Backgroundzoom and truncated to an int. With a
            // zoom of 1.5, 108 becomes 162 and 2675 becomes 4012. This first boundary is the one
            // every Boundaries[0].y below refers to, so it must stay first in the list.
            Boundary item1 = new Boundary(0, (int)(108 * this.fightscene.Backgroundzoom), (int)(2675 * this.fightscene.Backgroundzoom), 1);
            this.fightscene.Boundaries.Add(item1);
            // This second horizontal line sits 87 unscaled units below the first and has the same
            // 2675 span.
            Boundary item2 = new Boundary(0, (int)(195 * this.fightscene.Backgroundzoom), (int)(2675 * this.fightscene.Backgroundzoom), 1);
            this.fightscene.Boundaries.Add(item2);
            // This vertical piece starts at the same 108 height and is 90 tall, so it reaches 198,
            // just past the 195 line.
            Boundary item3 = new Boundary(0, (int)(108 * this.fightscene.Backgroundzoom), 1, (int)(90 * this.fightscene.Backgroundzoom));
            this.fightscene.Boundaries.Add(item3);
            // This last piece starts at 2675, where both horizontal lines end. It is 60 wide and
            // 90 tall, and it is the only one given a slope type and the extra true flag.
            Boundary item4 = new Boundary((int)(2675 * this.fightscene.Backgroundzoom), (int)(108 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), (int)(90 * this.fightscene.Backgroundzoom), BoundarySlopeType.upbottom, true);
            this.fightscene.Boundaries.Add(item4);
            
            // These person type codes are shared by both entry branches, so changing one changes
            // every spawn that uses it.
            int type = 59;
            int type2 = 80;
            int type3 = 78;
            int typeBoss = 174;

            // EntryPoint 0 gets the full stage. Every other value, including negative ones, falls
            // to the default branch.
            switch (this.fightscene.EntryPoint)
            {
                case 0:
                    // The y offsets of 15 to 55 are added unscaled to the zoomed Boundaries[0].y.
                    // The gap between the two floor lines, however, scales with zoom.
                    Person person = new Person(this.level, this.fightscene, new Vector2(320, this.fightscene.Boundaries[0].y + 25), type);
                    Person person2 = new Person(this.level, this.fightscene, new Vector2(370, this.fightscene.Boundaries[0].y + 30), type);
                    Person person3 = new Person(this.level, this.fightscene, new Vector2(350, this.fightscene.Boundaries[0].y + 45), type);
                    this.fightscene.Persons.Add(person);
                    this.fightscene.Persons.Add(person2);
                    this.fightscene.Persons.Add(person3);
                    person = new Person(this.level, this.fightscene, new Vector2(370, this.fightscene.Boundaries[0].y + 25), type2);
                    person2 = new Person(this.level, this.fightscene, new Vector2(390, this.fightscene.Boundaries[0].y + 30), type2);
                    person3 = new Person(this.level, this.fightscene, new Vector2(370, this.fightscene.Boundaries[0].y + 45), type2);
                    this.fightscene.Persons.Add(person);
                    this.fightscene.Persons.Add(person2);
                    this.fightscene.Persons.Add(person3);

                    // This spawn is kept in a named variable because the first cut-scene run
                    // converses with it and then wakes it into the flee state.
                    Person Tutorial2Ninja = new Person(this.level, this.fightscene, new Vector2(560, this.fightscene.Boundaries[0].y + 25), 136, 749f, false, PersonState.waitforrange);
                    this.fightscene.Persons.Add(Tutorial2Ninja);

                    // The range floats 749, 1049 and 1199 are each one below the ProgressList
                    // entries 750, 1050 and 1200.
                    person = new Person(this.level, this.fightscene, new Vector2(700, this.fightscene.Boundaries[0].y + 15), type, 749f, false, PersonState.waitforrange);
                    person2 = new Person(this.level, this.fightscene, new Vector2(720, this.fightscene.Boundaries[0].y + 30), type, 749f, false, PersonState.waitforrange);
                    person3 = new Person(this.level, this.fightscene, new Vector2(700, this.fightscene.Boundaries[0].y + 45), type, 749f, false, PersonState.waitforrange);
                    this.fightscene.Persons.Add(person);
                    this.fightscene.Persons.Add(person2);
                    this.fightscene.Persons.Add(person3);

                    // These three start at negative x, left of the player starts at x 70 to 105,
                    // and share the value 1049 with the group at x 850 to 950.
                    person = new Person(this.level, this.fightscene, new Vector2(-400, this.fightscene.Boundaries[0].y + 15), type, 1049f, false, PersonState.waitforrange);
                    person2 = new Person(this.level, this.fightscene, new Vector2(-420, this.fightscene.Boundaries[0].y + 30), type, 1049f, false, PersonState.waitforrange);
                    person3 = new Person(this.level, this.fightscene, new Vector2(-400, this.fightscene.Boundaries[0].y + 50), type, 1049f, false, PersonState.waitforrange);
                    this.fightscene.Persons.Add(person);
                    this.fightscene.Persons.Add(person2);
                    this.fightscene.Persons.Add(person3);

                    person = new Person(this.level, this.fightscene, new Vector2(950, this.fightscene.Boundaries[0].y + 15), type3, 1049f, false, PersonState.waitforrange);
                    person2 = new Person(this.level, this.fightscene, new Vector2(910, this.fightscene.Boundaries[0].y + 30), type3, 1049f, false, PersonState.waitforrange);
                    person3 = new Person(this.level, this.fightscene, new Vector2(925, this.fightscene.Boundaries[0].y + 15), type3, 1049f, false, PersonState.waitforrange);
                    this.fightscene.Persons.Add(person);
                    this.fightscene.Persons.Add(person2);
                    this.fightscene.Persons.Add(person3);
                    person = new Person(this.level, this.fightscene, new Vector2(900, this.fightscene.Boundaries[0].y + 15), type2, 1049f, false, PersonState.waitforrange);
                    person2 = new Person(this.level, this.fightscene, new Vector2(850, this.fightscene.Boundaries[0].y + 30), type2, 1049f, false, PersonState.waitforrange);
                    person3 = new Person(this.level, this.fightscene, new Vector2(875, this.fightscene.Boundaries[0].y + 45), type2, 1049f, false, PersonState.waitforrange);
                    this.fightscene.Persons.Add(person);
                    this.fightscene.Persons.Add(person2);
                    this.fightscene.Persons.Add(person3);

                    // Each of the two groups that follow has its own value, 1199 and 1449.
                    person = new Person(this.level, this.fightscene, new Vector2(1100, this.fightscene.Boundaries[0].y + 25), type3, 1199f, false, PersonState.waitforrange);
                    person2 = new Person(this.level, this.fightscene, new Vector2(1150, this.fightscene.Boundaries[0].y + 30), type3, 1199f, false, PersonState.waitforrange);
                    person3 = new Person(this.level, this.fightscene, new Vector2(1125, this.fightscene.Boundaries[0].y + 45), type3, 1199f, false, PersonState.waitforrange);
                    this.fightscene.Persons.Add(person);
                    this.fightscene.Persons.Add(person2);
                    this.fightscene.Persons.Add(person3);
                    person = new Person(this.level, this.fightscene, new Vector2(1170, this.fightscene.Boundaries[0].y + 15), type3, 1199f, false, PersonState.waitforrange);
                    this.fightscene.Persons.Add(person);

                    // Only person and person3 are reassigned here. person2 still refers to the
                    // type3 spawn at x 1150, and the boss cut-scene run relies on that reference.
                    person = new Person(this.level, this.fightscene, new Vector2(1430, this.fightscene.Boundaries[0].y + 25), type3, 1449f, false, PersonState.waitforrange);
                    person3 = new Person(this.level, this.fightscene, new Vector2(1430, this.fightscene.Boundaries[0].y + 45), type3, 1449f, false, PersonState.waitforrange);
                    this.fightscene.Persons.Add(person);
                    this.fightscene.Persons.Add(person3);

                    // The boss uses the constructor with a trailing true and no PersonState. Its
                    // Name is copied into BossName after it is added.
                    Person Boss = new Person(this.level, this.fightscene, new Vector2(1400, this.fightscene.Boundaries[0].y + 25), typeBoss, 1449f, true);
                    this.fightscene.Persons.Add(Boss);
                    this.fightscene.BossName = Boss.Name;

                    // There are five progress values. The last one, 1500, is also the only value
                    // the default branch uses.
                    this.fightscene.ProgressList = new int[5] { 400, 750, 1050, 1200, 1500 };
                    // Three trigger values match in count the three runs of events below, each of
                    // which ends with endcutscene.
                    this.fightscene.CutSceneTriggerList = new int[3] { 410, 1210, 9999 };

                    // First run: move to (455, 115), hold conversation 382 with Tutorial2Ninja,
                    // set it to flee with the value 20, then end. Its trigger value, 410, sits
                    // just past the first progress value, 400.
                    CutSceneEvent CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.movetoposition, new Vector2(455, 115), false);
                    this.fightscene.CutSceneEvents.Add(CutScene);
                    CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.conversation, 382, Tutorial2Ninja);
                    this.fightscene.CutSceneEvents.Add(CutScene);
                    CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, Tutorial2Ninja, PersonState.flee, 20);
                    this.fightscene.CutSceneEvents.Add(CutScene);
                    CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    this.fightscene.CutSceneEvents.Add(CutScene);

                    //Boss
                    CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.movetoposition, new Vector2(1295, 115), false);
                    this.fightscene.CutSceneEvents.Add(CutScene);
                    CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.fadeoutmusic, person, PersonState.attack, 10);
                    this.fightscene.CutSceneEvents.Add(CutScene);
                    CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.conversation, 381, Boss);
                    this.fightscene.CutSceneEvents.Add(CutScene);
                    // The boss and the three held spawns are each woken into the attack state with
                    // the value 10.
                    CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, Boss, PersonState.attack, 10);
                    this.fightscene.CutSceneEvents.Add(CutScene);
                    CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                    this.fightscene.CutSceneEvents.Add(CutScene);
                    CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                    this.fightscene.CutSceneEvents.Add(CutScene);
                    CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                    this.fightscene.CutSceneEvents.Add(CutScene);
                    // The boss-music event uses the same constructor overload as the wakeup
                    // events, with person as its argument.
                    CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.startbossmusic, person, PersonState.attack, 10);
                    this.fightscene.CutSceneEvents.Add(CutScene);
                    CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    this.fightscene.CutSceneEvents.Add(CutScene);

                    // This lone endcutscene forms the third run, matching the third trigger value,
                    // 9999.
                    CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    this.fightscene.CutSceneEvents.Add(CutScene);

                    // The four player starts sit at x 70 to 105, left of every positive-x spawn,
                    // at offsets of 25 to 55 below the first boundary.
                    this.fightscene.Player1Start = new Vector2(105, this.fightscene.Boundaries[0].y + 35);
                    this.fightscene.Player2Start = new Vector2(85, this.fightscene.Boundaries[0].y + 25);
                    this.fightscene.Player3Start = new Vector2(70, this.fightscene.Boundaries[0].y + 55);
                    this.fightscene.Player4Start = new Vector2(85, this.fightscene.Boundaries[0].y + 50);
                    break;

                // Only the boss group is spawned here: the same two type3 spawns at x 1430 and the
                // boss at x 1400, with identical parameters to case 0.
                default:
                    person = new Person(this.level, this.fightscene, new Vector2(1430, this.fightscene.Boundaries[0].y + 25), type3, 1449f, false, PersonState.waitforrange);
                    person3 = new Person(this.level, this.fightscene, new Vector2(1430, this.fightscene.Boundaries[0].y + 45), type3, 1449f, false, PersonState.waitforrange);
                    this.fightscene.Persons.Add(person);
                    this.fightscene.Persons.Add(person3);

                    Boss = new Person(this.level, this.fightscene, new Vector2(1400, this.fightscene.Boundaries[0].y + 25), typeBoss, 1449f, true);
                    this.fightscene.Persons.Add(Boss);
                    this.fightscene.BossName = Boss.Name;

                    // With a single progress value and the trigger list {0, 9999}, the boss run is
                    // first in the event list here, and the first trigger value is 0 instead of
                    // 1210.
                    this.fightscene.ProgressList = new int[1] { 1500 };
                    this.fightscene.CutSceneTriggerList = new int[2] { 0, 9999 };

                    //Boss
                    CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.movetoposition, new Vector2(1295, 115), false);
                    this.fightscene.CutSceneEvents.Add(CutScene);
                    // This boss run has no fadeoutmusic or startbossmusic event, and it wakes only
                    // the boss, person and person3.
                    CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.conversation, 381, Boss);
                    this.fightscene.CutSceneEvents.Add(CutScene);
                    CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, Boss, PersonState.attack, 10);
                    this.fightscene.CutSceneEvents.Add(CutScene);
                    CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                    this.fightscene.CutSceneEvents.Add(CutScene);
                    CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                    this.fightscene.CutSceneEvents.Add(CutScene);
                    CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    this.fightscene.CutSceneEvents.Add(CutScene);

                    // As in case 0, a lone endcutscene makes the event runs equal in count to the
                    // two trigger values.
                    CutScene = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    this.fightscene.CutSceneEvents.Add(CutScene);

                    // The starts form a 2 by 2 grid at x 1195 and 1215, offset 35 and 55 from the
                    // first boundary. That puts them left of the boss group at x 1400 to 1430.
                    this.fightscene.Player1Start = new Vector2(1215, this.fightscene.Boundaries[0].y + 35);
                    this.fightscene.Player2Start = new Vector2(1215, this.fightscene.Boundaries[0].y + 55);
                    this.fightscene.Player3Start = new Vector2(1195, this.fightscene.Boundaries[0].y + 35);
                    this.fightscene.Player4Start = new Vector2(1195, this.fightscene.Boundaries[0].y + 55);
                    break;
            }
            // This runs for every entry point. The value 1215 equals the default branch's
            // rightmost start x.
            this.fightscene.SaveLine = 1215;

        }
    }
}
