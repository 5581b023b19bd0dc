/*
 * Loads one invoice by its id in two phases. First, a single-row ADO.NET read of dbo.Invoice fills
 * a new InvoiceData. Then calls to other data-access classes and Dapper queries attach the
 * customer, status, document, user, items, serials, checks, accounts, shift, location, branch and
 * attachment data. Each phase sits in its own try block whose catch sets the result to null, so
 * any failure there makes the method return null instead of throwing. Several lookups depend on
 * the InvoiceType letter, on a foreign id being positive, or on text in SplashForm._Kit.
 */
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
/// <summary>
/// Welvevik.MODEL.DA
/// </summary>
namespace Welvevik.MODEL.DA
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using System.Data.Odbc;
    using Welvevik.WinUI.Forms;

    public partial class InvoiceDA
    {
        /// <summary>
        /// Every connection opened here, both the reader below and the Dapper queries later, uses
        /// the class's _ConSTR connection string. Each connection is disposed by its own using
        /// block.
        /// </summary>
        public InvoiceData GetById(int Invoice_Id)
        {
            // Each field assignment below is guarded by IsDBNull, so any property whose column is
            // NULL keeps the default value the new InvoiceData gives it.
            InvoiceData Buf = new InvoiceData();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                #region SQLString
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // InvoiceId is not selected; it is copied from the argument instead. The
                    // ISNULL wrappers turn NULL into '' for BranchSerial, RFID,
                    // TasviehKonandehName and ExtraComment, and into 0 for TasviehShodeh and QC.
                    // Those columns therefore never take the IsDBNull skip, and the MainServer
                    // check near the end can compare BranchSerial with "".
                    cmd.CommandText = "SELECT     CustomerId, SanadId, StatusId, UserId, InvoiceType, InvoiceNumber, InvoiceDate, FNaghd, Bon, BonBes, SarfaslIdForBon, FCart, FCheck, FNesieh, SubTotalPrice, SumTakhfifSatri, TotalDiscount, TotalCharge, TotalPrice, TotalProduct,SumFewBox, Description, TasviehDate, EndComment,TimeUser,HasTasviehDate,CaschId,  BankAccountIdForCart ,DeskNumber, Outer_Order,ShiftId,RestCustom,LocationId, Personeli,ExpenseCenterId, GerdShodeh, MohlatTasviyehRaas,  ISNULL(BranchSerial, '') AS BranchSerial, myTimeStamp,ISNULL(RFID, '') as RFID , TakhfifPersent ,TotalVazn, SumMaliat, SumAvarez, PreInvoiceId, ISNULL(TasviehShodeh,0) AS TasviehShodeh, ISNULL(TasviehKonandehName,'') AS  TasviehKonandehName,  ISNULL(ExtraComment,'') AS  ExtraComment, ISNULL(QC , 0 ) AS QC  FROM         dbo.Invoice where InvoiceId=@InvoiceId";
                    #endregion
                    cmd.Parameters.Clear();
                    #region Parameters
                    // The id is passed as a parameter rather than concatenated into the SQL text.
                    cmd.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
                    #endregion
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row matches, GetOrdinal
                            // still resolves names from the result schema. The first IsDBNull call
                            // then throws InvalidOperationException, and the catch turns that into
                            // a null return.
                            dr.Read();
                            #region Fill DataRow
                            #region Ordinal
                            // Ordinals are looked up by name, so the reads below do not depend on
                            // the column order in the SELECT. A column missing from the query
                            // makes GetOrdinal throw IndexOutOfRangeException, which ends in the
                            // same null return.
                            int CustomerId = dr.GetOrdinal("CustomerId");
                            int SanadId = dr.GetOrdinal("SanadId");
                            int StatusId = dr.GetOrdinal("StatusId");
                            int UserId = dr.GetOrdinal("UserId");
                            int InvoiceType = dr.GetOrdinal("InvoiceType");
                            int InvoiceNumber = dr.GetOrdinal("InvoiceNumber");
                            int InvoiceDate = dr.GetOrdinal("InvoiceDate");
                            int FNaghd = dr.GetOrdinal("FNaghd");
                            int Bon = dr.GetOrdinal("Bon");
                            int BonBes = dr.GetOrdinal("BonBes");
                            int SarfaslIdForBon = dr.GetOrdinal("SarfaslIdForBon");
                            int FCart = dr.GetOrdinal("FCart");
                            int FCheck = dr.GetOrdinal("FCheck");
                            int FNesieh = dr.GetOrdinal("FNesieh");
                            int SubTotalPrice = dr.GetOrdinal("SubTotalPrice");
                            int SumTakhfifSatri = dr.GetOrdinal("SumTakhfifSatri");
                            int TotalDiscount = dr.GetOrdinal("TotalDiscount");
                            int TotalCharge = dr.GetOrdinal("TotalCharge");
                            int TotalPrice = dr.GetOrdinal("TotalPrice");
                            int TotalProduct = dr.GetOrdinal("TotalProduct");
                            int SumFewBox = dr.GetOrdinal("SumFewBox");
                            int Description = dr.GetOrdinal("Description");
                            int TasviehDate = dr.GetOrdinal("TasviehDate");
                            int EndComment = dr.GetOrdinal("EndComment");
                            int TimeUser = dr.GetOrdinal("TimeUser");
                            int HasTasviehDate = dr.GetOrdinal("HasTasviehDate");
                            int CaschId = dr.GetOrdinal("CaschId");
                            int BankAccountIdForCart = dr.GetOrdinal("BankAccountIdForCart");
                            int DeskNumber = dr.GetOrdinal("DeskNumber");
                            int Outer_Order = dr.GetOrdinal("Outer_Order");
                            int ShiftId = dr.GetOrdinal("ShiftId");
                            int RestCustom = dr.GetOrdinal("RestCustom");
                            int LocationId = dr.GetOrdinal("LocationId");
                            int Personeli = dr.GetOrdinal("Personeli");
                            int ExpenseCenterId = dr.GetOrdinal("ExpenseCenterId");
                            int GerdShodeh = dr.GetOrdinal("GerdShodeh");
                            int MohlatTasviyehRaas = dr.GetOrdinal("MohlatTasviyehRaas");
                            int BranchSerial = dr.GetOrdinal("BranchSerial");
                            int RFID = dr.GetOrdinal("RFID");
                            int TakhfifPersent = dr.GetOrdinal("TakhfifPersent");
                            int TotalVazn = dr.GetOrdinal("TotalVazn");
                            int SumMaliat = dr.GetOrdinal("SumMaliat");
                            int SumAvarez = dr.GetOrdinal("SumAvarez");
                            int PreInvoiceId = dr.GetOrdinal("PreInvoiceId");
                            int myTimeStamp = dr.GetOrdinal("myTimeStamp");
                            int TasviehShodeh = dr.GetOrdinal("TasviehShodeh");
                            int TasviehKonandehName = dr.GetOrdinal("TasviehKonandehName");
                            int ExtraComment = dr.GetOrdinal("ExtraComment");
                            int QC = dr.GetOrdinal("QC");
                            #endregion

                            #region Get Field Value
                            // The id comes from the argument because the query does not return it.
                            Buf.InvoiceId= Invoice_Id;
                            if (!dr.IsDBNull(CustomerId)) Buf.CustomerId= Convert.ToInt32(dr[CustomerId]);
                            if (!dr.IsDBNull(SanadId)) Buf.SanadId= Convert.ToInt32(dr[SanadId]);
                            if (!dr.IsDBNull(StatusId)) Buf.StatusId= Convert.ToInt32(dr[StatusId]);
                            if (!dr.IsDBNull(UserId)) Buf.UserId= Convert.ToInt32(dr[UserId]);
                            // Convert.ToChar on a string value needs exactly one character. A
                            // longer or empty value throws FormatException, and the method then
                            // returns null.
                            if (!dr.IsDBNull(InvoiceType)) Buf.InvoiceType= Convert.ToChar(dr[InvoiceType]);
                            if (!dr.IsDBNull(InvoiceNumber)) Buf.InvoiceNumber= Convert.ToInt32(dr[InvoiceNumber]);
                            if (!dr.IsDBNull(InvoiceDate)) Buf.InvoiceDate= Convert.ToDateTime(dr[InvoiceDate]);
                            if (!dr.IsDBNull(FNaghd)) Buf.FNaghd= Convert.ToDecimal(dr[FNaghd]);
                            if (!dr.IsDBNull(FCart)) Buf.FCart = Convert.ToDecimal(dr[FCart]);
                            if (!dr.IsDBNull(Bon)) Buf.Bon= Convert.ToDecimal(dr[Bon]);
                            if (!dr.IsDBNull(BonBes)) Buf.BonBes = Convert.ToDecimal(dr[BonBes]);
                            if (!dr.IsDBNull(SarfaslIdForBon)) Buf.SarfaslIdForBon = Convert.ToInt32(dr[SarfaslIdForBon]);
                            if (!dr.IsDBNull(FCheck)) Buf.FCheck= Convert.ToDecimal(dr[FCheck]);
                            if (!dr.IsDBNull(FNesieh)) Buf.FNesieh= Convert.ToDecimal(dr[FNesieh]);
                            if (!dr.IsDBNull(SubTotalPrice)) Buf.SubTotalPrice= Convert.ToDecimal(dr[SubTotalPrice]);
                            if (!dr.IsDBNull(SumTakhfifSatri)) Buf.SumTakhfifSatri= Convert.ToDecimal(dr[SumTakhfifSatri]);
                            if (!dr.IsDBNull(TotalDiscount)) Buf.TotalDiscount = Convert.ToDecimal(dr[TotalDiscount]);
                            if (!dr.IsDBNull(TotalCharge)) Buf.TotalCharge= Convert.ToDecimal(dr[TotalCharge]);
                            if (!dr.IsDBNull(TotalPrice)) Buf.TotalPrice = Convert.ToDecimal(dr[TotalPrice]);
                            if (!dr.IsDBNull(TotalProduct)) Buf.TotalProduct= Convert.ToDecimal(dr[TotalProduct]);
                            if (!dr.IsDBNull(SumFewBox)) Buf.SumFewBox = Convert.ToInt32(dr[SumFewBox]);
                            if (!dr.IsDBNull(Description)) Buf.Description= dr[Description].ToString();
                            if (!dr.IsDBNull(TasviehDate)) Buf.TasviehDate= Convert.ToDateTime(dr[TasviehDate]);
                            if (!dr.IsDBNull(EndComment)) Buf.EndComment= dr[EndComment].ToString();
                            if (!dr.IsDBNull(TimeUser)) Buf.TimeUser = dr[TimeUser].ToString();
                            if (!dr.IsDBNull(HasTasviehDate)) Buf.HasTasviehDate = Convert.ToBoolean(dr[HasTasviehDate]);
                            if (!dr.IsDBNull(CaschId)) Buf.CaschId = Convert.ToInt32(dr[CaschId]);
                            if (!dr.IsDBNull(BankAccountIdForCart)) Buf.BankAccountIdForCart = Convert.ToInt32(dr[BankAccountIdForCart]);
                            if (!dr.IsDBNull(DeskNumber)) Buf.DeskNumber= Convert.ToDecimal(dr[DeskNumber]);
                            if (!dr.IsDBNull(Outer_Order)) Buf.Outer_Order = Convert.ToBoolean(dr[Outer_Order]);
                            if (!dr.IsDBNull(ShiftId)) Buf.ShiftId = Convert.ToInt32(dr[ShiftId]);
                            if (!dr.IsDBNull(RestCustom)) Buf.RestCustom = Convert.ToBoolean(dr[RestCustom]);
                            if (!dr.IsDBNull(LocationId)) Buf.LocationId = Convert.ToInt32(dr[LocationId]);
                            if (!dr.IsDBNull(Personeli)) Buf.Personeli = Convert.ToBoolean(dr[Personeli]);
                            if (!dr.IsDBNull(ExpenseCenterId)) Buf.ExpenseCenterId = Convert.ToInt32(dr[ExpenseCenterId]);
                            if (!dr.IsDBNull(GerdShodeh)) Buf.GerdShodeh= Convert.ToDecimal(dr[GerdShodeh]);
                            if (!dr.IsDBNull(MohlatTasviyehRaas)) Buf.MohlatTasviyehRaas = Convert.ToInt32(dr[MohlatTasviyehRaas]);
                            if (!dr.IsDBNull(BranchSerial)) Buf.BranchSerial = Convert.ToString(dr[BranchSerial]);
                            if (!dr.IsDBNull(RFID)) Buf.RFID = Convert.ToString(dr[RFID]);

                            if (!dr.IsDBNull(TakhfifPersent)) Buf.TakhfifPersent = Convert.ToDecimal(dr[TakhfifPersent]);
                            if (!dr.IsDBNull(TotalVazn)) Buf.TotalVazn = Convert.ToDecimal(dr[TotalVazn]);
                            // The column SumMaliat fills the property SumMaliatSatri, and
                            // SumAvarez fills SumAvarezSatri on the next line; the names differ
                            // between table and object.
                            if (!dr.IsDBNull(SumMaliat)) Buf.SumMaliatSatri = Convert.ToDecimal(dr[SumMaliat]);
                            if (!dr.IsDBNull(SumAvarez)) Buf.SumAvarezSatri = Convert.ToDecimal(dr[SumAvarez]);
                            if (!dr.IsDBNull(PreInvoiceId)) Buf.PreInvoiceId = Convert.ToInt32(dr[PreInvoiceId]);
                            // The myTimeStamp value is cast straight to byte[]. A column of any
                            // other type would throw InvalidCastException here.
                            if (!dr.IsDBNull(myTimeStamp)) Buf.MyTimeStamp = (byte[])dr[myTimeStamp];
                            if (!dr.IsDBNull(TasviehShodeh)) Buf.TasviehShodeh = Convert.ToBoolean(dr[TasviehShodeh]);
                            if (!dr.IsDBNull(TasviehKonandehName)) Buf.TasviehKonandehName = Convert.ToString(dr[TasviehKonandehName]);

                            if (!dr.IsDBNull(ExtraComment)) Buf.ExtraComment = Convert.ToString(dr[ExtraComment]);
                            if (!dr.IsDBNull(QC)) Buf.QC = Convert.ToBoolean(dr[QC]);
                            #endregion
                            #endregion

                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception itself is discarded; callers only see a null result.
                        Buf = null;
                    }
                }
            }
            // The related-data phase is skipped entirely when the row read failed.
            if (Buf == null) return null;
            try
            {
                #region old
                // For the six type letters Z, Q, G, H, M and N, no customer is loaded, and
                // theCustomer keeps whatever InvoiceData gives it by default.
                if (Buf.InvoiceType != 'Z' && Buf.InvoiceType != 'Q' && Buf.InvoiceType != 'G' && Buf.InvoiceType != 'H'
                    && Buf.InvoiceType != 'M' && Buf.InvoiceType != 'N')
                {
                    CustomerDA CustomerDA = new CustomerDA();
                    Buf.theCustomer = CustomerDA.GetByIdByDapper(Buf.CustomerId);
                }
                StatusDA StatusDA = new StatusDA();
                // Status is loaded with no guard on StatusId. If that column was NULL, the lookup
                // uses the property's default value.
                Buf.theStatus = StatusDA.GetById(Buf.StatusId);
                if (Buf.SanadId > 0)
                {
                    SanadDA SanadDA = new SanadDA();
                    Buf.theSanad = SanadDA.GetById(Buf.SanadId);
                }
                UserDA UsersDA = new UserDA();
                Buf.theUsers = UsersDA.GetById(Buf.UserId);

                InvoiceItemDA InvoiceItemDA = new InvoiceItemDA();
                // Items are loaded by the argument id; the loop below walks this list by index.
                Buf.InvoiceItem = InvoiceItemDA.FillInvoiceList(Invoice_Id);
                        // The test is IndexOf > 0, so "ProductSerial" must appear after the first
                        // character of _Kit. A match at position 0, or no match (-1), skips serial
                        // loading. For example, "xProductSerial" gives 1 and loads serials, while
                        // a _Kit that starts with "ProductSerial" gives 0 and does not.
                        if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                        {
                        // Each item costs one query for its serials plus one query per serial.
                        // Every query opens and disposes its own SqlConnection.
                        for (int i = 0; i < Buf.InvoiceItem.Count; i++)
                        {
                            List<Product_SerialDATA> Product_SerialList = new List<Product_SerialDATA>();
                            using (IDbConnection conn = new SqlConnection(_ConSTR))
                            {
                                // The join returns only serials linked to this item through
                                // Product_Serial_Invoice, ordered by AnbarId and then ProductId.
                                string sQuery = @"SELECT     dbo.Product_Serial.Product_SerialId,  dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId, dbo.Product_Serial.ProductSerial,  dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description, dbo.Product_Serial.IsBlock,  dbo.Product_Serial.IsActive, dbo.Product_Serial.myTimeStamp  FROM         dbo.Product_Serial_Invoice INNER JOIN  dbo.Product_Serial ON dbo.Product_Serial_Invoice.Product_SerialId = dbo.Product_Serial.Product_SerialId  WHERE (dbo.Product_Serial_Invoice.InvoiceItemId=@InvoiceItemId)  ORDER BY dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId ";
                                Product_SerialList = conn.Query<Product_SerialDATA>(sQuery, new
                                {
                                    InvoiceItemId = Buf.InvoiceItem[i].InvoiceItemId,
                                }, commandType: CommandType.Text).ToList();
                            }
                            if (Product_SerialList != null)
                            {
                                // An item with no linked serials gets an empty list, and the inner
                                // loop then does not run.
                                Buf.InvoiceItem[i].TheProduct_SerialList = Product_SerialList;
                                for (int j = 0; j < Buf.InvoiceItem[i].TheProduct_SerialList.Count; j++)
                                {
                                    List<Product_Serial_InvoiceDATA> Product_Serial_InvoiceList = new List<Product_Serial_InvoiceDATA>();
                                    using (IDbConnection conn = new SqlConnection(_ConSTR))
                                    {
                                        // This query filters only by InvoiceItemId. Each serial j
                                        // therefore receives every link row of its item, not just
                                        // the rows for its own Product_SerialId, and the same
                                        // query runs once per serial.
                                        string sQuery = "SELECT  Product_SerialId, InvoiceItemId  FROM         dbo.Product_Serial_Invoice   WHERE (InvoiceItemId=@InvoiceItemId)  ORDER BY InvoiceItemId ";
                                        Product_Serial_InvoiceList = conn.Query<Product_Serial_InvoiceDATA>(sQuery, new
                                        {
                                            InvoiceItemId = Buf.InvoiceItem[i].InvoiceItemId,
                                        }, commandType: CommandType.Text).ToList();
                                    }
                                    if (Product_Serial_InvoiceList != null)
                                    {
                                        Buf.InvoiceItem[i].TheProduct_SerialList[j].TheProduct_Serial_Invoice = Product_Serial_InvoiceList;
                                    }
                                }
                            }
                        }
                        }
                #endregion
                SanadIndexDA SanadIndexDA = new SanadIndexDA();
                // Check ids are found by both the SanadId and the InvoiceId. Each check is then
                // loaded on its own inside the loop.
                IList<int> CheckIdList = SanadIndexDA.FindCheckId(Buf.SanadId, Buf.InvoiceId);
                CheckDA CheckDA = new CheckDA();
                for (int i = 0; i < CheckIdList.Count; i++)
                {
                    CheckDATA theCheck = CheckDA.GetByIdByDapper(CheckIdList[i]);
                    // A check whose KharjSanadId is positive goes into theFCheck on an invoice of
                    // type F or X, and into theFCheckKharji on any other type. A check with
                    // KharjSanadId 0 or less always goes into theFCheck. For example, a check with
                    // KharjSanadId 7 is listed in theFCheck on an F invoice but in theFCheckKharji
                    // on an invoice of type Z.
                    if (theCheck.KharjSanadId > 0)
                    {
                        if (Buf.InvoiceType == 'F' || Buf.InvoiceType == 'X')
                            Buf.theFCheck.Add(theCheck);
                        else
                            Buf.theFCheckKharji.Add(theCheck); // چک خرج
                    }
                    else
                        Buf.theFCheck.Add(theCheck);
                }

                // The cash-box lookup is skipped for the same six letters as the customer lookup
                // above.
                if (Buf.InvoiceType != 'Z' && Buf.InvoiceType != 'Q' && Buf.InvoiceType != 'G' && Buf.InvoiceType != 'H'
                    && Buf.InvoiceType != 'M' && Buf.InvoiceType != 'N')
                {
                    SarfaslDA SarfaslDA = new SarfaslDA();
                    Buf.theCasch = SarfaslDA.GetByIdByDapper(Buf.CaschId);
                }
                // The FCheck value read from the row is replaced by the sum of the loaded checks'
                // prices. For example, checks of 100 and 250 in theFCheck give FCheck 350. With no
                // checks, both totals are 0.
                Buf.FCheck = 0; Buf.FCheckKharji = 0;
                for (int i = 0; i < Buf.theFCheck.Count; i++)
                {
                    Buf.FCheck+= Buf.theFCheck[i].Price;
                }
                for (int i = 0; i < Buf.theFCheckKharji.Count; i++)
                {
                    Buf.FCheckKharji += Buf.theFCheckKharji[i].Price;
                }

                // Like SanadId, ShiftId and LocationId, this id is resolved only when it is
                // positive, so 0 or a NULL left at its default means no lookup.
                if (Buf.SarfaslIdForBon > 0)
                {
                    SarfaslDA SarfaslDA = new SarfaslDA();
                    Buf.TheSarfaslForBon = SarfaslDA.GetByIdByDapper(Buf.SarfaslIdForBon);
                }
                if (Buf.BankAccountIdForCart > 0)
                {
                    BankAccountsDA BankAccountsDA = new BankAccountsDA();
                    Buf.TheBankAccountForCart = BankAccountsDA.GetById(Buf.BankAccountIdForCart);
                }
                InvoiceVasetehDA InvoiceVasetehDA = new InvoiceVasetehDA();
                // Vaseteh rows are fetched by both the invoice id and its SanadId, while
                // adjustments below use the invoice id alone.
                Buf.TheInvoiceVaseteh=InvoiceVasetehDA.GetVasetehhaByInvoiceId(Invoice_Id, Buf.SanadId);
                InvoiceAdjustmentDA InvoiceAdjustmentDA = new InvoiceAdjustmentDA();
                Buf.TheInvoiceAdjustment = InvoiceAdjustmentDA.GetInvoiceAdjustmentByInvoiceId(Invoice_Id);

                if (Buf.ShiftId > 0)
                {
                    RestShiftDA RestShiftDA = new RestShiftDA();
                    Buf.TheShist = RestShiftDA.GetById(Buf.ShiftId);
                }
                if (Buf.LocationId > 0)
                {
                    RestInvoiceLocationDA RestInvoiceLocationDA = new RestInvoiceLocationDA();
                    Buf.TheLocation = RestInvoiceLocationDA.GetById(Buf.LocationId);
                }
                // Branch invoice data is loaded only when all three conditions hold: _Kit contains
                // "MainServer" after its first character, the type is F, and BranchSerial is
                // non-empty. Because the query maps a NULL serial to '', a NULL BranchSerial also
                // skips this lookup.
                if (SplashForm._Kit.IndexOf("MainServer") > 0
                    && Buf.InvoiceType == 'F' && Buf.BranchSerial != "")//فاکتور فروش شعبه
                {
                    BranchInvoiceDA BranchInvoiceDA = new BranchInvoiceDA();
                    Buf.TheBranchInvoice = BranchInvoiceDA.GetByInvoiceId(Buf.InvoiceId);
                }

                SanadAttachmentDA SanadAttachmentDA = new SanadAttachmentDA();
                // Attachments and multi-card rows are fetched by SanadId without a positive check,
                // so they are queried even when SanadId is 0.
                Buf.TheSanadAttachment = SanadAttachmentDA.FillSanadAttachmentList(Buf.SanadId);

                MultiCardInSanadDA MultiCardInSanadDA = new MultiCardInSanadDA();
                Buf.TheMultiCardInSanad = MultiCardInSanadDA.GetMultiCardInSanadList(Buf.SanadId);



            }
            catch (Exception ex)
            {
                // A failure in any lookup of this phase discards the invoice already read, so
                // callers never receive a partly filled object from this path.
                Buf = null;
            }
            // Buf is either the fully loaded invoice or null from one of the two catch blocks.
            return Buf;
        }
    }
}
