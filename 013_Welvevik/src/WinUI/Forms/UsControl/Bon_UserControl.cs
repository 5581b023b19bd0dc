/*
 * Shows three software settings (the account heading used for bons, the print flag and the number
 * of validity days) in editors, and saves each one as soon as its editor changes. Load fills the
 * lookup with headings whose Moien_Code and Tafzili_Code are empty. It then reads the stored
 * settings into MyBonUserControl_DATA and the editors, and sets Entered to true only at the end.
 * The change handlers copy the editor value into MyBonUserControl_DATA and write it back through
 * m_SoftwareSettingDA. Setting the editors inside Load can fire these handlers, so the loaded
 * values may be written back once.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class Bon_UserControl : myBaseUserControl
    {
        #region Defines
        /// <summary>
        /// Public holder of the current setting values, kept in step with the editors by the change
        /// handlers.
        /// </summary>
        public Welvevik.MODEL.DATA.BonUserControl_DATA MyBonUserControl_DATA;
        SoftwareSettingDA m_SoftwareSettingDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        SarfaslDA m_SarfaslDA;
        #endregion
        #region Constructors
        public Bon_UserControl()
        {
            InitializeComponent();
            MyBonUserControl_DATA = new Welvevik.MODEL.DATA.BonUserControl_DATA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
        }
        private void Bon_UserControl_Load(object sender, EventArgs e)
        {
            // This filter keeps only headings with empty Moien_Code and Tafzili_Code;
            // SarfaslMortabetButtonClick uses the same filter, so both pickers offer the same
            // list.
            List<SarfaslSimpleDTO> mylistSarfasl = m_SarfaslDA.FindFinalSarfaslDTOByDapper("" +
                            " WHERE " +
                            " (Moien_Code = '') AND (Tafzili_Code = '')");
            lookUpEdit_SarfaslMortabet.Properties.DataSource = mylistSarfasl;
            lookUpEdit_SarfaslMortabet.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_SarfaslMortabet.Properties.ValueMember = "SarfaslId";
            // A stored id of 0 or less counts as unset, and the first heading in the list is
            // selected instead. With an empty list nothing is selected.
            MyBonUserControl_DATA.SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
            if (MyBonUserControl_DATA.SarfaslIdForBon > 0)
            {
                lookUpEdit_SarfaslMortabet.EditValue = MyBonUserControl_DATA.SarfaslIdForBon;
            }
            else
            {
                if(mylistSarfasl.Count > 0)
                {
                    lookUpEdit_SarfaslMortabet.EditValue = mylistSarfasl[0].SarfaslId;
                }
            }
            MyBonUserControl_DATA.PrintBonPaperInFori = m_SoftwareSettingDA.GetBoolByName("PrintBonPaperInFori");
            checkEdit_PrintBonPaperInFori.Checked = MyBonUserControl_DATA.PrintBonPaperInFori;
            MyBonUserControl_DATA.BonEtebarDay = m_SoftwareSettingDA.GetIdByName("BonEtebarDay");
            textEdit_BonEtebarDay.Text = MyBonUserControl_DATA.BonEtebarDay.ToString();
            MyBonUserControl_DATA.Entered = true;
        }//Bon_UserControl_Load
        #endregion
        #region ControlEvents
        private void lookUpEdit_SarfaslMortabet_EditValueChanged(object sender, EventArgs e)
        {
            // A null value, as when the lookup is cleared, leaves the stored setting unchanged.
            if (lookUpEdit_SarfaslMortabet.EditValue != null)
            {
                MyBonUserControl_DATA.SarfaslIdForBon = Convert.ToInt32(lookUpEdit_SarfaslMortabet.EditValue);
                m_SoftwareSettingDA.UpdateId("SarfaslIdForBon", MyBonUserControl_DATA.SarfaslIdForBon);
            }
        }

        private void checkEdit_PrintBonPaperInFori_CheckedChanged(object sender, EventArgs e)
        {
            MyBonUserControl_DATA.PrintBonPaperInFori = checkEdit_PrintBonPaperInFori.Checked;
            m_SoftwareSettingDA.UpdateBool("PrintBonPaperInFori", MyBonUserControl_DATA.PrintBonPaperInFori);
        }

        private void textEdit_BonEtebarDay_TextChanged(object sender, EventArgs e)
        {
            // Empty text becomes "0" so Convert.ToInt32 does not fail. Setting Text raises this
            // handler again, and that second call stores 0.
            if (textEdit_BonEtebarDay.Text.Trim() == "")
            {
                textEdit_BonEtebarDay.Text = "0";
            }
            MyBonUserControl_DATA.BonEtebarDay = Convert.ToInt32(textEdit_BonEtebarDay.Text);
            m_SoftwareSettingDA.UpdateId("BonEtebarDay", MyBonUserControl_DATA.BonEtebarDay);
        }

        private void textEdit_BonEtebarDay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets digits, '.' and backspace (char 8) through; Handled = true drops every other
            // key before it reaches the editor.
            if ((e.KeyChar != '.') && (!Char.IsNumber(e.KeyChar)) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        private void lookUpEdit_SarfaslMortabet_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void simpleButton_SarfaslMortabet_Click(object sender, EventArgs e)
        {
            // The dialog opens only while the lookup is enabled, so a disabled lookup cannot be
            // changed through the button.
            if (lookUpEdit_SarfaslMortabet.Enabled == true)
            {
                SarfaslMortabetButtonClick();
            }
        }
        private void SarfaslMortabetButtonClick()
        {
            string myFilter = " WHERE " +
                                    " (Moien_Code = '') AND" +
                                    " (Tafzili_Code = '')";
            // The dialog title is the label text without its last character, the trailing colon.
            // The dialog returns the SarfaslId of the chosen row.
            DynamicSearchList dsrvm = new DynamicSearchList(labelControl_SarfaslMortabet.Text.Substring(0, labelControl_SarfaslMortabet.Text.Length - 1), myFilter, "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (dsrvm.ShowDialog() == DialogResult.OK)
            {
                // Only a positive id is taken. Setting EditValue raises EditValueChanged, which
                // stores the new setting.
                if (dsrvm._ret > 0)
                {
                    lookUpEdit_SarfaslMortabet.EditValue = dsrvm._ret;
                }
            }//if(ShowDialog())
        }

        #endregion
        #region dev Events
        private void lookUpEdit_SarfaslMortabet_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit SenderLookUpEdit = sender as LookUpEdit;
            if (SenderLookUpEdit != null)
            {
                // Columns are rebuilt from the data source each time the popup opens. The id
                // column is then hidden and the code and name columns get their captions.
                SenderLookUpEdit.Properties.PopulateColumns();
                SenderLookUpEdit.Properties.Columns["SarfaslId"].Visible = false;
                SenderLookUpEdit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                SenderLookUpEdit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
            }
        }
        #endregion
    }//class
}//namespace
