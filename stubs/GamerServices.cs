// Stands in for XNA's Microsoft.Xna.Framework.GamerServices, which MonoGame DesktopGL lacks.
// Nobody is signed in, and nothing here reports the game as bought.
namespace Microsoft.Xna.Framework.GamerServices
{
    public static class Guide
    {
        public static bool SimulateTrialMode { get; set; }
    }

    public abstract class Gamer
    {
        public string Gamertag { get; protected set; }

        public static SignedInGamerCollection SignedInGamers { get; } = new SignedInGamerCollection();
    }

    public class SignedInGamer : Gamer
    {
        public static event System.EventHandler<SignedInEventArgs> SignedIn;
        public static event System.EventHandler<SignedOutEventArgs> SignedOut;
    }

    public class SignedInGamerCollection
    {
        /// <summary>
        /// No gamer is signed in on any pad.
        /// </summary>
        public SignedInGamer this[PlayerIndex index]
        {
            get { return null; }
        }
    }

    public class SignedInEventArgs : System.EventArgs
    {
        public SignedInGamer Gamer { get; private set; }
    }

    public class SignedOutEventArgs : System.EventArgs
    {
        public SignedInGamer Gamer { get; private set; }
    }
}
