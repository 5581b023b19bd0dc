/*
 * Reads and writes invoice line items in the InvoiceItem table of a SQL Server database, for a
 * DevExpress WinForms application. Every reading method opens its own SqlConnection from the
 * connection string captured at construction. It maps rows into InvoiceItemData or one of several
 * flat DTOs, and the full-row readers then call other DA classes to attach the product, units,
 * warehouse, expense center and account objects that the row's ids point to. Insert, Delete and
 * UpdateBaseUOMId instead run on a SqlCommand the caller has prepared, so the caller owns the
 * connection, any transaction and the order of those calls. Errors in every reader are shown in a
 * message box, and the method returns what it has built so far, 0, an empty result or null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Linq;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI;
using Welvevik.WinUI.Forms;
using Welvevik.Extentions;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Holds no state besides the connection string, so instances are cheap and any method can be
    /// called on its own; this class itself creates the other DA objects it needs per call in the
    /// same way.
    /// </summary>
    public class InvoiceItemDA
    {
        /// <summary>
        /// Every reading method opens a fresh SqlConnection with this string and disposes it before
        /// returning. Insert, Delete and UpdateBaseUOMId never use it; they run on the command
        /// passed in.
        /// </summary>
        string _ConSTR;

        public InvoiceItemDA()
        {
            // The string is read once here, so an instance keeps the value it saw at construction
            // even if SplashForm.ConStr is reassigned later; create a new instance to pick up a
            // new connection string.
            _ConSTR = SplashForm.ConStr;
        }

        #region fields
        /// <summary>
        /// Loads one line item by id, copies every selected column, then attaches related objects
        /// and recomputes FewInUOM from the product's unit setup. Returns null when the read fails,
        /// and also when no row matches: with no current row the first IsDBNull call throws, the
        /// catch shows the message, and the enrichment block below is skipped because the object is
        /// null.
        /// </summary>
        public InvoiceItemData GetById(Int64 InvoiceItem_Id)
        {
            // The object is created before the query so the column reads below can fill it in
            // place; the catch replaces it with null, which is the only failure signal callers
            // get.
            InvoiceItemData InvoiceItemData = new InvoiceItemData();
            string CommandText;

            // The connection and command are disposed when this block ends, so the connection is
            // already closed before the related-object lookups further down run.
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // A fixed column list is selected, so ProductCode, ProductOrderItemId,
                    // MohlatTasviyeh, PhiTolidKonandeh, TolidKonandehSoodPercent and
                    // KhordehForoshiSoodPercent are not loaded here and keep whatever a new
                    // InvoiceItemData holds, even though Insert writes them.
                    CommandText = "SELECT     InvoiceId,AnbarId ,ProductId, BaseUOMId,UOMId, FewInUOM, Few, Price, DiscountPercent, DiscountValue,  SubTotalPrice, TotalPrice, Description , PurchasePrice, AvePurchasePrice ,VasetehId ,SahmVaseteh, Porsant ,ExpenseCenterId , SarfaslMHazinehId ,  UOMId2, UOM2Value, Maliat, Avarez , SarfaslIdForHazinehZayeat ,SeriSakht , PExpireDate, SarfaslIdForMasrafi ,TimeWork ,Vazn ,FewBox,Mazad,Kasri,ProductOrderId,  ProductArea,Arz,Tool,MasrafkonandehPrice  FROM         dbo.InvoiceItem where InvoiceItemId=@InvoiceItemId";
                    cmd.CommandText = CommandText;
                    cmd.Parameters.Clear();
                    // AddWithValue with the Int64 argument sends a bigint parameter, matching the
                    // type of the id the method receives.
                    cmd.Parameters.AddWithValue("@InvoiceItemId", InvoiceItem_Id);

                    try
                    {
                        // Opening inside the try means a connection failure is also shown in a
                        // message box and turned into a null result rather than thrown to the
                        // caller.
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Only the first row is used; the WHERE matches InvoiceItemId by
                            // equality, so at most one row is expected. When there is no row, Read
                            // returns false and the column reads below throw, sending control to
                            // the catch.
                            dr.Read();
                            // Call GetOrdinal once for each column.
                            Int32 InvoiceId =dr.GetOrdinal("InvoiceId");

                            // Ordinals are resolved by name, so the column order in the SELECT may
                            // change, but every name used here must appear in it or GetOrdinal
                            // throws IndexOutOfRangeException, which the catch turns into a null
                            // result.
                            Int32 AnbarId =dr.GetOrdinal("AnbarId");
                            Int32 ProductId =dr.GetOrdinal("ProductId");
                            Int32 BaseUOMId =dr.GetOrdinal("BaseUOMId");
                            Int32 UOMId =dr.GetOrdinal("UOMId");
                            Int32 FewInUOM =dr.GetOrdinal("FewInUOM");

                            Int32 Few =dr.GetOrdinal("Few");
                            Int32 Mazad = dr.GetOrdinal("Mazad");
                            Int32 Kasri = dr.GetOrdinal("Kasri");
                            Int32 ProductOrderId = dr.GetOrdinal("ProductOrderId");

                            Int32 Price=dr.GetOrdinal("Price");
                            Int32 DiscountPercent =dr.GetOrdinal("DiscountPercent");
                            Int32 DiscountValue =dr.GetOrdinal("DiscountValue");
                            Int32 SubTotalPrice =dr.GetOrdinal("SubTotalPrice");
                            Int32 TotalPrice =dr.GetOrdinal("TotalPrice");
                            Int32 Description =dr.GetOrdinal("Description");
                            Int32 PurchasePrice =dr.GetOrdinal("PurchasePrice");
                            Int32 AvePurchasePrice =dr.GetOrdinal("AvePurchasePrice");
                            Int32 VasetehId =dr.GetOrdinal("VasetehId");
                            Int32 SahmVaseteh =dr.GetOrdinal("SahmVaseteh");
                            Int32 Porsant =dr.GetOrdinal("Porsant");
                            Int32 ExpenseCenterId =dr.GetOrdinal("ExpenseCenterId");
                            Int32 SarfaslMHazinehId =dr.GetOrdinal("SarfaslMHazinehId");
                            Int32 UOMId2 =dr.GetOrdinal("UOMId2");
                            Int32 UOM2Value =dr.GetOrdinal("UOM2Value");
                            Int32 Maliat =dr.GetOrdinal("Maliat");
                            Int32 Avarez =dr.GetOrdinal("Avarez");
                            Int32 SarfaslIdForHazinehZayeat = dr.GetOrdinal("SarfaslIdForHazinehZayeat");
                            Int32 SeriSakht = dr.GetOrdinal("SeriSakht");
                            Int32 PExpireDate =dr.GetOrdinal("PExpireDate");
                            Int32 SarfaslIdForMasrafi =dr.GetOrdinal("SarfaslIdForMasrafi");
                            Int32 TimeWork =dr.GetOrdinal("TimeWork");
                            Int32 Vazn =dr.GetOrdinal("Vazn");
                            Int32 FewBox =dr.GetOrdinal("FewBox");
                            Int32 ProductArea =dr.GetOrdinal("ProductArea");
                            Int32 Arz =dr.GetOrdinal("Arz");
                            Int32 Tool =dr.GetOrdinal("Tool");
                            Int32 MasrafkonandehPrice =dr.GetOrdinal("MasrafkonandehPrice");

                            // The id is taken from the argument, not from the row, because
                            // InvoiceItemId is not part of the SELECT list.
                            InvoiceItemData.InvoiceItemId = InvoiceItem_Id;
                            // Each column is copied only when it is not NULL; a NULL leaves the
                            // property at the value a new InvoiceItemData starts with, so
                            // afterwards a NULL cannot be told apart from that starting value.
                            if (!dr.IsDBNull(InvoiceId))
                            {
                                InvoiceItemData.InvoiceId = Convert.ToInt32(dr[InvoiceId]);
                            }

                            if (!dr.IsDBNull(AnbarId))
                            {
                                InvoiceItemData.AnbarId =Convert.ToInt32(dr[AnbarId]);
                            }

                            if (!dr.IsDBNull(ProductId))
                            {
                                InvoiceItemData.ProductId = Convert.ToInt32(dr[ProductId]);
                            }

                            if (!dr.IsDBNull(BaseUOMId))
                            {
                                InvoiceItemData.BaseUOMId = Convert.ToInt32(dr[BaseUOMId]);
                            }
                            if (!dr.IsDBNull(UOMId))
                            {
                                InvoiceItemData.UOMId = Convert.ToInt32(dr[UOMId]);
                            }

                            if (!dr.IsDBNull(FewInUOM))
                            {
                                // This stored factor is provisional: the enrichment block after
                                // the read always replaces it, with 1 or with the product's
                                // conversion factor.
                                InvoiceItemData.FewInUOM = Convert.ToDecimal(dr[FewInUOM]);

                            }

                            if (!dr.IsDBNull(Few))
                            {
                                InvoiceItemData.Few = Convert.ToDecimal(dr[Few]);

                            }

                            if (!dr.IsDBNull(Mazad))
                            {
                                InvoiceItemData.Mazad = Convert.ToDecimal(dr[Mazad]);
                            }

                            if (!dr.IsDBNull(Kasri))
                            {
                                InvoiceItemData.Kasri = Convert.ToDecimal(dr[Kasri]);
                            }

                            if (!dr.IsDBNull(ProductOrderId))
                            {
                                InvoiceItemData.ProductOrderId = Convert.ToInt32(dr[ProductOrderId]);
                            }

                            if (!dr.IsDBNull(Price))
                            {
                                // The Price column goes into the lower-case price property, which
                                // Insert also reads when it binds @Price.
                                InvoiceItemData.price = Convert.ToDecimal(dr[Price]);
                            }

                            if (!dr.IsDBNull(DiscountPercent))
                            {
                                InvoiceItemData.DiscountPercent = Convert.ToDecimal(dr[DiscountPercent]);

                            }
                            if (!dr.IsDBNull(DiscountValue))
                            {
                                InvoiceItemData.DiscountValue = Convert.ToDecimal(dr[DiscountValue]);

                            }
                            if (!dr.IsDBNull(SubTotalPrice))
                            {
                                InvoiceItemData.SubTotalPrice = Convert.ToDecimal(dr[SubTotalPrice]);

                            }

                            if (!dr.IsDBNull(TotalPrice))
                            {
                                InvoiceItemData.TotalPrice = Convert.ToDecimal(dr[TotalPrice]);
                            }
                            if (!dr.IsDBNull(Description))
                            {
                                // Description and SeriSakht are copied with ToString only after
                                // the NULL check, so they stay at their starting value when the
                                // column is NULL.
                                InvoiceItemData.Description = dr[Description].ToString();

                            }

                            if (!dr.IsDBNull(PurchasePrice))
                            {
                                InvoiceItemData.PurchasePrice =Convert.ToDecimal(dr[PurchasePrice]);

                            }
                            if (!dr.IsDBNull(AvePurchasePrice))
                            {
                                InvoiceItemData.AvePurchasePrice = Convert.ToDecimal(dr[AvePurchasePrice]);

                            }
                            if (!dr.IsDBNull(VasetehId))
                            {
                                InvoiceItemData.VasetehId = Convert.ToInt32(dr[VasetehId]);

                            }
                            if (!dr.IsDBNull(SahmVaseteh))
                            {
                                InvoiceItemData.SahmVaseteh = Convert.ToDecimal(dr[SahmVaseteh]);

                            }

                            if (!dr.IsDBNull(Porsant))
                            {
                                InvoiceItemData.Porsant=Convert.ToDecimal(dr[Porsant]);

                            }
                            if (!dr.IsDBNull(ExpenseCenterId))
                            {
                                InvoiceItemData.ExpenseCenterId = Convert.ToInt32(dr[ExpenseCenterId]);


                            }
                            if (!dr.IsDBNull(SarfaslMHazinehId))
                            {
                                InvoiceItemData.SarfaslMHazinehId= Convert.ToInt32(dr[SarfaslMHazinehId]);


                            }
                            if (!dr.IsDBNull(UOMId2))
                            {
                                InvoiceItemData.UOMId2 = Convert.ToInt32(dr[UOMId2]);


                            }
                            if (!dr.IsDBNull(UOM2Value))
                            {
                                InvoiceItemData.UOM2Value = Convert.ToDecimal(dr[UOM2Value]);

                            }
                            if (!dr.IsDBNull(Maliat))
                            {
                                InvoiceItemData.Maliat = Convert.ToDecimal(dr[Maliat]);


                            }
                            if (!dr.IsDBNull(Avarez))
                            {
                                InvoiceItemData.Avarez = Convert.ToDecimal(dr[Avarez]);


                            }
                            if (!dr.IsDBNull(SarfaslIdForHazinehZayeat))
                            {
                                InvoiceItemData.SarfaslIdForHazinehZayeat = Convert.ToInt32(dr[SarfaslIdForHazinehZayeat]);

                            }
                            if (!dr.IsDBNull(SeriSakht))
                            {
                                InvoiceItemData.SeriSakht = dr[SeriSakht].ToString();

                            }

                            if (!dr.IsDBNull(PExpireDate))
                            {
                                // PExpireDate is only set when the column holds a date; otherwise
                                // the property keeps the value of a new InvoiceItemData.
                                InvoiceItemData.PExpireDate = Convert.ToDateTime(dr[PExpireDate]);


                            }

                            if (!dr.IsDBNull(SarfaslIdForMasrafi))
                            {
                                InvoiceItemData.SarfaslIdForMasrafi= Convert.ToInt32(dr[SarfaslIdForMasrafi]);


                            }
                            if (!dr.IsDBNull(TimeWork))
                            {
                                InvoiceItemData.TimeWork = Convert.ToDecimal(dr[TimeWork]);

                            }

                            // TimeWork gets a minimum of 1 when it is still 0 after the read,
                            // whether the column held 0 or was NULL and the property was still 0.
                            // Insert applies the same rule before writing, so a 0 never survives
                            // these paths; for example a stored 0 comes back as 1, while 0.5 stays
                            // 0.5.
                            if (InvoiceItemData.TimeWork == (decimal)0)
                            {
                                InvoiceItemData.TimeWork = 1;
                            }

                            if (!dr.IsDBNull(Vazn))
                            {
                                InvoiceItemData.Vazn = Convert.ToDecimal(dr[Vazn]);

                            }

                            if (!dr.IsDBNull(FewBox))
                            {
                                InvoiceItemData.FewBox = Convert.ToInt32(dr[FewBox]);

                            }

                            if (!dr.IsDBNull(ProductArea))
                            {
                                InvoiceItemData.ProductArea = Convert.ToDecimal(dr[ProductArea]);

                            }

                            if (!dr.IsDBNull(Arz))
                            {
                                InvoiceItemData.Arz =Convert.ToDecimal(dr[Arz]);

                            }

                            if (!dr.IsDBNull(Tool))
                            {
                                InvoiceItemData.Tool =Convert.ToDecimal(dr[Tool]);

                            }

                            if (!dr.IsDBNull(MasrafkonandehPrice))
                            {
                                InvoiceItemData.MasrafkonandehPrice =Convert.ToDecimal(dr[MasrafkonandehPrice]);

                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // On any failure the partly filled object is dropped and null is returned,
                        // so callers must check for null before using the result.
                        InvoiceItemData = null;
                        // The message box is modal and shown from inside this data method, so the
                        // call does not return until the user closes it.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // Related objects are looked up only after the reader and connection have been closed,
            // each through its own DA class with its own query.
            if (InvoiceItemData != null)
            {
                AnbarDA AnbarDa = new AnbarDA();
                // Warehouse, unit and product are looked up whatever their ids are, including 0;
                // only the optional links further down are guarded by an id above 0.
                InvoiceItemData.TheAnbar = AnbarDa.GetByIdByDapper(InvoiceItemData.AnbarId);

                // The same UOMDA instance serves the item unit, the base unit and the second unit
                // below.
                UOMDA theUOMDa = new UOMDA();
                InvoiceItemData.theUOM = theUOMDa.GetByIdByDapper(InvoiceItemData.UOMId);

                ProductDA ProDa = new ProductDA();
                InvoiceItemData.TheProduct = ProDa.GetByIdByDapper(InvoiceItemData.ProductId);
                // TheBaseUOM is taken from the product's own UOMId, not from the row's stored
                // BaseUOMId, so it reflects the product's current base unit. This line and the
                // comparison below dereference TheProduct, so the product lookup has to return an
                // object.
                InvoiceItemData.TheBaseUOM = theUOMDa.GetByIdByDapper(InvoiceItemData.TheProduct.UOMId);

                Pro_UOMDA pro_UOMDA = new Pro_UOMDA();
                // FewInUOM is recomputed instead of trusted from the row: when the item's unit is
                // the product's base unit the factor is 1, otherwise it is the ConvertionFactor
                // stored for that product-unit pair. For example, a product kept in pieces and
                // sold in a unit whose factor is 12 gets FewInUOM 12, so Few 3 means 36 base
                // units.
                if (InvoiceItemData.UOMId == InvoiceItemData.TheProduct.UOMId)
                {
                    InvoiceItemData.FewInUOM = 1;
                }
                else
                {
                    // The lookup is keyed by product id and unit id; whatever ConvertionFactor the
                    // returned object carries becomes the item's factor.
                    Pro_UOMDATA Pro_UOMDATA = pro_UOMDA.GetByProductId_UOMId(InvoiceItemData.ProductId, InvoiceItemData.UOMId);
                    InvoiceItemData.FewInUOM = Pro_UOMDATA.ConvertionFactor;

                }
                // An ExpenseCenterId of 0 or below is treated as no expense center, so the lookup
                // is skipped and TheExpenseCenter keeps its starting value.
                if (InvoiceItemData.ExpenseCenterId > 0)
                {
                    ExpenseCenterDA ExpenseCenterDA = new ExpenseCenterDA();
                    InvoiceItemData.TheExpenseCenter = ExpenseCenterDA.GetById(InvoiceItemData.ExpenseCenterId);
                }

                // The three account ids are optional links resolved by the same SarfaslDA lookup;
                // each is fetched only when its id is above 0, and a new SarfaslDA is created per
                // branch here, while the list readers share one.
                if (InvoiceItemData.SarfaslMHazinehId > 0)
                {
                    SarfaslDA SarfaslDA = new SarfaslDA();
                    InvoiceItemData.TheSarfaslMHazineh = SarfaslDA.GetByIdByDapper(InvoiceItemData.SarfaslMHazinehId);
                }

                // Only this method attaches TheUOM2; FillInvoiceList and FindDATA leave it at its
                // starting value.
                if (InvoiceItemData.UOMId2 > 0)
                {
                    InvoiceItemData.TheUOM2 = theUOMDa.GetByIdByDapper(InvoiceItemData.UOMId2);
                }

                if (InvoiceItemData.SarfaslIdForHazinehZayeat > 0)
                {
                    SarfaslDA SarfaslDA = new SarfaslDA();
                    InvoiceItemData.TheSarfaslForHazinehZayeat = SarfaslDA.GetByIdByDapper(InvoiceItemData.SarfaslIdForHazinehZayeat);
                }

                if (InvoiceItemData.SarfaslIdForMasrafi > 0)
                {
                    SarfaslDA SarfaslDA = new SarfaslDA();
                    InvoiceItemData.TheSarfaslForMasrafi = SarfaslDA.GetByIdByDapper(InvoiceItemData.SarfaslIdForMasrafi);
                }
            }

            // Returns null only when the read threw or found no row; otherwise it returns the
            // filled object with its related objects attached.
            return InvoiceItemData;
        }

        /// <summary>
        /// Adds one line item by running the InsertToInvoiceItem stored procedure on the caller's
        /// command and returns the first value the procedure selects, converted to Int64. Nothing
        /// here sets or opens the Connection or Transaction, so the caller must have done both.
        /// There is no catch, so errors reach the caller, who can roll back.
        /// </summary>
        public Int64 Insert(InvoiceItemData ItemData, SqlCommand theCommand)
        {
            // Stays 0 unless the procedure returns a value, so a 0 result means no id came back.
            Int64 id = 0;

            // This is the same minimum as in the readers: a TimeWork of 0 is written as 1.
            // ItemData is a reference type (GetById assigns null to a variable of this type), so
            // the caller's object is changed as well.
            if (ItemData.TimeWork == (decimal)0)
            {
                ItemData.TimeWork = 1;
            }
            // The command type and text are set on every call because the same command may have
            // been used for a text statement such as Delete just before.
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToInvoiceItem";
            // Parameters are cleared first so that ones left from an earlier call on the same
            // command, such as Delete or a previous Insert, are not sent again.
            theCommand.Parameters.Clear();
            // Parameter names must match the procedure's parameters; AddWithValue infers each SQL
            // type from the .NET value it is given.
            theCommand.Parameters.AddWithValue("@InvoiceId", ItemData.InvoiceId);
            theCommand.Parameters.AddWithValue("@AnbarId", ItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", ItemData.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", ItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@UOMId", ItemData.UOMId);
            theCommand.Parameters.AddWithValue("@BaseUOMId", ItemData.BaseUOMId);
            theCommand.Parameters.AddWithValue("@FewInUOM", ItemData.FewInUOM);
            theCommand.Parameters.AddWithValue("@Few", ItemData.Few);
            theCommand.Parameters.AddWithValue("@Mazad", ItemData.Mazad);
            theCommand.Parameters.AddWithValue("@Kasri", ItemData.Kasri);
            // The optional foreign-key ids go through ToDbNullValueIfZero from
            // Welvevik.Extentions, while UOMId2 and the quantity and price fields are bound
            // exactly as they are.
            theCommand.Parameters.AddWithValue("@ProductOrderId", ItemData.ProductOrderId.ToDbNullValueIfZero());
            theCommand.Parameters.AddWithValue("@ProductOrderItemId", ItemData.ProductOrderItemId.ToDbNullValueIfZero());
            theCommand.Parameters.AddWithValue("@UOM2Value", ItemData.UOM2Value);
            theCommand.Parameters.AddWithValue("@Price", ItemData.price);
            theCommand.Parameters.AddWithValue("@DiscountPercent", ItemData.DiscountPercent);
            theCommand.Parameters.AddWithValue("@DiscountValue", ItemData.DiscountValue);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", ItemData.SubTotalPrice);
            theCommand.Parameters.AddWithValue("@TotalPrice", ItemData.TotalPrice);
            theCommand.Parameters.AddWithValue("@Description", ItemData.Description);
            theCommand.Parameters.AddWithValue("@PurchasePrice", ItemData.PurchasePrice);
            theCommand.Parameters.AddWithValue("@AvePurchasePrice", ItemData.AvePurchasePrice);
            theCommand.Parameters.AddWithValue("@VasetehId", ItemData.VasetehId.ToDbNullValueIfZero());
            theCommand.Parameters.AddWithValue("@SahmVaseteh", ItemData.SahmVaseteh);
            theCommand.Parameters.AddWithValue("@Porsant", ItemData.Porsant);
            theCommand.Parameters.AddWithValue("@ExpenseCenterId", ItemData.ExpenseCenterId.ToDbNullValueIfZero());
            theCommand.Parameters.AddWithValue("@SarfaslMHazinehId", ItemData.SarfaslMHazinehId.ToDbNullValueIfZero());

            // UOMId2 is bound directly, unlike the ids around it that pass through
            // ToDbNullValueIfZero.
            theCommand.Parameters.AddWithValue("@UOMId2", ItemData.UOMId2);
            theCommand.Parameters.AddWithValue("@Maliat", ItemData.Maliat);
            theCommand.Parameters.AddWithValue("@Avarez", ItemData.Avarez);
            theCommand.Parameters.AddWithValue("@SarfaslIdForHazinehZayeat", ItemData.SarfaslIdForHazinehZayeat.ToDbNullValueIfZero());
            theCommand.Parameters.AddWithValue("@SeriSakht", ItemData.SeriSakht);
            theCommand.Parameters.AddWithValue("@PExpireDate", ItemData.PExpireDate);
            theCommand.Parameters.AddWithValue("@SarfaslIdForMasrafi", ItemData.SarfaslIdForMasrafi.ToDbNullValueIfZero());
            // TimeWork has already been raised to at least 1 by the check at the top of the
            // method.
            theCommand.Parameters.AddWithValue("@TimeWork", ItemData.TimeWork);
            // MohlatTasviyeh and the three fields at the end are written here; among the full-row
            // readers, only FillInvoiceList reads MohlatTasviyeh back.
            theCommand.Parameters.AddWithValue("@MohlatTasviyeh", ItemData.MohlatTasviyeh);
            theCommand.Parameters.AddWithValue("@Vazn", ItemData.Vazn);
            theCommand.Parameters.AddWithValue("@FewBox", ItemData.FewBox);
            theCommand.Parameters.AddWithValue("@ProductArea", ItemData.ProductArea);

            theCommand.Parameters.AddWithValue("@Arz", ItemData.Arz);
            theCommand.Parameters.AddWithValue("@Tool", ItemData.Tool);
            theCommand.Parameters.AddWithValue("@MasrafkonandehPrice", ItemData.MasrafkonandehPrice);

            theCommand.Parameters.AddWithValue("@PhiTolidKonandeh", ItemData.PhiTolidKonandeh);
            theCommand.Parameters.AddWithValue("@TolidKonandehSoodPercent", ItemData.TolidKonandehSoodPercent);
            theCommand.Parameters.AddWithValue("@KhordehForoshiSoodPercent", ItemData.KhordehForoshiSoodPercent);

            // ExecuteScalar returns the first column of the first row the procedure selects, or
            // null when it selects no rows; null leaves the result at 0.
            object o = theCommand.ExecuteScalar();
            if (o != null)
            {
                id = Convert.ToInt64(o);
            }

            return id;
        }

        /// <summary>
        /// Loads every line item of one invoice through the usp_Inv_InvoiceItem_GetByInvoiceId
        /// procedure, in the order the procedure returns them, then attaches product, units,
        /// warehouse, expense center and account objects to each. When the read fails, the message
        /// is shown and the rows read before the error are still enriched and returned, so the list
        /// may be partial.
        /// </summary>
        public IList<InvoiceItemData> FillInvoiceList(int invoice_ID)
        {
            // The lookup helpers are created once and shared by every row of the invoice.
            AnbarDA AnbarDa = new AnbarDA();
            ProductDA ProductDA = new ProductDA();
            UOMDA theUOMDa = new UOMDA();
            ProductDA ProDa = new ProductDA();
            Pro_UOMDA pro_UOMDA = new Pro_UOMDA();
            ExpenseCenterDA ExpenseCenterDA = new ExpenseCenterDA();
            SarfaslDA SarfaslDA = new SarfaslDA();
            Pro_UOMDATA Pro_UOMDATA;
            ProductData ProductData;

            // The list starts empty, so an invoice with no items, or a failed read, gives an empty
            // list rather than null.
            IList<InvoiceItemData> InvoiceItemDataList = new List<InvoiceItemData>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The procedure's result set must contain every column named below; it is
                    // expected to include ProductCode, ProductOrderItemId and MohlatTasviyeh,
                    // which GetById does not select.
                    cmd.CommandText = "usp_Inv_InvoiceItem_GetByInvoiceId";
                    cmd.Parameters.Clear();
                    // The parameter name has to match the procedure's, and the value is sent as an
                    // int.
                    cmd.Parameters.AddWithValue("@InvoiceID", invoice_ID);
                    try
                    {
                        con.Open();
                        // Ordinals are resolved before the first Read and reused for each row. A
                        // missing column makes GetOrdinal throw, which leaves the list empty after
                        // the message.
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Call GetOrdinal once for each column.
                            Int32 InvoiceItemId = dr.GetOrdinal("InvoiceItemId");
                            Int32 InvoiceId = dr.GetOrdinal("InvoiceId");
                            Int32 AnbarId = dr.GetOrdinal("AnbarId");
                            Int32 ProductId = dr.GetOrdinal("ProductId");
                            Int32 ProductCode = dr.GetOrdinal("ProductCode");
                            Int32 BaseUOMId = dr.GetOrdinal("BaseUOMId");
                            Int32 UOMId = dr.GetOrdinal("UOMId");
                            Int32 FewInUOM = dr.GetOrdinal("FewInUOM");

                            Int32 Few = dr.GetOrdinal("Few");
                            Int32 Mazad = dr.GetOrdinal("Mazad");
                            Int32 Kasri = dr.GetOrdinal("Kasri");
                            Int32 ProductOrderId = dr.GetOrdinal("ProductOrderId");
                            Int32 ProductOrderItemId = dr.GetOrdinal("ProductOrderItemId");
                            Int32 Price = dr.GetOrdinal("Price");
                            Int32 DiscountPercent = dr.GetOrdinal("DiscountPercent");
                            Int32 DiscountValue = dr.GetOrdinal("DiscountValue");
                            Int32 SubTotalPrice = dr.GetOrdinal("SubTotalPrice");
                            Int32 TotalPrice = dr.GetOrdinal("TotalPrice");
                            Int32 Description = dr.GetOrdinal("Description");
                            Int32 PurchasePrice = dr.GetOrdinal("PurchasePrice");
                            Int32 AvePurchasePrice = dr.GetOrdinal("AvePurchasePrice");
                            Int32 VasetehId = dr.GetOrdinal("VasetehId");
                            Int32 SahmVaseteh = dr.GetOrdinal("SahmVaseteh");
                            Int32 Porsant = dr.GetOrdinal("Porsant");
                            Int32 ExpenseCenterId = dr.GetOrdinal("ExpenseCenterId");
                            Int32 SarfaslMHazinehId = dr.GetOrdinal("SarfaslMHazinehId");

                            Int32 UOM2Value = dr.GetOrdinal("UOM2Value");
                            Int32 Maliat = dr.GetOrdinal("Maliat");
                            Int32 Avarez = dr.GetOrdinal("Avarez");
                            Int32 SarfaslIdForHazinehZayeat = dr.GetOrdinal("SarfaslIdForHazinehZayeat");
                            Int32 SeriSakht = dr.GetOrdinal("SeriSakht");
                            Int32 PExpireDate = dr.GetOrdinal("PExpireDate");
                            Int32 SarfaslIdForMasrafi = dr.GetOrdinal("SarfaslIdForMasrafi");
                            Int32 TimeWork = dr.GetOrdinal("TimeWork");
                            Int32 MohlatTasviyeh = dr.GetOrdinal("MohlatTasviyeh");
                            Int32 Vazn = dr.GetOrdinal("Vazn");
                            Int32 FewBox = dr.GetOrdinal("FewBox");
                            Int32 ProductArea = dr.GetOrdinal("ProductArea");
                            Int32 Arz = dr.GetOrdinal("Arz");
                            Int32 Tool = dr.GetOrdinal("Tool");
                            Int32 MasrafkonandehPrice = dr.GetOrdinal("MasrafkonandehPrice");


                            // Each row gets a new InvoiceItemData, so rows never share state, and
                            // the loop simply ends when the procedure returns no more rows.
                            while (dr.Read())
                            {
                                InvoiceItemData cls = new InvoiceItemData();

                                if (!dr.IsDBNull(InvoiceItemId))
                                {
                                    cls.InvoiceItemId = Convert.ToInt64(dr[InvoiceItemId]);
                                }

                                if (!dr.IsDBNull(InvoiceId))
                                {
                                    cls.InvoiceId = Convert.ToInt32(dr[InvoiceId]);
                                }

                                if (!dr.IsDBNull(AnbarId))
                                {
                                    cls.AnbarId = Convert.ToInt32(dr[AnbarId]);
                                }

                                if (!dr.IsDBNull(ProductId))
                                {
                                    // ProductId has to be set before the unit is handled below,
                                    // because the product-unit lookup is made with cls.ProductId.
                                    cls.ProductId = Convert.ToInt32(dr[ProductId]);
                                }
                                if (!dr.IsDBNull(ProductCode))
                                {
                                    cls.ProductCode = Convert.ToString(dr[ProductCode]);
                                }


                                if (!dr.IsDBNull(BaseUOMId))
                                {
                                    cls.BaseUOMId = Convert.ToInt32(dr[BaseUOMId]);
                                }

                                if (!dr.IsDBNull(UOMId))
                                {
                                    // A non-NULL unit triggers a product-unit lookup while the
                                    // reader is still open; that lookup runs through Pro_UOMDA on
                                    // its own terms, not on this connection.
                                    cls.UOMId = Convert.ToInt32(dr[UOMId]);

                                    Pro_UOMDATA = pro_UOMDA.GetByProductId_UOMId(cls.ProductId, cls.UOMId);
                                    // A returned UOMId of 0 is taken to mean that this product has
                                    // no entry for this unit, so the factor defaults to 1.
                                    if (Pro_UOMDATA.UOMId == 0)
                                    {
                                        cls.FewInUOM = 1;
                                        cls.theUOM = theUOMDa.GetByIdByDapper(cls.UOMId);
                                    }
                                    else
                                    {
                                        // Otherwise the pair's ConvertionFactor is used, for
                                        // example 24 for a unit that holds 24 base units.
                                        cls.FewInUOM = Pro_UOMDATA.ConvertionFactor;
                                        ProductData = ProDa.GetByIdByDapper(cls.ProductId);
                                        cls.theUOM = theUOMDa.GetByIdByDapper(ProductData.UOMId);
                                    }
                                }
                                // A non-NULL FewInUOM column replaces the factor derived above, so
                                // the lookup result only survives where FewInUOM is NULL. For
                                // example, the lookup gives 24 but the row stores 20, so FewInUOM
                                // ends up as 20; GetById does the opposite and lets the recomputed
                                // factor win.
                                if (!dr.IsDBNull(FewInUOM))
                                {
                                    cls.FewInUOM = Convert.ToDecimal(dr[FewInUOM]);

                                }

                                if (!dr.IsDBNull(Few))
                                {
                                    cls.Few = Convert.ToDecimal(dr[Few]);

                                }
                                if (!dr.IsDBNull(Mazad))
                                {
                                    cls.Mazad = Convert.ToDecimal(dr[Mazad]);

                                }

                                if (!dr.IsDBNull(Kasri))
                                {
                                    cls.Kasri = Convert.ToDecimal(dr[Kasri]);

                                }

                                if (!dr.IsDBNull(ProductOrderId))
                                {
                                    cls.ProductOrderId = Convert.ToInt32(dr[ProductOrderId]);

                                }
                                if (!dr.IsDBNull(ProductOrderItemId))
                                {
                                    // ProductOrderItemId is read here and in FindDATA, but not by
                                    // GetById.
                                    cls.ProductOrderItemId = Convert.ToInt32(dr[ProductOrderItemId]);

                                }
                                if (!dr.IsDBNull(Price))
                                {
                                    cls.price = Convert.ToDecimal(dr[Price]);

                                }

                                if (!dr.IsDBNull(DiscountPercent))
                                {
                                    cls.DiscountPercent = Convert.ToDecimal(dr[DiscountPercent]);

                                }

                                if (!dr.IsDBNull(DiscountValue))
                                {
                                    cls.DiscountValue = Convert.ToDecimal(dr[DiscountValue]);

                                }

                                if (!dr.IsDBNull(SubTotalPrice))
                                {
                                    cls.SubTotalPrice = Convert.ToDecimal(dr[SubTotalPrice]);

                                }

                                if (!dr.IsDBNull(TotalPrice))
                                {
                                    cls.TotalPrice = Convert.ToDecimal(dr[TotalPrice]);
                                }

                                if (!dr.IsDBNull(Description))
                                {
                                    cls.Description = Convert.ToString(dr[Description]);



                                }

                                if (!dr.IsDBNull(PurchasePrice))
                                {
                                    cls.PurchasePrice = Convert.ToDecimal(dr[PurchasePrice]);



                                }

                                if (!dr.IsDBNull(AvePurchasePrice))
                                {
                                    cls.AvePurchasePrice = Convert.ToDecimal(dr[AvePurchasePrice]);

                                }

                                if (!dr.IsDBNull(VasetehId))
                                {
                                    cls.VasetehId = Convert.ToInt32(dr[VasetehId]);

                                }

                                if (!dr.IsDBNull(SahmVaseteh))
                                {
                                    cls.SahmVaseteh = Convert.ToDecimal(dr[SahmVaseteh]);

                                }

                                if (!dr.IsDBNull(Porsant))
                                {
                                    cls.Porsant = Convert.ToDecimal(dr[Porsant]);

                                }

                                if (!dr.IsDBNull(ExpenseCenterId))
                                {
                                    cls.ExpenseCenterId = Convert.ToInt32(dr[ExpenseCenterId]);


                                }

                                if (!dr.IsDBNull(SarfaslMHazinehId))
                                {
                                    cls.SarfaslMHazinehId = Convert.ToInt32(dr[SarfaslMHazinehId]);


                                }
                                if (!dr.IsDBNull(UOM2Value))
                                {
                                    cls.UOM2Value = Convert.ToDecimal(dr[UOM2Value]);

                                }
                                if (!dr.IsDBNull(Maliat))
                                {
                                    cls.Maliat = Convert.ToDecimal(dr[Maliat]);


                                }
                                if (!dr.IsDBNull(Avarez))
                                {
                                    cls.Avarez = Convert.ToDecimal(dr[Avarez]);


                                }
                                if (!dr.IsDBNull(SarfaslIdForHazinehZayeat))
                                {
                                    cls.SarfaslIdForHazinehZayeat = Convert.ToInt32(dr[SarfaslIdForHazinehZayeat]);

                                }
                                if (!dr.IsDBNull(SeriSakht))
                                {
                                    cls.SeriSakht = Convert.ToString(dr[SeriSakht]);

                                }

                                if (!dr.IsDBNull(PExpireDate))
                                {
                                    cls.PExpireDate = Convert.ToDateTime(dr[PExpireDate]);


                                }

                                if (!dr.IsDBNull(SarfaslIdForMasrafi))
                                {
                                    cls.SarfaslIdForMasrafi = Convert.ToInt32(dr[SarfaslIdForMasrafi]);


                                }

                                if (!dr.IsDBNull(TimeWork))
                                {
                                    cls.TimeWork = Convert.ToDecimal(dr[TimeWork]);

                                }

                                // This is the same minimum of 1 for TimeWork as in GetById and
                                // Insert, applied after the column has been read.
                                if (cls.TimeWork == (decimal)0)
                                {
                                    cls.TimeWork = 1;
                                }

                                if (!dr.IsDBNull(MohlatTasviyeh))
                                {
                                    // MohlatTasviyeh is read only in this reader; GetById and
                                    // FindDATA leave it unset.
                                    cls.MohlatTasviyeh = Convert.ToInt32(dr[MohlatTasviyeh]);


                                }

                                if (!dr.IsDBNull(Vazn))
                                {
                                    cls.Vazn = Convert.ToDecimal(dr[Vazn]);

                                }

                                if (!dr.IsDBNull(FewBox))
                                {
                                    cls.FewBox = Convert.ToInt32(dr[FewBox]);

                                }

                                if (!dr.IsDBNull(ProductArea))
                                {
                                    cls.ProductArea = Convert.ToDecimal(dr[ProductArea]);

                                }

                                if (!dr.IsDBNull(Arz))
                                {
                                    cls.Arz = Convert.ToDecimal(dr[Arz]);

                                }

                                if (!dr.IsDBNull(Tool))
                                {
                                    cls.Tool = Convert.ToDecimal(dr[Tool]);

                                }

                                if (!dr.IsDBNull(MasrafkonandehPrice))
                                {
                                    cls.MasrafkonandehPrice = Convert.ToDecimal(dr[MasrafkonandehPrice]);

                                }

                                // Rows are added in read order, and the enrichment loop below
                                // keeps that order.
                                InvoiceItemDataList.Add(cls);
                            }


                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is only shown, and execution goes on to the enrichment loop
                        // with the rows gathered so far.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }


            // This second pass runs after the connection has closed. Each row gets its product and
            // both units from the ids stored in the row, using BaseUOMId here where GetById uses
            // the product's UOMId. Optional links are fetched only when their id is above 0.
            for (int i = 0; i < InvoiceItemDataList.Count; i++)
            {
                InvoiceItemDataList[i].TheProduct = ProductDA.GetByIdByDapper(InvoiceItemDataList[i].ProductId);
                InvoiceItemDataList[i].TheBaseUOM = theUOMDa.GetByIdByDapper(InvoiceItemDataList[i].BaseUOMId);
                InvoiceItemDataList[i].theUOM = theUOMDa.GetByIdByDapper(InvoiceItemDataList[i].UOMId);

                // The warehouse is fetched only for a positive AnbarId here, whereas GetById
                // fetches it for any id.
                if (InvoiceItemDataList[i].AnbarId > 0)
                {
                    InvoiceItemDataList[i].TheAnbar = AnbarDa.GetByIdByDapper(InvoiceItemDataList[i].AnbarId);
                }

                if (InvoiceItemDataList[i].ExpenseCenterId > 0)
                {
                    InvoiceItemDataList[i].TheExpenseCenter = ExpenseCenterDA.GetById(InvoiceItemDataList[i].ExpenseCenterId);
                }

                if (InvoiceItemDataList[i].SarfaslMHazinehId > 0)
                {
                    InvoiceItemDataList[i].TheSarfaslMHazineh = SarfaslDA.GetByIdByDapper(InvoiceItemDataList[i].SarfaslMHazinehId);
                }

                if (InvoiceItemDataList[i].SarfaslIdForHazinehZayeat > 0)
                {
                    InvoiceItemDataList[i].TheSarfaslForHazinehZayeat = SarfaslDA.GetByIdByDapper(InvoiceItemDataList[i].SarfaslIdForHazinehZayeat);
                }

                if (InvoiceItemDataList[i].SarfaslIdForMasrafi > 0)
                {
                    InvoiceItemDataList[i].TheSarfaslForMasrafi = SarfaslDA.GetByIdByDapper(InvoiceItemDataList[i].SarfaslIdForMasrafi);
                }
            }
            // The returned list holds the same objects that were filled above, now with their
            // related objects attached.
            return InvoiceItemDataList;
        }

        /// <summary>
        /// Removes every item row of the given invoice, not a single item, using the caller's
        /// command and connection. No error is caught and the affected row count is not returned,
        /// so failures reach the caller's own error and transaction handling.
        /// </summary>
        public void Delete(int Invoice_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from InvoiceItem where InvoiceId=@InvoiceId";
            // Parameters left from an earlier use of the shared command are cleared before the
            // invoice id is bound.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns flat display rows that join items to warehouse, product, group and unit names.
        /// Criteria is appended verbatim after the last JOIN, so it must be a complete SQL tail
        /// such as a WHERE and/or ORDER BY clause using the dbo.-qualified names above; a null or
        /// empty Criteria returns every joined row.
        /// </summary>
        public IList<InvoiceItemForTahvilDTO> FindInvoiceItemForTahvilDTO(string Criteria)
        {
            IList<InvoiceItemForTahvilDTO> InvoiceItemForTahvilDTOList = new List<InvoiceItemForTahvilDTO>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Inner joins drop any item whose warehouse-product pair is missing from
                    // Product_Anbar, or whose product has no subgroup or main group. TOP (100)
                    // PERCENT returns all rows. The TotalPrice column is redefined as Maliat +
                    // Avarez + TotalPrice, e.g. 90 + 10 + 1000 = 1100, and a NULL Description
                    // becomes ''.
                    cmd.CommandText = "SELECT       TOP (100) PERCENT dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,  dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,  dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.UOM.UOMName, dbo.InvoiceItem.Price,  dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,  dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,(dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez + dbo.InvoiceItem.TotalPrice) AS TotalPrice,  ISNULL(dbo.InvoiceItem.Description,'') AS Description  FROM         dbo.InvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    // Appending a null string adds nothing in C#, so the base query then runs
                    // unfiltered.
                    cmd.CommandText += Criteria;
                    // No parameters are added, so any values Criteria needs must already be
                    // written into its text.
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                InvoiceItemForTahvilDTO theInvoiceItemForTahvilDTO = new InvoiceItemForTahvilDTO();
                                // Columns are read by name with no NULL checks. A NULL in AnbarId,
                                // ProductId or any decimal column makes Convert throw, which ends
                                // the loop and returns the rows read so far. String columns turn
                                // NULL into an empty string through ToString.
                                theInvoiceItemForTahvilDTO.AnbarId = Convert.ToInt32(dr["AnbarId"]);
                                theInvoiceItemForTahvilDTO.ProductId = Convert.ToInt32(dr["ProductId"]);
                                theInvoiceItemForTahvilDTO.AnbarName = dr["AnbarName"].ToString();
                                theInvoiceItemForTahvilDTO.ProductMainGroupName = dr["ProductMainGroupName"].ToString();
                                theInvoiceItemForTahvilDTO.ProductSubGroupName = dr["ProductSubGroupName"].ToString();
                                theInvoiceItemForTahvilDTO.ProductCode = dr["ProductCode"].ToString();
                                theInvoiceItemForTahvilDTO.ProductName = dr["ProductName"].ToString();
                                // Few is carried as text in this DTO, formatted by decimal
                                // ToString with the current culture.
                                theInvoiceItemForTahvilDTO.Few = dr["Few"].ToString();
                                theInvoiceItemForTahvilDTO.UOMName = dr["UOMName"].ToString();
                                theInvoiceItemForTahvilDTO.Price = Convert.ToDecimal(dr["Price"]);
                                theInvoiceItemForTahvilDTO.SubTotalPrice = Convert.ToDecimal(dr["SubTotalPrice"]);
                                theInvoiceItemForTahvilDTO.DiscountPercent = Convert.ToDecimal(dr["DiscountPercent"]);
                                theInvoiceItemForTahvilDTO.DiscountValue = Convert.ToDecimal(dr["DiscountValue"]);
                                theInvoiceItemForTahvilDTO.Maliat = Convert.ToDecimal(dr["Maliat"]);
                                theInvoiceItemForTahvilDTO.Avarez = Convert.ToDecimal(dr["Avarez"]);
                                // This is the combined amount from the SELECT, not the item's
                                // stored TotalPrice.
                                theInvoiceItemForTahvilDTO.TotalPrice = Convert.ToDecimal(dr["TotalPrice"]);
                                theInvoiceItemForTahvilDTO.Description = dr["Description"].ToString();

                                InvoiceItemForTahvilDTOList.Add(theInvoiceItemForTahvilDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            // The list is returned even after an error, holding the rows read before it, or none.
            return InvoiceItemForTahvilDTOList;
        }

        /// <summary>
        /// Like FindInvoiceItemForTahvilDTO, but with fewer columns and an extra inner join to
        /// Invoice, so Criteria may also filter on Invoice columns, and items whose invoice row is
        /// missing are excluded. The warehouse name comes back under the alias AnbarDestName.
        /// </summary>
        public IList<HavalehItemDTO> FindHavalehItemDTO(string Criteria)
        {
            IList<HavalehItemDTO> HavalehItemDTOList = new List<HavalehItemDTO>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // ProductCode is taken from Product here, while the Tahvil query takes it from
                    // InvoiceItem.
                    cmd.CommandText = "SELECT     dbo.Anbar.AnbarName AS AnbarDestName,dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, dbo.Product.ProductName,  dbo.InvoiceItem.Few, dbo.UOM.UOMName, dbo.InvoiceItem.Description  FROM         dbo.InvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  INNER JOIN  dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId ";
                    // Criteria is appended after the trailing space of the base text, so it should
                    // start with its own keyword such as WHERE or ORDER BY.
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                HavalehItemDTO theHavalehItemDTO = new HavalehItemDTO();
                                theHavalehItemDTO.AnbarDestName = dr["AnbarDestName"].ToString();
                                theHavalehItemDTO.ProductMainGroupName = dr["ProductMainGroupName"].ToString();
                                theHavalehItemDTO.ProductSubGroupName = dr["ProductSubGroupName"].ToString();
                                theHavalehItemDTO.ProductCode = dr["ProductCode"].ToString();
                                theHavalehItemDTO.ProductName = dr["ProductName"].ToString();
                                // Few is a decimal in this DTO, so a NULL Few makes
                                // Convert.ToDecimal throw and ends the read.
                                theHavalehItemDTO.Few = Convert.ToDecimal(dr["Few"]);
                                theHavalehItemDTO.UOMName = dr["UOMName"].ToString();
                                theHavalehItemDTO.Description = dr["Description"].ToString();

                                HavalehItemDTOList.Add(theHavalehItemDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return HavalehItemDTOList;
        }

        /// <summary>
        /// Fills the same HavalehItemDTO as FindHavalehItemDTO, but puts the expense center's name
        /// into AnbarDestName, so one display can show either kind. There is no join to
        /// Product_Anbar or Anbar, so Criteria cannot refer to them.
        /// </summary>
        public IList<HavalehItemDTO> FindHavalehMHazinehItemDTO(string Criteria)
        {
            IList<HavalehItemDTO> HavalehItemDTOList = new List<HavalehItemDTO>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // The inner join to ExpenseCenter keeps only items whose ExpenseCenterId
                    // matches a row; items with a NULL ExpenseCenterId never match and are left
                    // out.
                    cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.ExpenseCenter.ExpenseCenterName AS AnbarDestName, dbo.ProductMainGroup.ProductMainGroupName,        dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.UOM.UOMName,         dbo.InvoiceItem.Description  FROM         dbo.InvoiceItem INNER JOIN        dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN        dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN        dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN        dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN        dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN        dbo.ExpenseCenter ON dbo.InvoiceItem.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                HavalehItemDTO theHavalehItemDTO = new HavalehItemDTO();
                                theHavalehItemDTO.AnbarDestName = dr["AnbarDestName"].ToString();
                                theHavalehItemDTO.ProductMainGroupName = dr["ProductMainGroupName"].ToString();
                                theHavalehItemDTO.ProductSubGroupName = dr["ProductSubGroupName"].ToString();
                                theHavalehItemDTO.ProductCode = dr["ProductCode"].ToString();
                                theHavalehItemDTO.ProductName = dr["ProductName"].ToString();
                                theHavalehItemDTO.Few = Convert.ToDecimal(dr["Few"]);
                                theHavalehItemDTO.UOMName = dr["UOMName"].ToString();
                                theHavalehItemDTO.Description = dr["Description"].ToString();


                                HavalehItemDTOList.Add(theHavalehItemDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return HavalehItemDTOList;
        }

        /// <summary>
        /// Returns full InvoiceItemData objects for any filter on InvoiceItem. Criteria is appended
        /// to the select-all text, so it may only refer to columns of that single table. Related
        /// objects are attached afterwards in the same way as in FillInvoiceList.
        /// </summary>
        public IList<InvoiceItemData> FindDATA(string Criteria)
        {
            IList<InvoiceItemData> InvoiceItemDataList = new List<InvoiceItemData>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // select * returns every column of the table, and each name resolved below
                    // must exist in it or GetOrdinal throws and the list stays empty after the
                    // message.
                    cmd.CommandText = "select * From InvoiceItem ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                InvoiceItemData theInvoiceItemData = new InvoiceItemData();

                                // Call GetOrdinal once for each column.
                                Int32 InvoiceItemId = dr.GetOrdinal("InvoiceItemId");
                                // Ordinals are resolved again inside the loop for every row; the
                                // result is the same each time because the column set does not
                                // change within one query.
                                Int32 InvoiceId = dr.GetOrdinal("InvoiceId");
                                Int32 AnbarId = dr.GetOrdinal("AnbarId");
                                Int32 ProductId = dr.GetOrdinal("ProductId");
                                Int32 BaseUOMId = dr.GetOrdinal("BaseUOMId");
                                Int32 UOMId = dr.GetOrdinal("UOMId");
                                Int32 FewInUOM = dr.GetOrdinal("FewInUOM");
                                Int32 Few = dr.GetOrdinal("Few");
                                Int32 Mazad = dr.GetOrdinal("Mazad");
                                Int32 Kasri = dr.GetOrdinal("Kasri");
                                Int32 ProductOrderId = dr.GetOrdinal("ProductOrderId");
                                Int32 ProductOrderItemId = dr.GetOrdinal("ProductOrderItemId");

                                Int32 Price = dr.GetOrdinal("Price");
                                Int32 DiscountPercent = dr.GetOrdinal("DiscountPercent");
                                Int32 DiscountValue = dr.GetOrdinal("DiscountValue");
                                Int32 SubTotalPrice = dr.GetOrdinal("SubTotalPrice");
                                Int32 TotalPrice = dr.GetOrdinal("TotalPrice");
                                Int32 Description = dr.GetOrdinal("Description");
                                Int32 PurchasePrice = dr.GetOrdinal("PurchasePrice");
                                Int32 AvePurchasePrice = dr.GetOrdinal("AvePurchasePrice");
                                Int32 VasetehId = dr.GetOrdinal("VasetehId");
                                Int32 SahmVaseteh = dr.GetOrdinal("SahmVaseteh");
                                Int32 Porsant = dr.GetOrdinal("Porsant");
                                Int32 ExpenseCenterId = dr.GetOrdinal("ExpenseCenterId");
                                Int32 SarfaslMHazinehId = dr.GetOrdinal("SarfaslMHazinehId");

                                Int32 SarfaslIdForMasrafi = dr.GetOrdinal("SarfaslIdForMasrafi");
                                Int32 TimeWork = dr.GetOrdinal("TimeWork");
                                Int32 Vazn = dr.GetOrdinal("Vazn");
                                Int32 ProductArea = dr.GetOrdinal("ProductArea");
                                Int32 Arz = dr.GetOrdinal("Arz");
                                Int32 Tool = dr.GetOrdinal("Tool");
                                Int32 Maliat = dr.GetOrdinal("Maliat");
                                Int32 Avarez = dr.GetOrdinal("Avarez");
                                Int32 SarfaslIdForHazinehZayeat = dr.GetOrdinal("SarfaslIdForHazinehZayeat");
                                Int32 PExpireDate = dr.GetOrdinal("PExpireDate");
                                // Unlike GetById and FillInvoiceList, this reader leaves UOMId2,
                                // UOM2Value, SeriSakht, MohlatTasviyeh, ProductCode and
                                // MasrafkonandehPrice unread, so they keep a new object's values
                                // even though select * returns them.
                                Int32 FewBox = dr.GetOrdinal("FewBox");

                                if (!dr.IsDBNull(InvoiceItemId))
                                {
                                    theInvoiceItemData.InvoiceItemId = Convert.ToInt32(dr[InvoiceItemId]);
                                }
                                if (!dr.IsDBNull(InvoiceId))
                                {
                                    theInvoiceItemData.InvoiceId = Convert.ToInt32(dr[InvoiceId]);
                                }
                                if (!dr.IsDBNull(ProductId))
                                {
                                    theInvoiceItemData.ProductId = Convert.ToInt32(dr[ProductId]);
                                }

                                if (!dr.IsDBNull(AnbarId))
                                {
                                    theInvoiceItemData.AnbarId = Convert.ToInt32(dr[AnbarId]);
                                }
                                if (!dr.IsDBNull(BaseUOMId))
                                {
                                    theInvoiceItemData.BaseUOMId = Convert.ToInt32(dr[BaseUOMId]);
                                }
                                if (!dr.IsDBNull(UOMId))
                                {
                                    theInvoiceItemData.UOMId = Convert.ToInt32(dr[UOMId]);
                                }
                                if (!dr.IsDBNull(FewInUOM))
                                {
                                    theInvoiceItemData.FewInUOM = Convert.ToDecimal(dr[FewInUOM]);
                                }
                                if (!dr.IsDBNull(Few))
                                {
                                    theInvoiceItemData.Few = Convert.ToDecimal(dr[Few]);
                                }

                                if (!dr.IsDBNull(Mazad))
                                {
                                    theInvoiceItemData.Mazad = Convert.ToDecimal(dr[Mazad]);

                                }

                                if (!dr.IsDBNull(Kasri))
                                {
                                    theInvoiceItemData.Kasri = Convert.ToDecimal(dr[Kasri]);

                                }

                                if (!dr.IsDBNull(ProductOrderId))
                                {
                                    theInvoiceItemData.ProductOrderId = Convert.ToInt32(dr[ProductOrderId]);

                                }
                                if (!dr.IsDBNull(ProductOrderItemId))
                                {
                                    theInvoiceItemData.ProductOrderItemId = Convert.ToInt32(dr[ProductOrderItemId]);

                                }
                                if (!dr.IsDBNull(Mazad))
                                {
                                    theInvoiceItemData.Mazad = Convert.ToDecimal(dr[Mazad]);

                                }

                                if (!dr.IsDBNull(Kasri))
                                {
                                    theInvoiceItemData.Kasri = Convert.ToDecimal(dr[Kasri]);

                                }

                                if (!dr.IsDBNull(ProductOrderId))
                                {
                                    theInvoiceItemData.ProductOrderId = Convert.ToInt32(dr[ProductOrderId]);

                                }
                                if (!dr.IsDBNull(Price))
                                {
                                    theInvoiceItemData.price = Convert.ToDecimal(dr[Price]);
                                }

                                if (!dr.IsDBNull(DiscountPercent))
                                {
                                    theInvoiceItemData.DiscountPercent = Convert.ToDecimal(dr[DiscountPercent]);

                                }

                                if (!dr.IsDBNull(DiscountValue))
                                {
                                    theInvoiceItemData.DiscountValue = Convert.ToDecimal(dr[DiscountValue]);

                                }

                                if (!dr.IsDBNull(SubTotalPrice))
                                {
                                    theInvoiceItemData.SubTotalPrice = Convert.ToDecimal(dr[SubTotalPrice]);

                                }

                                if (!dr.IsDBNull(TotalPrice))
                                {
                                    theInvoiceItemData.TotalPrice = Convert.ToDecimal(dr[TotalPrice]);

                                }

                                if (!dr.IsDBNull(Description))
                                {
                                    theInvoiceItemData.Description = Convert.ToString(dr[Description]);
                                }

                                if (!dr.IsDBNull(PurchasePrice))
                                {
                                    theInvoiceItemData.PurchasePrice = Convert.ToDecimal(dr[PurchasePrice]);
                                }

                                if (!dr.IsDBNull(AvePurchasePrice))
                                {
                                    theInvoiceItemData.AvePurchasePrice = Convert.ToDecimal(dr[AvePurchasePrice]);

                                }

                                if (!dr.IsDBNull(VasetehId))
                                {
                                    theInvoiceItemData.VasetehId = Convert.ToInt32(dr[VasetehId]);

                                }

                                if (!dr.IsDBNull(SahmVaseteh))
                                {
                                    theInvoiceItemData.SahmVaseteh = Convert.ToDecimal(dr[SahmVaseteh]);

                                }

                                if (!dr.IsDBNull(Porsant))
                                {
                                    theInvoiceItemData.Porsant = Convert.ToDecimal(dr[Porsant]);

                                }

                                if (!dr.IsDBNull(ExpenseCenterId))
                                {
                                    theInvoiceItemData.ExpenseCenterId = Convert.ToInt32(dr[ExpenseCenterId]);


                                }
                                if (!dr.IsDBNull(SarfaslMHazinehId))
                                {
                                    theInvoiceItemData.SarfaslMHazinehId = Convert.ToInt32(dr[SarfaslMHazinehId]);


                                }

                                if (!dr.IsDBNull(SarfaslIdForMasrafi))
                                {
                                    theInvoiceItemData.SarfaslIdForMasrafi = Convert.ToInt32(dr[SarfaslIdForMasrafi]);


                                }

                                if (!dr.IsDBNull(TimeWork))
                                {
                                    theInvoiceItemData.TimeWork = Convert.ToDecimal(dr[TimeWork]);

                                }

                                if (!dr.IsDBNull(Vazn))
                                {
                                    theInvoiceItemData.Vazn = Convert.ToDecimal(dr[Vazn]);

                                }
                                // This is the same minimum of 1 for TimeWork as in the other
                                // readers; it has to follow the TimeWork read above to take
                                // effect.
                                if (theInvoiceItemData.TimeWork == (decimal)0)
                                {
                                    theInvoiceItemData.TimeWork = 1;
                                }

                                if (!dr.IsDBNull(ProductArea))
                                {
                                    theInvoiceItemData.ProductArea = Convert.ToDecimal(dr[ProductArea]);

                                }

                                if (!dr.IsDBNull(Arz))
                                {
                                    theInvoiceItemData.Arz = Convert.ToDecimal(dr[Arz]);

                                }

                                if (!dr.IsDBNull(Tool))
                                {
                                    theInvoiceItemData.Tool = Convert.ToDecimal(dr[Tool]);

                                }

                                if (!dr.IsDBNull(Maliat))
                                {
                                    theInvoiceItemData.Maliat = Convert.ToDecimal(dr[Maliat]);
                                }

                                if (!dr.IsDBNull(Avarez))
                                {
                                    theInvoiceItemData.Avarez = Convert.ToDecimal(dr[Avarez]);
                                }

                                if (!dr.IsDBNull(SarfaslIdForHazinehZayeat))
                                {
                                    theInvoiceItemData.SarfaslIdForHazinehZayeat = Convert.ToInt32(dr[SarfaslIdForHazinehZayeat]);
                                }

                                if (!dr.IsDBNull(PExpireDate))
                                {
                                    theInvoiceItemData.PExpireDate = Convert.ToDateTime(dr[PExpireDate]);
                                }

                                if (!dr.IsDBNull(FewBox))
                                {
                                    theInvoiceItemData.FewBox = Convert.ToInt32(dr[FewBox]);
                                }
                                // Each object is added in read order with only its own columns
                                // filled; related objects come in the loop after the connection
                                // has closed.
                                InvoiceItemDataList.Add(theInvoiceItemData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // After an error, the rows read so far still go through the enrichment
                        // loop below.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            // The helpers are created once, after the connection has closed, and shared by all
            // rows.
            AnbarDA AnbarDa = new AnbarDA();
            ProductDA ProductDA = new ProductDA();
            UOMDA theUOMDa = new UOMDA();
            ExpenseCenterDA ExpenseCenterDA = new ExpenseCenterDA();
            SarfaslDA SarfaslDA = new SarfaslDA();

            // This pass mirrors FillInvoiceList: product and both units come from the row's own
            // ids, while the expense center and the three accounts are fetched only for ids above
            // 0.
            for (int i = 0; i < InvoiceItemDataList.Count; i++)
            {
                InvoiceItemDataList[i].TheProduct = ProductDA.GetByIdByDapper(InvoiceItemDataList[i].ProductId);
                InvoiceItemDataList[i].TheBaseUOM = theUOMDa.GetByIdByDapper(InvoiceItemDataList[i].BaseUOMId);
                InvoiceItemDataList[i].theUOM = theUOMDa.GetByIdByDapper(InvoiceItemDataList[i].UOMId);
                InvoiceItemDataList[i].TheAnbar = AnbarDa.GetByIdByDapper(InvoiceItemDataList[i].AnbarId);

                if (InvoiceItemDataList[i].AnbarId > 0)
                {
                    InvoiceItemDataList[i].TheAnbar = AnbarDa.GetByIdByDapper(InvoiceItemDataList[i].AnbarId);
                }

                if (InvoiceItemDataList[i].ExpenseCenterId > 0)
                {
                    InvoiceItemDataList[i].TheExpenseCenter = ExpenseCenterDA.GetById(InvoiceItemDataList[i].ExpenseCenterId);
                }

                if (InvoiceItemDataList[i].SarfaslMHazinehId > 0)
                {
                    InvoiceItemDataList[i].TheSarfaslMHazineh = SarfaslDA.GetByIdByDapper(InvoiceItemDataList[i].SarfaslMHazinehId);
                }

                if (InvoiceItemDataList[i].SarfaslIdForHazinehZayeat > 0)
                {
                    InvoiceItemDataList[i].TheSarfaslForHazinehZayeat = SarfaslDA.GetByIdByDapper(InvoiceItemDataList[i].SarfaslIdForHazinehZayeat);
                }

                if (InvoiceItemDataList[i].SarfaslIdForMasrafi > 0)
                {
                    InvoiceItemDataList[i].TheSarfaslForMasrafi = SarfaslDA.GetByIdByDapper(InvoiceItemDataList[i].SarfaslIdForMasrafi);
                }
            }

            // The list is empty when Criteria matches nothing or the query failed.
            return InvoiceItemDataList;
        }


        /// <summary>
        /// Finds the distinct ids of invoices that have at least one item matching Criteria. Items
        /// are joined to Product_Anbar, Product, Anbar, the item unit (UOM), the base unit (alias
        /// UOM_1) and the product groups, so Criteria can filter on any of these. An item missing
        /// any of those links is excluded by the inner joins.
        /// </summary>
        public IList<Int32> GetInvoiceIdByInvoiceItems(string Criteria)
        {
            IList<Int32> myList = new List<Int32>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // DISTINCT collapses several matching items of one invoice into a single id;
                    // the order of ids is whatever the server returns unless Criteria adds an
                    // ORDER BY.
                    cmd.CommandText = "SELECT    DISTINCT TOP (100) PERCENT     dbo.InvoiceItem.InvoiceId  FROM         dbo.InvoiceItem INNER JOIN   dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =   dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =   dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.InvoiceItem.BaseUOMId = UOM_1.UOMId ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            Int32 InvoiceId;
                            while (dr.Read())
                            {
                                // The value is reset for each row, so a NULL InvoiceId is added as
                                // 0 instead of repeating the previous row's id.
                                InvoiceId = 0;

                                Int32 InvoiceIdCol = dr.GetOrdinal("InvoiceId");
                                if (!dr.IsDBNull(InvoiceIdCol))
                                {
                                    InvoiceId = Convert.ToInt32(dr[InvoiceIdCol]);
                                }

                                myList.Add(InvoiceId);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            // An empty list means no matching items, or an error that has already been shown.
            return myList;
        }

        /// <summary>
        /// This is the same query as GetInvoiceIdByInvoiceItems plus an inner join to Invoice, so
        /// Criteria can test Invoice columns, and items whose InvoiceId has no Invoice row are
        /// dropped.
        /// </summary>
        public IList<Int32> GetHavalehIdByHavalehItems(string Criteria)
        {
            IList<Int32> myList = new List<Int32>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT      DISTINCT TOP (100) PERCENT   dbo.InvoiceItem.InvoiceId  FROM         dbo.InvoiceItem INNER JOIN   dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =   dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =   dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.InvoiceItem.BaseUOMId = UOM_1.UOMId INNER JOIN  dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            Int32 InvoiceId;
                            while (dr.Read())
                            {
                                InvoiceId = 0;

                                Int32 InvoiceIdCol = dr.GetOrdinal("InvoiceId");
                                if (!dr.IsDBNull(InvoiceIdCol))
                                {
                                    InvoiceId = Convert.ToInt32(dr[InvoiceIdCol]);
                                }

                                myList.Add(InvoiceId);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return myList;
        }

        /// <summary>
        /// This variant leaves out Product_Anbar and Anbar, so items match whether or not their
        /// warehouse-product pair exists, and Criteria cannot refer to those two tables. It keeps
        /// the join to Invoice and both unit joins.
        /// </summary>
        public IList<Int32> GetMHazinehHavalehIdByHavalehItems(string Criteria)
        {
            IList<Int32> myList = new List<Int32>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT      DISTINCT TOP (100) PERCENT   dbo.InvoiceItem.InvoiceId  FROM         dbo.InvoiceItem INNER JOIN   dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =   dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =   dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.InvoiceItem.BaseUOMId = UOM_1.UOMId INNER JOIN  dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            Int32 InvoiceId;
                            while (dr.Read())
                            {
                                InvoiceId = 0;

                                Int32 InvoiceIdCol = dr.GetOrdinal("InvoiceId");
                                if (!dr.IsDBNull(InvoiceIdCol))
                                {
                                    InvoiceId = Convert.ToInt32(dr[InvoiceIdCol]);
                                }

                                myList.Add(InvoiceId);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return myList;
        }


        /// <summary>
        /// Sets both BaseUOMId and UOMId to the given unit on every item of one product, across all
        /// invoices, using the caller's command and transaction. FewInUOM is not touched: GetById
        /// recomputes the factor on load, while FillInvoiceList and FindDATA use the stored
        /// FewInUOM when it is not NULL.
        /// </summary>
        public void UpdateBaseUOMId(int Product_Id, int BaseUOMId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // The single @BaseUOMId parameter feeds both columns, so after this runs each item of
            // the product has the same item unit and base unit.
            theCommand.CommandText = "update dbo.InvoiceItem  set BaseUOMId=@BaseUOMId, UOMId=@BaseUOMId  where ProductId=@ProductId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BaseUOMId", BaseUOMId);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);
            // Errors are not caught, so they reach the caller, and the affected row count is not
            // returned.
            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Counts, rather than sums, the item rows of one product that use the given unit as item
        /// unit or as base unit; a non-zero result means at least one item refers to that
        /// product-unit pair. For example, product 7 with rows (UOMId 3, BaseUOMId 1) and (UOMId 1,
        /// BaseUOMId 1) gives 2 for unit 1 and 1 for unit 3.
        /// </summary>
        public int SumFewUOMId(int myProductId, int myUOMId)
        {
            int myCounter = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // AND binds tighter than OR, so the WHERE reads (UOMId = u AND ProductId = p)
                    // OR (BaseUOMId = u AND ProductId = p); a row that matches both halves is
                    // still counted once.
                    cmd.CommandText =
                        " SELECT     COUNT(*) AS FewUOMId  FROM     dbo.InvoiceItem " +
                        "  WHERE     (UOMId = @UOMId) AND (ProductId = @ProductId) OR " +
                        "  (BaseUOMId = @BaseUOMId) AND (ProductId = @ProductId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", myProductId);
                    cmd.Parameters.AddWithValue("@UOMId", myUOMId);
                    // @UOMId and @BaseUOMId receive the same value, so one unit id is tested
                    // against both columns.
                    cmd.Parameters.AddWithValue("@BaseUOMId", myUOMId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                if (dr["FewUOMId"].ToString() != "")
                                {
                                    myCounter = Convert.ToInt32(dr["FewUOMId"]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // After an error the count stays 0, which a caller cannot tell apart from
                        // no matching rows.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return myCounter;
        }

        /// <summary>
        /// Returns product code, product name, quantity, unit name, total and description for the
        /// items that match Criteria. Items are inner-joined through Product_Anbar, so every
        /// returned item has a warehouse-product pair.
        /// </summary>
        public IList<InvoicesItemTasviehListDTO> FindInvoicesItemTasviehListDTO(string Criteria)
        {
            IList<InvoicesItemTasviehListDTO> InvoicesItemTasviehListDTOList = new List<InvoicesItemTasviehListDTO>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // The base text ends right after dbo.UOM.UOMId with no trailing space, so
                    // Criteria must start with a space, for example " WHERE
                    // dbo.InvoiceItem.InvoiceId = 5".
                    cmd.CommandText = "SELECT     dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.UOM.UOMName, dbo.InvoiceItem.TotalPrice,   dbo.InvoiceItem.Description, dbo.InvoiceItem.InvoiceId  FROM         dbo.InvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.Product_Anbar.ProductId = dbo.InvoiceItem.ProductId AND dbo.Product_Anbar.AnbarId = dbo.InvoiceItem.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId" + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                InvoicesItemTasviehListDTO InvoicesItemTasviehListall = new InvoicesItemTasviehListDTO();
                                // Convert.ToString turns a NULL code, name, unit or description
                                // into an empty string, while a NULL Few or TotalPrice makes
                                // Convert.ToDecimal throw and ends the read.
                                InvoicesItemTasviehListall.ProductCode = Convert.ToString(dr["ProductCode"]);

                                InvoicesItemTasviehListall.ProductName = Convert.ToString(dr["ProductName"]);
                                InvoicesItemTasviehListall.Few = Convert.ToDecimal(dr["Few"]);
                                InvoicesItemTasviehListall.UOMName = Convert.ToString(dr["UOMName"]);
                                InvoicesItemTasviehListall.TotalPrice = Convert.ToDecimal(dr["TotalPrice"]);
                                InvoicesItemTasviehListall.Description = Convert.ToString(dr["Description"]);


                                InvoicesItemTasviehListDTOList.Add(InvoicesItemTasviehListall);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            // Rows read before an error are kept and returned.
            return InvoicesItemTasviehListDTOList;
        }

        /// <summary>
        /// Returns the raw Few of one item, in the item's own unit, through Dapper;
        /// GetFewDarFewInUOMByInvoiceItemId gives the same quantity converted to base units.
        /// </summary>
        public decimal GetFewValueInInvoiceItem(long InvoiceItemId)
        {
            decimal result = 0;
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string sql = " SELECT    Few  FROM         dbo.InvoiceItem " +
                                 " WHERE     (InvoiceItemId = @InvoiceItemId)  ";
                    // QuerySingle throws when no row or more than one row matches, so an unknown
                    // id shows a message and returns 0. The anonymous object's InvoiceItemId
                    // property binds to @InvoiceItemId.
                    result = con.QuerySingle<decimal>(sql, new { InvoiceItemId }, commandType: System.Data.CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

            return result;
        }

        /// <summary>
        /// Returns the warehouse name of the first item row the server returns for the invoice, or
        /// an empty string when no item of the invoice joins to an Anbar row. When items sit in
        /// several warehouses, which name comes back is not fixed, because the query has no ORDER
        /// BY.
        /// </summary>
        public string GetAnbarNameByInvoiceId(int InvoiceId)
        {
            string AnbarName = "";

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     dbo.Anbar.AnbarName   FROM dbo.InvoiceItem INNER JOIN    dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId   WHERE(dbo.InvoiceItem.InvoiceId = @InvoiceId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // The ordinal is resolved from the result schema before any row is
                            // read, which the reader allows.
                            Int32 AnbarNameCol = dr.GetOrdinal("AnbarName");

                            // HasRows tells whether the result set has any row at all; since only
                            // this one Read is made, it also tells whether Read found a row.
                            dr.Read();
                            if (dr.HasRows)
                            {
                                AnbarName = Convert.ToString(dr[AnbarNameCol]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The name is reset on error so that a failed query returns the same empty
                        // string as an invoice without items.
                        AnbarName = "";
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return AnbarName;
        }

        /// <summary>
        /// Returns the total quantity, in base units, of one product from one warehouse within one
        /// invoice, adding up all of its lines.
        /// </summary>
        public decimal SumFewProductIdInInvoice(int InvoiceId, int AnbarId, int ProductId)
        {
            decimal result = 0;
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    // Few * FewInUOM converts each row to base units before summing, and ISNULL
                    // turns the NULL that SUM gives over no rows into 0. For example, 3 of a unit
                    // with FewInUOM 12 plus 5 with FewInUOM 1 gives 36 + 5 = 41. Rows where either
                    // column is NULL add nothing.
                    string sql = " SELECT     ISNULL(SUM(Few * FewInUOM), 0) AS SumFewByBaseUOM  FROM dbo.InvoiceItem " +
                                 " WHERE (InvoiceId = @InvoiceId) AND(AnbarId = @AnbarId) AND (ProductId = @ProductId) ";
                    // An aggregate always yields one row, so FirstOrDefault takes that row; on
                    // error the result stays 0 after the message.
                    result = con.Query<decimal>(sql, new { InvoiceId, AnbarId, ProductId }, commandType: System.Data.CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

            return result;
        }

        /// <summary>
        /// Returns Few * FewInUOM for a single item, using the stored factor rather than the one
        /// GetById recomputes: Few 2.5 at FewInUOM 4 gives 10 base units.
        /// </summary>
        public decimal GetFewDarFewInUOMByInvoiceItemId(long InvoiceItemId)
        {
            decimal result = 0;
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string sql = " SELECT     Few * FewInUOM AS FewDarFewInUOM " +
                                 "  FROM dbo.InvoiceItem " +
                                 "  WHERE(InvoiceItemId = @InvoiceItemId) ";
                    // QuerySingle needs exactly one row, so an unknown id ends in the catch, and
                    // the method returns 0 after the message.
                    result = con.QuerySingle<decimal>(sql, new { InvoiceItemId }, commandType: System.Data.CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

            return result;
        }


        #endregion
    }
}
