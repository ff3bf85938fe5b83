/*
 * Sets up the wrestling ring fight scene in one pass. It sets scene flags and adds two background
 * layers. It fences the floor with two horizontal boundaries and two sloped ladder boundaries,
 * places two objects, and spawns four persons near the ring and sixteen further right. It then
 * registers a boss AICharacter whose boss flags both start false. Every spawn height is measured
 * from Boundaries[0], so the boundary block must run before any Person is built. It ends by
 * setting progress and cutscene triggers and the four player starts, and by copying the scene type
 * into Global.ContinueFightIndex.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

namespace TaskForce
{
    partial class Level_Populate
    {

        public void WrestlingRing()
        {
            this.fightscene.CarryOverTime = true;                       

            // Adds 96 to the unlock list; entry point 1 of the street fight adds the same value.
            fightscene.UnlockLevels.Add(96);

            fightscene.Background_Name = "none";

            fightscene.ExperienceMultiplier = 2.0f;

            fightscene.CanConvert = false;

            fightscene.CanHurtOtherPlayers = true;

            fightscene.CameraOffsetY = 0f;

            fightscene.backgroundsoundindex1 = 6;

            // Set on level rather than fightscene; every Person below is also built with this
            // level object.
            level.FreeZoom = 4f;

            #region Backgrounds

            // The crowd layer passes three trailing values (0f, 4, 0.5f) that the ring layer
            // omits. The two depth values, .98 and .981, differ by only 0.001.
            var layer1 = new Layer(content, "Graphics/Backgrounds/Wrestling Ring/Crowd Layer",
                1f, .98f, Color.White,
                0, -10, false, 0f, 4, 0.5f);
            fightscene.Layers.Add(layer1);

            // Reuses layer1. The crowd layer is already in Layers, so reassigning the variable
            // removes nothing.
            layer1 = new Layer(content, "Graphics/Backgrounds/Wrestling Ring/Wrestling Ring",
                1f, .981f, Color.White,
                0, -10, false);
            fightscene.Layers.Add(layer1);
            
            #endregion
            

            #region Boundaries+To+Switch+Levels

                //Boundaries Top and Bottom

                Boundary boundary1 = new Boundary(0, (int)(85.5 * fightscene.Backgroundzoom),
                    (int)(575 * fightscene.Backgroundzoom),
                    1);
                // Added first, so this becomes Boundaries[0]. Its y, (int)(85.5 * Backgroundzoom),
                // is the base every Person height below adds to; with a zoom of 2 that is 171,
                // putting AIPerson1 at y 186. If this Add moved below the spawns, Boundaries[0]
                // would not exist yet when they read it.
                fightscene.Boundaries.Add(boundary1);

                // Lower line at 174.5 zoomed units, 89 units below the top one; both span 575
                // zoomed units from x 0.
                Boundary boundary2 = new Boundary(0, (int)(174.5 * fightscene.Backgroundzoom), 
                    (int)(575 * fightscene.Backgroundzoom),
                    1);
                fightscene.Boundaries.Add(boundary2);

                //Boundaries Ladders

                Boundary boundary3 = new Boundary(74, (int)(85.5 * fightscene.Backgroundzoom), 
                    (int)(60 * fightscene.Backgroundzoom),
                    (int)(90 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
                // Both ladders are 60 by 90 zoomed units, hung from the top line's height, with
                // opposite slope types: uptop here and upbottom on the right. Both pass true as
                // the last value.
                fightscene.Boundaries.Add(boundary3);

                Boundary boundary4 = new Boundary((int)(465 * fightscene.Backgroundzoom), (int)(85.5 * fightscene.Backgroundzoom), 
                    (int)(60 * fightscene.Backgroundzoom),
                    (int)(90 * fightscene.Backgroundzoom), BoundarySlopeType.upbottom, true);
                fightscene.Boundaries.Add(boundary4);

                #endregion     

            #region Objects

                // Both objects use fixed, unzoomed coordinates lying between the ladder x values
                // 74 and 465.
                fightscene.AddObject(new Vector2(210f, 139.5f), 85);
                fightscene.AddObject(new Vector2(361f, 135.5f), 86);

            #endregion


            #region AI1

                // The four persons near the ring all wait in waitforrange with 399 as the fourth
                // value. Their heights step 15, 35 and 55 below Boundaries[0].y.
                Person AIPerson1 = new Person(level, fightscene, new Vector2(130, fightscene.Boundaries[0].y + 15), 22, 399, false,
                    PersonState.waitforrange); fightscene.Persons.Add(AIPerson1);

                Person AIPerson2 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 35), 21, 399, false,
                    PersonState.waitforrange); fightscene.Persons.Add(AIPerson2);

                Person AIPerson3 = new Person(level, fightscene, new Vector2(340, fightscene.Boundaries[0].y + 55), 22, 399, false,
                    PersonState.waitforrange); fightscene.Persons.Add(AIPerson3);

                Person AIPerson4 = new Person(level, fightscene, new Vector2(330, fightscene.Boundaries[0].y + 35), 21, 399, false,
                    PersonState.waitforrange); fightscene.Persons.Add(AIPerson4);

            #endregion

            #region AGGRESSIVE3

                // Sixteen more persons sit at x 1170 to 1340 with 999 as the fourth value. The
                // four variables are reused, but each instance stays in Persons after its Add.
                AIPerson1 = new Person(level, fightscene, new Vector2(1180, fightscene.Boundaries[0].y + 15), 54, 999, false,
                    PersonState.waitforrange); fightscene.Persons.Add(AIPerson1);
                
                AIPerson2 = new Person(level, fightscene, new Vector2(1170, fightscene.Boundaries[0].y + 35), 54, 999, false,
                    PersonState.waitforrange); fightscene.Persons.Add(AIPerson2);

                AIPerson3 = new Person(level, fightscene, new Vector2(1340, fightscene.Boundaries[0].y + 55), 54, 999, false,
                    PersonState.waitforrange); fightscene.Persons.Add(AIPerson3);

                AIPerson4 = new Person(level, fightscene, new Vector2(1330, fightscene.Boundaries[0].y + 35), 54, 999, false,
                    PersonState.waitforrange); fightscene.Persons.Add(AIPerson4);

                AIPerson1 = new Person(level, fightscene, new Vector2(1210, fightscene.Boundaries[0].y + 15), 25, 999, false,
                     PersonState.waitforrange); fightscene.Persons.Add(AIPerson1);

                AIPerson2 = new Person(level, fightscene, new Vector2(1170, fightscene.Boundaries[0].y + 35), 25, 999, false,
                    PersonState.waitforrange); fightscene.Persons.Add(AIPerson2);

                AIPerson3 = new Person(level, fightscene, new Vector2(1240, fightscene.Boundaries[0].y + 55), 25, 999, false,
                    PersonState.waitforrange); fightscene.Persons.Add(AIPerson3);

                AIPerson1 = new Person(level, fightscene, new Vector2(1210, fightscene.Boundaries[0].y + 15), 48, 999, false,
                 PersonState.waitforrange); fightscene.Persons.Add(AIPerson1);

                AIPerson2 = new Person(level, fightscene, new Vector2(1170, fightscene.Boundaries[0].y + 35), 48, 999, false,
                    PersonState.waitforrange); fightscene.Persons.Add(AIPerson2);

                AIPerson3 = new Person(level, fightscene, new Vector2(1240, fightscene.Boundaries[0].y + 55), 48, 999, false,
                    PersonState.waitforrange); fightscene.Persons.Add(AIPerson3);

                AIPerson1 = new Person(level, fightscene, new Vector2(1240, fightscene.Boundaries[0].y + 15), 48, 999, false,
                 PersonState.waitforrange); fightscene.Persons.Add(AIPerson1);

                AIPerson2 = new Person(level, fightscene, new Vector2(1270, fightscene.Boundaries[0].y + 35), 48, 999, false,
                    PersonState.waitforrange); fightscene.Persons.Add(AIPerson2);

                AIPerson3 = new Person(level, fightscene, new Vector2(1300, fightscene.Boundaries[0].y + 55), 48, 999, false,
                    PersonState.waitforrange); fightscene.Persons.Add(AIPerson3);

                // The last group mixes three type values (53, 20, 15), while each group above
                // shares one.
                AIPerson1 = new Person(level, fightscene, new Vector2(1210, fightscene.Boundaries[0].y + 15), 53, 999, false,
                 PersonState.waitforrange); fightscene.Persons.Add(AIPerson1);

                AIPerson2 = new Person(level, fightscene, new Vector2(1170, fightscene.Boundaries[0].y + 35), 20, 999, false,
                    PersonState.waitforrange); fightscene.Persons.Add(AIPerson2);

                AIPerson3 = new Person(level, fightscene, new Vector2(1240, fightscene.Boundaries[0].y + 55), 15, 999, false,
                    PersonState.waitforrange); fightscene.Persons.Add(AIPerson3);

                // Only 20 Persons exist (4 near the ring, 16 further along), so kills never pass
                // 24: the 20th kill drops in the boss, an AICharacter whose death wins the fight.
                fightscene.KillsToComplete = 24;

                // The boss stands at x 1330, 35 below the top line, the same spot as the fourth
                // person in the group above.
                AICharacter thebossai = new AICharacter(level, fightscene, new Vector2(1330, fightscene.Boundaries[0].y + 35),
                    TaskForceMember.decapitan, LogicalGamerIndex.One); fightscene.AICharacters.Add(thebossai);
                fightscene.WhoIsBossAICharacter = thebossai;

                fightscene.IsBossPerson = false;

                fightscene.IsBossActive = false;

                fightscene.BossName = "De Capitan";

            #endregion

            // PROGRESS LIST

                fightscene.ProgressList = new int[] { 450 };

            // SET CUTSCENES

                fightscene.CutSceneTriggerList = new int[] { 760, 9999 };

            // INITIAL

                fightscene.Player1Start = new Vector2(230 - 10, 75);
                // Player starts use fixed y values from 75 to 105, not Boundaries[0] offsets. The
                // x values 230 - 10 and 250 - 10 give 220 and 240.
                fightscene.Player2Start = new Vector2(250 - 10, 85);
                fightscene.Player3Start = new Vector2(250 - 10, 105 );
                fightscene.Player4Start = new Vector2(230 - 10, 95);

            // SAVELINE
            
                fightscene.SaveLine = 0;

            //return out of the Map
            Global.ContinueFightIndex = fightscene.Type;
        }


    }
}
