/*
 * Handles the payment and product-grid shortcuts of the invoice form. Keyboard and button handlers
 * split the payable amount in textEdit_GhabelePardakht across the Naghd, Nesiyeh, Pos and Bon
 * editors. They either move the whole amount into one editor or fill one editor with the remainder
 * the others leave. Grid and popup handlers format numbers through m_CommonDA, number indicator
 * rows, and close the product-code popup. Other handlers re-read the focused invoice row from the
 * database and open product, branch and stock dialogs for it. Barcode labels print through
 * Stimulsoft, using a per-machine stored design when one is configured and the form's built-in
 * report otherwise; two product actions first check flags on HomePageForm.CurrentUser_Data and
 * return silently when neither the specific right nor SuperVisor is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using Welvevik.WinUI.List.Branch;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceRForm : MySimpleBasedSizableForm
    {
        #region PrintBarcodeLable
        private void PrintBarcodeLable(stiDataSet.BarcodePrint_DataSet ds)
        {
            StiUserReportDA objUserReport = new StiUserReportDA();
            // Removing the handler before adding it keeps the static StiPage.PagePainting event
            // holding StiPage_PagePainting_Label once, however many times labels are printed;
            // without the removal each print would add another subscription.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting_Label);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting_Label);
            // Settings are looked up per machine by the trimmed, lowercased host name; the
            // printer-name lookups below lowercase the host name without trimming it.
            string _Name = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "BarcodeLablePrint_RepDefaultName");
            // This assigns a static designer property, so it applies process-wide and not only to
            // this print.
            StiDesigner.DontAskSaveReport = true;
            // A stored design is used only when a name is configured and it differs from the
            // SafeFarsiStr default-design label; an empty setting or that label falls through to
            // the built-in stiReport_BarcodeLablePrint.
            if (_Name != "" && _Name != SafeFarsiStr("طرح پیش فرض"))
            {
                var objReportFromDB = objUserReport.GetByReportName("BarcodeLablePrint", _Name);
                // A null result means the named design is no longer in the database; the form is
                // re-enabled and nothing is printed.
                if (objReportFromDB == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                // A new report object is built for each print, so loading the stored design leaves
                // the form's built-in report untouched.
                var fastReport = new Stimulsoft.Report.StiReport
                {
                    ReportName = Text
                };
                fastReport.Load(objReportFromDB.StiReportFileStream);                
                fastReport.PrinterSettings.PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().ToLower(), "BarcodePrinterName");
                // The sequence is compile, register the dataset under the data source name the
                // design uses, render without a progress window, synchronize the dictionary, then
                // print without a print dialog. Exceptions on this path are not caught here,
                // unlike the built-in path below.
                fastReport.Compile();
                fastReport.RegData("جدول اطلاعات کالا", ds);
                fastReport.Render(false);
                fastReport.Dictionary.Synchronize();
                fastReport.Print(false);
            }
            else
            {
                stiReport_BarcodeLablePrint.ReportName = Text;
                // Errors from compiling, rendering or printing the built-in report are shown in a
                // message box instead of being thrown.
                try
                {
                    stiReport_BarcodeLablePrint.PrinterSettings.PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().ToLower(), "BarcodePrinterName");
                    stiReport_BarcodeLablePrint.Compile();
                    stiReport_BarcodeLablePrint.RegData("جدول اطلاعات کالا", ds);
                    stiReport_BarcodeLablePrint.Render(false);
                    stiReport_BarcodeLablePrint.Dictionary.Synchronize();
                    stiReport_BarcodeLablePrint.Print(false);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        #endregion

        /// <summary>
        /// Enter or Down moves focus from Naghd to Nesiyeh; Right moves it to
        /// simpleButton_EnteghalToNaghd.
        /// </summary>
        private void textEdit_Naghd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                textEdit_Nesiyeh.Select();
            }
            if (e.KeyCode == Keys.Right)
            {
                simpleButton_EnteghalToNaghd.Select();
            }
        }

        /// <summary>
        /// Control shortcuts for payment: N, W and A put the whole payable amount into Naghd,
        /// Nesiyeh or Pos and zero the other three, each only while its target editor is enabled.
        /// G, Z and U instead fill Naghd, Nesiyeh or Pos with the remainder, and D opens the
        /// NahveyeLandevani dialog. D is tested by a separate if, which behaves the same because
        /// KeyCode holds one key.
        /// </summary>
        private void InvoiceRForm_KeyDown(object sender, KeyEventArgs e)
        {
            #region Control+N
            if (e.Control)
            {
                if (e.KeyCode == Keys.N)
                {

                    if (textEdit_Naghd.Enabled)
                    {
                        textEdit_Naghd.EditValue = textEdit_GhabelePardakht.EditValue;
                        textEdit_Nesiyeh.EditValue = 0;
                        textEdit_Pos.EditValue = 0;
                        textEdit_Bon.EditValue = 0;
                    }

                }
                else if (e.KeyCode == Keys.G)
                {
                    SendMandehToNaghd();
                }
                else if (e.KeyCode == Keys.W)
                {

                    if (textEdit_Nesiyeh.Enabled)
                    {
                        textEdit_Naghd.EditValue = 0;
                        textEdit_Nesiyeh.EditValue = textEdit_GhabelePardakht.EditValue;
                        textEdit_Pos.EditValue = 0;
                        textEdit_Bon.EditValue = 0;
                    }

                }
                else if (e.KeyCode == Keys.Z)
                {
                    SendMandehToNesiyeh();
                }

                else if (e.KeyCode == Keys.A)              
                {
                    if (textEdit_Pos.Enabled)
                    {
                        textEdit_Naghd.EditValue = 0;
                        textEdit_Nesiyeh.EditValue = 0;
                        textEdit_Pos.EditValue = textEdit_GhabelePardakht.EditValue;
                        textEdit_Bon.EditValue = 0;
                    }
                }
                else if (e.KeyCode == Keys.U)
                {
                    SendMandehToPos();
                }
                if (e.KeyCode == Keys.D)
                {
                    NahveyeLandevani(Convert.ToDecimal(textEdit_GhabelePardakht.EditValue));
                }
            }
            #endregion
        }

       

        private void gridView1_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
        }

        /// <summary>
        /// Acts only on a data row: Int32.MinValue, -2147483646 and any handle IsDataRow rejects
        /// are ignored. The product is re-read by id, so a product deleted elsewhere shows a
        /// message instead of opening BranchEstelamProductExistList.
        /// </summary>
        private void barButtonItem_EstalamFromBranch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int _focussRowHandle = gridView1.FocusedRowHandle;
            if (_focussRowHandle != Int32.MinValue && _focussRowHandle != -2147483646 && gridView1.IsDataRow(_focussRowHandle))
            {
                InvoiceRItemGrid_DapperDATA invoiceItem = gridView1.GetRow(_focussRowHandle) as InvoiceRItemGrid_DapperDATA;

                ProductData product = m_ProductDA.GetByIdByDapper(invoiceItem.ProductId);
                if (product != null)
                {
                    BranchEstelamProductExistList nBranchEstelamProductExistList = new BranchEstelamProductExistList(product);
                    nBranchEstelamProductExistList.ShowDialog();
                }
                else
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only edits to TotalPrice trigger a recalculation through Refresh_NumericTotalPrice;
            // other columns change nothing here.
            string fieldName = e.Column.FieldName;
            switch (fieldName)
            {
                case "TotalPrice":
                    {
                        Refresh_NumericTotalPrice();
                    }
                    break;
            }
        }


        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Users with neither OtherAnbar nor SuperVisor are turned away silently, without a
            // message.
            if (HomePageForm.CurrentUser_Data.OtherAnbar == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {               
                return;
            }
            int _focussRowHandle = gridView1.FocusedRowHandle;
            if (_focussRowHandle != Int32.MinValue && _focussRowHandle != -2147483646 && gridView1.IsDataRow(_focussRowHandle))
            {
                InvoiceRItemGrid_DapperDATA invoiceItem = gridView1.GetRow(_focussRowHandle) as InvoiceRItemGrid_DapperDATA;

                // The stock record is re-read for the row's AnbarId and ProductId; null means it
                // was removed elsewhere.
                Product_AnbarDATA product_anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(invoiceItem.AnbarId, invoiceItem.ProductId);
                if (product_anbar != null)
                {

                    // Products whose Model equals the marker "#*Not_Article*#" get a message
                    // instead of ProductInOtherAnbarForm.
                    if (product_anbar.TheProduct.Model != "#*Not_Article*#")
                    {
                        ProductInOtherAnbarForm nProductInOtherAnbarForm = new ProductInOtherAnbarForm(product_anbar);

                        nProductInOtherAnbarForm.ShowDialog();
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


        private void simpleButton_MandehToNaghd_Click(object sender, EventArgs e)
        {
            SendMandehToNaghd();
        }
        /// <summary>
        /// Sets Naghd to what remains after Nesiyeh, Pos and, when checkEdit_UseBon is checked,
        /// Bon. The guard always compares the sum that includes Bon, even when Bon is then left
        /// out. Example: payable 1000 with Nesiyeh 200, Pos 300 and Bon 100 gives Naghd 400 with
        /// UseBon checked and 500 without. With Nesiyeh 500, Pos 400 and Bon 200, the sum of 1100
        /// exceeds 1000 and Naghd keeps its value.
        /// </summary>
        private void SendMandehToNaghd()
        {
            decimal _TotalHzine = Convert.ToDecimal(textEdit_Nesiyeh.EditValue) + Convert.ToDecimal(textEdit_Pos.EditValue) + Convert.ToDecimal(textEdit_Bon.EditValue);
            decimal _TotalCart = Convert.ToDecimal(textEdit_Nesiyeh.EditValue) + Convert.ToDecimal(textEdit_Pos.EditValue);
            if (_TotalHzine <= Convert.ToDecimal(textEdit_GhabelePardakht.EditValue))
            {
                if (checkEdit_UseBon.Checked)
                {
                    textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - _TotalHzine;
                }
                else
                {
                    textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - _TotalCart;
                }
            }

        }

        private void simpleButton_MandehToNesiyeh_Click(object sender, EventArgs e)
        {
            SendMandehToNesiyeh();
        }
        /// <summary>
        /// Same remainder rule as SendMandehToNaghd with Nesiyeh as the target. Naghd and Pos, plus
        /// Bon when checkEdit_UseBon is checked, are subtracted from the payable amount. Nothing
        /// changes if Naghd, Pos and Bon together exceed that amount, and unlike SendMandehToPos it
        /// does not check whether the target editor is enabled.
        /// </summary>
        private void SendMandehToNesiyeh()
        {
            decimal _TotalHzine = Convert.ToDecimal(textEdit_Naghd.EditValue) + Convert.ToDecimal(textEdit_Pos.EditValue) + Convert.ToDecimal(textEdit_Bon.EditValue);
            decimal _TotalCart = Convert.ToDecimal(textEdit_Naghd.EditValue) + Convert.ToDecimal(textEdit_Pos.EditValue);
            if (_TotalHzine <= Convert.ToDecimal(textEdit_GhabelePardakht.EditValue))
            {
                if (checkEdit_UseBon.Checked)
                {
                    textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - _TotalHzine;
                }
                else
                {
                    textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - _TotalCart;
                }
            }
            
        }

        private void simpleButton_MandehToCart_Click(object sender, EventArgs e)
        {
            SendMandehToPos();
        }
        /// <summary>
        /// Same remainder rule with Pos as the target, but it returns at once while the Pos editor
        /// is disabled, so neither Ctrl+U nor the button can fill a disabled Pos.
        /// </summary>
        private void SendMandehToPos()
        {
            if (!textEdit_Pos.Enabled) return;


            decimal _TotalHzine = Convert.ToDecimal(textEdit_Naghd.EditValue) + Convert.ToDecimal(textEdit_Nesiyeh.EditValue) + Convert.ToDecimal(textEdit_Bon.EditValue);
            decimal _TotalCart = Convert.ToDecimal(textEdit_Naghd.EditValue) + Convert.ToDecimal(textEdit_Nesiyeh.EditValue);
            if (_TotalHzine <= Convert.ToDecimal(textEdit_GhabelePardakht.EditValue))
            {
                if (checkEdit_UseBon.Checked)
                {
                    textEdit_Pos.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - _TotalHzine;
                }
                else
                {
                    textEdit_Pos.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - _TotalCart;
                }
            }
        }   
        /// <summary>
        /// Opens KitchenList modally; any exception while creating or showing it is reported in a
        /// message box.
        /// </summary>
        private void barButtonItem_Kitchen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                KitchenList nKitchenList = new KitchenList(false);
                nKitchenList.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        
        /// <summary>
        /// Opens RestInvoiceLocationList modally, reporting any exception in a message box.
        /// </summary>
        private void barButtonItem_RestLocation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                RestInvoiceLocationList nRestInvoiceLocationList = new RestInvoiceLocationList(false);
                nRestInvoiceLocationList.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The menu item only delegates; the permission checks are in ChangeSpecification.
        /// </summary>
        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChangeSpecification();
        }

        /// <summary>
        /// Opens CallerIdLogList modally, reporting any exception in a message box.
        /// </summary>
        private void barButtonItem_CallerIdReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                CallerIdLogList nCallerIdLogList = new CallerIdLogList();
                nCallerIdLogList.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Lets through only characters Char.IsNumber accepts, which include Unicode digits beyond
        /// 0-9, and backspace (code 8); every other typed character is swallowed.
        /// </summary>
        private void textEdit_InvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checking the box zeroes Afzoodeh, Service, Discount and every payment editor except
        /// Nesiyeh. Nesiyeh takes the payable amount as read after those zeroes are set. Unchecking
        /// restores nothing.
        /// </summary>
        private void checkEdit_PersoneliFood_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_PersoneliFood.Checked)
            {
                textEdit_Afzoodeh.EditValue = 0;
                textEdit_Service.EditValue = 0;
                textEdit_Discount.EditValue = 0;
                textEdit_Naghd.EditValue = 0;
                textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                textEdit_Bon.EditValue = 0;
                textEdit_Pos.EditValue = 0;
            }
        }
        /// <summary>
        /// F3 closes the product-code popup. Enter with blank text does nothing; otherwise
        /// RefreshpopupGrid refills the popup grid with the trimmed text and focus moves to that
        /// grid.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }

            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "") return;

                string _SearchText = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();
                RefreshpopupGrid(_SearchText);
            
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }
        /// <summary>
        /// Rows reported with ListSourceRowIndex Int32.MinValue keep their default text;
        /// PurchasePrice, SalePrice and Exist are displayed through m_CommonDA.FixedMyNumber.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != Int32.MinValue)
            {
                string fieldName = e.Column.FieldName;
                switch (fieldName)
                {
                    case "PurchasePrice":
                    case "SalePrice":
                    case "Exist":
                        {
                            e.DisplayText = m_CommonDA.FixedMyNumber((e.Value).ToString());
                        }
                        break;
                }
            }
        }
        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            // The cursor position is converted to grid client coordinates before hit testing, so
            // the test reflects where the double-click landed inside the grid.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = gridView_PopupContainerEdit_ProductCode.CalcHitInfo(gridControl_PopupContainerEdit_ProductCode.PointToClient(Cursor.Position));
            //اگر کاربر در فضای بدنه گرید روی ماوس رکوردی را دو کلیک کند پشت در رکورد مورد نظر دو کلیک شده است
            if (!hit.InDataRow)
            {
                return;
            }

            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }
        /// <summary>
        /// When focus enters the Few column, the row's Few value is rewritten as its absolute value
        /// formatted by FixedMyNumber_Dot, so a quantity of -3 is set back as 3. A null from
        /// GetRow, or a row of another type, is skipped.
        /// </summary>
        private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn == null)
            {
                return;
            }
            if (e.FocusedColumn.FieldName == "Few")
            {
                int _focussRowHandle = gridView1.FocusedRowHandle;
                InvoiceRItemGrid_DapperDATA _Grid_DapperDataOfInvoiceItem = gridView1.GetRow(_focussRowHandle) as InvoiceRItemGrid_DapperDATA;
                if (_Grid_DapperDataOfInvoiceItem == null)
                {
                    return;
                }
               
                decimal few = Math.Abs((_Grid_DapperDataOfInvoiceItem.Few));
                string strFed= m_CommonDA.FixedMyNumber_Dot(few.ToString());
                gridView1.SetRowCellValue(_focussRowHandle, "Few", strFed);
            }
        }
        /// <summary>
        /// Numbers the popup grid's indicator cells from 1, so row handle 0 shows 1 and handle 4
        /// shows 5. Negative handles and non-indicator cells keep the default text.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView)) return;
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void xtraTabControl_Category_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Enter or F3 inside the popup grid closes the popup, matching F3 in the search box.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }
        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }
        private void simpleButton_NahveyeLandevan_Click(object sender, EventArgs e)
        {
            NahveyeLandevani(Convert.ToDecimal(textEdit_GhabelePardakht.EditValue));

        }
        /// <summary>
        /// The dialog opens only when the payable editor holds more than zero. The guard reads that
        /// editor while the dialog receives _TotalInvoice, which both callers in this file take
        /// from the same editor.
        /// </summary>
        private void NahveyeLandevani(decimal _TotalInvoice)
        {
            if (Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) > 0)
            {
                SpeedInvoice_NahveyeLandevaniForm nSpeedInvoice_NahveyeLandevaniForm = new SpeedInvoice_NahveyeLandevaniForm(_TotalInvoice);
                nSpeedInvoice_NahveyeLandevaniForm.ShowDialog();
            }
        }

        /// <summary>
        /// Footer cells show a Persian label for the summary type, then the value. None and Custom
        /// get no label, which leaves a leading space from the format string. A null value becomes
        /// an empty string, and decimal columns go through FixedMyNumber, so a Sum of 1500 reads as
        /// the Sum label, a space and FixedMyNumber("1500").
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem summaryItem = e.Info.SummaryItem;
            var sumary = string.Empty;
            switch (summaryItem.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.None:
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    {
                        sumary = "جمع = ";
                    }
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    {
                        sumary = "حداقل = ";
                    }
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    {
                        sumary = "حداکثر = ";
                    }
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    {
                        sumary = "تعداد = ";
                    }
                    break;
                case DevExpress.Data.SummaryItemType.Average:
                    {
                        sumary = "میانگین = ";
                    }
                    break;
                case DevExpress.Data.SummaryItemType.Custom:
                    break;
            }

            if (e.Info.Value == null)
                e.Info.Value = "";

            string _ValuePerName = (e.Info.Value).ToString();

            string _Value = _ValuePerName;
            if (e.Column.ColumnType == typeof(decimal))
            {
                _Value = m_CommonDA.FixedMyNumber(_ValuePerName);
            }

            string _displayText = string.Format("{0} {1}", sumary, _Value);
            e.Info.DisplayText = _displayText;
        }

        /// <summary>
        /// PopulateColumns rebuilds the columns from the data source each time the popup is about
        /// to open, so hiding ShiftId and captioning ShiftName is repeated here. The Count check
        /// skips this when no columns were generated.
        /// </summary>
        private void lookUpEdit_Shift_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit LUEdit = sender as DevExpress.XtraEditors.LookUpEdit;

            if (LUEdit != null)
            {
                LUEdit.Properties.PopulateColumns();

                if (LUEdit.Properties.Columns.Count > 0)
                {
                    LUEdit.Properties.Columns["ShiftId"].Visible = false;
                    LUEdit.Properties.Columns["ShiftName"].Caption = "نام شیفت";
                }
            }
        }

        #region ChangeSpecification
        /// <summary>
        /// Opens the product editor for the focused grid row, then reloads the product list. It
        /// returns silently for users with neither EditProduct nor SuperVisor, and when IndexOf
        /// finds "SubServer" in SplashForm._Kit at a position above zero.
        /// </summary>
        private void ChangeSpecification()
        {
            if (HomePageForm.CurrentUser_Data.EditProduct == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            if (SplashForm._Kit.IndexOf("SubServer") > 0)
            {
                return;
            }

                //پيدا كردن روي كدام رديف گرفته اند
                var _AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
                var _ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

                // Convert.ToString of a null cell value gives an empty string, so a row with no
                // AnbarId or ProductId opens nothing.
                if (Convert.ToString(_AnbarId) != "" && Convert.ToString(_ProductId) != "")
                {
                    Int32 _TheAnbarId = Convert.ToInt32(_AnbarId);
                    Int32 _TheProductId = Convert.ToInt32(_ProductId);
 
                    Product_AnbarDATA _Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_TheAnbarId, _TheProductId);
                    if (_Product_AnbarDATA != null)
                    {
                        // The "#*Not_Article*#" Model marker selects ProductKhadamatForm; all
                        // other products open ProductForm, and both receive the stock record and
                        // true.
                        if (_Product_AnbarDATA.TheProduct.Model == "#*Not_Article*#")
                        {
                            ProductKhadamatForm nProduct_KhadamatForm = new ProductKhadamatForm(_Product_AnbarDATA, true);
                            nProduct_KhadamatForm.ShowDialog();
                        }
                        else
                        {
                            ProductForm nProductForm = new ProductForm(_Product_AnbarDATA, true);
                            nProductForm.ShowDialog();
                        }
                        // After the dialog closes, NewMode picks the reload path:
                        // RefreshNewModeProductListInRepositoryProductId for a new invoice, or
                        // RefreshEditModeProductListInRepositoryProductId with
                        // my_InvoiceDATA.InvoiceId for an existing one.
                        if (NewMode)
                        {
                                RefreshNewModeProductListInRepositoryProductId();
                        }
                        else
                        {
                            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);                            
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
        }
        #endregion


        private void SearchByAllProductCodeList()
        {
        }

        /// <summary>
        /// Clears the Description cell of the focused row, using the same data-row guard as the
        /// other row actions.
        /// </summary>
        private void barButtonItem_DelRowComment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int _focussRowHandle = gridView1.FocusedRowHandle;
            if (_focussRowHandle != Int32.MinValue && _focussRowHandle != -2147483646 && gridView1.IsDataRow(_focussRowHandle))
            {
                gridView1.SetRowCellValue(_focussRowHandle, "Description", "");
            }
        }
    }
}
