/*
 * These methods set up a Person that already exists as one of many character kinds. Each builds a
 * fresh fightAnimation from head, flesh, body and leg parts that the animation manager picks at
 * random for this.Type, tinted with fixed or random colours, and then overwrites combat, loot and
 * dialogue fields. Some also spawn an object at this.position through fightscene.AddObject and
 * switch to holding animations. All of them read bodysize, shadow, Type, position and fightscene,
 * so those must be set before any method here is called. Values not assigned here keep whatever
 * they held before.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace TaskForce
{
	internal partial class Person
	{
		/// <summary>
		/// Sets this person up as a non-enemy with 50 maximum health, khaki body and light-blue
		/// legs on top of randomly chosen parts.
		/// </summary>
		public void InitiateDogThrower()
		{
			// Both lookups return vectors whose X and Y components are truncated to int and passed
			// as paired arguments to the PersonAnimation constructor below. One pair follows the
			// head colour and the other follows the second colour.
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			// Replaces any earlier fightAnimation. Every setting made on the old animation object
			// is lost, which is why per-animation tweaks such as HeadDrawOffset come after this
			// call.
			this.fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, Color.White, (int)colorLeg.X, (int)colorLeg.Y,
				Color.DarkKhaki, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.LightBlue,
				this.shadow, this);
			this.loottype = 4;
			this.maxhealth = 50;
			this.name = "Dog Thrower";
			this.isEnemy = false;
			// Shifts the head drawing 2 units upward (negative Y). This has to come after the
			// constructor, or it would change the animation that is about to be replaced.
			this.fightAnimation.HeadDrawOffset = new Vector2(0, -2);
		}
		/// <summary>
		/// Same pattern as InitiateDogThrower, but with a black body, turquoise legs, a head offset
		/// of -3 and the life bar hidden.
		/// </summary>
		public void InitiateBean()
		{
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			this.fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, Color.White, (int)colorLeg.X, (int)colorLeg.Y,
				Color.Black, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.Turquoise,
				this.shadow, this);
			this.loottype = 4;
			this.maxhealth = 50;
			this.name = "Bean";
			this.isEnemy = false;
			this.NeverShowLifeBar = true;
			this.fightAnimation.HeadDrawOffset = new Vector2(0, -3);
		}
		/// <summary>
		/// Shared contestant setup with zero counter-attack and strike defence, 40 maximum health
		/// and a hidden life bar. It sets no name or dialogue, so those keep their earlier values.
		/// Each InitiateMiss… method below repeats these exact values and then adds its own
		/// strings.
		/// </summary>
		public void InitiatePageantContestant()
		{
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			this.fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, Color.White, (int)colorLeg.X, (int)colorLeg.Y,
				Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White,
				this.shadow, this);
			this.loottype = 4;
			this.CounterAttack = 0;
			this.StrikeDefense = 0;
			this.kodamagelimit = 3;
			this.JumpKickDefense = 20;
			this.maxhealth = 40;
			this.isWoman = true;
			this.mustSurvive = true;
			// Both taunt slots get the same animation, so whichever taunt is picked looks the
			// same.
			this.tauntanimation1 = 72;
			this.tauntanimation2 = 72;
			this.isEnemy = false;
			this.NeverShowLifeBar = true;
		}
		/// <summary>
		/// Same body, stats and flags as InitiatePageantContestant. Only sayswhat, name and the two
		/// taunt lines are added.
		/// </summary>
		public void InitiateMissChina()
		{
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			this.fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, Color.White, (int)colorLeg.X, (int)colorLeg.Y,
				Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White,
				this.shadow, this);
			this.loottype = 4;
			this.CounterAttack = 0;
			this.StrikeDefense = 0;
			this.kodamagelimit = 3;
			this.JumpKickDefense = 20;
			this.maxhealth = 40;
			this.isWoman = true;
			this.mustSurvive = true;
			this.tauntanimation1 = 72;
			this.tauntanimation2 = 72;
			this.isEnemy = false;
			this.NeverShowLifeBar = true;
			// sayswhat is set to the same text as both taunt lines, so every spoken line from this
			// character is identical.
			this.sayswhat = "Xiexie!";
			this.name = "Miss China";
			this.tauntdialog1 = "Xiexie!";
			this.tauntdialog2 = "Xiexie!";
		}
		/// <summary>
		/// Contestant stats again. Unlike most other contestants, the two taunt lines differ from
		/// each other and from sayswhat in spacing and wording.
		/// </summary>
		public void InitiateMissCanada()
		{
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			this.fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, Color.White, (int)colorLeg.X, (int)colorLeg.Y,
				Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White,
				this.shadow, this);
			this.loottype = 4;
			this.CounterAttack = 0;
			this.StrikeDefense = 0;
			this.kodamagelimit = 3;
			this.JumpKickDefense = 20;
			this.maxhealth = 40;
			this.isWoman = true;
			this.mustSurvive = true;
			this.tauntanimation1 = 72;
			this.tauntanimation2 = 72;
			this.isEnemy = false;
			this.NeverShowLifeBar = true;
			this.sayswhat = "Thanks, eh!";
			name = "Miss Canada";
			tauntdialog1 = "Thanks,eh!";
			tauntdialog2 = "Thanks!";
		}
		/// <summary>
		/// Contestant stats with one phrase used for sayswhat and both taunts.
		/// </summary>
		public void InitiateMissFrance()
		{
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			this.fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, Color.White, (int)colorLeg.X, (int)colorLeg.Y,
				Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White,
				this.shadow, this);
			this.loottype = 4;
			this.CounterAttack = 0;
			this.StrikeDefense = 0;
			this.kodamagelimit = 3;
			this.JumpKickDefense = 20;
			this.maxhealth = 40;
			this.isWoman = true;
			this.mustSurvive = true;
			this.tauntanimation1 = 72;
			this.tauntanimation2 = 72;
			this.isEnemy = false;
			this.NeverShowLifeBar = true;
			this.sayswhat = "Merci!";
			name = "Miss France";
			tauntdialog1 = "Merci!";
			tauntdialog2 = "Merci!";
		}
		/// <summary>
		/// Contestant stats with one phrase used for sayswhat and both taunts.
		/// </summary>
		public void InitiateMissRussia()
		{
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			this.fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, Color.White, (int)colorLeg.X, (int)colorLeg.Y,
				Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White,
				this.shadow, this);
			this.loottype = 4;
			this.CounterAttack = 0;
			this.StrikeDefense = 0;
			this.kodamagelimit = 3;
			this.JumpKickDefense = 20;
			this.maxhealth = 40;
			this.isWoman = true;
			this.mustSurvive = true;
			this.tauntanimation1 = 72;
			this.tauntanimation2 = 72;
			this.isEnemy = false;
			this.NeverShowLifeBar = true;
			this.sayswhat = "Spasibo!";
			name = "Miss Russia";
			tauntdialog1 = "Spasibo!";
			tauntdialog2 = "Spasibo!";
		}
		/// <summary>
		/// Contestant stats with one phrase used for sayswhat and both taunts.
		/// </summary>
		public void InitiateMissJapan()
		{
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			this.fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, Color.White, (int)colorLeg.X, (int)colorLeg.Y,
				Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White,
				this.shadow, this);
			this.loottype = 4;
			this.CounterAttack = 0;
			this.StrikeDefense = 0;
			this.kodamagelimit = 3;
			this.JumpKickDefense = 20;
			this.maxhealth = 40;
			this.isWoman = true;
			this.mustSurvive = true;
			this.tauntanimation1 = 72;
			this.tauntanimation2 = 72;
			this.isEnemy = false;
			this.NeverShowLifeBar = true;
			this.sayswhat = "Arigato!";
			name = "Miss Japan";
			tauntdialog1 = "Arigato!";
			tauntdialog2 = "Arigato!";
		}
		/// <summary>
		/// Contestant stats. The name assigned is "Miss England", and sayswhat matches only the
		/// second taunt line.
		/// </summary>
		public void InitiateMissUK()
		{
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			this.fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, Color.White, (int)colorLeg.X, (int)colorLeg.Y,
				Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White,
				this.shadow, this);
			this.loottype = 4;
			this.CounterAttack = 0;
			this.StrikeDefense = 0;
			this.kodamagelimit = 3;
			this.JumpKickDefense = 20;
			this.maxhealth = 40;
			this.isWoman = true;
			this.mustSurvive = true;
			this.tauntanimation1 = 72;
			this.tauntanimation2 = 72;
			this.isEnemy = false;
			this.NeverShowLifeBar = true;
			this.sayswhat = "Jolly good!";
			name = "Miss England";
			tauntdialog1 = "Thank you!";
			tauntdialog2 = "Jolly good!";
		}
		/// <summary>
		/// Contestant stats and taunt lines, but sayswhat is not assigned here, so it keeps
		/// whatever value the person already had.
		/// </summary>
		public void InitiateMissUSA()
		{
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			this.fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, Color.White, (int)colorLeg.X, (int)colorLeg.Y,
				Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White,
				this.shadow, this);
			this.loottype = 4;
			this.CounterAttack = 0;
			this.StrikeDefense = 0;
			this.kodamagelimit = 3;
			this.JumpKickDefense = 20;
			this.maxhealth = 40;
			this.isWoman = true;
			this.mustSurvive = true;
			this.tauntanimation1 = 72;
			this.tauntanimation2 = 72;
			this.isEnemy = false;
			this.NeverShowLifeBar = true;
			name = "Miss USA";
			tauntdialog1 = "Thank you!";
			tauntdialog2 = "Thank you!";
		}
		/// <summary>
		/// Contestant stats with one phrase used for sayswhat and both taunts.
		/// </summary>
		public void InitiateMissBrazil()
		{
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			this.fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, Color.White, (int)colorLeg.X, (int)colorLeg.Y,
				Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White,
				this.shadow, this);
			this.loottype = 4;
			this.CounterAttack = 0;
			this.StrikeDefense = 0;
			this.kodamagelimit = 3;
			this.JumpKickDefense = 20;
			this.maxhealth = 40;
			this.isWoman = true;
			this.mustSurvive = true;
			this.tauntanimation1 = 72;
			this.tauntanimation2 = 72;
			this.isEnemy = false;
			this.NeverShowLifeBar = true;
			this.sayswhat = "Obrigado!";
			name = "Miss Brazil";
			tauntdialog1 = "Obrigado!";
			tauntdialog2 = "Obrigado!";
		}
		/// <summary>
		/// Contestant stats. The second taunt is a shorter form of the first, and sayswhat matches
		/// the first.
		/// </summary>
		public void InitiateMissMexico()
		{
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			this.fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, Color.White, (int)colorLeg.X, (int)colorLeg.Y,
				Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White,
				this.shadow, this);
			this.loottype = 4;
			this.CounterAttack = 0;
			this.StrikeDefense = 0;
			this.kodamagelimit = 3;
			this.JumpKickDefense = 20;
			this.maxhealth = 40;
			this.isWoman = true;
			this.mustSurvive = true;
			this.tauntanimation1 = 72;
			this.tauntanimation2 = 72;
			this.isEnemy = false;
			this.NeverShowLifeBar = true;
			this.sayswhat = "Muchas gracias!";
			name = "Miss Mexico";
			tauntdialog1 = "Muchas gracias!";
			tauntdialog2 = "Gracias!";
		}
		/// <summary>
		/// Red body and legs, flagged with isRiotCop while staying non-enemy, and given tougher
		/// defensive values than the contestants, for example JumpKickDefense 50 and up to 5
		/// knockdowns.
		/// </summary>
		public void InitiateDoorMan()
		{
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			this.fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, Color.White, (int)colorLeg.X, (int)colorLeg.Y,
				Color.Red, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.Red,
				this.shadow, this);
			this.idleanimation = 22;
			this.loottype = 3;
			this.ProjectileDefense = 25;
			// Walk speed is 40. Compare with 80 for the van below.
			this.WalkSpeed = 40f;
			this.JumpKickDefense = 50;
			this.maxhealth = 40;
			this.kodamagelimit = 15;
			this.maxknockdowns = 5;
			this.maxsenseTime = 0.75f;
			this.StrikeDefense = 10;
			this.CounterAttack = 7;
			this.isRiotCop = true;
			this.isEnemy = false;
			this.NeverShowLifeBar = true;
		}
		/// <summary>
		/// Builds a randomised protester whose clothing colours come from the class's own colour
		/// tables rather than from the animation manager. It then gives the protester a random held
		/// object, loot type and health, and sets it to hold that object.
		/// </summary>
		public void InitiateProtester()
		{
			name = "Protester";
			// Reduces the random value by 10 until it is at most 9, giving a valid index into the
			// 10-entry colour arrays for any non-negative value. For example, 47 becomes 37, 27,
			// 17 and finally 7.
			var rndIndex = fightscene.GetRandom();
			while (rndIndex > 9) rndIndex -= 10;
			var colorFlesh = fleshColors[rndIndex];
			rndIndex = fightscene.GetRandom();
			while (rndIndex > 9) rndIndex -= 10;
			var colorLeg = legColors[rndIndex];
			rndIndex = fightscene.GetRandom();
			while (rndIndex > 19) rndIndex -= 20;
			var colorBody = protesterbodyColors[rndIndex];
			// The sprite-part vectors still come from the animation manager. Only the tint colours
			// come from the tables drawn above.
			var colourlegs = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh2 = Global.AnimationManager.GetRandomFlesh(this.Type);
			// colorFlesh tints both the head and the flesh slot, so face and skin share one
			// colour. colorBody and colorLeg tint the body and legs.
			this.fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), colorFlesh,
				(int)colorFlesh2.X, (int)colorFlesh2.Y, colorFlesh, (int)colourlegs.X, (int)colourlegs.Y,
				colorBody, 0, Global.AnimationManager.GetRandomLegs(this.Type), colorLeg,
				this.shadow, this);
			// Subtracts 5 until the value is at most 5. For example, 37 becomes 32, 27, 22, 17,
			// 12, 7 and then 2. A value from 1 to 5 is kept as is, and a value of 0 stays 0.
			this.loottype = fightscene.GetRandom();
			while (loottype > 5)
				loottype -= 5;
			// This talk animation is overwritten further down by 61, so only the later value takes
			// effect.
			this.talkanimation = 64;
			this.isEnemy = false;
			// One draw picks the held object by band: below 20 and 40–59 give 170, 20–39 gives
			// 171, 60–79 gives 175, and anything from 80 up gives 174. The object is placed at
			// this person's position with the person passed as the last argument.
			var randomObject = fightscene.GetRandom();
			if (randomObject < 20)
				fightscene.AddObject(position, 170, null, this);
			else if (randomObject < 40)
				fightscene.AddObject(position, 171, null, this);
			else if (randomObject < 60)
				fightscene.AddObject(position, 170, null, this);
			else if (randomObject < 80)
				fightscene.AddObject(position, 175, null, this);
			else
				fightscene.AddObject(position, 174, null, this);
			// The idle, walk, run and jump animations switch to the holding set once the object is
			// attached.
			isHoldingObject = true;
			idleanimation = 57;
			walkanimation = 58;
			runanimation = 58;
			jumpanimation = 57;
			talkanimation = 61;
			this.maxsenseTime2 = 3f;
			this.kodamagelimit = 50;
			// A fresh draw above 50 gives 100 maximum health, and anything up to and including 50
			// gives 50. For example, a draw of 51 gives 100 and a draw of 50 gives 50.
			int rndValue = fightscene.GetRandom();
			if (rndValue > 50)
			{
				this.maxhealth = 100;
			}
			else
			{
				this.maxhealth = 50;
			}
			// These final assignments win over earlier ones. isEnemy ends up true even though it
			// was set false above, and the protester is docile and non-solid.
			Strength = 1;
			isDocile = true;
			isEnemy = true;
			isSolid = false;
		}
		/// <summary>
		/// Sets up a vehicle-like character. It uses the simple PersonAnimation overload with the
		/// screen manager's PixelSheet for every part, rather than random body parts, and gives it
		/// high health, charge and speed values.
		/// </summary>
		public void InitiateVan()
		{
			// The four PixelSheet arguments each come with their own colour: white, red, red,
			// white. The 0.01f is passed straight to the constructor.
			this.fightAnimation = new PersonAnimation(this.bodysize, Global.ScreenManager.PixelSheet, Color.White, Global.ScreenManager.PixelSheet,
				Color.Red, Global.ScreenManager.PixelSheet, Color.Red, Global.ScreenManager.PixelSheet, Color.White,
				0.01f, this.shadow, this);
			this.loottype = 4;
			this.CounterAttack = 5;
			this.JumpKickDefense = 66;
			this.maxhealth = 200;
			// Charge probability 80 with ChargeRange 29, and ProjectileKnockBack 0 so projectiles
			// do not push it back.
			this.charge_probability = 80;
			this.ChargeRange = 29;
			this.ProjectileKnockBack = 0;
			this.maxsenseTime2 = 4f;
			this.WalkSpeed = 80f;
			this.RunSpeed = 120f;
			this.attack_jumpkick = 80;
			this.ninjalike = 1;
			// Uses the ninja strategy together with ninjalike 1 and jump-kick attack weight 80.
			this.strategy = Strategy.ninja;
			// Every posture animation (idle, default idle, guard, both taunts, duck) is set to 0,
			// so the van shows the same animation in all of these states.
			this.idleanimation = 0;
			this.defaultidleanimation = 0;
			this.guardanimation = 0;
			this.tauntanimation1 = 0;
			this.tauntanimation2 = 0;
			this.duckanimation = 0;
			this.WaitForWhatRange = 50;
			this.name = "Old Van";
		}
		/// <summary>
		/// Black body and legs, with a fixed tan tint in the flesh slot after the head. Maximum
		/// health is 15, and jump-kick defence and attack are both 0.
		/// </summary>
		public void InitiateHizbolliaYouth()
		{
			// The same near-black RGB triple is reused as the clothing colour by several methods
			// below.
			var hizbolliacolor = new Color(7, 7, 9);
			var youthcolor = new Color(190, 127, 63);
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			this.fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, youthcolor, (int)colorLeg.X, (int)colorLeg.Y,
				hizbolliacolor, 0, Global.AnimationManager.GetRandomLegs(this.Type), hizbolliacolor,
				this.shadow, this);
			this.loottype = 5;
			this.CounterAttack = 30;
			this.StrikeDefense = 10;
			this.kodamagelimit = 12;
			this.maxhealth = 15;
			this.JumpKickDefense = 0;
			this.attack_jumpkick = 0;
			this.ProjectileDefense = 0;
		}
		/// <summary>
		/// Same as InitiateHizbolliaYouth except for a grey tint, 35 maximum health, projectile
		/// defence 20 and a spin-dash weight of 70.
		/// </summary>
		public void InitiateHizbolliaZombieYouth()
		{
			var hizbolliacolor = new Color(7, 7, 9);
			var youthcolor = new Color(150, 150, 150);
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			this.fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, youthcolor, (int)colorLeg.X, (int)colorLeg.Y,
				hizbolliacolor, 0, Global.AnimationManager.GetRandomLegs(this.Type), hizbolliacolor,
				this.shadow, this);
			this.loottype = 5;
			this.CounterAttack = 30;
			this.StrikeDefense = 10;
			this.kodamagelimit = 12;
			this.maxhealth = 35;
			this.JumpKickDefense = 0;
			this.attack_jumpkick = 0;
			this.ProjectileDefense = 20;
			this.attack_spindash = 70;
		}
		/// <summary>
		/// Grey-tinted character with random body and leg colours and a held object 42. likesguns
		/// is set to 100, and the holding animations are used.
		/// </summary>
		public void InitiateHizbolliaZombieWithGun()
		{
			var color1 = Color.SandyBrown;
			// Two separate draws: the body becomes olive when its draw exceeds 35, the legs when
			// theirs exceeds 50. The two can therefore end up in different colours, for example an
			// olive body over sandy-brown legs.
			if (fightscene.GetRandom() > 35)
				color1 = Color.Olive;
			var color2 = Color.SandyBrown;
			if (fightscene.GetRandom() > 50)
				color2 = Color.Olive;
			var youthcolor = new Color(150, 150, 150);
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			this.fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, youthcolor, (int)colorLeg.X, (int)colorLeg.Y,
				color1, 0, Global.AnimationManager.GetRandomLegs(this.Type), color2,
				this.shadow, this);
			this.loottype = 5;
			this.CounterAttack = 30;
			this.StrikeDefense = 10;
			this.kodamagelimit = 12;
			this.maxhealth = 40;
			this.JumpKickDefense = 30;
			this.attack_jumpkick = 40;
			this.ProjectileDefense = 25;
			this.attack_spindash = 50;
			this.likesguns = 100;
			// Adds object 42 at this person's position with this person passed as the last
			// argument. The holding flag and animations below go with it.
			fightscene.AddObject(this.position, 42, null, this);
			this.isHoldingObject = true;
			this.idleanimation = 57;
			this.walkanimation = 58;
			this.runanimation = 58;
			this.jumpanimation = 57;
			this.maxsenseTime2 = 2f;
		}
		/// <summary>
		/// Grey-tinted variant of the cocktail thrower. It spawns object 29 and sets snipetendancy
		/// and throwscocktails.
		/// </summary>
		public void InitiateHizbolliaZombieCocktailThrower()
		{
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			var colorCol = new Color(7, 7, 9);
			var yourthColor = new Color(150, 150, 150);
			fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, yourthColor, (int)colorLeg.X, (int)colorLeg.Y,
				colorCol, 0, Global.AnimationManager.GetRandomLegs(this.Type), colorCol, this.shadow,
				this);
			// HeldObject is read on the very next line, so this AddObject call must come first.
			fightscene.AddObject(this.position, 29, null, this);
			this.HeldObject.IsActive = false;
			this.snipetendancy = 100;
			// StrikeDefense is assigned again three lines later, so only the value 10 takes
			// effect.
			this.StrikeDefense = 45;
			this.loottype = 5;
			this.CounterAttack = 30;
			this.StrikeDefense = 10;
			this.kodamagelimit = 12;
			this.maxhealth = 15;
			this.JumpKickDefense = 0;
			this.attack_jumpkick = 0;
			this.ProjectileDefense = 0;
			this.throwscocktails = true;
		}
		/// <summary>
		/// Identical to the zombie cocktail thrower apart from the tan tint in place of grey.
		/// </summary>
		public void InitiateHizbolliaCocktailThrower()
		{
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			var colorCol = new Color(7, 7, 9);
			var youthcolor = new Color(190, 127, 63);
			this.fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, youthcolor, (int)colorLeg.X, (int)colorLeg.Y,
				colorCol, 0, Global.AnimationManager.GetRandomLegs(this.Type), colorCol, this.shadow,
				this);
			fightscene.AddObject(this.position, 29, null, this);
			this.HeldObject.IsActive = false;
			this.snipetendancy = 100;
			// Overwritten by the StrikeDefense = 10 below, which is the final value.
			this.StrikeDefense = 45;
			this.loottype = 5;
			this.CounterAttack = 30;
			this.StrikeDefense = 10;
			this.kodamagelimit = 12;
			this.maxhealth = 15;
			this.JumpKickDefense = 0;
			this.attack_jumpkick = 0;
			this.ProjectileDefense = 0;
			this.throwscocktails = true;
		}
		/// <summary>
		/// Tan-tinted character with 25 maximum health, projectile defence 40 and a flash-kick
		/// weight of 90. It holds no object.
		/// </summary>
		public void InitiateHizbolliaBeret()
		{
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			var colorCol = new Color(7, 7, 9);
			var youthcolor = new Color(190, 127, 63);
			this.fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, youthcolor, (int)colorLeg.X, (int)colorLeg.Y,
				colorCol, 0, Global.AnimationManager.GetRandomLegs(this.Type), colorCol, this.shadow,
				this);
			this.loottype = 5;
			this.CounterAttack = 30;
			this.StrikeDefense = 10;
			this.kodamagelimit = 12;
			this.maxhealth = 25;
			this.JumpKickDefense = 20;
			this.attack_jumpkick = 0;
			this.ProjectileDefense = 40;
			this.attack_flashkick = 90;
		}
		/// <summary>
		/// White-tinted character that sets callingscorpions 50 and spin dash 80. Whether it is
		/// given an object depends on a random draw.
		/// </summary>
		public void InitiateHizbolliaWraith()
		{
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			var colorCol = new Color(135, 35, 9);
			this.fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, Color.White, (int)colorLeg.X, (int)colorLeg.Y,
				Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White,
				this.shadow, this);
			this.loottype = 5;
			this.CounterAttack = 30;
			this.StrikeDefense = 10;
			this.kodamagelimit = 12;
			this.maxhealth = 18;
			this.JumpKickDefense = 0;
			this.attack_jumpkick = 0;
			this.ProjectileDefense = 0;
			this.callingscorpions = 50;
			this.attack_spindash = 80;
			// When the draw is above 50, the wraith gets object 274 and switches idle to 22 and
			// walk and run to 23. Otherwise it keeps its earlier animations and holds nothing.
			if (this.fightscene.GetRandom() > 50)
			{
				this.fightscene.AddObject(this.position, 274, null, this);
				this.isHoldingObject = true;
				this.idleanimation = 22;
				this.walkanimation = 23;
				this.runanimation = 23;
			}
		}
		/// <summary>
		/// Like the wraith, but it always holds object 274 with the same animations, has 28 maximum
		/// health and sets no scorpion or spin-dash values.
		/// </summary>
		public void InitiateHizbolliaSkeletonHizbollian()
		{
			var colorLeg = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			var colorCol = new Color(135, 35, 9);
			fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, Color.White, (int)colorLeg.X, (int)colorLeg.Y,
				Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White,
				this.shadow, this);
			this.loottype = 5;
			this.CounterAttack = 30;
			this.StrikeDefense = 10;
			this.kodamagelimit = 12;
			this.maxhealth = 28;
			this.JumpKickDefense = 0;
			this.attack_jumpkick = 0;
			this.ProjectileDefense = 0;
			fightscene.AddObject(this.position, 274, null, this);
			this.isHoldingObject = true;
			this.idleanimation = 22;
			this.walkanimation = 23;
			this.runanimation = 23;
		}
		/// <summary>
		/// The flesh pair still comes from the animation manager, but the body pair is fixed at 3
		/// and 6 and the legs index at 30. Only the head and flesh vary between wanderers.
		/// </summary>
		public void InitiateHizbolliaWanderer()
		{
			var colourlegs = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			var colorCol = new Color(135, 35, 9);
			fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, Color.White, 3, 6,
				Color.White, 0, 30, Color.White, this.shadow,
				this);
			this.loottype = 5;
			this.CounterAttack = 10;
			this.StrikeDefense = 10;
			this.kodamagelimit = 6;
			this.maxhealth = 15;
			this.JumpKickDefense = 0;
			this.attack_jumpkick = 0;
			this.ProjectileDefense = 0;
		}
		/// <summary>
		/// Ghost variant with 15 maximum health. All parts except the head are fixed numbers, and
		/// every colour is semi-transparent.
		/// </summary>
		public void InitiateHizbolliaGhostWanderer()
		{
			var colourlegs = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			var colorCol = new Color(135, 35, 9);
			fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White * 0.4f,
				3, 8, Color.White * 0.4f, 3, 8, Color.White * 0.4f, 0, 30, Color.White * 0.4f, this.shadow,
				this);
			this.loottype = 5;
			this.CounterAttack = 10;
			this.StrikeDefense = 10;
			this.kodamagelimit = 6;
			this.maxhealth = 15;
			this.JumpKickDefense = 0;
			this.attack_jumpkick = 0;
			this.ProjectileDefense = 0;
		}
		/// <summary>
		/// Same fixed body and legs as InitiateHizbolliaWanderer, with lower values: knockout
		/// damage limit 5 and 8 maximum health.
		/// </summary>
		public void InitiateHizbolliaWandererDead()
		{
			var colourlegs = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			var colorCol = new Color(135, 35, 9);
			fightAnimation = new PersonAnimation(this.bodysize, 0,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, Color.White, 3, 6,
				Color.White, 0, 30, Color.White, this.shadow,
				this);
			this.loottype = 5;
			this.CounterAttack = 10;
			this.StrikeDefense = 10;
			this.kodamagelimit = 5;
			this.maxhealth = 8;
			this.JumpKickDefense = 0;
			this.attack_jumpkick = 0;
			this.ProjectileDefense = 0;
		}
		/// <summary>
		/// Larger wanderer with higher strength, weight, grab requirement and knockback, and loot
		/// type 3 instead of 5.
		/// </summary>
		public void InitiateHizbolliaBigWanderer()
		{
			var colourlegs = Global.AnimationManager.GetRandomBody(this.Type);
			var colorFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
			var colorCol = new Color(135, 35, 9);
			// bodysize must be set before the constructor, which reads this.bodysize. The second
			// argument is also 1 here instead of 0.
			this.bodysize = 1;
			fightAnimation = new PersonAnimation(this.bodysize, 1,
				Global.AnimationManager.GetRandomHead(this.Type), Color.White,
				(int)colorFlesh.X, (int)colorFlesh.Y, Color.White, 3, 6,
				Color.White, 0, 30, Color.White, this.shadow,
				this);
			this.loottype = 3;
			this.Strength = 8;
			this.CounterAttack = 4;
			this.JumpKickDefense = 30;
			this.strengthrequiredtograb = 20f;
			this.weight = 15;
			this.knockbackopponent = 25;
			this.kodamagelimit = 25;
			this.maxhealth = 35;
		}
	}
}
