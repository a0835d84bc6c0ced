/*
 * Event handlers for IT6500Form that move data between the form's grids and editors and an
 * instrument at FiHardwareAddr. They do this by sending text commands through IteVirtualLayerClass
 * and parsing the replies. Sequence steps in grdWave and list entries in grdWaveList are read from
 * or written to a numbered file picked in a combo box, imported or exported as CSV, and edited
 * under a 10-row limit, with each edit followed by SortWave or SortWaveList. Each instrument
 * exchange runs between GlobalVariable.LockSession.WaitOne and a Set in a finally block.
 * FbFirstRun is raised while code assigns editor values, so their change handlers return early
 * instead of echoing the value. Decimal text uses '.' on the instrument side and FsDecimalPoint in
 * the UI, and is converted in both directions.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Text;
using System.Threading;

namespace IT6500
{
    public partial class IT6500Form : Form
    {
        /// <summary>
        /// Rebuilds grdWave from the selected sequence file on the instrument: it reads the step
        /// count, then five values per step into columns 1 to 5.
        /// </summary>
        private void btnLoadWaveFile_Click(object sender, EventArgs e)
        {
            // The grid is cleared before the lock is taken, so a failed or partial read leaves it
            // empty or partly filled rather than showing the old steps.
            grdWave.Rows.Clear();
            // One 255-byte reply buffer is reused for every query and zeroed before each read, so
            // a shorter reply cannot keep bytes left from the previous one.
            byte[] l_cValue = new byte[255];
            int iRow = 0;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The combo index is zero-based while file numbers sent to the instrument start at
                // 1, so index 0 sends file 1.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SEQ:REC  " + (cbxWaveFileIndex.SelectedIndex + 1));

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SEQ:EDIT  " + (cbxWaveFileIndex.SelectedIndex + 1));
                Array.Clear(l_cValue, 0, l_cValue.Length);
                // Only a return of 1 from IteDC_ReadCmd is taken as a reply; any other result
                // leaves iRow at 0, and the loop below then adds no rows.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SEQ:STEP:COUN?", l_cValue) == 1)
                {
                    // The whole buffer is decoded, then NULs and whitespace are trimmed, so a
                    // reply "3" followed by a newline and zero bytes becomes "3".
                    string l_szTemp = Encoding.Default.GetString(l_cValue, 0, 255);
                    string l_szValue = l_szTemp.Trim(new char[] { '\0' }).Trim();
                    if (!string.IsNullOrEmpty(l_szValue))
                        iRow = Convert.ToInt32(l_szValue);
                }
                // Steps are numbered from 1 on the instrument, and step i fills the grid row that
                // Rows.Add just returned, which is row i-1 on a cleared grid.
                for (int i = 1; i <= iRow; ++i)
                {
                    int l_iTempRow = grdWave.Rows.Add();
                    Array.Clear(l_cValue, 0, l_cValue.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SEQ:VOLT? " + i, l_cValue) == 1)
                    {
                        string l_szTemp = Encoding.Default.GetString(l_cValue, 0, 255);
                        string l_szValue = l_szTemp.Trim(new char[] { '\0' }).Trim();
                        l_szValue = l_szValue.Replace(".", FsDecimalPoint);
                        // A failed or empty reply leaves this cell null, and
                        // btnDownLoadWaveFile_Click refuses to send a grid with a null cell.
                        if (!string.IsNullOrEmpty(l_szValue))
                            grdWave.Rows[l_iTempRow].Cells[1].Value = Convert.ToDouble(l_szValue);
                    }
                    Array.Clear(l_cValue, 0, l_cValue.Length);
                    // Same decode, swap and parse as the voltage, stored in column 2.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SEQ:CURR? " + i, l_cValue) == 1)
                    {
                        string l_szTemp = Encoding.Default.GetString(l_cValue, 0, 255);
                        string l_szValue = l_szTemp.Trim(new char[] { '\0' }).Trim();
                        l_szValue = l_szValue.Replace(".", FsDecimalPoint);
                        if (!string.IsNullOrEmpty(l_szValue))
                            grdWave.Rows[l_iTempRow].Cells[2].Value = Convert.ToDouble(l_szValue);
                    }
                    Array.Clear(l_cValue, 0, l_cValue.Length);
                    // Column 3, same handling.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SEQ:SLOP? " + i, l_cValue) == 1)
                    {
                        string l_szTemp = Encoding.Default.GetString(l_cValue, 0, 255);
                        string l_szValue = l_szTemp.Trim(new char[] { '\0' }).Trim();
                        l_szValue = l_szValue.Replace(".", FsDecimalPoint);
                        if (!string.IsNullOrEmpty(l_szValue))
                            grdWave.Rows[l_iTempRow].Cells[3].Value = Convert.ToDouble(l_szValue);
                    }
                    Array.Clear(l_cValue, 0, l_cValue.Length);
                    // Column 4, same handling.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SEQ:WIDT? " + i, l_cValue) == 1)
                    {
                        string l_szTemp = Encoding.Default.GetString(l_cValue, 0, 255);
                        string l_szValue = l_szTemp.Trim(new char[] { '\0' }).Trim();
                        l_szValue = l_szValue.Replace(".", FsDecimalPoint);
                        if (!string.IsNullOrEmpty(l_szValue))
                            grdWave.Rows[l_iTempRow].Cells[4].Value = Convert.ToDouble(l_szValue);
                    }
                    Array.Clear(l_cValue, 0, l_cValue.Length);
                    // Column 5, same handling.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SEQ:LOAD:CURR? " + i, l_cValue) == 1)
                    {
                        string l_szTemp = Encoding.Default.GetString(l_cValue, 0, 255);
                        string l_szValue = l_szTemp.Trim(new char[] { '\0' }).Trim();
                        l_szValue = l_szValue.Replace(".", FsDecimalPoint);
                        if (!string.IsNullOrEmpty(l_szValue))
                            grdWave.Rows[l_iTempRow].Cells[5].Value = Convert.ToDouble(l_szValue);
                    }
                }
            }
            finally
            {
                // Set runs in finally so a throwing read or Convert call still releases
                // LockSession; in that case the exception skips SortWave and the message below.
                GlobalVariable.LockSession.Set();
            }
            // Sorting and the completion message run only after the lock has been released.
            SortWave();
            MessageBox.Show(FlanguageList["LoadFinished"]);
        }

        /// <summary>
        /// Writes every grid row to the selected sequence file in this order: select the file for
        /// editing, set the step count, send five values per step, then save.
        /// </summary>
        private void btnDownLoadWaveFile_Click(object sender, EventArgs e)
        {
            if (grdWave.Rows == null)
                return;
            if (grdWave.Rows.Count == 0)
                return;
            // Validation runs before the lock is taken: a single null cell in columns 1 to 5 of
            // any row makes the handler return silently, with nothing sent.
            int l_iTotalCount = grdWave.Rows.Count;
            for (int r = 0; r < l_iTotalCount; ++r)
                for (int c = 1; c <= 5; ++c)
                    if (grdWave.Rows[r].Cells[c].Value == null)
                        return;
            try
            {
                GlobalVariable.LockSession.WaitOne();

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SEQ:EDIT  " + (cbxWaveFileIndex.SelectedIndex + 1));
                // A 20 ms pause follows each write. For 3 rows that is 17 writes at 20 ms plus 100
                // ms after the save, about 440 ms of sleeps while the UI thread and the lock are
                // held.
                Thread.Sleep(20);

                // The count sent equals the number of grid rows, so it matches the number of steps
                // the loop below writes.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SEQ:STEP:COUN  " + l_iTotalCount);
                Thread.Sleep(20);

                for (int i = 1; i <= l_iTotalCount; ++i)
                {
                    // Grid row i-1 becomes instrument step i. Rows with an empty cell were
                    // rejected above, before anything was sent.
                    string l_szValue = grdWave.Rows[i - 1].Cells[1].Value.ToString();
                    // Reverses the load conversion by turning FsDecimalPoint back into '.'; a cell
                    // shown as 1,5 for step 1 goes out as "SEQ:VOLT 1,1.5", where the first comma
                    // separates the arguments.
                    l_szValue = l_szValue.Replace(FsDecimalPoint, ".");
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SEQ:VOLT " + i + "," + l_szValue);
                    Thread.Sleep(20);

                    l_szValue = grdWave.Rows[i - 1].Cells[2].Value.ToString();
                    l_szValue = l_szValue.Replace(FsDecimalPoint, ".");
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SEQ:CURR " + i + "," + l_szValue);
                    Thread.Sleep(20);

                    l_szValue = grdWave.Rows[i - 1].Cells[3].Value.ToString();
                    l_szValue = l_szValue.Replace(FsDecimalPoint, ".");
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SEQ:SLOP " + i + "," + l_szValue);
                    Thread.Sleep(20);

                    l_szValue = grdWave.Rows[i - 1].Cells[4].Value.ToString();
                    l_szValue = l_szValue.Replace(FsDecimalPoint, ".");
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SEQ:WIDT " + i + "," + l_szValue);
                    Thread.Sleep(20);

                    l_szValue = grdWave.Rows[i - 1].Cells[5].Value.ToString();
                    l_szValue = l_szValue.Replace(FsDecimalPoint, ".");
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SEQ:LOAD:CURR " + i + "," + l_szValue);
                    Thread.Sleep(20);
                }
                // The save uses the same file number selected for editing above and is followed by
                // the longer 100 ms pause.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SEQ:SAV  " + (cbxWaveFileIndex.SelectedIndex + 1));
                Thread.Sleep(100);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            // Write results are not checked, so this message appears once the writes finish
            // without an exception.
            MessageBox.Show(FlanguageList["DownLoadFinished"]);
        }

        /// <summary>
        /// The grid holds at most 10 rows; at the limit the click does nothing.
        /// </summary>
        private void btnAddWaveRow_Click(object sender, EventArgs e)
        {
            if (grdWave.Rows.Count >= 10)
                return;
            WaveAddRow();
            SortWave();
        }

        /// <summary>
        /// With no current row a row is appended through WaveAddRow; otherwise a new row is
        /// inserted at the current index.
        /// </summary>
        private void btnInsertWaveRow_Click(object sender, EventArgs e)
        {
            if (grdWave.CurrentRow == null)
            {
                WaveAddRow();
                SortWave();
                return;
            }
            if (grdWave.Rows.Count >= 10)
                return;
            int l_iRow = grdWave.CurrentRow.Index;
            // Insert(index, 1) adds one empty row at l_iRow and pushes the selected row down, so
            // the defaults below fill the new row.
            grdWave.Rows.Insert(l_iRow, 1);
            // Defaults are voltage, current and load current at their column MaxValue, slope 0.1
            // and width 1.
            grdWave.Rows[l_iRow].Cells[1].Value = colWaveVoltage.MaxValue;
            grdWave.Rows[l_iRow].Cells[2].Value = colWaveCurrent.MaxValue;
            grdWave.Rows[l_iRow].Cells[3].Value = 0.1;
            grdWave.Rows[l_iRow].Cells[4].Value = 1;
            grdWave.Rows[l_iRow].Cells[5].Value = colWaveLoadCurrent.MaxValue;
            SortWave();
        }

        /// <summary>
        /// Removes the selected row; the null and negative index checks cover an empty grid or no
        /// selection.
        /// </summary>
        private void btnDeleteWaveRow_Click(object sender, EventArgs e)
        {
            if (grdWave.CurrentRow == null)
                return;
            int l_iRow = grdWave.CurrentRow.Index;
            if (l_iRow < 0)
                return;
            grdWave.Rows.RemoveAt(l_iRow);
            SortWave();
        }

        /// <summary>
        /// 波形修正.
        /// </summary>
        private void AdjustmentWaveValue()
        {
            // Clamps the five numeric cells of each row into its column's MinValue to MaxValue
            // range and stores the result as a double, so imported text cells become numbers.
            try
            {
                for (int i = 0; i < grdWave.Rows.Count; ++i)
                {
                    // A row is processed only when both its voltage and current cells are set.
                    if (grdWave.Rows[i].Cells[1].Value != null && grdWave.Rows[i].Cells[2].Value != null)
                    {
                        double l_dblValue = Convert.ToDouble(grdWave.Rows[i].Cells[1].Value.ToString());
                        // Example: with a MaxValue of 30 a cell holding 35 becomes 30, a value
                        // below MinValue becomes MinValue, and 12.5 stays 12.5.
                        if (l_dblValue > colWaveVoltage.MaxValue)
                            grdWave.Rows[i].Cells[1].Value = colWaveVoltage.MaxValue;
                        else if (l_dblValue < colWaveVoltage.MinValue)
                            grdWave.Rows[i].Cells[1].Value = colWaveVoltage.MinValue;
                        else
                            grdWave.Rows[i].Cells[1].Value = l_dblValue;

                        l_dblValue = Convert.ToDouble(grdWave.Rows[i].Cells[2].Value.ToString());
                        if (l_dblValue > colWaveCurrent.MaxValue)
                            grdWave.Rows[i].Cells[2].Value = colWaveCurrent.MaxValue;
                        else if (l_dblValue < colWaveCurrent.MinValue)
                            grdWave.Rows[i].Cells[2].Value = colWaveCurrent.MinValue;
                        else
                            grdWave.Rows[i].Cells[2].Value = l_dblValue;

                        l_dblValue = Convert.ToDouble(grdWave.Rows[i].Cells[3].Value.ToString());
                        if (l_dblValue > colWaveSlope.MaxValue)
                            grdWave.Rows[i].Cells[3].Value = colWaveSlope.MaxValue;
                        else if (l_dblValue < colWaveSlope.MinValue)
                            grdWave.Rows[i].Cells[3].Value = colWaveSlope.MinValue;
                        else
                            grdWave.Rows[i].Cells[3].Value = l_dblValue;

                        l_dblValue = Convert.ToDouble(grdWave.Rows[i].Cells[4].Value.ToString());
                        if (l_dblValue > colWaveDelay.MaxValue)
                            grdWave.Rows[i].Cells[4].Value = colWaveDelay.MaxValue;
                        else if (l_dblValue < colWaveDelay.MinValue)
                            grdWave.Rows[i].Cells[4].Value = colWaveDelay.MinValue;
                        else
                            grdWave.Rows[i].Cells[4].Value = l_dblValue;

                        l_dblValue = Convert.ToDouble(grdWave.Rows[i].Cells[5].Value.ToString());
                        if (l_dblValue > colWaveLoadCurrent.MaxValue)
                            grdWave.Rows[i].Cells[5].Value = colWaveLoadCurrent.MaxValue;
                        else if (l_dblValue < colWaveLoadCurrent.MinValue)
                            grdWave.Rows[i].Cells[5].Value = colWaveLoadCurrent.MinValue;
                        else
                            grdWave.Rows[i].Cells[5].Value = l_dblValue;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Replaces grdWave with the rows of a chosen CSV file, then clamps and sorts them.
        /// </summary>
        private void btnImportWaveFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog l_fOpenFile = new OpenFileDialog();
            l_fOpenFile.DefaultExt = "csv";
            l_fOpenFile.Filter = "csv files|*.csv";
            l_fOpenFile.Title = "Import CSV File";
            if (l_fOpenFile.ShowDialog() == DialogResult.OK)
            {
                // The grid is cleared as soon as a file is picked, before the extension check and
                // the import, so a rejected or failed import leaves it empty.
                grdWave.Rows.Clear();
                string l_szFileName = l_fOpenFile.FileName;
                // The name is upper-cased first, so the extension test accepts .csv in any letter
                // case.
                if (l_szFileName.Trim().ToUpper().EndsWith("CSV"))
                {
                    // Clamping, sorting and the message run only when ImportWaveCSV reports
                    // success.
                    if (ImportWaveCSV(grdWave, l_szFileName))
                    {
                        AdjustmentWaveValue();                        
                        SortWave();
                        MessageBox.Show(FlanguageList["ImportFinished"]);
                    }
                }
            }
        }

        /// <summary>
        /// Exports grdWave to a CSV file chosen in a save dialog.
        /// </summary>
        private void btnExportWaveFile_Click(object sender, EventArgs e)
        {
            // An empty grid returns before any dialog is opened.
            if (grdWave.Rows.Count == 0)
                return;
            SaveFileDialog l_fSaveFile = new SaveFileDialog();
            l_fSaveFile.Filter = "csv files|*.csv";
            l_fSaveFile.FilterIndex = 1;
            // RestoreDirectory puts the process's current directory back after the dialog closes.
            l_fSaveFile.RestoreDirectory = true;
            l_fSaveFile.Title = "Export CSV File";
            if (l_fSaveFile.ShowDialog() == DialogResult.OK)
            {
                string l_szFileName = l_fSaveFile.FileName;
                if (l_szFileName.Trim().ToUpper().EndsWith("CSV"))
                {
                    // The file is written only when the chosen name ends in CSV.
                    ExportCSV(grdWave, l_szFileName, false);
                }
            }
        }

        /// <summary>
        /// Same 10-row limit and add-then-sort pattern as the sequence grid.
        /// </summary>
        private void btnAddWaveList_Click(object sender, EventArgs e)
        {
            if (grdWaveList.Rows.Count >= 10)
                return;
            WaveListAddRow();
            SortWaveList();
        }

        /// <summary>
        /// Mirrors btnInsertWaveRow_Click for the list grid.
        /// </summary>
        private void btnInsertWaveList_Click(object sender, EventArgs e)
        {
            if (grdWaveList.CurrentRow == null)
            {
                WaveListAddRow();
                SortWaveList();
                return;
            }
            if (grdWaveList.Rows.Count >= 10)
                return;
            int l_iRow = grdWaveList.CurrentRow.Index;
            grdWaveList.Rows.Insert(l_iRow, 1);
            // An inserted entry defaults to 1 in both of its columns.
            grdWaveList.Rows[l_iRow].Cells[1].Value = 1;
            grdWaveList.Rows[l_iRow].Cells[2].Value = 1;
            SortWaveList();
        }

        /// <summary>
        /// Removes the selected list row, guarded the same way as the sequence delete.
        /// </summary>
        private void btnDeleteWaveList_Click(object sender, EventArgs e)
        {
            if (grdWaveList.CurrentRow == null)
                return;
            int l_iRow = grdWaveList.CurrentRow.Index;
            if (l_iRow < 0)
                return;
            grdWaveList.Rows.RemoveAt(l_iRow);
            SortWaveList();
        }

        /// <summary>
        /// Writes the list file in this order: edit number, repeat count from edtWaveListRunTimes,
        /// entry count, the two values of each entry, then save. Unlike the sequence download, no
        /// pauses separate these writes.
        /// </summary>
        private void btnWaveListDownLoad_Click(object sender, EventArgs e)
        {
            if (grdWaveList.Rows == null)
                return;
            if (grdWaveList.Rows.Count == 0)
                return;
            int l_iTotalCount = grdWaveList.Rows.Count;
            // Any row with an empty column makes the handler return before the lock is taken or
            // anything is sent.
            for (int r = 0; r < l_iTotalCount; ++r)
                if (grdWaveList.Rows[r].Cells[1].Value == null || grdWaveList.Rows[r].Cells[2].Value == null)
                    return;
            try
            {
                GlobalVariable.LockSession.WaitOne();

                int l_iValue = cbxWaveListFileIndex.SelectedIndex + 1;
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LIST:EDIT  " + l_iValue);
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LIST:REP  " + edtWaveListRunTimes.Value);

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LIST:SEQ:COUN  " + l_iTotalCount);
                for (int i = 1; i <= l_iTotalCount; ++i)
                {
                    // Column values go out through ToString with no decimal-point conversion, so
                    // they are sent exactly as the grid holds them.
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LIST:SEQ:SEL " + i + "," + grdWaveList.Rows[i - 1].Cells[1].Value.ToString());
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LIST:SEQ:REP " + i + "," + grdWaveList.Rows[i - 1].Cells[2].Value.ToString());
                }
                // Saved under the same number used for LIST:EDIT.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LIST:SAV  " + (cbxWaveListFileIndex.SelectedIndex + 1));
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }


            MessageBox.Show(FlanguageList["DownLoadFinished"]);
        }

        /// <summary>
        /// Recalls the selected list file, then reads its repeat count and each entry back into the
        /// form.
        /// </summary>
        private void btnWaveListLoad_Click(object sender, EventArgs e)
        {
            // The grid is cleared before any read, so a failed load leaves it empty or partly
            // filled.
            grdWaveList.Rows.Clear();
            byte[] l_cValue = new byte[255];
            int iRow = 0;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LIST:REC  " + (cbxWaveListFileIndex.SelectedIndex + 1));
                Array.Clear(l_cValue, 0, l_cValue.Length);
                // The LIST:REP? reply sets edtWaveListRunTimes below; a failed or empty read sets
                // it to 0.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LIST:REP?", l_cValue) == 1)
                {
                    string l_szTemp = Encoding.Default.GetString(l_cValue, 0, 255);
                    string l_szValue = l_szTemp.Trim(new char[] { '\0' }).Trim();
                    if (!string.IsNullOrEmpty(l_szValue))
                        iRow = Convert.ToInt32(l_szValue);
                }

                edtWaveListRunTimes.Value = iRow;

                // iRow is reused for the entry count, so it is reset here; otherwise a failed
                // count read would take the repeat count as the number of rows.
                iRow = 0;

                Array.Clear(l_cValue, 0, l_cValue.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LIST:SEQ:COUN?", l_cValue) == 1)
                {
                    string l_szTemp = Encoding.Default.GetString(l_cValue, 0, 255);
                    string l_szValue = l_szTemp.Trim(new char[] { '\0' }).Trim();
                    if (!string.IsNullOrEmpty(l_szValue))
                        iRow = Convert.ToInt32(l_szValue);
                }
                // Entry i fills the row just added, and a failed read leaves that cell null.
                for (int i = 1; i <= iRow; ++i)
                {
                    int l_iTempRow = grdWaveList.Rows.Add();
                    Array.Clear(l_cValue, 0, l_cValue.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LIST:SEQ:SEL? " + i, l_cValue) == 1)
                    {
                        string l_szTemp = Encoding.Default.GetString(l_cValue, 0, 255);
                        string l_szValue = l_szTemp.Trim(new char[] { '\0' }).Trim();
                        if (!string.IsNullOrEmpty(l_szValue))
                        {
                            // Values are parsed as integers, so no decimal-point swap is done
                            // here.
                            grdWaveList.Rows[l_iTempRow].Cells[1].Value = Convert.ToInt32(l_szValue);
                        }
                    }
                    Array.Clear(l_cValue, 0, l_cValue.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LIST:SEQ:REP? " + i, l_cValue) == 1)
                    {
                        string l_szTemp = Encoding.Default.GetString(l_cValue, 0, 255);
                        string l_szValue = l_szTemp.Trim(new char[] { '\0' }).Trim();
                        if (!string.IsNullOrEmpty(l_szValue))
                        {
                            grdWaveList.Rows[l_iTempRow].Cells[2].Value = Convert.ToInt32(l_szValue);
                        }
                    }
                }
                SortWaveList();

                // The message box is inside the try, so LockSession stays held until the box is
                // dismissed; an exception above skips both the sort and the message.
                MessageBox.Show(FlanguageList["LoadFinished"]);
            }
            finally
            {
                GlobalVariable.LockSession.Set();                
            }
        }

        /// <summary>
        /// Toggles a wave-list run: a second click stops it, and a first click switches list mode
        /// on if needed, recalls the chosen list, triggers, opens the output and updates the form.
        /// </summary>
        private void btnWaveListTrig_Click(object sender, EventArgs e)
        {
            // The button's ColorTable also serves as the running state: it is set to
            // BackstageSideBar below when a run starts, so the next click goes to StopWaveListRun.
            if (btnWaveListTrig.ColorTable == eButtonColor.BackstageSideBar)
            {
                StopWaveListRun();
                return;
            }
            // While btnClearProtect is enabled the run is refused before any state changes.
            if (btnClearProtect.Enabled)
            {
                MessageBox.Show(FlanguageList["ProtectCantRun"]);
                return;
            }
            // The colour is set before the lock is taken, so it is already in place if a command
            // below throws.
            btnWaveListTrig.ColorTable = eButtonColor.BackstageSideBar;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // List state is sent only when switchListOnOff is off.
                if (!switchListOnOff.Active)
                {
                    IteVirtualLayerClass.ItePow_SetListState(FiHardwareAddr, "1");
                    // FbFirstRun is held true while the switch is set by code, because it is the
                    // flag the handlers in this file test in order to return early.
                    FbFirstRun = true;
                    switchListOnOff.Active = true;
                    // Both download buttons are disabled while list mode is on, and
                    // SetSimulationTestOfAutomobileRunFormStatue leaves them untouched in that
                    // state.
                    btnWaveListDownLoad.Enabled = false;
                    btnDownLoadWaveFile.Enabled = false;
                    FbFirstRun = false;
                }
                int l_iTemp = cbxWaveListFileIndex.SelectedIndex + 1;

                // The chosen list (index + 1) is recalled before the trigger, and both happen
                // under the lock.
                IteVirtualLayerClass.ItePow_SetListRecall(FiHardwareAddr, l_iTemp.ToString());
                IteVirtualLayerClass.ItePow_SetTrigger(FiHardwareAddr);

            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            // The output is opened after the lock has been released, followed by a 1000 ms delay
            // before the trigger type and button state are updated.
            OpenOutput();

            DelayMS(1000);
            // A wave-list run records FiTrigType 0, while btnSimulationTestOfAutomobileTrig_Click
            // records 2.
            FiTrigType = 0;
            btnWaveListTrig.Text = FlanguageList["Stop"];
            SetWaveListRunFormStatue(true);
        }

        /// <summary>
        /// Switches the PV simulation to curve mode and selects the curve picked in cbxPVSIMCurve.
        /// </summary>
        private void rdbPVSIMCurve_Click(object sender, EventArgs e)
        {
            // Skipped when the address is 0 or while FbFirstRun marks a change made by code.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();

                // The mode is sent before the curve number is selected.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SOL:MODE CURV");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SOL:EDIT:CURV:SEL " + (cbxPVSIMCurve.SelectedIndex + 1));
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Selects the chosen curve on the instrument, then reads its four parameters back into the
        /// PV editors.
        /// </summary>
        private void cbxPVSIMCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            byte[] l_cValue = new byte[255];
            string l_szValue = "";

            try
            {
                GlobalVariable.LockSession.WaitOne();

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SOL:EDIT:CURV:SEL " + (cbxPVSIMCurve.SelectedIndex + 1));
                Array.Clear(l_cValue, 0, l_cValue.Length);
                // A reply is applied only when the read returns 1 and its text is not empty;
                // otherwise that editor keeps its previous value.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:SAS:ISC?", l_cValue) == 1)
                {
                    string l_szTemp = Encoding.Default.GetString(l_cValue, 0, 255);
                    // As in the grid loads, '.' in these replies is swapped for FsDecimalPoint
                    // before parsing.
                    l_szValue = l_szTemp.Trim(new char[] { '\0' }).Trim();
                    l_szValue = l_szValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(l_szValue))
                    {
                        // FbFirstRun is raised around the assignment so edtPVSIMIsc_OnChange
                        // returns early instead of sending the value just read back to the
                        // instrument.
                        FbFirstRun = true;
                        edtPVSIMIsc.Value = Convert.ToDouble(l_szValue);
                        FbFirstRun = false;
                    }
                }
                Array.Clear(l_cValue, 0, l_cValue.Length);
                // The Voc, Imp and Vmp reads repeat the same pattern, each with its own FbFirstRun
                // guard.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:SAS:VOC?", l_cValue) == 1)
                {
                    string l_szTemp = Encoding.Default.GetString(l_cValue, 0, 255);
                    l_szValue = l_szTemp.Trim(new char[] { '\0' }).Trim();
                    l_szValue = l_szValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(l_szValue))
                    {
                        FbFirstRun = true;
                        edtPVSIMVoc.Value = Convert.ToDouble(l_szValue);
                        FbFirstRun = false;
                    }
                }

                Array.Clear(l_cValue, 0, l_cValue.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:SAS:IMP?", l_cValue) == 1)
                {
                    string l_szTemp = Encoding.Default.GetString(l_cValue, 0, 255);
                    l_szValue = l_szTemp.Trim(new char[] { '\0' }).Trim();
                    l_szValue = l_szValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(l_szValue))
                    {
                        FbFirstRun = true;
                        edtPVSIMImp.Value = Convert.ToDouble(l_szValue);
                        FbFirstRun = false;
                    }
                }
                Array.Clear(l_cValue, 0, l_cValue.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:SAS:VMP?", l_cValue) == 1)
                {
                    string l_szTemp = Encoding.Default.GetString(l_cValue, 0, 255);
                    l_szValue = l_szTemp.Trim(new char[] { '\0' }).Trim();
                    l_szValue = l_szValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(l_szValue))
                    {
                        FbFirstRun = true;
                        edtPVSIMVmp.Value = Convert.ToDouble(l_szValue);
                        FbFirstRun = false;
                    }
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Switches the PV simulation to user-defined mode, with the same address and FbFirstRun
        /// guard.
        /// </summary>
        private void rdbPVSIMList_Click(object sender, EventArgs e)
        {
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SOL:MODE USER_DEFINE");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Loads the battery current editor's limits and value from the stored load configuration.
        /// </summary>
        private void rdbBatteryDisCharge_Click(object sender, EventArgs e)
        {
            edtBatteryISet.ValueMax = GlobalVariable.ConfigParamter.Load.fISetMax;
            edtBatteryISet.ValueMin = GlobalVariable.ConfigParamter.Load.fISetMin;
            edtBatteryISet.Value = GlobalVariable.ConfigParamter.Load.fISet;
        }

        /// <summary>
        /// Loads the same editor's limits and value from FcMaxMinValue instead.
        /// </summary>
        private void rdbBatteryCharge_Click(object sender, EventArgs e)
        {
            edtBatteryISet.ValueMax = FcMaxMinValue.fMaxCurrent;
            edtBatteryISet.ValueMin = FcMaxMinValue.fMinCurrent;
            edtBatteryISet.Value = FcMaxMinValue.fSetCurrent;
        }

        /// <summary>
        /// 设置仿真测试界面状态.
        /// </summary>
        /// <param name="bRun">是否运行标志位.</param>
        private void SetSimulationTestOfAutomobileRunFormStatue(bool bRun)
        {
            // bRun true disables every control listed below, and false enables them again.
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
            switchListOnOff.Enabled = !bRun;
            switchLoadOnOff.Enabled = !bRun;
            btnLoadParamter.Enabled = !bRun;
            btnSaveParamter.Enabled = !bRun;
            btnDownLoad.Enabled = !bRun;
            btnConfig.Enabled = !bRun;
            btnWaveListLoad.Enabled = !bRun;
            btnLoadWaveFile.Enabled = !bRun;
            btnWaveListTrig.Enabled = !bRun;
            panPVSIMControl.Enabled = !bRun;
            panSimulationTest.Enabled = !bRun;
            panCarControl.Enabled = !bRun;
            panDCRControl.Enabled = !bRun;
            btnBatteryRun.Enabled = !bRun;
            // The download buttons change only when list mode is off, so they stay disabled after
            // btnWaveListTrig_Click has switched list mode on.
            if (!switchListOnOff.Active)
            {
                btnWaveListDownLoad.Enabled = !bRun;
                btnDownLoadWaveFile.Enabled = !bRun;
            }
        }

        /// <summary>
        /// Fires the trigger, opens the output, waits 1000 ms and then records FiTrigType 2.
        /// </summary>
        private void btnSimulationTestOfAutomobileTrig_Click(object sender, EventArgs e)
        {
            IteVirtualLayerClass.ItePow_SetTrigger(FiHardwareAddr);
            OpenOutput();
            DelayMS(1000);
            FiTrigType = 2;
        }

        /// <summary>
        /// Sends the DIN40839 start level unless the address is 0 or FbFirstRun is set.
        /// </summary>
        private void edtDIN40839UserDefine_OnChange(object sender, EventArgs e)
        {
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;

            try
            {
                GlobalVariable.LockSession.WaitOne();

                string l_szValue = edtDIN40839UserDefine.Value.ToString();
                // FsDecimalPoint becomes '.' and a V suffix is appended, so 12,5 is sent as
                // "...LEV 12.5V".
                l_szValue = l_szValue.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:STAR:DIN40839:VOLT:STAR:LEV " + l_szValue + "V");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Redraws the PV plot after every cell edit in grdPVSIMList.
        /// </summary>
        private void grdPVSIMList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DrawPVSIMPlot();
        }

        /// <summary>
        /// Writes Isc with '.' as the decimal point; the FbFirstRun guard makes it skip the
        /// assignment done in cbxPVSIMCurve_SelectedIndexChanged.
        /// </summary>
        private void edtPVSIMIsc_OnChange(object sender, EventArgs e)
        {           
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();

                string l_szValue = edtPVSIMIsc.Value.ToString();
                l_szValue = l_szValue.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SOL:EDIT:SAS:ISC " + l_szValue);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Same as the Isc handler, for Voc.
        /// </summary>
        private void edtPVSIMVoc_OnChange(object sender, EventArgs e)
        {
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;            
            try
            {
                GlobalVariable.LockSession.WaitOne();

                string l_szValue = edtPVSIMVoc.Value.ToString();
                l_szValue = l_szValue.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SOL:EDIT:SAS:VOC " + l_szValue);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Same as the Isc handler, for Imp.
        /// </summary>
        private void edtPVSIMImp_OnChange(object sender, EventArgs e)
        {
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();

                string l_szValue = edtPVSIMImp.Value.ToString();
                l_szValue = l_szValue.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SOL:EDIT:SAS:IMP " + l_szValue);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Same as the Isc handler, for Vmp.
        /// </summary>
        private void edtPVSIMVmp_OnChange(object sender, EventArgs e)
        {
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();

                string l_szValue = edtPVSIMVmp.Value.ToString();
                l_szValue = l_szValue.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SOL:EDIT:SAS:VMP " + l_szValue);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }
        
        private void panKnokSetValue_Resize(object sender, EventArgs e)
        {
            // Splits the width of the resized container panel into three.
            int l_iWidth = ((Control)sender).Width / 3;
            // Integer division drops the remainder: a width of 100 gives each panel 33, leaving 1
            // pixel unassigned.
            panKnokSetVValue.Width = l_iWidth;
            panKnokSetWValue.Width = l_iWidth;
            panKnokSetAValue.Width = l_iWidth;
        }

        /// <summary>
        /// Turns the ISO16750 short-drop state off, then disables the trigger button and the
        /// automobile test controls.
        /// </summary>
        private void rdbISO16750ShortOff_Click(object sender, EventArgs e)
        {
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:ISO16750:SHOR:DROP:STAT 0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            // These UI changes happen only after the command has been sent; the early return above
            // also skips them.
            btnSimulationTestOfAutomobileTrig.Enabled = false;
            SetSimulationTestOfAutomobileEnabled(false);
        }
    }
}
