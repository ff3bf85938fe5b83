/*
 * Builds the arcade hangar fight scene and provides two helpers for it. ArcadeHangar fills the
 * shared fightscene and level fields in this order: camera and sound settings, tiled hangar
 * backgrounds with rockets and scene objects, scaled boundaries, people and the boss character,
 * progress and cutscene lists, and player start points. Boundaries are added before anything that
 * reads Boundaries[0].y, because spawns, cutscene targets and starts are placed relative to that
 * first boundary. ChanceofFlys may spawn a row of fly projectiles, and BottomOfHUDYPos measures
 * how far down the screen the HUD reaches.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.IO.IsolatedStorage;
using System.Xml.Serialization;

#endregion
namespace TaskForce
{
    partial class Level_Populate
    {


#region methods
        public void ArcadeHangar()
        {


            fightscene.backgroundsoundindex1 = 5;
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 3f;
            level.FreeZoom = 4.0f;
            fightscene.CameraOffsetY = 90;
            fightscene.CameraPosition = 600;

//Airport
            Color colour = Color.White;
			
            // Five copies of the 558-by-200 hangar tile are laid side by side at x -448, 109, 667,
            // 1226 and 1785, so the strip runs from -448 to 2343 and covers the 0 to 2000 range
            // used by the loop and boundaries below.
            BackgroundImage bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/hangar3", new Vector2(-448, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), colour, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(bi); 

             bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/hangar3", new Vector2(109, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), colour, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(bi);

             bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/hangar3", new Vector2(667, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), colour, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(bi);

             bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/hangar3", new Vector2(1226, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), colour, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(bi);

             bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/hangar3", new Vector2(1785, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), colour, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(bi);

            // xpos takes the values 110, 668, 1226 and 1784, because the next value, 2342, fails
            // the test. Each pass adds two type 206 objects at y 60, one type 207 object at y -60,
            // and two rockets 40 apart.
            for (float xpos = 110; xpos < 2000; xpos += 558)
            {
                fightscene.AddObject(new Vector2(xpos + 112, 60), 206);
                fightscene.AddObject(new Vector2(xpos + 334, 60), 206);
                fightscene.AddObject(new Vector2(xpos + 600, -60), 207);
                
             
                // Origin (20, 93) is the bottom centre of the 40-by-93 source rectangle, so the
                // position marks where the rocket's base sits. For xpos 110 that is (354, 118).
                // Depth 9999.1 differs slightly from the hangar tiles' 9999.
                bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/rocket3", new Vector2(xpos + 244, 118), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 40, 93), colour, 0f, new Vector2(20, 93), 1f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bi);

                 bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/rocket3", new Vector2(xpos + 204, 118), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 40, 93), colour, 0f, new Vector2(20, 93), 1f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bi);
            }

            //Boundaries
            Boundary b = new Boundary(0, (int)(151 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            // Every boundary value is multiplied by Backgroundzoom and truncated to int. This
            // first boundary must stay at index 0, because the persons, cutscene targets and
            // player starts below all read Boundaries[0].y.
            fightscene.Boundaries.Add(b);

            b = new Boundary(0, (int)(270 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b);

            b = new Boundary(0, (int)(151 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(b);

            b = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(151 * fightscene.Backgroundzoom), 1, (int)(180 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(b);


            Person p = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 20), 73, 599f, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            p = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 50), 72, 599f, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);

            // The same AI object is also stored as WhoIsBossAICharacter, and IsBossPerson and
            // IsBossActive both start false.
            AICharacter ai = new AICharacter(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 30), TaskForceMember.milkman, LogicalGamerIndex.One);
            fightscene.AICharacters.Add(ai);
            fightscene.WhoIsBossAICharacter = ai;
            fightscene.IsBossPerson = false;
            fightscene.IsBossActive = false;
            fightscene.BossName = "Milk Man";
            ai.WaitForWhatRange = 25;

            fightscene.ProgressList = new int[4] { 1500, 1500, 2400, 3000 };
            // The second trigger is 1280 + 800 + 80 = 2160. The 9999 entries lie beyond the
            // 2000-wide boundary span when Backgroundzoom is 1.
            fightscene.CutSceneTriggerList = new int[4] { 0, 1280 + 800 + 80, 9999, 9999 };

            // In the order appended, three movetoposition targets at x 80, 110 and 140, each 30
            // below the top boundary, alternate with conversations 503, 504 and 505 tied to the
            // boss AI. A wakeup then switches that AI to PersonState.attack.
            CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(80, fightscene.Boundaries[0].y + 30), false);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 503, ai);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(110, fightscene.Boundaries[0].y + 30), false);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 504, ai);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(140, fightscene.Boundaries[0].y + 30), false);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 505, ai);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ai, PersonState.attack, 1);
            fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, 135), false);

             // Start points sit 10 or 30 below the top boundary, so they follow it when
             // Backgroundzoom changes.
             fightscene.Player1Start = new Vector2(60, fightscene.Boundaries[0].y + 10);
             fightscene.Player2Start = new Vector2(30, fightscene.Boundaries[0].y + 30);
             fightscene.Player3Start = new Vector2(50, fightscene.Boundaries[0].y + 10);
             fightscene.Player4Start = new Vector2(20, fightscene.Boundaries[0].y + 30);

             fightscene.Player2MoveToOffset = new Vector2(-10, -10);
             fightscene.Player3MoveToOffset = new Vector2(-28, 10);
             fightscene.Player4MoveToOffset = new Vector2(-38, -10);

        }
        public void ChanceofFlys()
        {
            // Returns without spawning whenever GetRandom gives more than 50. Otherwise four
            // enemyfly projectiles are added in a row at x 300, 310, 320 and 330, y 100, each with
            // velocity (10, 0).
            if (fightscene.GetRandom() > 50)
            {
                return;
            }

            fightscene.AddProjectile(new Vector2(300, 100), new Vector2(10, 0), 3f, ProjectileType.enemyfly,"", new Rectangle(0, 0, 10, 10), 1);
            fightscene.AddProjectile(new Vector2(310, 100), new Vector2(10, 0), 3f, ProjectileType.enemyfly,"", new Rectangle(0, 0, 10, 10), 1);
            fightscene.AddProjectile(new Vector2(320, 100), new Vector2(10, 0), 3f, ProjectileType.enemyfly,"", new Rectangle(0, 0, 10, 10), 1);
            fightscene.AddProjectile(new Vector2(330, 100), new Vector2(10, 0), 3f, ProjectileType.enemyfly,"", new Rectangle(0, 0, 10, 10), 1);
        }
        /// <summary>
        /// Adds up the HUD's height from the top of the title-safe area: a 10-pixel margin, 1.2
        /// times the small font's line height, the health bar's 10-pixel offset and 40-pixel
        /// height, and one more small-font line.
        /// </summary>
        public int BottomOfHUDYPos()
        {
            Rectangle titleSafeArea = Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea;
            float PlayerYPos = titleSafeArea.Y + 10;

            float h1 = Global.ScreenManager.SmallFont.MeasureString("TEST").Y;
            int healthbarypos = 10;
            int healthbarheight = 40;
            float PlayerYOffset = PlayerYPos + h1 * 1.2f + healthbarypos + healthbarheight;

            float h2 = Global.ScreenManager.SmallFont.MeasureString("COMBOx").Y;
            PlayerYOffset += h2;
            // With a safe area starting at y 0 and both measured heights 20, the total is 10 + 24
            // + 10 + 40 + 20 = 104. The cast to int drops any fraction.
            return (int)PlayerYOffset;
        }

#endregion
    }
}
