/*
 * Dialog that picks an expense heading and an amount for a production cost and writes both into
 * MyInvoice_TolidHazinehSarfasl when confirmed. The parameterless constructor starts a new object
 * and preselects the first heading. The other constructor edits the caller's object in place and
 * preselects its heading when the id is positive. A failed confirm sets _Error, which makes
 * FormClosing cancel the close that follows and then clear the flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Welvevik.WinUI.Forms
{
    public partial class Invoice_TolidHazinehForm : MySimpleBaseFixedForm
    {
        #region Constructor
        /// <summary>
        /// _Error is true only after a failed confirm, and FormClosing consumes it.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// This field is public so the caller can read the result after the dialog closes. In edit
        /// mode it is the caller's own object.
        /// </summary>
        public Invoice_TolidHazinehSarfaslDATA MyInvoice_TolidHazinehSarfasl;
        private SarfaslDA m_SarfaslDA;
        public Invoice_TolidHazinehForm()
        {
            InitializeComponent();
            m_SarfaslDA = new SarfaslDA();
            MyInvoice_TolidHazinehSarfasl = new Invoice_TolidHazinehSarfaslDATA();
            this.Text = "ایجاد سرفصل هزینه تولید";
            // The filter keeps headings whose Col_Code is 103 or whose Eccense_GroupId is 2, and
            // whose Moien_Code and Tafzili_Code are both empty.
            List<SarfaslSimpleDTO> col = m_SarfaslDA.FindFinalSarfaslDTOByDapper("WHERE     (Col_Code = '103' OR dbo.Sarfasl.Eccense_GroupId=2) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
            this.lookUpEdit_Sarfasl.Properties.DataSource = col;
            this.lookUpEdit_Sarfasl.Properties.DisplayMember = "SarfaslName";
            this.lookUpEdit_Sarfasl.Properties.ValueMember = "SarfaslId";
            // With no headings the lookup stays empty, so confirm will refuse until a heading
            // exists.
            if (col.Count>0)
            {
                this.lookUpEdit_Sarfasl.EditValue = col[0].SarfaslId;
            }
            else
            {
                this.lookUpEdit_Sarfasl.EditValue = null;
            }
         
        }
        public Invoice_TolidHazinehForm(Invoice_TolidHazinehSarfaslDATA _Invoice_TolidHazinehSarfasl)
        {
            InitializeComponent();
            m_SarfaslDA = new SarfaslDA();
            MyInvoice_TolidHazinehSarfasl = _Invoice_TolidHazinehSarfasl;
            this.Text = "اصلاح سرفصل هزینه تولید";

            List<SarfaslSimpleDTO> col = m_SarfaslDA.FindFinalSarfaslDTOByDapper("WHERE     (Col_Code = 103 OR dbo.Sarfasl.Eccense_GroupId=2) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
            this.lookUpEdit_Sarfasl.Properties.DataSource = col;
            this.lookUpEdit_Sarfasl.Properties.DisplayMember = "SarfaslName";
            this.lookUpEdit_Sarfasl.Properties.ValueMember = "SarfaslId";

            // A stored id of 0 or less clears the selection, forcing the user to choose a heading.
            // The id is not checked against the list.
            if (col.Count>0 && MyInvoice_TolidHazinehSarfasl.HazinehSarfaslId>0)
            {
                this.lookUpEdit_Sarfasl.EditValue = MyInvoice_TolidHazinehSarfasl.HazinehSarfaslId;
            }
            else
            {
                this.lookUpEdit_Sarfasl.EditValue = null;
            }

            this.textEdit_HazinehValue.EditValue = MyInvoice_TolidHazinehSarfasl.HazinehValue;
        }
        #endregion

        #region Form Event
        private void Invoice_TolidHazinehForm_Load(object sender, EventArgs e)
        {
            // Focus starts in the amount box.
            textEdit_HazinehValue.Select();

            // TopMost is set only when the text "TopMost" appears after the first character of
            // SplashForm._Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        private void lookUpEdit_Sarfasl_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var _TmpLoopUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (_TmpLoopUpEdit != null)
            {
                // PopulateColumns rebuilds the columns on each opening. The count guard keeps the
                // name indexers away from an empty column set.
                _TmpLoopUpEdit.Properties.PopulateColumns();
                if (_TmpLoopUpEdit.Properties.Columns.Count > 0)
                {
                    _TmpLoopUpEdit.Properties.Columns["SarfaslId"].Visible = false;
                    _TmpLoopUpEdit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    _TmpLoopUpEdit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
                }
            }
        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            // A blank or zero amount is rejected before the heading is checked, so only one error
            // shows at a time.
            if (string.IsNullOrWhiteSpace(Convert.ToString(textEdit_HazinehValue.EditValue)) || Convert.ToDecimal(textEdit_HazinehValue.EditValue) == 0)
            {
                _Error = true;
                this.dxErrorProvider1.SetError(this.textEdit_HazinehValue, "لطفا مبلغ هزینه را وارد نمایید");
                return;
            }
            if (lookUpEdit_Sarfasl.EditValue == null)
            {
                _Error = true;
                this.dxErrorProvider1.SetError(this.lookUpEdit_Sarfasl, "لطفا سرفصل مرتبط را انتخاب نمایید");
                return;
            }
            // Values are written only after both checks pass, so a failed confirm leaves the
            // object unchanged.
            MyInvoice_TolidHazinehSarfasl.HazinehSarfaslId = Convert.ToInt32(lookUpEdit_Sarfasl.EditValue);
            MyInvoice_TolidHazinehSarfasl.HazinehValue = Convert.ToDecimal(textEdit_HazinehValue.EditValue);
        }
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Cancel clears the flag so the close is never blocked. Edited values are not written
            // back.
            _Error = false;
        }
        private void Invoice_TolidHazinehForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is cleared after use, so a second close attempt succeeds.
            e.Cancel = _Error;
            _Error = false;
        }
        private void textEdit_HazinehValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only characters char.IsNumber accepts and backspace (8) get through. Minus signs and
            // decimal separators are dropped, leaving whole positive amounts.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        } 
        #endregion
    }
}
