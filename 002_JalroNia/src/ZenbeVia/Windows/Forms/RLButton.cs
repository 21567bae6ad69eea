/*
 * Horizontal scroll bar used as a left/right stepper. Each value change becomes a LeftClick or
 * RightClick event that passes "Left" or "Right", and the width is capped at 50 pixels.
 */
using System;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    #region record
    public class RLButton : System.Windows.Forms.HScrollBar
    {
        public delegate void RLClickHandler(object myObject, string ButtonName);
        public event RLClickHandler RightClick;

        public event RLClickHandler LeftClick;

        int OldValue;

        public RLButton()
        {
            // The wide range around a starting value of 0 lets the value move many steps either
            // way before reaching a limit.
            Minimum = -999999999;
            Maximum = 999999999;
            OldValue = Value = 0;
            this.ValueChanged += RL_ValueChanged;
            this.SizeChanged += RL_SizeChanged;
        }

        private void RL_SizeChanged(object sender, EventArgs e)
        {
            if (this.Width > 50)
                this.Width = 50;
        }

        private void RL_ValueChanged(object sender, EventArgs e)
        {
            // Direction comes from comparing with the previous value: 0 to 1 raises RightClick, 1
            // to 0 raises LeftClick, and an equal value raises nothing.
            if (OldValue < Value)
            {
                // An event with no subscriber is skipped, so either event may be left without a handler.
                RightClick?.Invoke(sender, "Right");
            }
            else if (OldValue > Value)
            {
                LeftClick?.Invoke(sender, "Left");
            }
            // Stored after raising, so the next change is compared with this one.
            OldValue = Value;
        }
    }
    #endregion
}
