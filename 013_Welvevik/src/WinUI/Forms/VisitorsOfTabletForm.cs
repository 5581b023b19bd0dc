/*
 * Lets the user pick a visitor and set that visitor's tablet options, then writes the values into
 * the public My_VisitorsOfTablet record for the caller to read. The parameterless constructor
 * starts a new record with defaults: the first active visitor and first warehouse selected, active
 * and product update checked, and a share of 100. The other constructor fills every control from a
 * given record and locks the visitor choice. On load, sections are hidden depending on which
 * markers appear in SplashForm._Kit. Confirming copies the controls into the record, and if no
 * visitor is chosen it sets _Error, which FormClosing reads to cancel the close.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Welvevik.WinUI.Forms
{
    public partial class VisitorsOfTabletForm : MySimpleBaseFixedForm
    {
        Welvevik.MODEL.DA.CustomerDA m_CustomerDA;
        Welvevik.MODEL.DA.CommonDA m_CommonDA;

        /// <summary>
        /// Failure flag set by the confirm handler when validation fails and read, then reset, by
        /// FormClosing, so one failed confirm blocks just one close.
        /// </summary>
        bool _Error = false;
        /// <summary>
        /// Result record: in the editing constructor it is the record passed in, otherwise a fresh
        /// instance; the confirm handler writes into it field by field.
        /// </summary>
        public Welvevik.MODEL.DATA.VisitorsOfTabletDATA My_VisitorsOfTablet;
        Welvevik.MODEL.DA.VisitorsOfTabletDA m_VisitorsOfTabletDA;
        Welvevik.MODEL.DA.AnbarDA m_AnbarDA;

        public VisitorsOfTabletForm()
        {
            InitializeComponent();

            m_CustomerDA = new Welvevik.MODEL.DA.CustomerDA();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_VisitorsOfTabletDA = new MODEL.DA.VisitorsOfTabletDA();
            m_AnbarDA = new MODEL.DA.AnbarDA();

            this.Text = "انتخاب ویزیتور تبلت";
            My_VisitorsOfTablet = new Welvevik.MODEL.DATA.VisitorsOfTabletDATA();
            // پر کردن ویزیتورها
            var _Visitors = m_CustomerDA.FindAllCustomerByDapper(" Where ( Vaseteh=1 )  AND (IsActive=1)");

            // Only customers with Vaseteh=1 and IsActive=1 are listed; the name is shown, while
            // EditValue holds the CustomerId that becomes VisitorId on confirm.
            lookUpEdit_Vaseteh.Properties.DataSource = _Visitors;
            lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
            // With an empty list EditValue stays null, and the confirm handler then refuses with
            // an error instead of saving.
            if (_Visitors.Count > 0) lookUpEdit_Vaseteh.EditValue = _Visitors[0].CustomerId;
            checkEdit_IsActive.Checked = true;
            checkEdit_PrimaryUpdateProduct.Checked = true;
            // Defaults to 100, the same ceiling that textEdit_Sahmiyeh_Validating clamps to.
            textEdit_Sahmiyeh.EditValue = 100;
            // پر کردن انبار
            var ds = m_AnbarDA.FindAllAnbar();
            lookUpEdit_Anbar.Properties.DataSource = ds.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            // Only the first warehouse row is preselected, and only when the table has rows; the
            // "Anbar" table itself must exist in the returned DataSet.
            if (ds.Tables["Anbar"].Rows.Count > 0) lookUpEdit_Anbar.EditValue = ds.Tables["Anbar"].Rows[0]["AnbarId"];
            ds = null;
        }

        public VisitorsOfTabletForm(Welvevik.MODEL.DATA.VisitorsOfTabletDATA _VisitorsOfTablet)
        {
            InitializeComponent();

            m_CustomerDA = new Welvevik.MODEL.DA.CustomerDA();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_VisitorsOfTabletDA = new MODEL.DA.VisitorsOfTabletDA();
            m_AnbarDA = new MODEL.DA.AnbarDA();

            this.Text = "اصلاح ویزیتور تبلت";
            My_VisitorsOfTablet = _VisitorsOfTablet;
            // پر کردن ویزیتورها
            var _Visitors = m_CustomerDA.FindAllCustomerByDapper(" Where ( Vaseteh=1 )  AND (IsActive=1)");
            // پر کردن ویزیتورها
            lookUpEdit_Vaseteh.Properties.DataSource = _Visitors;
            lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
            // Selects the stored visitor by id; the list still comes from the same active-visitor
            // filter as for a new record.
            lookUpEdit_Vaseteh.EditValue = My_VisitorsOfTablet.VisitorId;
            // پر کردن انبار
            var ds = m_AnbarDA.FindAllAnbar();
            lookUpEdit_Anbar.Properties.DataSource = ds.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            lookUpEdit_Anbar.EditValue = My_VisitorsOfTablet.AnbarIdForSard;



            // The visitor cannot be changed while editing, so VisitorId written back on confirm
            // stays the one loaded.
            lookUpEdit_Vaseteh.Enabled = false;
            checkEdit_IsActive.Checked = My_VisitorsOfTablet.IsActive;
            // The stored share is passed through FixedMyNumber, the same formatting
            // textEdit_Sahmiyeh_Validated applies after each edit.
            textEdit_Sahmiyeh.EditValue = m_CommonDA.FixedMyNumber(My_VisitorsOfTablet.Sahmiyeh.ToString());
            checkEdit_CanGetAllMasirInWeek.Checked = My_VisitorsOfTablet.CanGetAllMasirInWeek;
            checkEdit_ShowMandehOfCustomerInPrint.Checked = My_VisitorsOfTablet.ShowMandehOfCustomerInPrint;
            checkEdit_PrimaryUpdateProduct.Checked = My_VisitorsOfTablet.PrimaryUpdateProduct;
            textEdit_EtebarOfVisitor.EditValue = My_VisitorsOfTablet.EtebarOfVisitor;
            checkEdit_OutOfEtebar.Checked = My_VisitorsOfTablet.OutOfEtebar;
            checkEdit_CanDeleteInvoice.Checked = My_VisitorsOfTablet.CanDeleteInvoice;
            checkEdit_CanEditInvoice.Checked = My_VisitorsOfTablet.CanEditInvoice;
            checkEdit_CanOptionalEshantion.Checked = My_VisitorsOfTablet.CanOptionalEshantion;
            checkEdit_CanTakhfifSatri.Checked = My_VisitorsOfTablet.CanTakhfifSatri;
        }

        //*******************************
        private void VisitorsOfTabletForm_Load(object sender, EventArgs e)
        {
            // IndexOf below zero means the marker text is absent from _Kit, so the whole
            // cold-distribution group is hidden.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                groupControl_PakhsheSard.Visible = false;

            // Without the hot-distribution marker, the credit limit, the over-limit check and the
            // product-update option are hidden together.
            if (SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
            {
                labelControl_EtebarOfVisitor.Visible = false;
                textEdit_EtebarOfVisitor.Visible = false;
                checkEdit_OutOfEtebar.Visible = false;
                checkEdit_PrimaryUpdateProduct.Visible = false;
            }

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) this.TopMost = true;

        }
        //*******************************
        private void VisitorsOfTabletForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels the close when the last confirm failed, then clears the flag so the next
            // close attempt goes through.
            e.Cancel = _Error;
            _Error = false;
        }
        //*******************************
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clears any pending failure so closing through cancel is not blocked by an earlier
            // failed confirm.
            _Error = false;
        }
        //*******************************
        private void textEdit_Sahmiyeh_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Empty text becomes 0; otherwise '/' is turned into '.' before parsing, and anything
            // above 100 is clamped, e.g. "150" becomes 100.
            if (Convert.ToString(textEdit_Sahmiyeh.EditValue).Trim() != "")
            {
                try
                {
                    if (Convert.ToDecimal(Convert.ToString(textEdit_Sahmiyeh.EditValue).Replace('/', '.')) > 100) textEdit_Sahmiyeh.EditValue = 100;
                }
                catch (Exception ex)
                {
                    // Unparsable text shows the conversion error and sets e.Cancel, which keeps
                    // focus in the box and skips the Validated handler.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                    e.Cancel = true;
                }
            }
            else
                textEdit_Sahmiyeh.EditValue = 0;
        }
        //*******************************
        private void textEdit_Sahmiyeh_Validated(object sender, EventArgs e)
        {
            // Runs only after Validating succeeded, so the value here is empty-safe and at most
            // 100.
            textEdit_Sahmiyeh.EditValue = m_CommonDA.FixedMyNumber(Convert.ToString(textEdit_Sahmiyeh.EditValue));
        }
        //*******************************
        private void checkEdit_OutOfEtebar_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this option requires a non-zero credit limit; with an empty or 0 limit it
            // shows a message and unchecks itself, and that second change passes because Checked
            // is then false.
            if (checkEdit_OutOfEtebar.Checked && (Convert.ToString(textEdit_EtebarOfVisitor.EditValue).Trim() == "" || Convert.ToDecimal(textEdit_EtebarOfVisitor.EditValue) == 0))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "برای این ویزیتور ، حد اعتباری مشخص نشده است ");
                checkEdit_OutOfEtebar.Checked = false;
            }
        }
        //*******************************
        private void textEdit_EtebarOfVisitor_EditValueChanged(object sender, EventArgs e)
        {
            // Together with the CheckedChanged handler this keeps the rule that the over-limit
            // option is never left checked with an empty or zero limit.
            if (Convert.ToString(textEdit_EtebarOfVisitor.EditValue).Trim() == "" || Convert.ToDecimal(textEdit_EtebarOfVisitor.EditValue) == 0)
                checkEdit_OutOfEtebar.Checked = false;
        }
        //*******************************
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Reset first so a previous failure does not leak into this attempt.
            _Error = false;
            if (lookUpEdit_Vaseteh.EditValue == null)
            {
                // Returns before any field is copied, so the record keeps its earlier values when
                // no visitor is chosen.
                dxErrorProvider1.SetError(lookUpEdit_Vaseteh, "لطفا نام واسطه را انتخاب نمایید");
                _Error = true;
                return;
            }

            My_VisitorsOfTablet.VisitorId = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
            My_VisitorsOfTablet.IsActive = checkEdit_IsActive.Checked;
            // With no warehouse selected, AnbarIdForSard keeps whatever value the record already
            // had.
            if (lookUpEdit_Anbar.EditValue != null) My_VisitorsOfTablet.AnbarIdForSard = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
            // Same '/'-to-'.' conversion as the Validating handler, so a value accepted there
            // parses the same way here.
            My_VisitorsOfTablet.Sahmiyeh = Convert.ToDecimal(Convert.ToString(this.textEdit_Sahmiyeh.EditValue).Replace('/', '.'));
            My_VisitorsOfTablet.CanGetAllMasirInWeek = checkEdit_CanGetAllMasirInWeek.Checked;
            My_VisitorsOfTablet.ShowMandehOfCustomerInPrint = checkEdit_ShowMandehOfCustomerInPrint.Checked;
            My_VisitorsOfTablet.PrimaryUpdateProduct = checkEdit_PrimaryUpdateProduct.Checked;
            // An empty limit is stored as 0 rather than failing the decimal conversion.
            My_VisitorsOfTablet.EtebarOfVisitor = Convert.ToString(textEdit_EtebarOfVisitor.EditValue).Trim() == "" ? 0 : Convert.ToDecimal(textEdit_EtebarOfVisitor.EditValue);
            My_VisitorsOfTablet.OutOfEtebar = checkEdit_OutOfEtebar.Checked;
            My_VisitorsOfTablet.CanDeleteInvoice = checkEdit_CanDeleteInvoice.Checked;
            My_VisitorsOfTablet.CanEditInvoice = checkEdit_CanEditInvoice.Checked;
            My_VisitorsOfTablet.CanOptionalEshantion = checkEdit_CanOptionalEshantion.Checked;
            My_VisitorsOfTablet.CanTakhfifSatri = checkEdit_CanTakhfifSatri.Checked;
        }
        //*****************************
        private void textEdit_EtebarOfVisitor_KeyPress(object sender, KeyPressEventArgs e)
        {
            //برای تایپ عدد در جعبه متنی
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)(Keys.Back))
            {
                // Swallows every key except '.', backspace and characters char.IsNumber accepts,
                // which include non-Latin digit characters as well as 0-9.
                e.Handled = true;
            }
        }
        //*****************************
        private void textEdit_Sahmiyeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            //برای تایپ عدد در جعبه متنی
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)(Keys.Back))
            {
                // Same key filter as the credit box; the designer also caps this box at 5
                // characters.
                e.Handled = true;
            }
        }
        //***********************************************************
        private void lookUpEdit_Anbar_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.LookUpEdit)
            {
                DevExpress.XtraEditors.LookUpEdit editor = sender as DevExpress.XtraEditors.LookUpEdit;
                // Columns are rebuilt from the data source on every popup, so the hide and caption
                // settings below are reapplied each time.
                editor.Properties.PopulateColumns();

                if (editor.Properties.Columns.Count > 0)
                {
                    editor.Properties.Columns["AnbarId"].Visible = false;
                    editor.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }
        //***********************************************************
        private void lookUpEdit_Vaseteh_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.LookUpEdit)
            {
                DevExpress.XtraEditors.LookUpEdit editor = sender as DevExpress.XtraEditors.LookUpEdit;
                // Rebuilds the columns, then hides the id column and captions the name column, as
                // for the warehouse lookup.
                editor.Properties.PopulateColumns();

                if (editor.Properties.Columns.Count > 0)
                {
                    editor.Properties.Columns["CustomerId"].Visible = false;
                    editor.Properties.Columns["CustomerName"].Caption = "نام واسطه";
                }
            }
        }
    }
}
