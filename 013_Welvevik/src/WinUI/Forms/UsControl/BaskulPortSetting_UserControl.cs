/*
 * Loads and saves the serial-port settings of this control per computer, keyed by the trimmed,
 * lower-cased host name, through m_MyPcDefaultDA. On load the port list is filled from the
 * system's serial ports and every editor is set from stored values. After that, each editor's
 * change handler writes its new value back at once. Port name is stored as text, while the other
 * settings are stored as the selected index into the item lists set up in InitializeComponent, so
 * reordering those lists changes what saved numbers mean.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class BaskulPortSetting_UserControl : myBaseUserControl
    {
        /// <summary>
        /// Reads and writes the stored per-computer settings; created once in the constructor and
        /// shared by every handler.
        /// </summary>
        MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        public BaskulPortSetting_UserControl()
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();
        }

        private void BaskulPortSetting_UserControl_Load(object sender, EventArgs e)
        {
            // The list is not cleared here, since the load handler fills an empty item list.
            string[] ports = SerialPort.GetPortNames();
            for (int i = 0; i < ports.Length; i++)
            {
                comboBoxEdit_PortName.Properties.Items.Add(ports[i].ToUpper());
            }

            string savedPortName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "BaskulPortName");
            if (ports.Length > 0)
                comboBoxEdit_PortName.Text = "COM1";

            checkEdit_UseBaskul.Checked = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseBaskul");
            groupControl_Baskul.Enabled = checkEdit_UseBaskul.Checked;
            comboBoxEdit_PortName.Text = savedPortName;
            // Stored values are item positions, e.g. a saved BaskulBaudRate of 5 selects "9600"
            // (110, 300, 1200, 2400, 4800, 9600). Setting SelectedIndex raises
            // SelectedIndexChanged, so the matching handler saves the value straight back.
            comboBoxEdit_BoudRate.SelectedIndex = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "BaskulBaudRate");
            comboBoxEdit_Databits.SelectedIndex = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "BaskulDatabits");
            comboBoxEdit_Parity.SelectedIndex = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "BaskulParity");
            comboBoxEdit_Stopbits.SelectedIndex = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "BaskulStopbits");
            comboBoxEdit_Indicator.SelectedIndex = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "BaskulIndicator");
}

        /// <summary>
        /// Saves the displayed text rather than an index, because the port list depends on which
        /// ports the machine reports.
        /// </summary>
        private void comboBoxEdit_PortName_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "BaskulPortName", comboBoxEdit_PortName.Text);
        }

        private void comboBoxEdit_BoudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "BaskulBaudRate", comboBoxEdit_BoudRate.SelectedIndex);
        }

        private void comboBoxEdit_Databits_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "BaskulDatabits", comboBoxEdit_Databits.SelectedIndex);
        }

        private void comboBoxEdit_Parity_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "BaskulParity", comboBoxEdit_Parity.SelectedIndex);
        }

        private void comboBoxEdit_Stopbits_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "BaskulStopbits", comboBoxEdit_Stopbits.SelectedIndex);
        }

        private void simpleButton_Default_Click(object sender, EventArgs e)
        {
            // Cleared first so that repeated clicks do not duplicate port names.
            comboBoxEdit_PortName.Properties.Items.Clear();
            string[] ports = SerialPort.GetPortNames();
            for (int i = 0; i < ports.Length; i++)
            {
                comboBoxEdit_PortName.Properties.Items.Add(ports[i].ToUpper());
            }

            if (ports.Length > 0)
                comboBoxEdit_PortName.Text = ports[0].ToUpper();

            // Setting Text to a listed item selects it, which raises the change handlers and saves
            // the defaults as indexes: 9600 is 5, 8 is 3, None is 2 and 1 is 0.
            comboBoxEdit_BoudRate.Text = "9600";
            comboBoxEdit_Databits.Text = "8";
            comboBoxEdit_Parity.Text = "None";
            comboBoxEdit_Stopbits.Text = "1";
            comboBoxEdit_Indicator.SelectedIndex = 0;
        }

        /// <summary>
        /// Disabling the group locks every port editor while the option is off; the choice is saved
        /// even then.
        /// </summary>
        private void checkEdit_UseBaskul_CheckedChanged(object sender, EventArgs e)
        {
            groupControl_Baskul.Enabled = checkEdit_UseBaskul.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "UseBaskul", checkEdit_UseBaskul.Checked);
        }

        private void comboBoxEdit_Indicator_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "BaskulIndicator", comboBoxEdit_Indicator.SelectedIndex);
        }
    }
}
