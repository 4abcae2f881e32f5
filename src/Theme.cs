/*
 * Holds the shared colours and builds fonts and labels from them; F and B return a new Segoe UI
 * Font on every call, which the caller then owns.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ChatArcade
{
    internal static class Theme
    {
        public static readonly Color Text = Color.White, Muted = Color.DarkGray, Green = Color.SeaGreen, Red = Color.Crimson,
            Gray = Color.DimGray, Accent = Color.SlateBlue, CardBack = Color.FromArgb(38, 33, 56);

        public static Font F(float size) { return new Font("Segoe UI", size); }

        public static Font B(float size) { return new Font("Segoe UI", size, FontStyle.Bold); }

        public static Label Label(string text, Font font, Color color)
        {
            // A transparent back lets the card colour show through.
            return new Label { Text = text, Font = font, ForeColor = color, BackColor = Color.Transparent };
        }
    }
}
