/*
 * Records products in an invoice item grid and handles the grid's cell editors for product code,
 * unit, warehouse and quantity, and saves the form's layouts when it closes.
 * insertProductIntoGridview is the main path: it refuses to run while the view is sorted or
 * grouped, clears filters, and copies the grid's DataSource into
 * my_InvoiceDATA.TheInvoiceQItemGridByDapper. It may then switch to a default warehouse, creating
 * the product's record there. Finally it either adds to a matching row or appends a new one. Both
 * branches rebind gridControl1 to a fresh array of that list, so the list and the grid must be
 * kept in the same order. The unit editor handler recomputes FewInUOM, product code and price for
 * the focused row and passes the price on through CallPriceChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraBars.Alerter;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceQForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Saves the main grid layout, the window bounds, the dock layout and the product popup
        /// grid layout, in that order.
        /// </summary>
        private void InvoiceQForm_FormClosed(Object sender, FormClosedEventArgs e)
        {
            // The static page-painting handler added at print is taken off, so the closed form
            // is released and later reports do not draw its caption.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            // When _RestoreFormClick is set, none of the four layouts below is written; only the
            // page-painting handler is removed.
            if (_RestoreFormClick)
                return;

            // A failure in any save stops the saves after it and shows the exception text in a
            // message box.
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                dockManager1.SaveLayoutToXml(myDockLayout);
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Adds one product to the invoice grid, either by increasing an existing matching row or
        /// by appending a new row. s1 is the typed or scanned code. thisUOMId and thisFewInUOM are
        /// used only for a new row. The usethis flags replace the computed quantity, box count and
        /// price with the values passed in. My_Serial, when given, puts one serial on a new row.
        /// </summary>
        void insertProductIntoGridview(Product_AnbarDATA productAnbarData, int thisUOMId, decimal thisFewInUOM, String s1, bool GetCodeNoScale = false, bool usethisFew = false, decimal thisFew = 0, bool usethisFewBox = false, int thisFewBox = 0, bool usethisPrice = false, decimal thisPrice = 0, Product_SerialDATA My_Serial = null)
        {
            GridView myGridView = gridView1;
            myGridView.GridControl.Focus();

            // Answering Yes clears the sorting but still ends the call, so the product has to be
            // entered again. Answering No reaches the check further down, which also returns.
            if (myGridView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                   "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" + " آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                     MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    myGridView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            // Grouping is handled the same way as sorting: Yes clears it and returns, No falls
            // through to the return further down.
            if (myGridView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                    "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" + " آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                     MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    myGridView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            // Insertion goes ahead only on a view with no sorting or grouping, because the merge
            // step later uses view row indices as indices into my_InvoiceDATA's list.
            if (myGridView.SortedColumns.Count > 0)
                return;

            if (myGridView.GroupedColumns.Count > 0)
                return;

            // Column filters and the find filter are cleared so that every list row is visible and
            // view row N is list item N.
            myGridView.ClearColumnsFilter();
            myGridView.ApplyFindFilter(string.Empty); myGridView.FindFilterText = string.Empty;    //Clear Find Filter


            // An inactive product shows a warning and nothing is inserted.
            if (productAnbarData.TheProduct.IsActive == false)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + productAnbarData.TheProduct.ProductName, "اخطار",  System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }


            myGridView.RefreshData();
            // The working list is rebuilt from the grid's current DataSource after RefreshData, so
            // it holds the rows in the grid's own order, including edits made in the grid.
            my_InvoiceDATA.TheInvoiceQItemGridByDapper = (((GridControl)myGridView.GridControl).DataSource as IEnumerable<InvoiceQItemGrid_DapperDATA>).ToList();


            // aId is the warehouse the row will be booked to; it starts as the passed record's
            // warehouse and may be replaced by the default warehouse below.
            Int32 aId = productAnbarData.AnbarId;
            Int32 pId = productAnbarData.ProductId;



            // With a default warehouse configured and a positive id, the item is booked to that
            // warehouse instead of the passed one. If that warehouse does not exist, a message is
            // shown and the call ends.
            if (MasrafiHasDefaultAnbar)
            {
                if (MasrafiDefaultAnbarId > 0)
                {
                    AnbarDATA DefaultAnbarData = m_AnbarDA.GetByIdByDapper(MasrafiDefaultAnbarId);
                    if ((DefaultAnbarData == null))
                    {
                        XtraMessageBox.Show(this, "نام انباری که در تنظیمات نرم افزار برای مصرفی مشخص نموده اید ، در سیستم وجود ندارد");
                        return;
                    }

                    aId = MasrafiDefaultAnbarId;

                    // The product's record in the default warehouse is loaded. If none exists, one
                    // is inserted with all stock and limit values at zero and then read back by
                    // its new id.
                    productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aId, productAnbarData.ProductId);
                    if ((productAnbarData == null))
                    {
                        Product_AnbarDATA aData = new Product_AnbarDATA();
                        aData.AnbarId = aId;
                        aData.ProductId = pId;
                        aData.Exist = decimal.Zero;
                        aData.FirstExist = decimal.Zero;
                        aData.Exist2 = decimal.Zero;
                        aData.FirstExist2 = decimal.Zero;
                        aData.MinValue = decimal.Zero;
                        aData.MaxValue = decimal.Zero;
                        aData.ReorderPoint = decimal.Zero;

                        // FirstDate is the current date converted to a Shamsi string and back
                        // through m_CommonDA.
                        String myPDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        aData.FirstDate = m_CommonDA.ShamsiToMiladi(myPDate);

                        Int32 NewProduct_AnbarId = m_Product_AnbarDA.Insert(aData);
                        productAnbarData = m_Product_AnbarDA.GetByIdByDapper(NewProduct_AnbarId);

                        // If the new record cannot be read back, the product was not added to the
                        // warehouse, so the call ends with a message.
                        if ((productAnbarData == null))
                        {
                            XtraMessageBox.Show(this, "این کالا در انبار " + DefaultAnbarData.AnbarName + " معرفی نشد");
                            return;
                        }
                        else
                        {
                            // The product lookup list is reloaded so that the new product and
                            // warehouse pair can be chosen. Edit mode reloads it for the current
                            // invoice id.
                            if (NewMode)
                                RefreshNewModeProductListInRepositoryProductId();
                            else
                                RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);

                            AlertInfo info = new AlertInfo("تعریف کالا", "این کالا در انبار " + DefaultAnbarData.AnbarName + " معرفی شد");
                            alertControl_Message.Show(this, info);
                            
                        }
                    }
                }
            }

            // Stays true unless a matching row is found and increased below, in which case no new
            // row is appended.
            Boolean _NewRowAdded = true;

            // When repeated items are summed into one row, rows are scanned from last to first, so
            // the lowest matching row in the grid is the one that grows.
            if (mySumTekrariInOwnRow == true)
            {
                gridView1.ClearColumnsFilter();
                for (int RowTarget = gridView1.DataRowCount - 1; RowTarget >= 0; RowTarget--)
                {
                    var s1b = gridView1.GetRow(RowTarget) as InvoiceQItemGrid_DapperDATA;

                    // The unit to match is the product's base unit, unless s1 is a unit code of
                    // this same product, in which case it is that code's unit.
                    Int32 targetUOMId = productAnbarData.TheProduct.UOMId;

                    Pro_UOMDATA ProUOMData = m_Pro_UOMDA.GetByCode(s1);
                    // A unit code that belongs to a different product is discarded by swapping in
                    // a fresh Pro_UOMDATA; only a nonzero Pro_UOMId switches targetUOMId to the
                    // code's unit.
                    if (productAnbarData.ProductId != ProUOMData.ProductId)
                    {
                        ProUOMData = new Pro_UOMDATA();
                    }
                    if (ProUOMData.Pro_UOMId != 0)
                    {
                        targetUOMId = ProUOMData.UOMId;
                    }

                    // A row matches on warehouse, product and unit, and only if its description is
                    // blank after trimming. A row that carries any description text is therefore
                    // never merged into.
                    if ((aId == s1b.AnbarId && productAnbarData.ProductId == s1b.ProductId && targetUOMId == s1b.UOMId) &&
                        s1b.Description.Trim() == "")
                    {
                        if (usethisFew == false)
                        {
                            // Scale barcodes are decoded only for codes of 12 or more characters,
                            // with UseDijiBarCode on and GetCodeNoScale false. Other codes add 1
                            // to the quantity.
                            if (s1.Length >= 12)
                            {
                                if (UseDijiBarCode == true && GetCodeNoScale == false)
                                {
                                    // For a weight flag, the five characters from position 7 are
                                    // read as thousandths; for example "01250" adds 1.25 to Few.
                                    if (s1.Substring(0, 2) == VaznFlagCode)
                                    {
                                        decimal FewInCode = Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000;
                                        FewInCode += s1b.Few;
                                        s1b.Few = FewInCode;
                                    }
                                    else if (s1.Substring(0, 2) == FewFlagCode)
                                    {
                                        // For a count flag, the same five characters are a whole
                                        // count; for example "00003" adds 3 to Few.
                                        decimal FewInCode = Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                        FewInCode += s1b.Few;
                                        s1b.Few = FewInCode;
                                    }
                                    else
                                    {
                                        s1b.Few += 1;
                                    }
                                }
                                else
                                {
                                    s1b.Few += 1;
                                }
                            }
                            else
                            {
                                s1b.Few += 1;
                            }
                        }
                        else
                        {
                            // When a quantity is passed in, it is added to the row instead of the
                            // decoded or default amount.
                            s1b.Few += thisFew;
                        }

                        // The box count grows by 1, or by thisFewBox when usethisFewBox is set.
                        if (usethisFewBox == false)
                        {
                            s1b.FewBox += 1;
                        }
                        else
                        {
                            s1b.FewBox += thisFewBox;
                        }

                        // Area is quantity times length times width, and the total is area times
                        // price. For example, Few 3, Tool 2 and Arz 1.5 give area 9, and a price
                        // of 100 gives a total of 900.
                        s1b.ProductArea = s1b.Few * s1b.Tool * s1b.Arz;
                        s1b.TotalPrice = s1b.ProductArea * s1b.Price;

                        // A zero price marks the row with _EshantionText. A nonzero price clears a
                        // description that contains that text.
                        if (s1b.Price == 0)
                        {
                            s1b.Description = _EshantionText;
                        }
                        else if (s1b.Description.IndexOf(_EshantionText) >= 0)
                        {
                            s1b.Description = "";
                        }

                        // Weight is filled only when SplashForm._Kit contains Vazn (IndexOf > 0).
                        // It equals quantity times units per row unit times product weight; for
                        // example 2 × 12 × 0.5 gives 12.
                        if (SplashForm._Kit.IndexOf("Vazn") > 0)
                        {
                            s1b.Vazn = s1b.Few * s1b.FewInUOM * productAnbarData.TheProduct.Vazn;
                        }
                        _NewRowAdded = false;
                        // RowTarget is a view index; it can be used as a list index only because
                        // sorting, grouping and filters were removed above.
                        my_InvoiceDATA.TheInvoiceQItemGridByDapper[RowTarget] = s1b;

                        // The updated row is moved to the end of the list. Appending it first and
                        // then removing the original slot works because RowTarget is below the old
                        // count. For example, [A,B,C] with B matched becomes [A,B,C,B] and then
                        // [A,C,B].
                        if (GotoLastRowInSpeedInvoice)
                        {
                            my_InvoiceDATA.TheInvoiceQItemGridByDapper.Insert(my_InvoiceDATA.TheInvoiceQItemGridByDapper.Count, s1b);
                            my_InvoiceDATA.TheInvoiceQItemGridByDapper.RemoveAt(RowTarget);
                        }

                        // The grid is rebound to a new array of the list. The loop stops at the
                        // first match.
                        gridControl1.DataSource = my_InvoiceDATA.TheInvoiceQItemGridByDapper.ToArray();
                        gridControl1.ForceInitialize();

                        break;
                    }
                }
            }

            // No row was merged, so a new row is built from the product and warehouse record and
            // appended.
            if (_NewRowAdded)
            {
                InvoiceQItemGrid_DapperDATA s1b = new InvoiceQItemGrid_DapperDATA();
                s1b.AnbarId = aId;
                s1b.Product_AnbarId = productAnbarData.Product_AnbarId;
                s1b.ProductId = productAnbarData.ProductId;
                // ProductCode starts as the entered code; a decoded scale barcode replaces it with
                // its five characters from position 2.
                s1b.ProductCode = s1;
                s1b.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                s1b.ProductName = productAnbarData.TheProduct.ProductName;

                s1b.BaseUOMId = productAnbarData.TheProduct.UOMId;
                // The row unit and its factor come from the caller, while BaseUOMId is always the
                // product's base unit. The unit change handler later compares the two.
                s1b.UOMId = thisUOMId;
                s1b.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
                s1b.FewInUOM = thisFewInUOM;

                s1b.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                s1b.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;

                // Length and width start at 1, so ProductArea equals Few. This keeps the area
                // formula used when merging consistent with new rows.
                s1b.Arz = 1;
                s1b.Tool = 1;

                // Quantity rules for a new row: a passed quantity wins; otherwise a scale barcode
                // is decoded. Otherwise the quantity is 1 when this computer's FewOneAtInvoice
                // setting is on or the product Model is "#*Not_Article*#". In every other case it
                // is the product's Exist value in the chosen warehouse.
                if (usethisFew == false)
                {
                    if (s1.Length >= 12)
                    {
                        if (UseDijiBarCode == true && GetCodeNoScale == false)
                        {
                            if (s1.Substring(0, 2) == VaznFlagCode)
                            {
                                decimal FewInCode = Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000;
                                s1b.Few = FewInCode; s1b.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (s1.Substring(0, 2) == FewFlagCode)
                            {
                                decimal FewInCode = Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                s1b.Few = FewInCode; s1b.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice")
                                || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                s1b.Few = 1;
                            }
                            else
                            {
                                s1b.Few = productAnbarData.Exist;
                            }
                        }
                        else if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice")
                            || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            s1b.Few = 1;
                        }
                        else
                        {
                            s1b.Few = productAnbarData.Exist;
                        }
                    }
                    else if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice")
                        || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                    {
                        s1b.Few = 1;
                    }
                    else
                    {
                        s1b.Few = productAnbarData.Exist;
                    }
                }
                else
                {
                    s1b.Few = thisFew;
                }

                s1b.ProductArea = s1b.Few;

                // The box count is 1 unless thisFewBox is passed in.
                if (usethisFewBox == false)
                {
                    s1b.FewBox = 1;
                }
                else
                {
                    s1b.FewBox = thisFewBox;
                }

                if (SplashForm._Kit.IndexOf("Vazn") > 0)
                {
                    s1b.Vazn =
                    s1b.Few * s1b.FewInUOM
                    * productAnbarData.TheProduct.Vazn;
                }

                // The price is the passed price when usethisPrice is set. Otherwise
                // PhiTypeInMasrafi selects it: 0 for purchase price, 1 for average purchase price,
                // 2 for sale price, and any other value falls back to purchase price.
                Decimal _P = 0;
                if (usethisPrice == false)
                {
                    switch (PhiTypeInMasrafi)
                    {
                        case 0:
                            _P = productAnbarData.TheProduct.PurchasePrice;
                            break;
                        case 1:
                            _P = productAnbarData.TheProduct.AvePurchasePrice;
                            break;
                        case 2:
                            _P = productAnbarData.TheProduct.SalePrice;
                            break;
                        default:
                            _P = productAnbarData.TheProduct.PurchasePrice;
                            break;
                    }
                }
                else
                {
                    _P = thisPrice;
                }

                s1b.Price = _P;
                // Both purchase prices are stored on the row whatever source Price was taken from.
                s1b.PurchasePrice = productAnbarData.TheProduct.PurchasePrice;
                s1b.AvePurchasePrice = productAnbarData.TheProduct.AvePurchasePrice;

                // Because ProductArea equals Few here, this is the same value the merge path
                // computes as area times price.
                s1b.TotalPrice = s1b.Few * s1b.Price;
                // A zero price marks the row with _EshantionText. Otherwise the product's
                // description is copied only when this computer's CommentProductAtInvoice setting
                // is on. A description that is not blank stops later scans from merging into this
                // row.
                if (_P == 0)
                {
                    s1b.Description = _EshantionText;
                }
                else
                {
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                    {
                        s1b.Description = productAnbarData.TheProduct.Description;
                    }
                    else
                    {
                        s1b.Description = "";
                    }
                }

                // With the checkbox off, the product's own SarfaslIdForMasrafi is used, or the
                // Sarfasl found by code "6010006" when that id is 0. With it on, the chosen lookup
                // value is used, and the field is left unset if nothing is chosen.
                if (this.checkEdit_SarfaslZayeatMasrafi.Checked == false)
                {
                    if (productAnbarData.TheProduct.SarfaslIdForMasrafi == 0)
                    {
                        SarfaslDATA sd = m_SarfaslDA.GetSarfaslByCode("6010006");
                        s1b.SarfaslIdForMasrafi = sd.SarfaslId;
                    }
                    else
                    {
                        s1b.SarfaslIdForMasrafi = productAnbarData.TheProduct.SarfaslIdForMasrafi;
                    }
                }
                else
                {
                    if (this.lookUpEdit_Sarfasl.EditValue != null)
                    {
                        s1b.SarfaslIdForMasrafi = Convert.ToInt32(this.lookUpEdit_Sarfasl.EditValue);
                    }
                }

                s1b.PhiTolidKonandeh = productAnbarData.TheProduct.PhiTolidKonandeh;
                s1b.TolidKonandehSoodPercent = productAnbarData.TheProduct.TolidKonandehSoodPercent;
                s1b.KhordehForoshiSoodPercent = productAnbarData.TheProduct.KhordehForoshiSoodPercent;


                // A passed serial becomes a one-item serial list on the new row; the merge path
                // above never adds serials.
                if (My_Serial != null)
                {
                    List<Product_SerialInInvoiceGrid_DapperDATA> dt_List = new List<Product_SerialInInvoiceGrid_DapperDATA>();
                    Product_SerialInInvoiceGrid_DapperDATA dt = new Product_SerialInInvoiceGrid_DapperDATA();
                    dt.AnbarId = My_Serial.AnbarId;
                    dt.ProductId = My_Serial.ProductId;
                    dt.ProductSerial = My_Serial.ProductSerial;
                    dt.ShenasehRahgiri = My_Serial.ShenasehRahgiri;
                    dt.Product_SerialId = My_Serial.Product_SerialId;
                    dt.Description = My_Serial.Description;
                    dt_List.Add(dt);

                    s1b.TheProduct_SerialList = dt_List;
                    s1b.ProductSerial = My_Serial.ProductSerial;
                }
                else
                {
                    s1b.ProductSerial = "";
                }

                // The new row goes to the end of the list, and the grid is rebound to a fresh
                // array of it.
                my_InvoiceDATA.TheInvoiceQItemGridByDapper.Add(s1b);

                gridControl1.DataSource = my_InvoiceDATA.TheInvoiceQItemGridByDapper.ToArray();
                gridControl1.ForceInitialize();
            }
        }



        /// <summary>
        /// A plus key opens a dialog to set the focused row's quantity. Any other key is checked
        /// against a row that already holds a product.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is TextEdit))
                return;

            int rhandle = gridView1.FocusedRowHandle;
            // Keys in the auto-filter row, or with no valid focused row, are ignored.
            if (rhandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle || rhandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            if (e.KeyChar == '+')
            {
                // The plus sign is swallowed so it never reaches the code cell.
                e.Handled = true;

                var row = gridView1.GetRow(rhandle) as InvoiceQItemGrid_DapperDATA;

                if (row == null)
                    return;

                ChangeRowFewInvoiceForm fm = new ChangeRowFewInvoiceForm();
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    // On OK, the new quantity goes through CallFewChanged for the focused row, and
                    // focus then moves to the new item row so the next code can be typed.
                    CallFewChanged(rhandle, fm.myNewFew);
                    var MyGridView = gridView1;
                    MyGridView.GridControl.Focus();
                    MyGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    MyGridView.SelectRow(DevExpress.XtraGrid.GridControl.NewItemRowHandle);
                }
                // The dialog is disposed whether it was confirmed or cancelled.
                fm.Dispose();
            }
            else
            {
                // The flag is set for every key other than plus, before the row check and before
                // any prompt.
                _KeyPressInInvoice = true;
                var MyProductId = gridView1.GetFocusedRowCellValue("ProductId");
                if (MyProductId != null)
                {
                    if (Convert.ToString(MyProductId) != "")
                    {
                        // Yes moves focus to the empty row; No keeps the row and drops the key.
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                            gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                        else
                            e.Handled = true;
                    }
                }

            }

        }

        /// <summary>
        /// The columns are rebuilt from the editor's data source each time the popup opens, so
        /// hiding and captions are applied again every time.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit ed = sender as LookUpEdit;
            if (ed != null)
            {
                ed.Properties.PopulateColumns();
                if (ed.Properties.Columns.Count > 0)
                {
                    ed.Properties.Columns["UOMId"].Visible = false;
                    if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                    {
                        // The tax id column stays visible only when _Kit contains Moaddian.
                        ed.Properties.Columns["ShenasehInTAX"].Visible = false;
                    }
                    ed.Properties.Columns["UOMName"].Caption = "نام واحد";
                }
            }
        }

        /// <summary>
        /// Cancels a warehouse change that would move a row away from its stored warehouse or from
        /// its serials.
        /// </summary>
        private void repositoryItemLookUpEdit_AnbarName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit ed = sender as LookUpEdit;
            if (ed == null)
                return;

            var rowData = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceQItemGrid_DapperDATA;
            if (rowData == null)
                return;

            // When editing an existing invoice, rows that are already saved (InvoiceItemId > 0)
            // must keep their warehouse.
            if (!NewMode)
            {
                if (rowData.InvoiceItemId > 0)
                {
                    if (Convert.ToInt32(ed.EditValue) != rowData.AnbarId)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر اصلاح فاکتور ، انبار کالاهای ثبت شده قبلی را نمی توانید تغییر دهید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }

            // With the ProductSerial kit, a row that has serials must stay in the warehouse of its
            // first serial.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                if (rowData.TheProduct_SerialList.Count > 0)
                    if (Convert.ToInt32(ed.EditValue) != rowData.TheProduct_SerialList[0].AnbarId)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nبدلیل وجود شماره سریال در انبار دیگر در سطر جاری ، نمی توانید نام انبار را تغییر دهید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                        return;
                    }
            }
        }

        private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit ed = sender as LookUpEdit;
            if (ed != null)
            {
                // The warehouse popup columns are rebuilt on each opening; only the name is shown,
                // with its caption set.
                ed.Properties.PopulateColumns();
                if (ed.Properties.Columns.Count > 0)
                {
                    ed.Properties.Columns["AnbarId"].Visible = false;
                    ed.Properties.Columns["AnbarAddress"].Visible = false;
                    ed.Properties.Columns["Description"].Visible = false;
                    ed.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }

        /// <summary>
        /// Changing the unit resets the focused row's conversion factor, unit, product code and
        /// price from the product's unit data.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit ed = sender as LookUpEdit;
            if (ed != null)
            {
                Object myAId = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["AnbarId"]);
                Object myPId = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ProductId"]);

                // Rows without a warehouse or product are left unchanged.
                if ((Convert.ToString(myAId) == "") ||
                    (Convert.ToString(myPId) == "")
                    )
                    return;

                int anbarId = Convert.ToInt32(myAId);
                int ProductId = Convert.ToInt32(myPId);

                // The product and warehouse pair is read again; if it no longer exists, a message
                // is shown and nothing is changed.
                Product_AnbarDATA ProductAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, ProductId);
                if (ProductAnbarData == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                int BaseUOMId = Convert.ToInt32(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "BaseUOMId"));
                decimal ConvertionFactor = 1;
                // The base unit has factor 1. Another unit uses its Pro_UOM factor when the record
                // found matches that unit, and 1 otherwise.
                if (BaseUOMId == Convert.ToInt32(ed.EditValue))
                {
                    ConvertionFactor = 1;
                }
                else
                {
                    Pro_UOMDATA MyProUOMData = m_ProUOMDA.GetByProductId_UOMId(ProductId, Convert.ToInt32(ed.EditValue));
                    if (MyProUOMData.UOMId == Convert.ToInt32(ed.EditValue))
                    {
                        ConvertionFactor = MyProUOMData.ConvertionFactor;
                    }
                    else
                    {
                        ConvertionFactor = 1;
                    }
                }

                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "FewInUOM", ConvertionFactor);
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "UOMId", Convert.ToInt32(ed.EditValue));
                // The UOMName cell is given the unit id, the same value the editor holds.
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "UOMName", Convert.ToInt32(ed.EditValue));

                // The last purchase price is looked up for the product using the invoice date
                // text.
                Decimal LastPrice = m_InvoiceDA.RetLastPurchasePriceForInvoice(ProductAnbarData.ProductId, dateEdit_InvoiceDate.Text.ToString());
                // The base unit takes the product's code and the last price. Another known unit
                // takes its own code and the last price times its factor; for example, 1000 × 12
                // gives 12000. An unknown unit sets the price to 0. Each branch passes its price
                // to CallPriceChanged.
                if (BaseUOMId == Convert.ToInt32(ed.EditValue))
                {
                    this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "ProductCode", ProductAnbarData.TheProduct.ProductCode);
                    this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "Price", LastPrice);
                    CallPriceChanged(this.gridView1.FocusedRowHandle, LastPrice);
                }
                else
                {
                    Pro_UOMDATA MyProUOMData = m_ProUOMDA.GetByProductId_UOMId(ProductAnbarData.TheProduct.ProductId, Convert.ToInt32(ed.EditValue));
                    if (MyProUOMData.UOMId == Convert.ToInt32(ed.EditValue))
                    {
                        this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "ProductCode", MyProUOMData.ProductCode);
                        this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "Price", LastPrice * MyProUOMData.ConvertionFactor);
                        CallPriceChanged(this.gridView1.FocusedRowHandle, LastPrice * MyProUOMData.ConvertionFactor);
                    }
                    else
                    {
                        this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "Price", 0);
                        CallPriceChanged(this.gridView1.FocusedRowHandle, 0);
                    }
                }
            }
        }

        private void repositoryItemLookUpEdit_AnbarName_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit ed = sender as LookUpEdit;
            if (ed != null)
            {
                // The chosen warehouse id is written into the focused row's AnbarId cell.
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "AnbarId", Convert.ToInt32(ed.EditValue));
            }
        }

        /// <summary>
        /// Rejects the focused row when its quantity or total is negative; zero is accepted.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (!(sender is GridView))
                return;

            // The row is taken from the focused handle, not from the event arguments.
            int rhandle = gridView1.FocusedRowHandle;
            InvoiceQItemGrid_DapperDATA row = gridView1.GetRow(rhandle) as InvoiceQItemGrid_DapperDATA;

            if (row.TotalPrice < 0 || row.Few < 0)
            {
                e.Valid = false;
                e.ErrorText = "مقدار منفی قابل قبول نیست" + " \n ";
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Decimal cells in data rows display the text that FixedMyNumber produces from the
            // value's string.
            if ((e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle) && (e.Column.ColumnType == typeof(Decimal)))
            {
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Only a dot, number characters and backspace (code 8) reach the quantity editor. Any
        /// other key, including a minus sign, is swallowed.
        /// </summary>
        private void repositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
            {
                if (e.KeyChar == '.' || char.IsNumber(e.KeyChar) || (e.KeyChar == 8))
                {
                }
                else
                {
                    e.Handled = true;
                }
            }
    }
}
