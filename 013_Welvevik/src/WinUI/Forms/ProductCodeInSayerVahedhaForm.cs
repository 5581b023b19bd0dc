/*
 * Lists each product's other units of measure and lets the user print barcode labels for them. The
 * constructor starts RefreshGrid, which loads the data on a background task, fills the grid and
 * applies the saved per-user layout, hidden id columns and captions. Load restores the saved
 * window bounds, and FormClosed saves the grid layout and bounds unless restore-to-default set
 * _RestoreFormClick first. The grid's right-click menu is shown only to users with PrintBarcode or
 * SuperVisor rights; its item gathers the selected rows and opens PrintBarcodeListiForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductCodeInSayerVahedhaForm : Welvevik.WinUI.Forms.MyBasedSizableWithGridViewNoButtonForm
    {
        ProductDA m_ProductDA;
        SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Both layout paths end with the current user's id, so each user keeps a separate grid
        /// layout file and window-bounds file.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductCodeInSayerVahedhaFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\ProductCodeInSayerVahedhaFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Set only by restore-to-default, so that FormClosed does not write the just-deleted
        /// layout files again.
        /// </summary>
        bool _RestoreFormClick;

        int myGridIndicatorWidth;
        
        public ProductCodeInSayerVahedhaForm()
        {
            InitializeComponent();

            m_ProductDA = new ProductDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            this.Text = "لیست سایر واحدهای کالاها";
            
            // Read once here and applied in RefreshGrid after a saved layout is restored, so the
            // setting wins over the stored width.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            
            // RefreshGrid is async void, so the constructor returns before the data arrives and
            // the form can show while the loading panel is visible.
            RefreshGrid();
        }
        /// <summary>
        /// This method is async void, so exceptions are not seen by the constructor that calls it;
        /// exceptions from GetData are reported here instead.
        /// </summary>
        async void RefreshGrid()
        {
           
            gridView1.ViewCaption = this.Text;
            gridView1.ShowLoadingPanel();
            DataSet ds;
            try
            {
                // GetData runs on a thread-pool thread; after the await, the rest of the method
                // runs on the UI thread, which is what allows the grid to be touched below.
                ds = await
                    Task.Run(() =>
                    {
                        return GetData();
                    });
            }
            catch (Exception exc)
            {
                // The loading panel is hidden before the message, otherwise it would stay over the
                // empty grid.
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, exc.Message);
                return;
            }
            gridControl1.DataSource = ds.Tables[0];
            gridControl1.ForceInitialize();
            // Columns are built from the data table's column names, so every name used below must
            // match a column returned by FindProductCodeInSayerVahedha; if one is missing, the
            // catch shows the error and the later settings in this block are skipped.
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();

            try
            {
                // The saved layout is restored first so that the hidden columns, captions and
                // indicator width set after it override whatever the file holds.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // The id columns stay in the view but are hidden and locked, because the print
                // handler still reads Pro_UOMId and ProductId from each selected row.
                gridView1.Columns["Pro_UOMId"].Visible = false;
                gridView1.Columns["Pro_UOMId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Pro_UOMId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["ProductId"].Visible = false;
                gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridView1.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
            
                gridView1.Columns["ProductCode"].Caption = "کد اصلی کالا";
                gridView1.Columns["ProductName"].Caption = "نام کالا";

                gridView1.Columns["ProductCodeInProUOM"].Caption = "کد در سایر واحدها";
                gridView1.Columns["SalePriceInProUOM"].Caption = "قیمت فروش در سایر واحدها";
                gridView1.Columns["PercentDiscountInProUOM"].Caption = "درصد تخفیف در سایر واحدها";
                gridView1.Columns["UOMNameInProUOM"].Caption = "نام واحد فرعی";
                gridView1.Columns["ConvertionFactor"].Caption = "تعداد در واحد";
                gridView1.Columns["BaseUOMName"].Caption = "نام واحد سنجش";

                gridView1.Columns["MasrafkonandehPriceInProUOM"].Caption = "قیمت مصرف کننده در سایر واحدها";
                gridView1.Columns["MasrafkonandehPrice"].Caption = "قیمت مصرف کننده در واحد سنجش";
              
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(this, exc.Message);
            }
        }
        DataSet GetData()
        {
            return m_ProductDA.FindProductCodeInSayerVahedha();
        }
        private void ProductCodeInSayerVahedhaForm_Load(object sender, EventArgs e)
        {
            int my_left = 0;
            int my_top = 0;
            int my_heitght = 0;
            int my_width = 0;
            ReadFromXML(mListLayout, out my_left , out my_top , out my_heitght , out my_width );
            // Saved bounds are used only when both height and width are positive; a zero in either
            // keeps the designer size of 800 by 450.
            if (my_heitght > 0 && my_width > 0)
            {
                // A negative saved position is clamped, so a left of -8 becomes 0 and the form
                // opens on screen.
                this.Left = my_left < 0 ? 0 : my_left;
                this.Top = my_top < 0 ? 0 : my_top;
                this.Height = my_heitght;
                this.Width = my_width;
            }
            // An ordinal search of SplashForm._Kit for TopMost decides whether the form stays
            // above other windows.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        private void ProductCodeInSayerVahedhaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                // The grid layout is saved before the window bounds; a failure in either is shown
                // to the user and does not stop the form from closing.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(this, exc.Message);
            }
        }
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw when the file is absent, so restoring twice is
                    // harmless. The flag must be set before Close, because FormClosed runs during
                    // Close and checks it.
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
        private void barButtonItem_PrintLableOfSayerVahedha_ItemClick(object sender, ItemClickEventArgs e)
        {
          
            // Multi-select is on in the designer, so this can return several handles, including
            // group row handles when the grid is grouped.
            int[] _SelectedRowHandles = gridView1.GetSelectedRows();

            if (_SelectedRowHandles.Length == 0)
            {
                XtraMessageBox.Show(this,"کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }
            
            List<PrintBarcodeListiDapperDTO> my_Data = new List<PrintBarcodeListiDapperDTO>();
                    for (int i = 0; i < _SelectedRowHandles.Length; i++)
                    {
                        int rowHandle = _SelectedRowHandles[i];
                        // Negative handles belong to group rows, which have no product data, so
                        // they are skipped.
                        if (rowHandle>=0)
                        {
                            int Pro_UOMId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "Pro_UOMId"));
                            int ProductId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "ProductId"));

                            string rowProductCode = Convert.ToString(gridView1.GetRowCellValue(rowHandle, "ProductCodeInProUOM"));

                            // Each selected row costs one product lookup; the store and group
                            // names come from that product, while the printed code comes from the
                            // grid row.
                            Welvevik.MODEL.DATA.ProductData MyProduct = m_ProductDA.GetByIdByDapper(ProductId);
                            if (MyProduct != null)
                            {
                                PrintBarcodeListiDapperDTO RowData = new PrintBarcodeListiDapperDTO();
                                RowData.Pro_UOMId = Pro_UOMId;
                                RowData.AnbarId = MyProduct.AnbarId;
                                RowData.ProductId = MyProduct.ProductId;
                                RowData.AnbarName= MyProduct.TheAnbar.AnbarName;
                                RowData.ProductMainGroupName = MyProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                                RowData.ProductSubGroupName = MyProduct.theProductSubGroup.ProductSubGroupName;
                                RowData.ProductName = MyProduct.ProductName;
                                RowData.ProductCode = rowProductCode;
                                RowData.ProductFanniCode = MyProduct.ProductFanniCode;
                                // One label per row by default; the print form receives the list
                                // and the count per row.
                                RowData.FewPrint = 1;
                                // Rows whose code in the other unit is empty are dropped, so
                                // selecting three rows with one blank code yields two labels.
                                if (RowData.ProductCode != "")
                                {
                                    my_Data.Add(RowData);
                                }
                            }
                        }
                    }
                    // If every selected row was dropped or had no product, a warning is shown
                    // instead of an empty print form.
                    if (my_Data.Count > 0)
                    {
                        PrintBarcodeListiForm FormForm = new PrintBarcodeListiForm(my_Data,true);
                        FormForm.ShowDialog(); 
                    }
                    else
                    {
                        XtraMessageBox.Show(this, @"لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
        }
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {

            if (HomePageForm.CurrentUser_Data.PrintBarcode || HomePageForm.CurrentUser_Data.SuperVisor)
            {
                // The menu opens only over a data row, not over the footer or empty space, at the
                // click point converted to screen coordinates.
                if (e.HitInfo.InDataRow && e.HitInfo.HitTest != GridHitTest.Footer && sender is GridView)
                {
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }


        }
    }
}
