/*
 * Gathers invoice data for printing into a typed DataSet and handles the invoice form's buttons,
 * key filters and card-terminal polling. GetForFishPrintingGridDtos runs three parameterized
 * queries, each on its own connection, for the invoice header, its customer and its items, then
 * adds computed columns and one row of adjustment amounts. The save buttons share one path that
 * sets _NoPrintJustSabteFish, calls JustSaveInvoice and then SelectActiveRowAndColumn.
 * ParsianTimer_Tick reads the terminal reply from txt_resp, and the ParsianFinished flag makes it
 * act only once. Payment-transfer buttons put the payable amount into one payment field and set
 * the other three to zero.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraLayout;
using System.Net;
using System.Reflection;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DapperDATA;
using System.Collections.Generic;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        #region privat Method

        /// <summary>
        /// Builds the print DataSet for one invoice and fills four of its tables in turn: header,
        /// customer, items and adjustments. Each later step reads values that an earlier step
        /// produced, so the order of the steps must stay as it is. Only a failure in the first
        /// query returns early. Later query failures show a message and leave their table empty,
        /// and the method carries on.
        /// </summary>
        Welvevik.WinUI.Forms.stiDataSet.ForFishPrinting_DataSet GetForFishPrintingGridDtos(int SpeedInvoiceId)
        {
            // Fill with a table name puts the rows into the typed table of that name, so the names
            // used below must match the names the DataSet defines.
            Welvevik.WinUI.Forms.stiDataSet.ForFishPrinting_DataSet GridDataSetdt = new Welvevik.WinUI.Forms.stiDataSet.ForFishPrinting_DataSet(); //stiDataSet

            // Each query opens and disposes its own connection, so a failure in one query does not
            // leave a connection open for the next.
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // TotalPrice comes back already adding SumMaliat and SumAvarez. TotalBarcode
                    // and Kalam come back as empty strings and are set later on row 0.
                    cmd.CommandText = @"SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.CustomerId, dbo.Users.UserName, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.Fcart, 
                                    dbo.SpeedInvoice.FNesieh, dbo.SpeedInvoice.Bon, dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge, 
                                    dbo.SpeedInvoice.TotalPrice + dbo.SpeedInvoice.SumMaliat + dbo.SpeedInvoice.SumAvarez AS TotalPrice, dbo.SpeedInvoice.TotalProduct, dbo.SpeedInvoice.SumMaliat, 
                                    dbo.SpeedInvoice.SumAvarez, dbo.SpeedInvoice.StartTime, dbo.SpeedInvoice.Description, dbo.SpeedInvoice.BonBes, dbo.SpeedInvoice.Outer_Order, '' AS TotalBarcode, '' AS Kalam
                            FROM            dbo.SpeedInvoice INNER JOIN
                                                                     dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId
                            WHERE        (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) ";
                    cmd.Parameters.Clear();
                    // The value is passed as a parameter and never joined into the SQL text.
                    cmd.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);

                    try
                    {
                        conn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            // A CommandTimeout of 0 makes ADO.NET wait for the query with no time
                            // limit.
                            sda.SelectCommand.CommandTimeout = 0;
                            // The INNER JOIN to Users means an invoice whose UserId has no Users
                            // row returns no rows at all.
                            sda.Fill(GridDataSetdt, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error text is shown to the user on this form and is not logged
                        // anywhere.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The still empty dataset goes back: with no item rows the caller prints
                        // nothing.
                        return GridDataSetdt;
                    }
                }
            }


            // Row 0 must exist. If the invoice is missing, indexing here throws.
            DateTime LocalStartDate = Convert.ToDateTime(GridDataSetdt.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            
            // StartTime is cut by fixed positions below, so it has to be in a form like
            // "09:05:30", with two-digit parts at positions 0, 3 and 6.
            string LocalStartTime = Convert.ToString(GridDataSetdt.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);
            // The converted string is cut at positions 0–3, 5–6 and 8–9. That works for a
            // ten-character value with separators at positions 4 and 7, and any shorter value
            // makes Substring throw.
            string LocalShamsi = m_CommonDA.MiladiToShamsi(LocalStartDate);
            string Sal= LocalShamsi.Substring(0,4);
            string Mah = LocalShamsi.Substring(5,2);
            string Rooz = LocalShamsi.Substring(8,2);
            string CounterSpeedInvoiceId = SpeedInvoiceId.ToString();
            // For "09:05:30" this gives "09", "05" and "30". The separators are dropped, and an
            // empty or shorter StartTime throws.
            string LocalH = LocalStartTime.Substring(0,2);
            string LocalM = LocalStartTime.Substring(3,2);
            string LocalS = LocalStartTime.Substring(6,2);

            string LocalTimeStr = LocalH+LocalM+LocalS;
            // The barcode is the eight date digits, then the six time digits, then the invoice id
            // with no padding. With time "09:05:30" and id 57, the string ends in "09053057", so
            // its length grows with the id.
            string LocalTotalBarcode = Sal + Mah + Rooz + LocalTimeStr + CounterSpeedInvoiceId;

            GridDataSetdt.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = LocalTotalBarcode;

            // GetKalam is called with no argument, so every invoice gets the same value.
            string LocalKalam = m_KalamDA.GetKalam();
            GridDataSetdt.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = LocalKalam;



            // The customer query is keyed on the CustomerId read from the header row, so it cannot
            // run before that row exists.
            int LocalCustomerId = Convert.ToInt32(GridDataSetdt.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // The LEFT OUTER JOIN keeps a customer whose CityCode has no City row, and
                    // ISNULL turns the missing state and city names into empty strings.
                    cmd.CommandText = @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, 
                                                    dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName, 
                                                    '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName
                                        FROM            dbo.Customer LEFT OUTER JOIN
                                                                 dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode
                                        WHERE        (dbo.Customer.CustomerId = @CustomerId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", LocalCustomerId);

                    try
                    {
                        conn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(GridDataSetdt, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        // After a failure here the customer table stays empty, and the row-count
                        // check below skips setting the balance.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // The balance is fetched from the data layer whether or not the customer query
            // returned a row.
            decimal LocalMandeh = m_CustomerDA.RetMandehHesab(LocalCustomerId);
            // This takes the customer row from the second query; a customer with no row gets no
            // balance. The balance is filled in here because the query only returns the 0.0
            // placeholder.
            if (GridDataSetdt.Tables["اطلاعات طرف حساب"].Rows.Count > 0)
                GridDataSetdt.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = LocalMandeh;

            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Only products with ForFishPrinting = 1 are returned. Each INNER JOIN also
                    // drops an item with no matching store, product-store, product, subgroup, main
                    // group or UOM row. TimeWork, JozPrice, UnitMoadel and UnitPriceAfterDiscount
                    // come back as placeholders that the loop fills.
                    cmd.CommandText = @" SELECT     dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.SpeedInvoiceItem.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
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
                        conn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(GridDataSetdt, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // After a failure here the item table is empty, the loop below does not
                        // run, and only the adjustment row is added.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // Each item row gets its computed columns. A null Few, FewInUOM or Price reaches
            // Convert.ToDecimal as DBNull, which throws.
            for (int i = 0; i < GridDataSetdt.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal LocalFew = Convert.ToDecimal(GridDataSetdt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal LocalFewInUOM = Convert.ToDecimal(GridDataSetdt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string LocalBaseUOMName = Convert.ToString(GridDataSetdt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal LocalPrice = Convert.ToDecimal(GridDataSetdt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal LocalDiscountValue = Convert.ToDecimal(GridDataSetdt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal LocalMaliat = Convert.ToDecimal(GridDataSetdt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal LocalAvarez = Convert.ToDecimal(GridDataSetdt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);
                // UnitMoadel is the quantity in base units followed by the base unit name. For
                // example, Few 3 with FewInUOM 12 passes "36" to FixedMyNumber, and the unit name
                // is added after a space.
                GridDataSetdt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(LocalFew * LocalFewInUOM))+" "+LocalBaseUOMName;
                // JozPrice is the price per base unit: Price 1200 with FewInUOM 12 gives 100. A
                // FewInUOM of 0 throws DivideByZeroException.
                GridDataSetdt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = (LocalPrice / LocalFewInUOM);
                // The row discount is spread over Few. With Price 1200, DiscountValue 300 and Few
                // 3, the result is 1200 − 100 = 1100. A Few of 0 throws.
                GridDataSetdt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = (LocalPrice - (LocalDiscountValue / LocalFew));
                // TimeWork is only computed when IndexOf finds the marker at a position greater
                // than zero in SplashForm._Kit. In every other case the column keeps its empty
                // placeholder.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    string StrLocalFirstTime = Convert.ToString(GridDataSetdt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstTime"]);
                    string StrLocalEndTime = Convert.ToString(GridDataSetdt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["EndTime"]);
                    // The query turns a null time into an empty string, so a missing start or end
                    // time ends up here and leaves TimeWork empty.
                    if (StrLocalFirstTime == "" || StrLocalEndTime == "")
                    {
                        GridDataSetdt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = "";
                    }
                    else
                    {
                        TimeSpan TtFirstTime = TimeSpan.Parse(StrLocalFirstTime);
                        TimeSpan TtEndTime = TimeSpan.Parse(StrLocalEndTime);
                        var Timeresult = TtEndTime - TtFirstTime;
                        // TimeWork is minutes times Few. From "10:00" to "11:30" is 1.5 hours, so
                        // Few 2 gives 60 × 2 × 1.5 = 180. When the end is earlier than the start,
                        // this value is negative and is replaced below.
                        string Stdt = m_CommonDA.FixedMyNumber(((60 * LocalFew) * Convert.ToDecimal(Timeresult.TotalHours)).ToString());
                        // An end time earlier than the start is taken as falling on the next day.
                        // The times are rebuilt on today and tomorrow, so "23:00" to "01:00" gives
                        // 2 hours, or 120 minutes per unit of Few.
                        if (TtEndTime < TtFirstTime) {
                            DateTime Dt1 = DateTime.Now;
                            DateTime nextDay = Dt1.AddDays(1);
                            // Only the hour and minute characters are used here, so any seconds in
                            // the stored times are ignored in the overnight case.
                            DateTime Dt2 = new DateTime(Dt1.Year, Dt1.Month, Dt1.Day, Convert.ToInt32(StrLocalFirstTime.Substring(0, 2)), Convert.ToInt32(StrLocalFirstTime.Substring(3, 2)), 0);
                            DateTime Dt3 = new DateTime(nextDay.Year, nextDay.Month, nextDay.Day, Convert.ToInt32(StrLocalEndTime.Substring(0, 2)), Convert.ToInt32(StrLocalEndTime.Substring(3, 2)), 0);
                            TimeSpan ts = Dt3.Subtract(Dt2);
                            Stdt = m_CommonDA.FixedMyNumber(((60 * LocalFew) * Convert.ToDecimal(ts.TotalHours)).ToString());
                        }
                        GridDataSetdt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = Stdt;
                    }
                }
            }

            // The adjustment table always gets exactly one row, even when the invoice has no
            // adjustments of a model.
            var Neworow = GridDataSetdt.Tables["اضافات و کسورات فاکتور"].NewRow();

            // Models 1, 2 and 3 are read separately and go into Service, Afzoodeh and Discount in
            // that order.
            decimal LocalService = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 1);
            decimal LocalAfzoodeh = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 2);
            decimal LocalDiscount = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 3);
            Neworow["SpeedInvoiceId"] = SpeedInvoiceId;
            Neworow["Service"] = LocalService;
            Neworow["Afzoodeh"] = LocalAfzoodeh;
            Neworow["Discount"] = LocalDiscount;
            GridDataSetdt.Tables["اضافات و کسورات فاکتور"].Rows.Add(Neworow);

            return GridDataSetdt;
        }
        /// <summary>
        /// The save-with-print path sets _NoPrintJustSabteFish to false before saving.
        /// ZakhirehForNoPrintButtonClick follows the same steps with the flag set to true.
        /// </summary>
        private void ZakhirehForiClick()
        {
            _NoPrintJustSabteFish = false;
            JustSaveInvoice();
            // After the save, focus returns to the grid's active row and column.
            SelectActiveRowAndColumn();
        }
        #endregion End privat Method

        #region WhatEvent
        private void lookUpEdit_Peik_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void simpleButton_Peik_Click(object sender, EventArgs e)
        {
            // Nothing happens while the lookup is disabled.
            if (this.lookUpEdit_Peik.Enabled)
            {
                // The same criteria string filters both the list form and the query that rebinds
                // the lookup.
                VasetehButtonClick("FullName", "لیست واسطه ها"," Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
            }
        }
        /// <summary>
        /// Whatever the dialog result, the lookup is rebound to the customers that match
        /// myCriteria, with CustomerName shown and CustomerId as the value. Only the value that
        /// gets selected differs between the two branches.
        /// </summary>
        private void VasetehButtonClick(string fullname, string myCaptionForm, string myCriteria) {
            VasetehListForm mu = new VasetehListForm(true, fullname, myCaptionForm, myCriteria);
            if (mu.ShowDialog() == DialogResult.OK)
            {
                var Customerlist = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                this.lookUpEdit_Peik.Properties.DataSource = Customerlist;
                this.lookUpEdit_Peik.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_Peik.Properties.ValueMember = "CustomerId";

                // The chosen customer is selected only if the list is not empty and the dialog
                // returned a positive CustomerId. Otherwise the selection is cleared.
                if (Customerlist.Count > 0 && mu.myCustomerData.CustomerId > 0)
                {
                    this.lookUpEdit_Peik.EditValue = mu.myCustomerData.CustomerId;
                }
                else
                {
                    this.lookUpEdit_Peik.EditValue = null;
                }
            }
            else
            {
                // When the dialog is cancelled, the first matching customer is selected, or
                // nothing if no customer matches.
                var Customerlist = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                this.lookUpEdit_Peik.Properties.DataSource = Customerlist;
                this.lookUpEdit_Peik.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_Peik.Properties.ValueMember = "CustomerId";
                if (Customerlist.Count > 0)
                {
                    this.lookUpEdit_Peik.EditValue = Customerlist[0].CustomerId;
                }
                else
                {
                    this.lookUpEdit_Peik.EditValue = null;
                }
            }
        }

        private void barButtonItem_PrintLastSpeedInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A reprint needs either the RePrintInFori or the SuperVisor right. Without one of
            // them the click does nothing and shows no message.
            if (HomePageForm.CurrentUser_Data.RePrintInFori || HomePageForm.CurrentUser_Data.SuperVisor)
            {
                // An empty editor value becomes 0 through Convert.ToInt32, and GetById is then
                // asked for invoice 0.
                int LocalLastSpeedInvoiceNumber = Convert.ToInt32(this.barEditItem_LastSpeedInvoiceNumber.EditValue);
                SpeedInvoiceDATA LocalSpeedInvoiceData = m_SpeedInvoiceDA.GetById(LocalLastSpeedInvoiceNumber);

                if (null != LocalSpeedInvoiceData)
                {
                    // Only invoices with StatusId 1 can be reprinted. Any other status gets the
                    // information message.
                    if (LocalSpeedInvoiceData.StatusId == 1)
                    {
                        // The direct-print choice is looked up per machine, by host name trimmed
                        // and in lower case.
                        bool InvoiceDDirectPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceDDirectPrint");
                        PrintMyInvoiceD(LocalLastSpeedInvoiceNumber, 1, InvoiceDDirectPrint);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی !\nامکان چاپ مجدد فاکتور ، فقط برای فاکتور های قطعی ( کامل ) می باشد . ", " ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "این شماره فاکتور موجود نیست ");
                }
            }
        }

        /// <summary>
        /// This filter lets through '.', backspace and any character that Char.IsNumber accepts,
        /// which includes Unicode digits beyond 0–9. It blocks all other keys.
        /// </summary>
        private void repositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.')
            {
                if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != ((char)Keys.Back)))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// This uses the same key filter as the Few editor.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.')
            {
                if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != ((char)Keys.Back)))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// This uses the same key filter as the Few editor.
        /// </summary>
        private void repositoryItemTextEdit_Avarez_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.')
            {
                if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != ((char)Keys.Back)))
                {
                    e.Handled = true;
                }
            }
        }

        private void barButtonItem_GetInvoiceItemFromProductOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem_SefareshCake_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SefareshCake();
        }
        private void SefareshCake() {
            // The cake-order list opens as a modal dialog, with false passed to its constructor.
            List.SefareshCakeList mu = new List.SefareshCakeList(false);
            mu.ShowDialog();
        }

        private void barButtonItem_TahvilCake_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TahvilCake();
        }
        private void TahvilCake() {
            CakeTahvilForm mu = new CakeTahvilForm();
            mu.ShowDialog();
        }

        /// <summary>
        /// The handler polls txt_resp on each tick and acts only once text has appeared in it.
        /// </summary>
        private void ParsianTimer_Tick(object sender, EventArgs e)
        {
            if (this.txt_resp.Text.Trim() != "")
            {
                // ParsianFinished is set before the reply is read, so later ticks skip it even if
                // the parsing below throws.
                if (!ParsianFinished) 
                {
                    ParsianFinished = true;
                    // Spaces are removed, and the part before the first "\r" is taken. If there is
                    // no "\r", IndexOf returns −1 and Substring throws.
                    string allText = this.txt_resp.Text.Replace(" ", "");
                    int Index = allText.IndexOf("\r");
                    // Success means that part, from character 3 onward, is exactly "00". For
                    // example, "abc00" passes, while "abc001" or "abc05" fails.
                    if (allText.Substring(0, Index).Substring(3) == "00")
                    {
                        // When the handler runs off the UI thread, the save and the alert are
                        // moved onto it with Invoke, and the same steps run in both branches.
                        if (this.InvokeRequired)
                        {
                            this.Invoke(new MethodInvoker(() => {
                                if (AutoZakhirehAfterCompletedPos)
                                {
                                    ZakhirehForiClick();
                                }
                                DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                this.alertControl_Message.Show(this, info);
                            }));
                        }
                        else {
                            if (AutoZakhirehAfterCompletedPos)
                            {
                                ZakhirehForiClick();
                            }
                            DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                            this.alertControl_Message.Show(this, info);
                        }
                    }
                    else
                    {
                        if (this.InvokeRequired)
                        {
                            this.Invoke(new MethodInvoker(() => {
                                DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("تراکنش ناموفق", "تراکنش با شکست مواجهه شد");
                                this.alertControl_Message.Show(this, info);
                            }));
                        }
                        else {
                            DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("تراکنش ناموفق", "تراکنش با شکست مواجهه شد");
                            this.alertControl_Message.Show(this, info);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The barcode list is built from every data row in gridView1, with one product lookup per
        /// row.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> PrintBarcodeListiDTOs = new List<PrintBarcodeListiDapperDTO>();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                InvoiceDItemGrid_DapperDATA InvoiceDItemGrid = this.gridView1.GetRow(i) as InvoiceDItemGrid_DapperDATA;
                ProductData LocalProductData = m_ProductDA.GetByIdByDapper(InvoiceDItemGrid.ProductId);
                // If a grid product no longer exists, the whole list is dropped. The message shows
                // the 1-based row number, and no form opens.
                if (null==LocalProductData) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است \nردیف : "+ (i+1).ToString());
                    return;
                }
                PrintBarcodeListiDapperDTO LocalPrintBarcodeListiDTO = new PrintBarcodeListiDapperDTO();
                LocalPrintBarcodeListiDTO.AnbarId = LocalProductData.AnbarId;
                LocalPrintBarcodeListiDTO.ProductId = LocalProductData.ProductId;
                LocalPrintBarcodeListiDTO.AnbarName = LocalProductData.TheAnbar.AnbarName;
                LocalPrintBarcodeListiDTO.ProductMainGroupName = LocalProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                LocalPrintBarcodeListiDTO.ProductSubGroupName = LocalProductData.theProductSubGroup.ProductSubGroupName;
                LocalPrintBarcodeListiDTO.ProductName = LocalProductData.ProductName;
                LocalPrintBarcodeListiDTO.ProductCode = LocalProductData.ProductCode;
                LocalPrintBarcodeListiDTO.ProductFanniCode = LocalProductData.ProductFanniCode;                
                // Convert.ToInt32 rounds a fractional Few to the nearest integer, with halves
                // going to the even number, so 2.5 becomes 2.
                LocalPrintBarcodeListiDTO.FewPrint = Convert.ToInt32(this.gridView1.GetRowCellValue(i, "Few"));
                // Products with an empty ProductCode are left out of the list without any message.
                if (LocalProductData.ProductCode != "") {
                    PrintBarcodeListiDTOs.Add(LocalPrintBarcodeListiDTO);
                }
            }
            // If every product was left out, the user sees the empty-list warning instead of the
            // form.
            if (PrintBarcodeListiDTOs.Count > 0)
            {
                PrintBarcodeListiForm LocalForm = new PrintBarcodeListiForm(PrintBarcodeListiDTOs, false);
                LocalForm.ShowDialog();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The whole payable amount moves into cash, and the other three payment fields are set to
        /// 0. Nothing changes if the cash field is disabled.
        /// </summary>
        private void simpleButton_EnteghalVajheNaghd_Click(object sender, EventArgs e)
        {
            if (this.textEdit_Naghd.Enabled)
            {
                this.textEdit_Naghd.EditValue = this.textEdit_GhabelePardakht.EditValue;
                this.textEdit_Nesiyeh.EditValue = 0;
                this.textEdit_Pos.EditValue = 0;
                this.textEdit_Bon.EditValue = 0;
            }
        }

        /// <summary>
        /// This does the same as the cash transfer, but puts the amount in the Nesiyeh field.
        /// </summary>
        private void simpleButton_EnteghalVajheNesiyeh_Click(object sender, EventArgs e)
        {
            if (this.textEdit_Nesiyeh.Enabled)
            {
                this.textEdit_Naghd.EditValue = 0;
                this.textEdit_Nesiyeh.EditValue = this.textEdit_GhabelePardakht.EditValue;
                this.textEdit_Pos.EditValue = 0;
                this.textEdit_Bon.EditValue = 0;
            }
        }

        /// <summary>
        /// This does the same as the cash transfer, but puts the amount in the Pos field.
        /// </summary>
        private void simpleButton_EnteghalVajhePos_Click(object sender, EventArgs e)
        {
            if (this.textEdit_Pos.Enabled)
            {
                this.textEdit_Naghd.EditValue = 0;
                this.textEdit_Nesiyeh.EditValue = 0;
                this.textEdit_Pos.EditValue = this.textEdit_GhabelePardakht.EditValue;
                this.textEdit_Bon.EditValue = 0;
            }
        }
        /// <summary>
        /// The totals are recomputed whenever the grid gets a new data source.
        /// </summary>
        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            Refresh_NumericTotalPrice();
        }

        private void simpleButton_ZakhirehFori_Click(object sender, EventArgs e)
        {
            ZakhirehForiClick();
        }

        private void simpleButton_ZakhirehMovaghat_Click(object sender, EventArgs e)
        {
            ZakhirehMovaghatButtonClick();
        }

        /// <summary>
        /// This runs the same save steps as ZakhirehForiClick, but sets _NoPrintJustSabteFish to
        /// true.
        /// </summary>
        private void ZakhirehForNoPrintButtonClick()
        {
            _NoPrintJustSabteFish = true;
            JustSaveInvoice();
            SelectActiveRowAndColumn();
        }

        private void simpleButton_ZakhirehForiNoPrint_Click(object sender, EventArgs e)
        {
            ZakhirehForNoPrintButtonClick();
        }

        private void simpleButton_DellAllRow_Click(object sender, EventArgs e)
        {
            myDelAllRow();
        }

        private void simpleButton_DellOneRow_Click(object sender, EventArgs e)
        {
            myDelOneRow();
        }

        private void simpleButton_Calculatore_Click(object sender, EventArgs e)
        {
            myCalc();
        }

        /// <summary>
        /// This lowers Few by one on the focused data row, but only when the row has both an
        /// AnbarId and a ProductId.
        /// </summary>
        private void simpleButton_LessFewChange_Click(object sender, EventArgs e)
        {
            int FocusedRowHandle = gridView1.FocusedRowHandle;
            // The two values checked here are row handles that are excluded before IsDataRow is
            // asked.
            if (FocusedRowHandle != System.Int32.MinValue && FocusedRowHandle != -2147483646)
            {
                if (gridView1.IsDataRow(FocusedRowHandle))
                {
                    object LocalAnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
                    object LocalProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
                    if (Convert.ToString(LocalAnbarId) != "" && Convert.ToString(LocalProductId) != "")
                    {
                        int IntLocalAnbarId = Convert.ToInt32(LocalAnbarId);
                        int IntLocalProductId = Convert.ToInt32(LocalProductId);
                        object LocalFew = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Few");
                        try
                        {
                            decimal decimalLocalFew = Convert.ToDecimal(LocalFew);
                            // Few is lowered only while it is above 1. For example, 3 becomes 2, 1
                            // stays 1, and 1.5 becomes 0.5.
                            if (decimalLocalFew > 1)
                            {
                                gridView1.SetRowCellValue(FocusedRowHandle, "Few", (decimalLocalFew - 1));
                                // The grid cell is written first, and then CallFewChanged gets the
                                // same new value for that row handle.
                                this.CallFewChanged(FocusedRowHandle, (decimalLocalFew - 1));
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }
                }
            }
        }

        #endregion End EventHendelar


    }
}
