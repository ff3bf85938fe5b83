/*
 * Builds the Lost Pier fight scene by filling the shared fightscene object and the level with
 * layered background images, four boundaries, groups of enemy persons, one boss, progress
 * checkpoints, a scripted cutscene and the four player start points. Order matters: the boundaries
 * are added before anyone is placed, because every person and player start takes its y from
 * Boundaries[0].y. The cutscene events are built last and refer to the boss and to whatever
 * person0, person1 and person2 hold at that point. Each enemy group's fifth constructor argument
 * (399, 599, 899, 1199, 1499) is one less than an entry of ProgressList.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
    partial class Level_Populate
    {
        public void LostPier()
        {
            // The camera offset of 100 is the same 100 subtracted from the cutscene move target's
            // y further down.
            fightscene.backgroundsoundindex1 = 1;
            fightscene.CameraOffsetY = 100f;

            fightscene.Background_Name = "Graphics/Backgrounds/Lost Pier/Sky";
            level.FreeZoom = 4f;

            // The sky is added first and uses depth 9999.0, the same depth as the pier strip.
            // Unlike the tiled images, it passes a non-empty first rectangle (1500 by 100) and a 1
            // by 1 second rectangle.
            BackgroundImage backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0, 0), new Rectangle(0, 0, 1500, 100), new Rectangle(0, 0, 1, 1), Color.White, 0.0f, new Vector2(0,0), 1f, SpriteEffects.None, 9999.0f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // Five horizon copies are placed 300 apart. Each takes a 400 pixel wide source region
            // at scale 0.75, which gives 400 × 0.75 = 300 pixels, so consecutive copies meet edge
            // to edge from x 0 to 1500. Only the copy at x 600 is flipped horizontally.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Horizon", new Vector2(0, 67), new Rectangle(0,0,0,0), new Rectangle(0, 0, 400, 74), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Horizon", new Vector2(300, 67), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 400, 74), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Horizon", new Vector2(600, 67), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 400, 74), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipHorizontally, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);     
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Horizon", new Vector2(900, 67), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 400, 74), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Horizon", new Vector2(1200, 67), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 400, 74), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // The step is 299 rather than 300, so each 300 pixel wide scaled strip overlaps the
            // next by one pixel. The loop runs for i = 0, 299, ..., 2392, which is nine
            // iterations, and adds 36 images in total.
            for (float i = 0f ; i < 2500f; i += 299)
            {

                // Each row takes source rows 50 to 73 of the horizon texture, which scale to 24 ×
                // 0.75 = 18 pixels tall. The four rows sit at y 181, 195, 210 and 225, only 14 or
                // 15 apart, so they overlap vertically. Rows alternate between no flip, horizontal
                // flip and vertical flip so that neighbouring rows differ.
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Horizon", new Vector2(i, 181), new Rectangle(0, 0, 0, 0), new Rectangle(0, 50, 400, 24), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(backgroundimage);
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Horizon", new Vector2(i, 195), new Rectangle(0, 0, 0, 0), new Rectangle(0, 50, 400, 24), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipHorizontally, 9999.1f);
                fightscene.BackgroundImages.Add(backgroundimage);
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Horizon", new Vector2(i, 210), new Rectangle(0, 0, 0, 0), new Rectangle(0, 50, 400, 24), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipVertically, 9999.1f);
                fightscene.BackgroundImages.Add(backgroundimage);
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Horizon", new Vector2(i, 225), new Rectangle(0, 0, 0, 0), new Rectangle(0, 50, 400, 24), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipHorizontally, 9999.1f);
                fightscene.BackgroundImages.Add(backgroundimage);
            }

            // The three clouds use depth 9999.3, the largest depth value in this method, and are
            // drawn at scale 1.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/cloud1", new Vector2(400, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 11), Color.White, 0.0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999.3f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/cloud2", new Vector2(800, 25), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 55, 11), Color.White, 0.0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999.3f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/cloud3", new Vector2(1100, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 87, 11), Color.White, 0.0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999.3f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // Like the sky, the pier strip passes a wide first rectangle (1500 by 61 at y 122) and
            // a narrow second rectangle (1 by 61).
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Pier", new Vector2(0, 0), new Rectangle(0, 122, 1500, 61), new Rectangle(0, 0, 1, 61), Color.White, 0.0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(backgroundimage);  

            // At scale 1 a 300 wide post image stepped by 300 tiles exactly. The loop runs for i =
            // 0 to 2400, which is nine posts.
            for (float i = 0f ; i < 2500f; i += 300)
            {
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Pier Posts", new Vector2(i, 169), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 300, 36), Color.White, 0.0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999.2f);
                fightscene.BackgroundImages.Add(backgroundimage);
            }

            // This boundary must be first in the list, because every person and player start below
            // reads its y through Boundaries[0]. Its second, third and fourth arguments are 158,
            // 2844 and 1, each multiplied by Backgroundzoom except the last.
            Boundary boundary = new Boundary(0, (int)(158 * fightscene.Backgroundzoom), (int)(2844 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            // Unlike the other three boundaries, this one uses an unscaled y of 168 while its
            // width is still scaled by Backgroundzoom.
            Boundary boundaryclip = new Boundary(0, 168, (int)(2844 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundaryclip);
            // The two boundaries at x 0 and x 2844 × zoom swap the last two values to 1 and 52 ×
            // zoom, so they stand upright at both ends of the span covered by the first boundary.
            Boundary boundarycliph = new Boundary(0, (int)(158 * fightscene.Backgroundzoom), 1, (int)(52 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundarycliph);
            Boundary boundarycliph2 = new Boundary((int)(2844 * fightscene.Backgroundzoom), (int)(158 * fightscene.Backgroundzoom), 1, (int)(52 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundarycliph2);

            // In each group, members are offset 15, 30 and 45 below Boundaries[0].y, which stacks
            // them in three rows. All three share the same fifth argument, here 399.
            Person person0 = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y+15), 48, 399, false);
            Person person1 = new Person(level, fightscene, new Vector2(275, fightscene.Boundaries[0].y+30), 48, 399, false);
            Person person2 = new Person(level, fightscene, new Vector2(250, fightscene.Boundaries[0].y+45), 48, 399, false);
            fightscene.Persons.Add(person0);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            person0 = new Person(level, fightscene, new Vector2(560, fightscene.Boundaries[0].y+15), 48, 599, false);
            person1 = new Person(level, fightscene, new Vector2(530, fightscene.Boundaries[0].y+30), 48, 599, false);
            person2 = new Person(level, fightscene, new Vector2(470, fightscene.Boundaries[0].y+45), 48, 599, false);
            fightscene.Persons.Add(person0);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            // This single person has no partner rows but shares the 599 value with the group
            // above.
            person0 = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y+15), 48, 599, false);
            fightscene.Persons.Add(person0);

            // This group mixes a fourth argument of 48 for the first member with 22 for the other
            // two.
            person0 = new Person(level, fightscene, new Vector2(660, fightscene.Boundaries[0].y+15), 48, 899, false);
            person1 = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y+30), 22, 899, false);
            person2 = new Person(level, fightscene, new Vector2(670, fightscene.Boundaries[0].y+45), 22, 899, false);
            fightscene.Persons.Add(person0);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
    
            person0 = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 15), 22, 899, false);
            person1 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 30), 22, 899, false);
            person2 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 45), 22, 899, false);
            fightscene.Persons.Add(person0);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            person0 = new Person(level, fightscene, new Vector2(1060, fightscene.Boundaries[0].y + 15), 22, 1199, false);
            person1 = new Person(level, fightscene, new Vector2(1030, fightscene.Boundaries[0].y + 30), 22, 1199, false);
            person2 = new Person(level, fightscene, new Vector2(1070, fightscene.Boundaries[0].y + 45), 22, 1199, false);
            fightscene.Persons.Add(person0);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            person0 = new Person(level, fightscene, new Vector2(960, fightscene.Boundaries[0].y + 15), 22, 1199, false);
            person1 = new Person(level, fightscene, new Vector2(930, fightscene.Boundaries[0].y + 30), 22, 1199, false);
            person2 = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 45), 22, 1199, false);
            fightscene.Persons.Add(person0);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            // These groups also pass PersonState.waitforrange as an initial state, which the
            // earlier groups leave out.
            person0 = new Person(level, fightscene, new Vector2(1000, fightscene.Boundaries[0].y + 15), 25, 1199, false, PersonState.waitforrange);
            person1 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 30), 25, 1199, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 45), 25, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(person0);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            person0 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 15), 25, 1199, false, PersonState.waitforrange);
            person1 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 30), 25, 1199, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 45), 25, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(person0);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            // These are the last assignments to person0, person1 and person2. The wakeup events
            // below capture these three, the members at x 1390, 1420 and 1390.
            person0 = new Person(level, fightscene, new Vector2(1390, fightscene.Boundaries[0].y + 15), 24, 1499, false, PersonState.waitforrange);
            person1 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 30), 24, 1499, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(1390, fightscene.Boundaries[0].y + 45), 24, 1499, false, PersonState.waitforrange);
            fightscene.Persons.Add(person0);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            // The last argument is true only for this person. Its Name is copied into BossName, so
            // the boss must be constructed before that assignment.
            Person bosssoldier = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 30), 24, 1499, true);
            fightscene.Persons.Add(bosssoldier);
            fightscene.BossName = bosssoldier.Name;
            
            // The list has seven ascending entries. 400 through 1500 line up with the enemy
            // groups' values plus one, while no person here uses 1700 or 3000.
            fightscene.ProgressList = new int[] { 400, 600, 900, 1200, 1500, 1700, 3000 };
            // The trigger list has two entries, and the event list below likewise ends with two
            // endcutscene events.
            fightscene.CutSceneTriggerList = new int[] { 1210, 9999 };
            // The target y of 235 − 100 subtracts the same 100 as CameraOffsetY.
            CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245f, 235f - 100f),false);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            // The conversation event is tied to the boss instance, so bosssoldier must already
            // exist when this event is built.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 221, bosssoldier);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            // The boss and then the last three waitforrange persons are each switched to
            // PersonState.attack with the same value of 10.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, bosssoldier, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person0, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);            
            // Two identical endcutscene events are added, both targeting (1000, 105) with true.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000,105f),true);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105f), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            // All four player starts sit between x 110 and 165 and between 15 and 35 below
            // Boundaries[0].y. That places them left of every enemy, the nearest of which starts
            // at x 250.
            fightscene.Player1Start = new Vector2(125,fightscene.Boundaries[0].y+25);
            fightscene.Player2Start = new Vector2(165, fightscene.Boundaries[0].y + 15);
            fightscene.Player3Start = new Vector2(110, fightscene.Boundaries[0].y + 35);
            fightscene.Player4Start = new Vector2(140, fightscene.Boundaries[0].y + 30);
        }
    }
}
