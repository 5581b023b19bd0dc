/*
 * Handles the invoice form's caller ID alerts and its ways of bulk-filling the item grid from
 * outside sources. A timer polls the serial port, takes a line number and phone number from each
 * message, looks the number up among customers, highlights the line's button and writes a call-log
 * row. The import menu items read rows from a barcode text file, an Excel file or one of two
 * invoice text formats. Each row is resolved to a store and product and then added to the grid.
 * The Excel path and one text format first refuse to run while the grid is sorted or grouped, then
 * clear the existing rows. Three more menu items apply one entered value to every row's quantity,
 * price or discount percent.
 */
using DevExpress.CodeParser;
using DevExpress.Utils.MVVM.API;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.IO.Ports;
using DevExpress.XtraScheduler.Drawing.Resize;
using Welvevik.WinUI.Forms.PreviewReport;
using DevExpress.DocumentView;
using Newtonsoft.Json;
using System.Data.Odbc;
using DevExpress.XtraGrid.Menu;
using System.Windows;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraVerticalGrid.Rows;
using System.Security.Cryptography.X509Certificates;
using DevExpress.XtraGrid.Menu.WarningBubble;
using System.Media;
using Stimulsoft.Report.Components;
using System.Net.Http;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceRForm : MySimpleBasedSizableForm
    {
        #region MyRegion

        private void timer_CallerId_Tick(object sender, EventArgs e)
        {
            // While the port is closed the tick does nothing, so no alert or log row can appear.
            if (serialPort1.IsOpen == true)
            {
                try
                {
                    // ReadExisting empties the port's buffer, so each piece of data is parsed
                    // once, in the tick that reads it.
                    MySTR = serialPort1.ReadExisting();
                    if (MySTR.Length > 0)
                        if (MySTR.IndexOf("@") >= 0)
                        {
                            // The panel is shown before any parsing, so it stays visible even if a
                            // later step throws into the catch below.
                            panelControl_CallerId.Visible = true;

                            MySTR = MySTR.Replace("\r", "").Replace("\n", "");
                            // Convert.ToInt32 throws on a non-digit at index 1, and Substring
                            // throws when the text is shorter than two characters. Both land in
                            // the catch, which shows the message.
                            var LineNumber = Convert.ToInt32(MySTR.Substring(1, 1));



                            CallerIdLogDATA ItemCallerIdLogDATA = new CallerIdLogDATA();
                            var Now = DateTime.Now;
                            // The date logged further down is this Shamsi value converted back to
                            // Miladi, not the raw DateTime.
                            var ShamsiNow = m_CommonDA.MiladiToShamsi(Now);
                            switch (LineNumber)
                            {
                                case 1:
                                    Line1NumbersOfCallerId = LineNumber;
                                    simpleButton_Line1.Appearance.BackColor = Color.Yellow;
                                    break;
                                case 2:
                                    Line2NumbersOfCallerId = LineNumber;
                                    simpleButton_Line2.Appearance.BackColor = Color.Yellow;
                                    break;
                                case 3:
                                    Line3NumbersOfCallerId = LineNumber;
                                    simpleButton_Line3.Appearance.BackColor = Color.Yellow;
                                    break;
                                case 4:
                                    Line4NumbersOfCallerId = LineNumber;
                                    simpleButton_Line4.Appearance.BackColor = Color.Yellow;
                                    break;
                                case 5:
                                    Line5NumbersOfCallerId = LineNumber;
                                    simpleButton_Line5.Appearance.BackColor = Color.Yellow;
                                    break;
                                case 6:
                                    Line6NumbersOfCallerId = LineNumber;
                                    simpleButton_Line6.Appearance.BackColor = Color.Yellow;
                                    break;
                                case 7:
                                    Line7NumbersOfCallerId = LineNumber;
                                    simpleButton_Line7.Appearance.BackColor = Color.Yellow;
                                    break;
                                case 8:
                                    Line8NumbersOfCallerId = LineNumber;
                                    simpleButton_Line8.Appearance.BackColor = Color.Yellow;
                                    break;
                                default:
                                    break;
                            }

                            var Phone = "";
                            // Substring(2, Length - 3) drops the "@", the line digit and the final
                            // character. Text shorter than three characters throws here.
                            PhoneNumber = MySTR.Substring(2, MySTR.Length - 3);

                            // Only the last seven characters are matched. For "09121234567",
                            // Math.Max(0, 11 - 7) = 4 gives "1234567", and a number of seven or
                            // fewer characters is used whole. Single quotes are doubled because
                            // the value is placed inside quoted SQL literals.
                            Phone = PhoneNumber.Substring(Math.Max(0, PhoneNumber.Length - 7)).Replace("'", "''");

                            // Builds a WHERE clause that matches a customer when the office phone,
                            // office mobile or fax number ends with those seven characters.
                            var DTO = m_CustomerDA.FindDTO(" Where OfficeTel Like '%" + Phone + "' OR OfficeMobile Like '%" + Phone + "' OR FaxNo Like '%" + Phone + "'");
                            // When several customers match, only the first one returned is used.
                            if (DTO.Count > 0)
                            {
                                // The full customer record is loaded again by id, because the
                                // name, address and code shown in the panel come from it.
                                TelCustomer = m_CustomerDA.GetByIdByDapper(DTO[0].CustomerId);
                                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                                textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                                System.Media.SystemSounds.Beep.Play();

                                // The accept button is shown only for a known customer. The
                                // unknown-caller branch hides it.
                                simpleButton_CallerIdAccept.Visible = true;
                                panelControl_CallerId.Visible = true;



                                ItemCallerIdLogDATA.LineNumber = LineNumber;
                                // For a known customer, the log row carries both the ids and the
                                // customer and user objects themselves.
                                ItemCallerIdLogDATA.CallDate = m_CommonDA.ShamsiToMiladi(ShamsiNow);
                                ItemCallerIdLogDATA.CallTime = m_CommonDA.CurrentTimeLong();
                                ItemCallerIdLogDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                ItemCallerIdLogDATA.CustomerId = TelCustomer.CustomerId;
                                ItemCallerIdLogDATA.TelConnect = PhoneNumber;

                                ItemCallerIdLogDATA.TheCustomer = TelCustomer;
                                ItemCallerIdLogDATA.TheUser = HomePageForm.CurrentUser_Data;
                                // The machine name is trimmed and lower-cased before it is stored
                                // with the log row.
                                ItemCallerIdLogDATA.PcName = Dns.GetHostName().Trim().ToLower();
                                // The id returned by Insert becomes the active log id. The switch
                                // below also copies it into the per-line fields.
                                _ActiveCallerIdLodId = m_CallerIdLogDA.Insert(ItemCallerIdLogDATA);
                                switch (LineNumber)
                                {
                                    case 1:
                                        Line1CustomerId = TelCustomer.CustomerId;
                                        Line1CallerIdLodId = _ActiveCallerIdLodId;
                                        break;
                                    case 2:
                                        Line2CustomerId = TelCustomer.CustomerId;
                                        Line2CallerIdLodId = _ActiveCallerIdLodId;
                                        break;
                                    case 3:
                                        Line3CustomerId = TelCustomer.CustomerId;
                                        Line3CallerIdLodId = _ActiveCallerIdLodId;
                                        break;
                                    case 4:
                                        Line4CustomerId = TelCustomer.CustomerId;
                                        Line4CallerIdLodId = _ActiveCallerIdLodId;
                                        break;
                                    case 5:
                                        Line5CustomerId = TelCustomer.CustomerId;
                                        Line5CallerIdLodId = _ActiveCallerIdLodId;
                                        break;
                                    case 6:
                                        Line6CustomerId = TelCustomer.CustomerId;
                                        Line6CallerIdLodId = _ActiveCallerIdLodId;
                                        break;
                                    case 7:
                                        Line7CustomerId = TelCustomer.CustomerId;
                                        Line7CallerIdLodId = _ActiveCallerIdLodId;
                                        break;
                                    case 8:
                                        Line8CustomerId = TelCustomer.CustomerId;
                                        Line8CallerIdLodId = _ActiveCallerIdLodId;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                // An unknown caller is shown with the full parsed number, not the
                                // seven-character fragment used for the lookup.
                                textEdit_CustomerCallerId.EditValue = "تماس تلفنی ناشناس   با شماره تلفن   " + PhoneNumber;
                                System.Media.SystemSounds.Beep.Play();

                                simpleButton_CallerIdAccept.Visible = false;
                                panelControl_CallerId.Visible = true;

                                ItemCallerIdLogDATA.LineNumber = LineNumber;
                                ItemCallerIdLogDATA.CallDate = m_CommonDA.ShamsiToMiladi(ShamsiNow);
                                ItemCallerIdLogDATA.CallTime = m_CommonDA.CurrentTimeLong();
                                ItemCallerIdLogDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                // An unknown caller is logged with customer id 0 and no customer
                                // object.
                                ItemCallerIdLogDATA.CustomerId = 0;
                                ItemCallerIdLogDATA.TelConnect = PhoneNumber;


                                ItemCallerIdLogDATA.TheUser = HomePageForm.CurrentUser_Data;
                                ItemCallerIdLogDATA.PcName = Dns.GetHostName().Trim().ToLower();
                                // The id returned here is not kept, so the active log id and the
                                // per-line fields still hold their earlier values.
                                m_CallerIdLogDA.Insert(ItemCallerIdLogDATA);
                            }
                        }
                }
                catch (Exception ex)
                {
                    // Any parsing, lookup or insert error is only shown. The timer keeps ticking,
                    // so the next message is handled as usual.
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        #endregion

        /// <summary>
        /// Appends rows from the barcode text-file dialog to whatever is already in the grid.
        /// Unlike the Excel import, it neither checks sorting or grouping nor clears existing rows.
        /// </summary>
        private void barButtonItem_GetProductCodeFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var InsertBarcodeFromtextFileToAnbarForm = new InsertBarcodeFromtextFileToAnbarFORM(true);
            if (InsertBarcodeFromtextFileToAnbarForm.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < InsertBarcodeFromtextFileToAnbarForm.myList.Count; i++)
                {
                    // A null id converts to 0, which sends the row to the branch that asks the
                    // user for the product.
                    var _AnbarId = Convert.ToInt32(InsertBarcodeFromtextFileToAnbarForm.myList[i].AnbarId);
                    var _ProductId = Convert.ToInt32(InsertBarcodeFromtextFileToAnbarForm.myList[i].ProductId);
                    var _Few = Convert.ToDecimal(InsertBarcodeFromtextFileToAnbarForm.myList[i].Few);

                    // A row with both ids set is added directly. Otherwise the user is asked to
                    // pick or create the product.
                    if (_AnbarId > 0 && _ProductId > 0)
                    {
                        var TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);

                        // This call needs TheProduct to be loaded on the returned record, because
                        // its unit and code are read from it. The quantity comes from the file,
                        // and the last two arguments are false and 0M.
                        insertProductIntoGridview(TheProduct_Anbar, TheProduct_Anbar.TheProduct.UOMId, 1, TheProduct_Anbar.TheProduct.ProductCode, true, true, _Few, false, 0, false, 0M);
                    }
                    else
                    {
                        // When "SubServer" is found at a position above zero in the kit string,
                        // unresolved rows are skipped silently instead of opening the product
                        // form.
                        if (SplashForm._Kit.IndexOf("SubServer") > 0)
                            continue;
                        // The product form is opened with the file's code and quantity. The chosen
                        // store and product are read back from its fields after it closes.
                        var ProductForm = new Welvevik.WinUI.Forms.ProductForm(InsertBarcodeFromtextFileToAnbarForm.myList[i].ProductCode, InsertBarcodeFromtextFileToAnbarForm.myList[i].Few, true);
                        ProductForm.ShowDialog();
                        // If the user closes the form without choosing both a store and a product,
                        // that row is dropped and the loop moves on.
                        if (ProductForm._AnbarIdForTextFile <= 0 || ProductForm._ProductIdForTextFile <= 0) continue;
                        _AnbarId = ProductForm._AnbarIdForTextFile;
                        _ProductId = ProductForm._ProductIdForTextFile;
                        var TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);

                        insertProductIntoGridview(TheProduct_Anbar, TheProduct_Anbar.TheProduct.UOMId, 1, TheProduct_Anbar.TheProduct.ProductCode, true, true, _Few, false, 0, false, 0M);
                    }

                }

                // The focus is placed once, after all rows are added, not after each row.
                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// Replaces the grid content with rows read from an Excel file. The rows are built in the
        /// background and then bound as the grid's data source.
        /// </summary>
        private void barButtonItem_GetProductListFromExcellFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // When sorting is active and the user answers Yes, sorting is cleared and the method
            // returns, so the import needs a second click. The grouping check works the same way.
            gridView1.GridControl.Focus();

            if (gridView1.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (gridView1.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            // These repeated checks stop the import when the user answered No to either prompt, so
            // it only continues on an unsorted, ungrouped grid.
            if (gridView1.SortedColumns.Count > 0)
            {
                return;
            }
            if (gridView1.GroupedColumns.Count > 0)
            {
                return;
            }

            var _MyExcelDataForm = new ImportProductFromExcelForm("F");
            if (_MyExcelDataForm.ShowDialog() == DialogResult.OK)
            {
                var _ProductListWithFewAfterLoadExcellFile = _MyExcelDataForm._ProductListWithFewAfterLoadExcellFile;

                // The product list behind the product column is rebuilt before new rows arrive.
                // Edit mode needs the current invoice id for this.
                if (NewMode == true)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }

                // Existing rows are removed, so the Excel content replaces the invoice items
                // instead of adding to them.
                myJustDelAllRow();

                // This async void call returns at its first await, so this handler finishes before
                // the grid is filled.
                RefreshGridByExcellFile(_ProductListWithFewAfterLoadExcellFile);
            }
        }

        /// <summary>
        /// Shows the grid's loading panel, builds the row list on a worker thread, then binds it.
        /// The await resumes on the UI thread, which lets the grid be touched afterwards.
        /// </summary>
        private async void RefreshGridByExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            gridView1.ShowLoadingPanel();

            // The database lookups in GetDataFromExcellFile run off the UI thread, which keeps the
            // form responsive during a long import.
            var dt = await Task<List<InvoiceRItemGrid_DapperDATA>>.Run(() => { return GetDataFromExcellFile(MyProductListWithFewAfterLoadExcellFile); });

            // The same list is stored on the invoice. The grid gets a new array that holds those
            // same row objects.
            my_InvoiceDATA.TheInvoiceRItemGridByDapper = dt;

            // Binding the list directly means these rows do not pass through
            // insertProductIntoGridview. Their totals come only from GetDataFromExcellFile.
            gridControl1.DataSource = dt.ToArray();
            gridControl1.ForceInitialize();
            gridView1.HideLoadingPanel();

            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Builds one grid row per Excel row. The code uses the file's store, product, quantity,
        /// sale price and the two tax amounts, and fills names, units and cost fields from the
        /// product record. The discount is set to zero. Every money amount is rounded to whole
        /// numbers.
        /// </summary>
        private List<InvoiceRItemGrid_DapperDATA> GetDataFromExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            var _InvoiceRList = new List<InvoiceRItemGrid_DapperDATA>();

            for (int i = 0; i < MyProductListWithFewAfterLoadExcellFile.Count; i++)
            {
                var _InvoiceRData = new InvoiceRItemGrid_DapperDATA();

                _InvoiceRData.AnbarId = MyProductListWithFewAfterLoadExcellFile[i].AnbarId;
                _InvoiceRData.ProductId = MyProductListWithFewAfterLoadExcellFile[i].ProductId;
                // A return of 0 means no stock record exists for this store and product pair.
                _InvoiceRData.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(_InvoiceRData.AnbarId, _InvoiceRData.ProductId);

                //هنگامی که هیچ موجودی انباری وجود نداشت در این صورت باید کد آنبار کالا را تغییر داد
                var TheProduct = m_ProductDA.GetByIdByDapper(_InvoiceRData.ProductId);
                // When there is no stock record, the row switches to the product's own default
                // store and looks up the record again. That second lookup can still return 0.
                if (_InvoiceRData.Product_AnbarId == 0)
                {
                    _InvoiceRData.AnbarId = TheProduct.AnbarId;
                    _InvoiceRData.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(_InvoiceRData.AnbarId, _InvoiceRData.ProductId);
                }

                // Both the base unit and the row unit are the product's own unit, with one unit
                // per item, so the quantity is counted in base units.
                _InvoiceRData.BaseUOMId = TheProduct.UOMId;
                _InvoiceRData.UOMId = TheProduct.UOMId;

                _InvoiceRData.ProductMainGroupName = TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                _InvoiceRData.ProductSubGroupName = TheProduct.theProductSubGroup.ProductSubGroupName;
                _InvoiceRData.ProductCode = TheProduct.ProductCode;
                _InvoiceRData.ProductFanniCode = TheProduct.ProductFanniCode;
                _InvoiceRData.ProductName = TheProduct.ProductName;

                // The quantity is taken as-is from the file. There is no stock check here.
                _InvoiceRData.Few = MyProductListWithFewAfterLoadExcellFile[i].Few;
                _InvoiceRData.FewInUOM = 1;

                _InvoiceRData.BaseUOMName = TheProduct.theUOM.UOMName;

                //درج قیمت
                _InvoiceRData.Price = MyProductListWithFewAfterLoadExcellFile[i].SalePrice;

                //محاسبه جمع فاکتور
                _InvoiceRData.SubTotalPrice = _InvoiceRData.Few * _InvoiceRData.Price;
                // Formatting with N0 rounds to a whole number with group separators, and
                // Convert.ToDecimal parses it back in the current culture. For example, 3 × 1250.6
                // = 3751.8 becomes "3,752" and then 3752.
                _InvoiceRData.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", _InvoiceRData.SubTotalPrice));

                //محاسبه مبالغ منظور نشده در تخفیف بر روی فاکتور
                _InvoiceRData.DiscountPercent = 0;
                // With no discount applied, the total before the two taxes equals the rounded
                // subtotal.
                _InvoiceRData.DiscountValue = 0;

                _InvoiceRData.TotalBeforMaliatAvarez = _InvoiceRData.SubTotalPrice;


                //محاسبه مالیات
                _InvoiceRData.Maliat = MyProductListWithFewAfterLoadExcellFile[i].Maliat;
                // The file's tax amount is rounded to a whole number in the same N0 way.
                _InvoiceRData.Maliat = Convert.ToDecimal(string.Format("{0:N0}", _InvoiceRData.Maliat));

                //محاسبه عوارض
                _InvoiceRData.Avarez = MyProductListWithFewAfterLoadExcellFile[i].Avarez;
                _InvoiceRData.Avarez = Convert.ToDecimal(string.Format("{0:N0}", _InvoiceRData.Avarez));

                //محاسبه جمع کل فاکتور به اضافه مالیات و عوارض
                _InvoiceRData.TotalPrice = _InvoiceRData.SubTotalPrice + _InvoiceRData.Maliat + _InvoiceRData.Avarez;
                // The final total is the rounded subtotal plus the two rounded taxes. For example,
                // 3752 + 338 + 0 = 4090, and rounding it again leaves it unchanged.
                _InvoiceRData.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", _InvoiceRData.TotalPrice));

                _InvoiceRData.Description = "";

                // The cost and profit fields are copied from the product record, not from the
                // file.
                _InvoiceRData.PurchasePrice = TheProduct.PurchasePrice;
                _InvoiceRData.AvePurchasePrice = TheProduct.AvePurchasePrice;
                _InvoiceRData.PhiTolidKonandeh = TheProduct.PhiTolidKonandeh;
                _InvoiceRData.TolidKonandehSoodPercent = TheProduct.TolidKonandehSoodPercent;
                _InvoiceRData.KhordehForoshiSoodPercent = TheProduct.KhordehForoshiSoodPercent;

                _InvoiceRList.Add(_InvoiceRData);
            }

            return _InvoiceRList;
        }

        /// <summary>
        /// Opens a chooser for the invoice text-file format and runs the matching reader. Any other
        /// chosen type does nothing.
        /// </summary>
        private void barButtonItem_GetProductCodeFromInvoiceTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var SelectTextFileTypesForm = new SelectTextFileTypesForm();
            if (SelectTextFileTypesForm.ShowDialog() == DialogResult.OK)
            {
                switch (SelectTextFileTypesForm._TxtFileType)
                {
                    case TxtFileTypes.Noroosiee:
                        getTXTFromType_0();
                        break;
                    case TxtFileTypes.Foroshi:
                        getTXTFromType_1();
                        break;
                }
            }
        }

        /// <summary>
        /// Appends rows from a sales text file to the current grid without clearing it and without
        /// checking sorting or grouping. Each row's summed quantity and price go into the grid.
        /// </summary>
        private void getTXTFromType_1()
        {
            var GetInvoiceItemFromUserForoshTxtFileForm = new GetInvoiceItemFromUserForoshTxtFileForm();
            if (GetInvoiceItemFromUserForoshTxtFileForm.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < GetInvoiceItemFromUserForoshTxtFileForm.myList.Count; i++)
                {
                    var _AnbarId = Convert.ToInt32(GetInvoiceItemFromUserForoshTxtFileForm.myList[i].AnbarId);
                    var _ProductId = Convert.ToInt32(GetInvoiceItemFromUserForoshTxtFileForm.myList[i].ProductId);
                    // The quantity here comes from SumFew, not Few as in the other text imports.
                    var _Few = Convert.ToDecimal(GetInvoiceItemFromUserForoshTxtFileForm.myList[i].SumFew);
                    var _Price = Convert.ToDecimal(GetInvoiceItemFromUserForoshTxtFileForm.myList[i].Price);
                    var _DiscountValue = Convert.ToDecimal(GetInvoiceItemFromUserForoshTxtFileForm.myList[i].DiscountValue);
                    var _Maliat = Convert.ToDecimal(GetInvoiceItemFromUserForoshTxtFileForm.myList[i].Maliat);
                    var _Avarez = Convert.ToDecimal(GetInvoiceItemFromUserForoshTxtFileForm.myList[i].Avarez);

                    if (_AnbarId > 0 && _ProductId > 0)
                    {
                        var TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);

                        // This call differs from the barcode import in its last two arguments,
                        // which are true and the file price.
                        insertProductIntoGridview(TheProduct_Anbar, TheProduct_Anbar.TheProduct.UOMId, 1, TheProduct_Anbar.TheProduct.ProductCode, true, true, _Few, false, 0, true, _Price);
                    }
                    else
                    {
                        // Unresolved rows are skipped under the same "SubServer" kit condition as
                        // in the barcode import.
                        if (SplashForm._Kit.IndexOf("SubServer") > 0)
                            continue;

                        var ProductForm = new Welvevik.WinUI.Forms.ProductForm(GetInvoiceItemFromUserForoshTxtFileForm.myList[i].ProductCode, GetInvoiceItemFromUserForoshTxtFileForm.myList[i].SumFew, true);
                        ProductForm.ShowDialog();
                        // When the product form returns no store or product, the row is dropped.
                        if (ProductForm._AnbarIdForTextFile <= 0 || ProductForm._ProductIdForTextFile <= 0) continue;
                        _AnbarId = ProductForm._AnbarIdForTextFile;
                        _ProductId = ProductForm._ProductIdForTextFile;
                        var TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);

                        insertProductIntoGridview(TheProduct_Anbar, TheProduct_Anbar.TheProduct.UOMId, 1, TheProduct_Anbar.TheProduct.ProductCode, true, true, _Few, false, 0, true, _Price);
                    }
                }
                // The focus is placed once, after all rows are processed.
                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// Replaces the grid content with rows from an invoice text file. It uses the same sort and
        /// group guard as the Excel import, and passes each row's quantity, box count and price.
        /// </summary>
        private void getTXTFromType_0()
        {
            gridView1.GridControl.Focus();

            // When the user answers Yes, sorting or grouping is cleared and the method returns, so
            // the import needs another click.
            if (gridView1.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (gridView1.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            // These checks stop the import when the user declined to clear sorting or grouping.
            if (gridView1.SortedColumns.Count > 0)
            {
                return;
            }
            if (gridView1.GroupedColumns.Count > 0)
            {
                return;
            }

            // The rows are read into the dialog's myList. Nothing in the grid changes unless the
            // dialog returns OK.
            var InsertBarcodeFromtextFileToInvoiceForm = new InsertBarcodeFromtextFileToInvoiceFORM();
            if (InsertBarcodeFromtextFileToInvoiceForm.ShowDialog() == DialogResult.OK)
            {
                if (NewMode == true)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }

                // Existing rows are cleared only after the dialog succeeds, so cancelling leaves
                // the invoice untouched.
                myJustDelAllRow();

                for (int i = 0; i < InsertBarcodeFromtextFileToInvoiceForm.myList.Count; i++)
                {
                    var _AnbarId = Convert.ToInt32(InsertBarcodeFromtextFileToInvoiceForm.myList[i].AnbarId);
                    var _ProductId = Convert.ToInt32(InsertBarcodeFromtextFileToInvoiceForm.myList[i].ProductId);
                    var _Few = Convert.ToDecimal(InsertBarcodeFromtextFileToInvoiceForm.myList[i].Few);
                    // The box count is converted here and passed on with its flag set to true,
                    // unlike the other imports.
                    var _FewBox = Convert.ToInt32(InsertBarcodeFromtextFileToInvoiceForm.myList[i].FewBox);
                    var _Price = Convert.ToDecimal(InsertBarcodeFromtextFileToInvoiceForm.myList[i].Price);
                    var _UOMId = Convert.ToInt32(InsertBarcodeFromtextFileToInvoiceForm.myList[i].UOMId);
                    if (_AnbarId > 0 && _ProductId > 0)
                    {
                        var TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);

                        // The unit passed is the product's own unit.
                        insertProductIntoGridview(TheProduct_Anbar, TheProduct_Anbar.TheProduct.UOMId, 1, TheProduct_Anbar.TheProduct.ProductCode, true, true, _Few, true, _FewBox, true, _Price);
                    }
                    else
                    {
                        // Unresolved rows are skipped under the same "SubServer" kit condition as
                        // the other text imports.
                        if (SplashForm._Kit.IndexOf("SubServer") > 0)
                            continue;
                        var ProductForm = new Welvevik.WinUI.Forms.ProductForm(InsertBarcodeFromtextFileToInvoiceForm.myList[i].ProductCode, InsertBarcodeFromtextFileToInvoiceForm.myList[i].Few, true);
                        ProductForm.ShowDialog();
                        if (ProductForm._AnbarIdForTextFile <= 0 || ProductForm._ProductIdForTextFile <= 0) continue;
                        _AnbarId = ProductForm._AnbarIdForTextFile;
                        _ProductId = ProductForm._ProductIdForTextFile;
                        var TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);

                        insertProductIntoGridview(TheProduct_Anbar, TheProduct_Anbar.TheProduct.UOMId, 1, TheProduct_Anbar.TheProduct.ProductCode, true, true, _Few, true, _FewBox, true, _Price);
                    }

                }
                // The focus is placed once, after the loop has finished.
                SelectActiveRowAndColumn();
            }
        }
        /// <summary>
        /// Asks for one quantity, asks for confirmation, then sends that quantity through
        /// CallFewChanged for every row.
        /// </summary>
        private void barButtonItem_FewColChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var GetFloatValueForm = new GetFloatValueForm("تعداد : ", "");
            // Cancelling either the value dialog or the confirmation leaves the grid unchanged.
            if (GetFloatValueForm.ShowDialog() != DialogResult.OK) return;
            if ((XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون تعداد فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) != DialogResult.Yes)) return;
            var Few = GetFloatValueForm.myValue;
            gridView1.GridControl.Focus();
            // DataRowCount counts only rows that pass the filter, so the filter is cleared first
            // to let the loop reach every row.
            gridView1.ClearColumnsFilter();

            // The cell is not set here directly. The value reaches the rows only through
            // CallFewChanged, while the price and discount handlers below set the cell first.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                CallFewChanged(i, Few);
            }
            gridView1.GridControl.Focus();
            // After the bulk change no row is left focused or selected.
            gridView1.FocusedRowHandle = GridControl.InvalidRowHandle;
            gridView1.SelectRow(GridControl.InvalidRowHandle);
        }

        /// <summary>
        /// Sets one entered price on every row, then lets CallPriceChanged update that row's
        /// dependent values.
        /// </summary>
        private void barButtonItem_PriceValueChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var GetFloatValueForm = new GetFloatValueForm("قیمت : ", "");
            if (GetFloatValueForm.ShowDialog() != DialogResult.OK) return;
            if ((XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون قیمت فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) != DialogResult.Yes)) return;
            var Price = GetFloatValueForm.myValue;
            gridView1.GridControl.Focus();
            gridView1.ClearColumnsFilter();

            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                // The cell is written before CallPriceChanged runs, so the change handler works on
                // the new price.
                gridView1.SetRowCellValue(i, "Price", Price);
                CallPriceChanged(i, Price);
            }
            gridView1.GridControl.Focus();
            gridView1.FocusedRowHandle = GridControl.InvalidRowHandle;
            gridView1.SelectRow(GridControl.InvalidRowHandle);
        }

        /// <summary>
        /// Sets one entered discount percent on every row, clearing the column filter first as the
        /// other bulk edits do.
        /// </summary>
        private void barButtonItem_TakhfifPercentChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The second argument passes the column name to the value dialog, while the quantity
            // and price dialogs pass an empty string.
            var GetFloatValueForm = new GetFloatValueForm("درصد تخفیف : ", "DiscountPercent");
            if (GetFloatValueForm.ShowDialog() != DialogResult.OK) return;
            if ((XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون درصد تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) != DialogResult.Yes)) return;
            var DiscountPercent = GetFloatValueForm.myValue;
            gridView1.GridControl.Focus();
            gridView1.ClearColumnsFilter();

            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                // The percent is stored in the cell before CallDiscountPercentChanged updates the
                // row's dependent amounts.
                gridView1.SetRowCellValue(i, "DiscountPercent", DiscountPercent);
                CallDiscountPercentChanged(i, DiscountPercent);
            }
            gridView1.GridControl.Focus();
            gridView1.FocusedRowHandle = GridControl.InvalidRowHandle;
            gridView1.SelectRow(GridControl.InvalidRowHandle);
        }

    }
}
