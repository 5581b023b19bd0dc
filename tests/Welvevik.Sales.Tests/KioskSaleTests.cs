using System;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.Kiosk.Forms;
using Xunit;

namespace Welvevik.Sales.Tests
{
    /// <summary> the kiosks' quick sale, which is paid only by card </summary>
    [Collection("screens")]
    public class KioskSaleTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public KioskSaleTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        [Fact]
        public void TheKiosksRefuseToSellWithoutTheirSettings()
        {
            const string noAccount = "هیچ حساب بانکی متصل به کارت خوان";
            // KioskS_Form checks the invoices' default customer first; its close asks before it goes
            var kiosks = new (Func<Form> open, string refusal)[]
            {
                (() => new InvoiceSKioskForm(), noAccount),
                (() => new KioskS_WithTileControlForm(), noAccount),
                (() => new KioskS_Form(), "مشتری پیش فرض فاکتور در تنظیمات نرم افزار مشخص نشده است"),
            };
            foreach (var kiosk in kiosks)
            {
                db.Messages.Clear();
                var form = kiosk.open();
                // a kiosk closes itself in its Load, inside Show
                try { form.Show(); Application.DoEvents(); } catch (ObjectDisposedException) { }
                Assert.Contains(db.Messages, m => m.Contains(kiosk.refusal));
                if (!form.IsDisposed) form.Dispose();
            }
        }
    }
}
