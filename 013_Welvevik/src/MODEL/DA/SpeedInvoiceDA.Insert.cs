/*
 * Saves a quick sale invoice and everything attached to it inside one SqlTransaction, and
 * separately reads the highest invoice number. Insert first checks kits whose text contains both
 * "SubServer" and "DiscountCode" and that carry a discount-code customer. For those it resolves a
 * remote connection string to the central branch, and it stops with a dialog and 0 if that fails.
 * It then runs the InsertToSpeedInvoice procedure to get the new id. One SqlCommand bound to the
 * transaction is handed to the item, adjustment, courier, bill, mobile, SMS and discount-code
 * writers, and the new id is stamped on each child row. Any exception inside rolls the transaction
 * back and returns 0. MaxInvoiceNumber is independent and opens its own connection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

 
using System.Data;

using Application = System.Windows.Forms.Application;
using Control = System.Windows.Forms.Control;

using System.Drawing.Printing;



using Welvevik.MODEL.DapperDATA;
namespace Welvevik.MODEL.DA
{
    public partial class SpeedInvoiceDA
    {
        #region Method

        /// <summary>
        /// Saves one quick invoice with its lines, adjustments, courier row, scanned bills, mobile
        /// and discount-code records, all on one SqlTransaction over _ConSTR. Returns the new
        /// SpeedInvoiceId. It returns 0 when the head-office checks below stop the save before
        /// anything is written. If an exception occurs, the dialogs are shown and 0 is returned.
        /// </summary>
        public int Insert(SpeedInvoiceDATA myData)
        {

            // The data-access helpers are created up front, but each is used only on the branches
            // that need it; most of the writers take the shared myCommand rather than opening
            // their own connection.
            SpeedInvoiceItemDA SpeedInvoiceItem = new SpeedInvoiceItemDA();
            SpeedInvoiceAdjustmentDA SpeedInvoiceAdjustment = new SpeedInvoiceAdjustmentDA();
            SpeedInvoiceVasetehDA SpeedInvoiceVaseteh = new SpeedInvoiceVasetehDA();
            DiscountCodeCusomerDA DiscountCodeCusomer = new DiscountCodeCusomerDA();
            BranchesDA Branches = new BranchesDA();
            DiscountCodeFinalDA DiscountCodeFinal = new DiscountCodeFinalDA();

            SMSCenterDA SMSCenter = new SMSCenterDA();
            CommonDA Common = new CommonDA();
            CustomerDA Customer = new CustomerDA();

            Pro_UOMDA Pro_UOM= new Pro_UOMDA();
            ProductDA Product= new ProductDA();

            SpeedInvoice_GhabzDA SpeedInvoice_GhabzDA = new SpeedInvoice_GhabzDA();
            GhabzDA GhabzDA = new GhabzDA();
            SoftwareSettingDA SoftwareSettingDA = new SoftwareSettingDA();
            SpeedInvoiceMobileDA SpeedInvoiceMobileDA = new SpeedInvoiceMobileDA();

            // The central-branch serial setting is only consulted on the SubServer plus
            // DiscountCode path below, where an empty value stops the save before any connection
            // is opened.
            string _MarkazSerial = SoftwareSettingDA.GetStringByName("MarkazSerial");
            // theISLan starts as the local splash connection string and is replaced by the central
            // branch's string only when the kit has SubServer and DiscountCode and a discount-code
            // customer is attached. The later InsertByDapper calls are reached only under those
            // same three conditions, so they always receive the replaced value.
            string theISLan = SplashForm.ConStr;

            #region GetRemote


            // Kit checks here and below are substring tests with IndexOf, so any kit text that
            // contains the word matches, wherever it appears.
            if (SplashForm._Kit.IndexOf("SubServer") >= 0)
            {
                if (SplashForm._Kit.IndexOf("DiscountCode") >= 0)
                {

                    // Without a discount-code customer there is nothing to send to the centre, so
                    // the remote connection is neither looked up nor tested.
                    if (myData.my_DiscountCodeCusomer != null)
                    {
                        // An empty serial cannot identify a branch, so the user is told to set it
                        // and the method returns 0 with nothing written.
                        if (_MarkazSerial == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("لطفا شماره سریال مرکز واقع در قسمت تنظیمات نرم افزار - تنظیمات عمومی را مشخص نمایید");
                            return 0;
                        }

                        // The serial is resolved to a branch record. A null result means no branch
                        // has that serial, which is handled by the else branch further down.
                        BranchesDATA theBranchesDATA = Branches.GetByBranchSerialByDapper(_MarkazSerial, false);
                        if (theBranchesDATA != null)
                        {
                            string ErrMessage = "";
                            // The helper returns an empty string when the connection cannot be
                            // opened and reports the reason in ErrMessage. That reason is appended
                            // to the dialog shown below.
                            theISLan = Branches.GetRemoteConnectionStringWithTestConnection(theBranchesDATA, out ErrMessage);

                            if (theISLan == "")
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nسریال مرکز ، خارج از دسترس است است\nسریال مرکز = " + _MarkazSerial + "\n" + ErrMessage);
                                return 0;
                            }

                        }
                        else
                        {
                            // The serial is not registered as a branch, so the save is refused and
                            // 0 is returned before the local connection is opened.
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nسریال مرکز ، در سیستم معرفی نشده است\nسریال مرکز = " + _MarkazSerial);
                            return 0;
                        }


                    }

                }

            }

            #endregion



            // Holds the new invoice id after ExecuteScalar runs. It is set to 0 when an exception
            // is thrown, so the method reports the failed save.
            int _IsConverted = 1;

            // Courier-fee inputs stay at zero unless the invoice has an intermediary; they feed
            // the Value_Porsant switch further down.
            decimal _HazinehPeik = 0;
            decimal _VazehPorsant = 0;
            int _HazinehPeikType = 0;
            // Three values are read only when InvoiceVasetehId is positive: the fixed fee setting,
            // the intermediary customer's percentage, and the fee type that decides which of the
            // two is used.
            if (myData.InvoiceVasetehId > 0)
            {
                _HazinehPeik = SoftwareSettingDA.GetDecimalByName("HazinehPeik");
                _VazehPorsant = Customer.GetPorsantById(myData.InvoiceVasetehId);
                _HazinehPeikType = SoftwareSettingDA.GetIdByName("HazinehPeikType");

            }




            // These texts are filled just before a deliberate exception, so the catch block can
            // show a second, more specific dialog after the exception message.
            string ErrMessage_ForSubserver = "";
            string ErrMessage_ForMarkazServer = "";


            // The invoice itself always goes to the local database through _ConSTR; only the
            // discount-code calls that take theISLan go elsewhere.
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    // The stored procedure inserts the invoice header, and its scalar result is
                    // taken as the new SpeedInvoiceId.
                    myCommand.CommandText = "InsertToSpeedInvoice";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@CustomerId", myData.CustomerId);
                    myCommand.Parameters.AddWithValue("@InvoiceVasetehId", myData.InvoiceVasetehId);

                    myCommand.Parameters.AddWithValue("@UserId", myData.UserId);
                    myCommand.Parameters.AddWithValue("@StatusId", myData.StatusId);
                    myCommand.Parameters.AddWithValue("@StartDate", myData.StartDate);
                    myCommand.Parameters.AddWithValue("@StartTime", myData.StartTime);
                    myCommand.Parameters.AddWithValue("@DeskNumber", myData.DeskNumber);
                    myCommand.Parameters.AddWithValue("@Outer_Order", myData.Outer_Order);

                    
                    myCommand.Parameters.AddWithValue("@FNaghd", myData.FNaghd);
                    myCommand.Parameters.AddWithValue("@FNesieh", myData.FNesieh);
                    myCommand.Parameters.AddWithValue("@Bon", myData.Bon);
                    myCommand.Parameters.AddWithValue("@BonBes", myData.BonBes);
                    myCommand.Parameters.AddWithValue("@SarfaslIdForBon", myData.SarfaslIdForBon);

                    myCommand.Parameters.AddWithValue("@SubTotalPrice", myData.SubTotalPrice);
                    myCommand.Parameters.AddWithValue("@TotalDiscount", myData.TotalDiscount);
                    myCommand.Parameters.AddWithValue("@TotalCharge", myData.TotalCharge);
                    myCommand.Parameters.AddWithValue("@TotalPrice", myData.TotalPrice);
                    myCommand.Parameters.AddWithValue("@Description", myData.Description);
                    myCommand.Parameters.AddWithValue("@TotalProduct", myData.TotalProduct);
                    myCommand.Parameters.AddWithValue("@SaveFlag", myData.SaveFlag);

                    // InvoiceType is sent as its ToString() text rather than as its underlying
                    // value.
                    myCommand.Parameters.AddWithValue("@InvoiceType", myData.InvoiceType.ToString());
                    myCommand.Parameters.AddWithValue("@ShiftId", myData.ShiftId);
                    myCommand.Parameters.AddWithValue("@LocationId", myData.LocationId);

                    myCommand.Parameters.AddWithValue("@Fcart", myData.Fcart);
                    myCommand.Parameters.AddWithValue("@BankAccountIdForCart", myData.BankAccountIdForCart);

                    myCommand.Parameters.AddWithValue("@FewGuest", myData.FewGuest);
                    myCommand.Parameters.AddWithValue("@Personeli", myData.Personeli);
                    myCommand.Parameters.AddWithValue("@GerdShodeh", myData.GerdShodeh);

                    myCommand.Parameters.AddWithValue("@RFID", myData.RFID);
                    myCommand.Parameters.AddWithValue("@SumMaliat", myData.SumMaliat);
                    myCommand.Parameters.AddWithValue("@SumAvarez", myData.SumAvarez);
                    myCommand.Parameters.AddWithValue("@TotalVazn", myData.TotalVazn);
                    myCommand.Parameters.AddWithValue("@SumTakhfifSatri", myData.SumTakhfifSatri);
                    myCommand.Parameters.AddWithValue("@SumFewBox", myData.SumFewBox);

                    // The outer try catches failures of Open or BeginTransaction, which happen
                    // before there is any transaction to roll back. It shows the exception text
                    // and sets the result to 0.
                    try
                    {
                        myConnection.Open();


                        using (SqlTransaction myTransaction = myConnection.BeginTransaction())
                        {
                            // ADO.NET requires a command on a connection with a pending local
                            // transaction to carry that transaction, otherwise execution throws
                            // InvalidOperationException.
                            myCommand.Transaction = myTransaction;


                            try
                            {

                                #region Insert



                                // The first column of the first returned row becomes the new id,
                                // and every child row written below is stamped with it.
                                _IsConverted = Convert.ToInt32(myCommand.ExecuteScalar());


                                // Each item is stamped with the new invoice id and inserted
                                // through the shared command, so it joins the same transaction as
                                // the header.
                                for (int i = 0; i < myData.theSpeedInvoiceItem.Count; i++)
                                {
                                    myData.theSpeedInvoiceItem[i].SpeedInvoiceId = _IsConverted;
                                    SpeedInvoiceItem.Insert(myData.theSpeedInvoiceItem[i], myCommand);



                                    // The conversion factor turns the line's unit price into a
                                    // base-unit price. A Pro_UOMId of 0 is taken to mean no
                                    // conversion row exists, and the factor becomes 1.
                                    Pro_UOMDATA myPro_UOMData = Pro_UOM.GetByProductId_UOMId(myData.theSpeedInvoiceItem[i].ProductId, myData.theSpeedInvoiceItem[i].UOMId, myCommand);
                                    decimal ConvertionFactor = 0;
                                    if (myPro_UOMData.Pro_UOMId == 0)
                                    {
                                        ConvertionFactor = 1;
                                    }
                                    else
                                    {

                                        // A stored factor of 0 would make the decimal division
                                        // below throw DivideByZeroException, which rolls the whole
                                        // sale back.
                                        ConvertionFactor = myPro_UOMData.ConvertionFactor;
                                    }


                                    // Example: a box of 12 sold at 120 records a last sale price
                                    // of 120 / 12 = 10 per base unit for the product.
                                    Product.UpdateLastSalePrice(myData.theSpeedInvoiceItem[i].ProductId, myData.theSpeedInvoiceItem[i].Price / ConvertionFactor, myCommand);

                                }



                                // Adjustment rows are stamped with the new id and written through
                                // the same transaction.
                                for (int i = 0; i < myData.TheSpeedInvoiceAdjustment.Count; i++)
                                {
                                    myData.TheSpeedInvoiceAdjustment[i].SpeedInvoiceId = _IsConverted;
                                    SpeedInvoiceAdjustment.Insert(myData.TheSpeedInvoiceAdjustment[i], myCommand);
                                }

                                // InsertVaseteh

                                if (myData.InvoiceVasetehId > 0)
                                {
                                    // The courier row links the invoice to the intermediary
                                    // customer, and its fee is decided by the fee type read before
                                    // the connection was opened.
                                    SpeedInvoiceVasetehDATA myVaseteh = new SpeedInvoiceVasetehDATA();

                                    myVaseteh.SpeedInvoiceId = _IsConverted;
                                    myVaseteh.VasetehId = myData.InvoiceVasetehId;
                                    // The courier base is the subtotal after discount, for example
                                    // 500000 - 50000 = 450000.
                                    myVaseteh.Price = myData.SubTotalPrice - myData.TotalDiscount;


                                    // Type 0 and any unknown type use the fixed fee setting. Type
                                    // 1 uses the fee stored on the customer's region, so
                                    // theCustomer and TheRegion must be loaded. Type 2 is a
                                    // percentage of the base: 5 percent of 450000 gives 22500.
                                    switch (_HazinehPeikType)
                                    {
                                        case 0:
                                            myVaseteh.Value_Porsant = _HazinehPeik;
                                            break;
                                        case 1:
                                            myVaseteh.Value_Porsant = myData.theCustomer.TheRegion.HazinehPeik;
                                            break;
                                        case 2:
                                            myVaseteh.Value_Porsant = (_VazehPorsant * myVaseteh.Price / 100);
                                            break;
                                        default:
                                            myVaseteh.Value_Porsant = _HazinehPeik;
                                            break;
                                    }

                                    // The built courier row is also put back on myData, so the
                                    // caller can read the fee that was saved.
                                    myData.TheSpeedInvoiceVaseteh = myVaseteh;
                                    SpeedInvoiceVaseteh.Insert(myVaseteh, myCommand);
                                }


                                // Bills are linked only for invoices with StatusId 1 that carry at
                                // least one bill id. Each link row is written with TaeedShodeh
                                // false, and then that bill is marked as scanned.
                                if (myData.StatusId == 1 && myData.GhabzIdList.Count > 0)
                                {
                                    for (int g = 0; g < myData.GhabzIdList.Count; g++)
                                    {
                                        SpeedInvoiceGhabzDATA mySpeedInvoice_GhabzDATA = new SpeedInvoiceGhabzDATA();

                                        mySpeedInvoice_GhabzDATA.SpeedInvoiceId = _IsConverted;
                                        mySpeedInvoice_GhabzDATA.GhabzId = myData.GhabzIdList[g];
                                        mySpeedInvoice_GhabzDATA.UserId = myData.UserId;
                                        mySpeedInvoice_GhabzDATA.StartDate = myData.StartDate;
                                        mySpeedInvoice_GhabzDATA.TaeedShodeh = false;
                                        SpeedInvoice_GhabzDA.Insert(mySpeedInvoice_GhabzDATA, myCommand);


                                        GhabzDA.UpdateGhabzIdScanned(myData.GhabzIdList[g], myCommand);

                                    }
                                }




                                // A separate command, on the same connection and transaction,
                                // clears the Editting flag on the new row so that myCommand's
                                // settings are left alone.
                                using (SqlCommand myCommandTemp = new SqlCommand())
                                {
                                    myCommandTemp.Transaction = myTransaction;
                                    myCommandTemp.Connection = myConnection;

                                    myCommandTemp.CommandType = System.Data.CommandType.Text;
                                    myCommandTemp.CommandText = "update SpeedInvoice  set Editting=@Editting  where SpeedInvoiceId=@SpeedInvoiceId ";
                                    myCommandTemp.Parameters.Clear();
                                    myCommandTemp.Parameters.AddWithValue("@SpeedInvoiceId", _IsConverted);
                                    myCommandTemp.Parameters.AddWithValue("@Editting", false);
                                    myCommandTemp.ExecuteNonQuery();
                                }

                                // A sale with no mobile asked for (Mobile null or "") writes no mobile row.
                                if (!string.IsNullOrEmpty(myData.TheSpeedInvoiceMobileDATA.Mobile))
                                {

                                    // The mobile row gets the new invoice id, and the id returned
                                    // by its insert is then written back onto the invoice row by
                                    // the update below.
                                    myData.TheSpeedInvoiceMobileDATA.SpeedInvoiceId = _IsConverted;
                                   int _SpeedInvoiceMobileId= SpeedInvoiceMobileDA.Insert(myData.TheSpeedInvoiceMobileDATA, myCommand);


                                    // Like the Editting update, this uses its own command bound to
                                    // the same transaction.
                                    using (SqlCommand myCommandTemp = new SqlCommand())
                                    {
                                        myCommandTemp.Transaction = myTransaction;
                                        myCommandTemp.Connection = myConnection;

                                        myCommandTemp.CommandType = System.Data.CommandType.Text;
                                        myCommandTemp.CommandText = "update SpeedInvoice  set SpeedInvoiceMobileId=@SpeedInvoiceMobileId  where SpeedInvoiceId=@SpeedInvoiceId ";
                                        myCommandTemp.Parameters.Clear();
                                        myCommandTemp.Parameters.AddWithValue("@SpeedInvoiceId", _IsConverted);
                                        myCommandTemp.Parameters.AddWithValue("@SpeedInvoiceMobileId", _SpeedInvoiceMobileId);
                                        myCommandTemp.ExecuteNonQuery();
                                    }
                                }



                                // The source link is written only when a source invoice is given.
                                // SpeedInvoiceId is set on myData first because the helper reads
                                // it for its WHERE clause.
                                if (myData.SourceSpeedInvoiceIdForBonBes > 0)
                                {
                                    myData.SpeedInvoiceId = _IsConverted;
                                    // The helper rewrites myCommand's CommandType, CommandText and
                                    // parameters, so anything that reuses myCommand after this
                                    // call must set all three again.
                                    Update_SourceSpeedInvoiceIdForBonBes(myData, myCommand);
                                }

                                #endregion


                                #region CreateDiscountCode


                                // The discount-code block runs on any kit containing DiscountCode,
                                // with or without SubServer. SubServer only decides whether the
                                // customer and purchase records go to the local transaction or to
                                // the central branch.
                                if (SplashForm._Kit.IndexOf("DiscountCode") >= 0)
                                {

                                    if (myData.my_DiscountCodeCusomer != null)
                                    {

                                        // An existing discount customer keeps its id, which is
                                        // replaced below only when IsNewCustomer is set.
                                        int DiscountCodeCusomerId = myData.my_DiscountCodeCusomer.DiscountCodeCusomerId;


                                        #region InsertDiscountCodeCusomer
                                        // A new customer is inserted locally through the shared
                                        // command on non-SubServer kits. On SubServer kits it goes
                                        // to the central branch through the theISLan connection
                                        // string. Either way the returned id is checked further
                                        // down.
                                        if (myData.my_DiscountCodeCusomer.IsNewCustomer)
                                        {
                                            if (SplashForm._Kit.IndexOf("SubServer") < 0)
                                            {
                                                DiscountCodeCusomerId = DiscountCodeCusomer.InsertInLocal(myData.my_DiscountCodeCusomer, myCommand);
                                            }
                                            else
                                            {
                                                DiscountCodeCusomerId = DiscountCodeCusomer.InsertByDapper(myData.my_DiscountCodeCusomer, theISLan);
                                            }


                                            // Only active templates with SmsTypeIndex 0 are queued
                                            // when a new discount customer is created. Templates
                                            // with SmsTypeIndex 2 are handled after the purchase
                                            // record is saved.
                                            for (int i = 0; i < myData.my_DiscountCode.TheDiscountCodeSMSList.Count; i++)
                                            {
                                                if (myData.my_DiscountCode.TheDiscountCodeSMSList[i].SmsTypeIndex == 0 && myData.my_DiscountCode.TheDiscountCodeSMSList[i].IsActive)
                                                {


                                                    SMSCenterDATA sMSCenterDATA = new SMSCenterDATA();
                                                    sMSCenterDATA.UserId = myData.UserId;
                                                    sMSCenterDATA.CustomerId = myData.CustomerId;
                                                    sMSCenterDATA.InsertDate = myData.StartDate;
                                                    sMSCenterDATA.InsertTime = myData.StartTime;




                                                    string MessageText = myData.my_DiscountCode.TheDiscountCodeSMSList[i].SMSBody;

                                                    string sex = "";

                                                    // SexIndex 0 and 1 map to two fixed words, 2 uses
                                                    // the customer's own SexCaption, and any other value
                                                    // falls back to the same word as 0.
                                                    switch (myData.my_DiscountCodeCusomer.SexIndex)
                                                    {
                                                        case 0:
                                                            sex = "آقای";
                                                            break;
                                                        case 1:
                                                            sex = "خانم";
                                                            break;
                                                        case 2:
                                                            sex = myData.my_DiscountCodeCusomer.SexCaption;
                                                            break;
                                                        default:
                                                            sex = "آقای";
                                                            break;
                                                    }

                                                    // [CurrentDate] comes from the invoice StartDate
                                                    // through Common.MiladiToShamsi, while [CurrentTime]
                                                    // is the clock time from Common.CurrentTimeLong, not
                                                    // the invoice StartTime.
                                                    string CurrentDate = Common.MiladiToShamsi(myData.StartDate);
                                                    string CurrentTime = Common.CurrentTimeLong();

                                                    string DiscountPercent = "";
                                                    string DiscountValue = "";
                                                    // For a percentage group the percent is the group's
                                                    // BaseValue and the amount is the invoice's
                                                    // TotalDiscount. For a fixed group the amount is
                                                    // BaseValue and DiscountPercent stays empty, so the
                                                    // [DiscountPercent] placeholder is replaced by
                                                    // nothing.
                                                    if (myData.my_DiscountCode.TheDiscountGroup.DiscountByPercent == true)
                                                    {
                                                        DiscountPercent = Common.FixedMyNumber(myData.my_DiscountCode.TheDiscountGroup.BaseValue.ToString());
                                                        DiscountValue = Common.FixedMyNumber(myData.TotalDiscount.ToString());
                                                    }
                                                    else
                                                    {
                                                        DiscountValue = Common.FixedMyNumber(myData.my_DiscountCode.TheDiscountGroup.BaseValue.ToString());
                                                    }


                                                    string MaxTotalPrice = "";
                                                    // A MaxTotalPrice of 0 is shown as a fixed text
                                                    // instead of a number.
                                                    if (myData.my_DiscountCode.TheDiscountGroup.MaxTotalPrice == 0)
                                                    {
                                                        MaxTotalPrice = "نامحدود";
                                                    }
                                                    else
                                                    {
                                                        MaxTotalPrice = Common.FixedMyNumber(myData.my_DiscountCode.TheDiscountGroup.MaxTotalPrice.ToString());
                                                    }


                                                    string FewMasraf = "";
                                                    // A FewMasraf of 0 is likewise shown as the fixed
                                                    // text. Otherwise the count is followed by a fixed
                                                    // suffix, for example 3 followed by that suffix.
                                                    if (myData.my_DiscountCode.TheDiscountGroup.FewMasraf == 0)
                                                    {
                                                        FewMasraf = "نامحدود";
                                                    }
                                                    else
                                                    {
                                                        FewMasraf = myData.my_DiscountCode.TheDiscountGroup.FewMasraf + " بار مصرف";
                                                    }


                                                    // The validity period in days, taken from the
                                                    // group's Expireday setting. A zero setting means
                                                    // no expiry.
                                                    int _Expireday = Convert.ToInt32(myData.my_DiscountCode.TheDiscountGroup.Expireday);


                                                    // The day count is followed by a fixed suffix; the
                                                    // check below swaps in the fixed text when the
                                                    // setting is 0.
                                                    string ExpireDay = _Expireday + " روز";
                                                    if (myData.my_DiscountCode.TheDiscountGroup.Expireday == 0)
                                                    {
                                                        ExpireDay = "نامحدود";
                                                    }



                                                    // Every placeholder occurrence in the template body
                                                    // is replaced. Placeholders missing from the body
                                                    // are simply left out, and unknown bracketed words
                                                    // stay as written.
                                                    MessageText = MessageText.
                                                        Replace("[SEX]", sex).
                                                        Replace("[FullName]", myData.my_DiscountCodeCusomer.FullName).
                                                        Replace("[CurrentDate]", CurrentDate).
                                                        Replace("[CurrentTime]", CurrentTime).
                                                        Replace("[DiscountCode]", myData.my_DiscountCodeItemData.DiscountCode).
                                                        Replace("[DiscountPercent]", DiscountPercent).
                                                        Replace("[DiscountValue]", DiscountValue).
                                                        Replace("[MaxTotalPrice]", MaxTotalPrice).
                                                        Replace("[FewMasraf]", FewMasraf).
                                                        Replace("[ExpireDay]", ExpireDay);


                                                    sMSCenterDATA.Message = MessageText;

                                                    // The SMS goes to the discount customer's
                                                    // UsedMobileNumber, not to the mobile saved on the
                                                    // invoice.
                                                    sMSCenterDATA.Number = myData.my_DiscountCodeCusomer.UsedMobileNumber;

                                                    // The message is queued through the shared command,
                                                    // after the customer insert and before the purchase
                                                    // record.
                                                    SMSCenter.Insert(sMSCenterDATA, myCommand);

                                                }

                                            }




                                        }
                                        #endregion





                                        // A customer id of 0 or less means the insert did not
                                        // produce a row. The else branch then records which side
                                        // failed and forces an exception so that nothing is
                                        // committed.
                                        if (DiscountCodeCusomerId > 0)
                                        {


                                            #region InsertDiscountCodeIinal


                                            // The purchase record copies the invoice totals and
                                            // item lines, so the central branch can see what the
                                            // code was used on.
                                            DiscountCodeFinalDapperDATA myDiscountCodeFinalDapperDATA = new DiscountCodeFinalDapperDATA();

                                            myDiscountCodeFinalDapperDATA.DiscountCodeItemId = myData.my_DiscountCodeItemData.DiscountCodeItemId;
                                            myDiscountCodeFinalDapperDATA.DiscountCodeCusomerId = DiscountCodeCusomerId;

                                            // The before-discount total is the invoice
                                            // SubTotalPrice and the after-discount total is
                                            // TotalPrice, for example 500000 and 450000.
                                            myDiscountCodeFinalDapperDATA.TotalPriceBeforeDiscount = myData.SubTotalPrice;

                                            myDiscountCodeFinalDapperDATA.DiscountByPercent = myData.my_DiscountCode.TheDiscountGroup.DiscountByPercent;

                                            // The split matches the SMS text: a percentage group
                                            // stores the percent plus the invoice's TotalDiscount,
                                            // and a fixed group stores only BaseValue as the
                                            // value.
                                            if (myData.my_DiscountCode.TheDiscountGroup.DiscountByPercent == true)
                                            {
                                                myDiscountCodeFinalDapperDATA.DiscountPercent = myData.my_DiscountCode.TheDiscountGroup.BaseValue;
                                                myDiscountCodeFinalDapperDATA.DiscountValue = myData.TotalDiscount;
                                            }
                                            else
                                            {
                                                myDiscountCodeFinalDapperDATA.DiscountValue = myData.my_DiscountCode.TheDiscountGroup.BaseValue;
                                            }


                                            myDiscountCodeFinalDapperDATA.TotalPriceAfterDiscount = myData.TotalPrice;
                                            // The branch serial and user name come from static
                                            // state on the splash and home forms, so both must
                                            // already be set when Insert runs.
                                            myDiscountCodeFinalDapperDATA.UsedBranchSerial = SplashForm._Serial;
                                            myDiscountCodeFinalDapperDATA.UsedUserName = HomePageForm.CurrentUser_Data.UserName;
                                            myDiscountCodeFinalDapperDATA.UsedDate = myData.StartDate;
                                            myDiscountCodeFinalDapperDATA.UsedTime = myData.StartTime;
                                            myDiscountCodeFinalDapperDATA.SpeedInvoiceId = _IsConverted;
                                            myDiscountCodeFinalDapperDATA.StartDate = myData.StartDate;
                                            myDiscountCodeFinalDapperDATA.StartTime = myData.StartTime;
                                            myDiscountCodeFinalDapperDATA.Description = myData.Description;
                                            myDiscountCodeFinalDapperDATA.TotalProduct = myData.TotalProduct;
                                            myDiscountCodeFinalDapperDATA.SumMaliat = myData.SumMaliat;
                                            myDiscountCodeFinalDapperDATA.SumAvarez = myData.SumAvarez;

                                            myDiscountCodeFinalDapperDATA.TheDiscountCodeFinalItem = new List<DiscountCodeFinalItemDapperDATA>();

                                            // Each item line is copied with names taken from
                                            // TheProduct, TheBaseUOM and theUOM. Those objects
                                            // must be loaded, or the resulting
                                            // NullReferenceException rolls the sale back.
                                            for (int i = 0; i < myData.theSpeedInvoiceItem.Count; i++)
                                            {
                                                DiscountCodeFinalItemDapperDATA myDiscountCodeFinalItemDapperDATA = new DiscountCodeFinalItemDapperDATA();

                                                myDiscountCodeFinalItemDapperDATA.ProductCode = myData.theSpeedInvoiceItem[i].ProductCode;
                                                myDiscountCodeFinalItemDapperDATA.ProductName = myData.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                                myDiscountCodeFinalItemDapperDATA.BaseUOMName = myData.theSpeedInvoiceItem[i].TheBaseUOM.UOMName;
                                                myDiscountCodeFinalItemDapperDATA.UOMName = myData.theSpeedInvoiceItem[i].theUOM.UOMName;
                                                myDiscountCodeFinalItemDapperDATA.FewInUOM = myData.theSpeedInvoiceItem[i].FewInUOM;
                                                myDiscountCodeFinalItemDapperDATA.Few = myData.theSpeedInvoiceItem[i].Few;
                                                myDiscountCodeFinalItemDapperDATA.Price = myData.theSpeedInvoiceItem[i].Price;
                                                myDiscountCodeFinalItemDapperDATA.SubTotalPrice = myData.theSpeedInvoiceItem[i].SubTotalPrice;
                                                myDiscountCodeFinalItemDapperDATA.DiscountPercent = myData.theSpeedInvoiceItem[i].DiscountPercent;
                                                myDiscountCodeFinalItemDapperDATA.DiscountValue = myData.theSpeedInvoiceItem[i].DiscountValue;
                                                myDiscountCodeFinalItemDapperDATA.Maliat = myData.theSpeedInvoiceItem[i].Maliat;
                                                myDiscountCodeFinalItemDapperDATA.Avarez = myData.theSpeedInvoiceItem[i].Avarez;
                                                myDiscountCodeFinalItemDapperDATA.TotalPrice = myData.theSpeedInvoiceItem[i].TotalPrice;
                                                myDiscountCodeFinalItemDapperDATA.Description = myData.theSpeedInvoiceItem[i].Description;
                                                myDiscountCodeFinalDapperDATA.TheDiscountCodeFinalItem.Add(myDiscountCodeFinalItemDapperDATA);
                                            }


                                            long DiscountCodeFinalId = 0;
                                            // The same SubServer test as for the customer decides
                                            // the target: the shared command on local kits, and
                                            // the theISLan connection string on SubServer kits.
                                            if (SplashForm._Kit.IndexOf("SubServer") < 0)
                                            {

                                                DiscountCodeFinalId = DiscountCodeFinal.InsertInLocal(myDiscountCodeFinalDapperDATA, myCommand);
                                                // A zero id means the record was not saved. The
                                                // message is stored and the division by zero then
                                                // throws DivideByZeroException, which sends control
                                                // to the catch that rolls back.
                                                if (DiscountCodeFinalId == 0)
                                                {
                                                    ErrMessage_ForMarkazServer = "اشکال در ثبت خرید مشتری در سرور";

                                                    int q = 0;
                                                    int h = 1 / q;
                                                }
                                            }
                                            else
                                            {
                                                DiscountCodeFinalId = DiscountCodeFinal.InsertByDapper(myDiscountCodeFinalDapperDATA, theISLan);
                                                // The remote path fails the same way on a zero id,
                                                // with a different stored message.
                                                if (DiscountCodeFinalId == 0)
                                                {
                                                    ErrMessage_ForMarkazServer = "اشکال در ثبت خرید مشتری در مرکز";

                                                    int q = 0;
                                                    int h = 1 / q;
                                                }
                                            }

                                            #endregion


                                            #region InsertSMS_Final

                                            // Both branches above throw on a zero id, so control
                                            // only reaches this test with a non-zero id.
                                            if (DiscountCodeFinalId != 0)
                                            {

                                                for (int i = 0; i < myData.my_DiscountCode.TheDiscountCodeSMSList.Count; i++)
                                                {
                                                    // Active templates with SmsTypeIndex 2 are queued
                                                    // only after the purchase record exists. Their
                                                    // fill-in steps mirror the SmsTypeIndex 0 block, so
                                                    // a change to one should be made in both.
                                                    if (myData.my_DiscountCode.TheDiscountCodeSMSList[i].SmsTypeIndex == 2 && myData.my_DiscountCode.TheDiscountCodeSMSList[i].IsActive)
                                                    {


                                                        SMSCenterDATA sMSCenterDATA = new SMSCenterDATA();
                                                        sMSCenterDATA.UserId = myData.UserId;
                                                        sMSCenterDATA.CustomerId = myData.CustomerId;
                                                        sMSCenterDATA.InsertDate = myData.StartDate;
                                                        sMSCenterDATA.InsertTime = myData.StartTime;


                                                        string MessageText = myData.my_DiscountCode.TheDiscountCodeSMSList[i].SMSBody;

                                                        string sex = "";



                                                        // Same SexIndex mapping as for the SmsTypeIndex 0
                                                        // messages, with unknown values treated like 0.
                                                        switch (myData.my_DiscountCodeCusomer.SexIndex)
                                                        {
                                                            case 0:
                                                                sex = "آقای";
                                                                break;
                                                            case 1:
                                                                sex = "خانم";
                                                                break;
                                                            case 2:
                                                                sex = myData.my_DiscountCodeCusomer.SexCaption;
                                                                break;
                                                            default:
                                                                sex = "آقای";
                                                                break;
                                                        }



                                                        // As in the first block, the date comes from the
                                                        // invoice and the time from the clock at the moment
                                                        // the message is built.
                                                        string CurrentDate = Common.MiladiToShamsi(myData.StartDate);
                                                        string CurrentTime = Common.CurrentTimeLong();

                                                        string DiscountPercent = "";
                                                        string DiscountValue = "";
                                                        // The same percentage versus fixed split as before,
                                                        // so both message kinds show the same figures for
                                                        // one sale.
                                                        if (myData.my_DiscountCode.TheDiscountGroup.DiscountByPercent == true)
                                                        {
                                                            DiscountPercent = Common.FixedMyNumber(myData.my_DiscountCode.TheDiscountGroup.BaseValue.ToString());
                                                            DiscountValue = Common.FixedMyNumber(myData.TotalDiscount.ToString());
                                                        }
                                                        else
                                                        {
                                                            DiscountValue = Common.FixedMyNumber(myData.my_DiscountCode.TheDiscountGroup.BaseValue.ToString());
                                                        }


                                                        string MaxTotalPrice = "";
                                                        if (myData.my_DiscountCode.TheDiscountGroup.MaxTotalPrice == 0)
                                                        {
                                                            MaxTotalPrice = "نامحدود";
                                                        }
                                                        else
                                                        {
                                                            MaxTotalPrice = Common.FixedMyNumber(myData.my_DiscountCode.TheDiscountGroup.MaxTotalPrice.ToString());
                                                        }


                                                        string FewMasraf = "";
                                                        if (myData.my_DiscountCode.TheDiscountGroup.FewMasraf == 0)
                                                        {
                                                            FewMasraf = "نامحدود";
                                                        }
                                                        else
                                                        {
                                                            FewMasraf = myData.my_DiscountCode.TheDiscountGroup.FewMasraf + " بار مصرف";
                                                        }


                                                        // This block uses the same zero-means-unlimited rule
                                                        // for Expireday as the first message block.
                                                        int _Expireday = Convert.ToInt32(myData.my_DiscountCode.TheDiscountGroup.Expireday);


                                                        string ExpireDay = _Expireday + " روز";
                                                        if (myData.my_DiscountCode.TheDiscountGroup.Expireday == 0)
                                                        {
                                                            ExpireDay = "نامحدود";
                                                        }



                                                        // The placeholders and their order are identical to
                                                        // those in the SmsTypeIndex 0 block.
                                                        MessageText = MessageText.
                                                            Replace("[SEX]", sex).
                                                            Replace("[FullName]", myData.my_DiscountCodeCusomer.FullName).
                                                            Replace("[CurrentDate]", CurrentDate).
                                                            Replace("[CurrentTime]", CurrentTime).
                                                            Replace("[DiscountCode]", myData.my_DiscountCodeItemData.DiscountCode).
                                                            Replace("[DiscountPercent]", DiscountPercent).
                                                            Replace("[DiscountValue]", DiscountValue).
                                                            Replace("[MaxTotalPrice]", MaxTotalPrice).
                                                            Replace("[FewMasraf]", FewMasraf).
                                                            Replace("[ExpireDay]", ExpireDay);


                                                        sMSCenterDATA.Message = MessageText;

                                                        sMSCenterDATA.Number = myData.my_DiscountCodeCusomer.UsedMobileNumber;

                                                        // Written through the shared command after the
                                                        // purchase record has been saved.
                                                        SMSCenter.Insert(sMSCenterDATA, myCommand);
                                                    }

                                                }

                                            }

                                            #endregion




                                        }
                                        else
                                        {
                                            // The stored message names the local server or the
                                            // central branch, depending on where the customer
                                            // insert went. The division then forces the rollback.
                                            if (SplashForm._Kit.IndexOf("SubServer") < 0)
                                            {
                                                ErrMessage_ForSubserver = "اشکال در ثبت مشخصات مشتری در سرور";
                                            }
                                            else
                                            {
                                                ErrMessage_ForSubserver = "اشکال در ثبت مشخصات مشتری در مرکز";
                                            }
                                            int q = 0;
                                            int h = 1 / q;
                                        }

                                    }


                                }

                                #endregion




                                // Commit runs only after every step above has finished without
                                // throwing, so the header and all rows written through the shared
                                // command are kept together.
                                myTransaction.Commit();

                            }
                            catch (Exception ex)
                            {
                                // The result is reset to 0 before rolling back, so the caller
                                // never receives an id for a row that was rolled back.
                                _IsConverted = 0;
                                myTransaction.Rollback();

                                // The raw exception text is shown first. The stored customer and
                                // purchase messages, when set, follow as separate dialogs in that
                                // order.
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                                if (ErrMessage_ForSubserver != "")
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ErrMessage_ForSubserver);
                                }


                                if (ErrMessage_ForMarkazServer != "")
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ErrMessage_ForMarkazServer);
                                }



                            }
                        }


                    }
                    catch (Exception ex)
                    {

                        // Errors from Open, BeginTransaction or the rollback land here, and also
                        // show a dialog and return 0.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        _IsConverted = 0;
                    }
                }
            }

            // The result is the new SpeedInvoiceId after a commit, or 0 when the save was stopped
            // or failed. The early returns above also give 0.
            return _IsConverted;
        }



        /// <summary>
        /// Copies the source invoice id, date and time from myData onto the invoice row whose id is
        /// myData.SpeedInvoiceId, using the caller's command and therefore its transaction. It
        /// changes the command's type, text and parameters and does not restore them.
        /// </summary>
        private void Update_SourceSpeedInvoiceIdForBonBes(SpeedInvoiceDATA myData, SqlCommand theCommand)
        {



            theCommand.CommandType = System.Data.CommandType.Text;

            theCommand.CommandText = "Update SpeedInvoice  Set SourceSpeedInvoiceIdForBonBes=@SourceSpeedInvoiceIdForBonBes , SourceSpeedInvoiceDateForBonBes=@SourceSpeedInvoiceDateForBonBes,  SourceSpeedInvoiceTimeForBonBes=@SourceSpeedInvoiceTimeForBonBes  Where SpeedInvoiceId=@SpeedInvoiceId ";

            theCommand.Parameters.Clear();


            theCommand.Parameters.AddWithValue("@SourceSpeedInvoiceIdForBonBes", myData.SourceSpeedInvoiceIdForBonBes);
            theCommand.Parameters.AddWithValue("@SourceSpeedInvoiceDateForBonBes", myData.SourceSpeedInvoiceDateForBonBes);
            theCommand.Parameters.AddWithValue("@SourceSpeedInvoiceTimeForBonBes", myData.SourceSpeedInvoiceTimeForBonBes);
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", myData.SpeedInvoiceId);

            theCommand.ExecuteNonQuery();



        }



        /// <summary>
        /// Runs RETURN_MAX_SpeedInvoiceNumber on a fresh connection, outside any invoice
        /// transaction, and returns its scalar result as an int. Any exception shows a dialog and
        /// leaves the result at 0.
        /// </summary>
        public int MaxInvoiceNumber()
        {
            int _MaxInvoiceNumber = 0;



            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    myCommand.CommandText = "RETURN_MAX_SpeedInvoiceNumber";
                    myCommand.Parameters.Clear();


                    try
                    {
                        myConnection.Open();


                        // The scalar is kept as an object so that a NULL result can be detected
                        // before it is converted.
                        object _MaxInvoiceNumberObj = myCommand.ExecuteScalar();



                        // DBNull.Value.ToString() gives an empty string, so a NULL from the
                        // procedure, as on an empty table, returns 1 instead of failing the
                        // conversion.
                        if (_MaxInvoiceNumberObj.ToString() == "")
                        {
                            _MaxInvoiceNumber = 1;
                        }
                        else
                        {
                            // Any other value is converted directly. For example, a result of 57
                            // is returned as 57.
                            _MaxInvoiceNumber = Convert.ToInt32(_MaxInvoiceNumberObj);
                        }







                    }
                    catch (Exception ex)
                    {

                        // On failure the dialog is shown and 0 is returned, so callers can tell a
                        // failure from the empty-table result of 1.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return _MaxInvoiceNumber;
        }


        #endregion

    }
}
