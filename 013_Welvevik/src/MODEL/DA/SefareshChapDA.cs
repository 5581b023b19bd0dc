using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using System.Collections;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;

using Welvevik.MODEL.DTO;
using Dapper;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Holds no state besides the connection string, so instances can be created wherever needed.
    /// Insert, Update, Delete and the standalone Update* methods open their own connection.
    /// UpdateInvoice_TolidId, UpdateTolidSanadIdOfHezineha, UpdateBeyanehSanadId and
    /// DeleteInvoiceIdAndFinalPrice instead run on a SqlCommand supplied by the caller, so their
    /// statement joins whatever connection and transaction that command already carries.
    /// </summary>
    public class SefareshChapDA
    {
        /// <summary>
        /// Connection string for every SqlConnection this class opens. Each public method that does
        /// not receive a command creates, opens and disposes its own connection from it, so no
        /// connection outlives a single call.
        /// </summary>
        private string _ConSTR;
        public SefareshChapDA()
        {
            
            // Read once here. An instance keeps the value SplashForm.ConStr had at construction,
            // even if that static value is replaced later.
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Saves a new SefareshChap row and, in the same transaction, the linked data. Its
        /// BeyanehSanad is saved when BeyanehNaghd plus BeyanehCart is above zero. When
        /// HasProductTolidi is set, it also saves the Invoice_Tolid with its child rows, the
        /// HazinehSarfasl Sanad and the Product_Anbar changes. Returns the new SefareshChapId, or 0
        /// when anything failed; on failure all writes are rolled back and the error is shown to
        /// the user instead of being thrown.
        /// </summary>
        public int Insert(SefareshChapDATA SefareshChapData)
        {
            // Helper DA objects are created up front. The ones that write are handed aCommand or
            // aCommand1, both bound to the transaction opened below.
            SanadDA aSanadDA = new SanadDA();
            SanadIndexDA aSanadIndexDA = new SanadIndexDA();
            Invoice_TolidItemDA aInvoice_TolidItemDA = new Invoice_TolidItemDA();
            Invoice_TolidHazinehSarfaslDA aInvoice_TolidHazinehSarfaslDA = new Invoice_TolidHazinehSarfaslDA();
            ProductDA aProductDA = new ProductDA();
            Product_AnbarDA aProduct_AnbarDA = new Product_AnbarDA();
            Pro_UOMDA aPro_UOMDA = new Pro_UOMDA();
            Pro_UOMDATA aPro_UOMDATA = new Pro_UOMDATA();
            UOMDA aUOMDA = new UOMDA();
            AnbarDA aAnbarDA = new AnbarDA();
            TolidFormulaDA aTolidFormulaDA = new TolidFormulaDA();
            Invoice_TolidInnerFormulDA aInvoice_TolidInnerFormulDA = new Invoice_TolidInnerFormulDA();
            // Stays 0 unless the transaction commits. Both catch blocks set it back to 0, so the
            // return value alone tells the caller whether the save happened.
            int SefareshChapId=0;
            // The connection and the main command are disposed when the method leaves these using
            // blocks, whether it commits, rolls back or fails to open.
            using (SqlConnection aConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand aCommand = new SqlCommand())
                {
                    aCommand.Connection = aConnection;
                    aCommand.CommandType = CommandType.Text;
                    // The INSERT and the SELECT run as one batch, so ExecuteScalar receives
                    // scope_identity() for this row as the first column of the only result set.
                    // Identity values produced in other scopes, such as triggers, are not picked
                    // up.
                    aCommand.CommandText = "Insert Into SefareshChap " +
                                           " (ShomarehKol,CustomerId,BeyanehSanadId,SefareshType,SefareshNumber,DaftarRabetNumber,SefareshDate,SefareshTime, TahvilDate,TahvilTime,ReferPrice,Comment,BeyanehNaghd,CaschId, BeyanehCart,BeyanehCartAccountId,Description,SanadCommentLine,UserId) " +
                                           "  values " +
                                           "                            (@ShomarehKol,@CustomerId,@BeyanehSanadId,@SefareshType,@SefareshNumber,@DaftarRabetNumber,@SefareshDate,@SefareshTime, @TahvilDate,@TahvilTime,@ReferPrice,@Comment,@BeyanehNaghd,@CaschId, @BeyanehCart,@BeyanehCartAccountId,@Description,@SanadCommentLine,@UserId)" +
                                           "      select scope_identity() as SefareshChapId ";
                    // Parameters use AddWithValue, so their SQL types are inferred from the .NET
                    // values. A null property value is sent as null rather than DBNull.Value, and
                    // SqlClient treats that as a parameter that was not supplied and rejects the
                    // statement.
                    aCommand.Parameters.Clear();
                    aCommand.Parameters.AddWithValue("@ShomarehKol", SefareshChapData.ShomarehKol);
                    aCommand.Parameters.AddWithValue("@CustomerId", SefareshChapData.CustomerId);
                    aCommand.Parameters.AddWithValue("@BeyanehSanadId", SefareshChapData.BeyanehSanadId);
                    // SefareshType is a char, stored as a one-character string. The list queries
                    // turn the codes 'C', 'T', 'S' and 'M' into display text, and the loaders read
                    // the value back with Convert.ToChar.
                    aCommand.Parameters.AddWithValue("@SefareshType", SefareshChapData.SefareshType.ToString());
                    aCommand.Parameters.AddWithValue("@SefareshNumber", SefareshChapData.SefareshNumber);
                    aCommand.Parameters.AddWithValue("@DaftarRabetNumber", SefareshChapData.DaftarRabetNumber);
                    aCommand.Parameters.AddWithValue("@SefareshDate", SefareshChapData.SefareshDate);
                    aCommand.Parameters.AddWithValue("@SefareshTime", SefareshChapData.SefareshTime);
                    aCommand.Parameters.AddWithValue("@TahvilDate", SefareshChapData.TahvilDate);
                    aCommand.Parameters.AddWithValue("@TahvilTime", SefareshChapData.TahvilTime);
                    aCommand.Parameters.AddWithValue("@ReferPrice", SefareshChapData.ReferPrice);
                    aCommand.Parameters.AddWithValue("@Comment", SefareshChapData.Comment);
                    aCommand.Parameters.AddWithValue("@BeyanehNaghd", SefareshChapData.BeyanehNaghd);
                    aCommand.Parameters.AddWithValue("@CaschId", SefareshChapData.CaschId);
                    aCommand.Parameters.AddWithValue("@BeyanehCart", SefareshChapData.BeyanehCart);
                    aCommand.Parameters.AddWithValue("@BeyanehCartAccountId", SefareshChapData.BeyanehCartAccountId);
                    aCommand.Parameters.AddWithValue("@Description", SefareshChapData.Description);
                    aCommand.Parameters.AddWithValue("@SanadCommentLine", SefareshChapData.SanadCommentLine);
                    aCommand.Parameters.AddWithValue("@UserId", SefareshChapData.UserId);

                    #region try
                    // The outer try covers opening the connection and starting the transaction,
                    // where there is nothing to roll back yet. The inner try covers every
                    // statement and rolls back on the first exception.
                    try
                    {
                        aConnection.Open();
                        // Every write below is given a command bound to this transaction. A
                        // failure at any step therefore undoes the SefareshChap row, the Sanad
                        // rows, the Invoice_Tolid rows and the Product_Anbar changes together.
                        using (SqlTransaction aTransaction = aConnection.BeginTransaction())
                        {
                            // The main command must be enlisted before its first execution;
                            // SqlClient rejects commands on a connection that has an open
                            // transaction unless they carry that transaction.
                            aCommand.Transaction = aTransaction;
                            try
                            {

                                // scope_identity() comes back as a numeric value, hence
                                // Convert.ToInt32. The id is written into the caller's object at
                                // once because later steps, UpdateInvoice_TolidId and
                                // UpdateTolidSanadIdOfHezineha, read it from
                                // SefareshChapData.SefareshChapId.
                                SefareshChapId = Convert.ToInt32(aCommand.ExecuteScalar());
                                SefareshChapData.SefareshChapId = SefareshChapId;
                                // The BeyanehSanad is made only when the two amounts add up to
                                // more than zero. For example, BeyanehNaghd 0 and BeyanehCart
                                // 500000 give 500000 and create it, while both at 0 skip it and
                                // leave BeyanehSanadId as inserted from the caller's object. The
                                // Sanad's lines come prebuilt in TheBeyanehSanad; this method does
                                // not compute them.
                                if ((SefareshChapData.BeyanehNaghd + SefareshChapData.BeyanehCart) > 0)
                                {
                                    // SanadDA.Insert receives aCommand, which already carries this
                                    // transaction, and returns the new SanadId. The link to
                                    // SefareshChap is then written with a separate aCommand2 on
                                    // the same connection and transaction, so it does not depend
                                    // on what SanadDA left in aCommand's text and parameters.
                                    int BeyanehSanadId = aSanadDA.Insert(SefareshChapData.TheBeyanehSanad, aCommand);

                                    // Every extra command created inside the transaction must set
                                    // both Connection and Transaction, as done here, or SqlClient
                                    // refuses to execute it.
                                    using (SqlCommand aCommand2 = new SqlCommand())
                                    {
                                        aCommand2.Connection = aConnection;
                                        aCommand2.CommandType = CommandType.Text;
                                        aCommand2.Transaction = aTransaction;
                                        // Stores the new BeyanehSanadId on the row just inserted,
                                        // with the same statement UpdateBeyanehSanadId uses, but
                                        // on its own command.
                                        aCommand2.CommandText = "Update SefareshChap " +
                                                               " Set BeyanehSanadId=@BeyanehSanadId " +
                                                               " Where SefareshChapId=@SefareshChapId ";
                                        aCommand2.Parameters.Clear();
                                        aCommand2.Parameters.AddWithValue("@BeyanehSanadId", BeyanehSanadId);
                                        aCommand2.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
                                        aCommand2.ExecuteNonQuery();
                                    }
                                    // Each Sanad created in this class gets a SanadIndex row keyed
                                    // only by SanadId, with InvoiceId and CheckId set to 0. Update
                                    // and Delete remove it again through DeleteBySanadId.
                                    var My_SanadIndexDATA = new SanadIndexDATA();
                                    My_SanadIndexDATA.SanadId = BeyanehSanadId;
                                    My_SanadIndexDATA.InvoiceId = 0;
                                    My_SanadIndexDATA.CheckId = 0;
                                    aSanadIndexDA.Insert(My_SanadIndexDATA, aCommand);
                                }

                                // Everything up to the end of this block builds the Invoice_Tolid
                                // side: the header through the InsertToInvoice_Tolid procedure,
                                // then items, HazinehSarfasl rows with their Sanad, inner formulas
                                // and the Product_Anbar changes. My_Invoice_TolidDATA, its
                                // collections, TheProduct and TheUOM must all be filled when
                                // HasProductTolidi is true, since they are read without null
                                // checks.
                                if (SefareshChapData.HasProductTolidi)
                                {
                                    // aCommand1 carries the procedure call and is then passed to
                                    // every child-row insert and Product_Anbar change of this
                                    // block.
                                    using (SqlCommand aCommand1 = new SqlCommand())
                                    {
                                        aCommand1.Connection = aConnection;
                                        aCommand1.Transaction = aTransaction;
                                        // The new Invoice_TolidId comes back through
                                        // ExecuteScalar, so the stored procedure must end by
                                        // selecting it as the first column of its first result
                                        // set.
                                        aCommand1.CommandType = CommandType.StoredProcedure;
                                        aCommand1.CommandText = "InsertToInvoice_Tolid";
                                        aCommand1.Parameters.Clear();
                                        // The header values are taken from My_Invoice_TolidDATA as
                                        // they are. This method computes none of them except the
                                        // later link to the SefareshChap row.
                                        aCommand1.Parameters.AddWithValue("@AnbarId", SefareshChapData.My_Invoice_TolidDATA.AnbarId);
                                        aCommand1.Parameters.AddWithValue("@ProductId", SefareshChapData.My_Invoice_TolidDATA.ProductId);
                                        aCommand1.Parameters.AddWithValue("@ProductCode", SefareshChapData.My_Invoice_TolidDATA.ProductCode);
                                        aCommand1.Parameters.AddWithValue("@UOMId", SefareshChapData.My_Invoice_TolidDATA.UOMId);
                                        // InvoiceType is a char sent as a one-character string,
                                        // the same way SefareshType is.
                                        aCommand1.Parameters.AddWithValue("@InvoiceType", SefareshChapData.My_Invoice_TolidDATA.InvoiceType.ToString());
                                        aCommand1.Parameters.AddWithValue("@InvoiceNumber", SefareshChapData.My_Invoice_TolidDATA.InvoiceNumber);
                                        aCommand1.Parameters.AddWithValue("@InvoiceDate", SefareshChapData.My_Invoice_TolidDATA.InvoiceDate);
                                        aCommand1.Parameters.AddWithValue("@InvoiceTime", SefareshChapData.My_Invoice_TolidDATA.InvoiceTime);
                                        aCommand1.Parameters.AddWithValue("@Few", SefareshChapData.My_Invoice_TolidDATA.Few);
                                        aCommand1.Parameters.AddWithValue("@Price", SefareshChapData.My_Invoice_TolidDATA.Price);
                                        aCommand1.Parameters.AddWithValue("@Comment", SefareshChapData.My_Invoice_TolidDATA.Comment);
                                        aCommand1.Parameters.AddWithValue("@UserId", SefareshChapData.My_Invoice_TolidDATA.UserId);
                                        aCommand1.Parameters.AddWithValue("@TolidFormulaId", SefareshChapData.My_Invoice_TolidDATA.TolidFormulaId);
                                        // ExecuteScalar returns null when the procedure produces
                                        // no result set or rows.
                                        var idTemp = aCommand1.ExecuteScalar();
                                        var Invoice_TolidId2 = 0;
                                        // A null scalar leaves Invoice_TolidId2 at 0. Every item,
                                        // HazinehSarfasl and inner-formula row below is then
                                        // stamped with Invoice_TolidId 0.
                                        if (idTemp != null)
                                        {
                                            Invoice_TolidId2 = Convert.ToInt32(idTemp);
                                        }
                                        // Links the new Invoice_TolidId to the SefareshChap row
                                        // right away. The helper rewrites aCommand1 as a Text
                                        // UPDATE with fresh parameters, so the stored-procedure
                                        // call no longer sits in aCommand1 after this line.
                                        UpdateInvoice_TolidId(SefareshChapData.SefareshChapId, Invoice_TolidId2, aCommand1);
                                        decimal ConvertionFactor;
                                        // ConvertionFactor is recomputed for each item. The 0 set
                                        // here is never used as a factor, because both branches in
                                        // the loop assign it before use.
                                        ConvertionFactor = 0;
                                        // For each item, in order: stamp the new Invoice_TolidId
                                        // on it, insert the item row, look up its Pro_UOM factor,
                                        // then pass the converted quantity to UpdateExistMinus.
                                        for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Count; i++)
                                        {
                                            // The stamp changes the caller's item object itself,
                                            // so after the call the caller's list carries the new
                                            // Invoice_TolidId even if the transaction later rolls
                                            // back.
                                            SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Invoice_TolidId = Invoice_TolidId2;
                                            aInvoice_TolidItemDA.Insert(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i], aCommand1);
                                            // The factor comes from the Pro_UOM row for the item's
                                            // ProductId and UOMId. When the returned Pro_UOMId is
                                            // 0, the factor falls back to 1. For example, Few 4
                                            // with a factor of 12 sends 48 to UpdateExistMinus;
                                            // with Pro_UOMId 0 it sends 4.
                                            aPro_UOMDATA = aPro_UOMDA.GetByProductId_UOMId(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId, SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].UOMId);
                                            if (aPro_UOMDATA.Pro_UOMId == 0)
                                            {
                                                ConvertionFactor = 1;
                                            }
                                            else
                                            {
                                                ConvertionFactor = aPro_UOMDATA.ConvertionFactor;
                                            }
                                            // Products whose Model equals the marker
                                            // "#*Not_Article*#" still get their item row but no
                                            // Product_Anbar change. The same test guards every
                                            // UpdateExistMinus and UpdateExistPlus call in this
                                            // class.
                                            if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                aProduct_AnbarDA.UpdateExistMinus(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].AnbarId,
                                                                        SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId,
                                                                        SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Few*ConvertionFactor, aCommand1);

                                            }
                                        }

                                        // MablaghHezineh is the per-unit total of all HazinehValue
                                        // entries. The Sanad below scales both this total and each
                                        // entry by the produced Few.
                                        decimal MablaghHezineh = 0;
                                        int Invoice_TolidHazinehSanadId = 0;
                                        // With no HazinehSarfasl rows, no Sanad is made and the
                                        // SefareshChap row's TolidHazinehaSanadId is left as
                                        // inserted.
                                        if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count > 0)
                                        {
                                            for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                            {
                                                // Summing first lets the single Bed line carry the
                                                // combined amount, while each entry later gets its
                                                // own Bes line.
                                                MablaghHezineh += SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].HazinehValue;
                                            }
                                            // The text is assembled from the Invoice_Tolid's
                                            // InvoiceNumber, the product's ProductName, Few and
                                            // the UOM's UOMName. It becomes the Sanad Comment,
                                            // followed by the Invoice_Tolid Comment, and the
                                            // CommentLine of every line of that Sanad.
                                            string sharh = "";
                                            sharh = "تولید شماره " + SefareshChapData.My_Invoice_TolidDATA.InvoiceNumber.ToString();
                                            sharh = sharh + " کالای " + SefareshChapData.My_Invoice_TolidDATA.TheProduct.ProductName;
                                            sharh = sharh + " به تعداد " + SefareshChapData.My_Invoice_TolidDATA.Few.ToString() + " " + SefareshChapData.My_Invoice_TolidDATA.TheUOM.UOMName;
                                            // The Sanad takes the Invoice_Tolid's date, time and
                                            // user, so it is numbered and dated with that
                                            // Invoice_Tolid rather than with the SefareshChap.
                                            SanadDATA My_SanadDATA = new SanadDATA();
                                            My_SanadDATA.SanadDate = SefareshChapData.My_Invoice_TolidDATA.InvoiceDate;
                                            My_SanadDATA.SanadTime = SefareshChapData.My_Invoice_TolidDATA.InvoiceTime;
                                            // SanadNumber1 comes from RetMaxSanadNumber1 for the
                                            // Sanad date, and SanadNumber2 from RetMaxSanadNumber2
                                            // for that SanadNumber1. Both go through aCommand,
                                            // which is inside this transaction. The list queries
                                            // show the pair as "SanadNumber1/SanadNumber2", or
                                            // SanadNumber1 alone when SanadNumber2 is 0.
                                            My_SanadDATA.SanadNumber1 = aSanadDA.RetMaxSanadNumber1(My_SanadDATA.SanadDate, aCommand);
                                            My_SanadDATA.SanadNumber2 = aSanadDA.RetMaxSanadNumber2(My_SanadDATA.SanadNumber1, aCommand);
                                            // SaveFromAuto, SaveFromInvoice and End_Save are false
                                            // and StatusId is 1 for every Sanad this class builds
                                            // from scratch, in Insert and in Update alike.
                                            My_SanadDATA.SaveFromAuto = false;
                                            My_SanadDATA.SaveFromInvoice = false;
                                            My_SanadDATA.UserId = SefareshChapData.My_Invoice_TolidDATA.UserId;
                                            My_SanadDATA.StatusId = 1;
                                            My_SanadDATA.End_Save = false;
                                            My_SanadDATA.Comment = sharh + " " + SefareshChapData.My_Invoice_TolidDATA.Comment;

                                            // The first line goes to Col_Code "503", with empty
                                            // Moien_Code and Tafzili_Code, and carries the whole
                                            // amount on the Bed side.
                                            var My_SanadDetailDATA = new SanadDetailDATA();
                                            My_SanadDetailDATA.Col_Code = "503";
                                            My_SanadDetailDATA.Moien_Code = "";
                                            My_SanadDetailDATA.Tafzili_Code = "";
                                            // Bed = Few × MablaghHezineh. For example, Few 10 with
                                            // a per-unit total of 5 gives 50.
                                            My_SanadDetailDATA.Bed = SefareshChapData.My_Invoice_TolidDATA.Few*MablaghHezineh;
                                            My_SanadDetailDATA.Bes = 0;
                                            My_SanadDetailDATA.CommentLine = sharh;
                                            My_SanadDetailDATA.TypeLine = "";

                                            My_SanadDATA.SanadDetails.Add(My_SanadDetailDATA);
                                            // Adds one Bes line per HazinehSarfasl entry, coded
                                            // from that entry's TheSarfasl. For example, Few 10
                                            // with values 2 and 3 gives a Bed line of 10 × 5 = 50
                                            // and Bes lines of 20 and 30, so the Bed total equals
                                            // the Bes total.
                                            for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                            {
                                                My_SanadDetailDATA = new SanadDetailDATA();
                                                My_SanadDetailDATA.Col_Code = SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Col_Code;
                                                My_SanadDetailDATA.Moien_Code = SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Moien_Code;
                                                My_SanadDetailDATA.Tafzili_Code = SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Tafzili_Code;
                                                My_SanadDetailDATA.Bed = 0;
                                                // Each Bes amount scales its own HazinehValue by
                                                // Few, matching the way the Bed line scales the sum.
                                                My_SanadDetailDATA.Bes = SefareshChapData.My_Invoice_TolidDATA.Few*SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].HazinehValue;
                                                My_SanadDetailDATA.CommentLine = sharh;
                                                My_SanadDetailDATA.TypeLine = "";
                                                My_SanadDATA.SanadDetails.Add(My_SanadDetailDATA);
                                            }
                                            // The Sanad and its lines are saved through aCommand1,
                                            // which carries the same transaction as aCommand; the
                                            // returned id links the Sanad below.
                                            Invoice_TolidHazinehSanadId = aSanadDA.Insert(My_SanadDATA, aCommand1);
                                            var My_SanadIndexDATA = new SanadIndexDATA();
                                            My_SanadIndexDATA.SanadId = Invoice_TolidHazinehSanadId;
                                            My_SanadIndexDATA.InvoiceId = 0;
                                            My_SanadIndexDATA.CheckId = 0;
                                            // Gives the HazinehSarfasl Sanad its SanadIndex row,
                                            // as for the BeyanehSanad above.
                                            aSanadIndexDA.Insert(My_SanadIndexDATA, aCommand);
                                            // The HazinehSarfasl rows are saved only after their
                                            // Sanad, each stamped with the new Invoice_TolidId.
                                            for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                            {
                                                SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].Invoice_TolidId = Invoice_TolidId2;
                                                aInvoice_TolidHazinehSarfaslDA.Insert(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i], aCommand1);
                                            }

                                            // Records the Sanad id in TolidHazinehaSanadId. The
                                            // loaders read this column to fill
                                            // TheTolidHazinehaSanad, and Delete removes the Sanad
                                            // named by it in the passed object.
                                            UpdateTolidSanadIdOfHezineha(SefareshChapData.SefareshChapId, Invoice_TolidHazinehSanadId, aCommand1);

                                        }
                                        // Each inner-formula row is stamped with the new
                                        // Invoice_TolidId and inserted. When its product is not
                                        // the marker product, its consumption goes to
                                        // UpdateExistMinus once per inner-formula item.
                                        for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Count; i++)
                                        {
                                            SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].Invoice_TolidId = Invoice_TolidId2;
                                            aInvoice_TolidInnerFormulDA.Insert(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i], aCommand1);

                                            
                                            if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                for (int j = 0; j < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem.Count; j++)
                                                {
                                                    // Every call in this loop uses the inner formula's
                                                    // own AnbarId and ProductId; the items only supply
                                                    // multipliers. Quantity = Few × FewMasrafi × item
                                                    // Few × item FewInUOM; for example, 10 × 2 × 3 × 0.5
                                                    // = 30. Update and Delete give back exactly this
                                                    // product with UpdateExistPlus, so the four factors
                                                    // must stay the same in every place.
                                                    aProduct_AnbarDA.UpdateExistMinus(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].AnbarId,
                                                                            SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].ProductId,
                                                                            SefareshChapData.My_Invoice_TolidDATA.Few * SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].FewMasrafi * SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].Few*SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].FewInUOM, aCommand1);
                                                }
                                            }
                                        }
                                        // The produced product receives Few through
                                        // UpdateExistPlus with no Pro_UOM factor, unlike the items
                                        // above.
                                        if (SefareshChapData.My_Invoice_TolidDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            aProduct_AnbarDA.UpdateExistPlus(SefareshChapData.My_Invoice_TolidDATA.AnbarId,
                                                                    SefareshChapData.My_Invoice_TolidDATA.ProductId,
                                                                    SefareshChapData.My_Invoice_TolidDATA.Few, aCommand1);
                                        }
                                        if (SefareshChapData.My_Invoice_TolidDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            // Passes the Invoice_Tolid Price to
                                            // UpdatePurchasePrice for the produced product, inside
                                            // the same transaction, so a rollback also leaves the
                                            // price call undone.
                                            aProductDA.UpdatePurchasePrice(SefareshChapData.My_Invoice_TolidDATA.ProductId, SefareshChapData.My_Invoice_TolidDATA.Price, aCommand1);
                                        }
                                        using (SqlCommand aCommand2 = new SqlCommand())
                                        {
                                            aCommand2.Connection = aConnection;
                                            aCommand2.CommandType = CommandType.Text;
                                            aCommand2.Transaction = aTransaction;
                                            aCommand2.CommandText = "Update SefareshChap " +
                                                                   " Set Invoice_TolidId=@Invoice_TolidId " +
                                                                   " Where SefareshChapId=@SefareshChapId ";
                                            aCommand2.Parameters.Clear();
                                            aCommand2.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId2);
                                            aCommand2.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
                                            aCommand2.ExecuteNonQuery();
                                        }
                                    }
                                }
                                // Committing here makes the SefareshChap row and every linked
                                // write permanent together.
                                aTransaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                // On any failure, the returned id is reset to 0 and the
                                // transaction is rolled back. Values already written into the
                                // caller's object stay, though: SefareshChapData.SefareshChapId
                                // and the child rows' Invoice_TolidId keep ids that were never
                                // committed.
                                SefareshChapId = 0;
                                aTransaction.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }

                        }



                    }
                    catch (Exception exp)
                    {
                        // Catches errors from opening the connection or starting the transaction,
                        // and anything thrown by the inner catch itself, such as a failed
                        // Rollback.
                        SefareshChapId = 0;
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    #endregion
                }
            }
            // Returns the committed SefareshChapId, or 0 after any failure.
            return SefareshChapId;
        }

        /// <summary>
        /// Stores InvoiceId on one SefareshChap row with its own connection, as a single
        /// autocommitted statement outside any transaction. Errors are shown, not returned, and an
        /// unknown SefareshChapId updates nothing without notice.
        /// </summary>
        public void UpdateInvoiceId(int SefareshChapId, int InvoiceId)
        {
            using (SqlConnection aConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand aCommand = new SqlCommand())
                {
                    aCommand.Connection = aConnection;
                    aCommand.CommandType = CommandType.Text;
                    aCommand.CommandText = "Update SefareshChap " +
                                           " SET InvoiceId=@InvoiceId " +
                                           "where SefareshChapId=@SefareshChapId ";
                    // Parameter order in the collection does not matter here; SqlClient binds them
                    // by name.
                    aCommand.Parameters.Clear();
                    aCommand.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
                    aCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        // The connection opens only after the command is fully built, and the
                        // using block closes it again on success or failure.
                        aConnection.Open();
                        aCommand.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Resets InvoiceId and FinalPrice to 0 on the caller's command, so it runs inside whatever
        /// connection and transaction that command carries. The command's type, text and parameters
        /// are replaced. Exceptions reach the caller, whose transaction handling decides what is
        /// undone.
        /// </summary>
        public void DeleteInvoiceIdAndFinalPrice(int SefareshChapId,SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update SefareshChap " +
                                   " SET InvoiceId=0,FinalPrice=0 " +
                                   "where SefareshChapId=@SefareshChapId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
            // No row count is checked; an unknown id changes nothing and raises no error.
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Writes FinalPrice for one row with its own connection and no transaction. Like
        /// UpdateInvoiceId, it reports errors only through a message box and gives the caller no
        /// result.
        /// </summary>
        public void UpdateFinalPrice(int SefareshChapId,decimal FinalPrice)
        {
            using (SqlConnection aConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand aCommand = new SqlCommand())
                {
                    aCommand.Connection = aConnection;
                    aCommand.CommandType = CommandType.Text;
                    aCommand.CommandText = "Update SefareshChap " +
                                           " SET FinalPrice=@FinalPrice " +
                                           "where SefareshChapId=@SefareshChapId ";
                    aCommand.Parameters.Clear();
                    aCommand.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
                    aCommand.Parameters.AddWithValue("@FinalPrice", FinalPrice); 
                    try
                    {
                        aConnection.Open();
                        aCommand.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Sets Invoice_TolidId on the caller's command; Insert uses it right after creating the
        /// Invoice_Tolid. The command must already have an open connection, and its type, text and
        /// parameters are overwritten, so the caller cannot reuse its earlier statement afterwards.
        /// </summary>
        public void UpdateInvoice_TolidId(int SefareshChapId, int Invoice_TolidId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update SefareshChap " +
                                     " SET Invoice_TolidId=@Invoice_TolidId " +
                                     "where SefareshChapId=@SefareshChapId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
            theCommand.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets TolidHazinehaSanadId on the caller's command. It is called with the new Sanad id
        /// right after that Sanad is saved, and with 0 by Update when the HazinehSarfasl Sanad is
        /// removed. Exceptions propagate to the caller's transaction.
        /// </summary>
        public void UpdateTolidSanadIdOfHezineha(int SefareshChapId, int TolidHazinehaSanadId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update SefareshChap " +
                                     " SET TolidHazinehaSanadId=@TolidHazinehaSanadId " +
                                     "where SefareshChapId=@SefareshChapId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
            theCommand.Parameters.AddWithValue("@TolidHazinehaSanadId", TolidHazinehaSanadId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets BeyanehSanadId on the caller's command. Update calls it with the new id after
        /// inserting a BeyanehSanad, and with 0 after deleting one. Like the other command-taking
        /// helpers, it overwrites the command and lets exceptions propagate.
        /// </summary>
        public void UpdateBeyanehSanadId(int SefareshChapId, int BeyanehSanadId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update SefareshChap " +
                                     " SET BeyanehSanadId=@BeyanehSanadId " +
                                     "where SefareshChapId=@SefareshChapId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
            theCommand.Parameters.AddWithValue("@BeyanehSanadId", BeyanehSanadId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Rewrites an existing SefareshChap using optimistic concurrency, and reconciles its
        /// BeyanehSanad and Invoice_Tolid with the new data in one transaction. NetWorkCode is 0
        /// when the work committed, 1 when the row's myTimeStamp no longer matches the caller's,
        /// and -1 when the row could not be read or a step inside the transaction failed.
        /// SefareshChapData must carry the MyTimeStamp it was loaded with.
        /// </summary>
        public void Update(SefareshChapDATA SefareshChapData, out int NetWorkCode)
        {
            // Helper DA objects whose write methods below receive aCommand or aCommand1, both
            // bound to the transaction opened further down.
            SanadDA aSanadDA = new SanadDA();
            SanadDetailDA aSanadDetailDA = new SanadDetailDA();
            SanadIndexDA aSanadIndexDA = new SanadIndexDA();
            Invoice_TolidDA aInvoice_TolidDA = new Invoice_TolidDA();
            TolidFormulaDA aTolidFormulaDA = new TolidFormulaDA();
            Invoice_TolidHazinehSarfaslDA aInvoice_TolidHazinehSarfaslDA = new Invoice_TolidHazinehSarfaslDA();
            Pro_UOMDA aPro_UOMDA = new Pro_UOMDA();
            ProductDA aProductDA = new ProductDA();
            Invoice_TolidItemDA aInvoice_TolidItemDA = new Invoice_TolidItemDA();
            Invoice_TolidInnerFormulDA aInvoice_TolidInnerFormulDA = new Invoice_TolidInnerFormulDA();
            Product_AnbarDA aProduct_AnbarDA = new Product_AnbarDA();
            Invoice_TolidInnerFormulItemDA aInvoice_TolidInnerFormulItemDA = new Invoice_TolidInnerFormulItemDA();

            // Starts at success; each failure path below sets its own code before returning.
            NetWorkCode = 0;
            SefareshChapDATA My_SefareshChapDATA = new SefareshChapDATA();
            // Current database state of the row. GetById returns null on any read error, including
            // a missing row, and that case is reported as -1. The object created on the line above
            // is simply replaced here.
            My_SefareshChapDATA = GetById(SefareshChapData.SefareshChapId);
            if (My_SefareshChapDATA == null)
            {
                NetWorkCode = -1;
                return;
            }

            // First concurrency check, done before any connection is opened. The stored
            // myTimeStamp is compared byte by byte with the caller's, and any difference returns 1
            // with nothing written. The loop runs over the stored array's length and reads the
            // caller's array at the same positions.
            var TamGhyesTimeStamp = My_SefareshChapDATA.MyTimeStamp.GetLength(0);
            for (int i = 0; i < TamGhyesTimeStamp; i++)
            {
                // Each byte is compared through its decimal text. Two equal bytes give equal
                // strings, so this amounts to a byte comparison.
                var str1 = SefareshChapData.MyTimeStamp.GetValue(i).ToString();
                var str2 = My_SefareshChapDATA.MyTimeStamp.GetValue(i).ToString();
                if (str1 != str2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            // Snapshot of the stored Invoice_Tolid, loaded through Invoice_TolidDA.GetById before
            // any change. Its TheInvoice_TolidItem, TheInvoice_TolidInnerFormul, Few, AnbarId,
            // ProductId and SanadId supply the quantities and ids to undo below. When the row has
            // no Invoice_Tolid, the freshly created object is kept and the branches test its
            // Invoice_TolidId.
            Invoice_TolidDATA My_Invoice_TolidDATA = new Invoice_TolidDATA();
            if (My_SefareshChapDATA.Invoice_TolidId > 0)
            {
                My_Invoice_TolidDATA = aInvoice_TolidDA.GetById(My_SefareshChapDATA.Invoice_TolidId);
            }

            using (SqlConnection aConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand aCommand = new SqlCommand())
                {
                    #region try
                    try
                    {
                        aCommand.Connection = aConnection;
                        aCommand.CommandType = CommandType.Text;
                        // Second concurrency check: the WHERE clause also matches myTimeStamp, so
                        // a change made by another user after the byte comparison above leaves
                        // zero rows affected. BeyanehSanadId, Invoice_TolidId, InvoiceId and
                        // FinalPrice are not in this SET list; they change only through the
                        // dedicated steps below or other methods.
                        aCommand.CommandText = "Update SefareshChap " +
                                               " set " +
                                               " ShomarehKol=@ShomarehKol,CustomerId=@CustomerId,SefareshType=@SefareshType ," +
                                               " SefareshNumber=@SefareshNumber,DaftarRabetNumber=@DaftarRabetNumber,SefareshDate=@SefareshDate, " +
                                               " SefareshTime=@SefareshTime,TahvilDate=@TahvilDate,TahvilTime=@TahvilTime, " +
                                               " ReferPrice=@ReferPrice,Comment=@Comment,BeyanehNaghd=@BeyanehNaghd, " +
                                               " CaschId=@CaschId,BeyanehCart=@BeyanehCart,BeyanehCartAccountId=@BeyanehCartAccountId, " +
                                               " Description=@Description,SanadCommentLine=@SanadCommentLine,UserId=@UserId " +
                                               " where SefareshChapId=@SefareshChapId and myTimeStamp=@myTimeStamp";

                        // The parameters hold the caller's values for every column in the SET
                        // list, plus the key and the timestamp used by the WHERE clause.
                        aCommand.Parameters.Clear();
                        aCommand.Parameters.AddWithValue("@ShomarehKol", SefareshChapData.ShomarehKol);
                        aCommand.Parameters.AddWithValue("@CustomerId", SefareshChapData.CustomerId);
                        aCommand.Parameters.AddWithValue("@SefareshType", SefareshChapData.SefareshType.ToString());
                        aCommand.Parameters.AddWithValue("@SefareshNumber", SefareshChapData.SefareshNumber);
                        aCommand.Parameters.AddWithValue("@DaftarRabetNumber", SefareshChapData.DaftarRabetNumber);
                        aCommand.Parameters.AddWithValue("@SefareshDate", SefareshChapData.SefareshDate);
                        aCommand.Parameters.AddWithValue("@SefareshTime", SefareshChapData.SefareshTime);
                        aCommand.Parameters.AddWithValue("@TahvilDate", SefareshChapData.TahvilDate);
                        aCommand.Parameters.AddWithValue("@TahvilTime", SefareshChapData.TahvilTime);
                        aCommand.Parameters.AddWithValue("@ReferPrice", SefareshChapData.ReferPrice);
                        aCommand.Parameters.AddWithValue("@Comment", SefareshChapData.Comment);
                        aCommand.Parameters.AddWithValue("@BeyanehNaghd", SefareshChapData.BeyanehNaghd);
                        aCommand.Parameters.AddWithValue("@CaschId", SefareshChapData.CaschId);
                        aCommand.Parameters.AddWithValue("@BeyanehCart", SefareshChapData.BeyanehCart);
                        aCommand.Parameters.AddWithValue("@BeyanehCartAccountId", SefareshChapData.BeyanehCartAccountId);
                        aCommand.Parameters.AddWithValue("@Description", SefareshChapData.Description);
                        aCommand.Parameters.AddWithValue("@SanadCommentLine", SefareshChapData.SanadCommentLine);
                        aCommand.Parameters.AddWithValue("@UserId", SefareshChapData.UserId);
                        aCommand.Parameters.AddWithValue("@SefareshChapId", SefareshChapData.SefareshChapId);
                        // The caller's timestamp goes in as a byte array, so the WHERE comparison
                        // is done by SQL Server on the binary value.
                        aCommand.Parameters.AddWithValue("@myTimeStamp", SefareshChapData.MyTimeStamp);
                        aConnection.Open();
                        // The header update and all reconciliation steps share this one
                        // transaction, so a timestamp mismatch or any later failure leaves the
                        // database as it was.
                        using (SqlTransaction aTransaction = aConnection.BeginTransaction())
                        {
                            aCommand.Transaction = aTransaction;
                            try
                            {
                                // Zero rows means the row was changed or deleted since the check
                                // above. The transaction is rolled back at once and 1 is returned,
                                // before any linked data is touched.
                                if (aCommand.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    aTransaction.Rollback();
                                    return;
                                }
                                //BeyanehSanadId
                                int BeyanehSanadId = 0;
                                // BeyanehSanad reconciliation depends on the stored BeyanehSanadId
                                // and on whether the caller's TheBeyanehSanad has any
                                // SanadDetails. Stored 0 with details inserts and links a new
                                // Sanad with its index row. A stored id with details updates that
                                // Sanad through SanadDA.Update. A stored id without details
                                // deletes the Sanad, its details and index row, and clears the
                                // link. Stored 0 without details does nothing.
                                if (My_SefareshChapDATA.BeyanehSanadId == 0)
                                {
                                    if (SefareshChapData.TheBeyanehSanad.SanadDetails.Count > 0)
                                    {
                                        BeyanehSanadId = aSanadDA.Insert(SefareshChapData.TheBeyanehSanad, aCommand);
                                        // The link is written with UpdateBeyanehSanadId on
                                        // aCommand, which overwrites whatever SanadDA.Insert left
                                        // in that command.
                                        UpdateBeyanehSanadId(SefareshChapData.SefareshChapId, BeyanehSanadId, aCommand);
                                        SanadIndexDATA My_SanadIndexDATA = new SanadIndexDATA();
                                        My_SanadIndexDATA.SanadId = BeyanehSanadId;
                                        My_SanadIndexDATA.InvoiceId = 0;
                                        My_SanadIndexDATA.CheckId = 0;
                                        aSanadIndexDA.Insert(My_SanadIndexDATA, aCommand);
                                    }

                                }
                                else if (SefareshChapData.TheBeyanehSanad.SanadDetails.Count > 0)
                                {
                                    // Updates the Sanad described by TheBeyanehSanad; which row
                                    // changes depends on the SanadId carried in that object.
                                    aSanadDA.Update(SefareshChapData.TheBeyanehSanad, aCommand);
                                }
                                else
                                {
                                    // The delete uses the BeyanehSanadId from the caller's object,
                                    // not the one just read from the database. All four calls
                                    // share aCommand, so they stay inside the transaction.
                                    aSanadDA.Delete(SefareshChapData.BeyanehSanadId, aCommand);
                                    aSanadDetailDA.Delete(SefareshChapData.BeyanehSanadId, aCommand);
                                    UpdateBeyanehSanadId(SefareshChapData.SefareshChapId, 0, aCommand);
                                    aSanadIndexDA.DeleteBySanadId(SefareshChapData.BeyanehSanadId, aCommand);
                                }

                                //Invoice_TolidId
                                if (SefareshChapData.Invoice_TolidId > 0 && My_Invoice_TolidDATA.Invoice_TolidId > 0)
                                {

                                    using (SqlCommand aCommand1 = new SqlCommand())
                                    {
                                        aCommand1.Connection = aConnection;
                                        aCommand1.Transaction = aTransaction;
                                        aCommand1.CommandType = CommandType.Text;
                                        // Edits the header row in place, so the Invoice_TolidId
                                        // stays the same and only its child rows are rebuilt.
                                        aCommand1.CommandText = "Update Invoice_Tolid " +
                                                               " set " +
                                                               " AnbarId=@AnbarId,ProductId=@ProductId,ProductCode=@ProductCode, " +
                                                               " UOMId=@UOMId,InvoiceType=@InvoiceType,InvoiceNumber=@InvoiceNumber, " +
                                                               " InvoiceDate=@InvoiceDate,InvoiceTime=@InvoiceTime,Few=@Few,Price=@Price, " +
                                                               " Comment=@Comment,UserId=@UserId,TolidFormulaId=@TolidFormulaId " +
                                                               " where Invoice_TolidId=@Invoice_TolidId";
                                        aCommand1.Parameters.Clear();
                                        // The WHERE value is the id inside the caller's
                                        // My_Invoice_TolidDATA, while the child deletes below use
                                        // SefareshChapData.Invoice_TolidId.
                                        aCommand1.Parameters.AddWithValue("@Invoice_TolidId", SefareshChapData.My_Invoice_TolidDATA.Invoice_TolidId);
                                        aCommand1.Parameters.AddWithValue("@AnbarId", SefareshChapData.My_Invoice_TolidDATA.AnbarId);
                                        aCommand1.Parameters.AddWithValue("@ProductId", SefareshChapData.My_Invoice_TolidDATA.ProductId);
                                        aCommand1.Parameters.AddWithValue("@ProductCode", SefareshChapData.My_Invoice_TolidDATA.ProductCode);
                                        aCommand1.Parameters.AddWithValue("@UOMId", SefareshChapData.My_Invoice_TolidDATA.UOMId);
                                        aCommand1.Parameters.AddWithValue("@InvoiceType", SefareshChapData.My_Invoice_TolidDATA.InvoiceType.ToString());
                                        aCommand1.Parameters.AddWithValue("@InvoiceNumber", SefareshChapData.My_Invoice_TolidDATA.InvoiceNumber);
                                        aCommand1.Parameters.AddWithValue("@InvoiceDate", SefareshChapData.My_Invoice_TolidDATA.InvoiceDate);
                                        aCommand1.Parameters.AddWithValue("@InvoiceTime", SefareshChapData.My_Invoice_TolidDATA.InvoiceTime);
                                        aCommand1.Parameters.AddWithValue("@Few", SefareshChapData.My_Invoice_TolidDATA.Few);
                                        aCommand1.Parameters.AddWithValue("@Price", SefareshChapData.My_Invoice_TolidDATA.Price);
                                        aCommand1.Parameters.AddWithValue("@Comment", SefareshChapData.My_Invoice_TolidDATA.Comment);
                                        aCommand1.Parameters.AddWithValue("@UserId", SefareshChapData.My_Invoice_TolidDATA.UserId);
                                        aCommand1.Parameters.AddWithValue("@TolidFormulaId", SefareshChapData.My_Invoice_TolidDATA.TolidFormulaId);
                                        aCommand1.ExecuteNonQuery();

                                        // All child rows are deleted and then re-inserted from the
                                        // caller's collections. Inner-formula items are deleted
                                        // per stored inner-formula id taken from the snapshot,
                                        // because the caller's new inner formulas are inserted
                                        // only further down.
                                        aInvoice_TolidItemDA.Delete(SefareshChapData.Invoice_TolidId, aCommand1);
                                        aInvoice_TolidInnerFormulDA.Delete(SefareshChapData.Invoice_TolidId, aCommand1);
                                        if (My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Count > 0)
                                        {
                                            for (int k = 0; k < My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Count; k++)
                                            {
                                                aInvoice_TolidInnerFormulItemDA.Delete(My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[k].Invoice_TolidInnerFormulId, aCommand1);
                                            }
                                        }
                                        aInvoice_TolidHazinehSarfaslDA.Delete(SefareshChapData.Invoice_TolidId, aCommand1);

                                        decimal MablaghHezineh1 = 0;
                                        // Starts from the SanadId carried by the caller's
                                        // Invoice_Tolid. It is replaced only when a new Sanad is
                                        // inserted below.
                                        int Invoice_TolidHazinehSanadId = SefareshChapData.My_Invoice_TolidDATA.SanadId;
                                        // The HazinehSarfasl Sanad is rebuilt when the caller
                                        // still has entries, and removed otherwise.
                                        if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count > 0)
                                        {
                                            for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                            {
                                                MablaghHezineh1 += SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].HazinehValue;
                                            }
                                            string sharh = "";
                                            sharh = "تولید شماره " + SefareshChapData.My_Invoice_TolidDATA.InvoiceNumber.ToString();
                                            sharh = sharh + " کالای " + SefareshChapData.My_Invoice_TolidDATA.TheProduct.ProductName;
                                            sharh = sharh + " به تعداد " + SefareshChapData.My_Invoice_TolidDATA.Few.ToString() + " " + SefareshChapData.My_Invoice_TolidDATA.TheUOM.UOMName;
                                            SanadDATA My_SanadDATA = new SanadDATA();
                                            // When the stored Invoice_Tolid already has a Sanad,
                                            // the caller's TheSanad object is reused, so its id
                                            // and numbers are kept and only date, time and user
                                            // are refreshed. Otherwise a new Sanad is numbered and
                                            // filled as in Insert.
                                            if (My_Invoice_TolidDATA.SanadId > 0)
                                            {
                                                My_SanadDATA = SefareshChapData.My_Invoice_TolidDATA.TheSanad;
                                                My_SanadDATA.SanadDate = SefareshChapData.My_Invoice_TolidDATA.InvoiceDate;
                                                My_SanadDATA.SanadTime = SefareshChapData.My_Invoice_TolidDATA.InvoiceTime;
                                                My_SanadDATA.UserId = SefareshChapData.My_Invoice_TolidDATA.UserId;
                                            }
                                            else
                                            {
                                                My_SanadDATA.SanadDate = SefareshChapData.My_Invoice_TolidDATA.InvoiceDate;
                                                My_SanadDATA.SanadTime = SefareshChapData.My_Invoice_TolidDATA.InvoiceTime;
                                                // Numbering runs through aCommand1, so it sees rows
                                                // written earlier in this transaction.
                                                My_SanadDATA.SanadNumber1 = aSanadDA.RetMaxSanadNumber1(My_SanadDATA.SanadDate, aCommand1);
                                                My_SanadDATA.SanadNumber2 = aSanadDA.RetMaxSanadNumber2(My_SanadDATA.SanadNumber1, aCommand1);
                                                My_SanadDATA.SaveFromAuto = false;
                                                My_SanadDATA.SaveFromInvoice = false;
                                                My_SanadDATA.UserId = SefareshChapData.My_Invoice_TolidDATA.UserId;
                                                My_SanadDATA.StatusId = 1;
                                                My_SanadDATA.End_Save = false;
                                                My_SanadDATA.Comment = sharh + " " + SefareshChapData.My_Invoice_TolidDATA.Comment;
                                            }

                                            // All lines are rebuilt from the current
                                            // HazinehSarfasl values, so old lines in a reused
                                            // TheSanad are cleared first. The amounts follow the
                                            // same Bed and Bes rule as in Insert: one Bed line of
                                            // Few × total, and one Bes line of Few × value per
                                            // entry.
                                            My_SanadDATA.SanadDetails.Clear();
                                            var My_SanadDetailDATA = new SanadDetailDATA();
                                            My_SanadDetailDATA.Col_Code = "503";
                                            My_SanadDetailDATA.Moien_Code = "";
                                            My_SanadDetailDATA.Tafzili_Code = "";
                                            My_SanadDetailDATA.Bed = SefareshChapData.My_Invoice_TolidDATA.Few*MablaghHezineh1;
                                            My_SanadDetailDATA.Bes = 0;
                                            My_SanadDetailDATA.CommentLine = sharh;
                                            My_SanadDetailDATA.TypeLine = "";

                                            My_SanadDATA.SanadDetails.Add(My_SanadDetailDATA);
                                            for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                            {
                                                My_SanadDetailDATA = new SanadDetailDATA();
                                                My_SanadDetailDATA.Col_Code = SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Col_Code;
                                                My_SanadDetailDATA.Moien_Code = SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Moien_Code;
                                                My_SanadDetailDATA.Tafzili_Code = SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Tafzili_Code;
                                                My_SanadDetailDATA.Bed = 0;
                                                My_SanadDetailDATA.Bes = SefareshChapData.My_Invoice_TolidDATA.Few*SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].HazinehValue;
                                                My_SanadDetailDATA.CommentLine = sharh;
                                                My_SanadDetailDATA.TypeLine = "";
                                                My_SanadDATA.SanadDetails.Add(My_SanadDetailDATA);
                                            }
                                            // An existing Sanad is updated in place. A new one is
                                            // inserted, indexed and linked to the SefareshChap row
                                            // through UpdateTolidSanadIdOfHezineha.
                                            if (My_Invoice_TolidDATA.SanadId > 0)
                                            {
                                                aSanadDA.Update(My_SanadDATA, aCommand1);
                                            }
                                            else
                                            {
                                                Invoice_TolidHazinehSanadId = aSanadDA.Insert(My_SanadDATA, aCommand1);
                                                SanadIndexDATA My_SanadIndexDATA = new SanadIndexDATA();
                                                My_SanadIndexDATA.SanadId = Invoice_TolidHazinehSanadId;
                                                My_SanadIndexDATA.InvoiceId = 0;
                                                My_SanadIndexDATA.CheckId = 0;
                                                aSanadIndexDA.Insert(My_SanadIndexDATA, aCommand1);
                                                UpdateTolidSanadIdOfHezineha(SefareshChapData.SefareshChapId, Invoice_TolidHazinehSanadId, aCommand1);
                                            }
                                            // HazinehSarfasl rows deleted above are re-inserted,
                                            // stamped with the unchanged Invoice_TolidId from the
                                            // caller's Invoice_Tolid.
                                            for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                            {
                                                SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].Invoice_TolidId = SefareshChapData.My_Invoice_TolidDATA.Invoice_TolidId;
                                                aInvoice_TolidHazinehSarfaslDA.Insert(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i], aCommand1);
                                            }
                                        }
                                        else
                                        {
                                            aSanadDA.Delete(SefareshChapData.My_Invoice_TolidDATA.SanadId, aCommand1);
                                            aSanadDetailDA.Delete(SefareshChapData.My_Invoice_TolidDATA.SanadId, aCommand1);
                                            UpdateTolidSanadIdOfHezineha(SefareshChapData.SefareshChapId, 0, aCommand1);
                                            aSanadIndexDA.DeleteBySanadId(SefareshChapData.My_Invoice_TolidDATA.SanadId, aCommand1);
                                        }

                                        // Items are re-inserted from the caller's list. Their
                                        // Product_Anbar effect is applied further down, after the
                                        // old effect has been undone.
                                        for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Count; i++)
                                        {
                                            SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Invoice_TolidId = SefareshChapData.My_Invoice_TolidDATA.Invoice_TolidId;
                                            aInvoice_TolidItemDA.Insert(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i], aCommand1);
                                        }

                                        var My_Product_AnbarDATADapper = aProduct_AnbarDA.GetByAnbarIdProductIdByDapper(SefareshChapData.My_Invoice_TolidDATA.AnbarId, SefareshChapData.My_Invoice_TolidDATA.ProductId);
                                        decimal MojudyMojudyJadid = My_Product_AnbarDATADapper.FirstExist;
                                        decimal JamMashmol = SefareshChapData.My_Invoice_TolidDATA.TheProduct.FirstPurchasePrice*MojudyMojudyJadid;

                                        decimal ConvertionFactor0;
                                        Pro_UOMDATA Pro_UOMDATA0 = new Pro_UOMDATA();
                                        ConvertionFactor0 = 0;
                                        // Undo of the stored state starts here. Each old item's
                                        // converted quantity is given back through
                                        // UpdateExistPlus, mirroring the UpdateExistMinus made
                                        // when it was saved. The Pro_UOM lookup passes aCommand1,
                                        // so it runs inside the transaction.
                                        for (int i = 0; i < My_Invoice_TolidDATA.TheInvoice_TolidItem.Count; i++)
                                        {
                                            Pro_UOMDATA0 = aPro_UOMDA.GetByProductId_UOMId(My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId, My_Invoice_TolidDATA.TheInvoice_TolidItem[i].UOMId, aCommand1);
                                            if (Pro_UOMDATA0.Pro_UOMId == 0)
                                            {
                                                ConvertionFactor0 = 1;
                                            }
                                            else
                                            {
                                                ConvertionFactor0 = Pro_UOMDATA0.ConvertionFactor;
                                            }
                                            if (My_Invoice_TolidDATA.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                aProduct_AnbarDA.UpdateExistPlus(My_Invoice_TolidDATA.TheInvoice_TolidItem[i].AnbarId,
                                                                             My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId,
                                                                             My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Few*ConvertionFactor0, aCommand1);
                                            }
                                        }
                                        // Old inner-formula consumption is given back with the
                                        // same four-factor product used when it was taken,
                                        // computed with the old Few from the snapshot.
                                        for (int i = 0; i < My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Count; i++)
                                        {
                                            if (My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                for (int j = 0; j < My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem.Count; j++)
                                                {
                                                    aProduct_AnbarDA.UpdateExistPlus(My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].AnbarId,
                                                                           My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].ProductId,
                                                                           My_Invoice_TolidDATA.Few * My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].FewMasrafi * My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].Few*My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].FewInUOM, aCommand1);
                                                }
                                            }
                                        }
                                        // Applies the new state: the caller's items go to
                                        // UpdateExistMinus with the Pro_UOM factors current at
                                        // this moment.
                                        ConvertionFactor0 = 0;
                                        for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Count; i++)
                                        {
                                            Pro_UOMDATA0 = aPro_UOMDA.GetByProductId_UOMId(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId, SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].UOMId, aCommand1);
                                            if (Pro_UOMDATA0.Pro_UOMId == 0)
                                            {
                                                ConvertionFactor0 = 1;
                                            }
                                            else
                                            {
                                                ConvertionFactor0 = Pro_UOMDATA0.ConvertionFactor;
                                            }
                                            if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                aProduct_AnbarDA.UpdateExistMinus(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].AnbarId,
                                                                         SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId,
                                                                         SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Few*ConvertionFactor0, aCommand1);
                                            }

                                        }
                                        // New inner formulas are inserted with the unchanged
                                        // Invoice_TolidId, and their consumption goes to
                                        // UpdateExistMinus, computed with the new Few.
                                        for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Count; i++)
                                        {
                                            SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].Invoice_TolidId = SefareshChapData.My_Invoice_TolidDATA.Invoice_TolidId;
                                            aInvoice_TolidInnerFormulDA.Insert(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i], aCommand1);

                                            if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                for (int j = 0; j < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem.Count; j++)
                                                {
                                                    aProduct_AnbarDA.UpdateExistMinus(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].AnbarId,
                                                                            SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].ProductId,
                                                                            SefareshChapData.My_Invoice_TolidDATA.Few*SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].FewMasrafi*SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].Few*SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].FewInUOM, aCommand1);
                                                }
                                            }
                                        }
                                        // The produced product's old Few is taken back and the new
                                        // Few added. For example, old Few 5 and new Few 8 call
                                        // UpdateExistMinus with 5 and UpdateExistPlus with 8, a
                                        // net change of 3. If the product or Anbar changed, the
                                        // old pair and the new pair each get their own change.
                                        if (My_Invoice_TolidDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            aProduct_AnbarDA.UpdateExistMinus(My_Invoice_TolidDATA.AnbarId,
                                                                         My_Invoice_TolidDATA.ProductId,
                                                                         My_Invoice_TolidDATA.Few, aCommand1);
                                        }
                                        if (SefareshChapData.My_Invoice_TolidDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            aProduct_AnbarDA.UpdateExistPlus(SefareshChapData.My_Invoice_TolidDATA.AnbarId,
                                                                             SefareshChapData.My_Invoice_TolidDATA.ProductId,
                                                                             SefareshChapData.My_Invoice_TolidDATA.Few, aCommand1);
                                        }
                                        // Writes the caller's Invoice_TolidId back to the
                                        // SefareshChap row on a fresh command bound to the same
                                        // transaction.
                                        using (SqlCommand aCommand2 = new SqlCommand())
                                        {
                                            aCommand2.Connection = aConnection;
                                            aCommand2.CommandType = CommandType.Text;
                                            aCommand2.Transaction = aTransaction;
                                            aCommand2.CommandText = "Update SefareshChap " +
                                                                   " Set Invoice_TolidId=@Invoice_TolidId " +
                                                                   " Where SefareshChapId=@SefareshChapId ";
                                            aCommand2.Parameters.Clear();
                                            aCommand2.Parameters.AddWithValue("@Invoice_TolidId", SefareshChapData.Invoice_TolidId);
                                            aCommand2.Parameters.AddWithValue("@SefareshChapId", SefareshChapData.SefareshChapId);
                                            aCommand2.ExecuteNonQuery();
                                        }
                                    }
                                }
                                else if (SefareshChapData.HasProductTolidi && My_Invoice_TolidDATA.Invoice_TolidId == 0)
                                {
                                    using (SqlCommand aCommand1 = new SqlCommand())
                                    {
                                        aCommand1.Connection = aConnection;
                                        aCommand1.Transaction = aTransaction;
                                        aCommand1.CommandType = CommandType.StoredProcedure;
                                        aCommand1.CommandText = "InsertToInvoice_Tolid";
                                        aCommand1.Parameters.Clear();
                                        aCommand1.Parameters.AddWithValue("@AnbarId", SefareshChapData.My_Invoice_TolidDATA.AnbarId);
                                        aCommand1.Parameters.AddWithValue("@ProductId", SefareshChapData.My_Invoice_TolidDATA.ProductId);
                                        aCommand1.Parameters.AddWithValue("@ProductCode", SefareshChapData.My_Invoice_TolidDATA.ProductCode);
                                        aCommand1.Parameters.AddWithValue("@UOMId", SefareshChapData.My_Invoice_TolidDATA.UOMId);
                                        aCommand1.Parameters.AddWithValue("@InvoiceType", SefareshChapData.My_Invoice_TolidDATA.InvoiceType.ToString());
                                        aCommand1.Parameters.AddWithValue("@InvoiceNumber", SefareshChapData.My_Invoice_TolidDATA.InvoiceNumber);
                                        aCommand1.Parameters.AddWithValue("@InvoiceDate", SefareshChapData.My_Invoice_TolidDATA.InvoiceDate);
                                        aCommand1.Parameters.AddWithValue("@InvoiceTime", SefareshChapData.My_Invoice_TolidDATA.InvoiceTime);
                                        aCommand1.Parameters.AddWithValue("@Few", SefareshChapData.My_Invoice_TolidDATA.Few);
                                        aCommand1.Parameters.AddWithValue("@Price", SefareshChapData.My_Invoice_TolidDATA.Price);
                                        aCommand1.Parameters.AddWithValue("@Comment", SefareshChapData.My_Invoice_TolidDATA.Comment);
                                        aCommand1.Parameters.AddWithValue("@UserId", SefareshChapData.My_Invoice_TolidDATA.UserId);
                                        aCommand1.Parameters.AddWithValue("@TolidFormulaId", SefareshChapData.My_Invoice_TolidDATA.TolidFormulaId);

                                        // As in Insert, a null result from the procedure leaves
                                        // the id at 0.
                                        var KeiTemp22 = aCommand1.ExecuteScalar();
                                        var Invoice_TolidId = 0;
                                        if (KeiTemp22 != null)
                                        {
                                            Invoice_TolidId = Convert.ToInt32(KeiTemp22);
                                        }
                                        decimal ConvertionFactor1;
                                        ConvertionFactor1 = 0;
                                        // Items are stamped, inserted and passed to
                                        // UpdateExistMinus with the Pro_UOM factor rule used in
                                        // Insert: factor 1 when the returned Pro_UOMId is 0.
                                        for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Count; i++)
                                        {
                                            SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Invoice_TolidId = Invoice_TolidId;
                                            aInvoice_TolidItemDA.Insert(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i], aCommand1);
                                            Pro_UOMDATA aPro_UOMDATA = aPro_UOMDA.GetByProductId_UOMId(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId, SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].UOMId);
                                            if (aPro_UOMDATA.Pro_UOMId == 0)
                                            {
                                                ConvertionFactor1 = 1;
                                            }
                                            else
                                            {
                                                ConvertionFactor1 = aPro_UOMDATA.ConvertionFactor;
                                            }
                                            if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                aProduct_AnbarDA.UpdateExistMinus(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].AnbarId,
                                                                        SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId,
                                                                        SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Few*ConvertionFactor1, aCommand1);

                                            }
                                        }

                                        // Builds and saves the HazinehSarfasl Sanad exactly as
                                        // Insert does. With no entries, no Sanad is made.
                                        decimal MablaghHezineh = 0;
                                        int Invoice_TolidHazinehSanadId = 0;
                                        if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count > 0)
                                        {
                                            for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                            {
                                                MablaghHezineh += SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].HazinehValue;
                                            }
                                            string sharh = "";
                                            sharh = "تولید شماره " + SefareshChapData.My_Invoice_TolidDATA.InvoiceNumber.ToString();
                                            sharh = sharh + " کالای " + SefareshChapData.My_Invoice_TolidDATA.TheProduct.ProductName;
                                            sharh = sharh + " به تعداد " + SefareshChapData.My_Invoice_TolidDATA.Few.ToString() + " " + SefareshChapData.My_Invoice_TolidDATA.TheUOM.UOMName;
                                            SanadDATA My_SanadDATA = new SanadDATA();
                                            My_SanadDATA.SanadDate = SefareshChapData.My_Invoice_TolidDATA.InvoiceDate;
                                            My_SanadDATA.SanadTime = SefareshChapData.My_Invoice_TolidDATA.InvoiceTime;
                                            My_SanadDATA.SanadNumber1 = aSanadDA.RetMaxSanadNumber1(My_SanadDATA.SanadDate, aCommand1);
                                            My_SanadDATA.SanadNumber2 = aSanadDA.RetMaxSanadNumber2(My_SanadDATA.SanadNumber1, aCommand1);
                                            My_SanadDATA.SaveFromAuto = false;
                                            My_SanadDATA.SaveFromInvoice = false;
                                            My_SanadDATA.UserId = SefareshChapData.My_Invoice_TolidDATA.UserId;
                                            My_SanadDATA.StatusId = 1;
                                            My_SanadDATA.End_Save = false;
                                            My_SanadDATA.Comment = sharh + " " + SefareshChapData.My_Invoice_TolidDATA.Comment;

                                            var My__SanadDetailDATA = new SanadDetailDATA();
                                            My__SanadDetailDATA.Col_Code = "503";
                                            My__SanadDetailDATA.Moien_Code = "";
                                            My__SanadDetailDATA.Tafzili_Code = "";
                                            My__SanadDetailDATA.Bed = SefareshChapData.My_Invoice_TolidDATA.Few*MablaghHezineh;
                                            My__SanadDetailDATA.Bes = 0;
                                            My__SanadDetailDATA.CommentLine = sharh;
                                            My__SanadDetailDATA.TypeLine = "";

                                            My_SanadDATA.SanadDetails.Add(My__SanadDetailDATA);
                                            for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                            {
                                                My__SanadDetailDATA = new SanadDetailDATA();
                                                My__SanadDetailDATA.Col_Code = SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Col_Code;
                                                My__SanadDetailDATA.Moien_Code = SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Moien_Code;
                                                My__SanadDetailDATA.Tafzili_Code = SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Tafzili_Code;
                                                My__SanadDetailDATA.Bed = 0;
                                                My__SanadDetailDATA.Bes = SefareshChapData.My_Invoice_TolidDATA.Few*SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].HazinehValue;
                                                My__SanadDetailDATA.CommentLine = sharh;
                                                My__SanadDetailDATA.TypeLine = "";
                                                My_SanadDATA.SanadDetails.Add(My__SanadDetailDATA);
                                            }
                                            // The Sanad is saved through aCommand1, and its index
                                            // row through aCommand; both are bound to this
                                            // transaction.
                                            Invoice_TolidHazinehSanadId = aSanadDA.Insert(My_SanadDATA, aCommand1);
                                            SanadIndexDATA My_SanadIndexDATA = new SanadIndexDATA();
                                            My_SanadIndexDATA.SanadId = Invoice_TolidHazinehSanadId;
                                            My_SanadIndexDATA.InvoiceId = 0;
                                            My_SanadIndexDATA.CheckId = 0;
                                            aSanadIndexDA.Insert(My_SanadIndexDATA, aCommand);
                                            for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                            {
                                                SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].Invoice_TolidId = Invoice_TolidId;
                                                aInvoice_TolidHazinehSarfaslDA.Insert(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i], aCommand1);
                                            }
                                            // Links the new HazinehSarfasl Sanad to the
                                            // SefareshChap row.
                                            UpdateTolidSanadIdOfHezineha(SefareshChapData.SefareshChapId, Invoice_TolidHazinehSanadId, aCommand1);
                                        }
                                        // Inner formulas, the produced product's UpdateExistPlus
                                        // and the purchase-price update follow the same rules and
                                        // quantities as in Insert.
                                        for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Count; i++)
                                        {
                                            SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].Invoice_TolidId = Invoice_TolidId;
                                            aInvoice_TolidInnerFormulDA.Insert(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i], aCommand1);

                                            if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                for (int j = 0; j < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem.Count; j++)
                                                {
                                                    aProduct_AnbarDA.UpdateExistMinus(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].AnbarId,
                                                                            SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].ProductId,
                                                                            SefareshChapData.My_Invoice_TolidDATA.Few * SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].FewMasrafi * SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].Few*SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].FewInUOM, aCommand1);
                                                }
                                            }
                                        }
                                        if (SefareshChapData.My_Invoice_TolidDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            aProduct_AnbarDA.UpdateExistPlus(SefareshChapData.My_Invoice_TolidDATA.AnbarId,
                                                                    SefareshChapData.My_Invoice_TolidDATA.ProductId,
                                                                    SefareshChapData.My_Invoice_TolidDATA.Few, aCommand1);
                                        }

                                        if (SefareshChapData.My_Invoice_TolidDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            aProductDA.UpdatePurchasePrice(SefareshChapData.My_Invoice_TolidDATA.ProductId, SefareshChapData.My_Invoice_TolidDATA.Price, aCommand1);
                                        }
                                        // Links the newly created Invoice_TolidId. Until this
                                        // statement, the SefareshChap row still holds its previous
                                        // value.
                                        using (SqlCommand aCommand2 = new SqlCommand())
                                        {
                                            aCommand2.Connection = aConnection;
                                            aCommand2.CommandType = CommandType.Text;
                                            aCommand2.Transaction = aTransaction;
                                            aCommand2.CommandText = "Update SefareshChap " +
                                                                   " Set Invoice_TolidId=@Invoice_TolidId " +
                                                                   " Where SefareshChapId=@SefareshChapId ";
                                            aCommand2.Parameters.Clear();
                                            aCommand2.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);
                                            aCommand2.Parameters.AddWithValue("@SefareshChapId", SefareshChapData.SefareshChapId);
                                            aCommand2.ExecuteNonQuery();
                                        }
                                    }
                                }
                                else if (SefareshChapData.Invoice_TolidId == 0 && My_Invoice_TolidDATA.Invoice_TolidId > 0)
                                {
                                    using (SqlCommand aCommand1 = new SqlCommand())
                                    {
                                        aCommand1.Connection = aConnection;
                                        aCommand1.Transaction = aTransaction;
                                        aCommand1.CommandType = CommandType.Text;
                                        // Every id in this case comes from the snapshot
                                        // My_Invoice_TolidDATA, not from the caller's object.
                                        aCommand1.CommandText = "delete from Invoice_Tolid " +
                                                               " where Invoice_TolidId=@Invoice_TolidId";
                                        aCommand1.Parameters.Clear();
                                        aCommand1.Parameters.AddWithValue("@Invoice_TolidId", My_Invoice_TolidDATA.Invoice_TolidId);
                                        aCommand1.ExecuteNonQuery();
                                        aInvoice_TolidItemDA.Delete(My_Invoice_TolidDATA.Invoice_TolidId, aCommand1);
                                        aInvoice_TolidHazinehSarfaslDA.Delete(My_Invoice_TolidDATA.Invoice_TolidId, aCommand1);
                                        // Removes the Sanad named by the stored Invoice_Tolid's
                                        // SanadId, with its details and index row.
                                        aSanadDA.Delete(My_Invoice_TolidDATA.SanadId, aCommand1);
                                        aSanadDetailDA.Delete(My_Invoice_TolidDATA.SanadId, aCommand1);
                                        aSanadIndexDA.DeleteBySanadId(My_Invoice_TolidDATA.SanadId, aCommand1);
                                        aInvoice_TolidInnerFormulDA.Delete(My_Invoice_TolidDATA.Invoice_TolidId, aCommand1);
                                        // Inner-formula items are removed per stored inner-formula
                                        // id, after their parent rows.
                                        if (My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Count > 0)
                                        {
                                            for (int k = 0; k < My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Count; k++)
                                            {
                                                aInvoice_TolidInnerFormulItemDA.Delete(My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[k].Invoice_TolidInnerFormulId, aCommand1);
                                            }
                                        }
                                        Pro_UOMDATA Pro_UOMDATA = new Pro_UOMDATA();
                                        decimal ConvertionFactor;
                                        ConvertionFactor = 0;
                                        // Old items are given back through UpdateExistPlus with
                                        // their Pro_UOM factors, matching the UpdateExistMinus
                                        // made when they were saved.
                                        for (int i = 0; i < My_Invoice_TolidDATA.TheInvoice_TolidItem.Count; i++)
                                        {
                                            Pro_UOMDATA = aPro_UOMDA.GetByProductId_UOMId(My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId, My_Invoice_TolidDATA.TheInvoice_TolidItem[i].UOMId, aCommand1);
                                            if (Pro_UOMDATA.Pro_UOMId == 0)
                                            {
                                                ConvertionFactor = 1;
                                            }
                                            else
                                            {
                                                ConvertionFactor = Pro_UOMDATA.ConvertionFactor;
                                            }
                                            if (My_Invoice_TolidDATA.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                aProduct_AnbarDA.UpdateExistPlus(My_Invoice_TolidDATA.TheInvoice_TolidItem[i].AnbarId,
                                                                            My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId,
                                                                             My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Few*ConvertionFactor, aCommand1);
                                            }
                                        }
                                        // Old inner-formula consumption is given back using the
                                        // four-factor product with the old Few.
                                        for (int i = 0; i < My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Count; i++)
                                        {
                                            if (My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                for (int j = 0; j < My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem.Count; j++)
                                                {
                                                    aProduct_AnbarDA.UpdateExistPlus(My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].AnbarId,
                                                                           My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].ProductId,
                                                                           My_Invoice_TolidDATA.Few * My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].FewMasrafi * My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].Few*My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].FewInUOM, aCommand1);
                                                }
                                            }
                                        }
                                        // The old produced Few is taken back from the produced
                                        // product, mirroring the UpdateExistPlus made when it was
                                        // saved.
                                        if (My_Invoice_TolidDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            aProduct_AnbarDA.UpdateExistMinus(My_Invoice_TolidDATA.AnbarId,
                                                                         My_Invoice_TolidDATA.ProductId,
                                                                         My_Invoice_TolidDATA.Few, aCommand1);
                                        }
                                        // Clears the link by writing 0 to Invoice_TolidId.
                                        using (SqlCommand aCommand2 = new SqlCommand())
                                        {
                                            aCommand2.Connection = aConnection;
                                            aCommand2.CommandType = CommandType.Text;
                                            aCommand2.Transaction = aTransaction;
                                            aCommand2.CommandText = "Update SefareshChap " +
                                                                   " Set Invoice_TolidId=@Invoice_TolidId " +
                                                                   " Where SefareshChapId=@SefareshChapId ";
                                            aCommand2.Parameters.Clear();
                                            aCommand2.Parameters.AddWithValue("@Invoice_TolidId", 0);
                                            aCommand2.Parameters.AddWithValue("@SefareshChapId", SefareshChapData.SefareshChapId);
                                            aCommand2.ExecuteNonQuery();
                                        }
                                    }
                                }
                                // Commits the header update together with every Sanad,
                                // Invoice_Tolid and Product_Anbar change.
                                aTransaction.Commit();
                            }
                            catch (Exception exp)
                            {
                                // Any failure inside the transaction rolls back everything,
                                // including the header update, and reports -1.
                                NetWorkCode = -1;
                                aTransaction.Rollback();
                                XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // Catches failures before the transaction starts, such as opening the
                        // connection, and errors thrown by the inner catch. NetWorkCode is not
                        // changed here.
                        XtraMessageBox.Show(exp.Message);
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Deletes a SefareshChap together with its BeyanehSanad, its HazinehSarfasl Sanad and its
        /// Invoice_Tolid with all children, and reverses that Invoice_Tolid's Product_Anbar
        /// effects, all in one transaction. Every id and quantity comes from the passed object and
        /// nothing is re-read, so it must be loaded with its Sanad ids, its Invoice_TolidId and,
        /// when that is above 0, a My_Invoice_TolidDATA with items and inner formulas. Failure
        /// rolls back and is shown; there is no return value.
        /// </summary>
        public void Delete(SefareshChapDATA SefareshChapData)
        {
            SanadDA aSanadDA = new SanadDA();
            SanadDetailDA aSanadDetailDA = new SanadDetailDA();
            SanadIndexDA aSanadIndexDA = new SanadIndexDA();
            Product_AnbarDA aProduct_AnbarDA = new Product_AnbarDA();
            Invoice_TolidItemDA aInvoice_TolidItemDA = new Invoice_TolidItemDA();
            Invoice_TolidHazinehSarfaslDA aInvoice_TolidHazinehSarfaslDA = new Invoice_TolidHazinehSarfaslDA();
            Invoice_TolidInnerFormulDA aInvoice_TolidInnerFormulDA = new Invoice_TolidInnerFormulDA();
            Invoice_TolidInnerFormulItemDA aInvoice_TolidInnerFormulItemDA = new Invoice_TolidInnerFormulItemDA();
            Pro_UOMDA aPro_UOMDA = new Pro_UOMDA();
            using (SqlConnection aConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand aCommand = new SqlCommand())
                {
                    #region try
                    try
                    {
                        aCommand.Connection = aConnection;
                        aCommand.CommandType = CommandType.Text;
                        aCommand.CommandText = "Delete From SefareshChap" +
                                               " where SefareshChapId=@SefareshChapId";
                        aCommand.Parameters.Clear();
                        aCommand.Parameters.AddWithValue("@SefareshChapId", SefareshChapData.SefareshChapId);
                        // The connection opens after the command is built, then the transaction
                        // starts; both happen inside the outer try.
                        aConnection.Open();
                        using (SqlTransaction aTransaction = aConnection.BeginTransaction())
                        {
                            aCommand.Transaction = aTransaction;
                            try
                            {
                                // The SefareshChap row goes first, then the Sanad rows named in
                                // the passed object; all of it stays pending until the commit.
                                aCommand.ExecuteNonQuery();
                                // The BeyanehSanad, its details and its index row are removed by
                                // the BeyanehSanadId the passed object carries.
                                aSanadDA.Delete(SefareshChapData.BeyanehSanadId, aCommand);
                                aSanadDetailDA.Delete(SefareshChapData.BeyanehSanadId, aCommand);
                                aSanadIndexDA.DeleteBySanadId(SefareshChapData.BeyanehSanadId, aCommand);

                                // Removes the HazinehSarfasl Sanad the same way, by the passed
                                // TolidHazinehaSanadId.
                                aSanadDA.Delete(SefareshChapData.TolidHazinehaSanadId, aCommand);
                                aSanadDetailDA.Delete(SefareshChapData.TolidHazinehaSanadId, aCommand);
                                aSanadIndexDA.DeleteBySanadId(SefareshChapData.TolidHazinehaSanadId, aCommand);
                                // Invoice_Tolid removal and Product_Anbar reversal run only when
                                // the passed object has an Invoice_TolidId above 0.
                                if (SefareshChapData.Invoice_TolidId > 0)
                                {

                                    using (SqlCommand aCommand1 = new SqlCommand())
                                    {
                                        aCommand1.Connection = aConnection;
                                        aCommand1.Transaction = aTransaction;
                                        aCommand1.CommandType = CommandType.Text;
                                        aCommand1.CommandText = "delete from Invoice_Tolid " +
                                                               " where Invoice_TolidId=@Invoice_TolidId";
                                        aCommand1.Parameters.Clear();
                                        aCommand1.Parameters.AddWithValue("@Invoice_TolidId", SefareshChapData.Invoice_TolidId);
                                        aCommand1.ExecuteNonQuery();

                                        aInvoice_TolidItemDA.Delete(SefareshChapData.Invoice_TolidId, aCommand1);
                                        aInvoice_TolidHazinehSarfaslDA.Delete(SefareshChapData.Invoice_TolidId, aCommand1);
                                        aInvoice_TolidInnerFormulDA.Delete(SefareshChapData.Invoice_TolidId, aCommand1);
                                        // Inner-formula items are removed per inner-formula id
                                        // taken from the passed My_Invoice_TolidDATA.
                                        if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Count > 0)
                                        {
                                            for (int k = 0; k < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Count; k++)
                                            {
                                                aInvoice_TolidInnerFormulItemDA.Delete(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[k].Invoice_TolidInnerFormulId, aCommand1);
                                            }
                                        }
                                        Pro_UOMDATA Pro_UOMDATA = new Pro_UOMDATA();
                                        decimal ConvertionFactor;
                                        ConvertionFactor = 0;
                                        // Reverses the saved effects the same way as the remove
                                        // case of Update: items and inner-formula consumption are
                                        // given back through UpdateExistPlus, and the produced Few
                                        // is taken back through UpdateExistMinus. The quantities
                                        // come from the passed object, so they must match what was
                                        // saved.
                                        for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Count; i++)
                                        {
                                            Pro_UOMDATA = aPro_UOMDA.GetByProductId_UOMId(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId, SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].UOMId, aCommand1);
                                            if (Pro_UOMDATA.Pro_UOMId == 0)
                                            {
                                                ConvertionFactor = 1;
                                            }
                                            else
                                            {
                                                ConvertionFactor = Pro_UOMDATA.ConvertionFactor;
                                            }
                                            if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                aProduct_AnbarDA.UpdateExistPlus(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].AnbarId,
                                                                            SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId,
                                                                            SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Few*ConvertionFactor, aCommand1);
                                            }
                                        }
                                        for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Count; i++)
                                        {
                                            if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                for (int j = 0; j < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem.Count; j++)
                                                {
                                                    aProduct_AnbarDA.UpdateExistPlus(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].AnbarId,
                                                                            SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].ProductId,
                                                                            SefareshChapData.My_Invoice_TolidDATA.Few * SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].FewMasrafi * SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].Few*SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].FewInUOM, aCommand1);
                                                }
                                            }
                                        }
                                        if (SefareshChapData.My_Invoice_TolidDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            aProduct_AnbarDA.UpdateExistMinus(SefareshChapData.My_Invoice_TolidDATA.AnbarId,
                                                                        SefareshChapData.My_Invoice_TolidDATA.ProductId,
                                                                        SefareshChapData.My_Invoice_TolidDATA.Few, aCommand1);
                                        }
                                    }
                                }

                                // Commits the row deletion, Sanad deletions and Product_Anbar
                                // reversal together.
                                aTransaction.Commit();
                            }
                            catch (Exception exp)
                            {
                                // Any failure rolls back all deletions and reversals; the caller
                                // gets no signal apart from the message box.
                                aTransaction.Rollback();
                                XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // Catches failures to open the connection or start the transaction, and
                        // errors from the inner catch.
                        XtraMessageBox.Show(exp.Message);
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Returns the next SefareshNumber for one SefareshType within one year: the largest number
        /// among that type's rows dated in the year, plus 1, or 1 when there are none. Returns 0 if
        /// the query fails.
        /// </summary>
        public int MaxSefareshChapNumber(char SefareshType, int Year)
        {
            var My_CommonDA = new CommonDA();
            int SefareshNumber = 0;
            // The year bounds are the first day of Year and of Year + 1, written in the form
            // CommonDA.ShamsiToMiladi converts from. For example, 1402 gives "1402/01/01" up to,
            // but not including, "1403/01/01".
            string FromDateShamsi = Year.ToString() + "/01/01";
            string ToDateShamsi = (Year + 1).ToString() + "/01/01";
            DateTime FromDateMiladi = My_CommonDA.ShamsiToMiladi(FromDateShamsi);
            DateTime ToDateMiladi = My_CommonDA.ShamsiToMiladi(ToDateShamsi);
            using (SqlConnection aConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand aCommand = new SqlCommand())
                {
                    aCommand.Connection = aConnection;
                    aCommand.CommandType = CommandType.Text;
                    // The converted dates are embedded as 'yyyy/MM/dd' literals, so SQL Server
                    // must be able to read that text as a date. The lower bound is inclusive and
                    // the upper exclusive, so each row falls in exactly one year.
                    aCommand.CommandText = "SELECT " +
                                           "    ISNULL(MAX(SefareshNumber), 0) + 1 AS MaxSefareshNumber " +
                                           " FROM " +
                                           "    dbo.SefareshChap " +
                                           " WHERE " +
                                           "    (SefareshType = @SefareshType) AND" +
                                           "    (dbo.SefareshChap.SefareshDate >='" + FromDateMiladi.ToString("yyyy/MM/dd") + "') AND" +
                                           "    (dbo.SefareshChap.SefareshDate <'" + ToDateMiladi.ToString("yyyy/MM/dd") + "') ";
                    aCommand.Parameters.Clear();
                    aCommand.Parameters.AddWithValue("@SefareshType", SefareshType.ToString());
                    aCommand.Parameters.AddWithValue("@Year", Year);
                    try
                    {
                        aConnection.Open();
                        // ISNULL(MAX(...), 0) + 1 makes an empty year give 1, so the scalar is
                        // never null here.
                        SefareshNumber = Convert.ToInt32(aCommand.ExecuteScalar());
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return SefareshNumber;
        }

        /// <summary>
        /// Like MaxSefareshChapNumber, but for ShomarehKol counted across all SefareshTypes in the
        /// year. Returns 1 for an empty year and 0 on failure.
        /// </summary>
        public int MaxSefareshKolChap(int Year)
        {
            var My_CommonDA = new CommonDA();
            string FromDateShamsi = Year.ToString() + "/01/01";
            string ToDateShamsi = (Year + 1).ToString() + "/01/01";
            DateTime FromDateMiladi = My_CommonDA.ShamsiToMiladi(FromDateShamsi);
            DateTime ToDateMiladi = My_CommonDA.ShamsiToMiladi(ToDateShamsi);
            int SefareshKolId = 0;
            using (SqlConnection aConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand aCommand = new SqlCommand())
                {
                    aCommand.Connection = aConnection;
                    aCommand.CommandType = CommandType.Text;
                    aCommand.CommandText = "SELECT " +
                                           "  ISNULL(MAX(ShomarehKol), 0) + 1 AS ShomarehKol " +
                                           " FROM " +
                                           "    SefareshChap " +
                                           " WHERE " +
                                           "  (dbo.SefareshChap.SefareshDate >='" + FromDateMiladi.ToString("yyyy/MM/dd") + "') AND" +
                                           "         (dbo.SefareshChap.SefareshDate <'" + ToDateMiladi.ToString("yyyy/MM/dd") + "') ";
                    aCommand.Parameters.Clear();
                    try
                    {
                        aConnection.Open();
                        // Same ISNULL rule as above: an empty year gives 1.
                        SefareshKolId = Convert.ToInt32(aCommand.ExecuteScalar());
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return SefareshKolId;
        }
        /// <summary>
        /// Returns one SefareshChapDTO per row of the joined query. Criteria is appended verbatim
        /// after the FROM clause, so the caller supplies complete SQL, such as a WHERE or ORDER BY,
        /// starting with a space. On error the message is shown and the rows read so far are
        /// returned.
        /// </summary>
        public IList<SefareshChapDTO> FindDTO(string Criteria)
        {
            IList<SefareshChapDTO> lst = new List<SefareshChapDTO>();
            using (SqlConnection aConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand aCommand = new SqlCommand())
                {
                    aCommand.Connection = aConnection;
                    aCommand.CommandType = CommandType.Text;
                    // Customer and Users are INNER JOINs, so a SefareshChap without a matching
                    // customer or user is left out; the two Sanad joins, Invoice_Tolid and Invoice
                    // are outer joins. A Sanad number shows as SanadNumber1 alone when
                    // SanadNumber2 is 0, and as "SanadNumber1/SanadNumber2" otherwise: 45 and 0
                    // give "45", 45 and 2 give "45/2". BeyanehSanadNumber is NULL without a Sanad,
                    // while TolidHazinehaSanadNumber becomes ''. Any SefareshType outside the four
                    // codes gives NULL.
                    aCommand.CommandText = "SELECT     dbo.SefareshChap.SefareshChapId, dbo.SefareshChap.ShomarehKol,dbo.Customer.FullName, dbo.Customer.CustomerCode, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, " +
                                            "        dbo.Customer.Address,  " +
                                            "        CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) " +
                                            "        + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS BeyanehSanadNumber, " +
                                            "        ISNULL(CAST((CASE WHEN HazinehTolidSanad.sanadnumber2 = 0 THEN CAST(HazinehTolidSanad.sanadnumber1 AS varchar(10)) ELSE CAST(HazinehTolidSanad.sanadnumber1 AS varchar(10)) " +
                                            "        + '/' + CAST(HazinehTolidSanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)),'') AS TolidHazinehaSanadNumber , " +
                                            "      dbo.SefareshChap.SefareshDate, dbo.SefareshChap.SefareshTime, " +
                                            "        CASE WHEN dbo.SefareshChap.SefareshType = 'C' THEN 'چاپ' WHEN dbo.SefareshChap.SefareshType = 'T' THEN 'تایپ' WHEN dbo.SefareshChap.SefareshType " +
                                            "        = 'S' THEN 'صحافی' WHEN dbo.SefareshChap.SefareshType = 'M' THEN 'مهر' END AS SefareshType, dbo.SefareshChap.SefareshNumber, " +
                                            "        dbo.SefareshChap.DaftarRabetNumber, dbo.SefareshChap.TahvilDate, dbo.SefareshChap.TahvilTime, dbo.SefareshChap.ReferPrice, " +
                                            "        dbo.SefareshChap.FinalPrice, dbo.SefareshChap.Comment, dbo.SefareshChap.BeyanehNaghd, " +
                                            "        dbo.SefareshChap.BeyanehCart,  dbo.SefareshChap.Description, dbo.SefareshChap.SanadCommentLine, " +
                                            "        dbo.Users.UserName ,dbo.SefareshChap.Invoice_TolidId,dbo.Invoice_Tolid.InvoiceNumber AS InvoiceTolidNumber , " +
                                            "      dbo.Invoice.InvoiceId,dbo.Invoice.InvoiceNumber " +
                                            " FROM " +
                                            "        dbo.SefareshChap INNER JOIN " +
                                            "        dbo.Customer ON dbo.SefareshChap.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                            "        dbo.Users ON dbo.SefareshChap.UserId = dbo.Users.UserId Left Outer JOIN " +
                                            "        dbo.Sanad ON dbo.SefareshChap.BeyanehSanadId = dbo.Sanad.SanadId Left Outer Join " +
                                            "      dbo.Sanad AS HazinehTolidSanad ON dbo.SefareshChap.TolidHazinehaSanadId = HazinehTolidSanad.SanadId Left Outer Join " +
                                            "      dbo.Invoice_Tolid ON dbo.SefareshChap.Invoice_TolidId=dbo.Invoice_Tolid.Invoice_TolidId LEFT Outer Join " +
                                            "        dbo.Invoice ON dbo.SefareshChap.InvoiceId=dbo.Invoice.InvoiceId ";
                    // The criteria text is joined directly onto the end of the statement, after
                    // the last join.
                    aCommand.CommandText = aCommand.CommandText + Criteria;

                    aCommand.Parameters.Clear();
                    try
                    {
                        aConnection.Open();
                        using (SqlDataReader aSqlDataReader = aCommand.ExecuteReader())
                        {
                            // Ordinals are resolved once, before the loop. A column renamed in the
                            // SELECT makes GetOrdinal throw here, and the catch then returns an
                            // empty list.
                            int SefareshChapIdIndex = aSqlDataReader.GetOrdinal("SefareshChapId");
                            int ShomarehKolIndex = aSqlDataReader.GetOrdinal("ShomarehKol");
                            int FullNameIndex = aSqlDataReader.GetOrdinal("FullName");
                            int CustomerCodeIndex = aSqlDataReader.GetOrdinal("CustomerCode");
                            int OfficeTelIndex = aSqlDataReader.GetOrdinal("OfficeTel");
                            int OfficeMobileIndex = aSqlDataReader.GetOrdinal("OfficeMobile");
                            int AddressIndex = aSqlDataReader.GetOrdinal("Address");
                            int BeyanehSanadNumberIndex = aSqlDataReader.GetOrdinal("BeyanehSanadNumber");
                            int TolidHazinehaSanadNumberIndex = aSqlDataReader.GetOrdinal("TolidHazinehaSanadNumber");

                            int SefareshDateIndex = aSqlDataReader.GetOrdinal("SefareshDate");
                            int SefareshTimeIndex = aSqlDataReader.GetOrdinal("SefareshTime");
                            int SefareshTypeIndex = aSqlDataReader.GetOrdinal("SefareshType");
                            int SefareshNumberIndex = aSqlDataReader.GetOrdinal("SefareshNumber");
                            int DaftarRabetNumberIndex = aSqlDataReader.GetOrdinal("DaftarRabetNumber");
                            int TahvilDateIndex = aSqlDataReader.GetOrdinal("TahvilDate");
                            int TahvilTimeIndex = aSqlDataReader.GetOrdinal("TahvilTime");
                            int ReferPriceIndex = aSqlDataReader.GetOrdinal("ReferPrice");
                            int FinalPriceIndex = aSqlDataReader.GetOrdinal("FinalPrice");
                            int CommentIndex = aSqlDataReader.GetOrdinal("Comment");
                            int Invoice_TolidIdIndex = aSqlDataReader.GetOrdinal("Invoice_TolidId");
                            int InvoiceIdIndex = aSqlDataReader.GetOrdinal("InvoiceId");
                            int BeyanehNaghdIndex = aSqlDataReader.GetOrdinal("BeyanehNaghd");
                            int BeyanehCartIndex = aSqlDataReader.GetOrdinal("BeyanehCart");
                            int DescriptionIndex = aSqlDataReader.GetOrdinal("Description");
                            int SanadCommentLineIndex = aSqlDataReader.GetOrdinal("SanadCommentLine");
                            int UserNameIndex = aSqlDataReader.GetOrdinal("UserName");
                            int InvoiceTolidNumberIndex = aSqlDataReader.GetOrdinal("InvoiceTolidNumber");
                            int InvoiceNumberIndex = aSqlDataReader.GetOrdinal("InvoiceNumber");
                            // One DTO per row, in the order SQL Server returns them, which the
                            // appended Criteria can fix with ORDER BY.
                            while (aSqlDataReader.Read())
                            {
                                var My_SefareshChapDTO = new SefareshChapDTO();
                                // Each column is read only when it is not DBNull, so NULL columns
                                // leave the DTO's default values.
                                if (!aSqlDataReader.IsDBNull(SefareshChapIdIndex)) My_SefareshChapDTO.SefareshChapId = Convert.ToInt32(aSqlDataReader[SefareshChapIdIndex]);
                                if (!aSqlDataReader.IsDBNull(ShomarehKolIndex)) My_SefareshChapDTO.ShomarehKol = Convert.ToInt32(aSqlDataReader[ShomarehKolIndex]);
                                if (!aSqlDataReader.IsDBNull(FullNameIndex)) My_SefareshChapDTO.FullName = Convert.ToString(aSqlDataReader[FullNameIndex]);
                                if (!aSqlDataReader.IsDBNull(CustomerCodeIndex)) My_SefareshChapDTO.CustomerCode = Convert.ToString(aSqlDataReader[CustomerCodeIndex]);
                                if (!aSqlDataReader.IsDBNull(OfficeTelIndex)) My_SefareshChapDTO.OfficeTel = Convert.ToString(aSqlDataReader[OfficeTelIndex]);
                                if (!aSqlDataReader.IsDBNull(OfficeMobileIndex)) My_SefareshChapDTO.OfficeMobile = Convert.ToString(aSqlDataReader[OfficeMobileIndex]);
                                if (!aSqlDataReader.IsDBNull(AddressIndex)) My_SefareshChapDTO.Address = Convert.ToString(aSqlDataReader[AddressIndex]);

                                if (!aSqlDataReader.IsDBNull(BeyanehSanadNumberIndex)) My_SefareshChapDTO.BeyanehSanadNumber = Convert.ToString(aSqlDataReader[BeyanehSanadNumberIndex]);
                                if (!aSqlDataReader.IsDBNull(TolidHazinehaSanadNumberIndex)) My_SefareshChapDTO.TolidHazinehaSanadNumber = Convert.ToString(aSqlDataReader[TolidHazinehaSanadNumberIndex]);
                                if (!aSqlDataReader.IsDBNull(SefareshDateIndex)) My_SefareshChapDTO.SefareshDate = Convert.ToDateTime(aSqlDataReader[SefareshDateIndex]);
                                if (!aSqlDataReader.IsDBNull(SefareshTimeIndex)) My_SefareshChapDTO.SefareshTime = Convert.ToString(aSqlDataReader[SefareshTimeIndex]);
                                // SefareshType here holds the display text produced by the CASE
                                // expression, not the one-letter code.
                                if (!aSqlDataReader.IsDBNull(SefareshTypeIndex)) My_SefareshChapDTO.SefareshType = Convert.ToString(aSqlDataReader[SefareshTypeIndex]);
                                if (!aSqlDataReader.IsDBNull(SefareshNumberIndex)) My_SefareshChapDTO.SefareshNumber = Convert.ToInt32(aSqlDataReader[SefareshNumberIndex]);
                                if (!aSqlDataReader.IsDBNull(DaftarRabetNumberIndex)) My_SefareshChapDTO.DaftarRabetNumber = Convert.ToString(aSqlDataReader[DaftarRabetNumberIndex]);
                                if (!aSqlDataReader.IsDBNull(TahvilDateIndex)) My_SefareshChapDTO.TahvilDate = Convert.ToDateTime(aSqlDataReader[TahvilDateIndex]);
                                if (!aSqlDataReader.IsDBNull(TahvilTimeIndex)) My_SefareshChapDTO.TahvilTime = Convert.ToString(aSqlDataReader[TahvilTimeIndex]);
                                if (!aSqlDataReader.IsDBNull(ReferPriceIndex)) My_SefareshChapDTO.ReferPrice = Convert.ToDecimal(aSqlDataReader[ReferPriceIndex]);
                                if (!aSqlDataReader.IsDBNull(FinalPriceIndex)) My_SefareshChapDTO.FinalPrice = Convert.ToDecimal(aSqlDataReader[FinalPriceIndex]);
                                if (!aSqlDataReader.IsDBNull(CommentIndex)) My_SefareshChapDTO.Comment = Convert.ToString(aSqlDataReader[CommentIndex]);
                                if (!aSqlDataReader.IsDBNull(BeyanehNaghdIndex)) My_SefareshChapDTO.BeyanehNaghd = Convert.ToDecimal(aSqlDataReader[BeyanehNaghdIndex]);
                                if (!aSqlDataReader.IsDBNull(BeyanehCartIndex)) My_SefareshChapDTO.BeyanehCart = Convert.ToDecimal(aSqlDataReader[BeyanehCartIndex]);
                                if (!aSqlDataReader.IsDBNull(DescriptionIndex)) My_SefareshChapDTO.Description = Convert.ToString(aSqlDataReader[DescriptionIndex]);
                                if (!aSqlDataReader.IsDBNull(SanadCommentLineIndex)) My_SefareshChapDTO.SanadCommentLine = Convert.ToString(aSqlDataReader[SanadCommentLineIndex]);
                                if (!aSqlDataReader.IsDBNull(UserNameIndex)) My_SefareshChapDTO.UserName = Convert.ToString(aSqlDataReader[UserNameIndex]);
                                if (!aSqlDataReader.IsDBNull(Invoice_TolidIdIndex)) My_SefareshChapDTO.Invoice_TolidId = Convert.ToInt32(aSqlDataReader[Invoice_TolidIdIndex]);
                                if (!aSqlDataReader.IsDBNull(InvoiceIdIndex)) My_SefareshChapDTO.InvoiceId = Convert.ToInt32(aSqlDataReader[InvoiceIdIndex]);

                                // Both invoice numbers are converted to int and stay at their
                                // defaults when the outer joins find no match.
                                if (!aSqlDataReader.IsDBNull(InvoiceTolidNumberIndex)) My_SefareshChapDTO.InvoiceTolidNumber = Convert.ToInt32(aSqlDataReader[InvoiceTolidNumberIndex]);
                                if (!aSqlDataReader.IsDBNull(InvoiceNumberIndex)) My_SefareshChapDTO.InvoiceNumber = Convert.ToInt32(aSqlDataReader[InvoiceNumberIndex]);
                                lst.Add(My_SefareshChapDTO);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return lst;
        }

        /// <summary>
        /// Runs the same query as FindDTO, adding CommonStatusName and EdariSectionName (empty
        /// string when unset), and returns the rows as a table named "SefareshChapDT" in a DataSet.
        /// Criteria is appended the same way. On error the message is shown and the DataSet may be
        /// empty.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {

            DataSet My_DataSet = new DataSet();
            using (SqlConnection aConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand aCommand = new SqlCommand())
                {
                    aCommand.Connection = aConnection;
                    aCommand.CommandType = CommandType.Text;
                    aCommand.CommandText = "SELECT     dbo.SefareshChap.SefareshChapId, dbo.SefareshChap.ShomarehKol,dbo.Customer.FullName, dbo.Customer.CustomerCode, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, " +
                                            "        dbo.Customer.Address,  " +
                                            "        CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) " +
                                            "        + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS BeyanehSanadNumber, " +
                                            "        ISNULL(CAST((CASE WHEN HazinehTolidSanad.sanadnumber2 = 0 THEN CAST(HazinehTolidSanad.sanadnumber1 AS varchar(10)) ELSE CAST(HazinehTolidSanad.sanadnumber1 AS varchar(10)) " +
                                            "        + '/' + CAST(HazinehTolidSanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)),'') AS TolidHazinehaSanadNumber , " +
                                            "      dbo.SefareshChap.SefareshDate, dbo.SefareshChap.SefareshTime, " +
                                            "        CASE WHEN dbo.SefareshChap.SefareshType = 'C' THEN 'چاپ' WHEN dbo.SefareshChap.SefareshType = 'T' THEN 'تایپ' WHEN dbo.SefareshChap.SefareshType " +
                                            "        = 'S' THEN 'صحافی' WHEN dbo.SefareshChap.SefareshType = 'M' THEN 'مهر' END AS SefareshType, dbo.SefareshChap.SefareshNumber, " +
                                            "        dbo.SefareshChap.DaftarRabetNumber, dbo.SefareshChap.TahvilDate, dbo.SefareshChap.TahvilTime, dbo.SefareshChap.ReferPrice, " +
                                            "        dbo.SefareshChap.FinalPrice, dbo.SefareshChap.Comment, dbo.SefareshChap.BeyanehNaghd, " +
                                            "        dbo.SefareshChap.BeyanehCart,  dbo.SefareshChap.Description, dbo.SefareshChap.SanadCommentLine, " +
                                            "        dbo.Users.UserName ,dbo.SefareshChap.Invoice_TolidId,dbo.Invoice_Tolid.InvoiceNumber AS InvoiceTolidNumber , " +
                                            "      dbo.Invoice.InvoiceId,dbo.Invoice.InvoiceNumber , ISNULL(dbo.CommonStatus.CommonStatusName, '') AS CommonStatusName,  " +
                                            "       ISNULL(dbo.EdariSection.EdariSectionName, '')  AS EdariSectionName " +
                                            " FROM " +
                                            "        dbo.SefareshChap INNER JOIN " +
                                            "        dbo.Customer ON dbo.SefareshChap.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                            "        dbo.Users ON dbo.SefareshChap.UserId = dbo.Users.UserId Left Outer JOIN " +
                                            "        dbo.Sanad ON dbo.SefareshChap.BeyanehSanadId = dbo.Sanad.SanadId Left Outer Join " +
                                            "      dbo.Sanad AS HazinehTolidSanad ON dbo.SefareshChap.TolidHazinehaSanadId = HazinehTolidSanad.SanadId Left Outer Join " +
                                            "      dbo.Invoice_Tolid ON dbo.SefareshChap.Invoice_TolidId=dbo.Invoice_Tolid.Invoice_TolidId LEFT Outer Join " +
                                              "        dbo.Invoice ON dbo.SefareshChap.InvoiceId=dbo.Invoice.InvoiceId LEFT OUTER JOIN " +
                                              "        dbo.CommonStatus ON dbo.SefareshChap.CommonStatusId = dbo.CommonStatus.CommonStatusId LEFT OUTER JOIN " +
                                              "        dbo.EdariSection ON dbo.SefareshChap.EdariSectionId = dbo.EdariSection.EdariSectionId  ";
                    aCommand.CommandText = aCommand.CommandText + Criteria;

                    aCommand.Parameters.Clear();
                    try
                    {
                        aConnection.Open();
                        using (SqlDataAdapter aSqlDataAdapter = new SqlDataAdapter(aCommand))
                        {
                            aSqlDataAdapter.SelectCommand = aCommand;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            aSqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Fill leaves the already opened connection open; the using block on
                            // the connection closes it.
                            aSqlDataAdapter.Fill(My_DataSet, "SefareshChapDT");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return My_DataSet;
        }

        /// <summary>
        /// Loads the SefareshChap linked to an InvoiceId, then fetches its related objects through
        /// the full Invoice_TolidDA.GetById and InvoiceDA.GetById loaders. Returns null, without a
        /// message, when no row matches or the read fails. With several matches, only the first row
        /// read is used.
        /// </summary>
        public SefareshChapDATA GetByInvoiceId(int InvoiceId)
        {
            SefareshChapDATA My_SefareshChapDATA = new SefareshChapDATA();
            using (SqlConnection aConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand aCommand = new SqlCommand())
                {
                    aCommand.Connection = aConnection;
                    aCommand.CommandType = CommandType.Text;
                    aCommand.CommandText = "SELECT    " +
                        " SefareshChapId, ShomarehKol,CustomerId, BeyanehSanadId, SefareshType, SefareshNumber, DaftarRabetNumber, SefareshDate, SefareshTime, TahvilDate, TahvilTime, ReferPrice, " +
                        " FinalPrice, Comment, BeyanehNaghd, CaschId, BeyanehCart, " +
                        " BeyanehCartAccountId, Description, SanadCommentLine, UserId, myTimeStamp , Invoice_TolidId ,TolidHazinehaSanadId " +
                        " FROM         dbo.SefareshChap " +
                        " where " +
                        " InvoiceId=@InvoiceId ";


                    aCommand.Parameters.Clear();
                    aCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        aConnection.Open();
                        using (SqlDataReader aSqlDataReader = aCommand.ExecuteReader())
                        {
                            // Read's result is not checked. When no row exists, the first IsDBNull
                            // call below throws and the catch turns the result into null.
                            aSqlDataReader.Read();
                            int SefareshChapIdIndex = aSqlDataReader.GetOrdinal("SefareshChapId");
                            int ShomarehKolIndex = aSqlDataReader.GetOrdinal("ShomarehKol");
                            int CustomerIdIndex = aSqlDataReader.GetOrdinal("CustomerId");
                            int BeyanehSanadIdIndex = aSqlDataReader.GetOrdinal("BeyanehSanadId");
                            int SefareshTypeIndex = aSqlDataReader.GetOrdinal("SefareshType");
                            int SefareshNumberIndex = aSqlDataReader.GetOrdinal("SefareshNumber");
                            int DaftarRabetNumberIndex = aSqlDataReader.GetOrdinal("DaftarRabetNumber");
                            int SefareshDateIndex = aSqlDataReader.GetOrdinal("SefareshDate");
                            int SefareshTimeIndex = aSqlDataReader.GetOrdinal("SefareshTime");
                            int TahvilDateIndex = aSqlDataReader.GetOrdinal("TahvilDate");
                            int TahvilTimeIndex = aSqlDataReader.GetOrdinal("TahvilTime");
                            int ReferPriceIndex = aSqlDataReader.GetOrdinal("ReferPrice");
                            int FinalPriceIndex = aSqlDataReader.GetOrdinal("FinalPrice");
                            int CommentIndex = aSqlDataReader.GetOrdinal("Comment");
                            int BeyanehNaghdIndex = aSqlDataReader.GetOrdinal("BeyanehNaghd");
                            int CaschIdIndex = aSqlDataReader.GetOrdinal("CaschId");
                            int BeyanehCartIndex = aSqlDataReader.GetOrdinal("BeyanehCart");
                            int BeyanehCartAccountIdIndex = aSqlDataReader.GetOrdinal("BeyanehCartAccountId");
                            int DescriptionIndex = aSqlDataReader.GetOrdinal("Description");
                            int SanadCommentLineIndex = aSqlDataReader.GetOrdinal("SanadCommentLine");
                            int UserIdIndex = aSqlDataReader.GetOrdinal("UserId");
                            int MyTimeStampIndex = aSqlDataReader.GetOrdinal("myTimeStamp");
                            int Invoice_TolidIdIndex = aSqlDataReader.GetOrdinal("Invoice_TolidId");
                            int TolidHazinehaSanadIdIndex = aSqlDataReader.GetOrdinal("TolidHazinehaSanadId");

                            // InvoiceId is not in the SELECT list and is taken from the argument.
                            My_SefareshChapDATA.InvoiceId = InvoiceId;
                            if (!aSqlDataReader.IsDBNull(SefareshChapIdIndex)) My_SefareshChapDATA.SefareshChapId = Convert.ToInt32(aSqlDataReader[SefareshChapIdIndex]);
                            if (!aSqlDataReader.IsDBNull(ShomarehKolIndex)) My_SefareshChapDATA.ShomarehKol = Convert.ToInt32(aSqlDataReader[ShomarehKolIndex]);
                            if (!aSqlDataReader.IsDBNull(CustomerIdIndex)) My_SefareshChapDATA.CustomerId = Convert.ToInt32(aSqlDataReader[CustomerIdIndex]);
                            if (!aSqlDataReader.IsDBNull(BeyanehSanadIdIndex)) My_SefareshChapDATA.BeyanehSanadId = Convert.ToInt32(aSqlDataReader[BeyanehSanadIdIndex]);
                            // Convert.ToChar needs a value of exactly one character; anything else
                            // throws, which ends in a null result.
                            if (!aSqlDataReader.IsDBNull(SefareshTypeIndex)) My_SefareshChapDATA.SefareshType = Convert.ToChar(aSqlDataReader[SefareshTypeIndex]);
                            if (!aSqlDataReader.IsDBNull(SefareshNumberIndex)) My_SefareshChapDATA.SefareshNumber = Convert.ToInt32(aSqlDataReader[SefareshNumberIndex]);
                            if (!aSqlDataReader.IsDBNull(DaftarRabetNumberIndex)) My_SefareshChapDATA.DaftarRabetNumber = Convert.ToString(aSqlDataReader[DaftarRabetNumberIndex]);
                            if (!aSqlDataReader.IsDBNull(SefareshDateIndex)) My_SefareshChapDATA.SefareshDate = Convert.ToDateTime(aSqlDataReader[SefareshDateIndex]);
                            if (!aSqlDataReader.IsDBNull(SefareshTimeIndex)) My_SefareshChapDATA.SefareshTime = Convert.ToString(aSqlDataReader[SefareshTimeIndex]);
                            if (!aSqlDataReader.IsDBNull(TahvilDateIndex)) My_SefareshChapDATA.TahvilDate = Convert.ToDateTime(aSqlDataReader[TahvilDateIndex]);
                            if (!aSqlDataReader.IsDBNull(TahvilTimeIndex)) My_SefareshChapDATA.TahvilTime = Convert.ToString(aSqlDataReader[TahvilTimeIndex]);
                            if (!aSqlDataReader.IsDBNull(ReferPriceIndex)) My_SefareshChapDATA.ReferPrice = Convert.ToDecimal(aSqlDataReader[ReferPriceIndex]);
                            if (!aSqlDataReader.IsDBNull(FinalPriceIndex)) My_SefareshChapDATA.FinalPrice = Convert.ToDecimal(aSqlDataReader[FinalPriceIndex]);
                            if (!aSqlDataReader.IsDBNull(CommentIndex)) My_SefareshChapDATA.Comment = Convert.ToString(aSqlDataReader[CommentIndex]);
                            if (!aSqlDataReader.IsDBNull(BeyanehNaghdIndex)) My_SefareshChapDATA.BeyanehNaghd = Convert.ToDecimal(aSqlDataReader[BeyanehNaghdIndex]);
                            if (!aSqlDataReader.IsDBNull(CaschIdIndex)) My_SefareshChapDATA.CaschId = Convert.ToInt32(aSqlDataReader[CaschIdIndex]);
                            if (!aSqlDataReader.IsDBNull(BeyanehCartIndex)) My_SefareshChapDATA.BeyanehCart = Convert.ToDecimal(aSqlDataReader[BeyanehCartIndex]);
                            if (!aSqlDataReader.IsDBNull(BeyanehCartAccountIdIndex)) My_SefareshChapDATA.BeyanehCartAccountId = Convert.ToInt32(aSqlDataReader[BeyanehCartAccountIdIndex]);
                            if (!aSqlDataReader.IsDBNull(DescriptionIndex)) My_SefareshChapDATA.Description = Convert.ToString(aSqlDataReader[DescriptionIndex]);
                            if (!aSqlDataReader.IsDBNull(SanadCommentLineIndex)) My_SefareshChapDATA.SanadCommentLine = Convert.ToString(aSqlDataReader[SanadCommentLineIndex]);
                            if (!aSqlDataReader.IsDBNull(UserIdIndex)) My_SefareshChapDATA.UserId = Convert.ToInt32(aSqlDataReader[UserIdIndex]);
                            // myTimeStamp is kept as a byte array so that Update can compare it
                            // and send it back in its WHERE clause.
                            if (!aSqlDataReader.IsDBNull(MyTimeStampIndex)) My_SefareshChapDATA.MyTimeStamp = (byte[])aSqlDataReader[MyTimeStampIndex];
                            if (!aSqlDataReader.IsDBNull(Invoice_TolidIdIndex)) My_SefareshChapDATA.Invoice_TolidId = Convert.ToInt32(aSqlDataReader[Invoice_TolidIdIndex]);
                            if (!aSqlDataReader.IsDBNull(TolidHazinehaSanadIdIndex)) My_SefareshChapDATA.TolidHazinehaSanadId = Convert.ToInt32(aSqlDataReader[TolidHazinehaSanadIdIndex]);
                        }
                    }
                    catch (Exception)
                    {
                        My_SefareshChapDATA = null;
                    }
                }
            }
            // Related objects are fetched through other DA classes, with their own connections,
            // only after this reader and connection are closed. A null result skips them all.
            if (My_SefareshChapDATA != null)
            {
                SarfaslDA aSarfaslDA = new SarfaslDA();
                // Sarfasl records are loaded only for ids above 0, while the customer is loaded in
                // every case.
                if (My_SefareshChapDATA.CaschId > 0) My_SefareshChapDATA.TheCashSarfasl = aSarfaslDA.GetByIdByDapper(My_SefareshChapDATA.CaschId);
                if (My_SefareshChapDATA.BeyanehCartAccountId > 0) My_SefareshChapDATA.TheCartAccountSarfasl = aSarfaslDA.GetByIdByDapper(My_SefareshChapDATA.BeyanehCartAccountId);
                CustomerDA aCustomerDA = new CustomerDA();
                My_SefareshChapDATA.TheCustomer = aCustomerDA.GetByIdByDapper(My_SefareshChapDATA.CustomerId);
                if (My_SefareshChapDATA.BeyanehSanadId > 0)
                {
                    SanadDA aSanadDA = new SanadDA();
                    My_SefareshChapDATA.TheBeyanehSanad = aSanadDA.GetById(My_SefareshChapDATA.BeyanehSanadId);
                }
                if (My_SefareshChapDATA.TolidHazinehaSanadId > 0)
                {
                    SanadDA aSanadDA = new SanadDA();
                    My_SefareshChapDATA.TheTolidHazinehaSanad = aSanadDA.GetById(My_SefareshChapDATA.TolidHazinehaSanadId);
                }
                if (My_SefareshChapDATA.Invoice_TolidId > 0)
                {
                    Invoice_TolidDA aInvoice_TolidDA = new Invoice_TolidDA();
                    My_SefareshChapDATA.My_Invoice_TolidDATA = aInvoice_TolidDA.GetById(My_SefareshChapDATA.Invoice_TolidId);
                    // HasTolidFormula is set when the loaded Invoice_Tolid has a TolidFormulaId
                    // above 0.
                    if (My_SefareshChapDATA.My_Invoice_TolidDATA.TolidFormulaId > 0)
                    {
                        My_SefareshChapDATA.HasTolidFormula = true;
                    }
                }
                if (My_SefareshChapDATA.InvoiceId > 0)
                {
                    InvoiceDA aInvoiceDA = new InvoiceDA();
                    My_SefareshChapDATA.TheInvoice = aInvoiceDA.GetById(My_SefareshChapDATA.InvoiceId);
                }
            }
            return My_SefareshChapDATA;
        }

        /// <summary>
        /// Same as GetByInvoiceId, but matched on Invoice_TolidId, which is taken from the
        /// argument; InvoiceId is read from the row instead. Returns null, without a message, when
        /// no row matches or the read fails.
        /// </summary>
        public SefareshChapDATA GetByInvoice_TolidId(int Invoice_TolidId)
        {
            SefareshChapDATA My_SefareshChapDATA = new SefareshChapDATA();
            using (SqlConnection aConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand aCommand = new SqlCommand())
                {
                    aCommand.Connection = aConnection;
                    aCommand.CommandType = CommandType.Text;
                    aCommand.CommandText = "SELECT    " +
                        " SefareshChapId, ShomarehKol,CustomerId, BeyanehSanadId, SefareshType, SefareshNumber, DaftarRabetNumber, SefareshDate, SefareshTime, TahvilDate, TahvilTime, ReferPrice, " +
                        " FinalPrice, Comment, BeyanehNaghd, CaschId, BeyanehCart, " +
                        " BeyanehCartAccountId, Description, SanadCommentLine, UserId, myTimeStamp , InvoiceId ,TolidHazinehaSanadId " +
                        " FROM         dbo.SefareshChap " +
                        " where " +
                        " Invoice_TolidId=@Invoice_TolidId ";


                    aCommand.Parameters.Clear();
                    aCommand.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);
                    try
                    {
                        aConnection.Open();
                        using (SqlDataReader aSqlDataReader = aCommand.ExecuteReader())
                        {
                            // As in GetByInvoiceId, a missing row makes the first IsDBNull call
                            // throw, which yields null.
                            aSqlDataReader.Read();
                            int SefareshChapIdIndex = aSqlDataReader.GetOrdinal("SefareshChapId");
                            int ShomarehKolIndex = aSqlDataReader.GetOrdinal("ShomarehKol");
                            int CustomerIdIndex = aSqlDataReader.GetOrdinal("CustomerId");
                            int BeyanehSanadIdIndex = aSqlDataReader.GetOrdinal("BeyanehSanadId");
                            int SefareshTypeIndex = aSqlDataReader.GetOrdinal("SefareshType");
                            int SefareshNumberIndex = aSqlDataReader.GetOrdinal("SefareshNumber");
                            int DaftarRabetNumberIndex = aSqlDataReader.GetOrdinal("DaftarRabetNumber");
                            int SefareshDateIndex = aSqlDataReader.GetOrdinal("SefareshDate");
                            int SefareshTimeIndex = aSqlDataReader.GetOrdinal("SefareshTime");
                            int TahvilDateIndex = aSqlDataReader.GetOrdinal("TahvilDate");
                            int TahvilTimeIndex = aSqlDataReader.GetOrdinal("TahvilTime");
                            int ReferPriceIndex = aSqlDataReader.GetOrdinal("ReferPrice");
                            int FinalPriceIndex = aSqlDataReader.GetOrdinal("FinalPrice");
                            int CommentIndex = aSqlDataReader.GetOrdinal("Comment");
                            int BeyanehNaghdIndex = aSqlDataReader.GetOrdinal("BeyanehNaghd");
                            int CaschIdIndex = aSqlDataReader.GetOrdinal("CaschId");
                            int BeyanehCartIndex = aSqlDataReader.GetOrdinal("BeyanehCart");
                            int BeyanehCartAccountIdIndex = aSqlDataReader.GetOrdinal("BeyanehCartAccountId");
                            int DescriptionIndex = aSqlDataReader.GetOrdinal("Description");
                            int SanadCommentLineIndex = aSqlDataReader.GetOrdinal("SanadCommentLine");
                            int UserIdIndex = aSqlDataReader.GetOrdinal("UserId");
                            int MyTimeStampIndex = aSqlDataReader.GetOrdinal("myTimeStamp");
                            int InvoiceIdIndex = aSqlDataReader.GetOrdinal("InvoiceId");
                            int TolidHazinehaSanadIdIndex = aSqlDataReader.GetOrdinal("TolidHazinehaSanadId");

                            My_SefareshChapDATA.Invoice_TolidId = Invoice_TolidId;
                            if (!aSqlDataReader.IsDBNull(SefareshChapIdIndex)) My_SefareshChapDATA.SefareshChapId = Convert.ToInt32(aSqlDataReader[SefareshChapIdIndex]);
                            if (!aSqlDataReader.IsDBNull(ShomarehKolIndex)) My_SefareshChapDATA.ShomarehKol = Convert.ToInt32(aSqlDataReader[ShomarehKolIndex]);
                            if (!aSqlDataReader.IsDBNull(CustomerIdIndex)) My_SefareshChapDATA.CustomerId = Convert.ToInt32(aSqlDataReader[CustomerIdIndex]);
                            if (!aSqlDataReader.IsDBNull(BeyanehSanadIdIndex)) My_SefareshChapDATA.BeyanehSanadId = Convert.ToInt32(aSqlDataReader[BeyanehSanadIdIndex]);
                            if (!aSqlDataReader.IsDBNull(SefareshTypeIndex)) My_SefareshChapDATA.SefareshType = Convert.ToChar(aSqlDataReader[SefareshTypeIndex]);
                            if (!aSqlDataReader.IsDBNull(SefareshNumberIndex)) My_SefareshChapDATA.SefareshNumber = Convert.ToInt32(aSqlDataReader[SefareshNumberIndex]);
                            if (!aSqlDataReader.IsDBNull(DaftarRabetNumberIndex)) My_SefareshChapDATA.DaftarRabetNumber = Convert.ToString(aSqlDataReader[DaftarRabetNumberIndex]);
                            if (!aSqlDataReader.IsDBNull(SefareshDateIndex)) My_SefareshChapDATA.SefareshDate = Convert.ToDateTime(aSqlDataReader[SefareshDateIndex]);
                            if (!aSqlDataReader.IsDBNull(SefareshTimeIndex)) My_SefareshChapDATA.SefareshTime = Convert.ToString(aSqlDataReader[SefareshTimeIndex]);
                            if (!aSqlDataReader.IsDBNull(TahvilDateIndex)) My_SefareshChapDATA.TahvilDate = Convert.ToDateTime(aSqlDataReader[TahvilDateIndex]);
                            if (!aSqlDataReader.IsDBNull(TahvilTimeIndex)) My_SefareshChapDATA.TahvilTime = Convert.ToString(aSqlDataReader[TahvilTimeIndex]);
                            if (!aSqlDataReader.IsDBNull(ReferPriceIndex)) My_SefareshChapDATA.ReferPrice = Convert.ToDecimal(aSqlDataReader[ReferPriceIndex]);
                            if (!aSqlDataReader.IsDBNull(FinalPriceIndex)) My_SefareshChapDATA.FinalPrice = Convert.ToDecimal(aSqlDataReader[FinalPriceIndex]);
                            if (!aSqlDataReader.IsDBNull(CommentIndex)) My_SefareshChapDATA.Comment = Convert.ToString(aSqlDataReader[CommentIndex]);
                            if (!aSqlDataReader.IsDBNull(BeyanehNaghdIndex)) My_SefareshChapDATA.BeyanehNaghd = Convert.ToDecimal(aSqlDataReader[BeyanehNaghdIndex]);
                            if (!aSqlDataReader.IsDBNull(CaschIdIndex)) My_SefareshChapDATA.CaschId = Convert.ToInt32(aSqlDataReader[CaschIdIndex]);
                            if (!aSqlDataReader.IsDBNull(BeyanehCartIndex)) My_SefareshChapDATA.BeyanehCart = Convert.ToDecimal(aSqlDataReader[BeyanehCartIndex]);
                            if (!aSqlDataReader.IsDBNull(BeyanehCartAccountIdIndex)) My_SefareshChapDATA.BeyanehCartAccountId = Convert.ToInt32(aSqlDataReader[BeyanehCartAccountIdIndex]);
                            if (!aSqlDataReader.IsDBNull(DescriptionIndex)) My_SefareshChapDATA.Description = Convert.ToString(aSqlDataReader[DescriptionIndex]);
                            if (!aSqlDataReader.IsDBNull(SanadCommentLineIndex)) My_SefareshChapDATA.SanadCommentLine = Convert.ToString(aSqlDataReader[SanadCommentLineIndex]);
                            if (!aSqlDataReader.IsDBNull(UserIdIndex)) My_SefareshChapDATA.UserId = Convert.ToInt32(aSqlDataReader[UserIdIndex]);
                            if (!aSqlDataReader.IsDBNull(MyTimeStampIndex)) My_SefareshChapDATA.MyTimeStamp = (byte[])aSqlDataReader[MyTimeStampIndex];
                            if (!aSqlDataReader.IsDBNull(InvoiceIdIndex)) My_SefareshChapDATA.InvoiceId = Convert.ToInt32(aSqlDataReader[InvoiceIdIndex]);
                            if (!aSqlDataReader.IsDBNull(TolidHazinehaSanadIdIndex)) My_SefareshChapDATA.TolidHazinehaSanadId = Convert.ToInt32(aSqlDataReader[TolidHazinehaSanadIdIndex]);
                        }
                    }
                    catch (Exception)
                    {
                        My_SefareshChapDATA = null;
                    }
                }
            }
            if (My_SefareshChapDATA != null)
            {
                SarfaslDA aSarfaslDA = new SarfaslDA();
                if (My_SefareshChapDATA.CaschId > 0) My_SefareshChapDATA.TheCashSarfasl = aSarfaslDA.GetByIdByDapper(My_SefareshChapDATA.CaschId);
                if (My_SefareshChapDATA.BeyanehCartAccountId > 0) My_SefareshChapDATA.TheCartAccountSarfasl = aSarfaslDA.GetByIdByDapper(My_SefareshChapDATA.BeyanehCartAccountId);
                CustomerDA aCustomerDA = new CustomerDA();
                My_SefareshChapDATA.TheCustomer = aCustomerDA.GetByIdByDapper(My_SefareshChapDATA.CustomerId);
                if (My_SefareshChapDATA.BeyanehSanadId > 0)
                {
                    SanadDA aSanadDA = new SanadDA();
                    My_SefareshChapDATA.TheBeyanehSanad = aSanadDA.GetById(My_SefareshChapDATA.BeyanehSanadId);
                }
                if (My_SefareshChapDATA.TolidHazinehaSanadId > 0)
                {
                    SanadDA aSanadDA = new SanadDA();
                    My_SefareshChapDATA.TheTolidHazinehaSanad = aSanadDA.GetById(My_SefareshChapDATA.TolidHazinehaSanadId);
                }
                if (My_SefareshChapDATA.Invoice_TolidId > 0)
                {
                    Invoice_TolidDA aInvoice_TolidDA = new Invoice_TolidDA();
                    My_SefareshChapDATA.My_Invoice_TolidDATA = aInvoice_TolidDA.GetById(My_SefareshChapDATA.Invoice_TolidId);
                    if (My_SefareshChapDATA.My_Invoice_TolidDATA.TolidFormulaId > 0)
                    {
                        My_SefareshChapDATA.HasTolidFormula = true;
                    }
                }
                if (My_SefareshChapDATA.InvoiceId > 0)
                {
                    InvoiceDA aInvoiceDA = new InvoiceDA();
                    My_SefareshChapDATA.TheInvoice = aInvoiceDA.GetById(My_SefareshChapDATA.InvoiceId);
                }
            }
            return My_SefareshChapDATA;
        }

        /// <summary>
        /// Lighter loader: reads the row through Dapper and fetches related objects through the
        /// Simple and Dapper variants of the other DA classes. Returns null, with no message, when
        /// no row matches or the query fails.
        /// </summary>
        public SefareshChapDATA GetSimpleById(int SefareshChapId)
        {
            SarfaslDA aSarfaslDA = new SarfaslDA();
            CustomerDA aCustomerDA = new CustomerDA();
            SanadDA aSanadDA = new SanadDA();
            Invoice_TolidDA aInvoice_TolidDA = new Invoice_TolidDA();
            InvoiceDA aInvoiceDA = new InvoiceDA();
            TolidFormulaDA aTolidFormulaDA = new TolidFormulaDA();
            SefareshChapDATA My_SefareshChapDATA = new SefareshChapDATA();
            try
            {
                using (IDbConnection aConnection = new SqlConnection(_ConSTR))
                {
                    var Sql = "SELECT    " +
                       " SefareshChapId, ShomarehKol,CustomerId, BeyanehSanadId, SefareshType, SefareshNumber, DaftarRabetNumber, SefareshDate, SefareshTime, TahvilDate, TahvilTime, ReferPrice, " +
                       " FinalPrice, Comment, BeyanehNaghd, CaschId, BeyanehCart, " +
                       " BeyanehCartAccountId, Description, SanadCommentLine, UserId, myTimeStamp , Invoice_TolidId ,TolidHazinehaSanadId, InvoiceId " +
                       " FROM         dbo.SefareshChap " +
                       " where " +
                       " SefareshChapId=@SefareshChapId ";

                    // Dapper maps each selected column to the SefareshChapDATA property of the
                    // same name, and FirstOrDefault gives null when no row matches.
                    My_SefareshChapDATA = aConnection.Query<SefareshChapDATA>(Sql, new { SefareshChapId }).FirstOrDefault();
                }
            }
            catch (Exception)
            {
                My_SefareshChapDATA = null;
            }
            if (My_SefareshChapDATA == null)
            {
                return null;
            }

            // The related lookups run outside the try, so an exception thrown by one of them
            // reaches the caller.
            if (My_SefareshChapDATA.CaschId > 0) My_SefareshChapDATA.TheCashSarfasl = aSarfaslDA.GetByIdByDapper(My_SefareshChapDATA.CaschId);
            if (My_SefareshChapDATA.BeyanehCartAccountId > 0) My_SefareshChapDATA.TheCartAccountSarfasl = aSarfaslDA.GetByIdByDapper(My_SefareshChapDATA.BeyanehCartAccountId);

            My_SefareshChapDATA.TheCustomer = aCustomerDA.GetByIdByDapper(My_SefareshChapDATA.CustomerId);
            if (My_SefareshChapDATA.BeyanehSanadId > 0)
            {
                My_SefareshChapDATA.TheBeyanehSanad = aSanadDA.GetById(My_SefareshChapDATA.BeyanehSanadId);
            }
            if (My_SefareshChapDATA.TolidHazinehaSanadId > 0)
            {
                My_SefareshChapDATA.TheTolidHazinehaSanad = aSanadDA.GetById(My_SefareshChapDATA.TolidHazinehaSanadId);
            }
            if (My_SefareshChapDATA.Invoice_TolidId > 0)
            {
                // Uses the Simple Invoice_Tolid loader; HasTolidFormula and TheTolidFormula are
                // filled only when it has a TolidFormulaId.
                My_SefareshChapDATA.My_Invoice_TolidDATA = aInvoice_TolidDA.GetInvoice_TolidSimpleById(My_SefareshChapDATA.Invoice_TolidId);
                if (My_SefareshChapDATA.My_Invoice_TolidDATA.TolidFormulaId > 0)
                {
                    My_SefareshChapDATA.HasTolidFormula = true;
                    // The formula is looked up by the Invoice_Tolid's ProductId and InvoiceType,
                    // not by TolidFormulaId itself.
                    My_SefareshChapDATA.My_Invoice_TolidDATA.TheTolidFormula = aTolidFormulaDA.GetTolidFormulaSimpleByProductIdByDapper(My_SefareshChapDATA.My_Invoice_TolidDATA.ProductId, My_SefareshChapDATA.My_Invoice_TolidDATA.InvoiceType);
                }
            }

            if (My_SefareshChapDATA.InvoiceId > 0)
            {
                // The Invoice loader depends on the type code read first. Codes 'F', 'K', 'Y',
                // 'X', 'Z' and 'Q' each have their own loader; any other code leaves TheInvoice
                // unset.
                char InvoiceType = aInvoiceDA.GetInvoiceTypeByInvoiceId(My_SefareshChapDATA.InvoiceId);
                switch (InvoiceType)
                {
                    case 'F':
                        My_SefareshChapDATA.TheInvoice = aInvoiceDA.GetInvoiceFSimpleById(My_SefareshChapDATA.InvoiceId);
                        break;
                    case 'K':
                        My_SefareshChapDATA.TheInvoice = aInvoiceDA.GetInvoiceKSimpleById(My_SefareshChapDATA.InvoiceId);
                        break;
                    case 'Y':
                        My_SefareshChapDATA.TheInvoice = aInvoiceDA.GetInvoiceYSimpleById(My_SefareshChapDATA.InvoiceId);
                        break;
                    case 'X':
                        My_SefareshChapDATA.TheInvoice = aInvoiceDA.GetInvoiceXSimpleById(My_SefareshChapDATA.InvoiceId);
                        break;
                    case 'Z':
                        My_SefareshChapDATA.TheInvoice = aInvoiceDA.GetInvoiceZSimpleById(My_SefareshChapDATA.InvoiceId);
                        break;
                    case 'Q':
                        My_SefareshChapDATA.TheInvoice = aInvoiceDA.GetInvoiceQSimpleById(My_SefareshChapDATA.InvoiceId);
                        break;
                    default:
                        break;
                }
            }
            return My_SefareshChapDATA;
        }
        /// <summary>
        /// Loads one SefareshChap by id, with its related objects. Update relies on it for the
        /// stored timestamp, BeyanehSanadId and Invoice_TolidId. Unlike the other loaders, it shows
        /// a message on failure, including when no row matches, and returns null. The Invoice_Tolid
        /// comes from GetInvoice_TolidSimpleById.
        /// </summary>
        public SefareshChapDATA GetById(int SefareshChapId)
        {
            SefareshChapDATA aSefareshChapDATA = new SefareshChapDATA();
            using (SqlConnection aConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand aCommand = new SqlCommand())
                {
                    aCommand.Connection = aConnection;
                    aCommand.CommandType = CommandType.Text;
                    // SefareshChapId is not selected; it is taken from the argument.
                    aCommand.CommandText = "SELECT    " +
                        " ShomarehKol,CustomerId, BeyanehSanadId, SefareshType, SefareshNumber, DaftarRabetNumber, SefareshDate, SefareshTime, TahvilDate, TahvilTime, ReferPrice, " +
                        " FinalPrice, Comment, BeyanehNaghd, CaschId, BeyanehCart, " +
                        " BeyanehCartAccountId, Description, SanadCommentLine, UserId, myTimeStamp , Invoice_TolidId ,TolidHazinehaSanadId, InvoiceId " +
                        " FROM         dbo.SefareshChap " +
                        " where " +
                        " SefareshChapId=@SefareshChapId ";


                    aCommand.Parameters.Clear();
                    aCommand.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
                    try
                    {
                        aConnection.Open();
                        using (SqlDataReader aSqlDataReader = aCommand.ExecuteReader())
                        {
                            // A missing row makes the first IsDBNull call below throw, which sends
                            // control to the catch that returns null.
                            aSqlDataReader.Read();
                            int ShomarehKolIndex = aSqlDataReader.GetOrdinal("ShomarehKol");
                            int CustomerIdIndex = aSqlDataReader.GetOrdinal("CustomerId");
                            int BeyanehSanadIdIndex = aSqlDataReader.GetOrdinal("BeyanehSanadId");
                            int SefareshTypeIndex = aSqlDataReader.GetOrdinal("SefareshType");
                            int SefareshNumberIndex = aSqlDataReader.GetOrdinal("SefareshNumber");
                            int DaftarRabetNumberIndex = aSqlDataReader.GetOrdinal("DaftarRabetNumber");
                            int SefareshDateIndex = aSqlDataReader.GetOrdinal("SefareshDate");
                            int SefareshTimeIndex = aSqlDataReader.GetOrdinal("SefareshTime");
                            int TahvilDateIndex = aSqlDataReader.GetOrdinal("TahvilDate");
                            int TahvilTimeIndex = aSqlDataReader.GetOrdinal("TahvilTime");
                            int ReferPriceIndex = aSqlDataReader.GetOrdinal("ReferPrice");
                            int FinalPriceIndex = aSqlDataReader.GetOrdinal("FinalPrice");
                            int CommentIndex = aSqlDataReader.GetOrdinal("Comment");
                            int BeyanehNaghdIndex = aSqlDataReader.GetOrdinal("BeyanehNaghd");
                            int CaschIdIndex = aSqlDataReader.GetOrdinal("CaschId");
                            int BeyanehCartIndex = aSqlDataReader.GetOrdinal("BeyanehCart");
                            int BeyanehCartAccountIdIndex = aSqlDataReader.GetOrdinal("BeyanehCartAccountId");
                            int DescriptionIndex = aSqlDataReader.GetOrdinal("Description");
                            int SanadCommentLineIndex = aSqlDataReader.GetOrdinal("SanadCommentLine");
                            int UserIdIndex = aSqlDataReader.GetOrdinal("UserId");
                            int MyTimeStampIndex = aSqlDataReader.GetOrdinal("myTimeStamp");
                            int Invoice_TolidIdIndex = aSqlDataReader.GetOrdinal("Invoice_TolidId");
                            int TolidHazinehaSanadIdIndex = aSqlDataReader.GetOrdinal("TolidHazinehaSanadId");
                            int InvoiceIdIndex = aSqlDataReader.GetOrdinal("InvoiceId");

                            aSefareshChapDATA.SefareshChapId = SefareshChapId;
                            if (!aSqlDataReader.IsDBNull(ShomarehKolIndex)) aSefareshChapDATA.ShomarehKol = Convert.ToInt32(aSqlDataReader[ShomarehKolIndex]);
                            if (!aSqlDataReader.IsDBNull(CustomerIdIndex)) aSefareshChapDATA.CustomerId = Convert.ToInt32(aSqlDataReader[CustomerIdIndex]);
                            if (!aSqlDataReader.IsDBNull(BeyanehSanadIdIndex)) aSefareshChapDATA.BeyanehSanadId = Convert.ToInt32(aSqlDataReader[BeyanehSanadIdIndex]);
                            if (!aSqlDataReader.IsDBNull(SefareshTypeIndex)) aSefareshChapDATA.SefareshType = Convert.ToChar(aSqlDataReader[SefareshTypeIndex]);
                            if (!aSqlDataReader.IsDBNull(SefareshNumberIndex)) aSefareshChapDATA.SefareshNumber = Convert.ToInt32(aSqlDataReader[SefareshNumberIndex]);
                            if (!aSqlDataReader.IsDBNull(DaftarRabetNumberIndex)) aSefareshChapDATA.DaftarRabetNumber = Convert.ToString(aSqlDataReader[DaftarRabetNumberIndex]);
                            if (!aSqlDataReader.IsDBNull(SefareshDateIndex)) aSefareshChapDATA.SefareshDate = Convert.ToDateTime(aSqlDataReader[SefareshDateIndex]);
                            if (!aSqlDataReader.IsDBNull(SefareshTimeIndex)) aSefareshChapDATA.SefareshTime = Convert.ToString(aSqlDataReader[SefareshTimeIndex]);
                            if (!aSqlDataReader.IsDBNull(TahvilDateIndex)) aSefareshChapDATA.TahvilDate = Convert.ToDateTime(aSqlDataReader[TahvilDateIndex]);
                            if (!aSqlDataReader.IsDBNull(TahvilTimeIndex)) aSefareshChapDATA.TahvilTime = Convert.ToString(aSqlDataReader[TahvilTimeIndex]);
                            if (!aSqlDataReader.IsDBNull(ReferPriceIndex)) aSefareshChapDATA.ReferPrice = Convert.ToDecimal(aSqlDataReader[ReferPriceIndex]);
                            if (!aSqlDataReader.IsDBNull(FinalPriceIndex)) aSefareshChapDATA.FinalPrice = Convert.ToDecimal(aSqlDataReader[FinalPriceIndex]);
                            if (!aSqlDataReader.IsDBNull(CommentIndex)) aSefareshChapDATA.Comment = Convert.ToString(aSqlDataReader[CommentIndex]);
                            if (!aSqlDataReader.IsDBNull(BeyanehNaghdIndex)) aSefareshChapDATA.BeyanehNaghd = Convert.ToDecimal(aSqlDataReader[BeyanehNaghdIndex]);
                            if (!aSqlDataReader.IsDBNull(CaschIdIndex)) aSefareshChapDATA.CaschId = Convert.ToInt32(aSqlDataReader[CaschIdIndex]);
                            if (!aSqlDataReader.IsDBNull(BeyanehCartIndex)) aSefareshChapDATA.BeyanehCart = Convert.ToDecimal(aSqlDataReader[BeyanehCartIndex]);
                            if (!aSqlDataReader.IsDBNull(BeyanehCartAccountIdIndex)) aSefareshChapDATA.BeyanehCartAccountId = Convert.ToInt32(aSqlDataReader[BeyanehCartAccountIdIndex]);
                            if (!aSqlDataReader.IsDBNull(DescriptionIndex)) aSefareshChapDATA.Description = Convert.ToString(aSqlDataReader[DescriptionIndex]);
                            if (!aSqlDataReader.IsDBNull(SanadCommentLineIndex)) aSefareshChapDATA.SanadCommentLine = Convert.ToString(aSqlDataReader[SanadCommentLineIndex]);
                            if (!aSqlDataReader.IsDBNull(UserIdIndex)) aSefareshChapDATA.UserId = Convert.ToInt32(aSqlDataReader[UserIdIndex]);
                            if (!aSqlDataReader.IsDBNull(MyTimeStampIndex)) aSefareshChapDATA.MyTimeStamp = (byte[])aSqlDataReader[MyTimeStampIndex];
                            if (!aSqlDataReader.IsDBNull(Invoice_TolidIdIndex)) aSefareshChapDATA.Invoice_TolidId = Convert.ToInt32(aSqlDataReader[Invoice_TolidIdIndex]);
                            if (!aSqlDataReader.IsDBNull(TolidHazinehaSanadIdIndex)) aSefareshChapDATA.TolidHazinehaSanadId = Convert.ToInt32(aSqlDataReader[TolidHazinehaSanadIdIndex]);
                            if (!aSqlDataReader.IsDBNull(InvoiceIdIndex)) aSefareshChapDATA.InvoiceId = Convert.ToInt32(aSqlDataReader[InvoiceIdIndex]);
                        }
                    }
                    catch (Exception exp)
                    {
                        // The null result is what Update turns into NetWorkCode -1.
                        aSefareshChapDATA = null;
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            if (aSefareshChapDATA != null)
            {
                SarfaslDA aSarfaslDA = new SarfaslDA();
                if (aSefareshChapDATA.CaschId > 0) aSefareshChapDATA.TheCashSarfasl = aSarfaslDA.GetByIdByDapper(aSefareshChapDATA.CaschId);
                if (aSefareshChapDATA.BeyanehCartAccountId > 0) aSefareshChapDATA.TheCartAccountSarfasl = aSarfaslDA.GetByIdByDapper(aSefareshChapDATA.BeyanehCartAccountId);
                CustomerDA aCustomerDA = new CustomerDA();
                aSefareshChapDATA.TheCustomer = aCustomerDA.GetByIdByDapper(aSefareshChapDATA.CustomerId);
                if (aSefareshChapDATA.BeyanehSanadId > 0)
                {
                    SanadDA aSanadDA = new SanadDA();
                    aSefareshChapDATA.TheBeyanehSanad = aSanadDA.GetById(aSefareshChapDATA.BeyanehSanadId);
                }
                if (aSefareshChapDATA.TolidHazinehaSanadId > 0)
                {
                    SanadDA aSanadDA = new SanadDA();
                    aSefareshChapDATA.TheTolidHazinehaSanad = aSanadDA.GetById(aSefareshChapDATA.TolidHazinehaSanadId);
                }
                if (aSefareshChapDATA.Invoice_TolidId > 0)
                {
                    Invoice_TolidDA aInvoice_TolidDA = new Invoice_TolidDA();
                    // HasTolidFormula follows the TolidFormulaId of the Invoice_Tolid loaded by
                    // the Simple loader.
                    aSefareshChapDATA.My_Invoice_TolidDATA = aInvoice_TolidDA.GetInvoice_TolidSimpleById(aSefareshChapDATA.Invoice_TolidId);
                    if (aSefareshChapDATA.My_Invoice_TolidDATA.TolidFormulaId > 0)
                    {
                        aSefareshChapDATA.HasTolidFormula = true;
                    }
                }
                if (aSefareshChapDATA.InvoiceId > 0)
                {
                    InvoiceDA aInvoiceDA = new InvoiceDA();
                    aSefareshChapDATA.TheInvoice = aInvoiceDA.GetById(aSefareshChapDATA.InvoiceId);
                }
            }
            return aSefareshChapDATA;

        }

        /// <summary>
        /// Stores CommonStatusId, whose name FindDataSetDTO joins in. Uses its own connection and
        /// reports errors only through a message box.
        /// </summary>
        public void UpdateCommonStatusId(int SefareshChapId, int CommonStatusId)
        {
            using (SqlConnection aConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand aCommand = new SqlCommand())
                {
                    aCommand.Connection = aConnection;
                    aCommand.CommandType = CommandType.Text;
                    aCommand.CommandText = "Update SefareshChap " +
                                           " SET CommonStatusId=@CommonStatusId " +
                                           "where SefareshChapId=@SefareshChapId ";
                    aCommand.Parameters.Clear();
                    aCommand.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
                    aCommand.Parameters.AddWithValue("@CommonStatusId", CommonStatusId);
                    try
                    {
                        aConnection.Open();
                        aCommand.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Stores EdariSectionId, which FindDataSetDTO joins to show EdariSectionName. Follows the
        /// same pattern as UpdateCommonStatusId.
        /// </summary>
        public void UpdateEdariSectionId(int SefareshChapId, int EdariSectionId)
        {
            using (SqlConnection aConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand aCommand = new SqlCommand())
                {
                    aCommand.Connection = aConnection;
                    aCommand.CommandType = CommandType.Text;
                    aCommand.CommandText = "Update SefareshChap " +
                                           " SET EdariSectionId=@EdariSectionId " +
                                           "where SefareshChapId=@SefareshChapId ";
                    aCommand.Parameters.Clear();
                    aCommand.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
                    aCommand.Parameters.AddWithValue("@EdariSectionId", EdariSectionId);
                    try
                    {
                        aConnection.Open();
                        aCommand.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
    }
}
