/*
 * Reads one SpeedInvoice row by id into a SpeedInvoiceDATA, then attaches its related user,
 * customer, status, items, adjustments and, when their ids are positive, its vaseteh, shift and
 * location records through other DA classes. The work runs in two phases: the row is read and
 * copied column by column while a connection opened from _ConSTR is held, and the related lookups
 * run only after that connection has been disposed. Any exception in either phase makes the method
 * return null instead of a partial object. Only errors caught by the outer handler of the first
 * phase, such as a failed open or query execution, show a message box to the user.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public partial class SpeedInvoiceDA
    {
        /// <summary>
        /// Returns a populated invoice or null; callers must check for null, because a missing row,
        /// a missing column, a failed conversion or a failed related lookup all end in null, and
        /// only some of these are reported on screen.
        /// </summary>
        public SpeedInvoiceDATA GetById(int SpeedInvoice_Id)
        {
            // Created before the query so that properties whose columns are NULL keep whatever
            // defaults SpeedInvoiceDATA gives them, and so the catch blocks have a variable to
            // reset to null.
            SpeedInvoiceDATA SpeedInvoice = new SpeedInvoiceDATA();
            // The using block closes the connection even when reading fails, and it is closed
            // before any related lookup below runs, so those lookups never share it.
            using (var Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Connection;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Columns are later found by name with GetOrdinal, so their order in the table
                    // does not matter, but every name read below must exist in the result or
                    // GetOrdinal throws and the inner catch turns the result into null.
                    cmd.CommandText = @"Select * from SpeedInvoice where SpeedInvoiceId=@SpeedInvoiceId";

                    cmd.Parameters.Clear();
                    // The id is sent as a parameter, not concatenated into the SQL text;
                    // AddWithValue infers the SQL type from the C# int.
                    cmd.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoice_Id);



                    try
                    {
                        // An open or execute failure is not caught by the inner try; it falls to
                        // the outer catch, which also shows the message box.
                        Connection.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            try
                            {
                                // The bool returned by Read is not checked; when no row matches,
                                // GetOrdinal still works from the result's metadata, but the first
                                // IsDBNull call throws, so a missing invoice reaches the inner
                                // catch and returns null without any message.
                                dr.Read();

                                // Each ordinal is resolved once here and reused in both the null
                                // check and the value read below.
                                int ordCustomerId = dr.GetOrdinal("CustomerId");
                                int ordInvoiceVasetehId = dr.GetOrdinal("InvoiceVasetehId");
                                int ordUserId = dr.GetOrdinal("UserId");
                                int ordStatusId = dr.GetOrdinal("StatusId");
                                int ordStartDate = dr.GetOrdinal("StartDate");
                                int ordStartTime = dr.GetOrdinal("StartTime");

                                int ordDeskNumber = dr.GetOrdinal("DeskNumber");

                                int ordOuter_Order = dr.GetOrdinal("Outer_Order");

                                int ordFNaghd = dr.GetOrdinal("FNaghd");
                                int ordFNesieh = dr.GetOrdinal("FNesieh");
                                int ordBon = dr.GetOrdinal("Bon");
                                int ordBonBes = dr.GetOrdinal("BonBes");
                                int ordSarfaslIdForBon = dr.GetOrdinal("SarfaslIdForBon");


                                int ordSubTotalPrice = dr.GetOrdinal("SubTotalPrice");
                                int ordSumTakhfifSatri = dr.GetOrdinal("SumTakhfifSatri");
                                int ordTotalDiscount = dr.GetOrdinal("TotalDiscount");
                                int ordTotalCharge = dr.GetOrdinal("TotalCharge");
                                int ordTotalPrice = dr.GetOrdinal("TotalPrice");
                                int ordDescription = dr.GetOrdinal("Description");

                                int ordTotalProduct = dr.GetOrdinal("TotalProduct");

                                int ordSaveFlag = dr.GetOrdinal("SaveFlag");
                                int ordInvoiceType = dr.GetOrdinal("InvoiceType");
                                int ordShiftId = dr.GetOrdinal("ShiftId");

                                int ordLocationId = dr.GetOrdinal("LocationId");

                                int ordFcart = dr.GetOrdinal("Fcart");
                                int ordBankAccountIdForCart = dr.GetOrdinal("BankAccountIdForCart");
                                int ordFewGuest = dr.GetOrdinal("FewGuest");
                                int ordPersoneli = dr.GetOrdinal("Personeli");
                                int ordGerdShodeh = dr.GetOrdinal("GerdShodeh");
                                int ordRFID = dr.GetOrdinal("RFID");
                                int ordSumMaliat = dr.GetOrdinal("SumMaliat");
                                int ordSumAvarez = dr.GetOrdinal("SumAvarez");
                                int ordMyTimeStamp = dr.GetOrdinal("myTimeStamp");
                                int ordSpeedInvoiceMobileId = dr.GetOrdinal("SpeedInvoiceMobileId");
                                int ordSourceSpeedInvoiceIdForBonBes = dr.GetOrdinal("SourceSpeedInvoiceIdForBonBes");
                                int ordSourceSpeedInvoiceDateForBonBes = dr.GetOrdinal("SourceSpeedInvoiceDateForBonBes");
                                int ordSourceSpeedInvoiceTimeForBonBes = dr.GetOrdinal("SourceSpeedInvoiceTimeForBonBes");

                                int ordTotalVazn = dr.GetOrdinal("TotalVazn");
                                // Despite lacking the ord prefix, SumFewBox holds a column ordinal
                                // like the others and is used only at the end of the copy.
                                int SumFewBox = dr.GetOrdinal("SumFewBox");



                                // The id comes from the method argument rather than from the row.
                                SpeedInvoice.SpeedInvoiceId = SpeedInvoice_Id;

                                // Every column follows the same pattern: the property is set only
                                // when the column is not NULL, and a Convert call that cannot
                                // handle the stored value throws, which discards the whole invoice
                                // rather than skipping that one field.
                                if (!dr.IsDBNull(ordCustomerId))
                                {
                                    SpeedInvoice.CustomerId = Convert.ToInt32(dr[ordCustomerId]);
                                }

                                if (!dr.IsDBNull(ordInvoiceVasetehId))
                                {
                                    SpeedInvoice.InvoiceVasetehId = Convert.ToInt32(dr[ordInvoiceVasetehId]);
                                }

                                if (!dr.IsDBNull(ordUserId))
                                {
                                    SpeedInvoice.UserId = Convert.ToInt32(dr[ordUserId]);
                                }

                                if (!dr.IsDBNull(ordStatusId))
                                {
                                    SpeedInvoice.StatusId = Convert.ToInt32(dr[ordStatusId]);
                                }

                                if (!dr.IsDBNull(ordStartDate))
                                {
                                    // Date and time are held in separate columns; the time is read
                                    // as text at the next step, not combined with this DateTime.
                                    SpeedInvoice.StartDate = Convert.ToDateTime(dr[ordStartDate]);
                                }

                                if (!dr.IsDBNull(ordStartTime))
                                {
                                    SpeedInvoice.StartTime = Convert.ToString(dr[ordStartTime]);
                                }

                                if (!dr.IsDBNull(ordDeskNumber))
                                {
                                    // DeskNumber is converted to decimal, so a numeric or integer
                                    // column both work here.
                                    SpeedInvoice.DeskNumber = Convert.ToDecimal(dr[ordDeskNumber]);
                                }

                                if (!dr.IsDBNull(ordOuter_Order))
                                {
                                    // Convert.ToBoolean accepts a bit column; a string column
                                    // would need to hold "True" or "False" or it throws.
                                    SpeedInvoice.Outer_Order = Convert.ToBoolean(dr[ordOuter_Order]);
                                }



                                if (!dr.IsDBNull(ordFNaghd))
                                {
                                    SpeedInvoice.FNaghd = Convert.ToDecimal(dr[ordFNaghd]);
                                }

                                if (!dr.IsDBNull(ordFNesieh))
                                {
                                    SpeedInvoice.FNesieh = Convert.ToDecimal(dr[ordFNesieh]);
                                }

                                if (!dr.IsDBNull(ordBon))
                                {
                                    SpeedInvoice.Bon = Convert.ToDecimal(dr[ordBon]);
                                }
                                if (!dr.IsDBNull(ordBonBes))
                                {
                                    SpeedInvoice.BonBes = Convert.ToDecimal(dr[ordBonBes]);
                                }
                                if (!dr.IsDBNull(ordSarfaslIdForBon))
                                {
                                    SpeedInvoice.SarfaslIdForBon = Convert.ToInt32(dr[ordSarfaslIdForBon]);
                                }
                                if (!dr.IsDBNull(ordSubTotalPrice))
                                {
                                    SpeedInvoice.SubTotalPrice = Convert.ToDecimal(dr[ordSubTotalPrice]);
                                }

                                if (!dr.IsDBNull(ordSumTakhfifSatri))
                                {
                                    SpeedInvoice.SumTakhfifSatri = Convert.ToDecimal(dr[ordSumTakhfifSatri]);
                                }
                                if (!dr.IsDBNull(ordTotalDiscount))
                                {
                                    SpeedInvoice.TotalDiscount = Convert.ToDecimal(dr[ordTotalDiscount]);
                                }
                                if (!dr.IsDBNull(ordTotalCharge))
                                {
                                    SpeedInvoice.TotalCharge = Convert.ToDecimal(dr[ordTotalCharge]);
                                }
                                if (!dr.IsDBNull(ordTotalPrice))
                                {
                                    SpeedInvoice.TotalPrice = Convert.ToDecimal(dr[ordTotalPrice]);
                                }
                                if (!dr.IsDBNull(ordDescription))
                                {
                                    SpeedInvoice.Description = Convert.ToString(dr[ordDescription]);
                                }

                                if (!dr.IsDBNull(ordTotalProduct))
                                {
                                    SpeedInvoice.TotalProduct = Convert.ToDecimal(dr[ordTotalProduct]);
                                }

                                if (!dr.IsDBNull(ordSaveFlag))
                                {
                                    SpeedInvoice.SaveFlag = Convert.ToBoolean(dr[ordSaveFlag]);
                                }
                                if (!dr.IsDBNull(ordShiftId))
                                {
                                    SpeedInvoice.ShiftId = Convert.ToInt32(dr[ordShiftId]);
                                }
                                if (!dr.IsDBNull(ordInvoiceType))
                                {
                                    // When the column arrives as a string, Convert.ToChar requires
                                    // exactly one character; a longer or empty value throws and
                                    // the invoice becomes null.
                                    SpeedInvoice.InvoiceType = Convert.ToChar(dr[ordInvoiceType]);
                                }

                                if (!dr.IsDBNull(ordMyTimeStamp))
                                {
                                    // A direct cast rather than Convert, so the column must come
                                    // back as a byte array or an InvalidCastException ends the
                                    // read.
                                    SpeedInvoice.MyTimeStamp = (byte[])dr[ordMyTimeStamp];
                                }


                                if (!dr.IsDBNull(ordLocationId))
                                {
                                    SpeedInvoice.LocationId = Convert.ToInt32(dr[ordLocationId]);
                                }

                                if (!dr.IsDBNull(ordFcart))
                                {
                                    SpeedInvoice.Fcart = Convert.ToDecimal(dr[ordFcart]);
                                }

                                if (!dr.IsDBNull(ordBankAccountIdForCart))
                                {
                                    SpeedInvoice.BankAccountIdForCart = Convert.ToInt32(dr[ordBankAccountIdForCart]);
                                }

                                if (!dr.IsDBNull(ordFewGuest))
                                {
                                    SpeedInvoice.FewGuest = Convert.ToInt32(dr[ordFewGuest]);
                                }

                                if (!dr.IsDBNull(ordPersoneli))
                                {
                                    // Personeli is converted to bool with the same rule as the
                                    // other flag columns.
                                    SpeedInvoice.Personeli = Convert.ToBoolean(dr[ordPersoneli]);
                                }

                                if (!dr.IsDBNull(ordGerdShodeh))
                                {
                                    SpeedInvoice.GerdShodeh = Convert.ToDecimal(dr[ordGerdShodeh]);
                                }

                                if (!dr.IsDBNull(ordRFID))
                                {
                                    SpeedInvoice.RFID = Convert.ToString(dr[ordRFID]);
                                }

                                if (!dr.IsDBNull(ordSumMaliat))
                                {
                                    SpeedInvoice.SumMaliat = Convert.ToDecimal(dr[ordSumMaliat]);
                                }

                                if (!dr.IsDBNull(ordSumAvarez))
                                {
                                    SpeedInvoice.SumAvarez = Convert.ToDecimal(dr[ordSumAvarez]);
                                }

                                if (!dr.IsDBNull(ordSpeedInvoiceMobileId))
                                {
                                    // SpeedInvoiceMobileId is converted to int like the other ids;
                                    // a NULL leaves the property at its default.
                                    SpeedInvoice.SpeedInvoiceMobileId = Convert.ToInt32(dr[ordSpeedInvoiceMobileId]);
                                }

       
                                if (!dr.IsDBNull(ordSourceSpeedInvoiceIdForBonBes))
                                {
                                    // The three ForBonBes source columns are read independently,
                                    // so any of them may be set while the others stay at defaults.
                                    SpeedInvoice.SourceSpeedInvoiceIdForBonBes = Convert.ToInt32(dr[ordSourceSpeedInvoiceIdForBonBes]);
                                }
                                if (!dr.IsDBNull(ordSourceSpeedInvoiceDateForBonBes))
                                {
                                    SpeedInvoice.SourceSpeedInvoiceDateForBonBes = Convert.ToDateTime(dr[ordSourceSpeedInvoiceDateForBonBes]);
                                }
                                if (!dr.IsDBNull(ordSourceSpeedInvoiceTimeForBonBes))
                                {
                                    SpeedInvoice.SourceSpeedInvoiceTimeForBonBes = Convert.ToString(dr[ordSourceSpeedInvoiceTimeForBonBes]);
                                }

                               
                                if (!dr.IsDBNull(ordTotalVazn))
                                {
                                    SpeedInvoice.TotalVazn = Convert.ToDecimal(dr[ordTotalVazn]);
                                }
                                if (!dr.IsDBNull(SumFewBox))
                                {
                                    // If this column holds a decimal, Convert.ToInt32 rounds to
                                    // the nearest whole number with ties going to even, for
                                    // example 2.5 becomes 2 and 3.5 becomes 4.
                                    SpeedInvoice.SumFewBox = Convert.ToInt32(dr[SumFewBox]);
                                }
                            }
                            catch (System.Exception)
                            {
                                // Silent failure: read and conversion errors inside the reader,
                                // including the no-row case, produce null with no message, unlike
                                // the outer catch.
                                SpeedInvoice = null;
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Reached for errors outside the inner block, such as opening the
                        // connection, executing the query or disposing the reader.
                        SpeedInvoice = null;
                        // The message box is shown from the data access code itself, so callers
                        // receive null after the user has already seen the exception text.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

            }

            // Stops here so the lookups below never run against a null invoice.
            if (SpeedInvoice == null)
            {
                return null;
            }

            try
            {

                // User and customer are looked up unconditionally, even when their columns were
                // NULL and the ids kept their defaults, unlike the vaseteh, shift and location
                // lookups which are guarded by a positive id.
                UserDA userDa = new UserDA();
                SpeedInvoice.theUser = userDa.GetById(SpeedInvoice.UserId);

                CustomerDA customerDa = new CustomerDA();
                SpeedInvoice.theCustomer = customerDa.GetByIdByDapper(SpeedInvoice.CustomerId);

                // InvoiceVasetehId only decides whether to load; the lookup itself is keyed by the
                // invoice id, with 0 passed as its second argument.
                if (SpeedInvoice.InvoiceVasetehId > 0)
                {
                    SpeedInvoiceVasetehDA speedInvoiceVasetehDa = new SpeedInvoiceVasetehDA();
                    SpeedInvoice.TheSpeedInvoiceVaseteh = speedInvoiceVasetehDa.GetBySpeedInvoiceId(SpeedInvoice.SpeedInvoiceId, 0);
                }

                StatusDA statusDA = new StatusDA();
                // Status is fetched with StatusId, which is also used even when its column was
                // NULL.
                SpeedInvoice.theStatus = statusDA.GetById(SpeedInvoice.StatusId);


                SpeedInvoiceItemDA speedInvoiceItemDa = new SpeedInvoiceItemDA();
                // Items and adjustments are keyed by the method argument, which equals
                // SpeedInvoiceId as set earlier.
                SpeedInvoice.theSpeedInvoiceItem = speedInvoiceItemDa.FillSpeedInvoiceList(SpeedInvoice_Id);


                SpeedInvoiceAdjustmentDA speedInvoiceAdjustmentDa = new SpeedInvoiceAdjustmentDA();
                SpeedInvoice.TheSpeedInvoiceAdjustment =
                    speedInvoiceAdjustmentDa.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(SpeedInvoice_Id);
                 
                // A zero or negative ShiftId, including a NULL column left at its default if that
                // default is zero, skips the lookup and leaves TheShift unset.
                if (SpeedInvoice.ShiftId > 0)
                {
                    RestShiftDA restShiftDa = new RestShiftDA();
                    SpeedInvoice.TheShift = restShiftDa.GetById(SpeedInvoice.ShiftId);
                }

                if (SpeedInvoice.LocationId > 0)
                {
                    // Like the shift lookup, this runs only for a positive LocationId; otherwise
                    // TheLocation keeps its default.
                    RestInvoiceLocationDA restInvoiceLocationDa = new RestInvoiceLocationDA();
                    SpeedInvoice.TheLocation = restInvoiceLocationDa.GetById(SpeedInvoice.LocationId) ;
                }

            }
            catch (System.Exception)
            {
                // An exception from any related lookup discards the whole invoice, even though its
                // own row was read successfully, and no message is shown for this phase.
                SpeedInvoice = null;
            }


            // At this point the invoice is either complete with its related records or null.
            return SpeedInvoice;
        }
    }
}
