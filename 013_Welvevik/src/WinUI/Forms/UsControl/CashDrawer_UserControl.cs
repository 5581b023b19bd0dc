/*
 * Shows and stores this computer's cash drawer settings: whether a drawer is used, whether it is
 * connected through a receipt printer or directly, and the chosen printer or port name. The
 * constructor reads each value from MyPcDefaultDA, keyed by the trimmed, lowercased host name.
 * Each event handler writes its control's new value back under that same key at once, so there is
 * no separate save step. The connection type decides whether the printer button or the port combo
 * is enabled, and the checkbox enables the whole settings group.
 */
using System;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using System.IO.Ports;
using System.Net;
namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class CashDrawer_UserControl : myBaseUserControl
    {
        MyPcDefaultDA m_MyPcDefaultDA;



        public CashDrawer_UserControl()
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            // The host name is trimmed and lowercased so that every read and write here uses one
            // key for this machine.
            bool isExist = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), EnumMyPcDefault.UseCashDrawer.ToString());
            checkEdit_UseCashDrawer.Checked = isExist;
            if (!isExist) groupControl_CashDrawerSetting.Enabled = false;

            int isExist_CashDrawerConnectedType = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), EnumMyPcDefault.CashDrawerConnectedType.ToString());
            // InitializeComponent has already wired the handlers, so a value that differs from the
            // control's current one raises its handler here. That handler stores the value again,
            // and for the radio group it also sets which of the printer button and port combo is
            // enabled.
            radioGroup_CashDrawerConnectedType.SelectedIndex = isExist_CashDrawerConnectedType;

            string isExist_CashDrawerPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), EnumMyPcDefault.CashDrawerPrinterName.ToString());
            textEdit_PrinterName.EditValue = isExist_CashDrawerPrinterName;



            //// پورت||ها
            string[] PortName = SerialPort.GetPortNames();

            //// پورت||ها را به لیست اضافه می کند //
            for (int i = 0; i < PortName.Length; i++)
            {
                // The list holds only the serial ports present when the control is built, in upper
                // case.
                comboBoxEdit_PortName.Properties.Items.Add(
                    PortName[i].ToUpper()
                    );
            }

            string isExist_CashDrawerPortName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), EnumMyPcDefault.CashDrawerPortName.ToString());
            comboBoxEdit_PortName.Text = isExist_CashDrawerPortName;

        }
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            DialogResult dr = printDialog1.ShowDialog();
            // Cancelling leaves both the shown and the stored printer name unchanged.
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;

                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), EnumMyPcDefault.CashDrawerPrinterName.ToString(),
                    printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void comboBoxEdit_PortName_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), EnumMyPcDefault.CashDrawerPortName.ToString(),
                comboBoxEdit_PortName.Text);
        }

        private void radioGroup_CashDrawerConnectedType_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), EnumMyPcDefault.CashDrawerConnectedType.ToString(),
                radioGroup_CashDrawerConnectedType.SelectedIndex);

            // Index 0 is the printer-connected option, so only the printer button is usable; any
            // other index enables the port combo instead.
            if (radioGroup_CashDrawerConnectedType.SelectedIndex == 0)
            {
                simpleButton_SelectPrinter.Enabled = true;
                comboBoxEdit_PortName.Enabled = false;
            }
            else
            {
                simpleButton_SelectPrinter.Enabled = false;
                comboBoxEdit_PortName.Enabled = true;
            }
        }

        private void checkEdit_UseCashDrawer_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), EnumMyPcDefault.UseCashDrawer.ToString(), checkEdit_UseCashDrawer.Checked);
            groupControl_CashDrawerSetting.Enabled = checkEdit_UseCashDrawer.Checked;
        }
    }
}
