/*
 * Shows one summary row of invoice totals per day for a chosen invoice type and date range, and
 * prints that table through a report. The constructor and the refresh button both run
 * RefreshButtonClick, which copies the type, date and checkbox values into fields. RefreshGrid
 * then runs GetData on a worker thread, which asks the data layer for each day in turn. The
 * resulting data set is bound to the grid and kept in dataList for printing. PrintResid either
 * loads a saved report design chosen for this machine or uses the report embedded in the form,
 * fills its variables from settings, and registers dataList as its data. Grid, dock and window
 * layouts are kept per user in XML files, read on load and written on close unless the user asked
 * to restore defaults.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTajmieeForm : MyBasedSizableWithGridViewNoButtonForm
    {
        /// <summary>
        /// Data-access helpers, created once in the constructor and reused by the refresh and print
        /// paths.
        /// </summary>
        CommonDA m_CommonDA;
        InvoiceDA m_InvoiceDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        CityDA m_CityDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        StiUserReportDA m_StiUserReportDA;

        /// <summary>
        /// Per-user grid layout file; the user id in the name keeps each user's column layout
        /// apart. RefreshGrid restores it, FormClosed writes it and restore-to-default deletes it.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceTajmieeFromGridView" +
            HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Per-user dock panel layout, restored in Load and saved on close.
        /// </summary>
        string mydockLayout = SplashForm.mySaveLayoutPath + "\\dockManagerInInvoiceTajmieeFrom" +
            HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Per-user window position and size, read through ReadFromXML in Load and written through
        /// CreateToXML on close.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceTajmieeFromLayout" +
            HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// Set only by restore-to-default, so that the close handler does not write back the layout
        /// files that were just deleted.
        /// </summary>
        bool _RestoreFormClick;

        /// <summary>
        /// Query inputs for GetData. RefreshButtonClick sets all four before each load, so the
        /// worker thread reads one consistent set of values.
        /// </summary>
        string _WhereInvoiceType;
        int NumberOfDays;
        DateTime _StartDate;
        bool _DontShowZeroRow;

        /// <summary>
        /// Rows from the last successful refresh. PrintResid hands these to the report, and they
        /// stay unchanged when a refresh fails.
        /// </summary>
        stiDataSet.InvoiceTajmiee_DataSet dataList;

        public InvoiceTajmieeForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_StiUserReportDA = new StiUserReportDA();

            Text = "گزارش تجمیعی روزانه فاکتور";
            // Selecting the first item and setting both dates to today makes the first load cover
            // one day of the first invoice type: 0 days apart plus 1.
            comboBoxEdit_InvoiceType.SelectedIndex = 0;
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;

            // Loads data from inside the constructor. Because RefreshGrid is async, the grid is
            // bound only after the background query finishes, which can be after Load has run.
            RefreshButtonClick();
        }

        void RefreshButtonClick()
        {
            // Preset so that an index outside 0 to 5, such as -1 when nothing is selected, gets
            // the same condition as index 0. Each case yields ready condition text on the
            // InvoiceType column, which is passed as text to the data layer.
            _WhereInvoiceType = "(InvoiceType = 'F' OR InvoiceType = 'R')";
            switch (comboBoxEdit_InvoiceType.SelectedIndex)
            {
                case 0: //فروش
                    _WhereInvoiceType = "(InvoiceType = 'F' OR InvoiceType = 'R')";
                    break;
                case 1://خرید
                    _WhereInvoiceType = "(InvoiceType = 'K')";
                    break;
                case 2://br az frosh
                    _WhereInvoiceType = "(InvoiceType = 'Y')";
                    break;
                case 3://br az khrid
                    _WhereInvoiceType = "(InvoiceType = 'X')";
                    break;
                case 4://zaee
                    _WhereInvoiceType = "(InvoiceType = 'Z')";
                    break;
                case 5://masarfi
                    _WhereInvoiceType = "(InvoiceType = 'Q')";
                    break;
            }

            // Dates are taken from the editors' Text and converted with ShamsiToMiladi, so the
            // range follows the text as displayed.
            var dat1 = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text);
            var dat2 = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text);
            _StartDate = dat1;
            _DontShowZeroRow = checkEdit_DontshowZeroRow.Checked;
            // Inclusive day count: a range from day D to day D+2 gives 2 + 1 = 3. If the end date
            // is before the start, the count is zero or less and GetData returns an empty table.
            NumberOfDays = (dat2 - dat1).Days + 1;

            RefreshGrid();
        }

        async void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();
            // The day loop runs off the UI thread so the loading panel can draw while it works.
            // GetData uses values read from the pickers and the checkbox on the UI thread. The
            // dataList field, which PrintResid reads later, is replaced here on the UI thread.
            var task1 = System.Threading.Tasks.Task.Run(() => GetData());
            stiDataSet.InvoiceTajmiee_DataSet isGetData;
            try
            {
                isGetData = await task1;
            }
            catch (Exception)
            {
                // The data layer has already shown the error before passing it on.
                gridView1.HideLoadingPanel();
                return;
            }
            gridView1.HideLoadingPanel();
            dataList = isGetData;
            // Columns are rebuilt from the new table on every refresh, and the saved layout is
            // then applied on top of them.
            gridControl1.DataSource = isGetData.Tables[0];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);

            try
            {
                // The saved layout is applied before the captions are set, so the captions below
                // override any captions stored in the file.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // Each column is looked up by name. A name missing from the table gives a null
                // column; the resulting exception is caught below, shown as a message, and the
                // remaining steps are skipped.
                gridView1.Columns["InvoiceDate"].Caption = "تاریخ فاکتور";
                gridView1.Columns["SumFNaghd"].Caption = "جمع نقد";
                gridView1.Columns["SumFcart"].Caption = "جمع کارت";
                gridView1.Columns["SumFCheck"].Caption = "جمه چک";
                gridView1.Columns["SumFNesieh"].Caption = "جمع نسیه";
                gridView1.Columns["SumBon"].Caption = "جمع بُن";
                gridView1.Columns["SumSubTotalPrice"].Caption = "جمع ناخالص";
                gridView1.Columns["SumTotalDiscount"].Caption = "جمع کسورات";
                gridView1.Columns["SumTotalCharge"].Caption = "جمع اضافات";
                gridView1.Columns["SumTotalPrice"].Caption = "جمع خالص";
                gridView1.Columns["SumTotalProduct"].Caption = "جمع تعداد اقلام";
                gridView1.Columns["SumMaliat"].Caption = "جمع مالیات";
                gridView1.Columns["SumAvarez"].Caption = "جمع عوارض";
                // When the kit string does not contain "bon", the column is hidden and locked out
                // of show/hide and filtering. This runs after the layout restore, so a restored
                // layout cannot bring the column back.
                if (SplashForm._Kit.IndexOf("bon") < 0)
                {
                    gridView1.Columns["SumBon"].Visible = false;
                    gridView1.Columns["SumBon"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SumBon"].OptionsFilter.AllowFilter = false;
                }
                gridView1.ViewCaption = Text;
                // The indicator width comes from a stored setting and is read again on every
                // refresh.
                var gridview__ = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
                gridView1.IndicatorWidth = gridview__;
            }
            catch (Exception wexp)
            {
                XtraMessageBox.Show(this, wexp.Message);
            }
        }

        stiDataSet.InvoiceTajmiee_DataSet GetData()
        {
            // A new data set is built on each call, so a run that throws never alters the one the
            // grid already shows.
            var newList = new stiDataSet.InvoiceTajmiee_DataSet();

            var dat1 = _StartDate;
            // Makes one data-layer call per day: a 31-day range makes 31 queries, for _StartDate +
            // 0 through _StartDate + 30.
            for (int i = 0; i < NumberOfDays; i++)
            {
                var dat_ = dat1.AddDays(i);
                // The zero-row flag is passed through to the data layer. A null result adds no
                // row, so such days are simply absent from the table.
                var dayTotals = m_InvoiceDA.FindAllInvoiceTajmiee(_WhereInvoiceType, dat_, _DontShowZeroRow);

                if (dayTotals != null)
                {
                    // Each of the thirteen columns set here must exist in the typed data set's
                    // first table; RefreshGrid sets captions on the same names.
                    DataRow myNewRow = newList.Tables[0].NewRow();
                    myNewRow["InvoiceDate"] = dayTotals.InvoiceDate;
                    myNewRow["SumFNaghd"] = dayTotals.SumFNaghd;
                    myNewRow["SumFcart"] = dayTotals.SumFcart;
                    myNewRow["SumFCheck"] = dayTotals.SumFCheck;
                    myNewRow["SumFNesieh"] = dayTotals.SumFNesieh;
                    myNewRow["SumBon"] = dayTotals.SumBon;
                    myNewRow["SumSubTotalPrice"] = dayTotals.SumSubTotalPrice;
                    myNewRow["SumTotalDiscount"] = dayTotals.SumTotalDiscount;
                    myNewRow["SumTotalCharge"] = dayTotals.SumTotalCharge;
                    myNewRow["SumTotalPrice"] = dayTotals.SumTotalPrice;
                    myNewRow["SumTotalProduct"] = dayTotals.SumTotalProduct;
                    myNewRow["SumMaliat"] = dayTotals.SumMaliat;
                    myNewRow["SumAvarez"] = dayTotals.SumAvarez;

                    newList.Tables[0].Rows.Add(myNewRow);
                }
            }

            return newList;
        }

        private void InvoiceTajmieeForm_Load(object sender, EventArgs e)
        {
            if (File.Exists(mydockLayout))
            {
                dockManager1.RestoreLayoutFromXml(mydockLayout);
            }
            int Left_ = 0;  int Top_ = 0; int Height_ = 0; int Width_ = 0;
            // The four values are applied only when height and width are both positive; otherwise
            // the designer size stays.
            ReadFromXML(mListLayout, out Left_, out Top_, out Height_, out Width_);

            if (Height_ > 0 && Width_ > 0 )
            {
                // Negative coordinates are clamped to 0; for example, a saved Left of -8 becomes
                // 0, so the window does not start past the left or top edge.
                Left = Left_ < 0 ? 0 : Left_;
                Top = Top_ < 0 ? 0 : Top_;
                Height = Height_;
                Width = Width_;
            }
            // TopMost is switched on when the ordinal search finds "TopMost" at a position greater
            // than zero in the kit string.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick();
        }

        private void InvoiceTajmieeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After restore-to-default, saving is skipped so the defaults take effect the next
            // time the form opens.
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                // All three saves share one try, so if one throws, the saves after it are not
                // written.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                dockManager1.SaveLayoutToXml(mydockLayout);
            }
            catch (Exception wexp)
            {
                XtraMessageBox.Show(this, wexp.Message);
            }

        }

        private void barButtonItem_PrintByDesign_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintResid();
        }

        void PrintResid()
        {
            // The default design is chosen per machine: the host name, trimmed and lower-cased, is
            // the key for the setting lookup.
            var myPcName = Dns.GetHostName().Trim().ToLower();
            string DefaultReport =
                m_MyPcDefaultDA.GetStringByName(myPcName, "InvoiceTajmiee_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            // A saved user design is used when a name is set and it differs from the
            // default-design label. Otherwise control falls through to the report embedded in the
            // form's resources.
            if (DefaultReport != "" && DefaultReport != m_CommonDA.SafeFarsiStr("طرح پیش فرض"))
            {
                // Looks the design up under the "InvoiceTajmiee" key, the same key the design form
                // is opened with.
                var report = m_StiUserReportDA.GetByReportName("InvoiceTajmiee", DefaultReport);
                if (report == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }

                // A fresh report object is loaded from the stored stream, so this path leaves the
                // embedded report untouched.
                var stiReport_ = new Stimulsoft.Report.StiReport();
                stiReport_.Load(report.StiReportFileStream);

                stiReport_.ReportName = Text;
                // Compile comes before the variable assignments, because the indexer writes into
                // the compiled report's variables.
                stiReport_.Compile();

                stiReport_["MyName"] = m_SoftwareSettingDA.GetStringByName("MyName");
                stiReport_["MyAliasName"] = m_SoftwareSettingDA.GetStringByName("MyAliasName");
                stiReport_["MyTel"] = m_SoftwareSettingDA.GetStringByName("MyTel");
                stiReport_["MyFax"] = m_SoftwareSettingDA.GetStringByName("MyFax");
                stiReport_["MyAddress"] = m_SoftwareSettingDA.GetStringByName("MyAddress");
                stiReport_["MySabtNumber"] = m_SoftwareSettingDA.GetStringByName("MySabtNumber");
                stiReport_["MyEconomicCode"] = m_SoftwareSettingDA.GetStringByName("MyEconomicCode");
                stiReport_["MyPostalCode"] = m_SoftwareSettingDA.GetStringByName("MyPostalCode");

                // A city code of 0 means no city is set, and fixed state and city names are used;
                // any other code is looked up through the city data access.
                var cityCode_ = m_SoftwareSettingDA.GetIdByName("MyCityCode");
                if (cityCode_ == 0)
                {
                    stiReport_["MyState"] = "مازندران";
                    stiReport_["MyCity"] = "چالوس";
                }
                else
                {
                    var cityy_ = m_CityDA.GetByCityCodeByDapper(cityCode_);
                    stiReport_["MyState"] = cityy_.StateName;
                    stiReport_["MyCity"] = cityy_.CityName;
                }

                var hasArm_ = m_InvoicePrintSettingDA.GetBoolByName("HasArm");
                if (hasArm_)
                {
                    var Bytearr = m_InvoiceDA.getInvoiceArm();
                    if (Bytearr != null)
                    {
                        // The stream is left open because GDI+ needs the source stream for as long
                        // as the Image is in use.
                        var ms = new MemoryStream(Bytearr);
                        Image img = Image.FromStream(ms);
                        stiReport_["MyArm"] = img;
                    }
                }

                stiReport_["HasArm"] = hasArm_;
                stiReport_["ShowMySpec"] =
                    m_SoftwareSettingDA.GetBoolByName("InsertMySpecInMali");

                // Builds the report's caption line: the invoice-type word for the current
                // selection, then both date texts as shown in the editors, then the checkbox text
                // when it is checked. An out-of-range index leaves only the prefix.
                string myCondition_ = "فاکتورهای ";
                switch (comboBoxEdit_InvoiceType.SelectedIndex)
                {
                    case 0: //فروش
                        myCondition_ = myCondition_ + "فروش";
                        break;
                    case 1://خرید
                        myCondition_ = myCondition_ + "خرید";
                        break;
                    case 2://br az frosh
                        myCondition_ = myCondition_ + "برگشت از فروش";
                        break;
                    case 3://br az khrid
                        myCondition_ = myCondition_ + "برگشت از خرید";
                        break;
                    case 4://zaee
                        myCondition_ = myCondition_ + "ضایعات";
                        break;
                    case 5://masarfi
                        myCondition_ = myCondition_ + "مصرفی";
                        break;
                }

                myCondition_ = myCondition_ + " از تاریخ " + dateEdit_Mabayn1.Text + " تا تاریخ " + dateEdit_Mabayn2.Text;
                if (checkEdit_DontshowZeroRow.Checked)
                {
                    myCondition_ = myCondition_ + " " + checkEdit_DontshowZeroRow.Text;
                }
                stiReport_["myCondition"] = myCondition_;

                // The name given here is the data source name the report design binds to. dataList
                // comes from the last successful refresh, while the caption above reads the
                // editors' current values.
                stiReport_.RegData("جدول تجمیعی روزانه فاکتور",dataList );
                stiReport_.Render();
                stiReport_.Dictionary.Synchronize();
                stiReport_.Show(true);

                return;
            }
            // Embedded design path: the same variables are filled on the form's own report object,
            // inside one try block.
            stiReport_invoiceTajmiee.ReportName = Text;
            try
            {
                stiReport_invoiceTajmiee.Compile();
                stiReport_invoiceTajmiee["MyName"] = m_SoftwareSettingDA.GetStringByName("MyName");
                stiReport_invoiceTajmiee["MyAliasName"] = m_SoftwareSettingDA.GetStringByName("MyAliasName");
                stiReport_invoiceTajmiee["MyTel"] = m_SoftwareSettingDA.GetStringByName("MyTel");
                stiReport_invoiceTajmiee["MyFax"] = m_SoftwareSettingDA.GetStringByName("MyFax");
                stiReport_invoiceTajmiee["MyAddress"] = m_SoftwareSettingDA.GetStringByName("MyAddress");
                stiReport_invoiceTajmiee["MySabtNumber"] = m_SoftwareSettingDA.GetStringByName("MySabtNumber");
                stiReport_invoiceTajmiee["MyEconomicCode"] = m_SoftwareSettingDA.GetStringByName("MyEconomicCode");
                stiReport_invoiceTajmiee["MyPostalCode"] = m_SoftwareSettingDA.GetStringByName("MyPostalCode");

                var cityCode_ = m_SoftwareSettingDA.GetIdByName("MyCityCode");
                if (cityCode_ == 0)
                {
                    stiReport_invoiceTajmiee["MyState"] = "مازندران";
                    stiReport_invoiceTajmiee["MyCity"] = "چالوس";
                }
                else
                {
                    var cityy_ = m_CityDA.GetByCityCodeByDapper(cityCode_);
                    stiReport_invoiceTajmiee["MyState"] = cityy_.StateName;
                    stiReport_invoiceTajmiee["MyCity"] = cityy_.CityName;
                }
                var hasArm_ = m_InvoicePrintSettingDA.GetBoolByName("HasArm");
                if (hasArm_)
                {
                    var Bytearr = m_InvoiceDA.getInvoiceArm();
                    if (Bytearr != null)
                    {
                        var ms = new MemoryStream(Bytearr);
                        Image img = Image.FromStream(ms);
                        stiReport_invoiceTajmiee["MyArm"] = img;
                    }
                }
                stiReport_invoiceTajmiee["HasArm"] = hasArm_;
                stiReport_invoiceTajmiee["ShowMySpec"] =
                    m_SoftwareSettingDA.GetBoolByName("InsertMySpecInMali");

                string myCondition_ = "فاکتورهای ";
                switch (comboBoxEdit_InvoiceType.SelectedIndex)
                {
                    case 0: //فروش
                        myCondition_ = myCondition_ + "فروش";
                        break;
                    case 1://خرید
                        myCondition_ = myCondition_ + "خرید";
                        break;
                    case 2://br az frosh
                        myCondition_ = myCondition_ + "برگشت از فروش";
                        break;
                    case 3://br az khrid
                        myCondition_ = myCondition_ + "برگشت از خرید";
                        break;
                    case 4://zaee
                        myCondition_ = myCondition_ + "ضایعات";
                        break;
                    case 5://masarfi
                        myCondition_ = myCondition_ + "مصرفی";
                        break;
                }

                myCondition_ = myCondition_ + " از تاریخ " + dateEdit_Mabayn1.Text + " تا تاریخ " + dateEdit_Mabayn2.Text;
                if (checkEdit_DontshowZeroRow.Checked)
                {
                    myCondition_ = myCondition_ + " " + checkEdit_DontshowZeroRow.Text;
                }
                stiReport_invoiceTajmiee["myCondition"] = myCondition_;

                stiReport_invoiceTajmiee.RegData("جدول تجمیعی روزانه فاکتور",dataList );

                stiReport_invoiceTajmiee.Render();
                stiReport_invoiceTajmiee.Dictionary.Synchronize();
                stiReport_invoiceTajmiee.Show(true);
            }
            catch (Exception wexp)
            {
                // An error in compiling, reading settings or rendering shows its message and then
                // closes the whole form.
                XtraMessageBox.Show(wexp.Message);
                Close();
            }
        }

        private void barButtonItem_DesingReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the design manager modally for the "InvoiceTajmiee" report key; designs saved
            // there are the ones PrintResid can pick up by name.
            var userReportForm = new StiUserReport.InvoiceTajmiee_stiUserReportForm("InvoiceTajmiee");
            userReportForm.ShowDialog();
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            var Result = XtraMessageBox.Show(this,
                "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\n" +
                "آیا از برگشت به پیش فرض مطمئن هستید ؟",
                "",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1);
            if (Result == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw for a file that does not exist, so the remaining
                    // files are still cleared when only some were ever saved.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    File.Delete(mydockLayout);

                    // The flag is set before Close so that FormClosed skips saving and the next
                    // opening starts from the designer layout.
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception wexp)
                {
                    XtraMessageBox.Show(wexp.Message);
                }
            }
        }
    }
}
