/*
 * Builds a product movement report from summed invoice data, and then previews it, prints it, or
 * opens a customer-specific result form. The constructor loads per-machine defaults keyed by the
 * lowercased host name, which are the direct-print flag and the printer name, along with a stored
 * copy count; the change handlers write these settings back. The confirm button puts a date filter
 * into the shared myWhereStr and myCaption fields. DoWork then runs GetGridDtos on a worker
 * thread, which reads myWhereStr, and renders the result with either a saved user layout or the
 * embedded report. The list button builds the same two fields but hands them to separate result
 * forms instead.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using System.Data;
using System.Net;

namespace Welvevik.WinUI.Forms.PreviewReport
{
  public partial class GardeshKoliKala_PreviewReport : MyBase_PreviewReport
  {
    CommonDA m_CommonDA;
    ProductDA m_ProductDA;
    SoftwareSettingDA m_SoftwareSettingDA;
    InvoicePrintSettingDA m_InvoicePrintSettingDA;
    CityDA m_CityDA;
    InvoiceDA m_InvoiceDA;
    MyPcDefaultDA m_MyPcDefaultDA;
    StiUserReportDA m_StiUserReportDA;
    CustomerDA m_CustomerDA;
    /// <summary>
    /// SQL fragment inserted as-is between FROM and GROUP BY in GetGridDtos, or passed to the
    /// result forms; the click handlers rebuild it just before each use.
    /// </summary>
    string myWhereStr;
    /// <summary>
    /// Text handed to the report's myCondition variable or to the result forms; stays empty when no
    /// date range is chosen.
    /// </summary>
    string myCaption;
    /// <summary>
    /// These hold setting names, not values; the constructor assigns them and the change handlers
    /// reuse them as keys when writing settings back.
    /// </summary>
    string myDirectPrintKey = "";
    string mydefaultPrinterName = "";
    string myFewPrintKey = "";

    public GardeshKoliKala_PreviewReport()
    {
      InitializeComponent();
      m_CommonDA = new CommonDA();
      m_ProductDA = new ProductDA();
      m_SoftwareSettingDA = new SoftwareSettingDA();
      m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
      m_CityDA = new CityDA();
      m_InvoiceDA = new InvoiceDA();
      m_MyPcDefaultDA = new MyPcDefaultDA();
      m_StiUserReportDA = new StiUserReportDA();
      m_CustomerDA = new CustomerDA();

      this.Text = "گزارش کلی گردش کالا";

      // Both range bounds start at the current date, so switching to the range option without
      // editing gives a single-day range.
      this.dateEdit_Mabayn1.EditValue = System.DateTime.Now;
      this.dateEdit_Mabayn2.EditValue = System.DateTime.Now;
      lookUpEdit_Customer.Enabled = false;
      // Moving the selection to the first option runs radioGroup_GardeshType_SelectedIndexChanged,
      // which disables both date editors until the range option is picked.
      radioGroup_GardeshType.SelectedIndex = 0;

      myDirectPrintKey = "GardeshKoliKalaDirectPrint";
      // Per-machine settings are looked up by the trimmed, lowercased host name, so each computer
      // keeps its own direct-print choice.
      checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
      panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
      // The confirm button caption reflects the loaded flag; checkEdit_DirectPrint_CheckedChanged
      // keeps it in step afterwards.
      if (checkEdit_DirectPrint.Checked)
        simpleButton_Taeed.Text = "چاپ  F3";
      else
        simpleButton_Taeed.Text = "پیش نمایش  F3";

      mydefaultPrinterName = "DefaultGardeshKoliKalaPrinterName";
      string myPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
      // An empty report-specific printer name falls back to the machine-wide DefaultPrinterName
      // entry; if both are empty the text box stays empty.
      if (myPrinterName == "")
        myPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
      textEdit_PrinterName.EditValue = myPrinterName;

      myFewPrintKey = "GardeshKoliKalaFewPrint";
      spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
      // A stored copy count of 0 is shown as 1, so a direct print always requests at least one
      // copy.
      if (System.Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
        spinEdit_FewPrint.EditValue = 1;
    }
    private void GardeshKoliKala_PreviewReport_Load(object sender, System.EventArgs e)
    {
      // The test is greater than zero, so "TopMost" found at the very start of the string does not
      // set TopMost.
      if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
      {
        this.TopMost = true;
      }
    }

    private void radioGroup_GardeshType_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The date editors are usable only for the second option, the between-dates view; the first
      // option ignores them.
      dateEdit_Mabayn1.Enabled = (radioGroup_GardeshType.SelectedIndex == 1);
      dateEdit_Mabayn2.Enabled = (radioGroup_GardeshType.SelectedIndex == 1);
    }

    

    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
      // When a specific customer is checked this button does nothing; that case is handled only by
      // the list button.
      if (checkEdit_Customer.Checked == false)
      {
        // Two spaces leave the query unfiltered, so all ProductGardesh rows are summed.
        myWhereStr = "  ";
        myCaption = "";

        if (radioGroup_GardeshType.SelectedIndex == 1)
        {
          // Each editor's text goes through m_CommonDA.ShamsiToMiladi and is formatted as
          // yyyy/MM/dd with the invariant culture before being inlined as a literal. The final OR
          // term also lets rows with a null InvoiceDate through.
          myWhereStr = " Where (InvoiceDate>='" + m_CommonDA.ShamsiToMiladi(this.dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND " +
                      " ( InvoiceDate<='" + m_CommonDA.ShamsiToMiladi(this.dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') OR (InvoiceDate IS NULL) ";
          myCaption = " از تاریخ : " + this.dateEdit_Mabayn1.Text + " تا تاریخ : " + this.dateEdit_Mabayn2.Text + " ";
        }
        // DoWork is not awaited, so this handler returns at once while the query runs.
        DoWork();
      }
    }

    /// <summary>
    /// Being async void, an exception thrown after the await is not seen by any caller; the
    /// rendering steps are wrapped in try blocks for that reason.
    /// </summary>
    private async void DoWork()
    {
      // GetGridDtos runs on a thread-pool thread so the SQL query does not block the UI; the code
      // after the await resumes on the UI thread.
      var gridDtos = await System.Threading.Tasks.Task.Run<Welvevik.WinUI.Forms.stiDataSet.ProductGardesh_DataSet>(() =>
      {
        return GetGridDtos();
      });
      // Null means the query failed and GetGridDtos has already shown the error, so nothing is
      // rendered.
      if (gridDtos == null)
      {
        return;
      }

      // Name of the user layout chosen for this machine, if any.
      string de = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "GardeshKoliKala_RepDefaultName");
      Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
      // An empty name or the default-layout label selects the embedded stiReport_GardeshKoliKala;
      // any other name loads a saved layout from the database.
      if (de != "" && de != SafeFarsiStr("طرح پیش فرض"))
      {
        //بازیابی گزارش از پایگاه داده
        Welvevik.MODEL.DATA.StiUserReportDATA myUserReportStream = m_StiUserReportDA.GetByReportName("GardeshKoliKala", de);
        // The named layout no longer exists in the database, so the user is told and no report is
        // produced.
        if (myUserReportStream == null)
        {
          XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                                                        "خطای شبکه "
                                              );
          this.Enabled = true;
          return;
        }

        // A fresh StiReport is built for the saved layout, so the embedded designer report is left
        // untouched.
        Stimulsoft.Report.StiReport rep = new Stimulsoft.Report.StiReport();
        rep.ReportName = this.Text;
        try
        {
        rep.Load(myUserReportStream.StiReportFileStream);
        if (checkEdit_DirectPrint.Checked == true)
          rep.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

        // The order is: compile, set myCondition to the caption, register gridDtos under the same
        // data source name the designer uses, then render. The embedded-report branch keeps the
        // same order.
        rep.Compile();
        rep["myCondition"] = myCaption;
        rep.RegData("جدول اطلاعات", gridDtos);
        rep.Render();
        rep.Dictionary.Synchronize();
        // Printing passes false for the dialog flag and the spin edit value as the copy count, so
        // it goes straight to the chosen printer.
        if (checkEdit_DirectPrint.Checked == true)
          rep.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
        else
          rep.Show();
        }
        catch (Exception Ex)
        {
          // Any load, compile or render failure shows its message and closes this form.
          XtraMessageBox.Show(Ex.Message);
          this.Close();
        }
      }
      else
      {
        // This branch reuses the designer's report instance, whose ReportSource comes from the
        // form resources.
        stiReport_GardeshKoliKala.ReportName = this.Text;
        try
        {
          if (checkEdit_DirectPrint.Checked == true)
            stiReport_GardeshKoliKala.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

          stiReport_GardeshKoliKala.Compile();
          stiReport_GardeshKoliKala["myCondition"] = myCaption;
          stiReport_GardeshKoliKala.RegData("جدول اطلاعات", gridDtos);
          stiReport_GardeshKoliKala.Render();
          stiReport_GardeshKoliKala.Dictionary.Synchronize();
          if (checkEdit_DirectPrint.Checked == true)
            stiReport_GardeshKoliKala.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
          else
            stiReport_GardeshKoliKala.Show();
        }
        catch (Exception Ex)
        {
          XtraMessageBox.Show(Ex.Message);
          this.Close();
        }
      }
    }
    /// <summary>
    /// Returns one row per product with summed quantities and amounts per movement category, plus
    /// an average unit price for each category. Returns null if the query throws.
    /// </summary>
    Welvevik.WinUI.Forms.stiDataSet.ProductGardesh_DataSet GetGridDtos()
    {
      Welvevik.WinUI.Forms.stiDataSet.ProductGardesh_DataSet myData;
      myData = new Welvevik.WinUI.Forms.stiDataSet.ProductGardesh_DataSet();
      using (System.Data.SqlClient.SqlConnection myCon = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
      {
        using (System.Data.SqlClient.SqlCommand myCmd = new System.Data.SqlClient.SqlCommand())
        {
          myCmd.Connection = myCon;
          myCmd.CommandType = System.Data.CommandType.Text;
          // Each quantity and amount column is summed per product and cast to decimal(24,6),
          // keeping six fractional digits.
          myCmd.CommandText = "SELECT     TOP (100) PERCENT ProductId, ProductMainGroupName, ProductSubGroupName, ProductName, UOMName, " +
                              " CAST(SUM(SumFewKharid) AS decimal(24, 6)) AS SumFewKharid, CAST(SUM(SumPriceKharid) AS decimal(24, 6)) AS SumPriceKharid, " +
                              " CAST(SUM(SumFewForoosh) AS decimal(24, 6)) AS SumFewForoosh, CAST(SUM(SumPriceForoosh) AS decimal(24, 6)) AS SumPriceForoosh, " +
                              " CAST(SUM(SumFewBarKharid) AS decimal(24, 6)) AS SumFewBarKharid, CAST(SUM(SumPriceBarKharid) AS decimal(24, 6)) AS SumPriceBarKharid, " +
                              " CAST(SUM(SumFewBarForoosh) AS decimal(24, 6)) AS SumFewBarForoosh, CAST(SUM(SumPriceBarForoosh) AS decimal(24, 6)) AS SumPriceBarForoosh, " +
                              " CAST(SUM(SumFewZayeat) AS decimal(24, 6)) AS SumFewZayeat, CAST(SUM(SumPriceZayeat) AS decimal(24, 6)) AS SumPriceZayeat, AvePurchasePrice, " +
                              " PurchasePrice, SalePrice, ProductCode, CAST(SUM(SumFewMasrafi) AS decimal(24, 6)) AS SumFewMasrafi, CAST(SUM(SumPriceMasrafi) AS decimal(24, 6)) AS SumPriceMasrafi ";
          myCmd.CommandText += "   FROM         dbo.ProductGardesh ";
          // The filter sits between FROM and GROUP BY, so it restricts rows before they are
          // summed.
          myCmd.CommandText += myWhereStr;
          myCmd.CommandText += "   GROUP BY ProductId, ProductMainGroupName, ProductSubGroupName, ProductName, UOMName, " +
                               " AvePurchasePrice, PurchasePrice, SalePrice, " +
                              "            ProductCode  ";


          myCmd.Parameters.Clear();
          try
          {
            myCon.Open();
            using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(myCmd))
            {
              da.SelectCommand = myCmd;
              // A timeout of 0 lets the command wait with no time limit.
              da.SelectCommand.CommandTimeout = 0;
              da.Fill(myData, "اطلاعات کالا");
            }
          }
          catch (Exception ex)
          {
            // This runs on the worker thread, so the message box is marshalled to the UI thread
            // through Invoke.
            this.Invoke((MethodInvoker)(() => XtraMessageBox.Show(ex.Message, "خطا  ",
                                            System.Windows.Forms.MessageBoxButtons.OK,
                                            System.Windows.Forms.MessageBoxIcon.Hand,
                                            System.Windows.Forms.MessageBoxDefaultButton.Button1
                                )));
            return null;
          }
        }
      }

      // Products with no matching movement rows are added with zero sums, so the report lists
      // every product returned by FindAllProductForGardesh.
      DataSet ds = m_ProductDA.FindAllProductForGardesh();
      for (int j = 0; j < ds.Tables["Product"].Rows.Count; j++)
      {
        bool IsFind = false;
        // A linear scan per product, so the work grows with product count times row count.
        for (int i = 0; i < myData.Tables["اطلاعات کالا"].Rows.Count; i++)
        {
          if (System.Convert.ToInt32(myData.Tables["اطلاعات کالا"].Rows[i]["ProductId"]) ==
              System.Convert.ToInt32(ds.Tables["Product"].Rows[j]["ProductId"]))
          {
            IsFind = true;
            break;
          }
        }
        if (IsFind == false)
        {
          // Category sums are set to zero, while the product's stored prices and code are copied
          // so these rows still show them.
          DataRow dr = myData.Tables["اطلاعات کالا"].NewRow();

          dr["ProductId"] = Convert.ToInt32(ds.Tables["Product"].Rows[j]["ProductId"]);
          dr["ProductMainGroupName"] = ds.Tables["Product"].Rows[j]["ProductMainGroupName"].ToString();
          dr["ProductSubGroupName"] = ds.Tables["Product"].Rows[j]["ProductSubGroupName"].ToString();
          dr["ProductName"] = ds.Tables["Product"].Rows[j]["ProductName"].ToString();
          dr["UOMName"] = ds.Tables["Product"].Rows[j]["UOMName"].ToString();
          dr["SumFewKharid"] = 0;
          dr["SumPriceKharid"] = 0;
          dr["SumFewForoosh"] = 0;
          dr["SumPriceForoosh"] = 0;
          dr["SumFewBarKharid"] = 0;
          dr["SumPriceBarKharid"] = 0;
          dr["SumFewBarForoosh"] = 0;
          dr["SumPriceBarForoosh"] = 0;
          dr["SumFewZayeat"] = 0;
          dr["SumPriceZayeat"] = 0;
          dr["AvePurchasePrice"] = Convert.ToDecimal(ds.Tables["Product"].Rows[j]["AvePurchasePrice"]);
          dr["PurchasePrice"] = Convert.ToDecimal(ds.Tables["Product"].Rows[j]["PurchasePrice"]);
          dr["SalePrice"] = Convert.ToDecimal(ds.Tables["Product"].Rows[j]["SalePrice"]);
          dr["ProductCode"] = ds.Tables["Product"].Rows[j]["ProductCode"].ToString();
          dr["SumFewMasrafi"] = 0;
          dr["SumPriceMasrafi"] = 0;

          myData.Tables["اطلاعات کالا"].Rows.Add(dr);
        }

      }
      // Each average is the summed amount divided by the summed quantity. For example, 1000 over 3
      // gives 333.333333 after rounding. A zero or negative quantity yields 0, which also avoids
      // division by zero.
      for (int i = 0; i < myData.Tables["اطلاعات کالا"].Rows.Count; i++)
      {
        if (System.Convert.ToDecimal(myData.Tables["اطلاعات کالا"].Rows[i]["SumFewKharid"]) > 0)
        {
          decimal Ave = System.Convert.ToDecimal(myData.Tables["اطلاعات کالا"].Rows[i]["SumPriceKharid"]) /
                            System.Convert.ToDecimal(myData.Tables["اطلاعات کالا"].Rows[i]["SumFewKharid"]);
          // Formatting with N6 and parsing back rounds the quotient to six decimals in the current
          // culture.
          Ave = Convert.ToDecimal(String.Format("{0:N6}", Ave)); ;
          myData.Tables["اطلاعات کالا"].Rows[i]["AveKharid"] = Ave;
        }
        else
        {
          myData.Tables["اطلاعات کالا"].Rows[i]["AveKharid"] = 0;
        }
        if (System.Convert.ToDecimal(myData.Tables["اطلاعات کالا"].Rows[i]["SumFewForoosh"]) > 0)
        {
          decimal Ave = System.Convert.ToDecimal(myData.Tables["اطلاعات کالا"].Rows[i]["SumPriceForoosh"]) /
                            System.Convert.ToDecimal(myData.Tables["اطلاعات کالا"].Rows[i]["SumFewForoosh"]);
          Ave = Convert.ToDecimal(String.Format("{0:N6}", Ave)); 
          myData.Tables["اطلاعات کالا"].Rows[i]["AveForoosh"] = Ave;
        }
        else
        {
          myData.Tables["اطلاعات کالا"].Rows[i]["AveForoosh"] = 0;
        }
        if (System.Convert.ToDecimal(myData.Tables["اطلاعات کالا"].Rows[i]["SumFewBarKharid"]) > 0)
        {
          decimal Ave = System.Convert.ToDecimal(myData.Tables["اطلاعات کالا"].Rows[i]["SumPriceBarKharid"]) /
                            System.Convert.ToDecimal(myData.Tables["اطلاعات کالا"].Rows[i]["SumFewBarKharid"]);
          Ave = Convert.ToDecimal(String.Format("{0:N6}", Ave)); 

          myData.Tables["اطلاعات کالا"].Rows[i]["AveBarKharid"] = Ave;
        }
        else
        {
          myData.Tables["اطلاعات کالا"].Rows[i]["AveBarKharid"] = 0;
        }
        if (System.Convert.ToDecimal(myData.Tables["اطلاعات کالا"].Rows[i]["SumFewBarForoosh"]) > 0)
        {
          decimal Ave = System.Convert.ToDecimal(myData.Tables["اطلاعات کالا"].Rows[i]["SumPriceBarForoosh"]) /
                            System.Convert.ToDecimal(myData.Tables["اطلاعات کالا"].Rows[i]["SumFewBarForoosh"]);
          Ave = Convert.ToDecimal(String.Format("{0:N6}", Ave));

          myData.Tables["اطلاعات کالا"].Rows[i]["AveBarForoosh"] = Ave;
        }
        else
        {
          myData.Tables["اطلاعات کالا"].Rows[i]["AveBarForoosh"] = 0;
        }
        if (System.Convert.ToDecimal(myData.Tables["اطلاعات کالا"].Rows[i]["SumFewZayeat"]) > 0)
        {
          decimal Ave = System.Convert.ToDecimal(myData.Tables["اطلاعات کالا"].Rows[i]["SumPriceZayeat"]) /
                            System.Convert.ToDecimal(myData.Tables["اطلاعات کالا"].Rows[i]["SumFewZayeat"]);
          Ave = Convert.ToDecimal(String.Format("{0:N6}", Ave));
          myData.Tables["اطلاعات کالا"].Rows[i]["AveZayeat"] = Ave;
        }
        else
        {
          myData.Tables["اطلاعات کالا"].Rows[i]["AveZayeat"] = 0;
        }

        if (System.Convert.ToDecimal(myData.Tables["اطلاعات کالا"].Rows[i]["SumFewMasrafi"]) > 0)
        {
          decimal Ave = System.Convert.ToDecimal(myData.Tables["اطلاعات کالا"].Rows[i]["SumPriceMasrafi"]) /
                            System.Convert.ToDecimal(myData.Tables["اطلاعات کالا"].Rows[i]["SumFewMasrafi"]);
          Ave = Convert.ToDecimal(String.Format("{0:N6}", Ave));
          myData.Tables["اطلاعات کالا"].Rows[i]["AveMasrafi"] = Ave;
        }
        else
        {
          myData.Tables["اطلاعات کالا"].Rows[i]["AveMasrafi"] = 0;
        }

      }
      return myData;
    }
    private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
    {
      // The layout designer is opened only when no specific customer is selected.
      if(checkEdit_Customer.Checked==false)
      {
      using (Welvevik.WinUI.Forms.StiUserReport.GardeshKoliKala_stiUserReportForm myFrm = new Welvevik.WinUI.Forms.StiUserReport.GardeshKoliKala_stiUserReportForm("GardeshKoliKala"))
          myFrm.ShowDialog();
      }
    }

    private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
    {
      // The new flag is stored for this machine immediately, then the printer panel and button
      // caption are updated to match.
      m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
      panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
      simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
    }

    private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
    {
      // The standard printer dialog is shown with network printers listed.
      printDialog1.UseEXDialog = false;
      printDialog1.ShowNetwork = true;
      if (printDialog1.ShowDialog() == DialogResult.OK)
      {
        textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
        // Only a confirmed choice is stored, under the report-specific printer key for this
        // machine.
        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
      }
    }

    private void lookUpEdit_Customer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
    {
      LookUpEdit edit = sender as LookUpEdit;
      if (edit != null)
      {
        // Columns are regenerated from the data source on every popup. They are then adjusted by
        // name, which relies on the source exposing CustomerId, CustomerCode and CustomerName.
        edit.Properties.PopulateColumns();
        if (edit.Properties.Columns.Count > 0)
        {
          edit.Properties.Columns["CustomerId"].Visible = false;
          edit.Properties.Columns["CustomerCode"].Width = 50;
          edit.Properties.Columns["CustomerName"].Width = 150;
        }
      }
    }

    private void checkEdit_Customer_CheckedChanged(object sender, EventArgs e)
    {
      // The lookup is editable only while the checkbox is checked.
      lookUpEdit_Customer.Enabled = checkEdit_Customer.Checked;

      if (checkEdit_Customer.Checked == true)
      {
        // Only active customers are loaded, and they are reloaded each time the box is checked.
        var myDataSource = m_CustomerDA.FindAllCustomerByDapper(" WHERE  (IsActive=1) ");
        lookUpEdit_Customer.Properties.DataSource = myDataSource;
        lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
        lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

        if (myDataSource.Count > 0)
        {
          // The first customer is preselected, so the list button has a value to use right away.
          lookUpEdit_Customer.EditValue = myDataSource[0].CustomerId;
        }
        else
        {
          // With no active customers the data source is cleared, and the list button then asks the
          // user to choose a customer.
          lookUpEdit_Customer.Properties.DataSource = null;
        }
      }
      else
      {
        lookUpEdit_Customer.Properties.DataSource = null;
      }
    }

    private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
    {
      // Every change to the copy count is saved at once under myFewPrintKey.
      m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
    }

    private void simpleButton_ShowListi_Click(object sender, EventArgs e)
    {
      if (checkEdit_Customer.Checked == true)
      {
        // A null selection shows a prompt instead of opening a result form.
        if (lookUpEdit_Customer.EditValue != null)
        {
          myWhereStr = "  ";
          myCaption = "";
          if (radioGroup_GardeshType.SelectedIndex == 1)
          {
            // This variant starts with AND rather than Where and has no null-date alternative,
            // unlike the filter built for the all-customers case.
            myWhereStr = " AND (InvoiceDate>='" + m_CommonDA.ShamsiToMiladi(this.dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND " +
            " ( InvoiceDate<='" + m_CommonDA.ShamsiToMiladi(this.dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
            myCaption = " از تاریخ : " + this.dateEdit_Mabayn1.Text + " تا تاریخ : " + this.dateEdit_Mabayn2.Text + " ";
          }
          // The customer's display text is always added to the caption, after any date range.
          myCaption = myCaption + " طرف حساب : " + lookUpEdit_Customer.Text + " ";

          // The invoice-date checkbox selects which customer result form is opened; both receive
          // the customer id, filter and caption.
          if (checkEdit_GroupByInvoiceDate.Checked== true)
          {
            using (Welvevik.WinUI.Forms.PreviewReportResult.GardeshKoliKalaOfCustomerGroupByInvoiceDate_previewReportResultForm myFrm = new Welvevik.WinUI.Forms.PreviewReportResult.GardeshKoliKalaOfCustomerGroupByInvoiceDate_previewReportResultForm(
            System.Convert.ToInt32(lookUpEdit_Customer.EditValue),
            myWhereStr, myCaption))
                myFrm.ShowDialog();
          }
          else
          {
            using (Welvevik.WinUI.Forms.PreviewReportResult.GardeshKoliKalaOfCustomer_previewReportResultForm myFrm = new Welvevik.WinUI.Forms.PreviewReportResult.GardeshKoliKalaOfCustomer_previewReportResultForm(
            System.Convert.ToInt32(lookUpEdit_Customer.EditValue),
            myWhereStr, myCaption))
                myFrm.ShowDialog();
          }
        }
        else
        {
          XtraMessageBox.Show("لطفا نام یک طرف حساب را مشخص نمایید");
        }
      }
      else
      {
        myWhereStr = "  ";
        myCaption = "";
        // This builds the same filter and caption as simpleButton_Taeed_Click, but shows them in a
        // result form instead of the Stimulsoft report.
        if (radioGroup_GardeshType.SelectedIndex == 1)
        {
          myWhereStr = " Where (InvoiceDate>='" + m_CommonDA.ShamsiToMiladi(this.dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND " +
                       " ( InvoiceDate<='" + m_CommonDA.ShamsiToMiladi(this.dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') OR (InvoiceDate IS NULL) ";
          myCaption = " از تاریخ : " + this.dateEdit_Mabayn1.Text + " تا تاریخ : " + this.dateEdit_Mabayn2.Text + " ";
        }
        using (Welvevik.WinUI.Forms.PreviewReportResult.GardeshKoliKala_previewReportResultForm myFrm = new Welvevik.WinUI.Forms.PreviewReportResult.GardeshKoliKala_previewReportResultForm(
          myWhereStr, myCaption))
            myFrm.ShowDialog();
      }
    }

  }
}
