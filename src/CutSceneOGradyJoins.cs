/*
 * Plays a short animated dialogue cut scene: a background image, two CutSceneAnimation characters
 * and subtitles that advance on a timer. The screen exits on its own after the last line, or
 * earlier when the skip entry is chosen. The constructor builds the subtitles, animations and
 * positions and sets a game-condition flag. Update advances the subtitle and switches one
 * character's animation at set lines. Draw renders the zoomed scene in one sprite batch pass, then
 * the letterbox bars, subtitle and skip icon in a second, unzoomed pass.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
  internal class CutSceneOGradyJoins : MenuScreen
  {
    private List<string> subtitles;
    private float subtitletimer;
    private float readspeed;
    private bool KeyBoardOnly;
    private float crawlx;
    private float panrightspeed;
    private float screenzoom;
    private Vector2 cameraPosition;
    private int subtitlenumber;
    private ContentManager content;
    private float pandownspeed;
    private CutSceneAnimation ogrady;
    private Vector2 ogradyPosition;
    private CutSceneAnimation kid;
    private Vector2 kidPosition;
    private Vector2 podiumPosition;
    private SpriteFont font;

    public CutSceneOGradyJoins()
      : base("")
    {
      this.subtitles = new List<string>();
      this.subtitletimer = 5f;
      this.readspeed = 5.1f;
      this.crawlx = -100f;
      this.panrightspeed = 0.3f;
      // Zoom 1.5 scales the whole first draw pass, so stored positions are multiplied on screen;
      // for example, the position (450, 280) is drawn at (675, 420).
      this.screenzoom = 1.5f;
      this.cameraPosition = new Vector2(0.0f, 0.0f);
      this.KeyBoardOnly = false;
      // Sets condition slot 12 for the first player as soon as the scene is constructed, whether
      // or not it is later skipped.
      Global.playerglobals[0].GameConditions[12] = 1;
      string text = "SKIP";
      if (this.KeyBoardOnly)
        text = "PRESS " + Global.KeyBindings.AString() + " TO SKIP";
      MenuEntry entry = new MenuEntry(text);
      // Selecting the skip entry goes through OnCancel, so it closes the scene early through the
      // base handler.
      entry.Selected += new EventHandler<PlayerIndexEventArgs>(this.OnCancel);
      this.MenuEntries.Add(entry);
      this.TitleStartYAdjust((float) Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + (float) Global.ForcedTitleSafeAreaY - 10f);
      // Six lines: the first shows for 5 s and each later one for readspeed seconds.
      this.subtitles.Add("\'Sorry about all the tasing.\'");
      this.subtitles.Add("\'We had to figure out if you were legit.\'");
      this.subtitles.Add("\'Name\'s O\'Grady, I used to be a cop.\' ");
      this.subtitles.Add("\'This here kid\'s my partner.\'");
      this.subtitles.Add("\'We work off the books nowadays.\'");
      this.subtitles.Add("\'Maybe we can work together.\'");
      this.subtitlenumber = 0;
      this.ogrady = new CutSceneAnimation(0, 2, 1f);
      this.ogradyPosition = new Vector2(450f, 280f);
      this.podiumPosition = new Vector2(350f, 575f);
      this.kid = new CutSceneAnimation(0, 3, 1f);
      this.kidPosition = new Vector2(200f, 220f);
      this.font = Global.ScreenManager.Font;
    }

    public override void LoadContent()
    {
      if (this.content == null)
        this.content = (ContentManager) new ZipContentManager((ZipContentManager) this.ScreenManager.ContentManager);
    }

    public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
    {
      base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);
      if (!this.IsActive)
        return;
      // Clamped at 0 so the exact equality test fires when the countdown runs out.
      this.subtitletimer = Math.Max(0.0f, this.subtitletimer - (float) gameTime.ElapsedGameTime.TotalSeconds);
      if ((double) this.subtitletimer == 0.0)
      {
        this.subtitletimer = this.readspeed;
        ++this.subtitlenumber;
        // Switches the first character's animation as the third, fourth and fifth lines begin
        // (indices 2, 3 and 4).
        if (this.subtitlenumber == 2)
          this.ogrady.PlayAnimation(5);
        if (this.subtitlenumber == 3)
          this.ogrady.PlayAnimation(4);
        if (this.subtitlenumber == 4)
          this.ogrady.PlayAnimation(2);
        // Past the last line the index is pulled back, so Draw still has a valid line while the
        // screen exits. Timeline: 5 s plus 5 × 5.1 s, so the exit starts at 30.5 s.
        if (this.subtitlenumber > this.subtitles.Count - 1)
        {
          --this.subtitlenumber;
          this.ExitScreen();
        }
      }
      this.crawlx -= 0.75f;
    }

    protected override void OnCancel(PlayerIndex playerIndex)
    {
      base.OnCancel(playerIndex);
    }

    public override void Draw(GameTime gameTime)
    {
      Viewport viewport = this.ScreenManager.GraphicsDevice.Viewport;
      float x = (float) (viewport.Width / 2);
      float textY = 250f;
      Vector2 textPosition = new Vector2(x, textY);
      // Squaring the transition position eases the slide, moving the subtitle and icon left by up
      // to 200 pixels during transitions.
      float transitionOffset = (float) Math.Pow((double) this.TransitionPosition, 2.0);
      textPosition.X -= transitionOffset * 200f;
      SpriteBatch spriteBatch = this.ScreenManager.SpriteBatch;
      Matrix transformMatrix = Matrix.CreateScale(new Vector3(this.screenzoom, this.screenzoom, 0.0f)) * Matrix.CreateTranslation(-this.cameraPosition.X, -this.cameraPosition.Y, 0.0f);
      spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, (DepthStencilState) null, (RasterizerState) null, (Effect) null, transformMatrix);
      // Letterbox bar height: twice the forced title-safe offset, or 144 when that offset is 0.
      int y = Global.ForcedTitleSafeAreaY * 2;
      if (y == 0)
        y = 144;
      // Stretches a 300x200 sheet region over the full viewport, which the 1.5 zoom then enlarges
      // further, and fades it with TransitionAlpha like the characters.
      spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle?(new Rectangle(0, 1034, 300, 200)), Color.White * this.TransitionAlpha, 0.0f, new Vector2(0.0f, 0.0f), SpriteEffects.None, 99f);
      this.ogrady.Draw(gameTime, spriteBatch, this.ogradyPosition, Color.White * this.TransitionAlpha, SpriteEffects.None, 100f, 4f);
      this.kid.Draw(gameTime, spriteBatch, this.kidPosition, Color.White * this.TransitionAlpha, SpriteEffects.None, 100f, 3f);
      spriteBatch.End();
      // The identity transform keeps the bars, subtitle and icon in screen space, unaffected by
      // the scene zoom.
      transformMatrix = Matrix.CreateScale(new Vector3(1f, 1f, 0.0f)) * Matrix.CreateTranslation(0.0f, 0.0f, 0.0f);
      spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, (DepthStencilState) null, (RasterizerState) null, (Effect) null, transformMatrix);
      // The top bar is y minus 50 tall. The bottom bar starts y above the bottom edge and is 200
      // tall, so it runs past the edge of the screen. Both stretch a single PixelSheet pixel
      // tinted black.
      spriteBatch.Draw(this.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, y - 50), new Rectangle?(new Rectangle(1, 1, 1, 1)), Color.Black, 0.0f, new Vector2(0.0f, 0.0f), SpriteEffects.None, 1009f);
      spriteBatch.Draw(this.ScreenManager.PixelSheet, new Rectangle(0, spriteBatch.GraphicsDevice.Viewport.Height - y, spriteBatch.GraphicsDevice.Viewport.Width, 200), new Rectangle?(new Rectangle(1, 1, 1, 1)), Color.Black, 0.0f, new Vector2(0.0f, 0.0f), SpriteEffects.None, 1009f);
      // Centres the current line on textPosition by subtracting half its measured width, 300 above
      // TitleStartY.
      spriteBatch.DrawString(this.font, this.subtitles[this.subtitlenumber], textPosition + new Vector2((float) (-(double) this.font.MeasureString(this.subtitles[this.subtitlenumber]).X / 2.0), this.TitleStartY - 300f), Color.White * this.TransitionAlpha, 0.0f, new Vector2(0.0f, 0.0f), 1f, SpriteEffects.None, 2000f);
      // Draws the skip icon at double size, 70 pixels left of the text centre.
      if (!this.KeyBoardOnly)
        spriteBatch.Draw(this.ScreenManager.AButtonImage, textPosition + new Vector2(-70f, this.TitleStartY - 230f), new Rectangle?(new Rectangle(0, 0, 20, 20)), Color.White * this.TransitionAlpha, 0.0f, new Vector2(10f, 20f), 2f, SpriteEffects.None, 2000f);
      spriteBatch.End();
      base.Draw(gameTime);
    }
  }
}
