/*
 * Builds the form by running the designer setup, which creates its bars, top dock panel and
 * editors and hooks Load.
 */
using System;
using System.Net.Mime;
using System.Windows.Forms;
using DevExpress.XtraBars;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS_MinimalForm : MySimpleBasedSizableNoButtonForm
    {

        public InvoiceS_MinimalForm()
        {
            // All control fields stay null until this returns, so anything touching them must come
            // after.
            InitializeComponent();
        }

        private void InvoiceS_MinimalForm_Load(object sender, EventArgs e)
        {
            
        }

    }

}
