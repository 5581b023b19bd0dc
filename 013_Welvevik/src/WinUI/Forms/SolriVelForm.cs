/*
 * Edits the connection settings of one scale and writes them into my_SolriVel, which the caller
 * reads after the form closes. The parameterless constructor starts a new record with the first
 * local COM port selected; the other constructor shows the fields of the given record. The
 * connection-type radio group switches between the serial group and the network group and refills
 * their values. The confirm handler checks the required fields. If a check fails it sets _Error,
 * which FormClosing uses to cancel that close; otherwise it copies every control into my_SolriVel.
 */
using System;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public partial class SolriVelForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Set by a failed check in simpleButton_Taeed_Click. FormClosing cancels the close while
        /// it is true and then clears it, so only one close attempt is blocked.
        /// </summary>
        private bool _Error;
        public SolriVelDATA my_SolriVel;

        public SolriVelForm()
        {
            InitializeComponent();

            my_SolriVel = new SolriVelDATA();

            Text = "معرفی ترازوی محک ";
            comboBoxEdit_ScaleTypeNameIndex.SelectedIndex = 0;
            radioGroup_ConnectionType.SelectedIndex = 0;
            comboBoxEdit_ComPort.Properties.Items.Clear();
            // Local port names are upper-cased, so "com3" is listed as "COM3". When at least one
            // port exists, the first one is preselected.
            string[] ArrayOfComPort = System.IO.Ports.SerialPort.GetPortNames();
            for (int i = 0; i < ArrayOfComPort.Length; i++)
            {
                comboBoxEdit_ComPort.Properties.Items.Add(ArrayOfComPort[i].ToUpper());
            }
            if (comboBoxEdit_ComPort.Properties.Items.Count > 0)
            {
                comboBoxEdit_ComPort.SelectedIndex = 0;
            }
        }

        public SolriVelForm(SolriVelDATA mySolriVel)
        {
            InitializeComponent();

            my_SolriVel = mySolriVel;

            Text = "اصلاح ترازوی محک ";
            // The stored index goes straight into the two-item model list: 0 is the first item and
            // 1 the second.
            comboBoxEdit_ScaleTypeNameIndex.SelectedIndex = mySolriVel.ScaleTypeNameIndex;
            spinEdit_ScaleId.Value = my_SolriVel.ScaleId;
            textEdit_ShopName.EditValue = my_SolriVel.ShopName;
            // Any stored connection type other than 0 or 1 is shown as serial.
            switch (mySolriVel.ConnectionType)
            {
                case 0:
                    radioGroup_ConnectionType.SelectedIndex = 0;
                    break;
                case 1:
                    radioGroup_ConnectionType.SelectedIndex = 1;
                    break;
                default:
                    radioGroup_ConnectionType.SelectedIndex = 0;
                    break;
            }

            comboBoxEdit_ComPort.Properties.Items.Clear();
            string[] ArrayOfComPort = System.IO.Ports.SerialPort.GetPortNames();
            for (int i = 0; i < ArrayOfComPort.Length; i++)
            {
                comboBoxEdit_ComPort.Properties.Items.Add(ArrayOfComPort[i].ToUpper());
            }
            // The stored port name is written into the combo only when this PC reports at least
            // one port.
            if (comboBoxEdit_ComPort.Properties.Items.Count > 0)
            {
                comboBoxEdit_ComPort.Text = my_SolriVel.ComPort;
            }

            textEdit_SolriVelIp.EditValue = my_SolriVel.SolriVelIp;
            textEdit_NetworkPortNumber.EditValue = my_SolriVel.NetworkPortNumber;
            textEdit_ClientNameOfComScale.EditValue = my_SolriVel.ClientNameOfComScale;
        }

        private void SolriVelForm_Load(object sender, EventArgs e)
        {
        }

        private void radioGroup_ConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the group for the chosen type stays enabled. The client computer name and its
            // button belong to serial, index 0.
            groupControl_SerialSetting.Enabled = (radioGroup_ConnectionType.SelectedIndex == 0);
            groupControl_NetworkSetting.Enabled = (radioGroup_ConnectionType.SelectedIndex == 1);
            textEdit_ClientNameOfComScale.Enabled = (radioGroup_ConnectionType.SelectedIndex == 0);
            simpleButton_GetThisPcName.Enabled = (radioGroup_ConnectionType.SelectedIndex == 0);
            if (radioGroup_ConnectionType.SelectedIndex == 0)
            {
                // The port list is rebuilt on each switch to serial. A non-blank stored port then
                // replaces the first item.
                comboBoxEdit_ComPort.Properties.Items.Clear();
                string[] ArrayOfComPort = System.IO.Ports.SerialPort.GetPortNames();
                for (int i = 0; i < ArrayOfComPort.Length; i++)
                {
                    comboBoxEdit_ComPort.Properties.Items.Add(ArrayOfComPort[i].ToUpper());
                }
                if (comboBoxEdit_ComPort.Properties.Items.Count > 0)
                {
                    comboBoxEdit_ComPort.SelectedIndex = 0;
                }
                if (my_SolriVel.ComPort != null && my_SolriVel.ComPort.Trim() != "")
                {
                    comboBoxEdit_ComPort.Text = my_SolriVel.ComPort;
                }
                // Blanking the network fields means a serial record is saved with an empty IP and,
                // through the blank-port rule in the confirm handler, port 0.
                textEdit_SolriVelIp.EditValue = "";
                textEdit_NetworkPortNumber.EditValue = "";
            }
            else
            {
                // When the stored network port is 0, meaning none was saved, 5000 is offered
                // instead.
                comboBoxEdit_ComPort.Properties.Items.Clear();
                if (my_SolriVel.NetworkPortNumber != 0)
                {
                    textEdit_NetworkPortNumber.EditValue = my_SolriVel.NetworkPortNumber;
                }
                else
                {
                    textEdit_NetworkPortNumber.EditValue = 5000;
                }
            }
        }

        private void simpleButton_Enseraf_Click_1(object sender, EventArgs e)
        {
            // Clearing the flag lets FormClosing allow this close even after a failed confirm.
            _Error = false;
            Close();
        }

        private void SolriVelForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks the close only when the last confirm failed, then resets so the next attempt
            // goes through.
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            // A serial setup needs the client computer name first. This check returns before the
            // port check is made.
            if (radioGroup_ConnectionType.SelectedIndex == 0 && Convert.ToString(textEdit_ClientNameOfComScale.EditValue).Trim() == "")
            {
                XtraMessageBox.Show("لطفا نام کامپیوتر متصل به ترازوی سریال ، را مشخص نمایید");
                _Error = true;
                return;
            }
            // Then, depending on the type, either the COM port or the IP must be non-blank. A
            // failure sets _Error and skips saving.
            if (radioGroup_ConnectionType.SelectedIndex == 0 && comboBoxEdit_ComPort.Text.Trim() == "")
            {
                XtraMessageBox.Show("لطفا پورت کام را مشخص نمایید");
                _Error = true;
            }
            else if (radioGroup_ConnectionType.SelectedIndex == 1 && Convert.ToString(textEdit_SolriVelIp.EditValue).Trim() == "")
            {
                XtraMessageBox.Show("لطفا آی پی ترازو را مشخص نمایید");
                _Error = true;
            }
            else
            {
                // All fields are copied only after every check passes. Both serial and network
                // fields are stored whichever type is chosen.
                my_SolriVel.ScaleTypeNameIndex = comboBoxEdit_ScaleTypeNameIndex.SelectedIndex;
                my_SolriVel.ScaleId = Convert.ToInt32(spinEdit_ScaleId.Value);
                my_SolriVel.ShopName = Convert.ToString(textEdit_ShopName.EditValue).Trim();
                if (radioGroup_ConnectionType.SelectedIndex == 0)
                {
                    my_SolriVel.ConnectionType = 0;
                }
                else
                {
                    my_SolriVel.ConnectionType = 1;
                }
                my_SolriVel.ComPort = comboBoxEdit_ComPort.Text.Trim();
                my_SolriVel.SolriVelIp = Convert.ToString(textEdit_SolriVelIp.EditValue);
                // A blank port number is saved as 0. Digits go through ToLatinDigits first, so
                // Persian or Arabic-Indic digits for 5000 become "5000" before Convert.ToInt32.
                if (Convert.ToString(textEdit_NetworkPortNumber.EditValue).Trim() == "")
                {
                    textEdit_NetworkPortNumber.EditValue = 0;
                }
                my_SolriVel.NetworkPortNumber = Convert.ToInt32(ToLatinDigits(Convert.ToString(textEdit_NetworkPortNumber.EditValue).Trim()));
                my_SolriVel.ClientNameOfComScale = Convert.ToString(textEdit_ClientNameOfComScale.EditValue);
            }
        }

        /// <summary>
        /// Replaces each char that char.IsDigit accepts with '0' plus its numeric value and leaves
        /// every other char unchanged. An empty string returns empty.
        /// </summary>
        internal static string ToLatinDigits(string text)
        {
            char[] chars = text.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (char.IsDigit(chars[i]))
                {
                    chars[i] = (char)('0' + (int)char.GetNumericValue(chars[i]));
                }
            }
            return new string(chars);
        }

        private void textEdit_SolriVelPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes only chars that char.IsNumber accepts, plus backspace. Non-Latin digits can
            // therefore be typed here, and ToLatinDigits maps them when the form is saved.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void simpleButton_GetThisPcName_Click(object sender, EventArgs e)
        {
            // Fills the serial client name with this machine's host name, trimmed and upper-cased.
            string computerName = System.Net.Dns.GetHostName().Trim().ToUpper();
            textEdit_ClientNameOfComScale.EditValue = computerName;
        }
    }
}
