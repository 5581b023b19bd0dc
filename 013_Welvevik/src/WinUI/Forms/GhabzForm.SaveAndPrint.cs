/*
 * Handles the receipt form's toolbar actions, its saving and its printing. Zakhireh runs when the
 * confirm button is clicked. It stamps the date, time and user, checks each grid row and copies it
 * into a GhabzItemDATA, and may bind an RFID card. It then inserts or updates through m_GhabzDA,
 * prints through PrintMyGhabz and resets the form to new mode, unless a check stops it first. The
 * copy-count options write the "GhabzFewPrint" setting, which decides whether PrintMyGhabz runs
 * and how many copies it prints. Per-machine settings are looked up by the trimmed, lowercased
 * host name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
 
 
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Events;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using RestSharp;
using System.Net.Http;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraGrid;

namespace Welvevik.WinUI.Forms

{
    public partial class GhabzForm : MySimpleBasedSizableForm
    {
        #region Variables

        /// <summary>
        /// Supplies the Miladi/Shamsi date conversions and the long time value that Zakhireh stamps
        /// on the receipt.
        /// </summary>
        private CommonDA m_CommonDA = new CommonDA();
        /// <summary>
        /// The receipt item grid: Zakhireh reads each data row as a GhabzItemGrid_DapperDATA, and
        /// the row handlers read and write cells of the focused row by field name.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        #endregion Variables

        #region Buttons

        /// <summary>
        /// The copy-count options behave like radio buttons. Checking one clears all the others,
        /// and its number is saved as the "GhabzFewPrint" copy count. A click on a checked option
        /// keeps it checked.
        /// </summary>
        private void barCheckItem_Print2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barCheckItem_Print2.Checked = true;
            barCheckItem_Print0.Checked = !barCheckItem_Print2.Checked;
            barCheckItem_Print1.Checked = !barCheckItem_Print2.Checked;
            barCheckItem_Print3.Checked = !barCheckItem_Print2.Checked;
            barCheckItem_Print4.Checked = !barCheckItem_Print2.Checked;
            barCheckItem_Print5.Checked = !barCheckItem_Print2.Checked;
            barCheckItem_Print6.Checked = !barCheckItem_Print2.Checked;
            // The stored count is read again when saving: Zakhireh prints only when it is above
            // zero, and PrintMyGhabz passes it as the copy count, so this option gives
            // Print(false, 2) on direct printing.
            m_InvoicePrintSettingDA.UpdateId("GhabzFewPrint", 2);
        }

        /// <summary>
        /// Same exclusive-check pattern as the option for 2, storing 4 as the copy count.
        /// </summary>
        private void barCheckItem_Print4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barCheckItem_Print4.Checked = true;
            barCheckItem_Print0.Checked = !barCheckItem_Print4.Checked;
            barCheckItem_Print1.Checked = !barCheckItem_Print4.Checked;
            barCheckItem_Print2.Checked = !barCheckItem_Print4.Checked;
            barCheckItem_Print3.Checked = !barCheckItem_Print4.Checked;
            barCheckItem_Print5.Checked = !barCheckItem_Print4.Checked;
            barCheckItem_Print6.Checked = !barCheckItem_Print4.Checked;
            m_InvoicePrintSettingDA.UpdateId("GhabzFewPrint", 4);
        }
        private void barCheckItem_Print3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barCheckItem_Print3.Checked = true;
            barCheckItem_Print0.Checked = !barCheckItem_Print3.Checked;
            barCheckItem_Print1.Checked = !barCheckItem_Print3.Checked;
            barCheckItem_Print2.Checked = !barCheckItem_Print3.Checked;
            barCheckItem_Print4.Checked = !barCheckItem_Print3.Checked;
            barCheckItem_Print5.Checked = !barCheckItem_Print3.Checked;
            barCheckItem_Print6.Checked = !barCheckItem_Print3.Checked;
            m_InvoicePrintSettingDA.UpdateId("GhabzFewPrint", 3);
        }

        private void barCheckItem_Print5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barCheckItem_Print5.Checked = true;
            barCheckItem_Print0.Checked = !barCheckItem_Print5.Checked;
            barCheckItem_Print1.Checked = !barCheckItem_Print5.Checked;
            barCheckItem_Print2.Checked = !barCheckItem_Print5.Checked;
            barCheckItem_Print3.Checked = !barCheckItem_Print5.Checked;
            barCheckItem_Print4.Checked = !barCheckItem_Print5.Checked;
            barCheckItem_Print6.Checked = !barCheckItem_Print5.Checked;
            m_InvoicePrintSettingDA.UpdateId("GhabzFewPrint", 5);
        }

        private void barCheckItem_Print6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barCheckItem_Print6.Checked = true;
            barCheckItem_Print0.Checked = !barCheckItem_Print6.Checked;
            barCheckItem_Print1.Checked = !barCheckItem_Print6.Checked;
            barCheckItem_Print2.Checked = !barCheckItem_Print6.Checked;
            barCheckItem_Print3.Checked = !barCheckItem_Print6.Checked;
            barCheckItem_Print4.Checked = !barCheckItem_Print6.Checked;
            barCheckItem_Print5.Checked = !barCheckItem_Print6.Checked;
            m_InvoicePrintSettingDA.UpdateId("GhabzFewPrint", 6);
        }

        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChangeSpecification();
        }
        /// <summary>
        /// Opens the product editor for the focused row's product and then reloads the form's
        /// product list, so changed product details show up in the grid lookup.
        /// </summary>
        private void ChangeSpecification()
        {
            // The user needs either the product-edit right or supervisor rights; otherwise the
            // method does nothing, with no message.
            if (HomePageForm.CurrentUser_Data.EditProduct == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            // The method also stops when "SubServer" is found in the kit string at an index above
            // zero.
            if (SplashForm._Kit.IndexOf("SubServer") > 0)
            {
                return;
            }
            // A row without both ids, such as the empty new-item row, ends the method; the values
            // are tested as strings so null and empty both count as missing.
            object obj_AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object obj_ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            if (Convert.ToString(obj_AnbarId) == "" || Convert.ToString(obj_ProductId) == "") { return; }
            int iAnbarId = Convert.ToInt32(obj_AnbarId);
            int iProductId = Convert.ToInt32(obj_ProductId);
            // The record is fetched again from the database and not taken from the grid, so a
            // product removed by another user gives null and a message instead of an editor.
            Product_AnbarDATA fanniData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(iAnbarId, iProductId);
            if (fanniData == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            // Products whose Model is the marker "#*Not_Article*#" open ProductKhadamatForm; every
            // other product opens ProductForm, in both cases with the second argument true.
            if (fanniData.TheProduct.Model == "#*Not_Article*#")
            {
                ProductKhadamatForm pFrm = new ProductKhadamatForm(fanniData, true);
                pFrm.ShowDialog();
            }
            else
            {
                ProductForm pFrm = new ProductForm(fanniData, true);
                pFrm.ShowDialog();
            }
            // The lookup list is rebuilt by the form's mode: new receipts use the new-mode list,
            // while edited ones reload the list for the current GhabzId.
            if (NewMode == true)
            {
                RefreshNewModeProductListInRepositoryProductId();
            }
            else
            {
                RefreshEditModeProductListInRepositoryProductId(my_GhabzData.GhabzId);
            }
        }

        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This action needs the OtherAnbar right or supervisor rights.
            if (HomePageForm.CurrentUser_Data.OtherAnbar == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            object obj_AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object obj_ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            if (Convert.ToString(obj_AnbarId) == "" || Convert.ToString(obj_ProductId) == "") { return; }
            int iAnbarId = Convert.ToInt32(obj_AnbarId);
            int iProductId = Convert.ToInt32(obj_ProductId);
            Product_AnbarDATA fanniData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(iAnbarId, iProductId);
            if (fanniData == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            // Products with the "#*Not_Article*#" model are refused with a message here, so only
            // ordinary products reach ProductInOtherAnbarForm.
            if (fanniData.TheProduct.Model == "#*Not_Article*#")
            {
                XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                return;
            }
            ProductInOtherAnbarForm pFrm = new ProductInOtherAnbarForm(fanniData);
            pFrm.ShowDialog();
        }

        /// <summary>
        /// When the unit in the focused row changes, this handler sets the row's conversion factor,
        /// unit id, code, discount and price for the chosen unit, then passes the new price to
        /// CallPriceChanged for that row.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                object obj_AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["AnbarId"]);
                object obj_ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]);
                if (Convert.ToString(obj_AnbarId) == "" || Convert.ToString(obj_ProductId) == "") { return; }
                int iAnbarId = Convert.ToInt32(obj_AnbarId);
                int iProductId = Convert.ToInt32(obj_ProductId);
                Product_AnbarDATA fanniData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(iAnbarId, iProductId);
                if (fanniData == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                // BaseUOMId is read from the row, not from the reloaded product, and is compared
                // with the chosen unit id to decide between the product's own prices and the
                // unit-specific row.
                int baseUOMId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "BaseUOMId"));

                #region Gheymat
                // FewInUOM is 1 for the base unit and for a unit with no matching Pro_UOM row. For
                // a matching row it is the stored factor: with pieces as base and a box factor of
                // 12, picking box gives 12.
                decimal few_uom = 1;
                if (baseUOMId == Convert.ToInt32(edit.EditValue))
                {
                    few_uom = 1;
                }
                else
                {
                    Pro_UOMDATA pro_UomData = m_Pro_UOMDA.GetByProductId_UOMId(iProductId, Convert.ToInt32(edit.EditValue));
                    // The match is checked by comparing the returned UOMId with the chosen one, so
                    // a record for another unit leaves the factor at 1.
                    if (pro_UomData.UOMId == Convert.ToInt32(edit.EditValue))
                    {
                        few_uom = pro_UomData.ConvertionFactor;
                    }
                    else
                    {
                        few_uom = 1;
                    }
                }
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FewInUOM", few_uom);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMId", Convert.ToInt32(edit.EditValue));
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMName", Convert.ToInt32(edit.EditValue));
                // For the base unit the price is SalePriceWithDiscount only when
                // IsSaleWithDiscount is true and that price is above zero. Otherwise it is
                // SalePrice: SalePrice 1000 with a discounted price of 900 gives 900, and with 0
                // it gives 1000.
                decimal salePrice = 0;
                if (fanniData.TheProduct.IsSaleWithDiscount == true && fanniData.TheProduct.SalePriceWithDiscount > 0)
                {
                    salePrice = fanniData.TheProduct.SalePriceWithDiscount;
                }
                else
                {
                    salePrice = fanniData.TheProduct.SalePrice;
                }
                //------------------------------------------------------
                if (baseUOMId == Convert.ToInt32(edit.EditValue))
                {
                    // Base unit: the product's own code, price and discount percent are written,
                    // and CallPriceChanged gets that same price.
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", fanniData.TheProduct.ProductCode);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", salePrice);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", fanniData.TheProduct.PercentDiscount);
                    CallPriceChanged(gridView1.FocusedRowHandle, salePrice);
                }
                else
                {
                    // Other units take code, discount percent and price from the Pro_UOM row. If
                    // no row matches, price and discount become 0 and the product code is left as
                    // it was.
                    Pro_UOMDATA pro_UomData = m_Pro_UOMDA.GetByProductId_UOMId(fanniData.TheProduct.ProductId, Convert.ToInt32(edit.EditValue));
                    if (pro_UomData.UOMId == Convert.ToInt32(edit.EditValue))
                    {
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", pro_UomData.ProductCode);
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", pro_UomData.PercentDiscount);
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", pro_UomData.SalePrice);
                        CallPriceChanged(gridView1.FocusedRowHandle, pro_UomData.SalePrice);
                    }
                    else
                    {
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", 0);
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", 0);
                        CallPriceChanged(gridView1.FocusedRowHandle, 0);
                    }
                } 
                #endregion
            }
        }

        /// <summary>
        /// Before the unit list opens, PopulateColumns builds columns from the data source, and the
        /// columns are then shaped by name.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                // The named columns are touched only after PopulateColumns produced some, since
                // the name indexer needs them to exist.
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["UOMId"].Visible = false;
                    // The ShenasehInTAX column stays visible only when the kit string contains
                    // "Moaddian".
                    if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                    {
                        edit.Properties.Columns["ShenasehInTAX"].Visible = false;
                    }
                    edit.Properties.Columns["UOMName"].Caption = "نام واحد";
                }
            }
        }

        private void barButtonItem_DelRowComment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            object obj_AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object obj_ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            // The row's description is cleared only when the focused row holds both an AnbarId and
            // a ProductId, so an empty row is left alone.
            if (Convert.ToString(obj_AnbarId) != "" && Convert.ToString(obj_ProductId) != "")
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Description", "");
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Saving runs first, and then SelectActiveRowAndColumn refocuses the grid, whether the
            // save finished or stopped on a check.
            Zakhireh();
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Builds the receipt from the form and grid, validates it, stores it, prints it and resets
        /// the form. Any failed check returns early, which skips the save and the print and leaves
        /// the grid rows in place.
        /// </summary>
        private void Zakhireh()
        {
            // GhabzDate is set from a round trip: the current time goes to a Shamsi string and
            // back to a DateTime.
            string miladiShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
            my_GhabzData.GhabzDate = m_CommonDA.ShamsiToMiladi(miladiShamsi);
            //-------------
            my_GhabzData.GhabzTime = m_CommonDA.CurrentTimeLong();
            //---------
            my_GhabzData.UserId = HomePageForm.CurrentUser_Data.UserId;
            //------------
            if (NewMode == true)
            {
                // Only new receipts get a number, taken from MaxGhabzNumber for this user and
                // date; edited receipts keep theirs.
                my_GhabzData.GhabzNumber = m_GhabzDA.MaxGhabzNumber(my_GhabzData.UserId, my_GhabzData.GhabzDate);
            }
            //---------------
            my_GhabzData.Description = Convert.ToString(textEdit_InvoiceDescription.EditValue);
            //-------------
            gridView1.ClearColumnsFilter();
            // Filters are cleared first so DataRowCount covers every row. An empty grid returns
            // without saving, after date, time, user and description were already set on
            // my_GhabzData.
            if (gridView1.DataRowCount == 0)
            {
                return;
            }
            //----------------
            my_GhabzData.TotalPrice = 0;
            // Totals and the item list restart from zero on every attempt, so a retry after a
            // failed row check does not add rows or sums twice.
            my_GhabzData.TotalProduct = 0;
            my_GhabzData.SumMaliat = 0;
            my_GhabzData.SumAvarez = 0;
            my_GhabzData.TheGhabzItem.Clear();
            //---------------------------
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                GhabzItemDATA ghabzItemData = new GhabzItemDATA();
                // Each row is checked in order. A negative total or price, a rounded Few × Price
                // that differs from the rounded SubTotalPrice, or a Few of zero or less shows the
                // row number (i + 1) and stops the save.
                GhabzItemGrid_DapperDATA dto = gridView1.GetRow(i) as GhabzItemGrid_DapperDATA;
                //-------------------
                if (dto.TotalPrice < 0 || dto.Price < 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Both sides are formatted with "N0" and parsed back, which rounds them to whole
                // numbers, so only whole-unit differences count: Few 3 × Price 1250.4 = 3751.2
                // gives 3751, which matches a SubTotalPrice of 3751.
                decimal totalprice1 = Convert.ToDecimal(string.Format("{0:N0}", dto.Few * dto.Price));
                decimal totalprice2 = Convert.ToDecimal(string.Format("{0:N0}", dto.SubTotalPrice));

                if (totalprice1 != totalprice2)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ جمع ناخالص در ردیف " + (i + 1).ToString() + " با حاصل ضرب تعداد در قیمت برابر نشده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                if (dto.Few <= 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد در ردیف " + (i + 1).ToString() + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                ghabzItemData.AnbarId = dto.AnbarId;
                ghabzItemData.ProductId = dto.ProductId;
                ghabzItemData.ProductCode = dto.ProductCode;
                ghabzItemData.BaseUOMId = dto.BaseUOMId;
                ghabzItemData.UOMId = dto.UOMId;
                ghabzItemData.FewInUOM = dto.FewInUOM;
                ghabzItemData.Few = dto.Few;
                // TotalProduct adds up the raw Few of every row, so mixed units are summed as
                // plain counts.
                my_GhabzData.TotalProduct += ghabzItemData.Few;
                ghabzItemData.Price = dto.Price;
                // Price, SubTotalPrice, DiscountValue, Maliat, Avarez and TotalPrice are each
                // rounded to whole numbers in the same way before storing. SumMaliat, SumAvarez
                // and TotalPrice on the receipt add up the rounded values.
                ghabzItemData.Price = Convert.ToDecimal(string.Format("{0:N0}", ghabzItemData.Price));
                ghabzItemData.SubTotalPrice = dto.SubTotalPrice;
                ghabzItemData.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", ghabzItemData.SubTotalPrice));
                ghabzItemData.DiscountPercent = dto.DiscountPercent;
                ghabzItemData.DiscountValue = dto.DiscountValue;
                ghabzItemData.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", ghabzItemData.DiscountValue));
                ghabzItemData.Maliat = dto.Maliat;
                ghabzItemData.Maliat = Convert.ToDecimal(string.Format("{0:N0}", ghabzItemData.Maliat));
                my_GhabzData.SumMaliat += ghabzItemData.Maliat;
                ghabzItemData.Avarez = dto.Avarez;
                ghabzItemData.Avarez = Convert.ToDecimal(string.Format("{0:N0}", ghabzItemData.Avarez));
                my_GhabzData.SumAvarez += ghabzItemData.Avarez;
                ghabzItemData.TotalPrice = dto.TotalPrice;
                ghabzItemData.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", ghabzItemData.TotalPrice));
                my_GhabzData.TotalPrice += ghabzItemData.TotalPrice;
                ghabzItemData.Description = dto.Description;


                my_GhabzData.TheGhabzItem.Add(ghabzItemData);
            }
            //----------------
            long l_GhabzId = 0;
            // When this machine has "UseRFIDInGhabz" set, a card value must be entered and found
            // by m_RFIDDA. A cancelled dialog or an unknown card stops the save with a message.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseRFIDInGhabz") == true)
            {
                GetStringValueForm pFrmStr = new GetStringValueForm(true, "RFID", 20, false, "");
                if (pFrmStr.ShowDialog() == DialogResult.OK)
                {
                    string strRFIDValue = pFrmStr.myValue;
                    RFIDDATA rfidData = m_RFIDDA.GetByRFIDValue(strRFIDValue);
                    if (rfidData != null)
                    {
                        if (NewMode == true)
                        {
                            my_GhabzData.RFIDId = rfidData.RFIDId;
                            my_GhabzData.TheRFID = rfidData;
                        }
                        else
                        {
                            //----------اگر کارت به شخص خاصی اتصال شده باشد
                            //------بجز اون شخص هیچکسی قابل ویرایش نیست
                            if (strRFIDValue == my_GhabzData.TheRFID.RFIDValue)
                            {
                                // The card is accepted only if its value equals the one already
                                // stored on the receipt; any other card stops the save.
                                my_GhabzData.RFIDId = rfidData.RFIDId;
                                my_GhabzData.TheRFID = rfidData;
                            }
                            else
                            {
                                XtraMessageBox.Show(this, "مغایرت RFID");
                                return;
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی  :\n\nاین کارت ، نامعتبر است .\nلطفا از مسیر پرونده - RFID  ابتدا کارتهای خود را به نرم افزار ، معرفی نمایید");
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی  :\n\nدر تنظیمات نرم افزار قسمت فروش فوری ، گزینه ذخیره اقلام قبض در کارت RFID علامت خورده است \nلطفا کارت RFID را وارد نمایید .");
                    return;
                }
            }

            if (NewMode == true)
            {
                // Insert returns the new id, which is then used for printing.
                l_GhabzId = m_GhabzDA.Insert(my_GhabzData);
            }
            else
            {
                l_GhabzId = my_GhabzData.GhabzId;
                int RefreshFlag = 0;
                // Update reports through RefreshFlag whether the stored receipt had changed or
                // been removed in the meantime.
                m_GhabzDA.Update(my_GhabzData, out RefreshFlag);
                // A flag of 1 shows the "changed" message and -1 the "deleted" message. In both
                // cases the method goes on to print and clear the form.
                if (RefreshFlag == 1)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                else if (RefreshFlag == -1)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
            //----------------
            if (m_InvoicePrintSettingDA.GetIdByName("GhabzFewPrint") > 0)
            {
                // Print errors are shown as a message but do not undo the save, and the form is
                // reset afterwards anyway.
                try
                {
                    PrintMyGhabz(l_GhabzId);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }

            //----------------------
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows") == false)
            {
                // When the machine's "DellInvoiceRows" setting is false, the grid rows are removed
                // after saving; when it is true, they stay for the next receipt.
                myJustDelAllRow();
            }
            //---------
            my_GhabzData = new GhabzDATA();
            // A fresh GhabzDATA together with NewMode true makes the next save an insert with a
            // new number, not an update of the receipt just saved.
            NewMode = true;
            this.Text = "صدور قبض  ";
            textEdit_InvoiceDescription.EditValue = "";
        }
        #endregion Buttons

        /// <summary>
        /// Draws a caption on each report page with StiPage painting. The font size is 8 times the
        /// page zoom, so at zoom 1.5 it is 12; right-to-left and vertical flags set its direction,
        /// and the font and format are disposed after each page.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            Font f = new Font("Tahoma", 8 * (float)sender.Zoom);

            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Far;
            format.Alignment = StringAlignment.Near;
            format.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;

            e.Graphics.DrawString(" نرم افزار ستاره ", f, System.Drawing.Brushes.Black, e.ClientRectangle, format);
            f.Dispose();
            format.Dispose();
        }
        /// <summary>
        /// Loads the receipt data, picks a saved custom report or the form's built-in
        /// stiReport_Ghabz, and then prints it directly or shows a preview. The steps run in order:
        /// load, printer, Compile, variable, RegData, Render, Synchronize, output.
        /// </summary>
        private void PrintMyGhabz(long GhabzId)
        {
            // This handler is removed from the static event before it is added, so each page gets
            // the caption once however many prints were made; the form's close removes it.
            StiPage.PagePainting -= new StiPagePaintEventHandler(this.StiPage_PagePainting);
            StiPage.PagePainting += new StiPagePaintEventHandler(this.StiPage_PagePainting);
            // The copy count comes from the same setting the copy-count options write, and direct
            // printing is a per-machine flag.
            int iPrintValue = m_InvoicePrintSettingDA.GetIdByName("GhabzFewPrint");
            string defGhabzDirect = "GhabzDirectPrint";
            bool bDirectPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), defGhabzDirect);
            
            // A receipt-specific printer name takes precedence; an empty value falls back to the
            // machine's general default printer. The name is applied only for direct printing.
            string PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultGhabzPrinterName");
            
            if (PrinterName == "")
            {
                PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            stiDataSet.Ghabz_DataSet ghabzTableData = GetGhabzGridDtos(GhabzId);
            // Without data the form is re-enabled and nothing is printed.
            if (ghabzTableData == null)
            {
                this.Enabled = true;
                return;
            }

            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                // The ProductFanniCode column is removed from the item table when the kit string
                // lacks "ProductFanniCode".
                ghabzTableData.Tables["اطلاعات اقلام قبض"].Columns.Remove("ProductFanniCode");
            }
            string repname = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "Ghabz_RepDefaultName");
            //---
            StiDesigner.DontAskSaveReport = true;
            // A custom design is used only when a name is set and it differs from the default
            // design name. Any other case uses the built-in report.
            if (repname != "" && repname != SafeFarsiStr("طرح پیش فرض"))
            {
                // The design is loaded from the database by report group and name; if it has been
                // removed, a message is shown and printing stops.
                StiUserReportDATA m_data = m_StiUserReportDA.GetByReportName("Ghabz", repname);
                if (m_data == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                StiReport report = new StiReport();
                report.Load(m_data.StiReportFileStream);
                report.ReportName = this.Text;
                if (bDirectPrint == true)
                {
                    report.PrinterSettings.PrinterName = PrinterName;
                }
                report.Compile();
                bool bShowItem = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "ShowGhabzItem");
                // The ShowGhabzItem variable comes from the user's setup and is set after Compile,
                // on the compiled report.
                report["ShowGhabzItem"] = bShowItem;

                report.RegData("جدول اطلاعات قبض", ghabzTableData);
                report.Render();
                report.Dictionary.Synchronize();
                if (bDirectPrint == true)
                {
                    // Direct printing sends the stored copy count with no print dialog; otherwise
                    // a modal preview opens and the copy count is not used.
                    report.Print(false, Convert.ToInt16(iPrintValue));
                }
                else
                {
                    report.Show(true);
                }
            }
            else
            {
                stiReport_Ghabz.ReportName = this.Text;
                // Only the built-in report path catches its own errors: it shows the message and
                // closes the form. Errors from a custom design reach the try around the call in
                // Zakhireh.
                try
                {
                    if (bDirectPrint == true)
                    {
                        stiReport_Ghabz.PrinterSettings.PrinterName = PrinterName;
                    }
                    stiReport_Ghabz.Compile();
                    bool bShowItem = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "ShowGhabzItem");
                    stiReport_Ghabz["ShowGhabzItem"] = bShowItem;

                    stiReport_Ghabz.RegData("جدول اطلاعات قبض", ghabzTableData);
                    stiReport_Ghabz.Render();
                    stiReport_Ghabz.Dictionary.Synchronize();
                    if (bDirectPrint == true)
                    {
                        stiReport_Ghabz.Print(false, Convert.ToInt16(iPrintValue));
                    }
                    else
                    {
                        stiReport_Ghabz.Show(true);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
        }
    }
}
