using System;
using System.Text;
using System.Windows.Forms;

using Idevicelayer = IT6500.IteVirtualLayerClass;


namespace IT6500
{
    public partial class IT6500Form : Form
    {
        /// <summary>
        /// The queries do not depend on each other: a failed read leaves that control as it was and
        /// the method moves on to the next query. A reply that cannot be parsed as a number makes
        /// Convert throw, and that ends all the reads that follow it.
        /// </summary>
        private void ReadPVSimParamter()
        {
            string lsStr = "";

            // One buffer serves every reply. Each block clears it first because GetString decodes
            // all 255 bytes, so a shorter reply would otherwise keep the tail of the previous
            // reply.
            byte[] readbuffer = new byte[255];
            Array.Clear(readbuffer, 0, readbuffer.Length);

            if (Idevicelayer.IteDC_ReadCmd(FiHardwareAddr, "SOL:STAT?", readbuffer) == 1)
            {
                // The whole buffer is decoded, not just the reply length, so the zero bytes after
                // the reply become '\0' characters. Trim('\0') removes them, and Trim() then drops
                // surrounding whitespace such as a line terminator.
                string lsVal = Encoding.Default.GetString(readbuffer, 0, 255);
                lsStr = lsVal.Trim('\0').Trim();

                // Only an exact "0" counts as off. Any other successful reply, including an empty
                // one, selects On; for example "1" gives On.
                if (lsStr == "0")
                {
                    this.rdbPVSIMOff.Checked = true;
                }
                else
                {
                    this.rdbPVSIMOn.Checked = true;
                    // This is called only in the On branch; the Off branch makes no matching call
                    // with false.
                    this.SetPVListRunFormStatue(true);

                }

            }

            Array.Clear(readbuffer, 0, readbuffer.Length);
            if (Idevicelayer.IteDC_ReadCmd(FiHardwareAddr, "SOL:MODE?", readbuffer) == 1)
            {
                string tempStr = Encoding.Default.GetString(readbuffer, 0, 255);
                // The reply is lowercased, so "CURVE" and "USER_DEFINE" match the comparisons
                // below. Any other mode text leaves both radio buttons unchanged.
                lsStr = tempStr.Trim('\0').Trim().ToLower();

                if (lsStr.Equals("curve"))
                {
                    this.rdbPVSIMCurve.Checked = true;
                }
                else if (lsStr.Equals("user_define"))
                {
                    this.rdbPVSIMList.Checked = true;
                }

            }

            Array.Clear(readbuffer, 0, readbuffer.Length);
            // The reply holds a curve number counted from 1, while SelectedIndex counts from 0.
            if (Idevicelayer.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:CURV:SEL?", readbuffer) == 1)
            {
                string tempStr = Encoding.Default.GetString(readbuffer, 0, 255);
                lsStr = tempStr.Trim('\0').Trim().ToLower();

                if (!string.IsNullOrEmpty(lsStr))
                {
                    // A reply of "3" selects index 2. Convert.ToInt32 throws on text that is not
                    // an integer, such as "3.0".
                    this.cbxPVSIMCurve.SelectedIndex = Convert.ToInt32(lsStr) - 1;

                }

            }

            Array.Clear(readbuffer, 0, readbuffer.Length);
            // The upper limit for Voc is read before the lower limit and the value.
            if (Idevicelayer.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:SAS:VOC? MAX", readbuffer) == 1)
            {
                string tempStr = Encoding.Default.GetString(readbuffer, 0, 255);
                lsStr = tempStr.Trim('\0').Trim();
                lsStr = lsStr.Replace(".", FsDecimalPoint);

                // An empty reply, which is all NULs after trimming, leaves the limit unchanged
                // instead of making Convert throw.
                if (!string.IsNullOrEmpty(lsStr))
                {
                    this.edtPVSIMVoc.ValueMax = Convert.ToDouble(lsStr);
                }
            }

            Array.Clear(readbuffer, 0, readbuffer.Length);
            if (Idevicelayer.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:SAS:VOC? MIN", readbuffer) == 1)
            {
                string tempStr = Encoding.Default.GetString(readbuffer, 0, 255);
                lsStr = tempStr.Trim('\0').Trim();
                lsStr = lsStr.Replace(".", FsDecimalPoint);

                if (!string.IsNullOrEmpty(lsStr))
                {
                    this.edtPVSIMVoc.ValueMin = Convert.ToDouble(lsStr);
                }
            }

            Array.Clear(readbuffer, 0, readbuffer.Length);
            // Without MAX or MIN the query returns the present setting. It is assigned last, after
            // both of its bounds.
            if (Idevicelayer.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:SAS:VOC?", readbuffer) == 1)
            {
                string tempStr = Encoding.Default.GetString(readbuffer, 0, 255);
                lsStr = tempStr.Trim('\0').Trim();
                lsStr = lsStr.Replace(".", FsDecimalPoint);

                if (!string.IsNullOrEmpty(lsStr))
                {
                    this.edtPVSIMVoc.Value = Convert.ToDouble(lsStr);
                }
            }

            Array.Clear(readbuffer, 0, readbuffer.Length);
            // Isc follows the same order as Voc: maximum, then minimum, then the present value.
            if (Idevicelayer.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:SAS:ISC? MAX", readbuffer) == 1)
            {
                string tempStr = Encoding.Default.GetString(readbuffer, 0, 255);
                lsStr = tempStr.Trim('\0').Trim();
                lsStr = lsStr.Replace(".", FsDecimalPoint);

                if (!string.IsNullOrEmpty(lsStr))
                {
                    this.edtPVSIMIsc.ValueMax = Convert.ToDouble(lsStr);
                }
            }

            Array.Clear(readbuffer, 0, readbuffer.Length);
            if (Idevicelayer.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:SAS:ISC? MIN", readbuffer) == 1)
            {
                string tempStr = Encoding.Default.GetString(readbuffer, 0, 255);
                lsStr = tempStr.Trim('\0').Trim();
                lsStr = lsStr.Replace(".", FsDecimalPoint);

                if (!string.IsNullOrEmpty(lsStr))
                {
                    this.edtPVSIMIsc.ValueMin = Convert.ToDouble(lsStr);
                }
            }

            Array.Clear(readbuffer, 0, readbuffer.Length);
            if (Idevicelayer.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:SAS:ISC?", readbuffer) == 1)
            {
                string tempStr = Encoding.Default.GetString(readbuffer, 0, 255);
                lsStr = tempStr.Trim('\0').Trim();
                lsStr = lsStr.Replace(".", FsDecimalPoint);

                if (!string.IsNullOrEmpty(lsStr))
                {
                    this.edtPVSIMIsc.Value = Convert.ToDouble(lsStr);
                }
            }

            Array.Clear(readbuffer, 0, readbuffer.Length);
            // Imp follows the same pattern and fills edtPVSIMImp.
            if (Idevicelayer.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:SAS:IMP? MAX", readbuffer) == 1)
            {
                string tempStr = Encoding.Default.GetString(readbuffer, 0, 255);
                lsStr = tempStr.Trim('\0').Trim();
                lsStr = lsStr.Replace(".", FsDecimalPoint);

                if (!string.IsNullOrEmpty(lsStr))
                {
                    this.edtPVSIMImp.ValueMax = Convert.ToDouble(lsStr);
                }
            }

            Array.Clear(readbuffer, 0, readbuffer.Length);
            if (Idevicelayer.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:SAS:IMP? MIN", readbuffer) == 1)
            {
                string tempStr = Encoding.Default.GetString(readbuffer, 0, 255);
                lsStr = tempStr.Trim('\0').Trim();
                lsStr = lsStr.Replace(".", FsDecimalPoint);

                if (!string.IsNullOrEmpty(lsStr))
                {
                    this.edtPVSIMImp.ValueMin = Convert.ToDouble(lsStr);
                }
            }

            Array.Clear(readbuffer, 0, readbuffer.Length);
            if (Idevicelayer.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:SAS:IMP?", readbuffer) == 1)
            {
                string tempStr = Encoding.Default.GetString(readbuffer, 0, 255);
                lsStr = tempStr.Trim('\0').Trim();
                lsStr = lsStr.Replace(".", FsDecimalPoint);

                if (!string.IsNullOrEmpty(lsStr))
                {
                    this.edtPVSIMImp.Value = Convert.ToDouble(lsStr);
                }
            }

            Array.Clear(readbuffer, 0, readbuffer.Length);
            // Vmp follows the same pattern; it is the last of the four parameters and fills
            // edtPVSIMVmp.
            if (Idevicelayer.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:SAS:VMP? MAX", readbuffer) == 1)
            {
                string tempStr = Encoding.Default.GetString(readbuffer, 0, 255);
                lsStr = tempStr.Trim('\0').Trim();
                lsStr = lsStr.Replace(".", FsDecimalPoint);

                if (!string.IsNullOrEmpty(lsStr))
                {
                    this.edtPVSIMVmp.ValueMax = Convert.ToDouble(lsStr);
                }
            }

            Array.Clear(readbuffer, 0, readbuffer.Length);
            if (Idevicelayer.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:SAS:VMP? MIN", readbuffer) == 1)
            {
                string tempStr = Encoding.Default.GetString(readbuffer, 0, 255);
                lsStr = tempStr.Trim('\0').Trim();
                lsStr = lsStr.Replace(".", FsDecimalPoint);

                if (!string.IsNullOrEmpty(lsStr))
                {
                    this.edtPVSIMVmp.ValueMin = Convert.ToDouble(lsStr);
                }
            }

            Array.Clear(readbuffer, 0, readbuffer.Length);
            if (Idevicelayer.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:SAS:VMP?", readbuffer) == 1)
            {
                string tempStr = Encoding.Default.GetString(readbuffer, 0, 255);
                lsStr = tempStr.Trim('\0').Trim();
                lsStr = lsStr.Replace(".", FsDecimalPoint);

                if (!string.IsNullOrEmpty(lsStr))
                {
                    this.edtPVSIMVmp.Value = Convert.ToDouble(lsStr);
                }
            }

            Array.Clear(readbuffer, 0, readbuffer.Length);
            // The table queries pass 1 together with MAX or MIN. Each reply becomes a bound for
            // the whole voltage grid column; no table entries themselves are read here.
            if (Idevicelayer.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:TABL:VOLT? 1,MAX", readbuffer) == 1)
            {
                string tempStr = Encoding.Default.GetString(readbuffer, 0, 255);
                lsStr = tempStr.Trim('\0').Trim();
                lsStr = lsStr.Replace(".", FsDecimalPoint);

                if (!string.IsNullOrEmpty(lsStr))
                {
                    this.colPVSIMVoltage.MaxValue = Convert.ToDouble(lsStr);
                }
            }

            Array.Clear(readbuffer, 0, readbuffer.Length);
            // This is the lower bound for the same voltage column, parsed the same way as the
            // upper bound.
            if (Idevicelayer.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:TABL:VOLT? 1,MIN", readbuffer) == 1)
            {
                string tempStr = Encoding.Default.GetString(readbuffer, 0, 255);
                lsStr = tempStr.Trim('\0').Trim();
                lsStr = lsStr.Replace(".", FsDecimalPoint);

                if (!string.IsNullOrEmpty(lsStr))
                {
                    this.colPVSIMVoltage.MinValue = Convert.ToDouble(lsStr);
                }
            }

            Array.Clear(readbuffer, 0, readbuffer.Length);
            // The current column gets its bounds from the matching CURR queries, in the same
            // maximum-then-minimum order.
            if (Idevicelayer.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:TABL:CURR? 1,MAX", readbuffer) == 1)
            {
                string tempStr = Encoding.Default.GetString(readbuffer, 0, 255);
                lsStr = tempStr.Trim('\0').Trim();
                lsStr = lsStr.Replace(".", FsDecimalPoint);

                if (!string.IsNullOrEmpty(lsStr))
                {
                    this.colPVSIMCurrent.MaxValue = Convert.ToDouble(lsStr);
                }
            }

            Array.Clear(readbuffer, 0, readbuffer.Length);
            // This is the last query. Once it is done the method has set both bounds of each
            // column, as far as the reads succeeded.
            if (Idevicelayer.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:TABL:CURR? 1,MIN", readbuffer) == 1)
            {
                string tempStr = Encoding.Default.GetString(readbuffer, 0, 255);
                lsStr = tempStr.Trim('\0').Trim();
                lsStr = lsStr.Replace(".", FsDecimalPoint);

                if (!string.IsNullOrEmpty(lsStr))
                {
                    this.colPVSIMCurrent.MinValue = Convert.ToDouble(lsStr);
                }
            }
        }
    }
}
