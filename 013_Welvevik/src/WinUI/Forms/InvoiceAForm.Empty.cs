using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceAForm : MySimpleBasedSizableForm
    {
    }
}
