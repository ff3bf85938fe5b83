// Stands in for XNA's Video, VideoPlayer and VideoReader, which MonoGame DesktopGL lacks. The
// player shows no picture: it plays for the video's duration and then stops. The placeholder
// video .xnb holds one Int32, the duration in milliseconds, read by
// "Microsoft.Xna.Framework.Content.VideoReader, TaskForce".
using System;
using System.Diagnostics;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;

namespace Microsoft.Xna.Framework.Media
{
    public sealed class Video
    {
        internal Video(TimeSpan duration)
        {
            Duration = duration;
        }

        public TimeSpan Duration { get; private set; }
    }

    public sealed class VideoPlayer
    {
        Video video;
        Stopwatch clock = new Stopwatch();

        public bool IsLooped { get; set; }
        public float Volume { get; set; }

        public MediaState State
        {
            get
            {
                if (video != null && (IsLooped || clock.Elapsed < video.Duration))
                    return MediaState.Playing;
                return MediaState.Stopped;
            }
        }

        public void Play(Video video)
        {
            this.video = video;
            clock.Restart();
        }

        public void Stop()
        {
            video = null;
            clock.Reset();
        }

        /// <summary>
        /// There is no picture, so there is never a frame to give.
        /// </summary>
        public Texture2D GetTexture()
        {
            return null;
        }
    }
}

namespace Microsoft.Xna.Framework.Content
{
    public class VideoReader : ContentTypeReader<Video>
    {
        protected override Video Read(ContentReader input, Video existingInstance)
        {
            return new Video(TimeSpan.FromMilliseconds(input.ReadInt32()));
        }
    }
}
