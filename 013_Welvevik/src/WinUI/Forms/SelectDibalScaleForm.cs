/*
 * Loads the active Dibal scale records on a background task and shows them in a multi-select grid,
 * restoring each user's grid layout and window bounds from XML files. The confirm button copies
 * the selected rows into DibalScaleSelectedList for the caller. The confirm button also sets
 * _Error when nothing is selected, and FormClosing reads it to keep the form open. Closing saves
 * the layout and bounds, except right after a reset to defaults, when the deleted layout file must
 * stay deleted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using System.IO;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using System.Linq;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms
{
    public partial class SelectDibalScaleForm : MyBasedSizableWithGridViewForm
    {
        /// <summary>
        /// Set only by the confirm button when no row is selected; FormClosing copies it into
        /// e.Cancel and then clears it, so only one close attempt is blocked.
        /// </summary>
        private bool _Error = false;

        /// <summary>
        /// Stays null until a confirm with at least one selected row, then holds those rows in the
        /// order GetSelectedRows returns.
        /// </summary>
        public List<DibalScaleSelectDTO> DibalScaleSelectedList;


        public SelectDibalScaleForm()
        {
            this.InitializeComponent();

            m_DibalScaleDA = new DibalScaleDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            this.Text = "انتخاب مدل ترازوی دیبال";
            // The call is async void, so the constructor returns before the data arrives; both
            // data-access fields are assigned first because the background query uses
            // m_DibalScaleDA.
            RefreshGrid();
        }



        private DibalScaleDA m_DibalScaleDA;
        private SoftwareSettingDA m_SoftwareSettingDA;



        #region SavedGridViewLayoutFileName
        /// <summary>
        /// Per-user file: for user id 7 this becomes SelectDibalScaleFormGridView7.xml under the
        /// saved-layout path.
        /// </summary>
        string SavedGridViewLayoutFileName = $"{SplashForm.mySaveLayoutPath}\\SelectDibalScaleFormGridView{HomePageForm.CurrentUser_Data.UserId}.xml";
        #endregion

        #region mListLayout
        private string mListLayout = $"{SplashForm.mySaveLayoutPath}\\SelectDibalScaleFormLayout{HomePageForm.CurrentUser_Data.UserId}.xml";
        #endregion

        #region RefreshGrid

        private async void  RefreshGrid()
        {

            
            gridView1.ShowLoadingPanel();

            // The query runs on a thread-pool thread; the await resumes on the UI thread, so the
            // grid updates below run there.
            List<DibalScaleSelectDTO> data = await Task.Run(() => GetDibalScale());

            gridControl1.DataSource = data.ToArray();
            gridControl1.ForceInitialize();
            // Columns are generated from the DTO's properties; the restored layout and the "ID"
            // lookups below depend on these columns existing.
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();

            #region  کدهای مربوط به رفرش کردن فرم


            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                gridView1.ViewCaption = "لیست ترازوهای فعالی که توسط سرویس دیبا تعریف شده اند";
                // ID is hidden after the layout is restored, so a saved layout cannot make it
                // visible again.
                gridView1.Columns["ID"].Visible = false;
                gridView1.Columns["ID"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ID"].OptionsFilter.AllowFilter = false;

                int myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
                gridView1.IndicatorWidth = myGridIndicatorWidth;

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }


            #endregion


        }
        private List<DibalScaleSelectDTO> GetDibalScale()
        {

            List<DibalScaleSelectDTO> mDibalScaleSelectDTO = m_DibalScaleDA.FindSelectDTO(" Where (Active = 1) ");

            return mDibalScaleSelectDTO;
        }

        #endregion



        #region Events






        private void SelectDibalScaleForm_Load(object sender, EventArgs e)
        {
            int curr_Left = 0;
            int curr_Top = 0;
            int curr_Height = 0;
            int curr_Width = 0;

            // A zero height or width is treated as no usable saved bounds, and the designer size
            // is kept.
            ReadFromXML(mListLayout, out curr_Left, out curr_Top, out curr_Height, out curr_Width);

            if (curr_Height > 0 && curr_Width > 0)
            {
                // Negative saved positions are clamped, so a left of -8 becomes 0.
                Left = curr_Left < 0 ? 0 : curr_Left;
                Top = curr_Top < 0 ? 0 : curr_Top;
                Height = curr_Height;
                Width = curr_Width;
            }

            // IndexOf must be greater than 0, so a "TopMost" marker at the very start of the
            // string does not match.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }



        /// <summary>
        /// Set after a reset deletes the layout file, so FormClosed skips saving the current layout
        /// again.
        /// </summary>
        private bool _RestoreFormClick = false;

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            var res = XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
            "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (res == DialogResult.Yes)
            {
                // With no saved layout file there is nothing to reset, and the form stays open.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    try
                    {
                        File.Delete(SavedGridViewLayoutFileName);
                        _RestoreFormClick = true;
                        Close();
                    }
                    catch (Exception exception)
                    {
                        XtraMessageBox.Show(exception.Message);
                    }
                }
            }
        }

        private void SelectDibalScaleForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                // Returning here leaves the layout file absent, so the next open uses the
                // designer's grid layout; the window bounds are not saved either.
                return;
            }
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

                //ذخیره محل و سایز فرم
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            this._Error = false;

            var selectedIndex = gridView1.GetSelectedRows();
            if (selectedIndex.Length == 0)
            {
                this._Error = true;
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }


            DibalScaleSelectedList = new List<DibalScaleSelectDTO>();

            for (int i = 0; i < selectedIndex.Length; i++)
            {
                var index = selectedIndex[i];
                // Negative row handles are group rows, which hold no DTO and are skipped.
                if (index >= 0)
                {
                    var incategories = gridView1.GetRow(index) as DibalScaleSelectDTO;
                    DibalScaleSelectedList.Add(incategories);
                }
            }
            gridView1.ClearColumnsFilter();
        }

        private void SelectDibalScaleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a confirm with an empty selection cancels the close; clearing the flag lets the
            // next attempt go through.
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Cancel clears any leftover flag so the form can close without a selection.
            this._Error = false;
        }


        #endregion


    }
}
