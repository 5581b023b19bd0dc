/*
 * Shows the caller's list of transfer-result rows in a read-only grid and tints each row by its
 * TagId value. On load it restores the window bounds and the grid layout from per-user XML files,
 * and on close it writes both back. The restore-to-default button deletes both files and sets a
 * flag so the closing handler skips the save, which leaves the next opening on defaults.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ResultOfEnteghalAsnadForm : MyBasedSizableWithGridViewNoButtonForm
    {
        /// <summary>
        /// Both file names end with the current user's id, so for UserId 5 the grid layout goes to
        /// ResultOfEnteghalAsnadFormGridView5.xml in the layout folder, and each user keeps a
        /// separate layout.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\ResultOfEnteghalAsnadFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Only the restore button sets this; when true, FormClosed returns early so the files it
        /// just deleted are not written again.
        /// </summary>
        private bool _RestoreFormClick;
        private string mListLayout = SplashForm.mySaveLayoutPath + @"\ResultOfEnteghalAsnadFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private List<ResultOfEnteghalAsnadDTO> my_ResultOfEnteghalAsnad;
        private SoftwareSettingDA m_SoftwareSettingDA;

        public ResultOfEnteghalAsnadForm(List<ResultOfEnteghalAsnadDTO> _ResultOfEnteghalAsnad)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            my_ResultOfEnteghalAsnad = _ResultOfEnteghalAsnad;
            this.Text = "گزارش انتقال اسناد";
        }

        private void ResultOfEnteghalAsnadForm_Load(object sender, EventArgs e)
        {
            int _Left = 0, _Top = 0, _Hight = 0, _Width = 0;
            ReadFromXML(mListLayout, out _Left, out _Top, out _Hight, out _Width);
            // The stored bounds are applied only when height and width both came back positive,
            // and a negative left or top is clamped to 0.
            if (_Hight > 0 && _Width > 0)
            {
                this.Left = (_Left < 0 ? 0 : _Left);
                this.Top = (_Top < 0 ? 0 : _Top);
                this.Height = _Hight;
                this.Width = _Width;
            }
            RefreshGrid();

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();
            this.gridView1.ViewCaption = this.Text;
            // The grid gets an array copy, so later changes to the caller's list show only after
            // RefreshGrid runs again.
            gridControl1.DataSource = my_ResultOfEnteghalAsnad.ToArray();
            gridControl1.ForceInitialize();
            // Columns are built from the data before the saved layout is restored, so the restore
            // has columns to match against.
            this.gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // TagId is hidden and removed from the column chooser and filters after the
                // restore, so a saved layout cannot bring it back; the value stays in the data for
                // RowStyle to read.
                gridView1.Columns["TagId"].VisibleIndex = -1;
                gridView1.Columns["TagId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["TagId"].OptionsFilter.AllowFilter = false;

                gridView1.ViewCaption = this.Text;
                // The indicator column width comes from a software setting looked up by name, not
                // from the saved layout.
                int my_IndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
                gridView1.IndicatorWidth = my_IndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw for a missing file, so the reset also works when
                    // no layout was ever saved.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void ResultOfEnteghalAsnadForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, Location.X, Location.Y, this.Height, this.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are group rows and other non-data rows, which have no TagId cell to
            // read.
            if (e.RowHandle < 0)
                return;
            GridView View = sender as GridView;
            // A null cell converts to 0, which matches neither case below and keeps the default
            // colour; 2 paints the row red and 1 light cyan.
            int _TagId = Convert.ToInt32(View.GetRowCellValue(e.RowHandle, View.Columns["TagId"]));

            if (_TagId == 2)
            {
                e.Appearance.BackColor = Color.Red;
            }
            else if (_TagId == 1)
            {
                e.Appearance.BackColor = Color.LightCyan;
            }
        }
    }
}
