/*
 * Lists products with their alternate codes in a DevExpress grid, and lets permitted users print
 * barcode labels for selected rows using those alternate codes. Data comes from ProductDA as a
 * DataSet, is loaded on a worker thread, and is bound to the grid. The grid layout and window
 * bounds are kept per user in two XML files: they are written when the form closes and read back
 * on load and after each data load. The restore-to-default command deletes both files and closes
 * the form without saving them again. For printing, each selected row is reloaded by its id to
 * build label entries, which are passed to a separate print form.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public class ProductCodeInSayerCodesForm : MyBasedSizableWithGridViewNoButtonForm
    {
        
        Welvevik.MODEL.DA.ProductDA m_ProductDA;
        Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;


        /// <summary>
        /// The user id is appended to each name, so every user keeps a separate layout (user 5
        /// gives "...FormGridView5.xml"). Field initializers run before the constructor body, so
        /// HomePageForm.CurrentUser_Data must already be set when the form is created.
        /// </summary>
        String SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\ProductCodeInSayerCodesFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        String mListLayout = SplashForm.mySaveLayoutPath + @"\ProductCodeInSayerCodesFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// Set only by restore-to-default, so that FormClosed skips saving and the deleted layout
        /// files are not written again.
        /// </summary>
        bool _RestoreFormClick = false;
        int myGridIndicatorWidth;

        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintLableOfSayerCode;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private System.ComponentModel.IContainer components = null;










        public ProductCodeInSayerCodesForm()
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            this.Text = "لیست سایر کدهای کالاها";
            // Read once from settings by name, then applied to the grid after each data load.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            RefreshGrid();
        }

        /// <summary>
        /// The constructor starts this without awaiting it. GetData runs on the thread pool, and
        /// the code after the await resumes on the UI thread, where the grid is updated. If loading
        /// fails, the loading panel is hidden, the error is shown, and the grid is left as it was.
        /// </summary>
        async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            gridView1.ShowLoadingPanel();
            DataSet DS;
            try
            {
                DS = await Task.Run(() => { return GetData(); });
            }
            catch (Exception ex)
            {
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
            gridControl1.DataSource = DS.Tables[0];
            gridControl1.ForceInitialize();
            // Columns are rebuilt from the table before the saved layout is restored, so the
            // restore has columns to apply to.
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // Runs after the layout restore, so ProductId stays hidden and the captions are
                // fixed whatever the saved file contains. Any exception here is shown as a
                // message, and the setup lines after it are skipped.
                gridView1.Columns["ProductId"].Visible = false;
                gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridView1.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridView1.Columns["ProductCode"].Caption = "کد اصلی کالا";
                gridView1.Columns["ProductName"].Caption = "نام کالا";
                gridView1.Columns["ProductCodeInSayer"].Caption = "کد در سایر کدها";

                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        DataSet GetData()
        {
            return m_ProductDA.FindProductCodeInSayerCodes();
        }

        private void ProductCodeInSayerCodesForm_Load(object sender, EventArgs e)
        {
            int x = 0;
            int y = 0;
            int h = 0;
            int w = 0;
            ReadFromXML(mListLayout, out x, out y, out h, out w);

            // Saved bounds are used only when both height and width are positive. A negative X or
            // Y is moved to 0, so the window does not start past the left or top screen edge.
            if ((h > 0) && (w > 0))
            {
                this.Left = x < 0 ? 0 : x;
                this.Top = y < 0 ? 0 : y;
                this.Height = h;
                this.Width = w;
            }

            // Sets topmost only when "TopMost" is found in the kit string at an index above zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }

        private void ProductCodeInSayerCodesForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // Arguments are in the same order (X, Y, Height, Width) that ReadFromXML returns
                // them on load.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex) { XtraMessageBox.Show(this, ex.Message); }
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    // Set only after both deletes succeed. If a delete throws, the flag stays
                    // false and the form stays open.
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message); }
            }
        }

        private void barButtonItem_PrintLableOfSayerCode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Negative handles are group rows, and the loop below skips them.
            int[] _rowHandleList = gridView1.GetSelectedRows();
            if (_rowHandleList.Length == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }

            var PrintBarcodeList = new List<PrintBarcodeListiDapperDTO>();

            for (int i = 0; i < _rowHandleList.Length; i++)
            {
                int rowHandle = _rowHandleList[i];
                if (rowHandle >= 0)
                {
                    int _ProductId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "ProductId"));
                    String ProductCodeInSayer = Convert.ToString(gridView1.GetRowCellValue(rowHandle, "ProductCodeInSayer"));
                    // The product is re-read from the database by id to fill in the store, group
                    // and names. A row whose product is not found adds no entry.
                    var F = m_ProductDA.GetByIdByDapper(_ProductId);
                    if (F != null)
                    {
                        var P = new PrintBarcodeListiDapperDTO();
                        P.AnbarId = F.AnbarId;
                        P.ProductId = F.ProductId;
                        P.AnbarName = F.TheAnbar.AnbarName;
                        P.ProductMainGroupName = F.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                        P.ProductSubGroupName = F.theProductSubGroup.ProductSubGroupName;
                        P.ProductName = F.ProductName;
                        // The label uses the alternate code from the grid, not the product's main
                        // code. A row with an empty alternate code is left out, and FewPrint is
                        // set to 1 for each entry.
                        P.ProductCode = ProductCodeInSayer;
                        P.ProductFanniCode = F.ProductFanniCode;
                        P.FewPrint = 1;
                        if (P.ProductCode != "")
                            PrintBarcodeList.Add(P);
                    }
                }
            }

            // The print dialog opens only when at least one entry survived the checks above;
            // otherwise a warning is shown.
            if (PrintBarcodeList.Count > 0)
            {
                PrintBarcodeListiForm PBLiSF = new PrintBarcodeListiForm(PrintBarcodeList,false);
                PBLiSF.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The menu opens only for users with barcode-printing or supervisor rights, and only
            // when the click lands on a data row.
            if (HomePageForm.CurrentUser_Data.PrintBarcode || HomePageForm.CurrentUser_Data.SuperVisor)
                if (e.HitInfo.InDataRow && e.HitInfo.HitTest != GridHitTest.Footer && sender is GridView)
                {
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the print item to the inherited bar manager with Id 7, below MaxItemId 8, and wires
        /// the close, load, menu and button handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductCodeInSayerCodesForm));
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_PrintLableOfSayerCode = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(806, 508);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_PrintLableOfSayerCode});
            this.barManager1.MaxItemId = 8;
            // 
            // bar3
            // 
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_ShowViewCaption.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_ShowViewCaption.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintLableOfSayerCode)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem_PrintLableOfSayerCode
            // 
            this.barButtonItem_PrintLableOfSayerCode.Caption = "چاپ بارکد سایر کدهای ردیفهای انتخاب شده";
            this.barButtonItem_PrintLableOfSayerCode.Id = 7;
            this.barButtonItem_PrintLableOfSayerCode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintLableOfSayerCode.ImageOptions.Image")));
            this.barButtonItem_PrintLableOfSayerCode.Name = "barButtonItem_PrintLableOfSayerCode";
            this.barButtonItem_PrintLableOfSayerCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintLableOfSayerCode_ItemClick);
            // 
            // ProductCodeInSayerCodesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 551);
            this.Name = "ProductCodeInSayerCodesForm";
            this.Text = "ProductCodeInSayerCodesForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductCodeInSayerCodesForm_FormClosed);
            this.Load += new System.EventHandler(this.ProductCodeInSayerCodesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
