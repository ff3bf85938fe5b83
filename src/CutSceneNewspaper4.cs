/*
 * Plays a cut scene in which a newspaper page, drawn once into an off-screen texture, spins into
 * view while growing, over a black background with letterbox bars and a single menu entry that
 * continues. The constructor sets timers, a game-condition flag and the menu entry. LoadContent
 * loads the fonts and then calls RenderNewspaper, which needs them, to build the page texture.
 * Update advances the subtitle index and, on a short countdown, grows the scale and rotation that
 * Draw applies to the texture. Choosing the entry or cancelling adds a credits screen when the
 * scene was opened as an ending.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
  internal class CutSceneNewspaper4 : MenuScreen
  {
    /// <summary>
    /// Subtitle lines shown one at a time, indexed by subtitlenumber, which Update keeps inside the
    /// list.
    /// </summary>
    private List<string> subtitles;
    /// <summary>
    /// Seconds left before the next subtitle; starts at 5 and is reset to readspeed each time it
    /// reaches zero.
    /// </summary>
    private float subtitletimer;
    private float readspeed;
    /// <summary>
    /// When true, both OnCancel and OnSelectEntry also add a CreditsScreen.
    /// </summary>
    private bool EndGame;
    private bool KeyBoardOnly;
    private float panrightspeed;
    private float screenzoom;
    private Vector2 cameraPosition;
    private PlayerIndex playerIndex;
    private int subtitlenumber;
    private ContentManager content;
    private Texture2D newspaper;
    private float pandownspeed;
    /// <summary>
    /// Countdown in seconds between spin steps; Update resets it to 0.01 after each step.
    /// </summary>
    private float spintimer;
    private SpriteFont titleFont;
    private SpriteFont newspapertextFont;
    private SpriteFont newspaperheadlineFont;
    private SpriteFont newspapersubheadFont;
    private SpriteFont newspaper10headFont;
    private Rectangle textBox1;
    private Rectangle textBox2;
    private Rectangle textBox3;
    private int lastspin;
    /// <summary>
    /// Rotation in radians passed to Draw; grows by 0.5 per step and snaps back to 0 once past
    /// 6.283, about one full turn.
    /// </summary>
    private float rotatenewspaper;
    /// <summary>
    /// Scale passed to Draw; it starts at the field default of 0, so the page begins invisible and
    /// grows to at most 2.
    /// </summary>
    private float scalenewspaper;

    public CutSceneNewspaper4(PlayerIndex playerindex, bool endgame)
      : base("")
    {
      this.subtitles = new List<string>();
      this.subtitletimer = 5f;
      this.readspeed = 5.1f;
      this.panrightspeed = 0.3f;
      this.screenzoom = 1f;
      this.cameraPosition = new Vector2(0.0f, 0.0f);
      this.spintimer = 0.01f;
      this.KeyBoardOnly = false;
      this.EndGame = endgame;
      // Sets condition slot 10 for the first player's globals as soon as the scene is constructed.
      Global.playerglobals[0].GameConditions[10] = 1;
      this.playerIndex = playerindex;
      string text = "To be continued?";
      if (this.KeyBoardOnly)
        text = Global.KeyBindings.AString() + " To be continued?";
      // The single entry's Selected event is routed to OnCancel, so picking it ends the scene the
      // same way a cancel press does.
      MenuEntry entry = new MenuEntry(text.ToUpper());
      entry.Selected += new EventHandler<PlayerIndexEventArgs>(this.OnCancel);
      this.MenuEntries.Add(entry);
      // Draw places the subtitle and button icon relative to TitleStartY, so this adjustment moves
      // both.
      this.TitleStartYAdjust((float) Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + (float) Global.ForcedTitleSafeAreaY - 10f);
      // Five entries are added so that indices 0 to 4 stay valid while Update advances
      // subtitlenumber.
      this.subtitles.Add("");
      this.subtitles.Add("");
      this.subtitles.Add("");
      this.subtitles.Add("");
      this.subtitles.Add("");
      this.subtitlenumber = 0;
    }

    public override void LoadContent()
    {
      // The content manager is created once and reused if LoadContent runs again.
      if (this.content == null)
        this.content = (ContentManager) new ZipContentManager((ZipContentManager) this.ScreenManager.ContentManager);
      this.titleFont = this.content.Load<SpriteFont>("Fonts/MoireBold");
      this.newspaperheadlineFont = this.content.Load<SpriteFont>("Fonts/MoireExtraBold");
      this.newspaper10headFont = this.content.Load<SpriteFont>("Fonts/Moire8");
      this.newspapersubheadFont = this.content.Load<SpriteFont>("Fonts/Moire");
      this.newspapertextFont = this.content.Load<SpriteFont>("Fonts/Moire6");
      // Must come after the font loads, because RenderNewspaper draws with every font loaded
      // above.
      this.RenderNewspaper();
    }

    /// <summary>
    /// Draws the whole front page once into a 500x335 render target, which Draw then rotates and
    /// scales as a static texture. Every draw between the two SetRenderTarget calls lands on the
    /// page; resetting the target to null at the end sends drawing back to the screen.
    /// </summary>
    public void RenderNewspaper()
    {
      RenderTarget2D renderTarget2D = new RenderTarget2D(this.ScreenManager.GraphicsDevice, 500, 335);
      this.ScreenManager.GraphicsDevice.SetRenderTarget(renderTarget2D);
      this.ScreenManager.GraphicsDevice.Clear(Color.AntiqueWhite);
      // Columns: left and right are 140 wide at x 5 and 355, the centre one is 200 wide at x 148
      // below the picture. ParseText wraps on width only, so the heights are not enforced.
      this.textBox1 = new Rectangle(5, 155, 140, 190);
      this.textBox2 = new Rectangle(355, 155, 140, 190);
      this.textBox3 = new Rectangle(148, 245, 200, 190);
      string text2 = "A team of brain dead vigilantes led by a hack doctor and his steroid addicted friend have ruined life for everyone. The appallingly ignorant group had been training at the now discredited Fist Puncher Dojo, where they first hatched their plan to circumvent judicial channels to deal with an apparent kidnapping by taking the law into their own hands.  Now it seems their foolhardy plot will cost millions of lives and endanger humanity's very existence. ";
      string text3 = "The sight of human blood, entrails and internal organs littering city streets and sidewalks has become commonplace in a matter of hours. What do these aliens want with us, beyond the obvious wholesale slaughter? \'It's not clear yet if they are using the mass decapitations and disembowelments to intimidate a remaining population who will be enslaved, or if they are in fact turning our planet into a feeding ground,\' the President said.";
      string text4 = "The human race has surely met its end this time. Whether boiling in massive caulderons or electrocuted by futuristic energy weapons, many have watched helplessly as their loved ones met horrifying deaths. God knows why I even bother to write this article. ";
      Global.ScreenManager.SpriteBatchRenderer.Begin();
      Global.ScreenManager.SpriteBatchRenderer.DrawString(this.titleFont, "California Times", new Vector2(95f, 14f), Color.Blue);
      Global.ScreenManager.SpriteBatchRenderer.DrawString(Global.ScreenManager.SmallFont, " __________________", new Vector2(95f, 20f), Color.Black);
      Global.ScreenManager.SpriteBatchRenderer.DrawString(Global.ScreenManager.SmallFont, " __________________", new Vector2(95f, -7f), Color.Black);
      Global.ScreenManager.SpriteBatchRenderer.DrawString(this.newspaperheadlineFont, " WHOOPS!", new Vector2(85f, 38f), Color.Black);
      Global.ScreenManager.SpriteBatchRenderer.DrawString(this.newspapersubheadFont, " IDIOT VIGILANTES TRIGGER", new Vector2(35f, 78f), Color.Black);
      Global.ScreenManager.SpriteBatchRenderer.DrawString(this.newspapersubheadFont, "    ALIEN INVASION!!!", new Vector2(35f, 98f), Color.Black);
      Global.ScreenManager.SpriteBatchRenderer.DrawString(this.newspaper10headFont, "Who Are These \nViolent Morons?", new Vector2(5f, 120f), Color.Black);
      Global.ScreenManager.SpriteBatchRenderer.DrawString(this.newspaper10headFont, "Extra Terrestrials: \n Die, Earthlings, Die", new Vector2(355f, 120f), Color.Black);
      Global.ScreenManager.SpriteBatchRenderer.DrawString(this.newspaper10headFont, "Humanity To Be Killed, Eaten", new Vector2(145f, 230f), Color.Black);
      Global.ScreenManager.SpriteBatchRenderer.DrawString(this.newspaper10headFont, "___________________", new Vector2(5f, 140f), Color.Black);
      Global.ScreenManager.SpriteBatchRenderer.DrawString(this.newspaper10headFont, "___________________", new Vector2(355f, 140f), Color.Black);
      // Each article is word-wrapped to its column width by ParseText and drawn from the column's
      // top-left corner.
      Global.ScreenManager.SpriteBatchRenderer.DrawString(this.newspapertextFont, this.ParseText(text2, this.textBox1, this.newspapertextFont, 1), new Vector2((float) this.textBox1.X, (float) this.textBox1.Y), Color.Black);
      Global.ScreenManager.SpriteBatchRenderer.DrawString(this.newspapertextFont, this.ParseText(text3, this.textBox2, this.newspapertextFont, 1), new Vector2((float) this.textBox2.X, (float) this.textBox2.Y), Color.Black);
      Global.ScreenManager.SpriteBatchRenderer.DrawString(this.newspapertextFont, this.ParseText(text4, this.textBox3, this.newspapertextFont, 1), new Vector2((float) this.textBox3.X, (float) this.textBox3.Y), Color.Black);
      // Copies a 204x112 region of the cut-scene sheet at the same size into the centre gap
      // between the two columns.
      Global.ScreenManager.SpriteBatchRenderer.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(145, 120, 204, 112), new Rectangle?(new Rectangle(1834, 346, 204, 112)), Color.White);
      Global.ScreenManager.SpriteBatchRenderer.End();
      // The render target is itself a Texture2D, so it serves directly as the page image.
      this.newspaper = (Texture2D) renderTarget2D;
      this.ScreenManager.GraphicsDevice.SetRenderTarget((RenderTarget2D) null);
    }

    /// <summary>
    /// Greedy word wrap: splits on single spaces and adds words to the current line until the line
    /// plus the next word, measured at the given scale, is wider than the box, then flushes the
    /// line with a newline. Example: box width 140, current line measuring 60 and next word 90, so
    /// 150 &gt; 140 and the word starts a new line. Each line keeps a trailing space; if the first
    /// word alone is too wide, an empty line is emitted before it.
    /// </summary>
    private string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
    {
      string line = string.Empty;
      string result = string.Empty;
      string[] words = text.Split(' ');
      foreach (string word in words)
      {
        if ((double) font.MeasureString(line + word).Length() * (double) scale > (double) textBox.Width)
        {
          result = result + (object) line + (object) '\n';
          line = string.Empty;
        }
        line = line + (object) word + (object) ' ';
      }
      return result + line;
    }

    public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
    {
      base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);
      if (!this.IsActive)
        return;
      // Counts down by elapsed seconds and clamps at 0, so the exact equality test below fires
      // when the time runs out.
      this.subtitletimer = Math.Max(0.0f, this.subtitletimer - (float) gameTime.ElapsedGameTime.TotalSeconds);
      if ((double) this.subtitletimer == 0.0)
      {
        this.subtitletimer = this.readspeed;
        // Stepping past the last subtitle undoes the increment, so the final line stays on screen
        // instead of indexing past the list.
        ++this.subtitlenumber;
        if (this.subtitlenumber > this.subtitles.Count - 1)
          --this.subtitlenumber;
      }
      // A spin step runs at most once per Update and only after this 0.01 s countdown expires; at
      // 60 updates per second each update is one step.
      this.spintimer = Math.Max(0.0f, this.spintimer - (float) gameTime.ElapsedGameTime.TotalSeconds);
      if ((double) this.spintimer != 0.0)
        return;
      this.spintimer = 0.01f;
      // Scale grows 0.02 per step and reaches its cap of 2 after about 100 steps.
      this.scalenewspaper += 0.02f;
      if ((double) this.scalenewspaper > 2.0)
        this.scalenewspaper = 2f;
      // Rotation grows 0.5 per step and wraps every 13 steps, since 12 × 0.5 = 6.0 is below 6.283
      // and 13 × 0.5 = 6.5 is above it.
      this.rotatenewspaper += 0.5f;
      if (this.rotatenewspaper <= 6.283f)
        return;
      this.rotatenewspaper = 0.0f;
      // The spin stops only on a wrap with the scale already at 2: the countdown becomes 1000 s
      // and the page stays upright at rotation 0. With wraps at steps 13, 26, ..., 104, the page
      // settles at step 104.
      if ((double) this.scalenewspaper != 2.0)
        return;
      this.spintimer = 1000f;
    }

    /// <summary>
    /// For an ending, a credits screen is added for whoever pressed; only the player the scene was
    /// opened for then closes it through the base handler.
    /// </summary>
    protected override void OnCancel(PlayerIndex playerindex)
    {
      if (this.EndGame)
        this.ScreenManager.AddScreen((GameScreen) new CreditsScreen(playerindex, this.EndGame), new PlayerIndex?(playerindex));
      if (this.playerIndex != playerindex)
        return;
      base.OnCancel(this.playerIndex);
    }

    /// <summary>
    /// Follows the same rule as OnCancel: credits for an ending, and the base handling only for the
    /// scene's own player.
    /// </summary>
    protected override void OnSelectEntry(int entryIndex, PlayerIndex playerindex)
    {
      if (this.EndGame)
        this.ScreenManager.AddScreen((GameScreen) new CreditsScreen(playerindex, this.EndGame), new PlayerIndex?(playerindex));
      if (this.playerIndex != playerindex)
        return;
      base.OnSelectEntry(entryIndex, this.playerIndex);
    }

    public override void Draw(GameTime gameTime)
    {
      // Source region of the page: full width but rows 10 to 314, leaving 10 rows off the top and
      // 20 off the bottom; its centre is the rotation and scale origin.
      Rectangle rectangle = new Rectangle(0, 10, 500, 305);
      Viewport viewport = this.ScreenManager.GraphicsDevice.Viewport;
      float x = (float) (viewport.Width / 2);
      float textY = 250f;
      Vector2 textPosition = new Vector2(x, textY);
      // Squaring the transition position eases the slide, shifting the subtitle and button left by
      // up to 200 pixels during transitions.
      float transitionOffset = (float) Math.Pow((double) this.TransitionPosition, 2.0);
      textPosition.X -= transitionOffset * 200f;
      SpriteBatch spriteBatch = this.ScreenManager.SpriteBatch;
      SpriteFont font = this.ScreenManager.Font;
      // With zoom 1 and the camera at the origin, this transform leaves the page pass in screen
      // coordinates.
      Matrix transformMatrix = Matrix.CreateScale(new Vector3(this.screenzoom, this.screenzoom, 0.0f)) * Matrix.CreateTranslation(-this.cameraPosition.X, -this.cameraPosition.Y, 0.0f);
      spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, (DepthStencilState) null, (RasterizerState) null, (Effect) null, transformMatrix);
      // Letterbox bar height: twice the forced title-safe offset, or 144 when that offset is 0.
      int y = Global.ForcedTitleSafeAreaY * 2;
      if (y == 0)
        y = 144;
      // The page is centred horizontally and sits 40 pixels above the vertical centre.
      Vector2 newspaperPosition = new Vector2((float) (spriteBatch.GraphicsDevice.Viewport.Width / 2), (float) (spriteBatch.GraphicsDevice.Viewport.Height / 2 - 40));
      Vector2 origin = new Vector2((float) (rectangle.Width / 2), (float) (rectangle.Height / 2));
      // With FrontToBack sorting, larger depths are drawn later, so the page at 9999.5 lands over
      // this full-screen black fill at 99.
      spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle?(new Rectangle(838, 706, 50, 40)), Color.Black, 0.0f, new Vector2(0.0f, 0.0f), SpriteEffects.None, 99f);
      spriteBatch.Draw(this.newspaper, newspaperPosition, new Rectangle?(rectangle), Color.White, this.rotatenewspaper, origin, this.scalenewspaper, SpriteEffects.None, 9999.5f);
      spriteBatch.End();
      // The second pass uses an identity transform, so the bars, subtitle and icon stay in screen
      // space.
      transformMatrix = Matrix.CreateScale(new Vector3(1f, 1f, 0.0f)) * Matrix.CreateTranslation(0.0f, 0.0f, 0.0f);
      spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, (DepthStencilState) null, (RasterizerState) null, (Effect) null, transformMatrix);
      spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, y), new Rectangle?(new Rectangle(788, 602, 1, 1)), Color.Black, 0.0f, new Vector2(0.0f, 0.0f), SpriteEffects.None, 1009f);
      // The bottom bar starts y pixels above the bottom edge and is 200 tall, so it runs past the
      // edge of the screen.
      spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, spriteBatch.GraphicsDevice.Viewport.Height - y, spriteBatch.GraphicsDevice.Viewport.Width, 200), new Rectangle?(new Rectangle(788, 602, 1, 1)), Color.Black, 0.0f, new Vector2(0.0f, 0.0f), SpriteEffects.None, 1009f);
      // Centres the subtitle on textPosition by subtracting half its measured width, places it 300
      // above TitleStartY and fades it with TransitionAlpha.
      spriteBatch.DrawString(font, this.subtitles[this.subtitlenumber], textPosition + new Vector2((float) (-(double) font.MeasureString(this.subtitles[this.subtitlenumber]).X / 2.0), this.TitleStartY - 300f), Color.White * this.TransitionAlpha, 0.0f, new Vector2(0.0f, 0.0f), 1f, SpriteEffects.None, 2000f);
      // The button icon is drawn at double size, with its origin at the bottom centre of its 20x20
      // cell.
      if (!this.KeyBoardOnly)
        spriteBatch.Draw(this.ScreenManager.AButtonImage, textPosition + new Vector2(-190f, this.TitleStartY - 230f), new Rectangle?(new Rectangle(0, 0, 20, 20)), Color.White * this.TransitionAlpha, 0.0f, new Vector2(10f, 20f), 2f, SpriteEffects.None, 2000f);
      spriteBatch.End();
      // The base class draws the menu entry after both sprite batch passes have ended.
      base.Draw(gameTime);
    }
  }
}
