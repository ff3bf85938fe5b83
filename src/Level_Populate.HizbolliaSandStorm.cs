/*
 * Builds one fight level by writing its settings, art and actors into the shared fightscene
 * object, with FreeZoom set on level. The steps run in this order: scene values, a sky image,
 * three layers, three tiled foreground images, decorative objects, four boundaries, enemies and a
 * boss, then the progress thresholds, the cut scene script and the player start points. Order
 * matters because every enemy, bush and player start reads Boundaries[0].y, so the boundaries must
 * be added first. The person variables are reused for each group, so the cut scene events at the
 * end act on whatever those variables hold by then: the boss's three escorts.
 */
using System;
using Microsoft.Xna.Framework; 
using Microsoft.Xna.Framework.Content; 
using Microsoft.Xna.Framework.Graphics; 
using Microsoft.Xna.Framework.Input;

namespace TaskForce 
{
    partial class Level_Populate
    {
        ////////////////////////////////////
        // Populate an individual level with a scene, background images, persons, objects, or cinematics
        //
        public void HizbolliaSandStorm()
        {
            fightscene.NextLevel = 166;
            fightscene.Background_Name = "Graphics/Backgrounds/Lost Pier/Sky";
            // backgroundcolor is used only as the tint of the sky BackgroundImage built on the
            // next statement; the layers and foreground images use White instead.
            Color backgroundcolor = Color.Orange;
            fightscene.backgroundsoundindex1 = 11;
            fightscene.ExperienceMultiplier = 1.5f;
            BackgroundImage backgroundimage = new BackgroundImage( fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0,0),
                    new Rectangle(0,0,1500,100), new Rectangle(0,0,1,1),
                        backgroundcolor, 0.0f, new Vector2(0,0),  1.0f,
                        SpriteEffects.None, 9999f );

            // The boundary sizes below are multiplied by fightscene.Backgroundzoom, so with a
            // factor of 1.0 the literal values pass through unchanged: 90 stays 90 and 2200 stays
            // 2200.
            fightscene.backgroundzoom = 1.0f;
            level.FreeZoom = 5.0f;

             // One shared White tint is passed to all three foreground copies, so changing this
             // value recolors all of them together.
             Color location_5data_dust_color = Color.White;

            // Layers 
            Layer layer = new Layer( content, "Hizbollia/sky0301",
                   0.2f, 0.95f, Color.White, 0, 0, false );
            // Layers are appended in the order sky, background, middleground. They differ only in
            // texture, in the two float arguments (rising from 0.2 to 0.35 and from 0.95 to 0.965)
            // and in the -45 offset given to the second and third.
            fightscene.Layers.Add(layer);
            layer = new Layer( content, "Hizbollia/background0301",
                   0.25f, 0.96f, Color.White, 0, -45, false );
            fightscene.Layers.Add(layer);
            layer = new Layer( content, "Hizbollia/middleground0301",
                   0.35f, 0.965f, Color.White, 0, -45, false );
            fightscene.Layers.Add(layer);

            // Foreground platforms are on the bottom of the screen and allow characters to balance on the edge of the cliff with
            //  a character on top of them.  These must be at the front of the background so characters will be behind them
            //  but they must be in the background layer so characters will be in front of them

            backgroundimage = new BackgroundImage( fightscene, "Hizbollia/foreground03",
               new Vector2(0,-35), new Rectangle(0, 0, 0, 0), new Rectangle(0,0,600,200),
               location_5data_dust_color, 0.0f, new Vector2(0,0),  0.75f,
                     SpriteEffects.None, 9999.1f );
            // The same foreground texture is placed at x 0, 450 and 900 with a 600-wide rectangle
            // and a 0.75 factor. If that factor scales the rectangle, each copy is 600 × 0.75 =
            // 450 wide, so the copies meet edge to edge across 0–1350. Depth 9999.1 is just above
            // the 9999 given to the sky image.
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage( fightscene, "Hizbollia/foreground03",
               new Vector2(450,-35), new Rectangle(0, 0, 0, 0), new Rectangle(0,0,600,200),
               location_5data_dust_color, 0.0f, new Vector2(0,0),  0.75f,
                     SpriteEffects.None, 9999.1f );
            // Second tile, starting exactly where the first one ends at x 450.
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage( fightscene, "Hizbollia/foreground03",
               new Vector2(900,-35), new Rectangle(0, 0, 0, 0), new Rectangle(0,0,600,200),
               location_5data_dust_color, 0.0f, new Vector2(0,0),  0.75f,
                     SpriteEffects.None, 9999.1f );
            // Third tile, covering x 900 to 1350 under the same 450-wide assumption.
            fightscene.BackgroundImages.Add(backgroundimage);

            // Trees
            fightscene.AddObject(new Vector2(1350,90), BackgroundObject.Type.WindingRoad);
            // Ten HillBush objects sit on y 200 at 100-unit steps from 150 to 1350, with gaps at
            // 550, 850 and 1150. The WindingRoad above sits alone at 1350, 90.
            fightscene.AddObject(new Vector2(650,200), BackgroundObject.Type.HillBush);
            fightscene.AddObject(new Vector2(150,200), BackgroundObject.Type.HillBush);
            fightscene.AddObject(new Vector2(250,200), BackgroundObject.Type.HillBush);
            fightscene.AddObject(new Vector2(350,200), BackgroundObject.Type.HillBush);
            fightscene.AddObject(new Vector2(450,200), BackgroundObject.Type.HillBush);
            fightscene.AddObject(new Vector2(750,200), BackgroundObject.Type.HillBush);
            fightscene.AddObject(new Vector2(950,200), BackgroundObject.Type.HillBush);
            fightscene.AddObject(new Vector2(1050,200), BackgroundObject.Type.HillBush);
            fightscene.AddObject(new Vector2(1250,200), BackgroundObject.Type.HillBush);
            fightscene.AddObject(new Vector2(1350,200), BackgroundObject.Type.HillBush);


            // Boundaries
            Boundary boundary = new Boundary(0, (int)(90 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            // This first boundary must stay at index 0. Every later position is written as
            // Boundaries[0].y plus an offset, so changing the insertion order would shift all
            // actors and player starts.
            fightscene.Boundaries.Add(boundary);
            // A second horizontal line at 146, 2200 long like the first. At a factor of 1.0 the
            // two lines lie 56 units apart.
            Boundary boundary2 = new Boundary(0, (int)(146 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary2);
            // The third and fourth boundaries use width 1 and height 115 and start at y 90. Placed
            // at x 0 and x 2200, they close the two ends of the strip that the horizontal lines
            // span.
            Boundary boundary3 = new Boundary(0, (int)(90 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary3);
            Boundary boundary4 = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(90 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary4);

            // Enemies
            PersonType type1 = PersonType.HizbolliaRaiderWithGun;
            // type1 is used only for the boss's three escorts and type3 only once, in the 1049
            // group. Most enemies use type2.
            PersonType type2 = PersonType.HizbolliaRaider;
            PersonType type3 = PersonType.HizbolliaGiantRaider;
            // The first wave passes 1 as the numeric argument and starts in attack. Its y offsets
            // of 25, 30 and 45 spread the three raiders vertically.
            Person person = new Person( level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 25),
                        (int)type2, 1, false, PersonState.attack);
            Person person2 = new Person( level, fightscene, new Vector2(770, fightscene.Boundaries[0].y + 30),
                            (int)type2, 1, false, PersonState.attack);
            Person person3 = new Person( level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 45),
                            (int)type2, 1, false, PersonState.attack);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);


            // Decorative corpses use the dead raider type, 0 as the numeric argument and the dead
            // state. They come in three groups of three, each with a cluster of bushes beside it.
            person = new Person( level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 15),
                   (int)PersonType.HizbolliaRaiderDead, 0, false, PersonState.dead);
            person2 = new Person( level, fightscene, new Vector2(170, fightscene.Boundaries[0].y + 30),
                    (int)PersonType.HizbolliaRaiderDead, 0, false, PersonState.dead);
            person3 = new Person( level, fightscene, new Vector2(250, fightscene.Boundaries[0].y + 45),
                    (int)PersonType.HizbolliaRaiderDead, 0, false, PersonState.dead);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            // The bushes are offset a few units from the corpses just added, for example (130,
            // +21) beside the corpse at (120, +15).
            fightscene.AddObject(new Vector2( 130, fightscene.Boundaries[0].y + 21), BackgroundObject.Type.Bush);
            fightscene.AddObject(new Vector2( 160, fightscene.Boundaries[0].y + 36), BackgroundObject.Type.Bush);
            fightscene.AddObject(new Vector2( 240, fightscene.Boundaries[0].y + 50), BackgroundObject.Type.Bush);

            person = new Person( level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 15),
                   (int)PersonType.HizbolliaRaiderDead, 0, false, PersonState.dead);
            person2 = new Person( level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 20),
                    (int)PersonType.HizbolliaRaiderDead, 0, false, PersonState.dead);
            person3 = new Person( level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 25),
                    (int)PersonType.HizbolliaRaiderDead, 0, false, PersonState.dead);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            fightscene.AddObject(new Vector2( 310, fightscene.Boundaries[0].y + 20), BackgroundObject.Type.Bush);
            fightscene.AddObject(new Vector2( 360, fightscene.Boundaries[0].y + 24), BackgroundObject.Type.Bush);
            fightscene.AddObject(new Vector2( 340, fightscene.Boundaries[0].y + 29), BackgroundObject.Type.Bush);

            person = new Person( level, fightscene, new Vector2(520, fightscene.Boundaries[0].y + 15),
                   (int)PersonType.HizbolliaRaiderDead, 0, false, PersonState.dead);
            person2 = new Person( level, fightscene, new Vector2(570, fightscene.Boundaries[0].y + 20),
                    (int)PersonType.HizbolliaRaiderDead, 0, false, PersonState.dead);
            person3 = new Person( level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 25),
                    (int)PersonType.HizbolliaRaiderDead, 0, false, PersonState.dead);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            fightscene.AddObject(new Vector2( 510, fightscene.Boundaries[0].y + 20), BackgroundObject.Type.Bush);
            fightscene.AddObject(new Vector2( 560, fightscene.Boundaries[0].y + 24), BackgroundObject.Type.Bush);
            fightscene.AddObject(new Vector2( 540, fightscene.Boundaries[0].y + 29), BackgroundObject.Type.Bush);

            // This group uses 499 where the first wave used 1. The numbers given to the groups (1,
            // 499, 699, 749, 1049, 1199, 1449) are the values that have to line up with the
            // ProgressList entries set further down.
            person = new Person( level, fightscene, new Vector2(420, fightscene.Boundaries[0].y + 25),
                            (int)type2, 499f, false, PersonState.attack);
            person2 = new Person( level, fightscene, new Vector2(470, fightscene.Boundaries[0].y + 30),
                            (int)type2, 499f, false, PersonState.attack);
            person3 = new Person( level, fightscene, new Vector2(450, fightscene.Boundaries[0].y + 45),
                            (int)type2, 499f, false, PersonState.attack);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            // Groups created in waitforrange instead of attack hold until some range condition
            // handled elsewhere is met.
            person = new Person( level, fightscene, new Vector2(620, fightscene.Boundaries[0].y + 25),
                   (int)type2, 699f, false, PersonState.waitforrange);
            // PersonType.HizbolliaRaider is written out here, but it is the same value as type2.
            person2 = new Person( level, fightscene, new Vector2(610, fightscene.Boundaries[0].y + 30),
                    (int)PersonType.HizbolliaRaider, 699f, false, PersonState.waitforrange);
            person3 = new Person( level, fightscene, new Vector2(650, fightscene.Boundaries[0].y + 45),
                    (int)type2, 699f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            person = new Person( level, fightscene, new Vector2(710, fightscene.Boundaries[0].y + 15),
                   (int)type2, 749f, false, PersonState.attack);
            person2 = new Person( level, fightscene, new Vector2(720, fightscene.Boundaries[0].y + 30),
                    (int)type2, 749f, false, PersonState.attack);
            person3 = new Person( level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 45),
                    (int)type2, 749f, false, PersonState.attack);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            // These two raiders reuse 749, so five persons in total carry that value: three in
            // attack and two in waitforrange.
            person = new Person( level, fightscene, new Vector2(720, fightscene.Boundaries[0].y + 25),
                           (int)PersonType.HizbolliaRaider, 749f, false, PersonState.waitforrange);
            person2 = new Person( level, fightscene, new Vector2(710, fightscene.Boundaries[0].y + 30),
                    (int)PersonType.HizbolliaRaider, 749f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);

            // This group and the next both use 1049, adding six persons. The third of this group
            // is the only giant raider (type3) in the level.
            person = new Person( level, fightscene, new Vector2(840, fightscene.Boundaries[0].y + 15),
                           (int)type2, 1049f, false, PersonState.attack);
            person2 = new Person( level, fightscene, new Vector2(880, fightscene.Boundaries[0].y + 30),
                            (int)type2, 1049f, false, PersonState.attack);
            person3 = new Person( level, fightscene, new Vector2(930, fightscene.Boundaries[0].y + 40),
                            (int)type3, 1049f, false, PersonState.attack);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            person = new Person( level, fightscene, new Vector2(940, fightscene.Boundaries[0].y + 15),
                           (int)type2, 1049f, false, PersonState.attack);
            person2 = new Person( level, fightscene, new Vector2(980, fightscene.Boundaries[0].y + 30),
                            (int)type2, 1049f, false, PersonState.attack);
            person3 = new Person( level, fightscene, new Vector2(1030, fightscene.Boundaries[0].y + 40),
                            (int)type2, 1049f, false, PersonState.attack);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            // The 1199 group mixes the explicit HizbolliaRaider type with type2; both are the same
            // value.
            person = new Person( level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 25),
                   (int)PersonType.HizbolliaRaider, 1199f, false, PersonState.waitforrange);
            person2 = new Person( level, fightscene, new Vector2(1070, fightscene.Boundaries[0].y + 30),
                    (int)type2, 1199f, false, PersonState.waitforrange);
            person3 = new Person( level, fightscene, new Vector2(1125, fightscene.Boundaries[0].y + 45),
                   (int)PersonType.HizbolliaRaider, 1199f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            // These three use the Person overload without a state argument. They are placed at x
            // 2820–2870, past the right wall at 2200 when the factor is 1.0.
            person = new Person( level, fightscene, new Vector2(2820, fightscene.Boundaries[0].y + 25),
                   (int)type2, 1199f, false);
            person2 = new Person( level, fightscene, new Vector2(2870, fightscene.Boundaries[0].y + 30),
                    (int)type2, 1199f, false);
            person3 = new Person( level, fightscene, new Vector2(2850, fightscene.Boundaries[0].y + 45),
                    (int)type2, 1199f, false);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            // A single extra raider also tied to 1199, bringing the count for that value to seven.
            person = new Person( level, fightscene, new Vector2(1170, fightscene.Boundaries[0].y + 15),
                   (int)type2, 1199f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);

            // Boss
            person = new Person( level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 25),
                           (int)type1, 1449f, false, PersonState.waitforrange);
            person2 = new Person( level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 30),
                            (int)type1, 1449f, false, PersonState.waitforrange);
            person3 = new Person( level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 45),
                            (int)type1, 1449f, false, PersonState.waitforrange);
            // After these adds, person, person2 and person3 refer to the three gun-armed escorts.
            // The wake-up and music events below bind to them, so reassigning these variables
            // after this point would change who the cut scene acts on.
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            // The boss passes true and no state, unlike every other person here. BossName is
            // copied from bossperson.Name right after construction, so it takes whatever name the
            // Person constructor gave the boss.
            Person bossperson = new Person( level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 25),
                   (int)PersonType.hizbolliaandartuboss, 1449f, true);
            fightscene.Persons.Add(bossperson);
            fightscene.BossName = bossperson.Name;


            // Progression list - determines wavelets in level, one entry for each wavelet
            // note that progresslist and persons will need to be in sync with each other to make sure we get the right progress
            //   triggers for when each person spawns
            fightscene.ProgressList = new int[] { 320, 520, 750, 1050, 1200, 1500, 2400, 3000 };
            
            // Cut Scene triggers
            fightscene.CutSceneTriggerList = new int[] { 1210, 9999 };
            
            // The first cut scene step moves to (1295, 115). The y literal 90 + 25 matches
            // Boundaries[0].y + 25 only while the boundary factor is 1.0; changing that factor
            // would not move this point. The trigger list has two entries, 1210 and 9999; 1210
            // lies just past the 1199 group and before the boss at x 1400.
            CutSceneEvent cutsceneevent = new CutSceneEvent( fightscene, CutSceneEventType.movetoposition, new Vector2(1295,(90+25)), false);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            // The fadeoutmusic event receives person, which at this point is the escort at (1430,
            // +25), along with the attack state and 10.
            cutsceneevent = new CutSceneEvent( fightscene, CutSceneEventType.fadeoutmusic, person, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            // Conversation 904 is attached to the boss, so it runs after the music fade and before
            // anyone is woken.
            cutsceneevent = new CutSceneEvent( fightscene, CutSceneEventType.conversation, 904, bossperson );
            fightscene.CutSceneEvents.Add(cutsceneevent);

            // Wakeup events are added for the boss first, then each escort, each moving that
            // person to attack with the same value of 10.
            cutsceneevent = new CutSceneEvent( fightscene, CutSceneEventType.wakeup, bossperson, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent( fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent( fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent); 
            cutsceneevent = new CutSceneEvent( fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            // Boss music is queued only after all four wakeups, so it follows the conversation and
            // the wakeups in list order.
            cutsceneevent = new CutSceneEvent( fightscene, CutSceneEventType.startbossmusic, person, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
           
            // Two identical endcutscene events at (1000, 105) close the list. Together with the
            // two trigger entries, they give each trigger an ending point.
            cutsceneevent = new CutSceneEvent( fightscene, CutSceneEventType.endcutscene, new Vector2(1000,(90+15)), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            // last cut scene always has to be the end point of where the cut scene could no longer be triggered.
            cutsceneevent = new CutSceneEvent( fightscene, CutSceneEventType.endcutscene, new Vector2(1000,(90+15)), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            // Start position of characters
            fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 35);
            // Player starts are also offsets from Boundaries[0].y. At a factor of 1.0, player 1
            // starts at (65, 125) and player 3 at (50, 145), all near the left wall at x 0.
            fightscene.Player2Start = new Vector2(45, fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(50, fightscene.Boundaries[0].y + 55);
            fightscene.Player4Start = new Vector2(25, fightscene.Boundaries[0].y + 50);
        }
    }
}
