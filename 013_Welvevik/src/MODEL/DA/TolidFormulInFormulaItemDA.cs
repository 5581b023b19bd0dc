/*
 * Writes, lists and deletes TolidFormulInFormulaItem rows; each row belongs to one
 * TolidFormulInFormula header through TolidFormulInFormulaId. Insert and Delete reuse the caller's
 * open SqlCommand, so they can run inside the same transaction as the header writes in
 * TolidFormulInFormulaDA. The list method opens its own connection and adds Anbar, product and
 * unit objects to every row. For the unit it asks Pro_UOMDA for the product-unit record. It then
 * picks either the row's own unit with factor 1 or the product's base unit with the record's
 * conversion factor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class TolidFormulInFormulaItemDA
    {
        /// <summary>
        /// Taken from SplashForm.ConStr at construction and used only by the list method; Insert
        /// and Delete run on the caller's connection instead.
        /// </summary>
        private string _ConSTR;

        public TolidFormulInFormulaItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }


        /// <summary>
        /// Inserts one item through the caller's command, replacing its text and parameters. The
        /// caller must set TolidFormulInFormulaId first, as TolidFormulInFormulaDA.Insert does with
        /// the new header key. ProductCode and Description should not be null here, because
        /// AddWithValue with null leaves the parameter unsupplied and the insert fails.
        /// </summary>
        public void Insert(TolidFormulInFormulaItemDATA TolidFormulInFormulaItem_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into TolidFormulInFormulaItem  (TolidFormulInFormulaId,AnbarId,ProductId,ProductCode,BaseUOMId,UOMId,FewInUOM,Few,Description) values (@TolidFormulInFormulaId,@AnbarId,@ProductId,@ProductCode,@BaseUOMId,@UOMId,@FewInUOM,@Few,@Description)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("TolidFormulInFormulaId", TolidFormulInFormulaItem_Data.TolidFormulInFormulaId);
            theCommand.Parameters.AddWithValue("AnbarId", TolidFormulInFormulaItem_Data.AnbarId);
            theCommand.Parameters.AddWithValue("ProductId", TolidFormulInFormulaItem_Data.ProductId);
            theCommand.Parameters.AddWithValue("ProductCode", TolidFormulInFormulaItem_Data.ProductCode);
            theCommand.Parameters.AddWithValue("BaseUOMId", TolidFormulInFormulaItem_Data.BaseUOMId);
            theCommand.Parameters.AddWithValue("UOMId", TolidFormulInFormulaItem_Data.UOMId);
            theCommand.Parameters.AddWithValue("FewInUOM", TolidFormulInFormulaItem_Data.FewInUOM);
            theCommand.Parameters.AddWithValue("Few", TolidFormulInFormulaItem_Data.Few);
            theCommand.Parameters.AddWithValue("Description", TolidFormulInFormulaItem_Data.Description);
            theCommand.ExecuteNonQuery();
           
           

        }
        /// <summary>
        /// Builds the item list for one header, and each row costs several more lookups: Anbar,
        /// product, the conversion record, the unit, and sometimes the product again. Errors are
        /// shown and then rethrown, so the caller gets the exception instead of a partial list.
        /// </summary>
        public IList<TolidFormulInFormulaItemDATA> FillTolidFormulItemInFormulaList(int TolidFormulInFormulaId)
        {
            AnbarDA TheAnbarDA = new AnbarDA();
            ProductDA TheProductDA = new ProductDA();
            UOMDA TheUOMDA = new UOMDA();
            ProductDA ProductDA = new ProductDA();
            Pro_UOMDA Pro_UOMDA=new Pro_UOMDA(); // برای بدست آوردن ضریب تبدیل هر محصول از واحدش به واحد اصلی محصول استفاده میشود
            IList<TolidFormulInFormulaItemDATA> ListOfTolidFormulInFormulaItem = new List<TolidFormulInFormulaItemDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "usp_Inv_TolidFormulItemInFormulaList_GetByTolidFormulInFormulaId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@TolidFormulInFormulaId", TolidFormulInFormulaId);

                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            
                            // No ordinal is taken for TolidFormulInFormulaId, because the key is
                            // set from the argument below.
                            int AnbarIdIndex = theDataReader.GetOrdinal("AnbarId");
                            int ProductIdIndex = theDataReader.GetOrdinal("ProductId");
                            int ProductCodeIndex = theDataReader.GetOrdinal("ProductCode");
                            int BaseUOMIdIndex = theDataReader.GetOrdinal("BaseUOMId");
                            int UOMIdIndex = theDataReader.GetOrdinal("UOMId");
                            int FewInUOMIndex = theDataReader.GetOrdinal("FewInUOM");
                            int FewIndex = theDataReader.GetOrdinal("Few");
                            int DescriptionIndex = theDataReader.GetOrdinal("Description");
                            while (theDataReader.Read())
                            {
                                TolidFormulInFormulaItemDATA TolidFormulInFormulaItemData = new TolidFormulInFormulaItemDATA();
                                TolidFormulInFormulaItemData.TolidFormulInFormulaId = TolidFormulInFormulaId;
                                if (!theDataReader.IsDBNull(AnbarIdIndex)) { TolidFormulInFormulaItemData.AnbarId = Convert.ToInt32(theDataReader[AnbarIdIndex]); }
                                // When AnbarId is NULL in the row, this lookup and the product
                                // lookup below run with id 0.
                                TolidFormulInFormulaItemData.TheAnbar = TheAnbarDA.GetByIdByDapper(TolidFormulInFormulaItemData.AnbarId);
                                if (!theDataReader.IsDBNull(ProductIdIndex)) { TolidFormulInFormulaItemData.ProductId = Convert.ToInt32(theDataReader[ProductIdIndex]); }
                                TolidFormulInFormulaItemData.TheProduct = TheProductDA.GetByIdByDapper(TolidFormulInFormulaItemData.ProductId);
                                if (!theDataReader.IsDBNull(ProductCodeIndex)) { TolidFormulInFormulaItemData.ProductCode = Convert.ToString(theDataReader[ProductCodeIndex]); }
                                if (!theDataReader.IsDBNull(BaseUOMIdIndex)) { TolidFormulInFormulaItemData.BaseUOMId = Convert.ToInt32(theDataReader[BaseUOMIdIndex]); }
                                // The unit and factor are worked out only when the row has a
                                // UOMId. Otherwise TheUOM stays unset, and FewInUOM keeps its
                                // default unless the FewInUOM column fills it below.
                                if (!theDataReader.IsDBNull(UOMIdIndex)) 
                                { 
                                    TolidFormulInFormulaItemData.UOMId = Convert.ToInt32(theDataReader[UOMIdIndex]);
                                    // حال بدست می آوریم که ضریب تبدیل واحد جاری به واحد اصلی محصول چقدر است و در گرید برای کاربر نمایش می دهیم 
                                    Pro_UOMDATA Pro_UOMData = Pro_UOMDA.GetByProductId_UOMId(TolidFormulInFormulaItemData.ProductId, TolidFormulInFormulaItemData.UOMId);
                                    if (Pro_UOMData.UOMId == 0)//یعنی اصلاً واحد جاری رکوردی در جدول واسط بین محصول و واحد ندارد
                                    {
                                        // With no conversion record, the row's unit counts as the
                                        // base unit: the factor is 1 and that same unit is shown.
                                        TolidFormulInFormulaItemData.FewInUOM = 1;
                                        TolidFormulInFormulaItemData.TheUOM = TheUOMDA.GetByIdByDapper(TolidFormulInFormulaItemData.UOMId);
                                    }
                                    else
                                    {
                                        // With a record, the factor is its ConvertionFactor and
                                        // the unit shown is the product's base unit, read from a
                                        // fresh product lookup. Example: a record with
                                        // ConvertionFactor 12 gives FewInUOM 12, and TheUOM
                                        // becomes the product's own UOMId unit.
                                        TolidFormulInFormulaItemData.FewInUOM = Pro_UOMData.ConvertionFactor;
                                        ProductData BaseInvoiceProduct = ProductDA.GetByIdByDapper(TolidFormulInFormulaItemData.ProductId);
                                        TolidFormulInFormulaItemData.TheUOM = TheUOMDA.GetByIdByDapper(BaseInvoiceProduct.UOMId);
                                    }
                                }
                                // A non-NULL FewInUOM column overwrites the factor computed above,
                                // so the computed value survives only when this column is NULL.
                                // Example: a computed 12 with a stored 10 ends as 10.
                                if (!theDataReader.IsDBNull(FewInUOMIndex)) { TolidFormulInFormulaItemData.FewInUOM = Convert.ToDecimal(theDataReader[FewInUOMIndex]); }
                                if (!theDataReader.IsDBNull(FewIndex)) { TolidFormulInFormulaItemData.Few = Convert.ToDecimal(theDataReader[FewIndex]); }
                                if (!theDataReader.IsDBNull(DescriptionIndex)) { TolidFormulInFormulaItemData.Description = Convert.ToString(theDataReader[DescriptionIndex]); }
                                
                                ListOfTolidFormulInFormulaItem.Add(TolidFormulInFormulaItemData);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                        // The bare throw keeps the original stack trace, and the using blocks
                        // still close the connection on the way out.
                        throw;
                    }
                }
            }
            
            return ListOfTolidFormulInFormulaItem;

        }
        /// <summary>
        /// Removes every item of one header through the caller's command. Clearing a whole formula
        /// takes one call per header id, since TolidFormulInFormulaDA.Delete works by
        /// TolidFormulaId.
        /// </summary>
        public void Delete(int TolidFormulInFormulaId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete from TolidFormulInFormulaItem   where TolidFormulInFormulaId=@TolidFormulInFormulaId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("TolidFormulInFormulaId", TolidFormulInFormulaId);
            theCommand.ExecuteNonQuery();
            
        }
    }
}
