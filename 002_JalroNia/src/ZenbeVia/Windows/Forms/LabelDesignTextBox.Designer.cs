using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class LabelDesignTextBox : TextBox
    {
        #region Members

        private String fWidth;
        private String fHeight;
        private String fTop;
        private String fLeft;
        private String fLength;
        private String fAngle;
        private String fFormat;
        private String fAlign;
        private String fField;
        private String fValue;
        private String fFheight;
        private String fFWidth;
        private String fFont;
        private String fFontBold;
        private String fFontItalic;
        private String fFontUnderline;
        private String fFsize;
        #endregion

        #region Construtor

        public LabelDesignTextBox()
        {
            this.KeyDown += new KeyEventHandler(LabelDesignTextBox_KeyDown);
            this.Enter += new EventHandler(LabelDesignTextBox_Enter);
            this.Leave += new EventHandler(LabelDesignTextBox_Leave);
        }   // public LabelDesignTextBox()

        #endregion

        #region Events

        private void LabelDesignTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                this.BackColor = Color.White;
            }
            catch (Exception)
            {
            }
        }

        private void LabelDesignTextBox_Enter(object sender, EventArgs e)
        {
            try
            {
                this.SelectionStart = this.SelectionLength = 0;
                this.HideSelection = true;
                this.BackColor = System.Drawing.Color.FromArgb(150, 150, 150);
            }
            catch (Exception)
            {
            }
        }

        private void LabelDesignTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Int32 AddonX = 1;
                Int32 AddonY = 1;
                Int32 Accumulator = 0;

                switch (e.KeyCode)
                {
                    case Keys.Left:
                        {
                            if (Left > AddonX)
                            {
                                Accumulator = 0;
                                Accumulator = Left - AddonX;
                                FLeft = Accumulator.ToString();
                                Left -= AddonX;
                            }
                            else
                            {
                                FLeft = "0";
                                Left = 0;
                            }
                        }
                        break;
                    case Keys.Right:
                        {
                            Accumulator = 0;
                            Accumulator = Left + AddonX;
                            FLeft = Accumulator.ToString();
                            Left += AddonX;
                        }
                        break;
                    case Keys.Up:
                        {
                            if (Top > AddonY)
                            {
                                Accumulator = 0;
                                Accumulator = Top - AddonY;
                                FTop = Accumulator.ToString();
                                Top -= AddonY;
                            }
                            else
                            {
                                FTop = "0";
                                Top = 0;
                            }
                        }
                        break;
                    case Keys.Down:
                        {
                            Accumulator = 0;
                            Accumulator = Top + AddonY;
                            FTop = Accumulator.ToString();
                            Top += AddonY;
                        }
                        break;
                }

            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Properties

        public String FWidth
        {
            get
            {
                return fWidth;
            }
            set
            {
                fWidth = value;
            }
        }   // public string FWidth

        public String FHeight
        {
            get
            {
                return fHeight;
            }
            set
            {
                fHeight = value;
            }
        }   // public string FHeight

        public String FTop
        {
            get
            {
                return fTop;
            }
            set
            {
                fTop = value;
            }
        }   // public string FTop

        public String FLeft
        {
            get
            {
                return fLeft;
            }
            set
            {
                fLeft = value;
            }
        }   // public string FLeft

        public String FLength
        {
            get
            {
                return fLength;
            }
            set
            {
                fLength = value;
            }
        }   // public string FLength

        public String FAngle
        {
            get
            {
                return fAngle;
            }
            set
            {
                fAngle = value;
            }
        }   // public string FAngle

        public String FFormat
        {
            get
            {
                return fFormat;
            }
            set
            {
                fFormat = value;
            }
        }   // public string FFormat

        public String FAlign
        {
            get
            {
                return fAlign;
            }
            set
            {
                fAlign = value;
            }
        }   // public string FAlign

        public String FField
        {
            get
            {
                return fField;
            }
            set
            {
                fField = value;
            }
        }   // public string FField

        public String FValue
        {
            get
            {
                return fValue;
            }
            set
            {
                fValue = value;
            }
        }   // public string FValue

        public String FFheight
        {
            get
            {
                return fFheight;
            }
            set
            {
                fFheight = value;
            }
        }   // public string FFheight

        public String FFWidth
        {
            get
            {
                return fFWidth;
            }
            set
            {
                fFWidth = value;
            }
        }   // public string FFWidth

        public String FFont
        {
            get
            {
                return fFont;
            }
            set
            {
                fFont = value;
            }
        }   // public string FFont

        public String FFontBold
        {
            get
            {
                return fFontBold;
            }
            set
            {
                fFontBold = value;
            }
        }   // public string FFontBold

        public String FFontItalic
        {
            get
            {
                return fFontItalic;
            }
            set
            {
                fFontItalic = value;
            }
        }   // public string FFontItalic

        public String FFontUnderline
        {
            get
            {
                return fFontUnderline;
            }
            set
            {
                fFontUnderline = value;
            }
        }   // public string FFontUnderline

        public String FFsize
        {
            get
            {
                return fFsize;
            }
            set
            {
                fFsize = value;
            }
        }   // public string FFsize

        #endregion
    }
}
