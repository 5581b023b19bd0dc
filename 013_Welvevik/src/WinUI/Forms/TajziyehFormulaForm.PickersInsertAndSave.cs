/*
 * Event handlers for a form that edits a formula: a header product and warehouse, plus item rows
 * in gridView1, each a TolidFormulaItemGrid_DapperDATA. The rows live in
 * my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper, and the grid is bound to an array copy of
 * that list, so every change is made in the list and then the grid is rebound. Key and popup
 * handlers adjust single cells. The group, subgroup and product buttons refill their lookups from
 * the data-access objects. insertProductIntoGridview merges a picked product into the list.
 * simpleButton_Taeed_Click checks every row, copies the rows into TheTolidFormulaItem, and then
 * inserts or updates depending on NewMode.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class TajziyehFormulaForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {

            // اول چک کنید که آیا sender یک TextEdit است
            if (!(sender is DevExpress.XtraEditors.TextEdit))
            {
                return;  // اگر نیست، ادامه ندهید
            }

            // حالا مطمئن‌تر به ستون مورد نظر دسترسی پیدا کنید

            int mysel = this.gridView1.FocusedRowHandle;
            // Handles equal to Int32.MinValue and Int32.MinValue + 2 are skipped; only other
            // focused handles react to keys.
            if (mysel != System.Int32.MinValue && mysel != System.Int32.MinValue + 2)
            {
                // '+' edits the quantity of the focused row through a dialog instead of typing a
                // character into the code cell.
                if (e.KeyChar == '+')
                {
                    e.Handled = true;

                     // Reading the row object before opening the dialog means an unbound handle
                     // exits here without a dialog being shown.
                     var row= gridView1.GetRow(mysel) as TolidFormulaItemGrid_DapperDATA;
                    if (row == null)
                        return;

                    ChangeRowFewInvoiceForm fmss = new ChangeRowFewInvoiceForm();
                    if (fmss.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Few is written through the view so the grid raises its usual cell-change
                        // handling and ValidateRow later sees the new value.
                        this.gridView1.SetRowCellValue(mysel, "Few", fmss.myNewFew);
                        gridView1.GridControl.Focus();
                        // اگر حالت فوکوس به حالتی تغییر کرده باشد که نمیتوان روی هیچ سلولی فوکوس داشت ،
                        // چند خط کد زیر باعث خواهند شد تا فوکوس را روی یک سلول یا سطر جدید برگردانیم
                        gridView1.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                        gridView1.SelectRow(GridControl.AutoFilterRowHandle);
                    }
                    // The dialog is disposed on both the OK and the cancel path.
                    fmss.Dispose();
                }
                else
                {
                    // Any key other than '+' on a row that already holds a product asks the user
                    // before letting the code cell be retyped.
                    object occu = this.gridView1.GetFocusedRowCellValue("ProductId");
                    if (occu != null)
                    {
                        if (System.Convert.ToString(occu) != "")
                        {
                            // No keeps the row and drops the key; Yes moves on to the new row.
                            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                            {
                                e.Handled = true;
                                return;
                            }

                            // اگر حالت فوکوس به حالتی تغییر کرده باشد که نمیتوان روی هیچ سلولی فوکوس داشت ،
                            // چند خط کد زیر باعث خواهند شد تا فوکوس را روی یک سلول یا سطر جدید برگردانیم
                            gridView1.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                            // The key is left unhandled on the Yes path, so it still reaches the
                            // editor once focus has moved.
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// PopulateColumns rebuilds the popup columns from the data source each time it opens, so
        /// hiding and captions must be reapplied on every popup.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, CancelEventArgs e)
        {


            LookUpEdit LookUpEdit_unituom = sender as LookUpEdit;
            if (LookUpEdit_unituom != null)
            {
                LookUpEdit_unituom.Properties.PopulateColumns();
                // With no columns generated, the named-column lookups below are skipped.
                if (LookUpEdit_unituom.Properties.Columns.Count > 0)
                {
                    LookUpEdit_unituom.Properties.Columns["UOMId"].Visible = false;
                    // ShenasehInTAX stays visible only when SplashForm._Kit contains the text
                    // Moaddian.
                    if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                    {
                        LookUpEdit_unituom.Properties.Columns["ShenasehInTAX"].Visible = false;
                    }
                    LookUpEdit_unituom.Properties.Columns["UOMName"].Caption = "نام واحد";
                }
            }

        }
        /// <summary>
        /// Same approach as the unit popup: regenerate the columns, then show only the warehouse
        /// name under a Persian caption.
        /// </summary>
        private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, CancelEventArgs e)
        {


            LookUpEdit LookUpEdit_unituom = sender as LookUpEdit;
            if (LookUpEdit_unituom != null)
            {
                LookUpEdit_unituom.Properties.PopulateColumns();
                if (LookUpEdit_unituom.Properties.Columns.Count > 0)
                {
                    LookUpEdit_unituom.Properties.Columns["AnbarId"].Visible = false;
                    LookUpEdit_unituom.Properties.Columns["AnbarAddress"].Visible = false;
                    LookUpEdit_unituom.Properties.Columns["Description"].Visible = false;
                    LookUpEdit_unituom.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }

        }


        /// <summary>
        /// When the unit cell changes, FewInUOM is recomputed for the focused row from the
        /// product's conversion data, and then UOMId is stored.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit LookUpEdit_m = sender as LookUpEdit;
            if (LookUpEdit_m != null)
            {


                object myvalu =
                    this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle,
                        this.gridView1.Columns["ProductId"]);
                // A row with no product yet has nothing to convert, so the change is ignored.
                if (myvalu == null || myvalu.ToString() == "")
                    return;

                int pid = Convert.ToInt32(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ProductId"));

                // Picking the product's base unit always gives a factor of 1, with no database
                // lookup.
                if (Convert.ToInt32(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "BaseUOMId")) ==
                    Convert.ToInt32(LookUpEdit_m.EditValue))
                {
                    this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "FewInUOM", 1);
                }
                else
                {
                    // Any other unit takes its factor from the product-unit record; for example, a
                    // product counted in pieces with a box unit whose ConvertionFactor is 12 gets
                    // FewInUOM 12.
                    Pro_UOMDATA m= m_ProUOMDA.GetByProductId_UOMId(pid,
                        Convert.ToInt32(LookUpEdit_m.EditValue));
                    this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "FewInUOM",m.ConvertionFactor);
                                            
                    
                }

                // UOMId is set after FewInUOM, so both cells agree once the handler ends.
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "UOMId",
                    Convert.ToInt32(LookUpEdit_m.EditValue));

              

            }
        }
        /// <summary>
        /// Validation reads the focused row rather than e.RowHandle, and rejects only a negative
        /// Few; zero passes here and is refused at save time instead.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView View = sender as GridView;
            if (View == null) return;

            int mysel = this.gridView1.FocusedRowHandle;
            var row = gridView1.GetRow(mysel) as TolidFormulaItemGrid_DapperDATA;
            if (row == null)
                return;

            if (row.Few< 0)
            {
                // Setting Valid to false keeps the row in edit mode and shows ErrorText.
                e.Valid = false;
                e.ErrorText = "مقدار منفی قابل قبول نیست \n ";
            }

        }


        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Int32.MinValue is not a data row, so no formatting is applied to it.
            if (e.ListSourceRowIndex == System.Int32.MinValue)
                return;
            switch (e.Column.FieldName)
            {
                // Few, FewInUOM and Price fall through to one shared case, so all three show the
                // number as returned by m_CommonDA.FixedMyNumber.
                case "Few":
                case "FewInUOM":

                case "Price":
                    {
                        if (e.Value != null)
                        {
                            e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        }
                    }
                    break;

            }
        }

        /// <summary>
        /// Only digits, '.' and backspace (char 8) reach the quantity editor; every other key is
        /// swallowed.
        /// </summary>
        private void repositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '+' || e.KeyChar == '-' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }

            // Char.IsNumber also accepts non-Latin digits, so Persian digits typed here are not
            // blocked by this check.
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }



        }

        private void lookUpEdit_MainGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// The button does nothing while the main-group lookup is disabled.
        /// </summary>
        private void simpleButton_MainGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.Enabled == false)
                return;
            ButtonProductMainGroupClick();
        }

        /// <summary>
        /// Both outcomes of the picker reload every main group into the lookup, because the dialog
        /// may have added or changed groups.
        /// </summary>
        private void ButtonProductMainGroupClick()
        {

            ProductMainGroupList frm = new ProductMainGroupList(true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataSet ds = m_ProductMainGroupDA.FindAllMain();
                lookUpEdit_MainGroup.Properties.DataSource = ds.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                if (ds.Tables["ProductMainGroup"].Rows.Count > 0)
                {
                    // On OK the first group chosen in the dialog becomes the value; if the dialog
                    // returned no list, both group lookups are cleared.
                    if (frm.TheProductMainGroupList != null)
                        lookUpEdit_MainGroup.EditValue = (int)frm.TheProductMainGroupList[0].ProductMainGroupId;
                    else
                    {
                        lookUpEdit_MainGroup.EditValue = null;
                        lookUpEdit_SubGroup.EditValue = null;

                    }
                }
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                    lookUpEdit_SubGroup.EditValue = null;
                }
                // Dropping the reference only releases the local; the DataTable stays bound as the
                // lookup's data source.
                ds = null;
            }
            else
            {
                // On cancel the lookup is still refreshed, and the first main group in the table
                // is selected.
                DataSet ds = m_ProductMainGroupDA.FindAllMain();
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
                    lookUpEdit_SubGroup.EditValue = null;
                }
                ds = null;
            }
        }

        private void lookUpEdit_SubGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// The button does nothing while the sub-group lookup is disabled.
        /// </summary>
        private void simpleButton_SubGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_SubGroup.Enabled == false)
                return;

            ProductSubGroupButtonClick();
        }

        /// <summary>
        /// Sub-groups depend on a main group, so the picker opens only when the selected main group
        /// id resolves to a record.
        /// </summary>
        private void ProductSubGroupButtonClick()
        {
            if (this.lookUpEdit_MainGroup.EditValue == null)
            {
                XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }
            ProductMainGroupDATA mm = m_ProductMainGroupDA.GetByIdByDapper(Convert.ToInt32(this.lookUpEdit_MainGroup.EditValue));

            if (mm == null)
            {
                XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }

            ProductSubGroupList frm = new ProductSubGroupList(mm, true);
            if (frm.ShowDialog() == DialogResult.OK)
            {

                // Both branches reload the sub-groups of the current main group after the dialog
                // closes, as the main-group picker does.
                var vv = m_ProductSubGroupDA.FindAllSubByDapper(Convert.ToInt32(this.lookUpEdit_MainGroup.EditValue));

                lookUpEdit_SubGroup.Properties.DataSource = vv;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";

                if (vv.Count > 0)
                {
                    // On OK the first sub-group returned by the dialog is selected; otherwise the
                    // lookup is left empty.
                    if (frm.TheProductSubGroupList != null)
                        lookUpEdit_SubGroup.EditValue = (int)frm.TheProductSubGroupList[0].ProductSubGroupId;
                    else
                        lookUpEdit_SubGroup.EditValue = null;

                }
                else
                    lookUpEdit_SubGroup.EditValue = null;
            }
            else
            {
                var vv = m_ProductSubGroupDA.FindAllSubByDapper(Convert.ToInt32(this.lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = vv;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (vv.Count > 0)
                {
                    // On cancel the first sub-group of the reloaded list is selected, or nothing
                    // when the main group has none.
                    lookUpEdit_SubGroup.EditValue = vv[0].ProductSubGroupId;
                }
                else
                    lookUpEdit_SubGroup.EditValue = null;

            }
        }

        private void lookUpEdit_Product_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// The product button checks whether the sub-group lookup is enabled, not the product
        /// lookup.
        /// </summary>
        private void simpleButton_Product_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_SubGroup.Enabled == false)
                return;

            ProductButtonClick("");
        }

        /// <summary>
        /// Opens the product list with mychar as its starting text and puts the first returned
        /// product into the header product lookup, unless that product is inactive or a service
        /// item.
        /// </summary>
        private void ProductButtonClick(String mychar)
        {
            ProductsList frm = new ProductsList(true, 'K', "ProductName", mychar);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // A dialog closed with OK but no selection leaves the product lookup unchanged.
                if (frm.myProductAnbar_DataList == null || frm.myProductAnbar_DataList.Count == 0)
                {
                    XtraMessageBox.Show(this, "لیست کالا خالی است");
                    return;
                }

                Product_AnbarDATA d = frm.myProductAnbar_DataList[0];
                if (d == null)
                {
                    this.lookUpEdit_Product.EditValue = null;
                    XtraMessageBox.Show(this, "کالا یافت نشد");
                    return;
                }

                if (d.TheProduct.IsActive == false)
                {
                    XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + d.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                // A Model equal to the marker "#*Not_Article*#" flags a product that the message
                // refers to as service work, and such a product cannot be chosen.
                if (d.TheProduct.Model == "#*Not_Article*#")
                {
                    XtraMessageBox.Show("کار خدماتی را نمیتوانید وارد نمایید\n" + d.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                this.lookUpEdit_Product.EditValue = d.ProductId;
            }
        }

        /// <summary>
        /// Adds one unit to a matching row, or appends a new row for productAnbarData, where s1 is
        /// the code the product was entered by.
        /// </summary>
        private void insertProductIntoGridview(Product_AnbarDATA productAnbarData, string s1)
        {

            GridView View = this.gridView1;
            View.GridControl.Focus();

            // Sorting and grouping must be off, because row handle i below is used as the index
            // into TheTolidFormulaItemGrid_Dapper, and the two line up only in unsorted, ungrouped
            // order.
            if (View.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در جدول ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    View.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    // After clearing, the method returns, so the product has to be entered again
                    // to be inserted.
                    return;

                }
            }

            if (View.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در جدول ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    View.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;

                }
            }

            // These repeat checks stop the insert when the user answered No above.
            if (View.SortedColumns.Count > 0)
                return;

            if (View.GroupedColumns.Count > 0)
                return;


            // Filters and the find panel are cleared so that DataRowCount covers every row in the
            // list.
            View.ClearColumnsFilter();
            View.ApplyFindFilter(String.Empty);
            View.FindFilterText = String.Empty;


            bool itsNew = true;
            gridView1.ClearColumnsFilter();

           
            // The scan runs from the last row to the first, so the most recent matching row
            // receives the increment.
            for (int i = gridView1.DataRowCount - 1; i >= 0; i--)
            {
                var other = gridView1.GetRow(i) as TolidFormulaItemGrid_DapperDATA;
                
                // The unit to match is the product's base unit, unless s1 is a unit code of this
                // same product.
                int otheruomid = productAnbarData.TheProduct.UOMId;
                Pro_UOMDATA codeUnit = m_Pro_UOMDA.GetByCode(s1);
                // A code that belongs to another product is replaced by an empty Pro_UOMDATA; its
                // Pro_UOMId of 0 keeps the base unit.
                if (productAnbarData.ProductId != codeUnit.ProductId)
                    codeUnit = new Pro_UOMDATA();
                if (codeUnit.Pro_UOMId != 0)
                {
                    otheruomid = codeUnit.UOMId;
                }

                // A row matches only when warehouse, product and unit are equal and its
                // Description is blank; rows with notes are never merged. For example, a row with
                // Few 2 that matches becomes 3.
                if (productAnbarData.AnbarId == other.AnbarId
                && productAnbarData.ProductId == other.ProductId && otheruomid == other.UOMId
                && other.Description.Trim() == "")
                {
                    other.Few = other.Few + 1;
                    itsNew = false;
                    // The changed object is stored back at the same index, and the grid is rebound
                    // to a fresh array so it shows the new value.
                    this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper[i] = other;
                    this.gridControl1.DataSource = this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper.ToArray();
                    this.gridControl1.ForceInitialize();
                    break;
                }
            }

            // No match adds a new row in the product's base unit with FewInUOM 1, even when s1 was
            // a code for a different unit.
            if (itsNew)
            {
                TolidFormulaItemGrid_DapperDATA myItem = new TolidFormulaItemGrid_DapperDATA();

                myItem.Product_AnbarId = productAnbarData.Product_AnbarId;
                myItem.AnbarId = productAnbarData.AnbarId;
                myItem.ProductId = productAnbarData.ProductId;
                myItem.ProductCode = s1;
                myItem.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                myItem.ProductName = productAnbarData.TheProduct.ProductName;


                myItem.BaseUOMId = productAnbarData.TheProduct.UOMId;
                myItem.UOMId = productAnbarData.TheProduct.UOMId;
                myItem.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;

                myItem.FewInUOM = 1;
                myItem.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                myItem.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                // When FewOneAtInvoice is false, the starting quantity is the product's Exist
                // value for that warehouse instead of 1.
                if (FewOneAtInvoice == true)
                    myItem.Few = 1;
                else
                    myItem.Few = productAnbarData.Exist;


                // The product's description is copied only when the per-machine setting
                // CommentProductAtInvoice, looked up by the trimmed, lower-cased host name, is
                // true.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice") == true)
                    myItem.Description = productAnbarData.TheProduct.Description;
                else
                    myItem.Description = "";

                // The new item is added to the backing list first, then the grid is rebound to an
                // array copy of it.
                this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper.Add(myItem);
                this.gridControl1.DataSource = this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper.ToArray();
                this.gridControl1.ForceInitialize();

            }

        }

        /// <summary>
        /// Saves the formula: each check below returns with a message at the first failure, and
        /// nothing is written until all of them pass.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Clearing filters first makes DataRowCount and the row indexes used below cover all
            // rows, not only the visible ones.
            this.gridView1.ClearColumnsFilter();
            this.gridView1.ApplyFindFilter(string.Empty);
            this.gridView1.FindFilterText = string.Empty;
            if (this.gridView1.DataRowCount == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی ، سطری در فرمول ثبت نشده است");
                return;
            }

            // An empty product lookup converts to 0 and is rejected next.
            this.my_TolidFormulaDATA.AnbarId = Convert.ToInt32(this.lookUpEdit_Anbar.EditValue);
            this.my_TolidFormulaDATA.ProductId = Convert.ToInt32(this.lookUpEdit_Product.EditValue);
            if (this.my_TolidFormulaDATA.ProductId == 0)
            {
                XtraMessageBox.Show(this, "نام کالا مشخص نشده است ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The header takes its code and base unit from the stored product record, not from any
            // grid row.
            this.my_TolidFormulaDATA.TheProduct = this.m_ProductDA.GetByIdByDapper(my_TolidFormulaDATA.ProductId);

            this.my_TolidFormulaDATA.ProductCode = my_TolidFormulaDATA.TheProduct.ProductCode;
            this.my_TolidFormulaDATA.Comment = Convert.ToString(this.textEdit_Description.EditValue);
            this.my_TolidFormulaDATA.UOMId = my_TolidFormulaDATA.TheProduct.UOMId;
            this.my_TolidFormulaDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
            this.my_TolidFormulaDATA.TypeLine = _TypeLine;
            // Cost lines are cleared before saving, so this form never sends any with the formula.
            this.my_TolidFormulaDATA.TheTolidFormula_HazinehSarfasl.Clear();


            if (my_TolidFormulaDATA.TheProduct.Model == "#*Not_Article*#")
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nنام کالا نمی تواند یک کار خدماتی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            // Each row is compared with every later row; for example, products 4, 7, 4 stop at the
            // pair made by rows 1 and 3 with the duplicate message.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                if (Convert.ToInt32(this.gridView1.GetRowCellValue(i, "ProductId")) != null)
                {
                    int Forst = Convert.ToInt32(this.gridView1.GetRowCellValue(i, "ProductId"));
                    int Second = i + 1;

                    for (; Second < gridView1.DataRowCount; Second++)
                    {
                        int ForstTest = Convert.ToInt32(this.gridView1.GetRowCellValue(Second, "ProductId"));

                        if (Forst == ForstTest)
                        {
                            XtraMessageBox.Show(this, "کالای مشخص شده در لیست تکراری می باشد ، لذا آنرا باید حذف نمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
            }

            // Only a new formula is checked for an existing one with the same TypeLine and header
            // product; an update skips this check.
            if (this.NewMode == true)
            {
                if (m_TolidFormulaDA.FindDTOByDapper(" Where TypeLine='" + _TypeLine.ToString() +
                    "' AND dbo.TolidFormula.ProductId=" + Convert.ToInt32(this.lookUpEdit_Product.EditValue)).Count > 0)
                {
                    XtraMessageBox.Show(this, "فرمول تجزیه این کالا قبلا وارد شده است ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }


            // The item list is rebuilt from scratch out of the grid, so the grid rows are exactly
            // what gets saved.
            this.my_TolidFormulaDATA.TheTolidFormulaItem.Clear();

            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                TolidFormulaItemDATA myTolidFormulaItemDATA = new TolidFormulaItemDATA();

                TolidFormulaItemGrid_DapperDATA gridRow = this.gridView1.GetRow(i) as TolidFormulaItemGrid_DapperDATA;

                // A component row cannot be the header product itself.
                if (Convert.ToInt32(this.lookUpEdit_Product.EditValue) == gridRow.ProductId)
                {
                    XtraMessageBox.Show(this, "کالای مشخص شده در لیست تکراری می باشد ، لذا آنرا باید حذف نمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Zero and negative quantities are refused here; the message reports the 1-based
                // row number.
                if (gridRow.Few <= 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد در ردیف " + (i + 1).ToString() + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The warehouse and product objects come from the product-warehouse record for the
                // row's pair; the unit is loaded by the row's UOMId.
                Product_AnbarDATA d = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(gridRow.AnbarId,gridRow.ProductId);
                myTolidFormulaItemDATA.AnbarId = gridRow.AnbarId;
                myTolidFormulaItemDATA.TheAnbar = d.TheAnbar;

                myTolidFormulaItemDATA.ProductId = gridRow.ProductId;
                myTolidFormulaItemDATA.TheProduct = d.TheProduct;
                myTolidFormulaItemDATA.ProductCode = gridRow.ProductCode;
                myTolidFormulaItemDATA.BaseUOMId = gridRow.BaseUOMId;
                myTolidFormulaItemDATA.UOMId = gridRow.UOMId;
                myTolidFormulaItemDATA.TheUOM = this.m_UOMDA.GetByIdByDapper(gridRow.UOMId);
                myTolidFormulaItemDATA.FewInUOM = gridRow.FewInUOM;
                myTolidFormulaItemDATA.Few = gridRow.Few;
                myTolidFormulaItemDATA.Description = gridRow.Description;
                
                my_TolidFormulaDATA.TheTolidFormulaItem.Add(myTolidFormulaItemDATA);
            }



            // SubFormulList is always cleared before insert or update.
            this.my_TolidFormulaDATA.SubFormulList.Clear();


            int m = my_TolidFormulaDATA.TolidFormulaId;
            if (this.NewMode == true)
            {
                // Insert returns the new id; only a positive id counts as success and leads to
                // printing and closing.
                m = this.m_TolidFormulaDA.Insert(my_TolidFormulaDATA);

                if (m > 0)
                {
                    my_TolidFormulaDATA.TolidFormulaId = m;
                    // A print failure is shown to the user but does not stop the form from
                    // closing.
                    try
                    {
                        if (this.checkEdit_PrintInvoice.Checked == true)
                        {
                            this.PrintMyTolidFomulJ(m);
                        }
                    }
                    catch (Exception z)
                    {
                        XtraMessageBox.Show(z.Message);
                    }


                    this.Close();
                    this.myJustDelAllRow();
                    this.textEdit_Description.EditValue = "";


                }
            }
            else
            {
                int myRet = 0;
                // myRet of 0 means the update succeeded, -1 is reported as the formula having been
                // deleted by another user, and any other value as it having been changed by
                // another user.
                this.m_TolidFormulaDA.Update(this.my_TolidFormulaDATA, out myRet);
                if (myRet != 0 && myRet != -1)
                {
                    XtraMessageBox.Show(this, "فرمول مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فرمول ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                }
                else if (myRet == -1)
                {
                    XtraMessageBox.Show(this, "فرمول مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                }
                // m holds the formula id that was loaded; the form prints and closes only when the
                // update went through.
                if (m > 0 && myRet == 0)
                {
                    my_TolidFormulaDATA.TolidFormulaId = m;
                    if (this.checkEdit_PrintInvoice.Checked == true)
                    {
                        this.PrintMyTolidFomulJ(m);
                    }
                    this.Close();
                }

            }
        }




    }
}
