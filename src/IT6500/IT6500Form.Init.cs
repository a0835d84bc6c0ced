using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace IT6500
{
    public enum EIt_Bool
    {
        eTrue = 1
    }

    public enum EINSTRUMENT_OPERATION
    {
        eVOLTAGE = 0,
        eCURRENT = 1,
        ePOWER = 2
    }

    public enum PROGRAM_COLUMN
    {
        USET = 1,
        ISET = 2,
        PSET = 3,
        TIME = 4,
        LOADCURR = 5
    }

    public enum ELIST_COLUMN
    {
        SEQ = 0
    }

    public partial class IT6500Form : Form
    {
        private const int LOCALE_SYSTEM_DEFAULT = 0x0800;
        private const int LOCALE_SLIST = 0x000C;

        /// <summary>
        /// The standalone start: the one instrument at address 1, with every tab.
        /// </summary>
        public IT6500Form(bool OnTop, bool isDemo)
            : this(1, new CMeasureData(), true)
        {
            TopMost = OnTop;
        }

        public IT6500Form()
            : this(false, false)
        {
        }

        private void InitForm()
        {
            SetOnLineMode(false);
            // A host sets the language itself; the standalone start loads the default one.
            if (FlanguageList == null)
            {
                UpdateUILanguage("English");
            }
        }

        /// <summary>
        /// Reads the captions of one language from Language.xml, laid out as
        /// Languages/Language[@Name]/Item[@Key,@Value]. An unknown language keeps the current list.
        /// </summary>
        private Dictionary<string, string> ReadUILanguage(string sXmlPath, string sLanguage)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(sXmlPath);
            foreach (XmlNode xmlLanguage in xmlDoc.DocumentElement.SelectNodes("Language"))
            {
                if (xmlLanguage.Attributes["Name"].Value != sLanguage)
                {
                    continue;
                }
                Dictionary<string, string> lLanguageList = new Dictionary<string, string>();
                foreach (XmlNode xmlItem in xmlLanguage.SelectNodes("Item"))
                {
                    lLanguageList[xmlItem.Attributes["Key"].Value] = xmlItem.Attributes["Value"].Value;
                }
                return lLanguageList;
            }
            return FlanguageList;
        }

        private void SetOnLineMode(bool bOnLine)
        {
            btnOnLine.Enabled = !bOnLine;
            btnOffLine.Enabled = bOnLine;
            btnConfig.Enabled = bOnLine;
            btnLoadParamter.Enabled = bOnLine;
            btnSaveParamter.Enabled = bOnLine;
            SuperTabControl.Enabled = bOnLine;
            panelGeneralSet.Enabled = bOnLine;
            panSetStatues.Enabled = bOnLine;
        }

        internal void OpenOutput()
        {
            SetOutputState(true);
        }

        internal void CloseOutput()
        {
            SetOutputState(false);
        }

        /// <summary>
        /// Switches the instrument's output and shows it on the output switch, without the
        /// switch's own handler sending it again.
        /// </summary>
        private void SetOutputState(bool bOn)
        {
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.ItePow_SetOutputState(FiHardwareAddr, bOn ? "1" : "0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            FbFirstRun = true;
            switchOutputOnOff.Active = bOn;
            FbFirstRun = false;
        }

        /// <summary>
        /// Waits while the window keeps handling its messages. It takes no lock, as some callers
        /// hold LockSession.
        /// </summary>
        private void DelayMS(uint iMilliSeconds)
        {
            uint iStart = GetTickCount();
            while (GetTickCount() - iStart < iMilliSeconds)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Gives the set-point controls and the V/A/W grid columns the limits read into
        /// FcMaxMinValue, and shows the set points on the knobs and edit boxes.
        /// </summary>
        private void SetControlParamterRange()
        {
            bool bFirstRun = FbFirstRun;
            FbFirstRun = true;
            SetSetPointRange(edtSetVValue, knobSetVValue, FcMaxMinValue.fMaxVoltage, FcMaxMinValue.fMinVoltage, FcMaxMinValue.fSetVoltage);
            SetSetPointRange(edtSetAValue, knobSetAValue, FcMaxMinValue.fMaxCurrent, FcMaxMinValue.fMinCurrent, FcMaxMinValue.fSetCurrent);
            SetSetPointRange(edtSetWValue, knobSetWValue, FcMaxMinValue.fMaxPower, FcMaxMinValue.fMinPower, FcMaxMinValue.fSetPower);
            FbFirstRun = bFirstRun;

            colProgramSetVValue.MaxValue = FcMaxMinValue.fMaxVoltage;
            colProgramSetVValue.MinValue = FcMaxMinValue.fMinVoltage;
            colProgramSetAValue.MaxValue = FcMaxMinValue.fMaxCurrent;
            colProgramSetAValue.MinValue = FcMaxMinValue.fMinCurrent;
            colProgramSetWValue.MaxValue = FcMaxMinValue.fMaxPower;
            colProgramSetWValue.MinValue = FcMaxMinValue.fMinPower;
            colListVolage.MaxValue = FcMaxMinValue.fMaxVoltage;
            colListVolage.MinValue = FcMaxMinValue.fMinVoltage;
            colListCurrent.MaxValue = FcMaxMinValue.fMaxCurrent;
            colListCurrent.MinValue = FcMaxMinValue.fMinCurrent;
        }

        private void SetSetPointRange(AxisAnalogLibrary.AxiAnalogOutputX edtValue, AxisAnalogLibrary.AxiKnobX knobValue, double fMax, double fMin, double fValue)
        {
            edtValue.ValueMax = fMax;
            edtValue.ValueMin = fMin;
            edtValue.Value = fValue;
            knobValue.PositionMax = fMax;
            knobValue.PositionMin = fMin;
            knobValue.Position = fValue;
        }

        /// <summary>
        /// Runs on the UI thread once the polling thread has given up: the form goes offline.
        /// </summary>
        private void updateCommnuicationError()
        {
            UnLinkDevice();
            MessageBox.Show(FlanguageList["CommunicationError"]);
        }
    }
}
