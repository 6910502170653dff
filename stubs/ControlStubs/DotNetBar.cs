// Stand-in for the DevComponents DotNetBar controls (ButtonX, Slider, KnobControl), which NuGet
// does not serve: only the members the dialogs call, built on Windows Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A button that shows whether it is checked by its colours.
    /// </summary>
    public class ButtonX : Button
    {
        private bool m_checked;

        public bool Checked
        {
            get { return m_checked; }
            set
            {
                m_checked = value;
                UseVisualStyleBackColor = !value;
                BackColor = value ? SystemColors.Highlight : SystemColors.Control;
                ForeColor = value ? SystemColors.HighlightText : SystemColors.ControlText;
            }
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// A horizontal slider: a TrackBar that keeps the height it is given.
    /// </summary>
    public class Slider : TrackBar
    {
        public Slider()
        {
            AutoSize = false;
            TickStyle = TickStyle.None;
        }
    }
}

namespace DevComponents.Instrumentation
{
    public enum eKnobStyle
    {
        Style4
    }

    public class ValueChangedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// A round knob turned in whole steps between MinValue and MaxValue, by dragging the mouse up
    /// or down or by the wheel.
    /// </summary>
    public class KnobControl : Control
    {
        private decimal m_value;
        private int m_dragStartY;
        private decimal m_dragStartValue;

        public event EventHandler<ValueChangedEventArgs> ValueChanged;

        public KnobControl()
        {
            DoubleBuffered = true;
            MaxValue = 100;
        }

        public decimal MinValue { get; set; }

        public decimal MaxValue { get; set; }

        public eKnobStyle KnobStyle { get; set; }

        public int SelectionDecimals { get; set; }

        public bool ShowTickLabels { get; set; }

        public decimal Value
        {
            get { return m_value; }
            set
            {
                decimal v = Math.Max(MinValue, Math.Min(MaxValue, decimal.Round(value)));
                if (v == m_value)
                {
                    return;
                }
                m_value = v;
                Invalidate();
                if (ValueChanged != null)
                {
                    ValueChanged(this, new ValueChangedEventArgs());
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            m_dragStartY = e.Y;
            m_dragStartValue = m_value;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                // Ten pixels up or down turn the knob one step.
                Value = m_dragStartValue + (m_dragStartY - e.Y) / 10;
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Value += Math.Sign(e.Delta);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            int d = Math.Min(Width, Height) - 4;
            Rectangle r = new Rectangle((Width - d) / 2, (Height - d) / 2, d, d);
            using (Brush b = new SolidBrush(Color.Gainsboro))
            {
                g.FillEllipse(b, r);
            }
            g.DrawEllipse(Pens.DimGray, r);
            // The pointer sweeps 270 degrees, from lower left at MinValue to lower right at MaxValue.
            double range = (double)(MaxValue - MinValue);
            double part = range > 0 ? (double)(m_value - MinValue) / range : 0;
            double angle = (225 - part * 270) * Math.PI / 180;
            PointF c = new PointF(r.X + d / 2f, r.Y + d / 2f);
            PointF tip = new PointF(c.X + (float)Math.Cos(angle) * d * 0.4f, c.Y - (float)Math.Sin(angle) * d * 0.4f);
            using (Pen p = new Pen(ForeColor, 3))
            {
                g.DrawLine(p, c, tip);
            }
        }
    }
}
