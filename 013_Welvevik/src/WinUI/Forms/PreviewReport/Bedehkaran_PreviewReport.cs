/*
 * Collects report filters, builds a SQL WHERE clause with parameters, reads per-customer totals
 * from dbo.Bedehkaran, and opens the result form with the rows. Each filter check box turns its
 * editors on or off. The region and moien check boxes also fill their lookups from RegionDA and
 * CustomerDA. The constructor sets the starting state and loads per-machine settings: direct
 * print, printer name and copy count. The change handlers write those settings back under the same
 * keys. simpleButton_ShowListi_Click does the work: it runs the filtered query and can run a
 * second query for balances before a date, which is merged into the first result by CustomerId.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.List;
using System.ComponentModel;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using System.Data;
using System.Data.SqlClient;


namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Bedehkaran_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Data access objects, one per source, all created in the constructor and kept for the
        /// life of the form.
        /// </summary>
        RegionDA m_RegionDA = null;
        CustomerDA m_CustomerDA = null;
        /// <summary>
        /// Rebuilt from scratch on each click of simpleButton_ShowListi, so filters from an earlier
        /// run never carry over.
        /// </summary>
        private string myWhereSTR = null;
        SarfaslDA m_SarfaslDA = null;
        CommonDA m_CommonDA = null;
        MyPcDefaultDA m_MyPcDefaultDA = null;
        InvoicePrintSettingDA m_InvoicePrintSettingDA = null;
        /// <summary>
        /// Setting keys for the per-machine direct-print flag, printer name and copy count, filled
        /// in by the constructor. The change handlers use them to save values, so they must be set
        /// before any control that saves is given a value.
        /// </summary>
        string myDirectPrintKey = "";
        string mydefaultPrinterName = "";
        string myFewPrintKey = "";

        /// <summary>
        /// Chooses how the result form opens: as a non-modal MDI child when true, or as a modal
        /// dialog that is disposed afterwards.
        /// </summary>
        bool viewInMdiParent;
        public Bedehkaran_PreviewReport(bool _viewInMdiParent)
        {
            // Must run first, because every line below reads or sets controls that it creates.
            InitializeComponent();
            m_RegionDA = new RegionDA();
            m_CustomerDA = new CustomerDA();
            m_SarfaslDA = new SarfaslDA();
            m_CommonDA = new CommonDA();
            m_MyPcDefaultDA=new MyPcDefaultDA();
            m_InvoicePrintSettingDA= new InvoicePrintSettingDA();
            viewInMdiParent = _viewInMdiParent;

            this.Text = "گزارش کلی حساب اشخاص";

            // Copies each check box's starting state onto its editors, because CheckedChanged only
            // fires on a change and would leave them out of step otherwise.
            comboBoxEdit_CustomerCode.Enabled = checkEdit_CustomerCode.Checked;
            textEdit_CustomerCode.Enabled = checkEdit_CustomerCode.Checked;

            comboBoxEdit_SarfaslCode.Enabled = checkEdit_SarfaslCode.Checked;
            textEdit_SarfaslCode.Enabled = checkEdit_SarfaslCode.Checked;

            comboBoxEdit_Job.Enabled = checkEdit_Job.Checked;
            textEdit_Job.Enabled = checkEdit_Job.Checked;

            comboBoxEdit_RegionId.Enabled = checkEdit_RegionId.Checked;
            lookUpEdit_Region.Enabled = checkEdit_RegionId.Checked;
            simpleButton_Region.Enabled = checkEdit_RegionId.Checked;

            comboBoxEdit_MoienCode.Enabled = checkEdit_MoienCode.Checked;
            simpleButton_MoienCode.Enabled = checkEdit_MoienCode.Checked;
            lookUpEdit_MoienCode.Enabled = checkEdit_MoienCode.Checked;

            dateEdit_SanadStartDate.Enabled = checkEdit_SanadDate.Checked;
            labelControl_SanadDate.Enabled = checkEdit_SanadDate.Checked;
            dateEdit_SanadEndDate.Enabled = checkEdit_SanadDate.Checked;


            // Index 0 is the first operator in each combo. For the four-item combos,
            // simpleButton_ShowListi_Click maps 0..3 to =, <>, LIKE and NOT LIKE; the region and
            // moien combos have only 0 and 1.
            comboBoxEdit_CustomerCode.SelectedIndex = 0;
            comboBoxEdit_SarfaslCode.SelectedIndex = 0;
            comboBoxEdit_Job.SelectedIndex = 0;
            comboBoxEdit_RegionId.SelectedIndex = 0;
            comboBoxEdit_MoienCode.SelectedIndex = 0;

            // All three date editors start at the current date and time. The before-date editor
            // stays disabled until checkEdit_ShowMandehAzGhabl is checked.
            dateEdit_SanadStartDate.EditValue = System.DateTime.Now;
            dateEdit_SanadEndDate.EditValue = System.DateTime.Now;
            dateEdit_BeforeDate.EditValue = System.DateTime.Now;
            dateEdit_BeforeDate.Enabled = false;

            // The key is assigned before Checked is set. If the stored value differs,
            // checkEdit_DirectPrint_CheckedChanged fires and saves it back under this key.
            myDirectPrintKey = "BedehkaranDirectPrint";
            // The host name, trimmed and lowercased, is the per-machine part of every setting
            // lookup in this form.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }

            mydefaultPrinterName = "DefaultBedehkaranPrinterName";
            string myPrinterName_STR = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            // When no printer is stored for this report (empty string), the general
            // DefaultPrinterName for this machine is used instead.
            if (myPrinterName_STR == "")
            {
                myPrinterName_STR = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = myPrinterName_STR;

            // As with the direct-print key, the key is set first, because assigning EditValue can
            // fire spinEdit_FewPrint_EditValueChanged, which saves under myFewPrintKey.
            myFewPrintKey = "BedehkaranFewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored copy count of 0 becomes 1. That assignment also fires the change handler,
            // so 1 is saved.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

        }

        private void Bedehkaran_PreviewReport_Load(object sender, EventArgs e)
        {
            // IndexOf gives the match position, so the form is kept on top only when "TopMost"
            // appears after the first character of _Kit. A match at position 0 does not count.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }

        }



        /// <summary>
        /// Customer-code operator and value editors are usable only while the box is checked. This
        /// matches how the query treats the filter: it ignores the filter when unchecked.
        /// </summary>
        void checkEdit_CustomerCode_CheckedChanged(object sender, System.EventArgs e)
        {
            comboBoxEdit_CustomerCode.Enabled = checkEdit_CustomerCode.Checked;
            textEdit_CustomerCode.Enabled = checkEdit_CustomerCode.Checked;
        }

        void checkEdit_SarfaslCode_CheckedChanged(object sender, System.EventArgs e)
        {
            comboBoxEdit_SarfaslCode.Enabled = checkEdit_SarfaslCode.Checked;
            textEdit_SarfaslCode.Enabled = checkEdit_SarfaslCode.Checked;
        }

        void checkEdit_Job_CheckedChanged(object sender, System.EventArgs e)
        {
            comboBoxEdit_Job.Enabled = checkEdit_Job.Checked;
            textEdit_Job.Enabled = checkEdit_Job.Checked;
        }


        /// <summary>
        /// Every time the box is checked, the region list is reloaded from the database and the
        /// first row is selected. Unchecking only disables the editors and leaves the loaded list
        /// and value in place.
        /// </summary>
        void checkEdit_RegionId_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxEdit_RegionId.Enabled = checkEdit_RegionId.Checked;
            lookUpEdit_Region.Enabled = checkEdit_RegionId.Checked;
            simpleButton_Region.Enabled = checkEdit_RegionId.Checked;
            if (checkEdit_RegionId.Checked)
            {
                DataSet myRegionDS_DS = new DataSet();
                myRegionDS_DS = m_RegionDA.FindAllRegion("");
                lookUpEdit_Region.Properties.DataSource = myRegionDS_DS.Tables["Region"];
                lookUpEdit_Region.Properties.DisplayMember = "RegionName";
                lookUpEdit_Region.Properties.ValueMember = "RegionId";
                if (myRegionDS_DS.Tables["Region"].Rows.Count > 0)
                {
                    lookUpEdit_Region.EditValue = myRegionDS_DS.Tables["Region"].Rows[0]["RegionId"];
                }
                myRegionDS_DS = null;
            }
        }
        /// <summary>
        /// Loads the moien list from the "Sarfasl" table returned by FindAllCustomerMoienSarfasl
        /// and selects the first row. This happens again on each check.
        /// </summary>
        void checkEdit_MoienCode_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxEdit_MoienCode.Enabled = checkEdit_MoienCode.Checked;
            simpleButton_MoienCode.Enabled = checkEdit_MoienCode.Checked;
            lookUpEdit_MoienCode.Enabled = checkEdit_MoienCode.Checked;
            if (checkEdit_MoienCode.Checked)
            {
                DataSet myDS = m_CustomerDA.FindAllCustomerMoienSarfasl();
                lookUpEdit_MoienCode.Properties.DataSource = myDS.Tables["Sarfasl"];
                lookUpEdit_MoienCode.Properties.DisplayMember = "SarfaslName";
                lookUpEdit_MoienCode.Properties.ValueMember = "SarfaslId";
                if (myDS.Tables["Sarfasl"].Rows.Count > 0)
                {
                    lookUpEdit_MoienCode.EditValue = myDS.Tables["Sarfasl"].Rows[0]["SarfaslId"];
                }
                myDS = null;
            }
        }

        void checkEdit_SanadDate_CheckedChanged(object sender, EventArgs e)
        {
            dateEdit_SanadStartDate.Enabled = checkEdit_SanadDate.Checked;
            labelControl_SanadDate.Enabled = checkEdit_SanadDate.Checked;
            dateEdit_SanadEndDate.Enabled = checkEdit_SanadDate.Checked;
        }


        /// <summary>
        /// PopulateColumns rebuilds the columns from the current data source each time the popup
        /// opens. The Count check skips the column edits when there is nothing bound. RegionId is
        /// hidden so only the name shows.
        /// </summary>
        void lookUpEdit_Region_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["RegionId"].Visible = false;
                    lookUpEdit.Properties.Columns["RegionName"].Caption = "نام منطقه";
                }
            }
        }

        /// <summary>
        /// Enter (13) passes through untouched. Any other key is swallowed and opens the region
        /// list instead, so the user cannot type into the lookup.
        /// </summary>
        void lookUpEdit_Region_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                return;
            }
            e.Handled = true;
            RegionButtonClick();
        }

        /// <summary>
        /// Acts only while the lookup is enabled, that is, while checkEdit_RegionId is checked.
        /// </summary>
        void simpleButton_Region_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Region.Enabled)
            {
                RegionButtonClick();
            }
        }

        /// <summary>
        /// Shows RegionList modally; the using disposes it afterwards. Both branches reload
        /// regions, since the list may have changed in the dialog. On OK, the returned RegionId is
        /// selected if it is above 0 and rows exist. On any other result, the first row is
        /// selected. If neither applies, the value is cleared.
        /// </summary>
        private void RegionButtonClick()
        {
            using (RegionList myForm = new RegionList(true))
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                DataSet myRegionDS_DS = new DataSet();
                myRegionDS_DS = m_RegionDA.FindAllRegion("");
                lookUpEdit_Region.Properties.DataSource = myRegionDS_DS.Tables["Region"];
                lookUpEdit_Region.Properties.DisplayMember = "RegionName";
                lookUpEdit_Region.Properties.ValueMember = "RegionId";
                if (myRegionDS_DS.Tables["Region"].Rows.Count > 0 && myForm.Region_Data.RegionId > 0)
                {
                    lookUpEdit_Region.EditValue = myForm.Region_Data.RegionId;
                }
                else
                {
                    lookUpEdit_Region.EditValue = null;
                }
                myRegionDS_DS = null;
            }
            else
            {
                DataSet myRegionDS_DS = new DataSet();
                myRegionDS_DS = m_RegionDA.FindAllRegion("");
                lookUpEdit_Region.Properties.DataSource = myRegionDS_DS.Tables["Region"];
                lookUpEdit_Region.Properties.DisplayMember = "RegionName";
                lookUpEdit_Region.Properties.ValueMember = "RegionId";
                if (myRegionDS_DS.Tables["Region"].Rows.Count > 0)
                {
                    lookUpEdit_Region.EditValue = myRegionDS_DS.Tables["Region"].Rows[0]["RegionId"];
                }
                else
                {
                    lookUpEdit_Region.EditValue = null;
                }
                myRegionDS_DS = null;
            }

        }
        /// <summary>
        /// Same column setup as the region popup, for the SarfaslId and SarfaslName columns.
        /// </summary>
        void lookUpEdit_MoienCode_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["SarfaslId"].Visible = false;
                lookUpEdit.Properties.Columns["SarfaslName"].Caption = "نام معین";
            }
        }

        /// <summary>
        /// Same key handling as the region lookup: Enter passes through, and any other key goes to
        /// MoienCodeButtonClick.
        /// </summary>
        void lookUpEdit_MoienCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                return;
            }
            e.Handled = true;
            MoienCodeButtonClick();
        }

        void simpleButton_MoienCode_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_MoienCode.Enabled)
            {
                MoienCodeButtonClick();
            }
        }

        private void MoienCodeButtonClick()
        {
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {

        }




        private void Bedehkaran_PreviewReport_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// The before-date editor is usable only when the earlier-balance option is on.
        /// </summary>
        void checkEdit_ShowMandehAzGhabl_CheckedChanged(object sender, EventArgs e)
        {
            dateEdit_BeforeDate.Enabled = checkEdit_ShowMandehAzGhabl.Checked;
        }

        /// <summary>
        /// Each optional filter is appended as " AND (...)" after the always-true "Where (1=1)", so
        /// any mix of filters gives valid SQL. A text filter applies only when its box is checked
        /// and its trimmed text is not empty.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            List<SqlParameter> myParameters = new List<SqlParameter>();

            myWhereSTR = "Where (1=1) ";

            if (checkEdit_CustomerCode.Checked && textEdit_CustomerCode.Text.Trim() != "")
            {
                switch (comboBoxEdit_CustomerCode.SelectedIndex)
                {
                    case 0:
                        myWhereSTR += " AND (CustomerCode=@CustomerCode)";
                        break;
                    case 1:
                        myWhereSTR += " AND (CustomerCode <> @CustomerCode)";
                        break;
                    case 2:
                        // The value goes in as a parameter and the wildcards are added in SQL. For
                        // example, "12" with index 2 matches the code "A12B".
                        myWhereSTR += " AND (CustomerCode Like '%' + @CustomerCode + '%')";
                        break;
                    case 3:
                        myWhereSTR += " AND (CustomerCode NOT Like '%' + @CustomerCode + '%')";
                        break;
                }
                myParameters.Add(new SqlParameter("@CustomerCode", textEdit_CustomerCode.Text.Trim()));
            }

            if (checkEdit_SarfaslCode.Checked && textEdit_SarfaslCode.Text.Trim() != "")
            {
                switch (comboBoxEdit_SarfaslCode.SelectedIndex)
                {
                    case 0:
                        // ISNULL makes a NULL code compare as an empty string. With "<>" and
                        // "123", such a row is kept, because '' <> '123'.
                        myWhereSTR += " AND (ISNULL(SarfaslCode,'')=@SarfaslCode)";
                        break;
                    case 1:
                        myWhereSTR += " AND (ISNULL(SarfaslCode,'')<>@SarfaslCode)";
                        break;
                    case 2:
                        myWhereSTR += " AND (ISNULL(SarfaslCode,'') LIKE '%' + @SarfaslCode + '%')";
                        break;
                    case 3:
                        myWhereSTR += " AND (ISNULL(SarfaslCode,'') NOT LIKE '%' + @SarfaslCode + '%')";
                        break;
                }
                myParameters.Add(new SqlParameter("@SarfaslCode", textEdit_SarfaslCode.Text.Trim()));
            }
            if (checkEdit_Job.Checked && textEdit_Job.Text.Trim() != "")
            {
                switch (comboBoxEdit_Job.SelectedIndex)
                {
                    case 0:
                        myWhereSTR += " AND (Job =@Job)";
                        break;
                    case 1:
                        myWhereSTR += " AND (Job <>@Job)";
                        break;
                    case 2:
                        myWhereSTR += " AND (Job LIKE '%' + @Job + '%')";
                        break;
                    case 3:
                        myWhereSTR += " AND (Job NOT LIKE '%' + @Job + '%')";
                        break;
                }
                myParameters.Add(new SqlParameter("@Job", textEdit_Job.Text.Trim()));
            }
            if (checkEdit_RegionId.Checked && lookUpEdit_Region.EditValue != null)
            {
                switch (comboBoxEdit_RegionId.SelectedIndex)
                {
                    case 0:
                        // The region id is built into the text through Convert.ToInt32, so only an
                        // integer reaches the SQL.
                        myWhereSTR += " AND (RegionId =" + Convert.ToInt32(lookUpEdit_Region.EditValue) + ")";
                        break;
                    case 1:
                        myWhereSTR += " AND (RegionId <>" + Convert.ToInt32(lookUpEdit_Region.EditValue) + ")";
                        break;
                }
            }

            // Reads the selected sarfasl record and matches codes that start with its SarfaslCode.
            // For example, code "1101" with index 0 keeps "110105" and drops "1201".
            if (checkEdit_MoienCode.Checked && lookUpEdit_MoienCode.EditValue != null)
            {
                SarfaslDATA mySarfasl_Data = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MoienCode.EditValue));
                switch (comboBoxEdit_MoienCode.SelectedIndex)
                {
                    case 0:
                        myWhereSTR += " AND (ISNULL(SarfaslCode,'') LIKE @MoienSarfaslCode + '%')";
                        break;
                    case 1:
                        myWhereSTR += " AND (ISNULL(SarfaslCode,'') NOT LIKE @MoienSarfaslCode + '%')";
                        break;
                }
                myParameters.Add(new SqlParameter("@MoienSarfaslCode", "" + mySarfasl_Data.SarfaslCode));
            }

            if (checkEdit_SanadDate.Checked)
            {
                // Both bounds are inclusive. Each date's text goes through ShamsiToMiladi and is
                // formatted yyyy/MM/dd with the invariant culture, so the literal does not depend
                // on the machine's culture settings.
                myWhereSTR += " AND (SanadDate >='" + m_CommonDA.ShamsiToMiladi(dateEdit_SanadStartDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (SanadDate <='" + m_CommonDA.ShamsiToMiladi(dateEdit_SanadEndDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
            }
            DataSet myDs = new DataSet();
            string connectionString = SplashForm.ConStr;
            using (SqlConnection connection = new SqlConnection(connectionString))
            using (SqlCommand myCommand = new SqlCommand()) {
                myCommand.Connection = connection;
                myCommand.CommandType = CommandType.Text;
                // One row per customer group. SumMandeh holds the absolute value of the summed
                // balance, and Tashkhis keeps its sign: one label for positive, one for negative,
                // '---' for zero. For example, +500 and -200 sum to 300, so SumMandeh is 300 with
                // the positive label.
                myCommand.CommandText = "SELECT     CustomerId, CustomerCode, SarfaslCode, FullName, SUM(SumBed) AS SumBed, SUM(SumBes) AS SumBes,  ";
                myCommand.CommandText += "ABS(SUM(SumMandeh)) AS SumMandeh,  ";
                myCommand.CommandText += " CASE WHEN SUM(SumMandeh) > 0 THEN 'بدهکار' WHEN SUM(SumMandeh) < 0 THEN 'بستانکار' ELSE '---' END AS Tashkhis,  ";
                // MandehAzGhabl starts as 0.0 in every row so the merge loop below has a column to
                // write earlier balances into.
                myCommand.CommandText += " RegionName, Job, Reserve1, Reserve2, Reserve3, Reserve4, 0.0 AS MandehAzGhabl  ";
                myCommand.CommandText += "FROM         dbo.Bedehkaran ";
                myCommand.CommandText += myWhereSTR;
                myCommand.CommandText += " GROUP BY CustomerId, CustomerCode, SarfaslCode, FullName,  ";
                myCommand.CommandText += " RegionName, Job, Reserve1, Reserve2, Reserve3, Reserve4 ";                
                myCommand.Parameters.Clear();
                myCommand.Parameters.AddRange(myParameters.ToArray());
                try {
                    connection.Open();
                    using (SqlDataAdapter myda = new SqlDataAdapter(myCommand)) {
                        myda.SelectCommand = myCommand;
                        // A CommandTimeout of 0 lets the query run with no time limit.
                        myda.SelectCommand.CommandTimeout = 0;
                        myda.Fill(myDs, "BedehkaranDT");
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in opening or filling shows the message and ends the click, so
                    // no result form opens.
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // An empty result stops here with a message, before the earlier-balance query runs.
            if (myDs.Tables["BedehkaranDT"].Rows.Count == 0)
            {
                XtraMessageBox.Show(this, "هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            if (checkEdit_ShowMandehAzGhabl.Checked)
            {
                DataSet myDs2 = new DataSet();
                using (SqlConnection connection = new SqlConnection(connectionString))
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = connection;
                    myCommand.CommandType = CommandType.Text;
                    // This query ignores every filter above and sums all rows per customer
                    // strictly before the chosen date. It keeps SumMandeh signed, without ABS.
                    myCommand.CommandText = "SELECT     CustomerId, SUM(SumBed) AS SumBed, SUM(SumBes) AS SumBes, SUM(SumMandeh) AS SumMandeh  ";
                    myCommand.CommandText += "FROM         dbo.Bedehkaran ";
                    // This date comes from EditValue through Convert.ToDateTime, not from the text
                    // through ShamsiToMiladi as the sanad range does.
                    myCommand.CommandText += " Where (SanadDate <'" + Convert.ToDateTime(dateEdit_BeforeDate.EditValue).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                    myCommand.CommandText += " GROUP BY CustomerId ";
                    myCommand.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (SqlDataAdapter myda = new SqlDataAdapter(myCommand))
                        {
                            myda.SelectCommand = myCommand;
                            myda.SelectCommand.CommandTimeout = 0;
                            myda.Fill(myDs2, "BedehkaranDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // For each result row, the earlier totals are scanned for the same CustomerId, and
                // the first match's signed balance is copied into MandehAzGhabl. Customers with no
                // earlier rows keep 0.0. The cost grows with the product of the two row counts.
                for (int i = 0; i < myDs.Tables["BedehkaranDT"].Rows.Count; i++)
                {
                    int CustomerId = Convert.ToInt32(myDs.Tables["BedehkaranDT"].Rows[i]["CustomerId"]);
                    for (int a = 0; a < myDs2.Tables["BedehkaranDT"].Rows.Count; a++)
                    {
                        int CustomerId2 = Convert.ToInt32(myDs2.Tables["BedehkaranDT"].Rows[a]["CustomerId"]);
                        if (CustomerId == CustomerId2)
                        {
                            myDs.Tables["BedehkaranDT"].Rows[i]["MandehAzGhabl"] = Convert.ToDecimal(myDs2.Tables["BedehkaranDT"].Rows[a]["SumMandeh"]);
                            break;
                        }
                    }
                }
            }
                // The result form receives the dataset, the earlier-balance flag and the
                // before-date text as shown in the editor.
                Bedehkaran_previewReportResultForm myFormResult = new Bedehkaran_previewReportResultForm(myDs, checkEdit_ShowMandehAzGhabl.Checked, dateEdit_BeforeDate.Text);
                if (viewInMdiParent)
                {
                    // The parent is whichever form is active at this moment; the result opens
                    // non-modal under it.
                    myFormResult.MdiParent = Form.ActiveForm;
                    myFormResult.Show();
                }
                else
                {
                    using (myFormResult)
                        myFormResult.ShowDialog();
                }
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
           
        }

        void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // The new state is saved for this machine at once, then the printer panel and the F3
            // button caption follow it.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
               
                // Only the report-specific printer key is updated; the general DefaultPrinterName
                // fallback is left as it was.
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Every change of the copy count is saved at once under myFewPrintKey as an integer.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
    }
}
