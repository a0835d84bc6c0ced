/*
 * Reads the source-side settings and their allowed ranges from the instrument at FiHardwareAddr
 * and stores them in GlobalVariable.ConfigParamter.Source, copying the current voltage, current
 * and power limits into FcMaxMinValue as well. Numeric queries go through VtSURead, VtSIRead or
 * VtSPRead, which fill a float by reference. Protection states, protection delays and resistance
 * go through IteDC_ReadCmd instead, which fills a byte buffer that is decoded as text and parsed
 * here. Each field is assigned only when its read returns 1, so a failed query leaves that field's
 * earlier value in place. All reads share one try block, so the first exception stops the rest of
 * the sequence.
 */
using System;
using System.Windows.Forms;

namespace IT6500
{
    public partial class IT6500Form
    {
        /// <summary>
        /// Runs the queries in a fixed order: voltage, current and power limits and slopes, then
        /// OVP, OCP and OPP state, level and delay, then resistance. Results are only written to
        /// shared state and nothing is returned, so callers read
        /// GlobalVariable.ConfigParamter.Source afterwards. A read that returns anything other than
        /// 1 is skipped silently.
        /// </summary>
        private void ReadSourceParamter()
        {
            // Holds the decoded text reply of the most recent IteDC_ReadCmd call. It is
            // overwritten by each text query before being parsed.
            string sValue = "";
            // Reused for every IteDC_ReadCmd reply. All 255 bytes are decoded each time, so it is
            // zeroed before every call; that way the unused tail is all '\0' and is removed by
            // Trim('\0').
            byte[] btBuffer = new byte[255];
            // Receives each float reply. It is reset to 0 before every query, so a call that
            // returns 1 without writing the value stores 0 rather than the previous query's
            // result.
            float fValue = 0;

            #region AC/DC功能的参数
            // One try block covers every query. A parse failure or driver exception part-way
            // through keeps the fields already assigned, leaves the later ones unread, and is
            // reported by the catch at the end.
            try
            {
                #region 电压

                ///<summary>
                ///VOLT:MAX? MAX,MIN
                /// Volt:MAX? MAX
                ///</summary>
                fValue = 0;
                // A query with a MAX or MIN argument asks for a bound of the setting, while the
                // bare query returns the setting itself. The bounds land in the
                // ...ValueMax/...ValueMin fields and the setting in fLimitVMax/fLimitVMin.
                if (IteVirtualLayerClass.VtSURead(FiHardwareAddr, "Volt:MAX? MAX", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fLimitVValueMax = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSURead(FiHardwareAddr, "Volt:MAX? MIN", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fLimitVValueMin = fValue;
                }

                fValue = 0;
                if (IteVirtualLayerClass.VtSURead(FiHardwareAddr, "Volt:MAX?", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fLimitVMax = fValue;
                    // Only the current limit setting is copied into FcMaxMinValue, not its MAX/MIN
                    // bounds. If the read fails, FcMaxMinValue keeps its previous voltage maximum.
                    FcMaxMinValue.fMaxVoltage = GlobalVariable.ConfigParamter.Source.fLimitVMax;
                }

                fValue = 0;
                if (IteVirtualLayerClass.VtSURead(FiHardwareAddr, "Volt:MIN?", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fLimitVMin = fValue;
                    // Mirrors the lower voltage limit into FcMaxMinValue, and only when the read
                    // succeeded. The value goes through the global field, so both hold the same
                    // number.
                    FcMaxMinValue.fMinVoltage = GlobalVariable.ConfigParamter.Source.fLimitVMin;
                }

                ///<summary>
                /// VOLT:RISE? MAX
                /// VOLT:RISE? MIN
                /// VOLT:RISE?
                /// VOLT:FALL? MAX
                /// VOLT:FALL? MIN
                /// VOLT:FALL?
                ///</summary>
                fValue = 0;
                // Rise and fall slopes follow the same pattern as the limits: the MAX and MIN
                // bounds first, then the current value. Each is stored in its own fSlopeV...
                // field.
                if (IteVirtualLayerClass.VtSURead(FiHardwareAddr, "VOLT:RISE? MAX", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fSlopeVRiseMax = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSURead(FiHardwareAddr, "VOLT:RISE? MIN", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fSlopeVRiseMin = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSURead(FiHardwareAddr, "VOLT:RISE?", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fSlopeVRise = fValue;
                }

                fValue = 0;
                if (IteVirtualLayerClass.VtSURead(FiHardwareAddr, "VOLT:FALL? MAX", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fSlopeVFallMax = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSURead(FiHardwareAddr, "VOLT:FALL? MIN", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fSlopeVFallMin = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSURead(FiHardwareAddr, "VOLT:FALL?", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fSlopeVFall = fValue;
                }
                #endregion


                #region 电流

                fValue = 0;
                // Current queries use VtSIRead rather than VtSURead, but otherwise repeat the
                // voltage sequence field for field.
                if (IteVirtualLayerClass.VtSIRead(FiHardwareAddr, "CURR:MAX? MAX", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fLimitIValueMax = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSIRead(FiHardwareAddr, "CURR:MAX? MIN", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fLimitIValueMin = fValue;
                }

                fValue = 0;
                if (IteVirtualLayerClass.VtSIRead(FiHardwareAddr, "CURR:MAX?", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fLimitIMax = fValue;
                    // Mirrors the upper current limit into FcMaxMinValue only on a successful
                    // read, just as is done for voltage.
                    FcMaxMinValue.fMaxCurrent = GlobalVariable.ConfigParamter.Source.fLimitIMax;
                }

                fValue = 0;
                if (IteVirtualLayerClass.VtSIRead(FiHardwareAddr, "CURR:MIN?", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fLimitIMin = fValue;
                    // Mirrors the lower current limit into FcMaxMinValue under the same success
                    // condition.
                    FcMaxMinValue.fMinCurrent = GlobalVariable.ConfigParamter.Source.fLimitIMin;
                }

                fValue = 0;
                // Current slope bounds and values are stored in the fSlopeI... fields, again
                // guarded by a return of 1.
                if (IteVirtualLayerClass.VtSIRead(FiHardwareAddr, "CURR:RISE? MAX", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fSlopeIRiseMax = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSIRead(FiHardwareAddr, "CURR:RISE? MIN", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fSlopeIRiseMin = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSIRead(FiHardwareAddr, "CURR:RISE?", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fSlopeIRise = fValue;
                }

                fValue = 0;
                if (IteVirtualLayerClass.VtSIRead(FiHardwareAddr, "CURR:FALL? MAX", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fSlopeIFallMax = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSIRead(FiHardwareAddr, "CURR:FALL? MIN", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fSlopeIFallMin = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSIRead(FiHardwareAddr, "CURR:FALL?", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fSlopeIFall = fValue;
                }
                #endregion


                #region 功率
                ///<summary>
                /// POWER:MAX? MAX
                /// POWER:MAX? MIN
                /// POWER:MAX?
                /// POWER:MIN?
                ///</summary>
                fValue = 0;
                // Power queries use VtSPRead and fill the fLimitP... and fSlopeP... fields in the
                // same order as voltage and current.
                if (IteVirtualLayerClass.VtSPRead(FiHardwareAddr, "POWER:MAX? MAX", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fLimitPValueMax = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSPRead(FiHardwareAddr, "POWER:MAX? MIN", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fLimitPValueMin = fValue;
                }

                fValue = 0;
                if (IteVirtualLayerClass.VtSPRead(FiHardwareAddr, "POWER:MAX?", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fLimitPMax = fValue;
                    // Mirrors the upper power limit into FcMaxMinValue, which now holds the
                    // voltage, current and power limits read by this method.
                    FcMaxMinValue.fMaxPower = GlobalVariable.ConfigParamter.Source.fLimitPMax;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSPRead(FiHardwareAddr, "POWER:MIN?", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fLimitPMin = fValue;
                    // Mirrors the lower power limit into FcMaxMinValue.
                    FcMaxMinValue.fMinPower = GlobalVariable.ConfigParamter.Source.fLimitPMin;
                }

                ///<summary>
                ///POWER:RISE? MAX
                ///POWER:RISE? MIN
                ///POWER:RISE?
                ///POWER:FALL? MAX
                ///POWER:FALL? MIN
                /// POWER:FALL?
                ///</summary>
                fValue = 0;
                // Power slope bounds and current values, stored in the fSlopeP... fields.
                if (IteVirtualLayerClass.VtSPRead(FiHardwareAddr, "POWER:RISE? MAX", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fSlopePRiseMax = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSPRead(FiHardwareAddr, "POWER:RISE? MIN", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fSlopePRiseMin = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSPRead(FiHardwareAddr, "POWER:RISE?", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fSlopePRise = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSPRead(FiHardwareAddr, "POWER:FALL? MAX", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fSlopePFallMax = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSPRead(FiHardwareAddr, "POWER:FALL? MIN", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fSlopePFallMin = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSPRead(FiHardwareAddr, "POWER:FALL?", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fSlopePFall = fValue;
                }

                #endregion
            #endregion


            #region ovp
                ///<summary>
                /// OVP,OVPDELAY 只需一次读取,OVP最大最小跟固定的
                /// VOLT:PROT? Max
                /// VOLT:PROT? Min
                /// VOLT:PROT?
                /// OVP开关状态读：VOLT:PROT:STAT?
                /// OVP延时时间:
                /// VOLT:PROT:DEL? <min|max>
                ///</summary>
                System.Array.Clear(btBuffer, 0, btBuffer.Length);
                // The protection state is read as raw text because no float reader is used for it.
                // The reply is decoded from the buffer that was cleared just before the call.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "VOLT:PROT:STAT?", btBuffer) == 1)
                {
                    // Decodes the full 255 bytes regardless of reply length and trims only '\0',
                    // so any other trailing characters stay in the string.
                    sValue = System.Text.Encoding.Default.GetString(btBuffer, 0, 255).Trim('\0');
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        // Convert.ToInt32 turns the text into a number, and only 1 gives true. For
                        // example, "0" gives false and "1" gives true, while non-numeric text
                        // throws FormatException, which jumps to the catch and skips every later
                        // query.
                        GlobalVariable.ConfigParamter.Source.bOVPOn = Convert.ToInt32(sValue) == 1 ? true : false;
                    }
                }

                fValue = 0;
                // The OVP level and its MAX/MIN bounds are numeric, so they go through VtSURead
                // like the other voltage values.
                if (IteVirtualLayerClass.VtSURead(FiHardwareAddr, "VOLT:PROT? Max", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fOVPVMax = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSURead(FiHardwareAddr, "VOLT:PROT? Min", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fOVPVMin = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSURead(FiHardwareAddr, "VOLT:PROT?", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fOVPV = fValue;
                }

                System.Array.Clear(btBuffer, 0, btBuffer.Length);
                // Delays are read as text and parsed as double, unlike the float readers used
                // above.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "VOLT:PROT:DEL? Max", btBuffer) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(btBuffer, 0, 255).Trim('\0');
                    sValue = sValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Source.fOVPDelayMax = Convert.ToDouble(sValue);
                    }
                }
                System.Array.Clear(btBuffer, 0, btBuffer.Length);
                // The lower delay bound goes through the same clear, decode, replace and parse
                // steps as the upper bound.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "VOLT:PROT:DEL? Min", btBuffer) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(btBuffer, 0, 255).Trim('\0');
                    sValue = sValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Source.fOVPDelayMin = Convert.ToDouble(sValue);
                    }
                }
                System.Array.Clear(btBuffer, 0, btBuffer.Length);
                // The present OVP delay, handled in the same way and stored in fOVPDelay.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "VOLT:PROT:DEL?", btBuffer) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(btBuffer, 0, 255).Trim('\0');
                    sValue = sValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Source.fOVPDelay = Convert.ToDouble(sValue);
                    }
                }
            #endregion


            #region ocp
            ///<summary>
            ///ocp,OCPDELAY 只需一次读取,ocp最大最小跟固定的
            ///CURR:PROT? Max
            ///CURR:PROT? Min
            ///CURR:PROT?
            ///ocp开关状态读:CURR:PROT:STAT?
            ///ocp延时时间:
            ///CURR:PROT:DEL? <min|max>
            ///</summary>
                System.Array.Clear(btBuffer, 0, btBuffer.Length);
                // The OCP state is parsed exactly like the OVP state, so it throws on non-numeric
                // text and skips the update on an empty reply.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CURR:PROT:STAT?", btBuffer) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(btBuffer, 0, 255).Trim('\0');
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Source.bOCPOn = Convert.ToInt32(sValue) == 1 ? true : false;
                    }
                }

                fValue = 0;
                // The OCP level and its bounds are read with VtSIRead into the fOCPA... fields.
                if (IteVirtualLayerClass.VtSIRead(FiHardwareAddr, "CURR:PROT? Max", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fOCPAMax = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSIRead(FiHardwareAddr, "CURR:PROT? Min", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fOCPAMin = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSIRead(FiHardwareAddr, "CURR:PROT?", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fOCPA = fValue;
                }


                System.Array.Clear(btBuffer, 0, btBuffer.Length);
                // The OCP delay bound and value reads follow the OVP delay steps, stored in
                // fOCPDelayMax, fOCPDelayMin and fOCPDelay.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CURR:PROT:DEL? Max", btBuffer) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(btBuffer, 0, 255).Trim('\0');
                    sValue = sValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Source.fOCPDelayMax = Convert.ToDouble(sValue);
                    }
                }
                System.Array.Clear(btBuffer, 0, btBuffer.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CURR:PROT:DEL? Min", btBuffer) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(btBuffer, 0, 255).Trim('\0');
                    sValue = sValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Source.fOCPDelayMin = Convert.ToDouble(sValue);
                    }
                }
                System.Array.Clear(btBuffer, 0, btBuffer.Length);
                // The present OCP delay, stored only if the trimmed reply is not empty.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CURR:PROT:DEL?", btBuffer) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(btBuffer, 0, 255).Trim('\0');
                    sValue = sValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Source.fOCPDelay = Convert.ToDouble(sValue);
                    }
                }
            #endregion


            #region opp
            ///<summary>
            /// OPP,OPPDELAY 只需一次读取,OPP最大最小跟固定的
            /// POW:PROT:STAT?
            /// POW:PROT? Max
            /// POW:PROT? Min
            /// POW:PROT?
            /// POW:PROT:DEL? Max
            /// POW:PROT:DEL? Min
            /// POW:PROT:DEL?
            ///</summary>
                System.Array.Clear(btBuffer, 0, btBuffer.Length);
                // Unlike OVP and OCP, this state is set by exact string comparison, not integer
                // parsing.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "POW:PROT:STAT?", btBuffer) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(btBuffer, 0, 255).Trim('\0');
                    // Equals("1") is an exact ordinal match. An empty reply sets false instead of
                    // being skipped, "01" or "1\n" also give false, and nothing here can throw.
                    GlobalVariable.ConfigParamter.Source.bOPPOn = sValue.Equals("1");
                }

                fValue = 0;
                // The OPP level and its bounds use VtSPRead into the fOPPP... fields.
                if (IteVirtualLayerClass.VtSPRead(FiHardwareAddr, "POW:PROT? Max", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fOPPPMax = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSPRead(FiHardwareAddr, "POW:PROT? Min", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fOPPPMin = fValue;
                }
                fValue = 0;
                if (IteVirtualLayerClass.VtSPRead(FiHardwareAddr, "POW:PROT?", ref fValue) == 1)
                {
                    GlobalVariable.ConfigParamter.Source.fOPPP = fValue;
                }

                System.Array.Clear(btBuffer, 0, btBuffer.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "POW:PROT:DEL? Max", btBuffer) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(btBuffer, 0, 255).Trim('\0');
                    sValue = sValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Source.fOPPDelayMax = Convert.ToDouble(sValue);
                    }
                }
                System.Array.Clear(btBuffer, 0, btBuffer.Length);
                // Lower OPP delay bound, stored in fOPPDelayMin.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "POW:PROT:DEL? Min", btBuffer) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(btBuffer, 0, 255).Trim('\0');
                    sValue = sValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Source.fOPPDelayMin = Convert.ToDouble(sValue);
                    }
                }
                System.Array.Clear(btBuffer, 0, btBuffer.Length);
                // The present OPP delay, stored in fOPPDelay.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "POW:PROT:DEL?", btBuffer) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(btBuffer, 0, 255).Trim('\0');
                    sValue = sValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Source.fOPPDelay = Convert.ToDouble(sValue);
                    }
                }
            #endregion


            #region 等效负载
            ///<summary>
            /// 等效负载显示值范围和适应值：Res? Max 在线模式下                
            /// Res? Min 在线模式下Res?
            ///</summary>
                System.Array.Clear(btBuffer, 0, btBuffer.Length);
                // Resistance is also read as text and parsed as double, with the same '\0' trim
                // and decimal point replacement as the delays.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "Res? Max", btBuffer) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(btBuffer, 0, 255).Trim('\0');
                    sValue = sValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Source.fResistanceMax = Convert.ToDouble(sValue);
                    }
                }
                System.Array.Clear(btBuffer, 0, btBuffer.Length);
                // Lower resistance bound, stored in fResistanceMin when the reply is not empty.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "Res? Min", btBuffer) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(btBuffer, 0, 255).Trim('\0');
                    sValue = sValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Source.fResistanceMin = Convert.ToDouble(sValue);
                    }
                }
                System.Array.Clear(btBuffer, 0, btBuffer.Length);
                // The present resistance value. This is the last query, so it runs only if no
                // earlier step threw.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "Res?", btBuffer) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(btBuffer, 0, 255).Trim('\0');
                    sValue = sValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Source.fResistance = Convert.ToDouble(sValue);
                    }
                }
            }
            #endregion
            catch (Exception ex)
            {
                // The exception is shown to the user and not rethrown, so the caller cannot tell
                // that the read stopped early. Fields read before the failure keep their new
                // values and later fields keep their old ones.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
