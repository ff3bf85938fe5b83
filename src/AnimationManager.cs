using System;
using Microsoft.Xna.Framework;

namespace TaskForce
{
    /// <summary>
    /// Strike box kinds a person's animation can strike with; 0 means the animation does not strike.
    /// Person.TestStrikeCollision reads them as StrikeMethod numbers, so 1 to 5 follow that order.
    /// </summary>
    enum BoxType
    {
        none,
        punch,
        elbow,
        kick,
        jumpkick,
        swingblunt,
        kickleft,
        sweepkickleft,
        sweepkick
    }

    /// <summary>
    /// Frame layout and per-animation tables of the persons (head, body, flesh and legs drawn from
    /// the shared sheets), and the random picks of heads, bodies, flesh and legs.
    /// Every animation number has an entry: four frames at 0.1 s that play once and go back to
    /// idle, striking on frame 2. Idle, walk, run and the other standing moves loop and never
    /// strike; knockouts chain into lying down and getting up; deaths hold their last frame.
    /// </summary>
    public class AnimationManager
    {
        public const int AnimationCount = 300;
        public const int FrameCount = 166;

        /// <summary>
        /// Per frame: leg frame, leg X, leg Y, body cell (20 per row), body X, body Y, head frame,
        /// head X, head Y, head tilt in degrees.
        /// </summary>
        public int[][] FourPanelFrameFramework = new int[FrameCount][];

        /// <summary>
        /// Per size class (0 regular, 1 big, 2 regular, 3 and 4 huge): leg, body, head and frame
        /// width and height in columns 0 to 7, head offset from the feet in columns 14 and 15.
        /// </summary>
        public int[][] FourPanelTypeFramework = {
            new int[] { 20, 20, 20, 20, 16, 16, 40, 40, 0, 0, 0, 0, 0, 0, 0, -27 },
            new int[] { 20, 20, 24, 24, 20, 20, 40, 40, 0, 0, 0, 0, 0, 0, 0, -31 },
            new int[] { 20, 20, 20, 20, 16, 16, 40, 40, 0, 0, 0, 0, 0, 0, 0, -27 },
            new int[] { 30, 30, 40, 40, 24, 24, 60, 60, 0, 0, 0, 0, 0, 0, 0, -50 },
            new int[] { 30, 30, 40, 40, 24, 24, 60, 60, 0, 0, 0, 0, 0, 0, 0, -50 }};

        public int[][] AnimationFrameArray = new int[AnimationCount][];
        public int[][] PlaySound = new int[AnimationCount][];
        public int[][] ObjectXOffsetFrameArray = new int[AnimationCount][];
        public int[][] ObjectYOffsetFrameArray = new int[AnimationCount][];
        public int[][] PersonFrameToFrameArray = new int[AnimationCount][];
        public int[][] YDrawOffset = new int[AnimationCount][];
        public int[][] ObjectLayerOffsetArray = new int[AnimationCount][];

        /// <summary>
        /// [0] seconds per frame, [1] rotation.
        /// </summary>
        public float[][] AnimationQualities = { new float[AnimationCount], new float[AnimationCount] };
        public int[] AnimationPlayNext = new int[AnimationCount];
        public int[] AnimationStrikeFrames = new int[AnimationCount];
        public int[] AnimationStrikeBox = new int[AnimationCount];
        public bool[] AnimationLooping = new bool[AnimationCount];
        public bool[] AbsorbDamage = new bool[AnimationCount];
        public bool[] AnimationPersonCanBeHit = new bool[AnimationCount];
        public bool[] AnimationPlayerControl = new bool[AnimationCount];
        public bool[] AnimationLock = new bool[AnimationCount];

        Random random = new Random();

        public AnimationManager()
        {
            for (int f = 0; f < FrameCount; f++)
                FourPanelFrameFramework[f] = new int[] { f % 10, 0, 0, f % 60, 0, 0, 0, 0, 0, 0 };

            for (int a = 0; a < AnimationCount; a++)
            {
                SetFrames(a, 4);
                AnimationQualities[0][a] = 0.1f;
                AnimationStrikeFrames[a] = 2;
                AnimationPersonCanBeHit[a] = true;
            }

            // Standing, walking and running moves (with and without held objects), jumps, taunts,
            // talking, riding, being held and dazed: they loop, never strike and leave the AI in
            // control.
            foreach (int a in new int[] { 0, 1, 12, 13, 14, 15, 18, 19, 22, 23, 40, 41, 42, 43, 57, 58, 61, 64, 78, 79, 81, 87, 88, 98, 102, 105, 108, 109, 112, 113, 114, 117, 120,
                PersonAnimation.IdlePipe, PersonAnimation.WalkPipe, PersonAnimation.IdleGun1, PersonAnimation.WalkGun1 })
            {
                AnimationLooping[a] = true;
                AnimationStrikeFrames[a] = -1;
                AnimationPlayerControl[a] = true;
            }

            // Knocked out, then lying down for 1.2 s, then getting up; stomped goes back to lying.
            Chain(8, 9); Chain(9, 10); Chain(46, 9);
            Chain(83, 84); Chain(84, 97); Chain(93, 84);
            SetFrames(9, 12);
            SetFrames(84, 12);
            // Knocked out to death falls into dead, and dead holds its last frame.
            Chain(34, 7); Chain(85, 82); Chain(106, 107);
            Chain(7, 7); Chain(82, 82); Chain(107, 107);

            foreach (int a in new int[] { 2, 3, 38, 48, 47, 89, 95, 110, 26, 92, 56, 59, 60, 103, 65, 70, 73, 74, 115, 116, 118, 119, 129 })
                AnimationStrikeBox[a] = (int)BoxType.punch;
            foreach (int a in new int[] { 5, 49, 62, 63, 67, 71, 99, 123 })
                AnimationStrikeBox[a] = (int)BoxType.kick;
            foreach (int a in new int[] { 16, 77 })
                AnimationStrikeBox[a] = (int)BoxType.jumpkick;
            foreach (int a in new int[] { 24, 45 })
                AnimationStrikeBox[a] = (int)BoxType.swingblunt;

            // A person tests its strike, and releases its shots, only while the move leaves it in
            // control; the lock keeps the AI from starting another move before then.
            for (int a = 0; a < AnimationCount; a++)
            {
                if (AnimationStrikeBox[a] > 0 || a == 17 || a == 54 || a == 55 || a == 122 || a == 130 || a == 131)
                {
                    AnimationPlayerControl[a] = true;
                    AnimationLock[a] = true;
                }
            }
        }

        /// <summary>
        /// Gives animation a the given number of frames, laid out four frame rows per animation.
        /// </summary>
        void SetFrames(int a, int count)
        {
            AnimationFrameArray[a] = new int[count];
            for (int i = 0; i < count; i++)
                AnimationFrameArray[a][i] = (4 * (a % 40) + i) % FrameCount;
            PlaySound[a] = new int[count];
            YDrawOffset[a] = new int[count];
            ObjectXOffsetFrameArray[a] = new int[count];
            ObjectYOffsetFrameArray[a] = new int[count];
            ObjectLayerOffsetArray[a] = new int[count];
            PersonFrameToFrameArray[a] = new int[count];
            for (int i = 0; i < count; i++)
            {
                ObjectXOffsetFrameArray[a][i] = 1;
                ObjectLayerOffsetArray[a][i] = 1;
                PersonFrameToFrameArray[a][i] = -1;
            }
        }

        /// <summary>
        /// Animation a plays once without striking and then plays next; next equal to a holds the
        /// last frame.
        /// </summary>
        void Chain(int a, int next)
        {
            AnimationPlayNext[a] = next;
            AnimationStrikeFrames[a] = -1;
        }

        /// <summary>
        /// X is the body sheet, Y the body on it.
        /// </summary>
        public Vector2 GetRandomBody(int type)
        {
            return new Vector2(random.Next(2), random.Next(8));
        }

        /// <summary>
        /// X is the body sheet the flesh is on, Y the flesh on it.
        /// </summary>
        public Vector2 GetRandomFlesh(int type)
        {
            return new Vector2(random.Next(2), random.Next(4));
        }

        public int GetRandomHead(int type)
        {
            return random.Next(16);
        }

        public int GetRandomLegs(int type)
        {
            return random.Next(4);
        }
    }
}
