/*
 * Builds the typed report dataset that the invoice preview prints, for the invoices whose ids are
 * in myInvoiceIdList, read either from the deleted-invoice tables or from the edited-source
 * tables. Each of the two methods follows the same order: it runs a header query and then an item
 * query into named tables of one InvoiceQ_DataSet, each on its own connection from
 * SplashForm.ConStr. It then fills computed price columns on every item row and, when
 * SplashForm._Kit allows it, adds serial-number rows fetched one item at a time. A database error
 * shows a message box and makes the method return null, so callers must handle a null dataset.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using SolriVel;
using DevExpress.Data.Filtering;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report;
using DevExpress.XtraEditors;


using Welvevik.MODEL.DA;
using DevExpress.XtraBars;

namespace Welvevik.WinUI.Forms.PreviewReport {
  public partial class Invoice_PreviewReport : MyBase_PreviewReport {
    #region Getter and Setter of Grid dataSource

      /// <summary>
      /// Returns headers, items and optional serials for deleted invoices; any SQL failure in the
      /// two queries yields null after the error has been shown to the user.
      /// </summary>
      private stiDataSet.InvoiceQ_DataSet GetInvoiceDeletedQGridDtos()
      {
          // Builds the SQL IN list by hand from myInvoiceIdList; for ids 5 and 9 the loop gives
          // "(5, 9, ", the trim gives "(5, 9" and the append gives "(5, 9)".
          string InvoiceIdList="(";
          for (int i = 0; i < myInvoiceIdList.Count; i++)
          {
              InvoiceIdList +=myInvoiceIdList[i] +", ";
          }
          // Drops the trailing ", " left by the loop; with an empty id list only "(" exists, so
          // Substring gets a length of -1 and throws before any query is sent.
          InvoiceIdList=InvoiceIdList.Substring(0,InvoiceIdList.Length -2);
          InvoiceIdList +=")";


          // One typed dataset receives all three tables, so the table names passed to Fill and
          // used below must match the names defined in InvoiceQ_DataSet.
          stiDataSet.InvoiceQ_DataSet dts=new stiDataSet.InvoiceQ_DataSet();
          using (SqlConnection sqlCon1 = new SqlConnection(SplashForm.ConStr))
          {
              using (SqlCommand dCmd1 = new SqlCommand())
              {
                  dCmd1.Connection = sqlCon1;
                  dCmd1.CommandType = CommandType.Text;
                  // The inner joins to SanadDeleted and Users drop any deleted header whose
                  // document or user row is missing. The CASE builds SanadNumber as sanadnumber1
                  // alone when sanadnumber2 is 0, else as both parts joined by a slash, so 45 and
                  // 3 become "45/3".
                  dCmd1.CommandText =
                  " SELECT     dbo.InvoiceDeleted.InvoiceDeletedId AS InvoiceId, dbo.InvoiceDeleted.CustomerId, dbo.InvoiceDeleted.SanadDeletedId AS SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) "+
                  " ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.InvoiceDeleted.InvoiceNumber, dbo.InvoiceDeleted.InvoiceDate, dbo.InvoiceDeleted.FNaghd,  "+
                  " dbo.InvoiceDeleted.Fcart, dbo.InvoiceDeleted.FCheck, dbo.InvoiceDeleted.FNesieh, dbo.InvoiceDeleted.SubTotalPrice, dbo.InvoiceDeleted.TotalDiscount, dbo.InvoiceDeleted.TotalCharge, dbo.InvoiceDeleted.TotalPrice, dbo.InvoiceDeleted.TotalProduct,  "+
                  " dbo.InvoiceDeleted.SumMaliat, dbo.InvoiceDeleted.SumAvarez, dbo.InvoiceDeleted.TasviehDate, dbo.InvoiceDeleted.EndComment, dbo.InvoiceDeleted.TimeUser, dbo.InvoiceDeleted.HasTasviehDate, dbo.InvoiceDeleted.MohlatTasviyehRaas,  "+
                  " dbo.InvoiceDeleted.Description, dbo.InvoiceDeleted.TotalVazn "+
                  " FROM         dbo.InvoiceDeleted INNER JOIN "+
                  " dbo.SanadDeleted ON dbo.InvoiceDeleted.SanadDeletedId = dbo.SanadDeleted.SanadDeletedId INNER JOIN "+
                  " dbo.Users ON dbo.InvoiceDeleted.UserId = dbo.Users.UserId  "+
          
                  " WHERE (dbo.InvoiceDeleted.InvoiceDeletedId IN" + InvoiceIdList +") " ;

                  dCmd1.Parameters.Clear();
                  // A failed query shows its message, and null is returned so nothing is printed.
                  try
                  {
                    sqlCon1.Open();
                      using (SqlDataAdapter sqlDa1 = new SqlDataAdapter(dCmd1))
                      {
                        sqlDa1.SelectCommand = dCmd1;
                        // A CommandTimeout of 0 lets the fill wait with no time limit, so a slow
                        // query blocks the form instead of failing.
                        sqlDa1.SelectCommand.CommandTimeout = 0;
                        // Filling with the header table name puts these rows into that table of
                        // the typed dataset rather than into a new default table.
                        sqlDa1.Fill(dts, "اطلاعات فاکتور");
                      }
                    
                  }
                  catch (Exception ex)
                  {
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                      // The connection and command are still disposed by the enclosing using
                      // blocks when returning from inside the catch.
                      return null;
                  }
              }
          }

          // A second connection is opened for the items; the first one has already been closed by
          // its using block.
          using (SqlConnection sqlCon = new SqlConnection(SplashForm.ConStr))
          {
              using (SqlCommand dCmd = new SqlCommand())
              {
                  dCmd.Connection = sqlCon;
                  dCmd.CommandType = CommandType.Text;
                  // JozPrice, UnitMoadel, UnitPriceAfterDiscount and
                  // SoodSatriByMasrafkonandehPrice come back as constant placeholders only so that
                  // the columns exist; the loop after the queries overwrites them. ISNULL on
                  // MasrafkonandehPrice keeps the later Convert.ToDecimal from meeting DBNull. The
                  // join through Product_Anbar matches on both warehouse and product, so an item
                  // whose product has no row for that warehouse is left out of the report.
                  dCmd.CommandText =
                      " SELECT     dbo.InvoiceDeletedItem.InvoiceDeletedItemId AS InvoiceItemId, dbo.InvoiceDeletedItem.InvoiceDeletedId As InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, "+
                      "   dbo.InvoiceDeletedItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceDeletedItem.FewInUOM,  "+
                      " dbo.InvoiceDeletedItem.Few, dbo.InvoiceDeletedItem.Price, dbo.InvoiceDeletedItem.DiscountPercent, dbo.InvoiceDeletedItem.DiscountValue, dbo.InvoiceDeletedItem.SubTotalPrice, dbo.InvoiceDeletedItem.Maliat, dbo.InvoiceDeletedItem.Avarez,  "+
                      " dbo.InvoiceDeletedItem.TotalPrice, dbo.InvoiceDeletedItem.Description, dbo.InvoiceDeletedItem.MohlatTasviyeh, dbo.InvoiceDeletedItem.Vazn, dbo.InvoiceDeletedItem.FewBox, dbo.InvoiceDeletedItem.ProductArea, dbo.InvoiceDeletedItem.Tool,  "+
                      " dbo.InvoiceDeletedItem.Arz, ISNULL(dbo.InvoiceDeletedItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice,  0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice , "+
                      " ISNULL(dbo.InvoiceDeletedItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceDeletedItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent,  "+
                      " ISNULL(dbo.InvoiceDeletedItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent  "+
                      " FROM   dbo.InvoiceDeleted INNER JOIN  "+
                      " dbo.InvoiceDeletedItem ON dbo.InvoiceDeleted.InvoiceDeletedId = dbo.InvoiceDeletedItem.InvoiceDeletedId INNER JOIN  "+
                      " dbo.Anbar ON dbo.InvoiceDeletedItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  "+
                      " dbo.Product_Anbar ON dbo.InvoiceDeletedItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceDeletedItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  "+
                      " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  "+
                      " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  "+
                      " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  "+
                      " dbo.UOM ON dbo.InvoiceDeletedItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  "+
                      " dbo.UOM AS UOM_1 ON dbo.InvoiceDeletedItem.UOMId = UOM_1.UOMId " +

                      " WHERE (dbo.InvoiceDeletedItem.InvoiceDeletedId IN" + InvoiceIdList+") ";

                  dCmd.Parameters.Clear();
                  try
                  {
                    sqlCon.Open();
                      using (SqlDataAdapter sqlDa = new SqlDataAdapter(dCmd))
                      {
                        sqlDa.SelectCommand = dCmd;
                        sqlDa.SelectCommand.CommandTimeout = 0;
                        // Item rows land in a separate table and are linked to the headers only
                        // through the InvoiceId column.
                        sqlDa.Fill(dts, "اطلاعات اقلام فاکتور");

                      }
                  }
                  catch (Exception ex)
                  {
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                      // A failure here also discards the header rows already filled, since the
                      // whole dataset is abandoned and null returned.
                      return null;
                  }

              }
          }

          // Computes the display columns for every item row after both queries succeed. Few,
          // FewInUOM, Price, DiscountValue, Maliat and Avarez are read without a null fallback, so
          // a DBNull in any of them makes Convert.ToDecimal throw.
          for (int i = 0; i < dts.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
          {
              decimal few =Convert.ToDecimal(dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
              decimal fewInUOM = Convert.ToDecimal(dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
              string BaseUOM = Convert.ToString(dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
              decimal UnitPrice = Convert.ToDecimal(dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
              decimal DiscountValue = Convert.ToDecimal(dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
              decimal MasrafkonandehPrice = Convert.ToDecimal(dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
              decimal Maliat = Convert.ToDecimal(dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
              decimal Avarez = Convert.ToDecimal(dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

              // UnitMoadel is the quantity expressed in base units followed by the base unit name;
              // with Few 2 and FewInUOM 12 the number passed to FixedMyNumber is the string of 24.
              dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(few * fewInUOM)) + " " + BaseUOM;
              // Price per base unit; with Price 120 and FewInUOM 12 this is 10. A FewInUOM of 0
              // raises DivideByZeroException for decimals.
              dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = UnitPrice / fewInUOM;
              // Spreads the line discount over the quantity; with Price 120, DiscountValue 20 and
              // Few 2 the result is 120 - 10 = 110. A Few of 0 throws here.
              dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = UnitPrice - (DiscountValue / few);
              // Line margin against MasrafkonandehPrice: with Few 2, MasrafkonandehPrice 150,
              // Price 120, DiscountValue 20, Maliat 5 and Avarez 2 it is 2 × 30 + 20 - 5 - 2 = 73.
              dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = (few * (MasrafkonandehPrice - UnitPrice)) + DiscountValue - Maliat - Avarez;
          }

          // Serial rows are added only when IndexOf finds "ProductSerial" in _Kit at a position
          // above zero; otherwise the serial table stays empty.
          if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
          {
              for (int i = 0; i < dts.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
              {
                  Int64 InvoiceDetailId = Convert.ToInt64(dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                  DataSet dsInvoiceItemSerials = new DataSet();
                  // Runs one serial lookup per item row, passing a WHERE clause built from the
                  // item id; the returned DataSet is read through its "Product_Serial" table.
                  dsInvoiceItemSerials = m_Product_Serial_InvoiceDeletedDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_InvoiceDeleted.InvoiceDeletedItemId=" + InvoiceDetailId + ") ");

                  for (int j = 0; j < dsInvoiceItemSerials.Tables["Product_Serial"].Rows.Count; j++)
                  {
                      // NewRow takes the serial table's schema, so that table must already exist
                      // in the typed dataset; the row is only added after all its columns are set.
                      DataRow dr = dts.Tables["اطلاعات سریال کالا"].NewRow();
                      dr["InvoiceItemId"] = Convert.ToInt64(dsInvoiceItemSerials.Tables["Product_Serial"].Rows[j]["InvoiceDeletedItemId"]);
                      dr["Product_SerialId"] = Convert.ToInt32(dsInvoiceItemSerials.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                      // On a fresh row this appends the serial and a trailing space to the
                      // column's starting value, giving each row its own description string.
                      dr["ProductSerialDescription"] += Convert.ToString(dsInvoiceItemSerials.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                      dr["ProductSerial"] = Convert.ToString(dsInvoiceItemSerials.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                      dr["ShenasehRahgiri"] = Convert.ToString(dsInvoiceItemSerials.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                      dr["Description"] = Convert.ToString(dsInvoiceItemSerials.Tables["Product_Serial"].Rows[j]["Description"]);
                      dts.Tables["اطلاعات سریال کالا"].Rows.Add(dr);
                  }
              }
          }
          // The dataset is returned with all tables filled even when the id list matched no rows,
          // in which case the tables are simply empty.
          return dts;
      }
      /// <summary>
      /// Mirrors the deleted-invoice method against the InvoiceEditedSource tables and the matching
      /// serial data-access object; the returned table names and columns are the same so one report
      /// layout can print either source.
      /// </summary>
      private stiDataSet.InvoiceQ_DataSet GetInvoiceEditedSourceQGridDtos()
      {
          // Same hand-built IN list as above, with the same throw when myInvoiceIdList is empty.
          string InvoiceIdList="(";
          for (int i = 0; i < myInvoiceIdList.Count; i++)
          {
              InvoiceIdList +=myInvoiceIdList[i] +", ";
          }
          InvoiceIdList=InvoiceIdList.Substring(0,InvoiceIdList.Length -2);
          InvoiceIdList +=")";


          // A fresh dataset per call, so results from an earlier preview are never mixed in.
          stiDataSet.InvoiceQ_DataSet dts=new stiDataSet.InvoiceQ_DataSet();
          using (SqlConnection sqlCon1 = new SqlConnection(SplashForm.ConStr))
          {
              using (SqlCommand dCmd1 = new SqlCommand())
              {
                  dCmd1.Connection = sqlCon1;
                  dCmd1.CommandType = CommandType.Text;
                  // Source ids are aliased to InvoiceId and SanadId so the report binds to the
                  // same column names as the deleted-invoice query.
                  dCmd1.CommandText =
                  " SELECT     dbo.InvoiceEditedSource.InvoiceEditedSourceId AS InvoiceId, dbo.InvoiceEditedSource.CustomerId, dbo.InvoiceEditedSource.SanadEditedSourceId AS SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) "+
                  " ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.InvoiceEditedSource.InvoiceNumber, dbo.InvoiceEditedSource.InvoiceDate, dbo.InvoiceEditedSource.FNaghd,  "+
                  " dbo.InvoiceEditedSource.Fcart, dbo.InvoiceEditedSource.FCheck, dbo.InvoiceEditedSource.FNesieh, dbo.InvoiceEditedSource.SubTotalPrice, dbo.InvoiceEditedSource.TotalDiscount, dbo.InvoiceEditedSource.TotalCharge, dbo.InvoiceEditedSource.TotalPrice, dbo.InvoiceEditedSource.TotalProduct,  "+
                  " dbo.InvoiceEditedSource.SumMaliat, dbo.InvoiceEditedSource.SumAvarez, dbo.InvoiceEditedSource.TasviehDate, dbo.InvoiceEditedSource.EndComment, dbo.InvoiceEditedSource.TimeUser, dbo.InvoiceEditedSource.HasTasviehDate, dbo.InvoiceEditedSource.MohlatTasviyehRaas,  "+
                  " dbo.InvoiceEditedSource.Description, dbo.InvoiceEditedSource.TotalVazn "+
                  " FROM         dbo.InvoiceEditedSource INNER JOIN "+
                  " dbo.SanadEditedSource ON dbo.InvoiceEditedSource.SanadEditedSourceId = dbo.SanadEditedSource.SanadEditedSourceId INNER JOIN "+
                  " dbo.Users ON dbo.InvoiceEditedSource.UserId = dbo.Users.UserId  "+
          
                  " WHERE (dbo.InvoiceEditedSource.InvoiceEditedSourceId IN" + InvoiceIdList +") " ;

                  dCmd1.Parameters.Clear();
                  // As with the deleted headers, an error is shown and null is returned.
                  try
                  {
                    sqlCon1.Open();
                      using (SqlDataAdapter sqlDa1 = new SqlDataAdapter(dCmd1))
                      {
                        sqlDa1.SelectCommand = dCmd1;
                        sqlDa1.SelectCommand.CommandTimeout = 0;
                        // Uses the same header table name as the deleted-invoice fill, which the
                        // report depends on.
                        sqlDa1.Fill(dts, "اطلاعات فاکتور");
                      }
                    
                  }
                  catch (Exception ex)
                  {
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                      return null;
                  }
              }
          }

          using (SqlConnection sqlCon = new SqlConnection(SplashForm.ConStr))
          {
              using (SqlCommand dCmd = new SqlCommand())
              {
                  dCmd.Connection = sqlCon;
                  dCmd.CommandType = CommandType.Text;
                  // The item query differs from the deleted one only in its source tables; the
                  // placeholder columns and ISNULL defaults are kept identical so the computation
                  // loop below can be shared in form.
                  dCmd.CommandText =
                      " SELECT     dbo.InvoiceEditedSourceItem.InvoiceEditedSourceItemId AS InvoiceItemId, dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId As InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, "+
                      "   dbo.InvoiceEditedSourceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceEditedSourceItem.FewInUOM,  "+
                      " dbo.InvoiceEditedSourceItem.Few, dbo.InvoiceEditedSourceItem.Price, dbo.InvoiceEditedSourceItem.DiscountPercent, dbo.InvoiceEditedSourceItem.DiscountValue, dbo.InvoiceEditedSourceItem.SubTotalPrice, dbo.InvoiceEditedSourceItem.Maliat, dbo.InvoiceEditedSourceItem.Avarez,  "+
                      " dbo.InvoiceEditedSourceItem.TotalPrice, dbo.InvoiceEditedSourceItem.Description, dbo.InvoiceEditedSourceItem.MohlatTasviyeh, dbo.InvoiceEditedSourceItem.Vazn, dbo.InvoiceEditedSourceItem.FewBox, dbo.InvoiceEditedSourceItem.ProductArea, dbo.InvoiceEditedSourceItem.Tool,  "+
                      " dbo.InvoiceEditedSourceItem.Arz, ISNULL(dbo.InvoiceEditedSourceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice,  0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice , "+
                      " ISNULL(dbo.InvoiceEditedSourceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceEditedSourceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent,  "+
                      " ISNULL(dbo.InvoiceEditedSourceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent  "+
                      " FROM   dbo.InvoiceEditedSource INNER JOIN  "+
                      " dbo.InvoiceEditedSourceItem ON dbo.InvoiceEditedSource.InvoiceEditedSourceId = dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId INNER JOIN  "+
                      " dbo.Anbar ON dbo.InvoiceEditedSourceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  "+
                      " dbo.Product_Anbar ON dbo.InvoiceEditedSourceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceEditedSourceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  "+
                      " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  "+
                      " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  "+
                      " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  "+
                      " dbo.UOM ON dbo.InvoiceEditedSourceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  "+
                      " dbo.UOM AS UOM_1 ON dbo.InvoiceEditedSourceItem.UOMId = UOM_1.UOMId " +

                      " WHERE (dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId IN" + InvoiceIdList+") ";

                  dCmd.Parameters.Clear();
                  try
                  {
                    sqlCon.Open();
                      using (SqlDataAdapter sqlDa = new SqlDataAdapter(dCmd))
                      {
                        sqlDa.SelectCommand = dCmd;
                        sqlDa.SelectCommand.CommandTimeout = 0;
                        // As before, a failure after this point returns null and drops the headers
                        // already read.
                        sqlDa.Fill(dts, "اطلاعات اقلام فاکتور");

                      }
                  }
                  catch (Exception ex)
                  {
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                      // The caller receives null rather than a partly filled dataset.
                      return null;
                  }

              }
          }

          // Same per-row arithmetic as for deleted items, with the same zero and DBNull limits on
          // Few and FewInUOM.
          for (int i = 0; i < dts.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
          {
              decimal few =Convert.ToDecimal(dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
              decimal fewInUOM = Convert.ToDecimal(dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
              string BaseUOM = Convert.ToString(dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
              decimal UnitPrice = Convert.ToDecimal(dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
              decimal DiscountValue = Convert.ToDecimal(dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
              decimal MasrafkonandehPrice = Convert.ToDecimal(dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
              decimal Maliat = Convert.ToDecimal(dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
              decimal Avarez = Convert.ToDecimal(dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

              dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(few * fewInUOM)) + " " + BaseUOM;
              dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = UnitPrice / fewInUOM;
              dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = UnitPrice - (DiscountValue / few);
              dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = (few * (MasrafkonandehPrice - UnitPrice)) + DiscountValue - Maliat - Avarez;
          }

          // The serial step depends on the same _Kit check as in the deleted-invoice method.
          if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
          {
              for (int i = 0; i < dts.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
              {
                  Int64 InvoiceDetailId = Convert.ToInt64(dts.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                  DataSet dsInvoiceItemSerials = new DataSet();
                  // The filter targets Product_Serial_InvoiceEditedSource by item id, one query
                  // per item row.
                  dsInvoiceItemSerials = m_Product_Serial_InvoiceEditedSourceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_InvoiceEditedSource.InvoiceEditedSourceItemId=" + InvoiceDetailId + ") ");

                  for (int j = 0; j < dsInvoiceItemSerials.Tables["Product_Serial"].Rows.Count; j++)
                  {
                      DataRow dr = dts.Tables["اطلاعات سریال کالا"].NewRow();
                      // The serial's item id is read from InvoiceEditedSourceItemId but stored
                      // under InvoiceItemId so serials link to items the same way for both
                      // sources.
                      dr["InvoiceItemId"] = Convert.ToInt64(dsInvoiceItemSerials.Tables["Product_Serial"].Rows[j]["InvoiceEditedSourceItemId"]);
                      dr["Product_SerialId"] = Convert.ToInt32(dsInvoiceItemSerials.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                      dr["ProductSerialDescription"] += Convert.ToString(dsInvoiceItemSerials.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                      dr["ProductSerial"] = Convert.ToString(dsInvoiceItemSerials.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                      dr["ShenasehRahgiri"] = Convert.ToString(dsInvoiceItemSerials.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                      dr["Description"] = Convert.ToString(dsInvoiceItemSerials.Tables["Product_Serial"].Rows[j]["Description"]);
                      dts.Tables["اطلاعات سریال کالا"].Rows.Add(dr);
                  }
              }
          }
          // Returns the filled dataset for the report to bind.
          return dts;
      }

    
    #endregion
  }
}
