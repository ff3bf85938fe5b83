/*
 * Builds one game object from an integer type code. The constructor first records the level, fight
 * scene, position and the optional holding player or person. A large switch on that code then
 * fills in sprite animations, collision and lift flags, weight, strike method, tint colours,
 * timers and door or gun settings; any field a case leaves alone keeps the value declared at the
 * top of the class or set just before the switch. Some cases roll fightscene.GetRandom to pick a
 * sprite, colour or scale, a few branch on fightscene.Type, and some call back into the scene to
 * add riders or a companion object. After the switch, every type loads its content, registers as
 * an enterable door or interactable object if its flags say so, stores its object number, takes
 * its bounds from its animation and copies its final timer values into the start fields.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    partial class Object
    {
        /// <summary>
        /// Speed handed to the ObjectAnimation that type 209 builds from its holder's image. Every
        /// other case passes its speed as a literal, so changing this value affects only that one
        /// type.
        /// </summary>
        float animationspeed = 0.25f;
        float timeUntilNextSound = 2000;

        /// <summary>
        /// Shadow scale stays at 0.75 unless a case changes it. Types 197, 198 and 199 set it to 1.
        /// Types 14, 15, 16, 230 and the other shadowed types keep 0.75.
        /// </summary>
        float drawshadowscale = 0.75f;

        /// <summary>
        /// A type whose case sets no strike method keeps projectileany. For example, type 20 and
        /// the door types end up with it. Types 243 to 248 and 264 assign projectileany explicitly,
        /// which gives the same result.
        /// </summary>
        StrikeMethod thisstrikemethod = StrikeMethod.projectileany;

        /// <summary>
        /// Only type 43 changes this, to laserblast. The other cases that set isGun (41, 42, 44 and
        /// 88) leave it at bullet.
        /// </summary>
        ProjectileType shootsthisbullet = ProjectileType.bullet;

        /// <summary>
        /// Draw scale stays at 1 unless a case sets it. The cases use values from 0.5 up to 4, and
        /// type 148 uses 3000 to stretch its one-pixel source.
        /// </summary>
        float drawscale = 1f;

        /// <summary>
        /// Weight starts at 1. Cases that set a weight use values from 3 to 9, with type 2 the
        /// heaviest at 9. Types such as 26, 27, 29 and 47 never set one and keep 1.
        /// </summary>
        int weight = 1;

        /// <summary>
        /// Y offset for the door or interaction icon. It stays at -45 unless a case changes it: -65
        /// for types 110, 111, 114 and 115, -50 for type 249 and its shared label, and -20 for type
        /// 284.
        /// </summary>
        int dooricony = -45;

        /// <summary>
        /// The constructor overwrites this 27 with its pointstolevel argument before the switch
        /// runs. Type 283 therefore switches on the caller's value, never on 27.
        /// </summary>
        int pointsToLevel = 27;

        /// <summary>
        /// Types stay jumpable unless their case sets isJumpable to false. Examples are types 1,
        /// 12, 18, 19, 51, the solid crates 63 to 66 and 81 to 84, and every door case.
        /// </summary>
        bool isJumpable = true;

        /// <summary>
        /// Position offset used while this object follows the player. Type 150 is the only case
        /// that sets it, and it sets the same zero vector.
        /// </summary>
        Vector2 drawfollowingplayerat = new Vector2(0f, 0f);
        /// <summary>
        /// Position offset used while this object follows a person. Types 117 and 149 move it 40
        /// units up, to (0, -40).
        /// </summary>
        Vector2 drawfollowingpersonat = new Vector2(0f, 0f);

        /// <summary>
        /// Starts true, so a type is solid unless its case clears this. Types 0 to 8 and the rock
        /// types 55 to 59 stay solid by default.
        /// </summary>
        bool solid = true;
        String graphic2 = "Graphics/Objects/Weapons/heldbat2";
        /// <summary>
        /// Gun settings stay at 1 and 1 for every non-gun type and for types 41 and 88. Type 42
        /// sets 3 and 0.5, type 43 sets 1 and 2, and type 44 sets 10 and 0.25.
        /// </summary>
        int gunBurstSize = 1;
        float gunFireRate = 1f;

        /// <summary>
        /// The type argument selects one case of the switch below. Either holder may be null.
        /// pointstolevel, pointstolevelentrypoint and startslocked are stored before the switch so
        /// that the cases and the door check after the switch can read them.
        /// </summary>
        public Object(Level level, FightScene fightscene, Vector2 position, int type, Player heldbyplayer, Person heldbyperson,
            int pointstolevel, int pointstolevelentrypoint, bool startslocked)
        {
            // Assigned before the switch because two groups of cases read it. Type 283 picks its
            // trail colour from pointsToLevel, and types 124, 125 and 127 to 132 copy the
            // pointstolevel argument into timer1counter.
            pointsToLevel = pointstolevel;
            // Kept as given. No case in the switch reads this value.
            pointsToLevelEntryPoint = pointstolevelentrypoint;
            // Set before the switch and read after it through DoorIsLocked. A door type created
            // with startslocked true is not passed to AllowPlayerToEnterDoor.
            doorislocked = startslocked;
            this.type = type;
            // Vector2 is a struct, so this is a copy of the caller's value. Types 151, 152, 153
            // and 202 shift or clamp it inside the switch without changing the caller's variable.
            this.position = position;
            this.level = level;
            // Many cases rely on this reference being non-null. They call GetRandom, read Type or
            // Boundaries, register riders, or add a companion object to its Objects list.
            this.fightscene = fightscene;
            // White is the base tint. Many cases replace it. Type 150 created without a player
            // keeps this White, because its colour call runs only when a player is present.
            color = Color.White;
            // Type 192 skips this whole block, so it is never marked isHeldByPlayer and never
            // becomes the player's PowerAura. Its case stores heldbyplayer itself instead.
            if (heldbyplayer != null && type != 192)
            {
                // Stored for every type except 192 whenever a player is passed, whether the object
                // ends up marked as held or as the aura.
                this.heldbyplayer = heldbyplayer;
                // This test runs before the switch. A followsplayer set inside the switch, as type
                // 150 does, is not yet seen here, so type 150 is checked by its type.
                if (followsplayer == false && type != 150)
                {
                    // An ordinary carried object. It is flagged as held by the player and is not
                    // registered as the PowerAura.
                    isHeldByPlayer = true;
                }
                else
                {
                    // Reached for type 150, or whenever followsplayer is already true at this
                    // point. The object becomes the player's PowerAura and is not flagged as held.
                    heldbyplayer.PowerAura = this;
                }
            }
            // Unlike the player branch, no type is excluded here, so any type can record a holding
            // person.
            if (heldbyperson != null)
            {
                this.heldbyperson = heldbyperson;
                // followsperson is read before the switch, the same way followsplayer is read
                // above. Types 117 and 149 set it only inside their cases, so this test still sees
                // the value it had before the switch.
                if (followsperson == false)
                {
                    // Marks the object as held by the person. Types 118, 209 and 287 clear this
                    // again inside their cases.
                    isHeldByPerson = true;
                    // Type 209 is kept out of the person's HeldObject. Its case builds the sprite
                    // from heldbyperson.luciteblock and then clears isHeldByPerson.
                    if (type != 209)
                    {
                        // From here on, the person's HeldObject points at this object. This
                        // includes types 118 and 287, whose cases later clear isHeldByPerson
                        // without touching this link.
                        heldbyperson.HeldObject = this;
                    }
                }
            }
            // Both flags are set before the switch so that each case only has to clear what
            // differs. Types 148, 199 and 200 set isActive back to false.
            isActive = true;
            // Every type starts liftable. Scenery, doors, effects and signs turn this off in their
            // own cases.
            isLiftable = true;
            // The switch dispatches on the raw integer type. Case labels are not in numeric order,
            // and two of them are values cast from ObjectType. A type with no matching label goes
            // to default, which sets an animation and keeps every other default.
            switch (type)
            {
                case 0:
                    // Type 0 throws with projectilenewspaper at weight 4. It stays solid, jumpable
                    // and liftable from the defaults. Type 204 reuses the same source rectangle
                    // for a fixed, interactable object.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1856, 867, 24, 23), new Rectangle(0, 0, 24, 23), 0.25f, true);
                    thisstrikemethod = StrikeMethod.projectilenewspaper;
                    weight = 4;
                    break;
                case 1:
                    // Type 1 cannot be jumped over and cannot be flipped. Type 12 uses the same
                    // strip, strike method and weight 7, but leaves cantflip unset.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1875, 213, 56, 38), new Rectangle(0, 0, 28, 38), 0.25f, true);
                    thisstrikemethod = StrikeMethod.projectilesoda;
                    isJumpable = false;
                    cantflip = true;
                    weight = 7;
                    break;
                case 2:
                    // Weight 9, the heaviest in the switch, with a liftoffset of 5. Type 199 also
                    // uses projectilesmartcar, but as a non-liftable object.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(218, 1602, 55, 36), new Rectangle(0, 0, 54, 37), 0.25f, true);
                    liftoffset = 5;
                    cantflip = true;
                    thisstrikemethod = StrikeMethod.projectilesmartcar;
                    weight = 9;
                    break;
                case 3:
                    // Types 3 to 6 share the same settings: projectiletrash at weight 3. They
                    // differ only in source X, which steps by 27 (968, 995, 1022, 1049).
                    objectAnimation = new ObjectAnimation(2, new Rectangle(968, 2, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                    thisstrikemethod = StrikeMethod.projectiletrash;
                    weight = 3;
                    break;
                case 4:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(995, 2, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                    thisstrikemethod = StrikeMethod.projectiletrash;
                    weight = 3;
                    break;
                case 5:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1022, 2, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                    thisstrikemethod = StrikeMethod.projectiletrash;
                    weight = 3;
                    break;
                case 6:
                    // Source X 1049 is the last of the four trash variants. The default case and
                    // the meditationbeam case reuse the same rectangle.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1049, 2, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                    thisstrikemethod = StrikeMethod.projectiletrash;
                    weight = 3;
                    break;
                case 7:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1786, 81, 19, 25), new Rectangle(0, 0, 19, 25), 0.25f, true);
                    // Type 7 sets bounds to its frame size. The assignment after the switch
                    // replaces bounds with objectAnimation.Bounds, so the animation decides the
                    // final value.
                    bounds = new Rectangle(0, 0, 19, 25);
                    thisstrikemethod = StrikeMethod.projectiletrash;
                    weight = 4;
                    break;
                case 8:
                    // Type 8 has type 7's dimensions swapped, 25 by 19 instead of 19 by 25, with
                    // the same weight 4 and trash strike method.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1807, 81, 25, 19), new Rectangle(0, 0, 25, 19), 0.25f, true);
                    bounds = new Rectangle(0, 0, 25, 19);
                    thisstrikemethod = StrikeMethod.projectiletrash;
                    weight = 4;
                    break;
                case 9:
                    // A single roll picks one of four ground and held animation pairs. A roll
                    // below 25 gives the first pair, 25 to 49 the second, 50 to 74 the third, and
                    // anything else the fourth. A roll of 60, for example, selects the pair at
                    // (164, 1602) and (908, 633).
                    int i = fightscene.GetRandom();
                    if (i < 25)
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(788, 2, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                        heldAnimation = new ObjectAnimation(2, new Rectangle(2, 581, 300, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);
                    }
                    else if (i < 50)
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(815, 2, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                        heldAnimation = new ObjectAnimation(2, new Rectangle(304, 581, 300, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);
                    }
                    else if (i < 75)
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(164, 1602, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                        heldAnimation = new ObjectAnimation(2, new Rectangle(908, 633, 300, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);
                    }
                    else
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(191, 1602, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                        heldAnimation = new ObjectAnimation(2, new Rectangle(1210, 633, 300, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);
                    }
                    // Every case that sets isBlunt also sets solid false and neversolid true.
                    // Blunt weapons therefore never block movement, whichever variant the roll
                    // picked.
                    solid = false;
                    neversolid = true;
                    isBlunt = true;
                    weight = 4;
                    break;
                case 10:
                    // Type 10 is a fixed single-variant version of the type 9 setup: blunt, weight
                    // 4, with a 60-wide held animation.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(90, 1388, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(506, 685, 300, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isBlunt = true;
                    weight = 4;
                    break;
                case 11:
                    // Type 11 has the same settings as type 10, with a different ground sprite and
                    // held strip.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(380, 1286, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(204, 685, 300, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isBlunt = true;
                    weight = 4;
                    break;
                case 12:
                    // Type 12 has type 1's sprite, strike method, weight and jump rule, but no
                    // cantflip, so it can be drawn flipped.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1875, 213, 56, 38), new Rectangle(0, 0, 28, 38), 0.25f, true);
                    isJumpable = false;
                    thisstrikemethod = StrikeMethod.projectilesoda;
                    weight = 7;
                    break;
                case 13:
                    // Type 13 is fixed scenery: not solid, never solid and not liftable. No strike
                    // method is set, so it keeps projectileany.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(360, 1019, 77, 77), new Rectangle(0, 0, 77, 77), 0.25f, true);
                    neversolid = true;
                    solid = false;
                    isLiftable = false;
                    break;
                case 14:
                    // Types 14, 15 and 16 share projectiledog, weight 3, animatewhenheld and a
                    // shadow at drawshadowy 0. They differ in sprite and frame width: 30, 31 and
                    // 33.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(484, 437, 120, 25), new Rectangle(0, 0, 30, 25), 0.25f, true);
                    animatewhenheld = true;
                    thisstrikemethod = StrikeMethod.projectiledog;
                    weight = 3;
                    drawshadow = true;
                    drawshadowy = 0f;
                    break;
                case 15:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(606, 437, 124, 25), new Rectangle(0, 0, 31, 25), 0.25f, true);
                    animatewhenheld = true;
                    thisstrikemethod = StrikeMethod.projectiledog;
                    weight = 3;
                    drawshadow = true;
                    drawshadowy = 0f;
                    break;
                case 16:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(732, 437, 132, 26), new Rectangle(0, 0, 33, 26), 0.25f, true);
                    animatewhenheld = true;
                    thisstrikemethod = StrikeMethod.projectiledog;
                    weight = 3;
                    drawshadow = true;
                    drawshadowy = 0f;
                    break;
                case 17:
                    // Type 17 is scenery with the same three flags as type 13, drawn from a larger
                    // 80-by-68 source.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1646, 213, 80, 68), new Rectangle(0, 0, 80, 68), 0.25f, true);
                    neversolid = true;
                    solid = false;
                    isLiftable = false;
                    break;
                case 18:
                    // Type 18 is the only case that sets setdownoffsety, here to 9. It throws with
                    // projectiletree at weight 8 and cannot be jumped.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1268, 2, 38, 77), new Rectangle(0, 0, 38, 77), 0.25f, true);
                    isJumpable = false;
                    thisstrikemethod = StrikeMethod.projectiletree;
                    weight = 8;
                    setdownoffsety = 9;
                    break;
                case 19:
                    // Type 19 shares projectiletree and the jump rule with type 18, but weighs 4
                    // and has no set-down offset.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(701, 1019, 18, 26), new Rectangle(0, 0, 18, 26), 0.25f, true);
                    isJumpable = false;
                    thisstrikemethod = StrikeMethod.projectiletree;
                    weight = 4;
                    break;
                case 20:
                    // Types 20 and 21 animate while held and weigh 4. They set no strike method,
                    // so they throw with the default projectileany.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1859, 1388, 78, 36), new Rectangle(0, 0, 26, 36), 0.25f, true);
                    animatewhenheld = true;
                    weight = 4;
                    break;
                case 21:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1939, 1388, 90, 38), new Rectangle(0, 0, 30, 38), 0.25f, true);
                    animatewhenheld = true;
                    weight = 4;
                    break;
                case 230:
                    // Type 230 animates at 0.5, weighs 5 and draws a shadow at the default shadow
                    // scale.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(419, 1823, 48, 40), new Rectangle(0, 0, 24, 40), 0.5f, true);
                    animatewhenheld = true;
                    weight = 5;
                    drawshadow = true;
                    break;
                case 231:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(468, 1823, 48, 40), new Rectangle(0, 0, 24, 40), 0.5f, true);
                    animatewhenheld = true;
                    weight = 5;
                    // Type 231 is type 230's setup on the neighbouring source rectangle, drawn
                    // mirrored through FlipHorizontally.
                    flip = SpriteEffects.FlipHorizontally;
                    drawshadow = true;
                    break;
                case 232:
                    // Type 232 begins a run of types (232 to 240) that pass an animation speed of
                    // 2 instead of 0.5.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(517, 1823, 48, 40), new Rectangle(0, 0, 24, 40), 2f, true);
                    animatewhenheld = true;
                    weight = 5;
                    drawshadow = true;
                    break;
                case 233:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(566, 1823, 48, 40), new Rectangle(0, 0, 24, 40), 2f, true);
                    animatewhenheld = true;
                    weight = 5;
                    drawshadow = true;
                    break;
                case 234:
                    // Type 234 uses a single 16-by-34 frame, but otherwise has the same flags,
                    // weight and shadow as its neighbours.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(615, 1822, 16, 34), new Rectangle(0, 0, 16, 34), 2f, true);
                    animatewhenheld = true;
                    weight = 5;
                    drawshadow = true;
                    break;
                case 235:
                    // Type 235 uses a single 20-by-20 frame with the same settings as 234.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(632, 1822, 20, 20), new Rectangle(0, 0, 20, 20), 2f, true);
                    animatewhenheld = true;
                    weight = 5;
                    drawshadow = true;
                    break;

                case 238:
                    // Types 238 and 239 are 24-by-24 single frames, 25 units apart in source X,
                    // with weight 5 and a shadow.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(748, 1823, 24, 24), new Rectangle(0, 0, 24, 24), 2f, true);
                    animatewhenheld = true;
                    weight = 5;
                    drawshadow = true;
                    break;
                case 239:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(773, 1823, 24, 24), new Rectangle(0, 0, 24, 24), 2f, true);
                    animatewhenheld = true;
                    weight = 5;
                    drawshadow = true;
                    break;
                case 240:
                    // Type 240 differs from its neighbours in two ways: it weighs 3 instead of 5
                    // and sets no shadow.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(632, 1851, 70, 6), new Rectangle(0, 0, 70, 6), 2f, true);
                    animatewhenheld = true;
                    weight = 3;
                    break;

                case 236:
                    // Types 236 and 237 use wider single frames (44 and 49) with the same weight 5
                    // and shadow as the rest of this run.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(653, 1822, 44, 27), new Rectangle(0, 0, 44, 27), 2f, true);
                    animatewhenheld = true;
                    weight = 5;
                    drawshadow = true;
                    break;
                case 237:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(698, 1822, 49, 28), new Rectangle(0, 0, 49, 28), 2f, true);
                    animatewhenheld = true;
                    weight = 5;
                    drawshadow = true;
                    break;

                case 22:
                    // Type 22 throws with projectilesurfboard at weight 3. Its bounds come only
                    // from the animation after the switch.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(126, 1450, 61, 10), new Rectangle(0, 0, 61, 10), 0.25f, true);
                    thisstrikemethod = StrikeMethod.projectilesurfboard;
                    weight = 3;
                    break;
                case 23:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(189, 1450, 61, 10), new Rectangle(0, 0, 61, 10), 0.25f, true);
                    // Type 23 matches type 22 but also sets bounds to its 61-by-10 frame. That
                    // value is replaced after the switch when bounds is read from the animation.
                    bounds = new Rectangle(0, 0, 61, 10);
                    thisstrikemethod = StrikeMethod.projectilesurfboard;
                    weight = 3;
                    break;
                case 24:
                    // Type 24 is fixed scenery, like 13 and 17: never solid and not liftable.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1564, 213, 80, 80), new Rectangle(0, 0, 80, 80), 0.25f, true);
                    neversolid = true;
                    solid = false;
                    isLiftable = false;
                    break;
                case 25:
                    // Type 25 restates the solid defaults explicitly and throws with
                    // projectilebarrel at weight 4.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(473, 1388, 19, 27), new Rectangle(0, 0, 19, 27), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    thisstrikemethod = StrikeMethod.projectilebarrel;
                    weight = 4;
                    break;
                case 26:
                    // Knife types 26 and 45 are the only cases that set isKnife. Both use
                    // projectileknife and keep the default weight of 1.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1930, 685, 12, 11), new Rectangle(0, 0, 12, 11), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(1956, 633, 24, 11), new Rectangle(0, 0, 12, 11), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isKnife = true;
                    thisstrikemethod = StrikeMethod.projectileknife;
                    break;
                case 27:
                    // Type 27 shares its ground sprite at (1241, 2) with type 95. The held strip
                    // differs: 240 wide in 60-wide frames here, 320 wide in 80-wide frames for 95.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1241, 2, 25, 10), new Rectangle(0, 0, 25, 10), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(1512, 633, 240, 50), new Rectangle(0, 0, 60, 50), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isBaton = true;
                    break;
                case 28:
                    // Type 28 is a liftable barrel of weight 4. Type 100 uses the same strip and
                    // strike method but cannot be lifted.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1166, 437, 96, 32), new Rectangle(0, 0, 24, 32), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    thisstrikemethod = StrikeMethod.projectilebarrel;
                    weight = 4;
                    break;
                case 29:
                    // Type 29 uses the same rectangle for its ground and held animations, so it
                    // looks the same whether lying or carried. It is the only case that sets
                    // isMolotov.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(404, 867, 60, 15), new Rectangle(0, 0, 15, 15), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(404, 867, 60, 15), new Rectangle(0, 0, 15, 15), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isMolotov = true;
                    animatewhenheld = true;
                    break;
                case 30:
                    // Type 30 is a four-frame item that animates while held. It sets no weight and
                    // no strike method.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(494, 1388, 64, 20), new Rectangle(0, 0, 16, 20), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    animatewhenheld = true;
                    break;

                case 242:
                    // Type 242 is solid and tinted green. Its timer1 starts at 3, and that value
                    // is copied into timer1startval after the switch.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(854, 1823, 24, 24), new Rectangle(0, 0, 24, 24), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    timer1 = 3;
                    color = Color.Green;
                    break;

                case 31:
                    // Type 31 is solid and animates while held. Its sprite strip is 56 wide with
                    // 28-wide frames.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1547, 781, 56, 38), new Rectangle(0, 0, 28, 38), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    break;
                case 228:
                    // The roll is cast to float before the division so that no integer truncation
                    // happens. A roll of 30 gives 30 / 50 = 0.6, plus 2, so an animation speed of
                    // 2.6. Integer division would have given 2.
                    float animspeed = ((float)fightscene.GetRandom() / 50) + 2;
                    // A second, separate roll. Both branches build the same two animations, so
                    // this roll only decides the starting frame index: a roll above 50 starts on
                    // 1, and 50 or below starts on 0.
                    if (fightscene.GetRandom() > 50)
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1403, 1721, 256, 64), new Rectangle(0, 0, 64, 64), animspeed, true);
                        heldAnimation = new ObjectAnimation(2, new Rectangle(1659, 1721, 128, 64), new Rectangle(0, 0, 64, 64), animspeed, true);
                        sprite.FrameIndex = 1;
                    }
                    else
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1403, 1721, 256, 64), new Rectangle(0, 0, 64, 64), animspeed, true);
                        heldAnimation = new ObjectAnimation(2, new Rectangle(1659, 1721, 128, 64), new Rectangle(0, 0, 64, 64), animspeed, true);
                        sprite.FrameIndex = 0;
                    }
                    neversolid = true;
                    animatewhenheld = true;
                    // Drawn at three-quarter scale. Type 228 is also set not liftable and not
                    // solid, so it stays in place as decoration.
                    drawscale = 0.75f;
                    solid = false;
                    isLiftable = false;
                    color = Color.White;
                    break;
                case 229:
                    // Type 229 is a single 327-by-40 frame. It is not solid and not liftable, and
                    // neversolid is not set.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1403, 1786, 327, 40), new Rectangle(0, 0, 327, 40), 0.25f, true);
                    solid = false;
                    isLiftable = false;
                    color = Color.White;
                    break;
                case 32:
                    // Type 32 is a small solid two-frame object that cannot be lifted.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1957, 437, 24, 14), new Rectangle(0, 0, 12, 14), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    break;
                case 33:
                    // Type 33 has different ground and held animations: a 100-wide two-frame strip
                    // and a single 50-wide frame, both at speed 1.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(278, 1286, 100, 30), new Rectangle(0, 0, 50, 30), 1f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(226, 1286, 50, 30), new Rectangle(0, 0, 50, 30), 1f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = true;
                    isLiftable = false;
                    break;
                case 34:
                    // Setting playerCanInteractWith makes the check after the switch call
                    // AllowPlayerToInteractWithObject for type 34.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(204, 1286, 20, 40), new Rectangle(0, 0, 20, 40), 1f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(204, 1286, 20, 40), new Rectangle(0, 0, 20, 40), 1f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = true;
                    isLiftable = false;
                    playerCanInteractWith = true;
                    break;
                case 35:
                    // Three-way roll. A roll below 33 picks X 1728, 33 to 65 picks 1768, and 66 or
                    // above picks 1808. A roll of 50 therefore lands on the middle sprite.
                    int k = fightscene.GetRandom();
                    if (k < 33)
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1728, 213, 38, 69), new
                            Rectangle(0, 0, 38, 69), 0.25f, true);
                    }
                    else if (k < 66)
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1768, 213, 38, 69), new
                            Rectangle(0, 0, 38, 69), 0.25f, true);
                    }
                    else
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1808, 213, 38, 69), new
                            Rectangle(0, 0, 38, 69), 0.25f, true);
                    }
                    neversolid = false;
                    solid = true;
                    animatewhenheld = false;
                    isLiftable = false;
                    break;

                case 243:
                    // Types 243 and 244 are solid weight-4 throwables that assign projectileany
                    // explicitly, the same value as the field's default.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(489, 1867, 34, 42), new Rectangle(0, 0, 34, 42), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = false;
                    thisstrikemethod = StrikeMethod.projectileany;
                    weight = 4;
                    break;
                case 244:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(525, 1867, 34, 42), new Rectangle(0, 0, 34, 42), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = false;
                    thisstrikemethod = StrikeMethod.projectileany;
                    weight = 4;
                    break;

                case 245:
                    // Types 245 to 248 share their flags and weight. Types 245 and 246 animate at
                    // speed 1, and types 247 and 248 at 0.5.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(418, 1911, 56, 48), new Rectangle(0, 0, 28, 48), 1f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    thisstrikemethod = StrikeMethod.projectileany;
                    weight = 4;
                    break;
                case 246:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(475, 1911, 56, 48), new Rectangle(0, 0, 28, 48), 1f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    thisstrikemethod = StrikeMethod.projectileany;
                    weight = 4;
                    break;
                case 247:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(532, 1911, 56, 48), new Rectangle(0, 0, 28, 48), 0.5f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    thisstrikemethod = StrikeMethod.projectileany;
                    weight = 4;
                    break;
                case 248:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(589, 1911, 56, 48), new Rectangle(0, 0, 28, 48), 0.5f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    thisstrikemethod = StrikeMethod.projectileany;
                    weight = 4;
                    break;

                case 36:
                    // Type 36 throws with projectilelog at weight 4 and stays liftable.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 1450, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = false;
                    thisstrikemethod = StrikeMethod.projectilelog;
                    weight = 4;
                    break;
                case 37:
                    // Type 37 uses the same source rectangle as type 94, but draws at scale 1 and
                    // keeps the default jump rule.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1161, 2, 78, 30), new Rectangle(0, 0, 78, 30), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = false;
                    isLiftable = false;
                    break;
                case 38:
                    // Types 38 and 39 are solid, non-liftable objects whose sources sit 28 units
                    // apart.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(238, 437, 26, 27), new Rectangle(0, 0, 26, 27), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = false;
                    isLiftable = false;
                    break;
                case 39:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(266, 437, 26, 27), new Rectangle(0, 0, 26, 27), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = false;
                    isLiftable = false;
                    break;
                case 40:
                    // Type 40 is floor-level scenery drawn from a 512-wide strip in 64-wide
                    // frames. It is never solid and cannot be lifted.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(560, 1388, 512, 32), new Rectangle(0, 0, 64, 32), 0.25f, true);
                    neversolid = true;
                    solid = false;
                    animatewhenheld = false;
                    isLiftable = false;
                    break;
                case 41:
                    // The plainest gun case. It sets a burst of one and leaves the fire rate at
                    // the default of 1.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1146, 1184, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(2, 685, 200, 40), new Rectangle(0, 0, 40, 40), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isGun = true;
                    gunBurstSize = 1;
                    break;
                case 42:
                    // Fires three per burst, with gunFireRate halved to 0.5.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(868, 2, 30, 25), new Rectangle(0, 0, 30, 25), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(606, 581, 200, 40), new Rectangle(0, 0, 40, 40), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isGun = true;
                    gunBurstSize = 3;
                    gunFireRate = 0.5f;
                    break;
                case 43:
                    // The only gun that changes the projectile type, here to laserblast. It keeps
                    // a burst of one with gunFireRate 2.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(151, 781, 30, 25), new Rectangle(0, 0, 30, 25), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(1674, 581, 200, 40), new Rectangle(0, 0, 40, 40), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isGun = true;
                    gunBurstSize = 1;
                    gunFireRate = 2f;
                    shootsthisbullet = ProjectileType.laserblast;
                    break;
                case 44:
                    // The largest burst in the switch: 10, with gunFireRate 0.25.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1769, 781, 36, 25), new Rectangle(0, 0, 36, 25), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(2, 633, 300, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isGun = true;
                    gunBurstSize = 10;
                    gunFireRate = 0.25f;
                    break;
                case 45:
                    // Second knife type. It matches type 26 apart from the source rectangles.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1132, 1184, 12, 11), new Rectangle(0, 0, 12, 11), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(1982, 633, 24, 11), new Rectangle(0, 0, 12, 11), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isKnife = true;
                    thisstrikemethod = StrikeMethod.projectileknife;
                    break;
                case 46:
                    // Type 46 is a blunt weapon of weight 4 with a 300-by-40 held strip.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(414, 1450, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(808, 685, 300, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isBlunt = true;
                    weight = 4;
                    break;
                case 274:
                    // Type 274 passes 4 as the first ObjectAnimation argument for both animations,
                    // where most cases pass 2. Otherwise it matches the other blunt cases.
                    objectAnimation = new ObjectAnimation(4, new Rectangle(477, 181, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                    heldAnimation = new ObjectAnimation(4, new Rectangle(0, 231, 300, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isBlunt = true;
                    weight = 4;
                    break;
                case 47:
                    // Type 47 uses one 1280-wide strip for both animations. It sets no weight, so
                    // it weighs the default 1 and is the lightest blunt type.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(183, 781, 1280, 60), new Rectangle(0, 0, 80, 60), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(183, 781, 1280, 60), new Rectangle(0, 0, 80, 60), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isBlunt = true;
                    break;
                case 49:
                    // Types 48, 49, 50 and 52 are flat, non-solid, non-liftable pieces. Type 48 is
                    // 77 by 26, and the others are 200 by 36.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 2, 200, 36), new Rectangle(0, 0, 200, 36), 0.25f, true);
                    solid = false;
                    isLiftable = false;
                    break;
                case 50:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(406, 2, 200, 36), new Rectangle(0, 0, 200, 36), 0.25f, true);
                    solid = false;
                    isLiftable = false;
                    break;
                case 48:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(47, 1450, 77, 26), new Rectangle(0, 0, 77, 26), 0.25f, true);
                    solid = false;
                    isLiftable = false;
                    break;
                case 51:
                    // Type 51 stays solid and is neither liftable nor jumpable.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1446, 1388, 7, 7), new Rectangle(0, 0, 7, 35), 0.25f, true);
                    solid = true;
                    isLiftable = false;
                    isJumpable = false;
                    break;
                case 52:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(204, 2, 200, 36), new Rectangle(0, 0, 200, 36), 0.25f, true);
                    solid = false;
                    isLiftable = false;
                    break;
                case 53:
                    // Type 53 is a blunt weapon like type 46, but weighs 3 instead of 4.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(151, 1184, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(606, 633, 300, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isBlunt = true;
                    weight = 3;
                    break;
                case 54:
                    // Type 54 is another blunt weapon at weight 4, with its own held strip at
                    // (1184, 737).
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1848, 213, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(1184, 737, 300, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isBlunt = true;
                    weight = 4;
                    break;
                case 55:
                    // Types 55 to 59 all throw with projectilerocks at weight 4. Types 55 and 56
                    // are slightly larger than the 25-by-25 types 57 to 59.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 1184, 32, 27), new Rectangle(0, 0, 32, 27), 0.25f, true);
                    thisstrikemethod = StrikeMethod.projectilerocks;
                    weight = 4;
                    break;
                case 56:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(36, 1184, 32, 25), new Rectangle(0, 0, 32, 25), 0.25f, true);
                    thisstrikemethod = StrikeMethod.projectilerocks;
                    weight = 4;
                    break;
                case 57:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(70, 1184, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                    thisstrikemethod = StrikeMethod.projectilerocks;
                    weight = 4;
                    break;
                case 58:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(97, 1184, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                    thisstrikemethod = StrikeMethod.projectilerocks;
                    weight = 4;
                    break;
                case 59:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(124, 1184, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                    thisstrikemethod = StrikeMethod.projectilerocks;
                    weight = 4;
                    break;
                case 60:
                    // Types 60 and 61 stay solid by default but cannot be lifted or jumped. They
                    // differ only in source Y, 108 and 81.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1764, 108, 20, 25), new Rectangle(0, 0, 20, 25), 0.25f, true);
                    isLiftable = false;
                    isJumpable = false;
                    break;
                case 61:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1764, 81, 20, 25), new Rectangle(0, 0, 20, 25), 0.25f, true);
                    isLiftable = false;
                    isJumpable = false;
                    break;
                case 62:
                    // Type 62 throws with projectileammobox. Type 264 uses the same-sized source
                    // one row below and throws with projectileany.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(842, 2, 24, 18), new Rectangle(0, 0, 24, 18), 0.25f, true);
                    thisstrikemethod = StrikeMethod.projectileammobox;
                    weight = 4;
                    break;
                case 264:
                    // Same size and weight as type 62, taken from Y 21 instead of Y 2.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(842, 21, 24, 18), new Rectangle(0, 0, 24, 18), 0.25f, true);
                    thisstrikemethod = StrikeMethod.projectileany;
                    weight = 4;
                    break;
                case 63:
                    // Types 63 and 64 are solid, non-liftable, non-jumpable blocks, 33 and 30
                    // units wide.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1264, 437, 33, 48), new Rectangle(0, 0, 33, 48), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = false;
                    isLiftable = false;
                    isJumpable = false;
                    break;
                case 64:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(452, 437, 30, 48), new Rectangle(0, 0, 30, 48), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = false;
                    isLiftable = false;
                    isJumpable = false;
                    break;
                // Two labels share this body: a value cast from ObjectType and the literal 249. C#
                // rejects duplicate case labels, so that enum value differs from 249 and from
                // every other label in this switch.
                case (int)ObjectType.meditationentrancebeam:
                case 249:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(434, 387, 32, 48), new Rectangle(0, 0, 32, 48), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = false;
                    isLiftable = false;
                    isJumpable = false;
                    // Because PlayerCanEnterDoor is set here, the door check after the switch
                    // calls AllowPlayerToEnterDoor, unless the object was created locked.
                    PlayerCanEnterDoor = true;
                    // Places the door icon 50 units up, between the default -45 and the -65 used
                    // by the tall door types.
                    dooricony = -50;
                    doorstaysopen = true;
                    openwhenunlocked = true;
                    isDoor = true;
                    // Starts closed, with both the closed and open frame at 0. The door stays on
                    // the same single frame whichever state it is in.
                    thisdoorstate = DoorState.closed;
                    doorclosedframe = 0;
                    dooropenframe = 0;
                    break;
                case 65:
                    // Type 65 is a solid block that cannot be lifted or jumped. Its bounds are set
                    // here and replaced from the animation after the switch.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(441, 1450, 50, 40), new Rectangle(0, 0, 50, 40), 0.25f, true);
                    bounds = new Rectangle(0, 0, 50, 40);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = false;
                    isLiftable = false;
                    isJumpable = false;
                    break;
                case 66:
                    // Type 66 has the same setup as type 65 from the next source rectangle,
                    // without the explicit bounds.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(493, 1450, 50, 40), new Rectangle(0, 0, 50, 40), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = false;
                    isLiftable = false;
                    isJumpable = false;
                    break;
                case 67:
                    // Type 67 is a thin four-frame solid that animates while held and cannot be
                    // lifted.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1080, 437, 84, 9), new Rectangle(0, 0, 21, 9), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    break;
                case 68:
                    // Type 68 is a light throwable, weight 1 by default, with a liftoffset of 4
                    // and the default strike method.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1832, 1450, 37, 13), new Rectangle(0, 0, 37, 13), 0.25f, true);
                    liftoffset = 4;
                    thisstrikemethod = StrikeMethod.projectileany;
                    break;
                case 69:
                    // Types 69 to 72 are drawn at scale 1.5 from sources that step 35 apart in X
                    // (561, 596, 631, 666). All are solid and fixed.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(561, 1019, 33, 40), new Rectangle(0, 0, 33, 40), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    drawscale = 1.5f;
                    break;
                case 70:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(596, 1019, 33, 40), new Rectangle(0, 0, 33, 40), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    drawscale = 1.5f;
                    break;
                case 71:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(631, 1019, 33, 40), new Rectangle(0, 0, 33, 40), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    drawscale = 1.5f;
                    break;
                case 72:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(666, 1019, 33, 40), new Rectangle(0, 0, 33, 40), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    drawscale = 1.5f;
                    break;
                case 73:
                    // Type 73 is a solid fixed object drawn at 0.75 scale, with a frame rectangle
                    // taller than its source rectangle.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1128, 685, 54, 38), new Rectangle(0, 0, 54, 94), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    drawscale = 0.75f;
                    break;
                case 74:
                    // Types 74 to 77 are 50-by-11 solid strips taken from four unrelated places on
                    // the sheet. All animate while held and cannot be lifted.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(866, 437, 50, 11), new Rectangle(0, 0, 50, 11), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    break;
                case 75:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1871, 1450, 50, 11), new Rectangle(0, 0, 50, 11), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    break;
                case 76:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1080, 1184, 50, 11), new Rectangle(0, 0, 50, 11), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    break;
                case 77:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1605, 781, 50, 11), new Rectangle(0, 0, 50, 11), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    break;
                case 78:
                    // Types 78 and 79 share the 54-by-50 frame and 0.75 scale. Only type 79 also
                    // sets bounds before the switch ends.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1184, 685, 54, 38), new Rectangle(0, 0, 54, 50), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    drawscale = 0.75f;
                    break;
                case 79:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1240, 685, 54, 38), new Rectangle(0, 0, 54, 50), 0.25f, true);
                    bounds = new Rectangle(0, 0, 54, 50);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    drawscale = 0.75f;
                    break;
                case 80:
                    // Type 80 is a tall, thin, non-solid object that cannot be lifted. neversolid
                    // is explicitly false.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(407, 1286, 20, 70), new Rectangle(0, 0, 20, 70), 0.25f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = false;
                    isLiftable = false;
                    break;
                case 81:
                    // Types 81 to 84 set weight 4 even though they cannot be lifted, which also
                    // makes them solid blocks that cannot be jumped.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(726, 295, 60, 30), new Rectangle(0, 0, 60, 30), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = false;
                    isLiftable = false;
                    isJumpable = false;
                    weight = 4;
                    break;
                case 82:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(788, 295, 60, 30), new Rectangle(0, 0, 60, 30), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = false;
                    isLiftable = false;
                    isJumpable = false;
                    weight = 4;
                    break;
                case 83:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(882, 295, 60, 30), new Rectangle(0, 0, 60, 30), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = false;
                    isJumpable = false;
                    isLiftable = false;
                    weight = 4;
                    break;
                case 84:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(850, 295, 30, 30), new Rectangle(0, 0, 30, 30), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = false;
                    isLiftable = false;
                    isJumpable = false;
                    weight = 4;
                    break;
                case 85:
                    // Type 85 is a wide 350-unit backdrop piece drawn at 0.75. It is not solid and
                    // cannot be lifted or jumped.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1664, 1019, 350, 48), new Rectangle(0, 0, 350, 50), 0.25f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = false;
                    isLiftable = false;
                    isJumpable = false;
                    drawscale = 0.75f;
                    break;
                case 86:
                    // Type 86 is a tall 58-by-114 companion to type 85, with the same flags and
                    // scale.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1604, 1019, 58, 114), new Rectangle(0, 0, 58, 114), 0.25f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = false;
                    isLiftable = false;
                    isJumpable = false;
                    drawscale = 0.75f;
                    break;
                case 87:
                    // The first roll picks one of five sprites in bands of 20: below 20, 20 to 39,
                    // 40 to 59, 60 to 79, and 80 or above.
                    int iv1 = fightscene.GetRandom();
                    if (iv1 < 20)
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1236, 1388, 40, 20), new Rectangle(0, 0, 40, 20), 0.25f, true);

                    }
                    else if (iv1 < 40)
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1278, 1388, 40, 20), new Rectangle(0, 0, 40, 20), 0.25f, true);
                    }
                    else if (iv1 < 60)
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1320, 1388, 40, 20), new Rectangle(0, 0, 40, 20), 0.25f, true);
                    }
                    else if (iv1 < 80)
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1362, 1388, 40, 20), new Rectangle(0, 0, 40, 20), 0.25f, true);
                    }
                    else
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1404, 1388, 40, 20), new Rectangle(0, 0, 40, 20), 0.25f, true);
                    }
                    // The same variable is reused for an independent second roll, so the sprite
                    // choice and the tint are picked separately.
                    iv1 = fightscene.GetRandom();
                    if (iv1 < 20)
                    {
                        color = Color.IndianRed;
                    }
                    else if (iv1 < 40)
                    {
                        color = Color.Red;
                    }
                    else if (iv1 < 60)
                    {
                        color = Color.Crimson;
                    }
                    else if (iv1 < 80)
                    {
                        color = Color.DarkRed;
                    }
                    else
                    {
                        // Crimson is picked here and also in the 40-to-59 band. A roll of 45 and a
                        // roll of 90 give the same tint.
                        color = Color.Crimson;
                    }
                    neversolid = true;
                    solid = false;
                    animatewhenheld = false;
                    isLiftable = false;
                    // depthoffset -500 is one of the lowest offsets in the switch. It places type
                    // 87 far from objects that keep an offset near 0.
                    depthoffset = -500;
                    break;
                case 88:
                    // Type 88 is flagged both as a gun and as a flame thrower. It sets no burst or
                    // rate, so it keeps 1 and 1.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1745, 437, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(1754, 633, 200, 40), new Rectangle(0, 0, 40, 40), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isGun = true;
                    isFlameThrower = true;
                    break;
                case 89:
                    // Type 89 is a large 147-by-84 solid fixed object drawn at 0.75. It cannot be
                    // jumped.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 781, 147, 84), new Rectangle(0, 0, 147, 84), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    drawscale = 0.75f;
                    isJumpable = false;
                    break;
                case 90:
                    // Type 90 throws with projectilecake at weight 4. Type 286 uses the same
                    // layout one row down, at Y 901.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1496, 867, 96, 32), new Rectangle(0, 0, 32, 32), 0.25f, true);
                    thisstrikemethod = StrikeMethod.projectilecake;
                    weight = 4;
                    break;
                case 286:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1496, 901, 96, 32), new Rectangle(0, 0, 32, 32), 0.25f, true);
                    thisstrikemethod = StrikeMethod.projectilecake;
                    weight = 4;
                    break;
                case 91:
                    // Five bands of 20 choose a sprite. Ground and held animations use the same
                    // rectangle, so a roll of 65 gives X 1806 in both.
                    int womanpicker = fightscene.GetRandom();
                    if (womanpicker < 20)
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1620, 685, 60, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);
                        heldAnimation = new ObjectAnimation(2, new Rectangle(1620, 685, 60, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);
                    }
                    else if (womanpicker < 40)
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1682, 685, 60, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);
                        heldAnimation = new ObjectAnimation(2, new Rectangle(1682, 685, 60, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);

                    }
                    else if (womanpicker < 60)
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1744, 685, 60, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);
                        heldAnimation = new ObjectAnimation(2, new Rectangle(1744, 685, 60, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);

                    }
                    else if (womanpicker < 80)
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1806, 685, 60, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);
                        heldAnimation = new ObjectAnimation(2, new Rectangle(1806, 685, 60, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);

                    }
                    else
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1868, 685, 60, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);
                        heldAnimation = new ObjectAnimation(2, new Rectangle(1868, 685, 60, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);

                    }
                    // The gun and flame-thrower flags are cleared explicitly, and isWoman is set
                    // for type 91.
                    solid = false;
                    neversolid = true;
                    isGun = false;
                    isFlameThrower = false;
                    isWoman = true;
                    break;
                case 92:
                    // Type 92 is drawn at double scale from an 11-by-163 source into an 11-by-160
                    // frame. It shares isWoman with types 91 and 93, but cannot be lifted.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(548, 1019, 11, 163), new Rectangle(0, 0, 11, 160), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isGun = false;
                    isFlameThrower = false;
                    isWoman = true;
                    isLiftable = false;
                    drawscale = 2f;
                    break;
                case 93:
                    // Type 93 has the same flags as type 92, at scale 1 and with a wider 83-by-30
                    // sprite.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1076, 2, 83, 30), new Rectangle(0, 0, 83, 30), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isGun = false;
                    isFlameThrower = false;
                    isWoman = true;
                    isLiftable = false;
                    drawscale = 1f;
                    break;
                case 94:
                    // Type 94 uses type 37's source rectangle, but at 0.75 scale and not jumpable.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1161, 2, 78, 30), new Rectangle(0, 0, 78, 30), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = false;
                    isLiftable = false;
                    drawscale = 0.75f;
                    isJumpable = false;
                    break;
                case 95:
                    // Second baton type. It shares the ground sprite with type 27 and uses wider
                    // 80-unit held frames.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1241, 2, 25, 10), new Rectangle(0, 0, 25, 10), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(808, 581, 320, 50), new Rectangle(0, 0, 80, 50), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isBaton = true;
                    break;
                case 96:
                    // Type 96 is an 80-by-30 solid fixed object.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(466, 1019, 80, 30), new Rectangle(0, 0, 80, 30), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = false;
                    isLiftable = false;
                    break;
                case 97:
                    // Types 97 and 221 are blunt weapons of weight 3 whose held strips sit at
                    // different places on the sheet.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(439, 1019, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(304, 633, 300, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    weight = 3;
                    isBlunt = true;
                    break;

                case 221:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1930, 437, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(1372, 581, 300, 40), new Rectangle(0, 0, 60, 40), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    weight = 3;
                    isBlunt = true;
                    break;

                case 98:
                    // Type 98 stays solid, cannot be lifted, and starts timer1 at 1.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(334, 1019, 24, 32), new Rectangle(0, 0, 24, 32), 0.25f, true);
                    solid = true;
                    isLiftable = false;
                    timer1 = 1;
                    break;
                case 99:
                    // Type 99 is drawn 10 units lower through drawoffset and at depthoffset -100.
                    // It is not solid and starts timer1 at 1.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1110, 685, 16, 16), new Rectangle(0, 0, 16, 16), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isLiftable = false;
                    timer1 = 1;
                    drawoffset = new Vector2(0f, 10f);
                    depthoffset = -100;
                    break;
                case 100:
                    // Type 100 has type 28's strip and strike method, but cannot be lifted and
                    // sets no weight.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1166, 437, 96, 32), new Rectangle(0, 0, 24, 32), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    thisstrikemethod = StrikeMethod.projectilebarrel;
                    isLiftable = false;
                    break;
                case 101:
                    // Among the door cases, only type 101 stays solid, because the others assign
                    // solid a second time as false. Its closed frame is 14 and its open frame is
                    // 7.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(178, 1184, 900, 70), new Rectangle(0, 0, 60, 70), 0.25f, true);
                    solid = true;
                    isLiftable = false;
                    isDoor = true;
                    isJumpable = false;
                    thisdoorstate = DoorState.closed;
                    doorclosedframe = 14;
                    dooropenframe = 7;
                    drawscale = 0.75f;
                    break;
                case 102:
                    // solid is assigned twice in this case, and the later false is the value it
                    // keeps. PlayerCanEnterDoor is false, so the door check after the switch does
                    // not register type 102 as enterable.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1060, 518, 559, 61), new Rectangle(0, 0, 43, 61), 0.25f, true);
                    solid = true;
                    isLiftable = false;
                    isDoor = true;
                    isJumpable = false;
                    thisdoorstate = DoorState.closed;
                    doorclosedframe = 12;
                    dooropenframe = 6;
                    drawscale = 0.75f;
                    solid = false;
                    PlayerCanEnterDoor = false;
                    break;
                case 103:
                    // Type 103 uses the same strip as types 107 and 108, with closed frame 8 and
                    // open frame 4. It is the non-enterable member of that group.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(428, 1286, 261, 80), new Rectangle(0, 0, 29, 80), 0.25f, true);
                    solid = true;
                    isLiftable = false;
                    isDoor = true;
                    isJumpable = false;
                    thisdoorstate = DoorState.closed;
                    doorclosedframe = 8;
                    dooropenframe = 4;
                    drawscale = 0.75f;
                    solid = false;
                    PlayerCanEnterDoor = false;
                    depthoffset = -50;
                    color = Color.White;
                    break;
                case 104:
                    // Types 104 and 105 are enterable doors with closed frame 12 and open frame 6.
                    // Type 105 reuses type 102's strip.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(545, 1450, 559, 61), new Rectangle(0, 0, 43, 61), 0.25f, true);
                    solid = true;
                    isLiftable = false;
                    isDoor = true;
                    isJumpable = false;
                    thisdoorstate = DoorState.closed;
                    doorclosedframe = 12;
                    dooropenframe = 6;
                    drawscale = 0.75f;
                    solid = false;
                    PlayerCanEnterDoor = true;
                    break;
                case 105:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1060, 518, 559, 61), new Rectangle(0, 0, 43, 61), 0.25f, true);
                    solid = true;
                    isLiftable = false;
                    isDoor = true;
                    isJumpable = false;
                    thisdoorstate = DoorState.closed;
                    doorclosedframe = 12;
                    dooropenframe = 6;
                    drawscale = 0.75f;
                    solid = false;
                    PlayerCanEnterDoor = true;
                    break;
                case 106:
                    // Type 106 sets isDoor false, so it is never registered as a door even though
                    // it sits among the door cases.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1602, 867, 46, 61), new Rectangle(0, 0, 46, 61), 0.25f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = false;
                    drawscale = 0.75f;
                    depthoffset = -1;
                    break;
                case 212:
                    // Type 212 is a non-door backdrop piece at depthoffset -100, drawn at full
                    // scale.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1834, 81, 120, 70), new Rectangle(0, 0, 120, 70), 0.25f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = false;
                    drawscale = 1f;
                    depthoffset = -100;
                    break;

                case 213:
                    // Type 213 is a door drawn from a 1560-wide strip in 120-wide frames, with
                    // frames 12 and 6. It is not enterable.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 213, 1560, 70), new Rectangle(0, 0, 120, 70), 0.25f, true);
                    solid = true;
                    isLiftable = false;
                    isDoor = true;
                    isJumpable = false;
                    thisdoorstate = DoorState.closed;
                    doorclosedframe = 12;
                    dooropenframe = 6;
                    drawscale = 1f;
                    solid = false;
                    PlayerCanEnterDoor = false;
                    break;

                case 107:
                    // Type 107 is the enterable version of type 103, with the same strip, frames,
                    // scale and depth.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(428, 1286, 261, 80), new Rectangle(0, 0, 29, 80), 0.25f, true);
                    solid = true;
                    isLiftable = false;
                    isDoor = true;
                    isJumpable = false;
                    thisdoorstate = DoorState.closed;
                    doorclosedframe = 8;
                    dooropenframe = 4;
                    drawscale = 0.75f;
                    solid = false;
                    PlayerCanEnterDoor = true;
                    depthoffset = -50;
                    color = Color.White;
                    break;
                case 108:
                    // Type 108 matches type 107 but is drawn mirrored.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(428, 1286, 261, 80), new Rectangle(0, 0, 29, 80), 0.25f, true);
                    solid = true;
                    isLiftable = false;
                    isDoor = true;
                    isJumpable = false;
                    thisdoorstate = DoorState.closed;
                    doorclosedframe = 8;
                    dooropenframe = 4;
                    drawscale = 0.75f;
                    solid = false;
                    PlayerCanEnterDoor = true;
                    depthoffset = -50;
                    color = Color.White;
                    flip = SpriteEffects.FlipHorizontally;
                    break;
                case 109:
                    // Type 109 is a single-frame door: both frame indices are 0. It restates the
                    // default icon offset of -45.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1974, 295, 38, 45), new Rectangle(0, 0, 38, 45), 0.25f, true);
                    solid = true;
                    isLiftable = false;
                    isDoor = true;
                    isJumpable = false;
                    thisdoorstate = DoorState.closed;
                    doorclosedframe = 0;
                    dooropenframe = 0;
                    drawscale = 1;
                    solid = false;
                    PlayerCanEnterDoor = true;
                    dooricony = -45;

                    break;
                case 110:
                    // Types 110 and 111 add doorstaysopen and openwhenunlocked and raise the icon
                    // to -65. Type 111 is the mirrored twin.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1776, 295, 196, 80), new Rectangle(0, 0, 28, 80), 0.25f, true);
                    solid = true;
                    isLiftable = false;
                    isDoor = true;
                    isJumpable = false;
                    thisdoorstate = DoorState.closed;
                    doorclosedframe = 6;
                    dooropenframe = 3;
                    drawscale = 1;
                    solid = false;
                    PlayerCanEnterDoor = true;
                    depthoffset = -50;
                    color = Color.White;
                    dooricony = -65;
                    doorstaysopen = true;
                    openwhenunlocked = true;
                    break;
                case 111:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1776, 295, 196, 80), new Rectangle(0, 0, 28, 80), 0.25f, true);
                    solid = true;
                    isLiftable = false;
                    isDoor = true;
                    isJumpable = false;
                    thisdoorstate = DoorState.closed;
                    doorclosedframe = 6;
                    dooropenframe = 3;
                    drawscale = 1;
                    solid = false;
                    PlayerCanEnterDoor = true;
                    depthoffset = -50;
                    color = Color.White;
                    flip = SpriteEffects.FlipHorizontally;
                    dooricony = -65;
                    doorstaysopen = true;
                    openwhenunlocked = true;
                    break;
                case 112:
                    // Type 112 is another single-frame enterable door, 44 by 60, with the default
                    // icon height.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1764, 135, 44, 60), new Rectangle(0, 0, 44, 60), 0.25f, true);
                    solid = true;
                    isLiftable = false;
                    isDoor = true;
                    isJumpable = false;
                    thisdoorstate = DoorState.closed;
                    doorclosedframe = 0;
                    dooropenframe = 0;
                    drawscale = 1;
                    solid = false;
                    PlayerCanEnterDoor = true;
                    dooricony = -45;
                    break;
                case 113:
                    // Type 113 matches type 109 with a source 400 units further left.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1574, 295, 38, 45), new Rectangle(0, 0, 38, 45), 0.25f, true);
                    solid = true;
                    isLiftable = false;
                    isDoor = true;
                    isJumpable = false;
                    thisdoorstate = DoorState.closed;
                    doorclosedframe = 0;
                    dooropenframe = 0;
                    drawscale = 1;
                    solid = false;
                    PlayerCanEnterDoor = true;
                    dooricony = -45;

                    break;
                case 114:
                    // Types 114 and 115 repeat the setup of types 110 and 111 with a strip
                    // starting at X 1376 instead of 1776.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1376, 295, 196, 80), new Rectangle(0, 0, 28, 80), 0.25f, true);
                    solid = true;
                    isLiftable = false;
                    isDoor = true;
                    isJumpable = false;
                    thisdoorstate = DoorState.closed;
                    doorclosedframe = 6;
                    dooropenframe = 3;
                    drawscale = 1;
                    solid = false;
                    PlayerCanEnterDoor = true;
                    depthoffset = -50;
                    color = Color.White;
                    dooricony = -65;
                    doorstaysopen = true;
                    openwhenunlocked = true;
                    break;
                case 115:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1376, 295, 196, 80), new Rectangle(0, 0, 28, 80), 0.25f, true);
                    solid = true;
                    isLiftable = false;
                    isDoor = true;
                    isJumpable = false;
                    thisdoorstate = DoorState.closed;
                    doorclosedframe = 6;
                    dooropenframe = 3;
                    drawscale = 1;
                    solid = false;
                    PlayerCanEnterDoor = true;
                    depthoffset = -50;
                    color = Color.White;
                    flip = SpriteEffects.FlipHorizontally;
                    dooricony = -65;
                    doorstaysopen = true;
                    openwhenunlocked = true;
                    break;
                case 116:
                    // Type 116 is an effect with isFinite set and timer1 1.25. That value is also
                    // saved as timer1startval after the switch.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1621, 518, 80, 16), new Rectangle(0, 0, 16, 16), 0.25f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 1.25f;
                    break;
                case 117:
                    // Type 117 sets followsperson and an offset 40 units up. This happens after
                    // the holder test near the top has already read followsperson.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1703, 518, 96, 16), new Rectangle(0, 0, 16, 16), 0.2f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 1f;
                    depthoffset = 50;
                    color = Color.White;
                    color1 = Color.White;
                    color2 = Color.White;
                    color3 = Color.White;
                    flip = SpriteEffects.None;
                    drawscale = 1f;
                    followsperson = true;
                    drawfollowingpersonat = new Vector2(0f, -40f);
                    break;
                case 118:
                    // Type 118 animates at 0.075 and starts timer1 at 0.6. It is tinted Lime,
                    // drawn at depthoffset -500, and is not jumpable-blocking or liftable.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 518, 1056, 60), new Rectangle(0, 0, 132, 60), 0.075f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.6f;
                    depthoffset = -500;
                    color = Color.Lime;
                    // When a person is passed, type 118 turns Turquoise and clears isHeldByPerson,
                    // which the holder test set earlier.
                    if (heldbyperson != null)
                    {
                        color = Color.Turquoise;
                        isHeldByPerson = false;
                    }
                    break;
                case 193:
                    // Types 193 and 194 use the same 1056-wide strip as type 118 with other speed
                    // and timer pairs: 0.125 with 0.75, and 0.15 with 0.6.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 518, 1056, 60), new Rectangle(0, 0, 132, 60), 0.125f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.75f;
                    depthoffset = -500;
                    color = Color.Lime;
                    break;
                case 194:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 518, 1056, 60), new Rectangle(0, 0, 132, 60), 0.15f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.6f;
                    depthoffset = -500;
                    color = Color.Lime;
                    break;


                case 287:
                    // Types 287 to 289 repeat the setups of 118, 193 and 194 in Orange. Type 287
                    // differs slightly, using speed 0.08 and timer1 0.64 instead of 0.075 and 0.6.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 518, 1056, 60), new Rectangle(0, 0, 132, 60), 0.08f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.64f;
                    depthoffset = -500;
                    color = Color.Orange;
                    if (heldbyperson != null)
                    {
                        color = Color.Turquoise;
                        isHeldByPerson = false;
                    }
                    break;
                case 288:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 518, 1056, 60), new Rectangle(0, 0, 132, 60), 0.125f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.75f;
                    depthoffset = -500;
                    color = Color.Orange;
                    break;
                case 289:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 518, 1056, 60), new Rectangle(0, 0, 132, 60), 0.15f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.6f;
                    depthoffset = -500;
                    color = Color.Orange;
                    break;

                case 119:
                    // Type 119 uses the same strip in Blue, with speed 0.1 and timer1 0.8.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 518, 1056, 60), new Rectangle(0, 0, 132, 60), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.8f;
                    depthoffset = -500;
                    color = Color.Blue;
                    break;
                case 120:
                    // Type 120 carries four colours, graded from Pink through HotPink and Red to
                    // DarkRed, plus a very short timer1 of 0.07.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1296, 685, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Pink;
                    color1 = Color.HotPink;
                    color2 = Color.Red;
                    color3 = Color.DarkRed;
                    break;
                case 121:
                    // Type 121 is type 120 mirrored, but sets only the main colour. color1 to
                    // color3 keep whatever values the fields already held.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1296, 685, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Pink;
                    flip = SpriteEffects.FlipHorizontally;
                    break;
                case 122:
                    // Types 122 and 123 use the same strip and timer as 120 and 121 with an
                    // orange-to-yellow set of four colours. Both set all four colours.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1296, 685, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.DarkOrange;
                    color1 = Color.OrangeRed;
                    color2 = Color.Orange;
                    color3 = Color.Yellow;
                    break;
                case 123:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1296, 685, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.DarkOrange;
                    color1 = Color.OrangeRed;
                    color2 = Color.Orange;
                    color3 = Color.Yellow;
                    flip = SpriteEffects.FlipHorizontally;
                    break;
                case 124:
                    // Types 124 and 125 copy the pointstolevel argument into timer1counter, so the
                    // caller's value seeds that counter.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1203, 1019, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Yellow;
                    color1 = Color.OrangeRed;
                    color2 = Color.Orange;
                    color3 = Color.Yellow;
                    timer1counter = pointstolevel;
                    break;
                case 125:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1203, 1019, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Yellow;
                    color1 = Color.OrangeRed;
                    color2 = Color.Orange;
                    color3 = Color.Yellow;
                    flip = SpriteEffects.FlipHorizontally;
                    timer1counter = pointstolevel;
                    break;
                case 126:
                    // Type 126 sets isFinite false and a direction of (0, -1) pointing up the
                    // screen, with timer1 0.05.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(900, 2, 32, 32), new Rectangle(0, 0, 32, 32), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = false;
                    timer1 = 0.05f;
                    depthoffset = -1;
                    direction = new Vector2(0f, -1f);
                    color = Color.White;
                    flip = SpriteEffects.None;
                    break;

                case 223:
                    // Type 223 has type 126's settings with the source moved 34 units right.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(934, 2, 32, 32), new Rectangle(0, 0, 32, 32), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = false;
                    timer1 = 0.05f;
                    depthoffset = -1;
                    direction = new Vector2(0f, -1f);
                    color = Color.White;
                    flip = SpriteEffects.None;
                    break;

                case 127:
                    // Types 127 to 130 share one strip. The first pair uses a pink palette and the
                    // second pair a blue palette, and each pair has one mirrored member. All four
                    // seed timer1counter from pointstolevel.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(252, 1450, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.DeepPink;
                    color1 = Color.HotPink;
                    color2 = Color.Pink;
                    color3 = Color.LightPink;
                    timer1counter = pointstolevel;
                    break;
                case 128:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(252, 1450, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.DeepPink;
                    color1 = Color.HotPink;
                    color2 = Color.Pink;
                    color3 = Color.LightPink;
                    flip = SpriteEffects.FlipHorizontally;
                    timer1counter = pointstolevel;
                    break;
                case 129:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(252, 1450, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Blue;
                    color1 = Color.Turquoise;
                    color2 = Color.DodgerBlue;
                    color3 = Color.Turquoise;
                    timer1counter = pointstolevel;
                    break;
                case 130:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(252, 1450, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Blue;
                    color1 = Color.Turquoise;
                    color2 = Color.DodgerBlue;
                    color3 = Color.Turquoise;
                    flip = SpriteEffects.FlipHorizontally;
                    timer1counter = pointstolevel;
                    break;
                case 131:
                    // Types 131 and 132 use a red-and-black palette on their own strip. They also
                    // seed timer1counter.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1365, 1019, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Red;
                    color1 = Color.Black;
                    color2 = Color.IndianRed;
                    color3 = Color.DarkRed;
                    timer1counter = pointstolevel;
                    break;
                case 132:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1365, 1019, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Red;
                    color1 = Color.Black;
                    color2 = Color.IndianRed;
                    color3 = Color.DarkRed;
                    flip = SpriteEffects.FlipHorizontally;
                    timer1counter = pointstolevel;
                    break;
                case 133:
                    // Types 133 and 134 use an orange, yellow and green palette and do not set
                    // timer1counter.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1458, 685, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Orange;
                    color1 = Color.Yellow;
                    color2 = Color.Green;
                    color3 = Color.Orange;
                    break;
                case 134:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1458, 685, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Orange;
                    color1 = Color.Yellow;
                    color2 = Color.Green;
                    color3 = Color.Orange;
                    flip = SpriteEffects.FlipHorizontally;
                    break;
                case 225:
                    // Types 225 and 226 pass 0 as the first ObjectAnimation argument and use
                    // 20-unit frames from a 40-wide strip.
                    objectAnimation = new ObjectAnimation(0, new Rectangle(126, 24, 40, 20), new Rectangle(0, 0, 20, 20), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Blue;
                    color1 = Color.Yellow;
                    color2 = Color.Red;
                    color3 = Color.LightYellow;
                    break;
                case 226:
                    objectAnimation = new ObjectAnimation(0, new Rectangle(126, 24, 40, 20), new Rectangle(0, 0, 20, 20), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Blue;
                    color1 = Color.Yellow;
                    color2 = Color.Red;
                    color3 = Color.LightYellow;
                    flip = SpriteEffects.FlipHorizontally;
                    break;
                case 214:
                    // Types 214 and 215 are a red, pink and purple pair on the strip at (2, 1602).
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 1602, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Red;
                    color1 = Color.Pink;
                    color2 = Color.Purple;
                    color3 = Color.Red;
                    break;
                case 215:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 1602, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Red;
                    color1 = Color.Pink;
                    color2 = Color.Purple;
                    color3 = Color.Red;
                    flip = SpriteEffects.FlipHorizontally;
                    break;
                case 135:
                    // Types 135 to 140 share one strip at (1074, 1388) and differ only by palette
                    // and mirroring, in three pairs.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1074, 1388, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Blue;
                    color1 = Color.Turquoise;
                    color2 = Color.DodgerBlue;
                    color3 = Color.Turquoise;
                    break;
                case 136:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1074, 1388, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Blue;
                    color1 = Color.Turquoise;
                    color2 = Color.DodgerBlue;
                    color3 = Color.Turquoise;
                    flip = SpriteEffects.FlipHorizontally;
                    break;
                case 137:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1074, 1388, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Orange;
                    color1 = Color.Yellow;
                    color2 = Color.Black;
                    color3 = Color.Orange;
                    break;
                case 138:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1074, 1388, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Orange;
                    color1 = Color.Yellow;
                    color2 = Color.Black;
                    color3 = Color.Orange;
                    flip = SpriteEffects.FlipHorizontally;
                    break;
                case 139:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1074, 1388, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Pink;
                    color1 = Color.Red;
                    color2 = Color.DarkRed;
                    color3 = Color.HotPink;
                    break;
                case 140:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1074, 1388, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Pink;
                    color1 = Color.Red;
                    color2 = Color.DarkRed;
                    color3 = Color.HotPink;
                    flip = SpriteEffects.FlipHorizontally;
                    break;
                case 141:
                    // Types 141 and 142 share a yellow-to-dark-green palette. Types 143 and 144
                    // use the same palette on another strip.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1455, 1388, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Yellow;
                    color1 = Color.Lime;
                    color2 = Color.Green;
                    color3 = Color.DarkGreen;
                    break;
                case 142:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1455, 1388, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Yellow;
                    color1 = Color.Lime;
                    color2 = Color.Green;
                    color3 = Color.DarkGreen;
                    flip = SpriteEffects.FlipHorizontally;
                    break;
                case 143:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1614, 295, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Yellow;
                    color1 = Color.Lime;
                    color2 = Color.Green;
                    color3 = Color.DarkGreen;
                    break;
                case 144:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1614, 295, 160, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.07f;
                    depthoffset = -1;
                    color = Color.Yellow;
                    color1 = Color.Lime;
                    color2 = Color.Green;
                    color3 = Color.DarkGreen;
                    flip = SpriteEffects.FlipHorizontally;
                    break;
                case 227:
                    // Color multiplied by a float scales all four channels, alpha included. Pink *
                    // 0.5 is therefore about half as opaque as well as darker, and the four
                    // colours fade from 0.5 down to 0.2.
                    objectAnimation = new ObjectAnimation(0, new Rectangle(900, 44, 40, 12), new Rectangle(0, 0, 40, 12), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.25f;
                    depthoffset = 100f;
                    color = Color.Pink * 0.5f;
                    color1 = Color.HotPink * 0.4f;
                    color2 = Color.Red * 0.3f;
                    color3 = Color.DarkRed * 0.2f;
                    break;
                case 279:
                    // Types 279, 278, 280 and 281 each fade their four colours by stepped factors,
                    // for example 1, 0.8, 0.6 and 0.4 for type 279.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1852, 1721, 108, 35), new Rectangle(0, 0, 27, 35), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.25f;
                    depthoffset = -1f;
                    color = Color.Pink;
                    color1 = Color.HotPink * 0.8f;
                    color2 = Color.Red * 0.6f;
                    color3 = Color.DarkRed * 0.4f;
                    break;
                case 278:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1879, 1755, 112, 37), new Rectangle(0, 0, 28, 37), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.25f;
                    depthoffset = -1f;
                    color = Color.White;
                    color1 = Color.White * 0.8f;
                    color2 = Color.White * 0.6f;
                    color3 = Color.White * 0.4f;
                    break;
                case 280:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1852, 1789, 104, 40), new Rectangle(0, 0, 26, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.25f;
                    depthoffset = -1f;
                    color = Color.White * 0.75f;
                    color1 = Color.White * 0.5f;
                    color2 = Color.White * 0.3f;
                    color3 = Color.White * 0.1f;
                    break;
                case 281:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1852, 1830, 104, 40), new Rectangle(0, 0, 26, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.25f;
                    depthoffset = -1f;
                    color = Color.White * 0.75f;
                    color1 = Color.White * 0.5f;
                    color2 = Color.White * 0.3f;
                    color3 = Color.White * 0.1f;
                    break;
                case 283:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1861, 1427, 92, 17), new Rectangle(0, 0, 23, 17), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.25f;
                    depthoffset = 44f;
                    // Starting value. It is kept for any pointsToLevel not listed below, for
                    // example 15 or 20, and also for 0.
                    Color trailColor = new Color(0, 160, 128);
                    // The trail colour is chosen from pointsToLevel, which was copied from the
                    // constructor argument before the switch.
                    switch (pointsToLevel)
                    {
                        case 0:
                            trailColor = new Color(0, 160, 128);
                            break;
                        case 1:
                            trailColor = new Color(255, 0, 0);
                            break;
                        case 2:
                            trailColor = new Color(255, 255, 255);
                            break;
                        case 3:
                            trailColor = new Color(60, 2, 166);
                            break;
                        case 4:
                            trailColor = new Color(255, 255, 128);
                            break;
                        case 5:
                            trailColor = new Color(222, 90, 3);
                            break;
                        case 6:
                            trailColor = new Color(12, 12, 12);
                            break;
                        case 7:
                            trailColor = new Color(82, 85, 0);
                            break;
                        case 8:
                            trailColor = new Color(255, 255, 252);
                            break;
                        case 9:
                            trailColor = new Color(117, 6, 6);
                            break;
                        case 10:
                            trailColor = new Color(242, 242, 242);
                            break;
                        case 11:
                            trailColor = new Color(205, 131, 0);
                            break;
                        case 13:
                            trailColor = new Color(249, 226, 124);
                            break;
                        case 14:
                            trailColor = new Color(188, 11, 11);
                            break;
                        case 12:
                            trailColor = new Color(48, 48, 48);
                            break;
                        case 17:
                            trailColor = new Color(150, 0, 0);
                            break;
                        case 16:
                            trailColor = new Color(33, 136, 0);
                            break;
                        case 18:
                            trailColor = new Color(255, 155, 12);
                            break;
                        case 19:
                            trailColor = new Color(122, 122, 122);
                            break;
                    }
                    // The four colours fade the chosen trail colour to 0.75, 0.5, 0.3 and 0.1 of
                    // its channels. With the 255, 0, 0 choice, color has a red and alpha of about
                    // 191.
                    color = trailColor * 0.75f;
                    color1 = trailColor * 0.5f;
                    color2 = trailColor * 0.3f;
                    color3 = trailColor * 0.1f;
                    break;

                case 282:
                    // Type 282 sets rotate to 1, draws at 1.5 scale and animates at a fast 0.03.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1073, 1836, 104, 13), new Rectangle(0, 0, 13, 13), 0.03f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.15f;
                    drawscale = 1.5f;
                    rotate = 1f;
                    depthoffset = 50f;
                    // The base is black, so the four multiplies change only alpha: black * 0.8
                    // keeps RGB at 0 and lowers alpha to about 204.
                    Color introColor = new Color(0, 0, 0);
                    color = introColor * 0.8f;
                    color1 = introColor * 0.6f;
                    color2 = introColor * 0.4f;
                    color3 = introColor * 0.2f;
                    break;

                case 241:
                    // Type 241 is a short-lived white effect, timer1 0.1, with colours faded from
                    // 0.5 to 0.2.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(164, 1629, 40, 9), new Rectangle(0, 0, 10, 9), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.1f;
                    depthoffset = 100f;
                    color = Color.White * 0.5f;
                    color1 = Color.White * 0.4f;
                    color2 = Color.White * 0.3f;
                    color3 = Color.White * 0.2f;
                    break;
                case 146:
                    // Type 146 is a long 1275-wide strip in 75-unit frames, timer1 1.12, drawn at
                    // 1.5 scale.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 1644, 1275, 75), new Rectangle(0, 0, 75, 75), 0.07f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 1.12f;
                    depthoffset = -1;
                    color = Color.White;
                    color1 = Color.White;
                    color2 = Color.White;
                    color3 = Color.White;
                    flip = SpriteEffects.None;
                    drawscale = 1.5f;
                    break;
                case 147:
                    // Type 147 has type 146's strip with timer2 0.42, scale 4 and depthoffset
                    // 9000.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 1644, 1275, 75), new Rectangle(0, 0, 75, 75), 0.07f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 1.12f;
                    timer2 = 0.42f;
                    depthoffset = 9000f;
                    color = Color.White;
                    color1 = Color.White;
                    color2 = Color.White;
                    color3 = Color.White;
                    flip = SpriteEffects.None;
                    drawscale = 4f;
                    // The companion is built with type 148, no holders and zero level values. Type
                    // 148 creates nothing further, so the nesting ends after one level.
                    controlsthisobject = new Object(level, fightscene, position, 148, null, null, 0, 0, false);
                    // The companion is added to the scene's list here, before this object's own
                    // constructor has finished.
                    fightscene.Objects.Add(controlsthisobject);
                    break;
                case 148:
                    // Type 148 stretches a 1-by-1 red source by a drawscale of 3000 and gives it
                    // depthoffset 1000.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1800, 1041, 1, 1), new Rectangle(0, 0, 1, 1), 0.07f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    depthoffset = 1000;
                    color = Color.Red;
                    color1 = Color.Red;
                    color2 = Color.Red;
                    color3 = Color.Red;
                    flip = SpriteEffects.None;
                    drawscale = 3000f;
                    // Type 148 starts inactive. Type 147 keeps it in controlsthisobject.
                    isActive = false;
                    break;
                case 149:
                    // Type 149 follows a person at (0, -40) like type 117, with a 16-unit
                    // five-frame strip and timer1 1.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1465, 781, 80, 16), new Rectangle(0, 0, 16, 16), 0.2f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 1f;
                    depthoffset = -1;
                    color = Color.White;
                    color1 = Color.White;
                    color2 = Color.White;
                    color3 = Color.White;
                    flip = SpriteEffects.None;
                    drawscale = 1f;
                    followsperson = true;
                    drawfollowingpersonat = new Vector2(0f, -40f);
                    break;

                case 150:
                    // Type 150 is a 480-wide strip in 40-unit frames with timer1 0.1. It leaves
                    // isFinite untouched.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(721, 1019, 480, 40), new Rectangle(0, 0, 40, 40), 0.1f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    timer1 = 0.1f;
                    depthoffset = -1;
                    if (heldbyplayer != null)
                    {
                        // The colour depends on the player's Type. Without a player this call is
                        // skipped and the colour stays White.
                        SetPowerAuraColor(heldbyplayer.Type);
                    }
                    flip = SpriteEffects.None;
                    drawscale = 1f;
                    // Set only after the holder test near the top. That test checks type 150
                    // directly, so the order does not change the outcome.
                    followsplayer = true;
                    drawfollowingplayerat = new Vector2(0f, 0f);
                    break;
                case 151:
                    // Type 151 is a seven-frame effect at speed 0.15, with timer1 0.9.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 81, 112, 16), new Rectangle(0, 0, 16, 16), 0.15f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.9f;
                    depthoffset = 1;
                    color = Color.White;
                    flip = SpriteEffects.None;
                    if (fightscene.GetRandom() < 50)
                    {
                        drawscale = 1.5f;
                        // Draws at 1.5 instead of 2 and shifts left 12 units. A roll of 30 at X
                        // 100 gives scale 1.5 at X 88.
                        position.X -= 12f;
                    }
                    else
                    {
                        drawscale = 2f;
                    }
                    break;

                case 152:
                    // Picks one of three strips in bands below 33, 33 to 65, and 66 or above.
                    int flow1a = fightscene.GetRandom();
                    if (flow1a < 33)
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1540, 2, 224, 32), new Rectangle(0, 0, 32, 32), 0.08f, true);
                    else if (flow1a < 66)
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1314, 2, 224, 32), new Rectangle(0, 0, 32, 32), 0.08f, true);
                    else
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1766, 2, 224, 32), new Rectangle(0, 0, 32, 32), 0.08f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.54f;
                    depthoffset = 17;
                    color = Color.White;
                    flip = SpriteEffects.None;
                    // An independent second roll picks the scale. The lower band also moves the
                    // object 12 units left.
                    if (fightscene.GetRandom() < 50)
                    {
                        drawscale = 1.5f;
                        position.X -= 12f;
                    }
                    else
                    {
                        drawscale = 2f;
                    }
                    break;

                case 153:
                    // Type 153 is type 152 drawn mirrored and moving. Its three-way roll uses the
                    // same bands.
                    int flow2a = fightscene.GetRandom();
                    if (flow2a < 33)
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1540, 2, 224, 32), new Rectangle(0, 0, 32, 32), 0.08f, true);
                    else if (flow2a < 66)
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1314, 2, 224, 32), new Rectangle(0, 0, 32, 32), 0.08f, true);
                    else
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1766, 2, 224, 32), new Rectangle(0, 0, 32, 32), 0.08f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.54f;
                    depthoffset = 17;
                    color = Color.White;
                    flip = SpriteEffects.FlipHorizontally;
                    // Sets speed to 110 and only the X part of direction to -1. The Y part is left
                    // as the field already held it.
                    speed = 110f;
                    direction.X = -1f;
                    if (fightscene.GetRandom() < 50)
                    {
                        drawscale = 1.5f;
                        // The mirrored type shifts right by 12, matching the leftward shift of
                        // type 152.
                        position.X += 12f;
                    }
                    else
                    {
                        drawscale = 2f;
                    }
                    break;

                case 216:
                    // Type 216 is a single-strip effect with type 152's timer of 0.54 and speed of
                    // 0.08, at scale 1.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(918, 437, 160, 40), new Rectangle(0, 0, 40, 40), 0.08f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 0.54f;
                    depthoffset = 1;
                    color = Color.White;
                    drawscale = 1f;
                    break;

                case 154:
                    // Type 154 runs 11 frames at 0.15 for timer1 1.65. It is tinted White * 0.75,
                    // which also lowers alpha.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 1019, 330, 40), new Rectangle(0, 0, 30, 40), 0.15f, true);
                    solid = false;
                    isLiftable = false;
                    isDoor = false;
                    isJumpable = true;
                    isFinite = true;
                    timer1 = 1.65f;
                    depthoffset = 1;
                    color = Color.White * 0.75f;
                    flip = SpriteEffects.None;
                    break;

                case 159:
                    // Types 159 to 166 are non-solid, non-liftable pieces that animate while held.
                    // Their draw scales range from 0.5 to 1.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1299, 437, 370, 32), new Rectangle(0, 0, 370, 32), 0.25f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = true;
                    isLiftable = false;
                    drawscale = 0.5f;
                    break;
                case 160:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(811, 1286, 206, 70), new Rectangle(0, 0, 206, 70), 0.25f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = true;
                    isLiftable = false;
                    drawscale = 0.5f;
                    break;
                case 165:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1322, 1286, 206, 70), new Rectangle(0, 0, 206, 70), 0.25f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = true;
                    isLiftable = false;
                    drawscale = 0.5f;
                    break;
                case 161:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1202, 1286, 118, 64), new Rectangle(0, 0, 118, 64), 0.25f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = true;
                    isLiftable = false;
                    drawscale = 1f;
                    break;
                case 162:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1572, 1286, 150, 80), new Rectangle(0, 0, 150, 80), 0.25f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = true;
                    isLiftable = false;
                    drawscale = 0.75f;
                    break;
                case 163:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(725, 1286, 84, 54), new Rectangle(0, 0, 84, 54), 0.25f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = true;
                    isLiftable = false;
                    drawscale = 1f;
                    break;
                case 164:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1850, 1286, 156, 79), new Rectangle(0, 0, 156, 79), 0.25f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = true;
                    isLiftable = false;
                    drawscale = 0.75f;
                    break;
                case 166:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(294, 437, 156, 79), new Rectangle(0, 0, 156, 79), 0.25f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = true;
                    isLiftable = false;
                    drawscale = 0.75f;
                    break;

                case 169:
                    // Types 169 to 175 are signs: isSign is set, the held animation uses a
                    // 40-by-60 frame, and the sign cannot be lifted. Types 169 and 171 to 173
                    // share one ground sprite.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1113, 1286, 45, 25), new Rectangle(0, 0, 45, 25), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(1766, 1286, 40, 60), new Rectangle(0, 0, 40, 60), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isLiftable = false;
                    isSign = true;
                    break;
                case 170:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 1388, 45, 25), new Rectangle(0, 0, 45, 25), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(49, 1388, 40, 60), new Rectangle(0, 0, 40, 60), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isLiftable = false;
                    isSign = true;
                    break;
                case 171:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1113, 1286, 45, 25), new Rectangle(0, 0, 45, 25), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(1724, 1286, 40, 60), new Rectangle(0, 0, 40, 60), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isLiftable = false;
                    isSign = true;
                    break;
                case 172:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1113, 1286, 45, 25), new Rectangle(0, 0, 45, 25), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(1808, 1286, 40, 60), new Rectangle(0, 0, 40, 60), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isSign = true;
                    isLiftable = false;
                    break;
                case 173:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1113, 1286, 45, 25), new Rectangle(0, 0, 45, 25), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(1160, 1286, 40, 60), new Rectangle(0, 0, 40, 60), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isSign = true;
                    isLiftable = false;
                    break;
                case 174:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1019, 1286, 45, 25), new Rectangle(0, 0, 45, 25), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(1530, 1286, 40, 60), new Rectangle(0, 0, 40, 60), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isSign = true;
                    isLiftable = false;
                    break;

                case 175:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1066, 1286, 45, 25), new Rectangle(0, 0, 45, 25), 0.25f, true);
                    heldAnimation = new ObjectAnimation(2, new Rectangle(2007, 213, 40, 60), new Rectangle(0, 0, 40, 60), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isSign = true;
                    isLiftable = false;
                    break;

                case 176:
                    // Type 176 draws one 407-wide frame from a 1628-wide strip at 0.8 scale, then
                    // registers three helicopter riders.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(134, 81, 1628, 130), new Rectangle(0, 0, 407, 130), 0.1f, true);
                    solid = false;
                    neversolid = true;
                    isLiftable = false;
                    drawscale = 0.8f;
                    depthoffset = -500;
                    // The rider offsets are -55, -35 and -15 at Y -15, 20 units apart. The scene
                    // receives this object before LoadContent and the bounds step after the switch
                    // have run.
                    fightscene.AddHelicopterRider(this, 67, new Vector2(-55f, -15f));
                    fightscene.AddHelicopterRider(this, 67, new Vector2(-35f, -15f));
                    fightscene.AddHelicopterRider(this, 67, new Vector2(-15f, -15f));
                    break;
                case 177:
                    // Types 177 and 178 share one strip. Type 178 is drawn at half the scale and
                    // speed, 10 units further back in depth, and tinted Brown instead of
                    // SaddleBrown.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(118, 1388, 336, 28), new Rectangle(0, 0, 84, 28), 0.1f, true);
                    solid = false;
                    neversolid = true;
                    isLiftable = false;
                    drawscale = 1f;
                    depthoffset = -510;
                    speed = 1f;
                    color = Color.SaddleBrown;
                    break;
                case 178:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(118, 1388, 336, 28), new Rectangle(0, 0, 84, 28), 0.1f, true);
                    solid = false;
                    neversolid = true;
                    isLiftable = false;
                    drawscale = 0.5f;
                    depthoffset = -520;
                    speed = 0.5f;
                    color = Color.Brown;
                    break;
                case 179:
                    // Type 179 registers three riders through AddRider, using the same three
                    // offsets as type 176.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1772, 437, 156, 11), new Rectangle(0, 0, 156, 11), 0.1f, true);
                    solid = false;
                    neversolid = true;
                    isLiftable = false;
                    drawscale = 0.8f;
                    depthoffset = -500;
                    fightscene.AddRider(this, 82, new Vector2(-55f, -15f));
                    fightscene.AddRider(this, 82, new Vector2(-35f, -15f));
                    fightscene.AddRider(this, 82, new Vector2(-15f, -15f));
                    break;
                case 180:
                    // Type 180 draws a 1-by-1 frame from a 4-by-4 source and registers three
                    // riders through AddRider with argument 5.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1308, 2, 4, 4), new Rectangle(0, 0, 1, 1), 0.1f, true);
                    solid = false;
                    neversolid = true;
                    isLiftable = false;
                    drawscale = 0.8f;
                    depthoffset = -500;
                    fightscene.AddRider(this, 5, new Vector2(-55f, -15f));
                    fightscene.AddRider(this, 5, new Vector2(-35f, -15f));
                    fightscene.AddRider(this, 5, new Vector2(-15f, -15f));
                    break;


                case 207:
                    // Type 207 registers three riders with argument 115 and starts timer1 at 9999.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1308, 2, 4, 4), new Rectangle(0, 0, 1, 1), 0.1f, true);
                    solid = false;
                    neversolid = true;
                    isLiftable = false;
                    drawscale = 0.8f;
                    depthoffset = -500;
                    fightscene.AddRider(this, 115, new Vector2(-55f, -15f));
                    fightscene.AddRider(this, 115, new Vector2(-35f, -15f));
                    fightscene.AddRider(this, 115, new Vector2(-15f, -15f));

                    timer1 = 9999f;
                    break;
                case 208:
                    // Type 208 shares type 207's sprite and scale but adds no riders and starts
                    // timer1 at 1.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1308, 2, 4, 4), new Rectangle(0, 0, 1, 1), 0.1f, true);
                    solid = false;
                    neversolid = true;
                    isLiftable = false;
                    drawscale = 0.8f;
                    depthoffset = -500;
                    timer1 = 1f;
                    break;


                case 285:
                    // Subtracts 4 until the value is 3 or less, so a non-negative roll maps into 0
                    // to 3. A roll of 14 goes 14, 10, 6, 2.
                    int outrolight = fightscene.GetRandom();
                    while (outrolight > 3)
                    {
                        outrolight -= 4;
                    }
                    // Each variant is 20 units wide. A reduced value of 2 reads source X 1731 + 40
                    // = 1771.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1731 + (outrolight * 20), 1786, 20, 50), new Rectangle(0, 0, 20, 50), 0.25f, true);
                    neversolid = true;
                    solid = false;
                    animatewhenheld = false;
                    isJumpable = false;
                    isLiftable = false;
                    // hang is 200 here and in types 181 to 185. The backdrop types 186 to 191 set
                    // 0.
                    hang = 200f;
                    color = Color.White;
                    break;

                case 181:
                    // Types 181 to 184 are 26-by-60 single frames whose sources step 28 apart
                    // (1657, 1685, 1713, 1741).
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1657, 781, 26, 60), new Rectangle(0, 0, 26, 60), 0.25f, true);
                    neversolid = true;
                    solid = false;
                    animatewhenheld = false;
                    isJumpable = false;
                    isLiftable = false;
                    hang = 200f;
                    break;
                case 182:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1685, 781, 26, 60), new Rectangle(0, 0, 26, 60), 0.25f, true);
                    neversolid = true;
                    solid = false;
                    animatewhenheld = false;
                    isJumpable = false;
                    isLiftable = false;
                    hang = 200f;
                    break;
                case 183:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1713, 781, 26, 60), new Rectangle(0, 0, 26, 60), 0.25f, true);
                    neversolid = true;
                    solid = false;
                    animatewhenheld = false;
                    isJumpable = false;
                    isLiftable = false;
                    hang = 200f;
                    break;
                case 184:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1741, 781, 26, 60), new Rectangle(0, 0, 26, 60), 0.25f, true);
                    neversolid = true;
                    solid = false;
                    animatewhenheld = false;
                    isJumpable = false;
                    isLiftable = false;
                    hang = 200f;
                    break;
                case 185:
                    // Type 185 is a smaller 16-by-32 frame with hang 200, drawn at half scale.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(29, 1450, 16, 32), new Rectangle(0, 0, 16, 32), 0.25f, true);
                    neversolid = true;
                    solid = false;
                    animatewhenheld = false;
                    isJumpable = false;
                    isLiftable = false;
                    hang = 200f;
                    drawscale = 0.5f;
                    break;
                case 186:
                    // Types 186 to 191 are 200-by-100 backdrops with hang 0 at depthoffset -500.
                    // The exception is type 189, a 70-by-20 piece at -400.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 1286, 200, 100), new Rectangle(0, 0, 200, 100), 0.25f, true);
                    neversolid = true;
                    solid = false;
                    animatewhenheld = false;
                    isJumpable = false;
                    isLiftable = false;
                    hang = 0f;
                    drawscale = 1f;
                    depthoffset = -500;
                    break;
                case 187:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1779, 1184, 200, 100), new Rectangle(0, 0, 200, 100), 0.25f, true);
                    neversolid = true;
                    solid = false;
                    animatewhenheld = false;
                    isJumpable = false;
                    isLiftable = false;
                    hang = 0f;
                    drawscale = 1f;
                    depthoffset = -500;
                    break;
                case 188:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1577, 1184, 200, 100), new Rectangle(0, 0, 200, 100), 0.25f, true);
                    neversolid = true;
                    solid = false;
                    animatewhenheld = false;
                    isJumpable = false;
                    isLiftable = false;
                    hang = 0f;
                    drawscale = 1f;
                    depthoffset = -500;
                    break;
                case 189:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1933, 213, 70, 20), new Rectangle(0, 0, 70, 20), 0.25f, true);
                    neversolid = true;
                    solid = false;
                    animatewhenheld = false;
                    isJumpable = false;
                    isLiftable = false;
                    hang = 0f;
                    drawscale = 1f;
                    depthoffset = -400;
                    break;
                case 190:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1173, 1184, 200, 100), new Rectangle(0, 0, 200, 100), 0.25f, true);
                    neversolid = true;
                    solid = false;
                    animatewhenheld = false;
                    isJumpable = false;
                    isLiftable = false;
                    hang = 0f;
                    drawscale = 1f;
                    depthoffset = -500;
                    break;
                case 191:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1375, 1184, 200, 100), new Rectangle(0, 0, 200, 100), 0.25f, true);
                    neversolid = true;
                    solid = false;
                    animatewhenheld = false;
                    isJumpable = false;
                    isLiftable = false;
                    hang = 0f;
                    drawscale = 1f;
                    depthoffset = -500;
                    break;
                case 192:
                    // Type 192 starts timer1 at 3 and sets isBomb and isFinite. It is not
                    // liftable.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(116, 81, 16, 16), new Rectangle(0, 0, 16, 16), 0.25f, true);
                    neversolid = true;
                    solid = false;
                    animatewhenheld = false;
                    isJumpable = false;
                    isLiftable = false;
                    isFinite = true;
                    timer1 = 3f;
                    isBomb = true;
                    // The block near the top skips type 192, so its player is recorded only here,
                    // without isHeldByPlayer or PowerAura.
                    this.heldbyplayer = heldbyplayer;
                    break;
                case 284:
                    // Type 284 sets PlayerCanInteractWith, which the check after the switch reads
                    // to register interaction. It uses an icon offset of -20.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(116, 81, 16, 16), new Rectangle(0, 0, 16, 16), 0.25f, true);
                    neversolid = true;
                    solid = false;
                    animatewhenheld = false;
                    isJumpable = false;
                    isLiftable = false;
                    PlayerCanInteractWith = true;
                    dooricony = -20;
                    break;

                case 195:
                    // Type 195 uses one strip at speed 0.4 when the scene Type is 139, and another
                    // strip at 0.25 otherwise.
                    if (fightscene.Type == 139) {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1650, 867, 204, 48), new Rectangle(0, 0, 68, 48), 0.4f, true);
                    }
                    else {
                      objectAnimation = new ObjectAnimation(2, new Rectangle(1290, 867, 204, 48), new Rectangle(0, 0, 68, 48), 0.25f, true);
                      // timer2 is set only in this branch. In scene Type 139 it keeps its earlier
                      // value.
                      timer2 = 0.05f;
                    }
                    solid = false;
                    isLiftable = false;
                    cantflip = true;
                    flip = SpriteEffects.None;
                    depthoffset = -1;
                    break;
                case 196:
                    // Scene Type 5 selects one pair of ground and held strips. Any other Type
                    // selects the second pair.
                    if (fightscene.Type == 5)
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(466, 867, 204, 48), new Rectangle(0, 0, 68, 48), 0.07f, true);
                        heldAnimation = new ObjectAnimation(2, new Rectangle(672, 867, 204, 48), new Rectangle(0, 0, 68, 48), 0.07f, true);
                    }
                    else
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1084, 867, 204, 48), new Rectangle(0, 0, 68, 48), 0.07f, true);
                        heldAnimation = new ObjectAnimation(2, new Rectangle(878, 867, 204, 48), new Rectangle(0, 0, 68, 48), 0.07f, true);
                    }
                    solid = false;
                    isLiftable = false;
                    cantflip = true;
                    flip = SpriteEffects.None;
                    depthoffset = -1;
                    timer1 = 0.21f;
                    timer2 = 1f;
                    // Keeps X between 260 and 290. Y limits are copied from the first two entries
                    // of the scene's Boundaries, so those entries must exist.
                    minx = 260;
                    maxx = 290;
                    miny = fightscene.Boundaries[0].y;
                    maxy = fightscene.Boundaries[1].y;
                    speed = 2;
                    // Starts moving left with direction (-5, 0) and speed 2, with timer1 0.21 and
                    // timer2 1.
                    direction = new Vector2(-5f, 0f);
                    break;
                case 197:
                    // Types 197 and 198 throw with projectilecow at weight 4, with liftoffset 10
                    // and a full-scale shadow. They differ in source and animation speed.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(434, 295, 144, 40), new Rectangle(0, 0, 48, 40), 0.25f, true);
                    liftoffset = 10;
                    cantflip = true;
                    thisstrikemethod = StrikeMethod.projectilecow;
                    weight = 4;
                    drawshadow = true;
                    drawshadowy = 0f;
                    drawshadowscale = 1f;
                    break;
                case 198:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(580, 295, 144, 40), new Rectangle(0, 0, 48, 40), 0.22f, true);
                    liftoffset = 10;
                    cantflip = true;
                    thisstrikemethod = StrikeMethod.projectilecow;
                    weight = 4;
                    drawshadow = true;
                    drawshadowy = 0f;
                    drawshadowscale = 1f;
                    break;
                case 199:
                    // Scene Type 116 selects a 430-by-140 frame. Other Types select a 430-by-120
                    // frame from another part of the sheet.
                    if (fightscene.Type == 116) {
                      objectAnimation = new ObjectAnimation(2, new Rectangle(2, 295, 430, 140), new Rectangle(0, 0, 430, 140), 0.22f, true);
                    }
                    else {
                      objectAnimation = new ObjectAnimation(2, new Rectangle(944, 295, 430, 120), new Rectangle(0, 0, 430, 120), 0.22f, true);
                    }
                    liftoffset = 10;
                    cantflip = true;
                    thisstrikemethod = StrikeMethod.projectilesmartcar;
                    solid = false;
                    neversolid = true;
                    isLiftable = false;
                    drawscale = 0.75f;
                    // Type 199 starts inactive and not liftable, with its shadow explicitly turned
                    // off.
                    isActive = false;
                    drawshadowscale = 1f;
                    drawshadowy = 0f;
                    drawshadow = false;
                    break;
                case 200:
                    // Type 200 is a 90-by-46 non-solid piece that also starts inactive.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(146, 437, 90, 46), new Rectangle(0, 0, 90, 46), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isLiftable = false;
                    drawscale = 1f;
                    isActive = false;
                    break;
                case 201:
                    // Types 201 and 275 to 277 are interactable fixtures at depthoffset -10. Type
                    // 277 passes 4 as its first animation argument.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(456, 1388, 15, 40), new Rectangle(0, 0, 15, 40), 1f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = true;
                    isLiftable = false;
                    playerCanInteractWith = true;
                    depthoffset = -10f;
                    break;
                case 275:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(561, 1867, 20, 10), new Rectangle(0, 0, 20, 10), 1f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = true;
                    isLiftable = false;
                    playerCanInteractWith = true;
                    depthoffset = -10f;
                    break;
                case 276:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(561, 1878, 20, 20), new Rectangle(0, 0, 20, 20), 1f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = true;
                    isLiftable = false;
                    playerCanInteractWith = true;
                    depthoffset = -10f;
                    break;
                case 277:
                    objectAnimation = new ObjectAnimation(4, new Rectangle(335, 71, 85, 35), new Rectangle(0, 0, 85, 35), 1f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = true;
                    isLiftable = false;
                    playerCanInteractWith = true;
                    depthoffset = -10f;
                    break;

                case 202:
                    // Type 202 is a 6-by-6 interactable point drawn at depthoffset 1.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1594, 867, 6, 6), new Rectangle(0, 0, 6, 6), 1f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = true;
                    isLiftable = false;
                    playerCanInteractWith = true;
                    depthoffset = 1f;
                    // Caps X at 1510. A position of 1600 becomes 1510, and 1400 is left as it is.
                    if (position.X > 1510) {
                      position.X = 1510; }
                    break;

                case 203:
                    // Type 203 is an interactable four-frame object that is not solid.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1508, 1450, 180, 50), new Rectangle(0, 0, 45, 50), 0.25f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = true;
                    isLiftable = false;
                    playerCanInteractWith = true;
                    depthoffset = 1f;
                    break;

                case 204:
                    // Type 204 reuses type 0's sprite as a solid, fixed, interactable object that
                    // cannot be jumped.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1856, 867, 24, 23), new Rectangle(0, 0, 24, 23), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    playerCanInteractWith = true;
                    isJumpable = false;
                    depthoffset = 1f;
                    break;

                case 205:
                    // Type 205 is a three-frame 80-by-60 object at speed 0.1. It is not solid and
                    // cannot be lifted.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1617, 1388, 240, 60), new Rectangle(0, 0, 80, 60), 0.1f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = true;
                    isLiftable = false;
                    break;

                case 206:
                    // Type 206 animates at speed 2 and starts timer1 at 20.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1690, 1450, 140, 35), new Rectangle(0, 0, 35, 35), 2f, true);
                    neversolid = false;
                    solid = false;
                    animatewhenheld = true;
                    isLiftable = false;
                    timer1 = 20;
                    break;

                case 209:
                    // bounds is set first because the very next ObjectAnimation call takes it as
                    // its frame rectangle.
                    bounds = new Rectangle(0, 0, 35, 42);
                    // This case reads heldbyperson.luciteblock, so type 209 needs a non-null
                    // person.
                    luciteblockimage = heldbyperson.luciteblock;
                    // Uses the holder's image for both of the first two arguments, with this
                    // object's bounds and the default animationspeed field.
                    objectAnimation = new ObjectAnimation(heldbyperson.luciteblock, heldbyperson.luciteblock, bounds, animationspeed, true);
                    thisstrikemethod = StrikeMethod.projectileany;
                    isJumpable = true;
                    cantflip = true;
                    weight = 7;
                    // Clears the held flag that the test near the top set. HeldObject was already
                    // skipped for type 209, so nothing links the person to this object.
                    isHeldByPerson = false;
                    break;

                case 210:
                    int pickn1 = fightscene.GetRandom();
                    // Types 210 and 211 throw with projectiletrash at weight 3 but cannot be
                    // lifted. Type 211 uses a 132-wide strip in 44-wide frames.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(742, 2, 44, 32), new Rectangle(0, 0, 44, 32), 0.25f, true);
                    thisstrikemethod = StrikeMethod.projectiletrash;
                    weight = 3;
                    isLiftable = false;
                    break;

                case 211:
                    int pickn2 = fightscene.GetRandom();
                    objectAnimation = new ObjectAnimation(2, new Rectangle(608, 2, 132, 32), new Rectangle(0, 0, 44, 32), 0.25f, true);
                    thisstrikemethod = StrikeMethod.projectiletrash;
                    weight = 3;
                    isLiftable = false;
                    break;
                case 220:
                    // Type 220 is a four-frame 18-by-50 object that stays solid but cannot be
                    // lifted or jumped.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1671, 437, 72, 50), new Rectangle(0, 0, 18, 50), 0.25f, true);
                    isLiftable = false;
                    isJumpable = false;
                    break;

                case 222:
                    // Types 222, 224 and 261 to 263 are 400-by-150 backdrops at depthoffset -900.
                    // Each restates isActive as true.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1106, 1450, 400, 150), new Rectangle(0, 0, 400, 150), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isLiftable = false;
                    drawscale = 1f;
                    isActive = true;
                    depthoffset = -900;
                    break;

                case 261:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(662, 1890, 400, 150), new Rectangle(0, 0, 400, 150), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isLiftable = false;
                    drawscale = 1f;
                    isActive = true;
                    depthoffset = -900;
                    break;

                case 262:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1063, 1890, 400, 150), new Rectangle(0, 0, 400, 150), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isLiftable = false;
                    drawscale = 1f;
                    isActive = true;
                    depthoffset = -900;
                    break;

                case 263:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1464, 1890, 400, 150), new Rectangle(0, 0, 400, 150), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isLiftable = false;
                    drawscale = 1f;
                    isActive = true;
                    depthoffset = -900;
                    break;

                case 224:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 867, 400, 150), new Rectangle(0, 0, 400, 150), 0.25f, true);
                    solid = false;
                    neversolid = true;
                    isLiftable = false;
                    drawscale = 1f;
                    isActive = true;
                    depthoffset = -900;
                    break;

                case 250:
                    // Types 250 to 259 are 43-by-13 solid strips laid out in two rows, at Y 464
                    // and Y 479, with X stepping by 45.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(484, 464, 43, 13), new Rectangle(0, 0, 43, 13), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    break;
                case 251:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(529, 464, 43, 13), new Rectangle(0, 0, 43, 13), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    break;
                case 252:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(574, 464, 43, 13), new Rectangle(0, 0, 43, 13), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    break;
                case 253:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(619, 464, 43, 13), new Rectangle(0, 0, 43, 13), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    break;

                case 254:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(484, 479, 43, 13), new Rectangle(0, 0, 43, 13), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    break;
                case 255:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(529, 479, 43, 13), new Rectangle(0, 0, 43, 13), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    break;
                case 256:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(574, 479, 43, 13), new Rectangle(0, 0, 43, 13), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    break;
                case 257:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(619, 479, 43, 13), new Rectangle(0, 0, 43, 13), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    break;
                case 258:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(664, 479, 43, 13), new Rectangle(0, 0, 43, 13), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    break;
                case 259:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(709, 479, 43, 13), new Rectangle(0, 0, 43, 13), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    break;

                case 260:
                    // Type 260 is a large 188-by-60 solid that cannot be jumped.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(880, 1824, 188, 60), new Rectangle(0, 0, 188, 60), 0.25f, true);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = true;
                    isLiftable = false;
                    isJumpable = false;
                    break;

                case 265:
                    // Type 265 passes 5 as the first argument. Its bounds are an 80-by-20 area
                    // inset 10 and 30 into the 100-by-50 frame, and they are replaced from the
                    // animation after the switch.
                    objectAnimation = new ObjectAnimation(5, new Rectangle(0, 0, 100, 50), new Rectangle(0, 0, 100, 50), 0.25f, true);
                    bounds = new Rectangle(10, 30, 80, 20);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = false;
                    isLiftable = false;
                    isJumpable = false;
                    break;
                case 266:
                    // Type 266 is a 300-by-100 solid that cannot be lifted or jumped, with
                    // matching bounds.
                    objectAnimation = new ObjectAnimation(5, new Rectangle(100, 0, 300, 100), new Rectangle(0, 0, 300, 100), 0.25f, true);
                    bounds = new Rectangle(0, 0, 300, 100);
                    neversolid = false;
                    solid = true;
                    animatewhenheld = false;
                    isLiftable = false;
                    isJumpable = false;
                    break;
                case 267:
                    // Types 267 and 268 are 200-by-36 non-solid pieces from the same sheet as type
                    // 265.
                    objectAnimation = new ObjectAnimation(5, new Rectangle(0, 100, 200, 36), new Rectangle(0, 0, 200, 36), 0.25f, true);
                    solid = false;
                    isLiftable = false;
                    break;
                case 268:
                    objectAnimation = new ObjectAnimation(5, new Rectangle(200, 100, 200, 36), new Rectangle(0, 0, 200, 36), 0.25f, true);
                    solid = false;
                    isLiftable = false;
                    break;
                case 269:
                    // Starts at 0, so a roll of 75 or above keeps source X 0. A roll of 10 gives
                    // 25, 30 gives 50, and 60 gives 75.
                    int rndchoose = 0;
                    int temprndchoose = fightscene.GetRandom();
                    if (temprndchoose < 25)
                    {
                        rndchoose = 25;
                    }
                    else if (temprndchoose < 50)
                    {
                        rndchoose = 50;
                    }
                    else if (temprndchoose < 75)
                    {
                        rndchoose = 75;
                    }
                    // The chosen value becomes the source X of a 25-by-14 frame at Y 50. The
                    // object then throws with projectilerocks at weight 4.
                    objectAnimation = new ObjectAnimation(5, new Rectangle(rndchoose, 50, 25, 14), new Rectangle(0, 0, 25, 14), 0.25f, true);
                    thisstrikemethod = StrikeMethod.projectilerocks;
                    weight = 4;
                    break;
                case 270:
                    // Types 270, 272 and 273 are 512-wide non-solid strips. Type 273 is type 272
                    // flipped vertically.
                    objectAnimation = new ObjectAnimation(5, new Rectangle(0, 139, 512, 36), new Rectangle(0, 0, 512, 36), 0.25f, true);
                    solid = false;
                    isLiftable = false;
                    break;
                case 272:
                    objectAnimation = new ObjectAnimation(5, new Rectangle(0, 177, 512, 37), new Rectangle(0, 0, 512, 37), 0.25f, true);
                    solid = false;
                    isLiftable = false;
                    break;
                case 273:
                    objectAnimation = new ObjectAnimation(5, new Rectangle(0, 177, 512, 37), new Rectangle(0, 0, 512, 37), 0.25f, true);
                    solid = false;
                    isLiftable = false;
                    flip = SpriteEffects.FlipVertically;
                    break;
                case 271:
                    // Type 271 uses projectiledog and a shadow, like types 14 to 16, but cannot be
                    // lifted.
                    objectAnimation = new ObjectAnimation(4, new Rectangle(272, 181, 204, 48), new Rectangle(0, 0, 68, 48), 0.35f, true);
                    animatewhenheld = true;
                    thisstrikemethod = StrikeMethod.projectiledog;
                    weight = 3;
                    drawshadow = true;
                    drawshadowy = 0f;
                    isLiftable = false;
                    break;
                // This label is cast from ObjectType, so its value must differ from every numeric
                // label in this switch.
                case (int)ObjectType.meditationbeam:
                    // The light beam over the dojo's beam door is scenery only, so D at the door
                    // reaches the door behind it.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1049, 2, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                    // Only the three flags below differ from the default case, which uses the same
                    // rectangle.
                    neversolid = true;
                    solid = false;
                    isLiftable = false;
                    break;
                default:
                    // Any type without a label gets this trash-variant sprite and keeps every
                    // default: solid, liftable, jumpable, weight 1 and projectileany.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1049, 2, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, true);
                    break;
            }
            // Runs after the switch, so every field a case set is already in place when content is
            // loaded.
            LoadContent();

            // Registers an enterable door only when it did not start locked. A door created with
            // startslocked true skips this call.
            if (playerCanEnterDoor && DoorIsLocked == false) {
                AllowPlayerToEnterDoor();
            }
            // Reached for every type whose case set the interaction flag, for example types 34,
            // 201 to 204 and 284.
            if (PlayerCanInteractWith)
            {
                AllowPlayerToInteractWithObject();
            }
            // Called with 0 for every type, after the door and interaction registration.
            StoreObjectNumber(0);
            // Replaces any bounds a case set with the animation's own bounds. Type 209 has already
            // used its bounds value to build the animation.
            bounds = objectAnimation.Bounds;

            // Copies the timers after the switch, so each case's own values are saved. For
            // example, type 192 stores 3 and type 147 stores 1.12 and 0.42.
            timer1startval = timer1;
            timer2startval = timer2;
        }
    }
}
