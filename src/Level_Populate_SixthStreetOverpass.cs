/*
 * Builds the overpass fight scene by filling the shared fightscene and level objects in a fixed
 * order: camera and reward settings, background images, scenery objects, layers, four boundaries,
 * props, and finally the people, tutorial prompts, progress stops and cut-scene script. The first
 * boundary added is read back through Boundaries[0].y to place nearly every person and player
 * start, so the boundary section has to run before any person is created. The cast depends on a
 * flag from the first player's globals or on debug mode. When either holds, it also depends on
 * EntryPoint: zero builds the full stretch from the left, and any other value starts players at x
 * 1165 for the final fight. In each branch the number of endcutscene events appended equals the
 * length of CutSceneTriggerList.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Works through the level, fightscene and content members and the BottomOfHUDYPos helper
        /// of this partial class. It returns nothing, and its whole result is what it adds to or
        /// assigns on fightscene, plus the FreeZoom it sets on level.
        /// </summary>
        public void SixthStreetOverpass()
        {
            fightscene.Background_Name = "none";
            // FreeZoom is the one setting here that goes on the level rather than the scene. The
            // experience multiplier and the vertical camera offset on the scene are fixed values
            // that nothing later in the method changes.
            level.FreeZoom = 4.0f;
            fightscene.ExperienceMultiplier = 1.75f;
            fightscene.CameraOffsetY = 50;
            // backgrounds
            fightscene.Background_Name = "Graphics/Backgrounds/Lost Pier/Sky";
            // Every BackgroundImage in this method gets the same fightscene, zero rotation and a
            // zero origin. What varies is the texture, position, the two rectangles, the tint, the
            // 0.75f or 1f value before SpriteEffects, and the final float. This overpass strip
            // sits at (0, 0) and uses a non-empty first rectangle. The building images below do
            // the opposite: they pass an empty first rectangle and are placed by their Vector2.
            BackgroundImage backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Overpass/Overpass2", new Vector2(0, 0), new Rectangle(0, 97, 1500, 130), new Rectangle(0, 0, 1, 171), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.3f);
            fightscene.BackgroundImages.Add(backgroundimage);
            // The final float sorts the images into groups. Every Building2 copy uses 9999, each
            // Building1 uses 9999.1, the overpass strip and both signs use 9999.3, and the stripes
            // use 9999.5. New images of the same kind should take the matching value.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Overpass/Building2", new Vector2(150, 10), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 90, 128), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Overpass/Building1", new Vector2(210, 50), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 170, 110), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);
            // Building2 appears four times, at x 150, 450, 520 and 960, with a source height of
            // 128 at the two ends and 100 for the middle pair.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Overpass/Building2", new Vector2(450, 30), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 90, 100), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Overpass/Building2", new Vector2(520, 30), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 90, 100), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(backgroundimage);
            // From here on the buildings pass 1f where the earlier ones pass 0.75f. This Building1
            // copy at x 620 also uses a shorter source height than the one at x 210 (90 against
            // 110).
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Overpass/Building1", new Vector2(620, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 170, 90), Color.White, 0.0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Overpass/Building2", new Vector2(960, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 90, 128), Color.White, 0.0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(backgroundimage);
            // The two burger signs share texture, DarkGoldenrod tint, second rectangle and the
            // 0.75f value. They differ only in the x of the first rectangle, 820 and 1230, so
            // another sign would copy this call and change that x.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Signs/sign_burger_full", new Vector2(0, 0), new Rectangle(820, 65, 103, 36), new Rectangle(0, 65, 206, 3), Color.DarkGoldenrod, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.3f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Signs/sign_burger_full", new Vector2(0, 0), new Rectangle(1230, 65, 103, 36), new Rectangle(0, 65, 206, 3), Color.DarkGoldenrod, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.3f);
            fightscene.BackgroundImages.Add(backgroundimage);
            // Lays a row of Goldenrod stripes at y 150, starting from x 0 in steps of 175. i takes
            // 0, 175, 350 and so on up to 1925, which gives 12 stripes; 2000 is never reached
            // because the test is i < 2000. The backgroundimage variable is reused on each pass,
            // and each instance survives through the Add that follows it.
            for (int i = 0; i < 2000; i += 175)
            {
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/yellowstripe", new Vector2(i, 150), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 234, 6), Color.Goldenrod, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.5f);
                fightscene.BackgroundImages.Add(backgroundimage);
            }
            // objects
            fightscene.AddObject(new Vector2(550, 170), 28);
            fightscene.AddObject(new Vector2(540, 180), 28);
            // Object type 28 is placed twice near x 540 to 550 and four times from x 1200 to 1230.
            // The y values alternate between 170 and 180, so neighbouring objects are staggered
            // rather than stacked.
            fightscene.AddObject(new Vector2(1200, 170), 28);
            fightscene.AddObject(new Vector2(1210, 180), 28);
            fightscene.AddObject(new Vector2(1220, 170), 28);
            fightscene.AddObject(new Vector2(1230, 180), 28);
            
            // layers
            Layer layer = new Layer(content, "Graphics/Backgrounds/Overpass/brownskygradient", 0.2f, 0.95f, Color.White, 0, 40, true);
            // Layers are built with the content manager rather than the fightscene. The second
            // float rises with each added layer (0.95, 0.96, 0.97, 0.971). This sky gradient is
            // the only one that passes true as its last argument.
            fightscene.Layers.Add(layer);
            layer = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", 0.2f, 0.96f, Color.White, 0, 20, false);
            fightscene.Layers.Add(layer);
            layer = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.4f, 0.97f, Color.White, 0, 43, false);
            fightscene.Layers.Add(layer);
            // buildings2 is loaded a second time with a DarkGray tint, a -100 offset, 0.5 in place
            // of 0.4 for the first float, and a slightly higher second float. The result is a
            // darker, shifted copy of the layer added just before it.
            layer = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.5f, 0.971f, Color.DarkGray, -100, 63, false);
            fightscene.Layers.Add(layer);
            layer = new Layer(content, "Graphics/Backgrounds/Overpass/Building2", 0.5f, 0.972f, Color.White, 0, 63, false);

            // boundaries
            Boundary boundary = new Boundary(0, (int)(148 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            // Boundaries[0] is this line at 148, scaled by Backgroundzoom, and every person and
            // player start below reads its y. It must stay the first boundary in the list. The
            // (int) cast truncates after scaling: with a Backgroundzoom of 1.5, 148 gives 222 and
            // the 255 of the next boundary gives 382 (382.5 cut down).
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary(0, (int)(255 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            // This boundary is the same width as the first and ends in the same 1, so the two
            // differ only in their second argument, 148 against 255.
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary(0, (int)(48 * fightscene.Backgroundzoom), 1, (int)(192 * fightscene.Backgroundzoom));
            // The two remaining boundaries pass 1 as the third argument instead of the fourth.
            // They sit at x 0 and at x 2000 scaled, and both start at 48 and span 192. With a zoom
            // of 1 that is the range from 48 to 240.
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(48 * fightscene.Backgroundzoom), 1, (int)(192 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);
            
            // people and props
            fightscene.AddObject(new Vector2(270, 65), 165);
            // The three props at x 270, 870 and 1280 are added before the branch, so every entry
            // point and flag state gets them.
            fightscene.AddObject(new Vector2(870, 70), 161);
            fightscene.AddObject(new Vector2(1280, 70), 166);

            // Only the first entry of Global.playerglobals is asked. DebugMode takes the same
            // branch whatever that entry returns.
            bool playerfirstglobal = Global.playerglobals[0].CheckIfFirstFourMissFistPunchersFreed();
            if (playerfirstglobal || Global.DebugMode)
            {
                // EntryPoint 0 builds the whole stretch from the left edge with both scripted
                // scenes. Any other value takes the shorter set-up in the else block, which starts
                // at the final fight.
                if (fightscene.EntryPoint == 0)
                {
                    // The six allies use type 139 and 349f and start in waitforrange. They stand
                    // in two columns, at x 150 and x 210, with offsets of 10, 40 and 70 below
                    // Boundaries[0].y.
                    Person missfistpuncher1n = new Person(level, fightscene, new Vector2(150, fightscene.Boundaries[0].y + 40), 139, 349f, false, PersonState.waitforrange);
                    Person missfistpuncher2n = new Person(level, fightscene, new Vector2(150, fightscene.Boundaries[0].y + 10), 139, 349f, false, PersonState.waitforrange);
                    Person missfistpuncher3n = new Person(level, fightscene, new Vector2(150, fightscene.Boundaries[0].y + 70), 139, 349f, false, PersonState.waitforrange);
                    // MaximumX 1150 matches the fourth ProgressList stop. The six allies kept in
                    // these variables are the same persons that the wakeup and NPCupdatemax events
                    // further down refer to.
                    missfistpuncher1n.MaximumX = 1150;
                    missfistpuncher2n.MaximumX = 1150;
                    missfistpuncher3n.MaximumX = 1150;
                    fightscene.Persons.Add(missfistpuncher1n);
                    fightscene.Persons.Add(missfistpuncher2n);
                    fightscene.Persons.Add(missfistpuncher3n);
                    Person missfistpuncher4n = new Person(level, fightscene, new Vector2(210, fightscene.Boundaries[0].y + 10), 139, 349f, false, PersonState.waitforrange);
                    Person missfistpuncher5n = new Person(level, fightscene, new Vector2(210, fightscene.Boundaries[0].y + 40), 139, 349f, false, PersonState.waitforrange);
                    Person missfistpuncher6n = new Person(level, fightscene, new Vector2(210, fightscene.Boundaries[0].y + 70), 139, 349f, false, PersonState.waitforrange);
                    missfistpuncher4n.MaximumX = 1150;
                    missfistpuncher5n.MaximumX = 1150;
                    missfistpuncher6n.MaximumX = 1150;
                    fightscene.Persons.Add(missfistpuncher4n);
                    fightscene.Persons.Add(missfistpuncher5n);
                    fightscene.Persons.Add(missfistpuncher6n);
                    // The enemies are built in triples of types 41 and 42. The float passed rises
                    // with the x of each wave: 399, then 599, 899, 1149 and 1449. Each value lies
                    // below one stop of ProgressList (440, 600, 960, 1150, 1500).
                    Person hoodlum1e = new Person(level, fightscene, new Vector2(340, fightscene.Boundaries[0].y + 15), 41, 399f, false, PersonState.waitforrange);
                    Person hoodlum2e = new Person(level, fightscene, new Vector2(360, fightscene.Boundaries[0].y + 65), 42, 399f, false, PersonState.waitforrange);
                    Person hoodlum3e = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 40), 41, 399f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(hoodlum1e);
                    fightscene.Persons.Add(hoodlum2e);
                    fightscene.Persons.Add(hoodlum3e);
                    Person hoodlum4e = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 25), 42, 399f, false, PersonState.waitforrange);
                    Person hoodlum5e = new Person(level, fightscene, new Vector2(380, fightscene.Boundaries[0].y + 60), 41, 399f, false, PersonState.waitforrange);
                    Person hoodlum6e = new Person(level, fightscene, new Vector2(390, fightscene.Boundaries[0].y + 45), 42, 399f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(hoodlum4e);
                    fightscene.Persons.Add(hoodlum5e);
                    fightscene.Persons.Add(hoodlum6e);
                    // hoodlum4e to hoodlum6e are reassigned for a third triple at x 420. The
                    // earlier three were already added, so all six stay in Persons.
                    hoodlum4e = new Person(level, fightscene, new Vector2(420, fightscene.Boundaries[0].y + 15), 42, 399f, false, PersonState.waitforrange);
                    hoodlum5e = new Person(level, fightscene, new Vector2(420, fightscene.Boundaries[0].y + 70), 41, 399f, false, PersonState.waitforrange);
                    hoodlum6e = new Person(level, fightscene, new Vector2(420, fightscene.Boundaries[0].y + 40), 42, 399f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(hoodlum4e);
                    fightscene.Persons.Add(hoodlum5e);
                    fightscene.Persons.Add(hoodlum6e);
                    // The PersonChild1 of type 178 at x 550 is kept in expro1 because the second
                    // scripted scene's conversation and wakeup events refer to it. Its last
                    // constructor argument is null.
                    PersonChild1 expro1 = new PersonChild1(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 25), 178, 599f, false, PersonState.waitforrange, null);
                    fightscene.Persons.Add(expro1);
                    Person hoodlum1e3 = new Person(level, fightscene, new Vector2(510, fightscene.Boundaries[0].y + 15), 42, 599f, false, PersonState.waitforrange);
                    Person hoodlum2e3 = new Person(level, fightscene, new Vector2(530, fightscene.Boundaries[0].y + 30), 41, 599f, false, PersonState.waitforrange);
                    Person hoodlum3e3 = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 55), 42, 599f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(hoodlum1e3);
                    fightscene.Persons.Add(hoodlum2e3);
                    fightscene.Persons.Add(hoodlum3e3);
                    // This triple and the six type 43 persons below call the constructor without a
                    // PersonState. Their starting state is therefore whatever that overload sets,
                    // rather than the waitforrange passed to the others.
                    Person hoodlum1e4 = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 25), 41, 599f, false);
                    Person hoodlum2e4 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), 41, 599f, false);
                    Person hoodlum3e4 = new Person(level, fightscene, new Vector2(525, fightscene.Boundaries[0].y + 45), 41, 599f, false);
                    fightscene.Persons.Add(hoodlum1e4);
                    fightscene.Persons.Add(hoodlum2e4);
                    fightscene.Persons.Add(hoodlum3e4);
                    Person buskhead1e = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 15), 43, 599f, false);
                    Person buskhead2e = new Person(level, fightscene, new Vector2(570, fightscene.Boundaries[0].y + 30), 43, 599f, false);
                    Person buskhead3e = new Person(level, fightscene, new Vector2(555, fightscene.Boundaries[0].y + 65), 43, 599f, false);
                    fightscene.Persons.Add(buskhead1e);
                    fightscene.Persons.Add(buskhead2e);
                    fightscene.Persons.Add(buskhead3e);
                    Person buskhead4e = new Person(level, fightscene, new Vector2(580, fightscene.Boundaries[0].y + 25), 43, 599f, false);
                    Person buskhead5e = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 10), 43, 599f, false);
                    Person buskhead6e = new Person(level, fightscene, new Vector2(585, fightscene.Boundaries[0].y + 45), 43, 599f, false);
                    fightscene.Persons.Add(buskhead4e);
                    fightscene.Persons.Add(buskhead5e);
                    fightscene.Persons.Add(buskhead6e);
                    // Six triples share 899f, spread between x 630 and 880. No cut-scene event
                    // names any of them, and the same holds for the 399, 599 and 1149 waves.
                    Person hoodlum1e5 = new Person(level, fightscene, new Vector2(660, fightscene.Boundaries[0].y + 15), 41, 899f, false, PersonState.waitforrange);
                    Person hoodlum2e5 = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 30), 42, 899f, false, PersonState.waitforrange);
                    Person hoodlum3e5 = new Person(level, fightscene, new Vector2(655, fightscene.Boundaries[0].y + 55), 41, 899f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(hoodlum1e5);
                    fightscene.Persons.Add(hoodlum2e5);
                    fightscene.Persons.Add(hoodlum3e5);
                    Person hoodlum1e6 = new Person(level, fightscene, new Vector2(760, fightscene.Boundaries[0].y + 15), 41, 899f, false, PersonState.waitforrange);
                    Person hoodlum2e6 = new Person(level, fightscene, new Vector2(730, fightscene.Boundaries[0].y + 30), 42, 899f, false, PersonState.waitforrange);
                    Person hoodlum3e6 = new Person(level, fightscene, new Vector2(755, fightscene.Boundaries[0].y + 55), 41, 899f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(hoodlum1e6);
                    fightscene.Persons.Add(hoodlum2e6);
                    fightscene.Persons.Add(hoodlum3e6);
                    Person hoodlum1e7 = new Person(level, fightscene, new Vector2(860, fightscene.Boundaries[0].y + 15), 41, 899f, false, PersonState.waitforrange);
                    Person hoodlum2e7 = new Person(level, fightscene, new Vector2(830, fightscene.Boundaries[0].y + 30), 42, 899f, false, PersonState.waitforrange);
                    Person hoodlum3e7 = new Person(level, fightscene, new Vector2(855, fightscene.Boundaries[0].y + 55), 41, 899f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(hoodlum1e7);
                    fightscene.Persons.Add(hoodlum2e7);
                    fightscene.Persons.Add(hoodlum3e7);
                    Person hoodlum1e77 = new Person(level, fightscene, new Vector2(690, fightscene.Boundaries[0].y + 15), 41, 899f, false, PersonState.waitforrange);
                    Person hoodlum2e77 = new Person(level, fightscene, new Vector2(680, fightscene.Boundaries[0].y + 30), 42, 899f, false, PersonState.waitforrange);
                    Person hoodlum3e77 = new Person(level, fightscene, new Vector2(675, fightscene.Boundaries[0].y + 55), 41, 899f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(hoodlum1e77);
                    fightscene.Persons.Add(hoodlum2e77);
                    fightscene.Persons.Add(hoodlum3e77);
                    Person hoodlum1e7777 = new Person(level, fightscene, new Vector2(710, fightscene.Boundaries[0].y + 15), 41, 899f, false, PersonState.waitforrange);
                    Person hoodlum3 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 35), 42, 899f, false, PersonState.waitforrange);
                    Person hoodlum4 = new Person(level, fightscene, new Vector2(725, fightscene.Boundaries[0].y + 55), 41, 899f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(hoodlum1e7777);
                    fightscene.Persons.Add(hoodlum3);
                    fightscene.Persons.Add(hoodlum4);
                    // hoodlum2e8 at x 810 sits left of its triple partners at 880 and 855, unlike
                    // the other 899 triples, whose members stay within about 30 of each other.
                    Person hoodlum1e8 = new Person(level, fightscene, new Vector2(880, fightscene.Boundaries[0].y + 15), 41, 899f, false, PersonState.waitforrange);
                    Person hoodlum2e8 = new Person(level, fightscene, new Vector2(810, fightscene.Boundaries[0].y + 30), 42, 899f, false, PersonState.waitforrange);
                    Person hoodlum3e8 = new Person(level, fightscene, new Vector2(855, fightscene.Boundaries[0].y + 50), 41, 899f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(hoodlum1e8);
                    fightscene.Persons.Add(hoodlum2e8);
                    fightscene.Persons.Add(hoodlum3e8);
                    // Three triples at 1149f stand between x 1000 and 1120, just under the
                    // MaximumX of 1150 given to the allies.
                    Person hoodlum1e9 = new Person(level, fightscene, new Vector2(1020, fightscene.Boundaries[0].y + 15), 42, 1149f, false, PersonState.waitforrange);
                    Person hoodlum2e9 = new Person(level, fightscene, new Vector2(1000, fightscene.Boundaries[0].y + 30), 41, 1149f, false, PersonState.waitforrange);
                    Person hoodlum3e9 = new Person(level, fightscene, new Vector2(1020, fightscene.Boundaries[0].y + 50), 42, 1149f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(hoodlum1e9);
                    fightscene.Persons.Add(hoodlum2e9);
                    fightscene.Persons.Add(hoodlum3e9);
                    Person hoodlum1e99 = new Person(level, fightscene, new Vector2(1070, fightscene.Boundaries[0].y + 15), 42, 1149f, false, PersonState.waitforrange);
                    Person hoodlum2e99 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 40), 41, 1149f, false, PersonState.waitforrange);
                    Person hoodlum3e99 = new Person(level, fightscene, new Vector2(1070, fightscene.Boundaries[0].y + 65), 42, 1149f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(hoodlum1e99);
                    fightscene.Persons.Add(hoodlum2e99);
                    fightscene.Persons.Add(hoodlum3e99);
                    Person hoodlum1e999 = new Person(level, fightscene, new Vector2(1120, fightscene.Boundaries[0].y + 15), 42, 1149f, false, PersonState.waitforrange);
                    Person hoodlum2e999 = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 30), 41, 1149f, false, PersonState.waitforrange);
                    Person hoodlum3e999 = new Person(level, fightscene, new Vector2(1120, fightscene.Boundaries[0].y + 50), 42, 1149f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(hoodlum1e999);
                    fightscene.Persons.Add(hoodlum2e999);
                    fightscene.Persons.Add(hoodlum3e999);
                    // This triple at x -382 and -400 lies left of the boundary at x 0 and carries
                    // 9999f. It is named by three wakeup events in the second scripted scene.
                    Person hoodlum1e9999 = new Person(level, fightscene, new Vector2(-382, fightscene.Boundaries[0].y + 25), 42, 9999f, false, PersonState.waitforrange);
                    Person hoodlum2e9999 = new Person(level, fightscene, new Vector2(-400, fightscene.Boundaries[0].y + 30), 41, 9999f, false, PersonState.waitforrange);
                    Person hoodlum3e9999 = new Person(level, fightscene, new Vector2(-382, fightscene.Boundaries[0].y + 45), 42, 9999f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(hoodlum1e9999);
                    fightscene.Persons.Add(hoodlum2e9999);
                    fightscene.Persons.Add(hoodlum3e9999);
                    // The two triples from x 1382 to 1430 at 1449f are woken along with expro1 in
                    // the second scene. hoodlum1e99999 is also the person passed to the
                    // fadeoutmusic and startbossmusic events.
                    Person hoodlum1e99999 = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 25), 42, 1449f, false, PersonState.waitforrange);
                    Person hoodlum2e99999 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 30), 41, 1449f, false, PersonState.waitforrange);
                    Person hoodlum3e99999 = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 45), 42, 1449f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(hoodlum1e99999);
                    fightscene.Persons.Add(hoodlum2e99999);
                    fightscene.Persons.Add(hoodlum3e99999);
                    Person hoodlum1e999999 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 15), 41, 1449f, false, PersonState.waitforrange);
                    Person hoodlum2e999999 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 30), 42, 1449f, false, PersonState.waitforrange);
                    Person hoodlum3e999999 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 55), 41, 1449f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(hoodlum1e999999);
                    fightscene.Persons.Add(hoodlum2e999999);
                    fightscene.Persons.Add(hoodlum3e999999);
                    // topofHUDytopleft holds the value of BottomOfHUDYPos(), and the first
                    // tutorial slot's Y is set 20 greater than it.
                    int topofHUDytopleft = BottomOfHUDYPos();
                    // All six tutorial arrays hold two slots, so a prompt added to one needs an
                    // entry in each. The second slot has zeros for its trigger and positions and a
                    // trigger x of 9999.
                    fightscene.TutorialTriggerList = new int[] { 12, 0 };
                    fightscene.TutorialIsLocked = new bool[] { false, false };
                    fightscene.TutorialXPosList = new int[] { 400, 0 };
                    fightscene.TutorialYPosList = new int[] { topofHUDytopleft + 20, 0 };
                    fightscene.TutorialTriggerXPosList = new int[] { 150, 9999 };
                    fightscene.TutorialDisplayTimeList = new float[] { 5, 5 };
                    // The ProgressList stops ascend: 440, 600, 960, 1150, 1500. The three trigger
                    // entries (0, 1160, 9999) match the three endcutscene events appended below.
                    fightscene.ProgressList = new int[] { 440, 600, 960, 1150, 1500 };
                    fightscene.CutSceneTriggerList = new int[] { 0, 1160, 9999 };
                    // The opening group moves to x 120, beside the ally columns at 150 and 210. It
                    // then runs conversation 171 with the first ally and wakes all six allies into
                    // attack with 10.
                    CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(120, fightscene.Boundaries[0].y + 30), false);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 171, missfistpuncher1n);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, missfistpuncher1n, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, missfistpuncher2n, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, missfistpuncher3n, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, missfistpuncher4n, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, missfistpuncher5n, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, missfistpuncher6n, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    // This endcutscene closes the opening group. Every endcutscene in this method
                    // passes the same (1000, 105) and true.
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    // The second group moves to (1245, 135) and fades the music on hoodlum1e99999.
                    // It then runs conversation 690 with expro1 and wakes expro1, the two 1449
                    // triples and the triple left of x 0.
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, 135), false);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, hoodlum1e99999, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 690, expro1);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, expro1, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, hoodlum1e99999, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, hoodlum2e99999, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, hoodlum3e99999, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, hoodlum1e999999, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, hoodlum2e999999, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, hoodlum3e999999, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, hoodlum1e9999, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, hoodlum2e9999, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, hoodlum3e9999, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    // After the enemies are woken, NPCupdatemax with wait and 30 is sent to each
                    // of the six allies, in the same order they were created.
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.NPCupdatemax, missfistpuncher1n, PersonState.wait, 30);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.NPCupdatemax, missfistpuncher2n, PersonState.wait, 30);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.NPCupdatemax, missfistpuncher3n, PersonState.wait, 30);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.NPCupdatemax, missfistpuncher4n, PersonState.wait, 30);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.NPCupdatemax, missfistpuncher5n, PersonState.wait, 30);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.NPCupdatemax, missfistpuncher6n, PersonState.wait, 30);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    // startbossmusic is the last scripted step before this group's endcutscene. It
                    // reuses hoodlum1e99999 with attack and 10, like the fadeoutmusic event.
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, hoodlum1e99999, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    // This trailing endcutscene is the third one, matching the third trigger entry
                    // of 9999.
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    // The starts form a 2 by 2 block left of the allies: players 1 and 2 at x 80,
                    // and players 3 and 4 at x 40. The y offsets are 25 and 45 for the first pair
                    // and 30 and 50 for the second.
                    fightscene.Player1Start = new Vector2(80, fightscene.Boundaries[0].y + 25);
                    fightscene.Player2Start = new Vector2(80, fightscene.Boundaries[0].y + 45);
                    fightscene.Player3Start = new Vector2(40, fightscene.Boundaries[0].y + 30);
                    fightscene.Player4Start = new Vector2(40, fightscene.Boundaries[0].y + 50);
                }
                else
                {
                    // The resumed entry begins with the same triple left of x 0 at 9999f that the
                    // full entry has.
                    Person hoodlum1e777 = new Person(level, fightscene, new Vector2(-382, fightscene.Boundaries[0].y + 25), 42, 9999f, false, PersonState.waitforrange);
                    Person hoodlum2e777 = new Person(level, fightscene, new Vector2(-400, fightscene.Boundaries[0].y + 30), 41, 9999f, false, PersonState.waitforrange);
                    Person hoodlum3e777 = new Person(level, fightscene, new Vector2(-382, fightscene.Boundaries[0].y + 45), 42, 9999f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(hoodlum1e777);
                    fightscene.Persons.Add(hoodlum2e777);
                    fightscene.Persons.Add(hoodlum3e777);
                    // This second triple has the same x values, y offsets and types as the one
                    // above and differs only in its float, 1449 instead of 9999.
                    Person hoodlum1e7777 = new Person(level, fightscene, new Vector2(-382, fightscene.Boundaries[0].y + 25), 42, 1449f, false, PersonState.waitforrange);
                    Person hoodlum2e77777 = new Person(level, fightscene, new Vector2(-400, fightscene.Boundaries[0].y + 30), 41, 1449f, false, PersonState.waitforrange);
                    Person hoodlum3e77777 = new Person(level, fightscene, new Vector2(-382, fightscene.Boundaries[0].y + 45), 42, 1449f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(hoodlum1e7777);
                    fightscene.Persons.Add(hoodlum2e77777);
                    fightscene.Persons.Add(hoodlum3e77777);
                    // These two triples repeat the full entry's positions and types from x 1382 to
                    // 1430 at 1449f. The variable names differ, and the wakeup events below use
                    // these names.
                    Person hoodlum1e99999 = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 25), 42, 1449f, false, PersonState.waitforrange);
                    Person hoodlum2e999999 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 30), 41, 1449f, false, PersonState.waitforrange);
                    Person hoodlum3e99999 = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 45), 42, 1449f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(hoodlum1e99999);
                    fightscene.Persons.Add(hoodlum2e999999);
                    fightscene.Persons.Add(hoodlum3e99999);
                    Person hoodlum1e999999 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 15), 41, 1449f, false, PersonState.waitforrange);
                    Person hoodlum2e9999999 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 30), 42, 1449f, false, PersonState.waitforrange);
                    Person hoodlum3e999999 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 55), 41, 1449f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(hoodlum1e999999);
                    fightscene.Persons.Add(hoodlum2e9999999);
                    fightscene.Persons.Add(hoodlum3e999999);
                    // expro1 is built with the same arguments as in the full entry.
                    // MoveVanToBossPosition is then called on it after it is in Persons, a call
                    // that only this entry makes.
                    PersonChild1 expro1 = new PersonChild1(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 25), 178, 599f, false, PersonState.waitforrange, null);
                    fightscene.Persons.Add(expro1);
                    expro1.MoveVanToBossPosition();
                    // A single progress stop at 1500 remains, and the two trigger entries match
                    // the two endcutscene events below. The first group repeats the full entry's
                    // second scene without the fadeoutmusic, NPCupdatemax and startbossmusic
                    // events.
                    fightscene.ProgressList = new int[] { 1500 };
                    fightscene.CutSceneTriggerList = new int[] { 0, 9999 };
                    // The scene opens with the same move to (1245, 135) and conversation 690 as
                    // the full entry's second scene. It then wakes expro1, the six 1449 enemies at
                    // x 1382 to 1430 and the 9999 triple.
                    CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, 135), false);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 690, expro1);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, expro1, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, hoodlum1e99999, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, hoodlum2e999999, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, hoodlum3e99999, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, hoodlum1e999999, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, hoodlum2e9999999, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, hoodlum3e999999, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, hoodlum1e777, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, hoodlum2e777, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, hoodlum3e777, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    // This endcutscene closes the only scripted group, and the next one matches
                    // the 9999 trigger.
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cutsceneevent);
                    // The player starts are derived from Player1Start. If Boundaries[0].y were
                    // 148, player 1 would be at (1165, 173) and player 2 at (1165, 193). Players 3
                    // and 4 would take those same two y values at x 1145. X 1165 equals the
                    // SaveLine set after the branch.
                    fightscene.Player1Start = new Vector2(1165, (fightscene.Boundaries[0].y + 25));
                    fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                    fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                    fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);
                }
                // SaveLine 1165 is set for both entry points of this branch. It lies just past the
                // 1160 cut-scene trigger of the full entry and equals the resumed entry's start x.
                fightscene.SaveLine = 1165;
            }
            else
            {
                // In this branch the six allies carry 249f and get no MaximumX. One stands at
                // (150, +40) and the rest run diagonally from (240, +20) to (200, +60).
                Person missfistpuncher1n = new Person(level, fightscene, new Vector2(150, fightscene.Boundaries[0].y + 40), 139, 249f, false, PersonState.waitforrange);
                Person missfistpuncher2n = new Person(level, fightscene, new Vector2(240, fightscene.Boundaries[0].y + 20), 139, 249f, false, PersonState.waitforrange);
                Person missfistpuncher3n = new Person(level, fightscene, new Vector2(230, fightscene.Boundaries[0].y + 30), 139, 249f, false, PersonState.waitforrange);
                fightscene.Persons.Add(missfistpuncher1n);
                fightscene.Persons.Add(missfistpuncher2n);
                fightscene.Persons.Add(missfistpuncher3n);
                Person missfistpuncher4n = new Person(level, fightscene, new Vector2(220, fightscene.Boundaries[0].y + 40), 139, 249f, false, PersonState.waitforrange);
                Person missfistpuncher5n = new Person(level, fightscene, new Vector2(210, fightscene.Boundaries[0].y + 50), 139, 249f, false, PersonState.waitforrange);
                Person missfistpuncher6n = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 60), 139, 249f, false, PersonState.waitforrange);
                fightscene.Persons.Add(missfistpuncher4n);
                fightscene.Persons.Add(missfistpuncher5n);
                fightscene.Persons.Add(missfistpuncher6n);
                // Twelve type 28 objects form two diagonal rows beside the allies, with x dropping
                // by 10 as y rises by 10. One row runs from (270, 130) to (220, 180), the other
                // from (300, 130) to (250, 180).
                fightscene.AddObject(new Vector2(270, 130), 28);
                fightscene.AddObject(new Vector2(260, 140), 28);
                fightscene.AddObject(new Vector2(250, 150), 28);
                fightscene.AddObject(new Vector2(240, 160), 28);
                fightscene.AddObject(new Vector2(230, 170), 28);
                fightscene.AddObject(new Vector2(220, 180), 28);
                fightscene.AddObject(new Vector2(300, 130), 28);
                fightscene.AddObject(new Vector2(290, 140), 28);
                fightscene.AddObject(new Vector2(280, 150), 28);
                fightscene.AddObject(new Vector2(270, 160), 28);
                fightscene.AddObject(new Vector2(260, 170), 28);
                fightscene.AddObject(new Vector2(250, 180), 28);
                int topofHUDytopleft = BottomOfHUDYPos();
                // The first tutorial slot here uses trigger 10 at x 150, against 12 at x 400 in
                // the other branch. The trigger x list is the same {150, 9999} in both.
                fightscene.TutorialTriggerList = new int[] { 10, 0 };
                fightscene.TutorialIsLocked = new bool[] { false, false };
                fightscene.TutorialXPosList = new int[] { 150, 0 };
                fightscene.TutorialYPosList = new int[] { topofHUDytopleft + 20, 0 };
                fightscene.TutorialTriggerXPosList = new int[] { 150, 9999 };
                fightscene.TutorialDisplayTimeList = new float[] { 5, 5 };
                // Seven ascending progress stops run up to 3000, compared with a last stop of 1500
                // in the other branch.
                fightscene.ProgressList = new int[] { 300, 600, 960, 1150, 1500, 1900, 3000 };
                // The two trigger entries match the two endcutscene events below. The only
                // scripted steps are the move to x 120 and conversation 170 with the first ally,
                // and no wakeup events follow.
                fightscene.CutSceneTriggerList = new int[] { 0, 9999 };
                CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(120, fightscene.Boundaries[0].y + 30), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 170, missfistpuncher1n);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                // The start block is the same as in the full entry of the other branch. This
                // branch does not assign SaveLine.
                fightscene.Player1Start = new Vector2(80, fightscene.Boundaries[0].y + 25);
                fightscene.Player2Start = new Vector2(80, fightscene.Boundaries[0].y + 45);
                fightscene.Player3Start = new Vector2(40, fightscene.Boundaries[0].y + 30);
                fightscene.Player4Start = new Vector2(40, fightscene.Boundaries[0].y + 50);
            }
        }
    }
}
