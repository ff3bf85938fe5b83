/*
 * Builds three fight scenes by filling the shared fightscene and level objects in place. Each
 * method sets scene flags and zoom first, then adds background images and paired scrolling layers,
 * pits registered as traps, one vehicle object and four boundaries. It then adds the enemies, a
 * progress list and player start points chosen by EntryPoint, and ends with StartSwinging. Order
 * matters in two places: Backgroundzoom must be set before the boundaries are computed from it,
 * and the boundaries must be added before the EntryPoint switch reads Boundaries[0]. The methods
 * differ in scenery, pits, enemy type and count, and in which scene fields they set.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using Microsoft.Xna.Framework.Content;

namespace TaskForce
{
    partial class Level_Populate
    {
         //TruckBed
        public void DracogenTruck()
        {
            // The method only assigns to fields and appends to lists; nothing here clears Layers,
            // Traps, Pits, Boundaries or Persons. Entries already present therefore stay ahead of
            // the ones added here, and Boundaries[0], read in the EntryPoint switch, is
            // BottomLeftBound only when Boundaries starts empty.
            fightscene.CantContinue = true;
            
            level.FreeZoom = 4;
            // ExperienceMultiplier is 1.25 here and in BurgerTruck, and 1.75 in TrainRoof.
            fightscene.ExperienceMultiplier = 1.25f;

            // Both timer fields get 1, the same pair of values in all three methods.
            fightscene.Timer1Restart = 1;
            fightscene.Timer1Time = 1;

            // MaxConversions is set here and in BurgerTruck; TrainRoof never assigns it, so there
            // it keeps whatever value the scene already holds.
            fightscene.MaxConversions = 1;


            fightscene.Background_Name = "none";
            // Backgroundzoom must be assigned before the Boundary constructors below, which
            // multiply their dimensions by it; at 0.75 a width of 2500 becomes 1875.
            fightscene.Backgroundzoom = 0.75f;
            fightscene.CameraOffsetY = 0;

            Color Weather = Color.White;

            fightscene.LayerScrollSpeed = 1;
            fightscene.KillsToComplete = 14;

            Color BackImageColor = Color.White;


            level.FreeZoom = 4f;

            // CommonScroll is the last Layer argument for the street pair. At about 180 it equals
            // 3 divided by the 1/60 constant, so it sits on the same scale as the building rates
            // computed below.
            float CommonScroll = 179.99997f;
           
            //Background
            BackgroundImage NewBackImage = new BackgroundImage(fightscene, "Graphics/Backgrounds/street scroll", new Vector2(0, 0),
  new Rectangle(0, 150, 500, 50),
  new Rectangle(0, 127, 500, 3),
  BackImageColor, 0, new Vector2(0, 0), 1f, SpriteEffects.None, .97f);
            // The street texture appears both as this BackgroundImage and as the two street Layer
            // objects below, so changing the texture path means editing all three places.
            fightscene.BackgroundImages.Add(NewBackImage);

            





            //Background Layers 1
            //buildings1
            float constant = 1f / 60f;
            //Layer 1
            Layer Layer1 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", 0.2f, 0.95f,
                BackImageColor, 0, 20, false, 0.8f / constant);
            // Each texture is added as a pair of Layer objects that differ only in the sixth
            // argument, always by 1125 (0 and 1125, or -335 and 790), so both copies share tint
            // and rate. The last argument divides by constant = 1/60, which multiplies by 60: 0.8f
            // / constant gives 48.
            fightscene.Layers.Add(Layer1);
            //layer 2
            Layer1 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", 0.2f, 0.95f,
               BackImageColor, 1125, 20, false, 0.8f / constant);
            fightscene.Layers.Add(Layer1);


            //buildings2
            //Layer 1
            Layer Layer2 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.25f, 0.96f,
                BackImageColor, 0, 40, false, 0.9f / constant);
            // 0.9f / constant gives 54 for buildings2, between buildings1 (48) and the street pair
            // (about 180).
            fightscene.Layers.Add(Layer2);
            Layer2 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.25f, 0.96f,
             BackImageColor, 1125, 40, false, 0.9f / constant);
            fightscene.Layers.Add(Layer2);


            Layer1 = new Layer(content, "Graphics/Backgrounds/cliffshorizon", 0.2f, 0.94f,
                 BackImageColor, 0, 0, false, 0.5f / constant);
            // cliffshorizon uses 0.5f / constant, giving 30, the smallest last argument among the
            // layers in this method.
            fightscene.Layers.Add(Layer1);
            Layer1 = new Layer(content, "Graphics/Backgrounds/cliffshorizon", 0.2f, 0.94f,
                 BackImageColor, 1125, 0, false, 0.5f / constant);
            fightscene.Layers.Add(Layer1);

            


            Layer2 = new Layer(content, "Graphics/Backgrounds/street scroll", 0.25f, 0.97f,
               Weather, -335, 45, false, CommonScroll);
            // The street layers pass Weather rather than BackImageColor. Both are Color.White
            // here, so changing Weather alone retints only these two layers.
            fightscene.Layers.Add(Layer2);
            Layer2 = new Layer(content, "Graphics/Backgrounds/street scroll", 0.25f, 0.97f,
   Weather, 790, 45, false, CommonScroll);
            fightscene.Layers.Add(Layer2);



            //pits
            Pit NewPit;

            // Every pit is added to both Traps and Pits, so the same instance sits in two lists;
            // adding it to only one would leave it out of any code that walks the other. This
            // method places eight: two at x 0 (y 105 and 19), three near x 300 and three near x
            // -980, at y values from 30 to 66.
            NewPit = new Pit(level, fightscene, new Vector2(0, 105), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);
            NewPit = new Pit(level, fightscene, new Vector2(0, 19), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);

            NewPit = new Pit(level, fightscene, new Vector2(302, 66), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);
            NewPit = new Pit(level, fightscene, new Vector2(-985, 66), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);

            NewPit = new Pit(level, fightscene, new Vector2(297, 46), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);
            NewPit = new Pit(level, fightscene, new Vector2(292, 30), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);

            NewPit = new Pit(level, fightscene, new Vector2(-980, 43), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);

            NewPit = new Pit(level, fightscene, new Vector2(-978, 30), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);
            
            fightscene.falldepthline = 100;


          

            // One vehicle object is placed at (200, 200); the ObjectType passed here (Car,
            // BurgerTruck or Train) is one of the things that differ between the three methods.
            fightscene.AddObject(new Vector2(200, 200), (int)ObjectType.Car);
                

           
            // Every boundary dimension is multiplied by Backgroundzoom and then truncated by the
            // int cast: with 0.75, 2500 becomes 1875, 500 becomes 375, 880 becomes 660 and 300
            // becomes 225. The four are appended in this order, so BottomLeftBound is the first of
            // them in Boundaries.
            Boundary BottomLeftBound = new Boundary(0, (int)(0 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(BottomLeftBound); 

            Boundary BottomRightBound = new Boundary(0, (int)(500 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(BottomRightBound);
            Boundary LeftBound = new Boundary(0, (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(500 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(LeftBound);
            // RightBound is the only boundary with a nonzero first argument, (int)(880 * 0.75) =
            // 660, and its last argument is 300 scaled rather than the 500 used by LeftBound.
            Boundary RightBound = new Boundary((int)(880 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(RightBound);



            // Every person in this method uses this one type. It is held as an int because the
            // Person constructor receives the type as an int.
            int Enemy1 = (int)PersonType.DracogenCaptain;

            // The first six persons start in PersonState.attack with fifth argument 1, clustered
            // between x 200 and 260 and y 80 to 100. The three variables are reused after each
            // round of Add calls; the list keeps the earlier instances, so reassigning them drops
            // nothing.
            Person NewPerson = new Person(level, fightscene, new Vector2(200, 80), Enemy1, 1, false, PersonState.attack);
            Person NewPerson2 = new Person(level, fightscene, new Vector2(230, 90), Enemy1, 1, false, PersonState.attack);
            Person NewPerson3 = new Person(level, fightscene, new Vector2(250, 100), Enemy1, 1, false, PersonState.attack);

            fightscene.Persons.Add(NewPerson);
            fightscene.Persons.Add(NewPerson2);
            fightscene.Persons.Add(NewPerson3);

            NewPerson = new Person(level, fightscene, new Vector2(210, 90), Enemy1, 1, false, PersonState.attack);
            NewPerson2 = new Person(level, fightscene, new Vector2(240, 100), Enemy1, 1, false, PersonState.attack);
            NewPerson3 = new Person(level, fightscene, new Vector2(260, 80), Enemy1, 1, false, PersonState.attack);

            fightscene.Persons.Add(NewPerson);
            fightscene.Persons.Add(NewPerson2);
            fightscene.Persons.Add(NewPerson3);

            

            // The next nine start in PersonState.waitforrange with fifth argument 1000, all at y
            // 100 and between x 1070 and 1250, far to the right of the attacking group.
            NewPerson = new Person(level, fightscene, new Vector2(1100, 100), Enemy1, 1000, false, PersonState.waitforrange);
            NewPerson2 = new Person(level, fightscene, new Vector2(1150, 100), Enemy1, 1000, false, PersonState.waitforrange);
            NewPerson3 = new Person(level, fightscene, new Vector2(1200, 100), Enemy1, 1000, false, PersonState.waitforrange);


            fightscene.Persons.Add(NewPerson);
            fightscene.Persons.Add(NewPerson2);
            fightscene.Persons.Add(NewPerson3);

            NewPerson = new Person(level, fightscene, new Vector2(1070, 100), Enemy1, 1000, false, PersonState.waitforrange);
            NewPerson2 = new Person(level, fightscene, new Vector2(1180, 100), Enemy1, 1000, false, PersonState.waitforrange);
            NewPerson3 = new Person(level, fightscene, new Vector2(1250, 100), Enemy1, 1000, false, PersonState.waitforrange);

            fightscene.Persons.Add(NewPerson);
            fightscene.Persons.Add(NewPerson2);
            fightscene.Persons.Add(NewPerson3);

            NewPerson = new Person(level, fightscene, new Vector2(1100, 100), Enemy1, 1000, false, PersonState.waitforrange);
            NewPerson2 = new Person(level, fightscene, new Vector2(1210, 100), Enemy1, 1000, false, PersonState.waitforrange);
            NewPerson3 = new Person(level, fightscene, new Vector2(1130, 100), Enemy1, 1000, false, PersonState.waitforrange);

            fightscene.Persons.Add(NewPerson);
            fightscene.Persons.Add(NewPerson2);
            fightscene.Persons.Add(NewPerson3);







            //Wave1
            fightscene.ProgressList = new int[] { 400, 400, 2000, 2400, 3000 };

                // ProgressList, set just above, holds five values (400, 400, 2000, 2400, 3000),
                // the same in all three methods. EntryPoint 0 puts the four players at fixed
                // points near the left edge. EntryPoint 1 puts them at x 200 to 230 and sets the
                // facing flag. Any other value matches no case and leaves the start fields and
                // facing as they were.
                switch (fightscene.EntryPoint)
                {
                    case 0:
                        //LeftStart
                        fightscene.Player1Start = new Vector2(75, 80);
                        fightscene.Player2Start = new Vector2(70, 100);
                        fightscene.Player3Start = new Vector2(55, 80);
                        fightscene.Player4Start = new Vector2(50, 100);

                        break;
                    case 1:
                        //Rightstart
                        fightscene.Player3Start = new Vector2(200, fightscene.Boundaries[0].y + 20);
                        // Boundaries[0] is read here, so this switch has to stay after the
                        // Boundary code; moved above it, the index would hit an empty list or an
                        // older entry. The y values step from 20 to 50 past Boundaries[0].y, one
                        // per player.
                        fightscene.Player1Start = new Vector2(210, fightscene.Boundaries[0].y + 30);
                        fightscene.Player2Start = new Vector2(220, fightscene.Boundaries[0].y + 40);
                        fightscene.Player4Start = new Vector2(230, fightscene.Boundaries[0].y + 50);
                        // Only this case sets PlayersStartFacingLeft; case 0 leaves the flag
                        // unchanged rather than setting it false.
                        fightscene.PlayersStartFacingLeft = true;
                        break;



                }






           

                

            // StartSwinging runs last, after every layer, pit, object, boundary and person has
            // been added, and each of the three methods ends with this same call.
            fightscene.StartSwinging(20, 1);

            

        }


        //TruckBed
        public void BurgerTruck()
        {
            // Same scene setup as DracogenTruck, apart from a KillsToComplete of 17, a sky image
            // with brown-tinted desert layers, BurgerBoy enemies with three more in the waiting
            // group, and a new PersonManager at the end.
            fightscene.CantContinue = true;

            level.FreeZoom = 4;
            fightscene.ExperienceMultiplier = 1.25f;

            fightscene.Timer1Restart = 1;
            fightscene.Timer1Time = 1;

            fightscene.MaxConversions = 1;


            fightscene.Background_Name = "none";
            // As in DracogenTruck, Backgroundzoom is set here so the Boundary code below scales by
            // 0.75.
            fightscene.Backgroundzoom = .75f;
            fightscene.CameraOffsetY = 0;

            Color Weather = Color.White;

            fightscene.LayerScrollSpeed = 1;
            fightscene.KillsToComplete = 17;

            Color BackImageColor = Color.White;




            level.FreeZoom = 4f;


            float CommonScroll = 179.99997f;
         

            //sky
            BackgroundImage NewBackImage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Construction Site/orangesunset", new Vector2(0, 0),
    new Rectangle(0, -100, 3000, 250),
    new Rectangle(0, 00, 1, 250),
    BackImageColor, 0, new Vector2(0, 0), 1f, SpriteEffects.None, -.9f);
            fightscene.BackgroundImages.Add(NewBackImage);





            //distant ridge
            float constant =1f / 60f;
            // The desert layers use fourth arguments near 9999.9 instead of the 0.94 to 0.97 used
            // in the other two methods. The ridge pair's last argument is 0.4f / constant = 24.
            Layer Layer1 = new Layer(content, "Graphics/Backgrounds/deserthorizon", 0.2f, 9999.94f,
                Color.SaddleBrown, 0, 20, false, 0.4f / constant);
            fightscene.Layers.Add(Layer1);
            Layer1 = new Layer(content, "Graphics/Backgrounds/deserthorizon", 0.2f, 9999.94f,
               Color.SaddleBrown, 1125, 20, false, 0.4f / constant);
            fightscene.Layers.Add(Layer1);



            // The first two pairs are tinted Color.SaddleBrown and the last pair Color.SandyBrown.
            // Weather is not passed to any layer in this method.
            Layer Layer2 = new Layer(content, "Graphics/Backgrounds/desert scroll", 0.25f, 9999.96f,
                Color.SaddleBrown, -535, 55, false, .95f * CommonScroll);
            // .95f * CommonScroll is about 171, just under the last pair's CommonScroll (about
            // 180). The two desert pairs also differ in y argument (55 and 85) and in x (-535 and
            // 590 against -335 and 790), each pair keeping the 1125 gap.
            fightscene.Layers.Add(Layer2);
            Layer2 = new Layer(content, "Graphics/Backgrounds/desert scroll", 0.25f, 9999.96f,
   Color.SaddleBrown, 590, 55, false, .95f * CommonScroll);
            fightscene.Layers.Add(Layer2);


            Layer2 = new Layer(content, "Graphics/Backgrounds/desert scroll", 0.25f, 9999.97f,
               Color.SandyBrown, -335, 85, false, CommonScroll);
            fightscene.Layers.Add(Layer2);
            Layer2 = new Layer(content, "Graphics/Backgrounds/desert scroll", 0.25f, 9999.97f,
   Color.SandyBrown, 790, 85, false, CommonScroll);
            fightscene.Layers.Add(Layer2);



            //pits
            Pit NewPit;

            // The same eight pit positions as DracogenTruck are used, and each pit again goes into
            // both Traps and Pits.
            NewPit = new Pit(level, fightscene, new Vector2(0, 105), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);
            NewPit = new Pit(level, fightscene, new Vector2(0, 19), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);

            NewPit = new Pit(level, fightscene, new Vector2(302, 66), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);
            NewPit = new Pit(level, fightscene, new Vector2(-985, 66), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);

            NewPit = new Pit(level, fightscene, new Vector2(297, 46), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);
            NewPit = new Pit(level, fightscene, new Vector2(292, 30), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);

            NewPit = new Pit(level, fightscene, new Vector2(-980, 43), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);

            NewPit = new Pit(level, fightscene, new Vector2(-978, 30), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);


            fightscene.falldepthline = 100;




            // The object type here is ObjectType.BurgerTruck, at the same (200, 200) point the
            // other methods use.
            fightscene.AddObject(new Vector2(200, 200), (int)ObjectType.BurgerTruck);



            // These boundaries are the same as in DracogenTruck, with the same truncated values at
            // zoom 0.75.
            Boundary BottomLeftBound = new Boundary(0, (int)(0 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(BottomLeftBound);

            Boundary BottomRightBound = new Boundary(0, (int)(500 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(BottomRightBound);
            Boundary LeftBound = new Boundary(0, (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(500 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(LeftBound);
            Boundary RightBound = new Boundary((int)(880 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(RightBound);



            int Enemy1 = (int)PersonType.BurgerBoy;

            // Six BurgerBoy persons start in PersonState.attack, at the same six points
            // DracogenTruck uses for its attacking group.
            Person NewPerson = new Person(level, fightscene, new Vector2(200, 80), Enemy1, 1, false, PersonState.attack);
            Person NewPerson2 = new Person(level, fightscene, new Vector2(230, 90), Enemy1, 1, false, PersonState.attack);
            Person NewPerson3 = new Person(level, fightscene, new Vector2(250, 100), Enemy1, 1, false, PersonState.attack);

            fightscene.Persons.Add(NewPerson);
            fightscene.Persons.Add(NewPerson2);
            fightscene.Persons.Add(NewPerson3);

            NewPerson = new Person(level, fightscene, new Vector2(210, 90), Enemy1, 1, false, PersonState.attack);
            NewPerson2 = new Person(level, fightscene, new Vector2(240, 100), Enemy1, 1, false, PersonState.attack);
            NewPerson3 = new Person(level, fightscene, new Vector2(260, 80), Enemy1, 1, false, PersonState.attack);

            fightscene.Persons.Add(NewPerson);
            fightscene.Persons.Add(NewPerson2);
            fightscene.Persons.Add(NewPerson3);



            // The waiting group here has twelve persons in four groups of three, against nine in
            // DracogenTruck; all are at y 100 between x 1070 and 1250.
            NewPerson = new Person(level, fightscene, new Vector2(1100, 100), Enemy1, 1000, false, PersonState.waitforrange);
            NewPerson2 = new Person(level, fightscene, new Vector2(1150, 100), Enemy1, 1000, false, PersonState.waitforrange);
            NewPerson3 = new Person(level, fightscene, new Vector2(1200, 100), Enemy1, 1000, false, PersonState.waitforrange);


            fightscene.Persons.Add(NewPerson);
            fightscene.Persons.Add(NewPerson2);
            fightscene.Persons.Add(NewPerson3);

            NewPerson = new Person(level, fightscene, new Vector2(1070, 100), Enemy1, 1000, false, PersonState.waitforrange);
            NewPerson2 = new Person(level, fightscene, new Vector2(1180, 100), Enemy1, 1000, false, PersonState.waitforrange);
            NewPerson3 = new Person(level, fightscene, new Vector2(1250, 100), Enemy1, 1000, false, PersonState.waitforrange);

            fightscene.Persons.Add(NewPerson);
            fightscene.Persons.Add(NewPerson2);
            fightscene.Persons.Add(NewPerson3);

            NewPerson = new Person(level, fightscene, new Vector2(1100, 100), Enemy1, 1000, false, PersonState.waitforrange);
            NewPerson2 = new Person(level, fightscene, new Vector2(1210, 100), Enemy1, 1000, false, PersonState.waitforrange);
            NewPerson3 = new Person(level, fightscene, new Vector2(1130, 100), Enemy1, 1000, false, PersonState.waitforrange);

            fightscene.Persons.Add(NewPerson);
            fightscene.Persons.Add(NewPerson2);
            fightscene.Persons.Add(NewPerson3);

            NewPerson = new Person(level, fightscene, new Vector2(1250, 100), Enemy1, 1000, false, PersonState.waitforrange);
            NewPerson2 = new Person(level, fightscene, new Vector2(1230, 100), Enemy1, 1000, false, PersonState.waitforrange);
            NewPerson3 = new Person(level, fightscene, new Vector2(1170, 100), Enemy1, 1000, false, PersonState.waitforrange);

            fightscene.Persons.Add(NewPerson);
            fightscene.Persons.Add(NewPerson2);
            fightscene.Persons.Add(NewPerson3);






            //Wave1
            fightscene.ProgressList = new int[] { 400, 400, 2000, 2400, 3000 };

            // The start points match DracogenTruck for both entry points, and values other than 0
            // and 1 again leave the start fields untouched.
            switch (fightscene.EntryPoint)
            {
                case 0:
                    //LeftStart
                    fightscene.Player1Start = new Vector2(75, 80);
                    fightscene.Player2Start = new Vector2(70, 100);
                    fightscene.Player3Start = new Vector2(55, 80);
                    fightscene.Player4Start = new Vector2(50, 100);

                    break;
                case 1:
                    //Rightstart
                    fightscene.Player3Start = new Vector2(200, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(210, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(220, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(230, fightscene.Boundaries[0].y + 50);
                    fightscene.PlayersStartFacingLeft = true;
                    break;



            }



            


            // A new PersonManager replaces whatever fightscene.personManager held before, and both
            // of its timer flags are switched on. This runs after the persons are added and before
            // StartSwinging; neither of the other two methods in this file does it.
            fightscene.personManager = new PersonManager(level, fightscene);
            fightscene.personManager.chargeTimerActive = true;
            fightscene.personManager.defendTimerActive = true;



            // As in the other methods, StartSwinging comes after all scene content and manager
            // setup.
            fightscene.StartSwinging(20, 1);



        }

        /// <summary>
        /// Builds a scene on the same street and building scenery as DracogenTruck, but with
        /// ExperienceMultiplier 1.75, six pits instead of eight, a Train object and six persons
        /// that all start in waitforrange. It assigns neither KillsToComplete nor MaxConversions,
        /// so both keep any earlier values. As in the other methods, Backgroundzoom is set before
        /// the boundaries and the boundaries are added before the EntryPoint switch.
        /// </summary>
        public void TrainRoof()
        {
            fightscene.CantContinue = true;

            level.FreeZoom = 4;
            fightscene.ExperienceMultiplier = 1.75f;

            fightscene.Timer1Restart = 1;
            fightscene.Timer1Time = 1;

            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 0.75f;
            fightscene.CameraOffsetY = 0;

            Color Weather = Color.White;

            fightscene.LayerScrollSpeed = 1;

            Color BackImageColor = Color.White;


            level.FreeZoom = 4f;

            float CommonScroll = 179.99997f;

            //Background
            BackgroundImage NewBackImage = new BackgroundImage(fightscene, "Graphics/Backgrounds/street scroll", new Vector2(0, 0),
  new Rectangle(0, 150, 500, 50),
  new Rectangle(0, 127, 500, 3),
  BackImageColor, 0, new Vector2(0, 0), 1f, SpriteEffects.None, .97f);
            fightscene.BackgroundImages.Add(NewBackImage);







            //Background Layers 1
            //buildings1
            float constant = 1f / 60f;
            //Layer 1
            Layer Layer1 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", 0.2f, 0.95f,
                BackImageColor, 0, 20, false, 0.8f / constant);
            fightscene.Layers.Add(Layer1);
            //layer 2
            Layer1 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", 0.2f, 0.95f,
               BackImageColor, 1125, 20, false, 0.8f / constant);
            fightscene.Layers.Add(Layer1);


            //buildings2
            //Layer 1
            Layer Layer2 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.25f, 0.96f,
                BackImageColor, 0, 40, false, 0.9f / constant);
            fightscene.Layers.Add(Layer2);
            Layer2 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.25f, 0.96f,
             BackImageColor, 1125, 40, false, 0.9f / constant);
            fightscene.Layers.Add(Layer2);


            Layer1 = new Layer(content, "Graphics/Backgrounds/cliffshorizon", 0.2f, 0.94f,
                 BackImageColor, 0, 0, false, 0.5f / constant);
            fightscene.Layers.Add(Layer1);
            Layer1 = new Layer(content, "Graphics/Backgrounds/cliffshorizon", 0.2f, 0.94f,
                 BackImageColor, 1125, 0, false, 0.5f / constant);
            fightscene.Layers.Add(Layer1);




            // The street pair again takes Weather, the only place Weather is used in this method.
            Layer2 = new Layer(content, "Graphics/Backgrounds/street scroll", 0.25f, 0.97f,
               Weather, -335, 45, false, CommonScroll);
            fightscene.Layers.Add(Layer2);
            Layer2 = new Layer(content, "Graphics/Backgrounds/street scroll", 0.25f, 0.97f,
   Weather, 790, 45, false, CommonScroll);
            fightscene.Layers.Add(Layer2);



            //pits
            Pit NewPit;

            NewPit = new Pit(level, fightscene, new Vector2(0, 105), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);
            NewPit = new Pit(level, fightscene, new Vector2(0, 19), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);

            NewPit = new Pit(level, fightscene, new Vector2(302, 66), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);
            // These pits differ from the other two methods: the left pair sits at x -990 and -985,
            // the middle pair is at y 41 rather than 46 and 43, and there are no pits at y 30.
            NewPit = new Pit(level, fightscene, new Vector2(-990, 66), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);

            NewPit = new Pit(level, fightscene, new Vector2(297, 41), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);
            NewPit = new Pit(level, fightscene, new Vector2(-985, 41), TrapType.pit);
            fightscene.Traps.Add(NewPit);
            fightscene.Pits.Add(NewPit);


            fightscene.falldepthline = 100;




            // The object type is ObjectType.Train, placed at the same (200, 200) point.
            fightscene.AddObject(new Vector2(200, 200), (int)ObjectType.Train);



            Boundary BottomLeftBound = new Boundary(0, (int)(0 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(BottomLeftBound);

            Boundary BottomRightBound = new Boundary(0, (int)(500 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(BottomRightBound);
            Boundary LeftBound = new Boundary(0, (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(500 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(LeftBound);
            Boundary RightBound = new Boundary((int)(880 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(RightBound);



            int Enemy1 = (int)PersonType.Bates;

            // All six persons use fifth argument 1 and PersonState.waitforrange, at the same six
            // points where the other methods place their attacking group; none starts in attack.
            Person NewPerson = new Person(level, fightscene, new Vector2(200, 80), Enemy1, 1, false, PersonState.waitforrange);
            Person NewPerson2 = new Person(level, fightscene, new Vector2(230, 90), Enemy1, 1, false, PersonState.waitforrange);
            Person NewPerson3 = new Person(level, fightscene, new Vector2(250, 100), Enemy1, 1, false, PersonState.waitforrange);

            fightscene.Persons.Add(NewPerson);
            fightscene.Persons.Add(NewPerson2);
            fightscene.Persons.Add(NewPerson3);

            NewPerson = new Person(level, fightscene, new Vector2(210, 90), Enemy1, 1, false, PersonState.waitforrange);
            NewPerson2 = new Person(level, fightscene, new Vector2(240, 100), Enemy1, 1, false, PersonState.waitforrange);
            // The sixth person is PersonType.ReapManager, cast inline to an int, while the other
            // five use Enemy1.
            NewPerson3 = new Person(level, fightscene, new Vector2(260, 80), (int)PersonType.ReapManager, 1, false, PersonState.waitforrange);

            fightscene.Persons.Add(NewPerson);
            fightscene.Persons.Add(NewPerson2);
            fightscene.Persons.Add(NewPerson3);













            //Wave1
            fightscene.ProgressList = new int[] { 400, 400, 2000, 2400, 3000 };

            switch (fightscene.EntryPoint)
            {
                // The left starts here differ from the other methods: x runs from 30 to 60 and y
                // from 70 to 80, with Player3 furthest along x and Player4 least.
                case 0:
                    //LeftStart
                    fightscene.Player3Start = new Vector2(60, 70);
                    fightscene.Player1Start = new Vector2(50, 80);
                    fightscene.Player2Start = new Vector2(40, 70);
                    fightscene.Player4Start = new Vector2(30, 80);

                    break;
                case 1:
                    //Rightstart
                    fightscene.Player3Start = new Vector2(200, fightscene.Boundaries[0].y + 20);
                    // This case still depends on Boundaries[0] from the Boundary code above, so
                    // the switch has to stay after it.
                    fightscene.Player1Start = new Vector2(210, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(220, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(230, fightscene.Boundaries[0].y + 50);
                    fightscene.PlayersStartFacingLeft = true;
                    break;



            }











            // StartSwinging again runs last, once the scene holds all its layers, pits, object,
            // boundaries and persons.
            fightscene.StartSwinging(20, 1);



        }
    }
}
