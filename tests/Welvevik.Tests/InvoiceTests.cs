using System;
using System.Linq;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Xunit;

namespace Welvevik.Tests
{
    [Collection("database")]
    public class InvoiceTests
    {
        readonly Database db;
        public InvoiceTests(Database db) { this.db = db; }

        int Id(string insert) => Convert.ToInt32(db.Scalar(insert + " select scope_identity()"));
        decimal Dec(string sql) => Convert.ToDecimal(db.Scalar(sql));

        int anbar, uom, product, customer, cash;

        void Setup(string tag)
        {
            uom = Id("insert into UOM (UOMName) values (N'عدد')");
            anbar = Id("insert into Anbar (AnbarName) values (N'انبار " + tag + "')");
            int sales = Id("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'فروش', '901" + tag + "', '901', '" + tag + "', '')");
            cash = Id("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'صندوق', '101" + tag + "', '101', '" + tag + "', '')");
            product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, SarfaslIdForForosh) values (N'قند', 'P-" + tag + "', " + uom + ", " + anbar + ", 1000, " + sales + ")");
            db.Scalar("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 10)");
            db.Scalar("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'مشتری', '103" + tag + "0001', '103', '" + tag + "', '0001')");
            customer = Id("insert into Customer (CustomerCode, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) values ('C-" + tag + "', N'مشتری', '103', '" + tag + "', '0001', '', '', '')");
        }

        InvoiceData Sale(int number, decimal few, decimal cashPaid)
        {
            decimal total = few * 1000;
            var sale = new InvoiceData
            {
                CustomerId = customer, UserId = 1, StatusId = 1, InvoiceType = 'F', InvoiceNumber = number,
                InvoiceDate = DateTime.Today, TasviehDate = DateTime.Today, TimeUser = "10:00:00",
                CaschId = cash, FNaghd = cashPaid, FNesieh = total - cashPaid,
                SubTotalPrice = total, TotalPrice = total, TotalProduct = few
            };
            sale.InvoiceItem.Add(new InvoiceItemData
            {
                AnbarId = anbar, ProductId = product, UOMId = uom, BaseUOMId = uom, ProductCode = "P",
                Few = few, FewInUOM = 1, price = 1000, SubTotalPrice = total, TotalPrice = total
            });
            return sale;
        }

        decimal Stock() => Dec("select Exist from Product_Anbar where ProductId = " + product);
        decimal Unbalance(int invoiceId) => Dec("select isnull(sum(Bed) - sum(Bes), -1) from SanadDetail where SanadId = (select SanadId from Invoice where InvoiceId = " + invoiceId + ")");

        [Fact]
        public void SaleIsSavedEditedAndDeletedWithItsStockAndCustomerBalance()
        {
            Setup("71");
            var invoiceDA = new InvoiceDA();
            var customerDA = new CustomerDA();

            int id = invoiceDA.Insert(Sale(1, 2, 500), false, "", false);
            Assert.True(id > 0, string.Join("\n", db.Messages));
            Assert.Equal(8m, Stock());
            Assert.Equal(1500m, customerDA.RetMandehHesab(customer));
            Assert.Equal(0m, Unbalance(id));
            InvoiceData read = invoiceDA.GetById(id);
            Assert.Equal(2m, Assert.Single(read.InvoiceItem).Few);

            InvoiceData edited = Sale(1, 3, 500);
            edited.InvoiceId = id;
            edited.MyTimeStamp = read.MyTimeStamp;
            invoiceDA.Update(edited, false, out int code, false, true);
            Assert.True(code == 0, string.Join("\n", db.Messages));
            Assert.Equal(7m, Stock());
            Assert.Equal(2500m, customerDA.RetMandehHesab(customer));
            Assert.Equal(0m, Unbalance(id));

            invoiceDA.Delete(id, false);
            Assert.Equal(10m, Stock());
            Assert.Equal(0m, customerDA.RetMandehHesab(customer));
        }

        decimal Account(string col, string moien) => Dec("select isnull(sum(Bed) - sum(Bes), 0) from SanadDetail where Col_Code = '" + col + "' and Moien_Code = '" + moien + "'");

        static CheckDATA Cheque(string number, decimal price, int bank, int account) => new CheckDATA
        {
            CheckNumber = number, Price = price, BankId = bank, AccountIdSource = account, SodoorDate = DateTime.Today, SarresidDate = DateTime.Today,
            BranchName = "", BranchNumber = "", AccountNumber = "", Comment = "", ShenasehSayyad = ""
        };

        [Fact]
        public void ChequesAndFactorsOfAnInvoiceGoOnTheirOwnAccounts()
        {
            Setup("73");
            var invoiceDA = new InvoiceDA();
            var customerDA = new CustomerDA();
            decimal received = Account("104", "0001"), discounts = Account("601", "0007");
            db.Scalar("update Product set SarfaslIdForKharid = SarfaslIdForForosh where ProductId = " + product);
            db.Scalar("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'اسناد پرداختنی', '40273', '402', '73', '')");
            int bank = Id("insert into Banks (BankName) values (N'ملت')");
            int account = Id("insert into BankAccounts (BankId, BranchName, BranchNumber, CustomerId, AccountNumber, Jari_Hasaneh, IsActive, Col_Code, Moien_Code, Tafzili_Code, AsnadPardakhtaniColCode, AsnadPardakhtaniMoienCode, AsnadPardakhtaniTafziliCode) values (" + bank + ", N'', '', 0, '73', 1, 1, '102', '73', '', '402', '73', '')");

            // a sale of 5,000 paid by two received cheques: onto the received-cheques account, off the customer
            InvoiceData sale = Sale(3, 5, 0);
            sale.FCheck = 5000; sale.FNesieh = 0;
            sale.theFCheck.Add(Cheque("7301", 2000, bank, 0));
            sale.theFCheck.Add(Cheque("7302", 3000, bank, 0));
            int id = invoiceDA.Insert(sale, false, "", false);
            Assert.True(id > 0, string.Join("\n", db.Messages));
            Assert.Equal(0m, Unbalance(id));
            Assert.Equal(0m, customerDA.RetMandehHesab(customer));
            Assert.Equal(5000m, Account("104", "0001") - received);

            // a purchase of 5,000 paid by our cheque of 3,000 and the received 2,000 passed on
            InvoiceData purchase = Sale(4, 5, 0);
            purchase.InvoiceType = 'K'; purchase.FCheck = 3000; purchase.FCheckKharji = 2000; purchase.FNesieh = 0;
            purchase.theFCheck.Add(Cheque("7303", 3000, bank, account));
            purchase.theFCheckKharji.Add(new CheckDA().GetByIdByDapper(Convert.ToInt32(db.Scalar("select CheckId from [Check] where CheckNumber = '7301'"))));
            id = invoiceDA.Insert(purchase, false, "", false);
            Assert.True(id > 0, string.Join("\n", db.Messages));
            Assert.Equal(0m, Unbalance(id));
            Assert.Equal(0m, customerDA.RetMandehHesab(customer));
            Assert.Equal(3000m, Account("104", "0001") - received);
            Assert.Equal(-3000m, Account("402", "73"));

            // a sale of 1,000 with a charge of 300 on its factor's account and the whole invoice's discount of 100 (factor 1)
            db.Scalar("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'حمل', '90373', '903', '73', '')");
            int charge = Id("insert into Adjustment (SarfaslId, AdjustmentName, AdjustmentTypeId, AdjustmentAliasName, IsPercent, BaseValue) values ((select SarfaslId from Sarfasl where SarfaslCode = '90373'), N'حمل', 1, N'حمل', 0, 0)");
            InvoiceData factors = Sale(5, 1, 1200);
            factors.TotalCharge = 300; factors.TotalDiscount = 100; factors.TotalPrice = 1200; factors.FNesieh = 0;
            factors.TheInvoiceAdjustment.Add(new InvoiceAdjustmentDATA { AdjustmentId = charge, Amount = 300, CommentLine = "" });
            factors.TheInvoiceAdjustment.Add(new InvoiceAdjustmentDATA { AdjustmentId = 1, Amount = 100, CommentLine = "" });
            decimal sales = Account("901", "73");
            id = invoiceDA.Insert(factors, false, "", false);
            Assert.True(id > 0, string.Join("\n", db.Messages));
            Assert.Equal(0m, Unbalance(id));
            Assert.Equal(-1000m, Account("901", "73") - sales);
            Assert.Equal(-300m, Account("903", "73"));
            Assert.Equal(100m, Account("601", "0007") - discounts);

            // a sale, a purchase and their returns of 1,000 with 60 tax and 30 levy: the tax and levy on the accounts the
            // VAT screen reads (the settings' defaults: 403-0002 and 403-0001 for sales, 107-0002 and 107-0001 for purchases), a return's on the other side
            db.Scalar("update Product set SarfaslIdForBarForosh = SarfaslIdForForosh, SarfaslIdForBarKharid = SarfaslIdForForosh where ProductId = " + product);
            foreach (var (type, col, side) in new[] { ('F', "403", -1m), ('Y', "403", 1m), ('K', "107", 1m), ('X', "107", -1m) })
            {
                decimal tax = Account(col, "0002"), levy = Account(col, "0001");
                InvoiceData taxed = Sale(6, 1, 1090);
                taxed.InvoiceType = type; taxed.SumMaliatSatri = 60; taxed.SumAvarezSatri = 30;
                taxed.InvoiceItem.First().Maliat = 60; taxed.InvoiceItem.First().Avarez = 30; taxed.InvoiceItem.First().TotalPrice = 1090;
                id = invoiceDA.Insert(taxed, false, "", false);
                Assert.True(id > 0, string.Join("\n", db.Messages));
                Assert.Equal(0m, Unbalance(id));
                Assert.Equal(side * 60, Account(col, "0002") - tax);
                Assert.Equal(side * 30, Account(col, "0001") - levy);
            }
        }

        [Fact]
        public void SaleEditIsRefusedOverAnotherUsersEditOrAfterDelete()
        {
            Setup("72");
            var invoiceDA = new InvoiceDA();
            int id = invoiceDA.Insert(Sale(2, 1, 0), false, "", false);
            InvoiceData mine = invoiceDA.GetById(id);
            InvoiceData theirs = invoiceDA.GetById(id);

            theirs.InvoiceItem = Sale(2, 2, 0).InvoiceItem;
            invoiceDA.Update(theirs, false, out int theirCode, false, true);
            invoiceDA.Update(mine, false, out int myCode, false, true);
            Assert.Equal(0, theirCode);
            Assert.Equal(1, myCode);
            Assert.Equal(8m, Stock());

            invoiceDA.Delete(id, false);
            invoiceDA.Update(theirs, false, out int goneCode, false, true);
            Assert.Equal(-1, goneCode);
            Assert.Equal(10m, Stock());
        }

        [Fact]
        public void EditedCopyWithSerialsOnTwoLinesIsDeleted()
        {
            int dest = Id("insert into InvoiceEditedDest (InvoiceType) values ('F')");
            for (int serial = 8101; serial <= 8102; serial++)
            {
                int item = Id("insert into InvoiceEditedDestItem (InvoiceEditedDestId) values (" + dest + ")");
                db.Scalar("insert into Product_Serial_InvoiceEditedDest (Product_SerialId, InvoiceEditedDestItemId) values (" + serial + ", " + item + ")");
            }

            new InvoiceEditedDestDA().Delete(dest);
            Assert.Equal(0, Convert.ToInt32(db.Scalar("select count(*) from InvoiceEditedDest where InvoiceEditedDestId = " + dest)));
        }

        /// <summary> an edited invoice's before and after copies, as the edit saves them, are found by their top lists </summary>
        [Fact]
        public void EditedCopiesAreFoundByTheirTopLists()
        {
            string copy = " (StatusId, UserId, InvoiceType, InvoiceNumber, EditedDate, EditedTime, EditedByUser) values (1, 1, 'F', 56, getdate(), N'10:56', 1)";
            int source = Id("insert into InvoiceEditedSource" + copy), dest = Id("insert into InvoiceEditedDest" + copy);
            Func<System.Data.DataSet, int> rows = ds => ds.Tables.Count == 0 ? -1 : ds.Tables[0].Rows.Count;
            Assert.Equal(new[] { 1, 1 }, new[] { rows(new InvoiceEditedSourceDA().FindDataSetTopInvoiceDTO(" where dbo.InvoiceEditedSource.InvoiceEditedSourceId = " + source)),
                rows(new InvoiceEditedDestDA().FindDataSetTopInvoiceDTO(" where dbo.InvoiceEditedDest.InvoiceEditedDestId = " + dest)) });
        }

        /// <summary> a sales invoice's before-copy without lines is listed with its profit, not a crash </summary>
        [Fact]
        public void EditedSaleWithoutLinesIsListedWithItsProfit()
        {
            int source = Id("insert into InvoiceEditedSource (StatusId, UserId, InvoiceType, InvoiceNumber, TotalCharge, TotalDiscount, EditedDate, EditedTime, EditedByUser) values (1, 1, 'F', 96, 300, 100, getdate(), N'10:56', 1)");
            var listed = new InvoiceEditedSourceDA().FindDataSetDTO(" where dbo.InvoiceEditedSource.InvoiceEditedSourceId = " + source);
            Assert.Equal(200m, Convert.ToDecimal(listed.Tables["InvoiceEditedSourceDT"].Rows[0]["SoodByPurchasePrice"]));
        }

        /// <summary> a deleted sales invoice without lines is listed with its profit, not a crash </summary>
        [Fact]
        public void DeletedSaleWithoutLinesIsListedWithItsProfit()
        {
            int deleted = Id("insert into InvoiceDeleted (StatusId, UserId, InvoiceType, InvoiceNumber, TotalCharge, TotalDiscount, DeletedDate, DeletedTime, DelByUser) values (1, 1, 'F', 96, 300, 100, getdate(), N'10:56', 1)");
            var listed = new InvoiceDeletedDA().FindDataSetDTO(" where dbo.InvoiceDeleted.InvoiceDeletedId = " + deleted);
            Assert.Equal(200m, Convert.ToDecimal(listed.Tables["InvoiceDeletedDT"].Rows[0]["SoodByPurchasePrice"]));
        }

        /// <summary> the edited sales of one user are listed, their lines' query failing on the user's column shown, not a crash </summary>
        [Fact]
        public void EditedSalesOfOneUserAreListed()
        {
            int source = Id("insert into InvoiceEditedSource (StatusId, UserId, InvoiceType, InvoiceNumber, EditedDate, EditedTime, EditedByUser) values (1, 1, 'F', 95, getdate(), N'10:56', 1)");
            var listed = new InvoiceEditedSourceDA().FindDataSetDTO(" where dbo.Users.UserId = 1 and dbo.InvoiceEditedSource.InvoiceEditedSourceId = " + source);
            Assert.Equal(1, listed.Tables["InvoiceEditedSourceDT"].Rows.Count);
        }

        /// <summary> a scale's receipt with a line the program cannot read says so, not silently empty </summary>
        [Fact]
        public void ScaleReceiptWithAnUnreadableLineSaysSo()
        {
            int header = Id("insert into ReceiptHeader (Serial_no, Receipt_no, Workstation_number, BeforeScaned) values (8401, 84, 3, 0)");
            db.Scalar("insert into ReceiptDetail (HeaderRowID, Item_no, Product_id, Name, Price, Weight_quantity, Unit) values (" + header + ", 1, 5, N'قند', NULL, 2, N'Q')");
            int before = db.Messages.Count;
            var receipt = new ReceiptHeaderDA().GetByReceipt_no_Serial_no(8401, 84, 3);
            Assert.True(receipt.TheReceiptDetail.Count > 0 || db.Messages.Count > before, "the receipt's unread line was dropped without a word");
        }

        [Fact]
        public void CostCentreReturnEditedToNoCostLeavesNoOldVoucherLines()
        {
            Setup("815");
            var invoiceDA = new InvoiceDA();
            int expense = Id("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'هزینه', '801815', '801', '815', '')");
            db.Scalar("update Setup1 set IntegerValue = " + Id("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'واسط', '802815', '802', '815', '')") + " where Name = 'MHazinehSarfaslVasetehId'");
            InvoiceData source = Sale(1, 2, 0), dest = Sale(1, 2, 0);
            source.InvoiceType = 'G'; dest.InvoiceType = 'N';
            foreach (var item in source.InvoiceItem.Concat(dest.InvoiceItem)) { item.SarfaslMHazinehId = expense; item.AvePurchasePrice = 300; }
            Assert.True(invoiceDA.InsertForHavalehMHazine(source, dest), string.Join("\n", db.Messages));
            source = invoiceDA.GetById(source.InvoiceId);
            dest = invoiceDA.GetById(dest.InvoiceId);
            Assert.Equal(600m, Dec("select sum(Bed) from SanadDetail where SanadId = " + source.SanadId));

            // the return edited so that no line has a cost rewrites its voucher without the old 600
            source.InvoiceItem.First().AvePurchasePrice = 0;
            invoiceDA.UpdateHavalehBargashtiMHazineh(source, dest, out int code);
            Assert.True(code == 0, string.Join("\n", db.Messages));
            Assert.Equal(0, Convert.ToInt32(db.Scalar("select count(*) from SanadDetail where SanadId = " + source.SanadId)));
        }

        [Fact]
        public void TwoEqualSalesOfADayAreBothListedAmongPartiesWithoutEconomicCode()
        {
            Setup("65");
            var invoiceDA = new InvoiceDA();
            Assert.True(invoiceDA.Insert(Sale(651, 1, 1000), false, "", false) > 0, string.Join("\n", db.Messages));
            Assert.True(invoiceDA.Insert(Sale(652, 1, 1000), false, "", false) > 0, string.Join("\n", db.Messages));
            var listed = invoiceDA.FindFRYInvoiceOfCustomerNoEconomicCode(DateTime.Today, DateTime.Today);
            Assert.Equal(2, listed.Tables["Invoice"].Select("CustomerId = " + customer).Length);
        }

        [Fact]
        public void LastSaleToACustomerIsTheDaysLaterOne()
        {
            Setup("66");
            var invoiceDA = new InvoiceDA();
            Assert.True(invoiceDA.Insert(Sale(661, 1, 1000), false, "", false) > 0, string.Join("\n", db.Messages));
            InvoiceData later = Sale(662, 2, 2000);
            later.TimeUser = "11:00:00";
            Assert.True(invoiceDA.Insert(later, false, "", false) > 0, string.Join("\n", db.Messages));
            Assert.Equal(662, invoiceDA.GetLastInvoiceFRToCustomer(customer).LastInvoiceNumberFR);
        }

        [Fact]
        public void SaleTakenIntoTheConsignmentStoreByTheBoxListsItsBaseUnit()
        {
            Setup("97");
            int box = Id("insert into UOM (UOMName) values (N'کارتن')");
            int main = Id("insert into ProductMainGroup (ProductMainGroupName) values (N'خوراکی')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'قند و شکر', " + main + ")");
            db.Scalar("update Product set ProductSubGroupId = " + sub + " where ProductId = " + product);
            db.Scalar("update Product_Anbar set Exist = 20 where ProductId = " + product);
            int sale = new InvoiceDA().Insert(Sale(7, 12, 0), false, "", false);
            long line = Convert.ToInt64(db.Scalar("select InvoiceItemId from InvoiceItem where InvoiceId = " + sale));
            int store = Id("insert into Anbar (AnbarName) values (N'انبار امانی 97')");

            // one box of twelve, the sale's twelve units, taken into the consignment store
            var receipt = new InvoiceItemHavalehInDATA { AnbarId = store, CustomerId = customer, UserId = 1, HavalehNumber = 1, HavalehDate = DateTime.Today, HavalehTime = "10:00:00", Description = "", TheInvoiceItemHavalehInItem = new System.Collections.Generic.List<InvoiceItemHavalehInItemDATA>() };
            receipt.TheInvoiceItemHavalehInItem.Add(new InvoiceItemHavalehInItemDATA { InvoiceItemId = line, AnbarAmaniId = store, AnbarId = anbar, ProductId = product, ProductCode = "P", BaseUOMId = uom, UOMId = box, FewInUOM = 12, Few = 1, Description = "" });
            var receiptDA = new InvoiceItemHavalehInDA();
            int id = receiptDA.Insert(receipt);
            Assert.True(id > 0, string.Join("\n", db.Messages));

            var row = receiptDA.FindInvoiceTahvilownDTOByDapper(id).Tables["InvoiceItemHavalehInItemDT"].Rows[0];
            Assert.Equal("کارتن", row["UOMName"]);
            Assert.Equal("عدد", row["BaseUOMName"]);
        }

        [Fact]
        public void CostCentreTransferEditedToNoCostLeavesNoOldVoucherLines()
        {
            Setup("818");
            var invoiceDA = new InvoiceDA();
            int expense = Id("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'هزینه', '801818', '801', '818', '')");
            db.Scalar("update Setup1 set IntegerValue = " + Id("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'واسط', '802818', '802', '818', '')") + " where Name = 'MHazinehSarfaslVasetehId'");
            InvoiceData source = Sale(1, 2, 0), dest = Sale(1, 2, 0);
            source.InvoiceType = 'H'; dest.InvoiceType = 'M';
            foreach (var item in source.InvoiceItem.Concat(dest.InvoiceItem)) { item.SarfaslMHazinehId = expense; item.AvePurchasePrice = 300; }
            Assert.True(invoiceDA.InsertForHavalehMHazine(source, dest), string.Join("\n", db.Messages));
            source = invoiceDA.GetById(source.InvoiceId);
            dest = invoiceDA.GetById(dest.InvoiceId);
            Assert.Equal(600m, Dec("select sum(Bed) from SanadDetail where SanadId = " + source.SanadId));

            // the transfer edited so that no line has a cost rewrites its voucher without the old 600
            source.InvoiceItem.First().AvePurchasePrice = 0;
            invoiceDA.UpdateHavalehMHazineh(source, dest, out int code);
            Assert.True(code == 0, string.Join("\n", db.Messages));
            Assert.Equal(0, Convert.ToInt32(db.Scalar("select count(*) from SanadDetail where SanadId = " + source.SanadId)));
        }

        [Fact]
        public void TransferRefusedForAnIdTakenBetweenItsInvoicesHoldsNoStockLockWhileItSaysSo()
        {
            Setup("822");
            int store = Id("insert into Anbar (AnbarName) values (N'انبار مقصد 822')");
            db.Scalar("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + store + ", " + product + ", 0)");
            InvoiceData source = Sale(1, 2, 0), dest = Sale(1, 2, 0);
            source.InvoiceType = 'H'; dest.InvoiceType = 'G';
            dest.InvoiceItem.First().AnbarId = store;
            int probe = 8220;
            Func<int> otherUsersInvoice = () => Id("insert into Invoice (InvoiceNumber, InvoiceType) values (" + probe++ + ", 'Z')");
            bool? blocked = null;
            var answer = DevExpress.XtraEditors.XtraMessageBox.Answer;
            try
            {
                // while the message is up, another user moves stock of the destination store
                DevExpress.XtraEditors.XtraMessageBox.Answer = (text, caption, buttons) =>
                {
                    db.Messages.Add(text);
                    blocked = !System.Threading.Tasks.Task.Run(() => db.Scalar("update Product_Anbar set Exist = Exist where AnbarId = " + store)).Wait(10000);
                    return System.Windows.Forms.DialogResult.OK;
                };
                using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
                {
                    con.Open();
                    // the source store's stock row held, the transfer waits after taking its source invoice id
                    var hold = con.BeginTransaction();
                    new System.Data.SqlClient.SqlCommand("update Product_Anbar set Exist = Exist where AnbarId = " + anbar, con, hold).ExecuteNonQuery();
                    int last = otherUsersInvoice();
                    var transfer = System.Threading.Tasks.Task.Run(() => new InvoiceDA().InsertForHavaleh(source, dest));
                    // another user's invoices until one comes after the transfer's source id
                    for (int next; (next = otherUsersInvoice()) == last + 1 && !transfer.IsCompleted && probe < 8300; last = next)
                        System.Threading.Thread.Sleep(200);
                    hold.Rollback();
                    Assert.False(transfer.Result);
                }
            }
            finally
            {
                DevExpress.XtraEditors.XtraMessageBox.Answer = answer;
            }
            Assert.False(blocked);
            Assert.Equal(10m, Dec("select Exist from Product_Anbar where AnbarId = " + anbar));
        }

        [Fact]
        public void TwoEqualSalesOfADayAreBothInTheSeasonalReportOfPartiesWithoutEconomicCode()
        {
            Setup("67");
            var invoiceDA = new InvoiceDA();
            Assert.True(invoiceDA.Insert(Sale(671, 1, 1000), false, "", false) > 0, string.Join("\n", db.Messages));
            Assert.True(invoiceDA.Insert(Sale(672, 1, 1000), false, "", false) > 0, string.Join("\n", db.Messages));
            var listed = invoiceDA.FindEmtenaeFasliDS(" WHERE (dbo.Invoice.CustomerId = " + customer + ") ");
            Assert.Equal(2, listed.Tables["اطلاعات امتناع"].Rows.Count);
        }
    }
}
