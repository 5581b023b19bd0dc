using System;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using Xunit;

namespace Welvevik.Sales.Tests
{
    /// <summary> the kiosk's quick sale, which is paid only by card </summary>
    [Collection("screens")]
    public class KioskSaleTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public KioskSaleTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        [Fact]
        public void TheKioskRefusesToOpenWithoutACardAccount()
        {
            db.Messages.Clear();
            var form = new InvoiceSKioskForm();
            // the kiosk closes itself in its Load, inside Show
            try { form.Show(); Application.DoEvents(); } catch (ObjectDisposedException) { }
            Assert.True(form.IsDisposed, "the kiosk closes itself");
            Assert.Contains(db.Messages, m => m.Contains("هیچ حساب بانکی متصل به کارت خوان"));
        }
    }
}
