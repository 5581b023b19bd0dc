/*
 * These handlers tune the editors inside gridView1 of the invoice form. The product-store lookup
 * popup is prepared each time it opens: it gets the grid's font, may be seeded with the last
 * chosen item on the new-item row, gets its saved layout back and then loses columns by fixed
 * rules, kit contents, user rights and TAG_CODE. The other handlers rewrite price text on entry,
 * stop store changes on rows that are saved or carry serials, and turn an empty payment term into
 * zero. They share form state such as NewMode, Last_Product_AnbarId_Selected and the focused grid
 * row.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq.Expressions;
using System.Windows.Forms;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {

            DevExpress.XtraEditors.GridLookUpEdit xEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (xEdit == null)
                return;

            // The popup rows use the main grid's row font, so both lists look the same.
            xEdit.Properties.View.Appearance.Row.Font = gridView1.Appearance.Row.Font;

            xEdit.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;


            // Only on the new-item row, and only after a store item was picked earlier (id above
            // zero), the editor starts on that item and a Backspace keystroke is sent to the
            // focused control.
            if (gridView1.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle && Last_Product_AnbarId_Selected > 0)
            {
                xEdit.EditValue = Last_Product_AnbarId_Selected;
                System.Windows.Forms.SendKeys.Send("{BACKSPACE}");
            }

            // Columns are built from the data source here, so the lookups by field name below find
            // them.
            xEdit.Properties.PopulateViewColumns();
            // The saved popup layout is restored after the columns are populated and before they
            // are hidden, so the permission rules below always override whatever the layout file
            // holds.
            if (System.IO.File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
                xEdit.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            // The hiding rules run only when population produced at least one column.
            if (xEdit.Properties.PopupView.Columns.Count > 0)
            {
                // Each hidden column gets three settings: not shown, not restorable from the
                // column chooser, and not filterable, so the user cannot bring it back.
                xEdit.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
                xEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                xEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
                xEdit.Properties.PopupView.Columns["AnbarId"].Visible = false;
                xEdit.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                xEdit.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                xEdit.Properties.PopupView.Columns["ProductId"].Visible = false;
                xEdit.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                xEdit.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;


                // This is a substring test on the kit string, so any occurrence of the text counts
                // as present.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    xEdit.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                    xEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    xEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                // Supervisors skip both rights checks and always see purchase price and stock.
                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                    {
                        xEdit.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                        xEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                        xEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    }
                    if (!HomePageForm.CurrentUser_Data.ViewExist)
                    {
                        xEdit.Properties.PopupView.Columns["Exist"].Visible = false;
                        xEdit.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                        xEdit.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
                    }

                }


                // Only tag codes 10, 11, 20 and 21 hide the store name; any other code leaves that
                // column as the layout set it.
                switch (HomePageForm.TAG_CODE)
                {


                    case "10":
                    case "11":
                    case "20":
                    case "21":
                        xEdit.Properties.PopupView.Columns["AnbarName"].Visible = false;
                        xEdit.Properties.PopupView.Columns["AnbarName"].OptionsColumn.AllowShowHide = false;
                        xEdit.Properties.PopupView.Columns["AnbarName"].OptionsFilter.AllowFilter = false;
                        break;



                }





            }


        }
        /// <summary>
        /// On entry the displayed text is rebuilt from EditValue and slashes become dots; if
        /// FixedMyNumber returns "12/5", the editor shows "12.5".
        /// </summary>
        private void RepositoryItemTextEdit_Price_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit xEdit = sender as DevExpress.XtraEditors.TextEdit;
            if (xEdit == null)
                return;

            xEdit.Text = m_CommonDA.FixedMyNumber(System.Convert.ToString(xEdit.EditValue)).Replace("/", ".");


        }
        /// <summary>
        /// Two separate rules can veto a store change on the focused invoice row.
        /// </summary>
        private void RepositoryItemLookUpEdit_AnbarName_Validating(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit xEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (xEdit == null)
                return;

            InvoiceKItemGrid_DapperDATA TheObject = this.gridView1.GetRow(this.gridView1.FocusedRowHandle) as InvoiceKItemGrid_DapperDATA;


            if (TheObject == null)
                return;


            // When an invoice is edited, a row that is already saved (InvoiceItemId above zero)
            // keeps its store. This branch does not return, so the serial check below can add a
            // second message.
            if (!NewMode && TheObject.InvoiceItemId > 0 && System.Convert.ToInt32(xEdit.EditValue) != TheObject.AnbarId)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "در اصلاح فاکتور ، انبار کالاهای ثبت شده قبلی را نمی توانید تغییر دهید", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }


            // Serial rule: once the row holds serials, the store must equal the store of the first
            // serial.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                // Convert.ToInt32 turns a null EditValue into 0, which fails this test against any
                // real store id.
                if (TheObject.TheProduct_SerialList.Count > 0 && System.Convert.ToInt32(xEdit.EditValue) != TheObject.TheProduct_SerialList[0].AnbarId)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "بدلیل وجود شماره سریال در انبار دیگر در سطر جاری ، نمی توانید نام انبار را تغییر دهید", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }

            }

        }
        /// <summary>
        /// Convert.ToString gives "" for null as well, so a cleared or null value becomes 0.
        /// Setting it fires this handler again, but "0" is not empty, so it stops there.
        /// </summary>
        private void repositoryItemTextEdit_MohlatTasviyeh_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit xEdit = sender as DevExpress.XtraEditors.TextEdit;
            if (xEdit == null)
                return;

            if (System.Convert.ToString(xEdit.EditValue) == "")
                xEdit.EditValue = 0;


        }
    }
}
