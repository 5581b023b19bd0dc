/*
 * Keeps a draft ("auto-save") copy of the invoice's item grid in the database and handles choosing
 * the customer and the Vaseteh party. When the grid's focused row changes,
 * gridView1_FocusedRowChanged inserts the draft header once, keeps its id in InvoiceAutoSaveId,
 * and then Update_InvoiceItemAutoSave rebuilds
 * my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper from the grid rows and writes them. If
 * the grid has no rows, it deletes the draft instead. The customer and Vaseteh lookups are filled
 * either from a list dialog or by typing a code, office phone or mobile and pressing Enter. Both
 * paths end by setting the lookup's EditValue to a CustomerId.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout.Helpers;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using CustomerDTO = Welvevik.MODEL.DTO.CustomerDTO;
using Welvevik.WinUI.List;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoicePForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Saves the draft each time focus moves in the item grid. The saved item list being empty
        /// is the signal that no draft header exists yet for this invoice.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The focused row is not an item (for example an invalid handle), so there is nothing
            // new to insert. The draft is refreshed only if it already has items.
            if ((gridView1.GetRow(e.FocusedRowHandle) as InvoicePItemGrid_DapperDATA) == null)
            {
                if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count > 0)
                {
                    Update_InvoiceItemAutoSave();
                }
                return;
            }
            // First save: no items have been saved yet. The header is not inserted while the grid
            // is sorted or grouped, because Update_InvoiceItemAutoSave would refuse to save in
            // that state. That case goes to the else branch, which shows the prompt instead.
            if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count == 0 && gridView1.SortedColumns.Count == 0 && gridView1.GroupedColumns.Count == 0)
            {
                // Convert.ToInt32 turns a null EditValue into 0, so a draft started with no
                // customer selected gets CustomerId 0.
                my_InvoiceAutoSaveDapperDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                my_InvoiceAutoSaveDapperDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                my_InvoiceAutoSaveDapperDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
                my_InvoiceAutoSaveDapperDATA.TimeUser = m_CommonDA.CurrentTimeLong();
                my_InvoiceAutoSaveDapperDATA.Description = Convert.ToString(buttonEdit_InvoiceDescription.EditValue);
                my_InvoiceAutoSaveDapperDATA.InvoiceType = myInvoiceType;
                // Must run after InvoiceType is assigned, because the number is looked up for that
                // type.
                my_InvoiceAutoSaveDapperDATA.InvoiceNumber = m_InvoiceAutoSaveDA.MaxInvoiceNumber(my_InvoiceAutoSaveDapperDATA.InvoiceType);

                // The returned id is kept because every item row written later carries it, and the
                // delete on an empty grid uses it.
                InvoiceAutoSaveId = m_InvoiceAutoSaveDA.InsertByDapper(my_InvoiceAutoSaveDapperDATA);
                Update_InvoiceItemAutoSave();
            }
            else
            {
                Update_InvoiceItemAutoSave();
            }
        }
        /// <summary>
        /// Rebuilds the whole saved item list from the grid rows and writes it, instead of tracking
        /// single-row changes. Example: with three grid rows the list is cleared, refilled with
        /// three items stamped with InvoiceAutoSaveId, and passed to Update. With zero rows the
        /// draft record is deleted.
        /// </summary>
        private void Update_InvoiceItemAutoSave()
        {
            var myParentView = gridView1;

            // Moves focus to the grid control before the checks below, so a cell that is still
            // being edited is handled before its row is read.
            myParentView.GridControl.Focus();
            // The saved order must match the grid's unsorted order, so saving stops while a sort
            // is active. The message asks the user whether to cancel the sort.
            if (myParentView.SortedColumns.Count > 0)
            {
                //لیست را مرتب سازی کرده اند
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myParentView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                }
                // Returns even after the sort is cleared, so nothing is saved on this call. The
                // next focus change saves.
                return;
            }
            // Same rule for grouping: the user is asked to cancel it, and nothing is saved on this
            // call either way.
            if (myParentView.GroupedColumns.Count > 0)
            {
                //لیست را گروه بندی کرده اند
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myParentView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                }
                return;
            }
            if (myParentView.SortedColumns.Count > 0)
            {
                return;
            }
            if (myParentView.GroupedColumns.Count > 0)
            {
                return;
            }
            // Cleared first so the list holds exactly the current grid rows, with no leftovers
            // from the previous save.
            my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Clear();
            // Expects the grid's DataSource to be a sequence of InvoicePItemGrid_DapperDATA, as
            // myJustDelAllRow binds it. ToList takes a snapshot, so the loop reads a fixed set of
            // rows.
            List<InvoicePItemGrid_DapperDATA> IList = (myParentView.GridControl.DataSource as IEnumerable<InvoicePItemGrid_DapperDATA>).ToList();
            for (int i = 0; i < IList.Count; i++)
            {
                // Copies the row field by field into a new save item. Each item gets the draft id
                // so the rows stay linked to the header inserted earlier.
                InvoiceItemAutoSaveDapperDATA objItem = new InvoiceItemAutoSaveDapperDATA();
                objItem.InvoiceAutoSaveId = InvoiceAutoSaveId;
                objItem.AnbarId = IList[i].AnbarId;
                objItem.ProductId = IList[i].ProductId;
                objItem.ProductCode = IList[i].ProductCode;

                objItem.BaseUOMId = IList[i].BaseUOMId;
                objItem.UOMId = IList[i].UOMId;
                objItem.FewInUOM = IList[i].FewInUOM;

                objItem.Few = IList[i].Few;
                objItem.Price = IList[i].Price;
                objItem.SubTotalPrice = IList[i].SubTotalPrice;
                objItem.DiscountPercent = IList[i].DiscountPercent;
                objItem.DiscountValue = IList[i].DiscountValue;
                objItem.TotalPrice = IList[i].TotalPrice;
                objItem.Description = IList[i].Description;
                objItem.PurchasePrice = IList[i].PurchasePrice;
                objItem.AvePurchasePrice = IList[i].AvePurchasePrice;
                objItem.Maliat = IList[i].Maliat;
                objItem.Avarez = IList[i].Avarez;
                my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Add(objItem);
            }
            // With items, the whole list goes to Update in one call. With none left, the draft
            // header is removed, which also empties the saved list.
            if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count > 0)
            {
                m_InvoiceItemAutoSaverDA.Update(my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper);
            }
            else
            {
                // After this delete the list stays empty, so the next focus change on an item row
                // takes the first-save branch again and inserts a new header.
                m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
            }
        }
        /// <summary>
        /// Writes each footer summary as a type label followed by the value. Any summary type not
        /// listed gets an empty label.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.GridSummaryItem sm = e.Info.SummaryItem;
            string ssm = "";
            switch (sm.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average: ssm = "میانگین = "; break;
                case DevExpress.Data.SummaryItemType.Count: ssm = "تعداد = "; break;
                case DevExpress.Data.SummaryItemType.Max: ssm = "حداکثر = "; break;
                case DevExpress.Data.SummaryItemType.Min: ssm = "حداقل = "; break;
                case DevExpress.Data.SummaryItemType.Sum: ssm = "جمع = "; break;
                default: break;
            }
            // A summary with no value yet is replaced by an empty string so that the ToString call
            // below cannot fail.
            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }
            string SumFewGroup = e.Info.Value.ToString();
            string SumFewGroup5 = SumFewGroup;
            // Only decimal columns pass through FixedMyNumber. Other types show their raw ToString
            // text. For example, a Sum over a decimal column shows the sum label followed by the
            // FixedMyNumber text of the total.
            if (e.Column.ColumnType == typeof(decimal))
            {
                SumFewGroup5 = m_CommonDA.FixedMyNumber(SumFewGroup);
            }
            string displaytext = string.Format("{0} {1}", ssm, SumFewGroup5);
            e.Info.DisplayText = displaytext;
        }
        /// <summary>
        /// Opens the customer list dialog, then always reloads the customer lookup with the
        /// Kharid=1, IsActive=1 filter, because the dialog may have changed customer data. It then
        /// chooses what to select based on how the dialog closed.
        /// </summary>
        private void CustomerButtonClick(string ColName, string myChar)
        {
            // The current selection is read before the dialog opens, so it can be restored if the
            // user cancels.
            int myid = 0;
            if (lookUpEdit_Customer.EditValue != null)
            {
                myid = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            }
            using (CustomersList frm = new CustomersList(true, ColName, myChar, false))
            if (frm.ShowDialog() == DialogResult.OK)
            {
                List<CustomerSimpleDTO> TheIList = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = TheIList;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

                // On OK, the dialog's chosen customer is selected when there is one (id > 0).
                // Otherwise the lookup is cleared.
                if ((TheIList.Count > 0) && (frm.myCustomerData.CustomerId > 0))
                {
                    lookUpEdit_Customer.EditValue = frm.myCustomerData.CustomerId;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }
            else
            {
                List<CustomerSimpleDTO> TheIList = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");

                lookUpEdit_Customer.Properties.DataSource = TheIList;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

                // On cancel, the previous customer is kept only if IsValidCustomerId still accepts
                // it. If not, or if nothing was selected, the first customer in the reloaded list
                // is used. An empty list leaves nothing selected.
                if (TheIList.Count > 0)
                {
                    if (myid > 0)
                    {
                        if (m_CustomerDA.IsValidCustomerId(myid, false))
                        {
                            lookUpEdit_Customer.EditValue = myid;
                        }
                        else
                        {
                            lookUpEdit_Customer.EditValue = TheIList[0].CustomerId;
                        }
                    }
                    else
                    {
                        lookUpEdit_Customer.EditValue = TheIList[0].CustomerId;
                    }
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }
        }
        /// <summary>
        /// Enter in the customer-code box finds the customer with that exact code and selects it.
        /// Blank input is ignored.
        /// </summary>
        private void textEdit_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (textEdit_CustomerCode.Text.Trim() == "")
                    {
                    return;
                }
                // Each single quote in the typed text is doubled, so the value stays inside the
                // quoted literal of the criteria string.
                IList<CustomerDTO> theIList = m_CustomerDA.FindDTO(" Where CustomerCode='" + Convert.ToString(textEdit_CustomerCode.EditValue).Replace("'", "''") + "'");
                if (theIList.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این کد یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // Only the first match is used. The record is read again by id, and a null
                    // result means the customer was deleted between the search and this read,
                    // which is reported to the user.
                    CustomerData thedata = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(theIList[0].CustomerId));
                    if (thedata == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                        return;
                    }
                    lookUpEdit_Customer.EditValue = thedata.CustomerId;
                }
            }
        }
        /// <summary>
        /// Same lookup as the customer-code box, but matches OfficeTel. If several customers share
        /// the number, the first one returned is selected.
        /// </summary>
        private void textEdit_OfficeTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (textEdit_OfficeTel.Text.Trim() == "")
                    return;
                IList<CustomerDTO> theIList = m_CustomerDA.FindDTO(" Where OfficeTel='" + Convert.ToString(textEdit_OfficeTel.EditValue).Replace("'", "''") + "'");
                if (theIList.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این شماره تلفن یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    CustomerData thedata = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(theIList[0].CustomerId));
                    if (thedata == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    lookUpEdit_Customer.EditValue = thedata.CustomerId;
                }
            }
        }
        /// <summary>
        /// Same lookup again, matching OfficeMobile. Blank input returns immediately.
        /// </summary>
        private void textEdit_OfficeMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (textEdit_OfficeMobile.Text.Trim() == "") return;
                IList<CustomerDTO> theIList = m_CustomerDA.FindDTO(" Where OfficeMobile='" + Convert.ToString(textEdit_OfficeMobile.EditValue).Replace("'", "''") + "'");
                if (theIList.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این شماره موبایل یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    CustomerData thedata = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(theIList[0].CustomerId));
                    if (thedata == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    lookUpEdit_Customer.EditValue = thedata.CustomerId;
                }
            }
        }
        /// <summary>
        /// Does nothing while the customer lookup is disabled, so a locked customer cannot be
        /// changed through the dialog.
        /// </summary>
        private void simpleButton_CustomerCode_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled == false) { return; }
            CustomerButtonClick("CustomerCode", "");
        }

        private void lookUpEdit_Vaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Opens the Vaseteh list sorted or searched by FullName. The criteria limit it to active
        /// customers flagged Vaseteh.
        /// </summary>
        private void simpleButton_Vaseteh_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Vaseteh.Enabled == false) { return; }
            VasetehButtonClick("FullName", "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");

        }
        /// <summary>
        /// Same as the button above, but the dialog uses CustomerCode.
        /// </summary>
        private void simpleButton_VasetehCode_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Vaseteh.Enabled == false) { return; }
            VasetehButtonClick("CustomerCode", "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");

        }
        /// <summary>
        /// The same criteria go to the dialog and to the reload, so the lookup lists exactly the
        /// rows the dialog offered.
        /// </summary>
        private void VasetehButtonClick(string fullname, string myCaptionForm, string myCriteria)
        {
            using (VasetehListForm frm = new VasetehListForm(true, fullname, myCaptionForm, myCriteria))
            if (frm.ShowDialog() == DialogResult.OK)
            {
                List<CustomerSimpleDTO> TheIList = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                lookUpEdit_Vaseteh.Properties.DataSource = TheIList;
                lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
                // On OK, the chosen Vaseteh is selected when one was returned. Otherwise the
                // lookup is cleared.
                if ((TheIList.Count > 0) && (frm.myCustomerData.CustomerId > 0))
                {
                    lookUpEdit_Vaseteh.EditValue = frm.myCustomerData.CustomerId;
                }
                else
                {
                    lookUpEdit_Vaseteh.EditValue = null;
                }
            }
            else
            {
                List<CustomerSimpleDTO> TheIList = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                lookUpEdit_Vaseteh.Properties.DataSource = TheIList;
                lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";

                // Unlike CustomerButtonClick, a cancel does not restore the previous selection:
                // the first entry of the reloaded list is always selected, or nothing if the list
                // is empty.
                if (TheIList.Count > 0)
                {
                    lookUpEdit_Vaseteh.EditValue = TheIList[0].CustomerId;
                }
                else
                {
                    lookUpEdit_Vaseteh.EditValue = null;
                }
            }
        }
        /// <summary>
        /// Enter looks up a customer by exact code, and the added Vaseteh=1 condition means a
        /// matching customer without that flag counts as not found.
        /// </summary>
        private void textEdit_VasetehCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (textEdit_VasetehCode.Text.Trim() == "") return;
                IList<CustomerDTO> theIList = m_CustomerDA.FindDTO(" Where CustomerCode='" + Convert.ToString(textEdit_VasetehCode.EditValue).Replace("'", "''") + "' AND (Vaseteh=1)");
                if (theIList.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nواسطه با این کد یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    CustomerData thedata = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(theIList[0].CustomerId));
                    if (thedata == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    lookUpEdit_Vaseteh.EditValue = thedata.CustomerId;
                }
            }
        }
        /// <summary>
        /// Returns true only when the customer is not in the black list and has Kharid set. The
        /// black-list test runs first.
        /// </summary>
        private bool IsValidCustomer(CustomerData CustData)
        {
            if (CustData.InBlackList)
            {
                return false;
            }
            if (!CustData.Kharid)
            {
                return false;
            }
            return true;
        }
        #region توابع و روالهای کمکی 

        /// <summary>
        /// Empties the items by assigning a new list instead of clearing the old one, then rebinds
        /// the grid to an array copy of it. After this the grid's DataSource and
        /// TheInvoicePItemGridByDapper are separate collections.
        /// </summary>
        private void myJustDelAllRow()
        {
            my_PreInvoiceDATA.TheInvoicePItemGridByDapper = new List<InvoicePItemGrid_DapperDATA>();
            var thelist = my_PreInvoiceDATA.TheInvoicePItemGridByDapper;
            gridControl1.DataSource = thelist.ToArray();
            // Makes the grid build its rows from the new DataSource now, so
            // SelectActiveRowAndColumn works on the empty grid instead of the old one.
            gridControl1.ForceInitialize();
            SelectActiveRowAndColumn();
        }
        #endregion
    }
}
