using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    /// <summary>
    /// The boxes (InvoiceItem.FewBox) of one product in one warehouse, invoice by invoice in date
    /// order: boxes in on the types the stock ledger counts as coming in (K, Y, G, B), boxes out on
    /// the others, and the running box balance; the whole card or a date range, optionally one
    /// trading party's invoices only (CustomerId above 0).
    /// </summary>
    public class ProductFewBoxKardex_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private readonly CommonDA m_CommonDA = new CommonDA();
        private readonly Product_AnbarDATA myProduct;
        private readonly bool myWholeCard;
        private readonly DateTime myFromDate, myToDate;
        private readonly int myCustomerId;

        public ProductFewBoxKardex_previewReportResultForm(Product_AnbarDATA Product, bool WholeCard, DateTime FromDate, DateTime ToDate, int CustomerId)
        {
            myProduct = Product;
            myWholeCard = WholeCard;
            myFromDate = FromDate;
            myToDate = ToDate;
            myCustomerId = CustomerId;
            Text = "کاردکس تعداد کارتن کالا";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowFooter = true;
            Load += (s, e) => RefreshGrid();
        }

        private async void RefreshGrid()
        {
            gridView1.ViewCaption = Text + " - تاریخ تهیه گزارش : " + m_CommonDA.MiladiToShamsi(DateTime.Now);
            gridView1.ShowLoadingPanel();
            DataTable myTable;
            try
            {
                myTable = await Task.Run(() => GetData());
            }
            catch (Exception ex)
            {
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            gridView1.HideLoadingPanel();
            gridControl1.DataSource = myTable;
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
        }

        private DataTable GetData()
        {
            var myTable = new DataTable("اطلاعات فاکتور");
            string mySql = "SELECT dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceType, dbo.Invoice.InvoiceDate, dbo.Customer.FullName AS CustomerName, " +
                " CASE WHEN dbo.Invoice.InvoiceType IN ('K', 'Y', 'G', 'B') THEN ISNULL(dbo.InvoiceItem.FewBox, 0) ELSE 0 END AS VaredehBox, " +
                " CASE WHEN dbo.Invoice.InvoiceType IN ('K', 'Y', 'G', 'B') THEN 0 ELSE ISNULL(dbo.InvoiceItem.FewBox, 0) END AS SaderehBox " +
                " FROM dbo.InvoiceItem INNER JOIN dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId " +
                " LEFT OUTER JOIN dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                " WHERE (dbo.InvoiceItem.AnbarId = @AnbarId) AND (dbo.InvoiceItem.ProductId = @ProductId) " +
                (myWholeCard ? "" : " AND (dbo.Invoice.InvoiceDate >= @FromDate) AND (dbo.Invoice.InvoiceDate <= @ToDate) ") +
                (myCustomerId > 0 ? " AND (dbo.Invoice.CustomerId = @CustomerId) " : "") +
                " ORDER BY dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId ";
            using (var myConnection = new SqlConnection(SplashForm.ConStr))
            using (var myCommand = new SqlCommand(mySql, myConnection))
            {
                myCommand.Parameters.AddWithValue("@AnbarId", myProduct.AnbarId);
                myCommand.Parameters.AddWithValue("@ProductId", myProduct.ProductId);
                myCommand.Parameters.AddWithValue("@FromDate", myFromDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                myCommand.Parameters.AddWithValue("@ToDate", myToDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                myCommand.Parameters.AddWithValue("@CustomerId", myCustomerId);
                try
                {
                    using (var myAdapter = new SqlDataAdapter(myCommand))
                    {
                        myAdapter.Fill(myTable);
                    }
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
            if (!myTable.Columns.Contains("VaredehBox"))
            {
                return myTable;
            }
            myTable.Columns.Add("ShamsiDate", typeof(string));
            myTable.Columns.Add("MandehBox", typeof(decimal));
            decimal mandeh = 0;
            foreach (DataRow row in myTable.Rows)
            {
                mandeh += Convert.ToDecimal(row["VaredehBox"]) - Convert.ToDecimal(row["SaderehBox"]);
                row["MandehBox"] = mandeh;
                row["ShamsiDate"] = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(row["InvoiceDate"]));
            }
            return myTable;
        }
    }
}
