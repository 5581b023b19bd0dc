/*
 * Fills the purchase-invoice grid (gridView1) from several sources, handles the product popup's
 * search keys, stores layout sizes, captions footer totals and prints or exports the invoice
 * report. Each fill path first needs the grid unsorted and ungrouped: the user is asked to clear
 * either, and a yes only clears it and returns, so the user must start the action again.
 * GridReadyForNewRows holds that check for the newer handlers, while the product-list and autosave
 * handlers repeat it inline. The product-list and Excel paths add rows one at a time through
 * insertProductIntoGridview, while the autosave, invoice and order paths clear the rows with
 * myJustDelAllRow and bind an array as DataSource. Printing and PDF export share one preparation:
 * build the invoice dataset, drop the tables and columns of features missing from SplashForm._Kit,
 * then run a per-host stored report design or the form's own stiReport_InvoiceK.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using ProductAnbarData = Welvevik.MODEL.DATA.Product_AnbarDATA;
using DevExpress.XtraBars;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {

        #region /// barButtonItem_SelectFromProductList ///
        /// <summary>
        /// Adds each product picked in the products list (opened for type 'K') as a new invoice
        /// row, behind a wait form that locks this form. A picked item that is null, inactive or
        /// carries the excluded Model marker is skipped, and its message is queued instead of
        /// shown. Each accepted item goes in with quantity 1 and its product's own unit and code.
        /// After each insert the cursor is moved with SelectActiveRowAndColumn.
        /// </summary>
        private void barButtonItem_SelectFromProductList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView GridViewInvoice = gridView1;
            GridViewInvoice.GridControl.Focus();

            if (GridViewInvoice.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n" + "\n" + "جهت درج کالا ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" + " " + "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    GridViewInvoice.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (GridViewInvoice.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n" + "\n" + "جهت درج کالا ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" + " " + "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    GridViewInvoice.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // This point is reached only when the user answered no above, so the sorting or
            // grouping is still on and nothing is inserted.
            if (GridViewInvoice.SortedColumns.Count > 0)
            {
                return;
            }
            if (GridViewInvoice.GroupedColumns.Count > 0)
            {
                return;
            }

            // Clears the column filters and the find panel so that every row, including the new
            // ones, stays visible.
            GridViewInvoice.ClearColumnsFilter();
            GridViewInvoice.ApplyFindFilter(string.Empty);
            GridViewInvoice.FindFilterText = string.Empty;


            int i;
            Welvevik.WinUI.List.ProductsList frm = new Welvevik.WinUI.List.ProductsList(true, 'K', "ProductName", "");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.myProductAnbar_DataList == null || frm.myProductAnbar_DataList.Count == 0)
                {
                    XtraMessageBox.Show(this, "لیست کالا خالی است");
                    return;
                }
                try
                {
                    // Refreshes the product data before the first insert, so the rows are built
                    // from the current product list.
                    RefreshProducts();
                    SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, SplashFormStartPosition.Default, new Point(0, 0), ParentFormState.Locked);
                    for (i = 0; i <= frm.myProductAnbar_DataList.Count - 1; i++)
                    {
                        // The counter is 1-based. For example, the third of 10 items shows "3 of
                        // 10" in the wait form.
                        SplashScreenManager.Default.SetWaitFormDescription("در حال درج " + (i + 1) + " از " + frm.myProductAnbar_DataList.Count);

                        object ProductAnbar_Data2 = (object)frm.myProductAnbar_DataList[i];
                        ProductAnbar_Data2 = frm.myProductAnbar_DataList[i];
                        if (((ProductAnbarData)ProductAnbar_Data2) == null)
                        {
                            // BeginInvoke from the UI thread only queues the message. It appears
                            // after this handler returns, so the loop and the wait form are not
                            // held up by a modal box.
                            BeginInvoke(new Action(() => {
                                XtraMessageBox.Show(this, "کالای انتخاب شده توسط کاربر دیگری حذف گردیده است ", "خطای شبکه ");
                            }));
                            continue;
                        }

                        if (((ProductAnbarData)ProductAnbar_Data2).TheProduct.IsActive == false)
                        {
                            BeginInvoke(new Action(() => {
                                XtraMessageBox.Show(this, "در لیست اقلام فاکتور " + "\n" + " " + "\n" + ((ProductAnbarData)ProductAnbar_Data2).TheProduct.ProductName + "\n" + " " + "\n" + "غیر فعال گردیده بنابراین قابل درج نمی باشد ");
                            }));
                            continue;
                        }
                        // Products whose Model equals this marker string are refused for any
                        // invoice.
                        if (((ProductAnbarData)ProductAnbar_Data2).TheProduct.Model == "#*Not_Article*#")
                        {
                            BeginInvoke(new Action(() => {
                                XtraMessageBox.Show(this, "کالای فوق الذکر قابل صدور در فاکتور نمی باشد ");
                            }));
                            continue;
                        }
                        // Quantity 1, with the flag and price arguments left at false, 0 and null.
                        // The Excel path uses the same call but passes the sheet's values instead.
                        insertProductIntoGridview(((ProductAnbarData)ProductAnbar_Data2), ((ProductAnbarData)ProductAnbar_Data2).TheProduct.UOMId, 1, ((ProductAnbarData)ProductAnbar_Data2).TheProduct.ProductCode, true, false, 0, false, 0, false, 0, 0, null);
                        SelectActiveRowAndColumn();
                    }
                    SplashScreenManager.CloseForm(false);
                }
                catch (Exception ex)
                {
                    // The wait form must be closed before the message is shown, because it keeps
                    // the form locked.
                    SplashScreenManager.CloseForm(false);
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }
        #endregion


        #region /// TextEdit_ProductCodeInpopupContainerControlProductName ///

        /// <summary>
        /// Ctrl+C moves to the code box, F3 closes the popup, and Return searches by part of the
        /// name. Return then moves focus to the results grid.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductName_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control && (e.KeyCode == Keys.C)))
            {
                textEdit_ProductCodeInpopupContainerControlProductCode.Select();
            }

            // Convert.ToString turns a null EditValue into an empty string, so Return with no text
            // does nothing.
            string ProductSearchText = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);
            if (e.KeyCode == Keys.F3)
            {

                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
            if (e.KeyCode == Keys.Return)
            {
                if (ProductSearchText == "")
                {
                    return;
                }

                RefreshpopupGridByPartialProductName(ProductSearchText);

                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }
        #endregion /// textEdit_ProductCodeInpopupContainerControlProductName ///

        #region /// gridControl_PopupContainerEdit_ProductCode ///
        /// <summary>
        /// Ctrl+C and Ctrl+N move between the popup's code and name boxes, so the user can switch
        /// search mode without leaving the keyboard.
        /// </summary>
        private void gridControl_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.C)
                {
                    textEdit_ProductCodeInpopupContainerControlProductCode.Select();
                }
                if (e.KeyCode == Keys.N)
                {
                    textEdit_ProductCodeInpopupContainerControlProductName.Select();
                }
            }

        }
        #endregion /// gridControl_PopupContainerEdit_ProductCode ///


        #region /// simpleButton_GetLastInvoiceNumber ///
        private void simpleButton_GetLastInvoiceNumber_Click(object sender, EventArgs e)
        {
            // Fills the number box with the value MaxInvoiceNumber returns for this form's invoice
            // type.
            textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType);
        }
        #endregion /// simpleButton_GetLastInvoiceNumber ///


        #region /// GridView_PopupContainerEdit_ProductCode ///
        private void gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null)
            {
                return;
            }
            // Only real data rows are numbered; negative handles, such as group rows, keep their
            // default text. Numbering is 1-based, so handle 0 shows "1".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        #endregion /// GridView_PopupContainerEdit_ProductCode ///
      
        #region /// ButtonEdit_InvoiceDescription ///
        private void buttonEdit_InvoiceDescription_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            InvoiceCommentClick();

        }
        /// <summary>
        /// Copies the chosen saved comment into the description box. That change raises
        /// EditValueChanged, which writes the comment to the autosave record.
        /// </summary>
        void InvoiceCommentClick()
        {
            Welvevik.WinUI.List.InvoiceCommentsList frm = new Welvevik.WinUI.List.InvoiceCommentsList(true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                buttonEdit_InvoiceDescription.EditValue = frm.myInvoiceCommentsData.InvoiceComment;
            }
        }
        #endregion /// ButtonEdit_InvoiceDescription ///
        private void buttonEdit_InvoiceDescription_EditValueChanged(object sender, EventArgs e)
        {
            // An autosave id above zero means a draft record exists, so the description is stored
            // in it at once. At zero or below, the change stays only in the editor.
            if (InvoiceAutoSaveId > 0)
            {
                m_InvoiceAutoSaveDA.UpdateDescription(InvoiceAutoSaveId, Convert.ToString(buttonEdit_InvoiceDescription.EditValue));
            }

        }
        private void xtraTabControl_Sarbarg_Click(object sender, EventArgs e)
        {
              
        }

        private void splitContainerControl_ProductMenu_SplitterPositionChanged(object sender, EventArgs e)
        {
            // The splitter position is stored under the trimmed, lowercased host name, so each
            // machine keeps its own layout.
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "InvoiceKForm_productMenu_SplitterPosition", splitContainerControl_ProductMenu.SplitterPosition);
        }



        private void radioGroup_InnerSearchTypeInPartialName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no search text, changing the search type does nothing. Otherwise the popup grid
            // is searched again with the new type.
            if (textEdit_ProductCodeInpopupContainerControlProductName.EditValue == null)
            {
                return;
            }
            string strWillBeSearched = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);
            RefreshpopupGridByPartialProductName(strWillBeSearched);
        }

        private void popupContainerControl_ProductCode_Resize(object sender, EventArgs e)
        {
            // The popup's width and height are stored per host on every resize, under two separate
            // keys.
            int widthPopupContainerControl = popupContainerControl_ProductCode.Width;
            int heightPopupContainerControl = popupContainerControl_ProductCode.Height;
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().ToLower(), "InvoiceKpopupContainerControl_ProductCodeWidth", widthPopupContainerControl);
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().ToLower(), "InvoiceKpopupContainerControl_ProductCodeHeight", heightPopupContainerControl);
        }

        #region /// barButtonItem_RestoreFromMemory ///
        /// <summary>
        /// Replaces all invoice rows with the items of an autosaved draft of this invoice type,
        /// after the same sort and group check as the product-list handler and a confirmation.
        /// </summary>
        private void barButtonItem_RestoreFromMemory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            GridView GridViewInvoice = gridView1;
            GridViewInvoice.GridControl.Focus();

            if (GridViewInvoice.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n" + "\n" + "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" + " " + "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    GridViewInvoice.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (GridViewInvoice.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n" + "\n" + "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" + " " + "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    GridViewInvoice.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            // Reached only after the user answered no above, so the grid is still sorted or
            // grouped and nothing is restored.
            if (GridViewInvoice.SortedColumns.Count > 0)
            {
                return;
            }
            if (GridViewInvoice.GroupedColumns.Count > 0)
            {
                return;
            }

            GridViewInvoice.ClearColumnsFilter();
            GridViewInvoice.ApplyFindFilter(string.Empty);
            GridViewInvoice.FindFilterText = string.Empty;

            Welvevik.WinUI.List.InvoiceAutoSaveList frm = new Welvevik.WinUI.List.InvoiceAutoSaveList(myInvoiceType);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // A null item list means the chosen draft no longer exists, so the user is told
                // and nothing changes.
                if (frm.invoiceKItem == null)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                if (XtraMessageBox.Show(this, " آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    myJustDelAllRow();

                    // The old rows are removed first, then the grid is bound to an array copy of
                    // the draft's items.
                    gridControl1.DataSource = frm.invoiceKItem.ToArray();
                    // ForceInitialize makes the grid load its rows now, so
                    // SelectActiveRowAndColumn has rows to move to.
                    gridControl1.ForceInitialize();
                    SelectActiveRowAndColumn();

                }
            }
        }
        #endregion /// barButtonItem_RestoreFromMemory ///

        /// <summary>
        /// Prefixes each footer total with a word for its summary type. Any other summary type gets
        /// no prefix.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.GridSummaryItem item = e.Info.SummaryItem;

            string str = "";
            switch (item.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    str = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    str = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    str = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    str = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    str = "جمع = ";
                    break;
            }


            // A null total becomes an empty string so that the ToString call below cannot throw.
            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }
            string myTotalValue = e.Info.Value.ToString();
            string myFooterLableContent = myTotalValue;
            // Only decimal columns are passed through FixedMyNumber; all other columns show the
            // raw value.
            if (e.Column.ColumnType == typeof(decimal))
            {
                myFooterLableContent = m_CommonDA.FixedMyNumber(myTotalValue);
            }

            // The result is "prefix value". For example, a Sum of 1500 becomes the sum word, "=",
            // then the FixedMyNumber form of 1500.
            string str2 = string.Format("{0} {1}", str, myFooterLableContent);
            e.Info.DisplayText = str2;

        }

        #region /// PrintMyInvoiceK ///
        private void StiPage_PagePainting(object sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            Stimulsoft.Report.Components.StiPage objPage = sender as Stimulsoft.Report.Components.StiPage;
            // The font size follows the page zoom, so the label keeps its size relative to the
            // page. For example, 8 at a zoom of 1.5 gives a 12-point font.
            System.Drawing.Font Font = new System.Drawing.Font("Tahoma", 8 * (float)objPage.Zoom);
            System.Drawing.StringFormat format = new System.Drawing.StringFormat();
            format.LineAlignment = System.Drawing.StringAlignment.Far;
            format.Alignment = System.Drawing.StringAlignment.Near;
            // Draws the text vertically and right to left, placed at the far edge of the page's
            // client rectangle without wrapping.
            format.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft | System.Drawing.StringFormatFlags.DirectionVertical | System.Drawing.StringFormatFlags.NoWrap; e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", Font, System.Drawing.Brushes.Black, e.ClientRectangle, format);
            Font.Dispose();
            format.Dispose();
        }
        /// <summary>
        /// چاپ فاکتور
        /// </summary>
        void PrintMyInvoiceK(int invoiceId, int invoiceNumber, bool directPrint, int fewPrint)
        {
            // PagePainting is a static event, so the handler is removed before it is added. This
            // keeps one subscription however many times the invoice is printed.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            string myReportTitle = "فاکتور خرید";
            stiDataSet.InvoiceK_DataSet invoiceK_DataSetObj = GetInvoiceKGridDtos(invoiceId);
            // Each IndexOf test is a substring test on the kit string. When a feature is missing,
            // its table or columns are removed so the report has no data for them.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string strTableName = "اطلاعات سریال کالا";
                DataTableCollection collection = invoiceK_DataSetObj.Tables;
                // The table is removed only if it exists and CanRemove allows it, for example when
                // no relation or constraint depends on it.
                if (collection.Contains(strTableName) && collection.CanRemove(collection[strTableName]))
                {
                    collection.Remove(strTableName);
                }
            }
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                // DataColumnCollection.Remove throws if the name is absent, so these columns must
                // exist in the dataset.
                invoiceK_DataSetObj.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                invoiceK_DataSetObj.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                invoiceK_DataSetObj.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }
            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                invoiceK_DataSetObj.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                invoiceK_DataSetObj.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                invoiceK_DataSetObj.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }

            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                invoiceK_DataSetObj.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            else
            {

                // A blank FewBoxTitle setting falls back to the default caption for the box-count
                // column.
                string strFewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (strFewBoxTitle.Trim() == "")
                {
                    strFewBoxTitle = "تعداد جعبه";
                }
                invoiceK_DataSetObj.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = strFewBoxTitle;
            }

            // Looks up the printer stored for purchase invoices on this host first. If that is
            // empty, it falls back to the host's general default printer.
            string default_PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultInvoiceKPrinterName");
            if (default_PrinterName == "")
            {
                default_PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }


            // An empty design name, or the name of the default design, selects the built-in
            // stiReport_InvoiceK. Any other name loads that stored design of the "InvoiceK"
            // report.
            string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceK_RepDefaultName");

            // DontAskSaveReport is a static setting, so it applies to every report designer in the
            // process and not only to this report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            if (RepDefaultName != "" && RepDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA myDefaultStiReport = m_StiUserReportDA.GetByReportName("InvoiceK", RepDefaultName);
                if (myDefaultStiReport == null)
                {
                    // When the stored design is missing, the user is told and nothing is printed.
                    // Enabled is set to true before returning.
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }

                Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                stiReport.Load(myDefaultStiReport.StiReportFileStream);
                stiReport.ReportName = this.Text + "-" + myReportTitle + " " + "شماره" + " " + invoiceNumber;
                if (directPrint)
                {
                    // The printer name is set only for direct printing. A preview keeps the
                    // report's own printer setting.
                    stiReport.PrinterSettings.PrinterName = default_PrinterName;
                }
                // The report is compiled, given the dataset under the name its design expects,
                // then rendered. The data must be registered before Render.
                stiReport.Compile();
                stiReport.RegData("جداول فاکتور خرید", invoiceK_DataSetObj);
                stiReport.Render();
                stiReport.Dictionary.Synchronize();
                if (directPrint)
                {
                    if (default_PrinterName == "")
                    {
                        // With no stored printer, Print is called with its dialog flag set so the
                        // user chooses a printer. fewPrint sets the number of copies.
                        stiReport.Print(true, Convert.ToInt16(fewPrint));
                    }
                    else
                    {
                        stiReport.Print(false, Convert.ToInt16(fewPrint));
                    }
                }
                else
                {
                    // The argument passed to Show depends only on whether a printer name is
                    // stored.
                    if (default_PrinterName == "")
                    {
                        stiReport.Show(true);
                    }
                    else
                    {
                        stiReport.Show();
                    }
                }
            }
            else
            {
                // The built-in report component is reused for every print, and only its name and
                // printer are set each time.
                stiReport_InvoiceK.ReportName = this.Text + "-" + myReportTitle + " " + "شماره" + " " + invoiceNumber;
                try
                {
                    if (directPrint)
                    {
                        stiReport_InvoiceK.PrinterSettings.PrinterName = default_PrinterName;
                    }
                    stiReport_InvoiceK.Compile();
                    stiReport_InvoiceK.RegData("جداول فاکتور خرید", invoiceK_DataSetObj);
                    stiReport_InvoiceK.Render();
                    stiReport_InvoiceK.Dictionary.Synchronize();
                    if (directPrint)
                    {
                        if (default_PrinterName == "")
                        {
                            stiReport_InvoiceK.Print(true, Convert.ToInt16(fewPrint));
                        }
                        else
                        {
                            stiReport_InvoiceK.Print(false, Convert.ToInt16(fewPrint));
                        }
                    }
                    else
                    {
                        if (default_PrinterName == "")
                        {
                            stiReport_InvoiceK.Show(true);
                        }
                        else
                        {
                            stiReport_InvoiceK.Show();
                        }
                    }
                }
                catch (Exception ee)
                {
                    // Any failure in the built-in report shows its message and then closes the
                    // form.
                    XtraMessageBox.Show(ee.Message);
                    Close();
                }

            }

        }



        /// <summary>
        /// Renders the invoice with the same dataset preparation and design choice as
        /// PrintMyInvoiceK, then returns the PDF as bytes. It returns null if the stored design is
        /// missing, or if the built-in report fails (the form is then closed).
        /// </summary>
        byte[] SaveMyInvoiceKReportToPdfFile(InvoiceData myInvoiceWithoutDetail, string myFileName)
        {
            byte[] myPdfReportFile = null;

            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            string myReportTitle = "فاکتور خرید";
            string default_PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            stiDataSet.InvoiceK_DataSet invoiceK_DataSetObj = GetInvoiceKGridDtos(myInvoiceWithoutDetail.InvoiceId);
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string strTableName = "اطلاعات سریال کالا";
                DataTableCollection collection = invoiceK_DataSetObj.Tables;
                if (collection.Contains(strTableName) && collection.CanRemove(collection[strTableName]))
                {
                    collection.Remove(strTableName);
                }
            }
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                invoiceK_DataSetObj.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                invoiceK_DataSetObj.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                invoiceK_DataSetObj.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }
            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                invoiceK_DataSetObj.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                invoiceK_DataSetObj.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                invoiceK_DataSetObj.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }

            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                invoiceK_DataSetObj.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            else
            {

                string strFewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (strFewBoxTitle.Trim() == "")
                {
                    strFewBoxTitle = "تعداد جعبه";
                }
                invoiceK_DataSetObj.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = strFewBoxTitle;
            }


            string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceK_RepDefaultName");

            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            if (RepDefaultName != "" && RepDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA myDefaultStiReport = m_StiUserReportDA.GetByReportName("InvoiceK", RepDefaultName);
                if (myDefaultStiReport == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return myPdfReportFile;
                }

                Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                stiReport.Load(myDefaultStiReport.StiReportFileStream);
                stiReport.ReportName = this.Text + "-" + myReportTitle + " " + "شماره" + " " + myInvoiceWithoutDetail.InvoiceNumber;
                stiReport.Compile();
                stiReport.RegData("جداول فاکتور خرید", invoiceK_DataSetObj);
                // Render(false) renders without a progress window, because the result is only
                // exported.
                stiReport.Render(false);
                stiReport.Dictionary.Synchronize();
                // The PDF is written to the Report folder under the start-up path, read back into
                // memory and then deleted, so no file stays on disk.
                stiReport.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, System.Windows.Forms.Application.StartupPath + @"\Report\" + myFileName);
                myPdfReportFile = File.ReadAllBytes(System.Windows.Forms.Application.StartupPath + @"\Report\" + myFileName);
                File.Delete(System.Windows.Forms.Application.StartupPath + @"\Report\" + myFileName);
            }
            else
            {
                stiReport_InvoiceK.ReportName = this.Text + "-" + myReportTitle + " " + "شماره" + " " + myInvoiceWithoutDetail.InvoiceNumber;
                try
                {
                    stiReport_InvoiceK.Compile();
                    stiReport_InvoiceK.RegData("جداول فاکتور خرید", invoiceK_DataSetObj);
                    stiReport_InvoiceK.Render(false);
                    stiReport_InvoiceK.Dictionary.Synchronize();
                    stiReport_InvoiceK.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, System.Windows.Forms.Application.StartupPath + @"\Report\" + myFileName);
                    myPdfReportFile = File.ReadAllBytes(System.Windows.Forms.Application.StartupPath + @"\Report\" + myFileName);
                    File.Delete(System.Windows.Forms.Application.StartupPath + @"\Report\" + myFileName);

                }
                catch (Exception ee)
                {
                    XtraMessageBox.Show(ee.Message);
                    Close();
                }

            }
            return myPdfReportFile;
        }
        #endregion /// PrintMyInvoiceK ///

        /// <summary>
        /// Rows go in only while the grid is neither sorted nor grouped: the user is asked to clear
        /// either (and starts again after a yes); the filters are cleared.
        /// </summary>
        private bool GridReadyForNewRows()
        {
            gridView1.GridControl.Focus();
            if (gridView1.SortedColumns.Count > 0
                && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                gridView1.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return false;
            }
            if (gridView1.GroupedColumns.Count > 0
                && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                gridView1.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return false;
            }
            // Reached when the user declined to clear the sorting or grouping. The grid is not
            // ready, so the caller stops.
            if (gridView1.SortedColumns.Count > 0 || gridView1.GroupedColumns.Count > 0) return false;

            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            return true;
        }

        #region From an earlier invoice

        /// <summary>
        /// Each of these buttons passes its invoice-type letter and the current user's matching
        /// no-access flag. Every type is loaded as purchase-invoice rows.
        /// </summary>
        private void barButtonItem_RestoreFromInvoiceF_ItemClick(object sender, ItemClickEventArgs e)
        {
            RestoreFromInvoiceOfType('F', HomePageForm.CurrentUser_Data.NoAccessToInvoiceF, "فاکتور فروش");
        }

        private void barButtonItem_RestoreFromInvoiceY_ItemClick(object sender, ItemClickEventArgs e)
        {
            RestoreFromInvoiceOfType('Y', HomePageForm.CurrentUser_Data.NoAccessToInvoiceY, "فاکتور برگشت از فروش");
        }

        private void barButtonItem_RestoreFromInvoiceK_ItemClick(object sender, ItemClickEventArgs e)
        {
            RestoreFromInvoiceOfType('K', HomePageForm.CurrentUser_Data.NoAccessToInvoiceK, "فاکتور خرید");
        }

        private void barButtonItem_RestoreFromInvoiceX_ItemClick(object sender, ItemClickEventArgs e)
        {
            RestoreFromInvoiceOfType('X', HomePageForm.CurrentUser_Data.NoAccessToInvoiceX, "فاکتور برگشت از خرید");
        }

        private void barButtonItem_RestoreFromInvoiceZ_ItemClick(object sender, ItemClickEventArgs e)
        {
            RestoreFromInvoiceOfType('Z', HomePageForm.CurrentUser_Data.NoAccessToInvoiceZ, "فاکتور ضایعات");
        }

        private void barButtonItem_RestoreFromInvoiceQ_ItemClick(object sender, ItemClickEventArgs e)
        {
            RestoreFromInvoiceOfType('Q', HomePageForm.CurrentUser_Data.NoAccessToInvoiceQ, "فاکتور مصرفی");
        }

        /// <summary>
        /// A user without access to that kind of invoice is told so; else the chosen invoice's items,
        /// read as purchase rows, replace the grid after a confirmation.
        /// </summary>
        private void RestoreFromInvoiceOfType(char invoiceType, bool noAccess, string invoiceName)
        {
            if (noAccess)
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به " + invoiceName + " را ندارید");
                return;
            }
            if (!GridReadyForNewRows()) return;
            try
            {
                // The second letter 'K' asks the invoice list for rows shaped for a purchase
                // invoice, whatever the source invoice type.
                InvoiceList invoiceList = new InvoiceList(true, invoiceType, 'K');
                if (invoiceList.ShowDialog() != DialogResult.OK) return;
                if (invoiceList.invoiceKItem == null)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                if (XtraMessageBox.Show(this, " آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    myJustDelAllRow();
                    gridControl1.DataSource = invoiceList.invoiceKItem.ToArray();
                    gridControl1.ForceInitialize();
                    SelectActiveRowAndColumn();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// One of our purchase orders (of this supplier, or of all when none is chosen): the invoice
        /// takes its supplier, description and items; a row with an intermediary gets the product's
        /// share of its total.
        /// </summary>
        private void barButtonItem_RestoreFromProductOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!GridReadyForNewRows()) return;
            // Convert.ToInt32 turns a null supplier value into 0, which is passed as the supplier
            // filter.
            ProductOrderList orders = new ProductOrderList('K', "K", Convert.ToInt32(lookUpEdit_Customer.EditValue));
            if (orders.ShowDialog() != DialogResult.OK) return;

            // The supplier of the chosen order becomes this invoice's customer, and the lookup is
            // changed to match it.
            CustomerData supplier = m_CustomerDA.GetByIdByDapper(orders.ProductOrderCustomerId);
            if (supplier == null)
            {
                XtraMessageBox.Show(this, "طرف حساب سفارش یافت نشد  ", "خطای شبکه ");
                return;
            }
            my_InvoiceDATA.theCustomer = supplier;
            myJustDelAllRow();
            lookUpEdit_Customer.EditValue = orders.ProductOrderCustomerId;
            // Only rows with an intermediary id above zero are recalculated. For example, a 5
            // percent share of a 200000 total sets Porsant to 10000.
            foreach (InvoiceKItemGrid_DapperDATA row in orders.TheInvoiceKItemGridByDapper.Where(r => r.VasetehId > 0))
            {
                ProductInRowInvoiceFDATA product = m_ProductDA.GetProductInRowInvoiceF(row.ProductId);
                if (product == null)
                {
                    XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                row.SahmVaseteh = product.VasetehPercent;
                row.Porsant = product.VasetehPercent * row.TotalPrice / 100;
            }
            // The same order list is stored on the invoice data object, and an array copy of it is
            // bound to the grid.
            my_InvoiceDATA.TheInvoiceKItemGridByDapper = orders.TheInvoiceKItemGridByDapper;
            gridControl1.DataSource = orders.TheInvoiceKItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            buttonEdit_InvoiceDescription.EditValue = orders.ProductOrderDescription;
            SelectActiveRowAndColumn();
        }

        #region From a file

        /// <summary> a barcode file (getTXTFromType_0) or a sales file (getTXTFromType_1) </summary>
        private void barButtonItem_RestoreFromTextFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!GridReadyForNewRows()) return;
            SelectTextFileTypesForm fileType = new SelectTextFileTypesForm();
            if (fileType.ShowDialog() != DialogResult.OK) return;
            // Only file types 0 and 1 are handled; any other choice does nothing.
            switch (fileType._TxtFileType)
            {
                case 0:
                    getTXTFromType_0();
                    break;
                case 1:
                    getTXTFromType_1();
                    break;
            }
        }

        /// <summary>
        /// An Excel sheet's products (the import form makes the missing ones) replace the rows, at the
        /// quantity, purchase price and sale price the sheet gives; a product without a row in the
        /// sheet's store comes from its own store.
        /// </summary>
        private void barButtonItem_RestoreFromExcellFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!GridReadyForNewRows()) return;
            ImportProductFromExcelForm excel = new ImportProductFromExcelForm("K");
            if (excel.ShowDialog() != DialogResult.OK) return;
            // The product lookup list is rebuilt first, in new or edit mode, so it holds any
            // products the import form has just created.
            if (NewMode)
            {
                RefreshNewModeProductListInRepositoryProductId();
            }
            else
            {
                RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
            }
            myJustDelAllRow();
            foreach (var line in excel._ProductListWithFewAfterLoadExcellFile)
            {
                // The product is looked up in the sheet's store. If it has no row there, the
                // lookup falls back to the store recorded on the product itself. A product found
                // in neither store is skipped.
                Product_AnbarDATA product = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(line.AnbarId, line.ProductId)
                    ?? m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(m_ProductDA.GetByIdByDapper(line.ProductId).AnbarId, line.ProductId);
                if (product == null) continue;
                // The sheet's quantity, purchase price and sale price are passed with their flags
                // set, in place of the zeros the product-list path uses.
                insertProductIntoGridview(product, product.TheProduct.UOMId, 1, product.TheProduct.ProductCode, true, true, line.Few, false, 0, true, line.PurchasePrice, line.SalePrice, null);
            }
            SelectActiveRowAndColumn();
        }

        #endregion
    }
}
