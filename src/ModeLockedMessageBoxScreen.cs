using System;

namespace TaskForce
{
    /// <summary>
    /// The buy dialog for a mode that only the full version has, shown when player one may
    /// purchase. Accepted is raised on select; the dialog then closes without leaving the menu.
    /// </summary>
    class ModeLockedMessageBoxScreen : CantBuyMessageBoxScreen
    {
        public ModeLockedMessageBoxScreen(string message)
            : base(message, true, false)
        { }
    }
}
