/*
 * Shows and edits invoice and product settings, reading each value at Load from one of three
 * stores and writing it back as soon as its editor changes. Global options go through the software
 * setting store by name, per-computer options through the PC default store keyed by the trimmed
 * lowercase host name, and per-user options through the setup store keyed by the current user id.
 * Account lookups keep a code in storage but an id in the editor, so Load maps code to id and each
 * change maps id back to code. Because the handlers are wired in InitializeComponent, values that
 * Load assigns to editors can also run those handlers and rewrite the stores. After loading, the
 * business type code and the kit string hide options that do not apply.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class InvoiceProductSetting_UserControl : myBaseUserControl
    {
        #region Properties
        /// <summary>
        /// Public holder of the loaded settings. Load fills it, including several values that have
        /// no editor on this control, and each change handler updates the matching member as it
        /// saves. Entered is set true once Load has filled it.
        /// </summary>
        public InvoiceProductSettingDATA InvoiceProductSetting_Data;
        /// <summary>
        /// Global settings, keyed only by setting name, unlike the two stores below.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Settings keyed by the current user's id plus setting name; used here for the other-price
        /// options.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Settings keyed by the trimmed, lowercased host name plus setting name, so each computer
        /// keeps its own value.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Account access: builds the list for the four tax and duty editors, maps a stored code to
        /// a record at Load, and maps a chosen id back to a record on change.
        /// </summary>
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Customer list, loaded only while the default customer option for tahator is checked.
        /// </summary>
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// Warehouse list for the deposit warehouse editor.
        /// </summary>
        private AnbarDA m_AnbarDA;
        #endregion
        #region Constructors
        public InvoiceProductSetting_UserControl()
        {
            // InitializeComponent wires the handlers. The designer assigns initial editor values
            // before attaching them, so no handler that uses the stores below runs during this
            // call.
            InitializeComponent();
            InvoiceProductSetting_Data = new InvoiceProductSettingDATA();
            // The stores exist from here on, before Load, which is the first point where handlers
            // start writing to them.
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SarfaslDA = new SarfaslDA();
            m_CustomerDA = new CustomerDA();
            m_AnbarDA = new AnbarDA();
        } 
        #endregion

        /// <summary>
        /// Reads the settings, then fills the editors, then hides parts by business type and kit.
        /// The order matters: data sources are set before any EditValue is assigned, and the
        /// visibility rules run last, so the false values they force replace what was loaded.
        /// </summary>
        private void InvoiceProductSetting_UserControl_Load(object sender, EventArgs e)
        {
            #region سرفصل مالیات و عوارض برای تولیدی ، خدماتی ، آژانس هواپیمایی و گردشگری نمایش داده نشود
            // Business type codes 10, 11, 20 and 21 hide both tax and duty account groups. The
            // switch near the end hides them again for these codes and also for 12 and 22.
            if (HomePageForm.TAG_CODE == "10" || HomePageForm.TAG_CODE == "11" ||
                HomePageForm.TAG_CODE == "20" || HomePageForm.TAG_CODE == "21")
            {
                groupControl_MaliatAvarezKharid.Visible = false;
                groupControl_MaliatAvarezForosh.Visible = false;
            }
            #endregion
            #region گروه کالا در فروش و خرید
            // Values from here to the tax section only fill the public data object; this control
            // has no editor for most of them.
            InvoiceProductSetting_Data.ShowMainGroupInvoice = m_SoftwareSettingDA.GetBoolByName("ShowMainGroupInvoice");

            InvoiceProductSetting_Data.ShowSubGroupInvoice = m_SoftwareSettingDA.GetBoolByName("ShowSubGroupInvoice");
            #endregion
            #region واحد کالا در فروش و خرید
            InvoiceProductSetting_Data.ShowUOMInvoice = m_SoftwareSettingDA.GetBoolByName("ShowUOMInvoice");
            #endregion
            #region درصد تخفیف در فاکتور خرید و فروش
            InvoiceProductSetting_Data.DiscountPercentInvoice = m_SoftwareSettingDA.GetBoolByName("DiscountPercentInvoice");

            InvoiceProductSetting_Data.ForiDiscountPercentShow = m_SoftwareSettingDA.GetBoolByName("ForiDiscountPercentShow");
            #endregion
            #region حد مجاز تعداد و مبلغ فاکتور
            InvoiceProductSetting_Data.MaxFewInvoiceCheck = m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck");
            // Limits are read as decimals. Their check flags decide further down whether the limit
            // editors are enabled.
            InvoiceProductSetting_Data.MaxFewInvoice = m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice");

            InvoiceProductSetting_Data.MaxPriceInvoiceCheck = m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck");
            InvoiceProductSetting_Data.MaxPriceInvoice = m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice");
            #endregion
            #region انبار در فروش و خرید
            InvoiceProductSetting_Data.AnbarInvoiceShow = m_SoftwareSettingDA.GetBoolByName("AnbarInvoiceShow");
            #endregion
            #region شرح در فروش و خرید
            InvoiceProductSetting_Data.DontShowDescriptionCol = m_SoftwareSettingDA.GetBoolByName("DontShowDescriptionCol");
            #endregion

            #region تنظیمات قیمت تمام شده
            InvoiceProductSetting_Data.UsePhiKharid = m_SoftwareSettingDA.GetBoolByName("UsePhiKharid");

            InvoiceProductSetting_Data.PercentFromKharid = m_SoftwareSettingDA.GetBoolByName("PercentFromKharid");

            InvoiceProductSetting_Data.PhiForoshInKharidInvoice = m_SoftwareSettingDA.GetBoolByName("PhiForoshInKharidInvoice");
            #endregion
            #region مالیات و عوارض-Maliat Avarez
            InvoiceProductSetting_Data.ShowMaliatInvoice = m_SoftwareSettingDA.GetBoolByName("ShowMaliatInvoice");
            InvoiceProductSetting_Data.ShowAvarezInvoice = m_SoftwareSettingDA.GetBoolByName("ShowAvarezInvoice");

            // This value comes from the per-computer store. A host name of "PC-01 " becomes
            // "pc-01" after Trim and ToLower, so case and padding do not split one computer into
            // two keys.
            InvoiceProductSetting_Data.ShowMaliatAvarezInFori = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowMaliatAvarezInFori");
            #endregion
            #region اقلام دارای هزینه انحرافی خرید در فاکتور خرید
            InvoiceProductSetting_Data.ShowEnghezaKharidInvoice = m_SoftwareSettingDA.GetBoolByName("ShowEnghezaKharidInvoice");
            #endregion
            #region تغییر نام ستون تعداد در فرم فاکتور
            InvoiceProductSetting_Data.RenameFewInvoice = m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice");

            // Stored text for the renamed quantity column. It is shown in its editor further down,
            // once the checkbox state is known.
            InvoiceProductSetting_Data.FewInvoiceText = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
            #endregion
            #region متن اشانتیون در فاکتور
            InvoiceProductSetting_Data.EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            // Assigning Text raises TextChanged, which trims and saves the value again. A stored
            // value with surrounding spaces is therefore saved back trimmed.
            textEdit_EshantionText.Text = InvoiceProductSetting_Data.EshantionText;
            #endregion
            #region عنوان جعبه در فاکتور
            // Assigning EditValue runs the change handler, which already replaces a blank title
            // with the default text and saves it. The check below applies the same rule during
            // this load.
            textEdit_FewBoxTitle.EditValue = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
            if (System.Convert.ToString(textEdit_FewBoxTitle.EditValue).Trim() == "")
            {
                textEdit_FewBoxTitle.EditValue = "تعداد جعبه";
            }
            #endregion
            #region حساس به تعداد جعبه در فاکتور
            bool NoCheckingTarazoeiOfFewBox = m_SoftwareSettingDA.GetBoolByName("NoCheckingTarazoeiOfFewBox");
            // Checked raises CheckedChanged only when it differs from the current state. Loading
            // true writes true back through the handler; loading false writes nothing.
            checkEdit_NoCheckingTarazoeiOfFewBox.Checked = NoCheckingTarazoeiOfFewBox;
            #endregion
            #region زمان ثبت کالا در فرم انبارگردانی ، بجای عدد صفر ، مقدار موجودی فعلی کالا در ستون شمارش بیاید.
            // Global option. The business type switch below may force it false, and that also
            // saves false.
            checkEdit_SetExistInShomareshColAnbargardani.Checked = m_SoftwareSettingDA.GetBoolByName("SetExistInShomareshColAnbargardani");
            #endregion
            #region حساس به نام کامپیوتر
            // Per-computer option keyed by host name.
            bool ChangeSalePriceByChangingCustomer = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                "ChangeSalePriceByChangingCustomer");
            checkEdit_ChangeSalePriceByChangingCustomer.Checked = ChangeSalePriceByChangingCustomer;
            #endregion
            #region سایر قیمتها
            // Three per-user options form a chain: the alarm is only offered when other prices are
            // allowed, and the beep only when the alarm is on. For example, OtherSalePrice true
            // and AlarmForOtherPrice false leave the beep unchecked and disabled, and its stored
            // value is never read.
            InvoiceProductSetting_Data.OtherSalePrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "OtherSalePrice");
            checkEdit_OtherSalePrice.Checked = InvoiceProductSetting_Data.OtherSalePrice;
            if (checkEdit_OtherSalePrice.Checked)
            {
                checkEdit_AlarmForOtherPrice.Checked = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "AlarmForOtherPrice");
                if (checkEdit_AlarmForOtherPrice.Checked)
                {
                    checkEdit_BeepForOtherPrice.Checked = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "BeepForOtherPrice");
                }
                else
                {
                    // The beep stays unread and disabled because the alarm it depends on is off.
                    checkEdit_BeepForOtherPrice.Checked = false;
                    checkEdit_BeepForOtherPrice.Enabled = false;
                }
            }
            else
            {
                // With other prices off, neither dependent option is read. Both stay off and
                // cannot be edited until the OtherSalePrice handler enables the alarm again.
                checkEdit_AlarmForOtherPrice.Enabled = false;
                checkEdit_AlarmForOtherPrice.Checked = false;
                checkEdit_BeepForOtherPrice.Enabled = false;
                checkEdit_BeepForOtherPrice.Checked = false;
            }
            #endregion
            #region حساس به نام کامپیوتر
            // Second per-computer price option, keyed by host name like the first.
            bool ChangeInvoiceYSalePriceByChangingCustomer = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                "ChangeInvoiceYSalePriceByChangingCustomer");
            checkEdit_ChangeInvoiceYSalePriceByChangingCustomer.Checked = ChangeInvoiceYSalePriceByChangingCustomer;
            #endregion
            #region سرفصل
            // Only column-level accounts in groups 1 and 4 are listed: Col_Code set, Moien_Code
            // and Tafzili_Code empty. The four search dialogs below use the same filter.
            var Sarfasls_Lst = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" where (dbo.Sarfasl.GroupsId = 1 OR dbo.Sarfasl.GroupsId = 4) AND Col_Code <> '' AND Moien_Code = '' AND Tafzili_Code = ''");
            // Data source, display member and value member are set before any EditValue, so an id
            // assigned later can be matched to a row.
            lookUpEdit_SarfaslForMaliatKharid.Properties.DataSource = Sarfasls_Lst;
            lookUpEdit_SarfaslForMaliatKharid.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_SarfaslForMaliatKharid.Properties.ValueMember = "SarfaslId";
            // The tax purchase and tax sale editors share one list. The duty editors get a second
            // list from the same query.
            lookUpEdit_SarfaslForMaliatForosh.Properties.DataSource = Sarfasls_Lst;
            lookUpEdit_SarfaslForMaliatForosh.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_SarfaslForMaliatForosh.Properties.ValueMember = "SarfaslId";

            var Sarfasls_Lst2 = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" where (dbo.Sarfasl.GroupsId = 1 OR dbo.Sarfasl.GroupsId = 4) AND Col_Code <> '' AND Moien_Code = '' AND Tafzili_Code = ''");
            lookUpEdit_SarfaslForAvarezKharid.Properties.DataSource = Sarfasls_Lst2;
            lookUpEdit_SarfaslForAvarezKharid.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_SarfaslForAvarezKharid.Properties.ValueMember = "SarfaslId";
            lookUpEdit_SarfaslForAvarezForosh.Properties.DataSource = Sarfasls_Lst2;
            lookUpEdit_SarfaslForAvarezForosh.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_SarfaslForAvarezForosh.Properties.ValueMember = "SarfaslId";

            // Storage holds account codes and the editors hold ids. An empty code leaves the
            // editor empty, and a code with no matching account shows a message asking the user to
            // choose the tax purchase account. Otherwise the id is assigned, which runs the change
            // handler and saves the code again.
            InvoiceProductSetting_Data.MaliatKharidSarfaslCode = m_SoftwareSettingDA.GetStringByName("MaliatKharidSarfaslCode");
            if (InvoiceProductSetting_Data.MaliatKharidSarfaslCode != "")
            {
                var Sarfasl = m_SarfaslDA.GetSarfaslByCode(InvoiceProductSetting_Data.MaliatKharidSarfaslCode);
                if (Sarfasl == null)
                {
                    XtraMessageBox.Show(this, "لطفا سرفصل مالیات خرید را مشخص نمایید");
                }
                else
                {
                    lookUpEdit_SarfaslForMaliatKharid.EditValue = Sarfasl.SarfaslId;
                }
            }
            // Same code-to-id mapping, for the duty purchase account.
            InvoiceProductSetting_Data.AvarezKharidSarfaslCode = m_SoftwareSettingDA.GetStringByName("AvarezKharidSarfaslCode");
            if (InvoiceProductSetting_Data.AvarezKharidSarfaslCode != "")
            {
                var Sarfasl = m_SarfaslDA.GetSarfaslByCode(InvoiceProductSetting_Data.AvarezKharidSarfaslCode);
                if (Sarfasl == null)
                {
                    XtraMessageBox.Show(this, "لطفا سرفصل عوارض خرید را مشخص نمایید");
                }
                else
                {
                    lookUpEdit_SarfaslForAvarezKharid.EditValue = Sarfasl.SarfaslId;
                }
            }

            // Same code-to-id mapping, for the tax sale account.
            InvoiceProductSetting_Data.MaliatForoshSarfaslCode = m_SoftwareSettingDA.GetStringByName("MaliatForoshSarfaslCode");
            if (InvoiceProductSetting_Data.MaliatForoshSarfaslCode != "")
            {
                var Sarfasl = m_SarfaslDA.GetSarfaslByCode(InvoiceProductSetting_Data.MaliatForoshSarfaslCode);
                if (Sarfasl == null)
                {
                    XtraMessageBox.Show(this, "لطفا سرفصل مالیات فروش را مشخص نمایید");
                }
                else
                {
                    lookUpEdit_SarfaslForMaliatForosh.EditValue = Sarfasl.SarfaslId;
                }
            }
            // Same code-to-id mapping, for the duty sale account.
            InvoiceProductSetting_Data.AvarezForoshSarfaslCode = m_SoftwareSettingDA.GetStringByName("AvarezForoshSarfaslCode");
            if (InvoiceProductSetting_Data.AvarezForoshSarfaslCode != "")
            {
                var Sarfasl = m_SarfaslDA.GetSarfaslByCode(InvoiceProductSetting_Data.AvarezForoshSarfaslCode);
                if (Sarfasl == null)
                {
                    XtraMessageBox.Show(this, "لطفا سرفصل عوارض فروش را مشخص نمایید");
                }
                else
                {
                    lookUpEdit_SarfaslForAvarezForosh.EditValue = Sarfasl.SarfaslId;
                }
            }
            #endregion
            #region حد مجاز تعداد کالا و مبلغ کالا در فاکتور
            // The check flags and limits are copied from the data object that was filled above.
            checkEdit_Few.Checked = InvoiceProductSetting_Data.MaxFewInvoiceCheck;
            textEdit_Few.EditValue = InvoiceProductSetting_Data.MaxFewInvoice;

            checkEdit_Price.Checked = InvoiceProductSetting_Data.MaxPriceInvoiceCheck;
            textEdit_Price.EditValue = InvoiceProductSetting_Data.MaxPriceInvoice;

            // Each limit editor is editable only while its check flag is on. The check handlers
            // keep this in step later.
            textEdit_Few.Enabled = checkEdit_Few.Checked;
            textEdit_Price.Enabled = checkEdit_Price.Checked;
            #endregion

            #region MenuProductWidth In New DataBase
            // A zero width in the data object becomes 250. The change is made in memory only;
            // nothing is saved here.
            if (InvoiceProductSetting_Data.MenuProductWitdh == 0)
            {
                InvoiceProductSetting_Data.MenuProductWitdh = 250;
            }
            #endregion
            #region تغییر نام ستون تعداد در فرم فاکتور
            // The checkbox is set first, then the text, then the enabled state, so the text editor
            // can only be edited while the rename option is on.
            checkEdit_RenameFewInvoice.Checked = InvoiceProductSetting_Data.RenameFewInvoice;

            textEdit_FewInvoiceText.Text = InvoiceProductSetting_Data.FewInvoiceText;
            textEdit_FewInvoiceText.Enabled = checkEdit_RenameFewInvoice.Checked;
            #endregion
            #region Show UOM every time for PakhsheSard
            // This option may be forced false and hidden below when PakhsheSard is missing from
            // the kit string, which also saves false.
            InvoiceProductSetting_Data.ShowUOMAfterProductOk = m_SoftwareSettingDA.GetBoolByName("ShowUOMAfterProductOk");
            checkEdit_ShowUOMAfterProductOk.Checked = InvoiceProductSetting_Data.ShowUOMAfterProductOk;
            #endregion
            #region Show Vazn In Invoice
            // This option may be forced false and hidden below when both PakhsheSard and
            // PakhsheGarm are missing from the kit string.
            InvoiceProductSetting_Data.ShowVaznInInvoice = m_SoftwareSettingDA.GetBoolByName("ShowVaznInInvoice");
            checkEdit_ShowVaznInInvoice.Checked = InvoiceProductSetting_Data.ShowVaznInInvoice;
            #endregion
            #region Default Customer For Tahator And حالت تاخیر در ویرایش فاکتور
            // The lookup is disabled first. If the stored flag is true, setting Checked runs its
            // handler, which enables the lookup, loads customers and selects the stored id. If the
            // flag is false, the handler does not run and the lookup stays disabled with no list.
            lookUpEdit_DefaultCustomerIdForTahator.Enabled = false;

            checkEdit_IsDefaultCutomerForTahator.Checked = m_SoftwareSettingDA.GetBoolByName("IsDefaultCutomerForTahator");

            // The stored number is used directly as the radio index; 0 and 1 are the two items.
            InvoiceProductSetting_Data.InsEditInvoiceAfterTahator = m_SoftwareSettingDA.GetIdByName("InsEditInvoiceAfterTahator");
            // If this changes the selection, the handler saves the index again.
            radioGroup_Tahator.SelectedIndex = InvoiceProductSetting_Data.InsEditInvoiceAfterTahator;
            #endregion
            #region تحویل کالاهای فاکتور
            // The deposit warehouse group is filled only when this kit test passes. Otherwise the
            // group is hidden and nothing is loaded into it.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                int AnbarAmaniId = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");
                // Warehouse 1 is left out of the list.
                var Anbar_Lst = m_AnbarDA.FindDTOByDapper(" Where AnbarId != 1");
                lookUpEdit_AmaniAnbar.Properties.DataSource = Anbar_Lst;
                lookUpEdit_AmaniAnbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_AmaniAnbar.Properties.ValueMember = "AnbarId";
                // A stored id is selected only when it is positive and the list is not empty; a
                // zero id or an empty list leaves the editor empty. When the value changes, the
                // change handler saves the id, or 0 for null.
                if (Anbar_Lst.Count > 0 && AnbarAmaniId > 0)
                {
                    lookUpEdit_AmaniAnbar.EditValue = AnbarAmaniId;
                }
                else
                {
                    lookUpEdit_AmaniAnbar.EditValue = null;
                }
            }
            else
            {
                groupControl_InvoiceTahvil.Visible = false;
            }
            #endregion
            // Per-computer option, keyed by host name.
            bool ShowPro_SellTypeInProductList = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowPro_SellTypeInProductList");
            checkEdit_ShowPro_SellTypeInProductList.Checked = ShowPro_SellTypeInProductList;

            // Marks the data object as filled before the visibility rules run.
            InvoiceProductSetting_Data.Entered = true;
            // Hides options that do not apply to each business type code. Codes not listed here
            // keep every option visible.
            switch (HomePageForm.TAG_CODE)
            {
                case "10"://تولیدی
                case "11"://خدماتی
                    // Codes 10 and 11 hide the limits, the other-price chain, the tax groups, the
                    // rename option and the counting option.
                    checkEdit_Few.Visible = false;
                    textEdit_Few.Visible = false;
                    checkEdit_Price.Visible = false;
                    textEdit_Price.Visible = false;
                    checkEdit_OtherSalePrice.Visible = false;
                    checkEdit_AlarmForOtherPrice.Visible = false;
                    checkEdit_BeepForOtherPrice.Visible = false;
                    checkEdit_ShowPro_SellTypeInProductList.Visible = false;
                    groupControl_MaliatAvarezForosh.Visible = false;
                    groupControl_MaliatAvarezKharid.Visible = false;
                    checkEdit_RenameFewInvoice.Visible = false;
                    textEdit_FewInvoiceText.Visible = false;
                    checkEdit_SetExistInShomareshColAnbargardani.Visible = false;
                    // Forcing the box false after hiding it runs its handler when the box was
                    // checked, so false is also saved in the global store.
                    checkEdit_SetExistInShomareshColAnbargardani.Checked = false;
                    break;
                // Code 12 keeps the quantity and price limits but hides the rest of the set used
                // for 10 and 11.
                case "12"://بازرگانی و زنجیره تامین
                    checkEdit_OtherSalePrice.Visible = false;
                    checkEdit_AlarmForOtherPrice.Visible = false;
                    checkEdit_BeepForOtherPrice.Visible = false;
                    checkEdit_ShowPro_SellTypeInProductList.Visible = false;
                    groupControl_MaliatAvarezForosh.Visible = false;
                    groupControl_MaliatAvarezKharid.Visible = false;
                    checkEdit_RenameFewInvoice.Visible = false;
                    textEdit_FewInvoiceText.Visible = false;
                    checkEdit_SetExistInShomareshColAnbargardani.Visible = false;
                    checkEdit_SetExistInShomareshColAnbargardani.Checked = false;
                    break;
                // Codes 20 and 21 hide the same set as 10 and 11.
                case "20"://آژانس هواپیمایی
                case "21"://گردشگری
                    checkEdit_OtherSalePrice.Visible = false;
                    checkEdit_AlarmForOtherPrice.Visible = false;
                    checkEdit_BeepForOtherPrice.Visible = false;
                    checkEdit_ShowPro_SellTypeInProductList.Visible = false;
                    checkEdit_Few.Visible = false;
                    textEdit_Few.Visible = false;
                    checkEdit_Price.Visible = false;
                    textEdit_Price.Visible = false;
                    groupControl_MaliatAvarezForosh.Visible = false;
                    groupControl_MaliatAvarezKharid.Visible = false;
                    checkEdit_RenameFewInvoice.Visible = false;
                    textEdit_FewInvoiceText.Visible = false;
                    checkEdit_SetExistInShomareshColAnbargardani.Visible = false;
                    checkEdit_SetExistInShomareshColAnbargardani.Checked = false;
                    break;
                // Code 22 keeps the limits and hides the other options in the set, the tax groups
                // included.
                case "22"://حمل و نقل
                    checkEdit_OtherSalePrice.Visible = false;
                    checkEdit_AlarmForOtherPrice.Visible = false;
                    checkEdit_BeepForOtherPrice.Visible = false;
                    checkEdit_ShowPro_SellTypeInProductList.Visible = false;
                    checkEdit_RenameFewInvoice.Visible = false;
                    groupControl_MaliatAvarezForosh.Visible = false;
                    groupControl_MaliatAvarezKharid.Visible = false;
                    textEdit_FewInvoiceText.Visible = false;
                    checkEdit_SetExistInShomareshColAnbargardani.Visible = false;
                    checkEdit_SetExistInShomareshColAnbargardani.Checked = false;
                    break;
            }
            #region فقط پخش سرد و گرم امکان استفاده از امکانات پخش را داشته باشند
            // The unit form option needs PakhsheSard, while the weight option stays if either
            // PakhsheSard or PakhsheGarm is present. For example, a kit with only PakhsheGarm
            // hides the unit form option and keeps the weight option.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                checkEdit_ShowUOMAfterProductOk.Checked = false;
                checkEdit_ShowUOMAfterProductOk.Visible = false;
                if (SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
                {
                    checkEdit_ShowVaznInInvoice.Checked = false;
                    checkEdit_ShowVaznInInvoice.Visible = false;
                }
            }
            #endregion
            // Without FewBox in the kit, the box title and the scale option are hidden, and the
            // scale option is saved as false if it was on. With FewBox, only supervisors see the
            // scale option.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                labelControl_FewBoxTitle.Visible = false;
                textEdit_FewBoxTitle.Visible = false;
                checkEdit_NoCheckingTarazoeiOfFewBox.Visible = false;
                checkEdit_NoCheckingTarazoeiOfFewBox.Checked = false;
            }
            else
            {
                if (HomePageForm.CurrentUser_Data.SuperVisor == false)
                {
                    // The option is hidden but not unchecked, so a stored true remains in force
                    // for non-supervisors.
                    checkEdit_NoCheckingTarazoeiOfFewBox.Visible = false;
                }
            }
        }
        #region Check Box Events

        private void checkEdit_ShowMainGroupInvoice_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkEdit_ShowSubGroupInvoice_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkEdit_UOMShow_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkEdit_PercentShow_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkEdit_ForiDiscountPercentShow_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkEdit_AnbarShow_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkEdit_DontShowDescriptionCol_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkEdit_UsePhiKharid_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkEdit_PercentFromKharid_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkEdit_PhiForoshInKharidInvoice_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the value for the current user, then either enables the alarm option or turns
        /// alarm and beep off. Clearing a checked alarm or beep runs its own handler, which saves
        /// false for that option too.
        /// </summary>
        private void checkEdit_OtherSalePrice_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "OtherSalePrice", checkEdit_OtherSalePrice.Checked);
            if (checkEdit_OtherSalePrice.Checked)
            {
                // Only the alarm is enabled here; the beep waits until the alarm itself is
                // checked.
                checkEdit_AlarmForOtherPrice.Enabled = true;
            }
            else
            {
                checkEdit_AlarmForOtherPrice.Enabled = false;
                checkEdit_AlarmForOtherPrice.Checked = false;
                checkEdit_BeepForOtherPrice.Enabled = false;
                checkEdit_BeepForOtherPrice.Checked = false;
            }
        }

        private void checkEdit_ShowMaliatInvoice_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkEdit_ShowAvarezInvoice_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkEdit_ShowMaliatAvarezInFori_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkEdit_ShowUOMAfterProductOk_CheckedChanged(object sender, EventArgs e)
        {
            // Like the other handlers, this one updates the data object and saves at once; there
            // is no separate save step.
            InvoiceProductSetting_Data.ShowUOMAfterProductOk = checkEdit_ShowUOMAfterProductOk.Checked;
            m_SoftwareSettingDA.UpdateBool("ShowUOMAfterProductOk", InvoiceProductSetting_Data.ShowUOMAfterProductOk);
        }

        private void checkEdit_ShowVaznInInvoice_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceProductSetting_Data.ShowVaznInInvoice = checkEdit_ShowVaznInInvoice.Checked;
            m_SoftwareSettingDA.UpdateBool("ShowVaznInInvoice", InvoiceProductSetting_Data.ShowVaznInInvoice);
        }

        private void checkEdit_RenameFewInvoice_CheckedChanged(object sender, EventArgs e)
        {
            // Enables or disables the text editor together with the option before the flag is
            // saved.
            textEdit_FewInvoiceText.Enabled = checkEdit_RenameFewInvoice.Checked;
            InvoiceProductSetting_Data.RenameFewInvoice = checkEdit_RenameFewInvoice.Checked;
            m_SoftwareSettingDA.UpdateBool("RenameFewInvoice", InvoiceProductSetting_Data.RenameFewInvoice);
        }

        private void textEdit_FewInvoiceText_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, so the trimmed text is saved after each keystroke.
            InvoiceProductSetting_Data.FewInvoiceText = textEdit_FewInvoiceText.Text.Trim();
            m_SoftwareSettingDA.UpdateString("FewInvoiceText", InvoiceProductSetting_Data.FewInvoiceText);
        }

        private void comboBoxEdit_DefaultSearchColInvoiceList_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void textEdit_EshantionText_TextChanged(object sender, EventArgs e)
        {
            // Saves the trimmed text on every change, the same way as the quantity column text.
            InvoiceProductSetting_Data.EshantionText = textEdit_EshantionText.Text.Trim();
            m_SoftwareSettingDA.UpdateString("EshantionText", InvoiceProductSetting_Data.EshantionText);
        }
        #endregion

        #region Max Few And Max price Invoice
        private void checkEdit_Few_CheckedChanged(object sender, EventArgs e)
        {
            // The limit editor follows the flag, and the flag is saved globally.
            textEdit_Few.Enabled = checkEdit_Few.Checked;
            InvoiceProductSetting_Data.MaxFewInvoiceCheck = checkEdit_Few.Checked;
            m_SoftwareSettingDA.UpdateBool("MaxFewInvoiceCheck", InvoiceProductSetting_Data.MaxFewInvoiceCheck);
        }

        private void textEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            // Converts the N0-masked value; a null EditValue becomes 0 through Convert.ToDecimal.
            InvoiceProductSetting_Data.MaxFewInvoice = System.Convert.ToDecimal(textEdit_Few.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("MaxFewInvoice", InvoiceProductSetting_Data.MaxFewInvoice);
        }

        private void checkEdit_Price_CheckedChanged(object sender, EventArgs e)
        {
            // The price limit editor follows its flag, the same way as the quantity limit.
            textEdit_Price.Enabled = checkEdit_Price.Checked;
            InvoiceProductSetting_Data.MaxPriceInvoiceCheck = checkEdit_Price.Checked;
            m_SoftwareSettingDA.UpdateBool("MaxPriceInvoiceCheck", InvoiceProductSetting_Data.MaxPriceInvoiceCheck);
        }

        private void textEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            // Same conversion as the quantity limit; a null value saves 0.
            InvoiceProductSetting_Data.MaxPriceInvoice = System.Convert.ToDecimal(textEdit_Price.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("MaxPriceInvoice", InvoiceProductSetting_Data.MaxPriceInvoice);
        }
        #endregion

        private void spinEdit_InvoiceRowHeight_EditValueChanged(object sender, EventArgs e)
        {
        }

        #region Maliat And Avarez Account

        /// <summary>
        /// Reads the account for the chosen id and saves its code, because the store keeps codes. A
        /// null value saves nothing, so the previously stored code stays.
        /// </summary>
        private void lookUpEdit_SarfaslForMaliatKharid_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_SarfaslForMaliatKharid.EditValue != null)
            {
                SarfaslDATA Sarfasl = m_SarfaslDA.GetByIdByDapper(System.Convert.ToInt32(lookUpEdit_SarfaslForMaliatKharid.EditValue));
                InvoiceProductSetting_Data.MaliatKharidSarfaslCode = Sarfasl.SarfaslCode;
                m_SoftwareSettingDA.UpdateString("MaliatKharidSarfaslCode", InvoiceProductSetting_Data.MaliatKharidSarfaslCode);
            }
        }

        /// <summary>
        /// Same id-to-code save, for the duty purchase account.
        /// </summary>
        private void lookUpEdit_SarfaslForAvarezKharid_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_SarfaslForAvarezKharid.EditValue != null)
            {
                SarfaslDATA Sarfasl = m_SarfaslDA.GetByIdByDapper(System.Convert.ToInt32(lookUpEdit_SarfaslForAvarezKharid.EditValue));
                InvoiceProductSetting_Data.AvarezKharidSarfaslCode = Sarfasl.SarfaslCode;
                m_SoftwareSettingDA.UpdateString("AvarezKharidSarfaslCode", InvoiceProductSetting_Data.AvarezKharidSarfaslCode);
            }
        }

        /// <summary>
        /// Same id-to-code save, for the tax sale account.
        /// </summary>
        private void lookUpEdit_SarfaslForMaliatForosh_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_SarfaslForMaliatForosh.EditValue != null)
            {
                SarfaslDATA Sarfasl = m_SarfaslDA.GetByIdByDapper(System.Convert.ToInt32(lookUpEdit_SarfaslForMaliatForosh.EditValue));
                InvoiceProductSetting_Data.MaliatForoshSarfaslCode = Sarfasl.SarfaslCode;
                m_SoftwareSettingDA.UpdateString("MaliatForoshSarfaslCode", InvoiceProductSetting_Data.MaliatForoshSarfaslCode);
            }
        }

        /// <summary>
        /// Same id-to-code save, for the duty sale account.
        /// </summary>
        private void lookUpEdit_SarfaslForAvarezForosh_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_SarfaslForAvarezForosh.EditValue != null)
            {
                SarfaslDATA Sarfasl = m_SarfaslDA.GetByIdByDapper(System.Convert.ToInt32(lookUpEdit_SarfaslForAvarezForosh.EditValue));
                InvoiceProductSetting_Data.AvarezForoshSarfaslCode = Sarfasl.SarfaslCode;
                m_SoftwareSettingDA.UpdateString("AvarezForoshSarfaslCode", InvoiceProductSetting_Data.AvarezForoshSarfaslCode);
            }
        }
        #endregion
        private void radioGroup_Tahator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves the index itself, which is the value Load assigns back to SelectedIndex.
            InvoiceProductSetting_Data.InsEditInvoiceAfterTahator = radioGroup_Tahator.SelectedIndex;
            m_SoftwareSettingDA.UpdateId("InsEditInvoiceAfterTahator", InvoiceProductSetting_Data.InsEditInvoiceAfterTahator);
        }

        /// <summary>
        /// Updates the flag and the lookup's enabled state, loads or drops the customer list, and
        /// saves the flag last.
        /// </summary>
        private void checkEdit_sDefaultCutomerForTahator_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceProductSetting_Data.IsDefaultCutomerForTahator = checkEdit_IsDefaultCutomerForTahator.Checked;
            lookUpEdit_DefaultCustomerIdForTahator.Enabled = checkEdit_IsDefaultCutomerForTahator.Checked;
            if (checkEdit_IsDefaultCutomerForTahator.Checked)
            {

                // The customer list is loaded only while the option is on; a single space is
                // passed as the filter.
                var Customer_Lst = m_CustomerDA.FindAllCustomerByDapper(" ");
                lookUpEdit_DefaultCustomerIdForTahator.Properties.DataSource = Customer_Lst;
                lookUpEdit_DefaultCustomerIdForTahator.Properties.DisplayMember = "CustomerName";
                lookUpEdit_DefaultCustomerIdForTahator.Properties.ValueMember = "CustomerId";

                // The stored id becomes the editor value, which runs the change handler and saves
                // it again.
                lookUpEdit_DefaultCustomerIdForTahator.EditValue = m_SoftwareSettingDA.GetIdByName("DefaultCustomerIdForTahator");
                if (lookUpEdit_DefaultCustomerIdForTahator.EditValue != null)
                {
                    InvoiceProductSetting_Data.DefaultCustomerIdForTahator = System.Convert.ToInt32(lookUpEdit_DefaultCustomerIdForTahator.EditValue);
                }
            }
            else
            {
                // Turning the option off drops the list and sets the id in the data object to 0.
                // The stored customer id itself is not changed here; only the flag below is saved.
                lookUpEdit_DefaultCustomerIdForTahator.Properties.DataSource = null;
                InvoiceProductSetting_Data.DefaultCustomerIdForTahator = 0;
            }
            m_SoftwareSettingDA.UpdateBool("IsDefaultCutomerForTahator", InvoiceProductSetting_Data.IsDefaultCutomerForTahator);
        }

        private void lookUpEdit_DefaultCustomerIdForTahator_EditValueChanged(object sender, EventArgs e)
        {
            // A null value, as when the list is dropped, saves 0.
            if (lookUpEdit_DefaultCustomerIdForTahator.EditValue != null)
            {
                InvoiceProductSetting_Data.DefaultCustomerIdForTahator = System.Convert.ToInt32(lookUpEdit_DefaultCustomerIdForTahator.EditValue);
            }
            else
            {
                InvoiceProductSetting_Data.DefaultCustomerIdForTahator = 0;
            }
            m_SoftwareSettingDA.UpdateId("DefaultCustomerIdForTahator", InvoiceProductSetting_Data.DefaultCustomerIdForTahator);
        }

        /// <summary>
        /// Columns are rebuilt from the data source each time the list opens; then the id column is
        /// hidden and the code and name columns get captions.
        /// </summary>
        private void lookUpEdit_SarfaslForMaliatKharid_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEditStartPart = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpEditStartPart != null)
            {

                lookUpEditStartPart.Properties.PopulateColumns();
                lookUpEditStartPart.Properties.Columns["SarfaslId"].Visible = false;
                lookUpEditStartPart.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                lookUpEditStartPart.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
            }
        }

        /// <summary>
        /// Same column setup as the tax purchase lookup.
        /// </summary>
        private void lookUpEdit_SarfaslForAvarezKharid_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEditStartPart = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpEditStartPart != null)
            {

                lookUpEditStartPart.Properties.PopulateColumns();
                lookUpEditStartPart.Properties.Columns["SarfaslId"].Visible = false;
                lookUpEditStartPart.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                lookUpEditStartPart.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
            }
        }

        /// <summary>
        /// Same column setup as the tax purchase lookup.
        /// </summary>
        private void lookUpEdit_SarfaslForMaliatForosh_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEditStartPart = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpEditStartPart != null)
            {
                lookUpEditStartPart.Properties.PopulateColumns();
                lookUpEditStartPart.Properties.Columns["SarfaslId"].Visible = false;
                lookUpEditStartPart.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                lookUpEditStartPart.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
            }
        }

        /// <summary>
        /// Same column setup as the tax purchase lookup.
        /// </summary>
        private void lookUpEdit_SarfaslForAvarezForosh_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEditStartPart = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpEditStartPart != null)
            {
                lookUpEditStartPart.Properties.PopulateColumns();
                lookUpEditStartPart.Properties.Columns["SarfaslId"].Visible = false;
                lookUpEditStartPart.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                lookUpEditStartPart.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
            }
        }
        /// <summary>
        /// Customer lookup: rebuilds the columns, hides the id and captions the name.
        /// </summary>
        private void lookUpEdit_DefaultCustomerIdForTahator_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEditStartPart = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpEditStartPart != null)
            {
                lookUpEditStartPart.Properties.PopulateColumns();
                lookUpEditStartPart.Properties.Columns["CustomerId"].Visible = false;
                lookUpEditStartPart.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
            }
        }
        private void lookUpEdit_SarfaslForMaliatKharid_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void simpleButton_SarfaslForMaliatKharid_Click(object sender, EventArgs e)
        {
            // The search dialog opens only while the lookup is enabled.
            if (lookUpEdit_SarfaslForMaliatKharid.Enabled)
            {
                SarfaslForMaliatKharidButtonClick();
            }
        }
        /// <summary>
        /// Opens a search over the same account filter used at Load, titled with the group caption.
        /// On OK with a positive id, the account is read and its id put into the lookup, whose
        /// change handler then saves the code.
        /// </summary>
        private void SarfaslForMaliatKharidButtonClick()
        {
            string Filter = @" where(dbo.Sarfasl.GroupsId = 1 OR dbo.Sarfasl.GroupsId = 4) AND Col_Code<>'' AND Moien_Code = '' AND Tafzili_Code = '' ";
            DynamicSearchList SarfaslFreeSearch = new DynamicSearchList(groupControl_MaliatAvarezKharid.Text, Filter,
            "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (SarfaslFreeSearch.ShowDialog() == DialogResult.OK)
            {
                if (SarfaslFreeSearch._ret > 0)
                {
                    SarfaslDATA Sarfasl = m_SarfaslDA.GetByIdByDapper(SarfaslFreeSearch._ret);
                    lookUpEdit_SarfaslForMaliatKharid.EditValue = Sarfasl.SarfaslId;
                }
            }
        }

        private void lookUpEdit_SarfaslForAvarezKharid_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void simpleButton_SarfaslForAvarezKharid_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_SarfaslForAvarezKharid.Enabled)
            {
                SarfaslForAvarezKharidButtonClick();
            }
        }
        /// <summary>
        /// Same search as for the tax purchase account, feeding the duty purchase lookup.
        /// </summary>
        private void SarfaslForAvarezKharidButtonClick()
        {
            string Filter = @" where(dbo.Sarfasl.GroupsId = 1 OR dbo.Sarfasl.GroupsId = 4) AND Col_Code<>'' AND Moien_Code = '' AND Tafzili_Code = '' ";
            DynamicSearchList SarfaslFreeSearch = new DynamicSearchList(groupControl_MaliatAvarezKharid.Text, Filter,
            "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (SarfaslFreeSearch.ShowDialog() == DialogResult.OK)
            {
                if (SarfaslFreeSearch._ret > 0)
                {
                    SarfaslDATA Sarfasl = m_SarfaslDA.GetByIdByDapper(SarfaslFreeSearch._ret);
                    lookUpEdit_SarfaslForAvarezKharid.EditValue = Sarfasl.SarfaslId;
                }
            }
        }

        private void lookUpEdit_SarfaslForMaliatForosh_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void simpleButton_SarfaslForMaliatForosh_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_SarfaslForMaliatForosh.Enabled)
            {
                SarfaslForMaliatForoshButtonClick();
            }
        }
        /// <summary>
        /// Same search, titled with the sale group caption, feeding the tax sale lookup.
        /// </summary>
        private void SarfaslForMaliatForoshButtonClick()
        {
            string Filter = @" where(dbo.Sarfasl.GroupsId = 1 OR dbo.Sarfasl.GroupsId = 4) AND Col_Code<>'' AND Moien_Code = '' AND Tafzili_Code = '' ";
            DynamicSearchList SarfaslFreeSearch = new DynamicSearchList(groupControl_MaliatAvarezForosh.Text, Filter,
            "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (SarfaslFreeSearch.ShowDialog() == DialogResult.OK)
            {
                if (SarfaslFreeSearch._ret > 0)
                {
                    SarfaslDATA Sarfasl = m_SarfaslDA.GetByIdByDapper(SarfaslFreeSearch._ret);
                    lookUpEdit_SarfaslForMaliatForosh.EditValue = Sarfasl.SarfaslId;
                }
            }
        }

        private void lookUpEdit_SarfaslForAvarezForosh_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void simpleButton_SarfaslForAvarezForosh_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_SarfaslForAvarezForosh.Enabled)
            {
                SarfaslForAvarezForoshButtonClick();
            }
        }
        /// <summary>
        /// Same search, titled with the sale group caption, feeding the duty sale lookup.
        /// </summary>
        private void SarfaslForAvarezForoshButtonClick()
        {
            string Filter = @" where(dbo.Sarfasl.GroupsId = 1 OR dbo.Sarfasl.GroupsId = 4) AND Col_Code<>'' AND Moien_Code = '' AND Tafzili_Code = '' ";
            DynamicSearchList SarfaslFreeSearch = new DynamicSearchList(groupControl_MaliatAvarezForosh.Text, Filter,
            "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (SarfaslFreeSearch.ShowDialog() == DialogResult.OK)
            {
                if (SarfaslFreeSearch._ret > 0)
                {
                    SarfaslDATA Sarfasl = m_SarfaslDA.GetByIdByDapper(SarfaslFreeSearch._ret);
                    lookUpEdit_SarfaslForAvarezForosh.EditValue = Sarfasl.SarfaslId;
                }
            }
        }

        private void lookUpEdit_DefaultCustomerIdForTahator_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void simpleButton_DefaultCustomerIdForTahator_Click(object sender, EventArgs e)
        {
            // The customer search opens only while the lookup is enabled, which requires the
            // default customer option to be on.
            if (lookUpEdit_DefaultCustomerIdForTahator.Enabled)
            {
                DefaultCustomerIdForTahatorButtonClick();
            }
        }
        /// <summary>
        /// On OK, the chosen customer's id goes into the lookup, whose change handler saves it.
        /// </summary>
        private void DefaultCustomerIdForTahatorButtonClick()
        {
            CustomersList CustomerFreeSearch = new CustomersList(true, false);
            if (CustomerFreeSearch.ShowDialog() == DialogResult.OK)
            {
                lookUpEdit_DefaultCustomerIdForTahator.EditValue = CustomerFreeSearch.myCustomerData.CustomerId;
            }
        }

        private void groupControl_BackupPath_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// A blank or spaces-only title is replaced with the default text. That assignment runs
        /// this handler again, which finds the text non-blank and saves it; the outer call then
        /// saves the same default a second time.
        /// </summary>
        private void textEdit_FewBoxTitle_EditValueChanged(object sender, EventArgs e)
        {
            if (System.Convert.ToString(textEdit_FewBoxTitle.EditValue).Trim() == "")
            {
                textEdit_FewBoxTitle.EditValue = "تعداد جعبه";
            }
            m_SoftwareSettingDA.UpdateString("FewBoxTitle", System.Convert.ToString(textEdit_FewBoxTitle.EditValue));
        }

        /// <summary>
        /// Saves the value for the current user. The beep is enabled only while the alarm is on,
        /// and clearing the alarm also clears the beep, whose handler then saves false.
        /// </summary>
        private void checkEdit_AlarmForOtherPrice_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "AlarmForOtherPrice", checkEdit_AlarmForOtherPrice.Checked);
            if (checkEdit_AlarmForOtherPrice.Checked)
            {
                checkEdit_BeepForOtherPrice.Enabled = true;
            }
            else
            {
                checkEdit_BeepForOtherPrice.Checked = false;
                checkEdit_BeepForOtherPrice.Enabled = false;
            }
        }

        private void checkEdit_BeepForOtherPrice_CheckedChanged(object sender, EventArgs e)
        {
            // Per-user save, keyed by the current user's id.
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "BeepForOtherPrice", checkEdit_BeepForOtherPrice.Checked);
        }

        private void checkEdit_SetExistInShomareshColAnbargardani_CheckedChanged(object sender, EventArgs e)
        {
            // Global save, keyed by name only.
            m_SoftwareSettingDA.UpdateBool("SetExistInShomareshColAnbargardani", checkEdit_SetExistInShomareshColAnbargardani.Checked);
        }

        private void checkEdit_ChangeSalePriceByChangingCustomer_CheckedChanged(object sender, EventArgs e)
        {
            // Per-computer save, keyed by the trimmed, lowercased host name.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "ChangeSalePriceByChangingCustomer", checkEdit_ChangeSalePriceByChangingCustomer.Checked);
        }

        private void lookUpEdit_AmaniAnbar_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEditStartPart = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpEditStartPart != null)
            {
                // Columns.Count guards the case where no list has been set, so no columns exist to
                // hide or caption.
                lookUpEditStartPart.Properties.PopulateColumns();
                if (lookUpEditStartPart.Properties.Columns.Count > 0)
                {
                    lookUpEditStartPart.Properties.Columns["AnbarId"].Visible = false;
                    lookUpEditStartPart.Properties.Columns["AnbarAddress"].Visible = false;
                    lookUpEditStartPart.Properties.Columns["Description"].Visible = false;
                    lookUpEditStartPart.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }

        private void lookUpEdit_AmaniAnbar_EditValueChanged(object sender, EventArgs e)
        {
            // A null value saves 0, so clearing the editor also clears the stored warehouse.
            if (this.lookUpEdit_AmaniAnbar.EditValue != null)
            {
                m_SoftwareSettingDA.UpdateId("AnbarAmaniId_InvoiceTahvil", System.Convert.ToInt32(this.lookUpEdit_AmaniAnbar.EditValue));
            }
            else
            {
                m_SoftwareSettingDA.UpdateId("AnbarAmaniId_InvoiceTahvil", 0);
            }
        }

        private void checkEdit_ShowPro_SellTypeInProductList_CheckedChanged(object sender, EventArgs e)
        {
            // Per-computer save, keyed by host name.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "ShowPro_SellTypeInProductList", checkEdit_ShowPro_SellTypeInProductList.Checked);
        }

        private void checkEdit_ChangeInvoiceYSalePriceByChangingCustomer_CheckedChanged(object sender, EventArgs e)
        {
            // Per-computer save, keyed by host name.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceYSalePriceByChangingCustomer", checkEdit_ChangeInvoiceYSalePriceByChangingCustomer.Checked);
        }

        private void checkEdit_NoCheckingTarazoeiOfFewBox_CheckedChanged(object sender, EventArgs e)
        {
            // Global save. Load may also reach this handler when the FewBox rule forces the option
            // false.
            m_SoftwareSettingDA.UpdateBool("NoCheckingTarazoeiOfFewBox", checkEdit_NoCheckingTarazoeiOfFewBox.Checked);
        }
    }
}
