// Stand-in for the third-party AGauge dial control (namespace AGaugeApp), which no registry
// serves. Written from what Form_Main's Designer and code use: it paints the base arc, the major
// and minor scale lines with their numbers, the enabled range bands, the caps and a needle that
// points at Value.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AGaugeApp
{
    public class AGauge : Control
    {
        /// <summary>
        /// Only Red is defined here; the library's AGauge enum also lists other needle colours.
        /// </summary>
        public enum NeedleColorEnum
        {
            Red,
        }

        float value;

        public AGauge()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public float Value
        {
            get { return value; }
            // The value is kept as given, so the needle can point past the ends of the arc; the
            // library's AGauge clamps Value to MinValue through MaxValue.
            set { this.value = value; Invalidate(); }
        }

        public float MinValue { get; set; }
        public float MaxValue { get; set; }
        public Point Center { get; set; }

        public Color BaseArcColor { get; set; }
        public int BaseArcRadius { get; set; }
        public int BaseArcStart { get; set; }
        public int BaseArcSweep { get; set; }
        public int BaseArcWidth { get; set; }

        public byte Cap_Idx { get; set; }
        public Color[] CapColors { get; set; } = new Color[5];
        public Point[] CapsPosition { get; set; } = new Point[5];
        public string[] CapsText { get; set; } = new string[5];
        public Point CapPosition { get { return CapsPosition[Cap_Idx]; } set { CapsPosition[Cap_Idx] = value; } }
        public string CapText { get { return CapsText[Cap_Idx]; } set { CapsText[Cap_Idx] = value; } }

        public NeedleColorEnum NeedleColor1 { get; set; }
        public Color NeedleColor2 { get; set; }
        public int NeedleRadius { get; set; }
        public int NeedleType { get; set; }
        public int NeedleWidth { get; set; }

        public byte Range_Idx { get; set; }
        public Color[] RangesColor { get; set; } = new Color[5];
        public bool[] RangesEnabled { get; set; } = new bool[5];
        public float[] RangesStartValue { get; set; } = new float[5];
        public float[] RangesEndValue { get; set; } = new float[5];
        public int[] RangesInnerRadius { get; set; } = new int[5];
        public int[] RangesOuterRadius { get; set; } = new int[5];
        public Color RangeColor { get { return RangesColor[Range_Idx]; } set { RangesColor[Range_Idx] = value; } }
        public bool RangeEnabled { get { return RangesEnabled[Range_Idx]; } set { RangesEnabled[Range_Idx] = value; } }
        public float RangeStartValue { get { return RangesStartValue[Range_Idx]; } set { RangesStartValue[Range_Idx] = value; } }
        public float RangeEndValue { get { return RangesEndValue[Range_Idx]; } set { RangesEndValue[Range_Idx] = value; } }
        public int RangeInnerRadius { get { return RangesInnerRadius[Range_Idx]; } set { RangesInnerRadius[Range_Idx] = value; } }
        public int RangeOuterRadius { get { return RangesOuterRadius[Range_Idx]; } set { RangesOuterRadius[Range_Idx] = value; } }

        public Color ScaleLinesInterColor { get; set; }
        public int ScaleLinesInterInnerRadius { get; set; }
        public int ScaleLinesInterOuterRadius { get; set; }
        public int ScaleLinesInterWidth { get; set; }
        public Color ScaleLinesMajorColor { get; set; }
        public int ScaleLinesMajorInnerRadius { get; set; }
        public int ScaleLinesMajorOuterRadius { get; set; }
        public float ScaleLinesMajorStepValue { get; set; }
        public int ScaleLinesMajorWidth { get; set; }
        public Color ScaleLinesMinorColor { get; set; }
        public int ScaleLinesMinorInnerRadius { get; set; }
        public int ScaleLinesMinorNumOf { get; set; }
        public int ScaleLinesMinorOuterRadius { get; set; }
        public int ScaleLinesMinorWidth { get; set; }
        public Color ScaleNumbersColor { get; set; }
        public string ScaleNumbersFormat { get; set; }
        public int ScaleNumbersRadius { get; set; }
        public int ScaleNumbersRotation { get; set; }
        public int ScaleNumbersStartScaleLine { get; set; }
        public int ScaleNumbersStepScaleLines { get; set; }

        /// <summary>
        /// Angle in degrees, clockwise from the positive x axis, at which a value sits on the arc.
        /// </summary>
        float AngleOf(float v)
        {
            return BaseArcStart + (v - MinValue) / (MaxValue - MinValue) * BaseArcSweep;
        }

        PointF PointAt(float v, int radius)
        {
            double rad = AngleOf(v) * Math.PI / 180;
            return new PointF(Center.X + (float)(radius * Math.Cos(rad)), Center.Y + (float)(radius * Math.Sin(rad)));
        }

        void Line(Graphics g, Color color, int width, float v, int inner, int outer)
        {
            using (Pen pen = new Pen(color, width))
            {
                g.DrawLine(pen, PointAt(v, inner), PointAt(v, outer));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            for (int i = 0; i < RangesEnabled.Length; i++)
            {
                if (!RangesEnabled[i])
                {
                    continue;
                }
                float start = Math.Max(RangesStartValue[i], MinValue);
                float end = Math.Min(RangesEndValue[i], MaxValue);
                int radius = (RangesInnerRadius[i] + RangesOuterRadius[i]) / 2;
                using (Pen pen = new Pen(RangesColor[i], Math.Max(1, RangesOuterRadius[i] - RangesInnerRadius[i])))
                {
                    g.DrawArc(pen, Center.X - radius, Center.Y - radius, 2 * radius, 2 * radius, AngleOf(start), AngleOf(end) - AngleOf(start));
                }
            }

            using (Pen pen = new Pen(BaseArcColor, BaseArcWidth))
            {
                g.DrawArc(pen, Center.X - BaseArcRadius, Center.Y - BaseArcRadius, 2 * BaseArcRadius, 2 * BaseArcRadius, BaseArcStart, BaseArcSweep);
            }

            float minorStep = ScaleLinesMajorStepValue / (ScaleLinesMinorNumOf + 1);
            int line = 0;
            for (float major = MinValue; major <= MaxValue; major += ScaleLinesMajorStepValue, line++)
            {
                Line(g, ScaleLinesMajorColor, ScaleLinesMajorWidth, major, ScaleLinesMajorInnerRadius, ScaleLinesMajorOuterRadius);
                for (int m = 1; m <= ScaleLinesMinorNumOf && major + m * minorStep <= MaxValue; m++)
                {
                    Line(g, ScaleLinesMinorColor, ScaleLinesMinorWidth, major + m * minorStep, ScaleLinesMinorInnerRadius, ScaleLinesMinorOuterRadius);
                }
                if (line >= ScaleNumbersStartScaleLine && (line - ScaleNumbersStartScaleLine) % Math.Max(1, ScaleNumbersStepScaleLines) == 0)
                {
                    string text = major.ToString(ScaleNumbersFormat);
                    SizeF size = g.MeasureString(text, Font);
                    PointF at = PointAt(major, ScaleNumbersRadius);
                    using (Brush brush = new SolidBrush(ScaleNumbersColor))
                    {
                        g.DrawString(text, Font, brush, at.X - size.Width / 2, at.Y - size.Height / 2);
                    }
                }
            }

            for (int i = 0; i < CapsText.Length; i++)
            {
                using (Brush brush = new SolidBrush(CapColors[i]))
                {
                    g.DrawString(CapsText[i], Font, brush, CapsPosition[i]);
                }
            }

            using (Pen pen = new Pen(Color.FromName(NeedleColor1.ToString()), NeedleWidth))
            {
                g.DrawLine(pen, Center, PointAt(Value, NeedleRadius));
            }
            using (Brush brush = new SolidBrush(NeedleColor2))
            {
                g.FillEllipse(brush, Center.X - 2 * NeedleWidth, Center.Y - 2 * NeedleWidth, 4 * NeedleWidth, 4 * NeedleWidth);
            }
        }
    }
}
