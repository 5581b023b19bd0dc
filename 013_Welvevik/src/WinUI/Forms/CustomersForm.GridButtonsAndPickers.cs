/*
 * Lets the customer form manage a customer's bank accounts and RFID discount cards through buttons
 * on their group-panel headers. It also steps through the customer list, filters and normalizes
 * numeric input, and refills the lookup pickers. The Cust_Data field holds the customer currently
 * shown. Navigation handlers replace it and call FillForm, and the bank-account and RFID dialogs
 * receive it so new records attach to that customer. After each dialog or delete, the matching
 * grid is reloaded from the database. Before the form closes, the grid and bar layouts are written
 * to files. The pickers rebuild their data source each time, with a placeholder row whose id is 0
 * at the top.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraTab;

namespace Welvevik.WinUI.Forms
{
    public partial class CustomersForm : MyNavigatedBasedForm
    {
        #region " BankAccount "
        /// <summary>
        /// Runs the bank-account panel's header buttons. Each button is matched by its caption
        /// text, so renaming a caption without updating the case label makes that button do
        /// nothing. Edit and delete act on the focused grid row and first re-read the account from
        /// the database, so a row removed by another user is caught before any dialog opens.
        /// </summary>
        void groupControl_BankAccount_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The cases are, in order: add a new account, edit the focused account, delete it, and
            // show a print preview of the grid.
            switch (e.Button.Properties.Caption)
            {
                case "جدید":
                    {
                        // The dialog gets only the current customer, so the account it creates
                        // belongs to Cust_Data; the grid is reloaded afterwards whatever the
                        // dialog returned.
                        CustomerBankAccountForm frm = new CustomerBankAccountForm(Cust_Data);
                        frm.ShowDialog();
                        RefreshBankAccountGrid();

                        break;
                    }
                case "اصلاح":
                    {
                        // An empty grid, the auto-filter row, a group row or no focus all fall
                        // through to the break without doing anything.
                        if (gridView_BankAccount.RowCount > 0)
                        {
                            int rowhandel = gridView_BankAccount.FocusedRowHandle;
                            if (rowhandel != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                                rowhandel != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                                gridView_BankAccount.IsDataRow(rowhandel))
                            {
                                // The key comes from the AccountId cell's display text, not from
                                // the bound row object, so that column must exist in the view and
                                // show a plain integer.
                                int id = Convert.ToInt32(
                                    gridView_BankAccount.GetRowCellDisplayText(
                                        gridView_BankAccount.FocusedRowHandle,
                                        gridView_BankAccount.Columns["AccountId"]));

                                BankAccountsDATA CustomerBankAccount_Data = new BankAccountsDATA();

                                // The result of GetById decides what happens next; the empty
                                // object made on the line before is thrown away.
                                CustomerBankAccount_Data = m_BankAccountsDA.GetById(id);
                                // Null means the row still shown in the grid no longer exists in
                                // the database. The user is told, and the grid is reloaded so the
                                // stale row disappears.
                                if (CustomerBankAccount_Data == null)
                                {
                                    XtraMessageBox.Show(this, "حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    RefreshBankAccountGrid();
                                    // Leaves the switch early so the edit dialog is never opened
                                    // for a missing account.
                                    break;
                                }
                                // The edit dialog receives the freshly loaded account together
                                // with the current customer.
                                CustomerBankAccountForm frm = new CustomerBankAccountForm(CustomerBankAccount_Data, Cust_Data);
                                frm.ShowDialog();
                                RefreshBankAccountGrid();
                            }
                        }
                        break;
                    }
                case "حذف":
                    {
                        if (gridView_BankAccount.RowCount > 0)
                        {
                            int rowhandel = gridView_BankAccount.FocusedRowHandle;
                            if (rowhandel != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                                rowhandel != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                                gridView_BankAccount.IsDataRow(rowhandel))
                            {
                                int id = Convert.ToInt32(
                                    gridView_BankAccount.GetRowCellDisplayText(
                                        gridView_BankAccount.FocusedRowHandle,
                                        gridView_BankAccount.Columns["AccountId"]));


                                // The first existence check runs before asking the user, so no
                                // confirmation is shown for a row that is already gone.
                                if (m_BankAccountsDA.GetById(id) == null)
                                {
                                    XtraMessageBox.Show(this, "حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    RefreshBankAccountGrid();
                                }
                                else if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                                     System.Windows.Forms.DialogResult.Yes)
                                {
                                    // The check runs again after the confirmation, because the
                                    // account could have been deleted while the question was on
                                    // screen.
                                    if (m_BankAccountsDA.GetById(id) == null)
                                    {
                                        XtraMessageBox.Show(this, "حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                        RefreshBankAccountGrid();
                                    }
                                    else if (m_BankAccountsDA.Delete(id))
                                        RefreshBankAccountGrid();
                                    else
                                        XtraMessageBox.Show(this, "این حساب را نمیتوانید حذف کنید");

                                }

                            }
                        }
                        break;
                    }
                case "پیش نمایش":
                    {
                        // Opens the ribbon print preview of the bank-account grid view as it is
                        // currently laid out.
                        gridView_BankAccount.ShowRibbonPrintPreview();

                        break;
                    }
            }
        }

        /// <summary>
        /// Saves the bank-account and RFID grid layouts and the bar manager layout to their
        /// configured file names as the form closes. Any exception from the three saves is caught
        /// and shown as a message so closing the form still finishes. A failure in one save skips
        /// the saves after it.
        /// </summary>
        private void CustomersForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                gridControl_BankAccount.MainView.SaveLayoutToXml(SavedBankAccountsGridViewLayoutFileName);
                gridControl_RFID.MainView.SaveLayoutToXml(SavedRFIDGridViewLayoutFileName);
                this.barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }
        #endregion

        #region Navigator
        /// <summary>
        /// The four navigator overrides share one pattern. Each leaves new mode, moves the focus in
        /// the customer list's grid, and reads CustomerId from the focused row's display text. It
        /// then reloads that customer through GetByIdByDapper into Cust_Data and repaints the form
        /// with FillForm.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CustomersList.DvDataGridView.RowCount > 0)
            {
                // New mode is turned off before moving, so the form treats the loaded customer as
                // an existing record.
                NewMode = false;
                CustomersList.DvDataGridView.MoveLast();
                int rowhandel = CustomersList.DvDataGridView.FocusedRowHandle;
                // If the move lands on a group row or the filter row, nothing is loaded and the
                // form keeps showing the previous customer.
                if (rowhandel != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowhandel != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && CustomersList.DvDataGridView.IsDataRow(rowhandel))
                {
                    int id = Convert.ToInt32(CustomersList.DvDataGridView.GetRowCellDisplayText(CustomersList.DvDataGridView.FocusedRowHandle, CustomersList.DvDataGridView.Columns["CustomerId"]));

                    // Cust_Data is replaced here, and the bank-account and RFID dialogs opened
                    // later use this customer.
                    Cust_Data = m_CustomerDA.GetByIdByDapper(id);
                    FillForm(Cust_Data);
                }
            }
        }
        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CustomersList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // On the first row MovePrev leaves the focus where it is, so the same customer is
                // loaded and filled again.
                CustomersList.DvDataGridView.MovePrev();
                int rowhandel = CustomersList.DvDataGridView.FocusedRowHandle;
                if (rowhandel != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowhandel != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && CustomersList.DvDataGridView.IsDataRow(rowhandel))
                {
                    int id = Convert.ToInt32(CustomersList.DvDataGridView.GetRowCellDisplayText(CustomersList.DvDataGridView.FocusedRowHandle, CustomersList.DvDataGridView.Columns["CustomerId"]));
                    Cust_Data = m_CustomerDA.GetByIdByDapper(id);
                    FillForm(Cust_Data);
                }
            }
        }
        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CustomersList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // Jumps to the first row of the list as it is currently sorted and filtered, not
                // to the lowest id.
                CustomersList.DvDataGridView.MoveFirst();
                int rowhandel = CustomersList.DvDataGridView.FocusedRowHandle;
                if (rowhandel != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowhandel != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && CustomersList.DvDataGridView.IsDataRow(rowhandel))
                {
                    int id = Convert.ToInt32(CustomersList.DvDataGridView.GetRowCellDisplayText(CustomersList.DvDataGridView.FocusedRowHandle, CustomersList.DvDataGridView.Columns["CustomerId"]));
                    Cust_Data = m_CustomerDA.GetByIdByDapper(id);
                    FillForm(Cust_Data);
                }
            }
        }
        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CustomersList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // On the last row MoveNext leaves the focus in place, so the current customer is
                // simply reloaded.
                CustomersList.DvDataGridView.MoveNext();
                int rowhandel = CustomersList.DvDataGridView.FocusedRowHandle;
                if (rowhandel != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowhandel != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && CustomersList.DvDataGridView.IsDataRow(rowhandel))
                {
                    int id = Convert.ToInt32(CustomersList.DvDataGridView.GetRowCellDisplayText(CustomersList.DvDataGridView.FocusedRowHandle, CustomersList.DvDataGridView.Columns["CustomerId"]));
                    Cust_Data = m_CustomerDA.GetByIdByDapper(id);
                    FillForm(Cust_Data);
                }
            }
        }
        #endregion
        /// <summary>
        /// Blocks every key except '.', backspace (char 8) and characters that char.IsNumber
        /// accepts, which include non-Latin Unicode digits. Setting Handled keeps the key from
        /// reaching the editor; the Validated handler for this field normalizes the text
        /// afterwards.
        /// </summary>
        private void textEdit_SahmVaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        /// <summary>
        /// Applies the same key filter as the field above: digits, '.', and backspace only.
        /// </summary>
        private void textEdit_VasetehPorsant_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        /// <summary>
        /// Runs each time the popup is about to open. PopulateColumns rebuilds the columns from the
        /// data source, so the id column has to be hidden and the captions set again on every
        /// opening. The data source must expose SarfaslId, SarfaslCode and SarfaslName.
        /// </summary>
        private void lookUpEdit_MoienBed_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit editor = sender as LookUpEdit;
            if (editor == null) return;

            // Rebuilding first means the column indexers below find columns that match the current
            // data source.
            editor.Properties.PopulateColumns();

            editor.Properties.Columns["SarfaslId"].Visible = false;

            editor.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";

            editor.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";

        }

        /// <summary>
        /// Same popup setup as the other account-head lookup: rebuild columns, hide the id, and set
        /// captions for code and name.
        /// </summary>
        private void lookUpEdit_MoienBes_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit editor = sender as LookUpEdit;
            if (editor == null) return;

            editor.Properties.PopulateColumns();

            editor.Properties.Columns["SarfaslId"].Visible = false;

            editor.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";

            editor.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
        }
        /// <summary>
        /// Runs the RFID panel's header buttons, matched by caption in the same way as the
        /// bank-account panel: add, edit, delete and preview. RFID rows are keyed by the string in
        /// the RFID column, not by a number. A customer may hold at most one active card.
        /// </summary>
        private void groupControl_RFID_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (e.Button.Properties.Caption)
            {
                case "جدید":
                    {
                        CustomerRFIDForm frm = new CustomerRFIDForm(Cust_Data);
                        // Nothing is saved unless the dialog closes with OK. Cancelling skips both
                        // the insert and the grid refresh.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // Counts this customer's cards with IsActive=1. The new card is
                            // inserted only when that count is zero; otherwise a message is shown
                            // and nothing is written.
                            if (m_CustomerRFIDDA.FindDTO(" Where (CustomerId=" + Cust_Data.CustomerId + ") AND (IsActive=1) ").Count == 0)
                                m_CustomerRFIDDA.Insert(frm.CustomerRFID_Data);
                            else
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nیک طرف حساب نمی تواند بیشتر از یک کارت تخفیف فعال داشته باشد");
                            // The grid is reloaded after both the insert and the rejected case.
                            RefreshRFIDGrid();

                        }

                        break;
                    }
                case "اصلاح":
                    {
                        if (gridView_RFID.RowCount > 0)
                        {
                            int rowhandel = gridView_RFID.FocusedRowHandle;
                            if (rowhandel != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                                rowhandel != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                                gridView_RFID.IsDataRow(rowhandel))
                            {

                                // The card number is read as text from the RFID column's display
                                // text and used directly as the lookup key.
                                string id = Convert.ToString(
                                    gridView_RFID.GetRowCellDisplayText(
                                        gridView_RFID.FocusedRowHandle,
                                        gridView_RFID.Columns["RFID"]));

                                // Unlike the bank-account edit, this result is passed to the
                                // dialog without a null check.
                                CustomerRFIDDATA CustomerRFID_Data = m_CustomerRFIDDA.GetById(id);

                                CustomerRFIDForm frm = new CustomerRFIDForm(Cust_Data, CustomerRFID_Data);
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    int retId = 0;

                                    // Update reports through retId. Zero is taken as success, and
                                    // any other value shows a message that the number was changed
                                    // by another user.
                                    m_CustomerRFIDDA.Update(frm.CustomerRFID_Data, out retId);
                                    if (retId != 0)
                                        XtraMessageBox.Show(this, "شماره مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح شماره ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                                    RefreshRFIDGrid();
                                }

                            }
                        }
                        break;
                    }
                case "حذف":
                    {
                        if (gridView_RFID.RowCount > 0)
                        {
                            int rowhandel = gridView_RFID.FocusedRowHandle;
                            // The confirmation question is part of the guard, so it is asked only
                            // for a real data row. The RFID key is read only after the user
                            // answers Yes.
                            if (rowhandel != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                                rowhandel != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                                gridView_RFID.IsDataRow(rowhandel) &&
                                XtraMessageBox.Show("کاربر گرامی : \n\n آیا از حذف این کارت مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            {
                                string id = Convert.ToString(
                                    gridView_RFID.GetRowCellDisplayText(
                                        gridView_RFID.FocusedRowHandle,
                                        gridView_RFID.Columns["RFID"]));

                                // When the card no longer exists, nothing happens and no message
                                // is shown. When CanDelete returns true the grid is reloaded; when
                                // it returns false a message says the card has been used.
                                if (m_CustomerRFIDDA.GetById(id) != null)
                                    if (m_CustomerRFIDDA.CanDelete(id))
                                        RefreshRFIDGrid();
                                    else
                                        XtraMessageBox.Show(this, "بعلت استفاده از این کارت تخفیف ، نمی توانید آنرا حذف نمایید");

                            }
                        }
                        break;
                    }
                case "پیش نمایش":
                    {
                        // Opens the ribbon print preview of the RFID grid view.
                        gridView_RFID.ShowRibbonPrintPreview();

                        break;
                    }
            }
        }
        /// <summary>
        /// Changes only how the TakhfifPersent column is displayed, passing the raw value's text
        /// through FixedMyNumber. The stored value in the row is left unchanged.
        /// </summary>
        private void gridView_RFID_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Rows whose list-source index equals the invalid handle are skipped and keep their
            // default text.
            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                switch (e.Column.FieldName)
                {
                    case "TakhfifPersent":
                        e.DisplayText = m_CommonDA.FixedMyNumber((e.Value).ToString());
                        break;
                }
            }
        }

        /// <summary>
        /// Shows the commission field, its label and a second label only when a positive id is
        /// selected. Convert.ToInt32 turns a null EditValue into 0, so clearing the lookup takes
        /// the hide branch.
        /// </summary>
        private void lookUpEdit_Vaseteh_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(lookUpEdit_Vaseteh.EditValue) > 0)
            {
                labelControl_VasetehPorsant.Visible = true;
                textEdit_VasetehPorsant.Visible = true;
                labelControl_HassasBeName.Visible = true;
            }
            else
            {
                labelControl_VasetehPorsant.Visible = false;
                textEdit_VasetehPorsant.Visible = false;
                // When the fields are hidden, the commission is reset to 0 so a hidden, stale
                // value is not saved with the customer.
                textEdit_VasetehPorsant.EditValue = 0;
                labelControl_HassasBeName.Visible = false;
            }
        }

        private void textEdit_PercentDiscount_Validated(object sender, EventArgs e)
        {
            // After validation passes, the text is rewritten through FixedMyNumber_Dot, so the
            // stored edit value is its normalized form.
            textEdit_PercentDiscount.EditValue = m_CommonDA.FixedMyNumber_Dot((textEdit_PercentDiscount.EditValue).ToString());
        }

        private void textEdit_SahmVaseteh_Validated(object sender, EventArgs e)
        {
            // Normalizes the share value in the same way once the user leaves the field.
            textEdit_SahmVaseteh.EditValue = m_CommonDA.FixedMyNumber_Dot((textEdit_SahmVaseteh.EditValue).ToString());
        }

        private void textEdit_VasetehPorsant_Validated(object sender, EventArgs e)
        {
            // Normalizes the commission value in the same way; the field keeps a value even when
            // it is hidden.
            textEdit_VasetehPorsant.EditValue = m_CommonDA.FixedMyNumber_Dot((textEdit_VasetehPorsant.EditValue).ToString());
        }

        /// <summary>
        /// The button does nothing while its lookup is disabled, so the picker can't change a value
        /// the form has locked.
        /// </summary>
        private void simpleButton_CustomerGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_CustomerGroup.Enabled)
                CustomerGroupButtonClick();
        }

        /// <summary>
        /// Opens the customer-group list in the mode selected by its true argument, then rebuilds
        /// the lookup's data source in both outcomes. A placeholder row with id 0 is inserted at
        /// index 0. Example: groups 5 and 7 become rows [0, 5, 7]. OK with group 7 picked sets
        /// EditValue to 7, and cancel sets it to 0.
        /// </summary>
        private void CustomerGroupButtonClick()
        {
            CustomerGroupList frmList = new CustomerGroupList(true);

            if (frmList.ShowDialog() == DialogResult.OK)
            {
                DataSet ds = new DataSet();

                // Reloads the table after the dialog closes, so groups added or renamed in the
                // list dialog appear in the lookup.
                ds = m_CustomerGroupDA.FindAllCustomerGroup("");


                DataRow newRow;
                newRow = ds.Tables["CustomerGroup"].NewRow();
                newRow["CustomerGroupId"] = 0;
                newRow["CustomerGroupName"] = "نامشخص";

                // Inserting at index 0 puts the placeholder first, ahead of every group from the
                // database.
                ds.Tables["CustomerGroup"].Rows.InsertAt(newRow, 0);

                this.lookUpEdit_CustomerGroup.Properties.DataSource = ds.Tables["CustomerGroup"];
                this.lookUpEdit_CustomerGroup.Properties.DisplayMember = "CustomerGroupName";
                this.lookUpEdit_CustomerGroup.Properties.ValueMember = "CustomerGroupId";
                // The row count is at least one after the insert, so in practice only the null
                // check on the picked group matters. OK without a picked group clears the value to
                // null.
                if (ds.Tables["CustomerGroup"].Rows.Count > 0 && frmList.CustomerGroup_Data != null)
                    this.lookUpEdit_CustomerGroup.EditValue = frmList.CustomerGroup_Data.CustomerGroupId;
                else
                    this.lookUpEdit_CustomerGroup.EditValue = null;
            }
            else
            {
                DataSet ds = new DataSet();

                ds = m_CustomerGroupDA.FindAllCustomerGroup("");

                DataRow newRow = ds.Tables["CustomerGroup"].NewRow();
                newRow["CustomerGroupId"] = 0;
                newRow["CustomerGroupName"] = "نامشخص";

                ds.Tables["CustomerGroup"].Rows.InsertAt(newRow, 0);

                this.lookUpEdit_CustomerGroup.Properties.DataSource = ds.Tables["CustomerGroup"];
                this.lookUpEdit_CustomerGroup.Properties.DisplayMember = "CustomerGroupName";
                this.lookUpEdit_CustomerGroup.Properties.ValueMember = "CustomerGroupId";

                // On cancel, the current choice is replaced by row 0's id, the placeholder 0, not
                // kept as it was.
                this.lookUpEdit_CustomerGroup.EditValue = ds.Tables["CustomerGroup"].Rows[0]["CustomerGroupId"];
            }
        }

        private void simpleButton_Region_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Region.Enabled)
                RegionButtonClick();
        }

        /// <summary>
        /// Does the same as the customer-group picker, but for the region lookup: it reloads
        /// regions, inserts a placeholder with id 0, and on OK selects the picked region.
        /// </summary>
        private void RegionButtonClick()
        {
            RegionList frmList = new RegionList(true);

            if (frmList.ShowDialog() == DialogResult.OK)
            {
                DataSet ds = new DataSet();

                ds = m_RegionDA.FindAllRegion("");

                DataRow newRow;
                newRow = ds.Tables["Region"].NewRow();
                newRow["RegionId"] = 0;
                newRow["RegionName"] = "نامشخص";

                ds.Tables["Region"].Rows.InsertAt(newRow, 0);

                this.lookUpEdit_Region.Properties.DataSource = ds.Tables["Region"];
                this.lookUpEdit_Region.Properties.DisplayMember = "RegionName";
                this.lookUpEdit_Region.Properties.ValueMember = "RegionId";

                // OK with no region returned clears the lookup to null instead of selecting the
                // placeholder.
                if (ds.Tables["Region"].Rows.Count > 0 && frmList.Region_Data != null)
                    this.lookUpEdit_Region.EditValue = frmList.Region_Data.RegionId;
                else
                    this.lookUpEdit_Region.EditValue = null;
            }
            else
            {
                DataSet ds = new DataSet();

                ds = m_RegionDA.FindAllRegion("");

                DataRow newRow = ds.Tables["Region"].NewRow();
                newRow["RegionId"] = 0;
                newRow["RegionName"] = "نامشخص";

                ds.Tables["Region"].Rows.InsertAt(newRow, 0);

                this.lookUpEdit_Region.Properties.DataSource = ds.Tables["Region"];
                this.lookUpEdit_Region.Properties.DisplayMember = "RegionName";
                this.lookUpEdit_Region.Properties.ValueMember = "RegionId";

                // On cancel, the region lookup is set to the placeholder's id, 0.
                this.lookUpEdit_Region.EditValue = ds.Tables["Region"].Rows[0]["RegionId"];
            }

        }

        /// <summary>
        /// This button's guard checks lookUpEdit_Region's Enabled state, while the method it calls
        /// fills lookUpEdit_RegionPakhsh.
        /// </summary>
        private void simpleButton_RegionPakhsh_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Region.Enabled)
                RegionPakhshButtonClick();
        }

        /// <summary>
        /// Uses the same region list and region table as RegionButtonClick, but writes the data
        /// source and selection into lookUpEdit_RegionPakhsh.
        /// </summary>
        private void RegionPakhshButtonClick()
        {
            RegionList frmList = new RegionList(true);

            if (frmList.ShowDialog() == DialogResult.OK)
            {
                DataSet ds = new DataSet();

                ds = m_RegionDA.FindAllRegion("");

                DataRow newRow;
                newRow = ds.Tables["Region"].NewRow();
                newRow["RegionId"] = 0;
                newRow["RegionName"] = "نامشخص";

                ds.Tables["Region"].Rows.InsertAt(newRow, 0);

                this.lookUpEdit_RegionPakhsh.Properties.DataSource = ds.Tables["Region"];
                this.lookUpEdit_RegionPakhsh.Properties.DisplayMember = "RegionName";
                this.lookUpEdit_RegionPakhsh.Properties.ValueMember = "RegionId";

                if (ds.Tables["Region"].Rows.Count > 0 && frmList.Region_Data != null)
                    this.lookUpEdit_RegionPakhsh.EditValue = frmList.Region_Data.RegionId;
                else
                    this.lookUpEdit_RegionPakhsh.EditValue = null;
            }
            else
            {
                DataSet ds = new DataSet();

                ds = m_RegionDA.FindAllRegion("");

                DataRow newRow = ds.Tables["Region"].NewRow();
                newRow["RegionId"] = 0;
                newRow["RegionName"] = "نامشخص";

                ds.Tables["Region"].Rows.InsertAt(newRow, 0);

                this.lookUpEdit_RegionPakhsh.Properties.DataSource = ds.Tables["Region"];
                this.lookUpEdit_RegionPakhsh.Properties.DisplayMember = "RegionName";
                this.lookUpEdit_RegionPakhsh.Properties.ValueMember = "RegionId";

                // On cancel, the placeholder id 0 is selected in this lookup.
                this.lookUpEdit_RegionPakhsh.EditValue = ds.Tables["Region"].Rows[0]["RegionId"];
            }
        }

        private void simpleButton_CustomerWorkType_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_CustomerWorkType.Enabled)
                CustomerWorkTypeButtonClick();
        }

        /// <summary>
        /// Follows the same reload pattern for work types: a selection-mode list dialog, a fresh
        /// table with a placeholder row 0 at index 0, and then the picked id on OK or 0 on cancel.
        /// </summary>
        private void CustomerWorkTypeButtonClick()
        {
            CustomerWorkTypeList frmList = new CustomerWorkTypeList(true);

            if (frmList.ShowDialog() == DialogResult.OK)
            {
                DataSet ds = new DataSet();

                ds = m_CustomerWorkTypeDA.FindAllCustomerWorkType("");

                DataRow newRow;
                newRow = ds.Tables["CustomerWorkType"].NewRow();
                newRow["CustomerWorkTypeId"] = 0;
                newRow["CustomerWorkTypeName"] = "نامشخص";

                ds.Tables["CustomerWorkType"].Rows.InsertAt(newRow, 0);

                this.lookUpEdit_CustomerWorkType.Properties.DataSource = ds.Tables["CustomerWorkType"];
                this.lookUpEdit_CustomerWorkType.Properties.DisplayMember = "CustomerWorkTypeName";
                this.lookUpEdit_CustomerWorkType.Properties.ValueMember = "CustomerWorkTypeId";
                // The picked work type is applied only when the dialog returned one; otherwise
                // EditValue becomes null.
                if (ds.Tables["CustomerWorkType"].Rows.Count > 0 && frmList.CustomerWorkType_Data != null)
                    this.lookUpEdit_CustomerWorkType.EditValue = frmList.CustomerWorkType_Data.CustomerWorkTypeId;
                else
                    this.lookUpEdit_CustomerWorkType.EditValue = null;
            }
            else
            {
                DataSet ds = new DataSet();

                ds = m_CustomerWorkTypeDA.FindAllCustomerWorkType("");

                DataRow newRow = ds.Tables["CustomerWorkType"].NewRow();
                newRow["CustomerWorkTypeId"] = 0;
                newRow["CustomerWorkTypeName"] = "نامشخص";

                ds.Tables["CustomerWorkType"].Rows.InsertAt(newRow, 0);

                this.lookUpEdit_CustomerWorkType.Properties.DataSource = ds.Tables["CustomerWorkType"];
                this.lookUpEdit_CustomerWorkType.Properties.DisplayMember = "CustomerWorkTypeName";
                this.lookUpEdit_CustomerWorkType.Properties.ValueMember = "CustomerWorkTypeId";

                // Cancelling resets the work type to the placeholder's id, 0.
                this.lookUpEdit_CustomerWorkType.EditValue = ds.Tables["CustomerWorkType"].Rows[0]["CustomerWorkTypeId"];
            }
        }

        /// <summary>
        /// Calls CustomerWorkButtonClick only while the work lookup is enabled.
        /// </summary>
        private void simpleButton_CustomerWork_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_CustomerWork.Enabled)
                CustomerWorkButtonClick();
        }
    }
}
