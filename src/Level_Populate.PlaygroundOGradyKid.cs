/*
 * Builds two fight scenes by filling the shared fightscene object: a playground stage with a boss
 * and a small hospital room. Each method follows the same order: scene settings, backdrop images,
 * props, walk boundaries, then people, cut-scene events and player start points. Boundaries must
 * be added before the people, because every spawn height is read back from Boundaries[0].y, the
 * first boundary added. PlaygroundOGradyKid has two branches on fightscene.EntryPoint. Entry point
 * 0 plays the whole stage. Any other value spawns only the boss pair next to their cut scene.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Fills fightscene for the playground stage. It uses content, level and fightscene from
        /// the enclosing partial class and only adds to their collections. It does not set
        /// Backgroundzoom, so every boundary here is scaled by whatever zoom the scene already
        /// holds.
        /// </summary>
        public void PlaygroundOGradyKid()
        {
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 1f;
            // Three Layer objects go in from the sky outward; the only differences are the asset,
            // the two float arguments and the final flag, which is true only for the sky.
            Layer sky = new Layer(content, "Graphics/Backgrounds/Overpass/brownskygradient", 0.2F, 0.95F, Color.White, 0, 40, true);
            fightscene.Layers.Add(sky);  
            Layer layer = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", 0.4F, 0.96F, Color.White, 0, 0, false);
            fightscene.Layers.Add(layer);
            Layer layer2 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.8F, 0.97F, Color.White, 0, 3, false);
            fightscene.Layers.Add(layer2);

            // A single sky strip taken from another stage's art folder sits at depth 9998, below
            // the playground panels at 9999.
            BackgroundImage background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0, 0), new Rectangle(0, 0, 1500, 1), new Rectangle(0, 0, 1, 1), Color.White, 0F, new Vector2(0, 0), 1F, SpriteEffects.None, 9998);
            fightscene.BackgroundImages.Add(background);

            // The 1175-wide source region is scaled by 0.75 to 881.25 pixels. The panels are
            // placed at 0, 881.25 and 1762.5, so they meet edge to edge, alternating 5a, 6a, 5a,
            // and cover up to 2643.75.
            background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Playground/Playground5a", new Vector2(0, 18), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1175, 174), Color.White, 0F, new Vector2(0, 0), 0.75F, SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(background);
            background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Playground/Playground6a", new Vector2(1175*0.75F, 18), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1175, 174), Color.White, 0F, new Vector2(0, 0), 0.75F, SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(background);
            background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Playground/Playground5a", new Vector2(2*1175*0.75F, 18), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1175, 174), Color.White, 0F, new Vector2(0, 0), 0.75F, SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(background);

            // posy starts at 256, above the inner loop's limit of 200. So the first column at posx
            // -150 gets no sand. Every later column resets posy to 110 and gets rows at 110 and
            // 184, drawn at 147 and 221 after the +37 offset. The outer loop visits 20 columns
            // (-150 to 1978 in steps of 112), so 19 of them get sand.
            float posy = 256;
            for (float posx = -150; posx < 2000; posx += 112)
            {
                for (; posy < 200; posy += 74)
                {                       
                    background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/Sand", new Vector2(posx, posy + 37), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.White, 0F, new Vector2(0, 0), 0.75F, SpriteEffects.None, 9999);
                    // The tile added to the scene is the horizontally flipped one, 150 by 50 from
                    // the sand texture and scaled to 0.75.
                    background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/Sand", new Vector2(posx, posy + 37), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.White, 0F, new Vector2(0, 0), 0.75F, SpriteEffects.FlipHorizontally, 9999);
                    fightscene.BackgroundImages.Add(background);
                }
                posy = 110;
            }

            // The sign and fountain use depth 99999, so they sort apart from the 9999 panels they
            // sit on.
            background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Playground/playsign", new Vector2(650, 30), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 50, 50), Color.White, 0F, new Vector2(0, 0), 1F, SpriteEffects.None, 99999);
            fightscene.BackgroundImages.Add(background);
            background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Playground/lion fountain2", new Vector2(790, 51), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 40, 40), Color.White, 0F, new Vector2(0, 0), 1F, SpriteEffects.None, 99999);
            fightscene.BackgroundImages.Add(background);

            // Random is created without a seed, so the jitter below differs on each load of the
            // stage.
            Random dice = new Random();
            // Object type 35 is placed every 160 units from x = -25 to 1895, 13 in all.
            // dice.Next(6) + 1 adds 1 to 6, so the first lands between x -4 and 1 at y 215.
            for (float x = -25; x < 2000; x+=160)
            {
                int add = dice.Next(6) + 1;
                fightscene.AddObject(new Vector2(x + 20 + add, 215), 35);  
            }
            // Ten type 50 objects sit at x 25, 225 … 1825 on y 187, with no jitter.
            for (float x = 25; x < 2000; x += 200)
            {
                fightscene.AddObject(new Vector2(x, 187), 50);               
            }
            // Three fixed props sit near x 293 to 385, all one row above the top walk line's 115
            // before zoom.
            fightscene.AddObject(new Vector2(293, 95), 201);
            fightscene.AddObject(new Vector2(293, 94), 51);
            fightscene.AddObject(new Vector2(385, 94), 51);

            // The walk area is a strip between y 115 and 195 times Backgroundzoom, closed by
            // vertical walls at x 0 and x 2200 times zoom. The top boundary must stay first in the
            // list, since every spawn below offsets from Boundaries[0].y.
            Boundary topBoundary = new Boundary(0, (int)(115 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(topBoundary);
            Boundary bottomBoundary = new Boundary(0, (int)(195 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bottomBoundary);
            Boundary leftBoundary = new Boundary(0, (int)(105 * fightscene.Backgroundzoom), 1, (int)(135 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(leftBoundary);
            Boundary rightBoundary = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(105 * fightscene.Backgroundzoom), 1, (int)(155 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(rightBoundary);


            // Entry point 0 is the full run from the left edge. Any other entry point skips the
            // earlier waves and starts the players beside the boss.
            if (fightscene.EntryPoint == 0)
            {
                // The first three Person calls use the short constructor with type 1 and no state
                // argument, unlike every later spawn.
                Person ted = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 25), 1);
                Person stranger = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 30), 1);
                Person maddog = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 45), 1);
                fightscene.Persons.Add(ted);
                fightscene.Persons.Add(stranger);
                fightscene.Persons.Add(maddog);

                // Each later group passes a number that is one below a ProgressList entry:
                // 749/750, 999/1000, 1149/1150 and 1499/1500. Penny alone uses type 136 and is the
                // speaker of conversation 82 below.
                Person penny = new Person(level, fightscene, new Vector2(560, fightscene.Boundaries[0].y + 25), 136, 749, false, PersonState.waitforrange);
                fightscene.Persons.Add(penny);
                ted = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 15), 1, 749, false, PersonState.waitforrange);
                stranger = new Person(level, fightscene, new Vector2(720, fightscene.Boundaries[0].y + 30), 1, 749, false, PersonState.waitforrange);
                maddog = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 45), 1, 749, false, PersonState.waitforrange);
                fightscene.Persons.Add(ted);
                fightscene.Persons.Add(stranger);
                fightscene.Persons.Add(maddog);

                ted = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15), 1, 999, false, PersonState.waitforrange);
                stranger = new Person(level, fightscene, new Vector2(920, fightscene.Boundaries[0].y + 30), 1, 999, false, PersonState.waitforrange);
                maddog = new Person(level, fightscene, new Vector2(940, fightscene.Boundaries[0].y + 50), 1, 999, false, PersonState.waitforrange);
                ted = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15), 1, 999, false, PersonState.waitforrange);
                stranger = new Person(level, fightscene, new Vector2(910, fightscene.Boundaries[0].y + 30), 1, 999, false, PersonState.waitforrange);
                maddog = new Person(level, fightscene, new Vector2(925, fightscene.Boundaries[0].y + 15), 1, 999, false, PersonState.waitforrange);
                fightscene.Persons.Add(ted);
                fightscene.Persons.Add(stranger);
                fightscene.Persons.Add(maddog);
                ted = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 15), 1, 999, false, PersonState.waitforrange);
                fightscene.Persons.Add(ted);

                ted = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 25), 1, 1149, false, PersonState.waitforrange);
                stranger = new Person(level, fightscene, new Vector2(1110, fightscene.Boundaries[0].y + 30), 1, 1149, false, PersonState.waitforrange);
                maddog = new Person(level, fightscene, new Vector2(1125, fightscene.Boundaries[0].y + 45), 1, 1149, false, PersonState.waitforrange);
                fightscene.Persons.Add(ted);
                fightscene.Persons.Add(stranger);
                fightscene.Persons.Add(maddog);
                ted = new Person(level, fightscene, new Vector2(1110, fightscene.Boundaries[0].y + 15), 1, 1149, false, PersonState.waitforrange);
                fightscene.Persons.Add(ted);
                // This group of nine, around x 1225 to 1470, is created in PersonState.dead
                // instead of waitforrange.
                ted = new Person(level, fightscene, new Vector2(1300, fightscene.Boundaries[0].y + 15), 1, 1499, false, PersonState.dead);
                stranger = new Person(level, fightscene, new Vector2(1250, fightscene.Boundaries[0].y + 30), 1, 1499, false, PersonState.dead);
                maddog = new Person(level, fightscene, new Vector2(1225, fightscene.Boundaries[0].y + 45), 1, 1499, false, PersonState.dead);
                fightscene.Persons.Add(ted);
                fightscene.Persons.Add(stranger);
                fightscene.Persons.Add(maddog);
                ted = new Person(level, fightscene, new Vector2(1270, fightscene.Boundaries[0].y + 25), 1, 1499, false, PersonState.dead);
                stranger = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 30), 1, 1499, false, PersonState.dead);
                maddog = new Person(level, fightscene, new Vector2(1325, fightscene.Boundaries[0].y + 45), 1, 1499, false, PersonState.dead);
                fightscene.Persons.Add(ted);
                fightscene.Persons.Add(stranger);
                fightscene.Persons.Add(maddog);
                ted = new Person(level, fightscene, new Vector2(1470, fightscene.Boundaries[0].y + 20), 1, 1499, false, PersonState.dead);
                stranger = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 33), 1, 1499, false, PersonState.dead);
                maddog = new Person(level, fightscene, new Vector2(1465, fightscene.Boundaries[0].y + 40), 1, 1499, false, PersonState.dead);
                fightscene.Persons.Add(ted);
                fightscene.Persons.Add(stranger);
                fightscene.Persons.Add(maddog);

                // The variable names and member values are crossed: madman is created as
                // TaskForceMember.kid and kid as TaskForceMember.ogrady. The boss reference is the
                // ogrady one, matching BossName.
                AICharacter madman = new AICharacter(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 15), TaskForceMember.kid, LogicalGamerIndex.One);
                fightscene.AICharacters.Add(madman);
                AICharacter kid = new AICharacter(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 35), TaskForceMember.ogrady, LogicalGamerIndex.One);
                fightscene.AICharacters.Add(kid);
                fightscene.WhoIsBossAICharacter = kid;
                // The boss is an AICharacter, not a Person, and it starts inactive.
                fightscene.IsBossPerson = false;
                fightscene.IsBossActive = false;
                fightscene.BossName = "O'Grady";

                // ProgressList rises in seven steps from 400 to 3000. The else branch keeps only
                // the last three, 1500, 2400 and 3000.
                fightscene.ProgressList = new int[] { 400, 750, 1000, 1150, 1500, 2400, 3000 };
                // Three trigger values line up in order with three groups of events below, each
                // closed by an endcutscene event: one at 410, one at 1210 and a bare closing group
                // at 9999.
                fightscene.CutSceneTriggerList = new int[3] { 410, 1210, 9999 };
                // First group: move to (455, 115), play conversation 82 with penny, then wake her
                // into PersonState.flee with the value 20.
                CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(455, 115), false);
                fightscene.CutSceneEvents.Add(cse);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 82, penny);
                fightscene.CutSceneEvents.Add(cse);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, penny, PersonState.flee, 20);
                fightscene.CutSceneEvents.Add(cse);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cse);

                // Second group: move to (1295, 115), play conversation 83 with the boss, then wake
                // both AI characters into attack.
                cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295, 115), false);
                fightscene.CutSceneEvents.Add(cse);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, ted, PersonState.attack, 10);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 83, kid);
                fightscene.CutSceneEvents.Add(cse);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, kid, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cse);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, madman, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cse);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, ted, PersonState.attack, 10);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cse);

                cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cse);

                // All four players start near the left edge between x 25 and 65, below the top
                // line.
                fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 35);
                fightscene.Player2Start = new Vector2(45, fightscene.Boundaries[0].y + 25);
                fightscene.Player3Start = new Vector2(50, fightscene.Boundaries[0].y + 55);
                fightscene.Player4Start = new Vector2(25, fightscene.Boundaries[0].y + 50);
            }
            else
            {

                // Same boss setup as the first branch, without any Person spawns, so only the two
                // AI characters are in the scene.
                AICharacter madman = new AICharacter(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 15), TaskForceMember.kid, LogicalGamerIndex.One);
                fightscene.AICharacters.Add(madman);
                AICharacter kid = new AICharacter(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 35), TaskForceMember.ogrady, LogicalGamerIndex.One);
                fightscene.AICharacters.Add(kid);
                fightscene.WhoIsBossAICharacter = kid;
                fightscene.IsBossPerson = false;
                fightscene.IsBossActive = false;
                fightscene.BossName = "O'Grady";
                fightscene.ProgressList = new int[] { 1500, 2400, 3000 };
                // The first trigger is 0, so the boss cut scene starts right away, followed by the
                // closing group at 9999.
                fightscene.CutSceneTriggerList = new int[2] { 0, 9999 };
                CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295, 115), false);
                fightscene.CutSceneEvents.Add(cse);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 83, kid);
                fightscene.CutSceneEvents.Add(cse);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, kid, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cse);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, madman, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cse);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cse);

                cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cse);

                // Player 1 starts at x 1211, one past the first branch's 1210 trigger. The others
                // are offset by 20 in a square: (1211, +20), (1191, +0) and (1191, +20) from
                // player 1.
                fightscene.Player1Start = new Vector2(1211, fightscene.Boundaries[0].y + 35);
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);
            }
            // Both entry points share SaveLine 1290, set after the branch.
            fightscene.SaveLine = 1290;
        }

        /// <summary>
        /// Fills fightscene for a small single-screen room at zoom 1. It carries time and life over
        /// and adds 12 to UnlockLevels. Its exit is a door made by AddDoorToNewLevel.
        /// </summary>
        public void HospitalRoom1()
        {
            fightscene.CarryOverTime = true;
            fightscene.UnlockLevels.Add(12);

            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = false;
            // FreeZoom is set on level, not fightscene, so it reaches past this scene's own
            // settings.
            level.FreeZoom = 5F;
            fightscene.ExperienceMultiplier = 2.25F;

            fightscene.Background_Name = "none";
            // Backgroundzoom is set to 1 before any boundary is built. So every zoom-scaled
            // boundary below uses its literal value, for example a top line of 70 and a bottom
            // line of 133.
            fightscene.Backgroundzoom = 1;
            fightscene.CameraOffsetY = -50;

            Color light = Color.LightPink;
            // Both wall images come from the "interiors1" sheet with a LightPink tint. Source
            // regions start at x 960 and x 1160, each 320 wide, so they share columns 1160 to
            // 1280.
            BackgroundImage img = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(960, 200, 320, 200), light, 0F, new Vector2(0, 0), 0.75F, SpriteEffects.None, 9998);
            fightscene.BackgroundImages.Add(img);

            // The second image is placed at 320 * 0.325 = 104 with depth 9998.1, so it sorts apart
            // from the first at 9998.
            img = new BackgroundImage(fightscene, "interiors1", new Vector2(320 * 0.325F, 0), new Rectangle(0, 0, 0, 0), new Rectangle(1160, 200, 320, 200), light, 0F, new Vector2(0, 0), 0.75F, SpriteEffects.None, 9998.1F);
            fightscene.BackgroundImages.Add(img);

            // The door sits at x 80 * 0.325 = 26, y 110.
            fightscene.AddDoorToNewLevel(new Vector2(80 * 0.325F, 110), 107, 14, 1, false);

            Boundary topBoundary = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(topBoundary);
            Boundary bottomBoundary = new Boundary(0, (int)(133 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bottomBoundary);

            // The side walls are 60 by 60 sloped blocks: uptop at x 0 and downtop at x 204, both
            // starting at y 65.
            Boundary leftBoundary = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(leftBoundary);
            Boundary rightBoundary = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(rightBoundary);

            // Two full-height vertical walls at x 256 (320 * 0.8) and x 0 close the room. The 256
            // matches the only ProgressList value.
            Boundary doorboundary = new Boundary((int)(320 * 0.8F * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(doorboundary);
            doorboundary = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(doorboundary);

            // Three type 145 people wait around x 140 to 165. person2 is also the speaker of
            // conversation 113.
            Person person1 = new Person(level, fightscene, new Vector2(140, fightscene.Boundaries[0].y + 25), 145, 1, false, PersonState.waitforrange);
            Person person2 = new Person(level, fightscene, new Vector2(165, fightscene.Boundaries[0].y + 30), 145, 1, false, PersonState.waitforrange);
            Person person3 = new Person(level, fightscene, new Vector2(150, fightscene.Boundaries[0].y + 45), 145, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            // Two props, types 234 and 235, stand 50 apart at x 90 and 140, 15 below the top line.
            fightscene.AddObject(new Vector2(90, fightscene.Boundaries[0].y + 15), 234);
            fightscene.AddObject(new Vector2(90 + 50, fightscene.Boundaries[0].y + 15), 235);


            fightscene.ProgressList = new int[] { 256 };
            // The trigger list has three values, 0, 9999 and 9999. The first group, set to fire at
            // 0, moves to (95, top + 25), runs conversation 113 and closes. A second endcutscene
            // follows on its own.
            fightscene.CutSceneTriggerList = new int[3] { 0, 9999, 9999 };
            CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(95, fightscene.Boundaries[0].y + 25), false);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 113, person2);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);
            // The four player starts are at x 55 to 95, 30 to 60 below the top line at y 70. That
            // puts them inside the 70 to 133 strip.
            fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 30);
            fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 45);
            fightscene.Player3Start = new Vector2(55, fightscene.Boundaries[0].y + 60);
            fightscene.Player4Start = new Vector2(95, fightscene.Boundaries[0].y + 60);
        }


    }
}
