/*
 * Reads and writes TolidFormulInFormula rows, each tied to a TolidFormulaId, together with their
 * child TolidFormulInFormulaItem rows, which TolidFormulInFormulaItemDA handles. GetById and
 * FillTolidFormulInFormulaList open their own connection from the connection string captured at
 * construction. Insert and Delete run on a SqlCommand the caller supplies, so the caller owns the
 * connection and any transaction and must have the connection open. Insert writes the header row
 * first and then its items, stamped with the new identity. Delete removes only header rows, by
 * TolidFormulaId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class TolidFormulInFormulaDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr when the object is built, so an instance does not see a
        /// later change to that value.
        /// </summary>
        private string _ConSTR;

        public TolidFormulInFormulaDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the first row for TolidFormulaId with its item list, or null when the query
        /// finds no row. When opening or executing fails, it shows a message box and returns a
        /// blank object. The query has no ORDER BY, so with several rows the one returned is
        /// whichever the server yields first.
        /// </summary>
        public TolidFormulInFormulaDATA GetById(int TolidFormulaId)
        {

            TolidFormulInFormulaItemDA TolidFormulInFormulaItemDA = new TolidFormulInFormulaItemDA();
            TolidFormulInFormulaDATA TolidFormulInFormulaData = new TolidFormulInFormulaDATA();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT      TolidFormulInFormulaId,AnbarId, ProductId,UOMId,FewMasrafi  FROM         dbo.TolidFormulInFormula where TolidFormulaId=@TolidFormulaId  ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {

                            try
                            {
                                // Returning here leaves both using blocks, which disposes the
                                // reader and closes the connection.
                                if (!theDataReader.Read()) { return null; }
                                int TolidFormulInFormulaIdIndex = theDataReader.GetOrdinal("TolidFormulInFormulaId");
                                int AnbarIdIndex = theDataReader.GetOrdinal("AnbarId");
                                int ProductIdIndex = theDataReader.GetOrdinal("ProductId");
                                int UOMIdIndex = theDataReader.GetOrdinal("UOMId");
                                int FewMasrafiIndex = theDataReader.GetOrdinal("FewMasrafi");

                                // The key comes from the argument, not from the row; columns that
                                // are NULL leave the object's defaults in place.
                                TolidFormulInFormulaData.TolidFormulaId = TolidFormulaId;
                                if (!theDataReader.IsDBNull(TolidFormulInFormulaIdIndex)) { TolidFormulInFormulaData.TolidFormulInFormulaId = Convert.ToInt32(theDataReader[TolidFormulInFormulaIdIndex]); }
                                if (!theDataReader.IsDBNull(AnbarIdIndex)) { TolidFormulInFormulaData.AnbarId = Convert.ToInt32(theDataReader[AnbarIdIndex]); }
                                if (!theDataReader.IsDBNull(ProductIdIndex)) { TolidFormulInFormulaData.ProductId = Convert.ToInt32(theDataReader[ProductIdIndex]); }
                                if (!theDataReader.IsDBNull(UOMIdIndex)) { TolidFormulInFormulaData.UOMId = Convert.ToInt32(theDataReader[UOMIdIndex]); }
                                if (!theDataReader.IsDBNull(FewMasrafiIndex)) { TolidFormulInFormulaData.FewMasrafi = Convert.ToDecimal(theDataReader[FewMasrafiIndex]); }
                                // Loads the children by the header's own id. That method shows and
                                // rethrows its errors, and the empty catch below swallows them, so
                                // the object is returned with only the fields set before the
                                // failure and without items.
                                TolidFormulInFormulaData.TheTolidFormulInFormulaItem = TolidFormulInFormulaItemDA.FillTolidFormulItemInFormulaList(TolidFormulInFormulaData.TolidFormulInFormulaId);

                            }
                            catch (Exception) { }
                        }
                    }
                    catch (Exception exp)
                    {
                        // Connection and query errors are shown to the user and not rethrown, so
                        // callers get the blank object created at the top rather than null.
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }

            return TolidFormulInFormulaData;

        }




        /// <summary>
        /// Returns every header row of one formula from the stored procedure, each with its Anbar
        /// and product objects attached. On error it shows a message and returns the rows read so
        /// far.
        /// </summary>
        public IList<TolidFormulInFormulaDATA> FillTolidFormulInFormulaList(int TolidFormulaId)
        {
            AnbarDA TheAnbarDA = new AnbarDA();
            ProductDA TheProductDA = new ProductDA();
            UOMDA TheUOMDA = new UOMDA();
            ProductDA ProductDA = new ProductDA();
            Pro_UOMDA Pro_UOMDA = new Pro_UOMDA();
            IList<TolidFormulInFormulaDATA> ListOfTolidFormulInFormula = new List<TolidFormulInFormulaDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "usp_Inv_TolidFormulInFormulaList_GetByTolidFormulaId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);

                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            // Ordinals are looked up once, before the loop, so the procedure's
                            // result set must contain all five columns even when it returns no
                            // rows.
                            int TolidFormulInFormulaIdIndex = theDataReader.GetOrdinal("TolidFormulInFormulaId");
                            int AnbarIdIndex = theDataReader.GetOrdinal("AnbarId");
                            int ProductIdIndex = theDataReader.GetOrdinal("ProductId");
                            int UOMIdIndex = theDataReader.GetOrdinal("UOMId");
                            int FewMasrafiIndex = theDataReader.GetOrdinal("FewMasrafi");
                            while (theDataReader.Read())
                            {
                                TolidFormulInFormulaDATA TolidFormulInFormulaData = new TolidFormulInFormulaDATA();
                                TolidFormulInFormulaData.TolidFormulaId = TolidFormulaId;
                                if (!theDataReader.IsDBNull(TolidFormulInFormulaIdIndex)) { TolidFormulInFormulaData.TolidFormulInFormulaId = Convert.ToInt32(theDataReader[TolidFormulInFormulaIdIndex]); }
                                if (!theDataReader.IsDBNull(AnbarIdIndex)) { TolidFormulInFormulaData.AnbarId = Convert.ToInt32(theDataReader[AnbarIdIndex]); }
                                // Each row triggers another lookup; when AnbarId is NULL the
                                // lookup runs with 0, and the product lookup below behaves the
                                // same way.
                                TolidFormulInFormulaData.TheAnbar = TheAnbarDA.GetByIdByDapper(TolidFormulInFormulaData.AnbarId);
                                if (!theDataReader.IsDBNull(ProductIdIndex)) { TolidFormulInFormulaData.ProductId = Convert.ToInt32(theDataReader[ProductIdIndex]); }
                                TolidFormulInFormulaData.TheProduct = TheProductDA.GetByIdByDapper(TolidFormulInFormulaData.ProductId);
                                if (!theDataReader.IsDBNull(UOMIdIndex)) { TolidFormulInFormulaData.UOMId = Convert.ToInt32(theDataReader[UOMIdIndex]); }
                                // The unit object comes from the loaded product, not from the
                                // row's UOMId, so TheUOM and UOMId can name different units.
                                TolidFormulInFormulaData.TheUOM = TolidFormulInFormulaData.TheProduct.theUOM;
                                if (!theDataReader.IsDBNull(FewMasrafiIndex)) { TolidFormulInFormulaData.FewMasrafi = Convert.ToDecimal(theDataReader[FewMasrafiIndex]); }
                                
                                ListOfTolidFormulInFormula.Add(TolidFormulInFormulaData);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            
            return ListOfTolidFormulInFormula;

        }
        /// <summary>
        /// Writes one header row and then each of its items through the same command, so all of
        /// them share the caller's connection and transaction. theCommand must already have an open
        /// connection, and TheTolidFormulInFormulaItem must be a list, though it may be empty.
        /// </summary>
        public void Insert(TolidFormulInFormulaDATA TolidFormulInFormula_Data, SqlCommand theCommand)
        {
            TolidFormulInFormulaItemDA TolidFormulInFormulaItemDA = new TolidFormulInFormulaItemDA();
            int NewIdentity=0;
                        theCommand.CommandType = CommandType.Text;
                        // The trailing SELECT scope_identity() returns the key this insert
                        // generated in the same scope, and ExecuteScalar reads it back.
                        theCommand.CommandText = "Insert Into TolidFormulInFormula  (TolidFormulaId,AnbarId,ProductId,UOMId,FewMasrafi) values (@TolidFormulaId,@AnbarId,@ProductId,@UOMId,@FewMasrafi) select scope_identity() as TolidFormulInFormulaId ";
                        theCommand.Parameters.Clear();
                        theCommand.Parameters.AddWithValue("TolidFormulaId", TolidFormulInFormula_Data.TolidFormulaId);
                        theCommand.Parameters.AddWithValue("AnbarId", TolidFormulInFormula_Data.AnbarId);
                        theCommand.Parameters.AddWithValue("ProductId", TolidFormulInFormula_Data.ProductId);
                        theCommand.Parameters.AddWithValue("UOMId", TolidFormulInFormula_Data.UOMId);
                        theCommand.Parameters.AddWithValue("FewMasrafi", TolidFormulInFormula_Data.FewMasrafi);

                        // The key is read before the loop because each item insert replaces the
                        // CommandText and parameters on this same command. Example: if the new key
                        // is 42, every item gets TolidFormulInFormulaId 42 before it is written.
                        NewIdentity=Convert.ToInt32( theCommand.ExecuteScalar());
                        for (int i = 0; i < TolidFormulInFormula_Data.TheTolidFormulInFormulaItem.Count; i++)
                        {
                            TolidFormulInFormula_Data.TheTolidFormulInFormulaItem[i].TolidFormulInFormulaId = NewIdentity;
                            TolidFormulInFormulaItemDA.Insert(TolidFormulInFormula_Data.TheTolidFormulInFormulaItem[i], theCommand);
                        }
        }
        /// <summary>
        /// Deletes all header rows of the formula in one statement and does not touch
        /// TolidFormulInFormulaItem. Item rows go only through TolidFormulInFormulaItemDA.Delete,
        /// which is keyed by TolidFormulInFormulaId, so those ids have to be read while the headers
        /// still exist.
        /// </summary>
        public void Delete(int TolidFormulaId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete from TolidFormulInFormula   where TolidFormulaId=@TolidFormulaId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("TolidFormulaId", TolidFormulaId);
            theCommand.ExecuteNonQuery();
            
        }
        
    }
}
