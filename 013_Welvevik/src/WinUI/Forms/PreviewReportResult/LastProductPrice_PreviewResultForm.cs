using System;
using System.Linq;

namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    /// <summary>
    /// The last prices of one product on invoices: the invoice forms open it for sales ("فروش") or
    /// purchases ("خرید") with the product's name and the WHERE clause of InvoiceDA.FindLastPrice
    /// (the product and the invoice types).
    /// </summary>
    public partial class LastProductPrice_PreviewResultForm : Welvevik.WinUI.Forms.MyBasedSizableWithGridViewNoButtonForm
    {
        private MODEL.DA.InvoiceDA m_InvoiceDA;

        public LastProductPrice_PreviewResultForm(string _Fori, string _ProductTitle, string _Query)
        {
            InitializeComponent();
            m_InvoiceDA = new MODEL.DA.InvoiceDA();
            Text = "آخرین قیمت های " + _Fori + " کالای " + _ProductTitle;
            gridView1.ViewCaption = Text;
            gridControl1.DataSource = m_InvoiceDA.FindLastPrice(_Query).ToArray();
            gridControl1.ForceInitialize();
        }
    }
}
