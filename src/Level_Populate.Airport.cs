/*
 * Builds the airport fight scene by appending content to the shared fightscene object. The first
 * part adds tinted background images cut from a few sprite sheets, a night-sky Layer, fire traps,
 * props, a door, and collision boundaries scaled by fightscene.Backgroundzoom. After the
 * boundaries exist, every person, every player start and most props are placed relative to
 * Boundaries[0].y, so that boundary has to be in the list before anything reads it. The value of
 * fightscene.EntryPoint then picks one of five branches: 0 builds the whole level with an intro
 * cut scene; -4, -3 and -2 each start the players further right and leave out earlier enemy
 * groups; any other value starts them beside the boss. Every branch queues the same boss cut
 * scene, made of wakeup events that hold Person references taken from local variables, and
 * afterwards SaveLine and Global.ContinueFightIndex are written the same way for every entry
 * point.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    /// <summary>
	/// Processing level for Level_Airport	
	/// </summary>
	partial class Level_Populate
    {
        /// <summary>
        /// Airport takes no parameters and returns nothing; its whole result is the state it leaves
        /// in fightscene and level. It only calls Add and assigns fields and never clears a list,
        /// so calling it twice on the same fightscene would leave two copies of every image, trap,
        /// boundary, person and cut-scene event.
        /// </summary>
        public void Airport()
        {
            // One variable serves every image. Each new BackgroundImage is assigned here and then
            // handed to BackgroundImages.Add. Because the list stores the reference, pointing the
            // variable at the next image leaves the earlier entries untouched.
            BackgroundImage backgroundimage;
            // x and y are floats, so loop values go straight into Vector2 without a cast. x drives
            // both the terminal-strip loop and the parking-lot loop, and each loop resets it in
            // its own initializer.
            float x;
            float y;
            // extray is set to 1 on every pass of the parking-lot inner loop, so it only ever adds
            // 1 to the computed y.
            int extray;

            //=========================
            fightscene.BossCompletesLevel = false;
            fightscene.backgroundsoundindex1 = 4;
            fightscene.ExperienceMultiplier = 3f;
            fightscene.Background_Name = "none"; //background replaced
            // FreeZoom is the one setting in this block written to level rather than to
            // fightscene.
            level.FreeZoom = 4f;
            fightscene.CameraOffsetY = -30;

            // Each BackgroundImage call passes fightscene, a texture path, a position and two
            // rectangles. These are followed by colour, rotation, origin, scale, SpriteEffects and
            // a trailing float, the same tail order that SpriteBatch.Draw takes. This sky image
            // uses 9998 in the trailing slot, the lowest value in the file. Every other image here
            // uses a value from 9999 up to 9999.3.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/night sky",
                                 new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 1000, 50),
                                 Color.White, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 9998f);
            
            // The six rooftop copies share the rectangle (0, 11, 900, 87), a Gray tint, .75 scale
            // and 9999. They form two rows: y 98 at x 0, 600 and 1200, and y 160 at x -200, 400
            // and 1000. Each lower copy sits 200 left of the upper copy it follows, and a further
            // copy in either row would continue the 600 step, for example x 1800 at y 98.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/HospitalRooftop",
                     new Vector2(0, 98), new Rectangle(0, 0, 0, 0), new Rectangle(0, 11, 900, 87),
                     Color.Gray, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999f);
            // Each image goes into the list right after it is built, before the variable is
            // reassigned. Moving an Add below the next constructor would store the newer image
            // twice and lose this one.
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/HospitalRooftop",
                     new Vector2(-200, 160), new Rectangle(0, 0, 0, 0), new Rectangle(0, 11, 900, 87),
                     Color.Gray, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/HospitalRooftop",
                     new Vector2(600, 98), new Rectangle(0, 0, 0, 0), new Rectangle(0, 11, 900, 87),
                     Color.Gray, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/HospitalRooftop",
                     new Vector2(400, 160), new Rectangle(0, 0, 0, 0), new Rectangle(0, 11, 900, 87),
                     Color.Gray, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/HospitalRooftop",
                     new Vector2(1200, 98), new Rectangle(0, 0, 0, 0), new Rectangle(0, 11, 900, 87),
                     Color.Gray, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/HospitalRooftop",
                     new Vector2(1000, 160), new Rectangle(0, 0, 0, 0), new Rectangle(0, 11, 900, 87),
                     Color.Gray, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // The terminal strip repeats every 173 units. That is the 231-unit width of its
            // rectangle times the .75 scale (173.25), rounded down. With x starting at 0 and
            // stopping before 3000, the loop runs 18 times, for x = 0, 173, 346 … 2941. It adds
            // two images per pass, 36 in all.
            for (x = 0; x < 3000; x = x + 173)
            {
                // The upper piece takes the rectangle (0, 0, 231, 105) of airport2 and draws it
                // Tan at y 22, with 9999.05 in the trailing slot.
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/airport2",
                                     new Vector2(x, 22), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 231, 105),
                                     Color.Tan, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.05f);
                fightscene.BackgroundImages.Add(backgroundimage);
                // The lower piece takes the 16 rows that begin at row 105 of the same texture,
                // directly under the first rectangle's 105 rows. It is drawn untinted at y 54 with
                // 9999.15, a trailing value between the upper piece's 9999.05 and the airplanes'
                // 9999.2.
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/airport2",
                                     new Vector2(x, 54), new Rectangle(0, 0, 0, 0), new Rectangle(0, 105, 231, 16),
                                     Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.15f);
                fightscene.BackgroundImages.Add(backgroundimage);

            }

            // Several images below cut different regions out of the single tower1 texture through
            // their second rectangle. This one takes (0, 93, 333, 96) at x -50, and the next takes
            // the small (308, 24, 63, 68) region at (250, 40). Both use 9999.21.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/tower1",
                                     new Vector2(-50, 25), new Rectangle(0, 0, 0, 0), new Rectangle(0, 93, 333, 96),
                                     Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.21f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/tower1",
                                     new Vector2(250, 40), new Rectangle(0, 0, 0, 0), new Rectangle(308, 24, 63, 68),
                                     Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.21f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // The four shadow images are the only ones here that pass a non-empty first rectangle.
            // All of them share the (0, 0, 37, 9) second rectangle, .75 scale and 9999.1. For the
            // shadows at x 450 and 950, the first rectangle starts 5 units left of the position,
            // at 445 and 945.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Overlays/Shadow",
                            new Vector2(300, 70), new Rectangle(50, 82, 70, 7), new Rectangle(0, 0, 37, 9),
                            Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);
            // This shadow at (100, 70) pairs with the airplane at (110, 50). Each shadow is added
            // before its airplane and carries the lower trailing value, 9999.1 against 9999.2.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Overlays/Shadow",
                            new Vector2(100, 70), new Rectangle(105, 71, 100, 10), new Rectangle(0, 0, 37, 9),
                            Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // Every airplane added to the list uses the full (0, 0, 120, 60) rectangle, untinted,
            // at .75 scale with 9999.2. They stand at x 110, 450 and 950, each at y 50, twenty
            // less than its shadow's y of 70.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/airplane",
                                    new Vector2(110, 50), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 120, 60),
                                    Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // This is the shadow for the airplane at x 450. Its first rectangle (445, 71, 100, 10)
            // matches the one for the x 950 shadow except for a 500-unit shift in x.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Overlays/Shadow",
                            new Vector2(450, 70), new Rectangle(445, 71, 100, 10), new Rectangle(0, 0, 37, 9),
                            Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/airplane",
                                    new Vector2(450, 50), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 120, 60),
                                    Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // This is the shadow for the x 950 airplane, the last shadow and plane pair.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Overlays/Shadow",
                            new Vector2(950, 70), new Rectangle(945, 71, 100, 10), new Rectangle(0, 0, 37, 9),
                            Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/airplane",
                                    new Vector2(950, 50), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 120, 60),
                                    Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // lights on the runway
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Objects/smallbluebarrel",
                        new Vector2(230, 63), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 19, 27),
                        Color.Yellow, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(backgroundimage);
            // The runway lights reuse the smallbluebarrel texture tinted Yellow, with the full (0,
            // 0, 19, 27) rectangle and 9999.2. The four lights step right and mostly down, from
            // (230, 63) through (245, 62) and (280, 67) to (325, 77).
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Objects/smallbluebarrel",
                        new Vector2(245, 62), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 19, 27),
                        Color.Yellow, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Objects/smallbluebarrel",
                        new Vector2(280, 67), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 19, 27),
                        Color.Yellow, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(backgroundimage);
            // The last light passes 1.57f in the rotation slot, close to π/2, where the other
            // three pass 0.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Objects/smallbluebarrel",
                        new Vector2(325, 77), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 19, 27),
                        Color.Yellow, 1.57f, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(backgroundimage);

            //--------------

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/tower1",
                                     new Vector2(580, 18), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 122, 92),
                                     Color.Gray, 0, new Vector2(0, 0), .5f, SpriteEffects.None, 9999.1f);
            // The (0, 0, 122, 92) region of tower1 is drawn Gray at .5 scale. That makes it
            // smaller and darker than the untinted .75 and 1f regions that follow.
            fightscene.BackgroundImages.Add(backgroundimage);


            // The tower1 regions sit side by side on the texture. The Gray one above spans 0 to
            // 122; this one starts at 123 with width 67; the next ones start at 190, 211 and 308.
            // Each x plus its width meets the next region's x: 123 + 67 = 190, 190 + 21 = 211, 211
            // + 97 = 308.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/tower1",
                                    new Vector2(780, -3), new Rectangle(0, 0, 0, 0), new Rectangle(123, 2, 67, 88),
                                    Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // The narrow (190, 2, 21, 88) region is drawn at full 1f scale far to the right, at
            // (1430, 1), ten units past the building that starts at x 1420.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/tower1",
                        new Vector2(1430, 1), new Rectangle(0, 0, 0, 0), new Rectangle(190, 2, 21, 88),
                        Color.White, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // Two regions that start at x 211 of tower1 differ only in row and size. Here (211,
            // 65, 97, 24) is drawn at (280, 35), and next (211, 44, 50, 20) is drawn at (1280,
            // 41), both at 1f scale.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/tower1",
                    new Vector2(280, 35), new Rectangle(0, 0, 0, 0), new Rectangle(211, 65, 97, 24),
                    Color.White, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/tower1",
                    new Vector2(1280, 41), new Rectangle(0, 0, 0, 0), new Rectangle(211, 44, 50, 20),
                    Color.White, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/airplane",
                        new Vector2(280, 55), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 120, 60),
                        Color.Gray, 0, new Vector2(0, 0), .5f, SpriteEffects.None, 9999.1f);

            // building on the right
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Prison/beige building",
                        new Vector2(1420, 46), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 125, 174),
                        Color.DarkSeaGreen, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.3f);
            // The building carries the largest trailing value in the file, 9999.3, and a
            // DarkSeaGreen tint over its (0, 0, 125, 174) rectangle.
            fightscene.BackgroundImages.Add(backgroundimage);


            // The door at (1450, 144) lies 30 units right of the building's x of 1420. It is the
            // only door this method adds.
            fightscene.AddDoorToNewLevel(new Vector2(1450, 144), 108, 156, 0, true);

            Random rand = new Random();

            // parking lot
            for (x = 25; x < 2000; x = x + 75)
            {
                // The inner loop runs once per x, because y starts at 246 and the next value, 396,
                // already fails y < 350. The outer loop covers x = 25, 100 … 1975, which is 27
                // values. The parking lot is therefore a single row of 27 type-24 objects.
                for (y = 246; y < 350; y = y + 150)
                {
                    extray = 1;
                    // With extray at 1, every object in the row lands at y 246 + 1 + .1 = 247.1.
                    fightscene.AddObject(new Vector2(x, y + extray + .1f), 24);
                }
            }
            // This type-87 object uses the fixed coordinates (122, 83). The second type-87 object
            // further down is placed relative to Boundaries[0].y instead, so only that one follows
            // a change to the first boundary.
            fightscene.AddObject(new Vector2(122, 83), 87);
            // Fire traps
            fightscene.AddTrap(new Vector2(80, 41), TrapType.permafire);
            // Together with the trap above, the first permafire cluster is six traps between x 80
            // and 140 at y 40 to 41. Trap positions are fixed numbers, not offsets from a
            // boundary.
            fightscene.AddTrap(new Vector2(90, 40), TrapType.permafire);
            fightscene.AddTrap(new Vector2(100, 40), TrapType.permafire);
            fightscene.AddTrap(new Vector2(114, 40), TrapType.permafire);
            fightscene.AddTrap(new Vector2(129, 40), TrapType.permafire);
            fightscene.AddTrap(new Vector2(140, 40), TrapType.permafire);
            
            // The second cluster holds nine traps between x 135 and 213 and between y 89 and 99.
            // They are listed out of x order, so finding a gap means sorting the x values first.
            fightscene.AddTrap(new Vector2(200, 93), TrapType.permafire);
            fightscene.AddTrap(new Vector2(213, 89), TrapType.permafire);
            fightscene.AddTrap(new Vector2(150, 95), TrapType.permafire);
            fightscene.AddTrap(new Vector2(164, 96), TrapType.permafire);
            fightscene.AddTrap(new Vector2(179, 95), TrapType.permafire);
            fightscene.AddTrap(new Vector2(190, 95), TrapType.permafire);
            fightscene.AddTrap(new Vector2(168, 98), TrapType.permafire);
            fightscene.AddTrap(new Vector2(135, 99), TrapType.permafire);
            fightscene.AddTrap(new Vector2(158, 92), TrapType.permafire);

            // The third cluster is six traps from x 4 to 83 at y 92 to 99. With the second cluster
            // it spans x 4 to 213 at nearly the same height, for 21 permafire traps in all across
            // the three clusters.
            fightscene.AddTrap(new Vector2(4, 95), TrapType.permafire);
            fightscene.AddTrap(new Vector2(19, 95), TrapType.permafire);
            fightscene.AddTrap(new Vector2(32, 95), TrapType.permafire);
            fightscene.AddTrap(new Vector2(45, 98), TrapType.permafire);
            fightscene.AddTrap(new Vector2(69, 99), TrapType.permafire);
            fightscene.AddTrap(new Vector2(83, 92), TrapType.permafire);



            // The BackgroundImages are built with fightscene, but this Layer is built from
            // content. It uses the same night-sky texture path as the first image and goes into
            // fightscene.Layers.
            Layer layer = new Layer(content, "Graphics/Backgrounds/Airport/night sky", .9f, .95f, Color.White, 0, -20, false);
            fightscene.Layers.Add(layer);

            Boundary boundary;
            // When the list starts empty, this boundary is the one every later Boundaries[0].y
            // read refers to. It must stay the first boundary added, and ahead of every AddObject
            // and Person that uses it. Each value is multiplied by Backgroundzoom and cast to int,
            // which truncates: with a zoom of 1.5, 130 becomes 195 and 2348 becomes 3522; with
            // 0.75, 2348 gives 1761.
            boundary = new Boundary(0, (int)(130 * fightscene.Backgroundzoom), (int)(2348 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
        
            // The second long boundary repeats the first one's values, except 229 in place of 130,
            // which is 99 more before scaling.
            boundary = new Boundary(0, (int)(229 * fightscene.Backgroundzoom), (int)(2348 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            
            // Side of the building
            boundary = new Boundary(0, (int)(125 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            // Compared with the two boundaries above, the side boundary swaps the roles of the
            // last two values: 1 and 115 × zoom instead of 2348 × zoom and 1. It also uses 125
            // instead of 130 for its second value.
            fightscene.Boundaries.Add(boundary);
            // Corner of the building
            boundary = new Boundary((int)(1893 * fightscene.Backgroundzoom), (int)(125 * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            // The corner boundary is the only one that passes a BoundarySlopeType (downtop) and a
            // trailing true. It is also the only one that scales all four of its numbers, starting
            // at 1893 × zoom with 110 × zoom for both of its last two values.
            fightscene.Boundaries.Add(boundary);


            // Five type-25 objects stand at x 603, 733, 833, 1233 and 1283, offset 55 or 65 from
            // Boundaries[0].y. They read that y when called, so they have to stay after the
            // boundaries are added.
            fightscene.AddObject(new Vector2(733, fightscene.Boundaries[0].y + 55), 25);
            fightscene.AddObject(new Vector2(833, fightscene.Boundaries[0].y + 65), 25);
            fightscene.AddObject(new Vector2(603, fightscene.Boundaries[0].y + 65), 25);
            fightscene.AddObject(new Vector2(1233, fightscene.Boundaries[0].y + 55), 25);
            fightscene.AddObject(new Vector2(1283, fightscene.Boundaries[0].y + 65), 25);

            // The second type-87 object sits at x 60, 30 past Boundaries[0].y, so it moves with
            // the first boundary while the other type-87 object does not.
            fightscene.AddObject(new Vector2(60, fightscene.Boundaries[0].y + 30), 87);

            // Illuminati starting
            if (fightscene.EntryPoint == 0)
            {
                // person to person6 are reused, each holding a series of enemies in turn. The
                // wakeup events of the boss cut scene capture whatever each variable holds at the
                // moment those events are built. In this branch that means the last illuminati
                // assigned beside the boss. A new assignment to person through person5 placed
                // after them would change which enemy the cut scene wakes.
                Person person;
                Person person2;
                Person person3;
                Person person4;
                Person person5;
                Person person6;

                // ------------------------
                Person officer = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 35), (int)PersonType.officer, 0, false, PersonState.waitforrange);
                // The officer is added to the list before WaitForWhatRange is set to 50, and the
                // setting still reaches the listed person because the list holds the same
                // reference. The officer variable is kept for the intro conversations and the
                // kidnapping wakeup.
                fightscene.Persons.Add(officer);
                officer.WaitForWhatRange = 50;
                // The swat pair stands at x 370 and 390 and shares 349. Each keeps its own
                // variable because the intro cut scene wakes both of them through those
                // references.
                Person swat = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 35), (int)PersonType.swat, 349, false, PersonState.waitforrange);
                Person swatr = new Person(level, fightscene, new Vector2(390, fightscene.Boundaries[0].y + 10), (int)PersonType.swatr, 349, false, PersonState.waitforrange);
                fightscene.Persons.Add(swat);
                fightscene.Persons.Add(swatr);

                // This civilian is created in PersonState.dead with 9. person2 is reassigned a few
                // lines down, so no later event reaches this civilian through the variable.
                person2 = new Person(level, fightscene, new Vector2(250, fightscene.Boundaries[0].y), (int)PersonType.FriendlyCivilian, 9, false, PersonState.dead);
                fightscene.Persons.Add(person2);

                // First group of mooks
                person = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminatigrunt, 549, false, PersonState.waitforrange);
                // The grunt group shares 549. This grunt and the two around it begin in
                // waitforrange. The next three of the same group are built without a state
                // argument and take whatever that constructor overload gives them.
                person2 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 40), (int)PersonType.illuminatigrunt, 549, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminatigrunt, 549, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);
                // These grunts stand at x 550 and 525 with y offsets 25, 30 and 15, close to the
                // trio above. The missing PersonState argument is the only other difference from
                // that trio's call pattern.
                person = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 25), (int)PersonType.illuminatigrunt, 549, false);
                person2 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminatigrunt, 549, false);
                person3 = new Person(level, fightscene, new Vector2(525, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminatigrunt, 549, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);


                // A single grunt carries 599 at (560, Boundaries[0].y + 25), alone among its
                // neighbours with that value.
                person = new Person(level, fightscene, new Vector2(560, fightscene.Boundaries[0].y + 25), (int)PersonType.illuminatigrunt, 599, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);

                // The fat trio and the ambushers below share 799. The fat trio omits the state
                // argument, while the ambushers begin in waitforrange.
                person = new Person(level, fightscene, new Vector2(710, fightscene.Boundaries[0].y + 25), (int)PersonType.illuminatifat, 799, false);
                person2 = new Person(level, fightscene, new Vector2(790, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminatifat, 799, false);
                person3 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminatifat, 799, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);
                // The ambushers start at negative x, from -100 to -140, left of x 0 and behind the
                // player starts at x 20 and 60. This is the first assignment of person4 to
                // person6.
                person4 = new Person(level, fightscene, new Vector2(-100, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminatiambusher, 799, false, PersonState.waitforrange);
                person5 = new Person(level, fightscene, new Vector2(-120, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminatiambusher, 799, false, PersonState.waitforrange);
                person6 = new Person(level, fightscene, new Vector2(-140, fightscene.Boundaries[0].y + 25), (int)PersonType.illuminatiambusher, 799, false, PersonState.waitforrange);
                fightscene.Persons.Add(person4);
                fightscene.Persons.Add(person5);
                fightscene.Persons.Add(person6);
                // The sprinter's y is the fixed 125, not an offset from Boundaries[0].y, so it
                // stays put if the first boundary moves. The same holds for the buffed illuminati
                // at (840, 125).
                person = new Person(level, fightscene, new Vector2(640, 125), (int)PersonType.asiansprinter, 799, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);


                // Three robots with 949 start in waitforrange at x 850 to 870, with y offsets 15,
                // 30 and 33.
                person = new Person(level, fightscene, new Vector2(850, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminatirobot, 949, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(860, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminatirobot, 949, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(870, fightscene.Boundaries[0].y + 33), (int)PersonType.illuminatirobot, 949, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);
                person = new Person(level, fightscene, new Vector2(840, 125), (int)PersonType.illuminatibuffed, 949, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                // The superbuffed trio also uses 949 but stands at x -80 and -70, left of the
                // start area like the ambushers, and omits the state argument.
                person = new Person(level, fightscene, new Vector2(-80, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminatisuperbuffed, 949, false);
                person2 = new Person(level, fightscene, new Vector2(-70, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminatisuperbuffed, 949, false);
                person3 = new Person(level, fightscene, new Vector2(-80, fightscene.Boundaries[0].y + 45), (int)PersonType.illuminatisuperbuffed, 949, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);


                // The 1149 group mixes two brutes at x 1082 and 1092 with a machine gunner at
                // 1050. A second gunner follows at the same x with offset 25 instead of 30.
                person = new Person(level, fightscene, new Vector2(1082, fightscene.Boundaries[0].y + 25), (int)PersonType.illuminatibrute, 1149, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminatimachinegun, 1149, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(1092, fightscene.Boundaries[0].y + 55), (int)PersonType.illuminatibrute, 1149, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);


                person = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 25), (int)PersonType.illuminatimachinegun, 1149, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);


                // The three riders are the only persons created in PersonState.ridingmotorcycle.
                // They share 1149 with the brutes and gunners and stand at x 1060 to 1100.
                person = new Person(level, fightscene, new Vector2(1060, fightscene.Boundaries[0].y + 10), (int)PersonType.illuminatimotor, 1149, false, PersonState.ridingmotorcycle);
                person2 = new Person(level, fightscene, new Vector2(1080, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminatimotor, 1149, false, PersonState.ridingmotorcycle);
                person3 = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 55), (int)PersonType.illuminatimotor, 1149, false, PersonState.ridingmotorcycle);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);


                // The grid places three columns at x 1335, 1355 and 1375 and steps j from 0 to 4,
                // adding j × 15 to y. The middle column starts at offset 15 and the outer two at
                // 10. For j = 0 the row sits at +10, +15, +10, and for j = 4 at +70, +75, +70. All
                // fifteen share 1449 and waitforrange, and each keeps its own variable for the cut
                // scene.
                int j = 0;
                Person ts1 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts2 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts3 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts1);
                fightscene.Persons.Add(ts2);
                fightscene.Persons.Add(ts3);
                // j = 1 moves the second row 15 further, to offsets 25, 30 and 25.
                j = 1;
                Person ts4 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts5 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts6 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts4);
                fightscene.Persons.Add(ts5);
                fightscene.Persons.Add(ts6);
                j = 2;
                Person ts7 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts8 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts9 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts7);
                fightscene.Persons.Add(ts8);
                fightscene.Persons.Add(ts9);
                j = 3;
                Person ts10 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts11 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts12 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts10);
                fightscene.Persons.Add(ts11);
                fightscene.Persons.Add(ts12);
                // The last row, j = 4, reaches offsets 70, 75 and 70, the largest offset from
                // Boundaries[0].y of any person in this branch.
                j = 4;
                Person ts13 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts14 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts15 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts13);
                fightscene.Persons.Add(ts14);
                fightscene.Persons.Add(ts15);
                // These three, plus person4 and person5 just below, are the final values of those
                // variables in this branch. They are therefore the persons the boss cut scene
                // wakes, together with ts1 to ts15 and d15.
                person = new Person(level, fightscene, new Vector2(1345, fightscene.Boundaries[0].y + 45), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 40), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(1361, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);
                // Assigning person4 and person5 here replaces the ambushers at x -100 and -120 in
                // those variables. person6 is not reassigned and still holds the ambusher at -140,
                // which no wakeup event refers to.
                person4 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 55), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                person5 = new Person(level, fightscene, new Vector2(1380, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(person4);
                fightscene.Persons.Add(person5);


                // The prisoner shares 1449 with the boss group but stands at x 8435, and no
                // cut-scene event refers to p3.
                Person p3 = new Person(level, fightscene, new Vector2(8435, fightscene.Boundaries[0].y + 50), (int)PersonType.Prisoner, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(p3);

                // The boss is the only Person created with true in the boolean slot. It is added
                // last of the 1449 group, and both the conversation and the first wakeup of the
                // boss cut scene refer to it.
                Person d15 = new Person(level, fightscene, new Vector2(1310, fightscene.Boundaries[0].y + 35), (int)PersonType.boss, 1449, true, PersonState.waitforrange);
                fightscene.Persons.Add(d15);

                // BossName is read from d15 after its constructor has run, so it takes whatever
                // name that constructor assigned.
                fightscene.BossName = d15.Name;


                // ---------------------
                fightscene.ProgressList = new int[] { 400, 600, 800, 1000, 1150, 1500, 2400, 3000 };
                // ProgressList climbs through eight values from 400 to 3000. Each enemy value is
                // less than the next ProgressList entry above it: 549 and 599 below 600, 799 below
                // 800, 949 below 1000, 1149 below 1150, 1449 below 1500. The trigger list begins
                // with 0 and then 1160, which falls between 1150 and 1500, and its last two
                // entries are both 9999.
                fightscene.CutSceneTriggerList = new int[] { 0, 1160, 9999, 9999 };

                // The cut-scene variable is reused in the same way as backgroundimage.
                // CutSceneEvents receives events in the order they are added here: the intro
                // first, then the boss cut scene.
                CutSceneEvent cutsceneevent;
                // The intro moves to x 80, 110 and 140, and each move is followed by a
                // conversation with the officer (500, 501, 502). Each move is offset 30 from
                // Boundaries[0].y and passes false.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(80, fightscene.Boundaries[0].y + 30), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, officer, PersonState.attack, 10);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 500, officer);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // The second step is 30 units right of the first, and conversation 501 follows it.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(110, fightscene.Boundaries[0].y + 30), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 501, officer);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // The third step lands at x 140, still left of the officer's spawn at x 200, and
                // conversation 502 follows it.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(140, fightscene.Boundaries[0].y + 30), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 502, officer);
                fightscene.CutSceneEvents.Add(cutsceneevent);


                // The officer is woken into PersonState.kidnapping with 1000. Every other wakeup
                // in the file uses PersonState.attack with 10.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, officer, PersonState.kidnapping, 1000);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // Both swat persons are woken into attack right after the officer, through the
                // variables kept for them.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, swat, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, swatr, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);


                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, officer, PersonState.attack, 10);
                // This endcutscene, with (1000, 105) and true, closes the intro. The boss cut
                // scene ends with the same arguments.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // cut scene a
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1200, 135), false);
                // The boss cut scene opens with a move to the fixed point (1200, 135), not an
                // offset from Boundaries[0].y, so the target stays put if the first boundary
                // changes.
                fightscene.CutSceneEvents.Add(cutsceneevent);
                // Conversation 263 is held with d15. Every branch queues this same conversation
                // with its own boss instance.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 263, d15);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                                                    // The boss is woken first, then person to person5,
                                                    // then ts1 to ts15. That makes 21 wakeup events in
                                                    // all, each into attack with 10.
                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, d15, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                                    // At this point person through person5 hold the five
                                                    // illuminati at x 1345, 1350, 1361, 1400 and 1380,
                                                    // since those were their last assignments. Earlier
                                                    // enemies held by these variables are not woken
                                                    // here.
                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person4, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person5, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);


                                                    // The grid persons are woken row by row, in the
                                                    // order they were created, starting with j = 0.
                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts1, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts2, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts3, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts4, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts5, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts6, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts7, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts8, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts9, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts10, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts11, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts12, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts13, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts14, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts15, PersonState.attack, 10);
                                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                // This closes the boss cut scene with the same (1000, 105) and true as the intro's
                // ending.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);
   
                // With this event, branch 0 queues three endcutscene events against a four-entry
                // trigger list. Each other branch queues two against three entries, so the trigger
                // list stays one entry longer in every branch.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // --------------------
                fightscene.Player1Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                // The four starts form two pairs: x 60 at offsets 20 and 50, and x 20 at offsets
                // 30 and 60. All are left of the officer at x 200. The later branches instead
                // derive players 2 to 4 from Player1Start.
                fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 50);
                fightscene.Player3Start = new Vector2(20, fightscene.Boundaries[0].y + 30);
                fightscene.Player4Start = new Vector2(20, fightscene.Boundaries[0].y + 60);
            }

            // --------------------------------------------------------
            else if (fightscene.EntryPoint == -4)
            {
                // The -4 branch rebuilds every enemy group of branch 0 with the same positions and
                // values. It leaves out the officer, the swat pair, the civilian and the intro cut
                // scene. An enemy group edited in one branch changes only that branch, so matching
                // groups elsewhere stay as they were.
                Person person;
                Person person2;
                Person person3;
                Person person4;
                Person person5;
                Person person6;


                // This is the same 549 grunt group as in branch 0, at the same coordinates, split
                // into a waitforrange trio and a trio without a state argument.
                person = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminatigrunt, 549, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 40), (int)PersonType.illuminatigrunt, 549, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminatigrunt, 549, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);
                person = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 25), (int)PersonType.illuminatigrunt, 549, false);
                person2 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminatigrunt, 549, false);
                person3 = new Person(level, fightscene, new Vector2(525, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminatigrunt, 549, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);


                person = new Person(level, fightscene, new Vector2(560, fightscene.Boundaries[0].y + 25), (int)PersonType.illuminatigrunt, 599, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);

                person = new Person(level, fightscene, new Vector2(710, fightscene.Boundaries[0].y + 25), (int)PersonType.illuminatifat, 799, false);
                person2 = new Person(level, fightscene, new Vector2(790, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminatifat, 799, false);
                person3 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminatifat, 799, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);
                // The ambushers again start at negative x, here behind players who begin at x 250
                // and 230.
                person4 = new Person(level, fightscene, new Vector2(-100, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminatiambusher, 799, false, PersonState.waitforrange);
                person5 = new Person(level, fightscene, new Vector2(-120, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminatiambusher, 799, false, PersonState.waitforrange);
                person6 = new Person(level, fightscene, new Vector2(-140, fightscene.Boundaries[0].y + 25), (int)PersonType.illuminatiambusher, 799, false, PersonState.waitforrange);
                fightscene.Persons.Add(person4);
                fightscene.Persons.Add(person5);
                fightscene.Persons.Add(person6);
                // The sprinter again uses the fixed y 125, as in branch 0.
                person = new Person(level, fightscene, new Vector2(640, 125), (int)PersonType.asiansprinter, 799, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);


                person = new Person(level, fightscene, new Vector2(850, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminatirobot, 949, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(860, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminatirobot, 949, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(870, fightscene.Boundaries[0].y + 33), (int)PersonType.illuminatirobot, 949, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);
                person = new Person(level, fightscene, new Vector2(840, 125), (int)PersonType.illuminatibuffed, 949, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                // The superbuffed trio keeps its negative x and 949 and still omits the state
                // argument.
                person = new Person(level, fightscene, new Vector2(-80, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminatisuperbuffed, 949, false);
                person2 = new Person(level, fightscene, new Vector2(-70, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminatisuperbuffed, 949, false);
                person3 = new Person(level, fightscene, new Vector2(-80, fightscene.Boundaries[0].y + 45), (int)PersonType.illuminatisuperbuffed, 949, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);


                person = new Person(level, fightscene, new Vector2(1082, fightscene.Boundaries[0].y + 25), (int)PersonType.illuminatibrute, 1149, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminatimachinegun, 1149, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(1092, fightscene.Boundaries[0].y + 55), (int)PersonType.illuminatibrute, 1149, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);


                person = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 25), (int)PersonType.illuminatimachinegun, 1149, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);


                person = new Person(level, fightscene, new Vector2(1060, fightscene.Boundaries[0].y + 10), (int)PersonType.illuminatimotor, 1149, false, PersonState.ridingmotorcycle);
                person2 = new Person(level, fightscene, new Vector2(1080, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminatimotor, 1149, false, PersonState.ridingmotorcycle);
                person3 = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 55), (int)PersonType.illuminatimotor, 1149, false, PersonState.ridingmotorcycle);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);


                // This is the same fifteen-person grid as in branch 0: columns at 1335, 1355 and
                // 1375, with rows 15 apart.
                int j = 0;
                Person ts1 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts2 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts3 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts1);
                fightscene.Persons.Add(ts2);
                fightscene.Persons.Add(ts3);
                j = 1;
                Person ts4 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts5 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts6 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts4);
                fightscene.Persons.Add(ts5);
                fightscene.Persons.Add(ts6);
                j = 2;
                Person ts7 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts8 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts9 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts7);
                fightscene.Persons.Add(ts8);
                fightscene.Persons.Add(ts9);
                j = 3;
                Person ts10 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts11 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts12 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts10);
                fightscene.Persons.Add(ts11);
                fightscene.Persons.Add(ts12);
                j = 4;
                Person ts13 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts14 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts15 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts13);
                fightscene.Persons.Add(ts14);
                fightscene.Persons.Add(ts15);
                // These are the final assignments of person to person5 in this branch, so these
                // five are the ones the cut scene wakes.
                person = new Person(level, fightscene, new Vector2(1345, fightscene.Boundaries[0].y + 45), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 40), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(1361, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);
                person4 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 55), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                person5 = new Person(level, fightscene, new Vector2(1380, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(person4);
                fightscene.Persons.Add(person5);

                // The prisoner and boss are built exactly as in branch 0, at x 8435 and 1310.
                Person p3 = new Person(level, fightscene, new Vector2(8435, fightscene.Boundaries[0].y + 50), (int)PersonType.Prisoner, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(p3);
                Person d15 = new Person(level, fightscene, new Vector2(1310, fightscene.Boundaries[0].y + 35), (int)PersonType.boss, 1449, true, PersonState.waitforrange);
                fightscene.Persons.Add(d15);

                // BossName comes from this branch's own boss instance.
                fightscene.BossName = d15.Name;
                // ---------------------
                fightscene.ProgressList = new int[] {600, 800, 1000, 1150, 1500, 2400, 3000 };
                // Both lists lose their first entry compared with branch 0: ProgressList drops 400
                // and starts at 600, and the trigger list drops 0 and starts at 1160, since this
                // branch queues no intro.
                fightscene.CutSceneTriggerList = new int[] { 1160, 9999, 9999 };

                // Only the boss cut scene is queued here, so CutSceneEvents begins with the move
                // to (1200, 135).
                CutSceneEvent cutsceneevent;

                // cut scene a
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1200, 135), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 263, d15);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, d15, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    // person through person5 resolve to the five illuminati around
                                    // x 1345 to 1400 placed just before the prisoner.
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person4, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person5, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);


                                    // The grid wakeups follow the creation order from ts1 to ts15,
                                    // as in branch 0.
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts1, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts2, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts3, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts4, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts5, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts6, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts7, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts8, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts9, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts10, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts11, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts12, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts13, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts14, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts15, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                // This closes the boss cut scene with (1000, 105) and true.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // With this event, the branch holds two endcutscene events against its three
                // trigger entries.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);


                // --------------------
                fightscene.Player1Start = new Vector2(250, fightscene.Boundaries[0].y + 10);
                // The other starts are built from Player1Start. With y as Boundaries[0].y and
                // Player1 at (250, y + 10), player 2 is at (250, y + 30), player 3 at (230, y +
                // 10) and player 4 at (230, y + 30). Moving Player1Start moves all four.
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);
                // CameraPosition is set to 600 here. Branch 0 and the fallback branch leave it
                // alone, while -3 and -2 set it to 9999.
                fightscene.CameraPosition = 600;
            }


            // --------------------------------------------------------
            else if (fightscene.EntryPoint == -3)
            {
                // The -3 branch keeps only the 949, 1149 and 1449 groups. Unlike the other
                // branches, its robots and buffed illuminati start in PersonState.attack rather
                // than waitforrange. It declares no person6.
                Person person;
                Person person2;
                Person person3;
                Person person4;
                Person person5;

                // This robot trio has the same positions and 949 as elsewhere but starts directly
                // in attack.
                person = new Person(level, fightscene, new Vector2(850, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminatirobot, 949, false, PersonState.attack);
                person2 = new Person(level, fightscene, new Vector2(860, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminatirobot, 949, false, PersonState.attack);
                person3 = new Person(level, fightscene, new Vector2(870, fightscene.Boundaries[0].y + 33), (int)PersonType.illuminatirobot, 949, false, PersonState.attack);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);
                person = new Person(level, fightscene, new Vector2(840, 125), (int)PersonType.illuminatibuffed, 949, false, PersonState.attack);
                fightscene.Persons.Add(person);
                // The superbuffed trio keeps its negative x, so it stands far behind players who
                // start at x 630 to 650.
                person = new Person(level, fightscene, new Vector2(-80, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminatisuperbuffed, 949, false);
                person2 = new Person(level, fightscene, new Vector2(-70, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminatisuperbuffed, 949, false);
                person3 = new Person(level, fightscene, new Vector2(-80, fightscene.Boundaries[0].y + 45), (int)PersonType.illuminatisuperbuffed, 949, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                // The 1149 brutes and gunner match the other branches in position and state.
                person = new Person(level, fightscene, new Vector2(1082, fightscene.Boundaries[0].y + 25), (int)PersonType.illuminatibrute, 1149, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminatimachinegun, 1149, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(1092, fightscene.Boundaries[0].y + 55), (int)PersonType.illuminatibrute, 1149, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);


                person = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 25), (int)PersonType.illuminatimachinegun, 1149, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);


                person = new Person(level, fightscene, new Vector2(1060, fightscene.Boundaries[0].y + 10), (int)PersonType.illuminatimotor, 1149, false, PersonState.ridingmotorcycle);
                person2 = new Person(level, fightscene, new Vector2(1080, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminatimotor, 1149, false, PersonState.ridingmotorcycle);
                person3 = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 55), (int)PersonType.illuminatimotor, 1149, false, PersonState.ridingmotorcycle);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);


                // The grid is unchanged: fifteen illuminati with 1449, rows 15 apart.
                int j = 0;
                Person ts1 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts2 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts3 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts1);
                fightscene.Persons.Add(ts2);
                fightscene.Persons.Add(ts3);
                j = 1;
                Person ts4 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts5 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts6 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts4);
                fightscene.Persons.Add(ts5);
                fightscene.Persons.Add(ts6);
                j = 2;
                Person ts7 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts8 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts9 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts7);
                fightscene.Persons.Add(ts8);
                fightscene.Persons.Add(ts9);
                j = 3;
                Person ts10 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts11 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts12 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts10);
                fightscene.Persons.Add(ts11);
                fightscene.Persons.Add(ts12);
                j = 4;
                Person ts13 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts14 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts15 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts13);
                fightscene.Persons.Add(ts14);
                fightscene.Persons.Add(ts15);
                // These final assignments of person to person5 are the five the boss cut scene
                // wakes in this branch.
                person = new Person(level, fightscene, new Vector2(1345, fightscene.Boundaries[0].y + 45), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 40), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(1361, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);
                person4 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 55), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                person5 = new Person(level, fightscene, new Vector2(1380, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(person4);
                fightscene.Persons.Add(person5);

                // The prisoner and boss match the other branches.
                Person p3 = new Person(level, fightscene, new Vector2(8435, fightscene.Boundaries[0].y + 50), (int)PersonType.Prisoner, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(p3);
                Person d15 = new Person(level, fightscene, new Vector2(1310, fightscene.Boundaries[0].y + 35), (int)PersonType.boss, 1449, true, PersonState.waitforrange);
                fightscene.Persons.Add(d15);

                // BossName is read after construction, as in every branch.
                fightscene.BossName = d15.Name;
                // ---------------------
                fightscene.ProgressList = new int[] { 1000, 1150, 1500, 2400, 3000 };
                // ProgressList keeps five values, from 1000 to 3000, and the trigger list matches
                // the -4 branch.
                fightscene.CutSceneTriggerList = new int[] { 1160, 9999, 9999 };

                // As in -4, the boss cut scene is the only cut scene queued.
                CutSceneEvent cutsceneevent;

                // cut scene a
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1200, 135), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 263, d15);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, d15, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    // person through person5 here are the illuminati placed around
                                    // x 1345 to 1400 just above.
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person4, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person5, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);


                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts1, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts2, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts3, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts4, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts5, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts6, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts7, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts8, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts9, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts10, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts11, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts12, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts13, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts14, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts15, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);




                // This closes the boss cut scene with the shared (1000, 105) and true.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // With this event, the branch holds two endcutscene events against three trigger
                // entries.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // --------------------
                fightscene.Player1Start = new Vector2(650, fightscene.Boundaries[0].y + 10);
                // Player1 at (650, y + 10) gives player 2 (650, y + 30), player 3 (630, y + 10)
                // and player 4 (630, y + 30).
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);
                // CameraPosition takes 9999, the same number used in the last two trigger entries.
                // The -2 branch sets the same value.
                fightscene.CameraPosition = 9999;


            }


            else if (fightscene.EntryPoint == -2)
            {
                // The -2 branch keeps only the 1149 and 1449 groups, again without person6.
                Person person;
                Person person2;
                Person person3;
                Person person4;
                Person person5;

                // This is the same brute, gunner and brute trio at x 1050 to 1092.
                person = new Person(level, fightscene, new Vector2(1082, fightscene.Boundaries[0].y + 25), (int)PersonType.illuminatibrute, 1149, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminatimachinegun, 1149, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(1092, fightscene.Boundaries[0].y + 55), (int)PersonType.illuminatibrute, 1149, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);


                person = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 25), (int)PersonType.illuminatimachinegun, 1149, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);


                // The riders again start in ridingmotorcycle with 1149.
                person = new Person(level, fightscene, new Vector2(1060, fightscene.Boundaries[0].y + 10), (int)PersonType.illuminatimotor, 1149, false, PersonState.ridingmotorcycle);
                person2 = new Person(level, fightscene, new Vector2(1080, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminatimotor, 1149, false, PersonState.ridingmotorcycle);
                person3 = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 55), (int)PersonType.illuminatimotor, 1149, false, PersonState.ridingmotorcycle);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);


                // This is the same fifteen-person grid, which every branch builds.
                int j = 0;
                Person ts1 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts2 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts3 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts1);
                fightscene.Persons.Add(ts2);
                fightscene.Persons.Add(ts3);
                j = 1;
                Person ts4 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts5 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts6 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts4);
                fightscene.Persons.Add(ts5);
                fightscene.Persons.Add(ts6);
                j = 2;
                Person ts7 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts8 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts9 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts7);
                fightscene.Persons.Add(ts8);
                fightscene.Persons.Add(ts9);
                j = 3;
                Person ts10 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts11 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts12 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts10);
                fightscene.Persons.Add(ts11);
                fightscene.Persons.Add(ts12);
                j = 4;
                Person ts13 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts14 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts15 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts13);
                fightscene.Persons.Add(ts14);
                fightscene.Persons.Add(ts15);
                // These are the last assignments of person to person5, so these five are the
                // persons the wakeups below use.
                person = new Person(level, fightscene, new Vector2(1345, fightscene.Boundaries[0].y + 45), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 40), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(1361, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);
                person4 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 55), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                person5 = new Person(level, fightscene, new Vector2(1380, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(person4);
                fightscene.Persons.Add(person5);

                // The prisoner and boss are built as in every other branch.
                Person p3 = new Person(level, fightscene, new Vector2(8435, fightscene.Boundaries[0].y + 50), (int)PersonType.Prisoner, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(p3);
                Person d15 = new Person(level, fightscene, new Vector2(1310, fightscene.Boundaries[0].y + 35), (int)PersonType.boss, 1449, true, PersonState.waitforrange);
                fightscene.Persons.Add(d15);

                // BossName is read from this branch's boss.
                fightscene.BossName = d15.Name;
                // ---------------------
                fightscene.ProgressList = new int[] { 1150, 1500, 2400, 3000 };
                // ProgressList holds four values starting at 1150. The trigger list keeps 1160
                // first, ten above that first progress value.
                fightscene.CutSceneTriggerList = new int[] { 1160, 9999, 9999 };

                // Only the boss cut scene is queued in this branch.
                CutSceneEvent cutsceneevent;

                // cut scene a
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1200, 135), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 263, d15);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, d15, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    // person through person5 point at the five illuminati around x
                                    // 1345 to 1400 assigned above.
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person4, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person5, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);


                                    // The grid wakeups run ts1 to ts15 in creation order.
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts1, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts2, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts3, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts4, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts5, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts6, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts7, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts8, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts9, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts10, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts11, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts12, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts13, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts14, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts15, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);




                // This closes the boss cut scene with the shared arguments.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // With this event, the branch holds two endcutscene events against three trigger
                // entries.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // --------------------
                fightscene.Player1Start = new Vector2(770, fightscene.Boundaries[0].y + 10);
                // Player1 at (770, y + 10) gives player 2 (770, y + 30), player 3 (750, y + 10)
                // and player 4 (750, y + 30).
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);
                // CameraPosition is 9999, as in the -3 branch.
                fightscene.CameraPosition = 9999;
            }



            else
            {

                // Any EntryPoint other than 0, -4, -3 and -2, for example 1 or -1, lands in this
                // branch. It builds only the 1449 group: the grid, five more illuminati, the
                // prisoner and the boss.
                int j = 0;
                Person ts1 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts2 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts3 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts1);
                fightscene.Persons.Add(ts2);
                fightscene.Persons.Add(ts3);
                j = 1;
                Person ts4 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts5 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts6 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts4);
                fightscene.Persons.Add(ts5);
                fightscene.Persons.Add(ts6);
                j = 2;
                Person ts7 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts8 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts9 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts7);
                fightscene.Persons.Add(ts8);
                fightscene.Persons.Add(ts9);
                j = 3;
                Person ts10 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts11 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts12 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts10);
                fightscene.Persons.Add(ts11);
                fightscene.Persons.Add(ts12);
                j = 4;
                Person ts13 = new Person(level, fightscene, new Vector2(1335, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts14 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                Person ts15 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 10 + (j * 15)), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(ts13);
                fightscene.Persons.Add(ts14);
                fightscene.Persons.Add(ts15);
                // Here the person variables are declared after the grid and each is assigned only
                // once. person to person5 can only mean the five illuminati below.
                Person person;
                Person person2;
                Person person3;
                Person person4;
                Person person5;

                // These five use the same positions as in the other branches, so the boss cut
                // scene wakes the same set.
                person = new Person(level, fightscene, new Vector2(1345, fightscene.Boundaries[0].y + 45), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 40), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(1361, fightscene.Boundaries[0].y + 30), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);
                person4 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 55), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                person5 = new Person(level, fightscene, new Vector2(1380, fightscene.Boundaries[0].y + 15), (int)PersonType.illuminati, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(person4);
                fightscene.Persons.Add(person5);

                // The prisoner and boss match every other branch.
                Person p3 = new Person(level, fightscene, new Vector2(8435, fightscene.Boundaries[0].y + 50), (int)PersonType.Prisoner, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(p3);
                Person d15 = new Person(level, fightscene, new Vector2(1310, fightscene.Boundaries[0].y + 35), (int)PersonType.boss, 1449, true, PersonState.waitforrange);
                fightscene.Persons.Add(d15);
                // BossName is set from the boss immediately after it is added.
                fightscene.BossName = d15.Name;

                //----------

                fightscene.ProgressList = new int[] { 1500, 2400, 3000 };
                // ProgressList keeps three values from 1500. The trigger list starts with 0 rather
                // than 1160, unlike -4, -3 and -2, while still having three entries.
                fightscene.CutSceneTriggerList = new int[] { 0, 9999, 9999 };

                // The boss cut scene is the only cut scene queued here, starting with the move to
                // (1200, 135).
                CutSceneEvent cutsceneevent;

                // cut scene a
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1200, 135), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 263, d15);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, d15, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    // The wakeups target the five illuminati assigned just above,
                                    // after the boss.
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person4, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person5, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);


                                    // The grid wakeups run ts1 to ts15 in creation order.
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts1, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts2, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts3, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts4, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts5, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts6, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts7, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts8, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts9, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts10, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts11, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts12, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);

                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts13, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts14, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);
                                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ts15, PersonState.attack, 10);
                                    fightscene.CutSceneEvents.Add(cutsceneevent);



                // This closes the boss cut scene with (1000, 105) and true.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // With this event, the branch holds two endcutscene events against three trigger
                // entries.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);


                // --------------------
                fightscene.Player1Start = new Vector2(1165, fightscene.Boundaries[0].y + 10);
                // Player1 at (1165, y + 10) gives player 2 (1165, y + 30), player 3 (1145, y + 10)
                // and player 4 (1145, y + 30). That puts player 1 five units past the 1160 used in
                // the other branches' trigger lists.
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);

            }


            //-----------
            fightscene.SaveLine = 1165;
            // This runs after every branch. SaveLine, assigned just above, holds 1165, the same x
            // the fallback branch gives Player1Start. ContinueFightIndex on Global copies
            // fightscene.Type for whichever entry point was built.
            Global.ContinueFightIndex = fightscene.Type;
            // -------------------------
        }
    }
}
