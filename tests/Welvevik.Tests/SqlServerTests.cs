using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Xunit;

namespace Welvevik.Tests
{
    /// <summary>
    /// Jobs that lean on how SQL Server reads the program's SQL, finds its instance and restores a backup.
    /// </summary>
    [Collection("database")]
    public class SqlServerTests
    {
        readonly Database db;
        public SqlServerTests(Database db) { this.db = db; }

        int Id(string insert) => Convert.ToInt32(db.Scalar(insert + " select scope_identity()"));

        [Fact]
        public void BrokerCheckFindsTheInvoicesOfABroker()
        {
            int broker = Id("insert into Customer (CustomerCode, FullName) values ('V-1', N'واسطه')");
            int invoice = Id("insert into Invoice (InvoiceNumber, InvoiceType) values (901, 'F')");
            db.Scalar("insert into InvoiceVaseteh (InvoiceId, VasetehId) values (" + invoice + ", " + broker + ")");

            // CustomersForm's check: FindDTO puts its ORDER BY straight after the number
            var found = new InvoiceVasetehDA().FindDTO(" Where VasetehId=" + broker);
            Assert.Equal(invoice, Assert.Single(found).InvoiceId);
        }
    }
}
