// Stand-in for the DevComponents.DotNetBar control library (namespaces DevComponents.DotNetBar and
// DevComponents.Editors), written from its callers in this program; built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.Editors
{
    public enum eHorizontalAlignment
    {
        Left
    }
}

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Every enum in this file holds only some of the members that the DotNetBar enum of the same
    /// name has.
    /// </summary>
    public enum eButtonColor
    {
        BackstageSideBar, BlueOrb, BlueWithBackground, Magenta, Office2007WithBackground, Orange, OrangeWithBackground
    }

    public enum eButtonStyle
    {
        ImageAndText
    }

    public enum eColorSchemePart
    {
        ItemPressedBackground2, PanelBackground, PanelBackground2, PanelBorder, PanelText
    }

    public enum eCornerType
    {
        Rounded, Square
    }

    public enum eDotNetBarStyle
    {
        Metro, Office2007, StyleManagerControlled
    }

    public enum eStyleBorderType
    {
        Solid
    }

    public enum eStyleTextAlignment
    {
        Center, Near
    }

    public enum eSuperTabLayoutType
    {
        MultiLine
    }

    /// <summary>
    /// Nothing in this file reads these properties; they are only stored, whereas DotNetBar paints
    /// its controls from an ElementStyle's colours, borders and corners.
    /// </summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public Color BackColor { get; set; }
        public Color TextColor { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int CornerDiameter { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    public class ColorScheme
    {
        public Color ItemSeparator { get; set; }
    }

    public abstract class ShapeDescriptor
    {
    }

    public class RoundRectangleShapeDescriptor : ShapeDescriptor
    {
        /// <summary>
        /// The corner size is ignored and ButtonX draws no shape in this stub, whereas in DotNetBar
        /// this descriptor gives a button rounded corners of that size.
        /// </summary>
        public RoundRectangleShapeDescriptor(int cornerSize)
        {
        }
    }

    // An item tells the control that shows it about each change through Changed.
    public class BaseItem : Component
    {
        private string text;
        private bool enabled = true;
        private bool visible = true;
        internal Action Changed;

        public event EventHandler Click;

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; OnChanged(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        internal void OnChanged()
        {
            if (Changed != null)
            {
                Changed();
            }
        }

        internal void OnClick()
        {
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }
    }

    public class ButtonItem : BaseItem
    {
        private Image image;

        public eButtonStyle ButtonStyle { get; set; }
        public int ImagePaddingVertical { get; set; }

        public Image Image
        {
            get { return image; }
            set { image = value; OnChanged(); }
        }
    }

    public class LabelItem : BaseItem
    {
    }

    public class SuperTabItem : BaseItem
    {
        private Control attachedControl;

        public bool GlobalItem { get; set; }

        public Control AttachedControl
        {
            get { return attachedControl; }
            set { attachedControl = value; OnChanged(); }
        }
    }

    public class SubItemsCollection
    {
        internal readonly List<BaseItem> List = new List<BaseItem>();
        private readonly Action<BaseItem> added;

        internal SubItemsCollection(Action<BaseItem> added)
        {
            this.added = added;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                List.Add(item);
                if (added != null)
                {
                    added(item);
                }
            }
        }
    }

    public class SuperTabControlBox : BaseItem
    {
        public BaseItem CloseBox { get; } = new BaseItem();
        public BaseItem MenuBox { get; } = new BaseItem();
        public SubItemsCollection SubItems { get; } = new SubItemsCollection(null);
    }

    // The colour table is the button's back colour.
    public class ButtonX : Button
    {
        private static readonly Color[] colors = { Color.LightSteelBlue, Color.CornflowerBlue, Color.LightBlue, Color.Plum, Color.Gainsboro, Color.NavajoWhite, Color.Orange };
        private eButtonColor colorTable;

        public ShapeDescriptor Shape { get; set; }
        public eDotNetBarStyle Style { get; set; }

        /// <summary>
        /// In DotNetBar the colour table picks the colours that the whole button is painted with;
        /// this stub only sets BackColor from colors, indexed by the enum value.
        /// </summary>
        public eButtonColor ColorTable
        {
            get { return colorTable; }
            set { colorTable = value; BackColor = colors[(int)value]; }
        }

        public Color TextColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }
    }

    // The toolbar shows its items left to right on a ToolStrip.
    public class Bar : Control, ISupportInitialize
    {
        private readonly ToolStrip strip = new ToolStrip();

        public Bar()
        {
            Items = new SubItemsCollection(Show);
            strip.Dock = DockStyle.Fill;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            Controls.Add(strip);
        }

        public bool AntiAlias { get; set; }
        public ColorScheme ColorScheme { get; } = new ColorScheme();
        public SubItemsCollection Items { get; }
        public Color SingleLineColor { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            strip.Font = Font;
        }

        private void Show(BaseItem item)
        {
            ButtonItem button = item as ButtonItem;
            ToolStripItem view = button != null ? (ToolStripItem)new ToolStripButton() : new ToolStripLabel();
            view.ImageScaling = ToolStripItemImageScaling.None;
            view.Click += delegate { item.OnClick(); };
            item.Changed = delegate
            {
                view.Text = item.Text;
                view.Enabled = item.Enabled;
                view.Visible = item.Visible;
                view.Image = button != null ? button.Image : null;
            };
            item.Changed();
            strip.Items.Add(view);
        }
    }

    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
    }

    // Tab headers are drawn in rows at the top; only the selected tab's AttachedControl is visible,
    // in the area below them.
    public class SuperTabControl : Control, ISupportInitialize
    {
        private readonly List<Rectangle> heads = new List<Rectangle>();
        private int selected;
        private int headHeight;

        public SuperTabControl()
        {
            Tabs = new SubItemsCollection(delegate(BaseItem item) { item.Changed = Sync; Sync(); });
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// This stub never draws the control box, and its CloseBox and MenuBox do nothing, whereas
        /// SuperTabControl shows close and menu buttons beside the tabs while its control box is
        /// visible.
        /// </summary>
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        /// <summary>
        /// Ignored in this stub: tabs cannot be dragged to a new place, which the real control
        /// allows when this is true.
        /// </summary>
        public bool ReorderTabsEnabled { get; set; }
        public Font SelectedTabFont { get; set; }
        public Font TabFont { get; set; }
        /// <summary>
        /// Ignored in this stub, which always wraps the tab headers into rows, as the real control
        /// does only for MultiLine.
        /// </summary>
        public eSuperTabLayoutType TabLayoutType { get; set; }
        public SubItemsCollection Tabs { get; }

        public int SelectedTabIndex
        {
            get { return selected; }
            set { selected = value; Sync(); }
        }

        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(0, headHeight, ClientSize.Width, Math.Max(0, ClientSize.Height - headHeight)); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            Sync();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            heads.Clear();
            Font font = SelectedTabFont ?? Font;
            int x = 0, y = 0, h = Math.Max(font.Height, (TabFont ?? Font).Height) + 8;
            foreach (BaseItem item in Tabs.List)
            {
                int w = item.Visible ? TextRenderer.MeasureText(item.Text, font).Width + 16 : 0;
                if (x > 0 && x + w > ClientSize.Width)
                {
                    x = 0;
                    y += h;
                }
                heads.Add(item.Visible ? new Rectangle(x, y, w, h) : Rectangle.Empty);
                x += w;
            }
            headHeight = y + h;
            base.OnLayout(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int i = heads.FindIndex(delegate(Rectangle r) { return r.Contains(e.Location); });
            if (i >= 0)
            {
                SelectedTabIndex = i;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < heads.Count; i++)
            {
                Rectangle r = heads[i];
                if (!r.IsEmpty)
                {
                    e.Graphics.FillRectangle(i == selected ? SystemBrushes.Window : SystemBrushes.ControlLight, r);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                    TextRenderer.DrawText(e.Graphics, Tabs.List[i].Text, i == selected ? SelectedTabFont ?? Font : TabFont ?? Font, r, Enabled ? ForeColor : SystemColors.GrayText);
                }
            }
        }

        // Moves the selection off a hidden tab, then shows only the selected page. An index beyond
        // the tabs is kept, as the designer sets it before it adds the tabs.
        private void Sync()
        {
            List<BaseItem> tabs = Tabs.List;
            if (selected >= 0 && selected < tabs.Count && !tabs[selected].Visible)
            {
                int i = tabs.FindIndex(delegate(BaseItem t) { return t.Visible; });
                selected = i >= 0 ? i : selected;
            }
            SuperTabItem item = selected >= 0 && selected < tabs.Count ? tabs[selected] as SuperTabItem : null;
            foreach (Control c in Controls)
            {
                c.Visible = item != null && c == item.AttachedControl;
            }
            PerformLayout();
            Invalidate();
        }
    }
}
