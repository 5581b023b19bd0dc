/*
 * Saves a transfer of goods between two warehouses as a pair of invoices, one for the source
 * warehouse and one for the destination, built line by line from the grid rows. The form can also
 * fill the grid from a transfer recorded on Android, pick a stored description, number the grid
 * rows and show a product's last prices. The anbar fields _SourceAnbarId and _DestAnbarId, and the
 * two InvoiceData objects my_InvoiceDATASource and my_InvoiceDATADest, are shared between these
 * handlers. The anbar ids are set when the warehouse pickers are locked and the grid is enabled,
 * which has to happen before confirming. NewMode decides whether the confirm button inserts a new
 * pair of invoices or updates an existing one.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using Welvevik.WinUI.Forms.PreviewReportResult;
using SolriVel;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;


namespace Welvevik.WinUI.Forms
{
    public partial class HavaleBayneAnabarhaForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Checks the grid and then copies it into both invoices, which share the same number,
        /// dates, user, time and description. A row is dropped with a message when stock is short.
        /// Any other failed check ends the whole save without writing anything.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_FromAnbar.EditValue == null || lookUpEdit_ToAnbar.EditValue == null)
            {
                return;
            }
            // The row filters and the find text are cleared first, because DataRowCount and
            // GetRow(i) only reach rows that pass the active filter, and hidden rows would be left
            // out of the invoice.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            if (gridView1.DataRowCount == 0)
            {
                XtraMessageBox.Show(this, "کالایی جهت انبارگردانی ثبت نشده است");
                return;
            }
            // The Shamsi text from the date editor is converted to a Miladi DateTime, and the
            // destination invoice copies that value.
            my_InvoiceDATASource.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
            my_InvoiceDATADest.InvoiceDate = my_InvoiceDATASource.InvoiceDate;
            bool order = false;
            // DateOfFirstDaemiSanad returns the earliest date the check allows and can also set
            // order. An earlier invoice date is refused with a message, while a true order stops
            // the save with no message.
            if (my_InvoiceDATASource.InvoiceDate < m_SanadDA.DateOfFirstDaemiSanad(ref order))
            {
                XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }
            if (order)
            {
                return;
            }
            my_InvoiceDATASource.InvoiceNumber = Convert.ToInt32(textEdit_InvoiceNumber.EditValue);
            my_InvoiceDATADest.InvoiceNumber = my_InvoiceDATASource.InvoiceNumber;
            my_InvoiceDATASource.TasviehDate = my_InvoiceDATASource.InvoiceDate;
            my_InvoiceDATADest.TasviehDate = my_InvoiceDATASource.InvoiceDate;
            if (XtraMessageBox.Show("آیا از انتقال خود مطمئن هستید ؟ ", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }
            my_InvoiceDATASource.TimeUser = m_InvoiceDA.CurrentTimeLong();
            my_InvoiceDATADest.TimeUser = my_InvoiceDATASource.TimeUser;
            my_InvoiceDATASource.Description = buttonEdit_Description.Text;
            my_InvoiceDATADest.Description = my_InvoiceDATASource.Description;
            my_InvoiceDATASource.UserId = HomePageForm.CurrentUser_Data.UserId;
            my_InvoiceDATADest.UserId = HomePageForm.CurrentUser_Data.UserId;
            // Items and totals are cleared so that pressing confirm again rebuilds both invoices
            // from the grid rather than adding to the items of an earlier attempt.
            my_InvoiceDATASource.InvoiceItem.Clear();
            my_InvoiceDATADest.InvoiceItem.Clear();
            my_InvoiceDATASource.TotalProduct = 0m;
            my_InvoiceDATADest.TotalProduct = 0m;
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                HavaleBayneAnabarItemGrid_DapperDATA havaleBayneAnabarItemGrid_DapperDATA = gridView1.GetRow(i) as HavaleBayneAnabarItemGrid_DapperDATA;
                // A zero or negative quantity stops the whole save and names the 1-based row
                // number shown to the user.
                if (havaleBayneAnabarItemGrid_DapperDATA.Few <= 0m)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد در ردیف " + (i + 1) + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                // The stock check only runs when the per-machine setting NegativeSale, looked up
                // by the lowercased host name, is false. Products whose model equals
                // "#*Not_Article*#" are also skipped.
                if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                {
                    decimal existByAnbarIdProductId = m_Product_AnbarDA.GetExistByAnbarIdProductId(havaleBayneAnabarItemGrid_DapperDATA.AnbarId, havaleBayneAnabarItemGrid_DapperDATA.ProductId);
                    if (m_ProductDA.GetModelOfProductId(havaleBayneAnabarItemGrid_DapperDATA.ProductId) != "#*Not_Article*#")
                    {
                        // Quantities already saved on this invoice for the same warehouse and
                        // product are added to current stock. Example: stock 5, the saved invoice
                        // holds 3, and the grid rows for the product total 9. Since 9 > 5 + 3, the
                        // row is dropped; a total of 8 would pass.
                        decimal num = FewOfExistProductInDatabase(my_InvoiceDATASource.InvoiceId, havaleBayneAnabarItemGrid_DapperDATA.AnbarId, havaleBayneAnabarItemGrid_DapperDATA.ProductId);
                        if (FewOfCurrentProductInInvoice(havaleBayneAnabarItemGrid_DapperDATA.AnbarId, havaleBayneAnabarItemGrid_DapperDATA.ProductId) > num + existByAnbarIdProductId)
                        {
                            XtraMessageBox.Show(this, "موجودی کالا به حد کافی نیست\n\nنام کالا = " + havaleBayneAnabarItemGrid_DapperDATA.ProductName + " \n این کالا از حواله حذف می شود", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            // Only this row is skipped, so it adds nothing to TotalProduct or the
                            // items. The save goes on with the remaining rows.
                            continue;
                        }
                    }
                }
                // Two parallel items are built, invoiceItemData for the source invoice and
                // invoiceItemData2 for the destination. They differ only in AnbarId, TheAnbar and
                // the Sarfasl ids taken from each warehouse's Product_Anbar row.
                InvoiceItemData invoiceItemData = new InvoiceItemData();
                InvoiceItemData invoiceItemData2 = new InvoiceItemData();
                invoiceItemData.AnbarId = _SourceAnbarId;
                invoiceItemData2.AnbarId = _DestAnbarId;
                invoiceItemData.TheAnbar = m_AnbarDA.GetByIdByDapper(_SourceAnbarId);
                invoiceItemData2.TheAnbar = m_AnbarDA.GetByIdByDapper(_DestAnbarId);
                invoiceItemData.ProductId = havaleBayneAnabarItemGrid_DapperDATA.ProductId;
                invoiceItemData2.ProductId = invoiceItemData.ProductId;
                invoiceItemData.TheProduct = m_ProductDA.GetByIdByDapper(invoiceItemData.ProductId);
                invoiceItemData2.TheProduct = invoiceItemData.TheProduct;
                invoiceItemData.ProductCode = havaleBayneAnabarItemGrid_DapperDATA.ProductCode;
                invoiceItemData2.ProductCode = invoiceItemData.ProductCode;
                invoiceItemData.BaseUOMId = invoiceItemData.TheProduct.UOMId;
                invoiceItemData2.BaseUOMId = invoiceItemData.BaseUOMId;
                // Quantities are stored in the product's base unit with a factor of 1. FewInUOM is
                // the factor that FewOfExistProductInDatabase multiplies by.
                invoiceItemData.UOMId = invoiceItemData.BaseUOMId;
                invoiceItemData2.UOMId = invoiceItemData.UOMId;
                invoiceItemData.theUOM = invoiceItemData.TheProduct.theUOM;
                invoiceItemData2.theUOM = invoiceItemData.theUOM;
                invoiceItemData.FewInUOM = 1m;
                invoiceItemData2.FewInUOM = 1m;
                invoiceItemData.Few = havaleBayneAnabarItemGrid_DapperDATA.Few;
                invoiceItemData2.Few = invoiceItemData.Few;
                // Serial handling only runs when IndexOf finds "ProductSerial" in SplashForm._Kit
                // at a position greater than zero.
                if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    // An empty serial list is allowed. A non-empty list must have exactly as many
                    // serials as the row quantity, so 3 serials for a quantity of 4 stops the
                    // save.
                    if (havaleBayneAnabarItemGrid_DapperDATA.TheProduct_SerialList.Count > 0 && (decimal)havaleBayneAnabarItemGrid_DapperDATA.TheProduct_SerialList.Count != havaleBayneAnabarItemGrid_DapperDATA.Few)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر ردیف " + (i + 1) + " تعداد سریالهای انتخاب شده با تعداد کالا برابر نمی باشد \nلطفا اصلاح فرمایید");
                        return;
                    }
                    Product_SerialDA product_SerialDA = new Product_SerialDA();
                    invoiceItemData.TheProduct_SerialList = new List<Product_SerialDATA>();
                    invoiceItemData2.TheProduct_SerialList = new List<Product_SerialDATA>();
                    for (int j = 0; j < havaleBayneAnabarItemGrid_DapperDATA.TheProduct_SerialList.Count; j++)
                    {
                        // Each serial is reloaded by id. Ids that no longer load are skipped, and
                        // the others must belong to the source warehouse and to this row's
                        // product. The same loaded object goes into both items' serial lists.
                        Product_SerialDATA byIdByDapper = product_SerialDA.GetByIdByDapper(havaleBayneAnabarItemGrid_DapperDATA.TheProduct_SerialList[j].Product_SerialId);
                        if (byIdByDapper == null)
                        {
                            continue;
                        }
                        if (_SourceAnbarId != byIdByDapper.AnbarId)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر ردیف " + (i + 1) + " نام انبار سریال انتخاب شده با نام انبار مبدأ،  برابر نمی باشد \nلطفا اصلاح فرمایید");
                            return;
                        }
                        if (havaleBayneAnabarItemGrid_DapperDATA.ProductId != byIdByDapper.ProductId)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر ردیف " + (i + 1) + " نام کالای مربوط به سریال انتخاب شده با نام کالای ردیف فاکتور،  برابر نمی باشد \nلطفا اصلاح فرمایید");
                            return;
                        }
                        invoiceItemData.TheProduct_SerialList.Add(byIdByDapper);
                        invoiceItemData2.TheProduct_SerialList.Add(byIdByDapper);
                    }
                }
                // TotalProduct sums the quantities of accepted rows only, so rows dropped for
                // short stock are not counted.
                my_InvoiceDATASource.TotalProduct += invoiceItemData.Few;
                my_InvoiceDATADest.TotalProduct += invoiceItemData2.Few;
                Product_AnbarDATA byAnbarIdProductIdByDapper = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SourceAnbarId, invoiceItemData.ProductId);
                // This only warns and never blocks. Example: Exist 10, MinValue 4, quantity 7
                // gives 3, which is below 4, so the warning is shown and the row is still saved. A
                // MinValue of 0 turns the check off.
                if (byAnbarIdProductIdByDapper.MinValue > 0m && byAnbarIdProductIdByDapper.Exist - invoiceItemData.Few < byAnbarIdProductIdByDapper.MinValue)
                {
                    XtraMessageBox.Show(this, "کالای " + invoiceItemData.TheProduct.ProductName + " پس از تائید ، از حداقل مقدار کمتر میشود", "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                // The destination warehouse's Product_Anbar row is required. Without it the save
                // ends with a message telling the user to define the product in that warehouse. If
                // it exists, exceeding a positive MaxValue only warns.
                Product_AnbarDATA byAnbarIdProductIdByDapper2 = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(lookUpEdit_ToAnbar.EditValue), invoiceItemData2.ProductId);
                if (byAnbarIdProductIdByDapper2 != null)
                {
                    if (byAnbarIdProductIdByDapper2.MaxValue > 0m && byAnbarIdProductIdByDapper2.Exist + invoiceItemData2.Few > byAnbarIdProductIdByDapper2.MaxValue)
                    {
                        XtraMessageBox.Show(this, "کالای " + invoiceItemData2.TheProduct.ProductName + " پس از تائید ، از حداکثر مقدار بیشتر میشود", "هشدار حداکثر مقدار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    XtraMessageBox.Show("کاربر گرامی ! \nکالای " + byAnbarIdProductIdByDapper.TheProduct.ProductName + " در انبار مقصد " + lookUpEdit_ToAnbar.Text + " تعریف نشده است \n از طریق گزینه کالا / سایر / معرفی کالا در سایر انبارها ، کالای مورد نظر \nرا در انبار مقصد تعریف نمایید", "عدم تعریف کالا در انبار مقصد", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                // The reorder warning uses <=, unlike the minimum check. With Exist 10,
                // ReorderPoint 3 and quantity 7, the result lands exactly on 3 and still warns.
                if (byAnbarIdProductIdByDapper.ReorderPoint > 0m && byAnbarIdProductIdByDapper.Exist - invoiceItemData.Few <= byAnbarIdProductIdByDapper.ReorderPoint)
                {
                    XtraMessageBox.Show(this, "کالای " + invoiceItemData.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                invoiceItemData.Description = havaleBayneAnabarItemGrid_DapperDATA.Description;
                invoiceItemData2.Description = invoiceItemData.Description;
                my_InvoiceDATASource.EndComment = "";
                my_InvoiceDATADest.EndComment = "";
                invoiceItemData.AvePurchasePrice = havaleBayneAnabarItemGrid_DapperDATA.AvePurchasePrice;
                invoiceItemData2.AvePurchasePrice = invoiceItemData.AvePurchasePrice;
                invoiceItemData.PurchasePrice = havaleBayneAnabarItemGrid_DapperDATA.PurchasePrice;
                invoiceItemData2.PurchasePrice = invoiceItemData.PurchasePrice;
                // The unit price of both items is the row's purchase price, so both sides of the
                // transfer are valued the same.
                invoiceItemData.price = invoiceItemData.PurchasePrice;
                invoiceItemData2.price = invoiceItemData.PurchasePrice;
                invoiceItemData.TimeWork = 1m;
                invoiceItemData2.TimeWork = 1m;
                invoiceItemData.SarfaslIdForHazinehZayeat = byAnbarIdProductIdByDapper.TheProduct.SarfaslIdForHazinehZayeat;
                invoiceItemData2.SarfaslIdForHazinehZayeat = byAnbarIdProductIdByDapper2.TheProduct.SarfaslIdForHazinehZayeat;
                invoiceItemData.SarfaslIdForMasrafi = byAnbarIdProductIdByDapper.TheProduct.SarfaslIdForMasrafi;
                invoiceItemData2.SarfaslIdForMasrafi = byAnbarIdProductIdByDapper2.TheProduct.SarfaslIdForMasrafi;
                my_InvoiceDATASource.InvoiceItem.Add(invoiceItemData);
                my_InvoiceDATADest.InvoiceItem.Add(invoiceItemData2);
            }
            // If every row was dropped for short stock, nothing is written.
            if (my_InvoiceDATASource.InvoiceItem.Count == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nدر حواله شما ، تعداد ردیفهای مجاز حواله ، صفر می باشد \nحواله صادر نمی شود");
                return;
            }
            my_InvoiceDATASource.StatusId = 1;
            my_InvoiceDATADest.StatusId = 1;
            // In new mode both invoices are inserted together, typed 'H' for the source and 'G'
            // for the destination. On success the form is reset for the next transfer with the
            // next 'H' number and the warehouse pickers unlocked. On failure no message is shown
            // and the entered data stays.
            if (NewMode)
            {
                my_InvoiceDATASource.InvoiceType = 'H';
                my_InvoiceDATADest.InvoiceType = 'G';
                if (m_InvoiceDA.InsertForHavaleh(my_InvoiceDATASource, my_InvoiceDATADest))
                {
                    XtraMessageBox.Show("ثبت حواله شماره " + Convert.ToString(textEdit_InvoiceNumber.EditValue) + "  با موفقیت \nبه پایان رسید .", " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    my_InvoiceDATASource = new InvoiceData();
                    my_InvoiceDATADest = new InvoiceData();
                    dateEdit_InvoiceDate.EditValue = DateTime.Now;
                    textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber('H');
                    myJustDelAllRow();
                    buttonEdit_Description.Text = "";
                    lookUpEdit_FromAnbar.Enabled = true;
                    lookUpEdit_ToAnbar.Enabled = true;
                    panelControl_Description.Enabled = false;
                    gridControl1.Enabled = false;
                    simpleButton_GetFromAndroidHavaleh.Enabled = true;
                    simpleButton_Continue.Enabled = true;
                }
                return;
            }
            // For an update, situation reports the result: 1 means another user changed the
            // invoice, -1 means it was deleted, and -2 means the operation was not done. Any other
            // value counts as success and closes the form.
            int situation = 0;
            m_InvoiceDA.UpdateHavaleh(my_InvoiceDATASource, my_InvoiceDATADest, out situation);
            if (situation == 1)
            {
                XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
            }
            else if (situation == -1)
            {
                XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
            else if (situation == -2)
            {
                XtraMessageBox.Show(this, "عملیات انجام نشد ");
            }
            else
            {
                XtraMessageBox.Show("اصلاح حواله شماره " + Convert.ToString(textEdit_InvoiceNumber.EditValue) + "  با موفقیت \nبه پایان رسید .", " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                Close();
            }
        }

        /// <summary>
        /// Adds up, in base units, the quantity of one product in one warehouse across the lines
        /// already saved for the given invoice id, computing Few × FewInUOM for each. A line of 2
        /// with factor 6 adds 12. An invoice with no matching lines gives 0.
        /// </summary>
        private decimal FewOfExistProductInDatabase(int Invoice_Id, int Anbar_Id, int Product_Id)
        {
            decimal result = default(decimal);
            IList<InvoiceItemData> list = m_InvoiceItemDA.FillInvoiceList(Invoice_Id);
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].AnbarId == Anbar_Id && list[i].ProductId == Product_Id)
                {
                    result += list[i].Few * list[i].FewInUOM;
                }
            }
            return result;
        }

        /// <summary>
        /// Sums the Few column over every grid row with the given product, so two rows of the same
        /// product are compared together against stock. The warehouse test uses the From picker's
        /// value rather than a per-row field, so every row matches or none does. Column filters are
        /// cleared first so hidden rows are counted.
        /// </summary>
        private decimal FewOfCurrentProductInInvoice(int Anbar_Id, int Product_Id)
        {
            decimal result = default(decimal);
            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                int num = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                if (Convert.ToInt32(lookUpEdit_FromAnbar.EditValue) == Anbar_Id && num == Product_Id)
                {
                    result += Convert.ToDecimal(gridView1.GetRowCellValue(i, "Few"));
                }
            }
            return result;
        }

        /// <summary>
        /// Fills the grid from an Android transfer chosen in a dialog. The destination warehouse
        /// comes from the first item's AnbarId, and the source must already be chosen and must
        /// differ from it. It then locks the pickers just as the normal start does.
        /// </summary>
        private void simpleButton_GetFromAndroidHavaleh_Click(object sender, EventArgs e)
        {
            AndroidHavalehList androidHavalehList = new AndroidHavalehList(true);
            if (androidHavalehList.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            AndroidHavalehDATA androidHavalehData = androidHavalehList.AndroidHavaleh_Data;
            if (androidHavalehData == null)
            {
                return;
            }
            lookUpEdit_ToAnbar.EditValue = androidHavalehData.TheAndroidHavalehItem[0].AnbarId;
            if (lookUpEdit_FromAnbar.EditValue == null || lookUpEdit_ToAnbar.EditValue == null)
            {
                XtraMessageBox.Show("لطفا نام انبارهای مبدا و مقصد را تعیین نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            if (Convert.ToInt32(lookUpEdit_FromAnbar.EditValue) == Convert.ToInt32(lookUpEdit_ToAnbar.EditValue))
            {
                XtraMessageBox.Show("انبارهای مبدا و مقصد نباید ، یکی باشند", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            gridControl1.Enabled = true;
            panelControl_Description.Enabled = true;
            lookUpEdit_FromAnbar.Enabled = false;
            lookUpEdit_ToAnbar.Enabled = false;
            _SourceAnbarId = Convert.ToInt32(lookUpEdit_FromAnbar.EditValue);
            _DestAnbarId = Convert.ToInt32(lookUpEdit_ToAnbar.EditValue);
            simpleButton_Continue.Enabled = false;
            simpleButton_GetFromAndroidHavaleh.Enabled = false;
            // The product lookup list is refreshed for the newly locked warehouses before rows are
            // added.
            RefreshNewModeProductListInRepositoryProductId();
            for (int i = 0; i < androidHavalehData.TheAndroidHavalehItem.Count; i++)
            {
                int sourceAnbarId = _SourceAnbarId;
                int productId = Convert.ToInt32(androidHavalehData.TheAndroidHavalehItem[i].ProductId);
                decimal a_Few = Convert.ToDecimal(androidHavalehData.TheAndroidHavalehItem[i].Few);
                // Items with a product id of zero or below are skipped silently. Every other
                // failure below clears all rows already imported and restores the starting state
                // through ResetAndroidHavalehImport, so an import either completes or leaves an
                // empty grid.
                if (sourceAnbarId <= 0 || productId <= 0)
                {
                    continue;
                }
                Product_AnbarDATA byAnbarIdProductIdByDapper = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(sourceAnbarId, productId);
                if (byAnbarIdProductIdByDapper == null)
                {
                    XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    ResetAndroidHavalehImport();
                    return;
                }
                // Products whose model is the "#*Not_Article*#" marker cannot be transferred and
                // end the import.
                if (byAnbarIdProductIdByDapper.TheProduct.Model == "#*Not_Article*#")
                {
                    XtraMessageBox.Show(this, " کالاهای خدماتی قابل انتقال نیستند .", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    ResetAndroidHavalehImport();
                    return;
                }
                // If the product has no Product_Anbar row in the source warehouse, the user may
                // create one with zero stock and zero limits. The product list is then refreshed,
                // but the import is still reset and has to be run again.
                if (m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(_SourceAnbarId, byAnbarIdProductIdByDapper.ProductId) == 0)
                {
                    if (XtraMessageBox.Show(this, " کالای انتخاب شده در انبار مبدأ تعریف نشده است . \n آیا کالای مورد نظر را در انبار مبدأ تعریف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        Product_AnbarDATA product_AnbarData = new Product_AnbarDATA();
                        product_AnbarData.AnbarId = _SourceAnbarId;
                        product_AnbarData.ProductId = byAnbarIdProductIdByDapper.ProductId;
                        product_AnbarData.Exist = 0m;
                        product_AnbarData.FirstExist = 0m;
                        product_AnbarData.Exist2 = 0m;
                        product_AnbarData.FirstExist2 = 0m;
                        product_AnbarData.MinValue = 0m;
                        product_AnbarData.MaxValue = 0m;
                        product_AnbarData.ReorderPoint = 0m;
                        // The current time goes through MiladiToShamsi and back through
                        // ShamsiToMiladi before being stored as FirstDate.
                        string firstDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        product_AnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(firstDate);
                        m_Product_AnbarDA.Insert(product_AnbarData);
                        if (NewMode)
                        {
                            RefreshNewModeProductListInRepositoryProductId();
                        }
                        else
                        {
                            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATADest.InvoiceId);
                        }
                        XtraMessageBox.Show(this, "کالای مورد نظر ، در انبار مبدأ تعریف شد \nلطفا دوباره انتخاب نمایید");
                    }
                    ResetAndroidHavalehImport();
                    return;
                }
                // This is the same offer as for the source, made for the destination warehouse. It
                // also ends with a reset, so the user starts the import again.
                if (m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(_DestAnbarId, byAnbarIdProductIdByDapper.ProductId) == 0)
                {
                    if (XtraMessageBox.Show(this, " کالای انتخاب شده در انبار مقصد تعریف نشده است . \n آیا کالای مورد نظر را در انبار مقصد تعریف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        Product_AnbarDATA product_AnbarData2 = new Product_AnbarDATA();
                        product_AnbarData2.AnbarId = _DestAnbarId;
                        product_AnbarData2.ProductId = byAnbarIdProductIdByDapper.ProductId;
                        product_AnbarData2.Exist = 0m;
                        product_AnbarData2.FirstExist = 0m;
                        product_AnbarData2.Exist2 = 0m;
                        product_AnbarData2.FirstExist2 = 0m;
                        product_AnbarData2.MinValue = 0m;
                        product_AnbarData2.MaxValue = 0m;
                        product_AnbarData2.ReorderPoint = 0m;
                        string firstDate2 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        product_AnbarData2.FirstDate = m_CommonDA.ShamsiToMiladi(firstDate2);
                        m_Product_AnbarDA.Insert(product_AnbarData2);
                        if (NewMode)
                        {
                            RefreshNewModeProductListInRepositoryProductId();
                        }
                        else
                        {
                            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATADest.InvoiceId);
                        }
                        XtraMessageBox.Show(this, "کالای مورد نظر ، در انبار مقصد تعریف شد \nلطفا دوباره انتخاب نمایید");
                    }
                    ResetAndroidHavalehImport();
                    return;
                }
                // Adds a grid row for the product with the quantity taken from the Android item.
                insertProductIntoGridview(byAnbarIdProductIdByDapper, byAnbarIdProductIdByDapper.TheProduct.ProductCode, false, true, a_Few);
            }
            // Focus is set only after all items are in, so a failed import never reaches this
            // line.
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Returns the form to its state before the warehouses were locked: the grid is emptied and
        /// disabled, the description panel is disabled, and the pickers and both start buttons are
        /// enabled again. These are the same control states the successful insert in
        /// simpleButton_Taeed_Click sets.
        /// </summary>
        private void ResetAndroidHavalehImport()
        {
            myJustDelAllRow();
            lookUpEdit_FromAnbar.Enabled = true;
            lookUpEdit_ToAnbar.Enabled = true;
            panelControl_Description.Enabled = false;
            gridControl1.Enabled = false;
            simpleButton_GetFromAndroidHavaleh.Enabled = true;
            simpleButton_Continue.Enabled = true;
        }

        private void buttonEdit_Description_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            my_CommentList();
        }

        /// <summary>
        /// Replaces the description with a comment chosen from the stored list. Cancelling the
        /// dialog keeps the current text.
        /// </summary>
        private void my_CommentList()
        {
            HavalehCommentsList havalehCommentsList = new HavalehCommentsList(true);
            if (havalehCommentsList.ShowDialog() == DialogResult.OK)
            {
                buttonEdit_Description.Text = havalehCommentsList.myHavalehCommentData.HavalehComment;
            }
        }

        /// <summary>
        /// Writes a 1-based row number into the indicator column and widens the column to fit the
        /// text plus 20 pixels. For example, handle 99 shows "100". Negative handles such as group
        /// rows are left alone.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView view))
            {
                return;
            }
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
                // The width is set on the UI thread; when the handler runs on another thread it is
                // passed through Invoke.
                if (gridControl1.InvokeRequired)
                {
                    gridControl1.Invoke(new MethodInvoker(delegate
                    {
                        view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                    }));
                }
                else
                {
                    view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                }
            }
        }

        /// <summary>
        /// A right click on a data row first focuses that row, so handlers run from popupMenu1 act
        /// on it. The menu opens at the click point converted to screen coordinates. Clicks outside
        /// rows show no menu.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow && sender is GridView gridView)
            {
                gridView.FocusedRowHandle = e.HitInfo.RowHandle;
                popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
            }
        }

        private void barButtonItem_EstelamPriceF_ItemClick(object sender, ItemClickEventArgs e)
        {
            int focusedRowHandle = gridView1.FocusedRowHandle;
            // Two special negative row handles and any non-data row, such as a group row, are
            // excluded before the focused row is read.
            if (focusedRowHandle != int.MinValue && focusedRowHandle != -2147483646 && gridView1.IsDataRow(focusedRowHandle))
            {
                HavaleBayneAnabarItemGrid_DapperDATA havaleBayneAnabarItemGrid_DapperDATA = gridView1.GetRow(gridView1.FocusedRowHandle) as HavaleBayneAnabarItemGrid_DapperDATA;
                string productNameById = m_ProductDA.GetProductNameById(havaleBayneAnabarItemGrid_DapperDATA.ProductId);
                // The product id is placed into an SQL filter that limits the report to invoice
                // lines of this product on invoices of type 'F' or 'R'. That filter is passed to a
                // modal preview form together with the product's name.
                string whereAdditionalString = " Where (dbo.InvoiceItem.ProductId = " + havaleBayneAnabarItemGrid_DapperDATA.ProductId + ") AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                LastProductPrice_PreviewResultForm lastProductPrice_PreviewResultForm = new LastProductPrice_PreviewResultForm("فروش",
                    productNameById, whereAdditionalString);
                lastProductPrice_PreviewResultForm.ShowDialog();
            }
        }
    }
}
