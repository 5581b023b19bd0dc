/*
 * Drives a WinForms dialog where the user picks a customer, a date or document-number range and
 * print options for a customer ledger report, then opens one of three report paths. Both
 * constructors create the data-access objects, load active customers into the lookup and restore
 * this machine's direct-print flag, printer name and copy count, keyed by host name. The Load
 * handler then sets up options by kit string and TAG_CODE. CheckedChanged handlers keep the
 * dependent check boxes consistent. The confirm button checks that a customer is chosen and sends
 * control to ShowIndex0, ShowIndex1 or ShowIndex2 based on the product and A4 options.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.PreviewReport {
  public partial class MoienOfCustomer_PreviewReport : MyBase_PreviewReport {
    /// <summary>
    /// Read once in the Load handler from the SendSMS software setting; together with the kit
    /// string it decides whether the SMS controls stay visible.
    /// </summary>
    private bool _SendSMS;
    /// <summary>
    /// Setting name used to read the stored copy count from the invoice print settings.
    /// </summary>
    private string myFewPrintKey = "";
    private CityDA m_CityDA;
    private InvoiceDA m_InvoiceDA;
    private SanadDA m_SanadDA;
    private SanadIndexDA m_SanadIndexDA;
    private SarfaslDA m_SarfaslDA;
    private CheckDA m_CheckDA;
    private PreInvoiceDA m_PreInvoiceDA;
    /// <summary>
    /// Designer-created controls that the handlers below show, hide or enable.
    /// </summary>
    private PanelControl panelControl_WithDetail;
    private LabelControl labelControl_Customer;
    private LabelControl labelControl_CustomerCode;
    private GroupControl groupControl_ReportType;
    private LabelControl labelControl_SanadDate;
    private LabelControl labelControl1;
    private StiReportDataSource stiReportDataSource1;
    private MoienOfCustomer_DataSet moienOfCustomer_DataSet1;
    private StiReport stiReport_MoienOfCustomerA4;
    private StiReportDataSource stiReportDataSource2;
    private MoienOfCustomerA4_DataSet moienOfCustomerA4_DataSet1;
    private StiReport stiReport_MoienOfCustomerWithProduct;
    private StiReportDataSource stiReportDataSource3;
    private DropDownButton dropDownButton_InvoiceAmani;
    private PopupMenu popupMenu_InvoiceAmani;
    private BarButtonItem barButtonItem_AmaniOutKardex;
    private BarButtonItem barButtonItem_AmaniInKardex;
    private BarManager barManager1;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private BarHeaderItem barHeaderItem_KardexAmani;

    /// <summary>
    /// Builds the form with no preset customer: if any active customer exists, the first one in the
    /// list is selected, which fires lookUpEdit_Customer_EditValueChanged to fill the code box.
    /// </summary>
    public MoienOfCustomer_PreviewReport(bool _viewInMdiParent) {
      InitializeComponent();
      m_CustomerDA = new CustomerDA();
      m_SoftwareSettingDA = new SoftwareSettingDA();
      m_CommonDA = new CommonDA();
      m_MyPcDefaultDA = new MyPcDefaultDA();
      m_StiUserReportDA = new StiUserReportDA();
      m_CityDA = new CityDA();
      m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
      m_InvoiceDA = new InvoiceDA();
      m_SanadDA = new SanadDA();
      m_SanadIndexDA = new SanadIndexDA();
      m_SarfaslDA = new SarfaslDA();
      m_CheckDA = new CheckDA();
      m_SMSPooyaDA = new SMSPooyaDA();
      m_MobileNumberDA = new MobileNumberDA();
      m_SMSCenterDA = new SMSCenterDA();
      m_PreInvoiceDA = new PreInvoiceDA();
      viewInMdiParent = _viewInMdiParent;
      this.Text = "نمایش دفتر معین";
      // Only rows with IsActive = 1 are offered, so an inactive customer can't be chosen from this
      // list.
      var _CustomerList = m_CustomerDA.FindAllCustomerByDapper(" WHERE   ( IsActive = 1 ) ");
      lookUpEdit_Customer.Properties.DataSource = _CustomerList;
      lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
      lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
      if (_CustomerList.Count > 0) {
        lookUpEdit_Customer.EditValue = _CustomerList[0].CustomerId;
      }
      checkEdit_InvoiceDescription.Visible = false;
      myDirectPrintKey = "MoienOfCustomerDirectPrint";
      // Machine defaults are stored per host, so the lowercased, trimmed host name is the lookup
      // key and each PC keeps its own choice.
      checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
      // The printer panel only matters for direct printing, so it follows the restored check
      // state, and the button caption switches between print and preview.
      panelControl_SelectPrinter.Visible = ((CheckEdit)checkEdit_DirectPrint).Checked;
      if (checkEdit_DirectPrint.Checked) { simpleButton_Taeed.Text = "چاپ  F3"; } else { simpleButton_Taeed.Text = "پیش نمایش  F3"; }
      mydefaultPrinterName = "DefaultMoienOfCustomerPrinterName";
      string _defaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
      // An empty form-specific printer name falls back to the general DefaultPrinterName for this
      // host, so a PC with only a global default still gets a printer.
      if (_defaultPrinterName == "") {
        _defaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
      }
      textEdit_PrinterName.EditValue = _defaultPrinterName;
      myFewPrintKey = "MoienOfCustomerFewPrint";
      spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
      // A stored copy count of 0, which includes the case where no setting exists, is replaced by
      // 1 so at least one copy is printed.
      if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0) { spinEdit_FewPrint.EditValue = 1; }
    }
    /// <summary>
    /// Same setup as the other constructor, except that the given customer id is selected directly
    /// instead of the first list entry, even when that id is not among the active customers loaded.
    /// </summary>
    public MoienOfCustomer_PreviewReport(int myCustomerId, bool _viewInMdiParent) {
      InitializeComponent();
      m_CustomerDA = new CustomerDA();
      m_SoftwareSettingDA = new SoftwareSettingDA();
      m_CommonDA = new CommonDA();
      m_MyPcDefaultDA = new MyPcDefaultDA();
      m_StiUserReportDA = new StiUserReportDA();
      m_CityDA = new CityDA();
      m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
      m_InvoiceDA = new InvoiceDA();
      m_SanadDA = new SanadDA();
      m_SanadIndexDA = new SanadIndexDA();
      m_SarfaslDA = new SarfaslDA();
      m_CheckDA = new CheckDA();
      m_SMSPooyaDA = new SMSPooyaDA();
      m_SMSCenterDA = new SMSCenterDA();
      m_PreInvoiceDA = new PreInvoiceDA();
      viewInMdiParent = _viewInMdiParent;
      this.Text = "نمایش دفتر معین";
      m_MobileNumberDA = new MobileNumberDA();
      var _CustomerList = m_CustomerDA.FindAllCustomerByDapper(" WHERE   ( IsActive = 1 ) ");
      lookUpEdit_Customer.Properties.DataSource = _CustomerList;
      lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
      lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
      lookUpEdit_Customer.EditValue = myCustomerId;
      checkEdit_InvoiceDescription.Visible = false;
      myDirectPrintKey = "MoienOfCustomerDirectPrint";
      checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
      panelControl_SelectPrinter.Visible = ((CheckEdit)checkEdit_DirectPrint).Checked;
      if (checkEdit_DirectPrint.Checked) { simpleButton_Taeed.Text = "چاپ  F3"; } else { simpleButton_Taeed.Text = "پیش نمایش  F3"; }
      mydefaultPrinterName = "DefaultMoienOfCustomerPrinterName";
      string _defaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
      if (_defaultPrinterName == "") {
        _defaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
      }
      textEdit_PrinterName.EditValue = _defaultPrinterName;
      myFewPrintKey = "MoienOfCustomerFewPrint";
      spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
      if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0) { spinEdit_FewPrint.EditValue = 1; }
    }
    private void MoienOfCustomer_PreviewReport_Load(object sender, EventArgs e) {
      // The kit string decides whether the code label reads as a unit or as a person code.
      if (SplashForm._Kit.IndexOf("borj") > 0) labelControl_CustomerCode.Text = "واحد :";
      else labelControl_CustomerCode.Text = "کد شخص :";
      // The intermediary controls appear only for the three kit flavours tested here, and the
      // lookup starts disabled until checkEdit_Vaseteh is ticked.
      if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 | SplashForm._Kit.IndexOf("PakhsheGarm") > 0 | SplashForm._Kit.IndexOf("ResidVaseteh") > 0) {
        checkEdit_Vaseteh.Visible = true;
        lookUpEdit_Vaseteh.Visible = true;
        lookUpEdit_Vaseteh.Enabled = false;
      } else {
        checkEdit_Vaseteh.Visible = false;
        lookUpEdit_Vaseteh.Visible = false;
      }
      checkEdit_ProgramSharh.Checked = true;
      // The document-id check box is shown and ticked only when the ShomarehSabet setting is on;
      // otherwise it is hidden and unticked so it can't affect the report.
      if (m_SoftwareSettingDA.GetBoolByName("ShomarehSabet")) { checkEdit_ShowSanadId.Checked = true; checkEdit_ShowSanadId.Visible = true; } else { checkEdit_ShowSanadId.Checked = false; checkEdit_ShowSanadId.Visible = false; }
      // The product-related sub-options start hidden and are revealed by
      // checkEdit_WithProduct_CheckedChanged.
      checkEdit_UseA4.Visible = false;
      checkEdit_WithInvoiceItemDescription.Visible = false;
      checkEdit_ShowListCheck.Visible = false;
      checkEdit_KholaseCheck.Visible = false;
      checkEdit_ShowProductList.Visible = false;
      checkEdit_ShowUOMName.Visible = false;
      checkEdit_ShowProductCode.Visible = false;
      dateEdit_UpDate.EditValue = DateTime.Now;
      // The range start is built by keeping the first eight characters of the date text just shown
      // and appending "01", then converting that with ShamsiToMiladi. For text laid out as
      // four-digit year, slash, two-digit month, slash, this gives day 01 of the current month.
      dateEdit_Mabayn1.EditValue = m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text.Substring(0, 8) + "01");
      dateEdit_Mabayn2.EditValue = DateTime.Now;
      // The default document-number range runs from 1 to 100.
      textEdit_SanadNumber1.EditValue = 1;
      textEdit_SanadNumber2.EditValue = 100;
      // Index 0 leaves every range input disabled. Index 1 enables the single date, 2 the two-date
      // range, and 3 the document-number range. The same mapping is repeated in
      // radioGroup_ReportType_SelectedIndexChanged.
      radioGroup_ReportType.SelectedIndex = 0;
      dateEdit_UpDate.Enabled = radioGroup_ReportType.SelectedIndex == 1;
      dateEdit_Mabayn1.Enabled = radioGroup_ReportType.SelectedIndex == 2;
      dateEdit_Mabayn2.Enabled = radioGroup_ReportType.SelectedIndex == 2;
      textEdit_SanadNumber1.Enabled = radioGroup_ReportType.SelectedIndex == 3;
      textEdit_SanadNumber2.Enabled = radioGroup_ReportType.SelectedIndex == 3;
      // Codes 10, 11, 20 and 21 hide the detail panel, the group-by-customer option and the
      // deposit dropdown. Codes 12 and 22 hide only group-by-customer. Any other code leaves all
      // three visible.
      switch (HomePageForm.TAG_CODE) {
        case "10":
        case "11":
          panelControl_WithDetail.Visible = false;
          checkEdit_GroupByCustomer.Visible = false;
          dropDownButton_InvoiceAmani.Visible = false;
          break;
        case "12":
          checkEdit_GroupByCustomer.Visible = false;
          break;
        case "20":
        case "21":
          panelControl_WithDetail.Visible = false;
          checkEdit_GroupByCustomer.Visible = false;
          dropDownButton_InvoiceAmani.Visible = false;
          break;
        case "22":
          checkEdit_GroupByCustomer.Visible = false;
          break;
        default:
          break;
      }
      _SendSMS = m_SoftwareSettingDA.GetBoolByName("SendSMS");
      // The SMS button and the other-mobile option stay only when the SendSMS setting is on and
      // the kit contains SmsFileLink. Either condition failing hides both.
      if (_SendSMS == false | SplashForm._Kit.IndexOf("SmsFileLink") < 0) {
        simpleButton_SendSMS.Visible = false;
        checkEdit_OtherMobile.Visible = false;
      }
      if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) { TopMost = true; }
      // Focus starts in the customer-code box.
      textEdit_CustomerCode.Select();
    }
    private void radioGroup_ReportType_SelectedIndexChanged(object sender, EventArgs e) {
      dateEdit_UpDate.Enabled = radioGroup_ReportType.SelectedIndex == 1;
      dateEdit_Mabayn1.Enabled = radioGroup_ReportType.SelectedIndex == 2;
      dateEdit_Mabayn2.Enabled = radioGroup_ReportType.SelectedIndex == 2;
      textEdit_SanadNumber1.Enabled = radioGroup_ReportType.SelectedIndex == 3;
      textEdit_SanadNumber2.Enabled = radioGroup_ReportType.SelectedIndex == 3;
    }
    private void checkEdit_SharhBaTozihat_CheckedChanged(object sender, EventArgs e) {
      // The invoice-description option is available only with the description option ticked, and
      // is cleared when that is unticked so a hidden box can't stay ticked.
      checkEdit_InvoiceDescription.Visible = checkEdit_SharhBaTozihat.Checked;
      if (checkEdit_SharhBaTozihat.Checked == false) { checkEdit_InvoiceDescription.Checked = false; }
    }
    private void checkEdit_GroupByCustomer_CheckedChanged(object sender, EventArgs e) {
      // Grouping by customer reports across customers, so the single-customer pickers are hidden.
      // Unticking restores them and shows the invoice-description option again only if its parent
      // option is ticked.
      labelControl_Customer.Visible = checkEdit_GroupByCustomer.Checked == false;
      lookUpEdit_Customer.Visible = checkEdit_GroupByCustomer.Checked == false;
      labelControl_CustomerCode.Visible = checkEdit_GroupByCustomer.Checked == false;
      textEdit_CustomerCode.Visible = checkEdit_GroupByCustomer.Checked == false;
      if (checkEdit_GroupByCustomer.Checked) {
        checkEdit_InvoiceDescription.Checked = false;
        checkEdit_InvoiceDescription.Visible = false;
      } else if (checkEdit_SharhBaTozihat.Checked) { checkEdit_InvoiceDescription.Visible = true; }
    }
    private void checkEdit_WithProduct_CheckedChanged(object sender, EventArgs e) {
      checkEdit_UseA4.Visible = checkEdit_WithProduct.Checked;
      checkEdit_WithInvoiceItemDescription.Visible = checkEdit_WithProduct.Checked;
      checkEdit_ShowListCheck.Visible = checkEdit_WithProduct.Checked;
      checkEdit_ShowProductList.Visible = checkEdit_WithProduct.Checked;
      checkEdit_UseA4.Checked = true;
      checkEdit_WithInvoiceItemDescription.Checked = true;
      checkEdit_ShowListCheck.Checked = true;
      checkEdit_ShowProductList.Checked = true;
      checkEdit_ShowUOMName.Visible = checkEdit_WithProduct.Checked;
      checkEdit_ShowProductCode.Visible = checkEdit_WithProduct.Checked;
    }
    private void checkEdit_UseA4_CheckedChanged(object sender, EventArgs e) {
      // The check-summary option is visible only when the check list is ticked and A4 is not
      // ticked. This handler and the next keep that rule whichever box changes.
      if (checkEdit_ShowListCheck.Checked == false) { checkEdit_KholaseCheck.Visible = false; } else {
        checkEdit_KholaseCheck.Visible = checkEdit_UseA4.Checked == false;
      }
    }
    private void checkEdit_ShowListCheck_CheckedChanged(object sender, EventArgs e) {
      if (checkEdit_UseA4.Checked == false) { checkEdit_KholaseCheck.Visible = checkEdit_ShowListCheck.Checked; }
    }
    private void checkEdit_ShowProductList_CheckedChanged(object sender, EventArgs e) {
      checkEdit_ShowProductCode.Visible = checkEdit_ShowProductList.Checked;
      checkEdit_ShowUOMName.Visible = checkEdit_ShowProductList.Checked;
      // Hiding the product list also unticks its code and unit options, so they can't take effect
      // while hidden.
      if (checkEdit_ShowProductList.Checked == false) {
        checkEdit_ShowProductCode.Checked = false;
        checkEdit_ShowUOMName.Checked = false;
      }
    }
    private void checkEdit_Vaseteh_CheckedChanged(object sender, EventArgs e) {
      if (checkEdit_Vaseteh.Checked) {
        lookUpEdit_Vaseteh.Enabled = true;
        // Intermediaries are loaded only when the option is ticked, using Vaseteh = 1 and IsActive
        // = 1, and the first one is preselected if any exist. Unticking disables the lookup and
        // drops its data source.
        var _VasetehList = m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1) AND (IsActive=1) ");
        lookUpEdit_Vaseteh.Properties.DataSource = _VasetehList;
        lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
        lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
        if (_VasetehList.Count > 0) { lookUpEdit_Vaseteh.EditValue = _VasetehList[0].CustomerId; }
      } else {
        lookUpEdit_Vaseteh.Enabled = false;
        lookUpEdit_Vaseteh.Properties.DataSource = null;
      }
    }
    private void lookUpEdit_Customer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) {
      if (sender is LookUpEdit cmb) {
        // Columns are rebuilt from the data source on each popup. The Count check guards the
        // named-column lookups that follow when no columns were generated.
        cmb.Properties.PopulateColumns();
        if (cmb.Properties.Columns.Count > 0) {
          cmb.Properties.Columns["CustomerId"].Visible = false;
          cmb.Properties.Columns["CustomerCode"].Width = 50;
          cmb.Properties.Columns["CustomerName"].Width = 150;
        }
      }
    }
    private void lookUpEdit_Vaseteh_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) {
      if (sender is LookUpEdit cmb) {
        cmb.Properties.PopulateColumns();
        cmb.Properties.Columns["CustomerId"].Visible = false;
        cmb.Properties.Columns["CustomerName"].Caption = "نام واسطه";
      }
    }
    private void lookUpEdit_Customer_EditValueChanged(object sender, EventArgs e) {
      // Keeps the code box in sync with the chosen customer and clears it when the selection is
      // null.
      if (lookUpEdit_Customer.EditValue != null) {
        string _Code = m_CustomerDA.GetCustomerCodeByCudtomerId(Convert.ToInt32(lookUpEdit_Customer.EditValue));
        textEdit_CustomerCode.Text = _Code;
      } else {
        textEdit_CustomerCode.Text = "";
      }
    }
    private void simpleButton_Taeed_Click(object sender, EventArgs e) {
      // A customer must be selected before any report path runs. Otherwise a message is shown and
      // nothing else happens.
      if (lookUpEdit_Customer.EditValue == null) { XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید"); return; }
      int _CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
      if (checkEdit_Vaseteh.Checked) { if (lookUpEdit_Vaseteh.EditValue != null) { int _VasetehId = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue); } }
      // Without product detail the report always goes through ShowIndex0. With it, the A4 option
      // chooses between ShowIndex1 and ShowIndex2.
      if (checkEdit_WithProduct.Checked == false) { ShowIndex0(); return; }
      if (checkEdit_UseA4.Checked) { ShowIndex1(); } else { ShowIndex2(); }
    }
  }
}
