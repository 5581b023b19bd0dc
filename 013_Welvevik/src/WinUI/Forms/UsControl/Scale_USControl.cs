/*
 * A Windows Forms user control whose constructor first builds its designer controls, then creates
 * its own SoftwareSettingDA, MyPcDefaultDA, BankAccountsDA, AnbarDA and Product_AnbarDA instances
 * and a new ScaleUSercontrolFormDATA.
 */
using System.Windows.Forms;
using System.ServiceProcess;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class Scale_USControl : myBaseUserControl
    {
        #region Var

        /// <summary>
        /// Public and set in the constructor, so it is not null right after construction unless a
        /// caller replaces it.
        /// </summary>
        public ScaleUSercontrolFormDATA ScaleUSercontrolForm_DATA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private BankAccountsDA m_BankAccountsDA;
        private AnbarDA m_AnbarDA;
        private Product_AnbarDA m_Product_AnbarDA;
        private bool UseBarcodeReader;
        private string _MyMizanNetServiceName = "MizanNetService";
        /// <summary>
        /// Admin rights on this panel are the current user's supervisor rights.
        /// </summary>
        private bool IsAdminUser
        {
            // Read on every access, not cached, so a later change to HomePageForm.CurrentUser_Data
            // shows up at once.
            get { return HomePageForm.CurrentUser_Data.SuperVisor; }
        }

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private SpinEdit spinEdit_DIBALScaleNOLength;
        private SpinEdit spinEdit_ScaleOfflineProductCodeLength;
        private ComboBoxEdit comboBoxEdit_PortNameOfPosScaleTozinSadr;

        #endregion

        #region Constructor

        public Scale_USControl()
        {
            // Runs first so the designer controls exist before any later setup in the constructor.
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_AnbarDA = new AnbarDA();
            m_Product_AnbarDA = new Product_AnbarDA();

            // Each new control gets its own data object.
            ScaleUSercontrolForm_DATA = new ScaleUSercontrolFormDATA();
        }

        #endregion

    }
}
