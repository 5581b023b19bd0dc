/*
 * Builds and then prints or previews a daily sales report for one user (positive id) or for all
 * users, for one invoice type and one date. The constructor loads settings for this machine (the
 * direct-print flag, the printer name and the copy count), and the check box, printer dialog and
 * spin editor write changes back. The confirm button runs DoWork, which fetches data on a worker
 * thread through GetGridDtos. DoWork then feeds the data either to a saved design chosen for this
 * machine or to the built-in report component. GetGridDtos fills an item table with grouped sales
 * lines and adds one summary row of totals taken from SpeedInvoiceDA.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.Forms.StiUserReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public class ForooshRoozaneh_PreviewReport : MyBase_PreviewReport
    {

        #region  ::(Field(s)) ::


        /// <summary>
        /// Settings name under which the direct-print flag is stored for each host; the constructor
        /// reads it and checkEdit_DirectPrint_CheckedChanged writes it.
        /// </summary>
        private string myDirectPrintKey = "";
        /// <summary>
        /// Settings name of this report's own printer; when its stored value is empty, the
        /// constructor falls back to the general default printer entry.
        /// </summary>
        private string mydefaultPrinterName = "";
        /// <summary>
        /// Settings name for the number of copies, which is read and written through
        /// InvoicePrintSettingDA rather than the per-host store.
        /// </summary>
        private string myFewPrintKey = "";

        /// <summary>
        /// A value above zero limits the query and all totals to that user; zero or less covers all
        /// users.
        /// </summary>
        private int myUserId;
        private char myInvoiceType;
        /// <summary>
        /// The one date used as both the lower and the upper bound of every date filter; an empty
        /// string drops the date condition from the item query.
        /// </summary>
        private string _MiladiFromDate;

        /// <summary>
        /// Data-access helpers created once in the constructor and shared by the handlers and by
        /// GetGridDtos, which runs on a worker thread.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        StiUserReportDA m_StiUserReportDA;
        SpeedInvoiceDA m_SpeedInvoiceDA;

        UserDA m_UserDA;
        #endregion

        #region :: [Constructor] ::

        /// <summary>
        /// InitializeComponent runs first so the editors exist before stored settings are loaded
        /// into them.
        /// </summary>
        public ForooshRoozaneh_PreviewReport(int User_Id, char _InvoiceType, string MiladiFromDate)
        {
            InitializeComponent();

            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();

            m_UserDA = new UserDA();

            myUserId = User_Id;
            myInvoiceType = _InvoiceType;
            _MiladiFromDate = MiladiFromDate;

            this.Text = "فروش روزانه";

            myDirectPrintKey = "ForooshRoozanehDirectPrint";
            // The host name is trimmed and lowercased, so every read and write in this form uses
            // the same per-machine key.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            // The printer choice matters only for direct printing, so its panel is shown only
            // while the flag is on.
            this.panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;

            if (checkEdit_DirectPrint.Checked == true)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }

            mydefaultPrinterName = "DefaultForooshRoozanehPrinterName";
            string _DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            // An empty printer name for this report falls back to the machine's general default
            // printer setting.
            if (_DefaultPrinterName == "")
                _DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textEdit_PrinterName.EditValue = _DefaultPrinterName;

            myFewPrintKey = "ForooshRoozanehFewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored count that converts to 0 is treated as unset and replaced by one copy.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

        }

        #endregion

        #region :: [Event Handling] ::

        private void ForooshRoozaneh_PreviewReport_Load(object sender, EventArgs e)
        {
            // The window becomes topmost only when "TopMost" is found after the first character of
            // SplashForm._Kit; a match at position 0 returns 0 and fails the test.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;

        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Each change of the copy count is saved at once, so the next opening of the form
            // shows it.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;

            DialogResult result = printDialog1.ShowDialog();

            // Only an accepted dialog changes the printer, and the choice is stored under this
            // report's own key, not under the general default used as the fallback.
            if (result == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName
                    , printDialog1.PrinterSettings.PrinterName);
            }

        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the flag for this host and keeps the printer panel and the confirm button
            // label in step with it, matching the state the constructor sets on load.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey
                , checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";


        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // Passes the same report group name that DoWork uses when it looks up a saved design
            // by name.
            using (ForooshRoozaneh_stiUserReportForm myFLst = new ForooshRoozaneh_stiUserReportForm("ForooshRoozaneh"))
                myFLst.ShowDialog();
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            DoWork();
        }

        /// <summary>
        /// Because the method awaits, the UI thread stays free while GetGridDtos runs on the thread
        /// pool; the code after the await resumes on the UI thread, where the report components and
        /// editors are used. A null data set means the query already failed and showed its own
        /// message.
        /// </summary>
        private async void DoWork()
        {
            ForooshRoozaneh_DataSet myForooshRoozaneh_DataSet = await Task.Run(() => { return GetGridDtos(); });
            if (myForooshRoozaneh_DataSet == null)
            {
                return;
            }

            // Name of the saved design chosen for this machine; an empty value or the
            // default-design label selects the built-in report instead.
            string _UserReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "ForooshRoozaneh_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;

            //اگر طرح پش فرض برای سیستم جاری موجود باشد اگر آن را صدا می زنیم
            if (_UserReportName != "" && _UserReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Looks up the design by group and name; null means it is no longer in the store,
                // so a message is shown and nothing is printed.
                StiUserReportDATA _StiUserReportDATA = m_StiUserReportDA.GetByReportName("ForooshRoozaneh", _UserReportName);

                if (_StiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                try
                {
                StiReport stiReport_User = new StiReport();
                // Loads the saved layout from the stored stream into a new report object, leaving
                // the form's built-in component untouched.
                stiReport_User.Load(_StiUserReportDATA.StiReportFileStream);

                stiReport_User.ReportName = this.Text;

                if (checkEdit_DirectPrint.Checked == true)
                {
                    // The printer name is set only for direct printing; a preview keeps the
                    // layout's own setting.
                    stiReport_User.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                // Compile comes first, then the data set is registered under the same data source
                // name that InitializeComponent gives the built-in report, and Render then builds
                // the pages.
                stiReport_User.Compile();
                stiReport_User.RegData("جدول اطلاعات فاکتور", myForooshRoozaneh_DataSet);

                stiReport_User.Render();
                stiReport_User.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked == true)
                {
                    // Prints the number of copies shown in the spin editor, with false suppressing
                    // the print dialog.
                    stiReport_User.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport_User.Show();
                }
                }
                catch (Exception myEx)
                {
                    // Any error while loading, compiling, rendering or printing is shown to the
                    // user, and the form then closes.
                    DevExpress.XtraEditors.XtraMessageBox.Show(myEx.Message);
                    this.Close();
                }
            }
            //در غیر اینصورت از طرح پیش فرض برنامه استفاده می کنیم
            else
            {
                // The built-in layout comes from the form's resources and goes through the same
                // compile, register, render, then print-or-show sequence as a saved design.
                stiReport_ForooshRoozaneh.ReportName = this.Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_ForooshRoozaneh.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }

                    stiReport_ForooshRoozaneh.Compile();
                    stiReport_ForooshRoozaneh.RegData("جدول اطلاعات فاکتور", myForooshRoozaneh_DataSet);

                    stiReport_ForooshRoozaneh.Render();
                    stiReport_ForooshRoozaneh.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_ForooshRoozaneh.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_ForooshRoozaneh.Show();
                    }
                }
                catch (Exception myEx)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(myEx.Message);
                    this.Close();
                }
            }

            this.Enabled = true;
        }

        /// <summary>
        /// Runs on a worker thread, so its only UI access is the marshalled error message. It
        /// returns null if filling the item table fails; otherwise it returns the data set with the
        /// item table filled and one totals row added.
        /// </summary>
        private ForooshRoozaneh_DataSet GetGridDtos()
        {
            // Starting with (1=1) lets every later condition be appended with AND.
            string sqlWhere = " Where (1=1) ";
            string sqlWhereFast = " ";
            string GroupBy = "  ";
            // Values embedded in the SQL text go through SqlStringLiteral, so any single quote
            // inside them is doubled.
            string invoiceTypeLiteral = SqlStringLiteral(myInvoiceType.ToString());
            string fromDateLiteral = SqlStringLiteral(_MiladiFromDate);
            if (myUserId > 0)
            {
                sqlWhere = sqlWhere + " AND (dbo.SpeedInvoice.UserId = " + myUserId + ") AND (dbo.SpeedInvoice.StatusId = 1 )  AND (InvoiceType='"
                    + invoiceTypeLiteral + "') ";

                if (_MiladiFromDate != "")
                {
                    // Both bounds use the same value, so only rows whose StartDate equals it
                    // match.
                    sqlWhere = sqlWhere + " AND (dbo.SpeedInvoice.StartDate>='" + fromDateLiteral + "') AND (dbo.SpeedInvoice.StartDate<='"
                        + fromDateLiteral + "')";
                }

                // sqlWhereFast keeps the filter without GROUP BY, and it is the clause passed to
                // the three SumTotal calls further down.
                sqlWhereFast = sqlWhere;

                // Grouping by warehouse, product groups, product, units, price and discount gives
                // one output row for each distinct combination, with quantities and amounts summed
                // across invoices.
                GroupBy = " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, " +
                "  dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, " +
                " dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, UOM_1.UOMName, " +
                "  dbo.SpeedInvoiceItem.Price  , dbo.SpeedInvoiceItem.DiscountValue ";

                sqlWhere += GroupBy;
            }
            else
            {
                // Same filter as the user branch, without the UserId condition.
                sqlWhere = sqlWhere + " AND (dbo.SpeedInvoice.StatusId = 1 )  AND (InvoiceType='"
                      + invoiceTypeLiteral + "') ";

                if (_MiladiFromDate != "")
                {
                    sqlWhere = sqlWhere + " AND (dbo.SpeedInvoice.StartDate>='" + fromDateLiteral + "') AND (dbo.SpeedInvoice.StartDate<='"
                        + fromDateLiteral + "')";
                }

                sqlWhereFast = sqlWhere;

                GroupBy = " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, " +
                "  dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, " +
                " dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, UOM_1.UOMName, " +
                "  dbo.SpeedInvoiceItem.Price  , dbo.SpeedInvoiceItem.DiscountValue ";

                sqlWhere += GroupBy;
            }

            ForooshRoozaneh_DataSet myForooshRoozaneh_DataSet = new ForooshRoozaneh_DataSet();
            using (System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = System.Data.CommandType.Text;

                    // SumPrice adds Few * Price - DiscountValue for each item row; for example,
                    // rows (3, 1000, 200) and (2, 1000, 200) in one group give 2800 + 1800 = 4600,
                    // with SumFew 5.
                    myCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, "
                  + "  dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, "
                 + " UOM_1.UOMName AS BaseUOMName, SUM(dbo.SpeedInvoiceItem.Few) AS SumFew, dbo.SpeedInvoiceItem.Price, "
                 + "   dbo.SpeedInvoiceItem.DiscountValue, "
                 + "SUM(dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.Price - dbo.SpeedInvoiceItem.DiscountValue)  AS SumPrice "
                 + "  FROM         dbo.SpeedInvoice INNER JOIN "
                  + " dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN "
                    + " dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND "
                     + "  dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN "
                      + " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
                       + " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                        + " dbo.UOM ON dbo.SpeedInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN "
                         + " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                          + " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN "
                           + " dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.BaseUOMId = UOM_1.UOMId " + sqlWhere;

                    myCommand.Parameters.Clear();

                    try
                    {
                        myConnection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter dataAdapter = new SqlDataAdapter(myCommand))
                        {
                            dataAdapter.SelectCommand = myCommand;
                            // A timeout of 0 lets the fill wait without any limit.
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            dataAdapter.Fill(myForooshRoozaneh_DataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception myex)
                    {
                        // Invoke marshals the message box to the UI thread because this method
                        // runs on a worker thread; returning null tells DoWork to stop.
                        this.Invoke((MethodInvoker)(() => XtraMessageBox.Show(this, myex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1)));
                        return null;
                    }
                }
            }

            // Totals for the single summary row; each one stays 0 unless a branch below sets it.
            decimal _AllEzafat = 0, _AllKosorat = 0, _FinalAllBargashti = 0, _FinalAllNaghd = 0, _AllNesieh = 0, _AllPos = 0, _AllGerdShodeh = 0, _sumfew = 0, _Sumprice = 0, _Sumsubprice = 0;

            string _Username = "";

            if (myUserId > 0)
            {

                _AllEzafat = m_SpeedInvoiceDA.SumChargeOfUserId(myUserId, myInvoiceType, _MiladiFromDate, _MiladiFromDate);
                _AllKosorat = m_SpeedInvoiceDA.SumKosoratOfUserId(myUserId, myInvoiceType, _MiladiFromDate, _MiladiFromDate);

                // The cash-return total is fetched without the invoice type, and net cash is the
                // cash total minus it; for example, cash 500000 and returns 50000 give Naghd
                // 450000.
                _FinalAllBargashti = m_SpeedInvoiceDA.SumNaghdBarghashtiOfUserId(myUserId, _MiladiFromDate, _MiladiFromDate);
                _FinalAllNaghd = m_SpeedInvoiceDA.SumNaghdOfUserId(myUserId, myInvoiceType, _MiladiFromDate, _MiladiFromDate) - _FinalAllBargashti;

                _AllNesieh = m_SpeedInvoiceDA.SumNesiehOfUserId(myUserId, myInvoiceType, _MiladiFromDate, _MiladiFromDate);
                _AllPos = m_SpeedInvoiceDA.SumCartOfUserId(myUserId, myInvoiceType, _MiladiFromDate, _MiladiFromDate);
                _AllGerdShodeh = m_SpeedInvoiceDA.SumGerdShodehOfUserId(myUserId, myInvoiceType, _MiladiFromDate, _MiladiFromDate);

                _Username = m_UserDA.GetUserNameByUserId(myUserId);
            }
            else
            {
                _AllEzafat = m_SpeedInvoiceDA.SumChargeOfAllUser(myInvoiceType, _MiladiFromDate, _MiladiFromDate);
                _AllKosorat = m_SpeedInvoiceDA.SumKosoratOfAllUser(myInvoiceType, _MiladiFromDate, _MiladiFromDate);

                _FinalAllBargashti = m_SpeedInvoiceDA.SumNaghdBarghashtiOfAllUser(_MiladiFromDate, _MiladiFromDate);
                _FinalAllNaghd = m_SpeedInvoiceDA.SumNaghdOfAllUser(myInvoiceType, _MiladiFromDate, _MiladiFromDate) - _FinalAllBargashti;

                _AllNesieh = m_SpeedInvoiceDA.SumNesiehOfAllUser(myInvoiceType, _MiladiFromDate, _MiladiFromDate);
                _AllPos = m_SpeedInvoiceDA.SumCartOfAllUser(myInvoiceType, _MiladiFromDate, _MiladiFromDate);
                _AllGerdShodeh = m_SpeedInvoiceDA.SumGerdShodehOfAllUser(myInvoiceType, _MiladiFromDate, _MiladiFromDate);

                // For all users, the report's user name field becomes a list of every user name
                // found for this type and date.
                var myUserNameList = m_SpeedInvoiceDA.FindAllUserName(myInvoiceType, _MiladiFromDate, _MiladiFromDate);

                var InvoiceUsernameSb = new StringBuilder("");
                for (int i = 0; i < myUserNameList.Count; i++)
                {
                    InvoiceUsernameSb.Append(myUserNameList[i]);
                    InvoiceUsernameSb.Append(" ، ");
                }

                string InvoiceUsername = InvoiceUsernameSb.ToString();
                // A match above index 0 means at least one name was added, and the last two
                // characters are then cut. For example, names a and b build "a ، b ، " and end as
                // "a ، b ". An empty list leaves the string empty and skips the cut.
                if (InvoiceUsername.IndexOf("،") > 0)
                    InvoiceUsername = InvoiceUsername.Substring(0, (InvoiceUsername.Length - 2));

                _Username = InvoiceUsername;
            }
            // These three totals take the WHERE clause without GROUP BY.
            _sumfew = m_SpeedInvoiceDA.SumTotalFewOfTaeedSandogh(sqlWhereFast);
            _Sumprice = m_SpeedInvoiceDA.SumTotalPriceOfTaeedSandogh(sqlWhereFast);
            _Sumsubprice = m_SpeedInvoiceDA.SumSubTotalPriceOfTaeedSandogh(sqlWhereFast);

            // The summary table gets exactly one row, so report fields bound to it show a single
            // set of totals.
            var nRow = myForooshRoozaneh_DataSet.Tables["اطلاعات مالی فاکتور"].NewRow();

            nRow["Ezafat"] = _AllEzafat;
            nRow["Kosorat"] = _AllKosorat;

            nRow["Bargashti"] = _FinalAllBargashti;
            nRow["Naghd"] = _FinalAllNaghd;

            nRow["Nesieh"] = _AllNesieh;
            nRow["Pos"] = _AllPos;
            nRow["GerdShodeh"] = _AllGerdShodeh;

            nRow["SumTotalFew"] = _sumfew;
            nRow["SumTotalPrice"] = _Sumprice;
            nRow["SumSubTotalPrice"] = _Sumsubprice;
            nRow["UserName"] = _Username;

            myForooshRoozaneh_DataSet.Tables["اطلاعات مالی فاکتور"].Rows.Add(nRow);

            return myForooshRoozaneh_DataSet;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// a'b becomes a''b, and null stays null.
        /// </summary>
        private static string SqlStringLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            // Opens the invoice list with the same user, invoice type and date that this report
            // uses.
            using (ForooshRoozanehSpeedInvoiceForm myFLst = new ForooshRoozanehSpeedInvoiceForm(myUserId, myInvoiceType, _MiladiFromDate))
                myFLst.ShowDialog();
        }
        #endregion

        #region CodeGenerated Component Designer

        /// <summary>
        /// Disposes the designer components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Designer setup that wires the button, check box, spin editor and Load handlers. It binds
        /// the built-in report to forooshRoozaneh_DataSet1 through stiReportDataSource1, whose name
        /// matches the one DoWork uses when it registers data.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welvevik.WinUI.Forms.PreviewReport.ForooshRoozaneh_PreviewReport));
            this.stiReport_ForooshRoozaneh = new Stimulsoft.Report.StiReport();
            this.forooshRoozaneh_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.ForooshRoozaneh_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات فاکتور", this.forooshRoozaneh_DataSet1);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).BeginInit();
            this.xtraTabControl_Setting.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).BeginInit();
            this.panelControl_SelectPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.forooshRoozaneh_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 233);
            this.panelControl_Bottom.Size = new System.Drawing.Size(612, 84);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(612, 233);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(606, 186);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // textEdit_PrinterName
            // 
            this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            // 
            // labelControl_PrinterName
            // 
            this.labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            // 
            // checkEdit_DirectPrint
            // 
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            // 
            // spinEdit_FewPrint
            // 
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // labelControl_FewPrint
            // 
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            // 
            // stiReport_ForooshRoozaneh
            // 
            this.stiReport_ForooshRoozaneh.CookieContainer = null;
            this.stiReport_ForooshRoozaneh.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_ForooshRoozaneh.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_ForooshRoozaneh.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_ForooshRoozaneh.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_ForooshRoozaneh.ReportAlias = "Report";
            this.stiReport_ForooshRoozaneh.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_ForooshRoozaneh.ReportGuid = "5474ea7097e24d3fb4f791b82dea91e6";
            this.stiReport_ForooshRoozaneh.ReportName = "Report";
            this.stiReport_ForooshRoozaneh.ReportSource = resources.GetString("stiReport_ForooshRoozaneh.ReportSource");
            this.stiReport_ForooshRoozaneh.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_ForooshRoozaneh.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_ForooshRoozaneh.StoreImagesInResources = true;
            this.stiReport_ForooshRoozaneh.UseProgressInThread = false;
            // 
            // forooshRoozaneh_DataSet1
            // 
            this.forooshRoozaneh_DataSet1.DataSetName = "جدول اطلاعات فاکتور";
            this.forooshRoozaneh_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.forooshRoozaneh_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات فاکتور";
            // 
            // ForooshRoozaneh_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 317);
            this.Name = "ForooshRoozaneh_PreviewReport";
            this.Text = "ForooshRoozaneh_PreviewReport";
            this.Load += new System.EventHandler(this.ForooshRoozaneh_PreviewReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).EndInit();
            this.xtraTabControl_Setting.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).EndInit();
            this.panelControl_SelectPrinter.ResumeLayout(false);
            this.panelControl_SelectPrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.forooshRoozaneh_DataSet1)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Built-in report used when no saved design is chosen; its layout is loaded from the
        /// form's resources.
        /// </summary>
        Stimulsoft.Report.StiReport stiReport_ForooshRoozaneh;
        /// <summary>
        /// Design-time data set that gives the built-in report its schema; DoWork registers a
        /// freshly filled data set under the same name.
        /// </summary>
        Welvevik.WinUI.Forms.stiDataSet.ForooshRoozaneh_DataSet forooshRoozaneh_DataSet1;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        #endregion
    }
}
