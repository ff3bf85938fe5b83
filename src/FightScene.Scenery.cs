using Microsoft.Xna.Framework;

namespace TaskForce
{
    partial class FightScene : System.IDisposable
    {
        /// <summary>
        /// Layouts place background scenery (BackgroundObject.Type) with the same call as objects.
        /// </summary>
        public void AddObject(Vector2 position, BackgroundObject.Type type)
        {
            backgroundobjects.Add(new BackgroundObject(this.level, this, position, (int)type));
        }
    }
}
