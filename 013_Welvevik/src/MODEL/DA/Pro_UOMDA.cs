/*
 * Reads and writes rows of dbo.Pro_UOM, which ties a product to a unit along with a conversion
 * factor, sale price, per-unit product code, discount and MasrafkonandehPrice, and joins dbo.UOM
 * wherever a unit name is needed. Most methods open their own SqlConnection from the connection
 * string captured by the constructor. IsValidPro_UOMId, InsertByDapper and
 * GetProductIdByProductCodeDapper instead take a connection string from the caller, and one
 * GetByProductId_UOMId overload runs on a command the caller supplies. The single-row getters fill
 * a new Pro_UOMDATA and then, once the reader is closed, attach the UOMDA record for its UOMId.
 * Except in the overload that takes a SqlCommand, failures while opening or querying are caught
 * rather than rethrown: they are shown in an XtraMessageBox or swallowed, and the caller gets a
 * default such as 0, false, an empty list or a partly filled object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Dapper;
using System.Linq;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Holds no state besides the connection string, and each method either creates and disposes
    /// its own connection or uses the caller's, so one instance can serve many calls.
    /// </summary>
    public  class Pro_UOMDA
    {
        /// <summary>
        /// Connection string for every method that does not take one as an argument; it is copied
        /// once in the constructor, so a later change to SplashForm.ConStr does not reach an
        /// instance that already exists.
        /// </summary>
        string _ConSTR;

        public Pro_UOMDA()
        {
            // Must run after SplashForm.ConStr has been set, because whatever value it holds at
            // this moment is the one every connection from this instance will use.
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// مشخص میکند کد محصول وجود دارد یا نه
        /// </summary>
        /// <param name="Pro_UOMId">کد محصول</param>
        public bool IsValidPro_UOMId(string connectionString, int Pro_UOMId, bool withMessage = false)
        {
            bool isValid = false;

            int myPro_UOMId = 0;
            try
            {
                // Uses the caller's connection string rather than _ConSTR, so the check can run
                // against a database other than the main one.
                using (IDbConnection cn = new SqlConnection(connectionString))
                {
                    string sql = " SELECT     ISNULL(Pro_UOMId,0) AS Pro_UOMId  "+
"FROM  dbo.Pro_UOM " +
" WHERE     (Pro_UOMId = @Pro_UOMId)";


                    // QuerySingleOrDefault gives 0 when no row matches and throws when more than
                    // one does, and the ISNULL turns a NULL id into 0; all three cases leave
                    // myPro_UOMId at 0 and end as false.
                    myPro_UOMId = cn.QuerySingleOrDefault<int>(sql,
                        new { Pro_UOMId = Pro_UOMId });
                }
            }
            catch (Exception ex)
            {
                // A failure becomes false either way; withMessage only decides whether the user
                // also sees the error text.
                if (withMessage)
                {
                    XtraMessageBox.Show(ex.Message, "خطا  ",
                 MessageBoxButtons.OK, MessageBoxIcon.Error,
                 MessageBoxDefaultButton.Button1);
                }
            }

            // Only a positive id counts as found, so a row whose Pro_UOMId is 0 or negative is
            // reported as missing.
            if (myPro_UOMId > 0)
                isValid = true;

            return isValid;
        }



        /// <summary>
        /// Returns every unit row of ProductId, each with TheUOM filled by a further query per row
        /// through UOMDA.GetByIdByDapper, so a product with three units costs four round trips.
        /// </summary>
        public List<Pro_UOMDATA> GetAllPro_UOM(int ProductId)
        {
            List<Pro_UOMDATA> Pro_UOMDATAList = new List<Pro_UOMDATA>();
            UOMDA dA_UOM = new UOMDA();
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string sql = "SELECT  Pro_UOMId,ProductId,UOMId,ConvertionFactor,SalePrice,ProductCode,PercentDiscount," +
                                "MasrafkonandehPrice " +
                              " FROM   dbo.Pro_UOM " +
                              " WHERE (ProductId=@ProductId )";

                    // Dapper maps the selected columns to Pro_UOMDATA properties by name; if the
                    // query throws, the list stays the empty one created above and the loop below
                    // does nothing.
                    Pro_UOMDATAList = cn.Query<Pro_UOMDATA>(sql, new { ProductId = ProductId },
                        commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error,
                                               MessageBoxDefaultButton.Button1);
            }

            if (Pro_UOMDATAList != null)
            {
                for (int i = 0; i < Pro_UOMDATAList.Count; i++)
                {
                    // Runs after the connection above is disposed, so each lookup goes through
                    // UOMDA on its own; an exception from it is not caught by this method.
                    Pro_UOMDATAList[i].TheUOM = dA_UOM.GetByIdByDapper(Pro_UOMDATAList[i].UOMId);
                }
            }
            return Pro_UOMDATAList;
        }

        /// <summary>
        /// Writes a Pro_UOMDATA into the database at connectionString while keeping its own
        /// Pro_UOMId, and returns true only when the batch ran without throwing; any error is
        /// swallowed and no message is shown.
        /// </summary>
        public bool InsertByDapper(string connectionString, Pro_UOMDATA myPro_UOM)
        {

            bool Successfull = false;


            try
            {
                using (IDbConnection cn = new SqlConnection(connectionString))
                {
                    // IDENTITY_INSERT ON lets the explicit Pro_UOMId be written, and the statement
                    // only succeeds when Pro_UOM has an identity column; it is switched off in the
                    // same batch because SQL Server allows only one table per session to have it
                    // on.
                    string sql = "SET IDENTITY_INSERT dbo.Pro_UOM ON " +
"Insert Into dbo.Pro_UOM " +
" (Pro_UOMId,ProductId,UOMId,ConvertionFactor,SalePrice,ProductCode," +
"PercentDiscount,MasrafkonandehPrice)" +
"  Values " +
" (@Pro_UOMId,@ProductId,@UOMId,@ConvertionFactor,@SalePrice,@ProductCode,@PercentDiscount,@MasrafkonandehPrice)  " +
" SET IDENTITY_INSERT dbo.Pro_UOM OFF ";

                    // The property names of the anonymous object match the @names in the SQL, and
                    // Dapper binds them by name, so their order here does not matter.
                    cn.Execute(sql, new
                    {
                        Pro_UOMId = myPro_UOM.Pro_UOMId
                                      ,
                        ProductId = myPro_UOM.ProductId
                                      ,
                        UOMId = myPro_UOM.UOMId
                                      ,
                        ConvertionFactor = myPro_UOM.ConvertionFactor
                                      ,
                        SalePrice = myPro_UOM.SalePrice
                                      ,
                        ProductCode = myPro_UOM.ProductCode
                                      ,
                        PercentDiscount = myPro_UOM.PercentDiscount,
                        MasrafkonandehPrice = myPro_UOM.MasrafkonandehPrice

                    },
                    commandType: CommandType.Text);

                }

                Successfull = true;
            }
            catch (Exception)
            {
                Successfull = false;
            }


            return Successfull;
        }

        /// <summary>
        /// Counts the Pro_UOM rows of a product; a product with three unit rows gives 3, and an
        /// unknown product gives 0.
        /// </summary>
        public int SumFewUOM_IN_ProUOM(int myProductId)
        {
            int OutPut = 0;

            using (SqlConnection Sqlcn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = Sqlcn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     COUNT(*) AS FewUOM " +
                        " FROM         dbo.Pro_UOM  " +
                        " WHERE    (ProductId = @ProductId) ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", myProductId);

                    try
                    {
                        Sqlcn.Open();

                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // COUNT(*) always yields one row, so the Read check only matters if no
                            // row came back; the value is then converted to int.
                            if (theReader.Read() && theReader["FewUOM"].ToString() != "")
                            {
                                OutPut = Convert.ToInt32(theReader["FewUOM"]);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        // On error the message is shown and 0 is returned, which callers cannot
                        // tell apart from a product that has no units.
                        XtraMessageBox.Show(Ex.Message);
                    }
                }
            }

            return OutPut;
        }

        /// <summary>
        /// Removes the rows linking Product_Id to UOM_Id; nothing is returned, so a caller learns
        /// of a failure only through the message box.
        /// </summary>
        public void Delete(int Product_Id, int UOM_Id)
        {
            using (SqlConnection Sqlcn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = Sqlcn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Delete From Pro_UOM where ProductId=@ProductId"
                        + " AND UOMId=@UOMId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", Product_Id);
                    theCommand.Parameters.AddWithValue("@UOMId", UOM_Id);

                    try
                    {
                        Sqlcn.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        string str = ex.Message;
                        // When the failure comes from the foreign key
                        // FK_Product_Pro_UOMOfDefaultPro_UOM, the raw SQL text is replaced by a
                        // Persian message telling the user this unit is set as the default unit
                        // for invoices and cannot be deleted; any other error is shown as it is.
                        if (str.IndexOf("FK_Product_Pro_UOMOfDefaultPro_UOM") >= 0)
                        {
                            str = "کاربر گرامی :\nبدلیل اینکه این واحد را بعنوان واحد پیش فرض در فاکتور معرفی نموده اید ، نمی توانید آنرا حذف نمایید";
                        }
                        XtraMessageBox.Show(str, "خطا  ",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Removes every unit row of the product in one statement; unlike Delete, a blocking
        /// foreign key shows up only as the raw SQL message.
        /// </summary>
        public void DeleteProductId(int Product_Id)
        {
            using (SqlConnection Sqlcn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = Sqlcn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Delete From Pro_UOM  where ProductId=@ProductId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", Product_Id);

                    try
                    {
                        Sqlcn.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message, "خطا  ",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Changes only the factor, prices, code and discount of the row whose Pro_UOMId matches,
        /// leaving ProductId and UOMId as stored; a Pro_UOMId with no row updates nothing and shows
        /// no message.
        /// </summary>
        public void Update(Pro_UOMDATA ProUOM_Data)
        {
            using (SqlConnection Sqlcn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = Sqlcn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update Pro_UOM " +
                                             " set ConvertionFactor=@ConvertionFactor" +
                                             " , SalePrice=@SalePrice , ProductCode=@ProductCode ," +
                                               " PercentDiscount=@PercentDiscount ," +
                                               "MasrafkonandehPrice=@MasrafkonandehPrice" +
                                             " where Pro_UOMId=@Pro_UOMId";
                    theCommand.Parameters.Clear();
                    // Parameters are bound by name, so adding @Pro_UOMId between the others does
                    // not affect which value goes where.
                    theCommand.Parameters.AddWithValue("@ConvertionFactor", ProUOM_Data.ConvertionFactor);
                    theCommand.Parameters.AddWithValue("@SalePrice", ProUOM_Data.SalePrice);
                    theCommand.Parameters.AddWithValue("@Pro_UOMId", ProUOM_Data.Pro_UOMId);
                    theCommand.Parameters.AddWithValue("@ProductCode", ProUOM_Data.ProductCode);
                    theCommand.Parameters.AddWithValue("@PercentDiscount", ProUOM_Data.PercentDiscount);
                    theCommand.Parameters.AddWithValue("@MasrafkonandehPrice", ProUOM_Data.MasrafkonandehPrice);

                    try
                    {
                        Sqlcn.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message, "خطا  ",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// واحدی که میدهیم کد آن را برگردانیم
        /// </summary>
        /// <param name="ProUOM_Id"></param>
        /// <returns></returns>
        public Pro_UOMDATA GetById(int ProUOM_Id)
        {
            // Starts as a default object; any field the query does not fill keeps its default in
            // the returned result.
            Pro_UOMDATA ProUOM_Data = new Pro_UOMDATA();



            using (SqlConnection Sqlcn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = Sqlcn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     Pro_UOMId, " +
                        " ProductId, UOMId, ConvertionFactor " +
                        " ,SalePrice,ProductCode,PercentDiscount, " +
                        " MasrafkonandehPrice " +
                        " FROM         dbo.Pro_UOM where Pro_UOMId=@Pro_UOMId";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Pro_UOMId", ProUOM_Id);


                    try
                    {
                        Sqlcn.Open();

                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. With no matching row the ordinal
                            // lookups still succeed from the schema, but the first IsDBNull throws
                            // and the empty catch below ends the read, so the caller gets an
                            // object whose Pro_UOMId is the requested id and whose other fields
                            // are defaults.
                            theReader.Read();


                            int Pro_UOMIdField = theReader.GetOrdinal("Pro_UOMId");
                            int ProductId = theReader.GetOrdinal("ProductId");
                            int UOMIdField = theReader.GetOrdinal("UOMId");
                            int ConvertionFactor = theReader.GetOrdinal("ConvertionFactor");
                            int SalePrice = theReader.GetOrdinal("SalePrice");
                            int ProductCode = theReader.GetOrdinal("ProductCode");
                            int PercentDiscount = theReader.GetOrdinal("PercentDiscount");
                            int MasrafkonandehPrice = theReader.GetOrdinal("MasrafkonandehPrice");



                            // Pro_UOMId comes from the argument rather than from the row, and is
                            // set before any column is read; this is why a missing row still
                            // returns the requested id.
                            ProUOM_Data.Pro_UOMId = ProUOM_Id;

                            if (!theReader.IsDBNull(ProductId))
                                ProUOM_Data.ProductId = (int)theReader[ProductId];

                            if (!theReader.IsDBNull(UOMIdField))
                                ProUOM_Data.UOMId = (int)theReader[UOMIdField];

                            if (!theReader.IsDBNull(ConvertionFactor))
                                ProUOM_Data.ConvertionFactor = Convert.ToDecimal(theReader[ConvertionFactor]);

                            if (!theReader.IsDBNull(SalePrice))
                                ProUOM_Data.SalePrice = Convert.ToDecimal(theReader[SalePrice]);

                            if (!theReader.IsDBNull(ProductCode))
                                ProUOM_Data.ProductCode = Convert.ToString(theReader[ProductCode]);

                            if (!theReader.IsDBNull(PercentDiscount))
                                ProUOM_Data.PercentDiscount = Convert.ToDecimal(theReader[PercentDiscount]);

                            if (!theReader.IsDBNull(MasrafkonandehPrice))
                                ProUOM_Data.MasrafkonandehPrice = Convert.ToDecimal(theReader[MasrafkonandehPrice]);

                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            //این که خودش داخل بلاک جداگانه قرار گرفته بخاطر اینست که ادو دیتا ریدرش بسته شود
            try
            {
                // UOMId stays 0 when the row was missing or its UOMId was NULL, so TheUOM is only
                // loaded for a real unit; an error from that lookup is swallowed and leaves TheUOM
                // unset.
                if (ProUOM_Data.UOMId > 0)
                {
                    UOMDA myUOMDA = new UOMDA();
                    ProUOM_Data.TheUOM = myUOMDA.GetByIdByDapper(ProUOM_Data.UOMId);

                }
            }
            catch (Exception)
            {

            }
            return ProUOM_Data;
        }

        /// <summary>
        /// واحدی که میدهیم کد آن را برگردانیم
        /// </summary>
        /// <param name="ProCode"></param>
        /// <returns></returns>
        public Pro_UOMDATA GetByCode(string ProCode)
        {
            // Default object returned as it stands when no row matches or reading fails.
            Pro_UOMDATA ProUOM_Data = new Pro_UOMDATA();



            using (SqlConnection Sqlcn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = Sqlcn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     Pro_UOMId, " +
                        " ProductId, UOMId, ConvertionFactor " +
                        " ,SalePrice,ProductCode,PercentDiscount, " +
                        " MasrafkonandehPrice " +
                        " FROM   dbo.Pro_UOM  where ProductCode=@ProductCode";

                    theCommand.Parameters.Clear();
                    // A null code is sent as an empty string, so the query then looks for rows
                    // whose ProductCode is empty.
                    theCommand.Parameters.AddWithValue("@ProductCode", ProCode ?? "");


                    try
                    {
                        Sqlcn.Open();

                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // If several rows share the code, only the first one is read. With no
                            // match, the IsDBNull on Pro_UOMId throws into the empty catch and
                            // every field, Pro_UOMId included, stays at its default.
                            theReader.Read();


                            int Pro_UOMIdField = theReader.GetOrdinal("Pro_UOMId");
                            int ProductId = theReader.GetOrdinal("ProductId");
                            int UOMIdField = theReader.GetOrdinal("UOMId");
                            int ConvertionFactor = theReader.GetOrdinal("ConvertionFactor");
                            int SalePrice = theReader.GetOrdinal("SalePrice");
                            int ProductCode = theReader.GetOrdinal("ProductCode");
                            int PercentDiscount = theReader.GetOrdinal("PercentDiscount");
                            int MasrafkonandehPrice = theReader.GetOrdinal("MasrafkonandehPrice");


                            if (!theReader.IsDBNull(Pro_UOMIdField))
                                ProUOM_Data.Pro_UOMId = (int)theReader[Pro_UOMIdField];
                            if (!theReader.IsDBNull(ProductId))
                                ProUOM_Data.ProductId = (int)theReader[ProductId];

                            if (!theReader.IsDBNull(UOMIdField))
                                ProUOM_Data.UOMId = (int)theReader[UOMIdField];

                            if (!theReader.IsDBNull(ConvertionFactor))
                                ProUOM_Data.ConvertionFactor = Convert.ToDecimal(theReader[ConvertionFactor]);

                            if (!theReader.IsDBNull(SalePrice))
                                ProUOM_Data.SalePrice = Convert.ToDecimal(theReader[SalePrice]);

                            if (!theReader.IsDBNull(PercentDiscount))
                                ProUOM_Data.PercentDiscount = Convert.ToDecimal(theReader[PercentDiscount]);

                            if (!theReader.IsDBNull(MasrafkonandehPrice))
                                ProUOM_Data.MasrafkonandehPrice = Convert.ToDecimal(theReader[MasrafkonandehPrice]);

                            // ProductCode is taken from the argument after every other column has
                            // been read, so it is set only when a row was found; a null argument
                            // stays null here even though the query searched for an empty string.
                            ProUOM_Data.ProductCode = ProCode;

                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            //این که خودش داخل بلاک جداگانه قرار گرفته بخاطر اینست که ادو دیتا ریدرش بسته شود
            try
            {
                if (ProUOM_Data.UOMId > 0)
                {
                    UOMDA myUOMDA = new UOMDA();
                    ProUOM_Data.TheUOM = myUOMDA.GetByIdByDapper(ProUOM_Data.UOMId);

                }
            }
            catch (Exception)
            {

            }
            return ProUOM_Data;
        }

        /// <summary>
        /// Finds the row for a product-and-unit pair; a result with Pro_UOMId 0 means no row
        /// matched or reading it failed.
        /// </summary>
        public Pro_UOMDATA GetByProductId_UOMId(int Product_Id, int UOM_Id)
        {
            Pro_UOMDATA ProUOM_Data = new Pro_UOMDATA();

            using (SqlConnection Sqlcn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = Sqlcn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     Pro_UOMId, " +
                        " ProductId, UOMId, ConvertionFactor " +
                        " ,SalePrice,ProductCode,PercentDiscount, " +
                        " MasrafkonandehPrice " +
                        " FROM         dbo.Pro_UOM where ProductId=@ProductId and UOMId=@UOMId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", Product_Id);
                    theCommand.Parameters.AddWithValue("@UOMId", UOM_Id);


                    try
                    {
                        Sqlcn.Open();

                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // Read errors, including the case with no row, are swallowed by this
                            // inner catch, while errors opening the connection or executing the
                            // query reach the outer catch and are shown to the user.
                            try
                            {
                                theReader.Read();

                                int Pro_UOMIdField = theReader.GetOrdinal("Pro_UOMId");
                                int ProductId = theReader.GetOrdinal("ProductId");
                                int UOMIdField = theReader.GetOrdinal("UOMId");
                                int ConvertionFactor = theReader.GetOrdinal("ConvertionFactor");
                                int SalePrice = theReader.GetOrdinal("SalePrice");
                                int ProductCode = theReader.GetOrdinal("ProductCode");
                                int PercentDiscount = theReader.GetOrdinal("PercentDiscount");
                                int MasrafkonandehPrice = theReader.GetOrdinal("MasrafkonandehPrice");

                                // With no row this IsDBNull throws first, so the argument ids
                                // below are copied in only when a row exists; that keeps UOMId at
                                // 0 and skips the TheUOM lookup for a missing pair.
                                if (!theReader.IsDBNull(Pro_UOMIdField))
                                    ProUOM_Data.Pro_UOMId = (int)theReader[Pro_UOMIdField];

                                // ProductId and UOMId are taken from the arguments, which equal
                                // the row's values because the WHERE clause matched on both.
                                ProUOM_Data.ProductId = Product_Id;
                                ProUOM_Data.UOMId = UOM_Id;

                                if (!theReader.IsDBNull(ConvertionFactor))
                                    ProUOM_Data.ConvertionFactor = Convert.ToDecimal(theReader[ConvertionFactor]);

                                if (!theReader.IsDBNull(SalePrice))
                                    ProUOM_Data.SalePrice = Convert.ToDecimal(theReader[SalePrice]);

                                if (!theReader.IsDBNull(ProductCode))
                                    ProUOM_Data.ProductCode = Convert.ToString(theReader[ProductCode]);

                                if (!theReader.IsDBNull(PercentDiscount))
                                    ProUOM_Data.PercentDiscount = Convert.ToDecimal(theReader[PercentDiscount]);

                                if (!theReader.IsDBNull(MasrafkonandehPrice))
                                    ProUOM_Data.MasrafkonandehPrice = Convert.ToDecimal(theReader[MasrafkonandehPrice]);
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message, "خطا  ",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1);
                    }
                }
            }
            //این که خودش داخل بلاک جداگانه قرار گرفته بخاطر اینست که ادو دیتا ریدرش بسته شود
            try
            {
                if (ProUOM_Data.UOMId > 0)
                {
                    UOMDA myUOMDA = new UOMDA();
                    ProUOM_Data.TheUOM = myUOMDA.GetByIdByDapper(ProUOM_Data.UOMId);

                }
            }
            catch (Exception)
            {

            }
            return ProUOM_Data;
        }

        /// <summary>
        /// Runs the same lookup on a command the caller owns. The caller must have set its
        /// Connection, opened it, and attached any transaction active on that connection.
        /// CommandType, CommandText and Parameters are overwritten, so the command keeps none of
        /// its earlier settings after this call.
        /// </summary>
        public Pro_UOMDATA GetByProductId_UOMId(int Product_Id, int UOM_Id, SqlCommand theCommand)
        {
            Pro_UOMDATA ProUOM_Data = new Pro_UOMDATA();

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "SELECT     Pro_UOMId, " +
                        " ProductId, UOMId, ConvertionFactor " +
                        " ,SalePrice,ProductCode,PercentDiscount, " +
                        "  MasrafkonandehPrice " +
                        " FROM         dbo.Pro_UOM where ProductId=@ProductId and UOMId=@UOMId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);
            theCommand.Parameters.AddWithValue("@UOMId", UOM_Id);

            // ExecuteReader sits outside any try, so connection or SQL errors propagate to the
            // caller; the reader is disposed before returning, leaving the caller's connection
            // free for its next command.
            using (SqlDataReader theReader = theCommand.ExecuteReader())
            {
                try
                {
                    // Same read pattern as the other overload: a missing row makes IsDBNull throw
                    // into the empty catch, leaving Pro_UOMId, ProductId and UOMId at 0.
                    theReader.Read();

                    int Pro_UOMIdField = theReader.GetOrdinal("Pro_UOMId");
                    int ProductId = theReader.GetOrdinal("ProductId");
                    int UOMIdField = theReader.GetOrdinal("UOMId");
                    int ConvertionFactor = theReader.GetOrdinal("ConvertionFactor");
                    int SalePrice = theReader.GetOrdinal("SalePrice");
                    int ProductCode = theReader.GetOrdinal("ProductCode");
                    int PercentDiscount = theReader.GetOrdinal("PercentDiscount");
                    int MasrafkonandehPrice = theReader.GetOrdinal("MasrafkonandehPrice");

                    if (!theReader.IsDBNull(Pro_UOMIdField))
                        ProUOM_Data.Pro_UOMId = (int)theReader[Pro_UOMIdField];

                    ProUOM_Data.ProductId = Product_Id;
                    ProUOM_Data.UOMId = UOM_Id;

                    if (!theReader.IsDBNull(ConvertionFactor))
                        ProUOM_Data.ConvertionFactor = Convert.ToDecimal(theReader[ConvertionFactor]);

                    if (!theReader.IsDBNull(SalePrice))
                        ProUOM_Data.SalePrice = Convert.ToDecimal(theReader[SalePrice]);

                    if (!theReader.IsDBNull(ProductCode))
                        ProUOM_Data.ProductCode = Convert.ToString(theReader[ProductCode]);

                    if (!theReader.IsDBNull(PercentDiscount))
                        ProUOM_Data.PercentDiscount = Convert.ToDecimal(theReader[PercentDiscount]);

                    if (!theReader.IsDBNull(MasrafkonandehPrice))
                        ProUOM_Data.MasrafkonandehPrice = Convert.ToDecimal(theReader[MasrafkonandehPrice]);
                }
                catch (Exception)
                {

                }
            }

            // Unlike the overload above, this one never fills TheUOM.
            return ProUOM_Data;
        }

        /// <summary>
        /// Adds a row through the stored procedure InsertToPro_UOM; no Pro_UOMId is sent and none
        /// is read back, and a failure is only shown to the user, not returned.
        /// </summary>
        public void Insert(Pro_UOMDATA ProUOM_Data)
        {
            using (SqlConnection Sqlcn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = Sqlcn;
                    // With CommandType.StoredProcedure, CommandText is the procedure name, and
                    // each @ parameter added below must match a parameter that the procedure
                    // declares.
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToPro_UOM";


                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@ProductId", ProUOM_Data.ProductId);
                    theCommand.Parameters.AddWithValue("@UOMId", ProUOM_Data.UOMId);
                    theCommand.Parameters.AddWithValue("@ConvertionFactor", ProUOM_Data.ConvertionFactor);
                    theCommand.Parameters.AddWithValue("@SalePrice", ProUOM_Data.SalePrice);
                    theCommand.Parameters.AddWithValue("@ProductCode", ProUOM_Data.ProductCode);
                    theCommand.Parameters.AddWithValue("@PercentDiscount", ProUOM_Data.PercentDiscount);
                    theCommand.Parameters.AddWithValue("@MasrafkonandehPrice", ProUOM_Data.MasrafkonandehPrice);


                    try
                    {
                        Sqlcn.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception Ex)
                    {

                        XtraMessageBox.Show(Ex.Message, "خطا  ",
System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Returns unit rows joined with their UOMName and filtered by whatever Criteria adds;
        /// MasrafkonandehPrice is not selected, so it keeps its default in every DTO.
        /// </summary>
        public IList<Pro_UOMDTO> FindDTO(string Criteria)
        {
            IList<Pro_UOMDTO> Pro_UOMDTO_List = new List<Pro_UOMDTO>();

            using (SqlConnection Sqlcn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = Sqlcn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     dbo.Pro_UOM.Pro_UOMId,  dbo.Pro_UOM.ProductId, dbo.Pro_UOM.UOMId, " +
                        "dbo.UOM.UOMName, " +
                        "dbo.Pro_UOM.ConvertionFactor,dbo.Pro_UOM.SalePrice ," +
                        "dbo.Pro_UOM.ProductCode," +
                            "  ISNULL( dbo.Pro_UOM.PercentDiscount ,0 ) AS PercentDiscount " +
                        " FROM         dbo.Pro_UOM INNER JOIN " +
                    "      dbo.UOM ON dbo.Pro_UOM.UOMId = dbo.UOM.UOMId";

                    // Criteria is appended as it stands right after the join's ON condition, so it
                    // must start with a space and carry its own WHERE or AND, e.g. " WHERE
                    // dbo.Pro_UOM.ProductId = 5"; an empty string returns every joined row. No
                    // parameters are added, so any values have to be written into the text itself.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();


                    try
                    {
                        Sqlcn.Open();

                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // The int casts and Convert.ToDecimal need non-NULL values of the
                            // right type; one bad row throws, the catch shows the message, and the
                            // rows already added are still returned.
                            while (theReader.Read())
                            {
                                Pro_UOMDTO myPro_UOMDTO = new Pro_UOMDTO();
                                myPro_UOMDTO.Pro_UOMId = (int)theReader["Pro_UOMId"];
                                myPro_UOMDTO.ProductId = (int)theReader["ProductId"];
                                myPro_UOMDTO.UOMId = (int)theReader["UOMId"];
                                myPro_UOMDTO.UOMName = theReader["UOMName"].ToString();
                                myPro_UOMDTO.ConvertionFactor = Convert.ToDecimal(theReader["ConvertionFactor"]);
                                myPro_UOMDTO.SalePrice = Convert.ToDecimal(theReader["SalePrice"]);
                                // A NULL column comes back from the reader as DBNull rather than
                                // null, and DBNull.ToString() is empty, so a NULL ProductCode ends
                                // up as "" through the first branch.
                                if (theReader["ProductCode"] != null)
                                {
                                    myPro_UOMDTO.ProductCode = theReader["ProductCode"].ToString();
                                }
                                else
                                {
                                    myPro_UOMDTO.ProductCode = "";
                                }


                                // PercentDiscount is wrapped in ISNULL in the SQL, so it always
                                // arrives as a number and a NULL discount becomes 0.
                                if (theReader["PercentDiscount"] != null)
                                {
                                    myPro_UOMDTO.PercentDiscount = Convert.ToDecimal(theReader["PercentDiscount"]);
                                }
                                else
                                {
                                    myPro_UOMDTO.PercentDiscount = 0;
                                }

                                Pro_UOMDTO_List.Add(myPro_UOMDTO);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {

                        XtraMessageBox.Show(Ex.Message);
                    }
                }
            }

            return Pro_UOMDTO_List;
        }

        /// <summary>
        /// Same query as FindDTO with MasrafkonandehPrice added, and each DTO also gets NewExist,
        /// which is _Exist divided by that row's ConvertionFactor.
        /// </summary>
        public IList<Pro_UOMDTO> FindDTO2(string Criteria, decimal _Exist)
        {
            IList<Pro_UOMDTO> Pro_UOMDTO_List = new List<Pro_UOMDTO>();

            using (SqlConnection Sqlcn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = Sqlcn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     dbo.Pro_UOM.Pro_UOMId,  dbo.Pro_UOM.ProductId," +
                        " dbo.Pro_UOM.UOMId, dbo.UOM.UOMName, dbo.Pro_UOM.ConvertionFactor," +
                        "dbo.Pro_UOM.SalePrice ,dbo.Pro_UOM.ProductCode," +
                        " ISNULL( dbo.Pro_UOM.PercentDiscount ,0 ) AS PercentDiscount, " +
                        " ISNULL( dbo.Pro_UOM.MasrafkonandehPrice ,0 ) AS MasrafkonandehPrice " +
                        " FROM         dbo.Pro_UOM INNER JOIN " +
                    "      dbo.UOM ON dbo.Pro_UOM.UOMId = dbo.UOM.UOMId";

                    // Criteria follows the same rules as in FindDTO: it is appended as it stands
                    // after the ON condition, must start with a space, and has to carry its values
                    // inline.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();


                    try
                    {
                        Sqlcn.Open();

                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                Pro_UOMDTO myPro_UOMDTO = new Pro_UOMDTO();
                                myPro_UOMDTO.Pro_UOMId = (int)theReader["Pro_UOMId"];
                                myPro_UOMDTO.ProductId = (int)theReader["ProductId"];
                                myPro_UOMDTO.UOMId = (int)theReader["UOMId"];
                                myPro_UOMDTO.UOMName = theReader["UOMName"].ToString();
                                myPro_UOMDTO.ConvertionFactor = Convert.ToDecimal(theReader["ConvertionFactor"]);
                                myPro_UOMDTO.SalePrice = Convert.ToDecimal(theReader["SalePrice"]);
                                if (theReader["ProductCode"] != null)
                                {
                                    myPro_UOMDTO.ProductCode = theReader["ProductCode"].ToString();
                                }
                                else
                                {
                                    myPro_UOMDTO.ProductCode = "";
                                }

                                // Decimal division: an _Exist of 24 with a factor of 12 gives 2,
                                // and with a factor of 5 gives 4.8. A factor of 0 throws
                                // DivideByZeroException, which the catch reports, and the list
                                // then holds only the earlier rows.
                                myPro_UOMDTO.NewExist = _Exist / myPro_UOMDTO.ConvertionFactor;


                                if (theReader["PercentDiscount"] != null)
                                {
                                    myPro_UOMDTO.PercentDiscount = Convert.ToDecimal(theReader["PercentDiscount"]);
                                }
                                else
                                {
                                    myPro_UOMDTO.PercentDiscount = 0;
                                }

                                // ISNULL in the SQL turns a NULL price into 0, so this conversion
                                // does not fail on it.
                                myPro_UOMDTO.MasrafkonandehPrice =
                                    Convert.ToDecimal(theReader["MasrafkonandehPrice"]);

                                Pro_UOMDTO_List.Add(myPro_UOMDTO);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {

                        XtraMessageBox.Show(Ex.Message);
                    }
                }
            }

            return Pro_UOMDTO_List;
        }
        /// <summary>
        /// Returns the ProductId of another product already using Product_Code, or 0 when none
        /// does. For example, a code held by product 7 gives 7 when checked for product 9, and 0
        /// when checked for product 7 itself.
        /// </summary>
        public int FindProductCodesInProUOMTable(string Product_Code, int ProductId)
        {
            int ProductId_InDB = 0;

            using (SqlConnection Sqlcn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = Sqlcn;
                    theCommand.CommandType = CommandType.Text;
                    // Empty codes are excluded in the SQL, so any number of products may have an
                    // empty ProductCode without being reported here.
                    theCommand.CommandText = "SELECT     ProductId, ProductCode " +
                        " FROM         dbo.Pro_UOM" +
                        "  WHERE   ProductCode=@ProductCode AND ProductId <> @ProductId " +
                        "  AND ProductCode<>'' ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductCode", Product_Code);
                    theCommand.Parameters.AddWithValue("@ProductId", ProductId);


                    try
                    {
                        Sqlcn.Open();

                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // Read moves to the first match; HasRows is true whenever the query
                            // returned any row, and only that first row's ProductId is used.
                            theReader.Read();
                            if (theReader.HasRows)
                            {
                                int ProductId_InDBField = theReader.GetOrdinal("ProductId");

                                if (!theReader.IsDBNull(ProductId_InDBField))
                                    ProductId_InDB = Convert.ToInt32(theReader[ProductId_InDBField]);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {

                        // On error 0 is returned, which is the same result as no other product
                        // using the code.
                        XtraMessageBox.Show(Ex.Message);
                    }
                }
            }

            return ProductId_InDB;
        }

        /// <summary>
        /// Lists each unit of a product as a Pro_UOMId with its UOMName, mapped by Dapper onto
        /// DefaultPro_UOMDTO by column name; on error the user sees the message and gets an empty
        /// list.
        /// </summary>
        public List<DefaultPro_UOMDTO> FindAllUOMOfProductInProUOM(
            int ProductId)
        {
            List<DefaultPro_UOMDTO> Pro_UOMDTO_List = new List<DefaultPro_UOMDTO>();


            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string sql = " SELECT   dbo.Pro_UOM.Pro_UOMId, dbo.UOM.UOMName " +
                              "     FROM    dbo.Pro_UOM INNER JOIN " +
                          "  dbo.UOM ON dbo.Pro_UOM.UOMId = dbo.UOM.UOMId "
                                    + "  WHERE (dbo.Pro_UOM.ProductId = @ProductId) ";

                    Pro_UOMDTO_List = cn.Query<DefaultPro_UOMDTO>(sql, new { ProductId = ProductId },
                        commandType: CommandType.Text).ToList();

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error,
                                               MessageBoxDefaultButton.Button1);
            }


            return Pro_UOMDTO_List;
        }

        /// <summary> the same lookup without a message box on error (the branch reports run it off the UI thread) </summary>
        public int GetProductIdByProductCodeDapper(string mybranchConnectionString, string ProductCode)
        {
            return GetProductIdByProductCodeDapper(mybranchConnectionString, ProductCode, false);
        }

        /// <summary>
        /// Looks up the product owning a unit code in the database at mybranchConnectionString;
        /// FirstOrDefault yields 0 when no row matches, and if several rows share the code, the
        /// first one returned wins.
        /// </summary>
        public int GetProductIdByProductCodeDapper(string mybranchConnectionString,
            string ProductCode, bool withMessage)
        {
            int ProductId = 0;

            try
            {
                using (IDbConnection cn = new SqlConnection(mybranchConnectionString))
                {
                    string sql = "SELECT      ISNULL(ProductId,0) AS  ProductId" +
"  FROM         dbo.Pro_UOM  where ProductCode=@ProductCode";

                    ProductId = cn.Query<int>(sql,
                       new
                       {
                           ProductCode = @ProductCode
                       }, commandType: CommandType.Text).FirstOrDefault();


                }
            }
            catch (Exception ex)
            {
                // Whether or not the message is shown, a failure returns 0.
                if (withMessage)
                {
                    XtraMessageBox.Show(ex.Message, "خطا  ",
                 System.Windows.Forms.MessageBoxButtons.OK,
                 System.Windows.Forms.MessageBoxIcon.Error,
                 System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }

            return ProductId;
        }


        /// <summary>
        /// Fills a ProductSayerVahedDetailForPrintingLableDTO with the sale price, discount,
        /// MasrafkonandehPrice and unit name of one Pro_UOM row joined with its unit.
        /// </summary>
        public ProductSayerVahedDetailForPrintingLableDTO
            GetProductSayerVahedDetailForPrintingById(int Pro_UOMId)
        {
            ProductSayerVahedDetailForPrintingLableDTO myProductSayerVahedDetailForPrintingLableDTO
                = new ProductSayerVahedDetailForPrintingLableDTO();

            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string sql = "SELECT    dbo.Pro_UOM.Pro_UOMId," +
" dbo.Pro_UOM.ProductId, dbo.Pro_UOM.SalePrice," +
" dbo.Pro_UOM.PercentDiscount, " +
" dbo.Pro_UOM.MasrafkonandehPrice," +
" dbo.UOM.UOMName" +
"  FROM dbo.Pro_UOM INNER JOIN " +
" dbo.UOM ON dbo.Pro_UOM.UOMId = dbo.UOM.UOMId" +
"  WHERE (dbo.Pro_UOM.Pro_UOMId = @Pro_UOMId)";

                    myProductSayerVahedDetailForPrintingLableDTO =
                        cn.Query<ProductSayerVahedDetailForPrintingLableDTO>(sql,
                  new
                  {
                      Pro_UOMId = Pro_UOMId
                  }, commandType: CommandType.Text).FirstOrDefault();

                    // No match returns null, while a failure in the query returns the empty DTO
                    // created above, so callers can receive either a null or an unfilled object.
                    if (myProductSayerVahedDetailForPrintingLableDTO == null)
                        return null;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ",
                               System.Windows.Forms.MessageBoxButtons.OK,
                               System.Windows.Forms.MessageBoxIcon.Error,
                               System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }


            return myProductSayerVahedDetailForPrintingLableDTO;
        }
    }
}
