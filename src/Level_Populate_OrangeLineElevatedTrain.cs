/*
 * Fills in one fight scene by setting fields on fightscene and adding to its lists: parallax
 * layers, the train-car interior images, props, sign plates, four boundary lines, a boss, waves of
 * Persons, cutscene events and player start points. The method returns nothing; everything it
 * builds is left in fightscene's collections and fields. The only other shared state it touches is
 * level.FreeZoom, and it loads textures through content. Order matters in one place: the four
 * boundaries are added before any spawn or start point, because those positions read
 * fightscene.Boundaries[0].y.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    partial class Level_Populate
    {
        public void OrangeLineElevatedTrain()
        {
            // Scene-wide settings come first and are plain assignments; Background_Name is set to
            // the same "none" value again a few lines below.
            fightscene.ExperienceMultiplier = 1;

            fightscene.backgroundsoundindex1 = 9;
            fightscene.Background_Name = "none"; level.FreeZoom = 5f; fightscene.CameraOffsetY = 60;

            fightscene.Background_Name = "none";
            fightscene.Timer1Restart = 1;
            fightscene.Timer1Time = 1;

            Color c1 = Color.OrangeRed;
            Color blackandwhite = new Color(94, 26, 7);
            // size is the reciprocal of 60, so dividing by it multiplies by 60: 0.8f / size is 48
            // and 0.9f / size is 54, the last Layer argument for the two layer pairs below.
            float size = 1 / 60.0f;

            fightscene.CanConvert = false;
            fightscene.KillsToComplete = 30;
            Layer l1;
            // Each layer texture is added twice, once at x 0 and once at x 1125, so two copies sit
            // side by side; the buildings1 pair and the buildings2 pair differ only in their
            // fractional arguments, vertical value (30 vs 50) and final scaled value.
            l1 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", 0.2f, 0.95f, Color.White, 0, 30, false, 0.8f / size);
            fightscene.Layers.Add(l1);
            l1 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", 0.2f, 0.95f, Color.White, 1125, 30, false, 0.8f / size);
            fightscene.Layers.Add(l1);
            Layer l;
            l = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.25f, 0.96f, Color.White, 0, 50, false, 0.9f / size);
            fightscene.Layers.Add(l);
            l = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.25f, 0.96f, Color.White, 1125, 50, false, 0.9f / size);
            fightscene.Layers.Add(l);
            BackgroundImage b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 358, 133), Color.Yellow, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            // The subway floor image is the first entry actually added to BackgroundImages; its
            // destination rectangle spans 2000 wide starting at y 99, matching the x range the car
            // loop below covers.
            b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subwayfloor1", new Vector2(0, 0), new Rectangle(0, 99, 2000, 150), new Rectangle(0, 0, 358, 133), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(b);
            // Repeats one car segment every 268 units while ttt < 2000, giving 8 segments at x 0,
            // 268, 536, 804, 1072, 1340, 1608 and 1876; each segment adds the c1-tinted car body
            // plus four seats at offsets 0, 55, 110 and 165.
            for (float ttt = 0; ttt < 2000; ttt += 268)
            {
                b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway car 1", new Vector2(ttt, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 358, 133), c1, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(b);
                // Each seat is two images at the same spot: the white seat2 texture and then the
                // black-and-white texture tinted with the brown blackandwhite color, whose last
                // argument is 0.01 higher than its seat's (for example 9999.2 then 9999.21).
                b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(ttt, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.2f);
                fightscene.BackgroundImages.Add(b);
                b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(ttt, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), blackandwhite, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.21f);
                fightscene.BackgroundImages.Add(b);
                b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(ttt + 55, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.3f);
                fightscene.BackgroundImages.Add(b);
                b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(ttt + 55, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), blackandwhite, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.31f);
                fightscene.BackgroundImages.Add(b);
                // The third and fourth seats use an 80-wide source rectangle instead of 77.
                b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(ttt + 110, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.4f);
                fightscene.BackgroundImages.Add(b);
                b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(ttt + 110, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), blackandwhite, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.41f);
                fightscene.BackgroundImages.Add(b);
                b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(ttt + 165, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.5f);
                fightscene.BackgroundImages.Add(b);
                b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(ttt + 165, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), blackandwhite, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.51f);
                fightscene.BackgroundImages.Add(b);
            }
            // Places a type 48 Object every 75 units at y 165 while ttt < 2200: x 0, 75, ...,
            // 2175, which is 30 objects, each recoloured with blackandwhite after construction.
            for (float ttt = 0; ttt < 2200; ttt += 75)
            {
                Object object1 = new Object(level, fightscene, new Vector2(ttt, 165), 48, null, null, 0, 0, false);
                object1.Color = blackandwhite;
                fightscene.Objects.Add(object1);
            }
            // Five sign images follow at x 242, 448, 717, 1045 and 1251, each paired with a
            // pixelsheet image whose destination rectangle starts one to two units left and one
            // unit above the sign and is 92 or 93 by 16; the backing uses 9999.59, 0.01 below the
            // sign's 9999.6.
            b = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(242, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.Pink, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(b);
            b = new BackgroundImage(fightscene, "pixelsheet", new Vector2(242, 17), new Rectangle(241, 14, 92, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(b);
            // This sign uses a different texture and source row (y 54 instead of 4) from the
            // sign_timing3 plates around it.
            b = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/dracongen", new Vector2(448, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 54, 118, 17), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(b);
            b = new BackgroundImage(fightscene, "pixelsheet", new Vector2(448, 17), new Rectangle(446, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(b);
            b = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(717, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.Orange, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(b);
            b = new BackgroundImage(fightscene, "pixelsheet", new Vector2(717, 17), new Rectangle(715, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(b);
            b = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(1045, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(b);
            b = new BackgroundImage(fightscene, "pixelsheet", new Vector2(1045, 17), new Rectangle(1043, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(b);
            b = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(1251, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(b);
            b = new BackgroundImage(fightscene, "pixelsheet", new Vector2(1251, 17), new Rectangle(1249, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(b);

            // Boundary coordinates are written in unscaled units and multiplied by
            // fightscene.Backgroundzoom, then truncated by the int cast; with a zoom of 2,
            // floortop would sit at y 274 and span 4400 wide.
            Boundary floortop = new Boundary(0, (int)(137 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            // floortop is added first; every later spawn and start point reads
            // fightscene.Boundaries[0].y, so this holds only while the list had nothing in it
            // before this line, and inserting another boundary ahead of it would move all those
            // heights.
            fightscene.Boundaries.Add(floortop);
            Boundary floorbottom = new Boundary(0, (int)(200 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(floorbottom);
            // The two walls are one unit wide and run from y 40 for 265 units, at x 0 and at the
            // scaled 2200, closing the same width the two floor lines span.
            Boundary leftwall = new Boundary(0, (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(leftwall);
            Boundary rightwall = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(rightwall);

            float ttt1;
            // Adds two type 185 objects per step, 25 apart at y 37: ttt1 runs 10, 60, ..., 1160,
            // so 24 steps and 48 objects, the last pair at x 1160 and 1185.
            for (ttt1 = 10; ttt1 < 1200; ttt1 += 50)
            {
                fightscene.AddObject(new Vector2(ttt1, 37), 185);
                fightscene.AddObject(new Vector2(ttt1 + 25, 37), 185);
            }
            // The boss is created 15 below the floor top at x 275, using the lastboss member with
            // LogicalGamerIndex.One.
            AICharacter beast = new AICharacter(
                level,
                fightscene,
                new Vector2(275, fightscene.Boundaries[0].y + 15),
                TaskForceMember.lastboss,
                LogicalGamerIndex.One);
            fightscene.AICharacters.Add(beast);
            // TurnManually is set before FaceLeft so the facing is fixed by this call instead of
            // being changed by the character itself.
            beast.TurnManually = true;
            beast.FaceLeft();
            // This first group is the only one given PersonState.waitforrange; all share the value
            // 399 and stand between x 360 and 390, close to the boss.
            Person o = new Person(level, fightscene, new Vector2(390, fightscene.Boundaries[0].y + 15), 1, 399, false, PersonState.waitforrange);
            Person o2 = new Person(level, fightscene, new Vector2(380, fightscene.Boundaries[0].y + 30), 4, 399, false, PersonState.waitforrange);
            Person o3 = new Person(level, fightscene, new Vector2(360, fightscene.Boundaries[0].y + 45), 3, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(o);
            fightscene.Persons.Add(o2);
            fightscene.Persons.Add(o3);

            // Later groups pass 699, 999, 1199 and 1399; the first four of these values are each
            // one below an entry in ProgressList (700, 1000, 1200), and the 399 above sits one
            // below 400.
            Person p = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 15), 1, 699, false);
            Person p2 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), 4, 699, false);
            Person p3 = new Person(level, fightscene, new Vector2(570, fightscene.Boundaries[0].y + 25), 5, 699, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);
            p = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 15), 1, 699, false);
            p2 = new Person(level, fightscene, new Vector2(650, fightscene.Boundaries[0].y + 30), 2, 699, false);
            p3 = new Person(level, fightscene, new Vector2(620, fightscene.Boundaries[0].y + 30), 2, 699, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            p = new Person(level, fightscene, new Vector2(860, fightscene.Boundaries[0].y + 15), 1, 999, false);
            p2 = new Person(level, fightscene, new Vector2(920, fightscene.Boundaries[0].y + 30), 4, 999, false);
            p3 = new Person(level, fightscene, new Vector2(870, fightscene.Boundaries[0].y + 30), 5, 999, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);
            p = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15), 3, 999, false);
            p2 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 20), 4, 999, false);
            p3 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 30), 5, 999, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            p = new Person(level, fightscene, new Vector2(1030, fightscene.Boundaries[0].y + 15), 5, 1199, false);
            p2 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 30), 4, 1199, false);
            p3 = new Person(level, fightscene, new Vector2(1060, fightscene.Boundaries[0].y + 25), 5, 1199, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);
            p = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 15), 3, 1199, false);
            p2 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 30), 4, 1199, false);
            p3 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 25), 5, 1199, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);
            // A further Person is placed at the same position, type and value as the first one of
            // the preceding trio.
            p = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 15), 3, 1199, false);
            fightscene.Persons.Add(p);

            // These three use type 20, and p6, p4 and p5 are type 4, all six carrying 1399 and
            // placed between x 1260 and 1390.
            p = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 30), 20, 1399, false);
            p2 = new Person(level, fightscene, new Vector2(1390, fightscene.Boundaries[0].y + 15), 20, 1399, false);
            p3 = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 20), 20, 1399, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);
            Person p6 = new Person(level, fightscene, new Vector2(1260, fightscene.Boundaries[0].y + 15), 4, 1399, false);
            Person p4 = new Person(level, fightscene, new Vector2(1280, fightscene.Boundaries[0].y + 30), 4, 1399, false);
            Person p5 = new Person(level, fightscene, new Vector2(1260, fightscene.Boundaries[0].y + 20), 4, 1399, false);
            fightscene.Persons.Add(p6);
            fightscene.Persons.Add(p4);
            fightscene.Persons.Add(p5);
            // Another trio with the same coordinates, types and 1199 value as the earlier one at x
            // 1100 to 1150 is added here; counting every Persons.Add call, the method adds 31
            // Persons.
            p = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 15), 3, 1199, false);
            p2 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 30), 4, 1199, false);
            p3 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 25), 5, 1199, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            // Seven ascending thresholds; the array lengths are fixed by the declared sizes 7 and
            // 2, so adding an entry means changing the size in brackets too.
            fightscene.ProgressList = new int[7] { 400, 700, 1000, 1200, 1650, 2400, 3000 };
            fightscene.CutSceneTriggerList = new int[2] { 1, 9999 };

            // Offsets for players 2 to 4 are all zero or negative in x, matching the start points
            // below that line up behind player 1 to the left.
            fightscene.Player2MoveToOffset = new Vector2(-10, 10);
            fightscene.Player3MoveToOffset = new Vector2(-28, 0);
            fightscene.Player4MoveToOffset = new Vector2(-38, 10);


            // Cutscene events are stored in the order of the Add calls: move to x 195 just below
            // the floor top, bow and conversation with the values 527 and 529 on beast, wake beast
            // into PersonState.attack with 10, then two endcutscene entries targeting (1000, 105).
            CutSceneEvent c = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(195, fightscene.Boundaries[0].y + 20), false);
            fightscene.CutSceneEvents.Add(c);
            c = new CutSceneEvent(fightscene, CutSceneEventType.bow, 527, beast);
            fightscene.CutSceneEvents.Add(c);
            c = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 529, beast);
            fightscene.CutSceneEvents.Add(c);
            // wakeup is the event that moves beast out of its waiting state into attack, and it is
            // added after the bow and conversation entries.
            c = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, beast, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(c);
            c = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(c);
            c = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(c);
            
            fightscene.StartSwinging(20, 1);
            
            // Player starts step back 30 units each from x 140 (140, 110, 80, 50), all just below
            // the floor top; they rely on floortop being Boundaries[0] like the spawns above.
            fightscene.Player1Start = new Vector2(140, fightscene.Boundaries[0].y + 10);
            fightscene.Player2Start = new Vector2(140 - 30, fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(140 - 60, fightscene.Boundaries[0].y + 10);
            fightscene.Player4Start = new Vector2(140 - 90, fightscene.Boundaries[0].y + 15);
        }
    }
}
