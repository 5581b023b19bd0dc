/*
 * Saves a pre-invoice from the grid and header editors, and handles the form's smaller grid and
 * toolbar actions. The save handler checks the date window, customer and row values in turn, and
 * the first check that fails shows a message and stops. It then rebuilds my_PreInvoiceDATA's items
 * and totals from gridView1. Depending on NewMode it either inserts and resets the form for the
 * next invoice, or updates and closes the form. Both the save and the invoice-number handlers use
 * MaxPreInvoiceNumber to pick the next number. The remaining handlers open barcode and
 * price-lookup dialogs, normalise number text when a cell editor gets focus, and number the grid
 * rows.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DATA;
using DevExpress.XtraBars;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceBForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        /// <summary>
        /// Nothing is written until every check has passed. Each failed check shows a message and
        /// returns, but earlier assignments to my_PreInvoiceDATA, such as the date, are kept.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // The column and find filters are cleared first because DataRowCount and GetRow(i)
            // only cover rows that pass the view's filter; with a filter active, hidden rows would
            // be skipped by both the count check and the item loop.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            if (gridView1.DataRowCount == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی ، سطری در فاکتور ثبت نشده است");
                return;
            }
            // The Shamsi text from the date editor is converted once and stored here; the later
            // date checks read this stored value.
            my_PreInvoiceDATA.PreInvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
            bool TaeedShodeAst = false;
            // DateOfFirstDaemiSanad returns the cutoff date, and any invoice date before it is
            // rejected. The ref flag it fills is not read here.
            if (my_PreInvoiceDATA.PreInvoiceDate < m_SanadDA.DateOfFirstDaemiSanad(ref TaeedShodeAst))
            {
                XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }
            int daySabtSanad = HomePageForm.CurrentUser_Data.DayAfterNowSabteSanad;
            // TimeSpan.Days gives whole days ahead of today. For example, with today as the 10th,
            // an invoice dated the 13th and DayAfterNowSabteSanad of 2, the difference is 3, which
            // is more than 2, so the save is rejected. A limit of 0 gets the "today only" message
            // instead of the numeric one.
            if ((my_PreInvoiceDATA.PreInvoiceDate - DateTime.Now.Date).Days > daySabtSanad)
            {
                if (daySabtSanad == 0)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما فقط به تاریخ امروز ا" +
                       "جازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
                else
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما حداکثر " + daySabtSanad + " روز بع" +
                       "د از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            // This mirrors the forward check for past dates. With DayBeforeNowSabteSanad of 5, a
            // date 7 days back gives 7 > 5 and is rejected, while a date exactly 5 days back is
            // allowed.
            if ((DateTime.Now.Date - my_PreInvoiceDATA.PreInvoiceDate).Days > HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad)
            {
                if (HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad == 0)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما فقط به تاریخ امروز ا" +
                       "جازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
                else
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما حداکثر " + HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad + "" +
                        " روز قبل از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            if (lookUpEdit_Customer.EditValue == null)
            {
                XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید");
                return;
            }
            // The customer is reloaded from the database instead of read from the lookup's list,
            // so a customer deleted since the list was filled comes back null and is reported.
            my_PreInvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            my_PreInvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(my_PreInvoiceDATA.CustomerId);
            if (my_PreInvoiceDATA.theCustomer == null)
            {
                XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            if (IsValidCustomer(my_PreInvoiceDATA.theCustomer) == false)
            {
                XtraMessageBox.Show(this, "این طرف حساب برای این این نوع فاکتور ، معتبر نمی باشد ");
                return;
            }
            // This sum runs over the whole data source, not the view, so it does not depend on the
            // filters cleared above.
            if ((gridControl1.DataSource as IEnumerable<InvoiceBItemGrid_DapperDATA>).ToList<InvoiceBItemGrid_DapperDATA>().Sum(item => item.TotalPrice) < 0)
            {
                XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است \nلطفا اصلاح فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // In new mode the blank object stays in place and is never read. In edit mode it is
            // replaced by the stored record, whose number and TimeUser are used below.
            PreInvoiceDATA preInvoice_OLD = new PreInvoiceDATA();
            try
            {
                // The typed number is used by default. In new mode with SplashForm._Network true,
                // it is replaced by the value MaxPreInvoiceNumber returns for this type at save
                // time.
                my_PreInvoiceDATA.PreInvoiceNumber = Convert.ToInt32(textEdit_InvoiceNumber.EditValue);
                if (NewMode == true)
                {
                    if (SplashForm._Network == true)
                    {
                        my_PreInvoiceDATA.PreInvoiceNumber = m_PreInvoiceDA.MaxPreInvoiceNumber(my_PreInvoiceDATA.PreInvoiceType);
                    }
                }
                int oldInvoiceNumber = 0;
                // When editing, the duplicate question is only asked if the number has changed,
                // because FindDTO would otherwise find this same invoice. The && chain
                // short-circuits, so the dialog appears only after both earlier conditions are
                // true. Answering Yes keeps the duplicate number.
                if (NewMode == false)
                {
                    preInvoice_OLD = m_PreInvoiceDA.GetById(my_PreInvoiceDATA.PreInvoiceId);
                    oldInvoiceNumber = preInvoice_OLD.PreInvoiceNumber;
                    if (m_PreInvoiceDA.FindDTO(" where PreInvoiceNumber=" + my_PreInvoiceDATA.PreInvoiceNumber + " AND PreInvoiceType='" + my_PreInvoiceDATA.PreInvoiceType + "'").Count > 0 && oldInvoiceNumber != my_PreInvoiceDATA.PreInvoiceNumber && XtraMessageBox.Show(this, "شماره فاکتور تکراری است . آیا ادامه میدهید ؟", "تکرار", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        return;
                    }
                }
                else
                {
                    // In new mode any existing invoice of the same type and number counts as a
                    // duplicate.
                    if (m_PreInvoiceDA.FindDTO(" where PreInvoiceNumber=" + my_PreInvoiceDATA.PreInvoiceNumber + " AND PreInvoiceType='" + my_PreInvoiceDATA.PreInvoiceType + "'").Count > 0 && XtraMessageBox.Show(this, "شماره فاکتور تکراری است . آیا ادامه میدهید ؟", "تکرار", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the number conversion, the record load or the lookups lands
                // here, and the save is abandoned.
                XtraMessageBox.Show(this, ex.Message, "خطا در شماره فاکتور");
                return;
            }
            // A new invoice takes the current time, while an edit keeps the TimeUser of the stored
            // record.
            if (NewMode == true)
            {
                my_PreInvoiceDATA.TimeUser = m_CommonDA.CurrentTimeLong();
            }
            else
            {
                my_PreInvoiceDATA.TimeUser = preInvoice_OLD.TimeUser;
            }
            // All header totals are zeroed and the item list is cleared because the loop below
            // builds them with += and Add. Without this, saving again after a failed or repeated
            // attempt would count rows twice.
            my_PreInvoiceDATA.TotalProduct = 0;
            my_PreInvoiceDATA.SubTotalPrice = 0;
            my_PreInvoiceDATA.TotalPrice = 0;
            my_PreInvoiceDATA.TotalVazn = 0;
            my_PreInvoiceDATA.SumMaliat = 0;
            my_PreInvoiceDATA.SumAvarez = 0;
            my_PreInvoiceDATA.Description = Convert.ToString(textEdit_InvoiceDescription.EditValue).Trim();
            my_PreInvoiceDATA.ThePreInvoiceItem.Clear();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                PreInvoiceItemDATA myPreInvoiceItem = new PreInvoiceItemDATA();
                InvoiceBItemGrid_DapperDATA row = gridView1.GetRow(i) as InvoiceBItemGrid_DapperDATA;
                // A bad row aborts the save part-way. ThePreInvoiceItem then holds only the
                // earlier rows, but the next attempt clears and rebuilds it.
                if ((row.TotalPrice) < 0 || row.Price < 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1) + " منفی شده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (row.Few <= 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد در ردیف " + (i + 1) + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // The warehouse and product entities are loaded by the row's AnbarId and
                // ProductId, and the unit is loaded by UOMId, so the saved item carries current
                // objects rather than grid copies.
                Product_AnbarDATA product2 = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(row.AnbarId, row.ProductId);
                myPreInvoiceItem.AnbarId = row.AnbarId;
                myPreInvoiceItem.TheAnbar = product2.TheAnbar;
                myPreInvoiceItem.ProductId = row.ProductId;
                myPreInvoiceItem.theProduct = product2.TheProduct;
                myPreInvoiceItem.ProductCode = row.ProductCode;
                myPreInvoiceItem.BaseUOMId = row.BaseUOMId;
                myPreInvoiceItem.UOMId = row.UOMId;
                myPreInvoiceItem.theUOM = m_UOMDA.GetByIdByDapper(row.UOMId);
                myPreInvoiceItem.FewInUOM = row.FewInUOM;
                myPreInvoiceItem.Few = row.Few;
                my_PreInvoiceDATA.TotalProduct += (myPreInvoiceItem.Few);
                my_PreInvoiceDATA.TotalVazn += (myPreInvoiceItem.Vazn);
                // Formatting with N0 and parsing back rounds the amount to a whole number under
                // the current culture; for example, 1234.6 becomes "1,235" and then 1235. The same
                // rounding is applied to Avarez, SubTotalPrice, DiscountValue and TotalPrice.
                myPreInvoiceItem.Maliat = Convert.ToDecimal(string.Format("{0:N0}", row.Maliat));
                myPreInvoiceItem.Avarez = Convert.ToDecimal(string.Format("{0:N0}", row.Avarez));
                my_PreInvoiceDATA.SumMaliat += (myPreInvoiceItem.Maliat);
                my_PreInvoiceDATA.SumAvarez += (myPreInvoiceItem.Avarez);
                myPreInvoiceItem.Price = row.Price;
                myPreInvoiceItem.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", row.SubTotalPrice));
                myPreInvoiceItem.DiscountPercent = row.DiscountPercent;
                myPreInvoiceItem.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", row.DiscountValue));
                myPreInvoiceItem.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", row.TotalPrice));
                // The item's TotalPrice is stored net of Maliat and Avarez. For example, a row
                // total of 1,100 with Maliat 90 and Avarez 10 is saved as 1,000, and SubTotalPrice
                // sums these net values.
                myPreInvoiceItem.TotalPrice -= (myPreInvoiceItem.Maliat);
                myPreInvoiceItem.TotalPrice -= (myPreInvoiceItem.Avarez);
                my_PreInvoiceDATA.SubTotalPrice += (myPreInvoiceItem.TotalPrice);
                myPreInvoiceItem.Description = row.Description;
                myPreInvoiceItem.AvePurchasePrice = row.AvePurchasePrice;
                // The unit price is divided by FewInUOM to compare it against AvePurchasePrice per
                // base unit. For example, a Price of 1,200 with FewInUOM 12 gives 100; if
                // AvePurchasePrice is 110, a warning is shown. The warning does not stop the save.
                decimal ezafeh = Convert.ToDecimal(gridView1.GetRowCellValue(i, "FewInUOM"));
                if (myPreInvoiceItem.Price > 0)
                {
                    if ((myPreInvoiceItem.Price / ezafeh) < myPreInvoiceItem.AvePurchasePrice)
                    {
                        XtraMessageBox.Show(this, "قیمت کالای  " + myPreInvoiceItem.theProduct.ProductName + "  از میانگین قیمت خرید کمتر شده است\nتوجه نمایید که تاریخ فاکتور در این محاسبه دخالت مستقیم دارد .", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                myPreInvoiceItem.MaxReturnDate = row.MaxReturnDate;
                my_PreInvoiceDATA.ThePreInvoiceItem.Add(myPreInvoiceItem);
            }
            // TotalPrice was zeroed above, so after this line it equals SubTotalPrice.
            my_PreInvoiceDATA.TotalPrice += my_PreInvoiceDATA.SubTotalPrice;
            // For example, a TotalPrice of 1,000,000 with TakhfifPersent 5 gives a
            // CustomerDiscount of 50,000. The discount is stored separately and is not subtracted
            // from TotalPrice here.
            my_PreInvoiceDATA.CustomerDiscount = (my_PreInvoiceDATA.TotalPrice * my_PreInvoiceDATA.theCustomer.TakhfifPersent) / 100;
            if (NewMode == true)
            {
                // Both the id and the nested status object are set to 1, for inserts and updates
                // alike.
                my_PreInvoiceDATA.StatusId = 1;
                my_PreInvoiceDATA.theStatus.StatusId = 1;
                // A positive return is treated as success and used as the new invoice's id when
                // reloading it for printing; zero or less shows the failure message.
                int returnValue_Invoice = m_PreInvoiceDA.Insert(my_PreInvoiceDATA);
                if (returnValue_Invoice > 0)
                {
                    // This per-machine setting is keyed by the lower-cased host name. The grid
                    // rows are cleared unless DellInvoiceRows is true for this PC.
                    if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows"))
                    {
                        myJustDelAllRow();
                    }
                    if (checkEdit_PrintInvoice.Checked)
                    {
                        int faktorPrintCount = 0;
                        // The number of copies comes from the print setting. A value of zero or
                        // less prints nothing, even when the print box is checked.
                        faktorPrintCount = m_InvoicePrintSettingDA.GetIdByName("InvoiceBFewPrint");
                        if (faktorPrintCount > 0)
                        {
                            PreInvoiceDATA invoice_Reload = m_PreInvoiceDA.GetPreInvoiceWithoutDetailById(returnValue_Invoice);
                            for (int i = 0; i < faktorPrintCount; i++)
                            {
                                PrintMyInvoiceB(invoice_Reload);
                            }
                        }
                    }
                    // The customer, type and user are saved before my_PreInvoiceDATA is replaced,
                    // so the form stays open ready for the next invoice. When DefaulCutomerForAll
                    // is set, the configured default customer replaces the last-used one.
                    int CustomerId_lastslect = my_PreInvoiceDATA.CustomerId;
                    char InvoiceType = my_PreInvoiceDATA.PreInvoiceType;
                    int UserId = my_PreInvoiceDATA.UserId;
                    my_PreInvoiceDATA = new PreInvoiceDATA();
                    if (m_SoftwareSettingDA.GetBoolByName("DefaulCutomerForAll"))
                    {
                        CustomerId_lastslect = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                    }
                    my_PreInvoiceDATA.CustomerId = CustomerId_lastslect;
                    my_PreInvoiceDATA.PreInvoiceType = InvoiceType;
                    my_PreInvoiceDATA.UserId = UserId;
                    UserDA userDA = new UserDA();
                    my_PreInvoiceDATA.theUser = userDA.GetById(UserId);
                    my_PreInvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(CustomerId_lastslect);
                    lookUpEdit_Customer.EditValue = my_PreInvoiceDATA.CustomerId;
                    textEdit_InvoiceDescription.EditValue = "";
                    // The next number is shown after the insert, so it follows the invoice just
                    // saved.
                    textEdit_InvoiceNumber.EditValue = m_PreInvoiceDA.MaxPreInvoiceNumber(my_PreInvoiceDATA.PreInvoiceType).ToString();
                    return;
                }
                else
                {
                    XtraMessageBox.Show(this, "در ثبت فاکتور ، مشکلی بوجود آمده است ");
                    return;
                }
            }
            else
            {
                my_PreInvoiceDATA.StatusId = 1;
                my_PreInvoiceDATA.theStatus.StatusId = 1;
                int returnValue_Update = 0;
                // The code handles four update results: 1 means the invoice was changed by another
                // user, -1 means it was deleted, -2 means the operation failed, and 0 means
                // success. The first three return before rows are cleared or anything is printed.
                // Any other value skips the success message but still goes on to clear, print and
                // close.
                m_PreInvoiceDA.Update(my_PreInvoiceDATA, out returnValue_Update);
                if (returnValue_Update == 1)
                {
                    XtraMessageBox.Show(this, "پیش فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح" +
                       " پیش فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return;
                }
                if (returnValue_Update == -1)
                {
                    XtraMessageBox.Show(this, "پیش فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                if (returnValue_Update == -2)
                {
                    XtraMessageBox.Show(this, "عملیات انجام نشد ");
                    return;
                }
                if (returnValue_Update == 0)
                {
                    XtraMessageBox.Show(this, "عملیات اصلاح با موفقیت انجام شد ");
                }
                if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows"))
                {
                    myJustDelAllRow();
                }
                if (checkEdit_PrintInvoice.Checked)
                {
                    int faktorPrintCount = 0;
                    faktorPrintCount = m_InvoicePrintSettingDA.GetIdByName("InvoiceBFewPrint");
                    if (faktorPrintCount > 0)
                    {
                        PreInvoiceDATA invoice_Reload = m_PreInvoiceDA.GetPreInvoiceWithoutDetailById(my_PreInvoiceDATA.PreInvoiceId);
                        for (int i = 0; i < faktorPrintCount; i++)
                        {
                            PrintMyInvoiceB(invoice_Reload);
                        }
                    }
                }
                // Unlike a new invoice, an edited one closes the form after it is saved.
                base.Close();
                return;
            }
        }

        private void textEdit_InvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (character code 8) are accepted. char.IsNumber also
            // accepts other Unicode numeric characters, not just ASCII 0 to 9.
            if (!(char.IsNumber(e.KeyChar) || e.KeyChar == 8))
            {
                e.Handled = true;
            }
        }

        private void textEdit_InvoiceNumber_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared number box is refilled with the next number for the current type, so the
            // field is never left blank. Setting the value raises this event again, but the value
            // is no longer empty, so it does not loop.
            if (Convert.ToString(textEdit_InvoiceNumber.EditValue).Trim() == "")
            {
                textEdit_InvoiceNumber.EditValue = m_PreInvoiceDA.MaxPreInvoiceNumber(my_PreInvoiceDATA.PreInvoiceType);
            }
        }
        /// <summary>
        /// The barcode list is built from every grid row that passes the view's filter, reloading
        /// each product. One missing product aborts the whole list.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> myList = new List<PrintBarcodeListiDapperDTO>();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                InvoiceBItemGrid_DapperDATA row = gridView1.GetRow(i) as InvoiceBItemGrid_DapperDATA;
                Welvevik.MODEL.DATA.ProductData theProduct = m_ProductDA.GetByIdByDapper(row.ProductId);
                if (theProduct == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است \nردیف : " + (i + 1).ToString());
                    return;
                }
                PrintBarcodeListiDapperDTO myNew = new PrintBarcodeListiDapperDTO();
                myNew.AnbarId = theProduct.AnbarId;
                myNew.ProductId = theProduct.ProductId;
                myNew.AnbarName = theProduct.TheAnbar.AnbarName;
                myNew.ProductMainGroupName = theProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                myNew.ProductSubGroupName = theProduct.theProductSubGroup.ProductSubGroupName;
                myNew.ProductName = theProduct.ProductName;
                myNew.ProductCode = theProduct.ProductCode;
                myNew.ProductFanniCode = theProduct.ProductFanniCode;
                // FewPrint is taken from the row's Few cell; a fractional value is rounded to an
                // integer by Convert.ToInt32.
                myNew.FewPrint = Convert.ToInt32(gridView1.GetRowCellValue(i, "Few"));
                // Products with an empty ProductCode are left out of the list but do not stop it,
                // so the list can end up empty even when the grid has rows.
                if (theProduct.ProductCode != "")
                {
                    myList.Add(myNew);
                }
            }
            if (myList.Count > 0)
            {
                PrintBarcodeListiForm frm = new PrintBarcodeListiForm(myList, false);
                frm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// On entering the editor, the text is replaced by FixedMyNumber's result with "/" turned
        /// into ".". The Price, Maliat, Avarez, DiscountPercent and DiscountValue editors below use
        /// the same pattern.
        /// </summary>
        private void repositoryItemTextEdit_Few_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtEdit = sender as DevExpress.XtraEditors.TextEdit;
            if (txtEdit == null) return;

            txtEdit.Text = m_CommonDA.FixedMyNumber(Convert.ToString(txtEdit.EditValue)).Replace("/", ".");
        }

        private void repositoryItemTextEdit_Price_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtEdit = sender as DevExpress.XtraEditors.TextEdit;
            if (txtEdit == null) return;

            txtEdit.Text = m_CommonDA.FixedMyNumber(Convert.ToString(txtEdit.EditValue)).Replace("/", ".");
        }

        private void repositoryItemTextEdit_Maliat_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtEdit = sender as DevExpress.XtraEditors.TextEdit;
            if (txtEdit == null) return;

            txtEdit.Text = m_CommonDA.FixedMyNumber(Convert.ToString(txtEdit.EditValue)).Replace("/", ".");
        }

        private void repositoryItemTextEdit_Avarez_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtEdit = sender as DevExpress.XtraEditors.TextEdit;
            if (txtEdit == null) return;

            txtEdit.Text = m_CommonDA.FixedMyNumber(Convert.ToString(txtEdit.EditValue)).Replace("/", ".");
        }

        private void repositoryItemTextEdit_DiscountPercent_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtEdit = sender as DevExpress.XtraEditors.TextEdit;
            if (txtEdit == null) return;

            txtEdit.Text = m_CommonDA.FixedMyNumber(Convert.ToString(txtEdit.EditValue)).Replace("/", ".");
        }

        private void repositoryItemTextEdit_DiscountValue_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtEdit = sender as DevExpress.XtraEditors.TextEdit;
            if (txtEdit == null) return;

            txtEdit.Text = m_CommonDA.FixedMyNumber(Convert.ToString(txtEdit.EditValue)).Replace("/", ".");
        }

        /// <summary>
        /// The focused handle is checked first: int.MinValue, the auto-filter row and non-data rows
        /// such as group rows are ignored. The query then lists past prices for this product on
        /// invoices of type F or R.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, ItemClickEventArgs e)
        {
            int focusedRowHandle = gridView1.FocusedRowHandle;
            if (focusedRowHandle != int.MinValue && focusedRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(focusedRowHandle))
            {
                InvoiceBItemGrid_DapperDATA row = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceBItemGrid_DapperDATA;
                string productName = m_ProductDA.GetProductNameById(row.ProductId);
                string whereclause = " Where (dbo.InvoiceItem.ProductId = " + row.ProductId + ") AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                LastProductPrice_PreviewResultForm frm = new LastProductPrice_PreviewResultForm("فروش", productName, whereclause);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// This works like the F/R lookup above, but the where clause selects only invoices of type
        /// K.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, ItemClickEventArgs e)
        {
            int focusedRowHandle = gridView1.FocusedRowHandle;
            if (focusedRowHandle != int.MinValue && focusedRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(focusedRowHandle))
            {
                InvoiceBItemGrid_DapperDATA row = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceBItemGrid_DapperDATA;
                string productName = m_ProductDA.GetProductNameById(row.ProductId);
                string whereclause = " Where (dbo.InvoiceItem.ProductId = " + row.ProductId + ") AND (dbo.Invoice.InvoiceType = 'K')";
                LastProductPrice_PreviewResultForm frm = new LastProductPrice_PreviewResultForm("خرید", productName, whereclause);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The indicator shows a 1-based row number, so handle 0 displays "1". Negative handles,
        /// such as group or filter rows, keep their default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;

            if (!e.Info.IsRowIndicator) return;
            if (e.RowHandle < 0) return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
            // The indicator width is updated to the number, through Invoke when this handler runs
            // off the UI thread.
            if (gridControl1.InvokeRequired)
            {
                gridControl1.Invoke((MethodInvoker)delegate
                {
                    // The width is the measured text width rounded up, plus 20 pixels of padding,
                    // so the column grows as the row numbers get longer.
                    view.IndicatorWidth = (int)(Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width)) + 20;
                });
            }
            else
            {
                view.IndicatorWidth = (int)(Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width)) + 20;
            }
        }
    }
}
