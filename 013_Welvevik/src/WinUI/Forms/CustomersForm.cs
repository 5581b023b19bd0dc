/*
 * A customer record form built on MyNavigatedBasedForm. The Shown handler closes the form at once
 * if _Error is set. Otherwise it puts the form into NewMode, sets the state lookup and syncs the
 * agent-group and bank-account controls with that mode. The button for the central-office account
 * code works only on a saved customer held in Cust_Data: it opens a dialog, writes the three
 * returned codes through CustomerDA and reloads the customer. NewMode and Cust_Data are the state
 * those handlers share, so Cust_Data must be loaded whenever NewMode is false.
 */
namespace Welvevik.WinUI.Forms
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using Welvevik.MODEL.DA;
    using Welvevik.MODEL.DATA;
    using System;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using System.Resources;
    using System.Windows.Forms;

    public partial class CustomersForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// The one data-access object the shown handlers call: UpdateCodeHesabdariInMarkaz writes
        /// the codes and GetByIdByDapper reloads the record afterwards.
        /// </summary>
        private CustomerDA m_CustomerDA = new CustomerDA();
        /// <summary>
        /// Like every data-access field here, it is built in a field initializer, so each form
        /// instance constructs its own full set of these objects when the form is created.
        /// </summary>
        private BankAccountsDA m_BankAccountsDA = new BankAccountsDA();
        private SellTypeDA m_SellTypeDA = new SellTypeDA();
        /// <summary>
        /// The customer the form currently shows. The click handler reads its CustomerId and three
        /// central-office codes, then replaces it with a freshly loaded copy after a successful
        /// update. While NewMode is true the handler returns before touching it, so it may still be
        /// unset then.
        /// </summary>
        private CustomerData Cust_Data;
        private SanadDA m_SanadDA = new SanadDA();
        /// <summary>
        /// Checked first in the Shown handler; when true, the form marks _ForceClose and closes
        /// before any editor is set.
        /// </summary>
        private bool _Error = false;
        /// <summary>
        /// Starts false and is set to true by the Shown handler. It decides whether the
        /// bank-account group is enabled and whether the central-office button does anything.
        /// </summary>
        private bool NewMode = false;
        private CommonDA m_CommonDA = new CommonDA();
        private SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        private bool _IsFirstDoreh = false;
        private SarfaslDA m_SarfaslDA = new SarfaslDA();
        private MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        private CustomerRFIDDA m_CustomerRFIDDA = new CustomerRFIDDA();
        private CityDA m_CityDA = new CityDA();
        private InvoiceVasetehDA m_InvoiceVasetehDA = new InvoiceVasetehDA();
        private SalaryItemsDA m_SalaryItemsDA = new SalaryItemsDA();
        private CustomerSalaryItemsDA m_CustomerSalaryItemsDA = new CustomerSalaryItemsDA();
        private CustomerGroupDA m_CustomerGroupDA = new CustomerGroupDA();
        private CustomerWorkTypeDA m_CustomerWorkTypeDA = new CustomerWorkTypeDA();
        private CustomerWorkDA m_CustomerWorkDA = new CustomerWorkDA();
        private PakhshCenterDA m_PakhshCenterDA = new PakhshCenterDA();
        private RegionDA m_RegionDA = new RegionDA();
        private PakhshZoneDA m_PakhshZoneDA = new PakhshZoneDA();
        private AndroidMasirDA m_AndroidMasirDA = new AndroidMasirDA();
        private VasetehGroupDA m_VasetehGroupDA = new VasetehGroupDA();

        /// <summary>
        /// Being static, these grid references are shared by every CustomersForm instance rather
        /// than held per form, and they keep whatever value was last assigned to them.
        /// </summary>
        public static GridControl DvBankAccountsGridControl;
        public static GridView DvBankAccountsDataGridView;

        /// <summary>
        /// Static for the same reason as the bank-account grids: one pair of references for all
        /// instances of the form.
        /// </summary>
        public static GridControl DvRFIDGridControl;
        public static GridView DvRFIDDataGridView;

        /// <summary>
        /// Set to true only on the error path of the Shown handler, immediately before Close is
        /// called.
        /// </summary>
        private bool _ForceClose = false;
        /// <summary>
        /// Static and public, so one value holds for every instance of the form; it starts as
        /// false.
        /// </summary>
        public static bool _NoSag = false;

        /// <summary>
        /// The steps run in a fixed order: the error check first, then the state value, then
        /// agent-group visibility from the current check box, then NewMode, and last the bank-page
        /// sync that reads NewMode. The sync must come after NewMode is set, or it would enable the
        /// bank group using the earlier false value.
        /// </summary>
        private void CustomersForm_Shown(object sender, EventArgs e)
        {
            // Returning right after Close keeps the remaining steps from touching editors on a
            // form that is closing.
            if (_Error)
            {
                _ForceClose = true;
                Close();

                return;
            }

            // The value 2 is assigned directly as the lookup's EditValue.
            lookUpEdit_State.EditValue = 2;

            // Visibility is computed from checkEdit_Vaseteh as it stands when the form is shown,
            // so the three agent-group controls start out matching the box.
            EnableDisableVasetehGroupComboBoxEdit();
            NewMode = true;
            lookUpEdit_State.EditValue = 2;

            // Calls the page's Enter handler directly, with null arguments it never reads, so the
            // bank group is disabled as soon as the form appears instead of only when the user
            // opens that page.
            tabPageBank_Enter(null, null);
        }

        /// <summary>
        /// The agent-group editor follows the agent box, and is shown only in a kit with one of the
        /// two distribution markers (as when an existing customer is filled in).
        /// </summary>
        private void EnableDisableVasetehGroupComboBoxEdit()
        {
            // Both conditions must hold. For example, with the box checked and a _Kit value
            // containing "PakhsheSard" anywhere, show is true. With the box unchecked, show is
            // false whatever _Kit holds. A match counts at any position, because IndexOf returning
            // 0 or more means the substring was found.
            bool show = checkEdit_Vaseteh.Checked &&
                        (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") >= 0);
            // The label, the lookup and its button are always set to the same value, so they
            // appear and disappear as one unit.
            labelControl_VasetehGroupTXT.Visible = show;
            lookUpEdit_VasetehGroup.Visible = show;
            simpleButton_VasetehGroup.Visible = show;
        }

        /// <summary>
        /// Bank accounts belong to a saved customer, so the bank page's buttons work only once the
        /// form shows one.
        /// </summary>
        private void tabPageBank_Enter(object sender, EventArgs e)
        {
            // Enabled is simply the inverse of NewMode: true NewMode disables the whole group,
            // false enables it.
            groupControl_BankAccount.Enabled = !NewMode;
        }

        private DevExpress.XtraEditors.SimpleButton simpleButton_CodeHesabdariInMarkaz = new DevExpress.XtraEditors.SimpleButton();

        /// <summary>
        /// The party's equivalent account at the central office, defined or changed for the party the
        /// form shows (a saved one, as its bank accounts) and saved with it at once; an account another
        /// party holds is refused.
        /// </summary>
        private void simpleButton_CodeHesabdariInMarkaz_Click(object sender, EventArgs e)
        {
            // This guard is what keeps Cust_Data from being read for a customer that has not been
            // saved.
            if (NewMode)
                return;
            // Only Col_Code_BesInMarkaz picks the constructor. If it is null or empty the dialog
            // opens blank, even when the Moien and Tafzili codes hold values; otherwise all three
            // codes are passed in to prefill it.
            var form = string.IsNullOrEmpty(Cust_Data.Col_Code_BesInMarkaz) ? new DefineCodeHesabdariInMarkazForm()
                : new DefineCodeHesabdariInMarkazForm(Cust_Data.Col_Code_BesInMarkaz, Cust_Data.Moien_Code_BesInMarkaz, Cust_Data.Tafzili_Code_BesInMarkaz);
            // Because && short-circuits, nothing is written unless the dialog returns OK, and the
            // record is reloaded only if the update reports true. A cancel or a false result
            // leaves Cust_Data exactly as it was.
            if (form.ShowDialog() == DialogResult.OK
                && m_CustomerDA.UpdateCodeHesabdariInMarkaz(Cust_Data.CustomerId, form.Col_Code_BesInMarkaz, form.Moien_Code_BesInMarkaz, form.Tafzili_Code_BesInMarkaz))
                Cust_Data = m_CustomerDA.GetByIdByDapper(Cust_Data.CustomerId);
        }

        /// <summary>
        /// Overrides the base hook with an empty body and never calls base, so no base-class work
        /// runs at this point.
        /// </summary>
        protected override void BeforeShowing()
        {
        }

        /// <summary>
        /// Public and starting at 0; the handlers shown here neither read nor change it.
        /// </summary>
        public int LastDefinedCustomerId = 0;
        private int UseMoeinTafziliBed;
        private int UseMoeinTafziliBes;
        private bool UseBedBesForCustomer;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Main;
        private LabelControl labelControl_ConnectCustName;
        private LookUpEdit lookUpEdit_City;
        /// <summary>
        /// The Shown handler sets this lookup's EditValue before NewMode is set.
        /// </summary>
        private LookUpEdit lookUpEdit_State;
        private LabelControl labelControl_City;
        private LabelControl labelControl_State;
        private LabelControl labelControl_Address;
        private TextEdit textEdit_Address;
        private LabelControl labelControl_WebSite;
        private TextEdit textEdit_WebSite;
        private LabelControl labelControl_Email;
        private TextEdit textEdit_Email;
        private LabelControl labelControl_OfficeMobile;
        private TextEdit textEdit_OfficeMobile;
        private LabelControl labelControl_FaxNo;
        private TextEdit textEdit_FaxNo;
        private LabelControl labelControl_OfficeTel;
        private TextEdit textEdit_OfficeTel;
        private LabelControl labelControl_NationCode;
        private TextEdit textEdit_NationCode;
        private LabelControl labelControl_CodePosti;
        private LookUpEdit lookUpEdit_Region;
        private LabelControl labelControl_Region;
        private DateEdit dateEdit_ContactDate;
        private LabelControl labelControl_Job;
        private TextEdit textEdit_Job;
        private LabelControl labelControl_ContactDate;
        private TextEdit textEdit_CodePosti;
        private LabelControl labelControl_EconomicCode;
        private TextEdit textEdit_EconomicCode;
        private LabelControl labelControl_AliasName;
        private LabelControl labelControl_LastName;
        private LabelControl labelControl_FirstName;
        private LabelControl labelControl_CustomerCode;
        private TextEdit textEdit_AliasName;
        private TextEdit textEdit_LastName;
        private TextEdit textEdit_FirstName;
        private TextEdit textEdit_CustomerCode;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Mali;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_CustomerType;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Banki;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Sayer;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_RFID;
        private TextEdit textEdit_ConnectCustMobile;
        private LabelControl labelControl_ConnectCustMobile;
        private TextEdit textEdit_ConnectCustTel;
        private LabelControl labelControl_ConnectCustTel;
        private TextEdit textEdit_ConnectCustName;
        private PictureEdit pictureEdit_Picture;
        private TextEdit textEdit_HaddeEtebar;
        private LabelControl labelControl_FirstBedBesTXT;
        private LabelControl labelControl_FirstBedBesTashkhis;
        private LabelControl labelControl_MohlatTasviyeh;
        private LabelControl labelControl_HaddeEtebar;
        private TextEdit textEdit_PercentDiscount;
        private LabelControl labelControl_DarsadTakhfif;
        private GroupControl groupControl_SMS;
        private CheckEdit checkEdit_SMSTankYou;
        private CheckEdit checkEdit_SmsToMobileJanebi;
        private CheckEdit checkEdit_Sms;
        private ButtonEdit buttonEdit_FirstBedBes;
        private CheckEdit checkEdit_NoNesieh;
        private CheckEdit checkEdit_FactOutOfEtebar;
        private LabelControl labelControl_Rooz;
        private TextEdit textEdit_MohlatTasviyeh;
        private GroupControl groupControl_Vaseteh;
        /// <summary>
        /// Its Checked state is one of the two conditions EnableDisableVasetehGroupComboBoxEdit
        /// tests before showing the agent-group controls.
        /// </summary>
        private CheckEdit checkEdit_Vaseteh;
        /// <summary>
        /// This label, lookUpEdit_VasetehGroup and simpleButton_VasetehGroup are the three controls
        /// whose Visible flag is toggled together.
        /// </summary>
        private LabelControl labelControl_VasetehGroupTXT;
        private LookUpEdit lookUpEdit_VasetehGroup;
        private TextEdit textEdit_MalekTel;
        private LookUpEdit lookUpEdit_Malek;
        private LabelControl labelControl_MalekTel;
        private LabelControl labelControl_MalekName;
        private CheckEdit checkEdit_IsSaken;
        private CheckEdit checkEdit_IsMalek;
        private ComboBoxEdit comboBoxEdit_ForoshandehType;
        private ComboBoxEdit comboBoxEdit_KharidarType;
        private LabelControl labelControl_ForoshandehType;
        private LabelControl labelControl_KharidarType;
        private CheckEdit checkEdit_Foroosh;
        private CheckEdit checkEdit_Personel;
        private CheckEdit checkEdit_IsActive;
        private CheckEdit checkEdit_Kharid;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        private RadioGroup radioGroup_Melliayat;
        private RadioGroup radioGroup_ShakhsType;
        private LabelControl labelControl_ForoshType;
        private CheckEdit checkEdit_PriceByLastKharid;
        private LookUpEdit lookUpEdit_ForoshType;
        private CheckEdit checkEdit_InBlackList;
        private PanelControl panelControl_Borj;
        private TextEdit textEdit_VasetehPorsant;
        private LabelControl labelControl_VasetehPorsant;
        private LabelControl labelControl_VasetehName;
        private LookUpEdit lookUpEdit_Vaseteh;
        private TextEdit textEdit_SahmVaseteh;
        private LabelControl labelControl_SahmVaseteh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        /// <summary>
        /// Enabled only while NewMode is false, as set by tabPageBank_Enter; disabling the group
        /// also disables every control inside it.
        /// </summary>
        private GroupControl groupControl_BankAccount;
        private GridControl gridControl_BankAccount;
        private GridView gridView_BankAccount;
        private LabelControl labelControl61;
        private TextEdit textEdit_Reserve4;
        private LabelControl labelControl62;
        private TextEdit textEdit_Reserve3;
        private CheckEdit checkEdit_ShowRemoteOrderRamz;
        private TextEdit textEdit_RemoteOrderRamz;
        private LabelControl labelControl57;
        private TextEdit textEdit_Reserve2;
        private LabelControl labelControl58;
        private TextEdit textEdit_Reserve1;
        private LabelControl labelControl59;
        private TextEdit textEdit_Mobile3;
        private LabelControl labelControl60;
        private TextEdit textEdit_Mobile2;
        private LookUpEdit lookUpEdit_Masir;
        private LabelControl labelControl_Masir;
        private GroupControl groupControl_Pakhsh;
        private LookUpEdit lookUpEdit_PakhshZone;
        private LabelControl labelControl50;
        private LookUpEdit lookUpEdit_RegionPakhsh;
        private LabelControl labelControl49;
        private LookUpEdit lookUpEdit_PakhshCenter;
        private LabelControl labelControl48;
        private LookUpEdit lookUpEdit_CustomerWork;
        private LabelControl labelControl47;
        private LookUpEdit lookUpEdit_CustomerWorkType;
        private LabelControl labelControl46;
        private LookUpEdit lookUpEdit_CustomerGroup;
        private LabelControl labelControl45;
        private LabelControl labelControl_RemoteOrderRamz;
        private LabelControl labelControl_Description;
        private GroupControl groupControl_RFID;
        private GridControl gridControl_RFID;
        private GridView gridView_RFID;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private GroupControl groupControl_Mali;
        private LabelControl labelControl_HassasBeName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private SimpleButton simpleButton_Masir;
        private SimpleButton simpleButton_CustomerWorkType;
        private SimpleButton simpleButton_CustomerWork;
        private SimpleButton simpleButton_PakhshCenter;
        private SimpleButton simpleButton_RegionPakhsh;
        private SimpleButton simpleButton_PakhshZone;
        private SimpleButton simpleButton_CustomerGroup;
        private SimpleButton simpleButton_Region;
        /// <summary>
        /// The third control in the agent-group set, hidden or shown together with its label and
        /// lookup.
        /// </summary>
        private SimpleButton simpleButton_VasetehGroup;
        private PanelControl panelControl_UseBedBesCode;
        private GroupControl groupControl_Bedehkari;
        private TextEdit textEdit_TafziliCodeBed;
        private TextEdit textEdit_MoienCodeBed;
        private LabelControl labelControl_MoienCodeBedTXT;
        private LookUpEdit lookUpEdit_MoienBed;
        private LabelControl labelControl_TafziliCodeBedTXT;
        private GroupControl groupControl_Bestankari;
        private TextEdit textEdit_TafziliCodeBes;
        private TextEdit textEdit_MoienCodeBes;
        private LabelControl labelControl_MoienCodeBesTXT;
        private LookUpEdit lookUpEdit_MoienBes;
        private LabelControl labelControl_TafziliCodeBesTXT;
        private CheckEdit checkEdit_BedCode;
        private CheckEdit checkEdit_BesCode;
        private CheckEdit checkEdit_HasBirthDay;
        private DateEdit dateEdit_BirthDay;
        private ButtonEdit buttonEdit_Description;
        private LabelControl labelControl_DigitalSignature;
        private PictureEdit pictureEdit_DigitalSignature;
        private LabelControl labelControl_CustomerType;
        private TextEdit textEdit_CustomerType;
    }
}
