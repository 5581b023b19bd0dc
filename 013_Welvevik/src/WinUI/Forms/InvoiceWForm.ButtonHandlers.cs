/*
 * Event handlers and helpers for the invoice form. Toolbar buttons and form shortcut keys lead to
 * three save paths: immediate save with printing, immediate save without printing, and a validated
 * temporary save. Other handlers move the payable amount between the Naghd and Nesiyeh editors,
 * step the focused row's Few up or down, look up products by code, and print barcode labels. Data
 * is read from gridView1 rows of InvoiceWItemGrid_DapperDATA and reloaded through the m_*DA
 * objects. Per-machine settings are read and written under the trimmed, lowercased host name. The
 * immediate-save paths set _PrintInvoice before calling JustSaveInvoice, and then refocus the grid
 * with SelectActiveRowAndColumn.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Kiccc.Ing.PcPos;
using SolriVel;
using POS_PC;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Events;
using TosanProtocol;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Returns every SpeedInvoiceItemId of one invoice through a Dapper query. The list is only
        /// replaced once the query succeeds, so a database error shows its message and the method
        /// returns an empty list.
        /// </summary>
        List<int> GetSpeedInvoiceItemIdList(int SpeedInvoiceId)
        {
            List<int> myList = new List<int>();
            try
            {
                // A new connection is made on each call and disposed by the using block, even when
                // the query throws.
                using (IDbConnection cnn = new SqlConnection(SplashForm.ConStr))
                {
                    string sqlString = "SELECT  SpeedInvoiceItemId  FROM   dbo.SpeedInvoiceItem Where (SpeedInvoiceId=@SpeedInvoiceId)  ";

                    myList = cnn.Query<int>(sqlString, new { SpeedInvoiceId = SpeedInvoiceId }).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return myList;
        }

        /// <summary>
        /// Immediate save with printing. It is reached from the button and from F11. It differs
        /// from ZakhirehForNoPrintButtonClick only in setting _PrintInvoice to true before
        /// JustSaveInvoice runs.
        /// </summary>
        void ZakhirehForiClick()
        {
            _PrintInvoice = true;
            JustSaveInvoice();
            SelectActiveRowAndColumn();
        }
        private void lookUpEdit_Peik_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void simpleButton_Peik_Click(object sender, EventArgs e)
        {
            // A disabled lookup makes the button do nothing. The criteria string passed on limits
            // the list to customers with Vaseteh=1 and IsActive=1.
            if (lookUpEdit_Peik.Enabled == false) return;
            VasetehButtonClick("FullName", "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
        }
        /// <summary>
        /// Shows VasetehListForm modally, then reloads the lookup with the same criteria whichever
        /// way the dialog closes. On OK it selects the customer picked in the dialog, but only if
        /// that customer's id is positive and the list is not empty. On cancel it selects the first
        /// row; for example, with three rows the EditValue becomes myList[0].CustomerId. With no
        /// rows the selection is cleared.
        /// </summary>
        void VasetehButtonClick(string fullname, string myCaptionForm, string myCriteria)
        {
            VasetehListForm F = new VasetehListForm(true, fullname, myCaptionForm, myCriteria);
            if (F.ShowDialog() == DialogResult.OK)
            {
                List<CustomerSimpleDTO> myList = m_CustomerDA.FindAllCustomerByDapper(myCriteria);

                // The lookup shows CustomerName and stores CustomerId, so EditValue always holds
                // an id, never a DTO.
                lookUpEdit_Peik.Properties.DataSource = myList;
                lookUpEdit_Peik.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Peik.Properties.ValueMember = "CustomerId";
                if (myList.Count > 0 && F.myCustomerData.CustomerId > 0)
                {
                    lookUpEdit_Peik.EditValue = F.myCustomerData.CustomerId;
                }
                else
                {
                    lookUpEdit_Peik.EditValue = null;
                }
            }
            else
            {
                List<CustomerSimpleDTO> myList = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                lookUpEdit_Peik.Properties.DataSource = myList;
                lookUpEdit_Peik.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Peik.Properties.ValueMember = "CustomerId";
                if (myList.Count > 0)
                {
                    lookUpEdit_Peik.EditValue = myList[0].CustomerId;
                }
                else
                {
                    lookUpEdit_Peik.EditValue = null;
                }
            }
        }
        /// <summary>
        /// Lets through only digits, '.' and Backspace (char 8); any other key is marked handled so
        /// the editor ignores it. char.IsNumber also accepts other Unicode numeric characters, such
        /// as Persian digits.
        /// </summary>
        private void repositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && !char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Same key filter as the Few editor.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && !char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Same key filter as the Few editor.
        /// </summary>
        private void repositoryItemTextEdit_Avarez_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && !char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Builds one barcode-list entry per grid data row, reloading each product from the
        /// database. If any product no longer exists, it stops with a message giving the 1-based
        /// row number, and nothing is printed.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> myList = new List<PrintBarcodeListiDapperDTO>();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                InvoiceWItemGrid_DapperDATA row = gridView1.GetRow(i) as InvoiceWItemGrid_DapperDATA;
                ProductData proData = m_ProductDA.GetByIdByDapper(row.ProductId);
                if (proData == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است \nردیف : " + (i + 1).ToString());
                    return;
                }
                PrintBarcodeListiDapperDTO data = new PrintBarcodeListiDapperDTO();
                data.AnbarId = proData.AnbarId;
                data.ProductId = proData.ProductId;
                data.AnbarName = proData.TheAnbar.AnbarName;
                data.ProductMainGroupName = proData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                data.ProductSubGroupName = proData.theProductSubGroup.ProductSubGroupName;
                data.ProductName = proData.ProductName;
                data.ProductCode = proData.ProductCode;
                data.ProductFanniCode = proData.ProductFanniCode;
                // Few may be fractional, and Convert.ToInt32 rounds it to the nearest integer,
                // with halves going to the even one. For example, 2.5 gives 2 and 3.5 gives 4.
                data.FewPrint = Convert.ToInt32(gridView1.GetRowCellValue(i, "Few"));
                // Rows whose product has an empty ProductCode are left out of the list. They still
                // count toward the row number shown if a later row fails.
                if (proData.ProductCode != "")
                {
                    myList.Add(data);
                }
            }
            // The print dialog opens only if at least one row had a code; otherwise a warning is
            // shown.
            if (myList.Count > 0)
            {
                PrintBarcodeListiForm F = new PrintBarcodeListiForm(myList, false);
                F.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Puts the whole payable amount into Naghd and sets Nesiyeh to zero. Ctrl+N in
        /// InvoiceWForm_KeyDown does the same thing inline.
        /// </summary>
        private void simpleButton_EnteghalVajheNaghd_Click(object sender, EventArgs e)
        {
            if (textEdit_Naghd.Enabled == false) return;

            textEdit_Naghd.EditValue = textEdit_GhabelePardakht.EditValue;
            textEdit_Nesiyeh.EditValue = 0;
        }

        /// <summary>
        /// The reverse of the Naghd transfer: the whole payable amount goes to Nesiyeh. Ctrl+W does
        /// the same thing inline.
        /// </summary>
        private void simpleButton_EnteghalVajheNesiyeh_Click(object sender, EventArgs e)
        {
            if (textEdit_Nesiyeh.Enabled == false) return;

            textEdit_Naghd.EditValue = 0;
            textEdit_Nesiyeh.EditValue = textEdit_GhabelePardakht.EditValue;
        }

        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            // Totals are recomputed every time the grid is given a new data source.
            Refresh_NumericTotalPrice();
        }

        private void simpleButton_ZakhirehFori_Click(object sender, EventArgs e)
        {
            ZakhirehForiClick();

        }
        /// <summary>
        /// Temporary save. The checks below run in order, and the first one that fails shows a
        /// message and returns without saving. They are: an invoice-count limit when the kit string
        /// contains "Amoozeshgahi"; a user permission needed to turn an existing invoice with
        /// StatusId 1 into a temporary one; a customer must be chosen; the item total must not be
        /// negative; and, when NoRepeatProduct is on, no ProductId may appear twice. Only after
        /// every check passes are SabtMovaghat called and the invoice number controls hidden.
        /// </summary>
        void ZakhirehMovaghatButtonClick()
        {

            if (SplashForm._Kit.IndexOf("Amoozeshgahi") > 0 && m_SpeedInvoiceDA.RetCountOfSpeedInvoice() > SplashForm._MaxCountOfSpeedInvoiceInAmozeshgahi)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار نمونه ، نمیتوانید بیشتر از این تعداد ، فاکتور صادر نمایید ");
                return;
            }

            if (HomePageForm.CurrentUser_Data.ForiKamelToNaghes == false && NewMode == false && my_SpeedInvoiceDATA.StatusId == 1)////کاربر اجازه تبدیل فاکتور کامل به موقت را ندارد
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n شما اجازه تبدیل فاکتور کامل به موقت را از طرف مدیر سیستم ندارید .  ", "  ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }
            if (lookUpEdit_Customer.EditValue == null)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n طرف حسابی انتخاب نشده است . ");
                return;
            }
            // The grid's data source must be an IEnumerable of InvoiceWItemGrid_DapperDATA.
            // Otherwise the as-cast yields null and ToList throws.
            List<InvoiceWItemGrid_DapperDATA> myItems = (gridControl1.DataSource as IEnumerable<InvoiceWItemGrid_DapperDATA>).ToList();
            // A total of exactly zero is allowed. For example, items of 100 and -150 sum to -50,
            // which blocks the save.
            if (myItems.Sum(item => item.TotalPrice) < 0)
            {
                XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است \nلطفا اصلاح فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (NoRepeatProduct)
            {
                if (myItems.GroupBy(x => x.ProductId).Where(g => g.Count() > 1).Any())
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \nدر فاکتور کالای تکراری ثبت شده است  ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // After the general duplicate message, this finds the first duplicated product
                    // in grid order and shows its name. For example, ProductIds 5, 7, 5 give temp
                    // [5, 7, 5] and repeatedProductId [5, 5], so the name of product 5 is shown.
                    List<int> temp = new List<int>();
                    foreach (InvoiceWItemGrid_DapperDATA row in myItems)
                    {
                        temp.Add(row.ProductId);
                    }
                    List<int> repeatedProductId = new List<int>();
                    foreach (int item in temp)
                    {
                        if (myItems.Count(el => el.ProductId == item) > 1)
                            repeatedProductId.Add(item);
                    }
                    if (repeatedProductId.Count > 0)
                    {
                        string productName = m_ProductDA.GetProductNameById(repeatedProductId[0]);
                        XtraMessageBox.Show(this, "اولین کالایی که تکرار شده است = " + productName);
                    }
                    return;
                }
            }

            SabtMovaghat();
            labelControl_InvoiceNumber.Visible = false;
            textEdit_InvoiceNumber.Visible = false;
            SelectActiveRowAndColumn();
        }

        private void simpleButton_ZakhirehMovaghat_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Immediate save without printing, reached from its button and from F6. It is the same
        /// steps as ZakhirehForiClick with _PrintInvoice set to false.
        /// </summary>
        void ZakhirehForNoPrintButtonClick()
        {
            _PrintInvoice = false;
            JustSaveInvoice();
            SelectActiveRowAndColumn();
        }
        private void simpleButton_ZakhirehForiNoPrint_Click(object sender, EventArgs e)
        {
            ZakhirehForNoPrintButtonClick();
        }

        private void simpleButton_DellAllRow_Click(object sender, EventArgs e)
        {

            myDelAllRow();
        }

        private void simpleButton_DellOneRow_Click(object sender, EventArgs e)
        {
            myDelOneRow();
        }

        private void simpleButton_Calculatore_Click(object sender, EventArgs e)
        {
            myCalc();
        }

        /// <summary>
        /// Lowers the focused row's Few by one. The row must be a data row with non-empty AnbarId
        /// and ProductId, and Few must be greater than 1. For example, 3 becomes 2, 1 stays 1, and
        /// 1.5 becomes 0.5.
        /// </summary>
        private void simpleButton_LessFewChange_Click(object sender, EventArgs e)
        {
            int i = gridView1.FocusedRowHandle;
            // Rejects the invalid handle and the auto-filter row. IsDataRow then rejects the
            // remaining handles that are not data rows, such as group rows.
            if (i != GridControl.InvalidRowHandle && i != GridControl.AutoFilterRowHandle)
            {
                if (gridView1.IsDataRow(i))
                {
                    object obAnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
                    object obProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
                    if (Convert.ToString(obAnbarId) != "" && Convert.ToString(obProductId) != "")
                    {
                        int AnbarId = Convert.ToInt32(obAnbarId);
                        int ProductId = Convert.ToInt32(obProductId);
                        object obFew = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Few");
                        try
                        {
                            // Convert.ToDecimal throws on text that is not a number. The catch
                            // shows that message and leaves the cell unchanged.
                            decimal few = Convert.ToDecimal(obFew);
                            if (few > 1)
                            {
                                // The cell is written first, and CallFewChanged is then called
                                // with the same row handle and the new value.
                                gridView1.SetRowCellValue(i, "Few", few - 1);
                                CallFewChanged(i, few - 1);
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raises the focused row's Few by one, using the same row checks as the minus button.
        /// </summary>
        private void simpleButton_PlusFewChange_Click(object sender, EventArgs e)
        {
            int i = gridView1.FocusedRowHandle;
            if (i != GridControl.InvalidRowHandle && i != GridControl.AutoFilterRowHandle)
            {
                if (gridView1.IsDataRow(i))
                {
                    object obAnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
                    object obProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
                    if (Convert.ToString(obAnbarId) != "" && Convert.ToString(obProductId) != "")
                    {
                        int AnbarId = Convert.ToInt32(obAnbarId);
                        int ProductId = Convert.ToInt32(obProductId);
                        object obFew = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Few");
                        try
                        {
                            decimal few = Convert.ToDecimal(obFew);

                            // Confirmation is asked only when the MaxFewInvoiceCheck setting is on
                            // and the new value would exceed MaxFewInvoice. With a maximum of 10,
                            // going from 9 to 10 needs no prompt, but going from 10 to 11 asks,
                            // and answering No cancels the change.
                            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") && few + 1 > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                            {
                                if (XtraMessageBox.Show(this, "آیا تعداد مورد قبول است ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                    return;
                            }
                            gridView1.SetRowCellValue(i, "Few", few + 1);
                            CallFewChanged(i, few + 1);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }
            }
        }

        private void simpleButton_MohabehMablagh_Click(object sender, EventArgs e)
        {
        }

        private void groupControl_Invoice_Paint(object sender, PaintEventArgs e)
        {

        }

        private void splitContainerControl_ProductMenu_SplitterPositionChanged(object sender, EventArgs e)
        {
            // Saves the splitter position for this machine on every position change, keyed by the
            // trimmed, lowercased host name.
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "InvoiceWForm_productMenu_SplitterPosition", splitContainerControl_ProductMenu.SplitterPosition);
        }

        /// <summary>
        /// Keys for the product code cell. Insert opens the code search, Delete is swallowed, and
        /// F5 runs ChangeSpecification. These three are handled before the sender is checked, so
        /// they act whatever the sender is.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                SearchByAllProductCodeList();
            }
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }
            TextEdit t = sender as TextEdit;
            if (t == null)
                return;



            // Enter looks a product up directly only if the cell has text, the focused row does
            // not already hold a product (ProductId > 0), and the machine setting
            // DontShowSearchProduct is on.
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(t.EditValue) == "")
                    return;


                InvoiceWItemGrid_DapperDATA row = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceWItemGrid_DapperDATA;
                if (row != null && row.ProductId > 0)
                    return;
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct"))
                {
                    e.Handled = true;




                    // The typed code goes through SafeFarsiStr before lookup. It is tried first as
                    // a product's fanni code and then in the product-code table. A code-table
                    // match with ProductId 0 counts as not found.
                    string ProductFanniCode = SafeFarsiStr(Convert.ToString(t.EditValue));

                    Product_AnbarDATA myData = new Product_AnbarDATA();

                    ProductData productdata = m_ProductDA.GetSimpleByFanniCode(ProductFanniCode);

                    if (productdata == null)
                    {
                        ProductCodeDATA productCodedata = m_ProductCodeDA.GetByCode(ProductFanniCode);
                        if (productCodedata == null || productCodedata.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The Product_Anbar record is fetched with the AnbarId and ProductId of
                        // whichever lookup matched, so a code-table match can point to a different
                        // warehouse than the product's own.
                        myData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productCodedata.AnbarId, productCodedata.ProductId);
                    }

                    else
                    {
                        myData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productdata.AnbarId, productdata.ProductId);
                    }
                    if (myData != null)
                    {

                        // The product is added with quantity 1 and with the product's own UOM and
                        // ProductCode. The remaining flag and number arguments are passed as false
                        // or 0.
                        insertProductIntoGridview(myData, myData.TheProduct.UOMId, 1, myData.TheProduct.ProductCode, false, false, 0, false, 0, false, 0);

                        SelectActiveRowAndColumn();

                    }

                }

            }


        }

        /// <summary>
        /// Opens the label print form for the focused row's product. ProductId is read from the
        /// column's display text and converted with Convert.ToInt32, so that text must be a plain
        /// integer. The product is reloaded first, and if it was deleted a message is shown
        /// instead.
        /// </summary>
        private void barButtonItem_PrintBarcode_ItemClick(object sender, ItemClickEventArgs e)
        {
            int i = gridView1.FocusedRowHandle;
            if (i != GridControl.InvalidRowHandle && i != GridControl.AutoFilterRowHandle)
            {
                if (gridView1.IsDataRow(i))
                {
                    int indexColProductId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]));
                    ProductData data = m_ProductDA.GetByIdByDapper(indexColProductId);
                    if (data == null)
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    BarcodeLablePrintForm F = new BarcodeLablePrintForm(data);
                    F.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Prints barcode labels from the given dataset. First it removes columns of the product
        /// table that the kit string does not include: ProductFanniCode unless the kit has
        /// "ProductFanniCode", and ProductSize and ProductColor unless it has "SizeColor". A stored
        /// user report is used when the machine setting names one other than the default design;
        /// otherwise the form's built-in report is used. Both paths set the printer, compile,
        /// register the dataset, render, synchronize the dictionary, and then either print directly
        /// or show a preview.
        /// </summary>
        private void PrintBarcodeLable(BarcodePrint_DataSet ds, int fewOfLable)
        {
            StiUserReportDA m_StiUserReportDA = new StiUserReportDA();
            // The handler is taken off the static event before it is added, so repeated prints
            // keep one subscription; closing the form takes it off.
            StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting_Label);
            StiPage.PagePainting += new StiPagePaintEventHandler(StiPage_PagePainting_Label);

            // Each column is checked before removal, because DataColumnCollection.Remove throws
            // ArgumentException for a column that is not there.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0 && ds.Tables["اطلاعات کالا"].Columns["ProductFanniCode"] != null)
            {
                ds.Tables["اطلاعات کالا"].Columns.Remove("ProductFanniCode");
            }

            if (SplashForm._Kit.IndexOf("SizeColor") < 0)
            {
                if (ds.Tables["اطلاعات کالا"].Columns["ProductSize"] != null)
                    ds.Tables["اطلاعات کالا"].Columns.Remove("ProductSize");
                if (ds.Tables["اطلاعات کالا"].Columns["ProductColor"] != null)
                    ds.Tables["اطلاعات کالا"].Columns.Remove("ProductColor");

            }

            string ReportSelected = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "BarcodeLablePrint_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            // An empty setting and the default design name both lead to the built-in
            // stiReport_BarcodeLablePrint branch.
            if (ReportSelected != "" && ReportSelected != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA repdata = m_StiUserReportDA.GetByReportName("BarcodeLablePrint", ReportSelected);
                if (repdata == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                StiReport myRep = new StiReport();
                myRep.ReportName = this.Text;
                // The report is loaded from the stored stream and compiled before RegData binds
                // the dataset under the name the report expects.
                myRep.Load(repdata.StiReportFileStream);
                myRep.PrinterSettings.PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().ToLower(), "BarcodePrinterName");
                myRep.Compile();
                myRep.RegData("جدول اطلاعات کالا", ds);
                myRep.Render(false);
                myRep.Dictionary.Synchronize();
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().ToLower(), "BarcodeLablePrintDirect"))
                {
                    // Direct printing goes through the BMP export and PrintLabeler only when the
                    // kit has "PosScaleDibal" and HomePageForm.RedayPosScaleDibal is set.
                    // Otherwise it prints fewOfLable copies on the configured printer.
                    if (SplashForm._Kit.IndexOf("PosScaleDibal") > 0 && HomePageForm.RedayPosScaleDibal)
                    {
                        // In this branch only the export and labeler step is inside try, so errors
                        // there are shown as a message.
                        try
                        {
                            myRep.ExportDocument(StiExportFormat.ImageBmp, fileName);
                            PrintLabeler(fileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                    else
                    {
                        myRep.Print(false, (short)fewOfLable);
                    }
                }
                else
                {
                    myRep.Show(this, false);
                }
            }

            else
            {
                stiReport_BarcodeLablePrint.ReportName = this.Text;
                // In the built-in branch the whole sequence, from setting the printer to printing,
                // is inside try, so any compile, render or print error is shown as a message.
                try
                {
                    stiReport_BarcodeLablePrint.PrinterSettings.PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().ToLower(), "BarcodePrinterName");
                    stiReport_BarcodeLablePrint.Compile();
                    stiReport_BarcodeLablePrint.RegData("جدول اطلاعات کالا", ds);
                    stiReport_BarcodeLablePrint.Render(false);
                    stiReport_BarcodeLablePrint.Dictionary.Synchronize();
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().ToLower(), "BarcodeLablePrintDirect"))
                    {
                        if (SplashForm._Kit.IndexOf("PosScaleDibal") > 0 && HomePageForm.RedayPosScaleDibal)
                        {
                            stiReport_BarcodeLablePrint.ExportDocument(StiExportFormat.ImageBmp, fileName);
                            PrintLabeler(fileName);
                        }
                        else
                        {
                            stiReport_BarcodeLablePrint.Print(false, (short)fewOfLable);

                        }

                    }
                    else
                    {
                        stiReport_BarcodeLablePrint.Show(this, false);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }
        private void PrintLabeler(string fileName)
        {
            // string.Replace swaps every "FILE" in the PrintBmpLabeler template for the path. The
            // resulting command is passed to SendMessage.
            string printFileCmd = PrintBmpLabeler.Replace("FILE", fileName);
            SendMessage(printFileCmd);
        }

        /// <summary>
        /// Enter or Down moves focus to the Nesiyeh editor, and Right moves it to the
        /// transfer-to-Naghd button.
        /// </summary>
        private void textEdit_Naghd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                textEdit_Nesiyeh.Select();
            }
            if (e.KeyCode == Keys.Right)
            {
                simpleButton_EnteghalToNaghd.Select();
            }
        }

        /// <summary>
        /// Form-level shortcuts. Ctrl+N and Ctrl+W repeat the two transfer buttons, and Ctrl+G and
        /// Ctrl+Z call the Mandeh senders. F11, F9 and F6 run immediate save with printing,
        /// temporary save, and save without printing, and they fire whatever modifiers are held.
        /// </summary>
        private void InvoiceWForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.N)
                {
                    if (textEdit_Naghd.Enabled == false) return;

                    textEdit_Naghd.EditValue = textEdit_GhabelePardakht.EditValue;
                    textEdit_Nesiyeh.EditValue = 0;
                }
                else if (e.KeyCode == Keys.G)
                {
                    SendMandehToNaghd();
                }
                else if (e.KeyCode == Keys.W)
                {
                    if (textEdit_Nesiyeh.Enabled == false) return;

                    textEdit_Naghd.EditValue = 0;
                    textEdit_Nesiyeh.EditValue = textEdit_GhabelePardakht.EditValue;
                }
                else if (e.KeyCode == Keys.Z)
                {
                    SendMandehToNesiyeh();
                }
            }
            if (e.KeyCode == Keys.F11)
            {
                ZakhirehForiClick();
            }
            if (e.KeyCode == Keys.F9)
            {
                ZakhirehMovaghatButtonClick();
            }
            if (e.Control && e.KeyCode == Keys.D)
            {
                // Convert.ToDecimal turns a null payable amount into 0, so Ctrl+D still calls
                // NahveyeLandevani with an empty amount.
                NahveyeLandevani(Convert.ToDecimal(textEdit_GhabelePardakht.EditValue));
            }
            if (e.KeyCode == Keys.F6)
            {
                ZakhirehForNoPrintButtonClick();
            }
        }

        private void gridView1_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
        }
    }
}
