/*
 * Reads the automotive simulation test settings back from the instrument at FiHardwareAddr and
 * mirrors them into the form's radio buttons, numeric editors, panels and preview image. Each test
 * group follows the same path: a query is sent through IteVirtualLayerClass.IteDC_ReadCmd into one
 * shared 255-byte buffer, the reply is decoded and normalised to an upper-case string, and that
 * string either picks a radio button or is parsed into a double for an editor. A test's state
 * query runs before its voltage or mode queries, because those later branches check the state
 * radio button to decide whether to change the picture. The image control is shared by every test,
 * so when several tests report as enabled, the one read last keeps its picture. Nothing in the
 * method disables the trigger button or calls SetSimulationTestOfAutomobileEnabled with false; it
 * only turns things on.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace IT6500
{
    public partial class IT6500Form : Form
    {
        /// <summary>
        /// 读取汽车类模拟测试参数
        /// </summary>
        private void ReadSimulationTestOfAutomobileParamter()
        {
            // Holds the decoded, trimmed and upper-cased reply of the most recent query. Each
            // block overwrites it before reading it, so no value carries from one block into the
            // next.
            string strDataValue = "";
            // One buffer serves every query in the method. Decoding always reads all 255 bytes, so
            // a reply is expected to fit in this length, and any bytes left unused must be zero
            // for the trim to remove them.
            byte[] arrReadBuff = new byte[255];
            // Zeroing the buffer before a read means any byte the read leaves untouched is zero
            // and decodes to '\0', which the null trim then strips. Every later block repeats this
            // step for the same reason.
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            ///DIN40839测试
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:STAR:DIN40839:STAT?", arrReadBuff) == 1)
            {
                // Decoding takes all 255 bytes. Null characters are trimmed first, then
                // whitespace, then the text is upper-cased. For example, "1\n" followed by 253
                // zero bytes becomes "1\n" and then "1". The order matters because String.Trim()
                // with no arguments does not treat '\0' as whitespace, so a whitespace trim alone
                // would leave a trailing newline hidden behind the nulls.
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                // Only the exact reply "1" counts as enabled. "0", an empty reply or any
                // unexpected text takes the Off branch. If the read itself does not return 1,
                // neither branch runs and both radio buttons keep their current state.
                if (strDataValue.Equals("1"))
                {
                    // Setting the On radio button here also affects the DIN40839 voltage block
                    // below, which checks this button before it changes the picture.
                    rdbDIN40839On.Checked = true;
                    // The On branch enables the parameter panel, but the Off branch does not
                    // disable it. A panel that was enabled earlier stays enabled when the
                    // instrument reports the test as off.
                    panDIN40839.Enabled = true;
                    // The shared trigger button and SetSimulationTestOfAutomobileEnabled(true) are
                    // switched on by every test group found enabled. Several enabled tests simply
                    // repeat the call.
                    btnSimulationTestOfAutomobileTrig.Enabled = true;
                    SetSimulationTestOfAutomobileEnabled(true);
                }
                else
                {
                    // The only action on the Off path is to select the Off radio button. The
                    // image, panel and trigger button are left as they are.
                    rdbDIN40839Off.Checked = true;
                }
            }

            // The buffer is cleared again because it is reused. Without this step, bytes from a
            // longer earlier reply would stay past the end of a shorter new one and become part of
            // the decoded string.
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // This query runs after the state query, so rdbDIN40839On reflects the instrument's
            // state when that read succeeded, or the earlier UI state when it did not.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:STAR:DIN40839:VOLT?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                // The two named supply levels each have their own picture. Any other reply, such
                // as a custom level or an empty string, selects the user-defined option instead.
                if (strDataValue.Equals("12V"))
                {
                    rdbDIN4083912V.Checked = true;
                    if (rdbDIN40839On.Checked)
                    {
                        // The picture changes only while the test is on, so an inactive test never
                        // replaces an image chosen by another test.
                        imgAutoCar.Image = PV6500.Resource._12V_DIN40839;
                    }
                }
                else if (strDataValue.Equals("24V"))
                {
                    rdbDIN4083924V.Checked = true;
                    if (rdbDIN40839On.Checked)
                    {
                        imgAutoCar.Image = PV6500.Resource._24V_DIN40839;
                    }
                }
                else
                {
                    // The fallback case: any reply other than "12V" or "24V" lands here.
                    rdbDIN40839UserDefine.Checked = true;
                    if (rdbDIN40839On.Checked)
                    {
                        // No picture matches a user-defined level, so the image is cleared rather
                        // than left showing a previous test's waveform.
                        imgAutoCar.Image = null;
                    }
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The three level queries run in a fixed order: the upper limit (MAX), then the lower
            // limit (MIN), then the current value. This loads the editor's range from the
            // instrument before the value is assigned into it.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:STAR:DIN40839:VOLT:STAR:LEV? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);;
                // The instrument's maximum becomes the editor's upper bound.
                edtDIN40839UserDefine.ValueMax = Convert.ToDouble(strDataValue);
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:STAR:DIN40839:VOLT:STAR:LEV? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint); ;
                // The instrument's minimum becomes the editor's lower bound. Like the MAX block
                // above, this one parses without an empty check.
                edtDIN40839UserDefine.ValueMin = Convert.ToDouble(strDataValue);
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:STAR:DIN40839:VOLT:STAR:LEV?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint); ;
                // The current level is assigned last, after both bounds have been loaded from the
                // instrument.
                edtDIN40839UserDefine.Value = Convert.ToDouble(strDataValue);
            }

            ///ISO16750-2-短路电压跌落
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The ISO16750 short-circuit drop test uses the same state pattern: "1" turns the test
            // on, and any other successful reply turns it off.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:SHOR:DROP:STAT?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("1"))
                {
                    rdbISO16750ShortOn.Checked = true;
                    panISO16750Short.Enabled = true;
                    btnSimulationTestOfAutomobileTrig.Enabled = true;
                    SetSimulationTestOfAutomobileEnabled(true);
                }
                else
                {
                    rdbISO16750ShortOff.Checked = true;
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // This voltage query depends on the state read just above, because the picture is
            // chosen only when the short-drop test is on.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:SHOR:DROP:VOLT?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                // Only "12V" is matched exactly. Every other successful reply, including "24V", an
                // empty string or an unknown level, falls to the 24 V branch.
                if (strDataValue.Equals("12V"))
                {
                    rdbISO16750Short12V.Checked = true;

                    if (rdbISO16750ShortOn.Checked)
                    {
                        imgAutoCar.Image = PV6500.Resource.ShortVoltageDrop_12V_ISO167502;
                    }
                }
                else
                {
                    // The fallback branch. A reply of "48V", for example, would still select 24 V
                    // here.
                    rdbISO16750Short24V.Checked = true;

                    if (rdbISO16750ShortOn.Checked)
                    {
                        imgAutoCar.Image = PV6500.Resource.ShortVoltageDrop_24V_ISO167502;
                    }
                }
            }

            ///ISO16750-2-复位
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // For the ISO16750 reset test, the picture does not depend on any voltage setting, so
            // it is set directly in the On branch.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:RES:STAT?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("1"))
                {
                    rdbISO16750ResetOn.Checked = true;
                    panISO16750Reset.Enabled = true;
                    btnSimulationTestOfAutomobileTrig.Enabled = true;
                    SetSimulationTestOfAutomobileEnabled(true);
                    // This assignment replaces any image set by the DIN40839 or short-drop blocks
                    // above whenever the reset test is also enabled.
                    imgAutoCar.Image = PV6500.Resource.ProfileForTheResetTest;
                }
                else
                {
                    rdbISO16750ResetOff.Checked = true;
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // From here on, each numeric read checks that the reply is not empty before parsing.
            // The bounds are still loaded first (MAX, then MIN) and the value last.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:RES:VOLT? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtISO167502ResetUsmin.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:RES:VOLT? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtISO167502ResetUsmin.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The current reset voltage is read after both bounds have been set on the same
            // editor.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:RES:VOLT?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtISO167502ResetUsmin.Value = Convert.ToDouble(strDataValue);
                }
            }

            ///ISO16750-2-起动
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // ISO16750 starting profile: the On branch enables the panel and trigger, but the
            // picture is chosen later, once both the voltage and the profile index are known.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:STAR:PROF:STAT?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("1"))
                {
                    rdbISO16750StartOn.Checked = true;
                    panISO16750Start.Enabled = true;
                    btnSimulationTestOfAutomobileTrig.Enabled = true;
                    SetSimulationTestOfAutomobileEnabled(true);
                }
                else
                {
                    rdbISO16750StartOff.Checked = true;
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // Only the radio button is set here. The starting picture needs the profile index as
            // well, so it is picked after the index query.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:STAR:PROF:VOLT?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("12V"))
                {
                    rdbISO16750Start12V.Checked = true;
                }
                else
                {
                    rdbISO16750Start24V.Checked = true;
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The profile index in the reply counts from 1, while the combo box index counts from
            // 0.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:STAR:PROF:IND?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    // The reply is shifted down by one. For example, "3" gives index 2, the third
                    // entry. A non-numeric reply makes Convert.ToInt32 throw FormatException.
                    int index = Convert.ToInt32(strDataValue) - 1;
                    // Selecting the entry here is what feeds the switch statements below.
                    cbxISO167502StartingRateRange.SelectedIndex = index;
                }
            }

            // The picture is chosen from the UI state, not from the raw replies. If any of the
            // three reads failed, the controls' earlier selections decide the image.
            if (rdbISO16750StartOn.Checked)
            {
                if (rdbISO16750Start12V.Checked)
                {
                    // Under 12 V, four pictures map to indexes 0 to 3. Any other index, such as -1
                    // when nothing is selected, leaves the current image unchanged.
                    int iSelectIndex = cbxISO167502StartingRateRange.SelectedIndex;
                    switch (iSelectIndex)
                    {
                        case 0:
                            imgAutoCar.Image = PV6500.Resource.ISO16750_2Starting_12V_1;
                            break;
                        case 1:
                            imgAutoCar.Image = PV6500.Resource.ISO16750_2Starting_12V_2;
                            break;
                        case 2:
                            imgAutoCar.Image = PV6500.Resource.ISO16750_2Starting_12V_3;
                            break;
                        case 3:
                            imgAutoCar.Image = PV6500.Resource.ISO16750_2Starting_12V_4;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Under 24 V, only indexes 0 to 2 have pictures. Index 3, valid under 12 V,
                    // falls to the default case here and leaves the image as it was.
                    switch (cbxISO167502StartingRateRange.SelectedIndex)
                    {
                        case 0:
                            imgAutoCar.Image = PV6500.Resource.ISO16750_2Starting_24V_1;
                            break;
                        case 1:
                            imgAutoCar.Image = PV6500.Resource.ISO16750_2Starting_24V_2;
                            break;
                        case 2:
                            imgAutoCar.Image = PV6500.Resource.ISO16750_2Starting_24V_3;
                            break;
                        // An unmatched index makes no change, so the image may still show the
                        // picture from an earlier test block.
                        default:
                            break;
                    }
                }
            }

            ///ISO21848-1-U max.dyn. (12V/24V)
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The ISO21848 U max.dyn test has no parameter panel to enable here. Its On branch
            // selects the radio button, shows the picture and enables the trigger.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO21848:U:TEST:PULS:STAT?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("1"))
                {
                    rdbISO21848UmaxOn.Checked = true;
                    imgAutoCar.Image = PV6500.Resource.ISO21848_Umaxdyn;
                    btnSimulationTestOfAutomobileTrig.Enabled = true;
                    SetSimulationTestOfAutomobileEnabled(true);
                }
                else
                {
                    rdbISO21848UmaxOff.Checked = true;
                }
            }

            ///ISO21848-1-瞬时电压跌落
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // Same pattern for the ISO21848 momentary drop: "1" sets the picture right away, with
            // no voltage or mode dependency.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO21848:MOMENT:VOLT:DROP:STAT?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("1"))
                {
                    rdbISO21848MomentaryOn.Checked = true;
                    imgAutoCar.Image = PV6500.Resource.ISO21848_MOMENTary;
                    btnSimulationTestOfAutomobileTrig.Enabled = true;
                    SetSimulationTestOfAutomobileEnabled(true);
                }
                else
                {
                    rdbISO21848MomentaryOff.Checked = true;
                }
            }

            ///ISO21848-1-复位
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The ISO21848 reset test enables the Usmin panel and sets its picture in the On
            // branch. Its voltage bounds and value are read in the three blocks that follow.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO21848:RES:STAT?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("1"))
                {
                    rdbISO21848ResetOn.Checked = true;
                    panISO21848Usmin.Enabled = true;
                    imgAutoCar.Image = PV6500.Resource.ISO21848_RESet;
                    btnSimulationTestOfAutomobileTrig.Enabled = true;
                    SetSimulationTestOfAutomobileEnabled(true);
                }
                else
                {
                    rdbISO21848ResetOff.Checked = true;
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The Usmin bounds are loaded before the value, following the same MAX, MIN, value
            // order used elsewhere.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO21848:RES:VOLT? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtISO21848Usmin.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO21848:RES:VOLT? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtISO21848Usmin.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The current Usmin value is assigned only when the reply is not empty, so a blank
            // reply leaves the editor's previous value in place.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO21848:RES:VOLT?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtISO21848Usmin.Value = Convert.ToDouble(strDataValue);
                }
            }

            ///ISO21848-1-起动
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The ISO21848 starting test has no editable parameters here. Only the state, picture
            // and trigger are updated.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO21848:STAR:PROF:STAT?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("1"))
                {
                    rdbISO21848StartOn.Checked = true;
                    imgAutoCar.Image = PV6500.Resource.ISO21848_STARtup;
                    btnSimulationTestOfAutomobileTrig.Enabled = true;
                    SetSimulationTestOfAutomobileEnabled(true);
                }
                else
                {
                    rdbISO21848StartOff.Checked = true;
                }
            }
            ///ISO16750-2-负载突降
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // An enabled ISO16750 load dump turns on all five of its panels. The mode block below
            // may then disable the US panel again.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("1"))
                {
                    rdbLoadDumpOn.Checked = true;
                    panLoadDump12V24V.Enabled = true;
                    panLoadDumpMode.Enabled = true;
                    panLoadDumpUN.Enabled = true;
                    panLoadDumpUS.Enabled = true;
                    panLoadDumpTD.Enabled = true;
                    btnSimulationTestOfAutomobileTrig.Enabled = true;
                    SetSimulationTestOfAutomobileEnabled(true);
                }
                else
                {
                    rdbLoadDumpOff.Checked = true;
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // Any successful reply other than "12V" selects 24 V. That choice feeds the B-mode
            // branch below, which enables the US editor only for 24 V.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:VOLT?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("12V"))
                {
                    rdbLoadDump12V.Checked = true;
                }
                else
                {
                    rdbLoadDump24V.Checked = true;
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The test mode query runs after the voltage query because the B-mode branch reads
            // rdbLoadDump24V.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:TEST?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                // "AMODE" is the only exact match. Every other reply selects B mode.
                if (strDataValue.Equals("AMODE"))
                {
                    rdbLoadDumpAMode.Checked = true;
                    // In A mode the whole US panel is disabled, which overrides the enable applied
                    // when the state was read.
                    panLoadDumpUS.Enabled = false;

                    if (rdbLoadDumpOn.Checked)
                    {
                        imgAutoCar.Image = PV6500.Resource.LoadDumpAMode;
                    }
                }
                else
                {
                    rdbLoadDumpBMode.Checked = true;
                    // In B mode the US editor follows the voltage choice. For example, replies
                    // "12V" then "BMODE" leave edtLoadDumpUS disabled, while "24V" then "BMODE"
                    // enable it. The panel holding the editor is not re-enabled here.
                    edtLoadDumpUS.Enabled = rdbLoadDump24V.Checked;

                    if (rdbLoadDumpOn.Checked)
                    {
                        imgAutoCar.Image = PV6500.Resource.LoadDumpBMode;
                    }
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The UN bounds and value use the empty-guarded MAX, MIN, value sequence.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:UN? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLoadDumpUN.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:UN? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLoadDumpUN.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:UN?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLoadDumpUN.Value = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The US bounds and value are read even when A mode has disabled their panel, so the
            // editor still holds the instrument's figures.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:US? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLoadDumpUS.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:US? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLoadDumpUS.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:US?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLoadDumpUS.Value = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The TD bounds and value are read last for the load dump test, in the same MAX, MIN,
            // value order.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:TD? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLoadDumpTD.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:TD? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLoadDumpTD.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:TD?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLoadDumpTD.Value = Convert.ToDouble(strDataValue);
                }
            }

            ///SAE2100-2B-过电压
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The SAE 2B state uses the same "1" test as the others and enables only its own panel
            // in the On branch.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:2B?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("1"))
                {
                    rdbSAETest2BOn.Checked = true;
                    panSAETest2B.Enabled = true;
                    btnSimulationTestOfAutomobileTrig.Enabled = true;
                    SetSimulationTestOfAutomobileEnabled(true);
                }
                else
                {
                    rdbSAETest2BOff.Checked = true;
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The picture is chosen here from the voltage, but only if the state read above left
            // the SAE 2B On button selected.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:2B:VOLT?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("12V"))
                {
                    rdbSAETest2B12V.Checked = true;
                    if (rdbSAETest2BOn.Checked)
                    {
                        imgAutoCar.Image = PV6500.Resource.SAE2B12V;
                    }
                }
                else
                {
                    rdbSAETest2B24V.Checked = true;
                    if (rdbSAETest2BOn.Checked)
                    {
                        imgAutoCar.Image = PV6500.Resource.SAE2B24V;
                    }
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The TD editor is the only numeric parameter for SAE 2B. Its bounds are loaded before
            // its value.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:2B:TD? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest2BTD.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:2B:TD? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest2BTD.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:2B:TD?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest2BTD.Value = Convert.ToDouble(strDataValue);
                }
            }

            ///SAE2100-4-过电压-断电
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // For SAE 4, the picture is set in the On branch and both parameter panels are
            // enabled. The voltage query that follows only sets a radio button.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("1"))
                {
                    rdbSAETest4On.Checked = true;
                    panSAETest41.Enabled = true;
                    panSAETest42.Enabled = true;
                    btnSimulationTestOfAutomobileTrig.Enabled = true;
                    SetSimulationTestOfAutomobileEnabled(true);
                    imgAutoCar.Image = PV6500.Resource.SAE4;
                }
                else
                {
                    rdbSAETest4Off.Checked = true;
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // Any successful reply other than "12V" selects 24 V. No image change depends on this
            // choice.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:VOLT?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("12V"))
                {
                    rdbSAETest412V.Checked = true;
                }
                else
                {
                    rdbSAETest424V.Checked = true;
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // VS is the first of five SAE 4 numeric parameters. Each is read as MAX, then MIN,
            // then value, and each skips empty replies.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:VS? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest4VS.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:VS? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest4VS.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:VS?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest4VS.Value = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The VA bounds and value follow the same order, so a failed or empty MAX read leaves
            // the earlier upper bound while MIN and value are still applied.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:VA? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest4VA.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:VA? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest4VA.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:VA?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest4VA.Value = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The T7 parameter uses the same three-step read.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T7? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest4T7.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T7? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest4T7.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T7?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest4T7.Value = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The T9 parameter uses the same three-step read.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T9? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest4T9.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T9? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest4T9.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T9?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest4T9.Value = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The T11 parameter is the last of the SAE 4 values and uses the same three-step read.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T11? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest4T11.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T11? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest4T11.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T11?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest4T11.Value = Convert.ToDouble(strDataValue);
                }
            }


            ///SAE2100-5-不带电启动-CA、CB、CC
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // SAE 5 enables two panels in the On branch. The picture is chosen later by the test
            // mode block, not here.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:5?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("1"))
                {
                    rdbSAETest5On.Checked = true;
                    panSAETest51.Enabled = true;
                    panSAETest52.Enabled = true;
                    btnSimulationTestOfAutomobileTrig.Enabled = true;
                    SetSimulationTestOfAutomobileEnabled(true);
                }
                else
                {
                    rdbSAETest5Off.Checked = true;
                }
            }

            // Any successful reply other than "12V" selects 24 V. Unlike the load dump test, this
            // voltage has no effect on the US editor.
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:5:VOLT?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("12V"))
                {
                    rdbSAETest512V.Checked = true;
                }
                else
                {
                    rdbSAETest524V.Checked = true;
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // This query spells the keyword in its long SCPI form, CARWave, which the instrument
            // treats the same as the short form CARW used elsewhere.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARWave:SAE:5:TEST?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                // "AMODE" disables the US editor and its label together. Every other reply selects
                // B mode and enables both.
                if (strDataValue.Equals("AMODE"))
                {
                    rdbSAETest5AMode.Checked = true;
                    edtSAETest5US.Enabled = false;
                    lbl5US.Enabled = false;

                    // The mode picture is shown only while SAE 5 is on, which follows the state
                    // read at the start of this group.
                    if (rdbSAETest5On.Checked)
                    {
                        imgAutoCar.Image = PV6500.Resource.SAE5AMode;
                    }
                }
                else
                {
                    rdbSAETest5BMode.Checked = true;
                    // B mode re-enables the editor and label regardless of the voltage choice,
                    // unlike the load dump B-mode rule.
                    edtSAETest5US.Enabled = true;
                    lbl5US.Enabled = true;
                    if (rdbSAETest5On.Checked)
                    {
                        imgAutoCar.Image = PV6500.Resource.SAE5BMode;
                    }
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The UN bounds and value use the guarded MAX, MIN, value sequence.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:5:UN? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest5UN.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:5:UN? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest5UN.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:5:UN?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest5UN.Value = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The US figures are loaded even in A mode, where the editor is disabled, so switching
            // to B mode shows the instrument's stored values.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:5:US? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest5US.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:5:US? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest5US.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:5:US?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest5US.Value = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The TD bounds and value close the SAE 5 group.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:5:TD? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest5TD.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:5:TD? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest5TD.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:5:TD?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtSAETest5TD.Value = Convert.ToDouble(strDataValue);
                }
            }

            ///LV124-E02-功率断开
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // LV124 E02 has no parameters to read. The On branch only selects the radio button,
            // enables the trigger and sets the picture.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E02?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("1"))
                {
                    rdbLV124E02On.Checked = true;
                    btnSimulationTestOfAutomobileTrig.Enabled = true;
                    SetSimulationTestOfAutomobileEnabled(true);
                    imgAutoCar.Image = PV6500.Resource.LV124E02;
                }
                else
                {
                    rdbLV124E02Off.Checked = true;
                }
            }

            ///LV124-E04-不带电启动
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // LV124 E04 follows the same parameter-free pattern as E02.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E04?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("1"))
                {
                    rdbLV124E04On.Checked = true;
                    btnSimulationTestOfAutomobileTrig.Enabled = true;
                    SetSimulationTestOfAutomobileEnabled(true);
                    imgAutoCar.Image = PV6500.Resource.LV124E04;
                }
                else
                {
                    rdbLV124E04Off.Checked = true;
                }
            }

            ///LV124-E05-反向电压
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // LV124 E05 follows the same parameter-free pattern, and its picture replaces any set
            // above when it is enabled.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E05?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("1"))
                {
                    rdbLV124E05On.Checked = true;
                    btnSimulationTestOfAutomobileTrig.Enabled = true;
                    SetSimulationTestOfAutomobileEnabled(true);
                    imgAutoCar.Image = PV6500.Resource.LV124E05;
                }
                else
                {
                    rdbLV124E05Off.Checked = true;
                }
            }

            ///LV124-E07-过电压
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // LV124 E07 enables its panel and sets its picture in the On branch. It then reads
            // three numeric parameters: Ubmax, Ubmin and time.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E07?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("1"))
                {
                    rdbLV124E07On.Checked = true;
                    panLV124E07.Enabled = true;
                    btnSimulationTestOfAutomobileTrig.Enabled = true;
                    SetSimulationTestOfAutomobileEnabled(true);
                    imgAutoCar.Image = PV6500.Resource.LV124E07;
                }
                else
                {
                    rdbLV124E07Off.Checked = true;
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The Ubmax bounds and value are read first, in MAX, MIN, value order, with empty
            // replies skipped.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E07:UBMAX? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E07Ubmax.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E07:UBMAX? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E07Ubmax.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E07:UBMAX?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E07Ubmax.Value = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The Ubmin figures are read separately, so Ubmax and Ubmin each keep their own range
            // from the instrument.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E07:UBMIN? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E07Ubmin.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E07:UBMIN? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E07Ubmin.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E07:UBMIN?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E07Ubmin.Value = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The time parameter completes E07, using the same guarded three-step read.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E07:TIM? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E07Time.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E07:TIM? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E07Time.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E07:TIM?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E07Time.Value = Convert.ToDouble(strDataValue);
                }
            }

            ///LV124-E08-欠压
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // LV124 E08 mirrors E07's layout, with the same three numeric parameters read from its
            // own command path.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E08?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("1"))
                {
                    rdbLV124E08On.Checked = true;
                    panLV124E08.Enabled = true;
                    btnSimulationTestOfAutomobileTrig.Enabled = true;
                    SetSimulationTestOfAutomobileEnabled(true);
                    imgAutoCar.Image = PV6500.Resource.LV124E08;
                }
                else
                {
                    rdbLV124E08Off.Checked = true;
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The E08 Ubmax bounds and value are read in MAX, MIN, value order.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E08:UBMAX? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E08Ubmax.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E08:UBMAX? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E08Ubmax.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E08:UBMAX?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E08Ubmax.Value = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The E08 Ubmin bounds and value are read in the same order.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E08:UBMIN? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E08Ubmin.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E08:UBMIN? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E08Ubmin.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E08:UBMIN?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E08Ubmin.Value = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The E08 time bounds and value complete the group.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E08:TIM? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E08Time.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E08:TIM? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E08Time.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E08:TIM?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E08Time.Value = Convert.ToDouble(strDataValue);
                }
            }

            ///LV124-E09-抛负载
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // LV124 E09 enables its panel and picture in the On branch. It has only the Ubmin
            // parameter to load.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E09?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("1"))
                {
                    rdbLV124E09On.Checked = true;
                    panLV124E09.Enabled = true;
                    btnSimulationTestOfAutomobileTrig.Enabled = true;
                    SetSimulationTestOfAutomobileEnabled(true);
                    imgAutoCar.Image = PV6500.Resource.LV124E09;
                }
                else
                {
                    rdbLV124E09Off.Checked = true;
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The Ubmin bounds come before the value, and an empty reply leaves the matching
            // editor property unchanged.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E09:UBMIN? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E09Ubmin.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E09:UBMIN? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E09Ubmin.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E09:UBMIN?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E09Ubmin.Value = Convert.ToDouble(strDataValue);
                }
            }

            ///LV124-E11-开路
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // LV124 E11 enables both option groups in the On branch. The test mode block below may
            // disable the pulse mode group again.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E11?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("1"))
                {
                    rdbLV124E11On.Checked = true;
                    grpLV124E011TestMode.Enabled = true;
                    grpLV124E011PulseMode.Enabled = true;
                    btnSimulationTestOfAutomobileTrig.Enabled = true;
                    SetSimulationTestOfAutomobileEnabled(true);
                }
                else
                {
                    rdbLV124E11Off.Checked = true;
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E11:TEST:MODE?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                // "COLD" is the only exact match. Every other reply selects warm mode, which
                // disables the pulse mode group even if the state block enabled it.
                if (strDataValue.Equals("COLD"))
                {
                    rdbLV124E011TestModeCold.Checked = true;
                    if (rdbLV124E11On.Checked)
                    {
                        imgAutoCar.Image = PV6500.Resource.LV124E11Cold;
                    }

                    // Cold mode enables the pulse mode group even when E11 is off, because this
                    // line is outside the On check.
                    grpLV124E011PulseMode.Enabled = true;
                }
                else
                {
                    rdbLV124E011TestModeWarm.Checked = true;
                    if (rdbLV124E11On.Checked)
                    {
                        imgAutoCar.Image = PV6500.Resource.LV124E11Warm;
                    }
                    // Warm mode disables the pulse mode group whatever the state block did above.
                    grpLV124E011PulseMode.Enabled = false;
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The pulse mode is read even when its group is disabled. "NORMAL" selects normal, and
            // every other successful reply selects severe.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E11:PULS:MODE?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("NORMAL"))
                {
                    rdbLV124E011PulseModeNormal.Checked = true;
                }
                else
                {
                    rdbLV124E011PulseModeSevere.Checked = true;
                }
            }

            ///LV124-E12-发电机电压波动
            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // LV124 E12 is the last state read. When it is enabled, its picture is the one left
            // showing, because nothing after it assigns the image.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E12?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                if (strDataValue.Equals("1"))
                {
                    rdbLV124E12On.Checked = true;
                    panLV124E12.Enabled = true;
                    btnSimulationTestOfAutomobileTrig.Enabled = true;
                    SetSimulationTestOfAutomobileEnabled(true);
                    imgAutoCar.Image = PV6500.Resource.LV124E12;
                }
                else
                {
                    rdbLV124E12Off.Checked = true;
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The DeltaU bounds are loaded as MAX, then MIN, with empty replies skipped.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E12:DELTAU? MAX", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E12Deltau.ValueMax = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E12:DELTAU? MIN", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E12Deltau.ValueMin = Convert.ToDouble(strDataValue);
                }
            }

            Array.Clear(arrReadBuff, 0, arrReadBuff.Length);
            // The DeltaU value is the final read. After it, the form holds every setting that was
            // read successfully, and controls whose reads failed keep their earlier state.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:LV124:E12:DELTAU?", arrReadBuff) == 1)
            {
                strDataValue = (System.Text.Encoding.Default.GetString(arrReadBuff, 0, 255)).Trim(new char[] { '\0' }).Trim().ToUpper();
                strDataValue = strDataValue.Replace(".", FsDecimalPoint);
                if (!string.IsNullOrEmpty(strDataValue))
                {
                    edtLV124E12Deltau.Value = Convert.ToDouble(strDataValue);
                }
            }
        }
    }
}
