/*
 * Event data carrying one read-only PlayerIndex, so menu-selection and message-box handlers know
 * which controller acted.
 */
using System;
using Microsoft.Xna.Framework;


namespace TaskForce
{
    class PlayerIndexEventArgs : EventArgs
    {
        PlayerIndex playerIndex;

        public PlayerIndexEventArgs(PlayerIndex playerIndex)
        {
            this.playerIndex = playerIndex;
        }

        public PlayerIndex PlayerIndex
        {
            get { return playerIndex; }
        }
    }
}
