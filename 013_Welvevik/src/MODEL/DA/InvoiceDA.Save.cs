using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.Extentions;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Written from the callers (the invoice forms, SpeedInvoiceDA's day-end confirmation, Room_CustomerDA)
    /// and from the neighbouring pieces: the invoice with its items, serials, stock, adjustments,
    /// intermediaries, card payments, cheques and its voucher is saved in one transaction, and undone the
    /// way Delete(int, bool) undoes it. The voucher follows InsertForHavalehMHazine: numbered with
    /// RetMaxSanadNumber1/2, saved through SanadDA.Insert and linked back with Update(int, int, string, SqlCommand).
    /// </summary>
    public partial class InvoiceDA
    {
        /// <summary>
        /// Saves a new invoice and returns its id, or 0 when nothing was saved (the reason is shown).
        /// _IsTasviyehInMarkaz marks the invoice as settled at the centre (BranchInvoice row);
        /// _MiladiFromDate is the day of quick sales a day-end confirmation turns into this invoice
        /// ("" from the forms; those quick sales are archived, ArchiveQuickSales); _BaskulInvoice saves the weighbridge slip with it, as Delete removes it.
        /// </summary>
        public int Insert(InvoiceData Invoice_Data, bool _IsTasviyehInMarkaz = false, string _MiladiFromDate = "", bool _BaskulInvoice = false)
        {
            SetShamsiFields(Invoice_Data);
            SanadDATA sanad;
            if (!PrepareSave(Invoice_Data, out sanad)) return 0;
            int InvoiceId = 0;
            using (var con = new SqlConnection(_ConSTR))
            {
                try
                {
                    con.Open();
                    using (var trans = con.BeginTransaction())
                    using (var cmd = new SqlCommand())
                    {
                        cmd.Connection = con;
                        cmd.Transaction = trans;
                        try
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.CommandText = "InsertToInvoice";
                            cmd.Parameters.Clear();
                            AddInvoiceParameters(Invoice_Data, cmd);
                            cmd.Parameters.AddWithValue("@SanadId", DBNull.Value);
                            InvoiceId = Convert.ToInt32(cmd.ExecuteScalar());
                            Invoice_Data.InvoiceId = InvoiceId;

                            if (!SaveParts(Invoice_Data, sanad, _IsTasviyehInMarkaz, _BaskulInvoice, cmd))
                            {
                                trans.Rollback();
                                return 0;
                            }
                            ArchiveQuickSales(Invoice_Data, cmd);
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            InvoiceId = 0;
                            ShowSaveError(ex);
                        }
                    }
                }
                catch (Exception ex)
                {
                    InvoiceId = 0;
                    XtraMessageBox.Show(ex.Message);
                }
            }
            if (InvoiceId > 0) UpdateAvePurchasePrices(Invoice_Data);
            return InvoiceId;
        }

        /// <summary>
        /// Saves an edited invoice over the stored one. NetWorkCode: -1 the invoice was deleted meanwhile,
        /// 1 another user changed it since it was loaded (myTimeStamp), -2 the save failed, 0 saved.
        /// The stored items, stock, cheques and voucher are undone and the edited ones saved in their place;
        /// with _WriteEditLog the before and after images go to the edit log.
        /// </summary>
        public void Update(InvoiceData Invoice_Data, bool _IsTasviyehInMarkaz, out int NetWorkCode, bool _BaskulInvoice, bool _WriteEditLog)
        {
            NetWorkCode = 0;
            InvoiceData oldInvoice = GetById(Invoice_Data.InvoiceId);
            if (oldInvoice == null)
            {
                NetWorkCode = -1;
                return;
            }
            if (Invoice_Data.MyTimeStamp != null && oldInvoice.MyTimeStamp != null)
            {
                for (int i = 0; i < oldInvoice.MyTimeStamp.Length; i++)
                {
                    if (i >= Invoice_Data.MyTimeStamp.Length || Invoice_Data.MyTimeStamp[i] != oldInvoice.MyTimeStamp[i])
                    {
                        NetWorkCode = 1;
                        return;
                    }
                }
            }
            SetShamsiFields(Invoice_Data);
            SanadDATA sanad;
            if (!PrepareSave(Invoice_Data, out sanad))
            {
                NetWorkCode = -2;
                return;
            }
            InvoiceEditedSourceDATA editedSource = null;
            if (_WriteEditLog && oldInvoice.SanadId > 0)
                editedSource = ConvertInvoiceToInvoiceEditedSource(oldInvoice);

            using (var con = new SqlConnection(_ConSTR))
            {
                try
                {
                    con.Open();
                    using (var trans = con.BeginTransaction())
                    using (var cmd = new SqlCommand())
                    {
                        cmd.Connection = con;
                        cmd.Transaction = trans;
                        try
                        {
                            UndoParts(oldInvoice, _BaskulInvoice, cmd);

                            cmd.CommandType = CommandType.Text;
                            cmd.CommandText = "Update Invoice set CustomerId=@CustomerId,SanadId=NULL,StatusId=@StatusId,UserId=@UserId,InvoiceType=@InvoiceType,InvoiceNumber=@InvoiceNumber,InvoiceDate=@InvoiceDate,FNaghd=@FNaghd,FCart=@FCart,FCheck=@FCheck,FNesieh=@FNesieh,SubTotalPrice=@SubTotalPrice,TotalDiscount=@TotalDiscount,TotalCharge=@TotalCharge,TotalPrice=@TotalPrice,TotalProduct=@TotalProduct,Description=@Description,TasviehDate=@TasviehDate,EndComment=@EndComment,TimeUser=@TimeUser,HasTasviehDate=@HasTasviehDate,CaschId=@CaschId,BankAccountIdForCart=@BankAccountIdForCart,DeskNumber=@DeskNumber,Outer_Order=@Outer_Order,ShiftId=@ShiftId,RestCustom=@RestCustom,LocationId=@LocationId,Bon=@Bon,BonBes=@BonBes,SarfaslIdForBon=@SarfaslIdForBon,FewGuest=@FewGuest,Personeli=@Personeli,ExpenseCenterId=@ExpenseCenterId,SumMaliat=@SumMaliat,SumAvarez=@SumAvarez,GerdShodeh=@GerdShodeh,MohlatTasviyehRaas=@MohlatTasviyehRaas,BranchSerial=@BranchSerial,RFID=@RFID,TakhfifPersent=@TakhfifPersent,TotalVazn=@TotalVazn,PreInvoiceId=@PreInvoiceId,SumTakhfifSatri=@SumTakhfifSatri,SumFewBox=@SumFewBox,QC=@QC,Shenaseh_Taeed=@Shenaseh_Taeed,LastUpdateByUserId=@LastUpdateByUserId,LastUpdateDate=@LastUpdateDate,LastUpdateTime=@LastUpdateTime,ShamsiDate=@ShamsiDate,ShamsiSeasonIndex=@ShamsiSeasonIndex,ShamsiSeasonName=@ShamsiSeasonName,ShamsiMonthIndex=@ShamsiMonthIndex,ShamsiMonthName=@ShamsiMonthName,ShamsiDayOfWeekIndex=@ShamsiDayOfWeekIndex,ShamsiDayOfWeekName=@ShamsiDayOfWeekName where InvoiceId=@InvoiceId";
                            cmd.Parameters.Clear();
                            AddInvoiceParameters(Invoice_Data, cmd);
                            cmd.Parameters.AddWithValue("@InvoiceId", Invoice_Data.InvoiceId);
                            cmd.Parameters.AddWithValue("@LastUpdateByUserId", Invoice_Data.LastUpdateByUserId.ToDbNullValueIfZero());
                            cmd.Parameters.AddWithValue("@LastUpdateDate", Invoice_Data.LastUpdateDate == DateTime.MinValue ? (object)DBNull.Value : Invoice_Data.LastUpdateDate);
                            cmd.Parameters.AddWithValue("@LastUpdateTime", (object)Invoice_Data.LastUpdateTime ?? DBNull.Value);
                            cmd.ExecuteNonQuery();

                            if (!SaveParts(Invoice_Data, sanad, _IsTasviyehInMarkaz, _BaskulInvoice, cmd))
                            {
                                trans.Rollback();
                                NetWorkCode = -2;
                                return;
                            }

                            if (editedSource != null && Invoice_Data.SanadId > 0)
                            {
                                InvoiceEditedDestDATA editedDest = ConvertInvoiceToInvoiceEditedDest(Invoice_Data);
                                int sanadEditedSourceId;
                                editedDest.InvoiceEditedSourceId = new InvoiceEditedSourceDA().Insert(editedSource, out sanadEditedSourceId, cmd);
                                new InvoiceEditedDestDA().Insert(editedDest, sanadEditedSourceId, cmd);
                            }
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            NetWorkCode = -2;
                            ShowSaveError(ex);
                        }
                    }
                }
                catch (Exception ex)
                {
                    NetWorkCode = -2;
                    XtraMessageBox.Show(ex.Message);
                }
            }
            if (NetWorkCode == 0) UpdateAvePurchasePrices(Invoice_Data);
        }

        /// <summary>
        /// Reads what the save needs (the items' products, the accounts of the voucher) before the
        /// transaction opens, so no read waits on the rows the transaction holds.
        /// </summary>
        bool PrepareSave(InvoiceData Invoice_Data, out SanadDATA sanad)
        {
            sanad = null;
            try
            {
                var productDA = new ProductDA();
                foreach (InvoiceItemData item in Invoice_Data.InvoiceItem)
                    if (item.TheProduct == null || item.TheProduct.ProductId != item.ProductId)
                        item.TheProduct = productDA.GetByIdByDapper(item.ProductId);
                sanad = BuildSanad(Invoice_Data);
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }
        }

        void SetShamsiFields(InvoiceData Invoice_Data)
        {
            var commonDA = new CommonDA();
            Invoice_Data.ShamsiDate = commonDA.MiladiToShamsi(Invoice_Data.InvoiceDate);
            Invoice_Data.ShamsiSeasonIndex = commonDA.SayFaslIndex(Invoice_Data.InvoiceDate);
            Invoice_Data.ShamsiSeasonName = commonDA.SayFaslName(Invoice_Data.InvoiceDate);
            Invoice_Data.ShamsiMonthIndex = commonDA.SayMonthIndex(Invoice_Data.InvoiceDate);
            Invoice_Data.ShamsiMonthName = commonDA.SayMonthName(Invoice_Data.InvoiceDate);
            Invoice_Data.ShamsiDayOfWeekIndex = commonDA.RetIndexDayOfWeak(Invoice_Data.InvoiceDate);
            Invoice_Data.ShamsiDayOfWeekName = commonDA.RetDayOfWeak(Invoice_Data.InvoiceDate);
        }

        static void AddInvoiceParameters(InvoiceData Invoice_Data, SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@CustomerId", Invoice_Data.CustomerId.ToDbNullValueIfZero());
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
            cmd.Parameters.AddWithValue("@TotalProduct", Invoice_Data.TotalProduct);
            cmd.Parameters.AddWithValue("@Description", (object)Invoice_Data.Description ?? "");
            cmd.Parameters.AddWithValue("@TasviehDate", Invoice_Data.TasviehDate);
            cmd.Parameters.AddWithValue("@EndComment", (object)Invoice_Data.EndComment ?? "");
            cmd.Parameters.AddWithValue("@TimeUser", (object)Invoice_Data.TimeUser ?? "");
            cmd.Parameters.AddWithValue("@HasTasviehDate", Invoice_Data.HasTasviehDate);
            cmd.Parameters.AddWithValue("@CaschId", Invoice_Data.CaschId.ToDbNullValueIfZero());
            cmd.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_Data.BankAccountIdForCart.ToDbNullValueIfZero());
            cmd.Parameters.AddWithValue("@DeskNumber", Invoice_Data.DeskNumber);
            cmd.Parameters.AddWithValue("@Outer_Order", Invoice_Data.Outer_Order);
            cmd.Parameters.AddWithValue("@ShiftId", Invoice_Data.ShiftId.ToDbNullValueIfZero());
            cmd.Parameters.AddWithValue("@RestCustom", Invoice_Data.RestCustom);
            cmd.Parameters.AddWithValue("@LocationId", Invoice_Data.LocationId.ToDbNullValueIfZero());
            cmd.Parameters.AddWithValue("@Bon", Invoice_Data.Bon);
            cmd.Parameters.AddWithValue("@BonBes", Invoice_Data.BonBes);
            cmd.Parameters.AddWithValue("@SarfaslIdForBon", Invoice_Data.SarfaslIdForBon);
            cmd.Parameters.AddWithValue("@FewGuest", Invoice_Data.FewGuest);
            cmd.Parameters.AddWithValue("@Personeli", Invoice_Data.Personeli);
            cmd.Parameters.AddWithValue("@ExpenseCenterId", Invoice_Data.ExpenseCenterId.ToDbNullValueIfZero());
            cmd.Parameters.AddWithValue("@SumMaliat", Invoice_Data.SumMaliatSatri);
            cmd.Parameters.AddWithValue("@SumAvarez", Invoice_Data.SumAvarezSatri);
            cmd.Parameters.AddWithValue("@GerdShodeh", Invoice_Data.GerdShodeh);
            cmd.Parameters.AddWithValue("@MohlatTasviyehRaas", Invoice_Data.MohlatTasviyehRaas);
            cmd.Parameters.AddWithValue("@BranchSerial", (object)Invoice_Data.BranchSerial ?? "");
            cmd.Parameters.AddWithValue("@RFID", (object)Invoice_Data.RFID ?? "");
            cmd.Parameters.AddWithValue("@TakhfifPersent", Invoice_Data.TakhfifPersent);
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
        }

        /// <summary>
        /// An invoice made of quick sales (types S, D and W: the till approval's, the hotel's) moves them, as its
        /// caller listed them in SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment, into the archive (OldSpeedInvoice)
        /// </summary>
        static void ArchiveQuickSales(InvoiceData Invoice_Data, SqlCommand cmd)
        {
            if ("SDW".IndexOf(Invoice_Data.InvoiceType) < 0) return;
            var speedInvoiceDA = new SpeedInvoiceDA();
            var oldSpeedInvoiceDA = new OldSpeedInvoiceDA();
            foreach (int speedInvoiceId in SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment)
            {
                oldSpeedInvoiceDA.Insert(speedInvoiceDA.ConvertSpeedInvoiceDataToOldSpeedInvioceData(speedInvoiceId, cmd), cmd);
                speedInvoiceDA.Delete(speedInvoiceId, cmd);
            }
        }

        static void ShowSaveError(Exception ex)
        {
            // the unique index on invoice type and number, as InsertForHavaleh reads it
            if (ex.Message.IndexOf("NC_IX_InvoiceTypeInvoiceNumber") >= 0)
                XtraMessageBox.Show("کاربر گرامی : \n\nشماره فاکتور تکراری است ، لطفا اصلاح فرمایید", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            else
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// stock leaves the warehouse on these types and comes in on K, Y and W (Delete does the reverse); the quick sales
        /// (S, D) and their returns (W) move it when the till approval saves them, as they leave the pending quick
        /// sales that SumFewInForiSD/SumFewInForiW count apart
        /// </summary>
        static int StockSign(char InvoiceType)
        {
            switch (InvoiceType)
            {
                case 'F': case 'Q': case 'R': case 'X': case 'Z': case 'S': case 'D': return -1;
                case 'K': case 'Y': case 'W': return 1;
                default: return 0;
            }
        }

        static bool HasSerials(char InvoiceType)
        {
            switch (InvoiceType)
            {
                case 'F': case 'X': case 'Q': case 'Z': case 'Y': case 'K': return true;
                default: return false;
            }
        }

        void MoveStock(InvoiceData Invoice_Data, int sign, SqlCommand cmd)
        {
            if (sign == 0 || Invoice_Data.ExpenseCenterId != 0) return;
            var pro_UOMDA = new Pro_UOMDA();
            var product_AnbarDA = new Product_AnbarDA();
            foreach (InvoiceItemData item in Invoice_Data.InvoiceItem)
            {
                ProductData product = item.TheProduct;
                if (product != null && product.Model == "#*Not_Article*#") continue;
                Pro_UOMDATA uom = pro_UOMDA.GetByProductId_UOMId(item.ProductId, item.UOMId, cmd);
                decimal factor = uom.Pro_UOMId == 0 ? 1 : uom.ConvertionFactor;
                decimal few = (SplashForm._Kit.IndexOf("ProductArea") > 0 ? item.ProductArea : item.Few) * factor;
                if (sign > 0)
                {
                    product_AnbarDA.UpdateExistPlus(item.AnbarId, item.ProductId, few, cmd);
                    product_AnbarDA.UpdateExist2Plus(item.AnbarId, item.ProductId, item.UOM2Value, cmd);
                }
                else
                {
                    product_AnbarDA.UpdateExistMinus(item.AnbarId, item.ProductId, few, cmd);
                    product_AnbarDA.UpdateExist2Minus(item.AnbarId, item.ProductId, item.UOM2Value, cmd);
                }
            }
        }

        /// <summary>
        /// Everything of the invoice after its row: items and serials, stock, adjustments, the voucher with
        /// its cheques and card payments, the intermediaries (with the voucher's id), the branch and weighbridge rows.
        /// </summary>
        bool SaveParts(InvoiceData Invoice_Data, SanadDATA sanad, bool _IsTasviyehInMarkaz, bool _BaskulInvoice, SqlCommand cmd)
        {
            var invoiceItemDA = new InvoiceItemDA();
            var serialInvoiceDA = new Product_Serial_InvoiceDA();
            var serialDA = new Product_SerialDA();
            int InvoiceId = Invoice_Data.InvoiceId;

            foreach (InvoiceItemData item in Invoice_Data.InvoiceItem)
            {
                item.InvoiceId = InvoiceId;
                long invoiceItemId = invoiceItemDA.Insert(item, cmd);
                item.InvoiceItemId = invoiceItemId;
                if (!HasSerials(Invoice_Data.InvoiceType)) continue;
                foreach (var serial in item.TheProduct_SerialList)
                {
                    serialInvoiceDA.Insert(new Product_Serial_InvoiceDATA { InvoiceItemId = invoiceItemId, Product_SerialId = serial.Product_SerialId }, cmd);
                    serialDA.UpdateForBlock(serial.Product_SerialId, true, cmd);
                }
            }
            MoveStock(Invoice_Data, StockSign(Invoice_Data.InvoiceType), cmd);

            var adjustmentDA = new InvoiceAdjustmentDA();
            foreach (InvoiceAdjustmentDATA adjustment in Invoice_Data.TheInvoiceAdjustment)
            {
                adjustment.InvoiceId = InvoiceId;
                adjustmentDA.Insert(adjustment, cmd);
            }
            if (sanad != null)
            {
                var sanadDA = new SanadDA();
                sanad.SanadNumber1 = sanadDA.RetMaxSanadNumber1(sanad.SanadDate, cmd);
                sanad.SanadNumber2 = sanadDA.RetMaxSanadNumber2(sanad.SanadNumber1, cmd);
                int sanadId = sanadDA.Insert(sanad, cmd);
                if (sanadId <= 0) return false;
                sanad.SanadId = sanadId;
                Invoice_Data.SanadId = sanadId;
                Invoice_Data.theSanad = sanad;
                string sanadNumber = sanad.SanadNumber2 > 0 ? sanad.SanadNumber1 + "/" + sanad.SanadNumber2 : sanad.SanadNumber1.ToString();
                Update(InvoiceId, sanadId, sanadNumber, cmd);

                var sanadIndexDA = new SanadIndexDA();
                sanadIndexDA.Insert(new SanadIndexDATA { SanadId = sanadId, InvoiceId = InvoiceId, CheckId = 0 }, cmd);
                SaveCheques(Invoice_Data, sanadId, cmd);

                var multiCardDA = new MultiCardInSanadDA();
                foreach (MultiCardInSanadDATA card in Invoice_Data.TheMultiCardInSanad)
                {
                    card.SanadId = sanadId;
                    multiCardDA.Insert(card, cmd);
                }
            }

            var vasetehDA = new InvoiceVasetehDA();
            foreach (InvoiceVasetehDATA vaseteh in Invoice_Data.TheInvoiceVaseteh)
            {
                vaseteh.InvoiceId = InvoiceId;
                vaseteh.SanadId = sanad?.SanadId ?? 0;
                vasetehDA.Insert(vaseteh, cmd);
            }

            if (_IsTasviyehInMarkaz)
                new BranchInvoiceDA().Insert(new BranchInvoiceDATA { BranchSerial = Invoice_Data.BranchSerial ?? "", InvoiceId = InvoiceId }, cmd);
            if (_BaskulInvoice && Invoice_Data.TheBaskulInvoice != null)
            {
                Invoice_Data.TheBaskulInvoice.InvoiceId = InvoiceId;
                new BaskulInvoiceDA().Insert(Invoice_Data.TheBaskulInvoice, cmd);
            }
            return true;
        }

        /// <summary>
        /// Cheques taken with a sale (or a purchase return) are received from the customer; those with a
        /// purchase (or a sale return) are paid to them by the business (CustomerSourceId 1, as the reports read our
        /// cheques), and cheques held from others (theFCheckKharji) are
        /// passed on to them. Each is linked to the voucher and the invoice, so Delete finds it.
        /// </summary>
        void SaveCheques(InvoiceData Invoice_Data, int sanadId, SqlCommand cmd)
        {
            var checkDA = new CheckDA();
            var sanadIndexDA = new SanadIndexDA();
            var checkNumbersDA = new CheckNumbersDA();
            bool paid = IsPaying(Invoice_Data.InvoiceType);
            foreach (CheckDATA check in Invoice_Data.theFCheck)
            {
                if (paid)
                {
                    check.PardakhtSanadId = sanadId;
                    check.CustomerSourceId = 1;
                    check.CustomerDestId = Invoice_Data.CustomerId;
                }
                else
                {
                    check.LandevanSanadId = sanadId;
                    check.CustomerSourceId = Invoice_Data.CustomerId;
                }
                int checkId = checkDA.InsertCheck(check, cmd);
                if (checkId == 0) throw new InvalidOperationException("ثبت چک انجام نشد");
                check.CheckId = checkId;
                sanadIndexDA.Insert(new SanadIndexDATA { SanadId = sanadId, InvoiceId = Invoice_Data.InvoiceId, CheckId = checkId }, cmd);
                if (paid)
                    checkNumbersDA.UpdateSanadId(check.AccountIdSource, check.CheckNumber, sanadId, cmd);
            }
            foreach (CheckDATA check in Invoice_Data.theFCheckKharji)
            {
                check.KharjSanadId = sanadId;
                check.KharjiDate = Invoice_Data.InvoiceDate;
                check.CustomerDestId = Invoice_Data.CustomerId;
                checkDA.UpdateCheckKharjiToCustomer(check, cmd);
                sanadIndexDA.Insert(new SanadIndexDATA { SanadId = sanadId, InvoiceId = Invoice_Data.InvoiceId, CheckId = check.CheckId }, cmd);
            }
        }

        /// <summary> purchases and sale returns (Y, and W the quick-sale return) pay the customer; the other types are paid by them </summary>
        static bool IsPaying(char InvoiceType)
        {
            return InvoiceType == 'K' || InvoiceType == 'Y' || InvoiceType == 'W';
        }

        /// <summary>
        /// The invoice's voucher. The customer's account takes the whole invoice (the net of the lines,
        /// charges less discounts, tax and levy) against each product's account for the invoice type
        /// (sales, purchases, sale returns, purchase returns: the four accounts the product form keeps),
        /// the tax and levy accounts, each factor's own account; what was settled at once (cash to the cash box, card to the bank
        /// account, the voucher/bon account, cheques) is moved back off the customer's account. Waste has its own voucher
        /// (BuildWasteSanad); consumption and transfers have none.
        /// </summary>
        SanadDATA BuildSanad(InvoiceData Invoice_Data)
        {
            char type = Invoice_Data.InvoiceType;
            if (type == 'Z' && Invoice_Data.ExpenseCenterId == 0) return BuildWasteSanad(Invoice_Data);
            if (type == 'Q' || type == 'Z' || Invoice_Data.CustomerId == 0 || Invoice_Data.ExpenseCenterId != 0) return null;
            bool paying = IsPaying(type);
            var sarfaslDA = new SarfaslDA();
            // the reference properties hand out an empty object when nothing was loaded: the ids decide
            CustomerData customer = Invoice_Data.theCustomer.CustomerId == Invoice_Data.CustomerId ? Invoice_Data.theCustomer : new CustomerDA().GetByIdByDapper(Invoice_Data.CustomerId);
            string[] customerCodes = customer.Col_Code_Bed != ""
                ? new[] { customer.Col_Code_Bed, customer.Moien_Code_Bed, customer.Tafzili_Code_Bed }
                : new[] { customer.Col_Code_Bes, customer.Moien_Code_Bes, customer.Tafzili_Code_Bes };

            var sanad = NewInvoiceSanad(Invoice_Data, "فاکتور شماره " + Invoice_Data.InvoiceNumber + " - " + customer.FullName);
            // side: +1 the line goes on the customer's side of the invoice (debit for a sale), -1 the other side
            Action<string[], decimal, int, string> line = (codes, amount, side, comment) => AddSanadLine(sanad, codes, amount, (side > 0) != paying, comment);

            decimal whole = Invoice_Data.TotalPrice + Invoice_Data.SumMaliatSatri + Invoice_Data.SumAvarezSatri;
            line(customerCodes, whole, 1, sanad.Comment);
            decimal lines = 0;
            foreach (InvoiceItemData item in Invoice_Data.InvoiceItem)
            {
                ProductData product = item.TheProduct;
                int sarfaslId = type == 'K' ? product.SarfaslIdForKharid
                              : type == 'Y' || type == 'W' ? product.SarfaslIdForBarForosh
                              : type == 'X' ? product.SarfaslIdForBarKharid
                              : product.SarfaslIdForForosh;
                SarfaslDATA account = sarfaslId > 0 ? sarfaslDA.GetByIdByDapper(sarfaslId) : null;
                if (account == null)
                    throw new InvalidOperationException("حساب کالای " + product.ProductName + " برای این نوع فاکتور تعریف نشده است");
                decimal net = item.TotalPrice - item.Maliat - item.Avarez;
                lines += net;
                line(CodesOf(account), net, -1, product.ProductName);
            }
            // charges less discounts of the whole invoice: each factor on its own account (AdjustmentForm's), what is left with the first line's account
            decimal adjust = whole - Invoice_Data.SumMaliatSatri - Invoice_Data.SumAvarezSatri - lines;
            var adjustmentDA = new AdjustmentDA();
            foreach (InvoiceAdjustmentDATA factor in Invoice_Data.TheInvoiceAdjustment)
            {
                AdjustmentDATA adjustment = adjustmentDA.GetByIdByDapper(factor.AdjustmentId);
                if (adjustment == null || adjustment.TheSarfasl.SarfaslId == 0) continue;
                decimal amount = adjustment.AdjustmentTypeId == 1 ? factor.Amount : -factor.Amount;
                line(CodesOf(adjustment.TheSarfasl), amount, -1, adjustment.AdjustmentName);
                adjust -= amount;
            }
            if (adjust != 0)
            {
                if (sanad.SanadDetails.Count < 2) throw new InvalidOperationException("فاکتور بدون قلم است");
                SanadDetailDATA first = sanad.SanadDetails[1];
                line(new[] { first.Col_Code, first.Moien_Code, first.Tafzili_Code }, adjust, -1, "اضافات و کسورات فاکتور");
            }
            // tax and levy on the accounts the settings name, from which the VAT screen reads them back: purchases and their returns on its purchase side
            bool kharid = type == 'K' || type == 'X';
            if (Invoice_Data.SumMaliatSatri != 0)
                line(TaxCodes(kharid ? "MaliatKharidSarfaslCode" : "MaliatForoshSarfaslCode", kharid ? "1070002" : "4030002"), Invoice_Data.SumMaliatSatri, -1, "مالیات");
            if (Invoice_Data.SumAvarezSatri != 0)
                line(TaxCodes(kharid ? "AvarezKharidSarfaslCode" : "AvarezForoshSarfaslCode", kharid ? "1070001" : "4030001"), Invoice_Data.SumAvarezSatri, -1, "عوارض");

            // settled at once: off the customer's account, onto the cash box, the bank account, the bon account
            if (Invoice_Data.FNaghd != 0)
            {
                SarfaslDATA casch = Invoice_Data.theCasch.SarfaslId == Invoice_Data.CaschId ? Invoice_Data.theCasch : sarfaslDA.GetByIdByDapper(Invoice_Data.CaschId);
                line(CodesOf(casch), Invoice_Data.FNaghd, 1, "نقد");
                line(customerCodes, Invoice_Data.FNaghd, -1, "نقد");
            }
            if (Invoice_Data.FCart != 0)
            {
                BankAccountsDATA bank = Invoice_Data.TheBankAccountForCart.AccountId == Invoice_Data.BankAccountIdForCart ? Invoice_Data.TheBankAccountForCart : new BankAccountsDA().GetById(Invoice_Data.BankAccountIdForCart);
                line(new[] { bank.Col_Code, bank.Moien_Code, bank.Tafzili_Code }, Invoice_Data.FCart, 1, "کارت");
                line(customerCodes, Invoice_Data.FCart, -1, "کارت");
            }
            if (Invoice_Data.Bon != 0)
            {
                SarfaslDATA bon = Invoice_Data.TheSarfaslForBon.SarfaslId == Invoice_Data.SarfaslIdForBon ? Invoice_Data.TheSarfaslForBon : sarfaslDA.GetByIdByDapper(Invoice_Data.SarfaslIdForBon);
                line(CodesOf(bon), Invoice_Data.Bon, 1, "بن");
                line(customerCodes, Invoice_Data.Bon, -1, "بن");
            }
            // cheques: received ones onto the received-cheques account (104-0001, as the receipt screen posts them), ours onto
            // their bank account's payable-cheques account; others' cheques passed on leave the received-cheques account
            string[] receivedCheques = { "104", "0001", "" };
            foreach (CheckDATA check in Invoice_Data.theFCheck.Concat(Invoice_Data.theFCheckKharji))
            {
                BankAccountsDATA bank = paying && Invoice_Data.theFCheck.Contains(check) ? new BankAccountsDA().GetById(check.AccountIdSource) : null;
                line(bank != null ? new[] { bank.AsnadPardakhtaniColCode, bank.AsnadPardakhtaniMoienCode, bank.AsnadPardakhtaniTafziliCode } : receivedCheques, check.Price, 1, "چک " + check.CheckNumber);
                line(customerCodes, check.Price, -1, "چک " + check.CheckNumber);
            }
            return sanad;
        }

        /// <summary>
        /// The waste invoice's voucher (no customer): each line's value is charged to the expense account the
        /// line names (SarfaslIdForHazinehZayeat, InvoiceZForm requires one) against the account set as waste's
        /// credit side (the setting SarfaslIdForZayeatBes, chosen in InvoiceMali_UserControl).
        /// </summary>
        SanadDATA BuildWasteSanad(InvoiceData Invoice_Data)
        {
            var sarfaslDA = new SarfaslDA();
            int besId = new SoftwareSettingDA().GetIdByName("SarfaslIdForZayeatBes");
            SarfaslDATA bes = (besId > 0 ? sarfaslDA.GetByIdByDapper(besId) : null) ?? throw new InvalidOperationException("حساب بستانکار ضایعات تعریف نشده است");
            var sanad = NewInvoiceSanad(Invoice_Data, "فاکتور ضایعات شماره " + Invoice_Data.InvoiceNumber);
            decimal whole = 0;
            foreach (InvoiceItemData item in Invoice_Data.InvoiceItem)
            {
                SarfaslDATA account = (item.SarfaslIdForHazinehZayeat > 0 ? sarfaslDA.GetByIdByDapper(item.SarfaslIdForHazinehZayeat) : null)
                    ?? throw new InvalidOperationException("حساب هزینه ضایعات کالای " + item.TheProduct.ProductName + " تعریف نشده است");
                AddSanadLine(sanad, CodesOf(account), item.TotalPrice, true, item.TheProduct.ProductName);
                whole += item.TotalPrice;
            }
            AddSanadLine(sanad, CodesOf(bes), whole, false, sanad.Comment);
            return sanad;
        }

        static SanadDATA NewInvoiceSanad(InvoiceData Invoice_Data, string comment)
        {
            return new SanadDATA
            {
                SanadDate = Invoice_Data.InvoiceDate,
                SanadTime = Invoice_Data.TimeUser,
                StatusId = 1,
                UserId = Invoice_Data.UserId,
                SaveFromInvoice = true,
                VasetehId = Invoice_Data.TheInvoiceVaseteh.Count > 0 ? Invoice_Data.TheInvoiceVaseteh[0].VasetehId : 0,
                End_Save = false,
                SanadType = 0,
                Comment = comment
            };
        }

        /// <summary> a line of the amount on the debit (bed) or credit side; a negative amount goes on the other side, none for 0 </summary>
        static void AddSanadLine(SanadDATA sanad, string[] codes, decimal amount, bool bed, string comment)
        {
            if (amount == 0) return;
            if (amount < 0) { amount = -amount; bed = !bed; }
            sanad.SanadDetails.Add(new SanadDetailDATA
            {
                Col_Code = codes[0], Moien_Code = codes[1], Tafzili_Code = codes[2],
                Bed = bed ? amount : 0, Bes = bed ? 0 : amount,
                CommentLine = comment, TypeLine = ""
            });
        }

        static string[] CodesOf(SarfaslDATA s) => new[] { s.Col_Code, s.Moien_Code, s.Tafzili_Code };

        /// <summary> the codes of the account a setting names (InvoiceProductSetting_UserControl), or, none chosen, of the default MohasebehMaliatAfzoodehForm gives it </summary>
        static string[] TaxCodes(string setting, string byDefault)
        {
            string code = new SoftwareSettingDA().GetStringByName(setting);
            new SarfaslDA().RetCol_Moein_TafziliOfSarfaslCode(code != "" ? code : byDefault, out string col, out string moien, out string tafzili);
            return new[] { col, moien, tafzili };
        }

        /// <summary> Takes back what SaveParts did for the stored invoice, in the order Delete(int, bool) uses. </summary>
        void UndoParts(InvoiceData oldInvoice, bool _BaskulInvoice, SqlCommand cmd)
        {
            int InvoiceId = oldInvoice.InvoiceId;
            if (HasSerials(oldInvoice.InvoiceType))
            {
                var serialInvoiceDA = new Product_Serial_InvoiceDA();
                var serialDA = new Product_SerialDA();
                foreach (InvoiceItemData item in oldInvoice.InvoiceItem)
                {
                    serialInvoiceDA.DeleteByInvoiceItemId(item.InvoiceItemId, cmd);
                    foreach (var serial in item.TheProduct_SerialList)
                        serialDA.UpdateForBlock(serial.Product_SerialId, false, cmd);
                }
            }
            new InvoiceItemDA().Delete(InvoiceId, cmd);
            new MultiCardInSanadDA().Delete(oldInvoice.SanadId, cmd);

            var sanadIndexDA = new SanadIndexDA();
            var checkIds = sanadIndexDA.FindCheckId(InvoiceId, cmd);
            int sanadId = sanadIndexDA.FindSanadId(InvoiceId, cmd);
            if (sanadId == 0) sanadId = oldInvoice.SanadId;
            sanadIndexDA.DeleteByInvoiceId(InvoiceId, cmd);
            var checkDA = new CheckDA();
            foreach (CheckDATA kharji in oldInvoice.theFCheckKharji)
            {
                // a cheque held from someone else goes back to being held
                kharji.KharjSanadId = 0;
                kharji.CustomerDestId = 0;
                checkDA.Update(kharji, cmd);
            }
            foreach (int checkId in checkIds)
            {
                bool kharji = false;
                foreach (CheckDATA k in oldInvoice.theFCheckKharji)
                    if (k.CheckId == checkId) kharji = true;
                if (!kharji) checkDA.Delete(checkId, cmd);
            }
            if (_BaskulInvoice) new BaskulInvoiceDA().Delete(InvoiceId, cmd);
            new CheckNumbersDA().UpdateSetZeroForAllSanadIdInEditSanad(oldInvoice.SanadId, cmd);
            new InvoiceAdjustmentDA().Delete(InvoiceId, cmd);
            new InvoiceVasetehDA().Delete(InvoiceId, cmd);
            new BranchInvoiceDA().Delete(InvoiceId, cmd);
            MoveStock(oldInvoice, -StockSign(oldInvoice.InvoiceType), cmd);

            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "update Invoice set SanadId=NULL where InvoiceId=@InvoiceId";
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@InvoiceId", InvoiceId);
            cmd.ExecuteNonQuery();
            if (sanadId > 0)
            {
                new SanadDetailDA().Delete(sanadId, cmd);
                new SanadDA().Delete(sanadId, cmd);
            }
        }

        /// <summary>
        /// After a purchase (K) or a purchase return (X) is saved: each of its products' average purchase
        /// price is computed anew from its committed rows (CommonDAExtensions.ChangeAveForOneProduct: the opening
        /// stock at FirstPurchasePrice plus the purchases less the returns, over the quantity).
        /// </summary>
        void UpdateAvePurchasePrices(InvoiceData Invoice_Data)
        {
            if (Invoice_Data.InvoiceType != 'K' && Invoice_Data.InvoiceType != 'X') return;
            var productDA = new ProductDA();
            foreach (InvoiceItemData item in Invoice_Data.InvoiceItem)
                new CommonDA().ChangeAveForOneProduct(productDA.GetByIdByDapper(item.ProductId));
        }

        /// <summary>
        /// After a purchase invoice is saved: each product's purchase price becomes its last
        /// purchase's price per base unit (ProductDA.UpdatePurchasePriceInvoiceK reads it; this
        /// invoice's price when there is none) and its sale price the one the invoice gave it
        /// (UpdatePhiForoshInKharidInvoice keeps the old one for 0), in one transaction.
        /// </summary>
        public void UpdateProductPricesOfPurchase(InvoiceData Invoice_Data)
        {
            var productDA = new ProductDA();
            using (var con = new SqlConnection(_ConSTR))
            {
                try
                {
                    con.Open();
                    using (var trans = con.BeginTransaction())
                    using (var cmd = new SqlCommand { Connection = con, Transaction = trans })
                    {
                        foreach (InvoiceItemData item in Invoice_Data.InvoiceItem)
                        {
                            decimal price = item.FewInUOM == 0 ? item.price : item.price / item.FewInUOM;
                            productDA.UpdatePurchasePriceInvoiceK(item.ProductId, price, cmd);
                            productDA.UpdatePhiForoshInKharidInvoice(item.ProductId, item.PhiForoshInKharidInvoice, cmd);
                        }
                        trans.Commit();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }
    }
}
