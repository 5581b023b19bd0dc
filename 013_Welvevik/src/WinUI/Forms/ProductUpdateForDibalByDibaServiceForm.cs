/*
 * Lets the user pick products from a grid and write them into the Dibal scale item tables, with
 * one link row per chosen scale group. The constructor creates the data-access objects and starts
 * RefreshGrid. RefreshGrid loads the product dataset on a worker thread, binds it, reapplies the
 * user's saved grid layout and then sets captions and hides the key columns. Load and FormClosed
 * share two per-user XML files: one for the grid layout and one for the window bounds. The confirm
 * button opens a scale-selection dialog, checks each selected product, and inserts or updates its
 * scale item; the restore button deletes the saved grid layout and sets a flag so that closing
 * does not write it back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductUpdateForDibalByDibaServiceForm : MyBasedSizableWithGridViewForm
    {
        #region Commons
        /// <summary>
        /// Created once in the constructor and reused by every handler: m_ProductDA feeds the grid
        /// and reloads products, and m_DibalScaleDA reads and writes scale items and their scale
        /// links.
        /// </summary>
        private ProductDA m_ProductDA;
        private DibalScaleItemesDA m_DibalScaleItemesDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Read only in RefreshGrid, to get the grid indicator width setting.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        private DibalScaleDA m_DibalScaleDA;
        /// <summary>
        /// محل ذخیره فایل لی آوت جدول - تعریف شده جهت حالت پیش فرض جدول
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\ProductUpdateForDibalByDibaServiceGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// نام فایل لی آوت جدول جهت حالت پیش فرض فرم
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + @"\ProductUpdateForDibalByDibaServiceLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        #endregion // Commons

        /// <summary>
        /// InitializeComponent must run first because RefreshGrid touches gridView1 and
        /// gridControl1, and the data-access objects must exist before RefreshGrid because GetData
        /// uses m_ProductDA. RefreshGrid is async void, so the constructor returns before the data
        /// has arrived.
        /// </summary>
        public ProductUpdateForDibalByDibaServiceForm()
        {
            InitializeComponent();
            this.m_ProductDA = new ProductDA();
            this.m_DibalScaleItemesDA = new DibalScaleItemesDA();
            this.m_CommonDA = new CommonDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_DibalScaleDA = new DibalScaleDA();
            // Text is set before RefreshGrid because RefreshGrid copies it into the grid's view
            // caption.
            this.Text = "اصلاح کالاها در ترازوی دیبال توسط سرویس دیبا";
            RefreshGrid();
        }

        /// <summary>
        /// Shows the loading panel while the dataset is fetched off the UI thread; after the await,
        /// the rest runs back on the UI thread, so binding and column work can touch the controls.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;
            DataSet ds = await Task.Run(() => GetData());
            gridView1.HideLoadingPanel();
            // Only the first table of the dataset is shown, and PopulateColumns rebuilds the
            // columns from it so the name lookups below can find them.
            gridControl1.DataSource = ds.Tables[0];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);

            try
            {
                // The saved layout is restored before the column settings below, so those settings
                // take precedence over it: the key columns are hidden again and the captions are
                // reset, even if the user changed them last time.
                if (File.Exists(this.SavedGridViewLayoutFileName))
                    gridControl1.MainView.RestoreLayoutFromXml(this.SavedGridViewLayoutFileName);
                // The key columns stay in the bound table because the confirm handler reads
                // ProductId from each selected row; they are only hidden from the user and kept
                // out of show/hide and filtering.
                gridView1.Columns["AnbarId"].Visible = false;
                gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["ProductId"].Visible = false;
                gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["AnbarName"].Caption = "نام انبار";
                gridView1.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridView1.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridView1.Columns["ProductCode"].Caption = "کد کالا";
                gridView1.Columns["BarcodeForScale"].Caption = "بارکد کالا";
                gridView1.Columns["ProductType"].Caption = "نوع کالا";
                gridView1.Columns["ProductName"].Caption = "نام کالا";
                gridView1.Columns["SalePrice"].Caption = "قیمت فروش"; 
                gridView1.Columns["PercentDiscount"].Caption = "درصد تخفیف";
                gridView1.Columns["SalePriceAfterDiscount"].Caption = "قیمت فروش بعد از تخفیف"; 
                gridView1.Columns["PluNo"].Caption = "شماره خانه حافظه (PLUNO)";
                gridView1.Columns["PLUKey"].Caption = "شماه کلید (PLUKey)";
                // The setting's stored value is used directly as the indicator width.
                int Width = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
                gridView1.IndicatorWidth = Width;
            }
            catch (Exception ex)
            {
                // A failure while restoring the layout or configuring columns is reported in a
                // message box, and the data stays bound.
                XtraMessageBox.Show(this, ex.Message);
            }

        }

        /// <summary>
        /// Runs on a worker thread through Task.Run, so it must not touch any control.
        /// </summary>
        private DataSet GetData()
        {
            return m_ProductDA.FindProductForDibalDatasetDTO("");
        }

        private void ProductUpdateForDibalByDibaServiceForm_Load(object sender, EventArgs e)
        {
            int Left = 0, Top = 0, Height = 0, Width = 0;

            // The four out values come from the per-user bounds file that FormClosed writes with
            // CreateToXML.
            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);

            // A height or width that is not positive leaves the designer's size and position in
            // place. Otherwise negative coordinates are clamped to 0, so a saved Left of -8
            // becomes 0 while the saved size is kept.
            if (Height > 0 & Width > 0)
            {
                this.Left = (Left < 0) ? 0 : Left;
                this.Top = (Top < 0) ? 0 : Top;
                this.Height = Height;
                this.Width = Width;
            }

            #region TopMost
            // TopMost is turned on when the marker text occurs in SplashForm._Kit at an index
            // greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
            #endregion
        }

        /// <summary>
        /// Saves the grid layout and window bounds for the next time the form opens. It skips this
        /// after a restore to default, because saving would recreate the layout file that was just
        /// deleted.
        /// </summary>
        private void ProductUpdateForDibalByDibaServiceForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this._RestoreFormClick) return;

            try
            {
                this.gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);

                // Location and size are saved alongside the grid layout for Load to read back.
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                // A failed save is reported, and the form still closes.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Sends each selected row's product to the Dibal scale tables for every scale group picked
        /// in SelectDibalScaleForm. A product is written only if its code is not empty, it is
        /// flagged as a scale product, and its code has exactly five characters and parses to a
        /// number other than 1 or 2. Each row that fails gets its own message, and the loop moves
        /// on to the next row. Cancelling the dialog does nothing.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Recreated for each product further down, so link rows built for one product are not
            // inserted again for the next.
            List<DibalItemScaleDATA> LstScaleItem = new List<DibalItemScaleDATA>();

            #region 
            SelectDibalScaleForm frm = new SelectDibalScaleForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // An OK result with no selected scales stops before any row is processed.
                if (frm.DibalScaleSelectedList.Count == 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "در نرم افزار ترازوی دیبال تعریف نشده است ");
                    return;
                }
                int[] rowIndices = gridView1.GetSelectedRows();
                if (rowIndices.Length > 0)
                {
                    int cnt = 0;
                    for (int i = 0; i < rowIndices.Length; i++)
                    {
                        int rowIndex = rowIndices[i];
                        // Negative handles belong to group rows in the grid view, so only data
                        // rows are processed.
                        if (rowIndex >= 0)
                        {
                            // Only ProductId is taken from the grid; the product is reloaded by
                            // ID, so the checks and values below come from that fresh record and
                            // not from the grid's row.
                            int ProductId = Convert.ToInt32(gridView1.GetRowCellValue(rowIndex, "ProductId"));
                            ProductData _Product_Data = m_ProductDA.GetByIdByDapper(ProductId);
                            if (_Product_Data.ProductCode != "")
                            {
                                if (_Product_Data.Tarazoee)
                                {
                                    // Length is counted in characters, so "01234" passes here and
                                    // converts to 1234 below, while "1234" gets the five-digit
                                    // message.
                                    if (_Product_Data.ProductCode.Length == 5)
                                    {
                                        int PluNo = 0;
                                        try
                                        {
                                            // A non-numeric code such as "12A45" makes
                                            // Convert.ToInt32 throw, and the catch below reports
                                            // it with the product name. The codes "00001" and
                                            // "00002" parse to 1 and 2 and are skipped as
                                            // reserved.
                                            PluNo = Convert.ToInt32(_Product_Data.ProductCode);
                                            if (PluNo == 1 || PluNo == 2)
                                            {
                                                XtraMessageBox.Show(this, "کدهای 1 و 2 برای ترازو رزرو شده می باشد ");
                                                continue;
                                            }

                                            cnt++;
                                            #region Tarazoee

                                            LstScaleItem = new List<DibalItemScaleDATA>();
                                            // The scale item is looked up by product code. A null
                                            // result leads to inserting a new item; otherwise the
                                            // found item is updated in place and keeps its ID.
                                            DibalItemDATA _DibalItem_Data = m_DibalScaleDA.GetDibalItemByItemCode(_Product_Data.ProductCode);
                                            if (_DibalItem_Data == null)
                                            {
                                                _DibalItem_Data = new DibalItemDATA();

                                                _DibalItem_Data.PluDesc = _Product_Data.PluNo;

                                                // A barcode that is empty or "0" is stored as an
                                                // empty code.
                                                if (_Product_Data.BarcodeForScale == "" || _Product_Data.BarcodeForScale == "0")
                                                    _DibalItem_Data.Code = "";
                                                else
                                                    _DibalItem_Data.Code = _Product_Data.BarcodeForScale;

                                                 // The name is trimmed and cut to its first 250
                                                 // characters, so a 300-character name is stored as
                                                 // 250.
                                                 if (_Product_Data.ProductName.Trim().Length > 250)
                                                    _DibalItem_Data.Desc = _Product_Data.ProductName.Trim().Substring(0,250);
                                                 else 
                                                    _DibalItem_Data.Desc = _Product_Data.ProductName.Trim();

                                                _DibalItem_Data.Section = _Product_Data.SectionOfDibal;
                                                _DibalItem_Data.Units = _Product_Data.WeightUnit;

                                                // With the Tooman box checked the price is divided
                                                // by 10, so 25000 becomes 2500. A price below 10,
                                                // such as 5 giving 0.5, is refused with a message,
                                                // and the product is skipped before anything is
                                                // written for it.
                                                if (checkEdit_SendPriceByTooman.Checked == false)
                                                {
                                                    _DibalItem_Data.Price = _Product_Data.SalePrice;
                                                }
                                                else
                                                {
                                                    if ((decimal)_Product_Data.SalePrice / 10 >= 1)
                                                        _DibalItem_Data.Price = (decimal)_Product_Data.SalePrice / 10;
                                                    else
                                                    {
                                                        XtraMessageBox.Show(this, "کاربر گرامی :\n" + "\n" + "بعلت ارسال قیمت بر اساس تومان به ترازو \n" + "لطفا قیمت فروش کالای " + _Product_Data.ProductName + " را اصلاح نمایید");
                                                        continue;
                                                    }
                                                }

                                                _DibalItem_Data.NewArrival = true;
                                                _DibalItem_Data.ItemCode = _Product_Data.ProductCode;

                                                // The returned value is used as ItemID for the link
                                                // rows below; a result of zero or less writes no
                                                // links.
                                                int RecAffected = m_DibalScaleDA.InsertToDibalItemByDapper(_DibalItem_Data);
                                                if (RecAffected > 0)
                                                {
                                                    // Builds one link row per chosen scale group, all
                                                    // with the same Function, which is PLUKey minus one,
                                                    // so PLUKey 1 gives 0.
                                                    for (int j = 0; j < frm.DibalScaleSelectedList.Count; j++)
                                                    {
                                                        DibalItemScaleDATA _DibalItemScale_Data = new DibalItemScaleDATA();
                                                        _DibalItemScale_Data.ItemID = RecAffected;
                                                        _DibalItemScale_Data.ScaleGroup = frm.DibalScaleSelectedList[j].ScaleGroup;
                                                        _DibalItemScale_Data.Function = _Product_Data.PLUKey - 1;
                                                        LstScaleItem.Add(_DibalItemScale_Data);
                                                    }

                                                    foreach (DibalItemScaleDATA item in LstScaleItem)
                                                        m_DibalScaleDA.InsertToDibalItemScale(item);
                                                }
                                            }
                                            else
                                            {
                                                // Repeats the insert path's field mapping, so the
                                                // two paths must be changed together to keep new and
                                                // existing items consistent.
                                                _DibalItem_Data.PluDesc = _Product_Data.PluNo;

                                                if (_Product_Data.BarcodeForScale == "" || _Product_Data.BarcodeForScale == "0")
                                                    _DibalItem_Data.Code = "";
                                                else
                                                    _DibalItem_Data.Code = _Product_Data.BarcodeForScale;

                                                if (_Product_Data.ProductName.Trim().Length > 250)
                                                    _DibalItem_Data.Desc = _Product_Data.ProductName.Trim().Substring(0, 250);
                                                else
                                                    _DibalItem_Data.Desc = _Product_Data.ProductName.Trim();


                                                _DibalItem_Data.Section = _Product_Data.SectionOfDibal;
                                                _DibalItem_Data.Units = _Product_Data.WeightUnit;
                                                if (checkEdit_SendPriceByTooman.Checked == false)
                                                {
                                                    _DibalItem_Data.Price = _Product_Data.SalePrice;
                                                }
                                                else
                                                {
                                                    if ((decimal)_Product_Data.SalePrice / 10 >= 1)
                                                        _DibalItem_Data.Price = (decimal)_Product_Data.SalePrice / 10;
                                                    else
                                                    {
                                                        XtraMessageBox.Show(this, "کاربر گرامی :\n" + "\n" + "بعلت ارسال قیمت بر اساس تومان به ترازو \n" + "لطفا قیمت فروش کالای " + _Product_Data.ProductName + " را اصلاح نمایید");
                                                        continue;
                                                    }
                                                }
                                                _DibalItem_Data.NewArrival = true;
                                                _DibalItem_Data.ItemCode = _Product_Data.ProductCode;

                                                // The links below use the ID of the item found by
                                                // the lookup.
                                                m_DibalScaleDA.UpdateDibalItemByDapper(_DibalItem_Data);

                                                for (int j = 0; j < frm.DibalScaleSelectedList.Count; j++)
                                                {
                                                    DibalItemScaleDATA _DibalItemScale_Data = new DibalItemScaleDATA();
                                                    _DibalItemScale_Data.ItemID = _DibalItem_Data.ID;
                                                    _DibalItemScale_Data.ScaleGroup = frm.DibalScaleSelectedList[j].ScaleGroup;
                                                    _DibalItemScale_Data.Function = _Product_Data.PLUKey - 1;
                                                    LstScaleItem.Add(_DibalItemScale_Data);
                                                }

                                                // Link rows are inserted on this path as well, for
                                                // an item that already existed.
                                                foreach (DibalItemScaleDATA item in LstScaleItem)
                                                    m_DibalScaleDA.InsertToDibalItemScale(item);
                                            }

                                            #endregion
                                        }
                                        catch (Exception ex)
                                        {
                                            // Any exception in the conversion, lookup or writes
                                            // for this product is shown with the product's name,
                                            // and the loop goes on to the next row.
                                            XtraMessageBox.Show(this, ex.Message + " \n " + "\n" + "نام کالا = " + _Product_Data.ProductName + "\n" + "توجه نمایید که کد کالا فقط باید عدد باشد\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید");
                                        }
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "تعداد ارقام کد کالا برای ترازو 5 رقم باید باشد" + "\n" + "نام کالا = " + _Product_Data.ProductName + "\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "این کالا بصورت ترازویی تعریف نشده است" + "\n" + "نام کالا = " + _Product_Data.ProductName + "\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                }
                            }
                            else
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "برای کالای مورد نظر ،هیچ کدی وارد نشده است" + "\n" + "نام کالا = " + _Product_Data.ProductName + "\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                    }
                    // After the loop the form stays open, so the user can select more rows and
                    // send again.
                    return;
                }
                else
                {
                    // With no rows selected the user may close the form; answering No leaves it
                    // open.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n" + "\n" + "هیچ سطری انتخاب نشده است" + "\n" + "\n" + "آیا می خواهید خارج شوید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        this.Close();
                }
            }
            #endregion

        }

        /// <summary>
        /// Set only by the restore button just before closing, so FormClosed skips saving and the
        /// next open starts from the default grid layout.
        /// </summary>
        private bool _RestoreFormClick = false;
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the grid layout file is removed; the window bounds file is kept. If no saved
            // layout exists, nothing happens after confirming and the form stays open.
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                if (File.Exists(this.SavedGridViewLayoutFileName))
                {
                    try
                    {
                        File.Delete(this.SavedGridViewLayoutFileName);
                        this._RestoreFormClick = true;
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        // If the delete throws, the flag is not set and the form stays open.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
        }
    }
}
