/*
 * These are the handlers and print routines for the loss-invoice form. They cover adding picked
 * products to the item grid, keyboard and search behaviour of the product-code popup, and
 * autosaving the invoice description. They also store per-machine popup size and printer settings,
 * keyed by the lowercase host name. Printing first builds a typed DataSet from two SQL queries
 * plus optional serial rows. It then feeds that DataSet to either a user-saved Stimulsoft design
 * or the form's built-in report, and prints directly or shows a preview. Both print routines share
 * StiPage_PagePainting, which draws a vertical caption on every page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using DevExpress.XtraGrid.Columns;
using System.Data;
using System.Net;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.List;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Stimulsoft.Report.Components;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraMap.MapCompression;
using Newtonsoft.Json;
using DevExpress.XtraPrinting.Export;
using DevExpress.XtraPrinting.Barcode.DrawingEngine;
using DevExpress.XtraGrid;
using System.Net.Http;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceZForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Used only to push description changes into the autosave record identified by
        /// InvoiceAutoSaveId.
        /// </summary>
        readonly InvoiceAutoSaveDA m_InvoiceAutoSaveDA = new InvoiceAutoSaveDA();

        readonly InvoiceDA m_InvoiceDA = new InvoiceDA();
        /// <summary>
        /// Per-machine settings store. Every call here passes the host name lowercased as the key,
        /// so each workstation keeps its own printer, report design and popup size values.
        /// </summary>
        readonly MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();

        /// <summary>
        /// Supplies FixedMyNumber_Dot, which reformats the Few value when the Few column gains
        /// focus.
        /// </summary>
        readonly CommonDA m_CommonDA = new CommonDA();
        /// <summary>
        /// Reads serial rows per invoice item while the dispatch-note DataSet is being built, but
        /// only when the kit includes ProductSerial.
        /// </summary>
        readonly Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
        /// <summary>
        /// Loads user-saved report designs by report group ("HavalehZ" or "InvoiceZ") and design
        /// name.
        /// </summary>
        readonly StiUserReportDA m_StiUserReportDA = new StiUserReportDA();
        /// <summary>
        /// Opens the product picker and inserts each chosen warehouse product as a new grid row.
        /// Sorting and grouping must be cleared first, and the user is asked before either is
        /// cleared.
        /// </summary>
        private void barButtonItem_SelectFromProductList_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gridView1;
            view.GridControl.Focus();
            // When the user agrees to clear sorting, the method stops right after doing so, and
            // the user has to click again to actually insert products.
            if (view.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (view.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // This check and the next one stop here only when the user answered No to the prompts
            // above, so sorting or grouping is still active. A Yes answer has already returned.
            if (view.SortedColumns.Count > 0)
            {
                return;
            }
            if (view.GroupedColumns.Count > 0)
            {
                return;
            }

            // The picker is created in its selection mode, so it hands back a list of
            // Product_AnbarDATA rather than a single row.
            ProductsList frm = new ProductsList(true, 'F', "ProductName", "");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.myProductAnbar_DataList != null && frm.myProductAnbar_DataList.Count > 0)
                {
                    try
                    {
                        // Reloads product data before any row is inserted from the picker's list.
                        RefreshProducts();
                        // The wait form is closed on both the normal path and the catch path, so
                        // an exception during insertion never leaves it on screen.
                        SplashScreenManager.ShowForm(this, typeof(global::Welvevik.WinUI.Forms.myWaitForm), true, true);
                        for (int i = 0; i < frm.myProductAnbar_DataList.Count; i++)
                        {
                            // Shows progress as the item's position and the total count. For
                            // example, with 3 picked items the text runs 1, 2, 3 of 3.
                            SplashScreenManager.Default.SetWaitFormDescription("در حال درج " + (i + 1) + " از " + frm.myProductAnbar_DataList.Count + "");
                            Product_AnbarDATA ProductAnbar_Data = frm.myProductAnbar_DataList[i];
                            if (ProductAnbar_Data == null)
                            {
                                // The warning is queued with BeginInvoke instead of shown at once,
                                // so the loop continues to the next item without waiting for the
                                // user.
                                this.BeginInvoke(new Action(() =>
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                }));
                                continue;
                            }
                            // Inactive products are skipped with a warning, and the remaining
                            // items are still inserted.
                            if (!ProductAnbar_Data.TheProduct.IsActive)
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "خطا : \n\n" +
                                        "کالای غیر فعال در حواله وجود دارد" + "\n\n"
                                        + "لطفا کالای غیر فعال را از نتیجه جستجو حذف نمائید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                }));
                                continue;
                            }
                            // A product whose Model holds this marker string is skipped as well,
                            // with a warning naming the product.
                            if (ProductAnbar_Data.TheProduct.Model == "#*Not_Article*#")
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "خطا : " + "\n\n" + ProductAnbar_Data.TheProduct.ProductName + "\n\n" + "این کالا غیر فعال می باشد و توسط واحد بازاریابی قابل فروش نمی باشد" + "\n" + "در صورتی که فکر می کنید در این زمینه اشتباهی صورت گرفته است پس با واحد بازاریابی تماس بگیرید" + "\n\n" + "کالا از نتیجه جستجو حذف گردید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                }));
                                continue;
                            }
                            // Adds the row using the product's own unit id and product code. The
                            // remaining arguments are fixed literals for every item inserted from
                            // the picker.
                            insertProductIntoGridview(ProductAnbar_Data, ProductAnbar_Data.TheProduct.UOMId,
                            1, ProductAnbar_Data.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, null);
                            // Refocuses the grid on the active row and column after each insert.
                            SelectActiveRowAndColumn();
                        }
                        SplashScreenManager.CloseForm(false);
                    }
                    catch (Exception Error)
                    {
                        SplashScreenManager.CloseForm(false);
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, Error.Message);
                    }
                }
                else
                {
                    // Reached when the picker returned OK but the list is null or empty.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "لیست کالا خالی است");
                }
            }
        }

        /// <summary>
        /// When focus moves into the Few cell, the stored quantity is rewritten as its absolute
        /// value passed through FixedMyNumber_Dot. For example, -3 becomes 3 before formatting.
        /// </summary>
        private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn == null)
            {
                return;
            }
            if (e.FocusedColumn.FieldName == "Few")
            {
                int rowHandle = gridView1.FocusedRowHandle;
                InvoiceZItemGrid_DapperDATA row = gridView1.GetRow(rowHandle) as InvoiceZItemGrid_DapperDATA;
                // A focused handle that is not a data row, such as a group row or the new-item
                // row, gives null here, and nothing is changed.
                if (row == null)
                {
                    return;
                }
                decimal FewDecimal = Math.Abs(row.Few);
                string NewValueString = m_CommonDA.FixedMyNumber_Dot(FewDecimal.ToString());
                gridView1.SetRowCellValue(rowHandle, "Few", NewValueString);
            }
        }



        DevExpress.XtraEditors.TextEdit textEdit_InvoiceNumber;
        /// <summary>
        /// The popup that hosts the product-code search. F3 in the name box closes it through its
        /// OwnerEdit.
        /// </summary>
        DevExpress.XtraEditors.PopupContainerControl popupContainerControl_ProductCode;
        DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductName;

        DevExpress.XtraEditors.ButtonEdit buttonEdit_InvoiceDescription;



        /// <summary>
        /// Ctrl+C moves focus to the code search box and Ctrl+N to the name search box, so the user
        /// can switch search fields without using the mouse.
        /// </summary>
        private void gridControl_PopupContainerEdit_ProductCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.C)
                {
                    textEdit_ProductCodeInpopupContainerControlProductCode.Select();
                }
                if (e.KeyCode == System.Windows.Forms.Keys.N)
                {
                    textEdit_ProductCodeInpopupContainerControlProductName.Select();
                }
            }
        }

        /// <summary>
        /// In the name search box, Ctrl+C jumps to the code box, F3 closes the popup and Enter runs
        /// the partial-name search.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.C)
                {
                    textEdit_ProductCodeInpopupContainerControlProductCode.Select();
                }
            }

            // Convert.ToString turns a null EditValue into an empty string, so the empty check
            // below also covers a cleared box.
            string PartialProductName = System.Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (PartialProductName =="")
                {
                    return;
                }
                // Fills the popup grid with matches for the typed text, then moves focus into that
                // grid so the user can pick a row with the keyboard.
                RefreshpopupGridByPartialProductName(PartialProductName);
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }

        /// <summary>
        /// Numbers the popup grid's row indicators starting from 1. Row handle 0 shows "1" and
        /// handle 4 shows "5". Negative handles, such as group or new-item rows, keep their default
        /// text.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView))
            {
                return;
            }
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void buttonEdit_InvoiceDescription_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            InvoiceCommentClick();
        }

        /// <summary>
        /// Lets the user pick a stored comment. Only an OK result replaces the description, and
        /// that replacement raises EditValueChanged, which autosaves it.
        /// </summary>
        private void InvoiceCommentClick()
        {
            InvoiceCommentsList frm = new InvoiceCommentsList(true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                buttonEdit_InvoiceDescription.EditValue = frm.myInvoiceCommentsData.InvoiceComment;
            }
        }

        private void buttonEdit_InvoiceDescription_EditValueChanged(object sender, EventArgs e)
        {
            // The description is written to the autosave record only when an autosave id greater
            // than zero exists. Otherwise the change stays only in the editor.
            if (this.InvoiceAutoSaveId > 0)
            {
                m_InvoiceAutoSaveDA.UpdateDescription(this.InvoiceAutoSaveId, System.Convert.ToString(buttonEdit_InvoiceDescription.EditValue));
            }
        }

        /// <summary>
        /// Changing the search mode reruns the current partial-name search so the popup grid
        /// matches the new mode. A null name box skips the refresh.
        /// </summary>
        private void radioGroup_InnerSearchTypeInPartialName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (textEdit_ProductCodeInpopupContainerControlProductName.EditValue == null)
            {
                return;
            }
            string PartialProductName = System.Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);
            RefreshpopupGridByPartialProductName(PartialProductName);
        }

        /// <summary>
        /// Stores the popup's width and height for this machine on every resize, so the popup can
        /// reopen at the size the user last left it.
        /// </summary>
        private void popupContainerControl_ProductCode_Resize(object sender, EventArgs e)
        {
            int PopupContainerControlWidth = this.popupContainerControl_ProductCode.Width;
            int PopupContainerControlHeight = this.popupContainerControl_ProductCode.Height;
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().ToLower(), "InvoiceZpopupContainerControl_ProductCodeWidth", PopupContainerControlWidth);
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().ToLower(), "InvoiceZpopupContainerControl_ProductCodeHeight", PopupContainerControlHeight);
        }

        private void simpleButton_GetLastInvoiceNumber_Click(object sender, EventArgs e)
        {
            // Fills the number box with the highest invoice number stored for the current invoice
            // type.
            textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType);
        }

        /// <summary>
        /// Saves the serial detail grid's layout to XML before the master row collapses. Column
        /// changes made while the detail was open are kept this way. A save failure is shown to the
        /// user, and the collapse still goes ahead.
        /// </summary>
        private void gridView1_MasterRowCollapsing(object sender, MasterRowCanExpandEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null)
            {
                return;
            }
            GridView myd_gridView_ProductSerial_Level1 = view.GetDetailView(e.RowHandle, e.RelationIndex) as GridView;
            if (myd_gridView_ProductSerial_Level1 == null)
            {
                return;
            }
            try
            {
                myd_gridView_ProductSerial_Level1.SaveLayoutToXml(myProductSerialLevel1GridLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Prints or previews the dispatch note for one invoice. It uses the machine's chosen user
        /// design when one is set and the form's stiReport_HavalehZ otherwise. fewPrint is the copy
        /// count and is used only for direct printing.
        /// </summary>
        private void PrintMyHavalehZ(int invoiceId, bool directPrint, int fewPrint)
        {
            // PagePainting is a static event. Removing the handler before adding it keeps exactly
            // one subscription, so repeated prints do not draw the page caption several times.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;

            string strReportName = "حواله خروج کالا";
            Welvevik.WinUI.Forms.stiDataSet.HavalehZ_DataSet My_HavalehZ_DataSet = GetHavalehZGridDtos(invoiceId);
            // A null DataSet means a query failed and its error has already been shown. The form
            // is set back to enabled and nothing is printed.
            if (My_HavalehZ_DataSet == null)
            {
                this.Enabled = true;
                return;
            }

            // Without the ProductSerial kit feature, the serial table is dropped from the DataSet.
            // CanRemove guards against removing a table still tied to a relation or constraint.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string delTableName = "اطلاعات سریال کالا";
                DataTableCollection tables = My_HavalehZ_DataSet.Tables;
                if (tables.Contains(delTableName) && tables.CanRemove(tables[delTableName]))
                {
                    tables.Remove(delTableName);
                }
            }

            // The dispatch-note printer setting comes first, and the general default printer is
            // used only if that setting is empty.
            string myDefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultInvoiceZHavalehPrinterName");
            if (myDefaultPrinterName == "")
            {
                myDefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }

            string MyDefaultReportName =
                m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "HavalehZ_RepDefaultName");

            StiDesigner.DontAskSaveReport = true;

            // A non-empty design name that differs from the default-design label selects a saved
            // user design. An empty name or the default label falls through to the built-in report
            // below.
            if (MyDefaultReportName != "" && MyDefaultReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA stiUserReportDATA = m_StiUserReportDA.GetByReportName("HavalehZ", MyDefaultReportName);
                // A null result means the saved design no longer exists under that name. The
                // method reports this and stops without printing.
                if (stiUserReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                StiReport myStiReport = new StiReport();
                myStiReport.Load(stiUserReportDATA.StiReportFileStream);
                myStiReport.ReportName = this.Text + "-" + strReportName;//بدست آوردن نام صفحه
                if (directPrint == true)
                {
                    // The printer name is applied only for direct printing. Previews keep whatever
                    // printer the loaded design carries.
                    myStiReport.PrinterSettings.PrinterName = myDefaultPrinterName;
                }
                myStiReport.Compile();
                // The DataSet is registered after Compile and before Render, so the rendered pages
                // are built from this invoice's rows. The registration name must match the data
                // source name used inside the design.
                myStiReport.RegData("جداول رسید انبار فاکتور ضایعات", My_HavalehZ_DataSet);
                myStiReport.Render();
                myStiReport.Dictionary.Synchronize();
                // The first Print argument is true only when no printer name was found in either
                // setting, and false when one was. The copy count is fewPrint converted to short.
                if (directPrint == true)
                {
                    if (myDefaultPrinterName == "")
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
                    if (myDefaultPrinterName == "")
                    {
                        myStiReport.Show(true);
                    }
                    else
                    {
                        myStiReport.Show();
                    }
                }
                // Returning here keeps the built-in report below from also running after a user
                // design has been handled.
                return;
            }

            // The report title is the form caption, a dash and the report name.
            stiReport_HavalehZ.ReportName = this.Text + "-" + strReportName;//بدست آوردن نام صفحه
            try
            {
                if (directPrint == true)
                {
                    stiReport_HavalehZ.PrinterSettings.PrinterName = myDefaultPrinterName;
                }
                stiReport_HavalehZ.Compile();
                stiReport_HavalehZ.RegData("جداول رسید انبار فاکتور ضایعات", My_HavalehZ_DataSet);
                stiReport_HavalehZ.Render();
                stiReport_HavalehZ.Dictionary.Synchronize();
                if (directPrint == true)
                {
                    if (myDefaultPrinterName == "")
                    {
                        stiReport_HavalehZ.Print(true, Convert.ToInt16(fewPrint));
                    }
                    else
                    {
                        stiReport_HavalehZ.Print(false, Convert.ToInt16(fewPrint));
                    }
                }
                else
                {
                    if (myDefaultPrinterName == "")
                    {
                        stiReport_HavalehZ.Show(true);
                    }
                    else
                    {
                        stiReport_HavalehZ.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in compiling, rendering or printing the built-in report is shown to
                // the user, and the form is then closed.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                this.Close();
            }
        }

        /// <summary>
        /// آماده سازی و دریافت اطلاعات بر اساس کلید حواله
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.HavalehZ_DataSet GetHavalehZGridDtos(int invoiceId)
        {
            //منبع داده دیتاست 
            Welvevik.WinUI.Forms.stiDataSet.HavalehZ_DataSet my_HavalehZ_DataSet = new Welvevik.WinUI.Forms.stiDataSet.HavalehZ_DataSet();

            // The header query and the item query each open their own connection. CommandTimeout 0
            // lets the fill run without a time limit.
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = con;
                    sqlCommand.CommandType = CommandType.Text;
                    // The inner join on Users means an invoice whose UserId has no matching user
                    // yields an empty header table.
                    sqlCommand.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.Invoice.InvoiceNumber AS HavalehNumber, dbo.Invoice.InvoiceDate AS HavalehDate,   dbo.Invoice.TimeUser AS HavalehTime, dbo.Users.UserName,   dbo.Invoice.Description  FROM         dbo.Invoice INNER JOIN  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId  WHERE (dbo.Invoice.InvoiceId =@InvoiceId ) ";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        sqlCommand.Connection.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(sqlCommand))
                        {
                            myAdapter.SelectCommand = sqlCommand;
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            // Fills the header table by name. Any SQL error is shown and null is
                            // returned, and the print routine checks for that null.
                            myAdapter.Fill(my_HavalehZ_DataSet, "اطلاعات حواله");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = con;
                    sqlCommand.CommandType = CommandType.Text;
                    // The item rows are joined through Product_Anbar on both warehouse and
                    // product. An item with no matching product-warehouse pair is therefore left
                    // out of the report.
                    sqlCommand.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.InvoiceItem.InvoiceItemId AS HavalehItemId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Product.Tarazoee, dbo.Product.WeightUnit, dbo.InvoiceItem.Few,   dbo.InvoiceItem.Vazn, dbo.UOM.UOMName, dbo.InvoiceItem.Description AS ItemDescription, dbo.InvoiceItem.ProductId, dbo.Product.Makan, dbo.InvoiceItem.FewBox  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId  WHERE (dbo.Invoice.InvoiceId =@InvoiceId ) ";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        sqlCommand.Connection.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(sqlCommand))
                        {
                            myAdapter.SelectCommand = sqlCommand;
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(my_HavalehZ_DataSet, "اطلاعات اقلام حواله");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Splits each item's quantity between Few and Vazn. A scale-weighed product with
            // WeightUnit 0 moves Few into Vazn. For example, Few 2.5 becomes Few 0 and Vazn 2.5.
            // Every other item keeps Few and gets Vazn 0.
            for (int i = 0; i < my_HavalehZ_DataSet.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
            {
                Boolean Tarazoee = System.Convert.ToBoolean(my_HavalehZ_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["Tarazoee"]);
                int MetriUnit = System.Convert.ToInt32(my_HavalehZ_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["WeightUnit"]);
                decimal fewVal = System.Convert.ToDecimal(my_HavalehZ_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"]);
                if (Tarazoee == true && MetriUnit == 0)
                {
                    my_HavalehZ_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"] = 0;
                    my_HavalehZ_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = fewVal;
                }
                else
                {
                    my_HavalehZ_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = 0;
                }
            }

            //---ProductSerial
            if (SplashForm._Kit.IndexOf("ProductSerial") >= 0)
            {
                // For each item, its serials are loaded by HavalehItemId and one serial-table row
                // is added per serial. The report can then list the serials under their item.
                for (int i = 0; i < my_HavalehZ_DataSet.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
                {
                    // This converts the item id to a 64-bit value, the same type written to the
                    // serial row's HavalehItemId field.
                    long icidd = System.Convert.ToInt64(my_HavalehZ_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["HavalehItemId"]);
                    DataSet ds = new DataSet();
                    ds = this.m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + icidd + ") ");
                    for (int j = 0; j < ds.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        DataRow dataRowProductSerial = my_HavalehZ_DataSet.Tables["اطلاعات سریال کالا"].NewRow();

                        dataRowProductSerial["HavalehItemId"] = System.Convert.ToInt64(ds.Tables["Product_Serial"].Rows[j]["InvoiceItemId"]);
                        dataRowProductSerial["Product_SerialId"] = System.Convert.ToInt32(ds.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        dataRowProductSerial["ProductSerialDescription"] = dataRowProductSerial["ProductSerialDescription"] + System.Convert.ToString(ds.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                        dataRowProductSerial["ProductSerial"] = System.Convert.ToString(ds.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        dataRowProductSerial["ShenasehRahgiri"] = System.Convert.ToString(ds.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        dataRowProductSerial["Description"] = System.Convert.ToString(ds.Tables["Product_Serial"].Rows[j]["Description"]);

                        my_HavalehZ_DataSet.Tables["اطلاعات سریال کالا"].Rows.Add(dataRowProductSerial);
                    }
                }
            }

            // On success the DataSet holds the header table, the item table with quantities
            // adjusted, and the serial rows when the kit allows them.
            return my_HavalehZ_DataSet;
        }

        /// <summary>
        /// Draws a fixed vertical right-to-left caption in the page's client area in black. The
        /// font is 8pt Tahoma scaled by the page zoom, so at zoom 1.5 it draws at 12pt. The font
        /// and format objects are disposed after each page.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            System.Drawing.Font f = new System.Drawing.Font("Tahoma", 8 * (float)sender.Zoom);
            System.Drawing.StringFormat sf = new System.Drawing.StringFormat();
            sf.LineAlignment = System.Drawing.StringAlignment.Far;
            sf.Alignment = System.Drawing.StringAlignment.Near;
            sf.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;

            e.Graphics.DrawString(" نرم افزار نمونه ", f, System.Drawing.Brushes.Black, (System.Drawing.RectangleF)e.ClientRectangle, sf);
            f.Dispose();
            sf.Dispose();
        }


        /// <summary>
        /// Same flow as PrintMyHavalehZ, but for the loss invoice. It uses a different data
        /// builder, different printer and design settings keys, the "InvoiceZ" design group and
        /// stiReport_InvoiceZ, and it adds the invoice number to the report title.
        /// </summary>
        private void PrintMyInvoiceZ(int invoiceId, int invoiceNumber, bool directPrint, int fewPrint)
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            string strReportName = "فاکتور ضایعات";
            // A null result is treated as a failed data load. The form is set back to enabled and
            // nothing is printed.
            Welvevik.WinUI.Forms.stiDataSet.InvoiceZ_DataSet My_InvoiceZ_DataSet = GetInvoiceZGridDtos(invoiceId);
            if (My_InvoiceZ_DataSet == null)
            {
                this.Enabled = true;
                return;
            }

            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string delTableName = "اطلاعات سریال کالا";
                DataTableCollection tables = My_InvoiceZ_DataSet.Tables;
                if (tables.Contains(delTableName) && tables.CanRemove(tables[delTableName]))
                {
                    tables.Remove(delTableName);
                }
            }

            // The invoice printer setting comes first, and the general default printer is used as
            // the fallback when that setting is empty.
            string myDefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultInvoiceZPrinterName");
            if (myDefaultPrinterName == "")
            {
                myDefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }

            string MyDefaultReportName =
                m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceZ_RepDefaultName");

            StiDesigner.DontAskSaveReport = true;

            if (MyDefaultReportName != "" && MyDefaultReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA stiUserReportDATA = m_StiUserReportDA.GetByReportName("InvoiceZ", MyDefaultReportName);
                if (stiUserReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                StiReport myStiReport = new StiReport();
                myStiReport.Load(stiUserReportDATA.StiReportFileStream);
                // The title ends with a label and the invoice number. For example, number 125
                // yields the caption, a dash, the report name and then 125.
                myStiReport.ReportName = this.Text + "-" + strReportName + " شماره " + invoiceNumber;//بدست آوردن نام صفحه
                if (directPrint == true)
                {
                    myStiReport.PrinterSettings.PrinterName = myDefaultPrinterName;
                }
                myStiReport.Compile();
                // The data source name here differs from the dispatch note's, so a design saved
                // for one report group does not bind to the other report's data.
                myStiReport.RegData("جداول فاکتور ضایعات", My_InvoiceZ_DataSet);
                myStiReport.Render();
                myStiReport.Dictionary.Synchronize();
                if (directPrint == true)
                {
                    if (myDefaultPrinterName == "")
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
                    if (myDefaultPrinterName == "")
                    {
                        myStiReport.Show(true);
                    }
                    else
                    {
                        myStiReport.Show();
                    }
                }
                // Returning here keeps the built-in stiReport_InvoiceZ from also running after a
                // user design has been handled.
                return;
            }

            stiReport_InvoiceZ.ReportName = this.Text + "-" + strReportName + " شماره " + invoiceNumber;//بدست آوردن نام صفحه

            try
            {
                if (directPrint == true)
                {
                    stiReport_InvoiceZ.PrinterSettings.PrinterName = myDefaultPrinterName;
                }
                stiReport_InvoiceZ.Compile();
                stiReport_InvoiceZ.RegData("جداول فاکتور ضایعات", My_InvoiceZ_DataSet);
                stiReport_InvoiceZ.Render();
                stiReport_InvoiceZ.Dictionary.Synchronize();
                if (directPrint == true)
                {
                    if (myDefaultPrinterName == "")
                    {
                        stiReport_InvoiceZ.Print(true, Convert.ToInt16(fewPrint));
                    }
                    else
                    {
                        stiReport_InvoiceZ.Print(false, Convert.ToInt16(fewPrint));
                    }
                }
                else
                {
                    if (myDefaultPrinterName == "")
                    {
                        stiReport_InvoiceZ.Show(true);
                    }
                    else
                    {
                        stiReport_InvoiceZ.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any compile, render or print failure of the built-in invoice report is shown,
                // and the form is then closed.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                this.Close();
            }
        }

    }
}
