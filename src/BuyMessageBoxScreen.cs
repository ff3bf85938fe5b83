using System;

namespace TaskForce
{
    /// <summary>
    /// The trial-end buy dialog, shown when player one may purchase. It behaves as the
    /// can't-buy dialog: Accepted is raised on select, then the title screens are rebuilt.
    /// </summary>
    class BuyMessageBoxScreen : CantBuyMessageBoxScreen
    {
        public BuyMessageBoxScreen(string message)
            : base(message)
        { }
    }
}
