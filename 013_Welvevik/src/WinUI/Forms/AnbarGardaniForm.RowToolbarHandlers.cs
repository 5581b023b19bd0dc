/*
 * Lets a user reorder, delete and inspect the item rows of the stock-count grid, and reload
 * settings after the settings dialog closes. Every reorder or delete handler copies the grid's
 * current data source into a new list, changes that copy, and stores it both in
 * myAnbarGardani_Data.TheAnbargardaniItemGridByDapper and as gridControl1's data source, so the
 * form's data object and the grid always share one list. The move handlers first require sorting
 * and grouping to be off and clear all filters, because they treat data-source indexes and row
 * handles as the same numbers. The remaining handlers act on the focused data row: they look up
 * its product, check the user's rights, and open another form or recompute and write back the
 * product's average purchase price.
 */
#region ""

using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;

#endregion

namespace Welvevik.WinUI.Forms
{
    public partial class AnbarGardaniForm : MySimpleBasedSizableForm
    {
        #region  Events :

        #region Javani

        /// <summary>
        /// Moves the focused row to a 1-based position the user types in. The new modifier hides a
        /// member of the same name inherited from MySimpleBasedSizableForm, so this private handler
        /// is the one the form uses.
        /// </summary>
        private new void barButtonItem_GotoCustomRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = gridView1;
            View.GridControl.Focus();
            // Sorting changes the order of visible rows without changing the list, so a move would
            // land in the wrong place. On Yes the sort is cleared and the handler ends, and the
            // user must click again to move.
            if (View.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    View.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    // Because the handler returns here, a grid that is both sorted and grouped
                    // needs two clicks before its grouping prompt appears.
                    return;
                }
            }
            if (View.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    View.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            // These checks are reached only when the user answered No to a prompt. Sorting or
            // grouping then remains, so nothing moves.
            if (View.SortedColumns.Count > 0) return;
            if (View.GroupedColumns.Count > 0) return;

            // Column filters and the find panel are cleared so every row of the list is visible.
            // With no sorting, grouping or filtering, row handle n is list index n, which the
            // GetRow, Insert and FocusedRowHandle calls below depend on.
            View.ClearColumnsFilter();
            View.ApplyFindFilter(string.Empty);
            View.FindFilterText = string.Empty;

            // A negative index means no data row is focused, so there is nothing to move.
            var rIndex = View.GetDataSourceRowIndex(View.FocusedRowHandle);
            if (rIndex < 0)
                return;

            Forms.PreviewReport.GetDecimalValueForm g = new Forms.PreviewReport.GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            if (g.ShowDialog() == DialogResult.OK)
            {
                // The entry is a 1-based row number, valid from 1 to the row count. Out-of-range
                // values, and a number equal to the row's own position, end the handler without a
                // change.
                if ((int)g.myValue <= 0) return;
                if ((int)g.myValue > View.DataRowCount) return;

                if (rIndex == (int)(g.myValue) - 1) return;

                // ToList makes a new list, so the reorder below works on a copy and the grid's
                // current source is not changed until the new list is assigned.
                List<AnbargardaniItemGrid_DapperDATA> thelist = (View.GridControl.DataSource as IEnumerable<AnbargardaniItemGrid_DapperDATA>).ToList();

                // rIndex is a data-source index used here as a row handle. The two are equal
                // because sorting, grouping and filters were cleared above.
                AnbargardaniItemGrid_DapperDATA MyObj = View.GetRow(rIndex) as AnbargardaniItemGrid_DapperDATA;

                // Moving down: the copy is inserted one slot past the target before the original
                // is removed. For [A,B,C,D], moving A (index 0) to row 3 inserts at 3 to give
                // [A,B,C,A,D], then removes index 0 to give [B,C,A,D], which puts A at index 2.
                if (rIndex < (int)(g.myValue) - 1)
                {
                    thelist.Insert((int)(g.myValue), MyObj);
                    thelist.RemoveAt(rIndex);
                }
                else
                {
                    // Moving up: the insert shifts the original one slot later, so it is removed
                    // at rIndex + 1. For [A,B,C,D], moving D (index 3) to row 2 inserts at 1 to
                    // give [A,D,B,C,D], then removes index 4 to give [A,D,B,C].
                    thelist.Insert((int)(g.myValue) - 1, MyObj);
                    thelist.RemoveAt(rIndex + 1);
                }

                // The reordered list is stored in the form's data object and bound to the grid.
                // ForceInitialize lets the grid build its rows from the new source before focus is
                // set on the moved row.
                myAnbarGardani_Data.TheAnbargardaniItemGridByDapper = thelist;
                View.GridControl.DataSource = thelist;
                View.GridControl.ForceInitialize();
                View.FocusedRowHandle = (int)(g.myValue) - 1;
                View.SelectRow(View.FocusedRowHandle);
            }
        }
        /// <summary>
        /// Swaps the focused row with the one above it, after the same sort, group and filter
        /// checks as the move-to-row handler.
        /// </summary>
        private new void barButtonItem_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = gridView1;
            View.GridControl.Focus();
            if (View.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    View.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (View.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    View.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (View.SortedColumns.Count > 0) return;
            if (View.GroupedColumns.Count > 0) return;

            View.ClearColumnsFilter();
            View.ApplyFindFilter(string.Empty);
            View.FindFilterText = string.Empty;

            var rIndex = View.GetDataSourceRowIndex(View.FocusedRowHandle);

            // Index 0 is the top row, which cannot move up, and a negative index means no data row
            // is focused.
            if (rIndex <= 0)
                return;

            List<AnbargardaniItemGrid_DapperDATA> thelist = (View.GridControl.DataSource as IEnumerable<AnbargardaniItemGrid_DapperDATA>).ToList();

            AnbargardaniItemGrid_DapperDATA MyObj = View.GetRow(rIndex) as AnbargardaniItemGrid_DapperDATA;

            // For [A,B,C] with C at index 2, inserting at 1 gives [A,C,B,C], and removing index 3
            // drops the original C to give [A,C,B].
            thelist.Insert(rIndex - 1, MyObj);

            thelist.RemoveAt(rIndex + 1);

            myAnbarGardani_Data.TheAnbargardaniItemGridByDapper = thelist;
            View.GridControl.DataSource = thelist;
            View.GridControl.ForceInitialize();
            View.FocusedRowHandle = rIndex - 1;
            View.SelectRow(View.FocusedRowHandle);
        }
        /// <summary>
        /// Swaps the focused row with the one below it, after the same sort, group and filter
        /// checks as the other move handlers.
        /// </summary>
        private new void barButtonItem_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = gridView1;
            View.GridControl.Focus();
            if (View.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    View.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (View.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    View.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (View.SortedColumns.Count > 0) return;
            if (View.GroupedColumns.Count > 0) return;

            View.ClearColumnsFilter();
            View.ApplyFindFilter(string.Empty);
            View.FindFilterText = string.Empty;

            var rIndex = View.GetDataSourceRowIndex(View.FocusedRowHandle);

            // The last row has no row below it, so rIndex + 1 must be a valid index.
            if (rIndex < 0 || rIndex + 1 >= View.DataRowCount)
                return;

            List<AnbargardaniItemGrid_DapperDATA> thelist = (View.GridControl.DataSource as IEnumerable<AnbargardaniItemGrid_DapperDATA>).ToList();

            AnbargardaniItemGrid_DapperDATA MyObj = View.GetRow(rIndex) as AnbargardaniItemGrid_DapperDATA;

            // Inserting two slots ahead places the copy after the next row, and the original is
            // then removed at rIndex. For [A,B,C] with B at index 1, inserting at 3 appends to
            // give [A,B,C,B], and removing index 1 gives [A,C,B].
            thelist.Insert(rIndex + 2, MyObj);

            thelist.RemoveAt(rIndex);

            myAnbarGardani_Data.TheAnbargardaniItemGridByDapper = thelist;
            View.GridControl.DataSource = thelist;
            View.GridControl.ForceInitialize();
            View.FocusedRowHandle = rIndex + 1;
            View.SelectRow(View.FocusedRowHandle);
        }
        /// <summary>
        /// Opens the settings dialog modally and then reloads the settings, so changes made there
        /// take effect in this form at once. Any exception is shown to the user as a message.
        /// </summary>
        private new void barButtonItem_SoftwareSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SoftWareSettingForm fs = new SoftWareSettingForm();
                fs.ShowDialog();
                GetMySetting();
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(this, ee.Message);
            }
        }
        /// <summary>
        /// Loads the form's settings into fields. Some are shared settings read by name from
        /// m_SoftwareSettingDA. Others are machine settings read from m_MyPcDefaultDA under the
        /// trimmed, lower-cased host name, so each computer can hold its own values.
        /// </summary>
        private void GetMySetting()
        {
            SetExistInShomareshColAnbargardani=m_SoftwareSettingDA.GetBoolByName("SetExistInShomareshColAnbargardani");
            FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
            DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");
            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
            UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");
            FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
            VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");

            // The ProductCode column gets the popup search editor unless the machine's
            // DontShowSearchProduct setting is on. In that case it gets a plain text editor.
            if (DontShowSearchProduct == false)
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
            }
            else
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemTextEdit_ProductCode;
            }

            // For each of the five scale settings read below, a stored value of 0 is treated as
            // unset and replaced by a fixed default. This means none of these settings can take
            // effect as 0.
            ScaleOfflineWeightStartIndex = m_SoftwareSettingDA.GetIdByName("ScaleOfflineWeightStartIndex");
            if (ScaleOfflineWeightStartIndex == 0)
            {
                ScaleOfflineWeightStartIndex = 7;
            }

            ScaleOfflineWeightLength = m_SoftwareSettingDA.GetIdByName("ScaleOfflineWeightLength");
            if (ScaleOfflineWeightLength == 0)
            {
                ScaleOfflineWeightLength = 5;
            }

            ScaleOfflineProductCodeStartIndex = m_SoftwareSettingDA.GetIdByName("ScaleOfflineProductCodeStartIndex");
            if (ScaleOfflineProductCodeStartIndex == 0)
            {
                ScaleOfflineProductCodeStartIndex = 2;
            }

            ScaleOfflineProductCodeLength = m_SoftwareSettingDA.GetIdByName("ScaleOfflineProductCodeLength");
            if (ScaleOfflineProductCodeLength == 0)
            {
                ScaleOfflineProductCodeLength = 5;
            }

            ScaleGeramLength = m_SoftwareSettingDA.GetIdByName("ScaleGeramLength");
            if (ScaleGeramLength == 0)
            {
                ScaleGeramLength = 3;
            }

        }
        /// <summary>
        /// Opens the form that defines the focused row's product in other warehouses. It runs only
        /// for users with the OtherAnbar right or supervisors, and only when a warehouse is
        /// selected.
        /// </summary>
        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.OtherAnbar == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                return;

            if (lookUpEdit_Anbar.EditValue == null)
                return;

            int rhandle = gridView1.FocusedRowHandle;
            // The focused handle must be a real data row. A group row or an invalid handle does
            // nothing.
            if (rhandle != int.MinValue && rhandle != GridControl.InvalidRowHandle && gridView1.IsDataRow(rhandle))
            {
                var myitem = gridView1.GetRow(rhandle) as AnbargardaniItemGrid_DapperDATA;

                // The product is looked up again for the selected warehouse. A null result is
                // reported as the product having been deleted by another user.
                Product_AnbarDATA _Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(lookUpEdit_Anbar.EditValue), myitem.ProductId);
                if (_Product_AnbarDATA != null)
                {
                    // A product whose Model holds this marker value gets a message instead of the
                    // form.
                    if (_Product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                    {
                        ProductInOtherAnbarForm f = new ProductInOtherAnbarForm(_Product_AnbarDATA);
                        f.ShowDialog();
                        // After the dialog closes, the product list in the grid's editor is
                        // refreshed. New documents reload it without an id, and existing ones
                        // reload it for the current AnbarGardaniId.
                        if (_NewMode == true)
                        {
                            RefreshNewModeProductListInRepositoryProductId();
                        }
                        else
                        {
                            RefreshEditModeProductListInRepositoryProductId(myAnbarGardani_Data.AnbarGardaniId);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }

            }
        }
        private void barButtonItem_Calculator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myCalc();
        }
        /// <summary>
        /// Starts the system calculator from the Windows system directory.
        /// </summary>
        private void myCalc()
        {
            try
            {
                // Any failure to start the process is ignored, so the user sees nothing if the
                // calculator is missing.
                System.Diagnostics.Process.Start(Environment.SystemDirectory + "\\calc.exe");
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Recomputes the average purchase price of the focused row's product after the user
        /// confirms. The confirmation shows the product's name and its current average price.
        /// </summary>
        private void barButtonItem_EditAvePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int rhandle = gridView1.FocusedRowHandle;
            if (rhandle != int.MinValue && rhandle != GridControl.InvalidRowHandle && gridView1.IsDataRow(rhandle))
            {
                var myitem = gridView1.GetRow(rhandle) as AnbargardaniItemGrid_DapperDATA;
                int myproid = myitem.ProductId;
                ProductData _ProductData = m_ProductDA.GetByIdByDapper(myproid);
                if (_ProductData != null)
                {
                    if (XtraMessageBox.Show("کاربر گرامی : \n\n آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟\n" + "کالای انتخابی شما = " + _ProductData.ProductName + " \n  قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(_ProductData.AvePurchasePrice.ToString()), " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // A wait form locks this form while the recomputation runs. It is closed
                        // after the grid cells are updated.
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, DevExpress.XtraSplashScreen.SplashFormStartPosition.Default, new Point(0, 0), DevExpress.XtraSplashScreen.ParentFormState.Locked);

                        ChangeAveForOneProduct(_ProductData);

                        // The product is read again so the grid shows the stored PurchasePrice and
                        // AvePurchasePrice produced by the recomputation.
                        _ProductData = m_ProductDA.GetByIdByDapper(myproid);
                        gridView1.SetRowCellValue(rhandle, "PurchasePrice", _ProductData.PurchasePrice);
                        gridView1.SetRowCellValue(rhandle, "AvePurchasePrice", _ProductData.AvePurchasePrice);

                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }
        
        /// <summary>
        /// Rebuilds a product's average purchase price as total value divided by total quantity.
        /// The starting point is the product's opening stock, valued at FirstPurchasePrice, and
        /// each row from TotalInvoiceKX_UnlimitDateTime is then added or subtracted. The result is
        /// written with UpdateAvePurchasePrice.
        /// </summary>
        private void ChangeAveForOneProduct(ProductData _Mypro)
        {
            Invoice_TolidDA _invoice_tolidDA = new Invoice_TolidDA();
            Pro_UOMDA _pro_uomDA = new Pro_UOMDA();
            decimal myTFew = m_Product_AnbarDA.GetFirstExist(_Mypro.AnbarId, _Mypro.ProductId);
            decimal myprice = _Mypro.FirstPurchasePrice * myTFew;
            System.Data.DataSet ds_invoice = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);
            // With no invoice rows, the average is just the opening value divided by the opening
            // quantity, which is FirstPurchasePrice.
            if (ds_invoice.Tables["Invoice"].Rows.Count == 0)
            {
                // An opening quantity of 0 becomes 1 with a value of 0, so the division below
                // yields 0 instead of throwing.
                if (myTFew == 0)
                {
                    myTFew = 1;
                    myprice = 0;
                }
                System.Data.DataSet dspor = _invoice_tolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                System.Data.DataSet dsf = _invoice_tolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                // The price is written only when both production queries also return no rows.
                // Otherwise this branch writes nothing.
                if (dspor.Tables["Invoice_Tolid"].Rows.Count == 0 && dsf.Tables["Invoice_Tolid"].Rows.Count == 0)
                {
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, myprice / myTFew);
                }
            }
            else
            {
                for (int i = 0; i < ds_invoice.Tables["Invoice"].Rows.Count; i++)
                {
                    decimal mymodyprice = 0;
                    decimal mymodyfew = 0;
                    decimal convfctr = 1;
                    // Looks up the unit-of-measure record for the row's product and unit to get
                    // the conversion factor applied to the row's value.
                    Pro_UOMDATA mypro_uomdata = _pro_uomDA.GetByProductId_UOMId(Convert.ToInt32(ds_invoice.Tables["Invoice"].Rows[i]["ProductId"]), Convert.ToInt32(ds_invoice.Tables["Invoice"].Rows[i]["UOMId"]));

                    // A Pro_UOMId of 0 means no conversion record matched, so the value is left
                    // unscaled.
                    if (mypro_uomdata.Pro_UOMId == 0)
                    {
                        convfctr = 1;
                    }
                    else
                    {
                        convfctr = mypro_uomdata.ConvertionFactor;
                    }

                    // This equals (Few × price − DiscountValue) / convfctr. For example, Few 10,
                    // price 500, discount 200 and factor 2 give 10 × (500 − 20) / 2 = 2400. The
                    // quantity added below is Few, not divided by the factor. A row with Few 0
                    // adds no value.
                    mymodyprice = Convert.ToDecimal(ds_invoice.Tables["Invoice"].Rows[i]["Few"]) == 0 ? 0 : Convert.ToDecimal(ds_invoice.Tables["Invoice"].Rows[i]["Few"]) * (Convert.ToDecimal(ds_invoice.Tables["Invoice"].Rows[i]["price"]) - (Convert.ToDecimal(ds_invoice.Tables["Invoice"].Rows[i]["DiscountValue"]) / Convert.ToDecimal(ds_invoice.Tables["Invoice"].Rows[i]["Few"]))) / convfctr;
                    mymodyfew = Convert.ToDecimal(ds_invoice.Tables["Invoice"].Rows[i]["Few"]);
                    // Rows of type K add their value and quantity. Every other type subtracts
                    // both.
                    if (ds_invoice.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                    {
                        myprice += mymodyprice;
                        myTFew += mymodyfew;
                    }
                    else
                    {
                        myprice -= mymodyprice;
                        myTFew -= mymodyfew;
                    }
                }

                // A net quantity of 0 would divide by zero, so the average is forced to 0.
                if (myTFew == 0)
                {
                    myTFew = 1;
                    myprice = 0;
                }


                // Both totals are made positive before dividing, so a net negative stock still
                // gives a positive average. For example, opening stock of 10 at 100 gives 1000. A
                // K row of 10 at 120 brings this to 2200 and 20. Another row of 5 at 150 brings it
                // to 1450 and 15, for an average of about 96.67.
                myprice = Math.Abs(myprice);
                myTFew = Math.Abs(myTFew);
                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, myprice / myTFew);
            }
            ds_invoice = null;
        }
        /// <summary>
        /// Opens the product card report for the focused row's product in the selected warehouse.
        /// It runs only for users with the ShowProductKardex right or supervisors, and only when a
        /// warehouse is selected.
        /// </summary>
        private void barButtonItem_Kardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.ShowProductKardex == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                return;

            if (lookUpEdit_Anbar.EditValue == null)
                return;

            int rhandle = gridView1.FocusedRowHandle;
            if (rhandle != int.MinValue && rhandle != GridControl.InvalidRowHandle && gridView1.IsDataRow(rhandle))
            {
                var myitem = gridView1.GetRow(rhandle) as AnbargardaniItemGrid_DapperDATA;

                int MyAnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                int myproid = myitem.ProductId;
                Product_AnbarDATA _Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(MyAnbarId, myproid);
                if (_Product_AnbarDATA != null)
                {
                    Forms.PreviewReport.ProductKardex_PreviewReport f = new Forms.PreviewReport.ProductKardex_PreviewReport(_Product_AnbarDATA, false);
                    f.ShowDialog();
                }
                else
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }

            }
        }
        private void barButtonItem_DelOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelOneRow();
        }
        /// <summary>
        /// Deletes the focused data row. A yes/no confirmation is asked first only when this
        /// machine's QuestionBeforDel setting is on. Otherwise the row is removed at once.
        /// </summary>
        private void myDelOneRow()
        {
            int rhandle = gridView1.FocusedRowHandle;
            if (rhandle != int.MinValue && rhandle != GridControl.InvalidRowHandle && gridView1.IsDataRow(rhandle))
            {
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel") == true)
                {
                    if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        List<AnbargardaniItemGrid_DapperDATA> thelist = (gridControl1.DataSource as IEnumerable<AnbargardaniItemGrid_DapperDATA>).ToList();

                        // The focused handle is converted to a list index before removal, and the
                        // shortened copy replaces both the form's list and the grid's data source.
                        thelist.RemoveAt(gridView1.GetDataSourceRowIndex(rhandle));

                        myAnbarGardani_Data.TheAnbargardaniItemGridByDapper = thelist;
                        gridControl1.DataSource = thelist;
                        gridControl1.ForceInitialize();
                        // Focus is set back to the same handle, so the row that followed the
                        // deleted one becomes the focused and selected row.
                        gridView1.FocusedRowHandle = rhandle;
                        gridView1.SelectRow(rhandle);
                    }
                }
                else
                {
                    List<AnbargardaniItemGrid_DapperDATA> thelist = (gridControl1.DataSource as IEnumerable<AnbargardaniItemGrid_DapperDATA>).ToList();

                    thelist.RemoveAt(gridView1.GetDataSourceRowIndex(rhandle));

                    myAnbarGardani_Data.TheAnbargardaniItemGridByDapper = thelist;
                    gridControl1.DataSource = thelist;
                    gridControl1.ForceInitialize();
                    gridView1.FocusedRowHandle = rhandle;
                    gridView1.SelectRow(rhandle);
                }
            }
        }
        private void barButtonItem_DelAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelAllRow();
        }
        #endregion
       
        #endregion
    }
}
