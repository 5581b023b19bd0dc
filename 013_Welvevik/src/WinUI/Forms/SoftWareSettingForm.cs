/*
 * Hosts the software settings screen: a tree of setting categories on the left and, on the right,
 * one settings page built for whichever node is selected. On load the form restores the bounds
 * saved for the current user. It then prunes the designer's tree by the user's supervisor and role
 * flags, by substrings of SplashForm._Kit and by HomePageForm.TAG_CODE. Selecting a node disposes
 * the page already shown and creates a fresh user control chosen by the node's Name, so each page
 * key in the switch must equal a node Name set in the designer. On close the current bounds are
 * written back under the same four keys that Load reads.
 */
using Welvevik.MODEL.DA;
using System;
using System.Net;
using System.Windows.Forms;
using Welvevik.WinUI.Forms.UsControl;

namespace Welvevik.WinUI.Forms
{
    public partial class SoftWareSettingForm : MySimpleBasedSizableForm
    {
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Holds per-user integer values by key name; this form uses it only for the four
        /// window-bound values read in Load and written in FormClosed.
        /// </summary>
        private readonly SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Holds per-machine flags keyed by host name; Load writes to it when the kit lacks Kiosk
        /// or Baskul.
        /// </summary>
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Page fields: each holds the instance most recently created by treeView1_AfterSelect for
        /// its node. It is reassigned, not reused, on every later selection of that node, and it
        /// refers to a disposed control once another node has been picked.
        /// </summary>
        private Security_UserControl SecurityUSControl;
        private CommonSetting_UserControl CommSettUSControl;
        private CustomerSetting_UserControl CustomerSettUSControl;
        private InvoiceSetting1_UserControl InvoiceSettUSControl;
        private InvoiceProductSetting_UserControl InvoiceSettProductUSControl;
        private InvoiceMali_UserControl InvoiceMaliUSControl;
        private Fori_UserControl ForiUSControl;
        private InvoiceMenu_Product_UserControl InvoiceMenuProductUSControl;
        private BaskulPortSetting_UserControl BaskulUSControl;
        private RestSett_UserControl RestSettUSControl;
        private PPCUserControl PPCUSControl;
        private RestInvoiceComment_UserControl CommentMenuUSControl;
        private Print_UserControl PrintUSControl;
        private Resid_UserControl ResidUSControl;
        private Check_UserControl CheckUSControl;
        private Ghest_UserControl GhestUSControl;
        private Lottery_UserControl LotteryUSControl;
        private SMSUserControl SMSUSControl;
        private Scale_USControl ScaleUSControl;
        private Bon_UserControl BonUSControl;
        private Pakhsh_UserControl PakhshUSControl;
        private KioskSetting_UserControl KioskSettingUSControl;
        private Tax_UserControl TaxSettingUSControl;
        private SoftwareFontSetting_UserControl SoftwareFontSettingUSControl;
        private DigitalMenu_UserControl DigitalMenuUSControl;
        private Salary_UserControl SalaryUSControl;
        private CashDrawer_UserControl CashDrawerUSControl;
        private GridViewSetting_UserControl GridViewSettingUSControl;
        private CustomersClubSetting_UserControl CustomersClubUSControl;
        private CallerId_UserControl CallerIdUSControl;
        public SoftWareSettingForm()
        {
            InitializeComponent();
            // The data-access objects are created here because Load and FormClosed call them
            // without null checks.
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            // Expanding here, before Load prunes the tree, shows the nested pages under invoice,
            // print and restaurant without the user opening them; nodes removed later simply
            // disappear from the expanded tree.
            treeView1.ExpandAll();
        }

        private void SoftWareSettingForm_Load(object sender, EventArgs e)
        {
            Text = "تنظیمات نرم افزار";

            // Each bound is stored per user under a fixed key name; FormClosed writes exactly
            // these four keys.
            int left = m_SetupNetDA.GetIdByName(HomePageForm.CurrentUser_Data.UserId, "SoftwareSettingFormLeft");
            int top = m_SetupNetDA.GetIdByName(HomePageForm.CurrentUser_Data.UserId, "SoftwareSettingFormTop");
            int height = m_SetupNetDA.GetIdByName(HomePageForm.CurrentUser_Data.UserId, "SoftwareSettingFormHeight");
            int width = m_SetupNetDA.GetIdByName(HomePageForm.CurrentUser_Data.UserId, "SoftwareSettingFormWidth");
            // Saved bounds are applied only when both height and width are positive. Otherwise the
            // user keeps the designer's 800×450 client size and Maximized state; for example, a
            // stored width of 0 skips all four assignments, including Left and Top.
            if (height > 0 && width > 0)
            {
                Left = left;
                Top = top;
                Height = height;
                Width = width;
            }
            // Non-supervisors lose the security page. Setting SelectedNode raises AfterSelect, so
            // the common settings page is already built when the form appears; for supervisors
            // this method selects no node.
            if (!HomePageForm.CurrentUser_Data.SuperVisor) 
            {
                //امنیتی
                treeView1.Nodes["NodeSecurity"].Remove();
                treeView1.SelectedNode = treeView1.Nodes["NodeCommonSetting"];
            }

            // TreeNodeCollection's string indexer returns null for a missing key, so every Remove
            // from here on depends on that node still being in the tree. A second removal of the
            // same key, or a key renamed in the designer, would throw NullReferenceException.
            // Salary survives only when the kit lists it and the user is a supervisor; the two
            // branches are exclusive, so the node is removed at most once.
            if (SplashForm._Kit.IndexOf("Salary") < 0)
            {
                treeView1.Nodes["Salary"].Remove();
            }
            else
            {
                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                    treeView1.Nodes["Salary"].Remove();
            }

            // Lottery stays when the kit lists it and the user has either the Lottery permission
            // or supervisor rights. For example, with Lottery=false and SuperVisor=true the page
            // is kept.
            if (SplashForm._Kit.IndexOf("Lottery") < 0)
            {
                treeView1.Nodes["Lottery"].Remove();
            }
            else
            {
                if (!HomePageForm.CurrentUser_Data.Lottery && !HomePageForm.CurrentUser_Data.SuperVisor)
                    treeView1.Nodes["Lottery"].Remove();
            }

            // One node, named PakhsheSard, serves both distribution kit tokens; it is removed only
            // when neither "PakhsheGarm" nor "PakhsheSard" appears in the kit.
            if (SplashForm._Kit.IndexOf("PakhsheGarm") < 0 && SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                //پخش
                treeView1.Nodes["PakhsheSard"].Remove();
            }

            // The tax-system page needs the kit token and also a user who is either a supervisor
            // or UserMiani; failing either condition removes it.
            if (SplashForm._Kit.IndexOf("Moaddian") < 0 || (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani))
            {
                treeView1.Nodes["MoaddianMaliati"].Remove();
            }

            // Caller ID depends on the kit token alone, with no user check.
            if (SplashForm._Kit.IndexOf("CallerId") < 0)
            {
                treeView1.Nodes["CallerId"].Remove();
            }

            // Same rule as the tax-system page: the kit token, plus supervisor or UserMiani.
            if (SplashForm._Kit.IndexOf("DigitalMenu") < 0 || (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani))
            {
                treeView1.Nodes["DigitalMenu"].Remove();
            }

            // Only this check lowercases the kit first, so "Bon", "BON" or "bon" anywhere in the
            // kit text keeps the page. The other IndexOf checks here are case-sensitive.
            if (SplashForm._Kit.ToLower().IndexOf("bon") < 0)
            {
                //بن
                treeView1.Nodes["Bon"].Remove();
            }
            // The product code decides which invoice-related pages exist. Codes 10 and 11 remove
            // the same set. Codes 12 and 21 also accept ComScale for the scale page. Codes 20 and
            // 22 drop only the Android child under restaurant, and 13 and 19 drop only the
            // restaurant node. Codes 23, 29 and any unlisted code remove nothing here.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                    treeView1.Nodes["NodeCustomer"].Remove();                       //طرف حساب
                    treeView1.Nodes["NodeInvoice"].Nodes["Fori"].Remove();          //فروش فوری
                    if (SplashForm._Kit.IndexOf("menu") <= 0)
                    {
                        treeView1.Nodes["NodeInvoice"].Nodes["InvoiceMenu"].Remove();  //حذف منوی کالا                   
                    }
                    treeView1.Nodes["NodeInvoice"].Nodes["Rest"].Remove();          //حذف تب منوی رستوران
                    treeView1.Nodes["NodeCheck"].Remove();                          //چک
                    treeView1.Nodes["SmsPanel"].Remove();                           //پنل پیامک
                    // The digital scale page survives if the kit names at least one of diji,
                    // dibal, SadrLSG or radin; all four lookups must miss for it to be removed.
                    if ((SplashForm._Kit.IndexOf("diji") < 0) && (SplashForm._Kit.IndexOf("dibal") < 0) && (SplashForm._Kit.IndexOf("SadrLSG") < 0) && (SplashForm._Kit.IndexOf("radin") < 0))
                    {
                        treeView1.Nodes["Scale"].Remove();                          // حذف ترازو دیجیتال
                    }
                    treeView1.Nodes["CashDrawer"].Remove();                          // حذف کشوی پول
                    break;
                case "11":
                    treeView1.Nodes["NodeCustomer"].Remove();                       //طرف حساب
                    treeView1.Nodes["NodeInvoice"].Nodes["Fori"].Remove();          //فروش فوری
                    if (SplashForm._Kit.IndexOf("menu") <= 0)
                    {
                        treeView1.Nodes["NodeInvoice"].Nodes["InvoiceMenu"].Remove();  //حذف منوی کالا                   
                    }
                    treeView1.Nodes["NodeInvoice"].Nodes["Rest"].Remove();          //حذف تب منوی رستوران
                    treeView1.Nodes["NodeCheck"].Remove();                          //چک
                    treeView1.Nodes["SmsPanel"].Remove();                           //پنل پیامک
                    if ((SplashForm._Kit.IndexOf("diji") < 0) && (SplashForm._Kit.IndexOf("dibal") < 0) && (SplashForm._Kit.IndexOf("SadrLSG") < 0) && (SplashForm._Kit.IndexOf("radin") < 0))
                    {
                        treeView1.Nodes["Scale"].Remove();                          // حذف ترازو دیجیتال
                    }
                    treeView1.Nodes["CashDrawer"].Remove();                          // حذف کشوی پول
                    break;
                case "12":
                    // Code 12 keeps the customer, instant sale and cheque pages that codes 10 and
                    // 11 remove.
                    treeView1.Nodes["NodeInvoice"].Nodes["Rest"].Remove();          //حذف تب منوی رستوران
                    treeView1.Nodes["SmsPanel"].Remove();                           //پنل پیامک
                    // Unlike codes 10, 11, 20 and 22, this code also keeps the scale page when the
                    // kit contains ComScale.
                    if ((SplashForm._Kit.IndexOf("diji") < 0) && (SplashForm._Kit.IndexOf("dibal") < 0) && (SplashForm._Kit.IndexOf("SadrLSG") < 0) && (SplashForm._Kit.IndexOf("radin") < 0) && (SplashForm._Kit.IndexOf("ComScale") < 0))
                    {
                        treeView1.Nodes["Scale"].Remove();                          // حذف ترازو دیجیتال
                    }
                    treeView1.Nodes["CashDrawer"].Remove();                          // حذف کشوی پول
                    break;
                case "13":
                    treeView1.Nodes["NodeInvoice"].Nodes["Rest"].Remove();          //حذف تب منوی رستوران
                    break;
                case "19":
                    treeView1.Nodes["NodeInvoice"].Nodes["Rest"].Remove();          //حذف تب منوی رستوران
                    break;
                case "20":
                    treeView1.Nodes["NodeCustomer"].Remove();                       //طرف حساب                   
                    treeView1.Nodes["NodeCheck"].Remove();                          //چک   
                    // Only the Android child goes; the restaurant node and its comment-menu child
                    // stay, which is why the lookup walks through NodeInvoice and then Rest.
                    treeView1.Nodes["NodeInvoice"].Nodes["Rest"].Nodes["PPC"].Remove();          //حذف تب اندروید             
                    treeView1.Nodes["SmsPanel"].Remove();                           //پنل پیامک
                    if ((SplashForm._Kit.IndexOf("diji") < 0) && (SplashForm._Kit.IndexOf("dibal") < 0) && (SplashForm._Kit.IndexOf("SadrLSG") < 0) && (SplashForm._Kit.IndexOf("radin") < 0))
                    {
                        treeView1.Nodes["Scale"].Remove();                          // حذف ترازو دیجیتال
                    }
                    treeView1.Nodes["CashDrawer"].Remove();                          // حذف کشوی پول
                    break;
                case "21":
                    treeView1.Nodes["NodeCustomer"].Remove();                       //طرف حساب                   
                    treeView1.Nodes["NodeCheck"].Remove();                          //چک   
                    treeView1.Nodes["SmsPanel"].Remove();                           //پنل پیامک
                    // Same scale rule as code 12, including ComScale.
                    if ((SplashForm._Kit.IndexOf("diji") < 0) && (SplashForm._Kit.IndexOf("dibal") < 0) && (SplashForm._Kit.IndexOf("SadrLSG") < 0) && (SplashForm._Kit.IndexOf("radin") < 0) && (SplashForm._Kit.IndexOf("ComScale") < 0))
                    {
                        treeView1.Nodes["Scale"].Remove();                          // حذف ترازو دیجیتال
                    }
                    treeView1.Nodes["CashDrawer"].Remove();                          // حذف کشوی پول
                    break;
                case "22":
                    // Unlike code 20, this code keeps the customer and cheque pages.
                    treeView1.Nodes["NodeInvoice"].Nodes["Rest"].Nodes["PPC"].Remove();          //حذف تب اندروید                
                    treeView1.Nodes["SmsPanel"].Remove();                           //پنل پیامک
                    if ((SplashForm._Kit.IndexOf("diji") < 0) && (SplashForm._Kit.IndexOf("dibal") < 0) && (SplashForm._Kit.IndexOf("SadrLSG") < 0) && (SplashForm._Kit.IndexOf("radin") < 0))
                    {
                        treeView1.Nodes["Scale"].Remove();                          // حذف ترازو دیجیتال
                    }
                    treeView1.Nodes["CashDrawer"].Remove();                          // حذف کشوی پول
                    break;
                case "23":
                    break;
                case "29":
                    break;
            }

            // The installment page is named Ghest in the tree but is controlled by the "Aghsat"
            // kit token.
            if (SplashForm._Kit.IndexOf("Aghsat") < 0)
            {
                //دفترچه قسط
                treeView1.Nodes["Ghest"].Remove();
            }

            // Besides hiding the page, a kit without Kiosk clears this machine's UseKiosk flag.
            // The flag is keyed by the trimmed, lowercased host name, so a value set earlier
            // cannot stay on. The write runs on every load of this form.
            if (SplashForm._Kit.IndexOf("Kiosk") < 0)
            {
                //کیوسک
                treeView1.Nodes["Kiosk"].Remove();
                m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "UseKiosk", false);
            }

            // Same pattern for the weighbridge page. Its node is a child of NodeInvoice, which no
            // branch above removes, so the lookup through NodeInvoice is always valid here. This
            // machine's UseBaskul flag is cleared as well.
            if (SplashForm._Kit.IndexOf("Baskul") < 0)
            {
                // باسکول
                treeView1.Nodes["NodeInvoice"].Nodes["Baskul"].Remove();
                m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "UseBaskul", false);
            }
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;


        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {

            // The right panel's caption follows the selected node's visible text, while the page
            // itself is chosen by Name below.
            splitContainerControl1.Panel2.Text = e.Node.Text;
            // Disposing a child also removes it from Panel2.Controls, so Count drops by one on
            // each pass and the loop ends. Disposing, rather than only clearing, releases the
            // previous page, so every visit rebuilds a page from scratch.
            while (splitContainerControl1.Panel2.Controls.Count > 0)
                splitContainerControl1.Panel2.Controls[0].Dispose();
            // Matching is on the node Name from the designer, not on the Persian Text. Parent
            // nodes such as NodeInvoice, Rest and NodePrint open pages of their own, and selecting
            // a parent does not show its children's pages.
            switch (e.Node.Name)
            {
                case "NodeSecurity": // امنیتی
                    SecurityUSControl = new Security_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(SecurityUSControl);
                    break;
                case "NodeCommonSetting": //تنظیمات عمومی
                    CommSettUSControl = new CommonSetting_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(CommSettUSControl);
                    break;
                case "NodeCustomer": // طرف حساب
                    CustomerSettUSControl = new CustomerSetting_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(CustomerSettUSControl);
                    break;
                case "NodeInvoice": // فاکتور
                    InvoiceSettUSControl = new InvoiceSetting1_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(InvoiceSettUSControl);
                    break;
                case "NodeInvoiceProduct": //منوی فاکتور/ستون های فاکتور
                    InvoiceSettProductUSControl = new InvoiceProductSetting_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(InvoiceSettProductUSControl);
                    break;
                case "NodeInvoiceMali": //منوی فاکتور/مالی
                    InvoiceMaliUSControl = new InvoiceMali_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(InvoiceMaliUSControl);
                    break;
                case "Fori": // فروش فوری
                    ForiUSControl = new Fori_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(ForiUSControl);
                    break;
                case "InvoiceMenu": //منوی کالا
                    InvoiceMenuProductUSControl = new InvoiceMenu_Product_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(InvoiceMenuProductUSControl);
                    break;
                case "Baskul": //منوی فاکتور/باسکول
                    BaskulUSControl = new BaskulPortSetting_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(BaskulUSControl);
                    break;
                case "Rest": // منوی فاکتور/رستوران
                    RestSettUSControl = new RestSett_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(RestSettUSControl);
                    break;
                case "PPC": // منوی فاکتور/رستوران/اندروید
                    PPCUSControl = new PPCUserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(PPCUSControl);
                    break;
                case "CommentMenu": // منوی فاکتور/رستوران/طراحی منوی توضیحات
                    CommentMenuUSControl = new RestInvoiceComment_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(CommentMenuUSControl);
                    break;
                case "NodePrint": // چاپ
                    PrintUSControl = new Print_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(PrintUSControl);
                    break;
                case "NodeResid": // رسید
                    ResidUSControl = new Resid_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(ResidUSControl);
                    break;
                case "NodeCheck": // چک
                    CheckUSControl = new Check_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(CheckUSControl);
                    break;
                case "Ghest": // دفترچه قسط
                    GhestUSControl = new Ghest_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(GhestUSControl);
                    break;
                case "Lottery": // قرعه کشی
                    LotteryUSControl = new Lottery_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(LotteryUSControl);
                    break;
                case "SmsPanel": // پنل مدیریت پیامک
                    SMSUSControl = new SMSUserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(SMSUSControl);
                    break;
                case "Scale": // ترازوی دیجیتال
                    ScaleUSControl = new Scale_USControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(ScaleUSControl);
                    break;
                case "Bon": // بن
                    BonUSControl = new Bon_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(BonUSControl);
                    break;
                case "PakhsheSard": // پخش
                    PakhshUSControl = new Pakhsh_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(PakhshUSControl);
                    break;
                case "Kiosk": // کیوسک
                    KioskSettingUSControl = new KioskSetting_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(KioskSettingUSControl);
                    break;
                case "MoaddianMaliati": // سامانه مؤدیان
                    TaxSettingUSControl = new Welvevik.WinUI.Forms.UsControl.Tax_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(TaxSettingUSControl);
                    break;
                case "SoftwareFontSetting": // تنظیمات فونت نرم افزار
                    SoftwareFontSettingUSControl = new Welvevik.WinUI.Forms.UsControl.SoftwareFontSetting_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(SoftwareFontSettingUSControl);
                    break;
                case "DigitalMenu": // تنظیمات منوی دیجیتال
                    DigitalMenuUSControl = new Welvevik.WinUI.Forms.UsControl.DigitalMenu_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(DigitalMenuUSControl);
                    break;
                case "Salary": // حقوق و دستمزد
                    SalaryUSControl = new Welvevik.WinUI.Forms.UsControl.Salary_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(SalaryUSControl);
                    break;
                case "CashDrawer": // کشوی پول
                    CashDrawerUSControl = new Welvevik.WinUI.Forms.UsControl.CashDrawer_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(CashDrawerUSControl);
                    break;
                case "GridViewSettings": // تنظیمات گریدویو فرمها
                    GridViewSettingUSControl = new Welvevik.WinUI.Forms.UsControl.GridViewSetting_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(GridViewSettingUSControl);
                    break;
                case "CustomersClub": // باشگاه مشتریان
                    CustomersClubUSControl = new Welvevik.WinUI.Forms.UsControl.CustomersClubSetting_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(CustomersClubUSControl);
                    break;
                case "CallerId": // کالر آی دی
                    CallerIdUSControl = new Welvevik.WinUI.Forms.UsControl.CallerId_UserControl();
                    splitContainerControl1.Panel2.Controls.Clear();
                    splitContainerControl1.Panel2.Controls.Add(CallerIdUSControl);
                    break;
                // A node whose Name has no case leaves the panel empty, with only the caption
                // changed.
                default:
                    splitContainerControl1.Panel2.Controls.Clear();
                    break;
            }

        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// These four writes are what Load reads back on the next open, per user. The values are
        /// the form's bounds at the moment it closes, or its restored bounds if it is minimized.
        /// </summary>
        private void SoftWareSettingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window's Bounds do not give its normal placement, so RestoreBounds is
            // saved instead.
            var bounds = WindowState == FormWindowState.Minimized ? RestoreBounds : Bounds;
            // These key strings must match the ones read in Load exactly, or the saved bounds are
            // never restored.
            m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "SoftwareSettingFormLeft", bounds.X);
            m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "SoftwareSettingFormTop", bounds.Y);
            m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "SoftwareSettingFormHeight", bounds.Height);
            m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "SoftwareSettingFormWidth", bounds.Width);
        }
    }
}
