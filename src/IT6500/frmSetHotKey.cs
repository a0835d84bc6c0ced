/*
 * Builds a modal dialog in code that edits three values: voltage, current and power. The
 * constructor takes a value, a maximum and a minimum for each one, plus a caption dictionary.
 * AddValue lays each value out as a label and an editor in its own row, and the three editors are
 * kept in public fields for the code that shows the dialog. The OK and Cancel buttons close the
 * dialog through their DialogResult.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IT6500
{
    /// <summary>
    /// Edits one hot-key preset (V/A/W), each within the limits it is given.
    /// </summary>
    public class frmSetHotKey : Form
    {
        /// <summary>
        /// These fields are public so the code that shows the dialog can read the edited values
        /// after it closes.
        /// </summary>
        public AxisAnalogLibrary.AxiAnalogOutputX edtVValue;
        public AxisAnalogLibrary.AxiAnalogOutputX edtAValue;
        public AxisAnalogLibrary.AxiAnalogOutputX edtWValue;

        /// <summary>
        /// Each caption lookup throws KeyNotFoundException if the dictionary lacks that key. Note
        /// that each value's arguments come in the order value, maximum, minimum.
        /// </summary>
        public frmSetHotKey(double fV, double fVMax, double fVMin, double fA, double fAMax, double fAMin, double fW, double fWMax, double fWMin, Dictionary<string, string> languageList)
        {
            Text = languageList["HotKey"];
            edtVValue = AddValue(0, languageList["Voltage"] + "(V)", fV, fVMax, fVMin);
            edtAValue = AddValue(1, languageList["Current"] + "(A)", fA, fAMax, fAMin);
            edtWValue = AddValue(2, languageList["Power"] + "(W)", fW, fWMax, fWMin);
            Button btnOK = new Button();
            btnOK.Text = languageList["OK"];
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(30, 110);
            Button btnCancel = new Button();
            btnCancel.Text = languageList["Cancel"];
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(130, 110);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            // AcceptButton and CancelButton make Enter act as OK and Esc act as Cancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(240, 145);
        }

        /// <summary>
        /// Rows are 30 pixels apart, with the label 4 pixels below its editor's top. For example,
        /// row 2 puts the editor at y 70 and the label at y 74, which leaves the buttons at y 110
        /// clear.
        /// </summary>
        private AxisAnalogLibrary.AxiAnalogOutputX AddValue(int iRow, string sCaption, double fValue, double fMax, double fMin)
        {
            Label lblCaption = new Label();
            lblCaption.Text = sCaption;
            lblCaption.Location = new Point(10, 14 + iRow * 30);
            lblCaption.Size = new Size(100, 21);
            AxisAnalogLibrary.AxiAnalogOutputX edtValue = new AxisAnalogLibrary.AxiAnalogOutputX();
            edtValue.Location = new Point(115, 10 + iRow * 30);
            edtValue.Size = new Size(110, 21);
            // The maximum and minimum are set before Value, so the editor's limits are already in
            // place when it receives the value.
            edtValue.ValueMax = fMax;
            edtValue.ValueMin = fMin;
            edtValue.Value = fValue;
            Controls.Add(lblCaption);
            Controls.Add(edtValue);
            return edtValue;
        }
    }
}
