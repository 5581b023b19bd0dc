using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using System.Windows.Forms;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// CustomerId and theCustomer are set together: a valid id with its record, or 0 with null
        /// when the customer is cleared or no longer exists.
        /// </summary>
        public SpeedInvoiceDATA my_SpeedInvoiceDATA = null;
        /// <summary>
        /// When true, closing the form returns at once: no scale shutdown, no layout saving and no
        /// second-monitor exit.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// On close, the scale panel is detached only if this is set and the kit string contains
        /// the scale name.
        /// </summary>
        private bool UsePosScaleDibal = false;
        /// <summary>
        /// Replaced on every line-button click, so it holds the last line chosen.
        /// </summary>
        private CustomerData TelCustomer = null;
        /// <summary>
        /// A line button acts only when both its count and its customer id are above zero; it then
        /// copies that line's log id into _ActiveCallerIdLodId.
        /// </summary>
        private int Line1NumbersOfCallerId = 0;
        private int Line1CustomerId = 0;
        private int Line1CallerIdLodId = 0;
        private int Line2NumbersOfCallerId = 0;
        private int Line2CustomerId = 0;
        private int Line2CallerIdLodId = 0;
        private int Line3NumbersOfCallerId = 0;
        private int Line3CustomerId = 0;
        private int Line3CallerIdLodId = 0;
        private int Line4NumbersOfCallerId = 0;
        private int Line4CustomerId = 0;
        private int Line4CallerIdLodId = 0;
        private int Line5NumbersOfCallerId = 0;
        private int Line5CustomerId = 0;
        private int Line5CallerIdLodId = 0;
        private int Line6NumbersOfCallerId = 0;
        private int Line6CustomerId = 0;
        private int Line6CallerIdLodId = 0;
        private int Line7NumbersOfCallerId = 0;
        private int Line7CustomerId = 0;
        private int Line7CallerIdLodId = 0;
        private int Line8NumbersOfCallerId = 0;
        private int Line8CustomerId = 0;
        private int Line8CallerIdLodId = 0;
        private int _ActiveCallerIdLodId = 0;
        private CustomerDA m_CustomerDA = new CustomerDA();
        /// <summary>
        /// Settings are keyed by the trimmed, lower-case host name.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerCallerId;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_ProductMenu;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerMandehTashkhis;
        private DevExpress.XtraEditors.DateEdit dateEdit_InvoiceDate;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerMandeh;
        private DevExpress.XtraEditors.TextEdit textEdit_OfficeTel;
        private DevExpress.XtraEditors.TextEdit textEdit_OfficeMobile;
        private DevExpress.XtraEditors.TextEdit textEdit_Address;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerCode;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_PopupContainerEdit_ProductCode;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_PosScaleDibal;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_InvoiceDescription;
    }
}
