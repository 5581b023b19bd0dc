/*
 * Loads and stores the inner formula rows of a production invoice, each naming an Anbar, a
 * product, a unit and a FewMasrafi amount. FindAllTolidFormulId reads through the instance's own
 * command and connection. It opens the connection for the call, closes it in finally, and fills
 * each row's related Anbar, product and UOM objects with one lookup each. Insert and Delete run on
 * a command passed by the caller. Insert writes the formula row and then its item rows through
 * Invoice_TolidInnerFormulItemDA on that same command.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System;
using System.Data;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{

    public class Invoice_TolidInnerFormulDA
    {

        /// <summary>
        /// Command and connection are kept per instance and reused by every read on it, so reads on
        /// one instance must not overlap; opening the connection while it is already open throws.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;

        public Invoice_TolidInnerFormulDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }

     
        /// <summary>
        /// Returns the formula rows of one invoice with their related objects attached. The
        /// connection is opened before the try, so a failed Open leaves nothing to close.
        /// </summary>
        public IList<Invoice_TolidInnerFormulDATA> FindAllTolidFormulaId(int Invoice_TolidId)
        {
            

            IList<Invoice_TolidInnerFormulDATA> TheList = new List<Invoice_TolidInnerFormulDATA>();
            Pro_UOMDA TheUomDa = new Pro_UOMDA();
            UOMDA TheUOMDA = new UOMDA();
            ProductDA Theda = new ProductDA();
            AnbarDA Thedaanbar = new AnbarDA();
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "SELECT   Invoice_TolidInnerFormulId, AnbarId, ProductId,  UOMId, FewMasrafi  FROM         dbo.Invoice_TolidInnerFormul where Invoice_TolidId=@Invoice_TolidId";

            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);
            
            m_sqlconn.Open();
            SqlDataReader dr = null;
            try
            {
                dr = m_sqlcommand.ExecuteReader();

                while (dr.Read())
                {
                    
                    Invoice_TolidInnerFormulDATA theData = new Invoice_TolidInnerFormulDATA();
                    int Invoice_TolidInnerFormulId_Index = dr.GetOrdinal("Invoice_TolidInnerFormulId");
                    int AnbarId_Index = dr.GetOrdinal("AnbarId");
                    int ProductId_Index = dr.GetOrdinal("ProductId");
                    int UOMId_Index = dr.GetOrdinal("UOMId");
                    int FewMasrafi_Index = dr.GetOrdinal("FewMasrafi");
                    
                    // Invoice_TolidId is not selected; it is copied from the argument, since every
                    // returned row matched it in the WHERE clause.
                    theData.Invoice_TolidId = Invoice_TolidId;
                    
                    if (!dr.IsDBNull(Invoice_TolidInnerFormulId_Index))
                    {
                        theData.Invoice_TolidInnerFormulId = Convert.ToInt32(dr[Invoice_TolidInnerFormulId_Index]);
                    }
                    if (!dr.IsDBNull(AnbarId_Index))
                    {
                        theData.AnbarId = Convert.ToInt32(dr[AnbarId_Index]);
                    }
                    // Lookups run while the reader is still open and use the id as it stands, so a
                    // NULL AnbarId is looked up with the property's initial value; the same holds
                    // for product and UOM below.
                    theData.TheAnbar = Thedaanbar.GetByIdByDapper(theData.AnbarId);
                    if (!dr.IsDBNull(ProductId_Index))
                    {
                        theData.ProductId = Convert.ToInt32(dr[ProductId_Index]);
                    }
                    theData.TheProduct = Theda.GetByIdByDapper(theData.ProductId);
                    if (!dr.IsDBNull(UOMId_Index))
                    {
                        theData.UOMId = Convert.ToInt32(dr[UOMId_Index]);
                    }
                    theData.TheUOM = TheUOMDA.GetByIdByDapper(theData.UOMId);
                    if (!dr.IsDBNull(FewMasrafi_Index))
                    {
                        theData.FewMasrafi = Convert.ToDecimal(dr[FewMasrafi_Index]);
                    }                                       
                    TheList.Add(theData);
                }
                dr.Close();
            }
            catch (Exception )
            {
                
                // On failure the reader is closed and the exception rethrown, while finally closes
                // the connection in both cases.
                if (dr != null)
                    dr.Close();
                throw;
            }
            finally
            {
                m_sqlconn.Close();
            }

            return TheList;
        }

       
        /// <summary>
        /// Inserts the formula row and gets its new identity from the trailing SELECT
        /// scope_identity(), which ExecuteScalar reads as the first column of the first row. The id
        /// must be known before the items, because each item row stores it as its parent key.
        /// </summary>
        public void Insert(Invoice_TolidInnerFormulDATA myData, SqlCommand theCommand)
        {
            Invoice_TolidInnerFormulItemDA TheInvoice_TolidInnerFormulItemDA = new Invoice_TolidInnerFormulItemDA();


            int Invoice_TolidInnerFormulId = 0;
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Insert Into    Invoice_TolidInnerFormul  " +
                                     " (Invoice_TolidId,AnbarId,ProductId,UOMId,FewMasrafi)  values  " +
                                     " (@Invoice_TolidId,@AnbarId,@ProductId,@UOMId,@FewMasrafi)  " +
            " select scope_identity() as Invoice_TolidInnerFormulId ";   
                                     
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Invoice_TolidId", myData.Invoice_TolidId);
            theCommand.Parameters.AddWithValue("@AnbarId", myData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", myData.ProductId);
            theCommand.Parameters.AddWithValue("@UOMId", myData.UOMId);
            theCommand.Parameters.AddWithValue("@FewMasrafi", myData.FewMasrafi);

            Invoice_TolidInnerFormulId = Convert.ToInt32(theCommand.ExecuteScalar());

            // Each item Insert overwrites the shared command's text and parameters, which is why
            // the parent insert must finish before this loop. An empty item list inserts only the
            // formula row.
            for (int i = 0; i < myData.TheInvoice_TolidInnerFormulItem.Count; i++)
            {

                myData.TheInvoice_TolidInnerFormulItem[i].Invoice_TolidInnerFormulId = Invoice_TolidInnerFormulId;
                
                TheInvoice_TolidInnerFormulItemDA.Insert(myData.TheInvoice_TolidInnerFormulItem[i], theCommand);
            }
          
        }

        /// <summary>
        /// Deletes all formula rows of the invoice in one statement on the caller's command, whose
        /// connection must already be open.
        /// </summary>
        public void Delete(int Invoice_TolidId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = " Delete From   Invoice_TolidInnerFormul   where Invoice_TolidId=@Invoice_TolidId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);            
            theCommand.ExecuteNonQuery();
        }


       


    }
}
