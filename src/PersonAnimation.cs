using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    /// <summary>
    /// One person's look: which head, flesh, body and legs it wears from the shared sheets, their
    /// colours and sizes. The frames themselves come from Global.AnimationManager.
    /// </summary>
    class PersonAnimation
    {
        public enum Frames { Leg, Body, Head }

        // Animation numbers the persons switch to when they pick something up.
        public const int Idle = 0;
        public const int Walk = 1;
        public const int IdlePipe = 132;
        public const int WalkPipe = 133;
        public const int LiftPipe = 134;
        public const int IdleGun1 = 135;
        public const int WalkGun1 = 136;
        public const int LiftGun1 = 137;
        public const int LiftPickup1 = 138;

        public Person Person;
        public int Size;
        public Vector2 HeadDrawOffset;
        public Vector2 BodySize;
        public Vector2 HeadSize;
        public Vector2 LegSize;
        public float SizeFactorX = 1f;
        public float SizeFactorY = 1f;
        public int FrameWidth;
        public int FrameHeight;

        public Color HeadColor;
        public Color FleshColor;
        public Color BodyColor;
        public Color LegColor;
        public Color BodyColor2;
        public Color LegColor2;

        public int HeadSheetNumber;
        public int HeadNumber;
        public int FleshSheetNumber;
        public int FleshNumber;
        public int BodySheetNumber;
        public int BodyNumber;
        public int LegSheetNumber;
        public int LegNumber;
        public int HeadSheetNumberTheyLive;
        public int BodySheetNumberTheyLive;
        public int LegSheetNumberTheyLive;

        public Vector2 headtopleft;
        public Vector2 fleshtopleft;
        public Vector2 bodytopleft;
        public Vector2 legtopleft;
        public Vector2 headtopleftTheyLive;
        public Vector2 bodytopleftTheyLive;

        public float[] AnimationSpeedVariation = new float[AnimationManager.AnimationCount];
        public int[] TestFrames = new int[3];
        public bool DrawFlesh = true;

        public Texture2D ShadowTexture;
        public Rectangle ShadowSource = new Rectangle(0, 0, 30, 11);
        public float ShadowSize;

        public PersonAnimation(int size, int headsheet, int head, Color headcolor, int fleshsheet, int flesh, Color fleshcolor,
            int bodysheet, int body, Color bodycolor, int legsheet, int legs, Color legcolor, Texture2D shadow, Person person)
        {
            Person = person;
            Size = size;
            int[] type = Global.AnimationManager.FourPanelTypeFramework[size];
            LegSize = new Vector2(type[0], type[1]);
            BodySize = new Vector2(type[2], type[3]);
            HeadSize = new Vector2(type[4], type[5]);
            FrameWidth = type[6];
            FrameHeight = type[7];
            ShadowSize = size >= 3 ? 1f : 2f;
            ShadowTexture = shadow;

            HeadSheetNumber = HeadSheetNumberTheyLive = headsheet;
            HeadNumber = head;
            FleshSheetNumber = fleshsheet;
            FleshNumber = flesh;
            BodySheetNumber = BodySheetNumberTheyLive = bodysheet;
            BodyNumber = body;
            LegSheetNumber = LegSheetNumberTheyLive = legsheet;
            LegNumber = legs;
            HeadColor = headcolor;
            FleshColor = fleshcolor;
            BodyColor = BodyColor2 = bodycolor;
            LegColor = LegColor2 = legcolor;

            for (int a = 0; a < AnimationSpeedVariation.Length; a++)
                AnimationSpeedVariation[a] = 1f;
            UpdateFrames();
        }

        /// <summary>
        /// The van's form: every part is a flat tint of the first cells of the sheets.
        /// </summary>
        public PersonAnimation(int size, Texture2D head, Color headcolor, Texture2D flesh, Color fleshcolor, Texture2D body, Color bodycolor,
            Texture2D legs, Color legcolor, float frametime, Texture2D shadow, Person person)
            : this(size, 0, 0, headcolor, 0, 0, fleshcolor, 0, 0, bodycolor, 0, 0, legcolor, shadow, person)
        {
        }

        /// <summary>
        /// Places the top-left cell of each part on its sheet: one row of heads and of legs per
        /// number, three rows of body cells per body and flesh number.
        /// </summary>
        public void UpdateFrames()
        {
            headtopleft = headtopleftTheyLive = new Vector2(0, HeadNumber * HeadSize.Y);
            fleshtopleft = new Vector2(0, FleshNumber * 3 * BodySize.Y);
            bodytopleft = bodytopleftTheyLive = new Vector2(0, BodyNumber * 3 * BodySize.Y);
            legtopleft = new Vector2(0, LegNumber * LegSize.Y);
        }
    }
}
