/*
 * Reads and writes AndroidDevicesPermisionDATA rows in the AndroidDevicesPermision table. Each row
 * holds boolean permission flags for one AndroidDeviceId and TabadolKey pair, plus a VasetehId.
 * Every method opens its own SqlConnection from the string captured in the constructor and
 * disposes it before returning. Update first reloads the stored row through GetById and compares
 * its myTimeStamp bytes with the caller's copy, so it needs an object whose MyTimeStamp came from
 * an earlier read. Failures become return values (0, null or NetWorkCode -1), usually after an
 * XtraMessageBox.
 */
using System;

namespace Welvevik.MODEL.DA
{
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using DATA;
    using DevExpress.XtraEditors;

    public class AndroidDevicesPermisionDA
    {
        /// <summary>
        /// Connection string every method builds its SqlConnection from. It is copied once, so an
        /// instance keeps the value SplashForm.ConStr had when the instance was created, even if
        /// that static changes later.
        /// </summary>
        string _ConSTR;
        public AndroidDevicesPermisionDA()
        {
            // Nothing checks the value here; an empty or wrong string only surfaces when a method
            // opens its connection, inside that method's try block.
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }


        /// <summary>
        /// Inserts one row with every column except the id and myTimeStamp, then reads the
        /// generated identity in the same batch through scope_identity(). scope_identity() returns
        /// the identity produced in this statement's scope, not one produced by other sessions or
        /// triggers. Returns that id, or 0 after showing the error when opening, executing or
        /// converting fails, so callers must treat 0 as failure.
        /// </summary>
        public int Insert(AndroidDevicesPermisionDATA AndroidDevicesPermisionData)
        {
            var _AndroidDevicesPermisionId = 0;
            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        @"Insert Into AndroidDevicesPermision  (AndroidDeviceId,TabadolKey,VasetehId,NewInvoice,EditInvoice,DeleteInvoice, NewInvoiceY,EditInvoiceY,DeleteInvoiceY,NewPreInvoice,EditPreInvoice,DeletePreInvoice,NewGetFromCustomer,EditGetFromCustomer, DeleteGetFromCustomer,ChangeSalePrice,MoavvaghCustomer,MojodiAnbar,PrintMandehOnPrint,HavalehAnbar,ManualEshantion ) Values (@AndroidDeviceId,@TabadolKey,@VasetehId,@NewInvoice,@EditInvoice,@DeleteInvoice,@NewInvoiceY,@EditInvoiceY,@DeleteInvoiceY,@NewPreInvoice,@EditPreInvoice,@DeletePreInvoice,@NewGetFromCustomer,@EditGetFromCustomer,@DeleteGetFromCustomer,@ChangeSalePrice,@MoavvaghCustomer,@MojodiAnbar,@PrintMandehOnPrint,@HavalehAnbar,@ManualEshantion )  select scope_identity() as AndroidDevicesPermisionId ";

                    // The command is new, so clearing leaves it empty. The 21 parameters below
                    // match the 21 placeholders in the VALUES list by name, not by position. A new
                    // column needs an entry in the column list, the VALUES list and here.
                    theCommand.Parameters.Clear();


                    theCommand.Parameters.AddWithValue("@AndroidDeviceId", AndroidDevicesPermisionData.AndroidDeviceId);
                    theCommand.Parameters.AddWithValue("@TabadolKey", AndroidDevicesPermisionData.TabadolKey);
                    theCommand.Parameters.AddWithValue("@VasetehId", AndroidDevicesPermisionData.VasetehId);
                    theCommand.Parameters.AddWithValue("@NewInvoice", AndroidDevicesPermisionData.NewInvoice);
                    theCommand.Parameters.AddWithValue("@EditInvoice", AndroidDevicesPermisionData.EditInvoice);
                    theCommand.Parameters.AddWithValue("@DeleteInvoice", AndroidDevicesPermisionData.DeleteInvoice);
                    theCommand.Parameters.AddWithValue("@NewInvoiceY", AndroidDevicesPermisionData.NewInvoiceY);
                    theCommand.Parameters.AddWithValue("@EditInvoiceY", AndroidDevicesPermisionData.EditInvoiceY);
                    theCommand.Parameters.AddWithValue("@DeleteInvoiceY", AndroidDevicesPermisionData.DeleteInvoiceY);
                    theCommand.Parameters.AddWithValue("@NewPreInvoice", AndroidDevicesPermisionData.NewPreInvoice);
                    theCommand.Parameters.AddWithValue("@EditPreInvoice", AndroidDevicesPermisionData.EditPreInvoice);
                    theCommand.Parameters.AddWithValue("@DeletePreInvoice", AndroidDevicesPermisionData.DeletePreInvoice);
                    theCommand.Parameters.AddWithValue("@NewGetFromCustomer", AndroidDevicesPermisionData.NewGetFromCustomer);
                    theCommand.Parameters.AddWithValue("@EditGetFromCustomer", AndroidDevicesPermisionData.EditGetFromCustomer);
                    theCommand.Parameters.AddWithValue("@DeleteGetFromCustomer", AndroidDevicesPermisionData.DeleteGetFromCustomer);
                    theCommand.Parameters.AddWithValue("@ChangeSalePrice", AndroidDevicesPermisionData.ChangeSalePrice);
                    theCommand.Parameters.AddWithValue("@MoavvaghCustomer", AndroidDevicesPermisionData.MoavvaghCustomer);
                    theCommand.Parameters.AddWithValue("@MojodiAnbar", AndroidDevicesPermisionData.MojodiAnbar);
                    theCommand.Parameters.AddWithValue("@PrintMandehOnPrint", AndroidDevicesPermisionData.PrintMandehOnPrint);
                    theCommand.Parameters.AddWithValue("@HavalehAnbar", AndroidDevicesPermisionData.HavalehAnbar);
                    theCommand.Parameters.AddWithValue("@ManualEshantion", AndroidDevicesPermisionData.ManualEshantion);
                    // The connection is opened inside the try, so an unreachable server is
                    // reported the same way as a failing insert.
                    try
                    {
                        myConnection.Open();
                        // ExecuteScalar returns the first column of the first row the batch
                        // yields, which is the select scope_identity() row. That value arrives as
                        // a decimal, so Convert.ToInt32 is needed to get the int id.
                        _AndroidDevicesPermisionId = Convert.ToInt32(theCommand.ExecuteScalar());


                    }
                    catch (Exception ex)
                    {
                        // Reset explicitly so that any exception, including one from the
                        // conversion after the insert, leaves the return value at 0.
                        _AndroidDevicesPermisionId = 0;
                        XtraMessageBox.Show(ex.Message,"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }


                }
            }

            return _AndroidDevicesPermisionId;
        }




        /// <summary>
        /// Writes the permission flags of an existing row using an optimistic timestamp check.
        /// NetWorkCode is 0 when the row was updated and 1 when the stored myTimeStamp differs from
        /// the caller's or the update touched no row. It is -1 when the row could not be loaded or
        /// the update threw. AndroidDeviceId, TabadolKey and VasetehId are not in the set list, so
        /// this method never changes them.
        /// </summary>
        public void Update(AndroidDevicesPermisionDATA AndroidDevicesPermisionData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            AndroidDevicesPermisionDATA AndroidDevicesPermisionDataForcompare;
            // Reloads the stored row on a separate connection. GetById returns null, after showing
            // its own message, both when no row has this id and when the read fails; either case
            // ends here with -1 and no write.
            AndroidDevicesPermisionDataForcompare = GetById(AndroidDevicesPermisionData.AndroidDevicesPermisionId);
            if (AndroidDevicesPermisionDataForcompare == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop length comes from the stored array, and each byte of the caller's
            // MyTimeStamp is compared against it. Going by the code, _DbValue holds the caller's
            // byte and _MydataValue holds the freshly read one. Example: caller bytes ending 07 D1
            // against stored bytes ending 07 D2 differ at the last index, so the method returns 1.
            var ArrayLength = AndroidDevicesPermisionDataForcompare.MyTimeStamp.GetLength(0);
            for (var ArrayIndex = 0; ArrayIndex < ArrayLength; ArrayIndex++)
            {
                string _MydataValue;
                // Each element is boxed and turned into its decimal text, so "209" is compared
                // with "210". This is equivalent to comparing the two bytes directly.
                var _DbValue = AndroidDevicesPermisionData.MyTimeStamp.GetValue(ArrayIndex).ToString();
                _MydataValue = AndroidDevicesPermisionDataForcompare.MyTimeStamp.GetValue(ArrayIndex).ToString();


                // A differing byte means the row was written after the caller read it. Writing now
                // would overwrite that change, so the method stops with 1 before any update is
                // sent.
                if (_DbValue != _MydataValue)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            // The timestamp check and the update run on separate connections, so the where clause
            // also matches the timestamp. A write that lands between the two steps leaves no row
            // updated and is reported as 1.
            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        @"update AndroidDevicesPermision set NewInvoice=@NewInvoice,EditInvoice=@EditInvoice,DeleteInvoice=@DeleteInvoice,NewInvoiceY=@NewInvoiceY,EditInvoiceY=@EditInvoiceY,DeleteInvoiceY=@DeleteInvoiceY,NewPreInvoice=@NewPreInvoice,EditPreInvoice=@EditPreInvoice,DeletePreInvoice=@DeletePreInvoice,NewGetFromCustomer=@NewGetFromCustomer,EditGetFromCustomer=@EditGetFromCustomer,DeleteGetFromCustomer=@DeleteGetFromCustomer,ChangeSalePrice=@ChangeSalePrice,MoavvaghCustomer=@MoavvaghCustomer ,MojodiAnbar=@MojodiAnbar,PrintMandehOnPrint=@PrintMandehOnPrint,HavalehAnbar=@HavalehAnbar, ManualEshantion=@ManualEshantion  where AndroidDevicesPermisionId=@AndroidDevicesPermisionId and myTimeStamp=@MyTimeStamp";

                    // The command is new; the parameters added below are bound by name, which is
                    // why @AndroidDevicesPermisionId can sit in the middle of the list.
                    theCommand.Parameters.Clear();


                    theCommand.Parameters.AddWithValue("@NewInvoice", AndroidDevicesPermisionData.NewInvoice);
                    theCommand.Parameters.AddWithValue("@EditInvoice", AndroidDevicesPermisionData.EditInvoice);
                    theCommand.Parameters.AddWithValue("@DeleteInvoice", AndroidDevicesPermisionData.DeleteInvoice);
                    theCommand.Parameters.AddWithValue("@NewInvoiceY", AndroidDevicesPermisionData.NewInvoiceY);
                    theCommand.Parameters.AddWithValue("@EditInvoiceY", AndroidDevicesPermisionData.EditInvoiceY);
                    theCommand.Parameters.AddWithValue("@DeleteInvoiceY", AndroidDevicesPermisionData.DeleteInvoiceY);
                    theCommand.Parameters.AddWithValue("@NewPreInvoice", AndroidDevicesPermisionData.NewPreInvoice);
                    theCommand.Parameters.AddWithValue("@EditPreInvoice", AndroidDevicesPermisionData.EditPreInvoice);
                    theCommand.Parameters.AddWithValue("@DeletePreInvoice", AndroidDevicesPermisionData.DeletePreInvoice);
                    theCommand.Parameters.AddWithValue("@NewGetFromCustomer", AndroidDevicesPermisionData.NewGetFromCustomer);
                    theCommand.Parameters.AddWithValue("@EditGetFromCustomer", AndroidDevicesPermisionData.EditGetFromCustomer);
                    theCommand.Parameters.AddWithValue("@DeleteGetFromCustomer", AndroidDevicesPermisionData.DeleteGetFromCustomer);
                    theCommand.Parameters.AddWithValue("@ChangeSalePrice", AndroidDevicesPermisionData.ChangeSalePrice);
                    theCommand.Parameters.AddWithValue("@MoavvaghCustomer", AndroidDevicesPermisionData.MoavvaghCustomer);
                    theCommand.Parameters.AddWithValue("@MojodiAnbar", AndroidDevicesPermisionData.MojodiAnbar);
                    theCommand.Parameters.AddWithValue("@AndroidDevicesPermisionId", AndroidDevicesPermisionData.AndroidDevicesPermisionId);
                    theCommand.Parameters.AddWithValue("@PrintMandehOnPrint", AndroidDevicesPermisionData.PrintMandehOnPrint);
                    theCommand.Parameters.AddWithValue("@HavalehAnbar", AndroidDevicesPermisionData.HavalehAnbar);
                    theCommand.Parameters.AddWithValue("@ManualEshantion", AndroidDevicesPermisionData.ManualEshantion);
                    // The timestamp comes from the reloaded row, which the loop has just shown
                    // equals the caller's. The where clause therefore matches only if nothing
                    // wrote the row since GetById ran.
                    theCommand.Parameters.AddWithValue("@MyTimeStamp", AndroidDevicesPermisionDataForcompare.MyTimeStamp);
                    try
                    {
                        myConnection.Open();

                        // ExecuteNonQuery returns the number of affected rows. Zero covers a
                        // changed timestamp and a row deleted between the two steps, and both give
                        // 1. A successful update leaves the code at 0.
                        if (theCommand.ExecuteNonQuery() == 0)
                            NetWorkCode = 1;
                    }
                    catch (Exception ex)
                    {

                        // -1 separates a database error from the conflict code 1. The caller also
                        // gets the message box here and does not need to show one.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message,"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }
            }
        }




        /// <summary>
        /// Loads the row with this primary id into a new object, leaving each property whose column
        /// is NULL at its default. Read's result is not checked. When no row matches, the first
        /// IsDBNull call throws because no data is present, and the catch returns null with an
        /// error box, exactly as for a connection or SQL failure. Update uses that null to detect a
        /// missing row.
        /// </summary>
        public AndroidDevicesPermisionDATA GetById(int AndroidDevicesPermisionId)
        {
            var AndroidDevicesPermisionData = new AndroidDevicesPermisionDATA();
            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        @"SELECT      AndroidDeviceId, TabadolKey, VasetehId,  NewInvoice, EditInvoice, DeleteInvoice, NewInvoiceY, EditInvoiceY, DeleteInvoiceY, NewPreInvoice, EditPreInvoice,  DeletePreInvoice, NewGetFromCustomer, EditGetFromCustomer, DeleteGetFromCustomer, ChangeSalePrice,  myTimeStamp,MoavvaghCustomer,MojodiAnbar,PrintMandehOnPrint,HavalehAnbar,ManualEshantion  FROM         dbo.AndroidDevicesPermision  where AndroidDevicesPermisionId=@AndroidDevicesPermisionId";

                    theCommand.Parameters.Clear();


                    theCommand.Parameters.AddWithValue("@AndroidDevicesPermisionId", AndroidDevicesPermisionId);

                    try
                    {
                        myConnection.Open();

                        using (var Mydata = theCommand.ExecuteReader())
                        {
                            Mydata.Read();
                            // Columns are found by name, so reordering the select list does not
                            // affect the reads below. A column dropped from the select makes
                            // GetOrdinal throw, which ends in a null result.
                            var AndroidDeviceIdOrdinal = Mydata.GetOrdinal("AndroidDeviceId");
                            var TabadolKeyOrdinal = Mydata.GetOrdinal("TabadolKey");
                            var VasetehIdOrdinal = Mydata.GetOrdinal("VasetehId");
                            var NewInvoiceOrdinal = Mydata.GetOrdinal("NewInvoice");
                            var EditInvoiceOrdinal = Mydata.GetOrdinal("EditInvoice");
                            var DeleteInvoiceOrdinal = Mydata.GetOrdinal("DeleteInvoice");
                            var NewInvoiceYOrdinal = Mydata.GetOrdinal("NewInvoiceY");
                            var EditInvoiceYOrdinal = Mydata.GetOrdinal("EditInvoiceY");
                            var DeleteInvoiceYOrdinal = Mydata.GetOrdinal("DeleteInvoiceY");
                            var NewPreInvoiceOrdinal = Mydata.GetOrdinal("NewPreInvoice");
                            var EditPreInvoiceOrdinal = Mydata.GetOrdinal("EditPreInvoice");
                            var DeletePreInvoiceOrdinal = Mydata.GetOrdinal("DeletePreInvoice");
                            var NewGetFromCustomerOrdinal = Mydata.GetOrdinal("NewGetFromCustomer");
                            var EditGetFromCustomerOrdinal = Mydata.GetOrdinal("EditGetFromCustomer");
                            var DeleteGetFromCustomerOrdinal = Mydata.GetOrdinal("DeleteGetFromCustomer");
                            var ChangeSalePriceOrdinal = Mydata.GetOrdinal("ChangeSalePrice");
                            var MyTimeStampOrdinal = Mydata.GetOrdinal("myTimeStamp");
                            var MoavvaghCustomerOrdinal = Mydata.GetOrdinal("MoavvaghCustomer");
                            var MojodiAnbarOrdinal = Mydata.GetOrdinal("MojodiAnbar");
                            var PrintMandehOnPrintOrdinal = Mydata.GetOrdinal("PrintMandehOnPrint");
                            var HavalehAnbarOrdinal = Mydata.GetOrdinal("HavalehAnbar");
                            var ManualEshantionOrdinal = Mydata.GetOrdinal("ManualEshantion");

                            // The id is taken from the argument because the select list does not
                            // return it; the where clause ensures it equals the stored id.
                            AndroidDevicesPermisionData.AndroidDevicesPermisionId = AndroidDevicesPermisionId;
                            if (!Mydata.IsDBNull(AndroidDeviceIdOrdinal))
                                AndroidDevicesPermisionData.AndroidDeviceId = Convert.ToString(Mydata[AndroidDeviceIdOrdinal]);
                            if (!Mydata.IsDBNull(TabadolKeyOrdinal))
                                AndroidDevicesPermisionData.TabadolKey = Convert.ToString(Mydata[TabadolKeyOrdinal]);
                            if (!Mydata.IsDBNull(VasetehIdOrdinal))
                                AndroidDevicesPermisionData.VasetehId = Convert.ToInt32(Mydata[VasetehIdOrdinal]);
                            if (!Mydata.IsDBNull(NewInvoiceOrdinal))
                                AndroidDevicesPermisionData.NewInvoice = Convert.ToBoolean(Mydata[NewInvoiceOrdinal]);
                            if (!Mydata.IsDBNull(EditInvoiceOrdinal))
                                AndroidDevicesPermisionData.EditInvoice = Convert.ToBoolean(Mydata[EditInvoiceOrdinal]);
                            if (!Mydata.IsDBNull(DeleteInvoiceOrdinal))
                                AndroidDevicesPermisionData.DeleteInvoice = Convert.ToBoolean(Mydata[DeleteInvoiceOrdinal]);
                            if (!Mydata.IsDBNull(NewInvoiceYOrdinal))
                                AndroidDevicesPermisionData.NewInvoiceY = Convert.ToBoolean(Mydata[NewInvoiceYOrdinal]);
                            if (!Mydata.IsDBNull(EditInvoiceYOrdinal))
                                AndroidDevicesPermisionData.EditInvoiceY = Convert.ToBoolean(Mydata[EditInvoiceYOrdinal]);
                            if (!Mydata.IsDBNull(DeleteInvoiceYOrdinal))
                                AndroidDevicesPermisionData.DeleteInvoiceY = Convert.ToBoolean(Mydata[DeleteInvoiceYOrdinal]);
                            if (!Mydata.IsDBNull(NewPreInvoiceOrdinal))
                                AndroidDevicesPermisionData.NewPreInvoice = Convert.ToBoolean(Mydata[NewPreInvoiceOrdinal]);
                            if (!Mydata.IsDBNull(EditPreInvoiceOrdinal))
                                AndroidDevicesPermisionData.EditPreInvoice = Convert.ToBoolean(Mydata[EditPreInvoiceOrdinal]);
                            if (!Mydata.IsDBNull(DeletePreInvoiceOrdinal))
                                AndroidDevicesPermisionData.DeletePreInvoice = Convert.ToBoolean(Mydata[DeletePreInvoiceOrdinal]);
                            if (!Mydata.IsDBNull(NewGetFromCustomerOrdinal))
                                AndroidDevicesPermisionData.NewGetFromCustomer = Convert.ToBoolean(Mydata[NewGetFromCustomerOrdinal]);
                            if (!Mydata.IsDBNull(EditGetFromCustomerOrdinal))
                                AndroidDevicesPermisionData.EditGetFromCustomer = Convert.ToBoolean(Mydata[EditGetFromCustomerOrdinal]);
                            if (!Mydata.IsDBNull(DeleteGetFromCustomerOrdinal))
                                AndroidDevicesPermisionData.DeleteGetFromCustomer = Convert.ToBoolean(Mydata[DeleteGetFromCustomerOrdinal]);
                            if (!Mydata.IsDBNull(ChangeSalePriceOrdinal))
                                AndroidDevicesPermisionData.ChangeSalePrice = Convert.ToBoolean(Mydata[ChangeSalePriceOrdinal]);
                            // The raw byte array is kept as read. Update compares it byte by byte
                            // and passes it back in its where clause, so it must reach Update
                            // unchanged.
                            if (!Mydata.IsDBNull(MyTimeStampOrdinal))
                                AndroidDevicesPermisionData.MyTimeStamp = (byte[])(Mydata[MyTimeStampOrdinal]);
                            if (!Mydata.IsDBNull(MoavvaghCustomerOrdinal))
                                AndroidDevicesPermisionData.MoavvaghCustomer = Convert.ToBoolean(Mydata[MoavvaghCustomerOrdinal]);
                            if (!Mydata.IsDBNull(MojodiAnbarOrdinal))
                                AndroidDevicesPermisionData.MojodiAnbar = Convert.ToBoolean(Mydata[MojodiAnbarOrdinal]);
                            if (!Mydata.IsDBNull(PrintMandehOnPrintOrdinal))
                                AndroidDevicesPermisionData.PrintMandehOnPrint = Convert.ToBoolean(Mydata[PrintMandehOnPrintOrdinal]);
                            if (!Mydata.IsDBNull(HavalehAnbarOrdinal))
                                AndroidDevicesPermisionData.HavalehAnbar = Convert.ToBoolean(Mydata[HavalehAnbarOrdinal]);
                            if (!Mydata.IsDBNull(ManualEshantionOrdinal))
                                AndroidDevicesPermisionData.ManualEshantion = Convert.ToBoolean(Mydata[ManualEshantionOrdinal]);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Null is the only failure signal. A missing row and a database error look
                        // the same to callers, apart from the text in the message box.
                        AndroidDevicesPermisionData = null;
                        XtraMessageBox.Show(ex.Message,"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }



                }
            }

            return AndroidDevicesPermisionData;
        }




        /// <summary>
        /// Loads the permission row for one device and TabadolKey pair. If several rows match, only
        /// the first one the reader returns is used. Unlike GetById, failures are silent: no match,
        /// a missing column or a connection error all return null without a message box.
        /// </summary>
        public AndroidDevicesPermisionDATA GetByAndroidDeviceIdTabadolKey(string AndroidDeviceId,string TabadolKey)
        {
            var AndroidDevicesPermisionData = new AndroidDevicesPermisionDATA();
            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        @"SELECT      AndroidDevicesPermisionId, VasetehId,  NewInvoice, EditInvoice, DeleteInvoice,NewInvoiceY, EditInvoiceY, DeleteInvoiceY, NewPreInvoice, EditPreInvoice,  DeletePreInvoice, NewGetFromCustomer, EditGetFromCustomer, DeleteGetFromCustomer, ChangeSalePrice,  myTimeStamp ,MoavvaghCustomer,MojodiAnbar,PrintMandehOnPrint,HavalehAnbar,ManualEshantion  FROM         dbo.AndroidDevicesPermision  where AndroidDeviceId=@AndroidDeviceId AND TabadolKey=@TabadolKey ";

                    theCommand.Parameters.Clear();


                    theCommand.Parameters.AddWithValue("@AndroidDeviceId", AndroidDeviceId);
                    theCommand.Parameters.AddWithValue("@TabadolKey", TabadolKey);

                    try
                    {
                        myConnection.Open();

                        using (var Mydata = theCommand.ExecuteReader())
                        {
                            // GetOrdinal reads the result schema, so ordinals can be resolved
                            // before Read. The query does not return AndroidDeviceId or
                            // TabadolKey, which are filled from the arguments instead.
                            var AndroidDevicesPermisionIdOrdinal = Mydata.GetOrdinal("AndroidDevicesPermisionId");
                            var VasetehIdOrdinal = Mydata.GetOrdinal("VasetehId");
                            var NewInvoiceOrdinal = Mydata.GetOrdinal("NewInvoice");
                            var EditInvoiceOrdinal = Mydata.GetOrdinal("EditInvoice");
                            var DeleteInvoiceOrdinal = Mydata.GetOrdinal("DeleteInvoice");
                            var NewInvoiceYOrdinal = Mydata.GetOrdinal("NewInvoiceY");
                            var EditInvoiceYOrdinal = Mydata.GetOrdinal("EditInvoiceY");
                            var DeleteInvoiceYOrdinal = Mydata.GetOrdinal("DeleteInvoiceY");
                            var NewPreInvoiceOrdinal = Mydata.GetOrdinal("NewPreInvoice");
                            var EditPreInvoiceOrdinal = Mydata.GetOrdinal("EditPreInvoice");
                            var DeletePreInvoiceOrdinal = Mydata.GetOrdinal("DeletePreInvoice");
                            var NewGetFromCustomerOrdinal = Mydata.GetOrdinal("NewGetFromCustomer");
                            var EditGetFromCustomerOrdinal = Mydata.GetOrdinal("EditGetFromCustomer");
                            var DeleteGetFromCustomerOrdinal = Mydata.GetOrdinal("DeleteGetFromCustomer");
                            var ChangeSalePriceOrdinal = Mydata.GetOrdinal("ChangeSalePrice");
                            var MyTimeStampOrdinal = Mydata.GetOrdinal("myTimeStamp");
                            var MoavvaghCustomerOrdinal = Mydata.GetOrdinal("MoavvaghCustomer");
                            var MojodiAnbarOrdinal = Mydata.GetOrdinal("MojodiAnbar");
                            var PrintMandehOnPrintOrdinal = Mydata.GetOrdinal("PrintMandehOnPrint");
                            var HavalehAnbarOrdinal = Mydata.GetOrdinal("HavalehAnbar");
                            var ManualEshantionOrdinal = Mydata.GetOrdinal("ManualEshantion");
                            // As in GetById, Read's return value is ignored. With no matching row,
                            // the first IsDBNull call throws and the catch returns null, which
                            // callers can treat as no permission row for this pair.
                            Mydata.Read();
                            // The key fields take the caller's strings rather than the stored
                            // text.
                            AndroidDevicesPermisionData.AndroidDeviceId = AndroidDeviceId;
                            AndroidDevicesPermisionData.TabadolKey = TabadolKey;
                            if (!Mydata.IsDBNull(AndroidDevicesPermisionIdOrdinal))
                                AndroidDevicesPermisionData.AndroidDevicesPermisionId = Convert.ToInt32(Mydata[AndroidDevicesPermisionIdOrdinal]);
                            if (!Mydata.IsDBNull(VasetehIdOrdinal))
                                AndroidDevicesPermisionData.VasetehId = Convert.ToInt32(Mydata[VasetehIdOrdinal]);
                            if (!Mydata.IsDBNull(NewInvoiceOrdinal))
                                AndroidDevicesPermisionData.NewInvoice = Convert.ToBoolean(Mydata[NewInvoiceOrdinal]);
                            if (!Mydata.IsDBNull(EditInvoiceOrdinal))
                                AndroidDevicesPermisionData.EditInvoice = Convert.ToBoolean(Mydata[EditInvoiceOrdinal]);
                            if (!Mydata.IsDBNull(DeleteInvoiceOrdinal))
                                AndroidDevicesPermisionData.DeleteInvoice = Convert.ToBoolean(Mydata[DeleteInvoiceOrdinal]);
                            if (!Mydata.IsDBNull(NewInvoiceYOrdinal))
                                AndroidDevicesPermisionData.NewInvoiceY = Convert.ToBoolean(Mydata[NewInvoiceYOrdinal]);
                            if (!Mydata.IsDBNull(EditInvoiceYOrdinal))
                                AndroidDevicesPermisionData.EditInvoiceY = Convert.ToBoolean(Mydata[EditInvoiceYOrdinal]);
                            if (!Mydata.IsDBNull(DeleteInvoiceYOrdinal))
                                AndroidDevicesPermisionData.DeleteInvoiceY = Convert.ToBoolean(Mydata[DeleteInvoiceYOrdinal]);
                            if (!Mydata.IsDBNull(NewPreInvoiceOrdinal))
                                AndroidDevicesPermisionData.NewPreInvoice = Convert.ToBoolean(Mydata[NewPreInvoiceOrdinal]);
                            if (!Mydata.IsDBNull(EditPreInvoiceOrdinal))
                                AndroidDevicesPermisionData.EditPreInvoice = Convert.ToBoolean(Mydata[EditPreInvoiceOrdinal]);
                            if (!Mydata.IsDBNull(DeletePreInvoiceOrdinal))
                                AndroidDevicesPermisionData.DeletePreInvoice = Convert.ToBoolean(Mydata[DeletePreInvoiceOrdinal]);
                            if (!Mydata.IsDBNull(NewGetFromCustomerOrdinal))
                                AndroidDevicesPermisionData.NewGetFromCustomer = Convert.ToBoolean(Mydata[NewGetFromCustomerOrdinal]);
                            if (!Mydata.IsDBNull(EditGetFromCustomerOrdinal))
                                AndroidDevicesPermisionData.EditGetFromCustomer = Convert.ToBoolean(Mydata[EditGetFromCustomerOrdinal]);
                            if (!Mydata.IsDBNull(DeleteGetFromCustomerOrdinal))
                                AndroidDevicesPermisionData.DeleteGetFromCustomer = Convert.ToBoolean(Mydata[DeleteGetFromCustomerOrdinal]);
                            if (!Mydata.IsDBNull(ChangeSalePriceOrdinal))
                                AndroidDevicesPermisionData.ChangeSalePrice = Convert.ToBoolean(Mydata[ChangeSalePriceOrdinal]);
                            // The timestamp is kept so the returned object can be handed to
                            // Update, which needs it for its comparison and where clause.
                            if (!Mydata.IsDBNull(MyTimeStampOrdinal))
                                AndroidDevicesPermisionData.MyTimeStamp = (byte[])(Mydata[MyTimeStampOrdinal]);
                            if (!Mydata.IsDBNull(MoavvaghCustomerOrdinal))
                                AndroidDevicesPermisionData.MoavvaghCustomer = Convert.ToBoolean(Mydata[MoavvaghCustomerOrdinal]);
                            if (!Mydata.IsDBNull(MojodiAnbarOrdinal))
                                AndroidDevicesPermisionData.MojodiAnbar = Convert.ToBoolean(Mydata[MojodiAnbarOrdinal]);
                            if (!Mydata.IsDBNull(PrintMandehOnPrintOrdinal))
                                AndroidDevicesPermisionData.PrintMandehOnPrint = Convert.ToBoolean(Mydata[PrintMandehOnPrintOrdinal]);
                            if (!Mydata.IsDBNull(HavalehAnbarOrdinal))
                                AndroidDevicesPermisionData.HavalehAnbar = Convert.ToBoolean(Mydata[HavalehAnbarOrdinal]);
                            if (!Mydata.IsDBNull(ManualEshantionOrdinal))
                                AndroidDevicesPermisionData.ManualEshantion = Convert.ToBoolean(Mydata[ManualEshantionOrdinal]);
                        }
                    }
                    catch (Exception)
                    {
                        // The exception is discarded, so callers cannot tell a missing row from a
                        // database error.
                        AndroidDevicesPermisionData = null;
                    }
                }
            }

            return AndroidDevicesPermisionData;
        }
       

    }
}
