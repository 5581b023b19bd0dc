/*
 * Lists the products that can be sent to scales in a grid, checks the rows the user selects, and
 * sends them to one or more chosen scales. Grid data loads on a background task; the grid layout
 * and the window bounds are restored per user when the form opens and saved again when it closes.
 * Confirming reloads each selected product, checks it, and either writes a plain-text PLU file
 * listing scale IPs and product lines, or records a request, its PLU rows and one row per scale
 * through RadinScaleDA. The _Error and _RestoreFormClick flags link the button handlers to the
 * closing handlers and decide whether a close is cancelled or skips saving the layout.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using WeightUnitEnum = Welvevik.WinUI.Forms.ProductWeightUnitEnum;


namespace Welvevik.WinUI.Forms
{
    public partial class ProductUpdateForRadinForm : MyBasedSizableWithGridViewForm
    {
        /// <summary>
        /// Product ids taken from the selected grid rows; rebuilt from scratch on every confirm
        /// click.
        /// </summary>
        public List<Int32> MyProductIdList;
        /// <summary>
        /// Set only when the user declines to exit after selecting no data rows; FormClosing then
        /// cancels that one close and clears it.
        /// </summary>
        private bool _Error = false;
        private ProductDA m_ProductDA = null;
        private SoftwareSettingDA m_SoftwareSettingDA = null;
        private RadinScaleDA m_RadinScaleDA = null;
        private CommonDA m_CommonDA = null;
        /// <summary>
        /// Each user has their own grid layout file, because the user id is part of the name;
        /// mListLayout below does the same for the window bounds.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductUpdateForRadinGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\ProductUpdateForRadinLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Set by the restore-to-default action so FormClosed does not write the layout file back
        /// right after it was deleted.
        /// </summary>
        private bool _RestoreFormClick = false;

        /// <summary>
        /// The data-access objects are created before RefreshGrid starts, since the grid data comes
        /// from m_ProductDA.
        /// </summary>
        public ProductUpdateForRadinForm()
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_RadinScaleDA = new RadinScaleDA();
            m_CommonDA = new CommonDA();
            // Replaces the designer caption; RefreshGrid later copies this text into the grid view
            // caption.
            Text = "اصلاح کالاها در ترازوی رادین";
            RefreshGrid();
        }
        /// <summary>
        /// async void, so the constructor does not wait for it: the grid fills once the data task
        /// ends. An exception from GetData is not caught by the try block below.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();
            // The query runs on a thread pool thread to keep the form responsive while the loading
            // panel is shown.
            var datasetTask = Task.Run(() =>
            {
                return GetData();
            });
            var dataSet = await datasetTask;
            // Everything after the await touches controls, so it has to run on the form's thread
            // once the data has arrived.
            gridView1.HideLoadingPanel();
            gridControl1.DataSource = dataSet.Tables[0];
            gridControl1.ForceInitialize();
            // Columns are built from the table first, so the saved layout and the settings below
            // have columns to apply to.
            gridView1.PopulateColumns(gridControl1.DataSource);
            
            try
            {
                // The saved layout is restored before the column settings, so the hidden id
                // columns and the captions always win over whatever the file holds.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                gridView1.ViewCaption = Text;
                // AnbarId and ProductId are hidden and cannot be shown or filtered by the user;
                // ProductId is still read from the row cells on confirm.
                gridView1.Columns["AnbarId"].Visible = false;
                gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["ProductId"].Visible = false;
                gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                
                // A column name missing from the table throws here; the catch shows the message
                // and the remaining settings are not applied.
                gridView1.Columns["AnbarName"].Caption = ("نام انبار");
                gridView1.Columns["ProductMainGroupName"].Caption = ("گروه اصلی");
                gridView1.Columns["ProductSubGroupName"].Caption = ("گروه فرعی");
                gridView1.Columns["ProductCode"].Caption = ("کد کالا");
                gridView1.Columns["BarcodeForScale"].Caption = ("بارکد کالا");
                gridView1.Columns["ProductType"].Caption = ("نوع کالا");
                gridView1.Columns["ProductName"].Caption = ("نام کالا");
                gridView1.Columns["SalePrice"].Caption = ("قیمت فروش");
                gridView1.Columns["PercentDiscount"].Caption = ("درصد تخفیف");
                gridView1.Columns["SalePriceAfterDiscount"].Caption = ("قیمت فروش بعد از تخفیف");
                gridView1.Columns["PluNo"].Caption = ("شماره خانه حافظه (PLUNO)");
                gridView1.Columns["PLUKey"].Caption = ("شماه کلید (PLUKey)");
                // The indicator width comes from the stored software setting read through
                // GetIdByName.
                int IndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
                gridView1.IndicatorWidth = IndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Passes an empty filter string to the query; RefreshGrid uses only the first table of the
        /// returned set.
        /// </summary>
        private DataSet GetData()
        {
            DataSet dt = m_ProductDA.FindProductForDibalDatasetDTO("");
            return dt;
        }

        private void ProductUpdateForRadinForm_Load(object sender, EventArgs e)
        {
            int myLeft = 0, myTop = 0, myHeight = 0, myWidth = 0;
            // ReadFromXML fills the four values from the per-user bounds file written when the
            // form last closed.
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            // Bounds are applied only when a usable size was read; a negative Left or Top is set
            // to 0, so a saved position of (-8, -8) opens at (0, 0).
            if (myHeight > 0 && myWidth > 0)
            {
                Left = myLeft < 0 ? 0 : myLeft;
                Top = myTop < 0 ? 0 : myTop;
                Height = myHeight;
                Width = myWidth;
            }
            // The form stays on top only when the shared _Kit string contains TopMost at a
            // position above zero.
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void ProductUpdateForRadinForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After restore-to-default nothing is saved, so the next opening uses the default grid
            // layout and the current bounds are not kept.
            if (_RestoreFormClick)
            {
                return;
            }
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

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            MyProductIdList = new List<int>();
            // Filters are cleared before the selection is read, so the selected rows are taken
            // with no column filter in force.
            gridView1.ClearColumnsFilter();
            int[] selectedRows = gridView1.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }
            for (int i = 0; i < selectedRows.Length; i++)
            {
                int _RowHandle = selectedRows[i];
                // Negative handles, such as group rows, carry no product and are skipped; if every
                // selected handle is negative the list stays empty and the exit prompt below is
                // shown.
                if (_RowHandle >= 0)
                {
                    int productId = Convert.ToInt32(gridView1.GetRowCellValue(_RowHandle, "ProductId"));
                    MyProductIdList.Add(productId);
                }
            }
            if (MyProductIdList.Count > 0)
            {
                List<ProductData> _selProductDataList = new List<ProductData>();
                bool _HasProduct = false;
                // Each product is reloaded by id instead of read from the grid. A product with no
                // code is only reported and left out, while any other failed check stops the whole
                // send.
                for (int i = 0; i < MyProductIdList.Count; i++)
                {
                    ProductData myData = m_ProductDA.GetByIdByDapper(MyProductIdList[i]);
                    if (myData.ProductCode != "")
                    {
                        if (myData.Tarazoee)
                        {
                            // The scale code must be exactly five characters that parse as Int32:
                            // 12345 passes, 1234 fails the length check and 12a45 fails parsing.
                            if (myData.ProductCode.Length == 5)
                            {
                                try
                                {
                                    // Called only for its exception; the parsed value is not used.
                                    Convert.ToInt32(myData.ProductCode);
                                    _selProductDataList.Add(myData);
                                    _HasProduct = true;
                                }
                                catch (System.Exception _ex)
                                {
                                    XtraMessageBox.Show(this, _ex.Message + " \n \nنام کالا = " + myData.ProductName + "\nتوجه نمایید که کد کالا فقط باید عدد باشد\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید");
                                    return;
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی : \n\nتعداد ارقام کد کالا برای ترازو 5 رقم باید باشد\nنام کالا = " + myData.ProductName + "\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\nاین کالا بصورت ترازویی تعریف نشده است\nنام کالا = " + myData.ProductName + "\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ",
                                                                                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("کاربر گرامی : \n\nبرای کالای مورد نظر ،هیچ کدی وارد نشده است\nنام کالا = " + myData.ProductName + "\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
                // At least one product passed every check.
                if (_HasProduct)
                {
                    SelectRadinScaleForm _form = new SelectRadinScaleForm();
                    if (_form.ShowDialog() == DialogResult.OK)
                    {
                        // The check is on all scales defined in the software, not on the dialog's
                        // selection.
                        if (m_RadinScaleDA.FindDTO("").Count == 0)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر نرم افزار هیچ ترازویی تعریف نشده است ");
                            return;
                        }
                        // A selection value of 0 writes the plain-text PLU file; any other value
                        // records a request for the scales selected in the dialog.
                        if (_form._RadinScaleSelected == 0)
                        {
                            List<RadinScaleSelectDTO> myRadinScaleSelectedList = _form.RadinScaleSelectedList;

                            try
                            {
                                //سانس قدیم
                                string baseDir = "c:\\ArvinData";
                                if (!Directory.Exists(baseDir))
                                {
                                    _ = Directory.CreateDirectory(baseDir);
                                }
                                // The old file is deleted first, so the append mode below always
                                // starts an empty file.
                                if (File.Exists(baseDir + "\\plu.txt"))
                                {
                                    File.Delete(baseDir + "\\plu.txt");
                                }
                                using (StreamWriter wr = new StreamWriter(baseDir + "\\plu.txt", true, Encoding.UTF8))
                                {
                                    // The file has three sections: [IP] with one scale address per
                                    // line, [DATA] with one line per product, and [END].
                                    wr.WriteLine("[IP]");
                                    for (int i = 0; i < myRadinScaleSelectedList.Count; i++)
                                    {
                                        wr.WriteLine(myRadinScaleSelectedList[i].RadinScaleIp);
                                    }

                                    wr.WriteLine("[DATA]");
                                    for (int i = 0; i < _selProductDataList.Count; i++)
                                    {
                                        ProductData _myData = _selProductDataList[i];
                                        string _Unit = "";
                                        // Products weighed in گرم get unit W; every other weight
                                        // unit gets Q.
                                        if (_myData.WeightUnit == (int)WeightUnitEnum.گرم)
                                        {
                                            _Unit = "W";
                                        }
                                        else
                                        {
                                            _Unit = "Q";
                                        }
                                        string _Name = "";
                                        // Names longer than 29 characters are cut to their first
                                        // 29 characters.
                                        if (_myData.ProductName.Length > 29)
                                        {
                                            _Name = (_myData.ProductName).Substring(0, 29);
                                        }
                                        else
                                        {
                                            _Name = _myData.ProductName;
                                        }
                                        decimal _SalePrice = _myData.SalePrice;
                                        // A fixed discount value is subtracted as is; a percentage
                                        // is applied and rounded to a whole number by formatting
                                        // with N0 and parsing back with the current culture.
                                        // Example: 12000 at 10 percent gives 12000 - 1200 = 10800.
                                        if (checkEdit_SendPriceAfterDiscount.Checked)
                                        {
                                            if (_myData.ForceDiscountByValue)
                                            {
                                                _SalePrice -= _myData.DiscountValue;
                                            }
                                            else
                                            {
                                                _SalePrice -= (_SalePrice * _myData.PercentDiscount) / 100;
                                                _SalePrice = Convert.ToDecimal(string.Format("{0:N0}", _SalePrice));
                                            }
                                        }

                                        // Dividing by 10 is allowed only when the result is at
                                        // least 1: 10800 becomes 1080, while 5 would give 0.5, so
                                        // that product is reported and left out of the file.
                                        if (checkEdit_SendPriceByTooman.Checked)
                                        {
                                            if (_SalePrice / 10 >= 1)
                                            {
                                                _SalePrice /= 10;
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nبعلت ارسال قیمت بر اساس تومان به ترازو \nلطفا قیمت فروش کالای " + _myData.ProductName + " را اصلاح نمایید");
                                                continue;
                                            }
                                        }
                                        // Fields in order: PLUKey, PluNo, name, scale barcode,
                                        // price, four zeros, TRUE and the unit. Example:
                                        // 3,12,Milk,12345,1080,0,0,0,0,TRUE,W.
                                        string pluLine = _myData.PLUKey.ToString() + "," + _myData.PluNo.ToString() + "," + _Name + "," + _myData.BarcodeForScale + "," + _SalePrice.ToString() + ",0,0,0,0,TRUE," + _Unit;
                                        wr.WriteLine(pluLine);
                                    }
                                    wr.WriteLine("[END]");
                                }
                                // This is shown even when some products were skipped; the message
                                // covers only those that raised no error.
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nکالاهایی که برای آنها پیغام خطایی صادر نشد ، در حافظه ترازو تعریف شد\n\n", " ",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            }
                            catch (Exception _ex)
                            {
                                // A failure while writing goes to the console and is shown to the
                                // user, and the form stays open.
                                Console.WriteLine("The process failed: {0}", _ex.Message);
                                XtraMessageBox.Show(this, _ex.Message);
                                return;
                            }
                            // The form closes only after the file was written without an
                            // exception.
                            this.Close();
                            return;
                        }
                        else
                        {
                            List<RadinScaleSelectDTO> myRadinScaleSelectedList = _form.RadinScaleSelectedList;

                            // This branch needs at least one scale selected in the dialog.
                            if (myRadinScaleSelectedList.Count == 0)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ ترازوی رادین مدل MKII در سیستم تعریف نشده است");
                                return;
                            }
                            else
                            {
                                //سانس جدید
                                RadinScale_MKIIRequestDATA rr = new RadinScale_MKIIRequestDATA();
                                // A type value of 0 requests a PLU send; any other value requests
                                // clearing the scale memory. The PLU rows below are recorded
                                // either way.
                                if (_form._SendPluType == 0)
                                {
                                    rr.RequestTypeId = (int)RadinScale_MKIIRequestTypeEnum.Plu;
                                }
                                else
                                {
                                    rr.RequestTypeId = (int)RadinScale_MKIIRequestTypeEnum.ClearingScaleMemory;
                                }
                                // A returned id above zero means the request was recorded; the PLU
                                // and scale rows all refer to that id.
                                int RequestId = m_RadinScaleDA.InsertTo_RadinScale_MKIIRequest(rr);
                                if (RequestId > 0)
                                {
                                    List<RadinScale_MKIIPluDATA> _PluList = new List<RadinScale_MKIIPluDATA>();
                                    for (int i = 0; i < _selProductDataList.Count; i++)
                                    {
                                        RadinScale_MKIIPluDATA _Data = new RadinScale_MKIIPluDATA();
                                        ProductData _myData = _selProductDataList[i];
                                        string _Name = "";
                                        if (_myData.ProductName.Length > 29)
                                        {
                                            _Name = (_myData.ProductName).Substring(0, 29);
                                        }
                                        else
                                        {
                                            _Name = _myData.ProductName;
                                        }
                                        string _Barcode = "";
                                        // The barcode here is the product code, cut to its first
                                        // 21 characters if longer.
                                        if (_myData.ProductCode.Length > 21)
                                        {
                                            _Barcode = (_myData.ProductCode).Substring(0, 21);
                                        }
                                        else
                                        {
                                            _Barcode = _myData.ProductCode;
                                        }
                                        decimal _SalePrice = _myData.SalePrice;
                                        // Same price steps as in the file branch: discount first,
                                        // then the division to toman with the same skip on a
                                        // result below 1.
                                        if (checkEdit_SendPriceAfterDiscount.Checked)
                                        {
                                            if (_myData.ForceDiscountByValue)
                                            {
                                                _SalePrice -= _myData.DiscountValue;
                                            }
                                            else
                                            {
                                                _SalePrice -= (_SalePrice * _myData.PercentDiscount) / 100;
                                                _SalePrice = Convert.ToDecimal(string.Format("{0:N0}", _SalePrice));
                                            }
                                        }

                                        if (checkEdit_SendPriceByTooman.Checked)
                                        {
                                            if (_SalePrice / 10 >= 1)
                                            {
                                                _SalePrice /= 10;
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nبعلت ارسال قیمت بر اساس تومان به ترازو \nلطفا قیمت فروش کالای " +_myData.ProductName+" را اصلاح نمایید");
                                                continue;
                                            }
                                        }

                                        _Data.RequestId = RequestId;
                                        _Data.PluId = _myData.PluNo;
                                        _Data.Name = _Name;
                                        _Data.Barcode = _Barcode;
                                        // DiscountType 1 and a zero Discount are stored for every
                                        // PLU row, so the discount reaches the scale only through
                                        // the price when that option is ticked.
                                        _Data.DiscountType = 1;
                                        // The unit code 87 is used for گرم and 81 for every other
                                        // weight unit.
                                        if (_myData.WeightUnit == (int)WeightUnitEnum.گرم)
                                        {
                                            _Data.Unit = 87;
                                        }
                                        else
                                        {
                                            _Data.Unit = 81;
                                        }
                                        _Data.Discount = 0;
                                        // The cast drops any fraction: 1080.5 is stored as 1080.
                                        _Data.UnitPrice = (int)_SalePrice;
                                        _Data.Memory = _myData.PLUKey;
                                        _PluList.Add(_Data);
                                    }
                                    // All PLU rows are recorded in one call before any scale is
                                    // linked to the request.
                                    m_RadinScaleDA.InsertTo_RadinScale_MKIIPlu(_PluList);

                                    for (int i = 0; i < myRadinScaleSelectedList.Count; i++)
                                    {
                                        RadinScale_MKIIRequestScaleDATA rs = new RadinScale_MKIIRequestScaleDATA();
                                        // Each selected scale is read again by RadinId to get its
                                        // RadinMKII_Id, which becomes the ScaleId of a row with
                                        // status Sent.
                                        RadinScaleDATA mRadinScaleData = m_RadinScaleDA.GetById(myRadinScaleSelectedList[i].RadinId);
                                        rs.RequestId = RequestId;
                                        rs.ScaleId = mRadinScaleData.RadinMKII_Id;
                                        rs.RequestStatusId = (int)RadinScale_MKIIRequestStatusEnum.Sent;
                                        m_RadinScaleDA.InsertTo_RadinScale_MKIIRequestScale(rs);

                                        // Runs on the form's thread, so the form is blocked for
                                        // about 200 ms per scale; three scales take about 600 ms.
                                        System.Threading.Thread.Sleep(200);
                                    }
                                    XtraMessageBox.Show("کاربر گرامی : \n\nکالاهای انتخاب شده در حافظه ترازو(ها) تعریف شد");
                                    this.Close();
                                    return;
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "درخواست مورد نظر ، در جدول درخواستها ثبت نشد");
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Answering No sets _Error, so the next attempt to close this form is cancelled
                // once and the flag is cleared.
                if (XtraMessageBox.Show("کاربر گرامی : \n\nهیچ سطری انتخاب نشده است\n\nآیا می خواهید خارج شوید ؟", " ",
                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    this.Close();
                    return;
                }
                else
                {
                    _Error = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs before FormClosed, which saves the layout only when the close is not cancelled
        /// here.
        /// </summary>
        private void ProductUpdateForRadinForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close is blocked once after _Error is set; it is cleared here so it does not block
            // the next close.
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clearing the flag first makes sure the cancel button always closes the form.
            _Error = false;
            Close();
        }

        /// <summary>
        /// The layout file is deleted only when it exists; when there is none the question is still
        /// asked but the form stays open.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    try
                    {
                        File.Delete(SavedGridViewLayoutFileName);
                        // The flag is set only after the delete succeeds, so FormClosed skips
                        // writing the file back; if the delete throws, the form stays open.
                        _RestoreFormClick = true;
                        Close();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
    }
}
