/*
 * Shows a caller-supplied list of products in a read-only grid and lets the user set each
 * product's next-year purchase price in bulk. The constructor stores the list and calls
 * RefreshGrid, which binds it, restores any saved grid layout for the current user and hides the
 * ID columns. A right-click on a row opens a menu with three actions: copy the last purchase
 * price, copy the average purchase price, or apply one fixed amount. Each action writes every row
 * through ProductDA.SetPriceForNextYear, rebinds the grid and leaves the outcome in
 * PriceForNextYearChanged. Load and FormClosed read and write the window bounds and grid layout
 * from per-user XML files.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class PreParedForBastaneJadavelProductForm : MyBasedSizableWithGridViewNoButtonForm
    {
        #region DataMember
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private ProductDA m_ProductDA;
        private int myGridIndicatorWidth;
        private bool _RestoreFormClick = false;
        private List<ProductSimpleOfBastaneHesabDTO> _myProductList;
        /// <summary>
        /// Set to true when a bulk action starts and reset to false if it stops on a row, so true
        /// means the last run reached every row. Rows written before the stopping row keep their
        /// new price in the database and in the list.
        /// </summary>
        public bool PriceForNextYearChanged = false;

        /// <summary>
        /// Both paths embed the current user's id and are built when the field is initialised, so
        /// HomePageForm.CurrentUser_Data must already be set before this form is constructed.
        /// </summary>
        private string SavedGridViewLayoutFileName = (SplashForm.mySaveLayoutPath + @"\PreParedForBastaneJadavelProductFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml");
        private string mListLayout = (SplashForm.mySaveLayoutPath + @"\PreParedForBastaneJadavelProductFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml");

        #endregion

        #region Constructore
        /// <summary>
        /// flag 0 picks the first title and any other value picks the second. RefreshGrid then
        /// copies that title into the grid's view caption.
        /// </summary>
        public PreParedForBastaneJadavelProductForm(int flag, List<ProductSimpleOfBastaneHesabDTO> myProductList)
        {
            InitializeComponent();
            //بسم الله الرحمن الرحیم

            this.m_CommonDA = new CommonDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_ProductDA = new ProductDA();

            this._myProductList = myProductList;
            if (flag == 0)
            {
                this.Text = "لیست کالاهای با موجودی منفی برای سال مالی بعدی";
            }
            else
            {
                this.Text = "لیست کالاهای دارای موجودی اولیه با قیمت اول دوره صفر برای سال مالی بعدی";
            }

            // Read before RefreshGrid, which applies this value as the grid's indicator width.
            this.myGridIndicatorWidth = this.m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");

            RefreshGrid();
        }
        #endregion

        #region GridControl

        /// <summary>
        /// Columns are generated from the list's element properties on every call. The saved layout
        /// is restored before the ID and code columns are hidden, so a stored layout cannot bring
        /// them back into view.
        /// </summary>
        private void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();
            gridControl1.DataSource = _myProductList;
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);

            gridView1.HideLoadingPanel();

            // Any exception in this block, such as a column name with no matching column, is shown
            // in a message box and skips the remaining steps.
            try
            {
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                // The code column is hidden and locked unless the kit string contains
                // "ProductFanniCode".
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView1.Columns["ProductFanniCode"].Visible = false;
                    gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                gridView1.Columns["AnbarId"].Visible = false;
                gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["ProductId"].Visible = false;
                gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                gridView1.ViewCaption = this.Text;
                gridView1.IndicatorWidth = this.myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion

        #region Events

        private void PreParedForBastaneJadavelProductForm_Load(object sender, EventArgs e)
        {
            int theLeft = 0, theTop = 0, theHeight = 0, theWidth = 0;
            ReadFromXML(mListLayout, out theLeft, out theTop, out theHeight, out theWidth);

            // Saved bounds are applied only when both size values are positive. A negative
            // position is clamped to the screen edge, so a saved left of -8 opens at 0.
            if (theHeight > 0 && theWidth > 0)             //اگر موقعیت قبلا ذخیره شده باشد
            {
                this.Left = theLeft < 0 ? 0 : theLeft;
                this.Top = theTop < 0 ? 0 : theTop;
                this.Height = theHeight;
                this.Width = theWidth;
            }

            // Grouping and sorting are turned off here, after the saved layout has already been
            // restored in the constructor.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) this.TopMost = true;
        }

        private void PreParedForBastaneJadavelProductForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After restore-to-default this returns early, so the deleted layout files are not
            // written again and the defaults load on the next open.
            if (this._RestoreFormClick == true)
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
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Both layout files are deleted before the flag is set and the form is closed. The
        /// FormClosed handler then sees the flag and skips saving.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "",
                               MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    System.IO.File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void barButtonItem_SetFirstPurchasePriceByPurchasePrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا قیمت خرید اول دوره سال بعد همه سطرها برابر با آخرین قیمت خرید شوند ؟", " ",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Clearing the filters means the copied list and the loop cover every row, not
                // only the rows that are currently visible.
                gridView1.ClearColumnsFilter();
                List<ProductSimpleOfBastaneHesabDTO> _ProductList = (gridControl1.DataSource as IEnumerable<ProductSimpleOfBastaneHesabDTO>).ToList();

                PriceForNextYearChanged = true;
                int i = 0;
                // Stops at the first row whose last purchase price is zero or less. For example,
                // if the third row is zero, i is 2, rows 1 and 2 are already saved, and the
                // message reports row 3.
                for (i = 0; i < _ProductList.Count; i++)
                {
                    if (_ProductList[i].PurchasePrice > 0)
                    {
                        m_ProductDA.SetPriceForNextYear(_ProductList[i].ProductId, _ProductList[i].PurchasePrice);
                        _ProductList[i].PriceForNextYear = _ProductList[i].PurchasePrice;
                    }
                    else
                    {
                        this.PriceForNextYearChanged = false;
                        break;
                    }

                }
                // Rebinding and re-initialising the grid makes it show the PriceForNextYear values
                // that the loop just set.
                gridControl1.DataSource = _ProductList;
                gridControl1.ForceInitialize();
                if (PriceForNextYearChanged == true)
                {
                    XtraMessageBox.Show(this, "قیمت خرید اول دوره سال مالی بعد برای تمام سطرها برابر با آخرین قیمت خرید شد");
                }
                else
                {
                    // i + 1 turns the zero-based loop index into the row number shown to the user.
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nآخرین قیمت خرید در ردیف " + (i + 1).ToString() + " صفر می باشد \n" + "قیمت خرید اول دوره سال مالی بعد نمی تواند صفر باشد");
                }
            }
        }

        private void barButtonItem_SetFirstPurchasePriceByAvePurchasePrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا قیمت خرید اول دوره سال مالی بعد همه سطرها برابر با میانگین قیمت خرید شوند ؟", " ",
                              MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                gridView1.ClearColumnsFilter();
                List<ProductSimpleOfBastaneHesabDTO> _ProductList = (gridControl1.DataSource as IEnumerable<ProductSimpleOfBastaneHesabDTO>).ToList();

                this.PriceForNextYearChanged = true;

                int i = 0;
                // Same rule as the last-price action but checks AvePurchasePrice: the loop stops
                // at the first average that is zero or less, and earlier rows stay written.
                for (i = 0; i < _ProductList.Count; i++)
                {
                    if (_ProductList[i].AvePurchasePrice > 0)
                    {
                        m_ProductDA.SetPriceForNextYear(_ProductList[i].ProductId, _ProductList[i].AvePurchasePrice);
                        _ProductList[i].PriceForNextYear = _ProductList[i].AvePurchasePrice;
                    }
                    else
                    {
                        this.PriceForNextYearChanged = false;
                        break;
                    }

                }
                gridControl1.DataSource = _ProductList;
                gridControl1.ForceInitialize();
                if (PriceForNextYearChanged == true)
                {
                    XtraMessageBox.Show(this, "قیمت خرید اول دوره سال مالی بعد برای تمام سطرها برابر با میانگین قیمت خرید شد");
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nمیانگین قیمت خرید در ردیف " + (i + 1).ToString() + " صفر می باشد \n" + "قیمت خرید اول دوره سال مالی بعد نمی تواند صفر باشد");
                }
            }
        }

        /// <summary>
        /// The menu opens only for a hit inside a data row. That row is focused first, and the
        /// click point is converted to screen coordinates. The menu's actions still apply to all
        /// rows, not just the focused one.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                if (sender is GridView gv)
                {
                    gv.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// The amount comes from a modal dialog, and anything other than OK leaves the rows
        /// unchanged. No positive check is made here, so the loop stops only when a save throws.
        /// </summary>
        private void barButtonItem_SetFirstPurchasePriceByFixedValue_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا قیمت خرید اول دوره سال مالی بعد همه سطرها برابر با مبلغ ثابت شوند ؟", " ",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Welvevik.WinUI.Forms.PreviewReport.GetDecimalValueForm frmGetdecimalValue = new Welvevik.WinUI.Forms.PreviewReport.GetDecimalValueForm("قیمت خرید اول دوره :", "FirstPurchasePrice");
                if (frmGetdecimalValue.ShowDialog() == DialogResult.OK)
                {
                    decimal fixedPrice = frmGetdecimalValue.myValue;
                    gridView1.ClearColumnsFilter();

                    List<ProductSimpleOfBastaneHesabDTO> _ProductList = (gridControl1.DataSource as IEnumerable<ProductSimpleOfBastaneHesabDTO>).ToList();

                    PriceForNextYearChanged = true;
                    int i = 0;
                    // The first exception is shown, and the loop stops at that row. The rows
                    // before it already hold fixedPrice, both in the database and in the list.
                    for (i = 0; i < _ProductList.Count; i++)
                    {
                        try
                        {
                            m_ProductDA.SetPriceForNextYear(_ProductList[i].ProductId, fixedPrice);
                            _ProductList[i].PriceForNextYear = fixedPrice;
                        }
                        catch (Exception ex)
                        {
                            this.PriceForNextYearChanged = false;
                            XtraMessageBox.Show(this, ex.Message);
                            break;
                        }
                    }

                    gridControl1.DataSource = _ProductList;
                    gridControl1.ForceInitialize();
                    if (PriceForNextYearChanged == true)
                    {
                        XtraMessageBox.Show(this, "قیمت خرید اول دوره سال مالی بعد برای تمام سطرها برابر با مبلغ ثابت شد");
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nثبت در ردیف " + (i + 1).ToString() + " دچار خطا شد ");
                    }
                }
            }
        }

        #endregion
    }
}
