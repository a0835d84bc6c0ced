// Stand-in for the iPlot ActiveX plot library (its interfaces in iPlotLibrary and the control in
// AxiPlotLibrary), written from its callers in this program; built on Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using iPlotLibrary;

namespace iPlotLibrary
{
    public interface IiPlotChannelX
    {
        void AddYElapsedTime(double y);
        void AddXY(double x, double y);
        void ResetElapsedStartTime();
        int RingBufferSize { set; }
    }

    public interface IiPlotToolBarX
    {
        void DoButtonClickResume();
        void DoButtonClickZoomIn();
        void DoButtonClickZoomOut();
        void DoButtonClickZoomBox();
    }

    public interface IiPlotAxisX
    {
        double Min { set; }
        double Span { set; }
    }
}

namespace AxiPlotLibrary
{
    public delegate void IiPlotXEvents_OnMouseDownEventHandler(object sender, IiPlotXEvents_OnMouseDownEvent e);

    public class IiPlotXEvents_OnMouseDownEvent
    {
        public int button, x, y;
    }

    // Two channels, one X and one Y axis. An axis follows the data until code sets its Min or Span. The
    // toolbar zooms the view; Resume returns to following the data and the axes.
    public class AxiPlotX : Control, ISupportInitialize, IiPlotToolBarX
    {
        private static readonly Color[] ChannelColors = { Color.Yellow, Color.Cyan };
        private readonly Channel[] channels;
        private readonly PlotAxis xAxis, yAxis;
        private double[] zoom;
        private bool pending, zoomBox, dragging;
        private Point dragFrom, dragTo;

        public AxiPlotX()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            channels = new Channel[] { new Channel(this), new Channel(this) };
            xAxis = new PlotAxis(this);
            yAxis = new PlotAxis(this);
            MouseDown += Plot_MouseDown;
        }

        public new event IiPlotXEvents_OnMouseDownEventHandler OnMouseDown;

        /// <summary>
        /// Here the state is only stored and never read. In a wrapper derived from AxHost, OcxState
        /// carries the control's saved design-time properties into the ActiveX control.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public IiPlotChannelX get_Channel(int index)
        {
            return channels[index];
        }

        /// <summary>
        /// The index is ignored and the plot itself serves as the toolbar, so every index gives the
        /// same object. Likewise, get_XAxis and get_YAxis give one axis each whatever index is
        /// passed.
        /// </summary>
        public IiPlotToolBarX get_ToolBar(int index)
        {
            return this;
        }

        public IiPlotAxisX get_XAxis(int index)
        {
            return xAxis;
        }

        public IiPlotAxisX get_YAxis(int index)
        {
            return yAxis;
        }

        public void ClearAllData()
        {
            foreach (Channel c in channels)
            {
                c.Start = c.Count = 0;
            }
            Invalidate();
        }

        void IiPlotToolBarX.DoButtonClickResume()
        {
            zoom = null;
            Invalidate();
        }

        void IiPlotToolBarX.DoButtonClickZoomIn()
        {
            Zoom(0.5);
        }

        void IiPlotToolBarX.DoButtonClickZoomOut()
        {
            Zoom(2);
        }

        void IiPlotToolBarX.DoButtonClickZoomBox()
        {
            zoomBox = !zoomBox;
            Cursor = zoomBox ? Cursors.Cross : Cursors.Default;
        }

        // Points arrive at the polling rate: one invalidation per paint is enough.
        private void Changed()
        {
            if (!pending)
            {
                pending = true;
                Invalidate();
            }
        }

        private Rectangle Area
        {
            get { return new Rectangle(56, 8, Math.Max(1, Width - 80), Math.Max(1, Height - 28)); }
        }

        // The visible range as { x min, y min, x span, y span }.
        private double[] View()
        {
            if (zoom != null)
            {
                return zoom;
            }
            double x0 = double.MaxValue, x1 = double.MinValue, y0 = double.MaxValue, y1 = double.MinValue;
            foreach (Channel c in channels)
            {
                for (int i = 0; i < c.Count; i++)
                {
                    int j = (c.Start + i) % c.X.Length;
                    x0 = Math.Min(x0, c.X[j]);
                    x1 = Math.Max(x1, c.X[j]);
                    y0 = Math.Min(y0, c.Y[j]);
                    y1 = Math.Max(y1, c.Y[j]);
                }
            }
            double[] v = new double[4];
            xAxis.Fit(x0, x1, v, 0);
            yAxis.Fit(y0, y1, v, 1);
            return v;
        }

        private void Zoom(double f)
        {
            double[] v = View();
            zoom = new double[] { v[0] + v[2] * (1 - f) / 2, v[1] + v[3] * (1 - f) / 2, v[2] * f, v[3] * f };
            Invalidate();
        }

        private void Plot_MouseDown(object sender, MouseEventArgs e)
        {
            if (OnMouseDown != null)
            {
                int button = e.Button == MouseButtons.Left ? 1 : e.Button == MouseButtons.Right ? 2 : 4;
                OnMouseDown(this, new IiPlotXEvents_OnMouseDownEvent { button = button, x = e.X, y = e.Y });
            }
            if (zoomBox && e.Button == MouseButtons.Left)
            {
                dragging = true;
                dragFrom = dragTo = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
            {
                dragTo = e.Location;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragging)
            {
                dragging = false;
                Rectangle r = Rectangle.FromLTRB(Math.Min(dragFrom.X, dragTo.X), Math.Min(dragFrom.Y, dragTo.Y), Math.Max(dragFrom.X, dragTo.X), Math.Max(dragFrom.Y, dragTo.Y));
                Rectangle a = Area;
                double[] v = View();
                if (r.Width > 3 && r.Height > 3)
                {
                    zoom = new double[] { v[0] + (r.Left - a.Left) * v[2] / a.Width, v[1] + (a.Bottom - r.Bottom) * v[3] / a.Height, r.Width * v[2] / a.Width, r.Height * v[3] / a.Height };
                }
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            pending = false;
            Graphics g = e.Graphics;
            Rectangle a = Area;
            double[] v = View();
            g.Clear(Color.Black);
            using (Pen grid = new Pen(Color.FromArgb(64, 64, 64)))
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center })
            {
                for (int i = 0; i <= 5; i++)
                {
                    float x = a.Left + a.Width * i / 5f, y = a.Bottom - a.Height * i / 5f;
                    g.DrawLine(grid, x, a.Top, x, a.Bottom);
                    g.DrawLine(grid, a.Left, y, a.Right, y);
                    g.DrawString((v[0] + v[2] * i / 5).ToString("G4"), Font, Brushes.Silver, x, a.Bottom + 3, center);
                    g.DrawString((v[1] + v[3] * i / 5).ToString("G4"), Font, Brushes.Silver, 2, y - 7);
                }
            }
            g.SetClip(a);
            for (int k = 0; k < channels.Length; k++)
            {
                Channel c = channels[k];
                PointF[] points = new PointF[c.Count];
                for (int i = 0; i < c.Count; i++)
                {
                    int j = (c.Start + i) % c.X.Length;
                    points[i] = new PointF((float)(a.Left + (c.X[j] - v[0]) / v[2] * a.Width), (float)(a.Bottom - (c.Y[j] - v[1]) / v[3] * a.Height));
                }
                using (Pen pen = new Pen(ChannelColors[k]))
                {
                    if (points.Length > 1)
                    {
                        g.DrawLines(pen, points);
                    }
                    else if (points.Length == 1)
                    {
                        g.DrawRectangle(pen, points[0].X - 1, points[0].Y - 1, 2, 2);
                    }
                }
            }
            if (dragging)
            {
                g.DrawRectangle(Pens.White, Math.Min(dragFrom.X, dragTo.X), Math.Min(dragFrom.Y, dragTo.Y), Math.Abs(dragTo.X - dragFrom.X), Math.Abs(dragTo.Y - dragFrom.Y));
            }
        }

        /// <summary>
        /// Both initialization methods are empty in this stub. In an AxHost wrapper, EndInit is
        /// where pending initialization of the ActiveX control completes.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        // A ring buffer of points; the oldest is dropped when it is full.
        private class Channel : IiPlotChannelX
        {
            private readonly AxiPlotX plot;
            private DateTime origin = DateTime.UtcNow;
            public double[] X = new double[10000], Y = new double[10000];
            public int Start, Count;

            public Channel(AxiPlotX plot)
            {
                this.plot = plot;
            }

            public int RingBufferSize
            {
                set
                {
                    double[] x = X, y = Y;
                    int start = Start, count = Count;
                    X = new double[value];
                    Y = new double[value];
                    Start = Count = 0;
                    for (int i = 0; i < count; i++)
                    {
                        AddXY(x[(start + i) % x.Length], y[(start + i) % x.Length]);
                    }
                }
            }

            public void AddYElapsedTime(double y)
            {
                AddXY((DateTime.UtcNow - origin).TotalSeconds, y);
            }

            public void AddXY(double x, double y)
            {
                int i = (Start + Count) % X.Length;
                X[i] = x;
                Y[i] = y;
                if (Count < X.Length)
                {
                    Count++;
                }
                else
                {
                    Start = (Start + 1) % X.Length;
                }
                plot.Changed();
            }

            public void ResetElapsedStartTime()
            {
                origin = DateTime.UtcNow;
            }
        }

        private class PlotAxis : IiPlotAxisX
        {
            private readonly AxiPlotX plot;
            private double? min, span;

            public PlotAxis(AxiPlotX plot)
            {
                this.plot = plot;
            }

            public double Min
            {
                set
                {
                    min = value;
                    plot.Invalidate();
                }
            }

            public double Span
            {
                set
                {
                    span = value;
                    plot.Invalidate();
                }
            }

            // Puts the range into v[i] (min) and v[i + 2] (span): the set values, else the data's.
            public void Fit(double lo, double hi, double[] v, int i)
            {
                if (lo > hi)
                {
                    lo = 0;
                    hi = 1;
                }
                else if (lo == hi)
                {
                    lo -= 0.5;
                    hi += 0.5;
                }
                v[i] = min ?? lo;
                v[i + 2] = span ?? hi - v[i];
            }
        }
    }
}
