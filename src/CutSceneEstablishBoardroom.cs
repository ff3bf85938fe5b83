/*
 * Plays a timed establishing shot: Update counts down a timer that steps through a fixed list of
 * captions while two stacked tower sprites slide down, two backdrop strips drift, and the zoom
 * creeps up. When the captions run out, or when the one menu entry is selected, the screen exits
 * and adds a CutSceneBoardroomIntros built from the constructor's string. Draw makes two
 * SpriteBatch passes. The first is a world pass scaled by screenzoom, holding the sky, the
 * backdrop strips and the towers. The second is an unscaled screen pass for the black bars, the
 * current caption and the button icon. Update and Draw share subtitlenumber, the positions, the
 * layer offsets and the zoom.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    class CutSceneEstablishBoardroom : MenuScreen
    {
        /// <summary>
        /// The literal assigned first in the constructor is replaced by introframestring a few
        /// lines later, so the argument is what reaches CutSceneBoardroomIntros.
        /// </summary>
        string nextcutscene;
        /// <summary>
        /// While false, the entry text stays "SKIP" and Draw shows the A-button icon. When true,
        /// the text names the key binding and the icon is hidden.
        /// </summary>
        bool KeyBoardOnly = false;
        int subtitlenumber;

        List<string> subtitles;
        /// <summary>
        /// Seconds left on the current caption. The first caption lasts 3 s and each later one
        /// lasts readspeed. Traced: captions change at 3, 7.5, 12 and 16.5 s, and the screen hands
        /// off at about 21 s.
        /// </summary>
        float subtitletimer;
        float readspeed;

        ContentManager content;

        float panrightspeed;
        float pandownspeed;
        /// <summary>
        /// Grows by 0.001 per Update call, not per second. For example, 600 calls take it from 1 to
        /// 1.6.
        /// </summary>
        float screenzoom;

        Vector2 cameraPosition;

        /// <summary>
        /// Both towers start above the top edge (negative Y) and move down by 1 and 1.5 per Update,
        /// so the second tower moves faster.
        /// </summary>
        Vector2 buildingPosition;
        Vector2 buildingPosition2;

        Color backgroundbuildingcolor;
        Color buildingcolor;

        /// <summary>
        /// Vertical offsets of the two backdrop strips. layer1y starts at 0 and layer2y at 250, and
        /// they grow by 0.02 and 0.05 per Update.
        /// </summary>
        float layer1y;
        float layer2y;

        public CutSceneEstablishBoardroom(string introframestring) : base("")
        {
            nextcutscene = "DR KARATE INTRO";

            subtitles = new List<string>();
            subtitletimer = 3;
            readspeed = 4.5f;

            panrightspeed = 0.3f;

            screenzoom = 1f;

            cameraPosition = new Vector2(0, 0);

            backgroundbuildingcolor = Color.White;
            buildingcolor = Color.White;

            layer2y = 250;

            nextcutscene = introframestring;

            string hbutton = "SKIP";

            if (KeyBoardOnly)
            {
                hbutton = "PRESS " + Global.KeyBindings.AString() + " TO SKIP";
            }

            MenuEntry launchMissionMenuEntry = new MenuEntry(hbutton);
            launchMissionMenuEntry.Selected += OnCancel;

            MenuEntry visitHQMenuEntry = new MenuEntry(hbutton);
            // Only this entry is added to MenuEntries, so selecting it runs OnSkip.
            visitHQMenuEntry.Selected += OnSkip;

            MenuEntries.Add(visitHQMenuEntry);

            // Draw positions the caption and the button icon relative to TitleStartY, at offsets
            // of -300 and -230.
            TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);

            subtitles.Add("Meanwhile...");
            subtitles.Add("High above the financial district,");
            subtitles.Add("In San Cruces' tallest building, the Colt Tower,");
            subtitles.Add("Shadowy figures meet in a darkened boardroom.");
            // A single space, so the final stretch before the handoff shows no visible caption.
            subtitles.Add(" ");

            // Draw indexes subtitles with this value every frame, so Update must keep it within
            // 0..Count-1.
            subtitlenumber = 0;

            buildingPosition = new Vector2(300, -600);
            buildingPosition2 = new Vector2(700, -500);

        }

        public override void LoadContent()
        {
            // The content manager is created once. The cast requires ScreenManager.ContentManager
            // to be a ZipContentManager.
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
        }

        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            // While inactive, the caption timer, the tower motion, the zoom and the layer drift
            // all pause.
            if (!IsActive)
                return;

            // Clamping at 0 lets the exact equality test below fire even when a frame overshoots
            // the remaining time.
            subtitletimer = System.Math.Max(0, subtitletimer - (float)gameTime.ElapsedGameTime.TotalSeconds);

            if (subtitletimer == 0)
            {
                subtitletimer = readspeed;
                subtitlenumber++;
                // Stepping past the last index is undone at once so Draw can still read a valid
                // caption while the screen exits. The next screen is added in the same step.
                if (subtitlenumber > subtitles.Count - 1)
                {
                    subtitlenumber--;
                    ExitScreen();
                    ScreenManager.AddScreen(new CutSceneBoardroomIntros(nextcutscene), null);
                }
            }

            buildingPosition.Y += 1;

			buildingPosition2.Y += 1.5f;
			
            screenzoom += 0.001f;

            layer1y += 0.02f;
            layer2y += 0.05f;
        }

        /// <summary>
        /// The empty override means cancel input does not run the base MenuScreen handling; leaving
        /// early goes only through the menu entry.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerIndex)
        {
            
        }

        /// <summary>
        /// Same handoff as the timer path in Update, so skipping and watching to the end lead to
        /// the same next screen.
        /// </summary>
        void OnSkip(object sender, PlayerIndexEventArgs e)
        {
            ExitScreen();
            ScreenManager.AddScreen(new CutSceneBoardroomIntros(nextcutscene), null);
        }

        public override void Draw(GameTime gameTime)
        {
            Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
            // Integer division of Width happens before the conversion to float.
            float x = viewport.Width / 2;
            float y = 250;
            Vector2 viewportCenter = new Vector2(x, y);

            // Very basic slide transition.
            float transitionOffset = (float)System.Math.Pow(TransitionPosition, 2);
            // The caption and icon slide left by TransitionPosition squared times 200. For
            // example, 0.5 gives a 50 px shift.
            viewportCenter.X -= transitionOffset * 200;

            GraphicsDevice device = this.ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = this.ScreenManager.SpriteBatch;

            SpriteFont debugFont = ScreenManager.Font;

            // World Space
            Matrix zoomed = Matrix.CreateScale(new Vector3(screenzoom, screenzoom, 0)) *
                       Matrix.CreateTranslation(new Vector3(-cameraPosition.X, -cameraPosition.Y, 0f));


            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, zoomed);
            // Letterbox height is twice the forced title-safe offset, falling back to 144 when
            // that offset is 0.
            int barheight = Global.ForcedTitleSafeAreaY * 2;
            if (barheight == 0)
                barheight = 144;

            // Sky fill stretches a 1×40 strip across the top half of the screen. Layer depth 99
            // and up puts these behind the towers at 100 to 102 under FrontToBack sorting.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height / 2),
    new Rectangle(1952, 0, 1, 40), backgroundbuildingcolor * TransitionAlpha, 0, new Vector2(0f, 0f), SpriteEffects.None, 99);

            // The two backdrop strips stretch 800×129 and 400×54 source regions across the
            // viewport width and move down as layer1y and layer2y grow.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, (int)layer1y, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height),
                new Rectangle(0, 853, 800, 129), backgroundbuildingcolor * TransitionAlpha, 0, new Vector2(0f, 0f), SpriteEffects.None, 99.1f);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, (int)layer2y, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height/2),
                new Rectangle(0, 797, 400, 54), backgroundbuildingcolor * TransitionAlpha, 0, new Vector2(0f, 0f), SpriteEffects.None, 99.2f);



            // Tower pieces are drawn at scale 3, and 113 source rows times 3 gives 339, so
            // segments placed 339 apart line up edge to edge. This top piece takes a 128-row
            // region starting 15 rows higher, with the same origin.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, buildingPosition - new Vector2(0, 339*1), new Rectangle(1856, 686, 90, 128),
                buildingcolor * TransitionAlpha, 0, new Vector2(45f, 64), 3f, SpriteEffects.None, 100);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, buildingPosition + new Vector2(0, 339 * 0), new Rectangle(1856, 701, 90, 113),
                buildingcolor * TransitionAlpha, 0, new Vector2(45f, 64), 3f, SpriteEffects.None, 100);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, buildingPosition + new Vector2(0, 339 * 1), new Rectangle(1856, 701, 90, 113),
                buildingcolor * TransitionAlpha, 0, new Vector2(45f, 64), 3f, SpriteEffects.None, 100);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, buildingPosition + new Vector2(0, 339 * 2), new Rectangle(1856, 701, 90, 113),
                buildingcolor * TransitionAlpha, 0, new Vector2(45f, 64), 3f, SpriteEffects.None, 100);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, buildingPosition + new Vector2(0, 339 * 3), new Rectangle(1856, 701, 90, 113),
                buildingcolor * TransitionAlpha, 0, new Vector2(45f, 64), 3f, SpriteEffects.None, 100); 




			// The second tower's two pieces use depths 101 and 102, so under FrontToBack they sort
			// in front of the first tower at 100.
			spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, buildingPosition2 + new Vector2(0, 800), new Rectangle(1834, 574, 170, 110),
    buildingcolor * TransitionAlpha, 0, new Vector2(45f, 64), 3f, SpriteEffects.None, 101);

            // Both pieces of the second tower end at source row 684 but start at rows 574 and 604.
            // They sit 310 px apart below buildingPosition2.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, buildingPosition2 + new Vector2(0, 1110), new Rectangle(1834, 604, 170, 80),
                buildingcolor * TransitionAlpha, 0, new Vector2(45f, 64), 3f, SpriteEffects.None, 102);


            spriteBatch.End();


            // Screen Space
            zoomed = Matrix.CreateScale(new Vector3(1f, 1f, 0)) *
           Matrix.CreateTranslation(new Vector3(0, 0, 0));

            // A unit-scale, zero-translation matrix keeps the bars and text fixed on screen
            // regardless of screenzoom.
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, zoomed);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, barheight),
                new Rectangle(1952, 0, 1, 1), Color.Black, 0, new Vector2(0f, 0f), SpriteEffects.None, 1009);

            // The bottom bar starts barheight above the bottom edge and is 200 px tall, so with
            // the default 144 it extends past the bottom.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, spriteBatch.GraphicsDevice.Viewport.Height - barheight, spriteBatch.GraphicsDevice.Viewport.Width, 200),
                new Rectangle(1952, 0, 1, 1), Color.Black, 0, new Vector2(0f, 0f), SpriteEffects.None, 1009);


            // Centred horizontally by subtracting half the measured caption width from
            // viewportCenter.X.
            spriteBatch.DrawString(debugFont, subtitles[subtitlenumber], viewportCenter + new Vector2(-debugFont.MeasureString(subtitles[subtitlenumber]).X / 2, TitleStartY - 300), Color.White * TransitionAlpha, 0, new Vector2(0, 0), 1.0f, SpriteEffects.None, 2000);
            if (!KeyBoardOnly)
            {
                // The icon sits 70 px left of centre and 70 px below the caption line, drawn at
                // scale 2 from a 20×20 region.
                spriteBatch.Draw(ScreenManager.AButtonImage, viewportCenter + new Vector2(-70, TitleStartY - 230), new Rectangle(0, 0, 20, 20), Color.White * TransitionAlpha, 0, new Vector2(10f, 20f), 2f, SpriteEffects.None, 2000);
            }

            spriteBatch.End();

            base.Draw(gameTime);
        }

    }




}
