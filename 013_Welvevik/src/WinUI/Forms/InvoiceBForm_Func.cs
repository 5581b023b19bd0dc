/*
 * Toolbar handlers for the invoice item grid (gridView1) on this form, plus one routine that
 * recalculates a product's average purchase price. Moving a row up or down builds a new item list,
 * stores it in my_PreInvoiceDATA and rebinds the grid to it. The report and dialog buttons first
 * check the current user's permission flags, then read AnbarId and ProductId from the focused row
 * and reload that product before opening a form. GetMySetting fills the form's option fields from
 * global settings and from per-machine settings keyed by host name, and it runs again after the
 * settings dialog closes. The bulk column buttons write one value into every row and pass each row
 * to the matching Call…Changed routine.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceBForm : MySimpleBasedSizableForm
    {
        #region Move UP and Down Rows

        /// <summary>
        /// جابجایی سطر به بالا
        /// </summary>
        private void barButtonItem_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView myView = gridView1;
            myView.GridControl.Focus();

            // The list is reordered by index, so sorting must be off first. If the user answers
            // Yes, sorting is cleared and the handler returns, and the user has to click again to
            // move the row. If the user answers No, the check below ends the handler.
            if (myView.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                myView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (myView.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                myView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            // These two checks stop the move whenever sorting or grouping is still active, for
            // example after the user declined to clear it.
            if (myView.SortedColumns.Count > 0) return;
            if (myView.GroupedColumns.Count > 0) return;

            // The index comes from the bound list, not the grid's visual position. An index of 0
            // is already the first row, and a negative value means no data row is focused.
            var myRow = myView.GetDataSourceRowIndex(myView.FocusedRowHandle);
            if (myRow <= 0) return;


            // Builds a new list from the bound source, so the grid gets a new reference when it is
            // rebound.
            List<InvoiceBItemGrid_DapperDATA> myList = (myView.GridControl.DataSource as IEnumerable<InvoiceBItemGrid_DapperDATA>).ToList();
            InvoiceBItemGrid_DapperDATA myValue = myView.GetRow(myView.FocusedRowHandle) as InvoiceBItemGrid_DapperDATA;
            // The item is inserted one slot higher and the old copy, now shifted down by one, is
            // removed. Example: [A,B,C] with C at 2: Insert(1) gives [A,C,B,C], and RemoveAt(3)
            // gives [A,C,B].
            myList.Insert(myRow - 1, myValue);
            myList.RemoveAt(myRow + 1);

            // The new order is saved into the invoice data object as well as the grid, so whatever
            // reads TheInvoiceBItemGridByDapper gets the moved order.
            my_PreInvoiceDATA.TheInvoiceBItemGridByDapper = myList;
            myView.GridControl.DataSource = myList;
            
            // Forces the grid to load the new data source, so the focus set below points at the
            // rebuilt rows.
            myView.GridControl.ForceInitialize();

            // Setting the row handle from the list index is correct only because sorting and
            // grouping were ruled out above.
            myView.FocusedRowHandle = myRow - 1;
            myView.SelectRow(myView.FocusedRowHandle);
        }
        /// <summary>
        /// جابجایی سطر به پایین
        /// </summary>
        private void barButtonItem_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView myView = gridView1;
            myView.GridControl.Focus();

            // Same sorting and grouping guard as in the move-up handler: answering Yes clears and
            // returns, and answering No is stopped by the checks below.
            if (myView.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                myView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (myView.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                myView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            if (myView.SortedColumns.Count > 0) return;
            if (myView.GroupedColumns.Count > 0) return;

            // The last data row cannot move down, which is why an index + 1 equal to DataRowCount
            // returns.
            var myRow = myView.GetDataSourceRowIndex(myView.FocusedRowHandle);
            if (myRow < 0) return;
            if (myRow + 1 >= myView.DataRowCount) return;

            List<InvoiceBItemGrid_DapperDATA> myList = (myView.GridControl.DataSource as IEnumerable<InvoiceBItemGrid_DapperDATA>).ToList();
            InvoiceBItemGrid_DapperDATA myValue = myView.GetRow(myView.FocusedRowHandle) as InvoiceBItemGrid_DapperDATA;
            // Inserting two slots ahead and then removing the original swaps the item with the
            // next one. Example: [A,B,C] with A at 0: Insert(2) gives [A,B,A,C], and RemoveAt(0)
            // gives [B,A,C].
            myList.Insert(myRow + 2, myValue);
            myList.RemoveAt(myRow);

            my_PreInvoiceDATA.TheInvoiceBItemGridByDapper = myList;
            myView.GridControl.DataSource = myList;

            myView.GridControl.ForceInitialize();
            // The focus follows the moved item to its new index.
            myView.FocusedRowHandle = myRow + 1;
            myView.SelectRow(myView.FocusedRowHandle);

        }

        #endregion



        /// <summary>
        /// مشاهده مانده حساب مشتری
        /// </summary>
        private void barButtonItem_MoienOfCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {




            // Nothing happens until a customer is picked in the lookup.
            if (lookUpEdit_Customer.EditValue != null)
            {
                // Needs the MoienCustomer permission or supervisor rights. Without either, the
                // button does nothing and shows no message.
                if (HomePageForm.CurrentUser_Data.MoienCustomer == false &&
                HomePageForm.CurrentUser_Data.SuperVisor == false) return;

                try
                {

                    // The report gets the customer id converted to int and is shown modally. Any
                    // exception while opening it is shown as a message box.
                    PreviewReport.MoienOfCustomer_PreviewReport frm = new PreviewReport.MoienOfCustomer_PreviewReport(Convert.ToInt32(lookUpEdit_Customer.EditValue), true);
                    frm.ShowDialog();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }

            

        }
        /// <summary>
        /// تنظیمات نرم افزار
        /// </summary>
        private void barButtonItem_SoftwareSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SoftWareSettingForm frm = new SoftWareSettingForm();
                frm.ShowDialog();
                // Reloads the settings into this form's fields after the dialog closes, so changes
                // apply to the open invoice without reopening it.
                GetMySetting();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Fills the form's option fields from two stores. m_SoftwareSettingDA holds global values
        /// by name. m_MyPcDefaultDA holds values for this computer, looked up by host name trimmed
        /// and lowercased, so each machine keeps its own flags.
        /// </summary>
        void GetMySetting()
        {
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");
            GotoLastRowInSpeedInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice");
            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
            UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");
            FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
            VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");
            //کد گرفتن وزن دیجی
            UseTajmiOfDIGI = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIGI");
            UseTajmiOfDIBAL = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIBAL");
            UseTajmiOfLSG = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfLSG");
            UseTajmiOfRadin = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfRadin");
            DIBALJamFlagCode = m_SoftwareSettingDA.GetStringByName("DIBALJamFlagCode");
            LSGJamFlagCode = m_SoftwareSettingDA.GetStringByName("LSGJamFlagCode");
            GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");
            // Per-machine flags such as NegativeSale and SumTekrariInOwnRow are read here. Other
            // methods of the form use them while items are entered.
            myNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale");
            mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");
            FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");

            DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");
            // Picks the editor for the two product code columns. When the search is shown, both
            // columns share the popup container editor. Otherwise each column gets its own plain
            // text editor.
            if(DontShowSearchProduct==false)
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
            }
            else
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemTextEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemTextEdit_ProductFanniCode;
            }
        }

        /// <summary>
        /// تغییر مشخصات کالا
        /// </summary>
        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeSpecification();
        }
        /// <summary>
        /// تعریف کالا در سایر انبارها
        /// </summary>
        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Needs the OtherAnbar permission or supervisor rights.
            if (HomePageForm.CurrentUser_Data.OtherAnbar == false &&
                HomePageForm.CurrentUser_Data.SuperVisor == false) return;

            object AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["AnbarId"]);
            object ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]);
            // Convert.ToString turns a null cell into an empty string, so a focused row without
            // both ids, such as an empty new row, is skipped.
            if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
            {
                var P_A = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(AnbarId), Convert.ToInt32(ProductId));

                // A null lookup means the product and warehouse pair no longer exists in the
                // database, so the user is told another user deleted it.
                if (P_A != null)
                {
                    // A product whose Model equals this marker string gets a message that service
                    // items need no definition in other warehouses, instead of the form.
                    if (P_A.TheProduct.Model != "#*Not_Article*#")
                    {
                        ProductInOtherAnbarForm frm = new ProductInOtherAnbarForm(P_A);
                        frm.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                    }
                }
                else
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }


        private void barButtonItem_Calculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            myCalc();
        }
        void myCalc()
        {
            try
            {
                // Starts the calculator from the Windows system directory. If it cannot be
                // started, the exception is ignored and nothing is shown.
                System.Diagnostics.Process.Start(Environment.SystemDirectory + @"\calc.exe");
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// ویرایش قیمت میانگین خرید
        /// </summary>
        private void barButtonItem_EditAvePrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = gridView1.FocusedRowHandle;
            // Int32.MinValue is the grid's invalid handle, which means no focused row. The auto
            // filter row holds filter text, not an item.
            if (handle == Int32.MinValue || handle == GridControl.AutoFilterRowHandle)
                return;
            // IsDataRow rules out group rows and the new item row, so only real invoice lines are
            // used.
            if (gridView1.IsDataRow(handle))
            {
                object AnbarId = gridView1.GetRowCellValue(handle, gridView1.Columns["AnbarId"]);
                object ProductId = gridView1.GetRowCellValue(handle, gridView1.Columns["ProductId"]);
                if (AnbarId != null && ProductId != null)
                {
                    int my_AnbarId = Convert.ToInt32(AnbarId);
                    int my_ProductId = Convert.ToInt32(ProductId);

                    // The product is reloaded from the database, so the confirmation shows its
                    // current average price.
                    ProductData product = m_ProductDA.GetByIdByDapper(my_ProductId);

                    if (product != null)
                    {
                        if (XtraMessageBox.Show("کاربر گرامی : \n\n آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟" +
                            "\nکالای انتخابی شما = " + product.ProductName +
                            " \n  قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(product.AvePurchasePrice.ToString()), " ",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // The recalculation uses the AnbarId stored on the reloaded product
                            // record.
                            ChangeAveForOneProduct(product);
                            XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
                        }
                    }
                    else
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }
        /// <summary>
        /// Rebuilds the average purchase price from opening stock plus invoice history and writes
        /// it with UpdateAvePurchasePrice. It starts from the opening quantity FirstExist and the
        /// value FirstPurchasePrice × FirstExist.
        /// </summary>
        void ChangeAveForOneProduct(ProductData _Mypro)
        {
            decimal myMande = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId).FirstExist;
            decimal myPrice = _Mypro.FirstPurchasePrice * myMande;

            // The Invoice table holds this product's invoice lines in this warehouse. Each line
            // has Few, price, DiscountValue, UOMId and InvoiceType.
            DataSet ds = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);
            // With no invoice lines, the average would come from opening stock alone.
            if (ds.Tables["Invoice"].Rows.Count == 0)
            {
                // A zero quantity is replaced by 1 with a value of 0, so the division below gives
                // an average of 0 instead of dividing by zero.
                if (myMande == 0)
                {
                    myMande = 1;
                    myPrice = 0;
                }

                Invoice_TolidDA m_Invoice_TolidDA = new Invoice_TolidDA();
                DataSet dsT = m_Invoice_TolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                DataSet dsJ = m_Invoice_TolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                // The opening-stock average is written only when there are no T and no J
                // production rows. If either exists, the stored average is left unchanged.
                if (dsT.Tables["Invoice_Tolid"].Rows.Count == 0)
                    if (dsJ.Tables["Invoice_Tolid"].Rows.Count == 0)
                    {
                        m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (myPrice / myMande));
                    }
            }
            else
            {
                Pro_UOMDA m_Pro_UOMDA = new Pro_UOMDA();
                for (int i = 0; i < ds.Tables["Invoice"].Rows.Count; i++)
                {
                    decimal MyTempPriceValue = 0;
                    decimal My_Few = 0;
                    decimal MyC_Factor = 1;

                    Pro_UOMDATA myPRO_UOM = m_Pro_UOMDA.GetByProductId_UOMId(Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["ProductId"]), Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["UOMId"]));
                    // A Pro_UOMId of 0 means no unit conversion record was found for this product
                    // and unit, so the factor falls back to 1.
                    if (myPRO_UOM.Pro_UOMId == 0)
                    {
                        MyC_Factor = 1;
                    }
                    else
                    {
                        MyC_Factor = myPRO_UOM.ConvertionFactor;
                    }

                    // Net line value is Few × (price − DiscountValue / Few) / conversion factor.
                    // Example: Few 10, price 500, discount 200 give 10 × (500 − 20) = 4,800, and
                    // with factor 2 that is 2,400. A row with Few equal to 0 adds no value.
                    MyTempPriceValue = Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["Few"]) == 0 ? 0 : (Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["Few"]) * (Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["price"]) - (Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["DiscountValue"]) / Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["Few"])))) / MyC_Factor;
                    My_Few = Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["Few"]);

                    // Lines of type "K" add their value and quantity to the totals. Every other
                    // type subtracts them.
                    if (ds.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                    {

                        myPrice += MyTempPriceValue;
                        myMande += My_Few;
                    }
                    else
                    {
                        myPrice -= MyTempPriceValue;
                        myMande -= My_Few;
                    }
                }
                // Example: opening stock 10 at 100 gives 1,000. A K line adds 5 units worth 600,
                // giving 1,600 and 15. Another line removes 3 units worth 300, giving 1,300 and
                // 12, so the average is about 108.33. A net quantity of 0 instead gives an average
                // of 0.
                if (myMande == 0)
                {
                    myMande = 1;
                    myPrice = 0;
                }
                // Absolute values are taken before dividing, so negative totals still give a
                // non-negative average.
                myPrice = Math.Abs(myPrice);
                myMande = Math.Abs(myMande);
                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (myPrice / myMande));

            }
            ds = null;

        }
        private void barButtonItem_Kardex_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Needs the ShowProductKardex permission or supervisor rights.
            if (HomePageForm.CurrentUser_Data.ShowProductKardex == false &&
                HomePageForm.CurrentUser_Data.SuperVisor == false) return;

            int handle = gridView1.FocusedRowHandle;
            if (handle == Int32.MinValue || handle == GridControl.AutoFilterRowHandle)
                return;
            if (gridView1.IsDataRow(handle))
            {
                object AnbarId = gridView1.GetRowCellValue(handle, gridView1.Columns["AnbarId"]);
                object ProductId = gridView1.GetRowCellValue(handle, gridView1.Columns["ProductId"]);
                if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
                {
                    var P_A = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(AnbarId), Convert.ToInt32(ProductId));
                    if (P_A != null)
                    {
                        // The kardex report opens without blocking, as an MDI child of whichever
                        // form is active at that moment.
                        PreviewReport.ProductKardex_PreviewReport frm=new PreviewReport.ProductKardex_PreviewReport(P_A,true);
                        frm.MdiParent = Form.ActiveForm;
                        frm.Show();
                    }
                    else
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }
        /// <summary>
        /// حذف شرح ردیف فعال فاکتور
        /// </summary>
        private void barButtonItem_DelRowComment_ItemClick(object sender, ItemClickEventArgs e)
        {
            object AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["AnbarId"]);
            object ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]);
            // The description is cleared only on a row that has both a warehouse and a product.
            if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
            {
                // Only the Description cell changes. Other columns of the row keep their values.
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Description", "");
            }
        }

        /// <summary>
        ///  تغییر ستون تعداد فاکتور
        /// </summary>
        private void barButtonItem_FewColChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog asks for a number. The column is changed only after the OK button and
            // then a Yes confirmation.
            PreviewReport.GetFloatValueForm frm = new PreviewReport.GetFloatValueForm("تعداد : ", "");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون تعداد فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal Value = frm.myValue;
                    gridView1.GridControl.Focus();
                    // Filters are cleared first so DataRowCount covers every row and the loop
                    // reaches each one. Handles 0 to DataRowCount-1 are the data rows in view
                    // order.
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // The new quantity is only passed to CallFewChanged here. This loop does
                        // not write the cell directly, unlike the other bulk handlers.
                        CallFewChanged(i, Value);
                    }
                    SelectActiveRowAndColumn();
                }
            }
        }
        /// <summary>
        ///  تغییر ستون قیمت فاکتور
        /// </summary>
        private void barButtonItem_PriceValueChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            PreviewReport.GetFloatValueForm frm = new PreviewReport.GetFloatValueForm("قیمت : ", "");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون قیمت فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal Value = frm.myValue;
                    GridView myView = gridView1;
                    myView.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // The cell is written first, then CallPriceChanged gets the row and the
                        // same value.
                        gridView1.SetRowCellValue(i, "Price", Value);
                        CallPriceChanged(i, Value);
                    }
                    myView.GridControl.Focus();
                    // Focus moves to the new item row so the user can go on adding lines after the
                    // bulk change.
                    myView.FocusedRowHandle = GridControl.NewItemRowHandle;
                    myView.SelectRow(GridControl.NewItemRowHandle);

                }
            }
        }
        /// <summary>
        ///  تغییر ستون درصد تخفیف فاکتور
        /// </summary>
        private void barButtonItem_TakhfifPercentChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The second argument, DiscountPercent, is passed to the input dialog along with its
            // caption.
            PreviewReport.GetFloatValueForm frm = new PreviewReport.GetFloatValueForm("درصد تخفیف : ", "DiscountPercent");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون درصد تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    var Value = frm.myValue;
                    GridView myView = gridView1;
                    myView.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // Every data row gets the same percentage, and each row is then passed to
                        // CallDiscountPercentChanged.
                        gridView1.SetRowCellValue(i, "DiscountPercent", Value);
                        CallDiscountPercentChanged(i, Value);
                    }
                    myView.GridControl.Focus();
                    myView.FocusedRowHandle = GridControl.NewItemRowHandle;
                    myView.SelectRow(GridControl.NewItemRowHandle);

                }
            }
        }
        /// <summary>
        ///  تغییر ستون مبلغ تخفیف فاکتور
        /// </summary>

        private void barButtonItem_TakhfifValueChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The discount amount is read with the decimal input dialog, not the float one used
            // for the other bulk columns.
            PreviewReport.GetDecimalValueForm frm = new PreviewReport.GetDecimalValueForm("مبلغ تخفیف : ", "DiscountValue");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون مبلغ تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal Value = frm.myValue;
                    GridView myView = gridView1;
                    myView.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // Every data row gets the same discount amount, and each row is then
                        // passed to CallDiscountValueChanged.
                        gridView1.SetRowCellValue(i, "DiscountValue", Value);
                        CallDiscountValueChanged(i, Value);
                    }
                    myView.GridControl.Focus();
                    // As in the other bulk handlers, focus ends on the new item row.
                    myView.FocusedRowHandle = GridControl.NewItemRowHandle;
                    myView.SelectRow(GridControl.NewItemRowHandle);

                }
            }
        }
    }
}
