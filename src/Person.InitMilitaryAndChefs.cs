/*
 * Holds the per-enemy setup routines for Person, each turning a freshly placed character into one
 * enemy variant. Most follow the same path: pick colours, sometimes from a table with a random
 * index, then build fightAnimation from a random head, flesh, body and legs supplied by
 * Global.AnimationManager for this Type. After that they overwrite combat, loot and display
 * fields. Some also ask fightscene to spawn an object or motorcycle tied to this person. They read
 * bodysize, Type, shadow, position and fightscene, so those must be set before a routine runs, and
 * any routine that sets bodysize does so before building the animation.
 */
namespace TaskForce;

internal partial class Person
{
	/// <summary>
	/// Builds a luchador whose body and legs share one colour taken from luchadorlegcolors. It then
	/// sets a light-health, kick-heavy stat block.
	/// </summary>
	public void InitiateLuchadorSuit()
	{
		// Repeated subtraction folds the random draw into 1..18 for any positive value: for
		// example 40 becomes 22, then 4. luchadorlegcolors must therefore hold an entry at index
		// 18.
		int num = fightscene.GetRandom();
		while (num > 18)
		{
			num -= 18;
		}
		// One table colour is passed in both the slot after the body frame and the slot after the
		// legs, so both parts match.
		Microsoft.Xna.Framework.Color colorFromDictionary = luchadorlegcolors[num];
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Microsoft.Xna.Framework.Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Microsoft.Xna.Framework.Color.Tan, (int)randomBody.X, (int)randomBody.Y, colorFromDictionary, 0, Global.AnimationManager.GetRandomLegs(Type), colorFromDictionary, shadow, this);
		loottype = 4;
		CounterAttack = 5;
		likesguns = 10;
		Strength = 15;
		spinkicks = true;
		maxhealth = 65;
		altbodyblack = true;
		attack_jumpkick = 50;
		ProjectileKnockBack = 25;
		CounterAttack = 15;
		name = "Fashionable Thug";
	}

	/// <summary>
	/// A stronger variant on the luchador build with fixed red colours, double the health, higher
	/// strength, and extra fruit-drop and experience values.
	/// </summary>
	public void InitiateFashionableThug()
	{
		// The draw is folded into 1..18 exactly as in the luchador setup and used as a table
		// index, so the table still needs an entry at 18.
		int num = fightscene.GetRandom();
		while (num > 18)
		{
			num -= 18;
		}
		_ = luchadorlegcolors[num];
		if (fightscene.GetRandom() > 50)
		{
			_ = Microsoft.Xna.Framework.Color.White;
		}
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		// Red is passed in both colour slots after the body frame and after the legs, so these two
		// parts never take the random colour.
		fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Microsoft.Xna.Framework.Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Microsoft.Xna.Framework.Color.Tan, (int)randomBody.X, (int)randomBody.Y, Microsoft.Xna.Framework.Color.Red, 0, Global.AnimationManager.GetRandomLegs(Type), Microsoft.Xna.Framework.Color.Red, shadow, this);
		loottype = 4;
		CounterAttack = 40;
		likesguns = 10;
		Strength = 35;
		spinkicks = true;
		maxhealth = 130;
		altbodyblack = true;
		attack_jumpkick = 50;
		ProjectileKnockBack = 25;
		CounterAttack = 15;
		name = "Fashionable Thug";
		overridebossmultiplier = true;
		dropfruitbeforedeathchance = 3;
		givesexperience = 60;
	}

	/// <summary>
	/// Builds a rider and spawns a motorcycle projectile for it at the rider's current position.
	/// The motorcycle gets a fixed velocity of -15 on X and a 68 by 48 source rectangle.
	/// </summary>
	public void InitiateLuchadorOnMotorcycle()
	{
		// The random index is folded into 1..18 as in the luchador setup. Any later draw above 50
		// replaces that colour with white.
		int num = fightscene.GetRandom();
		while (num > 18)
		{
			num -= 18;
		}
		Microsoft.Xna.Framework.Color color = luchadorlegcolors[num];
		if (fightscene.GetRandom() > 50)
		{
			color = Microsoft.Xna.Framework.Color.White;
		}
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Microsoft.Xna.Framework.Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Microsoft.Xna.Framework.Color.Tan, (int)randomBody.X, (int)randomBody.Y, color, 0, Global.AnimationManager.GetRandomLegs(Type), color, shadow, this);
		loottype = 2;
		CounterAttack = 10;
		StrikeDefense = 5;
		kodamagelimit = 4;
		callingmotorcycles = 0;
		maxhealth = 15;
		// AddMotorcycle reads position, so the person must already be placed before this runs. The
		// returned motorcycle is kept in the motorcycle field so later code can reach it.
		motorcycle = fightscene.AddMotorcycle(position, new Microsoft.Xna.Framework.Vector2(-15f, 0f), 0f, ProjectileType.motorcycle, "", new Microsoft.Xna.Framework.Rectangle(0, 0, 68, 48));
		// Switches the spawned vehicle from a straight run to following the player.
		motorcycle.MotorcycleTracksPlayer = true;
		name = "Octavio";
	}

	/// <summary>
	/// Shares the rider stats and the motorcycle spawn with the motorcycle setup. The only
	/// difference is the ProjectileType passed when the vehicle is created.
	/// </summary>
	public void InitiateForkLifter()
	{
		int num = fightscene.GetRandom();
		while (num > 18)
		{
			num -= 18;
		}
		Microsoft.Xna.Framework.Color color = luchadorlegcolors[num];
		if (fightscene.GetRandom() > 50)
		{
			color = Microsoft.Xna.Framework.Color.White;
		}
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Microsoft.Xna.Framework.Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Microsoft.Xna.Framework.Color.Tan, (int)randomBody.X, (int)randomBody.Y, color, 0, Global.AnimationManager.GetRandomLegs(Type), color, shadow, this);
		loottype = 2;
		CounterAttack = 10;
		StrikeDefense = 5;
		kodamagelimit = 4;
		callingmotorcycles = 0;
		maxhealth = 15;
		// Same call as the motorcycle variant, with the same velocity, rectangle and tracking, but
		// it asks for the forklift projectile type.
		motorcycle = fightscene.AddMotorcycle(position, new Microsoft.Xna.Framework.Vector2(-15f, 0f), 0f, ProjectileType.forklift, "", new Microsoft.Xna.Framework.Rectangle(0, 0, 68, 48));
		motorcycle.MotorcycleTracksPlayer = true;
		name = "Octavio";
	}

	/// <summary>
	/// A blue-clad kicker with the highest snipetendancy value in this set. It also sets
	/// blurryhead, which sets it apart from the other kick builds.
	/// </summary>
	public void InitiateBlurryMaster()
	{
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		// Skips random tinting: white goes in the first two colour slots and blue in the body and
		// legs slots.
		fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Microsoft.Xna.Framework.Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Microsoft.Xna.Framework.Color.White, (int)randomBody.X, (int)randomBody.Y, Microsoft.Xna.Framework.Color.Blue, 0, Global.AnimationManager.GetRandomLegs(Type), Microsoft.Xna.Framework.Color.Blue, shadow, this);
		loottype = 5;
		CounterAttack = 10;
		spinkicks = true;
		JumpKickDefense = 50;
		attack_jumpkick = 10;
		maxhealth = 75;
		altbodyblack = true;
		attack_jumpkick = 10;
		blurryhead = true;
		snipetendancy = 100;
	}

	/// <summary>
	/// First of three all-white chef builds that share the same defence and attack numbers. This
	/// one carries an object and uses 65 health.
	/// </summary>
	public void InitiateMasterChef1()
	{
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Microsoft.Xna.Framework.Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Microsoft.Xna.Framework.Color.White, (int)randomBody.X, (int)randomBody.Y, Microsoft.Xna.Framework.Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Microsoft.Xna.Framework.Color.White, shadow, this);
		loottype = 5;
		CounterAttack = 10;
		spinkicks = true;
		JumpKickDefense = 50;
		attack_jumpkick = 40;
		maxhealth = 65;
		altbodyblack = true;
		StrikeDefense = 20;
		StompDefense = 90;
		ProjectileDefense = 20;
		Strength = 11;
		ChanceOfCombo = 70;
		spinkicks = true;
		kodamagelimit = 10;
		attack_spindash = 100;
		attack_flashkick = 100;
		// Hands an object of kind 53 to this person as owner. Setting isHoldingObject and the
		// animation indices after this call keeps the carrying poses in step with the object.
		fightscene.AddObject(position, 53, null, this);
		WalkSpeed = 30f;
		// From here idle and jump share one animation index and walk and run share another,
		// replacing the default movement animations.
		isHoldingObject = true;
		idleanimation = 22;
		walkanimation = 23;
		runanimation = 23;
		jumpanimation = 22;
	}

	/// <summary>
	/// Same build as the first chef, object included, except maxhealth is 55 instead of 65.
	/// </summary>
	public void InitiateMasterChef2()
	{
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Microsoft.Xna.Framework.Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Microsoft.Xna.Framework.Color.White, (int)randomBody.X, (int)randomBody.Y, Microsoft.Xna.Framework.Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Microsoft.Xna.Framework.Color.White, shadow, this);
		loottype = 5;
		CounterAttack = 10;
		spinkicks = true;
		JumpKickDefense = 50;
		attack_jumpkick = 40;
		maxhealth = 55;
		altbodyblack = true;
		StrikeDefense = 20;
		StompDefense = 90;
		ProjectileDefense = 20;
		Strength = 11;
		ChanceOfCombo = 70;
		spinkicks = true;
		kodamagelimit = 10;
		attack_spindash = 100;
		attack_flashkick = 100;
		fightscene.AddObject(position, 53, null, this);
		WalkSpeed = 30f;
		isHoldingObject = true;
		idleanimation = 22;
		walkanimation = 23;
		runanimation = 23;
		jumpanimation = 22;
	}

	/// <summary>
	/// Same stat block as the other chefs but spawns no object. It keeps its default animations and
	/// walks faster, at 40 instead of 30.
	/// </summary>
	public void InitiateMasterChef3()
	{
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Microsoft.Xna.Framework.Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Microsoft.Xna.Framework.Color.White, (int)randomBody.X, (int)randomBody.Y, Microsoft.Xna.Framework.Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Microsoft.Xna.Framework.Color.White, shadow, this);
		loottype = 5;
		CounterAttack = 10;
		spinkicks = true;
		JumpKickDefense = 50;
		attack_jumpkick = 40;
		maxhealth = 75;
		altbodyblack = true;
		StrikeDefense = 20;
		StompDefense = 90;
		ProjectileDefense = 20;
		Strength = 11;
		ChanceOfCombo = 70;
		spinkicks = true;
		kodamagelimit = 10;
		attack_spindash = 100;
		attack_flashkick = 100;
		WalkSpeed = 40f;
	}

	/// <summary>
	/// Unarmed soldier with camouflage colours chosen separately for two body parts. It has low
	/// defences, likesguns at 100, and two short lines stored in downdialog1 and downdialog2.
	/// </summary>
	public void InitiateMilitary()
	{
		Microsoft.Xna.Framework.Color color = Microsoft.Xna.Framework.Color.SandyBrown;
		// The first draw uses a threshold of 35 and the second uses 50, so each slot makes its own
		// choice and the two parts can differ. For example, draws of 40 and 20 give olive for the
		// first and sandy brown for the second.
		if (fightscene.GetRandom() > 35)
		{
			color = Microsoft.Xna.Framework.Color.Olive;
		}
		Microsoft.Xna.Framework.Color color2 = Microsoft.Xna.Framework.Color.SandyBrown;
		if (fightscene.GetRandom() > 50)
		{
			color2 = Microsoft.Xna.Framework.Color.Olive;
		}
		// Folds the draw into 1..11 for positive values, for example 30 becomes 19, then 8.
		// militaryheadPaths must have an entry at index 11.
		int num = fightscene.GetRandom();
		while (num > 11)
		{
			num -= 11;
		}
		_ = militaryheadPaths[num];
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		// color goes in the slot after the body frame and color2 in the slot after the legs, which
		// is how the two independent draws reach the animation.
		fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Microsoft.Xna.Framework.Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Microsoft.Xna.Framework.Color.White, (int)randomBody.X, (int)randomBody.Y, color, 0, Global.AnimationManager.GetRandomLegs(Type), color2, shadow, this);
		loottype = 3;
		WalkSpeed = 40f;
		JumpKickDefense = 20;
		maxhealth = 50;
		kodamagelimit = 5;
		maxknockdowns = 5;
		maxsenseTime = 0.75f;
		StrikeDefense = 5;
		CounterAttack = 5;
		attack_jumpkick = 10;
		likesguns = 100;
		downdialog1 = "PAIN.";
		downdialog2 = "EVAC.";
	}

	/// <summary>
	/// The same camouflage soldier, given a held weapon object, far higher kodamagelimit and more
	/// health. It also sets maxsenseTime2, which the unarmed version leaves alone.
	/// </summary>
	public void InitiateMilitaryWithAssaultRifle()
	{
		Microsoft.Xna.Framework.Color color = Microsoft.Xna.Framework.Color.SandyBrown;
		if (fightscene.GetRandom() > 35)
		{
			color = Microsoft.Xna.Framework.Color.Olive;
		}
		Microsoft.Xna.Framework.Color color2 = Microsoft.Xna.Framework.Color.SandyBrown;
		if (fightscene.GetRandom() > 50)
		{
			color2 = Microsoft.Xna.Framework.Color.Olive;
		}
		int num = fightscene.GetRandom();
		while (num > 11)
		{
			num -= 11;
		}
		_ = militaryheadPaths[num];
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Microsoft.Xna.Framework.Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Microsoft.Xna.Framework.Color.White, (int)randomBody.X, (int)randomBody.Y, color, 0, Global.AnimationManager.GetRandomLegs(Type), color2, shadow, this);
		loottype = 3;
		WalkSpeed = 40f;
		JumpKickDefense = 20;
		maxhealth = 90;
		kodamagelimit = 35;
		maxknockdowns = 5;
		maxsenseTime = 0.75f;
		StrikeDefense = 5;
		CounterAttack = 5;
		attack_jumpkick = 10;
		likesguns = 100;
		// Object kind 42 is attached with this person as owner. The held-object flag and the 57
		// and 58 animation indices that follow must be set along with it.
		fightscene.AddObject(position, 42, null, this);
		isHoldingObject = true;
		idleanimation = 57;
		walkanimation = 58;
		runanimation = 58;
		jumpanimation = 57;
		maxsenseTime2 = 2f;
		downdialog1 = "OUCH.";
		downdialog2 = "EVAC.";
	}

	/// <summary>
	/// A fixed olive and dark-gray build that spawns object kind 88. It uses the same held-object
	/// animation indices as the armed soldier and sets ChargeRange to 8.
	/// </summary>
	public void InitiateFlameThrower()
	{
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Microsoft.Xna.Framework.Color.Olive, (int)randomFlesh.X, (int)randomFlesh.Y, Microsoft.Xna.Framework.Color.DarkGray, (int)randomBody.X, (int)randomBody.Y, Microsoft.Xna.Framework.Color.Olive, 0, Global.AnimationManager.GetRandomLegs(Type), Microsoft.Xna.Framework.Color.Olive, shadow, this);
		loottype = 3;
		CounterAttack = 10;
		spinkicks = true;
		attack_jumpkick = 10;
		attack_spindash = 20;
		kodamagelimit = 30;
		maxhealth = 60;
		likesguns = 100;
		// The spawned object is tied to this person, and the isHoldingObject and animation fields
		// below are set to match.
		fightscene.AddObject(position, 88, null, this);
		isHoldingObject = true;
		idleanimation = 57;
		walkanimation = 58;
		runanimation = 58;
		jumpanimation = 57;
		maxsenseTime2 = 1.5f;
		ChargeRange = 8;
		name = "Flamer";
	}

	/// <summary>
	/// A boss-level armed build with 500 health and very high strike and projectile defence. It
	/// carries object kind 44 and uses a separate talk animation.
	/// </summary>
	public void InitiateKony()
	{
		// A custom RGB colour passed in the slot after the flesh frame. Every other colour slot is
		// white.
		Microsoft.Xna.Framework.Color color = new Microsoft.Xna.Framework.Color(78, 32, 16);
		name = "Kony";
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Microsoft.Xna.Framework.Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, color, (int)randomBody.X, (int)randomBody.Y, Microsoft.Xna.Framework.Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Microsoft.Xna.Framework.Color.White, shadow, this);
		loottype = 3;
		WalkSpeed = 40f;
		JumpKickDefense = 40;
		maxhealth = 500;
		// This kodamagelimit is far above the 500 maxhealth set below.
		kodamagelimit = 99999;
		maxknockdowns = 5;
		maxsenseTime = 0.45f;
		StrikeDefense = 95;
		CounterAttack = 40;
		ProjectileDefense = 55;
		attack_jumpkick = 10;
		likesguns = 100;
		fightscene.AddObject(position, 44, null, this);
		isHoldingObject = true;
		idleanimation = 57;
		walkanimation = 58;
		runanimation = 58;
		jumpanimation = 57;
		maxsenseTime2 = 2f;
		talkanimation = 61;
		givesexperience = 90;
		ChargeRange = 12;
		KnockBackOpponent = 71;
		maxescapeholdTime = 0.2f;
		Strength = 20;
		givesexperience = 100;
		dropfruitbeforedeathchance = 3;
		strengthrequiredtograb = 99f;
		// A weight of 99 and a grab threshold of 99 go with the other boss values here, along with
		// overridebossmultiplier.
		weight = 99;
		overridebossmultiplier = true;
	}

	/// <summary>
	/// A large-body build with fixed colours, moderate defences and a high grab_probabilty.
	/// ProjectileDefense and ProjectileKnockBack are both zero.
	/// </summary>
	public void InitiateGoggles()
	{
		new Microsoft.Xna.Framework.Color(186, 128, 91);
		_ = Microsoft.Xna.Framework.Color.White;
		Microsoft.Xna.Framework.Color color = new Microsoft.Xna.Framework.Color(19, 17, 14);
		Microsoft.Xna.Framework.Color color2 = new Microsoft.Xna.Framework.Color(163, 113, 44);
		// bodysize has to be set before PersonAnimation is built, because the constructor receives
		// it as its first argument.
		bodysize = 1;
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		// Passes 1 as the second argument where the normal-size builds pass 0. color2 fills three
		// slots and color is used only in the last.
		fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(Type), color2, (int)randomFlesh.X, (int)randomFlesh.Y, color2, (int)randomBody.X, (int)randomBody.Y, color2, 0, Global.AnimationManager.GetRandomLegs(Type), color, shadow, this);
		overridebossmultiplier = true;
		dropfruitbeforedeathchance = 3;
		Strength = 12;
		CounterAttack = 25;
		StrikeDefense = 30;
		kodamagelimit = 29;
		JumpKickDefense = 30;
		maxhealth = 120;
		name = "Giggles";
		attack_jumpkick = 10;
		StompDefense = 20;
		ProjectileDefense = 0;
		grab_probabilty = 75;
		ProjectileKnockBack = 0;
		ChanceOfCombo = 5;
		weight = 25;
		strengthrequiredtograb = 25f;
		givesexperience = 50;
		picksupobjects = -10;
		maxsenseTime = 0.5f;
	}

	/// <summary>
	/// A tougher large-body variant with 200 health, heavy stomp and projectile defence, and a grab
	/// threshold of 150. It sets Escapability, which the first large build leaves alone.
	/// </summary>
	public void InitiateGoggles2()
	{
		Microsoft.Xna.Framework.Color color = new Microsoft.Xna.Framework.Color(19, 17, 14);
		Microsoft.Xna.Framework.Color color2 = new Microsoft.Xna.Framework.Color(119, 57, 16);
		Microsoft.Xna.Framework.Color color3 = new Microsoft.Xna.Framework.Color(163, 113, 44);
		bodysize = 1;
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		// Three custom colours plus white fill the four colour slots in the order white, color3,
		// color2, color.
		fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(Type), Microsoft.Xna.Framework.Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, color3, (int)randomBody.X, (int)randomBody.Y, color2, 0, Global.AnimationManager.GetRandomLegs(Type), color, shadow, this);
		Strength = 40;
		CounterAttack = 24;
		StrikeDefense = 52;
		kodamagelimit = 99;
		JumpKickDefense = 30;
		maxhealth = 200;
		name = "Gaggles";
		attack_jumpkick = 70;
		StompDefense = 90;
		ProjectileDefense = 80;
		KnockBackOpponent = 50;
		ChanceOfCombo = 50;
		ProjectileKnockBack = 33;
		weight = 26;
		givesexperience = 80;
		Escapability = 15;
		picksupobjects = -10;
		strengthrequiredtograb = 150f;
		overridebossmultiplier = true;
		dropfruitbeforedeathchance = 3;
	}

	/// <summary>
	/// The strongest regular large-body build: 250 health, 90 jump-kick defence, a raised
	/// FallDefense, and loottype 3.
	/// </summary>
	public void InitiateGoggles3()
	{
		Microsoft.Xna.Framework.Color color = new Microsoft.Xna.Framework.Color(163, 113, 44);
		Microsoft.Xna.Framework.Color color2 = new Microsoft.Xna.Framework.Color(119, 57, 16);
		Microsoft.Xna.Framework.Color color3 = Microsoft.Xna.Framework.Color.White;
		Microsoft.Xna.Framework.Color color4 = new Microsoft.Xna.Framework.Color(19, 17, 14);
		bodysize = 1;
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(Type), color3, (int)randomFlesh.X, (int)randomFlesh.Y, color, (int)randomBody.X, (int)randomBody.Y, color2, 0, Global.AnimationManager.GetRandomLegs(Type), color4, shadow, this);
		loottype = 3;
		Strength = 40;
		CounterAttack = 54;
		StrikeDefense = 22;
		kodamagelimit = 99;
		JumpKickDefense = 90;
		maxhealth = 250;
		name = "Goggles";
		attack_jumpkick = 70;
		StompDefense = 90;
		ProjectileDefense = 70;
		ProjectileKnockBack = 45;
		KnockBackOpponent = 71;
		ChanceOfCombo = 70;
		weight = 28;
		givesexperience = 80;
		Escapability = 20;
		strengthrequiredtograb = 150f;
		FallDefense = 150f;
		picksupobjects = -10;
	}

	/// <summary>
	/// Repeats the previous large-body build almost field for field. It differs by using less
	/// strength and health, lower experience and a grab threshold of 50.
	/// </summary>
	public void InitiateCenturion()
	{
		Microsoft.Xna.Framework.Color color = new Microsoft.Xna.Framework.Color(19, 17, 14);
		Microsoft.Xna.Framework.Color color2 = new Microsoft.Xna.Framework.Color(119, 57, 16);
		Microsoft.Xna.Framework.Color color3 = new Microsoft.Xna.Framework.Color(163, 113, 44);
		bodysize = 1;
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(Type), Microsoft.Xna.Framework.Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, color3, (int)randomBody.X, (int)randomBody.Y, color2, 0, Global.AnimationManager.GetRandomLegs(Type), color, shadow, this);
		loottype = 3;
		Strength = 30;
		CounterAttack = 54;
		StrikeDefense = 22;
		kodamagelimit = 99;
		JumpKickDefense = 90;
		maxhealth = 199;
		name = "Goggles";
		attack_jumpkick = 70;
		StompDefense = 90;
		ProjectileDefense = 70;
		ProjectileKnockBack = 45;
		KnockBackOpponent = 71;
		ChanceOfCombo = 70;
		weight = 28;
		givesexperience = 60;
		Escapability = 20;
		strengthrequiredtograb = 50f;
		FallDefense = 150f;
		picksupobjects = -10;
	}

	/// <summary>
	/// A large-body build whose 999999 maxhealth and 120 strength put it far beyond the others.
	/// Projectile defence is set to 99.
	/// </summary>
	public void InitiateGogglesInvincible()
	{
		Microsoft.Xna.Framework.Color color = new Microsoft.Xna.Framework.Color(163, 113, 44);
		Microsoft.Xna.Framework.Color color2 = new Microsoft.Xna.Framework.Color(119, 57, 16);
		Microsoft.Xna.Framework.Color color3 = Microsoft.Xna.Framework.Color.White;
		Microsoft.Xna.Framework.Color color4 = new Microsoft.Xna.Framework.Color(19, 17, 14);
		bodysize = 1;
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(Type), color3, (int)randomFlesh.X, (int)randomFlesh.Y, color, (int)randomBody.X, (int)randomBody.Y, color2, 0, Global.AnimationManager.GetRandomLegs(Type), color4, shadow, this);
		loottype = 3;
		Strength = 120;
		CounterAttack = 54;
		StrikeDefense = 80;
		kodamagelimit = 99;
		JumpKickDefense = 90;
		maxhealth = 999999;
		name = "Goggles";
		attack_jumpkick = 70;
		StompDefense = 90;
		ProjectileDefense = 99;
		ProjectileKnockBack = 55;
		KnockBackOpponent = 71;
		ChanceOfCombo = 70;
		weight = 28;
		givesexperience = 60;
		strengthrequiredtograb = 150f;
		dropfruitbeforedeathchance = 2;
		overridebossmultiplier = true;
	}

	/// <summary>
	/// A non-hostile character with white clothing and a custom second colour. Its health is set
	/// directly and its life bar is hidden.
	/// </summary>
	public void InitiateGregMiller()
	{
		name = "Greggy";
		Microsoft.Xna.Framework.Color color = new Microsoft.Xna.Framework.Color(209, 166, 134);
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Microsoft.Xna.Framework.Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, color, (int)randomBody.X, (int)randomBody.Y, Microsoft.Xna.Framework.Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Microsoft.Xna.Framework.Color.White, shadow, this);
		loottype = 4;
		CounterAttack = 39;
		likesguns = 10;
		// Sets health directly, leaving maxhealth at whatever value it already held.
		health = 999;
		attack_jumpkick = 70;
		// isEnemy is false here, which sets this person apart from the other builds in this set,
		// none of which assign isEnemy.
		isEnemy = false;
		NeverShowLifeBar = true;
	}

	/// <summary>
	/// A naked enemy whose stats come from one of five random sub-builds. All four colour slots
	/// take a single skin tone, and drawing of the flesh layer is turned off afterwards.
	/// </summary>
	public void InitiateNudist()
	{
		// Any positive draw is folded into 1..5, so exactly one case below applies; for example 13
		// becomes 8, then 3.
		int num = fightscene.GetRandom();
		while (num > 5)
		{
			num -= 5;
		}
		switch (num)
		{
		case 1:
			JumpKickDefense = 10;
			break;
		case 2:
			WalkSpeed = 40f;
			StrikeDefense = 60;
			snipetendancy = 100;
			break;
		case 3:
		{
			// Sub-build 3 may carry one of three object kinds, but only outside survival levels.
			// Its speed and health values apply either way.
			if (!fightscene.IsSurvivalLevel())
			{
				// A second draw picks the object: below 10 gives kind 9, 10 to 19 gives kind 10,
				// 20 to 29 gives kind 11, and 30 or more gives no object, leaving the animations
				// unchanged.
				int random = fightscene.GetRandom();
				if (random < 30)
				{
					if (random < 10)
					{
						fightscene.AddObject(position, 9, null, this);
					}
					else if (random < 20)
					{
						fightscene.AddObject(position, 10, null, this);
					}
					else
					{
						fightscene.AddObject(position, 11, null, this);
					}
					isHoldingObject = true;
					idleanimation = 22;
					walkanimation = 23;
					runanimation = 23;
					jumpanimation = 22;
				}
			}
			WalkSpeed = 30f;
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
		// This loop subtracts 10 while the value is above 9, so any positive draw ends in 0..9;
		// for example 57 ends at 7 and 10 ends at 0. fleshColors therefore needs entries 0 through
		// 9.
		int num2 = fightscene.GetRandom();
		while (num2 > 9)
		{
			num2 -= 10;
		}
		Microsoft.Xna.Framework.Color color = fleshColors[num2];
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), color, (int)randomFlesh.X, (int)randomFlesh.Y, color, (int)randomBody.X, (int)randomBody.Y, color, 0, Global.AnimationManager.GetRandomLegs(Type), color, shadow, this);
		// Set after construction because it is a property of the finished animation object.
		fightAnimation.DrawFlesh = false;
		// Loot is drawn at random and folded into 1..5 with the same subtraction pattern, for
		// example 12 becomes 7, then 2.
		loottype = fightscene.GetRandom();
		while (loottype > 5)
		{
			loottype -= 5;
		}
		attack_jumpkick = 10;
		name = "Crazy Naked Dude";
		spinkicks = true;
	}

	/// <summary>
	/// A large naked build that uses one colour, picked from three bands, for every colour slot. It
	/// has low strength and counterattack.
	/// </summary>
	public void InitiateGiantNudist()
	{
		name = "Giant Naked Thug";
		Microsoft.Xna.Framework.Color color;
		// Draws below 33 give white, 33 to 65 give tan, and 66 or more give saddle brown.
		int random = fightscene.GetRandom();
		if (random < 33)
		{
			_ = Microsoft.Xna.Framework.Color.White;
			color = Microsoft.Xna.Framework.Color.White;
		}
		else if (random < 66)
		{
			_ = Microsoft.Xna.Framework.Color.Gray;
			color = Microsoft.Xna.Framework.Color.Tan;
		}
		else
		{
			_ = Microsoft.Xna.Framework.Color.White;
			color = Microsoft.Xna.Framework.Color.SaddleBrown;
		}
		altbodyblack = true;
		// Set before the animation is built, because bodysize is passed into the PersonAnimation
		// constructor.
		bodysize = 1;
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(Type), color, (int)randomFlesh.X, (int)randomFlesh.Y, color, (int)randomBody.X, (int)randomBody.Y, color, 0, Global.AnimationManager.GetRandomLegs(Type), color, shadow, this);
		loottype = 3;
		Strength = 8;
		CounterAttack = 4;
		JumpKickDefense = 30;
	}

	/// <summary>
	/// A heavy enemy whose body frame and displayed name depend on the Global.GERMANVERSION flag.
	/// It uses walk animation 113 and stores the same index as defaultwalkanimation.
	/// </summary>
	public void InitiateSuperFatNazi()
	{
		Microsoft.Xna.Framework.Vector2 randomBody = Global.AnimationManager.GetRandomBody(Type);
		Microsoft.Xna.Framework.Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(Type);
		if (Global.GERMANVERSION)
		{
			// This branch passes a fixed body frame of 1, 30 in place of the random body pick.
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Microsoft.Xna.Framework.Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Microsoft.Xna.Framework.Color.White, 1, 30, Microsoft.Xna.Framework.Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Microsoft.Xna.Framework.Color.Gray, shadow, this);
			name = "Obese Racist";
		}
		else
		{
			fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Microsoft.Xna.Framework.Color.White, (int)randomFlesh.X, (int)randomFlesh.Y, Microsoft.Xna.Framework.Color.White, (int)randomBody.X, (int)randomBody.Y, Microsoft.Xna.Framework.Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Microsoft.Xna.Framework.Color.Gray, shadow, this);
			name = "Obese Nazi";
		}
		loottype = 4;
		maxhealth = 50;
		kodamagelimit = 10;
		walkanimation = 113;
		defaultwalkanimation = 113;
	}
}
