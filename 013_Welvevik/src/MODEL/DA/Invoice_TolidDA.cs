/*
 * Reads and writes dbo.Invoice_Tolid header rows together with their item rows, cost (Hazineh)
 * lines, inner formula rows and an optional linked Sanad, and keeps Product_Anbar stock counts and
 * product purchase prices in step with them. Insert, Update and Delete pass one SqlCommand bound
 * to one SqlTransaction to the other DA classes, so their writes commit or roll back together.
 * Update and Delete first load the stored invoice through GetById and undo its stock effects with
 * the same arithmetic Insert applied. Invoice types 'T' and 'J' move stock in opposite directions.
 * Caught errors are shown in a DevExpress message box and turned into a default return value such
 * as null, 0, false or an empty result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors;
using System.Linq;

using Dapper;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Holds no state except the connection string; every method opens and disposes its own
    /// SqlConnection, except UpdateBaseUOMId and UpdateTolidSanadId, which run on a command the
    /// caller supplies with its connection and transaction.
    /// </summary>
    public class Invoice_TolidDA
    {
        /// <summary>
        /// Connection string each method builds its SqlConnection from; assigned once in the
        /// constructor and not changed afterwards.
        /// </summary>
        private string _ConSTR;

        public Invoice_TolidDA()
        {
            // Reads the static connection string from SplashForm at construction, so that value
            // must already be set before an instance is created; the instance keeps whatever
            // string was current at that moment.
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        #region OtherMethod
        /// <summary>
        /// Loads only the header columns of one invoice through Dapper, which maps each selected
        /// column onto the Invoice_TolidDATA property of the same name; no related objects or child
        /// lists are filled. Returns null both when no row has the id and when the query throws,
        /// after showing the error.
        /// </summary>
        public Invoice_TolidDATA GetInvoice_TolidWithoutDetailById(int Invoice_TolidId)
        {
            Invoice_TolidDATA Invoice_Tolid_Data = new Invoice_TolidDATA();
            try
            {
                using (IDbConnection _Connection = new SqlConnection(this._ConSTR))
                {
                    string query = "SELECT   Invoice_TolidId, AnbarId,  ProductId, ProductCode, UOMId, InvoiceType, InvoiceNumber, InvoiceDate,  InvoiceTime, Few, Price, Comment, UserId , myTimeStamp ,TolidFormulaId,SanadId  FROM         dbo.Invoice_Tolid where Invoice_TolidId=@Invoice_TolidId";
                    // FirstOrDefault replaces the pre-built instance, so a missing id yields null
                    // rather than an empty object; Dapper opens the closed connection for this
                    // call and closes it again.
                    Invoice_Tolid_Data = _Connection.Query<Invoice_TolidDATA>(query, new { Invoice_TolidId = Invoice_TolidId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Invoice_Tolid_Data = null;
                // The error is shown to the user and null is returned instead of rethrowing, so
                // callers must check for null.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return Invoice_Tolid_Data;
            }
            return Invoice_Tolid_Data;

        }
        /// <summary>
        /// Loads the header like GetInvoice_TolidWithoutDetailById, then attaches the related
        /// Anbar, product, UOM, user, item grid rows, cost lines, Sanad and inner formulas with
        /// their items. Unlike GetById it fills TheInvoice_TolidItemGrid_Dapper from a joined
        /// display query rather than TheInvoice_TolidItem; Update and Delete read
        /// TheInvoice_TolidItem from GetById instead.
        /// </summary>
        public Invoice_TolidDATA GetInvoice_TolidSimpleById(int Invoice_TolidId)
        {
            Invoice_TolidDATA Invoice_Tolid_Data = new Invoice_TolidDATA();
            try
            {
                using (IDbConnection _Connection = new SqlConnection(this._ConSTR))
                {
                    string query = "SELECT   Invoice_TolidId, AnbarId,  ProductId, ProductCode, UOMId, InvoiceType, InvoiceNumber, InvoiceDate,  InvoiceTime, Few, Price, Comment, UserId , myTimeStamp ,TolidFormulaId,SanadId  FROM         dbo.Invoice_Tolid where Invoice_TolidId=@Invoice_TolidId";
                    Invoice_Tolid_Data = _Connection.Query<Invoice_TolidDATA>(query, new { Invoice_TolidId = Invoice_TolidId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                // A missing id also leaves null here, so the check below covers both the empty
                // result and the failed query.
                Invoice_Tolid_Data = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            // Stops when the header wasn't found or failed to load, so the detail lookups below
            // can dereference Invoice_Tolid_Data without further null checks.
            if (Invoice_Tolid_Data == null) return null;

            try
            {
                AnbarDA tmp_AnbarDA = new AnbarDA();
                // Related objects are looked up one by one from the foreign key ids the header
                // just carried in.
                Invoice_Tolid_Data.TheAnbar = tmp_AnbarDA.GetByIdByDapper(Invoice_Tolid_Data.AnbarId);

                ProductDA tmp_ProductDA = new ProductDA();
                Invoice_Tolid_Data.TheProduct = tmp_ProductDA.GetByIdByDapper(Invoice_Tolid_Data.ProductId);

                UOMDA tmp_UOMDA = new UOMDA();
                Invoice_Tolid_Data.TheUOM = tmp_UOMDA.GetByIdByDapper(Invoice_Tolid_Data.UOMId);

                UserDA tmp_UserDA = new UserDA();
                // The user goes through UserDA.GetById rather than a Dapper variant like the three
                // lookups above.
                Invoice_Tolid_Data.TheUser = tmp_UserDA.GetById(Invoice_Tolid_Data.UserId);

                List<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA> tmp_Grid_Dapper = new List<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA>();
                using (IDbConnection _Connection = new SqlConnection(this._ConSTR))
                {
                    // Builds one grid row per item joined to its Product_Anbar pair, product, sub
                    // group, main group and base UOM; because all joins are inner, an item whose
                    // Anbar and product pair has no Product_Anbar row, or whose product lacks a
                    // group, is left out. TotalPrice is computed in SQL, for example Few 2.5 times
                    // AvePurchasePrice 4 gives 10.000000 as decimal(18, 6).
                    string grid_query = " SELECT    dbo.Invoice_TolidItem.Invoice_TolidItemId, dbo.Product_Anbar.Product_AnbarId, dbo.Invoice_TolidItem.AnbarId,  dbo.Invoice_TolidItem.ProductId, dbo.Invoice_TolidItem.BaseUOMId, dbo.Invoice_TolidItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_TolidItem.ProductCode,  dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Invoice_TolidItem.Few,   dbo.UOM.UOMName AS BaseUOMName, dbo.Invoice_TolidItem.FewInUOM,dbo.Invoice_TolidItem.AvePurchasePrice AS Price,   CAST(dbo.Invoice_TolidItem.Few * dbo.Invoice_TolidItem.AvePurchasePrice AS decimal(18, 6)) AS TotalPrice, dbo.Invoice_TolidItem.Description   FROM dbo.Invoice_TolidItem INNER JOIN  dbo.Product_Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.Invoice_TolidItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Invoice_TolidItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.Invoice_TolidItem.BaseUOMId = dbo.UOM.UOMId   Where (dbo.Invoice_TolidItem.Invoice_TolidId=@Invoice_TolidId) ";
                    tmp_Grid_Dapper = _Connection.Query<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA>(grid_query, new { Invoice_TolidId = Invoice_TolidId }).ToList();
                }
                Invoice_Tolid_Data.TheInvoice_TolidItemGrid_Dapper = tmp_Grid_Dapper;

                Invoice_TolidHazinehSarfaslDA tmp_Invoice_TolidHazinehSarfaslDA = new Invoice_TolidHazinehSarfaslDA();
                Invoice_Tolid_Data.TheInvoice_TolidHazinehSarfasl = tmp_Invoice_TolidHazinehSarfaslDA.FillInvoice_TolidHazinehSarfaslList(Invoice_TolidId);

                SanadDA tmp_SanadDA = new SanadDA();
                // A SanadId of 0 means no Sanad is linked (Update writes 0 when it removes one),
                // so the lookup is skipped and TheSanad keeps its initial value.
                if (Invoice_Tolid_Data.SanadId > 0)
                {
                    Invoice_Tolid_Data.TheSanad = tmp_SanadDA.GetById(Invoice_Tolid_Data.SanadId);
                }

                Invoice_TolidInnerFormulDA tmp_Invoice_TolidInnerFormulDA = new Invoice_TolidInnerFormulDA();
                // Inner formula rows are loaded first; each then gets its items appended into its
                // own TheInvoice_TolidInnerFormulItem list, which must already exist on the row
                // objects.
                Invoice_Tolid_Data.TheInvoice_TolidInnerFormul = tmp_Invoice_TolidInnerFormulDA.FindAllTolidFormulaId(Invoice_TolidId);

                Invoice_TolidInnerFormulItemDA tmp_Invoice_TolidInnerFormulItemDA = new Invoice_TolidInnerFormulItemDA();
                for (int i = 0; i < Invoice_Tolid_Data.TheInvoice_TolidInnerFormul.Count; i++)
                {
                    IList<Invoice_TolidInnerFormulItemDATA> tmp_Invoice_TolidInnerFormulItemList = tmp_Invoice_TolidInnerFormulItemDA.FillTolidFormulItemInFormulaList(Invoice_Tolid_Data.TheInvoice_TolidInnerFormul[i].Invoice_TolidInnerFormulId);
                    for (int j = 0; j < tmp_Invoice_TolidInnerFormulItemList.Count; j++)
                    {
                        // Items are added one at a time instead of replacing the list, so anything
                        // already on the row stays in front of the loaded items.
                        Invoice_Tolid_Data.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem.Add(tmp_Invoice_TolidInnerFormulItemList[j]);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in any detail load discards the partly built object and returns null,
                // so callers don't receive a header with half its details.
                Invoice_Tolid_Data = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Invoice_Tolid_Data;
        }
        /// <summary>
        /// Loads one invoice with plain ADO.NET and fills TheInvoice_TolidItem through
        /// Invoice_TolidItemDA, plus the same related objects, cost lines, Sanad and inner formulas
        /// as GetInvoice_TolidSimpleById. Update and Delete treat this result as the stored state
        /// whose stock effects they reverse, so they depend on its item list, inner formula items,
        /// header product and type.
        /// </summary>
        public Invoice_TolidDATA GetById(int Invoice_TolidId)
        {
            // Starts as an empty object that the reader fills; any read error replaces it with
            // null.
            Invoice_TolidDATA Invoice_Tolid_Data = new Invoice_TolidDATA();
            using (SqlConnection _Connection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = _Connection;
                    theSqlCommand.CommandType = System.Data.CommandType.Text;
                    // Invoice_TolidId itself is not selected; it is copied from the argument once
                    // the row is read.
                    theSqlCommand.CommandText = "SELECT   AnbarId,  ProductId, ProductCode, UOMId, InvoiceType, InvoiceNumber, InvoiceDate,  InvoiceTime, Few, Price, Comment, UserId , myTimeStamp ,TolidFormulaId,SanadId  FROM         dbo.Invoice_Tolid where Invoice_TolidId=@Invoice_TolidId";
                    theSqlCommand.Parameters.Clear();
                    theSqlCommand.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);
                    try
                    {
                        _Connection.Open();
                        using (SqlDataReader theSqlDataReader = theSqlCommand.ExecuteReader())
                        {
                            // The result of Read is not checked: if the id matches no row, the
                            // first IsDBNull call throws, the catch below shows the message and
                            // the method returns null.
                            theSqlDataReader.Read();
                            // Ordinals are looked up once by name, so the reads below don't depend
                            // on the column order in the SELECT text.
                            int aAnbarIdIndex = theSqlDataReader.GetOrdinal("AnbarId");
                            int aProductIdIndex = theSqlDataReader.GetOrdinal("ProductId");
                            int aProductCodeIndex = theSqlDataReader.GetOrdinal("ProductCode");
                            int aUOMIdIndex = theSqlDataReader.GetOrdinal("UOMId");
                            int aInvoiceTypeIndex = theSqlDataReader.GetOrdinal("InvoiceType");
                            int aInvoiceNumberIndex = theSqlDataReader.GetOrdinal("InvoiceNumber");
                            int aInvoiceDateIndex = theSqlDataReader.GetOrdinal("InvoiceDate");
                            int aInvoiceTimeIndex = theSqlDataReader.GetOrdinal("InvoiceTime");
                            int aFewIndex = theSqlDataReader.GetOrdinal("Few");
                            int aPriceIndex = theSqlDataReader.GetOrdinal("Price");
                            int aCommentIndex = theSqlDataReader.GetOrdinal("Comment");
                            int aUserIdIndex = theSqlDataReader.GetOrdinal("UserId");
                            int aMyTimeStampIndex = theSqlDataReader.GetOrdinal("myTimeStamp");
                            int aTolidFormulaIdIndex = theSqlDataReader.GetOrdinal("TolidFormulaId");
                            int aSanadIdIndex = theSqlDataReader.GetOrdinal("SanadId");

                            Invoice_Tolid_Data.Invoice_TolidId = Invoice_TolidId;
                            // Every column is null-checked; a NULL leaves the property at whatever
                            // default Invoice_TolidDATA gives it instead of failing the load.
                            if (!theSqlDataReader.IsDBNull(aAnbarIdIndex))
                            {
                                Invoice_Tolid_Data.AnbarId = Convert.ToInt32(theSqlDataReader[aAnbarIdIndex]);
                            }
                            if (!theSqlDataReader.IsDBNull(aProductIdIndex))
                            {
                                Invoice_Tolid_Data.ProductId = Convert.ToInt32(theSqlDataReader[aProductIdIndex]);
                            }
                            if (!theSqlDataReader.IsDBNull(aProductCodeIndex))
                            {
                                Invoice_Tolid_Data.ProductCode = Convert.ToString(theSqlDataReader[aProductCodeIndex]);
                            }
                            if (!theSqlDataReader.IsDBNull(aUOMIdIndex))
                            {
                                Invoice_Tolid_Data.UOMId = Convert.ToInt32(theSqlDataReader[aUOMIdIndex]);
                            }
                            if (!theSqlDataReader.IsDBNull(aInvoiceTypeIndex))
                            {
                                // Convert.ToChar on a string value accepts exactly one character
                                // and throws otherwise, which lands in the catch and returns null.
                                Invoice_Tolid_Data.InvoiceType = Convert.ToChar(theSqlDataReader[aInvoiceTypeIndex]);
                            }
                            if (!theSqlDataReader.IsDBNull(aInvoiceNumberIndex))
                            {
                                Invoice_Tolid_Data.InvoiceNumber = Convert.ToInt32(theSqlDataReader[aInvoiceNumberIndex]);
                            }
                            if (!theSqlDataReader.IsDBNull(aInvoiceDateIndex))
                            {
                                Invoice_Tolid_Data.InvoiceDate = Convert.ToDateTime(theSqlDataReader[aInvoiceDateIndex]);
                            }
                            if (!theSqlDataReader.IsDBNull(aInvoiceTimeIndex))
                            {
                                Invoice_Tolid_Data.InvoiceTime = Convert.ToString(theSqlDataReader[aInvoiceTimeIndex]);
                            }
                            if (!theSqlDataReader.IsDBNull(aFewIndex))
                            {
                                Invoice_Tolid_Data.Few = Convert.ToDecimal(theSqlDataReader[aFewIndex]);
                            }
                            if (!theSqlDataReader.IsDBNull(aPriceIndex))
                            {
                                Invoice_Tolid_Data.Price = Convert.ToDecimal(theSqlDataReader[aPriceIndex]);
                            }
                            if (!theSqlDataReader.IsDBNull(aCommentIndex))
                            {
                                Invoice_Tolid_Data.Comment = Convert.ToString(theSqlDataReader[aCommentIndex]);
                            }
                            if (!theSqlDataReader.IsDBNull(aUserIdIndex))
                            {
                                Invoice_Tolid_Data.UserId = Convert.ToInt32(theSqlDataReader[aUserIdIndex]);
                            }
                            if (!theSqlDataReader.IsDBNull(aMyTimeStampIndex))
                            {
                                // The byte array is kept so Update can compare it against the
                                // caller's copy and use it in its WHERE clause.
                                Invoice_Tolid_Data.MyTimeStamp = (Byte[])theSqlDataReader[aMyTimeStampIndex];
                            }
                            if (!theSqlDataReader.IsDBNull(aTolidFormulaIdIndex))
                            {
                                Invoice_Tolid_Data.TolidFormulaId = Convert.ToInt32(theSqlDataReader[aTolidFormulaIdIndex]);
                            }
                            if (!theSqlDataReader.IsDBNull(aSanadIdIndex))
                            {
                                Invoice_Tolid_Data.SanadId = Convert.ToInt32(theSqlDataReader[aSanadIdIndex]);
                            }
                        }
                    }
                    catch (Exception myException)
                    {
                        Invoice_Tolid_Data = null;
                        XtraMessageBox.Show(myException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // A failed or empty header read stops here, before any detail lookups run.
            if (Invoice_Tolid_Data == null) return null;

            try
            {
                AnbarDA tmp_AnbarDA = new AnbarDA();
                Invoice_Tolid_Data.TheAnbar = tmp_AnbarDA.GetByIdByDapper(Invoice_Tolid_Data.AnbarId);

                ProductDA tmp_ProductDA = new ProductDA();
                Invoice_Tolid_Data.TheProduct = tmp_ProductDA.GetByIdByDapper(Invoice_Tolid_Data.ProductId);

                UOMDA tmp_UOMDA = new UOMDA();
                Invoice_Tolid_Data.TheUOM = tmp_UOMDA.GetByIdByDapper(Invoice_Tolid_Data.UOMId);

                UserDA tmp_UserDA = new UserDA();
                Invoice_Tolid_Data.TheUser = tmp_UserDA.GetById(Invoice_Tolid_Data.UserId);

                Invoice_TolidItemDA tmp_Invoice_TolidItemDA = new Invoice_TolidItemDA();
                // Update and Delete walk this list to undo stock movements and dereference each
                // item's TheProduct, so the list must come back with products filled.
                Invoice_Tolid_Data.TheInvoice_TolidItem = tmp_Invoice_TolidItemDA.FillInvoiceTolidList(Invoice_TolidId);

                Invoice_TolidHazinehSarfaslDA tmp_Invoice_TolidHazinehSarfaslDA = new Invoice_TolidHazinehSarfaslDA();
                Invoice_Tolid_Data.TheInvoice_TolidHazinehSarfasl = tmp_Invoice_TolidHazinehSarfaslDA.FillInvoice_TolidHazinehSarfaslList(Invoice_TolidId);

                SanadDA tmp_SanadDA = new SanadDA();
                if (Invoice_Tolid_Data.SanadId > 0)
                {
                    Invoice_Tolid_Data.TheSanad = tmp_SanadDA.GetById(Invoice_Tolid_Data.SanadId);
                }

                Invoice_TolidInnerFormulDA tmp_Invoice_TolidInnerFormulDA = new Invoice_TolidInnerFormulDA();
                // Same inner formula loading as in GetInvoice_TolidSimpleById; Update and Delete
                // use these rows both to find item rows to delete and to add back consumed
                // quantities.
                Invoice_Tolid_Data.TheInvoice_TolidInnerFormul = tmp_Invoice_TolidInnerFormulDA.FindAllTolidFormulaId(Invoice_TolidId);

                Invoice_TolidInnerFormulItemDA tmp_Invoice_TolidInnerFormulItemDA = new Invoice_TolidInnerFormulItemDA();
                // Appends each inner formula's items exactly as GetInvoice_TolidSimpleById does.
                for (int i = 0; i < Invoice_Tolid_Data.TheInvoice_TolidInnerFormul.Count; i++)
                {
                    IList<Invoice_TolidInnerFormulItemDATA> tmp_Invoice_TolidInnerFormulItemList = tmp_Invoice_TolidInnerFormulItemDA.FillTolidFormulItemInFormulaList(Invoice_Tolid_Data.TheInvoice_TolidInnerFormul[i].Invoice_TolidInnerFormulId);
                    for (int j = 0; j < tmp_Invoice_TolidInnerFormulItemList.Count; j++)
                    {
                        Invoice_Tolid_Data.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem.Add(tmp_Invoice_TolidInnerFormulItemList[j]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any detail failure turns the whole result into null, which makes Update report
                // -1 and makes Delete fail inside its transaction.
                Invoice_Tolid_Data = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Invoice_Tolid_Data;
        }
        #endregion

        #region StandardMethod
        /// <summary>
        /// Runs the RETURN_MAX_InvoiceTolidNumber procedure for one invoice type and returns its
        /// scalar unchanged, except that a NULL scalar becomes 1. On any error the message is shown
        /// and 0 is returned, so 0 signals failure.
        /// </summary>
        public int MaxInvoiceTolidNumber(char Invoice_Type)
        {
            int MaxNumber = 0;
            using (SqlConnection _Connection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = _Connection;
                    theSqlCommand.CommandType = CommandType.StoredProcedure;
                    theSqlCommand.CommandText = "RETURN_MAX_InvoiceTolidNumber";
                    theSqlCommand.Parameters.Clear();
                    // The char is sent as a one-character string, the same way Insert and Update
                    // pass InvoiceType.
                    theSqlCommand.Parameters.AddWithValue("@InvoiceType", Invoice_Type.ToString());
                    try
                    {
                        _Connection.Open();
                        Object result = theSqlCommand.ExecuteScalar();
                        // A NULL from the procedure arrives as DBNull, whose ToString is empty, so
                        // this branch yields 1.
                        if (result.ToString() == "")
                        { MaxNumber = 1; }
                        else
                        { MaxNumber = Convert.ToInt32(result); }
                    }
                    catch (Exception myException)
                    {
                        XtraMessageBox.Show(myException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return MaxNumber;
        }
        /// <summary>
        /// Inserts a new invoice and all its children and applies its stock, price and Sanad
        /// effects in one transaction, returning the new id or 0 on failure. The caller must supply
        /// TheProduct and TheUOM on the header, TheProduct on each item and inner formula, and
        /// TheSarfasl on each cost line, since they are dereferenced without checks. _Auto false
        /// shows a success message after commit; true keeps it silent.
        /// </summary>
        public int Insert(Invoice_TolidDATA InvoiceTolid_Data, bool _Auto)
        {
            // Returned as the new id; each catch below resets it to 0.
            int ret = 0;
            Invoice_TolidHazinehSarfaslDA theInvoice_TolidHazinehSarfaslDA = new Invoice_TolidHazinehSarfaslDA();
            using (SqlConnection _Connection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = _Connection;
                    theSqlCommand.CommandType = CommandType.StoredProcedure;
                    // The procedure inserts the header, and its scalar result is taken as the new
                    // Invoice_TolidId that every child row below is stamped with.
                    theSqlCommand.CommandText = "InsertToInvoice_Tolid";
                    theSqlCommand.Parameters.Clear();
                    theSqlCommand.Parameters.AddWithValue("@AnbarId", InvoiceTolid_Data.AnbarId);
                    theSqlCommand.Parameters.AddWithValue("@ProductId", InvoiceTolid_Data.ProductId);
                    theSqlCommand.Parameters.AddWithValue("@ProductCode", InvoiceTolid_Data.ProductCode);
                    theSqlCommand.Parameters.AddWithValue("@UOMId", InvoiceTolid_Data.UOMId);
                    theSqlCommand.Parameters.AddWithValue("@InvoiceType", InvoiceTolid_Data.InvoiceType.ToString());
                    theSqlCommand.Parameters.AddWithValue("@InvoiceNumber", InvoiceTolid_Data.InvoiceNumber);
                    theSqlCommand.Parameters.AddWithValue("@InvoiceDate", InvoiceTolid_Data.InvoiceDate);
                    theSqlCommand.Parameters.AddWithValue("@InvoiceTime", InvoiceTolid_Data.InvoiceTime);
                    theSqlCommand.Parameters.AddWithValue("@Few", InvoiceTolid_Data.Few);
                    theSqlCommand.Parameters.AddWithValue("@Price", InvoiceTolid_Data.Price);
                    theSqlCommand.Parameters.AddWithValue("@Comment", InvoiceTolid_Data.Comment);
                    theSqlCommand.Parameters.AddWithValue("@UserId", InvoiceTolid_Data.UserId);
                    theSqlCommand.Parameters.AddWithValue("@TolidFormulaId", InvoiceTolid_Data.TolidFormulaId);
                    try
                    {
                        _Connection.Open();
                        // The transaction begins after Open and is attached to theSqlCommand;
                        // helper calls handed this command run inside it and roll back with the
                        // header.
                        using (SqlTransaction theSqlTransaction = _Connection.BeginTransaction())
                        {
                            theSqlCommand.Transaction = theSqlTransaction;
                            try
                            {
                                Object result = theSqlCommand.ExecuteScalar();
                                // If the procedure returns no row, ret stays 0 and the child rows
                                // below are written with Invoice_TolidId 0.
                                ret = 0;
                                if (result != null)
                                { ret = Convert.ToInt32(result); }

                                #region Invoice_TolidItem
                                Invoice_TolidItemDA theInvoice_TolidItemDA = new Invoice_TolidItemDA();
                                ProductDA theProductDA = new ProductDA();
                                Product_AnbarDA theProduct_AnbarDA = new Product_AnbarDA();

                                Pro_UOMDA thePro_UOMDA = new Pro_UOMDA();
                                Pro_UOMDATA thePro_UOMData = new Pro_UOMDATA();

                                UOMDA theUOMDA = new UOMDA();
                                AnbarDA theAnbarDA = new AnbarDA();

                                decimal ConvertionFactor = 0;
                                SoftwareSettingDA aSoftwareSettingDA = new SoftwareSettingDA();
                                // Each item is saved and then moves stock in its own Anbar for its
                                // own product, scaled into base units by the product's UOM
                                // conversion factor.
                                for (int i = 0; i < InvoiceTolid_Data.TheInvoice_TolidItem.Count; i++)
                                {
                                    InvoiceTolid_Data.TheInvoice_TolidItem[i].Invoice_TolidId = ret;
                                    theInvoice_TolidItemDA.Insert(InvoiceTolid_Data.TheInvoice_TolidItem[i], theSqlCommand);

                                    // This lookup is called without theSqlCommand, unlike the
                                    // overload Update and Delete use.
                                    thePro_UOMData = thePro_UOMDA.GetByProductId_UOMId(InvoiceTolid_Data.TheInvoice_TolidItem[i].ProductId, InvoiceTolid_Data.TheInvoice_TolidItem[i].UOMId);

                                    // When no Pro_UOM row exists for the product and UOM
                                    // (Pro_UOMId 0), the item is taken as already in base units;
                                    // otherwise Few is multiplied by the factor, e.g. Few 3 with
                                    // factor 12 moves 36.
                                    if (thePro_UOMData.Pro_UOMId == 0) { ConvertionFactor = 1; } else { ConvertionFactor = thePro_UOMData.ConvertionFactor; }
                                    // 'J' items are added to stock and set the product's purchase
                                    // price; 'T' items are taken out of stock; any other type
                                    // leaves item stock untouched.
                                    switch (InvoiceTolid_Data.InvoiceType)
                                    {
                                        case 'J':
                                            {
                                                // Every stock and price update in this class is
                                                // skipped for a product whose Model equals the
                                                // "#*Not_Article*#" marker.
                                                if (InvoiceTolid_Data.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                                {
                                                    theProduct_AnbarDA.UpdateExistPlus(InvoiceTolid_Data.TheInvoice_TolidItem[i].AnbarId, InvoiceTolid_Data.TheInvoice_TolidItem[i].ProductId, InvoiceTolid_Data.TheInvoice_TolidItem[i].Few * ConvertionFactor, theSqlCommand);
                                                    // The price passed is AvePurchasePrice times
                                                    // FewInUOM, not times the conversion factor used for
                                                    // the quantity.
                                                    theProductDA.UpdatePurchasePrice(InvoiceTolid_Data.TheInvoice_TolidItem[i].ProductId, (InvoiceTolid_Data.TheInvoice_TolidItem[i].AvePurchasePrice * InvoiceTolid_Data.TheInvoice_TolidItem[i].FewInUOM), theSqlCommand);
                                                }
                                                break;
                                            }
                                        case 'T':
                                            {
                                                if (InvoiceTolid_Data.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                                {
                                                    theProduct_AnbarDA.UpdateExistMinus(InvoiceTolid_Data.TheInvoice_TolidItem[i].AnbarId, InvoiceTolid_Data.TheInvoice_TolidItem[i].ProductId, InvoiceTolid_Data.TheInvoice_TolidItem[i].Few * ConvertionFactor, theSqlCommand);
                                                }
                                                break;
                                            }
                                    }
                                }
                                #endregion

                                #region Feature
                                // A Sanad is built only when at least one cost line exists; with
                                // none, SanadId isn't touched by this method.
                                decimal myExpense = 0;
                                int mySanadId = 0;
                                if (InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl.Count > 0)
                                {
                                    for (int i = 0; i < InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                    {
                                        // myExpense is the sum of the cost values that are later
                                        // multiplied by the header Few, e.g. lines of 2 and 3 give
                                        // 5.
                                        myExpense = myExpense + InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].HazinehValue;
                                    }
                                    String mySanadComment = "";
                                    // Type 'T' gets one fixed Persian prefix and every other type
                                    // the other, each followed by the invoice number; product
                                    // name, quantity and UOM name are appended next.
                                    if (InvoiceTolid_Data.InvoiceType == 'T')
                                    {
                                        mySanadComment = "تولید شماره " + InvoiceTolid_Data.InvoiceNumber.ToString();
                                    }
                                    else
                                    {
                                        mySanadComment = "تجزیه شماره " + InvoiceTolid_Data.InvoiceNumber.ToString();
                                    }
                                    // Requires TheProduct and TheUOM on the header; a null here
                                    // throws and rolls back the whole insert.
                                    mySanadComment = mySanadComment + " کالای " + InvoiceTolid_Data.TheProduct.ProductName;
                                    mySanadComment = mySanadComment + " به تعداد " + InvoiceTolid_Data.Few.ToString() + " " + InvoiceTolid_Data.TheUOM.UOMName;

                                    SanadDA theSanadDA = new SanadDA();
                                    SanadDATA theSanad_Data = new SanadDATA();
                                    theSanad_Data.SanadDate = InvoiceTolid_Data.InvoiceDate;
                                    theSanad_Data.SanadTime = InvoiceTolid_Data.InvoiceTime;
                                    // Number1 is derived from the Sanad date and Number2 from
                                    // Number1 through SanadDA; neither lookup receives the shared
                                    // command.
                                    theSanad_Data.SanadNumber1 = theSanadDA.RetMaxSanadNumber1(theSanad_Data.SanadDate);
                                    theSanad_Data.SanadNumber2 = theSanadDA.RetMaxSanadNumber2(theSanad_Data.SanadNumber1);
                                    theSanad_Data.SaveFromAuto = false;
                                    theSanad_Data.SaveFromInvoice = false;
                                    theSanad_Data.UserId = InvoiceTolid_Data.UserId;
                                    // These status and flag values are fixed here and repeated by
                                    // Update when it creates a new Sanad.
                                    theSanad_Data.StatusId = 1;
                                    theSanad_Data.End_Save = false;

                                    // The generated text comes first and the header's own comment
                                    // follows it.
                                    theSanad_Data.Comment = mySanadComment + " " + InvoiceTolid_Data.Comment;

                                    SanadDetailDATA theSanadDetail_Data = new SanadDetailDATA();

                                    // One debit line on the fixed column code "503", with empty
                                    // Moien and Tafzili codes, carries the whole cost.
                                    theSanadDetail_Data.Col_Code = "503";
                                    theSanadDetail_Data.Moien_Code = "";
                                    theSanadDetail_Data.Tafzili_Code = "";
                                    theSanadDetail_Data.Bed = (InvoiceTolid_Data.Few * myExpense);
                                    theSanadDetail_Data.Bes = 0;
                                    theSanadDetail_Data.CommentLine = mySanadComment;
                                    theSanadDetail_Data.TypeLine = "";
                                    theSanad_Data.SanadDetails.Add(theSanadDetail_Data);

                                    for (int i = 0; i < InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                    {
                                        theSanadDetail_Data = new SanadDetailDATA();
                                        theSanadDetail_Data.Col_Code = InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Col_Code;
                                        theSanadDetail_Data.Moien_Code = InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Moien_Code;
                                        theSanadDetail_Data.Tafzili_Code = InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Tafzili_Code;
                                        theSanadDetail_Data.Bed = 0;
                                        // Each cost line becomes a credit on its own Sarfasl codes
                                        // for Few times its value, so in the example above the
                                        // credits are 20 and 30 and together equal the debit of
                                        // 50.
                                        theSanadDetail_Data.Bes = (InvoiceTolid_Data.Few * InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].HazinehValue);
                                        theSanadDetail_Data.CommentLine = mySanadComment;
                                        theSanadDetail_Data.TypeLine = "";
                                        theSanad_Data.SanadDetails.Add(theSanadDetail_Data);
                                    }
                                    // The Sanad goes through the shared command, so it rolls back
                                    // with the invoice; the returned id is linked to the header
                                    // below.
                                    mySanadId = theSanadDA.Insert(theSanad_Data, theSqlCommand);

                                    for (int i = 0; i < InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                    {
                                        // Cost lines are stamped with the new id and inserted only
                                        // after the Sanad.
                                        InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].Invoice_TolidId = ret;
                                        theInvoice_TolidHazinehSarfaslDA.Insert(InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i], theSqlCommand);
                                    }
                                    // UpdateTolidSanadId rewrites theSqlCommand's text and
                                    // parameters, which leaves the header insert unaffected
                                    // because it has already run.
                                    this.UpdateTolidSanadId(ret, mySanadId, theSqlCommand);
                                }
                                #endregion

                                // For type 'T' the inner formulas are saved and their consumed
                                // quantities leave stock, then the produced header quantity enters
                                // stock and sets the product's purchase price.
                                if (InvoiceTolid_Data.InvoiceType == 'T')
                                {
                                    TolidFormulaDA theTolidFormulaDA = new TolidFormulaDA();
                                    Invoice_TolidInnerFormulDA tmp_Invoice_TolidInnerFormulDA = new Invoice_TolidInnerFormulDA();
                                    for (int i = 0; i < InvoiceTolid_Data.TheInvoice_TolidInnerFormul.Count; i++)
                                    {
                                        InvoiceTolid_Data.TheInvoice_TolidInnerFormul[i].Invoice_TolidId = ret;
                                        // Each inner formula row is saved under the new invoice id
                                        // before its consumption is booked.
                                        tmp_Invoice_TolidInnerFormulDA.Insert(InvoiceTolid_Data.TheInvoice_TolidInnerFormul[i], theSqlCommand);
                                        if (InvoiceTolid_Data.TheInvoice_TolidInnerFormul[i].TheProduct.Model != "#*Not_Article*#")
                                        {
                                            for (int j = 0; j < InvoiceTolid_Data.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem.Count; j++)
                                            {
                                                // The amount taken is header Few times FewMasrafi
                                                // times the item's Few times FewInUOM, e.g. 10 × 2 ×
                                                // 1.5 × 1 = 30, and it comes out of the inner
                                                // formula row's own Anbar and product once per item
                                                // row.
                                                theProduct_AnbarDA.UpdateExistMinus(InvoiceTolid_Data.TheInvoice_TolidInnerFormul[i].AnbarId, InvoiceTolid_Data.TheInvoice_TolidInnerFormul[i].ProductId, InvoiceTolid_Data.Few * InvoiceTolid_Data.TheInvoice_TolidInnerFormul[i].FewMasrafi * InvoiceTolid_Data.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].Few * InvoiceTolid_Data.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].FewInUOM, theSqlCommand);
                                            }
                                        }
                                    }
                                    // The header quantity moves unscaled; no UOM conversion factor
                                    // is applied to Few here.
                                    if (InvoiceTolid_Data.TheProduct.Model != "#*Not_Article*#")
                                    { theProduct_AnbarDA.UpdateExistPlus(InvoiceTolid_Data.AnbarId, InvoiceTolid_Data.ProductId, InvoiceTolid_Data.Few, theSqlCommand); }

                                    // The produced product's purchase price becomes the header
                                    // Price as entered.
                                    if (InvoiceTolid_Data.TheProduct.Model != "#*Not_Article*#")
                                    { theProductDA.UpdatePurchasePrice(InvoiceTolid_Data.ProductId, InvoiceTolid_Data.Price, theSqlCommand); }
                                }
                                else
                                {
                                    // For any other type the header quantity is taken out of stock
                                    // instead, and no price changes.
                                    if (InvoiceTolid_Data.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        theProduct_AnbarDA.UpdateExistMinus(InvoiceTolid_Data.AnbarId, InvoiceTolid_Data.ProductId, InvoiceTolid_Data.Few, theSqlCommand);
                                    }
                                }
                                // Commits only after every write above succeeded; the success
                                // message follows only when _Auto is false.
                                theSqlTransaction.Commit();
                                if (_Auto == false)
                                    XtraMessageBox.Show("عملیات انجام شد ");
                            }
                            catch (Exception myException)
                            {
                                // Any failure after BeginTransaction rolls back every write and
                                // returns 0; the error text is shown to the user.
                                ret = 0;
                                theSqlTransaction.Rollback();

                                XtraMessageBox.Show(myException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception myException)
                    {
                        // Reached when opening the connection or starting the transaction fails;
                        // nothing was written and 0 is returned.
                        ret = 0;
                        XtraMessageBox.Show(myException.Message);
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Saves edits to an existing invoice and reports the outcome through NetWorkCode: 0
        /// success, -1 the invoice couldn't be loaded, 1 the stored row changed since the caller
        /// read it, -2 an error rolled back the work. It deletes and rewrites items, inner formulas
        /// and cost lines, rebuilds or removes the Sanad, then reverses the stored invoice's stock
        /// effects and applies the new ones, all in one transaction.
        /// </summary>
        public void Update(Invoice_TolidDATA InvoiceTolid_Data, out int NetWorkCode)
        {
            SanadDA theSanadDA = new SanadDA();
            SanadDetailDA theSanadDetailDA = new SanadDetailDA();

            Invoice_TolidHazinehSarfaslDA tmp_Invoice_TolidHazinehSarfaslDA = new Invoice_TolidHazinehSarfaslDA();
            // Starts at success; each failure path below overwrites it before returning.
            NetWorkCode = 0;
            // A first load confirms the invoice still exists before timestamps are compared.
            Invoice_TolidDATA debug_Invoice_TolidDATA = this.GetById(InvoiceTolid_Data.Invoice_TolidId);
            if (debug_Invoice_TolidDATA == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares the stored myTimeStamp with the caller's copy byte by byte over the stored
            // length; the first differing byte returns 1 without writing, so edits made on stale
            // data are refused.
            int h = debug_Invoice_TolidDATA.MyTimeStamp.GetLength(0);
            for (int i = 0; i < h; i++)
            {
                string TimeStamp1 = InvoiceTolid_Data.MyTimeStamp.GetValue(i).ToString();
                string TimeStamp2 = debug_Invoice_TolidDATA.MyTimeStamp.GetValue(i).ToString();
                if (TimeStamp1 != TimeStamp2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            // A second load serves as the snapshot of the stored invoice; its items, inner
            // formulas, header quantity and type drive the child deletions and stock reversal
            // below.
            Invoice_TolidDATA thisInvoicePurchaDATA = this.GetById(InvoiceTolid_Data.Invoice_TolidId);

            using (SqlConnection _Connection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = _Connection;
                    theSqlCommand.CommandType = System.Data.CommandType.Text;
                    // The WHERE clause also matches myTimeStamp, so if another change lands
                    // between the byte check and this statement, no row is updated and the code
                    // below returns 1.
                    theSqlCommand.CommandText = "Update Invoice_Tolid  set AnbarId=@AnbarId,ProductId=@ProductId,ProductCode=@ProductCode, UOMId=@UOMId,InvoiceType=@InvoiceType,InvoiceNumber=@InvoiceNumber,InvoiceDate=@InvoiceDate,InvoiceTime=@InvoiceTime,Few=@Few,Price=@Price,Comment=@Comment,UserId=@UserId,TolidFormulaId=@TolidFormulaId  where Invoice_TolidId=@Invoice_TolidId and myTimeStamp=@myTimeStamp";
                    theSqlCommand.Parameters.Clear();
                    theSqlCommand.Parameters.AddWithValue("@Invoice_TolidId", InvoiceTolid_Data.Invoice_TolidId);
                    theSqlCommand.Parameters.AddWithValue("@myTimeStamp", InvoiceTolid_Data.MyTimeStamp);
                    theSqlCommand.Parameters.AddWithValue("@AnbarId", InvoiceTolid_Data.AnbarId);
                    theSqlCommand.Parameters.AddWithValue("@ProductId", InvoiceTolid_Data.ProductId);
                    theSqlCommand.Parameters.AddWithValue("@ProductCode", InvoiceTolid_Data.ProductCode);
                    theSqlCommand.Parameters.AddWithValue("@UOMId", InvoiceTolid_Data.UOMId);
                    theSqlCommand.Parameters.AddWithValue("@InvoiceType", InvoiceTolid_Data.InvoiceType.ToString());
                    theSqlCommand.Parameters.AddWithValue("@InvoiceNumber", InvoiceTolid_Data.InvoiceNumber);
                    theSqlCommand.Parameters.AddWithValue("@InvoiceDate", InvoiceTolid_Data.InvoiceDate);
                    theSqlCommand.Parameters.AddWithValue("@InvoiceTime", InvoiceTolid_Data.InvoiceTime);
                    theSqlCommand.Parameters.AddWithValue("@Few", InvoiceTolid_Data.Few);
                    theSqlCommand.Parameters.AddWithValue("@Price", InvoiceTolid_Data.Price);
                    theSqlCommand.Parameters.AddWithValue("@Comment", InvoiceTolid_Data.Comment);
                    theSqlCommand.Parameters.AddWithValue("@UserId", InvoiceTolid_Data.UserId);
                    theSqlCommand.Parameters.AddWithValue("@TolidFormulaId", InvoiceTolid_Data.TolidFormulaId);

                    try
                    {
                        _Connection.Open();
                        using (SqlTransaction theSqlTransaction = _Connection.BeginTransaction())
                        {
                            theSqlCommand.Transaction = theSqlTransaction;
                            try
                            {
                                // Zero affected rows rolls back and returns with NetWorkCode 1
                                // before any child row is touched.
                                if (theSqlCommand.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    theSqlTransaction.Rollback();
                                    return;
                                }

                                #region Invoice_TolidItem
                                Invoice_TolidItemDA theInvoice_TolidItemDA = new Invoice_TolidItemDA();
                                // Old items are deleted and later reinserted from the caller's
                                // list rather than matched row by row.
                                theInvoice_TolidItemDA.Delete(InvoiceTolid_Data.Invoice_TolidId, theSqlCommand);

                                #endregion

                                Invoice_TolidInnerFormulDA theInvoice_TolidInnerFormulDA = new Invoice_TolidInnerFormulDA();
                                // Inner formula rows go by invoice id; their item rows are deleted
                                // by each inner formula id held in the snapshot.
                                theInvoice_TolidInnerFormulDA.Delete(InvoiceTolid_Data.Invoice_TolidId, theSqlCommand);

                                if (thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul.Count > 0)
                                {
                                    Invoice_TolidInnerFormulItemDA theInvoice_TolidInnerFormulItemDA = new Invoice_TolidInnerFormulItemDA();
                                    for (int k = 0; k < thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul.Count; k++)
                                    {
                                        theInvoice_TolidInnerFormulItemDA.Delete(thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul[k].Invoice_TolidInnerFormulId, theSqlCommand);
                                    }
                                }

                                // Cost lines are cleared here and reinserted below from the
                                // caller's list.
                                tmp_Invoice_TolidHazinehSarfaslDA.Delete(InvoiceTolid_Data.Invoice_TolidId, theSqlCommand);

                                #region Feature
                                decimal myExpense = 0;             // مبلغ هزینه تولید
                                int mySanadId = InvoiceTolid_Data.SanadId;  // شماره سند هزینه تولید
                                // With cost lines present the Sanad is rebuilt; with none, the
                                // else branch deletes the linked Sanad and unlinks it.
                                if (InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl.Count > 0)
                                {
                                    for (int i = 0; i < InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                    {
                                        myExpense = myExpense + InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].HazinehValue;
                                    }
                                    String mySanadComment = "";
                                    if (InvoiceTolid_Data.InvoiceType == 'T')
                                    {
                                        mySanadComment = "تولید شماره " + InvoiceTolid_Data.InvoiceNumber.ToString();
                                    }
                                    else
                                    {
                                        mySanadComment = "تجزیه شماره " + InvoiceTolid_Data.InvoiceNumber.ToString();
                                    }
                                    mySanadComment = mySanadComment + " کالای " + InvoiceTolid_Data.TheProduct.ProductName;
                                    mySanadComment = mySanadComment + " به تعداد " + InvoiceTolid_Data.Few.ToString() + " " + InvoiceTolid_Data.TheUOM.UOMName;

                                    SanadDATA tmp_SanadData = new SanadDATA();
                                    // The stored SanadId decides between reusing the caller's
                                    // TheSanad and creating a fresh one; when reused, only its
                                    // date, time and user are refreshed, while its numbers and
                                    // comment stay as loaded.
                                    if (thisInvoicePurchaDATA.SanadId > 0)
                                    {
                                        // Requires the caller's TheSanad to be loaded whenever the
                                        // stored invoice has a Sanad.
                                        tmp_SanadData = InvoiceTolid_Data.TheSanad;
                                        tmp_SanadData.SanadDate = InvoiceTolid_Data.InvoiceDate;
                                        tmp_SanadData.SanadTime = InvoiceTolid_Data.InvoiceTime;
                                        tmp_SanadData.UserId = InvoiceTolid_Data.UserId;
                                    }
                                    else
                                    {
                                        // A new Sanad gets its numbers and fixed flags exactly as
                                        // Insert sets them.
                                        tmp_SanadData.SanadDate = InvoiceTolid_Data.InvoiceDate;
                                        tmp_SanadData.SanadTime = InvoiceTolid_Data.InvoiceTime;
                                        tmp_SanadData.SanadNumber1 = theSanadDA.RetMaxSanadNumber1(tmp_SanadData.SanadDate);
                                        tmp_SanadData.SanadNumber2 = theSanadDA.RetMaxSanadNumber2(tmp_SanadData.SanadNumber1);
                                        tmp_SanadData.SaveFromAuto = false;
                                        tmp_SanadData.SaveFromInvoice = false;
                                        tmp_SanadData.UserId = InvoiceTolid_Data.UserId;
                                        tmp_SanadData.StatusId = 1;
                                        tmp_SanadData.End_Save = false;
                                        tmp_SanadData.Comment = mySanadComment + " " + InvoiceTolid_Data.Comment;
                                    }
                                    // Existing detail lines are dropped so the lines built below
                                    // fully replace them.
                                    tmp_SanadData.SanadDetails.Clear();

                                    SanadDetailDATA myTMPSanadDetailDATA = new SanadDetailDATA();

                                    myTMPSanadDetailDATA.Col_Code = "503";
                                    myTMPSanadDetailDATA.Moien_Code = "";
                                    myTMPSanadDetailDATA.Tafzili_Code = "";
                                    // Same balance as in Insert: Bed is Few times the summed costs
                                    // and each credit is Few times one cost, so debits and credits
                                    // match.
                                    myTMPSanadDetailDATA.Bed = (InvoiceTolid_Data.Few * myExpense);
                                    myTMPSanadDetailDATA.Bes = 0;
                                    myTMPSanadDetailDATA.CommentLine = mySanadComment;
                                    myTMPSanadDetailDATA.TypeLine = "";
                                    tmp_SanadData.SanadDetails.Add(myTMPSanadDetailDATA);

                                    for (int i = 0; i < InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                    {
                                        myTMPSanadDetailDATA = new SanadDetailDATA();
                                        myTMPSanadDetailDATA.Col_Code = InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Col_Code;
                                        myTMPSanadDetailDATA.Moien_Code = InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Moien_Code;
                                        myTMPSanadDetailDATA.Tafzili_Code = InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Tafzili_Code;
                                        myTMPSanadDetailDATA.Bed = 0;
                                        myTMPSanadDetailDATA.Bes = (InvoiceTolid_Data.Few * InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].HazinehValue);
                                        myTMPSanadDetailDATA.CommentLine = mySanadComment;
                                        myTMPSanadDetailDATA.TypeLine = "";
                                        tmp_SanadData.SanadDetails.Add(myTMPSanadDetailDATA);
                                    }

                                    // An existing Sanad is updated in place and keeps its id;
                                    // otherwise the new one is inserted and linked to the header,
                                    // after the header update has already run on this command.
                                    if (thisInvoicePurchaDATA.SanadId > 0)
                                    {
                                        theSanadDA.Update(tmp_SanadData, theSqlCommand);
                                    }
                                    else
                                    {
                                        mySanadId = theSanadDA.Insert(tmp_SanadData, theSqlCommand);
                                        this.UpdateTolidSanadId(InvoiceTolid_Data.Invoice_TolidId, mySanadId, theSqlCommand);
                                    }

                                    for (int i = 0; i < InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                    {
                                        // Cost lines are stamped with the existing invoice id
                                        // before reinsertion.
                                        InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].Invoice_TolidId = InvoiceTolid_Data.Invoice_TolidId;
                                        tmp_Invoice_TolidHazinehSarfaslDA.Insert(InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i], theSqlCommand);
                                    }
                                }
                                else
                                {
                                    // Without cost lines, the Sanad details and Sanad are deleted
                                    // by the caller's SanadId and the header's SanadId is set to
                                    // 0, the value the loaders treat as no Sanad.
                                    theSanadDetailDA.Delete(InvoiceTolid_Data.SanadId, theSqlCommand);
                                    theSanadDA.Delete(InvoiceTolid_Data.SanadId, theSqlCommand);
                                    this.UpdateTolidSanadId(InvoiceTolid_Data.Invoice_TolidId, 0, theSqlCommand);
                                }
                                #endregion

                                // The caller's items are written under this invoice id; their
                                // stock is applied further down.
                                for (int i = 0; i < InvoiceTolid_Data.TheInvoice_TolidItem.Count; i++)
                                {
                                    InvoiceTolid_Data.TheInvoice_TolidItem[i].Invoice_TolidId = InvoiceTolid_Data.Invoice_TolidId;
                                    theInvoice_TolidItemDA.Insert(InvoiceTolid_Data.TheInvoice_TolidItem[i], theSqlCommand);
                                }

                                // This one instance performs every stock reversal and
                                // reapplication below, all on the shared command.
                                Product_AnbarDA tmp_Product_AnbarDA = new Product_AnbarDA();
                                decimal ExistProductOfWarehouse = tmp_Product_AnbarDA.GetByAnbarIdProductIdByDapper(InvoiceTolid_Data.AnbarId, InvoiceTolid_Data.ProductId).FirstExist;

                                decimal SumPrice = InvoiceTolid_Data.TheProduct.FirstPurchasePrice * ExistProductOfWarehouse;

                                Pro_UOMDA thePro_UOMDA = new Pro_UOMDA();
                                ProductDA theProductDA = new ProductDA();

                                Pro_UOMDATA thePro_UOMData = new Pro_UOMDATA();
                                decimal ConvertionFactor = 0;

                                // Reverses the stored items by the stored type: 'J' items that
                                // Insert added are subtracted and 'T' items it removed are added
                                // back, each scaled by the same conversion factor.
                                for (int i = 0; i < thisInvoicePurchaDATA.TheInvoice_TolidItem.Count; i++)
                                {
                                    // This overload of the lookup receives theSqlCommand, unlike
                                    // the call in Insert.
                                    thePro_UOMData = thePro_UOMDA.GetByProductId_UOMId(thisInvoicePurchaDATA.TheInvoice_TolidItem[i].ProductId, thisInvoicePurchaDATA.TheInvoice_TolidItem[i].UOMId, theSqlCommand);
                                    if (thePro_UOMData.Pro_UOMId == 0) { ConvertionFactor = 1; } else { ConvertionFactor = thePro_UOMData.ConvertionFactor; }

                                    if (thisInvoicePurchaDATA.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        switch (thisInvoicePurchaDATA.InvoiceType)
                                        {
                                            case 'J':
                                                {
                                                    tmp_Product_AnbarDA.UpdateExistMinus(thisInvoicePurchaDATA.TheInvoice_TolidItem[i].AnbarId, thisInvoicePurchaDATA.TheInvoice_TolidItem[i].ProductId, thisInvoicePurchaDATA.TheInvoice_TolidItem[i].Few * ConvertionFactor, theSqlCommand);
                                                    break;
                                                }
                                            case 'T':
                                                {
                                                    tmp_Product_AnbarDA.UpdateExistPlus(thisInvoicePurchaDATA.TheInvoice_TolidItem[i].AnbarId, thisInvoicePurchaDATA.TheInvoice_TolidItem[i].ProductId, thisInvoicePurchaDATA.TheInvoice_TolidItem[i].Few * ConvertionFactor, theSqlCommand);
                                                    break;
                                                }
                                        }
                                    }
                                }

                                // For a stored 'T' invoice, the quantities its inner formulas
                                // consumed return to stock, using the same four-factor product
                                // Insert subtracted.
                                if (thisInvoicePurchaDATA.InvoiceType == 'T')
                                {
                                    TolidFormulaDA thetmpTolidFormulaDA = new TolidFormulaDA();
                                    for (int i = 0; i < thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul.Count; i++)
                                    {
                                        if (thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul[i].TheProduct.Model != "#*Not_Article*#")
                                        {
                                            for (int j = 0; j < thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem.Count; j++)
                                            {
                                                tmp_Product_AnbarDA.UpdateExistPlus(thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul[i].AnbarId, thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul[i].ProductId, thisInvoicePurchaDATA.Few * thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul[i].FewMasrafi * thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].Few * thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].FewInUOM, theSqlCommand);
                                            }
                                        }
                                    }
                                }
                                // Applies the caller's items by their new type, mirroring Insert:
                                // 'J' adds stock and sets the purchase price, 'T' removes stock.
                                for (int i = 0; i < InvoiceTolid_Data.TheInvoice_TolidItem.Count; i++)
                                {
                                    thePro_UOMData = thePro_UOMDA.GetByProductId_UOMId(InvoiceTolid_Data.TheInvoice_TolidItem[i].ProductId, InvoiceTolid_Data.TheInvoice_TolidItem[i].UOMId, theSqlCommand);
                                    if (thePro_UOMData.Pro_UOMId == 0) { ConvertionFactor = 1; } else { ConvertionFactor = thePro_UOMData.ConvertionFactor; }

                                    switch (InvoiceTolid_Data.InvoiceType)
                                    {
                                        case 'J':
                                            {
                                                if (InvoiceTolid_Data.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                                {
                                                    tmp_Product_AnbarDA.UpdateExistPlus(InvoiceTolid_Data.TheInvoice_TolidItem[i].AnbarId, InvoiceTolid_Data.TheInvoice_TolidItem[i].ProductId, InvoiceTolid_Data.TheInvoice_TolidItem[i].Few * ConvertionFactor, theSqlCommand);
                                                    theProductDA.UpdatePurchasePrice(InvoiceTolid_Data.TheInvoice_TolidItem[i].ProductId, (InvoiceTolid_Data.TheInvoice_TolidItem[i].AvePurchasePrice * InvoiceTolid_Data.TheInvoice_TolidItem[i].FewInUOM), theSqlCommand);
                                                }
                                                break;
                                            }
                                        case 'T':
                                            {
                                                if (InvoiceTolid_Data.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                                {
                                                    tmp_Product_AnbarDA.UpdateExistMinus(InvoiceTolid_Data.TheInvoice_TolidItem[i].AnbarId, InvoiceTolid_Data.TheInvoice_TolidItem[i].ProductId, InvoiceTolid_Data.TheInvoice_TolidItem[i].Few * ConvertionFactor, theSqlCommand);
                                                }
                                                break;
                                            }
                                    }
                                }
                                // This branch follows the stored type, not the caller's; both
                                // reversing the stored header quantity and applying the new one
                                // happen inside it.
                                if (thisInvoicePurchaDATA.InvoiceType == 'T')
                                {
                                    TolidFormulaDA tmp_TolidFormulaDA = new TolidFormulaDA();
                                    for (int i = 0; i < InvoiceTolid_Data.TheInvoice_TolidInnerFormul.Count; i++)
                                    {
                                        InvoiceTolid_Data.TheInvoice_TolidInnerFormul[i].Invoice_TolidId = InvoiceTolid_Data.Invoice_TolidId;
                                        // New inner formulas are saved and their consumption
                                        // subtracted only when the stored invoice was 'T'.
                                        theInvoice_TolidInnerFormulDA.Insert(InvoiceTolid_Data.TheInvoice_TolidInnerFormul[i], theSqlCommand);
                                        if (InvoiceTolid_Data.TheInvoice_TolidInnerFormul[i].TheProduct.Model != "#*Not_Article*#")
                                        {
                                            for (int j = 0; j < InvoiceTolid_Data.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem.Count; j++)
                                            {
                                                tmp_Product_AnbarDA.UpdateExistMinus(InvoiceTolid_Data.TheInvoice_TolidInnerFormul[i].AnbarId, InvoiceTolid_Data.TheInvoice_TolidInnerFormul[i].ProductId, InvoiceTolid_Data.Few * InvoiceTolid_Data.TheInvoice_TolidInnerFormul[i].FewMasrafi * InvoiceTolid_Data.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].Few * InvoiceTolid_Data.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].FewInUOM, theSqlCommand);
                                            }
                                        }
                                    }
                                    // The stored header quantity leaves stock and the new one
                                    // enters; e.g. stored Few 10 and new Few 12 on the same
                                    // product and Anbar nets +2.
                                    if (thisInvoicePurchaDATA.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        tmp_Product_AnbarDA.UpdateExistMinus(thisInvoicePurchaDATA.AnbarId, thisInvoicePurchaDATA.ProductId, thisInvoicePurchaDATA.Few, theSqlCommand);
                                    }
                                    if (InvoiceTolid_Data.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        tmp_Product_AnbarDA.UpdateExistPlus(InvoiceTolid_Data.AnbarId, InvoiceTolid_Data.ProductId, InvoiceTolid_Data.Few, theSqlCommand);
                                    }
                                }
                                else
                                {
                                    // For other stored types the signs flip: the stored quantity
                                    // comes back and the new one is taken out.
                                    if (thisInvoicePurchaDATA.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        tmp_Product_AnbarDA.UpdateExistPlus(thisInvoicePurchaDATA.AnbarId, thisInvoicePurchaDATA.ProductId, thisInvoicePurchaDATA.Few, theSqlCommand);
                                    }
                                    if (InvoiceTolid_Data.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        tmp_Product_AnbarDA.UpdateExistMinus(InvoiceTolid_Data.AnbarId, InvoiceTolid_Data.ProductId, InvoiceTolid_Data.Few, theSqlCommand);
                                    }
                                }
                                // Commits only after every child write and stock change succeeded;
                                // the success message is shown on every successful save.
                                theSqlTransaction.Commit();

                                XtraMessageBox.Show("عملیات انجام شد ");
                            }
                            catch (Exception myException)
                            {
                                // Any failure inside the transaction rolls back all changes,
                                // including the header update, and reports -2.
                                NetWorkCode = -2;
                                theSqlTransaction.Rollback();
                                XtraMessageBox.Show(myException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception myException)
                    {
                        // Opening the connection or starting the transaction failed, so nothing
                        // was written; reports -2.
                        NetWorkCode = -2;
                        XtraMessageBox.Show(myException.Message);
                    }

                }
            }

        }
        #endregion

        #region SpecialMethod
        /// <summary>
        /// Despite its name, counts the header rows for the given Anbar and product rather than
        /// summing quantities; item rows that use the pair are not counted. Returns 0 on error.
        /// </summary>
        public int SumExistProductInTolidTable(int _AnbarId, int _ProductId)
        {
            int Few = 0;
            using (SqlConnection _Connection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = _Connection;
                    theSqlCommand.CommandType = System.Data.CommandType.Text;

                    theSqlCommand.CommandText = "SELECT     COUNT(*) AS Few   FROM         dbo.Invoice_Tolid   WHERE     (AnbarId = @AnbarId) AND (ProductId = @ProductId)";

                    theSqlCommand.Parameters.Clear();
                    theSqlCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                    theSqlCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);

                    try
                    {
                        _Connection.Open();
                        using (SqlDataReader theSqlDataReader = theSqlCommand.ExecuteReader())
                        {
                            if (theSqlDataReader.Read() && theSqlDataReader["Few"].ToString() != "")
                            { Few = Convert.ToInt32(theSqlDataReader["Few"]); }
                        }
                    }
                    catch (Exception myException) { XtraMessageBox.Show(myException.Message); }
                }
            }
            return Few;
        }

        /// <summary>
        /// Runs a fixed joined query over headers with Criteria appended to its end and maps each
        /// row to an Invoice_TolidDTO for display.
        /// </summary>
        public IList<Invoice_TolidDTO> FindDTO(string Criteria)
        {
            IList<Invoice_TolidDTO> theTmpList = new List<Invoice_TolidDTO>();
            using (SqlConnection _Connection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = _Connection;
                    theSqlCommand.CommandType = System.Data.CommandType.Text;

                    // Inner joins drop headers whose product, UOM, groups, Anbar or user row is
                    // missing; ProductCode and AvePurchasePrice come from Product, not from the
                    // invoice row.
                    theSqlCommand.CommandText = " SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceNumber, dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.InvoiceTime,  dbo.Product.ProductName, dbo.Product.ProductCode, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_Tolid.Few, dbo.UOM.UOMName, dbo.Product.AvePurchasePrice, dbo.Invoice_Tolid.Price ,  dbo.Invoice_Tolid.Comment,  dbo.Product.P_Country, dbo.Product.Model, dbo.Users.UserName  FROM         dbo.Invoice_Tolid INNER JOIN  dbo.Product ON dbo.Invoice_Tolid.ProductId = dbo.Product.ProductId INNER JOIN  dbo.UOM ON dbo.Invoice_Tolid.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Users ON dbo.Invoice_Tolid.UserId = dbo.Users.UserId";
                    // Criteria is added verbatim after the last join, so it must be empty or start
                    // with a clause valid there, such as a WHERE or ORDER BY on the dbo.* columns,
                    // with any values written into the text since no parameters are added.
                    theSqlCommand.CommandText += Criteria;
                    theSqlCommand.Parameters.Clear();
                    try
                    {
                        _Connection.Open();
                        using (SqlDataReader theSqlDataReader = theSqlCommand.ExecuteReader())
                        {
                            while (theSqlDataReader.Read())
                            {
                                Invoice_TolidDTO tmpInvoice_TolidDTO = new Invoice_TolidDTO();
                                tmpInvoice_TolidDTO.Invoice_TolidId = Convert.ToInt32(theSqlDataReader["Invoice_TolidId"]);
                                tmpInvoice_TolidDTO.InvoiceNumber = Convert.ToInt32(theSqlDataReader["InvoiceNumber"]);
                                tmpInvoice_TolidDTO.InvoiceDate = Convert.ToDateTime(theSqlDataReader["InvoiceDate"]);
                                tmpInvoice_TolidDTO.InvoiceTime = Convert.ToString(theSqlDataReader["InvoiceTime"]);

                                tmpInvoice_TolidDTO.ProductName = Convert.ToString(theSqlDataReader["ProductName"]);
                                tmpInvoice_TolidDTO.ProductCode = Convert.ToString(theSqlDataReader["ProductCode"]);
                                tmpInvoice_TolidDTO.AnbarName = Convert.ToString(theSqlDataReader["AnbarName"]);
                                tmpInvoice_TolidDTO.ProductMainGroupName = Convert.ToString(theSqlDataReader["ProductMainGroupName"]);
                                tmpInvoice_TolidDTO.ProductSubGroupName = Convert.ToString(theSqlDataReader["ProductSubGroupName"]);
                                // A NULL in a numeric or date column makes Convert throw and ends
                                // the loop; the rows read so far are still returned after the
                                // error message. Text columns go through Convert.ToString, which
                                // turns NULL into an empty string.
                                tmpInvoice_TolidDTO.Few = Convert.ToDecimal(theSqlDataReader["Few"]);
                                tmpInvoice_TolidDTO.UOMName = Convert.ToString(theSqlDataReader["UOMName"]);
                                tmpInvoice_TolidDTO.AvePurchasePrice = Convert.ToDecimal(theSqlDataReader["AvePurchasePrice"]);

                                tmpInvoice_TolidDTO.Price = Convert.ToDecimal(theSqlDataReader["Price"]);

                                tmpInvoice_TolidDTO.Comment = Convert.ToString(theSqlDataReader["Comment"]);
                                tmpInvoice_TolidDTO.P_Country = Convert.ToString(theSqlDataReader["P_Country"]);
                                tmpInvoice_TolidDTO.Model = Convert.ToString(theSqlDataReader["Model"]);
                                tmpInvoice_TolidDTO.UserName = Convert.ToString(theSqlDataReader["UserName"]);
                                theTmpList.Add(tmpInvoice_TolidDTO);
                            }
                        }
                    }
                    catch (Exception myException) { XtraMessageBox.Show(myException.Message); }
                }
            }
            return theTmpList;
        }
        /// <summary>
        /// Fills one DataSet with three tables for the same Criteria: Invoice_TolidDT with headers,
        /// Invoice_TolidItemDT with their items and Invoice_TolidHazinehSarfaslDT with their cost
        /// lines. The same Criteria text is appended to all three queries, so it may only refer to
        /// columns each of them can resolve, such as dbo.Invoice_Tolid columns.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet theTmpDataSet = new DataSet();
            using (SqlConnection _Connection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = _Connection;
                    theSqlCommand.CommandType = System.Data.CommandType.Text;

                    theSqlCommand.CommandText = " SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceNumber, dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.InvoiceTime,  dbo.Invoice_Tolid.AnbarId, dbo.Invoice_Tolid.ProductId, dbo.Product.ProductName, dbo.Product.ProductCode, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_Tolid.Few, dbo.UOM.UOMName, dbo.Product.AvePurchasePrice, dbo.Invoice_Tolid.Price ,  dbo.Invoice_Tolid.Comment,  dbo.Product.P_Country, dbo.Product.Model, dbo.Users.UserName  FROM         dbo.Invoice_Tolid INNER JOIN  dbo.Product ON dbo.Invoice_Tolid.ProductId = dbo.Product.ProductId INNER JOIN  dbo.UOM ON dbo.Invoice_Tolid.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Users ON dbo.Invoice_Tolid.UserId = dbo.Users.UserId";
                    theSqlCommand.CommandText += Criteria;
                    theSqlCommand.Parameters.Clear();
                    try
                    {
                        // The connection is opened once here and stays open for the next two
                        // fills, because Fill leaves an already open connection open.
                        _Connection.Open();
                        using (SqlDataAdapter theDataAdapter = new SqlDataAdapter(theSqlCommand))
                        {
                            theDataAdapter.SelectCommand = theSqlCommand;
                            // A timeout of 0 means the command waits with no time limit.
                            theDataAdapter.SelectCommand.CommandTimeout = 0;
                            theDataAdapter.Fill(theTmpDataSet, "Invoice_TolidDT");
                        }
                    }
                    catch (Exception myException) { XtraMessageBox.Show(myException.Message); }
                }

                // Each query has its own try, so a failure in one still lets the others fill, and
                // the DataSet may come back without a table.
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = _Connection;
                    theSqlCommand.CommandType = System.Data.CommandType.Text;

                    // Item rows take Anbar and product names through Product_Anbar, so an item
                    // without a Product_Anbar row is left out; a NULL Description becomes an empty
                    // string.
                    theSqlCommand.CommandText = "SELECT       TOP (100) PERCENT dbo.Invoice_Tolid.Invoice_TolidId,dbo.Invoice_TolidItem.AnbarId,dbo.Invoice_TolidItem.ProductId,dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_TolidItem.ProductCode,  dbo.Product.ProductName, dbo.Invoice_TolidItem.Few, dbo.UOM.UOMName, dbo.Invoice_TolidItem.AvePurchasePrice,  ISNULL(dbo.Invoice_TolidItem.Description,'') AS Description  FROM        dbo.Invoice_Tolid INNER JOIN  dbo.Invoice_TolidItem ON dbo.Invoice_Tolid.Invoice_TolidId = dbo.Invoice_TolidItem.Invoice_TolidId INNER JOIN  dbo.Product_Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.Invoice_TolidItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.UOM ON dbo.Invoice_TolidItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    theSqlCommand.CommandText += Criteria;
                    theSqlCommand.Parameters.Clear();
                    try
                    {
                        // If the first Open failed, Fill opens and closes the connection itself
                        // for this query.
                        using (SqlDataAdapter theDataAdapter = new SqlDataAdapter(theSqlCommand))
                        {
                            theDataAdapter.SelectCommand = theSqlCommand;
                            theDataAdapter.SelectCommand.CommandTimeout = 0;
                            theDataAdapter.Fill(theTmpDataSet, "Invoice_TolidItemDT");
                        }
                    }
                    catch (Exception myException) { XtraMessageBox.Show(myException.Message); }
                }

                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = _Connection;
                    theSqlCommand.CommandType = System.Data.CommandType.Text;

                    // Cost lines are joined to Sarfasl by HazinehSarfaslId to add its code and
                    // name.
                    theSqlCommand.CommandText = "SELECT     dbo.Invoice_Tolid.Invoice_TolidId,  dbo.Invoice_TolidHazinehSarfasl.HazinehSarfaslId, dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName, dbo.Invoice_TolidHazinehSarfasl.HazinehValue  FROM         dbo.Invoice_Tolid INNER JOIN  dbo.Invoice_TolidHazinehSarfasl ON dbo.Invoice_Tolid.Invoice_TolidId = dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidId INNER JOIN  dbo.Sarfasl ON dbo.Sarfasl.SarfaslId = dbo.Invoice_TolidHazinehSarfasl.HazinehSarfaslId ";
                    theSqlCommand.CommandText += Criteria;
                    theSqlCommand.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter theDataAdapter = new SqlDataAdapter(theSqlCommand))
                        {
                            theDataAdapter.SelectCommand = theSqlCommand;
                            theDataAdapter.SelectCommand.CommandTimeout = 0;
                            theDataAdapter.Fill(theTmpDataSet, "Invoice_TolidHazinehSarfaslDT");
                        }
                    }
                    catch (Exception myException) { XtraMessageBox.Show(myException.Message); }
                }
            }
            return theTmpDataSet;
        }
        /// <summary>
        /// Deletes an invoice with all its children and its Sanad and undoes its stock effects in
        /// one transaction; returns true only after commit. The stored state comes from GetById
        /// before the transaction starts, so if that load returned null the first use of it throws
        /// and everything rolls back.
        /// </summary>
        public bool Delete(int Invoice_TolidId)
        {
            bool bret = false;
            SanadDA theSanadDA = new SanadDA();
            SanadDetailDA theSanadDetailDA = new SanadDetailDA();
            Invoice_TolidHazinehSarfaslDA tmp_Invoice_TolidHazinehSarfaslDA = new Invoice_TolidHazinehSarfaslDA();
            Invoice_TolidItemDA tmp_Invoice_TolidItemDA = new Invoice_TolidItemDA();
            Invoice_TolidDATA thisInvoicePurchaDATA = this.GetById(Invoice_TolidId);
            Invoice_TolidInnerFormulDA theInvoice_TolidInnerFormulDA = new Invoice_TolidInnerFormulDA();
            Pro_UOMDA thePro_UOMDA = new Pro_UOMDA();
            ProductDA theProductDA = new ProductDA();
            Product_AnbarDA theProduct_AnbarDA = new Product_AnbarDA();
            using (SqlConnection _Connection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    try
                    {
                        _Connection.Open();
                        using (SqlTransaction theSqlTransaction = _Connection.BeginTransaction())
                        {
                            // The command is wired to the connection and transaction only after
                            // both exist, because all helper calls and the final header delete
                            // share it.
                            theSqlCommand.Connection = _Connection;
                            theSqlCommand.CommandType = System.Data.CommandType.Text;
                            theSqlCommand.Transaction = theSqlTransaction;
                            try
                            {
                                #region Delete_Invoice_TolidItem_1
                                // Children are removed first and the header last, at the bottom of
                                // this block.
                                tmp_Invoice_TolidItemDA.Delete(Invoice_TolidId, theSqlCommand);
                                #endregion

                                tmp_Invoice_TolidHazinehSarfaslDA.Delete(Invoice_TolidId, theSqlCommand);

                                // Sanad detail lines go before the Sanad itself, both by the
                                // stored SanadId.
                                theSanadDetailDA.Delete(thisInvoicePurchaDATA.SanadId, theSqlCommand);
                                theSanadDA.Delete(thisInvoicePurchaDATA.SanadId, theSqlCommand);

                                // Inner formula rows go by invoice id; their item rows by each
                                // inner formula id held in the snapshot.
                                theInvoice_TolidInnerFormulDA.Delete(Invoice_TolidId, theSqlCommand);
                                if (thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul.Count > 0)
                                {
                                    Invoice_TolidInnerFormulItemDA theInvoice_TolidInnerFormulItemDA = new Invoice_TolidInnerFormulItemDA();
                                    for (int k = 0; k < thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul.Count; k++)
                                    {
                                        theInvoice_TolidInnerFormulItemDA.Delete(thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul[k].Invoice_TolidInnerFormulId, theSqlCommand);
                                    }
                                }

                                Pro_UOMDATA thePro_UOMData = new Pro_UOMDATA();
                                decimal ConvertionFactor = 0;
                                // Reverses item stock exactly as Update does: stored 'J' items are
                                // subtracted and 'T' items added back, scaled by the conversion
                                // factor.
                                for (int i = 0; i < thisInvoicePurchaDATA.TheInvoice_TolidItem.Count; i++)
                                {
                                    thePro_UOMData = thePro_UOMDA.GetByProductId_UOMId(thisInvoicePurchaDATA.TheInvoice_TolidItem[i].ProductId, thisInvoicePurchaDATA.TheInvoice_TolidItem[i].UOMId, theSqlCommand);
                                    if (thePro_UOMData.Pro_UOMId == 0) { ConvertionFactor = 1; } else { ConvertionFactor = thePro_UOMData.ConvertionFactor; }

                                    switch (thisInvoicePurchaDATA.InvoiceType)
                                    {
                                        case 'J':
                                            {
                                                if (thisInvoicePurchaDATA.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                                {
                                                    theProduct_AnbarDA.UpdateExistMinus(thisInvoicePurchaDATA.TheInvoice_TolidItem[i].AnbarId, thisInvoicePurchaDATA.TheInvoice_TolidItem[i].ProductId, thisInvoicePurchaDATA.TheInvoice_TolidItem[i].Few * ConvertionFactor, theSqlCommand);
                                                }
                                                break;
                                            }
                                        case 'T':
                                            {
                                                if (thisInvoicePurchaDATA.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                                {
                                                    theProduct_AnbarDA.UpdateExistPlus(thisInvoicePurchaDATA.TheInvoice_TolidItem[i].AnbarId, thisInvoicePurchaDATA.TheInvoice_TolidItem[i].ProductId, thisInvoicePurchaDATA.TheInvoice_TolidItem[i].Few * ConvertionFactor, theSqlCommand);
                                                }
                                                break;
                                            }
                                    }
                                }

                                // For 'T', consumed inner formula quantities come back and the
                                // produced header quantity is removed; for other types the header
                                // quantity that Insert subtracted is added back.
                                if (thisInvoicePurchaDATA.InvoiceType == 'T')
                                {
                                    for (int i = 0; i < thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul.Count; i++)
                                    {
                                        if (thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul[i].TheProduct.Model != "#*Not_Article*#")
                                        {
                                            for (int j = 0; j < thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem.Count; j++)
                                            {
                                                theProduct_AnbarDA.UpdateExistPlus(thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul[i].AnbarId, thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul[i].ProductId, thisInvoicePurchaDATA.Few * thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul[i].FewMasrafi * thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].Few * thisInvoicePurchaDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].FewInUOM, theSqlCommand);
                                            }
                                        }
                                    }
                                    if (thisInvoicePurchaDATA.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        theProduct_AnbarDA.UpdateExistMinus(thisInvoicePurchaDATA.AnbarId, thisInvoicePurchaDATA.ProductId, thisInvoicePurchaDATA.Few, theSqlCommand);
                                    }
                                }
                                else
                                {
                                    if (thisInvoicePurchaDATA.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        theProduct_AnbarDA.UpdateExistPlus(thisInvoicePurchaDATA.AnbarId, thisInvoicePurchaDATA.ProductId, thisInvoicePurchaDATA.Few, theSqlCommand);
                                    }
                                }

                                // The header row is deleted last on the same command and
                                // transaction, with its own text and parameters.
                                theSqlCommand.CommandText = "delete from Invoice_Tolid  where Invoice_TolidId=@Invoice_TolidId";
                                theSqlCommand.Parameters.Clear();
                                theSqlCommand.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);
                                theSqlCommand.ExecuteNonQuery();
                                theSqlTransaction.Commit();
                                // Set only after a successful commit; any failure leaves it false.
                                bret = true;
                            }
                            catch (Exception myException)
                            {
                                // Rollback undoes every child delete and stock change made above.
                                theSqlTransaction.Rollback();
                                XtraMessageBox.Show(myException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }

                        }
                    }
                    catch (Exception myException) { XtraMessageBox.Show(myException.Message); }
                }
            }
            return bret;
        }

        #region  OtherSpecialMethod  
        /// <summary>
        /// Returns 'T' headers for one Anbar and product dated strictly before the given date and
        /// time, excluding the invoice _ThisTolidId, in a table named Invoice_Tolid.
        /// </summary>
        public DataSet TotalInvoiceT_BeforOnDateTime(int _ThisTolidId, int _AnbarId, int _ProductId, string _InvoiceDate, string _InvoiceTime)
        {
            DataSet theTmpDataSet = new DataSet();
            using (SqlConnection _Connection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = _Connection;
                    theSqlCommand.CommandType = System.Data.CommandType.Text;

                    // AND binds tighter than OR, so the WHERE reads as an earlier date, or the
                    // same date with an earlier time, both with the same type, Anbar, product and
                    // id filters. Rows sort by date then id, not by time, so same-day rows follow
                    // id order.
                    theSqlCommand.CommandText = " SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceType, dbo.Invoice_Tolid.AnbarId, dbo.Invoice_Tolid.ProductId, dbo.Invoice_Tolid.UOMId,       dbo.Invoice_Tolid.Few, dbo.Invoice_Tolid.Price  FROM         dbo.Invoice_Tolid  WHERE (dbo.Invoice_Tolid.InvoiceType = 'T' ) AND  (dbo.Invoice_Tolid.AnbarId = @AnbarId) AND (dbo.Invoice_Tolid.ProductId = @ProductId) AND  (dbo.Invoice_Tolid.InvoiceDate<@InvoiceDate ) AND  (Invoice_TolidId <> @Invoice_TolidId) OR  (dbo.Invoice_Tolid.InvoiceType = 'T' ) AND  (dbo.Invoice_Tolid.AnbarId = @AnbarId) AND (dbo.Invoice_Tolid.ProductId = @ProductId) AND  (dbo.Invoice_Tolid.InvoiceDate=@InvoiceDate ) AND (dbo.Invoice_Tolid.InvoiceTime<@InvoiceTime ) AND  (Invoice_TolidId <> @Invoice_TolidId)  Order By dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.Invoice_TolidId ";
                    theSqlCommand.Parameters.Clear();
                    theSqlCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    theSqlCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                    // Date and time go in as strings and SQL Server compares them against the
                    // column types; if InvoiceTime holds text, times must share one zero-padded
                    // format for the order to hold, e.g. '09:05' sorts before '10:00' but '9:05'
                    // after it.
                    theSqlCommand.Parameters.AddWithValue("@InvoiceDate", _InvoiceDate);
                    theSqlCommand.Parameters.AddWithValue("@InvoiceTime", _InvoiceTime);
                    theSqlCommand.Parameters.AddWithValue("@Invoice_TolidId", _ThisTolidId);
                    try
                    {
                        _Connection.Open();
                        using (SqlDataAdapter theDataAdapter = new SqlDataAdapter(theSqlCommand))
                        {
                            theDataAdapter.SelectCommand = theSqlCommand;
                            theDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Every history query in this region names its single table
                            // Invoice_Tolid, so callers read it by that name whatever the type.
                            theDataAdapter.Fill(theTmpDataSet, "Invoice_Tolid");
                        }
                    }
                    catch (Exception myException) { XtraMessageBox.Show(myException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); }
                }
            }
            return theTmpDataSet;
        }
        /// <summary>
        /// Same filter as TotalInvoiceT_BeforOnDateTime with both comparisons reversed: a strictly
        /// later date, or the same date with a later time.
        /// </summary>
        public DataSet TotalInvoiceT_AfterOnDateTime(int _ThisTolidId, int _AnbarId, int _ProductId, string _InvoiceDate, string _InvoiceTime)
        {
            DataSet theTmpDataSet = new DataSet();
            using (SqlConnection _Connection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = _Connection;
                    theSqlCommand.CommandType = System.Data.CommandType.Text;

                    theSqlCommand.CommandText = " SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceType, dbo.Invoice_Tolid.AnbarId, dbo.Invoice_Tolid.ProductId, dbo.Invoice_Tolid.UOMId,       dbo.Invoice_Tolid.Few, dbo.Invoice_Tolid.Price  FROM         dbo.Invoice_Tolid  WHERE (dbo.Invoice_Tolid.InvoiceType = 'T' ) AND  (dbo.Invoice_Tolid.AnbarId = @AnbarId) AND (dbo.Invoice_Tolid.ProductId = @ProductId) AND  (dbo.Invoice_Tolid.InvoiceDate>@InvoiceDate ) AND  (Invoice_TolidId <> @Invoice_TolidId) OR  (dbo.Invoice_Tolid.InvoiceType = 'T' ) AND  (dbo.Invoice_Tolid.AnbarId = @AnbarId) AND (dbo.Invoice_Tolid.ProductId = @ProductId) AND  (dbo.Invoice_Tolid.InvoiceDate=@InvoiceDate ) AND (dbo.Invoice_Tolid.InvoiceTime>@InvoiceTime ) AND  (Invoice_TolidId <> @Invoice_TolidId)   Order By dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.Invoice_TolidId ";
                    theSqlCommand.Parameters.Clear();
                    theSqlCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    theSqlCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                    theSqlCommand.Parameters.AddWithValue("@InvoiceDate", _InvoiceDate);
                    theSqlCommand.Parameters.AddWithValue("@InvoiceTime", _InvoiceTime);
                    theSqlCommand.Parameters.AddWithValue("@Invoice_TolidId", _ThisTolidId);
                    try
                    {
                        _Connection.Open();
                        using (SqlDataAdapter theDataAdapter = new SqlDataAdapter(theSqlCommand))
                        {
                            theDataAdapter.SelectCommand = theSqlCommand;
                            theDataAdapter.SelectCommand.CommandTimeout = 0;
                            theDataAdapter.Fill(theTmpDataSet, "Invoice_Tolid");
                        }
                    }
                    catch (Exception myException) { XtraMessageBox.Show(myException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); }
                }
            }
            return theTmpDataSet;
        }
        /// <summary>
        /// Returns item rows of 'J' invoices whose item Anbar and product match, dated strictly
        /// before the given moment and excluding _ThisTolidId; Price is the item's
        /// AvePurchasePrice, and an invoice yields one row per matching item.
        /// </summary>
        public DataSet TotalInvoiceJ_BeforOnDateTime(int _ThisTolidId, int _AnbarId, int _ProductId, string _InvoiceDate, string _InvoiceTime)
        {
            DataSet theTmpDataSet = new DataSet();
            using (SqlConnection _Connection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = _Connection;
                    theSqlCommand.CommandType = System.Data.CommandType.Text;

                    // Date and time filters come from the header while Anbar and product filters
                    // come from the item, with the same AND-before-OR grouping as the 'T' queries.
                    theSqlCommand.CommandText = " SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceType, dbo.Invoice_TolidItem.AnbarId, dbo.Invoice_TolidItem.ProductId, dbo.Invoice_TolidItem.UOMId,       dbo.Invoice_TolidItem.Few, dbo.Invoice_TolidItem.AvePurchasePrice AS Price  FROM         dbo.Invoice_Tolid INNER JOIN  dbo.Invoice_TolidItem ON dbo.Invoice_Tolid.Invoice_TolidId=dbo.Invoice_TolidItem.Invoice_TolidId  WHERE (dbo.Invoice_Tolid.InvoiceType = 'J' ) AND  (dbo.Invoice_TolidItem.AnbarId = @AnbarId) AND (dbo.Invoice_TolidItem.ProductId = @ProductId) AND  (dbo.Invoice_Tolid.InvoiceDate<@InvoiceDate ) AND  (dbo.Invoice_Tolid.Invoice_TolidId <> @Invoice_TolidId) OR  (dbo.Invoice_Tolid.InvoiceType = 'J' ) AND  (dbo.Invoice_TolidItem.AnbarId = @AnbarId) AND (dbo.Invoice_TolidItem.ProductId = @ProductId) AND  (dbo.Invoice_Tolid.InvoiceDate=@InvoiceDate ) AND (dbo.Invoice_Tolid.InvoiceTime<@InvoiceTime) AND  (dbo.Invoice_Tolid.Invoice_TolidId <> @Invoice_TolidId)  Order By dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.Invoice_TolidId ";
                    theSqlCommand.Parameters.Clear();
                    theSqlCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    theSqlCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                    theSqlCommand.Parameters.AddWithValue("@InvoiceDate", _InvoiceDate);
                    theSqlCommand.Parameters.AddWithValue("@InvoiceTime", _InvoiceTime);
                    theSqlCommand.Parameters.AddWithValue("@Invoice_TolidId", _ThisTolidId);
                    try
                    {
                        _Connection.Open();
                        using (SqlDataAdapter theDataAdapter = new SqlDataAdapter(theSqlCommand))
                        {
                            theDataAdapter.SelectCommand = theSqlCommand;
                            theDataAdapter.SelectCommand.CommandTimeout = 0;
                            theDataAdapter.Fill(theTmpDataSet, "Invoice_Tolid");
                        }
                    }
                    catch (Exception myException) { XtraMessageBox.Show(myException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); }
                }
            }
            return theTmpDataSet;
        }
        /// <summary>
        /// The 'J' counterpart of TotalInvoiceT_AfterOnDateTime: items of strictly later invoices,
        /// with the same row shape as TotalInvoiceJ_BeforOnDateTime.
        /// </summary>
        public DataSet TotalInvoiceJ_AfterOnDateTime(int _ThisTolidId, int _AnbarId, int _ProductId, string _InvoiceDate, string _InvoiceTime)
        {
            DataSet theTmpDataSet = new DataSet();
            using (SqlConnection _Connection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = _Connection;
                    theSqlCommand.CommandType = System.Data.CommandType.Text;

                    theSqlCommand.CommandText = " SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceType, dbo.Invoice_TolidItem.AnbarId, dbo.Invoice_TolidItem.ProductId, dbo.Invoice_TolidItem.UOMId,       dbo.Invoice_TolidItem.Few, dbo.Invoice_TolidItem.AvePurchasePrice AS Price   FROM         dbo.Invoice_Tolid INNER JOIN  dbo.Invoice_TolidItem ON dbo.Invoice_Tolid.Invoice_TolidId=dbo.Invoice_TolidItem.Invoice_TolidId  WHERE (dbo.Invoice_Tolid.InvoiceType = 'J' ) AND  (dbo.Invoice_TolidItem.AnbarId = @AnbarId) AND (dbo.Invoice_TolidItem.ProductId = @ProductId) AND  (dbo.Invoice_Tolid.InvoiceDate>@InvoiceDate ) AND  (dbo.Invoice_Tolid.Invoice_TolidId <> @Invoice_TolidId) OR  (dbo.Invoice_Tolid.InvoiceType = 'J' ) AND  (dbo.Invoice_TolidItem.AnbarId = @AnbarId) AND (dbo.Invoice_TolidItem.ProductId = @ProductId) AND  (dbo.Invoice_Tolid.InvoiceDate=@InvoiceDate ) AND  (dbo.Invoice_Tolid.InvoiceTime > @InvoiceTime) AND  (dbo.Invoice_Tolid.Invoice_TolidId <> @Invoice_TolidId)  Order By dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.Invoice_TolidId ";
                    theSqlCommand.Parameters.Clear();
                    theSqlCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    theSqlCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                    theSqlCommand.Parameters.AddWithValue("@InvoiceDate", _InvoiceDate);
                    theSqlCommand.Parameters.AddWithValue("@InvoiceTime", _InvoiceTime);
                    theSqlCommand.Parameters.AddWithValue("@Invoice_TolidId", _ThisTolidId);
                    try
                    {
                        _Connection.Open();
                        using (SqlDataAdapter theDataAdapter = new SqlDataAdapter(theSqlCommand))
                        {
                            theDataAdapter.SelectCommand = theSqlCommand;
                            theDataAdapter.SelectCommand.CommandTimeout = 0;
                            theDataAdapter.Fill(theTmpDataSet, "Invoice_Tolid");
                        }
                    }
                    catch (Exception myException) { XtraMessageBox.Show(myException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); }
                }
            }
            return theTmpDataSet;
        }
        /// <summary>
        /// All 'T' headers for the Anbar and product with no date filter, ordered by date then id.
        /// </summary>
        public DataSet TotalInvoiceT_UnLimited(int _AnbarId, int _ProductId)
        {
            DataSet theTmpDataSet = new DataSet();
            using (SqlConnection _Connection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = _Connection;
                    theSqlCommand.CommandType = System.Data.CommandType.Text;

                    theSqlCommand.CommandText = " SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceType, dbo.Invoice_Tolid.AnbarId, dbo.Invoice_Tolid.ProductId, dbo.Invoice_Tolid.UOMId,       dbo.Invoice_Tolid.Few, dbo.Invoice_Tolid.Price  FROM         dbo.Invoice_Tolid  WHERE (dbo.Invoice_Tolid.InvoiceType = 'T' ) AND  (dbo.Invoice_Tolid.AnbarId = @AnbarId) AND (dbo.Invoice_Tolid.ProductId = @ProductId)  Order By dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.Invoice_TolidId ";
                    theSqlCommand.Parameters.Clear();
                    theSqlCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    theSqlCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                    try
                    {
                        _Connection.Open();
                        using (SqlDataAdapter theDataAdapter = new SqlDataAdapter(theSqlCommand))
                        {
                            theDataAdapter.SelectCommand = theSqlCommand;
                            theDataAdapter.SelectCommand.CommandTimeout = 0;
                            theDataAdapter.Fill(theTmpDataSet, "Invoice_Tolid");
                        }
                    }
                    catch (Exception myException) { XtraMessageBox.Show(myException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); }
                }
            }
            return theTmpDataSet;
        }
        /// <summary>
        /// All 'J' item rows for the Anbar and product, with the same columns and order as the
        /// dated 'J' queries.
        /// </summary>
        public DataSet TotalInvoiceJ_UnLimited(int _AnbarId, int _ProductId)
        {
            DataSet theTmpDataSet = new DataSet();
            using (SqlConnection _Connection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = _Connection;
                    theSqlCommand.CommandType = System.Data.CommandType.Text;

                    theSqlCommand.CommandText = " SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceType, dbo.Invoice_TolidItem.AnbarId, dbo.Invoice_TolidItem.ProductId, dbo.Invoice_TolidItem.UOMId,       dbo.Invoice_TolidItem.Few, dbo.Invoice_TolidItem.AvePurchasePrice AS Price   FROM         dbo.Invoice_Tolid INNER JOIN  dbo.Invoice_TolidItem ON dbo.Invoice_Tolid.Invoice_TolidId=dbo.Invoice_TolidItem.Invoice_TolidId  WHERE (dbo.Invoice_Tolid.InvoiceType = 'J' ) AND  (dbo.Invoice_TolidItem.AnbarId = @AnbarId) AND (dbo.Invoice_TolidItem.ProductId = @ProductId)   Order By dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.Invoice_TolidId ";
                    theSqlCommand.Parameters.Clear();
                    theSqlCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    theSqlCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                    try
                    {
                        _Connection.Open();
                        using (SqlDataAdapter theDataAdapter = new SqlDataAdapter(theSqlCommand))
                        {
                            theDataAdapter.SelectCommand = theSqlCommand;
                            theDataAdapter.SelectCommand.CommandTimeout = 0;
                            theDataAdapter.Fill(theTmpDataSet, "Invoice_Tolid");
                        }
                    }
                    catch (Exception myException) { XtraMessageBox.Show(myException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); }
                }
            }
            return theTmpDataSet;
        }
        #endregion
        /// <summary>
        /// Counts header rows that use the product with this UOMId; item rows aren't checked.
        /// Returns 0 on error.
        /// </summary>
        public int SumFewUOMId(int myProductId, int myUOMId)
        {
            int Few = 0;
            using (SqlConnection _Connection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = _Connection;
                    theSqlCommand.CommandType = System.Data.CommandType.Text;

                    theSqlCommand.CommandText = " SELECT     COUNT(*) AS FewUOMId  FROM     dbo.Invoice_Tolid   WHERE     (UOMId = @UOMId) AND (ProductId = @ProductId) ";

                    theSqlCommand.Parameters.Clear();
                    theSqlCommand.Parameters.AddWithValue("@ProductId", myProductId);
                    theSqlCommand.Parameters.AddWithValue("@UOMId", myUOMId);
                    try
                    {
                        _Connection.Open();
                        using (SqlDataReader theSqlDataReader = theSqlCommand.ExecuteReader())
                        {
                            if (theSqlDataReader.Read() && theSqlDataReader["FewUOMId"].ToString() != "")
                            { Few = Convert.ToInt32(theSqlDataReader["FewUOMId"]); }
                        }
                    }
                    catch (Exception myException) { XtraMessageBox.Show(myException.Message); }
                }
            }
            return Few;
        }

        /// <summary>
        /// Runs on the caller's command, so it uses the caller's connection and any transaction
        /// attached to it; it overwrites the command's type, text and parameters, so the caller
        /// must set them again before reusing the command.
        /// </summary>
        public void UpdateBaseUOMId(int Product_Id, int BaseUOMId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            // Every header row of the product is moved to BaseUOMId; item rows are not touched
            // here.
            theCommand.CommandText = "update dbo.Invoice_Tolid  set  UOMId=@BaseUOMId  where ProductId=@ProductId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BaseUOMId", BaseUOMId);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);
            theCommand.ExecuteNonQuery();
        }
        #region Traffic
        /// <summary>
        /// Sums item Few per Anbar, product and UOM into the typed report DataSet's
        /// TolidTajziyehTajammoeeDT table, sorted by Anbar name then product name.
        /// </summary>
        public WinUI.Forms.stiDataSet.TolidTajziyehTajammoee_DataSet GetTajammoeiHavale(string Criteria)
        {
            WinUI.Forms.stiDataSet.TolidTajziyehTajammoee_DataSet theTmpDataSet = new WinUI.Forms.stiDataSet.TolidTajziyehTajammoee_DataSet();
            using (SqlConnection _Connection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = _Connection;
                    theSqlCommand.CommandType = System.Data.CommandType.Text;

                    // Criteria sits between the joins and GROUP BY, so it must be empty or a WHERE
                    // clause. Few is summed in each item's own UOM without conversion, so one
                    // product in two UOMs gives two rows, e.g. two rows in one UOM and one row in
                    // another produce two output lines.
                    theSqlCommand.CommandText = " SELECT     TOP (100) PERCENT dbo.Invoice_TolidItem.AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_TolidItem.ProductCode, dbo.Product.ProductName, SUM(dbo.Invoice_TolidItem.Few)   AS SumFew, dbo.UOM.UOMName  FROM         dbo.Invoice_Tolid INNER JOIN  dbo.Invoice_TolidItem ON dbo.Invoice_Tolid.Invoice_TolidId = dbo.Invoice_TolidItem.Invoice_TolidId INNER JOIN  dbo.Product ON dbo.Invoice_TolidItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.Invoice_TolidItem.UOMId = dbo.UOM.UOMId " + Criteria + " GROUP BY dbo.Invoice_TolidItem.AnbarId, dbo.Anbar.AnbarName, dbo.ProductSubGroup.ProductSubGroupName,         dbo.ProductMainGroup.ProductMainGroupName, dbo.Invoice_TolidItem.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName  ORDER BY dbo.Anbar.AnbarName, dbo.Product.ProductName ";
                    theSqlCommand.Parameters.Clear();
                    try
                    {
                        _Connection.Open();
                        using (SqlDataAdapter theDataAdapter = new SqlDataAdapter(theSqlCommand))
                        {
                            theDataAdapter.SelectCommand = theSqlCommand;
                            theDataAdapter.SelectCommand.CommandTimeout = 0;
                            theDataAdapter.Fill(theTmpDataSet, "TolidTajziyehTajammoeeDT");
                        }
                    }
                    catch (Exception myException) { XtraMessageBox.Show(myException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); }
                }
            }
            return theTmpDataSet;
        }
        #endregion

        /// <summary>
        /// Links the header to a Sanad, or unlinks it with 0, on the caller's command and
        /// transaction; it replaces the command's type, text and parameters.
        /// </summary>
        public void UpdateTolidSanadId(int Invoice_TolidId, int SanadId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Update Invoice_Tolid  SET SanadId=@SanadId where Invoice_TolidId=@Invoice_TolidId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);
            theCommand.Parameters.AddWithValue("@SanadId", SanadId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Counts every header row in dbo.Invoice_Tolid; returns 0 on error.
        /// </summary>
        public int RetCountOfTolid()
        {
            int Few = 0;
            using (SqlConnection _Connection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = _Connection;
                    theSqlCommand.CommandType = System.Data.CommandType.Text;

                    theSqlCommand.CommandText = "SELECT     ISNULL(COUNT(Invoice_TolidId), 0) AS CountOfCountOfTolid  FROM         dbo.Invoice_Tolid ";
                    theSqlCommand.Parameters.Clear();
                    try
                    {
                        _Connection.Open();
                        using (SqlDataReader theSqlDataReader = theSqlCommand.ExecuteReader())
                        {
                            // COUNT without GROUP BY returns exactly one row, so this Read lands
                            // on a value even for an empty table, which gives 0.
                            theSqlDataReader.Read();
                            int aCountOfFew = theSqlDataReader.GetOrdinal("CountOfCountOfTolid");
                            if (!theSqlDataReader.IsDBNull(aCountOfFew))
                            {
                                Few = Convert.ToInt32(theSqlDataReader[aCountOfFew]);
                            }
                        }
                    }
                    catch (Exception myException) { XtraMessageBox.Show(myException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); }
                }
            }
            return Few;
        }
        #endregion
    }
}
