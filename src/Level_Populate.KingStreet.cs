/*
 * Builds the King Street fight scene by filling the shared fightscene with layered background
 * images, one object, four boundary strips, enemies and a scripted cutscene. Backgrounds and
 * boundaries are added before any Person, because every Person's y position is offset from
 * Boundaries[0].y, the top strip added here. EntryPoint then picks between two setups. Entry 0
 * places five motorcycle waves ahead of the boss group and triggers its cutscene at progress 1010.
 * Any other entry places only the boss group, sets the player start positions near x 1011 and
 * triggers the cutscene at progress 0. Both setups end by setting SaveLine to 1045.
 */
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
    partial class Level_Populate
    {

        /// <summary>
        /// Adds to the fightscene lists without clearing them. Boundaries must be empty on entry,
        /// because index 0 is read as the top strip throughout; any boundary already present would
        /// shift every spawn position.
        /// </summary>
        public void KingStreet()
        {
            // The scene draws only the BackgroundImage layers added below, and experience is left
            // unscaled at a multiplier of 1.
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 1f;
            

            // The last argument orders the layers: the sky uses 9999, the teal band 9999.1, the
            // walls 9999.2, and the sidewalks and stripes 9999.3.
            BackgroundImage bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0, 0), new Rectangle(0, 0, 1500, 100), new Rectangle(0, 0, 1, 1), Color.White, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(bg);

            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/tealsquare", new Vector2(0, 0), new Rectangle(0, 76, 2000, 90), new Rectangle(0, 0, 1, 1), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bg);

            // The loop runs for i = 0, 225, …, 1350, which gives seven wall copies. The step
            // equals the 300-wide rectangle times the .75 scale.
            for (float i = 0; i < 1400; i += 225)
            {
                //Wall and Buildings
                bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Long Street/streetwall", new Vector2((float)i, 26), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 300, 74), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.2f);
                fightscene.BackgroundImages.Add(bg);
            }

            // The loop runs for i = 0, 219, …, 1314, which gives seven iterations. Each iteration
            // adds two sidewalk strips, one at y 81 and one at y 161, so the loop adds fourteen
            // images in all.
            for (float i = 0; i < 1400; i += 219)
            {
                bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalk2", new Vector2((float)i, 81), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 22), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.3f);
                fightscene.BackgroundImages.Add(bg);
                bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalk3", new Vector2((float)i, 161), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 22), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.3f);
                fightscene.BackgroundImages.Add(bg);
            }
            // The loop runs for i = 0, 175, …, 1925, which gives twelve stripes at y 128. Their
            // span reaches x 2000, further than the wall and sidewalk loops, which stop short of
            // 1400.
            for (float i = 0; i < 2000; i += 175)
            {
                bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/stripe1", new Vector2((float)i, 128), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 234, 6), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.3f);
                fightscene.BackgroundImages.Add(bg);
            }


            fightscene.AddObject(new Vector2(840, 100), 2);


            // Every boundary coordinate is multiplied by Backgroundzoom and then truncated to int.
            // For example, a zoom of 1.5 puts the top strip at y 153 and the bottom strip at y
            // 292.
            Boundary newboundary = new Boundary(0, (int)(102 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1); //top
            fightscene.Boundaries.Add(newboundary);
            Boundary newboundarya = new Boundary(0, (int)(195 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1); //bottom
            fightscene.Boundaries.Add(newboundarya);
            // The left and right strips are 138 units tall. Starting at y 102, a strip reaches y
            // 240, past the bottom strip at y 195.
            Boundary newboundaryb = new Boundary(0, (int)(102 * fightscene.Backgroundzoom), 1, (int)(138 * fightscene.Backgroundzoom)); //left
            fightscene.Boundaries.Add(newboundaryb);
            Boundary newboundaryc = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(105 * fightscene.Backgroundzoom), 1, (int)(138 * fightscene.Backgroundzoom)); //right
            fightscene.Boundaries.Add(newboundaryc);

            // Entry 0 builds the full approach with the earlier waves. Every other EntryPoint
            // value falls through to the else branch.
            if (fightscene.EntryPoint == 0)
            {

                // The variable enter is reused as the base x for each wave of three riders. The
                // three riders in a wave sit 25, 30 and 45 units below the top strip, which at
                // zoom 1 is y 127, 132 and 147.
                int enter = 500;
                Person newperson = new Person(level, fightscene, new Vector2((float)enter, fightscene.Boundaries[0].y + 25), 94, 399, false, PersonState.ridingmotorcycle);
                Person newperson2 = new Person(level, fightscene, new Vector2(enter + 20, fightscene.Boundaries[0].y + 30), 94, 399, false, PersonState.ridingmotorcycle);
                Person newperson3 = new Person(level, fightscene, new Vector2(enter + 30, fightscene.Boundaries[0].y + 45), 94, 399, false, PersonState.ridingmotorcycle);


                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);


                // In this wave the second rider sits furthest right, at 790, and the third sits
                // between the two, at 750.
                enter = 710;
                newperson = new Person(level, fightscene, new Vector2((float)enter, fightscene.Boundaries[0].y + 25), 94, 699, false, PersonState.ridingmotorcycle);
                newperson2 = new Person(level, fightscene, new Vector2(enter + 80, fightscene.Boundaries[0].y + 30), 94, 649, false, PersonState.ridingmotorcycle);
                newperson3 = new Person(level, fightscene, new Vector2(enter + 40, fightscene.Boundaries[0].y + 45), 94, 699, false, PersonState.ridingmotorcycle);


                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);

                // This wave reuses base x 500, so its riders overlap the first wave's x range, at
                // 500, 550 and 525.
                enter = 500;
                newperson = new Person(level, fightscene, new Vector2((float)enter, fightscene.Boundaries[0].y + 25), 94, 699, false, PersonState.ridingmotorcycle);
                newperson2 = new Person(level, fightscene, new Vector2(enter + 50, fightscene.Boundaries[0].y + 30), 94, 649, false, PersonState.ridingmotorcycle);
                newperson3 = new Person(level, fightscene, new Vector2(enter + 25, fightscene.Boundaries[0].y + 45), 94, 699, false, PersonState.ridingmotorcycle);


                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);

                enter = 1000;
                newperson = new Person(level, fightscene, new Vector2((float)enter, fightscene.Boundaries[0].y + 25), 94, 999, false, PersonState.ridingmotorcycle);
                newperson2 = new Person(level, fightscene, new Vector2(enter + 50, fightscene.Boundaries[0].y + 30), 94, 999, false, PersonState.ridingmotorcycle);
                newperson3 = new Person(level, fightscene, new Vector2(enter + 25, fightscene.Boundaries[0].y + 45), 94, 999, false, PersonState.ridingmotorcycle);


                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);


                // This wave subtracts its offsets instead of adding them. The riders start at x
                // -200, -250 and -225, left of the left boundary strip at x 0.
                enter = -200;
                newperson = new Person(level, fightscene, new Vector2((float)enter, fightscene.Boundaries[0].y + 25), 94, 999, false, PersonState.ridingmotorcycle);
                newperson2 = new Person(level, fightscene, new Vector2(enter - 50, fightscene.Boundaries[0].y + 30), 94, 999, false, PersonState.ridingmotorcycle);
                newperson3 = new Person(level, fightscene, new Vector2(enter - 25, fightscene.Boundaries[0].y + 45), 94, 999, false, PersonState.ridingmotorcycle);


                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);



                // BossName is copied from weirdguy.Name after the Person is built. Constructing
                // weirdguy is what gives that name a value to copy.
                Person weirdguy = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 25), 108, 1499, true, PersonState.waitforrange);
                fightscene.Persons.Add(weirdguy);
                fightscene.BossName = weirdguy.Name;

                // This Person stands 12 units lower and 10 to the right of weirdguy. Setting
                // WaitForWhatRange after the Add still takes effect on the listed Person, since
                // the list holds the same object.
                Person attackgirl = new Person(level, fightscene, new Vector2(1160, fightscene.Boundaries[0].y + 25 + 12), 93, 1499, false, PersonState.waitforrange);
                fightscene.Persons.Add(attackgirl);
                attackgirl.WaitForWhatRange = 50;

                //Entrance Antigang Cast
                newperson = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 15), 94, 1999, false, PersonState.ridingmotorcycle);
                // These assignments overwrite newperson, newperson2 and newperson3. The wakeup
                // events further down therefore refer only to these last three riders, at x 1400
                // to 1450, and not to the earlier waves.
                newperson2 = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 35), 94, 1999, false, PersonState.ridingmotorcycle);
                newperson3 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 55), 94, 1999, false, PersonState.ridingmotorcycle);

                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);

                // The three waiting Persons form a short column at x 1200 to 1210, at 10, 25 and
                // 40 below the top strip. They are woken into attack during the cutscene.
                Person newpersonc = new Person(level, fightscene, new Vector2(1200, fightscene.Boundaries[0].y + 10), 57, 1999, false, PersonState.waitforrange);
                Person newpersond = new Person(level, fightscene, new Vector2(1210, fightscene.Boundaries[0].y + 25), 57, 1999, false, PersonState.waitforrange);
                Person newpersone = new Person(level, fightscene, new Vector2(1200, fightscene.Boundaries[0].y + 40), 57, 1999, false, PersonState.waitforrange);

                fightscene.Persons.Add(newpersonc);
                fightscene.Persons.Add(newpersond);
                fightscene.Persons.Add(newpersone);






                // Entry 0 keeps six progress values, and the other branch keeps only the last
                // three. The first cutscene trigger here is 1010, so the waves to the left are met
                // before the cutscene starts.
                fightscene.ProgressList = new int[] { 400, 700, 1000, 1500, 2400, 3000 };
                fightscene.CutSceneTriggerList = new int[] { 1010, 9999 };

                // The first event moves to x 1045, 25 below the top strip. This is the same x that
                // SaveLine is given at the end of the method.
                CutSceneEvent newx = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1045, fightscene.Boundaries[0].y + 25), false);
                fightscene.CutSceneEvents.Add(newx);

                newx = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, newperson, PersonState.attack, 10);


                // The conversation comes first, and then wakeup switches attackgirl into the
                // kidnapping state. Weirdguy follows the same pair of steps but is switched into
                // attack.
                newx = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 462, attackgirl);
                fightscene.CutSceneEvents.Add(newx);

                newx = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, attackgirl, PersonState.kidnapping, 10);
                fightscene.CutSceneEvents.Add(newx);

                newx = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 460, weirdguy);
                fightscene.CutSceneEvents.Add(newx);

                newx = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, weirdguy, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(newx);

                // These three riders are the ones assigned at the Entrance Antigang Cast step, not
                // the first wave. Waking them keeps them in the ridingmotorcycle state.
                newx = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(newx);
                newx = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson2, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(newx);
                newx = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson3, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(newx);


                newx = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newpersonc, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(newx);
                newx = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newpersond, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(newx);
                newx = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newpersone, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(newx);

                newx = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, newperson, PersonState.attack, 10);


                // Both endcutscene events use the same position, (1000, 105), and the same flag,
                // and both are appended to the list.
                newx = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(newx);

                newx = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(newx);




            }
            else
            {
                // Here attackgirl is added to Persons before weirdguy, the reverse of the entry 0
                // order. Her position, her range of 50 and the BossName assignment match the other
                // branch.
                Person attackgirl = new Person(level, fightscene, new Vector2(1160, fightscene.Boundaries[0].y + 25 + 12), 93, 1499, false, PersonState.waitforrange);
                fightscene.Persons.Add(attackgirl);
                attackgirl.WaitForWhatRange = 50;



                Person weirdguy = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 25), 108, 1499, true, PersonState.waitforrange);
                fightscene.Persons.Add(weirdguy);
                fightscene.BossName = weirdguy.Name;

                // This is the same three-rider formation as the entry 0 boss group. The wakeup
                // events below therefore address riders in identical positions in both branches.
                Person newperson = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 15), 94, 1999, false, PersonState.ridingmotorcycle);
                Person newperson2 = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 35), 94, 1999, false, PersonState.ridingmotorcycle);
                Person newperson3 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 55), 94, 1999, false, PersonState.ridingmotorcycle);

                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);

                Person newpersonc = new Person(level, fightscene, new Vector2(1200, fightscene.Boundaries[0].y + 10), 57, 1999, false, PersonState.waitforrange);
                Person newpersond = new Person(level, fightscene, new Vector2(1210, fightscene.Boundaries[0].y + 25), 57, 1999, false, PersonState.waitforrange);
                Person newpersone = new Person(level, fightscene, new Vector2(1200, fightscene.Boundaries[0].y + 40), 57, 1999, false, PersonState.waitforrange);

                fightscene.Persons.Add(newpersonc);
                fightscene.Persons.Add(newpersond);
                fightscene.Persons.Add(newpersone);





                // The list holds only the thresholds from 1500 upward, since the earlier waves are
                // not placed on this entry. The cutscene trigger of 0 fires the script without any
                // progress first.
                fightscene.ProgressList = new int[] { 1500, 2400, 3000 };
                fightscene.CutSceneTriggerList = new int[] { 0, 9999 };


                // The event sequence matches entry 0, except that no fadeoutmusic or
                // startbossmusic event is built in this branch.
                CutSceneEvent newx = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1045, fightscene.Boundaries[0].y + 25), false);
                fightscene.CutSceneEvents.Add(newx);

                newx = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 462, attackgirl);
                fightscene.CutSceneEvents.Add(newx);

                newx = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, attackgirl, PersonState.kidnapping, 10);
                fightscene.CutSceneEvents.Add(newx);

                newx = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 460, weirdguy);
                fightscene.CutSceneEvents.Add(newx);

                newx = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, weirdguy, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(newx);

                newx = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(newx);
                newx = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson2, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(newx);
                newx = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson3, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(newx);

                newx = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newpersonc, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(newx);
                newx = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newpersond, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(newx);
                newx = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newpersone, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(newx);


                newx = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(newx);

                newx = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(newx);


                // Players 2 to 4 are derived from Player1Start, so Player1Start must be assigned
                // first. At zoom 1 the top strip is at y 102, which puts P1 at (1011, 112), P2 at
                // (1011, 132), P3 at (991, 112) and P4 at (991, 132).
                fightscene.Player1Start = new Vector2(1000 + 11, fightscene.Boundaries[0].y + 10);
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);






            }
            // SaveLine is set after both branches, so it holds 1045 for every EntryPoint. This
            // matches the x used by the movetoposition event.
            fightscene.SaveLine = 1045;
        }





    }
}
