/*
 * Copies product prices between databases and removes old invoices, using a connection string
 * built from the catalog name given to the constructor. FindDTO reads AnbarId, ProductId and
 * PriceForNextYear from Product. The resulting list can be passed to UpdateNextDB on an instance
 * built for another catalog, which writes each price into FirstPurchasePrice.
 * DeleteInvoiceAndItemsRemianedFromOld collects invoice ids older than a date through
 * GetInvoiceList, then deletes the invoices and afterwards their items. It runs one statement on
 * one connection per id, with no enclosing transaction.
 */
using System;
using System.Collections.Generic;
using Welvevik.MODEL.DTO;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class TransferInTwoDBDA
    {
         /// <summary>
         /// This class does not use SplashForm.ConStr; each instance is fixed to one catalog.
         /// </summary>
         private string _ConSTR;
         public TransferInTwoDBDA(string _DBName)
         {
             // Points at a fixed local SQL Server instance with Windows authentication; only the
             // catalog varies, and it is taken verbatim from _DBName.
             _ConSTR = "Data Source=.\\SERVERWELVEVIK;Initial Catalog="+_DBName+";Integrated Security=SSPI;";
 	
        }

          /// <summary>
          /// Criteria is appended right after FROM dbo.Product, which has no WHERE of its own, so
          /// it must begin with WHERE or be empty to read every product. Errors are shown and
          /// rethrown.
          /// </summary>
          public IList<TransferInTwoDBDTO> FindDTO(string Criteria)
        {
            IList<TransferInTwoDBDTO> _TransferInTwoDBDTOList = new List<TransferInTwoDBDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // ISNULL turns a missing price into 0, so the decimal conversion below never
                    // sees DBNull. AnbarId and ProductId get no such guard and are cast straight
                    // to int, so a NULL there throws.
                    theCommand.CommandText = "SELECT   AnbarId, ProductId,  ISNULL(PriceForNextYear, 0) AS PriceForNextYear  FROM   dbo.Product ";
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                          
                            while (theDataReader.Read())
                            {
                                TransferInTwoDBDTO _TransferInTwoDBDTO = new TransferInTwoDBDTO();

                                _TransferInTwoDBDTO.AnbarId = (int)theDataReader["AnbarId"];
                                _TransferInTwoDBDTO.ProductId = (int)theDataReader["ProductId"];
                                _TransferInTwoDBDTO.PriceForNextYear = Convert.ToDecimal(theDataReader["PriceForNextYear"]);
                                
                                _TransferInTwoDBDTOList.Add(_TransferInTwoDBDTO);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                        throw;
                    }
                }
            }
            return _TransferInTwoDBDTOList;

        }
          /// <summary>
          /// Writes each item's PriceForNextYear into FirstPurchasePrice of the row with the same
          /// AnbarId and ProductId. An item that matches no row changes nothing and raises no
          /// error.
          /// </summary>
          public void UpdateNextDB(IList<TransferInTwoDBDTO> OldList)
          {
              for(int i=0 ; i<OldList.Count; i++)
              {
                  // Each item gets a new connection and there is no transaction. If item 3 of 10
                  // fails, items 1 and 2 stay updated, and the rethrow stops the loop before item
                  // 4.
                  using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                  {
                      using (SqlCommand theCommand = new SqlCommand())
                      {
                          theCommand.Connection = theConnection;
                          theCommand.CommandType = CommandType.Text;
                          theCommand.CommandText = "update Product set FirstPurchasePrice=@FirstPurchasePrice where AnbarId=@AnbarId AND ProductId=@ProductId";
                          theCommand.Parameters.Clear();
                          theCommand.Parameters.AddWithValue("@FirstPurchasePrice", OldList[i].PriceForNextYear);
                          theCommand.Parameters.AddWithValue("@AnbarId", OldList[i].AnbarId);
                          theCommand.Parameters.AddWithValue("@ProductId", OldList[i].ProductId);
                          try
                          {
                              theConnection.Open();

                              theCommand.ExecuteNonQuery();

                          }
                          catch (Exception exp)
                          {
                              XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                              throw;
                          }

                      }
                  }
              }
          }
         
           private IList<int> GetInvoiceList(string Criteria, string MiladiDate)
          {
                   IList<int> IList = new List<int>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT    dbo.Invoice.InvoiceId  FROM        dbo.Invoice  WHERE     (1=1 )  ";
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MiladiDate", (object)MiladiDate ?? DBNull.Value);

                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                          
                            while (theDataReader.Read())
                            {
                              int InvoiceId= 0;

                              InvoiceId = Convert.ToInt32(theDataReader["InvoiceId"]);
                                
                                IList.Add(InvoiceId);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return IList;

          }
           public void DeleteInvoiceAndItemsRemianedFromOld(string _MiladiDate)
           {
               // The ids are collected once, before any delete, so both loops below work on the
               // same list even after the Invoice rows are gone.
               IList<int> InvoiceIdList = GetInvoiceList(" AND (dbo.Invoice.InvoiceDate<@MiladiDate) ", _MiladiDate);
               // Each invoice is deleted on its own connection, and a failure is shown before the
               // loop moves on to the next id. Example: for ids 5 and 9, this loop deletes Invoice
               // 5 and Invoice 9, and the second loop then deletes the items of 5 and 9.
               for (int i = 0; i < InvoiceIdList.Count; i++)
               {
                   using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                   {
                       using (SqlCommand theCommand = new SqlCommand())
                       {
                           theCommand.Connection = theConnection;
                           theCommand.CommandType = CommandType.Text;
                           // The id is an int, so the concatenated text is only its digits.
                           theCommand.CommandText = " Delete From  dbo.Invoice  Where dbo.Invoice.InvoiceId = " + InvoiceIdList[i] + "";
                           theCommand.Parameters.Clear();
                           try
                           {
                               theConnection.Open();

                               theCommand.ExecuteNonQuery();

                           }
                           catch (Exception exp)
                           {
                               XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                           }

                       }

                   }
               }
               // Items are removed in a separate pass over the same ids, after their invoices. As
               // in the first loop, each failure is shown and the next id is tried.
               for (int i = 0; i < InvoiceIdList.Count; i++)
               {
                   using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                   {
                       using (SqlCommand theCommand = new SqlCommand())
                       {
                           theCommand.Connection = theConnection;
                           theCommand.CommandType = CommandType.Text;
                           theCommand.CommandText = " Delete From   dbo.InvoiceItem  Where  dbo.InvoiceItem.InvoiceId = " + InvoiceIdList[i] + "";
                           theCommand.Parameters.Clear();
                           try
                           {
                               theConnection.Open();

                               theCommand.ExecuteNonQuery();

                           }
                           catch (Exception exp)
                           {
                               XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                           }

                       }

                   }
               }



           }
        
    }
}
