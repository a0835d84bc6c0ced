// Stand-in for the AxisAnalogLibrary ActiveX control library (edit box, knob and seven-segment meter),
// written from its callers in this program; built on Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AxisAnalogLibrary
{
    public delegate void IiKnobXEvents_OnKeyDownEventHandler(object sender, IiKnobXEvents_OnKeyDownEvent e);

    /// <summary>
    /// Empty in this stub, so the knob's OnKeyDown passes no key; in an ActiveX wrapper built on
    /// AxHost, an event class like this one holds the event's arguments as public fields.
    /// </summary>
    public class IiKnobXEvents_OnKeyDownEvent
    {
    }

    // Shared by the edit boxes and displays of both Axis libraries.
    internal static class Axis
    {
        // A text box filling the owner; commit runs on Enter (before a dialog's accept button sees it) and
        // when the box loses the focus.
        public static TextBox EditBox(Control owner, Action commit)
        {
            TextBox box = new TextBox { Dock = DockStyle.Fill, TextAlign = HorizontalAlignment.Right };
            box.PreviewKeyDown += delegate(object sender, PreviewKeyDownEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    commit();
                }
            };
            box.Leave += delegate { commit(); };
            owner.Controls.Add(box);
            owner.TabStop = false;
            return box;
        }

        public static void Digits(Graphics g, Control c, string text)
        {
            g.Clear(Color.Black);
            using (Font font = new Font(FontFamily.GenericMonospace, Math.Max(1, c.Height * 0.6f), FontStyle.Bold, GraphicsUnit.Pixel))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                g.DrawString(text, font, Brushes.Lime, c.ClientRectangle, format);
            }
        }
    }

    // Numeric edit box. The range starts unlimited, since the designer sets none; a new range clamps the
    // current value. OnChange is raised whenever Value changes, by typing or by code.
    public class AxiAnalogOutputX : Control, ISupportInitialize
    {
        private readonly TextBox box;
        private double fValue, fMin = double.MinValue, fMax = double.MaxValue;

        public AxiAnalogOutputX()
        {
            box = Axis.EditBox(this, Commit);
            box.Text = fValue.ToString();
        }

        public event EventHandler OnChange;

        /// <summary>
        /// In this stub OcxState is only stored, as is each OcxState in this file; on an AxHost,
        /// setting it applies the saved state to the ActiveX control, and reading it gives that
        /// control's current state.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public double Value
        {
            get { return fValue; }
            set
            {
                double v = Math.Min(fMax, Math.Max(fMin, value));
                box.Text = v.ToString();
                if (v != fValue)
                {
                    fValue = v;
                    OnChange?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public double ValueMax
        {
            set
            {
                fMax = value;
                Value = fValue;
            }
        }

        public double ValueMin
        {
            set
            {
                fMin = value;
                Value = fValue;
            }
        }

        private void Commit()
        {
            double v;
            if (box.Text == fValue.ToString())
            {
                return;
            }
            if (double.TryParse(box.Text, out v))
            {
                Value = v;
            }
            else
            {
                box.Text = fValue.ToString();
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    // Knob over a 270 degree dial from PositionMin to PositionMax (0 to 100 until the program sets them).
    // The mouse and the arrow keys move it within the range, in steps of a thousandth of the range rounded
    // to a power of ten; code may set any Position, as the program keeps its values in range itself.
    public class AxiKnobX : Control, ISupportInitialize
    {
        private double fPosition, fMin, fMax = 100;
        private bool fDragging;

        public AxiKnobX()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            KeyDown += Knob_KeyDown;
        }

        public event EventHandler OnPositionChange;
        public event EventHandler OnPositionChangeFinished;
        public new event IiKnobXEvents_OnKeyDownEventHandler OnKeyDown;

        public AxHost.State OcxState { get; set; }

        public double Position
        {
            get { return fPosition; }
            set { Turn(value); }
        }

        public double PositionMax
        {
            set
            {
                fMax = value;
                Invalidate();
            }
        }

        public double PositionMin
        {
            set
            {
                fMin = value;
                Invalidate();
            }
        }

        private int Decimals
        {
            get { return Math.Max(0, 3 - (int)Math.Floor(Math.Log10(fMax - fMin))); }
        }

        private void Turn(double v)
        {
            if (v != fPosition)
            {
                fPosition = v;
                Invalidate();
                OnPositionChange?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Drag(Point p)
        {
            double a = Math.Atan2(p.Y - Height / 2.0, p.X - Width / 2.0) * 180 / Math.PI;
            double r = (a + 225) % 360;
            if (r > 270)
            {
                r = r > 315 ? 0 : 270;
            }
            Turn(Math.Round(fMin + r / 270 * (fMax - fMin), Decimals));
        }

        private void Knob_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown?.Invoke(this, new IiKnobXEvents_OnKeyDownEvent());
            int step = e.KeyCode == Keys.Up || e.KeyCode == Keys.Right ? 1 : e.KeyCode == Keys.Down || e.KeyCode == Keys.Left ? -1 : 0;
            double v = Math.Min(fMax, Math.Max(fMin, Math.Round(fPosition + step * Math.Pow(10, -Decimals), Decimals)));
            if (step != 0 && v != fPosition)
            {
                Turn(v);
                OnPositionChangeFinished?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData >= Keys.Left && keyData <= Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (e.Button == MouseButtons.Left)
            {
                fDragging = true;
                Drag(e.Location);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (fDragging)
            {
                Drag(e.Location);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (fDragging)
            {
                fDragging = false;
                OnPositionChangeFinished?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float cx = Width / 2f, cy = Height / 2f, r = Math.Min(Width, Height) * 0.38f;
            Func<double, float, PointF> at = delegate(double f, float d)
            {
                double a = (135 + 270 * Math.Max(0, Math.Min(1, f))) * Math.PI / 180;
                return new PointF(cx + (float)Math.Cos(a) * d, cy + (float)Math.Sin(a) * d);
            };
            for (int i = 0; i <= 10; i++)
            {
                g.DrawLine(Pens.Gray, at(i / 10.0, r * 1.05f), at(i / 10.0, r * (i % 5 == 0 ? 1.2f : 1.13f)));
            }
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.DrawString(fMin.ToString(), Font, Brushes.Gray, at(0, r * 1.35f), format);
                g.DrawString(fMax.ToString(), Font, Brushes.Gray, at(1, r * 1.35f), format);
            }
            g.FillEllipse(Enabled ? Brushes.DimGray : Brushes.Gainsboro, cx - r, cy - r, 2 * r, 2 * r);
            g.DrawEllipse(Pens.Black, cx - r, cy - r, 2 * r, 2 * r);
            double position = fMax > fMin ? (fPosition - fMin) / (fMax - fMin) : 0;
            using (Pen pen = new Pen(Enabled ? Color.Orange : Color.Gray, Math.Max(2, r / 20)))
            {
                g.DrawLine(pen, at(position, r * 0.3f), at(position, r * 0.9f));
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class AxiSevenSegmentAnalogX : Control, ISupportInitialize
    {
        private double fValue;

        public AxiSevenSegmentAnalogX()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public AxHost.State OcxState { get; set; }

        public double Value
        {
            get { return fValue; }
            set
            {
                if (value != fValue)
                {
                    fValue = value;
                    Invalidate();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Axis.Digits(e.Graphics, this, fValue.ToString("F3"));
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
