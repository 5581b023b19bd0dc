/*
 * InsertForHavalehMHazine writes a source invoice and a destination invoice through the
 * InsertToInvoice stored procedure. It changes stock for the source items through Product_AnbarDA
 * and, for types 'H' and 'G', builds one balanced Sanad from each item's AvePurchasePrice times
 * Few. Both SqlCommands share one connection and one SqlTransaction, so the invoices, items, stock
 * changes, the Sanad and its SanadIndex links commit or roll back together. The Shamsi date fields
 * of both invoices are filled before the connection opens, because they are sent as procedure
 * parameters. The caller learns of errors only through the bool result, while the user sees them
 * in message boxes.
 */
using Welvevik.Extentions;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SolriVel;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Returns true only when the whole transaction commits, and false after any rollback or
        /// caught exception. Both arguments are changed in place: their Shamsi fields, their
        /// InvoiceId and each item's InvoiceId are set here. Invoice_Data.InvoiceType picks the
        /// path: 'H' calls UpdateExistMinus and puts item amounts in Bed, 'G' calls UpdateExistPlus
        /// and puts them in Bes. Any other type writes both invoices with no stock change and no
        /// Sanad.
        /// </summary>
        public bool InsertForHavalehMHazine(InvoiceData Invoice_Data, InvoiceData Invoice_DataDest)
        {
            // Starts true and is cleared on every failure path, because the caller receives no
            // exception, only this flag.
            bool _ret = true;

            // The helpers are created per call. Those that receive cmd or cmd_Dest get a command
            // that already carries the open connection and the transaction. The TblSarfaslDA
            // lookups and the TblSettingDA call receive no command.
            InvoiceItemDA Tbl_Invoice_ItemsDA = new InvoiceItemDA();
            Product_AnbarDA Tbl_Product_AnbarDA = new Product_AnbarDA();
            ProductDA Tbl_ProductDA = new ProductDA();
            SarfaslDA TblSarfaslDA = new SarfaslDA();
            SanadDA TblSanadDA = new SanadDA();
            CommonDA _CommonDA = new CommonDA();
            SanadIndexDA TblSanadIndexDA = new SanadIndexDA();
            SoftwareSettingDA TblSettingDA = new SoftwareSettingDA();
            MyPcDefaultDA TblMyPcDefaultDA = new MyPcDefaultDA();

            // The account for the balancing Sanad line comes from the setting
            // MHazinehSarfaslVasetehId. It is read once, before the transaction, and both 'H' and
            // 'G' use it.
            int MHazinehSarfaslVasetehId = TblSettingDA.GetIdByName("MHazinehSarfaslVasetehId");
            var dataSarfasl = TblSarfaslDA.GetByIdByDapper(MHazinehSarfaslVasetehId);

            // Each Shamsi field of the source invoice is derived from its InvoiceDate through
            // CommonDA, and must be set before the parameters below read it.
            Invoice_Data.ShamsiDate = _CommonDA.MiladiToShamsi(Invoice_Data.InvoiceDate);
            Invoice_Data.ShamsiSeasonIndex = _CommonDA.SayFaslIndex(Invoice_Data.InvoiceDate);
            Invoice_Data.ShamsiSeasonName = _CommonDA.SayFaslName(Invoice_Data.InvoiceDate);
            Invoice_Data.ShamsiMonthIndex = _CommonDA.SayMonthIndex(Invoice_Data.InvoiceDate);
            Invoice_Data.ShamsiMonthName = _CommonDA.SayMonthName(Invoice_Data.InvoiceDate);
            Invoice_Data.ShamsiDayOfWeekIndex = _CommonDA.RetIndexDayOfWeak(Invoice_Data.InvoiceDate);
            Invoice_Data.ShamsiDayOfWeekName = _CommonDA.RetDayOfWeak(Invoice_Data.InvoiceDate);

            // The destination invoice gets its Shamsi fields from its own InvoiceDate, so the two
            // invoices can carry different dates.
            Invoice_DataDest.ShamsiDate = _CommonDA.MiladiToShamsi(Invoice_DataDest.InvoiceDate);
            Invoice_DataDest.ShamsiSeasonIndex = _CommonDA.SayFaslIndex(Invoice_DataDest.InvoiceDate);
            Invoice_DataDest.ShamsiSeasonName = _CommonDA.SayFaslName(Invoice_DataDest.InvoiceDate);
            Invoice_DataDest.ShamsiMonthIndex = _CommonDA.SayMonthIndex(Invoice_DataDest.InvoiceDate);
            Invoice_DataDest.ShamsiMonthName = _CommonDA.SayMonthName(Invoice_DataDest.InvoiceDate);
            Invoice_DataDest.ShamsiDayOfWeekIndex = _CommonDA.RetIndexDayOfWeak(Invoice_DataDest.InvoiceDate);
            Invoice_DataDest.ShamsiDayOfWeekName = _CommonDA.RetDayOfWeak(Invoice_DataDest.InvoiceDate);


            ////////////////////////////
            //ذخیره کالایی
            //داده های مبدا
            int InsertedInvoiceId = 0;

            ////////////////////////////
            //ذخیره مرکز هزینه
            //داده های مقصد
            int InvoiceIdDest = 0;

            // One connection serves both commands. The using blocks close it and dispose the
            // commands even after a catch below has handled an error.
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {


                    // Parameters are added before Open, so building them needs no database. Their
                    // names must match the parameters of InsertToInvoice.
                    cmd.Parameters.AddWithValue("@CustomerId", Invoice_Data.CustomerId.ToDbNullValueIfZero());
                    cmd.Parameters.AddWithValue("@SanadId", Invoice_Data.SanadId.ToDbNullValueIfZero());
                    cmd.Parameters.AddWithValue("@StatusId", Invoice_Data.StatusId);
                    cmd.Parameters.AddWithValue("@UserId", Invoice_Data.UserId);
                    cmd.Parameters.AddWithValue("@InvoiceType", Invoice_Data.InvoiceType.ToString());
                    cmd.Parameters.AddWithValue("@InvoiceNumber", Invoice_Data.InvoiceNumber);
                    cmd.Parameters.AddWithValue("@InvoiceDate", Invoice_Data.InvoiceDate);

                    cmd.Parameters.AddWithValue("@FNaghd", Invoice_Data.FNaghd);
                    cmd.Parameters.AddWithValue("@FCart", Invoice_Data.FCart);
                    cmd.Parameters.AddWithValue("@FCheck", Invoice_Data.FCheck);

                    cmd.Parameters.AddWithValue("@FNesieh", Invoice_Data.FNesieh);
                    cmd.Parameters.AddWithValue("@SubTotalPrice", Invoice_Data.SubTotalPrice);
                    cmd.Parameters.AddWithValue("@TotalDiscount", Invoice_Data.TotalDiscount);
                    cmd.Parameters.AddWithValue("@TotalCharge", Invoice_Data.TotalCharge);
                    cmd.Parameters.AddWithValue("@TotalPrice", Invoice_Data.TotalPrice);
                    cmd.Parameters.AddWithValue("@TotalProduct", Invoice_Data.TotalProduct);//تعداد 
                    cmd.Parameters.AddWithValue("@Description", Invoice_Data.Description);
                    cmd.Parameters.AddWithValue("@TasviehDate", Invoice_Data.TasviehDate);
                    cmd.Parameters.AddWithValue("@EndComment", Invoice_Data.EndComment);
                    cmd.Parameters.AddWithValue("@TimeUser", Invoice_Data.TimeUser);
                    cmd.Parameters.AddWithValue("@HasTasviehDate", Invoice_Data.HasTasviehDate);//'2007/09/14' تاریخ تسویه
                    cmd.Parameters.AddWithValue("@CaschId", Invoice_Data.CaschId.ToDbNullValueIfZero());
                    cmd.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_Data.BankAccountIdForCart.ToDbNullValueIfZero());
                    cmd.Parameters.AddWithValue("@DeskNumber", Invoice_Data.DeskNumber);
                    cmd.Parameters.AddWithValue("@Outer_Order", Invoice_Data.Outer_Order);
                    cmd.Parameters.AddWithValue("@ShiftId", Invoice_Data.ShiftId.ToDbNullValueIfZero());
                    cmd.Parameters.AddWithValue("@RestCustom", Invoice_Data.RestCustom);
                    cmd.Parameters.AddWithValue("@LocationId", Invoice_Data.LocationId.ToDbNullValueIfZero());
                    // From @Bon to @TakhfifPersent, every value except @ExpenseCenterId is a
                    // constant (zero, false or empty text) and does not come from Invoice_Data.
                    cmd.Parameters.AddWithValue("@Bon", 0);
                    cmd.Parameters.AddWithValue("@BonBes", 0);
                    cmd.Parameters.AddWithValue("@SarfaslIdForBon", 0);
                    cmd.Parameters.AddWithValue("@FewGuest", 0);
                    cmd.Parameters.AddWithValue("@Personeli", false);
                    cmd.Parameters.AddWithValue("@ExpenseCenterId", Invoice_Data.ExpenseCenterId.ToDbNullValueIfZero());
                    cmd.Parameters.AddWithValue("@SumMaliat", 0);
                    cmd.Parameters.AddWithValue("@SumAvarez", 0);
                    cmd.Parameters.AddWithValue("@GerdShodeh", 0);
                    cmd.Parameters.AddWithValue("@MohlatTasviyehRaas", 0);
                    cmd.Parameters.AddWithValue("@BranchSerial", "");
                    cmd.Parameters.AddWithValue("@RFID", "");
                    cmd.Parameters.AddWithValue("@TakhfifPersent", 0);
                    cmd.Parameters.AddWithValue("@TotalVazn", Invoice_Data.TotalVazn);
                    cmd.Parameters.AddWithValue("@PreInvoiceId", Invoice_Data.PreInvoiceId.ToDbNullValueIfZero());
                    cmd.Parameters.AddWithValue("@SumTakhfifSatri", Invoice_Data.SumTakhfifSatri);
                    cmd.Parameters.AddWithValue("@SumFewBox", Invoice_Data.SumFewBox);
                    cmd.Parameters.AddWithValue("@QC", Invoice_Data.QC);
                    cmd.Parameters.AddWithValue("@Shenaseh_Taeed", Invoice_Data.Shenaseh_Taeed);
                    cmd.Parameters.AddWithValue("@ShamsiDate", Invoice_Data.ShamsiDate);
                    cmd.Parameters.AddWithValue("@ShamsiSeasonIndex", Invoice_Data.ShamsiSeasonIndex);
                    cmd.Parameters.AddWithValue("@ShamsiSeasonName", Invoice_Data.ShamsiSeasonName);
                    cmd.Parameters.AddWithValue("@ShamsiMonthIndex", Invoice_Data.ShamsiMonthIndex);
                    cmd.Parameters.AddWithValue("@ShamsiMonthName", Invoice_Data.ShamsiMonthName);
                    cmd.Parameters.AddWithValue("@ShamsiDayOfWeekIndex", Invoice_Data.ShamsiDayOfWeekIndex);
                    cmd.Parameters.AddWithValue("@ShamsiDayOfWeekName", Invoice_Data.ShamsiDayOfWeekName);

                    // With CommandType StoredProcedure, CommandText is the procedure name and the
                    // parameters above are its arguments.
                    cmd.Connection = _Con;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToInvoice";

                    try
                    {
                    // A failure in Open or BeginTransaction skips the inner catch and lands in the
                    // outer one, where there is no transaction to roll back.
                    _Con.Open();
                    using (SqlTransaction transaction = _Con.BeginTransaction())
                    {
                        // cmd must be enlisted before ExecuteScalar, because SqlClient rejects a
                        // command on a connection with a pending local transaction unless its
                        // Transaction is set.
                        cmd.Transaction = transaction;

                        try
                        {
                            // InsertToInvoice returns the new invoice id as its scalar result. A
                            // null result becomes 0 here through Convert.ToInt32, unlike the
                            // destination insert, which checks for null.
                            InsertedInvoiceId = Convert.ToInt32(cmd.ExecuteScalar());
                            Invoice_Data.InvoiceId = InsertedInvoiceId;



                            // For 'H', each item is linked to the new invoice and inserted, then
                            // UpdateExistMinus receives its AnbarId, ProductId and Few. If any
                            // item throws, the catch rolls back the items and stock changes
                            // already written.
                            if (Invoice_Data.InvoiceType == 'H')
                            {
                                for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                {

                                    Invoice_Data.InvoiceItem[i].InvoiceId = InsertedInvoiceId;
                                    Tbl_Invoice_ItemsDA.Insert(Invoice_Data.InvoiceItem[i], cmd);

                                    Tbl_Product_AnbarDA.UpdateExistMinus(Invoice_Data.InvoiceItem[i].AnbarId, Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].Few, cmd);



                                }
                            }
                            else if (Invoice_Data.InvoiceType == 'G')
                            {
                                // 'G' follows the same steps as 'H' but calls UpdateExistPlus, so
                                // the same Few moves the stock the other way.
                                for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                {

                                    Invoice_Data.InvoiceItem[i].InvoiceId = InsertedInvoiceId;
                                    Tbl_Invoice_ItemsDA.Insert(Invoice_Data.InvoiceItem[i], cmd);

                                    Tbl_Product_AnbarDA.UpdateExistPlus(Invoice_Data.InvoiceItem[i].AnbarId, Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].Few, cmd);
                                }
                            }

                            //---------------------------------------------------------------------------------------------------------------------------------
                            //ذخیره سند و فاکتور مرکز هزینه به عنوان مقصد حواله


                            using (SqlCommand cmd_Dest = new SqlCommand())
                            {


                                // cmd_Dest joins the same connection and transaction, so the
                                // destination invoice and everything written through cmd_Dest are
                                // undone by the same Rollback as the source rows.
                                cmd_Dest.Transaction = transaction;
                                cmd_Dest.Connection = _Con;

                                cmd_Dest.CommandType = CommandType.StoredProcedure;
                                cmd_Dest.CommandText = "InsertToInvoice";
                                // The destination parameters repeat the source list field for
                                // field, with the same constants, but read their values from
                                // Invoice_DataDest.
                                cmd_Dest.Parameters.AddWithValue("@CustomerId", Invoice_DataDest.CustomerId.ToDbNullValueIfZero());
                                cmd_Dest.Parameters.AddWithValue("@SanadId", Invoice_DataDest.SanadId.ToDbNullValueIfZero());
                                cmd_Dest.Parameters.AddWithValue("@StatusId", Invoice_DataDest.StatusId);
                                cmd_Dest.Parameters.AddWithValue("@UserId", Invoice_DataDest.UserId);
                                cmd_Dest.Parameters.AddWithValue("@InvoiceType", Invoice_DataDest.InvoiceType.ToString());
                                cmd_Dest.Parameters.AddWithValue("@InvoiceNumber", Invoice_DataDest.InvoiceNumber);
                                cmd_Dest.Parameters.AddWithValue("@InvoiceDate", Invoice_DataDest.InvoiceDate);

                                cmd_Dest.Parameters.AddWithValue("@FNaghd", Invoice_DataDest.FNaghd);
                                cmd_Dest.Parameters.AddWithValue("@FCart", Invoice_DataDest.FCart);
                                cmd_Dest.Parameters.AddWithValue("@FCheck", Invoice_DataDest.FCheck);

                                cmd_Dest.Parameters.AddWithValue("@FNesieh", Invoice_DataDest.FNesieh);
                                cmd_Dest.Parameters.AddWithValue("@SubTotalPrice", Invoice_DataDest.SubTotalPrice);
                                cmd_Dest.Parameters.AddWithValue("@TotalDiscount", Invoice_DataDest.TotalDiscount);
                                cmd_Dest.Parameters.AddWithValue("@TotalCharge", Invoice_DataDest.TotalCharge);
                                cmd_Dest.Parameters.AddWithValue("@TotalPrice", Invoice_DataDest.TotalPrice);
                                cmd_Dest.Parameters.AddWithValue("@TotalProduct", Invoice_DataDest.TotalProduct);//تعداد 
                                cmd_Dest.Parameters.AddWithValue("@Description", Invoice_DataDest.Description);
                                cmd_Dest.Parameters.AddWithValue("@TasviehDate", Invoice_DataDest.TasviehDate);
                                cmd_Dest.Parameters.AddWithValue("@EndComment", Invoice_DataDest.EndComment);
                                cmd_Dest.Parameters.AddWithValue("@TimeUser", Invoice_DataDest.TimeUser);
                                cmd_Dest.Parameters.AddWithValue("@HasTasviehDate", Invoice_DataDest.HasTasviehDate);//'2007/09/14' تاریخ تسویه
                                cmd_Dest.Parameters.AddWithValue("@CaschId", Invoice_DataDest.CaschId.ToDbNullValueIfZero());
                                cmd_Dest.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_DataDest.BankAccountIdForCart.ToDbNullValueIfZero());
                                cmd_Dest.Parameters.AddWithValue("@DeskNumber", Invoice_DataDest.DeskNumber);
                                cmd_Dest.Parameters.AddWithValue("@Outer_Order", Invoice_DataDest.Outer_Order);
                                cmd_Dest.Parameters.AddWithValue("@ShiftId", Invoice_DataDest.ShiftId.ToDbNullValueIfZero());
                                cmd_Dest.Parameters.AddWithValue("@RestCustom", Invoice_DataDest.RestCustom);
                                cmd_Dest.Parameters.AddWithValue("@LocationId", Invoice_DataDest.LocationId.ToDbNullValueIfZero());
                                cmd_Dest.Parameters.AddWithValue("@Bon", 0);
                                cmd_Dest.Parameters.AddWithValue("@BonBes", 0);
                                cmd_Dest.Parameters.AddWithValue("@SarfaslIdForBon", 0);
                                cmd_Dest.Parameters.AddWithValue("@FewGuest", 0);
                                cmd_Dest.Parameters.AddWithValue("@Personeli", false);
                                cmd_Dest.Parameters.AddWithValue("@ExpenseCenterId", Invoice_DataDest.ExpenseCenterId.ToDbNullValueIfZero());
                                cmd_Dest.Parameters.AddWithValue("@SumMaliat", 0);
                                cmd_Dest.Parameters.AddWithValue("@SumAvarez", 0);
                                cmd_Dest.Parameters.AddWithValue("@GerdShodeh", 0);
                                cmd_Dest.Parameters.AddWithValue("@MohlatTasviyehRaas", 0);
                                cmd_Dest.Parameters.AddWithValue("@BranchSerial", "");
                                cmd_Dest.Parameters.AddWithValue("@RFID", "");
                                cmd_Dest.Parameters.AddWithValue("@TakhfifPersent", 0);
                                cmd_Dest.Parameters.AddWithValue("@TotalVazn", Invoice_DataDest.TotalVazn);
                                cmd_Dest.Parameters.AddWithValue("@PreInvoiceId", Invoice_DataDest.PreInvoiceId.ToDbNullValueIfZero());
                                cmd_Dest.Parameters.AddWithValue("@SumTakhfifSatri", Invoice_DataDest.SumTakhfifSatri);
                                cmd_Dest.Parameters.AddWithValue("@SumFewBox", Invoice_DataDest.SumFewBox);
                                cmd_Dest.Parameters.AddWithValue("@QC", Invoice_DataDest.QC);
                                cmd_Dest.Parameters.AddWithValue("@Shenaseh_Taeed", Invoice_DataDest.Shenaseh_Taeed);
                                cmd_Dest.Parameters.AddWithValue("@ShamsiDate", Invoice_DataDest.ShamsiDate);
                                cmd_Dest.Parameters.AddWithValue("@ShamsiSeasonIndex", Invoice_DataDest.ShamsiSeasonIndex);
                                cmd_Dest.Parameters.AddWithValue("@ShamsiSeasonName", Invoice_DataDest.ShamsiSeasonName);
                                cmd_Dest.Parameters.AddWithValue("@ShamsiMonthIndex", Invoice_DataDest.ShamsiMonthIndex);
                                cmd_Dest.Parameters.AddWithValue("@ShamsiMonthName", Invoice_DataDest.ShamsiMonthName);
                                cmd_Dest.Parameters.AddWithValue("@ShamsiDayOfWeekIndex", Invoice_DataDest.ShamsiDayOfWeekIndex);
                                cmd_Dest.Parameters.AddWithValue("@ShamsiDayOfWeekName", Invoice_DataDest.ShamsiDayOfWeekName);

                                cmd_Dest.CommandType = CommandType.StoredProcedure;
                                // If the scalar result is null, InvoiceIdDest stays 0 and the
                                // destination items get InvoiceId 0. The id check before commit
                                // then fails for any positive source id, and everything is rolled
                                // back.
                                Object _result = cmd_Dest.ExecuteScalar();
                                if (_result != null)
                                {
                                    InvoiceIdDest = Convert.ToInt32(_result);
                                }


                                // The id is written back to the caller's destination object even
                                // if the transaction is rolled back later, just as the source id
                                // was.
                                Invoice_DataDest.InvoiceId = InvoiceIdDest;

                                // Every destination item is inserted whatever the InvoiceType, and
                                // none of them changes stock.
                                for (int i = 0; i < Invoice_DataDest.InvoiceItem.Count; i++)
                                {

                                    Invoice_DataDest.InvoiceItem[i].InvoiceId = InvoiceIdDest;
                                    Tbl_Invoice_ItemsDA.Insert(Invoice_DataDest.InvoiceItem[i], cmd_Dest);
                                }


                                // SanadId stays 0 when no Sanad is written, and that skips the
                                // Update and SanadIndex steps below.
                                int SanadId = 0;
                                // 'H' builds a Sanad whose item lines carry amounts in Bed and
                                // whose single balancing line carries their sum in Bes.
                                if (Invoice_Data.InvoiceType == 'H')
                                {

                                    //saving new Sanad
                                    SanadDATA _NewSanad = new SanadDATA();
                                    SarfaslDATA _SarfaslData = new SarfaslDATA();
                                    // This first lookup uses item [0] and is replaced inside the
                                    // loop, so it matters only when no item has a positive
                                    // AvePurchasePrice. If InvoiceItem is empty, the [0] access
                                    // throws and the transaction is rolled back.
                                    _SarfaslData = TblSarfaslDA.GetByIdByDapper(Invoice_Data.InvoiceItem[0].SarfaslMHazinehId);
                                    decimal SumDestAmount = 0;
                                    _NewSanad.SanadDate = Invoice_Data.InvoiceDate;
                                    _NewSanad.SanadTime = Invoice_Data.TimeUser;
                                    _NewSanad.StatusId = 1;
                                    // The Sanad's user is the signed-in user from HomePageForm,
                                    // not Invoice_Data.UserId.
                                    _NewSanad.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    // Both numbers are read through cmd_Dest inside the
                                    // transaction. SanadNumber2 is fetched from the SanadNumber1
                                    // just chosen, so the two calls must run in this order.
                                    _NewSanad.SanadNumber1 = TblSanadDA.RetMaxSanadNumber1(_NewSanad.SanadDate, cmd_Dest);
                                    _NewSanad.SanadNumber2 = TblSanadDA.RetMaxSanadNumber2(_NewSanad.SanadNumber1, cmd_Dest);
                                    // The header comment names only the Anbar of item [0], even if
                                    // the items come from different Anbars.
                                    _NewSanad.Comment = "حواله خروج از " + Invoice_Data.InvoiceItem[0].TheAnbar.AnbarName + " و ورود به مرکز هزینه";



                                    // An item whose AvePurchasePrice is zero or less gets no Sanad
                                    // line and adds nothing to the sum. It stays in the invoice,
                                    // and its stock was still changed above.
                                    for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                    {
                                        if (Invoice_Data.InvoiceItem[i].AvePurchasePrice > 0)
                                        {
                                            SanadDetailDATA _rec = new SanadDetailDATA();
                                            // Each line uses the account of the item's
                                            // SarfaslMHazinehId. _SarfaslData is reassigned for
                                            // every included item, so after the loop it holds the
                                            // last included item's account.
                                            _SarfaslData = TblSarfaslDA.GetByIdByDapper(Invoice_Data.InvoiceItem[i].SarfaslMHazinehId);
                                            _rec.Col_Code = _SarfaslData.Col_Code;
                                            _rec.Moien_Code = _SarfaslData.Moien_Code;
                                            _rec.Tafzili_Code = _SarfaslData.Tafzili_Code;
                                            // Example: AvePurchasePrice 2500 and Few 4 give Bed
                                            // 10000.
                                            _rec.Bed = Invoice_Data.InvoiceItem[i].AvePurchasePrice * Invoice_Data.InvoiceItem[i].Few;
                                            _rec.Bes = 0;

                                            // The line text holds the product name, Few with the
                                            // UOM name, and the purchase price, plus the item's
                                            // Description on a further line when Description is
                                            // not empty. A null Description is not equal to "", so
                                            // it also takes this branch and adds nothing visible.
                                            if (Invoice_Data.InvoiceItem[i].Description != "")
                                            {
                                                _rec.CommentLine = (Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " \n " + _CommonDA.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString())) + "  " + Invoice_Data.InvoiceItem[i].theUOM.UOMName + " - و فی خرید " + _CommonDA.FixedMyNumber(Invoice_Data.InvoiceItem[i].AvePurchasePrice.ToString()) + " \n " + Invoice_Data.InvoiceItem[i].Description;
                                            }
                                            else
                                            {
                                                _rec.CommentLine = (Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " \n " + _CommonDA.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString())) + "  " + Invoice_Data.InvoiceItem[i].theUOM.UOMName + " - و فی خرید " + _CommonDA.FixedMyNumber(Invoice_Data.InvoiceItem[i].AvePurchasePrice.ToString());
                                            }
                                            // Each item line carries the item's own
                                            // ExpenseCenterId, while the balancing line below uses
                                            // 0.
                                            _rec.ExpenseCenterId = Invoice_Data.InvoiceItem[i].ExpenseCenterId;
                                            // Example: items worth 10000 and 6000 make
                                            // SumDestAmount 16000.
                                            SumDestAmount = SumDestAmount + _rec.Bed;
                                            _NewSanad.SanadDetails.Add(_rec);
                                        }
                                    }

                                    // Only a positive total writes a Sanad. If no item has a
                                    // positive AvePurchasePrice, the invoices still commit, with
                                    // no Sanad.
                                    if (SumDestAmount > 0)
                                    {
                                        SanadDetailDATA _recDest = new SanadDetailDATA();
                                        // The balancing line posts to the setting account read
                                        // before the transaction. In the example it gets Bes 16000
                                        // against Bed lines of 10000 and 6000, so the Sanad
                                        // balances.
                                        _recDest.Col_Code = dataSarfasl.Col_Code;
                                        _recDest.Moien_Code = dataSarfasl.Moien_Code;
                                        _recDest.Tafzili_Code = dataSarfasl.Tafzili_Code;
                                        // Its text is the SarfaslName left in _SarfaslData by the
                                        // loop, which is the last included item's account name,
                                        // not the setting account's name.
                                        _recDest.CommentLine = _SarfaslData.SarfaslName;
                                        _recDest.Bed = 0;
                                        _recDest.Bes = SumDestAmount;
                                        _recDest.ExpenseCenterId = 0;
                                        _NewSanad.SanadDetails.Add(_recDest);
                                        // TblSanadDA.Insert returns the new Sanad id, and that id
                                        // decides below whether the invoices are linked.
                                        SanadId = TblSanadDA.Insert(_NewSanad, cmd_Dest);
                                    }

                                    // A SanadId of 0, from Insert or from skipping the Sanad,
                                    // leaves both invoices unlinked.
                                    if (SanadId > 0)
                                    {
                                        // The number text is SanadNumber1 alone, or
                                        // SanadNumber1/SanadNumber2 when the second is positive.
                                        // For example, 12 and 3 give "12/3", and 12 and 0 give
                                        // "12".
                                        string TempComma = _NewSanad.SanadNumber1.ToString();
                                        if (_NewSanad.SanadNumber2 > 0)
                                        {
                                            TempComma = TempComma + "/" + _NewSanad.SanadNumber2.ToString();
                                        }
                                        // Update gives both invoices the same SanadId and number
                                        // text, running on cmd_Dest inside the transaction.
                                        Update(InsertedInvoiceId, SanadId, TempComma, cmd_Dest);
                                        Update(InvoiceIdDest, SanadId, TempComma, cmd_Dest);

                                        // Two SanadIndex rows with CheckId 0 tie the Sanad to each
                                        // invoice. _rec is replaced by a new object before the
                                        // second insert, so the first row is not changed.
                                        SanadIndexDATA _rec = new SanadIndexDATA();
                                        _rec.InvoiceId = InsertedInvoiceId;
                                        _rec.CheckId = 0;
                                        _rec.SanadId = SanadId;
                                        TblSanadIndexDA.Insert(_rec, cmd_Dest);
                                        _rec = new SanadIndexDATA();
                                        _rec.InvoiceId = InvoiceIdDest;
                                        _rec.CheckId = 0;
                                        _rec.SanadId = SanadId;
                                        TblSanadIndexDA.Insert(_rec, cmd_Dest);
                                    }
                                }
                                else if (Invoice_Data.InvoiceType == 'G')
                                {

                                    //saving new Sanad
                                    SanadDATA _NewSanad = new SanadDATA();
                                    SarfaslDATA _SarfaslData = new SarfaslDATA();
                                    // 'G' repeats the 'H' steps with the sides swapped: item
                                    // amounts go to Bes and their sum goes to Bed. The same [0]
                                    // lookups apply, and an empty item list throws here too.
                                    _SarfaslData = TblSarfaslDA.GetByIdByDapper(Invoice_Data.InvoiceItem[0].SarfaslMHazinehId);
                                    decimal SumDestAmount = 0;
                                    _NewSanad.SanadDate = Invoice_Data.InvoiceDate;
                                    _NewSanad.SanadTime = Invoice_Data.TimeUser;
                                    _NewSanad.StatusId = 1;
                                    _NewSanad.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    _NewSanad.SanadNumber1 = TblSanadDA.RetMaxSanadNumber1(_NewSanad.SanadDate, cmd_Dest);
                                    _NewSanad.SanadNumber2 = TblSanadDA.RetMaxSanadNumber2(_NewSanad.SanadNumber1, cmd_Dest);
                                    // The header text describes a returning Havaleh and names the
                                    // Anbar of item [0] as the receiving one. Each line's text
                                    // below starts with the same returning-Havaleh wording.
                                    _NewSanad.Comment = "حواله برگشتی از مرکز هزینه  و ورود به" + Invoice_Data.InvoiceItem[0].TheAnbar.AnbarName;



                                    for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                    {
                                        if (Invoice_Data.InvoiceItem[i].AvePurchasePrice > 0)
                                        {
                                            SanadDetailDATA _rec = new SanadDetailDATA();
                                            _SarfaslData = TblSarfaslDA.GetByIdByDapper(Invoice_Data.InvoiceItem[i].SarfaslMHazinehId);
                                            _rec.Col_Code = _SarfaslData.Col_Code;
                                            _rec.Moien_Code = _SarfaslData.Moien_Code;
                                            _rec.Tafzili_Code = _SarfaslData.Tafzili_Code;
                                            _rec.Bed = 0;
                                            // Example: AvePurchasePrice 2500 and Few 4 give Bes
                                            // 10000, the mirror of the 'H' case.
                                            _rec.Bes = Invoice_Data.InvoiceItem[i].AvePurchasePrice * Invoice_Data.InvoiceItem[i].Few;

                                            if (Invoice_Data.InvoiceItem[i].Description != "")
                                            {
                                                _rec.CommentLine = "حواله برگشتی " + (Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " \n " + _CommonDA.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString())) + "  " + Invoice_Data.InvoiceItem[i].theUOM.UOMName + " - و فی خرید " + _CommonDA.FixedMyNumber(Invoice_Data.InvoiceItem[i].AvePurchasePrice.ToString()) + " \n " + Invoice_Data.InvoiceItem[i].Description;
                                            }
                                            else
                                            {
                                                _rec.CommentLine = "حواله برگشتی " + (Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " \n " + _CommonDA.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString())) + "  " + Invoice_Data.InvoiceItem[i].theUOM.UOMName + " - و فی خرید " + _CommonDA.FixedMyNumber(Invoice_Data.InvoiceItem[i].AvePurchasePrice.ToString());
                                            }
                                            _rec.ExpenseCenterId = Invoice_Data.InvoiceItem[i].ExpenseCenterId;
                                            // The sum reads Bes here, not Bed. Reading Bed would
                                            // always add 0, so no Sanad would be written.
                                            SumDestAmount = SumDestAmount + _rec.Bes;
                                            _NewSanad.SanadDetails.Add(_rec);
                                        }
                                    }

                                    if (SumDestAmount > 0)
                                    {
                                        SanadDetailDATA _recDest = new SanadDetailDATA();
                                        _recDest.Col_Code = dataSarfasl.Col_Code;
                                        _recDest.Moien_Code = dataSarfasl.Moien_Code;
                                        _recDest.Tafzili_Code = dataSarfasl.Tafzili_Code;
                                        _recDest.CommentLine = _SarfaslData.SarfaslName;
                                        // With items of 10000 and 6000, the balancing line gets
                                        // Bed 16000 on the setting account, so the Sanad balances
                                        // again.
                                        _recDest.Bed = SumDestAmount;
                                        _recDest.Bes = 0;
                                        _recDest.ExpenseCenterId = 0;
                                        _NewSanad.SanadDetails.Add(_recDest);
                                        SanadId = TblSanadDA.Insert(_NewSanad, cmd_Dest);
                                    }

                                    // Linking works as in the 'H' branch: the same number text,
                                    // the same two Update calls and the same two SanadIndex rows.
                                    if (SanadId > 0)
                                    {
                                        string TempComma = _NewSanad.SanadNumber1.ToString();
                                        if (_NewSanad.SanadNumber2 > 0)
                                        {
                                            TempComma = TempComma + "/" + _NewSanad.SanadNumber2.ToString();
                                        }
                                        Update(InsertedInvoiceId, SanadId, TempComma, cmd_Dest);
                                        Update(InvoiceIdDest, SanadId, TempComma, cmd_Dest);

                                        SanadIndexDATA _rec = new SanadIndexDATA();
                                        _rec.InvoiceId = InsertedInvoiceId;
                                        _rec.CheckId = 0;
                                        _rec.SanadId = SanadId;
                                        TblSanadIndexDA.Insert(_rec, cmd_Dest);
                                        _rec = new SanadIndexDATA();
                                        _rec.InvoiceId = InvoiceIdDest;
                                        _rec.CheckId = 0;
                                        _rec.SanadId = SanadId;
                                        TblSanadIndexDA.Insert(_rec, cmd_Dest);

                                    }

                                }

                                // Commit requires the destination id to be exactly one more than
                                // the source id: source 500 needs destination 501. If another
                                // insert took an id in between and the destination got 502, the
                                // whole transaction, Sanad included, is rolled back and the user
                                // is asked to register again.
                                if (InsertedInvoiceId + 1 != InvoiceIdDest)
                                {
                                    _ret = false;
                                    // After this Rollback the result is false, but the objects
                                    // passed in keep the ids assigned above.
                                    transaction.Rollback();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("بعلت ترافیک کاری ، لطفا دوباره ثبت نمایید");
                                }
                                else
                                {
                                    // This is the only commit. Every other way out of the try ends
                                    // in a rollback.
                                    transaction.Commit();
                                }

                            }

                            //---------------------------------------------------------------------------------------------------------------------------------

                        }

                        catch (Exception ex)
                        {
                            // Any exception after BeginTransaction lands here, whether from the
                            // inserts, stock updates, lookups or Sanad writes. Rollback then
                            // undoes every row of both invoices.
                            _ret = false;
                            transaction.Rollback();
                            // An error text that contains NC_IX_InvoiceTypeInvoiceNumber is shown
                            // as a duplicate Havaleh number message. Any other error is shown with
                            // its own text.
                            if (ex.Message.IndexOf("NC_IX_InvoiceTypeInvoiceNumber") >= 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nشماره حواله تکراری است ، لطفا اصلاح فرمایید", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }

                    }

                }
                    catch (Exception ex)
                    {
                        // Reached when Open or BeginTransaction fails, or when something throws
                        // inside the inner catch. No rollback is tried here.
                        _ret = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            //---------------------------------------------------------------------------------------------------------------------------------

            return _ret;
        }
    }
}
