/*
 * Reads the instrument's load settings, limits and protection states into
 * GlobalVariable.ConfigParamter.Load by sending a fixed series of text queries through
 * IteVirtualLayerClass.IteDC_ReadCmd to the device at FiHardwareAddr. The queries run while
 * GlobalVariable.LockSession is held. Most quantities take three queries in turn: the upper bound
 * (Max), the lower bound (Min), then the present value. Each reply is decoded from one reused
 * 255-byte buffer, its dots replaced by FsDecimalPoint, and parsed. A failed or empty reply leaves
 * the stored field unchanged. ReadConfigParamter reads system and source settings first, sizes the
 * program grid, and reads load settings only when the current device function includes a load.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace IT6500
{
    public partial class IT6500Form : Form
    {
        #region Read
        /// <summary>
        /// Runs every load query in a fixed order under the session lock and writes each parsed
        /// reply into its own field of GlobalVariable.ConfigParamter.Load. The current bounds are
        /// also copied onto colProgramLoadCurrent. Nothing is returned: results live in the shared
        /// configuration object, and a reply that fails to parse throws out of this method after
        /// the lock is released.
        /// </summary>
        public void ReadLoadParamter()
        {
            // Reused for every reply, so it only ever holds the text of the most recent successful
            // read.
            string sResult = "";

            // One buffer serves all queries. Every decode reads all 255 bytes, which is why the
            // buffer is cleared before each call.
            byte[] SBuffer = new byte[255];

            try
            {
                // Blocks until the shared session handle is signalled, so no other code waiting on
                // the same handle can interleave its commands with this sequence. The handle is
                // set again in the finally block. Without that, any exception below would leave
                // later waiters blocked.
                GlobalVariable.LockSession.WaitOne();

                //Max
                Array.Clear(SBuffer, 0, SBuffer.Length);
                // A return value of 1 counts as success. Any other result skips the block, so
                // fISetMax and the column bound keep their previous values. The " Max" argument
                // asks the instrument for the largest value it accepts, not for the current
                // setting.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:CURR? Max", SBuffer) == 1)
                {
                    // All 255 bytes are decoded and Trim('\0') strips only NUL padding at the
                    // ends. The cleared buffer makes the unused tail NUL, so a reply "30.0" comes
                    // back as "30.0" and not as "30.0" followed by leftovers from an earlier,
                    // longer reply.
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        // Throws FormatException on text that is not a number. The remaining
                        // queries are then skipped, the finally block releases the lock, and the
                        // exception reaches the caller.
                        GlobalVariable.ConfigParamter.Load.fISetMax = Convert.ToDouble(sResult);
                        // Sets the upper limit of the program grid's load-current column to the
                        // device's maximum, so grid entries are bounded by what the instrument
                        // reports.
                        colProgramLoadCurrent.MaxValue = Convert.ToDouble(sResult);
                    }
                }

                //Min
                Array.Clear(SBuffer, 0, SBuffer.Length);
                // Lower bound for the load current. It mirrors the Max query and feeds both the
                // stored minimum and the column's lower limit.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:CURR? Min", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fISetMin = Convert.ToDouble(sResult);
                        // With both bounds applied, the column accepts only values between the two
                        // replies, for example 0 to 30 if the device answered "0" and "30".
                        colProgramLoadCurrent.MinValue = Convert.ToDouble(sResult);
                    }
                }

                // Cleared again because reply lengths differ. If the device writes only its reply
                // bytes, a "5" after "30.0" would otherwise decode as "50.0".
                Array.Clear(SBuffer, 0, SBuffer.Length);
                // A query with no Max or Min argument returns the setting currently active on the
                // instrument.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:CURR?", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        // The present setpoint is only stored, not applied to the grid.
                        GlobalVariable.ConfigParamter.Load.fISet = Convert.ToDouble(sResult);
                    }
                }

                //Max
                Array.Clear(SBuffer, 0, SBuffer.Length);
                // Rise-slope bounds and value for current follow the same Max, Min, value pattern,
                // each landing in its own fSlopeIRise field.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:CURR:RISE? Max", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fSlopeIRiseMax = Convert.ToDouble(sResult);
                    }
                }

                //Min
                Array.Clear(SBuffer, 0, SBuffer.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:CURR:RISE? Min", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fSlopeIRiseMin = Convert.ToDouble(sResult);
                    }
                }

                Array.Clear(SBuffer, 0, SBuffer.Length);
                // A failed read here leaves fSlopeIRise as it was, even if its bounds were just
                // refreshed.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:CURR:RISE?", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fSlopeIRise = Convert.ToDouble(sResult);
                    }
                }

                //Max
                Array.Clear(SBuffer, 0, SBuffer.Length);
                // Fall-slope bounds for current. Each query is independent, so one failing does
                // not stop the next.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:CURR:FALL? Max", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fSlopeIFallMax = Convert.ToDouble(sResult);
                    }
                }

                //Min
                Array.Clear(SBuffer, 0, SBuffer.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:CURR:FALL? Min", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fSlopeIFallMin = Convert.ToDouble(sResult);
                    }
                }

                Array.Clear(SBuffer, 0, SBuffer.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:CURR:FALL?", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fSlopeIFall = Convert.ToDouble(sResult);
                    }
                }

                //Max
                Array.Clear(SBuffer, 0, SBuffer.Length);
                // Power setpoint bounds. "LOAD:POWER" here and "LOAD:POW" further down are long
                // and short spellings of the same keyword in the instrument's command style.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POWER? Max", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fPSetMax = Convert.ToDouble(sResult);
                    }
                }

                //Min
                Array.Clear(SBuffer, 0, SBuffer.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POWER? Min", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fPSetMin = Convert.ToDouble(sResult);
                    }
                }

                Array.Clear(SBuffer, 0, SBuffer.Length);
                // Present power setpoint, stored in fPSet.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POWER?", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fPSet = Convert.ToDouble(sResult);
                    }
                }

                //Max
                Array.Clear(SBuffer, 0, SBuffer.Length);
                // Rise-slope bounds and value for power, filling the fSlopePRise fields.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POWER:RISE? Max", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fSlopePRiseMax = Convert.ToDouble(sResult);
                    }
                }

                //Min
                Array.Clear(SBuffer, 0, SBuffer.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POWER:RISE? Min", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fSlopePRiseMin = Convert.ToDouble(sResult);
                    }
                }

                Array.Clear(SBuffer, 0, SBuffer.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POWER:RISE?", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fSlopePRise = Convert.ToDouble(sResult);
                    }
                }

                //Max
                Array.Clear(SBuffer, 0, SBuffer.Length);
                // Fall-slope bounds and value for power, filling the fSlopePFall fields.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POWER:FALL? Max", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fSlopePFallMax = Convert.ToDouble(sResult);
                    }
                }

                //Min
                Array.Clear(SBuffer, 0, SBuffer.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POWER:FALL? Min", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fSlopePFallMin = Convert.ToDouble(sResult);
                    }
                }

                Array.Clear(SBuffer, 0, SBuffer.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POWER:FALL?", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fSlopePFall = Convert.ToDouble(sResult);
                    }
                }

                //Max
                Array.Clear(SBuffer, 0, SBuffer.Length);
                // Bounds for the current upper limit (MAX?), stored as fLimitIMaxMax and
                // fLimitIMaxMin.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:CURR:MAX? Max", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fLimitIMaxMax = Convert.ToDouble(sResult);
                    }
                }

                //Min
                Array.Clear(SBuffer, 0, SBuffer.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:CURR:MAX? Min", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fLimitIMaxMin = Convert.ToDouble(sResult);
                    }
                }

                Array.Clear(SBuffer, 0, SBuffer.Length);
                // The present current upper limit, stored in fLimitIMax.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:CURR:MAX?", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fLimitIMax = Convert.ToDouble(sResult);
                    }
                }

                Array.Clear(SBuffer, 0, SBuffer.Length);
                // Only the present lower current limit is read; no Max or Min bounds are queried
                // for it, so no fLimitIMin bounds are updated here.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:CURR:MIN?", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fLimitIMin = Convert.ToDouble(sResult);
                    }
                }

                //Max
                Array.Clear(SBuffer, 0, SBuffer.Length);
                // Bounds for the power upper limit, using the short "POW" form.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POW:MAX? Max", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fLimitPMaxMax = Convert.ToDouble(sResult);
                    }
                }

                //Min
                Array.Clear(SBuffer, 0, SBuffer.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POW:MAX? Min", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fLimitPMaxMin = Convert.ToDouble(sResult);
                    }
                }

                Array.Clear(SBuffer, 0, SBuffer.Length);
                // The present power upper limit, stored in fLimitPMax.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POW:MAX?", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fLimitPMax = Convert.ToDouble(sResult);
                    }
                }

                Array.Clear(SBuffer, 0, SBuffer.Length);
                // As with current, only the present lower power limit is read, with no bounds.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POW:MIN?", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fLimitPMin = Convert.ToDouble(sResult);
                    }
                }

                //OCP
                Array.Clear(SBuffer, 0, SBuffer.Length);
                // Reads whether over-current protection is enabled. The reply is a state, not a
                // measurement.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:CURR:PROT:STAT?", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    // Dots are replaced here as for numeric replies, although the value is then
                    // parsed as an integer.
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        // Convert.ToInt32 accepts only integer text. "1" gives true and "0" gives
                        // false, while any other integer also gives false. Text such as "1.0"
                        // throws FormatException and ends the sequence.
                        GlobalVariable.ConfigParamter.Load.bOCPOn = Convert.ToInt32(sResult) == 1;
                    }
                }

                //Max
                Array.Clear(SBuffer, 0, SBuffer.Length);
                // Over-current protection level bounds, stored as fOCPAMax and fOCPAMin.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:CURR:PROT? Max", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fOCPAMax = Convert.ToDouble(sResult);
                    }
                }

                //Min
                Array.Clear(SBuffer, 0, SBuffer.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:CURR:PROT? Min", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fOCPAMin = Convert.ToDouble(sResult);
                    }
                }

                Array.Clear(SBuffer, 0, SBuffer.Length);
                // The present over-current protection level, stored in fOCPA.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:CURR:PROT?", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fOCPA = Convert.ToDouble(sResult);
                    }
                }

                //Max
                Array.Clear(SBuffer, 0, SBuffer.Length);
                // Bounds of the over-current protection delay, followed by its present value.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:CURR:PROT:DEL? Max", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fOCPDelayMax = Convert.ToDouble(sResult);
                    }
                }

                //Min
                Array.Clear(SBuffer, 0, SBuffer.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:CURR:PROT:DEL? Min", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fOCPDelayMin = Convert.ToDouble(sResult);
                    }
                }

                Array.Clear(SBuffer, 0, SBuffer.Length);
                // Present over-current protection delay, stored in fOCPDelay.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:CURR:PROT:DEL?", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fOCPDelay = Convert.ToDouble(sResult);
                    }
                }

                //OPP
                Array.Clear(SBuffer, 0, SBuffer.Length);
                // Reads whether over-power protection is enabled.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POWER:PROT:STAT?", SBuffer) == 1)
                {
                    // This reply is parsed without the dot replacement and goes straight to the
                    // integer check below.
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        // As with OCP, only an integer reply of 1 sets bOPPOn to true. Non-integer
                        // text throws.
                        GlobalVariable.ConfigParamter.Load.bOPPOn = Convert.ToInt32(sResult) == 1;
                    }
                }

                //Max 
                Array.Clear(SBuffer, 0, SBuffer.Length);
                // Over-power protection level bounds, stored as fOPPPMax and fOPPPMin.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POWER:PROT? Max", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fOPPPMax = Convert.ToDouble(sResult);
                    }
                }

                //Min
                Array.Clear(SBuffer, 0, SBuffer.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POWER:PROT? Min", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fOPPPMin = Convert.ToDouble(sResult);
                    }
                }

                Array.Clear(SBuffer, 0, SBuffer.Length);
                // The present over-power protection level, stored in fOPPP.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POWER:PROT?", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fOPPP = Convert.ToDouble(sResult);
                    }
                }

                //Max
                Array.Clear(SBuffer, 0, SBuffer.Length);
                // Bounds of the over-power protection delay, using the short "POW" form.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POW:PROT:DEL? Max", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fOPPDelayMax = Convert.ToDouble(sResult);
                    }
                }

                //Min
                Array.Clear(SBuffer, 0, SBuffer.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POW:PROT:DEL? Min", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fOPPDelayMin = Convert.ToDouble(sResult);
                    }
                }

                Array.Clear(SBuffer, 0, SBuffer.Length);
                // Last query of the sequence. Reaching the end of it means every successful reply
                // has been stored.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POW:PROT:DEL?", SBuffer) == 1)
                {
                    sResult = Encoding.Default.GetString(SBuffer, 0, 255).Trim('\0');
                    sResult = sResult.Replace(".", FsDecimalPoint);

                    if (!string.IsNullOrEmpty(sResult))
                    {
                        GlobalVariable.ConfigParamter.Load.fOPPDelay = Convert.ToDouble(sResult);
                    }
                }
            }
            finally
            {
                // Signals the session handle again whether the queries finished or threw, so the
                // next waiter can take the session.
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Refreshes the configuration from the device in order: system settings, then source
        /// settings, then load settings only if the device supports a load function. It also sets
        /// the program grid's column count to match that choice.
        /// </summary>
        private void ReadConfigParamter()
        {
            // System settings are read first. Any exception thrown here stops the later reads.
            ReadSystemConfigParamter();
            ReadSourceParamter();

            // FCurrentDeviceFunction.bLoad decides whether load queries are sent at all. When it
            // is false, the Load fields keep whatever values they already held.
            if (FCurrentDeviceFunction.bLoad)
            {
                // Six columns leave room for the load-current column. The count is set before
                // ReadLoadParamter applies the device bounds to colProgramLoadCurrent.
                grdProgram.ColumnCount = 6;
                // Takes GlobalVariable.LockSession itself. Its parse errors propagate out of this
                // method.
                ReadLoadParamter();
            }
            else
            {
                // Five columns are used when no load function is present, and no load bounds are
                // applied to the grid.
                grdProgram.ColumnCount = 5;
            }
        }
        #endregion
    }
}
