/*
 * Shows one month's sales day by day in a read-only grid. The constructor stores the chosen year,
 * month index and user, then starts RefreshGrid, which builds the rows on a worker thread through
 * GetGridDtos and binds them back on the UI thread. GetGridDtos turns each day into a "year/MM/dd"
 * string, converts it with ShamsiToMiladi and asks InvoiceDA for that day's price total and
 * invoice count, either for all users (user id 0) or for one user. Two per-user XML files keep the
 * grid layout and the window bounds: Load reads the bounds, RefreshGrid restores the grid layout,
 * and FormClosed writes both back unless the restore button has just deleted them.
 */
using System;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    public partial class ChartOfDaily_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        /// <summary>
        /// _MonthIndex is zero-based (0 selects month "01", 11 selects month "12"); _myUserId of 0
        /// selects the all-users queries; _myUser only feeds the caption, where an empty string
        /// shows the all-users text instead of a name.
        /// </summary>
        public ChartOfDaily_previewReportResultForm(int _myYear , int _MonthIndex ,string _MonthName ,int  _myUserId ,string _myUser)
        {
            // Must run first so the designer-created grid and bar items exist before RefreshGrid
            // touches gridView1 and gridControl1.
            InitializeComponent();

            m_InvoiceDA = new InvoiceDA();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            
            // This title is also the start of the grid caption, because RefreshGrid copies
            // this.Text into myCaption.
            this.Text = "نمودار روزانه فروش";
            myMonthName = _MonthName;
            myMonthIndex = _MonthIndex;
            myYear = _myYear;
            myUserId = _myUserId;
            myUser = _myUser;

            // The value returned by GetIdByName for this setting is used as the grid's row
            // indicator width once data is bound.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");

            // Called last because GetGridDtos reads myYear, myMonthIndex and myUserId on a worker
            // thread; they must be set before it starts. RefreshGrid is async void, so the
            // constructor returns at its first await while the data is still loading.
            RefreshGrid();
        }

        #region ========================================== Private Field =====

        /// <summary>
        /// Supplies the per-day sum and count queries, for all users or for one user id.
        /// </summary>
        private InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Supplies date conversion (ShamsiToMiladi), the day-of-week text (RetDayOfWeak) and the
        /// month-12 day-30 check (ShamsiDateIsTrue).
        /// </summary>
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private string myUser;
        private string myWhereStr;
        private string myCaption;
        private string myMonthName;
        private int myYear;
        private int myMonthIndex;
        private int myUserId;
        /// <summary>
        /// Set only by the restore-to-default button just before Close, so FormClosed skips saving
        /// and does not rewrite the files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        private int myGridIndicatorWidth;

        /// <summary>
        /// Field initializers run before the constructor body, so this path is fixed at
        /// construction from the save folder and the current user's id; each user has a separate
        /// grid layout file, e.g. user 7 gets ...GridView7.xml.
        /// </summary>
        readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ChartOfDaily_previewReportResultFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Holds the window position and size for the same user; read in Load and written in
        /// FormClosed through CreateToXML.
        /// </summary>
        readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\ChartOfDaily_previewReportResultFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        #endregion

        private void ChartOfDaily_previewReportResultForm_Load(object sender, EventArgs e)
        {
            int _Left, _Top, _Height, _Width;
            // Reads the saved Left, Top, Height and Width from the per-user bounds file.
            ReadFromXML(mListLayout, out _Left, out _Top, out _Height, out _Width);
            // Bounds are applied only when both the saved height and width are positive; otherwise
            // the designer size (800 by 450 client area) stays.
            if (_Height > 0 && _Width > 0)
            {
                // Negative coordinates are clamped to 0 so the window is not placed off the left
                // or top edge; e.g. a saved Left of -8 becomes 0, while 120 is kept.
                Left = _Left < 0 ? 0 : _Left  ;
                Top = _Top < 0 ? 0 : _Top  ;
                Height = _Height ;
                Width = _Width ;
            }

            // The text must appear after the first character of _Kit (IndexOf greater than 0); a
            // match at index 0, or no match (-1), leaves TopMost as it is.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        #region ========================================= RefreshGrid =========

        /// <summary>
        /// async void so the constructor can start the load without waiting; exceptions, including
        /// those from GetGridDtos, are caught here and shown to the user.
        /// </summary>
        private async void RefreshGrid()
        {
            // The loading panel covers the grid while the worker thread runs; both the success and
            // the catch path hide it again.
            gridView1.ShowLoadingPanel();
            try
            {
                // GetGridDtos runs on the thread pool so the many per-day queries do not freeze
                // the window; the await resumes on the UI thread, which is required for the grid
                // calls that follow.
                ChartForoosh_DataSet _Dataset = await  Task.Run(() => GetGridDtos());
                // Binds the first table of the dataset, so the rows GetGridDtos adds show here
                // only if its named table is that first table.
                gridControl1.DataSource = _Dataset.Tables[0];
                gridControl1.ForceInitialize();
                // Columns are created from the bound table before the saved layout is applied, so
                // the restored layout finds the columns it refers to.
                gridView1.PopulateColumns(gridControl1.DataSource);
                gridView1.HideLoadingPanel();
                // With no saved file, for example after restore-to-default, the freshly populated
                // columns keep their default layout.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                
                myCaption = this.Text;
                // The caption is built as title, year, month name, then either the user name or
                // the all-users text; e.g. year 1402 with a month name and a user gives title +
                // year label + 1402 + month label + month name + user label + name.
                myCaption = myCaption + " سال " + myYear ;
                myCaption = myCaption + " ماه " + myMonthName ;
                // Only the empty string selects the all-users text; any other value, including the
                // name passed for a single user, is shown after the user label.
                if (myUser != "")
                {
                    myCaption = myCaption + " کاربر = " + myUser ;
                }
                else
                {
                    myCaption = myCaption + " همه کاربران " ;
                }

                gridView1.ViewCaption = myCaption;
                // Applied after RestoreLayoutFromXml, so the setting value wins over any indicator
                // width stored in the saved layout.
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception Exp)
            {
                gridView1.HideLoadingPanel();
                // Any exception from the worker thread, the binding or the layout restore ends up
                // here and is shown as a message; the grid stays as it was.
                XtraMessageBox.Show(this,Exp.Message);
            }
        }


        #endregion
        #region ========================================= GetGridData =========
        /// <summary>
        /// Builds one row per day of the selected month in day order and returns the dataset; it
        /// runs on a worker thread and touches no controls. Each row gets the day's total price
        /// (SumFaslForoosh), its invoice count (CountOfInvoice) and a label of the day number plus
        /// the day-of-week text. A month index outside 0 to 11 matches no case, so the table is
        /// returned with no rows.
        /// </summary>
        private ChartForoosh_DataSet GetGridDtos()
        {
            ChartForoosh_DataSet myDataSet = new ChartForoosh_DataSet();
            string _dateStr = "";
            int _Day = 0;
            // Indexes 0 to 5 loop 31 days, 6 to 10 loop 30 days and 11 loops 29 or 30; each day
            // issues two queries, so a 31-day month makes 62 database calls.
            switch (myMonthIndex)
            {
                case 0:
                    for (int i = 1; i <= 31; i++)
                    {
                        // The prefix is rebuilt on every pass so the day from the previous pass is
                        // not left on the string.
                        _dateStr = myYear + "/01/";
                        DataRow myNewRow = myDataSet.Tables["اطلاعات فاکتور"].NewRow();
                        // Days below 10 are padded to two digits so the string keeps a fixed
                        // "yyyy/MM/dd" shape; e.g. year 1402 and i = 5 give "1402/01/05", and i =
                        // 15 gives "1402/01/15".
                        if (i < 10)
                        {
                            _dateStr = _dateStr + "0" + i.ToString();
                        }

                        else
                        {
                            _dateStr = _dateStr + i;
                        }
                        // The day string is converted once and the resulting DateTime drives both
                        // queries and the day-of-week label.
                        DateTime _myDate = m_CommonDA.ShamsiToMiladi( _dateStr);


                        // User id 0 selects the all-users sums; any other id limits both the price
                        // total and the count to that user.
                        if (myUserId == 0)
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(_myDate);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(_myDate);
                        }
                        else
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(_myDate ,myUserId);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(_myDate ,myUserId);
                        }
                        // Label example: i = 5 gives "5 - " followed by the text RetDayOfWeak
                        // returns for that date.
                        myNewRow["FaslName"] = i + " - " + m_CommonDA.RetDayOfWeak(_myDate);

                        // Rows are added in loop order, so the grid lists days 1 to N before any
                        // sorting from a restored layout.
                        myDataSet.Tables["اطلاعات فاکتور"].Rows.Add(myNewRow);
                        
                    }
                    break;
                // Same steps as case 0, with the month part "02".
                case 1:
                    for (int i = 1; i <= 31; i++)
                    {
                        _dateStr = myYear + "/02/";
                        DataRow myNewRow = myDataSet.Tables["اطلاعات فاکتور"].NewRow();
                        if (i < 10)
                        {
                            _dateStr = _dateStr + "0" + i.ToString();
                        }

                        else
                        {
                            _dateStr = _dateStr + i;
                        }
                        DateTime _myDate = m_CommonDA.ShamsiToMiladi(_dateStr);


                        if (myUserId == 0)
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(_myDate);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(_myDate);
                        }
                        else
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(_myDate, myUserId);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(_myDate, myUserId);
                        }
                        myNewRow["FaslName"] = i + " - " + m_CommonDA.RetDayOfWeak(_myDate);

                        myDataSet.Tables["اطلاعات فاکتور"].Rows.Add(myNewRow);

                    }
                    break;
                // Same steps as case 0, with the month part "03".
                case 2:
                    for (int i = 1; i <= 31; i++)
                    {
                        _dateStr = myYear + "/03/";
                        DataRow myNewRow = myDataSet.Tables["اطلاعات فاکتور"].NewRow();
                        if (i < 10)
                        {
                            _dateStr = _dateStr + "0" + i.ToString();
                        }

                        else
                        {
                            _dateStr = _dateStr + i;
                        }
                        DateTime _myDate = m_CommonDA.ShamsiToMiladi(_dateStr);


                        if (myUserId == 0)
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(_myDate);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(_myDate);
                        }
                        else
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(_myDate, myUserId);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(_myDate, myUserId);
                        }
                        myNewRow["FaslName"] = i + " - " + m_CommonDA.RetDayOfWeak(_myDate);

                        myDataSet.Tables["اطلاعات فاکتور"].Rows.Add(myNewRow);

                    }
                    break;
                // Same steps as case 0, with the month part "04".
                case 3:
                    for (int i = 1; i <= 31; i++)
                    {
                        _dateStr = myYear + "/04/";
                        DataRow myNewRow = myDataSet.Tables["اطلاعات فاکتور"].NewRow();
                        if (i < 10)
                        {
                            _dateStr = _dateStr + "0" + i.ToString();
                        }

                        else
                        {
                            _dateStr = _dateStr + i;
                        }
                        DateTime _myDate = m_CommonDA.ShamsiToMiladi(_dateStr);


                        if (myUserId == 0)
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(_myDate);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(_myDate);
                        }
                        else
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(_myDate, myUserId);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(_myDate, myUserId);
                        }
                        myNewRow["FaslName"] = i + " - " + m_CommonDA.RetDayOfWeak(_myDate);

                        myDataSet.Tables["اطلاعات فاکتور"].Rows.Add(myNewRow);

                    }
                    break;
                // Same steps as case 0, with the month part "05".
                case 4:
                    for (int i = 1; i <= 31; i++)
                    {
                        _dateStr = myYear + "/05/";
                        DataRow myNewRow = myDataSet.Tables["اطلاعات فاکتور"].NewRow();
                        if (i < 10)
                        {
                            _dateStr = _dateStr + "0" + i.ToString();
                        }

                        else
                        {
                            _dateStr = _dateStr + i;
                        }
                        DateTime _myDate = m_CommonDA.ShamsiToMiladi(_dateStr);


                        if (myUserId == 0)
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(_myDate);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(_myDate);
                        }
                        else
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(_myDate, myUserId);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(_myDate, myUserId);
                        }
                        myNewRow["FaslName"] = i + " - " + m_CommonDA.RetDayOfWeak(_myDate);

                        myDataSet.Tables["اطلاعات فاکتور"].Rows.Add(myNewRow);

                    }
                    break;
                // Same steps as case 0, with the month part "06"; this is the last month index
                // that loops 31 days.
                case 5:
                    for (int i = 1; i <= 31; i++)
                    {
                        _dateStr = myYear + "/06/";
                        DataRow myNewRow = myDataSet.Tables["اطلاعات فاکتور"].NewRow();
                        if (i < 10)
                        {
                            _dateStr = _dateStr + "0" + i.ToString();
                        }

                        else
                        {
                            _dateStr = _dateStr + i;
                        }
                        DateTime _myDate = m_CommonDA.ShamsiToMiladi(_dateStr);


                        if (myUserId == 0)
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(_myDate);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(_myDate);
                        }
                        else
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(_myDate, myUserId);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(_myDate, myUserId);
                        }
                        myNewRow["FaslName"] = i + " - " + m_CommonDA.RetDayOfWeak(_myDate);

                        myDataSet.Tables["اطلاعات فاکتور"].Rows.Add(myNewRow);

                    }
                    break;
                // From month index 6 the loop stops at 30, so day 31 is never queried for months
                // "07" to "11".
                case 6:
                    for (int i = 1; i <= 30; i++)
                    {
                        _dateStr = myYear + "/07/";
                        DataRow myNewRow = myDataSet.Tables["اطلاعات فاکتور"].NewRow();
                        if (i < 10)
                        {
                            _dateStr = _dateStr + "0" + i.ToString();
                        }

                        else
                        {
                            _dateStr = _dateStr + i;
                        }
                        DateTime _myDate = m_CommonDA.ShamsiToMiladi(_dateStr);


                        if (myUserId == 0)
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(_myDate);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(_myDate);
                        }
                        else
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(_myDate, myUserId);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(_myDate, myUserId);
                        }
                        myNewRow["FaslName"] = i + " - " + m_CommonDA.RetDayOfWeak(_myDate);

                        myDataSet.Tables["اطلاعات فاکتور"].Rows.Add(myNewRow);

                    }
                    break;
                // Same steps as case 6, with the month part "08".
                case 7:
                    for (int i = 1; i <= 30; i++)
                    {
                        _dateStr = myYear + "/08/";
                        DataRow myNewRow = myDataSet.Tables["اطلاعات فاکتور"].NewRow();
                        if (i < 10)
                        {
                            _dateStr = _dateStr + "0" + i.ToString();
                        }

                        else
                        {
                            _dateStr = _dateStr + i;
                        }
                        DateTime _myDate = m_CommonDA.ShamsiToMiladi(_dateStr);


                        if (myUserId == 0)
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(_myDate);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(_myDate);
                        }
                        else
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(_myDate, myUserId);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(_myDate, myUserId);
                        }
                        myNewRow["FaslName"] = i + " - " + m_CommonDA.RetDayOfWeak(_myDate);

                        myDataSet.Tables["اطلاعات فاکتور"].Rows.Add(myNewRow);

                    }
                    break;
                // Same steps as case 6, with the month part "09".
                case 8:
                    for (int i = 1; i <= 30; i++)
                    {
                        _dateStr = myYear + "/09/";
                        DataRow myNewRow = myDataSet.Tables["اطلاعات فاکتور"].NewRow();
                        if (i < 10)
                        {
                            _dateStr = _dateStr + "0" + i.ToString();
                        }

                        else
                        {
                            _dateStr = _dateStr + i;
                        }
                        DateTime _myDate = m_CommonDA.ShamsiToMiladi(_dateStr);


                        if (myUserId == 0)
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(_myDate);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(_myDate);
                        }
                        else
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(_myDate, myUserId);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(_myDate, myUserId);
                        }
                        myNewRow["FaslName"] = i + " - " + m_CommonDA.RetDayOfWeak(_myDate);
                        myDataSet.Tables["اطلاعات فاکتور"].Rows.Add(myNewRow);

                    }
                    break;
                // Same steps as case 6, with the month part "10".
                case 9:
                    for (int i = 1; i <= 30; i++)
                    {
                        _dateStr = myYear + "/10/";
                        DataRow myNewRow = myDataSet.Tables["اطلاعات فاکتور"].NewRow();
                        if (i < 10)
                        {
                            _dateStr = _dateStr + "0" + i.ToString();
                        }

                        else
                        {
                            _dateStr = _dateStr + i;
                        }
                        DateTime _myDate = m_CommonDA.ShamsiToMiladi(_dateStr);


                        if (myUserId == 0)
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(_myDate);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(_myDate);
                        }
                        else
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(_myDate, myUserId);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(_myDate, myUserId);
                        }
                        myNewRow["FaslName"] = i + " - " + m_CommonDA.RetDayOfWeak(_myDate);
                        myDataSet.Tables["اطلاعات فاکتور"].Rows.Add(myNewRow);

                    }
                    break;
                // Same steps as case 6, with the month part "11".
                case 10:
                    for (int i = 1; i <= 30; i++)
                    {
                        _dateStr = myYear + "/11/";
                        DataRow myNewRow = myDataSet.Tables["اطلاعات فاکتور"].NewRow();
                        if (i < 10)
                        {
                            _dateStr = _dateStr + "0" + i.ToString();
                        }

                        else
                        {
                            _dateStr = _dateStr + i;
                        }
                        DateTime _myDate = m_CommonDA.ShamsiToMiladi(_dateStr);


                        if (myUserId == 0)
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(_myDate);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(_myDate);
                        }
                        else
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(_myDate, myUserId);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(_myDate, myUserId);
                        }
                        myNewRow["FaslName"] = i + " - " + m_CommonDA.RetDayOfWeak(_myDate);

                        myDataSet.Tables["اطلاعات فاکتور"].Rows.Add(myNewRow);

                    }
                    break;
                // The last month is the only one whose length is decided at run time, from whether
                // day 30 exists in the chosen year.
                case 11:


                    // Starts at 30 and drops to 29 when ShamsiDateIsTrue rejects "year/12/30";
                    // e.g. a year where that date is valid yields 30 rows, otherwise 29.
                    _Day = 30;
                    var _DayName = myYear + "/12/30";
                    if (m_CommonDA.ShamsiDateIsTrue(_DayName) == false)
                    {
                        _Day = 29;
                    }

                    // Uses the computed _Day as the bound, so no row is built for a date that
                    // ShamsiDateIsTrue rejected.
                    for (int i = 1; i <= _Day; i++)
                    {
                        _dateStr = myYear + "/12/";
                        DataRow myNewRow = myDataSet.Tables["اطلاعات فاکتور"].NewRow();
                        if (i < 10)
                        {
                            _dateStr = _dateStr + "0" + i.ToString();
                        }

                        else
                        {
                            _dateStr = _dateStr + i;
                        }
                        DateTime _myDate = m_CommonDA.ShamsiToMiladi(_dateStr);


                        if (myUserId == 0)
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(_myDate);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(_myDate);
                        }
                        else
                        {
                            myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(_myDate, myUserId);
                            myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(_myDate, myUserId);
                        }
                        myNewRow["FaslName"] = i + " - " + m_CommonDA.RetDayOfWeak(_myDate);

                        myDataSet.Tables["اطلاعات فاکتور"].Rows.Add(myNewRow);
                    }
                    break;
            }
            

            // Returned to RefreshGrid, which binds it on the UI thread.
            return myDataSet;
        }
        #endregion
        /// <summary>
        /// Saves the grid layout and the window bounds on every normal close so the next opening
        /// restores them.
        /// </summary>
        private void ChartOfDaily_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After restore-to-default the deleted files must stay deleted, so nothing is written
            // on this close.
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                // Writes the grid's current layout, including the appearance and format rules that
                // the designer options mark for storing, to the per-user file that RefreshGrid
                // reads.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // Location X and Y are stored as left and top, and Load later clamps them to zero
                // when negative.
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception Exp)
            {
                // A failed save is only reported; the form still closes.
                XtraMessageBox.Show(this,Exp.Message);
            }
        }

        /// <summary>
        /// After a Yes answer, deletes both per-user layout files and closes the form, so the next
        /// opening starts with the designer defaults.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Any answer other than Yes returns without changing anything.
            if (XtraMessageBox.Show(this,"کاربر گرامی : \n\n" + "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " +
                                "\n\n" + "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;
            try
            {
                // File.Delete does not throw when the file is missing, so this also works before
                // any layout was saved.
                File.Delete(SavedGridViewLayoutFileName);
                File.Delete(mListLayout);
                // The flag must be set before Close, because Close raises FormClosed, which checks
                // it to skip saving.
                _RestoreFormClick = true;
                Close();
                
            }
            catch (Exception Exp)
            {
                // Reached when a file cannot be deleted; the flag is then unset and the form stays
                // open.
                XtraMessageBox.Show(Exp.Message);
            }
        }
    }
}
