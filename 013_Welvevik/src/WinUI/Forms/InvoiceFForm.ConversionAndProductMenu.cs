/*
 * Provides the invoice form's toolbar and menu handlers for changing grid fonts, refreshing the
 * product list, formatting footer totals, filling the form from a branch order, a mobile invoice
 * or a pre-invoice, and building the touch product menu. The three import handlers follow the same
 * order: bring the main grid out of sorting and grouping, let the user pick a source in a modal
 * list, then load its customer, item rows and side data into the form's controls and
 * `my_InvoiceDATA`. The category tab handler rebuilds the menu pages and buttons for this computer
 * from the database. `B_Click` turns a button press back into a product row by reading the menu
 * and button ids stored in the controls' `Name` values.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {

        private void barButtonItem_Font_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog always opens on Tahoma 8.25 regular, not on the grid's current font.
            Font myFont = new Font("Tahoma", 8.25f, FontStyle.Regular);
            fontDialog1.Font = myFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen font goes to the normal, focused and selected appearances of the main
                // grid and of the product popup grid, so the look stays the same when the focus
                // moves.
                gridView1.Appearance.Row.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedCell.Font = fontDialog1.Font;
                gridView1.Appearance.SelectedRow.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = fontDialog1.Font;
                // Only the popup grid's layout is written to the file named by this field; the
                // main grid's layout is not saved here.
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
        }

        private void barButtonItem_RestoreFromBranchSefarsh_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView m_view = gridView1;
            m_view.GridControl.Focus();

            // Items are loaded straight into the grid, so the view must be neither sorted nor
            // grouped. Answering Yes clears the sorting and returns, and the user has to click
            // again to import. Answering No falls through to the checks further down, which then
            // return silently.
            if (m_view.SortedColumns.Count > 0)
            {
                DialogResult result2 = XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (result2 == DialogResult.Yes)
                {
                    m_view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            //=========================
            if (m_view.GroupedColumns.Count > 0)
            {
                DialogResult result2 = XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (result2 == DialogResult.Yes)
                {
                    m_view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            //=========================
            if (m_view.SortedColumns.Count > 0)
            {
                return;
            }
            //=========================
            if (m_view.GroupedColumns.Count > 0)
            {
                return;
            }
            //=========================
            BranchSefareshList frmBranchSefareshList = new BranchSefareshList(true);
            if (frmBranchSefareshList.ShowDialog() == DialogResult.OK)
            {
                // An OK result with no selected order leaves the form unchanged.
                if (frmBranchSefareshList.BranchSefaresh_Data == null)
                {
                    return;
                }
                // The customer is found through the order's branch serial, not through a customer
                // field on the order itself.
                int Invoice_CustomerID = m_BranchSefareshDA.GetCustomerIdFromBranchSerialByDapper(frmBranchSefareshList.BranchSefaresh_Data.BranchSerial);
                CustomerData CustomerDATA = m_CustomerDA.GetByIdByDapper(Invoice_CustomerID);
                if (CustomerDATA == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب سفارش یافت نشد  ", "خطای شبکه ");
                    return;
                }

                // Existing rows are removed first, so the imported order replaces the invoice
                // contents instead of being added to them.
                myJustDelAllRow();


                // The same item list is kept on the invoice data and shown as an array in the
                // grid, so both hold the imported rows.
                my_InvoiceDATA.TheInvoiceFItemGridByDapper = frmBranchSefareshList.TheInvoiceFItemGridByDapper;

                gridControl1.DataSource = (frmBranchSefareshList.TheInvoiceFItemGridByDapper.ToArray());
                // Forces the grid to build its view now, before the customer and other fields are
                // set below.
                gridControl1.ForceInitialize();
                my_InvoiceDATA.theCustomer = CustomerDATA;
                lookUpEdit_Customer.EditValue = Invoice_CustomerID;
                // Marks the form as holding a converted branch order and stores that order's id
                // next to the flag.
                ConvertBranchSefareshToInvoice_FLAG = true;
                _BranchSefareshIdForConvertBranchSefareshToInvoice = frmBranchSefareshList.BranchSefaresh_Data.BranchSefareshId;
            }

        }

        /// <summary>
        /// Reloads the product repository used by the grid; in edit mode the current invoice id is
        /// passed so the loader can take that invoice into account.
        /// </summary>
        private void RefreshProducts()
        {
            if (NewMode)
            {
                RefreshNewModeProductListInRepositoryProductId();
            }
            else
            {
                RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
            }
        }

        private void barButtonItem_RefreshProducts_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshProducts();
        }

        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Replaces each footer cell's text with a label for its summary type followed by the
            // value. For example a Sum cell with value 1500 in a decimal column shows the Sum
            // label, " = ", and then 1500 formatted by FixedMyNumber.
            GridSummaryItem g = e.Info.SummaryItem;
            string Type = "";
            // Summary types not listed here leave Type empty, so the text is just a leading space
            // and the value.
            switch (g.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    Type = "میانگین" + " = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    Type = "تعداد" + " = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    Type = "حداکثر" + " = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    Type = "حداقل" + " = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    Type = "جمع" + " = ";
                    break;
            }

            //'------------------
            if (e.Info.Value == null)
            {
                // A null summary value becomes an empty string, so ToString below cannot fail and
                // the cell shows only the label.
                e.Info.Value = "";
            }
            string V = e.Info.Value.ToString();
            string S = V;
            // Only decimal columns go through the number formatter; counts and other types show
            // the raw string.
            if (e.Column.ColumnType == typeof(decimal))
            {
                S = m_CommonDA.FixedMyNumber(V);
            }
            //'------------------
            string text = string.Format("{0} {1}", Type, S);
            e.Info.DisplayText = text;

        }

        private void barButtonItem_ConvertAndroidInvoiceToInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Loading a mobile invoice only works on a new invoice; in edit mode the button does
            // nothing.
            if (NewMode == false)
            {
                return;
            }
            GridView m_view = gridView1;
            m_view.GridControl.Focus();

            // Same sort and group guard as in the branch order import: Yes clears and returns, No
            // is caught by the silent checks further down.
            if (m_view.SortedColumns.Count > 0)
            {
                DialogResult result2 = XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (result2 == DialogResult.Yes)
                {
                    m_view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            //=========================
            if (m_view.GroupedColumns.Count > 0)
            {
                DialogResult result2 = XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (result2 == DialogResult.Yes)
                {
                    m_view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            //=========================
            if (m_view.SortedColumns.Count > 0)
            {
                return;
            }
            //=========================
            if (m_view.GroupedColumns.Count > 0)
            {
                return;
            }
            //=========================

            AndroidInvoiceList frmList = new AndroidInvoiceList(true);
            if (frmList.ShowDialog() == DialogResult.OK)
            {
                // An id of zero means no invoice was picked in the list.
                if (frmList._InvoiceId == 0)
                {
                    XtraMessageBox.Show(this, "فاکتوری انتخاب نشده است");
                    return;
                }
                // The flag and the id are set before the invoice is fetched, so they remain set
                // even when the lookup below finds nothing.
                ConvertAndroidInvoiceToInvoice_FLAG = true;
                _AndroidInvoiceIdForDeleteFromConvertAndroidInvoiceToInvoice = frmList._InvoiceId;
                AndroidInvoiceDATA MyAndroidInoviceDATA = m_AndroidInvoiceDA.GetSimpleFById(frmList._InvoiceId);
                if (MyAndroidInoviceDATA == null)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر یافت نشد");
                    return;
                }
                lookUpEdit_Customer.EditValue = MyAndroidInoviceDATA.CustomerId;
                my_InvoiceDATA.theCustomer = MyAndroidInoviceDATA.TheCustomer;
                // The product repository is refreshed before the rows are bound, so the grid's
                // product editor can resolve the incoming items.
                RefreshNewModeProductListInRepositoryProductId();
                gridControl1.DataSource = (MyAndroidInoviceDATA.TheInvoiceFItemGridByDapper.ToArray());
                gridControl1.ForceInitialize();
                buttonEdit_InvoiceDescription.EditValue = MyAndroidInoviceDATA.Description;
                CustomerData VasetehCustomerDATA = m_CustomerDA.GetByIdByDapper(MyAndroidInoviceDATA.VisitorId);
                // The visitor box is always ticked and filled with the invoice's VisitorId, even
                // when that visitor is not found as a customer.
                checkEdit_Vaseteh.Checked = true;
                lookUpEdit_Vaseteh.EditValue = MyAndroidInoviceDATA.VisitorId;
                // The customer's own rate wins when both its visitor code and its rate are
                // positive. For example a rate of 5 on a TotalPrice of 200000 gives 5 * 200000 /
                // 100 = 10000. When neither branch applies, the commission box keeps its old
                // value.
                if (MyAndroidInoviceDATA.TheCustomer.VasetehCode > 0 && MyAndroidInoviceDATA.TheCustomer.VasetehPorsant > 0)
                {
                    textEdit_Porsant.EditValue = MyAndroidInoviceDATA.TheCustomer.VasetehPorsant * MyAndroidInoviceDATA.TotalPrice / 100;
                }
                else if (VasetehCustomerDATA != null)
                {
                    // The visitor's percentage is used only when the visitor was found.
                    textEdit_Porsant.EditValue = VasetehCustomerDATA.Porsant * MyAndroidInoviceDATA.TotalPrice / (decimal)100;
                }

                // Cash, card and credit amounts are copied as they are, and the payment split is
                // not checked against the total here.
                my_InvoiceDATA.FNaghd = MyAndroidInoviceDATA.FNaghd;

                my_InvoiceDATA.FCart = MyAndroidInoviceDATA.FCart;
                my_InvoiceDATA.BankAccountIdForCart = MyAndroidInoviceDATA.BankAccountIdForCart;
                // The bank account object is loaded only for a positive id; otherwise the previous
                // account object on the invoice data is left as it was.
                if (my_InvoiceDATA.BankAccountIdForCart > 0)
                {
                    my_InvoiceDATA.TheBankAccountForCart = m_BankAccountsDA.GetById(my_InvoiceDATA.BankAccountIdForCart);
                }

                my_InvoiceDATA.FNesieh = MyAndroidInoviceDATA.FNesieh;

                // Earlier adjustments are dropped. The mobile invoice's total discount becomes at
                // most one adjustment, a fixed amount (Ispercent false) with Amount and BaseValue
                // both equal to the discount, and it is added only when that discount is above
                // zero.
                my_InvoiceDATA.TheInvoiceAdjustment.Clear();
                if (MyAndroidInoviceDATA.TotalDiscount > 0)
                {
                    #region [آماده سازی تخفیفات درگیر در فاکتور فعلی]
                    InvoiceAdjustmentDATA TheAdjustment = new InvoiceAdjustmentDATA();
                    TheAdjustment.AdjustmentId = 1;
                    TheAdjustment.Amount = MyAndroidInoviceDATA.TotalDiscount;
                    TheAdjustment.BaseValue = MyAndroidInoviceDATA.TotalDiscount;
                    TheAdjustment.CommentLine = "";
                    TheAdjustment.InvoiceId = 0;
                    TheAdjustment.Ispercent = false;
                    my_InvoiceDATA.TheInvoiceAdjustment.Add(TheAdjustment);
                    #endregion
                }

                #region [جابجایی چک]
                // The cheque list is rebuilt from the source invoice, and the cheque total is
                // copied separately, so the two stay consistent only if the source's own values
                // match.
                my_InvoiceDATA.theFCheck.Clear();
                for (int i = 0; i < MyAndroidInoviceDATA.TheFCheck.Count; i++)
                {
                    my_InvoiceDATA.theFCheck.Add(MyAndroidInoviceDATA.TheFCheck[i]);
                }
                my_InvoiceDATA.FCheck = MyAndroidInoviceDATA.FCheck;
                #endregion


                my_InvoiceDATA.EndComment = MyAndroidInoviceDATA.EndComment;

                // Moves the focus back into the grid once the import is complete.
                SelectActiveRowAndColumn();

            }

        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Keeps the group panel's visibility in step with the bar check item's state.
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }

        private void barButtonItem_PreInvoiceToInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView m_view = gridView1;
            m_view.GridControl.Focus();

            // Same sort and group guard as the other imports: the grid has to be flat before rows
            // are replaced.
            if (m_view.SortedColumns.Count > 0)
            {
                DialogResult result2 = XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (result2 == DialogResult.Yes)
                {
                    m_view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            //=========================
            if (m_view.GroupedColumns.Count > 0)
            {
                DialogResult result2 = XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (result2 == DialogResult.Yes)
                {
                    m_view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            //=========================
            if (m_view.SortedColumns.Count > 0)
            {
                return;
            }
            //=========================
            if (m_view.GroupedColumns.Count > 0)
            {
                return;
            }
            //=========================

            PreInvoiceList frmList = new PreInvoiceList(true, 'P', 'F');
            if (frmList.ShowDialog() == DialogResult.OK)
            {
                // An OK result with no selected pre-invoice leaves the form unchanged.
                if (frmList.My_PreInvoice == null)
                {
                    return;
                }
                #region [تنظیم برای حذف از جدول موقت]
                ConvertPreInvoiceToInvoice_FLAG = true;
                // The pre-invoice id is stored on the invoice data and again in the field below,
                // together with the conversion flag.
                my_InvoiceDATA.PreInvoiceId = frmList.My_PreInvoice.PreInvoiceId;
                PreInvoiceDATA MyPreInviceDATA = frmList.My_PreInvoice;
                #endregion

                _PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice = MyPreInviceDATA.PreInvoiceId;
                lookUpEdit_Customer.EditValue = MyPreInviceDATA.theCustomer.CustomerId;
                my_InvoiceDATA.theCustomer = MyPreInviceDATA.theCustomer;
                // Item rows are read from the database by pre-invoice id, not taken from the
                // object returned by the list. Unlike the branch order import, the existing rows
                // are not cleared first; the data source is simply replaced.
                List<InvoiceFItemGrid_DapperDATA> TheInvoiceFItemGridByDapper = m_PreInvoiceDA.GetInvoiceFItem(my_InvoiceDATA.PreInvoiceId);
                gridControl1.DataSource = (TheInvoiceFItemGridByDapper.ToArray());
                gridControl1.ForceInitialize();
                buttonEdit_InvoiceDescription.EditValue = MyPreInviceDATA.Description;


                // Visitor data is only carried over when the pre-invoice has a visitor id above
                // zero.
                if (MyPreInviceDATA.VasetehId > 0)
                {
                    // In single-visitor mode the visitor goes into the form controls, and the
                    // stored VasetehPorsant is put into the commission box as it is, without
                    // recalculation.
                    if (!MoreVaseteh)
                    {
                        checkEdit_Vaseteh.Enabled = true;//اضافه کردن برای اینکه بعد از اصلاح فاکتور و عدم تیک ویثزیتر لیست ویثزیتر غیرفعال می شود
                        checkEdit_Vaseteh.Checked = true;
                        lookUpEdit_Vaseteh.EditValue = MyPreInviceDATA.VasetehId;
                        textEdit_Porsant.EditValue = MyPreInviceDATA.VasetehPorsant;
                    }
                    else
                    {
                        InvoiceVasetehDATA TheInvoiceVaseteh = new InvoiceVasetehDATA();
                        TheInvoiceVaseteh.VasetehId = MyPreInviceDATA.VasetehId;
                        // In multi-visitor mode the visitor's base is the full amount including
                        // both surcharges. For example 1000 + 90 + 30 gives a Price of 1120.
                        TheInvoiceVaseteh.Price = MyPreInviceDATA.TotalPrice + MyPreInviceDATA.SumMaliat + MyPreInviceDATA.SumAvarez;
                        TheInvoiceVaseteh.Value_Porsant = MyPreInviceDATA.VasetehPorsant;
                        // The list is cleared first, so importing twice with MoreVaseteh on does
                        // not add the visitor twice.
                        my_InvoiceDATA.TheInvoiceVaseteh.Clear();
                        my_InvoiceDATA.TheInvoiceVaseteh.Add(TheInvoiceVaseteh);
                    }
                }
                // Every pre-invoice adjustment is copied field by field into a new invoice
                // adjustment. InvoiceId is not set, so it keeps its default value.
                my_InvoiceDATA.TheInvoiceAdjustment.Clear();
                for (int i = 0; i < MyPreInviceDATA.ThePreInvoiceAdjustment.Count; i++)
                {
                    InvoiceAdjustmentDATA TheAdjustment = new InvoiceAdjustmentDATA();
                    TheAdjustment.AdjustmentId = MyPreInviceDATA.ThePreInvoiceAdjustment[i].AdjustmentId;
                    TheAdjustment.Ispercent = MyPreInviceDATA.ThePreInvoiceAdjustment[i].Ispercent;
                    TheAdjustment.BaseValue = MyPreInviceDATA.ThePreInvoiceAdjustment[i].BaseValue;
                    TheAdjustment.Amount = MyPreInviceDATA.ThePreInvoiceAdjustment[i].Amount;
                    TheAdjustment.CommentLine = MyPreInviceDATA.ThePreInvoiceAdjustment[i].CommentLine;
                    my_InvoiceDATA.TheInvoiceAdjustment.Add(TheAdjustment);
                }

            }

        }

        private void myCalc()
        {
            try
            {
                // Starts the calculator from the Windows system folder; any failure, such as a
                // missing file, is swallowed and nothing is shown to the user.
                System.Diagnostics.Process.Start(Environment.SystemDirectory + @"\calc.exe");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the second tab control each time a category tab is chosen: one page per active
        /// menu for this computer, and on each page one button per active item, laid out in a grid.
        /// </summary>
        private void xtraTabControl_Category_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            #region [تشخیص آیا به سربرگ دوم رفته ایم]
            if (e.Page == null)
            {
                return;
            }
            #endregion

            // The trimmed, lower-cased host name selects the per-computer menus and settings, so
            // the stored PC names must match that form.
            string PCname = Dns.GetHostName().Trim().ToLower();
            // The page's Name is used directly as the category id in the filter, so category pages
            // must be named with their numeric id. Menus come back sorted by TabOrder.
            List<Rest_ProductMenuDTO> Rest_ProductMenuDTOList = m_Rest_ProductMenuDA.FindProductMenuByCategoryDTO(" Where (dbo.Rest_ProductMenu.IsActive=1) AND  ( dbo.PcShenaseh.PcName ='" + PCname + "') AND (dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=" + e.Page.Name + ")  Order By dbo.Rest_ProductMenu.TabOrder ");

            #region [تعریف سایز و ارتفاع تصویر داخل سطح دکمه برای هر شعبه به صورت جداگانه]
            int SarbargPictureWidth = m_MyPcDefaultDA.GetIdByName(PCname, "SarbargPictureWidth");//840114
            // A stored zero means the value has not been set; 30 is used and written back, so the
            // next call finds a value.
            if (SarbargPictureWidth == 0)
            {
                SarbargPictureWidth = 30;
                m_MyPcDefaultDA.UpdateId(PCname, "SarbargPictureWidth", SarbargPictureWidth);
            }

            int SarbargPictureHeight = m_MyPcDefaultDA.GetIdByName(PCname, "SarbargPictureHeight");//840114
            if (SarbargPictureHeight == 0)
            {
                SarbargPictureHeight = 30;
                m_MyPcDefaultDA.UpdateId(PCname, "SarbargPictureHeight", SarbargPictureHeight);
            }
            #endregion


            // Images are keyed by the menu id as a string, the same key each page uses below to
            // find its icon. Menus without a picture get no image.
            imageList_Menu.Images.Clear();
            imageList_Menu.ImageSize = new System.Drawing.Size(SarbargPictureWidth, SarbargPictureHeight);

            for (int i = 0; i < Rest_ProductMenuDTOList.Count; i++)
            {
                if (Rest_ProductMenuDTOList[i].Picture != null)
                {
                    MemoryStream memoryStream = new MemoryStream(Rest_ProductMenuDTOList[i].Picture);
                    imageList_Menu.Images.Add(Rest_ProductMenuDTOList[i].Rest_ProductMenuId.ToString(), Image.FromStream(memoryStream));
                }
            }
            // The old pages, their buttons and each button's own font are released.
            var oldSarbargPages = new System.Collections.Generic.List<DevExpress.XtraTab.XtraTabPage>();
            // The pages are copied to a list before the collection is cleared, so they can still
            // be disposed afterwards.
            foreach (DevExpress.XtraTab.XtraTabPage oldPage in xtraTabControl_Sarbarg.TabPages) oldSarbargPages.Add(oldPage);
            xtraTabControl_Sarbarg.TabPages.Clear();
            foreach (DevExpress.XtraTab.XtraTabPage oldPage in oldSarbargPages)
            {
                // The controls are copied first because disposing a control removes it from its
                // parent's collection, which would break a loop over that collection. Each font is
                // read before disposal and freed only for buttons, since each button gets its own
                // Font below.
                foreach (System.Windows.Forms.Control oldControl in new System.Collections.ArrayList(oldPage.Controls))
                {
                    System.Drawing.Font oldFont = oldControl.Font;
                    oldControl.Dispose();
                    if (oldControl is DevExpress.XtraEditors.SimpleButton) oldFont.Dispose();
                }
                oldPage.Dispose();
            }
            bool MyPcDefaultDA_GetBoolByName = m_MyPcDefaultDA.GetBoolByName(PCname, "SarbargWithoutCaption");//840623
            for (int i = 0; i < Rest_ProductMenuDTOList.Count; i++)
            {
                #region [---]
                DevExpress.XtraTab.XtraTabPage Mypage = new DevExpress.XtraTab.XtraTabPage();
                Mypage.Text = Rest_ProductMenuDTOList[i].TabName;
                // The page Name holds the menu id, and B_Click reads it back from the selected
                // page.
                Mypage.Name = Rest_ProductMenuDTOList[i].Rest_ProductMenuId.ToString();
                Mypage.AutoScroll = true;
                //اضافه کردن رنگ سربرگ بر گرفته از رنگ متن
                Mypage.BackColor = Color.FromArgb(Rest_ProductMenuDTOList[i].BackColorR, Rest_ProductMenuDTOList[i].BackColorG, Rest_ProductMenuDTOList[i].BackColorB);
                if (imageList_Menu.Images[Rest_ProductMenuDTOList[i].Rest_ProductMenuId.ToString()] != null)
                {
                    Mypage.ImageIndex = imageList_Menu.Images.IndexOfKey(Rest_ProductMenuDTOList[i].Rest_ProductMenuId.ToString());
                    // The caption is hidden only when the page has an icon and the no-caption
                    // setting is on, so pages without an icon always keep their text.
                    if (MyPcDefaultDA_GetBoolByName == true)
                    {
                        Mypage.Text = "";
                    }
                }
                xtraTabControl_Sarbarg.TabPages.Add(Mypage);
                #endregion

                #region [تعیین اعمال مقدار کدها]
                // Items are filtered to the page's menu and to active entries, and ordered by
                // ButtonNo, which fixes their positions in the layout.
                List<Rest_ProductMenuItemDTO> Rest_ProductMenuItemDTOList = m_Rest_ProductMenuItemDA.FindDTOByDapper(" Where ( Rest_ProductMenuId=" + Rest_ProductMenuDTOList[i].Rest_ProductMenuId + " AND IsActive=1 ) Order By ButtonNo ");
                #endregion

                #region [---]
                // These settings are read from the database again for every page, though they do
                // not change between pages.
                int SoftwareSetting_FontSizeInRestMenu = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");//840626
                string SoftwareSetting_FontNameInRestMenu = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");//840626
                int SoftwareSetting_FontColorInRestMenu = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");//840626
                string SoftwareSetting_FontStyleInRestMenu = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");//840626
                int SoftwareSetting_ButtonWitdhInRestMenu = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");//840626
                int SoftwareSetting_HeightButtonInRestMenu = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");//840626
                int SoftwareSetting_FewColInRestMenu = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");//840626



                int curX = 0;
                int curY = 0;

                for (int j = 0; j < Rest_ProductMenuItemDTOList.Count; j++)
                {
                    #region [تعیین ویژگی های دکمه]
                    b = new DevExpress.XtraEditors.SimpleButton();
                    b.Cursor = Cursors.Hand;
                    // The button number is stored in Name, and B_Click parses it back to find the
                    // item.
                    b.Name = Rest_ProductMenuItemDTOList[j].ButtonNo.ToString();
                    b.Click += new System.EventHandler(this.B_Click);
                    //----
                    FontStyle fs = FontStyle.Regular;
                    // Bold and Regular replace the style, and Regular is tested last, so a setting
                    // containing both words ends up not bold. Italic, Strikeout and Underline are
                    // added on top. For example "Bold Italic" gives Bold | Italic.
                    if (SoftwareSetting_FontStyleInRestMenu.ToLower().IndexOf("bold") >= 0)
                    {
                        fs = FontStyle.Bold;
                    }
                    if (SoftwareSetting_FontStyleInRestMenu.ToLower().IndexOf("regular") >= 0)
                    {
                        fs = FontStyle.Regular;
                    }
                    if (SoftwareSetting_FontStyleInRestMenu.ToLower().IndexOf("italic") >= 0)
                    {
                        fs |= FontStyle.Italic;
                    }
                    if (SoftwareSetting_FontStyleInRestMenu.ToLower().IndexOf("strikeout") >= 0)
                    {
                        fs |= FontStyle.Strikeout;
                    }
                    if (SoftwareSetting_FontStyleInRestMenu.ToLower().IndexOf("underline") >= 0)
                    {
                        fs |= FontStyle.Underline;
                    }
                    // A new Font is created for every button, which is why each button's font is
                    // disposed on its own when the pages are rebuilt.
                    Font f = new Font(SoftwareSetting_FontNameInRestMenu, SoftwareSetting_FontSizeInRestMenu, fs);
                    //----
                    b.Font = f;
                    //تغییر رنگ فونت
                    b.ForeColor = Color.FromArgb(SoftwareSetting_FontColorInRestMenu);
                    //تغییر عرض دکمه
                    b.Size = new Size(SoftwareSetting_ButtonWitdhInRestMenu, SoftwareSetting_HeightButtonInRestMenu);
                    //تغییر مکان شروع قرارگیری دکمه در اولین سربرگ
                    b.Location = new Point(curX, curY);
                    //درج عنوان کوتاه در متن دکمه
                    b.Text = Rest_ProductMenuItemDTOList[j].ProductMinName;
                    #endregion

                    #region [درج قیمت در تول تیپ هر دکمه]
                    //تعیین اینکه قیمت فروش کالا در جدول فهرست منو وجود دارد یا خیر
                    decimal SalePriceFromProductMenuItem = m_Rest_ProductMenuItemDA.GetSalePriceFromProductMenuItemByDapper(Rest_ProductMenuDTOList[i].Rest_ProductMenuId, Rest_ProductMenuItemDTOList[j].ButtonNo);
                    //تعیین تول تیپ
                    toolTipController_MenuButtons.SetToolTip(b, "قیمت فروش : " + m_CommonDA.FixedMyNumber(SalePriceFromProductMenuItem.ToString()));
                    #endregion

                    //اضافه نمودن دکمه به سربرگ
                    Mypage.Controls.Add(b);



                    // Buttons are placed left to right with a 3 pixel gap; the wrap below moves
                    // down by the button height plus 3.
                    curX += b.Size.Width + 3;

                    // r starts at -1, so with the column setting at zero it never equals 0 and no
                    // wrap happens.
                    int q = 0;
                    int r = -1;
                    // A line break happens after every FewColInRestMenu buttons. With 4 columns, j
                    // = 3 gives (3 + 1) % 4 = 0, so the fifth button starts a new row. A setting
                    // of zero here means no line breaks.
                    if (SoftwareSetting_FewColInRestMenu > 0)
                        q = Math.DivRem((j + 1), SoftwareSetting_FewColInRestMenu, out r);
                    if (r == 0)
                    {
                        curX = 0;
                        curY += b.Size.Height + 3;
                    }



                }
                #endregion
            }
        }

        /// <summary>
        /// Turns a menu button press into a grid row: the button's Name gives ButtonNo and the
        /// selected page's Name gives the menu id, and both were set when the buttons were built.
        /// With no selected page the menu id stays 0.
        /// </summary>
        void B_Click(object sender, EventArgs e)
        {
            int ButtonNo = Convert.ToInt32((((DevExpress.XtraEditors.SimpleButton)sender).Name));
            int Rest_ProductMenuId = 0;
            if (xtraTabControl_Sarbarg.SelectedTabPage != null)
            {

                Rest_ProductMenuId = Convert.ToInt32(xtraTabControl_Sarbarg.SelectedTabPage.Name);
            }
            //-------------------------------
            Rest_ProductMenuItemDATA Rest_ProductMenuItemDATA = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNoByDapper(Rest_ProductMenuId, ButtonNo);

            //آماده سازی برای الحاق لاین در لیست خرید
            Product_AnbarDATA Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(Rest_ProductMenuItemDATA.Product_AnbarID);
            if (Product_AnbarDATA == null)
            {
                // When the product behind the menu item is not found, a message is shown and no
                // row is added.
                XtraMessageBox.Show(this, "کالا یافت نشد");
                return;
            }
            //الحاق لاین در لیست خرید
            insertProductIntoGridview(Product_AnbarDATA, Product_AnbarDATA.TheProduct.UOMId, 1, Product_AnbarDATA.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, null);
            SelectActiveRowAndColumn();
        }
    }
}
