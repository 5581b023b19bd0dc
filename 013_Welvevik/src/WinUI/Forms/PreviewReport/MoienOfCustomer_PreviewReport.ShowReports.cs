/*
 * Builds a customer report over Sanad detail rows in three layouts, and then either prints it or
 * shows it. Each ShowIndex method follows the same steps. It fetches the rows on a worker thread
 * and loads the customer record. Unless the zero option is ticked, it computes carried SumBed and
 * SumBes totals for everything before the chosen range. It then loads either a saved Stimulsoft
 * design chosen per machine or a report component on the form. Report variables are filled after
 * Compile, and the dataset is registered under the same table name the query fills; the report is
 * then rendered and printed directly or opened in the viewer. GetGridDtos runs inside Task.Run and
 * reads its control values through Invoke; GetGridDtosUseA4 feeds the other two layouts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class MoienOfCustomer_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Produces the layout backed by GetGridDtos and the MoienOfCustomer dataset. As an async
        /// void method it returns to its caller at the first await, and the rest resumes on the UI
        /// thread, which is why it can read controls and show forms directly after the await.
        /// </summary>
        async void ShowIndex0()
        {

            // The query runs off the UI thread, and GetGridDtos marshals its control reads back
            // through Invoke. This await must not become a blocking wait on the UI thread, because
            // that Invoke would then never be serviced.
            var stiDataSet= await  Task.Run(() => GetGridDtos());
            // Null means the query threw and GetGridDtos has already shown the error, so the
            // method stops without a second message. An empty dataset is not null and still goes
            // on to render.
            if (stiDataSet == null)
            {
                return;
            }

            // Controls are read again here, so the header customer and the carried sums use the
            // values the controls hold now, not the snapshot GetGridDtos took before the await.
            int customerid = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            Welvevik.MODEL.DATA.CustomerData objCustomer = m_CustomerDA.GetByIdByDapper(customerid);
            
            // Zero means no Vaseteh filter. A value is taken only when the checkbox is ticked and
            // a value is chosen, which is the same rule GetGridDtos applies to its query.
            int Vasetehid = 0;
            if (checkEdit_Vaseteh.Checked == true && lookUpEdit_Vaseteh.EditValue != null)
            {
                Vasetehid = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
            }
            // Both totals stay zero when checkEdit_ManghoolZero is ticked, or when SelectedIndex
            // is 0 or -1, since the switch has no case for those values.
            decimal ManghoolBed = 0;
            decimal ManghoolBes = 0;
            if (checkEdit_ManghoolZero.Checked == false)
            {
                switch (this.radioGroup_ReportType.SelectedIndex)
                {

                    // Type 1, a single day: the cut-off is that day, so rows dated strictly
                    // earlier make up the carried sums. Formatting with the invariant culture
                    // keeps the Gregorian calendar and a literal slash in yyyy/MM/dd, whatever the
                    // machine's culture.
                    case 1:
                        ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(customerid, "SumBed", " AND  (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", Vasetehid);
                        ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(customerid, "SumBes", "  AND   (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", Vasetehid); break;
                    // Type 2, between two dates: the cut-off is the start date Mabayn1. The query
                    // uses >= on that same date, so no row counts both in the carried sums and in
                    // the listed rows.
                    case 2:
                        ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(customerid, "SumBed", " AND  (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", Vasetehid);
                        ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(customerid, "SumBes", "  AND   (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", Vasetehid); break;
                    // Type 3, a number range: the carried sums cover rows whose SanadNumber1 is
                    // below the first number typed. Here the text is embedded as a quoted literal
                    // rather than a parameter, so EscapeSqlLiteral doubles any quote to keep it
                    // inside the literal.
                    case 3:
                        ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(customerid, "SumBed", "  AND   (SanadNumber1  < '" + EscapeSqlLiteral(textEdit_SanadNumber1.Text) + "')", Vasetehid);
                        ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(customerid, "SumBes", "  AND   (SanadNumber1  < '" + EscapeSqlLiteral(textEdit_SanadNumber1.Text) + "')", Vasetehid);
                        break;
                }
            }
            Welvevik.WinUI.Forms.stiDataSet.MoienOfCustomer_DataSet ds = stiDataSet;
            // The saved design name is looked up per machine, keyed by the lower-cased, trimmed
            // host name plus a setting name. Each ShowIndex method uses its own setting name.
            string DefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "MoienOfCustomer_RepDefaultName");

            // DontAskSaveReport is a static StiDesigner property, so the value applies to the
            // whole process, not only to this report.
            StiDesigner.DontAskSaveReport = true;
            // A saved design is used only when a name is stored and it differs from the
            // default-design label. An empty name or that label falls through to the
            // stiReport_MoienOfCustomer component on the form.
            if (DefaultName != "" && DefaultName!= SafeFarsiStr("طرح پیش فرض"))
            {
                // The design is looked up by report key and stored name; null means no saved
                // design matches that name any more.
                var userReport = m_StiUserReportDA.GetByReportName("MoienOfCustomer", DefaultName);
                if (userReport == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // Only this early return touches Enabled; the success and exception paths
                    // below leave it unchanged.
                    Enabled = true;
                    return;
                }
                try
                {
                // A new StiReport is built from the saved stream on each run, so nothing from an
                // earlier run carries over. The else branch instead reuses the form's own
                // component.
                StiReport stiReport1 = new StiReport();
                stiReport1.Load(userReport.StiReportFileStream);
                stiReport1.ReportName = this.Text;
                // The printer name is applied only for direct printing; the viewer path keeps the
                // printer stored in the loaded design.
                if (this.checkEdit_DirectPrint.Checked)
                    stiReport1.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

                // The indexer assignments below come after Compile so they land in the compiled
                // report that Render uses. New variables must keep this order.
                stiReport1.Compile();
                // The Manghool values are the carried sums from the switch above, and the customer
                // fields come from the record loaded after the await.
                stiReport1["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;
                stiReport1["ManghoolBed"] = ManghoolBed;
                stiReport1["ManghoolBes"] = ManghoolBes;
                stiReport1["CustomerCode"] = objCustomer.CustomerCode;
                stiReport1["CustomerName"] = objCustomer.FullName;
                stiReport1["CustomerTel"] = objCustomer.OfficeTel;
                stiReport1["CustomerMobile"] = objCustomer.OfficeMobile;
                stiReport1["CustomerAddress"] = objCustomer.Address;
                // This table name matches the one GetGridDtos passes to Fill, so the design's data
                // source binds to the fetched rows.
                stiReport1.RegData("جدول اسناد", ds);
                stiReport1.Render();
                stiReport1.Dictionary.Synchronize();
                // Direct printing passes false to Print, so no print dialog appears, and takes the
                // copy count from spinEdit_FewPrint converted to short. Otherwise the rendered
                // report opens in the viewer.
                if (this.checkEdit_DirectPrint.Checked)
                    stiReport1.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else {
                    // With viewInMdiParent set, the current ActiveForm is passed to Show;
                    // otherwise the viewer opens with no owner form.
                    if (viewInMdiParent)
                        stiReport1.Show(ActiveForm);
                    else
                        stiReport1.Show();
                }
                }
                catch (Exception ex)
                {
                    // Any failure while loading, compiling, rendering or printing shows the
                    // message and then closes this preview form.
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            else {
                // The form's component is the same instance on every call, so its name, printer
                // and variables are overwritten on each run.
                stiReport_MoienOfCustomer.ReportName = this.Text;
                try {
                    if (this.checkEdit_DirectPrint.Checked)
                        stiReport_MoienOfCustomer.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

                    stiReport_MoienOfCustomer.Compile();
                    stiReport_MoienOfCustomer["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;
                    stiReport_MoienOfCustomer["ManghoolBed"] = ManghoolBed;
                    stiReport_MoienOfCustomer["ManghoolBes"] = ManghoolBes;
                    stiReport_MoienOfCustomer["CustomerCode"] = objCustomer.CustomerCode;
                    stiReport_MoienOfCustomer["CustomerName"] = objCustomer.FullName;
                    stiReport_MoienOfCustomer["CustomerTel"] = objCustomer.OfficeTel;
                    stiReport_MoienOfCustomer["CustomerMobile"] = objCustomer.OfficeMobile;
                    stiReport_MoienOfCustomer["CustomerAddress"] = objCustomer.Address;
                    stiReport_MoienOfCustomer.RegData("جدول اسناد", ds);
                    stiReport_MoienOfCustomer.Render();
                    stiReport_MoienOfCustomer.Dictionary.Synchronize();
                    if (this.checkEdit_DirectPrint.Checked)
                        stiReport_MoienOfCustomer.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else {
                        if (viewInMdiParent)
                            stiReport_MoienOfCustomer.Show(ActiveForm);
                        else
                            stiReport_MoienOfCustomer.Show();
                    }
                }
                catch (Exception ex) {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }

        }

        /// <summary>
        /// This runs on a worker thread. It returns an empty dataset when GroupByCustomer is
        /// checked, and null when the query fails, after the error is shown.
        /// </summary>
        Welvevik.WinUI.Forms.stiDataSet.MoienOfCustomer_DataSet GetGridDtos()
        {
            // Every path except the error path returns this same instance, whether or not a query
            // fills it.
            Welvevik.WinUI.Forms.stiDataSet.MoienOfCustomer_DataSet ds = new stiDataSet.MoienOfCustomer_DataSet();
            // These locals are declared outside the Invoke delegate so that the closure can write
            // the control values back for use on this worker thread.
            int customerId = 0;
            int Vasetehid = 0;
            bool groupByCustomer = false;
            int reportType = 0;
            string upDateText = "", mabayn1Text = "", mabayn2Text = "", sanadNumber1Text = "", sanadNumber2Text = "";
            // Control values are read on the UI thread; this method runs inside Task.Run.
            this.Invoke((MethodInvoker)(() =>
            {
            customerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            if (checkEdit_Vaseteh.Checked && lookUpEdit_Vaseteh.EditValue != null)
            {
                Vasetehid = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
            }
            groupByCustomer = checkEdit_GroupByCustomer.Checked;
            reportType = this.radioGroup_ReportType.SelectedIndex;
            upDateText = dateEdit_UpDate.Text;
            mabayn1Text = dateEdit_Mabayn1.Text;
            mabayn2Text = dateEdit_Mabayn2.Text;
            sanadNumber1Text = textEdit_SanadNumber1.Text;
            sanadNumber2Text = textEdit_SanadNumber2.Text;
            }));

            if (groupByCustomer == false)
            {
                string strSqlSelect = "";
                // The using blocks dispose the command and the connection. The connection is
                // therefore closed both when Fill succeeds and when the catch returns null.
                using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
                {
                    using (SqlCommand com = new SqlCommand())
                    {
                        com.Connection = con;
                        com.CommandType = CommandType.Text;
                        // The select joins each rendered number into one string: sanadnumber1 125
                        // with sanadnumber2 0 gives "125", and with sanadnumber2 3 gives "125/3".
                        // OriginalMandeh is Bed minus Bes per row, so Bed 500 and Bes 200 give
                        // 300. Mandeh comes back as a zero decimal(18,0) column and Tashkhis as an
                        // empty string, so those columns exist in the table without being computed
                        // here.
                        com.CommandText = @"SELECT     TOP (100) PERCENT dbo.Sanad.SanadId,  sanadnumber1,sanadnumber2,CAST((CASE WHEN sanadnumber2 = 0 THEN  CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10)) + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Sanad.SanadDate,   dbo.Sanad.Comment , ISNULL(dbo.Invoice.Description, '') AS InvoiceDescription , sd.CommentLine, sd.Bed, sd.Bes,  (sd.Bed-sd.Bes) AS OriginalMandeh,CAST(0  AS decimal(18,0)) as Mandeh,'' AS Tashkhis
FROM         dbo.ViewCustomer AS vc INNER JOIN  dbo.SanadDetail AS sd ON sd.Col_Code = vc.Col_Code AND sd.Moien_Code = vc.Moien_Code AND  sd.Tafzili_Code = vc.Tafzili_Code INNER JOIN  dbo.Sanad ON sd.SanadId = dbo.Sanad.SanadId LEFT OUTER JOIN  dbo.Invoice ON dbo.Sanad.SanadId = dbo.Invoice.SanadId ";
                        // Only rows whose Sanad has StatusId 1 and whose customer matches
                        // customerId are included.
                        strSqlSelect = " WHERE  (dbo.Sanad.StatusId = 1) AND  (vc.CustomerId = " + customerId + ") ";
                        // A Vasetehid of 0 adds no filter. The carried sums are computed with the
                        // same Vaseteh rule, so both sets use the same scope.
                        if (Vasetehid > 0)
                        {
                            strSqlSelect = strSqlSelect + "  AND (dbo.Sanad.VasetehId = " + Vasetehid + ") ";
                        }
                        // Report type 0, or no selection, adds no range, so every matching row for
                        // the customer is returned.
                        switch (reportType)
                        {
                            case 1:
                                // Type 1 matches one date exactly, using the same invariant
                                // yyyy/MM/dd text as the carried-sum cut-off in the ShowIndex
                                // methods.
                                strSqlSelect = strSqlSelect + " AND SanadDate='" + m_CommonDA.ShamsiToMiladi(upDateText).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "'";
                                break;
                            case 2:
                                // Type 2 is inclusive at both ends. Its start date is the cut-off
                                // the carried sums compare with <, so the two sets meet without
                                // overlap.
                                strSqlSelect = strSqlSelect + " AND SanadDate>='" + m_CommonDA.ShamsiToMiladi(mabayn1Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "' AND SanadDate<='" + m_CommonDA.ShamsiToMiladi(mabayn2Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "'";
                                break;
                            case 3:
                                // Type 3 uses parameters, and their values are added below only
                                // when reportType is 3, so the placeholders and their values
                                // always appear together.
                                strSqlSelect = strSqlSelect + " AND SanadNumber1>=@SanadNumber1 AND SanadNumber1<=@SanadNumber2";
                                break;
                        }
                        com.CommandText += strSqlSelect;
                        // Sorting by date, then both number parts, then detail id and TypeLine
                        // gives a fixed row order within each date and within each Sanad.
                        com.CommandText += " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, sd.SanadDetailId, sd.TypeLine ";
                        com.Parameters.Clear();
                        if (reportType == 3)
                        {
                            // AddWithValue sends the raw text, so both bounds reach the server as
                            // strings and are compared with SanadNumber1 there.
                            com.Parameters.AddWithValue("@SanadNumber1", sanadNumber1Text);
                            com.Parameters.AddWithValue("@SanadNumber2", sanadNumber2Text);
                        }

                        try
                        {
                            con.Open();
                            using (SqlDataAdapter da = new SqlDataAdapter(com))
                            {
                                da.SelectCommand = com;
                                // A CommandTimeout of 0 removes the client-side time limit, so a
                                // long query is not cut off.
                                da.SelectCommand.CommandTimeout = 0;
                                // Rows go into the table named here, which is the same name the
                                // ShowIndex methods pass to RegData.
                                da.Fill(ds, "جدول اسناد");
                            }
                        }
                        catch (Exception ex)
                        {
                            // The error box goes through Invoke because this code runs on the
                            // worker thread. Returning null then tells the caller to stop without
                            // showing a second message.
                            this.Invoke((MethodInvoker)(() => XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1)));
                            return null;
                        }
                    }
                }
            }

            return ds;
        }

        /// <summary>
        /// Doubles each single quote so typed text stays inside a quoted SQL literal; for example,
        /// 12'3 becomes 12''3. Null becomes an empty string instead of throwing.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }


        /// <summary>
        /// Follows the same flow as ShowIndex0, but the rows come from GetGridDtosUseA4 as a
        /// MoienOfCustomerA4 dataset, and the setting and saved-design keys are those of
        /// MoienOfCustomerA4.
        /// </summary>
        async void ShowIndex1()
        {

            // As in ShowIndex0, null means the error has already been shown, so the method stops
            // here.
            var stiDataSet = await Task.Run(() => GetGridDtosUseA4());
            if (stiDataSet == null)
            {
                return;
            }

            int customerid = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            Welvevik.MODEL.DATA.CustomerData objCustomer = m_CustomerDA.GetByIdByDapper(customerid);

            int Vasetehid = 0;
            if (checkEdit_Vaseteh.Checked == true && lookUpEdit_Vaseteh.EditValue != null)
            {
                Vasetehid = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
            }
            decimal ManghoolBed = 0;
            decimal ManghoolBes = 0;
            // The carried sums are computed exactly as in ShowIndex0. Any change to the cut-off
            // rules has to be made in all three methods to keep the layouts consistent.
            if (checkEdit_ManghoolZero.Checked == false)
            {
                switch (this.radioGroup_ReportType.SelectedIndex)
                {

                    case 1:
                        ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(customerid, "SumBed", " AND  (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", Vasetehid);
                        ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(customerid, "SumBes", "  AND   (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", Vasetehid); break;
                    case 2:
                        ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(customerid, "SumBed", " AND  (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", Vasetehid);
                        ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(customerid, "SumBes", "  AND   (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", Vasetehid); break;
                    case 3:
                        ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(customerid, "SumBed", "  AND   (SanadNumber1  < '" + EscapeSqlLiteral(textEdit_SanadNumber1.Text) + "')", Vasetehid);
                        ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(customerid, "SumBes", "  AND   (SanadNumber1  < '" + EscapeSqlLiteral(textEdit_SanadNumber1.Text) + "')", Vasetehid);
                        break;
                }
            }
            Welvevik.WinUI.Forms.stiDataSet.MoienOfCustomerA4_DataSet ds = stiDataSet;
            // This setting key is separate from ShowIndex0's, so each layout keeps its own default
            // design per machine.
            string DefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "MoienOfCustomerA4_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            if (DefaultName != "" && DefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                var userReport = m_StiUserReportDA.GetByReportName("MoienOfCustomerA4", DefaultName);
                if (userReport == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                try
                {
                // A new report instance is loaded from the saved stream for each run, as in
                // ShowIndex0.
                StiReport stiReport1 = new StiReport();
                stiReport1.Load(userReport.StiReportFileStream);
                stiReport1.ReportName = this.Text;
                if (this.checkEdit_DirectPrint.Checked)
                    stiReport1.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

                stiReport1.Compile();
                stiReport1["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;
                stiReport1["ManghoolBed"] = ManghoolBed;
                stiReport1["ManghoolBes"] = ManghoolBes;
                stiReport1["CustomerCode"] = objCustomer.CustomerCode;
                stiReport1["CustomerName"] = objCustomer.FullName;
                stiReport1["CustomerTel"] = objCustomer.OfficeTel;
                stiReport1["CustomerMobile"] = objCustomer.OfficeMobile;
                stiReport1["CustomerAddress"] = objCustomer.Address;
                // The A4 dataset is registered under the same table name the other layouts use, so
                // designs bind by that name whichever dataset type fills it.
                stiReport1.RegData("جدول اسناد", ds);
                stiReport1.Render();
                stiReport1.Dictionary.Synchronize();
                if (this.checkEdit_DirectPrint.Checked)
                    stiReport1.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                {
                    if (viewInMdiParent)
                        stiReport1.Show(ActiveForm);
                    else
                        stiReport1.Show();
                }

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            else
            {
                // When no saved design applies, this branch uses the form's
                // stiReport_MoienOfCustomerA4 component.
                stiReport_MoienOfCustomerA4.ReportName = this.Text;
                try
                {
                    if (this.checkEdit_DirectPrint.Checked)
                        stiReport_MoienOfCustomerA4.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

                    stiReport_MoienOfCustomerA4.Compile();
                    stiReport_MoienOfCustomerA4["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;
                    stiReport_MoienOfCustomerA4["ManghoolBed"] = ManghoolBed;
                    stiReport_MoienOfCustomerA4["ManghoolBes"] = ManghoolBes;
                    stiReport_MoienOfCustomerA4["CustomerCode"] = objCustomer.CustomerCode;
                    stiReport_MoienOfCustomerA4["CustomerName"] = objCustomer.FullName;
                    stiReport_MoienOfCustomerA4["CustomerTel"] = objCustomer.OfficeTel;
                    stiReport_MoienOfCustomerA4["CustomerMobile"] = objCustomer.OfficeMobile;
                    stiReport_MoienOfCustomerA4["CustomerAddress"] = objCustomer.Address;
                    stiReport_MoienOfCustomerA4.RegData("جدول اسناد", ds);
                    stiReport_MoienOfCustomerA4.Render();
                    stiReport_MoienOfCustomerA4.Dictionary.Synchronize();
                    if (this.checkEdit_DirectPrint.Checked)
                        stiReport_MoienOfCustomerA4.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                    {
                        if (viewInMdiParent)
                            stiReport_MoienOfCustomerA4.Show(ActiveForm);
                        else
                            stiReport_MoienOfCustomerA4.Show();
                    }
                }
                catch (Exception ex)
                {
                    // As in the other branches, a failure shows its message and closes the preview
                    // form.
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }




        }

      

        /// <summary>
        /// Uses the same A4 rows from GetGridDtosUseA4 as ShowIndex1. Only the setting key, the
        /// saved-design key and the fallback component differ, all named after
        /// MoienOfCustomerWithProduct.
        /// </summary>
        async void ShowIndex2()
        {

            var stiDataSet = await Task.Run(() => GetGridDtosUseA4());
            if (stiDataSet == null)
            {
                return;
            }

            int customerid = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            Welvevik.MODEL.DATA.CustomerData objCustomer = m_CustomerDA.GetByIdByDapper(customerid);

            int Vasetehid = 0;
            if (checkEdit_Vaseteh.Checked == true && lookUpEdit_Vaseteh.EditValue != null)
            {
                Vasetehid = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
            }
            decimal ManghoolBed = 0;
            decimal ManghoolBes = 0;
            if (checkEdit_ManghoolZero.Checked == false)
            {
                // The carried-sum switch matches the other two methods case for case.
                switch (this.radioGroup_ReportType.SelectedIndex)
                {

                    case 1:
                        ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(customerid, "SumBed", " AND  (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", Vasetehid);
                        ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(customerid, "SumBes", "  AND   (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", Vasetehid); break;
                    case 2:
                        ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(customerid, "SumBed", " AND  (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", Vasetehid);
                        ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(customerid, "SumBes", "  AND   (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", Vasetehid); break;
                    case 3:
                        ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(customerid, "SumBed", "  AND   (SanadNumber1  < '" + EscapeSqlLiteral(textEdit_SanadNumber1.Text) + "')", Vasetehid);
                        ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(customerid, "SumBes", "  AND   (SanadNumber1  < '" + EscapeSqlLiteral(textEdit_SanadNumber1.Text) + "')", Vasetehid);
                        break;
                }
            }
            Welvevik.WinUI.Forms.stiDataSet.MoienOfCustomerA4_DataSet ds = stiDataSet;
            // Keyed by MoienOfCustomerWithProduct_RepDefaultName, independently of the other two
            // layouts.
            string DefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "MoienOfCustomerWithProduct_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            if (DefaultName != "" && DefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                var userReport = m_StiUserReportDA.GetByReportName("MoienOfCustomerWithProduct", DefaultName);
                if (userReport == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                // Here the StiReport is created and named before the try, so the catch covers only
                // Load and the steps after it.
                StiReport stiReport1 = new StiReport();
                stiReport1.ReportName = this.Text;
                try
                {
                stiReport1.Load(userReport.StiReportFileStream);
                if (this.checkEdit_DirectPrint.Checked)
                    stiReport1.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

                stiReport1.Compile();
                stiReport1["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;
                stiReport1["ManghoolBed"] = ManghoolBed;
                stiReport1["ManghoolBes"] = ManghoolBes;
                stiReport1["CustomerCode"] = objCustomer.CustomerCode;
                stiReport1["CustomerName"] = objCustomer.FullName;
                stiReport1["CustomerTel"] = objCustomer.OfficeTel;
                stiReport1["CustomerMobile"] = objCustomer.OfficeMobile;
                stiReport1["CustomerAddress"] = objCustomer.Address;
                stiReport1.RegData("جدول اسناد", ds);
                stiReport1.Render();
                stiReport1.Dictionary.Synchronize();
                if (this.checkEdit_DirectPrint.Checked)
                    stiReport1.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                {
                    if (viewInMdiParent)
                        stiReport1.Show(ActiveForm);
                    else
                        stiReport1.Show();
                }

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            else
            {
                // When no saved design applies, this branch uses the form's
                // stiReport_MoienOfCustomerWithProduct component, which is reused across calls.
                stiReport_MoienOfCustomerWithProduct.ReportName = this.Text;
                try
                {
                    if (this.checkEdit_DirectPrint.Checked)
                        stiReport_MoienOfCustomerWithProduct.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

                    stiReport_MoienOfCustomerWithProduct.Compile();
                    stiReport_MoienOfCustomerWithProduct["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;
                    stiReport_MoienOfCustomerWithProduct["ManghoolBed"] = ManghoolBed;
                    stiReport_MoienOfCustomerWithProduct["ManghoolBes"] = ManghoolBes;
                    stiReport_MoienOfCustomerWithProduct["CustomerCode"] = objCustomer.CustomerCode;
                    stiReport_MoienOfCustomerWithProduct["CustomerName"] = objCustomer.FullName;
                    stiReport_MoienOfCustomerWithProduct["CustomerTel"] = objCustomer.OfficeTel;
                    stiReport_MoienOfCustomerWithProduct["CustomerMobile"] = objCustomer.OfficeMobile;
                    stiReport_MoienOfCustomerWithProduct["CustomerAddress"] = objCustomer.Address;
                    stiReport_MoienOfCustomerWithProduct.RegData("جدول اسناد", ds);
                    stiReport_MoienOfCustomerWithProduct.Render();
                    stiReport_MoienOfCustomerWithProduct.Dictionary.Synchronize();
                    if (this.checkEdit_DirectPrint.Checked)
                        stiReport_MoienOfCustomerWithProduct.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                    {
                        if (viewInMdiParent)
                            stiReport_MoienOfCustomerWithProduct.Show(ActiveForm);
                        else
                            stiReport_MoienOfCustomerWithProduct.Show();
                    }
                }
                catch (Exception ex)
                {
                    // A failure in this branch also shows its message and closes the preview form.
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }




        }
    }

}
