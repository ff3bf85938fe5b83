#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
#endregion

namespace TaskForce
{
    /// <summary>
    /// Represents an animated object.
		/// Animations should be based off a regular grid (1 space above start, 1 space below spritesheet i.e.:
		/// Spritesheet is 35 x 42 frames with starting position (35,42)beginning with 0 index
		/// Boundary is what ever dimensions are given
		/// one space buffer
		/// 
		/// rotate:
		///		greater than 0 is swing with floor
		///		23 = deploy arm right facing
		///		24 = deploy arm left facing
		///		25 = scoop leg facing up
		/// 
		/// holdframe: -1 = no frame hold
    /// </summary>
    internal class ObjectAnimation
    {
		/// <summary>
		/// False only when built from a separate texture; the player then draws from Texture
		/// instead of a shared object sheet.
		/// </summary>
		public bool ObjectUsesSpriteSheet = true;
		private int objectSheetNumber;
        public int ObjectSheetNumber { get { return objectSheetNumber; } }
		private int objectSheetNumberTheyLive;//not used yet
		public int ObjectSheetNumberTheyLive {get { return objectSheetNumberTheyLive; }}

		/// <summary>
		/// Strip region on the sheet: X and Y locate frame 0, and Width divided by the frame width
		/// gives the frame count.
		/// </summary>
		private Rectangle source;  
        public Rectangle Source { get { return source; } }
        

		private Texture2D texture;  
		public Texture2D Texture { get { return texture; } }

		private Texture2D theylivetexture; 
		public Texture2D TheyLiveTexture {get { return theylivetexture; }}

		private float frameTime;
        /// <summary>
        /// Gets the duration of time to show each frame.
        /// </summary>
        public float FrameTime { get { return frameTime; } set { frameTime = value; } }

        private bool isLooping;
        /// <summary>
        /// Gets whether or not the animation is looping.
        /// </summary>
        public bool IsLooping { get { return isLooping; } }

        /// <summary>
        /// Gets the number of frames in the animation.
        /// </summary>
        public int FrameCount { get { return Source.Width / FrameWidth; } }

        /// <summary>
        /// Gets the width of a frame in the animation.
        /// </summary>
        public int FrameWidth { get { return bounds.Width; } }

        /// <summary>
        /// Gets the height of a frame in the animation.
        /// </summary>
        public int FrameHeight { get { return bounds.Height; } }

        /// <summary>
        /// Only the width and height are read as frame size; FrameCount is zero when Source is
        /// narrower than one frame.
        /// </summary>
        private Rectangle bounds;
        /// <summary>
        /// Gets the bounds of the animation.
        /// </summary>
        public Rectangle Bounds { get { return bounds; } }

        /// <summary>
        /// Constructors a new animation.
        /// </summary>
		public ObjectAnimation(int spritesheet, Rectangle source, Rectangle bounds, float frameTime, bool isLooping)
        {
			ObjectUsesSpriteSheet = true;
			objectSheetNumber = spritesheet;
						
			this.source = source;
			this.bounds = bounds;
			this.frameTime = frameTime;
			this.isLooping = isLooping;
        }
				
		/// <summary>
		/// Allows use of a seperate texture to build strip animations
		/// </summary>
		public ObjectAnimation(Texture2D texture, Rectangle bounds, float frameTime, bool isLooping): this(0, new Rectangle(0, 0, 35, 42), bounds, frameTime, isLooping)
		{
			// Set after the chained constructor, which sets this flag to true first.
			ObjectUsesSpriteSheet = false;			
			this.texture = texture;
		}

		/// <summary>
		/// Allows use of a seperate texture to build strip animations
		/// </summary>
		public ObjectAnimation(Texture2D texture, Texture2D theylivetexture, Rectangle bounds, float frameTime, bool isLooping): this(0, new Rectangle(0, 0, 35, 42), bounds, frameTime, isLooping)
		{
			ObjectUsesSpriteSheet = false;			
			this.texture = texture;
			this.theylivetexture = theylivetexture;
		}



        
    }
}
