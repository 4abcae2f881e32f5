/*
 * Clips a panel to a rectangle with rounded corners of diameter twice Radius; the shape is rebuilt
 * only on resize, so Radius should be set before the size.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ChatArcade
{
    internal class Card : Panel
    {
        public int Radius;

        public Card()
        {
            BackColor = Theme.CardBack;
        }

        protected override void OnResize(EventArgs e)
        {
            // The floor of 1 keeps every arc nonzero in size.
            int d = Math.Max(1, Radius * 2);
            using (GraphicsPath p = new GraphicsPath())
            {
                p.AddArc(0, 0, d, d, 180, 90); p.AddArc(Width - d, 0, d, d, 270, 90);
                p.AddArc(Width - d, Height - d, d, d, 0, 90); p.AddArc(0, Height - d, d, d, 90, 90);
                Region = new Region(p);
            }
            base.OnResize(e);
        }
    }
}
