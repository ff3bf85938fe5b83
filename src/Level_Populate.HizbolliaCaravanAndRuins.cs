/*
 * Builds one stage into the shared fightscene, in two variants: HizbolliaCaravan and
 * HizbolliaRuins each set the follow-on level number, sky, sound index and reward multiplier, then
 * append layers, foreground tiles, props, boundaries, enemies, progress thresholds, cut-scene
 * events and player start points. Both methods only assign or append to members of fightscene,
 * plus level.FreeZoom, so they assume the caller has already created fightscene and its lists. In
 * each method the boundaries are added before any Person or start position, because every y
 * coordinate after that point is computed from fightscene.Boundaries[0].y. The cut-scene events
 * read _Person, _Person2, _Person3 and _Person4 after the enemy section, so they act on whichever
 * enemies those variables last held, not on the first ones created.
 */
using TaskForce;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using System;

namespace TaskForce
{
    partial class Level_Populate
    {
        // This function is called when you want to populate the level
        public void HizbolliaCaravan()
        {
            // This variable is what level you advance to at the end of this one
            fightscene.NextLevel = 165;

            // This is the name of the Background Photo or Image Sheet
            fightscene.Background_Name = "Graphics/Backgrounds/Lost Pier/Sky";
            // Background_Color is passed only to the sky BackgroundImage built just below; the
            // layers and foreground tiles take their colours separately, so changing it does not
            // tint them.
            Color Background_Color = Color.Orange;

            // This is with True will select an index from the BackgroundSounds list defined in the Game file
            fightscene.backgroundsoundindex1 = 11;

            // This is how much extra or less money you get from killing enemies
            fightscene.ExperienceMultiplier = 1.5f;

            // This is how big the background is
            BackgroundImage _BackgroundImage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky",
                new Vector2(0, 0), 
                new Rectangle(0, 0, 1500, 100), 
                new Rectangle(0, 0, 1, 1), 
                Background_Color, 
                0, 
                new Vector2(0, 0), 
                1, 
                SpriteEffects.None,
                9999);

            // This is the zoom amount for the background, so they can be panned farther away
            fightscene.backgroundzoom = 1;

            // This is the range of zoom you can achieve in the level
            level.FreeZoom = 5;

            #region Background Layers

            // These are the background layer colors
            Color Layer2Color = Color.White;

            Color FarBackgroundColor = Color.Tan;

            // These are the Layers themselves that make up the background pans
            // 1st line is the asset name, 2nd line position of background that corresponds to the position of the layer, 3rd line is the lighting
            // 4th line is colors, 5th line is adjustments for placement (in +-), last line is whether or not to repeat grass

            Layer _layer = new Layer(content, "Hizbollia/sky0301",
                0.2f,
                0.95f,
                Color.DarkBlue,
                0,
                0, 
                false);
            // Each Add appends, so after this call Layers holds sky, background and middleground
            // in that order; their first numeric arguments rise 0.2, 0.25, 0.35 and the second
            // rise 0.95, 0.96, 0.965 in the same order.
            fightscene.Layers.Add(_layer);
            // The single _layer variable is reused, and the previous Layer was added to the list
            // just before this reassignment; swapping those two steps would drop the earlier layer
            // from the scene.
            _layer = new Layer(content, "Hizbollia/background0103",
                0.25f,
                0.96f,
                Color.White,
                0,
                -45,
                false);
            fightscene.Layers.Add(_layer);
            // Background and middleground share -45 in the second-to-last argument, while the sky
            // uses 0 there.
            _layer = new Layer(content, "Hizbollia/middleground0103",
                0.35f,
                0.965f,
                Color.White,
                0,
                -45,
                false);
            fightscene.Layers.Add(_layer);

            // This is a special case, the foreground layer, they are the ones closest to the player, and move the most as the player moves
            _BackgroundImage = new BackgroundImage(fightscene, "Hizbollia/foreground0102", 
                new Vector2(0, -35f), 
                new Rectangle(0, 0, 0, 0), 
                new Rectangle(0, 0, 600, 200), 
                Layer2Color, 
                0, 
                new Vector2(0, 0),
                .75f,
                SpriteEffects.None,
                9999.1f);
            // Three copies of the same foreground asset go at x 0, 450 and 900, all at y -35 with
            // 9999.1f, a tenth more than the sky image's 9999. The 450 step equals the 600-wide
            // second rectangle times the .75 factor (600 × 0.75 = 450), so if that factor scales
            // the rectangle each copy starts where the previous one ends and the three reach x
            // 1350.
            fightscene.BackgroundImages.Add(_BackgroundImage);
            _BackgroundImage = new BackgroundImage(fightscene, "Hizbollia/foreground0102",
                new Vector2(450, -35f),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 600, 200),
                Layer2Color,
                0,
                new Vector2(0, 0),
                .75f,
                SpriteEffects.None,
                9999.1f);
            fightscene.BackgroundImages.Add(_BackgroundImage);
            _BackgroundImage = new BackgroundImage(fightscene, "Hizbollia/foreground0102",
                new Vector2(900, -35f),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 600, 200),
                Layer2Color,
                0,
                new Vector2(0, 0),
                .75f,
                SpriteEffects.None,
                9999.1f);
            fightscene.BackgroundImages.Add(_BackgroundImage);

            #endregion

            #region Objects
            // These are the object positions, lights, and other background props
            fightscene.AddObject(new Vector2(780, 100), 269);
            // Props take a position and an id. Here three objects of id 269 sit between x 780 and
            // 956, and three of id 271 between x 180 and 856, all at fixed y 100 to 110 rather
            // than offsets from a boundary.
            fightscene.AddObject(new Vector2(820, 110), 269);
            fightscene.AddObject(new Vector2(956, 102), 269);
            fightscene.AddObject(new Vector2(180, 100), 271);
            fightscene.AddObject(new Vector2(420, 110), 271);
            fightscene.AddObject(new Vector2(856, 102), 271);
            #endregion

            #region Enemies
            // Sets up the variables to make setting up enemies easy
            PersonType Hizbollian1 = PersonType.HizbolliaRaider;
            // Each PersonType is cast to int when passed to Person, so Person receives a plain
            // number; the dead figures and the boss below pass raw numbers (217, 213) instead of a
            // PersonType.
            PersonType HizbollianShooter1 = PersonType.HizbolliaRaiderWithGun;
            PersonType HizbollianGiant = PersonType.HizbolliaGiantRaider;

            // Every boundary number is multiplied by fightscene.Backgroundzoom and then truncated
            // by the (int) cast. With a zoom of 1.5, for example, 90 becomes 135, 2200 becomes
            // 3300, and 115 gives 172.5, which truncates to 172.
            Boundary _Boundary1 = new Boundary(0, (int)(90 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            // If Boundaries is empty on entry, this first Add makes _Boundary1 index 0, and every
            // Person and player start below reads its y (90 times the zoom). Adding any boundary
            // ahead of it would shift all of those positions.
            fightscene.Boundaries.Add(_Boundary1);
            // _Boundary2 repeats the first one's x, third and fourth arguments with y 180 instead
            // of 90; the Ruins variant uses 146 here.
            Boundary _Boundary2 = new Boundary(0, (int)(180 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(_Boundary2);
            // The last two boundaries swap the pattern: the third argument is 1 and the fourth 115
            // times the zoom, one at x 0 and one at x 2200 times the zoom, the same x extent the
            // first two use.
            Boundary _Boundary3 = new Boundary(0, (int)(90 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(_Boundary3);
            Boundary _Boundary4 = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(90 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(_Boundary4);

            // Place enemies and boss etc
            Person _Person = new Person(level, fightscene,
                new Vector2(720, fightscene.Boundaries[0].y + 25),
                (int)Hizbollian1);
            // All y values below are Boundaries[0].y plus a small offset (here 25, 30 and 45), so
            // moving _Boundary1 moves every enemy, body and player start with it.
            Person _Person2 = new Person(level, fightscene,
                new Vector2(770, fightscene.Boundaries[0].y + 30),
                (int)HizbollianShooter1);
            Person _Person3 = new Person(level, fightscene,
                new Vector2(750, fightscene.Boundaries[0].y + 45),
                (int)Hizbollian1);

            // This opening trio uses the four-argument constructor with no state, unlike every
            // later group, which passes PersonState.dead or PersonState.waitforrange.
            fightscene.Persons.Add(_Person);
            fightscene.Persons.Add(_Person2);
            fightscene.Persons.Add(_Person3);

            // The dead figures use type number 217 with 0, false and PersonState.dead. Each trio
            // is followed by id 87 objects placed near them: 120,+15 pairs with 130,+21, 170,+30
            // with 160,+36 and 250,+45 with 240,+50.
            _Person = new Person(level, fightscene,
                new Vector2(120, fightscene.Boundaries[0].y + 15),
                217, 0, false, PersonState.dead);
            // Reassigning _Person2 does not remove the earlier Person from the scene, because it
            // was already added to Persons; the list, not the variable, holds each figure.
            _Person2 = new Person(level, fightscene,
                new Vector2(170, fightscene.Boundaries[0].y + 30),
                217, 0, false, PersonState.dead);
            _Person3 = new Person(level, fightscene,
                new Vector2(250, fightscene.Boundaries[0].y + 45),
                217, 0, false, PersonState.dead);

            fightscene.Persons.Add(_Person);
            fightscene.Persons.Add(_Person2);
            fightscene.Persons.Add(_Person3);

            // add dead bodies
            fightscene.AddObject(new Vector2(130, fightscene.Boundaries[0].y + 21), 87);
            fightscene.AddObject(new Vector2(160, fightscene.Boundaries[0].y + 36), 87);
            fightscene.AddObject(new Vector2(240, fightscene.Boundaries[0].y + 50), 87);

            // The second cluster of bodies, at x 320 to 370, uses smaller y offsets (15, 20, 25)
            // than the first (15, 30, 45), keeping it in a narrower band below Boundaries[0].y.
            _Person = new Person(level, fightscene,
                new Vector2(320, fightscene.Boundaries[0].y + 15),
                217, 0, false, PersonState.dead);
            _Person2 = new Person(level, fightscene,
                new Vector2(370, fightscene.Boundaries[0].y + 20),
                217, 0, false, PersonState.dead);
            _Person3 = new Person(level, fightscene,
                new Vector2(350, fightscene.Boundaries[0].y + 25),
                217, 0, false, PersonState.dead);

            fightscene.Persons.Add(_Person);
            fightscene.Persons.Add(_Person2);
            fightscene.Persons.Add(_Person3);

            // Each id 87 object here is 10 units left of its matching dead figure and 4 or 5 units
            // lower; for example the figure at 320,+15 gets an object at 310,+20.
            fightscene.AddObject(new Vector2(310, fightscene.Boundaries[0].y + 20), 87);
            fightscene.AddObject(new Vector2(360, fightscene.Boundaries[0].y + 24), 87);
            fightscene.AddObject(new Vector2(340, fightscene.Boundaries[0].y + 29), 87);

            // The third cluster repeats the second shifted 200 to the right (320 to 520, 370 to
            // 570, 350 to 550), and its objects below move by the same 200.
            _Person = new Person(level, fightscene,
                new Vector2(520, fightscene.Boundaries[0].y + 15),
                217, 0, false, PersonState.dead);
            _Person2 = new Person(level, fightscene,
                new Vector2(570, fightscene.Boundaries[0].y + 20),
                217, 0, false, PersonState.dead);
            _Person3 = new Person(level, fightscene,
                new Vector2(550, fightscene.Boundaries[0].y + 25),
                217, 0, false, PersonState.dead);

            fightscene.Persons.Add(_Person);
            fightscene.Persons.Add(_Person2);
            fightscene.Persons.Add(_Person3);

            fightscene.AddObject(new Vector2(510, fightscene.Boundaries[0].y + 20), 87);
            fightscene.AddObject(new Vector2(560, fightscene.Boundaries[0].y + 24), 87);
            fightscene.AddObject(new Vector2(540, fightscene.Boundaries[0].y + 29), 87);

            // wild wave 1
            _Person = new Person(level, fightscene,
                new Vector2(820, fightscene.Boundaries[0].y + 25),
                (int)Hizbollian1, 999, false, PersonState.waitforrange);
            // Waiting enemies pass PersonState.waitforrange and a number after the type; this
            // whole trio shares 999.
            _Person2 = new Person(level, fightscene,
                new Vector2(870, fightscene.Boundaries[0].y + 30),
                (int)HizbollianShooter1, 999, false, PersonState.waitforrange);
            _Person3 = new Person(level, fightscene,
                new Vector2(850, fightscene.Boundaries[0].y + 45),
                (int)Hizbollian1, 999, false, PersonState.waitforrange);
            
            fightscene.Persons.Add(_Person);
            fightscene.Persons.Add(_Person2);
            fightscene.Persons.Add(_Person3);

            // This trio, at x 600 to 625, is added after the 999 trio at x 820 to 870 and shares
            // 749, so Persons is ordered neither by x nor by that number.
            _Person = new Person(level, fightscene,
                new Vector2(600, fightscene.Boundaries[0].y + 45),
                (int)Hizbollian1, 749, false, PersonState.waitforrange);
            _Person2 = new Person(level, fightscene,
                new Vector2(625, fightscene.Boundaries[0].y + 30),
                (int)HizbollianShooter1, 749, false, PersonState.waitforrange);
            _Person3 = new Person(level, fightscene,
                new Vector2(620, fightscene.Boundaries[0].y + 45),
                (int)Hizbollian1, 749, false, PersonState.waitforrange);

            fightscene.Persons.Add(_Person);
            fightscene.Persons.Add(_Person2);
            fightscene.Persons.Add(_Person3);

            // wild wave 2
            _Person = new Person(level, fightscene,
                new Vector2(640, fightscene.Boundaries[0].y + 15),
                (int)Hizbollian1, 749, false, PersonState.waitforrange);
            // In wave 2 the trio splits: _Person keeps 749 while _Person2 and _Person3 use 1049,
            // so one Add group can carry two different numbers.
            _Person2 = new Person(level, fightscene,
                new Vector2(780, fightscene.Boundaries[0].y + 30),
                (int)HizbollianShooter1, 1049, false, PersonState.waitforrange);
            // The giant type first appears here, at the same x 780 as _Person2 but with a y offset
            // of 40 instead of 30.
            _Person3 = new Person(level, fightscene,
                new Vector2(780, fightscene.Boundaries[0].y + 40),
                (int)HizbollianGiant, 1049, false, PersonState.waitforrange);

            fightscene.Persons.Add(_Person);
            fightscene.Persons.Add(_Person2);
            fightscene.Persons.Add(_Person3);

            // This trio, at x 970 to 975, shares 1049 and holds two giants and one shooter.
            _Person = new Person(level, fightscene,
                new Vector2(970, fightscene.Boundaries[0].y + 15),
                (int)HizbollianGiant, 1049, false, PersonState.waitforrange);
            _Person2 = new Person(level, fightscene,
                new Vector2(970, fightscene.Boundaries[0].y + 30),
                (int)HizbollianGiant, 1049, false, PersonState.waitforrange);
            _Person3 = new Person(level, fightscene,
                new Vector2(975, fightscene.Boundaries[0].y + 40),
                (int)HizbollianShooter1, 1049, false, PersonState.waitforrange);

            fightscene.Persons.Add(_Person);
            fightscene.Persons.Add(_Person2);
            fightscene.Persons.Add(_Person3);

            // wild wave 3
            _Person = new Person(level, fightscene,
                new Vector2(1100, fightscene.Boundaries[0].y + 25),
                (int)HizbollianShooter1, 1199, false, PersonState.waitforrange);
            // Wave 3 adds seven enemies in all, all sharing 1199: this trio at x 1070 to 1125, the
            // trio at 1220 to 1270, and one giant at 1170.
            _Person2 = new Person(level, fightscene,
                new Vector2(1070, fightscene.Boundaries[0].y + 30),
                (int)HizbollianGiant, 1199, false, PersonState.waitforrange);
            _Person3 = new Person(level, fightscene,
                new Vector2(1125, fightscene.Boundaries[0].y + 45),
                (int)HizbollianShooter1, 1199, false, PersonState.waitforrange);

            fightscene.Persons.Add(_Person);
            fightscene.Persons.Add(_Person2);
            fightscene.Persons.Add(_Person3);

            _Person = new Person(level, fightscene,
                new Vector2(1220, fightscene.Boundaries[0].y + 25),
                (int)Hizbollian1, 1199, false, PersonState.waitforrange);
            _Person2 = new Person(level, fightscene,
                new Vector2(1270, fightscene.Boundaries[0].y + 30),
                (int)HizbollianShooter1, 1199, false, PersonState.waitforrange);
            _Person3 = new Person(level, fightscene,
                new Vector2(1250, fightscene.Boundaries[0].y + 45),
                (int)Hizbollian1, 1199, false, PersonState.waitforrange);

            fightscene.Persons.Add(_Person);
            fightscene.Persons.Add(_Person2);
            fightscene.Persons.Add(_Person3);

            // The lone giant at x 1170 is added by itself; _Person is reassigned again in wave 4,
            // so the cut-scene events do not refer to this giant.
            _Person = new Person(level, fightscene,
                new Vector2(1170, fightscene.Boundaries[0].y + 15),
                (int)HizbollianGiant, 1199, false, PersonState.waitforrange);

            fightscene.Persons.Add(_Person);
            
            // wild wave 4

            _Person = new Person(level, fightscene,
                new Vector2(1430, fightscene.Boundaries[0].y + 25),
                (int)HizbollianShooter1, 1449, false, PersonState.waitforrange);
            _Person2 = new Person(level, fightscene,
                new Vector2(1450, fightscene.Boundaries[0].y + 30),
                (int)HizbollianShooter1, 1449, false, PersonState.waitforrange);
            _Person3 = new Person(level, fightscene,
                new Vector2(1430, fightscene.Boundaries[0].y + 45),
                (int)HizbollianShooter1, 1449, false, PersonState.waitforrange);

            // This is the last assignment of _Person, _Person2 and _Person3: the three shooters at
            // x 1430, 1450 and 1430, all with 1449. The cut-scene events below read these
            // variables, so they target these shooters.
            fightscene.Persons.Add(_Person);
            fightscene.Persons.Add(_Person2);
            fightscene.Persons.Add(_Person3);


            // The boss uses a constructor with a number and a bool but no state: type 213, the
            // same 1449 as the final trio, and true where the other numbered groups pass false.
            Person _Person4 = new Person(level, fightscene,
                new Vector2(1400, fightscene.Boundaries[0].y + 25),
                213, 1449, true);

            // The boss is added before BossName is copied from _Person4.Name, so the shown name
            // comes from the Person built for type 213, not from a literal in this method.
            fightscene.Persons.Add(_Person4);

            // The boss 
            fightscene.BossName = _Person4.Name;

            #endregion

            #region Level Progress Trackers
            // Area Trackers
            // Once you reach one of these numbers, the new level begins
            fightscene.ProgressList = new int[] { 400, 750, 1050, 1200, 1500, 2400, 3000};
            #endregion

            #region Cut Scenes
            // Cut Scenes
            // These indicate a Cut Scene can start at these levels

            // The cutscene will stop when person is at this position in x
            // events that will happen in the level when the above criteria are met
            fightscene.CutSceneTriggerList = new int[] { 1210, 9999 };

            // CutSceneEvents receives, in order: a move to (1295, 115), a music fade, conversation
            // 900 with the boss, a second fade, four wakeups, boss music and two endcutscene
            // entries. The move target x 1295 lies past the first trigger value 1210 and short of
            // the boss at 1400.
            CutSceneEvent _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.movetoposition, new Vector2(1295, 115), false);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);

            // The fade, wakeup and boss-music events share the shape (Person, PersonState.attack,
            // 10); _Person here is the wave 4 shooter at x 1430, not the first raider created.
            _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.fadeoutmusic, _Person, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);

            // The conversation event passes 900 and the boss; the Ruins variant builds the same
            // event with 906.
            _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.conversation, 900, _Person4);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);

            // This second fadeoutmusic has the same arguments as the first, after the
            // conversation; the Ruins variant has only the one before its conversation.
            _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.fadeoutmusic, _Person, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);

            // Wakeups go first to the boss and then to the three variables, so four Persons get
            // one: the boss and the final shooters at x 1430, 1450 and 1430.
            _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.wakeup, _Person4, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);
            _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.wakeup, _Person, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);
            _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.wakeup, _Person2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);
            _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.wakeup, _Person3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);

            // The boss-music event is appended only after all four wakeups, keeping its place
            // behind them in CutSceneEvents.
            _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.startbossmusic, _Person, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);

            _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);

            // The list ends with two identical endcutscene entries at (1000, 105) with true; the
            // opening movetoposition passes false in that slot.
            _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);

            #endregion

            #region Player Start Position

            // Starting character positions
            fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 35);
            // The four start points use x 25 to 65 and offsets 25 to 55 below Boundaries[0].y,
            // which puts them left of every enemy and prop in this stage; the nearest is the dead
            // figure at x 120.
            fightscene.Player2Start = new Vector2(45, fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(50, fightscene.Boundaries[0].y + 55);
            fightscene.Player4Start = new Vector2(25, fightscene.Boundaries[0].y + 50);
            #endregion
        }

        // This function is called when you want to populate the level
        public void HizbolliaRuins()
        {
            // This variable is what level you advance to at the end of this one
            fightscene.NextLevel = 168;

            // This is the name of the Background Photo or Image Sheet
            fightscene.Background_Name = "Graphics/Backgrounds/Lost Pier/Sky";
            // Ruins repeats the Caravan's sky name, colour, sound index 11, multiplier 1.5,
            // background zoom and FreeZoom. It differs in NextLevel (168 instead of 165), its
            // layer assets and tints, props, enemy types, boss type and conversation number.
            Color Background_Color = Color.Orange;

            // This is with True will select an index from the BackgroundSounds list defined in the Game file
            fightscene.backgroundsoundindex1 = 11;

            // This is how much extra or less money you get from killing enemies
            fightscene.ExperienceMultiplier = 1.5f;

            // This is how big the background is
            BackgroundImage _BackgroundImage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky",
                new Vector2(0, 0),
                new Rectangle(0, 0, 1500, 100),
                new Rectangle(0, 0, 1, 1),
                Background_Color,
                0,
                new Vector2(0, 0),
                1,
                SpriteEffects.None,
                9999);

            // This is the zoom amount for the background, so they can be panned farther away
            fightscene.backgroundzoom = 1;

            // This is the range of zoom you can achieve in the level
            level.FreeZoom = 5;

            #region Background Layers

            // These are the background layer colors
            Color Layer2Color = Color.White;

            Color FarBackgroundColor = Color.Tan;

            // These are the Layers themselves that make up the background pans
            // 1st line is the asset name, 2nd line position of background that corresponds to the position of the layer, 3rd line is the lighting
            // 4th line is colors, 5th line is adjustments for placement (in +-), last line is whether or not to repeat grass

            Layer _layer = new Layer(content, "Hizbollia/sky0301",
                0.2f,
                0.95f,
                Color.DarkBlue,
                0,
                0,
                false);
            fightscene.Layers.Add(_layer);
            // The background and middleground layers are tinted Tan instead of White; the
            // middleground below also uses -52 instead of -45.
            _layer = new Layer(content, "Hizbollia/background0301",
                0.25f,
                0.96f,
                Color.Tan,
                0,
                -45,
                false);
            fightscene.Layers.Add(_layer);
            _layer = new Layer(content, "Hizbollia/middleground0301",
                0.35f,
                0.965f,
                Color.Tan,
                0,
                -52,
                false);
            fightscene.Layers.Add(_layer);

            // This is a special case, the foreground layer, they are the ones closest to the player, and move the most as the player moves
            _BackgroundImage = new BackgroundImage(fightscene, "Hizbollia/foregroundruins",
                new Vector2(0, -35f),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 600, 200),
                Layer2Color,
                0,
                new Vector2(0, 0),
                .75f,
                SpriteEffects.None,
                9999.1f);
            fightscene.BackgroundImages.Add(_BackgroundImage);
            // Unlike the Caravan, which repeats one asset, each foreground tile here loads a
            // different asset (foregroundruins, foregroundruins2, foregroundruins3), with the same
            // x 0, 450, 900 spacing, y -35 and 9999.1f.
            _BackgroundImage = new BackgroundImage(fightscene, "Hizbollia/foregroundruins2",
                new Vector2(450, -35f),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 600, 200),
                Layer2Color,
                0,
                new Vector2(0, 0),
                .75f,
                SpriteEffects.None,
                9999.1f);
            fightscene.BackgroundImages.Add(_BackgroundImage);
            _BackgroundImage = new BackgroundImage(fightscene, "Hizbollia/foregroundruins3",
                new Vector2(900, -35f),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 600, 200),
                Layer2Color,
                0,
                new Vector2(0, 0),
                .75f,
                SpriteEffects.None,
                9999.1f);
            fightscene.BackgroundImages.Add(_BackgroundImage);

            #endregion

            #region Objects
            // These are the object positions, lights, and other background props
            for (float i=25; i<2601; i += 400)
            {
                // The loop runs with i = 25, 425, 825, 1225, 1625, 2025 and 2425; the next value,
                // 2825, fails i < 2601. That adds seven id 267 objects and, on the next line,
                // seven id 268 objects.
                fightscene.AddObject(new Vector2(i, 150), 267);
                // Each id 268 object is 200 to the right of its id 267 partner, so the last one is
                // at x 2625. All sit at fixed y 150, and the float sums stay exact because every
                // value is a small whole number.
                fightscene.AddObject(new Vector2(i+200, 150), 268);
            }

            #endregion

            #region Enemies
            // Sets up the variables to make setting up enemies easy
            PersonType HizbolliaYouth = PersonType.HizbolliaZombieYouth;
            // Three zombie types replace the raiders and the giant; the boss below is type 203
            // instead of 213.
            PersonType HizbolliaZombieRaider = PersonType.HizbolliaZombieWithGun;
            PersonType HizbolliaZombieThrower = PersonType.HizbolliaZombieCocktailThrower;

            Boundary _Boundary1 = new Boundary(0, (int)(90 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(_Boundary1);
            // With y 146 instead of 180, the gap between the first two boundaries' y values drops
            // from 90 to 56 before the zoom is applied.
            Boundary _Boundary2 = new Boundary(0, (int)(146 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(_Boundary2);
            Boundary _Boundary3 = new Boundary(0, (int)(90 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(_Boundary3);
            Boundary _Boundary4 = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(90 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(_Boundary4);

            // Place enemies and boss etc
            Person _Person = new Person(level, fightscene,
                new Vector2(320, fightscene.Boundaries[0].y + 25),
                (int)HizbolliaYouth);
            // _Person2 at x 770 sits well apart from its trio partners at 320 and 350; all three
            // use the four-argument constructor with no state, like the Caravan's opening group.
            Person _Person2 = new Person(level, fightscene,
                new Vector2(770, fightscene.Boundaries[0].y + 30),
                (int)HizbolliaYouth);
            Person _Person3 = new Person(level, fightscene,
                new Vector2(350, fightscene.Boundaries[0].y + 45),
                (int)HizbolliaYouth);

            fightscene.Persons.Add(_Person);
            fightscene.Persons.Add(_Person2);
            fightscene.Persons.Add(_Person3);

            // A second trio of youths at x 520 to 570 replaces the Caravan's dead-figure clusters;
            // no dead figures or body objects are placed in this variant.
            _Person = new Person(level, fightscene,
                new Vector2(520, fightscene.Boundaries[0].y + 25),
                (int)HizbolliaYouth);
            _Person2 = new Person(level, fightscene,
                new Vector2(570, fightscene.Boundaries[0].y + 30),
                (int)HizbolliaYouth);
            _Person3 = new Person(level, fightscene,
                new Vector2(550, fightscene.Boundaries[0].y + 45),
                (int)HizbolliaYouth);
            
            fightscene.Persons.Add(_Person);
            fightscene.Persons.Add(_Person2);
            fightscene.Persons.Add(_Person3);

            // wild waves
            _Person = new Person(level, fightscene,
                new Vector2(820, fightscene.Boundaries[0].y + 25),
                (int)HizbolliaYouth, 999, false, PersonState.waitforrange);
            // This trio reuses the Caravan wave 1 positions and its 999 number, with a thrower in
            // the slot the Caravan gave to the shooter.
            _Person2 = new Person(level, fightscene,
                new Vector2(870, fightscene.Boundaries[0].y + 30),
                (int)HizbolliaZombieThrower, 999, false, PersonState.waitforrange);
            _Person3 = new Person(level, fightscene,
                new Vector2(850, fightscene.Boundaries[0].y + 45),
                (int)HizbolliaYouth, 999, false, PersonState.waitforrange);

            fightscene.Persons.Add(_Person);
            fightscene.Persons.Add(_Person2);
            fightscene.Persons.Add(_Person3);

            // The second trio at x 600 to 625 shares 749 and is added after the 999 trio, matching
            // the Caravan's order.
            _Person = new Person(level, fightscene,
                new Vector2(600, fightscene.Boundaries[0].y + 45),
                (int)HizbolliaYouth, 749, false, PersonState.waitforrange);
            _Person2 = new Person(level, fightscene,
                new Vector2(625, fightscene.Boundaries[0].y + 30),
                (int)HizbolliaZombieThrower, 749, false, PersonState.waitforrange);
            _Person3 = new Person(level, fightscene,
                new Vector2(620, fightscene.Boundaries[0].y + 45),
                (int)HizbolliaYouth, 749, false, PersonState.waitforrange);

            fightscene.Persons.Add(_Person);
            fightscene.Persons.Add(_Person2);
            fightscene.Persons.Add(_Person3);

            // wild wave 2

            _Person = new Person(level, fightscene,
                new Vector2(640, fightscene.Boundaries[0].y + 15),
                (int)HizbolliaYouth, 749, false, PersonState.waitforrange);
            // As in the Caravan, _Person keeps 749 while _Person2 and _Person3 here use 1049.
            _Person2 = new Person(level, fightscene,
                new Vector2(780, fightscene.Boundaries[0].y + 30),
                (int)HizbolliaYouth, 1049, false, PersonState.waitforrange);
            _Person3 = new Person(level, fightscene,
                new Vector2(780, fightscene.Boundaries[0].y + 40),
                (int)HizbolliaYouth, 1049, false, PersonState.waitforrange);

            fightscene.Persons.Add(_Person);
            fightscene.Persons.Add(_Person2);
            fightscene.Persons.Add(_Person3);

            // Two throwers and a youth at x 970 to 975 share 1049, in the slots the Caravan gave
            // to two giants and a shooter.
            _Person = new Person(level, fightscene,
                new Vector2(970, fightscene.Boundaries[0].y + 15),
                (int)HizbolliaZombieThrower, 1049, false, PersonState.waitforrange);
            _Person2 = new Person(level, fightscene,
                new Vector2(970, fightscene.Boundaries[0].y + 30),
                (int)HizbolliaZombieThrower, 1049, false, PersonState.waitforrange);
            _Person3 = new Person(level, fightscene,
                new Vector2(975, fightscene.Boundaries[0].y + 40),
                (int)HizbolliaYouth, 1049, false, PersonState.waitforrange);

            fightscene.Persons.Add(_Person);
            fightscene.Persons.Add(_Person2);
            fightscene.Persons.Add(_Person3);

            // wild wave 3
            _Person = new Person(level, fightscene,
                new Vector2(1100, fightscene.Boundaries[0].y + 25),
                (int)HizbolliaYouth, 1199, false, PersonState.waitforrange);
            // Wave 3 here is three youths at x 1070 to 1125, all with 1199.
            _Person2 = new Person(level, fightscene,
                new Vector2(1070, fightscene.Boundaries[0].y + 30),
                (int)HizbolliaYouth, 1199, false, PersonState.waitforrange);
            _Person3 = new Person(level, fightscene,
                new Vector2(1125, fightscene.Boundaries[0].y + 45),
                (int)HizbolliaYouth, 1199, false, PersonState.waitforrange);

            fightscene.Persons.Add(_Person);
            fightscene.Persons.Add(_Person2);
            fightscene.Persons.Add(_Person3);

            // wild wave 4

            _Person = new Person(level, fightscene,
                new Vector2(1220, fightscene.Boundaries[0].y + 25),
                (int)HizbolliaZombieThrower, 1199, false, PersonState.waitforrange);
            // The throwers at x 1220 to 1270 also use 1199, so together with wave 3 and the youth
            // below, seven enemies share that number.
            _Person2 = new Person(level, fightscene,
                new Vector2(1270, fightscene.Boundaries[0].y + 30),
                (int)HizbolliaZombieThrower, 1199, false, PersonState.waitforrange);
            _Person3 = new Person(level, fightscene,
                new Vector2(1250, fightscene.Boundaries[0].y + 45),
                (int)HizbolliaZombieThrower, 1199, false, PersonState.waitforrange);

            fightscene.Persons.Add(_Person);
            fightscene.Persons.Add(_Person2);
            fightscene.Persons.Add(_Person3);
            
            _Person = new Person(level, fightscene,
                new Vector2(1170, fightscene.Boundaries[0].y + 15),
                (int)HizbolliaYouth, 1199, false, PersonState.waitforrange);

            // The youth at x 1170 is added by itself; _Person is reassigned again in wave 5, so
            // the cut-scene events do not refer to it.
            fightscene.Persons.Add(_Person);

            // wild wave 5
            _Person = new Person(level, fightscene,
                new Vector2(1430, fightscene.Boundaries[0].y + 25),
                (int)HizbolliaZombieRaider, 1449, false, PersonState.waitforrange);
            _Person2 = new Person(level, fightscene,
                new Vector2(1450, fightscene.Boundaries[0].y + 30),
                (int)HizbolliaZombieRaider, 1449, false, PersonState.waitforrange);
            _Person3 = new Person(level, fightscene,
                new Vector2(1430, fightscene.Boundaries[0].y + 45),
                (int)HizbolliaZombieRaider, 1449, false, PersonState.waitforrange);

            // This is the last assignment of _Person, _Person2 and _Person3: the zombie raiders at
            // x 1430, 1450 and 1430, all with 1449. They are the targets of the wakeup and music
            // events below.
            fightscene.Persons.Add(_Person);
            fightscene.Persons.Add(_Person2);
            fightscene.Persons.Add(_Person3);


            // The boss is type 203, with the same 1449 and true as the Caravan's boss, at x 1400
            // and a y offset of 25.
            Person _Person4 = new Person(level, fightscene,
                new Vector2(1400, fightscene.Boundaries[0].y + 25),
                203, 1449, true);

            fightscene.Persons.Add(_Person4);

            // The boss 
            fightscene.BossName = _Person4.Name;

            #endregion

            #region Level Progress Trackers
            // Area Trackers
            // Once you reach one of these numbers, the new level begins
            fightscene.ProgressList = new int[] { 400, 750, 1050, 1200, 1500, 2400, 3000};
            #endregion

            #region Cut Scenes
            // Cut Scenes
            // These indicate a Cut Scene can start at these levels

            // The cutscene will stop when person is at this position in x
            // events that will happen in the level when the above criteria are met
            fightscene.CutSceneTriggerList = new int[] { 1210, 9999 };

            CutSceneEvent _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.movetoposition, new Vector2(1295, 115), false);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);

            // Ruins has one fadeoutmusic, before its conversation, while the Caravan adds a second
            // after it; the _Person it passes is the wave 5 raider at x 1430.
            _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.fadeoutmusic, _Person, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);

            // The conversation number 906 and the boss are the only arguments that differ from the
            // Caravan's conversation event.
            _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.conversation, 906, _Person4);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);

            // As in the Caravan, the boss is woken first and then the three final-wave raiders, so
            // four Persons receive a wakeup.
            _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.wakeup, _Person4, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);
            _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.wakeup, _Person, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);
            _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.wakeup, _Person2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);
            _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.wakeup, _Person3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);

            // Boss music is appended after all four wakeups, passing the same _Person as the fade.
            _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.startbossmusic, _Person, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);

            _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);

            // As in the Caravan, two identical endcutscene entries at (1000, 105) with true close
            // CutSceneEvents.
            _CutSceneEvent = new CutSceneEvent(fightscene,
                CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(_CutSceneEvent);

            #endregion

            #region Player Start Position

            // Starting character positions
            fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 35);
            // The start points match the Caravan's; here the first id 267 prop at x 25, y 150
            // shares its x with Player4Start.
            fightscene.Player2Start = new Vector2(45, fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(50, fightscene.Boundaries[0].y + 55);
            fightscene.Player4Start = new Vector2(25, fightscene.Boundaries[0].y + 50);
            #endregion
        }
    }
}
