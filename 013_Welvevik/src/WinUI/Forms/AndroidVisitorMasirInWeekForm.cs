/*
 * Shows and edits the routes assigned to one visitor for one of six weekdays. The constructor
 * takes the visitor, and selecting a day in the radio group reloads the grid through RefreshGrid,
 * which fetches rows off the UI thread via GetData. The assign button opens a checklist dialog for
 * the same visitor and day, then writes the chosen routes as a header record with item rows and
 * refreshes. Window bounds and the grid layout are saved to per-user XML files when the form
 * closes and read back on load; the restore-to-default button deletes both files and closes
 * without saving them again.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class AndroidVisitorMasirInWeekForm : MyBasedSizableWithGridViewNoButtonForm
    {
        //*****************************************
        //********* ///  Initialize ///   *********
        //*****************************************
        public AndroidVisitorMasirInWeekDATA AndroidVisitorMasirInWeek_Data;

        //----------------------------
        private string myCriteria = "";

        private readonly CustomerData myVisitor;
        private readonly AndroidVisitorMasirInWeekDA m_AndroidVisitorMasirInWeekDA;
        private readonly SetupNetDA m_SetupNetDA;
        private readonly Android_VisitorMasirDA m_Android_VisitorMasirDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// The user id in the file name gives each user a separate saved grid layout; mListLayout
        /// below does the same for window bounds.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\AndroidVisitorMasirInWeekFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\AndroidVisitorMasirInWeekFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Set only by the restore-to-default action so FormClosed does not write back the layout
        /// files that action just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Incremented on each RefreshGrid call so that a call whose data arrives after a newer
        /// call has started can drop its result.
        /// </summary>
        private int myRefreshVersion;
        private readonly int myGridIndicatorWidth;

        public AndroidVisitorMasirInWeekForm(CustomerData _myVisitor)
        {
            InitializeComponent();
            m_AndroidVisitorMasirInWeekDA = new AndroidVisitorMasirInWeekDA();
            m_Android_VisitorMasirDA = new Android_VisitorMasirDA();
            AndroidVisitorMasirInWeek_Data = new AndroidVisitorMasirInWeekDATA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            myVisitor = _myVisitor;
            var m_CustomerDA = new CustomerDA();
            Text = "مشتریان هفتگی تبلت ویزیتور";

            // myVisitor must be assigned before the day is selected below, because RefreshGrid
            // reads its FullName and CustomerId.
            AndroidVisitorMasirInWeek_Data.VisitorId = myVisitor.CustomerId;
            textEdit_VasetehName.Text = myVisitor.FullName;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            // SelectedIndexChanged is wired in InitializeComponent, so if this changes the
            // selection it triggers the first RefreshGrid.
            radioGroup_DayIndex.SelectedIndex = 0;
        }

        /// <summary>
        /// The caption and loading panel are set on the UI thread, the query runs on a pool thread,
        /// and the rest resumes on the UI thread after the await. Example: selecting day 1 and then
        /// day 2 quickly gives versions 1 and 2; when version 1's data arrives, myRefreshVersion is
        /// 2, so that call returns without touching the grid and the loading panel stays up until
        /// call 2 hides it.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = @"مسیرهای روز  " + radioGroup_DayIndex.Properties.Items[radioGroup_DayIndex.SelectedIndex].Description + @" ویزیتور " + myVisitor.FullName;
            gridView1.ShowLoadingPanel();
            var myVersion = ++myRefreshVersion;

            var myList = await Task.Run(() => { return GetData(); });
            if (myVersion != myRefreshVersion) return;

            gridView1.HideLoadingPanel();
            gridControl1.DataSource = myList.ToArray();

            // Columns are rebuilt from the new array first, then any saved layout is applied over
            // them.
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName)) gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                #region Cool and Hidden Columns

                // The id and flag columns are hidden after the saved layout is restored, so a
                // layout file cannot make them visible again or let the user re-show or filter
                // them.
                gridView1.Columns["AndroidVisitorMasirInWeekId"].Visible = false;
                gridView1.Columns["AndroidVisitorMasirInWeekId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["AndroidVisitorMasirInWeekId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["VisitorId"].Visible = false;
                gridView1.Columns["VisitorId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["VisitorId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["DayIndex"].Visible = false;
                gridView1.Columns["DayIndex"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["DayIndex"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["MasirId"].Visible = false;
                gridView1.Columns["MasirId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["MasirId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["Selected"].Visible = false;
                gridView1.Columns["Selected"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Selected"].OptionsFilter.AllowFilter = false;

                #endregion Cool and Hidden Columns
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                // A missing column name or an unreadable layout file ends up here, and the
                // remaining column setup is skipped.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Builds the WHERE clause from the selected day index (0 to 5, one per radio item) and the
        /// visitor's CustomerId, and returns the matching route DTOs. It runs inside Task.Run, and
        /// the selection is read when it runs rather than when RefreshGrid started.
        /// </summary>
        private List<AndroidVisitorMasirInWeekDTO> GetData()
        {
            myCriteria =
                " WHERE   (DayIndex = " + radioGroup_DayIndex.SelectedIndex + ") AND (VisitorId = " + myVisitor.CustomerId + " ) ";
            var x = m_AndroidVisitorMasirInWeekDA.FindDTO(myCriteria);
            return x;
        }

        private void AndroidVisitorMasirInWeekForm_Load(object sender, EventArgs e)
        {
            int Left;
            int Top;
            int Height;
            int Width;
            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);
            // A zero height or width, as with no usable saved file, leaves the designer size and
            // position unchanged.
            if (Height > 0 && Width > 0)
            {
                // A negative saved coordinate is set to 0 so the form opens at the screen edge.
                // Example: a saved Left of -8 becomes 0.
                Left = Left < 0 ? 0 : Left;
                Top = Top < 0 ? 0 : Top;
                Left = Left > 0 ? Left : 0;
                Top = Top > 0 ? Top : 0;
                this.Left = Left;
                this.Top = Top;
                this.Height = Height;
                this.Width = Width;
            }
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) <= 0) return;
            this.TopMost = true;
        }

        private void radioGroup_DayIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshGrid();
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n" +
                "\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز می" + "گردد . " + "\n" +
                "\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // Both files are deleted before closing; the flag set next stops FormClosed
                    // from recreating them from the current state.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    this._RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        //____________________
        private void AndroidVisitorMasirInWeekForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;
            try
            {
                // Saves the current bounds, which Load reads back the next time the form opens.
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                this.gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        //____________________
        private void simpleButton_Takhsis_Click(object sender, EventArgs e)
        {
            // The dialog receives the same visitor and day index that this form shows, so the
            // chosen routes apply to the selected day.
            CheckedAndroidVisitorMasirInWeekForm theCheckedAndroidVisitorMasirInWeekForm = new CheckedAndroidVisitorMasirInWeekForm(myVisitor, radioGroup_DayIndex.SelectedIndex);

            if (theCheckedAndroidVisitorMasirInWeekForm.ShowDialog() == DialogResult.OK)
            {
                List<AndroidVisitorMasirInWeekDTO> myFinalMasirList = theCheckedAndroidVisitorMasirInWeekForm.myFinalMasirList;
                // At most one header record is looked up per visitor and day; null means no routes
                // have been saved yet for that day, so a new header is inserted.
                AndroidVisitorMasirInWeekDATA myAndroidVisitorMasirInWeek_Data = m_AndroidVisitorMasirInWeekDA.GetByVisitorIdDayIndex(myVisitor.CustomerId, radioGroup_DayIndex.SelectedIndex);
                if (myAndroidVisitorMasirInWeek_Data == null)
                {
                    myAndroidVisitorMasirInWeek_Data = new AndroidVisitorMasirInWeekDATA();
                    // Only MasirId is copied from each chosen DTO into an item row. Example:
                    // choosing three routes inserts a header with three items.
                    myAndroidVisitorMasirInWeek_Data.TheAndroidVisitorMasirInWeekItems = new List<AndroidVisitorMasirInWeekItemsDATA>();
                    myAndroidVisitorMasirInWeek_Data.VisitorId = myVisitor.CustomerId;
                    myAndroidVisitorMasirInWeek_Data.DayIndex = radioGroup_DayIndex.SelectedIndex;

                    for (int i = 0; i < myFinalMasirList.Count; i++)
                    {
                        AndroidVisitorMasirInWeekItemsDATA myAndroidVisitorMasirInWeekItemsDATA = new AndroidVisitorMasirInWeekItemsDATA();
                        myAndroidVisitorMasirInWeekItemsDATA.MasirId = myFinalMasirList[i].MasirId;
                        myAndroidVisitorMasirInWeek_Data.TheAndroidVisitorMasirInWeekItems.Add(myAndroidVisitorMasirInWeekItemsDATA);
                    }
                    m_AndroidVisitorMasirInWeekDA.Insert(myAndroidVisitorMasirInWeek_Data);
                }
                else
                {
                    // Existing items are cleared and rebuilt from the dialog result, so the saved
                    // set becomes exactly the new selection instead of being merged with the old
                    // one. An empty selection leaves the header with no items.
                    myAndroidVisitorMasirInWeek_Data.TheAndroidVisitorMasirInWeekItems.Clear();
                    for (int i = 0; i < myFinalMasirList.Count; i++)
                    {
                        AndroidVisitorMasirInWeekItemsDATA myAndroidVisitorMasirInWeekItemsDATA = new AndroidVisitorMasirInWeekItemsDATA();
                        myAndroidVisitorMasirInWeekItemsDATA.MasirId = myFinalMasirList[i].MasirId;
                        myAndroidVisitorMasirInWeek_Data.TheAndroidVisitorMasirInWeekItems.Add(myAndroidVisitorMasirInWeekItemsDATA);
                    }
                    int Error_Id = 0;
                    m_AndroidVisitorMasirInWeekDA.Update(myAndroidVisitorMasirInWeek_Data, out Error_Id);
                    // A nonzero Error_Id is treated as the record having been changed by another
                    // user since it was read; the message tells the user to close and reopen the
                    // form. The grid is still refreshed afterwards.
                    if (Error_Id != 0)
                    {
                        XtraMessageBox.Show(this, "آیتم مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح  ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                }
                this.RefreshGrid();
            }
        }
    }
}
