/*
 * Handles the invoice item grid and its side panels: adding products from the product list dialog
 * or from an autosaved invoice, placing focus and an open editor on the right cell, and drawing
 * footer and row-number text. Both insert paths refuse to run while gridView1 is sorted or
 * grouped, then refresh the product source through RefreshProducts and finish with
 * SelectActiveRowAndColumn. The date and description editors write straight to the autosave record
 * whenever InvoiceAutoSaveId is positive. Popup size and splitter position are stored per machine
 * under the lower-cased host name. CalcPorsantVasetehKolli fills textEdit_Porsant by one of two
 * rules picked by a software setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using System.Timers;
using Welvevik.WinUI.List;


using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Net;
using System.Net.NetworkInformation;
using System.IO.Compression;
using System.Media;
using System.Net.Http.Headers;
using static System.Net.Mime.MediaTypeNames;
using DevExpress.XtraBars.Ribbon.Customization;
using System.Collections;
using Welvevik.MODEL.DapperDATA;
using DevExpress.Utils.Drawing;
using Welvevik.MODEL.DA;
using Microsoft.SqlServer.Server;
using DevExpress.XtraMap;
using Welvevik.MODEL.DATA;



namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceYForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Refreshes the grid, then focuses a cell and reopens its editor so typing can start at
        /// once. It expects gridView1's data source to be an IEnumerable of
        /// InvoiceYItemGrid_DapperDATA; arrays from barButtonItem_RestoreFromMemory_ItemClick and
        /// the lists from insertion both qualify.
        /// </summary>
        void SelectActiveRowAndColumn()
        {
            GridView gridView_1 = gridView1;
            gridView_1.RefreshData();
            gridView_1.GridControl.Focus();
            // Every branch starts from the fixed row handle -2147483647; only the branch with a
            // visible Few column moves away from it.
            gridView_1.FocusedRowHandle = -2147483647;
            gridView_1.SelectRow(gridView_1.FocusedRowHandle);
            if (!FewOneAtInvoice)
            {
                var itemlist = (gridView_1.GridControl.DataSource as IEnumerable<InvoiceYItemGrid_DapperDATA>).ToList();
                if (itemlist.Count > 0)
                {
                    if (gridView_1.Columns["Few"].Visible)
                    {
                        // With items present and Few visible, MovePrev steps back one row from the
                        // starting handle, and the caret goes to Few so the quantity can be
                        // edited.
                        gridView_1.MovePrev();
                        gridView_1.FocusedColumn = gridView_1.Columns["Few"];
                    }
                    else
                    {
                        gridView_1.FocusedRowHandle = -2147483647;
                        if (gridView_1.VisibleColumns.Count > 0)
                        {
                            gridView_1.FocusedColumn = gridView_1.VisibleColumns[0];
                        }
                    }
                }
                else
                {
                    gridView_1.FocusedRowHandle = -2147483647;
                    if (gridView_1.VisibleColumns.Count > 0)
                    {
                        gridView_1.FocusedColumn = gridView_1.VisibleColumns[0];
                    }
                }

            }
            else
            {
                if (gridView_1.VisibleColumns.Count > 0)
                {
                    gridView_1.FocusedColumn = gridView_1.VisibleColumns[0];
                }
            }
            // Hiding and showing the editor again opens it on the cell chosen above rather than on
            // whichever cell was being edited before.
            gridView_1.HideEditor();
            gridView_1.ShowEditor();
        }

        private void dateEdit_InvoiceDate_EditValueChanged(object sender, EventArgs e)
        {
            // Nothing is saved until an autosave record exists; the date text is converted by
            // ShamsiToMiladi and stored with a CurrentTimeLong timestamp.
            if (InvoiceAutoSaveId > 0)
            {
                var invoicedate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
                var lasttime  = m_CommonDA.CurrentTimeLong();
                m_InvoiceAutoSaveDA.UpdateInvoiceDate(InvoiceAutoSaveId, invoicedate, lasttime);
            }
        }


        private void barButtonItem_Font_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog always opens on Tahoma 8.25 regular, not on the font the grids currently
            // use.
            Font newfont = new Font("Tahoma", 8.25F, FontStyle.Regular);
            fontDialog1.Font = newfont;

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                gridView1.Appearance.Row.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedCell.Font = fontDialog1.Font;
                gridView1.Appearance.SelectedRow.Font = fontDialog1.Font;

                gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = fontDialog1.Font;

                // Only the popup grid's layout, which now includes the new font, is written to its
                // layout file; gridView1's font is not saved here.
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }

        }

        /// <summary>
        /// Picks the product source for the current mode; edit mode needs my_InvoiceDATA.InvoiceId
        /// to be set.
        /// </summary>
        void RefreshProducts()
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

        private void barButtonItem_SelectFromProductList_ItemClick(object sender, ItemClickEventArgs e)
        {


            GridView gridView_1 = gridView1;
            gridView_1.GridControl.Focus();

            // Inserting is refused while any column is sorted. The method returns whether or not
            // the user clears the sort, so the button must be pressed again; with both sorting and
            // grouping active it takes two presses to clear them.
            if (gridView_1.SortedColumns.Count > 0)
            {
                var result = DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n" + "\n" + "جهت درج کالا ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟" + "", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    gridView_1.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                }
                return;
            }

            if (gridView_1.GroupedColumns.Count > 0)
            {
                var result = DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n" + "\n" + "جهت درج کالا ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟" + "", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    gridView_1.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                }
                return;
            }




            ProductsList f = new ProductsList(true, 'F', "ProductName", "");
            if (f.ShowDialog() == DialogResult.OK)
            {






                if (f.myProductAnbar_DataList == null || f.myProductAnbar_DataList.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "لیست کالا خالی است");
                    return;
                }

                try
                {
                    // The product source is refreshed before inserting, so the inserted rows can
                    // use the latest product data.
                    RefreshProducts();


                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this,
                   typeof(myWaitForm), true, true);

                    for (int i = 0; i < f.myProductAnbar_DataList.Count; i++)
                    {
                        var i2 = i + 1;
                        // Shows 1-based progress; for example, the third of five selected products
                        // shows 3 of 5.
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("در حال درج " + i2.ToString() + " از " + f.myProductAnbar_DataList.Count);
                        Product_AnbarDATA ProductAnbar_Data = f.myProductAnbar_DataList[i];
                        if (ProductAnbar_Data == null)
                        {
                            // The warning is queued with BeginInvoke instead of shown at once, so
                            // the loop goes on to the next product while the wait form stays open.
                            this.BeginInvoke(new Action(() => {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است");

                            })
                            );
                            RefreshProducts();
                        }
                        else
                        {
                            if (ProductAnbar_Data.TheProduct.IsActive == false)
                            {
                                this.BeginInvoke(new Action(() => {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای انتخابی فعال نیست");

                                })
                        );
                                RefreshProducts();
                            }
                            else
                            {
                                // Each valid product goes in with its own unit and product code
                                // and a quantity of 1, and focus is reset after every insert.
                                insertProductIntoGridview(ProductAnbar_Data, ProductAnbar_Data.TheProduct.UOMId, 1, ProductAnbar_Data.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, null);
                                SelectActiveRowAndColumn();
                            }

                        }
                    }

                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);






                }
                catch (Exception ex)
                {
                    // Any exception closes the wait form and stops the loop; products after the
                    // failing one are not inserted, and the ones already inserted stay.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if ((e.FocusedColumn == null))
            {
                return;
            }
            // Entering the Few column rewrites the focused row's quantity as its absolute value,
            // passed through FixedMyNumber_Dot. For example, -3 becomes "3" before formatting.
            // Rows that are not items, such as a null row, are left alone.
            if ((e.FocusedColumn != null) && (e.FocusedColumn.FieldName == "Few"))
            {
                var rowindex = gridView1.FocusedRowHandle;
                var myItem = gridView1.GetRow(rowindex) as InvoiceYItemGrid_DapperDATA;
                if (myItem == null)
                {
                    return;
                }

                var myOutput = Math.Abs(myItem.Few);
                var FixedOutPut = m_CommonDA.FixedMyNumber_Dot(myOutput.ToString());
                gridView1.SetRowCellValue(rowindex, "Few", FixedOutPut);

            }
        }

        private void gridControl_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C and Ctrl+N move focus from the popup grid to the code and name search boxes.
            if (e.Control == true)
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

        private void textEdit_ProductCodeInpopupContainerControlProductName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.C)
                {
                    textEdit_ProductCodeInpopupContainerControlProductCode.Select();
                }
            }

            // Convert.ToString turns a null EditValue into an empty string, so the Enter check
            // below treats null and empty alike.
            var productPartialName = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);

            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }

            // Enter filters the popup grid by the typed partial name and moves focus into it; an
            // empty box does nothing.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (productPartialName == "")
                {
                    return;
                }
                RefreshpopupGridByPartialProductName(productPartialName);
                gridControl_PopupContainerEdit_ProductCode.Select();

            }
        }

        private void gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView))
            {
                return;
            }

            // Only data rows get a number; negative handles keep the default indicator. Handle 0
            // shows "1".
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
                return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

       

        private void buttonEdit_InvoiceDescription_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            InvoiceCommentClick();
        }

        void InvoiceCommentClick()
        {

            // Setting EditValue from the chosen comment goes through
            // buttonEdit_InvoiceDescription_EditValueChanged, so the pick also reaches the
            // autosave record when one exists.
            InvoiceCommentsList f = new InvoiceCommentsList(true);
            if (f.ShowDialog() == DialogResult.OK)
            {
                buttonEdit_InvoiceDescription.EditValue = f.myInvoiceCommentsData.InvoiceComment;
            }
        }

        private void buttonEdit_InvoiceDescription_EditValueChanged(object sender, EventArgs e)
        {
            if (InvoiceAutoSaveId > 0)
            {
                m_InvoiceAutoSaveDA.UpdateDescription(InvoiceAutoSaveId, Convert.ToString(buttonEdit_InvoiceDescription.EditValue));
            }
        }

        private void simpleButton_CalcPorsantVasetehKolli_Click(object sender, EventArgs e)
        {
            CalcPorsantVasetehKolli();
        }

        void CalcPorsantVasetehKolli()
        {
            // Does nothing unless the broker checkbox is ticked and both a broker and a customer
            // are picked. When the customer record is missing, the second branch uses the selected
            // broker's percent.
            if (checkEdit_Vaseteh.Checked && lookUpEdit_Vaseteh.EditValue != null  && lookUpEdit_Customer.EditValue != null)
            {
               // The customer lookup may return null; only the second calculation branch reads it.
               var theCustomerdata = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
               var theVasetehdata = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue));

                if (theVasetehdata == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;

                }

                textEdit_VasetehCode.EditValue = theVasetehdata.CustomerCode;

                // Update forces the label to paint right away, because the calculation below runs
                // on the UI thread and would otherwise block the repaint until it ends.
                labelControl_WaitCalcPorsantKolli.Visible = true;
                labelControl_WaitCalcPorsantKolli.Update();
                var itemlist = (gridControl1.DataSource as IEnumerable<InvoiceYItemGrid_DapperDATA>).ToList();

                //محاسبه پورسانت به روش - درصد پورسانت واسطه در مبلغ قبل از مالیات و عوارض

                if (m_SoftwareSettingDA.GetBoolByName("PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez"))
                {
                    decimal totpor = 0;
                    // This branch walks gridView1's data rows in view order. The first invalid row
                    // hides the wait label, reports its 1-based row number and returns, leaving
                    // textEdit_Porsant unchanged.
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        var GridItem = gridView1.GetRow(i) as InvoiceYItemGrid_DapperDATA;

                        if (GridItem.TotalPrice < 0 || GridItem.Price < 0)
                        {
                            labelControl_WaitCalcPorsantKolli.Visible = false;
                            labelControl_WaitCalcPorsantKolli.Update();
                            XtraMessageBox.Show(this, "کاربر گرامی : \n" + "\n" + "مبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید" + "", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // The row total is rebuilt from Few, Tool, Arz and Price and compared with
                        // SubTotalPrice after both are rounded to whole numbers with group
                        // separators. For example, 2 × 1 × 1 × 1500.4 gives 3,001 against a stored
                        // 3,000, and the row is rejected.
                        var Salesdatacalced = Convert.ToDecimal(string.Format("{0:N0}", (GridItem.Few * GridItem.Tool * GridItem.Arz * GridItem.Price)));
                        var Salesdataread = Convert.ToDecimal(string.Format("{0:N0}", GridItem.SubTotalPrice));

                        if (Salesdatacalced != Salesdataread)
                        {
                            labelControl_WaitCalcPorsantKolli.Visible = false;
                            labelControl_WaitCalcPorsantKolli.Update();
                            XtraMessageBox.Show(this, "کاربر گرامی : \n" + "\n" + "مبلغ جمع ناخالص در ردیف " + (i + 1).ToString() + " با حاصل ضرب تعداد در قیمت برابر نشده است ، لطفا اصلاح فرمایید" + "", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        if (GridItem.Few <= 0)
                        {
                            labelControl_WaitCalcPorsantKolli.Visible = false;
                            labelControl_WaitCalcPorsantKolli.Update();
                            XtraMessageBox.Show(this, "کاربر گرامی : \n" + "\n" + "تعداد در ردیف " + (i + 1).ToString() + " را اصلاح فرمایید" + "", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // The percent is read per product with one data call per row. A 5 percent
                        // product on a pre-tax amount of 200,000 adds 10,000.
                        var vasetehpercent = m_ProductDA.GetVasetehPercentById(GridItem.ProductId);
                        totpor += vasetehpercent * GridItem.TotalBeforMaliatAvarez / 100;
                    }


                    textEdit_Porsant.EditValue = totpor;

                }
                else //محاسبه پورسانت به روش - درصد پورسانت واسطه در مبلغ بعد از مالیات و عوارض
                {

                    // This branch sums TotalPrice over the whole data source and does not check
                    // the rows at all.
                    var totaldarmablag = itemlist.Sum(item => item.TotalPrice);

                    // The customer's own VasetehPorsant wins only when its VasetehCode and
                    // VasetehPorsant are both positive. Otherwise the selected Vaseteh record's
                    // Porsant is used. With a total of 1,000,000 and 2 percent, the result is
                    // 20,000.
                    if (theCustomerdata != null && theCustomerdata.VasetehCode > 0 && theCustomerdata.VasetehPorsant > 0)
                    {
                        var porsantinmablag = theCustomerdata.VasetehPorsant * totaldarmablag / 100;
                        textEdit_Porsant.EditValue = porsantinmablag;
                    }
                    else
                    {
                        var porsantinmablag = theVasetehdata.Porsant * totaldarmablag / 100;
                        textEdit_Porsant.EditValue = porsantinmablag;
                    }


                }
                labelControl_WaitCalcPorsantKolli.Visible = false;
                labelControl_WaitCalcPorsantKolli.Update();
                textEdit_VasetehCode.Select();
            }
        }

        private void textEdit_Porsant_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits, the dot and backspace; every other key press is swallowed.
            if (!((e.KeyChar == '.') || (char.IsNumber(e.KeyChar)) || (e.KeyChar == (char)System.Windows.Forms.Keys.Back)))
                e.Handled = true;
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {
        }

        private void splitContainerControl_ProductMenu_SplitterPositionChanged(object sender, EventArgs e)
        {

            // The splitter position is saved on every change, keyed by the trimmed, lower-cased
            // host name, so each machine keeps its own layout.
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceYForm_productMenu_SplitterPosition", splitContainerControl_ProductMenu.SplitterPosition);
        }

        private void radioGroup_InnerSearchTypeInPartialName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching the search type repeats the last partial-name search; only a null text box
            // skips it.
            if (textEdit_ProductCodeInpopupContainerControlProductName.EditValue == null)
            {
                return;
            }
            var productPartialName = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);
            RefreshpopupGridByPartialProductName(productPartialName);
        }

        private void popupContainerControl_ProductCode_Resize(object sender, EventArgs e)
        {
            // Each resize writes width and height as two separate per-machine settings.
            var newwidth = popupContainerControl_ProductCode.Width;
            var newheighth = popupContainerControl_ProductCode.Height;
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().ToLower(), "InvoiceYpopupContainerControl_ProductCodeWidth", newwidth);
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().ToLower(), "InvoiceYpopupContainerControl_ProductCodeHeight", newheighth);
        }

        private void simpleButton_GetLastInvoiceNumber_Click(object sender, EventArgs e)
        {
            // Fills the box with the MaxInvoiceNumber value for this invoice type, as returned by
            // m_InvoiceDA.
            textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType);
        }

        private void barButtonItem_RestoreFromMemory_ItemClick(object sender, ItemClickEventArgs e)
        {

            GridView gridView_1 = gridView1;
            gridView_1.GridControl.Focus();

            // Uses the same sort and group guards as
            // barButtonItem_SelectFromProductList_ItemClick, with the same need to press again
            // after clearing.
            if (gridView_1.SortedColumns.Count > 0)
            {
                var result = DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n" + "\n" + "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟" + "", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    gridView_1.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                }
                return;
            }

            if (gridView_1.GroupedColumns.Count > 0)
            {
                var result = DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n" + "\n" + "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟" + "", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    gridView_1.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                }
                return;
            }


            var f = new InvoiceAutoSaveList(myInvoiceType);
            if (f.ShowDialog() == DialogResult.OK)
            {
                //کاربر دیگری حذف کرده است

                if (f.invoiceYItem == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;

                }


                // After confirmation the current rows are deleted and the saved items replace them
                // rather than being merged.
                if (XtraMessageBox.Show(this, " آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    myJustDelAllRow();
                    gridControl1.DataSource = f.invoiceYItem.ToArray();
                    // ForceInitialize builds the grid from the new source before
                    // SelectActiveRowAndColumn reads its columns and rows.
                    gridControl1.ForceInitialize();
                    SelectActiveRowAndColumn();

                }
               



            }
        }

        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            
            var SumItem = e.Info.SummaryItem;
            string Description ="";
            // The prefix depends on the summary type; Custom and None summaries get no prefix.
            switch (SumItem.SummaryType)
            {
                case SummaryItemType.Average:
                    Description = "میانگین = ";
                    break;
                case SummaryItemType.Count:
                    Description = "تعداد = ";
                    break;
                case SummaryItemType.Max:
                    Description = "حداکثر = ";
                    break;
                case SummaryItemType.Min:
                    Description = "حداقل = ";
                    break;
                case SummaryItemType.Sum:
                    Description = "جمع = ";
                    break;
                default:
                    Description = "";
                    break;
            }


            // A null summary value is replaced in the event data itself, so ToString below cannot
            // fail.
            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }
            string Summary = e.Info.Value.ToString();
            string MyFixSummary = Summary;
            // Only decimal columns go through FixedMyNumber. A decimal sum of 1234.5 is shown as
            // the sum prefix followed by FixedMyNumber("1234.5"), while count or integer summaries
            // show their raw text.
            if(e.Column.ColumnType == typeof(decimal))
            {
                MyFixSummary = m_CommonDA.FixedMyNumber(Summary);
            }
            string TotalInFooter = String.Format("{0} {1}", Description,MyFixSummary);
            e.Info.DisplayText = TotalInFooter;


        }
    }
}
