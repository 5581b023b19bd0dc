/*
 * Toolbar handlers for the invoice item grid (gridView1) and its product rows. Three handlers
 * reorder rows: go to a chosen row, move up and move down. Each works only when the view has no
 * sorting or grouping. Each copies the bound list, moves the focused item, and writes the new list
 * both to my_PreInvoiceDATA.TheInvoiceAItemGridByDapper and back to the grid as its DataSource.
 * Other handlers open permission-gated dialogs for the customer ledger, the product kardex and
 * other warehouses, and reload settings through GetMySetting after the settings dialog closes. The
 * rest recompute one product's average purchase price from its invoice rows or push one quantity
 * to every row through CallFewChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;

using System.Timers;
using System.Net;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceAForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Moves the focused item to a 1-based position typed by the user. The sort and grouping
        /// checks here are the same as in the move-up and move-down handlers.
        /// </summary>
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = gridView1;
            view.GridControl.Focus();

            // When the user answers Yes, the handler clears sorting and returns, so the move needs
            // a second click. When the user answers No, the code falls through to the checks
            // further down.
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : " +
                    "\n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                    "آیا مرتب سازی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();

                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");

                    return;
                }
            }

            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : " +
                    "\n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                    "آیا گروه بندی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");

                    return;
                }
            }
            // Sorting or grouping can still be on here only if the user declined to clear it. The
            // move uses data-source indices, so the handler stops in that case.
            if (view.SortedColumns.Count > 0)
            {
                return;
            }
            if (view.GroupedColumns.Count > 0)
            {
                return;
            }

            // GetDataSourceRowIndex maps the focused handle to its index in the bound list. A
            // negative result means no data row has focus, and the handler does nothing.
            int oldRow = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            if (oldRow < 0)
            {
                return;
            }

            const string caption = "";
            // myValue is read as a decimal and cast to int for every check below, so any fraction
            // is dropped.
            var prompt = new Welvevik.WinUI.Forms.PreviewReport.GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", caption);
            if (prompt.ShowDialog() == DialogResult.OK)
            {
                // The target is 1-based; 0 or less means no move, and anything above DataRowCount
                // is out of range.
                if ((int)prompt.myValue <= 0)
                {
                    return;
                }

                if ((int)prompt.myValue > view.DataRowCount)
                {
                    return;
                }

                // The target is the row the item already sits on, so there is nothing to move.
                if (oldRow == (int)prompt.myValue - 1)
                {
                    return;
                }

                // ToList gives a separate list to edit, so the insert and remove below do not
                // touch the list the grid is still bound to.
                List<Welvevik.MODEL.DapperDATA.InvoiceAItemGrid_DapperDATA> blist = (view.GridControl.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.InvoiceAItemGrid_DapperDATA>).ToList();

                Welvevik.MODEL.DapperDATA.InvoiceAItemGrid_DapperDATA _Mymal = view.GetRow(view.FocusedRowHandle) as Welvevik.MODEL.DapperDATA.InvoiceAItemGrid_DapperDATA;

                // Moving down: the item is inserted at index myValue, just after the target, and
                // the original at oldRow stays in place because it lies before the insert. For
                // example, with oldRow 1 and target 4, the insert goes at index 4 and RemoveAt(1)
                // shifts the item to index 3, which is position 4.
                if (oldRow < (int)prompt.myValue - 1)
                {
                    blist.Insert((int)prompt.myValue, _Mymal);
                    blist.RemoveAt(oldRow);
                }
                else
                {
                    // Moving up: inserting at myValue - 1 pushes the original one place right, so
                    // it is removed at oldRow + 1. For example, with oldRow 3 and target 2, the
                    // insert goes at index 1, the original moves to index 4 and is removed there.
                    blist.Insert((int)prompt.myValue - 1, _Mymal);
                    blist.RemoveAt(oldRow + 1);
                }

                // The model and the grid must share the new list, or saving the invoice would use
                // the old order.
                my_PreInvoiceDATA.TheInvoiceAItemGridByDapper = blist;

                view.GridControl.DataSource = blist;
                // ForceInitialize builds the rows for the new source before focus is set. With no
                // sorting or grouping, a row handle equals the list index.
                view.GridControl.ForceInitialize();
                view.FocusedRowHandle = (int)prompt.myValue - 1;
                view.SelectRow(view.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Swaps the focused item with the one above it, after the same sort and grouping checks as
        /// the go-to-row handler.
        /// </summary>
        private void barButtonItem_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = gridView1;
            view.GridControl.Focus();

            //مرتب سازی
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : " +
                    "\n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                    "آیا مرتب سازی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");

                    return;
                }
            }
            //گروه بندی
            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : " +
                    "\n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                    "آیا گروه بندی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");

                    return;
                }
            }

            if (view.SortedColumns.Count > 0)
            {
                return;
            }
            if (view.GroupedColumns.Count > 0)
            {
                return;
            }

            int oldRow = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            // Index 0 is the first row and cannot move up. A negative index means no data row has
            // focus.
            if (oldRow <= 0)
            {
                return;
            }

            List<Welvevik.MODEL.DapperDATA.InvoiceAItemGrid_DapperDATA> blist = (view.GridControl.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.InvoiceAItemGrid_DapperDATA>).ToList();

            Welvevik.MODEL.DapperDATA.InvoiceAItemGrid_DapperDATA _Mymal = view.GetRow(view.FocusedRowHandle) as Welvevik.MODEL.DapperDATA.InvoiceAItemGrid_DapperDATA;
            // The insert at oldRow - 1 shifts the original to oldRow + 1, where it is removed. For
            // example, oldRow 2 gives an insert at index 1, then the item at index 3 is removed.
            blist.Insert(oldRow - 1, _Mymal);
            blist.RemoveAt(oldRow + 1);

            my_PreInvoiceDATA.TheInvoiceAItemGridByDapper = blist;

            view.GridControl.DataSource = blist;
            view.GridControl.ForceInitialize();
            view.FocusedRowHandle = oldRow - 1;
            view.SelectRow(view.FocusedRowHandle);
        }


        /// <summary>
        /// Swaps the focused item with the one below it, after the same sort and grouping checks.
        /// </summary>
        private void barButtonItem_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : " +
                    "\n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                    "آیا مرتب سازی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");

                    return;
                }
            }


            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : " +
                    "\n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                    "آیا گروه بندی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");

                    return;
                }
            }

            if (view.SortedColumns.Count > 0)
            {
                return;
            }
            if (view.GroupedColumns.Count > 0)
            {
                return;
            }

            int oldRow = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            // The last row, oldRow + 1 == DataRowCount, has nothing below it.
            if (oldRow < 0 || oldRow + 1 >= view.DataRowCount)
            {
                return;
            }

            List<Welvevik.MODEL.DapperDATA.InvoiceAItemGrid_DapperDATA> alist = (view.GridControl.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.InvoiceAItemGrid_DapperDATA>).ToList();

            Welvevik.MODEL.DapperDATA.InvoiceAItemGrid_DapperDATA _Mymal = view.GetRow(view.FocusedRowHandle) as Welvevik.MODEL.DapperDATA.InvoiceAItemGrid_DapperDATA;
            // The item is inserted after the next row, then the original is removed, which leaves
            // it at oldRow + 1. For example, [A,B,C] with oldRow 0 becomes [A,B,A,C] and then
            // [B,A,C].
            alist.Insert(oldRow + 2, _Mymal);
            alist.RemoveAt(oldRow);

            my_PreInvoiceDATA.TheInvoiceAItemGridByDapper = alist;

            view.GridControl.DataSource = alist;
            view.GridControl.ForceInitialize();
            view.FocusedRowHandle = oldRow + 1;
            view.SelectRow(view.FocusedRowHandle);
        }

        /// <summary>
        /// Opens the customer ledger report only when a customer is chosen and the user has the
        /// MoienCustomer or SuperVisor right.
        /// </summary>
        private void barButtonItem_MoienOfCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                if (!HomePageForm.CurrentUser_Data.MoienCustomer && !HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    return;
                }

                try
                {
                    // The Convert.ToInt32 of EditValue and the report itself both run inside the
                    // try, so any exception from either is shown as a message.
                    Welvevik.WinUI.Forms.PreviewReport.MoienOfCustomer_PreviewReport prompt = new Welvevik.WinUI.Forms.PreviewReport.MoienOfCustomer_PreviewReport(Convert.ToInt32(lookUpEdit_Customer.EditValue), true);
                    prompt.ShowDialog();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// The settings dialog is modal, so GetMySetting reloads the values only after it closes,
        /// and they then take effect in this open form.
        /// </summary>
        private void barButtonItem_SoftwareSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var prompt = new SoftWareSettingForm();
                prompt.ShowDialog();

                GetMySetting();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Reloads the form's setting fields from three stores. Some come from the global software
        /// settings by name. Some are per machine, keyed by the trimmed, lower-cased host name.
        /// OtherSalePrice is per user. After loading, it swaps the grid's column editors to match
        /// the new values.
        /// </summary>
        private void GetMySetting()
        {
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");

            GotoLastRowInSpeedInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice");

            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");

            UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");

            FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");

            VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");

            UseTajmiOfDIGI = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIGI");

            UseTajmiOfDIBAL = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIBAL");

            UseTajmiOfLSG = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfLSG");

            UseTajmiOfRadin = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfRadin");

            DIBALJamFlagCode = m_SoftwareSettingDA.GetStringByName("DIBALJamFlagCode");

            LSGJamFlagCode = m_SoftwareSettingDA.GetStringByName("LSGJamFlagCode");

            GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");

            myNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale");

            mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");

            FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");

            DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");

            _OtherSalePrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "OtherSalePrice");

            // With OtherSalePrice on, the Price cell uses a lookup editor. Otherwise the user
            // types the price into a plain text editor.
            if (_OtherSalePrice)
            {
                gridView1.Columns["Price"].ColumnEdit = repositoryItemLookUpEdit_Price;
            }
            else
            {
                gridView1.Columns["Price"].ColumnEdit = repositoryItemTextEdit_Price;
            }

            // Unless DontShowSearchProduct is set, both code columns share one popup search
            // editor. When it is set, each column gets its own text editor.
            if (!DontShowSearchProduct)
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


        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeSpecification();
        }

        /// <summary>
        /// Opens the other-warehouses dialog for the focused row's product, but only for users with
        /// the OtherAnbar or SuperVisor right.
        /// </summary>
        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.OtherAnbar && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            var _MyAnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            var _MyProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

            // Convert.ToString turns null into an empty string, so this test skips rows that are
            // missing AnbarId or ProductId, such as empty or new rows.
            if (Convert.ToString(_MyAnbarId) != "" && Convert.ToString(_MyProductId) != "")
            {
                var _MyProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(_MyAnbarId), Convert.ToInt32(_MyProductId));

                // A null lookup means the product–warehouse record no longer exists, and the user
                // is told it was deleted by someone else.
                if (_MyProductAnbar != null)
                {
                    // A product whose Model equals this marker string gets a message, not the
                    // dialog. The message says service work does not need defining in other
                    // warehouses.
                    if (_MyProductAnbar.TheProduct.Model != "#*Not_Article*#")
                    {
                        var prompt9 = new ProductInOtherAnbarForm(_MyProductAnbar);
                        prompt9.ShowDialog();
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

        private void barButtonItem_Calculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            myCalc();
        }

        /// <summary>
        /// Starts calc.exe from the Windows system directory. Any failure to start it is swallowed
        /// without a message.
        /// </summary>
        void myCalc()
        {
            try
            {
                Process s = new Process();
                ProcessStartInfo i = new ProcessStartInfo();
                i.FileName = Environment.SystemDirectory + "\\calc.exe";
                s.StartInfo = i;
                s.Start();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Recomputes the average purchase price of the focused row's product after a Yes/No
        /// confirmation.
        /// </summary>
        private void barButtonItem_EditAvePrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            int _MyRowHandle = gridView1.FocusedRowHandle;
            // Only real data rows qualify: invalid handles, the new-item row and group rows are
            // excluded.
            if (_MyRowHandle != GridControl.InvalidRowHandle && _MyRowHandle != GridControl.NewItemRowHandle && gridView1.IsDataRow(_MyRowHandle))
            {
                var _MyAnbarId = gridView1.GetRowCellValue(_MyRowHandle, gridView1.Columns["AnbarId"]);
                var _MyProductId = gridView1.GetRowCellValue(_MyRowHandle, gridView1.Columns["ProductId"]);

                if (_MyAnbarId != null && _MyProductId != null)
                {
                    int _MyAnbarId2 = Convert.ToInt32(_MyAnbarId);
                    int _MyProductId2 = Convert.ToInt32(_MyProductId);

                    // The product is read again from the database, so the confirmation shows its
                    // current name and average price, formatted by FixedMyNumber.
                    var _MyProduct = m_ProductDA.GetByIdByDapper(_MyProductId2);
                    if (_MyProduct != null)
                    {
                        if (XtraMessageBox.Show("کاربر گرامی : \n" +
                          "\n آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟" +
                            "\n" + "کالای انتخابی شما = " + _MyProduct.ProductName + " \n  قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(_MyProduct.AvePurchasePrice.ToString()), " ",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            ChangeAveForOneProduct(_MyProduct);

                            XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds a product's average purchase price as total value over total quantity. It
        /// starts from the opening stock (FirstExist) priced at FirstPurchasePrice, then applies
        /// each row from TotalInvoiceKX_UnlimitDateTime. The product's own AnbarId selects the
        /// warehouse for both reads.
        /// </summary>
        void ChangeAveForOneProduct(Welvevik.MODEL.DATA.ProductData _Mypro)
        {
            decimal productValue = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId).FirstExist;
            decimal priceValue = _Mypro.FirstPurchasePrice * productValue;

            System.Data.DataSet _Mydataset = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);

            // With no invoice rows, the average is written only when TotalInvoiceT_UnLimited and
            // TotalInvoiceJ_UnLimited also return no rows. Otherwise the stored average is left as
            // it is.
            if (_Mydataset.Tables["Invoice"].Rows.Count == 0)
            {
                // Zero opening stock would divide by zero, so the divisor becomes 1 and the value
                // 0, which gives an average of 0.
                if (productValue == 0)
                {
                    productValue = 1;
                    priceValue = 0;
                }
                var _MyDA = new Welvevik.MODEL.DA.Invoice_TolidDA();
                System.Data.DataSet _Mydataset2 = _MyDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                System.Data.DataSet _Mydataset3 = _MyDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);

                if (_Mydataset2.Tables["Invoice_Tolid"].Rows.Count == 0 && _Mydataset3.Tables["Invoice_Tolid"].Rows.Count == 0)
                {
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (priceValue / productValue));
                }
            }
            else
            {
                var _MyDA = new Welvevik.MODEL.DA.Pro_UOMDA();
                //investigation of all 
                for (int i = 0; i < _Mydataset.Tables["Invoice"].Rows.Count; i++)
                {

                    decimal _idPrice = 0;
                    decimal _idCount = 0;
                    decimal _tempcf = 1;

                    // The conversion factor comes from the row's product and unit. A Pro_UOMId of
                    // 0 means no conversion record was found, so the factor stays 1.
                    Welvevik.MODEL.DATA.Pro_UOMDATA _Mypro2 = _MyDA.GetByProductId_UOMId(Convert.ToInt32(_Mydataset.Tables["Invoice"].Rows[i]["ProductId"]), Convert.ToInt32(_Mydataset.Tables["Invoice"].Rows[i]["UOMId"]));
                    if (_Mypro2.Pro_UOMId == 0)
                    {
                        _tempcf = 1;
                    }
                    else
                    {
                        _tempcf = _Mypro2.ConvertionFactor;
                    }

                    // The discount is spread per unit before multiplying back by the quantity,
                    // then converted to base units. For example, Few 4, price 100, discount 40 and
                    // factor 2 give 4 * (100 - 10) / 2 = 180. A row with Few 0 adds no value.
                    _idPrice = Convert.ToDecimal(_Mydataset.Tables["Invoice"].Rows[i]["Few"]) == 0 ? 0 : Convert.ToDecimal(_Mydataset.Tables["Invoice"].Rows[i]["Few"]) *
                       (Convert.ToDecimal(_Mydataset.Tables["Invoice"].Rows[i]["price"]) - Convert.ToDecimal(_Mydataset.Tables["Invoice"].Rows[i]["DiscountValue"]) / Convert.ToDecimal(_Mydataset.Tables["Invoice"].Rows[i]["Few"]))
                       / _tempcf;

                    // The quantity is added as the raw Few value, without dividing by the factor
                    // as the value was.
                    _idCount = Convert.ToDecimal(_Mydataset.Tables["Invoice"].Rows[i]["Few"]);


                    // Rows of InvoiceType "K" add value and quantity. Every other type subtracts
                    // them. For example, opening stock 10 at 50 gives 500. A K row with Few 5 at
                    // 60 brings the totals to 800 and 15. Another row with Few 3 at 70 then gives
                    // 590 and 12, an average of about 49.17.
                    if (_Mydataset.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                    {
                        priceValue += _idPrice;
                        productValue += _idCount;
                    }
                    else
                    {
                        priceValue -= _idPrice;
                        productValue -= _idCount;
                    }
                }

                // A net quantity of zero gives an average of 0, the same as the no-invoice case.
                if (productValue == 0)
                {
                    productValue = 1;
                    priceValue = 0;
                }

                // Absolute values are taken so that a negative net value or quantity still stores
                // a positive average.
                priceValue = Math.Abs(priceValue);
                productValue = Math.Abs(productValue);

                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (priceValue / productValue));
            }

            _Mydataset = null;
        }

        /// <summary>
        /// Shows the kardex report for the focused row's product, only for users with the
        /// ShowProductKardex or SuperVisor right.
        /// </summary>
        private void barButtonItem_Kardex_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.ShowProductKardex && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            int _MyRowHandle = gridView1.FocusedRowHandle;
            if (_MyRowHandle != GridControl.InvalidRowHandle && _MyRowHandle != GridControl.NewItemRowHandle && gridView1.IsDataRow(_MyRowHandle))
            {
                var _MyAnbarId = gridView1.GetRowCellValue(_MyRowHandle, gridView1.Columns["AnbarId"]);
                var _MyProductId = gridView1.GetRowCellValue(_MyRowHandle, gridView1.Columns["ProductId"]);

                // Null cell values become empty strings through Convert.ToString, so rows without
                // IDs are skipped before Convert.ToInt32 runs.
                if (Convert.ToString(_MyAnbarId) != "" && Convert.ToString(_MyProductId) != "")
                {
                    int _MyAnbarId2 = Convert.ToInt32(_MyAnbarId);
                    int _MyProductId2 = Convert.ToInt32(_MyProductId);

                    var productAnbarModel = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_MyAnbarId2, _MyProductId2);
                    if (productAnbarModel != null)
                    {
                        // The report receives the full product–warehouse record that was just
                        // read, not the raw IDs from the grid.
                        var _MyRePort = new Welvevik.WinUI.Forms.PreviewReport.ProductKardex_PreviewReport(productAnbarModel, true);
                        _MyRePort.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }

                }
            }
        }

        /// <summary>
        /// Clears the Description cell of the focused row, but only when that row holds both an
        /// AnbarId and a ProductId.
        /// </summary>
        private void barButtonItem_DelRowComment_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _MyAnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            var _MyProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

            if (Convert.ToString(_MyAnbarId) != "" && Convert.ToString(_MyProductId) != "")
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Description", "");
            }
        }

        /// <summary>
        /// Sets one quantity on every grid row. The user enters a decimal value and confirms it
        /// before any row changes.
        /// </summary>
        private void barButtonItem_FewColChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            Welvevik.WinUI.Forms.PreviewReport.GetFloatValueForm myForm = new Welvevik.WinUI.Forms.PreviewReport.GetFloatValueForm("تعداد : ", "");
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : " +
                   "\n\n" + "آیا از تغییر مقدار ستون تعداد فاکتور مطمئن هستید ؟",
                   "اخطار",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal _MyFew = myForm.myValue;

                    gridView1.GridControl.Focus();
                    // DataRowCount counts only rows that pass the column filters. Clearing the
                    // filters first lets the loop below reach every row.
                    gridView1.ClearColumnsFilter();

                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // Each index from 0 to DataRowCount - 1 is passed with the new value to
                        // CallFewChanged, which applies it to that row.
                        CallFewChanged(i, _MyFew);
                    }

                    gridView1.GridControl.Focus();
                    // Focus ends on the auto-filter row, so no data row is left in edit after the
                    // bulk change.
                    gridView1.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    gridView1.SelectRow(GridControl.AutoFilterRowHandle);
                }
            }
        }
    }
}
