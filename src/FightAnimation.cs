using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    /// <summary>
    /// Rows of FightAnimation.AnimationQualities.
    /// </summary>
    enum AnimationQualityType
    {
        frametime,
        reflective
    }

    /// <summary>
    /// A fighter's sprite sheet of 40x40 cells (frame number = row * 10 + column) and the tables
    /// of its moves. Every move number has an entry: four frames that play once and go back to
    /// idle, striking on frame 2 with a kick. Standing, walking, running, jumping, riding and
    /// holding moves loop and never strike; hurt moves don't strike; the die move holds its last
    /// frame.
    /// </summary>
    class FightAnimation
    {
        public const int AnimationCount = 300;
        public const int die = 9;

        public Player Player;
        public Texture2D Texture;
        public Texture2D ShadowTexture;
        public Rectangle ShadowSource = new Rectangle(0, 0, 30, 11);
        public int FrameWidth = 40;
        public int FrameHeight = 40;

        public int[][] AnimationFrameArray = new int[AnimationCount][];
        public int[][] PlaySound = new int[AnimationCount][];
        public int[][] ObjectXOffsetFrameArray = new int[AnimationCount][];
        public int[][] ObjectYOffsetFrameArray = new int[AnimationCount][];
        public int[][] PersonFrameToFrameArray = new int[AnimationCount][];
        public int[][] ObjectLayerOffsetArray = new int[AnimationCount][];
        public int[][] YDrawOffset = new int[AnimationCount][];
        /// <summary>
        /// Rows by AnimationQualityType: seconds per frame, and rotation.
        /// </summary>
        public float[][] AnimationQualities = { new float[AnimationCount], new float[AnimationCount] };
        public int[] AnimationStrikeFrames = new int[AnimationCount];
        public int[] AnimationPlayNext = new int[AnimationCount];
        public int[] AnimationKnockDownFactor = new int[AnimationCount];
        public int[] AnimationIsDash = new int[AnimationCount];
        public int[] AnimationStrikeBox = new int[AnimationCount];
        public int[] StrikeMethods = new int[AnimationCount];
        public bool[] AnimationLooping = new bool[AnimationCount];
        public bool[] AnimationPlayerCanBeHit = new bool[AnimationCount];
        public bool[] AnimationReplaceLegs = new bool[AnimationCount];
        public bool[] AnimationPlayerControl = new bool[AnimationCount];
        public bool[] AnimationPlayerMovement = new bool[AnimationCount];
        public bool[] AnimationPlayerMovement2 = new bool[AnimationCount];

        public FightAnimation(Player player, Texture2D texture, float frametime, Texture2D shadow)
        {
            Player = player;
            Texture = texture;
            ShadowTexture = shadow;

            for (int a = 0; a < AnimationCount; a++)
            {
                AnimationFrameArray[a] = new int[4];
                for (int i = 0; i < 4; i++)
                    AnimationFrameArray[a][i] = 4 * (a % 25) + i;
                PlaySound[a] = new int[4];
                YDrawOffset[a] = new int[4];
                ObjectXOffsetFrameArray[a] = new int[] { 1, 1, 1, 1 };
                ObjectYOffsetFrameArray[a] = new int[4];
                ObjectLayerOffsetArray[a] = new int[] { 1, 1, 1, 1 };
                PersonFrameToFrameArray[a] = new int[] { -1, -1, -1, -1 };
                AnimationQualities[(int)AnimationQualityType.frametime][a] = frametime;
                AnimationStrikeFrames[a] = 2;
                AnimationKnockDownFactor[a] = 1;
                AnimationStrikeBox[a] = 3;
                StrikeMethods[a] = (int)StrikeMethod.kick;
                AnimationPlayerCanBeHit[a] = true;
            }

            // Standing, walking, running, jumping, talking, riding, meditating and holding
            // (objects, knives, aimed weapons): looping, the player in control, no strike.
            foreach (int a in new int[] { 0, 1, 12, 13, 14, 19, 22, 61, 65, 79, 87, 91, 95, 115, 116, 117, 118, 148, 155, 166, 167, 169, 171, 179, 180, 181, 187, 201, 202 })
            {
                AnimationLooping[a] = true;
                AnimationStrikeFrames[a] = -1;
                AnimationPlayerControl[a] = true;
                AnimationPlayerMovement[a] = true;
                AnimationPlayerMovement2[a] = true;
            }
            // Hurt, knocked down, blocking, ducking, lifting, rolling and landing don't strike.
            foreach (int a in new int[] { 6, 7, 8, 11, 15, 18, 20, 35, 58, 69, 84, 85, 102, 103, 105, 149 })
                AnimationStrikeFrames[a] = -1;
            // Punches and kicks read the buttons while they play, so a press chains the combo:
            // the first punches and kicks, the chained punches 49 and 50, the finishers a long
            // chain turns a punch into, and the spin kicks it turns a kick into.
            foreach (int a in new int[] { 2, 3, 5, 123, 49, 50, 40, 137, 138, 142, 41, 71 })
                AnimationPlayerControl[a] = true;
            // Knocked down (8) falls to lying (7) for about a second, then gets up (10), whose
            // strike frame stands the player up. Down and dead can't be hit.
            AnimationPlayNext[8] = 7;
            AnimationPlayNext[7] = 10;
            AnimationQualities[(int)AnimationQualityType.frametime][7] = 0.3f;
            foreach (int a in new int[] { 7, 8, 9, 10 })
                AnimationPlayerCanBeHit[a] = false;
            // Dying holds its last frame.
            AnimationPlayNext[die] = die;
            AnimationStrikeFrames[die] = -1;

            foreach (int a in new int[] { 2, 3 })
            {
                AnimationStrikeBox[a] = 1;
                StrikeMethods[a] = (int)StrikeMethod.punch;
            }
            // The jump kick is a dash that strikes whom it passes and can't be kicked out of.
            AnimationStrikeBox[130] = 4;
            AnimationIsDash[130] = 2;
            foreach (int a in new int[] { 24, 153, 195, 196 })
            {
                AnimationStrikeBox[a] = 5;
                StrikeMethods[a] = (int)StrikeMethod.bluntobject;
            }
            // The curb stomps are told apart by their strike box: 8 for stomping down and up, 106
            // for the jumping stomp.
            foreach (int a in new int[] { 29, 55, 106 })
            {
                AnimationStrikeBox[a] = a == 106 ? 106 : 8;
                StrikeMethods[a] = (int)StrikeMethod.curbstomp;
            }
        }
    }
}
