/*
 * Loads an existing sales invoice into the form for editing and reacts to typing in the grid's
 * in-place editors. SetEditInvoiceForm fills the header controls, binds the invoice rows to the
 * grid and fills the lookups those editors draw from. Numeric cells mostly work in pairs: a
 * KeyPress filter limits keys to digits, backspace and sometimes the dot, and an EditValueChanged
 * handler skips empty or dot-ended text, converts the rest to decimal and passes it with the
 * focused row handle to a Call...Changed method. Those methods read the row as
 * InvoiceFItemGrid_DapperDATA, recompute TotalPrice and Porsant, and write the results back
 * through gridView1.SetRowCellValue. The agent handler turns the edit flags on the SahmVaseteh and
 * Porsant columns on and off, and these flags are shared by all rows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Dapper;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using NewDLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;



namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        #region Method

        /// <summary>
        /// Sets the form out of new mode, starts a fresh InvoiceAutoSaveDapperDATA and keeps
        /// myInvoice as my_InvoiceDATA. It then fills the header from the invoice and binds the
        /// grid and the lookups its editors use. The lookup lists are read from the database each
        /// time this runs.
        /// </summary>
        void SetEditInvoiceForm(InvoiceData myInvoice)
        {
            Text = ("اصلاح فاکتور فروش");
            NewMode = false;
            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();

            my_InvoiceDATA = myInvoice;

            dateEdit_InvoiceDate.EditValue = my_InvoiceDATA.InvoiceDate;
            textEdit_InvoiceNumber.EditValue = my_InvoiceDATA.InvoiceNumber;
            // theUsers is dereferenced here, so the invoice has to arrive with its user object
            // set; the name is shown, not an id.
            textEdit_User.EditValue = my_InvoiceDATA.theUsers.UserName;

            // customer
            List<CustomerSimpleDTO> myCustomers = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
            // Only customers with Kharid = 1 and IsActive = 1 are offered. The invoice's stored
            // CustomerId is then matched against CustomerId as the value member.
            lookUpEdit_Customer.Properties.DataSource = myCustomers;
            lookUpEdit_Customer.Properties.DisplayMember = ("CustomerName");
            lookUpEdit_Customer.Properties.ValueMember = ("CustomerId");
            lookUpEdit_Customer.EditValue = my_InvoiceDATA.CustomerId;

            // IndexOf gives the position of "mhaz" in the kit string, so the test passes only when
            // it occurs after the first character. The check box and lookup are filled only when
            // the invoice also has an ExpenseCenterId above zero; otherwise they are left as they
            // are.
            if (SplashForm._Kit.IndexOf("mhaz") > 0)
            {
                if (my_InvoiceDATA.ExpenseCenterId > 0)
                {
                    checkEdit_Mhazineh.Checked = true;
                    lookUpEdit_Mhazineh.EditValue = my_InvoiceDATA.ExpenseCenterId;
                }
            }
            // grid records
            gridControl1.DataSource = myInvoice.TheInvoiceFItemGridByDapper.ToArray();
            // ForceInitialize sets up the bound view now, before the repository items are defined
            // next.
            gridControl1.ForceInitialize();

            // define repository items
            DefinerepositoryItems();

            // The negative-sale setting is kept per machine. It is looked up by this computer's
            // host name, trimmed and lower-cased, under the key NegativeSale.
            myNegativeSale = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale");
            RefreshEditModeProductListInRepositoryProductId(myInvoice.InvoiceId);

            // unit
            List<UOMDTO> myUnits = m_UOMDA.FindDTOByDapper("");
            // The unit query gets an empty condition, unlike the warehouse query below.
            // DropDownRows is one more than the unit count so the list opens with room for all of
            // them.
            repositoryItemLookUpEdit_UOMName.DataSource = myUnits;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            repositoryItemLookUpEdit_UOMName.DropDownRows = myUnits.Count + 1;

            //  Warehouse
            string qu = " Where (1=1)";
            // "(1=1)" keeps the WHERE clause valid while matching every warehouse. When the kit
            // string contains InvoiceTahvil after its first character, the clause is replaced by
            // one that leaves out the warehouse whose id is AnbarAmaniId_InvoiceTahvil, with that
            // number concatenated into the SQL text.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                qu = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }

            List<AnbarDTO> myAnbars = m_AnbarDA.FindDTOByDapper(qu);
            repositoryItemLookUpEdit_AnbarName.DataSource = myAnbars;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = (myAnbars.Count) + 1;

            // Agent
            List<CustomerSimpleDTO> myAgents = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Vaseteh = 1 )  AND (IsActive=1)");
            // A placeholder agent with CustomerId 0 is put first in the list. Choosing it sets
            // VasetehId to 0, which the Vaseteh handler treats as no agent: it zeroes SahmVaseteh
            // and Porsant and locks both columns. The rest of the list holds agents with Vaseteh =
            // 1 and IsActive = 1.
            CustomerSimpleDTO myAgent = new CustomerSimpleDTO();
            myAgent.CustomerId = 0;
            myAgent.CustomerCode = "";
            myAgent.CustomerName = "واسطه ندارد";
            myAgents.Insert(0, myAgent);
            repositoryItemLookUpEdit_Vaseteh.DataSource = myAgents;
            repositoryItemLookUpEdit_Vaseteh.ValueMember = "CustomerId";
            repositoryItemLookUpEdit_Vaseteh.DisplayMember = "CustomerName";
            repositoryItemLookUpEdit_Vaseteh.DropDownRows = (myAgents.Count) + 1;

            buttonEdit_InvoiceDescription.EditValue = my_InvoiceDATA.Description;
            // Each Select moves the focus, so after these three calls the customer lookup holds
            // it.
            buttonEdit_InvoiceDescription.Select();
            gridControl1.Select();

            lookUpEdit_Customer.Select();
        }
        #endregion Method

        #region Event Handlers
        #region SahmVaseteh
        /// <summary>
        /// The Porsant cell accepts only digits and backspace (char 8); setting Handled drops any
        /// other key before the editor sees it. Char.IsNumber also passes non-ASCII numeric
        /// characters.
        /// </summary>
        private void RepositoryItemTextEdit_Porsant_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as Porsant, but a dot also passes so a fractional percent can be typed.
        /// </summary>
        private void RepositoryItemTextEdit_SahmVaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.')
            {
                if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Runs as SahmVaseteh is typed. Empty text and text ending in a dot are skipped, so a
        /// half-typed number such as "2." is not converted. Any slash in the rest becomes a dot
        /// before Convert.ToDecimal parses it with the current culture.
        /// </summary>
        private void RepositoryItemTextEdit_SahmVaseteh_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit mytextEdit = sender as TextEdit;
            if (mytextEdit == null)
            {
                return;
            }

            if (Convert.ToString(mytextEdit.EditValue) == "")
            {
                return;
            }

            if (Convert.ToString(mytextEdit.EditValue).EndsWith("."))
            {
                return;
            }
            var mypercent = Convert.ToDecimal(mytextEdit.EditValue.ToString().Replace('/', '.'));

            CallSahmVasetehChanged(gridView1.FocusedRowHandle, mypercent);
        }

        /// <summary>
        /// Applies a SahmVaseteh percent to the row. A value above 100 is capped at 100 and written
        /// back to the cell. Porsant is then TotalPrice times the percent over 100, rounded to a
        /// whole number. Example: TotalPrice 250,000 with 2.5 gives 6,250, and 150 is capped and
        /// gives 250,000.
        /// </summary>
        void CallSahmVasetehChanged(int rowHandle, decimal myvalue)
        {
            decimal mypercent = myvalue;
            InvoiceFItemGrid_DapperDATA myInvoiceItem = gridView1.GetRow(rowHandle) as InvoiceFItemGrid_DapperDATA;

            if (myInvoiceItem == null)
            {
                return;
            }

            if (mypercent > 100)
            {
                mypercent = 100;
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SahmVaseteh", mypercent);
            }

            myInvoiceItem.Porsant = myInvoiceItem.TotalPrice * mypercent / 100;
            // N0 formatting rounds to no decimals and adds group separators, and Convert.ToDecimal
            // reads the text back in the same culture. So 6,249.6 becomes "6,250" and then 6250.
            myInvoiceItem.Porsant = Convert.ToDecimal(string.Format("{0:N0}", myInvoiceItem.Porsant));
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", myInvoiceItem.Porsant);
        }

        /// <summary>
        /// Runs when an agent is picked in the row's Vaseteh cell. The chosen CustomerId is written
        /// to VasetehId first, and the row is then read back to branch on that value.
        /// </summary>
        private void RepositoryItemLookUpEdit_Vaseteh_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit mylookup = sender as LookUpEdit;
            if (mylookup == null)
            {
                return;
            }

            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "VasetehId", Convert.ToInt32(mylookup.EditValue));

            InvoiceFItemGrid_DapperDATA myInvoiceItem = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceFItemGrid_DapperDATA;

            if (myInvoiceItem.VasetehId>0)
            {
                // Column options belong to the column, so enabling them opens SahmVaseteh and
                // Porsant on every row. Users without EditSahmeVasetehInInvoice or SuperVisor keep
                // whatever state the columns already had.
                if (HomePageForm.CurrentUser_Data.EditSahmeVasetehInInvoice || HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowEdit = true;
                    gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowFocus = true;
                    gridView1.Columns["Porsant"].OptionsColumn.AllowEdit = true;
                    gridView1.Columns["Porsant"].OptionsColumn.AllowFocus = true;
                }

                // The default share comes from the product: its VasetehPercent fills SahmVaseteh,
                // and Porsant is derived from it here without the whole-number rounding that
                // CallSahmVasetehChanged applies. Example: 3 percent of 120,000 gives 3,600. If
                // the product is not found, an error box is shown, VasetehId stays set and the
                // share cells are left untouched.
                ProductInRowInvoiceFDATA myProductInRowInvoiceF = m_ProductDA.GetProductInRowInvoiceF(myInvoiceItem.ProductId);
                if (myProductInRowInvoiceF==null)
                {
                    XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SahmVaseteh", myProductInRowInvoiceF.VasetehPercent);

                decimal myPorsant = myProductInRowInvoiceF.VasetehPercent * myInvoiceItem.TotalPrice / 100;
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", myPorsant);
                return;
            }

            // With no agent, both share cells are zeroed and both columns are locked against edit
            // and focus for all rows, whatever the user's rights.
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SahmVaseteh", 0);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", 0);
            gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Porsant"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Porsant"].OptionsColumn.AllowFocus = false;
        }

        /// <summary>
        /// PopulateColumns rebuilds the popup columns from the data source on each opening, so
        /// hiding CustomerId and setting the name caption are reapplied every time. The Count check
        /// skips them when no columns were produced.
        /// </summary>
        private void RepositoryItemLookUpEdit_Vaseteh_QueryPopUp(object sender, CancelEventArgs e)
        {
            var mylookup = sender as LookUpEdit;
            mylookup.Properties.PopulateColumns();
            if (mylookup.Properties.Columns.Count > 0)
            {
                mylookup.Properties.Columns["CustomerId"].Visible = false;
                mylookup.Properties.Columns["CustomerName"].Caption = "نام واسطه";
            }
        }
        #endregion SahmVaseteh

        #region Product_Serial

        /// <summary>
        /// Opens the serial picker for the focused row. On OK it stores the chosen serials on the
        /// row and shows them joined in the cell.
        /// </summary>
        private void RepositoryItemButtonEdit_ProductSerial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonEdit mybuttonEdit = sender as ButtonEdit;
            if (mybuttonEdit == null)
            { return; }
            int rowHandle = gridView1.FocusedRowHandle;

            // A focused handle equal to either of these two values, or any non-data row, ends the
            // click with nothing done.
            if (rowHandle == Int32.MinValue || rowHandle == -2147483646)
            { return; }

            if (!gridView1.IsDataRow(rowHandle))
            { return; }

            InvoiceFItemGrid_DapperDATA myInvoiceItem = gridView1.GetRow(rowHandle) as InvoiceFItemGrid_DapperDATA;

            if (myInvoiceItem == null)
            {
                return;
            }

            int customerId = 0;
            // A customer must be chosen first; without one a message is shown and the picker is
            // not opened.
            if (lookUpEdit_Customer.EditValue != null)
            {
                customerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا نام طرف حساب را مشخص نمایید");
                return;
            }
            // The picker receives the invoice id, customer, myInvoiceType, the row's AnbarId and
            // ProductId, NewMode and the row's current serial list. Its Product_Serial_Data
            // replaces that list only on OK; any other result leaves the row unchanged.
            Product_SerialList fr = new Product_SerialList(my_InvoiceDATA.InvoiceId, customerId, myInvoiceType, myInvoiceItem.AnbarId, myInvoiceItem.ProductId, NewMode, myInvoiceItem.TheProduct_SerialList);
            if (fr.ShowDialog() == DialogResult.OK)
            {
                myInvoiceItem.TheProduct_SerialList = fr.Product_Serial_Data;
                string product_Serial_Str = "";
                for (int i = 0; i < myInvoiceItem.TheProduct_SerialList.Count; i++)
                {
                    Product_SerialDATA myProduct_SerialData = m_Product_SerialDA.GetByIdByDapper(myInvoiceItem.TheProduct_SerialList[i].Product_SerialId);
                    // Each chosen serial is checked again against stored data. One inactive serial
                    // discards the whole selection and clears the cell text.
                    if (myProduct_SerialData.IsActive == false)
                    {
                        myInvoiceItem.TheProduct_SerialList = new List<Product_SerialInInvoiceGrid_DapperDATA>();
                        mybuttonEdit.EditValue = "";
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nسریال انتخاب شده غیر فعال است\nسریال = " + myProduct_SerialData.ProductSerial);

                        return;
                    }

                    // Each serial is followed by " , ", and the two characters cut below remove
                    // the last comma and its space. So "S1" and "S2" give "S1 , S2 , " and then
                    // "S1 , S2 ". The text is then limited to 500 characters.
                    product_Serial_Str = product_Serial_Str + myInvoiceItem.TheProduct_SerialList[i].ProductSerial + " , ";
                }
                if (product_Serial_Str.Length > 0)
                {
                    product_Serial_Str = product_Serial_Str.Substring(0, product_Serial_Str.Length - 2);
                }
                if (product_Serial_Str.Length > 500)
                {
                    product_Serial_Str = product_Serial_Str.Substring(0, 500);
                }
                mybuttonEdit.EditValue = product_Serial_Str;

            }
        }

        #endregion Product_Serial               

        #region Avarez

        /// <summary>
        /// MohlatTasviyeh takes whole numbers only: digits and backspace pass, and any other key,
        /// including the dot, is dropped.
        /// </summary>
        private void RepositoryItemTextEdit_MohlatTasviyeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Avarez keeps the dot as well as digits and backspace so fractional amounts can be typed.
        /// </summary>
        private void RepositoryItemTextEdit_Avarez_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.')
            {
                if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Empty or dot-ended text waits for more typing. Otherwise the text is converted with the
        /// current culture, without the slash-to-dot swap that the SahmVaseteh handler does.
        /// </summary>
        private void RepositoryItemTextEdit_Avarez_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit mytextEdit = sender as TextEdit;
            if (mytextEdit == null)
            {
                return;
            }

            if (Convert.ToString(mytextEdit.EditValue) ==("" )) 
            { 
                return; 
            }

            if (Convert.ToString(mytextEdit.EditValue).EndsWith("."))
            {
                return;
            }

            decimal Myamount = Convert.ToDecimal(mytextEdit.EditValue);
            CallAvarezChanged(gridView1.FocusedRowHandle, Myamount);
        }

        /// <summary>
        /// Recomputes the row total with the new Avarez taken from the argument, since the row's
        /// Avarez field is not read here: TotalPrice = SubTotalPrice + Maliat + value −
        /// DiscountValue, rounded to a whole number. Example: 1,000,000 + 90,000 + 10,000 − 50,000
        /// = 1,050,000.
        /// </summary>
        void CallAvarezChanged(int rowHandle, decimal myvalue)
        {
            InvoiceFItemGrid_DapperDATA myInvoiceItem = gridView1.GetRow(rowHandle) as InvoiceFItemGrid_DapperDATA;

            if (myInvoiceItem == null)
            {
                return;
            }

            myInvoiceItem.TotalPrice = myInvoiceItem.SubTotalPrice + myInvoiceItem.Maliat + myvalue - myInvoiceItem.DiscountValue;
            myInvoiceItem.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", myInvoiceItem.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", myInvoiceItem.TotalPrice);

            // When the row has an agent, Porsant follows the new total using the row's
            // SahmVaseteh; 1,050,000 at 2 percent gives 21,000. Without an agent, the two cells
            // are zeroed through SetRowCellValue only.
            if (myInvoiceItem.VasetehId > 0)
            {
                myInvoiceItem.Porsant = myInvoiceItem.TotalPrice * myInvoiceItem.SahmVaseteh / 100m;
                myInvoiceItem.Porsant = Convert.ToDecimal(string.Format("{0:N0}", myInvoiceItem.Porsant));
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", myInvoiceItem.Porsant);
            }
            else
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SahmVaseteh", 0);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", 0);
            }
        }

        #endregion Avarez

        #region Maliat

        /// <summary>
        /// Maliat takes digits, backspace and the dot.
        /// </summary>
        private void RepositoryItemTextEdit_Maliat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.')
            {
                if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Handles typing in the Maliat cell with the same empty and trailing-dot guard before
        /// passing the amount on.
        /// </summary>
        private void RepositoryItemTextEdit_Maliat_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit mytextEdit = sender as TextEdit;
            if (mytextEdit == null)
            {
                return;
            }

            if (Convert.ToString(mytextEdit.EditValue) == "")
            {
                return;
            }

            if (Convert.ToString(mytextEdit.EditValue).EndsWith("."))
            {
                return;
            }

            decimal Myamount = Convert.ToDecimal(mytextEdit.EditValue);
            CallMaliatChanged(gridView1.FocusedRowHandle, Myamount);
        }

        /// <summary>
        /// Mirrors CallAvarezChanged with the roles swapped: the argument is the new Maliat and the
        /// row's Avarez is read. So TotalPrice = SubTotalPrice + value + Avarez − DiscountValue,
        /// rounded to a whole number. Example: 1,000,000 + 90,000 + 0 − 0 = 1,090,000.
        /// </summary>
        void CallMaliatChanged(int rowHandle, decimal myvalue)
        {
            InvoiceFItemGrid_DapperDATA myInvoiceItem = gridView1.GetRow(rowHandle) as InvoiceFItemGrid_DapperDATA;

            if (myInvoiceItem == null)
            {
                return;
            }

            myInvoiceItem.TotalPrice = myInvoiceItem.SubTotalPrice + myvalue + myInvoiceItem.Avarez - myInvoiceItem.DiscountValue;
            myInvoiceItem.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", myInvoiceItem.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", myInvoiceItem.TotalPrice);

            if (myInvoiceItem.VasetehId > 0)
            {
                myInvoiceItem.Porsant = myInvoiceItem.TotalPrice * myInvoiceItem.SahmVaseteh / 100m;
                myInvoiceItem.Porsant = Convert.ToDecimal(string.Format("{0:N0}", myInvoiceItem.Porsant));
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", myInvoiceItem.Porsant);
            }
            else
            {
                // Here the row object's fields are zeroed directly as well as through the grid
                // cells.
                myInvoiceItem.SahmVaseteh = 0;
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SahmVaseteh", myInvoiceItem.SahmVaseteh);
                myInvoiceItem.Porsant = 0;
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", myInvoiceItem.Porsant);
            }
        }
        #endregion Maliat

        #region DiscountValue

        /// <summary>
        /// DiscountValue takes only digits and backspace, with no dot, which is why its change
        /// handler below has no trailing-dot check.
        /// </summary>
        private void RepositoryItemTextEdit_DiscountValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Passes each non-empty discount amount, converted with the current culture, to
        /// CallDiscountValueChanged for the focused row.
        /// </summary>
        private void RepositoryItemTextEdit_DiscountValue_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit mytextEdit = sender as TextEdit;
            if (mytextEdit == null)
            {
                return;
            }

            if (Convert.ToString(mytextEdit.EditValue) == "")
            {
                return;
            }

            decimal Myamount = Convert.ToDecimal(mytextEdit.EditValue);
            CallDiscountValueChanged(gridView1.FocusedRowHandle, Myamount);
        }
        #endregion DiscountValue

        #region DiscountPercent

        /// <summary>
        /// The discount percent allows a dot so fractions such as 2.5 can be typed.
        /// </summary>
        private void RepositoryItemTextEdit_DiscountPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.')
            {
                if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds the price popup's columns on each opening, hides Pro_SellTypeId and shows Price
        /// as a number with group separators and no decimals.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit mylookup = sender as LookUpEdit;
            mylookup.Properties.PopulateColumns();
            if (mylookup.Properties.Columns.Count > 0)
            {
                mylookup.Properties.Columns["Pro_SellTypeId"].Visible = false;
                mylookup.Properties.Columns["Price"].FormatString = "N0";
                mylookup.Properties.Columns["Price"].FormatType = DevExpress.Utils.FormatType.Numeric;
            }
        }

        /// <summary>
        /// The lookup's EditValue is converted straight to a decimal and used as the price, so the
        /// lookup's value has to be numeric. Empty and dot-ended values are skipped as in the text
        /// cells.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            var mylookup = sender as LookUpEdit;
            if (mylookup == null)
            {
                return;
            }

            if (Convert.ToString(mylookup.EditValue) == "")
            {
                return;
            }

            if (Convert.ToString(mylookup.EditValue).EndsWith("."))
            {
                return;
            }

            decimal myAmount = Convert.ToDecimal(mylookup.EditValue);
            CallPriceChanged(gridView1.FocusedRowHandle, myAmount);
        }

        /// <summary>
        /// Ends early if the sender is not a LookUpEdit; otherwise it filters keys like the other
        /// amount cells.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            var myLookup = sender as LookUpEdit;
            if (myLookup == null)
            {
                return;
            }

            if (e.KeyChar != '.')
            {
                if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Accepts a typed price that is not in the lookup's list. Invalid or non-data rows and
        /// empty text end it, as in the serial button. The text becomes a new entry with
        /// Pro_SellTypeId 0, appended to the lookup's bound list so it is offered from then on
        /// while that list stays bound. It is then applied to the row through CallPriceChanged.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            var mylookup = sender as LookUpEdit;
            if (mylookup == null)
            {
                return;
            }

            int rowHandle = gridView1.FocusedRowHandle;

            if (rowHandle == Int32.MinValue || rowHandle == -2147483646)
            { return; }

            if (!gridView1.IsDataRow(rowHandle))
            { return; }

            if (Convert.ToString(e.DisplayValue) == string.Empty)
            {
                return;
            }
            List<InvoicePriceColumnDTO> myDataSource = mylookup.Properties.DataSource as List<InvoicePriceColumnDTO>;

            InvoicePriceColumnDTO newItem = new InvoicePriceColumnDTO();
            newItem.Pro_SellTypeId = 0;
            newItem.SellTypeName = "قیمت جدید";
            newItem.Price = Convert.ToDecimal(e.DisplayValue);

            myDataSource.Add(newItem);
            CallPriceChanged(gridView1.FocusedRowHandle, (newItem.Price));
            // Setting Handled tells the lookup the new value was added to its data source, so the
            // lookup keeps the value instead of rejecting it.
            e.Handled = true;
        }

        /// <summary>
        /// Converts a complete discount percent and passes it to CallDiscountPercentChanged for the
        /// focused row.
        /// </summary>
        private void RepositoryItemTextEdit_DiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            var mytextEdit = sender as TextEdit;
            if (mytextEdit == null)
            {
                return;
            }

            if (Convert.ToString(mytextEdit.EditValue) == "")
            {
                return;
            }

            if (Convert.ToString(mytextEdit.EditValue).EndsWith("."))
            {
                return;
            }
            decimal mypercent = Convert.ToDecimal(mytextEdit.EditValue);

            CallDiscountPercentChanged(gridView1.FocusedRowHandle, mypercent);
        }

        /// <summary>
        /// The price combo box takes digits, backspace and the dot.
        /// </summary>
        private void RepositoryItemComboBox_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.')
            {
                if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
                {
                    e.Handled = true;
                }
            }
        }

        private void RepositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.')
            {
                if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// A price typed as plain text takes the same route as a choice from the price lookup: both
        /// end in CallPriceChanged with the focused row handle.
        /// </summary>
        private void RepositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            var mytextEdit = sender as TextEdit;
            if (mytextEdit == null)
            {
                return;
            }

            if (Convert.ToString(mytextEdit.EditValue) == "")
            {
                return;
            }

            if (Convert.ToString(mytextEdit.EditValue).EndsWith("."))
            {
                return;
            }

            decimal myAmount = Convert.ToDecimal(mytextEdit.EditValue);
            CallPriceChanged(gridView1.FocusedRowHandle, myAmount);
        }
        #endregion DiscountPercent

        #region Few   

        /// <summary>
        /// Few allows a dot so fractional quantities can be typed.
        /// </summary>
        private void RepositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.')
            {
                if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// The quantity is read through Convert.ToString before conversion and then given to
        /// CallFewChanged. The check after the call compares the row's Few with the typed amount.
        /// </summary>
        private void RepositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            var mytextEdit = sender as TextEdit;
            if (mytextEdit == null)
            {
                return;
            }

            if (Convert.ToString(mytextEdit.EditValue) == "")
            {
                return;
            }

            if (Convert.ToString(mytextEdit.EditValue).EndsWith("."))
            {
                return;
            }

            decimal myAmount = Convert.ToDecimal(Convert.ToString(mytextEdit.EditValue));
            CallFewChanged(gridView1.FocusedRowHandle, myAmount);
            // A quantity refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceFItemGrid_DapperDATA _row && _row.Few != myAmount)
                mytextEdit.EditValue = _row.Few;
        }
        #endregion Few

        #endregion Event Handlers
    }
}
