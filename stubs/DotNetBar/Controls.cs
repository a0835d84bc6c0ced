// Stand-in for the DevComponents.DotNetBar control library (namespace DevComponents.DotNetBar.Controls),
// written from its callers in this program; built on Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
    // The caption sits above the client area: controls added to the panel go into an inner body
    // panel below it, so their locations count from under the caption.
    public class GroupPanel : Panel
    {
        private readonly Panel body = new Panel { Dock = DockStyle.Fill, BackColor = Color.Transparent };

        public GroupPanel()
        {
            Controls.Add(body);
            Padding = new Padding(1, Font.Height + 4, 1, 1);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        protected override ControlCollection CreateControlsInstance()
        {
            return new BodyCollection(this);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Padding = new Padding(1, Font.Height + 4, 1, 1);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, Width, Padding.Top);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, caption);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, caption, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter);
        }

        private class BodyCollection : ControlCollection
        {
            public BodyCollection(GroupPanel owner) : base(owner)
            {
            }

            public override void Add(Control value)
            {
                Panel body = ((GroupPanel)Owner).body;
                if (value == body)
                {
                    base.Add(value);
                }
                else
                {
                    body.Controls.Add(value);
                }
            }
        }
    }

    public class DataGridViewDoubleInputColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewDoubleInputColumn()
        {
            CellTemplate = new NumericInputCell();
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public string DisplayFormat { get; set; }
        public double Increment { get; set; }
        public eHorizontalAlignment InputHorizontalAlignment { get; set; }
        public double MaxValue { get; set; } = double.MaxValue;
        public double MinValue { get; set; } = double.MinValue;
    }

    public class DataGridViewIntegerInputColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewIntegerInputColumn()
        {
            CellTemplate = new NumericInputCell();
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public int MaxValue { get; set; } = int.MaxValue;
        public int MinValue { get; set; } = int.MinValue;
    }

    // The cell of both input columns. It reads the limits from its column when the edit is
    // committed, so limits changed after rows exist apply to the next edit; values already in the
    // grid are left as they are. Typed text becomes a double (or an int), clamped to the limits;
    // text that is not a number keeps the old value.
    internal class NumericInputCell : DataGridViewTextBoxCell
    {
        // The grid shares one text box among its text columns, so the key filter checks the column.
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            DataGridView.EditingControl.KeyPress -= FilterKey;
            DataGridView.EditingControl.KeyPress += FilterKey;
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            double d;
            if (!double.TryParse(Convert.ToString(formattedValue), out d))
            {
                return Value;
            }
            DataGridViewIntegerInputColumn ic = OwningColumn as DataGridViewIntegerInputColumn;
            if (ic != null)
            {
                return (int)Math.Max(ic.MinValue, Math.Min(ic.MaxValue, Math.Round(d)));
            }
            DataGridViewDoubleInputColumn dc = (DataGridViewDoubleInputColumn)OwningColumn;
            return Math.Max(dc.MinValue, Math.Min(dc.MaxValue, d));
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            double d;
            if (!double.TryParse(Convert.ToString(value), out d))
            {
                return Convert.ToString(value);
            }
            DataGridViewDoubleInputColumn dc = OwningColumn as DataGridViewDoubleInputColumn;
            return dc != null ? d.ToString(dc.DisplayFormat) : Math.Round(d).ToString();
        }

        // Accepts only digits, the minus sign and, in a double column, the decimal and group separators.
        private static void FilterKey(object sender, KeyPressEventArgs e)
        {
            DataGridViewColumn column = ((IDataGridViewEditingControl)sender).EditingControlDataGridView.CurrentCell.OwningColumn;
            NumberFormatInfo f = NumberFormatInfo.CurrentInfo;
            string signs = column is DataGridViewIntegerInputColumn ? "-" : column is DataGridViewDoubleInputColumn ? "-" + f.NumberDecimalSeparator + f.NumberGroupSeparator : null;
            e.Handled = signs != null && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && signs.IndexOf(e.KeyChar) < 0;
        }
    }
}
