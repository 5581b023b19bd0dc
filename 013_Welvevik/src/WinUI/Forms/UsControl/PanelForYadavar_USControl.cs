/*
 * Builds a small panel of four totals for one date: checks from SumCheckPardakhti and
 * SumCheckLandevani due that day with BargashtSanadId 0, and purchase and sale invoice totals. The
 * constructor does everything: it converts the date through Shamsi, queries the three data-access
 * objects, keeps the sums in public fields and shows them in read-only editors.
 */
using Welvevik.MODEL.DA;
using System;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class PanelForYadavar_USControl : myBaseUserControl
    {
        CommonDA m_CommonDA;
        CheckDA m_CheckDA;
        InvoiceDA m_InvoiceDA;
        public decimal _CheckOut;
        public decimal _CheckIn;
        public decimal _Kharid;
        public decimal _Foroosh;
        public PanelForYadavar_USControl(DateTime myDate)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CheckDA = new CheckDA();
            m_InvoiceDA = new InvoiceDA();

            string Shamsi = m_CommonDA.MiladiToShamsi(myDate);
            // Invariant culture keeps '/' as the separator inside the SQL literal, whatever the
            // user's culture.
            string Miladi = m_CommonDA.ShamsiToMiladi(Shamsi).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);

            // The clause opens with AND, so it must follow another condition.
            _CheckOut = m_CheckDA.SumCheckPardakhti(" AND (dbo.[Check].BargashtSanadId = 0 ) AND (dbo.[Check].SarresidDate='" + Miladi + "')");
            _CheckIn = m_CheckDA.SumCheckLandevani(" AND (dbo.[Check].BargashtSanadId = 0 ) AND (dbo.[Check].SarresidDate='" + Miladi + "')");
            _Kharid = m_InvoiceDA.SumTotalPriceOfAllUserForKharidDailyChart(m_CommonDA.ShamsiToMiladi(Shamsi));
            _Foroosh = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(m_CommonDA.ShamsiToMiladi(Shamsi));

            // Invariant ToString gives a '.' decimal point before FixedMyNumber.
            textEdit_CheckOut.EditValue = m_CommonDA.FixedMyNumber(_CheckOut.ToString(System.Globalization.CultureInfo.InvariantCulture));
            textEdit_CheckIn.EditValue = m_CommonDA.FixedMyNumber(_CheckIn.ToString(System.Globalization.CultureInfo.InvariantCulture));
            textEdit_Kharid.EditValue = m_CommonDA.FixedMyNumber(_Kharid.ToString(System.Globalization.CultureInfo.InvariantCulture));
            textEdit_Foroosh.EditValue = m_CommonDA.FixedMyNumber(_Foroosh.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Wired to Load in the designer, so removing it breaks compilation.
        /// </summary>
        private void PanelForYadavar_USControl_Load(object sender, EventArgs e)
        {

        }
    }
}
