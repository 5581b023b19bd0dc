using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceZForm : MySimpleBasedSizableForm
    {
        
    }
}
