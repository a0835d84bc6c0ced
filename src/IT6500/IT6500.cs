/*
 * Adapts a form-based device panel to a host's plugin interfaces, giving the host a name, a list
 * of readable values and two actions. Initialize must run first: it creates the shared measurement
 * object and the form that receives it, and later calls reach that state through FForm and
 * FcMeasureData. GetData reads the shared object while holding the global session signal.
 * ExceuteAction moves output switching onto the form's thread with Invoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using IT9000InterfaceDll;

namespace IT6500
{
    public partial class IT6500Form : Form
    {
        /// <summary>
        /// Delegate signatures declared in the form class, each carrying the values its update
        /// needs, from none up to a mode and three doubles.
        /// </summary>
        private delegate void UpdateSetValue(int iMode, double fV, double fA, double fW);
        private delegate void UpdateMeterValue();
        private delegate void UpdateGoNGMeasureValue(string sMode, int iRow);
        private delegate void UpdateCurrentRow(int iRow);
        private delegate void UpdateCommnuicationError();
        private delegate void UpdateDCRValue(double fDCR);
        private delegate void UpdateBatteryValue(double fA, double fAH, TimeSpan ts);
    }

    public class IT6500 : IT9000InterfaceDll.IIT9000Data, IT9000InterfaceDll.IIT9000Plugin, IT9000InterfaceDll.IIT9000Action
    {
        public string PlugName
        {
            get { return " PV6500";}
        }

        public string Description
        {
            get { return "0;Power;0;PV6500"; }
        }

        public string Author
        {
            get { return "Zenrorix"; }
        }

        public string Version
        {
            get { return "V1.0"; }
        }

        /// <summary>
        /// Null until Initialize succeeds; UpdateUILanguage and DisposePlug return early while it
        /// is null.
        /// </summary>
        private IT6500Form FForm = null;
        /// <summary>
        /// The new CMeasureData goes both into FcMeasureData and into the form's constructor, so
        /// GetData reads the same instance the form was given. On any exception the message is
        /// shown and null is returned, and FcMeasureData may already have been replaced by then.
        /// iAddress is not passed on.
        /// </summary>
        public System.Windows.Forms.Form Initialize(int iHardwareAddr, bool bSingle, int iAddress)
        {
            try
            {
                FcMeasureData = new CMeasureData();
                FForm = new IT6500Form(iHardwareAddr,FcMeasureData,bSingle);
                return FForm;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        public void UpdateUILanguage(string sLanguage)
        {
            if (FForm == null)
                return;
            FForm.UpdateUILanguage(sLanguage);
        }

        /// <summary>
        /// Builds five names, all with iDataType 0, and each matches one branch of GetData, which
        /// compares names lower-cased. If an exception occurs after the list is created, the
        /// entries added so far are returned; if it occurs before, null is returned.
        /// </summary>
        public List<CDataField> GetDataNameList()
        {
            List<CDataField> DataList = null;
            try
            {
                DataList = new List<CDataField>();
                CDataField DataField;
                DataField = new CDataField();
                DataField.DataName = "Voltage";
                DataField.iDataType = 0;
                DataList.Add(DataField);
                DataField = new CDataField();
                DataField.DataName = "Current";
                DataField.iDataType = 0;
                DataList.Add(DataField);
                DataField = new CDataField();
                DataField.DataName = "Power";
                DataField.iDataType = 0;
                DataList.Add(DataField);
                DataField = new CDataField();
                DataField.DataName = "Capacity";
                DataField.iDataType = 0;
                DataList.Add(DataField);
                DataField = new CDataField();
                DataField.DataName = "DCR";
                DataField.iDataType = 0;
                DataList.Add(DataField);
            }
            catch
            {

            }
            return DataList;

        }

        private CMeasureData FcMeasureData;
        public void UpdatePlug()
        {

        }

        public void DisposePlug()
        {
            if (FForm == null)
                return;
            FForm.CloseForm();
        }

        /// <summary>
        /// A name matching none of the five branches leaves Value as the caller passed it in.
        /// </summary>
        public void GetData(string DataName, ref object Value)
        {
            try
            {
                // Waits for the global session signal. The finally block signals it again even
                // when a read throws, so other waiters are not left blocked.
                GlobalVariable.LockSession.WaitOne();
                if (DataName.ToLower() == "voltage")
                {
                    Value = FcMeasureData.fVoltage;

                }
                else if (DataName.ToLower() == "current")
                {
                    Value = FcMeasureData.fCurrent;
                }
                else if (DataName.ToLower() == "power")
                {
                    Value = FcMeasureData.fPower;
                }
                else if (DataName.ToLower() == "capacity")
                {
                    Value = FcMeasureData.fCapt;
                }
                else if (DataName.ToLower() == "dcr")
                {
                    Value = FcMeasureData.fDCR;
                }

            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        public void SetData(string DataName, object Value)
        {
            if (DataName.ToLower() == "volt") return;
            if (DataName.ToLower() == "current") return;
            if (DataName.ToLower() == "power") return;
            if (DataName.ToLower() == "desc") return;
        }

        /// <summary>
        /// Neither action takes parameters, so each ParamTypeList is empty. Their names match
        /// ExceuteAction case-insensitively.
        /// </summary>
        public List<CActionField> GetActionList()
        {
            List<CActionField> ActionList = null;
            try
            {
                ActionList = new List<CActionField>();
                CActionField ActionField;
                ActionField = new CActionField();
                ActionField.ActionFunctionName = "SetInputOn";
                ActionField.ActionParamterCount = 0;
                ActionField.ParamTypeList = new int[0];
                ActionList.Add(ActionField);

                ActionField = new CActionField();
                ActionField.ActionFunctionName = "SetInputOff";
                ActionField.ActionParamterCount = 0;
                ActionField.ParamTypeList = new int[0];
                ActionList.Add(ActionField);
            }
            catch
            {

            }
            return ActionList;
        }

        /// <summary>
        /// Names are compared lower-cased, and any name other than the two offered ones returns
        /// without effect. sParamters is not read.
        /// </summary>
        public void ExceuteAction(string sActionName, string sParamters)
        {

            // The offered actions switch the output through the form's own path, on its thread.
            if (sActionName.ToLower() == "setinputon") FForm.Invoke(new MethodInvoker(FForm.OpenOutput));
            // Control.Invoke blocks the calling thread until the form's thread has run
            // CloseOutput.
            if (sActionName.ToLower() == "setinputoff") FForm.Invoke(new MethodInvoker(FForm.CloseOutput));
            if (sActionName.ToLower() == "setvoltcurr") return;
        }
    }
}
