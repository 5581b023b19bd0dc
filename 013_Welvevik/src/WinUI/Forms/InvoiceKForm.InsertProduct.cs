/*
 * Adds products to the InvoiceKForm item grid and handles a few of its editor events.
 * insertProductIntoGridview copies the grid's current rows into
 * my_InvoiceDATA.TheInvoiceKItemGridByDapper. It then either adds the new quantity to a matching
 * row or builds a new row with its price, tax and totals, and rebinds gridControl1 to an array
 * copy of that list. Rows are written back by their view row index, so the grid must first be
 * unsorted, ungrouped and unfiltered. The Vaseteh handlers fill a lookup of customers flagged
 * Vaseteh and set textEdit_Porsant from the grid's TotalPrice footer, while the remaining handlers
 * guard the product code cell and shape lookup popup columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using System.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DapperDATA;
using System.Net;
using DevExpress.XtraGrid.Columns;
using System.Collections;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Shows or hides the Vaseteh controls to match the check box. When it is checked, the
        /// handler loads the lookup of active customers flagged Vaseteh and preselects one. While
        /// no customer is chosen, nothing happens, including the visibility change.
        /// </summary>
        private void checkEdit_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                return;
            }
            lookUpEdit_Vaseteh.Visible = checkEdit_Vaseteh.Checked;
            simpleButton_Vaseteh.Visible = checkEdit_Vaseteh.Checked;
            labelControl_VasetehCode.Visible = checkEdit_Vaseteh.Checked;
            textEdit_VasetehCode.Visible = checkEdit_Vaseteh.Checked;
            simpleButton_VasetehCode.Visible = checkEdit_Vaseteh.Checked;

            labelControl_Porsant.Visible = checkEdit_Vaseteh.Checked;
            textEdit_Porsant.Visible = checkEdit_Vaseteh.Checked;

            if (checkEdit_Vaseteh.Checked)
            {
                // The filter is passed as raw SQL text, so only customers with Vaseteh=1 and
                // IsActive=1 are listed.
                List<CustomerSimpleDTO> dt = m_CustomerDA.FindAllCustomerByDapper(" Where ( Vaseteh=1 )  AND (IsActive=1)");
                lookUpEdit_Vaseteh.Properties.DataSource = dt;
                lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
                
                // For preselection, the chosen customer's stored VasetehCode wins when it is above
                // zero; otherwise the first listed entry is used. A changed value raises the
                // editor's EditValueChanged event.
                if (dt.Count > 0)
                {
                    CustomerData Mycustomer = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                    if (Mycustomer != null && Mycustomer.VasetehCode > 0)
                    {
                        lookUpEdit_Vaseteh.EditValue = Mycustomer.VasetehCode;
                    }
                    else
                    {
                        lookUpEdit_Vaseteh.EditValue = dt[0].CustomerId;
                    }
                }
                else
                {
                    // With an empty result the data source is cleared, leaving the lookup with
                    // nothing to pick.
                    lookUpEdit_Vaseteh.Properties.DataSource = null;
                }
            }
        }

        /// <summary>
        /// Fills the Vaseteh code box and computes the Porsant amount, but only when both a
        /// customer and a Vaseteh are selected. Both records are reloaded from the database, so a
        /// Vaseteh deleted after the list was loaded is reported with a message and the fields stay
        /// unchanged.
        /// </summary>
        private void lookUpEdit_Vaseteh_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Vaseteh.EditValue != null && lookUpEdit_Customer.EditValue != null)
            {

                CustomerData Mycustomer = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));


                CustomerData Myvasetehcustomer = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue));

                if (Myvasetehcustomer == null)
                {
                    XtraMessageBox.Show(this,"واسطه مورد نظر توسط کاربر دیگری حذف شده است " , "خطای شبکه ");
                    return;
                }

                textEdit_VasetehCode.EditValue = Myvasetehcustomer.CustomerCode;
                // PW is the grid footer sum of TotalPrice, and the percentage is applied to it.
                // The customer's own VasetehPorsant takes precedence when both it and VasetehCode
                // are above zero; otherwise the Vaseteh's Porsant is used. For example, PW
                // 2,000,000 at 5 percent gives 100,000.
                decimal PW = Convert.ToDecimal(gridView1.Columns["TotalPrice"].SummaryItem.SummaryValue);
                if (Mycustomer != null && Mycustomer.VasetehCode > 0 && Mycustomer.VasetehPorsant > 0)
                {
                    decimal tpr = Mycustomer.VasetehPorsant * PW / 100;
                    textEdit_Porsant.EditValue = tpr;
                }
                else
                {
                    decimal tpr = Myvasetehcustomer.Porsant * PW / 100;
                    textEdit_Porsant.EditValue = tpr;
                }
                // Focus moves to the code box only after both values are filled.
                textEdit_VasetehCode.Select();
            }
        }


        /// <summary>
        /// Returns the handle of a row whose three named cells equal the given values, or
        /// int.MinValue when no row does. The scan starts at DataRowCount and counts down to 0, so
        /// the first row found is the last matching one. Object.Equals compares boxed values, so a
        /// value of a different numeric type than the cell, such as a long against an int, never
        /// matches.
        /// </summary>
        private int GetRowHandleByColumnValue(GridView view, string anbarColumnFieldName, Object anbarvalue, string productColumnFieldName, Object productvalue, string uomIdColumnFieldName, Object uomIdvalue)
        {

            int result = int.MinValue;
            for (int rowhandle = view.DataRowCount; rowhandle >= 0; rowhandle--)
            {
                if ((Object.Equals(anbarvalue, (view.GetRowCellValue(rowhandle, anbarColumnFieldName))))
                    && (Object.Equals(productvalue, (view.GetRowCellValue(rowhandle, productColumnFieldName))))
                    &&(Object.Equals(uomIdvalue, (view.GetRowCellValue(rowhandle, uomIdColumnFieldName)))))
                {

                    return rowhandle;
                }
            }
            return result;
        }

        /// <summary>
        /// Adds one product line to the invoice grid, or adds its quantity to an existing line. s1
        /// is the code as scanned or typed. The usethis flags choose between the passed quantity,
        /// box count and price and the computed defaults. My_Serial, when given, attaches a single
        /// serial to a new row.
        /// </summary>
        private void insertProductIntoGridview(Product_AnbarDATA productAnbarData,  int thisUOMId, decimal thisFewInUOM, string s1, bool GetCodeNoScale, bool usethisFew, decimal thisFew, bool usethisFewBox, int thisFewBox, bool usethisPrice, decimal thisPrice, decimal PhiForoshInKharidInvoice ,Product_SerialDATA My_Serial)
        {

            gridView1.GridControl.Focus();

            // Rows are later written back into the list by view row index, which only lines up
            // when the view shows the list in its own order. Answering Yes clears the sorting and
            // ends this call, so the product has to be entered again. Answering No falls through
            // to the checks below, which also end it.
            if ((gridView1.SortedColumns.Count > 0) && (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
            {
                gridView1.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
            if ((gridView1.GroupedColumns.Count > 0) && (XtraMessageBox.Show(this,  "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
            {
                gridView1.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }

            // This is reached after a No answer; no insert happens while any sort or grouping
            // remains.
            if (gridView1.SortedColumns.Count > 0)
                return;
            if (gridView1.GroupedColumns.Count > 0)
                return;

            // Column filters and the find panel text are cleared for the same reason: a hidden row
            // would shift the view indices used below.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            // An inactive product is refused with a warning and nothing is added.
            if (productAnbarData.TheProduct.IsActive == false)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + productAnbarData.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }


            gridView1.RefreshData();

            // The grid's current rows become the working list. Every change below is made to this
            // list, and the grid is rebound to it afterwards.
            my_InvoiceDATA.TheInvoiceKItemGridByDapper = ((this.gridView1.GridControl.DataSource) as IEnumerable<InvoiceKItemGrid_DapperDATA>).ToList();



            int myAnbarId = productAnbarData.AnbarId;

            // The product id is kept in its own variable because productAnbarData can be replaced
            // by null a few lines later.
            int myProductId = productAnbarData.ProductId;

            // When a default store is configured, the line uses that store instead of the one in
            // productAnbarData. A missing store record stops the insert. A product not yet
            // registered in that store gets a new Product_Anbar record with every stock value set
            // to zero.
            if (KharidHasDefaultAnbar == true && KharidDefaultAnbarId > 0)
            {
                AnbarDATA myDefaultAnbarData = m_AnbarDA.GetByIdByDapper(KharidDefaultAnbarId);
                if (myDefaultAnbarData == null)
                {
                    XtraMessageBox.Show(this, "نام انباری که در تنظیمات نرم افزار برای خرید مشخص نموده اید ، در سیستم وجود ندارد");
                    return;
                }
                myAnbarId = KharidDefaultAnbarId;
                productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myAnbarId, productAnbarData.ProductId);
                if (productAnbarData == null)
                {
                    Product_AnbarDATA ProAnData = new Product_AnbarDATA();
                    ProAnData.AnbarId = myAnbarId;
                    ProAnData.ProductId = myProductId;
                    ProAnData.Exist = decimal.Zero;
                    ProAnData.FirstExist = decimal.Zero;

                    ProAnData.Exist2 = decimal.Zero;
                    ProAnData.FirstExist2 = decimal.Zero;

                    ProAnData.MinValue = decimal.Zero;
                    ProAnData.MaxValue = decimal.Zero;
                    ProAnData.ReorderPoint = decimal.Zero;
                    // FirstDate is set by converting the current time to the Shamsi form and back
                    // through m_CommonDA.
                    string shamsitoday = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    ProAnData.FirstDate = m_CommonDA.ShamsiToMiladi(shamsitoday);
                    // The inserted record is reloaded by its new id. If it cannot be read back, a
                    // message is shown and the insert stops.
                    int thisProAnId = m_Product_AnbarDA.Insert(ProAnData);
                    productAnbarData = m_Product_AnbarDA.GetByIdByDapper(thisProAnId);
                    if (productAnbarData == null)
                    {
                        XtraMessageBox.Show(this, "این کالا در انبار " + myDefaultAnbarData.AnbarName + " معرفی نشد");

                        return;
                    }
                    // The repository product list is refreshed, using the new-invoice or
                    // edit-invoice method, so the new store record can be picked in the grid
                    // editors.
                    if (NewMode)
                    {
                        RefreshNewModeProductListInRepositoryProductId();
                    }
                    else
                    {
                        RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                    }
                    AlertInfo alert = new AlertInfo("تعریف کالا", "این کالا در انبار " + myDefaultAnbarData.AnbarName + " معرفی شد");
                    // Show the alert.
                    this.alertControl_Message.Show(this, alert);
                }
            }



            // This stays true unless an existing row absorbs the quantity, in which case no new
            // row is added.
            bool InsertRow = true;

            // With mySumTekrariInOwnRow set, rows are scanned from last to first. The first match
            // found, which is the lowest one in the grid, receives the added quantity.
            if (mySumTekrariInOwnRow == true)
            {
                gridView1.ClearColumnsFilter();
                for (int rowindex = this.gridView1.DataRowCount - 1; rowindex >= 0; rowindex--)
                {
                    InvoiceKItemGrid_DapperDATA ikchq = (gridView1.GetRow(rowindex)) as InvoiceKItemGrid_DapperDATA;

                    //آیا برای انجام تکرار کالا در فاکتور باید واحدهای کالا در هم ادغام یا تفکیک شوند
                    int uomIdOfProduct = productAnbarData.TheProduct.UOMId;
                    // The unit to match is the product's base unit, unless s1 is the code of a
                    // Pro_UOM record of this same product; then that record's unit is used. A
                    // Pro_UOM found for another product is replaced by an empty one whose
                    // Pro_UOMId is 0, which keeps the base unit.
                    var theFoundProUOMData = m_Pro_UOMDA.GetByCode(s1);
                    if (productAnbarData.ProductId != theFoundProUOMData.ProductId)
                        theFoundProUOMData = new Pro_UOMDATA();
                    if (theFoundProUOMData.Pro_UOMId != 0)
                    {
                        uomIdOfProduct = theFoundProUOMData.UOMId;
                    }

                    // A row merges only when its store, product and unit all match and its
                    // Description is blank after trimming. A row carrying _EshantionText or any
                    // other note is never merged, so the product goes to a new row instead.
                    if ((myAnbarId == ikchq.AnbarId) && (productAnbarData.ProductId == ikchq.ProductId) && (uomIdOfProduct == ikchq.UOMId) && (ikchq.Description.Trim() == ""))
                    {

                        decimal tempmaliat;
                        decimal tempavarez;
                        // The quantity to add is thisFew when usethisFew is set; otherwise it is
                        // an amount read from a scale barcode, or one.
                        if (usethisFew == false)
                        {
                            //'اگر کد خوانده شده کالا کوتاه تراز 12 کارکتر باشد ، دیجی بار کد تشخیص داده نمی شود
                            if (s1.Length >= 12)
                            {
                                if ((UseDijiBarCode == true))
                                {
                                    if (GetCodeNoScale == false)
                                    {
                                        //'وزن را از رشته کد
                                        if (s1.Substring(0, 2) == VaznFlagCode)
                                        {

                                            // With UseDijiBarCode on, GetCodeNoScale off and a
                                            // code of at least 12 characters starting with
                                            // VaznFlagCode, characters 7 to 11 hold the amount in
                                            // thousandths. For example, 01250 in that position
                                            // adds 1.25.
                                            decimal thisFew2 = Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000;
                                            thisFew2 = thisFew2 + ikchq.Few;


                                            ikchq.Few = thisFew2;



                                        }
                                        else if ((s1.Substring(0, 2) == FewFlagCode))
                                        {
                                            // With the FewFlagCode prefix the same five characters
                                            // are a whole count, so 00003 adds 3.
                                            decimal thisfew2 = Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                            thisfew2 = thisfew2 + ikchq.Few;
                                            ikchq.Few = thisfew2;
                                        }
                                        else
                                        {
                                            // Any other prefix, a shorter code, or either barcode
                                            // setting failing its condition adds one unit.
                                            ikchq.Few = ikchq.Few + decimal.One;
                                        }
                                    }
                                    else
                                    {
                                        ikchq.Few = ikchq.Few + decimal.One;
                                    }
                                }
                                else
                                {
                                    ikchq.Few = ikchq.Few + decimal.One;
                                }
                            }
                            else
                            {
                                ikchq.Few = ikchq.Few + decimal.One;
                            }
                        }

                        else
                        {
                            ikchq.Few = ikchq.Few + thisFew;
                        }


                        // Totals are recomputed from the merged quantity: the area is Few times
                        // Tool times Arz, and the subtotal is area times Price.
                        ikchq.ProductArea = ikchq.Few * ikchq.Tool * ikchq.Arz;



                        // The box count grows by one or by thisFewBox, independent of how the
                        // quantity grew.
                        if (usethisFewBox == false)
                            ikchq.FewBox = ikchq.FewBox + 1;
                        else
                            ikchq.FewBox = ikchq.FewBox + thisFewBox;

                        ikchq.SubTotalPrice = ikchq.ProductArea * ikchq.Price;
                        // Formatting with N0 and parsing back rounds the value to a whole number
                        // under the current culture, so 1234.6 becomes 1235. Each money field is
                        // rounded this way before the next step uses it.
                        ikchq.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", ikchq.SubTotalPrice));

                        //'تخفیف
                        ikchq.DiscountValue = ikchq.SubTotalPrice * ikchq.DiscountPercent / 100;
                        // The row keeps its existing DiscountPercent, and the discount is that
                        // percentage of the new subtotal.
                        ikchq.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", ikchq.DiscountValue));
                        //'جمع بعد از تخفیف
                        ikchq.TotalBeforMaliatAvarez = ikchq.SubTotalPrice - ikchq.DiscountValue;
                        ikchq.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", ikchq.TotalBeforMaliatAvarez));
                        //'مالیات و عوارض
                        tempmaliat = 0;
                        tempavarez = 0;
                        // Maliat and Avarez are percentages of the post-discount total and apply
                        // only to products with Include_MaliatAvarez. For example, 10,000 with 6
                        // and 3 gives 600 and 300, making TotalPrice 10,900.
                        if (productAnbarData.TheProduct.Include_MaliatAvarez == true)
                        {
                            tempmaliat = productAnbarData.TheProduct.Maliat * ikchq.TotalBeforMaliatAvarez / 100;
                            tempavarez = productAnbarData.TheProduct.Avarez * ikchq.TotalBeforMaliatAvarez / 100;
                        }
                              

                        ikchq.Maliat = tempmaliat;
                        ikchq.Maliat = Convert.ToDecimal(String.Format("{0:N0}", ikchq.Maliat));
                        ikchq.Avarez = tempavarez;
                        ikchq.Avarez = Convert.ToDecimal(String.Format("{0:N0}", ikchq.Avarez));


                        //'جمع کل
                        ikchq.TotalPrice = ikchq.TotalBeforMaliatAvarez + ikchq.Maliat + ikchq.Avarez;


                        // A zero price marks the row with _EshantionText, which also keeps it from
                        // being merged later. A priced row loses that text if it has it.
                        if (ikchq.Price == 0)
                        {
                            ikchq.Description = _EshantionText;

                        }
                        else
                        {

                            if (ikchq.Description.IndexOf(_EshantionText) >= 0)
                            {
                                ikchq.Description = "";
                            }

                        }

                        // When the row has a Vaseteh, Porsant is recomputed from the row's
                        // SahmVaseteh percentage of the post-discount total; otherwise both are
                        // zeroed.
                        if (ikchq.VasetehId > 0)
                            ikchq.Porsant = ikchq.TotalBeforMaliatAvarez * ikchq.SahmVaseteh / 100;
                        else
                        {
                            ikchq.SahmVaseteh = 0;
                            ikchq.Porsant = 0;
                        }
                        // Weight is tracked only when SplashForm._Kit contains Vazn (IndexOf above
                        // zero). It is Few times FewInUOM times the product's Vazn, rounded to a
                        // whole number.
                        if (SplashForm._Kit.IndexOf("Vazn") > 0)
                        {
                            ikchq.Vazn = ikchq.Few * ikchq.FewInUOM * productAnbarData.TheProduct.Vazn;
                            ikchq.Vazn = Convert.ToDecimal(String.Format("{0:N0}", ikchq.Vazn));
                        }

                        // In this branch CheckMazadKasriColumn runs after the totals, and the row
                        // it returns is the one stored.
                        ikchq = CheckMazadKasriColumn(ikchq);
                        InsertRow = false;




                        // rowindex is a view row handle used here as a list index, which is why
                        // sorting, grouping and filters were cleared earlier.
                        my_InvoiceDATA.TheInvoiceKItemGridByDapper[rowindex] = ikchq;

                        // With GotoLastRowInSpeedInvoice set, the merged row moves to the end.
                        // Inserting at Count leaves rowindex unchanged, so RemoveAt drops the old
                        // position. In a list of 5 with a match at index 1, the row is added as
                        // item 5 and item 1 is removed, leaving it last of 5.
                        if (GotoLastRowInSpeedInvoice == true)
                        {
                            my_InvoiceDATA.TheInvoiceKItemGridByDapper.Insert(my_InvoiceDATA.TheInvoiceKItemGridByDapper.Count, ikchq);
                            my_InvoiceDATA.TheInvoiceKItemGridByDapper.RemoveAt(rowindex);
                        }

                        // The grid is bound to an array copy of the list and initialized, and the
                        // scan stops after this first match.
                        gridControl1.DataSource = this.my_InvoiceDATA.TheInvoiceKItemGridByDapper.ToArray();
                        gridControl1.ForceInitialize();

                        break;
                    }

                }
            }

            if (InsertRow == true)
            {

                // A new row starts with Arz and Tool at one, so its area equals its quantity.
                InvoiceKItemGrid_DapperDATA ikit = new InvoiceKItemGrid_DapperDATA();
                ikit.AnbarId = myAnbarId;
                ikit.Product_AnbarId = productAnbarData.Product_AnbarId;
                ikit.ProductId = productAnbarData.ProductId;


                // ProductCode holds the code as entered; it is replaced below by characters 2 to 6
                // when a scale barcode is read.
                ikit.ProductCode = s1;

                ikit.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                ikit.ProductName = productAnbarData.TheProduct.ProductName;
                ikit.BaseUOMId = productAnbarData.TheProduct.UOMId;

                // UOMId and FewInUOM come from the caller, while BaseUOMId and BaseUOMName come
                // from the product.
                ikit.UOMId = thisUOMId;

                ikit.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;

                ikit.FewInUOM = thisFewInUOM;

                ikit.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;

                ikit.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                ikit.Arz = decimal.One;
                ikit.Tool = decimal.One;

                // When usethisFew is off, the default quantity is the barcode amount, as in the
                // merge branch. Failing that, it is one when FewOneAtInvoice is set or the
                // product's Model equals the literal #*Not_Article*#. Otherwise it is the store's
                // current Exist value.
                if (usethisFew == false)
                {
                    if (s1.Length >= 12)
                    {
                        if (UseDijiBarCode == true)
                        {
                            if (GetCodeNoScale == false)
                            {
                                if ((s1.Substring(0, 2) == VaznFlagCode))
                                {
                                    decimal thisFew2 = Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000;
                                    ikit.Few = thisFew2;
                                    ikit.ProductCode = s1.Trim().Substring(2, 5);


                                }
                                else if ((s1.Substring(0, 2) == FewFlagCode))
                                {
                                    decimal thisfew2 = Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                    ikit.Few = thisfew2;
                                    ikit.ProductCode = s1.Trim().Substring(2, 5);
                                }
                                else
                                {
                                    if ((FewOneAtInvoice == true) || (productAnbarData.TheProduct.Model == "#*Not_Article*#"))
                                    {
                                        ikit.Few = decimal.One;
                                    }
                                    else
                                    {
                                        ikit.Few = productAnbarData.Exist;
                                    }
                                }
                            }
                            else
                            {
                                if ((FewOneAtInvoice == true) || (productAnbarData.TheProduct.Model == "#*Not_Article*#"))
                                {
                                    ikit.Few = decimal.One;
                                }
                                else
                                {
                                    ikit.Few = productAnbarData.Exist;
                                }
                            }
                        }
                        else
                        {
                            if ((FewOneAtInvoice == true) || (productAnbarData.TheProduct.Model == "#*Not_Article*#"))
                            {
                                ikit.Few = decimal.One;
                            }
                            else
                            {
                                ikit.Few = productAnbarData.Exist;
                            }

                        }
                    }
                    else
                    {
                        if ((FewOneAtInvoice == true) || (productAnbarData.TheProduct.Model == "#*Not_Article*#"))
                        {
                            ikit.Few = decimal.One;
                        }
                        else
                        {
                            ikit.Few = productAnbarData.Exist;
                        }
                    }
                }
                else
                {
                    ikit.Few = thisFew;

                }

                // The absolute value is taken, so an Exist of -4 yields a quantity of 4.
                ikit.Few = System.Math.Abs(ikit.Few);

                ikit.ProductArea = ikit.Few;
                // The box count starts at one unless thisFewBox is to be used.
                if (usethisFewBox == false)
                    ikit.FewBox = 1;
                else
                    ikit.FewBox = thisFewBox;

                decimal PhiKharidPart;

                // thisPrice is used only when usethisPrice is set and thisPrice is above zero.
                // Otherwise the PhiTypeInKharid setting picks the price: 1 gives PurchasePrice, 2
                // AvePurchasePrice and 3 SalePrice, and any other value gives zero.
                if (usethisPrice == false)
                {
                    switch (m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid"))
                    {
                        case 1:
                            PhiKharidPart = productAnbarData.TheProduct.PurchasePrice;
                            break;
                        case 2:
                            PhiKharidPart = productAnbarData.TheProduct.AvePurchasePrice;
                            break;
                        case 3:
                            PhiKharidPart = productAnbarData.TheProduct.SalePrice;
                            break;
                        default:
                            PhiKharidPart = 0;
                            break;
                    }
                }
                else
                {
                    if (thisPrice > decimal.Zero)
                    {
                        PhiKharidPart = thisPrice;
                    }
                    else
                    {
                        switch (m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid"))
                        {
                            case 1:
                                PhiKharidPart = productAnbarData.TheProduct.PurchasePrice;
                                break;
                            case 2:
                                PhiKharidPart = productAnbarData.TheProduct.AvePurchasePrice;
                                break;
                            case 3:
                                PhiKharidPart = productAnbarData.TheProduct.SalePrice;
                                break;
                            default:
                                PhiKharidPart = 0;
                                break;
                        }

                    }
                }



                ikit.Price = PhiKharidPart;
                // A zero PhiForoshInKharidInvoice argument falls back to the product's SalePrice.
                if (PhiForoshInKharidInvoice == decimal.Zero)
                {
                    ikit.PhiForoshInKharidInvoice = productAnbarData.TheProduct.SalePrice;
                }
                else
                {
                    ikit.PhiForoshInKharidInvoice = PhiForoshInKharidInvoice;
                }

                ikit.PurchasePrice = productAnbarData.TheProduct.PurchasePrice;
                ikit.AvePurchasePrice = productAnbarData.TheProduct.AvePurchasePrice;



                // Unlike the merge branch, CheckMazadKasriColumn runs here before the weight and
                // totals are computed.
                ikit = CheckMazadKasriColumn(ikit);







                if (SplashForm._Kit.IndexOf("Vazn") > 0)
                {
                    ikit.Vazn = ikit.Few * ikit.FewInUOM * productAnbarData.TheProduct.Vazn;
                    ikit.Vazn = Convert.ToDecimal(String.Format("{0:N0}", ikit.Vazn));


                }
                decimal tempdecimal;
                decimal temptotal;
                decimal tempmaliat;
                decimal tempavarez;

                //'جمع قبل از تخفیف
                ikit.SubTotalPrice = ikit.Few * ikit.Price;
                // The subtotal is Few times Price, rounded. A new row's discount percent and value
                // both start at zero.
                ikit.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", ikit.SubTotalPrice));

                //'تخفیف
                tempdecimal = 0;
                tempdecimal = 0;
                ikit.DiscountPercent = tempdecimal;
                ikit.DiscountValue = tempdecimal;



                ikit.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", ikit.DiscountValue));
                //'جمع بعد از تخفیف
                ikit.TotalBeforMaliatAvarez = ikit.SubTotalPrice - ikit.DiscountValue;
                ikit.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", ikit.TotalBeforMaliatAvarez));
                //'مالیات و عوارض
                tempmaliat = 0;
                tempavarez = 0;
                // Tax follows the same rules as in the merge branch; here TotalPrice itself is
                // also rounded afterwards.
                if (productAnbarData.TheProduct.Include_MaliatAvarez == true)
                {
                    tempmaliat = productAnbarData.TheProduct.Maliat * ikit.TotalBeforMaliatAvarez / 100;
                    tempavarez = productAnbarData.TheProduct.Avarez * ikit.TotalBeforMaliatAvarez / 100;

                }
                    

                ikit.Maliat = tempmaliat;
                ikit.Maliat = Convert.ToDecimal(String.Format("{0:N0}", ikit.Maliat));
                ikit.Avarez = tempavarez;
                ikit.Avarez = Convert.ToDecimal(String.Format("{0:N0}", ikit.Avarez));


                //'جمع کل
                ikit.TotalPrice = ikit.TotalBeforMaliatAvarez + ikit.Maliat + ikit.Avarez;


                ikit.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", ikit.TotalPrice));

                // The unit cost after tax is TotalPrice divided by Few, or zero for a zero
                // quantity. For example, 10,900 over 2 gives 5,450.
                temptotal = 0;
                if (ikit.Few > 0)
                {
                    temptotal = ikit.TotalPrice / ikit.Few;
                }
                ikit.PhiTamamShodehAfterMaliatAvarez = temptotal;
                // A zero price marks the line with _EshantionText. Otherwise the product's
                // Description is copied only when the machine setting CommentProductAtInvoice,
                // looked up by the trimmed, lowercased host name, is true.
                if (PhiKharidPart == 0)
                {
                    ikit.Description = _EshantionText;
                }
                else
                {
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice") == true)
                    {
                        ikit.Description = productAnbarData.TheProduct.Description;
                    }
                    else
                    {
                        ikit.Description = "";
                    }
                }

                // New rows start without a Vaseteh, so their Porsant stays unset until one is
                // assigned.
                ikit.VasetehId = 0;
                ikit.PhiTolidKonandeh = productAnbarData.TheProduct.PhiTolidKonandeh;
                ikit.TolidKonandehSoodPercent = productAnbarData.TheProduct.TolidKonandehSoodPercent;
                ikit.KhordehForoshiSoodPercent = productAnbarData.TheProduct.KhordehForoshiSoodPercent;


                // A given serial becomes a one-item serial list on the row, and its text is also
                // stored in ProductSerial. Without a serial, ProductSerial is an empty string.
                if (My_Serial != null)
                {
                    List<Product_SerialInInvoiceGrid_DapperDATA> tempSerialList = new List<Product_SerialInInvoiceGrid_DapperDATA>();
                    Product_SerialInInvoiceGrid_DapperDATA tempSerial = new Product_SerialInInvoiceGrid_DapperDATA();
                    tempSerial.AnbarId = My_Serial.AnbarId;
                    tempSerial.ProductId = My_Serial.ProductId;
                    tempSerial.ProductSerial = My_Serial.ProductSerial;
                    tempSerial.ShenasehRahgiri = My_Serial.ShenasehRahgiri;
                    tempSerial.Product_SerialId = My_Serial.Product_SerialId;
                    tempSerial.Description = My_Serial.Description;
                    tempSerialList.Add(tempSerial);
                    ikit.TheProduct_SerialList = tempSerialList;
                    ikit.ProductSerial = My_Serial.ProductSerial;

                }
                else
                {
                    ikit.ProductSerial = "";

                }


                // The row is appended to the end of the list, and the grid is rebound to an array
                // copy.
                my_InvoiceDATA.TheInvoiceKItemGridByDapper.Add(ikit);






                gridControl1.DataSource = this.my_InvoiceDATA.TheInvoiceKItemGridByDapper.ToArray();
                gridControl1.ForceInitialize();





            }
        }


        /// <summary>
        /// Handles keys typed into the product code cell. A plus sign opens a dialog that changes
        /// the focused row's quantity through CallFewChanged. Any other key passes freely only on a
        /// row that has no product yet.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {

            //'+ برای تغییر تعداد یا مقدار سطر جاری المان فعال 

            TextEdit tedit = sender as TextEdit;
            if (tedit == null)
                return;

            int thisRowHandle = gridView1.FocusedRowHandle;
            // Two handle values end the handler at once, leaving the key untouched.
            if (thisRowHandle == int.MinValue)
                return;
            if (thisRowHandle == -2147483646)
                return;
            // The plus key is consumed so it never reaches the cell text. On OK the new quantity
            // is applied, and then focus and selection move to the row with handle -2147483647.
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                InvoiceKItemGrid_DapperDATA thisRow = gridView1.GetRow(thisRowHandle) as InvoiceKItemGrid_DapperDATA;
                if (thisRow == null)
                {
                    return;
                }
                ChangeRowFewInvoiceForm frm = new ChangeRowFewInvoiceForm();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    CallFewChanged(thisRowHandle, frm.myNewFew);
                    gridControl1.Focus();
                    this.gridView1.FocusedRowHandle = -2147483647;
                    gridView1.SelectRow(-2147483647);
                }
                // The dialog is disposed whether or not the user confirmed.
                frm.Dispose();

                return;
            }

            // Any other key sets _KeyPressInInvoice before the check below.
            _KeyPressInInvoice = true;
            Object proId = gridView1.GetFocusedRowCellValue("ProductId");
            // On a row that already has a ProductId, Yes moves focus to handle -2147483647 and
            // lets the key through, while No swallows the key.
            if ((proId != null) && (Convert.ToString(proId) != ""))
            {
                //هرگاه این سطر دارای کالای درج شده باشد
                //از کاربر می خواهد به سطر خالی برود و دوباره کد کالا را وارد نماید
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    gridView1.FocusedRowHandle = -2147483647;
                else
                    e.Handled = true;

                return;
            }
        }


        /// <summary>
        /// Rebuilds the unit lookup columns from its data source each time the popup opens. It
        /// hides UOMId, hides ShenasehInTAX unless the kit contains Moaddian, and sets the UOMName
        /// caption. Columns are changed only when PopulateColumns produced some.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit tempLookup = (sender as LookUpEdit);
            if (tempLookup != null)
            {
                tempLookup.Properties.PopulateColumns();
                if (tempLookup.Properties.Columns.Count > 0)
                {
                    tempLookup.Properties.Columns["UOMId"].Visible = false;


                    if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                    {
                        tempLookup.Properties.Columns["ShenasehInTAX"].Visible = false;
                    }
                    tempLookup.Properties.Columns["UOMName"].Caption = "نام واحد";
                }
            }

        }

        /// <summary>
        /// Uses the same pattern for the store lookup. AnbarId, AnbarAddress and Description are
        /// hidden and AnbarName gets a caption, while any other data source column keeps its
        /// default.
        /// </summary>
        private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit tempLookup = (sender as LookUpEdit);
            if (tempLookup != null)
            {
                tempLookup.Properties.PopulateColumns();
                if (tempLookup.Properties.Columns.Count > 0)
                {
                    tempLookup.Properties.Columns["AnbarId"].Visible = false;
                    tempLookup.Properties.Columns["AnbarAddress"].Visible = false;
                    tempLookup.Properties.Columns["Description"].Visible = false;
                    tempLookup.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }
    }
}
