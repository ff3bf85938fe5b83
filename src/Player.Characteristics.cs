using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

#if WINDOWS
using CalriRo.TaskForce.RetroEngine;
#elif ANDROID
using CalriRo.TaskForceAndroid.RetroEngine;
#endif


namespace TaskForce
	{
	partial class Player
		{
	public void AddDashTrailFlipPoolObjects (FightScene fightscene, Level level)
		{
		Object o;
		int max = 10;

		int playerindex = 0;

		if (fightscene.IsAutoScroll)
			{
			playerindex = (int)type;
			max = 20;
			}

		for (int t = 0; t < max; t++)
			{

			int dashtrailflipanim = 283;

			if (!fightscene.IsAutoScroll)
				{
				
				if ((int)type == (int)TaskForceMember.ogrady)
					dashtrailflipanim = 278;
				
				else if	(type == TaskForceMember.milkman || type == TaskForceMember.steve || type == TaskForceMember.kodoshin || type == TaskForceMember.lastboss || type == TaskForceMember.greenmohamed)
					dashtrailflipanim = 279;

				else if (type == TaskForceMember.beekeeper)
					dashtrailflipanim = 280;

				else if (type == TaskForceMember.wolfman)
					dashtrailflipanim = 214;

				else if (type == TaskForceMember.kid)
					dashtrailflipanim = 133;

				else if (type == TaskForceMember.ogrady)
					dashtrailflipanim = 143;

				else if (type == TaskForceMember.preston || type == TaskForceMember.ash || type == TaskForceMember.alhazardous)
					dashtrailflipanim = 281;

				else if (type == TaskForceMember.hella)
					dashtrailflipanim = 127;

				else if (type == TaskForceMember.zotmeister)
					dashtrailflipanim = 129;

				else if (type == TaskForceMember.steroid)
					dashtrailflipanim = 131;

				else if (type == TaskForceMember.decapitan || type == TaskForceMember.redmohamed)
					dashtrailflipanim = 124;
				}

			o = new Object (level, fightscene, new Vector2 (0, 0), dashtrailflipanim, null, null, playerindex, 0, false);
			o.flip = SpriteEffects.FlipHorizontally;
			o.IsPooled = true;
				
			o.Deactivate ();
			dashtrailflipobjects.Add (o);
			fightscene.Objects.Add (o);
			}
		
		currentdashtrailflipinpool = 0;
		}
	public void reuseObjectDashTrailFlipFromPool (Vector2 position)
		{
		int numobjectsinpool = dashtrailflipobjects.Count;

		if (numobjectsinpool <= 0 || numobjectsinpool <= currentdashtrailflipinpool)
			{
			currentdashtrailflipinpool = 0;
			return;
			}

		if (!dashtrailflipobjects [currentdashtrailflipinpool].IsActive)
			dashtrailflipobjects [currentdashtrailflipinpool].ActivateWithPosition (position);

		currentdashtrailflipinpool++;
		if (currentdashtrailflipinpool == numobjectsinpool)
			currentdashtrailflipinpool = 0;
		}	
	


	public virtual void ResetCharacterAnimation ()
		{
		fightAnimation = new FightAnimation (this, Global.ScreenManager.CharacterSpriteSheets [(int)type], 0.1f, Global.ScreenManager.Shadow);
		poweraura.SetPowerAuraColor (type);
		}


	public virtual void DefineCharacteristics (TaskForceMember playertype)
		{
		holdingobjectanimation = 12;
		idleanimation = 0;
		storedidleanimation = 0;
		walkanimation = 1;
		runanimation = 19;
		jumpanimation = 14;
		liftbluntanimation = 35;
		setdownbluntanimation = 37;
		swingbluntanimation = 24;
		swingandthrowbluntanimation = 195;
		liftknifeanimation = 85;
		setdownknifeanimation = 86;
		holdknifeanimation = 87;
		throwknifeanimation = 88;
		throwfromoverheadanimation = 21;
		hurtknifeanimation = 102;
		talkanimation = 79;
		talkknifeanimation = 79;
		skillflashcolors = 4;
		defaultidleanimation = idleanimation;

		flashkickcolor = 120;
		flashpunchcolor = 124;

		int currentexperiencelevel = Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)playertype, 0];
		experience_nextlevel = experienceNeededForLevel (currentexperiencelevel + 1);

		usedonlylife = false;

		isAlive = true;
		maxhealth = Global.playerglobals [(int)logicalgamerindex].CharacterMaxHealth [(int)playertype];
		maxskill = Global.playerglobals [(int)logicalgamerindex].CharacterMaxSpecial [(int)playertype];
		health = maxhealth;
		skill = maxskill;
		kodamagelimit = 12;

		downTime = 0;
		knockbackTime = 0;

		strengthattributevalue = Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)playertype, 3];
		speedattributevalue = Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)playertype, 4];
		defenseattributevalue = Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)playertype, 5];
		specialattributevalue = Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)playertype, 6];
		uniqueattributevalue = Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)playertype, 7];

		kodamagelimit += defenseattributevalue;

		if (Global.DebugMode || Global.playerglobals [(int)logicalgamerindex].PerksUnlocked [(int)playertype, (int)PerksUniversal.REVIVEFAST] == 1)
			RevivePushesNeeded = 3;

		if (Global.DebugMode || Global.playerglobals [(int)logicalgamerindex].PerksUnlocked [(int)playertype, (int)PerksUniversal.PHOENIXDOUBLE] == 1)
			maxphoenix = 2;
		else if (Global.playerglobals [(int)logicalgamerindex].PerksUnlocked [(int)playertype, (int)PerksUniversal.PHOENIX] == 1)
			maxphoenix = 1;


		switch (playertype)
			{
			case TaskForceMember.robotunicorn:
				kickanimation = 197;
				leglevel = 16;
				liftbluntanimation = 199;
				setdownbluntanimation = 200;
				idleanimation = 201;
				ridinganimation = 202;
				break;

			case TaskForceMember.ogrady:
				type = TaskForceMember.ogrady;
				uniformcolor = Color.White;
				PlayerSpeed = 50;
				strength = 6 + strengthattributevalue;
				leglevel = 15;
				defense = defenseattributevalue;

				skillrecoveryrate += (specialattributevalue*4)/100;

				break;

			case TaskForceMember.kid:
				type = TaskForceMember.kid;
				uniformcolor = Color.White;
				powerUpRunPower = 0.1f;
				PlayerSpeed = 105;
				liftbluntanimation = 80;
				setdownbluntanimation = 81;
				liftknifeanimation = 89;
				setdownknifeanimation = 90;
				holdknifeanimation = 91;
				talkknifeanimation = 117;
				throwknifeanimation = 92;
				hurtknifeanimation = 103;

				jumppitchbend = 0.8f;
				leglevel = 15;
				defense = defenseattributevalue;

				skillrecoveryrate += (specialattributevalue*4)/100;

				helicopteryoffset = 0;
				helicopterdepthoffset = 0;
				catchhelicopterAnimation = 18;

				break;

			case TaskForceMember.steroid:
				type = TaskForceMember.steroid;
				uniformcolor = Color.White;
				liftknifeanimation = 97;
				setdownknifeanimation = 98;
				holdknifeanimation = 99;
				throwknifeanimation = 100;
				hurtknifeanimation = 105;
				talkknifeanimation = 99;
				PlayerSpeed = 40;
				skillflashcolors = 6;
				strength = 9 + strengthattributevalue;
				jumppitchbend = 0.6f;
				flashpunchcolor = 131;
				leglevel = 15;
				defense = defenseattributevalue;

				skillrecoveryrate += (specialattributevalue*4)/100;

				break;

			case TaskForceMember.preston:
				type = TaskForceMember.preston;
				uniformcolor = Color.White;
				skillflashcolors = 6;
				PlayerSpeed = 50;
				strength = 8 + strengthattributevalue;
				dashspinoutline = 135;
				leglevel = 14;
				defense = defenseattributevalue;

				skillrecoveryrate += (specialattributevalue*4)/100;

				break;

			case TaskForceMember.decapitan:
				type = TaskForceMember.decapitan;
				uniformcolor = Color.White;
				skillflashcolors = 6;
				PlayerSpeed = 50;
				strength = 7 + strengthattributevalue;
				leglevel = 15;
				defense = defenseattributevalue;

				skillrecoveryrate += (specialattributevalue*4)/100;

				break;

			case TaskForceMember.drkarate:
				type = TaskForceMember.drkarate;
				uniformcolor = Color.White;
				skillflashcolors = 5;
				PlayerSpeed = 50;
				strength = 5 + strengthattributevalue;
				leglevel = 15;
				defense = defenseattributevalue;

				skillrecoveryrate += (specialattributevalue*4)/100;

				balance = false;
				break;

			case TaskForceMember.hella:
				type = TaskForceMember.hella;
				uniformcolor = Color.White;
				liftbluntanimation = 82;
				setdownbluntanimation = 83;
				liftknifeanimation = 93;
				setdownknifeanimation = 94;
				holdknifeanimation = 95;
				throwknifeanimation = 96;
				talkknifeanimation = 118;
				throwfromoverheadanimation = 101;
				hurtknifeanimation = 104;
				PlayerSpeed = 80;
				skillflashcolors = 3;
				strength = 4 + strengthattributevalue;
				jumppitchbend = 0.8f;
				leglevel = 15;
				dashsweepoutline = 127;
				defense = defenseattributevalue;

				skillrecoveryrate += (specialattributevalue*4)/100;

				break;

			case TaskForceMember.beekeeper:
				type = TaskForceMember.beekeeper;
				uniformcolor = Color.White;
				skillflashcolors = 5;
				skillrecoveryrate = 0.5f;
				dashspinoutline = 137;
				PlayerSpeed = 50;
				strength = 4 + strengthattributevalue;
				leglevel = 17;
				defense = defenseattributevalue;

				skillrecoveryrate += (specialattributevalue*4)/100;

				break;

			case TaskForceMember.steve:
				type = TaskForceMember.steve;
				uniformcolor = Color.White;
				skillflashcolors = 5;
				PlayerSpeed = 50;
				strength = 5 + strengthattributevalue;
				leglevel = 15;
				defense = defenseattributevalue;

				skillrecoveryrate += (specialattributevalue*4)/100;

				break;

			case TaskForceMember.ash:
				type = TaskForceMember.ash;
				uniformcolor = Color.White;
				skillflashcolors = 5;
				liftbluntanimation = 82;
				setdownbluntanimation = 83;
				liftknifeanimation = 93;
				setdownknifeanimation = 94;
				holdknifeanimation = 95;
				throwknifeanimation = 96;
				talkknifeanimation = 118;
				throwfromoverheadanimation = 101;
				hurtknifeanimation = 104;
				dashspinoutline = 139;
				PlayerSpeed = 65;
				skillflashcolors = 3;
				strength = 4 + strengthattributevalue;
				jumppitchbend = 0.8f;
				leglevel = 15;
				defense = defenseattributevalue;

				skillrecoveryrate += (specialattributevalue*4)/100;

				break;

			case TaskForceMember.zotmeister:
				type = TaskForceMember.zotmeister;
				uniformcolor = Color.White;
				skillflashcolors = 5;
				PlayerSpeed = 50;
				strength = 5 + strengthattributevalue;
				leglevel = 15;
				defense = defenseattributevalue;

				skillrecoveryrate += (specialattributevalue*4)/100;

				dashsweepoutline = 129;
				break;

			case TaskForceMember.kodoshin:
				type = TaskForceMember.kodoshin;
				uniformcolor = Color.White;
				skillflashcolors = 5;
				PlayerSpeed = 50;
				strength = 5 + strengthattributevalue;
				leglevel = 12;
				liftbluntanimation = 151;
				setdownbluntanimation = 152;
				swingbluntanimation = 153;
				swingandthrowbluntanimation = 196;
				kickanimation = 176;
				defense = defenseattributevalue;

				skillrecoveryrate += (specialattributevalue*4)/100;

				break;

			case TaskForceMember.lastboss:
				type = TaskForceMember.lastboss;
				uniformcolor = Color.White;
				skillflashcolors = 5;
				PlayerSpeed = 105;
				strength = 15 + strengthattributevalue;
				leglevel = 15;
				liftbluntanimation = 151;
				setdownbluntanimation = 152;
				swingbluntanimation = 153;
				swingandthrowbluntanimation = 196;
				defense = defenseattributevalue;

				skillrecoveryrate += (specialattributevalue*4)/100;

				idleanimation = 155;
				defaultidleanimation = idleanimation;
				kickanimation = 159;
				backstrikeanimation = 160;
				stompupanimation = 165;
				stompdownanimation = 164;

				if (!fightscene.IsAutoScroll)
					{
					Object o = new Object (level, fightscene, position, 47, this, null, -1, -1, false);
					fightscene.Objects.Add (o);
					isHoldingObject = true;
					holdingthisobject = o;
					liftedobject = o;
					}
				break;

			case TaskForceMember.milkman:
				type = TaskForceMember.milkman;
				uniformcolor = Color.White;
				skillflashcolors = 5;
				PlayerSpeed = 75;
				strength = 15 + strengthattributevalue;
				leglevel = 14;
				defense = defenseattributevalue;

				skillrecoveryrate += (specialattributevalue*4)/100;

				break;

			case TaskForceMember.wolfman:
				type = TaskForceMember.wolfman;
				uniformcolor = Color.White;
				skillflashcolors = 5;
				PlayerSpeed = 100;
				strength = 15 + strengthattributevalue;
				leglevel = 14;
				defense = defenseattributevalue;

				skillrecoveryrate += (specialattributevalue*4)/100;

				break;

			case TaskForceMember.greenmohamed:
				type = TaskForceMember.greenmohamed;
				uniformcolor = Color.White;
				skillflashcolors = 5;
				PlayerSpeed = 90;
				strength = 10 + strengthattributevalue;
				defense = defenseattributevalue;

				skillrecoveryrate += (specialattributevalue*4)/100;

				break;

			case TaskForceMember.redmohamed:
				type = TaskForceMember.redmohamed;
				uniformcolor = Color.White;
				skillflashcolors = 5;
				PlayerSpeed = 50;
				strength = 15 + strengthattributevalue;
				defense = defenseattributevalue;

				skillrecoveryrate += (specialattributevalue*4)/100;

				break;

			case TaskForceMember.goldmohamed:
				type = TaskForceMember.goldmohamed;
				uniformcolor = Color.White;
				skillflashcolors = 5;
				PlayerSpeed = 60;
				strength = 12 + strengthattributevalue;
				defense = defenseattributevalue;

				skillrecoveryrate += (specialattributevalue*4)/100;

				break;

			case TaskForceMember.alhazardous:
				type = TaskForceMember.alhazardous;
				uniformcolor = Color.White;
				skillflashcolors = 5;
				PlayerSpeed = 80;
				strength = 11 + strengthattributevalue;
				defense = defenseattributevalue;

				skillrecoveryrate += (specialattributevalue*4)/100;

				break;
			}


		}

	public void UpdateCharacteristics ()
		{
		strengthattributevalue = Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)type, 3];
		speedattributevalue = Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)type, 4];
		defenseattributevalue = Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)type, 5];
		specialattributevalue = Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)type, 6];
		uniqueattributevalue = Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)type, 7];
		}
	public void LoadContent ()
		{
		fightAnimation = new FightAnimation (this, Global.ScreenManager.CharacterSpriteSheets [(int)type], 0.1f, Global.ScreenManager.Shadow);
		int fullboxwidth = (int)((double)fightAnimation.FrameWidth * 0.4);
		int xstart = (fightAnimation.FrameWidth - fullboxwidth) / 2;

		int boxwidth = (int)((double)fightAnimation.FrameWidth * 0.8);
		int ystart = fightAnimation.FrameHeight - boxwidth;

		localBounds = new Rectangle (xstart, ystart, fullboxwidth, boxwidth);

		sprite.PlayAnimation (level, fightAnimation, 0);
		}

	public float Percent_To_NextLevel ()
		{
		int currentexperiencelevel = Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)type, 0];
		if (currentexperiencelevel == 50)
			return 0;

		int currentexperiencetotal = Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)type, 1];
		int prevexperiencelevelstarts = experienceNeededForLevel (currentexperiencelevel); 

		int totalexperienceneeded = experience_nextlevel - prevexperiencelevelstarts;
		int experagainsttotalnexlevel = currentexperiencetotal - prevexperiencelevelstarts;
		experagainsttotalnexlevel = experagainsttotalnexlevel * 100;

		if (totalexperienceneeded > 0)
			{
			float f = experagainsttotalnexlevel / totalexperienceneeded;
			return f;
			}
		else
			return 0;
		}

	public void CollectLoot (int type)
		{
		int calleradjust = 0;
		foreach (Player player in fightscene.Players)
			{
			if (player.IsAlive)
				calleradjust++;
			}



		string letter = "P1 ";
		if (logicalgamerindex == LogicalGamerIndex.Two)
			letter = "P2 ";
		else if (logicalgamerindex == LogicalGamerIndex.Three)
			letter = "P3 ";
		else if (logicalgamerindex == LogicalGamerIndex.Four)
			letter = "P4 ";

		if (calleradjust == 1)
			letter = "";


		int soundvalue = fightscene.GetRandom ();

		if (soundvalue < 33)
			Global.ScreenManager.PlaySound (Global.ScreenManager.oncollectsounds [0], 0.33f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor (), 0, PlayerSoundPan (), false, false, false, false);
		else if (soundvalue < 66)
			Global.ScreenManager.PlaySound (Global.ScreenManager.oncollectsounds [1], 0.33f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor (), 0, PlayerSoundPan (), false, false, false, false);
		else
			Global.ScreenManager.PlaySound (Global.ScreenManager.oncollectsounds [2], 0.33f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor (), 0, PlayerSoundPan (), false, false, false, false);

		AddExperience (25);

		bool collecteditem = false;
		collecteditem = Global.playerglobals [(int)logicalgamerindex].CollectItem (type);
		if (collecteditem)
			{
			Vector2 textposition = new Vector2 (Global.ForcedTitleSafeAreaX + fightscene.TitleSafeArea.Width / 2, Global.ForcedTitleSafeAreaY + 525);
			level.GamePlayScreen.AddDynamicTextObject (2, textposition, letter + "NEW CARD!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, RollTime, 0);
			}

		bool collectedragemode = false;
		if (type == 30 || type == 31 || type == 27 || type == 88)
			collectedragemode = Global.playerglobals [(int)logicalgamerindex].CollectRageModeItem (type);

		if (collectedragemode)
			{
			Vector2 textposition = new Vector2 (Global.ForcedTitleSafeAreaX + fightscene.TitleSafeArea.Width / 2, Global.ForcedTitleSafeAreaY + 600);
			level.GamePlayScreen.AddDynamicTextObject (3, textposition, letter + "RAGE MODE!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, RollTime, 0);

			StartRageMode ();
			}
		}
	public void AddHealth (int quantity)
		{
		health = Math.Min (health + quantity, (float)maxhealth);

		if (quantity > 0)
			{
			if (!ragemodeon)
				{
				flashTime = 1;
				flashType = 2;
				}

			FightScene.AddHealthPoints (Position + new Vector2 (0, -40), quantity);
			}
		}

	public void AddSkill (int quantity)
		{
		if (quantity > 0 && Global.DISPLAY_ADDSPECIAL)
			fightscene.AddTrackingParticle (ParticleType.collectburst1, Position - new Vector2 (0, 0), new Vector2 (0, 1), 1, Color.White, 0.55f, 1, this);
		skill = Math.Min (skill + quantity, (float)maxskill);
		}

	public void FirstAid (int quantity)
		{
		health = Math.Min (health + quantity, (float)maxhealth);

		if (!ragemodeon)
			{
			flashTime = 3;
			flashType = 1;
			}

		FightScene.AddHealthPoints (Position + new Vector2 (0, -40), quantity);
		}

	void NotEnoughSpecial ()
		{
		if (isEnemy || IsAICharacter)
			return;

		Global.ScreenManager.PlaySound (Global.ScreenManager.specialempty, 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor (), 0, PlayerSoundPan (), false, false, false, false);
		}

	public void StartRageMode ()
		{
		ragemodeon = true;
		ragehitmultiplier = 2.5f;
		ragespeedmultiplier = MaxDownTime;
		ragekodamagelimitmultipier = 10;

		if (Global.playerglobals [(int)logicalgamerindex].PerksUnlocked [(int)type, (int)PerksUniversal.LONGRAGEMODE] == 1)
			flashTime = 14;
		else
			flashTime = 8;

		flashType = 3;

		Special = Math.Min(MaxSpecial, Special + (MaxSpecial / 2));
	
		Global.ScreenManager.PlaySound (Global.ScreenManager.rageroar, 0.75f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
		}

	public void EndRageMode ()
		{
		ragemodeon = false;
		ragehitmultiplier = 1;
		ragespeedmultiplier = 1;
		ragekodamagelimitmultipier = 1;
		}

	public void SmallFirstAid (int quantity)
		{
		if (CantHeal)
			return;

		canthealTime = 0.5f;

		bool cansimpleheal = (Global.playerglobals [(int)logicalgamerindex].PerksUnlocked [(int)type, (int)PerksUniversal.TRIGGERHEAL] == 1 || Global.DebugMode || Global.HIZBOLLIAMODE);
		bool cangimmepowerheal = ((int)type == 0 && (Global.playerglobals [(int)logicalgamerindex].PerksUnlocked [(int)type, (int)PerksUniqueDrKarate.TRIGGERHEALPARTY] == 1 || Global.DebugMode));
		bool canteamhealall = ((int)type == 0 && (Global.playerglobals [(int)logicalgamerindex].PerksUnlocked [(int)type, (int)PerksUniqueDrKarate.TRIGGERHEALALL] == 1 || Global.DebugMode));

		if (!cansimpleheal && !cangimmepowerheal && !canteamhealall)
			return;

		int specialrequired = 30;

		int modifiedquantity = quantity;

		if ((int)type == (int)TaskForceMember.ogrady || type == TaskForceMember.greenmohamed || type == TaskForceMember.alhazardous)
			modifiedquantity = quantity + (int)((20*uniqueattributevalue)/20.0 +0.5);

		if (cangimmepowerheal || canteamhealall)
			{
			specialrequired = 30;

			if (skill < specialrequired)
				{
				NotEnoughSpecial ();
				return;
				}
			}
		else
			{
			if (health == maxhealth || skill < specialrequired)
				return;
			}


		skill -= specialrequired;
		health = Math.Min (health + modifiedquantity, (float)maxhealth);

		if (cangimmepowerheal)
			{
			foreach (Player player in fightscene.Players)
				{
				if (player.IsAlive && player != this)
					player.FirstAid ((int)(modifiedquantity * 0.5f));
				}
			}

		if (canteamhealall)
			{
			foreach (Person person in fightscene.Persons)
				{
				if (person.IsAlive && person.MustSurvive)
					person.FirstAid ((int)(modifiedquantity * 0.5f));
				}
			}

		if (!ragemodeon)
			{
			flashTime = 3;
			flashType = 1;
			}

		FightScene.AddHealthPoints (Position + new Vector2 (0, -40), modifiedquantity);
		}



	public void AddToComboChain ()
		{
		if (IsHoldingPerson)
			holdingPersonComboChain++;

		if (holdingPersonComboChain <= 6)
			hitchain++;

		if (hitchain == 10 && !fightscene.IsSurvivalLevel ())
			{
			AddSkill (Global.playerglobals [(int)logicalgamerindex].CharacterMaxSpecial [(int)type] / 4);
			if (skill > Global.playerglobals [(int)logicalgamerindex].CharacterMaxSpecial [(int)type])
				skill = Global.playerglobals [(int)logicalgamerindex].CharacterMaxSpecial [(int)type];

			Global.ScreenManager.PlaySound (Global.ScreenManager.oncollectsounds [3], 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor (), 0.5f, PlayerSoundPan (), false, false, false, false);
			}

		if (hitchain == 25 && !fightscene.IsSurvivalLevel ())
			{
			if (Global.playerglobals [(int)logicalgamerindex].PerksUnlocked [(int)type, (int)PerksUniversal.MORE_SPECIAL] == 1 || Global.DebugMode)
				{
				AddSkill (Global.playerglobals [(int)logicalgamerindex].CharacterMaxSpecial [(int)type]);
				
				Global.ScreenManager.PlaySound (Global.ScreenManager.oncollectsounds [3], 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor (), 0, PlayerSoundPan (), false, false, false, false);
				}
			}

		if (hitchain == 50 && !fightscene.IsSurvivalLevel ())
			{
			if (Global.playerglobals [(int)logicalgamerindex].PerksUnlocked [(int)type, (int)PerksUniversal.MORE_HP] == 1 || Global.DebugMode)
				{
				health = Global.playerglobals [(int)logicalgamerindex].CharacterMaxHealth [(int)type];
				Global.ScreenManager.PlaySound (Global.ScreenManager.oncollectsounds [3], 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor (), 0, PlayerSoundPan (), false, false, false, false);
				}
			}

		chaintimer = maxchaintimer;
		}
	public void AddExperience (int exp, int strikemethod, int enemykilled)
		{
		if (Global.HIZBOLLIAMODE)
			return;

		int currentexperiencelevel = Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)type, 0];

		if (isEnemy || IsAICharacter || Global.CurrentGameMode != GameMode.CAMPAIGN || fightscene.Type == 35)
			return;

		float bonus = 1;
		if (Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)type, 8] == 1)
			bonus = 1.1f;

		Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)type, 1] += (int)(exp * bonus);
		if (currentexperiencelevel == 50)
			return;

		if (Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)type, 1] > experience_nextlevel)
			LevelUp ();

		bool firsttimekilledcard = false;
		firsttimekilledcard = Global.playerglobals [(int)logicalgamerindex].EnemyKilled (type, (PersonType)enemykilled, (StrikeMethod)strikemethod);


		if (firsttimekilledcard)
			{
			int calleradjust = 0;
			foreach (Player player in fightscene.Players)
				{
				if (player.IsAlive)
					calleradjust++;
				}

			Vector2 textposition = new Vector2 (Global.ForcedTitleSafeAreaX + fightscene.TitleSafeArea.Width / 2, Global.ForcedTitleSafeAreaY + 525);

			if (calleradjust > 1)
				{
				if ((int)logicalgamerindex == 0)
					level.GamePlayScreen.AddDynamicTextObject (2, textposition, "P1 NEW CARD!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, RollTime, 0);
				if (logicalgamerindex == LogicalGamerIndex.Two)
					level.GamePlayScreen.AddDynamicTextObject (2, textposition, "P2 NEW CARD!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, RollTime, 0);
				if (logicalgamerindex == LogicalGamerIndex.Three)
					level.GamePlayScreen.AddDynamicTextObject (2, textposition, "P3 NEW CARD!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, RollTime, 0);
				if (logicalgamerindex == LogicalGamerIndex.Four)
					level.GamePlayScreen.AddDynamicTextObject (2, textposition, "P4 NEW CARD!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, RollTime, 0);
				}
			else
				{
				string letter = "P1 ";
				if (logicalgamerindex == LogicalGamerIndex.Two)
					letter = "P2 ";
				else if (logicalgamerindex == LogicalGamerIndex.Three)
					letter = "P3 ";
				else if (logicalgamerindex == LogicalGamerIndex.Four)
					letter = "P4 ";

				if (calleradjust == 1)
					letter = "";

				level.GamePlayScreen.AddDynamicTextObject (2, textposition, letter + "NEW CARD!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, RollTime, 0);
				}
			}
		}

	public void AddExperience (int exp)
		{
		if (Global.HIZBOLLIAMODE)
			return;

		int currentexperiencelevel = Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)type, 0];

		if (isEnemy || IsAICharacter || Global.CurrentGameMode != GameMode.CAMPAIGN || fightscene.Type == 35)
			return;

		float bonus = 1;
		if (Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)type, 8] == 1)
			bonus = 1.1f;

		Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)type, 1] += (int)(exp * bonus);
		if (currentexperiencelevel == 50)
			return;

		if (Global.playerglobals [(int)logicalgamerindex].CharacterAttributes [(int)type, 1] > experience_nextlevel)
			LevelUp ();
		}
	}
	}
