/*
 * Keeps a stock-count form's grid and its shared row list in step: codes typed into the
 * product-code cell, or products picked from a list dialog, become new rows via
 * insertProductIntoGridview. Rows can be deleted, and their Exist column can be reloaded for today
 * or for a chosen date. The confirm button copies the rows into item records and inserts or
 * updates the count. myAnbarGardani_Data.TheAnbargardaniItemGridByDapper and
 * gridControl1.DataSource are reassigned together on every insert, delete and clear, so each
 * handler reads the current rows back from the DataSource. Closing the form saves the grid layout
 * and window bounds unless _RestoreFormClick is set.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class AnbarGardaniForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Adds one row to the grid for the given product-in-store record, using s1 as the row's
        /// product code. It refuses while the view is sorted or grouped, and it rejects inactive
        /// products and service items. When the code came from a scale label, it fills the count
        /// from digits inside the code. The row is appended to a fresh copy of the grid's rows, and
        /// the result is set back as the DataSource.
        /// </summary>
        private void insertProductIntoGridview(Product_AnbarDATA ProductAnbar_Data, string s1, bool GetCodeFromScale)
        {

            DevExpress.XtraGrid.Views.Grid.GridView view = this.gridView1;

            // A Yes answer clears the sort or grouping and then returns, so the product is not
            // inserted on that call and must be entered again. A No answer falls through to the
            // checks below, which also return, so insertion only goes ahead when the view is
            // neither sorted nor grouped.
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0)
                if (XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n" + "\n" + "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }

            if (view.GroupedColumns.Count > 0)
                if (XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n" + "\n" + "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }

            if (view.SortedColumns.Count > 0)
                return;

            if (view.GroupedColumns.Count > 0)
                return;

            // Column filters and the find panel are cleared so the DataSource, and not only the
            // filtered rows, is what the user sees after the new row is added.
            view.ClearColumnsFilter();
            view.ApplyFindFilter(string.Empty);
            view.FindFilterText = string.Empty;

            if (ProductAnbar_Data.TheProduct.IsActive == false)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + ProductAnbar_Data.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            // A product whose Model equals this marker string is rejected the same way the
            // key-press path rejects it.
            if (ProductAnbar_Data.TheProduct.Model == "#*Not_Article*#")
            {
                XtraMessageBox.Show(this, "کار خدماتی را نمیتوانید وارد نمایید" + "\n" + ProductAnbar_Data.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            view.RefreshData();


            // The current rows are read back from the DataSource, which may be an array or a List
            // depending on which handler set it last; ToList gives a new list that can be appended
            // to. A null DataSource would make ToList throw here.
            myAnbarGardani_Data.TheAnbargardaniItemGridByDapper =
                (this.gridControl1.DataSource as IEnumerable<AnbargardaniItemGrid_DapperDATA>).ToList();

            AnbargardaniItemGrid_DapperDATA tmpAgardani_Data = new AnbargardaniItemGrid_DapperDATA();

            tmpAgardani_Data.Product_AnbarId = ProductAnbar_Data.Product_AnbarId;
            tmpAgardani_Data.ProductId = ProductAnbar_Data.ProductId;
            tmpAgardani_Data.ProductMainGroupName = ProductAnbar_Data.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
            tmpAgardani_Data.ProductSubGroupName = ProductAnbar_Data.TheProduct.theProductSubGroup.ProductSubGroupName;
            tmpAgardani_Data.ProductCode = s1;
            tmpAgardani_Data.ProductFanniCode = ProductAnbar_Data.TheProduct.ProductFanniCode;
            tmpAgardani_Data.ProductName = ProductAnbar_Data.TheProduct.ProductName;
            tmpAgardani_Data.UOMName = ProductAnbar_Data.TheProduct.theUOM.UOMName;
            tmpAgardani_Data.Exist = ProductAnbar_Data.Exist;
            // The count starts at 0, or at the absolute stock value when
            // SetExistInShomareshColAnbargardani is on, for example Exist -3 gives Shomaresh 3.
            tmpAgardani_Data.Shomaresh = 0;
            if (SetExistInShomareshColAnbargardani)
                tmpAgardani_Data.Shomaresh = Math.Abs(tmpAgardani_Data.Exist);

            // The scale branch only runs for codes of at least 12 characters, with UseDijiBarCode
            // on and GetCodeFromScale true; both callers in this file pass false. The first two
            // characters pick weight or piece count by matching VaznFlagCode or FewFlagCode.
            if (s1.Length >= 12)
            {
                if (UseDijiBarCode)
                {
                    if (GetCodeFromScale)
                    {
                        string scalestr = s1;
                        if (scalestr.Substring(0, 2) == VaznFlagCode)
                        {
                            // The weight digits are cut from the trimmed code at
                            // ScaleOfflineWeightStartIndex for ScaleOfflineWeightLength
                            // characters; Substring throws if the code is too short for that
                            // range.
                            var tmpStrr = scalestr.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength);

                            int TmpScaleCoefficient = 1000;
                            // ScaleGeramLength sets how many trailing digits are fractional: 1
                            // gives 10, 2 gives 100, and 3 or any other value gives 1000. For
                            // example, digits "01250" with length 3 become 1250 / 1000 = 1.25.
                            switch (ScaleGeramLength)
                            {
                                case 1:
                                    TmpScaleCoefficient = 10;
                                    break;
                                case 2:
                                    TmpScaleCoefficient = 100;
                                    break;
                                case 3:
                                    TmpScaleCoefficient = 1000;
                                    break;
                                default:
                                    TmpScaleCoefficient = 1000;
                                    break;
                            }



                            decimal tmpScalecode = Convert.ToDecimal(tmpStrr) / TmpScaleCoefficient;
                            tmpAgardani_Data.Shomaresh = tmpScalecode;

                            // For scale codes the row keeps the product's own code instead of the
                            // scanned label, which embeds the weight.
                            tmpAgardani_Data.ProductCode = ProductAnbar_Data.TheProduct.ProductCode;

                        }
                        else
                        {
                            if (scalestr.Substring(0, 2) == FewFlagCode)
                            {
                                // For a piece-count label, the same slice of digits is used as a
                                // whole count with no division, so "00007" gives 7.
                                decimal tmpfewCode = Convert.ToDecimal(scalestr.Trim().
                                    Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength));
                                tmpAgardani_Data.Shomaresh = tmpfewCode;

                                tmpAgardani_Data.ProductCode = ProductAnbar_Data.TheProduct.ProductCode;
                            }
                        }
                    }
                }
            }


            myAnbarGardani_Data.TheAnbargardaniItemGridByDapper.Add(tmpAgardani_Data);

            // The list is stored in the shared field and given to the grid as an array.
            // ForceInitialize makes the grid take the new source at once, so the focusing done by
            // the callers sees the new row.
            gridControl1.DataSource = myAnbarGardani_Data.TheAnbargardaniItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
        }

        #region DontShowSearchProduct
        /// <summary>
        /// Handles keys in the product-code cell. Delete is swallowed and F5 calls
        /// ChangeSpecification. Return on a non-empty cell looks the code up and inserts the
        /// product, but only on a row that does not already hold a product (ProductId 0 or no row).
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;

            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }

            TextEdit edit = sender as TextEdit;
            if (edit == null)
                return;

            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(edit.EditValue) == "")
                    return;

                AnbargardaniItemGrid_DapperDATA tmpLineProductData = this.gridView1.GetRow(this.gridView1.FocusedRowHandle) as AnbargardaniItemGrid_DapperDATA;
                if (tmpLineProductData != null)
                {
                    if (tmpLineProductData.ProductId > 0)
                        return;
                }

                // With DontShowSearchProduct off, Return does nothing more here; the key-press
                // handler opens the product list instead.
                if (DontShowSearchProduct)
                {
                    e.Handled = true;

                    // The typed text goes through SafeFarsiStr before lookup. The code is first
                    // searched as a product code. If nothing is found, it is searched in the table
                    // of extra barcodes linked to products, and a missing record or ProductId 0
                    // there means the code is unknown.
                    string TmpProductCode = SafeFarsiStr(Convert.ToString(edit.EditValue));

                    Product_AnbarDATA myTmpProduct_AnbarData = new Product_AnbarDATA();
                    ProductData myProductData;

                    myProductData = m_ProductDA.GetSimpleByFanniCode(TmpProductCode);
                    if (myProductData == null)
                    {
                        //کالای مدنظر در جدول کالا یافت نشد لذا چک می کنیم که آیا بارکد مربوطه در جدول بارکدهای مرتبط با کالا ثبت شده است یا خیر 
                        ProductCodeDATA TmpproductCodeData = m_ProductCodeDA.GetByCode(TmpProductCode);
                        if (TmpproductCodeData == null || TmpproductCodeData.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // Either path ends in the product's record for the selected store,
                        // _SelectedAnbarid. A product with no record in that store yields null
                        // below.
                        myTmpProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SelectedAnbarid, TmpproductCodeData.ProductId);

                    }
                    else
                    {
                        myTmpProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SelectedAnbarid, myProductData.ProductId);
                    }

                    if (myTmpProduct_AnbarData == null)
                    {

                        // The sound is played only when this machine's SystemBeep setting, keyed
                        // by its lower-cased host name, is true. Errors from loading or playing
                        // the wav file are ignored so the warning box still appears.
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep") == true)
                        {
                            try
                            {
                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                Player.Play();
                            }
                            catch (Exception)
                            {
                            }
                        }

                        XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                        return;
                    }

                    // The row takes the product's own code, not the typed text, so a code found
                    // through the barcode table is stored as the main product code.
                    insertProductIntoGridview(myTmpProduct_AnbarData
                        , myTmpProduct_AnbarData.TheProduct.ProductCode, false);

                    SelectActiveRowAndColumn();


                    return;
                }
            }
        }

        /// <summary>
        /// Handles character keys in the product-code cell. Two of the focused row handles
        /// (int.MinValue and the other fixed value) are ignored. With DontShowSearchProduct on,
        /// typing is only checked against a row that already has a product. With it off, every key
        /// press is swallowed and opens the product list dialog instead of being typed.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is TextEdit))
                return;

            int TmpFocusedRowHandle = this.gridView1.FocusedRowHandle;
            if (TmpFocusedRowHandle == int.MinValue || TmpFocusedRowHandle == -2147483646)
                return;

            if (DontShowSearchProduct)
            {
                // The ProductId cell is read as an object, so a null value lets typing go on. Any
                // value whose string form is not empty counts as a filled row.
                object value = this.gridView1.GetFocusedRowCellValue("ProductId");
                if (value != null)
                {
                    if (Convert.ToString(value) != "")
                    {
                        // Yes moves focus to the new-item row; No keeps the row and drops the key.
                        // Either way a code typed on a row that already holds a product never
                        // overwrites it.
                        if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n" + "\n" + "در سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید " + "\n" + "\n" + "آیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            this.gridView1.FocusedRowHandle = -2147483647; //nrow = -2147483647
                        else
                            e.Handled = true;
                        return;
                    }
                }
            }
            else
            {
                // The key is swallowed before the dialog opens, so the pressed character never
                // reaches the cell.
                e.Handled = true;

                using (Welvevik.WinUI.List.ProductsList tmpList = new Welvevik.WinUI.List.ProductsList(true, 'K', _SelectedAnbarid, "ProductFanniCode"))
                if (tmpList.ShowDialog() == DialogResult.OK)
                {
                    // Each selected item is checked and inserted in order. The first null,
                    // inactive or service item shows a message and stops the loop, and items
                    // inserted before it stay in the grid.
                    if (tmpList.myProductAnbar_DataList == null || tmpList.myProductAnbar_DataList.Count == 0)
                    {
                        XtraMessageBox.Show(this, "لیست کالا خالی است");
                        return;
                    }
                    for (int i = 0; i < tmpList.myProductAnbar_DataList.Count; i++)
                    {
                        var ProductAnbar_Data = tmpList.myProductAnbar_DataList[i];
                        if (ProductAnbar_Data == null)
                        {
                            XtraMessageBox.Show(this, "کالا یافت نشد");
                            return;
                        }

                        if (ProductAnbar_Data.TheProduct.IsActive == false)
                        {
                            XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + ProductAnbar_Data.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (ProductAnbar_Data.TheProduct.Model == "#*Not_Article*#")
                        {
                            XtraMessageBox.Show("کار خدماتی را نمیتوانید وارد نمایید" + "\n" + ProductAnbar_Data.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // Each product goes through insertProductIntoGridview. That method can
                        // still refuse it, for example while the view is sorted, without stopping
                        // this loop.
                        insertProductIntoGridview(ProductAnbar_Data, ProductAnbar_Data.TheProduct.ProductCode, false);
                        SelectActiveRowAndColumn();
                    }
                }
            }

        }
        #endregion
        /// <summary>
        /// Shows every decimal cell through m_CommonDA.FixedMyNumber, using the value's ToString.
        /// Rows whose ListSourceRowIndex is int.MinValue are left as they are.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                if (e.Column.ColumnType == typeof(decimal))
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }
        private void repositoryItemTextEdit_Shomaresh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, '.', and backspace (char 8), and drops every other character.
            // char.IsNumber also accepts non-Latin digit characters, not only 0-9.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Reloads the Exist column for every row. With radio index 1 and a Yes answer, the stock
        /// is computed as of the chosen exist date, and the register date is set to that date and
        /// locked. Otherwise the register date goes back to now and is unlocked, and current stock
        /// is loaded. Filters are cleared first so DataRowCount covers all rows.
        /// </summary>
        private void simpleButton_RefreshByExistDate_Click(object sender, EventArgs e)
        {
            gridView1.ClearColumnsFilter();

            if (gridView1.DataRowCount == 0)
                return;

            if (radioGroup_ExistDateRange.SelectedIndex == 1)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n" + "\n" + "آیا موجودی در تاریخ خاص را تایید می نمایید ؟ ", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    dateEdit_SabtDate.EditValue = dateEdit_ExistDate.EditValue;
                    dateEdit_SabtDate.Enabled = false;

                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        int TmpProductId = Convert.ToInt32(this.gridView1.GetRowCellValue(i, "ProductId"));
                        // The date edit's text is converted with ShamsiToMiladi before the query,
                        // so the DA receives the converted date and not the control's text.
                        decimal TmpExist = m_Product_AnbarDA.MandehOneProductInOneDate(_SelectedAnbarid, TmpProductId, m_CommonDA.ShamsiToMiladi(dateEdit_ExistDate.Text));
                        // SetRowCellValue writes through the view into the row objects, so the
                        // shared row list sees the new Exist values too.
                        this.gridView1.SetRowCellValue(i, "Exist", TmpExist);
                    }

                    XtraMessageBox.Show(this, "پایان نوسازی");
                }

            }
            else
            {
                dateEdit_SabtDate.EditValue = System.DateTime.Now;
                dateEdit_SabtDate.Enabled = true;

                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    int TmpProductId = Convert.ToInt32(this.gridView1.GetRowCellValue(i, "ProductId"));
                    decimal TmpExist = m_Product_AnbarDA.GetExistByAnbarIdProductId(_SelectedAnbarid, TmpProductId);
                    this.gridView1.SetRowCellValue(i, "Exist", TmpExist);
                }

                XtraMessageBox.Show(this, "پایان نوسازی");

            }
        }
        /// <summary>
        /// Deletes the focused data row, asking first only when this machine's QuestionBeforDel
        /// setting is true. Both branches do the same removal.
        /// </summary>
        private void DelOneRow_Click(object sender, EventArgs e)
        {
            int TmpRowHandle = this.gridView1.FocusedRowHandle;
            if (TmpRowHandle != int.MinValue
                && TmpRowHandle != -2147483646
                && this.gridView1.IsDataRow(TmpRowHandle))
            {
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // GetDataSourceRowIndex turns the view's row handle into the position in
                        // the underlying list, which is what RemoveAt needs. The shorter list then
                        // becomes both the shared field and the grid's source.
                        var tmpdts = (gridControl1.DataSource as IEnumerable<AnbargardaniItemGrid_DapperDATA>).ToList();
                        tmpdts.RemoveAt(this.gridView1.GetDataSourceRowIndex(TmpRowHandle));

                        myAnbarGardani_Data.TheAnbargardaniItemGridByDapper = tmpdts;
                        this.gridControl1.DataSource = tmpdts;
                        this.gridControl1.ForceInitialize();


                        // Focus goes back to the same handle, so the row that moved up into the
                        // deleted row's place is selected.
                        this.gridView1.FocusedRowHandle = TmpRowHandle;
                        gridView1.SelectRow(TmpRowHandle);
                    }
                }
                else
                {
                    var tmpdts = (gridControl1.DataSource as IEnumerable<AnbargardaniItemGrid_DapperDATA>).ToList();
                    tmpdts.RemoveAt(this.gridView1.GetDataSourceRowIndex(TmpRowHandle));

                    myAnbarGardani_Data.TheAnbargardaniItemGridByDapper = tmpdts;
                    this.gridControl1.DataSource = tmpdts;
                    this.gridControl1.ForceInitialize();


                    this.gridView1.FocusedRowHandle = TmpRowHandle;
                    gridView1.SelectRow(TmpRowHandle);

                }
            }
        }
        /// <summary>
        /// Saves the count. Filters are cleared so every row is included. After a Yes to the first
        /// question, repeated ProductIds block saving. A second Yes fills the header fields and
        /// rebuilds the item list from the grid rows in view order, then inserts a new count or
        /// updates the existing one according to _NewMode.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;

            if (gridView1.DataRowCount == 0)
            {
                XtraMessageBox.Show(this, "کالایی ثبت نشده است");
                return;
            }


            if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n" + "\n" + "قبل از ذخیره اطلاعات ، جمع کالاهای مشابه را انجام داده اید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                List<AnbargardaniItemGrid_DapperDATA> TmpagardaniData = (gridControl1.DataSource as IEnumerable<AnbargardaniItemGrid_DapperDATA>).ToList();

                // Rows are grouped by ProductId. If any group has more than one row, saving stops
                // and the name of the first repeated product, in list order, is shown. For
                // ProductIds [5, 8, 5], duplicatedItems becomes [5, 5] and product 5 is named.
                if (TmpagardaniData.GroupBy(x => x.ProductId).Any(g => g.Count() > 1))
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n" + "در لیست فوق ،  کالای تکراری ثبت شده است  ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                   var tmplist1=new List<int>();

                   foreach (AnbargardaniItemGrid_DapperDATA line in TmpagardaniData)
                  {
                       tmplist1.Add(line.ProductId);
                   }

                    var duplicatedItems = new List<int>();

                    foreach (var item in tmplist1)
                    {
                        if (TmpagardaniData.Count(el => el.ProductId == item) > 1)
                        { duplicatedItems.Add(item); } //will add the items even if the duplicate exists more than once
                    }
                    if (duplicatedItems.Count > 0)
                    {
                        var t = m_ProductDA.GetProductNameById(duplicatedItems[0]);
                        XtraMessageBox.Show(this, "اولین کالایی که تکرار شده است = " + t);
                    }

                    return;
                }

                if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n" + "\n" + "آیا لیست را تایید می نمایید ؟ ", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myAnbarGardani_Data.UserId = HomePageForm.CurrentUser_Data.UserId;
                    myAnbarGardani_Data.SabtDate = m_CommonDA.ShamsiToMiladi(dateEdit_SabtDate.Text);
                    myAnbarGardani_Data.Description = SafeFarsiStr(textEdit_Description.Text);
                    // HasExistDate is true when radio index 0 is selected. The exist date is
                    // stored in either case.
                    myAnbarGardani_Data.HasExistDate = radioGroup_ExistDateRange.SelectedIndex == 0;
                    myAnbarGardani_Data.ExistDate = m_CommonDA.ShamsiToMiladi(dateEdit_ExistDate.Text);
                    // TheAnbarGardaniItem is cleared before it is rebuilt, so items left by an
                    // earlier aborted attempt are dropped.
                    myAnbarGardani_Data.TheAnbarGardaniItem.Clear();

                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        AnbargardaniItemGrid_DapperDATA TmpAgardaniData = this.gridView1.GetRow(i) as AnbargardaniItemGrid_DapperDATA;
                        try
                        {
                            AnbarGardaniItemDATA anbarGardaniItem_Data = new AnbarGardaniItemDATA();
                            anbarGardaniItem_Data.AnbarId = _SelectedAnbarid;
                            anbarGardaniItem_Data.ProductId = TmpAgardaniData.ProductId;
                            anbarGardaniItem_Data.ProductCode = TmpAgardaniData.ProductCode;
                            anbarGardaniItem_Data.ProductFanniCode = TmpAgardaniData.ProductFanniCode;
                            anbarGardaniItem_Data.Exist = TmpAgardaniData.Exist;
                            anbarGardaniItem_Data.Shomaresh = TmpAgardaniData.Shomaresh;

                            // A negative count stops the save and reports the 1-based row, for
                            // example i = 2 is reported as row 3. Items already added stay in the
                            // list until the next attempt clears it.
                            if (anbarGardaniItem_Data.Shomaresh < 0)
                            {
                                XtraMessageBox.Show(this, "خطا در ردیف " + (i + 1).ToString() + "\n" + "مقدار ستون شمارش نمی تواند منفی باشد");
                                return;
                            }

                            myAnbarGardani_Data.TheAnbarGardaniItem.Add(anbarGardaniItem_Data);
                        }
                        catch (Exception ex)
                        {
                            // An exception while copying a row, such as a row that is not of the
                            // grid item type, also stops the save with the 1-based row number.
                            XtraMessageBox.Show(this, "خطا در ردیف " + (i + 1).ToString() + "\n" + ex.Message);
                            return;
                        }
                    }

                    if (_NewMode)
                    {
                        // Insert's result greater than 0 is treated as success and shown as the
                        // new record's number. Any other result leaves the form as it is, with no
                        // message.
                        var InsertResult = m_AnbarGardaniDA.Insert(myAnbarGardani_Data);
                        if (InsertResult > 0)
                        {
                            // When the rows were restored from Android uploads, each id in
                            // AnbargardaniFromAndroidIdList is marked with the register date, the
                            // current time and the current user, one call per id.
                            if (_RestoreFromAndroid)
                            {
                                AnbargardaniFromAndroidDA m_AnbargardaniFromAndroidDA = new AnbargardaniFromAndroidDA();
                                for (int i = 0; i < AnbargardaniFromAndroidIdList.Count; i++)
                                {
                                    m_AnbargardaniFromAndroidDA.UpdateSabt(myAnbarGardani_Data.SabtDate, m_CommonDA.CurrentTimeLong(),
                                        HomePageForm.CurrentUser_Data.UserId, AnbargardaniFromAndroidIdList[i]);
                                }
                            }

                            XtraMessageBox.Show(this, "کاربر گرامی : " + "\n" + "\n" + "ذخیره اطلاعات در جدول انبارگردانی انجام شد " + "\n" + "شماره ثابت ثبت = " + InsertResult.ToString() + "\n" + "بعد از خالی شدن فرم می توانید کدهای جدید را شمارش نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            // After a successful insert the grid is emptied and disabled. The
                            // store lookup and the continue button are re-enabled and the
                            // date-range group is disabled, so the next count starts by choosing a
                            // store again.
                            myJustDelAllRow();
                            lookUpEdit_Anbar.Enabled = true;
                            simpleButton_Continue.Enabled = true;
                            groupControl_ExistDateRange.Enabled = false;
                            gridControl1.Enabled = false;
                        }
                    }
                    else
                    {
                        int ch = 0;
                        // Update reports through ch. Any non-zero value shows a warning and
                        // returns with the form still open. Zero shows the record's id and closes
                        // the form.
                        m_AnbarGardaniDA.Update(myAnbarGardani_Data, out ch);
                        if (ch != 0)
                        {
                            XtraMessageBox.Show(this, "انبارگردانی مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح انبارگردانی ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            return;
                        }
                        XtraMessageBox.Show(this, "کاربر گرامی : " + "\n" + "\n" + "اصلاح اطلاعات در جدول انبارگردانی انجام شد " + "\n" + "شماره ثابت ثبت = " + myAnbarGardani_Data.AnbarGardaniId.ToString() + "\n" + "بعد از خالی شدن فرم می توانید کدهای جدید را شمارش نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        this.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Empties the grid by giving the shared field a new empty list and the grid an array copy
        /// of it, then calls SelectActiveRowAndColumn.
        /// </summary>
        private void myJustDelAllRow()
        {
            this.myAnbarGardani_Data.TheAnbargardaniItemGridByDapper = new List<AnbargardaniItemGrid_DapperDATA>();
            this.gridControl1.DataSource = this.myAnbarGardani_Data.TheAnbargardaniItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();

            SelectActiveRowAndColumn();
        }

        private void AnbarGardaniForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // When _RestoreFormClick is set, nothing is saved on close.
            if (_RestoreFormClick)
                return;

            try
            {
                // The grid layout goes to SavedGridViewLayoutFileName, and the window position and
                // size go through CreateToXML. Any exception from either is shown in a message box
                // and does not stop the close.
                gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }
    }
}
