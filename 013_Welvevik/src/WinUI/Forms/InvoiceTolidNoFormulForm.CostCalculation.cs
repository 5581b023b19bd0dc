/*
 * Manages the production-invoice form's cost lines and its finished-price calculation, along with
 * several actions on the main item grid. The cost grid (gridView_Hazineh) is edited in three
 * steps: myInvoice_TolidHazinehSarfaslList is rebuilt from the grid's current rows, one add, edit
 * or delete is applied, and the grid is rebound to an array copy of the list.
 * MohasebehPriceTamamShodeh takes the item totals from gridControl1's data source and the sum of
 * the cost column, and fills the per-unit and overall finished-price boxes. The item-grid handlers
 * act on gridView1's focused row. When they change rows, they assign the same new list to
 * gridControl1.DataSource and to my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper, so the two
 * stay in step.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.PreviewReportResult;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTolidNoFormulForm : MySimpleBasedSizableForm
    {

        #region GroupControl_Events


        #region groupControl_Hazineha


        /// <summary>
        /// Chooses an action from the clicked button's Tag, read as an integer and compared with
        /// GroupControlButtonTagEnum values; a tag that matches none of them reaches default and
        /// does nothing.
        /// </summary>
        private void groupControl_Hazineha_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int Tag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (Tag)
            {
                case (int)GroupControlButtonTagEnum.Add:
                    {
                        // Before the dialog opens, the list is rebuilt from the grid's data rows
                        // in the view's current order, so it holds any values edited in the grid.
                        // RowIndex records each row's position at this moment. Convert turns a
                        // null cell into 0 for numbers and into an empty string for text.
                        myInvoice_TolidHazinehSarfaslList = new List<Invoice_TolidHazinehSarfaslDTO>();
                        for (int i = 0; i < gridView_Hazineh.DataRowCount; i++)
                        {
                            Invoice_TolidHazinehSarfaslDTO myInvoice_TolidHazinehSarfasl = new Invoice_TolidHazinehSarfaslDTO();
                            myInvoice_TolidHazinehSarfasl.RowIndex = i;
                            myInvoice_TolidHazinehSarfasl.Invoice_TolidHazinehSarfaslId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(i, "Invoice_TolidHazinehSarfaslId"));
                            myInvoice_TolidHazinehSarfasl.Invoice_TolidId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(i, "Invoice_TolidId"));
                            myInvoice_TolidHazinehSarfasl.HazinehSarfaslId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(i, "HazinehSarfaslId"));
                            myInvoice_TolidHazinehSarfasl.HazinehSarfaslCode = Convert.ToString(gridView_Hazineh.GetRowCellValue(i, "HazinehSarfaslCode"));
                            myInvoice_TolidHazinehSarfasl.HazinehSarfaslName = Convert.ToString(gridView_Hazineh.GetRowCellValue(i, "HazinehSarfaslName"));
                            myInvoice_TolidHazinehSarfasl.HazinehValue = Convert.ToDecimal(gridView_Hazineh.GetRowCellValue(i, "HazinehValue"));
                            myInvoice_TolidHazinehSarfaslList.Add(myInvoice_TolidHazinehSarfasl);
                        }

                        // If the dialog is cancelled, the rebuilt list is kept but the grid is not
                        // rebound, so what the grid shows does not change.
                        Invoice_TolidHazinehForm frm = new Invoice_TolidHazinehForm();
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            Invoice_TolidHazinehSarfaslDATA newInvoice_TolidHazinehSarfasl = frm.MyInvoice_TolidHazinehSarfasl;
                            // The code and name shown for the new line come from the account
                            // record found by the id the dialog returned, not from the dialog
                            // itself.
                            SarfaslDATA mySarfasl = m_SarfaslDA.GetByIdByDapper(newInvoice_TolidHazinehSarfasl.HazinehSarfaslId);

                            Invoice_TolidHazinehSarfaslDTO myInvoice_TolidHazinehSarfasl = new Invoice_TolidHazinehSarfaslDTO();
                            // The new entry goes after the existing rows. With rows 0 to 2 in the
                            // grid, DataRowCount is 3 and the new entry gets RowIndex 3. It
                            // carries id 0 and this invoice's Invoice_TolidId.
                            myInvoice_TolidHazinehSarfasl.RowIndex = gridView_Hazineh.DataRowCount;
                            myInvoice_TolidHazinehSarfasl.Invoice_TolidHazinehSarfaslId = 0;
                            myInvoice_TolidHazinehSarfasl.Invoice_TolidId = my_Invoice_TolidDATA.Invoice_TolidId;
                            myInvoice_TolidHazinehSarfasl.HazinehSarfaslId = mySarfasl.SarfaslId;
                            myInvoice_TolidHazinehSarfasl.HazinehSarfaslCode = mySarfasl.SarfaslCode;
                            myInvoice_TolidHazinehSarfasl.HazinehSarfaslName = mySarfasl.SarfaslName;
                            myInvoice_TolidHazinehSarfasl.HazinehValue = newInvoice_TolidHazinehSarfasl.HazinehValue;
                            myInvoice_TolidHazinehSarfaslList.Add(myInvoice_TolidHazinehSarfasl);
                            // The grid is bound to an array copy, not to the list itself.
                            // ForceInitialize makes the grid take the new source straight away, so
                            // later reads of DataRowCount and GetRowCellValue see the new rows.
                            gridControl_Hazineh.DataSource = myInvoice_TolidHazinehSarfaslList.ToArray();
                            gridControl_Hazineh.ForceInitialize();

                        }
                    }
                    break;
                case (int)GroupControlButtonTagEnum.Edit:
                    {
                        int focusedRowHandle = gridView_Hazineh.FocusedRowHandle;
                        // Edit does nothing when there is no focused row (int.MinValue), when the
                        // auto-filter row or a group row is focused, or when the row's account
                        // code is empty.
                        if (focusedRowHandle != int.MinValue && focusedRowHandle != GridControl.AutoFilterRowHandle && gridView_Hazineh.IsDataRow(focusedRowHandle))
                        {
                            if (!string.IsNullOrEmpty(Convert.ToString(gridView_Hazineh.GetRowCellValue(focusedRowHandle, "HazinehSarfaslCode"))))
                            {
                                // Only the ids and the value are passed to the dialog; the code
                                // and name are looked up again after the dialog closes.
                                Invoice_TolidHazinehSarfaslDATA gridhit = new Invoice_TolidHazinehSarfaslDATA();
                                gridhit.Invoice_TolidHazinehSarfaslId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(focusedRowHandle, "Invoice_TolidHazinehSarfaslId"));
                                gridhit.Invoice_TolidId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(focusedRowHandle, "Invoice_TolidId"));
                                gridhit.HazinehSarfaslId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(focusedRowHandle, "HazinehSarfaslId"));
                                gridhit.HazinehValue = Convert.ToDecimal(gridView_Hazineh.GetRowCellValue(focusedRowHandle, "HazinehValue"));

                                // The focused row handle is kept before the dialog opens, because
                                // the list is rebuilt afterwards and the edited line is located by
                                // this value.
                                int RowIndex = focusedRowHandle;
                                Invoice_TolidHazinehForm frmE = new Invoice_TolidHazinehForm(gridhit);
                                if (frmE.ShowDialog() == DialogResult.OK)
                                {
                                    gridhit = frmE.MyInvoice_TolidHazinehSarfasl;
                                    SarfaslDATA mySarfasl = m_SarfaslDA.GetByIdByDapper(gridhit.HazinehSarfaslId);

                                    // The replacement entry keeps the focused handle as its
                                    // RowIndex, carries id 0 in place of the row's stored id, and
                                    // takes the current invoice's Invoice_TolidId.
                                    Invoice_TolidHazinehSarfaslDTO myInvoice_TolidHazinehSarfasl = new Invoice_TolidHazinehSarfaslDTO();
                                    myInvoice_TolidHazinehSarfasl.RowIndex = RowIndex;
                                    myInvoice_TolidHazinehSarfasl.Invoice_TolidHazinehSarfaslId = 0;
                                    myInvoice_TolidHazinehSarfasl.Invoice_TolidId = my_Invoice_TolidDATA.Invoice_TolidId;
                                    myInvoice_TolidHazinehSarfasl.HazinehSarfaslId = gridhit.HazinehSarfaslId;
                                    myInvoice_TolidHazinehSarfasl.HazinehSarfaslCode = mySarfasl.SarfaslCode;
                                    myInvoice_TolidHazinehSarfasl.HazinehSarfaslName = mySarfasl.SarfaslName;
                                    myInvoice_TolidHazinehSarfasl.HazinehValue = gridhit.HazinehValue;

                                    // The list is rebuilt only after the dialog returns OK. This
                                    // picks up the grid as it is at that point, and the entry at
                                    // the edited position is then overwritten.
                                    myInvoice_TolidHazinehSarfaslList = new List<Invoice_TolidHazinehSarfaslDTO>();
                                    for (int i = 0; i < gridView_Hazineh.DataRowCount; i++)
                                    {
                                        Invoice_TolidHazinehSarfaslDTO myInvoice_TolidHazinehSarfasl1 = new Invoice_TolidHazinehSarfaslDTO();
                                        myInvoice_TolidHazinehSarfasl1.RowIndex = i;
                                        myInvoice_TolidHazinehSarfasl1.Invoice_TolidHazinehSarfaslId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(i, "Invoice_TolidHazinehSarfaslId"));
                                        myInvoice_TolidHazinehSarfasl1.Invoice_TolidId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(i, "Invoice_TolidId"));
                                        myInvoice_TolidHazinehSarfasl1.HazinehSarfaslId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(i, "HazinehSarfaslId"));
                                        myInvoice_TolidHazinehSarfasl1.HazinehSarfaslCode = Convert.ToString(gridView_Hazineh.GetRowCellValue(i, "HazinehSarfaslCode"));
                                        myInvoice_TolidHazinehSarfasl1.HazinehSarfaslName = Convert.ToString(gridView_Hazineh.GetRowCellValue(i, "HazinehSarfaslName"));
                                        myInvoice_TolidHazinehSarfasl1.HazinehValue = Convert.ToDecimal(gridView_Hazineh.GetRowCellValue(i, "HazinehValue"));
                                        myInvoice_TolidHazinehSarfaslList.Add(myInvoice_TolidHazinehSarfasl1);
                                    }

                                    // The loop above numbered the entries 0..n-1, so the entry
                                    // whose RowIndex matches the saved handle is the one at that
                                    // position. For example, editing focused row 2 overwrites the
                                    // third entry, and break stops the search after that one
                                    // match.
                                    for (int i = 0; i < myInvoice_TolidHazinehSarfaslList.Count; i++)
                                    {
                                        int ruwIndex = myInvoice_TolidHazinehSarfaslList[i].RowIndex;
                                        if (RowIndex == ruwIndex)
                                        {
                                            myInvoice_TolidHazinehSarfaslList[i].RowIndex = RowIndex;
                                            myInvoice_TolidHazinehSarfaslList[i].Invoice_TolidHazinehSarfaslId = myInvoice_TolidHazinehSarfasl.Invoice_TolidHazinehSarfaslId;
                                            myInvoice_TolidHazinehSarfaslList[i].Invoice_TolidId = myInvoice_TolidHazinehSarfasl.Invoice_TolidId;
                                            myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslId = myInvoice_TolidHazinehSarfasl.HazinehSarfaslId;
                                            myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslCode = myInvoice_TolidHazinehSarfasl.HazinehSarfaslCode;
                                            myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslName = myInvoice_TolidHazinehSarfasl.HazinehSarfaslName;
                                            myInvoice_TolidHazinehSarfaslList[i].HazinehValue = myInvoice_TolidHazinehSarfasl.HazinehValue;
                                            break;
                                        }
                                    }

                                    gridControl_Hazineh.DataSource = myInvoice_TolidHazinehSarfaslList.ToArray();
                                    gridControl_Hazineh.ForceInitialize();
                                }
                            }
                        }
                    }
                    break;
                case (int)GroupControlButtonTagEnum.Del:
                    {
                        int focusedRowHandle = gridView_Hazineh.FocusedRowHandle;
                        if (focusedRowHandle != int.MinValue && focusedRowHandle != GridControl.AutoFilterRowHandle && gridView_Hazineh.IsDataRow(focusedRowHandle))
                        {
                            if (!string.IsNullOrEmpty(Convert.ToString(gridView_Hazineh.GetRowCellValue(focusedRowHandle, "HazinehSarfaslCode"))))
                            {
                                // The list is changed only if the user confirms with OK; Cancel
                                // leaves both the grid and the list as they were.
                                if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                                {
                                    myInvoice_TolidHazinehSarfaslList = new List<Invoice_TolidHazinehSarfaslDTO>();
                                    for (int i = 0; i < gridView_Hazineh.DataRowCount; i++)
                                    {
                                        Invoice_TolidHazinehSarfaslDTO myInvoice_TolidHazinehSarfasl1 = new Invoice_TolidHazinehSarfaslDTO();
                                        myInvoice_TolidHazinehSarfasl1.RowIndex = i;
                                        myInvoice_TolidHazinehSarfasl1.Invoice_TolidHazinehSarfaslId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(i, "Invoice_TolidHazinehSarfaslId"));
                                        myInvoice_TolidHazinehSarfasl1.Invoice_TolidId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(i, "Invoice_TolidId"));
                                        myInvoice_TolidHazinehSarfasl1.HazinehSarfaslId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(i, "HazinehSarfaslId"));
                                        myInvoice_TolidHazinehSarfasl1.HazinehSarfaslCode = Convert.ToString(gridView_Hazineh.GetRowCellValue(i, "HazinehSarfaslCode"));
                                        myInvoice_TolidHazinehSarfasl1.HazinehSarfaslName = Convert.ToString(gridView_Hazineh.GetRowCellValue(i, "HazinehSarfaslName"));
                                        myInvoice_TolidHazinehSarfasl1.HazinehValue = Convert.ToDecimal(gridView_Hazineh.GetRowCellValue(i, "HazinehValue"));
                                        myInvoice_TolidHazinehSarfaslList.Add(myInvoice_TolidHazinehSarfasl1);
                                    }

                                    // Removes the entry whose RowIndex equals the focused handle.
                                    // Because the entries were numbered from 0, focusing handle 1
                                    // among rows 0 to 3 removes the second entry and leaves three
                                    // rows.
                                    for (int i = 0; i < myInvoice_TolidHazinehSarfaslList.Count; i++)
                                    {
                                        int ruwIndex = myInvoice_TolidHazinehSarfaslList[i].RowIndex;
                                        if (focusedRowHandle == ruwIndex)
                                        {
                                            myInvoice_TolidHazinehSarfaslList.RemoveAt(i);
                                        }
                                    }
                                    gridControl_Hazineh.DataSource = myInvoice_TolidHazinehSarfaslList.ToArray();
                                    gridControl_Hazineh.ForceInitialize();
                                }
                            }
                        }
                    }
                    break;
                case (int)GroupControlButtonTagEnum.Chap:
                    {
                        // Opens a ribbon print preview of the cost grid exactly as it is currently
                        // shown.
                        gridView_Hazineh.ShowRibbonPrintPreview();
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Formats the HazinehValue column's display text with m_CommonDA.FixedMyNumber. Cells with
        /// no list-source row, and null values, keep their default text.
        /// </summary>
        private void gridView_Hazineh_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == GridControl.InvalidRowHandle)
            {
                return;
            }
            switch (e.Column.FieldName)
            {
                case "HazinehValue":
                    {
                        if (e.Value != null)
                            e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                    }
                    break;
                default: break;
            }

        }

        /// <summary>
        /// Draws the HazinehValue and HazinehSarfaslCode cells with vertical text direction, far
        /// alignment and vertical centring. Setting Handled stops the grid's default drawing, which
        /// would otherwise paint over this text. The StringFormat is disposed once the string has
        /// been drawn.
        /// </summary>
        private void gridView_Hazineh_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "HazinehValue" || e.Column.FieldName == "HazinehSarfaslCode")
            {
                StringFormat drawFormat = new StringFormat();
                drawFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                drawFormat.Alignment = StringAlignment.Far;
                drawFormat.LineAlignment = StringAlignment.Center;
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, drawFormat);
                drawFormat.Dispose();
                e.Handled = true;
            }
        }
        #endregion

        #endregion



        /// <summary>
        /// Runs the finished-price calculation when the user asks for it; the result is not updated
        /// on its own when the grids change.
        /// </summary>
        private void simpleButton_CalculateTamamShodeh_Click(object sender, EventArgs e)
        {
            MohasebehPriceTamamShodeh();
        }

        void MohasebehPriceTamamShodeh()
        {

            // Needs gridControl1.DataSource to be an IEnumerable of
            // Invoice_TolidItemGrid_DapperDATA. The material total is the sum of each item's
            // TotalPrice in the data source, whatever filter is applied in the view.
            var listInvoice_TolidMaterial = (gridControl1.DataSource as IEnumerable<Invoice_TolidItemGrid_DapperDATA>).ToList();
            decimal MaterialPriceTamamShodeh = listInvoice_TolidMaterial.Sum(item => item.TotalPrice);
            decimal sumHazineh = getTotalOfColumn(gridView_Hazineh, "HazinehValue");
            // Costs are added per unit after the division. Example: materials 1,000, quantity 4,
            // costs 50 gives 1,000 / 4 + 50 = 300 per unit and 300 × 4 = 1,200 overall. The
            // quantity text has '/' replaced by '.' before conversion, and a quantity of zero
            // makes the decimal division throw DivideByZeroException.
            decimal mohasebehTolid = (MaterialPriceTamamShodeh / Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.'))) + sumHazineh;
            textEdit_TamamShodeh.EditValue = mohasebehTolid;
            textEdit_TamamShodehKol.EditValue = mohasebehTolid * Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.'));
        }

        /// <summary>
        /// Adds up a column over the view's data rows and skips null or empty cells. For example,
        /// cells 10, empty and 5 give 15. Each value is converted as text with '/' replaced by '.',
        /// so the result depends on the current culture reading '.' as the decimal point.
        /// </summary>
        decimal getTotalOfColumn(GridView view, string fieldName)
        {
            decimal total;
            total = 0;
            for (int i = 0; i < view.DataRowCount; i++)
            {
                object tt = view.GetRowCellValue(i, fieldName);
                if (tt != null && !string.IsNullOrEmpty(Convert.ToString(tt)))
                {
                    total += Convert.ToDecimal(tt.ToString().Replace('/', '.'));
                }
            }

            return total;
        }


        #region barButtonItem_EstelamPriceF


        /// <summary>
        /// Shows earlier sale prices for the focused item's product. The row needs non-null AnbarId
        /// and ProductId cells, but only ProductId is used after that.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int focusedRowHandle = gridView1.FocusedRowHandle;
            if (focusedRowHandle != int.MinValue && focusedRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(focusedRowHandle))
            {
                var vAnbarId = gridView1.GetRowCellValue(focusedRowHandle, gridView1.Columns["AnbarId"]);
                var vProductId = gridView1.GetRowCellValue(focusedRowHandle, gridView1.Columns["ProductId"]);
                if (vAnbarId != null && vProductId != null)
                {
                    int AnbarId = Convert.ToInt32(vAnbarId);
                    int ProductId = Convert.ToInt32(vProductId);
                    ProductData myProduct = m_ProductDA.GetByIdByDapper(ProductId);
                    if (myProduct != null)
                    {
                        string whereString;
                        // The filter limits invoice items to this product id and to invoices of
                        // type F or R; the preview form receives this filter, a title and the
                        // product name.
                        whereString = " Where (dbo.InvoiceItem.ProductId = " + ProductId + ") AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                        LastProductPrice_PreviewResultForm frm = new LastProductPrice_PreviewResultForm("فروش", myProduct.ProductName, whereString);
                        frm.ShowDialog();
                    }
                    else
                    {
                        // Reached when no product record is found for the id, and it tells the
                        // user the item no longer exists.
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
        }

        #endregion


        #region barButtonItem_EstelamPriceK

        /// <summary>
        /// Same as the sale-price lookup above, except that the filter allows only invoices of type
        /// K and the preview receives a different title.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int focusedRowHandle = gridView1.FocusedRowHandle;
            if (focusedRowHandle != int.MinValue && focusedRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(focusedRowHandle))
            {
                var vAnbarId = gridView1.GetRowCellValue(focusedRowHandle, gridView1.Columns["AnbarId"]);
                var vProductId = gridView1.GetRowCellValue(focusedRowHandle, gridView1.Columns["ProductId"]);
                if (vAnbarId != null && vProductId != null)
                {
                    int AnbarId = Convert.ToInt32(vAnbarId);
                    int ProductId = Convert.ToInt32(vProductId);
                    ProductData myProduct = m_ProductDA.GetByIdByDapper(ProductId);
                    if (myProduct != null)
                    {

                        string whereString;
                        whereString = " Where (dbo.InvoiceItem.ProductId = " + ProductId + ") AND(dbo.Invoice.InvoiceType = 'K')";
                        LastProductPrice_PreviewResultForm frm = new LastProductPrice_PreviewResultForm("خرید", myProduct.ProductName, whereString);
                        frm.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
        }
        #endregion


        #region barButtonItem_DelOneRow

        private void barButtonItem_DelOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelOneRow();
        }

        /// <summary>
        /// Removes the focused item row. Whether to ask for confirmation comes from a per-machine
        /// setting, looked up by the host name trimmed and lower-cased. Both branches remove the
        /// row in the same way.
        /// </summary>
        void myDelOneRow()
        {
            int focusedRowHandle = gridView1.FocusedRowHandle;
            if (focusedRowHandle != int.MinValue && focusedRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(focusedRowHandle))
            {
             
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                    {
                        if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            var listInvoice_TolidItemGrid_DapperDATA = (gridControl1.DataSource as IEnumerable<Invoice_TolidItemGrid_DapperDATA>).ToList();
                            // GetDataSourceRowIndex maps the view handle to the row's position in
                            // the list, so the right item is removed even when the view is sorted.
                            listInvoice_TolidItemGrid_DapperDATA.RemoveAt(gridView1.GetDataSourceRowIndex(focusedRowHandle));
                            this.my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = listInvoice_TolidItemGrid_DapperDATA;
                            gridControl1.DataSource = listInvoice_TolidItemGrid_DapperDATA;
                            gridControl1.ForceInitialize();
                            // Focus is put back on the same handle, which after the removal points
                            // at the next row, or at nothing when the last row was removed.
                            gridView1.FocusedRowHandle = focusedRowHandle;
                            gridView1.SelectRow(focusedRowHandle);
                        }
                    }
                    else
                    {
                            var listInvoice_TolidItemGrid_DapperDATA = (gridControl1.DataSource as IEnumerable<Invoice_TolidItemGrid_DapperDATA>).ToList();
                            listInvoice_TolidItemGrid_DapperDATA.RemoveAt(gridView1.GetDataSourceRowIndex(focusedRowHandle));
                            this.my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = listInvoice_TolidItemGrid_DapperDATA;
                            gridControl1.DataSource = listInvoice_TolidItemGrid_DapperDATA;
                            gridControl1.ForceInitialize();
                            gridView1.FocusedRowHandle = focusedRowHandle;
                            gridView1.SelectRow(focusedRowHandle);
                        
                    }
                
            }

        }
        #endregion


        #region barButtonItem_DelAllRow


        private void barButtonItem_DelAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelAllRow();

        }

        /// <summary>
        /// Decides whether the current user may clear every item row. Supervisors always may. Other
        /// users must enter the stored password only when the NotAlowForDelRow setting is true. A
        /// final Yes/No confirmation is needed before myJustDelAllRow runs.
        /// </summary>
        void myDelAllRow()
        {
            #region ChekUserAccess

            bool CanIDelGridView = false;
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (this.m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow") == true)
                {
                    SecurityForDelRowForm myFrm = new SecurityForDelRowForm();
                    if (myFrm.ShowDialog() == DialogResult.OK)
                    {
                        // The password typed in the dialog is compared with the decrypted
                        // SecurityForDelRow setting. If the password dialog is cancelled,
                        // CanIDelGridView stays false and no message is shown.
                        string ramzF = myFrm._Ramz;
                        string realRamz = EncryptionDA.Decrypt(this.m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");
                        if (ramzF == realRamz)
                        {
                            CanIDelGridView = true;
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                else
                {
                    CanIDelGridView = true;
                }
            }
            else
            {
                CanIDelGridView = true;
            }

            #endregion
            if (CanIDelGridView)
            {
                if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myJustDelAllRow();
                }
            }

        }


        #endregion


        #region barButtonItem_GotoFirstRow




        /// <summary>
        /// Moves the focused item row to the top of the list. Sorting or grouping must be cleared
        /// first. When the user agrees to clear it, the method returns straight away and the move
        /// needs a second click. When the user declines, the later checks return without moving
        /// anything.
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView grd = gridView1;
            grd.GridControl.Focus();

            if (grd.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    grd.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (grd.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    grd.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (grd.SortedColumns.Count > 0)
            {
                return;
            }
            if (grd.GroupedColumns.Count > 0)
            {
                return;
            }

            // A data-source index of 0 means the row is already first, and a negative index means
            // the focused handle has no data row; in both cases nothing is moved.
            int focusedRowIndex = grd.GetDataSourceRowIndex(grd.FocusedRowHandle);
            if (focusedRowIndex <= 0)
            {
                return;
            }
            // The row object is read before RemoveAt so it can be inserted again. For example,
            // with rows a, b, c, d and d focused at index 3, the list becomes d, a, b, c.
            var tableData = (grd.GridControl.DataSource as IEnumerable<Invoice_TolidItemGrid_DapperDATA>).ToList();
            Invoice_TolidItemGrid_DapperDATA focusRowData = grd.GetRow(grd.FocusedRowHandle) as Invoice_TolidItemGrid_DapperDATA;
            tableData.RemoveAt(focusedRowIndex);
            tableData.Insert(0, focusRowData);



            // The new list replaces both the invoice's item list and the grid source. Focus and
            // selection then move to handle 0, which is where the moved row now sits.
            this.my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = tableData;
            grd.GridControl.DataSource = tableData;
            grd.GridControl.ForceInitialize();
            grd.FocusedRowHandle = 0;
            grd.SelectRow(grd.FocusedRowHandle);

        }



        #endregion
    }
}
