/*
 * Draws the perks screen for one player's current fighter in a single pass. It paints a
 * full-viewport backdrop, a title bar with five tab labels (the second one boxed), a lime grid
 * under the main frame, and control hints for either keyboard or gamepad. It then draws a left
 * column with points, the fighter animation, names and stats, followed by a scrolling perk list
 * with a highlight box and a detail panel for the highlighted perk. Player data comes from
 * Global.playerglobals, indexed by logicalGamerIndex and the character number. The list loop
 * writes currHighlightedPerkNumOutOfAllPerks, which the detail panel and the icon pass read later
 * in the same call, so the list must be drawn before them.
 */
namespace TaskForce
{
    internal partial class PerksScreen : MenuScreen
    {
        /// <summary>
        /// Each frame, every colour is multiplied by fadescreen so the whole screen fades as one.
        /// The sprite batch is begun and ended here, and a second batch is opened only for the perk
        /// icon.
        /// </summary>
        public override void Draw(Microsoft.Xna.Framework.GameTime gameTime)
        {
            // fadescreen is 1 outside a transition and TransitionAlpha during one, so alpha-scaled
            // colours dim uniformly while the screen enters or leaves.
            var fadescreen = 1f;
            if (ShowTransition)
            {
                fadescreen = TransitionAlpha;
            }
            var x = 50;
            var starty = 50;
            var position = new Microsoft.Xna.Framework.Vector2(x, starty);
            // Squaring TransitionPosition eases the slide. For example, 0.5 becomes 0.25, which
            // moves position.X from 50 to 50 - 0.25 * 200 = 0.
            var transitionOffset = (float)System.Math.Pow(TransitionPosition, 2.0);
            position.X -= transitionOffset * 200f;
            var graphicsDevice = ScreenManager.GraphicsDevice;
            var spriteBatch = ScreenManager.SpriteBatch;
            var font = ScreenManager.Font;
            // The matrix has a scale of (1, 1, 0) and a zero translation, so x and y pass through
            // unchanged and z is flattened. The icon batch further down reuses this same matrix.
            var matrix = Microsoft.Xna.Framework.Matrix.CreateScale(new Microsoft.Xna.Framework.Vector3(1f, 1f, 0f)) * Microsoft.Xna.Framework.Matrix.CreateTranslation(0f, 0f, 0f);
            // Immediate sort mode draws each sprite in call order, so anything drawn later covers
            // anything drawn earlier. This is what lets the main frame sit over the grid lines.
            // PointClamp keeps scaled pixel art sharp.
            spriteBatch.Begin(Microsoft.Xna.Framework.Graphics.SpriteSortMode.Immediate, Microsoft.Xna.Framework.Graphics.BlendState.AlphaBlend, Microsoft.Xna.Framework.Graphics.SamplerState.PointClamp, null, null, null, matrix);
            // Doubles Global.ForcedTitleSafeAreaY and falls back to 144 when the result is zero.
            var forcedTitleSafeAreaY = Global.ForcedTitleSafeAreaY*2;
            if (forcedTitleSafeAreaY == 0)
            {
                forcedTitleSafeAreaY = 144;
            }
            var drawx = 0;
            var drawy = 0;
            var titlewidth = 0;
            var mainwidth = 0;
            var titleheight = 0;
            var mainheight = 0;
            var borderw = 4;
            // Stretches the single texel at (1,1) of PixelSheet over the whole viewport as a
            // backdrop. Every later element is drawn on top of it.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Microsoft.Xna.Framework.Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Microsoft.Xna.Framework.Rectangle(1, 1, 1, 1), Microsoft.Xna.Framework.Color.White * fadescreen);
            // The title bar is inset 10% from the top-left, is 80% of the viewport wide and is 60
            // pixels tall. At 1280x720 this gives drawx 128, drawy 72 and a width of 1024.
            drawx = (int) (spriteBatch.GraphicsDevice.Viewport.Width*0.1);
            drawy = (int) (spriteBatch.GraphicsDevice.Viewport.Height*0.1);
            titlewidth = (int) (spriteBatch.GraphicsDevice.Viewport.Width*0.8);
            titleheight = 60;
            spriteBatch.Draw(ScreenManager.titleFrameTexture, new Microsoft.Xna.Framework.Rectangle(drawx, drawy, titlewidth, titleheight), Microsoft.Xna.Framework.Color.White*(0.7f*fadescreen));

            // Shows this player's short gamertag near the left end of the title bar.
            var text = Global.playergamertagshort[(int)logicalGamerIndex];
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Microsoft.Xna.Framework.Vector2(drawx + 35, drawy + 23), Microsoft.Xna.Framework.Color.White*fadescreen);

            // canPurchase is true while the character has perk points, and hasNewLevel while
            // CharacterAttributes[..., 2] is positive. Either one turns its tab into a flashing
            // yellow label with "!" appended.
            var canPurchase = Global.playerglobals[(int)logicalGamerIndex].PerkPoints[(int)characternum] > 0;
            var hasNewLevel = Global.playerglobals[(int)logicalGamerIndex].CharacterAttributes[(int)characternum, 2] > 0;
            
            if (hasNewLevel)
            {
                // On frames where flashingshow is false the flagged tab is not drawn at all, which
                // is what makes it blink.
                if(flashingshow)
                    spriteBatch.DrawString(ScreenManager.Font, mainText1 + "!",
                        new Microsoft.Xna.Framework.Vector2(drawx + 213 - ScreenManager.Font.MeasureString(mainText1).X/2f, drawy + 22), Microsoft.Xna.Framework.Color.Yellow * fadescreen);
            }
            else
            {
                // The five tab labels are centred on drawx + 213, 383, 553, 723 and 893, which are
                // 170 pixels apart. Centring subtracts half the measured string width.
                spriteBatch.DrawString(ScreenManager.Font, mainText1,
                    new Microsoft.Xna.Framework.Vector2(drawx + 213 - ScreenManager.Font.MeasureString(mainText1).X/2f, drawy + 22), Microsoft.Xna.Framework.Color.White * fadescreen);
            }

            if (canPurchase)
            {
                if (flashingshow)
                    spriteBatch.DrawString(ScreenManager.Font, mainText2 + "!",
                        new Microsoft.Xna.Framework.Vector2(drawx + 383 - ScreenManager.Font.MeasureString(mainText2).X/2f, drawy + 22), Microsoft.Xna.Framework.Color.Yellow * fadescreen);
            }
            else
            {
                spriteBatch.DrawString(ScreenManager.Font, mainText2,
                    new Microsoft.Xna.Framework.Vector2(drawx + 383 - ScreenManager.Font.MeasureString(mainText2).X/2f, drawy + 22), Microsoft.Xna.Framework.Color.White * fadescreen);
            }
            
            spriteBatch.DrawString(ScreenManager.Font, mainText3,
                    new Microsoft.Xna.Framework.Vector2(drawx + 553 - ScreenManager.Font.MeasureString(mainText3).X/2f, drawy + 22), Microsoft.Xna.Framework.Color.White * fadescreen);
            
            spriteBatch.DrawString(ScreenManager.Font, mainText4,
                    new Microsoft.Xna.Framework.Vector2(drawx + 723 - ScreenManager.Font.MeasureString(mainText4).X/2f, drawy + 22), Microsoft.Xna.Framework.Color.White * fadescreen);
            
            spriteBatch.DrawString(ScreenManager.Font, mainText5,
                    new Microsoft.Xna.Framework.Vector2(drawx + 893 - ScreenManager.Font.MeasureString(mainText4).X/2f, drawy + 22), Microsoft.Xna.Framework.Color.White * fadescreen);

            // Lime box around the tab centred at drawx + 383. It is 170 wide and 30 tall, drawn as
            // four 5-pixel bars: top, bottom, left and right.
            var boxy = drawy + 12;
            var boxx = drawx + 383 - 70;
            var boxwidth = 170;
            var boxheight = 30;

            // Every bar and grid line is the single texel at (1,0) of PixelSheet, stretched to the
            // target rectangle and tinted lime.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Microsoft.Xna.Framework.Rectangle(boxx, boxy, boxwidth, 5), new Microsoft.Xna.Framework.Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Lime * fadescreen);
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Microsoft.Xna.Framework.Rectangle(boxx, boxy + boxheight, boxwidth, 5), new Microsoft.Xna.Framework.Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Lime * fadescreen);
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Microsoft.Xna.Framework.Rectangle(boxx, boxy, 5, boxheight), new Microsoft.Xna.Framework.Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Lime * fadescreen);
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Microsoft.Xna.Framework.Rectangle(boxx + boxwidth - 5, boxy, 5, boxheight), new Microsoft.Xna.Framework.Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Lime * fadescreen);
            // The main area starts below the title bar plus the 4-pixel border gap.
            drawy = drawy + titleheight + borderw;
            mainwidth = (int) (spriteBatch.GraphicsDevice.Viewport.Width*0.8);
            // At 720 pixels high, mainheight is 576 - 64 = 512.
            mainheight = (int) (spriteBatch.GraphicsDevice.Viewport.Height*0.8) - 64;
            // The grid pitch is 25 pixels, counted after a 20-pixel margin, and the leftover plus
            // 10 offsets the first line. With mainheight 512: 492 / 25 gives 19 lines and 492 % 25
            // + 10 = 27, so lines run from drawy + 27 to drawy + 477. With mainwidth 1024: 40
            // vertical lines, the first at drawx + 14.
            var hlinecount = (mainheight - 20)/25;
            var vlinecount = (mainwidth - 20)/25;
            var heightremainder = (mainheight - 20)%25 + 10;
            var widthremainder = (mainwidth - 20)%25 + 10;

            for (int i = 0; i < hlinecount; i++)
            {
                // The horizontal lines use titlewidth, which equals mainwidth because both are 80%
                // of the viewport width. The lines are drawn at 40% of the lime alpha.
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Microsoft.Xna.Framework.Rectangle(drawx, drawy + heightremainder + i * 25, titlewidth, 3), new Microsoft.Xna.Framework.Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Lime * 0.4f * fadescreen);
            }
            for (int j = 0; j < vlinecount; j++)
            {
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Microsoft.Xna.Framework.Rectangle(drawx + widthremainder + j * 25, drawy, 3, mainheight), new Microsoft.Xna.Framework.Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Lime * 0.4f * fadescreen);
            }

            // The frame is drawn after the grid, so in Immediate mode it lies over the lines.
            spriteBatch.Draw(ScreenManager.mainFrameTexture, new Microsoft.Xna.Framework.Rectangle(drawx, drawy, mainwidth, mainheight), Microsoft.Xna.Framework.Color.White*(0.7f*fadescreen));
            // The hint rows are anchored 10% plus 50 pixels above the bottom edge. At 720 that is
            // 720 - 72 - 50 = 598.
            drawy = spriteBatch.GraphicsDevice.Viewport.Height - (int) (spriteBatch.GraphicsDevice.Viewport.Height*0.1) - 50;
            drawx = (int) (spriteBatch.GraphicsDevice.Viewport.Width*0.1) + 140;

            // KeyBoardOnly switches between drawn key boxes and gamepad button images. The two
            // layouts use different positions and labels.
            if (KeyBoardOnly)
            {
                drawx = (int) (spriteBatch.GraphicsDevice.Viewport.Width*0.5);
                // The row's total width is summed so the row can be centred on the viewport's
                // midline. The spacing is 5 pixels after each key and 15 after each label,
                // matching exactly the advances applied while drawing below.
                var length = Global.KeyBindings.KeyboardKeyDisplayedLength("Z") +
                             Global.KeyBindings.KeyboardKeyDisplayedLength("X") +
                             Global.KeyBindings.KeyboardKeyDisplayedLength("SPACE");
                length += 5 + 5 + (int) ScreenManager.Font.MeasureString("CHANGE FIGHTER").X + 15 + 5 +
                          (int) ScreenManager.Font.MeasureString("PURCHASE PERK").X;
                drawx -= length/2;
                var position2 = new Microsoft.Xna.Framework.Vector2(drawx, drawy - 30);
                // Keys sit 10 pixels above their labels. Y is lowered by 10 before each key and
                // restored after it, so every label stays on drawy - 30.
                position2.Y -= 10f;
                Global.KeyBindings.DisplayAsKeyboardKey("Z", spriteBatch, position2, fadescreen);
                position2.X += Global.KeyBindings.KeyboardKeyDisplayedLength("Z") + 5;
                Global.KeyBindings.DisplayAsKeyboardKey("X", spriteBatch, position2, fadescreen);
                position2.X += Global.KeyBindings.KeyboardKeyDisplayedLength("X") + 5;
                position2.Y += 10f;
                spriteBatch.DrawString(ScreenManager.Font, "CHANGE FIGHTER", position2, Microsoft.Xna.Framework.Color.Yellow*fadescreen);
                position2.X += (int) ScreenManager.Font.MeasureString("CHANGE FIGHTER").X + 15;
                position2.Y -= 10f;
                Global.KeyBindings.DisplayAsKeyboardKey("SPACE", spriteBatch, position2, fadescreen);
                position2.Y += 10f;
                position2.X += Global.KeyBindings.KeyboardKeyDisplayedLength("SPACE") + 5;
                spriteBatch.DrawString(ScreenManager.Font, "PURCHASE PERK", position2, Microsoft.Xna.Framework.Color.Yellow*fadescreen);

                drawx = (int) (spriteBatch.GraphicsDevice.Viewport.Width*0.5);
                // The second row (BACK/PREV, TAB/NEXT, ESC/EXIT) is centred the same way, 40
                // pixels below the first. Its length repeats the 5-after-key and 15-after-label
                // spacing used by the draws that follow.
                length = Global.KeyBindings.KeyboardKeyDisplayedLength("BACK") +
                         Global.KeyBindings.KeyboardKeyDisplayedLength("TAB") +
                         Global.KeyBindings.KeyboardKeyDisplayedLength("ESC");
                length += 5 + (int) ScreenManager.Font.MeasureString("PREV").X + 15 + 5 +
                          (int) ScreenManager.Font.MeasureString("NEXT").X + 15 + 5 +
                          (int) ScreenManager.Font.MeasureString("EXIT").X;
                drawx -= length/2;
                position2 = new Microsoft.Xna.Framework.Vector2(drawx, drawy + 10);
                position2.Y -= 10f;
                Global.KeyBindings.DisplayAsKeyboardKey("BACK", spriteBatch, position2, fadescreen);
                position2.Y += 10f;
                position2.X += Global.KeyBindings.KeyboardKeyDisplayedLength("BACK") + 5;
                spriteBatch.DrawString(ScreenManager.Font, "PREV", position2, Microsoft.Xna.Framework.Color.Yellow*fadescreen);
                position2.X += (int) ScreenManager.Font.MeasureString("PREV").X + 15;
                position2.Y -= 10f;
                Global.KeyBindings.DisplayAsKeyboardKey("TAB", spriteBatch, position2, fadescreen);
                position2.Y += 10f;
                position2.X += Global.KeyBindings.KeyboardKeyDisplayedLength("TAB") + 5;
                spriteBatch.DrawString(ScreenManager.Font, "NEXT", position2, Microsoft.Xna.Framework.Color.Yellow*fadescreen);
                position2.X += (int) ScreenManager.Font.MeasureString("NEXT").X + 15;
                position2.Y -= 10f;
                Global.KeyBindings.DisplayAsKeyboardKey("ESC", spriteBatch, position2, fadescreen);
                position2.Y += 10f;
                position2.X += Global.KeyBindings.KeyboardKeyDisplayedLength("ESC") + 5;
                spriteBatch.DrawString(ScreenManager.Font, "EXIT", position2, Microsoft.Xna.Framework.Color.Yellow*fadescreen);
            }
            else
            {
                // Gamepad button images are scaled 2x from a 20x20 source with origin (0,20). The
                // given position is therefore their bottom-left corner, which is why labels at
                // drawy + 20 sit beside them.
                spriteBatch.Draw(ScreenManager.LBButtonImage, new Microsoft.Xna.Framework.Vector2(drawx - 50, drawy + 10), new Microsoft.Xna.Framework.Rectangle?(new Microsoft.Xna.Framework.Rectangle(0, 0, 20, 20)), Microsoft.Xna.Framework.Color.White*fadescreen, 0f, new Microsoft.Xna.Framework.Vector2(0f, 20f), 2f, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 2000f);
                // The bumper images sit at drawx - 50 and drawx + 20, where drawx is 10% of the
                // width plus 140. At 1280 wide that puts them at 218 and 288.
                spriteBatch.Draw(ScreenManager.RBButtonImage, new Microsoft.Xna.Framework.Vector2(drawx + 20, drawy + 10), new Microsoft.Xna.Framework.Rectangle?(new Microsoft.Xna.Framework.Rectangle(0, 0, 20, 20)), Microsoft.Xna.Framework.Color.White*fadescreen, 0f, new Microsoft.Xna.Framework.Vector2(0f, 20f), 2f, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 2000f);
                // The CHANGE FIGHTER label is placed from its own x, 10% of the width plus 30, and
                // not relative to the bumper images.
                drawx = (int) (spriteBatch.GraphicsDevice.Viewport.Width*0.1) + 30;
                spriteBatch.DrawString(ScreenManager.Font, "CHANGE FIGHTER", new Microsoft.Xna.Framework.Vector2(drawx, drawy + 20), Microsoft.Xna.Framework.Color.Yellow*fadescreen);
                // The remaining hints are laid out from the midline minus 20: LT at -100, RT at 0,
                // A at +100 and B at +270. Each label shares its button's x.
                drawx = (int) (spriteBatch.GraphicsDevice.Viewport.Width*0.5) - 20;
                // With SpriteSortMode.Immediate the layer depth argument does not change the draw
                // order; the order of calls still decides which sprite covers which.
                spriteBatch.Draw(ScreenManager.LTButtonImage, new Microsoft.Xna.Framework.Vector2(drawx - 100, drawy + 10), new Microsoft.Xna.Framework.Rectangle?(new Microsoft.Xna.Framework.Rectangle(0, 0, 20, 20)), Microsoft.Xna.Framework.Color.White*fadescreen, 0f, new Microsoft.Xna.Framework.Vector2(0f, 20f), 2f, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 2000f);
                spriteBatch.DrawString(ScreenManager.Font, "PREV", new Microsoft.Xna.Framework.Vector2(drawx - 100, drawy + 20), Microsoft.Xna.Framework.Color.Yellow*fadescreen);
                spriteBatch.Draw(ScreenManager.RTButtonImage, new Microsoft.Xna.Framework.Vector2(drawx, drawy + 10), new Microsoft.Xna.Framework.Rectangle?(new Microsoft.Xna.Framework.Rectangle(0, 0, 20, 20)), Microsoft.Xna.Framework.Color.White*fadescreen, 0f, new Microsoft.Xna.Framework.Vector2(0f, 20f), 2f, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 2000f);
                spriteBatch.DrawString(ScreenManager.Font, "NEXT", new Microsoft.Xna.Framework.Vector2(drawx, drawy + 20), Microsoft.Xna.Framework.Color.Yellow*fadescreen);
                spriteBatch.Draw(ScreenManager.AButtonImage, new Microsoft.Xna.Framework.Vector2(drawx + 100, drawy + 10), new Microsoft.Xna.Framework.Rectangle?(new Microsoft.Xna.Framework.Rectangle(0, 0, 20, 20)), Microsoft.Xna.Framework.Color.White*fadescreen, 0f, new Microsoft.Xna.Framework.Vector2(0f, 20f), 2f, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 2000f);
                spriteBatch.DrawString(ScreenManager.Font, "PURCHASE", new Microsoft.Xna.Framework.Vector2(drawx + 100, drawy + 20), Microsoft.Xna.Framework.Color.Yellow*fadescreen);
                spriteBatch.Draw(ScreenManager.BButtonImage, new Microsoft.Xna.Framework.Vector2(drawx + 270, drawy + 10), new Microsoft.Xna.Framework.Rectangle?(new Microsoft.Xna.Framework.Rectangle(0, 0, 20, 20)), Microsoft.Xna.Framework.Color.White*fadescreen, 0f, new Microsoft.Xna.Framework.Vector2(0f, 20f), 2f, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 2000f);
                spriteBatch.DrawString(ScreenManager.Font, "EXIT", new Microsoft.Xna.Framework.Vector2(drawx + 270, drawy + 20), Microsoft.Xna.Framework.Color.Yellow*fadescreen);
            }

            var leftcolumnwidth = 160;
            // The points text comes from PerkPointsToAssign and is centred on 10% of the width
            // plus 80 + 50. At 1280x720 that is x = 258, with y = 72 + 60 + 4 + 40 = 176.
            var text2 = "POINTS:" + PerkPointsToAssign[(int)characternum].ToString();
            var position3 = new Microsoft.Xna.Framework.Vector2((int) (spriteBatch.GraphicsDevice.Viewport.Width*0.1) + leftcolumnwidth/2 + 50 - font.MeasureString(text2).X/2f,
                (int) (spriteBatch.GraphicsDevice.Viewport.Height*0.1) + titleheight + borderw + 40);
            // While points remain to assign, the line blinks yellow with flashingshow. At zero
            // points it stays steady white.
            if (PerkPointsToAssign[(int)characternum] > 0)
            {
                if(flashingshow)
                    spriteBatch.DrawString(ScreenManager.Font, text2, position3, Microsoft.Xna.Framework.Color.Yellow * fadescreen);
            }
            else
            {
                spriteBatch.DrawString(ScreenManager.Font, text2, position3, Microsoft.Xna.Framework.Color.White * fadescreen);
            }

            // The fighter animation sits below the points line. leftcolumnwidth is the 160-pixel width of
            // the left column it is centred in.
            var position4 = new Microsoft.Xna.Framework.Vector2((int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.1) + leftcolumnwidth / 2 + 50, position3.Y + leftcolumnwidth + 30);
            // The animation's transparency is set to fadescreen before it draws, so it fades along
            // with the rest of the screen.
            animation.transparency = fadescreen;
            animation.Draw(gameTime, spriteBatch, position4);

            //Draw Character Class Name
            var text3 = Global.characternames[(int)CharacterNum*2];
            text3 = text3.ToUpper();
            var classnamepos = new Microsoft.Xna.Framework.Vector2(((int) (spriteBatch.GraphicsDevice.Viewport.Width*0.1) + leftcolumnwidth/2) -
                                     font.MeasureString(text3).X/2f + 50, position4.Y + 10);
            spriteBatch.DrawString(ScreenManager.Font, text3, classnamepos, Microsoft.Xna.Framework.Color.White * fadescreen);
            text3 = Global.characternames[(int)CharacterNum*2 + 1];
            text3 = text3.ToUpper();
            var position5 = new Microsoft.Xna.Framework.Vector2(((int) (spriteBatch.GraphicsDevice.Viewport.Width*0.1) + leftcolumnwidth/2) -
                                      font.MeasureString(text3).X/2f + 50, classnamepos.Y + 25);
            spriteBatch.DrawString(ScreenManager.Font, text3, position5, Microsoft.Xna.Framework.Color.White * fadescreen);

            // Level comes from attribute 0 and experience from attribute 1. These and the max HP
            // and SP lines use SmallFont, centred 15 pixels right of the name column and spaced 25
            // apart, starting 40 below the second name.
            var text4 = "LEVEL:" + Global.playerglobals[(int)logicalGamerIndex].CharacterAttributes[(int)characternum, 0].ToString();
            var levelpos = new Microsoft.Xna.Framework.Vector2(((int) (spriteBatch.GraphicsDevice.Viewport.Width*0.1) + leftcolumnwidth/2) +15 -
                                     font.MeasureString(text4).X/2f + 50, position5.Y + 40);
            spriteBatch.DrawString(ScreenManager.SmallFont, text4, levelpos, Microsoft.Xna.Framework.Color.White * fadescreen);

            var text5 = "EXP:" + Global.playerglobals[(int)logicalGamerIndex].CharacterAttributes[(int)characternum, 1].ToString();
            var position6 = new Microsoft.Xna.Framework.Vector2(((int) (spriteBatch.GraphicsDevice.Viewport.Width*0.1) + leftcolumnwidth/2) +15 -
                                      font.MeasureString(text5).X/2f + 50, levelpos.Y + 25);
            spriteBatch.DrawString(ScreenManager.SmallFont, text5, position6, Microsoft.Xna.Framework.Color.White * fadescreen);

            var text6 = "MAX HP:" + Global.playerglobals[(int)logicalGamerIndex].CharacterMaxHealth[(int)characternum].ToString();
            var position7 = new Microsoft.Xna.Framework.Vector2(((int) (spriteBatch.GraphicsDevice.Viewport.Width*0.1) + leftcolumnwidth/2) +15 -
                                      font.MeasureString(text6).X/2f + 50, position6.Y + 25);
            spriteBatch.DrawString(ScreenManager.SmallFont, text6, position7, Microsoft.Xna.Framework.Color.White * fadescreen);

            var text7 = "MAX SP:" + Global.playerglobals[(int)logicalGamerIndex].CharacterMaxSpecial[(int)characternum].ToString();
            var position8 = new Microsoft.Xna.Framework.Vector2(((int) (spriteBatch.GraphicsDevice.Viewport.Width*0.1) + leftcolumnwidth/2) +15 -
                                      font.MeasureString(text7).X/2f + 50, position7.Y + 25);
            spriteBatch.DrawString(ScreenManager.SmallFont, text7, position8, Microsoft.Xna.Framework.Color.White * fadescreen);

            //Draw Perks
            leftcolumnwidth = 200;
            // The highlight box moves down 45 pixels per currHighlightedSlotNum, the same pitch as
            // the list rows. At 1280x720 it sits at x = 128 + 240 = 368, with width 512 - 200 =
            // 312 and a top of 156 for slot 0.
            boxy = (int) (spriteBatch.GraphicsDevice.Viewport.Height*0.1) + titleheight + borderw + 20 + currHighlightedSlotNum*45;
            boxx = (int) (spriteBatch.GraphicsDevice.Viewport.Width*0.1) + leftcolumnwidth + 40;
            boxwidth = (int) (spriteBatch.GraphicsDevice.Viewport.Width*0.4 - 200.0);
            boxheight = 45;
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Microsoft.Xna.Framework.Rectangle(boxx, boxy, boxwidth, 5), new Microsoft.Xna.Framework.Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Lime * fadescreen);
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Microsoft.Xna.Framework.Rectangle(boxx, boxy + boxheight, boxwidth, 5), new Microsoft.Xna.Framework.Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Lime * fadescreen);
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Microsoft.Xna.Framework.Rectangle(boxx, boxy, 5, boxheight), new Microsoft.Xna.Framework.Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Lime * fadescreen);
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Microsoft.Xna.Framework.Rectangle(boxx + boxwidth - 5, boxy, 5, boxheight), new Microsoft.Xna.Framework.Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Lime * fadescreen);
            // While currFirstDisplayedPerkNum is below 10, a 13x7 sprite from ObjectSheet[2] is
            // drawn at double size below the list. It is centred horizontally on the highlight
            // box's middle and placed at a fixed y: 72 + 64 + 20 + 315 + 45 + 15 = 531 at 720.
            if (currFirstDisplayedPerkNum < 10)
            {
                var y = (int) (spriteBatch.GraphicsDevice.Viewport.Height*0.1) + titleheight + borderw + 20 + 315 + boxheight + 15;
                spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Microsoft.Xna.Framework.Rectangle(boxx + boxwidth / 2, y, 26, 14), new Microsoft.Xna.Framework.Rectangle?(new Microsoft.Xna.Framework.Rectangle(416, 896, 13, 7)), Microsoft.Xna.Framework.Color.Lime * TransitionAlpha);

            }
            drawx = (int) (spriteBatch.GraphicsDevice.Viewport.Width*0.1);
            // List text starts 15 pixels below the highlight box's top (35 versus 20) and 10
            // pixels right of its left edge (250 versus 240).
            drawy = (int) (spriteBatch.GraphicsDevice.Viewport.Height*0.1) + titleheight + borderw + 35;
            drawx = drawx + leftcolumnwidth + 50;
            // slotnum is the row index relative to the scroll offset. Perks before
            // currFirstDisplayedPerkNum get negative indices and are skipped without drawing or
            // advancing drawy.
            var slotnum = 0;
            // Example: with currFirstDisplayedPerkNum at 3, perks k = 0 to 2 get slots -3 to -1
            // and are skipped, so k = 3 is drawn in slot 0.
            slotnum -= currFirstDisplayedPerkNum;
            var perkNum = 0;
            // Perks are visited in SortedPerkOrder. The first totalUnhiddenPerks show their name,
            // in the character colour when unlocked and gray otherwise. Later ones up to
            // totalPerksThatCanBeUnhidden show "?????".
            for (var k = 0; k < totalPerksThatCanBeUnhidden; k++)
            {
                if (slotnum >= 0)
                {
                    perkNum = SortedPerkOrder[k];
                    if (k < totalUnhiddenPerks)
                    {
                        if (Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[(int)CharacterNum, perkNum] == 1)
                        {
                            spriteBatch.DrawString(ScreenManager.Font, GetPerkName(perkNum), new Microsoft.Xna.Framework.Vector2(drawx, drawy), characterColors[(int)characternum] * fadescreen);
                        }
                        else
                        {
                            spriteBatch.DrawString(ScreenManager.Font, GetPerkName(perkNum), new Microsoft.Xna.Framework.Vector2(drawx, drawy), Microsoft.Xna.Framework.Color.Gray * fadescreen);
                        }
                    }
                    else
                    {
                        spriteBatch.DrawString(ScreenManager.Font, "?????", new Microsoft.Xna.Framework.Vector2(drawx, drawy), Microsoft.Xna.Framework.Color.Gray * fadescreen);
                    }
                    drawy += 45;
                    // Records which perk the highlighted row holds, including a "?????" row, for
                    // the detail panel. If the highlighted slot is never reached, the field keeps
                    // its earlier value.
                    if (slotnum == currHighlightedSlotNum)
                    {
                        currHighlightedPerkNumOutOfAllPerks = perkNum;
                    }
                }
                slotnum++;
                // Because slotnum begins negative, the break lets at most TotalVisiblePerks rows
                // be drawn, however far the list has scrolled.
                if (slotnum >= TotalVisiblePerks)
                {
                    break;
                }
            }
            // The detail panel lies 10 pixels right of the list column and fills the remaining 80%
            // width minus 40, with a height of 45 pixels per visible row. At 1280 wide, boxx = 128
            // + 250 + 312 + 10 = 700 and boxwidth = 1024 - 562 - 40 = 422.
            boxy = (int) (spriteBatch.GraphicsDevice.Viewport.Height*0.1) + titleheight + borderw + 20;
            boxx = ((int) (spriteBatch.GraphicsDevice.Viewport.Width*0.1) + leftcolumnwidth + 50) +
                    (int) (spriteBatch.GraphicsDevice.Viewport.Width*0.4 - 200.0) + 10;
            boxwidth = (int) (spriteBatch.GraphicsDevice.Viewport.Width * 0.8) - ((leftcolumnwidth + 50) +
                    (int) (spriteBatch.GraphicsDevice.Viewport.Width * 0.4 - 200.0)) - 40;
            boxheight = 45*TotalVisiblePerks;
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Microsoft.Xna.Framework.Rectangle(boxx, boxy, boxwidth, 5), new Microsoft.Xna.Framework.Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Lime * fadescreen);
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Microsoft.Xna.Framework.Rectangle(boxx, boxy + boxheight, boxwidth, 5), new Microsoft.Xna.Framework.Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Lime * fadescreen);
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Microsoft.Xna.Framework.Rectangle(boxx, boxy, 5, boxheight), new Microsoft.Xna.Framework.Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Lime * fadescreen);
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Microsoft.Xna.Framework.Rectangle(boxx + boxwidth - 5, boxy, 5, boxheight), new Microsoft.Xna.Framework.Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Lime * fadescreen);


            var color2 = characterColors[(int)characternum];
            // A non-negative index means a perk is highlighted. If it is still locked
            // (PerksUnlocked is 0), its title and description use gray instead of the character
            // colour.
            if (currHighlightedPerkNumOutOfAllPerks >= 0)
            {
                if (Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[(int)CharacterNum, currHighlightedPerkNumOutOfAllPerks] == 0)
                {
                    var blackAndWhiteEffect = ScreenManager.BlackAndWhiteEffect;
                    color2 = Microsoft.Xna.Framework.Color.Gray;
                }
                // The title is centred 25 pixels below the panel top, and the description is drawn
                // 150 pixels below that.
                boxy += 25;
                spriteBatch.DrawString(ScreenManager.Font, GetPerkName(currHighlightedPerkNumOutOfAllPerks),
                    new Microsoft.Xna.Framework.Vector2(boxx + (int) (boxwidth*.5) -
                                             (int) (ScreenManager.Font.MeasureString(GetPerkName(currHighlightedPerkNumOutOfAllPerks)).X* .5), boxy), color2 * fadescreen);
                boxy = boxy + 150;
                // slotnum is reused as scratch here, holding 30% of the panel height. ParseText
                // receives a rectangle whose width is the panel width minus 30 and whose height is
                // 70% of the panel height minus 116. The string it returns is drawn at (boxx + 15,
                // boxy).
                slotnum = (int) (boxheight*.3);
                spriteBatch.DrawString(ScreenManager.Font,
                    ParseText(GetPerkDescription(currHighlightedPerkNumOutOfAllPerks),
                        new Microsoft.Xna.Framework.Rectangle(boxx + 15, boxy + slotnum - 48 + 20, boxwidth - 30, (int) (boxheight*.7) - 96 - 20),
                        ScreenManager.Font, 1), new Microsoft.Xna.Framework.Vector2(boxx + 15, boxy), color2*fadescreen);
            }
            else
            {
                // For a negative index the panel shows "?????" and a fixed hint in gray, using the
                // same positions as the branch above.
                var blackAndWhiteEffect = ScreenManager.BlackAndWhiteEffect;
                color2 = Microsoft.Xna.Framework.Color.Gray;
                boxy += 25;
                spriteBatch.DrawString(ScreenManager.Font, "?????",
                    new Microsoft.Xna.Framework.Vector2(boxx + (int)(boxwidth * .5) -
                                             (int)(ScreenManager.Font.MeasureString("?????").X * .5), boxy), color2 * fadescreen);
                boxy = boxy + 150;
                slotnum = (int)(boxheight * .3);
                spriteBatch.DrawString(ScreenManager.Font,
                    ParseText("You'll need to get a little further in the game to reveal this perk.",
                        new Microsoft.Xna.Framework.Rectangle(boxx + 15, boxy + slotnum - 48 + 20, boxwidth - 30, (int)(boxheight * .7) - 96 - 20),
                        ScreenManager.Font, 1), new Microsoft.Xna.Framework.Vector2(boxx + 15, boxy), color2 * fadescreen);
            }
            // The batch is ended here. The icon is drawn in a new batch that uses the same states
            // and matrix.
            spriteBatch.End();
            if (currHighlightedPerkNumOutOfAllPerks >= 0)
            {
                spriteBatch.Begin(Microsoft.Xna.Framework.Graphics.SpriteSortMode.Immediate, Microsoft.Xna.Framework.Graphics.BlendState.AlphaBlend, Microsoft.Xna.Framework.Graphics.SamplerState.PointClamp, null, null, null, matrix);
                // boxy was the panel top plus 175. Moving it back 125 hands DrawPerkIcon a y of
                // the panel top plus 50, which is just below the title.
                boxy -= 125;
                DrawPerkIcon(currHighlightedPerkNumOutOfAllPerks, spriteBatch, boxx, boxwidth, boxy, boxheight, fadescreen);
                spriteBatch.End();
            }
            // The base screen's Draw runs after all of this screen's batches have ended.
            base.Draw(gameTime);
        }
    }
}
