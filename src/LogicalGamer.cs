/*
 * Keeps one static, mutable table mapping each logical gamer slot to a physical PlayerIndex,
 * shared by all callers. GetPlayerIndex reads a slot, GetGamerIndex searches for the slot holding
 * a controller, and SetPlayerIndex and ArrangePlayerIndicesForKeyboardAndControllerPlay rewrite
 * the table. Lookup results therefore depend on which setter ran last.
 */
using Microsoft.Xna.Framework;

namespace TaskForce
{
    /// <summary>
    /// Nähert die Anordnung der Player-Indices an, damit Player 1 auch 
    /// dem Keyboardspieler entspricht.
    /// </summary>
    public static class LogicalGamer
    {
        /// <summary>
        /// Indexed by (int)LogicalGamerIndex. It starts as the identity mapping, with slot 0
        /// holding PlayerIndex.One and so on.
        /// </summary>
        private static readonly PlayerIndex[] playerIndices = new PlayerIndex[] 
                                  { PlayerIndex.One, PlayerIndex.Two, 
                                  PlayerIndex.Three, PlayerIndex.Four };


        /// <summary>
        /// Checks slots One to Four in order, so if two slots hold the same controller the lower
        /// slot wins. If no slot holds it, One is returned, which looks the same as a match in slot
        /// One.
        /// </summary>
        public static LogicalGamerIndex GetGamerIndex(PlayerIndex playerIndex)
        {
            LogicalGamerIndex index = LogicalGamerIndex.One;
            if (playerIndices[(int)index] == playerIndex)
                return index;

            index = LogicalGamerIndex.Two;
            if (playerIndices[(int)index] == playerIndex)
                return index;

            index = LogicalGamerIndex.Three;
            if (playerIndices[(int)index] == playerIndex)
                return index;

            index = LogicalGamerIndex.Four;
            if (playerIndices[(int)index] == playerIndex)
                return index;

            return LogicalGamerIndex.One;
        }

        public static PlayerIndex GetPlayerIndex(LogicalGamerIndex index)
        {
            // The cast value must lie in 0..3, or the array access throws
            // IndexOutOfRangeException.
            return playerIndices[(int)index];
        }

        public static void SetPlayerIndex(LogicalGamerIndex gamerIndex,
PlayerIndex playerIndex)
        {
            // When logical One takes a controller, the other three slots are rebuilt from
            // the identity mapping. The controller taken from its own seat then goes to the slot
            // it displaced, so the four stay distinct. This happens whatever the mapping was
            // before.
            if (gamerIndex == LogicalGamerIndex.One)
            {
                if (playerIndex == PlayerIndex.Two)
                {
                    playerIndices[(int)LogicalGamerIndex.Two] = PlayerIndex.One;
                    playerIndices[(int)LogicalGamerIndex.Three] = PlayerIndex.Three;
                    playerIndices[(int)LogicalGamerIndex.Four] = PlayerIndex.Four;
                }
                else if (playerIndex == PlayerIndex.Three)
                {
                    playerIndices[(int)LogicalGamerIndex.Two] = PlayerIndex.Two;
                    playerIndices[(int)LogicalGamerIndex.Three] = PlayerIndex.One;
                    playerIndices[(int)LogicalGamerIndex.Four] = PlayerIndex.Four;
                }
                else if (playerIndex == PlayerIndex.Four)
                {
                    playerIndices[(int)LogicalGamerIndex.Two] = PlayerIndex.Two;
                    playerIndices[(int)LogicalGamerIndex.Three] = PlayerIndex.Three;
                    playerIndices[(int)LogicalGamerIndex.Four] = PlayerIndex.One;
                }
                else if (playerIndex == PlayerIndex.One)
                {
                    playerIndices[(int)LogicalGamerIndex.Two] = PlayerIndex.Two;
                    playerIndices[(int)LogicalGamerIndex.Three] = PlayerIndex.Three;
                    playerIndices[(int)LogicalGamerIndex.Four] = PlayerIndex.Four;
                }
            }

            // For any gamer index other than One, only this slot changes. For example,
            // SetPlayerIndex(One, Three) leaves the table as Three, Two, One, Four.
            playerIndices[(int)gamerIndex] = playerIndex;
        }

        public static void ArrangePlayerIndicesForKeyboardAndControllerPlay()
        {
            // Logical One gets PlayerIndex.Four, and each later slot gets the controller one below
            // it, so the slots read Four, One, Two, Three.
            LogicalGamer.playerIndices[0] = PlayerIndex.Four;
            LogicalGamer.playerIndices[1] = PlayerIndex.One;
            LogicalGamer.playerIndices[2] = PlayerIndex.Two;
            LogicalGamer.playerIndices[3] = PlayerIndex.Three;
        }
    }
}
