/*
 * Handles the branch order form's item-grid edits and printing. When the focused row's quantity,
 * price, discount or a charge cell changes, the row's amounts are recomputed on the row object.
 * Those amounts are subtotal, discount, pre-charge base, the two percentage charges Maliat and
 * Avarez, and the total. Each one is rounded to a whole number through "{0:N0}" formatting and
 * written back with SetRowCellValue. Key filters limit what the price and discount editors accept.
 * The product lookup is refilled from active products, narrowed by stored settings. Printing fills
 * a Stimulsoft report, using either a layout saved for this machine or the form's built-in report,
 * with a watermark drawn on each page.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Stimulsoft.Report.Components;
using System.Drawing.Text;
using System.Drawing;
using DevExpress.Utils;
using System.Data.SqlClient;
using System.Globalization;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSefareshForm : MySimpleBasedSizableForm
    {
        #region Methods

        /// <summary>
        /// Runs when a column gains focus. On entering the Few cell it replaces the row's quantity
        /// with its absolute value, formatted by FixedMyNumber_Dot. For example, -3 becomes 3
        /// before the user starts editing.
        /// </summary>
        void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn == null)
                return;

            // Only the Few column is touched; focus moving to any other column does nothing.
            if (e.FocusedColumn.FieldName == "Few")
            {
                int rowHandle = gridView1.FocusedRowHandle;
                BranchSefareshItemGrid_DapperDATA myRow = gridView1.GetRow(rowHandle) as BranchSefareshItemGrid_DapperDATA;
                if (myRow == null)
                    return;


                decimal PosNum = Math.Abs(myRow.Few);
                string temp = m_CommonDA.FixedMyNumber_Dot(((decimal)PosNum).ToString());

                gridView1.SetRowCellValue(rowHandle, "Few", temp);

            }
        }



        void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        void simpleButton_GetLastInvoiceNumber_Click(object sender, EventArgs e)
        {
            textEdit_BranchSefareshNumber.EditValue = m_BranchSefareshDA.MaxBranchSefareshNumber();
        }

        /// <summary>
        /// Opens a dialog listing the focused product's earlier prices on invoices of type 'K'. The
        /// dialog opens only when the focused handle is a real data row and both AnbarId and
        /// ProductId have values; otherwise nothing happens.
        /// </summary>
        void barButtonItem_EstelamPriceK_ItemClick(object sender, ItemClickEventArgs e)
        {

            int rowHandle = gridView1.FocusedRowHandle;

            if (rowHandle != int.MinValue && rowHandle != GridControl.InvalidRowHandle)
            {
                // IsDataRow rejects group rows and other non-data handles, whose cells have no
                // product to look up.
                if (gridView1.IsDataRow(rowHandle))
                {
                    object AnbarId = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["AnbarId"]);
                    object ProductId = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["ProductId"]);

                    if (AnbarId != null && ProductId != null)
                    {

                        Convert.ToInt32(AnbarId);
                        int productId = Convert.ToInt32(ProductId);
                        ProductData productData = m_ProductDA.GetByIdByDapper(productId);
                        if (productData != null)
                        {

                            // ProductId is an int converted above, so only a number is placed into
                            // this SQL condition.
                            string Wheres = " Where (dbo.InvoiceItem.ProductId = " + productId + ") " + "AND(dbo.Invoice.InvoiceType = 'K')";


                            LastProductPrice_PreviewResultForm myLastProductPrice_PreviewResultForm = new LastProductPrice_PreviewResultForm("خرید", productData.ProductName, Wheres);
                            myLastProductPrice_PreviewResultForm.ShowDialog();
                            return;
                        }
                        else
                        {
                            // Reached when GetByIdByDapper returns null for a product id still
                            // shown in the grid.
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }

                    }

                }
            }
        }



        /// <summary>
        /// Recomputes a row after its discount changes. The base is subtotal minus discount, and
        /// each charge is the product's percentage of that base. Example: subtotal 100000 and
        /// discount 10000 give a base of 90000. With Maliat 9 and Avarez 3 that makes 8100 and
        /// 2700, for a total of 100800.
        /// </summary>
        void CallDiscountValueChanged(int rowHandle, decimal myvalue)
        {

            BranchSefareshItemGrid_DapperDATA myRow = gridView1.GetRow(rowHandle) as BranchSefareshItemGrid_DapperDATA;
            if (myRow == null)
                return;

            myRow.DiscountValue = myvalue;
            // "{0:N0}" rounds to a whole number with group separators, and Convert.ToDecimal
            // parses that text back in the current culture. So 1234.4 becomes "1,234" and then
            // 1234.
            myRow.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", myRow.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", myRow.DiscountValue);

            myRow.TotalBeforMaliatAvarez = myRow.SubTotalPrice - myRow.DiscountValue;
            myRow.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", myRow.TotalBeforMaliatAvarez));
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", myRow.TotalBeforMaliatAvarez);


            // If the product is gone, the method returns here after the discount and base are
            // already written, leaving Maliat, Avarez and TotalPrice at their old values.
            ProductInRowInvoiceFDATA productForInvoice = m_ProductDA.GetProductInRowInvoiceF(myRow.ProductId);
            if (productForInvoice == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ",
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Error);
                return;
            }

            // Charges are zeroed first so a product without Include_MaliatAvarez ends with 0
            // charges rather than keeping earlier values.
            myRow.Maliat = 0M;
            myRow.Avarez = 0M;
            if (productForInvoice.Include_MaliatAvarez)
            {

                myRow.Maliat = (productForInvoice.Maliat * myRow.TotalBeforMaliatAvarez) / 100M;
                myRow.Avarez = (productForInvoice.Avarez * myRow.TotalBeforMaliatAvarez) / 100M;
            }

            myRow.Maliat = Convert.ToDecimal(string.Format("{0:N0}", myRow.Maliat));
            gridView1.SetRowCellValue(rowHandle, "Maliat", myRow.Maliat);

            myRow.Avarez = Convert.ToDecimal(string.Format("{0:N0}", myRow.Avarez));
            gridView1.SetRowCellValue(rowHandle, "Avarez", myRow.Avarez);

            myRow.TotalPrice = myRow.TotalBeforMaliatAvarez + myRow.Maliat + myRow.Avarez;
            myRow.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", myRow.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", myRow.TotalPrice);

            // A zero price marks the row with _EshantionText. A later non-zero price clears the
            // whole description, not just that text, when the description contains it.
            if (myRow.Price == 0)
            {
                myRow.Description = _EshantionText;

            }
            else if (myRow.Description.IndexOf(_EshantionText) >= 0)
            {
                myRow.Description = "";
            }

            gridView1.SetRowCellValue(rowHandle, "Description", myRow.Description);
            // A discount larger than the subtotal makes the total negative. For example, subtotal
            // 50000 with discount 60000 gives a base of -10000. The discount is then reset and the
            // row recomputed with 0. That inner call cannot repeat this branch, because its
            // discount is 0.
            if (myRow.TotalPrice < 0 && myRow.DiscountValue > 0)
            {
                gridView1.SetRowCellValue(rowHandle, "DiscountValue", 0);
                CallDiscountValueChanged(rowHandle, 0);
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ تخفیف بیشتر از حد مجاز شده است");

            }
        }

        /// <summary>
        /// Fires on each edit in the discount cell. It uses the focused row as the edited row, and
        /// skips empty text so clearing the cell does not throw in Convert.ToDecimal.
        /// </summary>
        void repositoryItemTextEdit_DiscountValue_EditValueChanged(object sender, EventArgs e)
        {

            TextEdit myTextEdit = sender as TextEdit;
            if (myTextEdit == null)
                return;

            if (Convert.ToString(myTextEdit.EditValue) == "")
                return;

            decimal myvalue = Convert.ToDecimal(myTextEdit.EditValue);


            int rowHandle = gridView1.FocusedRowHandle;
            CallDiscountValueChanged(rowHandle, myvalue);
        }

        void repositoryItemTextEdit_Maliat_EditValueChanged(object sender, EventArgs e)
        {

            TextEdit myTextEdit = sender as TextEdit;
            if (myTextEdit == null)
                return;
            if (Convert.ToString(myTextEdit.EditValue) == "")
                return;

            decimal myvalue = Convert.ToDecimal(myTextEdit.EditValue);


            int rowHandle = gridView1.FocusedRowHandle;
            CallMaliatChanged(rowHandle, myvalue);
        }

        /// <summary>
        /// Only TotalPrice is rebuilt, as subtotal plus the new Maliat plus Avarez minus discount.
        /// The Maliat cell itself is left to the grid editor to post.
        /// </summary>
        void CallMaliatChanged(int rowHandle, decimal myvalue)
        {
            BranchSefareshItemGrid_DapperDATA myRow = gridView1.GetRow(rowHandle) as BranchSefareshItemGrid_DapperDATA;


            myRow.TotalPrice = myRow.SubTotalPrice + myvalue + myRow.Avarez
                                         - myRow.DiscountValue;
            myRow.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", myRow.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", myRow.TotalPrice);
        }

        void repositoryItemTextEdit_Avarez_EditValueChanged(object sender, EventArgs e)
        {

            TextEdit myTextEdit = sender as TextEdit;
            if (myTextEdit == null)
                return;
            if (Convert.ToString(myTextEdit.EditValue) == "")
                return;

            decimal myvalue = Convert.ToDecimal(myTextEdit.EditValue);


            int rowHandle = gridView1.FocusedRowHandle;
            CallAvarezChanged(rowHandle, myvalue);
        }

        /// <summary>
        /// Same as the Maliat path but with the new Avarez value. The sum is written without the N0
        /// step.
        /// </summary>
        void CallAvarezChanged(int rowHandle, decimal myvalue)
        {
            BranchSefareshItemGrid_DapperDATA myRow = gridView1.GetRow(rowHandle) as BranchSefareshItemGrid_DapperDATA;

            myRow.TotalPrice = myRow.SubTotalPrice + myRow.Maliat + myvalue - myRow.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", myRow.TotalPrice);
        }

        /// <summary>
        /// Lets through digits, the decimal point and backspace (code 8); every other key is
        /// swallowed. char.IsNumber also accepts digits from non-Latin scripts. Text pasted into
        /// the cell does not pass through KeyPress.
        /// </summary>
        void repositoryItemTextEdit_DiscountPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The discount amount accepts no decimal point, so only whole amounts can be typed, plus
        /// backspace.
        /// </summary>
        void repositoryItemTextEdit_DiscountValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        void repositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Recomputes the row on each price edit. Text ending in "." is skipped so a half-typed
        /// number such as "12." waits for its fraction before anything is recalculated.
        /// </summary>
        void repositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit myTextEdit = sender as TextEdit;
            if (myTextEdit == null)
                return;
            if (Convert.ToString(myTextEdit.EditValue) == "")
                return;
            if (Convert.ToString(myTextEdit.EditValue).EndsWith("."))
                return;

            decimal myvalue = Convert.ToDecimal(myTextEdit.EditValue);


            int rowHandle = gridView1.FocusedRowHandle;
            CallPriceChanged(rowHandle, myvalue);
            // A price refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(rowHandle) is BranchSefareshItemGrid_DapperDATA _row && _row.Price != myvalue)
                myTextEdit.EditValue = _row.Price;
        }
        /// <summary>
        /// Applies a new unit price and rebuilds the row's subtotal, discount, charges, total and
        /// description in that order. Each later amount reads the rounded value of the one before
        /// it.
        /// </summary>
        void CallPriceChanged(int rowHandle, decimal myvalue)
        {


            decimal myPriceKol = myvalue;

            // The limit check runs only when MaxPriceInvoiceCheck is on. Both settings are read
            // again on every call.
            if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck"))
                if (myPriceKol > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
                {
                    // The question repeats until Yes for a price the program already wrote into the
                    // row (the whole column's change, a unit's price); only a price typed into the
                    // open price cell, not yet in the row, is refused by No, which leaves the row
                    // as it was.
                    while (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ",
                     System.Windows.Forms.MessageBoxButtons.YesNo,
                     System.Windows.Forms.MessageBoxIcon.Question,
                     System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                    {
                        if (gridView1.GetRow(rowHandle) is BranchSefareshItemGrid_DapperDATA _oldRow && _oldRow.Price != myPriceKol)
                            return;
                    }
                }
            // The subtotal is quantity times price, rounded. For example, Few 3 at 12500.4 gives
            // 37501.2, stored as 37501.
            BranchSefareshItemGrid_DapperDATA myRow = gridView1.GetRow(rowHandle) as BranchSefareshItemGrid_DapperDATA;
            myRow.Price = myPriceKol;
            myRow.SubTotalPrice = myRow.Few * myRow.Price;
            myRow.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", myRow.SubTotalPrice));
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", myRow.SubTotalPrice);



            ProductInRowInvoiceFDATA productForInvoice = m_ProductDA.GetProductInRowInvoiceF(myRow.ProductId);
            if (productForInvoice == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ",
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Error);
                return;
            }

            // The discount is recomputed only when a percent is set; with a zero percent the
            // existing DiscountValue is kept and just rounded. In the row's base unit a product
            // with ForceDiscountByValue gets a fixed amount per unit: Few 3 with DiscountValue 500
            // gives 1500. In any other case the percent applies to the subtotal: 10% of 37501 is
            // 3750.1, stored as 3750.
            if (myRow.DiscountPercent > 0)
            {
                if (myRow.UOMId == myRow.BaseUOMId)
                {
                    if (productForInvoice.ForceDiscountByValue)
                        myRow.DiscountValue = myRow.Few * productForInvoice.DiscountValue;
                    else
                        myRow.DiscountValue = (myRow.SubTotalPrice * myRow.DiscountPercent) / 100M;
                }
                else
                {
                    myRow.DiscountValue = (myRow.SubTotalPrice * myRow.DiscountPercent) / 100M;
                }
            }

            myRow.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", myRow.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", myRow.DiscountValue);

            myRow.TotalBeforMaliatAvarez = myRow.SubTotalPrice - myRow.DiscountValue;
            myRow.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", myRow.TotalBeforMaliatAvarez));
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", myRow.TotalBeforMaliatAvarez);



            // The charges use the same zero-then-percentage rule as CallDiscountValueChanged,
            // applied to the freshly computed base.
            myRow.Maliat = 0M;
            myRow.Avarez = 0M;
            if (productForInvoice.Include_MaliatAvarez)
            {

                myRow.Maliat = (productForInvoice.Maliat * myRow.TotalBeforMaliatAvarez) / 100M;
                myRow.Avarez = (productForInvoice.Avarez * myRow.TotalBeforMaliatAvarez) / 100M;
            }

            myRow.Maliat = Convert.ToDecimal(string.Format("{0:N0}", myRow.Maliat));
            gridView1.SetRowCellValue(rowHandle, "Maliat", myRow.Maliat);

            myRow.Avarez = Convert.ToDecimal(string.Format("{0:N0}", myRow.Avarez));
            gridView1.SetRowCellValue(rowHandle, "Avarez", myRow.Avarez);

            myRow.TotalPrice = myRow.TotalBeforMaliatAvarez + myRow.Maliat + myRow.Avarez;
            myRow.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", myRow.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", myRow.TotalPrice);
            if (myRow.Price == 0)
            {
                myRow.Description = _EshantionText;

            }
            else if (myRow.Description.IndexOf(_EshantionText) >= 0)
            {
                myRow.Description = "";
            }
            gridView1.SetRowCellValue(rowHandle, "Description", myRow.Description);
        }




        /// <summary>
        /// Refills the product dropdown for a new order. GetMySetting runs first, and the filter
        /// keeps only active products whose Model is not the excluded marker value.
        /// </summary>
        void RefreshNewModeProductListInRepositoryProductId()
        {
            GetMySetting();
            string Wheres = " where  (Product.IsActive=1)  ";
            Wheres += " AND (Model <> '#*Not_Article*#') ";


            // KharidDefaultAnbarId is a form field reset on every call. Turning the
            // KharidHasDefaultAnbar setting off therefore drops an earlier store filter.
            KharidDefaultAnbarId = 0;

            if (m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar"))
            {
                KharidDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");


            }


            // A stored id of 0 or less adds no store condition, so products from all stores are
            // listed.
            if (KharidDefaultAnbarId > 0)
            {
                Wheres += " AND (dbo.Product_Anbar.AnbarId =" + KharidDefaultAnbarId + ") ";


            }



            string Others = "";



            // The lookup is keyed by Product_AnbarId and shows ProductName. PopulateViewColumns
            // rebuilds the dropdown's columns from the new list's type.
            List<ProductSearchInBranchSefareshDapperDTO> myttt = m_ProductDA.FindProductSearchInBranchSefareshDTOByDapper(Wheres, Others);

            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = myttt;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }

        /// <summary>
        /// Same filters as the new-order list. It also passes a second condition naming this
        /// order's BranchSefareshItem rows, which FindProductSearchInBranchSefareshDTOByDapper
        /// receives as its Others argument.
        /// </summary>
        void RefreshEditModeProductListInRepositoryProductId(int BranchSefareshId)
        {
            GetMySetting();


            string Wheres = " where  (Product.IsActive=1)  ";
            Wheres += " AND (Model <> '#*Not_Article*#') ";




            KharidDefaultAnbarId = 0;

            if (m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar"))
            {
                KharidDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");


            }


            if (KharidDefaultAnbarId > 0)
            {
                Wheres += " AND (dbo.Product_Anbar.AnbarId =" + KharidDefaultAnbarId + ") ";


            }


            // BranchSefareshId is an int parameter, so only a number is concatenated into this
            // condition.
            string Others = " WHERE (dbo.BranchSefareshItem.BranchSefareshId = " + BranchSefareshId + ")";
            List<ProductSearchInBranchSefareshDapperDTO> myttt = m_ProductDA.FindProductSearchInBranchSefareshDTOByDapper(Wheres, Others);

            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = myttt;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }



        /// <summary>
        /// Draws fixed text down the page edge, vertical and right-to-left. The font is 8 points
        /// scaled by the page zoom, so a zoom of 1.5 gives 12 points. The font and format are
        /// disposed after each page is drawn.
        /// </summary>
        void StiPage_PagePainting(StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            Font font1 = new Font("Tahoma", 8 * (float)sender.Zoom);
            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Far;
            format.Alignment = StringAlignment.Near;

            format.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار ستاره ", font1, Brushes.Black, e.ClientRectangle, format);
            font1.Dispose();
            format.Dispose();
        }


        /// <summary>
        /// Prints one saved order. A layout name stored for this machine's lower-cased host name
        /// selects a user layout from the database. When no name is stored, or it is the default
        /// name, the form's built-in stiReport_BranchSefaresh is used instead.
        /// </summary>
        void PrintMyBranchSefaresh(BranchSefareshDATA myBranchSefareshPrint)
        {
            // PagePainting is a static event, so the watermark is drawn on every page that StiPage
            // paints after this point. The handler is taken off before it is added, so each print
            // keeps one subscription; it is taken off again when the form closes.
            StiPage.PagePainting -= StiPage_PagePainting;
            StiPage.PagePainting += StiPage_PagePainting;

            // The grid dataset is built before either branch and registered under the same name in
            // both, so a user layout must use that data source name.
            BranchSefaresh_DataSet MyGridDts = GetGridDtos(myBranchSefareshPrint);


            string RepName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "BranchSefaresh_RepDefaultName");

            // Stops the Stimulsoft designer from prompting to save when a report is closed.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (RepName != "" && RepName != SafeFarsiStr("طرح پیش فرض"))
            {

                StiUserReportDATA myStiUserReport = m_StiUserReportDA.GetByReportName("BranchSefaresh", RepName);

                if(myStiUserReport==null)
                {
                    // The form is re-enabled here because this path returns before any report is
                    // shown.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return ;
                }



                StiReport myStimul = new StiReport();
                myStimul.Load(myStiUserReport.StiReportFileStream);
                myStimul.ReportName = this.Text + "- شماره " + myBranchSefareshPrint.BranchSefareshNumber;
                // The loaded layout is compiled before its TotalPriceText variable is set and data
                // is registered.
                myStimul.Compile();

                decimal myPayableInvoice = 0M;
                // The payable amount adds each item's TotalPrice, Maliat and Avarez. For example,
                // one item of 100000 + 9000 + 3000 gives 112000. The sum is passed to GetFigures
                // as an invariant-culture string, so the decimal point is always '.'.
                for (int i = 0; i < myBranchSefareshPrint.TheBranchSefareshItemsFromMarkaz.Count; i++)
                {

                    myPayableInvoice += myBranchSefareshPrint.TheBranchSefareshItemsFromMarkaz[i].TotalPrice +
                                        myBranchSefareshPrint.TheBranchSefareshItemsFromMarkaz[i].Maliat +
                                        myBranchSefareshPrint.TheBranchSefareshItemsFromMarkaz[i].Avarez;

                }
                myStimul["TotalPriceText"] = m_CommonDA.GetFigures(myPayableInvoice.ToString(CultureInfo.InvariantCulture));

                myStimul.RegData("جدول اطلاعات سفارش", MyGridDts);
                myStimul.Render();
                myStimul.Dictionary.Synchronize();
                // Show(true) opens the preview as a modal window. Errors in this user-layout
                // branch are not caught here.
                myStimul.Show(true);

                return;
            }

            stiReport_BranchSefaresh.ReportName = this.Text + "- شماره " + myBranchSefareshPrint.BranchSefareshNumber;
            // In the built-in report path, any exception from compiling, rendering or showing is
            // displayed and then closes the whole form.
            try
            {
                stiReport_BranchSefaresh.Compile();

                decimal myPayableInvoice = 0M;
                for (int i = 0; i < myBranchSefareshPrint.TheBranchSefareshItemsFromMarkaz.Count; i++)
                {

                    myPayableInvoice += myBranchSefareshPrint.TheBranchSefareshItemsFromMarkaz[i].TotalPrice +
                                        myBranchSefareshPrint.TheBranchSefareshItemsFromMarkaz[i].Maliat +
                                        myBranchSefareshPrint.TheBranchSefareshItemsFromMarkaz[i].Avarez;

                }
                stiReport_BranchSefaresh["TotalPriceText"] = m_CommonDA.GetFigures(myPayableInvoice.ToString(CultureInfo.InvariantCulture));
                stiReport_BranchSefaresh.RegData("جدول اطلاعات سفارش", MyGridDts);
                stiReport_BranchSefaresh.Render();
                stiReport_BranchSefaresh.Dictionary.Synchronize();
                stiReport_BranchSefaresh.Show(true);


            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message);
                this.Close();
            }


        }


        #endregion

    }
}
