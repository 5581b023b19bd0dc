/*
 * Lets the user choose which routes a visitor has on one day index. All routes are loaded on a
 * background task. Those already stored for this visitor and day are marked Selected, and the grid
 * shows them with only the Selected column editable. A popup menu on grid rows sets or flips the
 * check boxes, and the confirm button copies the checked rows into a public list. The grid layout
 * and the window bounds go to per-user XML files when the form closes and are read back on load;
 * restoring defaults deletes both files and closes without saving.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class CheckedAndroidVisitorMasirInWeekForm : MyBasedSizableWithGridViewForm
    {
        /// <summary>
        /// The user's id is part of the file name, so each user keeps a separate grid layout;
        /// RefreshGrid reads it, FormClosed writes it and restore-to-default deletes it.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\CheckedAndroidVisitorMasirInWeekFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        private int _VisitorId;
        private int _DayIndex;

        /// <summary>
        /// Set just before Close in restore-to-default, so FormClosed does not write the layout
        /// files again right after they were deleted.
        /// </summary>
        private bool _RestoreFormClick = false;

        private AndroidMasirDA m_AndroidMasirDA;
        private AndroidVisitorMasirInWeekDA m_AndroidVisitorMasirInWeekDA;

        /// <summary>
        /// Holds the window position and size, written with CreateToXML on close and read with
        /// ReadFromXML in the Load handler.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\CheckedAndroidVisitorMasirInWeekFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Stays null until the confirm button is clicked; it then holds only the rows whose
        /// Selected is true.
        /// </summary>
        public List<AndroidVisitorMasirInWeekDTO> myFinalMasirList;

        public CheckedAndroidVisitorMasirInWeekForm(CustomerData _myVisitor, int DayIndex)
        {
            InitializeComponent();

            m_AndroidMasirDA = new AndroidMasirDA();
            m_AndroidVisitorMasirInWeekDA = new AndroidVisitorMasirInWeekDA();

            _VisitorId = _myVisitor.CustomerId;
            _DayIndex = DayIndex;

            Text = "انتخاب مسیر برای " + _myVisitor.FullName;

            // RefreshGrid is async void, so the constructor returns before the data arrives and
            // the grid is filled later on the UI thread.
            RefreshGrid();
        }

        private async void RefreshGrid()
        {
            gridView1.ViewCaption = "مسیرهای قبلی ویزیتور  ";

            gridView1.ShowLoadingPanel();

            // GetData runs on the thread pool; after the await, the rest of the method continues
            // on the UI context, where grid calls are allowed.
            List<AndroidVisitorMasirInWeekDTO> MyRefreshList = await Task.Run(() => GetData());

            gridView1.HideLoadingPanel();

            gridControl1.DataSource = MyRefreshList.ToArray();

            gridControl1.ForceInitialize();

            // Columns are built from the DTO properties first, so the saved layout below has
            // columns to apply to; the settings after it then override anything the saved layout
            // holds for those columns.
            gridView1.PopulateColumns(gridControl1.DataSource);

            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                #region غیرفعال سازی امکان نمایش همه ستونها از منوی پاپ آپ هدر و فیلتر کردن نمایش

                // The id columns are hidden and also removed from the column chooser and
                // filtering; any exception in this block, including from the column lookups, is
                // shown in a message box.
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

                #endregion

                #region غیرفعال سازی امکان ویرایش تمامی ستونها
                // The view as a whole must be editable for the Selected check box to take input;
                // the loop below then locks every other column.
                gridView1.OptionsBehavior.Editable = true;
                gridView1.OptionsBehavior.ReadOnly = false;

                for (int index = 0; index < gridView1.Columns.Count; index++)
                {
                    if (gridView1.Columns[index].FieldName != "Selected")
                    {
                        gridView1.Columns[index].OptionsColumn.ReadOnly = true;
                        gridView1.Columns[index].OptionsColumn.AllowEdit = false;
                    }
                    else
                    {
                        // The repository check edit has NullStyle Unchecked, so a null Selected
                        // value is drawn as unchecked.
                        gridView1.Columns[index].ColumnEdit = repositoryItemCheckEdit_Select;
                        gridView1.Columns[index].OptionsColumn.ReadOnly = false;
                        gridView1.Columns[index].OptionsColumn.AllowEdit = true;
                    }

                }
                #endregion
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private List<AndroidVisitorMasirInWeekDTO> GetData()
        {
            List<AndroidVisitorMasirInWeekDTO> MyFinalresult = new List<AndroidVisitorMasirInWeekDTO>();

            // For example, DayIndex 3 and VisitorId 15 give " WHERE   (DayIndex = 3) AND
            // (VisitorId = 15 ) ".
            string findQuery = " WHERE   (DayIndex = " + _DayIndex + ") AND (VisitorId = " + _VisitorId + " ) ";

            List<AndroidVisitorMasirInWeekDTO> MyVisitorMasirList = m_AndroidVisitorMasirInWeekDA.FindDTO(findQuery);
            List<AndroidVisitorMasirInWeekDTO> MyAllVisitorMasirList = m_AndroidMasirDA.FindAllMasirForAndroidVisitorMasirInWeekDTO();

            // This first instance is replaced on every pass; myResult is the list element itself
            // (the DTO is a reference type), so Selected is set on the objects of
            // MyAllVisitorMasirList.
            AndroidVisitorMasirInWeekDTO myResult = new AndroidVisitorMasirInWeekDTO();

            for (int i = 0; i < MyAllVisitorMasirList.Count; i++)
            {
                myResult = MyAllVisitorMasirList[i];

                // Selected is only ever set to true here. With all routes 1, 2 and 3 and a stored
                // route 2, only route 2 is checked, and the others keep the value the query
                // returned.
                for (int j = 0; j < MyVisitorMasirList.Count; j++)
                {
                    if (MyVisitorMasirList[j].MasirId == MyAllVisitorMasirList[i].MasirId)
                    {
                        myResult.Selected = true;
                    }
                }

                MyFinalresult.Add(myResult);
            }

            return MyFinalresult;
        }

        #region مدیریت چیدمان گرید ویو

        private void CheckedAndroidVisitorMasirInWeekForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick == true)
            {
                return;
            }

            try
            {
                // Bounds are saved before the grid layout, so if CreateToXML throws, the grid
                // layout is not saved either.
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", @"", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not fail when the file is missing, so this also works
                    // before any layout has been saved.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception exc)
                {
                    XtraMessageBox.Show(exc.Message);
                }
            }
        }

        #endregion

        #region غیرفعال کردن واحد های منوی شناور محیط ویرایشگر رکوردها

        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The custom menu opens only for clicks on a row, and that row gets the focus first;
            // e.Point is relative to the grid, so it is converted to screen coordinates.
            if (e.HitInfo.InRow)
            {
                GridView view = sender as GridView;
                if (view != null)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        #endregion

        #region مدیریت انتخاب سطر های لیست

        private void barButtonItem_SelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Handles 0 to DataRowCount - 1 cover the data rows the view currently holds, so rows
            // hidden by a filter are not changed.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                gridView1.SetRowCellValue(i, "Selected", true);
            }
        }

        private void barButtonItem_ReverseSelect_ItemClick(object sender, ItemClickEventArgs e)
        {
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                // Convert.ToString gives "" for a null value, so null cells are skipped; every
                // other cell has its boolean flipped.
                if (Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) != "")
                {
                    if (Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")) == false)
                    {
                        gridView1.SetRowCellValue(i, "Selected", true);
                    }
                    else
                    {
                        gridView1.SetRowCellValue(i, "Selected", false);
                    }
                }
            }
        }

        private void barButtonItem_DeselectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                gridView1.SetRowCellValue(i, "Selected", false);
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            myFinalMasirList = new List<AndroidVisitorMasirInWeekDTO>();

            // Like the selection handlers, this covers only the rows in the view, so checked rows
            // hidden by a filter are not collected.
            for (int index = 0; index < gridView1.DataRowCount; index++)
            {
                AndroidVisitorMasirInWeekDTO rowView = gridView1.GetRow(index) as AndroidVisitorMasirInWeekDTO;

                if (rowView.Selected == true)
                {
                    myFinalMasirList.Add(rowView);
                }
            }
        }

        private void CheckedAndroidVisitorMasirInWeekForm_Load(object sender, EventArgs e)
        {
            // These locals hide the form's Height and Width properties, so the form's own size is
            // set through this.
            int x = 0, y = 0, Height = 0, Width = 0;

            ReadFromXML(mListLayout, out x, out y, out Height, out Width);

            // The stored bounds are used only when both sizes are positive; a negative position is
            // moved to 0, so x = -8 gives Left = 0.
            if (Height > 0 && Width > 0)
            {
                Left = x < 0 ? 0 : x;
                Top = y < 0 ? 0 : y;

                this.Height = Height;
                this.Width = Width;
            }

            // IndexOf must be greater than 0, so the flag takes effect only when "TopMost" appears
            // after the first character of _Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        #endregion
    }
}
