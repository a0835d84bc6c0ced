// The program's own list grid control (namespace MyControl), written from its callers: a
// DataGridView that paints consecutive equal cells of its mergeable columns as one cell.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MyControl
{
    public class RowMergeView : DataGridView
    {
        // Column 0 (SEQ) always merges; SetCanMergeCellColumn adds further columns.
        private List<int> FlMergeColumn = new List<int> { 0 };

        public Color MergeColumnHeaderBackColor
        {
            set { ColumnHeadersDefaultCellStyle.BackColor = value; }
        }

        public void SetCanMergeCellColumn(int iColumn)
        {
            if (!FlMergeColumn.Contains(iColumn))
            {
                FlMergeColumn.Add(iColumn);
            }
        }

        public void RemoveRows(int iStartRow, int iCount)
        {
            for (int i = 0; i < iCount; i++)
            {
                Rows.RemoveAt(iStartRow);
            }
            Invalidate();
        }

        // Two rows join in a column when they hold the same value there and in column 0, so no
        // merge crosses a sequence boundary.
        private bool IsSameCell(int iRow1, int iRow2, int iColumn)
        {
            return iRow1 >= 0 && iRow2 < Rows.Count
                && Convert.ToString(Rows[iRow1].Cells[iColumn].Value) == Convert.ToString(Rows[iRow2].Cells[iColumn].Value)
                && Convert.ToString(Rows[iRow1].Cells[0].Value) == Convert.ToString(Rows[iRow2].Cells[0].Value);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex < 0 || !FlMergeColumn.Contains(e.ColumnIndex))
            {
                return;
            }
            int iTop = e.RowIndex;
            int iBottom = e.RowIndex;
            while (IsSameCell(iTop - 1, iTop, e.ColumnIndex))
            {
                iTop--;
            }
            while (IsSameCell(iBottom, iBottom + 1, e.ColumnIndex))
            {
                iBottom++;
            }
            if (iTop == iBottom)
            {
                return;
            }

            // Each cell paints its own slice of the block: plain background (no selection
            // colour, so the slices always match), no inner bottom line, the text centred in the block.
            Rectangle rBlock = e.CellBounds;
            rBlock.Height = 0;
            for (int i = iTop; i <= iBottom; i++)
            {
                if (i < e.RowIndex)
                {
                    rBlock.Y -= Rows[i].Height;
                }
                rBlock.Height += Rows[i].Height;
            }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
            GraphicsState gsOld = e.Graphics.Save();
            using (SolidBrush brBack = new SolidBrush(e.CellStyle.BackColor))
            using (SolidBrush brFore = new SolidBrush(e.CellStyle.ForeColor))
            using (StringFormat sfCenter = new StringFormat())
            {
                if (e.RowIndex != iBottom)
                {
                    e.Graphics.FillRectangle(brBack, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Width - 1, 1);
                }
                sfCenter.Alignment = StringAlignment.Center;
                sfCenter.LineAlignment = StringAlignment.Center;
                e.Graphics.SetClip(new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 1, e.CellBounds.Height), CombineMode.Intersect);
                e.Graphics.DrawString(Convert.ToString(e.FormattedValue), e.CellStyle.Font, brFore, rBlock, sfCenter);
            }
            e.Graphics.Restore(gsOld);
            e.Handled = true;
        }
    }
}
