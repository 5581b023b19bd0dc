using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DOMAIN;
using Welvevik.MODEL.DA.WELLENIA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.MyModul;
using DevExpress.Utils;
using Welvevik.MODEL.COMMON;
using DevExpress.XtraEditors.DXErrorProvider;
using Welvevik.MODEL.DA.HistoryLog;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceZForm : MySimpleBasedSizableForm
    {
        
    }
}
