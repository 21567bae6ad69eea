/*
 * A button that draws a rounded outline on each paint. It uses a 15-pixel pen in RGB 54,58,78 and
 * a radius of 15, and the outline follows e.ClipRectangle, the area being repainted.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ZenbeVia.Windows.Forms
{
    public sealed class RoundedButton : Button
    {
        public RoundedButton()
        {
            try
            {
                this.Paint += RoundedButton_Paint;
               
            }
            catch (Exception ex)
            {

            }
        }

        private void RoundedButton_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;

                Pen p = new Pen(Color.FromArgb(54, 58, 78), 15);

                DrawRoundRect(g, p, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1, 15);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Builds one closed path of four straight sides and four quarter arcs of radius radius,
        /// then strokes it with p. GraphicsPath joins each segment's end to the next one's start.
        /// For example, with width 100 and radius 15, the top line ends at X+70 and the first arc
        /// begins at X+85, and a straight join covers that gap.
        /// </summary>
        public void DrawRoundRect(Graphics g, Pen p, float X, float Y, float width, float height, float radius)
        {
            GraphicsPath gp = new GraphicsPath();
            gp.AddLine(X + radius, Y, X + width - (radius * 2), Y);
            gp.AddArc(X + width - (radius * 2), Y, radius * 2, radius * 2, 270, 90);
            gp.AddLine(X + width, Y + radius, X + width, Y + height - (radius * 2));
            gp.AddArc(X + width - (radius * 2), Y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            gp.AddLine(X + width - (radius * 2), Y + height, X + radius, Y + height);
            gp.AddArc(X, Y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            gp.AddLine(X, Y + height - (radius * 2), X, Y + radius);
            gp.AddArc(X, Y, radius * 2, radius * 2, 180, 90);
            gp.CloseFigure();
            g.DrawPath(p, gp);
            gp.Dispose();
        }
    }
}
