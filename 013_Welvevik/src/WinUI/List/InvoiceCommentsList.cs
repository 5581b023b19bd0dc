/*
 * Lists invoice comments in a read-only grid and lets the user add, edit and delete them through
 * InvoiceCommentsForm, or, when opened with isSelect, pick one into a public field. RefreshGrid
 * loads the rows from InvoiceCommentsDA on a worker task, and the New, Edit and Delete handlers
 * call it, after showing the loading panel, once they have written or found a record missing. Grid
 * layout, toolbar layout and window bounds are kept in three XML files: Load restores the toolbar
 * and bounds, RefreshGrid restores the grid, and FormClosed writes all three back. When the
 * database name holds an underscore after its first character, Load hides New, Edit and Delete,
 * and New and Delete also return at once.
 */
using System;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using System.IO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
namespace Welvevik.WinUI.List
{
    public partial class InvoiceCommentsList : MySimpleBaseList
    {
        #region Variable

        private Welvevik.MODEL.DA.InvoiceCommentsDA m_InvoiceCommentsDA;
		/// <summary>
		/// Holds the record picked by simpleButton_Taeed_Click; the constructor sets it to a newly
		/// constructed InvoiceCommentsDATA, so code reading it gets that object until a row is
		/// picked.
		/// </summary>
		public Welvevik.MODEL.DapperDATA.InvoiceCommentsDATA myInvoiceCommentsData;
        private  Welvevik.MODEL.DA.SetupNetDA m_SetupNetDA;


        /// <summary>
        /// Each of the three layout paths ends in the current user's id, so every user has separate
        /// grid, toolbar and window files; the paths are built when the form is created, from
        /// values SplashForm and HomePageForm must already hold by then.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\InvoiceCommentsListGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private string myBarLayout = SplashForm.mySaveLayoutPath + @"\barManagerInInvoiceCommentsList" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private string mListLayout = SplashForm.mySaveLayoutPath + @"\InvoiceCommentsListLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Set only by the restore-to-default button, so FormClosed skips saving and the files just
        /// deleted are not written again.
        /// </summary>
        private bool _RestoreFormClick;
        #endregion

        #region Constructors
        public InvoiceCommentsList(bool isSelect)
        {
            InitializeComponent();

            m_InvoiceCommentsDA = new MODEL.DA.InvoiceCommentsDA();
            m_SetupNetDA = new SetupNetDA();
            myInvoiceCommentsData = new InvoiceCommentsDATA();

            this.Text = " توضیحات فاکتور";
            // RefreshGrid returns at its await, so the constructor finishes and the form can show
            // before rows arrive; the loading panel stays up until RefreshGrid hides it.
            gridView1.ShowLoadingPanel();
            RefreshGrid();
            // isSelect decides whether the bottom panel with simpleButton_Taeed and
            // simpleButton_Enseraf is shown; without it both buttons are also disabled.
            panelControl_Bottom.Visible = isSelect;
            simpleButton_Taeed.Enabled = isSelect;
            simpleButton_Enseraf.Enabled = isSelect;

        }
        #endregion

        #region Methodes
        /// <summary>
        /// GetData runs on a worker task; after the await the rest runs on the UI thread again,
        /// where it binds the rows and builds the columns from the DTO's properties.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            var gridSource = await Task.Run(() =>
            {
                return GetData();
            });
            gridView1.HideLoadingPanel();
            gridControl1.DataSource = gridSource.ToArray();
            gridControl1.ForceInitialize();
            // PopulateColumns rebuilds the columns on every refresh, so the id settings and the
            // caption below are applied again each time, and the saved layout is restored last so
            // it acts on the new columns.
            gridView1.PopulateColumns(gridControl1.DataSource);

            // The id column stays in the data but is hidden and cannot be shown or filtered; Edit,
            // Delete and simpleButton_Taeed_Click read the id from it.
            gridView1.Columns["InvoiceCommentId"].Visible = false;
            gridView1.Columns["InvoiceCommentId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["InvoiceCommentId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["InvoiceComment"].Caption = "توضیح کلی فاکتور";
            // A layout file that fails to load only shows its error message; the grid keeps the
            // columns set above.
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        /// <summary>
        /// Runs on the worker task started by RefreshGrid, so it must not touch controls.
        /// </summary>
        private List<InvoiceCommentsDTO>  GetData()
        {

            return m_InvoiceCommentsDA.FindDTO(" ");
        }
        #endregion



        #region Event Handler


        private void InvoiceCommentsList_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = this.Text;
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            // An underscore at index 1 or later in the database name hides and disables New, Edit
            // and Delete; an underscore only at index 0, or none at all, shows and enables them.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                barButtonItem_New.Visibility = BarItemVisibility.Never;
                barButtonItem_New.Enabled = false;
                barButtonItem_Edit.Visibility = BarItemVisibility.Never;
                barButtonItem_Edit.Enabled = false;
                barButtonItem_Delete.Visibility = BarItemVisibility.Never;
                barButtonItem_Delete.Enabled = false;
            }
            else
            {
                barButtonItem_New.Visibility = BarItemVisibility.Always;
                barButtonItem_New.Enabled = true;
                barButtonItem_Edit.Visibility = BarItemVisibility.Always;
                barButtonItem_Edit.Enabled = true;
                barButtonItem_Delete.Visibility = BarItemVisibility.Always;
                barButtonItem_Delete.Enabled = true;
            }
            // Saved bounds are applied only when both height and width are positive, so a zero
            // keeps the designer size; a negative left or top is clamped, e.g. a saved Left of -8
            // puts the form at 0.
            int _Left = 0, _Top = 0, _Height = 0, _Width = 0;
            ReadFromXML(mListLayout, out _Left, out _Top, out _Height, out _Width);
            if (_Height > 0 && _Width > 0)
            {
                this.Left = _Left < 0 ? 0 : _Left;
                this.Top = _Top < 0 ? 0 : _Top;
                this.Height = _Height;
                this.Width = _Width;
            }

            // The test is > 0, so only a match after the first character of SplashForm._Kit sets
            // TopMost; a match at index 0 does not.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void InvoiceCommentsList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;
            try
            {
                // All three saves share one try block: if the grid layout throws, the bounds and
                // the toolbar layout are not saved either.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Print options are read from SetupNetDA on every preview, so they replace the
            // designer's print settings each time.
            GridViewOptionPrintDATA GridViewOption_DATA = m_SetupNetDA.GetGridViewOptionPrintDATA();

            this.gridView1.OptionsPrint.ExpandAllDetails = GridViewOption_DATA.GridViewExpandAllDetails;
            this.gridView1.OptionsPrint.ExpandAllGroups = GridViewOption_DATA.GridViewExpandAllGroups;
            this.gridView1.OptionsPrint.AllowMultilineHeaders = GridViewOption_DATA.GridViewAllowMultilineHeaders;
            this.gridView1.OptionsPrint.AutoWidth = GridViewOption_DATA.GridViewAutoWidth;
            this.gridView1.OptionsPrint.EnableAppearanceEvenRow = GridViewOption_DATA.GridViewEnableAppearanceEvenRow;
            this.gridView1.OptionsPrint.EnableAppearanceOddRow = GridViewOption_DATA.GridViewEnableAppearanceOddRow;
            this.gridView1.OptionsPrint.PrintDetails = GridViewOption_DATA.GridViewPrintDetails;
            this.gridView1.OptionsPrint.PrintFilterInfo = GridViewOption_DATA.GridViewPrintFilterInfo;
            this.gridView1.OptionsPrint.PrintFooter = GridViewOption_DATA.GridViewPrintFooter;
            this.gridView1.OptionsPrint.PrintGroupFooter = GridViewOption_DATA.GridViewPrintGroupFooter;
            this.gridView1.OptionsPrint.PrintHeader = GridViewOption_DATA.GridViewPrintHeader;
            this.gridView1.OptionsPrint.PrintSelectedRowsOnly = GridViewOption_DATA.GridViewPrintSelectedRowsOnly;
            this.gridView1.OptionsPrint.PrintHorzLines = GridViewOption_DATA.GridViewPrintHorzLines;
            this.gridView1.OptionsPrint.PrintVertLines = GridViewOption_DATA.GridViewPrintVertLines;

            this.gridView1.ShowRibbonPrintPreview();
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            var FocusedRowHandle = this.gridView1.FocusedRowHandle;
            // A row is used only when the focused handle is neither Int32.MinValue nor -2147483646
            // and IsDataRow accepts it; otherwise the click does nothing.
            if (FocusedRowHandle != Int32.MinValue && FocusedRowHandle != -2147483646 && this.gridView1.IsDataRow(FocusedRowHandle))
            {

                        // The id is taken from the hidden column's display text, so
                        // Convert.ToInt32 needs that text to be an integer; the fetched record
                        // goes into myInvoiceCommentsData for code that holds this form.
                        var FormId = Convert.ToInt32(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["InvoiceCommentId"]));
						myInvoiceCommentsData = m_InvoiceCommentsDA.GetById(FormId);

            }
        }
		protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same underscore test as Load, so New does nothing for such databases whatever the
            // button's state.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;

            var myForm = new Forms.InvoiceCommentsForm();
            if (myForm.ShowDialog() == DialogResult.OK)
            {
				InvoiceCommentsDATA _Data = myForm.myInvoiceComment_Data;
		
                // The grid is refreshed only after Insert; a cancelled dialog leaves the list as
                // it is.
                m_InvoiceCommentsDA.Insert(_Data);
                gridView1.ShowLoadingPanel();
                RefreshGrid();
            }
        }




        protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty grid skips Edit entirely.
            if (gridView1.RowCount <= 0) return;
            Edit();

        }


        private void Edit()
        {
            var FocusedRowHandle = this.gridView1.FocusedRowHandle;
            if (FocusedRowHandle != Int32.MinValue && FocusedRowHandle != -2147483646 && this.gridView1.IsDataRow(FocusedRowHandle))
            {
                var _ID = Convert.ToInt32(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["InvoiceCommentId"]));

                // The record is read again before editing, so one deleted meanwhile is reported
                // and the list reloaded instead of opening the form.
                InvoiceCommentsDATA _Data = m_InvoiceCommentsDA.GetById(_ID);
                if (_Data == null)
                {
                    XtraMessageBox.Show(this, "توضیحات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    gridView1.ShowLoadingPanel();
                    RefreshGrid();
                    return;
                }
                var myForm = new Forms.InvoiceCommentsForm(_Data);
                if (myForm.ShowDialog() == DialogResult.OK)
                {
                    _Data = myForm.myInvoiceComment_Data;
                    int _ResultOfChangeFlag = 0;
                    // _ResultOfChangeFlag 0 shows nothing; 1 shows a two-line message; -1 shows
                    // the same message as the null case above; any other non-zero value shows
                    // nothing. The grid is refreshed in every case once the dialog returned OK.
                    m_InvoiceCommentsDA.Update(_Data, out _ResultOfChangeFlag);

                    if (_ResultOfChangeFlag != 0)
                    {
                        if (_ResultOfChangeFlag == 1)
                        {
                            XtraMessageBox.Show(this, "توضیحات مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح توضیحات ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        else if (_ResultOfChangeFlag == -1)
                        {
                            XtraMessageBox.Show(this, "توضیحات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                        }
                    }
                    gridView1.ShowLoadingPanel();
                    RefreshGrid();
                }
            }
        }



        protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;


            var FocusedRowHandle = this.gridView1.FocusedRowHandle;
            if (FocusedRowHandle != Int32.MinValue && FocusedRowHandle != -2147483646 && this.gridView1.IsDataRow(FocusedRowHandle))
            {
                var _ID = Convert.ToInt32(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["InvoiceCommentId"]));
                InvoiceCommentsDATA _Data = m_InvoiceCommentsDA.GetById(_ID);
                if (_Data == null)
                {
                    XtraMessageBox.Show(this, "توضیحات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    gridView1.ShowLoadingPanel();
                    RefreshGrid();
                    return;
                }
                // After the confirmation the record is checked once more, since it can be deleted
                // while the question is open; only if it still exists is Delete called and the
                // list reloaded.
                if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    if (m_InvoiceCommentsDA.GetById(_ID) == null)
                    {
                        XtraMessageBox.Show(this, "توضیحات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        gridView1.ShowLoadingPanel();
                        RefreshGrid();
                        return;
                    }
                    m_InvoiceCommentsDA.Delete(_ID);
                    gridView1.ShowLoadingPanel();
                    RefreshGrid();
                }

            }
        }


        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " + "\n\n" + "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete raises no error for a file that does not exist; if a deletion
                    // does throw, the form stays open and _RestoreFormClick stays unset, so
                    // closing later saves the layouts again.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(myBarLayout);
                    File.Delete(mListLayout);

                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception exp)
                {
                    XtraMessageBox.Show(exp.Message);
                }
            }
        }


        private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Only the grid layout is saved here; the toolbar layout and window bounds are
                // still written only when the form closes.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }


        #endregion
    }
}
