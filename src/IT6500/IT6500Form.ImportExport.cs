/*
 * Moves the step tables of this form (Program, Go/NG and List grids) to and from comma-separated
 * files, and clamps imported values to the limits held in FcMaxMinValue. Each import handler
 * follows the same order: show a file dialog, clear the grid, parse the file, then sort and clamp.
 * Each export handler writes a header line and one line per grid row through ExportCSV. The file
 * also hooks the Go/NG mode combo box to re-clamp a row's value when its mode changes. It reloads
 * limits after the config dialog closes, sends the power knob's setting as a "POW" command while
 * holding GlobalVariable.LockSession, and redraws the PV simulation curve from its grid.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace IT6500
{
    public partial class IT6500Form : Form
    {
        /// <summary>
        /// Clamps every Program grid row in place: column 1 to the voltage limits, 2 to the current
        /// limits and 3 to the power limits, all from FcMaxMinValue, and column 5 to the bounds of
        /// colProgramLoadCurrent. Empty cells are left as they are. Clamped values are written back
        /// as strings, except column 5, which is written back as a number.
        /// </summary>
        private void AdjustmentProgramValue()
        {
            try
            {
                // Only cells 1 and 2 are tested for null. A null in column 3 or 5, or text that is
                // not a number, throws inside the loop. The empty catch then ends the whole pass,
                // so that row and all rows after it keep their values.
                for (int rowindex = 0; rowindex < grdProgram.Rows.Count; rowindex++)
                {
                    if ((grdProgram.Rows[rowindex].Cells[1].Value != null) && (grdProgram.Rows[rowindex].Cells[2].Value != null))
                    {
                        if (grdProgram.Rows[rowindex].Cells[1].Value.ToString() != "")
                        {
                            // Example: with fMaxVoltage 60, a cell holding "75" becomes "60". A
                            // cell holding "-1" with fMinVoltage 0 becomes "0". In-range text is
                            // left as it was typed.
                            if (Convert.ToDouble(grdProgram.Rows[rowindex].Cells[1].Value.ToString()) > FcMaxMinValue.fMaxVoltage)
                            {
                                grdProgram.Rows[rowindex].Cells[1].Value = FcMaxMinValue.fMaxVoltage.ToString();
                            }
                            else if (Convert.ToDouble(grdProgram.Rows[rowindex].Cells[1].Value.ToString()) < FcMaxMinValue.fMinVoltage)
                            {
                                grdProgram.Rows[rowindex].Cells[1].Value = FcMaxMinValue.fMinVoltage.ToString();
                            }
                        }

                        if (grdProgram.Rows[rowindex].Cells[2].Value.ToString() != "")
                        {
                            if (Convert.ToDouble(grdProgram.Rows[rowindex].Cells[2].Value.ToString()) > FcMaxMinValue.fMaxCurrent)
                            {
                                grdProgram.Rows[rowindex].Cells[2].Value = FcMaxMinValue.fMaxCurrent.ToString();
                            }
                            else if (Convert.ToDouble(grdProgram.Rows[rowindex].Cells[2].Value.ToString()) < FcMaxMinValue.fMinCurrent)
                            {
                                grdProgram.Rows[rowindex].Cells[2].Value = FcMaxMinValue.fMinCurrent.ToString();
                            }
                        }

                        if (grdProgram.Rows[rowindex].Cells[3].Value.ToString() != "")
                        {
                            if (Convert.ToDouble(grdProgram.Rows[rowindex].Cells[3].Value.ToString()) > FcMaxMinValue.fMaxPower)
                            {
                                grdProgram.Rows[rowindex].Cells[3].Value = FcMaxMinValue.fMaxPower.ToString();
                            }
                            else if (Convert.ToDouble(grdProgram.Rows[rowindex].Cells[3].Value.ToString()) < FcMaxMinValue.fMinPower)
                            {
                                grdProgram.Rows[rowindex].Cells[3].Value = FcMaxMinValue.fMinPower.ToString();
                            }
                        }

                        if (grdProgram.Rows[rowindex].Cells[5].Value.ToString() != "")
                        {
                            // Unlike the other columns, column 5 is parsed once and every branch
                            // below writes it back. As a result the cell always ends up holding a
                            // double and not its original text.
                            double value2 = Convert.ToDouble(grdProgram.Rows[rowindex].Cells[5].Value.ToString());

                            // Both bounds come from colProgramLoadCurrent.
                            if (value2 > colProgramLoadCurrent.MaxValue)
                            {
                                grdProgram.Rows[rowindex].Cells[5].Value = colProgramLoadCurrent.MaxValue;
                            }
                            else if (value2 < colProgramLoadCurrent.MinValue)
                            {
                                grdProgram.Rows[rowindex].Cells[5].Value = colProgramLoadCurrent.MinValue;
                            }
                            else
                            {
                                // A value already in range is still replaced, for example the text
                                // "1.50" becomes the double 1.5.
                                grdProgram.Rows[rowindex].Cells[5].Value = value2;
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Imports a Program table. The grid is emptied as soon as the user confirms a file, so a
        /// name without a CSV extension or a failed import leaves the grid empty.
        /// </summary>
        private void btnProgramImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.DefaultExt = "csv";
            of.Filter = "csv files|*.csv";
            of.Title = "Import CSV File";
            DialogResult ret = of.ShowDialog();
            if (ret == DialogResult.OK)
            {
                grdProgram.Rows.Clear();
                string fileaddr;
                string extfile;
                fileaddr = of.FileName;
                extfile = fileaddr.Trim().ToUpper();

                // The && short-circuits, so ImportProgramCSV only runs for names ending in "CSV"
                // in any letter case. Sorting and clamping only happen when it returns true.
                if ((extfile.EndsWith("CSV")) && ImportProgramCSV(grdProgram, fileaddr))
                {
                    // Rows are sorted before clamping. AdjustmentProgramValue therefore walks the
                    // rows in their final order, and one bad cell stops the clamping from that
                    // sorted row onward.
                    SortProgram();
                    AdjustmentProgramValue();
                    MessageBox.Show(FlanguageList["ImportFinished"]);
                }
            }
        }


        /// <summary>
        /// Writes the grid to a file, with the header texts on the first line and one line per row,
        /// each field separated by FsCSV. Column 0 is left out unless bList is true. A success or
        /// failure message is always shown.
        /// </summary>
        private void ExportCSV(DataGridView dv, string filename, bool bList)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(filename, false, Encoding.Default))
                {
                    StringBuilder sb = new StringBuilder();

                    // Example: with 6 columns and bList false, columns 1 to 5 are written. The
                    // List export passes true, which also keeps column 0, the step number that
                    // ImportListCSV reads back as its first field.
                    int start = 1;
                    if (bList)
                    {
                        start = 0;
                    }

                    //顯示表頭
                    sb.Clear();
                    // The separator goes after every field except the last column. A 4-column
                    // header A, B, C, D with start 0 becomes "A" + FsCSV + "B" + FsCSV + "C" +
                    // FsCSV + "D".
                    for (int i = start; i < dv.ColumnCount; i++)
                    {
                        if (i == dv.ColumnCount - 1)
                        {
                            sb.Append(dv.Columns[i].HeaderText);
                        }
                        else
                        {
                            sb.Append(dv.Columns[i].HeaderText + FsCSV);
                        }
                    }
                    sw.WriteLine(sb.ToString());

                    //產生Data
                    for (int j = 0; j < dv.Rows.Count; j++)
                    {
                        sb.Clear();
                        for (int i = start; i < dv.ColumnCount; i++)
                        {
                            if (i == dv.ColumnCount - 1)
                            {
                                // A cell whose Value is null throws here. The catch then reports
                                // ExportFail, and the file keeps the lines already written because
                                // the using block still disposes the writer.
                                sb.Append((dv.Rows[j].Cells[i].Value).ToString());
                            }
                            else
                            {
                                sb.Append((dv.Rows[j].Cells[i].Value).ToString() + FsCSV);
                            }
                        }
                        sw.WriteLine(sb.ToString());
                    }

                    // Flush and Close are repeated by the using block's Dispose. The success
                    // message after the try block is shown only when no exception occurred.
                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(FlanguageList["ExportFail"] + "\r\n" + ex.Message);
                return;
            }
            MessageBox.Show(FlanguageList["ExportFinished"]);
        }

        /// <summary>
        /// Exports the Program grid, leaving out column 0. It does nothing when the grid is empty
        /// or the dialog is cancelled.
        /// </summary>
        private void btnProgramExport_Click(object sender, EventArgs e)
        {
            if (grdProgram.Rows.Count == 0)
            {
                return;
            }
            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "csv files|*.csv";
            sf.FilterIndex = 1;
            sf.RestoreDirectory = true;
            sf.Title = "Export CSV File";
            DialogResult ret = sf.ShowDialog();
            if (ret == DialogResult.OK)
            {
                string fileaddr;
                string extfile;
                fileaddr = sf.FileName;
                extfile = fileaddr.Trim().ToUpper();
                // A chosen name that does not end in "CSV" is ignored without a message.
                if (extfile.EndsWith("CSV"))
                {
                    ExportCSV(grdProgram, fileaddr, false);
                }
            }
        }

        private bool ImportGONGCSV(DataGridView dv, string filename)
        {
            FileStream fsExReg = null;
            StreamReader sr = null;
            try
            {
                // Opening with FileShare.Read lets other readers keep the file open while it is
                // read. An open error is shown raw and no grid rows are touched.
                fsExReg = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
                sr = new StreamReader(fsExReg, Encoding.ASCII);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

            string temptxt = "";
            string[] array = null;
            // linenum starts at 1 because the header is read first, so the first data line is
            // reported as row 2, matching its line in the file.
            int linenum = 1;
            int columnldx = 0;

            //清除舊有修改資訊
            dv.Rows.Clear();

            try
            {
                // The first line is read and discarded as a header. An empty file makes this
                // return null, and the loop below then adds no rows, returning true.
                temptxt = sr.ReadLine(); //先讀一行
                while ((temptxt = sr.ReadLine()) != null)
                {
                    linenum++;
                    array = temptxt.Split(FsCSV);
                    // A line with the wrong field count rejects the whole file, and rows already
                    // added from earlier lines are cleared.
                    if (array.Length != 8)
                    {
                        dv.Rows.Clear();
                        sr.Close();
                        MessageBox.Show(FlanguageList["ImportFail"] + "\r\n" + FlanguageList["IncorrectFileFormat"]);
                        return false;
                    }
                    int rowIndex = dv.Rows.Add();
                    int index = 0;
                    columnldx = 0;
                    // Grid columns run from 1 to ColumnCount - 2, and index moves through the file
                    // fields in the same order. The file's first field fills column 1, the second
                    // fills column 2, and so on. columnldx counts only the fields that are
                    // validated, so an error message points at the user-visible field position.
                    for (int i = 1; i < dv.ColumnCount - 1; i++)
                    {
                        if (i == 1)//Mode
                        {
                            columnldx++;
                            // Mode is trimmed and upper-cased before the check, so " v " is
                            // accepted and stored as "V".
                            string value1 = array[index++].ToUpper().Trim();
                            if ((value1 != "V") && (value1 != "I") && (value1 != "P"))
                            {
                                dv.Rows.Clear();
                                sr.Close();
                                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + linenum + "]" + FlanguageList["Column"] + "[" + columnldx + "]---" + FlanguageList["Mode"] + "=(V,I)");
                                return false;
                            }
                            dv.Rows[rowIndex].Cells[i].Value = value1.ToUpper();
                        }
                        else if ((i == 2) || (i == 5) || (i == 6) || (i == 7))
                        {
                            columnldx++;
                            string value1 = array[index++].ToUpper().Trim();
                            // The parsed number is discarded. The call exists only to throw on
                            // non-numeric text, which the outer catch turns into a row/column
                            // error. The trimmed text itself is what gets stored.
                            Convert.ToDouble(value1); //如果不是數字會有 exception 
                            dv.Rows[rowIndex].Cells[i].Value = value1.ToUpper();
                        }
                        else if (i == 3)
                        {
                            // Column 3 always becomes "0" whatever the file holds in that field.
                            // index still advances, so the fields stay aligned.
                            dv.Rows[rowIndex].Cells[i].Value = "0";
                            index++;
                        }
                        else if (i == 8)
                        {
                            // Column 8, when the loop reaches it, is blanked and its file field
                            // skipped. btnGoNGImport blanks column 8 of every row again after a
                            // successful import.
                            dv.Rows[rowIndex].Cells[i].Value = "";
                            index++;
                        }
                        else if (i == 4) //Type
                        {
                            columnldx++;
                            string value1 = array[index++].ToUpper().Trim();
                            if ((value1 != "V") && (value1 != "I") && (value1 != "P"))
                            {
                                dv.Rows.Clear();
                                sr.Close();
                                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + linenum + "]" + FlanguageList["Column"] + "[" + columnldx + "]---" + FlanguageList["Type"] + "=(V,I)");
                                return false;
                            }
                            dv.Rows[rowIndex].Cells[i].Value = value1.ToUpper();
                        }
                    }
                }

                // Closing the reader closes the underlying FileStream as well. The explicit
                // fsExReg.Close is a second close of the same stream.
                if (sr != null)
                    sr.Close();

                if (fsExReg != null)
                    fsExReg.Close();
            }
            catch (Exception ex)
            {
                // Any exception from reading or parsing lands here. linenum and columnldx still
                // hold the position reached, so the message names the line and field that failed.
                dv.Rows.Clear();
                sr.Close();
                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + linenum + "]" + FlanguageList["Column"] + "[" + columnldx + "]\r\n" + ex.Message);
                return false;
            }
            return true;
        }

        // 調整GoNG value
        private void AdjustmentGoNGValue()
        {
            try
            {
                // Clamps column 2 of each Go/NG row to the voltage, current or power limits,
                // chosen by the mode letter in column 1. A row with another mode or an empty mode
                // is left alone. Any exception, such as non-numeric text, silently ends the pass.
                for (int rowindex = 0; rowindex < grdGONG.Rows.Count; rowindex++)
                {
                    if ((grdGONG.Rows[rowindex].Cells[1].Value != null) && (grdGONG.Rows[rowindex].Cells[2].Value != null))
                    {
                        // Example: mode " i " becomes "I", so a column 2 value of "12" with
                        // fMaxCurrent 10 is rewritten as "10".
                        string mode = grdGONG.Rows[rowindex].Cells[1].Value.ToString().ToUpper().Trim();
                        if (mode != "")
                        {

                            if (mode == "V")
                            {
                                if (Convert.ToDouble(grdGONG.Rows[rowindex].Cells[2].Value.ToString()) > FcMaxMinValue.fMaxVoltage)
                                {
                                    grdGONG.Rows[rowindex].Cells[2].Value = FcMaxMinValue.fMaxVoltage.ToString();
                                }
                                else if (Convert.ToDouble(grdGONG.Rows[rowindex].Cells[2].Value.ToString()) < FcMaxMinValue.fMinVoltage)
                                {
                                    grdGONG.Rows[rowindex].Cells[2].Value = FcMaxMinValue.fMinVoltage.ToString();
                                }
                            }
                            else if (mode == "I")
                            {
                                if (Convert.ToDouble(grdGONG.Rows[rowindex].Cells[2].Value.ToString()) > FcMaxMinValue.fMaxCurrent)
                                {
                                    grdGONG.Rows[rowindex].Cells[2].Value = FcMaxMinValue.fMaxCurrent.ToString();
                                }
                                else if (Convert.ToDouble(grdGONG.Rows[rowindex].Cells[2].Value.ToString()) < FcMaxMinValue.fMinCurrent)
                                {
                                    grdGONG.Rows[rowindex].Cells[2].Value = FcMaxMinValue.fMinCurrent.ToString();
                                }
                            }
                            else if (mode == "P")
                            {
                                if (Convert.ToDouble(grdGONG.Rows[rowindex].Cells[2].Value.ToString()) > FcMaxMinValue.fMaxPower)
                                {
                                    grdGONG.Rows[rowindex].Cells[2].Value = FcMaxMinValue.fMaxPower.ToString();
                                }
                                else if (Convert.ToDouble(grdGONG.Rows[rowindex].Cells[2].Value.ToString()) < FcMaxMinValue.fMinPower)
                                {
                                    grdGONG.Rows[rowindex].Cells[2].Value = FcMaxMinValue.fMinPower.ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Imports a Go/NG table. Unlike the Program import, the grid is cleared only after the
        /// name passes the CSV extension check.
        /// </summary>
        private void btnGoNGImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.DefaultExt = "csv";
            of.Filter = "csv files|*.csv";
            of.Title = "Import CSV File";
            DialogResult ret = of.ShowDialog();
            if (ret == DialogResult.OK)
            {
                string fileaddr;
                string extfile;
                fileaddr = of.FileName;
                extfile = fileaddr.Trim().ToUpper();
                if (extfile.EndsWith("CSV"))
                {
                    grdGONG.Rows.Clear();
                    if (ImportGONGCSV(grdGONG, fileaddr))
                    {
                        // Column 8 is blanked on every imported row before sorting and clamping.
                        for (int rowindx = 0; rowindx < grdGONG.Rows.Count; rowindx++)
                        {
                            grdGONG.Rows[rowindx].Cells[8].Value = "";
                        }

                        // Sorting happens before clamping, as in the Program import.
                        SortGoNG();
                        AdjustmentGoNGValue();
                        MessageBox.Show(FlanguageList["ImportFinished"]);
                    }
                }
            }
        }

        /// <summary>
        /// Exports the Go/NG grid without column 0. It does nothing when the grid is empty or the
        /// dialog is cancelled.
        /// </summary>
        private void btnGoNGExport_Click(object sender, EventArgs e)
        {
            if (grdGONG.Rows.Count == 0)
            {
                return;
            }
            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "csv files|*.csv";
            sf.FilterIndex = 1;
            sf.RestoreDirectory = true;
            sf.Title = "Export CSV File";
            DialogResult ret = sf.ShowDialog();
            if (ret == DialogResult.OK)
            {
                string fileaddr;
                string extfile;
                fileaddr = sf.FileName;
                extfile = fileaddr.Trim().ToUpper();
                if (extfile.EndsWith("CSV"))
                {
                    ExportCSV(grdGONG, fileaddr, false);
                }
            }
        }

        /// <summary>
        /// Reads a List table of 6 fields per line: step number, four numeric values and a repeat
        /// count. Lines whose step number is outside 0 to 10 are skipped silently. At most 10 rows
        /// are kept for each run of equal step numbers, and each row takes the repeat value from
        /// the first line of its run. Rows are added to grdList directly, while dv is only cleared.
        /// After reading, the merge routines run on grdList.
        /// </summary>
        private bool ImportListCSV(DataGridView dv, string filename)
        {
            FileStream fsExReg = null;
            StreamReader sr = null;
            try
            {
                fsExReg = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
                sr = new StreamReader(fsExReg, Encoding.ASCII);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

            string temptxt = "";
            string[] array = null;
            int linenum = 1;
            int columnldx = 0;
            // StepNumber starts at -1, which no accepted step number equals. The first data line
            // therefore always starts a new run and reads its repeat count.
            int StepNumber = -1;
            int stepRowCount = 0;
            int i1 = 0;
            int repeat = 1;

            dv.Rows.Clear();

            //開始讀檔
            try
            {
                temptxt = sr.ReadLine(); //先讀一行
                while ((temptxt = sr.ReadLine()) != null)
                {
                    linenum++;
                    array = temptxt.Split(FsCSV);
                    if (array.Length != 6)
                    {
                        dv.Rows.Clear();
                        sr.Close();
                        MessageBox.Show(FlanguageList["ImportFail"] + "\r\n" + FlanguageList["IncorrectFileFormat"]);
                        return false;
                    }
                    columnldx = 1;
                    // A non-integer step number throws and is reported as column 1. A bad repeat
                    // field in array[5] is also reported as column 1, because it is parsed before
                    // columnldx advances.
                    i1 = Convert.ToInt32(array[0]);
                    // A step number outside 0 to 10, for example 11, drops that line without a
                    // message and does not change the current run.
                    if ((i1 >= 0) && (i1 <= 10))
                    {
                        //新的Number 取得repeat
                        if (i1 != StepNumber)
                        {
                            // Repeat counts from later lines of the same run are not read.
                            // Example: lines "2,…,3" then "2,…,5" both store repeat 3. A run of a
                            // step number that returns after another number starts fresh, with its
                            // own repeat and row count.
                            repeat = Convert.ToInt32(array[5]);
                            StepNumber = i1;
                            stepRowCount = 0;
                        }

                        // An 11th and later consecutive line for the same step number is dropped
                        // silently.
                        if (stepRowCount < 10)
                        {
                            if (i1 <= 10)
                            {
                                int row = grdList.Rows.Add();
                                grdList.Rows[row].Cells[0].Value = array[0];

                                columnldx++;
                                // Each Convert call only validates the field, and columnldx is
                                // advanced first so a failure names the right column. For example,
                                // bad text in array[2] is reported as column 3. The original text
                                // is what gets stored.
                                Convert.ToDouble(array[1]);
                                grdList.Rows[row].Cells[1].Value = array[1];

                                columnldx++;
                                Convert.ToDouble(array[2]);
                                grdList.Rows[row].Cells[2].Value = array[2];

                                columnldx++;
                                Convert.ToDouble(array[3]);
                                grdList.Rows[row].Cells[3].Value = array[3];

                                columnldx++;
                                Convert.ToDouble(array[4]);
                                grdList.Rows[row].Cells[4].Value = array[4];

                                columnldx++;
                                // Column 5 receives the run's repeat as an int, not the text from
                                // this line.
                                grdList.Rows[row].Cells[5].Value = repeat;

                                stepRowCount++;
                            }
                        }
                    }
                }

                if (sr != null)
                    sr.Close();

                if (fsExReg != null)
                    fsExReg.Close();

                // The merge steps run only after both streams are closed and every row has been
                // added. If either throws, the catch clears dv and the import is reported as
                // failed.
                AnalyCanMergeListCell();
                MergeListCell();
            }
            catch (Exception ex)
            {
                // On failure dv is cleared. Because the caller passes grdList as dv, any rows
                // already added are removed.
                dv.Rows.Clear();
                sr.Close();
                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + linenum + "]" + FlanguageList["Column"] + "[" + columnldx + "]\r\n" + ex.Message);
                return false;
            }
            return true;
        }

        // 調整List value
        private void AdjustmentListValue()
        {
            try
            {
                // Clamps each List row: column 1 to the voltage limits, column 2 to the current
                // limits, and columns 3 and 4 to the fixed range 0.001 to 86400. Example: "90000"
                // becomes "86400" and "0" becomes "0.001". As in the other passes, a null column 3
                // or 4 or non-numeric text ends the loop through the empty catch.
                for (int rowindex = 0; rowindex < grdList.Rows.Count; rowindex++)
                {
                    if ((grdList.Rows[rowindex].Cells[1].Value != null) && (grdList.Rows[rowindex].Cells[2].Value != null))
                    {
                        if (grdList.Rows[rowindex].Cells[1].Value.ToString() != "")
                        {
                            if (Convert.ToDouble(grdList.Rows[rowindex].Cells[1].Value.ToString()) > FcMaxMinValue.fMaxVoltage)
                            {
                                grdList.Rows[rowindex].Cells[1].Value = FcMaxMinValue.fMaxVoltage.ToString();
                            }
                            else if (Convert.ToDouble(grdList.Rows[rowindex].Cells[1].Value.ToString()) < FcMaxMinValue.fMinVoltage)
                            {
                                grdList.Rows[rowindex].Cells[1].Value = FcMaxMinValue.fMinVoltage.ToString();
                            }
                        }

                        if (grdList.Rows[rowindex].Cells[2].Value.ToString() != "")
                        {
                            if (Convert.ToDouble(grdList.Rows[rowindex].Cells[2].Value.ToString()) > FcMaxMinValue.fMaxCurrent)
                            {
                                grdList.Rows[rowindex].Cells[2].Value = FcMaxMinValue.fMaxCurrent.ToString();
                            }
                            else if (Convert.ToDouble(grdList.Rows[rowindex].Cells[2].Value.ToString()) < FcMaxMinValue.fMinCurrent)
                            {
                                grdList.Rows[rowindex].Cells[2].Value = FcMaxMinValue.fMinCurrent.ToString();
                            }
                        }

                        if (grdList.Rows[rowindex].Cells[3].Value.ToString() != "")
                        {
                            if (Convert.ToDouble(grdList.Rows[rowindex].Cells[3].Value.ToString()) > 86400)
                            {
                                grdList.Rows[rowindex].Cells[3].Value = "86400";
                            }
                            else if (Convert.ToDouble(grdList.Rows[rowindex].Cells[3].Value.ToString()) < 0.001)
                            {
                                grdList.Rows[rowindex].Cells[3].Value = "0.001";
                            }
                        }

                        if (grdList.Rows[rowindex].Cells[4].Value.ToString() != "")
                        {
                            if (Convert.ToDouble(grdList.Rows[rowindex].Cells[4].Value.ToString()) > 86400)
                            {
                                grdList.Rows[rowindex].Cells[4].Value = "86400";
                            }
                            else if (Convert.ToDouble(grdList.Rows[rowindex].Cells[4].Value.ToString()) < 0.001)
                            {
                                grdList.Rows[rowindex].Cells[4].Value = "0.001";
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Imports a List table. The grid is cleared and AnalyCanMergeListCell is run on the empty
        /// grid before reading. ImportListCSV runs the merge routines again on the filled grid, and
        /// the values are clamped only after a successful import.
        /// </summary>
        private void btnListImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.DefaultExt = "csv";
            of.Filter = "csv files|*.csv";
            of.Title = "Import CSV File";
            DialogResult ret = of.ShowDialog();
            if (ret == DialogResult.OK)
            {
                string fileaddr;
                string extfile;
                fileaddr = of.FileName;
                extfile = fileaddr.Trim().ToUpper();
                if (extfile.EndsWith("CSV"))
                {
                    grdList.Rows.Clear();
                    AnalyCanMergeListCell();
                    if (ImportListCSV(grdList, fileaddr))
                    {
                        AdjustmentListValue();
                        MessageBox.Show(FlanguageList["ImportFinished"]);
                    }
                }
            }
        }

        /// <summary>
        /// Exports the List grid with column 0 included, the step number, so the file has the
        /// 6-field layout that ImportListCSV expects.
        /// </summary>
        private void btnListExport_Click(object sender, EventArgs e)
        {
            if (grdList.Rows.Count == 0)
            {
                return;
            }
            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "csv files|*.csv";
            sf.FilterIndex = 1;
            sf.RestoreDirectory = true;
            sf.Title = "Export CSV File";
            DialogResult ret = sf.ShowDialog();
            if (ret == DialogResult.OK)
            {
                string fileaddr;
                string extfile;
                fileaddr = sf.FileName;
                extfile = fileaddr.Trim().ToUpper();
                if (extfile.EndsWith("CSV"))
                {
                    ExportCSV(grdList, fileaddr, true);
                }
            }
        }

        /// <summary>
        /// Removes the mode-change handler when the editing combo box loses focus. The DataGridView
        /// reuses its editing control, so without this step each new edit of the Mode column would
        /// add one more subscription and the handler would run several times per change.
        /// </summary>
        public void GoNGModeCombox_Leave(object sender, EventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            combo.SelectedIndexChanged -= new EventHandler(GoNGModeComboBox_SelectedIndexChanged);
        }


        /// <summary>
        /// Runs when the Go/NG Mode editor's selection changes. It re-clamps the current row's
        /// column 2 to the limits of the newly chosen mode letter. An empty value is left alone,
        /// and errors are shown in a message box.
        /// </summary>
        public void GoNGModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox select = sender as ComboBox;
            // The Leave hook is attached on each selection change, so several identical Leave
            // subscriptions can build up. Each one runs the same removal, and the later ones find
            // nothing left to remove.
            select.Leave += new EventHandler(GoNGModeCombox_Leave);
            try
            {
                if (select.SelectedItem != null)
                {
                    if (grdGONG.CurrentRow == null)
                    {
                        return;
                    }
                    // The row comes from grdGONG.CurrentRow, not from the combo box, so this
                    // relies on the editor belonging to the current row.
                    int rowindex = grdGONG.CurrentRow.Index;
                    double value = 0;
                    string temp;
                    string mode = select.Text;
                    if (mode == "V")
                    {
                        temp = grdGONG.Rows[rowindex].Cells[2].Value.ToString();
                        if (temp != "")
                        {
                            value = Convert.ToDouble(temp);
                            if (value > FcMaxMinValue.fMaxVoltage)
                            {
                                grdGONG.Rows[rowindex].Cells[2].Value = FcMaxMinValue.fMaxVoltage;
                            }
                            else if (value < FcMaxMinValue.fMinVoltage)
                            {
                                grdGONG.Rows[rowindex].Cells[2].Value = FcMaxMinValue.fMinVoltage;
                            }
                        }
                    }
                    else if (mode == "I")
                    {
                        temp = grdGONG.Rows[rowindex].Cells[2].Value.ToString();
                        if (temp != "")
                        {
                            value = Convert.ToDouble(temp);
                            if (value > FcMaxMinValue.fMaxCurrent)
                            {
                                grdGONG.Rows[rowindex].Cells[2].Value = FcMaxMinValue.fMaxCurrent;
                            }
                            else if (value < FcMaxMinValue.fMinCurrent)
                            {
                                grdGONG.Rows[rowindex].Cells[2].Value = FcMaxMinValue.fMinCurrent;
                            }
                        }
                    }
                    else if (mode == "P")
                    {
                        temp = grdGONG.Rows[rowindex].Cells[2].Value.ToString();
                        if (temp != "")
                        {
                            value = Convert.ToDouble(temp);
                            if (value > FcMaxMinValue.fMaxPower)
                            {
                                grdGONG.Rows[rowindex].Cells[2].Value = FcMaxMinValue.fMaxPower;
                            }
                            else if (value < FcMaxMinValue.fMinPower)
                            {
                                grdGONG.Rows[rowindex].Cells[2].Value = FcMaxMinValue.fMinPower;
                            }
                        }
                    }
                }
                // Blocks the UI thread for 100 ms after every selection change, including one with
                // no selected item.
                System.Threading.Thread.Sleep(100);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Attaches the mode-change handler only when the cell being edited is in column 1, the
        /// Mode column. The cast assumes that column's editor is a ComboBox.
        /// </summary>
        private void grdGONG_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView obj = sender as DataGridView;

            if ((obj.CurrentCell.RowIndex != -1) && (obj.CurrentCell.ColumnIndex == 1))
            {
                ComboBox view = e.Control as ComboBox;
                view.SelectedIndexChanged += new EventHandler(GoNGModeComboBox_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// Shows the configuration dialog modally, then copies the resulting settings back into
        /// this form. It reloads the output switch, the Source limit values into FcMaxMinValue and,
        /// during battery discharge, the current setpoint. It then calls the range and set-value
        /// routines.
        /// </summary>
        private void btnLoadSetup_Click(object sender, EventArgs e)
        {
            frmConfig configform = new frmConfig(FiHardwareAddr, FlanguageList, FCurrentDeviceFunction.bLoad, this, FsDecimalPoint);
            try
            {
                configform.ShowDialog();
                // FbFirstRun is raised around setting the switch so that handlers which check it,
                // as the knob handlers below do, skip sending commands for a change made from
                // code.
                FbFirstRun = true;
                switchLoadOnOff.Active = GlobalVariable.ConfigParamter.Config.bLoadOnOff;
                FbFirstRun = false;

                // All clamping in this file reads these six FcMaxMinValue limits, so values
                // clamped after this point use the new Source limits from the dialog.
                FcMaxMinValue.fMaxCurrent = GlobalVariable.ConfigParamter.Source.fLimitIMax;
                FcMaxMinValue.fMinCurrent = GlobalVariable.ConfigParamter.Source.fLimitIMin;
                FcMaxMinValue.fMaxVoltage = GlobalVariable.ConfigParamter.Source.fLimitVMax;
                FcMaxMinValue.fMinVoltage = GlobalVariable.ConfigParamter.Source.fLimitVMin;
                FcMaxMinValue.fMaxPower = GlobalVariable.ConfigParamter.Source.fLimitPMax;
                FcMaxMinValue.fMinPower = GlobalVariable.ConfigParamter.Source.fLimitPMin;

                //變更SetValue
                if (rdbBatteryDisCharge.Checked)
                {
                    edtBatteryISet.Value = GlobalVariable.ConfigParamter.Load.fISet;
                }

                //Program Page 啟動外部控制界面
                if (GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff)
                {
                    // ListMode
                    FbFirstRun = true;
                    // When external control is on, list mode and every PV and battery test option
                    // are switched off. FbFirstRun stays raised until all of them are set, so
                    // their handlers are kept quiet.
                    switchListOnOff.Active = false;

                    // Solor
                    rdbPVSIMOff.Checked = true;

                    // Battery
                    rdbDCROff.Checked = true;
                    rdbDIN40839Off.Checked = true;
                    rdbISO16750ShortOff.Checked = true;
                    rdbISO16750ResetOff.Checked = true;
                    rdbISO16750StartOff.Checked = true;
                    rdbISO21848UmaxOff.Checked = true;
                    rdbISO21848MomentaryOff.Checked = true;
                    rdbISO21848ResetOff.Checked = true;
                    rdbISO21848StartOff.Checked = true;
                    rdbLoadDumpOff.Checked = true;
                    rdbSAETest2BOff.Checked = true;
                    rdbSAETest4Off.Checked = true;
                    rdbSAETest5Off.Checked = true;
                    rdbLV124E02Off.Checked = true;
                    rdbLV124E04Off.Checked = true;
                    rdbLV124E05Off.Checked = true;
                    rdbLV124E07Off.Checked = true;
                    rdbLV124E08Off.Checked = true;
                    rdbLV124E09Off.Checked = true;
                    rdbLV124E11Off.Checked = true;
                    rdbLV124E12Off.Checked = true;
                    FbFirstRun = false;
                }

                // These calls run after the limits and controls are updated, so they see the new
                // configuration.
                SetControlParamterRange();
                CheckAndEditFormSetValue();
            }
            finally
            {
                // The dialog is disposed even if updating the form throws.
                configform.Dispose();
            }
        }

        /// <summary>
        /// Sends the power setpoint while the knob is being turned, but only when
        /// FbKeyChangePosition was set beforehand. The flag is cleared at once, so one knob move
        /// sends at most one command.
        /// </summary>
        private void knobSetWValue_OnPositionChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }

            // FbFirstRun is raised for the whole send, so handlers that check it, including this
            // one, ignore the edit box update that follows.
            if (FbKeyChangePosition)
            {
                FbKeyChangePosition = false;
                FbFirstRun = true;
                try
                {
                    // LockSession is held while the command is written. The finally block always
                    // releases it, even if the write throws.
                    GlobalVariable.LockSession.WaitOne();
                    // Example: a position of 12.345 is formatted as "12.35". If FsDecimalPoint is
                    // ",", the text "12,35" becomes "12.35", so the command always carries a dot,
                    // as in "POW 12.35".
                    string value = string.Format("{0:F2}", knobSetWValue.Position);
                    value = value.Replace(FsDecimalPoint, ".");
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "POW " + value);
                    FcMaxMinValue.fSetPower = this.knobSetWValue.Position;
                    // Setting the edit box from code would otherwise look like a user change.
                    // Keeping FbFirstRun raised stops handlers that check it from reacting.
                    FbFirstRun = true;
                    edtSetWValue.Value = knobSetWValue.Position;
                    FbFirstRun = false;
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
                FbFirstRun = false;
            }
        }

        /// <summary>
        /// Sends the final knob position as a "POW" command when the turn ends, unless FbFirstRun
        /// is set. It also stores the position in fSetPower and mirrors it into edtSetWValue, in
        /// the same way as the handler above.
        /// </summary>
        private void knobSetWValue_OnPositionChangeFinished(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string value = string.Format("{0:F2}", knobSetWValue.Position);
                value = value.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "POW " + value);
                FcMaxMinValue.fSetPower = this.knobSetWValue.Position;
                FbFirstRun = true;
                edtSetWValue.Value = knobSetWValue.Position;
                FbFirstRun = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Redraws the PV curve from grdPVSIMList, with column 2 (current) on the X axis and column
        /// 1 (voltage) on the Y axis. vmaxmum and imaxmum start at 9999 and track the smallest
        /// voltage and current seen, while vmin and imin start at 0 and track the largest. Each
        /// axis then gets Min set to the smallest value and Span set to the largest minus the
        /// smallest plus 0.1.
        /// </summary>
        private void DrawPVSIMPlot()
        {
            //更新Plot資訊
            pltPVSIMList.ClearAllData();
            double imaxmum = 9999;
            double imin = 0;
            double vmaxmum = 9999;
            double vmin = 0;

            try
            {

                // Example: voltages 10 and 30 give a Y axis Min of 10 and a Span of 20.1. A null
                // cell or non-numeric text ends the loop through the empty catch, and the axes are
                // still set from the rows read so far.
                for (int linenum = 0; linenum < grdPVSIMList.RowCount; linenum++)
                {
                    // Rows with an empty voltage or current are skipped without stopping the loop.
                    if (!string.IsNullOrEmpty(grdPVSIMList.Rows[linenum].Cells[1].Value.ToString()) &&
                        !string.IsNullOrEmpty(grdPVSIMList.Rows[linenum].Cells[2].Value.ToString()))
                    {
                        double x = Convert.ToDouble(grdPVSIMList.Rows[linenum].Cells[1].Value.ToString());
                        double y = Convert.ToDouble(grdPVSIMList.Rows[linenum].Cells[2].Value.ToString());
                        if (x < vmaxmum) vmaxmum = x;
                        if (x > vmin) vmin = x;

                        if (y < imaxmum) imaxmum = y;
                        if (y > imin) imin = y;
                        ((iPlotLibrary.IiPlotChannelX)pltPVSIMList.get_Channel(0)).AddXY(y, x);
                    }
                }
            }
            catch
            { }
            ((iPlotLibrary.IiPlotAxisX)pltPVSIMList.get_YAxis(0)).Min = vmaxmum;
            ((iPlotLibrary.IiPlotAxisX)pltPVSIMList.get_YAxis(0)).Span = vmin - vmaxmum + 0.1;
            ((iPlotLibrary.IiPlotAxisX)pltPVSIMList.get_XAxis(0)).Min = imaxmum;
            ((iPlotLibrary.IiPlotAxisX)pltPVSIMList.get_XAxis(0)).Span = imin - imaxmum + 0.1;
        }

        /// <summary>
        /// Adds a PV list row, then sorts and redraws the plot. It is refused with a message only
        /// when the grid already holds more than 1024 rows.
        /// </summary>
        private void btnPVSIMListAdd_Click(object sender, EventArgs e)
        {
            if (grdPVSIMList.Rows.Count > 1024)
            {
                MessageBox.Show(FlanguageList["PVListStepCount"] + " = 1024");
                return;
            }

            PVListAddRow();
            SortPVListProgram();
            DrawPVSIMPlot();
        }

        /// <summary>
        /// Inserts a row above the current one, filled with the maximum voltage and current of the
        /// grid columns. It then re-sorts, so the new row moves to its sorted place.
        /// </summary>
        private void btnPVSIMListInsert_Click(object sender, EventArgs e)
        {
            if (grdPVSIMList.Rows.Count > 1024)
            {
                MessageBox.Show(FlanguageList["PVListStepCount"] + " = 1024");
                return;
            }

            // With no current row, the insert falls back to the same path as Add.
            if (grdPVSIMList.CurrentRow == null)
            {
                PVListAddRow();
                SortPVListProgram();
                DrawPVSIMPlot();
                return;
            }

            // Rows.Insert(rowindex, 1) shifts the current row down, so rowindex now addresses the
            // new blank row that is filled below.
            int rowindex = grdPVSIMList.CurrentRow.Index;
            grdPVSIMList.Rows.Insert(rowindex, 1);
            grdPVSIMList.Rows[rowindex].Cells[1].Value = colPVSIMVoltage.MaxValue;
            grdPVSIMList.Rows[rowindex].Cells[2].Value = colPVSIMCurrent.MaxValue;
            SortPVListProgram();
            DrawPVSIMPlot();
        }
    }
}
