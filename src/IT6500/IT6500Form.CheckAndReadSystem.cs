/*
 * Keeps the setpoints entered on the form inside the device limits, and loads the device's system
 * configuration. CheckAndEditFormSetValue walks the hotkey arrays and then the scan, program, GONG
 * and list grids. It clamps every non-empty voltage, current or power value to the matching
 * minimum and maximum in FcMaxMinValue and writes the limit back in place.
 * ReadSystemConfigParamter sends a series of query commands to the device at FiHardwareAddr,
 * decodes each text reply and stores the result in GlobalVariable.ConfigParamter.Config, also
 * updating two switches on the form. Both methods show any exception in a message box; anything
 * already changed before the exception stays changed.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace IT6500
{
    public partial class IT6500Form : Form
    {
        //---------------------------------------------------------------------------------------------------
        private void  CheckAndEditFormSetValue()                      //判断表格中的数值是否在规定的范围内
        {
            // These two locals are declared outside the try so that every section can share them.
            // Any exception inside the try, such as non-numeric text, skips all later rows and
            // sections and is reported in a message box.
            string strValue = "";
            // Holds the parsed number of whichever cell is being checked; each parse overwrites
            // it, so no value carries over between cells.
            double dblValue=0.0 ;
            try
            {
                int i;                      //for循环的整数变量
                string strText;             //快捷按键的下面的文字描述
 
                #region 界面第一部分下载按键的文字
 
                // All six hotkey slots are clamped, but the switch below labels only slots 0 to 3;
                // slots 4 and 5 get clamped values and no button text.
                for (i = 0; i < 6; i++)
                {
                    // Each quantity is pulled into [min, max] with at most one assignment. For
                    // example, with fMaxVoltage = 60 a stored 75 becomes 60, while a value already
                    // inside the range is left untouched.
                    if (FSetParamter.fHotKeyV[i] > FcMaxMinValue.fMaxVoltage) FSetParamter.fHotKeyV[i] = FcMaxMinValue.fMaxVoltage;
                    else if (FSetParamter.fHotKeyV[i] < FcMaxMinValue.fMinVoltage) FSetParamter.fHotKeyV[i] = FcMaxMinValue.fMinVoltage;
                    if (FSetParamter.fHotKeyA[i] > FcMaxMinValue.fMaxCurrent) FSetParamter.fHotKeyA[i] = FcMaxMinValue.fMaxCurrent;
                    else if (FSetParamter.fHotKeyA[i] < FcMaxMinValue.fMinCurrent) FSetParamter.fHotKeyA[i] = FcMaxMinValue.fMinCurrent;
                    if (FSetParamter.fHotKeyW[i] > FcMaxMinValue.fMaxPower) FSetParamter.fHotKeyW[i] = FcMaxMinValue.fMaxPower;
                    else if (FSetParamter.fHotKeyW[i] < FcMaxMinValue.fMinPower) FSetParamter.fHotKeyW[i] = FcMaxMinValue.fMinPower;
                    // Voltage and current get three decimals and power two, e.g. 12.5, 3 and 37.5
                    // give "12.500V/3.000A/37.50W".
                    strText = string.Format("{0:F3}V/{1:F3}A/{2:F2}W", FSetParamter.fHotKeyV[i], FSetParamter.fHotKeyA[i], FSetParamter.fHotKeyW[i]);
                    switch (i)
                    {
                        case 0: btnHotKey1.Text = strText; break;
                        case 1: btnHotKey2.Text = strText; break;
                        case 2: btnHotKey3.Text = strText; break;
                        case 3: btnHotKey4.Text = strText; break;
                    }
                }
 
                #endregion
 
                #region 界面第二部分扫描表格数值检查
 
                // With no rows the loop would not run anyway; the check only skips the block.
                if (grdScan.RowCount > 0)            //扫描表格不为空
                {
                    int m;
                    for (m = 0; m < grdScan.RowCount; m++)
                    {
                        // Column 0 holds the scan type letter, compared exactly (not trimmed) with
                        // "I", "V" or "P". A row with any other text is left unchanged.
                        strValue = Convert.ToString(grdScan.Rows[m].Cells[0].Value);
                        if (strValue == "I")
                        {
                            #region 电流扫描
                            // Convert.ToString turns a null cell into an empty string, so blank
                            // cells pass the check below and are not parsed.
                            strValue = Convert.ToString(grdScan.Rows[m].Cells[1].Value).Trim();
                            if (strValue != "")
                            {
                                dblValue = Convert.ToDouble(strValue);
                                // Out-of-range cells are overwritten with the limit as a double,
                                // replacing the typed text. In-range cells keep their original
                                // text.
                                if (dblValue > FcMaxMinValue.fMaxCurrent) grdScan.Rows[m].Cells[1].Value = FcMaxMinValue.fMaxCurrent;
                                else if (dblValue < FcMaxMinValue.fMinCurrent) grdScan.Rows[m].Cells[1].Value = FcMaxMinValue.fMinCurrent;
                            }
                            // Column 2 of a current row is held to the same current range as
                            // column 1.
                            strValue = Convert.ToString(grdScan.Rows[m].Cells[2].Value).Trim();
                            if (strValue != "")
                            {
                                dblValue = Convert.ToDouble(strValue);
                                if (dblValue > FcMaxMinValue.fMaxCurrent) grdScan.Rows[m].Cells[2].Value = FcMaxMinValue.fMaxCurrent;
                                else if (dblValue < FcMaxMinValue.fMinCurrent) grdScan.Rows[m].Cells[2].Value = FcMaxMinValue.fMinCurrent;
                            }
                            #endregion
                        }
                        else if (strValue == "V")
                        {
                            #region 电压扫描
                            // For a "V" row, both columns 1 and 2 are held to the voltage range.
                            strValue = Convert.ToString(grdScan.Rows[m].Cells[1].Value).Trim();
                            if (strValue != "")
                            {
                                dblValue = Convert.ToDouble(strValue);
                                if (dblValue > FcMaxMinValue.fMaxVoltage) grdScan.Rows[m].Cells[1].Value = FcMaxMinValue.fMaxVoltage;
                                else if (dblValue < FcMaxMinValue.fMinVoltage) grdScan.Rows[m].Cells[1].Value = FcMaxMinValue.fMinVoltage;
                            }
                            strValue = Convert.ToString(grdScan.Rows[m].Cells[2].Value).Trim();
                            if (strValue != "")
                            {
                                dblValue = Convert.ToDouble(strValue);
                                if (dblValue > FcMaxMinValue.fMaxVoltage) grdScan.Rows[m].Cells[2].Value = FcMaxMinValue.fMaxVoltage;
                                else if (dblValue < FcMaxMinValue.fMinVoltage) grdScan.Rows[m].Cells[2].Value = FcMaxMinValue.fMinVoltage;
                            }
                            #endregion
                        }
                        else if (strValue == "P")
                        {
                            #region 功率扫描
                            // For a "P" row, both columns 1 and 2 are held to the power range.
                            strValue = Convert.ToString(grdScan.Rows[m].Cells[1].Value).Trim();
                            if (strValue != "")
                            {
                                dblValue = Convert.ToDouble(strValue);
                                if (dblValue > FcMaxMinValue.fMaxPower) grdScan.Rows[m].Cells[1].Value = FcMaxMinValue.fMaxPower;
                                else if (dblValue < FcMaxMinValue.fMinPower) grdScan.Rows[m].Cells[1].Value = FcMaxMinValue.fMinPower;
                            }
                            strValue = Convert.ToString(grdScan.Rows[m].Cells[2].Value).Trim();
                            if (strValue != "")
                            {
                                dblValue = Convert.ToDouble(strValue);
                                if (dblValue > FcMaxMinValue.fMaxPower) grdScan.Rows[m].Cells[2].Value = FcMaxMinValue.fMaxPower;
                                else if (dblValue < FcMaxMinValue.fMinPower) grdScan.Rows[m].Cells[2].Value = FcMaxMinValue.fMinPower;
                            }
                            #endregion
                        }
                    }
                }
 
                #endregion
 
                #region 界面第三部分表格数值检查
 
                // The program table has fixed column meanings with no type letter: column 1 is
                // voltage, 2 is current and 3 is power. Column 0 is not checked.
                if (grdProgram.RowCount > 0)            //程序表格不为空
                {
                    int j;
                    for (j = 0; j < grdProgram.RowCount; j++)
                    {
                        strValue = Convert.ToString(grdProgram.Rows[j].Cells[1].Value).Trim();
                        if (strValue != "")
                        {
                            dblValue = Convert.ToDouble(strValue);
                            if (dblValue > FcMaxMinValue.fMaxVoltage) grdProgram.Rows[j].Cells[1].Value = FcMaxMinValue.fMaxVoltage;
                            else if (dblValue < FcMaxMinValue.fMinVoltage) grdProgram.Rows[j].Cells[1].Value = FcMaxMinValue.fMinVoltage;
                        }
                        strValue = Convert.ToString(grdProgram.Rows[j].Cells[2].Value).Trim();
                        if (strValue != "")
                        {
                            dblValue = Convert.ToDouble(strValue);
                            if (dblValue > FcMaxMinValue.fMaxCurrent) grdProgram.Rows[j].Cells[2].Value = FcMaxMinValue.fMaxCurrent;
                            else if (dblValue < FcMaxMinValue.fMinCurrent) grdProgram.Rows[j].Cells[2].Value = FcMaxMinValue.fMinCurrent;
                        }
                        strValue = Convert.ToString(grdProgram.Rows[j].Cells[3].Value).Trim();
                        if (strValue != "")
                        {
                            dblValue = Convert.ToDouble(strValue);
                            if (dblValue > FcMaxMinValue.fMaxPower) grdProgram.Rows[j].Cells[3].Value = FcMaxMinValue.fMaxPower;
                            else if (dblValue < FcMaxMinValue.fMinPower) grdProgram.Rows[j].Cells[3].Value = FcMaxMinValue.fMinPower;
                        }
                    }
                }
 
                #endregion
 
                #region 界面第四部分表格数值检查，IL/IH/VL/VH/PL/PH的检查
 
                // Each GONG row carries two letter/value groups. The letter in column 1 picks the
                // range for column 2, and the letter in column 4 picks the range for columns 5 and
                // 6.
                if (grdGONG.RowCount > 0)
                {
                    int n;
                    for (n = 0; n < grdGONG.RowCount; n++)
                    {
                        // Unlike the value cells, the letter is not trimmed, so only an exact "I",
                        // "V" or "P" selects a range. Anything else leaves column 2 unchecked.
                        strValue = Convert.ToString(grdGONG.Rows[n].Cells[1].Value);
                        if (strValue == "I")
                        {
                            strValue = Convert.ToString(grdGONG.Rows[n].Cells[2].Value).Trim();
                            if (strValue != "")
                            {
                                dblValue = Convert.ToDouble(strValue);
                                if (dblValue > FcMaxMinValue.fMaxCurrent) grdGONG.Rows[n].Cells[2].Value = FcMaxMinValue.fMaxCurrent;
                                else if (dblValue < FcMaxMinValue.fMinCurrent) grdGONG.Rows[n].Cells[2].Value = FcMaxMinValue.fMinCurrent;
                            }
                        }
                        else if (strValue == "V")
                        {
                            strValue = Convert.ToString(grdGONG.Rows[n].Cells[2].Value).Trim();
                            if (strValue != "")
                            {
                                dblValue = Convert.ToDouble(strValue);
                                if (dblValue > FcMaxMinValue.fMaxVoltage) grdGONG.Rows[n].Cells[2].Value = FcMaxMinValue.fMaxVoltage;
                                else if (dblValue < FcMaxMinValue.fMinVoltage) grdGONG.Rows[n].Cells[2].Value = FcMaxMinValue.fMinVoltage;
                            }
                        }
                        else if (strValue == "P")
                        {
                            strValue = Convert.ToString(grdGONG.Rows[n].Cells[2].Value).Trim();
                            if (strValue != "")
                            {
                                dblValue = Convert.ToDouble(strValue);
                                if (dblValue > FcMaxMinValue.fMaxPower) grdGONG.Rows[n].Cells[2].Value = FcMaxMinValue.fMaxPower;
                                else if (dblValue < FcMaxMinValue.fMinPower) grdGONG.Rows[n].Cells[2].Value = FcMaxMinValue.fMinPower;
                            }
                        }
                        // Reuses i from the hotkey loop, which has already finished, to visit
                        // columns 5 and 6 in turn.
                        for (i = 5; i <= 6; i++)
                        {
                            // The letter is read again on each pass because strValue is
                            // overwritten with the cell text inside the branch.
                            strValue = Convert.ToString(grdGONG.Rows[n].Cells[4].Value);
                            if (strValue == "I")
                            {
                                strValue = Convert.ToString(grdGONG.Rows[n].Cells[i].Value).Trim();
                                if (strValue != "")
                                {
                                    dblValue = Convert.ToDouble(strValue);
                                    if (dblValue > FcMaxMinValue.fMaxCurrent) grdGONG.Rows[n].Cells[i].Value = FcMaxMinValue.fMaxCurrent;
                                    else if (dblValue < FcMaxMinValue.fMinCurrent) grdGONG.Rows[n].Cells[i].Value = FcMaxMinValue.fMinCurrent;
                                }
                            }
                            else if (strValue == "V")
                            {
                                strValue = Convert.ToString(grdGONG.Rows[n].Cells[i].Value).Trim();
                                if (strValue != "")
                                {
                                    dblValue = Convert.ToDouble(strValue);
                                    if (dblValue > FcMaxMinValue.fMaxVoltage) grdGONG.Rows[n].Cells[i].Value = FcMaxMinValue.fMaxVoltage;
                                    else if (dblValue < FcMaxMinValue.fMinVoltage) grdGONG.Rows[n].Cells[i].Value = FcMaxMinValue.fMinVoltage;
                                }
                            }
                            else if (strValue == "P")
                            {
                                strValue = Convert.ToString(grdGONG.Rows[n].Cells[i].Value).Trim();
                                if (strValue != "")
                                {
                                    dblValue = Convert.ToDouble(strValue);
                                    if (dblValue > FcMaxMinValue.fMaxPower) grdGONG.Rows[n].Cells[i].Value = FcMaxMinValue.fMaxPower;
                                    else if (dblValue < FcMaxMinValue.fMinPower) grdGONG.Rows[n].Cells[i].Value = FcMaxMinValue.fMinPower;
                                }
                            }
                        }
                    }
                }
                #endregion
 
                #region 界面第五部分表格数值检查
 
                // The list table checks only voltage in column 1 and current in column 2; it has
                // no power column check.
                if (grdList.RowCount > 0)
                {
                    int n;
                    for (n = 0; n < grdList.RowCount; n++)
                    {
                        strValue = Convert.ToString(grdList.Rows[n].Cells[1].Value).Trim();
                        if (strValue != "")
                        {
                            dblValue = Convert.ToDouble(strValue);
                            if (dblValue > FcMaxMinValue.fMaxVoltage) grdList.Rows[n].Cells[1].Value = FcMaxMinValue.fMaxVoltage;
                            else if (dblValue < FcMaxMinValue.fMinVoltage) grdList.Rows[n].Cells[1].Value = FcMaxMinValue.fMinVoltage;
                        }
                        strValue = Convert.ToString(grdList.Rows[n].Cells[2].Value).Trim();
                        if (strValue != "")
                        {
                            dblValue = Convert.ToDouble(strValue);
                            if (dblValue > FcMaxMinValue.fMaxCurrent) grdList.Rows[n].Cells[2].Value = FcMaxMinValue.fMaxCurrent;
                            else if (dblValue < FcMaxMinValue.fMinCurrent) grdList.Rows[n].Cells[2].Value = FcMaxMinValue.fMinCurrent;
                        }
                    }
                }
 
                #endregion
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. Rows and hotkeys clamped before the failure
                // keep their new values, and later ones are not checked.
                MessageBox.Show(ex.Message);
            }
        }
        //---------------------------------------------------------------------------------------------------
	    private void ReadSystemConfigParamter()                                //从设备读取系统配置参数
	    {
            // Holds each decoded reply in turn; every query overwrites it.
            string strValue = "";
            // One 255-byte buffer is reused for every query reply.
            byte[] chData = new byte[255];
            try
            {
                // Zeroing before each query keeps a shorter reply from picking up trailing bytes
                // left by a longer earlier one. The zero padding is later removed by Trim('\0').
                System.Array.Clear(chData, 0, chData.Length);
			    // Only a return value of 1 is treated as a valid reply. On any other value the
			    // config field keeps whatever it held before.
			    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD?", chData) == 1)       //读负载开关状态
			    {
                    // Decodes with the default encoding, strips NUL padding and then white space.
                    // The load is treated as on only when the reply is exactly "1".
                    strValue = System.Text.Encoding.Default.GetString(chData).Trim('\0').Trim();
				    GlobalVariable.ConfigParamter.Config.bLoadOnOff = (strValue == "1") ? true : false;
                    // The switch on the form is set from the stored flag, so the UI matches the
                    // value just read.
                    switchLoadOnOff.Active = GlobalVariable.ConfigParamter.Config.bLoadOnOff;
			    }
                // Sent only when FbLoadStaticCurrent is set. The result goes to the switch alone
                // and is not stored in the config.
                if (FbLoadStaticCurrent == true)                //支持LOAD:STAT:CURR?指令
                {
                    System.Array.Clear(chData, 0, chData.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:STATIC:CURR?", chData) == 1)
                    {
                        // Lower-casing has no effect on "1"; any other reply turns the switch off.
                        strValue = System.Text.Encoding.Default.GetString(chData).Trim('\0').Trim().ToLower();
                        switchStaticCurrent.Active = strValue.Equals("1");
                    }
                }
 
                // The load source and extension count are queried only when the current device
                // function includes the load feature. Otherwise both config fields keep their
                // previous values.
                if (FCurrentDeviceFunction.bLoad == true)                          //如果带拉载功能
                {
                    #region 带电子拉载负载的相关设置
 
                    System.Array.Clear(chData, 0, chData.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:SEL?", chData) == 1)        //读LOAD源选择
                    {
                        strValue = System.Text.Encoding.Default.GetString(chData).Trim('\0').Trim().ToLower();
                        // Only the reply "internal" (in any case) sets bLoadIntStatue; every other
                        // reply clears it.
                        GlobalVariable.ConfigParamter.Config.bLoadIntStatue = (strValue.Equals("internal")) ? true : false;
                    }
                    System.Array.Clear(chData, 0, chData.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:NUMB?", chData) == 1)      //读扩展源个数查询
                    {
                        // Only NUL padding is trimmed here. Convert.ToInt32 accepts leading and
                        // trailing white space, but a non-integer reply throws and aborts all
                        // remaining queries.
                        strValue = System.Text.Encoding.Default.GetString(chData).Trim('\0');
                        // An empty reply leaves iExtCount unchanged instead of resetting it.
                        if (string.IsNullOrEmpty(strValue) == false) GlobalVariable.ConfigParamter.Config.iExtCount = Convert.ToInt32(strValue);
                    }
 
                    #endregion
                }
                System.Array.Clear(chData, 0, chData.Length);
                // bMonitor10V is true only for the reply "10V" after upper-casing. Any other
                // reply, e.g. "5V", sets it false.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "EXT:MON:RANG?", chData) == 1)    //读电压监控范围
                {
                    strValue = System.Text.Encoding.Default.GetString(chData).Trim('\0').Trim().ToUpper();
                    if (strValue.Equals("10V")) GlobalVariable.ConfigParamter.Config.bMonitor10V = true;
                    else GlobalVariable.ConfigParamter.Config.bMonitor10V = false;
                }
                System.Array.Clear(chData, 0, chData.Length);
                // bExtCtrlOnOff is true only when the reply is exactly "1".
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "EXT?", chData) == 1)      //EXT的打开关闭状态
                {
                    strValue = System.Text.Encoding.Default.GetString(chData).Trim('\0').Trim();
                    GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = strValue.Equals("1");
                }
                System.Array.Clear(chData, 0, chData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "EXT:PROG:RANG?", chData) == 1)    //读外部量程电压/电阻
                {
                    strValue = System.Text.Encoding.Default.GetString(chData).Trim('\0').Trim().ToUpper();
                    // One reply drives two flags. "5V/5K" clears both, and any other reply,
                    // including unexpected text, sets both to true.
                    if (strValue.Equals("5V/5K"))
                    {
                        GlobalVariable.ConfigParamter.Config.bExtCtrlResistance10K = false;
                        GlobalVariable.ConfigParamter.Config.bExtCtrlVoltage10V = false;
                    }
                    else
                    {
                        GlobalVariable.ConfigParamter.Config.bExtCtrlResistance10K = true;
                        GlobalVariable.ConfigParamter.Config.bExtCtrlVoltage10V = true;
                    }
                }
                System.Array.Clear(chData, 0, chData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "EXT:PROG:MODE?", chData) == 1)    //读外部程控模式
                {
                    strValue = System.Text.Encoding.Default.GetString(chData).Trim('\0').Trim().ToUpper();
                    // bExtCtrlVoltage is true only for "VOLTAGE"; every other reply counts as not
                    // voltage mode.
                    if (strValue.Equals("VOLTAGE")) GlobalVariable.ConfigParamter.Config.bExtCtrlVoltage = true;
                    else GlobalVariable.ConfigParamter.Config.bExtCtrlVoltage = false;

                }
                #region 并机功能相关设置
                System.Array.Clear(chData, 0, chData.Length);
                // bSingle is true only when the link status reply is "0"; any other reply clears
                // it.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LINK:STAT?", chData) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(chData).Trim('\0').Trim().ToUpper();
                    GlobalVariable.ConfigParamter.Config.bSingle = strValue.Equals("0");
                }

                System.Array.Clear(chData, 0, chData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LINK:ROLE?", chData) == 1)   //LINK:ROLE?
                {
                    strValue = System.Text.Encoding.Default.GetString(chData).Trim('\0').Trim().ToUpper();
                    // bMasterMode is set only by the reply "MASTER"; any other role clears it.
                    GlobalVariable.ConfigParamter.Config.bMasterMode = strValue.Equals("MASTER");
                }

                System.Array.Clear(chData, 0, chData.Length);                                                   //LINK:NUMB?
			    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LINK:NUMB?", chData) == 1)
			    {
				    strValue = System.Text.Encoding.Default.GetString(chData).Trim('\0').Trim().ToUpper();
				    // As with the extension count, an empty reply leaves iParallelMasterCount
				    // unchanged, and a non-integer reply throws and stops the remaining queries.
				    if (string.IsNullOrEmpty(strValue) == false) GlobalVariable.ConfigParamter.Config.iParallelMasterCount = Convert.ToInt32(strValue);
			    }

                #endregion
                System.Array.Clear(chData, 0, chData.Length);                                                   //读滤波器模式FILT:LEV?
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "FILT:LEV?", chData) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(chData).Trim('\0').Trim().ToUpper();
                    // Maps the filter level to an index: "LOW" gives 0 and "MEDIUM" gives 1. Any
                    // other reply, not only "HIGH", gives 2.
                    if (strValue.Equals("LOW")) GlobalVariable.ConfigParamter.Config.iFilterMode = 0;
                    else if (strValue.Equals("MEDIUM")) GlobalVariable.ConfigParamter.Config.iFilterMode = 1;
                    else GlobalVariable.ConfigParamter.Config.iFilterMode = 2;
                }

                System.Array.Clear(chData, 0, chData.Length);                                                   //PRI:TYPE?
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "PRI:TYPE?", chData) == 1)              //读CV/CC优先模式
                {
                    strValue = System.Text.Encoding.Default.GetString(chData).Trim('\0').Trim().ToUpper();
                    // bPriorityCV is true only for "CV"; a "CC" reply or anything else clears it.
                    GlobalVariable.ConfigParamter.Config.bPriorityCV = strValue.Equals("CV");
                }

                System.Array.Clear(chData, 0, chData.Length);                                                   //CV:PRI?
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CV:PRI?", chData) == 1)               //读CV的优先级
                {
                    strValue = System.Text.Encoding.Default.GetString(chData).Trim('\0').Trim().ToUpper();
                    // bCVLoopHigh is true only when the reply is "HIGH"; every other level clears
                    // it.
                    GlobalVariable.ConfigParamter.Config.bCVLoopHigh = strValue.Equals("HIGH");
                }
                System.Array.Clear(chData, 0, chData.Length);                                                   //cc:PRI?
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CC:PRI?", chData) == 1)              //读CC的优先级
                {
                    strValue = System.Text.Encoding.Default.GetString(chData).Trim('\0').Trim().ToUpper();
                    // bCCLoopHigh follows the same rule as the CV priority: only "HIGH" sets it.
                    GlobalVariable.ConfigParamter.Config.bCCLoopHigh = strValue.Equals("HIGH");
                }
            }
            catch (Exception ex)
            {
                // An exception stops the remaining queries. Fields already read keep their new
                // values, and the rest keep their old ones.
                MessageBox.Show(ex.Message);
			}            
	    }
        //---------------------------------------------------------------------------------------------------
    }
}
