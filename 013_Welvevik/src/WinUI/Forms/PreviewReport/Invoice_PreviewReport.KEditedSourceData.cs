 /*
  * Gathers the data that an invoice print-out needs for every edited-source invoice id in
  * myInvoiceIdList, and loads it into one typed InvoiceK_DataSet. It runs seven SELECT queries in
  * a fixed order: invoice headers, customers, items, checks, intermediaries, and two adjustment
  * queries. Each query uses the same id list, which is built once at the start as the SQL text
  * "(id, id, ...)" and concatenated into every WHERE clause, and each fills one named table. After
  * the customer and item tables are filled, loops over their rows replace placeholder columns with
  * computed values. When the kit check passes, a final loop queries serials per item row, so it
  * depends on the item table being filled first.
  */
 using System;
 using System.Collections.Generic;
 using System.Data;
 using System.Windows.Forms;
 using DevExpress.XtraEditors;
 using Welvevik.MODEL;
 using Welvevik.MODEL.DA;
 using System.Data.SqlClient;
 using Welvevik.WinUI.Forms.stiDataSet;
 namespace Welvevik.WinUI.Forms.PreviewReport
 {
     public partial class Invoice_PreviewReport : MyBase_PreviewReport
     {
         /// <summary>
         /// Used only for FixedMyNumber, which formats the quantity string in the unit-description
         /// column of each item row.
         /// </summary>
         CommonDA m_CommonDA = new CommonDA();
         /// <summary>
         /// Used only in the serial section, where it makes one FindAllSeialOfInvoice call per item
         /// row.
         /// </summary>
         Product_Serial_InvoiceEditedSourceDA m_Product_Serial_InvoiceEditedSourceDA = new Product_Serial_InvoiceEditedSourceDA();

        /// <summary>
        /// Builds one typed data set for printing every invoice in myInvoiceIdList. Each section
        /// runs its own query on its own connection. A load error is shown to the user and null is
        /// returned, so nothing partly filled is printed.
        /// </summary>
        private InvoiceK_DataSet GetInvoiceEditedSourceKGridDtos()
         {
             #region Info
             // Builds the SQL list text from the ids: for ids 5 and 9 the loop yields "(5, 9, ",
             // the Substring drops the trailing ", " to give "(5, 9", and the closing parenthesis
             // makes "(5, 9)".
             string info = "(";            
             for (int i = 0; i < myInvoiceIdList.Count; i++)
             {
                 info += myInvoiceIdList[i] + ", ";
             }
             info = info.Substring(0,info.Length-2);
             info += ")";
                          
             // Every Fill below names one table of this typed set, so rows land in that existing
             // table and fill its columns by matching names.
             InvoiceK_DataSet r_InvoiceK_DataSet = new InvoiceK_DataSet();
            #endregion

            #region InvoiceInformations
            // Each section opens its own connection from SplashForm.ConStr, and the using block
            // closes it before the next section begins.
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
             {
                 using (SqlCommand cm = new SqlCommand())
                 {
                     cm.Connection = cn;
                     cm.CommandType = CommandType.Text;
                     // SanadNumber is built in SQL: with sanadnumber1 = 12 and sanadnumber2 = 0 it
                     // is "12", and with sanadnumber2 = 3 it is "12/3". Because of the inner
                     // joins, an invoice without a matching SanadEditedSource or Users row gives
                     // no header row.
                     cm.CommandText = @"SELECT     dbo.InvoiceEditedSource.InvoiceEditedSourceId AS InvoiceId, dbo.InvoiceEditedSource.CustomerId, dbo.InvoiceEditedSource.SanadEditedSourceId AS SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.InvoiceEditedSource.InvoiceNumber, dbo.InvoiceEditedSource.InvoiceDate, dbo.InvoiceEditedSource.FNaghd, 
  dbo.InvoiceEditedSource.Fcart, dbo.InvoiceEditedSource.FCheck, dbo.InvoiceEditedSource.FNesieh, dbo.InvoiceEditedSource.SubTotalPrice, dbo.InvoiceEditedSource.TotalDiscount, dbo.InvoiceEditedSource.TotalCharge, dbo.InvoiceEditedSource.TotalPrice, dbo.InvoiceEditedSource.TotalProduct, 
  dbo.InvoiceEditedSource.SumMaliat, dbo.InvoiceEditedSource.SumAvarez, dbo.InvoiceEditedSource.TasviehDate, dbo.InvoiceEditedSource.EndComment, dbo.InvoiceEditedSource.TimeUser, dbo.InvoiceEditedSource.HasTasviehDate, dbo.InvoiceEditedSource.MohlatTasviyehRaas, 
  dbo.InvoiceEditedSource.Description, dbo.InvoiceEditedSource.TotalVazn
FROM         dbo.InvoiceEditedSource INNER JOIN
dbo.SanadEditedSource ON dbo.InvoiceEditedSource.SanadEditedSourceId = dbo.SanadEditedSource.SanadEditedSourceId INNER JOIN
dbo.Users ON dbo.InvoiceEditedSource.UserId = dbo.Users.UserId 
WHERE (dbo.InvoiceEditedSource.InvoiceEditedSourceId IN" + info +
                            ") ";
                     // No parameters are used here; the ids travel inside CommandText through the
                     // info string.
                     cm.Parameters.Clear();
                     try
                     {
                         cn.Open();
                         using (SqlDataAdapter da = new SqlDataAdapter(cm))
                         {
                             da.SelectCommand = cm;
                             // A CommandTimeout of 0 removes the ADO.NET time limit, so a slow
                             // query waits instead of failing.
                             da.SelectCommand.CommandTimeout = 0;
                             // The table named here must exist in InvoiceK_DataSet with columns
                             // whose names match the aliases in the SELECT.
                             da.Fill(r_InvoiceK_DataSet, "اطلاعات فاکتور");
                         }
                     }
                     catch (Exception e)
                     {
                         // Shows the error with this form as owner and returns null at once. Later
                         // sections do not run, and tables filled so far are dropped along with
                         // the data set.
                         XtraMessageBox.Show(this, e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                         return null;
                     }
                 }
             }
             #endregion

            #region Customer
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
             {
                 using (SqlCommand cm = new SqlCommand())
                 {
                     cm.Connection = cn;
                     cm.CommandType = CommandType.Text;
                     // The WHERE clause on InvoiceEditedSourceId keeps only customers joined to a
                     // listed invoice, which turns the first LEFT JOIN into a match filter. A
                     // customer shared by two listed invoices therefore gives two rows. Mandeh is
                     // selected as 0.0 only to reserve the column, and state and city become empty
                     // strings when the customer has no City row.
                     cm.CommandText = @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, 
  dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName, 
  '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName
FROM dbo.Customer LEFT OUTER JOIN
dbo.InvoiceEditedSource ON dbo.InvoiceEditedSource.CustomerId= dbo.Customer.CustomerId LEFT OUTER JOIN
  dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode
WHERE (dbo.InvoiceEditedSource.InvoiceEditedSourceId IN " + info +
                           ") ";
                     cm.Parameters.Clear();
                     try
                     {
                         cn.Open();
                         using (SqlDataAdapter da = new SqlDataAdapter(cm))
                         {
                             da.SelectCommand = cm;
                             da.SelectCommand.CommandTimeout = 0;
                             da.Fill(r_InvoiceK_DataSet, "اطلاعات طرف حساب");
                         }
                     }
                     catch (Exception e)
                     {
                         XtraMessageBox.Show(this, e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                         return null;
                     }
                 }
             }
             
             //محاسبه مانده حساب
             for (int i=0;i < r_InvoiceK_DataSet.Tables["اطلاعات طرف حساب"].Rows.Count; i++)
             {
                    // Reads each customer row's id, including the duplicate rows, so the balance
                    // lookup runs once per row and not once per distinct customer.
                    int r_CustomerId = Convert.ToInt32(r_InvoiceK_DataSet.Tables["اطلاعات طرف حساب"].Rows[i]["CustomerId"]);
                    decimal r_Mandeh = m_CustomerDA .RetMandehHesab(r_CustomerId);

                  // Overwrites the 0.0 placeholder that the customer query selected.
                  r_InvoiceK_DataSet.Tables["اطلاعات طرف حساب"].Rows[i]["Mandeh"] = r_Mandeh;
             }
             #endregion

            #region GenreItems
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
             {
                 using (SqlCommand cm = new SqlCommand())
                 {
                     cm.Connection = cn;
                     cm.CommandType = CommandType.Text;
                     // Per item, TotalPrice = SubTotalPrice - DiscountValue + Maliat + Avarez.
                     // SalePriceAfterDiscount uses the product's percent when ForceDiscountByValue
                     // is null or 0, and its DiscountValue otherwise: SalePrice 200 at 10% gives
                     // 180, and a forced DiscountValue of 15 gives 185. JozPrice, UnitMoadel,
                     // UnitPriceAfterDiscount and SoodSatriByMasrafkonandehPrice are placeholders
                     // filled by the loop after the Fill. The inner join on Product_Anbar keeps
                     // only items whose product and warehouse pair has a row there.
                     cm.CommandText = @" SELECT     dbo.InvoiceEditedSourceItem.InvoiceEditedSourceItemId AS InvoiceItemId, dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
    dbo.InvoiceEditedSourceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceEditedSourceItem.FewInUOM, 
    dbo.InvoiceEditedSourceItem.Few, dbo.InvoiceEditedSourceItem.Price, dbo.InvoiceEditedSourceItem.DiscountPercent, dbo.InvoiceEditedSourceItem.DiscountValue, dbo.InvoiceEditedSourceItem.SubTotalPrice, dbo.InvoiceEditedSourceItem.Maliat, dbo.InvoiceEditedSourceItem.Avarez, 
    dbo.InvoiceEditedSourceItem.SubTotalPrice - dbo.InvoiceEditedSourceItem.DiscountValue + dbo.InvoiceEditedSourceItem.Maliat + dbo.InvoiceEditedSourceItem.Avarez AS TotalPrice, dbo.InvoiceEditedSourceItem.Description, dbo.InvoiceEditedSourceItem.MohlatTasviyeh, dbo.InvoiceEditedSourceItem.Vazn, dbo.InvoiceEditedSourceItem.FewBox, dbo.InvoiceEditedSourceItem.ProductArea, dbo.InvoiceEditedSourceItem.Tool, 
    dbo.InvoiceEditedSourceItem.Arz, ISNULL(dbo.InvoiceEditedSourceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice, dbo.Product.SalePrice, ISNULL(dbo.Product.PercentDiscount, 0.0) AS PercentDiscount, 
 CASE WHEN ISNULL(dbo.Product.ForceDiscountByValue, 0)= 0 THEN ISNULL(dbo.Product.SalePrice, 0.0)  - ISNULL(dbo.Product.SalePrice, 0.0) * ISNULL(dbo.Product.PercentDiscount, 0.0) / 100 ELSE 
  ISNULL(dbo.Product.SalePrice, 0.0) - ISNULL(dbo.Product.DiscountValue, 0) END AS SalePriceAfterDiscount, 
  0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice ,
  ISNULL(dbo.InvoiceEditedSourceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceEditedSourceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent, 
  ISNULL(dbo.InvoiceEditedSourceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent
FROM  dbo.InvoiceEditedSource INNER JOIN
  dbo.InvoiceEditedSourceItem ON dbo.InvoiceEditedSource.InvoiceEditedSourceId = dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId INNER JOIN
  dbo.Anbar ON dbo.InvoiceEditedSourceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN
  dbo.Product_Anbar ON dbo.InvoiceEditedSourceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceEditedSourceItem.ProductId = dbo.Product_Anbar.ProductId 
  INNER JOIN
  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
  dbo.UOM ON dbo.InvoiceEditedSourceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN
  dbo.UOM AS UOM_1 ON dbo.InvoiceEditedSourceItem.UOMId = UOM_1.UOMId 
WHERE (dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId IN " + info +
                            ") ";
                     cm.Parameters.Clear();
                     try
                     {
                         cn.Open();
                         using (SqlDataAdapter da = new SqlDataAdapter(cm))
                         {
                             da.SelectCommand = cm;
                             da.SelectCommand.CommandTimeout = 0;
                             da.Fill(r_InvoiceK_DataSet, "اطلاعات اقلام فاکتور");
                         }
                     }
                     catch (Exception e)
                     {
                         XtraMessageBox.Show(this, e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                         return null;
                     }
                 }
             }
             // Computes the four placeholder columns for each item row from values of the same
             // row.
             for (int i = 0; i < r_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
             {
                    decimal r_Few = Convert.ToDecimal (r_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                    decimal r_FewInUOM= Convert.ToDecimal (r_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                    string r_BaseUOMName = Convert.ToString ( r_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);

                    decimal r_Price  = Convert.ToDecimal ( r_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                    decimal r_DiscountValue = Convert.ToDecimal(r_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                    // The item query wraps MasrafkonandehPrice in ISNULL, so this conversion gets
                    // 0.0 rather than a null value.
                    decimal r_MasrafkonandehPrice = Convert.ToDecimal(r_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);

                    decimal r_Maliat = Convert.ToDecimal(r_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                    decimal r_Avarez = Convert.ToDecimal(r_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                    // Example: Few 3 and FewInUOM 12 give the product 36, which is formatted by
                    // FixedMyNumber and followed by a space and the base unit name.
                    r_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(r_Few * r_FewInUOM)) + " " + r_BaseUOMName;
                    // Price per base unit: Price 240 with FewInUOM 12 gives 20.
                    r_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] =  r_Price / r_FewInUOM;
                    // Spreads the row discount over the quantity: Price 240, DiscountValue 30 and
                    // Few 3 give 240 - 10 = 230.
                    r_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] =  r_Price - (r_DiscountValue / r_Few );
                    // With Few 3, MasrafkonandehPrice 300, Price 240, DiscountValue 30, Maliat 10
                    // and Avarez 5, the result is 3 * 60 + 30 - 10 - 5 = 195.
                    r_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] =  r_Few * (r_MasrafkonandehPrice - r_Price) + r_DiscountValue - r_Maliat - r_Avarez;

             }
             #endregion 
                       
           #region Check
             using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
             {
                 using (SqlCommand cm = new SqlCommand())
                 {
                     cm.Connection = cn;
                     cm.CommandType = CommandType.Text;
                     // Checks reach an invoice through SanadIndexEditedSource, so each linked
                     // check gives one row tagged with its InvoiceId. Invoices with no checks add
                     // nothing, and a check whose bank or customer row is missing is dropped by
                     // the inner joins.
                     cm.CommandText = @"SELECT   dbo.InvoiceEditedSource.InvoiceEditedSourceId AS InvoiceId, dbo.[CheckEditedSource].CheckEditedSourceId As CheckId, dbo.[CheckEditedSource].BackNumber, dbo.[CheckEditedSource].SodoorDate, dbo.[CheckEditedSource].SarresidDate, dbo.Banks.BankName, 
dbo.[CheckEditedSource].AccountNumber, dbo.[CheckEditedSource].BranchName, dbo.[CheckEditedSource].BranchNumber, 
 dbo.[CheckEditedSource].CheckNumber, dbo.[CheckEditedSource].Price, dbo.[CheckEditedSource].Comment, 
 dbo.Customer.FullName AS CustomerName, dbo.[CheckEditedSource].ShenasehSayyad
FROM       dbo.InvoiceEditedSource INNER JOIN
    dbo.SanadIndexEditedSource ON dbo.InvoiceEditedSource.InvoiceEditedSourceId = dbo.SanadIndexEditedSource.InvoiceEditedSourceId INNER JOIN
    dbo.[CheckEditedSource] ON dbo.SanadIndexEditedSource.CheckEditedSourceId = dbo.[CheckEditedSource].CheckEditedSourceId INNER JOIN
    dbo.Customer ON dbo.InvoiceEditedSource.CustomerId = dbo.Customer.CustomerId INNER JOIN
    dbo.Banks ON dbo.[CheckEditedSource].BankId = dbo.Banks.BankId
WHERE (dbo.InvoiceEditedSource.InvoiceEditedSourceId IN " + info +
                           ")  ";
                     cm.Parameters.Clear();
                     try
                     {
                         cn.Open();
                         using (SqlDataAdapter da = new SqlDataAdapter(cm))
                         {
                             da.SelectCommand = cm;
                             da.SelectCommand.CommandTimeout = 0;
                             da.Fill(r_InvoiceK_DataSet, "اطلاعات چک");
                         }
                     }
                     catch (Exception e)
                     {
                         XtraMessageBox.Show(this, e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                         return null;
                     }
                 }
             }
             #endregion

            #region vaseteh
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
             {
                 using (SqlCommand cm = new SqlCommand())
                 {
                     cm.Connection = cn;
                     cm.CommandType = CommandType.Text;
                     // Each intermediary link gives one row holding its InvoiceId and the linked
                     // customer's full name; an invoice can have several rows or none.
                     cm.CommandText = @" SELECT dbo.InvoiceEditedSourceVaseteh.InvoiceEditedSourceId AS InvoiceId, dbo.Customer.FullName  AS VasetehName 
 FROM         dbo.InvoiceEditedSourceVaseteh INNER JOIN
 dbo.Customer ON dbo.InvoiceEditedSourceVaseteh.VasetehId = dbo.Customer.CustomerId 
 WHERE (dbo.InvoiceEditedSourceVaseteh.InvoiceEditedSourceId IN " + info +
                          ") ";
                     cm.Parameters.Clear();
                     try
                     {
                         cn.Open();
                         using (SqlDataAdapter da = new SqlDataAdapter(cm))
                         {
                             da.SelectCommand = cm;
                             da.SelectCommand.CommandTimeout = 0;
                             da.Fill(r_InvoiceK_DataSet, "اطلاعات واسطه");
                         }
                     }
                     catch (Exception e)
                     {
                         XtraMessageBox.Show(this, e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                         return null;
                     }
                 }
             }
             #endregion

            #region sanadchack
             using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
             {
                 using (SqlCommand cm = new SqlCommand())
                 {
                     cm.Connection = cn;
                     cm.CommandType = CommandType.Text;
                     // Takes only adjustments with AdjustmentTypeId 1. The next query is the same
                     // except that it takes type 2 and fills a different table.
                     cm.CommandText = @"SELECT     dbo.InvoiceEditedSourceAdjustment.InvoiceEditedSourceId AS InvoiceId, 
 dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceEditedSourceAdjustment.Amount, 
 dbo.InvoiceEditedSourceAdjustment.CommentLine 
 FROM         dbo.InvoiceEditedSourceAdjustment INNER JOIN 
     dbo.Adjustment ON dbo.InvoiceEditedSourceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId 
 WHERE   (dbo.Adjustment.AdjustmentTypeId = 1) AND 
 (dbo.InvoiceEditedSourceAdjustment.InvoiceEditedSourceId IN " + info +
                            ") ";
                     cm.Parameters.Clear();
                     try
                     {
                         cn.Open();
                         using (SqlDataAdapter da = new SqlDataAdapter(cm))
                         {
                             da.SelectCommand = cm;
                             da.SelectCommand.CommandTimeout = 0;
                             da.Fill(r_InvoiceK_DataSet, "جدول اضافات فاکتور");
                         }
                     }
                     catch (Exception e)
                     {
                         XtraMessageBox.Show(this, e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                         return null;
                     }
                 }
             }
           using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
             {
                 using (SqlCommand cm = new SqlCommand())
                 {
                     cm.Connection = cn;
                     cm.CommandType = CommandType.Text;
                     // Same columns and joins as the type 1 query above, so both adjustment tables
                     // share one layout.
                     cm.CommandText = @"SELECT     dbo.InvoiceEditedSourceAdjustment.InvoiceEditedSourceId AS InvoiceId, 
 dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceEditedSourceAdjustment.Amount, 
 dbo.InvoiceEditedSourceAdjustment.CommentLine 
 FROM         dbo.InvoiceEditedSourceAdjustment INNER JOIN 
     dbo.Adjustment ON dbo.InvoiceEditedSourceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId 
 WHERE   (dbo.Adjustment.AdjustmentTypeId = 2) AND 
 (dbo.InvoiceEditedSourceAdjustment.InvoiceEditedSourceId IN " + info +
                            ") ";
                     cm.Parameters.Clear();
                     try
                     {
                         cn.Open();
                         using (SqlDataAdapter da = new SqlDataAdapter(cm))
                         {
                             da.SelectCommand = cm;
                             da.SelectCommand.CommandTimeout = 0;
                             da.Fill(r_InvoiceK_DataSet, "جدول کسورات فاکتور");
                         }
                     }
                     catch (Exception e)
                     {
                         XtraMessageBox.Show(this, e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                         return null;
                     }
                 }
             }
             #endregion sanadchack

            #region Product_Serial
             // Serial rows are added only when this test on SplashForm._Kit passes; otherwise the
             // serial table stays empty.
             if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
             {
                 // Must run after the item loop above, because it reads InvoiceItemId from the
                 // filled item table and queries each item separately.
                 for (int i = 0; i < r_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                 {
                     
                     long r_InvoiceEditedSourceItemId  = Convert.ToInt64(r_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                     DataSet r_DataSet = new DataSet();
                     // Passes a ready WHERE clause built from the item id, and expects the result
                     // to hold a table named Product_Serial.
                     r_DataSet = m_Product_Serial_InvoiceEditedSourceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_InvoiceEditedSource.InvoiceEditedSourceItemId=" + r_InvoiceEditedSourceItemId + ") ");
                     for (int k = 0; k < r_DataSet.Tables["Product_Serial"].Rows.Count; k++)
                     {
                         // NewRow only creates a row with the serial table's schema; it joins the
                         // table when Rows.Add runs below.
                         DataRow r_Row = r_InvoiceK_DataSet.Tables["اطلاعات سریال کالا"].NewRow();
                         r_Row["InvoiceItemId"] = Convert.ToInt64(r_DataSet.Tables["Product_Serial"].Rows[k]["InvoiceEditedSourceItemId"]);
                         r_Row["Product_SerialId"] = Convert.ToInt32(r_DataSet.Tables["Product_Serial"].Rows[k]["Product_SerialId"]);
                         // Appends the serial and a space to whatever value the new row's
                         // ProductSerialDescription column starts with.
                         r_Row["ProductSerialDescription"] += Convert.ToString(r_DataSet.Tables["Product_Serial"].Rows[k]["ProductSerial"]) + " ";
                         r_Row["ProductSerial"] = Convert.ToString(r_DataSet.Tables["Product_Serial"].Rows[k]["ProductSerial"]);
                         r_Row["ShenasehRahgiri"] = Convert.ToString(r_DataSet.Tables["Product_Serial"].Rows[k]["ShenasehRahgiri"]);
                         r_Row["Description"] = Convert.ToString(r_DataSet.Tables["Product_Serial"].Rows[k]["Description"]);
                         // Each serial of an item becomes its own row, linked back to the item
                         // through InvoiceItemId.
                         r_InvoiceK_DataSet.Tables["اطلاعات سریال کالا"].Rows.Add(r_Row);
                     }

                 }

             }
             #endregion Product_Serial

             // Reached only when every query succeeded; any failure above has already returned
             // null.
             return r_InvoiceK_DataSet;
         }
     }
 }
