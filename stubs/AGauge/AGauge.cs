// Stands in for the AGauge dial control (namespace AGaugeApp) that the dashboard places on its form: a control
// that draws the base arc, up to five coloured ranges, the scale lines and numbers, the caption texts and the
// needle at Value. The Cap* and Range* properties act on the entry that Cap_Idx and Range_Idx select.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AGaugeApp
{
    public class AGauge : Control
    {
        public enum NeedleColorEnum { Gray = 0, Red = 1, Green = 2, Blue = 3, Yellow = 4, Violet = 5, Magenta = 6 }

        private const int Slots = 5;

        private float value, minValue, maxValue = 400;
        private byte capIdx, rangeIdx;
        private Color[] capColors = Filled(Color.Black);
        private Point[] capsPosition = Filled(new Point(10, 10));
        private string[] capsText = Filled("");
        private Color[] rangesColor = Filled(Color.LightGreen);
        private bool[] rangesEnabled = new bool[Slots];
        private float[] rangesStartValue = new float[Slots];
        private float[] rangesEndValue = new float[Slots];
        private int[] rangesInnerRadius = Filled(70);
        private int[] rangesOuterRadius = Filled(80);

        public AGauge()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                     | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(205, 180);
        }

        private static T[] Filled<T>(T v)
        {
            var a = new T[Slots];
            for (int i = 0; i < Slots; i++) a[i] = v;
            return a;
        }

        private T[] Fit<T>(T[] a)
        {
            var r = new T[Slots];
            if (a != null) Array.Copy(a, r, Math.Min(a.Length, Slots));
            return r;
        }

        private void Changed() { Invalidate(); }

        public event EventHandler ValueInRangeChanged;

        public float Value
        {
            get { return value; }
            set
            {
                float v = Math.Max(minValue, Math.Min(maxValue, value));
                bool wasIn = InAnyRange(this.value);
                this.value = v;
                if (wasIn != InAnyRange(v) && ValueInRangeChanged != null) ValueInRangeChanged(this, EventArgs.Empty);
                Changed();
            }
        }

        public float MinValue { get { return minValue; } set { minValue = value; if (this.value < value) this.value = value; Changed(); } }
        public float MaxValue { get { return maxValue; } set { maxValue = value; if (this.value > value) this.value = value; Changed(); } }

        public Point Center { get; set; } = new Point(100, 100);

        /// <summary>
        /// These auto-properties, like the scale and needle ones below, do not invalidate the
        /// control in this stub, so a change shows only at the next repaint. The AGauge control
        /// redraws as soon as one of them is set.
        /// </summary>
        public Color BaseArcColor { get; set; } = Color.Gray;
        public int BaseArcRadius { get; set; } = 80;
        public int BaseArcStart { get; set; } = 135;
        public int BaseArcSweep { get; set; } = 270;
        public int BaseArcWidth { get; set; } = 2;

        public byte Cap_Idx { get { return capIdx; } set { capIdx = (byte)Math.Min((int)value, Slots - 1); } }
        public Color[] CapColors { get { return capColors; } set { capColors = Fit(value); Changed(); } }
        public Point[] CapsPosition { get { return capsPosition; } set { capsPosition = Fit(value); Changed(); } }
        public string[] CapsText { get { return capsText; } set { capsText = Fit(value); Changed(); } }
        public Color CapColor { get { return capColors[capIdx]; } set { capColors[capIdx] = value; Changed(); } }
        public Point CapPosition { get { return capsPosition[capIdx]; } set { capsPosition[capIdx] = value; Changed(); } }
        public string CapText { get { return capsText[capIdx]; } set { capsText[capIdx] = value; Changed(); } }

        public byte Range_Idx { get { return rangeIdx; } set { rangeIdx = (byte)Math.Min((int)value, Slots - 1); } }
        public Color[] RangesColor { get { return rangesColor; } set { rangesColor = Fit(value); Changed(); } }
        public bool[] RangesEnabled { get { return rangesEnabled; } set { rangesEnabled = Fit(value); Changed(); } }
        public float[] RangesStartValue { get { return rangesStartValue; } set { rangesStartValue = Fit(value); Changed(); } }
        public float[] RangesEndValue { get { return rangesEndValue; } set { rangesEndValue = Fit(value); Changed(); } }
        public int[] RangesInnerRadius { get { return rangesInnerRadius; } set { rangesInnerRadius = Fit(value); Changed(); } }
        public int[] RangesOuterRadius { get { return rangesOuterRadius; } set { rangesOuterRadius = Fit(value); Changed(); } }
        public Color RangeColor { get { return rangesColor[rangeIdx]; } set { rangesColor[rangeIdx] = value; Changed(); } }
        public bool RangeEnabled { get { return rangesEnabled[rangeIdx]; } set { rangesEnabled[rangeIdx] = value; Changed(); } }
        public float RangeStartValue { get { return rangesStartValue[rangeIdx]; } set { rangesStartValue[rangeIdx] = value; Changed(); } }
        public float RangeEndValue { get { return rangesEndValue[rangeIdx]; } set { rangesEndValue[rangeIdx] = value; Changed(); } }
        public int RangeInnerRadius { get { return rangesInnerRadius[rangeIdx]; } set { rangesInnerRadius[rangeIdx] = value; Changed(); } }
        public int RangeOuterRadius { get { return rangesOuterRadius[rangeIdx]; } set { rangesOuterRadius[rangeIdx] = value; Changed(); } }

        public Color ScaleLinesInterColor { get; set; } = Color.Black;
        public int ScaleLinesInterInnerRadius { get; set; } = 73;
        public int ScaleLinesInterOuterRadius { get; set; } = 80;
        public int ScaleLinesInterWidth { get; set; } = 1;
        public Color ScaleLinesMajorColor { get; set; } = Color.Black;
        public int ScaleLinesMajorInnerRadius { get; set; } = 70;
        public int ScaleLinesMajorOuterRadius { get; set; } = 80;
        public float ScaleLinesMajorStepValue { get; set; } = 50;
        public int ScaleLinesMajorWidth { get; set; } = 2;
        public Color ScaleLinesMinorColor { get; set; } = Color.Gray;
        public int ScaleLinesMinorInnerRadius { get; set; } = 75;
        public int ScaleLinesMinorNumOf { get; set; } = 9;
        public int ScaleLinesMinorOuterRadius { get; set; } = 80;
        public int ScaleLinesMinorWidth { get; set; } = 1;
        public Color ScaleNumbersColor { get; set; } = Color.Black;
        public string ScaleNumbersFormat { get; set; }
        public int ScaleNumbersRadius { get; set; } = 95;
        public int ScaleNumbersRotation { get; set; }
        public int ScaleNumbersStartScaleLine { get; set; }
        public int ScaleNumbersStepScaleLines { get; set; } = 1;

        public NeedleColorEnum NeedleColor1 { get; set; } = NeedleColorEnum.Gray;
        public Color NeedleColor2 { get; set; } = Color.DimGray;
        public int NeedleRadius { get; set; } = 80;
        /// <summary>
        /// NeedleType is kept but never read in this stub, which always draws one straight needle
        /// with a round hub. The AGauge control draws a different needle for type 1 than for type
        /// 0.
        /// </summary>
        public int NeedleType { get; set; }
        public int NeedleWidth { get; set; } = 2;

        private bool InAnyRange(float v)
        {
            for (int i = 0; i < Slots; i++)
                if (rangesEnabled[i] && v >= rangesStartValue[i] && v <= rangesEndValue[i]) return true;
            return false;
        }

        private float AngleOf(float v)
        {
            float span = maxValue - minValue;
            float f = span == 0 ? 0 : (v - minValue) / span;
            return BaseArcStart + f * BaseArcSweep;
        }

        private PointF OnCircle(float angleDeg, float radius)
        {
            double a = angleDeg * Math.PI / 180.0;
            return new PointF(Center.X + (float)(radius * Math.Cos(a)), Center.Y + (float)(radius * Math.Sin(a)));
        }

        private static Color NeedleColor(NeedleColorEnum c)
        {
            switch (c)
            {
                case NeedleColorEnum.Red: return Color.Red;
                case NeedleColorEnum.Green: return Color.Green;
                case NeedleColorEnum.Blue: return Color.Blue;
                case NeedleColorEnum.Yellow: return Color.Gold;
                case NeedleColorEnum.Violet: return Color.Violet;
                case NeedleColorEnum.Magenta: return Color.Magenta;
                default: return Color.Gray;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Ranges: ring segments between the inner and outer radius.
            for (int i = 0; i < Slots; i++)
            {
                if (!rangesEnabled[i] || rangesEndValue[i] <= rangesStartValue[i]) continue;
                float a0 = AngleOf(Math.Max(minValue, rangesStartValue[i]));
                float a1 = AngleOf(Math.Min(maxValue, rangesEndValue[i]));
                int ri = rangesInnerRadius[i], ro = rangesOuterRadius[i];
                if (ro <= ri || a1 <= a0) continue;
                using (var path = new GraphicsPath())
                using (var b = new SolidBrush(rangesColor[i]))
                {
                    path.AddArc(Center.X - ro, Center.Y - ro, 2 * ro, 2 * ro, a0, a1 - a0);
                    path.AddArc(Center.X - ri, Center.Y - ri, 2 * ri, 2 * ri, a1, a0 - a1);
                    path.CloseFigure();
                    g.FillPath(b, path);
                }
            }

            // Base arc.
            if (BaseArcRadius > 0)
                using (var pen = new Pen(BaseArcColor, Math.Max(1, BaseArcWidth)))
                    g.DrawArc(pen, Center.X - BaseArcRadius, Center.Y - BaseArcRadius, 2 * BaseArcRadius, 2 * BaseArcRadius, BaseArcStart, BaseArcSweep);

            // Scale lines and numbers.
            float step = ScaleLinesMajorStepValue;
            if (step > 0 && maxValue > minValue)
            {
                int majors = (int)Math.Floor((maxValue - minValue) / step);
                using (var major = new Pen(ScaleLinesMajorColor, Math.Max(1, ScaleLinesMajorWidth)))
                using (var minor = new Pen(ScaleLinesMinorColor, Math.Max(1, ScaleLinesMinorWidth)))
                using (var inter = new Pen(ScaleLinesInterColor, Math.Max(1, ScaleLinesInterWidth)))
                using (var numberBrush = new SolidBrush(ScaleNumbersColor))
                {
                    for (int m = 0; m <= majors; m++)
                    {
                        float v = minValue + m * step;
                        float a = AngleOf(v);
                        g.DrawLine(major, OnCircle(a, ScaleLinesMajorInnerRadius), OnCircle(a, ScaleLinesMajorOuterRadius));

                        int stepLines = Math.Max(1, ScaleNumbersStepScaleLines);
                        if (m >= ScaleNumbersStartScaleLine && (m - ScaleNumbersStartScaleLine) % stepLines == 0)
                        {
                            string text = string.IsNullOrEmpty(ScaleNumbersFormat) ? v.ToString() : v.ToString(ScaleNumbersFormat);
                            var size = g.MeasureString(text, Font);
                            var p = OnCircle(a, ScaleNumbersRadius);
                            var state = g.Save();
                            g.TranslateTransform(p.X, p.Y);
                            if (ScaleNumbersRotation != 0) g.RotateTransform(ScaleNumbersRotation + a + 90);
                            g.DrawString(text, Font, numberBrush, -size.Width / 2, -size.Height / 2);
                            g.Restore(state);
                        }

                        if (m == majors) break;
                        int minors = Math.Max(0, ScaleLinesMinorNumOf);
                        for (int n = 1; n <= minors; n++)
                        {
                            float mv = v + step * n / (minors + 1);
                            float ma = AngleOf(mv);
                            bool middle = minors % 2 == 1 && n == (minors + 1) / 2;
                            if (middle)
                                g.DrawLine(inter, OnCircle(ma, ScaleLinesInterInnerRadius), OnCircle(ma, ScaleLinesInterOuterRadius));
                            else
                                g.DrawLine(minor, OnCircle(ma, ScaleLinesMinorInnerRadius), OnCircle(ma, ScaleLinesMinorOuterRadius));
                        }
                    }
                }
            }

            // Caption texts.
            for (int i = 0; i < Slots; i++)
            {
                if (string.IsNullOrEmpty(capsText[i])) continue;
                using (var b = new SolidBrush(capColors[i]))
                    g.DrawString(capsText[i], Font, b, capsPosition[i]);
            }

            // Needle and hub.
            float na = AngleOf(value);
            var tip = OnCircle(na, NeedleRadius);
            var tail = OnCircle(na + 180, Math.Max(4, NeedleRadius / 8f));
            using (var pen = new Pen(NeedleColor(NeedleColor1), Math.Max(1, NeedleWidth)) { EndCap = LineCap.Round, StartCap = LineCap.Round })
                g.DrawLine(pen, tail, tip);
            float hub = Math.Max(3, NeedleWidth * 2);
            using (var b = new SolidBrush(NeedleColor2))
                g.FillEllipse(b, Center.X - hub, Center.Y - hub, 2 * hub, 2 * hub);
        }
    }
}
