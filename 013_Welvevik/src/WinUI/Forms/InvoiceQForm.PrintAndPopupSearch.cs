/*
 * Mainly adds several products at once from a modal product list, runs the product-code popup's
 * searches and keyboard shortcuts, and previews or prints the invoice and its dispatch note
 * through Stimulsoft reports. Each print method first subscribes the page caption handler and then
 * calls its Get...GridDtos method. That method fills a typed dataset from parameterized SQL
 * queries, adds derived values and, when the kit string holds ProductSerial, adds serial rows; a
 * null dataset stops the print. Popup searches run a data-access query on a thread-pool thread,
 * rebuild the grid columns, then hide columns by kit, user rights and TAG_CODE. Splitter, popup
 * size, printer and layout choices are per-machine values stored through m_MyPcDefaultDA under the
 * host name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using System.Data.SqlClient;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using DevExpress.XtraScheduler.Outlook.Internal;
using DevExpress.Utils.Filtering.Internal;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceQForm : MySimpleBasedSizableForm
	{
		/// <summary>
		/// Opens the product list as a modal picker and appends each selected product to gridView1
		/// as a new line. Insertion goes ahead only when the grid was neither sorted nor grouped on
		/// entry. Answering Yes clears the sorting or grouping and returns, so the user must click
		/// again. Answering No falls through to the check further down, which returns. A grid
		/// sorted by one column therefore stops here whichever button is pressed.
		/// </summary>
		private void barButtonItem_SelectFromProductList_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
		{
            GridView view = gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0) // اگر قبلا گرید به ستونی مرتب سازی شده باشد 
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت درج کالا ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (view.GroupedColumns.Count > 0)// اگر قبلا گرید به ستونی گروه شده باشد 
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت درج کالا ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // Reached after a prompt was answered No; any sorting or grouping that is still
            // present blocks insertion.
            if (view.SortedColumns.Count > 0 || view.GroupedColumns.Count > 0)
            {
                return;
            }
            // The picker is modal; its selection is read from myProductAnbar_DataList only after
            // it closes with OK.
            ProductsList frm_ProductsList =new ProductsList(true,'F',"ProductName","");
            DialogResult myDialogResult = frm_ProductsList.ShowDialog();
            if(myDialogResult==DialogResult.OK)
            {
                // A null or empty selection ends here with a message, before RefreshProducts runs
                // or the wait form is shown.
                if (frm_ProductsList.myProductAnbar_DataList == null||frm_ProductsList.myProductAnbar_DataList.Count == 0)
                {
                    XtraMessageBox.Show(this, "لیست کالا خالی است");
                    return;
                }
                try
                {
                    // RefreshProducts runs inside the try, so an exception it raises reaches the
                    // catch below and nothing is inserted.
                    RefreshProducts();
                    SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true);
                    for (int i = 0; i < frm_ProductsList.myProductAnbar_DataList.Count; i++)
                    {
                        // Progress text counts from one: the item at index 2 of a five-item list
                        // is reported as 3 of 5.
                        string Desc = "در حال درج " + (i + 1).ToString() + " از " + frm_ProductsList.myProductAnbar_DataList.Count;
                        SplashScreenManager.Default.SetWaitFormDescription(Desc);
                        Product_AnbarDATA ProductAnbar_Data = frm_ProductsList.myProductAnbar_DataList[i];

                        // Null entries, inactive products and products whose Model equals the
                        // marker string are skipped. Each skip queues its message with
                        // BeginInvoke, so the box appears after this handler returns instead of
                        // halting the loop with a modal dialog. One message is queued per skipped
                        // item.
                        if (ProductAnbar_Data == null)
                        {
                            this.BeginInvoke(new MethodInvoker(() => ProductNotFound(this)));// اینجا اگر برنامه از حالت مدال خارج شود شل بشود 
                        }
                        else if (ProductAnbar_Data.TheProduct.IsActive == false)
                        {
                            this.BeginInvoke(new MethodInvoker(() => ProductNotActive(this)));// اینجا اگر برنامه از حالت مدال خارج شود شل بشود 
                        }
                        else if (ProductAnbar_Data.TheProduct.Model == "#*Not_Article*#")
                        {
                            this.BeginInvoke(new MethodInvoker(() => ProductNotArticle(this)));// اینجا اگر برنامه از حالت مدال خارج شود شل بشود 
                        }
                        else
                        {
                            // Each valid product goes in with quantity one, the product's own unit
                            // and its own product code; the remaining arguments are fixed values
                            // on this path.
                            insertProductIntoGridview(ProductAnbar_Data, ProductAnbar_Data.TheProduct.UOMId, decimal.One, ProductAnbar_Data.TheProduct.ProductCode, true, false, decimal.Zero, false, 0, false, decimal.Zero, null);
                            SelectActiveRowAndColumn();
                        }
                    }
                    // The wait form is closed on both the normal and the failing path. Lines
                    // inserted before a failure stay in the grid.
                    SplashScreenManager.CloseForm(false);
                }
                catch (Exception ex)
                {
                    SplashScreenManager.CloseForm(false);
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
		}
		/// <summary>
		/// When the Few column gains focus, the focused row's quantity is replaced by its absolute
		/// value, passed as text through FixedMyNumber_Dot. A Few of -2.5 is written back from 2.5.
		/// Rows for which GetRow gives no InvoiceQItemGrid_DapperDATA object are left alone.
		/// </summary>
		private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
		{
            if (e.FocusedColumn == null) { return; }
            if (e.FocusedColumn.FieldName == "Few")
            {
                int rowHandle = gridView1.FocusedRowHandle;
                InvoiceQItemGrid_DapperDATA focusedInvoiceItemData = (gridView1.GetRow(rowHandle) as InvoiceQItemGrid_DapperDATA);
                if (focusedInvoiceItemData == null) { return; }
                decimal Few = Math.Abs(focusedInvoiceItemData.Few);
                string FewStr = m_CommonDA.FixedMyNumber_Dot(Few.ToString());
                gridView1.SetRowCellValue(rowHandle, "Few" ,FewStr);
            }


		}
		/// <summary>
		/// From the popup grid, Ctrl+C moves focus to the product-code box and Ctrl+N moves it to
		/// the product-name box, so the keyboard can switch between search fields.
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
		/// <summary>
		/// Keys in the product-name box work as follows. Ctrl+C jumps to the code box, F3 closes
		/// the popup, and Enter runs a partial-name search and then focuses the result grid. The
		/// text is read before these checks. Convert.ToString turns a null value into an empty
		/// string, so Enter on an empty box does nothing.
		/// </summary>
		private void textEdit_ProductCodeInpopupContainerControlProductName_KeyDown(object sender, KeyEventArgs e)
		{
            if (e.Control && e.KeyCode == Keys.C)
            {
                textEdit_ProductCodeInpopupContainerControlProductCode.Select();
            }
            string StrPartialName = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);
            if (e.KeyCode == Keys.F3)
            {
                // OwnerEdit is the editor currently hosting the popup container, so closing it
                // hides the whole popup.
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
            if (e.KeyCode == Keys.Enter)
            {
                if (StrPartialName == "") { return; }
                // The search method is async void, so focus moves to the grid before the results
                // arrive and replace its data.
                RefreshpopupGridByPartialProductName(StrPartialName);
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
		}
		/// <summary>
		/// Writes one-based row numbers into the indicator column: handle 0 shows 1 and handle 9
		/// shows 10. Negative handles, used for group and special rows, keep their default text.
		/// </summary>
		private void gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
		{
            if (!(sender is GridView)) { return; }
            if (!e.Info.IsRowIndicator)
                return;
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
		}
		private void buttonEdit_InvoiceDescription_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
            InvoiceCommentClick();
		}
        /// <summary>
        /// Opens the comment list modally and copies the chosen comment into the description box on
        /// OK. Setting EditValue raises EditValueChanged, which passes the new text to the autosave
        /// record.
        /// </summary>
        private void InvoiceCommentClick() 
        {
            InvoiceCommentsList frm_InvoiceCommentsList = new InvoiceCommentsList(true);
            DialogResult myDialogResult = frm_InvoiceCommentsList.ShowDialog();
            if (myDialogResult == DialogResult.OK)
            {
                buttonEdit_InvoiceDescription.EditValue = frm_InvoiceCommentsList.myInvoiceCommentsData.InvoiceComment;
            }
        }
		private void buttonEdit_InvoiceDescription_EditValueChanged(object sender, EventArgs e)
		{
            // The description is written through only once an autosave record exists, that is when
            // InvoiceAutoSaveId is positive. With 0 the change stays only in the box.
            if (InvoiceAutoSaveId > 0)
                m_InvoiceAutoSaveDA.UpdateDescription(InvoiceAutoSaveId, Convert.ToString(buttonEdit_InvoiceDescription.EditValue));
		}

		private void xtraTabControl_Category_Click(object sender, EventArgs e)
		{
			
		}

		private void splitContainerControl_ProductMenu_SplitterPositionChanged(object sender, EventArgs e)
		{
            // Stores the splitter position for this machine on every move, keyed by the trimmed,
            // lower-cased host name.
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceQForm_productMenu_SplitterPosition" , (int)(splitContainerControl_ProductMenu.SplitterPosition) );
		}

		private void radioGroup_InnerSearchTypeInPartialName_SelectedIndexChanged(object sender, EventArgs e)
		{
            // A null value skips the refresh, but an empty string still runs a search. Switching
            // the search mode repeats the current name search under the new mode.
            if (textEdit_ProductCodeInpopupContainerControlProductName.EditValue == null) { return; }
            string StrPartialName = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);
            RefreshpopupGridByPartialProductName(StrPartialName);
		}
		/// <summary>
		/// Saves the popup's width and height as two separate per-machine values each time it is
		/// resized.
		/// </summary>
		private void popupContainerControl_ProductCode_Resize(object sender, EventArgs e)
		{
            int popupContainerControl_ProductCodeWidth = popupContainerControl_ProductCode.Width;
            int popupContainerControl_ProductCodeHeight = popupContainerControl_ProductCode.Height;
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().ToLower(), "InvoiceQpopupContainerControl_ProductCodeWidth", popupContainerControl_ProductCodeWidth);
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().ToLower(), "InvoiceQpopupContainerControl_ProductCodeHeight", popupContainerControl_ProductCodeHeight);
		}

		private void barButtonItem_ReplacePriceValueByPurchasePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "ابتدا باید از مسیر کالا و کارهای خدماتی و در منوی سایر آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج",
                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}

		private void barButtonItem_ReplacePriceValueByAvePurchasePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			
		}

		/// <summary>
		/// Fills the number box with whatever MaxInvoiceNumber returns for this invoice's type.
		/// </summary>
		private void simpleButton_GetLastInvoiceNumber_Click(object sender, EventArgs e)
		{
            textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType);
		}

		/// <summary>
		/// Saves the detail grid's layout to myProductSerialLevel1GridLayoutFileName while the
		/// collapsing row's detail view can still be fetched. If the row has no detail view,
		/// nothing is saved. A failed save shows the error, and the collapse still proceeds because
		/// e is left unchanged.
		/// </summary>
		private void gridView1_MasterRowCollapsing(object sender, MasterRowCanExpandEventArgs e)
		{
            GridView MasterView = sender as GridView;
            if (MasterView == null) { return; }
            GridView DetailView = (GridView)MasterView.GetDetailView(e.RowHandle, e.RelationIndex);
            if (DetailView == null) { return; }
            try
            {
                DetailView.SaveLayoutToXml(myProductSerialLevel1GridLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
		}

		/// <summary>
		/// Builds the dispatch-note data for one invoice and prints or previews it. With
		/// directPrint the report is printed fewPrint times; otherwise a preview opens. Early exits
		/// that print nothing set Enabled back to true on the form.
		/// </summary>
		private void PrintMyHavalehQ(int invoiceId, bool directPrint, int fewPrint)
		{
            // The handler is taken off the static event before it is added, so repeated prints
            // keep one subscription; closing the form takes it off.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            var Title = "حواله خروج کالا";

            // A null dataset means one of the queries failed and its error has already been shown.
            stiDataSet.HavalehQ_DataSet ds = GetHavalehQGridDtos(invoiceId);
            if (ds == null)
            {
                this.Enabled = true;
                return;
            }
            // Without ProductSerial in the kit string, the serial table is taken out of the
            // dataset, so the report receives no serial data. It is removed only when it is
            // present and the collection allows its removal.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)//اگر آیتم سریال کالا نخریده باشد سریال های کالا نمایش داده نمی شود
            {
                string TableName = "اطلاعات سریال کالا";
                DataTableCollection DataTableCollection_Tables = ds.Tables;
                if (DataTableCollection_Tables.Contains(TableName))
                {
                    if (DataTableCollection_Tables.CanRemove(DataTableCollection_Tables[TableName]))
                    {
                        DataTableCollection_Tables.Remove(TableName);
                    }
                }
            }

            // The machine's dispatch-note printer is tried first, then its general default
            // printer. If both are empty the name stays empty, which later selects the print
            // dialog or the modal preview.
            string PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultInvoiceQHavalehPrinterName");
            if (PrinterName == "") { PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName"); }
            string HavalehQ_RepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "HavalehQ_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // A stored layout name that is empty or equal to the default-layout label after
            // SafeFarsiStr selects the report built into the form. Any other name loads a user
            // layout stored under the HavalehQ report key.
            if (HavalehQ_RepDefaultName != "" && HavalehQ_RepDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA StiUserReportDATA = m_StiUserReportDA.GetByReportName("HavalehQ", HavalehQ_RepDefaultName);
                // Null means no stored layout has that name, so a message is shown, the form is
                // re-enabled and nothing is printed.
                if (StiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                Stimulsoft.Report.StiReport myStiReport = new StiReport();
                // The stored layout is loaded from the record's stream into a new report on each
                // print, so no state carries over between prints.
                myStiReport.Load(StiUserReportDATA.StiReportFileStream);
                myStiReport.ReportName = this.Text + "-" + Title;
                if (directPrint)
                {
                    myStiReport.PrinterSettings.PrinterName = PrinterName;
                }
                // The steps run in this order in both paths: the printer is set, the report is
                // compiled, the dataset is registered under its data name, then the report is
                // rendered and its dictionary synchronized before any output.
                myStiReport.Compile();
                myStiReport.RegData("جداول رسید انبار فاکتور مصرفی", ds);
                myStiReport.Render();
                myStiReport.Dictionary.Synchronize();
                if (directPrint)
                {
                    // Print's first argument asks for the print dialog. With no printer name the
                    // dialog opens; with a name the report goes straight to that printer. fewPrint
                    // is the copy count and must fit in a short, because Convert.ToInt16 throws
                    // above 32767.
                    if (PrinterName == "")
                    {
                        myStiReport.Print(true, Convert.ToInt16(fewPrint));
                    }
                    else
                    {
                        myStiReport.Print(false, Convert.ToInt16(fewPrint));
                    }
                }
                else
                {
                    // With no printer name the preview opens as a modal window through Show(true);
                    // otherwise it opens as a normal window.
                    if (PrinterName == "")
                    {
                        myStiReport.Show(true);
                    }
                    else
                    {
                        myStiReport.Show();
                    }
                }
            }
            else
            {
                // The built-in report component is reused on each print, so its name and printer
                // are set again every time.
                stiReport_HavalehQ.ReportName = this.Text + "-" + Title;
                try
                {
                    if (directPrint)
                    {
                        stiReport_HavalehQ.PrinterSettings.PrinterName = PrinterName;
                    }
                    stiReport_HavalehQ.Compile();
                    stiReport_HavalehQ.RegData("جداول رسید انبار فاکتور مصرفی", ds);
                    stiReport_HavalehQ.Render();
                    stiReport_HavalehQ.Dictionary.Synchronize();
                    if (directPrint)
                    {
                        if (PrinterName == "")
                        {
                            stiReport_HavalehQ.Print(true, Convert.ToInt16(fewPrint));
                        }
                        else
                        {
                            stiReport_HavalehQ.Print(false, Convert.ToInt16(fewPrint));
                        }
                    }
                    else
                    {
                        if (PrinterName == "")
                        {
                            stiReport_HavalehQ.Show(true);
                        }
                        else
                        {
                            stiReport_HavalehQ.Show();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while compiling, rendering, printing or showing the built-in
                    // report shows the message and closes this form.
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }

		}
        /// <summary>
        /// Fills a typed dispatch-note dataset for one invoice. The header table comes from Invoice
        /// joined with Users, then the item table is loaded, each query on its own connection. A
        /// failing query shows its error and returns null, so the caller prints nothing. After
        /// loading, weighed items have their quantity moved into the weight column. When the kit
        /// has ProductSerial, one row is added for each serial of each item.
        /// </summary>
        private stiDataSet.HavalehQ_DataSet GetHavalehQGridDtos(int invoiceId)
        {
            stiDataSet.HavalehQ_DataSet theHavalehQ_DataSet = new stiDataSet.HavalehQ_DataSet();

            #region اطلاعات حواله
            using (SqlConnection sqlConnection = new SqlConnection(SplashForm.ConStr))
            {

                using (SqlCommand sqlCommand = new SqlCommand())
                {


                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    // Because of the INNER JOIN with Users, an invoice whose user row is missing
                    // gives an empty header table rather than an error.
                    sqlCommand.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.Invoice.InvoiceNumber AS HavalehNumber, dbo.Invoice.InvoiceDate AS HavalehDate,   dbo.Invoice.TimeUser AS HavalehTime, dbo.Users.UserName,   dbo.Invoice.Description " +
                            " FROM         dbo.Invoice INNER JOIN  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
                            " WHERE (dbo.Invoice.InvoiceId =@InvoiceId ) ";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        sqlConnection.Open();
                        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                        {
                            sqlDataAdapter.SelectCommand = sqlCommand;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            sqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            sqlDataAdapter.Fill(theHavalehQ_DataSet, "اطلاعات حواله");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  "
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Error
                        , MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            #endregion اطلاعات حواله


            using (SqlConnection sqlConnection = new SqlConnection(SplashForm.ConStr))
            {

                using (SqlCommand sqlCommand = new SqlCommand())
                {


                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    // Items are joined through Product_Anbar on both warehouse and product. An
                    // item row appears only when its product is linked to the item's warehouse and
                    // has a sub group, a main group and a unit.
                    sqlCommand.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.InvoiceItem.InvoiceItemId AS HavalehItemId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, " +
                    " dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Product.Tarazoee, dbo.Product.WeightUnit, dbo.InvoiceItem.Few,  " +
                    " dbo.InvoiceItem.Vazn, dbo.UOM.UOMName, dbo.InvoiceItem.Description AS ItemDescription, dbo.InvoiceItem.ProductId, dbo.Product.Makan, dbo.InvoiceItem.FewBox " +
                    " FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                    " dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                    " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                    " dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                    " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                    " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                    " dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId " +
                    " WHERE (dbo.Invoice.InvoiceId =@InvoiceId ) ";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        sqlConnection.Open();
                        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                        {
                            sqlDataAdapter.SelectCommand = sqlCommand;
                            sqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            sqlDataAdapter.Fill(theHavalehQ_DataSet, "اطلاعات اقلام حواله");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  "
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Error
                        , MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // رفع موضوع نمایش موزون بودن کالا که نباد ضرب در تعداد شود 
            for (int i = 0; i < theHavalehQ_DataSet.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
            {
                bool Tarazoee = Convert.ToBoolean(theHavalehQ_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["Tarazoee"]);
                int WeightUnit = Convert.ToInt32(theHavalehQ_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["WeightUnit"]);
                decimal Few = Convert.ToDecimal(theHavalehQ_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"]);
                // Weighed products with WeightUnit 0 report their amount as weight: Few 2.5
                // becomes Few 0 and Vazn 2.5. Every other row keeps its Few and has Vazn set to 0,
                // so a stored Vazn of 7 on a counted item prints as 0.
                if (Tarazoee == true && WeightUnit == 0)
                {
                    theHavalehQ_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"] = 0M;
                    theHavalehQ_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = Few;
                }
                else
                {
                    theHavalehQ_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = 0M;
                }
            }
            // Serials are fetched with one query per item, using a filter built from the numeric
            // item id. Each returned serial becomes one row linked back by HavalehItemId, so an
            // item with three serials adds three rows.
            if (SplashForm._Kit.IndexOf("ProductSerial") >= 0)//اگر آیتم سریال کالا خریده باشد این قسمت خوانده شود
            {
                for (int i = 0; i < theHavalehQ_DataSet.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
                {
                    long _HavalehItemId = Convert.ToInt64(theHavalehQ_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["HavalehItemId"]);

                    DataSet myDataSetSerial = new DataSet();
                    myDataSetSerial = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + _HavalehItemId + ") ");

                    for (int k = 0; k < myDataSetSerial.Tables["Product_Serial"].Rows.Count; k++)
                    {

                        DataRow newRow_DoReport_DataTable1 = theHavalehQ_DataSet.Tables["اطلاعات سریال کالا"].NewRow();
                        newRow_DoReport_DataTable1["HavalehItemId"] = Convert.ToInt64(myDataSetSerial.Tables["Product_Serial"].Rows[k]["InvoiceItemId"]);
                        newRow_DoReport_DataTable1["Product_SerialId"] = Convert.ToInt32(myDataSetSerial.Tables["Product_Serial"].Rows[k]["Product_SerialId"]);
                        // The serial and a trailing space are appended to the column's initial
                        // value in the new row, so each row's description holds only its own
                        // serial.
                        newRow_DoReport_DataTable1["ProductSerialDescription"] += Convert.ToString(myDataSetSerial.Tables["Product_Serial"].Rows[k]["ProductSerial"]) + " ";
                        newRow_DoReport_DataTable1["ProductSerial"] = Convert.ToString(myDataSetSerial.Tables["Product_Serial"].Rows[k]["ProductSerial"]);
                        newRow_DoReport_DataTable1["ShenasehRahgiri"] = Convert.ToString(myDataSetSerial.Tables["Product_Serial"].Rows[k]["ShenasehRahgiri"]);
                        newRow_DoReport_DataTable1["Description"] = Convert.ToString(myDataSetSerial.Tables["Product_Serial"].Rows[k]["Description"]);

                        theHavalehQ_DataSet.Tables["اطلاعات سریال کالا"].Rows.Add(newRow_DoReport_DataTable1);
                    }
                }
            }

            return theHavalehQ_DataSet;

        }
        /// <summary>
        /// Paints a fixed vertical caption on every Stimulsoft page while it is subscribed, because
        /// PagePainting is a static event. The font grows with the page zoom: 8 points at zoom 1
        /// and 12 points at zoom 1.5. The text runs vertically, right to left, inside the page
        /// client rectangle without wrapping. The font and the format are disposed after each page.
        /// </summary>
        void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            var font = new System.Drawing.Font("Tahoma", 8 * (float)sender.Zoom);
            var stringFormat = new System.Drawing.StringFormat();
            stringFormat.LineAlignment = System.Drawing.StringAlignment.Far;
            stringFormat.Alignment = System.Drawing.StringAlignment.Near;
            stringFormat.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft
                              | System.Drawing.StringFormatFlags.DirectionVertical | System.Drawing.StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار نمونه ", font, System.Drawing.Brushes.Black, e.ClientRectangle, stringFormat);
            font.Dispose();
            stringFormat.Dispose();
        }
		/// <summary>
		/// Follows the same flow as the dispatch-note print, but uses the invoice dataset and the
		/// InvoiceQ printer and layout settings. The invoice number is appended to the report name,
		/// so invoice 125 gets a name ending in the number label followed by 125.
		/// </summary>
		private void PrintMyInvoiceQ(int invoiceId, int invoiceNumber , bool directPrint, int fewPrint)
		{
            // Same static subscription as the dispatch note, taken off before it is added again.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            var Title = "فاکتور مصرفی";
            // Null means the header or the item query failed; a failed attachment query never
            // causes it.
            stiDataSet.InvoiceQ_DataSet ds = GetInvoiceQGridDtos(invoiceId);
            if (ds == null)
            {
                this.Enabled = true;
                return;
            }
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)//اگر آیتم سریال کالا نخریده باشد سریال های کالا نمایش داده نمی شود
            {
                string TableName = "اطلاعات سریال کالا";
                DataTableCollection DataTableCollection_Tables = ds.Tables;
                if (DataTableCollection_Tables.Contains(TableName))
                {
                    if (DataTableCollection_Tables.CanRemove(DataTableCollection_Tables[TableName]))
                    {
                        DataTableCollection_Tables.Remove(TableName);
                    }
                }
            }
            // The invoice printer setting is read first and the machine's general default printer
            // second.
            string PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultInvoiceQPrinterName");
            if (PrinterName == "") { PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName"); }
            string InvoiceQ_RepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceQ_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // Layout choice follows the same rule as the dispatch note, under the InvoiceQ report
            // key.
            if (InvoiceQ_RepDefaultName != "" && InvoiceQ_RepDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA StiUserReportDATA = m_StiUserReportDA.GetByReportName("InvoiceQ", InvoiceQ_RepDefaultName);
                if (StiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                Stimulsoft.Report.StiReport myStiReport = new StiReport();
                myStiReport.Load(StiUserReportDATA.StiReportFileStream);
                myStiReport.ReportName = this.Text + "-" + Title + " شماره " + invoiceNumber;
                if (directPrint)
                {
                    myStiReport.PrinterSettings.PrinterName = PrinterName;
                }
                myStiReport.Compile();

                // The invoice tables are registered under their own data name, which differs from
                // the dispatch note's name.
                myStiReport.RegData("جداول فاکتور مصرفی", ds);
                myStiReport.Render();
                myStiReport.Dictionary.Synchronize();
                if (directPrint)
                {
                    if (PrinterName == "")
                    {
                        myStiReport.Print(true, Convert.ToInt16(fewPrint));
                    }
                    else
                    {
                        myStiReport.Print(false, Convert.ToInt16(fewPrint));
                    }
                }
                else
                {
                    if (PrinterName == "")
                    {
                        myStiReport.Show(true);
                    }
                    else
                    {
                        myStiReport.Show();
                    }
                }
            }
            else
            {

                stiReport_InvoiceQ.ReportName = this.Text + "-" + Title + " شماره " + invoiceNumber;
                try
                {
                    if (directPrint)
                    {
                        stiReport_InvoiceQ.PrinterSettings.PrinterName = PrinterName;
                    }
                    stiReport_InvoiceQ.Compile();
                    stiReport_InvoiceQ.RegData("جداول فاکتور مصرفی", ds);
                    stiReport_InvoiceQ.Render();
                    stiReport_InvoiceQ.Dictionary.Synchronize();
                    if (directPrint)
                    {
                        if (PrinterName == "")
                        {
                            stiReport_InvoiceQ.Print(true, Convert.ToInt16(fewPrint));
                        }
                        else
                        {
                            stiReport_InvoiceQ.Print(false, Convert.ToInt16(fewPrint));
                        }
                    }
                    else
                    {
                        if (PrinterName == "")
                        {
                            stiReport_InvoiceQ.Show(true);
                        }
                        else
                        {
                            stiReport_InvoiceQ.Show();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure in the built-in invoice report path also closes this form after
                    // showing the message.
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
		}

        /// <summary>
        /// Runs a code search for the popup in the background and rebuilds the grid from the
        /// results. focusedColumnInpopupContainerControl selects a ProductCode or a
        /// ProductFanniCode search. Any other value leaves the list empty, so the grid shows no
        /// rows. Because the method is async void, callers continue before the results arrive.
        /// </summary>
        private async void RefreshpopupGridByProductCode(string myProductCode)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            List<Welvevik.MODEL.DapperDTO.ProductSearchInInvoiceFPopupContainerDapperDTO> _Products = new List<Welvevik.MODEL.DapperDTO.ProductSearchInInvoiceFPopupContainerDapperDTO>();
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    // The query runs on a thread-pool thread, and the await resumes on the UI
                    // thread, where the grid is updated.
                    _Products = await System.Threading.Tasks.Task.Run(() => { return GetproductByCode(myProductCode); });
                    break;
                case "ProductFanniCode":
                    _Products = await System.Threading.Tasks.Task.Run(() => { return GetproductByFanniCode(myProductCode); });
                    break;
            }
            this.gridControl_PopupContainerEdit_ProductCode.DataSource = _Products;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            // PopulateColumns rebuilds the columns from the list's item type, so every column
            // setting below is applied again on each search.
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();
                        
            // A saved layout is restored, if its file exists, after the columns are rebuilt. The
            // hiding below comes after the restore, so a saved layout cannot bring those columns
            // back.
            if (System.IO.File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }

            // Key columns are hidden and cannot be shown or filtered by the user. These name
            // lookups need PopulateColumns to have created a column for each named property.
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            // Without ProductFanniCode in the kit string, the ProductFanniCode column is hidden in
            // the same way.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // Supervisors see every column. Other users lose PurchasePrice without ViewPhiKharid
            // and lose Exist without ViewExist, with each flag checked on its own.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                }

                if (!HomePageForm.CurrentUser_Data.ViewExist)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsFilter.AllowFilter = false;
                }
            }

            // For TAG_CODE 10, 11, 20 and 21 the AnbarName and FindLocation columns are hidden;
            // every other code keeps them.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "20":
                case "21":
                    gridView_PopupContainerEdit_ProductCode.Columns["AnbarName"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["AnbarName"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["AnbarName"].OptionsFilter.AllowFilter = false;

                    gridView_PopupContainerEdit_ProductCode.Columns["FindLocation"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["FindLocation"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["FindLocation"].OptionsFilter.AllowFilter = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Performs the same rebuild as the code search, fed by a partial-name search. The text is
        /// passed unchanged, and the radio group's mode is read inside the background call.
        /// </summary>
        private async void RefreshpopupGridByPartialProductName(string myPartialProductName)
        {

            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();



            List<Welvevik.MODEL.DapperDTO.ProductSearchInInvoiceFPopupContainerDapperDTO> myList = new List<Welvevik.MODEL.DapperDTO.ProductSearchInInvoiceFPopupContainerDapperDTO>();

            myList = await System.Threading.Tasks.Task.Run(() => GetproductByPartialProductName(myPartialProductName));
            gridControl_PopupContainerEdit_ProductCode.DataSource = myList;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);


            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();
            if (System.IO.File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }


            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            


            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }


            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                }

                if (!HomePageForm.CurrentUser_Data.ViewExist)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsFilter.AllowFilter = false;
                }
            }
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "20":
                case "21":

                    gridView_PopupContainerEdit_ProductCode.Columns["AnbarName"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["AnbarName"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["AnbarName"].OptionsFilter.AllowFilter = false;


                    gridView_PopupContainerEdit_ProductCode.Columns["FindLocation"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["FindLocation"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["FindLocation"].OptionsFilter.AllowFilter = false;



                    break;
                default:


                    break;
            }

        }

        /// <summary>
        /// Selected index 0 of the search-type radio group passes true as the second argument; any
        /// other index passes false.
        /// </summary>
        private List<Welvevik.MODEL.DapperDTO.ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByPartialProductName(string myPartialProductName)
        {
            return m_ProductDA.FindProductSearchByPartialProductNameInInvoiceFDTOByDapper(myPartialProductName, radioGroup_InnerSearchTypeInPartialName.SelectedIndex == 0);
        }

        /// <summary>
        /// Called through Task.Run, so the lookup runs on a thread-pool thread.
        /// </summary>
        private List<Welvevik.MODEL.DapperDTO.ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByCode(string myProductCode)
        {

            return m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(myProductCode);
        }

        private List<Welvevik.MODEL.DapperDTO.ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByFanniCode(string myProductCode)
        {

            return m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(myProductCode);
        }


        /// <summary> the messages of the product-list insert, shown once the insert loop has let go </summary>
        private void ProductNotFound(IWin32Window owner)
        {
            XtraMessageBox.Show(owner, "محصول یافت نشد");
        }

        private void ProductNotActive(IWin32Window owner)
        {
            XtraMessageBox.Show(owner, "محصول غیر فعال است");
        }

        private void ProductNotArticle(IWin32Window owner)
        {
            XtraMessageBox.Show(owner, "این محصول مجاز به فروش نیست");
        }

        /// <summary>
        /// Fills the typed invoice dataset from three queries on separate connections: header,
        /// items and the document's attachments. A header or item failure shows the error and
        /// returns null. An attachment failure only shows the error, and the dataset is still
        /// returned. Between the item and attachment queries, derived values are computed for each
        /// line and, when the kit has ProductSerial, serial rows are added.
        /// </summary>
        private stiDataSet.InvoiceQ_DataSet GetInvoiceQGridDtos(int invoiceId)
        {
            Welvevik.WinUI.Forms.stiDataSet.InvoiceQ_DataSet myInvoiceDSTA = new Welvevik.WinUI.Forms.stiDataSet.InvoiceQ_DataSet();

            using (System.Data.SqlClient.SqlConnection sqlConnection1 = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand sqlCommand1 = new System.Data.SqlClient.SqlCommand())
                {
                    sqlCommand1.Connection = sqlConnection1;
                    sqlCommand1.CommandType = CommandType.Text;
                    // SanadNumber joins the two document number parts: parts 45 and 0 give 45, and
                    // parts 45 and 3 give 45/3. Because of the INNER JOIN with Sanad, an invoice
                    // without a document row yields no header row.
                    sqlCommand1.CommandText = @"SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, dbo.Invoice.SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10)) 
                                                  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, 
                                                  dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.TotalPrice, dbo.Invoice.TotalProduct, 
                                                  dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment, dbo.Invoice.TimeUser, dbo.Invoice.HasTasviehDate, dbo.Invoice.MohlatTasviyehRaas, 
                                                  dbo.Invoice.Description, dbo.Invoice.TotalVazn

FROM         dbo.Invoice INNER JOIN
                      dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN
                      dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId 
 WHERE (dbo.Invoice.InvoiceId = @InvoiceId) ";

                    sqlCommand1.Parameters.Clear();
                    sqlCommand1.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        sqlConnection1.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(sqlCommand1))
                        {
                            da.SelectCommand = sqlCommand1;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myInvoiceDSTA, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception e)
                    {
                        // The error is shown and null is returned, so the caller prints nothing.
                        XtraMessageBox.Show(this, e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
            }


            using (System.Data.SqlClient.SqlConnection sqlConnection1 = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand sqlCommand1 = new System.Data.SqlClient.SqlCommand())
                {
                    sqlCommand1.Connection = sqlConnection1;
                    sqlCommand1.CommandType = CommandType.Text;
                    // The unit table is joined twice, once for the base unit (BaseUOMName) and
                    // once for the item's unit (UOMName). JozPrice, UnitMoadel,
                    // UnitPriceAfterDiscount and SoodSatriByMasrafkonandehPrice come back as
                    // placeholders that the loop below fills in. ISNULL turns missing price and
                    // percent values into 0, and rows are ordered by item id.
                    sqlCommand1.CommandText = @" SELECT     dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    
                                                          dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItem.FewInUOM,    
                                                          dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,    
                                                          dbo.InvoiceItem.TotalPrice, dbo.InvoiceItem.Description, dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.FewBox, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.Tool,    
                                                          dbo.InvoiceItem.Arz, ISNULL(dbo.InvoiceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice,  0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice , 
                                                          ISNULL(dbo.InvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent,   
                                                          ISNULL(dbo.InvoiceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent   
FROM            dbo.Invoice INNER JOIN
                         dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN
                         dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                         dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                         dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
                         dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                         dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                         dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN
                         dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId 

 WHERE (dbo.InvoiceItem.InvoiceId = @InvoiceId)  Order By dbo.InvoiceItem.InvoiceItemId ";

                    sqlCommand1.Parameters.Clear();
                    sqlCommand1.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        sqlConnection1.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(sqlCommand1))
                        {
                            da.SelectCommand = sqlCommand1;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myInvoiceDSTA, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(this, e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
            }


            // Few and FewInUOM are divisors below, so each line needs both to be non-zero, or the
            // decimal division throws.
            for (int i = 0; i < myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal curFew = Convert.ToDecimal(myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal curFewInUOM = Convert.ToDecimal(myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string curUOM = Convert.ToString(myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);

                decimal curPrice = Convert.ToDecimal(myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal curDiscountValue = Convert.ToDecimal(myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal curMasrafkonandehPrice = Convert.ToDecimal(myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal curMaliat = Convert.ToDecimal(myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal curAvarez = Convert.ToDecimal(myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);


                // UnitMoadel is the amount in base units followed by the base unit name. Few 3 and
                // FewInUOM 12 give 36, formatted by FixedMyNumber, then a space and the name.
                myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(curFew * curFewInUOM)) + " " + curUOM;
                // JozPrice is the price of one base unit: Price 1200 with FewInUOM 12 gives 100.
                myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = curPrice / curFewInUOM;
                // Division binds before subtraction, so this is Price minus the discount per unit:
                // Price 1000, DiscountValue 200 and Few 4 give 1000 - 50 = 950.
                myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = curPrice - curDiscountValue / curFew;
                // This is the line's margin measured against the consumer price. Few 4,
                // MasrafkonandehPrice 1200, Price 1000, DiscountValue 200, Maliat 90 and Avarez 30
                // give 4 × 200 + 200 - 90 - 30 = 880.
                myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = curFew * (curMasrafkonandehPrice - curPrice) + curDiscountValue - curMaliat - curAvarez;


            }
            // Serial rows are added as in the dispatch note, but they are linked by InvoiceItemId.
            if (SplashForm._Kit.IndexOf("ProductSerial") >= 0)
            {

                for (int i = 0; i < myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    long curInvoiceItemId = Convert.ToInt64(myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                    System.Data.DataSet myDatasetProduct_Serial_Invoice = new System.Data.DataSet();
                    myDatasetProduct_Serial_Invoice = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + curInvoiceItemId + ") ");

                    for (int j = 0; j < myDatasetProduct_Serial_Invoice.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        System.Data.DataRow myNewRow = myInvoiceDSTA.Tables["اطلاعات سریال کالا"].NewRow();

                        myNewRow["InvoiceItemId"] = Convert.ToInt64(myDatasetProduct_Serial_Invoice.Tables["Product_Serial"].Rows[j]["InvoiceItemId"]);
                        myNewRow["Product_SerialId"] = Convert.ToInt32(myDatasetProduct_Serial_Invoice.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        myNewRow["ProductSerialDescription"] = myNewRow["ProductSerialDescription"] + Convert.ToString(myDatasetProduct_Serial_Invoice.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                        myNewRow["ProductSerial"] = Convert.ToString(myDatasetProduct_Serial_Invoice.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        myNewRow["ShenasehRahgiri"] = Convert.ToString(myDatasetProduct_Serial_Invoice.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        myNewRow["Description"] = Convert.ToString(myDatasetProduct_Serial_Invoice.Tables["Product_Serial"].Rows[j]["Description"]);


                        myInvoiceDSTA.Tables["اطلاعات سریال کالا"].Rows.Add(myNewRow);

                    }

                }
            }



            using (System.Data.SqlClient.SqlConnection sqlConnection1 = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand sqlCommand1 = new System.Data.SqlClient.SqlCommand())
                {
                    sqlCommand1.Connection = sqlConnection1;
                    sqlCommand1.CommandType = CommandType.Text;
                    // Only attachments with a non-null value for the invoice's document are read;
                    // if there are none, the table stays empty.
                    sqlCommand1.CommandText = @" SELECT dbo.Invoice.SanadId, dbo.SanadAttachment.Attachment
FROM  dbo.Invoice INNER JOIN
 dbo.SanadAttachment ON dbo.Invoice.SanadId = dbo.SanadAttachment.SanadId
 WHERE (dbo.SanadAttachment.Attachment IS NOT NULL) 
 AND (dbo.Invoice.InvoiceId = @InvoiceId)";

                    sqlCommand1.Parameters.Clear();
                    sqlCommand1.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        sqlConnection1.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(sqlCommand1))
                        {
                            da.SelectCommand = sqlCommand1;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myInvoiceDSTA, "اطلاعات پیوست سند");
                        }
                    }
                    catch (Exception e)
                    {
                        // No owner window is passed and no null is returned, so printing continues
                        // without attachments.
                        XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // A failed header or item query has returned null above; a failed attachment query only
            // showed its error.
            return myInvoiceDSTA;
        }
    }
}
