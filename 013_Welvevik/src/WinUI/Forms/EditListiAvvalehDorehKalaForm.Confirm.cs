/*
 * Lets the user edit the opening stock quantity (FirstExist) and opening purchase price of the
 * products listed in the grid for the warehouse in _SelectedAnbarid, then saves the changes.
 * Confirm clears the grid filters and rejects an empty list or a list with a repeated ProductId.
 * After the user agrees, it checks every row before saving any of them, and only then writes each
 * row through m_Product_AnbarDA. _Error is set to true whenever confirming stops on a problem. The
 * import toolbar command adds products picked in CheckedProductList to the grid's data source.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class EditListiAvvalehDorehKalaForm : MySimpleBasedSizableForm
    {
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            this._Error = false;
            // Filters are cleared first so that DataRowCount and row handles 0..DataRowCount-1
            // cover every row; otherwise rows hidden by a column or find filter would be skipped
            // by both the check and the save.
            this.gridView1.ClearColumnsFilter();
            this.gridView1.ApplyFindFilter(string.Empty);
            this.gridView1.FindFilterText = string.Empty;
            if (this.gridView1.DataRowCount == 0)
            {
                this._Error = true;
                XtraMessageBox.Show((IWin32Window) this, "کالایی ثبت نشده است");
            }
            else
            {
                List<EditListiAvvalehDorehKalaItemGrid_DapperDATA> list = (this.gridControl1.DataSource as IEnumerable<EditListiAvvalehDorehKalaItemGrid_DapperDATA>).ToList<EditListiAvvalehDorehKalaItemGrid_DapperDATA>();
                // Groups rows by ProductId and fails if any group has more than one row. For
                // example, ProductIds 5, 7, 5 give a group for 5 with two rows.
                if (list.GroupBy<EditListiAvvalehDorehKalaItemGrid_DapperDATA, int>((Func<EditListiAvvalehDorehKalaItemGrid_DapperDATA, int>) (x => x.ProductId)).Any<IGrouping<int, EditListiAvvalehDorehKalaItemGrid_DapperDATA>>((Func<IGrouping<int, EditListiAvvalehDorehKalaItemGrid_DapperDATA>, bool>) (g => g.Count<EditListiAvvalehDorehKalaItemGrid_DapperDATA>() > 1)))
                {
                    this._Error = true;
                    XtraMessageBox.Show((IWin32Window) this, "کاربر گرامی : \nدر لیست فوق ،  کالای تکراری ثبت شده است  ", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    List<int> intList1 = new List<int>();
                    foreach (EditListiAvvalehDorehKalaItemGrid_DapperDATA kalaItemGridDapperDatum in list)
                        intList1.Add(kalaItemGridDapperDatum.ProductId);
                    List<int> intList2 = new List<int>();
                    // Collects each repeated id once per occurrence, in grid order, so 5, 7, 5
                    // gives [5, 5]. The first element is the first repeated product in the list,
                    // and only its name is looked up and shown.
                    foreach (int productId in intList1)
                    {
                        int prid = productId;
                        if (list.Count<EditListiAvvalehDorehKalaItemGrid_DapperDATA>((Func<EditListiAvvalehDorehKalaItemGrid_DapperDATA, bool>) (el => el.ProductId == prid)) > 1)
                            intList2.Add(prid);
                    }
                    if (intList2.Count > 0)
                    {
                        string prname = this.m_ProductDA.GetProductNameById(intList2[0]);
                        XtraMessageBox.Show((IWin32Window) this, "اولین کالایی که تکرار شده است = " + prname);
                    }
                }
                else
                {
                    // Only a Yes answer continues; any other answer returns with no change and
                    // _Error still false.
                    if (XtraMessageBox.Show((IWin32Window) this, "کاربر گرامی : \n\nآیا اصلاح موجودی اول دوره کالاهای در لیست را تایید می نمایید ؟ ", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                        return;
                    // This pass only checks the rows, so a bad row ends confirming before anything
                    // is written to the database.
                    for (int rowHandle = 0; rowHandle < this.gridView1.DataRowCount; ++rowHandle)
                    {
                        // Cells are converted to strings and '/' is replaced by '.' before
                        // parsing, so "12/5" becomes "12.5". Convert.ToDecimal parses with the
                        // current culture.
                        decimal num1 = Convert.ToDecimal(this.gridView1.GetRowCellValue(rowHandle, "FirstExist").ToString().Replace('/', '.'));
                        decimal num2 = Convert.ToDecimal(this.gridView1.GetRowCellValue(rowHandle, "FirstPurchasePrice").ToString().Replace('/', '.'));
                        // The price is rounded to a whole number with Math.Round's default
                        // midpoint-to-even rule, so 2.5 becomes 2 and 1234.6 becomes 1235.
                        decimal num3 = Math.Round(num2);
                        // For a row with zero quantity, the price checked below comes from
                        // GetFirstPurchasePriceInOtherAnbar for this product instead of the grid
                        // cell.
                        if (num1 == Decimal.Zero)
                        {
                            int int32 = Convert.ToInt32(this.gridView1.GetRowCellValue(rowHandle, "ProductId"));
                            num3 = this.m_Product_AnbarDA.GetFirstPurchasePriceInOtherAnbar(this._SelectedAnbarid, int32);
                        }
                        // A positive quantity needs a nonzero rounded price, so a price of 0.4
                        // (rounded to 0) is rejected. Row numbers in messages are rowHandle + 1,
                        // so they count from 1.
                        if (num1 > Decimal.Zero && num3 == Decimal.Zero)
                        {
                            this._Error = true;
                            XtraMessageBox.Show((IWin32Window) this, "کاربر گرامی : \n\n در ردیف " + (rowHandle + 1).ToString() + "\nلطفا قیمت خرید اول دوره را ثبت نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // Negative opening quantities are rejected even when the price is valid.
                        if (num1 < Decimal.Zero)
                        {
                            this._Error = true;
                            XtraMessageBox.Show((IWin32Window) this, "کاربر گرامی : \n\n در ردیف " + (rowHandle + 1).ToString() + "\nلطفا موجودی اول دوره را اصلاح نمایید \nعدد منفی قابل قبول نیست", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    int selectedAnbarid = this._SelectedAnbarid;
                    for (int rowHandle = 0; rowHandle < this.gridView1.DataRowCount; ++rowHandle)
                    {
                        int int32 = Convert.ToInt32(this.gridView1.GetRowCellValue(rowHandle, "ProductId"));
                        // Loads the stored product/warehouse record so that its old Exist and
                        // FirstExist and the product's stored prices can be passed to the update
                        // together with the new values.
                        Product_AnbarDATA productAnbarDataByDapper = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(selectedAnbarid, int32);
                        decimal iFirstExist = Convert.ToDecimal(this.gridView1.GetRowCellValue(rowHandle, "FirstExist").ToString().Replace('/', '.'));
                        decimal num = Convert.ToDecimal(this.gridView1.GetRowCellValue(rowHandle, "FirstPurchasePrice").ToString().Replace('/', '.'));
                        decimal iFirstPurchasePrice = Math.Round(num);
                        // The stock after the edit would be Exist + (new FirstExist − old
                        // FirstExist). Exist 10, old 8, new 3 gives 5, so the row is saved. Exist
                        // 3, old 8, new 0 gives −5, so the user is asked. Yes saves the row
                        // anyway; No skips only that row and the loop goes on.
                        if (productAnbarDataByDapper.Exist + (iFirstExist - productAnbarDataByDapper.FirstExist) >= Decimal.Zero)
                            this.m_Product_AnbarDA.UpdateFirstFewAvePrice(selectedAnbarid, int32, productAnbarDataByDapper.Exist, productAnbarDataByDapper.FirstExist, productAnbarDataByDapper.TheProduct.AvePurchasePrice, iFirstExist, iFirstPurchasePrice, productAnbarDataByDapper.TheProduct.FirstPurchasePrice);
                        else if (XtraMessageBox.Show((IWin32Window) this, "کاربر گرامی : \n\nبیشتر از مقدار موجودی نمیتوان کسر کرد ، زیرا موجودی منفی میشود.آیا این ردیف اصلاح گردد ؟\nردیف " + (rowHandle + 1).ToString() + "\nنام کالا = " + productAnbarDataByDapper.TheProduct.ProductName, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            this.m_Product_AnbarDA.UpdateFirstFewAvePrice(selectedAnbarid, int32, productAnbarDataByDapper.Exist, productAnbarDataByDapper.FirstExist, productAnbarDataByDapper.TheProduct.AvePurchasePrice, iFirstExist, iFirstPurchasePrice, productAnbarDataByDapper.TheProduct.FirstPurchasePrice);
                    }
                    // _Error is still false here, because it was reset at the start and the save
                    // loop never sets it.
                    XtraMessageBox.Show((IWin32Window) this, "پایان عملیات");
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Cancel resets _Error before closing, so a failed earlier confirm does not leave it set.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            this._Error = false;
            this.Close();
        }

        private void barButtonItem_VorodAzListeKhas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog receives a key string and the current warehouse id. Only an OK result
            // adds rows.
            CheckedProductList checkedProductList = new CheckedProductList("EditListiAvvalehDorehKala", this._SelectedAnbarid);
            if (checkedProductList.ShowDialog() != DialogResult.OK)
                return;
            // Current rows are copied into a new list, the new rows are appended to it, and the
            // list is bound again below. Selected products are not checked against the existing
            // rows here; Confirm reports repeats later.
            List<EditListiAvvalehDorehKalaItemGrid_DapperDATA> list = (this.gridControl1.DataSource as IEnumerable<EditListiAvvalehDorehKalaItemGrid_DapperDATA>).ToList<EditListiAvvalehDorehKalaItemGrid_DapperDATA>();
            for (int index = 0; index < checkedProductList.MyProductIdList.Count; ++index)
            {
                int selectedAnbarid = this._SelectedAnbarid;
                int int32 = Convert.ToInt32(checkedProductList.MyProductIdList[index]);
                // Each new row's display fields come from the stored product/warehouse record, its
                // product's subgroup and main group, and its unit.
                Product_AnbarDATA productAnbarDataByDapper = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(selectedAnbarid, int32);
                EditListiAvvalehDorehKalaItemGrid_DapperDATA kalaItemGridDapperDatum = new EditListiAvvalehDorehKalaItemGrid_DapperDATA();
                kalaItemGridDapperDatum.ProductId = int32;
                kalaItemGridDapperDatum.ProductMainGroupName = productAnbarDataByDapper.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                kalaItemGridDapperDatum.ProductSubGroupName = productAnbarDataByDapper.TheProduct.theProductSubGroup.ProductSubGroupName;
                kalaItemGridDapperDatum.ProductCode = productAnbarDataByDapper.TheProduct.ProductCode;
                kalaItemGridDapperDatum.ProductFanniCode = productAnbarDataByDapper.TheProduct.ProductFanniCode;
                kalaItemGridDapperDatum.ProductName = productAnbarDataByDapper.TheProduct.ProductName;
                kalaItemGridDapperDatum.UOMName = productAnbarDataByDapper.TheProduct.theUOM.UOMName;
                kalaItemGridDapperDatum.FirstExist = productAnbarDataByDapper.FirstExist;
                // The starting price is the product's FirstPurchasePrice rounded to a whole
                // number, the same rounding Confirm applies.
                kalaItemGridDapperDatum.FirstPurchasePrice = productAnbarDataByDapper.TheProduct.FirstPurchasePrice;
                kalaItemGridDapperDatum.FirstPurchasePrice = Math.Round(kalaItemGridDapperDatum.FirstPurchasePrice);
                list.Add(kalaItemGridDapperDatum);
            }
            // Assigning the new list as DataSource makes the grid show the appended rows;
            // ForceInitialize then builds the grid's internal state at once.
            this.gridControl1.DataSource = (object)list;
            this.gridControl1.ForceInitialize();
            this.gridView1.GridControl.Focus();
            // Moves focus to the grid's new-item row so the user can go on entering data.
            this.gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
            this.gridView1.SelectRow(GridControl.NewItemRowHandle);
        }

        /// <summary>
        /// Releases the designer-created components when disposing, then hands the rest to the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
