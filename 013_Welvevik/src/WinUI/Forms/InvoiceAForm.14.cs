using Welvevik.Common;
using Welvevik.Core;
using Welvevik.Core.WelvevikServices;
using Welvevik.Core.WelvevikServices.DashboardService;
using Welvevik.WinUI.Reports;
using Welvevik.WinUI.Statics;
using Welvevik.WinUI.UIHelper.ComboBoxFiller;
using Welvevik.WinUI.UIHelper.DataGridViewParts;
using Welvevik.WinUI.UIHelper.GridLookUpEditFiller;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceAForm : MySimpleBasedSizableForm
    {
    }
}
