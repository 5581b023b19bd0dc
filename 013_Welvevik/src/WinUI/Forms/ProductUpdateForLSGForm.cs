/*
 * Loads scale-eligible products into a read-only, multi-select grid on a background task, then
 * restores the user's saved grid and window layout. When the confirm button is clicked, each
 * selected ProductId is read from the grid and its product is reloaded and checked. Products that
 * pass are turned into SADR_ItemDATA records and inserted or updated by PLU number through
 * SADR_ItemDA. Closing the form saves the grid and window layout to per-user XML files unless the
 * restore-to-default action has just deleted them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms {

    /// <summary>
    ///  فرم تعریف و اصلاح کالاها در ترازوهای SADR
    /// </summary>
    public partial class ProductUpdateForLSGForm : MyBasedSizableWithGridViewForm
    {
        /// <summary>
        /// The current user's UserId is appended to each file name, so a UserId of 3 gives
        /// ProductUpdateForLSGLayout3.xml; both field initialisers read
        /// HomePageForm.CurrentUser_Data, so it must be set before this form is constructed.
        /// </summary>
        private readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\ProductUpdateForLSGLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";       // محل ذخیره سازی چیدمان فرم
        private readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\ProductUpdateForLSGGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";        // محل ذخیره سازی چیدمان جدول اصلی

        /// <summary>
        /// کالاهای انتخاب شده در گرید
        /// </summary>
        public IList<int> MyProductIdList;
        /// <summary>
        /// Set only by the restore-to-default action, so that FormClosed skips saving and the
        /// layout files it just deleted stay deleted.
        /// </summary>
        private bool _RestoreFormClick;
        private ProductDA m_ProductDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private SADR_ItemDA m_SADR_ItemDA;
        private CommonDA m_CommonDA;

        /// <summary>
        /// فرم تعریف و اصلاح کالاها در ترازوهای SADR
        /// </summary>
        public ProductUpdateForLSGForm()
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SADR_ItemDA = new SADR_ItemDA();
            m_CommonDA = new CommonDA();
            Text = "اصلاح کالاها در ترازوی LSG";
            // RefreshGrid is async void, so the constructor returns before the data arrives; the
            // loading panel stays up until the query finishes and RefreshGrid hides it.
            gridView1.ShowLoadingPanel();
            RefreshGrid();
        }

        private async void RefreshGrid() {
            gridView1.ViewCaption = this.Text;
            // The query runs on a thread-pool thread; the code after the await resumes on the UI
            // thread, which is where the grid is updated.
            DataSet ds = await System.Threading.Tasks.Task.Run(() => {
                return GetData();
            });
            gridView1.HideLoadingPanel();
            // Columns are generated from the first table of the returned DataSet, so every column
            // named below must exist in that table.
            gridControl1.DataSource = ds.Tables[0];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            // AnbarId and ProductId are hidden and can't be re-shown or filtered, but ProductId is
            // still read by field name when the selection is confirmed.
            gridView1.Columns["AnbarId"].Visible = false;
            gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;         //فیلتر باز نشود ستون فوق
            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;       //فیلتر باز نشود ستون فوق
            gridView1.Columns["AnbarName"].Caption = "نام انبار";
            gridView1.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
            gridView1.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
            gridView1.Columns["ProductCode"].Caption = "کد کالا";
            gridView1.Columns["BarcodeForScale"].Caption = "بارکد کالا";
            gridView1.Columns["ProductType"].Caption = "نوع کالا";
            gridView1.Columns["ProductName"].Caption = "نام کالا";
            gridView1.Columns["SalePrice"].Caption = "قیمت فروش";            
            gridView1.Columns["PluNo"].Caption = "شماره حافظه";
            try {
                // The saved layout is applied after the default captions and visibility, so any
                // stored settings override them; a read error is shown as a message and the
                // defaults remain.
                if (File.Exists(SavedGridViewLayoutFileName)) {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex) {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private DataSet GetData()
        {
            // An empty filter string is passed.
            return m_ProductDA.FindProductForLSGDatasetDTO("");
        }

        private void ProductUpdateForLSGNewForm_Load(object sender, EventArgs e)
        {
            int iLeft = 0;
            int iTop = 0;
            int iHeight = 0;
            int iWidth = 0;
            // Saved bounds are applied only when both height and width are positive, so if no
            // positive size comes back the designer size is kept; a negative Left or Top, such as
            // -8, is clamped to 0.
            this.ReadFromXML(mListLayout, out iLeft, out iTop, out iHeight, out iWidth);
            if (iHeight > 0 && iWidth > 0)           {
                this.Left = iLeft < 0 ? 0 : iLeft;
                this.Top = iTop < 0 ? 0 : iTop;
                this.Height = iHeight;
                this.Width = iWidth;
            }
            // TopMost is set only when "TopMost" is found in the kit string at an index greater
            // than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) {
                this.TopMost = true;
            }
        }

        private void barButtonItem_SelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.SelectAll();
        }

        private void ProductUpdateForLSGNewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After restore-to-default nothing is written, so the next opening uses the default
            // layout.
            if (_RestoreFormClick) {
                return;
            }
            try
            {
                // ذخیره سازی چیدمان گرید ویو اصلی
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);           // ذخیره سازی چیدمان جدول اصلی
                                                                                              // ذخیره سازی چیدمان فرم
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // The form's bounds are stored in the order X, Y, Height, Width.
                this.CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);       // ذحیره مشخصات فرم در فایل
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            MyProductIdList = new List<int>();
            // Column filters are cleared before the selected row handles are read.
            gridView1.ClearColumnsFilter();
            int[] selectedRows = gridView1.GetSelectedRows();
            if (selectedRows.Length != 0)
            {
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    // The ProductId of each selected row is read from the hidden column and
                    // converted to int.
                    int theSelectedProductId = Convert.ToInt32(gridView1.GetRowCellValue(selectedRows[i], "ProductId"));
                    MyProductIdList.Add(theSelectedProductId);
                }
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nهیچ سطری انتخاب نشده است .");
                return;
            }
            if (MyProductIdList.Count > 0)
            {
                List<ProductData> TarazoeeKalaList = new List<ProductData>();
                // Set to true as soon as any product passes every check; it is what allows the
                // sending step to run.
                bool IfNotFoundErrors = false;
                for (int i = 0; i < MyProductIdList.Count; i++)
                {
                    ProductData zProductData = m_ProductDA.GetByIdByDapper(MyProductIdList[i]);
                    // An empty code only shows a message and moves to the next product, while each
                    // failure inside this branch returns from the method before anything is sent
                    // to the scale.
                    if (zProductData.ProductCode != "")
                    {
                        if (zProductData.Tarazoee)
                        {
                            // The code must have exactly five characters, the product must be
                            // marked Tarazoee, and PluNo must be positive.
                            if (zProductData.ProductCode.Length == 5)
                            {
                                if (zProductData.PluNo > 0)
                                {
                                    try
                                    {
                                        // This conversion checks only that the code is numeric, so
                                        // "01234" passes and "12A34" throws; the result is
                                        // discarded.
                                        Convert.ToInt32(zProductData.ProductCode);
                                        TarazoeeKalaList.Add(zProductData);
                                        IfNotFoundErrors = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        XtraMessageBox.Show(this, ex.Message + " \n \nنام کالا = " + zProductData.ProductName + "\nتوجه نمایید که کد کالا فقط باید عدد باشد\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید");
                                        return;
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show("کاربر گرامی : \n\nشماره PLU مشخص نشده است" + "\nنام کالا = " + zProductData.ProductName + "\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی : \n\nتعداد ارقام کد کالا برای ترازو 5 رقم باید باشد" + "\nنام کالا = " + zProductData.ProductName + "\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\nاین کالا بصورت ترازویی تعریف نشده است" + "\nنام کالا = " + zProductData.ProductName + "\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("کاربر گرامی : \n\nبرای کالای مورد نظر ،هیچ کدی وارد نشده است" + "\nنام کالا = " + zProductData.ProductName + "\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                // False only when every selected product had an empty code, in which case nothing
                // is sent and the form stays open.
                if (IfNotFoundErrors)
                {
                    var iVaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");
                    var iFewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
                    // If a flag code setting is empty, 99 is used for weight items and 98 for
                    // count items, and the value is saved so later runs read it from the settings.
                    if (iVaznFlagCode == "") {
                        iVaznFlagCode = "99";
                        m_SoftwareSettingDA.UpdateString("VaznFlagCode", iVaznFlagCode);
                    }
                    if (iFewFlagCode == "") {
                        iFewFlagCode = "98";
                        m_SoftwareSettingDA.UpdateString("FewFlagCode", iFewFlagCode);
                    }

                    for (int i = 0; i < TarazoeeKalaList.Count; i++)
                    {
                        var theProductData = TarazoeeKalaList[i];
                        var theSADR_ItemData = new SADR_ItemDATA();
                        theSADR_ItemData.PluNo = theProductData.PluNo;
                        // A WeightUnit of 0 sends the item as weighed, with unit 1, format 1 and
                        // the weight flag; any other value sends it as counted, with unit 2,
                        // format 2 and the count flag.
                        if (theProductData.WeightUnit == 0) {
                            theSADR_ItemData.PluUnit = 1;           // کیلوگرم
                            theSADR_ItemData.BarFormat = 1;         // فِرمت چاپی بارکد ؟
                            theSADR_ItemData.BarFlags = Convert.ToInt32(iVaznFlagCode);     // Flags  ارسال بصورت وزن
                        }
                        else {
                            theSADR_ItemData.PluUnit = 2;           // عدد
                            theSADR_ItemData.BarFormat = 2;         // فِرمت چاپی بارکد؟
                            theSADR_ItemData.BarFlags = Convert.ToInt32(iFewFlagCode);      // Flags  ارسال بصورت تعداد
                        }
                        // The price is first set from SalePrice and is replaced below when prices
                        // are to be sent in tooman.
                        theSADR_ItemData.UnitPrice = Convert.ToInt32(theProductData.SalePrice);     // قیمت کالا بصورت صحیح
                        if (checkEdit_SendPriceByTooman.Checked) {
                            // With the tooman option, the price is divided by 10, so a SalePrice
                            // of 125000 is sent as 12500; a price that gives less than 1 after
                            // dividing produces a message, and that product is skipped while the
                            // others are still sent.
                            if (theProductData.SalePrice/10 >= 1) {
                                theSADR_ItemData.UnitPrice = Convert.ToInt32(theProductData.SalePrice/10); // قیمت کالا بصورت صحیح بر مبنای تومان
                            }
                            else {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nبعلت ارسال قیمت بر اساس تومان به ترازو \nلطفا قیمت فروش کالای " + theProductData.ProductName +" را اصلاح نمایید");
                                continue;
                            }
                        }
                        theSADR_ItemData.ItemCode = theProductData.ProductCode;
                        theSADR_ItemData.IndexBarcode = theProductData.BarcodeForScale;
                        theSADR_ItemData.PluName = theProductData.ProductName;
                        // The PLU number decides the action: a new record is inserted when none
                        // exists for it, and the existing one is updated otherwise.
                        if (m_SADR_ItemDA.GetByPluNo(theSADR_ItemData.PluNo) == null)
                        {
                            //  تعریف کالا در ترازو
                            m_SADR_ItemDA.Insert(theSADR_ItemData);
                        }
                        else
                        {
                            //  به روز رسانی کالا در ترازو
                            m_SADR_ItemDA.Update(theSADR_ItemData);
                        }
                    }
                    // Closing here raises FormClosed, which saves the grid and window layout.
                    XtraMessageBox.Show("کاربر گرامی : \n\nکالاهایی که برای آنها پیغام خطایی صادر نشد ، در حافظه ترازو تعریف شد" + "\n\n", " ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    this.Close();
                }
            }
            else
            {
                if (XtraMessageBox.Show("کاربر گرامی : \n\nهیچ سطری انتخاب نشده است" + "\n\nآیا می خواهید خارج شوید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // برگشت به حالت پیش فرض
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " + "\n\n" + "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw when a file is absent, so this works even if no
                    // layout was saved yet; the flag is set before Close so FormClosed does not
                    // write the files again.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    this._RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            //مشخص میکند چه زمانی منویی که ایجاد شده است نمایش داده شود و بر روی کدام قسمت از گرید نمایش داده شود
            if (e.HitInfo.InRow)
            {
                // The menu opens only when the right-click lands on a row; that row is focused
                // first, and the menu is shown at the click point converted to screen coordinates.
                DevExpress.XtraGrid.Views.Grid.GridView currentView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (currentView != null)
                {
                    currentView.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }
    }
}
