/*
 * Builds the data for a printed invoice slip and handles the fast-sale form's save, reprint,
 * payment-split and lookup buttons. GetForFishPrintingGridDtos runs three SQL queries into one
 * typed data set: the invoice header, the customer and the items marked for slip printing. It then
 * fills computed columns in code and adds one adjustments row. The button handlers share form
 * state: the invoice grid (gridView1/gridControl1), my_SpeedInvoiceDATA, the payment text edits
 * and flags such as _NoPrintJustSabteFish and ParsianFinished. Saving always goes through
 * JustSaveInvoice, followed by SelectActiveRowAndColumn to return focus to the grid.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Utils;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Timers;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {      
        #region Stimol
        /// <summary>
        /// Returns a typed data set with four named tables: invoice header, customer, slip items
        /// and adjustments. The invoice query must run first, because its row supplies the
        /// CustomerId for the second query. A failed query shows its message and lets the method go
        /// on.
        /// </summary>
        private stiDataSet.ForFishPrinting_DataSet GetForFishPrintingGridDtos(int SpeedInvoiceId)
        {
            // The tables are filled by name, so each Fill call and each later lookup must use the
            // exact table names of this typed data set.
            stiDataSet.ForFishPrinting_DataSet Ds = new stiDataSet.ForFishPrinting_DataSet();
            #region اطلاعات فاکتور
            using (SqlConnection Con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Con;
                    cmd.CommandType = CommandType.Text;
                    // TotalPrice is returned with tax (SumMaliat) and levy (SumAvarez) already
                    // added. TotalBarcode and Kalam come back as empty placeholders and are filled
                    // in code below.
                    cmd.CommandText = @"SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.CustomerId, dbo.Users.UserName, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.Fcart, 
                      dbo.SpeedInvoice.FNesieh, dbo.SpeedInvoice.Bon, dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge, 
                      dbo.SpeedInvoice.TotalPrice + dbo.SpeedInvoice.SumMaliat + dbo.SpeedInvoice.SumAvarez AS TotalPrice, dbo.SpeedInvoice.TotalProduct, dbo.SpeedInvoice.SumMaliat, 
                      dbo.SpeedInvoice.SumAvarez, dbo.SpeedInvoice.StartTime, dbo.SpeedInvoice.Description, dbo.SpeedInvoice.BonBes, dbo.SpeedInvoice.Outer_Order, '' AS TotalBarcode, '' AS Kalam
FROM         dbo.SpeedInvoice INNER JOIN
                      dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId
WHERE     (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        Con.Open();
                        using (SqlDataAdapter DataAdapter = new SqlDataAdapter(cmd))
                        {
                            DataAdapter.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query wait without a time limit.
                            DataAdapter.SelectCommand.CommandTimeout = 0;
                            DataAdapter.Fill(Ds, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception fillEx)
                    {
                        XtraMessageBox.Show(this, fillEx.Message, "خطا  ",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // Rows[0] requires the invoice query to have returned a row. If loading failed or no
            // row was found, the data set is returned as it is.
            if (Ds.Tables["اطلاعات فاکتور"] == null || Ds.Tables["اطلاعات فاکتور"].Rows.Count == 0)
            {
                return Ds;
            }
            DateTime Tdate = Convert.ToDateTime(Ds.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            string SaatFish = Convert.ToString(Ds.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);

            // The Substring offsets expect the converted date as four-digit year, two-digit month
            // and two-digit day, with one separator after the year and one after the month. A
            // value shaped like YYYY/MM/DD gives YYYYMMDD.
            string Shamsi = m_CommonDA.MiladiToShamsi(Tdate);
            string sal = Shamsi.Substring(0, 4);
            string mah = Shamsi.Substring(5, 2);
            string roz = Shamsi.Substring(8, 2);
            string Sh = SpeedInvoiceId.ToString();
            // StartTime is read as hh:mm:ss, and the separators at positions 2 and 5 are skipped.
            // For example, "14:35:20" gives "143520".
            string saat = SaatFish.Substring(0, 2);
            string daghighe = SaatFish.Substring(3, 2);
            string sania = SaatFish.Substring(6, 2);
            string tsaat = saat + daghighe + sania;
            // The barcode is the year, month, day and time digits followed by the invoice id. With
            // the parts above and id 57, it ends in "14352057".
            string TotalBarcode = sal + mah + roz + tsaat + Sh;
            Ds.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = TotalBarcode;
            string Kalam = m_KalamDA.GetKalam();
            Ds.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = Kalam;
            #endregion

            #region اطلاعات طرف حساب
            // CustomerId comes from the invoice row loaded above, so this section depends on the
            // early return for a missing invoice.
            int CustomerId = Convert.ToInt32(Ds.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);

            using (SqlConnection Con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Con;
                    cmd.CommandType = CommandType.Text;
                    // Mandeh is selected as a placeholder 0.0 and replaced below with the balance
                    // from RetMandehHesab. The LEFT JOIN with ISNULL keeps customers that have no
                    // city, returning empty state and city names.
                    cmd.CommandText = @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, 
                      dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName, 
                      '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName
FROM         dbo.Customer LEFT OUTER JOIN
                      dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode
WHERE     (dbo.Customer.CustomerId = @CustomerId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        Con.Open();
                        using (SqlDataAdapter DataAdapter = new SqlDataAdapter(cmd))
                        {
                            DataAdapter.SelectCommand = cmd;
                            DataAdapter.SelectCommand.CommandTimeout = 0;
                            DataAdapter.Fill(Ds, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception fillException)
                    {
                        XtraMessageBox.Show(this, fillException.Message, "خطا  ",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            decimal Mandeh = m_CustomerDA.RetMandehHesab(CustomerId);
            // Writes the balance into the first customer row. The customer query is expected to
            // return that row for the invoice's CustomerId.
            Ds.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = Mandeh;
            #endregion

            #region اطلاعات اقلام فاکتور

            using (SqlConnection Con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Con;
                    cmd.CommandType = CommandType.Text;
                    // Only items whose product has ForFishPrinting = 1 are loaded, so the slip can
                    // list fewer lines than the invoice. TimeWork, JozPrice, UnitMoadel and
                    // UnitPriceAfterDiscount are placeholders filled by the loop below. FirstTime
                    // and EndTime become empty strings when NULL.
                    cmd.CommandText = @" SELECT     dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.SpeedInvoiceItem.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
   dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.SpeedInvoiceItem.FewInUOM, 
   dbo.SpeedInvoiceItem.Few, dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue, dbo.SpeedInvoiceItem.SubTotalPrice, dbo.SpeedInvoiceItem.Maliat, dbo.SpeedInvoiceItem.Avarez, 
   dbo.SpeedInvoiceItem.TotalPrice, dbo.SpeedInvoiceItem.Description,  ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime , ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime , '' AS TimeWork,
    0 AS JozPrice, '' AS UnitMoadel, 0 AS UnitPriceAfterDiscount
FROM         dbo.SpeedInvoiceItem INNER JOIN
  dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN
  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId 
 INNER JOIN
  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN
  dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.UOMId = UOM_1.UOMId
Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId) AND        ( dbo.Product.ForFishPrinting = 1 )";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        Con.Open();
                        using (SqlDataAdapter DataAdapter = new SqlDataAdapter(cmd))
                        {
                            DataAdapter.SelectCommand = cmd;
                            DataAdapter.SelectCommand.CommandTimeout = 0;
                            DataAdapter.Fill(Ds, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception fillException)
                    {
                        XtraMessageBox.Show(this, fillException.Message, "خطا  ",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // For each item row, computes the display columns from its quantity, unit factor,
            // price and discount.
            for (int i = 0; i < Ds.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal Few = Convert.ToDecimal(Ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal FewInUOM = Convert.ToDecimal(Ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string BaseUOMName = Convert.ToString(Ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal Price = Convert.ToDecimal(Ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(Ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal Maliat = Convert.ToDecimal(Ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(Ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // UnitMoadel is the quantity in base units with the base unit name. For example,
                // Few 3 with FewInUOM 12 gives "36 " plus the base unit name.
                Ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(Few * FewInUOM)) + " " + BaseUOMName;
                // JozPrice is the price of one base unit. A price of 120000 with FewInUOM 12 gives
                // 10000.
                Ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = Price / FewInUOM;
                // UnitPriceAfterDiscount spreads the row's total discount over its quantity. Price
                // 50000, DiscountValue 6000 and Few 3 give 48000.
                Ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = Price - (DiscountValue / Few);


                // The time-worked column is computed only when "ShahreBazi" is found in _Kit at an
                // index above zero. Otherwise TimeWork keeps its empty placeholder.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    var StrFirstTime = Convert.ToString(Ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstTime"]);
                    var StrEndTime = Convert.ToString(Ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["EndTime"]);

                    // If either time is missing, the row gets an empty TimeWork instead of going
                    // through TimeSpan.Parse.
                    if (StrFirstTime == "" || StrEndTime == "")
                    {
                        Ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = "";
                    }
                    else
                    {
                        TimeSpan FirstTime = TimeSpan.Parse(StrFirstTime);
                        TimeSpan EndTime = TimeSpan.Parse(StrEndTime);
                        System.TimeSpan diff1 = EndTime - FirstTime;
                        // TimeWork is minutes multiplied by quantity. For 10:00 to 11:30 with Few
                        // 2, this gives 60 × 2 × 1.5 = 180.
                        var timeWork = m_CommonDA.FixedMyNumber((60 * Few * (decimal)diff1.TotalHours).ToString());
                        // When the end time is earlier than the start, the period is taken to
                        // cross midnight. Both times are rebuilt as dates on today and tomorrow,
                        // and the result replaces the negative value computed above. For 23:00 to
                        // 01:00 with Few 1, this gives 120.
                        if (EndTime < FirstTime)
                        {

                            DateTime date1 = DateTime.Now;
                            DateTime date2 = date1.AddDays(1);

                            // Only hours and minutes are read, from positions 0 and 3, so any
                            // seconds in the stored times are dropped for the overnight case.
                            DateTime FirstDate = new DateTime(date1.Year, date1.Month, date1.Day, Convert.ToInt32(StrFirstTime.Substring(0, 2)), Convert.ToInt32(StrFirstTime.Substring(3, 2)), 0);
                            DateTime EndDate = new DateTime(date2.Year, date2.Month, date2.Day, Convert.ToInt32(StrEndTime.Substring(0, 2)), Convert.ToInt32(StrEndTime.Substring(3, 2)), 0);
                            TimeSpan ts = EndDate.Subtract(FirstDate);
                            timeWork = m_CommonDA.FixedMyNumber((60 * Few * (decimal)ts.TotalHours).ToString());
                        }
                        Ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = timeWork;
                    }
                }

            }

            #endregion

            #region اضافات و کسورات فاکتور
            // Exactly one adjustments row is added per slip. Its values are the adjustment amounts
            // stored under model 1 (Service), model 2 (Afzoodeh) and model 3 (Discount).
            DataRow NewRow = Ds.Tables["اضافات و کسورات فاکتور"].NewRow();

            decimal Service = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 1);
            decimal Afzoodeh = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 2);
            decimal Discount = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 3);

            NewRow["SpeedInvoiceId"] = SpeedInvoiceId;
            NewRow["Service"] = Service;
            NewRow["Afzoodeh"] = Afzoodeh;
            NewRow["Discount"] = Discount;
            Ds.Tables["اضافات و کسورات فاکتور"].Rows.Add(NewRow);
            #endregion


            return Ds;
        }
        #endregion

        #region Zakhireh
        /// <summary>
        /// Saves with _NoPrintJustSabteFish set to true. ZakhirehForiClick sets the same flag to
        /// false. The flag is set before JustSaveInvoice so it holds the chosen mode during that
        /// call.
        /// </summary>
        private void ZakhirehForNoPrintButtonClick()
        {
            _NoPrintJustSabteFish = true;
            JustSaveInvoice();
            // Moves focus back to the grid's active row and column so the next item can be
            // entered.
            SelectActiveRowAndColumn();
        }
        private void simpleButton_ZakhirehForiNoPrint_Click(object sender, EventArgs e)
        {
            ZakhirehForNoPrintButtonClick();
        }
        /// <summary>
        /// Used by the save button and by the Parsian timer after a successful card payment when
        /// AutoZakhirehAfterCompletedPos is set.
        /// </summary>
        private void ZakhirehForiClick()
        {
            _NoPrintJustSabteFish = false;
            JustSaveInvoice();
            SelectActiveRowAndColumn();
        }
        #endregion

        #region سیستم فروش فوری ----> ذخیره فاکتور فروش بدون چاپ فاکتور + chap masoli pos in makan
        private void lookUpEdit_Peik_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void simpleButton_Peik_Click(object sender, EventArgs e)
        {
            // A disabled lookup ignores the button, so the intermediary cannot be changed while
            // the editor is locked.
            if (lookUpEdit_Peik.Enabled)
            {
                VasetehButtonClick("FullName", "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
            }           
        }

        /// <summary>
        /// Opens the intermediary list dialog, then always reloads the lookup's items with the same
        /// criteria so entries added in the dialog appear. On OK, the customer chosen in the dialog
        /// is selected if the list is not empty and its id is positive; otherwise the selection is
        /// cleared. On any other result, the first entry in the list is selected, or the selection
        /// is cleared if the list is empty.
        /// </summary>
        private void VasetehButtonClick(string fullname, string myCaptionForm, string myCriteria)
        {
            #region New
            VasetehListForm frmSave = new VasetehListForm(true, fullname, myCaptionForm, myCriteria);
            DialogResult dialogResult = frmSave.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                var visitorData = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                lookUpEdit_Peik.Properties.DataSource = visitorData;
                // The lookup shows CustomerName and stores CustomerId, so EditValue is always set
                // to an id or to null below.
                lookUpEdit_Peik.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Peik.Properties.ValueMember = "CustomerId";
                if ((visitorData.Count > 0) && (frmSave.myCustomerData.CustomerId > 0))
                {

                    lookUpEdit_Peik.EditValue = frmSave.myCustomerData.CustomerId;
                    return;
                }
                else
                {
                    lookUpEdit_Peik.EditValue = null;
                }
            }
            else
            { 
                    var visitorData= m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                    lookUpEdit_Peik.Properties.DataSource = visitorData;
                    lookUpEdit_Peik.Properties.DisplayMember = "CustomerName";
                    lookUpEdit_Peik.Properties.ValueMember = "CustomerId";
                    if (visitorData.Count > 0)
                    {
                        lookUpEdit_Peik.EditValue = visitorData[0].CustomerId; ;
                        return;
                    }
                    else
                    {
                        lookUpEdit_Peik.EditValue = null;
                    }
               

            }

            #endregion
        }
        #endregion
                        
        #region "شماره فاکتور  ---- بدون پرینت رسید پوز بانک"
        private void barButtonItem_PrintLastSpeedInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Users with neither the reprint-in-fast-sale right nor supervisor rights get no
            // response at all.
            if (!HomePageForm.CurrentUser_Data.RePrintInFori && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            // Convert.ToInt32 turns an empty (null) edit value into 0, which then goes through the
            // same not-found path as any id with no invoice.
            int Val = Convert.ToInt32(barEditItem_LastSpeedInvoiceNumber.EditValue);

            SpeedInvoiceDATA SpeedInvoice = m_SpeedInvoiceDA.GetById(Val);
            if (SpeedInvoice != null)
            {
                // Only invoices with StatusId 1 are reprinted; any other status shows a message
                // instead.
                if (SpeedInvoice.StatusId == 1)
                {
                    string NameForPc = "InvoiceSDirectPrint";
                    // Whether printing goes straight to the printer is a per-machine setting,
                    // looked up by this computer's host name after trimming it and converting it
                    // to lower case.
                    bool DirectPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), NameForPc);
                    PrintMyInvoiceS(Val, 1, DirectPrint);
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی !\nامکان چاپ مجدد فاکتور ، فقط برای فاکتور های قطعی ( کامل ) می باشد . ", " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                XtraMessageBox.Show(this, "این شماره فاکتور موجود نیست ");
            }
        }
        #endregion

        #region KeyPress
        private void repositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            // اجازه وارد کردن فقط عدد يا ممیز 
            if ((e.KeyChar != '.') && (!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)Keys.Back))
            {
                e.Handled = true;
                return;
            }
        }
        private void repositoryItemTextEdit_Maliat_KeyPress(object sender, KeyPressEventArgs e)
        {
            // اجازه وارد کردن فقط عدد يا ممیز 
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
                return;
            }
        }
        private void repositoryItemTextEdit_Avarez_KeyPress(object sender, KeyPressEventArgs e)
        {
            // اجازه وارد کردن فقط عدد يا ممیز 
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
                return;
            }
        }
        #endregion

        #region سبد خرید ---  دریافت سطر فاکتور فروش از سبد خرید

        /// <summary>
        /// Replaces the current invoice rows with the rows of an order chosen from the order list,
        /// and switches the invoice customer to that order's customer.
        /// </summary>
        private void barButtonItem_GetInvoiceItemFromProductOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = gridView1;
            view.GridControl.Focus();

            #region قانون عدم وجود مرتب سازی و گروه بندی
            // The grid must be neither sorted nor grouped. If it is, the user can clear sorting or
            // grouping, but the click still ends and must be repeated.
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                }
                return;
            }
            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                }
                return;
            }

            #endregion

            if (view.SortedColumns.Count > 0)
                return;
            if (view.GroupedColumns.Count > 0)
                return;
            // The list is opened with the current invoice customer. Convert.ToInt32 gives 0 when
            // no customer is selected.
            ProductOrderList frmPosc = new ProductOrderList('F', "S", Convert.ToInt32(lookUpEdit_Customer.EditValue));
            DialogResult result = frmPosc.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The order's customer is reloaded by id. If it is missing, nothing on the invoice
                // changes.
                CustomerData Customer = m_CustomerDA.GetByIdByDapper(frmPosc.ProductOrderCustomerId);
                if (Customer == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب سفارش یافت نشد  ", "خطای شبکه ");
                    return;
                }
                my_SpeedInvoiceDATA.theCustomer = Customer;
                // Existing rows are cleared before the order rows are assigned, so the invoice
                // holds only the order's rows.
                myJustDelAllRow();

                lookUpEdit_Customer.EditValue = frmPosc.ProductOrderCustomerId;
                my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = frmPosc.TheInvoiceSItemGridByDapper;

                // The grid is bound to an array built from the order rows, and ForceInitialize
                // makes the grid build its data view right away before focus is moved into it.
                gridControl1.DataSource = frmPosc.TheInvoiceSItemGridByDapper.ToArray();
                gridControl1.ForceInitialize();
                buttonEdit_InvoiceDescription.EditValue = frmPosc.ProductOrderDescription;

                SelectActiveRowAndColumn();
            }
        }

        #endregion

        #region شیرینی --- سفارشات
        private void barButtonItem_SefareshCake_ItemClick(object sender, ItemClickEventArgs e)
        {
            SefareshCake();

        }
        private void SefareshCake()
        {
            // Opens the cake order list as a modal dialog; nothing is read back into this form
            // afterwards.
            SefareshCakeList a = new SefareshCakeList(false);
            a.ShowDialog();
        }
        #endregion

        #region شیرینی --- تحویل شیرینی بر اساس کد سفارش

        private void barButtonItem_TahvilCake_ItemClick(object sender, ItemClickEventArgs e)
        {
            TahvilCake();
        }

        private void TahvilCake()
        {
            // Any exception raised while creating or showing the cake delivery form is shown as a
            // message box, so it does not escape the menu click.
            try
            {
                CakeTahvilForm frmF = new CakeTahvilForm();
                frmF.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion

        #region نمایش پیغام نتیجه تراکنش بانک پارسیان
        /// <summary>
        /// Checks the Parsian terminal's response text box on each tick. ParsianFinished is set on
        /// the first non-empty response, so each response is handled only once until the flag is
        /// reset.
        /// </summary>
        private void ParsianTimer_Tick(object sender, EventArgs e)
        {
            if (txt_resp.Text.Trim() != "" && !ParsianFinished)
            {
                ParsianFinished = true;

                // Spaces are removed, then the text before the first "\r" is taken and its first
                // three characters are skipped. The rest is the response code. A reply without
                // "\r" is taken whole.
                string rep2 = txt_resp.Text.Replace(" ", "");
                int jig = rep2.IndexOf("\r");
                if (jig < 0)
                {
                    jig = rep2.Length;
                }
                string respCode = rep2.Substring(0, jig).Substring(3);
                // Only a response code of exactly "00" counts as a successful transaction; every
                // other code shows the failure alert.
                if (respCode == "00")
                {
                    // Both branches do the same work. Invoke is used when the tick arrives on a
                    // thread other than the form's own, so that saving and the alert run on the UI
                    // thread.
                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(delegate
                        {
                            // With AutoZakhirehAfterCompletedPos set, a successful payment saves
                            // the invoice right away, as the normal save button does, before the
                            // success alert is shown.
                            if (AutoZakhirehAfterCompletedPos)
                            {
                                ZakhirehForiClick();
                            }
                            AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                            alertControl_Message.Show(this, info);

                        }));
                    }
                    else
                    {
                        if (AutoZakhirehAfterCompletedPos)
                        {
                            ZakhirehForiClick();
                        }
                        AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                        alertControl_Message.Show(this, info);
                    }
                }
                else
                {
                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(delegate
                        {
                            AlertInfo info = new AlertInfo("تراکنش ناموفق", "تراکنش با شکست مواجهه شد");
                            alertControl_Message.Show(this, info);
                        }));
                    }
                    else
                    {
                        AlertInfo info = new AlertInfo("تراکنش ناموفق", "تراکنش با شکست مواجهه شد");
                        alertControl_Message.Show(this, info);
                    }
                }
            }
        }
        #endregion

        #region لیست بارکد - کالا
        /// <summary>
        /// Builds one barcode-print entry per grid row from the product's current database record,
        /// then opens the barcode list form.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> PrintBarcodeListiGridDtos = new List<PrintBarcodeListiDapperDTO>();

            GridView view = gridView1;
            for (int i = 0; i < view.DataRowCount; i++)
            {
                InvoiceSItemGrid_DapperDATA InvoiceSItemGridDATA = view.GetRow(i) as InvoiceSItemGrid_DapperDATA;
                // Each product is reloaded by id. If one is gone, the whole list is abandoned and
                // the message gives the 1-based row number.
                ProductData Product = m_ProductDA.GetByIdByDapper(InvoiceSItemGridDATA.ProductId);
                if (Product == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است \nردیف : " + (i + 1).ToString());
                    return;
                }

                PrintBarcodeListiDapperDTO printBarcodeListiDapperDTO = new PrintBarcodeListiDapperDTO();
                printBarcodeListiDapperDTO.AnbarId = Product.AnbarId;
                printBarcodeListiDapperDTO.ProductId = Product.ProductId;
                printBarcodeListiDapperDTO.AnbarName = Product.TheAnbar.AnbarName;
                printBarcodeListiDapperDTO.ProductMainGroupName = Product.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                printBarcodeListiDapperDTO.ProductSubGroupName = Product.theProductSubGroup.ProductSubGroupName;
                printBarcodeListiDapperDTO.ProductName = Product.ProductName;
                printBarcodeListiDapperDTO.ProductCode = Product.ProductCode;
                printBarcodeListiDapperDTO.ProductFanniCode = Product.ProductFanniCode;
                // The print count is the row quantity converted to an integer, so a fractional
                // quantity is rounded. For example, 2.5 becomes 2 and 3.5 becomes 4, because the
                // conversion rounds halves to the even number.
                printBarcodeListiDapperDTO.FewPrint = Convert.ToInt32(view.GetRowCellValue(i, "Few"));
                // Products with an empty ProductCode are skipped, so a grid holding only such
                // products ends with the empty-list warning.
                if (Product.ProductCode != "")
                {
                    PrintBarcodeListiGridDtos.Add(printBarcodeListiDapperDTO);
                }
            }

            if (PrintBarcodeListiGridDtos.Count > 0)
            {
                PrintBarcodeListiForm a=new PrintBarcodeListiForm(PrintBarcodeListiGridDtos,false);
                a.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }

        }
        #endregion

        #region شبکه بانکی --- کاربر هنگام پرداخت فاکتور انتقال وجه نقد
        private void simpleButton_EnteghalVajheNaghd_Click(object sender, EventArgs e)
        {
            // Puts the whole payable amount in cash and zeroes the credit, card and voucher
            // fields. Nothing happens if the cash field is disabled.
            if (textEdit_Naghd.Enabled)
            {
                textEdit_Naghd.EditValue = textEdit_GhabelePardakht.EditValue;
                textEdit_Nesiyeh.EditValue = 0;
                textEdit_Pos.EditValue = 0;
                textEdit_Bon.EditValue = 0;
            }
        }

        #endregion

        #region شبکه بانکی --- کاربر هنگام پرداخت فاکتور انتقال وجه نسیه

        private void simpleButton_EnteghalVajheNesiyeh_Click(object sender, EventArgs e)
        {
            // Puts the whole payable amount on credit and zeroes cash, card and voucher. Nothing
            // happens if the credit field is disabled.
            if (textEdit_Nesiyeh.Enabled)
            {
                textEdit_Naghd.EditValue = 0;
                textEdit_Nesiyeh.EditValue = textEdit_GhabelePardakht.EditValue;
                textEdit_Pos.EditValue = 0;
                textEdit_Bon.EditValue = 0;
            }
        }
        #endregion

        #region شبکه بانکی --- کاربر هنگام پرداخت فاکتور انتقال وجه پوز

        private void simpleButton_EnteghalVajhePos_Click(object sender, EventArgs e)
        {
            // Puts the whole payable amount on the card (POS) field and zeroes cash, credit and
            // voucher. Nothing happens if the card field is disabled.
            if (textEdit_Pos.Enabled)
            {
                textEdit_Naghd.EditValue = 0;
                textEdit_Nesiyeh.EditValue = 0;
                textEdit_Pos.EditValue = textEdit_GhabelePardakht.EditValue;
                textEdit_Bon.EditValue = 0;
            }
        }
        #endregion

        #region جمع کل قابل پرداخت
        /// <summary>
        /// Every time the grid gets a new data source, such as the order rows bound above, the
        /// payable total is recalculated.
        /// </summary>
        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            Refresh_NumericTotalPrice();
        }
        #endregion

        #region private void simpleButton_ZakhirehFori_Click(object sender, EventArgs e)
        /// <summary>
        /// Saves the invoice in the normal mode, with _NoPrintJustSabteFish set to false by
        /// ZakhirehForiClick.
        /// </summary>
        private void simpleButton_ZakhirehFori_Click(object sender, EventArgs e)
        {
            ZakhirehForiClick();
        }
        #endregion
    }
}
