/*
 * Handles the header buttons of the product form's three sub-grids (sub units of measure, extra
 * "other" codes and extra sell-type prices) plus a few small editor events. Each grid handler
 * switches on the clicked button's caption (new, edit, delete, preview), opens a modal editor
 * form, writes the result through the matching data-access object and then reloads that grid.
 * Before a sub unit or extra code is saved, its code is looked up in the product table, the
 * product-codes table and the product-units table, and then against the current product's own
 * records. A hit there replaces the silent save with a Yes/No prompt that names the product where
 * the code was seen. Deleting a sub unit first checks invoice item tables for it, and deleting a
 * price re-reads the row to see whether it still exists.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Welvevik.WinUI.List;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.Docs;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Data-access object for the product's extra sell-type prices; every price-grid action
        /// reads, inserts, updates or deletes through it.
        /// </summary>
        Pro_SellTypeDA m_Pro_SellTypeDA;
        /// <summary>
        /// Supplies the kitchen table that refills the kitchen lookup after the kitchen list dialog
        /// closes.
        /// </summary>
        KitchenDA m_KitchenDA;
        /// <summary>
        /// Stock quantity editor; its change handler turns a blank value into zero.
        /// </summary>
        private TextEdit textEdit_Exist;
        private LookUpEdit lookUpEdit_Kitchen;
        private LookUpEdit lookUpEdit_OtherKitchenId;
        /// <summary>
        /// Views behind the three sub-grids; the focused row of each supplies the id used by its
        /// edit and delete actions.
        /// </summary>
        private GridView gridView_SubUOM;
        private GridView gridView_SayerCodeha;
        private GridView gridView_OtherPrice;

        #region Event_Handlers

        private void pictureEdit_ProductAutoCodeSetting_EditValueChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Handles the sub-unit grid's header buttons by caption: new and edit run duplicate-code
        /// checks before saving, delete refuses units used on invoice lines, and preview prints the
        /// grid.
        /// </summary>
        private void groupControl_SubUOM_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The caption text is the only thing that tells the buttons apart, so each case label
            // must match a caption exactly; an unmatched caption falls through the switch and does
            // nothing.
            string buttonName = e.Button.Properties.Caption.ToString();

            switch (buttonName)
            {
                // "New": builds a sub unit in a dialog for the current product and inserts it
                // after the uniqueness and duplicate-code checks.
                case "جدید":

                    // Nothing is saved if the dialog is cancelled; on OK its myPro_UOMDATA holds
                    // the unit, price and code entered.
                    SubUOMFrom subUOMForm = new SubUOMFrom(ProductAnbar_Data.TheProduct);
                    if (subUOMForm.ShowDialog() == DialogResult.OK)
                    {
                        Pro_UOMDATA o_Pro_UOMDATA = subUOMForm.myPro_UOMDATA;
                        // ProductId is forced to the product being edited, whatever the dialog
                        // filled in.
                        o_Pro_UOMDATA.ProductId = ProductAnbar_Data.TheProduct.ProductId;

                        // A product may hold each unit only once: when a row with this ProductId
                        // and UOMId already exists the user is told and the handler returns
                        // without inserting.
                        if (m_Pro_UOMDA.FindDTO(" where ProductId=" + o_Pro_UOMDATA.ProductId + " AND dbo.Pro_UOM.UOMId=" + o_Pro_UOMDATA.UOMId).Count == 0)
                        {
                            // Each lookup returns a product id where the code was found, or 0 for
                            // no match; a non-zero result is later passed to GetByIdByDapper to
                            // show that product's name in the prompt.
                            int out_pro=m_ProductDA.FindProductCodesInProductTable(o_Pro_UOMDATA.ProductCode,o_Pro_UOMDATA.ProductId);
                            int out_proCodes=m_ProductCodeDA.FindProductCodesInProductCodesTable(o_Pro_UOMDATA.ProductCode,o_Pro_UOMDATA.ProductId);
                            int out_proUOm=m_Pro_UOMDA.FindProductCodesInProUOMTable(o_Pro_UOMDATA.ProductCode,o_Pro_UOMDATA.ProductId);

                            // When no other place holds the code, it is compared with the current
                            // product's main code, then its extra codes, then its sub units; the
                            // first hit stores the current ProductId so the prompt names this same
                            // product. A blank code never counts as a match in these local checks.
                            if(out_pro==0 && out_proCodes==0 && out_proUOm==0)//اگر کد جاهای دیگر نباشد
                            {
                                // Example: if the product's main code is "A100" and the new sub
                                // unit also uses "A100", out_pro becomes the current ProductId,
                                // the insert below is skipped and the prompt points to the main
                                // specifications section.
                                if(o_Pro_UOMDATA.ProductCode==ProductAnbar_Data.TheProduct.ProductCode && o_Pro_UOMDATA.ProductCode.Trim()!="")
                                {
                                    out_pro=ProductAnbar_Data.ProductId;
                                }
                                else
                                {
                                    // Second local check: this product's rows in the product-codes
                                    // table.
                                    IList<ProductCodeDTO> proCode_List=m_ProductCodeDA.FindDTO(" Where ProductId=" +  ProductAnbar_Data.ProductId);
                                    for(int i=0;i<proCode_List.Count;i++)
                                    {
                                        if(o_Pro_UOMDATA.ProductCode==proCode_List[i].ProductCode && o_Pro_UOMDATA.ProductCode.Trim()!="")
                                        {
                                            out_proCodes=ProductAnbar_Data.ProductId;
                                            break;
                                        }
                                    }

                                    // Sub units are searched only when no extra code matched, so
                                    // these local checks set at most one of the three results.
                                    if(out_proCodes==0)
                                    {
                                        IList<Pro_UOMDTO> proUOM_List=m_Pro_UOMDA.FindDTO(" Where ProductId=" +  ProductAnbar_Data.ProductId);
                                        for(int i=0;i<proUOM_List.Count;i++)
                                        {
                                            if(o_Pro_UOMDATA.ProductCode==proUOM_List[i].ProductCode && o_Pro_UOMDATA.ProductCode.Trim()!="" )
                                            {
                                                out_proUOm=ProductAnbar_Data.ProductId;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                            // Only a code found nowhere is inserted without asking.
                            if(out_pro==0 && out_proCodes==0 && out_proUOm==0)
                            {
                                m_Pro_UOMDA.Insert(o_Pro_UOMDATA);

                                // A positive SumFewUOM_IN_ProUOM for the product locks the base
                                // unit lookup, otherwise it is unlocked; the same test follows
                                // every insert and delete of a sub unit so the lock tracks the
                                // stored rows.
                                if (m_Pro_UOMDA.SumFewUOM_IN_ProUOM(ProductAnbar_Data.ProductId) > 0)
                                {
                                    lookUpEdit_BaseUOM.Enabled = false;
                                }
                                else
                                {
                                    lookUpEdit_BaseUOM.Enabled = true;
                                }

                                // Reload so the new row appears in the grid.
                                RefreshGridSubUOM();
                            }

                            // The results are tested in a fixed order (main code, extra codes, sub
                            // units) and the first non-zero one shows a Yes/No prompt naming where
                            // and in which product the code was seen, then returns, so the user
                            // gets at most one prompt. Yes inserts the duplicate anyway; No leaves
                            // nothing saved.
                            if(out_pro>0)
                            {
                                ProductData p_TheProduct = m_ProductDA.GetByIdByDapper(out_pro);
                                if (XtraMessageBox.Show("کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت مشخصات اصلی در کالای   " + p_TheProduct.ProductName, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    m_Pro_UOMDA.Insert(o_Pro_UOMDATA);

                                    if (m_Pro_UOMDA.SumFewUOM_IN_ProUOM(ProductAnbar_Data.ProductId) > 0)
                                    {
                                        lookUpEdit_BaseUOM.Enabled = false;
                                    }
                                    else
                                    {
                                        lookUpEdit_BaseUOM.Enabled = true;
                                    }

                                    RefreshGridSubUOM();
                                }

                                return;
                            }

                            // Same prompt, naming the other-codes section of the product found.
                            if(out_proCodes>0)
                            {
                                ProductData p_TheProduct = m_ProductDA.GetByIdByDapper(out_proCodes);
                                if (XtraMessageBox.Show("کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت سایر کدها در کالای   " + p_TheProduct.ProductName, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    m_Pro_UOMDA.Insert(o_Pro_UOMDATA);

                                    if (m_Pro_UOMDA.SumFewUOM_IN_ProUOM(ProductAnbar_Data.ProductId) > 0)
                                    {
                                        lookUpEdit_BaseUOM.Enabled = false;
                                    }
                                    else
                                    {
                                        lookUpEdit_BaseUOM.Enabled = true;
                                    }

                                    RefreshGridSubUOM();
                                }

                                return;
                            }
                            
                            // Same prompt, naming the sub-units section of the product found.
                            if(out_proUOm>0)
                            {
                                ProductData p_TheProduct = m_ProductDA.GetByIdByDapper(out_proUOm);
                                if (XtraMessageBox.Show("کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت واحدهای فرعی در کالای   " + p_TheProduct.ProductName, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    m_Pro_UOMDA.Insert(o_Pro_UOMDATA);

                                    if (m_Pro_UOMDA.SumFewUOM_IN_ProUOM(ProductAnbar_Data.ProductId) > 0)
                                    {
                                        lookUpEdit_BaseUOM.Enabled = false;
                                    }
                                    else
                                    {
                                        lookUpEdit_BaseUOM.Enabled = true;
                                    }

                                    RefreshGridSubUOM();
                                }

                                return;
                            }                          
                        }
                        else
                        {
                            // The unit is already attached to this product; message only, nothing
                            // is saved.
                            XtraMessageBox.Show(this, "از این واحد ، برای این کالا ، قبلا استفاده شده است ");
                            return;
                        }
                    }

                    break;

                // "Edit": reopens the focused sub unit in the dialog and updates it, using the
                // same duplicate-code checks as a new row.
                case "اصلاح":

                    // Acts only when the focused handle is a real data row; the two explicit
                    // handle values and IsDataRow keep group, filter or empty positions out, so
                    // the id cell read below exists.
                    if (gridView_SubUOM.FocusedRowHandle != System.Int32.MinValue && gridView_SubUOM.FocusedRowHandle != -2147483646 && gridView_SubUOM.IsDataRow(gridView_SubUOM.FocusedRowHandle))
                    {
                        // The id is parsed from the cell's display text, so the Pro_UOMId column
                        // has to show a plain integer for Convert.ToInt32 to succeed.
                        int topUom_id = Convert.ToInt32(gridView_SubUOM.GetRowCellDisplayText(gridView_SubUOM.FocusedRowHandle, gridView_SubUOM.Columns["Pro_UOMId"]));

                        Pro_UOMDATA o_Pro_UOM = m_Pro_UOMDA.GetById(topUom_id);

                        // The dialog gets the stored record together with the product's Exist
                        // value.
                        subUOMForm = new SubUOMFrom(this.ProductAnbar_Data.TheProduct,o_Pro_UOM,this.ProductAnbar_Data.Exist);
                        if (subUOMForm.ShowDialog() == DialogResult.OK)
                        {
                            Pro_UOMDATA o_Pro_UOMDATA = subUOMForm.myPro_UOMDATA;
                            // ProductId comes from the stored record, not from the dialog.
                            o_Pro_UOMDATA.ProductId =o_Pro_UOM.ProductId;

                            // Fresh data-access objects replace the form's shared fields; later
                            // handlers keep using these new instances.
                            m_ProductDA = new ProductDA();
                            m_ProductCodeDA = new ProductCodeDA();
                            m_Pro_UOMDA = new Pro_UOMDA();

                            int out_pro = m_ProductDA.FindProductCodesInProductTable(o_Pro_UOMDATA.ProductCode, o_Pro_UOMDATA.ProductId);
                            int out_proCodes = m_ProductCodeDA.FindProductCodesInProductCodesTable(o_Pro_UOMDATA.ProductCode, o_Pro_UOMDATA.ProductId);
                            int out_proUOm = m_Pro_UOMDA.FindProductCodesInProUOMTable(o_Pro_UOMDATA.ProductCode, o_Pro_UOMDATA.ProductId);

                            if (out_pro == 0 && out_proCodes == 0 && out_proUOm == 0)//اگر کد جاهای دیگر نباشد
                            {
                                // Same local checks as for a new row, in the same order and with
                                // the same blank-code rule.
                                if (o_Pro_UOMDATA.ProductCode.Trim()!="" && o_Pro_UOMDATA.ProductCode == ProductAnbar_Data.TheProduct.ProductCode )
                                {
                                    out_pro = ProductAnbar_Data.ProductId;
                                }
                                else
                                {
                                    IList<ProductCodeDTO> proCode_List = m_ProductCodeDA.FindDTO(" Where ProductId=" +  ProductAnbar_Data.ProductId);
                                    for (int i = 0; i < proCode_List.Count; i++)
                                    {
                                        if (o_Pro_UOMDATA.ProductCode == proCode_List[i].ProductCode && o_Pro_UOMDATA.ProductCode.Trim() != "" )
                                        {
                                            out_proCodes = ProductAnbar_Data.ProductId;
                                            break;
                                        }
                                    }

                                    if (out_proCodes == 0)
                                    {
                                        IList<Pro_UOMDTO> proUOM_List = m_Pro_UOMDA.FindDTO(" Where ProductId=" +  ProductAnbar_Data.ProductId);
                                        for (int i = 0; i < proUOM_List.Count; i++)
                                        {
                                            // The record being edited is skipped by its Pro_UOMId,
                                            // so keeping its own code unchanged does not count as
                                            // a duplicate of itself.
                                            if (o_Pro_UOMDATA.ProductCode == proUOM_List[i].ProductCode && o_Pro_UOMDATA.ProductCode.Trim() != "" && proUOM_List[i].Pro_UOMId != topUom_id)
                                            {
                                                out_proUOm = ProductAnbar_Data.ProductId;
                                                break;
                                            }
                                        }
                                    }
                                }

                                // Updates silently only when every check came back empty; no UOMId
                                // uniqueness query runs on edit and the base unit lock is not
                                // touched.
                                if (out_pro == 0 && out_proCodes == 0 && out_proUOm == 0)
                                {
                                    m_Pro_UOMDA.Update(o_Pro_UOMDATA);
                                    RefreshGridSubUOM();
                                }
                            }

                            // Duplicate prompts follow the same order and wording as for a new
                            // row; Yes updates anyway, No keeps the stored values.
                            if (out_pro > 0)
                            {
                                ProductData p_TheProduct = m_ProductDA.GetByIdByDapper(out_pro);
                                if (XtraMessageBox.Show("کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت مشخصات اصلی در کالای   " + p_TheProduct.ProductName, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    m_Pro_UOMDA.Update(o_Pro_UOMDATA);
                                    RefreshGridSubUOM();
                                }

                                return;
                            }

                            if (out_proCodes > 0)
                            {
                                ProductData p_TheProduct = m_ProductDA.GetByIdByDapper(out_proCodes);
                                if (XtraMessageBox.Show("کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت سایر کدها در کالای   " + p_TheProduct.ProductName, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    m_Pro_UOMDA.Update(o_Pro_UOMDATA);
                                    RefreshGridSubUOM();
                                }

                                return;
                            }

                            if (out_proUOm > 0)
                            {
                                ProductData p_TheProduct = m_ProductDA.GetByIdByDapper(out_proUOm);
                                if (XtraMessageBox.Show("کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت واحدهای فرعی در کالای   " + p_TheProduct.ProductName, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    m_Pro_UOMDA.Update(o_Pro_UOMDATA);
                                    RefreshGridSubUOM();
                                }

                                return;
                            }
                        }
                    }
                    break;
                // "Delete": removes the focused sub unit after an OK/Cancel confirmation, but only
                // when no invoice, speed invoice or pre-invoice line uses this product with this
                // unit.
                case "حذف":

                    if (gridView_SubUOM.FocusedRowHandle != System.Int32.MinValue && gridView_SubUOM.FocusedRowHandle != -2147483646 && gridView_SubUOM.IsDataRow(gridView_SubUOM.FocusedRowHandle))
                    {     
                        // The delete keys on ProductId plus UOMId, not on Pro_UOMId; both are
                        // parsed from the row's display text.
                        int topUomId = Convert.ToInt32(gridView_SubUOM.GetRowCellDisplayText(gridView_SubUOM.FocusedRowHandle, gridView_SubUOM.Columns["UOMId"]));
                        int topProductId = Convert.ToInt32(gridView_SubUOM.GetRowCellDisplayText(gridView_SubUOM.FocusedRowHandle, gridView_SubUOM.Columns["ProductId"]));

                        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel,MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            InvoiceItemDA o_InvoiceItemDA = new InvoiceItemDA();
                            // One lookup per item table, each filtered by product and unit; a
                            // single row in any of them blocks the delete.
                            IList<InvoiceItemData> o_InvoiceItem_List = o_InvoiceItemDA.FindDATA(" where ProductId=" + topProductId + " AND UOMId=" + topUomId);

                            SpeedInvoiceItemDA o_SpeedInvoiceItemDA = new SpeedInvoiceItemDA();
                            IList<SpeedInvoiceItemDTO> o_SpeedInvoiceItem_List = o_SpeedInvoiceItemDA.FindDTO(" where Product.ProductId=" + topProductId + " AND UOM.UOMId=" + topUomId);

                            PreInvoiceItemDA o_PreInvoiceItemDA = new PreInvoiceItemDA();
                            IList<PreInvoiceItemDTO> o_PreInvoiceItem_List = o_PreInvoiceItemDA.FindDTO(" where dbo.PreInvoiceItem.ProductId=" + topProductId + " AND UOM_1.UOMId=" + topUomId);

                            if (o_InvoiceItem_List.Count == 0 && o_SpeedInvoiceItem_List.Count == 0 && o_PreInvoiceItem_List.Count == 0)
                            {
                                // After deleting, the base unit lock is recomputed the same way as
                                // after an insert, so removing the rows can unlock the base unit
                                // lookup again.
                                m_Pro_UOMDA.Delete(topProductId, topUomId);
                                if (m_Pro_UOMDA.SumFewUOM_IN_ProUOM(ProductAnbar_Data.ProductId) > 0)
                                {
                                    lookUpEdit_BaseUOM.Enabled = false;
                                }
                                else
                                {
                                    lookUpEdit_BaseUOM.Enabled = true;
                                }
                                RefreshGridSubUOM();
                            }
                            else
                            { 
                                // The unit is in use on item lines; warning only, nothing is
                                // deleted.
                                XtraMessageBox.Show("این واحد از کالا را نمی توانید حذف کنید", " ",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    break;
                // "Preview": opens the grid's ribbon print preview.
                case "پیش نمایش":
                    gridView_SubUOM.ShowRibbonPrintPreview();
                    break;
            }
        }

        /// <summary>
        /// Handles the other-codes grid's buttons: new with the same duplicate-code checks as sub
        /// units, delete and preview; this grid has no edit case.
        /// </summary>
        private void groupControl_SayerCodeha_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string buttonName = e.Button.Properties.Caption.ToString();

            switch (buttonName)
            {
                case "جدید":

                    // Extra codes can be added only while the product's main code is non-blank;
                    // otherwise the user is warned that no code is defined in the main
                    // specifications.
                    if (ProductAnbar_Data.TheProduct.ProductCode.Trim() != "")
                    {
                        // The dialog takes the product's AnbarId and ProductId and returns a
                        // ProductCodeDATA whose ProductId and code feed the lookups below.
                        ProductCodeForm proCodeForm = new ProductCodeForm(this.ProductAnbar_Data.TheProduct.AnbarId, this.ProductAnbar_Data.TheProduct.ProductId);
                        if (proCodeForm.ShowDialog() == DialogResult.OK)
                        {
                            ProductCodeDATA o_ProductCode = proCodeForm.ProductCode_Data;

                            // Same three global lookups as for sub units: a product id where the
                            // code was found, or 0.
                            int out_pro = m_ProductDA.FindProductCodesInProductTable(o_ProductCode.ProductCode, o_ProductCode.ProductId);
                            int out_proCodes = m_ProductCodeDA.FindProductCodesInProductCodesTable(o_ProductCode.ProductCode, o_ProductCode.ProductId);
                            int out_proUOm = m_Pro_UOMDA.FindProductCodesInProUOMTable(o_ProductCode.ProductCode, o_ProductCode.ProductId);

                            if (out_pro == 0 && out_proCodes == 0 && out_proUOm == 0)//اگر کد جاهای دیگر نباشد
                            {
                                if (o_ProductCode.ProductCode == ProductAnbar_Data.TheProduct.ProductCode && o_ProductCode.ProductCode.Trim() != "")
                                {
                                    out_pro = ProductAnbar_Data.ProductId;
                                }
                                else
                                {
                                    // The current product's extra codes are read from the rows
                                    // loaded in the grid rather than queried from the table, so
                                    // this check sees the grid as of its last refresh.
                                    for (int i = 0; i < gridView_SayerCodeha.DataRowCount; i++)
                                    {
                                        if (Convert.ToString(gridView_SayerCodeha.GetRowCellValue(i, "ProductCode")) == o_ProductCode.ProductCode && o_ProductCode.ProductCode.Trim() != "")
                                        {
                                            out_proCodes = ProductAnbar_Data.ProductId;
                                            break;
                                        }
                                    }

                                    // Sub units are searched only when no extra code matched.
                                    if (out_proCodes == 0)
                                    {
                                        IList<Pro_UOMDTO> proUOM_List = m_Pro_UOMDA.FindDTO(" Where ProductId=" +  ProductAnbar_Data.ProductId);
                                        for (int i = 0; i < proUOM_List.Count; i++)
                                        {
                                            if (proUOM_List[i].ProductCode == o_ProductCode.ProductCode && o_ProductCode.ProductCode.Trim() != "" )
                                            {
                                                out_proUOm = ProductAnbar_Data.ProductId;
                                                break;
                                            }
                                        }
                                    }
                                }

                                if (out_pro == 0 && out_proCodes == 0 && out_proUOm == 0)
                                {
                                    // Inserted without a prompt only when the code is found
                                    // nowhere.
                                    m_ProductCodeDA.Insert(o_ProductCode);
                                    RefreshGridSayerCodeha();
                                }
                            }

                            // Same ordered prompts as for sub units; Yes inserts the duplicate
                            // anyway, No discards it, and the handler returns after the first
                            // match.
                            if (out_pro > 0)
                            {
                                ProductData p_TheProduct = m_ProductDA.GetByIdByDapper(out_pro);
                                if (XtraMessageBox.Show("کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت مشخصات اصلی در کالای   " + p_TheProduct.ProductName, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    m_ProductCodeDA.Insert(o_ProductCode);

                                    RefreshGridSayerCodeha();
                                }

                                return;
                            }

                            if (out_proCodes > 0)
                            {
                                ProductData p_TheProduct = m_ProductDA.GetByIdByDapper(out_proCodes);
                                if (XtraMessageBox.Show("کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت سایر کدها در کالای   " + p_TheProduct.ProductName, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    m_ProductCodeDA.Insert(o_ProductCode);

                                    RefreshGridSayerCodeha();
                                }

                                return;
                            }

                            if (out_proUOm > 0)
                            {
                                ProductData p_TheProduct = m_ProductDA.GetByIdByDapper(out_proUOm);
                                if (XtraMessageBox.Show("کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت واحدهای فرعی در کالای   " + p_TheProduct.ProductName, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    m_ProductCodeDA.Insert(o_ProductCode);

                                    RefreshGridSayerCodeha();
                                }

                                return;
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("کاربر گرامی : \nدر قسمت مشخصات اصلی این کالا ، هیچ کدی تعریف نشده است ", " ",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
                    }

                    break;

                // "Delete": removes the focused code by its ProductCodeId after a Yes/No
                // confirmation; no usage check runs before the delete.
                case "حذف":

                    if (gridView_SayerCodeha.FocusedRowHandle != System.Int32.MinValue && gridView_SayerCodeha.FocusedRowHandle != -2147483646 && gridView_SayerCodeha.IsDataRow(gridView_SayerCodeha.FocusedRowHandle))
                    {
                        int  ProductCodeId = Convert.ToInt32(gridView_SayerCodeha.GetRowCellDisplayText(gridView_SayerCodeha.FocusedRowHandle, gridView_SayerCodeha.Columns["ProductCodeId"]));
                        
                        if (XtraMessageBox.Show("آیا از حذف کد مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo,MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            m_ProductCodeDA.Delete(ProductCodeId);
                            RefreshGridSayerCodeha();
                        }
                    }

                    break;

                case "پیش نمایش":
                    gridView_SayerCodeha.ShowRibbonPrintPreview();
                    break;
            }
        }

        /// <summary>
        /// Handles the extra-price grid's buttons: new, edit with a concurrency status check,
        /// delete with an existence re-check, and preview.
        /// </summary>
        private void groupControl_OtherPrice_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string buttonName = e.Button.Properties.Caption.ToString();

            switch (buttonName)
            {
                case "جدید":
                    // The dialog is built from the product and its result is inserted as returned,
                    // with no duplicate check.
                    Pro_SellTypeSetPriceForm pro_SellTypeForm = new Pro_SellTypeSetPriceForm(this.ProductAnbar_Data.TheProduct);
                    if (pro_SellTypeForm.ShowDialog() == DialogResult.OK)
                    {
                        Pro_SellTypeDATA pro_SellTypeDATA = pro_SellTypeForm.myPro_SellTypaData;

                        m_Pro_SellTypeDA.Insert(pro_SellTypeDATA);
                        RefreshGridOtherPrice();
                    }
                    break;
                // "Edit": reloads the focused price, lets the user change it in the dialog, then
                // updates it while reporting edits made by other users.
                case "اصلاح":

                    if (gridView_OtherPrice.FocusedRowHandle != System.Int32.MinValue && gridView_OtherPrice.FocusedRowHandle != -2147483646 && gridView_OtherPrice.IsDataRow(gridView_OtherPrice.FocusedRowHandle))
                    {
                        int id = Convert.ToInt32(gridView_OtherPrice.GetRowCellDisplayText(gridView_OtherPrice.FocusedRowHandle, gridView_OtherPrice.Columns["Pro_SellTypeId"]));

                        // Read fresh from the database so the dialog starts from the stored
                        // values, not the grid's copy.
                        Pro_SellTypeDATA o_prpSellType = m_Pro_SellTypeDA.GetById(id);

                        pro_SellTypeForm = new Pro_SellTypeSetPriceForm(o_prpSellType);
                        if (pro_SellTypeForm.ShowDialog() == DialogResult.OK)
                        {
                            Pro_SellTypeDATA pro_SellTypeDATA = pro_SellTypeForm.myPro_SellTypaData;

                            int outModifiedStatus = 0;
                            // Update reports through outModifiedStatus: -1 means another user
                            // deleted the row, any other non-zero value means another user changed
                            // it, and 0 shows no message. The grid is reloaded in all three cases
                            // so it reflects the current rows.
                            m_Pro_SellTypeDA.Update(pro_SellTypeDATA, out outModifiedStatus);
                            if (outModifiedStatus == -1)
                            {
                                XtraMessageBox.Show(this, "قیمت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            }
                            else if (outModifiedStatus != 0)
                            {
                                XtraMessageBox.Show(this, "قیمت مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح قیمت ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            }

                            RefreshGridOtherPrice();
                        }

                    }

                    break;

                // "Delete": removes the focused price after confirmation, provided it still
                // exists.
                case "حذف":
                    if (gridView_OtherPrice.FocusedRowHandle != System.Int32.MinValue && gridView_OtherPrice.FocusedRowHandle != -2147483646 && gridView_OtherPrice.IsDataRow(gridView_OtherPrice.FocusedRowHandle))
                    {
                        int id = Convert.ToInt32(gridView_OtherPrice.GetRowCellDisplayText(gridView_OtherPrice.FocusedRowHandle, gridView_OtherPrice.Columns["Pro_SellTypeId"]));

                        // Existence is checked before and again after the confirmation because
                        // another user can remove the row while the dialog is open; a missing row
                        // shows the "deleted by another user" message and reloads the grid instead
                        // of deleting.
                        if (m_Pro_SellTypeDA.GetById(id) == null)
                        {
                            XtraMessageBox.Show(this, "قیمت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            RefreshGridOtherPrice();
                        }
                        else
                        {
                            if (XtraMessageBox.Show(" آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            {
                                if (m_Pro_SellTypeDA.GetById(id) == null)
                                {
                                    XtraMessageBox.Show(this, "قیمت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    RefreshGridOtherPrice();
                                }
                                else
                                {
                                    m_Pro_SellTypeDA.Delete(id);
                                    RefreshGridOtherPrice();
                                }
                            }
                        }

                    }

                    break;
                case "پیش نمایش":
                    gridView_OtherPrice.ShowRibbonPrintPreview();
                    break;
            }

        }

        /// <summary>
        /// Keeps the stock field from staying blank: an empty or whitespace value becomes 0.
        /// Setting EditValue raises this event again, but "0" is not blank, so the second call
        /// changes nothing.
        /// </summary>
        private void textEdit_Exist_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_Exist.EditValue).Trim() == "")
            {
                textEdit_Exist.EditValue = 0;
            }
        }

        /// <summary>
        /// The button acts only while the kitchen lookup is enabled, so a locked lookup cannot be
        /// changed through it.
        /// </summary>
        private void simpleButton_Kitchen_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Kitchen.Enabled)
            {
                KitchenButtonClick();
            }
        }
        /// <summary>
        /// Opens the kitchen list dialog, then reloads the kitchen lookup from FindAllKitchen in
        /// both outcomes so any kitchens added or edited in the list show up.
        /// </summary>
        private void KitchenButtonClick()
        {
            // The using statement covers the whole if/else, so the dialog is disposed only after
            // its Kitchen_Data has been read.
            using (KitchenList kitchenListForm = new KitchenList(true))
            if (kitchenListForm.ShowDialog() == DialogResult.OK)
            {
                DataSet ds = m_KitchenDA.FindAllKitchen("");
                lookUpEdit_Kitchen.Properties.DataSource = ds.Tables["Kitchen"];
                lookUpEdit_Kitchen.Properties.DisplayMember = "KitchenName";
                lookUpEdit_Kitchen.Properties.ValueMember = "KitchenId";

                // On OK with a chosen kitchen its KitchenId is selected; when the table is empty
                // or nothing was chosen the lookup is cleared.
                if (ds.Tables["Kitchen"].Rows.Count > 0 && kitchenListForm.Kitchen_Data!=null)
                {
                    lookUpEdit_Kitchen.EditValue = kitchenListForm.Kitchen_Data.KitchenId;
                }
                else
                {
                    lookUpEdit_Kitchen.EditValue = null;
                }
            }
            else
            {
                // On cancel the lookup falls back to the first row's KitchenId, e.g. rows with ids
                // 3 and 5 in that order select 3, or to null when the table has no rows.
                DataSet ds = m_KitchenDA.FindAllKitchen("");
                lookUpEdit_Kitchen.Properties.DataSource = ds.Tables["Kitchen"];
                lookUpEdit_Kitchen.Properties.DisplayMember = "KitchenName";
                lookUpEdit_Kitchen.Properties.ValueMember = "KitchenId";

                if (ds.Tables["Kitchen"].Rows.Count > 0)
                {
                    lookUpEdit_Kitchen.EditValue = ds.Tables["Kitchen"].Rows[0]["KitchenId"];
                }
                else
                {
                    lookUpEdit_Kitchen.EditValue = null;
                }
            }
        }
        /// <summary>
        /// The second kitchen button follows the same rule: a click acts only while its lookup is
        /// enabled.
        /// </summary>
        private void simpleButton_OtherKitchen_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_OtherKitchenId.Enabled)
            {
                OtherKitchenButtonClick();
            }
        }

        #endregion
    }
}
