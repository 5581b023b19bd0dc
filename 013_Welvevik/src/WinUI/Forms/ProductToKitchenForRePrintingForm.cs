/*
 * Lists products for one kitchen and saves the ticked ones as that kitchen's products for
 * reprinting. The constructor starts an asynchronous load that fetches rows off the UI thread,
 * binds them to the grid, restores a saved grid layout, and leaves only the Selected checkbox
 * column editable. On close, the window bounds and grid layout are written to two per-user XML
 * files and read back on the next load. Restore-to-default deletes those files and sets a flag so
 * the close does not write them again. A row context menu offers select all, clear all and invert,
 * each writing the Selected cell of every data row.
 */
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors;
using System.IO;
using Welvevik.WinUI.Forms;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductToKitchenForRePrintingForm : MyBasedSizableWithGridViewForm
    {
        #region Class Level Variable

        /// <summary>
        /// The current user's id is appended to both file names, so each user keeps their own
        /// window bounds (mListLayout) and grid layout.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\AlarmForOtherPriceFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\AlarmForOtherPriceFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        private SoftwareSettingDA m_SoftwareSettingDA;
        private ProductDA m_ProductDA;
        private Kitchen_ProductDA m_Kitchen_ProductDA;
        /// <summary>
        /// Set only by the restore command, just before Close, so FormClosed skips saving and the
        /// deleted layout files are not recreated.
        /// </summary>
        private bool _RestoreFormClick;
        private List<int> myFinalProductIdList;
        private KitchenDATA myKitchen;
        #endregion
        public ProductToKitchenForRePrintingForm(KitchenDATA _myKitchen)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_ProductDA = new ProductDA();
            m_Kitchen_ProductDA = new Kitchen_ProductDA();
            myKitchen = _myKitchen;
            this.Text = "اختصاص کالا به آشپزخانه " + myKitchen.KitchenName + " جهت چاپ مجدد";
            // Called only after myKitchen is assigned, because Getproducts reads
            // myKitchen.KitchenId.
            RefreshGrid();
        }
        /// <summary>
        /// Runs as async void, so it returns to the constructor at the first await and the grid is
        /// filled later on the UI thread; any exception from Getproducts is caught and shown.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;           
            List<ProductToKitchenForRePrintingDTO> findList;
            try
            {
                findList = await Task.Run(() =>
                  Getproducts()
                );
            }
            catch (Exception Ex)
            {
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(Ex.Message);
                return;
            }
            gridView1.HideLoadingPanel();


            // Columns are generated from the DTO's properties after binding, so the lookups by
            // field name below depend on those property names.
            gridControl1.DataSource = findList;
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);

            try
            {
                //--------------------------
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    // The saved layout is applied first, so the column hiding and editability
                    // settings after it override whatever the file stored.
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                //--------------------------

                gridView1.Columns["ProductId"].Visible = false;
                gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                //--------------------------
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    // IndexOf returns -1 when _Kit lacks this text; the column is then hidden,
                    // kept out of the column chooser and excluded from filtering.
                    gridView1.Columns["ProductFanniCode"].Visible = false;
                    gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                //--------------------------
                //Set Width Of Grid Indicator
                int myIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
                // The indicator width comes from a software setting looked up by name.
                gridView1.IndicatorWidth = myIndicatorWidth;
                //----------
                gridView1.OptionsBehavior.Editable = true;
                // The designer makes the view read-only, so editing is switched on at view level
                // here; the per-column settings below then allow edits only in the Selected
                // column.
                gridView1.OptionsBehavior.ReadOnly = false;
                for (int i = 0; i < gridView1.Columns.Count; i++)
                {
                    if (gridView1.Columns[i].FieldName == "Selected")
                    {
                        gridView1.Columns[i].ColumnEdit = repositoryItemCheckEdit_Select;
                        gridView1.Columns[i].OptionsColumn.ReadOnly = false;
                        gridView1.Columns[i].OptionsColumn.AllowEdit = true;
                    }
                    else
                    {
                        gridView1.Columns[i].OptionsColumn.ReadOnly = true;
                        gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                    }
                }
                //--------------------------
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(this, Ex.Message);
            }
        }
        private List<ProductToKitchenForRePrintingDTO> Getproducts()
        {
            // Runs on a thread-pool thread through Task.Run, so it must not touch controls.
            return m_ProductDA.FindCheckedProductReprintInKitchenDTO(myKitchen.KitchenId);
        }
        #region Form Events

        private void ProductToKitchenForRePrintingForm_Load(object sender, EventArgs e)
        {
            #region Read Form Layout From XML

            int X = 0, Y = 0, H = 0, W = 0;

            ReadFromXML(mListLayout, out X, out Y, out H, out W);

            // If ReadFromXML leaves H or W at 0 or below, the designer size and position stay.
            // Negative X or Y is clamped to 0; for example, a saved X of -8 opens the window at
            // Left 0.
            if (H > 0 && W > 0)
            {
                this.Left = X < 0 ? 0 : X;
                this.Top = Y < 0 ? 0 : Y;
                this.Height = H;
                this.Width = W;
            }

            #endregion

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        private void ProductToKitchenForRePrintingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skipped after restore-to-default, so the next open starts from the designer
            // defaults.
            if (!_RestoreFormClick)
            {
                try
                {
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                    // A minimised window saves its restore bounds, not its minimised place and size.
                    var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                    CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                }
                catch (Exception Ex)
                {
                    XtraMessageBox.Show(this, Ex.Message);
                }
            }
        }
        #endregion
        #region Bar Button Item Events

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟"
                , "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    System.IO.File.Delete(mListLayout);
                    // The flag is set only after both deletes succeed; if either throws, the
                    // message is shown and the form stays open with saving still enabled.
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception Ex)
                {
                    XtraMessageBox.Show(Ex.Message);
                }
            }

        }
        #endregion
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Clearing the column filters first brings rows hidden by those filters back into
            // DataRowCount, so ticked rows that were filtered out are still collected.
            gridView1.ClearColumnsFilter();

            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از اختصاص کالاهای انتخاب شده به آشپزخانه " + myKitchen.KitchenName + "\n جهت چاپ مجدد ، مطمئن هستید؟ ", ""
           , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myFinalProductIdList = new List<int>();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    ProductToKitchenForRePrintingDTO myProduct = gridView1.GetRow(i) as ProductToKitchenForRePrintingDTO;
                    // For example, rows with ProductId 5, 8 and 9 and Selected true, false, true
                    // give the list [5, 9].
                    if (myProduct.Selected)
                    {
                        myFinalProductIdList.Add(myProduct.ProductId);
                    }
                }
                // The list may be empty when nothing is ticked. An exception from this call is not
                // caught here and the form stays open.
                m_Kitchen_ProductDA.SetProductToKitchen_RePrint(myKitchen.KitchenId, myFinalProductIdList,"");
                this.Close();
            }
        }
        #region Tag Select,Delete And Reverse
        private void barButtonItem_SelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each data row is addressed by its row handle i, so grouping rows are not included in
            // the loop.
            for (int i = 0; i < gridView1.DataRowCount; i++)
                gridView1.SetRowCellValue(i, "Selected", true);
        }

        private void barButtonItem_DeSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gridView1.DataRowCount; i++)
                gridView1.SetRowCellValue(i, "Selected", false);
        }
        private void barButtonItem_ReverseSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                // A Selected value that converts to an empty string, such as null, is left
                // unchanged; otherwise true becomes false and false becomes true.
                if (Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) != "")
                    if (Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")) == false)
                        gridView1.SetRowCellValue(i, "Selected", true);
                    else
                        gridView1.SetRowCellValue(i, "Selected", false);
            }
        }
        
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view == null)
                    return;
                // The clicked row is focused before the menu opens, and the menu is shown at the
                // click point converted to screen coordinates; clicks outside a row take no action
                // here.
                view.FocusedRowHandle = e.HitInfo.RowHandle;
                popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
            }
        }
        #endregion
    }
}
