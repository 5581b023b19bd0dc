/*
 * Handles a group of the sales-invoice form's toolbar, dock-panel and grid-editor events. These
 * cover restoring auto-saved invoice items into the grid, applying a discount code, saving
 * layouts, labelling footer summaries, reading the scale and printing a barcode label for the
 * focused row. The in-place editors of gridView1 write unit, warehouse and quantity changes into
 * the focused row through SetRowCellValue. Price, quantity and discount changes then go to
 * CallPriceChanged, CallFewChanged and CallDiscountPercentChanged. Several handlers first reject
 * int.MinValue, the auto-filter row and non-data rows before touching FocusedRowHandle, and
 * my_SpeedInvoiceDATA is the shared object that receives a chosen discount code.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using System.Data.SqlClient;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.List;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using System.Net;
using System.Net.Security;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.IO.Ports;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Engine;
using static Welvevik.WinUI.Forms.LodingForm;
using DevExpress.XtraGrid.Views.Base;
using GridGroupSummaryItem = DevExpress.XtraGrid.GridGroupSummaryItem;
using GridSummaryItem = DevExpress.XtraGrid.GridSummaryItem;
using SummaryItemType = DevExpress.Data.SummaryItemType;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        #region Method & Function
        /// <summary>
        /// Replaces all grid rows with the items of a saved invoice chosen in InvoiceAutoSaveList
        /// for myInvoiceType. Sorting and grouping must be off first. Answering Yes clears them but
        /// still returns, so the user must click again to insert. Answering No leaves them active,
        /// and the checks after the prompts then return without a message.
        /// </summary>
        private void barButtonItem_RestoreFromMemory_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView gridView = this.gridView1;
            (gridView.GridControl as GridControl).Focus();
            if (gridView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (gridView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // Reached only after a No answer or when nothing was sorted or grouped; any sorting or
            // grouping still active stops the restore here.
            if (gridView.SortedColumns.Count > 0)
            {
                return;
            }
            else if (gridView.GroupedColumns.Count > 0)
            {
                return;
            }

            InvoiceAutoSaveList theList = new InvoiceAutoSaveList(myInvoiceType);
            if (theList.ShowDialog() == DialogResult.OK)
            {
                // A null item list on an OK result is reported as the invoice having been deleted
                // by another user.
                if (theList.invoiceSItem == null)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                if (XtraMessageBox.Show(this, " آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Existing rows are cleared before the grid is rebound to an array of the
                    // saved items. ForceInitialize builds the view from the new source so that
                    // SelectActiveRowAndColumn has rows to focus.
                    this.myJustDelAllRow();
                    this.gridControl1.DataSource = theList.invoiceSItem.ToArray();
                    this.gridControl1.ForceInitialize();
                    SelectActiveRowAndColumn();
                }
            }


        }
        private void gridView1_EndSorting(object sender, EventArgs e)
        {
        }
        private void gridView1_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {

        }

        /// <summary>
        /// Fills my_SpeedInvoiceDATA with the current date, time and rounded total, opens the
        /// discount-code dialog with it, and on OK stores the chosen code records and may rewrite
        /// the form's discount boxes.
        /// </summary>
        private void simpleButton_DiscountCode_Click(object sender, EventArgs e)
        {
            // Convert.ToDecimal turns a null EditValue into 0, so an empty payable box is rejected
            // here too.
            if (Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) <= 0)
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nمبلغ قابل پرداخت ، معتبر نمی باشد");
                return;
            }
            SpeedInvoiceDATA theSpeedInvoice = my_SpeedInvoiceDATA;
            // The date goes through Shamsi and back, so StartDate gets whatever ShamsiToMiladi
            // returns for today's Shamsi string rather than DateTime.Now itself.
            string theShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
            theSpeedInvoice.StartDate = m_CommonDA.ShamsiToMiladi(theShamsiDate);
            theSpeedInvoice.StartTime = m_CommonDA.CurrentTimeLong();

            // N0 formatting rounds to a whole number with group separators, and Convert.ToDecimal
            // parses it back under the same culture; with comma separators 1234.56 becomes "1,235"
            // and then 1235.
            theSpeedInvoice.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_TotalPrice.EditValue)));

            DiscountCodeInInvoiceSForm theDCInSOldForm = new DiscountCodeInInvoiceSForm(theSpeedInvoice);
            if (theDCInSOldForm.ShowDialog() == DialogResult.OK)
            {
                DiscountCodeDapperDATA theDC = theDCInSOldForm.my_DiscountCode;
                DiscountCodeItemDapperDATA theDCI = theDCInSOldForm.my_DiscountCodeItemData;
                DiscountCodeCusomerDapperDATA theDCC = theDCInSOldForm.my_DiscountCodeCusomer;
                // Only DiscountTarhId 1 touches the form's boxes: a percent group puts BaseValue
                // in the percent box, while a value group zeroes the percent and puts the rounded
                // BaseValue in the amount box. Other tarh ids change only the stored records
                // below.
                if (theDC.TheDiscountGroup.DiscountTarhId == 1) //محاسبه روی جمع کل فاکتور
                {
                    if (theDC.TheDiscountGroup.DiscountByPercent == true)
                    {
                        textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(theDC.TheDiscountGroup.BaseValue));
                    }
                    else
                    {
                        textEdit_DiscountDarsad.EditValue = 0;
                        textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", theDC.TheDiscountGroup.BaseValue)); ;
                    }
                }
                // The code, item and customer records are stored on my_SpeedInvoiceDATA whatever
                // the DiscountTarhId is.
                my_SpeedInvoiceDATA.my_DiscountCode = theDC;
                my_SpeedInvoiceDATA.my_DiscountCodeItemData = theDCI;
                my_SpeedInvoiceDATA.my_DiscountCodeCusomer = theDCC;

            }
        }
        private void simpleButton_ZakhirehForiNoPrint1_Click(object sender, EventArgs e)
        {
            ZakhirehForNoPrintButtonClick();
        }
        /// <summary>
        /// Prefixes each footer summary with a label for its type: average, count, max, min or sum.
        /// Other summary types get an empty label. Decimal columns pass the value text through
        /// FixedMyNumber, so a Sum of 1500 shows the sum label, a space, then
        /// FixedMyNumber("1500").
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem item = e.Info.SummaryItem;
            string theString = "";

            switch (item.SummaryType)
            {
                case SummaryItemType.Average:
                    theString = "میانگین = ";
                    break;

                case SummaryItemType.Count:
                    theString = "تعداد = ";
                    break;

                case SummaryItemType.Max:
                    theString = "حداکثر = ";
                    break;

                case SummaryItemType.Min:
                    theString = "حداقل = ";
                    break;

                case SummaryItemType.Sum:
                    theString = "جمع = ";
                    break;
            }
            // An empty summary has a null Value; replacing it with "" lets the ToString call below
            // run and the cell show just the label.
            if (e.Info.Value == null) { e.Info.Value = ""; }
            string the1String = e.Info.Value.ToString();
            string theVal = the1String;
            if (e.Column.ColumnType == typeof(Decimal))
            {
                theVal = m_CommonDA.FixedMyNumber(the1String);
            }
            var tempo = string.Format("{0} {1}", theString, theVal);
            e.Info.DisplayText = tempo;
        }
        /// <summary>
        /// Sends the weight-data request to the scale and splits the reply on '#', dropping empty
        /// parts. The reply must have at least four parts with "1" as the first. The fourth part is
        /// read as an integer of thousandths, so "1#a#b#2500" gives 2500 / 1000 formatted as
        /// "02.500". Any other reply, or a non-integer fourth part, returns "00.000".
        /// </summary>
        private string GetTareFromWeightData()
        {
            string result = "00.000";
            string[] serialArrayDataFromScale;
            // The is var pattern names the split array inline so the length and status tests in
            // the same condition can use it.
            if (SendMessage(Classes.DibalConstantValues.Request.GetWeightData).
                    Split(new[] { '#' }, StringSplitOptions.RemoveEmptyEntries) is var temp && temp.Length > 3 && "1".Equals(temp[0]))
            {
                serialArrayDataFromScale = temp;
                int TempResult = 0;
                if (int.TryParse(serialArrayDataFromScale[3], out TempResult))
                {
                    result = (((double)TempResult) / 1000).ToString("00.000");
                }
            }
            return result;
        }

        /// <summary>
        /// Cancels a docking drag when IndexOf finds "TopMost" in SplashForm._Kit at a position
        /// above zero; no match, or a match at position 0, lets docking proceed.
        /// </summary>
        private void dockManager1_StartDocking(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                e.Cancel = true;
            }
        }
        private void barButtonItem_Exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes the grid, bar, dock and Mali layout-control layouts to their stored names and
        /// records window position and size through CreateToXML.
        /// </summary>
        private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            barManager1.SaveLayoutToXml(myBarLayout);
            dockManager1.SaveLayoutToXml(myDockLayout);
            layoutControl_Mali.SaveLayoutToXml(myMaliLayoutControl);
            CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            // The product-menu panel's Visibility is stored per machine, keyed by the trimmed
            // lower-cased host name, and only when that machine has UseMenuInRestInvoice set.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice"))
            {
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility", dockPanel_ProductMenu.Visibility.ToString());
            }
            XtraMessageBox.Show(this, "ذخیره انجام شد");
        }

        private void barToggleSwitchItem_SecondMonitor_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barToggleSwitchItem_SecondMonitor.Checked == true)
            {

                RefeshSecondMonitorForm();
            }
            else
            {
                SecondMonitorForm_Exit();
            }
        }

        /// <summary>
        /// Dispatches the scale panel's custom buttons by integer Tag. Tag 0 writes the gauge
        /// reading into the focused row's quantity, tag 1 refreshes the gauge from the live scale
        /// weight, and tag 2 prints one barcode label for the focused row's product. A null Tag
        /// converts to 0, and tags outside 0 to 2 do nothing.
        /// </summary>
        private void dockPanel_PosScaleDibal_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            int tag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (tag)
            {
                case 0:
                    {
                        int mySelectRowId = gridView1.FocusedRowHandle;

                        // Skips when nothing is focused, when the auto-filter row is focused, or
                        // when IsDataRow is false for the handle, such as on group rows.
                        if (mySelectRowId != int.MinValue && mySelectRowId != GridControl.AutoFilterRowHandle)
                        {
                            if (gridView1.IsDataRow(mySelectRowId) == true)
                            {
                                if ((gridView1.GetRow(mySelectRowId) as InvoiceSItemGrid_DapperDATA) == null) { return; }

                                decimal theFew;
                                theFew = new decimal();
                                // If the gauge text does not parse, TryParse leaves theFew at 0
                                // and CallFewChanged still receives 0.
                                decimal.TryParse(PosScaleDibalFloatPanel_USControl.digitalGauge_ScaleValue.Text, out theFew);
                                CallFewChanged(mySelectRowId, theFew);
                                SelectActiveRowAndColumn();
                            }
                        }
                    }
                    break;
                case 1:
                    {
                        // Returns before querying the scale when the gauge control is absent,
                        // since its Text is written below.
                        if (PosScaleDibalFloatPanel_USControl == null)
                        {
                            return;
                        }
                        string liveWeightValue = GetLiveWeightOfDibalPosScale();
                        PosScaleDibalFloatPanel_USControl.digitalGauge_ScaleValue.Text = liveWeightValue;

                    }
                    break;
                case 2:
                    {
                        int mySelectRowId = gridView1.FocusedRowHandle;

                        if (mySelectRowId != int.MinValue && mySelectRowId != GridControl.AutoFilterRowHandle)
                        {
                            if (gridView1.IsDataRow(mySelectRowId) == true)
                            {
                                if (!(gridView1.GetRow(mySelectRowId) is InvoiceSItemGrid_DapperDATA theInvoiceSItem)) { return; }

                                // The product is reloaded by id so the label carries current data;
                                // a null result is reported as deletion by another user.
                                ProductData theProduct = m_ProductDA.GetByIdByDapper(theInvoiceSItem.ProductId);
                                if (theProduct == null)
                                {
                                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    return;
                                }
                                int NumberserialSticker = 1;
                                // The label data set gets a single row built from the product.
                                // TheAnbar, theProductSubGroup with its main group, and theUOM are
                                // read without null checks, so they are expected to be loaded with
                                // the product.
                                stiDataSet.BarcodePrint_DataSet theDS = new stiDataSet.BarcodePrint_DataSet();
                                DataRow barNewRow = theDS.Tables[0].NewRow();
                                barNewRow["ProductId"] = theProduct.ProductId;
                                barNewRow["ProductCode"] = theProduct.ProductCode;
                                barNewRow["ProductFanniCode"] = theProduct.ProductFanniCode;
                                barNewRow["ProductName"] = theProduct.ProductName;
                                barNewRow["AnbarName"] = theProduct.TheAnbar.AnbarName;
                                barNewRow["ProductMainGroupName"] = theProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                                barNewRow["ProductSubGroupName"] = theProduct.theProductSubGroup.ProductSubGroupName;
                                barNewRow["AvePurchasePrice"] = theProduct.AvePurchasePrice;
                                barNewRow["PurchasePrice"] = theProduct.PurchasePrice;
                                barNewRow["SalePrice"] = theProduct.SalePrice;
                                barNewRow["Description"] = theProduct.Description;
                                barNewRow["Picture"] = theProduct.Picture;
                                barNewRow["Include_MaliatAvarez"] = theProduct.Include_MaliatAvarez;
                                barNewRow["Maliat"] = theProduct.Maliat;
                                barNewRow["Avarez"] = theProduct.Avarez;

                                string myTheSize = "";
                                string myTheColor = "";
                                // Size and colour names are filled only when "SizeColor" appears
                                // in the kit string past position 0. Codes "" and "00" leave the
                                // name empty and "$$" prints as "XXL". Any other code is looked
                                // up, and the name stays empty when no record is found.
                                if (SplashForm._Kit.IndexOf("SizeColor", StringComparison.Ordinal) > 0)
                                {
                                    if (theProduct.ProductSizeCode != "" && theProduct.ProductSizeCode != "$$")
                                    {
                                        ProductSizeDA theND = new ProductSizeDA();
                                        ProductSizeDATA theND_DATA = theND.GetByCodeByDapper(theProduct.ProductSizeCode);
                                        if (theND_DATA != null) { myTheSize = theND_DATA.ProductSizeName; }
                                    }
                                    if (theProduct.ProductColorCode != "" && theProduct.ProductColorCode != "$$")
                                    {
                                        ProductColorDA theND = new ProductColorDA();
                                        ProductColorDATA theND_DATA = theND.GetByCodeByDapper(theProduct.ProductColorCode);
                                        if (theND_DATA != null) { myTheColor = theND_DATA.ProductColorName; }
                                    }
                                    if (theProduct.ProductSizeCode == "$$") { myTheSize = "XXL"; }
                                    if (theProduct.ProductColorCode == "$$") { myTheColor = "XXL"; }

                                    if (theProduct.ProductSizeCode == "00") { myTheSize = ""; }
                                    if (theProduct.ProductColorCode == "00") { myTheColor = ""; }
                                }
                                barNewRow["ProductSize"] = myTheSize;
                                barNewRow["ProductColor"] = myTheColor;
                                barNewRow["TaminkonandehBarcode"] = theProduct.TaminkonandehBarcode;
                                barNewRow["MasrafkonandehPrice"] = theProduct.MasrafkonandehPrice;
                                barNewRow["Model"] = theProduct.Model;
                                barNewRow["PercentDiscount"] = theProduct.PercentDiscount;
                                // Stock on the label is the product's quantity in its own AnbarId
                                // warehouse only.
                                decimal theExistPP = m_Product_AnbarDA.GetExistByAnbarIdProductId(theProduct.AnbarId, theProduct.ProductId);
                                barNewRow["Exist"] = theExistPP;
                                barNewRow["UOMName"] = theProduct.theUOM.UOMName;
                                // A discount applies only when PercentDiscount is above zero. It
                                // is DiscountValue when ForceDiscountByValue is set, otherwise
                                // SalePrice × PercentDiscount / 100. For example, SalePrice 200000
                                // at 10% gives 20000 off and a label price of 180000. With
                                // PercentDiscount 0, DiscountValue is ignored.
                                decimal theDiscount = 0;
                                if (theProduct.PercentDiscount > 0)
                                {
                                    if (theProduct.ForceDiscountByValue == true)
                                    {
                                        theDiscount = theProduct.DiscountValue;
                                    }
                                    else
                                    {
                                        theDiscount = (theProduct.SalePrice * theProduct.PercentDiscount) / 100;
                                    }
                                }
                                barNewRow["SalePriceAfterDiscount"] = theProduct.SalePrice - theDiscount;
                                theDS.Tables[0].Rows.Add(barNewRow);
                                PrintBarcodeLable(theDS, NumberserialSticker);
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Shows the payment form for the given total only when the payable box holds an amount
        /// above zero; the dialog result is not read here.
        /// </summary>
        private void NahveyeLandevani(decimal _TotalInvoice)
        {
            if (Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) > 0)
            {
                SpeedInvoice_NahveyeLandevaniForm TheNPayment = new SpeedInvoice_NahveyeLandevaniForm(_TotalInvoice);
                TheNPayment.ShowDialog();
            }
        }

        private void SearchByAllProductCodeList()
        {
        }




        /// <summary>
        /// Empties the Description cell of the focused row, but only for a real data row.
        /// </summary>
        private void barButtonItem_DelRowComment_ItemClick(object sender, ItemClickEventArgs e)
        {
            int mySelectRowId = gridView1.FocusedRowHandle;
            if (mySelectRowId != int.MinValue && mySelectRowId != GridControl.AutoFilterRowHandle)
            {
                if (gridView1.IsDataRow(mySelectRowId) == true)
                {
                    gridView1.SetRowCellValue(mySelectRowId, "Description", "");
                }
            }
        }
        #endregion
        #region RepositoryItem



        /// <summary>
        /// When the quantity editor is cleared, it stores 0 instead of an empty value so numeric
        /// handling of the cell keeps working.
        /// </summary>
        private void RepositoryItemTextEdit_FewBox_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit myTextEdit = sender as TextEdit;
            if (myTextEdit == null) { return; }

            if (Convert.ToString(myTextEdit.EditValue) == "")
            {
                myTextEdit.EditValue = 0;
            }
        }

        /// <summary>
        /// Recomputes the focused row when its unit changes. It stores UOMId and sets FewInUOM to
        /// the unit's conversion factor, which is 1 for the base unit or when no matching unit
        /// record exists. It then chooses a price from the customer's sell type. Price, consumer
        /// price and discount percent are written to the row and passed through CallPriceChanged
        /// and CallDiscountPercentChanged.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit myLookUpEdit = sender as LookUpEdit;
            if (myLookUpEdit == null) { return; }

            int selectedUOMId = Convert.ToInt32(myLookUpEdit.EditValue);
            // UOMId is written before the checks below, so it stays changed even when the handler
            // returns early.
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMId", selectedUOMId);
            int mySelectRowId = gridView1.FocusedRowHandle;
            InvoiceSItemGrid_DapperDATA theInvoiceSItem = gridView1.GetRow(mySelectRowId) as InvoiceSItemGrid_DapperDATA;
            if (theInvoiceSItem == null) { return; }
            int theProduct_AId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(theInvoiceSItem.AnbarId, theInvoiceSItem.ProductId);
            // A zero id means no stock record links the row's warehouse and product.
            if (theProduct_AId == 0)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            decimal theNewFew = 1;


            if (theInvoiceSItem.BaseUOMId == selectedUOMId)
            {
                theNewFew = 1;
            }
            else
            {
                Pro_UOMDATA thePUD = m_ProUOMDA.GetByProductId_UOMId(theInvoiceSItem.ProductId, selectedUOMId);
                // The fetched unit record counts only when its UOMId matches the selection;
                // otherwise the factor falls back to 1. thePUD is dereferenced directly, so the
                // lookup is expected to return an object even when nothing matches.
                if (thePUD.UOMId == selectedUOMId)
                {
                    theNewFew = thePUD.ConvertionFactor;
                }
                else
                {
                    theNewFew = 1;
                }
            }

            theInvoiceSItem.FewInUOM = theNewFew;
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FewInUOM", theNewFew);
            decimal theNewP;
            theNewP = 0;

            // The customer comes from lookUpEdit_Customer, and its SellTypeId and
            // PriceByLastKharid choose the price source.
            CustomerData theCustomerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
            Product_AnbarDATA theProAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theInvoiceSItem.AnbarId, theInvoiceSItem.ProductId);
            Pro_SellTypeDATA thePrST;
            // SellTypeId 1 takes the product's own prices. Any other type looks up a per-type
            // price, and a missing or zero price is kept as 0 after a warning.
            if (theCustomerData.SellTypeId != 1)
            {
                thePrST = m_Pro_SellTypeDA.GetByProductId_SellTypeId(theInvoiceSItem.ProductId, theCustomerData.SellTypeId);
                if (thePrST != null)
                {
                    theNewP = thePrST.Price;
                    if (theNewP == 0)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                    }
                }
                else
                {
                    theNewP = 0;
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                }
            }
            else
            {
                // Preference order: a positive SalePriceWithDiscount when IsSaleWithDiscount is
                // set, then PurchasePrice for PriceByLastKharid customers, then SalePrice.
                if (theProAnbarData.TheProduct.IsSaleWithDiscount == true
                    && theProAnbarData.TheProduct.SalePriceWithDiscount > 0)
                {
                    theNewP = theProAnbarData.TheProduct.SalePriceWithDiscount;
                }
                else if (theCustomerData.PriceByLastKharid == true)
                {
                    theNewP = theProAnbarData.TheProduct.PurchasePrice;
                }
                else
                {
                    theNewP = theProAnbarData.TheProduct.SalePrice;
                }
            }
            // For the base unit, the product's own code, price and discount are used. For another
            // unit, the unit record supplies them.
            if (theInvoiceSItem.BaseUOMId == selectedUOMId)
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", theProAnbarData.TheProduct.ProductCode);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", theNewP);
                CallPriceChanged(gridView1.FocusedRowHandle, theNewP);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", theProAnbarData.TheProduct.PercentDiscount);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "MasrafkonandehPrice", theProAnbarData.TheProduct.MasrafkonandehPrice);
                CallDiscountPercentChanged(gridView1.FocusedRowHandle, theProAnbarData.TheProduct.PercentDiscount);

            }
            else
            {
                Pro_UOMDATA thePUD = m_ProUOMDA.GetByProductId_UOMId(theProAnbarData.TheProduct.ProductId, selectedUOMId);
                if (thePUD.UOMId == selectedUOMId)
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", thePUD.ProductCode);
                    if (theCustomerData.SellTypeId != 1)
                    {
                        // The sell-type price is multiplied by the conversion factor and rounded
                        // to a whole number through N0; for example, factor 12 on a price of 15000
                        // gives 180000.
                        decimal theNP = theInvoiceSItem.FewInUOM * theNewP;
                        theNP = Convert.ToDecimal(string.Format("{0:N0}", theNP));
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", theNP);
                        CallPriceChanged(gridView1.FocusedRowHandle, theNP);
                        if (theNP == 0)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        // With SellTypeId 1 the unit record's own SalePrice is used unchanged, not
                        // scaled by FewInUOM.
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", thePUD.SalePrice);
                        CallPriceChanged(gridView1.FocusedRowHandle, thePUD.SalePrice);
                    }
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "MasrafkonandehPrice", thePUD.MasrafkonandehPrice);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", thePUD.PercentDiscount);
                    CallDiscountPercentChanged(gridView1.FocusedRowHandle, thePUD.PercentDiscount);

                }
                else
                {
                    // Without a matching unit record, price and discount are reset to zero, while
                    // ProductCode and MasrafkonandehPrice keep their previous values.
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", 0);
                    CallPriceChanged(gridView1.FocusedRowHandle, 0);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", 0);
                    CallDiscountPercentChanged(gridView1.FocusedRowHandle, 0);

                }
            }

        }

        /// <summary>
        /// Rebuilds the popup columns from the data source each time it opens, hides UOMId, and
        /// gives UOMName a caption. ShenasehInTAX is hidden unless "Moaddian" appears anywhere in
        /// the kit string. The column indexers assume these fields exist in the source.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myLookUpEdit = sender as LookUpEdit;
            if (myLookUpEdit != null)
            {
                myLookUpEdit.Properties.PopulateColumns();
                if (myLookUpEdit.Properties.Columns.Count > 0)
                {
                    myLookUpEdit.Properties.Columns["UOMId"].Visible = false;
                    if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                    {
                        myLookUpEdit.Properties.Columns["ShenasehInTAX"].Visible = false;
                    }
                    myLookUpEdit.Properties.Columns["UOMName"].Caption = "نام واحد";
                }
            }
        }

        /// <summary>
        /// Copies the chosen warehouse id into the focused row's AnbarId; a null EditValue converts
        /// to 0.
        /// </summary>
        private void repositoryItemLookUpEdit_AnbarName_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit myLookUpEdit = sender as LookUpEdit;
            if (myLookUpEdit != null)
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "AnbarId", Convert.ToInt32(myLookUpEdit.EditValue));
            }
        }

        /// <summary>
        /// Same popup preparation as the unit editor: only the warehouse name stays visible, with
        /// its own caption.
        /// </summary>
        private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myLookUpEdit = sender as LookUpEdit;
            if (myLookUpEdit != null)
            {
                myLookUpEdit.Properties.PopulateColumns();
                if (myLookUpEdit.Properties.Columns.Count > 0)
                {
                    myLookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                    myLookUpEdit.Properties.Columns["AnbarAddress"].Visible = false;
                    myLookUpEdit.Properties.Columns["Description"].Visible = false;
                    myLookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }

        /// <summary>
        /// When editing an existing invoice (NewMode false), a row already saved with
        /// SpeedInvoiceItemId above zero cannot move to another warehouse. Setting Cancel keeps the
        /// editor from accepting the new value. New invoices and unsaved rows can change warehouse
        /// freely.
        /// </summary>
        private void RepositoryItemLookUpEdit_AnbarName_Validating(object sender, CancelEventArgs e)
        {
            LookUpEdit myLookUpEdit = sender as LookUpEdit;
            if (myLookUpEdit == null) { return; }
            if (NewMode == false)
            {
                InvoiceSItemGrid_DapperDATA theRowItem = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceSItemGrid_DapperDATA;
                if (theRowItem == null) { return; }
                if (theRowItem.SpeedInvoiceItemId > 0
                    && Convert.ToInt32(myLookUpEdit.EditValue) != theRowItem.AnbarId)
                {
                    XtraMessageBox.Show(this,
                            "کاربر گرامی : \n\nدر اصلاح فاکتور ، انبار کالاهای ثبت شده قبلی را نمی توانید تغییر دهید"
                            , "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// A '+' key is consumed and opens a quantity dialog for the focused row, and its value
        /// goes through CallFewChanged. Any other key sets _KeyPressInInvoice and, when the row
        /// already holds a ProductId, asks before typing continues, with No as the default button.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEdit myTextEdit = sender as TextEdit;
            if (myTextEdit == null) { return; }
            int mySelectRowId = gridView1.FocusedRowHandle;
            // Returning here also skips '+' handling, so on the filter row the key is typed
            // normally.
            if (mySelectRowId == int.MinValue || mySelectRowId == GridControl.AutoFilterRowHandle) { return; }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                if ((gridView1.GetRow(mySelectRowId) as InvoiceSItemGrid_DapperDATA) == null) { return; }

                ChangeRowFewInvoiceForm theChangeRowForm = new ChangeRowFewInvoiceForm();
                if (theChangeRowForm.ShowDialog() == DialogResult.OK)
                {

                    CallFewChanged(mySelectRowId, theChangeRowForm.myNewFew);
                    SelectActiveRowAndColumn();
                }
                // Dispose runs for either dialog result, because a form shown with ShowDialog is
                // not disposed when it closes.
                theChangeRowForm.Dispose();
            }
            else
            {
                _KeyPressInInvoice = true;
                object cValue = gridView1.GetFocusedRowCellValue("ProductId");
                if (cValue != null && Convert.ToString(cValue) != "")
                {
                    // Yes moves focus to the new-item row; No keeps the row and drops the key.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟"
                            , " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    else
                        e.Handled = true;
                }
            }
        }

        #endregion
    }
}
