/*
 * Builds the data set that a receipt report prints for one invoice and handles several of the
 * invoice form's buttons and keys. Printing runs in a fixed order: it loads the header row, then
 * adds a barcode and the Kalam value to it, then loads the customer row and balance, then the item
 * rows with their computed columns, and last one row of adjustment amounts. Each step after the
 * header reads values that earlier steps stored in the same data set. The event handlers share the
 * item grid (gridView1 and gridControl1), my_SpeedInvoiceDATA, the data-access fields, and
 * per-machine settings keyed by the trimmed, lowercased host name. They cover choosing an
 * intermediary, reprinting an invoice, numeric key filters, importing an order, printing barcodes
 * and entering products by code.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form  : MySimpleBasedSizableForm  
    {

        #region سناریوی چاپ فاکتور
        /// <summary>
        /// Returns a typed data set with up to four filled tables for the invoice SpeedInvoiceId.
        /// Each query opens its own connection. A failed header query returns early. A failed
        /// customer or item query shows the error and carries on, so that table can stay empty.
        /// </summary>
        private ForFishPrinting_DataSet GetForFishPrintingGridDtos(int SpeedInvoiceId)
        {
            // Fill writes into the data set's tables by name, matching columns by their aliases.
            // The SQL aliases below must therefore keep the names the report and this method use.
            ForFishPrinting_DataSet myDataSet = new ForFishPrinting_DataSet();

            #region دریافت اطلاعات فاکتور

            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // The printed TotalPrice adds SumMaliat and SumAvarez to the stored total:
                    // 1000 + 60 + 30 gives 1090. TotalBarcode and Kalam come back empty and are
                    // filled in below. Because of the inner join with Users, an invoice whose
                    // UserId has no Users row yields no header row.
                    cmd.CommandText = @"SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.CustomerId, dbo.Users.UserName, dbo.SpeedInvoice.StartDate,	dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.Fcart, 
                       dbo.SpeedInvoice.FNesieh, dbo.SpeedInvoice.Bon, dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge, 
                         dbo.SpeedInvoice.TotalPrice + dbo.SpeedInvoice.SumMaliat + dbo.SpeedInvoice.SumAvarez AS TotalPrice, dbo.SpeedInvoice.TotalProduct, dbo.SpeedInvoice.SumMaliat, 
                         dbo.SpeedInvoice.SumAvarez, dbo.SpeedInvoice.StartTime, dbo.SpeedInvoice.Description, dbo.SpeedInvoice.BonBes, dbo.SpeedInvoice.Outer_Order,
						 '' AS TotalBarcode ,'' AS Kalam 
FROM            dbo.SpeedInvoice INNER JOIN
                         dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId 
WHERE        (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);

                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A timeout of 0 makes ADO.NET wait without limit for the query. The
                            // two queries below use the same setting.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myDataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception exp)
                    {
                        // The error is shown and the still empty dataset is returned, because the
                        // header row is read at Rows[0] below. With no item rows the caller prints
                        // nothing.
                        XtraMessageBox.Show(this, exp.Message,
                                "خطا  ",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand,
                                MessageBoxDefaultButton.Button1);
                        return myDataSet;
                    }
                }
            }


            #endregion
            #region منطق بارکد کالا


            // Reads the first header row. From here on the method needs that row to exist.
            DateTime miladifacteddate = Convert.ToDateTime(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            string time = Convert.ToString(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);

            // The positions below take characters 0–3 as the year, 5–6 as the month and 8–9 as the
            // day. They skip whatever sits at positions 4 and 7, so the Shamsi string must have
            // that shape.
            string shamsidate = m_CommonDA.MiladiToShamsi(miladifacteddate);
            string P_year = shamsidate.Substring(0, 4);
            string P_Month = shamsidate.Substring(5, 2);
            string P_Day = shamsidate.Substring(8, 2);
            string faicurlastnumber = SpeedInvoiceId.ToString();
            // StartTime must hold two-digit hour, minute and second at positions 0, 3 and 6, with
            // one separator character between each pair.
            string P_Hour = time.Substring(0, 2);
            string P_Miniut = time.Substring(3, 2);
            string P_Second = time.Substring(6, 2);
            string timewithoutTwiprator = P_Hour + P_Miniut + P_Second;
            // The barcode is the eight date digits, then six time digits, then the invoice id,
            // with no separators. For example, time "14:30:05" and id 57 add "143005" and then
            // "57" after the date digits. The length grows with the number of digits in the id.
            string TotalBarcode = P_year + P_Month + P_Day + timewithoutTwiprator + faicurlastnumber;
            myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = TotalBarcode;
            
            // The text from m_KalamDA is stored on the header row unchanged.
            string Kalam = m_KalamDA.GetKalam();
            myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = Kalam;

            #endregion
            #region تکمیل اطلاعات مشتری

            // The customer is taken from the header row, so each invoice prints exactly one
            // customer.
            int CustomerId = Convert.ToInt32(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // The LEFT join keeps a customer whose CityCode has no City row, and ISNULL
                    // turns the missing names into empty strings. Mandeh comes back as the
                    // placeholder 0.0 and is replaced by the balance below.
                    cmd.CommandText = @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,
 dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti,
ISNULL(dbo.City.StateName, '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName
FROM            dbo.Customer LEFT OUTER JOIN
 dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode
WHERE        (dbo.Customer.CustomerId = @CustomerId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", CustomerId);

                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myDataSet, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message,
                                "خطا  ",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand,
                                MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // The balance is fetched even when the customer row did not load. It is written only
            // when that row exists.
            decimal myMandehHesab = m_CustomerDA.RetMandehHesab(CustomerId);
            if (myDataSet.Tables["اطلاعات طرف حساب"].Rows.Count > 0)
                myDataSet.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = myMandehHesab;
            #endregion
            #region اطلاعات اقلام فاکتور
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Only products with ForFishPrinting = 1 are returned. Because every join is
                    // an inner join, an item with no matching Anbar, Product_Anbar, group or UOM
                    // row is also left out. Null FirstTime and EndTime become empty strings.
                    // TimeWork, JozPrice, UnitMoadel and UnitPriceAfterDiscount are placeholders
                    // that the loop below fills.
                    cmd.CommandText = @" SELECT        dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.SpeedInvoiceItem.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
    dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.SpeedInvoiceItem.FewInUOM, 
   dbo.SpeedInvoiceItem.Few, dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue, dbo.SpeedInvoiceItem.SubTotalPrice, dbo.SpeedInvoiceItem.Maliat, dbo.SpeedInvoiceItem.Avarez,
    dbo.SpeedInvoiceItem.TotalPrice, dbo.SpeedInvoiceItem.Description,  ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime , ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime , '' AS TimeWork,
    0 AS JozPrice, '' AS UnitMoadel, 0 AS UnitPriceAfterDiscount
FROM            dbo.SpeedInvoiceItem INNER JOIN
  dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN
  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId 
 INNER JOIN
  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN
  dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.UOMId = UOM_1.UOMId 
 Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId) AND
      ( dbo.Product.ForFishPrinting = 1 )";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);

                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myDataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception exp)
                    {
                        // If this query fails, the items table stays empty, the loop below runs
                        // zero times, and the adjustments row is still added.
                        XtraMessageBox.Show(this, exp.Message,
                                "خطا  ",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand,
                                MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // Fills the computed columns of each item row from that row's own Few, FewInUOM,
            // Price, DiscountValue and base unit name.
            for (int i = 0; i < myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal P_Few = Convert.ToDecimal(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal FewInUOM = Convert.ToDecimal(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string BaseUOMName = Convert.ToString(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal UnitPrice= Convert.ToDecimal(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal Maliat = Convert.ToDecimal(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);
                

                // The total in base units is Few times FewInUOM, formatted by FixedMyNumber and
                // followed by the base unit name. For example, Few 2 and FewInUOM 12 give "24"
                // followed by the unit name.
                myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(P_Few * FewInUOM)) + " " + BaseUOMName;
                // The price of one base unit: Price 1200 with FewInUOM 12 gives 100.
                myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] =  UnitPrice / FewInUOM;


                // The discount is spread over the quantity and subtracted from the unit price. For
                // example, Price 1000, DiscountValue 200 and Few 2 give 900.
                myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = UnitPrice - (DiscountValue / P_Few);


                // IndexOf returns a value greater than 0 only when "ShahreBazi" occurs at position
                // 1 or later in _Kit. Only in that case is TimeWork computed. Otherwise TimeWork
                // keeps the empty placeholder.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    string P_FirstTime = Convert.ToString(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstTime"]);
                    string P_EndTime = Convert.ToString(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["EndTime"]);
                    // The empty-string check keeps TimeSpan.Parse from being called on the '' that
                    // ISNULL substitutes for a missing time.
                    if (P_FirstTime == "" || P_EndTime == "")
                    {
                        myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = "";
                    }
                    else
                    {
                        TimeSpan t1 = TimeSpan.Parse(P_FirstTime);
                        TimeSpan t2 = TimeSpan.Parse(P_EndTime);
                        TimeSpan interval = t2 - t1;
                        // TimeWork is 60 × Few × hours. For example, 10:00 to 11:30 with Few 2
                        // gives 60 × 2 × 1.5 = 180.
                        string timework = m_CommonDA.FixedMyNumber(Convert.ToString((60 * P_Few * (decimal)interval.TotalHours)));
                        // When the end time is earlier than the start, the first result is
                        // negative. The end is then placed on the next calendar day: 23:00 to
                        // 01:00 counts as 2 hours, giving 120 × Few.
                        if (t2 < t1)
                        {
                            DateTime d1 = DateTime.Now;
                            DateTime d2 = d1.AddDays(1);
                            // Only the hour (characters 0–1) and the minute (characters 3–4) of
                            // each time are used here, and seconds are set to 0. Today's date
                            // serves only to give the two times a one-day gap.
                            DateTime D1 = new DateTime(d1.Year, d1.Month, d1.Day, Convert.ToInt32(P_FirstTime.Substring(0, 2)), Convert.ToInt32(P_FirstTime.Substring(3, 2)), 0);
                            DateTime D2 = new DateTime(d2.Year, d2.Month, d2.Day, Convert.ToInt32(P_EndTime.Substring(0, 2)), Convert.ToInt32(P_EndTime.Substring(3, 2)), 0);
                            timework = m_CommonDA.FixedMyNumber(Convert.ToString((60 * P_Few * (decimal)D2.Subtract(D1).TotalHours)));
                        }
                        myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = timework;
                    }
                }
               

            }
            #endregion

            #region تکمیل جدول اضافات و کسورات فاکتور

            // The adjustments table gets exactly one row for this invoice.
            DataRow row = myDataSet.Tables["اضافات و کسورات فاکتور"].NewRow();
            // Model numbers 1, 2 and 3 are read separately and stored as Service, Afzoodeh and
            // Discount, in that order.
            decimal Service = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId,1);
            decimal Afzoodeh = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 2);
            decimal Discount = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 3);
            row["SpeedInvoiceId"] = SpeedInvoiceId;
            row["Service"] = Service;
            row["Afzoodeh"] = Afzoodeh;
            row["Discount"] = Discount;
            myDataSet.Tables["اضافات و کسورات فاکتور"].Rows.Add(row);
            #endregion
            return myDataSet;
        }
        #endregion

        #region واسطه یا پیک
        private void lookUpEdit_Peik_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void simpleButton_Peik_Click(object sender, EventArgs e)
        {
            // The list opens only while the lookup is enabled. The criteria limit it to active
            // customers with Vaseteh = 1.
            if (lookUpEdit_Peik.Enabled)
            {
                this.VasetehButtonClick("FullName", "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
            }
        }
        
        /// <summary>
        /// Shows the intermediary list dialog, then reloads the lookup from the same criteria
        /// whatever the dialog result, so the lookup always reflects the current rows.
        /// </summary>
        private void VasetehButtonClick(string fullname,string myCaptionForm,string myCriteria)
        {
            using (VasetehListForm D = new VasetehListForm(true, fullname, myCaptionForm, myCriteria ))
            if (D.ShowDialog() == DialogResult.OK)
            {
                // After OK, the customer picked in the dialog is selected, but only if the
                // reloaded list is non-empty and the picked CustomerId is positive. Otherwise the
                // selection is cleared.
                List<CustomerSimpleDTO> myList = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                lookUpEdit_Peik.Properties.DataSource = myList;
                lookUpEdit_Peik.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Peik.Properties.ValueMember = "CustomerId";
                if (myList.Count > 0 && D.myCustomerData.CustomerId > 0)
                {
                    lookUpEdit_Peik.EditValue = D.myCustomerData.CustomerId;
                }
                else
                {
                    lookUpEdit_Peik.EditValue = null;
                }

            }
            else
            {
                // After cancel, the first customer in the reloaded list is selected, or nothing if
                // the list is empty.
                List<CustomerSimpleDTO> myList = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                lookUpEdit_Peik.Properties.DataSource = myList;
                lookUpEdit_Peik.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Peik.Properties.ValueMember = "CustomerId";
                if (myList.Count > 0)
                {
                    lookUpEdit_Peik.EditValue = myList[0].CustomerId;
                }
                else
                {
                    lookUpEdit_Peik.EditValue = null;
                }
            }

           

        }
        #endregion
        #region اصلاح فاکتور آخر و آخرین فاکتور صادر شده


        private void barButtonItem_PrintLastSpeedInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reprinting needs either the RePrintInFori right or supervisor rights. Without one of
            // them the click does nothing.
            if ((HomePageForm.CurrentUser_Data.RePrintInFori || HomePageForm.CurrentUser_Data.SuperVisor)) //چاپ مجدد فاکتورهای صادر شده امکان پذیر است
            {
                // Convert.ToInt32 turns a null edit value into 0, which GetById is then asked for.
                int faci = Convert.ToInt32(barEditItem_LastSpeedInvoiceNumber.EditValue);

                SpeedInvoiceDATA oldITSItem = m_SpeedInvoiceDA.GetById(faci);
                if (oldITSItem != null)
                {
                    // Only an invoice with StatusId 1 can be reprinted. Any other status shows a
                    // message instead.
                    if (oldITSItem.StatusId == 1) // باید قطعی بوده باشد تا بتواند مجدد چاپ گردد
                    {
                        string PrnnerInvoiceDirectName = "InvoiceSDirectPrint";
                        // Whether to print directly is a per-machine setting, read by host name
                        // under the key InvoiceSDirectPrint.
                        bool DirectPrnter = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), PrnnerInvoiceDirectName);
                        PrintMyInvoiceS(faci, 1, DirectPrnter);
                    }
                    else
                    {
                        XtraMessageBox.Show(this,
                           "کاربر گرامی !\n" +
                           "امکان چاپ مجدد فاکتور ، فقط برای فاکتور های قطعی ( کامل ) می باشد . ",
                           " ",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1);

                    }

                }
                else
                {
                    XtraMessageBox.Show(this, "این شماره فاکتور موجود نیست ");
                }
            }
        }

        #endregion
        #region منطق تعداد ، مالیات و عوارض
        private void repositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only '.', characters that char.IsNumber accepts (which includes
            // non-Latin digits) and backspace (char 8). The Maliat and Avarez editors below apply
            // the same filter.
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }
        private void repositoryItemTextEdit_Maliat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }

        }

        private void repositoryItemTextEdit_Avarez_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }

        }


        #endregion
        #region دریافت اقلام فاکتور از سفارش مشتری
        /// <summary>
        /// Replaces the invoice's customer and items with those of a chosen customer order. The
        /// grid must have no sorting or grouping before the order list opens.
        /// </summary>
        private void barButtonItem_GetInvoiceItemFromProductOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView gridView11 = gridView1;///به خاطر تغییر کد گیرها

            gridView11.GridControl.Focus();
            // Answering Yes removes the sorting and then returns, so the user has to click the
            // button again.
            if (gridView11.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\n" +
                    "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                    "آیا مرتب سازی لغو گردد ؟",
                    " ",
           MessageBoxButtons.YesNo,
          MessageBoxIcon.Exclamation,
          MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView11.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (gridView11.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this,
                       "کاربر گرامی  : \n\n" +
                       "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                       "آیا گروه بندی لغو گردد ؟",
                       " ",
              MessageBoxButtons.YesNo,
             MessageBoxIcon.Exclamation,
             MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView11.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            // Reached when the user answered No to either prompt. The order list does not open
            // while sorting or grouping remains.
            if (gridView11.SortedColumns.Count > 0) { return; }
            if (gridView11.GroupedColumns.Count > 0) { return; }

            // The dialog is opened for the customer currently in lookUpEdit_Customer, or 0 if none
            // is selected.
            using (List.ProductOrderList f = new List.ProductOrderList('F', "S", Convert.ToInt32(lookUpEdit_Customer.EditValue)))
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The order's customer is reloaded before any grid change. If that customer is
                // missing, the current invoice is left untouched.
                CustomerData theCustomerData = m_CustomerDA.GetByIdByDapper(f.ProductOrderCustomerId);
                if (theCustomerData == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب سفارش یافت نشد  ", "خطای شبکه ");
                    return;
                }
                my_SpeedInvoiceDATA.theCustomer = theCustomerData;
                // The existing rows are removed first, then the customer, items and description
                // are taken from the order.
                myJustDelAllRow();
                lookUpEdit_Customer.EditValue = f.ProductOrderCustomerId;
                my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = f.TheInvoiceSItemGridByDapper;
                // The grid is bound to an array made from the list by ToArray. Later changes to
                // the list's membership do not show in the grid until it is rebound. Changing the
                // data source also triggers the total refresh in gridControl1_DataSourceChanged.
                this.gridControl1.DataSource = f.TheInvoiceSItemGridByDapper.ToArray();
                this.gridControl1.ForceInitialize();
                buttonEdit_InvoiceDescription.EditValue = f.ProductOrderDescription;
                this.SelectActiveRowAndColumn();
            }

        }
        #endregion
        #region پرینت لیست بارکد های فاکتور
        /// <summary>
        /// Collects one barcode entry per grid data row, using fresh product data from the
        /// database, then opens the barcode list print form.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> mylist = new List<PrintBarcodeListiDapperDTO>();
            for (int i = 0; i < this.gridView1.DataRowCount; i++)
            {
                InvoiceSItemGrid_DapperDATA item = gridView1.GetRow(i) as InvoiceSItemGrid_DapperDATA;
                // Each product is reloaded by id. If any one is gone, the whole print stops, and
                // the message shows its 1-based row number.
                ProductData theProductDataGrid = m_ProductDA.GetByIdByDapper(item.ProductId);
                if (theProductDataGrid == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است \nردیف : " + (i + 1).ToString());
                    return;
                }
                PrintBarcodeListiDapperDTO i9 = new PrintBarcodeListiDapperDTO();
                i9.AnbarId = theProductDataGrid.AnbarId;
                i9.ProductId = theProductDataGrid.ProductId;
                i9.AnbarName = theProductDataGrid.TheAnbar.AnbarName;
                i9.ProductMainGroupName = theProductDataGrid.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                i9.ProductSubGroupName = theProductDataGrid.theProductSubGroup.ProductSubGroupName;
                i9.ProductName = theProductDataGrid.ProductName;
                i9.ProductCode = theProductDataGrid.ProductCode;
                i9.ProductFanniCode = theProductDataGrid.ProductFanniCode;
                // The print count is the row's Few converted with Convert.ToInt32, which rounds to
                // the nearest whole number, with halves going to the even number (2.5 gives 2).
                i9.FewPrint = Convert.ToInt32(gridView1.GetRowCellValue(i, "Few"));
                // Rows whose product has an empty ProductCode are skipped, so the list can end up
                // empty even when the grid has rows.
                if (theProductDataGrid.ProductCode != "")///برای اینکه غذا و کالاهایی که بارکد ندارند در چاپ بارکد ، دیده نشوند ، داستان غدا و فست فود داخل همین جا هم حل می شود ، دوبار سرور زده نمی شود
                    mylist.Add(i9);
            }
            if (mylist.Count > 0)
            {
                using (PrintBarcodeListiForm f = new PrintBarcodeListiForm(mylist, false))
                f.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion
        #region عملیات تکمیلی مربوط به خالی کردن کنترل های تاریخ و گرید کنترل
        /// <summary>
        /// Recomputes the total whenever the grid is bound to new data, such as after importing an
        /// order.
        /// </summary>
        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            this.Refresh_NumericTotalPrice();
        }
        #endregion
        #region  ثبت آخرین موقعیت تقسیم بندی پوشش کالا
        private void splitContainerControl_ProductMenu_SplitterPositionChanged(object sender, EventArgs e)
        {
            // Stores the splitter position for this machine every time it changes, keyed by host
            // name.
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "InvoiceS2Form_productMenu_SplitterPosition", this.splitContainerControl_ProductMenu.SplitterPosition);
        }
        #endregion
        #region کنترل گرید سمت راست
        /// <summary>
        /// Insert opens the product search, Delete is suppressed, and F5 calls ChangeSpecification.
        /// These checks do not return, so Return handling below still runs for the same event.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                this.SearchByAllProductCodeList();
            }
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;////مانع حذف میشه
            }
            if ((e.KeyCode == Keys.F5))///همان تغییر شرح
            {
                #region مشاهده مشخصات کالا
                this.ChangeSpecification(); //برای مدیریت این بودکه در لیست کالا، مشخصات کالای دلخواه قابل دیدن باشد
                #endregion
            }
            TextEdit editor = sender as TextEdit;
            if (editor == null) return;
            #region عملیات مربوط به ایجاد ردیف جدید برای محصول وارد شده
            if (e.KeyCode == Keys.Return)
            {
                #region کنترل امنیت و انتخاب دوباره

                // An empty code, or a focused row that already holds a product (ProductId > 0),
                // ends the handler without adding a row.
                if (Convert.ToString(editor.EditValue) == "")
                    return;

                InvoiceSItemGrid_DapperDATA currentInvoiceSItemGrid_Data = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceSItemGrid_DapperDATA;
                if (currentInvoiceSItemGrid_Data != null)
                {
                    if (currentInvoiceSItemGrid_Data.ProductId > 0) //در صورت ورود مجدد باید عملیات تعداد افزوده گردد
                    {
                        return;
                    }
                }
                #endregion

                // Only when the DontShowSearchProduct setting is on for this machine does Return
                // look up the product here. Otherwise nothing more happens in this handler.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct")) //در صورت فعال بودن
                {
                    e.Handled = true;
                    string TextSearch = SafeFarsiStr(Convert.ToString(editor.EditValue));
                    Product_AnbarDATA TheProduct_Anbar_Data = new Product_AnbarDATA();
                    // The text is first matched as a technical code through GetSimpleByFanniCode.
                    // Only if that finds nothing is it looked up in the product code table, where
                    // a missing record or ProductId 0 shows a warning and stops.
                    ProductData theFanniCodeProdDa = m_ProductDA.GetSimpleByFanniCode(TextSearch);
                    if (theFanniCodeProdDa == null)
                    {
                        ProductCodeDATA data = m_ProductCodeDA.GetByCode(TextSearch);
                        if (data == null || data.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // The stock record is loaded for the pair of AnbarId and ProductId that
                        // the matched code points to.
                        TheProduct_Anbar_Data = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(data.AnbarId, data.ProductId);
                    }
                    else
                    {
                        TheProduct_Anbar_Data = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theFanniCodeProdDa.AnbarId, theFanniCodeProdDa.ProductId);
                    }
                    if (TheProduct_Anbar_Data != null)
                    {
                        // The scale reading is used only when "PosScaleTozinSadr" appears at
                        // position 1 or later in _Kit and UsePosScaleTozinSadr is set.
                        if (SplashForm._Kit.IndexOf("PosScaleTozinSadr") > 0 && UsePosScaleTozinSadr)

                        {
                            decimal r;
                            r = 0;
                            // If the gauge text does not parse, r stays 0 and the row is inserted
                            // the same way as without a scale.
                            decimal.TryParse(digitalGauge_TozinSadrScaleValue.Text, out r);
                            if (r > 0)
                            {
                                // A positive reading is passed as true and r in the sixth and
                                // seventh arguments. The other two calls pass false and 0 instead.
                                insertProductIntoGridview(TheProduct_Anbar_Data, TheProduct_Anbar_Data.TheProduct.UOMId, 1, TheProduct_Anbar_Data.TheProduct.ProductCode, true, true, r, false, 0, false, 0M, 0);  
                            }
                            else
                            {
                                insertProductIntoGridview(TheProduct_Anbar_Data, TheProduct_Anbar_Data.TheProduct.UOMId, 1, TheProduct_Anbar_Data.TheProduct.ProductCode, true, false, 0M, false, 0, false, 0M, 0);         
                            }
                        }
                        else
                        {
                            insertProductIntoGridview(TheProduct_Anbar_Data, TheProduct_Anbar_Data.TheProduct.UOMId, 1, TheProduct_Anbar_Data.TheProduct.ProductCode, true, false, 0M, false, 0, false, 0M, 0);
                        }
                        SelectActiveRowAndColumn();
                    }
                }
            }
            #endregion
        }






        #endregion
        #region پرینت بارکد کالا
        private void barButtonItem_PrintBarcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView gridview = gridView1;
            int focusedRowHandle = gridview.FocusedRowHandle;
            // Runs only when the focused handle is a data row. The two special negative handles
            // are excluded first, and IsDataRow also rules out group rows.
            if (focusedRowHandle != int.MinValue && focusedRowHandle != -2147483646 && gridview.IsDataRow(focusedRowHandle))
            {

                // The product id is parsed from the cell's display text, so that text must be an
                // integer or Convert.ToInt32 throws.
                int ProductId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridview.FocusedRowHandle, gridview.Columns["ProductId"]));

                // The product is reloaded so that the label form gets current data. A missing
                // product shows a message and no form opens.
                ProductData theProductDataGrid = m_ProductDA.GetByIdByDapper(ProductId);
                if (theProductDataGrid == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                using (BarcodeLablePrintForm f = new BarcodeLablePrintForm(theProductDataGrid))
                f.ShowDialog();
            }
        }
        #endregion
    }
}
