/*
 * Lets the user pick a scale record and, for non-serial scales, a local IPv4 address, then exposes
 * the choice through public fields. The constructor loads the candidate list and preselects its
 * first entry, which fires the selection handler that loads the full record and fills the IP
 * combo. The confirm handler validates the choice and sets _Error on failure, and FormClosing
 * reads that flag to keep the form open, then resets it.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System;
using DevExpress.Utils.Serializing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Net.Sockets;
using System.Net;

namespace Welvevik.WinUI.Forms {
 
    public partial class SelectSolriVelForm : MySimpleBaseFixedForm
    {
        SolriVelDA m_SolriVelDA;
        public Welvevik.MODEL.DapperDATA.SolriVelDATA My_SolriVel;
        public bool DeleteMemory;

        /// <summary>
        /// True only after a failed confirm, so the next FormClosing is cancelled once.
        /// </summary>
        bool _Error;

        /// <summary>
        /// Stays empty for serial scales and holds the chosen IPv4 text otherwise.
        /// </summary>
        public string ComputerIp="";

        public SelectSolriVelForm()
        {
            InitializeComponent();
            m_SolriVelDA = new MODEL.DA.SolriVelDA();
            this.Text = "انتخاب ترازوی محک";


            string ComputerName = Dns.GetHostName().Trim().ToUpper();

            // AND binds tighter than OR, so this keeps every ConnectionType 1 row plus
            // ConnectionType 0 rows whose client name equals this computer's upper-cased host
            // name; quotes in the name are doubled inside the literal.
            string sql_where1 = @"WHERE (ConnectionType = 1) OR 
                            (ConnectionType = 0) AND (ClientNameOfComScale = '" + ComputerName.Replace("'", "''") + "')";


            List<MODEL.DapperDTO.SolriVelSimpleDTO> SolriVelList = m_SolriVelDA.FindSimpleDTO(sql_where1);
            lookUpEdit_SolriVelList.Properties.DataSource = SolriVelList;
            lookUpEdit_SolriVelList.Properties.DisplayMember = "ScaleTypeName";
            lookUpEdit_SolriVelList.Properties.ValueMember = "SolriVelId";
            if (SolriVelList.Count > 0)
            {
                // The EditValueChanged handler is already wired by InitializeComponent, so this
                // assignment runs it and fills the IP combo before the form shows.
                lookUpEdit_SolriVelList.EditValue = SolriVelList[0].SolriVelId;
            }

        }

        private void SelectSolriVelForm_Load(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// A failed confirm leaves _Error true, so this close is refused and the flag is cleared
        /// for the next attempt.
        /// </summary>
        private void SelectSolriVelForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Enseraf_Click_1(object sender, EventArgs e)
        {
            // Clears any leftover error so cancelling always lets the form close.
            _Error = false;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;

            if (lookUpEdit_SolriVelList.EditValue == null)
            {
                _Error = true;
                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا ترازوی خود را انتخاب نمایید");
                return;
            }


            // The record is fetched again here so validation uses the current database row.
            My_SolriVel = m_SolriVelDA.GetById(Convert.ToInt32(lookUpEdit_SolriVelList.EditValue));
            if (My_SolriVel == null)
            {
                _Error = true;
                XtraMessageBox.Show("کاربر گرامی : \n\nترازوی انتخاب شده ، شناخته نشد");
                return;
            }

            ComputerIp = "";
            // Serial scales need a port; any other type needs a chosen local IP.
            if (My_SolriVel.ConnectionType == 0)
            {
                if (My_SolriVel.ComPort.Trim() == "")
                {
                    _Error = true;
                    XtraMessageBox.Show("کاربر گرامی : \n\nپورت سریال ترازوی انتخاب شده ، مشخص نشده است");
                    return;
                }
            }
            else
            {
                ComputerIp = comboBoxEdit_SystemIp.Text.Trim();
                if (ComputerIp == "")
                {
                    _Error = true;
                    XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی سیستم را انتخاب نمایید");
                    return;
                }
            }

            // Set only when every check above passes.
            DeleteMemory = checkEdit_DeleteMemory.Checked;

        }

        private void lookUpEdit_SolriVelList_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_SolriVelList.EditValue == null)
            {
                return;
            }
            // Reloaded on every change so My_SolriVel matches the current selection even if the
            // user cancels.
            My_SolriVel = m_SolriVelDA.GetById(Convert.ToInt32(lookUpEdit_SolriVelList.EditValue));
            if (My_SolriVel == null)
            {
                return;
            }

            // Cleared before the type check so a serial scale leaves no stale addresses.
            comboBoxEdit_SystemIp.Properties.Items.Clear();

            if (My_SolriVel.ConnectionType == 0)
            {
                labelControl_SystemIp.Visible = false;
                comboBoxEdit_SystemIp.Visible = false;
                return;
            }
            labelControl_SystemIp.Visible = true;
            comboBoxEdit_SystemIp.Visible = true;


            // Lists only the IPv4 addresses of this host.
            Dns.GetHostEntry(Dns.GetHostName()).AddressList.Where(a=>a.AddressFamily == AddressFamily.InterNetwork).ToList().ForEach(item => comboBoxEdit_SystemIp.Properties.Items.Add(item));

            for (int i = 0; i < comboBoxEdit_SystemIp.Properties.Items.Count; i++)
            {
                if (comboBoxEdit_SystemIp.Properties.Items[i].ToString().StartsWith("192."))
                {
                    comboBoxEdit_SystemIp.SelectedIndex = i;
                    break;
                }
            }

        }

        private void lookUpEdit_SolriVelList_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit editor)
            {
                // Columns are rebuilt from the data source's properties on each popup, so the id
                // column is hidden again every time.
                editor.Properties.PopulateColumns();
                if (editor.Properties.Columns.Count > 0)
                {
                    editor.Properties.Columns["SolriVelId"].Visible = false;
                }
            }
        }
    }
}
