/*
 * Builds a sealed boss room on the fight scene: it sets carry-over and camera options, layers
 * three background images, adds two doors, lays out floor, slope and wall boundaries, places the
 * boss and one other person, queues the intro cutscene events in order, and chooses player starts
 * by EntryPoint. Spawn heights and the walk target are offsets from Boundaries[0].y, so changing
 * the order of the boundary additions moves them.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using TaskForce;

namespace TaskForce
{
    partial class Level_Populate
    {
        public void SlaughterhouseRobotRoom()
        {
            // Time and life carry into this fight, and beating the boss does not by itself finish
            // the level.
            fightscene.CarryOverTime = true;
            fightscene.BossCompletesLevel = false;
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            level.FreeZoom = 5;
            fightscene.ExperienceMultiplier = 2;
            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1;
            fightscene.CameraOffsetY = -50;

            // The yellow tint applies only to the two interior pieces; the barred window is drawn
            // untinted.
            Color c = Color.Yellow;
            // Both interior pieces cut a 320x200 region from the same sheet, at x 385 and x 585,
            // and are scaled by 0.75 to 240x150; the second is drawn 104 units right of the first.
            // The layer depths 9998, 9998.1 and 9998.2 keep the three images in a fixed order.
            BackgroundImage b = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(385, 0, 320, 200), c, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998);
            fightscene.BackgroundImages.Add(b);
            b = new BackgroundImage(fightscene, "interiors1", new Vector2(104, 0), new Rectangle(0, 0, 0, 0), new Rectangle(585, 0, 320, 200), c, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998.1f);
            fightscene.BackgroundImages.Add(b);
            b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/barred window", new Vector2(80, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 32, 28), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998.2f);
            fightscene.BackgroundImages.Add(b);

            fightscene.AddDoorToNewLevel(new Vector2(26, 110), 107, 45);
            fightscene.AddDoorToNewLevel(new Vector2(233, 110), 108, 87);

            Boundary boundary;
            // Backgroundzoom was set to 1 above, so every scaled value here stays as written, e.g.
            // 70 * 1 = 70; raising the zoom scales the whole layout together.
            boundary = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);

            boundary = new Boundary(0, (int)(133 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);

            // Sloped pieces sit in the two upper corners, one at x 0 and one at x 204, each 60 by
            // 60.
            boundary = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(boundary);

            // One-unit-wide, 300-tall walls at x 256 and x 0 close both sides of the room.
            boundary = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(boundary);

            Person thisperson;
            Person person;
            // The boss is placed 25 below the first boundary's y, and its name becomes the scene's
            // boss name.
            thisperson = new Person(level, fightscene, new Vector2(200f, fightscene.Boundaries[0].y + 25), 129, 1, true, PersonState.waitforrange); //SlaughterBossRobot
            fightscene.BossName = thisperson.Name;
            person = new Person(level, fightscene, new Vector2(2190, fightscene.Boundaries[0].y + 30), 7, 22221, false, PersonState.waitforrange); //specialperson
            fightscene.Persons.Add(thisperson);
            fightscene.Persons.Add(person);

            CutSceneEvent cse;
            cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(95, fightscene.Boundaries[0].y + 25), false);
            fightscene.CutSceneEvents.Add(cse);

            // The music fade and the boss music start are queued only when EntryPoint is not -1;
            // entering with -1 still plays the walk, conversation, wakeup and end events.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, thisperson, PersonState.attack, 10);
            if (fightscene.EntryPoint != -1)
                fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 670, thisperson);
            fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, thisperson, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, thisperson, PersonState.attack, 10);
            if (fightscene.EntryPoint != -1)
                fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);

            // The first two entries match the right wall's x of 256.
            fightscene.ProgressList = new int[] { 256, 256, 2400, 3000 };

            // EntryPoint values other than -1, 0 and 1 leave the player starts and trigger list as
            // they were before this method.
            switch (fightscene.EntryPoint)
            {
                case -1:
                case 0:
                    // The four players are staggered 10 apart in both x and height, from 20 to 50
                    // below the first boundary, so none of them overlap.
                    fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);
                    fightscene.CutSceneTriggerList = new int[] { 0, 9999, 9999 };
                    break;
                    
                case 1:
                    // On entry 1 the players stand on the right side, from x 200 to 230, facing
                    // left. The boss is moved to x 100, so it stands to their left.
                    fightscene.Player3Start = new Vector2(200, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(210, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(220, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(230, fightscene.Boundaries[0].y + 50);
                    fightscene.PlayersStartFacingLeft = true;
                    thisperson.Position = new Vector2(100, fightscene.Boundaries[0].y + 25);
                    fightscene.CutSceneTriggerList = new int[] { 11110, 9999, 9999 };
                    break;
            }
            
            fightscene.SaveLine = 0;
            // Records this scene's Type as the fight to continue from.
            Global.ContinueFightIndex = fightscene.Type;
        } //end of slaughterhouse level

    } //end of class
} //end of namespace
