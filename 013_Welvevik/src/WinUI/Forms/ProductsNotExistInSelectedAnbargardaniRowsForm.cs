/*
 * Lists, for one AnbarId, the rows that FindProductsNotExistInSelectedAnbargardaniRows returns for
 * a criteria string, and keeps a grid layout and window bounds per user between openings. The
 * constructor stores both inputs and starts RefreshGrid, which fetches the rows on a worker
 * thread, binds them, reapplies any saved layout and hides the id columns. Load places the window
 * from its saved bounds, and FormClosed writes both files back unless restore-to-default closed
 * the form. The confirm button runs a second query and puts its result in the public sourceTable
 * field.
 */
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace Welvevik.WinUI.Forms
{
    public partial class ProductsNotExistInSelectedAnbargardaniRowsForm : MyBasedSizableWithGridViewForm
    {
        Welvevik.MODEL.DA.AnbarGardaniDA m_AnbarGardaniDA;
        Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Both paths end with the current user's id, so each user gets separate files: this one
        /// holds window bounds, the next one the grid layout.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\" + "ProductsNotExistInSelectedAnbargardaniRowsFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "ProductsNotExistInSelectedAnbargardaniRowsFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// Set only by restore-to-default, so that FormClosed does not rewrite the files that were
        /// just deleted.
        /// </summary>
        bool _RestoreFormClick = false;


        private int AnbarId;

        public ProductsNotExistInSelectedAnbargardaniRowsForm(int anbarId, string anbargardaniIdListCriteria)
        {
            InitializeComponent();

            m_AnbarGardaniDA = new Welvevik.MODEL.DA.AnbarGardaniDA();
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            this.Text = "کالاهایی که در انبارگردانیهای انتخاب شده وجود ندارند";
            this.AnbarId = anbarId;
            // Both values must be set before RefreshGrid, because Getproducts reads them on the
            // worker thread.
            this.AnbargardaniIdListCriteria = anbargardaniIdListCriteria;

            // RefreshGrid is async void, so the constructor returns at its first await and the
            // grid is filled later on the UI thread.
            RefreshGrid();
        }

        private async void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();


            var productsNotExistInSelectedAnbargardaniRows_DAOList = await Task.Run(() => Getproducts());

            gridView1.HideLoadingPanel();

            gridControl1.DataSource = productsNotExistInSelectedAnbargardaniRows_DAOList;

            this.gridControl1.ForceInitialize();
            // Creates a column for each property of the bound DTO; the lookups by column name
            // below depend on this.
            this.gridView1.PopulateColumns(this.gridControl1.DataSource);

            try
            {
                // The saved layout is applied before the column settings, so AnbarId and ProductId
                // stay hidden even if a saved layout showed them.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                gridView1.ViewCaption = this.Text;
                gridView1.Columns["AnbarId"].Visible = false;
                gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["ProductId"].Visible = false;
                gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                // When _Kit lacks "ProductFanniCode" the column is hidden and kept out of the
                // column chooser; otherwise only show/hide and filtering are allowed, and
                // visibility follows the layout.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView1.Columns["ProductFanniCode"].Visible = false;
                    gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = true;
                }

                // The number stored under this setting name is used directly as the row indicator
                // width in pixels.
                int indicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
                gridView1.IndicatorWidth = indicatorWidth;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }


        }

        private List<ProductsNotExistInSelectedAnbargardaniRowsDTO> Getproducts()
        {
            return m_AnbarGardaniDA.FindProductsNotExistInSelectedAnbargardaniRows(AnbarId, AnbargardaniIdListCriteria);
        }

        private string AnbargardaniIdListCriteria = "";

        private void ProductsNotExistInSelectedAnbargardaniRowsForm_Load(object sender, EventArgs e)
        {
            Int32 vLeft = 0;
            Int32 vTop = 0;
            Int32 vHeight = 0;
            Int32 vWidth = 0;

            ReadFromXML(mListLayout, out vLeft, out vTop, out vHeight, out vWidth);

            // A zero height or width keeps the designer size and position; negative coordinates
            // are clamped, so a saved left of -8 becomes 0.
            if (vHeight > 0 && vWidth > 0)
            {
                this.Left = vLeft < 0 ? 0 : vLeft;
                this.Top = vTop < 0 ? 0 : vTop;
                this.Height = vHeight;
                this.Width = vWidth;
            }

            // The test is > 0 and ordinal, so "TopMost" counts only if it starts after the first
            // character of _Kit, with exact case.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void ProductsNotExistInSelectedAnbargardaniRowsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick == true)
                return;

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw for a missing file, so this works even when no
                    // layout was ever saved.
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    System.IO.File.Delete(mListLayout);

                    // Set before Close so the FormClosed handler returns before saving anything.
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }

        public List<AnbargardaniItemGrid_DapperDATA> sourceTable;
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Uses the same AnbarId and criteria as the grid; the form stays open after this.
            sourceTable = m_AnbarGardaniDA.FindProductsNotExistInSelectedAnbargardaniRowsForAnbargardaniForm(AnbarId, AnbargardaniIdListCriteria);
        }

    }
}
