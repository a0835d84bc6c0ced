/*
 * Loads a saved parameter file into the form's settings object `FSetParamter` and its grids, radio
 * buttons and edit boxes, and checks the connected instrument to decide which device features and
 * tabs to enable. The loader reads each XML section in a fixed order: hot keys, Scan, Program,
 * GONG, WaveData, WaveList, PVSIMData, BatteryData. For each section it clears the stored list and
 * the matching grid, then rebuilds both in step, one row per child element. Many values are
 * clamped to the `FcMaxMinValue` limits before they are stored. The Program grid's load-current
 * column depends on `FCurrentDeviceFunction.bLoad`, which `IsCommunicationSuccess` sets from the
 * instrument's identity reply, so that flag reflects whichever device check ran last.
 */
using System;
using System.Text;
using System.Windows.Forms;
using AxisDigitalLibrary;
using AxisAnalogLibrary;
using DevComponents.DotNetBar;
using System.Xml;
using System.IO;

namespace IT6500
{
    public partial class IT6500Form : Form
    {
        /// <summary>
        /// Reads the XML file section by section into `FSetParamter` and the matching controls; a
        /// missing file leaves everything unchanged. One try block covers the whole load, so any
        /// failure, such as a missing section node, a non-numeric attribute or a non-element child,
        /// stops at that point with a message box; sections already loaded keep their new values
        /// and later sections keep their old ones.
        /// </summary>
        private void LoadXMLToParamter(String sFileName)
        {
            Int32 i;
            String sTemp = "";
            Double dTemp;

            // Returns silently with no message, so a missing file is indistinguishable from an
            // empty load to the caller.
            if (false == File.Exists(sFileName))
            {
                return; 
            }

            try
            {
                XmlDocument oXmlDoc = new XmlDocument();
                oXmlDoc.Load(sFileName);

                // Every later lookup hangs off this root node; if the document's top element has
                // another name, this returns null and the next line throws into the catch below.
                XmlNode oRoot = oXmlDoc.SelectSingleNode("ParamterData");

                XmlNode oHotKey = oRoot.SelectSingleNode("HotKey");

                // The V, A and W children of HotKey each hold one element per hot key, and the
                // position among the non-empty entries decides which slot it fills.
                XmlNode oHotKeyComp = oHotKey.SelectSingleNode("V");
                XmlNodeList oChild = oHotKeyComp.ChildNodes;
                i = 0;
                
                // Each child is cast straight to an XmlElement, so the section must hold only
                // elements; a comment or text node would throw and end the whole load.
                foreach (XmlNode oNode in oChild)
	            {
                    XmlElement oElement = (XmlElement)oNode;
                    String sData = oElement.GetAttribute("Value");
                    // An empty or missing Value attribute is skipped without advancing i, so later
                    // entries shift down a slot. For example, values "5", "", "7" fill slots 0 and
                    // 1 with 5 and 7 and leave slot 2 as it was.
                    if (sData != "")
                    {
                        dTemp = Convert.ToDouble(sData);
                        if (dTemp > FcMaxMinValue.fMaxVoltage)
                        {
                            // Out-of-range values are clamped rather than rejected. For example,
                            // with a maximum of 60, an entry of 80 is stored as 60, and i still
                            // advances.
                            FSetParamter.fHotKeyV[i++] = FcMaxMinValue.fMaxVoltage;
                        }
                        else if (dTemp < FcMaxMinValue.fMinVoltage)
                        {
                            FSetParamter.fHotKeyV[i++] = FcMaxMinValue.fMinVoltage;
                        }
                        else
                        {
                            FSetParamter.fHotKeyV[i++] = dTemp;
                        }
                    }
	            }

                // Same pattern for currents, clamped to the current limits.
                oHotKeyComp = oHotKey.SelectSingleNode("A");
                oChild = oHotKeyComp.ChildNodes;
                i = 0;

                foreach (XmlNode oNode in oChild)
                {
                    XmlElement oElement = (XmlElement)oNode;
                    String sData = oElement.GetAttribute("Value");
                    if (sData != "")
                    {
                        dTemp = Convert.ToDouble(sData);
                        if (dTemp > FcMaxMinValue.fMaxCurrent)
                        {
                            FSetParamter.fHotKeyA[i++] = FcMaxMinValue.fMaxCurrent;
                        }
                        else if (dTemp < FcMaxMinValue.fMinCurrent)
                        {
                            FSetParamter.fHotKeyA[i++] = FcMaxMinValue.fMinCurrent;
                        }
                        else
                        {
                            FSetParamter.fHotKeyA[i++] = dTemp;
                        }
                    }
                }

                // Same pattern for powers, clamped to the power limits.
                oHotKeyComp = oHotKey.SelectSingleNode("W");
                oChild = oHotKeyComp.ChildNodes;
                i = 0;

                foreach (XmlNode oNode in oChild)
                {
                    XmlElement oElement = (XmlElement)oNode;
                    String sData = oElement.GetAttribute("Value");
                    if (sData != "")
                    {
                        dTemp = Convert.ToDouble(sData);
                        if (dTemp > FcMaxMinValue.fMaxPower)
                        {
                            FSetParamter.fHotKeyW[i++] = FcMaxMinValue.fMaxPower;
                        }
                        else if (dTemp < FcMaxMinValue.fMinPower)
                        {
                            FSetParamter.fHotKeyW[i++] = FcMaxMinValue.fMinPower;
                        }
                        else
                        {
                            FSetParamter.fHotKeyW[i++] = dTemp;
                        }
                    }
                }

                // Re-clamps all four slots, including ones not filled from the file, which keep
                // earlier values. This keeps every button label inside the limits even when the
                // file held fewer than four entries.
                for (i = 0; i < 4; i++)
                {
                    if (FSetParamter.fHotKeyV[i] > FcMaxMinValue.fMaxVoltage)
                    {
                        FSetParamter.fHotKeyV[i] = FcMaxMinValue.fMaxVoltage;
                    }
                    else if (FSetParamter.fHotKeyV[i] < FcMaxMinValue.fMinVoltage)
                    {
                        FSetParamter.fHotKeyV[i] = FcMaxMinValue.fMinVoltage;
                    }

                    if (FSetParamter.fHotKeyA[i] > FcMaxMinValue.fMaxCurrent)
                    {
                        FSetParamter.fHotKeyA[i] = FcMaxMinValue.fMaxCurrent;
                    }
                    else if (FSetParamter.fHotKeyA[i] < FcMaxMinValue.fMinCurrent)
                    {
                        FSetParamter.fHotKeyA[i] = FcMaxMinValue.fMinCurrent;
                    }

                    if (FSetParamter.fHotKeyW[i] > FcMaxMinValue.fMaxPower)
                    {
                        FSetParamter.fHotKeyW[i] = FcMaxMinValue.fMaxPower;
                    }
                    else if (FSetParamter.fHotKeyW[i] < FcMaxMinValue.fMinPower)
                    {
                        FSetParamter.fHotKeyW[i] = FcMaxMinValue.fMinPower;
                    }

                    // Builds the button caption. For example, 12.3456 V, 1.5 A and 18.5 W give
                    // "12.346V/1.500A/18.50W": volts and amps to three decimals, watts to two,
                    // using the current culture's decimal mark.
                    String sHotKey = String.Format("{0:F3}V/{1:F3}A/{2:F2}W",
                                                   FSetParamter.fHotKeyV[i],
                                                   FSetParamter.fHotKeyA[i],
                                                   FSetParamter.fHotKeyW[i]);

                    // Maps slot index 0 to 3 onto the four hot-key buttons; this loop never
                    // reaches other indexes.
                    switch (i)
                    {
                        case 0:
                            {
                                btnHotKey1.Text = sHotKey;
                                break;
                            }

                        case 1:
                            {
                                btnHotKey2.Text = sHotKey;
                                break;
                            }

                        case 2:
                            {
                                btnHotKey3.Text = sHotKey;
                                break;
                            }

                        case 3:
                            {
                                btnHotKey4.Text = sHotKey;
                                break;
                            }
                    }
                }

                {
//////////////////////////////Scan///////////////////////////////////////
                    XmlNode oScan = oRoot.SelectSingleNode("Scan");
                    oChild = oScan.ChildNodes;
                    i = 0;
                    // The list and grid are cleared together and appended together below, so row n
                    // of grdScan matches entry n of lScanDataList.
                    FSetParamter.lScanDataList.Clear();
                    grdScan.Rows.Clear();

                    foreach (XmlNode oNode in oChild)
                    {
                        CScanData oScanData = new CScanData();

                        XmlElement oElement = (XmlElement)oNode;

                        // Type must be read first because it picks which limits apply to Start and
                        // Stop below; if the attribute is empty, the CScanData default stays in
                        // place.
                        sTemp = oElement.GetAttribute("Type");
                        if (sTemp != "")
                        {
                            oScanData.sType = sTemp;

                        }

                        sTemp = oElement.GetAttribute("Start");
                        if (sTemp != "")
                        {
                            dTemp = Convert.ToDouble(sTemp);
                            // The comparison is case-insensitive through ToUpper: "V" uses the
                            // voltage limits, "I" the current limits, and any other type the power
                            // limits. For example, type "v" with Start 99 and a voltage maximum of
                            // 60 stores 60.
                            if (oScanData.sType.ToUpper() == "V")
                            {
                                if (dTemp > FcMaxMinValue.fMaxVoltage)
                                {
                                    oScanData.fStart = FcMaxMinValue.fMaxVoltage;
                                }
                                else if (dTemp < FcMaxMinValue.fMinVoltage)
                                {
                                    oScanData.fStart = FcMaxMinValue.fMinVoltage;
                                }
                                else
                                {
                                    oScanData.fStart = dTemp;
                                }
                            }
                            else if (oScanData.sType.ToUpper() == "I")
                            {
                                if (dTemp > FcMaxMinValue.fMaxCurrent)
                                {
                                    oScanData.fStart = FcMaxMinValue.fMaxCurrent;
                                }
                                else if (dTemp < FcMaxMinValue.fMinCurrent)
                                {
                                    oScanData.fStart = FcMaxMinValue.fMinCurrent;
                                }
                                else
                                {
                                    oScanData.fStart = dTemp;
                                }
                            }
                            else
                            {
                                if (dTemp > FcMaxMinValue.fMaxPower)
                                {
                                    oScanData.fStart = FcMaxMinValue.fMaxPower;
                                }
                                else if (dTemp < FcMaxMinValue.fMinPower)
                                {
                                    oScanData.fStart = FcMaxMinValue.fMinPower;
                                }
                                else
                                {
                                    oScanData.fStart = dTemp;
                                }
                            }
                        }

                        // Stop is clamped with the same type-based rule as Start.
                        sTemp = oElement.GetAttribute("Stop");
                        if (sTemp != "")
                        {
                            dTemp = Convert.ToDouble(sTemp);
                            if (oScanData.sType.ToUpper() == "V")
                            {
                                if (dTemp > FcMaxMinValue.fMaxVoltage)
                                {
                                    oScanData.fStop = FcMaxMinValue.fMaxVoltage;
                                }
                                else if (dTemp < FcMaxMinValue.fMinVoltage)
                                {
                                    oScanData.fStop = FcMaxMinValue.fMinVoltage;
                                }
                                else
                                {
                                    oScanData.fStop = dTemp;
                                }
                            }
                            else if (oScanData.sType.ToUpper() == "I")
                            {
                                if (dTemp > FcMaxMinValue.fMaxCurrent)
                                {
                                    oScanData.fStop = FcMaxMinValue.fMaxCurrent;
                                }
                                else if (dTemp < FcMaxMinValue.fMinCurrent)
                                {
                                    oScanData.fStop = FcMaxMinValue.fMinCurrent;
                                }
                                else
                                {
                                    oScanData.fStop = dTemp;
                                }
                            }
                            else
                            {
                                if (dTemp > FcMaxMinValue.fMaxPower)
                                {
                                    oScanData.fStop = FcMaxMinValue.fMaxPower;
                                }
                                else if (dTemp < FcMaxMinValue.fMinPower)
                                {
                                    oScanData.fStop = FcMaxMinValue.fMinPower;
                                }
                                else
                                {
                                    oScanData.fStop = dTemp;
                                }
                            }
                        }

                        // Step, Delay and Loop are stored as parsed with no range check; Loop must
                        // be an integer string or the conversion throws.
                        sTemp = oElement.GetAttribute("Step");
                        if (sTemp != "")
                        {
                            oScanData.fStep = Convert.ToDouble(sTemp);
                        }

                        sTemp = oElement.GetAttribute("Delay");
                        if (sTemp != "")
                        {
                            oScanData.fDelay = Convert.ToDouble(sTemp);
                        }

                        sTemp = oElement.GetAttribute("Loop");
                        if (sTemp != "")
                        {
                            oScanData.iLoop = Convert.ToInt32(sTemp);
                        }


                        // The grid shows the clamped values, not the raw file text, so a clamped
                        // entry looks different after loading.
                        Int32 _iRow = grdScan.Rows.Add();
                        grdScan.Rows[_iRow].Cells[0].Value = oScanData.sType;
                        grdScan.Rows[_iRow].Cells[1].Value = oScanData.fStart.ToString();
                        grdScan.Rows[_iRow].Cells[2].Value = oScanData.fStop.ToString();
                        grdScan.Rows[_iRow].Cells[3].Value = oScanData.fStep.ToString();
                        grdScan.Rows[_iRow].Cells[4].Value = oScanData.fDelay.ToString();
                        grdScan.Rows[_iRow].Cells[5].Value = oScanData.iLoop.ToString();

                        FSetParamter.lScanDataList.Add(oScanData);
                    }
                }

                {
                    XmlNode oProgram = oRoot.SelectSingleNode("Program");
                    // Mode and LoopCount are attributes of the Program element itself; its child
                    // elements below are the program steps.
                    sTemp = ((XmlElement)oProgram).GetAttribute("Mode");

                    if (sTemp != "")
                    {
                        FSetParamter.ProgramData.iMode = Convert.ToInt32(sTemp);

                        // Only modes 0, 1 and 2 select a run-times radio button; any other number
                        // is still stored in iMode but leaves the radio buttons as they were.
                        switch (FSetParamter.ProgramData.iMode)
                        {
                            case 0:
                                {
                                    rdbRunTimesOnce.Checked = true;
                                    break;
                                }

                            case 1:
                                {
                                    rdbRunTimesRepeat.Checked = true;
                                    break;
                                }

                            case 2:
                                {
                                    rdbRunTimesCustom.Checked = true;
                                    break;
                                }

                            default:
                                break;
                        }
                    }

                    sTemp = ((XmlElement)oProgram).GetAttribute("LoopCount");
                    if (sTemp != "")
                    {
                        FSetParamter.ProgramData.iLoopCount = Convert.ToInt32(sTemp);
                        // The loop count goes to both the settings object and the edit box, so the
                        // two start out in agreement.
                        edtRunTimes.Value = FSetParamter.ProgramData.iLoopCount;
                    }

///////////////////////////ProgrammingList///////////////
                    oChild = oProgram.ChildNodes;
                    // The program step list and grdProgram are rebuilt together, one step per
                    // child element of Program.
                    FSetParamter.ProgramData.lProgramDataList.Clear();
                    grdProgram.Rows.Clear();

                    foreach (XmlNode oNode in oChild)
                    {
                        CProgramListData Program = new CProgramListData();

                        XmlElement oElement = (XmlElement)oNode;

                        // Each step's voltage, current and power are clamped to their own limits;
                        // any attribute that is missing keeps the CProgramListData default.
                        sTemp = oElement.GetAttribute("VValue");
                        if (sTemp != "")
                        {
                            dTemp = Convert.ToDouble(sTemp);
                            if (dTemp > FcMaxMinValue.fMaxVoltage)
                            {
                                Program.fVValue = FcMaxMinValue.fMaxVoltage;
                            }
                            else if (dTemp < FcMaxMinValue.fMinVoltage)
                            {
                                Program.fVValue = FcMaxMinValue.fMinVoltage;
                            }
                            else
                            {
                                Program.fVValue = dTemp;
                            }
                        }

                        sTemp = oElement.GetAttribute("AValue");
                        if (sTemp != "")
                        {

                            dTemp = Convert.ToDouble(sTemp);
                            if (dTemp > FcMaxMinValue.fMaxCurrent)
                            {
                                Program.fAValue = FcMaxMinValue.fMaxCurrent;
                            }
                            else if (dTemp < FcMaxMinValue.fMinCurrent)
                            {
                                Program.fAValue = FcMaxMinValue.fMinCurrent;
                            }
                            else
                            {
                                Program.fAValue = dTemp;
                            }
                        }

                        sTemp = oElement.GetAttribute("WValue");
                        if (sTemp != "")
                        {
                            dTemp = Convert.ToDouble(sTemp);
                            if (dTemp > FcMaxMinValue.fMaxPower)
                            {
                                Program.fWValue = FcMaxMinValue.fMaxPower;
                            }
                            else if (dTemp < FcMaxMinValue.fMinPower)
                            {
                                Program.fWValue = FcMaxMinValue.fMinPower;
                            }
                            else
                            {
                                Program.fWValue = dTemp;
                            }
                        }

                        sTemp = oElement.GetAttribute("Delay");
                        if (sTemp != "")
                        {
                            // Delay is stored without a range check.
                            Program.fDelay = Convert.ToDouble(sTemp);
                        }
                        
                        // Column 0 is not filled here, and columns 1 to 4 take the clamped values
                        // as text.
                        Int32 _iRow = grdProgram.Rows.Add();
                        grdProgram.Rows[_iRow].Cells[1].Value = Program.fVValue.ToString();
                        grdProgram.Rows[_iRow].Cells[2].Value = Program.fAValue.ToString();
                        grdProgram.Rows[_iRow].Cells[3].Value = Program.fWValue.ToString();
                        grdProgram.Rows[_iRow].Cells[4].Value = Program.fDelay.ToString();
                        // The load-current column is filled only when the device check marked the
                        // instrument as having the load function, which `IsCommunicationSuccess`
                        // sets for model letter "C".
                        if (FCurrentDeviceFunction.bLoad)
                        {
                            grdProgram.Rows[_iRow].Cells[5].Value = colProgramLoadCurrent.MaxValue;
                        }
                        

                        FSetParamter.ProgramData.lProgramDataList.Add(Program);
                    }

                    // Called after every row and list entry has been added, so it works on the
                    // complete program list.
                    SortProgram();
                }

                {
                    XmlNode oGONGs = oRoot.SelectSingleNode("GONG");
                    oChild = oGONGs.ChildNodes;
                    // The GONG list and grdGONG are rebuilt together, one entry per child element.
                    FSetParamter.lGoNGDataList.Clear();
                    grdGONG.Rows.Clear();

                    foreach (XmlNode oNode in oChild)
                    {
                        CGONGData Goln = new CGONGData();

                        XmlElement oElement = (XmlElement)oNode;
                        // Mode is read before Setting because it picks the limits for Setting,
                        // with the same rule as Scan: "V" voltage, "I" current, anything else
                        // power, case-insensitive.
                        sTemp = oElement.GetAttribute("Mode");

                        if (sTemp != "")
                        {
                            Goln.sMode = sTemp;
                        }

                        sTemp = oElement.GetAttribute("Setting");
                        if (sTemp != "")
                        {
                            dTemp = Convert.ToDouble(sTemp);
                            if (Goln.sMode.ToUpper() == "V")
                            {
                                if (dTemp > FcMaxMinValue.fMaxVoltage)
                                {
                                    Goln.fSetting = FcMaxMinValue.fMaxVoltage;
                                }
                                else if (dTemp < FcMaxMinValue.fMinVoltage)
                                {
                                    Goln.fSetting = FcMaxMinValue.fMinVoltage;
                                }
                                else
                                {
                                    Goln.fSetting = dTemp;
                                }
                            }
                            else if (Goln.sMode.ToUpper() == "I")
                            {
                                if (dTemp > FcMaxMinValue.fMaxCurrent)
                                {
                                    Goln.fSetting = FcMaxMinValue.fMaxCurrent;
                                }
                                else if (dTemp < FcMaxMinValue.fMinCurrent)
                                {
                                    Goln.fSetting = FcMaxMinValue.fMinCurrent;
                                }
                                else
                                {
                                    Goln.fSetting = dTemp;
                                }
                            }
                            else
                            {
                                if (dTemp > FcMaxMinValue.fMaxPower)
                                {
                                    Goln.fSetting = FcMaxMinValue.fMaxPower;
                                }
                                else if (dTemp < FcMaxMinValue.fMinPower)
                                {
                                    Goln.fSetting = FcMaxMinValue.fMinPower;
                                }
                                else
                                {
                                    Goln.fSetting = dTemp;
                                }
                            }
                        }

                        sTemp = oElement.GetAttribute("Type");
                        if (sTemp != "")
                        {
                            Goln.sType = sTemp;
                        }

                        // Max, Min and Delay are stored as parsed with no clamping against the
                        // device limits.
                        sTemp = oElement.GetAttribute("Max");
                        if (sTemp != "")
                        {
                            Goln.fMax = Convert.ToDouble(sTemp);
                        }

                        sTemp = oElement.GetAttribute("Min");
                        if (sTemp != "")
                        {
                            Goln.fMin = Convert.ToDouble(sTemp);
                        }

                        sTemp = oElement.GetAttribute("Delay");
                        if (sTemp != "")
                        {
                            Goln.fDelay = Convert.ToDouble(sTemp);
                        }

                        Int32 _iRow = grdGONG.Rows.Add();
                        grdGONG.Rows[_iRow].Cells[1].Value = Goln.sMode;
                        grdGONG.Rows[_iRow].Cells[2].Value = Goln.fSetting.ToString();
                        // Column 3 is always reset to 0 and column 8 to an empty string on load,
                        // whatever the file held for those columns.
                        grdGONG.Rows[_iRow].Cells[3].Value = 0;
                        grdGONG.Rows[_iRow].Cells[4].Value = Goln.sType;
                        grdGONG.Rows[_iRow].Cells[5].Value = Goln.fMax;
                        grdGONG.Rows[_iRow].Cells[6].Value = Goln.fMin;
                        grdGONG.Rows[_iRow].Cells[7].Value = Goln.fDelay;
                        grdGONG.Rows[_iRow].Cells[8].Value = "";

                        FSetParamter.lGoNGDataList.Add(Goln);
                    }

                    // Runs once after every GONG row is added.
                    SortGoNG();
                }

                {
                    XmlNode oWaveData = oRoot.SelectSingleNode("WaveData");
                    oChild = oWaveData.ChildNodes;
                    // Wave entries are taken as written: voltage, current, delay and slope get no
                    // limit check, unlike the sections above.
                    FSetParamter.lWaveDataList.Clear();
                    grdWave.Rows.Clear();

                    foreach (XmlNode oNode in oChild)
                    {
                        WaveData Wave = new WaveData();

                        XmlElement oElement = (XmlElement)oNode;
                        sTemp = oElement.GetAttribute("VValue");

                        if (sTemp != "")
                        {
                            Wave.fVolt = Convert.ToDouble(sTemp);
                        }

                        sTemp = oElement.GetAttribute("AValue");
                        if (sTemp != "")
                        {
                            Wave.fCurr = Convert.ToDouble(sTemp);
                        }

                        // Attributes are read in the order VValue, AValue, Delay, Slope, but the
                        // grid order is volt, current, slope, delay.
                        sTemp = oElement.GetAttribute("Delay");
                        if (sTemp != "")
                        {
                            Wave.fDelay = Convert.ToDouble(sTemp);
                        }

                        sTemp = oElement.GetAttribute("Slope");
                        if (sTemp != "")
                        {
                            Wave.fSlope = Convert.ToDouble(sTemp);
                        }

                        Int32 _iRow = grdWave.Rows.Add();
                        grdWave.Rows[_iRow].Cells[1].Value = Wave.fVolt;
                        grdWave.Rows[_iRow].Cells[2].Value = Wave.fCurr;
                        grdWave.Rows[_iRow].Cells[3].Value = Wave.fSlope;
                        grdWave.Rows[_iRow].Cells[4].Value = Wave.fDelay;
                        // Unlike the Program grid, the wave load-current column is filled on every
                        // row whether or not the device has the load function.
                        grdWave.Rows[_iRow].Cells[5].Value = colWaveLoadCurrent.MaxValue;
                        FSetParamter.lWaveDataList.Add(Wave);
                    }

                    // Runs once after every wave row is added.
                    SortWave();

                }


                {
                    XmlNode oWaveListData = oRoot.SelectSingleNode("WaveList");
                    oChild = oWaveListData.ChildNodes;
                    // The WaveList section holds sequence and loop counts as integers; "1.5" or
                    // other non-integer text throws into the catch.
                    FSetParamter.lWaveListDataList.Clear();
                    grdWaveList.Rows.Clear();

                    foreach (XmlNode oNode in oChild)
                    {
                        WaveListData Wave = new WaveListData();

                        XmlElement oElement = (XmlElement)oNode;
                        sTemp = oElement.GetAttribute("Seq");

                        if (sTemp != "")
                        {
                            Wave.iWaveSeq = Convert.ToInt32(sTemp);
                        }

                        sTemp = oElement.GetAttribute("Loop");
                        if (sTemp != "")
                        {
                            Wave.iLoop = Convert.ToInt32(sTemp);
                        }

                        Int32 _iRow = grdWaveList.Rows.Add();
                        grdWaveList.Rows[_iRow].Cells[1].Value = Wave.iWaveSeq;
                        grdWaveList.Rows[_iRow].Cells[2].Value = Wave.iLoop;
                        
                        FSetParamter.lWaveListDataList.Add(Wave);
                    }

                    // Runs once after every wave-list row is added.
                    SortWaveList();

                }
                {
                    XmlNode oPVSIMData = oRoot.SelectSingleNode("PVSIMData");
                    oChild = oPVSIMData.ChildNodes;
                    // PVSIM points carry only a voltage and a current, stored without clamping.
                    FSetParamter.lPVSIMListDataList.Clear();
                    grdPVSIMList.Rows.Clear();

                    foreach (XmlNode oNode in oChild)
                    {
                        PVSIMData PVSIM = new PVSIMData();

                        XmlElement oElement = (XmlElement)oNode;
                        sTemp = oElement.GetAttribute("VValue");

                        if (sTemp != "")
                        {
                            PVSIM.fVolt = Convert.ToDouble(sTemp);
                        }

                        sTemp = oElement.GetAttribute("AValue");
                        if (sTemp != "")
                        {
                            PVSIM.fCurr = Convert.ToDouble(sTemp);
                        }

                        Int32 _iRow = grdPVSIMList.Rows.Add();
                        grdPVSIMList.Rows[_iRow].Cells[1].Value = PVSIM.fVolt;
                        grdPVSIMList.Rows[_iRow].Cells[2].Value = PVSIM.fCurr;
                        FSetParamter.lPVSIMListDataList.Add(PVSIM);
                    }

                    // Runs once after every PVSIM row is added.
                    SortPVListProgram();

                }

                {
                    // BatteryData is a single element whose attributes hold all battery settings;
                    // it has no child rows.
                    XmlNode oBatteryData = oRoot.SelectSingleNode("BatteryData");

                    XmlElement oElement = (XmlElement)oBatteryData;

                    sTemp = oElement.GetAttribute("Charge");
                    // A flag is true only for the exact text "1"; "0", "true" or a missing
                    // attribute all give false, which selects discharge below.
                    FSetParamter.BatteryData.bCharge = (sTemp == "1");

                    if (FSetParamter.BatteryData.bCharge)
                    {
                        rdbBatteryCharge.Checked = true;
                    }
                    else
                    {
                        rdbBatteryDisCharge.Checked = true;
                    }
                    
                    // Each numeric battery value updates both the settings object and its edit
                    // box, and only when the attribute is present; otherwise both keep their
                    // previous values.
                    sTemp = oElement.GetAttribute("WorkVolt");
                    if (sTemp != "")
                    {
                        FSetParamter.BatteryData.fWorkVolt = Convert.ToDouble(sTemp);
                        edtBatteryVSet.Value = FSetParamter.BatteryData.fWorkVolt;
                    }

                    sTemp = oElement.GetAttribute("WorkCurr");
                    if (sTemp != "")
                    {
                        FSetParamter.BatteryData.fWorkCurr = Convert.ToDouble(sTemp);
                        edtBatteryISet.Value = FSetParamter.BatteryData.fWorkCurr;

                    }

                    sTemp = oElement.GetAttribute("UseStopVolt");
                    // The stop-condition flags follow the same "1"-only rule, and each one drives
                    // its checkbox directly.
                    FSetParamter.BatteryData.bStopVolt = (sTemp == "1");
                    ckxBatteryStopV.Checked = FSetParamter.BatteryData.bStopVolt;

                    sTemp = oElement.GetAttribute("StopVolt");
                    if (sTemp != "")
                    {
                        FSetParamter.BatteryData.fStopVolt = Convert.ToDouble(sTemp);
                        edtBatteryStopV.Value = FSetParamter.BatteryData.fStopVolt;
                    }

                    sTemp = oElement.GetAttribute("UseStopCurr");
                    FSetParamter.BatteryData.bStopCurr = (sTemp == "1");
                    ckxBatteryStopI.Checked = FSetParamter.BatteryData.bStopCurr;

                    sTemp = oElement.GetAttribute("StopCurr");
                    if (sTemp != "")
                    {
                        FSetParamter.BatteryData.fStopCurr = Convert.ToDouble(sTemp);
                        edtBatteryStopI.Value = FSetParamter.BatteryData.fStopCurr;
                    }

                    sTemp = oElement.GetAttribute("UseStopCapt");
                    FSetParamter.BatteryData.bStopCapt = (sTemp == "1");
                    ckxBatteryStopQ.Checked = FSetParamter.BatteryData.bStopCapt;

                    sTemp = oElement.GetAttribute("StopCapt");
                    if (sTemp != "")
                    {
                        FSetParamter.BatteryData.fStopCapt = Convert.ToDouble(sTemp);
                        edtBatteryStopQ.Value = FSetParamter.BatteryData.fStopCapt;
                    }

                    sTemp = oElement.GetAttribute("UseStopTime");
                    FSetParamter.BatteryData.bStopTime = (sTemp == "1");
                    ckxBatteryStopTime.Checked = FSetParamter.BatteryData.bStopTime;

                    // The stop time is kept as separate hour, minute and second integers, each
                    // parsed on its own.
                    sTemp = oElement.GetAttribute("StopTimeHour");
                    if (sTemp != "")
                    {
                        FSetParamter.BatteryData.iStopHour = Convert.ToInt32(sTemp);
                        edtBatteryHour.Value = FSetParamter.BatteryData.iStopHour;
                    }

                    sTemp = oElement.GetAttribute("StopTimeMin");
                    if (sTemp != "")
                    {
                        FSetParamter.BatteryData.iStopMin = Convert.ToInt32(sTemp);
                        edtBatteryMin.Value = FSetParamter.BatteryData.iStopMin;

                    }

                    sTemp = oElement.GetAttribute("StopTimeSec");
                    if (sTemp != "")
                    {
                        FSetParamter.BatteryData.iStopSec = Convert.ToInt32(sTemp);
                        edtBatterySecond.Value = FSetParamter.BatteryData.iStopSec;
                    }
                }
            }
            catch (System.Exception e)
            {
                // Reports any failure from the load above; the method then returns normally with
                // whatever sections were already applied.
                MessageBox.Show(e.Message);
            }            
        }

        /// <summary>
        /// Puts the instrument into remote mode, then reads its identity string to set the
        /// `FCurrentDeviceFunction` flags, the visible tabs and the static-current switch. The
        /// return value depends only on the remote-mode call: the identity read and the feature
        /// setup never turn it false, and an exception shows a message and returns the value
        /// reached so far.
        /// </summary>
        private bool IsCommunicationSuccess()
        {
            Boolean bResult = true;
            
            try
            {
                // A 255-byte buffer receives the "*idn?" reply.
                Byte[] ReadBuffer = new byte[255];

                // A result of 0 from the remote-mode call marks the check as failed, but the
                // method still goes on to query the identity.
                if (IteVirtualLayerClass.ItePow_RemoteMode(this.FiHardwareAddr) == 0)
                {
                    bResult = false;
                }

                // The buffer is zeroed so that the unused bytes after the reply decode as NUL
                // characters, which the Trim('\0') below strips.
                Array.Clear(ReadBuffer, 0, ReadBuffer.Length);

                // Feature flags are changed only when the read returns 1; any other result leaves
                // every flag, tab and switch as it was.
                if (IteVirtualLayerClass.IteDC_ReadCmd(this.FiHardwareAddr, "*idn?", ReadBuffer) == 1)
                {
                    // Decodes all 255 bytes with the system default code page, then strips
                    // trailing NULs and surrounding whitespace.
                    String sIDN = Encoding.Default.GetString(ReadBuffer, 0, 255);
                    String sOriidn = sIDN.Trim('\0').Trim();
                    
                    // The reply is split on commas: the second field holds the model name and the
                    // last field holds the number checked below. A reply with fewer than two
                    // fields throws here and ends in the catch.
                    String[] temp = sOriidn.Split(',');
                    // Only the last character of the model field matters. For example, a model
                    // field "M123C" gives "C", while "M123" gives "3".
                    String sModelname = temp[1].Substring(temp[1].Length - 1);

                    // List support is always enabled and PVSim always disabled, whatever the
                    // model.
                    FCurrentDeviceFunction.bList = true;
                    FCurrentDeviceFunction.bPVSim = false;
                    // Battery, DCR, simulation and load all depend on the same test, so a model
                    // ending in "C" turns on all four and any other ending turns off all four.
                    FCurrentDeviceFunction.bBattery = sModelname.Equals("C");
                    FCurrentDeviceFunction.bDCR = sModelname.Equals("C");
                    FCurrentDeviceFunction.bSimulation = sModelname.Equals("C");
                    FCurrentDeviceFunction.bLoad = sModelname.Equals("C");

                    // Tab visibility follows the flags just set; no tab is hidden or shown for the
                    // load flag, which only affects how the Program grid is filled on a later file
                    // load.
                    tabSimulationTestOfAutomobile.Visible = FCurrentDeviceFunction.bSimulation;
                    tabBattery.Visible = FCurrentDeviceFunction.bBattery;
                    tabDCR.Visible = FCurrentDeviceFunction.bDCR;

                    // The first four characters of the last field are read as a number. For
                    // example, "0.15" gives 0.15 under any locale.
                    sOriidn = temp[temp.Length - 1];

                    // A last field shorter than four characters makes Substring throw, which ends
                    // in the catch before the static-current check.
                    sOriidn = sOriidn.Substring(0, 4).Replace(".", FsDecimalPoint);
                    Double dYValue = Convert.ToDouble(sOriidn);

                    // A value of 0.16 or less turns static-current support off and hides its
                    // switch and both labels. For example, 0.20 leaves them unchanged; this branch
                    // never turns them back on.
                    if (dYValue <= 0.16)
                    {
                        FbLoadStaticCurrent = false;

                        switchStaticCurrent.Visible = false;
                        lblStaticCurrentOff.Visible = false;
                        lblStaticCurrentOn.Visible = false;

                    }
                }
            }
            catch (System.Exception ex)
            {
                // Shows the exception text, for example from a short reply or an unparsable
                // number, and keeps whatever flags were already set.
                MessageBox.Show(ex.Message);
            }            

            // True unless the remote-mode call returned 0.
            return bResult;
        }
    }
}
