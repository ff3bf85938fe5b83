/*
 * Builds the older downtown street stage by filling the shared fightscene with background art,
 * props, doors, walk boundaries, enemies, a boss, cutscene events and player start points. The
 * art, props and boundaries are placed the same way on every entry, apart from the quest door's
 * lock, which depends on the items the active players hold. Everything after the boundaries
 * depends on fightscene.EntryPoint: the cases 0, 1 and -1 each place their own enemies, boss,
 * progress list and start positions. Spawn heights are read from the first boundary's y when each
 * Person is created, so the boundaries have to be in place before any Person is built, and
 * cutscene events hold Person references, so each event is built after the person it names.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    partial class Level_Populate
    {
        #region downtown older
        /// <summary>
        /// Sets fields and appends to lists on fightscene, reading Global player state only for the
        /// quest door check; nothing is removed from any list here.
        /// </summary>
        public void DowntownOlder()
        {
            fightscene.Background_Name = "none";
            // Experience multiplier for this stage, set to 2.5.
            fightscene.ExperienceMultiplier = 2.5f;
            // Set true here; each of the three entry cases adds one TINHEAD built with the true
            // flag and copies its Name into BossName.
            fightscene.BossCompletesLevel = true;

            // Shared untinted color for most images; the brick blocks from x 895 onward pass
            // SandyBrown instead, and the stripe loop passes Color.White directly.
            Color color = Color.White;

            //***BACKGROUND IMAGES
            const float layer_depth_background_image_offset = 9999.0f;

            // Base layer: a 1 by 1 source pixel of the gray square stretched into a 2000 by 150
            // destination starting at y 86. It is the only image here with a non-empty destination
            // rectangle; the others pass Rectangle(0,0,0,0) and give a position instead. Its depth
            // is the bare 9999 offset, while every later image adds 0.1 or 0.2 to it.
            BackgroundImage backgroundImage = new BackgroundImage(fightscene, 
                "Graphics/Backgrounds/Stock/graysquare", 
                new Vector2(0, 0), //picture position
                new Rectangle(0, 86, 2000, 150), //destination rectangle
                new Rectangle(0, 0, 1, 1), //source rectangle
                color, 0.0f, new Vector2(0, 0), 0.75f, 
                SpriteEffects.None, (layer_depth_background_image_offset));
            fightscene.BackgroundImages.Add(backgroundImage);



            // Storefront blocks along y 0. Each source is 237 wide, which at the 0.75 scale
            // argument is 237 × 0.75 = 177.75, just over the 177 step between positions 0, 177,
            // 354, 531 and 708, so neighbouring blocks overlap by under a pixel instead of leaving
            // a seam.
            backgroundImage = new BackgroundImage(fightscene, 
                "Graphics/Backgrounds/Hoentown/donny majks",
                new Vector2(0f, 0f), 
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 237, 114), color, 0.0f, 
                new Vector2(0, 0), 0.75f, SpriteEffects.None, 
                (layer_depth_background_image_offset + 0.1f));
            // Every block reuses the one backgroundImage variable, but each new object is added to
            // the list before the variable is reassigned, so each Add keeps its own image.
            fightscene.BackgroundImages.Add(backgroundImage);



            backgroundImage = new BackgroundImage(fightscene, 
                "Graphics/Backgrounds/Hoentown/Blue_Computer",
                new Vector2(177f, 0f) ,
                new Rectangle(0,0,0,0),
                new Rectangle(0,0,237,114), color, 0.0f,
                new Vector2(0,0), 0.75f, SpriteEffects.None, 
                (layer_depth_background_image_offset + 0.1f));
            fightscene.BackgroundImages.Add(backgroundImage);



            backgroundImage = new BackgroundImage(fightscene, 
                "Graphics/Backgrounds/Shop Blocks/brick",
                new Vector2(354f, 0f) ,
                new Rectangle(0,0,0,0),
                new Rectangle(0,0,237,114), color, 0.0f,
                new Vector2(0,0), 0.75f, 
                SpriteEffects.None, 
                (layer_depth_background_image_offset + 0.1f));
            fightscene.BackgroundImages.Add(backgroundImage);



            backgroundImage = new BackgroundImage(fightscene, 
                "Graphics/Backgrounds/Shop Blocks/boyband",
                new Vector2(531f, 0f) ,
                new Rectangle(0,0,0,0),
                new Rectangle(0,0,237,114), color, 0.0f,
                new Vector2(0,0), 0.75f, 
                SpriteEffects.None, 
                (layer_depth_background_image_offset + 0.1f));
            fightscene.BackgroundImages.Add(backgroundImage);



            backgroundImage = new BackgroundImage(fightscene, 
                "Graphics/Backgrounds/Shop Blocks/arcade3",
                new Vector2(708f, 0f) ,
                new Rectangle(0,0,0,0),
                new Rectangle(0,0,237,114), color, 0.0f,
                new Vector2(0,0), 0.75f, SpriteEffects.None, 
                (layer_depth_background_image_offset + 0.1f));
            fightscene.BackgroundImages.Add(backgroundImage);



            // The brick run from x 895 continues the 177 step (895, 1072, 1249, 1426) and is
            // tinted SandyBrown; three of these blocks carry the signs placed further down, each
            // 30 pixels in from its block's left edge.
            backgroundImage = new BackgroundImage(fightscene, 
                "Graphics/Backgrounds/Shop Blocks/brick",
                new Vector2(895f, 0f) ,
                new Rectangle(0,0,0,0),
                new Rectangle(0,0,237,114), Color.SandyBrown, 0.0f,
                new Vector2(0,0), 0.75f, SpriteEffects.None, 
                (layer_depth_background_image_offset + 0.1f));
            fightscene.BackgroundImages.Add(backgroundImage);



            backgroundImage = new BackgroundImage(fightscene, 
                "Graphics/Backgrounds/Shop Blocks/brick",
                new Vector2(1072f, 0f) ,
                new Rectangle(0,0,0,0),
                new Rectangle(0,0,237,114), Color.SandyBrown, 0.0f,
                new Vector2(0,0), 0.75f, SpriteEffects.None, 
                (layer_depth_background_image_offset + 0.1f));
            fightscene.BackgroundImages.Add(backgroundImage);


            

            backgroundImage = new BackgroundImage(fightscene, 
                "Graphics/Backgrounds/Shop Blocks/brick",
                new Vector2(1249f, 0f) ,
                new Rectangle(0,0,0,0),
                new Rectangle(0,0,237,114), Color.SandyBrown, 0.0f,
                new Vector2(0,0), 0.75f, SpriteEffects.None, 
                (layer_depth_background_image_offset + 0.1f));
            fightscene.BackgroundImages.Add(backgroundImage);


            

            backgroundImage = new BackgroundImage(fightscene, 
                "Graphics/Backgrounds/Shop Blocks/brick",
                new Vector2(1426f, 0f) ,
                new Rectangle(0,0,0,0),
                new Rectangle(0,0,237,114), Color.SandyBrown, 0.0f,
                new Vector2(0,0), 0.75f, SpriteEffects.None, 
                (layer_depth_background_image_offset + 0.1f));
            fightscene.BackgroundImages.Add(backgroundImage);



            //clock door
            backgroundImage = new BackgroundImage(fightscene, 
                "Graphics/Signs/Hoen/something vaguely reasonable",
                new Vector2(364, 10) ,
                new Rectangle(0,0,0,0),
                new Rectangle(0,0,206,70), color, 0.0f,
                new Vector2(0,0), 0.75f, SpriteEffects.None, 
                (layer_depth_background_image_offset + 0.2f));
            // Signs use depth offset 0.2 against 0.1 for the blocks behind them, so a sign and its
            // block never share a depth value; this clock-door sign at x 364 sits 10 in from the
            // block at 354.
            fightscene.BackgroundImages.Add(backgroundImage);



            //game store
            backgroundImage = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/TheGamesBeat",
                new Vector2(925, 10) ,
                new Rectangle(0,0,0,0),
                new Rectangle(0,0,156,79), color, 0.0f,
                new Vector2(0,0), 0.75f, SpriteEffects.None, 
                (layer_depth_background_image_offset + 0.2f));
            // Placed at x 925, 30 in from the brick block at 895; its 156 by 79 source is smaller
            // than the 237 by 114 block.
            fightscene.BackgroundImages.Add(backgroundImage);


            

            //cola machine
            backgroundImage = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/Spunk_Cola",
                new Vector2(1102, 10) ,
                new Rectangle(0,0,0,0),
                new Rectangle(0,0,156,79), color, 0.0f,
                new Vector2(0,0), 0.75f, SpriteEffects.None, 
                (layer_depth_background_image_offset + 0.2f));
            // Placed at x 1102, 30 in from the brick block at 1072, with the same source size as
            // the sign before it.
            fightscene.BackgroundImages.Add(backgroundImage);


            

            //store of Rosa Sub
            backgroundImage = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/sub rosa",
                new Vector2(1279, 10), 
                new Rectangle(0,0,0,0),
                new Rectangle(0,0,156,79), color, 0.0f,
                new Vector2(0,0), 0.75f, 
                SpriteEffects.None, 
                (layer_depth_background_image_offset + 0.2f));
            // Placed at x 1279, 30 in from the brick block at 1249; the last brick block at 1426
            // gets no sign.
            fightscene.BackgroundImages.Add(backgroundImage);

            

            // Props and doors sit on a 177 grid at y 85.35: 88.9, 265.9, then 619.9 and 796.9,
            // which are 88.9 plus three and four steps of 177.
            fightscene.AddObject(new Vector2(88.9f, 85.35f), (int)FightScene.objs.box1);
            fightscene.AddObject(new Vector2(265.9f, 85.35f), (int)FightScene.objs.box1);
            // The clock door is added through AddDoorToNewLevel with the clock_door_locked sprite
            // and leads to level_storefront1_interior1; its lock state is not touched again in
            // this method.
            fightscene.AddDoorToNewLevel(new Vector2(619.9f, 85.35f), (int)FightScene.objs.clock_door_locked, (int)Level.levels.level_storefront1_interior1, 0, false); //this is the clock door



            //QUEST DOOR
            Object questDoor = new Object(this.level, fightscene, new Vector2(796.9f, 85.35f), (int)FightScene.objs.soda_and_candy_machine, null, null, (int)Level.levels.level_quest_interior, 0, true);
            // The quest door is built directly instead of through the helper so the code keeps a
            // reference to it; it is added to Objects first and its lock state is set right after.
            fightscene.Objects.Add(questDoor);

            // && binds tighter than ||, so each line reads as player slot i is active and holds a
            // count above zero of item 107; any one of the four slots passing unlocks the door.
            // Example: slot 0 inactive but holding the item does not count, while slot 2 active
            // with a count of 1 is enough.
            if (Global.playerisactive[0] == true && Global.playerglobals[0].Items[107] > 0 ||
                Global.playerisactive[1] == true && Global.playerglobals[1].Items[107] > 0 ||
                Global.playerisactive[2] == true && Global.playerglobals[2].Items[107] > 0 ||
                Global.playerisactive[3] == true && Global.playerglobals[3].Items[107] > 0)
            {
                questDoor.UnlockDoor();
            }
            else
            {
                // Reached when no active slot holds item 107, including the case where none of the
                // four slots is active.
                questDoor.ShowPlayerLockedDoor();
            }




            //walk/street tiles
            for (float f = 0; f < 2000; f += 219)
            {
                // The loop's f takes 0, 219, 438 and so on up to 1971, ten passes, and each pass
                // lays two sidewalk strips, one at y 86 and one at y 186, so twenty tiles in all.
                // At the 0.75 scale argument a 293-wide source covers 219.75, just over the 219
                // step, and the last tile starting at 1971 reaches about 2190, past the 2000
                // street width.
                backgroundImage = new BackgroundImage(fightscene,
                    "Graphics/Backgrounds/Stock/sidewalkgray",
                    new Vector2(f, 86) ,
                    new Rectangle(0,0,0,0),
                    new Rectangle(0,0,293,39), color, 0.0f,
                    new Vector2(0,0), 0.75f, SpriteEffects.None, 
                    (layer_depth_background_image_offset + 0.1f));
                fightscene.BackgroundImages.Add(backgroundImage);

                // Second sidewalk row, 100 below the first, with the same source and depth.
                backgroundImage = new BackgroundImage(fightscene,
                    "Graphics/Backgrounds/Stock/sidewalkgray",
                    new Vector2(f, 186) ,
                    new Rectangle(0,0,0,0),
                    new Rectangle(0,0,293,39), color, 0.0f,
                    new Vector2(0,0), 0.75f, SpriteEffects.None, 
                    (layer_depth_background_image_offset + 0.1f));
                fightscene.BackgroundImages.Add(backgroundImage);
            }


            // Lane stripes at y 146, between the two sidewalk rows: f takes 0, 175 and so on up to
            // 1925, twelve stripes, and a 234-wide source at 0.75 is 175.5, just over the 175
            // step. A float counter is exact here because every value is a small whole number, so
            // the count cannot drift.
            for (float f = 0; f < 2000; f += 175)
            {
                backgroundImage = new BackgroundImage(fightscene,
                    "Graphics/Backgrounds/Stock/stripe1",
                    new Vector2(f, 146) ,
                    new Rectangle(0,0,0,0),
                    new Rectangle(0,0,234,6), 
                    Color.White, 0.0f,
                    new Vector2(0,0), 0.75f, SpriteEffects.None, 
                    (layer_depth_background_image_offset + 0.1f));
                fightscene.BackgroundImages.Add(backgroundImage);
            }



            //decorate the area with a cone
            fightscene.AddObject(new Vector2(450f, 95f), (int)FightScene.objs.cone1);




            //***BOUNDARIES***
            Boundary r = new Boundary(0,
                (int)(110f * fightscene.Backgroundzoom),
                (int)(2000f * fightscene.Backgroundzoom), 1);

            // Top walk line at 110, scaled by Backgroundzoom and truncated to int, spanning the
            // 2000-wide street with a height of 1; with a zoom of 1.25, for example, 137.5 becomes
            // 137. Every spawn below reads Boundaries[0].y, which is this line when the list
            // starts empty, so moving it shifts every enemy and player start row.
            fightscene.Boundaries.Add(r);


            // Bottom walk line at 240, 130 below the top line.
            Boundary s = new Boundary(0,
                (int)(240f * fightscene.Backgroundzoom),
                (int)(2000f * fightscene.Backgroundzoom), 1);

            fightscene.Boundaries.Add(s);


            // Vertical strip at the left end, 1 wide, starting at 110 and 130 tall; 110 + 130 =
            // 240, so it joins the top and bottom lines and closes that end of the band.
            Boundary AIboundary1 = new Boundary(0,
                (int)(110f * fightscene.Backgroundzoom),
                1,
                (int)(130f * fightscene.Backgroundzoom));

            fightscene.Boundaries.Add(AIboundary1);


            // Matching strip at the right end, at the scaled 2000 that also ends both horizontal
            // lines.
            Boundary AIboundary2 = new Boundary((int)(2000f * fightscene.Backgroundzoom),
                (int)(110f * fightscene.Backgroundzoom),
                1,
                (int)(130f * fightscene.Backgroundzoom));

            fightscene.Boundaries.Add(AIboundary2);



            // These three variables are reused for every enemy group: each group is created, added
            // to Persons, then overwritten. After the last spawn block they hold the final group,
            // and the boss cutscene's wakeup events read them at that point, so reordering the
            // spawn blocks changes which enemies the boss scene wakes.
            Person player1Enemy;
            Person player2Enemy;
            Person player3Enemy;
            CutSceneEvent cutsceneevent;
            // Raw type id used for the first enemy groups of entry 0 in place of a PersonType
            // member.
            int normalenemy = 194;
            // Kept in named variables because the entry-0 intro cutscene refers to each punk by
            // reference in its conversation and wakeup events.
            Person punk1;
            Person punk2;
            Person punk3;
            Person punk4;
            Person punk5;
            Person punk6;






            // EntryPoint picks the layout: 0 puts the players at the far left, 1 puts them
            // mid-street facing left, and -1 puts them at x 1025 near the boss. A value matching
            // none of these cases adds no people, sets no progress or trigger list and leaves the
            // player starts unchanged.
            switch (this.fightscene.EntryPoint)
            {
                case 0:

                    // Six punks cluster at x 170 to 230, each offset 15 to 55 below the top line,
                    // all in waitforrange; the intro cutscene later issues a wakeup to each of
                    // them.
                    punk1 = new Person(this.level, fightscene,
                        new Vector2(200f, fightscene.Boundaries[0].y + 15),
                        (int)PersonType.DEPUTY_COMMANDER, 399f, false, PersonState.waitforrange);
                    // NeverShowLifeBar is set only for punk1; the other five keep the value the
                    // constructor gives them.
                    punk1.NeverShowLifeBar = false;
                    punk2 = new Person(this.level, fightscene,
                        new Vector2(210f,
                        fightscene.Boundaries[0].y + 25),
                        (int)PersonType.PUNK_PUMPKINHEAD, 399f, false, PersonState.waitforrange);
                    punk3 = new Person(this.level, fightscene,
                        new Vector2(170f,
                        fightscene.Boundaries[0].y + 35),
                        (int)PersonType.PUNK_CLUBBER_LEE, 399f, false,
                        PersonState.waitforrange);
                    punk4 = new Person(this.level, fightscene,
                        new Vector2(200f,
                        fightscene.Boundaries[0].y + 45),
                        (int)PersonType.PUNK_X, 399f, false,
                        PersonState.waitforrange);
                    punk5 = new Person(this.level, fightscene,
                        new Vector2(220f,
                        fightscene.Boundaries[0].y + 55),
                        (int)PersonType.PUNK_DREAD, 399f, false,
                        PersonState.waitforrange);
                    punk6 = new Person(this.level, fightscene,
                        new Vector2(230f,
                        fightscene.Boundaries[0].y + 35),
                        (int)PersonType.PUNK_ABBY, 399f, false,
                        PersonState.waitforrange);
                    // The same range of 20 is given to all six punks.
                    punk1.WaitForWhatRange = 20;
                    punk2.WaitForWhatRange = 20;
                    punk3.WaitForWhatRange = 20;
                    punk4.WaitForWhatRange = 20;
                    punk5.WaitForWhatRange = 20;
                    punk6.WaitForWhatRange = 20;
                    fightscene.Persons.Add(punk1);
                    fightscene.Persons.Add(punk2);
                    fightscene.Persons.Add(punk3);
                    fightscene.Persons.Add(punk4);
                    fightscene.Persons.Add(punk5);
                    fightscene.Persons.Add(punk6);
                    // Two groups of three with the raw type id 194 between x 470 and 520; all use
                    // 399 except the one at 470, which uses 349.
                    player1Enemy = new Person(this.level, fightscene,
                        new Vector2(500f,
                        fightscene.Boundaries[0].y + 25),
                        normalenemy, 399f, false, PersonState.waitforrange);
                    player2Enemy = new Person(this.level, fightscene,
                        new Vector2(510f,
                        fightscene.Boundaries[0].y + 30),
                        normalenemy, 399f, false, PersonState.waitforrange);
                    player3Enemy = new Person(this.level, fightscene,
                        new Vector2(520f,
                        fightscene.Boundaries[0].y + 55),
                        normalenemy, 399f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(player1Enemy);
                    fightscene.Persons.Add(player2Enemy);
                    fightscene.Persons.Add(player3Enemy);
                    player1Enemy = new Person(this.level, fightscene,
                        new Vector2(500f,
                        fightscene.Boundaries[0].y + 55),
                        normalenemy, 399f, false, PersonState.waitforrange);
                    player2Enemy = new Person(this.level, fightscene,
                        new Vector2(470f,
                        fightscene.Boundaries[0].y + 35),
                        normalenemy, 349f, false, PersonState.waitforrange);
                    player3Enemy = new Person(this.level, fightscene,
                        new Vector2(480f,
                        fightscene.Boundaries[0].y + 45),
                        normalenemy, 399f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(player1Enemy);
                    fightscene.Persons.Add(player2Enemy);
                    fightscene.Persons.Add(player3Enemy);
                    player1Enemy = new Person(this.level, fightscene,
                        new Vector2(510f,
                        fightscene.Boundaries[0].y + 55),
                        normalenemy, 399f, false,
                        PersonState.waitforrange);
                    // From here on the enemies are Thugs further along the street, in groups near
                    // x 570 to 585, 625 to 680, 900 to 985 and 1345 to 1355, with values rising
                    // from 649 and 699 up to 1199.
                    player1Enemy = new Person(this.level, fightscene, new Vector2(570f, fightscene.Boundaries[0].y + 45),
                        (int)PersonType.Thug, 699f, false,
                        PersonState.waitforrange);
                    player2Enemy = new Person(this.level, fightscene,
                        new Vector2(580f, fightscene.Boundaries[0].y + 10),
                        (int)PersonType.Thug, 649f, false,
                        PersonState.waitforrange);
                    // This Thug uses the constructor without a starting state, unlike the two
                    // created just before it.
                    player3Enemy = new Person(this.level, fightscene,
                        new Vector2(585f,
                        fightscene.Boundaries[0].y + 45),
                        (int)PersonType.Thug, 699f, false);
                    fightscene.Persons.Add(player1Enemy);
                    fightscene.Persons.Add(player2Enemy);
                    fightscene.Persons.Add(player3Enemy);
                    player1Enemy = new Person(this.level, fightscene,
                        new Vector2(670f, fightscene.Boundaries[0].y + 45),
                        (int)PersonType.Thug, 699f, false,
                        PersonState.waitforrange);
                    player2Enemy = new Person(this.level, fightscene,
                        new Vector2(680f, fightscene.Boundaries[0].y + 10),
                        (int)PersonType.Thug, 649f, false,
                        PersonState.waitforrange);
                    // Again built without a starting state, as with the matching enemy in the
                    // group before.
                    player3Enemy = new Person(this.level, fightscene,
                        new Vector2(625f, fightscene.Boundaries[0].y + 45),
                        (int)PersonType.Thug, 699f, false);
                    fightscene.Persons.Add(player1Enemy);
                    fightscene.Persons.Add(player2Enemy);
                    fightscene.Persons.Add(player3Enemy);
                    // The first two of this group also omit the state argument; only the one at
                    // 985 passes waitforrange.
                    player1Enemy = new Person(this.level, fightscene, new Vector2(900f, fightscene.Boundaries[0].y + 25),
                        (int)PersonType.Thug, 999f, false);
                    player2Enemy = new Person(this.level, fightscene, new Vector2(950f, fightscene.Boundaries[0].y + 30),
                        (int)PersonType.Thug, 999f, false);
                    player3Enemy = new Person(this.level, fightscene, new Vector2(985f, fightscene.Boundaries[0].y + 45),
                        (int)PersonType.Thug, 999f, false,
                        PersonState.waitforrange);
                    fightscene.Persons.Add(player1Enemy);
                    fightscene.Persons.Add(player2Enemy);
                    fightscene.Persons.Add(player3Enemy);
                    // Last group before the boss; these are the objects player1Enemy to
                    // player3Enemy still hold when the boss segment's wakeup events are built
                    // below.
                    player1Enemy = new Person(this.level, fightscene, new Vector2(1350f, fightscene.Boundaries[0].y + 25),
                        (int)PersonType.Thug, 1199f, false,
                        PersonState.waitforrange);
                    player2Enemy = new Person(this.level, fightscene, new Vector2(1345f, fightscene.Boundaries[0].y + 35),
                        (int)PersonType.Thug, 1199f, false,
                        PersonState.waitforrange);
                    player3Enemy = new Person(this.level, fightscene, new Vector2(1355f, fightscene.Boundaries[0].y + 45),
                        (int)PersonType.Thug, 1199f, false,
                        PersonState.waitforrange);
                    fightscene.Persons.Add(player1Enemy);
                    fightscene.Persons.Add(player2Enemy);
                    fightscene.Persons.Add(player3Enemy);
                    // The boss uses a fixed y of 115 instead of an offset from Boundaries[0].y, is
                    // built with the true flag, and has its Name copied to BossName;
                    // attack_flashkick is assigned 80 after construction, replacing whatever value
                    // the constructor left.
                    Person boss = new Person(this.level, fightscene,
                        new Vector2(1295f, 115f),
                        (int)PersonType.TINHEAD, 1200f, true);
                    fightscene.Persons.Add(boss);
                    fightscene.BossName = boss.Name;
                    boss.attack_flashkick = 80;
                    // Progress values for entry 0; 531, 708 and 1072 equal x positions of the
                    // storefront blocks placed above, and 1500 appears twice.
                    fightscene.ProgressList = new int[] { 531, 708, 1072, 1500, 1500, 3000 };
                    // Three trigger values; the event list built below holds the same number of
                    // endcutscene entries, closing the intro segment, the boss segment and a lone
                    // final marker.
                    fightscene.CutSceneTriggerList = new int[] { 0, 1080, 9999 };
                    // The intro segment opens with a move to x 125 at the top line plus 25, about
                    // 45 left of the punk group's leftmost member at 170.
                    cutsceneevent = new CutSceneEvent(fightscene, 
                        CutSceneEventType.movetoposition,
                        new Vector2(125f, fightscene.Boundaries[0].y + 25), false);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    // Conversations 610 to 615 go to punk3, punk1, punk6, punk2, punk5 and punk4
                    // in that order, which is not their spawn order; each event holds the Person
                    // reference, so the punk has to exist before its event is built.
                    cutsceneevent = new CutSceneEvent(fightscene, 
                        CutSceneEventType.conversation,
                        610, //, 1
                        punk3);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene,
                        CutSceneEventType.conversation, //2
                        611, 
                        punk1);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene,
                        CutSceneEventType.conversation,
                        612, //3
                        punk6);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene,
                        CutSceneEventType.conversation, 
                        613, //, 4
                        punk2);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene,
                        CutSceneEventType.conversation, 
                        614, //5
                        punk5);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene,
                        CutSceneEventType.conversation, 
                        615, //6
                        punk4);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    // Wakeups set each punk to PersonState.attack with the value 10, in the order
                    // punk1, punk3, punk2, punk5, punk6, punk4.
                    cutsceneevent = new CutSceneEvent(fightscene,
                        CutSceneEventType.wakeup, 
                        punk1, 
                        PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, 
                        CutSceneEventType.wakeup, 
                        punk3, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, 
                        CutSceneEventType.wakeup, 
                        punk2, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, 
                        CutSceneEventType.wakeup,
                        punk5, 
                        PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, 
                            CutSceneEventType.wakeup, 
                            punk6, 
                            PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, 
                        CutSceneEventType.wakeup, 
                        punk4, 
                        PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    // Ends the intro segment; every endcutscene in this method passes the same
                    // (1000, 105) vector and true flag.
                    cutsceneevent = new CutSceneEvent(fightscene, 
                        CutSceneEventType.endcutscene,
                        new Vector2(1000f, 105f), 
                        true);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    // The boss segment moves to x 1175, 120 left of the boss at 1295, then plays
                    // conversation 532 with the boss.
                    cutsceneevent = new CutSceneEvent(fightscene, 
                        CutSceneEventType.movetoposition,
                        new Vector2(1175f, 115f), false);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, 
                        CutSceneEventType.conversation,
                        532, //beginning of boss dialog
                        boss);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, 
                        CutSceneEventType.wakeup, 
                        boss, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    // Wakes whatever the variables hold now, the Thugs at 1345 to 1355 with 1199,
                    // not any of the earlier groups.
                    cutsceneevent = new CutSceneEvent(fightscene, 
                        CutSceneEventType.wakeup, 
                        player1Enemy, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, 
                        CutSceneEventType.wakeup, 
                        player2Enemy, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, 
                        CutSceneEventType.wakeup, 
                        player3Enemy, 
                        PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, 
                        CutSceneEventType.endcutscene,
                        new Vector2(1000f, 105f), 
                        true);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    // A second endcutscene in a row, bringing this case's end markers to three,
                    // the same count as its trigger values.
                    cutsceneevent = new CutSceneEvent(fightscene,
                        CutSceneEventType.endcutscene,
                        new Vector2(1000f, 105f), 
                        true);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    // Players start at the left edge at x 60, 50, 40 and 30 with y offsets of 20
                    // to 50, so Player3 is furthest right and Player4 furthest left and lowest.
                    fightscene.Player3Start = new Vector2(60f, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50f, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40f, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30f, fightscene.Boundaries[0].y + 50);
                    break;


                //transition from the right
                case 1:
                    // Entry from the right: every enemy is a Thug with 399 and waitforrange,
                    // spread from x 350 to 1355.
                    player1Enemy = new Person(this.level, fightscene, new Vector2(400f, fightscene.Boundaries[0].y + 25), (int)PersonType.Thug, 399f, false, PersonState.waitforrange);
                    player2Enemy = new Person(this.level, fightscene, new Vector2(450f, fightscene.Boundaries[0].y + 30), (int)PersonType.Thug, 399f, false, PersonState.waitforrange);
                    player3Enemy = new Person(this.level, fightscene, new Vector2(350f, fightscene.Boundaries[0].y + 55), (int)PersonType.Thug, 399f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(player1Enemy);
                    fightscene.Persons.Add(player2Enemy);
                    fightscene.Persons.Add(player3Enemy);
                    // Only player2Enemy and player3Enemy are rebuilt here, so this group adds two
                    // Thugs, at x 680 and 600.
                    player2Enemy = new Person(this.level, fightscene, new Vector2(680f, fightscene.Boundaries[0].y + 30), (int)PersonType.Thug, 399f, false, PersonState.waitforrange);
                    player3Enemy = new Person(this.level, fightscene, new Vector2(600f, fightscene.Boundaries[0].y + 45), (int)PersonType.Thug, 399f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(player2Enemy);
                    fightscene.Persons.Add(player3Enemy);
                    player1Enemy = new Person(this.level, fightscene, new Vector2(670f, fightscene.Boundaries[0].y + 45), (int)PersonType.Thug, 399f, false, PersonState.waitforrange);
                    player2Enemy = new Person(this.level, fightscene, new Vector2(680f, fightscene.Boundaries[0].y + 10), (int)PersonType.Thug, 399f, false, PersonState.waitforrange);
                    player3Enemy = new Person(this.level, fightscene, new Vector2(625f, fightscene.Boundaries[0].y + 45), (int)PersonType.Thug, 399f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(player1Enemy);
                    fightscene.Persons.Add(player2Enemy);
                    fightscene.Persons.Add(player3Enemy);
                    player1Enemy = new Person(this.level, fightscene, new Vector2(800f, fightscene.Boundaries[0].y + 25), (int)PersonType.Thug, 399f, false, PersonState.waitforrange);
                    player2Enemy = new Person(this.level, fightscene, new Vector2(850f, fightscene.Boundaries[0].y + 30), (int)PersonType.Thug, 399f, false, PersonState.waitforrange);
                    player3Enemy = new Person(this.level, fightscene, new Vector2(885f, fightscene.Boundaries[0].y + 45), (int)PersonType.Thug, 399f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(player1Enemy);
                    fightscene.Persons.Add(player2Enemy);
                    fightscene.Persons.Add(player3Enemy);
                    // This final group again becomes the target of the boss segment's wakeups
                    // below, as in entry 0.
                    player1Enemy = new Person(this.level, fightscene, new Vector2(1350f, fightscene.Boundaries[0].y + 25), (int)PersonType.Thug, 399f, false, PersonState.waitforrange);
                    player2Enemy = new Person(this.level, fightscene, new Vector2(1345f, fightscene.Boundaries[0].y + 35), (int)PersonType.Thug, 399f, false, PersonState.waitforrange);
                    player3Enemy = new Person(this.level, fightscene, new Vector2(1355f, fightscene.Boundaries[0].y + 45), (int)PersonType.Thug, 399f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(player1Enemy);
                    fightscene.Persons.Add(player2Enemy);
                    fightscene.Persons.Add(player3Enemy);


                    // Unlike the other two bosses, this one is built with 399 and a waitforrange
                    // state; it keeps the same position, flashkick value and conversation id as
                    // the entry-0 boss.
                    Person boss3 = new Person(this.level, fightscene, new Vector2(1295f, 115f), (int)PersonType.TINHEAD, 399f, true, PersonState.waitforrange);
                    fightscene.Persons.Add(boss3);
                    fightscene.BossName = boss3.Name;
                    boss3.attack_flashkick = 80;

                    // Progress values for the right-hand entry; they start at 1500 and run up to
                    // 13000.
                    fightscene.ProgressList = new int[] { 1500, 1500, 1700, 11000, 11500, 13000 };

                    // Same boss segment as entry 0 with no intro: move to 1175, conversation 532,
                    // wake the boss and the last Thug group, then two endcutscene entries.
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1175f, 115f), false);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 532, boss3);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss3, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, player1Enemy, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, player2Enemy, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, player3Enemy, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
                    fightscene.CutSceneEvents.Add(cutsceneevent);

                    // Start points run from 764 to 794 left to right with Player3 leftmost;
                    // PlayersStartFacingLeft is set only in this case.
                    fightscene.Player3Start = new Vector2(764f, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(774f, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(784f, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(794f, fightscene.Boundaries[0].y + 50);
                    fightscene.PlayersStartFacingLeft = true;
                    break;


                //transition from behind
                case -1:
                    // Entry from behind: one Thug group at 1245 to 1255 plus the boss at 1195,
                    // each 100 left of where entry 0 places them (1345 to 1355 and 1295).
                    player1Enemy = new Person(this.level, fightscene, new Vector2(1250f, fightscene.Boundaries[0].y + 25), (int)PersonType.Thug, 1199f, false, PersonState.waitforrange);
                    player2Enemy = new Person(this.level, fightscene, new Vector2(1245f, fightscene.Boundaries[0].y + 35), (int)PersonType.Thug, 1199f, false, PersonState.waitforrange);
                    player3Enemy = new Person(this.level, fightscene, new Vector2(1255f, fightscene.Boundaries[0].y + 45), (int)PersonType.Thug, 1199f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(player1Enemy);
                    fightscene.Persons.Add(player2Enemy);
                    fightscene.Persons.Add(player3Enemy);
                    Person boss2 = new Person(this.level, fightscene, new Vector2(1195f, 115f), (int)PersonType.TINHEAD, 1000f, true);
                    fightscene.Persons.Add(boss2);
                    fightscene.BossName = boss2.Name;
                    boss2.attack_flashkick = 80;

                    // Three progress values and two trigger values; the event list below holds two
                    // endcutscene entries, the same count as the trigger values.
                    fightscene.ProgressList = new int[] { 1500, 1500, 3000 };
                    fightscene.CutSceneTriggerList = new int[] { 0, 9999 };

                    // The move target 1075 is again 120 left of this boss at 1195, the same gap
                    // entry 0 keeps between 1175 and 1295.
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1075f, 115f), false);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 532, boss2);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss2, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, player1Enemy, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, player2Enemy, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, player3Enemy, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
                    fightscene.CutSceneEvents.Add(cutsceneevent);

                    // Player1 anchors a 2 by 2 grid: with Player1 at (1025, y + 20), Player2 is at
                    // (1025, y + 40), Player3 at (1005, y + 20) and Player4 at (1005, y + 40). The
                    // other three starts are computed from Player1Start, so it has to be assigned
                    // first.
                    fightscene.Player1Start = new Vector2(1025f, fightscene.Boundaries[0].y + 20);
                    fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20f);
                    fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20f, fightscene.Player1Start.Y);
                    fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20f, fightscene.Player1Start.Y + 20f);
                    break;
            }

            // Set after the switch, so it applies to every entry point; 1025 is the same x where
            // entry -1 puts Player1.
            this.fightscene.SaveLine = 1025;
        }
        #endregion //end of downtown older
    }
}
