/*
 * Shows a scripted TV news report as a menu screen. The constructor raises a game condition flag,
 * adds one exit entry and places two animated figures and a podium. Update moves a news ticker
 * left by a fixed step on each active frame and closes the screen once the ticker has travelled
 * far enough. Draw uses two sprite batches: a zoomed one for the studio and a screen-space one for
 * the banner, ticker and subtitle. Only the player who opened the screen can select or cancel, and
 * crawlx is the only field that changes after construction.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
    class CutsceneTV2 : MenuScreen
    {

        /// <summary>
        /// Sets the exit label in the constructor and decides in Draw whether the button image is
        /// shown. It is false here, so the label reads "EXIT" and the image is drawn.
        /// </summary>
        bool KeyBoardOnly = false;

        PlayerIndex playerIndex;

        /// <summary>
        /// Draw indexes this list with subtitlenumber, so it must hold at least one entry. The
        /// constructor adds five empty strings and the index stays at 0, so the subtitle line draws
        /// as blank.
        /// </summary>
        List<string> subtitles = new List<string>();
        int subtitlenumber = 0;
        float subtitletimer = 5f;
        float readspeed = 5.1f;


        /// <summary>
        /// Horizontal screen position of the ticker text. It starts at 400 and Update lowers it
        /// until it passes -6500.
        /// </summary>
        float crawlx = 400;
        float panrightspeed = .3f;
        /// <summary>
        /// Uniform zoom applied only to the studio batch in Draw; at 1.5, a sprite placed at x 300
        /// appears at x 450.
        /// </summary>
        float screenzoom = 1.50f;
        Vector2 cameraPosition = new Vector2(0, 0);


        ContentManager content;

        CutSceneAnimation mayor;
        Vector2 mayorPosition;

        CutSceneAnimation chief;
        Vector2 chiefPosition;

        Vector2 podiumPosition;

        SpriteFont font;


        float pandownspeed;

        public CutsceneTV2(PlayerIndex playerindex) : base("")
        {
            // Sets the scroll-unlocked condition in the first player's globals as soon as the
            // screen is built, whether or not the report is watched to the end.
            Global.playerglobals[0].GameConditions[(int)GameCondition.CutSceneTVScrollUnlocked] = 1;


            playerIndex = playerindex;

            var exit = "EXIT";
            if (KeyBoardOnly)
            {
                exit = "PRESS " + Global.KeyBindings.AString() + " TO EXIT";
            }

            // This is the only menu entry. Choosing it calls OnCancel, which passes the cancel on
            // only for the owning player.
            MenuEntry backMenuEntry = new MenuEntry(exit);
            backMenuEntry.Selected += OnCancel;
            MenuEntries.Add(backMenuEntry);



            // Offsets TitleStartY by the title-safe height plus the forced margin minus 10. Draw
            // places the subtitle and the button image relative to TitleStartY.
            TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);

            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");
            
            subtitlenumber = 0;

            mayor = new CutSceneAnimation(0, 0, 1);
            mayorPosition = new Vector2(300, 350);
            podiumPosition = new Vector2(350, 575);

            chief = new CutSceneAnimation(0, 1, 1);
            chiefPosition = new Vector2(550, 320);


            font = Global.ScreenManager.Font;
        }
        public override void LoadContent()
        {
            // The null check stops repeated LoadContent calls from creating a second content
            // manager.
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
        }
        public override void Update(GameTime gameTime, bool otherScreenHasFocus,
                                                       bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);


            // The ticker advances only while IsActive is true, so it pauses whenever the screen is
            // not active.
            if (IsActive == false)
                return;





            // The step is fixed per update and is not scaled by elapsed time, so the ticker's
            // speed depends on the update rate.
            crawlx = crawlx - 3f;

            // Starting at 400 and moving 3 per step, crawlx drops below -6500 after 2301 active
            // updates (400 - 3 × 2301 = -6503). That is about 38 seconds at 60 updates per second,
            // after which the screen exits without any input.
            if (crawlx < -6500)
                ExitScreen();
        }
        /// <summary>
        /// Ignores a cancel from any controller other than the one passed to the constructor.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerindex)
        {
            if (playerIndex == playerindex)
                base.OnCancel(playerIndex);
        }
        protected override void OnSelectEntry(int entryIndex, PlayerIndex playerindex)
        {
            // Applies the same controller filter to entry selection.
            if (playerIndex == playerindex)
                base.OnSelectEntry(entryIndex, playerIndex);
        }
        public override void Draw(GameTime gameTime)
        {
            Viewport viewport = ScreenManager.GraphicsDevice.Viewport;

            float titlex = viewport.Width / 2;
            float titley = 250;

            Vector2 textPosition = new Vector2(titlex, titley);

            // Squaring TransitionPosition eases the slide: at 0.5 the subtitle anchor shifts 50
            // pixels left, and at 1 it shifts 200.
            float transitionOffset = (float)Math.Pow(TransitionPosition, 2);
            textPosition.X = textPosition.X - (transitionOffset * 200);

            GraphicsDevice device = ScreenManager.GraphicsDevice;
            SpriteBatch sb = ScreenManager.SpriteBatch;
            

            Matrix matrix1;

            // Scales by screenzoom and then shifts by the camera. With cameraPosition at the
            // origin, only the 1.5 zoom takes effect.
            matrix1 = (Matrix.CreateScale(new Vector3(screenzoom, screenzoom, 0)) * Matrix.CreateTranslation(-cameraPosition.X, -cameraPosition.Y, 0));

            // FrontToBack sorting draws larger depths later, so the backdrop (99) is drawn first,
            // the figures (100) next and the podium (101) over them.
            sb.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, matrix1);
            // Height of the letterbox bars: twice the forced safe-area margin, or 144 when that
            // margin is 0.
            int cutsceneboxheight = Global.ForcedTitleSafeAreaY * 2;
            if (cutsceneboxheight == 0)
                cutsceneboxheight = 48 * 3;
            
            // Stretches a 50x40 patch of the sheet over a viewport-sized rectangle. The 1.5 zoom
            // makes it larger than the screen, so it still fills the view.
            sb.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, sb.GraphicsDevice.Viewport.Width, sb.GraphicsDevice.Viewport.Height), new Rectangle(838, 706, 50, 40), Color.Tan * TransitionAlpha, 0, new Vector2(0, 0), SpriteEffects.None, 99);



            mayor.Draw(gameTime, sb, mayorPosition, Color.White * TransitionAlpha, SpriteEffects.None, 100, 6);



            // An origin of (26, 52) is the bottom centre of the 52x52 source, so podiumPosition
            // marks the podium's base. At scale 6 it is 312 units square before the zoom.
            sb.Draw(Global.ScreenManager.CutSceneSheet, podiumPosition, new Rectangle(1040, 602, 52, 52), Color.White * TransitionAlpha, 0, new Vector2(26, 52), 6, SpriteEffects.None, 101);

            chief.Draw(gameTime, sb, chiefPosition, Color.White * TransitionAlpha, SpriteEffects.None, 100, 6);


            sb.End();


          
            // Identity transform: the news overlay is placed in raw screen pixels, unaffected by
            // the studio zoom.
            matrix1 = (Matrix.CreateScale(new Vector3(1, 1, 0)) * Matrix.CreateTranslation(0, 0, 0));
            sb.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, matrix1);


            // Draws the black bars. With the 144 fallback, the top bar is 94 pixels tall and the
            // bottom bar starts 144 pixels above the viewport's bottom edge.
            sb.Draw(ScreenManager.PixelSheet, new Rectangle(0, 0, sb.GraphicsDevice.Viewport.Width, cutsceneboxheight - 50), new Rectangle(1, 1, 1, 1), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 1009);
            sb.Draw(ScreenManager.PixelSheet, new Rectangle(0, sb.GraphicsDevice.Viewport.Height - cutsceneboxheight, sb.GraphicsDevice.Viewport.Width, 200), new Rectangle(1, 1, 1, 1), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 1009);



            // The banner begins where the top bar ends. A 56-pixel white strip under a 48-pixel
            // red one leaves an 8-pixel white edge, and a white box at the right end holds the red
            // LIVE text.
            sb.Draw(ScreenManager.PixelSheet, new Rectangle(0, cutsceneboxheight - 50, sb.GraphicsDevice.Viewport.Width, 56), new Rectangle(2, 1, 1, 1), Color.White * TransitionAlpha, 0, new Vector2(0, 0), SpriteEffects.None, 1010);
            sb.Draw(ScreenManager.PixelSheet, new Rectangle(0, cutsceneboxheight - 50, sb.GraphicsDevice.Viewport.Width, 48), new Rectangle(1, 0, 1, 1), Color.Red * TransitionAlpha, 0, new Vector2(0, 0), SpriteEffects.None, 1011);
            sb.Draw(ScreenManager.PixelSheet, new Rectangle(sb.GraphicsDevice.Viewport.Width - 150, cutsceneboxheight - 50, 200, 48), new Rectangle(1, 0, 1, 1), Color.White * TransitionAlpha, 0, new Vector2(0, 0), SpriteEffects.None, 1012);

            sb.DrawString(font, "BREAKING NEWS", new Vector2(100, 110), Color.White * TransitionAlpha, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 1012);
            sb.DrawString(font, "LIVE", new Vector2(sb.GraphicsDevice.Viewport.Width - 140, 110), Color.Red * TransitionAlpha, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 1013);
            sb.DrawString(font, "Mayor's press conference", new Vector2(100, 160), Color.White * TransitionAlpha, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 1012);
            // The ticker sits 40 pixels above the bottom bar, and only its x position, crawlx,
            // changes between frames.
            sb.DrawString(font, "Mayor Blombach: 'The Milkman and his cartel are responsible for the kidnappings of these beautiful, innocent and buxom young women.' Mayor is 'concerned and scared' for his own safety and 'doesn't want to die like a pig in the streets' like previous mayors.  All police taken off other investigations and patrols to focus on mass kidnapping of 'international cuties.'", new Vector2(crawlx, sb.GraphicsDevice.Viewport.Height - cutsceneboxheight - 40), Color.Yellow * TransitionAlpha, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 1012);


            // Centred on textPosition by moving left by half its measured width. Its y position is
            // 250 + TitleStartY - 300.
            sb.DrawString(font, subtitles[subtitlenumber], textPosition + new Vector2(-font.MeasureString(subtitles[subtitlenumber]).X / 2, TitleStartY - 300), Color.White * TransitionAlpha, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 2000);

            // Button prompt: a 20x20 source scaled by 2 with a bottom-centre origin, placed 70
            // pixels left of the subtitle anchor.
            if (KeyBoardOnly == false)
                sb.Draw(ScreenManager.AButtonImage, textPosition + new Vector2(-70, TitleStartY - 230), new Rectangle(0, 0, 20, 20), Color.White * TransitionAlpha, 0, new Vector2(10, 20), 2f, SpriteEffects.None, 2000);

            sb.End();

            base.Draw(gameTime);
        }
    }

}
