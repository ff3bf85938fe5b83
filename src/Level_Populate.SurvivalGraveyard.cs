/*
 * Builds one survival fight in place on the shared fightscene and level fields. It sets the scene
 * flags and camera, layers the background and a tiled sand floor, and adds four walls scaled by
 * Backgroundzoom. It then appends 97 Persons in groups whose sizes match, in order, the per-round
 * counts in EnemiesAtSurvivalIteration. After that it adds a friendly AICharacter, a chain of
 * cut-scene events, tutorial arrays, player start points and rain. Person and player positions
 * read Boundaries[0].x and .y, so the walls are added before any of them. The rain amount at the
 * end reads back the FreeZoom set at the top.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
	internal partial class Level_Populate
	{
		/// <summary>
		/// Returns nothing and works only through this.fightscene and this.level. Every image,
		/// boundary, person, projectile and event is appended to the scene's lists with Add, so
		/// each call adds one more full set to whatever those lists already hold.
		/// </summary>
		public void SurvivalGraveyard( )
		{
			this.fightscene.backgroundsoundindex1 = 3;
			this.fightscene.Background_Name = "Graphics/Backgrounds/Cemetery/Cemetery 2";
			this.fightscene.ExperienceMultiplier = 0f;
			// FreeZoom is set here and read again by the last statement of the method, where the
			// rain amount is (int)(2560 / FreeZoom) = 2560 / 4 = 640. Changing this value changes
			// the rain amount as well.
			this.level.FreeZoom = 4f;
			this.fightscene.IsSealedRoom = true;
			this.fightscene.CameraPosition = 200f;
			this.fightscene.CameraLocked = true;
			this.fightscene.CanConvert = false;
			BackgroundImage backgroundImage = new BackgroundImage( this.fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2( 0f, 0f ), new Rectangle( 0, 0, 1500, 100 ), new Rectangle( 0, 0, 1, 1 ), Color.DarkBlue, 0f, new Vector2( 0f, 0f ), 1f, SpriteEffects.None, 9998f );
			// The floor and wall images below all pass the same trailing arguments: rotation 0, a
			// zero origin, scale 0.75, a SpriteEffects value and depth 9999. Across them only the
			// texture path, position, second rectangle, tint and flip vary.
			backgroundImage = new BackgroundImage( this.fightscene, "Graphics/Backgrounds/Cemetery/cemeterytransition 2", new Vector2( 881.25f, 0f ), new Rectangle( 0, 0, 0, 0 ), new Rectangle( 0, 0, 21, 115 ), Color.White, 0f, new Vector2( 0f, 0f ), 0.75f, SpriteEffects.None, 9999f );
			this.fightscene.BackgroundImages.Add( backgroundImage );
			backgroundImage = new BackgroundImage( this.fightscene, "Graphics/Backgrounds/Cemetery/Cemetery 2", new Vector2( 0f, 0f ), new Rectangle( 0, 0, 0, 0 ), new Rectangle( 0, 0, 1500, 115 ), Color.Gray, 0f, new Vector2( 0f, 0f ), 0.75f, SpriteEffects.None, 9999f );
			this.fightscene.BackgroundImages.Add( backgroundImage );
			// num is declared here because both loops use the for( ; … ) form with no initializer.
			// It must still be reset for each column, because the inner loop leaves it past its
			// limit.
			float num = 85f;
			float num2 = 0f;
			// Steps x by 112 from 0 while below 2000, giving 18 columns at 0, 112, …, 1904. The
			// next value, 2016, fails the test.
			for( ; num2 < 2000f; num2 += 112f )
			{
				// Without this reset only the first column would get sand. After one full inner
				// loop num is 85 + 74 + 74 = 233, which already fails num < 200, so every later
				// column would add nothing.
				num = 85f;
				// Runs twice per column, at y 85 and at y 159 (85 + 74). The next value, 233,
				// stops it.
				for( ; num < 200f; num += 74f )
				{
					// Each pass adds two strips 37 apart, the second mirrored with
					// FlipHorizontally. One column therefore covers y 85, 122, 159 and 196, and 18
					// columns × 4 strips gives 72 sand images.
					backgroundImage = new BackgroundImage( this.fightscene, "Graphics/Backgrounds/Cemetery/Sand", new Vector2( num2, num ), new Rectangle( 0, 0, 0, 0 ), new Rectangle( 0, 0, 150, 50 ), Color.Gray, 0f, new Vector2( 0f, 0f ), 0.75f, SpriteEffects.None, 9999f );
					this.fightscene.BackgroundImages.Add( backgroundImage );
					backgroundImage = new BackgroundImage( this.fightscene, "Graphics/Backgrounds/Cemetery/Sand", new Vector2( num2, num + 37f ), new Rectangle( 0, 0, 0, 0 ), new Rectangle( 0, 0, 150, 50 ), Color.Gray, 0f, new Vector2( 0f, 0f ), 0.75f, SpriteEffects.FlipHorizontally, 9999f );
					this.fightscene.BackgroundImages.Add( backgroundImage );
				}
			}
			Random random = new Random( );
			// Places ten objects of kind 49 along y 195, every 200 units: x = 25, 225, …, 1825.
			// The next value, 2025, fails the < 2000 test.
			for( float num3 = 25f; num3 < 2000f; num3 += 200f )
			{
				this.fightscene.AddObject( new Vector2( num3, 195f ), 49 );
			}
			// Each wall scales its numbers by Backgroundzoom and casts to int, which truncates.
			// With a zoom of 0.75, for example, 100 becomes 75 and 305 × 0.75 = 228.75 becomes
			// 228. If Boundaries starts empty, this wall at x 0 and y 100 × zoom is the
			// Boundaries[0] that every later position reads.
			Boundary boundary = new Boundary( 0, ( int )( 100f * this.fightscene.Backgroundzoom ), ( int )( 760f * this.fightscene.Backgroundzoom ), 1 );
			this.fightscene.Boundaries.Add( boundary );
			// Two of the four walls take 760 × zoom and 1 as their last two arguments, at y 100
			// and 305 × zoom. The other two take 1 and 305 × zoom, at x 0 and 760 × zoom.
			Boundary boundary2 = new Boundary( 0, ( int )( 305f * this.fightscene.Backgroundzoom ), ( int )( 760f * this.fightscene.Backgroundzoom ), 1 );
			this.fightscene.Boundaries.Add( boundary2 );
			Boundary boundary3 = new Boundary( 0, ( int )( 100f * this.fightscene.Backgroundzoom ), 1, ( int )( 305f * this.fightscene.Backgroundzoom ) );
			this.fightscene.Boundaries.Add( boundary3 );
			Boundary boundary4 = new Boundary( ( int )( 760f * this.fightscene.Backgroundzoom ), ( int )( 100f * this.fightscene.Backgroundzoom ), 1, ( int )( 305f * this.fightscene.Backgroundzoom ) );
			this.fightscene.Boundaries.Add( boundary4 );
			this.fightscene.AddObject( new Vector2( 300f, 150f ), 11 );
			// The crow is created at (263, 53) with a zero velocity vector and StrikeMethod.none.
			// Its animation speed of 25 and YDrawOffset of −50 are set after it is added to
			// Projectiles.
			Projectile projectile = new Projectile( this.level, this.fightscene, new Vector2( 263f, 53f ), new Vector2( 0f, 0f ), 7f, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle( 0, 0, 16, 16 ), StrikeMethod.none );
			this.fightscene.Projectiles.Add( projectile );
			projectile.SetAnimationSpeed( 25f );
			projectile.YDrawOffset =  - 50f;
			// First group: two Persons built with the shorter constructor, at Boundaries[0] offset
			// by (20, 10) and (20, 50). With that wall at x 0 and a zoom of 1, they stand at (20,
			// 110) and (20, 150). They form the first count of 2 in EnemiesAtSurvivalIteration.
			Person person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x + 20 ), ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 118 );
			Person person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x + 20 ), ( float )( this.fightscene.Boundaries[0].y + 50 ) ), 118 );
			this.fightscene.Persons.Add( person );
			this.fightscene.Persons.Add( person2 );
			// From here on every Person uses the longer constructor with 9999f, false and
			// PersonState.attack. On the left, Boundaries[0].x − 50 + 20 gives −30 when that wall
			// is at x 0, and the + 21 variant gives −29. The right-hand side uses fixed x values
			// from 410 to 450, which, unlike the y offsets, do not follow Backgroundzoom.
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 20 ), ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 120, 9999f, false, PersonState.attack );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 20 ), ( float )( this.fightscene.Boundaries[0].y + 50 ) ), 120, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 120, 9999f, false, PersonState.attack );
			person2 = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 50 ) ), 120, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person );
			this.fightscene.Persons.Add( person2 );
			// Third group of 5: a left pair, a single left Person at y offset 100, and a right
			// pair, bringing the total to 11.
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 21 ), ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 84, 9999f, false, PersonState.attack );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 21 ), ( float )( this.fightscene.Boundaries[0].y + 50 ) ), 84, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 21 ), ( float )( this.fightscene.Boundaries[0].y + 100 ) ), 85, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person );
			person = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 84, 9999f, false, PersonState.attack );
			person2 = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 50 ) ), 84, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person );
			this.fightscene.Persons.Add( person2 );
			// Fourth group of 6: a pair plus one on each side, with the single ones at y offsets
			// 100 on the left and 90 on the right, bringing the total to 17.
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 21 ), ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 119, 9999f, false, PersonState.attack );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 21 ), ( float )( this.fightscene.Boundaries[0].y + 50 ) ), 119, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 21 ), ( float )( this.fightscene.Boundaries[0].y + 100 ) ), 119, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person );
			person = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 119, 9999f, false, PersonState.attack );
			person2 = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 50 ) ), 119, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 90 ) ), 119, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 20 ), ( float )( this.fightscene.Boundaries[0].y + 50 ) ), 116, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person2 );
			// In this pair and most of those that follow, only the Person held in person gets
			// AdjustToughnessForSurvivalMode(1.5) before it is added. The one in person2 keeps its
			// constructed values.
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 30 ), ( float )( this.fightscene.Boundaries[0].y + 30 ) ), 116, 9999f, false, PersonState.attack );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 20 ), ( float )( this.fightscene.Boundaries[0].y + 70 ) ), 116, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 116, 9999f, false, PersonState.attack );
			person2 = new Person( this.level, this.fightscene, new Vector2( 430f, ( float )( this.fightscene.Boundaries[0].y + 50 ) ), 116, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 30 ) ), 116, 9999f, false, PersonState.attack );
			person2 = new Person( this.level, this.fightscene, new Vector2( 430f, ( float )( this.fightscene.Boundaries[0].y + 70 ) ), 52, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			this.fightscene.Persons.Add( person2 );
			// Sixth group of 8, bringing the total to 32. There are four on the left at offsets
			// (30, 10), (20, 50), (30, 30) and (20, 70), and four on the right at x 420 or 430
			// with the same y offsets.
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 30 ), ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 126, 9999f, false, PersonState.attack );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 20 ), ( float )( this.fightscene.Boundaries[0].y + 50 ) ), 125, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 30 ), ( float )( this.fightscene.Boundaries[0].y + 30 ) ), 126, 9999f, false, PersonState.attack );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 20 ), ( float )( this.fightscene.Boundaries[0].y + 70 ) ), 126, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 126, 9999f, false, PersonState.attack );
			person2 = new Person( this.level, this.fightscene, new Vector2( 430f, ( float )( this.fightscene.Boundaries[0].y + 50 ) ), 126, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 30 ) ), 126, 9999f, false, PersonState.attack );
			person2 = new Person( this.level, this.fightscene, new Vector2( 430f, ( float )( this.fightscene.Boundaries[0].y + 70 ) ), 125, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			this.fightscene.Persons.Add( person2 );
			// Seventh group of 10, bringing the total to 42, added one at a time and alternating a
			// toughened Person with an untouched one. Five stand on the left at y offsets 10, 25,
			// 40, 55 and 70, and five on the right at the same offsets.
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 30 ), ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 118, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 20 ), ( float )( this.fightscene.Boundaries[0].y + 25 ) ), 118, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 40 ), ( float )( this.fightscene.Boundaries[0].y + 40 ) ), 118, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 30 ), ( float )( this.fightscene.Boundaries[0].y + 55 ) ), 118, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 20 ), ( float )( this.fightscene.Boundaries[0].y + 70 ) ), 118, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 118, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( 430f, ( float )( this.fightscene.Boundaries[0].y + 25 ) ), 118, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( 410f, ( float )( this.fightscene.Boundaries[0].y + 40 ) ), 118, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 55 ) ), 118, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( 430f, ( float )( this.fightscene.Boundaries[0].y + 70 ) ), 118, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			// Eighth group of 10 repeats the seventh's placement, bringing the total to 52. Its
			// last Person on each side, at y offset 70, gets toughness factor 2 instead of 1.5.
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 30 ), ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 126, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 20 ), ( float )( this.fightscene.Boundaries[0].y + 25 ) ), 125, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 40 ), ( float )( this.fightscene.Boundaries[0].y + 40 ) ), 118, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 30 ), ( float )( this.fightscene.Boundaries[0].y + 55 ) ), 118, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 20 ), ( float )( this.fightscene.Boundaries[0].y + 70 ) ), 119, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 2f );
			this.fightscene.Persons.Add( person );
			person = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 126, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( 430f, ( float )( this.fightscene.Boundaries[0].y + 25 ) ), 125, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( 410f, ( float )( this.fightscene.Boundaries[0].y + 40 ) ), 118, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 55 ) ), 118, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( 430f, ( float )( this.fightscene.Boundaries[0].y + 70 ) ), 119, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 2f );
			this.fightscene.Persons.Add( person );
			// Ninth group of 12, bringing the total to 64. Six stand on the left at y offsets 10
			// to 60 in steps of 10. On the right, the positions (420, 10), (430, 20) and (440, 30)
			// relative to the wall's y are each used by two Persons.
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 30 ), ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 119, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 20 ), ( float )( this.fightscene.Boundaries[0].y + 20 ) ), 119, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 40 ), ( float )( this.fightscene.Boundaries[0].y + 30 ) ), 119, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 20 ), ( float )( this.fightscene.Boundaries[0].y + 40 ) ), 119, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 30 ), ( float )( this.fightscene.Boundaries[0].y + 50 ) ), 119, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 40 ), ( float )( this.fightscene.Boundaries[0].y + 60 ) ), 119, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 119, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( 430f, ( float )( this.fightscene.Boundaries[0].y + 20 ) ), 119, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( 440f, ( float )( this.fightscene.Boundaries[0].y + 30 ) ), 119, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 119, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( 430f, ( float )( this.fightscene.Boundaries[0].y + 20 ) ), 119, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( 440f, ( float )( this.fightscene.Boundaries[0].y + 30 ) ), 119, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person2 );
			// Tenth group of 8, all with integer 121 and no toughness change, placed at exactly
			// the same offsets as the sixth group. This brings the total to 72.
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 30 ), ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 121, 9999f, false, PersonState.attack );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 20 ), ( float )( this.fightscene.Boundaries[0].y + 50 ) ), 121, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 30 ), ( float )( this.fightscene.Boundaries[0].y + 30 ) ), 121, 9999f, false, PersonState.attack );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 20 ), ( float )( this.fightscene.Boundaries[0].y + 70 ) ), 121, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 121, 9999f, false, PersonState.attack );
			person2 = new Person( this.level, this.fightscene, new Vector2( 430f, ( float )( this.fightscene.Boundaries[0].y + 50 ) ), 121, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 30 ) ), 121, 9999f, false, PersonState.attack );
			person2 = new Person( this.level, this.fightscene, new Vector2( 430f, ( float )( this.fightscene.Boundaries[0].y + 70 ) ), 121, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person );
			this.fightscene.Persons.Add( person2 );
			// Eleventh and largest group, 14 Persons bringing the total to 86. It alternates
			// toughened 118 Persons with untouched 121 Persons: seven on the left at y offsets 10
			// to 70, and seven on the right, the last of them at x 450.
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 30 ), ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 118, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 20 ), ( float )( this.fightscene.Boundaries[0].y + 20 ) ), 121, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 40 ), ( float )( this.fightscene.Boundaries[0].y + 30 ) ), 118, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 20 ), ( float )( this.fightscene.Boundaries[0].y + 40 ) ), 121, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 30 ), ( float )( this.fightscene.Boundaries[0].y + 50 ) ), 118, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 40 ), ( float )( this.fightscene.Boundaries[0].y + 60 ) ), 121, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 30 ), ( float )( this.fightscene.Boundaries[0].y + 70 ) ), 118, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 118, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( 430f, ( float )( this.fightscene.Boundaries[0].y + 20 ) ), 121, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( 440f, ( float )( this.fightscene.Boundaries[0].y + 30 ) ), 118, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 121, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( 430f, ( float )( this.fightscene.Boundaries[0].y + 20 ) ), 118, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( 440f, ( float )( this.fightscene.Boundaries[0].y + 30 ) ), 121, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( 450f, ( float )( this.fightscene.Boundaries[0].y + 30 ) ), 118, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			// Twelfth group of 9, bringing the total to 95. It starts with one Person of integer
			// 123 and no toughness change, followed by eight of 119 where both person and person2
			// are toughened by 1.5.
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 30 ), ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 123, 9999f, false, PersonState.attack );
			this.fightscene.Persons.Add( person );
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 30 ), ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 119, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 20 ), ( float )( this.fightscene.Boundaries[0].y + 20 ) ), 119, 9999f, false, PersonState.attack );
			person2.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 40 ), ( float )( this.fightscene.Boundaries[0].y + 30 ) ), 119, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 20 ), ( float )( this.fightscene.Boundaries[0].y + 40 ) ), 119, 9999f, false, PersonState.attack );
			person2.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 119, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( 430f, ( float )( this.fightscene.Boundaries[0].y + 20 ) ), 119, 9999f, false, PersonState.attack );
			person2.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person2 );
			person = new Person( this.level, this.fightscene, new Vector2( 440f, ( float )( this.fightscene.Boundaries[0].y + 30 ) ), 119, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person2 = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 119, 9999f, false, PersonState.attack );
			person2.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person2 );
			// Last group, matching the final count of 2: one 123 Person on each side, both
			// toughened, which brings the Persons added here to 97.
			person = new Person( this.level, this.fightscene, new Vector2( ( float )( this.fightscene.Boundaries[0].x - 50 + 30 ), ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 123, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			person = new Person( this.level, this.fightscene, new Vector2( 420f, ( float )( this.fightscene.Boundaries[0].y + 10 ) ), 123, 9999f, false, PersonState.attack );
			person.AdjustToughnessForSurvivalMode( 1.5f );
			this.fightscene.Persons.Add( person );
			// The AICharacter is placed at x 550 with IsEnemy set to false, and TurnManually is
			// set before FaceLeft. The conversation event below takes this object, so it has to be
			// created first.
			AICharacter aiCharacter = new AICharacter( this.level, this.fightscene, new Vector2( 550f, ( float )( this.fightscene.Boundaries[0].y + 25 ) ), TaskForceMember.wolfman, LogicalGamerIndex.One );
			this.fightscene.AICharacters.Add( aiCharacter );
			aiCharacter.TurnManually = true;
			aiCharacter.FaceLeft( );
			aiCharacter.IsEnemy = false;
			// Cut-scene events are appended in this order: movetoposition, conversation, an
			// optional characterunlocked, levelcomplete, and three endcutscene entries. List
			// position is the only ordering this method gives them.
			CutSceneEvent cutSceneEvent = new CutSceneEvent( this.fightscene, CutSceneEventType.movetoposition, new Vector2( 400f, 115f ), false );
			this.fightscene.CutSceneEvents.Add( cutSceneEvent );
			cutSceneEvent = new CutSceneEvent( this.fightscene, CutSceneEventType.conversation, 660, aiCharacter );
			this.fightscene.CutSceneEvents.Add( cutSceneEvent );
			// This event is always constructed but is added only when entry 12 of
			// playerglobals[0].CharactersUnlocked is 0. Otherwise the list goes straight from the
			// conversation to levelcomplete.
			cutSceneEvent = new CutSceneEvent( this.fightscene, CutSceneEventType.characterunlocked, new Vector2( 90f, 90f ), true );
			if( Global.playerglobals[0].CharactersUnlocked[12] == 0 )
			{
				this.fightscene.CutSceneEvents.Add( cutSceneEvent );
			}
			cutSceneEvent = new CutSceneEvent( this.fightscene, CutSceneEventType.levelcomplete, new Vector2( 90f, 90f ), true );
			this.fightscene.CutSceneEvents.Add( cutSceneEvent );
			// Three separate but identical endcutscene objects at (1000, 105) are added one after
			// another.
			cutSceneEvent = new CutSceneEvent( this.fightscene, CutSceneEventType.endcutscene, new Vector2( 1000f, 105f ), true );
			this.fightscene.CutSceneEvents.Add( cutSceneEvent );
			cutSceneEvent = new CutSceneEvent( this.fightscene, CutSceneEventType.endcutscene, new Vector2( 1000f, 105f ), true );
			this.fightscene.CutSceneEvents.Add( cutSceneEvent );
			cutSceneEvent = new CutSceneEvent( this.fightscene, CutSceneEventType.endcutscene, new Vector2( 1000f, 105f ), true );
			this.fightscene.CutSceneEvents.Add( cutSceneEvent );
			// The thirteen counts below sum to 2+4+5+6+7+8+10+10+12+8+14+9+2 = 97, the number of
			// Persons added above. Their running totals (2, 6, 11, 17, 24, 32, 42, 52, 64, 72, 86,
			// 95, 97) fall exactly at the group breaks in that insertion order, and 13 equals the
			// number of counts. Adding, removing or moving a Person without updating these values
			// breaks that match.
			this.fightscene.SurvivalIterations = 13;
			this.fightscene.EnemiesAtSurvivalIteration.Add( 2 );
			this.fightscene.EnemiesAtSurvivalIteration.Add( 4 );
			this.fightscene.EnemiesAtSurvivalIteration.Add( 5 );
			this.fightscene.EnemiesAtSurvivalIteration.Add( 6 );
			this.fightscene.EnemiesAtSurvivalIteration.Add( 7 );
			this.fightscene.EnemiesAtSurvivalIteration.Add( 8 );
			this.fightscene.EnemiesAtSurvivalIteration.Add( 10 );
			this.fightscene.EnemiesAtSurvivalIteration.Add( 10 );
			this.fightscene.EnemiesAtSurvivalIteration.Add( 12 );
			this.fightscene.EnemiesAtSurvivalIteration.Add( 8 );
			this.fightscene.EnemiesAtSurvivalIteration.Add( 14 );
			this.fightscene.EnemiesAtSurvivalIteration.Add( 9 );
			this.fightscene.EnemiesAtSurvivalIteration.Add( 2 );
			// Starts at 2, the first count in the list. That is also the number of Persons made
			// with the shorter constructor at the top.
			this.fightscene.EnemiesUntilNextSurvivalIteration = 2;
			// Object kind 208 is placed at y −100, above the top wall at 100 × zoom.
			this.fightscene.AddObject( new Vector2( 250f,  - 100f ), 208 );
			// num4 comes from BottomOfHUDYPos, so the first tutorial entry is placed 20 below it,
			// following any change in HUD height.
			int num4 = this.BottomOfHUDYPos( );
			// The five tutorial arrays are index-aligned with two entries each. Entry 0 holds
			// trigger 15 at x 150, y num4 + 20, trigger x 100 and display time 5. Entry 1 holds
			// trigger 0 at (0, 0) with trigger x 9999 and display time 5.
			this.fightscene.TutorialTriggerList = new int[]
			{
				15,
				0
			};
			this.fightscene.TutorialIsLocked = new bool[]
			{
				false,
				false
			};
			this.fightscene.TutorialXPosList = new int[]
			{
				150,
				0
			};
			this.fightscene.TutorialYPosList = new int[]
			{
				num4 + 20,
				0
			};
			this.fightscene.TutorialTriggerXPosList = new int[]
			{
				100,
				9999
			};
			this.fightscene.TutorialDisplayTimeList = new float[]
			{
				5f,
				5f
			};
			this.fightscene.ProgressList = new int[]
			{
				9999
			};
			// The player starts use fixed x values (155 to 225) and y offsets of 80 and 95 from
			// Boundaries[0].y. With a zoom of 1 that puts them at y 180 and 195, between the walls
			// at 100 and 305.
			this.fightscene.Player1Start = new Vector2( 175f, ( float )( this.fightscene.Boundaries[0].y + 80 ) );
			this.fightscene.Player2Start = new Vector2( 200f, ( float )( this.fightscene.Boundaries[0].y + 80 ) );
			this.fightscene.Player3Start = new Vector2( 155f, ( float )( this.fightscene.Boundaries[0].y + 95 ) );
			this.fightscene.Player4Start = new Vector2( 225f, ( float )( this.fightscene.Boundaries[0].y + 95 ) );
			// Uses the FreeZoom set at the top: 2560 / 4 = 640. With a FreeZoom of 3 it would be
			// 853, since the int cast truncates 853.33.
			this.fightscene.AddRain( ( int )( 2560f / this.level.FreeZoom ) );
		}
	}
}
