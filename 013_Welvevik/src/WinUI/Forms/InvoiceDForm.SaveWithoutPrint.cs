/*
 * Manages the invoice form's item grid, its totals, saving without printing and closing. When a
 * lookup cell editor opens in the grid, gridView1_ShownEditor fills its drop-down from the
 * data-access objects, keyed on the focused row's ProductId. Refresh_NumericTotalPrice sums the
 * grid rows into textEdit_TotalPrice and derives the service, discount, Afzoodeh and
 * GhabelePardakht fields from that total. JustSaveInvoice reads those same fields back, checks
 * them against each other, the user's discount limit and the customer's Etebar, and calls SabtFori
 * only after the stock check passes. Closing can delete the auto-save record, and it releases the
 * scale timer and connection.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        #region gridView1_ShownEditor
        /// <summary>
        /// Runs each time a grid cell editor is shown. For lookup editors the drop-down is rebuilt
        /// on every show, so the list matches the product on the row being edited rather than
        /// whatever was bound before.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            ColumnView view = (ColumnView)sender;

            if (view == null) return;
            // Marking the editor modified makes the grid treat the new row's value as changed even
            // if the user leaves it as it is.
            if (view.IsNewItemRow(view.FocusedRowHandle))
            {
                // Indicate that a new row has been added.  
                view.ActiveEditor.IsModified = true;
            }

            //-- Find active editor  
            if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {
                // The values come from the focused row, not from the editor, so the lists below
                // follow the row's current ProductId and FewInUOM.
                var _AnbarId = gridView1.GetFocusedRowCellValue("AnbarId");
                var _ProductId = gridView1.GetFocusedRowCellValue("ProductId");
                var _UOMId = gridView1.GetFocusedRowCellValue("UOMId");
                var _FewInUOM = gridView1.GetFocusedRowCellValue("FewInUOM");

                LookUpEdit nlEdit = view.ActiveEditor as LookUpEdit;
                // Convert.ToString turns null and DBNull into an empty string, so a row with no
                // product gets an empty drop-down and none of the lookups below run.
                if (Convert.ToString(_ProductId) == "")
                {
                    nlEdit.Properties.DataSource = null;
                    return;
                }

                switch (view.FocusedColumn.FieldName)
                {
                    case "AnbarId":
                        {
                            string whereClause = " ";
                            // whereClause is appended to the query text. When _Kit contains
                            // InvoiceTahvil, it removes the AnbarAmaniId_InvoiceTahvil warehouse
                            // from the list. Otherwise it adds only a space.
                            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                                whereClause = " AND (dbo.Product_Anbar.AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
                            var nlist = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(Convert.ToInt32(_ProductId), whereClause);

                            nlEdit.Properties.DataSource = nlist;
                            nlEdit.Properties.DisplayMember = "AnbarName";
                            nlEdit.Properties.ValueMember = "AnbarId";
                            // The drop-down height is the list count plus one, so a product with 3
                            // warehouses shows 4 rows.
                            nlEdit.Properties.DropDownRows = nlist.Count + 1;
                            return;
                        }
                    case "UOMId":
                        {
                            var nlist = m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(_ProductId));
                            nlEdit.Properties.DataSource = nlist;
                            nlEdit.Properties.DisplayMember = "UOMName";
                            nlEdit.Properties.ValueMember = "UOMId";
                            nlEdit.Properties.DropDownRows = nlist.Count + 1;
                            return;
                        }
                    case "Price":
                        {
                            ProductData pd = m_ProductDA.GetSimpleByIdByDapper(Convert.ToInt32(_ProductId));


                            // The first price option has Pro_SellTypeId 0 and is built from
                            // SalePrice times FewInUOM. For example, 12,500 × 4 gives 50,000. The
                            // N0 format-and-parse rounds the result to a whole number under the
                            // current culture, so 1,234.6 becomes 1,235.
                            InvoicePriceColumnDTO d1 = new InvoicePriceColumnDTO();
                            d1.Pro_SellTypeId = 0;
                            d1.SellTypeName = "قیمت معمولی";
                            decimal basePrice = pd.SalePrice * Convert.ToDecimal(_FewInUOM);
                            d1.Price = Convert.ToDecimal(string.Format("{0:N0}", basePrice));
                            List<InvoicePriceColumnDTO> p = m_Pro_SellTypeDA.GetAllSellTypePriceOfProduct(Convert.ToInt32(_ProductId));
                            // Inserting at index 0 puts the base price first. Because Price is
                            // both DisplayMember and ValueMember, choosing an option stores the
                            // price number, not its sell type.
                            p.Insert(0, d1);

                            nlEdit.Properties.DataSource = p;
                            nlEdit.Properties.DisplayMember = "Price";
                            nlEdit.Properties.ValueMember = "Price";
                            nlEdit.Properties.DropDownRows = p.Count + 1;
                            return;
                        }
                    default:
                        {
                            return;
                        }
                }
            }
        }
        #endregion

        #region repositoryItemComboBox_Price_KeyPress
        private void repositoryItemComboBox_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only key code 46 ('.'), characters that Char.IsNumber accepts (this includes
            // non-Latin digits) and key code 8 (backspace) get through. Every other key is
            // swallowed.
            if (e.KeyChar != 46 && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
        #endregion

        /// <summary>
        /// PopulateColumns regenerates the columns from the current data source on every popup. The
        /// CustomerId and CustomerName columns must therefore exist in that source before they can
        /// be hidden or captioned.
        /// </summary>
        private void lookUpEdit_Peik_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookupEdit = sender as LookUpEdit;

            if (lookupEdit != null)
            {
                lookupEdit.Properties.PopulateColumns();

                if (lookupEdit.Properties.Columns.Count > 0)
                {
                    lookupEdit.Properties.Columns["CustomerId"].Visible = false;
                    lookupEdit.Properties.Columns["CustomerName"].Caption = "نام پیک";
                }
            }
        }

        /// <summary>
        /// The three Peik controls are shown only while BiroonBar is checked. Unchecking BiroonBar
        /// also unchecks checkEdit_Peik, which raises its CheckedChanged and clears the Peik
        /// lookup's data source.
        /// </summary>
        private void checkEdit_BiroonBar_CheckedChanged(object sender, EventArgs e)
        {
            checkEdit_Peik.Visible = checkEdit_BiroonBar.Checked;
            lookUpEdit_Peik.Visible = checkEdit_BiroonBar.Checked;
            simpleButton_Peik.Visible = checkEdit_BiroonBar.Checked;

            if (!checkEdit_BiroonBar.Checked)
            {
                checkEdit_Peik.Checked = false;
            }
        }

        /// <summary>
        /// When checked, this loads customers with Vaseteh=1 and IsActive=1 and preselects the
        /// first one. If a value is selected, the whole GhabelePardakht amount moves into Nesiyeh
        /// and Naghd and Pos are set to 0. When editing an existing invoice whose InvoiceVasetehId
        /// is positive, that stored id replaces the first-item default.
        /// </summary>
        private void checkEdit_Peik_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Peik.Enabled = checkEdit_Peik.Checked;
            simpleButton_Peik.Enabled = checkEdit_Peik.Checked;
            if (checkEdit_Peik.Checked)
            {
                var nlist = m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1) AND (IsActive=1) ");
                lookUpEdit_Peik.Properties.DataSource = nlist;
                lookUpEdit_Peik.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Peik.Properties.ValueMember = "CustomerId";

                if (nlist.Count > 0)
                    lookUpEdit_Peik.EditValue = nlist[0].CustomerId;

                if (lookUpEdit_Peik.EditValue != null)
                {
                    textEdit_Naghd.EditValue = 0;
                    textEdit_Pos.EditValue = 0;
                    textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);

                    if (!NewMode && my_SpeedInvoiceDATA.InvoiceVasetehId > 0)
                    {
                        lookUpEdit_Peik.EditValue = my_SpeedInvoiceDATA.InvoiceVasetehId;
                    }
                }
            }
            else
            {
                lookUpEdit_Peik.Properties.DataSource = null;
            }
        }

        #region Refresh_NumericTotalPrice
        /// <summary>
        /// Reads the grid's data source as InvoiceDItemGrid_DapperDATA rows and sums their
        /// TotalPrice. Every other amount below is derived from that sum in a fixed order: service,
        /// then discount, then Afzoodeh, then GhabelePardakht.
        /// </summary>
        private void Refresh_NumericTotalPrice()
        {
            IEnumerable<InvoiceDItemGrid_DapperDATA> LstFact = gridControl1.DataSource as IEnumerable<InvoiceDItemGrid_DapperDATA>;
            decimal jj = LstFact.ToList().Sum(item => item.TotalPrice);
            textEdit_TotalPrice.EditValue = jj;


            // Service is recalculated only when it is set by percent and BiroonBar is unchecked.
            // Otherwise textEdit_Service keeps its current value. For example, ServiceDarsad 10 on
            // a total of 200,000 gives 20,000.
            if (ServiceIsByPercent && !checkEdit_BiroonBar.Checked)
            {
                textEdit_Service.EditValue = (Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue)) / 100;
            }

            // With the RFID kit, the discount always comes from DiscountDarsad. Otherwise, when
            // the discount is by percent, a nonzero customer TakhfifPersent overrides
            // DiscountDarsad: TakhfifPersent 5 on 200,000 gives 10,000. In every other case the
            // entered discount is left as it is.
            if (SplashForm._Kit.IndexOf("RFID") > 0)
            {
                textEdit_Discount.EditValue = (Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue)) / 100;
            }
            else
            {
                if (DiscountIsByPercent)
                {
                    if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent == 0)
                        textEdit_Discount.EditValue = (Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue)) / 100;
                    else
                        textEdit_Discount.EditValue = (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent * Convert.ToDecimal(textEdit_TotalPrice.EditValue)) / 100;
                }
            }

            // Rounds the discount to a whole number by formatting and reparsing it, so 10,333.4
            // becomes 10,333. Afzoodeh below is then computed from the rounded value.
            textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Discount.EditValue));

            // The percentage applies to the total after discount. With AfzoodehDarsad 9, a total
            // of 200,000 and a discount of 10,000, Afzoodeh is 17,100. Adding a service of 20,000
            // gives a payable amount of 200,000 + 20,000 + 17,100 − 10,000 = 227,100.
            if (AfzoodehIsPercent)
            {
                textEdit_Afzoodeh.EditValue = (Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) *
                    (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue))) / 100;
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
                textEdit_GhabelePardakht.EditValue =
                    Convert.ToDecimal(textEdit_TotalPrice.EditValue) +
                    Convert.ToDecimal(textEdit_Service.EditValue) +
                    Convert.ToDecimal(textEdit_Afzoodeh.EditValue) -
                    Convert.ToDecimal(textEdit_Discount.EditValue);
            }
            else
            {
                // Without a percentage surcharge, the payable total is recomputed here from the
                // current surcharge.
                textEdit_GhabelePardakht.EditValue =
                    Convert.ToDecimal(textEdit_TotalPrice.EditValue) +
                    Convert.ToDecimal(textEdit_Service.EditValue) +
                    Convert.ToDecimal(textEdit_Afzoodeh.EditValue) -
                    Convert.ToDecimal(textEdit_Discount.EditValue);
            }
        }

        #endregion

        private void repositoryItemTextEdit_TotalPrice_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The confirmation runs only for a new invoice that is not being closed through
        /// _RestoreFormClick or myLockForm.forceclose. Answering No cancels the close.
        /// </summary>
        private void InvoiceDForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (NewMode && !_RestoreFormClick && !myLockForm.forceclose)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟",
                        "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Even after the user confirms, a new invoice that has grid rows cannot be
                    // closed. With no rows, the auto-save record is deleted and InvoiceAutoSaveId
                    // is reset to 0, so a later save does not point at the deleted record.
                    if (gridView1.DataRowCount > 0)
                    {
                        e.Cancel = true;
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nچون این فاکتور دارای کالا می باشد لذا نمی توانید فرم را ببندید "
                            , " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    else
                    {
                        m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                        my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                        InvoiceAutoSaveId = 0;
                    }
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }

            // The scale cleanup is reached only when the close has not been cancelled above. Scale
            // types 4 and 5 are released through Disconnect. All other types stop and dispose the
            // timer before closing the serial port.
            if (UseComScale)
            {
                if (ComScaleType == 4 || ComScaleType == 5)//mahak
                {
                    this.Disconnect();
                    timer_ComScale.Stop();
                    timer_ComScale.Dispose();
                }
                else
                {
                    // A port object is created here if none exists, so close_port always has an
                    // instance to call.
                    if (m_ComScalePort == null)
                        m_ComScalePort = new ComScalePort(ComScaleType);

                    timer_ComScale.Stop();
                    timer_ComScale.Dispose();
                    m_ComScalePort.close_port();
                    // This blocks the UI thread for 700 ms after the port is closed and before the
                    // form finishes closing.
                    System.Threading.Thread.Sleep(700);
                }
            }
        }

        /// <summary>
        /// Releases the shared HomePageForm._solriVel scales, so other forms also see it as null
        /// afterwards. A failure on one entry is reported and the loop moves on to the next entry.
        /// Setting the field to null in finally clears it even when disposing the container throws.
        /// </summary>
        private void Disconnect()
        {
            try
            {
                if (HomePageForm._solriVel != null)
                {
                    for (int i = 0; i < HomePageForm._solriVel.solriVels.Length; i++)
                    {
                        if (HomePageForm._solriVel.solriVels[i] != null)
                        {
                            try
                            {
                                HomePageForm._solriVel.solriVels[i].Dispose();
                                HomePageForm._solriVel.solriVels[i].CloseConnection();
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا در آزاد سازی ترازوهای محک");
                            }
                        }
                    }

                    try
                    {
                        HomePageForm._solriVel.Dispose();
                    }
                    finally
                    {
                        HomePageForm._solriVel = null;
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا در آزاد سازی ترازوهای محک");
            }
        }

        /// <summary>
        /// Opens Rest_SettingForm modally. Any exception is shown as a message instead of
        /// propagating out of the click handler.
        /// </summary>
        private void barButtonItem_PrintSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Rest_SettingForm frm = new Rest_SettingForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same popup pattern as the Peik lookup: columns are rebuilt on every popup,
        /// AccountId is hidden and AccountNumber is given a caption.
        /// </summary>
        private void lookUpEdit_CartBank_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookupEdit = sender as LookUpEdit;
            if (lookupEdit != null)
            {
                lookupEdit.Properties.PopulateColumns();
                if (lookupEdit.Properties.Columns.Count > 0)
                {
                    lookupEdit.Properties.Columns["AccountId"].Visible = false;
                    lookupEdit.Properties.Columns["AccountNumber"].Caption = "حساب بانکی";
                }
            }
        }

        /// <summary>
        /// Runs a fixed chain of checks, and each failure shows a message and returns. The order
        /// is: customer selected, Amoozeshgahi invoice count, personnel food, negative amounts,
        /// total consistency, discount limit, payment split, credit limit, then stock. SabtFori
        /// runs only when every check passes.
        /// </summary>
        private void JustSaveInvoice()
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n طرف حسابی انتخاب نشده است . "
                        , " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            if (SplashForm._Kit.IndexOf("Amoozeshgahi") > 0)
            {
                // In the Amoozeshgahi kit, saving is refused once the existing invoice count
                // exceeds _MaxCountOfSpeedInvoiceInAmozeshgahi.
                if (m_SpeedInvoiceDA.RetCountOfSpeedInvoice() > SplashForm._MaxCountOfSpeedInvoiceInAmozeshgahi)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار کهکشان پلاس ، نمیتوانید بیشتر از این تعداد ، فاکتور صادر نمایید ");
                    return;
                }
            }

            if (checkEdit_PersoneliFood.Checked)
            {
                if (!m_CustomerDA.IsPersonelGetById(Convert.ToInt32(lookUpEdit_Customer.EditValue)))
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n طرف حساب فاکتور ، جزء کارمندان نمی باشد ، لذا نمی توانید از غذای پرسنلی استفاده نمایید "
                        , " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            if (Convert.ToDecimal(textEdit_Naghd.EditValue) < 0 || Convert.ToDecimal(textEdit_Nesiyeh.EditValue) < 0 ||
                Convert.ToDecimal(textEdit_Bon.EditValue) < 0 || Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) < 0)
            {
                XtraMessageBox.Show(this, "مبلغ منفی مورد قبول نمی باشد "
                        , " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // Every amount is rounded to a whole number through the same N0 round trip, so the
            // equality checks below compare the rounded values shown on screen.
            decimal mablagh_totalprice = Convert.ToDecimal(textEdit_TotalPrice.EditValue);
            mablagh_totalprice = Convert.ToDecimal(string.Format("{0:N0}", mablagh_totalprice));
            decimal mablagh_service = Convert.ToDecimal(textEdit_Service.EditValue);
            mablagh_service = Convert.ToDecimal(string.Format("{0:N0}", mablagh_service));
            decimal mablagh_afzoodeh = Convert.ToDecimal(textEdit_Afzoodeh.EditValue);
            mablagh_afzoodeh = Convert.ToDecimal(string.Format("{0:N0}", mablagh_afzoodeh));
            decimal mablagh_discount = Convert.ToDecimal(textEdit_Discount.EditValue);
            mablagh_discount = Convert.ToDecimal(string.Format("{0:N0}", mablagh_discount));
            decimal mablagh_ghabelepardakht = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
            mablagh_ghabelepardakht = Convert.ToDecimal(string.Format("{0:N0}", mablagh_ghabelepardakht));
            decimal mablagh_gerdshodeh = Convert.ToDecimal(textEdit_GerdShodeh.EditValue);
            mablagh_gerdshodeh = Convert.ToDecimal(string.Format("{0:N0}", mablagh_gerdshodeh));

            // When the rounded amounts balance without GerdShodeh, it is forced to 0. If they do
            // not balance, GerdShodeh must make up the difference. For example, a total of 200,000
            // and a payable amount of 199,500 pass only with GerdShodeh −500.
            if (mablagh_totalprice + mablagh_service + mablagh_afzoodeh - mablagh_discount == mablagh_ghabelepardakht)
            {
                textEdit_GerdShodeh.EditValue = 0;
                mablagh_gerdshodeh = 0;
            }

            if (mablagh_totalprice + mablagh_service + mablagh_afzoodeh - mablagh_discount + mablagh_gerdshodeh != mablagh_ghabelepardakht)
            {
                XtraMessageBox.Show("جمع جبری مبالغ خالص ، سرویس ، تخفیف و ارزش افزوده با مبلغ قابل پرداخت برابر نمی باشد " +
                    "\nلطفا بررسی فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            if (HomePageForm.CurrentUser_Data.LimitPercentTakhfifKolli)
            {
                decimal maxDiscountPercent = HomePageForm.CurrentUser_Data.LimitPercentTakhfifKolliValue;
                // A limit percent of 0 turns the check off. With 10 percent on a total of 200,000,
                // the cap is 20,000: a discount of 20,000 passes and 20,001 is refused.
                if (maxDiscountPercent > 0)
                {
                    decimal Adad = (mablagh_totalprice * maxDiscountPercent) / 100;
                    if (mablagh_discount > Adad)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\n مقدار تخفیف کلی در نظر گرفته شده ، بیشتر از حد مجاز می باشد "
                            , " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }
            decimal newnaghd = Convert.ToDecimal(textEdit_Naghd.EditValue);
            decimal newnesiyeh = Convert.ToDecimal(textEdit_Nesiyeh.EditValue);
            // Bon counts toward the payment only when checkEdit_UseBon is checked. Naghd, Nesiyeh,
            // Pos and Bon are not rounded, and their sum must exactly equal the rounded payable
            // amount.
            decimal newbon = 0;
            if (checkEdit_UseBon.Checked)
                newbon = Convert.ToDecimal(textEdit_Bon.EditValue);
            decimal newPos = Convert.ToDecimal(textEdit_Pos.EditValue);


            if (newnaghd + newnesiyeh + newPos + newbon != mablagh_ghabelepardakht)
            {
                XtraMessageBox.Show(this, "جمع مبالغ نقد ، نسیه و کارت با مبلغ خالص برابر نمی باشد "
                        , " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // Credit is checked only when this invoice has Nesiyeh and the customer's Etebar is
            // positive. The debt is RetMandehHesab + this Nesiyeh + unsettled received checks
            // (VosoolSanadId=0) + the Nesiyeh of the customer's other invoices. This invoice is
            // excluded from that last sum, so editing it does not count its Nesiyeh twice. For
            // example, 300 + 500 + 200 + 100 = 1,100 exceeds an Etebar of 1,000.
            if (Convert.ToDecimal(textEdit_Nesiyeh.EditValue) > 0 && my_SpeedInvoiceDATA.theCustomer.Etebar > 0)
            {
                int PrsonId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                decimal JameBedehkari_PlusNesieh;
                decimal mande_hs = m_CustomerDA.RetMandehHesab(PrsonId);
                decimal jamechek = m_CheckDA.SumCheckLandevani(" AND CustomerSourceId=" + PrsonId +
                        " AND VosoolSanadId=0 ");

                string wherecausefor_fact = " AND (SpeedInvoiceId <> " + my_SpeedInvoiceDATA.SpeedInvoiceId + ")";
                decimal jamenesiehforcustomerFact = m_SpeedInvoiceDA.SumNesiehOfCustomer(PrsonId, wherecausefor_fact);

                JameBedehkari_PlusNesieh = mande_hs + Convert.ToDecimal(textEdit_Nesiyeh.EditValue) + jamechek + jamenesiehforcustomerFact;
                if (JameBedehkari_PlusNesieh > my_SpeedInvoiceDATA.theCustomer.Etebar)
                {
                    // The WarningEtebar setting only shows a warning. FactOutOfEtebar on the
                    // customer blocks the save, and both messages can appear together.
                    if (m_SoftwareSettingDA.GetBoolByName("WarningEtebar"))
                    {
                        XtraMessageBox.Show("جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده ، از حد اعتبار بیشتر شده است \n " +
                            "لطفا مجددا بررسی نمائید ");
                    }

                    if (my_SpeedInvoiceDATA.theCustomer.FactOutOfEtebar)
                    {
                        XtraMessageBox.Show("جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده ، از حد اعتبار بیشتر شده است \n " +
                        "به همین علت ، شما قادر به ثبت فاکتور نخواهید بود ");
                        return;
                    }
                }
            }

            string ErrorKala = "";
            // On failure, ControlMojodiKalaInSpeedInvoice returns the item text in ErrorKala for
            // the message. On success, the invoice is saved, the RFID input is cleared, the
            // discount percent is reset for the RFID kit, and RefreshPanelMovaghat runs.
            if (ControlMojodiKalaInSpeedInvoice(out ErrorKala))
            {
                SabtFori();
                textEdit_RFID.EditValue = "";
                if (SplashForm._Kit.IndexOf("RFID") > 0)
                {
                    textEdit_DiscountDarsad.EditValue = 0;
                }

                RefreshPanelMovaghat();
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n موجودی کالای " + ErrorKala +
                " \nبرای فروش در انبار موجود نمی باشد "
                        , " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        private void barButtonItem_ZakhirehForiNoPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The toolbar button only forwards to ZakhirehForNoPrintButtonClick.
            ZakhirehForNoPrintButtonClick();
        }
    }
}
