/*
 * Builds an auto-scrolling street chase stage by filling the shared fightscene with several groups
 * of content: scroll speed, parallax layers, walls and scenery objects, then barrel traps and
 * loot, then tutorial data, enemies, timers and player start points. One speed value drives the
 * scene's autoscroll, the two street layers, and the loot and traps in the scene's lists, so these
 * stay in step when it changes. The top wall is added before the other walls, and its y serves as
 * the reference height for every enemy and player spawn. Loot and traps receive the scroll speed
 * only after all of them have been added, so the per-item loops must stay after the Add calls.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
internal partial class Level_Populate
{
	/// <summary>
	/// Works only through side effects on fightscene, level and content. It adds to the scene's
	/// collections without clearing any of them, so a second call would duplicate every layer,
	/// wall, trap, loot item and enemy.
	/// </summary>
	public void BikeChase2()
	{
		// z is used only as the level's FreeZoom below.
		float z = 4.0f;
		// The float result is just under 180. The same value goes to fightscene.autoscrollspeed,
		// to both street-scroll layers and to the SetAutoScroll calls for loot and traps, so they
		// all share one rate.
		float autoscrollspeed = 180-0.00003f;
		fightscene.Background_Name = "none";
		fightscene.LayerScrollSpeed = 1;
		fightscene.IsAutoScroll = true;
		Color spritecolor = Color.White;

		Color bgcolor = Color.White;
		fightscene.backgroundsoundindex1 = 10;
		fightscene.ExperienceMultiplier = 2.25f;
		level.FreeZoom = z;
		fightscene.autoscrollspeed = autoscrollspeed;
		// The final 0.97 equals the second float given to the two street-scroll layers below,
		// which load the same texture.
		BackgroundImage backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/street scroll",
		                                                      new Vector2(0, 0), new Rectangle(0, 150, 500, 50),
		                                                      new Rectangle(0, 127, 500, 3), spritecolor, 0, new Vector2(0, 0), 1,
		                                                      SpriteEffects.None, 0.97f);
		fightscene.BackgroundImages.Add (backgroundimage);
		// R is one sixtieth, so dividing by R multiplies by 60. That makes 0.7f/R equal 42, 0.8f/R
		// equal 48 and 0.9f/R equal 54, the last arguments of the three building pairs, compared
		// with about 180 for the street pair.
		float R = 1.0f / 60.0f;
		// Each texture is added twice, and the second copy's first integer argument is 1125
		// larger: -200 and 925 here, 0 and 1125, 0 and 1125 again, then -335 and 790 for the
		// street. Each pair therefore covers two adjacent spans.
		Layer layer = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.1f, 0.9f,
		                        Color.White, -200, 0, false, 0.7f/R);
		fightscene.Layers.Add (layer);
		layer = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.1f, 0.9f,
		                  Color.White, 925, 0, false, 0.7f/R);
		fightscene.Layers.Add (layer);
		layer = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", 0.2f, 0.95f,
		                  Color.White, 0, 30, false, 0.8f/R);
		fightscene.Layers.Add (layer);
		layer = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", 0.2f, 0.95f,
		                  Color.White, 1125, 30, false, 0.8f/R);
		fightscene.Layers.Add (layer);
		Layer layer1 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.25f, 0.96f,
		                          Color.White, 0, 50, false, 0.9f/R);
		fightscene.Layers.Add (layer1);
		layer1 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.25f, 0.96f,
		                   Color.White, 1125, 50, false, 0.9f/R);
		fightscene.Layers.Add (layer1);
		// The street layers take autoscrollspeed itself rather than a multiple of R, so this strip
		// uses exactly the scene's autoscroll rate.
		layer1 = new Layer(content, "Graphics/Backgrounds/street scroll", 0.25f, 0.97f,
		                       bgcolor, -335, 45, false, autoscrollspeed);
		fightscene.Layers.Add (layer1);
		layer1 = new Layer(content, "Graphics/Backgrounds/street scroll", 0.25f, 0.97f,
		                       bgcolor, 790, 45, false, autoscrollspeed);
		fightscene.Layers.Add (layer1);
		
		//top horizontal boundary wall
		Boundary boundary1 = new Boundary (0, (int)(127*fightscene.Backgroundzoom), (int)(25*23*fightscene.Backgroundzoom), 1);
		// Added ahead of the other three walls. Every Person and player start below reads
		// Boundaries[0].y, so that entry is expected to be this top wall, and adding another
		// boundary before it would shift all of those spawns.
		fightscene.Boundaries.Add (boundary1);	
			
		//bottom horizontal boundary wall
		Boundary boundary2 = new Boundary (0, (int)(248*fightscene.Backgroundzoom), (int)(25*23*fightscene.Backgroundzoom), 1);
		// Both horizontal walls span 25*23 = 575 units scaled by Backgroundzoom and differ only in
		// height, 127 against 248 scaled the same way. The int cast comes after the multiply, so
		// the fraction is dropped only once.
		fightscene.Boundaries.Add (boundary2);
		
		// The side walls start at 117 scaled and run 10*19 = 190 scaled units, reaching 307. That
		// covers from just above the top wall at 127 to past the bottom wall at 248.
		Boundary LeftVboundary = new Boundary (0, (int)(117*fightscene.Backgroundzoom), 1, (int)(10*19*fightscene.Backgroundzoom));
		fightscene.Boundaries.Add (LeftVboundary);
		
		Boundary RightVboundary = new Boundary (200, (int)(117*fightscene.Backgroundzoom), 1, (int)(10*19*fightscene.Backgroundzoom));
		fightscene.Boundaries.Add (RightVboundary);
		
		fightscene.AddObject (new Vector2(500, 150), 196);
		Object obstacle1 = new Object(level, fightscene, new Vector2(0, 101), 199,null, null, -1, -1, false);
		fightscene.Objects.Add(obstacle1);
		// obstacle2 has to exist before obstacle1 is given it through ControlsThisObject just
		// below. The two sit at x 0 and 1000 with mirrored heights of 101 and -101.
		Object obstacle2 = new Object(level, fightscene, new Vector2(1000, -101), 200,null, null, -1, -1, false);
		fightscene.Objects.Add(obstacle2);

		obstacle1.ControlsThisObject = obstacle2;
		// Each barrel wave walks rows y = 105, 115 up to 195, ten rows in all, and places barrels
		// at XAddition - y/10 using integer division. Each row therefore steps one unit left: here
		// y = 105 gives x = 990 and y = 195 gives x = 981, a slightly slanted column.
		int XAddition = 1000;
		for(int y =105; y < 205; y+=10)
		{
			// Skipping 145, 155 and 165 leaves a three-row gap in the middle of the column, and
			// the other seven rows get one barrel each.
			if(y == 155 || y == 145 || y == 165)
			{
			
			}
			else
			{
				fightscene.AddTrap(new Vector2(XAddition-y/10, y), TrapType.barrel);
			}
		}
		// Same slant, starting near x 1350. The switch leaves out rows 115, 125 and 135, so the
		// gap sits nearer the top.
		XAddition = 1350;
		for(int y = 105; y < 205; y+=10)
		{
			switch(y)
			{
			case 115:
			case 125:
			case 135:
				break;
			default:
				fightscene.AddTrap(new Vector2(XAddition-y/10, y), TrapType.barrel);
				break;	
			}
			
		}
		// The bound is y < 200 here, but the rows still run 105 to 195 because 195 is the last
		// value below it. The case labels drop 175 and 185 and the inner test drops 165, so seven
		// rows get a pair of barrels 20 apart.
		XAddition = 1700;
		for(int y = 105; y < 200; y+=10)
		{
			switch(y)
			{
			case 175:
			case 185:
				break;
			default:
				if (y != 165)
				{
					fightscene.AddTrap(new Vector2(XAddition-y/10, y), TrapType.barrel);
					fightscene.AddTrap(new Vector2(XAddition-y/10+20, y), TrapType.barrel);
				}
				break;	
			}
		}
		
		// This wave has no gaps: all ten rows near x 2000 get a barrel, forming a full wall of
		// ten.
		XAddition = 2000;
		for(int y = 105; y < 200; y+=10)
		{
				fightscene.AddTrap(new Vector2(XAddition-y/10, y), TrapType.barrel);
		}
		// Each row placed here gets two barrels 20 apart, starting near x 2350.
		XAddition = 2350;
		for(int y = 105; y < 205; y+=10)
		{
			if(y == 156 || y == 146)
			{
			
			}
			else
			{
				fightscene.AddTrap(new Vector2(XAddition-y/10, y), TrapType.barrel);
				fightscene.AddTrap(new Vector2(XAddition-y/10+20, y), TrapType.barrel);
			}
		}
		// The switch skips 165 and 175 and the inner test skips 155. That leaves seven rows of
		// three barrels each, at offsets 0, 20 and 40.
		XAddition = 2700;
		for(int y = 105; y < 205; y+=10)
		{
			switch(y)
			{
			case 165:
			case 175:
				break;
			default:
				if(y != 155)
				{
					fightscene.AddTrap(new Vector2(XAddition-y/10, y), TrapType.barrel);
					fightscene.AddTrap(new Vector2(XAddition-y/10+20, y), TrapType.barrel);
					fightscene.AddTrap(new Vector2(XAddition-y/10+40, y), TrapType.barrel);
				}
				break;	
			}
		}
		// Three barrels per row again, with the same gap in rows 115 to 135 as the 1350 wave.
		XAddition = 3050;
		for(int y = 105; y < 205; y+=10)
		{
			switch(y)
			{
			case 115:
			case 125:
			case 135:
				break;
			default:
				fightscene.AddTrap(new Vector2(XAddition-y/10, y), TrapType.barrel);
				fightscene.AddTrap(new Vector2(XAddition-y/10+20, y), TrapType.barrel);
				fightscene.AddTrap(new Vector2(XAddition-y/10+40, y), TrapType.barrel);
				break;	
			}
		}
		XAddition = 3400;
		for(int y = 105; y < 205; y+=10)
		{
			switch(y)
			{
			case 116:
			case 126:
			case 136:
				break;
			default:
				fightscene.AddTrap(new Vector2(XAddition-y/10, y), TrapType.barrel);
				fightscene.AddTrap(new Vector2(XAddition-y/10+20, y), TrapType.barrel);
				fightscene.AddTrap(new Vector2(XAddition-y/10+40, y), TrapType.barrel);
				break;	
			}
		}
		// This is the widest wave. Each kept row gets ten barrels, from XAddition - y/10 - 40 up
		// to +140 in steps of 20. Rows 135, 145 and 155 are skipped, so seven rows give seventy
		// barrels.
		XAddition = 3750;
		for(int y = 105; y < 205; y+=10)
		{
			if(y == 155 || y == 145 || y == 135)
			{
				
			}
			else
			{
				fightscene.AddTrap(new Vector2(XAddition-y/10, y), TrapType.barrel);
				fightscene.AddTrap(new Vector2(XAddition-y/10+20, y), TrapType.barrel);
				fightscene.AddTrap(new Vector2(XAddition-y/10+40, y), TrapType.barrel);
				fightscene.AddTrap(new Vector2(XAddition-y/10+60, y), TrapType.barrel);
				fightscene.AddTrap(new Vector2(XAddition-y/10+80, y), TrapType.barrel);
				fightscene.AddTrap(new Vector2(XAddition-y/10+100, y), TrapType.barrel);
				fightscene.AddTrap(new Vector2(XAddition-y/10+120, y), TrapType.barrel);
				fightscene.AddTrap(new Vector2(XAddition-y/10+140, y), TrapType.barrel);
				fightscene.AddTrap(new Vector2(XAddition-y/10-20, y), TrapType.barrel);
				fightscene.AddTrap(new Vector2(XAddition-y/10-40, y), TrapType.barrel);
			}
		}
		// YAddition is used as the x position of loot. The loop runs for 5000, 10000, 15000 and
		// 20000, four passes in all. Each pass adds a type-13 loot 2000 further on (7000 to 22000)
		// and a type-5 loot at YAddition itself, each with a fresh GetRandom() + 95 height.
		int YAddition = 5000;
		int randomy = fightscene.GetRandom() + 85;
		while (YAddition < 25000) 
		{
			randomy = fightscene.GetRandom() + 95;
			fightscene.AddLoot(new Vector2(YAddition+2000, randomy), 13, 0, 1, 9999);
			randomy = fightscene.GetRandom() + 95;
			fightscene.AddLoot(new Vector2 (YAddition, randomy), 5, 0, 1, 9999);
			YAddition += 5000;
		}
		// This runs after all AddLoot calls, so every entry then in fightscene.Loot gets the
		// shared scroll speed; loot added after this loop would not get it from here.
		foreach(Loot L in fightscene.Loot)
		{
			L.SetAutoScroll(autoscrollspeed);
		}
		
			// The tutorial arrays are parallel, so each must have the same length, two here. The
			// second slot has trigger X 9999 and zeroed trigger and position values.
			fightscene.TutorialTriggerList =  new int[] { 5, 0 };
			fightscene.TutorialIsLocked = new bool[]{false, false};
			fightscene.TutorialXPosList = new int[] { 150, 0 };
			// The first tip's height is 20 past BottomOfHUDYPos(), so it follows the HUD's extent
			// rather than a fixed value.
			fightscene.TutorialYPosList = new int[] { BottomOfHUDYPos() + 20, 0 };
			fightscene.TutorialTriggerXPosList = new int[]{100, 9999};
			fightscene.TutorialDisplayTimeList = new float[]{5.0f, 5.0f};
			// Heights from here on are offsets from Boundaries[0].y, the top wall, so spawns move
			// with it if its scaled position changes. These three start in the riding state at x
			// 6450 to 7500.
			Person P1 = new Person(level, fightscene, 
			                         new Vector2(7500, fightscene.Boundaries[0].y+25), 106,
			                         399, false, PersonState.ridingmotorcycle);
			Person P2 = new Person(level, fightscene, 
			                         new Vector2(7020, fightscene.Boundaries[0].y+30), 106,
			                         399, false, PersonState.ridingmotorcycle);
			Person P3 = new Person(level, fightscene, 
			                         new Vector2(6450, fightscene.Boundaries[0].y+45), 106,
			                         399, false, PersonState.ridingmotorcycle);
			fightscene.Persons.Add (P1);
			fightscene.Persons.Add (P2);
			fightscene.Persons.Add (P3);
			
			// P1, P2 and P3 are reused for each trio, and every one is added to Persons before
			// being reassigned; reassigning first would drop the earlier Person. This block and
			// the next two form one diagonal of nine riders at x 10000 to 10080, with offsets
			// rising by 10 at each step.
			P1 = new Person(level, fightscene, 
			                new Vector2(10000, fightscene.Boundaries[0].y+10), 94,
			                399, false, PersonState.ridingmotorcycle);
			P2 = new Person(level, fightscene, 
			                new Vector2(10010, fightscene.Boundaries[0].y+20), 94,
			                399, false, PersonState.ridingmotorcycle);
			P3 = new Person(level, fightscene, 
			                new Vector2(10020, fightscene.Boundaries[0].y+30), 94,
			                399, false, PersonState.ridingmotorcycle);
			fightscene.Persons.Add (P1);
			fightscene.Persons.Add (P2);
			fightscene.Persons.Add (P3);
			
			P1 = new Person(level, fightscene, 
			                new Vector2(10030, fightscene.Boundaries[0].y+40), 94,
			                399, false, PersonState.ridingmotorcycle);
			P2 = new Person(level, fightscene, 
			                new Vector2(10040, fightscene.Boundaries[0].y+50), 94,
			                399, false, PersonState.ridingmotorcycle);
			P3 = new Person(level, fightscene, 
			                new Vector2(10050, fightscene.Boundaries[0].y+60), 94,
			                399, false, PersonState.ridingmotorcycle);
			fightscene.Persons.Add (P1);
			fightscene.Persons.Add (P2);
			fightscene.Persons.Add (P3);
			
			P1 = new Person(level, fightscene, 
			                new Vector2(10060, fightscene.Boundaries[0].y+70), 94,
			                399, false, PersonState.ridingmotorcycle);
			P2 = new Person(level, fightscene, 
			                new Vector2(10070, fightscene.Boundaries[0].y+80), 94,
			                399, false, PersonState.ridingmotorcycle);
			P3 = new Person(level, fightscene, 
			                new Vector2(10080, fightscene.Boundaries[0].y+90), 94,
			                399, false, PersonState.ridingmotorcycle);
			fightscene.Persons.Add (P1);
			fightscene.Persons.Add (P2);
			fightscene.Persons.Add (P3);
			
			// A matching nine of type 94 start in the waiting state at x 2000 to 2080, with
			// offsets 11 to 91.
			P1 = new Person(level, fightscene, 
			                new Vector2(2000, fightscene.Boundaries[0].y+11), 94,
			                399, false, PersonState.waitforrange);
			P2 = new Person(level, fightscene, 
			                new Vector2(2010, fightscene.Boundaries[0].y+21), 94,
			                399, false, PersonState.waitforrange);
			P3 = new Person(level, fightscene, 
			                new Vector2(2020, fightscene.Boundaries[0].y+31), 94,
			                399, false, PersonState.waitforrange);
			fightscene.Persons.Add (P1);
			fightscene.Persons.Add (P2);
			fightscene.Persons.Add (P3);
			
			P1 = new Person(level, fightscene, 
			                new Vector2(2030, fightscene.Boundaries[0].y+41), 94,
			                399, false, PersonState.waitforrange);
			P2 = new Person(level, fightscene, 
			                new Vector2(2040, fightscene.Boundaries[0].y+51), 94,
			                399, false, PersonState.waitforrange);
			P3 = new Person(level, fightscene, 
			                new Vector2(2050, fightscene.Boundaries[0].y+61), 94,
			                399, false, PersonState.waitforrange);
			fightscene.Persons.Add (P1);
			fightscene.Persons.Add (P2);
			fightscene.Persons.Add (P3);
			
			P1 = new Person(level, fightscene, 
			                new Vector2(2060, fightscene.Boundaries[0].y+71), 94,
			                399, false, PersonState.waitforrange);
			P2 = new Person(level, fightscene, 
			                new Vector2(2070, fightscene.Boundaries[0].y+81), 94,
			                399, false, PersonState.waitforrange);
			P3 = new Person(level, fightscene, 
			                new Vector2(2080, fightscene.Boundaries[0].y+91), 94,
			                399, false, PersonState.waitforrange);
			fightscene.Persons.Add (P1);
			fightscene.Persons.Add (P2);
			fightscene.Persons.Add (P3);
			
			// The type-106 trios that follow wait at x 1060, 1360, 1560, 2360, 3060 and 3560. The
			// 1060 and 1560 positions are each used twice with different height offsets, giving
			// eight trios and 24 enemies.
			P1 = new Person(level, fightscene, 
			                new Vector2(1060, fightscene.Boundaries[0].y+32), 106,
			                399, false, PersonState.waitforrange);
			P2 = new Person(level, fightscene, 
			                new Vector2(1070, fightscene.Boundaries[0].y+52), 106,
			                399, false, PersonState.waitforrange);
			P3 = new Person(level, fightscene, 
			                new Vector2(1080, fightscene.Boundaries[0].y+72), 106,
			                399, false, PersonState.waitforrange);
			fightscene.Persons.Add (P1);
			fightscene.Persons.Add (P2);
			fightscene.Persons.Add (P3);
			
			P1 = new Person(level, fightscene, 
			                new Vector2(1560, fightscene.Boundaries[0].y+22), 106,
			                399, false, PersonState.waitforrange);
			P2 = new Person(level, fightscene, 
			                new Vector2(1570, fightscene.Boundaries[0].y+52), 106,
			                399, false, PersonState.waitforrange);
			P3 = new Person(level, fightscene, 
			                new Vector2(1580, fightscene.Boundaries[0].y+87), 106,
			                399, false, PersonState.waitforrange);
			fightscene.Persons.Add (P1);
			fightscene.Persons.Add (P2);
			fightscene.Persons.Add (P3);
			
			P1 = new Person(level, fightscene, 
			                new Vector2(1060, fightscene.Boundaries[0].y+12), 106,
			                399, false, PersonState.waitforrange);
			P2 = new Person(level, fightscene, 
			                new Vector2(1070, fightscene.Boundaries[0].y+42), 106,
			                399, false, PersonState.waitforrange);
			P3 = new Person(level, fightscene, 
			                new Vector2(1080, fightscene.Boundaries[0].y+89), 106,
			                399, false, PersonState.waitforrange);
			fightscene.Persons.Add (P1);
			fightscene.Persons.Add (P2);
			fightscene.Persons.Add (P3);
			
			P1 = new Person(level, fightscene, 
			                new Vector2(1360, fightscene.Boundaries[0].y+32), 106,
			                399, false, PersonState.waitforrange);
			P2 = new Person(level, fightscene, 
			                new Vector2(1370, fightscene.Boundaries[0].y+52), 106,
			                399, false, PersonState.waitforrange);
			P3 = new Person(level, fightscene, 
			                new Vector2(1380, fightscene.Boundaries[0].y+72), 106,
			                399, false, PersonState.waitforrange);
			fightscene.Persons.Add (P1);
			fightscene.Persons.Add (P2);
			fightscene.Persons.Add (P3);
			
			P1 = new Person(level, fightscene, 
			                new Vector2(1560, fightscene.Boundaries[0].y+23), 106,
			                399, false, PersonState.waitforrange);
			P2 = new Person(level, fightscene, 
			                new Vector2(1570, fightscene.Boundaries[0].y+53), 106,
			                399, false, PersonState.waitforrange);
			P3 = new Person(level, fightscene, 
			                new Vector2(1580, fightscene.Boundaries[0].y+83), 106,
			                399, false, PersonState.waitforrange);
			fightscene.Persons.Add (P1);
			fightscene.Persons.Add (P2);
			fightscene.Persons.Add (P3);
			
			P1 = new Person(level, fightscene,
			                new Vector2(3060, fightscene.Boundaries[0].y+12), 106,
			                399, false, PersonState.waitforrange);
			P2 = new Person(level, fightscene,
			                new Vector2(3070, fightscene.Boundaries[0].y+42), 106,
			                399, false, PersonState.waitforrange);
			P3 = new Person(level, fightscene,
			                new Vector2(3080, fightscene.Boundaries[0].y+89), 106,
			                399, false, PersonState.waitforrange);
			fightscene.Persons.Add (P1);
			fightscene.Persons.Add (P2);
			fightscene.Persons.Add (P3);
			
			P1 = new Person(level, fightscene,
			                new Vector2(2360, fightscene.Boundaries[0].y+32), 106,
			                399, false, PersonState.waitforrange);
			P2 = new Person(level, fightscene,
			                new Vector2(2370, fightscene.Boundaries[0].y+52), 106,
			                399, false, PersonState.waitforrange);
			P3 = new Person(level, fightscene,
			                new Vector2(2380, fightscene.Boundaries[0].y+72), 106,
			                399, false, PersonState.waitforrange);
			fightscene.Persons.Add (P1);
			fightscene.Persons.Add (P2);
			fightscene.Persons.Add (P3);
			
			P1 = new Person(level, fightscene,
			                new Vector2(3560, fightscene.Boundaries[0].y+23), 106,
			                399, false, PersonState.waitforrange);
			P2 = new Person(level, fightscene,
			                new Vector2(3570, fightscene.Boundaries[0].y+53), 106,
			                399, false, PersonState.waitforrange);
			P3 = new Person(level, fightscene,
			                new Vector2(3580, fightscene.Boundaries[0].y+83), 106,
			                399, false, PersonState.waitforrange);
			fightscene.Persons.Add (P1);
			fightscene.Persons.Add (P2);
			fightscene.Persons.Add (P3);
			
			// A single waiting enemy sits at x 91300, far beyond every other spawn, trigger and
			// progress value in this method.
			P1 = new Person(level, fightscene,
						                        new Vector2(91300,
						                                    fightscene.Boundaries[0].y+10), 106,
						                        399, false, PersonState.waitforrange);
			fightscene.Persons.Add (P1);
			
			fightscene.ProgressList =  new int[] { 450, 900, 1100, 2400, 3000 };
			// 9960 falls just short of the column of nine riders that starts at x 10000.
			fightscene.CutSceneTriggerList =  new int[] { 9960, 9999 };
			fightscene.StartCountdownTimer (79);
			
			// This comes after the last AddTrap, so every barrel from the waves above gets the
			// shared scroll speed.
			foreach(Trap T in fightscene.Traps)
			{
				T.SetAutoScroll(autoscrollspeed);	
			}
			
			// The start points step 25 in x and 20 in offset below the top wall, in the order
			// players 1, 3, 2, 4. Player 3 therefore takes the second slot and player 2 the third.
			fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y+20);
			fightscene.Player3Start = new Vector2(75, fightscene.Boundaries[0].y+40);
			fightscene.Player2Start = new Vector2(100, fightscene.Boundaries[0].y+60);
			fightscene.Player4Start = new Vector2(125, fightscene.Boundaries[0].y+80);
			fightscene.AddRain (320);
	}
}

}
