/*
 * A fixed-size dialog picks a report layout and an invoice type, and for the second layout an
 * optional product main group, then opens the matching preview report. The constructor sets the
 * defaults. The check box and the lookup handlers keep the main-group lookup's data source and
 * value in step, reloading groups through m_ProductMainGroupDA. The confirm button turns the
 * selected combo indexes into a one-character invoice code and a group id and hands them to the
 * preview form.
 */
using System;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.List;
using Welvevik.WinUI.Forms.PreviewReport;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSotooniReportForm : MySimpleBaseFixedForm
    {
        private ProductMainGroupDA m_ProductMainGroupDA;

        public InvoiceSotooniReportForm(char invoiceType)
        {
            InitializeComponent();

            m_ProductMainGroupDA = new ProductMainGroupDA();

            this.Text = "نمایش فاکتور";

            comboBoxEdit_ReportType.SelectedIndex = 0;

            lookUpEdit_MainGroup.Enabled = false;
            simpleButton_MainGroup.Enabled = false;

            // An invoiceType of 'F' preselects item 1; any other value preselects item 6, the last
            // of the seven designer items.
            if (invoiceType == 'F')
                comboBoxEdit_InvoiceType.SelectedIndex = 1;
            else
                comboBoxEdit_InvoiceType.SelectedIndex = 6;

            string strTAG_CODE = HomePageForm.TAG_CODE;
            // For the TAG_CODE values listed here, the seventh invoice-type item (index 6) is
            // removed. Index 6 then no longer exists in the list.
            if (strTAG_CODE == "10" || strTAG_CODE == "11" || strTAG_CODE == "12" || strTAG_CODE == "13" || strTAG_CODE == "19")
            {
                comboBoxEdit_InvoiceType.Properties.Items.RemoveAt(6);
            }
        }

        private void InvoiceSotooniReportForm_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        private void comboBoxEdit_ReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The main-group box is only shown for the second report layout (index 1). That is the
            // only branch in the confirm handler that reads a group id.
            groupControl_WithMainGroup.Visible = comboBoxEdit_ReportType.SelectedIndex == 1;
        }

        private void checkEdit_MainGroup_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_MainGroup.Enabled = checkEdit_MainGroup.Checked;
            simpleButton_MainGroup.Enabled = checkEdit_MainGroup.Checked;
            if (checkEdit_MainGroup.Checked)
            {
                // Each time the box is checked, the groups are reloaded and the first row is
                // selected. An empty table leaves the value null.
                System.Data.DataSet ds = m_ProductMainGroupDA.FindAllMain();
                this.lookUpEdit_MainGroup.Properties.DataSource = ds.Tables["ProductMainGroup"];
                this.lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                this.lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                if (ds.Tables["ProductMainGroup"].Rows.Count > 0)
                {
                    this.lookUpEdit_MainGroup.EditValue = ds.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                }
                else this.lookUpEdit_MainGroup.EditValue = null;
            }
            else
            {
                // Clearing the data source leaves the lookup with no columns. The QueryPopUp
                // handler depends on that to skip its column setup.
                this.lookUpEdit_MainGroup.Properties.DataSource = null;
                this.lookUpEdit_MainGroup.EditValue = null;
            }
        }

        private void lookUpEdit_MainGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit edit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (edit != null)
            {
                // Columns are rebuilt from the current data source on every popup. With no data
                // source there are none, so the early return avoids looking up columns by name
                // that do not exist.
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count == 0)
                    return;
                edit.Properties.Columns["ProductMainGroupId"].Visible = false;
                edit.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                edit.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
            }
        }

        private void simpleButton_MainGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.Enabled)
            {
                ButtonProductMainGroupClick();
            }
        }

        private void lookUpEdit_MainGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through unchanged. Any other key is swallowed and opens the group list
            // dialog instead of typing into the lookup.
            if (e.KeyChar == (char)Keys.Enter) return;
            e.Handled = true;
            ButtonProductMainGroupClick();
        }


        /// <summary>
        /// The groups are reloaded on both paths so the lookup reflects changes made in the dialog.
        /// On OK it selects the first group the dialog returned, if any; otherwise it selects the
        /// first loaded row, or null when the table is empty.
        /// </summary>
        private void ButtonProductMainGroupClick()
        {
            ProductMainGroupList m_form = new ProductMainGroupList(true);
            if (m_form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.Data.DataSet ds = m_ProductMainGroupDA.FindAllMain();
                this.lookUpEdit_MainGroup.Properties.DataSource = ds.Tables["ProductMainGroup"];
                this.lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                this.lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                if (ds.Tables["ProductMainGroup"].Rows.Count > 0 && m_form.TheProductMainGroupList != null)
                    this.lookUpEdit_MainGroup.EditValue = m_form.TheProductMainGroupList[0].ProductMainGroupId;
                else this.lookUpEdit_MainGroup.EditValue = null;
                ds = null;
            }
            else
            {
                System.Data.DataSet ds = m_ProductMainGroupDA.FindAllMain();
                this.lookUpEdit_MainGroup.Properties.DataSource = ds.Tables["ProductMainGroup"];
                this.lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                this.lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                if (ds.Tables["ProductMainGroup"].Rows.Count > 0)
                {
                    this.lookUpEdit_MainGroup.EditValue = ds.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                }
                else this.lookUpEdit_MainGroup.EditValue = null;
                ds = null;
            }

        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // An index with no case, such as -1 when nothing is selected, leaves the code as a
            // space. For example, index 3 yields 'Y'.
            char invoiceType = ' ';
            switch (comboBoxEdit_InvoiceType.SelectedIndex)
            {
                case 0:
                    invoiceType = 'K';
                    break;
                case 1:
                    invoiceType = 'F';
                    break;
                case 2:
                    invoiceType = 'X';
                    break;
                case 3:
                    invoiceType = 'Y';
                    break;
                case 4:
                    invoiceType = 'Z';
                    break;
                case 5:
                    invoiceType = 'Q';
                    break;
                case 6:
                    invoiceType = 'R';
                    break;
            }
            switch (comboBoxEdit_ReportType.SelectedIndex)
            {
                case 0://ستونی
                    using (InvoiceSotooni_PreviewReport m_form0 = new InvoiceSotooni_PreviewReport(invoiceType))
                        m_form0.ShowDialog();
                    break;
                case 1://تیتر
                    // Convert.ToInt32 turns a null EditValue into 0. So when no specific main
                    // group is chosen, the title report receives group id 0.
                    using (InvoiceTitr_PreviewReport m_form1 = new InvoiceTitr_PreviewReport(invoiceType,
                        Convert.ToInt32(lookUpEdit_MainGroup.EditValue)))
                        m_form1.ShowDialog();
                    break;
            }
        }
    }
}
