/*
 * Handles input on a report preview form. Key presses on the product and main-group lookups open a
 * picker dialog, then rebind the lookup to freshly loaded data and set its value. Enter in the
 * product-code box finds a product by its code. The direct-print check box, the printer button and
 * the copy-count spinner write their values to stored settings as they change. Two helper methods
 * add up stock value, for a product subgroup or for one product, by walking each AnbarId/ProductId
 * pair a query returns and summing quantity times purchase price, once for the opening figures and
 * once for the current ones.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System.Collections.Generic;
using Welvevik.MODEL.DTO;


namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class MizaneKoleSoodProductGroup_PreviewReport : MyBase_PreviewReport
    {
        #region Events

        private void lookUpEdit_Product_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through unhandled and keeps its normal behaviour; any other character
            // is swallowed and opens the product picker instead of being typed into the editor.
            if (e.KeyChar == (char)13)
            {

                return;
            }

            e.Handled = true;

            // The typed character goes to the picker as its starting text; the using block
            // disposes the dialog after whichever branch runs.
            using (ProductsList frm = new ProductsList(true, 'K', "ProductName", e.KeyChar.ToString()))
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataSet ds = new DataSet();

                // Both branches reload the full product table and rebind the lookup before
                // choosing a value, so the chosen ProductId can be matched against current rows.
                ds = m_ProductDA.FindAllProductForVasetehForosh(""); // Product

                lookUpEdit_Product.Properties.DataSource = ds.Tables["Product"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";

                // With a null or empty selection the method stops after a message; the data source
                // has already been replaced, but EditValue keeps its previous value.
                if (frm.myProductAnbar_DataList == null || frm.myProductAnbar_DataList.Count == 0)
                {
                    //مقدار پیدا نشد
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "لیست کالا خالی است");
                    return;
                }
                else
                {
                    // Only the first selected entry is used; any further selections are ignored.
                    Product_AnbarDATA serchDataByCode = frm.myProductAnbar_DataList[0];
                    if (serchDataByCode == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد");
                        return;
                    }
                    // Inactive products, and products whose Model equals the marker literal, are
                    // refused with a warning, so neither can become the lookup value.
                    if (serchDataByCode.TheProduct.IsActive == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + serchDataByCode.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    if (serchDataByCode.TheProduct.Model == "#*Not_Article*#")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("کار خدماتی را نمیتوانید وارد نمایید\n" + serchDataByCode.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    lookUpEdit_Product.EditValue = serchDataByCode.ProductId;
                }



                ds = null;

            }
            else
            {
                // On cancel the lookup is still reloaded, and it falls back to the first row's
                // ProductId, or to null when the table has no rows.
                DataSet ds = new DataSet();

                ds = m_ProductDA.FindAllProductForVasetehForosh(""); // Product

                lookUpEdit_Product.Properties.DataSource = ds.Tables["Product"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";

                if (ds.Tables["Product"].Rows.Count > 0)
                {
                    lookUpEdit_Product.EditValue = ds.Tables["Product"].Rows[0]["ProductId"];
                }
                else
                {
                    lookUpEdit_Product.EditValue = null;
                }

                ds = null;
            }
        }

        private void lookUpEdit_MainGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {

                return;
            }

            e.Handled = true;

            // Same pattern as the product lookup, but the picker takes no starting text, so the
            // typed character is simply discarded.
            using (ProductMainGroupList frm = new ProductMainGroupList(true))
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataSet ds = new DataSet();

                ds = m_ProductMainGroupDA.FindAllMain(); // ProductMainGroup

                lookUpEdit_MainGroup.Properties.DataSource = ds.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";

                // A non-null list from the picker supplies the first group's id; without one, the
                // first loaded row is used, and null is used when there are no rows.
                if (frm.TheProductMainGroupList != null)
                {
                    lookUpEdit_MainGroup.EditValue = frm.TheProductMainGroupList[0].ProductMainGroupId;
                }
                else if (ds.Tables["ProductMainGroup"].Rows.Count > 0)
                {
                    lookUpEdit_MainGroup.EditValue = ds.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                }
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                }

                ds = null;

            }
            else
            {
                DataSet ds = new DataSet();

                ds = m_ProductMainGroupDA.FindAllMain(); // ProductMainGroup

                lookUpEdit_MainGroup.Properties.DataSource = ds.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";

                if (ds.Tables["ProductMainGroup"].Rows.Count > 0)
                {
                    lookUpEdit_MainGroup.EditValue = ds.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                }
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                }

                ds = null;
            }
        }

        private void textEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return starts a search; text that is blank after trimming is ignored without a
            // message.
            if (e.KeyCode == Keys.Return)
            {
                if (textEdit_ProductCode.Text.Trim() == "")
                    return;

                // On a match the lookup is set by ProductId; on no match a message is shown and
                // the lookup keeps its current value.
                ProductData serchDataByCode = m_ProductDA.GetByCode(textEdit_ProductCode.Text.Trim());
                if (serchDataByCode != null)
                {
                    lookUpEdit_Product.EditValue = serchDataByCode.ProductId;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد کالا یافت نشد");
                    return;
                }
            }
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // The setting is saved under the trimmed, lowercased host name as its key. The printer
            // panel is shown only for direct print, and the confirm button's caption switches
            // between its two F3 labels to match.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // The printer dialog is shown in its classic form with network printers listed; the
            // chosen name is shown in the text box and saved under the same host-name key.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Each change to the spinner is saved at once; Convert.ToInt32 turns a null EditValue
            // into 0.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
        #endregion

        #region Methods
        //این متد مبلغ خریدها را به تاریخ ابتدای دوره محاسبه می کند
        private void GetFirstDorehByProductSubGroupIdPurchasePrice(int ProductSubGroupId, out decimal _FirstDoreh, out decimal _FirstDorehEnd)
        {
            // Both totals start at zero, which is what the caller gets when the query returns no
            // pairs.
            _FirstDoreh = 0;
            _FirstDorehEnd = 0;

            IList<ProductId_AnbarIdDTO> ProductId_AnbarIds;

            // The filter leaves out marker-model products and keeps only rows of the given
            // subgroup, giving one entry for each AnbarId/ProductId pair.
            ProductId_AnbarIds = m_Product_AnbarDA.FindProductIdAnbarIdSoodByProductSubGroupIdDTO(" where (model <> '#*Not_Article*#') " +
                                                " AND (dbo.ProductSubGroup.ProductSubGroupId = " + ProductSubGroupId +
                                                ") ");

            for (int i = 0; i < ProductId_AnbarIds.Count; i++)
            {
                int Tar_AnbarId = ProductId_AnbarIds[i].AnbarId;
                int Tar_ProductId = ProductId_AnbarIds[i].ProductId;

                // One record is loaded per pair, so the number of data-access calls grows with the
                // number of pairs.
                Product_AnbarCustom1DATA myProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(Tar_AnbarId, Tar_ProductId);

                // The opening total sums FirstExist × FirstPurchasePrice, and the current total
                // sums Exist × PurchasePrice. For example, pairs with 10 at 2.5 and 4 at 3 give 25
                // + 12 = 37.
                _FirstDoreh += (myProduct_Anbar.FirstExist * myProduct_Anbar.FirstPurchasePrice);
                _FirstDorehEnd += (myProduct_Anbar.Exist * myProduct_Anbar.PurchasePrice);

            }

        }

        /// <summary>
        /// Works like the subgroup version, but filters on a single ProductId, so the totals cover
        /// that product across each of its AnbarId rows.
        /// </summary>
        private void GetFirstDorehByOneProductIdPurchasePrice(int ProductId, out decimal _FirstDoreh, out decimal _FirstDorehEnd)
        {
            _FirstDoreh = 0;
            _FirstDorehEnd = 0;

            IList<ProductId_AnbarIdDTO> ProductId_AnbarIds;

            // Marker-model products are left out here too, so for such a product both totals stay
            // zero.
            ProductId_AnbarIds = m_Product_AnbarDA.FindProductIdAnbarIdSoodByOneProductIdDTO(" where (model <> '#*Not_Article*#') " +
                                                " AND (dbo.Product_Anbar.ProductId  = " + ProductId +
                                                ") ");

            for (int i = 0; i < ProductId_AnbarIds.Count; i++)
            {
                int Tar_AnbarId = ProductId_AnbarIds[i].AnbarId;
                int Tar_ProductId = ProductId_AnbarIds[i].ProductId;

                Product_AnbarCustom1DATA myProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(Tar_AnbarId, Tar_ProductId);

                _FirstDoreh += (myProduct_Anbar.FirstExist * myProduct_Anbar.FirstPurchasePrice);
                _FirstDorehEnd += (myProduct_Anbar.Exist * myProduct_Anbar.PurchasePrice);

            }

        }
        #endregion

    }
}
