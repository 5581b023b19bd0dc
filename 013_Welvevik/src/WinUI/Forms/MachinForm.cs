/*
 * Edits a machine record (name, code, plate, description, empty weight) and, when this computer's
 * settings allow, fills the empty-weight field from a serial scale. One constructor starts a blank
 * record and the other loads an existing MachinDATA into the editors. Load reads per-host serial
 * settings, turns stored indices into port parameters, opens baskulPort and starts a 300 ms timer
 * that keeps overwriting the weight text with readings. The confirm handler copies the editors
 * into Machin_Data, or sets _Error so that FormClosing cancels the close. Reset Port stops the
 * timer, closes the port, rereads the settings and reopens.
 */
using System;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors;
using System.IO.Ports;
using System.Net;
using System.Threading;

namespace Welvevik.WinUI.Forms
{
    public partial class MachinForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Set true by the confirm handler when a required field is empty and set false by the
        /// cancel handler, so only a failed confirm can block the next close.
        /// </summary>
        private bool _Error = false;
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// One instance per form. It is opened in Load or Reset Port, read on each timer tick and
        /// closed in FormClosing.
        /// </summary>
        private readonly BaskulPort baskulPort;

        private string BaskulPortName;
        private string displaykind;
        /// <summary>
        /// Set only through the index switches below. An index that matches no case leaves the
        /// previous value, which is 0 on the first load.
        /// </summary>
        private int BaskulBaudRate;
        private int BaskulDatabits;
        private int BaskulIndicator;
        /// <summary>
        /// Parity and StopBits keep their enum default when the stored index matches no case.
        /// </summary>
        private Parity BaskulParity;
        private StopBits BaskulStopbits;
        /// <summary>
        /// Read once in Load and refreshed nowhere else. It decides whether FormClosing releases
        /// the port and whether Reset Port does anything.
        /// </summary>
        private bool UseBaskul;

        /// <summary>
        /// Callers read this after the dialog. The confirm handler writes into it only after both
        /// required fields pass.
        /// </summary>
        public MachinDATA Machin_Data;

        public MachinForm()
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            baskulPort = new BaskulPort();

            Text = @"معرفی ماشین";
            Machin_Data = new MachinDATA();

            // Starts the weight at 0 rather than the designer's empty string, so Convert.ToDecimal
            // on confirm gets a number.
            textEdit_MachinEmptyWeight.EditValue = 0;
            textEdit_MachinName.Select();
        }

        /// <summary>
        /// Edit mode: the editors start from the given record, and confirm writes back into that
        /// same object.
        /// </summary>
        public MachinForm(MachinDATA _Machin_Data)
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            baskulPort = new BaskulPort();

            Text = @"اصلاح ماشین";
            Machin_Data = _Machin_Data;
            textEdit_MachinName.EditValue = Machin_Data.MachinName;
            textEdit_MachinCode.EditValue = Machin_Data.MachinCode;
            textEdit_MachinPelak.EditValue = Machin_Data.MachinPelak;
            textEdit_MachinEmptyWeight.EditValue = Machin_Data.MachinEmptyWeight;
            textEdit_Description.EditValue = Machin_Data.Description;
            textEdit_MachinName.Select();
        }

        private void MachinForm_Load(object sender, EventArgs e)
        {
            #region Baskul

            // Every lookup keys on the trimmed, lower-cased host name, so each computer keeps its
            // own scale settings whatever the case of its name.
            UseBaskul = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBaskul");

            if (UseBaskul)
            {
                // Get Information
                BaskulPortName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "BaskulPortName");


                var iBaskulBaudRate = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "BaskulBaudRate");

                // The stored value is an index into the standard baud list, not the rate itself.
                // For example, a stored 5 gives 9600 and 12 gives 921600.
                switch (iBaskulBaudRate)
                {
                    case 0:
                        BaskulBaudRate = 110;
                        break;
                    case 1:
                        BaskulBaudRate = 300;
                        break;
                    case 2:
                        BaskulBaudRate = 1200;
                        break;
                    case 3:
                        BaskulBaudRate = 2400;
                        break;
                    case 4:
                        BaskulBaudRate = 4800;
                        break;
                    case 5:
                        BaskulBaudRate = 9600;
                        break;
                    case 6:
                        BaskulBaudRate = 19200;
                        break;
                    case 7:
                        BaskulBaudRate = 38400;
                        break;
                    case 8:
                        BaskulBaudRate = 57600;
                        break;
                    case 9:
                        BaskulBaudRate = 115200;
                        break;
                    case 10:
                        BaskulBaudRate = 230400;
                        break;
                    case 11:
                        BaskulBaudRate = 460800;
                        break;
                    case 12:
                        BaskulBaudRate = 921600;
                        break;
                }


                var iBaskulDatabits = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "BaskulDatabits");

                // Index plus five gives the data bits: 0 gives 5 and 3 gives 8.
                switch (iBaskulDatabits)
                {
                    case 0:
                        BaskulDatabits = 5;
                        break;
                    case 1:
                        BaskulDatabits = 6;
                        break;
                    case 2:
                        BaskulDatabits = 7;
                        break;
                    case 3:
                        BaskulDatabits = 8;
                        break;
                }
                var iBaskulParity = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "BaskulParity");

                // The index order here is Even, Odd, None, Mark, Space, which differs from the
                // Parity enum order, so a stored 2 gives Parity.None.
                switch (iBaskulParity)
                {
                    case 0:
                        BaskulParity = Parity.Even;
                        break;
                    case 1:
                        BaskulParity = Parity.Odd;
                        break;
                    case 2:
                        BaskulParity = Parity.None;
                        break;
                    case 3:
                        BaskulParity = Parity.Mark;
                        break;
                    case 4:
                        BaskulParity = Parity.Space;
                        break;
                }

                var iBaskulStopbits = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "BaskulStopbits");

                // 0 gives One, 1 gives OnePointFive and 2 gives Two. StopBits.None has no index.
                switch (iBaskulStopbits)
                {
                    case 0:
                        BaskulStopbits = StopBits.One;
                        break;
                    case 1:
                        BaskulStopbits = StopBits.OnePointFive;
                        break;
                    case 2:
                        BaskulStopbits = StopBits.Two;
                        break;
                }

                BaskulIndicator = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "BaskulIndicator");

                // Only indicator 1 selects "Beta". Any other value, including a missing one
                // returned as some other id, selects "Alpha". The string is passed to open_port to
                // choose how readings are parsed there.
                displaykind = "Alpha";
                if (BaskulIndicator == 1)
                {
                    displaykind = "Beta";
                }

                // An empty port name skips opening with no message here, unlike in Reset Port.
                if (BaskulPortName != "")
                {
                    var state = baskulPort.open_port(BaskulPortName, BaskulBaudRate, BaskulDatabits, BaskulParity,
                        BaskulStopbits, displaykind);
                    // A state of 0 shows a message and leaves the timer off, so the weight must be
                    // typed by hand.
                    if (state == 0)
                    {
                        XtraMessageBox.Show(this, @"پورت سریال در دسترس نیست");
                    }
                    else
                    {
                        timer_Baskul.Enabled = true;
                        timer_Baskul.Start();
                    }
                }
            }
            #endregion

            // The > 0 test needs the match to start after the first character. A _Kit value that
            // begins with "TopMost" returns 0 and leaves the form normal.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }

        }

        /// <summary>
        /// Checks the name, then the plate, and stops at the first empty one. In that case
        /// Machin_Data is left untouched, and the code and description stay optional.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;

            if (Convert.ToString(textEdit_MachinName.EditValue) == "")
            {
                _Error = true;
                XtraMessageBox.Show("لطفا نام ماشین را وارد نمایید");
                return;
            }
            if (Convert.ToString(textEdit_MachinPelak.EditValue) == "")
            {
                _Error = true;
                XtraMessageBox.Show("لطفا پلاک ماشین را وارد نمایید");
                return;
            }

            Machin_Data.MachinName = Convert.ToString(textEdit_MachinName.EditValue);
            Machin_Data.MachinCode = Convert.ToString(textEdit_MachinCode.EditValue);
            Machin_Data.MachinPelak = Convert.ToString(textEdit_MachinPelak.EditValue);
            // The weight text comes either from the KeyPress filter or from the timer's reading,
            // so it is expected to hold digits only.
            Machin_Data.MachinEmptyWeight = Convert.ToDecimal(textEdit_MachinEmptyWeight.EditValue);
            Machin_Data.Description = Convert.ToString(textEdit_Description.EditValue);
        }

        /// <summary>
        /// Closing is cancelled once after _Error is set; the flag is cleared so the next close
        /// goes ahead. Port cleanup runs only on a close that goes ahead and only when the scale
        /// is in use. Stopping the timer before closing the port prevents a tick from reading a
        /// closed port.
        /// </summary>
        private void MachinForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            _Error = false;

            if (e.Cancel || !UseBaskul) return;
            timer_Baskul.Stop();
            // The timer is disposed rather than just stopped because the form is going away and
            // Load never runs again for it.
            timer_Baskul.Dispose();
            baskulPort.close_port();
            // Blocks the UI thread for 700 ms after releasing the port, before the close
            // completes.
            Thread.Sleep(700);
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clears a flag left by an earlier failed confirm, so cancelling always lets the form
            // close.
            _Error = false;
        }

        private void textEdit_MachinEmptyWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts only Numbers and Backsapce(8)
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                // Char.IsNumber also accepts non-ASCII digits such as Arabic-Indic ones. Minus
                // signs, separators and control keys other than backspace are swallowed.
                e.Handled = true;
            }
        }

        private void timer_Baskul_Tick(object sender, EventArgs e)
        {
            // Runs every 300 ms while the timer is on and replaces whatever the user typed with
            // the latest reading.
            textEdit_MachinEmptyWeight.Text = baskulPort.read_port().ToString();
        }

        private void simpleButton_ResetPort_Click(object sender, EventArgs e)
        {
            // Reading UseBaskul from Load means a settings change made while the form is open only
            // takes effect after reopening it.
            if (!UseBaskul)
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nطبق تنظیمات نرم افزار قست باسکول ، این کامپیوتر به باسکول متصل نمی باشد");
                return;
            }
            #region Baskul
            // The timer is stopped before the port closes, so no tick reads during the reopen. The
            // 700 ms pause gives the port time between close and open.
            timer_Baskul.Stop();
            baskulPort.close_port();
            Thread.Sleep(700);

            // Get Information
            BaskulPortName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "BaskulPortName");


            var iBaskulBaudRate = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "BaskulBaudRate");

            switch (iBaskulBaudRate)
            {
                case 0:
                    BaskulBaudRate = 110;
                    break;
                case 1:
                    BaskulBaudRate = 300;
                    break;
                case 2:
                    BaskulBaudRate = 1200;
                    break;
                case 3:
                    BaskulBaudRate = 2400;
                    break;
                case 4:
                    BaskulBaudRate = 4800;
                    break;
                case 5:
                    BaskulBaudRate = 9600;
                    break;
                case 6:
                    BaskulBaudRate = 19200;
                    break;
                case 7:
                    BaskulBaudRate = 38400;
                    break;
                case 8:
                    BaskulBaudRate = 57600;
                    break;
                case 9:
                    BaskulBaudRate = 115200;
                    break;
                case 10:
                    BaskulBaudRate = 230400;
                    break;
                case 11:
                    BaskulBaudRate = 460800;
                    break;
                case 12:
                    BaskulBaudRate = 921600;
                    break;
            }


            var iBaskulDatabits = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "BaskulDatabits");

            switch (iBaskulDatabits)
            {
                case 0:
                    BaskulDatabits = 5;
                    break;
                case 1:
                    BaskulDatabits = 6;
                    break;
                case 2:
                    BaskulDatabits = 7;
                    break;
                case 3:
                    BaskulDatabits = 8;
                    break;
            }
            var iBaskulParity = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "BaskulParity");

            switch (iBaskulParity)
            {
                case 0:
                    BaskulParity = Parity.Even;
                    break;
                case 1:
                    BaskulParity = Parity.Odd;
                    break;
                case 2:
                    BaskulParity = Parity.None;
                    break;
                case 3:
                    BaskulParity = Parity.Mark;
                    break;
                case 4:
                    BaskulParity = Parity.Space;
                    break;
            }

            var iBaskulStopbits = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "BaskulStopbits");

            switch (iBaskulStopbits)
            {
                case 0:
                    BaskulStopbits = StopBits.One;
                    break;
                case 1:
                    BaskulStopbits = StopBits.OnePointFive;
                    break;
                case 2:
                    BaskulStopbits = StopBits.Two;
                    break;
            }

            BaskulIndicator = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "BaskulIndicator");

            displaykind = "Alpha";
            if (BaskulIndicator == 1)
            {
                displaykind = "Beta";
            }

            // Unlike in Load, an empty port name here tells the user that no port is configured. A
            // state of 0 leaves the timer stopped.
            if (BaskulPortName != "")
            {
                var state = baskulPort.open_port(BaskulPortName, BaskulBaudRate, BaskulDatabits, BaskulParity,
                    BaskulStopbits, displaykind);
                if (state == 0)
                {
                    XtraMessageBox.Show(this, @"پورت سریال در دسترس نیست");
                }
                else
                {
                    timer_Baskul.Enabled = true;
                    timer_Baskul.Start();
                }
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nدر تنظیمات نرم افزار قست باسکول \nپورت سریال جهت اتصال به باسکول ، معرفی نشده است");
            }
            #endregion
        }

        
    }
}
