/*
 * Fills the shared fightscene and level objects for three stages, one method each: scene settings
 * first, then scrolling layers or a background image, pits, boundaries, persons, a ProgressList
 * and player start positions picked by fightscene.EntryPoint. Boundary arguments are multiplied by
 * Backgroundzoom, so that property is assigned before any Boundary is built. Every person and
 * start position in BoyBandOld, and the entry point 1 starts in all three methods, read
 * Boundaries[0].y, so those lines must come after the boundaries are added. PopcornTruck and
 * SodaTruck build the same street scene and differ mainly in enemy id, placed object id, enemy
 * layout and tutorial data.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
	partial class Level_Populate
	{
        // Boyband Concert
        public void BoyBandOld()
        {
            level.FreeZoom = 4;
            // Higher than the 1.25 used by both truck stages below.
            fightscene.ExperienceMultiplier = 1.75f;
            fightscene.Background_Name = "none";
            // Must be set before the Boundary constructors below, which multiply their coordinates
            // by it and cut the result with an int cast: at 0.75, 70 becomes 52 and 150 becomes
            // 112.
            fightscene.Backgroundzoom = 0.75f;

            fightscene.CameraOffsetY = 0;

            // Character ids handed to Person below; the red and blue groups differ only in this id
            // and their x position.
            int redgirlid = 13;
            int bluegirlid = 136;

            Color c;
            c = Color.White;

            // foreground layers
            Layer l;

            // The crowd layer gets depth 0.98 and the stage layer 0.981, and the crowd call passes
            // two more trailing arguments, 4 and 0.5f, than the stage call.
            l = new Layer(content, "Graphics/Backgrounds/Wrestling Ring/Crowd Layer", 1, 0.98F, Color.White, 0, -20, false, 0, 4, 0.5f);
            fightscene.Layers.Add(l);

            //backgound
            l = new Layer(content, "Graphics/Backgrounds/Stage/stage", 1, 0.981F, Color.White, 0, 0, false, 0);
            fightscene.Layers.Add(l);

            // The door position is a fixed Vector2 and is not multiplied by Backgroundzoom like
            // the boundary values.
            fightscene.AddDoorToNewLevel(new Vector2(30, 110), 114, 99, 2);

            Boundary newb;
            // Scaled arguments come to 0, 52, 1875 and 1. If the list starts empty this is
            // Boundaries[0], whose y anchors every person and start position added later in this
            // method.
            newb = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newb);

            // Same strip as above with its second argument at 150, which scales and truncates to
            // 112.
            newb = new Boundary(0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newb);

            // Sloped pieces: 65 and 60 scale to 48 and 45, and the second piece's x of 204 scales
            // to 153; the two use opposite BoundarySlopeType values and both pass true.
            newb = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(newb);

            newb = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(newb);

            // 256 and 300 scale to 192 and 225, while the zero arguments stay 0.
            newb = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newb);

            Person per;

            // Three red persons share x 120 at Boundaries[0].y plus 25, 30 and 45. Reassigning
            // per, per2 and per3 below does not remove these entries, because Persons keeps what
            // was added.
            per = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 25), redgirlid, 1, false, PersonState.waitforrange);
            Person per2 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 30), redgirlid, 1, false, PersonState.waitforrange);
            Person per3 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 45), redgirlid, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(per);
            fightscene.Persons.Add(per2);
            fightscene.Persons.Add(per3);

            // The blue group repeats the red group's y offsets at x 180, reusing the same locals.
            per = new Person(level, fightscene, new Vector2(180, fightscene.Boundaries[0].y + 25), bluegirlid, 1, false, PersonState.waitforrange);
            per2 = new Person(level, fightscene, new Vector2(180, fightscene.Boundaries[0].y + 30), bluegirlid, 1, false, PersonState.waitforrange);
            per3 = new Person(level, fightscene, new Vector2(180, fightscene.Boundaries[0].y + 45), bluegirlid, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(per);
            fightscene.Persons.Add(per2);
            fightscene.Persons.Add(per3);

            // A seventh person with the red id, placed at x 9160, far from the others at 120 and
            // 180.
            per3 = new Person(level, fightscene, new Vector2(9160, fightscene.Boundaries[0].y + 45), redgirlid, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(per3);

            //list of progress next to mission objective
            fightscene.ProgressList = new int[] { 256, 256, 2400, 3000 };

            // Only entry points 0 and 1 assign starts; any other value leaves Player1Start to
            // Player4Start and PlayersStartFacingLeft as they were. Case 0 lines the players up
            // diagonally: x drops by 10 (60, 50, 40, 30) as the y offset grows by 10 (20 to 50).
            switch (fightscene.EntryPoint)
            {
                case (0):
                    fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);
                    break;
                // Case 1 mirrors that line further right, x rising from 200 to 230, and is the
                // only case that sets PlayersStartFacingLeft; case 0 never sets it back to false.
                case (1):
                    fightscene.Player3Start = new Vector2(200, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(210, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(220, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(230, fightscene.Boundaries[0].y + 50);
                    fightscene.PlayersStartFacingLeft = true;
                    break;
            }

            ChanceofFlys();
        }

        // Popcorn Truck
        public void PopcornTruck()
        {
            // Settings shared with SodaTruck: CantContinue on, both timer values and
            // MaxConversions at 1, the same zoom and camera values, and no backdrop name.
            fightscene.CantContinue = true;
            level.FreeZoom = 4;
            fightscene.ExperienceMultiplier = 1.25f;
            fightscene.Timer1Restart = 1;
            fightscene.Timer1Time = 1;
            fightscene.MaxConversions = 1;
            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 0.75f;
            fightscene.CameraOffsetY = 0;

            fightscene.LayerScrollSpeed = 1.0f;

            fightscene.KillsToComplete = 14;

            // foreground layers
            Layer l;


            Color c;
            c = Color.White;

            level.FreeZoom = 4;

            // Passed unchanged as the last argument of the two street-scroll layers, where the
            // other layers get a value divided by frametime.
            float a = 179.99997f;

            BackgroundImage background_image;
            // One street-scroll background image at depth 0.97, using two XNA rectangles: one at y
            // 150 with height 50, the other at y 127 with height 3, both 500 wide.
            background_image = new BackgroundImage(fightscene,
                                    "Graphics/Backgrounds/street scroll",
                                    new Vector2(0, 0),
                                    new Rectangle(0, 150, 500, 50),
                                    new Rectangle(0, 127, 500, 3),
                                    c, 0,
                                    new Vector2(0, 0), 1,
                                    SpriteEffects.None,
                                    .97f);
            fightscene.BackgroundImages.Add(background_image);

            // Dividing by 1/60 multiplies by 60, so 0.8, 0.9 and 0.5 below come to about 48, 54
            // and 30.
            float frametime = 1 / 60.0f;

            // Each image is added twice, with the argument after the colour at 0 and then 1125;
            // the two copies of one image share depth and the divided value.
            l = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", 0.2f, 0.95F, Color.White, 0, 20, false, 0.8f / frametime);
                fightscene.Layers.Add(l);

                l = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", 0.2f, 0.95F, Color.White, 1125, 20, false, 0.8f / frametime);
                fightscene.Layers.Add(l);




                // buildings2 sits at depth 0.96, between buildings1 at 0.95 and the street at
                // 0.97, with its second copy also 1125 further along.
                Layer l2 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.25f, 0.96F, Color.White, 0, 40, false, 0.9f / frametime);
                fightscene.Layers.Add(l2);

                l2 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.25f, 0.96F, Color.White, 1125, 40, false, 0.9f / frametime);
                fightscene.Layers.Add(l2);




                // cliffshorizon uses the lowest depth here, 0.94, and the smallest divided value,
                // about 30.
                l = new Layer(content, "Graphics/Backgrounds/cliffshorizon", 0.2f, 0.94F, c, 0, 0, false, .5f / frametime);
                fightscene.Layers.Add(l);

                l = new Layer(content, "Graphics/Backgrounds/cliffshorizon", 0.2f, 0.94F, c, 1125, 0, false, .5f / frametime);
                fightscene.Layers.Add(l);


                // The street copies at -335 and 790 are also 1125 apart, the same spacing as the
                // other pairs.
                l2 = new Layer(content, "Graphics/Backgrounds/street scroll", 0.25f, .97f, c, -335, 45, false, a);
                fightscene.Layers.Add(l2);

                l2 = new Layer(content, "Graphics/Backgrounds/street scroll", 0.25f, .97f, c, 790, 45, false, a);
                fightscene.Layers.Add(l2);
            


            // Each Pit is added to both Traps and Pits, so the same object sits in both lists and
            // each list gains eight entries here.
            Trap t;
            t = new Pit(level, fightscene, new Vector2(0, 105));
            fightscene.Traps.Add(t);
            fightscene.Pits.Add(t);

            // 105 - 86 puts this pit at y 19, at the same x of 0 as the first.
            t = new Pit(level, fightscene, new Vector2(0, 105 - 86));
            fightscene.Traps.Add(t);
            fightscene.Pits.Add(t);

            // Right-hand column: x 302, 297 and 292 at y 66, 46 and 30, each step moving 5 left
            // and up.
            t = new Pit(level, fightscene, new Vector2(302, 66));
            fightscene.Traps.Add(t);
            fightscene.Pits.Add(t);

            // Left-hand column on the negative side: x -985, -980 and -978 at y 66, 43 and 30.
            t = new Pit(level, fightscene, new Vector2(-985, 66));
            fightscene.Traps.Add(t);
            fightscene.Pits.Add(t);

            t = new Pit(level, fightscene, new Vector2(297, 66 - 20));
            fightscene.Traps.Add(t);
            fightscene.Pits.Add(t);

            t = new Pit(level, fightscene, new Vector2(292, 66 - 36));
            fightscene.Traps.Add(t);
            fightscene.Pits.Add(t);

            t = new Pit(level, fightscene, new Vector2(-980, 66 - 23));
            fightscene.Traps.Add(t);
            fightscene.Pits.Add(t);

            t = new Pit(level, fightscene, new Vector2(-978, 66 - 36));
            fightscene.Traps.Add(t);
            fightscene.Pits.Add(t);

            fightscene.falldepthline = 100;

            // Places object id 222 at (200, 200); SodaTruck places 261 at the same point.
            fightscene.AddObject(new Vector2(200, 200), 222);

            Boundary newb;
            // Scaled: second arguments 0 and 500 become 0 and 375, and 2500 becomes 1875. The
            // first one added is the Boundaries[0] read by the entry point 1 starts.
            newb = new Boundary(0, (int)(0 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newb);

            newb = new Boundary(0, (int)(500 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newb);

            // (int)(1 * 0.75) is 0, so both upright boundaries get 0 in that argument; 500 and 300
            // become 375 and 225, and x 880 becomes 660.
            newb = new Boundary(0, (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(500 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newb);

            newb = new Boundary((int)(880 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newb);

            // Group 1

            int redgirlid = 27;

            // Fifteen persons, all id 27. per1 at x 240 starts in PersonState.attack with 1 after
            // the id, while the other fourteen wait for range at x 1070 to 1260 with 1000 there.
            // (1100, 100) and (1250, 100) each appear twice, so those pairs start on the same
            // spot.
            Person per1, per2, per3;
            per1 = new Person(level, fightscene, new Vector2(240, 90), redgirlid, 1, false, PersonState.attack);
            per2 = new Person(level, fightscene, new Vector2(1230, 90), redgirlid, 1000, false, PersonState.waitforrange);
            per3 = new Person(level, fightscene, new Vector2(1250, 100), redgirlid, 1000, false, PersonState.waitforrange);
            fightscene.Persons.Add(per1);
            fightscene.Persons.Add(per2);
            fightscene.Persons.Add(per3);

            per1 = new Person(level, fightscene, new Vector2(1210, 90), redgirlid, 1000, false, PersonState.waitforrange);
            per2 = new Person(level, fightscene, new Vector2(1240, 100), redgirlid, 1000, false, PersonState.waitforrange);
            per3 = new Person(level, fightscene, new Vector2(1260, 80), redgirlid, 1000, false, PersonState.waitforrange);
            fightscene.Persons.Add(per1);
            fightscene.Persons.Add(per2);
            fightscene.Persons.Add(per3);

            per1 = new Person(level, fightscene, new Vector2(1100, 100), redgirlid, 1000, false, PersonState.waitforrange);
            per2 = new Person(level, fightscene, new Vector2(1150, 100), redgirlid, 1000, false, PersonState.waitforrange);
            per3 = new Person(level, fightscene, new Vector2(1200, 100), redgirlid, 1000, false, PersonState.waitforrange);
            fightscene.Persons.Add(per1);
            fightscene.Persons.Add(per2);
            fightscene.Persons.Add(per3);

            per1 = new Person(level, fightscene, new Vector2(1070, 100), redgirlid, 1000, false, PersonState.waitforrange);
            per2 = new Person(level, fightscene, new Vector2(1180, 100), redgirlid, 1000, false, PersonState.waitforrange);
            per3 = new Person(level, fightscene, new Vector2(1250, 100), redgirlid, 1000, false, PersonState.waitforrange);
            fightscene.Persons.Add(per1);
            fightscene.Persons.Add(per2);
            fightscene.Persons.Add(per3);

            per1 = new Person(level, fightscene, new Vector2(1100, 100), redgirlid, 1000, false, PersonState.waitforrange);
            per2 = new Person(level, fightscene, new Vector2(1210, 100), redgirlid, 1000, false, PersonState.waitforrange);
            per3 = new Person(level, fightscene, new Vector2(1130, 100), redgirlid, 1000, false, PersonState.waitforrange);
            fightscene.Persons.Add(per1);
            fightscene.Persons.Add(per2);
            fightscene.Persons.Add(per3);

            //list of progress next to mission objective
            fightscene.ProgressList = new int[] { 400, 400, 2000, 2400, 3000 };

            // Case 0 uses fixed coordinates instead of offsets from Boundaries[0].y; case 1
            // matches BoyBandOld's case 1 exactly.
            switch(fightscene.EntryPoint)
            {
                case (0):
                    // Player start positions
                    fightscene.Player1Start = new Vector2(75, 80);
                    fightscene.Player2Start = new Vector2(70, 100);
                    fightscene.Player3Start = new Vector2(55, 80);
                    fightscene.Player4Start = new Vector2(50, 100);
                    break;
                case (1):
                    fightscene.Player3Start = new Vector2(200, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(210, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(220, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(230, fightscene.Boundaries[0].y + 50);
                    fightscene.PlayersStartFacingLeft = true;
                    break;
            }


            // Runs after all persons and starts are set, with the same arguments in both truck
            // stages.
            fightscene.StartSwinging(20, 1);

            // HUD bottom y, read once and used only for the first tutorial's y position, bottom +
            // 20.
            int bottom = BottomOfHUDYPos();

            // Six parallel arrays of length 2, one slot per tutorial entry, matched by index; new
            // bool[2] leaves both lock flags false. The second entry's trigger x of 9999 is beyond
            // every x used in this stage.
            fightscene.TutorialTriggerList = new int[2] { 26, 0 };
            fightscene.TutorialIsLocked = new bool[2];
            fightscene.TutorialXPosList = new int[2] { 150, 0 };
            fightscene.TutorialYPosList = new int[2] { bottom + 20, 0 };
            fightscene.TutorialTriggerXPosList = new int[2] { 80, 9999 };
            fightscene.TutorialDisplayTimeList = new float[2] { 5, 5 };
        }

        // Soda Truck
        public void SodaTruck()
        {
            // Everything from here through the boundaries matches PopcornTruck value for value
            // except the placed object id; the real differences are in the persons and the lack of
            // tutorial data.
            fightscene.CantContinue = true;
            level.FreeZoom = 4;
            fightscene.ExperienceMultiplier = 1.25f;
            fightscene.Timer1Restart = 1;
            fightscene.Timer1Time = 1;
            fightscene.MaxConversions = 1;
            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 0.75f;
            fightscene.CameraOffsetY = 0;

            fightscene.LayerScrollSpeed = 1.0f;

            fightscene.KillsToComplete = 14;

            // foreground layers
            Layer l;


            Color c;
            c = Color.White;

            level.FreeZoom = 4;

            float a = 179.99997f;

            BackgroundImage background_image;
            background_image = new BackgroundImage(fightscene,
                                    "Graphics/Backgrounds/street scroll",
                                    new Vector2(0,0),
                                    new Rectangle(0,150,500,50),
                                    new Rectangle(0,127,500,3),
                                    c, 0,
                                    new Vector2(0,0), 1,
                                    SpriteEffects.None,
                                    .97f);
            fightscene.BackgroundImages.Add(background_image);

            float frametime = 1 / 60.0f;

            l = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", 0.2f, 0.95F, Color.White, 0, 20, false, 0.8f / frametime);
                fightscene.Layers.Add(l);

                l = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", 0.2f, 0.95F, Color.White, 1125, 20, false, 0.8f / frametime);
                fightscene.Layers.Add(l);




                Layer l2 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.25f, 0.96F, Color.White, 0, 40, false, 0.9f / frametime);
                fightscene.Layers.Add(l2);

                l2 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.25f, 0.96F, Color.White, 1125, 40, false, 0.9f / frametime);
                fightscene.Layers.Add(l2);




                l = new Layer(content, "Graphics/Backgrounds/cliffshorizon", 0.2f, 0.94F, c, 0, 0, false, .5f / frametime);
                fightscene.Layers.Add(l);

                l = new Layer(content, "Graphics/Backgrounds/cliffshorizon", 0.2f, 0.94F, c, 1125, 0, false, .5f / frametime);
                fightscene.Layers.Add(l);


                l2 = new Layer(content, "Graphics/Backgrounds/street scroll", 0.25f, .97f, c, -335, 45, false, a);
                fightscene.Layers.Add(l2);

                l2 = new Layer(content, "Graphics/Backgrounds/street scroll", 0.25f, .97f, c, 790, 45, false, a);
                fightscene.Layers.Add(l2);
            


            Trap t;
            t = new Pit(level, fightscene, new Vector2(0, 105));
            fightscene.Traps.Add(t);
            fightscene.Pits.Add(t);

            t = new Pit(level, fightscene, new Vector2(0, 105 - 86));
            fightscene.Traps.Add(t);
            fightscene.Pits.Add(t);

            t = new Pit(level, fightscene, new Vector2(302, 66));
            fightscene.Traps.Add(t);
            fightscene.Pits.Add(t);

            t = new Pit(level, fightscene, new Vector2(-985, 66));
            fightscene.Traps.Add(t);
            fightscene.Pits.Add(t);

            t = new Pit(level, fightscene, new Vector2(297, 66 - 20));
            fightscene.Traps.Add(t);
            fightscene.Pits.Add(t);

            t = new Pit(level, fightscene, new Vector2(292, 66 - 36));
            fightscene.Traps.Add(t);
            fightscene.Pits.Add(t);

            t = new Pit(level, fightscene, new Vector2(-980, 66 - 23));
            fightscene.Traps.Add(t);
            fightscene.Pits.Add(t);

            t = new Pit(level, fightscene, new Vector2(-978, 66 - 36));
            fightscene.Traps.Add(t);
            fightscene.Pits.Add(t);

            // The pits above and this fall depth are the same as PopcornTruck's.
            fightscene.falldepthline = 100;

            // Soda cans
            fightscene.AddObject(new Vector2(200, 200), 261);

            // Same four boundaries as PopcornTruck, so Boundaries[0] again has the scaled second
            // argument 0 for the entry point 1 starts.
            Boundary newb;
            newb = new Boundary(0, (int)(0 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newb);

            newb = new Boundary(0, (int)(500 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newb);

            newb = new Boundary(0, (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(500 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newb);

            newb = new Boundary((int)(880 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newb);

            // Group 1

            int redgirlid = 47;

            // Fifteen persons with id 47. The first six, x 200 to 260, start in PersonState.attack
            // with 1 after the id, close to the entry point 0 starts at x 50 to 75; the last nine
            // repeat PopcornTruck's last nine positions and settings.
            Person per1, per2, per3;
            per1 = new Person(level, fightscene, new Vector2(200, 80), redgirlid, 1, false, PersonState.attack);
            per2 = new Person(level, fightscene, new Vector2(230, 90), redgirlid, 1, false, PersonState.attack);
            per3 = new Person(level, fightscene, new Vector2(250, 100), redgirlid, 1, false, PersonState.attack);
            fightscene.Persons.Add(per1);
            fightscene.Persons.Add(per2);
            fightscene.Persons.Add(per3);

            per1 = new Person(level, fightscene, new Vector2(210, 90), redgirlid, 1, false, PersonState.attack);
            per2 = new Person(level, fightscene, new Vector2(240, 100), redgirlid, 1, false, PersonState.attack);
            per3 = new Person(level, fightscene, new Vector2(260, 80), redgirlid, 1, false, PersonState.attack);
            fightscene.Persons.Add(per1);
            fightscene.Persons.Add(per2);
            fightscene.Persons.Add(per3);

            per1 = new Person(level, fightscene, new Vector2(1100, 100), redgirlid, 1000, false, PersonState.waitforrange);
            per2 = new Person(level, fightscene, new Vector2(1150, 100), redgirlid, 1000, false, PersonState.waitforrange);
            per3 = new Person(level, fightscene, new Vector2(1200, 100), redgirlid, 1000, false, PersonState.waitforrange);
            fightscene.Persons.Add(per1);
            fightscene.Persons.Add(per2);
            fightscene.Persons.Add(per3);

            per1 = new Person(level, fightscene, new Vector2(1070, 100), redgirlid, 1000, false, PersonState.waitforrange);
            per2 = new Person(level, fightscene, new Vector2(1180, 100), redgirlid, 1000, false, PersonState.waitforrange);
            per3 = new Person(level, fightscene, new Vector2(1250, 100), redgirlid, 1000, false, PersonState.waitforrange);
            fightscene.Persons.Add(per1);
            fightscene.Persons.Add(per2);
            fightscene.Persons.Add(per3);

            per1 = new Person(level, fightscene, new Vector2(1100, 100), redgirlid, 1000, false, PersonState.waitforrange);
            per2 = new Person(level, fightscene, new Vector2(1210, 100), redgirlid, 1000, false, PersonState.waitforrange);
            per3 = new Person(level, fightscene, new Vector2(1130, 100), redgirlid, 1000, false, PersonState.waitforrange);
            fightscene.Persons.Add(per1);
            fightscene.Persons.Add(per2);
            fightscene.Persons.Add(per3);

            //list of progress next to mission objective
            fightscene.ProgressList = new int[] { 400, 400, 2000, 2400, 3000 };

            // Same start positions as PopcornTruck for both entry points, with
            // PlayersStartFacingLeft set only by case 1.
            switch (fightscene.EntryPoint)
            {
                case (0):
                    // Player start positions
                    fightscene.Player1Start = new Vector2(75, 80);
                    fightscene.Player2Start = new Vector2(70, 100);
                    fightscene.Player3Start = new Vector2(55, 80);
                    fightscene.Player4Start = new Vector2(50, 100);
                    break;
                case (1):
                    fightscene.Player3Start = new Vector2(200, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(210, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(220, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(230, fightscene.Boundaries[0].y + 50);
                    fightscene.PlayersStartFacingLeft = true;
                    break;
            }


            // Unlike PopcornTruck, no tutorial arrays are assigned after this call, so the
            // tutorial fields keep whatever fightscene already held.
            fightscene.StartSwinging(20, 1);
        }
    }
}
