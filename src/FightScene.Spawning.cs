/*
 * Spawns the fight scene's runtime entities: projectiles, loot, objects, traps, rain drops,
 * floating combat text and particles. Most are built new and appended to the scene's lists. Loot,
 * damage text, particles and short-lived effect objects instead come from pools that the AddPool
 * methods fill with deactivated entries. The matching reuse methods take the first inactive entry
 * and reactivate it, so the pools must be filled before anything is reused. When a pool is empty
 * or fully busy, the request is dropped without an error.
 */
namespace TaskForce
{
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Audio;
    using Microsoft.Xna.Framework.Graphics;
    using System;
    using EasyStorage;

    partial class FightScene : IDisposable
    {
        /// <summary>
        /// Builds a projectile that carries its own texture and appends it to the scene list.
        /// Unlike the capped overload, it does not register the projectile in the creator's
        /// ControlledProjectiles, so it never counts toward the bee or pixie limits. It always
        /// returns true.
        /// </summary>
        public bool AddProjectile(Vector2 position, Vector2 direction, float speed, ProjectileType type, string image, Rectangle bounds, StrikeMethod thisstrikemethod, Player createdbyplayer, int weight, Texture2D imagetexture)
        {
			Projectile add = new Projectile(createdbyplayer, this.level, this, position, direction, speed, type, image, bounds, thisstrikemethod, weight, imagetexture);
			this.projectiles.Add(add);
			return true;
		}

		/// <summary>
		/// The only AddProjectile overload that can refuse. It returns false when the creator
		/// already controls too many projectiles for a bee or pixie, and otherwise adds the
		/// projectile to both the scene and the creator's list.
		/// </summary>
		public bool AddProjectile(Vector2 position, Vector2 direction, float speed, ProjectileType type, string image, Rectangle bounds, Player createdbyplayer, int weight)
        {
			int counter;
			Projectile tempProjectile;

			// Prunes projectiles flagged Destroy from the player's list before the cap checks, so
			// dead ones free their slots. The post-decrement in RemoveAt(counter--) keeps the
			// element that shifts into the removed index from being skipped.
			for (counter = 0; counter < createdbyplayer.ControlledProjectiles.Count; counter++)
			{
				tempProjectile = createdbyplayer.ControlledProjectiles[counter];
				if (tempProjectile.Destroy == true)
					createdbyplayer.ControlledProjectiles.RemoveAt(counter--);
			}

			// The bee limit compares against every projectile the player controls, not only bees.
			// Creation is refused once that count exceeds 20.
			if (type == ProjectileType.bee)
			{
				//change max bees here
				if (createdbyplayer.ControlledProjectiles.Count > 20)
					return false;
			}

			if (type == ProjectileType.pixie)
			{
				// The pixie cap grows with the player's uniqueattributevalue. For example, a value
				// of 2 gives 4 + 2 = 6, so a player already controlling 6 projectiles of any kind
				// gets false.
				int maxPixies = 4 + createdbyplayer.uniqueattributevalue;
				if (createdbyplayer.ControlledProjectiles.Count >= maxPixies)
					return false;
			}
			// Always uses StrikeMethod.projectileany. AddToProjectileList ties the new projectile
			// to its creator, so the pruning and caps above see it on later calls.
			Projectile add = new Projectile(createdbyplayer, this.level, this, position, direction, speed, type, image, bounds, StrikeMethod.projectileany);
			this.projectiles.Add(add);
			createdbyplayer.AddToProjectileList(add);
			return true;
		}

		/// <summary>
		/// Appends a projectile the caller has already built, with no cap check and no registration
		/// with any player.
		/// </summary>
		public bool AddProjectile(Projectile thisprojectile)
		{
			this.projectiles.Add(thisprojectile);
			return true;
		}

		/// <summary>
		/// Sprite-sheet variant. A source rectangle and a sheet index select the frame, and the
		/// caller's strike method is passed through. The projectile is not added to the creator's
		/// controlled list.
		/// </summary>
		public bool AddProjectile(Vector2 position, Vector2 direction, float speed, ProjectileType type, string image, Rectangle bounds, Rectangle source, int spritesheet, StrikeMethod thisstrikemethod, Player createdbyplayer, int weight)
        {
			Projectile add = new Projectile(createdbyplayer, this.level, this, position, direction, speed, type, image, bounds, source, spritesheet, thisstrikemethod, weight);
			this.projectiles.Add(add);
            return true;
        }

        /// <summary>
        /// Builds a projectile with no owning player, using the sprite-sheet constructor and
        /// StrikeMethod.projectileany.
        /// </summary>
        public bool AddProjectile(Vector2 position, Vector2 direction, float speed, ProjectileType type, string image, Rectangle bounds, Rectangle source, int spritesheet, int weight)
        {
            Projectile add = new Projectile(this.level, this, position, direction, speed, type, image, bounds, source, spritesheet, StrikeMethod.projectileany, weight);
            this.projectiles.Add(add);
            return true;
        }

        /// <summary>
        /// Same ownerless construction as the other helpers, but it returns the projectile instance
        /// instead of a flag, so the caller can keep a reference to it.
        /// </summary>
        public Projectile AddMotorcycle(Vector2 position, Vector2 direction, float speed, ProjectileType type, string image, Rectangle bounds)
        {
			Projectile add = new Projectile(this.level, this, position, direction, speed, type, image, bounds, StrikeMethod.projectileany);
			this.projectiles.Add(add);
			return add;
		}

		public void AddLoot(Vector2 position, int loottype, float direction, int persontype)
		{
			// The check is against the scene's own type field, not loottype. No loot is spawned at
			// all in scenes of type 5 or 116.
			if (type == 5 || type == 116)
			{
				return;
			}
			
			// Passes 8 as the default subType, matching the subType the loot pool entries are
			// created with.
			reuseLootFromPool(position, loottype, direction, persontype, 8);
		}

		/// <summary>
		/// Same scene-type gate as the overload above, but the caller chooses the subType.
		/// </summary>
		public void AddLoot(Vector2 position, int loottype, float direction, int persontype, int subType)
		{
			if (type == 5 || type == 116)
			{
				return;
			}

			reuseLootFromPool(position, loottype, direction, persontype, subType);
		}

		/// <summary>
		/// Constructs an object held by a player, by a person, or by neither. The slots that
		/// AddDoorToNewLevel uses for level number, entry point and locked state get 27, 0 and
		/// false here.
		/// </summary>
		public void AddObject(Vector2 position, int type, Player heldbyplayer, Person heldbyperson)
        {
            Object add = new Object(this.level, this, position, type, heldbyplayer, heldbyperson, 27, 0, false);
            this.objects.Add(add);
        }

        /// <summary>
        /// Convenience overload for a free-standing object with no holder.
        /// </summary>
        public void AddObject(Vector2 position, int type)
        {
            AddObject(position, type, null, null);
        }

		/// <summary>
		/// Like AddObject with no holder, except the caller supplies the target level number, the
		/// entry point and whether the door starts locked.
		/// </summary>
		public void AddDoorToNewLevel(Vector2 position, int type, int newlevelnumber, int pointstolevelentrypoint = 0, bool startsLocked = false)
		{
			Object add = new Object(this.level, this, position, type, null, null, newlevelnumber, pointstolevelentrypoint, startsLocked);
			this.objects.Add(add);
		}

		/// <summary>
		/// Identical to AddDoorToNewLevel with entry point 0 and unlocked. Only the method name
		/// differs.
		/// </summary>
		public void AddOutline(Vector2 position, int type, int newlevelnumber)
		{
			Object add = new Object(this.level, this, position, type, null, null, newlevelnumber, 0, false);
			this.objects.Add(add);
		}

		/// <summary>
		/// The playsound flag is forwarded to the Trap constructor. The overload below uses the
		/// constructor that takes no flag.
		/// </summary>
		public void AddTrap(Vector2 position, TrapType type, bool playsound)
        {
            Trap add = new Trap(this.level, this, position, type, playsound);
            this.traps.Add(add);
        }

		public void AddTrap(Vector2 position, TrapType type)
		{
			Trap add = new Trap(this.level, this, position, type);
			this.traps.Add(add);
		}

		/// <summary>
		/// Tiles rain drops across the sheet in columns 32 apart, starting at x = -16 and
		/// continuing while x is below rainsheetwidth + 32. Foreground drops fill each column from
		/// y = -16. Background drops start 36 below the top boundary.
		/// </summary>
		public void AddRain(int rainsheetwidth)
		{
			float relativezoom = this.level.FreeZoom;
			
			float drops = -16f;

			float dropsy = -16f;
			float dropsy2 = this.Boundaries[0].y + 36;
			ForegroundObject add;
			BackgroundObject add2;
			while (drops < rainsheetwidth + 32)
			{
				// The row limit is the viewport height in world units plus a 32 margin. For
				// example, a height of 720 at FreeZoom 2 gives a limit of 392, so rows sit at -16,
				// 16, … 368, which is 13 rows.
				while (dropsy < (this.viewport.Height / this.level.FreeZoom) + 32)
				{
					add = new ForegroundObject(this.level, this, new Vector2(drops, dropsy), 1);
					foregroundobjects.Add(add);
					// Each row gets a second drop shifted 16 right and 16 down, lifted by a random
					// amount (GetRandom() / 5), so the pattern is staggered rather than a strict
					// grid.
					add = new ForegroundObject(this.level, this, new Vector2(drops + 16f, dropsy + 16f - GetRandom() / 5), 1);
					foregroundobjects.Add(add);
					dropsy += 32;
					drops++;
				}
				while (dropsy2 < (this.viewport.Height / this.level.FreeZoom) + 32)
				{
					add2 = new BackgroundObject(this.level, this, new Vector2(drops, dropsy2), 1);
					backgroundobjects.Add(add2);
					add2 = new BackgroundObject(this.level, this, new Vector2(drops + 16f, dropsy2 + 16f - GetRandom() / 5), 1);
					dropsy2 += 32;
				}
				// Both y cursors are reset before moving to the next column, so every column
				// starts at the same heights.
				dropsy2 = this.Boundaries[0].y + 36;
				dropsy = -16f;
				drops += 32;
			}
			
			// Stores the horizontal end of the generated rain, taken from the final column cursor
			// minus half a column.
			this.rainright = drops - 16;
		}

		/// <summary>
		/// Damage numbers are yellow with no prefix. Health gains below use a "+" prefix in lime,
		/// and drains use red.
		/// </summary>
		public void AddDamagePoints(Vector2 position, int points)
		{
			this.reuseDamagePointsFromPool(position, points, "", Color.Yellow);
		}

		public void AddHealthPoints(Vector2 position, int points)
		{
			this.reuseDamagePointsFromPool(position, points, "+", Color.Lime);
		}

		public void AddHealthDrainPoints(Vector2 position, int points)
        {
			this.reuseDamagePointsFromPool(position, points, "", Color.Red);
		}

        public void AddMissMessage(Vector2 position)
        {
			// The text-only messages all pass -999999 as the points value. This is the same value
			// the pool entries are created with, and the text is carried in the message argument.
			this.reuseDamagePointsFromPool(position, -999999, "MISS!", Color.Yellow);
		}

		public void AddBlockedMessage(Vector2 position)
        {
			this.reuseDamagePointsFromPool(position, -999999, "BLOCKED!", Color.Yellow);
		}

		public void AddPlayerBlockedMessage(Vector2 position)
		{
			this.reuseDamagePointsFromPool(position, -999999, "BLOCKED!", Color.Red);
		}

		public void AddPlayerDuckedMessage(Vector2 position)
		{
			this.reuseDamagePointsFromPool(position, -999999, "DUCKED!", Color.Red);
		}

		public void AddTooHeavyMessage(Vector2 position)
        {
			this.reuseDamagePointsFromPool(position, -999999, "TOO HEAVY!", Color.Yellow);
		}

		public void AddOverheadMessage(Vector2 position, string texttodisplay, Color textcolor)
		{
			// Under theylivevisionon, only plain white text is recoloured to lime. Any other
			// requested colour is kept.
			if (this.theylivevisionon == true && textcolor == Color.White)
			{
				textcolor = Color.Lime;
			}
			this.reuseDamagePointsFromPool(position, -999999, texttodisplay, textcolor);
		}

		/// <summary>
		/// Fills the floating-text pool with 20 inactive entries. At most 20 messages can be on
		/// screen at once; further requests are dropped by reuseDamagePointsFromPool.
		/// </summary>
		public void AddPoolDamagePoints()
		{
			DamagePoints tempdamagepoints;
			for (int i = 0; i < 20; i++)
			{
				tempdamagepoints = new DamagePoints(this.level, this, new Vector2(0,0), -999999, "", Color.Red);
				tempdamagepoints.IsPooled = true;
				tempdamagepoints.Deactivate();
				this.damagepoints.Add(tempdamagepoints);
			}
		}

		/// <summary>
		/// Linear scan that reactivates the first entry whose IsActive is false. If every entry is
		/// active, or the pool was never filled, nothing is shown.
		/// </summary>
		public void reuseDamagePointsFromPool(Vector2 position, int points, string message, Color textcolor)
		{
			for(int counter = 0; counter < this.damagepoints.Count; counter++)
			{
				if(this.damagepoints[counter].IsActive == false)
				{
					this.damagepoints[counter].Activate(position, points, message, textcolor);
					break;
				}
			}
		}

		/// <summary>
		/// Fills the loot pool with 30 inactive entries. AddLoot can never have more than 30 pieces
		/// alive at once.
		/// </summary>
		public void AddPoolLoot()
		{
			Loot tempnewloot;
			for (int i = 0; i < 30; i++)
			{
				tempnewloot = new Loot(this.level, this, new Vector2(0, 0), 0, 89, 1, 8);
				tempnewloot.IsPooled = true;
				tempnewloot.Deactivate();
				this.loot.Add(tempnewloot);
			}
		}

		public void reuseLootFromPool(Vector2 position, int loottype, float direction, int persontype, int subType)
		{
			for (int counter = 0; counter < this.loot.Count; counter++)
			{
				// Loot slots are chosen by IsAlive rather than IsActive, so a slot becomes free
				// only once that loot is no longer alive. If none are free, the loot is not
				// spawned.
				if (this.loot[counter].IsAlive == false)
				{
					this.loot[counter].Activate(position, loottype, direction, persontype, subType);
					break;
				}
			}
		}

		/// <summary>
		/// Builds every particle pool for the scene. Each particle goes into its type-specific
		/// list, which the reuse method searches, and also into the shared particles list. Each
		/// pool's cursor field is reset to zero after filling.
		/// </summary>
		public void AddPoolParticles()
		{
			Particle temparticle;
			int amounttocreate = 10;
			// The initial 10 is always overwritten. Splash particles number 100 only in the listed
			// scene types; every other scene gets none, so splash requests there do nothing.
			if (this.type == 9 || this.type == 10 || this.type == 16 || this.type == 48 || this.type == 114 || this.type == 77 || this.type == 116)
			{
				amounttocreate = 100;
			}
			else
			{
				amounttocreate = 0;
			}
			
			for (int i = 0; i < amounttocreate; i++)
			{
				temparticle = new Particle(this.level, this, new Vector2(0, 0), new Vector2(0, 0), 1, ParticleType.splash, Color.White * 0.5f, 0.4f, 0.2f);
				temparticle.IsPooled = true;
				temparticle.Deactivate();
				this.particlessplash.Add(temparticle);
				this.particles.Add(temparticle);
			}
			this.currentsplashparticleinpool = 0;

			// Confetti exists only when player 0 has character slot 15 unlocked, or in debug mode.
			// In that case 300 are created; otherwise none are.
			if ((Global.playerglobals[0].CharactersUnlocked[15] == 1 || Global.DebugMode == true))
			{
				amounttocreate = 300;
			}
			else
			{
				amounttocreate = 0;
			}

			for (int i = 0; i < amounttocreate; i++)
			{
				temparticle = new Particle(this.level, this, new Vector2(0, 0), new Vector2(0, 0), 1, ParticleType.confetti, Color.White, 1, 1);
				temparticle.IsPooled = true;
				temparticle.Deactivate();
				this.particlesconfetti.Add(temparticle);
				this.particles.Add(temparticle);
			}
			this.currentconfettiparticleinpool = 0;

			amounttocreate = 10;
			for (int i = 0; i < amounttocreate; i++)
			{
				temparticle = new Particle(this.level, this, new Vector2(0, 0), new Vector2(0, 0), 1, ParticleType.collectburst1, Color.White, 1, 1);
				temparticle.IsPooled = true;
				temparticle.Deactivate();
				this.particlescollectburst1.Add(temparticle);
				this.particles.Add(temparticle);
			}
			this.currentcollectburst1particleinpool = 0;

			//this is used to trigger lady landing effects
			amounttocreate = 10;
			for (int i = 0; i < amounttocreate; i++)
			{
				temparticle = new Particle(this.level, this, new Vector2(0, 0), new Vector2(0, 0), 1, ParticleType.dust1, Color.White, 1, 1);
				temparticle.IsPooled = true;
				temparticle.Deactivate();
				this.particlesdust1.Add(temparticle);
				this.particles.Add(temparticle);
			}
			this.currentdust1particleinpool = 0;

			amounttocreate = 20;
			for (int i = 0; i < amounttocreate; i++)
			{
				temparticle = new Particle(this.level, this, new Vector2(0, 0), new Vector2(0, 0), 1, ParticleType.dust3, Color.White, 1, 1);
				temparticle.IsPooled = true;
				temparticle.Deactivate();
				this.particlesdust3.Add(temparticle);
				this.particles.Add(temparticle);
			}
			this.currentdust3particleinpool = 0;

			amounttocreate = 100;
			// Smoke starts at 100, and each matching rule adds to it. For example, type 29 matches
			// three rules: 100 + 80 + 100 + 100 = 380. Type 26 gives 100 + 200 + 100 = 400.
			// Unlisted scene types keep 100.
			if (this.type == 77 || this.type == 29)
            {
				amounttocreate += 80;
            }
			if (this.type == 29 || this.type == 171)
            {
				amounttocreate += 100;
            }
			if (this.type == 26)
            {
				amounttocreate += 200;
            }
			if (this.type == 82)
			{
				amounttocreate += 100;
			}
			if (this.type == 58 || this.type == 16 || this.type == 2 || this.type == 20 || this.type == 26 || this.type == 167 || this.type == 168 || this.type == 51 || this.type == 33 || this.type == 29 || this.type == 39 || this.type == 38)
            {
				amounttocreate += 100;
            }
			for (int i = 0; i < amounttocreate; i++)
			{
				temparticle = new Particle(this.level, this, new Vector2(0, 0), new Vector2(0, 0), 1, ParticleType.smoke, Color.White, 1, 1);
				temparticle.IsPooled = true;
				temparticle.Deactivate();
				this.particlessmoke.Add(temparticle);
				this.particles.Add(temparticle);
			}
			this.currentsmokeparticleinpool = 0;
		}

		/// <summary>
		/// Activates the first inactive particle in the pool for ptype. Returning as soon as one is
		/// found means one particle per call; when the pool is exhausted or empty, the call falls
		/// through and nothing spawns.
		/// </summary>
		public void reuseParticleFromPool(ParticleType ptype, Vector2 position, Vector2 direction, float speed, Color color, float lifespan, float fadeout)
		{
			switch (ptype)
			{
				case ParticleType.splash:
					for (int counter = 0; counter < this.particlessplash.Count; counter++)
					{
						if (this.particlessplash[counter].IsActive == false)
						{
							this.particlessplash[counter].Activate(position, direction, speed, color, lifespan, fadeout);
							return;
						}
					}
					break;
				case ParticleType.confetti:
					for (int counter = 0; counter < this.particlesconfetti.Count; counter++)
					{
						if (this.particlesconfetti[counter].IsActive == false)
						{
							this.particlesconfetti[counter].Activate(position, direction, speed, color, lifespan, fadeout);
							return;
						}
					}
					break;
				case ParticleType.collectburst1:
					for (int counter = 0; counter < this.particlescollectburst1.Count; counter++)
					{
						if (this.particlescollectburst1[counter].IsActive == false)
						{
							this.particlescollectburst1[counter].Activate(position, direction, speed, color, lifespan, fadeout);
							return;
						}
					}
					break;
				case ParticleType.dust1:
					for (int counter = 0; counter < this.particlesdust1.Count; counter++)
					{
						if (this.particlesdust1[counter].IsActive == false)
						{
							this.particlesdust1[counter].Activate(position, direction, speed, color, lifespan, fadeout);
							return;
						}
					}
					break;
				case ParticleType.dust3:
					for (int counter = 0; counter < this.particlesdust3.Count; counter++)
					{
						if (this.particlesdust3[counter].IsActive == false)
						{
							this.particlesdust3[counter].Activate(position, direction, speed, color, lifespan, fadeout);
							return;
						}
					}
					break;
				case ParticleType.smoke:

					for (int counter = 0; counter < this.particlessmoke.Count; counter++)
					{
						if (this.particlessmoke[counter].IsActive == false)
						{
							this.particlessmoke[counter].Activate(position, direction, speed, color, lifespan, fadeout);
							return;
						}
					}
					break;
				// These types have no pool, so requesting them here has no effect.
				case ParticleType.hitburst1:
				case ParticleType.hitburstsmall:
				case ParticleType.dust2:
				default:
					break;
			}
		}

		/// <summary>
		/// Fills the pools for short-lived effect objects. Every entry is deactivated and added
		/// both to its own list and to the shared objects list.
		/// </summary>
		public void AddPoolObjects()
		{
			Object tempnewobject;

			int amounttocreate = 10;
			// Each pass creates one of each of six kinds, so each of those pools holds 10 entries.
			for (int i = 0; i < amounttocreate; i++)
			{

				tempnewobject = new Object(this.level, this, new Vector2(0, 0), (int)ObjectType.kickoutlineredflip, null, null, 0, 0, false);
				tempnewobject.IsPooled = true;
				tempnewobject.Deactivate();
				this.objectsenemykickoutlineredflip.Add(tempnewobject);
				this.objects.Add(tempnewobject);

				tempnewobject = new Object(this.level, this,new Vector2(0, 0), (int)ObjectType.kickoutlinered, null, null, 0, 0, false);
				tempnewobject.IsPooled = true;
				tempnewobject.Deactivate();
				this.objectsenemykickoutlinered.Add(tempnewobject);
				this.objects.Add(tempnewobject);

				tempnewobject = new Object(this.level, this,new Vector2(0, 0), (int)ObjectType.startrailyellow, null, null, 0, 0, false);
				tempnewobject.IsPooled = true;
				tempnewobject.Deactivate();
				this.objectsenemystartrailyellow.Add(tempnewobject);
				this.objects.Add(tempnewobject);

				tempnewobject = new Object(this.level, this,new Vector2(0, 0), (int)ObjectType.startrailyellowflip, null, null, 0, 0, false);
				tempnewobject.IsPooled = true;
				tempnewobject.Deactivate();
				this.objectsenemystartrailyellowflip.Add(tempnewobject);
				this.objects.Add(tempnewobject);

				tempnewobject = new Object(this.level, this,new Vector2(0, 0), (int)ObjectType.lovedots, null, null, 0, 0, false);
				tempnewobject.IsPooled = true;
				tempnewobject.Deactivate();
				this.objectsenemylovedots.Add(tempnewobject);
				this.objects.Add(tempnewobject);

				tempnewobject = new Object(this.level, this,new Vector2(0, 0), (int)ObjectType.bloodsplatter, null, null, 0, 0, false);
				tempnewobject.IsPooled = true;
				tempnewobject.Deactivate();
				this.objectsbloodsplatter.Add(tempnewobject);
				this.objects.Add(tempnewobject);
			}

			//only gs4 uses these now
			if (this.type == 9)
			{
				amounttocreate = 4;
			}
			else
			{
				amounttocreate = 0;
			}
			
			// Cat outline pools hold 4 entries each in scene type 9 and are empty in every other
			// scene.
			for (int i = 0; i < amounttocreate; i++)
			{
				tempnewobject = new Object(this.level, this, new Vector2(0, 0), (int)ObjectType.catoutline, null, null, 0, 0, false);
				tempnewobject.IsPooled = true;
				tempnewobject.Deactivate();
				this.objectsenemycatoutline.Add(tempnewobject);
				this.objects.Add(tempnewobject);

				tempnewobject = new Object(this.level, this,new Vector2(0, 0), (int)ObjectType.catoutlineflip, null, null, 0, 0, false);
				tempnewobject.IsPooled = true;
				tempnewobject.Deactivate();
				this.objectsenemycatoutlineflip.Add(tempnewobject);
				this.objects.Add(tempnewobject);
			}

			amounttocreate = 4;
			for (int i = 0; i < amounttocreate; i++)
			{
				tempnewobject = new Object(this.level, this, new Vector2(0, 0), (int)ObjectType.bloodsprayleft1, null, null, 0, 0, false);
				tempnewobject.IsPooled = true;
				// Blood spray entries get a depthoffset of 80, set before deactivation. Because
				// reuse only calls ActivateWithPosition, the offset carries over every time an
				// entry is reused.
				tempnewobject.depthoffset = 80;
				tempnewobject.Deactivate();
				this.objectsbloodleft.Add(tempnewobject);
				this.objects.Add(tempnewobject);

				tempnewobject = new Object(this.level, this,new Vector2(0, 0), (int)ObjectType.bloodsprayright1, null, null, 0, 0, false);
				tempnewobject.IsPooled = true;
				tempnewobject.depthoffset =80;
				tempnewobject.Deactivate();
				this.objectsbloodright.Add(tempnewobject);
				this.objects.Add(tempnewobject);
			}

			amounttocreate = 10;
			for (int i = 0; i < amounttocreate; i++)
			{
				tempnewobject = new Object(this.level, this, new Vector2(0, 0), (int)ObjectType.explosion, null, null, 0, 0, false);
				tempnewobject.IsPooled = true;
				tempnewobject.Deactivate();
				this.objectsexplosion.Add(tempnewobject);
				this.objects.Add(tempnewobject);
			}

			if (this.type == 148 || this.type == 149)
			{
				amounttocreate = 200;
			}
			else
			{
				amounttocreate = 0;
			}
			
			// Laser and smoke trails get 200 entries each, only in scene types 148 and 149.
			// Elsewhere those pools are empty.
			for (int i = 0; i < amounttocreate; i++)
			{
				tempnewobject = new Object(this.level, this, new Vector2(0, 0), (int)ObjectType.lasertrail, null, null, 0, 0, false);
				tempnewobject.IsPooled = true;
				tempnewobject.Deactivate();
				this.objectsenemylasertrail.Add(tempnewobject);
				this.objects.Add(tempnewobject);

				tempnewobject = new Object(this.level, this, new Vector2(0, 0), (int)ObjectType.smoketrail, null, null, 0, 0, false);
				tempnewobject.IsPooled = true;
				tempnewobject.Deactivate();
				this.objectsenemysmoketrail.Add(tempnewobject);
				this.objects.Add(tempnewobject);
			}

			// All object pool cursors are reset to zero after the pools are rebuilt.
			this.currentenemycatoutlineobjectinpool = 0;
			this.currentenemycatoutlineflipobjectinpool = 0;
			this.currentenemylasertrailobjectinpool = 0;
			this.currentenemysmoketrailobjectinpool = 0;
			this.currentenemykickoutlineredflipobjectinpool = 0;
			this.currentenemykickoutlineredobjectinpool = 0;
			this.currentenemystartrailyellowobjectinpool = 0;
			this.currentenemystartrailyellowflipobjectinpool = 0;
			this.currentenemylovedotsobjectinpool = 0;
			this.currentbloodobjectleftinpool = 0;
			this.currentbloodobjectrightinpool = 0;
			this.currentexplosionobjectinpool = 0;
		}

		/// <summary>
		/// Reactivates the first inactive object in the pool for otype at the given position. Only
		/// lovedots uses optionalperson. Only explosion, bloodsplatter, lasertrail and smoketrail
		/// apply the flip flag. A full or empty pool means the effect is not shown.
		/// </summary>
		public void reuseObjectFromPool(ObjectType otype, Vector2 position, bool flip = false, Person optionalperson = null)
		{
			switch (otype)
			{
				case ObjectType.lovedots:
					for (int counter = 0; counter < this.objectsenemylovedots.Count; counter++)
					{
						if (this.objectsenemylovedots[counter].IsActive == false)
						{
							// Lovedots are the only pooled objects activated together with a
							// person, which may be null when the caller passes none.
							this.objectsenemylovedots[counter].ActivateWithPositionAndPerson(position, optionalperson);
							return;
						}
					}
					break;
				case ObjectType.kickoutlineredflip:
					for (int counter = 0; counter < this.objectsenemykickoutlineredflip.Count; counter++)
					{
						if (this.objectsenemykickoutlineredflip[counter].IsActive == false)
						{
							this.objectsenemykickoutlineredflip[counter].ActivateWithPosition(position);
							return;
						}
					}
					break;
				case ObjectType.kickoutlinered:
					for (int counter = 0; counter < this.objectsenemykickoutlinered.Count; counter++)
					{
						if (this.objectsenemykickoutlinered[counter].IsActive == false)
						{
							this.objectsenemykickoutlinered[counter].ActivateWithPosition(position);
							return;
						}
					}
					break;
				case ObjectType.startrailyellow:
					for (int counter = 0; counter < this.objectsenemystartrailyellow.Count; counter++)
					{
						if (this.objectsenemystartrailyellow[counter].IsActive == false)
						{
							this.objectsenemystartrailyellow[counter].ActivateWithPosition(position);
							return;
						}
					}
					break;
				case ObjectType.startrailyellowflip:
					for (int counter = 0; counter < this.objectsenemystartrailyellowflip.Count; counter++)
					{
						if (this.objectsenemystartrailyellowflip[counter].IsActive == false)
						{
							this.objectsenemystartrailyellowflip[counter].ActivateWithPosition(position);
							return;
						}
					}
					break;
				case ObjectType.bloodsprayleft1:
					for (int counter = 0; counter < this.objectsbloodleft.Count; counter++)
					{
						if (this.objectsbloodleft[counter].IsActive == false)
						{
							this.objectsbloodleft[counter].ActivateWithPosition(position);
							return;
						}
					}
					break;
				case ObjectType.bloodsprayright1:
					for (int counter = 0; counter < this.objectsbloodright.Count; counter++)
					{
						if (this.objectsbloodright[counter].IsActive == false)
						{
							this.objectsbloodright[counter].ActivateWithPosition(position);
							return;
						}
					}
					break;
				case ObjectType.explosion:
					for (int counter = 0; counter < this.objectsexplosion.Count; counter++)
					{
						if (this.objectsexplosion[counter].IsActive == false)
						{
							this.objectsexplosion[counter].ActivateWithPosition(position);
							// The flip is written after activation on every reuse, in both
							// directions. This clears any mirroring left over from the entry's
							// previous use.
							if (flip == true)
							{
								this.objectsexplosion[counter].flip = SpriteEffects.FlipHorizontally;
							}
							else
							{
								this.objectsexplosion[counter].flip = SpriteEffects.None;
							}
							return;
						}
					}
					break;
				case ObjectType.bloodsplatter:
					for (int counter = 0; counter < this.objectsbloodsplatter.Count; counter++)
					{
						if (this.objectsbloodsplatter[counter].IsActive == false)
						{
							this.objectsbloodsplatter[counter].ActivateWithPosition(position);
							if (flip == true)
							{
								this.objectsbloodsplatter[counter].flip = SpriteEffects.FlipHorizontally;
							}
							else
							{
								this.objectsbloodsplatter[counter].flip = SpriteEffects.None;
							}
							return;
						}
					}
					break;
				case ObjectType.catoutline:
					for (int counter = 0; counter < this.objectsenemycatoutline.Count; counter++)
					{
						if (this.objectsenemycatoutline[counter].IsActive == false)
						{
							this.objectsenemycatoutline[counter].ActivateWithPosition(position);
							return;
						}
					}
					break;
				case ObjectType.catoutlineflip:
					for (int counter = 0; counter < this.objectsenemycatoutlineflip.Count; counter++)
					{
						if (this.objectsenemycatoutlineflip[counter].IsActive == false)
						{
							this.objectsenemycatoutlineflip[counter].ActivateWithPosition(position);
							return;
						}
					}
					break;
				case ObjectType.lasertrail:
					for (int counter = 0; counter < this.objectsenemylasertrail.Count; counter++)
					{
						if (this.objectsenemylasertrail[counter].IsActive == false)
						{
							this.objectsenemylasertrail[counter].ActivateWithPosition(position);
							if (flip == true)
							{
								this.objectsenemylasertrail[counter].flip = SpriteEffects.FlipHorizontally;
							}
							else
							{
								this.objectsenemylasertrail[counter].flip = SpriteEffects.None;
							}
							return;
						}
					}
					break;
				case ObjectType.smoketrail:
					for (int counter = 0; counter < this.objectsenemysmoketrail.Count; counter++)
					{
						if (this.objectsenemysmoketrail[counter].IsActive == false)
						{
							this.objectsenemysmoketrail[counter].ActivateWithPosition(position);
							if (flip == true)
							{
								this.objectsenemysmoketrail[counter].flip = SpriteEffects.FlipHorizontally;
							}
							else
							{
								this.objectsenemysmoketrail[counter].flip = SpriteEffects.None;
							}
							return;
						}
					}
					break;
				// These types, and any type without a case, have no pool, so nothing is activated.
				case ObjectType.bloodspurt:
				case ObjectType.poweraura:
				default:
					break;
			}
		}
    }
}
