/*
 * Reads and writes cake orders in the SefareshCake table, together with their SefareshCakeItem
 * rows. It keeps accounting vouchers (SanadDATA with SanadDetailDATA lines) in step with the
 * deposit and Amani amounts recorded on each order. Insert, Update and Delete open one
 * SqlConnection and SqlTransaction and hand a single SqlCommand to the helpers in this class and
 * to the item and Sanad data-access classes, so those writes commit or roll back together. The
 * Beyaneh voucher is written inside that transaction, while the Amani voucher is written after it
 * has committed, through calls that take no command. Most methods report errors through
 * XtraMessageBox instead of throwing, so callers learn of failure from return values such as 0,
 * null, an empty result or the NetWorkCode out value.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Data-access class for cake orders. Methods that take no SqlCommand open and dispose their
    /// own connection. Methods that take one run on the caller's connection and transaction, and
    /// reset the command's type, text and parameters before executing. An instance therefore holds
    /// no open resources between calls.
    /// </summary>
    public class SefareshCakeDA
    {

        /// <summary>
        /// Holds the connection string read once in the constructor. Because it is copied at that
        /// moment, a later change to SplashForm.ConStr is not seen by an instance that already
        /// exists.
        /// </summary>
        private string _ConSTR;
        /// <summary>
        /// SplashForm.ConStr must already be set when an instance is created, since every
        /// connection this class opens uses the value captured here.
        /// </summary>
        public SefareshCakeDA()
        {

            _ConSTR = SplashForm.ConStr;
        }


        /// <summary>
        /// Saves a new order and returns its SefareshCakeId, or 0 if the header, items or Beyaneh
        /// voucher could not be saved. The out parameter receives the number from
        /// MaxSefareshCakeNumber even when 0 is returned. The header insert, barcode update, item
        /// inserts and Beyaneh voucher share one transaction, so a failure in any of them leaves no
        /// order row. On success the passed object is updated in place with its new id and number,
        /// and each item gets the new id.
        /// </summary>
        public int Insert(SefareshCakeDATA SefareshCake_DATA, out int SefareshCake_Number) 
        {
            // The helper objects are created per call and hold no state between calls. The
            // accounting-related ones are only used when a deposit or Amani amount is positive.
            SefareshCakeItemDA SefareshCakeItem_DA = new SefareshCakeItemDA();
            CommonDA Common_DA = new CommonDA();
            SanadDA Sanad_DA = new SanadDA();
            SoftwareSettingDA _SoftwareSettingDA = new SoftwareSettingDA();



            CustomerDA _CustomerDA = new CustomerDA();
            // This empty instance is replaced by the customer lookup before any of its fields are
            // read; it only gives the variable an initial value.
            CustomerData Customer_Data = new CustomerData();
            SarfaslDA _SarfaslDA = new SarfaslDA();

            // _Out carries the new order id and is the method's result. It stays 0 until the
            // INSERT returns an identity, and the outer catch resets it to 0 when the transaction
            // is rolled back.
            int _Out = 0;
            // SanadId and AmaniGetPriceSanadId hold the ids of the two vouchers this method may
            // create. Neither is returned; each is only written onto the order row through
            // UpdateCakeSanadId or UpdateAmaniGetPriceSanadId.
            int SanadId = 0;
            int AmaniGetPriceSanadId = 0;


            // The order number is fetched on its own connection before the transaction begins. It
            // is assigned to the out parameter first, so the caller sees it whether or not the
            // save succeeds, and a failed lookup yields 0 here.
            SefareshCake_Number = MaxSefareshCakeNumber();
            // The barcode is derived from the identity, which doesn't exist until the row is
            // inserted. So the row is first written with an empty barcode, and UpdateBarcode fills
            // it in once the id is known.
            SefareshCake_DATA.SefareshCakeBarcode = "";

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The trailing select scope_identity() runs in the same batch and returns the
                    // identity generated by this INSERT in this scope, ignoring identities created
                    // by triggers. ExecuteScalar below reads it as the new SefareshCakeId.
                    theCommand.CommandText = "Insert Into SefareshCake  (SefareshCakeNumber,CustomerId,SefareshDahandehName,SefareshDahandehTel,TahivilGirandehName,TahivilGirandehTel,  SefareshDate,SefareshTime,TahvilDate,TahvilTime,TahvilAddress,Comment,SefareshCakeBarcode,BeyanehNaghd,  BeyanehCart,BeyanehCartAccountId,Status,TahvilType,AmaniAnbarId,AmaniProductId ,AmaniComment,AmaniFew,AmaniPrice,AmaniTotalPrice,  AmaniNaghd,AmaniCart,AmaniCartAccountId,UserId,DriverId,MasoolSefareshOfCake)  values    (@SefareshCakeNumber,@CustomerId,@SefareshDahandehName,@SefareshDahandehTel,@TahivilGirandehName,@TahivilGirandehTel,  @SefareshDate,@SefareshTime,@TahvilDate,@TahvilTime,@TahvilAddress,@Comment,@SefareshCakeBarcode,@BeyanehNaghd,  @BeyanehCart,@BeyanehCartAccountId,@Status,@TahvilType ,@AmaniAnbarId,@AmaniProductId,@AmaniComment,@AmaniFew,@AmaniPrice,@AmaniTotalPrice,  @AmaniNaghd,@AmaniCart,@AmaniCartAccountId,@UserId,@DriverId,@MasoolSefareshOfCake)  select scope_identity() as SefareshCakeId  "; theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SefareshCakeNumber", SefareshCake_Number);
                    theCommand.Parameters.AddWithValue("@CustomerId", SefareshCake_DATA.CustomerId);
                    theCommand.Parameters.AddWithValue("@SefareshDahandehName", SefareshCake_DATA.SefareshDahandehName);
                    theCommand.Parameters.AddWithValue("@SefareshDahandehTel", SefareshCake_DATA.SefareshDahandehTel);
                    theCommand.Parameters.AddWithValue("@TahivilGirandehName", SefareshCake_DATA.TahivilGirandehName);
                    theCommand.Parameters.AddWithValue("@TahivilGirandehTel", SefareshCake_DATA.TahivilGirandehTel);
                    // Dates and times are passed as the object holds them. SefareshDate is reused
                    // below as the voucher date, and SefareshTime as the voucher time.
                    theCommand.Parameters.AddWithValue("@SefareshDate", SefareshCake_DATA.SefareshDate);
                    theCommand.Parameters.AddWithValue("@SefareshTime", SefareshCake_DATA.SefareshTime);

                    theCommand.Parameters.AddWithValue("@TahvilDate", SefareshCake_DATA.TahvilDate);
                    theCommand.Parameters.AddWithValue("@TahvilTime", SefareshCake_DATA.TahvilTime);
                    theCommand.Parameters.AddWithValue("@TahvilAddress", SefareshCake_DATA.TahvilAddress);
                    theCommand.Parameters.AddWithValue("@Comment", SefareshCake_DATA.Comment);

                    theCommand.Parameters.AddWithValue("@SefareshCakeBarcode", SefareshCake_DATA.SefareshCakeBarcode);
                    theCommand.Parameters.AddWithValue("@BeyanehNaghd", SefareshCake_DATA.BeyanehNaghd);
                    theCommand.Parameters.AddWithValue("@BeyanehCart", SefareshCake_DATA.BeyanehCart);
                    // Optional foreign keys are sent as typed Int parameters. When the id is 0 or
                    // negative the parameter holds DBNull, so an order without a card account
                    // stores NULL rather than 0. The later readers only follow ids that are
                    // positive.
                    if (SefareshCake_DATA.BeyanehCartAccountId > 0)
                    {
                        theCommand.Parameters.Add(new SqlParameter("@BeyanehCartAccountId", SqlDbType.Int)).Value = SefareshCake_DATA.BeyanehCartAccountId;
                    }
                    else
                    {
                        theCommand.Parameters.Add(new SqlParameter("@BeyanehCartAccountId", SqlDbType.Int)).Value = DBNull.Value;
                    }
                    theCommand.Parameters.AddWithValue("@Status", SefareshCake_DATA.Status);
                    theCommand.Parameters.AddWithValue("@TahvilType", SefareshCake_DATA.TahvilType);

                    // The Amani warehouse and product follow the same rule. When either id is
                    // missing, the row keeps NULL in that column, and the inner joins in
                    // FindDataSetDTO then return no Amani row for the order.
                    if (SefareshCake_DATA.AmaniAnbarId > 0)
                    {
                        theCommand.Parameters.Add(new SqlParameter("@AmaniAnbarId", SqlDbType.Int)).Value = SefareshCake_DATA.AmaniAnbarId;
                    }
                    else
                    {
                        theCommand.Parameters.Add(new SqlParameter("@AmaniAnbarId", SqlDbType.Int)).Value = DBNull.Value;
                    }
                    if (SefareshCake_DATA.AmaniProductId > 0)
                    {
                        theCommand.Parameters.Add(new SqlParameter("@AmaniProductId", SqlDbType.Int)).Value = SefareshCake_DATA.AmaniProductId;
                    }
                    else
                    {
                        theCommand.Parameters.Add(new SqlParameter("@AmaniProductId", SqlDbType.Int)).Value = DBNull.Value;
                    }
                    // Amani quantity, price, total and payments are stored exactly as supplied.
                    // AmaniTotalPrice is not recomputed from AmaniFew and AmaniPrice anywhere in
                    // this class.
                    theCommand.Parameters.AddWithValue("@AmaniComment", SefareshCake_DATA.AmaniComment);
                    theCommand.Parameters.AddWithValue("@AmaniFew", SefareshCake_DATA.AmaniFew);
                    theCommand.Parameters.AddWithValue("@AmaniPrice", SefareshCake_DATA.AmaniPrice);
                    theCommand.Parameters.AddWithValue("@AmaniTotalPrice", SefareshCake_DATA.AmaniTotalPrice);
                    theCommand.Parameters.AddWithValue("@AmaniNaghd", SefareshCake_DATA.AmaniNaghd);
                    theCommand.Parameters.AddWithValue("@AmaniCart", SefareshCake_DATA.AmaniCart);
                    if (SefareshCake_DATA.AmaniCartAccountId > 0)
                    {
                        theCommand.Parameters.Add(new SqlParameter("@AmaniCartAccountId", SqlDbType.Int)).Value = SefareshCake_DATA.AmaniCartAccountId;
                    }
                    else
                    {
                        theCommand.Parameters.Add(new SqlParameter("@AmaniCartAccountId", SqlDbType.Int)).Value = DBNull.Value;
                    }

                    theCommand.Parameters.AddWithValue("@UserId", SefareshCake_DATA.UserId);

                    // DriverId uses the same 0-to-NULL mapping. UpdateInvoiceIdDriverId writes
                    // this column again later with the same mapping.
                    if (SefareshCake_DATA.DriverId > 0)
                    {
                        theCommand.Parameters.Add(new SqlParameter("@DriverId", SqlDbType.Int)).Value = SefareshCake_DATA.DriverId;
                    }
                    else
                    {
                        theCommand.Parameters.Add(new SqlParameter("@DriverId", SqlDbType.Int)).Value = DBNull.Value;
                    }
                    // The readers in this class wrap MasoolSefareshOfCake in ISNULL, so a NULL
                    // stored in this column comes back as an empty string.
                    theCommand.Parameters.AddWithValue("@MasoolSefareshOfCake", SefareshCake_DATA.MasoolSefareshOfCake);
                    try
                    {
                        // Opening happens inside the outer try. If the connection fails, only a
                        // message is shown, _Out stays 0, and the method returns 0 without
                        // reaching the Amani section.
                        theConnection.Open();
                        using (SqlTransaction tr = theConnection.BeginTransaction())
                        {
                            // The command must be enlisted in the transaction before it is handed
                            // to UpdateBarcode and the item inserts, because they reuse this same
                            // object. ADO.NET refuses to run a command on a connection with a
                            // pending local transaction unless the command carries that
                            // transaction.
                            theCommand.Transaction = tr;
                            try
                            {
                                // scope_identity returns a numeric value, which ExecuteScalar
                                // hands back boxed as a decimal and Convert.ToInt32 narrows. If
                                // nothing comes back, _Out stays 0 and the steps below run with id
                                // 0.
                                object ret = theCommand.ExecuteScalar();
                                if (ret != null)
                                {
                                    _Out = Convert.ToInt32(ret);

                                }
                                // The caller's object gets its id before the items are written, so
                                // each item can be tagged with it.
                                SefareshCake_DATA.SefareshCakeId = _Out;
                                // UpdateBarcode overwrites the command's text and parameters.
                                // Nothing from the INSERT statement is relied on after this call.
                                UpdateBarcode(_Out, theCommand);
                                // SefareshCakeNumber is written back here, and the voucher line
                                // texts below read it from the object.
                                SefareshCake_DATA.SefareshCakeNumber = SefareshCake_Number;

                                // Every item is inserted on the shared command inside the
                                // transaction. An empty TheSefareshCakeItem list leaves a header
                                // with no items. A null list throws, and the outer catch turns
                                // that into a rollback and a return of 0.
                                for (int i = 0; i < SefareshCake_DATA.TheSefareshCakeItem.Count; i++)
                                {
                                    SefareshCake_DATA.TheSefareshCakeItem[i].SefareshCakeId = _Out;
                                    SefareshCakeItem_DA.Insert(SefareshCake_DATA.TheSefareshCakeItem[i], theCommand);
                                }

                                #region SaveSanadBeyaneh
                                // A Beyaneh voucher is written only when either deposit amount is
                                // positive. It has a Bed line for the cash part, a Bed line for
                                // the card part, and one Bes line for their sum. Example:
                                // BeyanehNaghd 500 and BeyanehCart 300 give Bed lines of 500 and
                                // 300 and a Bes line of 800, so both sides total 800. With
                                // BeyanehCart 0 only the cash Bed line is added.
                                if (SefareshCake_DATA.BeyanehNaghd > 0 || SefareshCake_DATA.BeyanehCart > 0)
                                {
                                    SanadDATA Sanad = new SanadDATA();
                                    Sanad.SanadDate = SefareshCake_DATA.SefareshDate;
                                    Sanad.End_Save = false;
                                    // SanadNumber1 is derived from the voucher date and
                                    // SanadNumber2 from SanadNumber1, both through SanadDA. These
                                    // overloads take no command, unlike the ones Update passes
                                    // theCommand to when it renumbers an edited voucher.
                                    Sanad.SanadNumber1 = Sanad_DA.RetMaxSanadNumber1(Sanad.SanadDate);
                                    Sanad.SanadNumber2 = Sanad_DA.RetMaxSanadNumber2(Sanad.SanadNumber1);
                                    Sanad.SaveFromAuto = false;
                                    Sanad.SaveFromInvoice = false;
                                    // The voucher's user is the one signed in, taken from
                                    // HomePageForm.CurrentUser_Data, not the order's UserId. The
                                    // edit path in Update uses the order's UserId instead.
                                    Sanad.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    // The voucher comment joins a fixed text with the order number
                                    // and the order's Comment. A null Comment adds nothing,
                                    // because C# string concatenation treats null as empty.
                                    Sanad.Comment = "سفارش کیک شماره " + SefareshCake_Number + " " + SefareshCake_DATA.Comment;
                                    Sanad.StatusId = 1;
                                    // SanadType and StatusId get the same fixed values in every
                                    // voucher this class builds. A change made here has to be
                                    // repeated in each of the other builders.
                                    Sanad.SanadType = 20;
                                    Sanad.SanadTime = SefareshCake_DATA.SefareshTime;

                                    if (SefareshCake_DATA.BeyanehNaghd > 0)
                                    {
                                        // The cash line's accounts come from a setting that holds
                                        // a Sarfasl id. An id of 0 or less means the setting is
                                        // not set, and the whole save is rolled back with a
                                        // message and returns 0.
                                        int SarfaslSandoghOfBeyaneh = _SoftwareSettingDA.GetIdByName("SarfaslSandoghOfBeyaneh");
                                        if (SarfaslSandoghOfBeyaneh > 0)
                                        {

                                            try
                                            {
                                                // A positive id that resolves to no Sarfasl row is
                                                // also rejected. The rollback leaves no order row,
                                                // items or barcode behind.
                                                SarfaslDATA _SarfaslDATA = _SarfaslDA.GetByIdByDapper(SarfaslSandoghOfBeyaneh);
                                                if (_SarfaslDATA == null)
                                                {
                                                    XtraMessageBox.Show("کاربر گرامی : \n\nدر تنظیمات نرم افزار - تنظیمات عمومی ، نام سرفصل مربوط به صندوق بیعانه نامعتبر است .");
                                                    tr.Rollback();
                                                    return 0;
                                                }



                                                SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                                // Col_Code, Moien_Code and Tafzili_Code are copied
                                                // together as the three parts of one account
                                                // reference. The cash amount goes on the Bed side
                                                // with Bes at 0.
                                                SanadDetail.Col_Code = _SarfaslDATA.Col_Code;
                                                SanadDetail.Moien_Code = _SarfaslDATA.Moien_Code;
                                                SanadDetail.Tafzili_Code = _SarfaslDATA.Tafzili_Code;
                                                SanadDetail.Bed = SefareshCake_DATA.BeyanehNaghd;
                                                SanadDetail.Bes = 0;
                                                // The line text includes the orderer's name and the
                                                // order number written back to the object after the
                                                // header insert.
                                                SanadDetail.CommentLine = "دریافت نقدی بیعانه کیک از " + SefareshCake_DATA.SefareshDahandehName + " بابت سفارش شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                                SanadDetail.TypeLine = "";
                                                Sanad.SanadDetails.Add(SanadDetail);

                                            }
                                            catch (Exception ex)
                                            {
                                                // Any exception while looking up the Sarfasl or
                                                // building the line undoes the header and items
                                                // already written in this transaction.
                                                XtraMessageBox.Show(ex.Message);
                                                tr.Rollback();
                                                return 0;
                                            }
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show("کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، سرفصل مرتبط به صندوق ، تعیین نشده است  ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                            tr.Rollback();
                                            return 0;
                                        }
                                    }

                                    // The card line takes its account codes from
                                    // TheBeyanehCartAccount, which the caller must set whenever
                                    // BeyanehCart is positive. If it is null, the property access
                                    // throws and the catch rolls everything back and returns 0.
                                    if (SefareshCake_DATA.BeyanehCart > 0)
                                    {
                                        try
                                        {

                                            SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                            SanadDetail.Col_Code = SefareshCake_DATA.TheBeyanehCartAccount.Col_Code;
                                            SanadDetail.Moien_Code = SefareshCake_DATA.TheBeyanehCartAccount.Moien_Code;
                                            SanadDetail.Tafzili_Code = SefareshCake_DATA.TheBeyanehCartAccount.Tafzili_Code;
                                            SanadDetail.Bed = SefareshCake_DATA.BeyanehCart;
                                            SanadDetail.Bes = 0;
                                            SanadDetail.CommentLine = "دریافت بصورت کارت بیعانه کیک از " + SefareshCake_DATA.SefareshDahandehName + " بابت سفارش شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                            SanadDetail.TypeLine = "";
                                            Sanad.SanadDetails.Add(SanadDetail);

                                        }
                                        catch (Exception ex)
                                        {
                                            XtraMessageBox.Show(ex.Message);
                                            tr.Rollback();
                                            return 0;
                                        }
                                    }

                                    // The Bes line needs a counterparty account, so the
                                    // HasDefaultOfSefareshCustomer setting must be on even when
                                    // the order names its own customer; otherwise the save is
                                    // rolled back. When it is on, a positive CustomerId on the
                                    // order wins, and the DefaultCustomerIdOfSefaresh setting is
                                    // only the fallback.
                                    if (_SoftwareSettingDA.GetBoolByName("HasDefaultOfSefareshCustomer"))
                                    {
                                        int DefaultCustomerIdOfSefaresh = _SoftwareSettingDA.GetIdByName("DefaultCustomerIdOfSefaresh");
                                        if (SefareshCake_DATA.CustomerId > 0)
                                        {
                                            DefaultCustomerIdOfSefaresh = SefareshCake_DATA.CustomerId;
                                        }
                                        try
                                        {
                                            // The lookup, the line building, the voucher insert
                                            // and the link update all share this try. Any
                                            // exception among them rolls the transaction back and
                                            // returns 0.
                                            Customer_Data = _CustomerDA.GetByIdByDapper(DefaultCustomerIdOfSefaresh);

                                            // When the customer's Col_Code_Bed is non-empty, its
                                            // _Bed account codes are used; otherwise its _Bes
                                            // codes are used. Either way, the amount goes on the
                                            // Bes side of the voucher.
                                            if (Customer_Data.Col_Code_Bed != "")
                                            {
                                                SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                                SanadDetail.Col_Code = Customer_Data.Col_Code_Bed;
                                                SanadDetail.Moien_Code = Customer_Data.Moien_Code_Bed;
                                                SanadDetail.Tafzili_Code = Customer_Data.Tafzili_Code_Bed;
                                                SanadDetail.Bed = 0;
                                                // Example: a deposit of 500 cash and 300 card puts
                                                // 800 on this single Bes line, matching the two Bed
                                                // lines above.
                                                SanadDetail.Bes = SefareshCake_DATA.BeyanehNaghd + SefareshCake_DATA.BeyanehCart;
                                                SanadDetail.CommentLine = "دریافت بیعانه سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                                SanadDetail.TypeLine = "";
                                                Sanad.SanadDetails.Add(SanadDetail);


                                            }
                                            else
                                            {
                                                SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                                SanadDetail.Col_Code = Customer_Data.Col_Code_Bes;
                                                SanadDetail.Moien_Code = Customer_Data.Moien_Code_Bes;
                                                SanadDetail.Tafzili_Code = Customer_Data.Tafzili_Code_Bes;
                                                SanadDetail.Bed = 0;
                                                SanadDetail.Bes = SefareshCake_DATA.BeyanehNaghd + SefareshCake_DATA.BeyanehCart;
                                                SanadDetail.CommentLine = "دریافت بیعانه سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                                SanadDetail.TypeLine = "";
                                                Sanad.SanadDetails.Add(SanadDetail);

                                            }




                                            // The voucher is inserted on the shared command, so it
                                            // belongs to the same transaction. Its new id is then
                                            // written into the order's CakeSanadId, the column
                                            // Update and Delete later use to find it.
                                            SanadId = Sanad_DA.Insert(Sanad, theCommand);
                                            UpdateCakeSanadId(_Out, SanadId, theCommand);
                                        }
                                        catch (Exception ex)
                                        {
                                            XtraMessageBox.Show(ex.Message);
                                            tr.Rollback();
                                            return 0;
                                        }
                                    }
                                    else
                                    {
                                        // Rolled back when the counterparty setting is off: a
                                        // deposit can't be saved without its voucher.
                                        XtraMessageBox.Show("کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، طرف حساب پیش فرض ، انتخاب نشده است ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                        tr.Rollback();
                                        return 0;
                                    }

                                }
                                #endregion End Sanad

                                // Commit is reached only when every step above succeeded. Each
                                // early return rolls back before leaving the using block.
                                tr.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Any exception not handled by a nested catch lands here. The
                                // transaction is undone, _Out is reset to 0, and the Amani section
                                // below is skipped because it runs only for a positive _Out.
                                tr.Rollback();
                                _Out = 0;
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when opening the connection or starting the transaction fails;
                        // nothing has been written at that point.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }


            // The Amani voucher is saved only after the order has committed, outside the
            // transaction. None of the failures below undo the order: they show a message and
            // still return the new id, leaving AmaniGetPriceSanadId empty on the row.
            if (_Out > 0)
            {
                #region saveSanadeAmaniKala
                // Amani amounts use the same layout as the deposit: cash and card on the Bed side,
                // their sum on the customer's Bes line. Example: AmaniNaghd 200 and AmaniCart 0
                // give one Bed line of 200 and one Bes line of 200.
                if (SefareshCake_DATA.AmaniNaghd > 0 || SefareshCake_DATA.AmaniCart > 0)
                {
                    SanadDATA Sanad = new SanadDATA();
                    Sanad.SanadDate = SefareshCake_DATA.SefareshDate;
                    Sanad.End_Save = false;
                    Sanad.SanadNumber1 = Sanad_DA.RetMaxSanadNumber1(Sanad.SanadDate);
                    Sanad.SanadNumber2 = Sanad_DA.RetMaxSanadNumber2(Sanad.SanadNumber1);
                    Sanad.SaveFromAuto = false;
                    Sanad.SaveFromInvoice = false;
                    Sanad.UserId = HomePageForm.CurrentUser_Data.UserId;
                    // The Amani voucher comment uses AmaniComment instead of the order's Comment,
                    // which keeps it distinct from the deposit voucher of the same order.
                    Sanad.Comment = "کالای امانی سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber + " " + SefareshCake_DATA.AmaniComment;
                    Sanad.StatusId = 1;
                    Sanad.SanadType = 20;
                    Sanad.SanadTime = SefareshCake_DATA.SefareshTime;

                    if (SefareshCake_DATA.AmaniNaghd > 0)
                    {
                        // The Amani cash line reads the same SarfaslSandoghOfBeyaneh setting as
                        // the deposit cash line, so both post to the same cash account.
                        int SarfaslSandoghOfBeyaneh = _SoftwareSettingDA.GetIdByName("SarfaslSandoghOfBeyaneh");
                        if (SarfaslSandoghOfBeyaneh > 0)
                        {

                            try
                            {
                                SarfaslDATA _SarfaslDATA = _SarfaslDA.GetByIdByDapper(SarfaslSandoghOfBeyaneh);
                                if (_SarfaslDATA == null)
                                {
                                    XtraMessageBox.Show("کاربر گرامی : \n\nدر تنظیمات نرم افزار - تنظیمات عمومی ، نام سرفصل مربوط به صندوق بیعانه نامعتبر است .");
                                    // Returning _Out here reports the order as saved even though
                                    // no Amani voucher was written.
                                    return _Out;
                                }



                                SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                SanadDetail.Col_Code = _SarfaslDATA.Col_Code;
                                SanadDetail.Moien_Code = _SarfaslDATA.Moien_Code;
                                SanadDetail.Tafzili_Code = _SarfaslDATA.Tafzili_Code;
                                SanadDetail.Bed = SefareshCake_DATA.AmaniNaghd;
                                SanadDetail.Bes = 0;
                                SanadDetail.CommentLine = "دریافت نقدی ودیعه کالای امانی از " + SefareshCake_DATA.SefareshDahandehName + " بابت سفارش شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                SanadDetail.TypeLine = "";
                                Sanad.SanadDetails.Add(SanadDetail);

                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                                return _Out;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، سرفصل مرتبط به صندوق ، تعیین نشده است  ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return _Out;
                        }
                    }

                    // The Amani card line uses TheAmaniCartAccount, which the caller must set
                    // whenever AmaniCart is positive.
                    if (SefareshCake_DATA.AmaniCart > 0)
                    {


                        SanadDetailDATA SanadDetail = new SanadDetailDATA();
                        SanadDetail.Col_Code = SefareshCake_DATA.TheAmaniCartAccount.Col_Code;
                        SanadDetail.Moien_Code = SefareshCake_DATA.TheAmaniCartAccount.Moien_Code;
                        SanadDetail.Tafzili_Code = SefareshCake_DATA.TheAmaniCartAccount.Tafzili_Code;
                        SanadDetail.Bed = SefareshCake_DATA.AmaniCart;
                        SanadDetail.Bes = 0;
                        SanadDetail.CommentLine = "دریافت بصورت کارت ودیعه کالای امانی از " + SefareshCake_DATA.SefareshDahandehName + " بابت سفارش شماره " + SefareshCake_DATA.SefareshCakeNumber;
                        SanadDetail.TypeLine = "";
                        Sanad.SanadDetails.Add(SanadDetail);
                    }

                    // The counterparty is chosen by the same rule as for the deposit: the setting
                    // must be on, and a positive CustomerId on the order overrides the default
                    // customer.
                    if (_SoftwareSettingDA.GetBoolByName("HasDefaultOfSefareshCustomer"))
                    {
                        int DefaultCustomerIdOfSefaresh = _SoftwareSettingDA.GetIdByName("DefaultCustomerIdOfSefaresh");
                        if (SefareshCake_DATA.CustomerId > 0)
                        {
                            DefaultCustomerIdOfSefaresh = SefareshCake_DATA.CustomerId;
                        }
                        try
                        {
                            Customer_Data = _CustomerDA.GetByIdByDapper(DefaultCustomerIdOfSefaresh);

                            // The same choice between the customer's _Bed and _Bes account codes
                            // applies, with the Amani sum on the Bes side.
                            if (Customer_Data.Col_Code_Bed != "")
                            {
                                SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                SanadDetail.Col_Code = Customer_Data.Col_Code_Bed;
                                SanadDetail.Moien_Code = Customer_Data.Moien_Code_Bed;
                                SanadDetail.Tafzili_Code = Customer_Data.Tafzili_Code_Bed;
                                SanadDetail.Bed = 0;
                                SanadDetail.Bes = SefareshCake_DATA.AmaniNaghd + SefareshCake_DATA.AmaniCart;
                                SanadDetail.CommentLine = "دریافت ودیعه کالای امانی سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                SanadDetail.TypeLine = "";
                                Sanad.SanadDetails.Add(SanadDetail);


                            }
                            else
                            {
                                SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                SanadDetail.Col_Code = Customer_Data.Col_Code_Bes;
                                SanadDetail.Moien_Code = Customer_Data.Moien_Code_Bes;
                                SanadDetail.Tafzili_Code = Customer_Data.Tafzili_Code_Bes;
                                SanadDetail.Bed = 0;
                                SanadDetail.Bes = SefareshCake_DATA.AmaniNaghd + SefareshCake_DATA.AmaniCart;
                                SanadDetail.CommentLine = "دریافت ودیعه کالای امانی سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                SanadDetail.TypeLine = "";
                                Sanad.SanadDetails.Add(SanadDetail);

                            }




                            // This Sanad_DA.Insert overload takes no command, and the
                            // UpdateAmaniGetPriceSanadId overload called next opens its own
                            // connection. The two writes are therefore not part of one
                            // transaction.
                            AmaniGetPriceSanadId = Sanad_DA.Insert(Sanad);
                            UpdateAmaniGetPriceSanadId(_Out, AmaniGetPriceSanadId);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                            return _Out;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، طرف حساب پیش فرض ، انتخاب نشده است ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        // With the counterparty setting off, no Amani voucher is written and the
                        // committed order id is still returned.
                        return _Out;
                    }

                }
                #endregion end saveSanadeAmaniKala

            }
            // Returns the new id, or 0 when the header transaction did not commit.
            return _Out;
        }

        /// <summary>
        /// Builds the barcode from SplashForm._Serial followed by the id, and writes it through the
        /// caller's command, so it joins whatever transaction that command carries. Ids shorter
        /// than four digits are zero-padded to four: 7 gives _Serial+"0007", 42 gives "0042", 305
        /// gives "0305". Longer ids are appended unchanged when even and with one leading zero when
        /// odd: 1234 gives _Serial+"1234", 1235 gives _Serial+"01235".
        /// </summary>
        public void UpdateBarcode(int SefareshCakeId, SqlCommand theCommand)
        {
            string _barcode = "";
            if (SefareshCakeId.ToString().Length < 4)
            {
                // The switch handles lengths 1 to 3, which is every length the outer test lets
                // through, so _barcode is always assigned before the update.
                switch (SefareshCakeId.ToString().Length)
                {
                    case 1:
                        _barcode = SplashForm._Serial + "000" + SefareshCakeId;
                        break;
                    case 2:
                        _barcode = SplashForm._Serial + "00" + SefareshCakeId;
                        break;
                    case 3:
                        _barcode = SplashForm._Serial + "0" + SefareshCakeId;
                        break;
                }
            }
            else
            {
                long ost = 0;
                // ost receives the remainder of the id divided by 2: 0 for even ids and 1 for odd
                // positive ids. Only ost decides which branch runs.
                long bagimande = Math.DivRem(SefareshCakeId, 2, out ost);//بكقيمانده روي زوج و فرد كردن اعداد
                if (ost == 0)
                {
                    _barcode = SplashForm._Serial + SefareshCakeId;
                }
                else
                {
                    _barcode = SplashForm._Serial + "0" + SefareshCakeId;
                }
            }


            // The command arrives still holding the INSERT's text and parameter list, so its type,
            // text and parameters are all reset here.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update SefareshCake  set SefareshCakeBarcode=@SefareshCakeBarcode  Where SefareshCakeId=@SefareshCakeId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCakeId);
            theCommand.Parameters.AddWithValue("@SefareshCakeBarcode", _barcode);
            // The update matches on the id alone, so it changes at most the one order row.
            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Returns the stored barcode, with a NULL column mapped to an empty string by ISNULL.
        /// QuerySingle throws unless exactly one row matches. The empty catch turns that, and any
        /// connection error, into an empty string, so a missing order looks the same as one without
        /// a barcode.
        /// </summary>
        public string GetSefareshCakeBarcode(int SefareshCakeId)
        {

            string _barcode = "";
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = " SELECT  ISNULL(SefareshCakeBarcode,'') AS SefareshCakeBarcode   FROM         dbo.SefareshCake where SefareshCakeId=@SefareshCakeId ";
                    _barcode = db.QuerySingle<string>(sqlQuery, new { @SefareshCakeId = SefareshCakeId }, commandType: CommandType.Text);
                }
            }
            catch (Exception)
            {
            }
            return _barcode;
        }

        /// <summary>
        /// Writes only the Status column, on its own connection. FindDataSetDTO turns values 0 to 3
        /// into text labels and treats NULL as 0. Errors are shown rather than thrown, so the
        /// caller gets no signal of failure.
        /// </summary>
        public void UpdateStatus(int SefareshCakeId, int Status)
        {
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    string sqlQuery = "Update SefareshCake  set Status=@Status  Where SefareshCakeId=@SefareshCakeId ";
                    db.Execute(sqlQuery, new { @Status = Status, @SefareshCakeId = SefareshCakeId }, commandType: System.Data.CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }



        }

        /// <summary>
        /// Links an order to an invoice and a driver in one statement. An id of 0 or less stores
        /// NULL, so passing 0 clears that link. GetSefareshCakeIdFromInvoiceId reads this InvoiceId
        /// back.
        /// </summary>
        public void UpdateInvoiceIdDriverId(int SefareshCakeId, int InvoiceId, int DriverId)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Update SefareshCake  set InvoiceId=@InvoiceId, DriverId= @DriverId  Where SefareshCakeId=@SefareshCakeId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCakeId);

                    if (InvoiceId > 0)
                    {
                        theCommand.Parameters.Add(new SqlParameter("@InvoiceId", SqlDbType.Int)).Value = InvoiceId;
                    }
                    else
                    {
                        theCommand.Parameters.Add(new SqlParameter("@InvoiceId", SqlDbType.Int)).Value = DBNull.Value;
                    }

                    if (DriverId > 0)
                    {
                        theCommand.Parameters.Add(new SqlParameter("@DriverId", SqlDbType.Int)).Value = DriverId;
                    }
                    else
                    {
                        theCommand.Parameters.Add(new SqlParameter("@DriverId", SqlDbType.Int)).Value = DBNull.Value;
                    }
                    try
                    {
                        theConnection.Open();
                        // Runs without a transaction. The row count isn't checked, so an unknown
                        // SefareshCakeId simply updates nothing.
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the ids of the orders selected by Criteria, which is appended as raw SQL after
        /// the FROM clause. It must be a complete fragment, such as a WHERE clause with any ORDER
        /// BY. An empty string returns every order. On error a message is shown and the list comes
        /// back empty.
        /// </summary>
        public List<int> FindSefareshId(string Criteria)
        {
            List<int> lst = new List<int>();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "SELECT     SefareshCakeId  FROM         dbo.SefareshCake " + Criteria;
                    lst = db.Query<int>(sqlQuery, null, buffered: true, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return lst;
        }
        /// <summary>
        /// Points the order at its deposit voucher through the caller's command, so the change
        /// commits or rolls back with the caller's transaction. A value of 0 or less writes NULL,
        /// which is how Update detaches a voucher it is about to delete.
        /// </summary>
        public void UpdateCakeSanadId(int SefareshCakeId, int CakeSanadId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update SefareshCake  set CakeSanadId=@CakeSanadId  Where SefareshCakeId=@SefareshCakeId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCakeId);
            if (CakeSanadId > 0)
            {
                theCommand.Parameters.Add(new SqlParameter("@CakeSanadId", SqlDbType.Int)).Value = CakeSanadId;
            }
            else
            {
                theCommand.Parameters.Add(new SqlParameter("@CakeSanadId", SqlDbType.Int)).Value = DBNull.Value;
            }
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Same pattern for AmaniOdatSanadId. Delete removes the voucher named by this column along
        /// with the others, and GetSefareshCakeIdFromAmaniOdatSanadId searches on it.
        /// </summary>
        public void UpdateAmaniOdatSanadId(int SefareshCakeId, int AmaniOdatSanadId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update SefareshCake  set AmaniOdatSanadId=@AmaniOdatSanadId  Where SefareshCakeId=@SefareshCakeId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCakeId);
            if (AmaniOdatSanadId > 0)
            {
                theCommand.Parameters.Add(new SqlParameter("@AmaniOdatSanadId", SqlDbType.Int)).Value = AmaniOdatSanadId;
            }
            else
            {
                theCommand.Parameters.Add(new SqlParameter("@AmaniOdatSanadId", SqlDbType.Int)).Value = DBNull.Value;
            }
            theCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// Transactional overload: runs on the caller's command. Update uses it to detach the Amani
        /// voucher inside its transaction before deleting the voucher.
        /// </summary>
        public void UpdateAmaniGetPriceSanadId(int SefareshCakeId, int AmaniGetPriceSanadId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update SefareshCake  set AmaniGetPriceSanadId=@AmaniGetPriceSanadId  Where SefareshCakeId=@SefareshCakeId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCakeId);
            if (AmaniGetPriceSanadId > 0)
            {
                theCommand.Parameters.Add(new SqlParameter("@AmaniGetPriceSanadId", SqlDbType.Int)).Value = AmaniGetPriceSanadId;
            }
            else
            {
                theCommand.Parameters.Add(new SqlParameter("@AmaniGetPriceSanadId", SqlDbType.Int)).Value = DBNull.Value;
            }
            theCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// Self-contained overload: opens its own connection and runs with no transaction. Insert
        /// and Update use it after their transaction has committed. Failures only show a message.
        /// </summary>
        public void UpdateAmaniGetPriceSanadId(int SefareshCakeId, int AmaniGetPriceSanadId)
        {

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Update SefareshCake  set AmaniGetPriceSanadId=@AmaniGetPriceSanadId  Where SefareshCakeId=@SefareshCakeId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCakeId);
                    if (AmaniGetPriceSanadId > 0)
                    {
                        theCommand.Parameters.Add(new SqlParameter("@AmaniGetPriceSanadId", SqlDbType.Int)).Value = AmaniGetPriceSanadId;
                    }
                    else
                    {
                        theCommand.Parameters.Add(new SqlParameter("@AmaniGetPriceSanadId", SqlDbType.Int)).Value = DBNull.Value;
                    }
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Calls the RETURN_MAX_SefareshCakeNumber procedure and uses its scalar result as the next
        /// order number without adding anything to it here. On any error a message is shown and 0
        /// is returned, and Insert would then store 0 as the order number.
        /// </summary>
        public int MaxSefareshCakeNumber()
        {
            int _SefareshCakeNumber = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "RETURN_MAX_SefareshCakeNumber";
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        object ret = theCommand.ExecuteScalar();
                        // DBNull.ToString() is empty, so a NULL result becomes 1. A procedure that
                        // returns no row makes ExecuteScalar yield null; ToString then throws, the
                        // catch runs, and the method returns 0.
                        if (ret.ToString() == "")
                        {
                            _SefareshCakeNumber = 1;
                        }
                        else
                        {
                            _SefareshCakeNumber = Convert.ToInt32(ret);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }
                }
            }
            return _SefareshCakeNumber;
        }
        /// <summary>
        /// Fills one DataSet with three tables for the same Criteria: SefareshCakeDT with one row
        /// per order and its user name, SefareshCakeItemDT with item lines joined to warehouse and
        /// product groups, and SefareshCakeAmaniItemDT with each order's Amani product. Criteria is
        /// appended to all three queries, so it may only name columns present in every join, such
        /// as qualified dbo.SefareshCake columns. Each fill fails on its own, leaving its table
        /// absent while the others still load.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The CASE maps Status 0 to 3, with NULL counted as 0, to fixed text labels,
                    // and any other value to a fallback label. The INNER JOIN on Users drops
                    // orders whose UserId has no user row.
                    theCommand.CommandText = "SELECT  dbo.SefareshCake.SefareshCakeId, dbo.SefareshCake.SefareshCakeNumber,     dbo.SefareshCake.SefareshDahandehName,dbo.SefareshCake.SefareshDahandehTel,    dbo.SefareshCake.TahivilGirandehName, dbo.SefareshCake.TahivilGirandehTel,     dbo.SefareshCake.SefareshDate, dbo.SefareshCake.TahvilDate, dbo.SefareshCake.TahvilTime,       ISNULL(dbo.SefareshCake.BeyanehNaghd, 0) AS BeyanehNaghd,      ISNULL(dbo.SefareshCake.BeyanehCart, 0) AS BeyanehCart , dbo.SefareshCake.Comment,        CASE WHEN isnull(dbo.SefareshCake.Status, 0) = 0 THEN 'تحویل داده نشده'            WHEN isnull(dbo.SefareshCake.Status, 0) = 1 THEN 'تحویل داده شده'            WHEN isnull(dbo.SefareshCake.Status, 0) = 2 THEN 'آماده تحویل'            WHEN isnull(dbo.SefareshCake.Status, 0) = 3 THEN 'لیست سیاه'            ELSE 'نام معلوم' END AS TahvilStatus, dbo.Users.UserName ,   dbo.SefareshCake.CakeSanadId, dbo.SefareshCake.AmaniGetPriceSanadId , dbo.SefareshCake.AmaniOdatSanadId   FROM         dbo.SefareshCake INNER JOIN       dbo.Users ON dbo.SefareshCake.UserId = dbo.Users.UserId ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        // The connection opened here stays open for the two later commands.
                        // SqlDataAdapter.Fill opens a closed connection by itself, so the later
                        // tables can still load if this open failed.
                        theConnection.Open();
                        using (SqlDataAdapter dataAdapter = new SqlDataAdapter(theCommand))
                        {
                            dataAdapter.SelectCommand = theCommand;
                            // A CommandTimeout of 0 lets the fill run with no time limit.
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            dataAdapter.Fill(ds, "SefareshCakeDT");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        
                    }               
                }

                using (SqlCommand theItemsCommand = new SqlCommand())
                {
                    theItemsCommand.Connection = theConnection;
                    theItemsCommand.CommandType = CommandType.Text;
                    // DISTINCT merges item rows that agree in every selected column, so two
                    // identical lines on one order appear once. TOP (100) PERCENT without ORDER BY
                    // returns all rows in no guaranteed order.
                    theItemsCommand.CommandText = "SELECT DISTINCT TOP (100) PERCENT  dbo.SefareshCake.SefareshCakeId,dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode,           dbo.Product.ProductName, dbo.SefareshCakeItem.Few, dbo.SefareshCakeItem.Price, dbo.SefareshCakeItem.TextOnCake, dbo.SefareshCakeItem.Description   FROM         dbo.SefareshCake INNER JOIN   dbo.SefareshCakeItem ON dbo.SefareshCake.SefareshCakeId = dbo.SefareshCakeItem.SefareshCakeId  INNER JOIN           dbo.Anbar ON dbo.SefareshCakeItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN           dbo.Product ON dbo.SefareshCakeItem.ProductId = dbo.Product.ProductId INNER JOIN           dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN           dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    // The same Criteria text is appended here. Because this query joins several
                    // tables, any unqualified column name in Criteria that exists in more than one
                    // of them makes the query ambiguous and the fill fails.
                    theItemsCommand.CommandText += Criteria;
                    theItemsCommand.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter dataAdapter = new SqlDataAdapter(theItemsCommand))
                        {
                            dataAdapter.SelectCommand = theItemsCommand;
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            dataAdapter.Fill(ds, "SefareshCakeItemDT");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                       
                    }

                }
                using (SqlCommand theAmaniItemsCommand = new SqlCommand())
                {
                    theAmaniItemsCommand.Connection = theConnection;
                    theAmaniItemsCommand.CommandType = CommandType.Text;
                    // Inner joins on AmaniAnbarId and AmaniProductId mean that orders without both
                    // ids, stored as NULL by Insert and Update, produce no row in this table.
                    theAmaniItemsCommand.CommandText = "SELECT    dbo.SefareshCake.SefareshCakeId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode,        dbo.Product.ProductName, dbo.SefareshCake.AmaniFew, dbo.SefareshCake.AmaniPrice, dbo.SefareshCake.AmaniTotalPrice,         dbo.SefareshCake.AmaniNaghd, dbo.SefareshCake.AmaniCart, dbo.SefareshCake.AmaniComment     FROM         dbo.SefareshCake INNER JOIN        dbo.Anbar ON dbo.SefareshCake.AmaniAnbarId = dbo.Anbar.AnbarId INNER JOIN        dbo.Product ON dbo.SefareshCake.AmaniProductId = dbo.Product.ProductId INNER JOIN        dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN        dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    theAmaniItemsCommand.CommandText += Criteria;
                    theAmaniItemsCommand.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter dataAdapter = new SqlDataAdapter(theAmaniItemsCommand))
                        {
                            dataAdapter.SelectCommand = theAmaniItemsCommand;
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            dataAdapter.Fill(ds, "SefareshCakeAmaniItemDT");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                      
                    }
                }
                // The DataSet is returned whatever the fills did, so a failed query shows up as a
                // missing table rather than an exception.
                return ds;
            }
        }

        /// <summary>
        /// Loads only the order row, without items or related objects. A missing id yields null
        /// from FirstOrDefault, while a query error leaves the empty SefareshCakeDATA created at
        /// the start, so the two cases give different results.
        /// </summary>
        public SefareshCakeDATA GetSefareshCakeWithoutDetail(int SefareshCakeId)
        {
            SefareshCakeDATA myData = new SefareshCakeDATA();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // Dapper maps columns to properties by name, so this column list decides which
                    // properties get filled. myTimeStamp is included because Update's concurrency
                    // check compares it.
                    string sqlQuery = "SELECT     SefareshCakeId, SefareshCakeNumber, CustomerId, SefareshDahandehName, SefareshDahandehTel, TahivilGirandehName, TahivilGirandehTel, SefareshDate, SefareshTime, TahvilDate, TahvilTime, TahvilAddress, Comment,  SefareshCakeBarcode, CakeSanadId, BeyanehNaghd,BeyanehCart,BeyanehCartAccountId, Status, TahvilType, AmaniAnbarId, AmaniProductId, AmaniComment, AmaniFew,  AmaniPrice, AmaniTotalPrice,AmaniNaghd,AmaniCart,AmaniCartAccountId, AmaniGetPriceSanadId, UserId, DriverId,InvoiceId,AmaniOdatSanadId, myTimeStamp,ISNULL(MasoolSefareshOfCake,'') AS MasoolSefareshOfCake  FROM         dbo.SefareshCake  where SefareshCakeId=@SefareshCakeId ";
                    myData = db.Query<SefareshCakeDATA>(sqlQuery, new { SefareshCakeId = SefareshCakeId }, buffered: true, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

            return myData;

        }

        /// <summary>
        /// Loads an order with its items, each item's product, and the related user, vouchers,
        /// customer, card accounts, invoice and driver. It returns null when the order row is
        /// missing, when its query fails, or when loading any related object throws. A failure
        /// while loading products is ignored. The items query has no try, so its errors reach the
        /// caller.
        /// </summary>
        public SefareshCakeDATA GetByIdByDapper(int SefareshCakeId)
        {
            SefareshCakeDATA myData = new SefareshCakeDATA();
            UserDA _UserDA = new UserDA();
            SanadDA _SanadDA = new SanadDA();
            CustomerDA _CustomerDA = new CustomerDA();
            BankAccountsDA _BankAccountsDA = new BankAccountsDA();
            InvoiceDA _InvoiceDA = new InvoiceDA();
            List<SefareshCakeItemDATA> myItems = new List<SefareshCakeItemDATA>();

            #region Get SefareshCake
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "SELECT     SefareshCakeId, SefareshCakeNumber, CustomerId, SefareshDahandehName, SefareshDahandehTel, TahivilGirandehName, TahivilGirandehTel, SefareshDate, SefareshTime, TahvilDate, TahvilTime, TahvilAddress, Comment,  SefareshCakeBarcode, CakeSanadId, BeyanehNaghd,BeyanehCart,BeyanehCartAccountId, Status, TahvilType, AmaniAnbarId, AmaniProductId, AmaniComment, AmaniFew,  AmaniPrice, AmaniTotalPrice,AmaniNaghd,AmaniCart,AmaniCartAccountId, AmaniGetPriceSanadId, UserId, DriverId,InvoiceId,AmaniOdatSanadId, myTimeStamp,ISNULL(MasoolSefareshOfCake,'') AS MasoolSefareshOfCake  FROM         dbo.SefareshCake where SefareshCakeId=@SefareshCakeId ";
                    // FirstOrDefault yields null when no row matches. The check below turns that
                    // into an early null return before any item query runs.
                    myData = db.Query<SefareshCakeDATA>(sqlQuery, new { SefareshCakeId = SefareshCakeId }, buffered: true, commandType: CommandType.Text).FirstOrDefault();
                }

            }
            catch (Exception)
            {

                myData = null;
            }

            #endregion
            if (myData == null)
            {
                return null;
            }

            #region Get SefareshCakeItem
            using (IDbConnection db = new SqlConnection(_ConSTR))
            {
                // Items are fetched on a second connection after the header. The item list is not
                // filtered or ordered beyond the order id.
                string sqlQuery = " SELECT    SefareshCakeItemId, SefareshCakeId, AnbarId, ProductId, ProductCode, Few,  Price,  TotalPrice, TextOnCake,  Description, CakeTypeId, CakeKhamehTypeId, CakeSponchTypeId, CakeMaghzTypeId,  CakePictureTarhType, AlbumCakeCode, HazinehChap, HazinehTazeenat, CakePicture   FROM dbo.SefareshCakeItem   Where (SefareshCakeId=@SefareshCakeId) ";
                myItems = db.Query<SefareshCakeItemDATA>(sqlQuery, new { SefareshCakeId = SefareshCakeId }, buffered: true, commandType: CommandType.Text).ToList();
            }
            #endregion
            // Items are attached before products are looked up, because the product loop walks
            // myData.TheSefareshCakeItem.
            myData.TheSefareshCakeItem = myItems;




            #region GetProductDATA
            try
            {
                ProductDA _ProductDA = new ProductDA();

                for (int i = 0; i < myData.TheSefareshCakeItem.Count; i++)
                {
                    // One product query runs per item. An exception part way through ends the
                    // loop, leaving the remaining items without TheProduct, and is otherwise
                    // ignored.
                    myData.TheSefareshCakeItem[i].TheProduct = _ProductDA.GetByIdByDapper(myData.TheSefareshCakeItem[i].ProductId);
                }

            }
            catch (Exception)
            {


            }
            #endregion
            if (myData == null)
            {
                return null;
            }
            try
            {
                // Each related object is fetched only when its id is positive, so ids stored as
                // NULL or 0 leave the property at its default. Update reads TheCakeBeyanehSanad
                // and TheAmaniGetPriceSanad from the object passed to it, and this method is what
                // fills them.
                if (myData.UserId > 0)
                {
                    myData.TheUser = _UserDA.GetById(myData.UserId);
                }
                if (myData.CakeSanadId > 0)
                {
                    myData.TheCakeBeyanehSanad = _SanadDA.GetById(myData.CakeSanadId);
                }
                if (myData.AmaniGetPriceSanadId > 0)
                {
                    myData.TheAmaniGetPriceSanad = _SanadDA.GetById(myData.AmaniGetPriceSanadId);
                }
                if (myData.CustomerId > 0)
                {
                    myData.TheCustomer = _CustomerDA.GetByIdByDapper(myData.CustomerId);
                }
                if (myData.BeyanehCartAccountId > 0)
                {
                    myData.TheBeyanehCartAccount = _BankAccountsDA.GetById(myData.BeyanehCartAccountId);
                }
                if (myData.AmaniCartAccountId > 0)
                {
                    myData.TheAmaniCartAccount = _BankAccountsDA.GetById(myData.AmaniCartAccountId);
                }
                if (myData.InvoiceId > 0)
                {
                    myData.TheInvoice = _InvoiceDA.GetById(myData.InvoiceId);
                }
                if (myData.DriverId > 0)
                {
                    // The driver is looked up through CustomerDA, so DriverId holds a customer id.
                    myData.TheDriver = _CustomerDA.GetByIdByDapper(myData.DriverId);
                }
            }
            catch (Exception)
            {

                // Any failure among the related lookups discards the whole order and returns null,
                // even though the row itself was read.
                myData = null;
            }
            return myData;

        }
        /// <summary>
        /// Saves edits to an existing order and reports the outcome through NetWorkCode: 0 on
        /// success, -1 when the stored order can't be loaded, 1 when its timestamp no longer
        /// matches the caller's copy, and -2 after any other error, which is also shown to the
        /// user. The header, items and deposit voucher change inside one transaction. The Amani
        /// voucher is saved afterwards on its own, so a -2 from that part leaves the other changes
        /// committed.
        /// </summary>
        public void Update(SefareshCakeDATA SefareshCake_DATA,out int NetWorkCode)
        {
            SanadDA Sanad_DA = new SanadDA();
            SanadDetailDA SanadDetail_DA = new SanadDetailDA();
            SanadIndexDA SanadIndex_DA = new SanadIndexDA();
            SoftwareSettingDA _SoftwareSettingDA = new SoftwareSettingDA();
            CustomerDA _CustomerDA = new CustomerDA();
            CustomerData Customer_Data = new CustomerData();
            SarfaslDA _SarfaslDA = new SarfaslDA();

            // NetWorkCode starts at 0, so every path that ends without setting it reports success.
            NetWorkCode = 0;
            #region CheckingMyTimeStamp
            // The stored copy is read before anything changes. It supplies the timestamp for the
            // check, and the old amounts and voucher ids that decide which vouchers are deleted,
            // edited or created.
            SefareshCakeDATA MyPreviousDATA = GetByIdByDapper(SefareshCake_DATA.SefareshCakeId);
            if (MyPreviousDATA == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The stored timestamp is compared byte by byte with the caller's copy, over the
            // length of the stored array. The first difference means another save changed the row
            // after the caller loaded it, and the method returns 1 without writing anything.
            int _byteLenght = MyPreviousDATA.MyTimeStamp.GetLength(0);

            for (int i = 0; i < _byteLenght; i++)
            {
                string SefareshCakeDATA_Byte = SefareshCake_DATA.MyTimeStamp.GetValue(i).ToString();
                string GetBySefareshCake_ID_Byte = MyPreviousDATA.MyTimeStamp.GetValue(i).ToString();
                if (SefareshCakeDATA_Byte != GetBySefareshCake_ID_Byte)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            #endregion

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The WHERE clause repeats the timestamp test in SQL, so a change that lands
                    // between the check above and this statement updates no row. SefareshTime,
                    // Status, DriverId, InvoiceId and the three voucher id columns are not in the
                    // SET list and keep their stored values.
                    theCommand.CommandText = "update SefareshCake set CustomerId=@CustomerId ,SefareshDahandehName=@SefareshDahandehName ,SefareshDahandehTel=@SefareshDahandehTel ,TahivilGirandehName=@TahivilGirandehName ,TahivilGirandehTel=@TahivilGirandehTel ,SefareshDate=@SefareshDate ,TahvilDate=@TahvilDate ,TahvilTime=@TahvilTime ,TahvilAddress=@TahvilAddress ,Comment=@Comment ,SefareshCakeNumber=@SefareshCakeNumber ,SefareshCakeBarcode=@SefareshCakeBarcode ,BeyanehNaghd=@BeyanehNaghd ,BeyanehCart=@BeyanehCart ,BeyanehCartAccountId=@BeyanehCartAccountId ,TahvilType=@TahvilType  ,AmaniAnbarId=@AmaniAnbarId ,AmaniProductId=@AmaniProductId ,AmaniComment=@AmaniComment ,AmaniFew=@AmaniFew ,AmaniPrice=@AmaniPrice ,AmaniTotalPrice=@AmaniTotalPrice ,AmaniNaghd=@AmaniNaghd ,AmaniCart=@AmaniCart ,AmaniCartAccountId=@AmaniCartAccountId ,UserId=@UserId ,MasoolSefareshOfCake=@MasoolSefareshOfCake where SefareshCakeId=@SefareshCakeId and myTimeStamp=@myTimeStamp";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CustomerId", SefareshCake_DATA.CustomerId);
                    theCommand.Parameters.AddWithValue("@SefareshDahandehName", SefareshCake_DATA.SefareshDahandehName);
                    theCommand.Parameters.AddWithValue("@SefareshDahandehTel", SefareshCake_DATA.SefareshDahandehTel);
                    theCommand.Parameters.AddWithValue("@TahivilGirandehName", SefareshCake_DATA.TahivilGirandehName);
                    theCommand.Parameters.AddWithValue("@TahivilGirandehTel", SefareshCake_DATA.TahivilGirandehTel);
                    theCommand.Parameters.AddWithValue("@SefareshDate", SefareshCake_DATA.SefareshDate);
                    theCommand.Parameters.AddWithValue("@TahvilDate", SefareshCake_DATA.TahvilDate);
                    theCommand.Parameters.AddWithValue("@TahvilTime", SefareshCake_DATA.TahvilTime);
                    theCommand.Parameters.AddWithValue("@TahvilAddress", SefareshCake_DATA.TahvilAddress);
                    theCommand.Parameters.AddWithValue("@Comment", SefareshCake_DATA.Comment);
                    theCommand.Parameters.AddWithValue("@SefareshCakeNumber", SefareshCake_DATA.SefareshCakeNumber);
                    // The barcode is written back from the caller's object, so that object must
                    // carry the value loaded earlier; Update never recomputes it.
                    theCommand.Parameters.AddWithValue("@SefareshCakeBarcode", SefareshCake_DATA.SefareshCakeBarcode);
                    theCommand.Parameters.AddWithValue("@BeyanehNaghd", SefareshCake_DATA.BeyanehNaghd);
                    theCommand.Parameters.AddWithValue("@BeyanehCart", SefareshCake_DATA.BeyanehCart);
                    if (SefareshCake_DATA.BeyanehCartAccountId > 0)
                    {
                        theCommand.Parameters.Add(new SqlParameter("@BeyanehCartAccountId", SqlDbType.Int)).Value = SefareshCake_DATA.BeyanehCartAccountId;
                    }
                    else
                    {
                        theCommand.Parameters.Add(new SqlParameter("@BeyanehCartAccountId", SqlDbType.Int)).Value = DBNull.Value;
                    }
                    theCommand.Parameters.AddWithValue("@TahvilType", SefareshCake_DATA.TahvilType);
                    if (SefareshCake_DATA.AmaniAnbarId > 0)
                    {
                        theCommand.Parameters.Add(new SqlParameter("@AmaniAnbarId", SqlDbType.Int)).Value = SefareshCake_DATA.AmaniAnbarId;
                    }
                    else
                    {
                        theCommand.Parameters.Add(new SqlParameter("@AmaniAnbarId", SqlDbType.Int)).Value = DBNull.Value;
                    }
                    if (SefareshCake_DATA.AmaniProductId > 0)
                    {
                        theCommand.Parameters.Add(new SqlParameter("@AmaniProductId", SqlDbType.Int)).Value = SefareshCake_DATA.AmaniProductId;
                    }
                    else
                    {
                        theCommand.Parameters.Add(new SqlParameter("@AmaniProductId", SqlDbType.Int)).Value = DBNull.Value;
                    }
                    theCommand.Parameters.AddWithValue("@AmaniComment", SefareshCake_DATA.AmaniComment);
                    theCommand.Parameters.AddWithValue("@AmaniFew", SefareshCake_DATA.AmaniFew);
                    theCommand.Parameters.AddWithValue("@AmaniPrice", SefareshCake_DATA.AmaniPrice);
                    theCommand.Parameters.AddWithValue("@AmaniTotalPrice", SefareshCake_DATA.AmaniTotalPrice);
                    theCommand.Parameters.AddWithValue("@AmaniNaghd", SefareshCake_DATA.AmaniNaghd);
                    theCommand.Parameters.AddWithValue("@AmaniCart", SefareshCake_DATA.AmaniCart);
                    if (SefareshCake_DATA.AmaniCartAccountId > 0)
                    {
                        theCommand.Parameters.Add(new SqlParameter("@AmaniCartAccountId", SqlDbType.Int)).Value = SefareshCake_DATA.AmaniCartAccountId;
                    }
                    else
                    {
                        theCommand.Parameters.Add(new SqlParameter("@AmaniCartAccountId", SqlDbType.Int)).Value = DBNull.Value;
                    }
                    theCommand.Parameters.AddWithValue("@UserId", SefareshCake_DATA.UserId);
                    // SefareshCakeId and the caller's timestamp bytes feed the WHERE clause, which
                    // selects the one row being edited.
                    theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCake_DATA.SefareshCakeId);
                    theCommand.Parameters.AddWithValue("@MasoolSefareshOfCake", SefareshCake_DATA.MasoolSefareshOfCake);
                    theCommand.Parameters.AddWithValue("@myTimeStamp", SefareshCake_DATA.MyTimeStamp);


                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction tr = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = tr;
                            try
                            {
                                // Zero affected rows means the id or timestamp no longer matched.
                                // It is reported as 1, the same as the byte check above, and the
                                // transaction is rolled back.
                                if (theCommand.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    tr.Rollback();
                                    return;
                                }

                                SefareshCakeItemDA mySefareshCakeItemDA = new SefareshCakeItemDA();
                                // Items are replaced wholesale: all stored items of the order are
                                // deleted and the caller's list is reinserted on the same command,
                                // so the stored items end up matching that list exactly.
                                mySefareshCakeItemDA.Delete(SefareshCake_DATA.SefareshCakeId,theCommand);

                                for (int i = 0; i < SefareshCake_DATA.TheSefareshCakeItem.Count; i++)
                                {
                                    SefareshCake_DATA.TheSefareshCakeItem[i].SefareshCakeId = SefareshCake_DATA.SefareshCakeId;
                                    // Each item is tagged with the order id before insertion, so
                                    // items newly added by the caller need no id of their own.
                                    mySefareshCakeItemDA.Insert(SefareshCake_DATA.TheSefareshCakeItem[i], theCommand);
                                }

                                #region Save,Edit,Delete SanadBeyaneh
                                // A deposit voucher is removed when the old order had a deposit
                                // and the edited one has none. The order's link is set to NULL
                                // first, then the voucher's detail, index and header rows are
                                // deleted, all on the shared command inside the transaction. The
                                // voucher id comes from the stored copy, not the caller's.
                                if (MyPreviousDATA.BeyanehNaghd > 0 || MyPreviousDATA.BeyanehCart > 0)
                                {
                                    if (SefareshCake_DATA.BeyanehNaghd == 0 && SefareshCake_DATA.BeyanehCart == 0)
                                    {
                                        UpdateCakeSanadId(MyPreviousDATA.SefareshCakeId, 0,theCommand);
                                        SanadDetail_DA.Delete(MyPreviousDATA.CakeSanadId, theCommand);
                                        SanadIndex_DA.DeleteBySanadId(MyPreviousDATA.CakeSanadId, theCommand);
                                        Sanad_DA.Delete(MyPreviousDATA.CakeSanadId, theCommand);
                                    }
                                }

                                // The Amani voucher is removed the same way, inside this
                                // transaction, even though new or edited Amani vouchers are saved
                                // only after it.
                                if (MyPreviousDATA.AmaniNaghd > 0 || MyPreviousDATA.AmaniCart > 0)
                                {
                                    if (SefareshCake_DATA.AmaniNaghd == 0 && SefareshCake_DATA.AmaniCart == 0)
                                    {
                                        UpdateAmaniGetPriceSanadId(MyPreviousDATA.SefareshCakeId, 0, theCommand);
                                        SanadDetail_DA.Delete(MyPreviousDATA.AmaniGetPriceSanadId, theCommand);
                                        SanadIndex_DA.DeleteBySanadId(MyPreviousDATA.AmaniGetPriceSanadId, theCommand);
                                        Sanad_DA.Delete(MyPreviousDATA.AmaniGetPriceSanadId, theCommand);
                                    }
                                }

                                // When a deposit is present, an existing voucher is rewritten in
                                // place if the caller's CakeSanadId is positive; otherwise a new
                                // voucher is created and linked.
                                if (SefareshCake_DATA.BeyanehNaghd > 0 || SefareshCake_DATA.BeyanehCart > 0)
                                {
                                    #region Edit Sanad

                                    if (SefareshCake_DATA.CakeSanadId > 0)
                                    {
                                        SanadDATA Sanad = new SanadDATA();
                                        Sanad.SanadId = SefareshCake_DATA.CakeSanadId;
                                        Sanad.SanadDate = SefareshCake_DATA.SefareshDate;
                                        Sanad.SanadType = 20;
                                        // The voucher keeps its numbers from TheCakeBeyanehSanad,
                                        // which the caller's object must hold whenever CakeSanadId
                                        // is positive. Only a change of order date fetches new
                                        // numbers, through overloads that run on the transaction's
                                        // command.
                                        Sanad.SanadNumber1 = SefareshCake_DATA.TheCakeBeyanehSanad.SanadNumber1;
                                        Sanad.SanadNumber2 = SefareshCake_DATA.TheCakeBeyanehSanad.SanadNumber2;

                                        if (MyPreviousDATA.SefareshDate != SefareshCake_DATA.SefareshDate)
                                        {
                                            Sanad.SanadNumber1 = Sanad_DA.RetMaxSanadNumber1(SefareshCake_DATA.SefareshDate,theCommand);
                                            Sanad.SanadNumber2 = Sanad_DA.RetMaxSanadNumber2(Sanad.SanadNumber1, theCommand);
                                        }

                                        // This path takes the user from the order, whereas new
                                        // vouchers in this class take the signed-in user.
                                        Sanad.UserId = SefareshCake_DATA.UserId;
                                        Sanad.StatusId = 1;
                                        Sanad.Comment = "سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber + " " + SefareshCake_DATA.Comment;
                                        Sanad.SanadTime = SefareshCake_DATA.SefareshTime;


                                        // Detail lines are built from scratch on a fresh SanadDATA
                                        // with the voucher's id and handed to Sanad_DA.Update.
                                        // They use the same Bed/Bes layout as Insert: for 500 cash
                                        // and 300 card, Bed lines of 500 and 300 and one Bes line
                                        // of 800.
                                        if (SefareshCake_DATA.BeyanehNaghd > 0)
                                        {
                                            int SarfaslSandoghOfBeyaneh = _SoftwareSettingDA.GetIdByName("SarfaslSandoghOfBeyaneh");
                                            if (SarfaslSandoghOfBeyaneh > 0)
                                            {

                                                try
                                                {
                                                    SarfaslDATA _SarfaslDATA = _SarfaslDA.GetByIdByDapper(SarfaslSandoghOfBeyaneh);
                                                    if (_SarfaslDATA == null)
                                                    {
                                                        XtraMessageBox.Show("کاربر گرامی : \n\nدر تنظیمات نرم افزار - تنظیمات عمومی ، نام سرفصل مربوط به صندوق بیعانه نامعتبر است .");
   
                                                        // Setting -2 with an explicit rollback undoes the
                                                        // header update and item replacement already made in
                                                        // this transaction.
                                                        NetWorkCode = -2;                                                       
                                                        theCommand.Transaction.Rollback();                                                       
                                                        return;
                                                    }



                                                    SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                                    SanadDetail.Col_Code = _SarfaslDATA.Col_Code;
                                                    SanadDetail.Moien_Code = _SarfaslDATA.Moien_Code;
                                                    SanadDetail.Tafzili_Code = _SarfaslDATA.Tafzili_Code;
                                                    SanadDetail.Bed = SefareshCake_DATA.BeyanehNaghd;
                                                    SanadDetail.Bes = 0;
                                                    SanadDetail.CommentLine = "دریافت بیعانه کیک از " + SefareshCake_DATA.SefareshDahandehName + " بابت سفارش شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                                    SanadDetail.TypeLine = "";
                                                    Sanad.SanadDetails.Add(SanadDetail);

                                                }
                                                catch (Exception ex)
                                                {
                                                    XtraMessageBox.Show(ex.Message);                                                   
                                                    NetWorkCode = -2;
                                                    theCommand.Transaction.Rollback();                                                   
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show("کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، سرفصل مرتبط به صندوق ، تعیین نشده است  ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                NetWorkCode = -2;                                                
                                                theCommand.Transaction.Rollback();                                                
                                                return;
                                            }
                                        }

                                        // The card line needs TheBeyanehCartAccount on the
                                        // caller's object whenever BeyanehCart is positive; a
                                        // missing account ends here with a rollback and -2.
                                        if (SefareshCake_DATA.BeyanehCart > 0)
                                        {
                                            try
                                            {

                                                SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                                SanadDetail.Col_Code = SefareshCake_DATA.TheBeyanehCartAccount.Col_Code;
                                                SanadDetail.Moien_Code = SefareshCake_DATA.TheBeyanehCartAccount.Moien_Code;
                                                SanadDetail.Tafzili_Code = SefareshCake_DATA.TheBeyanehCartAccount.Tafzili_Code;
                                                SanadDetail.Bed = SefareshCake_DATA.BeyanehCart;
                                                SanadDetail.Bes = 0;
                                                SanadDetail.CommentLine = "دریافت بصورت کارت بیعانه کیک از " + SefareshCake_DATA.SefareshDahandehName + " بابت سفارش شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                                SanadDetail.TypeLine = "";
                                                Sanad.SanadDetails.Add(SanadDetail);

                                            }
                                            catch (Exception ex)
                                            {
                                                XtraMessageBox.Show(ex.Message);
                                                NetWorkCode = -2;
                                                theCommand.Transaction.Rollback();                                               
                                                return;
                                            }
                                        }

                                        // The counterparty rule is the same as in Insert. The
                                        // lookup, line building and Sanad_DA.Update share one try,
                                        // so any exception there rolls back the whole edit.
                                        if (_SoftwareSettingDA.GetBoolByName("HasDefaultOfSefareshCustomer"))
                                        {
                                            int DefaultCustomerIdOfSefaresh = _SoftwareSettingDA.GetIdByName("DefaultCustomerIdOfSefaresh");                                            
                                            if (SefareshCake_DATA.CustomerId > 0)
                                            {
                                                DefaultCustomerIdOfSefaresh = SefareshCake_DATA.CustomerId;
                                            }
                                            try
                                            {
                                                Customer_Data = _CustomerDA.GetByIdByDapper(DefaultCustomerIdOfSefaresh);

                                                // The customer's _Bed account codes are used when
                                                // Col_Code_Bed is non-empty, otherwise the _Bes
                                                // codes, with the deposit sum on the Bes side.
                                                if (Customer_Data.Col_Code_Bed != "")
                                                {
                                                    SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                                    SanadDetail.Col_Code = Customer_Data.Col_Code_Bed;
                                                    SanadDetail.Moien_Code = Customer_Data.Moien_Code_Bed;
                                                    SanadDetail.Tafzili_Code = Customer_Data.Tafzili_Code_Bed;
                                                    SanadDetail.Bed = 0;
                                                    SanadDetail.Bes = SefareshCake_DATA.BeyanehNaghd + SefareshCake_DATA.BeyanehCart;
                                                    SanadDetail.CommentLine = "دریافت بیعانه سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                                    SanadDetail.TypeLine = "";
                                                    Sanad.SanadDetails.Add(SanadDetail);


                                                }
                                                else
                                                {
                                                    SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                                    SanadDetail.Col_Code = Customer_Data.Col_Code_Bes;
                                                    SanadDetail.Moien_Code = Customer_Data.Moien_Code_Bes;
                                                    SanadDetail.Tafzili_Code = Customer_Data.Tafzili_Code_Bes;
                                                    SanadDetail.Bed = 0;
                                                    SanadDetail.Bes = SefareshCake_DATA.BeyanehNaghd + SefareshCake_DATA.BeyanehCart;
                                                    SanadDetail.CommentLine = "دریافت بیعانه سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                                    SanadDetail.TypeLine = "";
                                                    Sanad.SanadDetails.Add(SanadDetail);

                                                }

                                                // The rewritten voucher is saved on the shared
                                                // command, inside the transaction.
                                                Sanad_DA.Update(Sanad, theCommand);
                                            }
                                            catch (Exception ex)
                                            {
                                                XtraMessageBox.Show(ex.Message);                                               
                                                NetWorkCode = -2;
                                                theCommand.Transaction.Rollback();                                               
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show("کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، طرف حساب پیش فرض ، انتخاب نشده است ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                            NetWorkCode = -2;                                            
                                            theCommand.Transaction.Rollback();                                            
                                            return;
                                        }
                                    }
                                    #endregion
                                    #region Save Sanad
                                    else
                                    {
                                        // A new deposit voucher created during an edit is built as
                                        // in Insert, except that failures set NetWorkCode to -2
                                        // instead of returning 0. Its numbers come from the
                                        // overloads that take no command, as in Insert.
                                        SanadDATA Sanad = new SanadDATA();
                                        Sanad.SanadDate = SefareshCake_DATA.SefareshDate;
                                        Sanad.End_Save = false;
                                        Sanad.SanadNumber1 = Sanad_DA.RetMaxSanadNumber1(Sanad.SanadDate);
                                        Sanad.SanadNumber2 = Sanad_DA.RetMaxSanadNumber2(Sanad.SanadNumber1);
                                        Sanad.SaveFromAuto = false;
                                        Sanad.SaveFromInvoice = false;
                                        Sanad.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        Sanad.Comment = "سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber + " " + SefareshCake_DATA.Comment;
                                        Sanad.StatusId = 1;
                                        Sanad.SanadType = 20;
                                        Sanad.SanadTime = SefareshCake_DATA.SefareshTime;

                                        // The cash line again needs a positive
                                        // SarfaslSandoghOfBeyaneh setting that resolves to a
                                        // Sarfasl row; otherwise the edit is rolled back with -2.
                                        if (SefareshCake_DATA.BeyanehNaghd > 0)
                                        {
                                            int SarfaslSandoghOfBeyaneh = _SoftwareSettingDA.GetIdByName("SarfaslSandoghOfBeyaneh");
                                            if (SarfaslSandoghOfBeyaneh > 0)
                                            {

                                                try
                                                {
                                                    SarfaslDATA _SarfaslDATA = _SarfaslDA.GetByIdByDapper(SarfaslSandoghOfBeyaneh);
                                                    if (_SarfaslDATA == null)
                                                    {
                                                        XtraMessageBox.Show("کاربر گرامی : \n\nدر تنظیمات نرم افزار - تنظیمات عمومی ، نام سرفصل مربوط به صندوق بیعانه نامعتبر است .");                                                        
                                                        NetWorkCode = -2;                                                       
                                                        theCommand.Transaction.Rollback();                                                       
                                                        return;
                                                    }



                                                    SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                                    SanadDetail.Col_Code = _SarfaslDATA.Col_Code;
                                                    SanadDetail.Moien_Code = _SarfaslDATA.Moien_Code;
                                                    SanadDetail.Tafzili_Code = _SarfaslDATA.Tafzili_Code;
                                                    SanadDetail.Bed = SefareshCake_DATA.BeyanehNaghd;
                                                    SanadDetail.Bes = 0;
                                                    SanadDetail.CommentLine = "دریافت نقدی بیعانه کیک از " + SefareshCake_DATA.SefareshDahandehName + " بابت سفارش شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                                    SanadDetail.TypeLine = "";
                                                    Sanad.SanadDetails.Add(SanadDetail);

                                                }
                                                catch (Exception ex)
                                                {
                                                    XtraMessageBox.Show(ex.Message);                                                   
                                                    NetWorkCode = -2;                                                    
                                                    theCommand.Transaction.Rollback();                                                 
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show("کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، سرفصل مرتبط به صندوق ، تعیین نشده است  ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                NetWorkCode = -2;                                               
                                                theCommand.Transaction.Rollback();                                              
                                                return;
                                            }
                                        }

                                        if (SefareshCake_DATA.BeyanehCart > 0)
                                        {
                                            try
                                            {

                                                SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                                SanadDetail.Col_Code = SefareshCake_DATA.TheBeyanehCartAccount.Col_Code;
                                                SanadDetail.Moien_Code = SefareshCake_DATA.TheBeyanehCartAccount.Moien_Code;
                                                SanadDetail.Tafzili_Code = SefareshCake_DATA.TheBeyanehCartAccount.Tafzili_Code;
                                                SanadDetail.Bed = SefareshCake_DATA.BeyanehCart;
                                                SanadDetail.Bes = 0;
                                                SanadDetail.CommentLine = "دریافت بصورت کارت بیعانه کیک از " + SefareshCake_DATA.SefareshDahandehName + " بابت سفارش شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                                SanadDetail.TypeLine = "";
                                                Sanad.SanadDetails.Add(SanadDetail);

                                            }
                                            catch (Exception ex)
                                            {
                                                XtraMessageBox.Show(ex.Message);
                                                NetWorkCode = -2;
                                               
                                                theCommand.Transaction.Rollback();                                               
                                                return;
                                            }
                                        }

                                        // With the counterparty setting off, the whole edit,
                                        // including items, is rolled back, because a deposit can't
                                        // stand without its voucher.
                                        if (_SoftwareSettingDA.GetBoolByName("HasDefaultOfSefareshCustomer"))
                                        {
                                            int DefaultCustomerIdOfSefaresh = _SoftwareSettingDA.GetIdByName("DefaultCustomerIdOfSefaresh");
                                            if (SefareshCake_DATA.CustomerId > 0)
                                            {
                                                DefaultCustomerIdOfSefaresh = SefareshCake_DATA.CustomerId;
                                            }
                                            try
                                            {
                                                Customer_Data = _CustomerDA.GetByIdByDapper(DefaultCustomerIdOfSefaresh);

                                                if (Customer_Data.Col_Code_Bed != "")
                                                {
                                                    SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                                    SanadDetail.Col_Code = Customer_Data.Col_Code_Bed;
                                                    SanadDetail.Moien_Code = Customer_Data.Moien_Code_Bed;
                                                    SanadDetail.Tafzili_Code = Customer_Data.Tafzili_Code_Bed;
                                                    SanadDetail.Bed = 0;
                                                    SanadDetail.Bes = SefareshCake_DATA.BeyanehNaghd + SefareshCake_DATA.BeyanehCart;
                                                    SanadDetail.CommentLine = "دریافت بیعانه سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                                    SanadDetail.TypeLine = "";
                                                    Sanad.SanadDetails.Add(SanadDetail);


                                                }
                                                else
                                                {
                                                    SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                                    SanadDetail.Col_Code = Customer_Data.Col_Code_Bes;
                                                    SanadDetail.Moien_Code = Customer_Data.Moien_Code_Bes;
                                                    SanadDetail.Tafzili_Code = Customer_Data.Tafzili_Code_Bes;
                                                    SanadDetail.Bed = 0;
                                                    SanadDetail.Bes = SefareshCake_DATA.BeyanehNaghd + SefareshCake_DATA.BeyanehCart;
                                                    SanadDetail.CommentLine = "دریافت بیعانه سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                                    SanadDetail.TypeLine = "";
                                                    Sanad.SanadDetails.Add(SanadDetail);

                                                }




                                                // The new voucher is inserted and linked inside the
                                                // transaction, so a later edit finds it through
                                                // CakeSanadId and takes the in-place branch.
                                                int SanadId = Sanad_DA.Insert(Sanad, theCommand);
                                                UpdateCakeSanadId(SefareshCake_DATA.SefareshCakeId, SanadId, theCommand);
                                            }
                                            catch (Exception ex)
                                            {
                                                XtraMessageBox.Show(ex.Message);
                                                NetWorkCode = -2;                                               
                                                theCommand.Transaction.Rollback();                                                
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show("کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، طرف حساب پیش فرض ، انتخاب نشده است ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                            NetWorkCode = -2;                                           
                                            theCommand.Transaction.Rollback();                                            
                                            return;
                                        }

                                    }
                                    #endregion

                                }
                                #endregion End Sanad

                                // Commit covers the header update, the item replacement and every
                                // deposit voucher change above.
                                tr.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Exceptions not caught closer in, including those from deleting
                                // and reinserting items, end here with a rollback and -2.
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                NetWorkCode = -2;
                                tr.Rollback();                   
                                return;
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        // Reached when opening the connection or starting the transaction fails;
                        // nothing was written.
                        XtraMessageBox.Show(ex.Message);
                        NetWorkCode = -2;
                        return;
                    }
                }
            }


            #region saveSanadeAmaniKala
            // Amani voucher handling runs only after the commit above, and only when the edited
            // order has an Amani amount. A positive AmaniGetPriceSanadId on the caller's object
            // means an existing voucher is rewritten; otherwise a new one is created and linked.
            if (SefareshCake_DATA.AmaniNaghd > 0 || SefareshCake_DATA.AmaniCart > 0)
            {
                if (SefareshCake_DATA.AmaniGetPriceSanadId > 0)
                {


                    // The voucher object loaded with the order is reused and modified in place, so
                    // the caller's TheAmaniGetPriceSanad reflects these changes after the call.
                    SanadDATA Sanad = SefareshCake_DATA.TheAmaniGetPriceSanad;
                    Sanad.SanadId = SefareshCake_DATA.AmaniGetPriceSanadId;
                    Sanad.SanadDate = SefareshCake_DATA.SefareshDate;
                    Sanad.End_Save = false;
                    Sanad.SanadNumber1 = SefareshCake_DATA.TheAmaniGetPriceSanad.SanadNumber1;
                    Sanad.SanadNumber2 = SefareshCake_DATA.TheAmaniGetPriceSanad.SanadNumber2;
                    // New numbers are fetched only when the order date changed, here through
                    // overloads that take no command because the transaction has already ended.
                    if (MyPreviousDATA.SefareshDate != SefareshCake_DATA.SefareshDate)
                    {
                        Sanad.SanadNumber1 = Sanad_DA.RetMaxSanadNumber1(SefareshCake_DATA.SefareshDate);
                        Sanad.SanadNumber2 = Sanad_DA.RetMaxSanadNumber2(Sanad.SanadNumber1);
                    }
                    Sanad.SaveFromAuto = false;
                    Sanad.SaveFromInvoice = false;
                    // This rewrite takes the signed-in user, unlike the in-place deposit edit,
                    // which takes the order's UserId.
                    Sanad.UserId = HomePageForm.CurrentUser_Data.UserId;
                    Sanad.Comment = "کالای امانی سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber + " " + SefareshCake_DATA.AmaniComment;
                    Sanad.StatusId = 1;
                    Sanad.SanadType = 20;
                    Sanad.SanadTime = SefareshCake_DATA.SefareshTime;


                    // Old detail lines are cleared first, so the saved voucher holds only the
                    // lines built below.
                    Sanad.SanadDetails.Clear();
                    if (SefareshCake_DATA.AmaniNaghd > 0)
                    {
                        int SarfaslSandoghOfBeyaneh = _SoftwareSettingDA.GetIdByName("SarfaslSandoghOfBeyaneh");
                        if (SarfaslSandoghOfBeyaneh > 0)
                        {

                            try
                            {
                                SarfaslDATA _SarfaslDATA = _SarfaslDA.GetByIdByDapper(SarfaslSandoghOfBeyaneh);
                                if (_SarfaslDATA == null)
                                {
                                    XtraMessageBox.Show("کاربر گرامی : \n\nدر تنظیمات نرم افزار - تنظیمات عمومی ، نام سرفصل مربوط به صندوق بیعانه نامعتبر است .");
                                    NetWorkCode = -2;                                   
                                    // Returning here leaves the header, items and deposit changes
                                    // committed, with the stored Amani voucher unchanged.
                                    return;
                                }



                                SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                SanadDetail.Col_Code = _SarfaslDATA.Col_Code;
                                SanadDetail.Moien_Code = _SarfaslDATA.Moien_Code;
                                SanadDetail.Tafzili_Code = _SarfaslDATA.Tafzili_Code;
                                SanadDetail.Bed = SefareshCake_DATA.AmaniNaghd;
                                SanadDetail.Bes = 0;
                                SanadDetail.CommentLine = "دریافت نقدی ودیعه کالای امانی از " + SefareshCake_DATA.SefareshDahandehName + " بابت سفارش شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                SanadDetail.TypeLine = "";
                                Sanad.SanadDetails.Add(SanadDetail);

                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                                NetWorkCode = -2;                              
                                return;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، سرفصل مرتبط به صندوق ، تعیین نشده است  ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            NetWorkCode = -2;                            
                            return;
                        }
                    }

                    // The Amani card line requires TheAmaniCartAccount on the caller's object
                    // whenever AmaniCart is positive.
                    if (SefareshCake_DATA.AmaniCart > 0)
                    {


                        SanadDetailDATA SanadDetail = new SanadDetailDATA();
                        SanadDetail.Col_Code = SefareshCake_DATA.TheAmaniCartAccount.Col_Code;
                        SanadDetail.Moien_Code = SefareshCake_DATA.TheAmaniCartAccount.Moien_Code;
                        SanadDetail.Tafzili_Code = SefareshCake_DATA.TheAmaniCartAccount.Tafzili_Code;
                        SanadDetail.Bed = SefareshCake_DATA.AmaniCart;
                        SanadDetail.Bes = 0;
                        SanadDetail.CommentLine = "دریافت بصورت کارت ودیعه کالای امانی از " + SefareshCake_DATA.SefareshDahandehName + " بابت سفارش شماره " + SefareshCake_DATA.SefareshCakeNumber;
                        SanadDetail.TypeLine = "";
                        Sanad.SanadDetails.Add(SanadDetail);
                    }

                    // The counterparty rule matches the deposit voucher: the setting must be on,
                    // and a positive CustomerId overrides the default customer.
                    if (_SoftwareSettingDA.GetBoolByName("HasDefaultOfSefareshCustomer"))
                    {
                        int DefaultCustomerIdOfSefaresh = _SoftwareSettingDA.GetIdByName("DefaultCustomerIdOfSefaresh");
                        if (SefareshCake_DATA.CustomerId > 0)
                        {
                            DefaultCustomerIdOfSefaresh = SefareshCake_DATA.CustomerId;
                        }
                        try
                        {
                            Customer_Data = _CustomerDA.GetByIdByDapper(DefaultCustomerIdOfSefaresh);

                            if (Customer_Data.Col_Code_Bed != "")
                            {
                                SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                SanadDetail.Col_Code = Customer_Data.Col_Code_Bed;
                                SanadDetail.Moien_Code = Customer_Data.Moien_Code_Bed;
                                SanadDetail.Tafzili_Code = Customer_Data.Tafzili_Code_Bed;
                                SanadDetail.Bed = 0;
                                // Example: AmaniNaghd 150 and AmaniCart 50 give Bed lines of 150
                                // and 50 and this Bes line of 200.
                                SanadDetail.Bes = SefareshCake_DATA.AmaniNaghd + SefareshCake_DATA.AmaniCart;
                                SanadDetail.CommentLine = "دریافت ودیعه کالای امانی سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                SanadDetail.TypeLine = "";
                                Sanad.SanadDetails.Add(SanadDetail);


                            }
                            else
                            {
                                SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                SanadDetail.Col_Code = Customer_Data.Col_Code_Bes;
                                SanadDetail.Moien_Code = Customer_Data.Moien_Code_Bes;
                                SanadDetail.Tafzili_Code = Customer_Data.Tafzili_Code_Bes;
                                SanadDetail.Bed = 0;
                                SanadDetail.Bes = SefareshCake_DATA.AmaniNaghd + SefareshCake_DATA.AmaniCart;
                                SanadDetail.CommentLine = "دریافت ودیعه کالای امانی سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                SanadDetail.TypeLine = "";
                                Sanad.SanadDetails.Add(SanadDetail);

                            }



                            // UpdateAmaniGetPriceSanad receives the whole voucher with its rebuilt
                            // lines and runs without a command, outside any transaction in this
                            // class.
                            Sanad_DA.UpdateAmaniGetPriceSanad(Sanad);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                            // This catch sets -2 without returning. Nothing follows in the method,
                            // so the result is the same as returning.
                            NetWorkCode = -2;
                            
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، طرف حساب پیش فرض ، انتخاب نشده است ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        NetWorkCode = -2;                        
                        return;
                    }
                }
                else
                {
                    if (SefareshCake_DATA.AmaniNaghd > 0 || SefareshCake_DATA.AmaniCart > 0)
                    {
                        // A new Amani voucher is built as in Insert, with -2 in place of a plain
                        // return on each failure.
                        SanadDATA Sanad = new SanadDATA();
                        Sanad.SanadDate = SefareshCake_DATA.SefareshDate;
                        Sanad.End_Save = false;
                        Sanad.SanadNumber1 = Sanad_DA.RetMaxSanadNumber1(Sanad.SanadDate);
                        Sanad.SanadNumber2 = Sanad_DA.RetMaxSanadNumber2(Sanad.SanadNumber1);
                        Sanad.SaveFromAuto = false;
                        Sanad.SaveFromInvoice = false;
                        Sanad.UserId = HomePageForm.CurrentUser_Data.UserId;
                        Sanad.Comment = "کالای امانی سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber + " " + SefareshCake_DATA.AmaniComment;
                        Sanad.StatusId = 1;
                        Sanad.SanadType = 20;
                        Sanad.SanadTime = SefareshCake_DATA.SefareshTime;

                        // The cash part again posts to the account named by the
                        // SarfaslSandoghOfBeyaneh setting.
                        if (SefareshCake_DATA.AmaniNaghd > 0)
                        {
                            int SarfaslSandoghOfBeyaneh = _SoftwareSettingDA.GetIdByName("SarfaslSandoghOfBeyaneh");
                            if (SarfaslSandoghOfBeyaneh > 0)
                            {

                                try
                                {
                                    SarfaslDATA _SarfaslDATA = _SarfaslDA.GetByIdByDapper(SarfaslSandoghOfBeyaneh);
                                    if (_SarfaslDATA == null)
                                    {
                                        XtraMessageBox.Show("کاربر گرامی : \n\nدر تنظیمات نرم افزار - تنظیمات عمومی ، نام سرفصل مربوط به صندوق بیعانه نامعتبر است .");
                                        NetWorkCode = -2;                                       
                                        return;
                                    }



                                    SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                    SanadDetail.Col_Code = _SarfaslDATA.Col_Code;
                                    SanadDetail.Moien_Code = _SarfaslDATA.Moien_Code;
                                    SanadDetail.Tafzili_Code = _SarfaslDATA.Tafzili_Code;
                                    SanadDetail.Bed = SefareshCake_DATA.AmaniNaghd;
                                    SanadDetail.Bes = 0;
                                    SanadDetail.CommentLine = "دریافت نقدی ودیعه کالای امانی از " + SefareshCake_DATA.SefareshDahandehName + " بابت سفارش شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                    SanadDetail.TypeLine = "";
                                    Sanad.SanadDetails.Add(SanadDetail);
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                    NetWorkCode = -2;                                 
                                    return;
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، سرفصل مرتبط به صندوق ، تعیین نشده است  ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                NetWorkCode = -2;
                                return;
                            }
                        }

                        if (SefareshCake_DATA.AmaniCart > 0)
                        {


                            SanadDetailDATA SanadDetail = new SanadDetailDATA();
                            SanadDetail.Col_Code = SefareshCake_DATA.TheAmaniCartAccount.Col_Code;
                            SanadDetail.Moien_Code = SefareshCake_DATA.TheAmaniCartAccount.Moien_Code;
                            SanadDetail.Tafzili_Code = SefareshCake_DATA.TheAmaniCartAccount.Tafzili_Code;
                            SanadDetail.Bed = SefareshCake_DATA.AmaniCart;
                            SanadDetail.Bes = 0;
                            SanadDetail.CommentLine = "دریافت بصورت کارت ودیعه کالای امانی از " + SefareshCake_DATA.SefareshDahandehName + " بابت سفارش شماره " + SefareshCake_DATA.SefareshCakeNumber;
                            SanadDetail.TypeLine = "";
                            Sanad.SanadDetails.Add(SanadDetail);
                        }

                        // With the counterparty setting off, no Amani voucher is created, while
                        // the committed edits remain.
                        if (_SoftwareSettingDA.GetBoolByName("HasDefaultOfSefareshCustomer"))
                        {
                            int DefaultCustomerIdOfSefaresh = _SoftwareSettingDA.GetIdByName("DefaultCustomerIdOfSefaresh");
                            if (SefareshCake_DATA.CustomerId > 0)
                            {
                                DefaultCustomerIdOfSefaresh = SefareshCake_DATA.CustomerId;
                            }
                            try
                            {
                                Customer_Data = _CustomerDA.GetByIdByDapper(DefaultCustomerIdOfSefaresh);

                                if (Customer_Data.Col_Code_Bed != "")
                                {
                                    SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                    SanadDetail.Col_Code = Customer_Data.Col_Code_Bed;
                                    SanadDetail.Moien_Code = Customer_Data.Moien_Code_Bed;
                                    SanadDetail.Tafzili_Code = Customer_Data.Tafzili_Code_Bed;
                                    SanadDetail.Bed = 0;
                                    SanadDetail.Bes = SefareshCake_DATA.AmaniNaghd + SefareshCake_DATA.AmaniCart;
                                    SanadDetail.CommentLine = "دریافت ودیعه کالای امانی سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                    SanadDetail.TypeLine = "";
                                    Sanad.SanadDetails.Add(SanadDetail);


                                }
                                else
                                {
                                    SanadDetailDATA SanadDetail = new SanadDetailDATA();
                                    SanadDetail.Col_Code = Customer_Data.Col_Code_Bes;
                                    SanadDetail.Moien_Code = Customer_Data.Moien_Code_Bes;
                                    SanadDetail.Tafzili_Code = Customer_Data.Tafzili_Code_Bes;
                                    SanadDetail.Bed = 0;
                                    SanadDetail.Bes = SefareshCake_DATA.AmaniNaghd + SefareshCake_DATA.AmaniCart;
                                    SanadDetail.CommentLine = "دریافت ودیعه کالای امانی سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber;
                                    SanadDetail.TypeLine = "";
                                    Sanad.SanadDetails.Add(SanadDetail);

                                }




                                // The new voucher id is written to AmaniGetPriceSanadId through
                                // the overload that opens its own connection, so a later edit
                                // takes the rewrite branch.
                                int AmaniGetPriceSanadId = Sanad_DA.Insert(Sanad);
                                UpdateAmaniGetPriceSanadId(SefareshCake_DATA.SefareshCakeId, AmaniGetPriceSanadId);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                                NetWorkCode = -2;
                                
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، طرف حساب پیش فرض ، انتخاب نشده است ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            NetWorkCode = -2;
                            
                            return;
                        }

                    }
                }
            }
            #endregion end saveSanadeAmaniKala

        }

        /// <summary>
        /// Deletes an order with its items and every voucher it links to, in one transaction. The
        /// order is loaded first, outside the transaction, to learn the voucher ids. If it can't be
        /// loaded, reading CakeSanadId throws inside the try, the transaction is rolled back, and
        /// only a message results. Nothing is returned either way.
        /// </summary>
        public void Delete(int SefareshCake_Id)
        {
            SanadDA _SanadDA = new SanadDA();
            SanadDetailDA _SanadDetailDA = new SanadDetailDA();
            SanadIndexDA _SanadIndexDA = new SanadIndexDA();
            SefareshCakeItemDA SefareshCakeItemDA = new SefareshCakeItemDA();


            // The voucher ids have to be captured before the order row is deleted, since
            // afterwards there is no row left to read them from.
            SefareshCakeDATA SefareshData = GetByIdByDapper(SefareshCake_Id);

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction tr = theConnection.BeginTransaction())
                        {
                            // The command is set up only after the transaction starts, so every
                            // statement below runs enlisted in it.
                            theCommand.Connection = theConnection;
                            theCommand.CommandType = CommandType.Text;
                            theCommand.Transaction = tr;
                            try
                            {
                                // Items are deleted before the order row they reference, and then
                                // the same command carries the order DELETE.
                                SefareshCakeItemDA.Delete(SefareshCake_Id,theCommand);


                                theCommand.CommandText = "delete from SefareshCake  where SefareshCakeId=@SefareshCakeId";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCake_Id);
                                theCommand.ExecuteNonQuery();

                                // Each linked voucher is removed in the same order: detail rows
                                // first, then index rows, then the header, using the ids captured
                                // before the order row was deleted.
                                if (SefareshData.CakeSanadId > 0)
                                {
                                    _SanadDetailDA.Delete(SefareshData.CakeSanadId, theCommand);
                                    _SanadIndexDA.DeleteBySanadId(SefareshData.CakeSanadId, theCommand);
                                    _SanadDA.Delete(SefareshData.CakeSanadId, theCommand);

                                }
                                if (SefareshData.AmaniGetPriceSanadId > 0)
                                {
                                    _SanadDetailDA.Delete(SefareshData.AmaniGetPriceSanadId, theCommand);
                                    _SanadIndexDA.DeleteBySanadId(SefareshData.AmaniGetPriceSanadId, theCommand);
                                    _SanadDA.Delete(SefareshData.AmaniGetPriceSanadId, theCommand);

                                }

                                // The AmaniOdatSanadId voucher is removed here even though this
                                // class never creates it; UpdateAmaniOdatSanadId is how that link
                                // gets set.
                                if (SefareshData.AmaniOdatSanadId > 0)
                                {
                                    _SanadDetailDA.Delete(SefareshData.AmaniOdatSanadId, theCommand);
                                    _SanadIndexDA.DeleteBySanadId(SefareshData.AmaniOdatSanadId, theCommand);
                                    _SanadDA.Delete(SefareshData.AmaniOdatSanadId, theCommand);

                                }
                                tr.Commit();
                                // The success message is shown only after the commit, so it never
                                // appears for a rolled-back delete.
                                XtraMessageBox.Show("سفارش با کلیه ضمائم ، با موفقیت حذف شد ");

                            }
                            catch (Exception ex)
                            {
                                // A failure at any step undoes all of them, so the order, its
                                // items and its vouchers either all stay or all go.
                                tr.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }


                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }



        }

        /// <summary>
        /// Finds the order linked to an invoice. The result is nullable in type but never null:
        /// FirstOrDefault over ints yields 0 when no row matches, and an error leaves the initial
        /// 0, so 0 means none was found. When several orders share the invoice, whichever row the
        /// server returns first is used.
        /// </summary>
        public int? GetSefareshCakeIdFromInvoiceId(int InvoiceId)
        {
            int? Result = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "SELECT  SefareshCakeId  FROM  dbo.SefareshCake  WHERE (InvoiceId = @InvoiceId) ";
                    Result = db.Query<int>(sqlQuery, new { @InvoiceId = InvoiceId }, buffered: true, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }
            return Result;
        }
        /// <summary>
        /// Maps a deposit voucher id back to its order through CakeSanadId, with 0 for no match or
        /// an error, as in the invoice lookup.
        /// </summary>
        public int? GetSefareshCakeIdFromCakeSanadId(int CakeSanadId)
        {
            int? Result = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "SELECT  SefareshCakeId  FROM  dbo.SefareshCake  WHERE (CakeSanadId = @CakeSanadId) ";
                    Result = db.Query<int>(sqlQuery, new { @CakeSanadId = CakeSanadId }, buffered: true, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }
            return Result;
        }
        /// <summary>
        /// Maps an Amani voucher id back to its order through AmaniGetPriceSanadId; 0 means no
        /// order holds that id or the query failed.
        /// </summary>
        public int? GetSefareshCakeIdFromAmaniGetPriceSanadId(int AmaniGetPriceSanadId)
        {
            int? Result = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "SELECT  SefareshCakeId  FROM  dbo.SefareshCake  WHERE (AmaniGetPriceSanadId = @AmaniGetPriceSanadId) ";
                    Result = db.Query<int>(sqlQuery, new { @AmaniGetPriceSanadId = AmaniGetPriceSanadId }, buffered: true, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }
            return Result;
        }
        /// <summary>
        /// Maps an AmaniOdatSanadId voucher back to its order, with 0 for no match or an error, as
        /// in the other lookups.
        /// </summary>
        public int? GetSefareshCakeIdFromAmaniOdatSanadId(int AmaniOdatSanadId)
        {
            int? Result = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "SELECT  SefareshCakeId  FROM  dbo.SefareshCake  WHERE (AmaniOdatSanadId = @AmaniOdatSanadId) ";
                    Result = db.Query<int>(sqlQuery, new { @AmaniOdatSanadId = AmaniOdatSanadId }, buffered: true, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
             
            }
            return Result;
        }


    }
}
