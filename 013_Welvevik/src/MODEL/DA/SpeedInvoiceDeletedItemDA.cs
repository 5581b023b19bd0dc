/*
 * Reads and deletes the item rows stored under a deleted speed invoice. Delete runs on a command
 * the caller supplies, so it uses whatever connection and transaction the caller set up.
 * FillSpeedInvoiceDeletedItem opens its own connection from the connection string captured at
 * construction and maps every row of a stored procedure into item objects. Only after that reader
 * and connection are disposed does it fill each item's TheAnbar, TheProduct, TheBaseUOM and theUOM
 * references through other data-access classes.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;


namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Holds no state beyond the connection string, so an instance can be created wherever it is
    /// needed, the way FillSpeedInvoiceDeletedItem creates the other DA classes.
    /// </summary>
    public class SpeedInvoiceDeletedItemDA
    {


        /// <summary>
        /// Copied from SplashForm.ConStr in the constructor; reassigning that static value later
        /// does not change an instance that already exists.
        /// </summary>
        private string _ConSTR;

        public SpeedInvoiceDeletedItemDA()
        {


            _ConSTR = SplashForm.ConStr;

        }

        /// <summary>
        /// Neither opens nor closes the connection, so the caller's command must already have an
        /// open connection and any transaction it needs. The command's type, text and parameters
        /// are overwritten, so what it held before is lost. When no rows match, ExecuteNonQuery
        /// affects zero rows and no error is raised.
        /// </summary>
        public void Delete(Int64 SpeedInvoiceDeletedId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "delete from SpeedInvoiceDeletedItem  where SpeedInvoiceDeletedId=@SpeedInvoiceDeletedId";
            // Drops any parameters an earlier statement left on the shared command, so only
            // @SpeedInvoiceDeletedId is sent with this delete.
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@SpeedInvoiceDeletedId", SpeedInvoiceDeletedId);



            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// When the procedure yields no rows, this returns an empty list and makes no lookups.
        /// </summary>
        public IList<SpeedInvoiceDeletedItemDATA> FillSpeedInvoiceDeletedItem(Int64 SpeedInvoiceDeletedId)
        {
            AnbarDA theAnbarDA = new AnbarDA();
            ProductDA theProductDA = new ProductDA();
            UOMDA theUOMDA = new UOMDA();
            Pro_UOMDA thePro_UOMDA = new Pro_UOMDA();
            CommonDA theCommonDA = new CommonDA();

            SpeedInvoiceDeletedItemDATA theSpeedInvoiceDeletedItemDATA;
            IList<SpeedInvoiceDeletedItemDATA> theListSpeedInvoiceDeletedItemDATA = new List<SpeedInvoiceDeletedItemDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    // A stored procedure is called, so the columns read below depend on the result
                    // shape that procedure returns.
                    theCommand.CommandText = "usp_Inv_SpeedInvoiceDeletedItem_GetBySpeedInvoiceDeletedId";
                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@SpeedInvoiceDeletedId", SpeedInvoiceDeletedId);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // Ordinals are resolved once from the result schema before any row is
                            // read. If any of these columns is missing, GetOrdinal throws
                            // IndexOutOfRangeException even when no rows come back, and the catch
                            // below reports it and rethrows it.
                            int SpeedInvoiceDeletedItemIdCoulmnIndex = theReader.GetOrdinal("SpeedInvoiceDeletedItemId");
                            int AnbarIdCoulmnIndex = theReader.GetOrdinal("AnbarId");
                            int ProductIdCoulmnIndex = theReader.GetOrdinal("ProductId");
                            int ProductCodeCoulmnIndex = theReader.GetOrdinal("ProductCode");
                            int BaseUOMIdCoulmnIndex = theReader.GetOrdinal("BaseUOMId");
                            int UOMIdCoulmnIndex = theReader.GetOrdinal("UOMId");
                            int FewInUOMCoulmnIndex = theReader.GetOrdinal("FewInUOM");
                            int FewCoulmnIndex = theReader.GetOrdinal("Few");
                            int PriceCoulmnIndex = theReader.GetOrdinal("Price");
                            int TotalPriceCoulmnIndex = theReader.GetOrdinal("TotalPrice");
                            int DescriptionCoulmnIndex = theReader.GetOrdinal("Description");
                            int PurchasePriceCoulmnIndex = theReader.GetOrdinal("PurchasePrice");
                            int AvePurchasePriceCoulmnIndex = theReader.GetOrdinal("AvePurchasePrice");
                            int SubTotalPriceCoulmnIndex = theReader.GetOrdinal("SubTotalPrice");
                            int DiscountPercentCoulmnIndex = theReader.GetOrdinal("DiscountPercent");
                            int DiscountValueCoulmnIndex = theReader.GetOrdinal("DiscountValue");
                            int FirstTimeCoulmnIndex = theReader.GetOrdinal("FirstTime");
                            int EndTimeCoulmnIndex = theReader.GetOrdinal("EndTime");
                            int MaliatCoulmnIndex = theReader.GetOrdinal("Maliat");
                            int AvarezCoulmnIndex = theReader.GetOrdinal("Avarez");
                            int VaznCoulmnIndex = theReader.GetOrdinal("Vazn");
                            int FewBoxCoulmnIndex = theReader.GetOrdinal("FewBox");

                            while (theReader.Read())
                            {
                                theSpeedInvoiceDeletedItemDATA = new SpeedInvoiceDeletedItemDATA();
                                // The parent id is set from the argument; no column of the result
                                // set is read for it.
                                theSpeedInvoiceDeletedItemDATA.SpeedInvoiceDeletedId = SpeedInvoiceDeletedId;

                                // A column is copied only when it is not NULL. A NULL leaves the
                                // property at the value a new SpeedInvoiceDeletedItemDATA starts
                                // with, and for AnbarId, ProductId, BaseUOMId and UOMId that
                                // starting value is still passed to the lookups below.
                                if (theReader.IsDBNull(SpeedInvoiceDeletedItemIdCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.SpeedInvoiceDeletedItemId = Convert.ToInt64(theReader[SpeedInvoiceDeletedItemIdCoulmnIndex]);
                                if (theReader.IsDBNull(AnbarIdCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.AnbarId = Convert.ToInt32(theReader[AnbarIdCoulmnIndex]);
                                if (theReader.IsDBNull(ProductIdCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.ProductId = Convert.ToInt32(theReader[ProductIdCoulmnIndex]);
                                if (theReader.IsDBNull(ProductCodeCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.ProductCode = Convert.ToString(theReader[ProductCodeCoulmnIndex]);
                                if (theReader.IsDBNull(BaseUOMIdCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.BaseUOMId = Convert.ToInt32(theReader[BaseUOMIdCoulmnIndex]);
                                if (theReader.IsDBNull(UOMIdCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.UOMId = Convert.ToInt32(theReader[UOMIdCoulmnIndex]);
                                if (theReader.IsDBNull(FewInUOMCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.FewInUOM = Convert.ToDecimal(theReader[FewInUOMCoulmnIndex]);
                                if (theReader.IsDBNull(FewCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.Few = Convert.ToDecimal(theReader[FewCoulmnIndex]);
                                if (theReader.IsDBNull(PriceCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.Price = Convert.ToDecimal(theReader[PriceCoulmnIndex]);
                                if (theReader.IsDBNull(TotalPriceCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.TotalPrice = Convert.ToDecimal(theReader[TotalPriceCoulmnIndex]);
                                if (theReader.IsDBNull(DescriptionCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.Description = Convert.ToString(theReader[DescriptionCoulmnIndex]);
                                if (theReader.IsDBNull(PurchasePriceCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.PurchasePrice = Convert.ToDecimal(theReader[PurchasePriceCoulmnIndex]);
                                if (theReader.IsDBNull(AvePurchasePriceCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.AvePurchasePrice = Convert.ToDecimal(theReader[AvePurchasePriceCoulmnIndex]);
                                if (theReader.IsDBNull(SubTotalPriceCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.SubTotalPrice = Convert.ToDecimal(theReader[SubTotalPriceCoulmnIndex]);
                                if (theReader.IsDBNull(DiscountPercentCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.DiscountPercent = Convert.ToDecimal(theReader[DiscountPercentCoulmnIndex]);
                                if (theReader.IsDBNull(DiscountValueCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.DiscountValue = Convert.ToDecimal(theReader[DiscountValueCoulmnIndex]);
                                // FirstTime and EndTime are stored as text through
                                // Convert.ToString, so whatever type these columns have, the
                                // object gets their string form under the current culture.
                                if (theReader.IsDBNull(FirstTimeCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.FirstTime = Convert.ToString(theReader[FirstTimeCoulmnIndex]);
                                if (theReader.IsDBNull(EndTimeCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.EndTime = Convert.ToString(theReader[EndTimeCoulmnIndex]);
                                if (theReader.IsDBNull(MaliatCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.Maliat = Convert.ToDecimal(theReader[MaliatCoulmnIndex]);
                                if (theReader.IsDBNull(AvarezCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.Avarez = Convert.ToDecimal(theReader[AvarezCoulmnIndex]);
                                if (theReader.IsDBNull(VaznCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.Vazn = Convert.ToDecimal(theReader[VaznCoulmnIndex]);
                                if (theReader.IsDBNull(FewBoxCoulmnIndex) == false)
                                    theSpeedInvoiceDeletedItemDATA.FewBox = Convert.ToInt32(theReader[FewBoxCoulmnIndex]);


                                theListSpeedInvoiceDeletedItemDATA.Add(theSpeedInvoiceDeletedItemDATA);
                            }


                        }

                    }
                    catch (Exception exc)
                    {
                        // Errors are shown to the user and then passed on, so the caller never
                        // mistakes a failed read for an empty invoice.
                        XtraMessageBox.Show(exc.Message);
                        throw;
                    }

                }
            }
            // These lookups run only after the reader and its connection have been disposed, so no
            // GetByIdByDapper call can use that connection. Each item costs four separate calls:
            // for example, 3 items mean 12 calls. An id shared by several items is fetched again
            // for each one, because this loop caches nothing.
            for (int i = 0; i < theListSpeedInvoiceDeletedItemDATA.Count; i++)
            {

                theListSpeedInvoiceDeletedItemDATA[i].TheAnbar = theAnbarDA.GetByIdByDapper(theListSpeedInvoiceDeletedItemDATA[i].AnbarId);
                
                theListSpeedInvoiceDeletedItemDATA[i].TheProduct=theProductDA.GetByIdByDapper(theListSpeedInvoiceDeletedItemDATA[i].ProductId);
               
                // BaseUOMId and UOMId both go through theUOMDA in separate calls, so an item whose
                // two ids are equal gets the same id looked up twice.
                theListSpeedInvoiceDeletedItemDATA[i].TheBaseUOM=theUOMDA.GetByIdByDapper(theListSpeedInvoiceDeletedItemDATA[i].BaseUOMId);

                theListSpeedInvoiceDeletedItemDATA[i].theUOM=theUOMDA.GetByIdByDapper(theListSpeedInvoiceDeletedItemDATA[i].UOMId);
                
                

            }


            return theListSpeedInvoiceDeletedItemDATA;
        }




    }
}
