/*
 * Fills the shared fightscene with one complete stage: scene settings, scrolling layers and
 * foreground tiles, the walkable boundaries, enemy spawns, a boss, progress thresholds, a scripted
 * cutscene and the player start points. Everything is appended to fightscene collections, so the
 * order of the Add calls is the order the scene receives. Boundaries are added before any person
 * because every spawn and player start reads its Y from the first boundary. The cutscene events
 * are built last and capture whichever persons the reused pe, pe2 and pe3 variables point at when
 * those events are constructed.
 */
using TaskForce;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;

namespace TaskForce
{
    partial class Level_Populate
    {

        public void HizbolliaDesertOld()
        {
            // NextLevel names the stage that follows this one, as a plain number.
            fightscene.NextLevel = 164;

            fightscene.Background_Name = "Graphics/Backgrounds/Lost Pier/Sky";

            Color colorcontrast = Color.Orange;

            fightscene.backgroundsoundindex1 = 11;

            // Experience earned in this stage is scaled by 1.5, so a reward of 100 becomes 150.
            fightscene.ExperienceMultiplier = 1.5f;
            BackgroundImage bi;

            bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0, 0), new Rectangle(0, 0, 1500, 100), new Rectangle(0, 0, 1, 1), colorcontrast, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 9999);

            fightscene.backgroundzoom = (1f);

            level.FreeZoom = 5;

            Color foregroundcolor = Color.White;

            Color nosethumpcolor = Color.Tan;

            // The two layers get different pairs of float factors (.2/.95 and .25/.96) and the
            // second is shifted by -45, so they are positioned independently of each other.
            Layer l = new Layer(content, "Hizbollia/sky0301", .2f, .95f, Color.White, 0, 0, false);
            fightscene.Layers.Add(l);

            l = new Layer(content, "Hizbollia/background01", .25f, .96f, Color.White, 0, -45, false);
            fightscene.Layers.Add(l);


            // Four copies of the same foreground are laid side by side at X 0, 450, 900 and 1350.
            // The step of 450 equals the 600-wide rectangle times the .75 factor, so changing
            // either the width or the factor means changing the spacing too. The last copy ends at
            // 1800.
            bi = new BackgroundImage(fightscene, "Hizbollia/foreground0102", new Vector2(0, -35), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200), foregroundcolor, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bi);

            bi = new BackgroundImage(fightscene, "Hizbollia/foreground0102", new Vector2(450, -35), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200), foregroundcolor, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bi);

            bi = new BackgroundImage(fightscene, "Hizbollia/foreground0102", new Vector2(900, -35), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200), foregroundcolor, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bi);

            bi = new BackgroundImage(fightscene, "Hizbollia/foreground0102", new Vector2(1350, -35), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200), foregroundcolor, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bi);

            // Places object type 265 at (1400, 100), the same X region as the boss and the final
            // enemy groups.
            fightscene.AddObject(new Vector2(1400, 100), 265);

            // The Boundary arguments are multiplied by Backgroundzoom and then truncated to int.
            // With a factor of 1, the two long pieces use 2200 as the third argument and 1 as the
            // fourth, at 90 and 180. The two short pieces use 1 and 115, at 0 and 2200.
            Boundary b = new Boundary(0, (int)(fightscene.Backgroundzoom * 90), (int)(fightscene.Backgroundzoom * 2200), 1);
            fightscene.Boundaries.Add(b);

            Boundary b2 = new Boundary(0, (int)(fightscene.Backgroundzoom * 180), (int)(fightscene.Backgroundzoom * 2200), 1);
            fightscene.Boundaries.Add(b2);

            // b3 and b4 use the same values at X 0 and X 2200, one at each end of the long pieces.
            Boundary b3 = new Boundary(0, (int)(fightscene.Backgroundzoom * 90), 1, (int)(fightscene.Backgroundzoom * 115));
            fightscene.Boundaries.Add(b3);

            Boundary b4 = new Boundary((int)(fightscene.Backgroundzoom * 2200), (int)(fightscene.Backgroundzoom * 90), 1, (int)(fightscene.Backgroundzoom * 115));
            fightscene.Boundaries.Add(b4);

            // pastate is the default state for most spawned enemies. Some spawns pass
            // PersonState.attack directly instead.
            PersonState pastate = PersonState.waitforrange;

            // These first three enemies use the short constructor, with no extra number, flag or
            // state.
            Person pe = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 25), 207);
            Person pe2 = new Person(level, fightscene, new Vector2(770, fightscene.Boundaries[0].y + 30), 207);
            Person pe3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 45), 207);
            fightscene.Persons.Add(pe); fightscene.Persons.Add(pe2); fightscene.Persons.Add(pe3);

            //wake up group

            pe = new Person(level, fightscene, new Vector2(720, fightscene.Boundaries[0].y + 25), 207, 749, false, pastate);
            pe2 = new Person(level, fightscene, new Vector2(740, fightscene.Boundaries[0].y + 30), 207, 749, false, pastate);
            pe3 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 45), 207, 749, false, pastate);
            fightscene.Persons.Add(pe); fightscene.Persons.Add(pe2); fightscene.Persons.Add(pe3);

            pe = new Person(level, fightscene, new Vector2(620, fightscene.Boundaries[0].y + 25), 207, 749, false, pastate);
            pe2 = new Person(level, fightscene, new Vector2(910, fightscene.Boundaries[0].y + 20), 207, 749, false, PersonState.attack);
            pe3 = new Person(level, fightscene, new Vector2(610, fightscene.Boundaries[0].y + 45), 207, 749, false, pastate);
            fightscene.Persons.Add(pe); fightscene.Persons.Add(pe2); fightscene.Persons.Add(pe3);

            pe = new Person(level, fightscene, new Vector2(720, fightscene.Boundaries[0].y + 25), 207, 749, false, pastate);
            pe2 = new Person(level, fightscene, new Vector2(910, fightscene.Boundaries[0].y + 40), 207, 749, false, PersonState.attack);
            pe3 = new Person(level, fightscene, new Vector2(710, fightscene.Boundaries[0].y + 45), 207, 749, false, pastate);
            fightscene.Persons.Add(pe); fightscene.Persons.Add(pe2); fightscene.Persons.Add(pe3);

            // Every enemy in this group, and in the next one, is created directly in the attack
            // state.
            pe = new Person(level, fightscene, new Vector2(1300, fightscene.Boundaries[0].y + 45), 207, 999, false, PersonState.attack);
            pe2 = new Person(level, fightscene, new Vector2(1325, fightscene.Boundaries[0].y + 30), 216, 999, false, PersonState.attack);
            pe3 = new Person(level, fightscene, new Vector2(1320, fightscene.Boundaries[0].y + 45), 207, 999, false, PersonState.attack);
            fightscene.Persons.Add(pe); fightscene.Persons.Add(pe2); fightscene.Persons.Add(pe3);

            // Type 216 spawns are mixed in here with the 207 type used elsewhere.
            pe = new Person(level, fightscene, new Vector2(1340, fightscene.Boundaries[0].y + 15), 216, 1199, false, PersonState.attack);
            pe2 = new Person(level, fightscene, new Vector2(1380, fightscene.Boundaries[0].y + 30), 216, 1149, false, PersonState.attack);
            pe3 = new Person(level, fightscene, new Vector2(1380, fightscene.Boundaries[0].y + 40), 216, 1149, false, PersonState.attack);
            fightscene.Persons.Add(pe); fightscene.Persons.Add(pe2); fightscene.Persons.Add(pe3);

            pe = new Person(level, fightscene, new Vector2(1070, fightscene.Boundaries[0].y + 15), 207, 1149, false, pastate);
            pe2 = new Person(level, fightscene, new Vector2(1070, fightscene.Boundaries[0].y + 30), 207, 1149, false, pastate);
            pe3 = new Person(level, fightscene, new Vector2(1075, fightscene.Boundaries[0].y + 40), 207, 1149, false, pastate);
            fightscene.Persons.Add(pe); fightscene.Persons.Add(pe2); fightscene.Persons.Add(pe3);

            pe = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 25), 207, 1199, false, pastate);
            pe2 = new Person(level, fightscene, new Vector2(1070, fightscene.Boundaries[0].y + 30), 216, 1199, false, pastate);
            pe3 = new Person(level, fightscene, new Vector2(1125, fightscene.Boundaries[0].y + 45), 207, 1199, false, pastate);
            fightscene.Persons.Add(pe); fightscene.Persons.Add(pe2); fightscene.Persons.Add(pe3);

            // Only pe is reassigned here, so pe2 and pe3 still refer to the persons from the block
            // above until the next block replaces them.
            pe = new Person(level, fightscene, new Vector2(1170, fightscene.Boundaries[0].y + 15), 207, 1199, false, pastate);
            fightscene.Persons.Add(pe); 

            // This is the last assignment of pe, pe2 and pe3. These three type 209 persons are
            // therefore the ones the cutscene wakeup events below act on. Moving, adding or
            // removing spawn blocks after this one would change which persons the cutscene wakes.
            pe = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 25), 209, 1449, false, pastate);
            pe2 = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 30), 209, 1449, false, pastate);
            pe3 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 45), 209, 1449, false, pastate);
            fightscene.Persons.Add(pe); fightscene.Persons.Add(pe2); fightscene.Persons.Add(pe3);

            //boss

            Person boss = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 25), 200, 1449, true);
            // BossName is copied from the boss after it is constructed and added, so it takes
            // whatever Name the Person constructor set.
            fightscene.Persons.Add(boss);
            fightscene.BossName = boss.Name;

            // Both lists are replaced with new arrays rather than extended, so any earlier values
            // are discarded.
            fightscene.ProgressList = (new int[] { 400, 750, 1050, 1200, 1500, 2400, 3000 });
            this.fightscene.CutSceneTriggerList = (new int[] { 1210, 9999 });

            // The cutscene events are appended in script order: move to a position, fade the
            // music, hold a conversation with the boss, wake the boss and then the three persons
            // from the final spawn block, start the boss music, and end the cutscene.
            CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295,115), false);
            fightscene.CutSceneEvents.Add(cse);
            // fadeoutmusic and startbossmusic use the same overload as wakeup, passing pe,
            // PersonState.attack and 10.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, pe, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            // The conversation event is tied to the boss and passes the value 900.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 900, boss);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, pe, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, pe2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, pe3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, pe, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            // Two identical endcutscene entries are added, both with the point (1000, 105) and the
            // flag set to true.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);

            // The four player starts sit near the left end (X 25 to 65), close to the short
            // boundary at X 0. Their Y is offset 25 to 55 from the first boundary, the same way
            // the enemy spawns are placed.
            fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 35);
            fightscene.Player2Start = new Vector2(45, fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(50, fightscene.Boundaries[0].y + 55);
            fightscene.Player4Start = new Vector2(25, fightscene.Boundaries[0].y + 50);

        }
    }
}
