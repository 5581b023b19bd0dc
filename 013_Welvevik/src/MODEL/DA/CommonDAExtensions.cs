using System;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// CommonDA's members that need the program's database connection (SplashForm.ConStr). CommonDA itself
    /// is built into Welvevik.Model, which cannot see SplashForm, so these are called on it as extensions.
    /// </summary>
    public static class CommonDAExtensions
    {
        /// <summary>The last message id (MAX(MessageId) of Messages, 1 when empty).</summary>
        public static int ReturnLastId(this CommonDA commonDA, string TableName)
        {
            int theLastId = 1;
            using (SqlConnection m_sqlconn = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand m_sqlcommand = new SqlCommand("SELECT     ISNULL(MAX(MessageId), 1) AS LastId  FROM      Messages ", m_sqlconn))
            {
                m_sqlconn.Open();
                using (SqlDataReader dr = m_sqlcommand.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        theLastId = Convert.ToInt32(dr["LastId"]);
                    }
                }
            }
            return theLastId;
        }

        /// <summary>Runs one statement on the program's database; false (after showing the error) when it fails.</summary>
        public static bool RunCommand(this CommonDA commonDA, string _CommandText)
        {
            return new CorrectDatabseDA().RunCommand(_CommandText);
        }

        /// <summary>
        /// A yes/no question whose two answers are named by yesText and noText; Yes or No comes back.
        /// buttonWidth is the width the caller asks for the answer buttons (the message box sizes them).
        /// </summary>
        public static DialogResult ShowQuestion_NOCancel(this CommonDA commonDA, string message, string yesText, string noText, int buttonWidth)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show(message + "\n\n" + "بله : " + yesText + "\n" + "خیر : " + noText,
                " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Opens this PC's cash drawer when the settings (MyPcDefault) say one is used: through the
        /// receipt printer it hangs on (CashDrawerConnectedType 0, CashDrawerPrinterName) or directly on a
        /// serial port (CashDrawerPortName), with the ESC/POS drawer pulse. Failures reach the caller.
        /// </summary>
        public static void OpenCashDrawer(this CommonDA commonDA)
        {
            var myPcDefaultDA = new MyPcDefaultDA();
            string pc = Dns.GetHostName().Trim().ToLower();
            if (!myPcDefaultDA.GetBoolByName(pc, "UseCashDrawer")) return;

            byte[] pulse = { 27, 112, 0, 25, 250 };
            if (myPcDefaultDA.GetIdByName(pc, "CashDrawerConnectedType") == 0)
            {
                RawPrinter.Send(myPcDefaultDA.GetStringByName(pc, "CashDrawerPrinterName"), pulse);
            }
            else
            {
                using (var port = new SerialPort(myPcDefaultDA.GetStringByName(pc, "CashDrawerPortName")))
                {
                    port.Open();
                    port.Write(pulse, 0, pulse.Length);
                }
            }
        }

        /// <summary>Sends bytes to a printer as they are (the spooler's raw data type).</summary>
        private static class RawPrinter
        {
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private class DOCINFO
            {
                public string pDocName = "CashDrawer";
                public string pOutputFile;
                public string pDataType = "RAW";
            }

            [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
            private static extern bool OpenPrinter(string printerName, out IntPtr printer, IntPtr defaults);
            [DllImport("winspool.drv", SetLastError = true)]
            private static extern bool ClosePrinter(IntPtr printer);
            [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
            private static extern bool StartDocPrinter(IntPtr printer, int level, [In] DOCINFO docInfo);
            [DllImport("winspool.drv", SetLastError = true)]
            private static extern bool EndDocPrinter(IntPtr printer);
            [DllImport("winspool.drv", SetLastError = true)]
            private static extern bool StartPagePrinter(IntPtr printer);
            [DllImport("winspool.drv", SetLastError = true)]
            private static extern bool EndPagePrinter(IntPtr printer);
            [DllImport("winspool.drv", SetLastError = true)]
            private static extern bool WritePrinter(IntPtr printer, byte[] bytes, int count, out int written);

            public static void Send(string printerName, byte[] bytes)
            {
                if (!OpenPrinter(printerName, out IntPtr printer, IntPtr.Zero))
                    throw new InvalidOperationException("Printer not found: " + printerName);
                try
                {
                    if (StartDocPrinter(printer, 1, new DOCINFO()))
                    {
                        StartPagePrinter(printer);
                        WritePrinter(printer, bytes, bytes.Length, out _);
                        EndPagePrinter(printer);
                        EndDocPrinter(printer);
                    }
                }
                finally
                {
                    ClosePrinter(printer);
                }
            }
        }

        /// <summary>
        /// Rounds an invoice amount by the settings of the quick-sale page: RoundingType (0 not rounded,
        /// 1 to the nearest, 2 always up, 3 always down) to 10^FewRaghamForRounding (1 to 4 digits).
        /// </summary>
        public static long Gerdkardan(this CommonDA commonDA, long number)
        {
            SoftwareSettingDA softwareSettingDA = new SoftwareSettingDA();
            int roundingType = softwareSettingDA.GetIdByName("RoundingType");
            int fewRagham = softwareSettingDA.GetIdByName("FewRaghamForRounding");
            if (roundingType <= 0 || fewRagham <= 0)
                return number;
            long unit = 1;
            for (int i = 0; i < fewRagham; i++)
                unit *= 10;
            decimal units = (decimal)number / unit;
            switch (roundingType)
            {
                case 1:
                    return (long)Math.Round(units, MidpointRounding.AwayFromZero) * unit;
                case 2:
                    return (long)Math.Ceiling(units) * unit;
                case 3:
                    return (long)Math.Floor(units) * unit;
                default:
                    return number;
            }
        }

        /// <summary>
        /// Rebuilds a product's average purchase price from scratch: its warehouse's opening stock at
        /// FirstPurchasePrice, plus each purchase ('K') row and minus each other row of its purchases
        /// and purchase returns (price less the row's discount per unit, over the unit's conversion
        /// factor). A net quantity of 0 stores 0. With no such rows the opening stock's price is
        /// stored only when no production row holds the product either.
        /// </summary>
        public static void ChangeAveForOneProduct(this CommonDA commonDA, Welvevik.MODEL.DATA.ProductData _Mypro)
        {
            var m_Product_AnbarDA = new Product_AnbarDA();
            var m_InvoiceDA = new InvoiceDA();
            var m_ProductDA = new ProductDA();
            decimal firstExistOld = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId).FirstExist;
            decimal firstAmount = _Mypro.FirstPurchasePrice * firstExistOld;
            System.Data.DataSet m_FactorDS = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);
            var rows = m_FactorDS.Tables["Invoice"].Rows;
            if (rows.Count != 0)
            {
                var m_Pro_UOMDA = new Pro_UOMDA();
                foreach (System.Data.DataRow row in rows)
                {
                    var my_Pro_UOM = m_Pro_UOMDA.GetByProductId_UOMId(Convert.ToInt32(row["ProductId"]), Convert.ToInt32(row["UOMId"]));
                    decimal convertionFactor = my_Pro_UOM.Pro_UOMId == 0 ? 1 : my_Pro_UOM.ConvertionFactor;
                    decimal few = Convert.ToDecimal(row["Few"]);
                    decimal sharsatt = few == 0 ? 0 : few * (Convert.ToDecimal(row["price"]) - Convert.ToDecimal(row["DiscountValue"]) / few) / convertionFactor;
                    if (row["InvoiceType"].ToString() == "K")
                    {
                        firstAmount += sharsatt;
                        firstExistOld += few;
                    }
                    else
                    {
                        firstAmount -= sharsatt;
                        firstExistOld -= few;
                    }
                }
                if (firstExistOld == 0)
                {
                    firstExistOld = 1;
                    firstAmount = 0;
                }
                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, Math.Abs(firstAmount) / Math.Abs(firstExistOld));
            }
            else
            {
                if (firstExistOld == 0)
                {
                    firstExistOld = 1;
                    firstAmount = 0;
                }
                var m_InvoiceTolidDA = new Invoice_TolidDA();
                if (m_InvoiceTolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId).Tables["Invoice_Tolid"].Rows.Count == 0 &&
                    m_InvoiceTolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId).Tables["Invoice_Tolid"].Rows.Count == 0)
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, firstAmount / firstExistOld);
            }
        }

        /// <summary>
        /// True when the database server of the connection (its Data Source, without instance and port)
        /// is this machine.
        /// </summary>
        public static bool IsThisPcIsServer(this CommonDA commonDA)
        {
            string dataSource;
            try
            {
                dataSource = new SqlConnectionStringBuilder(SplashForm.ConStr).DataSource;
            }
            catch (Exception)
            {
                return false;
            }
            string server = dataSource.Split('\\', ',')[0].Trim();
            if (server.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase))
                server = server.Substring(4);
            return server == "." || server.Equals("(local)", StringComparison.OrdinalIgnoreCase)
                || server.Equals("localhost", StringComparison.OrdinalIgnoreCase) || server == "127.0.0.1"
                || server.Equals(Dns.GetHostName(), StringComparison.OrdinalIgnoreCase)
                || server.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase);
        }
    }
}
