/*
 * Reads invoice data from the database named by OldDbName through a SqlCommand that the caller
 * supplies. GetInvoiceList returns filtered invoice ids. FindLastPrice returns per-line history
 * rows with customer, unit, invoice and sanad numbers and warehouse. LastInvoiceKForFIFO returns a
 * DataSet of 'K' invoice lines for one warehouse and product. Each method overwrites the command's
 * text and parameters, so calls that share a command must run one after another. FindLastPrice and
 * LastInvoiceKForFIFO scale quantities up and prices down by FewInUOM.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data;
using BastaneHesabha.Model.DTO;
using DevExpress.XtraEditors;

namespace BastaneHesabha.Model.DA
{
    public class InvoiceDA
    {

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public InvoiceDA()
        {
        }


        #region منابع

        /// <summary>
        /// ساختن مقدار خروجی روال
        /// </summary>
        /// <returns>مقدار بازگشتی</returns>
        public List<int> GetInvoiceList(string OldDbName,string Criteria,SqlCommand theCommand)
        {            
             List<int> _InvoiceIdList=new List<int>();



             theCommand.CommandType = System.Data.CommandType.Text;
             theCommand.CommandText = "SELECT     " + OldDbName + ".dbo.Invoice.InvoiceId "+
                                    " FROM         " + OldDbName + ".dbo.Invoice "+
                                  " WHERE     (1=1 ) " ;
             // Criteria is appended after WHERE (1=1), so an empty value returns every InvoiceId
             // and a filter begins with AND. Parameters are cleared below, after this text is
             // built.
             theCommand.CommandText = theCommand.CommandText + Criteria;



             theCommand.Parameters.Clear();
             using (SqlDataReader reader = theCommand.ExecuteReader())
             {
                 while (reader.Read())
                 {
                     int _InvoiceId = Convert.ToInt32(reader["InvoiceId"]);
                     _InvoiceIdList.Add(_InvoiceId);
                 }

             }


                  return _InvoiceIdList;
            

        }


        /// <summary>
        /// Criteria is placed right after the joins, with no WHERE before it. It must therefore
        /// supply its own WHERE keyword, or be empty to return every line. Rows are listed newest
        /// InvoiceDate first, then newest TimeUser.
        /// </summary>
        public IList<LastProductPriceDTO> FindLastPrice(string OldDbName,string Criteria, SqlCommand theCommand)
        {
            IList<LastProductPriceDTO> _LastProductPriceDTOLst = new List<LastProductPriceDTO>();


            theCommand.CommandType = System.Data.CommandType.Text;
            // The query has no parameters, and clearing drops any left on the shared command by an
            // earlier call.
            theCommand.Parameters.Clear();



            // Few and Price are scaled by FewInUOM: a line of 2 with FewInUOM 12 and Price 240
            // gives Few 24 and Price 20. SanadNumber is sanadnumber1 alone when sanadnumber2 is 0
            // (e.g. "15"), otherwise both joined by a slash (e.g. "15/3").
            theCommand.CommandText = " SELECT     TOP (100) PERCENT "+ OldDbName + ".dbo.Invoice.InvoiceDate, " +
"                      " + OldDbName + ".dbo.Customer.FirstName + ' ' + "+ OldDbName + ".dbo.Customer.LastName AS CustomerName, " +
"                       "+ OldDbName + ".dbo.InvoiceItem.Few * "+ OldDbName + ".dbo.InvoiceItem.FewInUOM AS Few ,  "+
"                      " + OldDbName + ".dbo.UOM.UOMName,  "+
"                       "+ OldDbName + ".dbo.Invoice.InvoiceNumber,  "+
"                     "+ OldDbName + ".dbo.InvoiceItem.Price / "+ OldDbName + ".dbo.InvoiceItem.FewInUOM AS Price,  "+
"                     CAST((CASE WHEN "+ OldDbName + ".dbo.Sanad.sanadnumber2 = 0 THEN CAST("+ OldDbName + ".dbo.Sanad.sanadnumber1 AS varchar(10)) "+
"                   ELSE CAST("+ OldDbName + ".dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST("+ OldDbName + ".dbo.Sanad.sanadnumber2  "+
"                     AS varchar(5)) END) AS varchar(15)) AS SanadNumber,  "+ OldDbName + ".dbo.Anbar.AnbarName  "+
"                FROM         "+ OldDbName + ".dbo.Invoice INNER JOIN "+ OldDbName + ".dbo.InvoiceItem ON "+ OldDbName + ".dbo.Invoice.InvoiceId = "+ OldDbName + ".dbo.InvoiceItem.InvoiceId INNER JOIN "+ OldDbName + ".dbo.Customer ON "+ OldDbName + ".dbo.Invoice.CustomerId = "+ OldDbName + ".dbo.Customer.CustomerId INNER JOIN "+ OldDbName + ".dbo.Sanad ON "+ OldDbName + ".dbo.Invoice.SanadId = "+ OldDbName + ".dbo.Sanad.SanadId INNER JOIN "+ OldDbName + ".dbo.UOM ON "+ OldDbName + ".dbo.InvoiceItem.UOMId = "+ OldDbName + ".dbo.UOM.UOMId INNER JOIN "+ OldDbName + ".dbo.Anbar ON "+ OldDbName + ".dbo.InvoiceItem.AnbarId = "+ OldDbName + ".dbo.Anbar.AnbarId  "+
           Criteria+
                  " ORDER BY "+ OldDbName + ".dbo.Invoice.InvoiceDate DESC , "+ OldDbName + ".dbo.Invoice.TimeUser DESC" ;



            // ExecuteReader sits outside the try, so a failing query reaches the caller. Only
            // errors raised while reading and converting rows are caught below.
            System.Data.SqlClient.SqlDataReader reader = theCommand.ExecuteReader();
            try
            {


                while (reader.Read())
                {

                    LastProductPriceDTO _LastProductPriceDTO = new LastProductPriceDTO();




                    _LastProductPriceDTO.InvoiceDate = System.Convert.ToDateTime(reader["InvoiceDate"]);
                    _LastProductPriceDTO.CustomerName = System.Convert.ToString(reader["CustomerName"]);
                    _LastProductPriceDTO.Few = System.Convert.ToDecimal(reader["Few"]);
                    _LastProductPriceDTO.UOMName = System.Convert.ToString(reader["UOMName"]);
                    _LastProductPriceDTO.Price = System.Convert.ToDecimal(reader["Price"]);
                    _LastProductPriceDTO.InvoiceNumber =System.Convert.ToString(reader["InvoiceNumber"]);
                    _LastProductPriceDTO.SanadNumber= System.Convert.ToString(reader["SanadNumber"]);
                    _LastProductPriceDTO.AnbarName = System.Convert.ToString(reader["AnbarName"]);

                    _LastProductPriceDTOLst.Add(_LastProductPriceDTO);

                }
                reader.Close();

            }
            catch (Exception ex)
            {
                // On such an error the reader is closed and the message is shown in a DevExpress
                // box. The rows read before the failure are still returned.
                reader.Close();
                XtraMessageBox.Show(ex.Message);


            }

            return _LastProductPriceDTOLst;



        }


        /// <summary>
        /// Fills table "Product" with UnitFew, UnitPrice and UnitDiscountValue, each scaled by
        /// FewInUOM, for lines of 'K' invoices matching the warehouse and product, newest first.
        /// _DateCriteria follows the fixed conditions, so it must start with AND or be empty.
        /// </summary>
        public System.Data.DataSet LastInvoiceKForFIFO(string OldDbName, int _AnbarId, int _ProductId, string _DateCriteria,SqlCommand theCommand)
        {
            System.Data.DataSet dataset = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter();

            theCommand.CommandText = "SELECT     TOP (100) PERCENT "+OldDbName +".dbo.InvoiceItem.Few * "+OldDbName +".dbo.InvoiceItem.FewInUOM AS UnitFew ," +
                                     ""+OldDbName +".dbo.InvoiceItem.Price / "+OldDbName +".dbo.InvoiceItem.FewInUOM AS UnitPrice, "+OldDbName +".dbo.InvoiceItem.DiscountValue / "+OldDbName +".dbo.InvoiceItem.FewInUOM AS UnitDiscountValue  FROM         "+ OldDbName + ".dbo.Invoice INNER JOIN "+ OldDbName + ".dbo.InvoiceItem ON "+ OldDbName + ".dbo.Invoice.InvoiceId = "+ OldDbName + ".dbo.InvoiceItem.InvoiceId    WHERE     ("+ OldDbName + ".dbo.Invoice.InvoiceType = 'K') AND  ("+ OldDbName + ".dbo.InvoiceItem.AnbarId = @AnbarId) AND  ("+ OldDbName + ".dbo.InvoiceItem.ProductId = @ProductId) "+
         _DateCriteria +" ORDER BY "+OldDbName +".dbo.Invoice.InvoiceDate DESC, "+OldDbName +".dbo.Invoice.TimeUser DESC ";


            // Clear has to come before the two AddWithValue calls. Otherwise values left from an
            // earlier query would sit beside, or duplicate, @AnbarId and @ProductId.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", _ProductId);


            dataAdapter.SelectCommand = theCommand;
            // A timeout of 0 lets the fill wait without a limit.
            dataAdapter.SelectCommand.CommandTimeout = 0;

            // Fill opens the command's connection if it is closed and closes it again afterwards.
            // An already open connection is left open.
            dataAdapter.Fill(dataset, "Product");
            


            return dataset;
        }

        #endregion

    }
}
