/*
 * Lists the prices a product can be sold at and returns the chosen one through myPrice.
 * RefreshGrid builds the list off the UI thread, binds it and reapplies any saved column layout.
 * Confirming, or double-clicking a row, copies that row's Price into myPrice. Closing saves the
 * grid layout and window bounds to per-user XML files that Load reads back, unless the restore
 * command has deleted them first.
 */
using System;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class AlarmForOtherPriceForm : MyBasedSizableWithGridViewForm
    {
        /// <summary>
        /// Stays 0 unless the confirm button runs while a data row is focused; the caller reads it
        /// after the form closes.
        /// </summary>
        public decimal myPrice = 0m;

        readonly MODEL.DATA.Product_AnbarDATA productAnbarData;
        /// <summary>
        /// Multiplier applied only to the product's SalePrice for the first row; sell-type prices
        /// are shown as the query returns them.
        /// </summary>
        readonly decimal FewInUOM;
        readonly MODEL.DA.Pro_SellTypeDA m_Pro_SellTypeDA;
        /// <summary>
        /// Set by the restore command so that FormClosed skips saving and the deleted layout files
        /// stay deleted.
        /// </summary>
        private bool _RestoreFormClick = false;

        #region " layout "
        private readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\AlarmForOtherPriceFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\AlarmForOtherPriceFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        #endregion " layout "

        public AlarmForOtherPriceForm(Product_AnbarDATA _productAnbarData, decimal _FewInUOM)
        {
            InitializeComponent();
            m_Pro_SellTypeDA = new Pro_SellTypeDA();
            productAnbarData = _productAnbarData;
            FewInUOM = _FewInUOM;
            this.Text = "سایر قیمتهای کالای " + productAnbarData.TheProduct.ProductName;
            RefreshGrid();
        }

        /// <summary>
        /// Runs from the constructor as async void, so the constructor returns before the grid is
        /// filled; the code after the await resumes on the UI thread.
        /// </summary>
        async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            gridView1.ShowLoadingPanel();
            var dt  = await System.Threading.Tasks.Task.Run(() =>
            {
                return GetproductOtherPrice();
            });

            gridView1.HideLoadingPanel();

            gridControl1.DataSource = dt;
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);

            // The saved layout is restored first and Pro_SellTypeId is hidden afterwards, so a
            // stored layout cannot show the id column; any failure here ends in a message box.
            try
            {
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                gridView1.Columns["Pro_SellTypeId"].Visible = false;
                gridView1.Columns["Pro_SellTypeId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Pro_SellTypeId"].OptionsFilter.AllowFilter = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this ,ex.Message);
            }

           
        }
        /// <summary>
        /// Puts one computed row at index 0, marked by Pro_SellTypeId 0, ahead of the sell-type
        /// prices.
        /// </summary>
        private System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.InvoicePriceColumnDTO> GetproductOtherPrice()
        {
            InvoicePriceColumnDTO ipcDTO = new InvoicePriceColumnDTO();
            ipcDTO.Pro_SellTypeId = 0;
            ipcDTO.SellTypeName = "قیمت معمولی";
            decimal price =  productAnbarData.TheProduct.SalePrice* FewInUOM;
            // Rounds to a whole number by formatting with N0 and parsing back, e.g. 1250.6 times 2
            // gives 2501.2, formatted as "2,501" and read as 2501 where the comma is the group
            // separator.
            ipcDTO.Price =Convert.ToDecimal(string.Format("{0:N0}", price));

            var list = m_Pro_SellTypeDA.GetAllSellTypePriceOfProduct(productAnbarData.ProductId);
            list.Insert(0,ipcDTO);
            return list;
        }

        private void AlarmForOtherPriceForm_Load(object sender, System.EventArgs e)
        {
            // reload form location
            int left = 0, top = 0, height = 0, width = 0;
            ReadFromXML(mListLayout, out left, out top, out height, out width);
            // A missing layout leaves the size at zero, so the designer position and size stay;
            // saved negative left or top values are clamped to 0.
            if (height > 0 && width > 0)
            {
                this.Left = left < 0 ? 0 : left;
                this.Top = top < 0 ? 0 : top;
                this.Height = height;
                this.Width = width;
            }
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            var f = gridView1.FocusedRowHandle;
            // The invalid handle and the auto-filter row are excluded, and IsDataRow also rejects
            // group rows, so myPrice changes only for a real price row.
            if (f != GridControl.InvalidRowHandle && f != GridControl.AutoFilterRowHandle)
                if (gridView1.IsDataRow(f))
                {
                    myPrice = Convert.ToDecimal(gridView1.GetRowCellValue(f, "Price"));
                }
            
        }
 

        private void AlarmForOtherPriceForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;

            }
            try
            {
                //  grid view
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

              
                // save layout into xml
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this,ex.Message);
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            simpleButton_Taeed.Focus();
            // Sending Enter to the focused confirm button runs its Click handler, so a
            // double-click acts like pressing it.
            System.Windows.Forms.SendKeys.Send("{ENTER}");
        }
        private void barButtonItem_RestoreToDefault_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
            if (XtraMessageBox.Show(this,"کاربر گرامی : \n\n" +
                "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\n" +
                "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not fail on a missing file, so restoring still closes the
                    // form, and the next open starts from designer defaults.
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    System.IO.File.Delete(this.mListLayout);
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }

            }
        }
    }
}
