/*
 * Reads and writes PreInvoiceItem rows in SQL Server through ADO.NET for a WinForms client.
 * Methods that open their own connection use the string taken at construction, catch any
 * exception, show its message in a DevExpress dialog and return what they built so far: null, a
 * partial list or zero. Methods that take a SqlCommand reuse the caller's connection and
 * transaction, clear its parameters and let exceptions propagate, leaving commit or rollback to
 * the caller. Many finders append a caller-built Criteria string to fixed SELECT text, and
 * warehouse, product and unit objects are loaded through other DA classes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using System.Collections.Generic;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI;
using Welvevik.WinUI.Forms;



namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Data access for pre-invoice items. Holds no state beyond the connection string, so an
    /// instance can be created per use, the way these methods create the other DA classes.
    /// </summary>
    public class PreInvoiceItemDA
    {
        /// <summary>
        /// Connection string used by every method that opens its own connection; methods that take
        /// a SqlCommand ignore it.
        /// </summary>
        private string _ConSTR;
        /// <summary>
        /// Copies SplashForm.ConStr once, so an instance keeps the value it saw at construction
        /// even if that static value changes later.
        /// </summary>
        public PreInvoiceItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Loads one item by key into a new PreInvoiceItemDATA, leaving each property at its
        /// default where the column is NULL, then attaches the related warehouse, product and unit
        /// objects after its own connection has closed. Returns null when the query fails;
        /// UpdateDescrition and UpdateMaxReturnDate turn that null into code -1.
        /// </summary>
        public PreInvoiceItemDATA GetById(long PreInvoiceItemId)
        {
            PreInvoiceItemDATA myData = new PreInvoiceItemDATA();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // select * is read by column name below, so extra table columns are ignored
                    // and column order does not matter.
                    myCommand.CommandText = "select * from PreInvoiceItem where PreInvoiceItemId=@PreInvoiceItemId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PreInvoiceItemId", PreInvoiceItemId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {
                            // The result of Read is not tested; with no matching row, the first
                            // column access below throws, control goes to the catch and the method
                            // returns null.
                            Reader.Read();
                            // Every name looked up here must exist in the table, or GetOrdinal
                            // throws and the whole read ends in the catch.
                            int PreInvoiceIdOrdinal = Reader.GetOrdinal("PreInvoiceId");
                            int AnbarIdOrdinal = Reader.GetOrdinal("AnbarId");
                            int ProductIdOrdinal = Reader.GetOrdinal("ProductId");
                            int ProductCodeOrdinal = Reader.GetOrdinal("ProductCode");
                            int BaseUOMIdOrdinal = Reader.GetOrdinal("BaseUOMId");
                            int UOMIdOrdinal = Reader.GetOrdinal("UOMId");
                            int FewInUOMOrdinal = Reader.GetOrdinal("FewInUOM");

                            int FirstFewOrdinal = Reader.GetOrdinal("FirstFew");
                            int FewOrdinal = Reader.GetOrdinal("Few");
                            int PriceOrdinal = Reader.GetOrdinal("Price");
                            int DiscountPercentOrdinal = Reader.GetOrdinal("DiscountPercent");
                            int DiscountValueOrdinal = Reader.GetOrdinal("DiscountValue");
                            int SubTotalPriceOrdinal = Reader.GetOrdinal("SubTotalPrice");
                            int TotalPriceOrdinal = Reader.GetOrdinal("TotalPrice");
                            int DescriptionOrdinal = Reader.GetOrdinal("Description");
                            int AvePurchasePriceOrdinal = Reader.GetOrdinal("AvePurchasePrice");
                            int MaxReturnDateOrdinal = Reader.GetOrdinal("MaxReturnDate");
                            int myTimeStampOrdinal = Reader.GetOrdinal("myTimeStamp");
                            // These three variables hold column positions, not values, even though
                            // they carry the column names.
                            int Vazn = Reader.GetOrdinal("Vazn");
                            int Maliat = Reader.GetOrdinal("Maliat");
                            int Avarez = Reader.GetOrdinal("Avarez");
                            // The key is taken from the argument rather than the row; it is the
                            // value the WHERE clause matched.
                            myData.PreInvoiceItemId = PreInvoiceItemId;
                            if (!Reader.IsDBNull(PreInvoiceIdOrdinal))
                            {
                                myData.PreInvoiceId = Convert.ToInt32(Reader[PreInvoiceIdOrdinal]);
                            }
                            if (!Reader.IsDBNull(AnbarIdOrdinal))
                            {
                                myData.AnbarId = Convert.ToInt32(Reader[AnbarIdOrdinal]);
                            }
                            if (!Reader.IsDBNull(ProductIdOrdinal))
                            {
                                myData.ProductId = Convert.ToInt32(Reader[ProductIdOrdinal]);
                            }
                            if (!Reader.IsDBNull(ProductCodeOrdinal))
                            {
                                myData.ProductCode = Convert.ToString(Reader[ProductCodeOrdinal]);
                            }
                            if (!Reader.IsDBNull(BaseUOMIdOrdinal))
                            {
                                myData.BaseUOMId = Convert.ToInt32(Reader[BaseUOMIdOrdinal]);
                            }
                            if (!Reader.IsDBNull(UOMIdOrdinal))
                            {
                                myData.UOMId = Convert.ToInt32(Reader[UOMIdOrdinal]);
                            }
                            if (!Reader.IsDBNull(FewInUOMOrdinal))
                            {
                                myData.FewInUOM = Convert.ToDecimal(Reader[FewInUOMOrdinal]);
                            }
                            if (!Reader.IsDBNull(FirstFewOrdinal))
                            {
                                myData.FirstFew = Convert.ToDecimal(Reader[FirstFewOrdinal]);
                            }
                            if (!Reader.IsDBNull(FewOrdinal))
                            {
                                myData.Few = Convert.ToDecimal(Reader[FewOrdinal]);
                            }
                            if (!Reader.IsDBNull(PriceOrdinal))
                            {
                                myData.Price = Convert.ToDecimal(Reader[PriceOrdinal]);
                            }
                            if (!Reader.IsDBNull(DiscountPercentOrdinal))
                            {
                                myData.DiscountPercent = Convert.ToDecimal(Reader[DiscountPercentOrdinal]);
                            }

                            if (!Reader.IsDBNull(DiscountValueOrdinal))
                            {
                                myData.DiscountValue = Convert.ToDecimal(Reader[DiscountValueOrdinal]);
                            }
                            if (!Reader.IsDBNull(SubTotalPriceOrdinal))
                            {
                                myData.SubTotalPrice = Convert.ToDecimal(Reader[SubTotalPriceOrdinal]);
                            }
                            if (!Reader.IsDBNull(TotalPriceOrdinal))
                            {
                                myData.TotalPrice = Convert.ToDecimal(Reader[TotalPriceOrdinal]);
                            }
                            if (!Reader.IsDBNull(DescriptionOrdinal))
                            {
                                myData.Description = Convert.ToString(Reader[DescriptionOrdinal]);
                            }
                            if (!Reader.IsDBNull(AvePurchasePriceOrdinal))
                            {
                                myData.AvePurchasePrice = Convert.ToDecimal(Reader[AvePurchasePriceOrdinal]);
                            }
                            if (!Reader.IsDBNull(MaxReturnDateOrdinal))
                            {
                                myData.MaxReturnDate = Convert.ToDateTime(Reader[MaxReturnDateOrdinal]);
                            }
                            if (!Reader.IsDBNull(myTimeStampOrdinal))
                            {
                                // The row version is kept as raw bytes; both update methods
                                // compare it and send it back in their WHERE clause to detect
                                // changes saved by others.
                                myData.MyTimeStamp = ((byte[])(Reader[myTimeStampOrdinal]));
                            }
                            if (!Reader.IsDBNull(Vazn))
                            {
                                myData.Vazn = Convert.ToDecimal(Reader[Vazn]);
                            }
                            if (!Reader.IsDBNull(Maliat))
                            {
                                myData.Maliat = Convert.ToDecimal(Reader[Maliat]);
                            }
                            if (!Reader.IsDBNull(Avarez))
                            {
                                myData.Avarez = Convert.ToDecimal(Reader[Avarez]);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // Null tells callers the read failed, and it also skips the related-object
                        // lookups below.
                        myData = null;
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // Each related object is fetched only when its id is positive, so an id left at 0 by a
            // NULL column leaves that reference unset. Each fetch is a separate database round
            // trip.
            if (myData != null)
            {
                if (myData.AnbarId > 0)
                {
                    AnbarDA myFind = new AnbarDA();
                    myData.TheAnbar = myFind.GetByIdByDapper(myData.AnbarId);
                }
                if (myData.ProductId > 0)
                {
                    ProductDA myFind = new ProductDA();
                    myData.theProduct = myFind.GetByIdByDapper(myData.ProductId);
                }
                if (myData.UOMId > 0)
                {
                    UOMDA myFind = new UOMDA();
                    myData.theUOM = myFind.GetByIdByDapper(myData.UOMId);
                }
                if (myData.BaseUOMId > 0)
                {
                    UOMDA myFind = new UOMDA();
                    myData.TheBaseUOM = myFind.GetByIdByDapper(myData.BaseUOMId);
                }
            }

            return myData;
        }

        /// <summary>
        /// Inserts one item on the caller's command, which must already hold an open connection and
        /// any transaction; nothing is opened or committed here and exceptions reach the caller.
        /// The generated key is not read back into ItemData.
        /// </summary>
        public void Insert(PreInvoiceItemDATA ItemData, SqlCommand theCommand,char PreInvoiceType)
        {
            theCommand.CommandType = CommandType.Text;
            // Only the type 'A' statement lists MaxReturnDate; otherwise both statements name the
            // same columns in the same order, and for other types the column gets whatever value
            // the table gives it.
            if (PreInvoiceType=='A')
            {
                theCommand.CommandText = " Insert Into PreInvoiceItem (PreInvoiceId,AnbarId,ProductId,ProductCode,BaseUOMId, UOMId,FewInUOM,FirstFew,Few,Price,DiscountPercent,DiscountValue,SubTotalPrice,  TotalPrice,Description,AvePurchasePrice,MaxReturnDate,Vazn ,Maliat, Avarez ) values   (@PreInvoiceId,@AnbarId,@ProductId,@ProductCode,@BaseUOMId,  @UOMId,@FewInUOM,@FirstFew,@Few,@Price,@DiscountPercent,@DiscountValue,@SubTotalPrice,  @TotalPrice,@Description,@AvePurchasePrice,@MaxReturnDate,@Vazn ,@Maliat, @Avarez) ";
            }
            else
            {
                theCommand.CommandText = " Insert Into PreInvoiceItem (PreInvoiceId,AnbarId,ProductId,ProductCode,BaseUOMId, UOMId,FewInUOM,FirstFew,Few,Price,DiscountPercent,DiscountValue,SubTotalPrice,  TotalPrice,Description,AvePurchasePrice,Vazn ,Maliat, Avarez) values   (@PreInvoiceId,@AnbarId,@ProductId,@ProductCode,@BaseUOMId,  @UOMId,@FewInUOM,@FirstFew,@Few,@Price,@DiscountPercent,@DiscountValue,@SubTotalPrice,  @TotalPrice,@Description,@AvePurchasePrice,@Vazn ,@Maliat ,@Avarez ) ";
            }

            // Clearing is needed because the caller reuses this command for other statements with
            // their own parameters.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PreInvoiceId", ItemData.PreInvoiceId);
            theCommand.Parameters.AddWithValue("@AnbarId", ItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", ItemData.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", ItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@BaseUOMId", ItemData.BaseUOMId);
            theCommand.Parameters.AddWithValue("@UOMId", ItemData.UOMId);
            theCommand.Parameters.AddWithValue("@FewInUOM", ItemData.FewInUOM);

            // FirstFew is bound from Few, so a new row starts with both quantities equal; the
            // UpdateFew methods below change only Few afterwards.
            theCommand.Parameters.AddWithValue("@FirstFew", ItemData.Few);
            theCommand.Parameters.AddWithValue("@Few", ItemData.Few);
            theCommand.Parameters.AddWithValue("@Price", ItemData.Price);
            theCommand.Parameters.AddWithValue("@DiscountPercent", ItemData.DiscountPercent);
            theCommand.Parameters.AddWithValue("@DiscountValue", ItemData.DiscountValue);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", ItemData.SubTotalPrice);
            theCommand.Parameters.AddWithValue("@TotalPrice", ItemData.TotalPrice);
            theCommand.Parameters.AddWithValue("@Description", ItemData.Description);
            theCommand.Parameters.AddWithValue("@AvePurchasePrice", ItemData.AvePurchasePrice);
            // Added only for type 'A' because the other statement has no @MaxReturnDate
            // placeholder.
            if (PreInvoiceType == 'A')
            {
                theCommand.Parameters.AddWithValue("@MaxReturnDate", ItemData.MaxReturnDate);
            }
            theCommand.Parameters.AddWithValue("@Vazn", ItemData.Vazn);
            theCommand.Parameters.AddWithValue("@Maliat", ItemData.Maliat);
            theCommand.Parameters.AddWithValue("@Avarez", ItemData.Avarez);

            // Runs on whatever connection and transaction the caller attached to theCommand.
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the distinct PreInvoiceId values of items matching Criteria. Criteria is
        /// appended after the table name (the base text ends in a space) and supplies the WHERE
        /// text itself. On error the message is shown and the ids read so far are returned.
        /// </summary>
        public IList<int> FindPreInvoiceId(string Criteria)
        {
            IList<int> MyList = new List<int>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT DISTINCT PreInvoiceId  FROM    PreInvoiceItem ";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {
                            while (Reader.Read())
                            {
                                int PreInvoiceId = 0;
                                // Convert.ToInt32 cannot convert a NULL column, so such a row
                                // would throw and end the loop through the catch.
                                PreInvoiceId = Convert.ToInt32(Reader["PreInvoiceId"]);
                                MyList.Add(PreInvoiceId);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }

            return MyList;
        }

        //--FillPreInvoiceList
        public IList<PreInvoiceItemDATA> FillPreInvoiceList(int Preinvoice_ID)
        {
            // Loads the items of one pre-invoice through a stored procedure, keeping only rows
            // whose Few is above zero, then attaches warehouse, product, base unit and unit
            // objects to every kept item. The lookups happen after the reader and connection are
            // closed and cost four calls per item. If the procedure fails, the message is shown
            // and the items read before the failure still get their lookups.
            AnbarDA myAnbarFind = new AnbarDA();
            ProductDA myProductFind = new ProductDA();
            UOMDA myUOMFind = new UOMDA();
            Pro_UOMDA myPro_UOMFind = new Pro_UOMDA();
            IList<PreInvoiceItemDATA> MyList = new List<PreInvoiceItemDATA>();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "usp_Inv_PreInvoiceItem_GetByPreInvoiceId";
                    myCommand.Parameters.Clear();
                    // The procedure's result must contain every column name read below, or
                    // GetOrdinal throws and the catch ends the read.
                    myCommand.Parameters.AddWithValue("@PreInvoiceID", Preinvoice_ID);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {
                            while (Reader.Read())
                            {
                                PreInvoiceItemDATA MyData = new PreInvoiceItemDATA();

                                // Ordinals are looked up again on every row; they come out the
                                // same each time.
                                int PreInvoiceItemIdOrdinal = Reader.GetOrdinal("PreInvoiceItemId");
                                int PreInvoiceIdOrdinal = Reader.GetOrdinal("PreInvoiceId");
                                int AnbarIdOrdinal = Reader.GetOrdinal("AnbarId");
                                int ProductIdOrdinal = Reader.GetOrdinal("ProductId");
                                int ProductCodeOrdinal = Reader.GetOrdinal("ProductCode");
                                int BaseUOMIdOrdinal = Reader.GetOrdinal("BaseUOMId");
                                int UOMIdOrdinal = Reader.GetOrdinal("UOMId");
                                int FewInUOMOrdinal = Reader.GetOrdinal("FewInUOM");
                                int FirstFewOrdinal = Reader.GetOrdinal("FirstFew");
                                int FewOrdinal = Reader.GetOrdinal("Few");
                                int PriceOrdinal = Reader.GetOrdinal("Price");
                                int DiscountPercentOrdinal = Reader.GetOrdinal("DiscountPercent");
                                int DiscountValueOrdinal = Reader.GetOrdinal("DiscountValue");
                                int SubTotalPriceOrdinal = Reader.GetOrdinal("SubTotalPrice");
                                int TotalPriceOrdinal = Reader.GetOrdinal("TotalPrice");
                                int DescriptionOrdinal = Reader.GetOrdinal("Description");
                                int AvePurchasePriceOrdinal = Reader.GetOrdinal("AvePurchasePrice");
                                int MaxReturnDateOrdinal = Reader.GetOrdinal("MaxReturnDate");
                                int Vazn = Reader.GetOrdinal("Vazn");
                                int Maliat = Reader.GetOrdinal("Maliat");
                                int Avarez = Reader.GetOrdinal("Avarez");
                                if (!Reader.IsDBNull(PreInvoiceItemIdOrdinal))
                                {
                                    MyData.PreInvoiceItemId = Convert.ToInt64(Reader[PreInvoiceItemIdOrdinal]);
                                }
                                if (!Reader.IsDBNull(PreInvoiceIdOrdinal))
                                {
                                    MyData.PreInvoiceId = Convert.ToInt32(Reader[PreInvoiceIdOrdinal]);
                                }
                                if (!Reader.IsDBNull(AnbarIdOrdinal))
                                {
                                    MyData.AnbarId = Convert.ToInt32(Reader[AnbarIdOrdinal]);
                                }
                                if (!Reader.IsDBNull(ProductIdOrdinal))
                                {
                                    MyData.ProductId = Convert.ToInt32(Reader[ProductIdOrdinal]);
                                }
                                if (!Reader.IsDBNull(ProductCodeOrdinal))
                                {
                                    MyData.ProductCode = Convert.ToString(Reader[ProductCodeOrdinal]);
                                }
                                if (!Reader.IsDBNull(BaseUOMIdOrdinal))
                                {
                                    MyData.BaseUOMId = Convert.ToInt32(Reader[BaseUOMIdOrdinal]);
                                }
                                if (!Reader.IsDBNull(UOMIdOrdinal))
                                {
                                    MyData.UOMId = Convert.ToInt32(Reader[UOMIdOrdinal]);
                                }
                                if (!Reader.IsDBNull(FewInUOMOrdinal))
                                {
                                    MyData.FewInUOM = Convert.ToDecimal(Reader[FewInUOMOrdinal]);
                                }
                                if (!Reader.IsDBNull(FirstFewOrdinal))
                                {
                                    MyData.FirstFew = Convert.ToDecimal(Reader[FirstFewOrdinal]);
                                }
                                if (!Reader.IsDBNull(FewOrdinal))
                                {
                                    MyData.Few = Convert.ToDecimal(Reader[FewOrdinal]);
                                }
                                if (!Reader.IsDBNull(PriceOrdinal))
                                {
                                    MyData.Price = Convert.ToDecimal(Reader[PriceOrdinal]);
                                }
                                if (!Reader.IsDBNull(DiscountPercentOrdinal))
                                {
                                    MyData.DiscountPercent = Convert.ToDecimal(Reader[DiscountPercentOrdinal]);
                                }
                                if (!Reader.IsDBNull(DiscountValueOrdinal))
                                {
                                    MyData.DiscountValue = Convert.ToDecimal(Reader[DiscountValueOrdinal]);
                                }
                                if (!Reader.IsDBNull(SubTotalPriceOrdinal))
                                {
                                    MyData.SubTotalPrice = Convert.ToDecimal(Reader[SubTotalPriceOrdinal]);
                                }
                                if (!Reader.IsDBNull(TotalPriceOrdinal))
                                {
                                    MyData.TotalPrice = Convert.ToDecimal(Reader[TotalPriceOrdinal]);
                                }
                                if (!Reader.IsDBNull(DescriptionOrdinal))
                                {
                                    MyData.Description = Convert.ToString(Reader[DescriptionOrdinal]);
                                }
                                if (!Reader.IsDBNull(AvePurchasePriceOrdinal))
                                {
                                    MyData.AvePurchasePrice = Convert.ToDecimal(Reader[AvePurchasePriceOrdinal]);
                                }
                                if (!Reader.IsDBNull(MaxReturnDateOrdinal))
                                {
                                    MyData.MaxReturnDate = Convert.ToDateTime(Reader[MaxReturnDateOrdinal]);
                                }
                                if (!Reader.IsDBNull(Vazn))
                                {
                                    MyData.Vazn = Convert.ToDecimal(Reader[Vazn]);
                                }
                                if (!Reader.IsDBNull(Maliat))
                                {
                                    MyData.Maliat = Convert.ToDecimal(Reader[Maliat]);
                                }
                                if (!Reader.IsDBNull(Avarez))
                                {
                                    MyData.Avarez = Convert.ToDecimal(Reader[Avarez]);
                                }
                                // Items with Few of zero or less, including rows where Few was
                                // NULL and stayed 0, are left out; an item reduced to Few 0 by
                                // UpdateFew therefore no longer appears.
                                if (MyData.Few > 0)
                                {
                                    MyList.Add(MyData);
                                }
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            // Unlike GetById, lookups here run for every id, including 0, without a positive-id
            // check.
            for (int I = 0; I < MyList.Count; I++)
            {
                MyList[I].TheAnbar = myAnbarFind.GetByIdByDapper(MyList[I].AnbarId);
                MyList[I].theProduct = myProductFind.GetByIdByDapper(MyList[I].ProductId);
                MyList[I].TheBaseUOM = myUOMFind.GetByIdByDapper(MyList[I].BaseUOMId);
                // Base unit and unit are fetched separately even when they hold the same id.
                MyList[I].theUOM = myUOMFind.GetByIdByDapper(MyList[I].UOMId);
            }
            return MyList;
        }

        /// <summary>
        /// Merges items that share warehouse, product, unit and description by passing them through
        /// the PreInvoiceItemGroup table on the caller's command and connection: it empties the
        /// table, inserts every item, then reads back one aggregated row per group. The delete has
        /// no filter, so every row in that table is removed first, whatever put it there.
        /// Exceptions reach the caller.
        /// </summary>
        public IList<PreInvoiceItemDATA> InvoiceItemGroup(IList<PreInvoiceItemDATA> myList, SqlCommand theCommand, SqlConnection theConnectoin)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From PreInvoiceItemGroup ";
            // The caller's connection is attached here and must already be open; any transaction
            // already set on the command stays with it.
            theCommand.Connection = theConnectoin;
            theCommand.ExecuteNonQuery();
            theCommand.CommandType = CommandType.Text;
            // Only ten columns are staged; the aggregate below groups on four of them.
            theCommand.CommandText = "Insert Into PreInvoiceItemGroup " +
                         " (AnbarId,ProductId,UOMId,Few,Price,DiscountPercent,DiscountValue,SubTotalPrice,TotalPrice,Description) " +
                         " Values " +
                         " (@AnbarId,@ProductId,@UOMId,@Few,@Price,@DiscountPercent,@DiscountValue,@SubTotalPrice,@TotalPrice,@Description)";
            for (int i = 0; i < myList.Count; i++)
            {
                // Parameters are rebuilt for each item because one command object runs every
                // insert.
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@AnbarId", myList[i].AnbarId);
                theCommand.Parameters.AddWithValue("@ProductId", myList[i].ProductId);
                theCommand.Parameters.AddWithValue("@UOMId", myList[i].UOMId);
                theCommand.Parameters.AddWithValue("@Few", myList[i].Few);
                theCommand.Parameters.AddWithValue("@Price", myList[i].Price);
                theCommand.Parameters.AddWithValue("@DiscountPercent", myList[i].DiscountPercent);
                theCommand.Parameters.AddWithValue("@DiscountValue", myList[i].DiscountValue);
                theCommand.Parameters.AddWithValue("@SubTotalPrice", myList[i].SubTotalPrice);
                theCommand.Parameters.AddWithValue("@TotalPrice", myList[i].TotalPrice);
                theCommand.Parameters.AddWithValue("@Description", myList[i].Description);
                theCommand.ExecuteNonQuery();

            }
            // New objects are built for the groups; the items passed in are not changed.
            IList<PreInvoiceItemDATA> myGropList = new List<PreInvoiceItemDATA>();
            theCommand.CommandType = CommandType.Text;
            // For one group with rows (Few 2, Price 100) and (Few 3, Price 200): few = 5,
            // SubtotalPrice = 200 + 600 = 800 and price = 800 / 5 = 160, a quantity-weighted
            // average. With DiscountPercent 1 and 2 the summed percent is 3, DiscountValue = 160 *
            // 3 = 480 and TotalPrice = 800 - 480 = 320. Description is part of the GROUP BY, so
            // rows differing only in description stay apart.
            theCommand.CommandText = "SELECT     AnbarId,ProductId, UOMId, SUM(Few) AS few,  SUM(Few * Price) / SUM(Few) AS price, SUM(DiscountPercent) AS DiscountPercent,  " +
            "SUM(Few * Price) / SUM(Few)* SUM(DiscountPercent) AS DiscountValue,  SUM(Few * Price) AS SubtotalPrice, SUM(Few * Price) - SUM(Few * Price) / SUM(Few)  " +
            " * SUM(DiscountPercent) AS TotalPrice, Description  FROM         dbo.PreInvoiceItemGroup  GROUP BY AnbarId,ProductId, UOMId, Description";
            // Cleared so the last insert's parameters are not sent with this select.
            theCommand.Parameters.Clear();
            // The reader is not in a using block; both paths below close it, which frees the
            // connection for the caller's next command.
            SqlDataReader Reader = theCommand.ExecuteReader();
            try
            {
                while (Reader.Read())
                {
                    PreInvoiceItemDATA myData = new PreInvoiceItemDATA();

                    int AnbarIdOrdinal = Reader.GetOrdinal("AnbarId");
                    int ProductIdOrdinal = Reader.GetOrdinal("ProductId");
                    int UOMIdOrdinal = Reader.GetOrdinal("UOMId");
                    // GetOrdinal falls back to a case-insensitive match, so the lower-case aliases
                    // few and price from the query resolve here.
                    int FewOrdinal = Reader.GetOrdinal("Few");
                    int PriceOrdinal = Reader.GetOrdinal("Price");
                    int DiscountPercentOrdinal = Reader.GetOrdinal("DiscountPercent");
                    int DiscountValueOrdinal = Reader.GetOrdinal("DiscountValue");
                    int SubTotalPriceOrdinal = Reader.GetOrdinal("SubtotalPrice");
                    int TotalPriceOrdinal = Reader.GetOrdinal("TotalPrice");
                    int DescriptionOrdinal = Reader.GetOrdinal("Description");
                    if (!Reader.IsDBNull(AnbarIdOrdinal))
                    {
                        myData.AnbarId = Convert.ToInt32(Reader[AnbarIdOrdinal]);
                    }
                    if (!Reader.IsDBNull(ProductIdOrdinal))
                    {
                        myData.ProductId = Convert.ToInt32(Reader[ProductIdOrdinal]);
                    }
                    if (!Reader.IsDBNull(UOMIdOrdinal))
                    {
                        myData.UOMId = Convert.ToInt32(Reader[UOMIdOrdinal]);
                    }
                    if (!Reader.IsDBNull(FewOrdinal))
                    {
                        myData.Few = Convert.ToDecimal(Reader[FewOrdinal]);
                    }
                    if (!Reader.IsDBNull(PriceOrdinal))
                    {
                        myData.Price = Convert.ToDecimal(Reader[PriceOrdinal]);
                    }
                    if (!Reader.IsDBNull(DiscountPercentOrdinal))
                    {
                        myData.DiscountPercent = Convert.ToDecimal(Reader[DiscountPercentOrdinal]);
                    }
                    if (!Reader.IsDBNull(DiscountValueOrdinal))
                    {
                        myData.DiscountValue = Convert.ToDecimal(Reader[DiscountValueOrdinal]);
                    }
                    if (!Reader.IsDBNull(SubTotalPriceOrdinal))
                    {
                        myData.SubTotalPrice = Convert.ToDecimal(Reader[SubTotalPriceOrdinal]);
                    }
                    if (!Reader.IsDBNull(TotalPriceOrdinal))
                    {
                        myData.TotalPrice = Convert.ToDecimal(Reader[TotalPriceOrdinal]);
                    }
                    if (!Reader.IsDBNull(DescriptionOrdinal))
                    {
                        myData.Description = Reader[DescriptionOrdinal].ToString();
                    }
                    // Only the grouped and aggregated fields are set; ids, FewInUOM, Vazn and the
                    // tax fields keep their defaults in the returned items.
                    myGropList.Add(myData);
                }
                Reader.Close();
            }
            catch (Exception)
            {
                Reader.Close();
                // Rethrown after closing the reader so the caller sees the failure and its
                // connection is not left with an open reader.
                throw;
            }

            return myGropList;
        }

        /// <summary>
        /// Changes only the description, with optimistic concurrency reported through NetWorkCode:
        /// 0 when the row was updated, 1 when the row version held by ItemData no longer matches
        /// the database, and -1 when the current row could not be read or the update threw. The
        /// version is checked twice, first in memory against a fresh GetById and then in the WHERE
        /// clause.
        /// </summary>
        public void UpdateDescrition(PreInvoiceItemDATA ItemData, string NewDescription, out int NetWorkCode)
        {
            // The code stays 0 only if no early return fires and the update below affects a row.
            NetWorkCode = 0;
            PreInvoiceItemDATA MyOldData = GetById(ItemData.PreInvoiceItemId);
            if (MyOldData == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The comparison walks the length of the stored version byte by byte; any differing
            // byte, as when another user saved the row after ItemData was loaded, returns code 1
            // with no write.
            int thisLenth = MyOldData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < thisLenth; i++)
            {
                string MyDataTimeStamp = ItemData.MyTimeStamp.GetValue(i).ToString();
                string OldDataTimeStamp = MyOldData.MyTimeStamp.GetValue(i).ToString();

                if (MyDataTimeStamp != OldDataTimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "update PreInvoiceItem set Description=@Description where  PreInvoiceItemId=@PreInvoiceItemId and myTimeStamp=@myTimeStamp";

                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("@Description", NewDescription);
                    myCommand.Parameters.AddWithValue("@PreInvoiceItemId", ItemData.PreInvoiceItemId);
                    // Sending back the version read earlier makes the database refuse the update
                    // if the row changed between the in-memory check and this statement.
                    myCommand.Parameters.AddWithValue("@myTimeStamp", ItemData.MyTimeStamp);

                    try
                    {
                        myConnection.Open();
                        // Zero affected rows means the row was deleted or its version changed
                        // after the check, and is reported with the same code 1 as a conflict.
                        if (myCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception exp)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
       }

        /// <summary>
        /// Same concurrency flow and return codes as UpdateDescrition, but the column written is
        /// MaxReturnDate.
        /// </summary>
        public void UpdateMaxReturnDate(PreInvoiceItemDATA ItemData, DateTime NewMaxReturnDate, out int NetWorkCode)
        {
            NetWorkCode = 0;
            PreInvoiceItemDATA MyOldData = GetById(ItemData.PreInvoiceItemId);
            if (MyOldData == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Same byte-wise version check as in UpdateDescrition; a mismatch returns 1 before
            // anything is written.
            int thisLenth = MyOldData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < thisLenth; i++)
            {
                string MyDataTimeStamp = ItemData.MyTimeStamp.GetValue(i).ToString();
                string OldDataTimeStamp = MyOldData.MyTimeStamp.GetValue(i).ToString();

                if (MyDataTimeStamp != OldDataTimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "update PreInvoiceItem set MaxReturnDate=@MaxReturnDate where  PreInvoiceItemId=@PreInvoiceItemId and myTimeStamp=@myTimeStamp";

                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("@MaxReturnDate", NewMaxReturnDate);
                    myCommand.Parameters.AddWithValue("@PreInvoiceItemId", ItemData.PreInvoiceItemId);
                    myCommand.Parameters.AddWithValue("@myTimeStamp", ItemData.MyTimeStamp);

                    try
                    {
                        myConnection.Open();
                        // No affected row is reported as code 1, as in UpdateDescrition.
                        if (myCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception exp)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes one item and applies its stock effect in one transaction on its own connection.
        /// After the delete it checks whether the pre-invoice still has items and, when none
        /// remain, deletes the pre-invoice as well. Any failure inside the transaction rolls back
        /// every step and shows the message; the caller gets no result either way.
        /// </summary>
        public void Delete(int PreInvoiceId, long PreInvoiceItemId, int AnbarId, int ProductId, Decimal Few, char MyInput)
        {
            PreInvoiceDA MyPreInvoiceFind = new PreInvoiceDA();
            Product_AnbarDA MyProduct_AnbarFind = new Product_AnbarDA();
            ProductDA MyProductDA = new ProductDA();
            // The product is read before the transaction starts, and its Model decides further
            // down whether stock is touched.
            ProductData MyProduct = MyProductDA.GetByIdByDapper(ProductId);
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Both keys must match for the row to be removed.
                    myCommand.CommandText = "Delete From PreInvoiceItem  where PreInvoiceId=@PreInvoiceId AND PreInvoiceItemId=@PreInvoiceItemId ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);
                    myCommand.Parameters.AddWithValue("@PreInvoiceItemId", PreInvoiceItemId);
                    try
                    {
                        myConnection.Open();
                        // The transaction covers the item delete, the optional pre-invoice delete
                        // and the stock change, all on this one connection.
                        using (SqlTransaction myTransaction = myConnection.BeginTransaction())

                        {
                            myCommand.Transaction = myTransaction;
                            try
                            {
                                // The delete runs first so the check for remaining items below no
                                // longer sees this one.
                                myCommand.ExecuteNonQuery();
                                using (SqlCommand SelectCommand = new SqlCommand())
                                {
                                    // The select joins the same transaction, so it sees the
                                    // uncommitted delete above.
                                    SelectCommand.Transaction = myTransaction;
                                    SelectCommand.Connection = myConnection;
                                    SelectCommand.CommandType = CommandType.Text;
                                    SelectCommand.CommandText = "Select * From PreInvoiceItem  where PreInvoiceId=@PreInvoiceId ";
                                    SelectCommand.Parameters.Clear();
                                    SelectCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);

                                    using
                                        (SqlDataReader Reader = SelectCommand.ExecuteReader())
                                    {
                                        // HasRows reports whether the query returned any row at
                                        // all, so the preceding Read does not change the outcome.
                                        Reader.Read();
                                        if (!Reader.HasRows)
                                        {
                                            // Closed before the connection is used again, since a
                                            // connection normally cannot run another command while
                                            // a reader is open on it.
                                            Reader.Close();
                                            // The parent is deleted through SelectCommand, which
                                            // carries the open transaction, so a later failure
                                            // undoes it too.
                                            MyPreInvoiceFind.Delete(PreInvoiceId, SelectCommand);
                                        }
                                    }
                                }
                                // Products whose Model equals this marker skip the stock change;
                                // for all others the change runs through myCommand inside the same
                                // transaction.
                                if (MyProduct.Model!="#*Not_Article*#")
                                {
                                    // MyInput 'A' raises the warehouse stock for AnbarId and
                                    // ProductId by Few; any other value lowers it.
                                    if (MyInput == 'A')
                                    {
                                        MyProduct_AnbarFind.UpdateExistPlus(AnbarId, ProductId, Few, myCommand);
                                    }
                                    else
                                    {
                                        MyProduct_AnbarFind.UpdateExistMinus(AnbarId, ProductId, Few, myCommand);
                                    }
                                }
                                // Reached only after the delete, the optional parent delete and
                                // the stock change have all succeeded.
                                myTransaction.Commit();
                            }
                            catch (Exception exp)
                            {
                                // Undoes every step taken so far, including a parent pre-invoice
                                // delete.
                                myTransaction.Rollback();
                                XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }

                        }
                    }
                    catch (Exception exp)
                    {
                        // Catches failures outside the inner try, such as opening the connection
                        // or starting the transaction.
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Removes every item of one pre-invoice through the caller's command; the caller owns
        /// connection and transaction, and exceptions propagate. Unlike DeletePishFactor below, it
        /// sets CommandType itself.
        /// </summary>
        public void Delete(int PreInvoiceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete PreInvoiceItem  where PreInvoiceId=@PreInvoiceId ";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);

            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Subtracts NewFew from the stored Few instead of replacing it, e.g. Few 10 with NewFew 3
        /// becomes 7, and FirstFew is left unchanged. The row must match both the pre-invoice id
        /// and the item id; if it does not, nothing changes and no error is raised.
        /// </summary>
        public void UpdateFew(int PreInvoiceId, long PreInvoiceItemId, decimal NewFew, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update PreInvoiceItem set Few=Few-@Few where PreInvoiceId=@PreInvoiceId AND PreInvoiceItemId=@PreInvoiceItemId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Few", NewFew);
            theCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);
            theCommand.Parameters.AddWithValue("@PreInvoiceItemId", PreInvoiceItemId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Same subtraction as UpdateFew but matched by item id alone; UpdateFewPlus below does the
        /// reverse, so calling both with the same amount restores Few.
        /// </summary>
        public void UpdateFewMinus(long PreInvoiceItemId, decimal NewFew, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update PreInvoiceItem set Few=Few-@Few where  PreInvoiceItemId=@PreInvoiceItemId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Few", NewFew);
            theCommand.Parameters.AddWithValue("@PreInvoiceItemId", PreInvoiceItemId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Adds NewFew to Few on the caller's command, e.g. Few 7 plus 3 becomes 10.
        /// </summary>
        public void UpdateFewPlus(long PreInvoiceItemId, decimal NewFew, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update PreInvoiceItem set Few=Few+@Few where  PreInvoiceItemId=@PreInvoiceItemId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Few", NewFew);
            theCommand.Parameters.AddWithValue("@PreInvoiceItemId", PreInvoiceItemId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets both BaseUOMId and UOMId to the given unit on every item of the product across all
        /// pre-invoices, so items entered in another unit are switched to the base unit; FewInUOM
        /// and the quantities are left as they are.
        /// </summary>
        public void UpdateBaseUOMId(int Product_Id, int BaseUOMId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update dbo.PreInvoiceItem  set BaseUOMId=@BaseUOMId, UOMId=@BaseUOMId  where ProductId=@ProductId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BaseUOMId", BaseUOMId);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns a row count, not a sum of quantities: the number of items of the product whose
        /// unit or base unit is myUOMId. AND binds tighter than OR, so the filter reads (UOMId and
        /// product) or (BaseUOMId and product). A result above 0 means at least one item uses that
        /// unit for the product. Returns 0 when nothing matches, or after showing the message when
        /// the query fails.
        /// </summary>
        public int SumFewUOMId(int myProductId, int myUOMId)
        {
            int theResult = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT     COUNT(*) AS FewUOMId " +
                         " FROM     dbo.PreInvoiceItem  " +
                         " WHERE     (UOMId = @UOMId) AND (ProductId = @ProductId) OR  " +
                         " (BaseUOMId = @BaseUOMId) AND (ProductId = @ProductId) ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@ProductId", myProductId);
                    myCommand.Parameters.AddWithValue("@UOMId", myUOMId);
                    // Both unit parameters carry the same value, so one id is tested against both
                    // columns.
                    myCommand.Parameters.AddWithValue("@BaseUOMId", myUOMId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader Rader = myCommand.ExecuteReader())
                        {
                            // COUNT always yields one non-NULL row, so in practice this only
                            // guards the Read call itself.
                            if (Rader.Read() && Rader["FewUOMId"].ToString() != "")
                            {
                                theResult = Convert.ToInt32(Rader["FewUOMId"]);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return theResult;
        }

        /// <summary>
        /// Builds display rows for items matching Criteria, with warehouse, product group, product
        /// and unit names. The inner joins drop any item lacking a matching Product_Anbar, Anbar,
        /// Product, UOM or group row. ISNULL turns missing discounts, taxes and descriptions into 0
        /// or '', and TotalPrice here includes Maliat and Avarez, e.g. 1000 + 90 + 10 = 1100.
        /// UOM2Value and UOMName2 come back as constants 0 and ''.
        /// </summary>
        public IList<SpeedInvoiceItemDTO>  FindDTODown(string Criteria)
        {
            IList<SpeedInvoiceItemDTO> MyList = new List<SpeedInvoiceItemDTO>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT       TOP (100) PERCENT dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                        "dbo.ProductSubGroup.ProductSubGroupName, dbo.PreInvoiceItem.ProductCode,  dbo.Product.ProductName, dbo.PreInvoiceItem.Few, dbo.UOM.UOMName, " +
                        "dbo.PreInvoiceItem.Price,  ISNULL(dbo.PreInvoiceItem.SubTotalPrice,0) AS SubTotalPrice, ISNULL(dbo.PreInvoiceItem.DiscountPercent,0) " +
                        "AS DiscountPercent, ISNULL(dbo.PreInvoiceItem.DiscountValue,0) AS DiscountValue,  ISNULL(dbo.PreInvoiceItem.Maliat,0) AS Maliat, " +
                        "ISNULL(dbo.PreInvoiceItem.Avarez,0) AS Avarez ,  (ISNULL(dbo.PreInvoiceItem.Maliat,0) + ISNULL(dbo.PreInvoiceItem.Avarez,0) + dbo.PreInvoiceItem.TotalPrice) AS TotalPrice , " +
                        " 0 AS UOM2Value, '' AS UOMName2 ,  ISNULL(dbo.PreInvoiceItem.Description,'') AS Description  FROM         dbo.PreInvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   " +
                      "dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId " +
                      "INNER JOIN  dbo.UOM ON dbo.PreInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId " +
                      "= dbo.ProductMainGroup.ProductMainGroupId ";
                    // Criteria is appended after the last join (the base text ends in a space) and
                    // supplies any WHERE or ORDER BY text.
                    myCommand.CommandText = myCommand.CommandText + Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {

                            // Values are read by name with no NULL checks; the ISNULL wrappers in
                            // the query keep the columns they cover from arriving as NULL.
                            while (Reader.Read())
                            {
                                SpeedInvoiceItemDTO MyData = new SpeedInvoiceItemDTO();
                                MyData.AnbarName = Reader["AnbarName"].ToString();
                                MyData.ProductMainGroupName = Reader["ProductMainGroupName"].ToString();
                                MyData.ProductSubGroupName = Reader["ProductSubGroupName"].ToString();
                                MyData.ProductCode = Reader["ProductCode"].ToString();
                                MyData.ProductName = Reader["ProductName"].ToString();
                                // Few is copied as text, in whatever form ToString produces for
                                // the decimal value.
                                MyData.Few = Reader["Few"].ToString();
                                MyData.UOMName = Reader["UOMName"].ToString();
                                MyData.Price = Convert.ToDecimal(Reader["Price"]);
                                MyData.SubTotalPrice = Convert.ToDecimal(Reader["SubTotalPrice"]);
                                MyData.DiscountPercent = Convert.ToDecimal(Reader["DiscountPercent"]);
                                MyData.DiscountValue = Convert.ToDecimal(Reader["DiscountValue"]);
                                MyData.Maliat = Convert.ToDecimal(Reader["Maliat"]);
                                MyData.Avarez = Convert.ToDecimal(Reader["Avarez"]);
                                MyData.TotalPrice = Convert.ToDecimal(Reader["TotalPrice"]);
                                MyData.UOMName2 = Reader["UOMName2"].ToString();
                                MyData.UOM2Value = Convert.ToDecimal(Reader["UOM2Value"]);
                                MyData.Description = Reader["Description"].ToString();

                                MyList.Add(MyData);

                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return MyList;
        }
        /// <summary>
        /// Lists items with pre-invoice number and date, product, base and entered unit names,
        /// original and current quantities, price and MaxReturnDate. The base text ends right after
        /// the last join with no trailing space, so Criteria must begin with a space. Only
        /// MaxReturnDate is tested for NULL; the other columns are converted directly.
        /// </summary>
        public IList<PreInvoiceItemDTO> FindDTO(string Criteria)
        {
            IList<PreInvoiceItemDTO> MyList = new List<PreInvoiceItemDTO>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText =
"SELECT     TOP (100) PERCENT dbo.PreInvoiceItem.PreInvoiceItemId, dbo.Product.ProductName, dbo.PreInvoice.PreInvoiceNumber,  dbo.PreInvoice.PreInvoiceDate, dbo.Product.ProductCode,   " +
"                      dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.PreInvoiceItem.FirstFew,  dbo.PreInvoiceItem.Few, dbo.PreInvoiceItem.Price, dbo.PreInvoiceItem.MaxReturnDate " +
"FROM         dbo.PreInvoice INNER JOIN  dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId INNER JOIN  dbo.UOM ON dbo.PreInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN " +
"                      dbo.UOM AS UOM_1 ON dbo.PreInvoiceItem.UOMId = UOM_1.UOMId INNER JOIN  dbo.Product ON dbo.PreInvoiceItem.ProductId = dbo.Product.ProductId";

                    myCommand.CommandText = myCommand.CommandText + Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {
                            while (Reader.Read())
                            {
                                PreInvoiceItemDTO MyData = new PreInvoiceItemDTO();
                                MyData.PreInvoiceItemId = Convert.ToInt64(Reader["PreInvoiceItemId"]);
                                MyData.ProductName = Convert.ToString(Reader["ProductName"]);
                                MyData.PreInvoiceNumber = Convert.ToInt32(Reader["PreInvoiceNumber"]);
                                MyData.PreInvoiceDate = Convert.ToDateTime(Reader["PreInvoiceDate"]);
                                MyData.ProductCode = Convert.ToString(Reader["ProductCode"]);
                                MyData.BaseUOMName = Convert.ToString(Reader["BaseUOMName"]);

                                MyData.UOMName = Convert.ToString(Reader["UOMName"]);
                                MyData.FirstFew = Convert.ToDecimal(Reader["FirstFew"]);
                                MyData.Few = Convert.ToDecimal(Reader["Few"]);
                                MyData.Price = Convert.ToDecimal(Reader["Price"]);

                                // MaxReturnDate can be NULL, for instance on items inserted
                                // without it; the property then keeps its default.
                                if (!Reader.IsDBNull(Reader.GetOrdinal("MaxReturnDate")))
                                {
                                    MyData.MaxReturnDate = Convert.ToDateTime(Reader["MaxReturnDate"]);
                                }

                                MyList.Add(MyData);

                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return MyList;

        }

        /// <summary>
        /// Returns an item listing as a DataSet holding one table named PreInvoiceItemDT, with
        /// warehouse, product group names, FewInUOM and both the item and the pre-invoice
        /// description. FewTasvieh is a constant zero cast to decimal(18, 3), so the table has a
        /// decimal column of that type holding 0 in every row.
        /// </summary>
        public DataSet FindDataSetDtos(string Criteria)
        {
            DataSet theDataset = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText =
"SELECT     TOP (100) PERCENT dbo.PreInvoice.PreInvoiceId ,dbo.PreInvoiceItem.PreInvoiceItemId, dbo.PreInvoice.PreInvoiceNumber,  dbo.PreInvoice.PreInvoiceDate,   " +
"                      dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.PreInvoiceItem.ProductCode,  " +
"                      dbo.Product.ProductName, UOM_1.UOMName, dbo.PreInvoiceItem.FewInUOM,   dbo.UOM.UOMName AS BaseUOMName, dbo.PreInvoiceItem.FirstFew, dbo.PreInvoiceItem.Few, dbo.PreInvoiceItem.Price,   " +
"dbo.PreInvoiceItem.MaxReturnDate, CAST(0 AS decimal(18, 3)) AS FewTasvieh , dbo.PreInvoiceItem.Description AS PreInvoiceItemDesc,  dbo.PreInvoice.Description AS PreInvoiceDesc " +
" FROM         dbo.PreInvoice INNER JOIN  dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId INNER JOIN  dbo.UOM ON dbo.PreInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.UOM AS UOM_1 ON " +
"dbo.PreInvoiceItem.UOMId = UOM_1.UOMId INNER JOIN  dbo.Product ON dbo.PreInvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
"dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Anbar.AnbarId ";

                    myCommand.CommandText = myCommand.CommandText + Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            // A CommandTimeout of 0 makes the query wait without limit instead of
                            // using the default timeout.
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Fill uses the connection already opened above and leaves it open;
                            // the using blocks close it. After an error the DataSet is returned
                            // with whatever was filled, possibly no table at all.
                            myDataAdapter.Fill(theDataset, "PreInvoiceItemDT");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return theDataset;

        }

        /// <summary>
        /// Same joins as FindDTODown but without discount and tax columns, so TotalPrice is the
        /// stored item total, e.g. 1000 rather than 1100 when Maliat is 90 and Avarez 10. The
        /// second-unit fields are set to '' and 0 in code rather than in SQL.
        /// </summary>
        public IList<SpeedInvoiceItemDTO> FindDTOForDriverPreInvoice(string Criteria)
        {
            IList<SpeedInvoiceItemDTO> MyList = new List<SpeedInvoiceItemDTO>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT       TOP (100) PERCENT dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName," +
                        " dbo.ProductSubGroup.ProductSubGroupName, dbo.PreInvoiceItem.ProductCode,  dbo.Product.ProductName, dbo.PreInvoiceItem.Few, dbo.UOM.UOMName, dbo.PreInvoiceItem.Price, dbo.PreInvoiceItem.TotalPrice, " +
                        " ISNULL(dbo.PreInvoiceItem.Description,'') AS Description  FROM         dbo.PreInvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.PreInvoiceItem.ProductId " +
                        " = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  " +
                        "dbo.UOM ON dbo.PreInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                        " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    myCommand.CommandText = myCommand.CommandText + Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {

                            while (Reader.Read())
                            {
                                SpeedInvoiceItemDTO MyData = new SpeedInvoiceItemDTO();
                                MyData.AnbarName = Reader["AnbarName"].ToString();
                                MyData.ProductMainGroupName = Reader["ProductMainGroupName"].ToString();
                                MyData.ProductSubGroupName = Reader["ProductSubGroupName"].ToString();
                                MyData.ProductCode = Reader["ProductCode"].ToString();
                                MyData.ProductName = Reader["ProductName"].ToString();
                                MyData.Few = Reader["Few"].ToString();
                                MyData.UOMName = Reader["UOMName"].ToString();
                                MyData.Price = Convert.ToDecimal(Reader["Price"]);
                                MyData.TotalPrice = Convert.ToDecimal(Reader["TotalPrice"]);
                                MyData.UOMName2 = "";
                                MyData.UOM2Value = 0;
                                MyData.Description = Reader["Description"].ToString();
                                MyList.Add(MyData);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return MyList;
        }
        
        /// <summary>
        /// Returns the PreInvoiceId of every item row matching Criteria, which may filter on any
        /// joined table, including the base-unit alias UOM_1. There is no DISTINCT, so an id
        /// repeats once per matching item, e.g. a pre-invoice with three matching items appears
        /// three times; FindPreInvoiceId removes duplicates instead.
        /// </summary>
        public IList<int> GetPreInvoiceIdByPreInvoiceItems(string Criteria)
        {
            IList<int> MyList = new List<int>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText =
                    "SELECT      dbo.PreInvoiceItem.PreInvoiceId  FROM         dbo.PreInvoiceItem INNER JOIN   dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   " +
                    "dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   " +
                    "dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.PreInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =   " +
                    "dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =   " +
                    "dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.PreInvoiceItem.BaseUOMId = UOM_1.UOMId ";

                    myCommand.CommandText = myCommand.CommandText + Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {
                            while (Reader.Read())
                            {
                                int PreInvoiceId = 0;
                                int PreInvoiceIdOrdinal = Reader.GetOrdinal("PreInvoiceId");
                                // A NULL id is added as 0 rather than skipped, so the list length
                                // equals the number of matched rows.
                                if (!Reader.IsDBNull(PreInvoiceIdOrdinal))
                                {
                                    PreInvoiceId = Convert.ToInt32(Reader[PreInvoiceIdOrdinal]);
                                }
                                MyList.Add(PreInvoiceId);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return MyList;
        }

        /// <summary>
        /// Sums Few times AvePurchasePrice over items matching Criteria, e.g. items (2, 50) and (3,
        /// 40) give 100 + 120 = 220. The join to PreInvoice lets Criteria filter on header columns;
        /// the base text ends at the join with no trailing space, so Criteria needs a leading
        /// space. ISNULL makes an empty match 0, and 0 is also returned after an error message.
        /// </summary>
        public decimal SumPriceAmaniOut(string Criteria)
        {
            decimal TheResult = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText =
                        "SELECT ISNULL(SUM(dbo.PreInvoiceItem.Few * dbo.PreInvoiceItem.AvePurchasePrice), 0) AS TotalAmaniOutPrice  " +
                        "FROM         dbo.PreInvoice INNER JOIN   dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId";
                    myCommand.CommandText = myCommand.CommandText + Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {
                            // An aggregate without GROUP BY returns exactly one row, so the
                            // unchecked Read lands on it.
                            Reader.Read();
                            int TotalAmaniOutPriceordinal = Reader.GetOrdinal("TotalAmaniOutPrice");
                            if (!Reader.IsDBNull(TotalAmaniOutPriceordinal))
                            {
                                TheResult = Convert.ToDecimal(Reader[TotalAmaniOutPriceordinal]);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return TheResult;
        }
        /// <summary>
        /// Same as SumPriceAmaniOut but values items at Price instead of AvePurchasePrice, e.g. (2,
        /// 60) and (3, 55) give 120 + 165 = 285.
        /// </summary>
        public decimal SumPriceAmaniIn(string Criteria)
        {
            decimal TheResult = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText =
                        "SELECT ISNULL(SUM(dbo.PreInvoiceItem.Few * dbo.PreInvoiceItem.Price), 0) AS TotalAmaniInPrice  " +
                        "FROM         dbo.PreInvoice INNER JOIN   dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId";

                    myCommand.CommandText = myCommand.CommandText + Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {
                            Reader.Read();
                            int TotalAmaniInPriceordinal = Reader.GetOrdinal("TotalAmaniInPrice");
                            if (!Reader.IsDBNull(TotalAmaniInPriceordinal))
                            {
                                TheResult = Convert.ToDecimal(Reader[TotalAmaniInPriceordinal]);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return TheResult;
        }
        //-Delete
        public void DeletePishFactor(int PreInvoiceId, SqlCommand theCommand)
        {
            // Deletes all items of a pre-invoice on the caller's command like Delete(int,
            // SqlCommand), but keeps whatever CommandType the command already has, so the caller
            // must leave it as Text.
            theCommand.CommandText = "Delete From PreInvoiceItem  where PreInvoiceId=@PreInvoiceId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);
            theCommand.ExecuteNonQuery();
        }

        
    }
}
