/*
 * Handles the invoice item grid's in-place editors and sets up the restaurant invoice form for new
 * and edit mode. The price, discount-percent and Few editors drop keys that are not digits, '.' or
 * backspace. Their text is converted with ToLatinDigits and parsed as decimal, and the value is
 * passed to CallPriceChanged, CallDiscountPercentChanged or CallFewChanged for the focused row.
 * SetNewInvoiceForm and SetEditInvoiceForm fill my_InvoiceDATA, the header controls and the
 * lookups, then bind the grid. Each reads the per-machine NegativeSale flag before refreshing the
 * product list, which uses that flag. Update_InvoiceItemAutoSave copies grid rows into
 * my_InvoiceAutoSaveDapperDATA, and the Load handler restores saved layouts before its startup
 * calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceR2Form : MySimpleBasedSizableForm
    {
        #region Events

 

        #region RepositoryItemLookUpEdit_Price

        /// <summary>
        /// Lets only '.', numeric characters and (char)8, the backspace character, reach the price
        /// lookup; any other key is marked handled and dropped. char.IsNumber also accepts
        /// non-Latin digits, which is why the parsing handlers run ToLatinDigits before
        /// decimal.TryParse. Nothing is filtered unless the sender is a LookUpEdit.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is LookUpEdit)) return;
            if ((e.KeyChar != '.') && !char.IsNumber(e.KeyChar) && (e.KeyChar != (char) 8))
                e.Handled = true;
        }

        /// <summary>
        /// Turns price text that matches none of the lookup's entries into a new entry and applies
        /// it to the focused row. It returns early, leaving e.Handled false, for a non-data row,
        /// empty text or text that does not parse. Otherwise it appends an InvoicePriceColumnDTO
        /// with Pro_SellTypeId 0 and a fixed name to the lookup's own bound list, so the typed
        /// price has a matching entry. It then calls CallPriceChanged and sets e.Handled to accept
        /// the value.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_ProcessNewValue(object sender,
            ProcessNewValueEventArgs e)
        {
            var theSender = sender as LookUpEdit;
            if (theSender == null) return;
            var i = gridView1.FocusedRowHandle;
            // Returns for these two row-handle values before asking the view whether the focused
            // handle is a data row.
            if (i == int.MinValue || i == -2147483646) return;
            if (gridView1.IsDataRow(i))
            {
                if (Convert.ToString(e.DisplayValue) == string.Empty) return;

                var SourceDataSource = theSender.Properties.DataSource as List<InvoicePriceColumnDTO>;

                var dto = new InvoicePriceColumnDTO();
                dto.Pro_SellTypeId = 0;
                dto.SellTypeName = "قیمت جدید";
                decimal newPrice;
                if (!decimal.TryParse(SolriVelForm.ToLatinDigits(Convert.ToString(e.DisplayValue)), out newPrice)) return;
                dto.Price = newPrice;
                SourceDataSource.Add(dto);

                this.CallPriceChanged(gridView1.FocusedRowHandle, dto.Price);

                e.Handled = true;
            }
        }

        #endregion RepositoryItemLookUpEdit_Price

        #region RepositoryItemTextEdit_DiscountPercent

        /// <summary>
        /// Parses the discount percent on every change and passes it to CallDiscountPercentChanged
        /// for the focused row. Text that still fails to parse is ignored, so the row keeps its
        /// last accepted percent. For example, typing "1", "12", "12." and "12.5" sends 1, then 12,
        /// skips "12.", and then sends 12.5.
        /// </summary>
        private void RepositoryItemTextEdit_DiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            var theSender = sender as TextEdit;
            if (theSender == null) return;
            // Empty text and a trailing '.' (for example "12.") are skipped while the user is
            // still typing, so only complete numbers are parsed.
            if (Convert.ToString(theSender.EditValue) == "") return;
            if (Convert.ToString(theSender.EditValue).EndsWith(".")) return;
            decimal discountPercent;
            if (!decimal.TryParse(SolriVelForm.ToLatinDigits(Convert.ToString(theSender.EditValue)), out discountPercent)) return;
            this.CallDiscountPercentChanged(gridView1.FocusedRowHandle, discountPercent);
        }

        #endregion RepositoryItemTextEdit_DiscountPercent

        #region RepositoryItemComboBox_Price

        /// <summary>
        /// Uses the same key filter as the price lookup, but applies it to any sender without a
        /// type check.
        /// </summary>
        private void RepositoryItemComboBox_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && !char.IsNumber(e.KeyChar) && (e.KeyChar != (char) 8))
                e.Handled = true;
        }

        #endregion RepositoryItemComboBox_Price

        #region RepositoryItemTextEdit_Price

        /// <summary>
        /// Applies the same digit, '.' and backspace filter to the text-edit price editor.
        /// </summary>
        private void RepositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && !char.IsNumber(e.KeyChar) && (e.KeyChar != (char) 8))
                e.Handled = true;
        }

        /// <summary>
        /// Works like the discount handler. Empty text and a trailing '.' are skipped, and any text
        /// that parses after ToLatinDigits goes to CallPriceChanged for the focused row. Each
        /// keystroke that completes a number therefore reprices the row.
        /// </summary>
        private void RepositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            var theSender = sender as TextEdit;
            if (theSender == null) return;
            if (Convert.ToString(theSender.EditValue) == "") return;
            if (Convert.ToString(theSender.EditValue).EndsWith(".")) return;
            decimal price;
            if (!decimal.TryParse(SolriVelForm.ToLatinDigits(Convert.ToString(theSender.EditValue)), out price)) return;
            this.CallPriceChanged(gridView1.FocusedRowHandle, price);
        }

        #endregion RepositoryItemTextEdit_Price

        #region RepositoryItemTextEdit_Few

        /// <summary>
        /// Applies the same digit, '.' and backspace filter to the quantity editor.
        /// </summary>
        private void RepositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && !char.IsNumber(e.KeyChar) && (e.KeyChar != (char) 8))
                e.Handled = true;
        }

        /// <summary>
        /// Parses the quantity as the price handler does and passes it to CallFewChanged. It then
        /// compares the row's stored Few with the parsed value to tell whether the change was
        /// taken.
        /// </summary>
        private void RepositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            var theSender = sender as TextEdit;
            if (theSender == null) return;
            if (Convert.ToString(theSender.EditValue) == "") return;
            if (Convert.ToString(theSender.EditValue).EndsWith(".")) return;
            decimal valueFew;
            if (!decimal.TryParse(SolriVelForm.ToLatinDigits(Convert.ToString(theSender.EditValue)), out valueFew)) return;
            this.CallFewChanged(gridView1.FocusedRowHandle, valueFew);
            // A quantity refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceRItemGrid_DapperDATA _row && _row.Few != valueFew)
                theSender.EditValue = _row.Few;
        }

        #endregion RepositoryItemTextEdit_Few

        #endregion Events

        #region Methods

        /// <summary>
        /// Loads an existing invoice into the form. It sets edit mode, starts an empty autosave
        /// holder, keeps myInvoice as my_InvoiceDATA and copies its date, number, user, customer,
        /// shift and description into the header controls.
        /// </summary>
        private void SetEditInvoiceForm(InvoiceData myInvoice)
        {
            Text = "اصلاح فاکتور رستوران";
            NewMode = false;
            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();

            
            my_InvoiceDATA = myInvoice;
            dateEdit_InvoiceDate.EditValue = my_InvoiceDATA.InvoiceDate;
            textEdit_InvoiceNumber.EditValue = my_InvoiceDATA.InvoiceNumber;
            textEdit_User.EditValue = my_InvoiceDATA.theUsers.UserName;

            #region  Customer

            // Offers only customers with Kharid = 1 and IsActive = 1, then selects the invoice's
            // stored CustomerId.
            var theCustomers =
                m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = theCustomers;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            lookUpEdit_Customer.EditValue = my_InvoiceDATA.CustomerId;

            #endregion  Customer

            #region InvoiceItem

            // Binds an array built from the invoice's item rows. Update_InvoiceItemAutoSave later
            // reads this DataSource back as IEnumerable<InvoiceRItemGrid_DapperDATA>.
            gridControl1.DataSource = myInvoice.TheInvoiceRItemGridByDapper.ToArray();
            // Makes the grid finish initialising against the new source before repository items
            // are defined and the product list is loaded.
            gridControl1.ForceInitialize();


            DefinerepositoryItems();
            // Reads NegativeSale per machine, keyed by the trimmed, lower-cased host name. It must
            // be set before the product list refresh, which adds a stock filter when the flag is
            // false.
            myNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale");
            RefreshEditModeProductListInRepositoryProductId(myInvoice.InvoiceId);

            #endregion InvoiceItem

            #region UOM

            var theUOMs = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = theUOMs;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // DropDownRows is one more than the row count, so five units open a six-row list.
            repositoryItemLookUpEdit_UOMName.DropDownRows = theUOMs.Count + 1;

            #endregion UOM

            #region   Anbar

            // "(1=1)" matches every Anbar. When _Kit contains "InvoiceTahvil" at an index above
            // zero, the Anbar with id AnbarAmaniId_InvoiceTahvil is left out instead.
            var whereStr = " Where (1=1)";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                whereStr = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            var theAnbars = m_AnbarDA.FindDTOByDapper(whereStr);
            repositoryItemLookUpEdit_AnbarName.DataSource = theAnbars;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = theAnbars.Count + 1;

            #endregion   Anbar

            #region Shift

            var theShifts = m_RestShiftDA.FindDTO(" ");
            lookUpEdit_Shift.Properties.DataSource = theShifts;
            lookUpEdit_Shift.Properties.DisplayMember = "ShiftName";
            lookUpEdit_Shift.Properties.ValueMember = "ShiftId";
            lookUpEdit_Shift.Properties.DropDownRows = theShifts.Count + 1;
            lookUpEdit_Shift.EditValue = my_InvoiceDATA.ShiftId;

            #endregion Shift

            #region Baraye and Peik

            textEdit_InvoiceDescription.EditValue = my_InvoiceDATA.Description;
            // The Peik controls stay hidden and disabled, but their values are still loaded.
            // Outer_Order checks BiroonBar. When TheInvoiceVaseteh has entries, Peik is checked
            // with the first entry's VasetehId, and later entries are not shown.
            checkEdit_Peik.Visible = false;
            lookUpEdit_Peik.Visible = false;
            simpleButton_Peik.Visible = false;
            lookUpEdit_Peik.Enabled = false;
            simpleButton_Peik.Enabled = false;
            if (my_InvoiceDATA.Outer_Order)
            {
                checkEdit_BiroonBar.Checked = true;
                if (my_InvoiceDATA.TheInvoiceVaseteh.Count > 0)
                {
                    checkEdit_Peik.Checked = true;
                    lookUpEdit_Peik.EditValue = my_InvoiceDATA.TheInvoiceVaseteh[0].VasetehId;
                }
            }

            #endregion Baraye and Peik

            // Each Select moves the focus, so the last call wins and the form opens with the
            // customer lookup focused.
            this.textEdit_InvoiceDescription.Select();
            gridControl1.Select();
            lookUpEdit_Customer.Select();
        }

        /// <summary>
        /// Mirrors the grid rows into the autosave record identified by InvoiceAutoSaveId. If the
        /// view is sorted or grouped, the user is asked to clear it. On Yes it is cleared and the
        /// method returns without saving; on No the checks below return. A save therefore happens
        /// only on a call that starts with an unsorted, ungrouped view.
        /// </summary>
        private void Update_InvoiceItemAutoSave()
        {
            var myView = gridView1;
            myView.GridControl.Focus();
            if (myView.SortedColumns.Count > 0)
                if (XtraMessageBox.Show(this,
                        "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                        " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            if (myView.GroupedColumns.Count > 0)
                if (XtraMessageBox.Show(this,
                        "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                        " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            // Reached after a No answer or when nothing was set. A view that is still sorted or
            // grouped is not saved.
            if (myView.SortedColumns.Count > 0) return;
            if (myView.GroupedColumns.Count > 0) return;

            // The item list is cleared and rebuilt on each call, so it holds exactly the current
            // grid rows in data-source order.
            my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Clear();
            var gridSource =
                myView.GridControl.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>;
            // Needs DataSource to be the enumerable of InvoiceRItemGrid_DapperDATA that
            // SetNewInvoiceForm or SetEditInvoiceForm bound.
            var gridSourceList = gridSource.ToList();
            for (var b = 0; b < gridSourceList.Count; b++)
            {
                var item = new InvoiceItemAutoSaveDapperDATA();
                item.InvoiceAutoSaveId = InvoiceAutoSaveId;
                item.AnbarId = gridSourceList[b].AnbarId;
                item.ProductId = gridSourceList[b].ProductId;
                item.ProductCode = gridSourceList[b].ProductCode;
                item.BaseUOMId = gridSourceList[b].BaseUOMId;
                item.UOMId = gridSourceList[b].UOMId;
                item.FewInUOM = gridSourceList[b].FewInUOM;
                item.Few = gridSourceList[b].Few;
                item.Price = gridSourceList[b].Price;
                item.SubTotalPrice = gridSourceList[b].SubTotalPrice;
                item.DiscountPercent = gridSourceList[b].DiscountPercent;
                item.DiscountValue = gridSourceList[b].DiscountValue;
                item.TotalPrice = gridSourceList[b].TotalPrice;
                item.Description = gridSourceList[b].Description;
                item.PurchasePrice = gridSourceList[b].PurchasePrice;
                item.AvePurchasePrice = gridSourceList[b].AvePurchasePrice;
                item.Maliat = gridSourceList[b].Maliat;
                item.Avarez = gridSourceList[b].Avarez;
                // Arz and Tool are written as 1 for every row instead of being copied from the
                // grid row.
                item.Arz = 1;
                item.Tool = 1;
                item.MasrafkonandehPrice = gridSourceList[b].MasrafkonandehPrice;
                item.PhiTolidKonandeh = gridSourceList[b].PhiTolidKonandeh;
                item.TolidKonandehSoodPercent = gridSourceList[b].TolidKonandehSoodPercent;
                item.KhordehForoshiSoodPercent = gridSourceList[b].KhordehForoshiSoodPercent;


                my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Add(item);
            }

            // When rows exist, Update writes the whole list. When the grid is empty, the autosave
            // record is deleted instead; for example, removing the last row and then calling this
            // method deletes the record for InvoiceAutoSaveId.
            if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count > 0)
                m_InvoiceItemAutoSaverDA.Update(my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper);
            else m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
        }

        /// <summary>
        /// Prepares a blank invoice in new mode for the current user. The per-machine
        /// FewInvoiceOfCustomerInInvoiceForm flag controls whether its label is shown.
        /// </summary>
        private void SetNewInvoiceForm()
        {
            Text = "ثبت فاکتور رستوران";
            NewMode = true;

            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();


            my_InvoiceDATA = new InvoiceData
            {
                UserId = HomePageForm.CurrentUser_Data.UserId,
                theUsers = HomePageForm.CurrentUser_Data
            };
            textEdit_User.EditValue = HomePageForm.CurrentUser_Data.UserName;

            FewInvoiceOfCustomerInInvoiceForm =
                m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewInvoiceOfCustomerInInvoiceForm");
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = FewInvoiceOfCustomerInInvoiceForm;

            #region  Customer

            var theCustomers =
                m_CustomerDA.FindAllCustomerByDapper(" WHERE ( Kharid = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = theCustomers;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

            // With customers present, the configured DefaultCustIdForFac is selected when the
            // software setting IsDefaultCustIdForFac is true; otherwise the first customer
            // returned is selected. With no customers, the lookup's DataSource is cleared and
            // nothing is selected.
            if (theCustomers.Count > 0)
            {
                IsDefaultCustIdForFac = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");
                if (IsDefaultCustIdForFac)
                {
                    DefaultCustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                    lookUpEdit_Customer.EditValue = DefaultCustIdForFac;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = theCustomers[0].CustomerId;
                }
            }
            else
            {
                lookUpEdit_Customer.Properties.DataSource = null;
            }

            #endregion  Customer

            my_InvoiceDATA.InvoiceType = myInvoiceType;
            dateEdit_InvoiceDate.EditValue = DateTime.Now;
            // MaxInvoiceNumber is queried for the InvoiceType assigned just above, so that
            // assignment has to come first.
            textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType);

            #region InvoiceItem

            // Binds the grid as edit mode does, and new mode also calls PopulateColumns so the
            // view builds its columns from the bound rows' fields.
            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceRItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();

            gridView1.PopulateColumns();

            DefinerepositoryItems();
            // The flag is read before RefreshNewModeProductListInRepositoryProductId for the same
            // reason as in edit mode.
            myNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale");
            RefreshNewModeProductListInRepositoryProductId();

            #endregion InvoiceItem

            #region BaseUOM

            var theBaseUOMs = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = theBaseUOMs;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            repositoryItemLookUpEdit_UOMName.DropDownRows = theBaseUOMs.Count + 1;

            #endregion BaseUOM

            #region   Anbar

            var whereStr = " Where (1=1)";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                whereStr = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            var theAnbars = m_AnbarDA.FindDTOByDapper(whereStr);
            repositoryItemLookUpEdit_AnbarName.DataSource = theAnbars;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = theAnbars.Count + 1;

            #endregion   Anbar

            #region Shift

            var theShifts = m_RestShiftDA.FindDTO(" ");
            lookUpEdit_Shift.Properties.DataSource = theShifts;
            lookUpEdit_Shift.Properties.DisplayMember = "ShiftName";
            lookUpEdit_Shift.Properties.ValueMember = "ShiftId";
            lookUpEdit_Shift.Properties.DropDownRows = theShifts.Count + 1;
            // The first shift is selected only when at least one shift exists.
            if (theShifts.Count > 0) lookUpEdit_Shift.EditValue = theShifts[0].ShiftId;

            #endregion Shift

            checkEdit_Peik.Visible = false;
            lookUpEdit_Peik.Visible = false;
            simpleButton_Peik.Visible = false;
            lookUpEdit_Peik.Enabled = false;
            simpleButton_Peik.Enabled = false;
        }

        /// <summary>
        /// Loads the product lookup for a new invoice. Article rows, whose model differs from the
        /// marker, get the Exist&gt;0 filter when negative sale is off and the default-Anbar filter
        /// when one is set. Non-article rows get only the InvoiceTahvil exclusion. For example,
        /// with negative sale off and ForoshDefaultAnbarId 3, WhereString ends with "AND
        /// (dbo.Product_Anbar.Exist&gt;0) AND (dbo.Product_Anbar.AnbarId =3)".
        /// </summary>
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            GetMySetting();
            var WhereString = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model<>'#*Not_Article*#') ";
            var NotArticleWhereString = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model='#*Not_Article*#') ";
            if (myNegativeSale == false)
                WhereString = WhereString + " AND (dbo.Product_Anbar.Exist>0) ";
            if (ForoshHasDefaultAnbar == true && ForoshDefaultAnbarId > 0)
                WhereString = WhereString + " AND (dbo.Product_Anbar.AnbarId =" + ForoshDefaultAnbarId + ") ";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                WhereString = WhereString + " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
                NotArticleWhereString = NotArticleWhereString + " AND (dbo.Product_Anbar.AnbarId <> " +
                                        AnbarAmaniId_InvoiceTahvil + ") ";
            }

            // An empty SelectString applies no InvoiceItem filter, unlike the edit-mode refresh.
            var SelectString = "";
            var theList = m_ProductDA.FindProductSearchInInvoiceFDTOByDapper(WhereString, NotArticleWhereString,
                SelectString);
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = theList;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }

        /// <summary>
        /// Builds the same article and non-article filters as the new-mode refresh. The only
        /// difference is a third string that filters InvoiceItem on the given invoice.
        /// </summary>
        private void RefreshEditModeProductListInRepositoryProductId(int invoiceId)
        {
            GetMySetting();
            var WhereString = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model<>'#*Not_Article*#') ";
            var NotArticleWhereString = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model='#*Not_Article*#') ";
            if (myNegativeSale == false)
                WhereString = WhereString + " AND (dbo.Product_Anbar.Exist>0) ";
            if (ForoshHasDefaultAnbar == true && ForoshDefaultAnbarId > 0)
                WhereString = WhereString + " AND (dbo.Product_Anbar.AnbarId =" + ForoshDefaultAnbarId + ") ";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                WhereString = WhereString + " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
                NotArticleWhereString = NotArticleWhereString + " AND (dbo.Product_Anbar.AnbarId <> " +
                                        AnbarAmaniId_InvoiceTahvil + ") ";
            }

            // For example, invoiceId 57 gives " WHERE (dbo.InvoiceItem.InvoiceId = 57)".
            var SelectString = " WHERE (dbo.InvoiceItem.InvoiceId = " + invoiceId + ")";


            var theList = m_ProductDA.FindProductSearchInInvoiceFDTOByDapper(WhereString, NotArticleWhereString,
                SelectString);
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = theList;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }


        #endregion Methods
        #region InvoiceR2Form_Load
        /// <summary>
        /// Restores the window bounds, the dock, bar and grid layouts, and the grid's customization
        /// limits, then runs the startup calls in a fixed order.
        /// </summary>
        private void InvoiceR2Form_Load(object sender, EventArgs e)
        {
            int left = 0;
            int top = 0;
            int height = 0;
            int width = 0;
            ReadFromXML(mListLayout, out left, out top, out height, out width);
            // Saved bounds are applied only when both height and width are positive. A negative
            // position is clamped, so a left of -8 becomes 0 while a top of 120 is kept.
            if (height > 0 && width > 0)
            {
                Left = left < 0 ? 0 : left;
                Top = top < 0 ? 0 : top;
                Height = height;
                Width = width;
            }
            if (File.Exists(myDockLayout)) dockManager1.RestoreLayoutFromXml(myDockLayout);
            if (File.Exists(myBarLayout)) barManager1.RestoreLayoutFromXml(myBarLayout);

            // A saved grid layout file takes precedence, and the default column visibility below
            // is used only when no such file exists.
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            else
            {
                gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1; //dont show 
                gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1; //dont show 
                gridView1.Columns["ProductFanniCode"].VisibleIndex = -1; //dont show 
                gridView1.Columns["FewInUOM"].VisibleIndex = -1; //dont show 
                gridView1.Columns["UOMId"].VisibleIndex = -1; //dont show 
                gridView1.Columns["SubTotalPrice"].VisibleIndex = -1; //dont show 
                gridView1.Columns["DiscountPercent"].VisibleIndex = -1; //dont show 
                gridView1.Columns["DiscountValue"].VisibleIndex = -1; //dont show 
                gridView1.Columns["TotalBeforMaliatAvarez"].VisibleIndex = -1; //dont show 
                gridView1.Columns["Maliat"].VisibleIndex = -1; //dont show 
                gridView1.Columns["Avarez"].VisibleIndex = -1; //dont show 
                gridView1.Columns["AnbarId"].VisibleIndex = -1; //dont show 
                gridView1.Columns["MasrafkonandehPrice"].VisibleIndex = -1; //dont show 
                gridView1.Columns["PurchasePrice"].VisibleIndex = -1; //dont show 
                gridView1.Columns["AvePurchasePrice"].VisibleIndex = -1; //dont show   
                
                gridView1.Columns["ProductCode"].VisibleIndex = 1; //show 
                gridView1.Columns["Product_AnbarId"].VisibleIndex = 2; //show 
                gridView1.Columns["Few"].VisibleIndex = 3; //show 
                gridView1.Columns["BaseUOMName"].VisibleIndex = 4; //show 
                gridView1.Columns["Price"].VisibleIndex = 5; //show 
                gridView1.Columns["TotalPrice"].VisibleIndex = 6; //show 
                gridView1.Columns["Description"].VisibleIndex = 7; //show 
            }
            // Turning off user grouping and sorting matches Update_InvoiceItemAutoSave, which
            // saves only an unsorted, ungrouped view.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;

            GetMySetting();
            SetGridInvoiceForm();
            checkCallerId();
            loadProductMenu();
            PrepareForm();
            UserPermissionInMenuItem();
            SelectActiveRowAndColumn();
            // The form is made TopMost only when _Kit contains "TopMost" at an ordinal index above
            // zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }
        #endregion InvoiceR2Form_Load
    }
}
