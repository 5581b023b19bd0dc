using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Purchase.Tests
{
    /// <summary> the payment form (InvoiceMaliForm) of an invoice, as the invoice forms open it before they save </summary>
    [Collection("screens")]
    public class InvoiceMaliTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public InvoiceMaliTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        object Scalar(string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con)) { con.Open(); return cmd.ExecuteScalar(); }
        }

        int Id(string insert) => Convert.ToInt32(Scalar(insert + " select scope_identity()"));

        /// <summary> with no cash box the payment form says so and closes as it is shown, instead of failing to open </summary>
        [Fact]
        public void WithNoCashBoxThePaymentFormClosesAsItIsShown()
        {
            int seller = db.Customer("S-89");
            var purchase = new InvoiceData
            {
                CustomerId = seller, theCustomer = new CustomerDA().GetByIdByDapper(seller), UserId = 1, StatusId = 1, InvoiceType = 'K', InvoiceNumber = 89,
                InvoiceDate = DateTime.Today, TasviehDate = DateTime.Today, TimeUser = "10:00:00", SubTotalPrice = 1000, TotalPrice = 1000, TotalProduct = 1
            };
            // the cash boxes (final accounts under 101) hidden for this test alone
            Scalar("update Sarfasl set Moien_Code = 'h89' where Col_Code = '101' and Moien_Code = '' and Tafzili_Code = ''");
            DialogResult result = DialogResult.None;
            bool stayed = false;
            try
            {
                db.Messages.Clear();
                var mali = new InvoiceMaliForm(purchase, true, false, false);
                Dialog<InvoiceMaliForm>(() => result = mali.ShowDialog(), form => { stayed = true; form.Close(); });
            }
            finally
            {
                Scalar("update Sarfasl set Moien_Code = '' where Col_Code = '101' and Moien_Code = 'h89'");
            }
            Assert.False(stayed);
            Assert.Equal(DialogResult.Cancel, result);
            Assert.Contains(db.Messages, m => m.Contains("بانک اطلاعاتی"));
        }

        /// <summary> a bon received on a sale counts in the paid sum: 800 in cash and 200 in bon settle a sale of 1000 (issue 105, find 77) </summary>
        [Fact]
        public void BonReceivedOnASaleCountsInThePaidSum()
        {
            Scalar("if not exists (select * from Sarfasl where Col_Code = '101' and Moien_Code = '' and Tafzili_Code = '') insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'صندوق', '101', '101', '', '')");
            int buyer = db.Customer("S-77");
            var sale = new InvoiceData
            {
                CustomerId = buyer, theCustomer = new CustomerDA().GetByIdByDapper(buyer), UserId = 1, StatusId = 1, InvoiceType = 'F', InvoiceNumber = 77,
                InvoiceDate = DateTime.Today, TasviehDate = DateTime.Today, TimeUser = "10:00:00", SubTotalPrice = 1000, TotalPrice = 1000, TotalProduct = 1
            };
            decimal total = -1, mandeh = -1;
            string kit = SplashForm._Kit;
            // the edition with bons, which shows the bon field
            SplashForm._Kit = "bon";
            try
            {
                var mali = new InvoiceMaliForm(sale, true, false, false);
                Dialog<InvoiceMaliForm>(() => mali.ShowDialog(), form =>
                {
                    Get<TextEdit>(form, "textEdit_Naghd").EditValue = 800m;
                    Get<TextEdit>(form, "textEdit_Bon").EditValue = 200m;
                    total = Convert.ToDecimal(Get<TextEdit>(form, "textEdit_Total").EditValue);
                    mandeh = Convert.ToDecimal(Get<TextEdit>(form, "textEdit_Mandeh").EditValue);
                    form.Close();
                });
            }
            finally { SplashForm._Kit = kit; }
            Assert.Equal(1000m, total);
            Assert.Equal(0m, mandeh);
        }

        /// <summary> a sale paid 800 in cash and 200 in bon opens again with nothing on credit and nothing left (issue 105, find 77, same fault) </summary>
        [Fact]
        public void SaleWithABonOpensAgainWithNothingOnCredit()
        {
            Scalar("if not exists (select * from Sarfasl where Col_Code = '101' and Moien_Code = '' and Tafzili_Code = '') insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'صندوق', '101', '101', '', '')");
            int buyer = db.Customer("S-78");
            var sale = new InvoiceData
            {
                CustomerId = buyer, theCustomer = new CustomerDA().GetByIdByDapper(buyer), UserId = 1, StatusId = 1, InvoiceType = 'F', InvoiceNumber = 78,
                InvoiceDate = DateTime.Today, TasviehDate = DateTime.Today, TimeUser = "10:00:00", SubTotalPrice = 1000, TotalPrice = 1000, TotalProduct = 1,
                FNaghd = 800, Bon = 200
            };
            decimal nesieh = -1, mandeh = -1;
            var mali = new InvoiceMaliForm(sale, false, false, false);
            Dialog<InvoiceMaliForm>(() => mali.ShowDialog(), form =>
            {
                nesieh = Convert.ToDecimal(Get<TextEdit>(form, "textEdit_Nesieh").EditValue);
                mandeh = Convert.ToDecimal(Get<TextEdit>(form, "textEdit_Mandeh").EditValue);
                form.Close();
            });
            Assert.Equal(0m, nesieh);
            Assert.Equal(0m, mandeh);
        }

        [Fact]
        public void PurchasePaidPartlyInCashAndPartlyOnCreditIsSavedWithItsStockAndDebt()
        {
            Scalar("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '" + DateTime.Today.AddYears(-1).ToString("yyyy/MM/dd") + "', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')");
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار 91')");
            int buying = Id("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'خرید', '50191', '501', '91', '')");
            // the cash boxes the form offers: final accounts under 101 with no subaccount
            Scalar("if not exists (select * from Sarfasl where Col_Code = '101' and Moien_Code = '' and Tafzili_Code = '') insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'صندوق', '101', '101', '', '')");
            Scalar("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'فروشنده', '301910001', '301', '91', '0001')");
            int seller = Id("insert into Customer (CustomerCode, FullName, Kharid, Foroosh, IsActive, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) values ('S-91', N'فروشنده', 0, 1, 1, '', '', '', '301', '91', '0001')");
            int[] products = new[] { "M-91-1", "M-91-2" }.Select(code =>
            {
                int p = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, SarfaslIdForKharid) values (N'کالا " + code + "', '" + code + "', " + uom + ", " + anbar + ", 1000, " + buying + ")");
                Scalar("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + p + ", 5)");
                return p;
            }).ToArray();
            decimal debtBefore = new CustomerDA().RetMandehHesab(seller);

            // the purchase as the invoice form hands it over: two rows, 7000 in all, nothing paid yet
            // (dated yesterday: the daily purchase totals of PurchaseTests count today's)
            var purchase = new InvoiceData
            {
                CustomerId = seller, theCustomer = new CustomerDA().GetByIdByDapper(seller), UserId = 1, StatusId = 1, InvoiceType = 'K', InvoiceNumber = 91,
                InvoiceDate = DateTime.Today.AddDays(-1), TasviehDate = DateTime.Today, TimeUser = "10:00:00", SubTotalPrice = 7000, TotalPrice = 7000, TotalProduct = 7
            };
            purchase.InvoiceItem.Add(new InvoiceItemData { AnbarId = anbar, ProductId = products[0], UOMId = uom, BaseUOMId = uom, ProductCode = "A", Few = 3, FewInUOM = 1, price = 1000, SubTotalPrice = 3000, TotalPrice = 3000 });
            purchase.InvoiceItem.Add(new InvoiceItemData { AnbarId = anbar, ProductId = products[1], UOMId = uom, BaseUOMId = uom, ProductCode = "B", Few = 4, FewInUOM = 1, price = 1000, SubTotalPrice = 4000, TotalPrice = 4000 });

            var mali = new InvoiceMaliForm(purchase, true, false, false);
            var naghd = Get<TextEdit>(mali, "textEdit_Naghd");
            var nesieh = Get<TextEdit>(mali, "textEdit_Nesieh");
            var taeed = Get<SimpleButton>(mali, "simpleButton_Taeed");
            bool leftUnpaid = false, noCredit = false;
            DialogResult result = DialogResult.None;
            Dialog<InvoiceMaliForm>(() => result = mali.ShowDialog(), form =>
            {
                // 3000 in cash leaves 4000 unpaid: refused
                naghd.EditValue = 3000m;
                taeed.PerformClick();
                leftUnpaid = form.Visible;
                // the rest on credit, to a party that takes none: refused with its message
                nesieh.EditValue = 4000m;
                purchase.theCustomer.NoNesieh = true;
                db.Messages.Clear();
                taeed.PerformClick();
                noCredit = form.Visible && db.Messages.Any(m => m.Contains("نسیه"));
                purchase.theCustomer.NoNesieh = false;
                // the confirmation the form asks for is accepted
                var accept = new Timer { Interval = 300 };
                accept.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<InvoiceAcceptForm>().FirstOrDefault(f => f.Visible);
                    if (dialog != null) { accept.Dispose(); Get<SimpleButton>(dialog, "simpleButton_Taeed").PerformClick(); }
                };
                accept.Start();
                taeed.PerformClick();
            });
            Assert.True(leftUnpaid, "an unpaid rest must keep the form open");
            Assert.True(noCredit, string.Join("\n", db.Messages));
            Assert.Equal(DialogResult.OK, result);

            // the invoice form saves what the payment form returns
            new CustomerDA().ClearCustomerRamz(mali.Invoice_Data.CustomerId);
            int id = new InvoiceDA().Insert(mali.Invoice_Data, mali._IsTasviyehInMarkaz, "", false);
            Assert.True(id > 0, string.Join("\n", db.Messages));
            Assert.Equal(3000m, Convert.ToDecimal(Scalar("select FNaghd from Invoice where InvoiceId = " + id)));
            Assert.Equal(4000m, Convert.ToDecimal(Scalar("select FNesieh from Invoice where InvoiceId = " + id)));
            Assert.True(Convert.ToInt32(Scalar("select CaschId from Invoice where InvoiceId = " + id)) > 0);
            Assert.Equal(2, Convert.ToInt32(Scalar("select count(*) from InvoiceItem where InvoiceId = " + id)));
            Assert.Equal(8m, Convert.ToDecimal(Scalar("select Exist from Product_Anbar where ProductId = " + products[0])));
            Assert.Equal(9m, Convert.ToDecimal(Scalar("select Exist from Product_Anbar where ProductId = " + products[1])));
            // the credit part is owed to the seller
            Assert.Equal(4000m, Math.Abs(new CustomerDA().RetMandehHesab(seller) - debtBefore));
        }
    }
}
