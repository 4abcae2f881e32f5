/*
 * Paints a button entirely by hand in Theme colours with a bold font, replacing the system look.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ChatArcade
{
    // Primary buttons are filled with Tint; the others are outlined and lettered in it.
    internal class FlatButton : Button
    {
        public bool Primary = true;
        public Color Tint = Theme.Accent;

        public FlatButton()
        {
            Font = Theme.B(9f);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Primary ? Tint : Theme.CardBack);
            if (!Primary)
                using (Pen p = new Pen(Tint)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Primary ? Color.White : Tint,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
