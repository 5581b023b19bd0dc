/*
 * Nested helpers that pop up alert messages on the form's alertControl_Message, each holding the
 * values its messages need. A ProductAlertScope gets to the form through its RowAlertScope, so
 * rowScope and that scope's form must both be set before any of its methods run.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using DevExpress.Utils;
using Welvevik.MODEL.DATA;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Kiccc.Ing.PcPos;
using PosInterface;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {
        private sealed class RowAlertScope
        {
            public int i;
            public InvoiceXForm form;

            internal void ShowProductNotFound()
            {
                // The caption shows i + 1, so a zero-based index of 0 is shown as row 1.
                var msg = new AlertInfo("کالا یافت نشد", "ردیف " + (i + 1).ToString());
                form.alertControl_Message.Show(form, msg);
            }
        }

        private sealed class ProductAlertScope
        {
            public Product_AnbarDATA ProductAnbar_Data;
            /// <summary>
            /// Shared row scope, used only to reach the owning form.
            /// </summary>
            public RowAlertScope rowScope;

            internal void ShowProductInactive()
            {
                // The second text comes from ProductAnbar_Data.TheProduct.ProductName, so a null
                // ProductAnbar_Data or TheProduct throws here.
                AlertInfo msg = new AlertInfo("کالای وارد شده غیر فعال می باشد", ProductAnbar_Data.TheProduct.ProductName);
                rowScope.form.alertControl_Message.Show(rowScope.form, msg);
            }

            internal void ShowServiceNotAllowed()
            {
                AlertInfo msg = new AlertInfo("کار خدماتی را نمیتوانید وارد نمایید", ProductAnbar_Data.TheProduct.ProductName);
                rowScope.form.alertControl_Message.Show(rowScope.form, msg);
            }
        }
    }
}
