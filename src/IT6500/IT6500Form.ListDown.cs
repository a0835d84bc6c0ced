using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IT6500
{
    public partial class IT6500Form
    {
        // A download locks the same controls as a list run, and Trig as well.
        private void SetListDownEnabled(bool bDown)
        {
            SetListRunFormStatue(bDown);
            btnListTrig.Enabled = !bDown;
            Cursor.Current = bDown ? Cursors.WaitCursor : Cursors.Default;
        }

        // ItePow_SetSeqStepAct takes the active steps as a mask: n rows are steps 1..n, bits 0..n-1.
        private int ChangeTenToHex(int iRowCount)
        {
            return (1 << iRowCount) - 1;
        }

        // The sequences the list links, as a mask with bit (seq - 1) set for each sequence present.
        private int GetFileLinkSEQuenceValue()
        {
            int iLink = 0;
            foreach (int iSeq in FlMergeCellsInfoList.Keys)
            {
                iLink |= 1 << (iSeq - 1);
            }
            return iLink;
        }

        private byte GetDefaultSeqValue()
        {
            if (FlSeqNumList.Count == 0)
            {
                return 0;
            }
            return (byte)FlSeqNumList.Min();
        }

        // An unknown sequence gives an empty range (end = start - 1).
        private void GetCurrSeqStartEndRow(int iSeq, ref int iStartRow, ref int iEndRow)
        {
            MergeCellsInformation curInfo;
            if (FlMergeCellsInfoList.TryGetValue(iSeq, out curInfo))
            {
                iStartRow = curInfo.iStartRow;
                iEndRow = curInfo.iEndRow;
            }
            else
            {
                iStartRow = 0;
                iEndRow = -1;
            }
        }

        // Every row of a group carries its sequence number; grdList paints equal SEQ cells as one.
        private void MergeListCell()
        {
            foreach (MergeCellsInformation curInfo in FlMergeCellsInfoList.Values)
            {
                for (int iRow = curInfo.iStartRow; iRow <= curInfo.iEndRow; iRow++)
                {
                    grdList.Rows[iRow].Cells[(int)ELIST_COLUMN.SEQ].Value = curInfo.iSeq;
                }
            }
            grdList.Invalidate();
        }

        // Consecutive rows with one SEQ value form a group; the numbers in use are no longer free.
        private void AnalyCanMergeListCell()
        {
            MergeCellsInformation curInfo = null;
            FlMergeCellsInfoList.Clear();
            FlSeqNumList.Clear();
            for (int iSeqNum = 1; iSeqNum <= 10; iSeqNum++)
            {
                FlSeqNumList.Add(iSeqNum);
            }
            for (int iRow = 0; iRow < grdList.RowCount; iRow++)
            {
                int iSeq = Convert.ToInt32(grdList.Rows[iRow].Cells[(int)ELIST_COLUMN.SEQ].Value);
                if (curInfo != null && curInfo.iSeq == iSeq)
                {
                    curInfo.iEndRow = iRow;
                    continue;
                }
                curInfo = new MergeCellsInformation(iSeq, iRow, iRow);
                FlMergeCellsInfoList[iSeq] = curInfo;
                FlSeqNumList.Remove(iSeq);
            }
        }

        // A new step starts at the device maxima, slope 0.1, delay 1 s and loop 1.
        private void SetListDownAdvGridDefault(int iRow, int iCount)
        {
            for (int i = iRow; i < iRow + iCount; i++)
            {
                grdList.Rows[i].Cells[1].Value = FcMaxMinValue.fMaxVoltage;
                grdList.Rows[i].Cells[2].Value = FcMaxMinValue.fMaxCurrent;
                grdList.Rows[i].Cells[3].Value = 0.1;
                grdList.Rows[i].Cells[4].Value = 1;
                grdList.Rows[i].Cells[5].Value = 1;
            }
        }

        // Insert goes above the current row, append after the last row of the current row's group.
        private void AddListDownRow(bool bInsert)
        {
            if (grdList.CurrentRow == null)
            {
                return;
            }
            int iSeq = Convert.ToInt32(grdList.CurrentRow.Cells[(int)ELIST_COLUMN.SEQ].Value);
            int iStartRow = 0;
            int iEndRow = 0;
            GetCurrSeqStartEndRow(iSeq, ref iStartRow, ref iEndRow);
            int iRow = bInsert ? grdList.CurrentRow.Index : iEndRow + 1;
            grdList.Rows.Insert(iRow, 1);
            SetListDownAdvGridDefault(iRow, 1);
            grdList.Rows[iRow].Cells[(int)ELIST_COLUMN.SEQ].Value = iSeq;
            // The loop count belongs to the sequence (SetListData sends the first row's).
            grdList.Rows[iRow].Cells[5].Value = grdList.Rows[iRow == iStartRow ? iStartRow + 1 : iStartRow].Cells[5].Value;

            foreach (MergeCellsInformation curInfo in FlMergeCellsInfoList.Values)
            {
                if (curInfo.iStartRow > iEndRow)
                {
                    curInfo.iStartRow++;
                    curInfo.iEndRow++;
                }
            }
            FlMergeCellsInfoList[iSeq].iEndRow++;
            MergeListCell();
        }

        // Deleting a sequence's last row removes the sequence and frees its number.
        private void DeleteProgramCurrentLine()
        {
            if (grdList.CurrentRow == null)
            {
                return;
            }
            int iRow = grdList.CurrentRow.Index;
            int iSeq = Convert.ToInt32(grdList.CurrentRow.Cells[(int)ELIST_COLUMN.SEQ].Value);
            MergeCellsInformation seqInfo = FlMergeCellsInfoList[iSeq];
            grdList.Rows.RemoveAt(iRow);

            foreach (MergeCellsInformation curInfo in FlMergeCellsInfoList.Values)
            {
                if (curInfo.iStartRow > iRow)
                {
                    curInfo.iStartRow--;
                    curInfo.iEndRow--;
                }
            }
            seqInfo.iEndRow--;
            if (seqInfo.iEndRow < seqInfo.iStartRow)
            {
                FlMergeCellsInfoList.Remove(iSeq);
                FlSeqNumList.Add(iSeq);
            }
            MergeListCell();
        }
    }
}
