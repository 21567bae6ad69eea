/*
 * UpDownButton uses a vertical scroll bar as an up/down stepper. Each value change becomes an
 * UpClick or DownClick event passing "Up" or "Down", and the height is capped at 50 pixels.
 * GridDesignButton is an untabbable, captionless 12 by 8 button that restores that size after any
 * resize or visibility change.
 */
using System;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    #region record
    public class UpDownButton : System.Windows.Forms.VScrollBar
    {
        public delegate void UpClickHandler(object myObject, string ButtonName);
        public event UpClickHandler UpClick;

        public event UpClickHandler DownClick;

        int OldValue;

        public UpDownButton()
        {
            // The wide range around a starting value of 0 lets the value move many steps either
            // way before reaching a limit.
            Minimum = -999999999;
            Maximum = 999999999;
            OldValue = Value = 0;
            this.ValueChanged += UpD_ValueChanged;
            this.SizeChanged += UpD_SizeChanged;
        }

        private void UpD_SizeChanged(object sender, EventArgs e)
        {
            // Only heights above 50 are cut back; shorter heights are kept.
            if (this.Height > 50)
                this.Height = 50;
        }

        private void UpD_ValueChanged(object sender, EventArgs e)
        {
            // A vertical bar's value grows toward its bottom, so a rise raises DownClick: 0 to 1
            // gives "Down" and 1 to 0 gives "Up".
            if (OldValue < Value)
            {
                // Either event may have no subscriber, so each is raised only when one is attached.
                DownClick?.Invoke(sender, "Down");
            }
            else if (OldValue > Value)
            {
                UpClick?.Invoke(sender, "Up");
            }
            // Stored after raising, so the next change is compared with this one.
            OldValue = Value;
        }



    }


    public sealed class GridDesignButton : Button
    {
        public GridDesignButton()
        {
            this.SizeChanged += GridDesignButton_SizeChanged;
            this.TextChanged += GridDesignButton_TextChanged;
            this.VisibleChanged += GridDesignButton_VisibleChanged;
            this.Click += GridDesignButton_Click;
            this.TabStop = false;
        }

        private void GridDesignButton_VisibleChanged(Object sender, EventArgs e)
        {
            // Both VisibleChanged and SizeChanged restore 12 wide by 8 high, so neither a resize
            // nor a show or hide leaves another size.
            this.Height = 8;
            this.Width = 12;
        }

        private void GridDesignButton_Click(Object sender, EventArgs e)
        {
          }

        private void GridDesignButton_TextChanged(Object sender, EventArgs e)
        {
            // Any caption assigned is cleared at once, so the button never shows text.
            this.Text = "";
        }

        private void GridDesignButton_SizeChanged(Object sender, System.EventArgs e)
        {
            this.Height = 8;
            this.Width = 12;
        }
    }

    #endregion
}
