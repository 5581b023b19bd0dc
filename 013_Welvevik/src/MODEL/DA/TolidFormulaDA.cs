/*
 * Reads and writes rows of dbo.TolidFormula together with the rows that belong to a formula: its
 * items, its HazinehSarfasl rows, and its nested sub-formulas with their own items. Single-formula
 * readers load the header first, with Dapper or a SqlDataReader. They then fill the related Anbar,
 * Product, UOM and User objects and the child lists through the other DA classes, one call after
 * another, and any failure in that chain turns the whole result into null. Insert, Update and
 * Delete open one connection and one transaction, then hand the same SqlCommand to each child DA
 * so the parent and child writes run inside that transaction. Most errors are shown to the user
 * with XtraMessageBox, after which the method returns a default value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using Dapper;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDATA;
namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Each public method opens and disposes its own SqlConnection built from _ConSTR, except
    /// UpdateBaseUOMId, which runs on a command the caller owns. An instance holds no other state,
    /// so one instance can serve many calls in a row.
    /// </summary>
    public class TolidFormulaDA
    {
        #region Properties ( Count: 1 )

        /// <summary>
        /// Connection string used by every method that opens its own connection. It is copied once
        /// in the constructor, so a later reassignment of SplashForm.ConStr does not reach an
        /// instance built earlier.
        /// </summary>
        string _ConSTR;

        #endregion Properties

        #region constructors ( Count: 1 )

        /// <summary>
        /// سازنده کلاس
        /// </summary>
        public TolidFormulaDA()
        {
            // SplashForm.ConStr must already hold the connection string when this object is
            // created, because no method reads it again.
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        #endregion constructors

        #region staticmethods ( Count: 0 )
        #endregion staticmethods

        #region methods ( Count: 17 )

        #region Selects ( Count: 6 )

        /// <summary>
        /// بدست آوردن نوع فرمول تولید یا تجزیه 
        /// </summary>
        /// <param name="tolidFormulaId"> </param>
        /// <returns></returns>
        public char GetFolmulaTypeByTolidFormulaIdId(int tolidFormulaId)
        {
            // Callers get 'T' when the row exists but its TypeLine is NULL. A blank character is
            // returned when the read fails.
            char result = 'T';
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;
                    // TypeLine is the single character that separates the two formula kinds;
                    // FindDTOByDapper labels 'T' and 'J' and treats any other value as unknown.
                    theCommand.CommandText = " SELECT     TypeLine  FROM  dbo.TolidFormula  " +
                                      " WHERE     (TolidFormulaId = @TolidFormulaId)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@TolidFormulaId", tolidFormulaId);
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. When no formula has this id,
                            // reading the column throws, the catch below shows the message, and
                            // the method returns a blank character.
                            myReader.Read();
                            int Field_1 = myReader.GetOrdinal("TypeLine");
                            // Convert.ToChar needs a value of exactly one character, which matches
                            // how Insert and Update write TypeLine with char.ToString.
                            if (!myReader.IsDBNull(Field_1)) { result = Convert.ToChar(myReader[Field_1]); }

                        }
                    }

                    catch (Exception ex)
                    {
                        // The blank character is the only way a caller can tell this failure apart
                        // from a stored type.
                        result = ' ';
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Loads only the header columns of one formula, with no lookups and no child lists. Dapper
        /// maps each selected column onto the TolidFormulaDATA property with the same name.
        /// </summary>
        public TolidFormulaDATA GetTolidFormulaSimpleWithoutDetailByIdByDapper(int TolidFormulaId)
        {
            // This placeholder is always replaced: by the first matching row, by null when no row
            // matches, or by null in the catch.
            TolidFormulaDATA MyTolidFormulaDATA = new TolidFormulaDATA();

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlCommand = "SELECT    TolidFormulaId, AnbarId, ProductId, ProductCode, UOMId, Comment, UserId, myTimeStamp ,TypeLine " +
                     " FROM         dbo.TolidFormula  " +
                    "where TolidFormulaId=@TolidFormulaId ";
                    // The anonymous object supplies the @TolidFormulaId parameter through its
                    // property name, which it takes from the method argument.
                    MyTolidFormulaDATA = db.Query<TolidFormulaDATA>(sqlCommand, new { TolidFormulaId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                // Errors are swallowed without a message, so null here means either that no such
                // formula exists or that the query failed.
                MyTolidFormulaDATA = null;
            }


            return MyTolidFormulaDATA;
        }
        /// <summary>
        /// بدست آوردن یک فرمول تولید 
        /// </summary>
        /// <param name="TolidFormulaId"> </param>
        /// <returns></returns>
        public TolidFormulaDATA GetTolidFormulaSimpleByIdByDapper(int TolidFormulaId)
        {
            // Works in two stages: the header is read first, and only when it exists are the
            // related objects and child lists filled in.
            TolidFormulaDATA MyTolidFormulaDATA = new TolidFormulaDATA();

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlCommand = "SELECT    TolidFormulaId, AnbarId, ProductId, ProductCode, UOMId, Comment, UserId, myTimeStamp ,TypeLine " +
                     " FROM         dbo.TolidFormula  " +
                    "where TolidFormulaId=@TolidFormulaId ";
                    // FirstOrDefault yields null when the id matches nothing, and the check below
                    // then ends the method.
                    MyTolidFormulaDATA = db.Query<TolidFormulaDATA>(sqlCommand, new { TolidFormulaId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                MyTolidFormulaDATA = null;
            }


            // Returning early keeps the detail stage from running on a missing header.
            if (MyTolidFormulaDATA == null) { return null; }

            try
            {
                // Each lookup uses an id taken from the header just read, so AnbarId, ProductId,
                // UOMId and UserId come from the database row, not from the caller.
                AnbarDA AnbarDA = new AnbarDA();
                MyTolidFormulaDATA.TheAnbar = AnbarDA.GetByIdByDapper(MyTolidFormulaDATA.AnbarId);
                ProductDA ProductDA = new ProductDA();
                MyTolidFormulaDATA.TheProduct = ProductDA.GetByIdByDapper(MyTolidFormulaDATA.ProductId);
                UOMDA UOMDA = new UOMDA();
                MyTolidFormulaDATA.TheUOM = UOMDA.GetByIdByDapper(MyTolidFormulaDATA.UOMId);
                UserDA UserDA = new UserDA();
                MyTolidFormulaDATA.TheUser = UserDA.GetById(MyTolidFormulaDATA.UserId);


                // Items are read into the grid shape here. GetById and GetByProductId instead fill
                // TheTolidFormulaItem through TolidFormulaItemDA.
                List<TolidFormulaItemGrid_DapperDATA> _TheTolidFormulaItemGrid_Dapper = new List<TolidFormulaItemGrid_DapperDATA>();
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // Every join is INNER, so an item is left out when its warehouse and product
                    // pair has no Product_Anbar row, or when its product, subgroup, main group or
                    // base unit row is absent. The unit name returned belongs to BaseUOMId and
                    // comes back as BaseUOMName.
                    string sqlCommand = " SELECT    dbo.TolidFormulaItem.TolidFormulaItemId, dbo.Product_Anbar.Product_AnbarId, dbo.TolidFormulaItem.AnbarId, dbo.TolidFormulaItem.ProductId, dbo.TolidFormulaItem.BaseUOMId, dbo.TolidFormulaItem.UOMId, " +
                                      " dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormulaItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.TolidFormulaItem.Few,  " +
                                      " dbo.UOM.UOMName AS BaseUOMName, dbo.TolidFormulaItem.FewInUOM, dbo.TolidFormulaItem.Description " +
                                      " FROM dbo.TolidFormulaItem INNER JOIN " +
                                      " dbo.Product_Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormulaItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                      " dbo.Product ON dbo.TolidFormulaItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                                      " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                      " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                      " dbo.UOM ON dbo.TolidFormulaItem.BaseUOMId = dbo.UOM.UOMId  " +
                                      " Where (dbo.TolidFormulaItem.TolidFormulaId=@TolidFormulaId) ";
                    _TheTolidFormulaItemGrid_Dapper = db.Query<TolidFormulaItemGrid_DapperDATA>(sqlCommand, new { TolidFormulaId }).ToList();
                }
                // The grid list replaces the one built before the query. If the query throws, the
                // catch below discards the whole formula instead.
                MyTolidFormulaDATA.TheTolidFormulaItemGrid_Dapper = _TheTolidFormulaItemGrid_Dapper;


                // The method argument is used as the formula id here; it equals the id of the
                // header just loaded.
                TolidFormula_HazinehSarfaslDA MyTolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();
                MyTolidFormulaDATA.TheTolidFormula_HazinehSarfasl = MyTolidFormula_HazinehSarfaslDA.FillTolidFormula_HazinehSarfaslList(TolidFormulaId);


                TolidFormulInFormulaDA TolidFormulInFormulaDA = new TolidFormulInFormulaDA();
                // Sub-formulas are loaded first so their ids can drive the item queries in the
                // loop below, which runs one query per sub-formula. An empty list skips the loop.
                MyTolidFormulaDATA.SubFormulList = TolidFormulInFormulaDA.FillTolidFormulInFormulaList(TolidFormulaId);
                TolidFormulInFormulaItemDA TolidFormulInFormulaItemDA = new TolidFormulInFormulaItemDA();
                for (int i = 0; i < MyTolidFormulaDATA.SubFormulList.Count; i++)
                {
                    MyTolidFormulaDATA.SubFormulList[i].TheTolidFormulInFormulaItem = TolidFormulInFormulaItemDA.FillTolidFormulItemInFormulaList(MyTolidFormulaDATA.SubFormulList[i].TolidFormulInFormulaId);
                }
            }
            catch (Exception ex)
            {
                // Any failure while filling details discards the header as well, so callers get
                // null rather than a partly filled formula.
                MyTolidFormulaDATA = null;
            }


            return MyTolidFormulaDATA;
        }
        /// <summary>
        /// Reader-based counterpart of GetTolidFormulaSimpleByIdByDapper that fills
        /// TheTolidFormulaItem instead of the grid list. Update calls it to fetch the stored row
        /// version and the current sub-formula list.
        /// </summary>
        public TolidFormulaDATA GetById(int TolidFormulaId)
        {
            TolidFormulaDATA MyTolidFormulaDATA = new TolidFormulaDATA();

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;
                    // TolidFormulaId is not selected; it is copied from the argument further down.
                    theCommand.CommandText = "SELECT     AnbarId, ProductId, ProductCode, UOMId, Comment, UserId, myTimeStamp ,TypeLine " +
                                               " FROM         dbo.TolidFormula where TolidFormulaId=@TolidFormulaId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            // As in GetFolmulaTypeByTolidFormulaIdId, the Read result is not
                            // checked, so a missing row throws inside this try and lands in the
                            // catch below.
                            myReader.Read();
                            int Field_1 = myReader.GetOrdinal("AnbarId");
                            int Field_2 = myReader.GetOrdinal("ProductId");
                            int Field_3 = myReader.GetOrdinal("ProductCode");
                            int Field_4 = myReader.GetOrdinal("UOMId");
                            int Field_5 = myReader.GetOrdinal("Comment");
                            int Field_6 = myReader.GetOrdinal("UserId");
                            int Field_7 = myReader.GetOrdinal("myTimeStamp");
                            int Field_8 = myReader.GetOrdinal("TypeLine");
                            // Each column is copied only when it is not NULL, so a NULL leaves the
                            // matching property untouched.
                            MyTolidFormulaDATA.TolidFormulaId = TolidFormulaId;
                            if (!myReader.IsDBNull(Field_1)) { MyTolidFormulaDATA.AnbarId = Convert.ToInt32(myReader[Field_1]); }
                            if (!myReader.IsDBNull(Field_2)) { MyTolidFormulaDATA.ProductId = Convert.ToInt32(myReader[Field_2]); }
                            if (!myReader.IsDBNull(Field_3)) { MyTolidFormulaDATA.ProductCode = Convert.ToString(myReader[Field_3]); }
                            if (!myReader.IsDBNull(Field_4)) { MyTolidFormulaDATA.UOMId = Convert.ToInt32(myReader[Field_4]); }
                            if (!myReader.IsDBNull(Field_5)) { MyTolidFormulaDATA.Comment = Convert.ToString(myReader[Field_5]); }
                            if (!myReader.IsDBNull(Field_6)) { MyTolidFormulaDATA.UserId = Convert.ToInt32(myReader[Field_6]); }
                            // The row version arrives as a byte array and is kept unchanged for
                            // the concurrency comparison in Update.
                            if (!myReader.IsDBNull(Field_7)) { MyTolidFormulaDATA.MyTimeStamp = (byte[])(myReader[Field_7]); }
                            if (!myReader.IsDBNull(Field_8)) { MyTolidFormulaDATA.TypeLine = Convert.ToChar(myReader[Field_8]); }

                        }
                    }

                    catch (Exception ex)
                    {
                        // A null here carries through: the detail stage below cannot use it, and
                        // its catch returns null as well.
                        MyTolidFormulaDATA = null;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }





            // The child lists are read through separate DA calls after the header's connection has
            // been closed, outside any transaction.
            try
            {
                AnbarDA AnbarDA = new AnbarDA();
                MyTolidFormulaDATA.TheAnbar = AnbarDA.GetByIdByDapper(MyTolidFormulaDATA.AnbarId);
                ProductDA ProductDA = new ProductDA();
                MyTolidFormulaDATA.TheProduct = ProductDA.GetByIdByDapper(MyTolidFormulaDATA.ProductId);
                UOMDA UOMDA = new UOMDA();
                MyTolidFormulaDATA.TheUOM = UOMDA.GetByIdByDapper(MyTolidFormulaDATA.UOMId);
                UserDA UserDA = new UserDA();
                MyTolidFormulaDATA.TheUser = UserDA.GetById(MyTolidFormulaDATA.UserId);
                TolidFormulaItemDA TolidFormulaItemDA = new TolidFormulaItemDA();
                // TheTolidFormulaItem is the list that Insert and Update write back, so an object
                // loaded here can be edited and saved.
                MyTolidFormulaDATA.TheTolidFormulaItem = TolidFormulaItemDA.FillTolidFormulaList(TolidFormulaId);
                TolidFormula_HazinehSarfaslDA MyTolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();
                MyTolidFormulaDATA.TheTolidFormula_HazinehSarfasl = MyTolidFormula_HazinehSarfaslDA.FillTolidFormula_HazinehSarfaslList(TolidFormulaId);
                TolidFormulInFormulaDA TolidFormulInFormulaDA = new TolidFormulInFormulaDA();
                MyTolidFormulaDATA.SubFormulList = TolidFormulInFormulaDA.FillTolidFormulInFormulaList(TolidFormulaId);
                TolidFormulInFormulaItemDA TolidFormulInFormulaItemDA = new TolidFormulInFormulaItemDA();
                // Each sub-formula gets its own items, looked up by its TolidFormulInFormulaId.
                for (int i = 0; i < MyTolidFormulaDATA.SubFormulList.Count; i++)
                {
                    MyTolidFormulaDATA.SubFormulList[i].TheTolidFormulInFormulaItem = TolidFormulInFormulaItemDA.FillTolidFormulItemInFormulaList(MyTolidFormulaDATA.SubFormulList[i].TolidFormulInFormulaId);
                }
            }
            catch (Exception ex)
            {
                MyTolidFormulaDATA = null;
            }


            return MyTolidFormulaDATA;
        }
        /// <summary>
        /// بدست آوردن فرمول تولید بر اساس آیدی کالا برای تولید فرمول
        /// </summary>
        /// <param name="ProductId"> </param>
        /// <returns></returns>
        public TolidFormulaDATA GetTolidFormulaSimpleByProductIdByDapper(int ProductId, char TypeLine)
        {

            // All helper DA objects are created before any query runs. They are then used to fill
            // a formula found by product and TypeLine, together with items priced according to a
            // software setting.
            SoftwareSettingDA MySoftwareSettingDA = new SoftwareSettingDA();
            AnbarDA AnbarDA = new AnbarDA();
            ProductDA ProductDA = new ProductDA();
            UOMDA UOMDA = new UOMDA();
            UserDA UserDA = new UserDA();
            TolidFormula_HazinehSarfaslDA MyTolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();
            TolidFormulInFormulaDA TolidFormulInFormulaDA = new TolidFormulInFormulaDA();
            TolidFormulInFormulaItemDA TolidFormulInFormulaItemDA = new TolidFormulInFormulaItemDA();
            TolidFormulaDATA MyTolidFormulaDATA = new TolidFormulaDATA();

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlCommand = "SELECT     TolidFormulaId,AnbarId, ProductId, ProductCode, UOMId, Comment, UserId, myTimeStamp ,TypeLine " +
                      "  FROM         dbo.TolidFormula " +
                   "where ProductId=@ProductId AND TypeLine=@TypeLine";
                    // If several formulas share this product and TypeLine, FirstOrDefault keeps
                    // only the first row the server returns. Both values reach the query as Dapper
                    // parameters named after the anonymous object's properties.
                    MyTolidFormulaDATA = db.Query<TolidFormulaDATA>(sqlCommand, new { ProductId, TypeLine }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                MyTolidFormulaDATA = null;
            }

            // Returning early keeps the detail stage from running when no formula exists for this
            // product and TypeLine.
            if (MyTolidFormulaDATA == null) { return null; }

            try
            {

                // The lookups take their ids from the header row, not from the method arguments.
                MyTolidFormulaDATA.TheAnbar = AnbarDA.GetByIdByDapper(MyTolidFormulaDATA.AnbarId);

                MyTolidFormulaDATA.TheProduct = ProductDA.GetByIdByDapper(MyTolidFormulaDATA.ProductId);

                MyTolidFormulaDATA.TheUOM = UOMDA.GetByIdByDapper(MyTolidFormulaDATA.UOMId);

                MyTolidFormulaDATA.TheUser = UserDA.GetById(MyTolidFormulaDATA.UserId);


                // The setting chooses which product price column becomes Price for each item. Its
                // value is read as an integer, and only 0 or 1 is accepted.
                int PhiMavadAvvaliyehOrMojodiAnbarInFormulaBase = MySoftwareSettingDA.GetIdByName("PhiMavadAvvaliyehInTolid");
                // Any other value falls back to 0. For example, a stored 5 becomes 0 and selects
                // the average purchase price below.
                if (PhiMavadAvvaliyehOrMojodiAnbarInFormulaBase != 0 && PhiMavadAvvaliyehOrMojodiAnbarInFormulaBase != 1) { PhiMavadAvvaliyehOrMojodiAnbarInFormulaBase = 0; }


                List<TolidFormulaItemFromFormulaGrid_DapperDATA> _TheTolidFormulaItemFromFormulaGrid_Dapper = new List<TolidFormulaItemFromFormulaGrid_DapperDATA>();
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlCommand = "";
                    // Setting 0 takes Product.AvePurchasePrice and setting 1 takes
                    // Product.PurchasePrice, both returned as Price. The two statements are
                    // otherwise the same, so any change to their columns or joins has to be made
                    // in both.
                    if (PhiMavadAvvaliyehOrMojodiAnbarInFormulaBase == 0)
                    {
                        sqlCommand = " SELECT     dbo.TolidFormulaItem.TolidFormulaItemId, dbo.TolidFormulaItem.AnbarId, dbo.TolidFormulaItem.ProductId, dbo.TolidFormulaItem.BaseUOMId, dbo.TolidFormulaItem.UOMId,  " +
                                           "  dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormulaItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,  " +
                                           "  dbo.TolidFormulaItem.Few, dbo.UOM.UOMName AS BaseUOMName, dbo.TolidFormulaItem.FewInUOM, dbo.TolidFormulaItem.Description,  " +
                                           "  dbo.Product.AvePurchasePrice AS Price " +
                                           "  FROM         dbo.TolidFormulaItem INNER JOIN  " +
                                           "  dbo.Product_Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormulaItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                                           "  dbo.Product ON dbo.TolidFormulaItem.ProductId = dbo.Product.ProductId INNER JOIN  " +
                                           "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                                           "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                                           "  dbo.UOM ON dbo.TolidFormulaItem.BaseUOMId = dbo.UOM.UOMId " +
                                           " Where (dbo.TolidFormulaItem.TolidFormulaId=@TolidFormulaId) ";
                    }
                    else
                    {
                        sqlCommand = " SELECT     dbo.TolidFormulaItem.TolidFormulaItemId, dbo.TolidFormulaItem.AnbarId, dbo.TolidFormulaItem.ProductId, dbo.TolidFormulaItem.BaseUOMId, dbo.TolidFormulaItem.UOMId,  " +
                                           "  dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormulaItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,  " +
                                           "  dbo.TolidFormulaItem.Few, dbo.UOM.UOMName AS BaseUOMName, dbo.TolidFormulaItem.FewInUOM, dbo.TolidFormulaItem.Description,  " +
                                           "  dbo.Product.PurchasePrice AS Price " +
                                           "  FROM         dbo.TolidFormulaItem INNER JOIN  " +
                                           "  dbo.Product_Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormulaItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                                           "  dbo.Product ON dbo.TolidFormulaItem.ProductId = dbo.Product.ProductId INNER JOIN  " +
                                           "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                                           "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                                           "  dbo.UOM ON dbo.TolidFormulaItem.BaseUOMId = dbo.UOM.UOMId " +
                                           " Where (dbo.TolidFormulaItem.TolidFormulaId=@TolidFormulaId) ";
                    }

                    // The anonymous object names its property TolidFormulaId after the member it
                    // reads, which matches @TolidFormulaId. The id comes from the loaded header.
                    _TheTolidFormulaItemFromFormulaGrid_Dapper = db.Query<TolidFormulaItemFromFormulaGrid_DapperDATA>(sqlCommand, new { MyTolidFormulaDATA.TolidFormulaId }).ToList();
                }
                // The priced items go into TheTolidFormulaItemFromFormulaGrid_Dapper; this method
                // does not set TheTolidFormulaItem or the plain grid list.
                MyTolidFormulaDATA.TheTolidFormulaItemFromFormulaGrid_Dapper = _TheTolidFormulaItemFromFormulaGrid_Dapper;

                MyTolidFormulaDATA.TheTolidFormula_HazinehSarfasl = MyTolidFormula_HazinehSarfaslDA.FillTolidFormula_HazinehSarfaslList(MyTolidFormulaDATA.TolidFormulaId);

                MyTolidFormulaDATA.SubFormulList = TolidFormulInFormulaDA.FillTolidFormulInFormulaList(MyTolidFormulaDATA.TolidFormulaId);
                for (int i = 0; i < MyTolidFormulaDATA.SubFormulList.Count; i++)
                {
                    MyTolidFormulaDATA.SubFormulList[i].TheTolidFormulInFormulaItem = TolidFormulInFormulaItemDA.FillTolidFormulItemInFormulaList(MyTolidFormulaDATA.SubFormulList[i].TolidFormulInFormulaId);
                }
            }
            catch (Exception ex)
            {
                // As in the other loaders, a failure anywhere in the detail stage returns null
                // instead of a partial formula.
                MyTolidFormulaDATA = null;
            }
            return MyTolidFormulaDATA;
        }

        /// <summary>
        /// بدست آوردن فرمول تولید یا تجزیه بر اساس آیدی کالا
        /// </summary>
        /// <param name="ProductId"> </param>
        /// <returns></returns>
        public TolidFormulaDATA GetByProductId(int ProductId, char TypeLine)
        {
            // Reader-based lookup by product and TypeLine that fills TheTolidFormulaItem as
            // GetById does. Unlike GetById, it shows no message when the header read fails.
            TolidFormulaDATA MyTolidFormulaDATA = new TolidFormulaDATA();

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;
                    // ProductId and TypeLine are not selected because they are the filter values;
                    // they are copied from the arguments below.
                    theCommand.CommandText = "SELECT     TolidFormulaId,AnbarId, ProductCode, UOMId, Comment, UserId, myTimeStamp " +
                      "  FROM         dbo.TolidFormula " +
                   "where ProductId=@ProductId AND TypeLine=@TypeLine";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", ProductId);
                    // TypeLine is sent as a one-character string, the same form in which Insert
                    // and Update write the column.
                    theCommand.Parameters.AddWithValue("@TypeLine", TypeLine.ToString());

                    try
                    {
                        theCon.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            // Only the first matching row is read, so a second formula for the
                            // same product and TypeLine is ignored. No match throws into the catch
                            // below.
                            myReader.Read();
                            int Field_1 = myReader.GetOrdinal("TolidFormulaId");
                            int Field_2 = myReader.GetOrdinal("AnbarId");
                            int Field_3 = myReader.GetOrdinal("ProductCode");
                            int Field_4 = myReader.GetOrdinal("UOMId");
                            int Field_5 = myReader.GetOrdinal("Comment");
                            int Field_6 = myReader.GetOrdinal("UserId");
                            int Field_7 = myReader.GetOrdinal("myTimeStamp");
                            MyTolidFormulaDATA.ProductId = ProductId;
                            MyTolidFormulaDATA.TypeLine = TypeLine;
                            // TolidFormulaId comes from the row, and every detail call below uses
                            // it, so the whole detail stage depends on this read having succeeded.
                            if (!myReader.IsDBNull(Field_1)) { MyTolidFormulaDATA.TolidFormulaId = Convert.ToInt32(myReader[Field_1]); }
                            if (!myReader.IsDBNull(Field_2)) { MyTolidFormulaDATA.AnbarId = Convert.ToInt32(myReader[Field_2]); }
                            if (!myReader.IsDBNull(Field_3)) { MyTolidFormulaDATA.ProductCode = Convert.ToString(myReader[Field_3]); }
                            if (!myReader.IsDBNull(Field_4)) { MyTolidFormulaDATA.UOMId = Convert.ToInt32(myReader[Field_4]); }
                            if (!myReader.IsDBNull(Field_5)) { MyTolidFormulaDATA.Comment = Convert.ToString(myReader[Field_5]); }
                            if (!myReader.IsDBNull(Field_6)) { MyTolidFormulaDATA.UserId = Convert.ToInt32(myReader[Field_6]); }
                            if (!myReader.IsDBNull(Field_7)) { MyTolidFormulaDATA.MyTimeStamp = (byte[])(myReader[Field_7]); }

                        }
                    }

                    catch (Exception ex)
                    {
                        // This catch shows nothing, so a missing formula ends as a silent null
                        // once the detail stage also fails.
                        MyTolidFormulaDATA = null;

                    }
                }
            }



            try
            {
                AnbarDA AnbarDA = new AnbarDA();
                MyTolidFormulaDATA.TheAnbar = AnbarDA.GetByIdByDapper(MyTolidFormulaDATA.AnbarId);
                ProductDA ProductDA = new ProductDA();
                MyTolidFormulaDATA.TheProduct = ProductDA.GetByIdByDapper(MyTolidFormulaDATA.ProductId);
                UOMDA UOMDA = new UOMDA();
                MyTolidFormulaDATA.TheUOM = UOMDA.GetByIdByDapper(MyTolidFormulaDATA.UOMId);
                UserDA UserDA = new UserDA();
                MyTolidFormulaDATA.TheUser = UserDA.GetById(MyTolidFormulaDATA.UserId);
                TolidFormulaItemDA TolidFormulaItemDA = new TolidFormulaItemDA();
                MyTolidFormulaDATA.TheTolidFormulaItem = TolidFormulaItemDA.FillTolidFormulaList(MyTolidFormulaDATA.TolidFormulaId);
                TolidFormula_HazinehSarfaslDA MyTolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();
                MyTolidFormulaDATA.TheTolidFormula_HazinehSarfasl = MyTolidFormula_HazinehSarfaslDA.FillTolidFormula_HazinehSarfaslList(MyTolidFormulaDATA.TolidFormulaId);
                TolidFormulInFormulaDA TolidFormulInFormulaDA = new TolidFormulInFormulaDA();
                MyTolidFormulaDATA.SubFormulList = TolidFormulInFormulaDA.FillTolidFormulInFormulaList(MyTolidFormulaDATA.TolidFormulaId);
                TolidFormulInFormulaItemDA TolidFormulInFormulaItemDA = new TolidFormulInFormulaItemDA();
                for (int i = 0; i < MyTolidFormulaDATA.SubFormulList.Count; i++)
                {
                    // Each sub-formula's items are looked up by its own id. An empty SubFormulList
                    // skips the loop.
                    MyTolidFormulaDATA.SubFormulList[i].TheTolidFormulInFormulaItem = TolidFormulInFormulaItemDA.FillTolidFormulItemInFormulaList(MyTolidFormulaDATA.SubFormulList[i].TolidFormulInFormulaId);
                }
            }
            catch (Exception ex)
            {
                MyTolidFormulaDATA = null;
            }

            return MyTolidFormulaDATA;
        }

       
        #endregion Selects

        #region Inserts ( Count: 1 )

        /// <summary>
        /// ذخیره فرمول تولید آماده همراه با لیست آیتمها
        /// </summary>
        /// <param name="TolidFormula_Data">اطلاعات لیست فرمول تولید آماده</param>
        /// <returns></returns>
        public int Insert(TolidFormulaDATA TolidFormula_Data)
        {
            // Writes a formula header and all its children in one transaction. It returns the new
            // TolidFormulaId, or 0 when nothing was committed.
            TolidFormula_HazinehSarfaslDA TolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();

            int myId = 0;

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    // InsertToTolidFormula is a stored procedure; ExecuteScalar below reads the
                    // first column of its first result row as the new id.
                    theCommand.CommandText = "InsertToTolidFormula";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@AnbarId", TolidFormula_Data.AnbarId);
                    theCommand.Parameters.AddWithValue("@ProductId", TolidFormula_Data.ProductId);
                    theCommand.Parameters.AddWithValue("@ProductCode", TolidFormula_Data.ProductCode);
                    theCommand.Parameters.AddWithValue("@UOMId", TolidFormula_Data.UOMId);
                    theCommand.Parameters.AddWithValue("@Comment", TolidFormula_Data.Comment);
                    theCommand.Parameters.AddWithValue("@UserId", TolidFormula_Data.UserId);
                    theCommand.Parameters.AddWithValue("@TypeLine", TolidFormula_Data.TypeLine.ToString());
                    try
                    {
                        theCon.Open();
                        // The transaction is begun after Open because it needs an open connection.
                        // Every child insert reuses theCommand, which carries this transaction, so
                        // work done through it joins the same commit or rollback.
                        using (SqlTransaction theTransaction = theCon.BeginTransaction())
                        {
                            theCommand.Transaction = theTransaction;
                            try
                            {

                                // A null result leaves myId at 0.
                                object resalt = theCommand.ExecuteScalar();
                                if (resalt != null) { myId = Convert.ToInt32(resalt); }
                                TolidFormulaItemDA MyTolidFormulaItemDA = new TolidFormulaItemDA();

                                TolidFormulInFormulaDA MyTolidFormulInFormulaDA = new TolidFormulInFormulaDA();

                                // Each child is given the new header id before it is written. The
                                // order is HazinehSarfasl rows, then items, then sub-formulas. All
                                // three lists must be non-null even when empty, because their
                                // Count is read.
                                for (int i = 0; i < TolidFormula_Data.TheTolidFormula_HazinehSarfasl.Count; i++)
                                {
                                    TolidFormula_Data.TheTolidFormula_HazinehSarfasl[i].TolidFormulaId = myId;
                                    // The HazinehSarfasl insert receives the shared command, so
                                    // its write belongs to this transaction.
                                    TolidFormula_HazinehSarfaslDA.Insert(TolidFormula_Data.TheTolidFormula_HazinehSarfasl[i], theCommand);
                                }

                                for (int i = 0; i < TolidFormula_Data.TheTolidFormulaItem.Count; i++)
                                {
                                    TolidFormula_Data.TheTolidFormulaItem[i].TolidFormulaId = myId;
                                    MyTolidFormulaItemDA.Insert(TolidFormula_Data.TheTolidFormulaItem[i], theCommand);
                                }
                                for (int i = 0; i < TolidFormula_Data.SubFormulList.Count; i++)
                                {
                                    TolidFormula_Data.SubFormulList[i].TolidFormulaId = myId;
                                    MyTolidFormulInFormulaDA.Insert(TolidFormula_Data.SubFormulList[i], theCommand);
                                }
                                // The commit happens only after every child insert has returned,
                                // and the success message is shown from this data layer before the
                                // id is returned.
                                theTransaction.Commit();
                                XtraMessageBox.Show("عملیات انجام شد ");
                            }
                            catch (Exception ex)
                            {
                                // Rolling back also undoes the header, and myId is reset so the
                                // caller never receives the id of a row that was not kept.
                                theTransaction.Rollback();
                                myId = 0;
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when Open or BeginTransaction fails; myId is still 0 at this
                        // point.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myId;
        }

        #endregion Inserts

        #region Updates ( Count: 1 )
        /// <summary>
        /// ویرایش فرمول تولید آماده
        /// </summary>
        /// <param name="TolidFormula_Data"> فرمول تولید آماده</param>
        /// <param name="NetWorkCode"></param>
        public void Update(TolidFormulaDATA TolidFormula_Data, out int NetWorkCode)
        {


            // NetWorkCode ends as 0 after a commit, -1 when the stored row is missing or any step
            // throws, and 1 when the row version differs. The checks for -1 and 1 return before
            // any SQL is written.
            TolidFormula_HazinehSarfaslDA TolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();
            NetWorkCode = 0;//موفقیت آمیز
            // Reloads the stored formula through GetById. This supplies both the current row
            // version and the old sub-formula list whose items are deleted further down.
            TolidFormulaDATA MyTolidFormulaDATA = GetById(TolidFormula_Data.TolidFormulaId);
            if (MyTolidFormulaDATA == null) { NetWorkCode = -1; return; }//اطلاعات در جدول وجود ندارد
            // Compares the two row versions element by element over the length of the stored one,
            // so the caller's array must be at least that long. For example, versions that differ
            // only in their last byte stop the loop at that byte and return code 1.
            int arrayCount = MyTolidFormulaDATA.MyTimeStamp.GetLength(0);
            for (int i = 0; i < arrayCount; i++)
            {
                // Each byte is turned into its decimal text before the comparison, so equal bytes
                // produce equal strings.
                string a = TolidFormula_Data.MyTimeStamp.GetValue(i).ToString();
                string b = MyTolidFormulaDATA.MyTimeStamp.GetValue(i).ToString();
                if (a != b)
                {
                    NetWorkCode = 1;//اطلاعات توسط فرد دیگری در حال ویرایش است
                    return;
                }
            }


            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;
                    // The WHERE clause also requires the row version to match, which catches a
                    // change made between the comparison above and this statement.
                    theCommand.CommandText = "Update TolidFormula  set " +
                    "AnbarId=@AnbarId,ProductId=@ProductId,ProductCode=@ProductCode, UOMId=@UOMId,Comment=@Comment,UserId=@UserId,TypeLine=@TypeLine where TolidFormulaId=@TolidFormulaId and myTimeStamp=@myTimeStamp";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@TolidFormulaId", TolidFormula_Data.TolidFormulaId);
                    theCommand.Parameters.AddWithValue("@AnbarId", TolidFormula_Data.AnbarId);
                    theCommand.Parameters.AddWithValue("@ProductId", TolidFormula_Data.ProductId);
                    theCommand.Parameters.AddWithValue("@ProductCode", TolidFormula_Data.ProductCode);
                    theCommand.Parameters.AddWithValue("@UOMId", TolidFormula_Data.UOMId);
                    theCommand.Parameters.AddWithValue("@Comment", TolidFormula_Data.Comment);
                    theCommand.Parameters.AddWithValue("@UserId", TolidFormula_Data.UserId);
                    theCommand.Parameters.AddWithValue("@TypeLine", TolidFormula_Data.TypeLine.ToString());
                    // The caller's copy of the row version is the value the UPDATE matches
                    // against.
                    theCommand.Parameters.AddWithValue("@myTimeStamp", TolidFormula_Data.MyTimeStamp);

                    try
                    {
                        theCon.Open();
                        using (SqlTransaction theTransaction = theCon.BeginTransaction())
                        {
                            theCommand.Transaction = theTransaction;
                            try
                            {

                                // Zero affected rows means the row version no longer matched. The
                                // method reports code 1 and rolls back before any child row is
                                // touched.
                                if (theCommand.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    theTransaction.Rollback();
                                    return;
                                }

                                // Items are replaced as a whole: every existing item of the
                                // formula is deleted, then each item in the caller's list is
                                // inserted again, so any item missing from the list is removed.
                                TolidFormulaItemDA MyTolidFormulaItemDA = new TolidFormulaItemDA();
                                MyTolidFormulaItemDA.Delete(TolidFormula_Data.TolidFormulaId, theCommand);
                                for (int i = 0; i < TolidFormula_Data.TheTolidFormulaItem.Count; i++)
                                {
                                    // Every incoming item is stamped with this formula's id,
                                    // whatever id it carried before.
                                    TolidFormula_Data.TheTolidFormulaItem[i].TolidFormulaId = TolidFormula_Data.TolidFormulaId;
                                    MyTolidFormulaItemDA.Insert(TolidFormula_Data.TheTolidFormulaItem[i], theCommand);
                                }


                                // Sub-formulas are replaced the same way. Their item rows are
                                // deleted using the ids of the old sub-formulas from the reloaded
                                // copy, because the caller's list describes only what is inserted
                                // next.
                                TolidFormulInFormulaDA TolidFormulInFormulaDA = new TolidFormulInFormulaDA();
                                TolidFormulInFormulaDA.Delete(TolidFormula_Data.TolidFormulaId, theCommand);

                                // The Count check only skips creating the item DA when the stored
                                // formula had no sub-formulas.
                                if (MyTolidFormulaDATA.SubFormulList.Count > 0)
                                {
                                    TolidFormulInFormulaItemDA TolidFormulInFormulaItemDA = new TolidFormulInFormulaItemDA();
                                    for (int k = 0; k < MyTolidFormulaDATA.SubFormulList.Count; k++)
                                    {
                                        TolidFormulInFormulaItemDA.Delete(MyTolidFormulaDATA.SubFormulList[k].TolidFormulInFormulaId, theCommand);
                                    }
                                }
                                for (int i = 0; i < TolidFormula_Data.SubFormulList.Count; i++)
                                {
                                    TolidFormula_Data.SubFormulList[i].TolidFormulaId = TolidFormula_Data.TolidFormulaId;
                                    TolidFormulInFormulaDA.Insert(TolidFormula_Data.SubFormulList[i], theCommand);
                                }

                                // HazinehSarfasl rows are deleted and re-inserted last. All of
                                // these steps share the transaction, so a throw in any of them
                                // also rolls back the header change.
                                TolidFormula_HazinehSarfaslDA.Delete(TolidFormula_Data.TolidFormulaId, theCommand);
                                for (int i = 0; i < TolidFormula_Data.TheTolidFormula_HazinehSarfasl.Count; i++)
                                {
                                    TolidFormula_Data.TheTolidFormula_HazinehSarfasl[i].TolidFormulaId = TolidFormula_Data.TolidFormulaId;
                                    TolidFormula_HazinehSarfaslDA.Insert(TolidFormula_Data.TheTolidFormula_HazinehSarfasl[i], theCommand);
                                }

                                theTransaction.Commit();
                                XtraMessageBox.Show("عملیات انجام شد ");
                            }
                            catch (Exception ex)
                            {
                                // Rolls back everything done since BeginTransaction, including the
                                // header update, before showing the error.
                                NetWorkCode = -1;
                                theTransaction.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when Open or BeginTransaction fails, before any write.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

        }
 

        #endregion Updates

        #region Deletes ( Count: 1 )

        /// <summary>
        /// حذف یک فرمول تولید افر خودش و لیست اجزای آن
        /// </summary>
        /// <param name="TolidFormulaId"> آیدی فرمول تولید</param>
        /// <returns></returns>
        public bool Delete(int TolidFormulaId)
        {
            // Removes a formula together with its children in one transaction, and returns true
            // only after the commit.
            bool myResalt = false;
            TolidFormulaItemDA MyTolidFormulaItemDA = new TolidFormulaItemDA();
            TolidFormula_HazinehSarfaslDA TolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();
            TolidFormulInFormulaDA TolidFormulInFormulaDA = new TolidFormulInFormulaDA();
            TolidFormulInFormulaItemDA TolidFormulInFormulaItemDA = new TolidFormulInFormulaItemDA();
            // This lookup runs before the connection and transaction exist, so it reads outside
            // the transaction. Its result decides below whether sub-formula items are deleted.
            TolidFormulInFormulaDATA TheTolidFormulInFormula = TolidFormulInFormulaDA.GetById(TolidFormulaId);

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                try
                {
                    theCon.Open();
                    using (SqlTransaction theTransaction = theCon.BeginTransaction())
                    {
                        try
                        {
                            using (SqlCommand theCommand = new SqlCommand())
                            {
                                theCommand.Connection = theCon;
                                theCommand.Transaction = theTransaction;
                                theCommand.CommandType = CommandType.Text;
                                // The header row is deleted last, after the rows keyed by its id.
                                // The order is items, sub-formula links, items of the looked-up
                                // sub-formula, then HazinehSarfasl rows.
                                MyTolidFormulaItemDA.Delete(TolidFormulaId, theCommand);
                                TolidFormulInFormulaDA.Delete(TolidFormulaId, theCommand);
                                if (TheTolidFormulInFormula != null)
                                {
                                    TolidFormulInFormulaItemDA.Delete(TheTolidFormulInFormula.TolidFormulInFormulaId, theCommand);
                                }
                                TolidFormula_HazinehSarfaslDA.Delete(TolidFormulaId, theCommand);
                                // The command type, text and parameters are all set again because
                                // the same command object was just handed to the helpers above.
                                theCommand.CommandType = CommandType.Text;
                                theCommand.CommandText = "delete from TolidFormula  where TolidFormulaId=@TolidFormulaId";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
                                theCommand.ExecuteNonQuery();
                                theTransaction.Commit();
                                myResalt = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Rollback restores the deleted children and the header alike, and
                            // myResalt stays false.
                            theTransaction.Rollback();
                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure to open the connection lands here, which also leaves the result
                    // false.
                    XtraMessageBox.Show(ex.Message);
                }
            }
            return myResalt;
        }

        #endregion Deletes

        #region Finders ( Count: 4 )
        /// <summary>
        /// Returns one summary row per formula with the product, unit and user names and a label
        /// for TypeLine. An error shows a message and returns the empty list.
        /// </summary>
        public List<TolidFormulaDapperDTO> FindDTOByDapper(string Criteria)
        {
            List<TolidFormulaDapperDTO> MyList = new List<TolidFormulaDapperDTO>();

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // Criteria is appended verbatim after the last join, so it has to carry its
                    // own keyword such as WHERE, or be empty to return every formula. Formulas
                    // whose product, user or unit row is missing are dropped by the inner joins.
                    string sqlCommand = "SELECT     dbo.TolidFormula.TolidFormulaId,  CASE WHEN dbo.TolidFormula.TypeLine = 'T' THEN 'فرمول تولید' WHEN  dbo.TolidFormula.TypeLine = 'J' THEN 'فرمول تجزیه' ELSE 'فرمول ناشناخته' END  AS FormulType," +
                                        "dbo.Product.ProductName, dbo.UOM.UOMName, dbo.Users.UserName,  dbo.TolidFormula.Comment " +
                                           " FROM         dbo.TolidFormula INNER JOIN " +
                                           " dbo.Product ON dbo.TolidFormula.ProductId = dbo.Product.ProductId INNER JOIN " +
                                           " dbo.Users ON dbo.TolidFormula.UserId = dbo.Users.UserId INNER JOIN " +
                                           " dbo.UOM ON dbo.TolidFormula.UOMId = dbo.UOM.UOMId  " + Criteria;

                    MyList = db.Query<TolidFormulaDapperDTO>(sqlCommand).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return MyList;
        }

        /// <summary>
        /// بدست آوردن جدول فرمول تولید بر اساس شرط 
        /// </summary>
        /// <param name="Criteria"> شرط</param>
        /// <returns></returns>
        public DataSet FindDataSetDTO(string Criteria)
        {
            // Fills one DataSet with two tables: TolidFormulaDT for headers and TolidFormulaItemDT
            // for their items. Both are filtered by the same Criteria, so the criteria may only
            // name columns present in both queries, such as those of dbo.TolidFormula.
            DataSet resulte = new DataSet();
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;
                    // A header is listed only when it has a Product_Anbar row for its warehouse
                    // and product, plus matching product, unit, subgroup, main group and user
                    // rows.
                    theCommand.CommandText = "SELECT     dbo.TolidFormula.TolidFormulaId,  " +
                     "  CASE WHEN dbo.TolidFormula.TypeLine = 'T' THEN 'فرمول تولید' WHEN  dbo.TolidFormula.TypeLine = 'J' THEN 'فرمول تجزیه' ELSE 'فرمول ناشناخته' END AS FormulType,  " +
                     "  dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormula.ProductCode,  " +
                     "  dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName, dbo.Users.UserName, dbo.TolidFormula.Comment  " +
                     "  FROM         dbo.TolidFormula INNER JOIN " +
                     "  dbo.Product_Anbar ON dbo.TolidFormula.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                     "  dbo.TolidFormula.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                     "  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                     "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                     "  dbo.UOM ON dbo.TolidFormula.UOMId = dbo.UOM.UOMId INNER JOIN " +
                     "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                     "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                     "   dbo.Users ON dbo.TolidFormula.UserId = dbo.Users.UserId " + Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theCon.Open();
                        using (SqlDataAdapter theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(resulte, "TolidFormulaDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in the first query only leaves out the header table; the
                        // second query still runs.
                        XtraMessageBox.Show(ex.Message);
                    }
                }

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;

                    // Item rows join back to their header, so Criteria written against
                    // dbo.TolidFormula filters them in the same way. UOM gives the item's unit
                    // name and UOM_1 gives its base unit name.
                    theCommand.CommandText = "SELECT     dbo.TolidFormula.TolidFormulaId, dbo.TolidFormulaItem.TolidFormulaItemId,  dbo.Anbar.AnbarName, " +
                                             " dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormulaItem.ProductCode," +
                                             " dbo.Product.ProductFanniCode, dbo.Product.ProductName,  " +
                                             "  dbo.TolidFormulaItem.Few, dbo.UOM.UOMName, dbo.TolidFormulaItem.FewInUOM, UOM_1.UOMName AS BaseUOMName,  " +
                                             "  dbo.TolidFormulaItem.Description " +
                                             " FROM         dbo.TolidFormula INNER JOIN " +
                                             "  dbo.TolidFormulaItem ON dbo.TolidFormula.TolidFormulaId = dbo.TolidFormulaItem.TolidFormulaId INNER JOIN " +
                                             "  dbo.Product_Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                                             "  dbo.TolidFormulaItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                             "  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                                             "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                             "  dbo.UOM ON dbo.TolidFormulaItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                                             "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                             "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                             " dbo.UOM AS UOM_1 ON dbo.TolidFormulaItem.BaseUOMId = UOM_1.UOMId ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        // The connection opened for the first query is still open here. If that
                        // Open failed, Fill opens and closes the connection by itself.
                        using (SqlDataAdapter theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(resulte, "TolidFormulaItemDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }


            }
            return resulte;
        }

        /// <summary>
        ///  بدست آوردن جدول کدهای کالای فرمول های موجود با طرح موجودی و فرمول تولید یا تجزیه
        /// </summary>
        /// <param name="_TypeLine"> فرمول تولید یا تجزیه</param>
        /// <returns></returns>
        public DataSet FindAllFormulaId(char _TypeLine)
        {
            // Lists the warehouse, product id, code and name of every formula with the given
            // TypeLine in a table named TolidFormula. On error the DataSet comes back with no
            // tables.
            DataSet resulte = new DataSet();
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;
                    // TOP (100) PERCENT keeps every row. Only formulas whose warehouse and product
                    // pair exists in Product_Anbar are listed.
                    theCommand.CommandText = " SELECT   TOP (100) PERCENT dbo.TolidFormula.AnbarId, dbo.TolidFormula.ProductId, dbo.TolidFormula.ProductCode, dbo.Product.ProductName " +
                                              " FROM dbo.TolidFormula INNER JOIN  " +
                                              " dbo.Product_Anbar ON dbo.TolidFormula.AnbarId = dbo.Product_Anbar.AnbarId AND  " +
                                              " dbo.TolidFormula.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                                              " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId " +
                                              " Where (dbo.TolidFormula.TypeLine=@TypeLine)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@TypeLine", _TypeLine.ToString());
                    try
                    {
                        theCon.Open();
                        using (SqlDataAdapter theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(resulte, "TolidFormula");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return resulte;
        }

        /// <summary>
        /// Returns the product ids and names of the formulas of one TypeLine, sorted by product
        /// name, in a table named TolidFormula.
        /// </summary>
        public DataSet FindAllFormulaWithId(char _TypeLine, string Criteria)
        {
            DataSet resulte = new DataSet();
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;
                    // Criteria sits between the TypeLine condition and ORDER BY, so it must start
                    // with AND or OR, or be empty.
                    theCommand.CommandText = " SELECT     TOP (100) PERCENT dbo.TolidFormula.ProductId, dbo.Product.ProductName " +
                                             " FROM         dbo.TolidFormula INNER JOIN " +
                                             "       dbo.Product ON dbo.TolidFormula.ProductId = dbo.Product.ProductId " +
                                              " Where (dbo.TolidFormula.TypeLine=@TypeLine)" + Criteria + " ORDER BY dbo.Product.ProductName ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@TypeLine", _TypeLine.ToString());
                    try
                    {
                        theCon.Open();
                        using (SqlDataAdapter theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(resulte, "TolidFormula");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return resulte;
        }
        #endregion Finders

        #region CheckExistence ( Count: 1 )
        /// <summary>
        /// بررسی موجود بودن آیدی کالا در جدول فرمول تولید
        /// </summary>
        /// <param name="_AnbarId"> آیدی انبار</param>
        /// <param name="_ProductId"> آیدی کالا</param>
        /// <returns></returns>
        public int SumExistProductInTolidFormulaTable(int _AnbarId, int _ProductId)
        {
            // Counts the formulas for a warehouse and product pair. A result of 0 means either
            // that none exist or that the query failed, since errors are only shown and not
            // returned.
            int result = 0;
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     COUNT(*) AS Few" +
                                              " FROM         dbo.TolidFormula " +
                                             "  WHERE     (AnbarId = @AnbarId) AND (ProductId = @ProductId)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                    theCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);

                    try
                    {
                        theCon.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            // COUNT(*) always yields one row, so the Read and empty-string checks
                            // only guard the conversion.
                            if (myReader.Read() && myReader["Few"].ToString() != "")
                            {
                                result = Convert.ToInt32(myReader["Few"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return result;
        }

        #endregion CheckExistence

        #region BalanceCalculators ( Count: 1 )

        /// <summary>
        /// بدست آوردن تعدادی از یک کالا با یک واحد مشخص شده در جدول فرمول تولید
        /// </summary>
        /// <param name="myProductId"> آیدی کالا</param>
        /// <param name="myUOMId"> آیدی واحد</param>
        /// <returns></returns>
        public int SumFewUOMId(int myProductId, int myUOMId)
        {
            // Counts the header rows in dbo.TolidFormula for a product whose own UOMId equals the
            // given unit; formula items are not considered.
            int result = 0;
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     COUNT(*) AS FewUOMId " +
                                              " FROM     dbo.TolidFormula  " +
                                             "  WHERE     (UOMId = @UOMId) AND (ProductId = @ProductId) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", myProductId);
                    theCommand.Parameters.AddWithValue("@UOMId", myUOMId);
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            if (myReader.Read() && myReader["FewUOMId"].ToString() != "")
                            {
                                result = Convert.ToInt32(myReader["FewUOMId"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            return result;
        }
        #endregion BalanceCalculators

        #region generals ( Count: 1 )

        /// <summary>
        /// به روز رسانی واحد پایه فرمول تولید
        /// </summary>
        /// <param name="Product_Id"> آیدی کالا </param>
        /// <param name="BaseUOMId"> آیدی واحد پایه</param>
        /// <param name="theCommand"> دستور اجرا</param>
        public void UpdateBaseUOMId(int Product_Id, int BaseUOMId, SqlCommand theCommand)
        {
            // Runs on the caller's command, so the caller owns the open connection and any
            // transaction. The command's previous type, text and parameters are overwritten.
            theCommand.CommandType = CommandType.Text;
            // Every formula of the product is changed, across all warehouses and both TypeLine
            // values.
            theCommand.CommandText = "update dbo.TolidFormula  set  UOMId=@BaseUOMId  where ProductId=@ProductId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BaseUOMId", BaseUOMId);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);
            // Exceptions are not caught here and reach the caller, which can then roll back its
            // transaction.
            theCommand.ExecuteNonQuery();
        }

        #endregion generals

        #region checks ( Count: 1 )

        public TolidFormulaSimpleDATA GetTolidFormulaSimpleOfDeleteingProduct(int AnbarId, int ProductId)
        {
            // Finds one formula of the warehouse and product that has at least one item, and
            // labels its TypeLine. No match returns null, while an error returns this empty
            // instance because the assignment below never runs.
            TolidFormulaSimpleDATA MyTolidFormulaSimpleDATA = new TolidFormulaSimpleDATA();

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // The inner join with TolidFormulaItem repeats a formula once per item, and
                    // FirstOrDefault reduces that to one row. Any TypeLine other than 'T' receives
                    // the second label.
                    string sqlCommand = "SELECT     dbo.TolidFormula.TolidFormulaId, CASE WHEN dbo.TolidFormula.TypeLine = 'T' THEN 'تولید' ELSE 'تجزیه' END AS FormulType " +
                        "  FROM dbo.TolidFormula INNER JOIN  " +
                                       " dbo.TolidFormulaItem ON dbo.TolidFormula.TolidFormulaId = dbo.TolidFormulaItem.TolidFormulaId   " +
                        "   WHERE (dbo.TolidFormula.AnbarId = @AnbarId) AND (dbo.TolidFormula.ProductId = @ProductId)";
                    MyTolidFormulaSimpleDATA = db.Query<TolidFormulaSimpleDATA>(sqlCommand, new { AnbarId, ProductId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return MyTolidFormulaSimpleDATA;
        }
        #endregion checks

        #endregion methods
    }
}
