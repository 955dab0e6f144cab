using System.Drawing;

namespace DocumentViewer.Klassen
{
    public static class Colors
    {
        public static readonly Color navBar = Color.FromArgb(50, 50, 50);
        public static readonly Color navBarText = Color.FromArgb(210, 210, 210);
        /// <summary>
        /// Unmarked buttons share the nav bar colour, so they blend into the bar, and changing
        /// navBar changes both.
        /// </summary>
        public static readonly Color buttonUnmarked = navBar;
        public static readonly Color buttonMarked = Color.FromArgb(85, 85, 85);
        public static readonly Color navMark = Color.FromArgb(0, 122, 204);
        public static readonly Color buttonSearchList = Color.FromArgb(235, 235, 235);
        public static readonly Color buttonSearchTitle = Color.FromArgb(190, 190, 190);
    }
}
