/*
 * Each method here sets up one kind of fighter on the current Person. It picks random head, body,
 * flesh and leg parts from Global.AnimationManager for this Person's Type, builds a
 * PersonAnimation with tint colours for those parts, and then overwrites stat fields such as
 * health, defenses, knockout limit, loot type and attack chances. Some methods first call
 * fightscene.GetRandom() and shrink the result into a small range by repeated subtraction, to
 * choose a variant or an index. A few also place an object in the scene at the Person's position
 * with fightscene.AddObject. Any field a method does not assign keeps the value it had before the
 * call.
 */
using Microsoft.Xna.Framework;

namespace TaskForce {
	internal partial class Person {
		/// <summary>
		/// Sets bodysize to 1 before the animation is built, because bodysize is passed as the
		/// first PersonAnimation argument; setting it afterwards would leave the animation built
		/// with the old size.
		/// </summary>
		public void InitiateMutantBoss() {
			bodysize = 1;
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			// Color.SeaGreen * 0f scales every channel, alpha included, to zero, so this part's
			// tint is fully transparent.
			fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, (int)randomBody.X, (int)randomBody.Y, Color.SeaGreen * 0f, 0, Global.AnimationManager.GetRandomLegs(Type), Color.SeaGreen, shadow, this);
			loottype = 3;
			Strength = 40;
			maxhealth = 250;
			CounterAttack = 55;
			strengthrequiredtograb = 50f;
			grab_probabilty = 100;
			kodamagelimit = 90;
			name = "Subject 22";
			givesexperience = 75;
			talkanimation = 64;
			attack_jumpkick = 30;
			attack_flashkick = 70;
			overridebossmultiplier = true;
			dropfruitbeforedeathchance = 3;
		}

		/// <summary>
		/// Fixed stats with green body and leg tints; Strength is set here, which InitiateRedCowl
		/// leaves untouched.
		/// </summary>
		public void InitiateGreenCowl() {
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, (int)randomBody.X, (int)randomBody.Y, Color.Green, 0, Global.AnimationManager.GetRandomLegs(Type), Color.Green, shadow, this);
			loottype = 5;
			CounterAttack = 30;
			StrikeDefense = 60;
			kodamagelimit = 40;
			maxhealth = 99;
			Strength = 7;
			attack_jumpkick = 10;
		}

		/// <summary>
		/// Same shape as InitiateGreenCowl with maroon tints, but lower strike defense and knockout
		/// limit, plus jump-kick and projectile defenses.
		/// </summary>
		public void InitiateRedCowl() {
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, (int)randomBody.X, (int)randomBody.Y, Color.Maroon, 0, Global.AnimationManager.GetRandomLegs(Type), Color.Maroon, shadow, this);
			loottype = 5;
			CounterAttack = 30;
			StrikeDefense = 10;
			kodamagelimit = 12;
			maxhealth = 80;
			JumpKickDefense = 30;
			attack_jumpkick = 10;
			ProjectileDefense = 25;
		}

		/// <summary>
		/// Named fighter with a white body tint and light-blue legs and modest health; its attack
		/// chances are left at their prior values.
		/// </summary>
		public void InitiateBlueVestBoss() {
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, (int)randomBody.X, (int)randomBody.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.LightBlue, shadow, this);
			loottype = 5;
			CounterAttack = 20;
			StrikeDefense = 10;
			kodamagelimit = 12;
			maxhealth = 45;
			JumpKickDefense = 20;
			name = "Elroy";
		}

		/// <summary>
		/// Body tint is yellow and legs light green; only loot, counter, defense, knockout limit
		/// and health are set.
		/// </summary>
		public void InitiateGreenVestBoss() {
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, (int)randomBody.X, (int)randomBody.Y, Color.Yellow, 0, Global.AnimationManager.GetRandomLegs(Type), Color.LightGreen, shadow, this);
			loottype = 5;
			CounterAttack = 30;
			StrikeDefense = 10;
			kodamagelimit = 12;
			maxhealth = 70;
		}

		/// <summary>
		/// Heavy setup with high health, defenses and knockout limit; the flesh tint is green and
		/// the body and legs orange.
		/// </summary>
		public void InitiateChemicalBoss() {
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.Green, (int)randomBody.X, (int)randomBody.Y, Color.Orange, 0, Global.AnimationManager.GetRandomLegs(Type), Color.Orange, shadow, this);
			loottype = 5;
			CounterAttack = 50;
			StrikeDefense = 70;
			kodamagelimit = 144;
			JumpKickDefense = 80;
			maxhealth = 400;
			name = "The Foreman";
			attack_flashkick = 10;
			strengthrequiredtograb = 50f;
			knockbackopponent = 75;
			attack_jumpkick = 40;
			Strength = 35;
			StompDefense = 100;
			ChanceOfCombo = 100;
			givesexperience = 100;
			ProjectileKnockBack = 75;
			escapeholdTime = 0.2f;
			overridebossmultiplier = true;
			dropfruitbeforedeathchance = 5;
			maxsenseTime = 0.45f;
		}

		/// <summary>
		/// Assigns exactly the same animation arguments and stat values as InitiateChemicalBoss, so
		/// changes meant for both must be made in both methods.
		/// </summary>
		public void InitiateCyborgChemicalBoss() {
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.Green, (int)randomBody.X, (int)randomBody.Y, Color.Orange, 0, Global.AnimationManager.GetRandomLegs(Type), Color.Orange, shadow, this);
			loottype = 5;
			CounterAttack = 50;
			StrikeDefense = 70;
			kodamagelimit = 144;
			JumpKickDefense = 80;
			maxhealth = 400;
			name = "The Foreman";
			attack_flashkick = 10;
			strengthrequiredtograb = 50f;
			knockbackopponent = 75;
			attack_jumpkick = 40;
			Strength = 35;
			StompDefense = 100;
			ChanceOfCombo = 100;
			givesexperience = 100;
			ProjectileKnockBack = 75;
			escapeholdTime = 0.2f;
			overridebossmultiplier = true;
			dropfruitbeforedeathchance = 5;
			maxsenseTime = 0.45f;
		}

		/// <summary>
		/// Rolls one of five stat profiles, a skin colour and a loot type, each from its own
		/// GetRandom call, so the three choices are independent of one another.
		/// </summary>
		public void InitiateBeachGoer() {
			// The empty loop subtracts 5 until the value is at most 5, which maps positive rolls
			// onto 1 to 5; for example 37 becomes 32, 27, 22, 17, 12, 7 and then 2, which picks
			// case 2. A roll of 0 or below matches no case and leaves the stats unchanged.
			int profile = fightscene.GetRandom();
			for (; profile > 5; profile -= 5) {
			}
			switch (profile) {
				case 1:
					JumpKickDefense = 10;
					break;
				case 2:
					WalkSpeed = 40f;
					StrikeDefense = 60;
					snipetendancy = 100;
					break;
				// Profile 3 spawns a held object chosen by a second roll: below 33 gives object
				// kind 9, below 66 gives 10, and anything else gives 11. It then switches to the
				// holding-object animation numbers and makes the fighter slower and weaker.
				case 3: {
						int objectroll = fightscene.GetRandom();
						if (objectroll < 33) {
							fightscene.AddObject(position, 9, null, this);
						} else if (objectroll < 66) {
							fightscene.AddObject(position, 10, null, this);
						} else {
							fightscene.AddObject(position, 11, null, this);
						}

						// These animation and speed settings go with the object just added;
						// isHoldingObject is set to true to match it.
						WalkSpeed = 30f;
						isHoldingObject = true;
						idleanimation = 22;
						walkanimation = 23;
						runanimation = 23;
						jumpanimation = 22;
						maxsenseTime = 0.75f;
						kodamagelimit = 11;
						maxhealth = 33;
						break;
					}
				case 4:
					JumpKickDefense = 60;
					break;
				case 5:
					WalkSpeed = 50f;
					kodamagelimit = 12;
					maxhealth = 38;
					break;
			}

			altbodyblack = true;
			// Subtracting 10 while the value is above 9 maps a non-negative roll to 0 to 9 for the
			// fleshColors index; for example 47 becomes 37, 27, 17 and then 7.
			int skinindex = fightscene.GetRandom();
			for (; skinindex > 9; skinindex -= 10) {
			}
			Color skin = fleshColors[skinindex];
			// The same skin colour is passed as the head, flesh, body and leg tint.
			Color color = skin;
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), skin, (int)randomFlesh.X, (int)randomFlesh.Y, skin, (int)randomBody.X, (int)randomBody.Y, color, 0, Global.AnimationManager.GetRandomLegs(Type), skin, shadow, this);
			// Reduces a positive roll into 1 to 5 by subtracting 5, so 12 becomes 7 and then 2. A
			// roll of 0 or below is left as it is.
			loottype = fightscene.GetRandom();
			while (loottype > 5) {
				loottype -= 5;
			}
			attack_jumpkick = 10;
		}

		/// <summary>
		/// Same as InitiateBeachGoer except that no object is spawned: profile 3 falls through to
		/// profile 4 and only raises jump-kick defense.
		/// </summary>
		public void InitiateBeachGoerNoWeapon() {
			int profile = fightscene.GetRandom();
			for (; profile > 5; profile -= 5) {
			}
			switch (profile) {
				case 1:
					JumpKickDefense = 10;
					break;
				case 2:
					WalkSpeed = 40f;
					StrikeDefense = 60;
					snipetendancy = 100;
					break;
				// There is no break after case 3, so it runs the case 4 body.
				case 3:
				case 4:
					JumpKickDefense = 60;
					break;
				case 5:
					WalkSpeed = 50f;
					kodamagelimit = 12;
					maxhealth = 38;
					break;
			}

			altbodyblack = true;
			// As in InitiateBeachGoer, a non-negative roll is brought into 0 to 9 before it
			// indexes fleshColors.
			int skinindex = fightscene.GetRandom();
			for (; skinindex > 9; skinindex -= 10) {
			}
			Color skin = fleshColors[skinindex];
			Color color = skin;
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), skin, (int)randomFlesh.X, (int)randomFlesh.Y, skin, (int)randomBody.X, (int)randomBody.Y, color, 0, Global.AnimationManager.GetRandomLegs(Type), skin, shadow, this);
			// Loot type is rolled into 1 to 5 here as well, by the same subtraction.
			loottype = fightscene.GetRandom();
			while (loottype > 5) {
				loottype -= 5;
			}
			attack_jumpkick = 10;
		}

		/// <summary>
		/// Minimal setup with all-white tints, loot type 4 and a low counter-attack value; every
		/// other stat keeps its previous value.
		/// </summary>
		public void InitiateSuitBoss1() {
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, (int)randomBody.X, (int)randomBody.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
			loottype = 4;
			CounterAttack = 5;
		}

		/// <summary>
		/// Weak defenses and a low knockout limit, but maxhealth is 9999.
		/// </summary>
		public void InitiateDerbyGirl() {
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, (int)randomBody.X, (int)randomBody.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
			loottype = 4;
			CounterAttack = 5;
			StrikeDefense = 2;
			kodamagelimit = 6;
			JumpKickDefense = 20;
			maxhealth = 9999;
			isWoman = true;
		}

		/// <summary>
		/// The animation differs by scene: when fightscene.Type is 77, the body parts are fixed at
		/// 0 and 40 with a yellow body tint and the leg part is fixed at 31, while the head and
		/// flesh are still random. Any other scene type uses random parts with white tints.
		/// </summary>
		public void InitiateDerbyGirlBlack() {
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			// randomBody is rolled before this check, but it is only used in the first branch.
			if (fightscene.Type != 77) {
				fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, (int)randomBody.X, (int)randomBody.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
			} else {
				fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, 0, 40, Color.Yellow, 0, 31, Color.White, shadow, this);
			}

			loottype = 4;
			CounterAttack = 5;
			StrikeDefense = 2;
			kodamagelimit = 6;
			JumpKickDefense = 20;
			maxhealth = 45;
			isWoman = true;
			// Sets both taunt animation fields to the same value, 72, and adds a spin-dash attack
			// chance.
			attack_spindash = 10;
			tauntanimation1 = 72;
			tauntanimation2 = 72;
		}

		/// <summary>
		/// The shirt and leg tint come from one roll: below 25 gives DarkMagenta, below 50
		/// LightBlue, below 75 SkyBlue, and anything higher stays DeepPink. For example, a roll of
		/// 60 gives SkyBlue.
		/// </summary>
		public void InitiateNurse() {
			int colorroll = fightscene.GetRandom();
			Color color = Color.DeepPink;
			if (colorroll < 25) {
				color = Color.DarkMagenta;
			} else if (colorroll < 50) {
				color = Color.LightBlue;
			} else if (colorroll < 75) {
				color = Color.SkyBlue;
			}

			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, (int)randomBody.X, (int)randomBody.Y, color, 0, Global.AnimationManager.GetRandomLegs(Type), color, shadow, this);
			loottype = 4;
			CounterAttack = 5;
			StrikeDefense = 2;
			kodamagelimit = 6;
			JumpKickDefense = 20;
			maxhealth = 29;
			isWoman = true;
			tauntanimation1 = 72;
			tauntanimation2 = 72;
			// picksupobjects is set to 0 for this fighter.
			picksupobjects = 0;
		}

		/// <summary>
		/// Red-tinted variant of InitiateNurse that throws cocktails, gets an object of kind 29
		/// added at its position, and keeps its distance, with snipetendancy 100 and ChargeRange
		/// 12.
		/// </summary>
		public void InitiateNurseWithCocktails() {
			Color color = Color.Red;
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, (int)randomBody.X, (int)randomBody.Y, color, 0, Global.AnimationManager.GetRandomLegs(Type), color, shadow, this);
			loottype = 4;
			CounterAttack = 5;
			StrikeDefense = 2;
			kodamagelimit = 6;
			JumpKickDefense = 20;
			maxhealth = 29;
			isWoman = true;
			tauntanimation1 = 72;
			tauntanimation2 = 72;
			throwscocktails = true;
			// HeldObject is read straight after AddObject, so this line depends on HeldObject
			// being non-null at that point; the added object is then marked inactive.
			fightscene.AddObject(position, 29, null, this);
			HeldObject.IsActive = false;
			snipetendancy = 100;
			// StrikeDefense is also assigned 2 above; this later assignment wins, so the final
			// value is 45.
			StrikeDefense = 45;
			ChargeRange = 12;
			picksupobjects = 0;
		}

		/// <summary>
		/// Both the shirt and leg colours come from the same roll, so they always change together.
		/// Below 25 gives DarkMagenta with Blue legs, below 50 LightBlue for both, below 75 SkyBlue
		/// for both, and anything higher gives DeepPink with White legs. For example, a roll of 30
		/// gives LightBlue for both.
		/// </summary>
		public void InitiateTeenGirl() {
			int colorroll = fightscene.GetRandom();
			Color color = Color.DeepPink;
			if (colorroll < 25) {
				color = Color.DarkMagenta;
			} else if (colorroll < 50) {
				color = Color.LightBlue;
			} else if (colorroll < 75) {
				color = Color.SkyBlue;
			}
			Color legcolor = Color.White;
			if (colorroll < 25) {
				legcolor = Color.Blue;
			} else if (colorroll < 50) {
				legcolor = Color.LightBlue;
			} else if (colorroll < 75) {
				legcolor = Color.SkyBlue;
			}
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, (int)randomBody.X, (int)randomBody.Y, color, 0, Global.AnimationManager.GetRandomLegs(Type), legcolor, shadow, this);
			loottype = 4;
			CounterAttack = 5;
			StrikeDefense = 2;
			kodamagelimit = 6;
			JumpKickDefense = 20;
			maxhealth = 29;
			isWoman = true;
			tauntanimation1 = 72;
			tauntanimation2 = 72;
		}
		
		/// <summary>
		/// Yellow-tinted named boss with extra knockdowns, projectile and jump-kick defense, and
		/// isRiotCop set to true.
		/// </summary>
		public void InitiateRiotCopBoss() {
			Color color = Color.Yellow;
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, (int)randomBody.X, (int)randomBody.Y, color, 0, Global.AnimationManager.GetRandomLegs(Type), color, shadow, this);
			// idleanimation is assigned again further down to 120, and that later value is the one
			// that remains.
			idleanimation = 22;
			loottype = 3;
			ProjectileDefense = 25;
			WalkSpeed = 40f;
			name = "Brick";
			JumpKickDefense = 50;
			maxhealth = 120;
			kodamagelimit = 35;
			maxknockdowns = 5;
			maxsenseTime = 0.75f;
			StrikeDefense = 10;
			CounterAttack = 35;
			isRiotCop = true;
			overridebossmultiplier = true;
			dropfruitbeforedeathchance = 3;
			Strength = 25;
			givesexperience = 60;
			// Idle, default idle and guard all use animation 120, so the idle pose and the
			// guarding pose are the same.
			idleanimation = 120;
			defaultidleanimation = 120;
			guardanimation = 120;
		}

		/// <summary>
		/// High-defense named boss that throws ninja stars, with a 100 jump-kick and flash-kick
		/// chance, a pain cap, a fast dash attack and a high grab strength requirement. The tint is
		/// DeepPink.
		/// </summary>
		public void InitiateNurseKungFuBoss() {
			name = "Nurse Kung-Fu";
			throwsninjastars = true;
			Color color = Color.DeepPink;
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, (int)randomBody.X, (int)randomBody.Y, color, 0, Global.AnimationManager.GetRandomLegs(Type), color, shadow, this);
			loottype = 4;
			CounterAttack = 15;
			// maxsenseTime and maxsenseTime2 are separate fields; this method sets both, 0.45 here
			// and 3 further down.
			maxsenseTime = 0.45f;
			StrikeDefense = 80;
			kodamagelimit = 75;
			JumpKickDefense = 40;
			maxhealth = 300;
			MaxPain = 25;
			isWoman = true;
			attack_jumpkick = 100;
			attack_flashkick = 100;
			tauntanimation1 = 72;
			tauntanimation2 = 72;
			KnockBackOpponent = 50;
			givesexperience = 100;
			maxsenseTime2 = 3f;
			Escapability = 30;
			strengthrequiredtograb = 128f;
			ProjectileKnockBack = 45;
			dashattackspeed = 200f;
			maxescapeholdTime = 0.2f;
			dropfruitbeforedeathchance = 3;
			Strength = 20;
			overridebossmultiplier = true;
		}

		/// <summary>
		/// Copies the InitiateNurseKungFuBoss stats with 350 health and a white tint, but does not
		/// set isWoman, taunt animations, MaxPain or DeepPink. Afterwards it shifts the head
		/// drawing and sets bloodtype to 1.
		/// </summary>
		public void InitiateCyborgNurseKungFu() {
			name = "Cyborg Nurse Kung-Fu";
			throwsninjastars = true;
			Color color = Color.White;
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, (int)randomBody.X, (int)randomBody.Y, color, 0, Global.AnimationManager.GetRandomLegs(Type), color, shadow, this);
			loottype = 4;
			CounterAttack = 15;
			maxsenseTime = 0.45f;
			StrikeDefense = 80;
			kodamagelimit = 75;
			JumpKickDefense = 40;
			maxhealth = 350;
			attack_jumpkick = 100;
			attack_flashkick = 100;
			KnockBackOpponent = 50;
			givesexperience = 100;
			maxsenseTime2 = 3f;
			Escapability = 30;
			strengthrequiredtograb = 128f;
			ProjectileKnockBack = 45;
			dashattackspeed = 200f;
			maxescapeholdTime = 0.2f;
			dropfruitbeforedeathchance = 3;
			Strength = 20;
			overridebossmultiplier = true;
			// This must come after the PersonAnimation is built, because it writes to the new
			// animation; placed earlier it would write to the previous animation or to null.
			fightAnimation.HeadDrawOffset = new Vector2(0f, -5f);
			bloodtype = 1;
		}

		/// <summary>
		/// Sets bodysize to 1 before building the animation, as InitiateMutantBoss does, so the
		/// larger size reaches the PersonAnimation constructor. It then gives the fighter high dash
		/// defense and a grab chance of 60.
		/// </summary>
		public void InitiateTweety() {
			name = "Tweety";
			altbodyblack = true;
			bodysize = 1;
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, (int)randomBody.X, (int)randomBody.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
			overridebossmultiplier = true;
			dropfruitbeforedeathchance = 3;
			loottype = 3;
			Strength = 25;
			KnockBackOpponent = 31;
			attack_jumpkick = 20;
			grab_probabilty = 60;
			CounterAttack = 45;
			StrikeDefense = 35;
			JumpKickDefense = 30;
			DashDefense = 75;
			maxhealth = 140;
			strengthrequiredtograb = 150f;
		}

		public void InitiateStrongLuchador() {
			// Subtracting 18 while the value is above 18 brings a non-negative roll into 0 to 18,
			// and 18 itself stays 18. For example, 40 becomes 22 and then 4, which indexes
			// luchadorlegcolors.
			int legcolorindex = fightscene.GetRandom();
			for (; legcolorindex > 18; legcolorindex -= 18) {
			}
			Color color = luchadorlegcolors[legcolorindex];
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			// The flesh and body tints are Tan; only the legs get the rolled colour.
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.Tan, (int)randomBody.X, (int)randomBody.Y, Color.Tan, 0, Global.AnimationManager.GetRandomLegs(Type), color, shadow, this);
			loottype = 4;
			CounterAttack = 5;
			spinkicks = true;
			maxhealth = 100;
			altbodyblack = true;
			attack_jumpkick = 10;
			attack_flashkick = 10;
		}

		/// <summary>
		/// The first roll picks when the bomber detonates: below 45 sets only the close trigger,
		/// below 90 only the far trigger, and any higher roll sets both.
		/// </summary>
		public void InitiateSuicideBomber() {
			suicidebombing = 100;
			int distanceroll = fightscene.GetRandom();
			if (distanceroll < 45) {
				explodesclose = true;
			} else if (distanceroll < 90) {
				explodesfar = true;
			} else {
				explodesclose = true;
				explodesfar = true;
			}

			// Trigger sensitivity is twice a fresh roll, so a roll of 30 gives 60.
			suicidebombingtriggersensitivity = fightscene.GetRandom() * 2;
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, (int)randomBody.X, (int)randomBody.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
			loottype = 4;
			snipetendancy = 100;
			StrikeDefense = 40;
		}

		/// <summary>
		/// Fixed-stat biker with a dark red body and sky-blue legs, and a givesexperience of 90.
		/// </summary>
		public void InitiateBikerBoss() {
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, (int)randomBody.X, (int)randomBody.Y, Color.DarkRed, 0, Global.AnimationManager.GetRandomLegs(Type), Color.SkyBlue, shadow, this);
			loottype = 5;
			CounterAttack = 40;
			StrikeDefense = 20;
			kodamagelimit = 12;
			maxhealth = 50;
			givesexperience = 90;
		}

		/// <summary>
		/// Rolls a body or leg colour, a skin tint and, on a 50-below roll, a held object of kind 9
		/// with the holding animations.
		/// </summary>
		public void InitiateBiker() {
			// Subtracting 30 while the value is above 30 keeps a non-negative roll within 0 to 30
			// before it indexes bikerheadPaths.
			int headindex = fightscene.GetRandom();
			for (; headindex > 30; headindex -= 30) {
			}
			_ = bikerheadPaths[headindex];
			Color color = Color.Black;
			Color color2 = Color.SkyBlue;
			// Exactly one of the two colours leaves its default: below 25 turns the body DarkRed,
			// below 50 keeps both defaults, below 75 turns the legs DarkBlue, and otherwise the
			// legs turn DarkGray. For example, a roll of 60 gives a Black body with DarkBlue legs.
			int colorroll = fightscene.GetRandom();
			if (colorroll < 25) {
				color = Color.DarkRed;
			} else if (colorroll < 50) {
				color = Color.Black;
			} else if (colorroll < 75) {
				color2 = Color.DarkBlue;
			} else {
				color2 = Color.DarkGray;
			}
			colorroll = fightscene.GetRandom();
			Color color3 = Color.White;
			// The skin tint is White for rolls below 25 or for 75 and above, Tan for rolls below
			// 50, and SaddleBrown for rolls below 75.
			colorroll = fightscene.GetRandom();
			if (colorroll < 25) {
				color3 = Color.White;
			} else if (colorroll < 50) {
				color3 = Color.Tan;
			} else if (colorroll < 75) {
				color3 = Color.SaddleBrown;
			} else {
				color3 = Color.White;
			}
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			// color3 is used for both the head and the flesh, so the skin tint is the same on both
			// parts.
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), color3, (int)randomFlesh.X, (int)randomFlesh.Y, color3, (int)randomBody.X, (int)randomBody.Y, color, 0, Global.AnimationManager.GetRandomLegs(Type), color2, shadow, this);
			loottype = 2;
			CounterAttack = 10;
			StrikeDefense = 5;
			kodamagelimit = 4;
			callingmotorcycles = 0;
			maxhealth = 15;
			// Roughly a coin flip on the roll spawns a held object of kind 9, then switches to the
			// same holding-object animations as the armed beach goer.
			if (fightscene.GetRandom() < 50) {
				fightscene.AddObject(position, 9, null, this);
				isHoldingObject = true;
				idleanimation = 22;
				walkanimation = 23;
				runanimation = 23;
				jumpanimation = 22;
			}
		}

		/// <summary>
		/// Light-blue tinted worker with loot type 4 and callingforklifts set to 100; all other
		/// stats keep their prior values.
		/// </summary>
		public void InitiateWarehouseWorker() {
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, (int)randomBody.X, (int)randomBody.Y, Color.LightBlue, 0, Global.AnimationManager.GetRandomLegs(Type), Color.LightBlue, shadow, this);
			loottype = 4;
			callingforklifts = 100;
		}

		/// <summary>
		/// Same tints as InitiateSuperFatBusiness, with 50 health, a knockout limit of 10 and
		/// callingforklifts set to 100.
		/// </summary>
		public void InitiateSuperFat() {
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, (int)randomBody.X, (int)randomBody.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.LightBlue, shadow, this);
			loottype = 4;
			maxhealth = 50;
			kodamagelimit = 10;
			callingforklifts = 100;
		}

		/// <summary>
		/// Named variant of InitiateSuperFat that sets a ground-shaking stomp chance of 20 instead
		/// of callingforklifts.
		/// </summary>
		public void InitiateSuperFatBusiness() {
			name = "Pronk";
			Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
			Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Color.White, (int)randomBody.X, (int)randomBody.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.LightBlue, shadow, this);
			loottype = 4;
			maxhealth = 50;
			kodamagelimit = 10;
			groundshakingstomp_probability = 20;
		}
	}
}
