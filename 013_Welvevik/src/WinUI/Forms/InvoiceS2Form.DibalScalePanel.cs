/*
 * Event handlers and helpers for a sales invoice form: a stock check run over the invoice grid, a
 * popup product search, toolbar commands that add products or restore auto-saved items, footer
 * formatting, layout saving, and a floating scale panel that reads weights and prints barcode
 * labels. Most handlers act on the focused row of gridView1 and read or write the database through
 * the form's shared m_*DA helper objects. Both insert commands require the grid to be neither
 * sorted nor grouped. Product code and name editors and the result grid inside a popup container
 * hand keyboard focus to one another through shortcut keys.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.UsControl;
using Welvevik.WinUI.List;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSplashScreen;
using DevExpress.SyvoRia.Menu;
using System.Net;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Returns false, with the product's name in _productName, at the first grid row whose
        /// product would go below zero stock in its store (AnbarId). When myNegativeSale is set, no
        /// check is made and the result is true with an empty name.
        /// </summary>
        bool ControlMojodiKalaInSpeedInvoice(out string _productName)
        {
            bool Res = true;
            _productName = "";
            if (!myNegativeSale)
            {
                // Column filters are cleared so that DataRowCount and the row indexes cover every
                // item in the invoice, not only the visible ones. The filters stay cleared after
                // the check.
                gridView1.ClearColumnsFilter();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    int ProductId = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                    int AnbarId = Convert.ToInt32(gridView1.GetRowCellValue(i, "AnbarId"));

                    decimal Exist = m_Product_AnbarDA.GetExistByAnbarIdProductId(AnbarId, ProductId);
                    decimal SumFewSD = m_Product_AnbarDA.SumFewInForiSD(AnbarId, ProductId);
                    decimal SumFewW = m_Product_AnbarDA.SumFewInForiW(AnbarId, ProductId);

                    // Stock left after pending invoices: stored stock, minus the SD sums, plus the
                    // W sums. For example, Exist 10, SumFewSD 3 and SumFewW 1 give 8.
                    decimal MojodiAfterInvoice = Exist - SumFewSD + SumFewW;

                    // When an existing invoice is edited, its own saved quantity is already
                    // counted in the pending sums, so it is added back. With the 8 above and 2
                    // already saved on this invoice, the limit becomes 10.
                    if (!NewMode)
                    {
                        decimal CurrentFewInEditMode = m_Product_AnbarDA.SumFewInForiOfEditMode(my_SpeedInvoiceDATA.SpeedInvoiceId, AnbarId, ProductId);
                        MojodiAfterInvoice = MojodiAfterInvoice + CurrentFewInEditMode;
                    }

                    // Sums the quantity of this product and store across all rows of the current
                    // invoice, so a product split over several rows is checked against its
                    // combined total.
                    decimal SumCurrentFew = FewOfCurrentProductInInvoice(AnbarId, ProductId);
                    if (SumCurrentFew > MojodiAfterInvoice)
                    {
                        Res = false;
                        _productName = m_ProductDA.GetProductNameById(ProductId);
                        // Stops at the first product over its limit, so only one name is reported
                        // even if several products fall short.
                        break;
                    }
                }
            }
            return Res;
        }

        private void buttonEdit_InvoiceDescription_EditValueChanged(object sender, EventArgs e)
        {
            // The description is written to the auto-save record only after one exists, that is,
            // when InvoiceAutoSaveId is positive.
            if (InvoiceAutoSaveId > 0)
            {
                m_InvoiceAutoSaveDA.UpdateDescription(InvoiceAutoSaveId, Convert.ToString(buttonEdit_InvoiceDescription.EditValue));
            }
        }


        private void radioGroup_InnerSearchTypeInPartialName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null search text means nothing has been typed, so switching the search mode does
            // no search. An empty string still goes on to the refresh.
            if (textEdit_ProductCodeInpopupContainerControlProductName.EditValue is null)
            {
                return;
            }

            string text = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);

            RefreshpopupGridByPartialProductName(text);
        }

        private void popupContainerControl_ProductCode_Resize(object sender, EventArgs e)
        {
            int W = popupContainerControl_ProductCode.Width;
            int H = popupContainerControl_ProductCode.Height;

            // Width and height are stored per machine, keyed by the lower-cased host name. Both
            // are written on every resize event.
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().ToLower(), "InvoiceSpopupContainerControl_ProductCodeWidth", W);
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().ToLower(), "InvoiceSpopupContainerControl_ProductCodeHeight", H);
        }

        /// <summary> 
        /// به منظور پر کردن توضیحیات فاکتور با موارد مورد نظر 
        /// </summary> 
        private void InvoiceCommentClick()
        {
            // On OK, the chosen comment replaces the whole invoice description rather than being
            // appended to it.
            InvoiceCommentsList m_InvoiceCommentsList = new InvoiceCommentsList(true);
            if (m_InvoiceCommentsList.ShowDialog() == DialogResult.OK)
            {
                buttonEdit_InvoiceDescription.EditValue = m_InvoiceCommentsList.myInvoiceCommentsData.InvoiceComment;
            }
        }

        private void gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers the popup grid's rows from 1 in the row indicator column.
            if (!(sender is GridView view))
            {
                return;
            }
            // Negative handles are skipped because they are not data rows. Data row handle 0 shows
            // "1".
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
            {
                return;
            }
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn == null)
            {
                return;
            }
            // When focus enters the Few column, the row's quantity is replaced by its absolute
            // value, formatted through FixedMyNumber_Dot. A quantity of -2.5 becomes the formatted
            // text of 2.5. Rows that do not bind to InvoiceSItemGrid_DapperDATA are left alone.
            if (e.FocusedColumn.FieldName == "Few")
            {
                int FocusedRowHandle = gridView1.FocusedRowHandle;
                InvoiceSItemGrid_DapperDATA m_InvoiceSItemGrid_DapperDATA = gridView1.GetRow(FocusedRowHandle) as InvoiceSItemGrid_DapperDATA;
                if (m_InvoiceSItemGrid_DapperDATA == null)
                {
                    return;
                }
                decimal Abs = Math.Abs(m_InvoiceSItemGrid_DapperDATA.Few);
                string FixedAbs = m_CommonDA.FixedMyNumber_Dot(Abs.ToString());
                gridView1.SetRowCellValue(FocusedRowHandle, "Few", FixedAbs);
            }
        }

        private void gridControl_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C moves focus from the result grid to the code box, and Ctrl+N moves it to the
            // name box.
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
        /// In the name box, Ctrl+C jumps to the code box, F3 closes the popup, and Enter runs the
        /// partial-name search and moves focus to the result grid. Enter with an empty box does
        /// nothing.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                textEdit_ProductCodeInpopupContainerControlProductCode.Select();
            }

            string text = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);
            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
            if (e.KeyCode == Keys.Return)
            {
                if (text == "")
                {
                    return;
                }
                RefreshpopupGridByPartialProductName(text);
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }

        private void barButtonItem_RefreshProducts_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshProducts();
        }

        private void barButtonItem_SelectFromProductList_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = gridView1;
            view.GridControl.Focus();

            // Products can only be inserted into an unsorted grid. If the user agrees, sorting is
            // cleared and the handler returns, so the command has to be run again to insert.
            if (view.SortedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearSorting();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }

            if (view.GroupedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearGrouping();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
            // Reached when the user declined to clear sorting or grouping. The command then ends
            // without inserting anything.
            if (view.SortedColumns.Count > 0)
            {
                return;
            }
            if (view.GroupedColumns.Count > 0)
            {
                return;
            }


            ProductsList m_ProductsList = new ProductsList(true, 'F', "ProductName", "");
            if (m_ProductsList.ShowDialog() == DialogResult.OK)
            {
                // An OK result with no selected products shows a message and inserts nothing.
                if (m_ProductsList.myProductAnbar_DataList == null || m_ProductsList.myProductAnbar_DataList.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "لیست کالا خالی است");
                    return;
                }
                try
                {
                    // The product data is reloaded before the inserts start, and a wait form shows
                    // progress while the selected products are inserted one by one.
                    RefreshProducts();
                    SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, SplashFormStartPosition.Default, new Point(0, 0));
                    for (int i = 0; i < m_ProductsList.myProductAnbar_DataList.Count; i++)
                    {
                        // Progress is one-based: the first of 5 items shows as 1 of 5.
                        SplashScreenManager.Default.SetWaitFormDescription("در حال درج " + ((i + 1).ToString()) + " از " + m_ProductsList.myProductAnbar_DataList.Count);
                        var ProductAnbar_Data = m_ProductsList.myProductAnbar_DataList[i];
                        if (ProductAnbar_Data == null)
                        {
                            // Warnings are posted with BeginInvoke, so they appear after this
                            // handler returns. Inserting the remaining products goes on meanwhile
                            // instead of stopping at a modal box.
                            BeginInvoke(new Action(() => { DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر در بانک اطلاعاتی موجود نمی باشد"); }));
                            continue;
                        }
                        var IsActive = ProductAnbar_Data.TheProduct.IsActive;
                        if (!IsActive)
                        {
                            BeginInvoke(new Action(() => { DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر غیر فعال می باشد"); }));
                            continue;
                        }

                        // Each product is inserted with quantity 1, in the product's own unit and
                        // with its own code. The remaining flags and numbers are passed as fixed
                        // values.
                        insertProductIntoGridview(ProductAnbar_Data, ProductAnbar_Data.TheProduct.UOMId, 1, ProductAnbar_Data.TheProduct.ProductCode,
                            true, false, 0, false, 0, false, 0, 0);

                        // Focus is moved to the active row and column after each insert, so the
                        // next insert starts from an up-to-date focus.
                        SelectActiveRowAndColumn();
                    }
                    SplashScreenManager.CloseForm(false);
                }
                catch (Exception E)
                {
                    // The wait form is closed before the error message is shown, so it does not
                    // stay on screen over the message box.
                    SplashScreenManager.CloseForm(false);
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, E.Message);
                }
            }
        }

        private void barButtonItem_RestoreFromMemory_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = gridView1;
            view.GridControl.Focus();

            // Same guard as the product-list insert: when sorting or grouping is present, either
            // it is cleared and the user runs the command again, or the command ends.
            if (view.SortedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearSorting();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }

            if (view.GroupedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearGrouping();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
            if (view.SortedColumns.Count > 0)
            {
                return;
            }
            if (view.GroupedColumns.Count > 0)
            {
                return;
            }

            // Lists the auto-saved invoices of this form's invoice type.
            InvoiceAutoSaveList m_InvoiceAutoSaveList = new InvoiceAutoSaveList(myInvoiceType);
            if (m_InvoiceAutoSaveList.ShowDialog() == DialogResult.OK)
            {
                // A null item list means the chosen auto-saved invoice no longer exists in the
                // database.
                if (m_InvoiceAutoSaveList.invoiceSItem == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, " آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // On confirmation, the current rows are removed and the grid's data source is
                    // replaced by an array of the restored items. The previous contents are not
                    // merged in.
                    myJustDelAllRow();
                    gridControl1.DataSource = m_InvoiceAutoSaveList.invoiceSItem.ToArray();
                    // Makes the grid build its view from the new source before focus is set on a
                    // row.
                    gridControl1.ForceInitialize();

                    SelectActiveRowAndColumn();
                    return;
                }
            }
        }

        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem summaryItem = e.Info.SummaryItem;
            string footerLabel = "";
            // Picks a label for the footer by summary type. Other summary types get no label, and
            // the text then starts with a space.
            switch (summaryItem.SummaryType)
            {
                case SummaryItemType.Average:
                    footerLabel = "میانگین = ";
                    break;
                case SummaryItemType.Count:
                    footerLabel = "تعداد = ";
                    break;
                case SummaryItemType.Max:
                    footerLabel = "حداکثر = ";
                    break;
                case SummaryItemType.Min:
                    footerLabel = "حداقل = ";
                    break;
                case SummaryItemType.Sum:
                    footerLabel = "جمع = ";
                    break;
            }

            // A missing summary value is shown as empty text instead of failing on ToString.
            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }

            string SummaryValue = e.Info.Value.ToString();
            string SummaryValueFixed = SummaryValue;

            // Only decimal columns are run through FixedMyNumber. Other column types show the raw
            // value text.
            if (e.Column.ColumnType == typeof(decimal))
            {
                SummaryValueFixed = m_CommonDA.FixedMyNumber(SummaryValue);
            }

            string DisplayText = string.Format("{0} {1}", footerLabel, SummaryValueFixed);
            e.Info.DisplayText = DisplayText;
        }

        private void dockManager1_StartDocking(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            // Docking is cancelled when "TopMost" occurs in SplashForm._Kit at an index above
            // zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                e.Cancel = true;
            }
        }

        private void barButtonItem_Exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }


        private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves the grid, bar and dock layouts to their own targets. The form's position and
            // size are saved separately through CreateToXML.
            gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            barManager1.SaveLayoutToXml(myBarLayout);
            dockManager1.SaveLayoutToXml(myDockLayout);
            //////////////////////////////////////////////////ذخیره مختصات و ابعاد فرم////////////////////////////////
            CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);

            // The product menu panel's visibility is saved only on machines where
            // UseMenuInRestInvoice is set. The key is the trimmed, lower-cased host name.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice"))
            {
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility", dockPanel_ProductMenu.Visibility.ToString());
            }

            DevExpress.XtraEditors.XtraMessageBox.Show(this, "ذخیره انجام شد");
        }

        private void barToggleSwitchItem_SecondMonitor_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Turning the switch on refreshes or opens the second-monitor form, and turning it off
            // closes it.
            if (barToggleSwitchItem_SecondMonitor.Checked)
            {
                RefeshSecondMonitorForm();
            }
            else
            {
                SecondMonitorForm_Exit();
            }
        }

        private void dockPanel_PosScaleDibal_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // The panel's custom buttons are told apart by their Tag. 0 applies the gauge weight
            // to the focused row, 1 reads the live scale weight into the gauge, and 2 prints a
            // barcode label for the focused row's product. Any other tag does nothing.
            int Tag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (Tag)
            {
                case 0:
                    {
                        // A row qualifies only when focus is on a real data row: not the
                        // Int32.MinValue handle, not the auto-filter row, and not a group row.
                        int focusedRowHandle = gridView1.FocusedRowHandle;
                        if (focusedRowHandle != Int32.MinValue && focusedRowHandle != GridControl.AutoFilterRowHandle &&
                            gridView1.IsDataRow(focusedRowHandle))
                        {
                            if (!(gridView1.GetRow(focusedRowHandle) is InvoiceSItemGrid_DapperDATA m_InvoiceSItem))
                            {
                                return;
                            }
                            decimal Few;
                            // If the gauge text does not parse, TryParse leaves Few at 0, and that
                            // zero is passed on as the row's quantity.
                            decimal.TryParse(PosScaleDibalFloatPanel_USControl.digitalGauge_ScaleValue.Text, out Few);
                            CallFewChanged(focusedRowHandle, Few);
                            SelectActiveRowAndColumn();
                            return;
                        }
                    }
                    break;
                case 1:
                    // The live weight is read only when the scale panel's user control exists.
                    if (PosScaleDibalFloatPanel_USControl == null)
                    { return; }
                    string LiveWeight = GetLiveWeightOfDibalPosScale();
                    PosScaleDibalFloatPanel_USControl.digitalGauge_ScaleValue.Text = LiveWeight;

                    break;
                case 2:
                    {
                        int focusedRowHandle = gridView1.FocusedRowHandle;
                        if (focusedRowHandle != Int32.MinValue && focusedRowHandle != GridControl.AutoFilterRowHandle &&
                            gridView1.IsDataRow(focusedRowHandle))
                        {
                            if (!(gridView1.GetRow(focusedRowHandle) is InvoiceSItemGrid_DapperDATA m_InvoiceSItem))
                            {
                                return;
                            }
                            // The product is read again from the database, so the label uses
                            // current prices and names. A null result means the product was
                            // deleted.
                            ProductData m_ProductData = m_ProductDA.GetByIdByDapper(m_InvoiceSItem.ProductId);

                            if (m_ProductData == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                return;
                            }

                            int Copies = 1;

                            // Builds a one-row barcode dataset for this product, printed as one
                            // copy.
                            stiDataSet.BarcodePrint_DataSet dataSetList = new stiDataSet.BarcodePrint_DataSet();
                            DataRow row = dataSetList.Tables[0].NewRow();
                            row["ProductId"] = m_ProductData.ProductId;
                            row["ProductCode"] = m_ProductData.ProductCode;
                            row["ProductFanniCode"] = m_ProductData.ProductFanniCode;
                            row["ProductName"] = m_ProductData.ProductName;


                            row["AnbarName"] = m_ProductData.TheAnbar.AnbarName;
                            row["ProductMainGroupName"] = m_ProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                            row["ProductSubGroupName"] = m_ProductData.theProductSubGroup.ProductSubGroupName;





                            row["AvePurchasePrice"] = m_ProductData.AvePurchasePrice;
                            row["PurchasePrice"] = m_ProductData.PurchasePrice;
                            row["SalePrice"] = m_ProductData.SalePrice;

                            row["Description"] = m_ProductData.Description;
                            row["Picture"]=m_ProductData.Picture;
                            row["Include_MaliatAvarez"] = m_ProductData.Include_MaliatAvarez;
                            row["Maliat"] = m_ProductData.Maliat;
                            row["Avarez"] = m_ProductData.Avarez;

                            string CurrentSizeName = "";
                            string CurrentColorName = "";
                            // Size and color names are filled only when "SizeColor" occurs in _Kit
                            // at an index above zero. Otherwise both label fields stay empty.
                            if (SplashForm._Kit.IndexOf("SizeColor", StringComparison.Ordinal) > 0)
                            {
                                // A normal code is looked up by name, and a code with no match
                                // leaves the name empty. Special codes are handled after the
                                // lookup: "$$" always shows "XXL", and "00" always clears the
                                // name, even when the lookup found one.
                                if (m_ProductData.ProductSizeCode != "" && m_ProductData.ProductSizeCode != "$$")
                                {
                                    ProductSizeDA m_ProductSizeDA = new ProductSizeDA();
                                    ProductSizeDATA m_ProductSizeDATA = m_ProductSizeDA.GetByCodeByDapper(m_ProductData.ProductSizeCode);
                                    if (m_ProductSizeDATA != null)
                                    {
                                        CurrentSizeName = m_ProductSizeDATA.ProductSizeName;
                                    }
                                }
                                if (m_ProductData.ProductColorCode != "" && m_ProductData.ProductColorCode != "$$")
                                {
                                    ProductColorDA m_ProductColorDA = new ProductColorDA();
                                    ProductColorDATA m_ProductColorDATA = m_ProductColorDA.GetByCodeByDapper(m_ProductData.ProductColorCode);
                                    if (m_ProductColorDATA != null)
                                    {
                                        CurrentColorName = m_ProductColorDATA.ProductColorName;
                                    }
                                }
                                if (m_ProductData.ProductSizeCode == "$$")
                                { CurrentSizeName = "XXL"; }
                                if (m_ProductData.ProductColorCode == "$$")
                                { CurrentColorName = "XXL"; }

                                if (m_ProductData.ProductSizeCode == "00")
                                { CurrentSizeName = ""; }
                                if (m_ProductData.ProductColorCode == "00")
                                { CurrentColorName = ""; }
                            }

                            row["ProductSize"] = CurrentSizeName;
                            row["ProductColor"] = CurrentColorName;

                            row["TaminkonandehBarcode"] = m_ProductData.TaminkonandehBarcode;
                            row["MasrafkonandehPrice"] = m_ProductData.MasrafkonandehPrice;
                            row["Model"] = m_ProductData.Model;
                            row["PercentDiscount"] = m_ProductData.PercentDiscount;

                            // Current stock is read for the product's own store (AnbarId), not for
                            // the store of the invoice row.
                            decimal Exist = m_Product_AnbarDA.GetExistByAnbarIdProductId(m_ProductData.AnbarId, m_ProductData.ProductId);
                            row["Exist"] = Exist;

                            row["UOMName"] = m_ProductData.theUOM.UOMName;

                            decimal DiscountValue = 0;
                            // A discount applies only when PercentDiscount is positive. With
                            // ForceDiscountByValue set, the stored DiscountValue is used as is.
                            // Otherwise the discount is a percent of SalePrice: 200,000 at 10
                            // percent gives 20,000, so the label shows 180,000.
                            if (m_ProductData.PercentDiscount > 0)
                            {
                                if (m_ProductData.ForceDiscountByValue)
                                {
                                    DiscountValue = m_ProductData.DiscountValue;
                                }
                                else
                                {
                                    DiscountValue = m_ProductData.SalePrice * m_ProductData.PercentDiscount / 100;
                                }
                            }
                            row["SalePriceAfterDiscount"] = m_ProductData.SalePrice - DiscountValue;
                            dataSetList.Tables[0].Rows.Add(row);
                            PrintBarcodeLable(dataSetList, Copies);
                        }
                    }
                    break;
                default:
                    return;
            }
        }




        private void SearchByAllProductCodeList()
        {
        }

        private void barButtonItem_DelRowComment_ItemClick(object sender, ItemClickEventArgs e)
        {
            int focusedRowHandle = gridView1.FocusedRowHandle;
            if (focusedRowHandle != Int32.MinValue && focusedRowHandle != GridControl.AutoFilterRowHandle &&
                gridView1.IsDataRow(focusedRowHandle))
            {
                // Clears the focused data row's description. Group, filter and unfocused rows are
                // ignored.
                gridView1.SetRowCellValue(focusedRowHandle, "Description", "");
            }
        }

        private void RepositoryItemTextEdit_FewBox_EditValueChanged(object sender, EventArgs e)
        {
            if (!(sender is TextEdit m_TextEdit))
            {
                return;
            }
            // An emptied quantity box is reset to 0, so the editor never keeps an empty value.
            // Setting EditValue raises this handler again, but the text is then "0" and the reset
            // does not repeat.
            if (Convert.ToString(m_TextEdit.EditValue) == "")
            {
                m_TextEdit.EditValue = 0;
            }
        }
    }
}
