/*
 * Shows a read-only grid of sales totals and invoice counts split into 24 one-hour slots over a
 * date range, and remembers its grid layout and window bounds for each user. The constructor
 * stores the filters and starts RefreshGrid, which builds the rows on a worker thread through
 * GetGridDtos, binds them, restores any saved layout and sets the view caption. Load puts the
 * window back to its saved bounds. FormClosed saves the grid layout and bounds, unless the
 * restore-to-default button has just deleted both files, in which case nothing is saved and the
 * next open starts with defaults.
 */
#region

using System;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;

#endregion

namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    public partial class ChartOfHourly_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private readonly InvoiceDA m_InvoiceDA;
        private readonly CommonDA m_CommonDA;
        readonly SpeedInvoiceDA m_SpeedInvoiceDA;
        readonly OldSpeedInvoiceDA m_OldSpeedInvoiceDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Each user id gets its own layout file, so users on one machine do not overwrite each
        /// other's column layout.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ChartOfHourly_previewReportResultFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Holds the window's position and size, written by CreateToXML on close and read by
        /// ReadFromXML on load.
        /// </summary>
        private readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\ChartOfHourly_previewReportResultFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private string myUser;
        private string myCaption;
        private string myMabayn1;
        private string myMabayn2;
        private int myInvoiceTypeIndex;
        private int myUserId;
        /// <summary>
        /// Set only by the restore-to-default button so that FormClosed skips saving and the
        /// just-deleted files are not written again.
        /// </summary>
        bool _RestoreFormClick;
        int myGridIndicatorWidth;
        public ChartOfHourly_previewReportResultForm(int _InvoiceTypeIndex
            , string _Mabayn1
            , string _Mabayn2
            , int _myUserId
            , string _myUser

        )
        {
            InitializeComponent();
            m_InvoiceDA = new InvoiceDA();
            m_CommonDA = new CommonDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_OldSpeedInvoiceDA = new OldSpeedInvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            Text = "نمودار ساعتی فروش  ";
            myInvoiceTypeIndex = _InvoiceTypeIndex;
            myMabayn1 = _Mabayn1;
            myMabayn2 = _Mabayn2;
            myUserId = _myUserId;
            myUser = _myUser;
            // Read once here and applied to the grid only after the data has loaded in
            // RefreshGrid.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");


            // Called last because GetGridDtos reads the filter fields set above; it is not
            // awaited, so the constructor returns while the rows are still loading.
            RefreshGrid();
        }
        private void ChartOfHourly_previewReportResultForm_Load(object sender, EventArgs e)
        {
            int Left;
            int Top;
            int Height;
            int Width;
            // Bounds are applied only when both the stored height and width are positive, so a
            // missing or empty layout leaves the designer size; a saved Left of -8 becomes 0,
            // keeping the window's edge on screen.
            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);
            if (Height > 0 && Width > 0)
            {
                base.Left = Left < 0 ? 0 : Left;
                base.Top = Top < 0 ? 0 : Top;
                base.Height = Height;
                base.Width = Width;
            }
            // Only a match after the first character counts, since IndexOf returns 0 for a match
            // at the start.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Runs the 48 data calls off the UI thread through Task.Run, keeping the form responsive
        /// while the loading panel shows.
        /// </summary>
        async void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();
            ChartForoosh_DataSet myDt;
            try
            {
                myDt = await Task.Run(() => GetGridDtos());
            }
            catch (Exception ex)
            {
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
            gridControl1.DataSource = myDt.Tables[0];
            gridControl1.ForceInitialize();
            // The FaslName caption below can only be set after PopulateColumns has created the
            // columns from the bound table.
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();

            gridView1.Columns["FaslName"].Caption = "ساعت";

            try
            {
                // A saved layout is applied after the columns exist, so saved widths, order and
                // formatting rules attach to them.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // The caption is rebuilt from the form text each time, so repeated calls do not
                // stack labels; index 1 with user "" gives the form text, the label for case 1,
                // both dates, then the all-users label.
                myCaption = this.Text;
                switch (myInvoiceTypeIndex)
                {
                    case 0:
                        myCaption += " فروش رسمی ";
                        break;
                    case 1:
                        myCaption += " فروش فوری تایید نشده ";
                        break;
                    case 2:
                        myCaption += " فروش فوری تایید شده ";
                        break;
                }
                myCaption += " از تاریخ " + myMabayn1 + " تا تاریخ : " + myMabayn2;
                // A null user also takes this branch, because only the empty string counts as all
                // users.
                if (myUser != "")
                {
                    myCaption += " کاربر = " + myUser;
                }
                else
                {
                    myCaption += " همه کاربران ";
                }
                gridView1.ViewCaption = myCaption;
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Builds one row per hour, 0-1 up to 23-24, each holding the hour's total price and
        /// invoice count; a type index outside 0 to 2 returns the dataset with no rows added.
        /// </summary>
        ChartForoosh_DataSet GetGridDtos()
        {
            ChartForoosh_DataSet myDt = new ChartForoosh_DataSet();
            char TableType;
            string Tag_Code;
            switch (myInvoiceTypeIndex)
            {
                case 0:
                    // A user id of 0 means every user; any other id narrows both queries to that
                    // user.
                    if (myUserId == 0)
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            DataRow myNr = myDt.Tables["اطلاعات فاکتور"].NewRow();
                            // Both dates are converted from the stored strings on each of the 24
                            // passes, so a string the converter rejects fails on the first hour
                            // and surfaces in RefreshGrid's catch.
                            DateTime M1 = m_CommonDA.ShamsiToMiladi(myMabayn1);
                            DateTime M2 = m_CommonDA.ShamsiToMiladi(myMabayn2);
                            // The hour bounds are passed as i and i + 1, so for i = 9 the row
                            // covers 9 to 10 and is labelled "9-10".
                            myNr["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForChart(M1, M2, i, i + 1);
                            myNr["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForChart(M1, M2, i, i + 1);
                            myNr["FaslName"] = i + "-" + (i + 1);
                            myDt.Tables["اطلاعات فاکتور"].Rows.Add(myNr);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            DataRow myNr = myDt.Tables["اطلاعات فاکتور"].NewRow();
                            DateTime M1 = m_CommonDA.ShamsiToMiladi(myMabayn1);
                            DateTime M2 = m_CommonDA.ShamsiToMiladi(myMabayn2);
                            myNr["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForChart(M1, M2, i, i + 1, myUserId);
                            myNr["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForChart(M1, M2, i, i + 1, myUserId);
                            myNr["FaslName"] = i + "-" + (i + 1);
                            myDt.Tables["اطلاعات فاکتور"].Rows.Add(myNr);
                        }
                    }
                    break;
                case 1:
                    // Table type 'S' is the default; the five listed tag codes switch it to 'D',
                    // and the chosen letter is handed to every query in this case.
                    TableType = 'S';
                    Tag_Code = HomePageForm.TAG_CODE;
                    if (Tag_Code == "20" || Tag_Code == "21" || Tag_Code == "22" || Tag_Code == "23" || Tag_Code == "29")
                    {
                        TableType = 'D';
                    }
                    if (myUserId == 0)
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            DataRow myNr = myDt.Tables["اطلاعات فاکتور"].NewRow();
                            DateTime M1 = m_CommonDA.ShamsiToMiladi(myMabayn1);
                            DateTime M2 = m_CommonDA.ShamsiToMiladi(myMabayn2);
                            // Case 1 queries SpeedInvoiceDA with its NoTaeed methods, while case 2
                            // below queries OldSpeedInvoiceDA; the row shape is the same in both.
                            myNr["SumFaslForoosh"] = m_SpeedInvoiceDA.SumTotalPriceOfAllUserForChartNoTaeed(TableType, M1, M2, i, i + 1);
                            myNr["CountOfInvoice"] = m_SpeedInvoiceDA.SumCountOfAllUserForChartNoTaeed(TableType, M1, M2, i, i + 1);
                            myNr["FaslName"] = i + "-" + (i + 1);
                            myDt.Tables["اطلاعات فاکتور"].Rows.Add(myNr);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            DataRow myNr = myDt.Tables["اطلاعات فاکتور"].NewRow();
                            DateTime M1 = m_CommonDA.ShamsiToMiladi(myMabayn1);
                            DateTime M2 = m_CommonDA.ShamsiToMiladi(myMabayn2);
                            myNr["SumFaslForoosh"] = m_SpeedInvoiceDA.SumTotalPriceOfUserForChartNoTaeed(TableType, M1, M2, i, i + 1, myUserId);
                            myNr["CountOfInvoice"] = m_SpeedInvoiceDA.SumCountOfUserForChartNoTaeed(TableType, M1, M2, i, i + 1, myUserId);
                            myNr["FaslName"] = i + "-" + (i + 1);
                            myDt.Tables["اطلاعات فاکتور"].Rows.Add(myNr);
                        }
                    }
                    break;
                case 2:
                    // Same table-type choice as case 1, repeated so each case stands alone.
                    TableType = 'S';
                    Tag_Code = HomePageForm.TAG_CODE;
                    if (Tag_Code == "20" || Tag_Code == "21" || Tag_Code == "22" || Tag_Code == "23" || Tag_Code == "29")
                    {
                        TableType = 'D';
                    }
                    if (myUserId == 0)
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            DataRow myNr = myDt.Tables["اطلاعات فاکتور"].NewRow();
                            DateTime M1 = m_CommonDA.ShamsiToMiladi(myMabayn1);
                            DateTime M2 = m_CommonDA.ShamsiToMiladi(myMabayn2);
                            myNr["SumFaslForoosh"] = m_OldSpeedInvoiceDA.SumTotalPriceOfAllUserForChart(TableType, M1, M2, i, i + 1);
                            myNr["CountOfInvoice"] = m_OldSpeedInvoiceDA.SumCountOfAllUserForChart(TableType, M1, M2, i, i + 1);
                            myNr["FaslName"] = i + "-" + (i + 1);
                            myDt.Tables["اطلاعات فاکتور"].Rows.Add(myNr);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            DataRow myNr = myDt.Tables["اطلاعات فاکتور"].NewRow();
                            DateTime M1 = m_CommonDA.ShamsiToMiladi(myMabayn1);
                            DateTime M2 = m_CommonDA.ShamsiToMiladi(myMabayn2);
                            myNr["SumFaslForoosh"] = m_OldSpeedInvoiceDA.SumTotalPriceOfUserForChart(TableType, M1, M2, i, i + 1, myUserId);
                            myNr["CountOfInvoice"] = m_OldSpeedInvoiceDA.SumCountOfUserForChart(TableType, M1, M2, i, i + 1, myUserId);
                            myNr["FaslName"] = i + "-" + (i + 1);
                            myDt.Tables["اطلاعات فاکتور"].Rows.Add(myNr);
                        }
                    }
                    break;
            }
            return myDt;
        }
        void ChartOfHourly_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a restore-to-default the files were just deleted, so returning here keeps them
            // absent and the next open uses defaults.
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // Location is saved as Left and Top, matching what the Load handler reads back.
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw when a file is already absent, so a form with
                    // nothing saved still resets and closes.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    // The flag must be set before Close, because Close raises FormClosed, which
                    // reads it to decide whether to save.
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
    }
}
