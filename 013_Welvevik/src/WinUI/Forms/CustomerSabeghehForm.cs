/*
 * A read-only dialog that shows one customer's contact details, accounting codes and financial
 * position. The constructor does all the work. It copies fields from the passed CustomerData, asks
 * CheckDA for three check totals, asks CustomerDA for the account balance and asks SpeedInvoiceDA
 * for the unpaid amount, then derives the credit still available. Substrings of SplashForm._Kit
 * decide the customer-code label, whether the last sale and purchase invoice panel is filled or
 * hidden, and whether the window stays on top. The ledger button opens a report only for permitted
 * users.
 */
using System;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;

namespace Welvevik.WinUI.Forms
{
    public class CustomerSabeghehForm : MySimpleBasedFixedNoButtonForm
    {
        #region Variables
        private readonly CommonDA m_CommonDA;
        private readonly CheckDA m_CheckDA;
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Kept after construction so the ledger button can still reach CustomerId.
        /// </summary>
        private CustomerData TheCustomer;
        readonly InvoiceDA m_InvoiceDA;
        readonly CustomerDA m_CustomerDA;
        readonly SpeedInvoiceDA m_SpeedInvoiceDA;
        #endregion

        public CustomerSabeghehForm(CustomerData myCustomer)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CheckDA = new CheckDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_InvoiceDA = new InvoiceDA();
            m_CustomerDA = new CustomerDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            Text = "نمایش سابقه شخصی";
            TheCustomer = myCustomer;


            textEdit_CustomerName.EditValue = myCustomer.FirstName + " " + myCustomer.LastName;
            textEdit_CustomerCode.EditValue = myCustomer.CustomerCode;
            textEdit_CustomerOfficeTel.EditValue = myCustomer.OfficeTel;
            textEdit_CustomerOfficeMobile.EditValue = myCustomer.OfficeMobile;
            textEdit_FaxNo.EditValue = myCustomer.FaxNo;
            // Each triple of codes is joined with no separator, and the debit triple is split from
            // the credit triple by five spaces. For example, "1"+"02"+"003" gives "102003".
            textEdit_CustomerSarfaslCode.EditValue = myCustomer.Col_Code_Bed +
                                                     myCustomer.Moien_Code_Bed +
                                                     myCustomer.Tafzili_Code_Bed +
                                                     "     " +
                                                     myCustomer.Col_Code_Bes +
                                                     myCustomer.Moien_Code_Bes +
                                                     myCustomer.Tafzili_Code_Bes;
            textEdit_Address.EditValue = myCustomer.Address;
            textEdit_Etebar.EditValue = m_CommonDA.FixedMyNumber(myCustomer.Etebar.ToString());

            // Received checks from this customer that have no collection, spend or bounce
            // document, meaning all three ids are 0. This sum also feeds the remaining-credit
            // calculation below.
            decimal CheckInNoVosool = m_CheckDA.SumCheckLandevani(" AND CustomerSourceId=" + myCustomer.CustomerId + " AND VosoolSanadId=0 AND KharjSanadId=0 AND BargashtSanadId=0 ");
            textEdit_CheckInNoVosool.EditValue = m_CommonDA.FixedMyNumber(CheckInNoVosool.ToString());
            // Issued checks to this customer that have neither a collection nor a bounce document.
            // This total is only displayed.
            decimal CheckOutNoPass = m_CheckDA.SumCheckPardakhti(" AND CustomerDestId=" + myCustomer.CustomerId + "  AND VosoolSanadId=0 AND  BargashtSanadId=0 ");
            textEdit_CheckOutNoPas.EditValue = m_CommonDA.FixedMyNumber(CheckOutNoPass.ToString());
            // The filter matches the one above, except KharjSanadId>0, so it counts received
            // checks already passed on but not yet collected.
            decimal SumChianKharjShodeh = m_CheckDA.SumCheckLandevani(" AND CustomerSourceId=" + myCustomer.CustomerId + " AND VosoolSanadId=0 AND KharjSanadId>0 AND BargashtSanadId=0 ");
            textEdit_CheckInNoVosoolKharjShodeh.EditValue = m_CommonDA.FixedMyNumber(SumChianKharjShodeh.ToString());
            decimal mandeh = m_CustomerDA.RetMandehHesab(myCustomer.CustomerId);

            // The field shows the magnitude only, and the label carries the sign. For example,
            // -1500 shows 1500 with the creditor label, +1500 shows the debtor label, and 0 shows
            // "---".
            textEdit_Mandeh.EditValue = Math.Abs(mandeh);
            if (mandeh > 0)
                labelControl_MandehTashkhis.Text = "بدهکار";
            else if (mandeh < 0)
                labelControl_MandehTashkhis.Text = "بستانکار";
            else
                labelControl_MandehTashkhis.Text = "---";

            // GetFigures receives the absolute value, so its text never reflects whether the
            // balance is debit or credit.
            labelControl_PriceToText.Text = m_CommonDA.GetFigures(Math.Abs(mandeh).ToString());

            // Only a match at an index above 0 picks the second label, so "borj" at index 0
            // behaves like no match.
            if (SplashForm._Kit.IndexOf("borj") <= 0)
            {
                labelControl_CustomerCode.Text = "کد اشتراک :";
            }
            else
            {
                labelControl_CustomerCode.Text = "شماره واحد :";
            }

            //محاسبه مبلغ مانده تا حد اعتبار
            decimal SumNesiehFromSpecialInvoice = m_SpeedInvoiceDA.SumNesiehOfCustomer(myCustomer.CustomerId, "");
            decimal MablagheMandehTaEtebar;
            MablagheMandehTaEtebar = 0;
            // With no positive credit limit the field keeps its designer value "0". Example: limit
            // 10,000,000, balance 4,000,000, uncollected checks 2,000,000 and unpaid 1,000,000
            // gives 3,000,000. The result goes negative once the limit is exceeded, and a creditor
            // (negative) balance raises it.
            if(myCustomer.Etebar>0)
            {
                MablagheMandehTaEtebar = myCustomer.Etebar - (mandeh + CheckInNoVosool + SumNesiehFromSpecialInvoice);
                textEdit_MablagheMandehTaEtebar.EditValue = MablagheMandehTaEtebar;
            }
            

            // The panel is filled only for an index above 0. The hide test further down uses < 0,
            // so a match at index 0 leaves the panel visible with its designer defaults.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
            {
                string Where = "WHERE   (InvoiceType = 'F') AND (CustomerId = " +
                               myCustomer.CustomerId.ToString() + ")";
                // The lookup takes a full WHERE clause. A returned id of 0 or less is treated as
                // "no invoice" and blanks the three fields.
                int LastInvIdF = m_InvoiceDA.GetLastInvoiceIdOfCustomer(Where);
                if (LastInvIdF > 0)
                {
                    InvoiceData LastInvoiceF = m_InvoiceDA.GetInvoiceWithoutDetailById(LastInvIdF);
                    textEdit_LastFTotalPrice.EditValue = LastInvoiceF.TotalPrice;
                    textEdit_LastFNumber.EditValue = LastInvoiceF.InvoiceNumber.ToString();
                    // The sale date goes through MiladiToShamsi before it reaches the date editor.
                    dateEdit_LastFDate.EditValue = m_CommonDA.MiladiToShamsi(LastInvoiceF.InvoiceDate);
                }
                else
                {
                    textEdit_LastFTotalPrice.EditValue = 0;
                    textEdit_LastFNumber.EditValue = "";
                    dateEdit_LastFDate.EditValue = "";
                }


                string Where1 = "WHERE   (InvoiceType = 'K') AND (CustomerId = " +
                                myCustomer.CustomerId.ToString() + ")";
                int LastInvIdK = m_InvoiceDA.GetLastInvoiceIdOfCustomer(Where1);
                if (LastInvIdK > 0)
                {
                    InvoiceData LastInvoiceK = m_InvoiceDA.GetInvoiceWithoutDetailById(LastInvIdK);
                    textEdit_LastKTotalPrice.EditValue = LastInvoiceK.TotalPrice;
                    textEdit_LastKNumber.EditValue = LastInvoiceK.InvoiceNumber.ToString();
                    // The purchase date is assigned as stored, without the MiladiToShamsi
                    // conversion used for the sale date.
                    dateEdit_LastKDate.EditValue = LastInvoiceK.InvoiceDate;
                }
                else
                {
                    textEdit_LastKTotalPrice.EditValue = 0;
                    textEdit_LastKNumber.EditValue = "";
                    dateEdit_LastKDate.EditValue = "";
                }

            }


            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                panelControl_pakhsh.Visible = false;
        }

        private void CustomerSabeghehForm_Load(object sender, EventArgs e)
        {
            // This uses an ordinal search, and as with the other _Kit checks, only an index above
            // 0 counts as a match.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void simpleButton_ShowMoien_Click(object sender, EventArgs e)
        {
            // Without either permission the click does nothing and gives no message.
            if (!HomePageForm.CurrentUser_Data.MoienCustomer && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;
            // The preview is modal, so this form stays blocked until the report closes.
            var f = new MoienOfCustomer_PreviewReport(TheCustomer.CustomerId, false);
            f.ShowDialog();
        }

        private void CustomerSabeghehForm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer container's components when disposing, then lets the base form
        /// finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Every editor is read-only, and the money fields use the N0 numeric
        /// mask as their display format. The last-invoice controls sit inside panelControl_pakhsh,
        /// so hiding that panel hides them together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerSabeghehForm));
            this.labelControl_CustomerName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CustomerName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CustomerOfficeTel = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CustomerOfficeTel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CustomerCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CustomerCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CustomerOfficeMobile = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CustomerOfficeMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FaxNo = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FaxNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CustomerSarfaslCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CustomerSarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Address = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Etebar = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CheckInNoVosool = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CheckOutNoPas = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Mandeh = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_LastFTotalPrice = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_LastKTotalPrice = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_LastFNumberDate = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_LastFNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_LastKNumberDate = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_LastKNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MandehTashkhis = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_PriceToText = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_LastKDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_LastFDate = new DevExpress.XtraEditors.DateEdit();
            this.simpleButton_ShowMoien = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl_pakhsh = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_LastKTotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_LastFTotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Mandeh = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Etebar = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_CheckOutNoPas = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_CheckInNoVosool = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_CheckInNoVosoolKharjShodeh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CheckInNoVosoolKharjShodeh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MablagheMandehTaEtebar = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MablagheMandehTaEtebar = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerOfficeTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerOfficeMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FaxNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerSarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastFNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastKNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_LastKDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_LastKDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_LastFDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_LastFDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_pakhsh)).BeginInit();
            this.panelControl_pakhsh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastKTotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastFTotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Etebar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckOutNoPas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckInNoVosool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckInNoVosoolKharjShodeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MablagheMandehTaEtebar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl_CustomerName
            // 
            this.labelControl_CustomerName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CustomerName.Appearance.Options.UseFont = true;
            this.labelControl_CustomerName.Location = new System.Drawing.Point(528, 9);
            this.labelControl_CustomerName.Name = "labelControl_CustomerName";
            this.labelControl_CustomerName.Size = new System.Drawing.Size(20, 13);
            this.labelControl_CustomerName.TabIndex = 49;
            this.labelControl_CustomerName.Text = "نام :";
            // 
            // textEdit_CustomerName
            // 
            this.textEdit_CustomerName.Location = new System.Drawing.Point(259, 6);
            this.textEdit_CustomerName.Name = "textEdit_CustomerName";
            this.textEdit_CustomerName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CustomerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_CustomerName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerName.Properties.MaxLength = 15;
            this.textEdit_CustomerName.Properties.ReadOnly = true;
            this.textEdit_CustomerName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_CustomerName.Size = new System.Drawing.Size(263, 20);
            this.textEdit_CustomerName.TabIndex = 48;
            // 
            // labelControl_CustomerOfficeTel
            // 
            this.labelControl_CustomerOfficeTel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CustomerOfficeTel.Appearance.Options.UseFont = true;
            this.labelControl_CustomerOfficeTel.Location = new System.Drawing.Point(528, 37);
            this.labelControl_CustomerOfficeTel.Name = "labelControl_CustomerOfficeTel";
            this.labelControl_CustomerOfficeTel.Size = new System.Drawing.Size(28, 13);
            this.labelControl_CustomerOfficeTel.TabIndex = 51;
            this.labelControl_CustomerOfficeTel.Text = "تلفن :";
            // 
            // textEdit_CustomerOfficeTel
            // 
            this.textEdit_CustomerOfficeTel.Location = new System.Drawing.Point(345, 34);
            this.textEdit_CustomerOfficeTel.Name = "textEdit_CustomerOfficeTel";
            this.textEdit_CustomerOfficeTel.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CustomerOfficeTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_CustomerOfficeTel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerOfficeTel.Properties.MaxLength = 15;
            this.textEdit_CustomerOfficeTel.Properties.ReadOnly = true;
            this.textEdit_CustomerOfficeTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerOfficeTel.Size = new System.Drawing.Size(177, 20);
            this.textEdit_CustomerOfficeTel.TabIndex = 50;
            // 
            // labelControl_CustomerCode
            // 
            this.labelControl_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CustomerCode.Appearance.Options.UseFont = true;
            this.labelControl_CustomerCode.Location = new System.Drawing.Point(185, 9);
            this.labelControl_CustomerCode.Name = "labelControl_CustomerCode";
            this.labelControl_CustomerCode.Size = new System.Drawing.Size(18, 13);
            this.labelControl_CustomerCode.TabIndex = 53;
            this.labelControl_CustomerCode.Text = "کد :";
            // 
            // textEdit_CustomerCode
            // 
            this.textEdit_CustomerCode.Location = new System.Drawing.Point(12, 6);
            this.textEdit_CustomerCode.Name = "textEdit_CustomerCode";
            this.textEdit_CustomerCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CustomerCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_CustomerCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerCode.Properties.MaxLength = 15;
            this.textEdit_CustomerCode.Properties.ReadOnly = true;
            this.textEdit_CustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerCode.Size = new System.Drawing.Size(167, 20);
            this.textEdit_CustomerCode.TabIndex = 52;
            // 
            // labelControl_CustomerOfficeMobile
            // 
            this.labelControl_CustomerOfficeMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CustomerOfficeMobile.Appearance.Options.UseFont = true;
            this.labelControl_CustomerOfficeMobile.Location = new System.Drawing.Point(185, 37);
            this.labelControl_CustomerOfficeMobile.Name = "labelControl_CustomerOfficeMobile";
            this.labelControl_CustomerOfficeMobile.Size = new System.Drawing.Size(35, 13);
            this.labelControl_CustomerOfficeMobile.TabIndex = 55;
            this.labelControl_CustomerOfficeMobile.Text = "موبایل :";
            // 
            // textEdit_CustomerOfficeMobile
            // 
            this.textEdit_CustomerOfficeMobile.Location = new System.Drawing.Point(12, 34);
            this.textEdit_CustomerOfficeMobile.Name = "textEdit_CustomerOfficeMobile";
            this.textEdit_CustomerOfficeMobile.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CustomerOfficeMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_CustomerOfficeMobile.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerOfficeMobile.Properties.MaxLength = 15;
            this.textEdit_CustomerOfficeMobile.Properties.ReadOnly = true;
            this.textEdit_CustomerOfficeMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerOfficeMobile.Size = new System.Drawing.Size(167, 20);
            this.textEdit_CustomerOfficeMobile.TabIndex = 54;
            // 
            // labelControl_FaxNo
            // 
            this.labelControl_FaxNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_FaxNo.Appearance.Options.UseFont = true;
            this.labelControl_FaxNo.Location = new System.Drawing.Point(185, 65);
            this.labelControl_FaxNo.Name = "labelControl_FaxNo";
            this.labelControl_FaxNo.Size = new System.Drawing.Size(32, 13);
            this.labelControl_FaxNo.TabIndex = 57;
            this.labelControl_FaxNo.Text = "فکس :";
            // 
            // textEdit_FaxNo
            // 
            this.textEdit_FaxNo.Location = new System.Drawing.Point(12, 62);
            this.textEdit_FaxNo.Name = "textEdit_FaxNo";
            this.textEdit_FaxNo.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_FaxNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_FaxNo.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FaxNo.Properties.MaxLength = 15;
            this.textEdit_FaxNo.Properties.ReadOnly = true;
            this.textEdit_FaxNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FaxNo.Size = new System.Drawing.Size(167, 20);
            this.textEdit_FaxNo.TabIndex = 56;
            // 
            // labelControl_CustomerSarfaslCode
            // 
            this.labelControl_CustomerSarfaslCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CustomerSarfaslCode.Appearance.Options.UseFont = true;
            this.labelControl_CustomerSarfaslCode.Location = new System.Drawing.Point(528, 65);
            this.labelControl_CustomerSarfaslCode.Name = "labelControl_CustomerSarfaslCode";
            this.labelControl_CustomerSarfaslCode.Size = new System.Drawing.Size(110, 13);
            this.labelControl_CustomerSarfaslCode.TabIndex = 59;
            this.labelControl_CustomerSarfaslCode.Text = "کد سرفصل حسابداری :";
            // 
            // textEdit_CustomerSarfaslCode
            // 
            this.textEdit_CustomerSarfaslCode.Location = new System.Drawing.Point(259, 62);
            this.textEdit_CustomerSarfaslCode.Name = "textEdit_CustomerSarfaslCode";
            this.textEdit_CustomerSarfaslCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CustomerSarfaslCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_CustomerSarfaslCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerSarfaslCode.Properties.MaxLength = 15;
            this.textEdit_CustomerSarfaslCode.Properties.ReadOnly = true;
            this.textEdit_CustomerSarfaslCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerSarfaslCode.Size = new System.Drawing.Size(263, 20);
            this.textEdit_CustomerSarfaslCode.TabIndex = 58;
            // 
            // labelControl_Address
            // 
            this.labelControl_Address.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Address.Appearance.Options.UseFont = true;
            this.labelControl_Address.Location = new System.Drawing.Point(528, 93);
            this.labelControl_Address.Name = "labelControl_Address";
            this.labelControl_Address.Size = new System.Drawing.Size(32, 13);
            this.labelControl_Address.TabIndex = 61;
            this.labelControl_Address.Text = "آدرس :";
            // 
            // textEdit_Address
            // 
            this.textEdit_Address.Location = new System.Drawing.Point(12, 90);
            this.textEdit_Address.Name = "textEdit_Address";
            this.textEdit_Address.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Address.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Address.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Address.Properties.MaxLength = 15;
            this.textEdit_Address.Properties.ReadOnly = true;
            this.textEdit_Address.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_Address.Size = new System.Drawing.Size(510, 20);
            this.textEdit_Address.TabIndex = 60;
            // 
            // labelControl_Etebar
            // 
            this.labelControl_Etebar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Etebar.Appearance.Options.UseFont = true;
            this.labelControl_Etebar.Location = new System.Drawing.Point(158, 122);
            this.labelControl_Etebar.Name = "labelControl_Etebar";
            this.labelControl_Etebar.Size = new System.Drawing.Size(48, 13);
            this.labelControl_Etebar.TabIndex = 63;
            this.labelControl_Etebar.Text = "حد اعتبار :";
            // 
            // labelControl_CheckInNoVosool
            // 
            this.labelControl_CheckInNoVosool.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CheckInNoVosool.Appearance.Options.UseFont = true;
            this.labelControl_CheckInNoVosool.Location = new System.Drawing.Point(158, 150);
            this.labelControl_CheckInNoVosool.Name = "labelControl_CheckInNoVosool";
            this.labelControl_CheckInNoVosool.Size = new System.Drawing.Size(172, 13);
            this.labelControl_CheckInNoVosool.TabIndex = 65;
            this.labelControl_CheckInNoVosool.Text = "جمع چکهای دریافتی ( وصول نشده ) :";
            // 
            // labelControl_CheckOutNoPas
            // 
            this.labelControl_CheckOutNoPas.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CheckOutNoPas.Appearance.Options.UseFont = true;
            this.labelControl_CheckOutNoPas.Location = new System.Drawing.Point(158, 178);
            this.labelControl_CheckOutNoPas.Name = "labelControl_CheckOutNoPas";
            this.labelControl_CheckOutNoPas.Size = new System.Drawing.Size(168, 13);
            this.labelControl_CheckOutNoPas.TabIndex = 67;
            this.labelControl_CheckOutNoPas.Text = "جمع چکهای پرداختی ( پاس نشده ) :";
            // 
            // labelControl_Mandeh
            // 
            this.labelControl_Mandeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Mandeh.Appearance.Options.UseFont = true;
            this.labelControl_Mandeh.Location = new System.Drawing.Point(528, 248);
            this.labelControl_Mandeh.Name = "labelControl_Mandeh";
            this.labelControl_Mandeh.Size = new System.Drawing.Size(64, 13);
            this.labelControl_Mandeh.TabIndex = 69;
            this.labelControl_Mandeh.Text = "مانده حساب :";
            // 
            // labelControl_LastFTotalPrice
            // 
            this.labelControl_LastFTotalPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_LastFTotalPrice.Appearance.Options.UseFont = true;
            this.labelControl_LastFTotalPrice.Location = new System.Drawing.Point(525, 16);
            this.labelControl_LastFTotalPrice.Name = "labelControl_LastFTotalPrice";
            this.labelControl_LastFTotalPrice.Size = new System.Drawing.Size(93, 13);
            this.labelControl_LastFTotalPrice.TabIndex = 71;
            this.labelControl_LastFTotalPrice.Text = "آخرین فاکتور فروش :";
            // 
            // labelControl_LastKTotalPrice
            // 
            this.labelControl_LastKTotalPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_LastKTotalPrice.Appearance.Options.UseFont = true;
            this.labelControl_LastKTotalPrice.Location = new System.Drawing.Point(525, 44);
            this.labelControl_LastKTotalPrice.Name = "labelControl_LastKTotalPrice";
            this.labelControl_LastKTotalPrice.Size = new System.Drawing.Size(86, 13);
            this.labelControl_LastKTotalPrice.TabIndex = 73;
            this.labelControl_LastKTotalPrice.Text = "آخرین فاکتور خرید :";
            // 
            // labelControl_LastFNumberDate
            // 
            this.labelControl_LastFNumberDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_LastFNumberDate.Appearance.Options.UseFont = true;
            this.labelControl_LastFNumberDate.Location = new System.Drawing.Point(203, 16);
            this.labelControl_LastFNumberDate.Name = "labelControl_LastFNumberDate";
            this.labelControl_LastFNumberDate.Size = new System.Drawing.Size(69, 13);
            this.labelControl_LastFNumberDate.TabIndex = 75;
            this.labelControl_LastFNumberDate.Text = "شماره و تاریخ :";
            // 
            // textEdit_LastFNumber
            // 
            this.textEdit_LastFNumber.Location = new System.Drawing.Point(116, 13);
            this.textEdit_LastFNumber.Name = "textEdit_LastFNumber";
            this.textEdit_LastFNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_LastFNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_LastFNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_LastFNumber.Properties.MaxLength = 15;
            this.textEdit_LastFNumber.Properties.ReadOnly = true;
            this.textEdit_LastFNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_LastFNumber.Size = new System.Drawing.Size(81, 20);
            this.textEdit_LastFNumber.TabIndex = 74;
            // 
            // labelControl_LastKNumberDate
            // 
            this.labelControl_LastKNumberDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_LastKNumberDate.Appearance.Options.UseFont = true;
            this.labelControl_LastKNumberDate.Location = new System.Drawing.Point(203, 44);
            this.labelControl_LastKNumberDate.Name = "labelControl_LastKNumberDate";
            this.labelControl_LastKNumberDate.Size = new System.Drawing.Size(69, 13);
            this.labelControl_LastKNumberDate.TabIndex = 77;
            this.labelControl_LastKNumberDate.Text = "شماره و تاریخ :";
            // 
            // textEdit_LastKNumber
            // 
            this.textEdit_LastKNumber.Location = new System.Drawing.Point(116, 41);
            this.textEdit_LastKNumber.Name = "textEdit_LastKNumber";
            this.textEdit_LastKNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_LastKNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_LastKNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_LastKNumber.Properties.MaxLength = 15;
            this.textEdit_LastKNumber.Properties.ReadOnly = true;
            this.textEdit_LastKNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_LastKNumber.Size = new System.Drawing.Size(81, 20);
            this.textEdit_LastKNumber.TabIndex = 76;
            // 
            // labelControl_MandehTashkhis
            // 
            this.labelControl_MandehTashkhis.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MandehTashkhis.Appearance.Options.UseFont = true;
            this.labelControl_MandehTashkhis.Location = new System.Drawing.Point(280, 248);
            this.labelControl_MandehTashkhis.Name = "labelControl_MandehTashkhis";
            this.labelControl_MandehTashkhis.Size = new System.Drawing.Size(45, 13);
            this.labelControl_MandehTashkhis.TabIndex = 78;
            this.labelControl_MandehTashkhis.Text = "بستانکار";
            // 
            // labelControl_PriceToText
            // 
            this.labelControl_PriceToText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PriceToText.Appearance.Options.UseFont = true;
            this.labelControl_PriceToText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_PriceToText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.labelControl_PriceToText.Location = new System.Drawing.Point(12, 271);
            this.labelControl_PriceToText.Name = "labelControl_PriceToText";
            this.labelControl_PriceToText.Size = new System.Drawing.Size(634, 17);
            this.labelControl_PriceToText.TabIndex = 111;
            this.labelControl_PriceToText.Text = "صفر ریال";
            // 
            // dateEdit_LastKDate
            // 
            this.dateEdit_LastKDate.EditValue = null;
            this.dateEdit_LastKDate.Location = new System.Drawing.Point(10, 41);
            this.dateEdit_LastKDate.Name = "dateEdit_LastKDate";
            this.dateEdit_LastKDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_LastKDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_LastKDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_LastKDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_LastKDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_LastKDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_LastKDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_LastKDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_LastKDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_LastKDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_LastKDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_LastKDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_LastKDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_LastKDate.Properties.ReadOnly = true;
            this.dateEdit_LastKDate.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_LastKDate.TabIndex = 112;
            // 
            // dateEdit_LastFDate
            // 
            this.dateEdit_LastFDate.EditValue = null;
            this.dateEdit_LastFDate.Location = new System.Drawing.Point(10, 13);
            this.dateEdit_LastFDate.Name = "dateEdit_LastFDate";
            this.dateEdit_LastFDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_LastFDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_LastFDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_LastFDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_LastFDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_LastFDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_LastFDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_LastFDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_LastFDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_LastFDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_LastFDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_LastFDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_LastFDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_LastFDate.Properties.ReadOnly = true;
            this.dateEdit_LastFDate.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_LastFDate.TabIndex = 113;
            // 
            // simpleButton_ShowMoien
            // 
            this.simpleButton_ShowMoien.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_ShowMoien.Appearance.Options.UseFont = true;
            this.simpleButton_ShowMoien.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowMoien.ImageOptions.Image")));
            this.simpleButton_ShowMoien.Location = new System.Drawing.Point(456, 122);
            this.simpleButton_ShowMoien.Name = "simpleButton_ShowMoien";
            this.simpleButton_ShowMoien.Size = new System.Drawing.Size(190, 75);
            this.simpleButton_ShowMoien.TabIndex = 114;
            this.simpleButton_ShowMoien.Text = "نمایش دفتر معین";
            this.simpleButton_ShowMoien.Click += new System.EventHandler(this.simpleButton_ShowMoien_Click);
            // 
            // panelControl_pakhsh
            // 
            this.panelControl_pakhsh.Controls.Add(this.textEdit_LastKTotalPrice);
            this.panelControl_pakhsh.Controls.Add(this.textEdit_LastFTotalPrice);
            this.panelControl_pakhsh.Controls.Add(this.textEdit_LastKNumber);
            this.panelControl_pakhsh.Controls.Add(this.dateEdit_LastFDate);
            this.panelControl_pakhsh.Controls.Add(this.labelControl_LastFTotalPrice);
            this.panelControl_pakhsh.Controls.Add(this.dateEdit_LastKDate);
            this.panelControl_pakhsh.Controls.Add(this.labelControl_LastKTotalPrice);
            this.panelControl_pakhsh.Controls.Add(this.textEdit_LastFNumber);
            this.panelControl_pakhsh.Controls.Add(this.labelControl_LastKNumberDate);
            this.panelControl_pakhsh.Controls.Add(this.labelControl_LastFNumberDate);
            this.panelControl_pakhsh.Location = new System.Drawing.Point(3, 309);
            this.panelControl_pakhsh.Name = "panelControl_pakhsh";
            this.panelControl_pakhsh.Size = new System.Drawing.Size(656, 74);
            this.panelControl_pakhsh.TabIndex = 115;
            // 
            // textEdit_LastKTotalPrice
            // 
            this.textEdit_LastKTotalPrice.EditValue = "0";
            this.textEdit_LastKTotalPrice.Location = new System.Drawing.Point(306, 41);
            this.textEdit_LastKTotalPrice.Name = "textEdit_LastKTotalPrice";
            this.textEdit_LastKTotalPrice.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_LastKTotalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_LastKTotalPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_LastKTotalPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_LastKTotalPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_LastKTotalPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_LastKTotalPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_LastKTotalPrice.Properties.Mask.BeepOnError = true;
            this.textEdit_LastKTotalPrice.Properties.Mask.EditMask = "N0";
            this.textEdit_LastKTotalPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_LastKTotalPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_LastKTotalPrice.Properties.MaxLength = 13;
            this.textEdit_LastKTotalPrice.Properties.ReadOnly = true;
            this.textEdit_LastKTotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_LastKTotalPrice.Size = new System.Drawing.Size(213, 20);
            this.textEdit_LastKTotalPrice.TabIndex = 117;
            // 
            // textEdit_LastFTotalPrice
            // 
            this.textEdit_LastFTotalPrice.EditValue = "0";
            this.textEdit_LastFTotalPrice.Location = new System.Drawing.Point(306, 13);
            this.textEdit_LastFTotalPrice.Name = "textEdit_LastFTotalPrice";
            this.textEdit_LastFTotalPrice.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_LastFTotalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_LastFTotalPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_LastFTotalPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_LastFTotalPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_LastFTotalPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_LastFTotalPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_LastFTotalPrice.Properties.Mask.BeepOnError = true;
            this.textEdit_LastFTotalPrice.Properties.Mask.EditMask = "N0";
            this.textEdit_LastFTotalPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_LastFTotalPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_LastFTotalPrice.Properties.MaxLength = 13;
            this.textEdit_LastFTotalPrice.Properties.ReadOnly = true;
            this.textEdit_LastFTotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_LastFTotalPrice.Size = new System.Drawing.Size(213, 20);
            this.textEdit_LastFTotalPrice.TabIndex = 118;
            // 
            // textEdit_Mandeh
            // 
            this.textEdit_Mandeh.EditValue = "0";
            this.textEdit_Mandeh.Location = new System.Drawing.Point(345, 245);
            this.textEdit_Mandeh.Name = "textEdit_Mandeh";
            this.textEdit_Mandeh.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Mandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Mandeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Mandeh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Mandeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Mandeh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Mandeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Mandeh.Properties.Mask.BeepOnError = true;
            this.textEdit_Mandeh.Properties.Mask.EditMask = "N0";
            this.textEdit_Mandeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Mandeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Mandeh.Properties.MaxLength = 13;
            this.textEdit_Mandeh.Properties.ReadOnly = true;
            this.textEdit_Mandeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Mandeh.Size = new System.Drawing.Size(177, 20);
            this.textEdit_Mandeh.TabIndex = 116;
            // 
            // textEdit_Etebar
            // 
            this.textEdit_Etebar.EditValue = "0";
            this.textEdit_Etebar.Location = new System.Drawing.Point(12, 119);
            this.textEdit_Etebar.Name = "textEdit_Etebar";
            this.textEdit_Etebar.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Etebar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Etebar.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Etebar.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Etebar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Etebar.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Etebar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Etebar.Properties.Mask.BeepOnError = true;
            this.textEdit_Etebar.Properties.Mask.EditMask = "N0";
            this.textEdit_Etebar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Etebar.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Etebar.Properties.MaxLength = 13;
            this.textEdit_Etebar.Properties.ReadOnly = true;
            this.textEdit_Etebar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Etebar.Size = new System.Drawing.Size(140, 20);
            this.textEdit_Etebar.TabIndex = 117;
            // 
            // textEdit_CheckOutNoPas
            // 
            this.textEdit_CheckOutNoPas.EditValue = "0";
            this.textEdit_CheckOutNoPas.Location = new System.Drawing.Point(12, 175);
            this.textEdit_CheckOutNoPas.Name = "textEdit_CheckOutNoPas";
            this.textEdit_CheckOutNoPas.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CheckOutNoPas.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_CheckOutNoPas.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CheckOutNoPas.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_CheckOutNoPas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_CheckOutNoPas.Properties.EditFormat.FormatString = "N0";
            this.textEdit_CheckOutNoPas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_CheckOutNoPas.Properties.Mask.BeepOnError = true;
            this.textEdit_CheckOutNoPas.Properties.Mask.EditMask = "N0";
            this.textEdit_CheckOutNoPas.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_CheckOutNoPas.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_CheckOutNoPas.Properties.MaxLength = 13;
            this.textEdit_CheckOutNoPas.Properties.ReadOnly = true;
            this.textEdit_CheckOutNoPas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CheckOutNoPas.Size = new System.Drawing.Size(140, 20);
            this.textEdit_CheckOutNoPas.TabIndex = 118;
            // 
            // textEdit_CheckInNoVosool
            // 
            this.textEdit_CheckInNoVosool.EditValue = "0";
            this.textEdit_CheckInNoVosool.Location = new System.Drawing.Point(12, 147);
            this.textEdit_CheckInNoVosool.Name = "textEdit_CheckInNoVosool";
            this.textEdit_CheckInNoVosool.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CheckInNoVosool.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_CheckInNoVosool.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CheckInNoVosool.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_CheckInNoVosool.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_CheckInNoVosool.Properties.EditFormat.FormatString = "N0";
            this.textEdit_CheckInNoVosool.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_CheckInNoVosool.Properties.Mask.BeepOnError = true;
            this.textEdit_CheckInNoVosool.Properties.Mask.EditMask = "N0";
            this.textEdit_CheckInNoVosool.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_CheckInNoVosool.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_CheckInNoVosool.Properties.MaxLength = 13;
            this.textEdit_CheckInNoVosool.Properties.ReadOnly = true;
            this.textEdit_CheckInNoVosool.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CheckInNoVosool.Size = new System.Drawing.Size(140, 20);
            this.textEdit_CheckInNoVosool.TabIndex = 119;
            // 
            // textEdit_CheckInNoVosoolKharjShodeh
            // 
            this.textEdit_CheckInNoVosoolKharjShodeh.EditValue = "0";
            this.textEdit_CheckInNoVosoolKharjShodeh.Location = new System.Drawing.Point(12, 201);
            this.textEdit_CheckInNoVosoolKharjShodeh.Name = "textEdit_CheckInNoVosoolKharjShodeh";
            this.textEdit_CheckInNoVosoolKharjShodeh.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CheckInNoVosoolKharjShodeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_CheckInNoVosoolKharjShodeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CheckInNoVosoolKharjShodeh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_CheckInNoVosoolKharjShodeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_CheckInNoVosoolKharjShodeh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_CheckInNoVosoolKharjShodeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_CheckInNoVosoolKharjShodeh.Properties.Mask.BeepOnError = true;
            this.textEdit_CheckInNoVosoolKharjShodeh.Properties.Mask.EditMask = "N0";
            this.textEdit_CheckInNoVosoolKharjShodeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_CheckInNoVosoolKharjShodeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_CheckInNoVosoolKharjShodeh.Properties.MaxLength = 13;
            this.textEdit_CheckInNoVosoolKharjShodeh.Properties.ReadOnly = true;
            this.textEdit_CheckInNoVosoolKharjShodeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CheckInNoVosoolKharjShodeh.Size = new System.Drawing.Size(140, 20);
            this.textEdit_CheckInNoVosoolKharjShodeh.TabIndex = 121;
            // 
            // labelControl_CheckInNoVosoolKharjShodeh
            // 
            this.labelControl_CheckInNoVosoolKharjShodeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CheckInNoVosoolKharjShodeh.Appearance.Options.UseFont = true;
            this.labelControl_CheckInNoVosoolKharjShodeh.Location = new System.Drawing.Point(158, 204);
            this.labelControl_CheckInNoVosoolKharjShodeh.Name = "labelControl_CheckInNoVosoolKharjShodeh";
            this.labelControl_CheckInNoVosoolKharjShodeh.Size = new System.Drawing.Size(219, 13);
            this.labelControl_CheckInNoVosoolKharjShodeh.TabIndex = 120;
            this.labelControl_CheckInNoVosoolKharjShodeh.Text = "جمع چکهای دریافتی خرج شده ( وصول نشده ) :";
            // 
            // textEdit_MablagheMandehTaEtebar
            // 
            this.textEdit_MablagheMandehTaEtebar.EditValue = "0";
            this.textEdit_MablagheMandehTaEtebar.Location = new System.Drawing.Point(12, 227);
            this.textEdit_MablagheMandehTaEtebar.Name = "textEdit_MablagheMandehTaEtebar";
            this.textEdit_MablagheMandehTaEtebar.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_MablagheMandehTaEtebar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_MablagheMandehTaEtebar.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MablagheMandehTaEtebar.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_MablagheMandehTaEtebar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MablagheMandehTaEtebar.Properties.EditFormat.FormatString = "N0";
            this.textEdit_MablagheMandehTaEtebar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MablagheMandehTaEtebar.Properties.Mask.BeepOnError = true;
            this.textEdit_MablagheMandehTaEtebar.Properties.Mask.EditMask = "N0";
            this.textEdit_MablagheMandehTaEtebar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MablagheMandehTaEtebar.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MablagheMandehTaEtebar.Properties.MaxLength = 13;
            this.textEdit_MablagheMandehTaEtebar.Properties.ReadOnly = true;
            this.textEdit_MablagheMandehTaEtebar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MablagheMandehTaEtebar.Size = new System.Drawing.Size(140, 20);
            this.textEdit_MablagheMandehTaEtebar.TabIndex = 123;
            // 
            // labelControl_MablagheMandehTaEtebar
            // 
            this.labelControl_MablagheMandehTaEtebar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MablagheMandehTaEtebar.Appearance.Options.UseFont = true;
            this.labelControl_MablagheMandehTaEtebar.Location = new System.Drawing.Point(158, 230);
            this.labelControl_MablagheMandehTaEtebar.Name = "labelControl_MablagheMandehTaEtebar";
            this.labelControl_MablagheMandehTaEtebar.Size = new System.Drawing.Size(153, 13);
            this.labelControl_MablagheMandehTaEtebar.TabIndex = 122;
            this.labelControl_MablagheMandehTaEtebar.Text = "مبلغ مانده تا رسیدن به حد اعتبار :";
            // 
            // CustomerSabeghehForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 395);
            this.Controls.Add(this.textEdit_MablagheMandehTaEtebar);
            this.Controls.Add(this.labelControl_MablagheMandehTaEtebar);
            this.Controls.Add(this.textEdit_CheckInNoVosoolKharjShodeh);
            this.Controls.Add(this.labelControl_CheckInNoVosoolKharjShodeh);
            this.Controls.Add(this.textEdit_CheckInNoVosool);
            this.Controls.Add(this.textEdit_CheckOutNoPas);
            this.Controls.Add(this.textEdit_Etebar);
            this.Controls.Add(this.textEdit_Mandeh);
            this.Controls.Add(this.panelControl_pakhsh);
            this.Controls.Add(this.simpleButton_ShowMoien);
            this.Controls.Add(this.labelControl_PriceToText);
            this.Controls.Add(this.labelControl_MandehTashkhis);
            this.Controls.Add(this.labelControl_Mandeh);
            this.Controls.Add(this.labelControl_CheckOutNoPas);
            this.Controls.Add(this.labelControl_CheckInNoVosool);
            this.Controls.Add(this.labelControl_Etebar);
            this.Controls.Add(this.labelControl_Address);
            this.Controls.Add(this.textEdit_Address);
            this.Controls.Add(this.labelControl_CustomerSarfaslCode);
            this.Controls.Add(this.textEdit_CustomerSarfaslCode);
            this.Controls.Add(this.labelControl_FaxNo);
            this.Controls.Add(this.textEdit_FaxNo);
            this.Controls.Add(this.labelControl_CustomerOfficeMobile);
            this.Controls.Add(this.textEdit_CustomerOfficeMobile);
            this.Controls.Add(this.labelControl_CustomerCode);
            this.Controls.Add(this.textEdit_CustomerCode);
            this.Controls.Add(this.labelControl_CustomerOfficeTel);
            this.Controls.Add(this.textEdit_CustomerOfficeTel);
            this.Controls.Add(this.labelControl_CustomerName);
            this.Controls.Add(this.textEdit_CustomerName);
            this.Name = "CustomerSabeghehForm";
            this.Text = "CustomerSabeghehForm";
            this.Load += new System.EventHandler(this.CustomerSabeghehForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomerSabeghehForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerOfficeTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerOfficeMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FaxNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerSarfaslCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastFNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastKNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_LastKDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_LastKDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_LastFDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_LastFDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_pakhsh)).EndInit();
            this.panelControl_pakhsh.ResumeLayout(false);
            this.panelControl_pakhsh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastKTotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastFTotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Etebar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckOutNoPas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckInNoVosool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckInNoVosoolKharjShodeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MablagheMandehTaEtebar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl_CustomerName;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerName;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerOfficeTel;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerOfficeTel;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerCode;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerCode;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerOfficeMobile;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerOfficeMobile;
        private DevExpress.XtraEditors.LabelControl labelControl_FaxNo;
        private DevExpress.XtraEditors.TextEdit textEdit_FaxNo;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerSarfaslCode;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerSarfaslCode;
        private DevExpress.XtraEditors.LabelControl labelControl_Address;
        private DevExpress.XtraEditors.TextEdit textEdit_Address;
        private DevExpress.XtraEditors.LabelControl labelControl_Etebar;
        private DevExpress.XtraEditors.LabelControl labelControl_CheckInNoVosool;
        private DevExpress.XtraEditors.LabelControl labelControl_CheckOutNoPas;
        private DevExpress.XtraEditors.LabelControl labelControl_Mandeh;
        private DevExpress.XtraEditors.LabelControl labelControl_LastFTotalPrice;
        private DevExpress.XtraEditors.LabelControl labelControl_LastKTotalPrice;
        private DevExpress.XtraEditors.LabelControl labelControl_LastFNumberDate;
        private DevExpress.XtraEditors.TextEdit textEdit_LastFNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_LastKNumberDate;
        private DevExpress.XtraEditors.TextEdit textEdit_LastKNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_MandehTashkhis;
        private DevExpress.XtraEditors.LabelControl labelControl_PriceToText;
        private DevExpress.XtraEditors.DateEdit dateEdit_LastKDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_LastFDate;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ShowMoien;
        /// <summary>
        /// Hiding this container in the constructor hides all ten last-invoice controls at once.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl_pakhsh;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandeh;
        private DevExpress.XtraEditors.TextEdit textEdit_LastKTotalPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_LastFTotalPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_Etebar;
        private DevExpress.XtraEditors.TextEdit textEdit_CheckOutNoPas;
        private DevExpress.XtraEditors.TextEdit textEdit_CheckInNoVosool;
        private DevExpress.XtraEditors.TextEdit textEdit_CheckInNoVosoolKharjShodeh;
        private DevExpress.XtraEditors.LabelControl labelControl_CheckInNoVosoolKharjShodeh;
        private DevExpress.XtraEditors.TextEdit textEdit_MablagheMandehTaEtebar;
        private DevExpress.XtraEditors.LabelControl labelControl_MablagheMandehTaEtebar;

        #endregion
    }
}
