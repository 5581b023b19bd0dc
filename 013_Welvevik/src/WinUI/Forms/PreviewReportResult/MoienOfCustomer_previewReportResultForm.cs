using System.Collections.Generic;
using System.Data.SqlClient;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    /// <summary>
    /// The ledger of one party as a list: the lines of its accounts (ViewCustomer: its debtor and
    /// creditor codes), optionally of one intermediary's documents only, with the carried-over
    /// balance and the running balance of the cash-desk ledger's list.
    /// </summary>
    public class MoienOfCustomer_previewReportResultForm : MoienOfSandogh_previewReportResultForm
    {
        private readonly int myCustomerId;
        private readonly int myVasetehId;

        /// <summary>
        /// ReportType: 0 all, 1 one day (UpDate), 2 between two dates, 3 between two document
        /// numbers, as in MoienOfCustomer_PreviewReport; VasetehId above 0 (with Vaseteh) limits to
        /// one intermediary's documents.
        /// </summary>
        public MoienOfCustomer_previewReportResultForm(bool SharhBaTozihat, bool ProgramSharh, bool InvoiceDescription, bool ShowSanadId,
            bool WithProduct, bool UseA4, bool WithInvoiceItemDescription, bool ShowUOMName, bool ShowListCheck, bool KholaseCheck,
            bool ShowProductList, bool ShowProductCode, int CustomerId, bool Vaseteh, int VasetehId, bool ManghoolZero,
            bool NoShowBedBes, bool GroupByCustomer, int ReportType, string UpDate, string Mabayn1, string Mabayn2,
            string SanadNumber1, string SanadNumber2)
            : base("", "", "", "", SharhBaTozihat, ProgramSharh, ShowSanadId, ManghoolZero, NoShowBedBes,
                  ReportType, UpDate, Mabayn1, Mabayn2, SanadNumber1, SanadNumber2, 0)
        {
            myCustomerId = CustomerId;
            myVasetehId = Vaseteh ? VasetehId : 0;
            var theCustomer = new CustomerDA().GetByIdByDapper(CustomerId);
            this.Text = "گزارش معین طرف حساب - " + (theCustomer == null ? "" : theCustomer.FullName);
        }

        protected override string AccountFrom()
        {
            return " FROM dbo.ViewCustomer AS vc INNER JOIN dbo.SanadDetail ON dbo.SanadDetail.Col_Code = vc.Col_Code AND dbo.SanadDetail.Moien_Code = vc.Moien_Code AND " +
                " dbo.SanadDetail.Tafzili_Code = vc.Tafzili_Code INNER JOIN dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId ";
        }

        protected override string AccountWhere(List<SqlParameter> myParameters)
        {
            myParameters.Add(new SqlParameter("@CustomerId", myCustomerId));
            string myWhere = " AND (vc.CustomerId=@CustomerId) ";
            if (myVasetehId > 0)
            {
                myParameters.Add(new SqlParameter("@VasetehId", myVasetehId));
                myWhere = myWhere + " AND (dbo.Sanad.VasetehId=@VasetehId) ";
            }
            return myWhere;
        }
    }
}
