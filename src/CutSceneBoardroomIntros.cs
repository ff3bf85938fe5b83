/*
 * Plays a scripted cutscene chosen by a label string. The constructor builds one flat list of
 * story items, finds the item after the matching label and starts there. Each Update counts down
 * per-item timers, reveals text one character at a time with click sounds, and fades the picture's
 * brightness and the master volume. It calls AdvanceStory when the current text's time runs out or
 * the skip entry is chosen. AdvanceStory turns each item's type into timer and fade settings, and
 * on an end-of-scene item starts the fight and exits. Draw reads the same shared index, brightness
 * and revealed-character count to lay out the boardroom or plain frame, the sprite-sheet picture
 * and the wrapped text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;

namespace TaskForce
{
    /// <summary>
    /// Story items are read by index. Type selects the behaviour in AdvanceStory; Text is a label,
    /// a picture reference or a line to type; Time is milliseconds, either how long a line stays or
    /// the full on-screen span of a picture.
    /// </summary>
    class CutSceneBoardroomIntros : MenuScreen
    {
        /// <summary>
        /// Seconds between revealed characters, so text types out at 20 characters per second.
        /// </summary>
        private const float texttimerLength = .05f;
        bool KeyBoardOnly;
        string introframe;
        Microsoft.Xna.Framework.Content.ContentManager content;
        Level level;
        List<StoryItem> storyitems;
        Rectangle storytextbox;
        /// <summary>
        /// Current picture reference. Only a value that parses as an integer is drawn, as a cell
        /// number on the cutscene sheet.
        /// </summary>
        string storyimagenum = null;
        /// <summary>
        /// Source cell of the picture, 120 by 90 pixels. Draw moves its X and Y to the cell picked
        /// by storyimagenum before each draw.
        /// </summary>
        Rectangle storyimageSpriteSheetLocation = new Rectangle(0, 0, 120, 90);
        /// <summary>
        /// Index into storyitems of the item being shown; Update, AdvanceStory and Draw all read
        /// it, so it must stay a valid index while the screen is active.
        /// </summary>
        int currentstoryitemnumber;
        /// <summary>
        /// Picture brightness from 0 to 255. fadein raises it and fadeout lowers it, and the draw
        /// helpers also use it to hide text near the end of a fade-out.
        /// </summary>
        int myAlpha;
        bool fadein = true;
        bool fadeout = false;
        float fadevelocitytimer = (float).001;
        float fadelengthtimer = 0;
        Color storyimagecolor = new Color(0, 0, 0, 0);
        /// <summary>
        /// Milliseconds left before the current picture starts fading out; set to the picture's
        /// Time minus the 2000 ms fade length.
        /// </summary>
        int fadetimer;
        /// <summary>
        /// Milliseconds left before the current text item is replaced; once it goes below zero,
        /// Update calls AdvanceStory.
        /// </summary>
        int textdisplaytimer;
        /// <summary>
        /// Change in master volume per millisecond of game time while an audio fade runs.
        /// </summary>
        float audiofaderate = (float).001;
        //light for crt monitor
        ObjectAnimation tvlightAnimation;
        ObjectAnimationPlayer tvlightsprite;
        //music
        bool startpulse = false;
        bool audiofadeout = false;
        bool audiofadein = false;
        float texttypingtimer = 0;
        /// <summary>
        /// Number of characters of the current text revealed so far; it grows up to Text.Length and
        /// is reset to 0 on every advance.
        /// </summary>
        int characterstodisplay;

        //boardroom background
        bool showboard;

        /// <summary>
        /// Animated figures placed around the boardroom by DrawBoardRoom; they are built in
        /// LoadContent, which must run before they are drawn.
        /// </summary>
        CharacterAnimation woman;
        CharacterAnimation boardmember1;
        CharacterAnimation boardmember2;
        CharacterAnimation boardmember3;
        CharacterAnimation boardmember4;

        bool canadvance;
        Rectangle titlesafearea;
        /// <summary>
        /// Viewport bounds captured at construction; DrawBoardRoom sizes the backdrop layers from
        /// them.
        /// </summary>
        Rectangle viewport;

        /// <summary>
        /// The label must equal the Text of an item, normally a type 8 marker, and the item after
        /// it becomes the start. An unknown label falls back to item 1, the first picture of
        /// BOARDROOMINTRO.
        /// </summary>
        public CutSceneBoardroomIntros(string introframestring)
            : base("")
        {
            introframe = "";
            storyitems = new List<StoryItem>();

            titlesafearea = Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea;
            viewport = Global.ScreenManager.GraphicsDevice.Viewport.Bounds;

            KeyBoardOnly = false;
            string text = "SKIP";
            if (KeyBoardOnly)
            {
                text = text = "PRESS " + Global.KeyBindings.AString() + " TO SKIP";
            }
            MenuEntry StartGameMenuEntry = new MenuEntry(text);
            StartGameMenuEntry.Selected += OnCancel;

            MenuEntry LoadGameMenuEntry = new MenuEntry(text);
            LoadGameMenuEntry.Selected += OnSkip;

            // Only this skip entry is put in the menu; choosing it calls OnSkip, which advances
            // one item as if the text timer had expired.
            MenuEntries.Add(LoadGameMenuEntry);

            TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);
            introframe = introframestring;
            // InitiateStory has to run before the label lookup below, because GetStoryNumber scans
            // storyitems.
            InitiateStory();

            showboard = true;
           
            fadevelocitytimer = (float).001;
            // The starting item is the picture after the label, so its Text and Time seed the
            // first image and fade-out timer. For BOARDROOMINTRO that is graveside1 with Time
            // 5500, which gives fadetimer 3500.
            storyimagenum = storyitems[this.GetStoryNumber(introframe)].Text;
            currentstoryitemnumber = this.GetStoryNumber(introframe);
            fadetimer = storyitems[currentstoryitemnumber].Time - 2000;
            // A 1 ms text timer makes the first active Update call AdvanceStory, which moves from
            // the starting picture to the text after it.
            textdisplaytimer = 1;
            myAlpha = 0;
            fadein = true;
            audiofadein = true;
            // Starting from master volume 0, this rate adds about 0.0053 per 16 ms frame, so the
            // volume reaches 1 after roughly 3000 ms.
            audiofaderate = .00033333333f;
            Global.ScreenManager.SetMasterSoundVolume(0);
        }
        private void OnSkip(object sender, PlayerIndexEventArgs e)
        {
            AdvanceStory();
        }
        /// <summary>
        /// Returns the index after the first item whose Text equals the label; for a type 8 marker
        /// that is the scene's first playable item. Any item text can match, not only markers, and
        /// no match returns 1. Example: BOARDROOMINTRO is item 0, so the result is 1.
        /// </summary>
        private int GetStoryNumber(string label)
        {
            int count = 0;
            foreach (StoryItem item in storyitems)
            {
                if (label == item.Text)
                    return count + 1;
                count++;
            }
            return 1;
        }
        /// <summary>
        /// Builds every scene into one list, each opening with a type 8 label. Type 3 sets the
        /// picture and its span, type 1 shows a line for Time ms, type 6 does the same while fading
        /// audio out, and type 7 ends the scene and starts the fight. Types 2 and 5 have no case in
        /// AdvanceStory. The text timer is still at or below zero there, so the next Update moves
        /// on to whatever follows in the list.
        /// </summary>
        private void InitiateStory()
        {
            //Note exagerated times!
            storyitems.Add(new StoryItem(8, "BOARDROOMINTRO", 0));
            // A picture's Time includes its 2000 ms fade-out: 5500 here lets the fade-out begin
            // after 3500 ms.
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/graveside1", 5500));
            // A text item's Time is how long it stays before the next item; 7000 * 10 keeps this
            // line up for 70000 ms unless it is skipped.
            storyitems.Add(new StoryItem(1, "Angel Martinez was killed three days before his brother returned from the war.   ", 7000 * 10));
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/team7", 7500));
            storyitems.Add(new StoryItem(1, "In exchange for help finding the killer, Captain Martinez agreed to lead my team.   ", 5500));
            storyitems.Add(new StoryItem(1, "Together, we vowed to return order to this city.   ", 4000 * 10));

            storyitems.Add(new StoryItem(7, "", 1));

            storyitems.Add(new StoryItem(8, "INTROTEAM", 0));
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/martinezcut", 6900));
            storyitems.Add(new StoryItem(1, "Behind the Captain, each enlisted for their own reasons.    ", 7000));

            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/barrycut2", 6900));
            storyitems.Add(new StoryItem(1, "The superstar athlete looking to regain his good name.   ", 7000));

            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/drkaratesunset", 6900));
            storyitems.Add(new StoryItem(1, "A medical doctor with multiple black belts.   ", 7000));

            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/kiddcut", 6900));
            storyitems.Add(new StoryItem(1, "And a child savant, obsessed with ridding the world of bullies.   ", 7000));

            storyitems.Add(new StoryItem(7, "", 1));

            storyitems.Add(new StoryItem(8, "ANARCHY INTRO", 0));
            // Numeric image Text is turned into a cell index on the cutscene sprite sheet in Draw.
            // A value that is not numeric, like a content path, is skipped there like a null image.
            storyitems.Add(new StoryItem(3, "36", 11000));
            storyitems.Add(new StoryItem(1, "Weeks of rioting have pushed our city to the brink of anarchy.    ", 5000));
            storyitems.Add(new StoryItem(1, "Legitimate street protests have been co-opted by a violent criminal element.   ", 6000));
            storyitems.Add(new StoryItem(3, "38", 9000));
            storyitems.Add(new StoryItem(1, "Local police are responding with alarming brutality.   ", 4000));
            storyitems.Add(new StoryItem(1, "The few remaining honest members of the force can no longer protect the public.     ", 5000));
            storyitems.Add(new StoryItem(7, "", 1));

            storyitems.Add(new StoryItem(8, "FIST PUNCHER DOJO INTRO", 0));
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/Fist Puncher Dojo", 7000));
            storyitems.Add(new StoryItem(1, "Gentlemen, this is the Fist Puncher Dojo...    ", 4000));
            storyitems.Add(new StoryItem(1, "Training center to the world's most dangerous fighters.   ", 5000 * 10 + 700));
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/Dojo Mistress", 12000));
            storyitems.Add(new StoryItem(1, "Last night the dojo's founder mysteriously disappeared.   ", 4500));
            storyitems.Add(new StoryItem(1, "And her friends have sworn to rip the city apart to find her.     ", 5000));
            storyitems.Add(new StoryItem(1, "I fear we will be forced to take a side.     ", 4000 * 10 + 1));
            storyitems.Add(new StoryItem(5, "", 1));

            storyitems.Add(new StoryItem(8, "FIST PUNCHER DOJO INTRO2", 0));
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/Punch For Peace", 7000));
            storyitems.Add(new StoryItem(1, "Dr. Karate: Another successful tournament my friends.     ", 4000));
            storyitems.Add(new StoryItem(1, "Dr. Karate: I'll see you back at the dojo next year.   ", 5000 * 10 + 700));
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/Theyve Taken The Girl", 7500));
            storyitems.Add(new StoryItem(1, "Students: Doctor! Doctor! They've taken the girl!   ", 4000));
            storyitems.Add(new StoryItem(1, "Students: They took her to the city!     ", 5000));
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/No", 10000));
            storyitems.Add(new StoryItem(1, "   NOOOOO!!!!!!!!!!!!!   ", 4500));
            storyitems.Add(new StoryItem(1, "   NOOOOO!!!!!!!!!!!!!   ", 4500 * 10 + 1));
            storyitems.Add(new StoryItem(5, "", 1));
            // Reached from the second dojo scene, whose type 5 closer falls through to it. This
            // scene's own type 5 then leads into the next label's scene, which ends at its type 7.
            storyitems.Add(new StoryItem(8, "EMPTY INTRO", 0));
            storyitems.Add(new StoryItem(3, "Graphics/HUD/blacksquare", 1500));
            storyitems.Add(new StoryItem(1, "     ", 2000 + 1));
            storyitems.Add(new StoryItem(5, "", 1));
            storyitems.Add(new StoryItem(8, "ENDICOTT INTRO", 0));
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/Endicott Industries", 10000));
            storyitems.Add(new StoryItem(1, "Endicott Industries provided the team with financial support.    ", 5500));
            storyitems.Add(new StoryItem(1, "We also gave them access to our proprietary crime fighting technologies.    ", 5000 * 10 + 700));
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/Endicott Map", 12500));
            storyitems.Add(new StoryItem(1, "Endicott View monitors satellite, telephone and social networking sites.   ", 6000));
            storyitems.Add(new StoryItem(1, "The ultimate tool for predictive modeling of criminal activities.   ", 8000));
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/Endicott Industries", 5000));
            storyitems.Add(new StoryItem(1, "They knew where and they knew when.   ", 4000 * 10));

            storyitems.Add(new StoryItem(7, "", 1));

            // Each of the following type 5 closers falls through, so this scene runs on through
            // INTRO, NEW INTRO and END PLAYGROUND 2 and stops only at the next type 7.
            storyitems.Add(new StoryItem(8, "ATTRACT SCREEN", 0));
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/cubancut", 4900));
            storyitems.Add(new StoryItem(1, "An ex-cop whose brutal methods got him kicked off the force.", 5000));
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/kiddcut", 4900));
            storyitems.Add(new StoryItem(1, "His orphan sidekick, pledged to rid the world of bullying.", 5000));
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/barrycut2", 4900));
            storyitems.Add(new StoryItem(1, "A disgraced superstar athlete looking to regain his good name.", 5000));
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/blondecut", 5900));
            storyitems.Add(new StoryItem(1, "And a combat veteran who had lost everything.", 6000));
            storyitems.Add(new StoryItem(5, "", 1));

            storyitems.Add(new StoryItem(8, "INTRO", 0));
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/graveside1", 10900));
            storyitems.Add(new StoryItem(1, "Three days after I returned from the war my teenage brother was killed in a drive by shooting.", 6000));
            storyitems.Add(new StoryItem(1, "People said Angel ran with the wrong crowds, but I know he was a good kid.", 5000));
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/candles1", 9900));
            storyitems.Add(new StoryItem(1, "Neighbors started a movement to take back the streets.", 5000));
            storyitems.Add(new StoryItem(1, "Linking arms downtown by candle light, we sang folk songs about solidarity and forgiveness.", 5000));
            storyitems.Add(new StoryItem(1, "Peaceful people were going to make their voices heard again.", 4000));
            // A null picture clears storyimagenum, so Draw shows no picture while these lines
            // play; the 9500 still sets the fade timer.
            storyitems.Add(new StoryItem(3, null,  9500));
            storyitems.Add(new StoryItem(1, "But that wasn't enough for me.", 4000));
            storyitems.Add(new StoryItem(1, "     I needed answers.      ", 4000 + 1));
            storyitems.Add(new StoryItem(5, "", 1));

            storyitems.Add(new StoryItem(8, "NEW INTRO", 0));
            storyitems.Add(new StoryItem(3, "Graphics/HUD/blacksquare", 12500));
            storyitems.Add(new StoryItem(1, "Angel and I were as close as brothers could be.", 6000));
            storyitems.Add(new StoryItem(1, "We spent the majority of our formative years together, in our bedroom playing video games and trading baseball cards.", 6000));
            
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/graveside1", 6500));
            storyitems.Add(new StoryItem(1, "Three days before I returned from the war he was killed by a street gang.", 6000));
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/candles1", 9500));
            storyitems.Add(new StoryItem(1, "Neighbors started a movement to take back the streets.", 4000));
            storyitems.Add(new StoryItem(1, "Linking arms downtown by candle light, we sang folk songs about solidarity and forgiveness.", 5000));
            storyitems.Add(new StoryItem(1, "Peaceful people were going to make their voices heard again.", 4000));
            storyitems.Add(new StoryItem(3, null,  11900));
            storyitems.Add(new StoryItem(1, "But that wasn't enough for me.", 4000));
            storyitems.Add(new StoryItem(1, "     I needed answers.      ", 4000+1));
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/team7", 6500));
            storyitems.Add(new StoryItem(1, "And I needed the help of some badass friends.", 6000));
            storyitems.Add(new StoryItem(5, "", 1));
            storyitems.Add(new StoryItem(8, "END PLAYGROUND 2", 0));
            storyitems.Add(new StoryItem(3, null,  4500));
            storyitems.Add(new StoryItem(1, "The Rojas were from the east side, what were they doing in this part of town?", 4000));
            storyitems.Add(new StoryItem(5, "", 1));

            storyitems.Add(new StoryItem(8, "DR KARATE INTRO", 0));
            // Cell 0 is the top-left cell of the cutscene sheet, so X and Y both come out as 0 in
            // Draw.
            storyitems.Add(new StoryItem(3, "0", 19000));
            storyitems.Add(new StoryItem(1, "Doctor Karate was a legend in the inner city.    ", 5000));
            storyitems.Add(new StoryItem(1, "After so many stories, people forgot what kind of doctor he actually was.    ", 5000));
            storyitems.Add(new StoryItem(1, "Was he a brain surgeon? Heart surgeon? Trauma surgeon?    ", 5000));
            storyitems.Add(new StoryItem(1, "Some said he was all three.    ", 4000));
            storyitems.Add(new StoryItem(3, "1", 9000));
            storyitems.Add(new StoryItem(1, "What was known was that he broke bricks with his head...     ", 5000));
            storyitems.Add(new StoryItem(1, "And hearts with his chiseled chin.     ", 4000));
            storyitems.Add(new StoryItem(3, "2", 10000));
            storyitems.Add(new StoryItem(1, "Most importantly, he had a clear sense of right and wrong.    ", 5000));
            storyitems.Add(new StoryItem(1, "And he wasn't afraid to break the Hippocratic oath to prove it.    ", 5000));
            storyitems.Add(new StoryItem(7, "", 1));

            storyitems.Add(new StoryItem(8, "STEROID JACKSON INTRO", 0));
            storyitems.Add(new StoryItem(3, "6", 15000));
            storyitems.Add(new StoryItem(1, "Andre Jackson was a misunderstood man.     ", 4000));
            storyitems.Add(new StoryItem(1, "Fans used to chant 'cheater' and boo him mercilessly.    ", 5000));
            storyitems.Add(new StoryItem(1, "But he loved the attention, even had his name legally changed to Steroid.    ", 6000));
            storyitems.Add(new StoryItem(3, "7", 10000));
            storyitems.Add(new StoryItem(1, "It would be wrong to mistake his bravado for arrogance or stupidity.     ", 6000));
            storyitems.Add(new StoryItem(1, "Steroid is a man of science.     ", 4000));
            storyitems.Add(new StoryItem(3, "8", 10000));
            storyitems.Add(new StoryItem(1, "He believes modern medicine will improve the human condition...     ", 5000));
            // Type 6: as this line plays, the master volume fades to 0 over its 5000 ms at a rate
            // of 1/5000 per millisecond.
            storyitems.Add(new StoryItem(6, "And sees himself as a guinea pig for humanity.    ", 5000));
            storyitems.Add(new StoryItem(7, "", 1));
            storyitems.Add(new StoryItem(8, "KID JUSTICE INTRO", 0));
            storyitems.Add(new StoryItem(3, "12", 18000));
            storyitems.Add(new StoryItem(1, "The Kid could be best described as a child prodigy.     ", 5000));
            storyitems.Add(new StoryItem(1, "But growing up in foster care and group homes took its toll.     ", 6000));
            storyitems.Add(new StoryItem(1, "For years he ignored the teasing, until one day they pushed him too far.    ", 7000));
            storyitems.Add(new StoryItem(3, "13", 8000));
            storyitems.Add(new StoryItem(1, "He snapped and threw the class bully out of a moving school bus.     ", 8000));
            storyitems.Add(new StoryItem(3, "14", 13000));
            storyitems.Add(new StoryItem(1, "Luckily, a grizzled ex-cop named O'Grady took the Kid under his wing.     ", 5000));
            storyitems.Add(new StoryItem(1, "They came to rely on each other through the tough times.     ", 4000));
            storyitems.Add(new StoryItem(1, "But never underestimate this tiny dynamo.     ", 4000));
            storyitems.Add(new StoryItem(7, "", 1));

            storyitems.Add(new StoryItem(8, "BEGIN PLAYGROUND", 0));
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/team7",  7900));
            storyitems.Add(new StoryItem(1, "I knew I couldn't do this alone.", 4000));
            storyitems.Add(new StoryItem(1, "If gangs were involved, it would be too dangerous for one man.", 4000));

            storyitems.Add(new StoryItem(3, null, 7900));
            storyitems.Add(new StoryItem(1, "Angel was killed at the playground down the street from our house.", 4000));
            storyitems.Add(new StoryItem(1, "We decided to start there.", 4000));
            storyitems.Add(new StoryItem(7, "", 1));

            storyitems.Add(new StoryItem(8, "END PLAYGROUND", 0));
            storyitems.Add(new StoryItem(3, null, 4500));
            storyitems.Add(new StoryItem(1, "The Rojas were from the east side, what were they doing in this part of town?", 4000));
            storyitems.Add(new StoryItem(5, "", 1));

            storyitems.Add(new StoryItem(8, "BEGIN CEMETERY", 0));
            storyitems.Add(new StoryItem(3, "Graphics/Cutscenes/team7",  7900));
            storyitems.Add(new StoryItem(1, "       Was it true?  ", 4000));
            storyitems.Add(new StoryItem(1, "Did Angel get involved in gangs because of me?", 4000));
            storyitems.Add(new StoryItem(7, "", 1));

            // This reset is overwritten by the constructor once InitiateStory returns.
            currentstoryitemnumber = 0;
            storyitems.Add(new StoryItem(8, "NEWSPAPER 1", 0));
            storyitems.Add(new StoryItem(3, null, 1500));
            storyitems.Add(new StoryItem(1, "       Was it true?  ", 2000));
            // Type 2 has no case in AdvanceStory, so its 17000 is not used as a text time.
            storyitems.Add(new StoryItem(2, null, 17000));
            storyitems.Add(new StoryItem(7, "", 1));

            storyitems.Add(new StoryItem(8, "HELLA FISTGERALD INTRO", 0));
            storyitems.Add(new StoryItem(3, "9", 16000));
            storyitems.Add(new StoryItem(1, "Hella Fistgerald grew up on the poor side of town.    ", 4000));
            storyitems.Add(new StoryItem(1, "In high school she started running with the tough derby girl crowd...    ", 5000));
            storyitems.Add(new StoryItem(1, "And quickly earned a reputation for her roughness on and off the track.    ", 7000));
            storyitems.Add(new StoryItem(3, "10", 9000));
            storyitems.Add(new StoryItem(1, "She also acquired an extensive rap sheet...     ", 4500));
            storyitems.Add(new StoryItem(1, "Including no less than 5 arrests for assaults on ex-boyfriends.     ", 4500));
            storyitems.Add(new StoryItem(3, "11", 17000));
            storyitems.Add(new StoryItem(1, "Guys, do not forget this woman's birthday.    ", 5000));
            storyitems.Add(new StoryItem(1, "Do not forget to ask about her day or rub her feet.    ", 5000));
            storyitems.Add(new StoryItem(1, "Just do what she says, stay out of her way, and try not to show any fear.    ", 7000));
            storyitems.Add(new StoryItem(7, "", 1));
            storyitems.Add(new StoryItem(8, "BEEKEEPER INTRO", 0));
            storyitems.Add(new StoryItem(3, "3", 18000));
            storyitems.Add(new StoryItem(1, "Little is known about the mysterious Beekeeper.    ", 4000));
            storyitems.Add(new StoryItem(1, "Some say she's hiding a dark secret.    ", 4000));
            storyitems.Add(new StoryItem(1, "Or that her eccentricities border on lunacy.    ", 5000));
            storyitems.Add(new StoryItem(1, "Others say she just really likes honey.    ", 5000));
            storyitems.Add(new StoryItem(3, "4", 10000));
            storyitems.Add(new StoryItem(1, "Rigorous meditation has resulted in advanced mental clarity.     ", 5000));
            storyitems.Add(new StoryItem(1, "And rumors exist that the Beekeeper actually has psychic control over bees.     ", 5000));
            storyitems.Add(new StoryItem(3, "5", 10000));
            storyitems.Add(new StoryItem(1, "Whatever the case, street thugs that harassed the Beekeeper...    ", 5000));
            storyitems.Add(new StoryItem(1, "Learned the hard way to avoid her sting.    ", 5000));
            storyitems.Add(new StoryItem(7, "", 1));
            storyitems.Add(new StoryItem(8, "OGRADY INTRO", 0));
            storyitems.Add(new StoryItem(3, "15", 11000));
            storyitems.Add(new StoryItem(1, "For years O'Grady patrolled the most violent parts of the city.    ", 5000));
            storyitems.Add(new StoryItem(1, "Over time, dealing with the dregs of society hardened O'Grady.    ", 6000));
            storyitems.Add(new StoryItem(3, "16", 14000));
            storyitems.Add(new StoryItem(1, "Some say he cracked from the pressure...     ", 4500));
            storyitems.Add(new StoryItem(1, "Others said he was nothing more than a sadist.     ", 4500));
            storyitems.Add(new StoryItem(1, "Either way, his questionable tactics ultimately led to his dismissal.     ", 5000));
            storyitems.Add(new StoryItem(3, "17", 14000));
            storyitems.Add(new StoryItem(1, "However, this didn't stop O'Grady.    ", 4500));
            storyitems.Add(new StoryItem(1, "He stole a police-issued stun gun and took to the streets.    ", 4500));
            storyitems.Add(new StoryItem(1, "And now he unleashes his own brand of justice on the underbelly of the city.    ", 5000)); 
            storyitems.Add(new StoryItem(7, "", 1));
            storyitems.Add(new StoryItem(8, "PRESTON INTRO", 0));
            storyitems.Add(new StoryItem(3, "21", 16000));
            storyitems.Add(new StoryItem(1, "Handsome and brooding.    ", 5000));
            storyitems.Add(new StoryItem(1, "Brooding and handsome.    ", 5000));
            storyitems.Add(new StoryItem(1, "A spy must be adaptable if he expects to survive.    ", 6000));
            storyitems.Add(new StoryItem(3, "22", 18000));
            storyitems.Add(new StoryItem(1, "Preston Endicott operates in the world's most notorious troublespots.     ", 6000));
            storyitems.Add(new StoryItem(1, "From run-ins with Caspian pirates to moonlight raids on taureg separatists.     ", 6000));
            storyitems.Add(new StoryItem(1, "The finest suits, the impeccable hair, the rapier wit always remain intact.     ", 6000));
            storyitems.Add(new StoryItem(3, "23", 10000));
            storyitems.Add(new StoryItem(1, "And While Preston's hand to hand combat skills are on par with the best.    ", 5000));
            storyitems.Add(new StoryItem(1, "But he's not above bringing a pistol to a knife fight.    ", 5000));
            storyitems.Add(new StoryItem(7, "", 1));


            storyitems.Add(new StoryItem(8, "DECAPITAN INTRO", 0));
            storyitems.Add(new StoryItem(3, "18", 11000));
            storyitems.Add(new StoryItem(1, "De Capitan was a decorated war vet.    ", 4000));
            storyitems.Add(new StoryItem(1, "But PTSD and constant violence in his community drove him over the edge.    ", 7000));
            storyitems.Add(new StoryItem(3, "19", 9000));
            storyitems.Add(new StoryItem(1, "After spending time in an insane asylum...     ", 4500));
            storyitems.Add(new StoryItem(1, "He donned a luchador mask and called himself a superhero.     ", 4500));
            storyitems.Add(new StoryItem(3, "20", 10000));
            storyitems.Add(new StoryItem(1, "De Capitan has devoted his life to defending his neighborhood.    ", 5000));
            storyitems.Add(new StoryItem(1, "And does so by blowing up just about everything in his path.    ", 5000));
            storyitems.Add(new StoryItem(7, "", 1));
            storyitems.Add(new StoryItem(8, "ZOT INTRO", 0));
            storyitems.Add(new StoryItem(3, "30", 14000));
            storyitems.Add(new StoryItem(1, "He doesn't drink, he doesn't smoke, he doesn't do drugs.    ", 7000));
            storyitems.Add(new StoryItem(1, "He does however, dislocate shoulders and snap Achilles tendons.    ", 7000));
            storyitems.Add(new StoryItem(3, "31", 23000));
            storyitems.Add(new StoryItem(1, "In a world of doped up, dumbed down and drunken masses...    ", 6000));
            storyitems.Add(new StoryItem(1, "Zotmeister is a seeker of Zen purity.    ", 5000));
            storyitems.Add(new StoryItem(1, "A believer that the puzzle of life can be solved...    ", 6000));
            storyitems.Add(new StoryItem(1, "Through clear thought and clean living.    ", 6000));
            storyitems.Add(new StoryItem(3, "32", 14000));
            storyitems.Add(new StoryItem(1, "His self-discipline is so strong he cannot tell a lie.    ", 7000));
            storyitems.Add(new StoryItem(1, "So don't ask him if you look fat in that dress.    ", 7000));
            storyitems.Add(new StoryItem(7, "", 1));

            storyitems.Add(new StoryItem(8, "STEVEN INTRO", 0));
            storyitems.Add(new StoryItem(3, "24", 10000));
            storyitems.Add(new StoryItem(1, "Steven Dengler.  Entrepreneur.  Adventurer.     ", 5000));
            storyitems.Add(new StoryItem(1, "Enjoys being photographed near airplanes.    ", 5000));
            storyitems.Add(new StoryItem(3, "25", 13000));
            storyitems.Add(new StoryItem(1, "His businesses had made billions, his innovations shaped industries.    ", 6000));
            storyitems.Add(new StoryItem(1, "But it was his obsession with the Lucite Gun that made Dengler a household name.     ", 7000));
            storyitems.Add(new StoryItem(3, "26", 20000));
            storyitems.Add(new StoryItem(1, "When the first working prototype was tested...       ", 5000));
            storyitems.Add(new StoryItem(1, "The media asked if it would be used for good or evil.     ", 5000));
            storyitems.Add(new StoryItem(1, "'Only time will tell...' was his answer, 'Only time will tell.'    ", 5000));
            storyitems.Add(new StoryItem(1, "At press time there were no obvious 'good' applications.     ", 5000));
            storyitems.Add(new StoryItem(7, "", 1));

            storyitems.Add(new StoryItem(8, "ASH INTRO", 0));
            storyitems.Add(new StoryItem(3, "27", 16000));
            storyitems.Add(new StoryItem(1, "When your mind is a weapon, you get locked up.    ", 5000));
            storyitems.Add(new StoryItem(1, "You get locked up at a very young age.    ", 5000));
            storyitems.Add(new StoryItem(1, "You spend your formative years in solitary confinement.    ", 6000));
            storyitems.Add(new StoryItem(3, "28", 20000));
            storyitems.Add(new StoryItem(1, "Ash was a telepath, a mentalist, an empath and a danger to others.    ", 7000));
            storyitems.Add(new StoryItem(1, "She used psychokinesis to violently castrate several members of the facility staff.     ", 8000));
            storyitems.Add(new StoryItem(1, "Yes, it was funny, but they were still human beings.     ", 5000));
            storyitems.Add(new StoryItem(3, "29", 15000));
            storyitems.Add(new StoryItem(1, "One day her brother Steven finally found her.  ", 6000));
            storyitems.Add(new StoryItem(1, "He paid for her freedom.    ", 4000));
            storyitems.Add(new StoryItem(1, "Now her former captors would pay too.    ", 5000));
            storyitems.Add(new StoryItem(7, "", 1));
            storyitems.Add(new StoryItem(8, "KODOSHIN INTRO", 0));
            storyitems.Add(new StoryItem(3, "33", 18000));
            storyitems.Add(new StoryItem(1, "The sedentary life normally cements one into a lifeless statue.    ", 6000));
            storyitems.Add(new StoryItem(1, "Frozen in front of their idiot boxes and videogame consoles.    ", 7000));
            storyitems.Add(new StoryItem(1, "And Kodoshin was the king of sloth.    ", 5000));
            storyitems.Add(new StoryItem(3, "34", 23000));
            storyitems.Add(new StoryItem(1, "But when anarchists burned down his home and couch...    ", 5000));
            storyitems.Add(new StoryItem(1, "Kodoshin set out on a very, very slow path of revenge.    ", 5000));
            storyitems.Add(new StoryItem(1, "He became a practitioner of the esoteric art of Chair-Fu.     ", 6000));
            storyitems.Add(new StoryItem(1, "A lethal form of unarmed combat performed entirely while sitting down.    ", 7000));
            storyitems.Add(new StoryItem(3, "35", 24000));
            storyitems.Add(new StoryItem(1, "Post-modern, revolutionary, a ground-breaking social statement...  ", 7000));
            storyitems.Add(new StoryItem(1, "Martial arts pundits have debated the meaning of Chair-Fu.    ", 6000));
            storyitems.Add(new StoryItem(1, "But if you ask Kodoshin, he'll tell it to you straight.    ", 6000));
            storyitems.Add(new StoryItem(1, "He's just really, really lazy.    ", 5000));
            storyitems.Add(new StoryItem(7, "", 1));
        }

        /// <summary>
        /// The private ZipContentManager is created from the screen manager's only on the first
        /// load, and later loads reuse it. The figures are built from it here.
        /// </summary>
        public override void LoadContent() {
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
            // Sets up the CRT light animation that DrawBoardRoom draws last, over the boardroom.
            tvlightAnimation = new ObjectAnimation(2, new Rectangle(2, 74, 40, 2), new Rectangle(0, 0, 5, 2), .25f, true);
            tvlightsprite.PlayAnimation(null, tvlightAnimation, 0, 4);

            woman = new CharacterAnimation(content, 4, 8, false, 1);
            boardmember1 = new CharacterAnimation(content, 5, 9, false, 2);
            boardmember2 = new CharacterAnimation(content, 5, 10, false, 3);
            boardmember3 = new CharacterAnimation(content, 5, 11, false, 4);
            boardmember4 = new CharacterAnimation(content, 5, 12, false, 5);


        }
        /// <summary>
        /// base.Update runs first; then all timer, fade and typing work is skipped while IsActive
        /// is false, so the cutscene pauses under other screens.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen) {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);
            if (!IsActive)
                return;
            // Starts the pulse loop once, on the first active frame, at a fifth of the effects
            // volume; any failure to play it is ignored.
            if (!startpulse) {
                startpulse = true;
                try {
                    Global.ScreenManager.PulseInstance.Volume = .2f * Global.SoundEffectsVolume;
                    Global.ScreenManager.PulseInstance.Play();
                } catch (Exception){
                }
            }
            // Gradually fade the audio in or out.
            if (audiofadeout) {
                try {
                    // Each frame removes the rate times the elapsed milliseconds. For a 5000 ms
                    // type 6 item the rate is 0.0002, so a 16 ms frame lowers the volume by 0.0032
                    // and full volume reaches 0 in about 5000 ms.
                    float OCV = (float)(audiofaderate * gameTime.ElapsedGameTime.Milliseconds);
                    float ocm = SoundEffect.MasterVolume;
                    Global.ScreenManager.SetMasterSoundVolume(Math.Max(0, ocm - OCV));
                    // Math.Max lets the volume land exactly on 0, so this check can end the
                    // fade-out.
                    if (SoundEffect.MasterVolume == 0) {
                        audiofadeout = false;
                    }
                } catch (Exception) {
                }
            }
            if (audiofadein) {
                try {
                    float OCV = (float)(audiofaderate * gameTime.ElapsedGameTime.Milliseconds);
                    float ocm = SoundEffect.MasterVolume;
                    // Math.Min lets the volume land exactly on 1, so the check below can end the
                    // fade-in.
                    Global.ScreenManager.SetMasterSoundVolume(Math.Min(1, ocm + OCV));
                    if (SoundEffect.MasterVolume == 1) {
                        audiofadein = false;
                    }
                } catch (Exception) {
                }
            }
            // Counts down only while positive. The frame it reaches zero or below starts the
            // picture fade-out; a value already at or below zero never triggers it.
            if (fadetimer > 0) {
                fadetimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (fadetimer <= 0)
                    fadeout = true;
            }
            
            if (fadein) {
                // Elapsed milliseconds times 255 is divided in integer arithmetic before
                // conversion. A 16 ms frame gives 4080 / 2000 = 2, so a full fade from 0 to 255
                // takes 128 frames, about 2048 ms.
                float FV = gameTime.ElapsedGameTime.Milliseconds * 255 / 2000;
                myAlpha = Math.Min(255, myAlpha + (int)FV);
                if (myAlpha == 255)
                    fadein = false;
            }
            if (fadeout) {
                // Same step as the fade-in, clamped at 0 so the equality check can end the
                // fade-out.
                float FV = gameTime.ElapsedGameTime.Milliseconds * 255 / 2000;
                myAlpha = Math.Max(0, myAlpha - (int)FV);
                if (myAlpha == 0)
                    fadeout = false;
            }
            // The text timer runs down every frame. Once it is below zero the script moves on,
            // which also carries playback past items that set no time.
            textdisplaytimer -= gameTime.ElapsedGameTime.Milliseconds;
            if (textdisplaytimer < 0)
                AdvanceStory();
            
            // One more character is revealed each time 0.05 s has built up, with a click picked at
            // random from the first five click sounds. A null Text reveals nothing.
            texttypingtimer += (float)gameTime.ElapsedGameTime.TotalSeconds;
            if (texttypingtimer >= texttimerLength) {
                texttypingtimer = 0;
                if (storyitems[currentstoryitemnumber].Text != null && characterstodisplay < storyitems[currentstoryitemnumber].Text.Length)
                {
                    characterstodisplay++;

                    Random rnd = new Random();
                    int step1 = rnd.Next(5);
                    ScreenManager.PlaySound(ScreenManager.clicksounds[step1], (.025f * Global.SoundEffectsVolume), 0f, 0f, false, false, false, false);                    

                    if (characterstodisplay > 20){
                        canadvance = true;
                    }
                }
            }
        }
        /// <summary>
        /// Moves to the next item and applies its type; Update calls it when the text timer expires
        /// and OnSkip calls it on a skip. Picture items recurse, so a picture is never the current
        /// item and the item after it plays at once.
        /// </summary>
        private void AdvanceStory()
        {
        
            currentstoryitemnumber += 1;
            characterstodisplay = 0;
            texttypingtimer = 0;
            // On a skip, the unused text time is taken off the picture's fade-out timer, so the
            // fade comes that much sooner. Skipping with 3000 ms left and fadetimer at 4000 leaves
            // 1000.
            if (textdisplaytimer > 0) {
                fadetimer -= textdisplaytimer;
                textdisplaytimer = 0;
            }
            // The switch reads the new index before the end-of-list check below, so the script
            // relies on a type 7 item closing its final scene.
            switch (storyitems[currentstoryitemnumber].Type) {
                case 1: // raw text

                    try {
                        // The line stays for its Time in milliseconds, counted down in Update.
                        textdisplaytimer = storyitems[currentstoryitemnumber].Time;
                    } catch (Exception) {
                    }
                    break;
                case 3: // picture
                    try{
                    storyimagenum = storyitems[currentstoryitemnumber].Text;
                    
                    // The picture stays lit for Time minus 2000 ms and then fades out over about
                    // 2000 ms; its brightness restarts at 0 with a fade-in.
                    fadetimer = storyitems[currentstoryitemnumber].Time - 2000;
                    fadein = true;
                    myAlpha = 0;
                    }
                    catch (Exception){
                    }
                    // Advances at once, so the following item, normally text, is what Update and
                    // Draw act on; consecutive pictures would recurse again.
                    AdvanceStory();
                    break;
                case 6: // text with audio fadeout
                    try{
                    textdisplaytimer = storyitems[currentstoryitemnumber].Time;
                    audiofadeout = true;
                    // The rate is per millisecond, so the audio fade-out lasts exactly as long as
                    // the line is shown.
                    audiofaderate = 1.0f / storyitems[currentstoryitemnumber].Time;
                }catch (Exception){
                    }
                    break;
                case 7: // end of scene
                    // Clears any audio fade-out and stops the pulse. The fight starts only when
                    // neither pause screen is showing, but the screen exits either way.
                    audiofadeout = false;
                    try {
                    Global.ScreenManager.PulseInstance.Stop();
                    }catch (Exception){
                    }
                    if (!Global.ScreenManager.PauseMenuShowing && !Global.ScreenManager.DojoPauseShowing)
                        ScreenManager.TriggerFight();
                    ExitScreen();
                    break;
            
                    // A label does nothing when reached; the text timer is still at or below zero,
                    // so the next Update advances past it.
                    case 8:
                    break;
            }
            // Past the last item, the index resets, the pulse stops, the fight starts and the
            // screen exits, without the pause-screen check used for type 7.
            if (currentstoryitemnumber > storyitems.Count() - 1)
            {
                currentstoryitemnumber = 0;
                try{
                    Global.ScreenManager.PulseInstance.Stop();
                } catch (Exception){
                }                
                ScreenManager.TriggerFight();
                ExitScreen();             
            }
        }
        /// <summary>
        /// Empty, so a cancel does nothing on this screen; leaving early goes through the skip
        /// entry, one item per press.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerIndex) {
        }

        /// <summary>
        /// Word-wraps the text to the box width, measuring each candidate line at the given scale,
        /// then cuts the result to the revealed count. Each word gets a trailing space and each
        /// break adds a newline, so the wrapped string is longer than the original by one per break
        /// plus one. characterstodisplay never exceeds the original length, so Substring stays in
        /// range, and that many final characters stay hidden.
        /// </summary>
        private string ParseText(string text, Rectangle textBox, SpriteFont font, int scale) {
            string s = string.Empty;
            string Out = string.Empty;
            string[] textList = text.Split(' ');
            foreach (string sub in textList) {
                // A word that would push the line past the box width closes the current line
                // first. With scale 2 and a 896-pixel box, a line breaks once it measures over 448
                // font pixels; a first word wider than that yields a leading empty line.
                if ((font.MeasureString(s + sub).Length()) * scale > textBox.Width) {
                    Out += s + '\n';
                    s = string.Empty;
                }
                s += sub + ' ';
            }
            return (Out + s).Substring(0, characterstodisplay);
        }

        /// <summary>
        /// Layers the boardroom around the story picture: tinted backdrops, four board members, a
        /// green-tinted front strip, a black backing, the picture, the woman figure, the wrapped
        /// text and the CRT light. FrontToBack sorting draws lower layer depths first, so the
        /// picture at .98 lands over the depth-0 layers and over the text at .5.
        /// </summary>
        private void DrawBoardRoom(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position){
            // Origin x 60 is half the 120-pixel cell, so the picture is centred on position.X. At
            // scale 4 it covers 480 by 360 pixels inside the 520 by 390 black backing.
            Vector2 StoryImageOrigin = new Vector2(60, 0);
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, viewport.Width, viewport.Height), new Rectangle(838, 706, 50, 40), Color.Blue);
            // This layer spans 50 pixels past each side of the viewport and 150 below it.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(-50, 0, viewport.Width + 100, viewport.Height + 150), new Rectangle(788, 706, 50, 40), Color.White);
            // Board members sit at fixed offsets from the picture's centre and from the viewport
            // bottom, two on each side.
            boardmember1.Draw(gameTime, spriteBatch, new Vector2(position.X + 295, viewport.Height - 160));
            boardmember2.Draw(gameTime, spriteBatch, new Vector2(position.X + 395, viewport.Height - 60));
            boardmember3.Draw(gameTime, spriteBatch, new Vector2(position.X - 330, viewport.Height - 160));
            boardmember4.Draw(gameTime, spriteBatch, new Vector2(position.X - 525, viewport.Height - 120));
            // The strip starts 366 pixels above the bottom and is 416 tall, so it runs 50 past the
            // bottom edge.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, viewport.Height - 366, viewport.Width, 416), new Rectangle(788, 602, 248, 104), Color.Green);
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle((int)position.X - 260, Global.ForcedTitleSafeAreaY - 15, 520, 390), new Rectangle(1, 0, 1, 1), Color.Black);
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, position, new Rectangle?(storyimageSpriteSheetLocation), storyimagecolor, 0, StoryImageOrigin, 4.0f, SpriteEffects.None, .98f);
            woman.Draw(gameTime, spriteBatch, position + new Vector2(350, 330));
            if (storyitems[currentstoryitemnumber].Type == 1 || storyitems[currentstoryitemnumber].Type == 6){
                // Text is hidden once a fade-out brings brightness under 40. At 2 per 16 ms frame,
                // that is roughly the last 20 frames of the fade.
                if (fadein || myAlpha >= 40)
                    spriteBatch.DrawString(Global.ScreenManager.StoryFont, ParseText(storyitems[currentstoryitemnumber].Text, storytextbox, Global.ScreenManager.StoryFont, 2), new Vector2(storytextbox.X, storytextbox.Y), Color.White, 0f, new Vector2(0f, 0f), 2f, SpriteEffects.None, .5f);
            }
            tvlightsprite.Draw(gameTime, spriteBatch, new Vector2(position.X + 240, Global.ForcedTitleSafeAreaY + 372), SpriteEffects.None, Color.White, 0.0f, 1000, -1, 0);
        }
        /// <summary>
        /// Plain version of the layout: only the black backing and the picture, 100 pixels lower,
        /// plus the same text rule as DrawBoardRoom.
        /// </summary>
        private void DrawComic(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position){
            Vector2 StoryImageOrigin = new Vector2(60, 0);
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle((int)position.X - 260, Global.ForcedTitleSafeAreaY - 15, 520, 390), new Rectangle(1, 0, 1, 1), Color.Black);
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, position + new Vector2(0, 100), new Rectangle?(storyimageSpriteSheetLocation), storyimagecolor, 0, StoryImageOrigin, 4.0f, SpriteEffects.None, .98f);
            if (storyitems[currentstoryitemnumber].Type == 1 || storyitems[currentstoryitemnumber].Type == 6) {
                if (!fadein && myAlpha < 40)
                    return;
                spriteBatch.DrawString(Global.ScreenManager.StoryFont, ParseText(storyitems[currentstoryitemnumber].Text, storytextbox, Global.ScreenManager.StoryFont, 2), new Vector2(storytextbox.X, storytextbox.Y), Color.White, 0f, new Vector2(0f, 0f), 2f, SpriteEffects.None, .5f);
            }
        }
        /// <summary>
        /// Draws the text, the picture with its surroundings when storyimagenum is numeric, and the
        /// skip button, all in one batch. base.Draw runs after the batch is ended.
        /// </summary>
        public override void Draw(GameTime gameTime) {
            Rectangle StoryImageSpriteSheetDimensions = new Rectangle(0, 0, 500, 335);
            float ScreenCenter = ScreenManager.GraphicsDevice.Viewport.Width / 2;
            float StoryImageY = 250;
            Vector2 StoryImagePosition = new Vector2(ScreenCenter, StoryImageY);
            // TransitionPosition squared times 200 slides the button left while the screen
            // transitions; a position of 0.5 gives 50 pixels.
            float Offset = (float)Math.Pow(TransitionPosition, 2);
            StoryImagePosition.X -= Offset * 200;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            if (storyitems[currentstoryitemnumber].Text != null) {
                string text = storyitems[currentstoryitemnumber].Text;
                float Length = Global.ScreenManager.StoryFont.MeasureString(storyitems[currentstoryitemnumber].Text).Length();
            }
            Vector2 ScreenMiddle = new Vector2(ScreenManager.GraphicsDevice.Viewport.Width / 2, ScreenManager.GraphicsDevice.Viewport.Height / 2);
            // The text box is set in viewport fractions, and ParseText wraps to its width. At 1280
            // by 720 it is x 252, y 504, width 896, height 360.
            storytextbox = new Rectangle((int)(spriteBatch.GraphicsDevice.Viewport.Width * .15) + 60, (int)(spriteBatch.GraphicsDevice.Viewport.Height * .70), (int)(spriteBatch.GraphicsDevice.Viewport.Width * .70), (int)(spriteBatch.GraphicsDevice.Viewport.Height * .50));           
            Matrix mat = Matrix.CreateScale(new Vector3(1, 1, 0)) * Matrix.CreateTranslation(0, 0, 0);
            // PointClamp keeps the 4x-scaled pixel art sharp; FrontToBack orders the sprites by
            // the layer depths passed to each draw.
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend,
                             SamplerState.PointClamp, null, null, null, mat);
            
            string doom = storyitems[currentstoryitemnumber].Text == null ? null : storyitems[currentstoryitemnumber].Text.Substring(0, characterstodisplay);
            
                // Text of types 1 and 6 is drawn here whether or not a picture is shown, and
                // regardless of brightness.
                if (storyitems[currentstoryitemnumber].Type == 1 || storyitems[currentstoryitemnumber].Type == 6)
                    spriteBatch.DrawString(Global.ScreenManager.StoryFont, ParseText(storyitems[currentstoryitemnumber].Text, storytextbox, Global.ScreenManager.StoryFont, 2), new Vector2(storytextbox.X, storytextbox.Y), Color.White, 0.0f, new Vector2(0, 0), 2, SpriteEffects.None, .5f);
            int storyimage;
            // Converts the cell index to a sheet position: 16 cells per row, with cells 122 pixels
            // apart across and 92 down. Example: 36 gives row 2, column 4, so Y = 184 and X = 488.
            // With a null or non-numeric reference, neither the boardroom nor the frame is drawn.
            if (storyimagenum != null && int.TryParse(storyimagenum, out storyimage)) {
                storyimageSpriteSheetLocation.Y = (int)storyimage / 16 * 92;
                storyimageSpriteSheetLocation.X = (int)(storyimage % 16) * 122;
                Vector2 ImageLocation = new Vector2(ScreenManager.GraphicsDevice.Viewport.Width / 2, Global.ForcedTitleSafeAreaY);
                // All four channels scale with myAlpha, so under AlphaBlend the picture fades
                // toward transparent along with its colour.
                storyimagecolor = new Color(myAlpha, myAlpha, myAlpha, myAlpha);
                if (showboard)DrawBoardRoom(gameTime, spriteBatch, ImageLocation);
                else DrawComic(gameTime, spriteBatch, ImageLocation);
                    
                
                }
            // The skip button is hidden from the item after the EMPTY INTRO label up to three past
            // it: that scene's picture, its text, its closing item and the next label.
            int emptyintronum2 = GetStoryNumber("EMPTY INTRO");
            if (currentstoryitemnumber < emptyintronum2 || currentstoryitemnumber > emptyintronum2 + 3) {
                if (!KeyBoardOnly) {
                    // The tint follows TransitionAlpha, so the button fades with the screen.
                    // Origin (10, 20) anchors the 20-pixel icon at its bottom centre, and scale 2
                    // doubles it.
                    spriteBatch.Draw(ScreenManager.AButtonImage, StoryImagePosition + new Vector2(-70, TitleStartY - 230), new Rectangle(0, 0, 20, 20), Color.White * TransitionAlpha, 0, new Vector2(10, 20), 2, SpriteEffects.None, 2000);

                }
                 
            
            }
            spriteBatch.End();
                // Continue on.....
                base.Draw(gameTime);
         
        }
        
    }
}
