/*
 * Handles the Scan, Program, GO/NG, Hot Key and List panels and the plot context menus of the
 * instrument form: it edits the grids, validates cells, imports program CSV files and starts or
 * stops runs. The Scan and GO/NG run buttons toggle. While the button is not orange, a click
 * colours it orange, relabels it with the localized "Stop", calls OpenOutput and, if the thread
 * field is null, starts a background worker. A click on an orange button closes the worker and
 * stops the run. Hot-key and List-trigger instrument commands are sent between
 * GlobalVariable.LockSession.WaitOne and a Set in a finally block. List sequences are tracked in
 * FlMergeCellsInfoList, keyed by sequence number, and FlSeqNumList, the free numbers; the sequence
 * handlers update both and then call MergeListCell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Media;
using Microsoft.Win32;

namespace IT6500
{
    public partial class IT6500Form : System.Windows.Forms.Form
    {
        /// <summary>
        /// Appends a scan row in the column order that btnScanRun_Click reads back: type "V", start
        /// and stop both at the maximum voltage, step 0.1, delay 1 and loop 1.
        /// </summary>
        private void btnScanAdd_Click(object sender, System.EventArgs e)
        {
            int RowIndex = grdScan.Rows.Add();
            grdScan.Rows[RowIndex].Cells[0].Value = "V";
            grdScan.Rows[RowIndex].Cells[1].Value = FcMaxMinValue.fMaxVoltage;
            grdScan.Rows[RowIndex].Cells[2].Value = FcMaxMinValue.fMaxVoltage;
            grdScan.Rows[RowIndex].Cells[3].Value = 0.1;
            grdScan.Rows[RowIndex].Cells[4].Value = 1;
            grdScan.Rows[RowIndex].Cells[5].Value = 1;
        }

        /// <summary>
        /// Removes the current scan row. Nothing happens when no row is current.
        /// </summary>
        private void btnScanDelete_Click(object sender, System.EventArgs e)
        {
            if (grdScan.CurrentRow == null)
            {
                return;
            }

            int iSelRow = grdScan.CurrentRow.Index;

            if (iSelRow < 0)
            {
                return;
            }

            grdScan.Rows.RemoveAt(iSelRow);
        }

        /// <summary>
        /// Starts or stops a scan for the current row only. The button's orange colour table is the
        /// running flag: any other colour means start, orange means stop. With no current row,
        /// neither path runs.
        /// </summary>
        private void btnScanRun_Click(object sender, System.EventArgs e)
        {
            if (grdScan.CurrentRow == null)
            {
                return;
            }

            // This check comes before the colour test, so while btnClearProtect is enabled both
            // start and stop clicks only show the localized message.
            if (btnClearProtect.Enabled == true)
            {
                MessageBox.Show(FlanguageList["ProtectCantRun"]);
                return;
            }

            if (btnScanRun.ColorTable != DevComponents.DotNetBar.eButtonColor.OrangeWithBackground)
            {
                btnScanRun.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                btnScanRun.Text = FlanguageList["Stop"];

                // The output is opened and the form status set before the thread check. A new
                // thread is created only when FScanThread is null; otherwise the button changes
                // state and the existing reference is kept.
                OpenOutput();
                SetScanRunFormStatue(true);

                if (FScanThread == null)
                {
                    CScanThreadParmat ThreadParameter = new CScanThreadParmat();

                    // Cell 0 chooses the mode: "V" gives voltage, "I" gives current and any other
                    // non-empty text gives power. An empty type leaves iMode as CScanThreadParmat
                    // was constructed.
                    if (grdScan.CurrentRow.Cells[0].Value.ToString() != "")
                    {
                        if (grdScan.CurrentRow.Cells[0].Value.ToString() == "V")
                        {
                            ThreadParameter.iMode = (int)EINSTRUMENT_OPERATION.eVOLTAGE;
                        }
                        else if (grdScan.CurrentRow.Cells[0].Value.ToString() == "I")
                        {
                            ThreadParameter.iMode = (int)EINSTRUMENT_OPERATION.eCURRENT;
                        }
                        else
                        {
                            ThreadParameter.iMode = (int)EINSTRUMENT_OPERATION.ePOWER;
                        }
                    }

                    if (grdScan.CurrentRow.Cells[1].Value.ToString() != "")
                    {
                        ThreadParameter.data.fStart = Convert.ToDouble(grdScan.CurrentRow.Cells[1].Value.ToString());
                    }

                    if (grdScan.CurrentRow.Cells[2].Value.ToString() != "")
                    {
                        ThreadParameter.data.fStop = Convert.ToDouble(grdScan.CurrentRow.Cells[2].Value.ToString());
                    }

                    if (grdScan.CurrentRow.Cells[3].Value.ToString() != "")
                    {
                        ThreadParameter.data.fStep = Convert.ToDouble(grdScan.CurrentRow.Cells[3].Value.ToString());
                    }

                    if (grdScan.CurrentRow.Cells[4].Value.ToString() != "")
                    {
                        ThreadParameter.data.fDelay = Convert.ToDouble(grdScan.CurrentRow.Cells[4].Value.ToString());
                    }

                    if (grdScan.CurrentRow.Cells[5].Value.ToString() != "")
                    {
                        ThreadParameter.data.iLoop = Convert.ToInt32(grdScan.CurrentRow.Cells[5].Value.ToString());
                    }


                    // As a background thread, the scan worker does not keep the process alive at
                    // exit. ThreadParameter is passed as ScanThread's object argument.
                    FScanThread = new Thread(this.ScanThread);
                    FScanThread.IsBackground = true;
                    FScanThread.Start(ThreadParameter);
                }
            }
            else
            {
                // Stop path: the worker is closed first, then StopScanRun restores the run state.
                CloseScanThread();
                StopScanRun();
            }
        }
        //Program
        private void btnProgramAdd_Click(object sender, System.EventArgs e)
        {
            // Add, Insert and Delete on the program grid each call SortProgram after changing the
            // rows.
            ProgramAddRow();
            SortProgram();
        }

        /// <summary>
        /// Inserts a program row above the current one, set to maximum voltage, current and power
        /// with time 1. The load-current cell is filled only when the device has the load function.
        /// With no current row, it appends instead.
        /// </summary>
        private void btnProgramInsert_Click(object sender, System.EventArgs e)
        {
            if (grdProgram.CurrentRow == null)
            {
                ProgramAddRow();
                SortProgram();
                return;
            }

            int iSelRow = grdProgram.CurrentRow.Index;
            // Rows.Insert pushes the current row down, so iSelRow now addresses the new row. For
            // example, with row 2 current the new row takes index 2 and the old one moves to 3.
            grdProgram.Rows.Insert(iSelRow, 1);
            grdProgram.Rows[iSelRow].Cells[(int)PROGRAM_COLUMN.USET].Value = FcMaxMinValue.fMaxVoltage;
            grdProgram.Rows[iSelRow].Cells[(int)PROGRAM_COLUMN.ISET].Value = FcMaxMinValue.fMaxCurrent;
            grdProgram.Rows[iSelRow].Cells[(int)PROGRAM_COLUMN.PSET].Value = FcMaxMinValue.fMaxPower;
            grdProgram.Rows[iSelRow].Cells[(int)PROGRAM_COLUMN.TIME].Value = 1;

            // Without the load function the load-current cell of the new row is not set here.
            if (FCurrentDeviceFunction.bLoad == true)
            {
                grdProgram.Rows[iSelRow].Cells[(int)PROGRAM_COLUMN.LOADCURR].Value = colProgramLoadCurrent.MaxValue;
            }

            SortProgram();
        }

        /// <summary>
        /// Removes the current program row and re-sorts. Nothing happens when no row is current.
        /// </summary>
        private void btnProgramDelete_Click(object sender, System.EventArgs e)
        {
            if (grdProgram.CurrentRow == null)
            {
                return;
            }

            int iSelRow = grdProgram.CurrentRow.Index;

            if (iSelRow < 0)
            {
                return;
            }

            grdProgram.Rows.RemoveAt(iSelRow);
            SortProgram();
        }

        /// <summary>
        /// Needs at least one program row and clear-protect disabled. SaveProgramData is called
        /// before RunPCProgram, so the grid is saved at the moment the run is started.
        /// </summary>
        private void btnProgramRun_Click(object sender, System.EventArgs e)
        {
            if (grdProgram.Rows.Count == 0)
            {
                return;
            }

            if (btnClearProtect.Enabled == true)
            {
                MessageBox.Show(FlanguageList["ProtectCantRun"]);
                return;
            }

            SaveProgramData();

            RunPCProgram();
        }

        //Program

        //GO/NG

        private void btnGONGAdd_Click(object sender, System.EventArgs e)
        {
            // Appends a GO/NG row through GoNGAddRow and then re-sorts, as Insert and Delete also
            // do.
            GoNGAddRow();
            SortGoNG();
        }

        /// <summary>
        /// Inserts a GO/NG row above the current one. Its defaults are type "V" at maximum voltage
        /// and 0, a second "V" column bounded by maximum and minimum voltage, 1 in column 7 and an
        /// empty column 8. With no current row, it appends instead.
        /// </summary>
        private void btnGONGInsert_Click(object sender, System.EventArgs e)
        {
            if (grdGONG.CurrentRow == null)
            {
                GoNGAddRow();
                SortGoNG();

                return;
            }

            int iSelRow = grdGONG.CurrentRow.Index;
            grdGONG.Rows.Insert(iSelRow, 1);
            grdGONG.Rows[iSelRow].Cells[1].Value = "V";
            grdGONG.Rows[iSelRow].Cells[2].Value = FcMaxMinValue.fMaxVoltage;
            grdGONG.Rows[iSelRow].Cells[3].Value = 0;
            grdGONG.Rows[iSelRow].Cells[4].Value = "V";
            grdGONG.Rows[iSelRow].Cells[5].Value = FcMaxMinValue.fMaxVoltage;
            grdGONG.Rows[iSelRow].Cells[6].Value = FcMaxMinValue.fMinVoltage;
            grdGONG.Rows[iSelRow].Cells[7].Value = 1;
            grdGONG.Rows[iSelRow].Cells[8].Value = "";

            SortGoNG();
        }

        private void btnGONGDelete_Click(object sender, System.EventArgs e)
        {
            if (grdGONG.CurrentRow == null)
            {
                return;
            }

            int iSelRow = grdGONG.CurrentRow.Index;

            if (iSelRow < 0)
            {
                return;
            }

            grdGONG.Rows.RemoveAt(iSelRow);
            SortGoNG();
        }

        /// <summary>
        /// Toggles a GO/NG run the same way the scan button does. The row-count and clear-protect
        /// checks and SaveGONGData come before the colour test, so the data is saved on both the
        /// start and the stop clicks.
        /// </summary>
        private void btnGONGRun_Click(object sender, System.EventArgs e)
        {
            if (grdGONG.RowCount == 0)
            {
                return;
            }

            if (btnClearProtect.Enabled == true)
            {
                MessageBox.Show(FlanguageList["ProtectCantRun"]);
                return;
            }

            SaveGONGData();

            if (btnGONGRun.ColorTable != DevComponents.DotNetBar.eButtonColor.OrangeWithBackground)
            {
                btnGONGRun.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;

                btnGONGRun.Text = FlanguageList["Stop"];

                OpenOutput();
                SetGoNGRunFormStatue(true);

                if (FGONGThread == null)
                {
                    // The worker receives FSetParamter.lGoNGDataList as its argument, not a grid
                    // row. It is started only when FGONGThread is null.
                    FGONGThread = new Thread(this.GoNGThread);
                    FGONGThread.IsBackground = true;
                    FGONGThread.Start(FSetParamter.lGoNGDataList);
                }
            }
            else
            {
                // Stop path: the worker is closed before StopGONGRun restores the run state.
                CloseGoNGThread();
                StopGONGRun();
            }
        }


        //GO/NG

        //Hot Key
        private void btnHotKey1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // All hot-key buttons share this handler. A button with empty text does nothing. A
            // right click edits the stored values, and a left click sends them to the instrument.
            DevComponents.DotNetBar.ButtonX sender1 = (DevComponents.DotNetBar.ButtonX)sender;
            if (sender1.Text == "")
            {
                return;
            }

            // The button's Tag must hold an integer index into the parallel fHotKeyV, fHotKeyA and
            // fHotKeyW arrays.
            int i = Convert.ToInt32(sender1.Tag.ToString());
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The dialog receives each stored value together with its maximum and minimum
                // limits, and the language list for its texts.
                frmSetHotKey FrmSetHotKey = new frmSetHotKey(FSetParamter.fHotKeyV[i],
                    FcMaxMinValue.fMaxVoltage, FcMaxMinValue.fMinVoltage
                    , FSetParamter.fHotKeyA[i], FcMaxMinValue.fMaxCurrent, FcMaxMinValue.fMinCurrent
                    , FSetParamter.fHotKeyW[i], FcMaxMinValue.fMaxPower, FcMaxMinValue.fMinPower,
                    FlanguageList);
                // Only OK stores the three edited values and relabels the button. Cancel leaves
                // both unchanged.
                if (FrmSetHotKey.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    FSetParamter.fHotKeyV[i] = FrmSetHotKey.edtVValue.Value;
                    FSetParamter.fHotKeyA[i] = FrmSetHotKey.edtAValue.Value;
                    FSetParamter.fHotKeyW[i] = FrmSetHotKey.edtWValue.Value;
                    // Shows the stored values on the button. For example, 12.5 V, 3 A and 37.5 W
                    // display as "12.500V/3.000A/37.50W", with decimals following the current
                    // culture.
                    sender1.Text = String.Format("{0:F3}V/{1:F3}A/{2:F2}W", FrmSetHotKey.edtVValue.Value, FrmSetHotKey.edtAValue.Value, FrmSetHotKey.edtWValue.Value);
                }
                // Forms shown with ShowDialog are not disposed when they close, so the dialog is
                // disposed explicitly on both outcomes.
                FrmSetHotKey.Dispose();

            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {

                try
                {
                    // LockSession is held while the three instrument commands are sent. The
                    // finally block sets it again even if one of the calls throws.
                    GlobalVariable.LockSession.WaitOne();

                    //set V
                    string strSetV = FSetParamter.fHotKeyV[i].ToString();
                    // FsDecimalPoint is replaced with a dot before sending. With FsDecimalPoint
                    // set to ",", the text "12,5" is sent as "12.5".
                    strSetV = strSetV.Replace(FsDecimalPoint, ".");

                    // The knob and edit box change only when the instrument returns eTrue.
                    // FbFirstRun is true only while they are written. fSetVoltage is then read
                    // back from the knob's Position, not from the stored hot-key value.
                    if (IteVirtualLayerClass.ItePow_SetVoltage(FiHardwareAddr, "", strSetV) == (int)EIt_Bool.eTrue)
                    {
                        FbKeyChangePosition = false;
                        FbFirstRun = true;
                        knobSetVValue.Position = FSetParamter.fHotKeyV[i];
                        edtSetVValue.Value = FSetParamter.fHotKeyV[i];
                        FbFirstRun = false;
                        FcMaxMinValue.fSetVoltage = knobSetVValue.Position;
                    }
                    //set i
                    string strSetA = FSetParamter.fHotKeyA[i].ToString();
                    strSetA = strSetA.Replace(FsDecimalPoint, ".");

                    // Current follows the same pattern as voltage. A failed voltage call does not
                    // stop the current and power commands.
                    if (IteVirtualLayerClass.ItePow_SetCurrent(FiHardwareAddr, "", strSetA) == (int)EIt_Bool.eTrue)
                    {
                        FbKeyChangePosition = false;
                        FbFirstRun = true;
                        knobSetAValue.Position = FSetParamter.fHotKeyA[i];
                        edtSetAValue.Value = FSetParamter.fHotKeyA[i];
                        FbFirstRun = false;
                        FcMaxMinValue.fSetCurrent = knobSetAValue.Position;
                    }

                    // set w
                    string strSetW = FSetParamter.fHotKeyW[i].ToString();
                    strSetW = strSetW.Replace(FsDecimalPoint, ".");

                    // Power goes out as a raw command string, for example "POW 37.5", through
                    // IteDC_WriteCmd instead of a dedicated setter.
                    if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "POW " + strSetW) == (int)EIt_Bool.eTrue)
                    {
                        FbKeyChangePosition = false;
                        FbFirstRun = true;
                        knobSetWValue.Position = FSetParamter.fHotKeyW[i];
                        edtSetWValue.Value = FSetParamter.fHotKeyW[i];
                        FbFirstRun = false;
                        FcMaxMinValue.fSetPower = knobSetWValue.Position;
                    }
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
            }
        }

        //Hot Key
        //list
        private bool isCanAddListRow()
        {
            try
            {
                if (grdList.RowCount == 0)
                {
                    return true;
                }
                int iSelRow = Convert.ToInt32(grdList.CurrentRow.Cells[(int)ELIST_COLUMN.SEQ].Value);
                int iStartRow = 0;
                int iEndRow = 0;

                GetCurrSeqStartEndRow(iSelRow, ref iStartRow, ref iEndRow);
                // The group size is taken from the start and end rows that GetCurrSeqStartEndRow
                // fills for the sequence number read from the current row's SEQ cell.
                int iSquGroupRow = iEndRow - iStartRow + 1;

                if (iSquGroupRow < 10)
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Returns false for an empty grid or when the computed group size is zero, for example
        /// with start 5 and end 4. In every other case, including an exception, it returns true.
        /// </summary>
        private bool isCanDeleteListRow()
        {
            try
            {
                if (grdList.RowCount == 0)
                {
                    return false;
                }

                int iSelRow = Convert.ToInt32(grdList.CurrentRow.Cells[(int)ELIST_COLUMN.SEQ].Value);
                int iStartRow = 0;
                int iEndRow = 0;

                GetCurrSeqStartEndRow(iSelRow, ref iStartRow, ref iEndRow);
                int iSquGroupRow = iEndRow - iStartRow + 1;
                if (iSquGroupRow == 0)
                {
                    return false;
                }
            }
            catch
            {
            }
            return true;
        }

        /// <summary>
        /// Sets which list context-menu items are enabled each time the menu opens. While the
        /// trigger button reads the localized "Stop", all five editing items are disabled.
        /// </summary>
        private void popList_Opening(object sender, CancelEventArgs e)
        {
            if (btnListTrig.Text == FlanguageList["Stop"])
            {
                popAppendSeq.Enabled = false;
                popDeleteSeq.Enabled = false;
                popAppendLine.Enabled = false;
                popInsertLine.Enabled = false;
                popDeleteLine.Enabled = false;
                return;
            }

            popAppendSeq.Enabled = true;
            popDeleteSeq.Enabled = true;

            // FlSeqNumList holds the free sequence numbers. With none free, appending is disabled.
            // With ten free, no sequence exists to delete, matching the ten-entry cap that
            // popAppendSeq_Click checks.
            if (FlSeqNumList.Count == 0)
            {
                popAppendSeq.Enabled = false;
            }
            else if (FlSeqNumList.Count == 10)
            {
                popDeleteSeq.Enabled = false;
            }

            popAppendLine.Enabled = isCanAddListRow();
            popInsertLine.Enabled = isCanAddListRow();
            popDeleteLine.Enabled = isCanDeleteListRow();
        }

        /// <summary>
        /// Adds a new sequence as one row at the bottom of the list grid. The sequence is recorded
        /// in FlMergeCellsInfoList, its number is taken off the free list, and MergeListCell is
        /// called. Nothing is added once ten sequences exist. Exceptions are swallowed.
        /// </summary>
        private void popAppendSeq_Click(object sender, System.EventArgs e)
        {
            if (FlMergeCellsInfoList.Count == 10)
            {
                return;
            }

            int iInsertRow = 0;
            MergeCellsInformation curInfo = null;

            try
            {
                // An empty grid always starts with sequence 1 at row 0, without asking
                // GetDefaultSeqValue.
                if (grdList.RowCount == 0)
                {
                    iInsertRow = grdList.Rows.Add();
                    grdList.Rows[iInsertRow].Cells[(int)ELIST_COLUMN.SEQ].Value = 1;
                    SetListDownAdvGridDefault(iInsertRow, 1);

                    // Both row arguments are the new row, so the recorded group spans exactly one
                    // row.
                    curInfo = new MergeCellsInformation(1, 0, 0);
                    FlMergeCellsInfoList.Add(1, curInfo);

                    FlSeqNumList.Remove(1);

                    MergeListCell();
                    return;
                }

                if (grdList.CurrentRow == null)
                {
                    return;
                }

                // GetDefaultSeqValue returns 0 when no number can be given, and then nothing is
                // added.
                byte bSeq = GetDefaultSeqValue();
                if (bSeq == 0)
                {
                    return;
                }
                iInsertRow = grdList.Rows.Add();
                SetListDownAdvGridDefault(iInsertRow, 1);
                grdList.Rows[iInsertRow].Cells[(int)ELIST_COLUMN.SEQ].Value = bSeq;

                curInfo = new MergeCellsInformation(bSeq, iInsertRow, iInsertRow);
                FlMergeCellsInfoList.Add(bSeq, curInfo);

                FlSeqNumList.Remove(bSeq);
                MergeListCell();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deletes the whole sequence that contains the current row. Its number goes back to the
        /// free list, its block of rows is removed, and every group starting below the block moves
        /// up. For example, deleting a sequence at rows 4 to 6 moves a group at rows 7 to 9 to rows
        /// 4 to 6. Exceptions are swallowed.
        /// </summary>
        private void popDeleteSeq_Click(object sender, System.EventArgs e)
        {
            if (grdList.CurrentRow == null)
            {
                return;
            }

            if (grdList.RowCount == 0)
            {
                return;
            }

            try
            {
                int iSelRow = grdList.CurrentRow.Index;
                int iSelSeq = Convert.ToInt32(grdList.CurrentRow.Cells[(int)ELIST_COLUMN.SEQ].Value);
                FlSeqNumList.Add(iSelSeq);
                int iStartRow = 0;
                int iEndRow = 0;
                GetCurrSeqStartEndRow(iSelSeq, ref iStartRow, ref iEndRow);
                int iSquGroupRow = iEndRow - iStartRow + 1;

                // RemoveRows takes a start row and a count, here the size of the whole group.
                grdList.RemoveRows(iStartRow, iSquGroupRow);
                // Only fields of the stored MergeCellsInformation objects change inside the loop.
                // The entry itself is removed after the loop, because changing the collection
                // while it is being enumerated throws.
                foreach (KeyValuePair<int, MergeCellsInformation> kvp in FlMergeCellsInfoList)
                {
                    MergeCellsInformation curInfo = kvp.Value;
                    if (curInfo.iStartRow > iEndRow)
                    {
                        curInfo.iStartRow -= iSquGroupRow;
                        curInfo.iEndRow -= iSquGroupRow;
                    }
                }

                FlMergeCellsInfoList.Remove(iSelSeq);
                MergeListCell();
            }
            catch
            {
            }
        }

        private void popAppendLine_Click(object sender, System.EventArgs e)
        {
            // Append and Insert line share AddListDownRow; the flag selects insertion at the
            // current row instead of appending.
            AddListDownRow(false);
        }

        private void popInsertLine_Click(object sender, System.EventArgs e)
        {
            AddListDownRow(true);
        }

        private void popDeleteLine_Click(object sender, System.EventArgs e)
        {
            // Deletes the current line of the list grid through DeleteProgramCurrentLine.
            DeleteProgramCurrentLine();
        }

        /// <summary>
        /// Sends the list grid to the instrument between SetListDownEnabled(true) and
        /// SetListDownEnabled(false), then reports completion. It does nothing when the grid is
        /// empty.
        /// </summary>
        private void btnDownLoad_Click(object sender, System.EventArgs e)
        {
            if (grdList.RowCount == 0)
            {
                return;
            }

            SetListDownEnabled(true);
            SetListData();
            SetListDownEnabled(false);

            MessageBox.Show(FlanguageList["DownLoadFinished"]);
        }

        /// <summary>
        /// Passing true disables every control that could change output settings, list data or
        /// another run mode while a list runs; false enables them again.
        /// </summary>
        private void SetListRunFormStatue(bool bRun)
        {
            grpHotKey.Enabled = !bRun;
            btnScanRun.Enabled = !bRun;
            btnProgramRun.Enabled = !bRun;
            btnGONGRun.Enabled = !bRun;

            knobSetVValue.Enabled = !bRun;
            edtSetVValue.Enabled = !bRun;

            knobSetAValue.Enabled = !bRun;
            edtSetAValue.Enabled = !bRun;

            knobSetWValue.Enabled = !bRun;
            edtSetWValue.Enabled = !bRun;

            panSetStatues.Enabled = !bRun;
            btnLoadParamter.Enabled = !bRun;
            btnSaveParamter.Enabled = !bRun;
            btnDownLoad.Enabled = !bRun;
            btnListImport.Enabled = !bRun;
            btnListExport.Enabled = !bRun;
            grdList.Enabled = !bRun;
            btnConfig.Enabled = !bRun;
        }

        /// <summary>
        /// Sets the trigger button back to the localized "Trig". popList_Opening and
        /// btnListTrig_Click compare that text with "Stop" to tell whether a list run is active.
        /// </summary>
        private void StopListRun()
        {
            btnListTrig.Text = FlanguageList["Trig"];
            CloseOutput();
            SetListRunFormStatue(false);
        }

        /// <summary>
        /// The button's text holds the run state: "Stop" means a click ends the run. Starting needs
        /// clear-protect disabled and the list switch active; if either fails, nothing changes.
        /// </summary>
        private void btnListTrig_Click(object sender, System.EventArgs e)
        {
            if (btnListTrig.Text == FlanguageList["Stop"])
            {
                StopListRun();
                return;
            }

            if (btnClearProtect.Enabled == true)
            {
                MessageBox.Show(FlanguageList["ProtectCantRun"]);
                return;
            }

            if (switchListOnOff.Active == false)
            {
                return;
            }

            // The output is opened and the button relabelled before the lock is taken, so a stop
            // click is possible as soon as the start commands are sent.
            OpenOutput();
            btnListTrig.Text = FlanguageList["Stop"];

            try
            {
                GlobalVariable.LockSession.WaitOne();

                // If the output switch is off, the output is turned on first. FbFirstRun is true
                // only while the switch is moved to match.
                if (switchOutputOnOff.Active == false)
                {
                    IteVirtualLayerClass.ItePow_SetOutputState(FiHardwareAddr, "1");
                    FbFirstRun = true;
                    switchOutputOnOff.Active = true;
                    FbFirstRun = false;
                }

                // The trigger source is set to "BUS", the list selected in cbxFileIndex is
                // recalled, and then a trigger is sent. cbxFileIndex must have an item selected,
                // because its text is the argument.
                IteVirtualLayerClass.ItePow_SetTrigSource(FiHardwareAddr, "", "BUS");
                IteVirtualLayerClass.ItePow_SetListRecall(FiHardwareAddr, cbxFileIndex.Items[cbxFileIndex.SelectedIndex].ToString());
                IteVirtualLayerClass.ItePow_SetTrigger(FiHardwareAddr);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            // The form is locked only after the lock has been released.
            SetListRunFormStatue(true);
        }

        /// <summary>
        /// Checks only the start and stop columns (1 and 2) against the range for the row's type,
        /// "V", "I" or "P"; step, delay and loop are not checked here. Setting e.Cancel keeps the
        /// cell in edit mode.
        /// </summary>
        private void grdScan_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            double fTemp = 0;
            switch (e.ColumnIndex)
            {
                case 1:
                case 2:
                    {
                        if (grdScan.Rows[e.RowIndex].Cells[0].Value.ToString() == "V")
                        {
                            string sVol = e.FormattedValue.ToString();
                            // An empty value is rejected with a message, and the method returns
                            // before parsing.
                            if (sVol == "")
                            {
                                MessageBox.Show(FlanguageList["ValueCanNotBeEmpty"]);
                                e.Cancel = true;

                                return;
                            }

                            fTemp = Convert.ToDouble(sVol);
                            // An out-of-range value is rejected with the allowed range in the
                            // message. For example, with a minimum of 0 and a maximum of 60 the
                            // message ends in "[0.000-60.000]".
                            if (fTemp > FcMaxMinValue.fMaxVoltage || fTemp < FcMaxMinValue.fMinVoltage)
                            {
                                sVol = String.Format("[{0:F3}-{1:F3}]", FcMaxMinValue.fMinVoltage, FcMaxMinValue.fMaxVoltage);
                                MessageBox.Show(FlanguageList["ValueRange"] + sVol);
                                e.Cancel = true;
                            }
                        }
                        else if (grdScan.Rows[e.RowIndex].Cells[0].Value.ToString() == "I")
                        {
                            string sCur = e.FormattedValue.ToString();
                            if (sCur == "")
                            {
                                MessageBox.Show(FlanguageList["ValueCanNotBeEmpty"]);
                                e.Cancel = true;

                                return;
                            }

                            fTemp = Convert.ToDouble(sCur);
                            if (fTemp > FcMaxMinValue.fMaxCurrent || fTemp < FcMaxMinValue.fMinCurrent)
                            {
                                sCur = String.Format("[{0:F3}-{1:F3}]", FcMaxMinValue.fMinCurrent, FcMaxMinValue.fMaxCurrent);
                                MessageBox.Show(FlanguageList["ValueRange"] + sCur);
                                e.Cancel = true;
                            }

                        }
                        else if (grdScan.Rows[e.RowIndex].Cells[0].Value.ToString() == "P")
                        {
                            string sPow = e.FormattedValue.ToString();
                            if (sPow == "")
                            {
                                MessageBox.Show(FlanguageList["ValueCanNotBeEmpty"]);
                                e.Cancel = true;

                                return;
                            }

                            fTemp = Convert.ToDouble(sPow);
                            if (fTemp > FcMaxMinValue.fMaxPower || fTemp < FcMaxMinValue.fMinPower)
                            {
                                sPow = String.Format("[{0:F3}-{1:F3}]", FcMaxMinValue.fMinPower, FcMaxMinValue.fMaxPower);
                                MessageBox.Show(FlanguageList["ValueRange"] + sPow);
                                e.Cancel = true;
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Column 5 of the list grid never keeps an empty value or "0"; both are replaced with "1".
        /// The values are compared as text.
        /// </summary>
        private void grdList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 5)
            {
                if (grdList.Rows[e.RowIndex].Cells[5].Value.ToString() == "")
                {
                    grdList.Rows[e.RowIndex].Cells[5].Value = "1";
                }
                else
                {
                    if (grdList.Rows[e.RowIndex].Cells[5].Value.ToString() == "0")
                    {
                        grdList.Rows[e.RowIndex].Cells[5].Value = "1";
                    }
                }
            }
        }

        private void pltVoltage_OnMouseDown(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownEvent e)
        {

            // When the plot reports button value 2, the voltage plot's context menu opens at the
            // click position.
            if (e.button == 2)
            {
                popVoltageMenu.Show(pltVoltage, e.x, e.y);
            }
        }

        private void popResume_Click(object sender, System.EventArgs e)
        {
            // Each voltage-plot menu item runs the matching action of the plot's first toolbar.
            pltVoltage.get_ToolBar(0).DoButtonClickResume();
        }

        private void popZoomOut_Click(object sender, System.EventArgs e)
        {
            pltVoltage.get_ToolBar(0).DoButtonClickZoomOut();
        }

        private void popZoomIn_Click(object sender, System.EventArgs e)
        {
            pltVoltage.get_ToolBar(0).DoButtonClickZoomIn();
        }

        private void popPartialZoom_Click(object sender, System.EventArgs e)
        {
            // The check mark flips on every click while the zoom-box action runs, so the two stay
            // in step only if the zoom box is toggled nowhere else.
            popPartialZoom.Checked = !popPartialZoom.Checked;
            pltVoltage.get_ToolBar(0).DoButtonClickZoomBox();
        }

        private void pltCurrent_OnMouseDown(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownEvent e)
        {
            // The current plot handles button value 2 the same way, with its own menu.
            if (e.button == 2)
            {
                popCurrentMenu.Show(pltCurrent, e.x, e.y);
            }
        }

        private void popCurrentMenuResume_Click(object sender, System.EventArgs e)
        {
            // Each current-plot menu item runs the matching action of that plot's first toolbar.
            pltCurrent.get_ToolBar(0).DoButtonClickResume();
        }

        private void popCurrentMenuZoomOut_Click(object sender, System.EventArgs e)
        {
            pltCurrent.get_ToolBar(0).DoButtonClickZoomOut();
        }

        private void popCurrentMenuZoomIn_Click(object sender, System.EventArgs e)
        {
            pltCurrent.get_ToolBar(0).DoButtonClickZoomIn();
        }

        private void popCurrentMenuZoomBox_Click(object sender, System.EventArgs e)
        {
            // Flips the check mark and runs the current plot's zoom-box action, as on the voltage
            // plot.
            popCurrentMenuZoomBox.Checked = !popCurrentMenuZoomBox.Checked;
            pltCurrent.get_ToolBar(0).DoButtonClickZoomBox();
        }

        /// <summary>
        /// This handler is empty, so the Leave subscription added in
        /// ScanTypeComboBox_SelectedIndexChanged has no effect.
        /// </summary>
        public void combox_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After a type change in the scan grid's combo box, clamps the current row's start and
        /// stop cells into the new type's range. For example, a start of 100 changed from "V" to
        /// "I" with a 30 A maximum becomes 30. Empty cells are left as they are, and any exception
        /// is shown in a message box.
        /// </summary>
        public void ScanTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combox = sender as ComboBox;
            // Each type change adds another Leave subscription to the reused editing control.
            combox.Leave += new EventHandler(combox_Leave);
            try
            {
                if (combox.SelectedItem != null)
                {
                    if (grdScan.CurrentRow == null)
                    {
                        return;
                    }

                    // The grid's current row is the row whose combo cell is being edited.
                    int iSelRow = grdScan.CurrentRow.Index;
                    double fValue = 0.0;
                    string str = "";

                    // combox.Text is the newly selected type, read before the cell value is
                    // committed.
                    string CurrType = combox.Text;
                    if (CurrType == "V")
                    {
                        str = grdScan.Rows[iSelRow].Cells[1].Value.ToString();
                        if (str != "")
                        {
                            fValue = Convert.ToDouble(str);
                            if (fValue > FcMaxMinValue.fMaxVoltage)
                            {
                                grdScan.Rows[iSelRow].Cells[1].Value = FcMaxMinValue.fMaxVoltage;
                            }
                            else if (fValue < FcMaxMinValue.fMinVoltage)
                            {
                                grdScan.Rows[iSelRow].Cells[1].Value = FcMaxMinValue.fMinVoltage;
                            }
                        }

                        str = grdScan.Rows[iSelRow].Cells[2].Value.ToString();
                        if (str != "")
                        {
                            fValue = Convert.ToDouble(str);
                            if (fValue > FcMaxMinValue.fMaxVoltage)
                            {
                                grdScan.Rows[iSelRow].Cells[2].Value = FcMaxMinValue.fMaxVoltage;
                            }
                            else if (fValue < FcMaxMinValue.fMinVoltage)
                            {
                                grdScan.Rows[iSelRow].Cells[2].Value = FcMaxMinValue.fMinVoltage;
                            }
                        }

                    }
                    else if (CurrType == "I")
                    {
                        str = grdScan.Rows[iSelRow].Cells[1].Value.ToString();
                        if (str != "")
                        {
                            fValue = Convert.ToDouble(str);
                            if (fValue > FcMaxMinValue.fMaxCurrent)
                            {
                                grdScan.Rows[iSelRow].Cells[1].Value = FcMaxMinValue.fMaxCurrent;
                            }
                            else if (fValue < FcMaxMinValue.fMinCurrent)
                            {
                                grdScan.Rows[iSelRow].Cells[1].Value = FcMaxMinValue.fMinCurrent;
                            }
                        }

                        str = grdScan.Rows[iSelRow].Cells[2].Value.ToString();
                        if (str != "")
                        {
                            fValue = Convert.ToDouble(str);
                            if (fValue > FcMaxMinValue.fMaxCurrent)
                            {
                                grdScan.Rows[iSelRow].Cells[2].Value = FcMaxMinValue.fMaxCurrent;
                            }
                            else if (fValue < FcMaxMinValue.fMinCurrent)
                            {
                                grdScan.Rows[iSelRow].Cells[2].Value = FcMaxMinValue.fMinCurrent;
                            }
                        }

                    }
                    else if (CurrType == "P")
                    {
                        str = grdScan.Rows[iSelRow].Cells[1].Value.ToString();
                        if (str != "")
                        {
                            fValue = Convert.ToDouble(str);
                            if (fValue > FcMaxMinValue.fMaxPower)
                            {
                                grdScan.Rows[iSelRow].Cells[1].Value = FcMaxMinValue.fMaxPower;
                            }
                            else if (fValue < FcMaxMinValue.fMinPower)
                            {
                                grdScan.Rows[iSelRow].Cells[1].Value = FcMaxMinValue.fMinPower;
                            }
                        }

                        str = grdScan.Rows[iSelRow].Cells[2].Value.ToString();
                        if (str != "")
                        {
                            fValue = Convert.ToDouble(str);
                            if (fValue > FcMaxMinValue.fMaxPower)
                            {
                                grdScan.Rows[iSelRow].Cells[2].Value = FcMaxMinValue.fMaxPower;
                            }
                            else if (fValue < FcMaxMinValue.fMinPower)
                            {
                                grdScan.Rows[iSelRow].Cells[2].Value = FcMaxMinValue.fMinPower;
                            }
                        }

                    }
                }

                // This call blocks the UI thread for 100 ms after every type change.
                Thread.Sleep(100);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void grdScan_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            // Comparing type names matches only cells whose exact class is
            // DataGridViewComboBoxCell, not derived classes. The row index test excludes the
            // header row.
            if (dgv.CurrentCell.GetType().Name == "DataGridViewComboBoxCell" && dgv.CurrentCell.RowIndex != -1)
            {
                //绑定DataGridViewComboBoxEditingControl_SelectedIndexChanged事件
                ComboBox comboBox = e.Control as ComboBox;
                if (comboBox != null)
                {
                    // The grid reuses the editing control, so the handler is taken off before it
                    // is attached, and a type change runs it once.
                    comboBox.SelectedIndexChanged -= new EventHandler(ScanTypeComboBox_SelectedIndexChanged);
                    comboBox.SelectedIndexChanged += new EventHandler(ScanTypeComboBox_SelectedIndexChanged);
                }
            }
        }

        /// <summary>
        /// Loads a program CSV into the grid and returns true on success. On any failure it clears
        /// the grid, shows a message and returns false. The file is opened for reading with shared
        /// read access and decoded as ASCII.
        /// </summary>
        private bool ImportProgramCSV(DataGridView dv, string filename)
        {
            FileStream aFile = null;
            StreamReader sr = null;
            try
            {
                aFile = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
                sr = new StreamReader(aFile, Encoding.ASCII);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

            string strLine = "";
            string[] aryLine = null;
            // iRowNum starts at 1 for the header and rises before each data line, so it equals the
            // file line number; the first data line reports as row 2. iColNum reports the grid
            // column index, not the CSV field position.
            int iRowNum = 1;
            int iColNum = 0;
            // The grid is cleared before parsing, so a failed import leaves it empty instead of
            // holding the old program.
            dv.Rows.Clear();

            try
            {
                int PreColNum = (int)PROGRAM_COLUMN.USET;

                // The first line is a header and is skipped without being checked.
                sr.ReadLine();
                while ((strLine = sr.ReadLine()) != null)
                {
                    iRowNum++;
                    aryLine = strLine.Split(FsCSV);
                    // Each line must have 5 fields when the device has the load function and 4
                    // otherwise. Fields are split on FsCSV.
                    if (FCurrentDeviceFunction.bLoad == true)
                    {
                        if (aryLine.Length != 5)
                        {
                            dv.Rows.Clear();
                            sr.Close();
                            MessageBox.Show(FlanguageList["ImportFail"] + "\r\n" + FlanguageList["IncorrectFileFormat"]);
                            return false;
                        }
                    }
                    else
                    {
                        if (aryLine.Length != 4)
                        {
                            dv.Rows.Clear();
                            sr.Close();
                            MessageBox.Show(FlanguageList["ImportFail"] + "\r\n" + FlanguageList["IncorrectFileFormat"]);
                            return false;
                        }
                    }

                    int dgvRow = dv.Rows.Add();
                    int iIndex = 0;
                    string csvColInfo = null;
                    iColNum = 0;
                    // Fields fill the grid from the USET column to the last column. This works
                    // only when that column span equals the field count; a wider grid throws an
                    // index exception, which the catch reports as a failed import.
                    for (int i = PreColNum; i < dv.ColumnCount; i++)
                    {
                        iColNum = i;
                        csvColInfo = aryLine[iIndex++];
                        Convert.ToDouble(csvColInfo);
                        dv.Rows[dgvRow].Cells[i].Value = csvColInfo;
                    }
                }

                // Closing the StreamReader also closes the FileStream beneath it; the FileStream
                // is then closed again.
                if (sr != null)
                {
                    sr.Close();
                }

                if (aFile != null)
                {
                    aFile.Close();
                }
            }
            catch (Exception ex)
            {
                // Any parse or index error clears the partly filled grid and reports the failing
                // file row and grid column with the exception message.
                dv.Rows.Clear();
                sr.Close();
                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + iRowNum + "]" + FlanguageList["Column"] + "[" + iColNum + "]" + "\r\n" + ex.Message);
                return false;
            }

            return true;
        }
    }
}
