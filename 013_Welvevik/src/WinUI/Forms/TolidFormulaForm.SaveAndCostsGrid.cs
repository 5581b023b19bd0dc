/*
 * Validates and saves a production formula, and manages the cost rows that go with it. The save
 * handler first checks the item grid (gridView1) and the header lookups. It then rebuilds the
 * header's cost list from gridView_Hazineha and its item list from gridView1, inserts or updates
 * through m_TolidFormulaDA, optionally prints, and closes. The cost-grid handlers treat
 * myTolidFormula_HazinehSarfaslList as the working copy: they edit it through
 * Invoice_TolidHazinehForm dialogs, match rows by RowIndex, and rebind the grid to a fresh array
 * after each change. The remaining handlers save layouts on close, number row indicators, and fill
 * the per-row warehouse and unit lookups from the row's product.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class TolidFormulaForm : MySimpleBasedSizableForm
    {
        //--------------------------------
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Column filters and find text are cleared first so that DataRowCount and every row
            // loop below see all item rows, not only those left visible by a filter.
            gridView1.ClearColumnsFilter(); 
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            // An empty formula is refused before any field of my_TolidFormulaDATA is touched.
            if (gridView1.DataRowCount ==0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی ، سطری در فرمول ثبت نشده است");
                return;
            }
            // Convert.ToInt32 turns a null EditValue into 0, so a product lookup with nothing
            // selected gives ProductId 0, which the next check stops; the warehouse gets no such
            // check.
            my_TolidFormulaDATA.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
            my_TolidFormulaDATA.ProductId = Convert.ToInt32(lookUpEdit_Product.EditValue);
            if (my_TolidFormulaDATA.ProductId == 0)
            {
                XtraMessageBox.Show(this, "نام کالا مشخص نشده است ", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The product record is loaded once here; its code and unit of measure are copied to
            // the header, and its Model is tested further down.
            my_TolidFormulaDATA.TheProduct = m_ProductDA.GetByIdByDapper(my_TolidFormulaDATA.ProductId);
            my_TolidFormulaDATA.ProductCode = my_TolidFormulaDATA.TheProduct.ProductCode;
            my_TolidFormulaDATA.Comment = Convert.ToString(textEdit_Description.EditValue);
            my_TolidFormulaDATA.UOMId = my_TolidFormulaDATA.TheProduct.UOMId;
            my_TolidFormulaDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
            my_TolidFormulaDATA.TypeLine = _TypeLine;

            // The cost list is cleared and rebuilt from the grid on every click, so an attempt
            // that returned early does not leave doubled rows for the next attempt.
            my_TolidFormulaDATA.TheTolidFormula_HazinehSarfasl.Clear();

            for (int i = 0; i < gridView_Hazineha.DataRowCount; i++)
            {
                TolidFormula_HazinehSarfaslDATA m = new TolidFormula_HazinehSarfaslDATA();
                // The header id is copied as it stands now; for a new formula, the id returned by
                // Insert is later set only on the header.
                m.TolidFormulaId = my_TolidFormulaDATA.TolidFormulaId;
                m.HazinehSarfaslId = Convert.ToInt32(gridView_Hazineha.GetRowCellValue(i, "HazinehSarfaslId"));
                // An empty cell converts to 0 here rather than failing.
                m.HazinehValue = Convert.ToDecimal(gridView_Hazineha.GetRowCellValue(i, "HazinehValue"));
                // Each cost row loads its Sarfasl record by id, one lookup per row.
                m.TheSarfasl = m_SarfaslDA.GetByIdByDapper(m.HazinehSarfaslId);
                my_TolidFormulaDATA.TheTolidFormula_HazinehSarfasl.Add(m);
            }

            //---------- بررسی خدماتی بودن کالا
            if (my_TolidFormulaDATA.TheProduct.Model == "#*Not_Article*#")
            {

                // A product whose Model equals the marker string cannot be the output of a
                // formula; the check runs after the cost list is built, so that list stays filled
                // when this returns.
                XtraMessageBox.Show("کاربر گرامی : \n\nنام کالا نمی تواند یک کار خدماتی باشد ", " ", MessageBoxButtons.OK,
           MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                return;

            }
            
            //--------------------
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                // Each row's product is compared with every later row, and the first repeat found
                // stops the save; for ids 5, 7, 5 the pair of row 0 and row 2 raises the message.
                // Empty product cells convert to 0, so two of them also count as a repeat.
                var id = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                if (id != null)
                {
                    int prductid = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                    for (int next = i + 1; next < gridView1.DataRowCount; next++)
                    {
                        int prductid2 = Convert.ToInt32(gridView1.GetRowCellValue(next, "ProductId"));
                        if (prductid == prductid2)
                        {
                            XtraMessageBox.Show(this, "کالای مشخص شده در لیست تکراری می باشد ، لذا آنرا باید حذف نمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                    }

                }
            }



            //---------------
            if (NewMode)
            {
                // Only a new formula is checked against the database: if any formula already
                // exists with the same TypeLine and ProductId, the save stops. Edit mode skips
                // this, so an existing formula can be saved for its own product.
                if (m_TolidFormulaDA.FindDTOByDapper(" Where TypeLine='" + _TypeLine.ToString() + "' AND dbo.TolidFormula.ProductId=" + Convert.ToInt32(lookUpEdit_Product.EditValue)).Count > 0)
                {
                    XtraMessageBox.Show(this, "فرمول تولید این کالا قبلا وارد شده است ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }
            }

            // The item list is rebuilt from the grid for the same reason as the cost list, so a
            // retried save starts empty.
            my_TolidFormulaDATA.TheTolidFormulaItem.Clear();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                TolidFormulaItemDATA m = new TolidFormulaItemDATA();
                // Each grid row is read as the bound TolidFormulaItemGrid_DapperDATA object, and
                // its fields are copied into a new item object.
                TolidFormulaItemGrid_DapperDATA m_Grid = gridView1.GetRow(i) as TolidFormulaItemGrid_DapperDATA;

                // An item row may not use the formula's own output product.
                if (Convert.ToInt32(lookUpEdit_Product.EditValue) == m_Grid.ProductId)
                {
                    XtraMessageBox.Show(this, "کالای مشخص شده در لیست تکراری می باشد ، لذا آنرا باید حذف نمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // A zero or negative Few stops the save; the message shows the row 1-based, so row
                // handle 2 is reported as row 3.
                if (m_Grid.Few <= 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد در ردیف " + (i + 1).ToString() + " را اصلاح فرمایید", " ", MessageBoxButtons.OK,
                                                 MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // The product-in-warehouse record for the row's AnbarId and ProductId supplies the
                // TheAnbar and TheProduct objects attached to the item.
                Product_AnbarDATA m_Product_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(m_Grid.AnbarId, m_Grid.ProductId);
                m.AnbarId = m_Grid.AnbarId;
                m.TheAnbar = m_Product_Anbar.TheAnbar;
                m.ProductId = m_Grid.ProductId;
                m.TheProduct = m_Product_Anbar.TheProduct;
                m.ProductCode = m_Grid.ProductCode;
                m.BaseUOMId = m_Grid.BaseUOMId;
                m.UOMId = m_Grid.UOMId;
                // The unit object is loaded by the row's UOMId; FewInUOM and Few are copied
                // unchanged from the grid.
                m.TheUOM = m_UOMDA.GetByIdByDapper(m_Grid.UOMId);
                m.FewInUOM = m_Grid.FewInUOM;
                m.Few = m_Grid.Few;
                m.Description = m_Grid.Description;
                my_TolidFormulaDATA.TheTolidFormulaItem.Add(m);

            }
            // SubFormulList is emptied, so no sub-formula entries are sent with this save.
            my_TolidFormulaDATA.SubFormulList.Clear();

            // retId starts as the current id so the edit branch can test it; the insert branch
            // replaces it with the id returned by Insert.
            int retId = my_TolidFormulaDATA.TolidFormulaId;
            if (NewMode)
            {   //جدید
                // Insert returns the new id; only a value above 0 counts as success, and any other
                // value leaves the form open with no message.
                retId = m_TolidFormulaDA.Insert(my_TolidFormulaDATA);
                if (retId > 0)
                {
                    my_TolidFormulaDATA.TolidFormulaId = retId;
                    // Printing errors are caught and shown so that the already-saved formula still
                    // goes on to close and reset the form.
                    try
                    {
                        if (checkEdit_PrintInvoice.Checked)
                        {
                            PrintMyTolidFomulT(retId);
                        }
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message);
                    }
                    // Close raises FormClosing, which in NewMode asks for confirmation. If the
                    // user declines, the form stays open, and the resets below clear the items,
                    // description and costs so a next formula can be entered.
                    Close();
                    myJustDelAllRow();
                    textEdit_Description.EditValue = "";
                    // A new empty working list is bound and the grid is initialised at once, so
                    // the cost grid shows no rows from the saved formula.
                    myTolidFormula_HazinehSarfaslList = new List<TolidFormula_HazinehSarfaslDTO>();
                    gridControl_Hazineha.DataSource = myTolidFormula_HazinehSarfaslList.ToArray();
                    gridControl_Hazineha.ForceInitialize();
                }
            }
            else
            {   //ویرایش
                int ret = 0;
                // Update reports its outcome through ret. -1 and any other non-zero value each
                // show their own error message; only 0 counts as success.
                m_TolidFormulaDA.Update(my_TolidFormulaDATA, out ret);
                if (ret == -1)
                {
                    XtraMessageBox.Show(this, "فرمول مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
                else if (ret != 0)
                {
                    XtraMessageBox.Show(this,
"فرمول مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فرمول ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }

                // Printing and closing happen only for a record with an id and a zero result;
                // after either error message the form stays open.
                if (retId > 0 && ret == 0)
                {
                    my_TolidFormulaDATA.TolidFormulaId = retId;
                    if (checkEdit_PrintInvoice.Checked)
                    {
                        PrintMyTolidFomulT(retId);
                    }
                    Close();
                }
            }

        }
        //--------------------------------
        private void groupControl_Hazineha_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // The handler dispatches on the clicked button's caption text, so each case label must
            // match a button caption on groupControl_Hazineha exactly.
            string str = e.Button.Properties.Caption;
            switch (str)
            {
                case "جدید":
                {
                    // The first case rebuilds the working list from the grid cells, giving each
                    // row a RowIndex equal to its position before the dialog opens.
                    myTolidFormula_HazinehSarfaslList = new List<TolidFormula_HazinehSarfaslDTO>();
                    for (int i = 0; i < gridView_Hazineha.DataRowCount; i++)
                    {
                        TolidFormula_HazinehSarfaslDTO m = new TolidFormula_HazinehSarfaslDTO();
                        m.RowIndex = i;
                        m.TolidFormula_HazinehSarfaslId = Convert.ToInt32(gridView_Hazineha.GetRowCellValue(i, "TolidFormula_HazinehSarfaslId"));
                        m.TolidFormulaId = Convert.ToInt32(gridView_Hazineha.GetRowCellValue(i, "TolidFormulaId"));
                        m.HazinehSarfaslId = Convert.ToInt32(gridView_Hazineha.GetRowCellValue(i, "HazinehSarfaslId"));
                        m.HazinehSarfaslCode = Convert.ToString(gridView_Hazineha.GetRowCellValue(i, "HazinehSarfaslCode"));
                        m.HazinehSarfaslName = Convert.ToString(gridView_Hazineha.GetRowCellValue(i, "HazinehSarfaslName"));
                        m.HazinehValue = Convert.ToDecimal(gridView_Hazineha.GetRowCellValue(i, "HazinehValue"));
                        myTolidFormula_HazinehSarfaslList.Add(m);
                    }
                    // The dialog opens empty; on OK, its MyInvoice_TolidHazinehSarfasl holds the
                    // chosen cost account id and amount.
                    Invoice_TolidHazinehForm f = new Invoice_TolidHazinehForm();
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        Invoice_TolidHazinehSarfaslDATA PublicInvoice_TolidHazinehSarfas = f.MyInvoice_TolidHazinehSarfasl;
                        SarfaslDATA m_Sarfasl = m_SarfaslDA.GetByIdByDapper(PublicInvoice_TolidHazinehSarfas.HazinehSarfaslId);
                        TolidFormula_HazinehSarfaslDTO m_grid = new TolidFormula_HazinehSarfaslDTO();
                        // The new row's RowIndex is the current row count, so with three rows (0,
                        // 1, 2) it becomes 3. The code and name come from the Sarfasl record
                        // rather than the dialog.
                        m_grid.RowIndex = gridView_Hazineha.DataRowCount;
                        m_grid.TolidFormula_HazinehSarfaslId = 0;
                        m_grid.TolidFormulaId = my_TolidFormulaDATA.TolidFormulaId;
                        m_grid.HazinehSarfaslId = m_Sarfasl.SarfaslId;
                        m_grid.HazinehSarfaslCode = m_Sarfasl.SarfaslCode;
                        m_grid.HazinehSarfaslName = m_Sarfasl.SarfaslName;
                        m_grid.HazinehValue = PublicInvoice_TolidHazinehSarfas.HazinehValue;
                        myTolidFormula_HazinehSarfaslList.Add(m_grid);

                        // The grid is bound to a fresh array copy of the list, which is why the
                        // other cases cast DataSource back to a list before editing it.
                        gridControl_Hazineha.DataSource = myTolidFormula_HazinehSarfaslList.ToArray();

                    }

                    break;
                }
                case "اصلاح":
                    // The second case edits the focused row through the same dialog, pre-filled
                    // with that row's values.
                    if (gridView_Hazineha.RowCount > 0)
                    {
                        int index = gridView_Hazineha.FocusedRowHandle;
                        // The focused handle must be neither int.MinValue nor -2147483646, and it
                        // must be a data row, before any cell is read.
                        if ((index != int.MinValue) && (index != -2147483646) && gridView_Hazineha.IsDataRow(index))
                        {
                            // ToList copies the bound array into a new list, but its elements are
                            // the same DTO objects the grid shows, so the field updates below
                            // change them in place.
                            myTolidFormula_HazinehSarfaslList = ((IList<TolidFormula_HazinehSarfaslDTO>)gridControl_Hazineha.DataSource).ToList();
                            Invoice_TolidHazinehSarfaslDATA m = new Invoice_TolidHazinehSarfaslDATA();
                            m.Invoice_TolidHazinehSarfaslId = Convert.ToInt32(gridView_Hazineha.GetRowCellValue(index, "TolidFormula_HazinehSarfaslId"));
                            m.Invoice_TolidId = Convert.ToInt32(gridView_Hazineha.GetRowCellValue(index, "TolidFormulaId"));
                            m.HazinehSarfaslId = Convert.ToInt32(gridView_Hazineha.GetRowCellValue(index, "HazinehSarfaslId"));
                            m.HazinehValue = Convert.ToDecimal(gridView_Hazineha.GetRowCellValue(index, "HazinehValue"));
                            // RowIndex is remembered so the edited row can be found in the list
                            // after the dialog closes.
                            int Public_RowIndex = Convert.ToInt32(gridView_Hazineha.GetRowCellValue(index, "RowIndex"));
                            
                            Invoice_TolidHazinehForm f = new Invoice_TolidHazinehForm(m);
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                m = f.MyInvoice_TolidHazinehSarfasl;
                                SarfaslDATA m1 = m_SarfaslDA.GetByIdByDapper(m.HazinehSarfaslId);
                                TolidFormula_HazinehSarfaslDTO m2 = new TolidFormula_HazinehSarfaslDTO();
                                m2.RowIndex = Public_RowIndex;
                                // The edited row's TolidFormula_HazinehSarfaslId is set to 0, and
                                // its TolidFormulaId is taken from the header.
                                m2.TolidFormula_HazinehSarfaslId = 0;
                                m2.TolidFormulaId = my_TolidFormulaDATA.TolidFormulaId;
                                m2.HazinehSarfaslId = m1.SarfaslId;
                                m2.HazinehSarfaslCode = m1.SarfaslCode;
                                m2.HazinehSarfaslName = m1.SarfaslName;
                                m2.HazinehValue = m.HazinehValue;
                                // The row is found by its stored RowIndex rather than by its
                                // position, and only the first match is updated.
                                for (int i = 0; i < myTolidFormula_HazinehSarfaslList.Count; i++)
                                {
                                    int index_List = myTolidFormula_HazinehSarfaslList[i].RowIndex;
                                    if (Public_RowIndex == index_List)
                                    {
                                        myTolidFormula_HazinehSarfaslList[i].TolidFormula_HazinehSarfaslId = m2.TolidFormula_HazinehSarfaslId;
                                        myTolidFormula_HazinehSarfaslList[i].TolidFormulaId = m2.TolidFormulaId;
                                        myTolidFormula_HazinehSarfaslList[i].HazinehSarfaslId = m2.HazinehSarfaslId;
                                        myTolidFormula_HazinehSarfaslList[i].HazinehSarfaslCode = m2.HazinehSarfaslCode;
                                        myTolidFormula_HazinehSarfaslList[i].HazinehSarfaslName = m2.HazinehSarfaslName;
                                        myTolidFormula_HazinehSarfaslList[i].HazinehValue = m2.HazinehValue;
                                        break;
                                    }
                                }
                                gridControl_Hazineha.DataSource = myTolidFormula_HazinehSarfaslList.ToArray();
                            }
                        }
                    }
                    break;
                case "حذف":
                    // The third case removes the focused row only after the user confirms with OK.
                    if (gridView_Hazineha.RowCount > 0)
                    {
                        int index = gridView_Hazineha.FocusedRowHandle;
                        if ((index != int.MinValue) && (index != -2147483646) && gridView_Hazineha.IsDataRow(index))
                        {
                            if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            {
                                myTolidFormula_HazinehSarfaslList = ((IList<TolidFormula_HazinehSarfaslDTO>)gridControl_Hazineha.DataSource).ToList();
                                // GetDataSourceRowIndex maps the view's row handle to the row's
                                // position in the bound array, which differs when the grid is
                                // sorted; for example, with a descending sort, handle 0 may be
                                // array index 2.
                                myTolidFormula_HazinehSarfaslList.RemoveAt(gridView_Hazineha.GetDataSourceRowIndex(index));
                                gridControl_Hazineha.DataSource = myTolidFormula_HazinehSarfaslList.ToArray();
                            }
                        }
                    }
                    break;
                case "پیش نمایش":
                    // The last case opens the ribbon print preview of the cost grid.
                    gridView_Hazineha.ShowRibbonPrintPreview();
                    break;
            }
        }
        //--------------------------------
        private void gridView_Hazineha_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows whose list index is int.MinValue are skipped. For HazinehValue, the displayed
            // text is whatever m_CommonDA.FixedMyNumber returns for the value's string form, while
            // the stored value stays unchanged.
            if (e.ListSourceRowIndex != int.MinValue)
            {
                String colName = e.Column.FieldName;
                switch (colName)
                {
                    case "HazinehValue":
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                }
            }
        }
        //--------------------------------
        private void gridView_Hazineha_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is hit-tested, and nothing happens unless the double click lands
            // on a data row, either on the row or on a cell.
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridHitInfo info = (sender as GridView).CalcHitInfo(ea.Location);
          

            if (info.InGroupRow || !info.InDataRow) return;
            if ((!info.InRow) && (!info.InRowCell)) return;

                // From here the handler repeats the edit path of the second button case, using the
                // clicked row handle instead of the focused row.
                myTolidFormula_HazinehSarfaslList = ((IList<TolidFormula_HazinehSarfaslDTO>)gridControl_Hazineha.DataSource).ToList();
                Invoice_TolidHazinehSarfaslDATA m = new Invoice_TolidHazinehSarfaslDATA();
                m.Invoice_TolidHazinehSarfaslId = Convert.ToInt32(gridView_Hazineha.GetRowCellValue(info.RowHandle, "TolidFormula_HazinehSarfaslId"));
                m.Invoice_TolidId = Convert.ToInt32(gridView_Hazineha.GetRowCellValue(info.RowHandle, "TolidFormulaId"));
                m.HazinehSarfaslId = Convert.ToInt32(gridView_Hazineha.GetRowCellValue(info.RowHandle, "HazinehSarfaslId"));
                m.HazinehValue = Convert.ToDecimal(gridView_Hazineha.GetRowCellValue(info.RowHandle, "HazinehValue"));
                // RowIndex from the clicked row is the key used below to find the same entry in
                // the working list.
                int Public_RowIndex = Convert.ToInt32(gridView_Hazineha.GetRowCellValue(info.RowHandle, "RowIndex"));
                Invoice_TolidHazinehForm f = new Invoice_TolidHazinehForm(m);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    m = f.MyInvoice_TolidHazinehSarfasl;
                    SarfaslDATA m1 = m_SarfaslDA.GetByIdByDapper(m.HazinehSarfaslId);
                    TolidFormula_HazinehSarfaslDTO m2 = new TolidFormula_HazinehSarfaslDTO();
                    m2.RowIndex = Public_RowIndex;
                    m2.TolidFormula_HazinehSarfaslId = 0;
                    m2.TolidFormulaId = my_TolidFormulaDATA.TolidFormulaId;
                    m2.HazinehSarfaslId = m1.SarfaslId;
                    m2.HazinehSarfaslCode = m1.SarfaslCode;
                    m2.HazinehSarfaslName = m1.SarfaslName;
                    m2.HazinehValue = m.HazinehValue;
                    for (int i = 0; i < myTolidFormula_HazinehSarfaslList.Count; i++)
                    {
                        int index_List = myTolidFormula_HazinehSarfaslList[i].RowIndex;
                        if (Public_RowIndex == index_List)
                        {
                            myTolidFormula_HazinehSarfaslList[i].TolidFormula_HazinehSarfaslId = m2.TolidFormula_HazinehSarfaslId;
                            myTolidFormula_HazinehSarfaslList[i].TolidFormulaId = m2.TolidFormulaId;
                            myTolidFormula_HazinehSarfaslList[i].HazinehSarfaslId = m2.HazinehSarfaslId;
                            myTolidFormula_HazinehSarfaslList[i].HazinehSarfaslCode = m2.HazinehSarfaslCode;
                            myTolidFormula_HazinehSarfaslList[i].HazinehSarfaslName = m2.HazinehSarfaslName;
                            myTolidFormula_HazinehSarfaslList[i].HazinehValue = m2.HazinehValue;
                            break;
                        }
                    }

                    gridControl_Hazineha.DataSource = myTolidFormula_HazinehSarfaslList.ToArray();
                }
        }

        //=================Start TolidFormula Add/Update Form====================//
        #region [...]
        //--------------------------------
        private void TolidFormulaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Restoring the form or a forced close from myLockForm skips the question. Only
            // NewMode asks; in edit mode the form closes without asking.
            if (_RestoreFormClick || myLockForm.forceclose)
                return;
            if (NewMode)
            {
                if (XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج", MessageBoxButtons.YesNo,
               MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    e.Cancel = false;
                else
                    e.Cancel = true;
            }
        }
        //--------------------------------
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {

        }
        //--------------------------------
        private void TolidFormulaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The static page-painting handler added at print is taken off, so the closed form
            // is released and later reports do not draw its caption.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            // After the painting handler is removed, a restore close skips all layout saving.
            if (_RestoreFormClick) return;
            //-----------------------
            try
            {
                // The three layout saves share one try block, so a failure shows its message and
                // skips the saves after it: grid layout first, then window bounds, then dock
                // layout.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // CreateToXML takes the position first and then height before width, in that
                // order.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                dockManager1.SaveLayoutToXml(myDockLayout);
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(this, Ex.Message);
            }
        }
        //--------------------------------
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // A right click on a row focuses it first, so menu commands act on that row, then
            // shows popupMenu1 at the click point converted to screen coordinates.
            if (e.HitInfo.InRow)
            {
                GridView view = sender as GridView;
                if (view != null)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }
        //--------------------------------
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;
            // Only real row indicators with a handle of 0 or above get a number, shown 1-based, so
            // handle 0 shows "1".
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
            // The indicator width is set to the measured number text, rounded up, plus 20 pixels,
            // so it widens as numbers grow longer, for example from "9" to "100". The Invoke
            // branch runs the same step on the grid's own thread.
            if (gridControl1.InvokeRequired)
            {
                gridControl1.Invoke(new MethodInvoker(delegate ()
                {
                    view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                }));
            }
            else
            {
                view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
            }
        }
        //--------------------------------
        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
         
        }
        //--------------------------------
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            ColumnView view = sender as ColumnView;
            if (view == null) return;
            // In the new-item row, the editor is marked modified so that its value is posted even
            // if the user leaves it unchanged.
            if (view.IsNewItemRow(view.FocusedRowHandle)) view.ActiveEditor.IsModified = true;
            if (view.ActiveEditor is LookUpEdit)
            {
                // The warehouse and unit lookups depend on the focused row's product; with no
                // product, the list source is cleared and nothing can be picked.
                object id = gridView1.GetFocusedRowCellValue("ProductId");
                LookUpEdit edit = view.ActiveEditor as LookUpEdit;
                if (Convert.ToString(id) == "")
                {
                    edit.Properties.DataSource = null;
                    return;
                }

                switch (view.FocusedColumn.FieldName)
                {
                    case "AnbarId":
                        string const_string = " ";
                        // When _Kit contains "InvoiceTahvil" after its first character (the test
                        // is greater than zero), a condition excluding warehouse
                        // AnbarAmaniId_InvoiceTahvil is added; otherwise a single space is passed.
                        if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                        {
                            const_string = " AND (dbo.Product_Anbar.AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
                        }
                        // The query returns only the warehouses that hold this product, filtered
                        // further by the extra condition string.
                        List<Welvevik.MODEL.DapperDTO.AnbarDTO> ListData = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(Convert.ToInt32(id), const_string);
                      
                        edit.Properties.DataSource = ListData;
                        edit.Properties.DisplayMember = "AnbarName";
                        edit.Properties.ValueMember = "AnbarId";
                        // DropDownRows is one more than the item count, so three warehouses give
                        // four rows.
                        edit.Properties.DropDownRows = ListData.Count + 1;
                        break;
                    case "UOMId":
                        // The unit list holds only the units defined for this row's product.
                        List<Welvevik.MODEL.DapperDTO.UOMDTO> ListData2 = m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(id));
                        edit.Properties.DataSource = ListData2;
                        edit.Properties.DisplayMember = "UOMName";
                        edit.Properties.ValueMember = "UOMId";
                        edit.Properties.DropDownRows = ListData2.Count + 1;
                        break;
                }
               
            }
        }
       
        #endregion
        //=================End TolidFormula Add/Update Form====================//

        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The auto filter row of the item grid follows the bar check item's checked state.
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }
    }
}
