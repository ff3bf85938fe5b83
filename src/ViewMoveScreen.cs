/*
 * Slides a panel in from the right over gameplay, showing four player move panels and a
 * button-help strip, then slides it back out and removes itself. LoadContent captures the screen
 * bounds and builds one PlayerMoveIcon per player slot from the global gamertag and character
 * arrays. Update advances the slide and ticks each icon, and Draw renders everything through
 * DrawHUD. overlayxcoordinate is the shared state: every element is drawn offset by
 * titlesafearea.Width minus it. The menu entries and cancel only clear ViewMoveOn, and UpdateSlide
 * calls ExitScreen once the slide-out is complete.
 */
#region Using Statements

using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using System.Xml.Serialization;

#endregion

namespace TaskForce
{
    /// <summary>
    /// Overlay that slides in over the game and shows each player's moves.
    /// </summary>
    internal class ViewMoveScreen : MenuScreen
    {
        /// <summary>
        /// Filled in LoadContent in player order one to four; DrawHUD uses this list order to place
        /// the icons left to right.
        /// </summary>
        List<PlayerMoveIcon> playermoveicons=new List<PlayerMoveIcon>();
        
        /// <summary>
        /// Selects which help strip DrawHUD draws; it starts false and nothing in this class sets
        /// it, so the gamepad strip is drawn.
        /// </summary>
        bool KeyBoardOnly = false;
        
        ContentManager content;
        
        Rectangle titlesafearea;
        Rectangle viewport;

        /// <summary>
        /// Slide offset, with elements drawn at titlesafearea.Width minus this value. With a
        /// 1280-wide safe area, -250 puts the panel's left edge at 1530 (off to the right), and
        /// 1280 puts it at 0.
        /// </summary>
        int overlayxcoordinate=-250;

		/// <summary>
		/// True while sliding in or shown; once false, UpdateSlide moves the panel out and then
		/// exits.
		/// </summary>
		bool ViewMoveOn=true;
		
        #region Initialization
        /// <summary>
        /// Constructor.
        /// </summary>
        public ViewMoveScreen()
            : base("")
        {
            MenuEntry ViewMoveEntry = new MenuEntry("View Moves");
            MenuEntry BacktoPauseMenuEntry = new MenuEntry("Return To Pause");

            BacktoPauseMenuEntry.Selected += ReturnToPauseGameMenuEntrySelected;
            // Both entries clear ViewMoveOn, so either choice closes the overlay.
            ViewMoveEntry.Selected += ReturnToPauseGameMenuEntrySelected;
   
            MenuEntries.Add(ViewMoveEntry);
            MenuEntries.Add(BacktoPauseMenuEntry);
            
        }

        /// <summary>
        /// Loads the move icons for all four players.
        /// </summary>
        public override void LoadContent()
        {


            // Created only on the first load and wrapped around the screen manager's content
            // manager, which must be a ZipContentManager for the cast to succeed.
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
            
            // The safe area and bounds are captured once here; Update and Draw read them, so
            // LoadContent must run first.
            titlesafearea = ScreenManager.GraphicsDevice.Viewport.TitleSafeArea;;


            viewport = ScreenManager.GraphicsDevice.Viewport.Bounds;
            
            // All four icons are built whatever the player count, and each character is cast to
            // TaskForceMember. The drawn position is supplied on every Draw call in DrawHUD.
            PlayerMoveIcon actipmi = new PlayerMoveIcon(content, new Vector2(0, 0), 
                Global.playergamertag[0], (TaskForceMember)Global.playercharacter[0], LogicalGamerIndex.One);
            playermoveicons.Add(actipmi);
            
            PlayerMoveIcon char2ipmi = new PlayerMoveIcon(content, new Vector2(0, 0), 
                Global.playergamertag[1], (TaskForceMember)Global.playercharacter[1], LogicalGamerIndex.Two);
            playermoveicons.Add(char2ipmi);
            PlayerMoveIcon char3ipmi = new PlayerMoveIcon(content, new Vector2(0, 0), 
                Global.playergamertag[2], (TaskForceMember)Global.playercharacter[2], LogicalGamerIndex.Three);
            playermoveicons.Add(char3ipmi);
            PlayerMoveIcon char4ipmi = new PlayerMoveIcon(content, new Vector2(0, 0), 
                Global.playergamertag[3], (TaskForceMember)Global.playercharacter[3], LogicalGamerIndex.Four);
            playermoveicons.Add(char4ipmi);
            
        }

        #endregion

		 #region Handle Input
		 
        /// <summary>
        /// Only starts the slide-out; the screen is removed later by UpdateSlide.
        /// </summary>
        private void ReturnToPauseGameMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
        	ViewMoveOn=false;
        }
        

        protected override void OnCancel(PlayerIndex playerIndex)
        {
        	ViewMoveOn=false;
        }
        

        #endregion
        #region Update and Draw


        public override void Update(GameTime gameTime, bool otherScreenHasFocus,
                                                       bool coveredByOtherScreen)
        {
            // Passes false for coveredByOtherScreen to the base update, whatever the caller passed
            // in.
            base.Update(gameTime, otherScreenHasFocus, false);

            UpdateSlide(gameTime);
            foreach (PlayerMoveIcon pmi in playermoveicons)
            {
                pmi.Update();
            }
        }


        public void UpdateSlide(GameTime gameTime)
        {
            
            // Slides in 20 pixels per update and clamps at the safe width. For a width of 1280
            // from -250, it takes 77 updates: 76 steps reach 1270, and the next gives 1290, which
            // clamps to 1280.
            if ((ViewMoveOn==true)&&(overlayxcoordinate<titlesafearea.Width))
            {
                overlayxcoordinate += 20;

                if (overlayxcoordinate > titlesafearea.Width)
                {
                    overlayxcoordinate = titlesafearea.Width;
                }
            }

            // Slides out 20 pixels per update from wherever the slide-in stopped. From 1280, 77
            // steps reach -260; ExitScreen runs on that step, and the guard stops further
            // movement.
            if ((ViewMoveOn==false)&&(overlayxcoordinate>-250))
            {
                overlayxcoordinate -=20 ;

                if (overlayxcoordinate <= -250)
                {
                    ExitScreen();
                }
            }
        }

        /// <summary>
        /// Draws the move overlay.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            
            // A scale of (1,1,0) with a zero translation leaves x and y unchanged.
            Matrix matrix = Matrix.CreateScale(new Vector3(1, 1, 0))
                * Matrix.CreateTranslation(0, 0, 0);


            // Immediate sorting draws each sprite in call order, so later draws cover earlier
            // ones. Point clamping keeps the one-texel pixel-sheet fills sharp.
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, matrix);

            DrawHUD(gameTime, spriteBatch);
            
            spriteBatch.End();
        }
        #endregion


        #region pmi code
        
        
        public void DrawHUD(GameTime gameTime, SpriteBatch spriteBatch)
        {
        	Color hudcol = Color.Yellow;
        	
            // Horizontal shift added to every panel position.
            int finalxpos=Global.ForcedTitleSafeAreaX-10;
            
            // Width of each player column. With a safe width of 1280 it is 325, so the four
            // columns span 1300.
            int pmixwidth = titlesafearea.Width / 4+5;
            
            // Fills from the slide edge to the right with the pixel sheet's texel at (1,2), tinted
            // white.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width-overlayxcoordinate,0,
                viewport.Width,viewport.Height), new Rectangle(1, 2, 1, 1), Color.White * 1f);
            
            int moveanimheight = 148;
            
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width-overlayxcoordinate+finalxpos,0,pmixwidth*4,viewport.Height), new Rectangle(1,0, 1, 1), Color.Black * 1f);
            
            
            // Inner panel width after 80 pixels of gaps. For 1300 this gives (1300-80)/4 = 305.
            int pmiiconxwidth=(pmixwidth*4-80)/4;

            // Panels are 600 tall unless the safe area is shorter.
            int pmiiconyheight=600;
            if (titlesafearea.Height<600) pmiiconyheight=titlesafearea.Height;
            
            int currentxpos=0;
            int currentypos=10;
            int i=1;
            for (i = 1; i < 5; i++)
            {                   
                // Adds a 16-pixel step per column. With a width of 305, the columns start at 16,
                // 337, 658 and 979.
                currentxpos=(16*i)+((pmiiconxwidth)*(i-1));

                // Layers for each panel: a grey frame 5 pixels outside, a translucent black fill,
                // a solid black inset by 5, then a blue band moveanimheight tall for the move
                // animation.
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(currentxpos-5+titlesafearea.Width-overlayxcoordinate+finalxpos,
                    Global.ForcedTitleSafeAreaY+currentypos-5, 
                    pmiiconxwidth+10, 
                    pmiiconyheight+10),
                    new Rectangle(1,0, 1, 1), Color.Gray * 0.4f);
                    
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(currentxpos + titlesafearea.Width-overlayxcoordinate+finalxpos, 
                    Global.ForcedTitleSafeAreaY + currentypos, 
                    pmiiconxwidth, 
                    pmiiconyheight), 
                    new Rectangle(1, 0, 1, 1), Color.Black * 0.6f);
                
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(currentxpos + titlesafearea.Width-overlayxcoordinate+5+finalxpos, 
                    Global.ForcedTitleSafeAreaY + currentypos+5, 
                    pmiiconxwidth-10, 
                    pmiiconyheight-10), 
                    new Rectangle(1, 0, 1, 1), Color.Black * 1f);
                    
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(currentxpos + titlesafearea.Width - overlayxcoordinate + 10 + finalxpos,
                    Global.ForcedTitleSafeAreaY + currentypos+5, 
                    pmiiconxwidth-20, 
                    moveanimheight),
                    new Rectangle(1, 0, 1, 1), Color.Blue);
                // The source rectangle is half the destination width and height (74 to 148, and 22
                // to 44 below), so the sprite is drawn at double size.
                spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Rectangle(titlesafearea.Width-overlayxcoordinate+currentxpos + 10 + finalxpos, 
                    Global.ForcedTitleSafeAreaY + currentypos+5, 
                    pmiiconxwidth - 20, 
                    148), 
                    new Rectangle(404, 917, (pmiiconxwidth-20)/2, 74), Color.White);
                spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Rectangle(titlesafearea.Width - overlayxcoordinate+currentxpos + 10 + finalxpos, 
                    Global.ForcedTitleSafeAreaY + currentypos + 5 + moveanimheight, 
                    pmiiconxwidth-20, 
                    44), 
                    new Rectangle(404, 993, (pmiiconxwidth - 20)/2, 22), Color.White);
                    
                // A 60-tall text box at a fixed 200 pixels below ForcedTitleSafeAreaY, with
                // 4-pixel yellow rules at its top and bottom edges.
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width-overlayxcoordinate + currentxpos + 10 + finalxpos, 
                    Global.ForcedTitleSafeAreaY + 170+30, 
                    pmiiconxwidth-20, 
                    60), 
                    new Rectangle(3, 0, 1, 6), Color.White);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width-overlayxcoordinate + currentxpos + 10 + finalxpos, 
                    Global.ForcedTitleSafeAreaY + 170+30, 
                    pmiiconxwidth - 20, 
                    4), new Rectangle(1, 0, 1, 1), hudcol);
                    
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width-overlayxcoordinate + currentxpos + 10 + finalxpos, 
                    Global.ForcedTitleSafeAreaY + 170+30+60, 
                    pmiiconxwidth - 20, 
                    4), new Rectangle(1, 0, 1, 1), hudcol);
            }

            // i restarts at 1 so that each icon's x uses the same column formula plus the same
            // shift as its panel. The icon is given the full column width pmixwidth.
            i = 1;
            int pmiimagex=0;
            foreach (PlayerMoveIcon pmi in playermoveicons)
            {
            	pmiimagex=(16*i)+((pmiiconxwidth)*(i-1))+Global.ForcedTitleSafeAreaX-10;
            	pmi.Color=Color.Yellow;
				pmi.Draw(gameTime,spriteBatch, new Vector2(titlesafearea.Width-overlayxcoordinate+pmiimagex, Global.ForcedTitleSafeAreaY+20), pmixwidth);
				i++;
            }
            
			// Lifts the help strip 50 pixels above the bottom.
			float movedescheight=50;
            
            // A 40-tall help strip at viewport.Height-94, spanning all four columns, with yellow
            // rules 4 pixels above and directly below.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width-overlayxcoordinate+Global.ForcedTitleSafeAreaX-6, 
                (int)(viewport.Height-44-movedescheight), 
                (pmixwidth*4-4), 
                40), new Rectangle(3, 0, 1, 4), Color.White * 1f);
            
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width-overlayxcoordinate+Global.ForcedTitleSafeAreaX-6, (int)(viewport.Height-44-movedescheight)-4, 
                (pmixwidth*4-4), 4), 
                new Rectangle(1, 0, 1, 1), hudcol * 1f);
                
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width-overlayxcoordinate+Global.ForcedTitleSafeAreaX-6, (int)(viewport.Height-44-movedescheight)+40, 
                (pmixwidth*4-4), 4), 
                new Rectangle(1, 0, 1, 1), hudcol * 1f);
                
            if (KeyBoardOnly)
            {
	            // Centers the strip by measuring both labels plus 240 pixels of padding, and
	            // offsetting half of the remaining safe width from ForcedTitleSafeAreaX.
	            float helpesclength=Global.ScreenManager.Font.MeasureString("ESC TO EXIT"+"VIEW MOVES").X+240;
	            float helpescposx=Global.ForcedTitleSafeAreaX+(titlesafearea.Width-helpesclength)/2;
	            
	            DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "ESC TO EXIT",
	            	new Vector2(titlesafearea.Width+helpescposx-overlayxcoordinate+25, Global.ForcedTitleSafeAreaY+titlesafearea.Height-30-movedescheight),
	                    Color.Yellow);
	                    
                // With origin (10,20) on a 20x20 source and scale 2, the button is anchored at its
                // bottom center and drawn 40 pixels square. Its label sits 25 pixels to the right
                // and 25 pixels higher.
                spriteBatch.Draw(Global.ScreenManager.ButtonSheet, 
                    new Vector2(titlesafearea.Width+helpescposx-overlayxcoordinate+Global.ScreenManager.Font.MeasureString("ESC TO EXIT").X+180, 
                    	Global.ForcedTitleSafeAreaY+titlesafearea.Height-5-movedescheight), 
                new Rectangle(80, 20, 20, 20), Color.White, 0, 
                new Vector2(10, 20), 2, SpriteEffects.None, 1f);
                
                DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "VIEW MOVES",
                    new Vector2(titlesafearea.Width+helpescposx-overlayxcoordinate+Global.ScreenManager.Font.MeasureString("ESC TO EXIT").X+205, 
                    	Global.ForcedTitleSafeAreaY+titlesafearea.Height-30-movedescheight),
                    Color.Yellow);
            }
            else
            {
            	// The gamepad strip places its text relative to viewport.Height, while the
            	// keyboard strip uses ForcedTitleSafeAreaY plus the safe height.
            	float helpesclength=Global.ScreenManager.Font.MeasureString("EXIT"+"VIEW MOVES").X+240;
	            float helpescposx=Global.ForcedTitleSafeAreaX+(titlesafearea.Width-helpesclength)/2;
	            
	            spriteBatch.Draw(Global.ScreenManager.ButtonSheet, new Vector2(titlesafearea.Width+helpescposx-overlayxcoordinate, viewport.Height-5-movedescheight), new Rectangle(20, 0, 20, 20), Color.White * 1f, 0, new Vector2(10, 20), 2, SpriteEffects.None, 1f);
                DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "EXIT", 
                    new Vector2(titlesafearea.Width+helpescposx-overlayxcoordinate+25, viewport.Height-30-movedescheight),
                    Color.Yellow);
                    
                spriteBatch.Draw(Global.ScreenManager.ButtonSheet, new Vector2(titlesafearea.Width+helpescposx-overlayxcoordinate+Global.ScreenManager.Font.MeasureString("EXIT").X+180, viewport.Height-5-movedescheight), new Rectangle(80, 20, 20, 20), Color.White, 0, new Vector2(10, 20), 2, SpriteEffects.None, 1f);

                DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "VIEW MOVES",
                    new Vector2(titlesafearea.Width+helpescposx-overlayxcoordinate+Global.ScreenManager.Font.MeasureString("EXIT").X+205, viewport.Height-30-movedescheight),
                    Color.Yellow);
			}
        }
        
        /// <summary>
        /// The black copy is drawn first, one pixel down and right, so the colored text drawn after
        /// it lands on top as a drop shadow.
        /// </summary>
        private void DrawShadowedString(SpriteBatch spriteBatch, SpriteFont font,
                                string value, Vector2 position, Color color)
        {
            spriteBatch.DrawString(font, value, position + new Vector2(1, 1), Color.Black);
            spriteBatch.DrawString(font, value, position, color);
        }

        #endregion
    }
}
