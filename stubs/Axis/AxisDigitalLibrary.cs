// Stand-in for the AxisDigitalLibrary ActiveX control library (LED, toggle switch, integer box and clock),
// written from its callers in this program; built on Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AxisAnalogLibrary;

namespace AxisDigitalLibrary
{
    public class AxiLedRectangleX : Control, ISupportInitialize
    {
        private bool fActive;

        public AxiLedRectangleX()
        {
            ResizeRedraw = true;
        }

        /// <summary>
        /// Each OcxState in this file is only stored in this stub, whereas an AxHost applies a
        /// state set here to its ActiveX control and, when read, returns the control's current
        /// state.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public bool Active
        {
            get { return fActive; }
            set
            {
                if (value != fActive)
                {
                    fActive = value;
                    Invalidate();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Color.Black);
            e.Graphics.FillRectangle(fActive ? Brushes.Lime : Brushes.DarkGreen, 2, 2, Width - 4, Height - 4);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    // A click toggles Active. OnChange is raised whenever Active changes, by a click or by code.
    public class AxiSwitchToggleX : Control, ISupportInitialize
    {
        private bool fActive;

        public AxiSwitchToggleX()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public event EventHandler OnChange;

        public AxHost.State OcxState { get; set; }

        public bool Active
        {
            get { return fActive; }
            set
            {
                if (value != fActive)
                {
                    fActive = value;
                    Invalidate();
                    OnChange?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                Active = !fActive;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.DimGray);
            Rectangle lever = new Rectangle(3, fActive ? 3 : Height / 2, Width - 6, Height / 2 - 3);
            g.FillRectangle(!Enabled ? Brushes.Gray : fActive ? Brushes.Lime : Brushes.Silver, lever);
            g.DrawRectangle(Pens.Black, lever);
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.DrawString(fActive ? "ON" : "OFF", Font, Brushes.Black, lever, format);
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    // Edit box for an integer (the program reads repeat counts from it that only the user sets).
    public class AxiIntegerOutputX : Control, ISupportInitialize
    {
        private readonly TextBox box;
        private int fValue;

        public AxiIntegerOutputX()
        {
            box = Axis.EditBox(this, Commit);
            box.Text = "0";
        }

        public AxHost.State OcxState { get; set; }

        public int Value
        {
            get { return fValue; }
            set
            {
                fValue = value;
                box.Text = value.ToString();
            }
        }

        private void Commit()
        {
            int v;
            Value = int.TryParse(box.Text, out v) ? v : fValue;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class AxiSevenSegmentClockX : Control, ISupportInitialize
    {
        private int fHours, fMinutes, fSeconds;

        public AxiSevenSegmentClockX()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public AxHost.State OcxState { get; set; }

        public int Hours
        {
            get { return fHours; }
            set
            {
                fHours = value;
                Invalidate();
            }
        }

        public int Minutes
        {
            get { return fMinutes; }
            set
            {
                fMinutes = value;
                Invalidate();
            }
        }

        public int Seconds
        {
            get { return fSeconds; }
            set
            {
                fSeconds = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Axis.Digits(e.Graphics, this, string.Format("{0:00}:{1:00}:{2:00}", fHours, fMinutes, fSeconds));
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
