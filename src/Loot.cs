/*
 * Models one dropped pickup in a fight scene. The constructor places it, or Activate re-arms it,
 * and when no item is given it picks one from a weighted per-enemy pool. It then rolls and hops
 * sideways for its first 1.5 seconds before anyone can pick it up. Update drives the motion, the
 * auto-scroll drift, wall and pit bounces through TestCollisions and ClearCollisions, the lifespan
 * countdown that hands off to DisappearTimerEvent for blinking, and the pickup check that calls
 * OnCollected. Draw reads the same state, spinning the 14-pixel sprite while rotate is positive
 * and skipping frames while isvisible is off. The item index in type selects the stats row, the
 * sprite cell and any special pickup handling, so all three depend on the LootStats order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;

namespace TaskForce
{
    /// <summary>
    /// An instance keeps its owning Level and FightScene from construction. Activate reuses those
    /// references, so a pooled instance must first be built through the constructor.
    /// </summary>
    class Loot
    {
        /// <summary>
        /// Counts visibility toggles after the lifespan runs out; DisappearTimerEvent ends the drop
        /// on the twelfth.
        /// </summary>
        int disappertimerlaps = 0;

        /// <summary>
        /// Seconds left before the next blink step. It starts as the lifespan and is reset to 0.5
        /// after each DisappearTimerEvent.
        /// </summary>
        float disappeartimer = 8;
        /// <summary>
        /// Toggled by DisappearTimerEvent to make the item blink. Draw skips the sprite while this
        /// is false, but Update still lets a player pick the item up.
        /// </summary>
        bool isvisible = true;
        /// <summary>
        /// Seconds since spawn. The roll-and-hop phase runs while this is below 1.5, and after that
        /// the item becomes collectable.
        /// </summary>
        float time = 0;
        /// <summary>
        /// Horizontal pixels moved per update during the roll; spawn code adds a random extra on
        /// top of 1.25.
        /// </summary>
        float rollspeed = 1.25f;
        /// <summary>
        /// Seconds accumulated toward the next 0.05-second spin step in Draw.
        /// </summary>
        float rotatetime = 0;
        float rotateangle = 0f;
        /// <summary>
        /// Spin frame from 0 to 7, each worth one eighth of a turn.
        /// </summary>
        int rotatestep = 0;
        /// <summary>
        /// Set to -1 or 1 when the spawn direction is non-zero; TestCollisions flips its sign to
        /// bounce the roll.
        /// </summary>
        float direction;
        /// <summary>
        /// Acts as a flag: any positive value makes Draw spin the sprite. It is set to 3 on a
        /// sideways spawn and zeroed when the roll phase ends.
        /// </summary>
        float rotate = 0;
        /// <summary>
        /// Item index used for the LootStats row, the sprite cell, the name lookup and the special
        /// pickup cases in OnCollected.
        /// </summary>
        int type = 0;
        /// <summary>
        /// Resting Y at spawn plus one. It is used only to build the draw depth and is not updated
        /// while the item hops.
        /// </summary>
        float starty = 0;
        /// <summary>
        /// Pixel offsets of this item's 14 by 14 cell on the loot sheet, derived from type.
        /// </summary>
        private int drawleft;
        private int drawtop;
        /// <summary>
        /// Pixels per second subtracted from X while the scene auto-scrolls.
        /// </summary>
        public float autoscrollspeed = 0;
        /// <summary>
        /// Stats rows indexed by item number. PickLootNum's result, or an explicit type, is cast to
        /// int and used directly as an index here and in Global.LootNamesAsStrings. Inserting or
        /// reordering rows therefore shifts every item after that point. Repeated names such as Key
        /// and Ticket are separate rows, each with its own index.
        /// </summary>
        private readonly LootType[] LootStats =
        {
            new LootType("Cherry", 100, 10, 10),
            new LootType("Banana", 100, 10, 10),
            new LootType("Strawberry", 100, 10, 10),
            new LootType("Plantain", 100, 10, 10),
            new LootType("Sporty Spunk Drink", 100, 25, 0),
            new LootType("Red Apple", 100, 10, 10),
            new LootType("Green Apple", 100, 10, 10),
            new LootType("Pear", 100, 10, 10),
            new LootType("Orange", 100, 10, 10),
            new LootType("Strawberry", 100, 10, 10),
            new LootType("Hamburger", 200, 25, 0),
            new LootType("Lemon", 200, 10, 10),
            new LootType("Lime", 200, 10, 10),
            new LootType("Peach", 200, 10, 10),
            new LootType("Grapes", 200, 10, 10),
            new LootType("Plumb", 200, 10, 10),
            new LootType("Pineapple", 200, 10, 10),
            new LootType("Watermelon", 200, 10, 10),
            new LootType("Hotdog", 200, 20, 0),
            new LootType("Carrot", 200, 10, 20),
            new LootType("Diet Spunk Cola", 300, 10, 0),
            new LootType("Credit Card", 300, 0, 0),
            new LootType("Cross", 300, 0, 0),
            new LootType("Pocket Knife", 300, 0, 0),
            new LootType("Screwdriver", 300, 0, 0),
            new LootType("Mint Spunk Cola", 300, 10, 0),
            new LootType("Spunk Cola Classic", 300, 10, 0),
            new LootType("Loot", 300, 0, 0),
            new LootType("Duct Tape", 300, 0, 0),
            new LootType("Cassette", 300, 0, 0),
            new LootType("CD", 400, 0, 0),
            new LootType("DVD", 400, 0, 0),
            new LootType("Syringe", 400, 0, 50),
            new LootType("Prescription", 400, 0, 50),
            new LootType("Blue Prescription", 400, 0, 50),
            new LootType("Key", 400, 0, 0),
            new LootType("Red Key", 400, 0, 0),
            new LootType("Green Key", 400, 0, 0),
            new LootType("Cupcake", 400, 20, 0),
            new LootType("Muffin", 400, 20, 0),
            new LootType("Pliers", 500, 0, 0),
            new LootType("Garlic", 500, 20, 20),
            new LootType("Pepper", 500, 5, 5),
            new LootType("Corn", 500, 10, 20),
            new LootType("Salt", 500, 5, 0),
            new LootType("Coffee", 500, 10, 20),
            new LootType("Red Chili Pepper", 500, 10, 25),
            new LootType("Green Chili Pepper", 500, 10, 30),
            new LootType("Habanero Pepper", 500, 10, 35),
            new LootType("Chipotle Pepper", 500, 10, 40),
            new LootType("Brown Mushroom", 600, 25, 25),
            new LootType("Mushroom", 600, 10, 25),
            new LootType("Chedar Cheese", 600, 10, 0),
            new LootType("Colby Cheese", 600, 10, 0),
            new LootType("Mozzarella Cheese", 600, 10, 0),
            new LootType("Cheesecake", 600, 10, 0),
            new LootType("Icecream Sandwich", 600, 10, 0),
            new LootType("Tomato", 600, 10, 10),
            new LootType("Eggplant", 600, 20, 20),
            new LootType("Aloe", 600, 10, 0),
            new LootType("Flowers", 700, 0, 0),
            new LootType("Red Book", 700, 0, 0),
            new LootType("Green Book", 700, 0, 0),
            new LootType("Blue Book", 700, 0, 0),
            new LootType("Lime Book", 700, 0, 0),
            new LootType("Sunglasses", 700, 0, 0),
            new LootType("Lighter", 700, 0, 0),
            new LootType("Flask", 700, 10, 0),
            new LootType("Electric Toothbrush", 700, 0, 0),
            new LootType("Gin", 700, 10, 0),
            new LootType("Detonator", 800, 0, 0),
            new LootType("Walkie Talkie", 800, 0, 0),
            new LootType("9 Volt Battery", 800, 0, 0),
            new LootType("D Battery", 800, 0, 0),
            new LootType("Flashlight", 800, 0, 0),
            new LootType("Cell Phone", 800, 0, 0),
            new LootType("Reading Glasses", 800, 0, 0),
            new LootType("Magnifying Glass", 800, 0, 0),
            new LootType("Blue Ring", 800, 0, 0),
            new LootType("Red Ring", 800, 0, 0),
            new LootType("Notepad", 900, 0, 0),
            new LootType("Wine", 900, 10, 0),
            new LootType("Calculator", 900, 0, 0),
            new LootType("Oil", 900, 0, 0),
            new LootType("Lollipop", 900, 10, 0),
            new LootType("Scissors", 900, 0, 0),
            new LootType("Hair Brush", 900, 0, 0),
            new LootType("First Aid Kit", 900, 50, 0),
            new LootType("Funnel", 900, 0, 0),
            new LootType("American Flag", 900, 100, 100),
            new LootType("Smart Phone", 1000, 0, 0),
            new LootType("Light Bulb", 1000, 0, 0),
            new LootType("Caulk", 1000, 0, 0),
            new LootType("Olives", 1000, 0, 10),
            new LootType("Brass Knuckles", 1000, 0, 0),
            new LootType("Pizza", 1000, 20, 0),
            new LootType("Watch", 1000, 0, 0),
            new LootType("Baseball Card", 1000, 0, 0),
            new LootType("Night Vision Goggles", 1000, 20, 0),
            new LootType("Alien Book", 1000, 20, 0),
            new LootType("Key", 1000, 0, 0),
            new LootType("Key", 1000, 0, 0),
            new LootType("Key", 1000, 0, 0),
            new LootType("Key", 1000, 0, 0),
            new LootType("Key", 1000, 0, 0),
            new LootType("Key", 1000, 0, 0),
            new LootType("Ticket", 1000, 0, 0),
            new LootType("Ticket", 1000, 0, 0),
            new LootType("Ticket", 1000, 0, 0),
            new LootType("Ticket", 1000, 0, 0),
            new LootType("Chemical Computer", 1000, 10, 10),
            new LootType("Gas Mask", 1000, 10, 10),
            new LootType("Ryo", 0, 0, 0),
            new LootType("Ritual Gong", 0, 0, 0),
            new LootType("Isho", 0, 0, 0),
            new LootType("Katana", 0, 0, 0),
            new LootType("Illusion Beam Shard", 0, 0, 0),
            new LootType("Gas", 0, 0, 0)
        };
        /// <summary>
        /// Score added by OnCollected for ordinary items; copied from the stats row on spawn.
        /// </summary>
        public int PointValue;
        public Color Color;
        /// <summary>
        /// Mirrors the sprite for rightward drops and also sets the spin direction in Draw.
        /// </summary>
        private SpriteEffects flip = SpriteEffects.None;
        public int IsPowerUp { get; private set; }
        private int healthbonus;
        public int HealthBonus { get { return healthbonus; } }
        private int skillbonus;
        public int SkillBonus { get { return skillbonus; } }
        Level level;
        FightScene fightscene;
        private bool isPooled = false;
        private ObjectAnimationPlayer sprite;
        private Vector2 origin;

        public Level Level { get { return level; } }
        public FightScene FightScene { get { return fightscene; } }

        /// <summary>
        /// False once the drop is collected, blinked out, scrolled off or deactivated; Update and
        /// Draw return at once when it is false.
        /// </summary>
        public bool IsAlive { get; private set; }
        /// <summary>
        /// Stays false during the first 1.5 seconds, so a fresh drop rolls away before it can be
        /// grabbed.
        /// </summary>
        public bool IsCollectable { get; private set; }

        /// <summary>
        /// Ground-plane position without the vertical bounce offset; all movement code changes this
        /// field directly.
        /// </summary>
        private Vector2 basePosition;
        /// <summary>
        /// Reading adds bounce to the Y of basePosition, while writing sets basePosition only. A
        /// set followed by a get can therefore differ by the bounce.
        /// </summary>
        public Vector2 Position
        {
            get
            {
                return basePosition + new Vector2(0, bounce);
            }
            set
            {
                basePosition = value;
            }
        }
        /// <summary>
        /// Vertical draw offset added by the Position getter.
        /// </summary>
        private float bounce;

        /// <summary>
        /// Pickup area of radius 5 around the drawn position. It is rebuilt on every read and
        /// tested against player rectangles in Update.
        /// </summary>
        public Circle BoundingCircle
        {
            get
            {
                return new Circle(Position, 5);
            }
        }

        public bool IsPooled { get { return isPooled; } set { isPooled = value; } }
        /// <summary>
        /// Re-arms a pooled instance with the same steps as the constructor. It also resets the
        /// blink counter, visibility, spin step, roll speed and clock that a reused object still
        /// carries. subType is taken as the lifespan in seconds before blinking starts. A negative
        /// loottype asks PickLootNum for a drop suited to persontype; any other value is the
        /// LootStats index. It relies on fightscene being set earlier by the constructor.
        /// </summary>
        public void Activate(Vector2 position, int loottype, float direction, int persontype, int subType)
        {
            disappertimerlaps = 0;
            isvisible = true;
            rotatestep = 0;
            rollspeed = 1.25f;
            time = 0;
            disappeartimer = subType;
            // A negative direction rolls left, and a positive one rolls right with the sprite
            // mirrored; both turn spinning on.
            if (direction < 0)
            {
                this.direction = -1;
                rotate = 3;
            }
            else if (direction > 0)
            {
                this.direction = 1;
                rotate = 3;
                flip = SpriteEffects.FlipHorizontally;
            }
            else
            {
                // With no direction, the clock starts past the 1.5-second roll window, so the
                // first Update makes the item collectable without moving it.
                time = 5;
            }

            basePosition = position + new Vector2(0, 0);
            IsAlive = true;
            IsCollectable = false;

            // Nudges Y by a small random fraction. Because starty is taken from this value, drops
            // spawned on one spot also differ slightly in draw depth.
            float tweakY = (float)(FightScene.GetRandom() / 100000.0f);
            basePosition.Y += tweakY;
            // starty is fixed here and not changed by the hop, so the draw depth stays tied to the
            // spawn point.
            starty = basePosition.Y + 1;

            // For a roll of 0 to 99 this adds up to about a third of a pixel per update. For
            // example, a roll of 60 makes the speed 1.25 + 0.2 = 1.45.
            float addevenmorespeed = (float)(FightScene.GetRandom() / 300.0f);
            rollspeed += addevenmorespeed;

            // Pushes the spawn point out of any boundary before the first roll step, so the drop
            // does not start inside a wall.
            ClearCollisions();

            int randomtype = loottype;
            if (loottype < 0)
            {
                randomtype = FightScene.GetRandom();
                if (randomtype > 99) { randomtype = 1; }
                randomtype = (int)PickLootNum((PersonType)persontype);
            }
            type = randomtype;
            // These four item indices are always drawn unmirrored, whatever the roll direction.
            if (type == 30 || type == 31 || type == 27 || type == 88) { flip = SpriteEffects.None; }
            PointValue = LootStats[randomtype].PointValue;
            Color = Color.White;
            healthbonus = LootStats[randomtype].HealthValue;
            skillbonus = LootStats[randomtype].SpecialMeterValue;
            // Reduces the index to its last decimal digit, because the sheet has ten cells per
            // row. For type 47 this gives 7, so drawleft is 98 and drawtop is (47 - 7) / 10 * 14 =
            // 56.
            while (randomtype > 9) { randomtype = randomtype - 10; }
            drawleft = randomtype * 14;
            drawtop = (type - randomtype) / 10 * 14;
            // Rotation and placement pivot near the middle of the 14-pixel cell.
            origin = new Vector2(6, 6);
        }

        /// <summary>
        /// Only clears IsAlive; all other state is left for Activate to overwrite.
        /// </summary>
        public void Deactivate()
        {
            IsAlive = false;
        }

        /// <summary>
        /// Builds a live drop at position. lifespan is the number of seconds before blinking
        /// starts. A negative typeclass means pick from persontype's pool; otherwise it is the item
        /// index. The steps match Activate, apart from storing level and fightscene and calling
        /// LoadContent.
        /// </summary>
        public Loot(Level level, FightScene fightscene, Vector2 position, float direction, int typeclass, int persontype, float lifespan)
        {
            disappeartimer = lifespan;
            if (direction < 0)
            {
                this.direction = -1;
                rotate = 3;
            }
            else if (direction > 0)
            {
                this.direction = 1;
                rotate = 3;
                flip = SpriteEffects.FlipHorizontally;
            }
            else
            {
                time = 5;
            }
            this.level = level;
            this.fightscene = fightscene;
            basePosition = position + new Vector2(0, 0);
            IsAlive = true;
            IsCollectable = false;

            float tweakY = (float)(fightscene.GetRandom() / 100000.0f);
            basePosition.Y += tweakY;
            starty = basePosition.Y + 1;

            float addevenmorespeed = (float)(fightscene.GetRandom() / 300.0f);
            rollspeed += addevenmorespeed;

            ClearCollisions();

            int randomtype = typeclass;
            if (typeclass < 0)
            {
                randomtype = fightscene.GetRandom();
                if (randomtype > 99) { randomtype = 1; }
                randomtype = (int)PickLootNum((PersonType)persontype);
            }
            type = randomtype;
            if (type == 30 || type == 31 || type == 27 || type == 88) { flip = SpriteEffects.None; }
            PointValue = LootStats[randomtype].PointValue;
            Color = Color.White;
            healthbonus = LootStats[randomtype].HealthValue;
            skillbonus = LootStats[randomtype].SpecialMeterValue;
            while (randomtype > 9) { randomtype = randomtype - 10; }
            drawleft = randomtype * 14;
            drawtop = (type - randomtype) / 10 * 14;
            origin = new Vector2(6, 6);

            LoadContent();
        }

        /// <summary>
        /// Returns a random item suited to the enemy type. The category lists are rebuilt on every
        /// call and concatenated into Pool. An item that sits in several added lists, or is
        /// repeated inside one, gets proportionally more chances. For example, Hamburger gains
        /// weight when both SandwichHotDog and SquareMeals are added.
        /// </summary>
        private LootNames PickLootNum(PersonType type)
        {
            List<LootNames> Fruit = new List<LootNames>()
            {
                LootNames.Cherry,
                LootNames.Banana,
                LootNames.Honeoye_Strawberry,
                LootNames.Plantain,
                LootNames.Watermelon,
                LootNames.Red_Apple,
                LootNames.Green_Apple,
                LootNames.Pear,
                LootNames.Orange,
                LootNames.Earliglow_Strawberry,
                LootNames.Lemon,
                LootNames.Lime,
                LootNames.Peach,
                LootNames.Grapes,
                LootNames.Plum,
                LootNames.Pineapple
            };

            List<LootNames> Vegetables = new List<LootNames>()
            {
                LootNames.Carrot,
                LootNames.Pepper,
                LootNames.Corn,
                LootNames.Red_Chili_Pepper,
                LootNames.Green_Chili_Pepper,
                LootNames.Habanero_Pepper,
                LootNames.Chipolte_Pepper,
                LootNames.Mushroom,
                LootNames.Brown_Mushroom,
                LootNames.Tomato,
                LootNames.Eggplant
            };

            List<LootNames> Drinks = new List<LootNames>()
            {
                LootNames.Sports_Drink,
                LootNames.Blue_Soda,
                LootNames.Red_Soda,
                LootNames.Yellow_Soda
            };

            List<LootNames> SandwichHotDog = new List<LootNames>()
            {
                LootNames.Hamburger,
                LootNames.Hotdog
            };

            List<LootNames> Cheese = new List<LootNames>()
            {
                LootNames.Cheddar_Cheese,
                LootNames.Colby_Cheese,
                LootNames.Mozzarella_Cheese
            };

            List<LootNames> Dessert = new List<LootNames>()
            {
                LootNames.Icecream_Sandwich,
                LootNames.Lollipop,
                LootNames.Cupcake,
                LootNames.Chocolate_Cupcake
            };

            List<LootNames> SquareMeals = new List<LootNames>()
            {
                LootNames.Hamburger,
                LootNames.Hotdog,
                LootNames.Icecream_Sandwich,
                LootNames.Pizza,
                LootNames.Lollipop,
                LootNames.Cupcake,
                LootNames.Chocolate_Cupcake
            };

            List<LootNames> Books = new List<LootNames>()
            {
                LootNames.Red_Book,
                LootNames.Green_Book,
                LootNames.Blue_Book,
                LootNames.Lime_Book,
                LootNames.Notepad
            };

            List<LootNames> LookLikScienceStuff = new List<LootNames>()
            {
                LootNames.Reading_Glasses,
                LootNames.Night_Vision_Goggles,
                LootNames.Magnifying_Glass
            };

            List<LootNames> Keys = new List<LootNames>()
            {
                LootNames.Key
            };

            List<LootNames> HospitalStuff = new List<LootNames>()
            {
                LootNames.Syringe,
                LootNames.Prescription,
                LootNames.Blue_Prescription,
                LootNames.Sunglasses
            };

            List<LootNames> ShotGlasses = new List<LootNames>()
            {
                LootNames.Wine,
                LootNames.Flask
            };

            List<LootNames> Rings = new List<LootNames>()
            {
                LootNames.Wine,
                LootNames.Blue_Ring,
                LootNames.Red_Ring
            };

            List<LootNames> SharpObjects = new List<LootNames>()
            {
                LootNames.Screwdriver,
                LootNames.Duct_Tape,
                LootNames.Walkie_Talkie,
                LootNames.Nine_Volt_Battery,
                LootNames.D_Battery,
                LootNames.Flashlight,
                LootNames.Pliers
            };

            List<LootNames> HealthyFood = new List<LootNames>()
            {
                LootNames.Salt,
                LootNames.Olives
            };

            List<LootNames> CashRegisterStuff = new List<LootNames>()
            {
                LootNames.Cassette,
                LootNames.Smart_Phone,
                LootNames.Cell_Phone,
                LootNames.Calculator,
                LootNames.Watch
            };

            List<LootNames> Hygiene = new List<LootNames>()
            {
                LootNames.Electric_Toothbrush,
                LootNames.Perfume,
                LootNames.Scissors,
                LootNames.Hair_Brush,
                LootNames.First_Aid_Kit,
                LootNames.Aloe
            };

            List<LootNames> MechanicsBayStuff = new List<LootNames>()
            {
                LootNames.Oil,
                LootNames.Light_Bulb,
                LootNames.Caulk,
            };

            List<LootNames> Weapons = new List<LootNames>()
            {
                LootNames.Brass_Knuckles,
                LootNames.Detonator
            };

            List<LootNames> Medicine = new List<LootNames>()
            {
                LootNames.Cross,
                LootNames.Lighter
            };

            List<LootNames> IDs = new List<LootNames>()
            {
                LootNames.Credit_Card
            };

            List<LootNames> ComicsAndStuff = new List<LootNames>()
            {
                LootNames.American_Flag,
                LootNames.Baseball_Card,
                LootNames.Alien_Book
            };

            List<LootNames> KillsVampires = new List<LootNames>()
            {
                LootNames.Garlic
            };

            List<LootNames> SundayMorning = new List<LootNames>()
            {
                LootNames.Cheesecake
            };

            List<LootNames> GiftFlowers = new List<LootNames>()
            {
                LootNames.Flowers
            };

            List<LootNames> NoDozEtc = new List<LootNames>()
            {
                LootNames.Coffee
            };

            List<LootNames> GreenDarkariaKeys = new List<LootNames>()
            {
                LootNames.Blue_Crypt_Key
            };

            List<LootNames> ChemRedInfected = new List<LootNames>()
            {
                LootNames.Chemical_Computer
            };

            List<LootNames> ChemBlueInfected = new List<LootNames>()
            {
                LootNames.Chemical_Mask
            };

            List<LootNames> HugeRobotBossLoot = new List<LootNames>()
            {
                LootNames.Green_Leaker_Key
            };

            // Each of the four entries appears four times, 16 in all, so powerups weigh as much as
            // the whole 16-entry Fruit list. FruitDropper's pool is 16 fruit plus 16 powerups,
            // which makes half of its drops powerups.
            List<LootNames> Powerups = new List<LootNames>()
            {
                LootNames.RageA,
                LootNames.RageE,
                LootNames.RageG,
                LootNames.RageR,
                LootNames.RageA,
                LootNames.RageE,
                LootNames.RageG,
                LootNames.RageR,
                LootNames.RageA,
                LootNames.RageE,
                LootNames.RageG,
                LootNames.RageR,
                LootNames.RageA,
                LootNames.RageE,
                LootNames.RageG,
                LootNames.RageR
            };

            // Used for every enemy when Global.HIZBOLLIAMODE is on, which bypasses the per-type
            // switch.
            List<LootNames> FarmerDropsLoot = new List<LootNames>()
            {
                LootNames.Banana,
                LootNames.Cherry,
                LootNames.Earliglow_Strawberry,
                LootNames.Grapes,
                LootNames.Green_Apple,
                LootNames.Honeoye_Strawberry,
                LootNames.Lemon,
                LootNames.Lime,
                LootNames.Orange,
                LootNames.Peach,
                LootNames.Pear,
                LootNames.Pineapple,
                LootNames.Plantain,
                LootNames.Plum,
                LootNames.Red_Apple,
                LootNames.Tomato,
                LootNames.Watermelon
            };

            List<LootNames> Pool = new List<LootNames>();
            if (Global.HIZBOLLIAMODE)
            {
                Pool.AddRange(FarmerDropsLoot);
            }
            else
            {
                // Each case appends category lists. The order of the AddRange calls only changes
                // positions in Pool, not the odds.
                switch (type)
                {
                    case PersonType.Biker:
                    case PersonType.BikerBoss:
                    case PersonType.BikerWithPoolCue:
                    case PersonType.BikerWithKnife:
                    case PersonType.BikerOnMotorcycle:
                    case PersonType.BikerChick:
                        Pool.AddRange(Fruit);
                        Pool.AddRange(Vegetables);
                        Pool.AddRange(Drinks);
                        Pool.AddRange(ShotGlasses);
                        Pool.AddRange(Weapons);
                        Pool.AddRange(Powerups);
                        break;
                    case PersonType.Anarchist:
                    case PersonType.AnarchistWithCocktail:
                        Pool.AddRange(Fruit);
                        Pool.AddRange(Vegetables);
                        Pool.AddRange(SharpObjects);
                        Pool.AddRange(SquareMeals);
                        Pool.AddRange(ShotGlasses);
                        Pool.AddRange(Drinks);
                        Pool.AddRange(Powerups);
                        break;
                    case PersonType.CultistBrown:
                    case PersonType.CultistGreen:
                    case PersonType.Executioner:
                    case PersonType.BirdBoss:
                    case PersonType.GiantBirdManBoss:
                    case PersonType.SkunkMaster:
                    case PersonType.CultBossGreenCowl:
                    case PersonType.CultBossRedCowl:
                    case PersonType.CultWife:
                    case PersonType.FriendlyCultist:
                    case PersonType.FriendlySignCarryingCultist1:
                        Pool.AddRange(Fruit);
                        Pool.AddRange(Vegetables);
                        Pool.AddRange(HospitalStuff);
                        Pool.AddRange(SandwichHotDog);
                        Pool.AddRange(Cheese);
                        Pool.AddRange(HealthyFood);
                        Pool.AddRange(Powerups);
                        break;
                    // A case with a one-entry list, such as this one, always yields that single
                    // item.
                    case PersonType.CultHighPriest:
                        Pool.AddRange(Keys);
                        break;
                    case PersonType.Jill:
                        Pool.AddRange(GiftFlowers);
                        break;
                    case PersonType.Shadow:
                        Pool.AddRange(KillsVampires);
                        break;
                    case PersonType.Hans:
                        Pool.AddRange(Fruit);
                        Pool.AddRange(Vegetables);
                        break;
                    case PersonType.JesseCox:
                        Pool.AddRange(NoDozEtc);
                        break;
                    case PersonType.Hammer:
                        Pool.AddRange(SundayMorning);
                        break;
                    case PersonType.RedNinja:
                        Pool.AddRange(Fruit);
                        Pool.AddRange(Vegetables);
                        break;
                    case PersonType.Gorp:
                        Pool.AddRange(Fruit);
                        Pool.AddRange(Vegetables);
                        break;
                    case PersonType.HugeGreenGiant:
                        Pool.AddRange(HugeRobotBossLoot);
                        break;
                    case PersonType.Robot3:
                        Pool.AddRange(GreenDarkariaKeys);
                        break;
                    case PersonType.Prisoner:
                    case PersonType.RiotCop:
                    case PersonType.BigPrisoner:
                    case PersonType.RiotCopBoss:
                    case PersonType.FriendlyRiotCop:
                    case PersonType.WhiteHelmetRiotCop:
                        Pool.AddRange(Medicine);
                        Pool.AddRange(IDs);
                        Pool.AddRange(Weapons);
                        Pool.AddRange(Fruit);
                        Pool.AddRange(Vegetables);
                        Pool.AddRange(HospitalStuff);
                        Pool.AddRange(MechanicsBayStuff);
                        Pool.AddRange(Hygiene);
                        Pool.AddRange(Powerups);
                        break;
                    case PersonType.Nudist:
                    case PersonType.NakedCivilian:
                    case PersonType.GiantNudist:
                    case PersonType.BeachCriminal:
                        Pool.AddRange(Hygiene);
                        Pool.AddRange(SquareMeals);
                        Pool.AddRange(Dessert);
                        Pool.AddRange(SandwichHotDog);
                        Pool.AddRange(Fruit);
                        Pool.AddRange(Vegetables);
                        Pool.AddRange(Drinks);
                        Pool.AddRange(Powerups);
                        break;
                    case PersonType.EvilDoctor:
                    case PersonType.Nurse:
                    case PersonType.FriendlyDoctor:
                    case PersonType.FriendlyNurseKungFu:
                        Pool.AddRange(Rings);
                        Pool.AddRange(Books);
                        Pool.AddRange(LookLikScienceStuff);
                        Pool.AddRange(Fruit);
                        Pool.AddRange(Vegetables);
                        Pool.AddRange(HospitalStuff);
                        Pool.AddRange(Powerups);
                        break;
                    case PersonType.DerbyGirlBlack1:
                    case PersonType.RedNinja2:
                        Pool.AddRange(IDs);
                        Pool.AddRange(Hygiene);
                        Pool.AddRange(Rings);
                        Pool.AddRange(Dessert);
                        Pool.AddRange(Fruit);
                        Pool.AddRange(Vegetables);
                        Pool.AddRange(Powerups);
                        break;
                    case PersonType.WarehouseWorker:
                    case PersonType.WarehouseWorkerSuperFat:
                    case PersonType.WarehouseWorkerSuperFatBusiness:
                        Pool.AddRange(SharpObjects);
                        Pool.AddRange(Dessert);
                        Pool.AddRange(SandwichHotDog);
                        Pool.AddRange(Fruit);
                        Pool.AddRange(Vegetables);
                        Pool.AddRange(Drinks);
                        Pool.AddRange(MechanicsBayStuff);
                        Pool.AddRange(ShotGlasses);
                        Pool.AddRange(SquareMeals);
                        Pool.AddRange(Powerups);
                        break;
                    case PersonType.Military:
                    case PersonType.FlameThrower:
                        Pool.AddRange(Weapons);
                        Pool.AddRange(LookLikScienceStuff);
                        Pool.AddRange(CashRegisterStuff);
                        Pool.AddRange(Fruit);
                        Pool.AddRange(ComicsAndStuff);
                        Pool.AddRange(Vegetables);
                        Pool.AddRange(HospitalStuff);
                        Pool.AddRange(Powerups);
                        break;
                    case PersonType.MasterChef1:
                    case PersonType.MasterChef2:
                    case PersonType.MasterChef3:
                        Pool.AddRange(SquareMeals);
                        Pool.AddRange(Dessert);
                        Pool.AddRange(SandwichHotDog);
                        Pool.AddRange(Fruit);
                        Pool.AddRange(Vegetables);
                        Pool.AddRange(Drinks);
                        Pool.AddRange(Cheese);
                        Pool.AddRange(Rings);
                        Pool.AddRange(HealthyFood);
                        Pool.AddRange(Powerups);
                        break;
                    case PersonType.Robot1:
                    case PersonType.Robot2:
                    case PersonType.BigRobot:
                    case PersonType.HugeRobotBoss:
                        Pool.AddRange(Fruit);
                        Pool.AddRange(LookLikScienceStuff);
                        Pool.AddRange(MechanicsBayStuff);
                        Pool.AddRange(CashRegisterStuff);
                        Pool.AddRange(Books);
                        Pool.AddRange(Powerups);
                        break;
                    case PersonType.RadiationSuitLightBlue:
                    case PersonType.RadiationSuitYellow:
                    case PersonType.RadiationMaskBoss:
                        Pool.AddRange(CashRegisterStuff);
                        Pool.AddRange(Fruit);
                        Pool.AddRange(LookLikScienceStuff);
                        Pool.AddRange(SharpObjects);
                        Pool.AddRange(Vegetables);
                        Pool.AddRange(MechanicsBayStuff);
                        Pool.AddRange(Books);
                        Pool.AddRange(HospitalStuff);
                        Pool.AddRange(Powerups);
                        break;
                    case PersonType.ManInSuitWithGun:
                    case PersonType.SuitBoss1:
                    case PersonType.SuicideBomber:
                    case PersonType.KidnapperInSuit:
                    case PersonType.MaskedManInSuit:
                        Pool.AddRange(Fruit);
                        Pool.AddRange(Vegetables);
                        Pool.AddRange(ShotGlasses);
                        Pool.AddRange(HospitalStuff);
                        Pool.AddRange(Powerups);
                        break;
                    case PersonType.FatNazi:
                    case PersonType.AverageSkinhead:
                        Pool.AddRange(Dessert);
                        Pool.AddRange(SandwichHotDog);
                        Pool.AddRange(Fruit);
                        Pool.AddRange(Vegetables);
                        Pool.AddRange(SquareMeals);
                        Pool.AddRange(Powerups);
                        break;
                    case PersonType.Luchador:
                    case PersonType.SumoWrestler:
                    case PersonType.StrongLuchador:
                    case PersonType.LuchadorSuit:
                        Pool.AddRange(Dessert);
                        Pool.AddRange(IDs);
                        Pool.AddRange(SandwichHotDog);
                        Pool.AddRange(Fruit);
                        Pool.AddRange(Weapons);
                        Pool.AddRange(Medicine);
                        Pool.AddRange(Vegetables);
                        Pool.AddRange(Powerups);
                        break;
                    case PersonType.Thug:
                    case PersonType.ThugRockThrower:
                    case PersonType.ThugWithWeapon:
                    case PersonType.ThugWithHighKickDefense:
                    case PersonType.ThugTougher:
                        Pool.AddRange(Medicine);
                        Pool.AddRange(SharpObjects);
                        Pool.AddRange(Dessert);
                        Pool.AddRange(Fruit);
                        Pool.AddRange(Vegetables);
                        Pool.AddRange(Drinks);
                        Pool.AddRange(HealthyFood);
                        Pool.AddRange(Powerups);
                        break;
                    case PersonType.FruitDropper:
                        Pool.AddRange(Fruit);
                        Pool.AddRange(Powerups);
                        break;
                    case PersonType.CustomDropper1:
                        Pool.AddRange(ChemRedInfected);
                        break;
                    case PersonType.CustomDropper2:
                        Pool.AddRange(ChemBlueInfected);
                        break;
                        
                    // Any enemy type not named above gets this general food mix plus powerups.
                    default:
                        Pool.AddRange(Dessert);
                        Pool.AddRange(Cheese);
                        Pool.AddRange(SandwichHotDog);
                        Pool.AddRange(Drinks);
                        Pool.AddRange(Fruit);
                        Pool.AddRange(Vegetables);
                        Pool.AddRange(SquareMeals);
                        Pool.AddRange(HealthyFood);
                        Pool.AddRange(Powerups);
                        break;
                }
            }

            // Maps the roll onto the pool in equal slices of 99 / howmany. With 27 entries (Fruit
            // plus Vegetables) the slice is about 3.67: a roll of 40 gives index 10, and a roll of
            // 99 gives exactly 27, which the check below pulls back to 26. A one-entry pool
            // returns index 0 for every roll from 0 to 99.
            int howmany = Pool.Count();
            int whichOne = fightscene.GetRandom();
            int whichInt = (int)(whichOne / (99.0 / howmany));
            // Only a top roll of 99 lands exactly on howmany; stepping back one keeps the index
            // inside the list.
            if (whichInt == howmany)
            {
                whichInt--;
            }
            return Pool[whichInt];
        }

        public void LoadContent()
        {
        }
        /// <summary>
        /// Adds to the current auto-scroll drift, whereas SetAutoScroll replaces it.
        /// </summary>
        public void SpeedUp(float howmuch)
        {
            autoscrollspeed += howmuch;
        }
        public void SetAutoScroll(float whatspeed)
        {
            autoscrollspeed = whatspeed;
        }
        /// <summary>
        /// Advances the drop by one frame. Roll movement is applied per call and is not scaled by
        /// elapsed time, while auto-scroll, the clock and the blink countdown use elapsed seconds.
        /// After the roll phase, it tests pickup against living players and gives the item to the
        /// first one whose rectangle meets the bounding circle.
        /// </summary>
        public void Update(GameTime gameTime)
        {
            if (IsAlive == false) { return; }

            float delta;
            delta = (float)gameTime.ElapsedGameTime.TotalSeconds;
            // While the scene auto-scrolls, the drop drifts left with the world. Once X is below
            // -100 it dies, though the rest of this update still runs.
            if (fightscene.IsAutoScroll == true)
            {
                basePosition.X -= autoscrollspeed * delta;
                if (basePosition.X < -100)
                {
                    IsAlive = false;
                }
            }


            time += (float)gameTime.ElapsedGameTime.TotalSeconds;
            if (time < 1.5)
            {
                // Hop profile per update: up 2 pixels until 0.4 s, down 2 until 0.8 s, up 1 until
                // 1.0 s, down 1 until 1.2 s, then flat rolling until 1.5 s. At 60 updates a
                // second, that is about 48 pixels up and back, then a 12-pixel second hop.
                basePosition.X += rollspeed * direction;
                if (time < 0.4) { basePosition.Y -= 2; }
                else if (time < 0.8) { basePosition.Y += 2; }
                else if (time < 1.0) { basePosition.Y -= 1; }
                else if (time < 1.2) { basePosition.Y += 1; }

                // Wall, pit and screen-edge bounces are checked only while the drop is rolling.
                TestCollisions();
            }
            else
            {
                // Stopping the spin and allowing pickup happen together once the roll ends.
                rotate = 0;
                IsCollectable = true;
            }
            // The countdown runs from spawn, so a lifespan shorter than 1.5 seconds starts
            // blinking while the item is still rolling.
            disappeartimer -= (float)gameTime.ElapsedGameTime.TotalSeconds;
            if (disappeartimer < 0)
            {
                DisappearTimerEvent();
            }

            if (IsCollectable)
            {
                foreach (Player p in fightscene.Players)
                {
                    if (p.IsAlive)
                    {
                        if (BoundingCircle.Intersects(p.CollisionRectangle))
                        {
                            // Only players whose PositionZ is above -5 can take the item.
                            if (p.PositionZ > -5.0f)
                            {
                                // IsAlive is cleared before OnCollected and the loop then breaks,
                                // so one drop goes to at most one player even when several overlap
                                // it.
                                IsAlive = false;
                                OnCollected(p);
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs on each roll-phase update with a 6 by 4 rectangle around Position. A boundary hit
        /// pushes the drop clear and reverses it, and a pit hit reverses it. Both return at once,
        /// so at most one of those two reversals happens per call. Past the progress line, or
        /// within 10 pixels of a locked camera edge while heading outward, the drop also reverses.
        /// </summary>
        private void TestCollisions()
        {
            foreach (Boundary b in fightscene.Boundaries)
            {
                if (b.FlyingIntersects(new Rectangle((int)Position.X - 3, (int)Position.Y - 2, 6, 4)))
                {
                    ClearCollisions();
                    direction = direction * -1;
                    return;
                }
            }
            foreach (Pit p in fightscene.Pits)
            {
                if (p.CollisionRectangle.Intersects(new Rectangle((int)Position.X - 3, (int)Position.Y - 2, 6, 4)))
                {
                    direction = direction * -1;
                    return;
                }
            }
            // A drop beyond PlayerProgressLine has its direction reversed.
            if (this.Position.X > fightscene.PlayerProgressLine)
            {
                direction *= -1;
            }
            // The edge checks also test the heading, so a drop already moving inward is not
            // flipped back.
            if (fightscene.CameraLocked == true)
            {
                if (Position.X < fightscene.VisibleScreen.X + 10 && direction < 0)
                {
                    direction *= -1;
                }
                if (Position.X > fightscene.VisibleScreen.X + fightscene.VisibleScreen.Width - 10 && direction > 0)
                {
                    direction *= -1;
                }
            }
        }
        /// <summary>
        /// Each pass shifts basePosition one pixel per intersecting boundary, toward the horizontal
        /// centre of the visible screen. It repeats while anything still overlaps and stops after
        /// 20 passes. A drop deep inside a wall therefore moves at most 20 pixels per boundary and
        /// stays wherever the last pass left it.
        /// </summary>
        private void ClearCollisions()
        {
            bool hit = true;
            int abortmax = 0;
            while (hit == true && abortmax < 20)
            {
                hit = false;
                abortmax++;
                foreach (Boundary b in fightscene.Boundaries)
                {
                    if (b.FlyingIntersects(new Rectangle((int)Position.X - 3, (int)Position.Y - 2, 6, 4)))
                    {
                        // This compares against the centre of the visible area, which decides which
                        // way the loot is pushed.
                        if (basePosition.X > fightscene.VisibleScreen.X + fightscene.VisibleScreen.Width / 2f)
                        {
                            basePosition.X -= 1;
                        }
                        else
                        {
                            basePosition.X += 1;
                        }
                        hit = true;
                    }
                }
            }

        }
        /// <summary>
        /// Called each time the countdown drops below zero. It resets the countdown to half a
        /// second, toggles visibility and counts laps. The twelfth call kills the drop, so it
        /// blinks for 5.5 seconds after the lifespan ends (11 further half-second waits).
        /// </summary>
        public void DisappearTimerEvent()
        {
            disappeartimer = 0.5f;
            if (isvisible == true) { isvisible = false; }
            else { isvisible = true;  }
            disappertimerlaps++;
            if (disappertimerlaps == 12)
            {
                IsAlive = false;
            }
        }
        /// <summary>
        /// Applies a pickup. LootStats indices 35 to 37 and 100 to 109, the key and ticket rows,
        /// are announced and given to every living player, plus player index 0 even when dead, with
        /// no score or bonuses. Indices 41, 60, 55, 45 and 23 are announced and go only to the
        /// collector. Every other item adds PointValue to the level score and gives the collector
        /// the item plus its health and skill bonuses, with no announcement.
        /// </summary>
        public void OnCollected(Player collectedBy)
        {
            // Counts living players so the announcement can drop the player tag when only one
            // remains.
            int livingSurvivors = 0;
            foreach (Player p in fightscene.Players)
            {
                if (p.IsAlive == true)
                {
                    livingSurvivors++;
                }
            }
            // logicalGamerIndex values 1 to 3 map to the tags P2 to P4; index 0 and any other
            // value keep P1.
            string founder = "P1 ";
            if (collectedBy.logicalGamerIndex == 1) { founder = "P2 "; }
            else if (collectedBy.logicalGamerIndex == 2) { founder = "P3 "; }
            else if (collectedBy.logicalGamerIndex == 3) { founder = "P4 "; }
            if (livingSurvivors == 1)
            {
                founder = "";
            }

            if (type == 35 || type == 36 || type == 37 || type == 100 || type == 102 || type == 103 || type == 101
                || type == 104 || type == 105 || type == 108 || type == 106 || type == 109 || type == 107)
            {
                // The banner is centred horizontally on the title-safe area and placed 375 pixels
                // below its forced top. The item's display name comes from
                // Global.LootNamesAsStrings at the same index.
                Vector2 position3 = new Vector2(Global.ForcedTitleSafeAreaX + fightscene.TitleSafeArea.Width / 2, Global.ForcedTitleSafeAreaY + 375);
                level.GamePlayScreen.AddDynamicTextObject(0, position3, founder + "YOU FOUND", Global.LootNamesAsStrings[type], Global.ScreenManager.levelup, 0.50f * Global.SoundEffectsVolume,0.25f, 0f);
                foreach (Player p in fightscene.Players)
                {
                    if (p.IsAlive == true || p.logicalGamerIndex == 0)
                    {
                        p.CollectLoot(type);
                    }
                }
                return;
            }
            else if (type == 41 || type == 60 || type == 55 || type == 45 || type == 23)
            {
                Vector2 position3 = new Vector2(Global.ForcedTitleSafeAreaX + fightscene.TitleSafeArea.Width / 2, Global.ForcedTitleSafeAreaY + 375);
                level.GamePlayScreen.AddDynamicTextObject(0, position3, founder + "YOU FOUND", Global.LootNamesAsStrings[type], Global.ScreenManager.levelup, 0.50f * Global.SoundEffectsVolume, 0.25f, 0f);
                collectedBy.CollectLoot(type);
                return;
            }
            // Only ordinary items reach this point, since both special groups return earlier.
            level.Score += PointValue;
            collectedBy.CollectLoot(type);
            collectedBy.AddHealth(healthbonus);
            collectedBy.AddSkill(skillbonus);
        }

        /// <summary>
        /// Draws nothing when the drop is dead or in the off half of a blink. While rotate is
        /// positive, the spin advances in 0.05-second steps of 0.785375 radians, an eighth of a
        /// turn. Frames run forward when unflipped and backward when flipped, wrapping between 0
        /// and 7. The spin clock pauses while either pause menu is showing. Step 2, for example,
        /// gives 6.283 - 1.57075 = 4.71225 radians.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            if (IsAlive == false) { return; }
            if (isvisible == true)
            {
                if (rotate > 0)
                {
                    if (Global.ScreenManager.PauseMenuShowing == false && Global.ScreenManager.DojoPauseShowing == false)
                    {
                        rotatetime += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    }
                    // Loops so that a long frame advances several spin steps instead of falling
                    // behind.
                    while (rotatetime > 0.05)
                    {
                        rotatetime -= 0.05f;
                        if (flip == SpriteEffects.None) {  rotatestep++; }
                        else { rotatestep--; }
                        if (rotatestep > 7) { rotatestep = 0; }
                        if (rotatestep < 0) { rotatestep = 7; }
                        rotateangle = 6.283f - (0.785375f * rotatestep);
                    }
                }
                else { rotateangle = 0; }
                // The source cell comes from drawleft and drawtop. The depth value is 5 plus
                // starty, so drops that landed lower on screen get a larger depth.
                spriteBatch.Draw(Global.ScreenManager.LootSheet, Position, new Rectangle(drawleft, drawtop, 14, 14), Color, rotateangle, origin, 1, flip, 5 + starty);
            }
        }
    }
}
