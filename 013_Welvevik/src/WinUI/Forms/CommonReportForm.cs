/*
 * Collects report filters on two tabs and turns them into report runs. On the first tab, the date
 * mode, the optional Vaseteh or VasetehGroup filter and the checked Moien codes become the SQL
 * fragments Where1 to Where4. These go either to CustomerBedBes_PreviewReportResultForm for a list
 * view, or through GetGridDtos to m_CustomerDA for a Stimulsoft report. On the second tab, the
 * check type, status, owner and Sarresid range become WHERE clauses for a query run here on
 * SplashForm.ConStr, and the rows feed stiReport_CommonReportCheck or a saved design. Both report
 * paths look up a per-machine default design name and use a saved user design when one is set;
 * otherwise they use the report embedded in the form. MoienSarfaslCodeList is the one piece of
 * state shared across calls, and only the Moien popup's OK button rebuilds it.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraBars;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.StiUserReport;
using System.ComponentModel;
using Welvevik.WinUI.Forms.PreviewReportResult;
using System.Linq;

namespace Welvevik.WinUI.Forms
{
    public partial class CommonReportForm : MySimpleBasedFixedNoButtonForm
    {
        /// <summary>
        /// Used for converting the date editors' text to DateTime (ShamsiToMiladi) and for
        /// normalizing the default-design name before comparison (SafeFarsiStr).
        /// </summary>
        private CommonDA m_CommonDA;
        private CustomerDA m_CustomerDA;
        private VasetehGroupDA m_VasetehGroupDA;

        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Holds the SarfaslCode values checked in checkedComboBoxEdit_MoienKhas. It starts empty
        /// and is replaced, not appended to, each time the popup's OK button is clicked. Both the
        /// list-view path and GetGridDtos pass this same instance on.
        /// </summary>
        private IList<string> MoienSarfaslCodeList;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private StiUserReportDA m_StiUserReportDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private InvoiceDA m_InvoiceDA;
        private CityDA m_CityDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;


        /// <summary>
        /// Decides whether the MoienCustomer and MoienBank forms open as MDI children (Show) or as
        /// modal dialogs (ShowDialog). It is also handed to their constructors.
        /// </summary>
        bool viewInMdiParent;
        public CommonReportForm(bool _viewInMdiParent)
        {
            // Must run first, because every following line sets values on controls that
            // InitializeComponent creates.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            m_VasetehGroupDA = new VasetehGroupDA();
            m_SarfaslDA = new SarfaslDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoiceDA = new InvoiceDA();
            m_CityDA = new CityDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            viewInMdiParent = _viewInMdiParent;
            // This title is also copied into ReportName of every report that the form shows.
            this.Text = "گزارشات عمومی";
            MoienSarfaslCodeList = new List<string>();
            // SelectedIndex 0 raises comboBoxEdit_ReportType_SelectedIndexChanged, which hides
            // checkEdit_ZeroPriceNo, since only index 2 shows it.
            comboBoxEdit_ReportType.SelectedIndex = 0;
            // Must be set before the next line, which reads this editor's Text to derive the start
            // of the month.
            dateEdit_UpDate.EditValue = DateTime.Now;
            // Keeps the first 8 characters of the displayed date and appends "01". A text shaped
            // yyyy/MM/dd becomes yyyy/MM/01, the first day of the same month. The text must be at
            // least 8 characters long, or Substring throws.
            dateEdit_Mabayn1.EditValue = m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text.Substring(0, 8) + "01");
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            // Index 2 is the third radio item. Through radioGroup_Date_SelectedIndexChanged it
            // disables all three date editors, and the query builders add no date condition for
            // it, because their switch handles only 0 and 1.
            radioGroup_Date.SelectedIndex = 2;
            // Both lookups stay disabled until their check boxes are ticked. The CheckedChanged
            // handlers then enable them and load their data.
            lookUpEdit_Vaseteh.Enabled = false;
            lookUpEdit_VasetehGroup.Enabled = false;

            // Choices for the Moien checked combo are Sarfasl rows with Col_Code 103 or 401, a
            // non-empty Moien_Code, and an empty Tafzili_Code and Description. SarfaslCode is the
            // value later gathered into MoienSarfaslCodeList.
            List<SarfaslSimpleDTO> SarfaslDataSet1 = m_SarfaslDA.FindSarfaslDataSetByDapper(" Where (Col_Code='103' OR Col_Code='401') AND Moien_Code<>'' AND Tafzili_Code='' AND Description=''");
            checkedComboBoxEdit_MoienKhas.Properties.DataSource = SarfaslDataSet1;
            checkedComboBoxEdit_MoienKhas.Properties.DisplayMember = "SarfaslName";
            checkedComboBoxEdit_MoienKhas.Properties.ValueMember = "SarfaslCode";

            // Second-tab defaults. Check type index 0 hides groupControl_CheckOwner through its
            // handler, and owner index 0 loads the customer lookup through its handler.
            comboBoxEdit_CheckStatus.SelectedIndex = 0;
            radioGroup_CheckType.SelectedIndex = 0;
            // Uses the same first-of-month derivation as dateEdit_Mabayn1, based on
            // dateEdit_UpDate's text.
            dateEdit_StartSarresidDate.EditValue = m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text.Substring(0, 8) + "01");
            dateEdit_EndSarresidDate.EditValue = DateTime.Now;
            // When this changes the index, radioGroup_CheckOwner_SelectedIndexChanged runs a query
            // for all customers and preselects the first one, before the form is shown.
            radioGroup_CheckOwner.SelectedIndex = 0;
            checkEdit_SarresidDate.Checked = false;
            // The range editors are disabled explicitly here. Setting Checked to false on a box
            // that is already unchecked raises no CheckedChanged, so the handler would not disable
            // them.
            dateEdit_StartSarresidDate.Enabled = false;
            dateEdit_EndSarresidDate.Enabled = false;

        }

        private void CommonReportForm_Load(object sender, EventArgs e)
        {
            // When _Kit does not contain "PakhsheSard", the option is hidden and also unchecked,
            // so GetGridDtos passes false for it.
            if (SplashForm._Kit.IndexOf("PakhsheSard", StringComparison.Ordinal) == -1)
            {
                checkEdit_NesiehOFInvoicesNoTahvilToDriver.Visible = false;
                checkEdit_NesiehOFInvoicesNoTahvilToDriver.Checked = false;
            }


            // Runs after the kit check and hides the Moien and Vaseteh filter controls for some
            // TAG_CODE values.
            PrepareForm();

            // The test is > 0, not >= 0, so "TopMost" at the very start of _Kit does not make the
            // form topmost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) this.TopMost = true;
        }

        /// <summary>
        /// TAG_CODE values 10, 11, 12, 20, 21 and 22 hide the Moien label and combo and both
        /// Vaseteh check boxes and lookups. Any other code leaves them visible.
        /// </summary>
        private void PrepareForm()
        {
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "20":
                case "21":
                case "22":
                    labelControl_MoienKhas.Visible = false;
                    checkedComboBoxEdit_MoienKhas.Visible = false;
                    checkEdit_Vaseteh.Visible = false;
                    lookUpEdit_Vaseteh.Visible = false;
                    checkEdit_VasetehGroup.Visible = false;
                    lookUpEdit_VasetehGroup.Visible = false;

                    break;
            }
        }

        /// <summary>
        /// Index 0 enables only dateEdit_UpDate, index 1 enables only the two Mabayn editors, and
        /// index 2 disables all three. This matches the cases that the Where builders read.
        /// </summary>
        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_UpDate.Enabled = radioGroup_Date.SelectedIndex == 0;
            dateEdit_Mabayn1.Enabled = radioGroup_Date.SelectedIndex == 1;
            dateEdit_Mabayn2.Enabled = radioGroup_Date.SelectedIndex == 1;
        }

        private void checkEdit_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            // The lookup is enabled together with the check box. Each time the box is checked the
            // data is reloaded, so newly added records show up.
            lookUpEdit_Vaseteh.Enabled = checkEdit_Vaseteh.Checked;
            if (checkEdit_Vaseteh.Checked)
            {
                // Loads only active customers with Vaseteh = 1. The first one is preselected so
                // that Where4 has a value even if the user never opens the list.
                List<CustomerSimpleDTO> _dataSet = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");
                lookUpEdit_Vaseteh.Properties.DataSource = _dataSet;
                lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
                if (_dataSet.Count > 0)
                    lookUpEdit_Vaseteh.EditValue = _dataSet[0].CustomerId;
            }
            else
            {
                // Unchecking drops the data source. The Where builders also ignore the lookup
                // while the box is unchecked.
                lookUpEdit_Vaseteh.Properties.DataSource = null;
            }
        }

        private void checkedComboBoxEdit_MoienKhas_Popup(object sender, EventArgs e)
        {
            // The popup form is reused between openings. The handler is removed before it is
            // added, so repeated popups do not attach OkButton_Click more than once.
            DevExpress.XtraEditors.Popup.CheckedPopupContainerForm popupForm = (sender as CheckedComboBoxEdit).GetPopupEditForm();
            popupForm.OkButton.Click -= OkButton_Click;
            popupForm.OkButton.Click += OkButton_Click;
        }
        /// <summary>
        /// Rebuilds MoienSarfaslCodeList from the items that are checked when OK is pressed.
        /// Closing the popup any other way keeps the previous list.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            MoienSarfaslCodeList = new List<string>();
            // The cast to string requires the ValueMember values (SarfaslCode) to be strings, or
            // it throws.
            string[] result = checkedComboBoxEdit_MoienKhas.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Where(item => item.CheckState == CheckState.Checked).Select(item => (string)item.Value).ToArray();
            for (int i = 0; i < result.Length; i++)
            {
                MoienSarfaslCodeList.Add(result[i]);
            }
        }

        private void lookUpEdit_Vaseteh_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Columns are regenerated from the current data source each time the list opens. The
            // id column is then hidden and the name column is given a caption.
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                lookUpEdit.Properties.Columns["CustomerName"].Caption = "نام واسطه";
            }
        }

        private void checkEdit_VasetehGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Works like the Vaseteh check box, but the group list comes from a DataSet rather
            // than from DTOs.
            lookUpEdit_VasetehGroup.Enabled = checkEdit_VasetehGroup.Checked;
            if (checkEdit_VasetehGroup.Checked)
            {
                DataSet _dataSet = new DataSet();
                // An empty filter string loads every group. The result must contain a table named
                // "VasetehGroup", or the next lines fail on a null table.
                _dataSet = m_VasetehGroupDA.FindAllVasetehGroup("");
                lookUpEdit_VasetehGroup.Properties.DataSource = _dataSet.Tables["VasetehGroup"];
                lookUpEdit_VasetehGroup.Properties.DisplayMember = "VasetehGroupName";
                lookUpEdit_VasetehGroup.Properties.ValueMember = "VasetehGroupId";
                // The first group is preselected when any exist, so Where4 gets a group id without
                // the user opening the list.
                if (_dataSet.Tables["VasetehGroup"].Rows.Count > 0)
                {
                    lookUpEdit_VasetehGroup.EditValue = _dataSet.Tables["VasetehGroup"].Rows[0]["VasetehGroupId"];
                }
                _dataSet = null;
            }
            else
            {
                lookUpEdit_VasetehGroup.Properties.DataSource = null;
            }
        }

        private void lookUpEdit_VasetehGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                // Same column setup as the Vaseteh lookup, using the group id and name columns.
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["VasetehGroupId"].Visible = false;
                lookUpEdit.Properties.Columns["VasetehGroupName"].Caption = "نام گروه واسطه";
            }
        }

        private void MoienCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns silently unless the current user has the MoienCustomer right or is a
            // SuperVisor.
            if (!HomePageForm.CurrentUser_Data.MoienCustomer && !HomePageForm.CurrentUser_Data.SuperVisor) return;
            // The flag is passed on and also decides below between a non-modal MDI child with
            // Form.ActiveForm as parent and a modal dialog.
            var frm = new MoienOfCustomer_PreviewReport(viewInMdiParent);
            if (viewInMdiParent)
            {
                frm.MdiParent = Form.ActiveForm;
                frm.Show();
            }
            else
            {
                frm.ShowDialog();
            }
        }

        private void MoienCash_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Gated the same way, on MoienSandogh or SuperVisor. Unlike the other two entries,
            // this form always opens as an MDI child, whatever viewInMdiParent says.
            if (!HomePageForm.CurrentUser_Data.MoienSandogh && !HomePageForm.CurrentUser_Data.SuperVisor) return;

            var frm = new MoienOfSandogh_PreviewReport();
            frm.MdiParent = Form.ActiveForm;
            frm.Show();
        }

        private void MoienBank_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Gated on RizAmalkardeBank or SuperVisor, then opened the same way as MoienCustomer.
            if (!HomePageForm.CurrentUser_Data.RizAmalkardeBank && !HomePageForm.CurrentUser_Data.SuperVisor) return;
            var frm = new MoienOfBank_PreviewReport(viewInMdiParent);
            if (viewInMdiParent)
            {
                frm.MdiParent = Form.ActiveForm;
                frm.Show();
            }
            else
            {
                frm.ShowDialog();
            }
        }

        private void barButtonItem_SowListiBedBes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Where1, Where2 and Where3 carry the same date condition for three Sanad aliases
            // (dbo.Sanad, Sanad_2, Sanad_1), Where4 carries the Vaseteh filter, and Where5 is
            // never filled. The same building logic appears again in GetGridDtos, so a change here
            // should be matched there.
            string Where1 = "";
            string Where2 = "";
            string Where3 = "";
            string Where4 = "";
            string Where5 = "";
            switch (radioGroup_Date.SelectedIndex)
            {
                // Mode 0 uses a strict < on the converted dateEdit_UpDate value, so documents
                // dated on that day itself are excluded.
                case 0:
                    Where1 = " AND (dbo.Sanad.SanadDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd") + "')";
                    Where2 = " AND (Sanad_2.SanadDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd") + "')";
                    Where3 = " AND (Sanad_1.SanadDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd") + "')";
                    break;
                // Mode 1 is inclusive at both ends. Each bound is converted from the editor text
                // and written as yyyy/MM/dd inside quotes.
                case 1:
                    Where1 = " AND (dbo.Sanad.SanadDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "' ) AND (dbo.Sanad.SanadDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "' )";
                    Where2 = " AND (Sanad_2.SanadDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "' ) AND (Sanad_2.SanadDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "' )";
                    Where3 = " AND (Sanad_1.SanadDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "' ) AND (Sanad_1.SanadDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "' )";
                    break;
            }
            // The customer filter applies only while its box is ticked and a value is selected.
            if (checkEdit_Vaseteh.Checked)
            {
                if (lookUpEdit_Vaseteh.EditValue != null)
                    Where4 = " AND (Customer_3.CustomerId = " + Convert.ToInt32(lookUpEdit_Vaseteh.EditValue) + ") ";
            }
            // This runs after the Vaseteh check and assigns the same Where4, so when both boxes
            // are ticked only the group condition survives.
            if (checkEdit_VasetehGroup.Checked)
            {
                if (lookUpEdit_VasetehGroup.EditValue != null)
                    Where4 = " AND (Customer_3.VasetehGroupId = " + Convert.ToInt32(lookUpEdit_VasetehGroup.EditValue) + ") ";
            }
            

            // This list path receives neither checkEdit_NesiehOFInvoicesNoTahvilToDriver nor the
            // raw date texts. Only GetGridDtos passes those on.
            var frm = new CustomerBedBes_PreviewReportResultForm(comboBoxEdit_ReportType.SelectedIndex, Where1, Where2, Where3, Where4, Where5, MoienSarfaslCodeList, checkEdit_ZeroPriceNo.Checked);
            frm.ShowDialog();
        }

        private void dropDownButton_BedBesShowByDesign_Click(object sender, EventArgs e)
        {
            // The data is built before the design is chosen, so the query runs even when the saved
            // design turns out to be missing.
            Welvevik.WinUI.Forms.stiDataSet.CommonReportBedBes_DataSet dt = GetGridDtos();
            // The lower-cased machine name is the key for the per-PC default design name stored
            // through m_MyPcDefaultDA.
            string CallerPc = Dns.GetHostName().Trim().ToLower();
            string repName = m_MyPcDefaultDA.GetStringByName(CallerPc, "CommonReportBedBes_RepDefaultName");
            // Stops the designer from asking whether to save the report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // A saved design is used only when a name is stored and differs from the
            // default-design name. That literal is passed through SafeFarsiStr so it compares in
            // the same form as the stored name.
            if (repName != "" && repName != m_CommonDA.SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA stiUserReport = m_StiUserReportDA.GetByReportName("CommonReportBedBes", repName);
                if (stiUserReport == null)
                {
                    // A stored name with no matching saved design shows a message and shows no
                    // report.
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;

                }

                // The report variable is assigned after Compile, because the indexer sets
                // variables on the compiled report. RegData and Render must come after it.
                Stimulsoft.Report.StiReport rep = new Stimulsoft.Report.StiReport();
                rep.Load(stiUserReport.StiReportFileStream);
                rep.ReportName = this.Text;
                rep.Compile();
                rep["ReportTitle"] = comboBoxEdit_ReportType.Text;
                // The registration name must match the data source name used inside the designs,
                // which is the name given to stiReportDataSource1.
                rep.RegData("جدول اطلاعات", dt);
                rep.Render();
                rep.Dictionary.Synchronize();
                rep.Show(Form.ActiveForm);
            }
            else
            {
                // The embedded-report path is wrapped in try. Any failure shows the message and
                // then closes this whole form, not just the report.
                stiReport_CommonReportBedBes.ReportName = this.Text;
                try
                {
                    stiReport_CommonReportBedBes.Compile();
                    stiReport_CommonReportBedBes["ReportTitle"] = comboBoxEdit_ReportType.Text;

                    stiReport_CommonReportBedBes.RegData("جدول اطلاعات", dt);
                    stiReport_CommonReportBedBes.Render();
                    stiReport_CommonReportBedBes.Dictionary.Synchronize();
                    stiReport_CommonReportBedBes.Show(Form.ActiveForm);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Builds the same Where1 to Where4 fragments as barButtonItem_SowListiBedBes_ItemClick. It
        /// then also passes the NesiehOF flag, the date mode and the raw date texts to the data
        /// access call, which returns the typed dataset used by the report.
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.CommonReportBedBes_DataSet GetGridDtos()
        {
            string Where1 = "";
            string Where2 = "";
            string Where3 = "";
            string Where4 = "";
            string Where5 = "";
            switch (radioGroup_Date.SelectedIndex)
            {
                case 0:
                    Where1 = " AND (dbo.Sanad.SanadDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd") + "')";
                    Where2 = " AND (Sanad_2.SanadDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd") + "')";
                    Where3 = " AND (Sanad_1.SanadDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd") + "')";
                    break;
                case 1:
                    Where1 = " AND (dbo.Sanad.SanadDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "' ) AND (dbo.Sanad.SanadDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "' )";
                    Where2 = " AND (Sanad_2.SanadDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "' ) AND (Sanad_2.SanadDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "' )";
                    Where3 = " AND (Sanad_1.SanadDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "' ) AND (Sanad_1.SanadDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "' )";
                    break;
            }
            if (checkEdit_Vaseteh.Checked)
            {
                if (lookUpEdit_Vaseteh.EditValue != null)
                    Where4 = " AND (Customer_3.CustomerId = " + Convert.ToInt32(lookUpEdit_Vaseteh.EditValue) + ") ";
            }
            if (checkEdit_VasetehGroup.Checked)
            {
                if (lookUpEdit_VasetehGroup.EditValue != null)
                    Where4 = " AND (Customer_3.VasetehGroupId = " + Convert.ToInt32(lookUpEdit_VasetehGroup.EditValue) + ") ";
            }
            return m_CustomerDA.FindAllCustomerForBedBesFormstiDataSet(comboBoxEdit_ReportType.SelectedIndex, Where1, Where2, Where3, Where4, Where5, MoienSarfaslCodeList,
                checkEdit_ZeroPriceNo.Checked, checkEdit_NesiehOFInvoicesNoTahvilToDriver.Checked,
                radioGroup_Date.SelectedIndex, dateEdit_UpDate.Text, dateEdit_Mabayn1.Text,
                dateEdit_Mabayn2.Text);
        }

        /// <summary>
        /// The key "CommonReportBedBes" is the same report name that
        /// dropDownButton_BedBesShowByDesign_Click looks up saved designs under.
        /// </summary>
        private void barButtonItem_UserDesignBedBes_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new CommonReportBedBes_stiUserReportForm("CommonReportBedBes");
            frm.MdiParent = Form.ActiveForm;
            frm.Show();
        }

        private void simpleButton_ProductKardex_Click(object sender, EventArgs e)
        {
            // Any exception from creating or showing the Kardex form is shown as a message on this
            // form.
            try
            {
                var frm = new ProductKardex_PreviewReport();
                frm.MdiParent = Form.ActiveForm;
                frm.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void radioGroup_CheckType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The owner group appears only for index 1, the second check type. The query builder
            // reads radioGroup_CheckOwner only in that case.
            groupControl_CheckOwner.Visible = (radioGroup_CheckType.SelectedIndex == 1);
        }

        private void checkEdit_SarresidDate_CheckedChanged(object sender, EventArgs e)
        {
            // The range editors and their label follow the check box. GetCheckReportGridDtos adds
            // the SarresidDate condition only while it is checked.
            dateEdit_StartSarresidDate.Enabled = checkEdit_SarresidDate.Checked;
            dateEdit_EndSarresidDate.Enabled = checkEdit_SarresidDate.Checked;
            labelControl_And.Enabled = checkEdit_SarresidDate.Checked;
        }

        private void radioGroup_CheckOwner_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 enables the customer lookup, reloads all customers with an empty filter and
            // preselects the first. Index 1 drops the data source, and the query then matches any
            // CustomerSourceId > 0.
            lookUpEdit_Customer.Enabled = (radioGroup_CheckOwner.SelectedIndex == 0);
            switch (radioGroup_CheckOwner.SelectedIndex)
            {
                case 0:
                    List<CustomerSimpleDTO> _dataSet = m_CustomerDA.FindAllCustomerByDapper("");
                    lookUpEdit_Customer.Properties.DataSource = _dataSet;
                    lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                    lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                    if (_dataSet.Count > 0)
                        lookUpEdit_Customer.EditValue = _dataSet[0].CustomerId;
                    break;
                case 1:
                    lookUpEdit_Customer.Properties.DataSource = null;
                    break;
            }
        }

        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                // Only the id column is hidden. The other columns keep the captions that
                // PopulateColumns gives them.
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["CustomerId"].Visible = false;
            }
        }

        private void dropDownButton_CheckShowByDesign_Click(object sender, EventArgs e)
        {
            // The title starts with the status combo's text. It then adds a fixed word for own
            // checks, or, for other people's checks, either the selected customer's displayed name
            // or a fixed word for all persons.
            string ReportTitle = "گزارش چکهای " + comboBoxEdit_CheckStatus.Text + " ";
            switch (radioGroup_CheckType.SelectedIndex)
            {
                case 0:
                    ReportTitle += "خودمان";
                    break;
                case 1:
                    switch (radioGroup_CheckOwner.SelectedIndex)
                    {
                        case 0:
                            ReportTitle += lookUpEdit_Customer.Text;
                            break;
                        case 1:
                            ReportTitle += "اشخاص";
                            break;
                    }
                    break;
            }

            string Condition = "";

            // Condition stays empty unless the Sarresid range is ticked, and then it repeats the
            // two editors' texts.
            if (checkEdit_SarresidDate.Checked)
            {
                Condition = "تاریخ سررسید مابین تاریخهای " + dateEdit_StartSarresidDate.Text + " و " + dateEdit_EndSarresidDate.Text;
            }


            // Fetched before the design is chosen, as in the other report path, so the query runs
            // even if the saved design is missing.
            Welvevik.WinUI.Forms.stiDataSet.CommonReportCheck_DataSet dt = GetCheckReportGridDtos();
            string CallerPc = Dns.GetHostName().Trim().ToLower();
            string repName = m_MyPcDefaultDA.GetStringByName(CallerPc, "CommonReportCheck_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // Design selection works as in dropDownButton_BedBesShowByDesign_Click, with its own
            // machine key and report name "CommonReportCheck".
            if (repName != "" && repName != m_CommonDA.SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA stiUserReport = m_StiUserReportDA.GetByReportName("CommonReportCheck", repName);
                if (stiUserReport == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;

                }
                Stimulsoft.Report.StiReport rep = new Stimulsoft.Report.StiReport();
                rep.ReportName = this.Text;
                rep.Load(stiUserReport.StiReportFileStream);
                // Compile comes before all the variable assignments below, and RegData and Render
                // come after them.
                rep.Compile();
                rep["ReportTitle"] = ReportTitle;
                rep["Condition"] = Condition;
                rep["MyName"] = m_SoftwareSettingDA.GetStringByName("MyName");
                rep["MyAliasName"] = m_SoftwareSettingDA.GetStringByName("MyAliasName");
                rep["MyTel"] = m_SoftwareSettingDA.GetStringByName("MyTel");
                rep["MyFax"] = m_SoftwareSettingDA.GetStringByName("MyFax");
                rep["MyAddress"] = m_SoftwareSettingDA.GetStringByName("MyAddress");
                rep["MySabtNumber"] = m_SoftwareSettingDA.GetStringByName("MySabtNumber");
                rep["MyEconomicCode"] = m_SoftwareSettingDA.GetStringByName("MyEconomicCode");
                rep["MyPostalCode"] = m_SoftwareSettingDA.GetStringByName("MyPostalCode");
                // A city code of 0 fills MyState and MyCity with a fixed literal pair. Any other
                // code is looked up, and its state and city names are used.
                int CityCode = m_SoftwareSettingDA.GetIdByName("MyCityCode");
                if (CityCode == 0)
                {
                    rep["MyState"] = "مازندران";
                    rep["MyCity"] = "چالوس";
                }
                else
                {
                    CityDATA City = m_CityDA.GetByCityCodeByDapper(CityCode);
                    rep["MyState"] = City.StateName;
                    rep["MyCity"] = City.CityName;
                }
                // MyArm is set only when the setting is on and image bytes come back. HasArm is
                // always passed, so a design can leave out the image when it is false.
                bool HasArm = m_InvoicePrintSettingDA.GetBoolByName("HasArm");
                if (HasArm)
                {
                    byte[] armData = m_InvoiceDA.getInvoiceArm();
                    if (armData != null)
                    {
                        // The stream is left open because Image.FromStream needs its stream to
                        // stay open for the image's lifetime.
                        System.IO.MemoryStream m = new System.IO.MemoryStream(armData);
                        System.Drawing.Image fromStream = System.Drawing.Image.FromStream(m);
                        rep["MyArm"] = fromStream;
                    }
                }
                rep["HasArm"] = HasArm;
                rep["ShowMySpec"] = m_SoftwareSettingDA.GetBoolByName("InsertMySpecInMali");
                
                rep.RegData("جدول اطلاعات چکها", dt);
                rep.Render();
                rep.Dictionary.Synchronize();
                rep.Show(Form.ActiveForm);
            }
            else
            {
                // The same variable setup as the saved-design branch, but inside try. A failure
                // shows the message and closes this form.
                stiReport_CommonReportCheck.ReportName = this.Text;
                try
                {
                    stiReport_CommonReportCheck.Compile();
                    stiReport_CommonReportCheck["ReportTitle"] = ReportTitle;
                    stiReport_CommonReportCheck["Condition"] = Condition;
                    stiReport_CommonReportCheck["MyName"] = m_SoftwareSettingDA.GetStringByName("MyName");
                    stiReport_CommonReportCheck["MyAliasName"] = m_SoftwareSettingDA.GetStringByName("MyAliasName");
                    stiReport_CommonReportCheck["MyTel"] = m_SoftwareSettingDA.GetStringByName("MyTel");
                    stiReport_CommonReportCheck["MyFax"] = m_SoftwareSettingDA.GetStringByName("MyFax");
                    stiReport_CommonReportCheck["MyAddress"] = m_SoftwareSettingDA.GetStringByName("MyAddress");
                    stiReport_CommonReportCheck["MySabtNumber"] = m_SoftwareSettingDA.GetStringByName("MySabtNumber");
                    stiReport_CommonReportCheck["MyEconomicCode"] = m_SoftwareSettingDA.GetStringByName("MyEconomicCode");
                    stiReport_CommonReportCheck["MyPostalCode"] = m_SoftwareSettingDA.GetStringByName("MyPostalCode");
                    int CityCode = m_SoftwareSettingDA.GetIdByName("MyCityCode");
                    if (CityCode == 0)
                    {
                        stiReport_CommonReportCheck["MyState"] = "مازندران";
                        stiReport_CommonReportCheck["MyCity"] = "چالوس";
                    }
                    else
                    {
                        CityDATA City = m_CityDA.GetByCityCodeByDapper(CityCode);
                        stiReport_CommonReportCheck["MyState"] = City.StateName;
                        stiReport_CommonReportCheck["MyCity"] = City.CityName;
                    }
                    bool HasArm = m_InvoicePrintSettingDA.GetBoolByName("HasArm");
                    if (HasArm)
                    {
                        byte[] armData = m_InvoiceDA.getInvoiceArm();
                        if (armData != null)
                        {
                            System.IO.MemoryStream m = new System.IO.MemoryStream(armData);
                            System.Drawing.Image fromStream = System.Drawing.Image.FromStream(m);
                            stiReport_CommonReportCheck["MyArm"] = fromStream;
                        }
                    }
                    stiReport_CommonReportCheck["HasArm"] = HasArm;
                    stiReport_CommonReportCheck["ShowMySpec"] = m_SoftwareSettingDA.GetBoolByName("InsertMySpecInMali");
                    
                    stiReport_CommonReportCheck.RegData("جدول اطلاعات چکها", dt);
                    stiReport_CommonReportCheck.Render();
                    stiReport_CommonReportCheck.Dictionary.Synchronize();
                    stiReport_CommonReportCheck.Show(Form.ActiveForm);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Builds parameterized WHERE clauses from the second-tab filters and runs one of two
        /// queries straight on SplashForm.ConStr. Own checks use Where1 and Where2 in a UNION.
        /// Other people's checks use Where3.
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.CommonReportCheck_DataSet GetCheckReportGridDtos()
        {
            Welvevik.WinUI.Forms.stiDataSet.CommonReportCheck_DataSet _ds = new stiDataSet.CommonReportCheck_DataSet();
            // Starting with (1=1) lets every later condition be appended with a leading AND.
            string Where1 = " Where (1=1) ";
            string Where2 = " Where (1=1) ";
            // Where3 starts as a blank, because the other-people case replaces it with a complete
            // WHERE clause of its own.
            string Where3 = " ";
            int CustomerSourceId = 0;
            string StartSarresidDate = "";
            string EndSarresidDate = "";
            switch (radioGroup_CheckType.SelectedIndex)
            {
                case 0: //چکهای خودمان
                    // For own checks, Where1 selects the checks paid to a customer (SarfaslDestId
                    // = 0), and Where2 selects those paid to a Sarfasl account (SarfaslDestId >
                    // 0). Both need CustomerSourceId = 1 and PardakhtSanadId > 0.
                    Where1 = Where1 + "  AND (dbo.[Check].CustomerSourceId = 1) AND  (dbo.[Check].PardakhtSanadId > 0) AND (dbo.[Check].SarfaslDestId = 0) ";
                    Where2 = Where2 + "  AND (Check_1.CustomerSourceId = 1) AND  (Check_1.PardakhtSanadId > 0) AND (Check_1.SarfaslDestId > 0) ";
                    switch (comboBoxEdit_CheckStatus.SelectedIndex)
                    {
                        // Status index 0 requires VosoolSanadId > 0, and index 1 requires
                        // VosoolSanadId = 0, in both halves of the union.
                        case 0: //وصول شده
                            Where1 = Where1 + " AND ( dbo.[Check].VosoolSanadId >0 )  ";
                            Where2 = Where2 + " AND ( Check_1.VosoolSanadId >0 ) ";
                            break;
                        case 1: //وصول نشده
                            Where1 = Where1 + " AND ( dbo.[Check].VosoolSanadId = 0 ) ";
                            Where2 = Where2 + " AND ( Check_1.VosoolSanadId = 0 ) ";
                            break;
                    }
                    break;
                case 1: //چکهای اشخاص
                    // Other people's checks need LandevanSanadId > 0 and SarfaslSourceId = 0, and
                    // they are joined to Customer through CustomerSourceId.
                    Where3 = " WHERE  (dbo.[Check].LandevanSanadId > 0) AND (dbo.[Check].SarfaslSourceId = 0) ";
                    switch (radioGroup_CheckOwner.SelectedIndex)
                    {
                        case 0:
                            // In specific-person mode with no customer selected, no customer
                            // condition is added, so every person's checks are returned.
                            if (lookUpEdit_Customer.EditValue != null)
                            {
                                CustomerSourceId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                                Where3 = Where3 + " AND (dbo.[Check].CustomerSourceId = @CustomerSourceId) ";
                            }
                            break;
                        case 1:
                            // All-persons mode limits the result to checks that have a source
                            // customer.
                            Where3 = Where3 + " AND ( dbo.[Check].CustomerSourceId > 0 ) ";
                            break;
                    }
                    switch (comboBoxEdit_CheckStatus.SelectedIndex)
                    {
                        case 0: //وصول شده
                            Where3 = Where3 + " AND (dbo.[Check].VosoolSanadId >0 ) ";
                            break;
                        case 1: //وصول نشده
                            Where3 = Where3 + " AND (dbo.[Check].VosoolSanadId =0 ) ";
                            break;
                    }
                    break;
            }
            if (checkEdit_SarresidDate.Checked)
            {
                // The bounds are passed as yyyy/MM/dd strings through parameters, and the range
                // includes both ends. The condition is added to all three clauses, though only the
                // clauses of the chosen type are used.
                StartSarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_StartSarresidDate.Text).ToString("yyyy/MM/dd");
                EndSarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_EndSarresidDate.Text).ToString("yyyy/MM/dd");
                Where3 = Where3 + " AND (SarresidDate>=@StartSarresidDate) AND ( SarresidDate <=@EndSarresidDate)";
                Where1 = Where1 + " AND (SarresidDate>=@StartSarresidDate) AND ( SarresidDate <=@EndSarresidDate)";
                Where2 = Where2 + " AND (SarresidDate>=@StartSarresidDate) AND ( SarresidDate <=@EndSarresidDate)";
            }

            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = con;
                    cm.CommandType = CommandType.Text;
                    switch (radioGroup_CheckType.SelectedIndex)
                    {
                        case 0: //چکهای خودمان
                            // UNION, not UNION ALL, merges rows that are identical in all twelve
                            // columns. The second half puts the Sarfasl name and code into the
                            // CustomerName and CustomerCode columns so that the column lists line
                            // up.
                            cm.CommandText = "SELECT     dbo.[Check].CheckNumber, dbo.Banks.BankName, "
                                + " dbo.[Check].BranchName, dbo.[Check].AccountNumber, "
                                + " dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, "
                                + " dbo.Customer.CustomerCode, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate,  "
                                + " dbo.[Check].VosoolDate, dbo.[Check].Price, dbo.[Check].Comment, dbo.[Check].BackNumber "
                                + " FROM         dbo.[Check] INNER JOIN "
                                + " dbo.Customer ON dbo.[Check].CustomerDestId = dbo.Customer.CustomerId INNER JOIN "
                                + " dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId " + Where1
                                + " UNION "
                                + " SELECT     TOP (100) PERCENT Check_1.CheckNumber, Banks_1.BankName, "
                                + " Check_1.BranchName, Check_1.AccountNumber, dbo.Sarfasl.SarfaslName AS CustomerName, dbo.Sarfasl.SarfaslCode "
                                + " AS CustomerCode, Check_1.SodoorDate, Check_1.SarresidDate, "
                                + " Check_1.VosoolDate, Check_1.Price, Check_1.Comment, Check_1.BackNumber "
                                + " FROM         dbo.[Check] AS Check_1 INNER JOIN "
                                + " dbo.Sarfasl ON Check_1.SarfaslDestId = dbo.Sarfasl.SarfaslId INNER JOIN "
                                + " dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId " + Where2;
                            break;
                        case 1: //چکهای اشخاص
                            cm.CommandText = "SELECT     dbo.[Check].CheckNumber, dbo.Banks.BankName, "
                                + " dbo.[Check].BranchName, dbo.[Check].AccountNumber, "
                                + " dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, "
                                + " dbo.Customer.CustomerCode, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate,  "
                                + " dbo.[Check].VosoolDate, dbo.[Check].Price, dbo.[Check].Comment, dbo.[Check].BackNumber "
                                + " FROM         dbo.[Check] INNER JOIN "
                                + " dbo.Customer ON dbo.[Check].CustomerSourceId = dbo.Customer.CustomerId INNER JOIN "
                                + " dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId " + Where3;
                            break;
                    }
                    // All three parameters are added every time. When the date range is off, they
                    // hold empty strings that no condition refers to, and CustomerSourceId holds
                    // 0.
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@CustomerSourceId", CustomerSourceId);
                    cm.Parameters.AddWithValue("@StartSarresidDate", StartSarresidDate);
                    cm.Parameters.AddWithValue("@EndSarresidDate", EndSarresidDate);
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cm))
                        {
                            da.SelectCommand = cm;
                            // A timeout of 0 lets the query run without a time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // Fills the table of the typed dataset named by this string. Fill
                            // creates a new table if none has that name.
                            da.Fill(_ds, "اطلاعات چکها");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the message is shown and the dataset is still returned, so
                        // callers go on to render whatever it holds.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return _ds;
        }

        private void barButtonItem_ShowCommonReportCheckListi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The result form receives the raw selections and texts and does its own querying.
            // None of the clauses built in this form are passed to it.
            var frm = new CommonReportCheck_previewReportResultForm(radioGroup_CheckType.SelectedIndex, comboBoxEdit_CheckStatus.SelectedIndex, radioGroup_CheckOwner.SelectedIndex,
                lookUpEdit_Customer.EditValue, checkEdit_SarresidDate.Checked, dateEdit_StartSarresidDate.Text, dateEdit_EndSarresidDate.Text,
                comboBoxEdit_CheckStatus.Text, lookUpEdit_Customer.Text);
            frm.ShowDialog();
        }

        private void barButtonItem_DesignCommonReportCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the design form for key "CommonReportCheck" as a modal dialog, unlike the
            // other design form, which opens as an MDI child.
            var frm = new CommonReportCheck_stiUserReportForm("CommonReportCheck");
            frm.ShowDialog();
        }

        private void dropDownButton_SarfaslReport_Click(object sender, EventArgs e)
        {
            // The button's Bounds are in groupControl_CustomerList coordinates, so the group
            // converts them to screen coordinates. The popup then opens at the button's top-left
            // corner.
            popupMenu_Sarfaslha.ShowPopup(groupControl_CustomerList.PointToScreen(dropDownButton_SarfaslReport.Bounds.Location));
        }

        private void comboBoxEdit_ReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The zero-balance option is shown only for the third report type.
            checkEdit_ZeroPriceNo.Visible = (comboBoxEdit_ReportType.SelectedIndex == 2);
        }
    }
}
