/*
 * Reads products from a separate database named by the constructor argument, together with each
 * product's sale price and summed quantity. GetAllProduct and GetOtherProductCode share one
 * command and connection held by the instance, opening and closing it around each read, so calls
 * on one instance must not overlap. After its list is built and the shared connection closed,
 * GetAllProduct calls GetSalePriceFromArta and GetTedadFromArta for every product. Those two open
 * their own connection from the copied connection string. A failure executing the main query is
 * rethrown, whereas failures while reading rows or in the lookups are shown in a message box and
 * leave partial or zero values.
 */
using System;
using Welvevik.MODEL.DATA;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
   public class ArtaProductDA
    {
       private SqlCommand m_sqlcommand;
       private SqlConnection m_sqlconn;
       private string _ConSTR;

       public ArtaProductDA(string _ArtaDBName)
       {
           m_sqlcommand = new SqlCommand();
           m_sqlconn = new SqlConnection();
           m_sqlconn.ConnectionString = @"Data Source=.\SERVERWELVEVIK;Initial Catalog=" + _ArtaDBName + @";Integrated Security=SSPI;";
           // Kept as a string so the price and quantity lookups can open separate connections
           // without touching the shared one.
           _ConSTR = m_sqlconn.ConnectionString;
           m_sqlcommand.Connection = m_sqlconn;
       }
      

       public IList<ArtaProductDATA> GetAllProduct(string Criteria)
       {
           IList<ArtaProductDATA> result = new List<ArtaProductDATA>();

           m_sqlcommand.CommandType = CommandType.Text;
           // Only codes starting with 170 are read. Criteria is appended as raw text after this
           // clause, so it must be empty or start with a connector such as AND.
           m_sqlcommand.CommandText = "SELECT     cod1, disp1, barcode   FROM         dbo.dcol3  WHERE     (cod1 LIKE '170%') ";
           m_sqlcommand.CommandText += Criteria;

           m_sqlconn.Open();
           SqlDataReader rd;
           // Open happens outside the try, so a connection failure propagates directly to the
           // caller. If the query itself fails, the connection is closed before the exception is
           // rethrown.
           try { rd = m_sqlcommand.ExecuteReader(); }
           catch { m_sqlconn.Close(); throw; }
           try
           {
               while (rd.Read())
               {
                   int ordinalCod1 = rd.GetOrdinal("cod1");
                   int ordinalDisp1 = rd.GetOrdinal("disp1");
                   int ordinalBarcode = rd.GetOrdinal("barcode");        

                   ArtaProductDATA _Temp = new ArtaProductDATA();

                   if (!rd.IsDBNull(ordinalCod1))
                   {
                       _Temp.Cod1 = Convert.ToString(rd[ordinalCod1]);
                   }

                   if (!rd.IsDBNull(ordinalDisp1))
                   {
                       _Temp.Disp1 = Convert.ToString(rd[ordinalDisp1]);
                   }
                   if (!rd.IsDBNull(ordinalBarcode))
                   {
                       _Temp.Barcode = Convert.ToString(rd[ordinalBarcode]);
                   }
                   result.Add(_Temp);
               }
               rd.Close();
           }
           catch (Exception ex)
           {
               
               XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
               rd.Close();
           }
           finally
           {
               m_sqlconn.Close();
           }


           // Runs after the shared connection is closed and costs two queries per product. For 3
           // products that is 1 list query plus 6 lookups.
           for (int i = 0; i < result.Count; i++)
           {
               result[i].SalePrice = GetSalePriceFromArta(result[i].Cod1);
               result[i].Tedad = GetTedadFromArta(result[i].Cod1);                  
           }

           return result;
       }


       public IList<string> GetOtherProductCode(string cod1)
       {
           IList<string> result = new List<string>();

           m_sqlcommand.CommandType = CommandType.Text;
           m_sqlcommand.CommandText = " SELECT    DISTINCT  barcode  FROM         chand_barcode  WHERE     (cod1 = @cod1)";

           // The shared command may still hold a parameter from an earlier call on this instance,
           // so it is cleared before @cod1 is added.
           m_sqlcommand.Parameters.Clear();
           m_sqlcommand.Parameters.AddWithValue("@cod1", cod1);
          

           m_sqlconn.Open();
           SqlDataReader rd;
           try { rd = m_sqlcommand.ExecuteReader(); }
           catch { m_sqlconn.Close(); throw; }
           try
           {
               int ordinalBarcode = rd.GetOrdinal("barcode");

               while (rd.Read())
               {
                   // A NULL barcode is added as an empty string, so the list keeps one entry per
                   // distinct value returned.
                   string barcode = "";
                   if (!rd.IsDBNull(ordinalBarcode))
                   {
                       barcode = Convert.ToString(rd[ordinalBarcode]);
                   }
                   result.Add(barcode);
               }
               rd.Close();
           }
           catch (Exception ex)
           {
               
               XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
               rd.Close();
           }
           finally
           {
               m_sqlconn.Close();
           }


           return result;
       }


       public decimal GetTedadFromArta(string Cod1)
       {
           decimal tedad = 0;
           using (var con = new SqlConnection(this._ConSTR))
           {
               using (SqlCommand com = new SqlCommand())
               {
                   com.Connection = con;
                   com.CommandType = CommandType.Text;

                   // The cod1 filter together with GROUP BY cod1 yields at most one row. When no
                   // buy_order row matches, Read returns false and the quantity stays 0.
                   com.CommandText = @"SELECT     SUM(tedad) AS tedad  FROM         buy_order  WHERE    (cod1=@Cod1) AND  (sh_sanad = 5)  GROUP BY cod1 ";
                   com.Parameters.Clear();
                   com.Parameters.AddWithValue("Cod1", Cod1);
               
                  
                   try
                   {
                       con.Open();
                       using (SqlDataReader reader = com.ExecuteReader())
                       {
                           // A NULL sum converts to an empty string and is skipped, which also
                           // gives 0.
                           if ((reader.Read()) && (reader["tedad"].ToString() != ""))
                           {
                               tedad = Convert.ToDecimal(reader["tedad"]);
                           }                         
                       }
                   }
                   catch (Exception ex)
                   {
                       
                       // Errors are shown, not thrown, so 0 is returned both for a failed query
                       // and for a product with no matching rows.
                       XtraMessageBox.Show(ex.Message);
                   }
               }
           }
           return tedad;
       }


       public decimal GetSalePriceFromArta(string Cod1)
       {
           decimal salePrice = 0;
           using (var con = new SqlConnection(this._ConSTR))
           {
               using (SqlCommand com = new SqlCommand())
               {
                   com.Connection = con;
                   com.CommandType = CommandType.Text;

                   // There is no ORDER BY, so if mab_forosh holds several rows for a code, only
                   // the first one the server returns is used.
                   com.CommandText = @"SELECT  khordeh_f  FROM   dbo.mab_forosh   Where Cod1=@Cod1 ";
                   com.Parameters.Clear();
                   com.Parameters.AddWithValue("Cod1", Cod1);
                  
                   try
                   {
                       con.Open();
                       using (SqlDataReader reader = com.ExecuteReader())
                       {
                           // A NULL or missing price leaves the result at 0, which is also what a
                           // failed query returns.
                           if ((reader.Read()) && (reader["khordeh_f"].ToString() != ""))
                           {
                               salePrice = Convert.ToDecimal(reader["khordeh_f"]);
                           }
                          
                       }
                   }
                   catch (Exception ex)
                   {
                       
                       XtraMessageBox.Show(ex.Message);
                   }
               }
           }
           return salePrice;
       }

    }
}
