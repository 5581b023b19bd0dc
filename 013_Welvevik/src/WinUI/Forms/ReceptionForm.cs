/*
 * Builds the hotel reception entry form. The constructor creates one data-access object per table
 * it reads, then fills the reception type, free room, active customer, nationality, cash account
 * and card-terminal account dropdowns, each defaulting to its first row when rows exist. The
 * default room's bed count and daily price are copied into the form, and all dates start at today,
 * with check-out one day later. The shared companions list and the reception record are reset on
 * construction, so a new form starts empty. If no cash account is found, the form warns, skips the
 * terminal setup and closes as soon as it is shown.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using Kiccc.Ing.PcPos.Serial;
using Kiccc.Ing.PcPos.Tcp;
using Newtonsoft.Json;
using POS_PC;
using PcPosClassLibrary;
using SSP1126.PcPos.BaseClasses;
using SSP1126.PcPos.Infrastructure;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ReceptionForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Data-access objects are created once in the constructor and reused for every query the
        /// form makes while it is open.
        /// </summary>
        RoomDA m_RoomDA;
        CustomerDA m_CustomerDA;
        CommonDA m_CommonDA;
        CountryDA m_CountryDA;    //محدوده
        /// <summary>
        /// Reception record the form works on. It is public so code holding the form can read it,
        /// and the constructor replaces it with a fresh instance.
        /// </summary>
        public Room_CustomerDATA My_RoomCustomer;
        SarfaslDA m_SarfaslDA;
        BankAccountsDA m_BankAccountsDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        SoftwareSettingDA m_SoftwareSettingDA;

        int Mandeh = 0;
        bool _ERROR;
        RoomPazireshTypeDA m_RoomPazireshTypeDA;
        RoomPazireshPricingDA m_RoomPazireshPricingDA;

        #region drivers

        #region pasargad_variables

        /// <summary>
        /// این مموبر برای پیگیری پرداخت به پاسارگاد در برنامه استفاده می شود
        /// </summary>
        PcPosClassLibrary.PCPOS PasargadPos;
        /// <summary>
        /// برای سریال نامبر فایل انگیزو استفاده می شود
        /// </summary>
        Kiccc.Ing.PcPos.Tcp.TcpIngenico _IranKishPos_TCP;
        /// <summary>
        /// Serial-port counterpart of the TCP terminal field above. The constructor creates none of
        /// these driver objects, so each stays null until assigned.
        /// </summary>
        Kiccc.Ing.PcPos.Serial.SerialIngenico _IranKishPos_Serial;
        /// <summary>
        /// این مموبر برای پیگیری پرداخت به ملت در برنامه استفاده می شود
        /// </summary>
        POS_PC.Transaction MellatPos;
        /// <summary>
        /// Further terminal driver objects, one per driver library. Like the fields above, none is
        /// created in the constructor.
        /// </summary>
        PcPosDll.PcPosBusiness SedadPcPos;
        PosInterface.PCPos AsanPardakhtPos;
        /// <summary>
        /// Starts false and the constructor never sets it, so no terminal counts as initialised
        /// when the form opens.
        /// </summary>
        bool FANAVA_BoleanInit = false;
        /// <summary>
        /// Connection medium and factory for the terminal library imported from the SSP1126
        /// namespaces. Both keep their default values through construction.
        /// </summary>
        private SSP1126.PcPos.Infrastructure.MediaType _mediaType;
        private PcPosFactory _PcPosFactory;
        #endregion
        #region parsian_variables

        /// <summary>
        /// Driver object and completion flag for another terminal library. The flag starts false,
        /// and ParsianTimer among the controls is the timer that goes with this driver.
        /// </summary>
        Intek.PcPosLibrary.PCPOS Parsian_PCPOS;
        bool ParsianFinished = false;
        #endregion
        #endregion

        #region ---------------------   ONEGAM = INIT   ---------------------
        /// <summary>
        /// Reader thread plus TCP and serial connection objects for terminal traffic. The
        /// constructor opens none of them, so each is null when the form is first shown.
        /// </summary>
        Thread tReader;
        System.Net.Sockets.TcpClient client;
        SerialPort serialPort;

        #endregion

        #region controls
        /// <summary>
        /// Container for components. The controls below are all used by the constructor as soon as
        /// InitializeComponent returns.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.DateEdit dateEdit_PazireshDate;
        private DevExpress.XtraEditors.TextEdit textEdit_PazireshNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_PazireshNumber;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_Customer;
        private DevExpress.XtraEditors.TextEdit textEdit_FatherName;
        private DevExpress.XtraEditors.LabelControl labelControl_FatherName;
        private DevExpress.XtraEditors.TextEdit textEdit_SodoorLocation;
        private DevExpress.XtraEditors.LabelControl labelControl_SodoorLocation;
        private DevExpress.XtraEditors.LabelControl labelControl_BirthDay;
        private DevExpress.XtraEditors.DateEdit dateEdit_BirthDay;
        private DevExpress.XtraEditors.TextEdit textEdit_Maghsad;
        private DevExpress.XtraEditors.LabelControl labelControl_Maghsad;
        private DevExpress.XtraEditors.TextEdit textEdit_Mabda;
        private DevExpress.XtraEditors.LabelControl labelControl_Mabda;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Sex;
        private DevExpress.XtraEditors.LabelControl labelControl_Sex;
        private DevExpress.XtraEditors.LabelControl labelControl_MosaferType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_MosaferType;
        private DevExpress.XtraEditors.TextEdit textEdit_ReasonToTravel;
        private DevExpress.XtraEditors.LabelControl labelControl_ReasonToTravel;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Melliyat;
        private DevExpress.XtraEditors.LabelControl labelControl_Melliyat;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewEghamat;
        private DevExpress.XtraEditors.LabelControl labelControl_FewEghamat;
        /// <summary>
        /// Room dropdown. Both its display and value members are the room number, so its EditValue
        /// is the number itself rather than an id.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_RoomNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_RoomNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_RoomPriceInOneDay;
        private DevExpress.XtraEditors.TextEdit textEdit_RoomPriceInOneDay;
        private DevExpress.XtraEditors.LabelControl labelControl_TotalPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_TotalPrice;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewTakht;
        private DevExpress.XtraEditors.LabelControl labelControl_FewTakht;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Hamrahan;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_SayerText;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Sayer;
        private DevExpress.XtraEditors.CheckEdit checkEdit_CarteMelli;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Govahinameh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Shenasnameh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GozarNameh;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// Lists terminal-linked bank accounts. Its visibility and that of the send button follow
        /// whether any such account was found.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Pos;
        /// <summary>
        /// Cash account dropdown. It is hidden when only one account qualifies, though that account
        /// is still selected.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_FNaghd;
        private DevExpress.XtraEditors.LabelControl labelControl_Discount;
        private DevExpress.XtraEditors.TextEdit textEdit_Discount;
        private DevExpress.XtraEditors.LabelControl labelControl_FNesieh;
        private DevExpress.XtraEditors.TextEdit textEdit_FNesieh;
        private DevExpress.XtraEditors.LabelControl labelControl_Pos;
        private DevExpress.XtraEditors.TextEdit textEdit_Pos;
        private DevExpress.XtraEditors.LabelControl labelControl_FNaghd;
        private DevExpress.XtraEditors.TextEdit textEdit_FNaghd;
        /// <summary>
        /// The passport, visa and date-conversion groups start hidden when the constructor runs to
        /// completion.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl_Gozarnameh;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SendToPos;
        private DevExpress.XtraEditors.LabelControl labelControl_GozarnamehExpireDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_GozarnamehExpireDate;
        private DevExpress.XtraEditors.TextEdit textEdit_GozarnamehType;
        private DevExpress.XtraEditors.LabelControl labelControl_GozarnamehType;
        private DevExpress.XtraEditors.TextEdit textEdit_GozarnamehNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_GozarnamehNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_RoomPazireshType;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl_CheckOutDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_CheckOutDate;
        private DevExpress.XtraEditors.LabelControl labelControl_CheckInDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_CheckInDate;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.TextEdit textEdit_KhodroPelak;
        private DevExpress.XtraEditors.LabelControl labelControl_KhodroPelak;
        private DevExpress.XtraEditors.TextEdit textEdit_KhodroColor;
        private DevExpress.XtraEditors.LabelControl labelControl_KhodroColor;
        private DevExpress.XtraEditors.TextEdit textEdit_KhodroType;
        private DevExpress.XtraEditors.LabelControl labelControl_KhodroType;
        private DevExpress.XtraEditors.GroupControl groupControl_ConvertDate;
        private DevExpress.XtraEditors.TextEdit textEdit_MiladiDate;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ConvertMiladiToShamsiDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_ShamsiDate;
        private DevExpress.XtraEditors.GroupControl groupControl_Visa;
        private DevExpress.XtraEditors.LabelControl labelControl_VisaExpireDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_VisaExpireDate;
        private DevExpress.XtraEditors.TextEdit textEdit_VisaType;
        private DevExpress.XtraEditors.LabelControl labelControl_VisaType;
        private DevExpress.XtraEditors.TextEdit textEdit_VisaNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_VisaNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_RoomPazireshType;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private System.Windows.Forms.Timer ParsianTimer;
        #endregion

        /// <summary>
        /// Fills every lookup from the database and sets defaults. If no cash account is found, the
        /// form closes as soon as it is shown and every step after that is skipped.
        /// </summary>
        public ReceptionForm()
        {
            // Must run first, because every statement below reads or writes the controls.
            InitializeComponent();

            m_RoomDA = new RoomDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_CountryDA = new CountryDA();
            My_RoomCustomer = new Room_CustomerDATA();
            m_SarfaslDA = new SarfaslDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_RoomPazireshTypeDA = new RoomPazireshTypeDA();
            m_RoomPazireshPricingDA = new RoomPazireshPricingDA();
            this.Text = "ثبت پذیرش";

            // Resets the companions list kept on HotelHamrahanList, so a new reception never
            // inherits companions entered on an earlier form.
            HotelHamrahanList.myCustomer_HamrahList = new List<Room_Customer_HamrahDATA>();
            My_RoomCustomer = new Room_CustomerDATA();

            //دریافت امضا مدیر
            byte[] data = m_InvoicePrintSettingDA.GetArm();
            // The manager signature image is optional. With no stored bytes the picture box is
            // cleared instead.
            if (data != null)
            {
                // The stream is left open because an image made by Image.FromStream needs its
                // stream for as long as the image is in use.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(data);
                pictureEdit1.Image = System.Drawing.Image.FromStream(ms);
            }
            else
            {
                pictureEdit1.Image = null;
            }

            DataSet ds = new DataSet();
            // An empty filter loads every reception type, and the first row becomes the default
            // when any row exists.
            ds = m_RoomPazireshTypeDA.FindAllRoomPazireshType(" ");
            this.lookUpEdit_RoomPazireshType.Properties.DataSource = ds.Tables["RoomPazireshType"];
            this.lookUpEdit_RoomPazireshType.Properties.DisplayMember = "RoomPazireshTypeName";
            this.lookUpEdit_RoomPazireshType.Properties.ValueMember = "RoomPazireshTypeId";
            if (ds.Tables["RoomPazireshType"].Rows.Count > 0)
            {
                this.lookUpEdit_RoomPazireshType.EditValue = ds.Tables["RoomPazireshType"].Rows[0]["RoomPazireshTypeId"];
            }
            ds = null;



            //شماره اتاق
            ds = new DataSet();
            // ISNULL makes a missing status count as zero, so a room with RoomStatus NULL or 0 is
            // listed while, for example, a room with status 1 is left out.
            ds = m_RoomDA.FindAllRoom(" Where (ISNULL(RoomStatus,0)= 0) ");
            this.lookUpEdit_RoomNumber.Properties.DataSource = ds.Tables["Room"];
            this.lookUpEdit_RoomNumber.Properties.DisplayMember = "RoomNumber";
            this.lookUpEdit_RoomNumber.Properties.ValueMember = "RoomNumber";
            if (ds.Tables["Room"].Rows.Count > 0)
            {
                this.lookUpEdit_RoomNumber.EditValue = ds.Tables["Room"].Rows[0]["RoomNumber"];
            }
            ds = null;
            // Runs only when a room was preselected. It copies that room's bed count and one-day
            // price from its record so the price fields start filled.
            if (this.lookUpEdit_RoomNumber.EditValue != null)
            {
                string RoomNumberBeforeChange = Convert.ToString(this.lookUpEdit_RoomNumber.EditValue);
                RoomDATA r = m_RoomDA.GetByRoomNumber(RoomNumberBeforeChange);
                this.spinEdit_FewTakht.Value = r.FewTakht;
                this.textEdit_RoomPriceInOneDay.EditValue = r.RoomPriceInOneDay;
            }

            //مشتری
            List<CustomerSimpleDTO> listC = m_CustomerDA.FindAllCustomerByDapper(" Where (IsActive = 1) ");
            // Only active customers are offered, and the first in the returned list becomes the
            // default customer.
            this.lookUpEdit_Customer.Properties.DataSource = listC;
            this.lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            this.lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            if (listC.Count > 0)
            {
                this.lookUpEdit_Customer.EditValue = listC[0].CustomerId;
            }

            //تاریخ ها
            this.dateEdit_CheckInDate.EditValue = DateTime.Now;
            // Check-out starts one day after check-in. For example, a check-in at 14:30 today
            // gives a check-out at 14:30 tomorrow.
            this.dateEdit_CheckOutDate.EditValue = DateTime.Now.AddDays(1);
            this.dateEdit_BirthDay.EditValue = DateTime.Now;
            this.dateEdit_PazireshDate.EditValue = DateTime.Now;
            this.dateEdit_GozarnamehExpireDate.EditValue = DateTime.Now;
            this.dateEdit_VisaExpireDate.EditValue = DateTime.Now;
            // In a custom format string, '/' is replaced by the current culture's date separator,
            // so the text shows that separator rather than always a slash.
            this.textEdit_MiladiDate.EditValue = string.Format("{0:yyyy/MM/dd}", DateTime.Now);
            // The Shamsi date box gets CommonDA's conversion of the current moment, so both date
            // boxes start on the same day.
            this.dateEdit_ShamsiDate.EditValue = m_CommonDA.MiladiToShamsi(DateTime.Now);


            ////default Country
            ds = new DataSet();
            ds = m_CountryDA.FindAllCountry(" ");
            // Seeds one country when the table is empty and then re-reads it, so the nationality
            // dropdown below gets at least the seeded row.
            if (ds.Tables["Country"].Rows.Count == 0)
            {
                CountryDATA New_Country = new CountryDATA();
                New_Country.CountryName = m_CommonDA.SafeFarsiStr("ایران");
                New_Country.CountryCode = "1";
                m_CountryDA.Insert(New_Country);
                ds = m_CountryDA.FindAllCountry(" ");
            }


            ///DropDown country
            this.lookUpEdit_Melliyat.Properties.DataSource = ds.Tables["Country"];
            this.lookUpEdit_Melliyat.Properties.DisplayMember = "CountryName";
            this.lookUpEdit_Melliyat.Properties.ValueMember = "CountryId";
            if (ds.Tables["Country"].Rows.Count > 0)
            {
                this.lookUpEdit_Melliyat.EditValue = ds.Tables["Country"].Rows[0]["CountryId"];
            }
            ds = null;
            //جنسیت
            this.comboBoxEdit_Sex.SelectedIndex = 0;
            //نوع مسافر
            this.comboBoxEdit_MosaferType.SelectedIndex = 0;

            //بدون گرفتن مشخصات
            this.groupControl_Gozarnameh.Visible = false;
            this.groupControl_Visa.Visible = false;
            this.groupControl_ConvertDate.Visible = false;

            //نوع پرداخت
            List<SarfaslSimpleDTO> listS = m_SarfaslDA.FindFinalSarfaslDTOByDapper("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
            // Cash accounts are ledger rows with this column code and empty sub-codes. The first
            // of them is preselected.
            this.lookUpEdit_FNaghd.Properties.DataSource = listS;
            this.lookUpEdit_FNaghd.Properties.DisplayMember = "SarfaslName";
            this.lookUpEdit_FNaghd.Properties.ValueMember = "SarfaslId";
            if (listS.Count > 0)
            {
                this.lookUpEdit_FNaghd.EditValue = listS[0].SarfaslId;
            }
            // A missing cash account is treated as a broken database. The form shows a message,
            // skips the card-terminal setup and closes once it is shown.
            if (this.lookUpEdit_FNaghd.EditValue != null)
            {
                // The dropdown is only shown when there is a choice. With exactly one account it
                // stays selected but hidden.
                if (listS.Count > 1)
                {
                    this.lookUpEdit_FNaghd.Visible = true;
                }
                else
                {
                    this.lookUpEdit_FNaghd.Visible = false;
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "بانک اطلاعاتی ، دچار مشکل شده است ");
                // Closing is deferred to the Shown event because the form is not yet displayed
                // while the constructor runs. The return skips the terminal-account setup and the
                // initial focus below.
                this.Shown += (s, e) => this.Close();
                return;
            }

            ds = new DataSet();
            // Only active, terminal-connected accounts with CustomerId 0 qualify. The first such
            // account is preselected.
            ds = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 AND Pos_Connected=1    And IsActive = 1 ");
            this.lookUpEdit_Pos.Properties.DataSource = ds.Tables["BankAccounts"];
            this.lookUpEdit_Pos.Properties.DisplayMember = "AccountNumber";
            this.lookUpEdit_Pos.Properties.ValueMember = "AccountId";
            if (ds.Tables["BankAccounts"].Rows.Count > 0)
            {
                this.lookUpEdit_Pos.EditValue = ds.Tables["BankAccounts"].Rows[0]["AccountId"];
            }
            ds = null;
            // With an account, the dropdown and send button are shown. Without one, the terminal
            // amount box is also disabled, so no card amount can be typed.
            if (this.lookUpEdit_Pos.EditValue != null)
            {
                this.lookUpEdit_Pos.Enabled = true;
                this.lookUpEdit_Pos.Visible = true;
                this.simpleButton_SendToPos.Visible = true;
            }
            else
            {
                this.lookUpEdit_Pos.Visible = false;
                this.textEdit_Pos.Enabled = false;
                this.simpleButton_SendToPos.Visible = false;
            }

            // Puts the cursor in the reception number box when the form opens, on the path where
            // construction completes.
            this.textEdit_PazireshNumber.Select();

        }
        /// <summary>
        /// Field initializers run before the constructor body, so these exist even when the
        /// constructor returns early after the cash-account check.
        /// </summary>
        string errMsg = "";
        TextBox txt_raw_resp = new TextBox();
        TextBox txt_resp = new TextBox();
    }
}
