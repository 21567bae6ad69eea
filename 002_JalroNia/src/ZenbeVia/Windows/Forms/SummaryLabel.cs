/*
 * Fixed-size total display derived from this namespace's Label: a white box with a single border
 * and red, bold, right-aligned text reading "0.00", sized 90 by 20. Each resize is undone, and
 * each show or hide resets the text to "0.00" along with the size.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class SummaryLabel : Label
    {
        public SummaryLabel()
        {
            this.BackColor = System.Drawing.Color.White;
            // Segoe UI 12 point bold; with AutoSize off and the size pinned, a long total is not
            // given more room.
            this.Font = new System.Drawing.Font("Segoe UI", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Red;
            this.Size = new System.Drawing.Size(90, 20);
            this.Text = "0.00";
            this.AutoSize = false;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextAlign = ContentAlignment.MiddleRight;
            this.SizeChanged += SummaryLabel_SizeChanged;
            this.VisibleChanged += SummaryLabel_VisibleChanged;
        }

        private void SummaryLabel_VisibleChanged(object sender, EventArgs e)
        {
            // A total set before the label is shown is reset to "0.00" when the label appears.
            this.Text = "0.00";
            this.AutoSize = false;
            this.Size = new System.Drawing.Size(90, 20);
        }

        private void SummaryLabel_SizeChanged(object sender, System.EventArgs e)
        {
            // Any resize snaps straight back to 90 by 20.
            this.Size = new System.Drawing.Size(90, 20);
        }
    }
}
