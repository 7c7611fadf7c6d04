// Stand-in for the outside control library Trustbridge.Windows.Controls, which cannot be had
// here: a small control that paints the etched separator line the Designers place, with only
// the properties they set.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Trustbridge.Windows.Controls
{
    public class BevelLine : Control
    {
        private int angle = 90;
        private int bevelLineWidth = 2;
        private bool blend;
        private Orientation orientation = Orientation.Horizontal;

        public BevelLine()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// Direction, in degrees, of the light on the line; with Blend on, the line fades into the
        /// background across that direction, toward both of its ends.
        /// </summary>
        public int Angle
        {
            get { return angle; }
            set { angle = value; Invalidate(); }
        }

        /// <summary>
        /// Thickness of the whole line: half dark shadow, half light edge.
        /// </summary>
        public int BevelLineWidth
        {
            get { return bevelLineWidth; }
            set { bevelLineWidth = value; Invalidate(); }
        }

        public bool Blend
        {
            get { return blend; }
            set { blend = value; Invalidate(); }
        }

        public Orientation Orientation
        {
            get { return orientation; }
            set { orientation = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int mitad = System.Math.Max(1, bevelLineWidth / 2);
            Rectangle sombra, luz;
            if (orientation == Orientation.Horizontal)
            {
                sombra = new Rectangle(0, (Height - bevelLineWidth) / 2, Width, mitad);
                luz = new Rectangle(0, sombra.Bottom, Width, mitad);
            }
            else
            {
                sombra = new Rectangle((Width - bevelLineWidth) / 2, 0, mitad, Height);
                luz = new Rectangle(sombra.Right, 0, mitad, Height);
            }
            Pintar(e.Graphics, sombra, SystemColors.ControlDark);
            Pintar(e.Graphics, luz, SystemColors.ControlLightLight);
        }

        private void Pintar(Graphics g, Rectangle franja, Color color)
        {
            if (franja.Width <= 0 || franja.Height <= 0)
            {
                return;
            }
            if (blend)
            {
                // Fades from the background at both ends to the full colour in the middle.
                using (LinearGradientBrush brocha = new LinearGradientBrush(ClientRectangle, BackColor, color, angle + 90))
                {
                    brocha.SetBlendTriangularShape(0.5f);
                    g.FillRectangle(brocha, franja);
                }
            }
            else
            {
                using (SolidBrush brocha = new SolidBrush(color))
                {
                    g.FillRectangle(brocha, franja);
                }
            }
        }
    }
}
