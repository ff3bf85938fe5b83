/*
 * Shows one in-game tutorial panel chosen by an integer case. The constructor sizes the box and
 * sets its page count and timing. Update drives a slide-in, hold and slide-out cycle, and Draw
 * paints the box with the text and button prompts for the current case and page. The owner builds
 * the panel, sets IsActive to true, then calls Update and Draw every frame; both do nothing while
 * IsActive is false. Pages advance when the per-page countdown runs out or when
 * UserMovesToNextPhase is called, and ForceOffscreen starts the exit early. All methods share the
 * show state, current X, page number and countdown.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    /// <summary>
    /// Instances start inactive and parked off-screen to the left, and nothing in the class turns
    /// IsActive on, so the owner decides when the slide-in begins. Positions are screen pixels. The
    /// drawing math treats the box's left 100 pixels as room for the head icon and the rest as the
    /// text column.
    /// </summary>
    class TutorialOverlayObject
    {
        //Members and Properties

        private bool destroy;
        public bool Destroy
        {
            get { return destroy; }
            set { destroy = value; }
        }

        private bool isActive;
        /// <summary>
        /// Gate for both Update and Draw: while it is false neither method changes state or draws.
        /// The constructor clears it, and Update clears it again once the slide-out has carried the
        /// box fully past the left edge, so a panel that has exited stays hidden until its owner
        /// sets it true again.
        /// </summary>
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        ContentManager content;
        /// <summary>
        /// Selects both the size and page count set in the constructor and the text drawn in Draw.
        /// Values 0 through 29 are handled. Any other value falls to the default branches, which
        /// leave a 400 by 130 unlocked box with one page that shows only the backdrop and head
        /// icon.
        /// </summary>
        int tutorialCase;

        /// <summary>
        /// Milliseconds left in the current blink step of the locked-panel indicator. It starts at
        /// 600 with the indicator shown, which gives a cycle of 600 ms visible then 300 ms hidden,
        /// repeated while the panel is locked and in the showing state.
        /// </summary>
        float flashingtutorialtimer = 600;
        bool flashingtutorialshow = true;

        /// <summary>
        /// Seconds remaining for the current page. The constructor copies the caller's value here
        /// for page one. Update counts it down only while the panel is showing, unpaused and
        /// unlocked, and each page change reloads it from phaseDisplayTimeInSeconds.
        /// UserMovesToNextPhase sets it to 0 on the last page to trigger the exit.
        /// </summary>
        float DisplayTimeInSeconds = 5;

        /// <summary>
        /// Panel size in pixels. These defaults apply to any case that does not override them.
        /// Locked cases add 30 or 35 to the height, so case 1, for example, ends up 520 wide and
        /// 160 tall, while unlocked cases keep the 130 height.
        /// </summary>
        int BoxWidth = 400;
        int BoxHeight = 130;

        /// <summary>
        /// Chooses between two layouts in Draw. When true, prompts are drawn through
        /// Global.KeyBindings as keyboard key graphics placed beside the text; when false, gamepad
        /// button images are drawn inline. The constructor also reads it when picking the heights
        /// of cases 0 and 1.
        /// </summary>
        bool KeyBoardOnly = false;

        /// <summary>
        /// Marks a panel that waits for the player. It is centred horizontally, its countdown is
        /// frozen so pages advance only through UserMovesToNextPhase or ForceOffscreen, its
        /// backdrop is drawn more opaque, and a blinking indicator appears near its lower right
        /// corner while it is showing. Cases 0 to 4 and 24 set it.
        /// </summary>
        bool tutorialIsLocked;

        /// <summary>
        /// Lifecycle of the panel. In coming it slides right from off-screen to its target X, in
        /// showing it holds still while the pages play, and in going it slides left until it is
        /// off-screen, at which point Update deactivates it.
        /// </summary>
        enum showstate
        {
            coming,
            showing,
            going,
        }

        /// <summary>
        /// Target top-left corner where the panel rests while showing. Its Y always comes from the
        /// caller. Its X is the caller's value for unlocked panels and is recomputed to centre the
        /// box for locked ones.
        /// </summary>
        Vector2 UpperLeftPosition;
        /// <summary>
        /// Off-screen starting corner. X is minus the box width, so the right edge sits at 0, and Y
        /// matches the target, so the slide is purely horizontal.
        /// </summary>
        Vector2 StartUpperLeftPosition;
        /// <summary>
        /// Position that Draw actually uses. Update moves only its X, by 2 pixels per elapsed
        /// millisecond, during the coming and going states.
        /// </summary>
        Vector2 CurrentUpperLeftPosition;
        showstate ShowState;
        /// <summary>
        /// Guards a one-shot sound effect. The constructor clears it, and Update sets it the first
        /// time it finds toosound non-null, before calling Play. The effect is therefore attempted
        /// at most once per panel, even if Play throws.
        /// </summary>
        bool soundhasplayed=true;
        bool destroythisinternally = true;

        /// <summary>
        /// Optional sound, played with the volume, pitch and pan stored beside it through
        /// SoundEffect.Play. XNA expects volume from 0 to 1 and pitch and pan from -1 to 1. Update
        /// plays it only while it is non-null.
        /// </summary>
        SoundEffect toosound;
        float toovol;
        float toopitch;
        float toopan;

        /// <summary>
        /// One-based index of the text page being shown; Draw switches on it inside each case. It
        /// runs from 1 up to totalphases, and both Update and UserMovesToNextPhase stop
        /// incrementing it once it equals totalphases.
        /// </summary>
        int phase=1;
        int totalphases = 1;
        /// <summary>
        /// Seconds given to every page after the first. It starts as the caller's display time, and
        /// only case 0 overrides it, to 6.
        /// </summary>
        float phaseDisplayTimeInSeconds = 5;

        /// <summary>
        /// Builds the panel for one tutorial case. upperleftposition supplies the resting Y, and
        /// also the X for unlocked cases; tutorialcase picks the content; displaytimeinseconds sets
        /// how long each page lasts on unlocked panels. The switch fills in width, page count and
        /// locking per case. The target and start positions are derived afterwards from the final
        /// width, so the switch must run first.
        /// </summary>
        public TutorialOverlayObject(Vector2 upperleftposition, int tutorialcase, float displaytimeinseconds)
        {
            KeyBoardOnly = false;
                
            tutorialCase = tutorialcase;

            destroy = false;
            isActive = false;
            soundhasplayed = false;
            UpperLeftPosition = upperleftposition;

            // The first page's time and every later page's time both start from the caller's
            // value; the switch below may replace only the later one.
            DisplayTimeInSeconds = displaytimeinseconds;
            phaseDisplayTimeInSeconds = displaytimeinseconds;

            // Per-case layout table. Each branch sets totalphases, which must match the number of
            // pages Draw knows for that case, and a width that fits the longest text row. Locked
            // branches also add 30 or 35 pixels of height. The blinking indicator is drawn 30
            // pixels above the bottom edge, so in a 160-tall box it sits at offset 130, below the
            // last text row at 90.
            switch (tutorialCase)
            {
                case 0: //BASICS TITLE
                    // Case 0 is the only case that changes the per-page time, setting it to 6
                    // seconds; the first page still uses the caller's value.
                    totalphases = 2;
                    phaseDisplayTimeInSeconds = 6;
                    BoxWidth = 400;

                    // With KeyBoardOnly false, as assigned above, this block is passed over and
                    // the height becomes 130 + 35 = 165. With it true the height would be 150 + 35
                    // = 185.
                    if (KeyBoardOnly)
                    {
                        BoxHeight = 150;
                    }

                    tutorialIsLocked = true;
                    BoxHeight = BoxHeight + 35;

                    break;
                case 1: //SPECIAL ATTACKS
                    totalphases = 4;
                    BoxWidth = 520;

                    // With KeyBoardOnly true the height becomes 165 + 30 = 195; otherwise it is
                    // 130 + 30 = 160. The width is 520 either way.
                    if (KeyBoardOnly)
                    {
                        BoxHeight = 130 + 35;
                        BoxWidth = 520;
                    }

                    tutorialIsLocked = true;
                    BoxHeight = BoxHeight + 30;
                    break;
                case 2: //COMBO MOVES
                    totalphases = 2;
                    BoxWidth = 420;
                    tutorialIsLocked = true;
                    BoxHeight = BoxHeight + 30;
                    break;
                case 3: //ROLL AND ESCAPE
                      totalphases = 4;
                      BoxWidth = 480;

                    tutorialIsLocked = true;
                    BoxHeight = BoxHeight + 30;
                    break;
                case 4: //USE OBJECTS AND WEAPONS
                      totalphases = 5;
                      BoxWidth = 400;

                    tutorialIsLocked = true;
                    BoxHeight = BoxHeight + 30;
                    break;
                // From here on every case except 24 is unlocked. These cases keep the 130 height,
                // use the caller's X and time out by themselves.
                case 5: //RIDE MOTOR BIKE
                    totalphases = 2;
                    BoxWidth = 400;

                    break;
                case 6: //POISON GAS
                    totalphases = 1;
                    BoxWidth = 425;
                    break;

                case 7: //CULT KEY
                    totalphases = 1;
                    BoxWidth = 440;
                    break;
                case 8: //CULT OF DEATH LOCKED DOOR
                    totalphases = 1;
                    BoxWidth = 465;
                    break;
                case 9: //CULT OF DEATH LOCKED DOOR WITH KEY
                    totalphases = 1;
                    BoxWidth = 510;
                    break;
                case 10: //RESCUE MISS FIST PUNCHRE NEED 4
                    totalphases = 1;
                    BoxWidth = 475;
                    break;
                case 11: //RESCUE MISS FIST PUNCHRE NEED 8
                    totalphases = 1;
                    BoxWidth = 475;
                    break;
                case 12: //RIOT POLICE
                    totalphases = 1;
                    BoxWidth = 450;
                    break;
                case 13: //GALAXY BOSS
                    totalphases = 1;
                    BoxWidth = 480;
                    break;
                case 14: //MISS FIST PUNCHER CONTEST TEXT
                    totalphases = 1;
                    BoxWidth = 475;
                    break;
                case 15: //NINJA PUNCH HIDDEN LEVEL
                    totalphases = 3;
                    BoxWidth = 420;
                    break;
                case 16: //LEVELS AND PERK POINTS
                    totalphases = 4;
                    BoxWidth = 475;
                    break;
                case 17: //LOCKED DOOR ENTER KEY
                    totalphases = 1;
                    BoxWidth = 450;
                    break;
                case 18: //KONY 2012 BOSS
                    totalphases = 2;
                    BoxWidth = 400;
                    break;
                case 19: //COPS MONSTER ANTIDOTE
                    totalphases = 1;
                    BoxWidth = 475;
                    break;
                case 20: //Hospital Keys
                    totalphases = 1;
                    BoxWidth = 475;
                    break;
                case 21: //Old Lady with purse
                    totalphases = 1;
                    BoxWidth = 460;
                    break;
                case 22: //Cemetery keys
                    totalphases = 3;
                    BoxWidth = 410;
                    break;
                case 23: //Attack the Helicopter
                    totalphases = 1;
                    BoxWidth = 410;
                    break;
                // Case 24 is the only locked case after 4. Like the other locked cases it gains 30
                // pixels of height and is centred below.
                case 24: //Rage mode
                    totalphases = 2;
                    BoxWidth = 490;
                    tutorialIsLocked = true;
                    BoxHeight = BoxHeight + 30;
                    break;
                case 25: //SELF DESTRUCT
                    totalphases = 1;
                    BoxWidth = 490;
                    break;
                case 26: //POPCORN HIJACKERS
                    totalphases = 1;
                    BoxWidth = 440;
                    break;

                case 27: //BOMBS
                    totalphases = 1;
                    BoxWidth = 460;
                    break;

                case 28: //FIRE
                    totalphases = 1;
                    BoxWidth = 460;
                    break;

                case 29: //Test of skill
                    totalphases = 1;
                    BoxWidth = 460;
                    break;
                // Unknown cases keep the field defaults: one page, 400 by 130, unlocked.
                default:
                    break;
            }

            // Centres locked panels within a 1280-pixel span. For case 0 with width 400: 640 - 200
            // = 440, so the box covers 440 to 840. Integer division applies, so an odd width has
            // its half rounded down before the subtraction.
            if (tutorialIsLocked)
            {
                UpperLeftPosition.X = (1280 / 2) - (BoxWidth / 2);
            }

            // Puts the panel's right edge exactly at X = 0 so that it starts hidden; for width 520
            // the start X is -520.
            StartUpperLeftPosition.X = (-1 * BoxWidth);
            StartUpperLeftPosition.Y = UpperLeftPosition.Y;

            // Draw and Update read CurrentUpperLeftPosition, so it starts at the hidden corner
            // with the state at coming. The first activation therefore begins with the slide-in.
            CurrentUpperLeftPosition = StartUpperLeftPosition;
            ShowState = showstate.coming;

            LoadContent();
        }

        public void LoadContent()
        {
            

        }

        /// <summary>
        /// Advances the panel on player input, and is the only way a locked panel moves between
        /// pages. Before the last page it moves to the next one, plays the ready sound at a quarter
        /// of the effects volume and restarts the countdown from phaseDisplayTimeInSeconds. On the
        /// last page it plays the sound and zeroes the countdown, and the next Update sees the zero
        /// and starts the slide-out. For case 1, with 4 pages, four calls step 1 to 2 to 3 to 4,
        /// and a fifth call ends it.
        /// </summary>
        public void UserMovesToNextPhase()
        {

            // Calls made during the slide-in or slide-out change nothing and play no sound.
            if (ShowState != showstate.showing)
            {
                return;
            }
            // Reaching the last page here ends the panel rather than wrapping around, so phase
            // never exceeds totalphases.
            if (phase == totalphases)
            {
                if (ShowState == showstate.showing)
                {
                    Global.ScreenManager.PlaySound(Global.ScreenManager.ReadySound2, 0.25F * Global.SoundEffectsVolume);
                }
                // A zero is used instead of changing the state directly. Update's showing branch
                // checks for a value of 0 or less even while the countdown is frozen for locked
                // panels, so the exit starts on the next Update.
                DisplayTimeInSeconds = 0; //end the tutorial
                return;
            }
            phase++;
            Global.ScreenManager.PlaySound(Global.ScreenManager.ReadySound2, 0.25F * Global.SoundEffectsVolume);
            // Resetting the countdown gives an unlocked panel a full page duration for the new
            // page, instead of carrying over whatever was left of the old one.
            DisplayTimeInSeconds = phaseDisplayTimeInSeconds;
        }

        /// <summary>
        /// Advances the panel's state machine by one frame. Movement and the countdown use
        /// ElapsedGameTime.Milliseconds, the millisecond component of the frame's TimeSpan, so a
        /// typical 16 ms frame moves the panel 32 pixels and takes 0.016 s off the countdown. After
        /// the state step it tries the one-shot sound and, for locked panels in the showing state,
        /// advances the blink timer.
        /// </summary>
        public void Update(GameTime gameTime)
        {
            
            if (!IsActive)
            {
                return;
            }
            
            // Slide-in moves 2 pixels per millisecond toward the target. Case 1 travels from -520
            // to 380, which is 900 pixels and takes 450 ms of unpaused time.
            if (ShowState == showstate.coming)
            {
                // The pause menu freezes movement but not the arrival check below, so a paused
                // panel simply keeps its place.
                if (!Global.ScreenManager.PauseMenuShowing)
                    CurrentUpperLeftPosition.X += 2 * gameTime.ElapsedGameTime.Milliseconds;

                // Snaps to the target on arrival because a frame's step can overshoot: a 32-pixel
                // step from 370 toward 380 would otherwise end at 402. The countdown starts only
                // after this, since it runs only in the showing state.
                if (CurrentUpperLeftPosition.X >= UpperLeftPosition.X)
                {
                    CurrentUpperLeftPosition.X = UpperLeftPosition.X;
                    ShowState = showstate.showing;

                    
                }
            }
            else if (ShowState == showstate.going)
            {
                // Slide-out moves left at the same 2 pixels per millisecond and is also frozen
                // while the pause menu shows.
                if (!Global.ScreenManager.PauseMenuShowing)
                    CurrentUpperLeftPosition.X -= 2 * gameTime.ElapsedGameTime.Milliseconds;

                // Once the right edge reaches X = 0 or beyond, the panel is deactivated and the
                // state is set back to showing. X is left wherever the last step put it.
                if (CurrentUpperLeftPosition.X <= (-1 * BoxWidth))
                {
                    ShowState = showstate.showing;
                    isActive = false;
                }
            }
            else
            {
                // In the showing state the countdown runs only when the pause menu is hidden and
                // the panel is unlocked. Dividing by 1000F keeps the fraction: 16 ms removes 0.016
                // s, so a 5-second page lasts about 313 such frames.
                if (!Global.ScreenManager.PauseMenuShowing && !tutorialIsLocked)
                    DisplayTimeInSeconds -= gameTime.ElapsedGameTime.Milliseconds / 1000F;

                // This check runs on every showing frame, frozen or not, so a zero set by
                // UserMovesToNextPhase is acted on here. A display time of 0 or less makes any
                // panel, locked or not, step one page per frame after arrival, because each reload
                // uses that same value. Only case 0, which reloads with 6, stops on its second
                // page.
                if (DisplayTimeInSeconds <= 0)
                {
                    // When the countdown expires on the last page, the slide-out starts; on an
                    // earlier page, the panel moves to the next page with a fresh
                    // phaseDisplayTimeInSeconds. Example: an unlocked case 16, which has 4 pages,
                    // built with 8 seconds shows each page for 8 unpaused seconds, 32 seconds in
                    // all, before sliding out.
                    if (phase == totalphases)
                    {
                        ShowState = showstate.going;
                    }
                    else
                    {
                        // Update moves at most one page per call, so each page is current for at
                        // least one frame.
                        phase++;
                        DisplayTimeInSeconds = phaseDisplayTimeInSeconds;
                    }
                }
            }

            // Attempts the optional sound once, on the first active Update that finds it set,
            // whatever the state. The flag is set before Play, and any exception from Play is
            // swallowed, so a failing sound neither stops the panel nor is retried.
            if (!soundhasplayed && toosound != null)
            {
                soundhasplayed = true;
                try
                {
                    toosound.Play(toovol, toopitch, toopan);
                }
                catch (Exception)
                {

                }
            }
            // Blink timer for the locked-panel indicator, which Draw shows only while
            // flashingtutorialshow is true. It counts down in milliseconds only when the panel is
            // locked and showing. This path does not check the pause menu, so the blink keeps
            // running while paused.
            if (tutorialIsLocked && ShowState == showstate.showing)
            {
                flashingtutorialtimer = flashingtutorialtimer - gameTime.ElapsedGameTime.Milliseconds;
                // On expiry it flips visibility and loads the length of the next step: 300 ms
                // hidden after a visible step, 600 ms visible after a hidden one. Any leftover
                // negative time is discarded, so each step lasts at least its nominal length,
                // rounded up to a whole frame.
                if (flashingtutorialtimer <= 0)
                {
                    if (flashingtutorialshow)
                    {
                        flashingtutorialshow = false;
                        flashingtutorialtimer = 300;
                    }
                    else
                    {
                        flashingtutorialshow = true;
                        flashingtutorialtimer = 600;
                    }
                }

            }

        }

        /// <summary>
        /// Paints the panel at CurrentUpperLeftPosition, so it follows the slide animation. It
        /// draws a grey shadow, a black backdrop, a head icon at the left, the blinking indicator
        /// for locked panels, then the text and prompts of the current case and page. Text is
        /// centred in the column to the right of the icon, whose centre X is boxLeft + 96 +
        /// (BoxWidth - 100) / 2. Gamepad rows sit at boxTop + 20, 55 and 90, while some keyboard
        /// pages use lower rows. It reads state only and changes nothing.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            if (!IsActive)
            {
                return;
            }

            // Cast to int because Rectangle takes integer coordinates; every later position is an
            // offset from these two values.
            int boxLeft = (int)(CurrentUpperLeftPosition.X);
            int boxTop = (int)(CurrentUpperLeftPosition.Y);

            // Multiplying an XNA Color by these floats scales all four channels, so they act as
            // opacity with premultiplied alpha. Text and icons use 0.75 throughout.
            float textopacity = 0.75F;
            float boxopacity = 0.4F;
            float boxopacity2 = 0.6F;

            // Locked panels get a more solid backdrop: 0.6 and 0.8 instead of 0.4 and 0.6.
            if (tutorialIsLocked)
            {
                boxopacity = 0.6F;
                boxopacity2 = 0.8F;
            }

            // Shadow: a rectangle of the same size, 4 pixels up and left of the box. The black
            // backdrop drawn next covers most of it, leaving a 4-pixel grey band along the top and
            // left edges. The 1-by-1 source region stretches one texel of PixelSheet across the
            // whole rectangle.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(boxLeft - 4, boxTop - 4, BoxWidth, BoxHeight), new Rectangle(1, 0, 1, 1), Color.Gray * boxopacity);

            // Backdrop at the true box position, drawn after the shadow so that it lies over it.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(boxLeft, boxTop, BoxWidth, BoxHeight), new Rectangle(1, 0, 1, 1), Color.Black * boxopacity2);

            // Head icon scaled 2x from a 46 by 42 source region to 92 by 84. It sits 4 pixels in
            // from the left and is centred vertically, nudged 2 pixels up: for a 165-tall box, 165
            // / 2 - 44 = 38, so it spans boxTop + 38 to 122. The text-centring formula starts its
            // column at boxLeft + 96, just past the icon.
            spriteBatch.Draw(Global.ScreenManager.HUDHeadIcons, new Rectangle(boxLeft + 4, boxTop + BoxHeight / 2 - 42 - 2, 92, 84), new Rectangle(84, 148, 46, 42), Color.White * textopacity);

            // The indicator appears only once the panel has settled, and only on the visible half
            // of the blink cycle.
            if (ShowState == showstate.showing)
            {
                if (flashingtutorialshow)
                {
                    if (tutorialIsLocked)
                    {
                        // Indicator drawn at 2x from a 13 by 7 source region, tinted yellow, 60
                        // pixels in from the right edge and 30 up from the bottom. For case 0 at
                        // rest (X 440, width 400, height 165) it spans X 780 to 806 and starts at
                        // boxTop + 135.
                        spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Rectangle(boxLeft + (BoxWidth - 100) + 40, boxTop + BoxHeight - 30, 26, 14), new Rectangle(416, 896, 13, 7), Color.Yellow * textopacity);
                    }
                }
            }
            // Scratch values for the inline layouts. kx is the running left X of a row that mixes
            // text and prompts, kxend is the X just after a piece of text where a button image
            // goes, and the three strings hold a page's rows. In gamepad rows they often hold the
            // row's text with the prompt removed, such as "BY HOLDINGAND", so that measuring them
            // gives the text width of the whole row for centring.
            int ky=0;
            int kx=0;
            int kxend = 0;
            string displaystring1="";
            string displaystring2 = "";
            string displaystring3 = "";

            // Top-left corner passed to DisplayAsKeyboardKey. Its Y is set 10 or 15 pixels above
            // the matching text row, for example key at 40 for a row at 55.
            Vector2 displaykeyPos = new Vector2(0, 0);

            // One branch per tutorial case, matching the constructor's table, and within a branch
            // the page number selects what is drawn. Pages without inline prompts draw three
            // centred rows. Pages with prompts build each mixed row from left to right, starting
            // from a centred X.
            switch (tutorialCase)
            {
                // Case 0 has two pages: a three-row introduction, then a control map.
                case 0: 
                    if (phase == 1)
                    {
                        displaystring1 = "LEARN THE BASICS";
                        displaystring2 = "OF FIST PUNCHER";
                        displaystring3 = "TO FIGHT ENEMIES";

                        // The keyboard layout moves the three rows down 5 pixels and spreads them
                        // 40 apart (25, 65, 105), where the gamepad layout spaces them 35 apart
                        // from 20.
                        if (KeyBoardOnly)
                        {
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 25), Color.Yellow * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2, boxTop + 65), Color.Yellow * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 105), Color.Yellow * textopacity);
                        }
                        else
                        {
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 20), Color.Yellow * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2, boxTop + 55), Color.Yellow * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);
                        }
                    }
                    else if (phase == 2)
                    {
                        // Keyboard control map: four labels in a column at boxLeft + 100, each
                        // with its key at the X just past the width of "SPECIAL: ", the longest
                        // label, so all four keys line up in one column. Each key's Y is 15 or 16
                        // pixels above its label row, for rows at 20, 55, 90 and 125.
                        if (KeyBoardOnly)
                        {
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "PUNCH: ", new Vector2(boxLeft + 100, boxTop + 20), Color.Yellow * textopacity);

                            displaykeyPos.X = boxLeft + 100 + Global.ScreenManager.SmallFont.MeasureString("SPECIAL: ").X;
                            displaykeyPos.Y = boxTop + 4;

                            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEPUNCHString(), spriteBatch, displaykeyPos, 1F); 
                            
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "SPECIAL: ", new Vector2(boxLeft + 100, boxTop + 55), Color.Yellow * textopacity);

                            displaykeyPos.X = boxLeft + 100 + Global.ScreenManager.SmallFont.MeasureString("SPECIAL: ").X;
                            displaykeyPos.Y = boxTop + 40;

                            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLESPECIALString(), spriteBatch, displaykeyPos, 1F);
                            
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "GRAB: ", new Vector2(boxLeft + 100, boxTop + 90), Color.Yellow * textopacity);

                            displaykeyPos.X = boxLeft + 100 + Global.ScreenManager.SmallFont.MeasureString("SPECIAL: ").X;
                            displaykeyPos.Y = boxTop + 75;

                            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEGRABString(), spriteBatch, displaykeyPos, 1F);
                            
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "JUMP: ", new Vector2(boxLeft + 100, boxTop + 125), Color.Yellow * textopacity);

                            displaykeyPos.X = boxLeft + 100 + Global.ScreenManager.SmallFont.MeasureString("SPECIAL: ").X;
                            displaykeyPos.Y = boxTop + 110;

                            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEJUMPString(), spriteBatch, displaykeyPos, 1F); 

                        }
                        else
                        {
                            // Gamepad control map laid out as a diamond around a reference point
                            // at boxLeft + 246, boxTop + 62: the Y image above it, A below, X to
                            // the left and B to the right, each 30 by 30 from a 20 by 20 source.
                            // Labels sit outside the diamond. Those on the left are right-aligned
                            // by subtracting their measured width, and those on the right start 5
                            // pixels past their image.
                            Vector2 keyReference = new Vector2((int)(boxLeft + 100 + 146), (int)(boxTop + 62));
                            spriteBatch.Draw(Global.ScreenManager.YButtonImage, new Rectangle((int)keyReference.X, (int)keyReference.Y - 35, 30, 30), new Rectangle(0, 0, 20, 20), Color.White * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "KICK", new Vector2((int)keyReference.X - 5 - Global.ScreenManager.SmallFont.MeasureString("KICK").X, (int)(keyReference.Y - 35)), Color.Yellow * textopacity);

                            spriteBatch.Draw(Global.ScreenManager.AButtonImage, new Rectangle((int)keyReference.X, (int)keyReference.Y + 15, 30, 30), new Rectangle(0, 0, 20, 20), Color.White * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "JUMP", new Vector2((int)keyReference.X + 30 + 5, (int)(keyReference.Y + 30)), Color.Yellow * textopacity);

                            spriteBatch.Draw(Global.ScreenManager.XButtonImage, new Rectangle((int)keyReference.X - 35, (int)keyReference.Y - 10, 30, 30), new Rectangle(0, 0, 20, 20), Color.White * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "PUNCH", new Vector2((int)keyReference.X - 35 - 5 - Global.ScreenManager.SmallFont.MeasureString("PUNCH").X, (int)(keyReference.Y)), Color.Yellow * textopacity);

                            spriteBatch.Draw(Global.ScreenManager.BButtonImage, new Rectangle((int)keyReference.X + 35, (int)keyReference.Y - 10, 30, 30), new Rectangle(0, 0, 20, 20), Color.White * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "GRAB", new Vector2((int)keyReference.X + 35 + 30 + 5, (int)(keyReference.Y)), Color.Yellow * textopacity);
                        }
                    }
                    break;
                // Case 1 has four pages; only the first carries inline prompts.
                case 1:
                    if (phase == 1)
                    {
                        displaystring1 = "PERFORM SPECIAL ATTACKS";
                        displaystring2 = "BY PRESSING";
                        displaystring3 = "OR";
                        if (KeyBoardOnly)
                        {
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 30), Color.Yellow * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2, boxTop + 70), Color.Yellow * textopacity);


                            // Keyboard row three reads key, key, OR, key. Its start X is the
                            // centre minus half of "OR", minus half of each of the three key
                            // widths, minus 8 more, about half of the three 5-pixel gaps. The keys
                            // and "OR" are then placed from left to right.
                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2 - (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLESPECIALString()) / 2) - (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLESPECIAL2String()) / 2) - (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLESPECIAL3String()) / 2) - 8);

                            displaykeyPos.X = kx;
                            displaykeyPos.Y = boxTop + 110;
                            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLESPECIALString(), spriteBatch, displaykeyPos, 1F); 
                            // Each step adds the width of the item just drawn plus a 5-pixel gap.
                            // "OR" is drawn 5 pixels lower than the keys' Y (115 against 110).
                            displaykeyPos.X = displaykeyPos.X + Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLESPECIALString()) + 5;
                            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLESPECIAL2String(), spriteBatch, displaykeyPos, 1F); 
                            displaykeyPos.X = displaykeyPos.X + Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLESPECIAL2String()) + 5;
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(displaykeyPos.X, boxTop + 115), Color.Yellow * textopacity);
                            displaykeyPos.X = displaykeyPos.X + Global.ScreenManager.SmallFont.MeasureString(displaystring3).X + 5;
                            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLESPECIAL3String(), spriteBatch, displaykeyPos, 1F); 
                        }
                        else
                        {
                            // The gamepad version of page one draws its rows in pieces. Row two is
                            // "BY HOLDING", the RT image, then "AND"; row three is "PRESSING
                            // EITHER", the X and Y images, "OR", then the B image. The joined
                            // strings set here are measured only to centre those rows.
                            displaystring1 = "PERFORM SPECIAL ATTACKS";
                            displaystring2 = "BY HOLDINGAND";
                            displaystring3 = "PRESSING EITHEROR";
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 20), Color.Yellow * textopacity);
                        
                            // Row two starts at the centre minus half the joined text width, minus
                            // 15 for half of its one 30-pixel image, minus 3 more. kxend marks
                            // where the image goes, 5 pixels after "BY HOLDING", and "AND" follows
                            // 35 pixels later, the image width plus a 5-pixel gap. The image's Y
                            // is 10 pixels above the text row (45 against 55).
                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2 - 15 - 3);
                            kxend = kx + (int)Global.ScreenManager.SmallFont.MeasureString("BY HOLDING").X + 5;

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "BY HOLDING", new Vector2(kx, boxTop + 55), Color.Yellow * textopacity);
                            spriteBatch.Draw(Global.ScreenManager.RTButtonImage, new Rectangle(kxend, boxTop + 45, 30, 30), new Rectangle(0, 0, 20, 20), Color.White * textopacity);

                            kx = (int)(kxend + 35);

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "AND", new Vector2(kx, boxTop + 55), Color.Yellow * textopacity);

                            // Row three has three images, 90 pixels together, so its start
                            // subtracts 45 for half of them, plus 10 more. From there each image
                            // advances kx by 35, 30 wide plus a 5-pixel gap.
                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2 - 45 - 10);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "PRESSING EITHER", new Vector2(kx, boxTop + 90), Color.Yellow * textopacity);

                            kx = kx + (int)Global.ScreenManager.SmallFont.MeasureString("PRESSING EITHER").X + 5;

                            spriteBatch.Draw(Global.ScreenManager.XButtonImage, new Rectangle(kx, boxTop + 85, 30, 30), new Rectangle(0, 0, 20, 20), Color.White * textopacity);
                            kx = kx + 35;

                            spriteBatch.Draw(Global.ScreenManager.YButtonImage, new Rectangle(kx, boxTop + 85, 30, 30), new Rectangle(0, 0, 20, 20), Color.White * textopacity);

                            kx = kx + 35;

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "OR", new Vector2(kx, boxTop + 95), Color.Yellow * textopacity);

                            // kx moves past "OR" in two steps, its measured width and then the
                            // 5-pixel gap, before the B image is drawn.
                            kx = kx + (int)Global.ScreenManager.SmallFont.MeasureString("OR").X;

                            kx = kx + 5;

                            spriteBatch.Draw(Global.ScreenManager.BButtonImage, new Rectangle(kx, boxTop + 85, 30, 30), new Rectangle(0, 0, 20, 20), Color.White * textopacity);
                        }
                    }
                    else if (phase == 2)
                    {
                        // Pages two to four are plain three-row text. The keyboard layout uses
                        // rows at 30, 70 and 110, and the gamepad layout uses 20, 55 and 90.
                        displaystring1 = "SPECIAL ATTACKS DRAIN";
                        displaystring2 = "ENERGY FROM THE";
                        displaystring3 = "MIDDLE SPECIAL METER";
                        if (KeyBoardOnly)
                        {
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 30), Color.Yellow * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2, boxTop + 70), Color.Yellow * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 110), Color.Yellow * textopacity);
                        }
                        else
                        {
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 20), Color.Yellow * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2, boxTop + 55), Color.Yellow * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);
                        }
                    }
                    else if (phase == 3)
                    {

                        displaystring1 = "SPECIAL ENERGY RECOVERS";
                        displaystring2 = "SLOWLY OVER TIME OR BY";
                        displaystring3 = "COLLECTING CERTAIN ITEMS";
                        if (KeyBoardOnly)
                        {
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 30), Color.Yellow * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2, boxTop + 70), Color.Yellow * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 110), Color.Yellow * textopacity);
                        }
                        else
                        {

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 20), Color.Yellow * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2, boxTop + 55), Color.Yellow * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);
                        }
                    }
                    else if (phase == 4)
                    {

                        displaystring1 = "SPEED UP SPECIAL ENERGY";
                        displaystring2 = "RESTORATION WITH ATTACKS";
                        displaystring3 = "AND HIT COMBOS";
                        if (KeyBoardOnly)
                        {
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 30), Color.Yellow * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2, boxTop + 70), Color.Yellow * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 110), Color.Yellow * textopacity);
                        }
                        else
                        {

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 20), Color.Yellow * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2, boxTop + 55), Color.Yellow * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);
                        }
                    }
                    break;
                case 2:
                    // Case 2 has two pages: plain text, then a middle row with one prompt between
                    // "PRESS" and "TWICE".
                    if (phase == 1)
                    {
                        displaystring1 = "SOME MOVES ARE";
                        displaystring2 = "DONE BY PRESSING";
                        displaystring3 = "BUTTONS IN SEQUENCE";
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 20), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2, boxTop + 55), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);
                    }
                    else if (phase == 2)
                    {
                        displaystring1 = "FOR EXAMPLE,";
                        displaystring2 = "PRESSTWICE";
                        displaystring3 = "TO JUMP KICK";

                        // Only the middle row of page two carries a prompt; rows one and three are
                        // plain centred text.
                        if (KeyBoardOnly)
                        {
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 20), Color.Yellow * textopacity);

                            // Keyboard: the start X centres the joined text, then subtracts half
                            // the key width plus 6. The key is drawn 5 pixels after "PRESS" and 15
                            // pixels above the row, and "TWICE" starts 5 pixels after the key's
                            // displayed width.
                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2 - Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.AString())/2 - 6);

                            displaykeyPos.X = kx + Global.ScreenManager.SmallFont.MeasureString("PRESS").X + 5;
                            displaykeyPos.Y = boxTop + 40; 
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "PRESS", new Vector2(kx, boxTop + 55), Color.Yellow * textopacity);
                            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.AString(), spriteBatch, displaykeyPos, 1F);
                            

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "TWICE", new Vector2(displaykeyPos.X + Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.AString()) + 5, boxTop + 55), Color.Yellow * textopacity);

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);
                        }
                        else
                        {
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 20), Color.Yellow * textopacity);

                            // Gamepad version of the same row, with a fixed 30-pixel A image in
                            // place of the key. The start is the centre minus half the text, minus
                            // 15, minus 6; the image goes 5 pixels after "PRESS", and "TWICE"
                            // starts 35 pixels after the image.
                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2 - 15 - 6);

                            kxend = kx + (int)Global.ScreenManager.SmallFont.MeasureString("PRESS").X + 5;

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "PRESS", new Vector2(kx, boxTop + 55), Color.Yellow * textopacity);

                            spriteBatch.Draw(Global.ScreenManager.AButtonImage, new Rectangle(kxend, boxTop + 45, 30, 30), new Rectangle(0, 0, 20, 20), Color.White * textopacity);

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "TWICE", new Vector2(kxend + 30 + 5, boxTop + 55), Color.Yellow * textopacity);

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);
                        }
                    }
                    break;
                // Case 3 has four pages. On pages one, three and four the keyboard layout places
                // the bound key inline after the first words, while the gamepad layout either
                // names the right stick in words or shows an LT image.
                case 3:
                    if (phase == 1)
                    {
                        if (KeyBoardOnly)
                        {

                            displaystring1 = "USE";
                            displaystring2 = "TO PERFORM A";
                            displaystring3 = "QUICK ROLL ESCAPE";

                            // Keyboard page one: row one is "USE" followed by the roll key. It is
                            // centred by subtracting half the word, half the key width and 3 more,
                            // and the key sits 5 pixels after the word and 10 pixels above the
                            // row.
                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2 - (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.ROLLString()) / 2) - 3);

                            displaykeyPos.X = kx + Global.ScreenManager.SmallFont.MeasureString(displaystring1).X + 5;
                            displaykeyPos.Y = boxTop + 10;    
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(kx, boxTop + 20), Color.Yellow * textopacity);
                            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.ROLLString(), spriteBatch, displaykeyPos, 1F);

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2, boxTop + 55), Color.Yellow * textopacity);

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);

                        }
                        else
                        {
                            // Gamepad page one names the stick in words, so no image is drawn and
                            // all three rows are plain centred text.
                            displaystring1 = "USE THE RIGHT STICK";
                            displaystring2 = "TO PERFORM A";
                            displaystring3 = "QUICK ROLL ESCAPE";

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 20), Color.Yellow * textopacity);

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2, boxTop + 55), Color.Yellow * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);
                        }
                    }
                    else if (phase == 2)
                    {
                        displaystring1 = "THE ROLL ESCAPE IS";
                        displaystring2 = "ESSENTIAL WHEN TRYING";
                        displaystring3 = "TO AVOID STRONG ATTACKS";
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 20), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2, boxTop + 55), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);
                    }
                    else if (phase == 3)
                    {
                        if (KeyBoardOnly)
                        {

                            displaystring1 = "TAP";
                            displaystring2 = "TO ESCAPE WHEN HELD";
                            displaystring3 = "BY LARGE ENEMIES";

                            // Same inline pattern as page one, with the punch binding placed after
                            // "TAP".
                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2 - (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLEPUNCHString()) / 2) - 3);

                            displaykeyPos.X = kx + Global.ScreenManager.SmallFont.MeasureString(displaystring1).X + 5;
                            displaykeyPos.Y = boxTop + 10;   
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(kx, boxTop + 20), Color.Yellow * textopacity);
                            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEPUNCHString(), spriteBatch, displaykeyPos, 1F);
                            

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2, boxTop + 55), Color.Yellow * textopacity);

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);

                        }
                        else
                        {
                            // As on page one, the gamepad text names the stick in words, so the
                            // page is three plain rows.
                            displaystring1 = "WIGGLE THE RIGHT STICK";
                            displaystring2 = "TO ESCAPE WHEN HELD";
                            displaystring3 = "BY LARGE ENEMIES";
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 20), Color.Yellow * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2, boxTop + 55), Color.Yellow * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);
                        }
                    }
                    else if (phase == 4)
                    {

                        if (KeyBoardOnly)
                        {
                            // Keyboard page four: "PRESS AND HOLD" followed by the defend key,
                            // centred the same way; rows two and three are plain centred text.
                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("PRESS AND HOLD").X / 2 - (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.DEFENDString()) / 2) - 3);

                            displaykeyPos.X = kx + Global.ScreenManager.SmallFont.MeasureString("PRESS AND HOLD").X + 5;
                            displaykeyPos.Y = boxTop + 10;
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "PRESS AND HOLD", new Vector2(kx, boxTop + 20), Color.Yellow * textopacity);
                            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.DEFENDString(), spriteBatch, displaykeyPos, 1F);
                            

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "TO DEFEND YOURSELF", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("TO DEFEND YOURSELF").X / 2, boxTop + 55), Color.Yellow * textopacity);

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "IF YOU HAVE NO COURAGE", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("IF YOU HAVE NO COURAGE").X / 2, boxTop + 90), Color.Yellow * textopacity);

                        }
                        else
                        {
                            // Gamepad page four: the LT image follows "PRESS AND HOLD" 5 pixels
                            // later and 10 pixels above the row, with the row's start shifted 18
                            // pixels left to make room for it.
                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("PRESS AND HOLD").X / 2 - 15 - 3);
                            kxend = kx + (int)Global.ScreenManager.SmallFont.MeasureString("PRESS AND HOLD").X + 5;

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "PRESS AND HOLD", new Vector2(kx, boxTop + 20), Color.Yellow * textopacity);
                            spriteBatch.Draw(Global.ScreenManager.LTButtonImage, new Rectangle(kxend, boxTop + 10, 30, 30), new Rectangle(0, 0, 20, 20), Color.White * textopacity);

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "TO DEFEND YOURSELF", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("TO DEFEND YOURSELF").X / 2, boxTop + 55), Color.Yellow * textopacity);

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "IF YOU HAVE NO COURAGE", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("IF YOU HAVE NO COURAGE").X / 2, boxTop + 90), Color.Yellow * textopacity);
                        }
                    }

                    break;
                // Case 4 has five pages; pages one, two and four carry prompts.
                case 4:
                    if (phase == 1)
                    {
                        if (KeyBoardOnly)
                        {

                            displaystring1 = "USETO";
                            displaystring2 = "PICK UP OBJECTS";
                            displaystring3 = "OR GRAB ENEMIES";
                            // Keyboard page one: "USE", then the grab key, then "TO". The start X
                            // is centred on "USETO", then moved left by half the grab key width
                            // and 6 more; the key sits 5 pixels after "USE" and 10 pixels above
                            // the row.
                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2 - (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLEGRABString()) / 2) - 6);

                            displaykeyPos.X = kx + Global.ScreenManager.SmallFont.MeasureString("USE").X + 5;
                            displaykeyPos.Y = boxTop + 10;
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "USE", new Vector2(kx, boxTop + 20), Color.Yellow * textopacity);
                            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEGRABString(), spriteBatch, displaykeyPos, 1F);
                            

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "TO", new Vector2(displaykeyPos.X + Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.BString()) + 5, boxTop + 20), Color.Yellow * textopacity);
                            

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2, boxTop + 55), Color.Yellow * textopacity);

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);

                        }
                        else
                        {
                            // Gamepad page one: "PRESS", the B image, then "TO" 35 pixels after
                            // the image start. The row is centred on the "PRESSTO" width, with 15
                            // more for half the image and another 6.
                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("PRESSTO").X / 2 - 15 - 6);
                            kxend = kx + (int)Global.ScreenManager.SmallFont.MeasureString("PRESS").X + 5;

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "PRESS", new Vector2(kx, boxTop + 20), Color.Yellow * textopacity);
                            spriteBatch.Draw(Global.ScreenManager.BButtonImage, new Rectangle(kxend, boxTop + 10, 30, 30), new Rectangle(0, 0, 20, 20), Color.White * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "TO", new Vector2(kxend + 30 + 5, boxTop + 20), Color.Yellow * textopacity);

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "PICK UP OBJECTS", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("PICK UP OBJECTS").X / 2, boxTop + 55), Color.Yellow * textopacity);

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "OR GRAB ENEMIES", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("OR GRAB ENEMIES").X / 2, boxTop + 90), Color.Yellow * textopacity);
                        }
                    }
                    else if (phase == 2)
                    {
                        if (KeyBoardOnly)
                        {
                            displaystring1 = "USETO";
                            displaystring2 = "THROW AN OBJECT";
                            displaystring3 = "OR SWING A WEAPON";

                            // Keyboard page two follows page one's pattern, with the punch key in
                            // place of the grab key.
                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2 - (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLEPUNCHString()) / 2) - 6);

                            displaykeyPos.X = kx + Global.ScreenManager.SmallFont.MeasureString("USE").X + 5;
                            displaykeyPos.Y = boxTop + 10;
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "USE", new Vector2(kx, boxTop + 20), Color.Yellow * textopacity);
                            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEPUNCHString(), spriteBatch, displaykeyPos, 1F);


                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "TO", new Vector2(displaykeyPos.X + Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.XString()) + 5, boxTop + 20), Color.Yellow * textopacity);
                            
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2, boxTop + 55), Color.Yellow * textopacity);

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);

                        }
                        else
                        {
                            // Gamepad page two follows page one's pattern, with the X image in
                            // place of B.
                            displaystring1 = "PRESSTO";
                            displaystring2 = "THROW AN OBJECT";
                            displaystring3 = "OR SWING A WEAPON";

                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2 - 15 - 6);
                            kxend = kx + (int)Global.ScreenManager.SmallFont.MeasureString("PRESS").X + 5;

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "PRESS", new Vector2(kx, boxTop + 20), Color.Yellow * textopacity);
                            spriteBatch.Draw(Global.ScreenManager.XButtonImage, new Rectangle(kxend, boxTop + 10, 30, 30), new Rectangle(0, 0, 20, 20), Color.White * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "TO", new Vector2(kxend + 30 + 5, boxTop + 20), Color.Yellow * textopacity);


                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2, boxTop + 55), Color.Yellow * textopacity);

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);
                        }
                    }
                    // Page three is plain text in both layouts.
                    if (phase == 3)
                    {
                        displaystring1 = "ATTACKS CAN BE";
                        displaystring2 = "PERFORMED AFTER";
                        displaystring3 = "GRABBING AN ENEMY";
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 20), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2, boxTop + 55), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);
                    }
                    else if (phase == 4)
                    {
                        // Page four has two prompt rows, "PRESS" key "TO LIFT" and "AND" key "TO
                        // THROW", each started from its own centred X.
                        displaystring1 = "FOR EXAMPLE,";
                        displaystring2 = "PRESSTO LIFT";
                        displaystring3 = "ANDTO THROW";
                        if (KeyBoardOnly)
                        {
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 20), Color.Yellow * textopacity);

                            // Keyboard: the special key follows "PRESS" in the row at 55 (key Y
                            // 40), and the punch key follows "AND" in the row at 90 (key Y 75).
                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2 - (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLESPECIALString()) / 2) - 6);

                            displaykeyPos.X = kx + Global.ScreenManager.SmallFont.MeasureString("PRESS").X + 5;
                            displaykeyPos.Y = boxTop + 40; 
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "PRESS", new Vector2(kx, boxTop + 55), Color.Yellow * textopacity);
                            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLESPECIALString(), spriteBatch, displaykeyPos, 1F);
                            


                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "TO LIFT", new Vector2(displaykeyPos.X + Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.YString()) + 5, boxTop + 55), Color.Yellow * textopacity);
                            

                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2 - (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLEPUNCHString()) / 2) - 6);

                            displaykeyPos.X = kx + Global.ScreenManager.SmallFont.MeasureString("AND").X + 5;
                            displaykeyPos.Y = boxTop + 75; 
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "AND", new Vector2(kx, boxTop + 90), Color.Yellow * textopacity);
                            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEPUNCHString(), spriteBatch, displaykeyPos, 1F);
                            


                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "TO THROW", new Vector2(displaykeyPos.X + Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.XString()) + 5, boxTop + 90), Color.Yellow * textopacity);
                        }
                        else
                        {
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 20), Color.Yellow * textopacity);

                            // Gamepad: the Y image follows "PRESS" and the X image follows "AND".
                            // Each row's start subtracts 15 for half its image and 6 more, and
                            // each trailing phrase begins 35 pixels after its image.
                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("PRESSTO").X / 2 - 15 - 6);
                            kxend = kx + (int)Global.ScreenManager.SmallFont.MeasureString("PRESS").X + 5;

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "PRESS", new Vector2(kx, boxTop + 55), Color.Yellow * textopacity);
                            spriteBatch.Draw(Global.ScreenManager.YButtonImage, new Rectangle(kxend, boxTop + 45, 30, 30), new Rectangle(0, 0, 20, 20), Color.White * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "TO LIFT", new Vector2(kxend + 30 + 5, boxTop + 55), Color.Yellow * textopacity);

                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2 - 15 - 6);
                            kxend = kx + (int)Global.ScreenManager.SmallFont.MeasureString("AND").X + 5;

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "AND", new Vector2(kx, boxTop + 90), Color.Yellow * textopacity);
                            spriteBatch.Draw(Global.ScreenManager.XButtonImage, new Rectangle(kxend, boxTop + 80, 30, 30), new Rectangle(0, 0, 20, 20), Color.White * textopacity);
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "TO THROW", new Vector2(kxend + 30 + 5, boxTop + 90), Color.Yellow * textopacity);
                        }
                    }

                    // Page five is plain text.
                    if (phase == 5)
                    {
                        displaystring1 = "STRONG OR LARGE";
                        displaystring2 = "ENEMIES MAY BE";
                        displaystring3 = "HARDER TO LIFT";
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 20), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2, boxTop + 55), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);
                    }

                    break;
                // Case 5 is unlocked and has two pages, each with one prompt at the end of a row.
                case 5:
                    if (phase == 1)
                    {
                        displaystring1 = "AVOID OBSTACLES";
                        displaystring2 = "AND PRESS";
                        displaystring3 = "TO JUMP YOUR BIKE!";

                        if (KeyBoardOnly)
                        {
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 20), Color.Yellow * textopacity);

                            // Keyboard page one: "AND PRESS" followed by the jump key, centred on
                            // the phrase, then moved left by half the key width and 3 more.
                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2 - (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLEJUMPString()) / 2) - 3);

                            displaykeyPos.X = kx + Global.ScreenManager.SmallFont.MeasureString(displaystring2).X + 5;
                            displaykeyPos.Y = boxTop + 40;
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(kx, boxTop + 55), Color.Yellow * textopacity);
                            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEJUMPString(), spriteBatch, displaykeyPos, 1F);
                            

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);

                        }
                        else
                        {
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 20), Color.Yellow * textopacity);

                            // Gamepad page one: the A image goes 5 pixels after "AND PRESS", and
                            // the row is shifted 18 pixels left, 15 for half the image plus 3.
                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2 - 15 - 3);
                            kxend = kx + (int)Global.ScreenManager.SmallFont.MeasureString(displaystring2).X + 5;

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(kx, boxTop + 55), Color.Yellow * textopacity);
                            spriteBatch.Draw(Global.ScreenManager.AButtonImage, new Rectangle(kxend, boxTop + 45, 30, 30), new Rectangle(0, 0, 20, 20), Color.White * textopacity);

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);
                        }
                    }
                    else if (phase == 2)
                    {
                        if (KeyBoardOnly)
                        {
                            displaystring1 = "YOU CAN ALSO";
                            displaystring2 = "PRESS";
                            displaystring3 = "TO DASH ATTACK";

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2, boxTop + 20), Color.Yellow * textopacity);

                            // Keyboard page two: "PRESS" followed by the special key, laid out
                            // like page one.
                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2 - (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLESPECIALString()) / 2) - 3);

                            displaykeyPos.X = kx + Global.ScreenManager.SmallFont.MeasureString(displaystring2).X + 5;
                            displaykeyPos.Y = boxTop + 40;
                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(kx, boxTop + 55), Color.Yellow * textopacity);
                            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLESPECIALString(), spriteBatch, displaykeyPos, 1F);


                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);
                        }
                        else
                        {

                            // Gamepad page two has two image rows, "HOLD DOWN" with the RT image
                            // at row 20 and "AND PRESS" with the Y image at row 55, each centred
                            // independently.
                            displaystring1 = "HOLD DOWN";
                            displaystring2 = "AND PRESS";
                            displaystring3 = "TO DASH ATTACK";

                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring1).X / 2 - 15 - 3);
                            kxend = kx + (int)Global.ScreenManager.SmallFont.MeasureString(displaystring1).X + 5;

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring1, new Vector2(kx, boxTop + 20), Color.Yellow * textopacity);
                            spriteBatch.Draw(Global.ScreenManager.RTButtonImage, new Rectangle(kxend, boxTop + 10, 30, 30), new Rectangle(0, 0, 20, 20), Color.White * textopacity);

                            kx = (int)(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring2).X / 2 - 15 - 3);
                            kxend = kx + (int)Global.ScreenManager.SmallFont.MeasureString(displaystring2).X + 5;

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring2, new Vector2(kx, boxTop + 55), Color.Yellow * textopacity);
                            spriteBatch.Draw(Global.ScreenManager.YButtonImage, new Rectangle(kxend, boxTop + 45, 30, 30), new Rectangle(0, 0, 20, 20), Color.White * textopacity);

                            spriteBatch.DrawString(Global.ScreenManager.SmallFont, displaystring3, new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString(displaystring3).X / 2, boxTop + 90), Color.Yellow * textopacity);
                        }
                    }

                    break;
                // Cases 6 to 14 are single-page panels with three centred rows. Each row's X is
                // the column centre minus half its measured width; for case 6, width 425, the
                // column is 325 pixels wide, which bounds how long a row can be before it crosses
                // the box edge.
                case 6:
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "POISON GAS ATTACK!", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("POISON GAS ATTACK!").X / 2, boxTop + 20), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "YOU HAVE 90 SECONDS", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("YOU HAVE 90 SECONDS").X / 2, boxTop + 55), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "TO ESCAPE. HURRY!", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("TO ESCAPE. HURRY!").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    break;
                case 7:
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "THE HIGH PRIEST", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("THE HIGH PRIEST").X / 2, boxTop + 20), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "HAS THE CULT KEY!", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("HAS THE CULT KEY!").X / 2, boxTop + 55), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "BEAT IT OUT OF HIM!", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("BEAT IT OUT OF HIM!").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    break;
                case 8:
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "FIND THE HIGH PRIEST", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("FIND THE HIGH PRIEST").X / 2, boxTop + 20), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "TO GET THE CULT KEY", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("TO GET THE CULT KEY").X / 2, boxTop + 55), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "THAT OPENS THIS DOOR", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("THAT OPENS THIS DOOR").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    break;
                case 9:
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "YOU HAVE THE CULT KEY.", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("YOU HAVE THE CULT KEY.").X / 2, boxTop + 20), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "FIND THE CULT DOOR THAT", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("FIND THE CULT DOOR THAT").X / 2, boxTop + 55), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "LEADS TO BROTHER ANTLERS.", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("LEADS TO BROTHER ANTLERS.").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    break;
                case 10:
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "YOU NEED TO RESCUE", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("YOU NEED TO RESCUE").X / 2, boxTop + 20), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "4 MISS FIST PUNCHER", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("4 MISS FIST PUNCHER").X / 2, boxTop + 55), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "CONTESTANTS TO ADVANCE", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("CONTESTANTS TO ADVANCE").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    break;
                case 11:
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "YOU NEED TO RESCUE", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("YOU NEED TO RESCUE").X / 2, boxTop + 20), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "8 MISS FIST PUNCHER", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("8 MISS FIST PUNCHER").X / 2, boxTop + 55), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "CONTESTANTS TO ADVANCE", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("CONTESTANTS TO ADVANCE").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    break;
                case 12:
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "THE RIOT POLICE", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("THE RIOT POLICE").X / 2, boxTop + 20), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "ARE ON OUR SIDE.", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("ARE ON OUR SIDE.").X / 2, boxTop + 55), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "TRY NOT TO KILL THEM!", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("TRY NOT TO KILL THEM!").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    break;
                case 13:
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "HE'S TOO POWERFUL!", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("HE'S TOO POWERFUL!").X / 2, boxTop + 20), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "FORGET THE PROTESTERS.", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("FORGET THE PROTESTERS.").X / 2, boxTop + 55), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "FIND A WAY TO ESCAPE.", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("FIND A WAY TO ESCAPE.").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    break;
                case 14:
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "YOU'RE SUPPOSED TO", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("YOU'RE SUPPOSED TO").X / 2, boxTop + 20), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "BE IN THE CITY SAVING", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("BE IN THE CITY SAVING").X / 2, boxTop + 55), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "BEAUTIFUL WOMEN!", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("BEAUTIFUL WOMEN!").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    break;
                // Case 15 has three text-only pages, one centred three-row block per page.
                case 15:
                    if (phase == 1)
                    {
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "CONGRATULATIONS!", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("CONGRATULATIONS!").X / 2, boxTop + 20), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "YOU DISCOVERED A", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("YOU DISCOVERED A").X / 2, boxTop + 55), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "HIDDEN LEVEL!", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("HIDDEN LEVEL!").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    }
                    else if (phase == 2)
                    {
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "TEST YOUR BRAVERY.", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("TEST YOUR BRAVERY.").X / 2, boxTop + 20), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "HOW MANY MONSTERS", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("HOW MANY MONSTERS").X / 2, boxTop + 55), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "CAN YOU DEFEAT?", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("CAN YOU DEFEAT?").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    }
                    else if (phase == 3)
                    {
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "BEAT THEM ALL", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("BEAT THEM ALL").X / 2, boxTop + 20), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "AND YOU MIGHT", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("AND YOU MIGHT").X / 2, boxTop + 55), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "GET A REWARD", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("GET A REWARD").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    }
                    break;
                // Case 16 has four text-only pages.
                case 16:
                    if (phase == 1)
                    {
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "AFTER LEVELLING UP,", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("AFTER LEVELLING UP,").X / 2, boxTop + 20), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "A FIGHTER MAY OBTAIN", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("A FIGHTER MAY OBTAIN").X / 2, boxTop + 55), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "LEVEL AND PERK POINTS", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("LEVEL AND PERK POINTS").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    }
                    else if (phase == 2)
                    {
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "USE LEVEL POINTS TO", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("USE LEVEL POINTS TO").X / 2, boxTop + 20), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "SCULPT ATTRIBUTES LIKE", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("SCULPT ATTRIBUTES LIKE").X / 2, boxTop + 55), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "STRENGTH AND SPEED", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("STRENGTH AND SPEED").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    }

                    else if (phase == 3)
                    {
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "USE PERK POINTS", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("USE PERK POINTS").X / 2, boxTop + 20), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "TO PURCHASE NEW MOVES", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("TO PURCHASE NEW MOVES").X / 2, boxTop + 55), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "AND NEW ABILITIES", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("AND NEW ABILITIES").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    }
                    else if (phase == 4)
                    {
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "YOU CAN ONLY ASSIGN", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("YOU CAN ONLY ASSIGN").X / 2, boxTop + 20), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "LEVEL AND PERK POINTS", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("LEVEL AND PERK POINTS").X / 2, boxTop + 55), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "BETWEEN LEVELS", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("BETWEEN LEVELS").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    }
                        break;
                // Case 17 is a single page of three centred rows.
                case 17:
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "LOCKED DOORS REQUIRE", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("LOCKED DOORS REQUIRE").X / 2, boxTop + 20), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "KEYS OR OTHER", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("KEYS OR OTHER").X / 2, boxTop + 55), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "MEANS OF ENTRANCE", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("MEANS OF ENTRANCE").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    break;
                // Case 18 has two pages; any page number other than 1 draws the second.
                case 18:
                    if (phase == 1)
                    {
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "YOU BEAT KONY,", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("YOU BEAT KONY,").X / 2, boxTop + 20), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "BUT THIS IS", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("BUT THIS IS").X / 2, boxTop + 55), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "HIS ENTIRE ARMY!", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("HIS ENTIRE ARMY!").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    }
                    else
                    {
                        // Second page text, which is also drawn for any page number above 2.
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "YOU'LL HAVE TO", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("YOU'LL HAVE TO").X / 2, boxTop + 20), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "DEFEAT 100 OF", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("DEFEAT 100 OF").X / 2, boxTop + 55), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "HIS SOLDIERS", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("HIS SOLDIERS").X / 2, boxTop + 90), Color.Yellow * textopacity);

                    }
                        break;
                // Cases 19 to 21 and 23 are single pages of three centred rows.
                case 19:
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "DON'T HIT ANY LAWYERS!", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("DON'T HIT ANY LAWYERS!").X / 2, boxTop + 20), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "THE DOJO CAN'T AFFORD", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("THE DOJO CAN'T AFFORD").X / 2, boxTop + 55), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "AN EXPENSIVE LAWSUIT!", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("AN EXPENSIVE LAWSUIT!").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    break;
                case 20:
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "YOU'LL NEED TO FIND", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("YOU'LL NEED TO FIND").X / 2, boxTop + 20), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "2 HOSPITAL KEYS BEFORE", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("2 HOSPITAL KEYS BEFORE").X / 2, boxTop + 55), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "GOING UP TO THE ROOF", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("GOING UP TO THE ROOF").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    break;
                case 21:
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "BE A GOOD SAMARITAN", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("BE A GOOD SAMARITAN").X / 2, boxTop + 20), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "AND DON'T LET THE OLD", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("AND DON'T LET THE OLD").X / 2, boxTop + 55), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "LADY GET KNOCKED OUT", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("LADY GET KNOCKED OUT").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    break;
                // Case 22 has three text-only pages.
                case 22:
                    if (phase == 1)
                    {
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "4 KEYS UNLOCK", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("4 KEYS UNLOCK").X / 2, boxTop + 20), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "THE SECRETS OF THE", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("THE SECRETS OF THE").X / 2, boxTop + 55), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "CEMETERY CRYPT", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("CEMETERY CRYPT").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    }
                    else if (phase == 2)
                    {
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "THESE CRYPT KEYS", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("THESE CRYPT KEYS").X / 2, boxTop + 20), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "ARE HIDDEN", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("ARE HIDDEN").X / 2, boxTop + 55), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "AROUND THE CITY", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("AROUND THE CITY").X / 2, boxTop + 90), Color.Yellow * textopacity);

                    }
                    else if (phase == 3)
                    {
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "YOU CAN RETURN", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("YOU CAN RETURN").X / 2, boxTop + 20), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "AT ANY TIME AFTER", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("AT ANY TIME AFTER").X / 2, boxTop + 55), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "FINDING A KEY", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("FINDING A KEY").X / 2, boxTop + 90), Color.Yellow * textopacity);

                    }
                    break;
                case 23:
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "JUMP UP AND GRAB", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("JUMP UP AND GRAB").X / 2, boxTop + 20), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "A HELICOPTER", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("A HELICOPTER").X / 2, boxTop + 55), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "TO ESCAPE!", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("TO ESCAPE!").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    break;
                // Case 24 is the only locked case beyond 4. Its two text-only pages advance
                // through UserMovesToNextPhase, and the blinking indicator shows while it waits.
                case 24:
                    if (phase == 1)
                    {
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "COLLECT LETTERS TO SPELL", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("COLLECT LETTERS TO SPELL").X / 2, boxTop + 20), Color.Yellow * textopacity);
                        // The trailing space counts in the measured width, so this row is centred
                        // slightly to the left of the others.
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "'RAGE' AND ENTER A ", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("'RAGE' AND ENTER A ").X / 2, boxTop + 55), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "POWERFUL ATTACK MODE", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("POWERFUL ATTACK MODE").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    }
                    else if (phase == 2)
                    {
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "RAGE MODE LASTS FOR", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("RAGE MODE LASTS FOR").X / 2, boxTop + 20), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "A LIMITED TIME SO", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("A LIMITED TIME SO").X / 2, boxTop + 55), Color.Yellow * textopacity);
                        spriteBatch.DrawString(Global.ScreenManager.SmallFont, "COLLECT LETTERS WISELY", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("COLLECT LETTERS WISELY").X / 2, boxTop + 90), Color.Yellow * textopacity);

                    }
                    break;
                // Cases 25 to 29 are unlocked single pages of three rows each.
                case 25:
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "SELF-DESTRUCT COUNTDOWN!", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("SELF-DESTRUCT COUNTDOWN!").X / 2, boxTop + 20), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "YOU HAVE 75 SECONDS TO", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("YOU HAVE 75 SECONDS TO").X / 2, boxTop + 55), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "DEACTIVATE THE TIMER", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("DEACTIVATE THE TIMER").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    break;
                case 26:
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "POPCORN HIJACKERS!", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("POPCORN HIJACKERS!").X / 2, boxTop + 20), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "STOP THE NINJAS AND", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("STOP THE NINJAS AND").X / 2, boxTop + 55), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "DON'T FALL OFF!", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("DON'T FALL OFF!").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    break;

                case 27:
                    // The button named in this row is literal text, not a drawn image or key
                    // binding, so it reads the same in either layout.
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "HOLD B TO DEFUSE BOMBS.", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("HOLD B TO DEFUSE BOMBS.").X / 2, boxTop + 20), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "HURRY, ONLY 60 SECONDS", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("HURRY, ONLY 60 SECONDS").X / 2, boxTop + 55), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "TO DEFUSE THEM ALL.", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("TO DEFUSE THEM ALL.").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    break;

                case 28:
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "THE FIRE IS SPREADING!", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("THE FIRE IS SPREADING!").X / 2, boxTop + 20), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "HURRY BEFORE THE", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("HURRY BEFORE THE").X / 2, boxTop + 55), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "FLAMES ENGULF YOU!", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("FLAMES ENGULF YOU!").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    break;
                case 29:
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "A TRUE TEST OF SKILL.", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("A TRUE TEST OF SKILL.").X / 2, boxTop + 20), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "SEE IF YOU CAN DEFEAT", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("SEE IF YOU CAN DEFEAT").X / 2, boxTop + 55), Color.Yellow * textopacity);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "MORE ENEMIES THAN HER.", new Vector2(boxLeft + 96 + (BoxWidth - 100) / 2 - Global.ScreenManager.SmallFont.MeasureString("MORE ENEMIES THAN HER.").X / 2, boxTop + 90), Color.Yellow * textopacity);
                    break;
                // Unknown cases draw no text, leaving only the box, shadow and head icon.
                default:
                    break;
            }
        }

        /// <summary>
        /// Starts the slide-out from wherever the panel is. During coming it reverses mid-slide,
        /// and during showing it skips any remaining pages and countdown. It does nothing while
        /// inactive, and calling it again during going changes nothing. The exit then runs in
        /// Update at 2 pixels per millisecond until the box is off-screen and IsActive turns false.
        /// </summary>
        public void ForceOffscreen()
        {
            if (IsActive)
            {
                ShowState = showstate.going;
            }
        }

    }
}
