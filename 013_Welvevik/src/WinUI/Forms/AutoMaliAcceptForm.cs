/*
 * Confirms an automatic financial entry that was prepared elsewhere, turns it into a Sanad with
 * paired detail lines, saves it, and can then print a report for it. The constructor receives an
 * AutomaliFormDATA and a mode flag and shows the amounts in read-only editors. The click handler
 * of simpleButton_Taeed does the work: it checks the date against DateOfFirstDaemiSanad, numbers
 * the Sanad, builds SanadDetails according to SanadType (1 to 12), then calls Insert in new mode
 * or Update otherwise. After a save that yields a positive id, PrintMyResidAutoMaliSanad fills a
 * Stimulsoft report from the stored Sanad and per-machine settings and previews or prints it.
 * AutoMali_Data, Sanad_Data and NewMode carry state between these steps. A static page-painting
 * handler is attached while printing and detached when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using DevExpress.XtraSplashScreen;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms
{
    public partial class AutoMaliAcceptForm : MySimpleBaseFixedForm
    {
        #region Constractors and Fields

        /// <summary>
        /// All the work uses this incoming data: amounts, accounts, SanadType and print flags. The
        /// click handler also writes back into it before passing it to Insert or Update. In some
        /// cases it sets CustomerId, and it sets each check's theAccountSource.
        /// </summary>
        private AutomaliFormDATA AutoMali_Data;
        /// <summary>
        /// Reads stored Sanads, the numbering values and the date boundary, and performs Insert,
        /// Update and the report data-set lookup.
        /// </summary>
        private SanadDA m_SanadDA;
        /// <summary>
        /// Created once in the constructor and filled by the click handler. Its SanadDetails list
        /// receives every line built for the chosen SanadType.
        /// </summary>
        private SanadDATA Sanad_Data;
        /// <summary>
        /// Working slot for the detail line being built. Each line gets a fresh instance assigned
        /// here before it is filled and added, so after the switch this field holds only the last
        /// line.
        /// </summary>
        private SanadDetailDATA SanadDetail_Data;
        /// <summary>
        /// True selects m_SanadDA.Insert with fresh numbering. False selects Update and keeps the
        /// stored numbers unless the date has moved.
        /// </summary>
        private bool NewMode;
        private UserDA m_UserDA;
        /// <summary>
        /// Supplies the discount account codes, report captions and ShowMandehInResid, and stores
        /// the discount fallback codes when their settings are empty.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Supplies print texts such as TitleOfCustomer and UnitMali.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private SetupNetDA m_SetupNetDA;
        private CommonDA m_CommonDA;
        private BanksDA m_BankDA;
        /// <summary>
        /// Reads per-machine settings keyed by host name: the FewResidPrint count, the report
        /// design name and the default printer name.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Resolves a discount setting code into the account codes placed on a detail line.
        /// </summary>
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Set to the saved Sanad's id once the click handler ends with a positive id. It is
        /// public, so code holding the form can read it after the dialog returns.
        /// </summary>
        public int _SanadId;
        /// <summary>
        /// Loads user-saved report designs by report kind and name.
        /// </summary>
        private StiUserReportDA m_StiUserReportDA;
        private CityDA m_CityDA;
        /// <summary>
        /// Used in cases 5, 7 and 9 to load the source account of each check in theCheck.
        /// </summary>
        private BankAccountsDA m_BankAccountsDA;
        /// <summary>
        /// Gives the customer balance that is printed for SanadType 4 and 5.
        /// </summary>
        private CustomerDA m_CustomerDA;

        /// <summary>
        /// Creates the data-access helpers, sets the title, stores the incoming data and mode, and
        /// copies the seven amounts into the editors. Nothing is saved or validated here; that
        /// waits for the click handler.
        /// </summary>
        public AutoMaliAcceptForm(AutomaliFormDATA Mali_Data,bool _NewMode)
        {
            InitializeComponent();
            m_SanadDA = new SanadDA();
            Sanad_Data = new SanadDATA();
            m_SarfaslDA = new SarfaslDA();
            m_BankDA = new BanksDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            m_UserDA = new UserDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA=new StiUserReportDA();
            m_CityDA=new CityDA();
            m_BankAccountsDA=new BankAccountsDA();
            m_CustomerDA=new CustomerDA();
            this.Text = "تایید امور مالی";

            AutoMali_Data = Mali_Data;
            NewMode = _NewMode;
                    
           // The designer gives these editors numeric N0 masks and ReadOnly, so they show
           // whole-number amounts with group separators and the user can only review them. For
           // example, 1250000 appears as 1,250,000 under a culture that groups with commas.
           textEdit_Naghd.EditValue = AutoMali_Data.MNaghd;       
           textEdit_Pos.EditValue = AutoMali_Data.MCart;
           textEdit_Check.EditValue = AutoMali_Data.MCheck;
           textEdit_CheckKharji.EditValue = AutoMali_Data.CheckKharji;
           textEdit_Takhfif.EditValue = AutoMali_Data.MDiscount;
           textEdit_TotalPrice.EditValue = AutoMali_Data.TotalPrice;
           textEdit_Bon.EditValue = AutoMali_Data.Bon;

           // The Bon label and editor stay visible only when IndexOf finds the text at a position
           // greater than zero in SplashForm._Kit. A result of -1 or 0 hides both.
           if (SplashForm._Kit.IndexOf("bon") <= 0)
           {
               labelControl_Bon.Visible = false;
               textEdit_Bon.Visible = false;
           }
        }

        /// <summary>
        /// Makes the dialog stay above other windows when SplashForm._Kit contains TopMost at an
        /// ordinal position greater than zero.
        /// </summary>
        private void AutoMaliAcceptForm_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        #endregion Constractors and Fields

        /// <summary>
        /// Builds and saves the Sanad in a fixed order. It locks the buttons, copies header fields,
        /// rejects an early date, assigns numbers, builds detail lines for SanadType, calls Insert
        /// or Update, and prints when asked. Only the two early date returns turn the buttons back
        /// on.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Both buttons are disabled first so a second click can't start another save while
            // this one is running.
            simpleButton_Taeed.Enabled = false;
            simpleButton_Enseraf.Enabled = false;

            // Used only to read the current time for SanadTime.
            var m_InvoiceDA = new InvoiceDA();

            // crrSanadId starts as the incoming id. Insert replaces it in new mode. In edit mode
            // it stays the existing id, and that id is the one printed.
            Sanad_Data.SanadId =AutoMali_Data.SanadId;
            int crrSanadId = Sanad_Data.SanadId;

            // Only an existing Sanad has a stored MyTimeStamp. It is read from the store at click
            // time and travels inside Sanad_Data into Update.
            if (AutoMali_Data.SanadId > 0)
            {
                Sanad_Data.MyTimeStamp = m_SanadDA.GetById(AutoMali_Data.SanadId).MyTimeStamp;
            }
            
            // End_Save is cleared before saving. The local _Diff_End_Save is filled by
            // DateOfFirstDaemiSanad through its ref parameter.
            Sanad_Data.SanadDate = AutoMali_Data.SanadDate;
            Sanad_Data.End_Save = false;
            bool _Diff_End_Save = false;

            // DateOfFirstDaemiSanad both returns a boundary date and sets _Diff_End_Save. A
            // SanadDate before the boundary is refused with a message and the buttons are
            // re-enabled. Because the test is strictly less-than, a boundary on day 10 rejects day
            // 9 but accepts day 10.
            if (Sanad_Data.SanadDate < m_SanadDA.DateOfFirstDaemiSanad(ref  _Diff_End_Save))
            {
                XtraMessageBox.Show(this, "شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                simpleButton_Taeed.Enabled = true;
                simpleButton_Enseraf.Enabled = true;
                return;
            }

            // When the ref flag comes back true the save stops without any message. The buttons
            // are re-enabled so the user can try again or leave.
            if (_Diff_End_Save)
            {
                simpleButton_Taeed.Enabled = true;
                simpleButton_Enseraf.Enabled = true;
                return;
            }

            // Edit mode copies the stored SanadNumber1 and SanadNumber2, so renumbering happens
            // only when the date differs from the stored one.
            if (!NewMode)
            {
                SanadDATA crr = m_SanadDA.GetById(AutoMali_Data.SanadId);
                Sanad_Data.SanadNumber1 = crr.SanadNumber1;
                Sanad_Data.SanadNumber2 = crr.SanadNumber2;
                // A changed date moves the Sanad into the numbering of the new date. SanadNumber1
                // comes from RetMaxSanadNumber1 for that date, and SanadNumber2 is looked up from
                // the new SanadNumber1, so these two calls must stay in this order.
                if (crr.SanadDate != Sanad_Data.SanadDate)
                {
                    Sanad_Data.SanadNumber1 =
                               m_SanadDA.RetMaxSanadNumber1(Sanad_Data.SanadDate);
                    Sanad_Data.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(Sanad_Data.SanadNumber1);
                }
            }
            else
            {
                // A new Sanad always gets its numbers from the same two calls, number1 first
                // because number2 is derived from it.
                Sanad_Data.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(Sanad_Data.SanadDate);
                Sanad_Data.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(Sanad_Data.SanadNumber1);
            }

            // These header fields are the same for every SanadType. SaveFromAuto is true,
            // SaveFromInvoice false and StatusId 1, the user is HomePageForm's current user, and
            // Comment, SanadType and VasetehId are copied from the incoming data.
            Sanad_Data.SaveFromAuto = true;
            Sanad_Data.SaveFromInvoice = false;
            Sanad_Data.UserId = HomePageForm.CurrentUser_Data.UserId;
            Sanad_Data.Comment = AutoMali_Data.Comment;
            Sanad_Data.StatusId = 1;
            Sanad_Data.SanadType = AutoMali_Data.SanadType;

            // SanadTime is taken when the button is clicked, not when the form was opened.
            Sanad_Data.SanadTime = m_InvoiceDA.CurrentTimeLong();
            Sanad_Data.VasetehId = AutoMali_Data.VasetehId;

          
            // Stays 0 in new mode and whenever Update succeeds. Only an edit whose Update reports
            // a problem makes it non-zero, and the check after the switch then cancels the dialog.
            int UpdateError = 0;
            // Each case adds detail lines with amounts in Bed or Bes, then calls Insert or Update.
            // A SanadType outside 1 to 12 builds nothing and neither inserts nor updates, so
            // crrSanadId keeps the incoming id.
            switch (Sanad_Data.SanadType)
            {

                    #region 1
                // Moves an amount between two bank accounts. MNaghd and MCheck each add a pair of
                // lines when positive: Bed on theToBankAccount and the same amount as Bes on
                // theFromBankAccount. MNaghd 500 with MCheck 300 gives four lines, Bed 500 and 300
                // and Bes 500 and 300, and a zero amount adds no pair.
                case 1:
                    {
                        if (AutoMali_Data.MNaghd>0)
                        {
                            SanadDetail_Data = new SanadDetailDATA();
                            SanadDetail_Data.Col_Code = AutoMali_Data.theToBankAccount.Col_Code;
                            SanadDetail_Data.Moien_Code = AutoMali_Data.theToBankAccount.Moien_Code;
                            SanadDetail_Data.Tafzili_Code = AutoMali_Data.theToBankAccount.Tafzili_Code;
                            SanadDetail_Data.Bed = AutoMali_Data.MNaghd;
                            SanadDetail_Data.Bes = 0;
                            string st = "";
                            // The account-kind text in this line follows
                            // theFromBankAccount.Jari_Hasaneh: true picks the first label, false
                            // the second.
                            if (AutoMali_Data.theFromBankAccount.Jari_Hasaneh)
	                        {
		                        st = "جاری";
	                        }
                            else
	                        {
		                        st = "قرض الحسنه";
	                        }
                            // The line comment joins the bank name, the kind text and the account
                            // number with single spaces.
                            SanadDetail_Data.CommentLine = "واریزی از بانک "+AutoMali_Data.theFromBankAccount.theBank.BankName+" "+st+" "+AutoMali_Data.theFromBankAccount.AccountNumber;
                            SanadDetail_Data.TypeLine = "Z";
                            Sanad_Data.SanadDetails.Add(SanadDetail_Data);

                            // The matching Bes line uses the same amount, so each pair balances on
                            // its own.
                            SanadDetail_Data = new SanadDetailDATA();
                            SanadDetail_Data.Col_Code = AutoMali_Data.theFromBankAccount.Col_Code;
                            SanadDetail_Data.Moien_Code = AutoMali_Data.theFromBankAccount.Moien_Code;
                            SanadDetail_Data.Tafzili_Code = AutoMali_Data.theFromBankAccount.Tafzili_Code;
                            SanadDetail_Data.Bed = 0;
                            SanadDetail_Data.Bes = AutoMali_Data.MNaghd;
                            string st2 = "";
                            // This second line's kind text is taken from theToBankAccount.
                            if (AutoMali_Data.theToBankAccount.Jari_Hasaneh)
                            {
                                st2 = "جاری";
                            }
                            else
                            {
                                st2 = "قرض الحسنه";
                            }
                            SanadDetail_Data.CommentLine = "واریزی به بانک " + AutoMali_Data.theToBankAccount.theBank.BankName + " " + st2 + " " + AutoMali_Data.theToBankAccount.AccountNumber;
                            SanadDetail_Data.TypeLine = "S";
                            
                            Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                        }

                        // The check amount uses the same two accounts and the same comment texts
                        // as the cash amount; only the amount differs.
                        if (AutoMali_Data.MCheck > 0)
                        {
                            SanadDetail_Data = new SanadDetailDATA();
                            SanadDetail_Data.Col_Code = AutoMali_Data.theToBankAccount.Col_Code;
                            SanadDetail_Data.Moien_Code = AutoMali_Data.theToBankAccount.Moien_Code;
                            SanadDetail_Data.Tafzili_Code = AutoMali_Data.theToBankAccount.Tafzili_Code;
                            SanadDetail_Data.Bed = AutoMali_Data.MCheck;
                            SanadDetail_Data.Bes = 0;
                            string st = "";
                            if (AutoMali_Data.theFromBankAccount.Jari_Hasaneh)
                            {
                                st = "جاری";
                            }
                            else
                            {
                                st = "قرض الحسنه";
                            }
                            SanadDetail_Data.CommentLine = "واریزی از بانک " + AutoMali_Data.theFromBankAccount.theBank.BankName + " " + st + " " + AutoMali_Data.theFromBankAccount.AccountNumber;
                            SanadDetail_Data.TypeLine = "Z";
                            Sanad_Data.SanadDetails.Add(SanadDetail_Data);

                            SanadDetail_Data = new SanadDetailDATA();
                            SanadDetail_Data.Col_Code = AutoMali_Data.theFromBankAccount.Col_Code;
                            SanadDetail_Data.Moien_Code = AutoMali_Data.theFromBankAccount.Moien_Code;
                            SanadDetail_Data.Tafzili_Code = AutoMali_Data.theFromBankAccount.Tafzili_Code;
                            SanadDetail_Data.Bed = 0;
                            SanadDetail_Data.Bes = AutoMali_Data.MCheck;
                            string st2 = "";
                            if (AutoMali_Data.theToBankAccount.Jari_Hasaneh)
                            {
                                st2 = "جاری";
                            }
                            else
                            {
                                st2 = "قرض الحسنه";
                            }
                            SanadDetail_Data.CommentLine = "واریزی به بانک " + AutoMali_Data.theToBankAccount.theBank.BankName + " " + st2 + " " + AutoMali_Data.theToBankAccount.AccountNumber;
                            SanadDetail_Data.TypeLine = "S";

                            Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                        }

                        // CustomerId is set to 1 before AutoMali_Data is passed to Insert or
                        // Update. Case 3 does the same.
                        AutoMali_Data.CustomerId = 1;

                        
                        // In new mode Insert returns the new id, which replaces crrSanadId for
                        // printing. In edit mode Update reports only through UpdateError, and
                        // every case repeats this save step.
                        if (NewMode)
                        {
                            crrSanadId = m_SanadDA.Insert(Sanad_Data,AutoMali_Data);
                        }
                        else
                        {
                            // UpdateError is -1 when the stored voucher has been deleted; any
                            // other non-zero value means it was changed since it was read. Either
                            // way the dialog closes as cancelled below, so nothing is printed.
                            m_SanadDA.Update(Sanad_Data, AutoMali_Data, out UpdateError);
                            if (UpdateError == -1)
                            {
                                XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            }
                            else if (UpdateError != 0)
                            {
                                XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            }
                        } 
                    
                        break;
                    }
                #endregion 1

                    #region 2
                // Moves cash into theFromBankAccount: Bed MNaghd on theFromBankAccount and Bes
                // MNaghd on theCasch. These two lines are added with no amount check, so an MNaghd
                // of 0 still yields two zero-amount lines.
                case 2:
                    {
                       
                            SanadDetail_Data = new SanadDetailDATA();
                            SanadDetail_Data.Col_Code = AutoMali_Data.theFromBankAccount.Col_Code;
                            SanadDetail_Data.Moien_Code = AutoMali_Data.theFromBankAccount.Moien_Code;
                            SanadDetail_Data.Tafzili_Code = AutoMali_Data.theFromBankAccount.Tafzili_Code;
                            SanadDetail_Data.Bed = AutoMali_Data.MNaghd;
                            SanadDetail_Data.Bes = 0;
                            SanadDetail_Data.CommentLine = "واریزی از صندوق";
                            SanadDetail_Data.TypeLine = "Z";
                            Sanad_Data.SanadDetails.Add(SanadDetail_Data);

                            SanadDetail_Data = new SanadDetailDATA();
                            SanadDetail_Data.Col_Code = AutoMali_Data.theCasch.Col_Code;
                            SanadDetail_Data.Moien_Code = AutoMali_Data.theCasch.Moien_Code;
                            SanadDetail_Data.Tafzili_Code = AutoMali_Data.theCasch.Tafzili_Code;
                            SanadDetail_Data.Bed = 0;
                            SanadDetail_Data.Bes = AutoMali_Data.MNaghd;
                            string st2 = "";
                            // The kind text comes from theFromBankAccount, which is the account
                            // receiving the money in this case.
                            if (AutoMali_Data.theFromBankAccount.Jari_Hasaneh)
                            {
                                st2 = "جاری";
                            }
                            else
                            {
                                st2 = "قرض الحسنه";
                            }
                            SanadDetail_Data.CommentLine = "واریزی به بانک " + AutoMali_Data.theFromBankAccount.theBank.BankName + " " + st2 + " " + AutoMali_Data.theFromBankAccount.AccountNumber;
                            SanadDetail_Data.TypeLine = "S";

                            Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                        
                        if (NewMode)
                        {
                            crrSanadId = m_SanadDA.Insert(Sanad_Data, AutoMali_Data);
                        }
                        else
                        {
                            m_SanadDA.Update(Sanad_Data, AutoMali_Data, out UpdateError);
                            if (UpdateError == -1)
                            {
                                XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            }
                            else if (UpdateError != 0)
                            {
                                XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            }
                        } 
                       
                        break;
                    }
                #endregion 2

                    #region 3
                // Draws money from theFromBankAccount into theCasch. MNaghd and MCheck each add a
                // pair when positive: Bed on theCasch and the same amount as Bes on
                // theFromBankAccount. Here the Bed line carries TypeLine S and the Bes line Z, the
                // opposite of case 1.
                case 3:
                    {
                        if (AutoMali_Data.MNaghd > 0)
                        {
                            SanadDetail_Data = new SanadDetailDATA();
                            SanadDetail_Data.Col_Code = AutoMali_Data.theCasch.Col_Code;
                            SanadDetail_Data.Moien_Code = AutoMali_Data.theCasch.Moien_Code;
                            SanadDetail_Data.Tafzili_Code = AutoMali_Data.theCasch.Tafzili_Code;
                            SanadDetail_Data.Bed = AutoMali_Data.MNaghd;
                            SanadDetail_Data.Bes = 0;
                            string st = "";
                            if (AutoMali_Data.theFromBankAccount.Jari_Hasaneh)
                            {
                                st = "جاری";
                            }
                            else
                            {
                                st = "قرض الحسنه";
                            }
                            SanadDetail_Data.CommentLine = "دریافت از بانک " + AutoMali_Data.theFromBankAccount.theBank.BankName + "  " + st + " " + AutoMali_Data.theFromBankAccount.AccountNumber+"  پرداخت نقدی";
                            SanadDetail_Data.TypeLine = "S";
                            Sanad_Data.SanadDetails.Add(SanadDetail_Data);

                            SanadDetail_Data = new SanadDetailDATA();
                            SanadDetail_Data.Col_Code = AutoMali_Data.theFromBankAccount.Col_Code;
                            SanadDetail_Data.Moien_Code = AutoMali_Data.theFromBankAccount.Moien_Code;
                            SanadDetail_Data.Tafzili_Code = AutoMali_Data.theFromBankAccount.Tafzili_Code;
                            SanadDetail_Data.Bed = 0;
                            SanadDetail_Data.Bes = AutoMali_Data.MNaghd;
                            SanadDetail_Data.CommentLine = "پرداخت به صندوق پرداخت نقد ";
                            SanadDetail_Data.TypeLine = "Z";

                            Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                        }

                        // The check pair uses the same two accounts as the cash pair; only the
                        // comment texts differ.
                        if (AutoMali_Data.MCheck > 0)
                        {
                            SanadDetail_Data = new SanadDetailDATA();
                            SanadDetail_Data.Col_Code = AutoMali_Data.theCasch.Col_Code;
                            SanadDetail_Data.Moien_Code = AutoMali_Data.theCasch.Moien_Code;
                            SanadDetail_Data.Tafzili_Code = AutoMali_Data.theCasch.Tafzili_Code;
                            SanadDetail_Data.Bed = AutoMali_Data.MCheck;
                            SanadDetail_Data.Bes = 0;
                            string st = "";
                            if (AutoMali_Data.theFromBankAccount.Jari_Hasaneh)
                            {
                                st = "جاری";
                            }
                            else
                            {
                                st = "قرض الحسنه";
                            }
                            SanadDetail_Data.CommentLine = "وصول چک بانک " + AutoMali_Data.theFromBankAccount.theBank.BankName + "  " + st + " " + AutoMali_Data.theFromBankAccount.AccountNumber+"  پرداخت چک";
                            SanadDetail_Data.TypeLine = "S";

                            Sanad_Data.SanadDetails.Add(SanadDetail_Data);

                            SanadDetail_Data = new SanadDetailDATA();
                            SanadDetail_Data.Col_Code = AutoMali_Data.theFromBankAccount.Col_Code;
                            SanadDetail_Data.Moien_Code = AutoMali_Data.theFromBankAccount.Moien_Code;
                            SanadDetail_Data.Tafzili_Code = AutoMali_Data.theFromBankAccount.Tafzili_Code;
                            SanadDetail_Data.Bed = 0;
                            SanadDetail_Data.Bes = AutoMali_Data.MCheck;
                            SanadDetail_Data.CommentLine = "پرداخت چک به صندوق ";
                            SanadDetail_Data.TypeLine = "Z";
                            Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                        }

                        AutoMali_Data.CustomerId = 1;


                        if (NewMode)
                        {
                            crrSanadId = m_SanadDA.Insert(Sanad_Data, AutoMali_Data);
                        }
                        else
                        {
                            m_SanadDA.Update(Sanad_Data, AutoMali_Data, out UpdateError);
                            if (UpdateError == -1)
                            {
                                XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            }
                            else if (UpdateError != 0)
                            {
                                XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            }
                        } 

                        break;
                    }
                #endregion 3

                    #region 4
                // Records money received from theCustomer. Each positive MNaghd, Bon, MCart,
                // MCheck and MDiscount adds a Bed line on its own account, and one closing Bes
                // line on the customer carries TotalPrice. With MNaghd 600, MCart 300 and MCheck
                // 100 the debits are 600 + 300 + 100, so the lines match only if TotalPrice is
                // 1000. Nothing here recomputes that sum.
                case 4:
                    {
                       
                            if (AutoMali_Data.MNaghd > 0)
                            {
                                SanadDetail_Data = new SanadDetailDATA();

                                SanadDetail_Data.Col_Code = AutoMali_Data.theCasch.Col_Code;
                                SanadDetail_Data.Moien_Code = AutoMali_Data.theCasch.Moien_Code;
                                SanadDetail_Data.Tafzili_Code = AutoMali_Data.theCasch.Tafzili_Code;
                             
                                SanadDetail_Data.Bed = AutoMali_Data.MNaghd;
                                SanadDetail_Data.Bes = 0;
                                SanadDetail_Data.CommentLine = "دریافت از " + AutoMali_Data.theCustomer.FirstName + "  " + AutoMali_Data.theCustomer.LastName;
                                SanadDetail_Data.TypeLine = "Z";
                                Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                            }

                            // Bon is posted to the account codes held in TheSarfaslForBon.
                            if (AutoMali_Data.Bon>0)
                            {
                                SanadDetail_Data = new SanadDetailDATA();

                                SanadDetail_Data.Col_Code = AutoMali_Data.TheSarfaslForBon.Col_Code;
                                SanadDetail_Data.Moien_Code = AutoMali_Data.TheSarfaslForBon.Moien_Code;
                                SanadDetail_Data.Tafzili_Code = AutoMali_Data.TheSarfaslForBon.Tafzili_Code;

                                SanadDetail_Data.Bed = AutoMali_Data.Bon;
                                SanadDetail_Data.Bes = 0;
                                SanadDetail_Data.CommentLine = "دریافت از " + AutoMali_Data.theCustomer.FirstName + "  " + AutoMali_Data.theCustomer.LastName;
                                SanadDetail_Data.TypeLine = "Z";
                                Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                            }

                            // MCart is posted in one of two ways. When TheMultiCardInSanad is
                            // empty, the whole MCart goes as one line on TheBankAccountPos.
                            // Otherwise each entry's Price becomes its own line on the account
                            // loaded by its AccountId, and MCart itself is not posted; entries of
                            // 200 and 100 give two lines of 200 and 100.
                            if (AutoMali_Data.MCart > 0)
                            {
                                if (AutoMali_Data.TheMultiCardInSanad.Count == 0)
                                {
                                    SanadDetail_Data = new SanadDetailDATA();

                                    SanadDetail_Data.Col_Code = AutoMali_Data.TheBankAccountPos.Col_Code;
                                    SanadDetail_Data.Moien_Code = AutoMali_Data.TheBankAccountPos.Moien_Code;
                                    SanadDetail_Data.Tafzili_Code = AutoMali_Data.TheBankAccountPos.Tafzili_Code;

                                    SanadDetail_Data.Bed = AutoMali_Data.MCart;
                                    SanadDetail_Data.Bes = 0;
                                    SanadDetail_Data.CommentLine = "دریافت از " + AutoMali_Data.theCustomer.FirstName + "  " + AutoMali_Data.theCustomer.LastName+"  - POS";
                                    SanadDetail_Data.TypeLine = "Z";
                                    Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                                }
                                else
                                {
                                    // A local BankAccountsDA serves the per-card lookups, with one
                                    // GetById call for each entry.
                                    BankAccountsDA crrBankAccountDA = new BankAccountsDA();
                                    for (int i = 0; i < AutoMali_Data.TheMultiCardInSanad.Count; i++)
                                    {
                                        SanadDetail_Data = new SanadDetailDATA();
                                        BankAccountsDATA crrBank =
                                            crrBankAccountDA.GetById(AutoMali_Data.TheMultiCardInSanad[i].AccountId);
                                        SanadDetail_Data.Col_Code = crrBank.Col_Code;
                                        SanadDetail_Data.Moien_Code = crrBank.Moien_Code;
                                        SanadDetail_Data.Tafzili_Code = crrBank.Tafzili_Code;

                                        SanadDetail_Data.Bed = AutoMali_Data.TheMultiCardInSanad[i].Price;
                                        SanadDetail_Data.Bes = 0;
                                        SanadDetail_Data.CommentLine = "دریافت از " + AutoMali_Data.theCustomer.FirstName + "  " + AutoMali_Data.theCustomer.LastName + "  - POS";
                                        SanadDetail_Data.TypeLine = "Z";
                                        Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                                    }
                                }
                                
                            }

                            // MCheck goes to the fixed codes 104 / 0001 with an empty
                            // Tafzili_Code, not to an account from the incoming data. Cases 8 and
                            // 11 use the same codes for MCheck, and cases 5, 7 and 9 use them for
                            // CheckKharji.
                            if (AutoMali_Data.MCheck>0)
                            {
                                SanadDetail_Data = new SanadDetailDATA();

                                SanadDetail_Data.Col_Code = "104";
                                SanadDetail_Data.Moien_Code = "0001";
                                SanadDetail_Data.Tafzili_Code = "";

                                SanadDetail_Data.Bed = AutoMali_Data.MCheck;
                                SanadDetail_Data.Bes = 0;
                                SanadDetail_Data.CommentLine = "دریافت چک از " + AutoMali_Data.theCustomer.FirstName + "  " + AutoMali_Data.theCustomer.LastName;
                                SanadDetail_Data.TypeLine = "Z";
                                Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                            }

                            // The discount account code comes from the setting
                            // SarfaslCodeOfTakhfifLandevan. An empty setting falls back to the
                            // fixed code 6010007 and writes it back, so later reads find it set.
                            // The code is then resolved to account codes through GetSarfaslByCode.
                            if (AutoMali_Data.MDiscount>0)
                            {
                                string crrCode = m_SoftwareSettingDA.GetStringByName("SarfaslCodeOfTakhfifLandevan");
                                if (crrCode == "")
                                {
                                    crrCode = "6010007";
                                    m_SoftwareSettingDA.UpdateString("SarfaslCodeOfTakhfifLandevan", "6010007");
                                }
                                var crrTakhfif = m_SarfaslDA.GetSarfaslByCode(crrCode);

                                SanadDetail_Data = new SanadDetailDATA();
                               
                                SanadDetail_Data.Col_Code =crrTakhfif.Col_Code;
                                SanadDetail_Data.Moien_Code = crrTakhfif.Moien_Code;
                                SanadDetail_Data.Tafzili_Code = crrTakhfif.Tafzili_Code;
                               
                                SanadDetail_Data.Bed = AutoMali_Data.MDiscount;
                                SanadDetail_Data.Bes = 0;
                                // The comment uses the fixed word when the code is the fallback,
                                // and the account's SarfaslName for any other code.
                                string ct = "تخفیف";
                                if (crrCode != "6010007")
                                {
                                    ct = crrTakhfif.SarfaslName;
                                }
                                SanadDetail_Data.CommentLine = "پرداخت "+ct+" به " + AutoMali_Data.theCustomer.FirstName + "  " + AutoMali_Data.theCustomer.LastName;
                                SanadDetail_Data.TypeLine = "Z";
                                Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                            }

                            // The closing Bes line on the customer uses the Bes account codes. It
                            // falls back to the Bed codes only when Col_Code_Bes is empty.
                            SanadDetail_Data = new SanadDetailDATA();
                            if (AutoMali_Data.theCustomer.Col_Code_Bes != "")
                            {
                                SanadDetail_Data.Col_Code = AutoMali_Data.theCustomer.Col_Code_Bes;
                                SanadDetail_Data.Moien_Code = AutoMali_Data.theCustomer.Moien_Code_Bes;
                                SanadDetail_Data.Tafzili_Code = AutoMali_Data.theCustomer.Tafzili_Code_Bes;
                            }
                            else
                            {
                                SanadDetail_Data.Col_Code = AutoMali_Data.theCustomer.Col_Code_Bed;
                                SanadDetail_Data.Moien_Code = AutoMali_Data.theCustomer.Moien_Code_Bed;
                                SanadDetail_Data.Tafzili_Code = AutoMali_Data.theCustomer.Tafzili_Code_Bed;
                            }
                         
                            SanadDetail_Data.Bed = 0;
                            SanadDetail_Data.Bes = AutoMali_Data.TotalPrice;
                            // The comment appends one marker for each method used, in a fixed
                            // order, after the prefix. The check marker appears for MCheck or
                            // CheckKharji, although CheckKharji adds no Bed line in this case.
                            SanadDetail_Data.CommentLine = "دریافت بصورت ";
                            if (AutoMali_Data.MNaghd>0)
                            {
                                SanadDetail_Data.CommentLine += "- نقد ";
                            }
                            if (AutoMali_Data.Bon > 0)
                           {
                               SanadDetail_Data.CommentLine += "- بُن ";
                           }
                            if (AutoMali_Data.MCart > 0)
                            {
                                SanadDetail_Data.CommentLine += "- POS ";
                            }
                            if (AutoMali_Data.MCheck>0 || AutoMali_Data.CheckKharji>0)
                            {
                                SanadDetail_Data.CommentLine += "- چک ";
                            }
                            // The discount setting is read again only to choose the marker text,
                            // with the same fallback write as above.
                            if (AutoMali_Data.MDiscount > 0)
                            {
                                string crrCode = m_SoftwareSettingDA.GetStringByName("SarfaslCodeOfTakhfifLandevan");
                                if (crrCode == "")
                                {
                                    crrCode = "6010007";
                                    m_SoftwareSettingDA.UpdateString("SarfaslCodeOfTakhfifLandevan", "6010007");
                                }
                                var crrTakhfif = m_SarfaslDA.GetSarfaslByCode(crrCode);

                              
                               string ct = "تخفیف";
                                if (crrCode != "6010007")
                                {
                                    ct = crrTakhfif.SarfaslName;
                                }
                                SanadDetail_Data.CommentLine += "- " + ct + " ";
                            }
                            SanadDetail_Data.TypeLine = "S";
                            Sanad_Data.SanadDetails.Add(SanadDetail_Data);




                            if (NewMode)
                            {
                                crrSanadId = m_SanadDA.Insert(Sanad_Data, AutoMali_Data);
                            }
                            else
                            {
                                m_SanadDA.Update(Sanad_Data, AutoMali_Data, out UpdateError);
                                if (UpdateError == -1)
                                {
                                    XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                }
                                else if (UpdateError != 0)
                                {
                                    XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                }
                            }
                        
                        break;
                    }
                #endregion 4

                #region
                // Mirror of case 4 for paying theCustomer. One Bed line on the customer carries
                // TotalPrice, followed by Bes lines for MNaghd, Bon, MCart, each entry of
                // theCheck, MDiscount and CheckKharji. MCheck affects only the comment; the posted
                // check amounts come from theCheck, one line per check.
                case 5:
                {

                    SanadDetail_Data = new SanadDetailDATA();
                    // Here the Bed account codes are preferred, and the Bes codes are used only
                    // when Col_Code_Bed is empty, the reverse of case 4.
                    if (AutoMali_Data.theCustomer.Col_Code_Bed != "")
                    {
                        SanadDetail_Data.Col_Code = AutoMali_Data.theCustomer.Col_Code_Bed;
                        SanadDetail_Data.Moien_Code = AutoMali_Data.theCustomer.Moien_Code_Bed;
                        SanadDetail_Data.Tafzili_Code = AutoMali_Data.theCustomer.Tafzili_Code_Bed;
                    }
                    else
                    {
                        SanadDetail_Data.Col_Code = AutoMali_Data.theCustomer.Col_Code_Bes;
                        SanadDetail_Data.Moien_Code = AutoMali_Data.theCustomer.Moien_Code_Bes;
                        SanadDetail_Data.Tafzili_Code = AutoMali_Data.theCustomer.Tafzili_Code_Bes;
                    }
                          
                    SanadDetail_Data.Bed = AutoMali_Data.TotalPrice;
                    SanadDetail_Data.Bes = 0;

                    SanadDetail_Data.CommentLine = "پرداخت بصورت ";
                    if (AutoMali_Data.MNaghd>0)
                    {
                        SanadDetail_Data.CommentLine += "- نقد ";
                    }
                    if (AutoMali_Data.Bon > 0)
                    {
                        SanadDetail_Data.CommentLine += "- بُن ";
                    }
                    if (AutoMali_Data.MCart > 0)
                    {
                        SanadDetail_Data.CommentLine += "- POS ";
                    }
                    if (AutoMali_Data.MCheck>0 || AutoMali_Data.CheckKharji>0)
                    {
                        SanadDetail_Data.CommentLine += "- چک ";
                    }
                    // This case reads a different setting, SarfaslCodeOfTakhfifPardakht, with its
                    // own fallback code 7010002 written back when the setting is empty.
                    if (AutoMali_Data.MDiscount>0)
                    {
                        string crrCode = m_SoftwareSettingDA.GetStringByName("SarfaslCodeOfTakhfifPardakht");
                        if (crrCode == "")
                        {
                            crrCode = "7010002";
                            m_SoftwareSettingDA.UpdateString("SarfaslCodeOfTakhfifPardakht", "7010002");
                        }
                        var crrTakhfif = m_SarfaslDA.GetSarfaslByCode(crrCode);

                       
                        string ct = "تخفیف";
                        if (crrCode != "7010002")
                        {
                            ct = crrTakhfif.SarfaslName;
                        }
                        SanadDetail_Data.CommentLine += "- " + ct + " ";
                    }
                    SanadDetail_Data.TypeLine = "S";
                    Sanad_Data.SanadDetails.Add(SanadDetail_Data);

                    // Every amount line in this case sits on the Bes side, opposite the customer's
                    // Bed line above.
                    if (AutoMali_Data.MNaghd > 0)
                    {
                        SanadDetail_Data = new SanadDetailDATA();

                        SanadDetail_Data.Col_Code = AutoMali_Data.theCasch.Col_Code;
                        SanadDetail_Data.Moien_Code = AutoMali_Data.theCasch.Moien_Code;
                        SanadDetail_Data.Tafzili_Code = AutoMali_Data.theCasch.Tafzili_Code;
                      
                        SanadDetail_Data.Bed = 0;
                        SanadDetail_Data.Bes = AutoMali_Data.MNaghd;
                        SanadDetail_Data.CommentLine = "پرداخت به " + AutoMali_Data.theCustomer.FirstName + "  " + AutoMali_Data.theCustomer.LastName;
                        SanadDetail_Data.TypeLine = "Z";
                        Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                    }

                    if (AutoMali_Data.Bon > 0)
                    {
                        SanadDetail_Data = new SanadDetailDATA();

                        SanadDetail_Data.Col_Code = AutoMali_Data.TheSarfaslForBon.Col_Code;
                        SanadDetail_Data.Moien_Code = AutoMali_Data.TheSarfaslForBon.Moien_Code;
                        SanadDetail_Data.Tafzili_Code = AutoMali_Data.TheSarfaslForBon.Tafzili_Code;

                        SanadDetail_Data.Bed = 0;
                        SanadDetail_Data.Bes = AutoMali_Data.Bon;
                        SanadDetail_Data.CommentLine = "پرداخت به " + AutoMali_Data.theCustomer.FirstName + "  " + AutoMali_Data.theCustomer.LastName;
                        SanadDetail_Data.TypeLine = "Z";
                        Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                    }

                    // Same single-or-per-card choice as in case 4, but on the Bes side.
                    if (AutoMali_Data.MCart > 0)
                    {
                        if (AutoMali_Data.TheMultiCardInSanad.Count==0)
                        {
                            SanadDetail_Data = new SanadDetailDATA();

                            SanadDetail_Data.Col_Code = AutoMali_Data.TheBankAccountPos.Col_Code;
                            SanadDetail_Data.Moien_Code = AutoMali_Data.TheBankAccountPos.Moien_Code;
                            SanadDetail_Data.Tafzili_Code = AutoMali_Data.TheBankAccountPos.Tafzili_Code;

                            SanadDetail_Data.Bed = 0;
                            SanadDetail_Data.Bes = AutoMali_Data.MCart;
                            SanadDetail_Data.CommentLine = "پرداخت به " + AutoMali_Data.theCustomer.FirstName + "  " + AutoMali_Data.theCustomer.LastName+ " - POS";
                            SanadDetail_Data.TypeLine = "Z";
                            Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                        }
                        else
                        {
                            BankAccountsDA crrBankAccountDA=new BankAccountsDA();
                            for (int i = 0; i < AutoMali_Data.TheMultiCardInSanad.Count; i++)
                            {
                                SanadDetail_Data = new SanadDetailDATA();
                                BankAccountsDATA crrBank=crrBankAccountDA.GetById(AutoMali_Data.TheMultiCardInSanad[i].AccountId);
                                SanadDetail_Data.Col_Code = crrBank.Col_Code;
                                SanadDetail_Data.Moien_Code = crrBank.Moien_Code;
                                SanadDetail_Data.Tafzili_Code = crrBank.Tafzili_Code;

                                SanadDetail_Data.Bed = 0;
                                SanadDetail_Data.Bes = AutoMali_Data.TheMultiCardInSanad[i].Price;
                                SanadDetail_Data.CommentLine = "پرداخت به " + AutoMali_Data.theCustomer.FirstName + "  " + AutoMali_Data.theCustomer.LastName + "  - POS";
                                SanadDetail_Data.TypeLine = "Z";
                                Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                            }
                        }
                      
                    }

                    // Each check's theAccountSource is loaded from AccountIdSource and stored on
                    // the check object itself. Its AsnadPardakhtani codes and Price then form one
                    // Bes line, so checks of 100, 200 and 50 add three lines totalling 350.
                    for (int i = 0; i < AutoMali_Data.theCheck.Count; i++)
                    {
                          AutoMali_Data.theCheck[i].theAccountSource = m_BankAccountsDA.GetById(AutoMali_Data.theCheck[i].AccountIdSource);

                            SanadDetail_Data = new SanadDetailDATA();
                            SanadDetail_Data.Col_Code = AutoMali_Data.theCheck[i].theAccountSource.AsnadPardakhtaniColCode;
                            SanadDetail_Data.Moien_Code = AutoMali_Data.theCheck[i].theAccountSource.AsnadPardakhtaniMoienCode;
                            SanadDetail_Data.Tafzili_Code = AutoMali_Data.theCheck[i].theAccountSource.AsnadPardakhtaniTafziliCode;

                            SanadDetail_Data.Bed = 0;
                            SanadDetail_Data.Bes = AutoMali_Data.theCheck[i].Price;
                            // The text is built by appending to the new line's initial CommentLine
                            // rather than by assigning it.
                            SanadDetail_Data.CommentLine += "پرداخت چک ";
                            SanadDetail_Data.CommentLine += "به " + AutoMali_Data.theCustomer.FirstName + "  " + AutoMali_Data.theCustomer.LastName;
                            SanadDetail_Data.TypeLine = "Z";
                            Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                        

                    }

                    // The discount is on the Bes side here, matching the customer being on Bed. It
                    // reads the same setting and fallback as the comment step above, and either
                    // read may write the fallback.
                    if (AutoMali_Data.MDiscount>0)
                    {
                        string crrCode = m_SoftwareSettingDA.GetStringByName("SarfaslCodeOfTakhfifPardakht");
                        if (crrCode == "")
                        {
                            crrCode = "7010002";
                            m_SoftwareSettingDA.UpdateString("SarfaslCodeOfTakhfifPardakht", "7010002");
                        }
                        var crrTakhfif = m_SarfaslDA.GetSarfaslByCode(crrCode);

                        SanadDetail_Data = new SanadDetailDATA();

                       
                        SanadDetail_Data.Col_Code = crrTakhfif.Col_Code;
                        SanadDetail_Data.Moien_Code = crrTakhfif.Moien_Code;
                        SanadDetail_Data.Tafzili_Code = crrTakhfif.Tafzili_Code;
                        
                        SanadDetail_Data.Bed = 0;
                        SanadDetail_Data.Bes = AutoMali_Data.MDiscount;
                        string ct = "تخفیف";
                        if (crrCode != "7010002")
                        {
                            ct = crrTakhfif.SarfaslName;
                        }
                        SanadDetail_Data.CommentLine = "دریافت "+ct+" از " + AutoMali_Data.theCustomer.FirstName + "  " + AutoMali_Data.theCustomer.LastName;
                        SanadDetail_Data.TypeLine = "Z";
                        Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                    }


                    // CheckKharji gets one Bes line on the fixed codes 104 / 0001, separate from
                    // the theCheck lines.
                    if (AutoMali_Data.CheckKharji>0)
                    {
                        SanadDetail_Data=new SanadDetailDATA();
                        SanadDetail_Data.Col_Code="104";
						SanadDetail_Data.Moien_Code="0001";
						SanadDetail_Data.Tafzili_Code="";
						SanadDetail_Data.Bed=0;
						SanadDetail_Data.Bes=AutoMali_Data.CheckKharji;
						SanadDetail_Data.CommentLine="چک خرجی به "+AutoMali_Data.theCustomer.FirstName+"  "+AutoMali_Data.theCustomer.LastName;
						SanadDetail_Data.TypeLine="Z";
						Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                    }
                    if (NewMode)
                    {
                        crrSanadId = m_SanadDA.Insert(Sanad_Data, AutoMali_Data);
                    }
                    else
                    {
                        m_SanadDA.Update(Sanad_Data, AutoMali_Data, out UpdateError);
                        if (UpdateError == -1)
                        {
                            XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        }
                        else if (UpdateError != 0)
                        {
                            XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                    }

                    break;
                }
                #endregion

                    #region
                // Money sent by theCustomer into theToBankAccount: Bed MNaghd on the bank account
                // and Bes MNaghd on the customer. Both lines are added with no amount check.
                case 6:
                    {

                        SanadDetail_Data = new SanadDetailDATA();
                  
                        SanadDetail_Data.Col_Code = AutoMali_Data.theToBankAccount.Col_Code;
                        SanadDetail_Data.Moien_Code = AutoMali_Data.theToBankAccount.Moien_Code;
                        SanadDetail_Data.Tafzili_Code = AutoMali_Data.theToBankAccount.Tafzili_Code;

                        SanadDetail_Data.Bed = AutoMali_Data.MNaghd;
                        SanadDetail_Data.Bes = 0;
                        SanadDetail_Data.CommentLine = " دریافت حواله از " + AutoMali_Data.theCustomer.FirstName + " " + AutoMali_Data.theCustomer.LastName;
                        SanadDetail_Data.TypeLine = "Z";
                        Sanad_Data.SanadDetails.Add(SanadDetail_Data);

                        SanadDetail_Data = new SanadDetailDATA();
                        // Customer codes are chosen as in case 4: Bes codes first, Bed codes when
                        // Col_Code_Bes is empty.
                        if (AutoMali_Data.theCustomer.Col_Code_Bes != "")
                        {
                            SanadDetail_Data.Col_Code = AutoMali_Data.theCustomer.Col_Code_Bes;
                            SanadDetail_Data.Moien_Code = AutoMali_Data.theCustomer.Moien_Code_Bes;
                            SanadDetail_Data.Tafzili_Code = AutoMali_Data.theCustomer.Tafzili_Code_Bes;
                        }
                        else
                        {
                            SanadDetail_Data.Col_Code = AutoMali_Data.theCustomer.Col_Code_Bed;
                            SanadDetail_Data.Moien_Code = AutoMali_Data.theCustomer.Moien_Code_Bed;
                            SanadDetail_Data.Tafzili_Code = AutoMali_Data.theCustomer.Tafzili_Code_Bed;
                        }

                       

                        SanadDetail_Data.Bed = 0;
                        SanadDetail_Data.Bes = AutoMali_Data.MNaghd;
                        string st = "";
                        if (AutoMali_Data.theToBankAccount.Jari_Hasaneh)
                        {
                            st = "جاری";
                        }
                        else
                        {
                            st = "قرض الحسنه";
                        }
                        SanadDetail_Data.CommentLine = "دریافت حواله واریزی به بانک " + AutoMali_Data.theToBankAccount.theBank.BankName + " " + st + " " + AutoMali_Data.theToBankAccount.AccountNumber;
                        SanadDetail_Data.TypeLine = "S";
                        Sanad_Data.SanadDetails.Add(SanadDetail_Data);


                        if (NewMode)
                        {
                            crrSanadId = m_SanadDA.Insert(Sanad_Data, AutoMali_Data);
                        }
                        else
                        {
                            m_SanadDA.Update(Sanad_Data, AutoMali_Data, out UpdateError);
                            if (UpdateError == -1)
                            {
                                XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            }
                            else if (UpdateError != 0)
                            {
                                XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            }
                        }

                        break;
                    }
                #endregion

                #region
                // Payment charged to theFromSarfasl. A Bed line on that account carries
                // TotalPrice, followed by Bes lines for MNaghd on theCasch, MCart (single or per
                // card), each check in theCheck and CheckKharji. MCheck is read only for the
                // comment text.
                case 7:
                {

                    SanadDetail_Data = new SanadDetailDATA();
                    SanadDetail_Data.Col_Code = AutoMali_Data.theFromSarfasl.Col_Code;
                    SanadDetail_Data.Moien_Code = AutoMali_Data.theFromSarfasl.Moien_Code;
                    SanadDetail_Data.Tafzili_Code = AutoMali_Data.theFromSarfasl.Tafzili_Code;
                    // Only this line carries an expense center, taken from MHazinehId. The Bes
                    // lines leave ExpenseCenterId unset.
                    SanadDetail_Data.ExpenseCenterId = AutoMali_Data.MHazinehId;
                    SanadDetail_Data.Bed = AutoMali_Data.TotalPrice;
                    SanadDetail_Data.Bes = 0;
                    SanadDetail_Data.CommentLine = "پرداخت بصورت ";
                    if (AutoMali_Data.MNaghd>0)
                    {
                        SanadDetail_Data.CommentLine += "نقد ";
                    }
                    if (AutoMali_Data.MCart > 0)
                    {
                        SanadDetail_Data.CommentLine += "- POS ";
                    }
                    if (AutoMali_Data.MCheck>0)
                    {
                        SanadDetail_Data.CommentLine += "چک ";
                    }
                    if (AutoMali_Data.CheckKharji>0)
                    {
                        SanadDetail_Data.CommentLine += "پرداخت چک چک خرجی";
                    }
                    SanadDetail_Data.TypeLine = "S";
                    Sanad_Data.SanadDetails.Add(SanadDetail_Data);

                    if (AutoMali_Data.MNaghd > 0)
                    {
                        SanadDetail_Data = new SanadDetailDATA();
                        SanadDetail_Data.Col_Code = AutoMali_Data.theCasch.Col_Code;
                        SanadDetail_Data.Moien_Code = AutoMali_Data.theCasch.Moien_Code;
                        SanadDetail_Data.Tafzili_Code = AutoMali_Data.theCasch.Tafzili_Code;
                        SanadDetail_Data.Bed = 0;
                        SanadDetail_Data.Bes = AutoMali_Data.MNaghd;
                        SanadDetail_Data.CommentLine = "پرداخت " + AutoMali_Data.theFromSarfasl.SarfaslName;
                        SanadDetail_Data.TypeLine = "Z";
                        Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                    }

                    if (AutoMali_Data.MCart > 0)
                    {
                        // Same single-or-per-card choice as in cases 4 and 5, on the Bes side.
                        if (AutoMali_Data.TheMultiCardInSanad.Count==0)
                        {
                            SanadDetail_Data = new SanadDetailDATA();

                            SanadDetail_Data.Col_Code = AutoMali_Data.TheBankAccountPos.Col_Code;
                            SanadDetail_Data.Moien_Code = AutoMali_Data.TheBankAccountPos.Moien_Code;
                            SanadDetail_Data.Tafzili_Code = AutoMali_Data.TheBankAccountPos.Tafzili_Code;
                            SanadDetail_Data.Bed = 0;
                            SanadDetail_Data.Bes = AutoMali_Data.MCart;
                            SanadDetail_Data.CommentLine = "پرداخت به " + AutoMali_Data.theFromSarfasl.SarfaslName+" - POS";
                            SanadDetail_Data.TypeLine = "Z";
                            Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                        }
                        else
                        {
                            BankAccountsDA crrBankAccountDA = new BankAccountsDA();
                            for (int i = 0; i < AutoMali_Data.TheMultiCardInSanad.Count; i++)
                            {
                                SanadDetail_Data = new SanadDetailDATA();
                                BankAccountsDATA crrBank =
                                    crrBankAccountDA.GetById(AutoMali_Data.TheMultiCardInSanad[i].AccountId);
                                SanadDetail_Data.Col_Code = crrBank.Col_Code;
                                SanadDetail_Data.Moien_Code = crrBank.Moien_Code;
                                SanadDetail_Data.Tafzili_Code = crrBank.Tafzili_Code;

                                SanadDetail_Data.Bed = 0;
                                SanadDetail_Data.Bes = AutoMali_Data.TheMultiCardInSanad[i].Price;
                                SanadDetail_Data.CommentLine = "پرداخت به " + AutoMali_Data.theFromSarfasl.SarfaslName + "  - POS";
                                SanadDetail_Data.TypeLine = "Z";
                                Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                            }
                        }
                      
                    }

                    // Same per-check lookup as in case 5, writing theAccountSource back onto each
                    // check before its codes are used.
                    for (int i = 0; i < AutoMali_Data.theCheck.Count; i++)
                    {
                        AutoMali_Data.theCheck[i].theAccountSource = m_BankAccountsDA.GetById(AutoMali_Data.theCheck[i].AccountIdSource);

                            SanadDetail_Data = new SanadDetailDATA();
                            SanadDetail_Data.Col_Code = AutoMali_Data.theCheck[i].theAccountSource.AsnadPardakhtaniColCode;
                            SanadDetail_Data.Moien_Code = AutoMali_Data.theCheck[i].theAccountSource.AsnadPardakhtaniMoienCode;
                            SanadDetail_Data.Tafzili_Code = AutoMali_Data.theCheck[i].theAccountSource.AsnadPardakhtaniTafziliCode;
                            SanadDetail_Data.Bed = 0;
                            SanadDetail_Data.Bes = AutoMali_Data.theCheck[i].Price;
                            SanadDetail_Data.CommentLine += "پرداخت چک ";
                            SanadDetail_Data.CommentLine += "به " + AutoMali_Data.theFromSarfasl.SarfaslName;
                            SanadDetail_Data.TypeLine = "Z";
                            Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                       
                    }

                    if (AutoMali_Data.CheckKharji>0)
                    {
                        SanadDetail_Data=new SanadDetailDATA();
                        SanadDetail_Data.Col_Code="104";
						SanadDetail_Data.Moien_Code="0001";
						SanadDetail_Data.Tafzili_Code="";
						SanadDetail_Data.Bed=0;
						SanadDetail_Data.Bes=AutoMali_Data.CheckKharji;
						SanadDetail_Data.CommentLine="چک خرجی بابت "+AutoMali_Data.theFromSarfasl.SarfaslName;
						SanadDetail_Data.TypeLine="Z";
						Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                    }
                    if (NewMode)
                    {
                        crrSanadId = m_SanadDA.Insert(Sanad_Data, AutoMali_Data);
                    }
                    else
                    {
                        m_SanadDA.Update(Sanad_Data, AutoMali_Data, out UpdateError);
                        if (UpdateError == -1)
                        {
                            XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        }
                        else if (UpdateError != 0)
                        {
                            XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                    }

                    break;
                }
                #endregion

                    #region 8
                // Receipt credited to theFromSarfasl. Bed lines are added for positive MNaghd on
                // theCasch, MCart (single or per card) and MCheck on 104 / 0001, then one Bes line
                // on theFromSarfasl carries TotalPrice. Bon, MDiscount and CheckKharji are not
                // posted in this case.
                case 8:
                {

                  
                      
                            if (AutoMali_Data.MNaghd > 0)
                            {
                                SanadDetail_Data = new SanadDetailDATA();

                                SanadDetail_Data.Col_Code = AutoMali_Data.theCasch.Col_Code;
                                SanadDetail_Data.Moien_Code = AutoMali_Data.theCasch.Moien_Code;
                                SanadDetail_Data.Tafzili_Code = AutoMali_Data.theCasch.Tafzili_Code;
                          
                                SanadDetail_Data.Bed = AutoMali_Data.MNaghd;
                                SanadDetail_Data.Bes = 0;
                                SanadDetail_Data.CommentLine = "دریافت " + AutoMali_Data.theFromSarfasl.SarfaslName;
                                SanadDetail_Data.TypeLine = "Z";
                                Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                            }

                            if (AutoMali_Data.MCart > 0)
                            {
                                // Single card on TheBankAccountPos when the list is empty,
                                // otherwise one Bed line per entry on its own account with its own
                                // Price.
                                if (AutoMali_Data.TheMultiCardInSanad.Count == 0)
                                {
                                    SanadDetail_Data = new SanadDetailDATA();

                                    SanadDetail_Data.Col_Code = AutoMali_Data.TheBankAccountPos.Col_Code;
                                    SanadDetail_Data.Moien_Code = AutoMali_Data.TheBankAccountPos.Moien_Code;
                                    SanadDetail_Data.Tafzili_Code = AutoMali_Data.TheBankAccountPos.Tafzili_Code;

                                    SanadDetail_Data.Bed = AutoMali_Data.MCart;
                                    SanadDetail_Data.Bes = 0;
                                    SanadDetail_Data.CommentLine = "دریافت از " + AutoMali_Data.theFromSarfasl.SarfaslName + "  - POS";
                                    SanadDetail_Data.TypeLine = "Z";
                                    Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                                }
                                else
                                {
                                    BankAccountsDA crrBankAccountDA = new BankAccountsDA();
                                    for (int i = 0; i < AutoMali_Data.TheMultiCardInSanad.Count; i++)
                                    {
                                        SanadDetail_Data = new SanadDetailDATA();
                                        BankAccountsDATA crrBank =
                                            crrBankAccountDA.GetById(AutoMali_Data.TheMultiCardInSanad[i].AccountId);
                                        SanadDetail_Data.Col_Code = crrBank.Col_Code;
                                        SanadDetail_Data.Moien_Code = crrBank.Moien_Code;
                                        SanadDetail_Data.Tafzili_Code = crrBank.Tafzili_Code;

                                        SanadDetail_Data.Bed = AutoMali_Data.TheMultiCardInSanad[i].Price;
                                        SanadDetail_Data.Bes = 0;
                                        SanadDetail_Data.CommentLine = "دریافت از " + AutoMali_Data.theFromSarfasl.SarfaslName + "  - POS";
                                        SanadDetail_Data.TypeLine = "Z";
                                        Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                                    }
                                }
                            }
                        
                        if (AutoMali_Data.MCheck>0)
                        {
                            SanadDetail_Data = new SanadDetailDATA();

                            SanadDetail_Data.Col_Code = "104";
                            SanadDetail_Data.Moien_Code = "0001";
                            SanadDetail_Data.Tafzili_Code = "";

                            SanadDetail_Data.Bed = AutoMali_Data.MCheck;
                            SanadDetail_Data.Bes = 0;
                            SanadDetail_Data.CommentLine = "دریافت " + AutoMali_Data.theFromSarfasl.SarfaslName + " دریافت چک ";
                            SanadDetail_Data.TypeLine = "Z";
                            Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                        }

                        // The closing line puts TotalPrice on Bes. With MNaghd 400 and MCheck 100
                        // the debits total 500, so they match only when TotalPrice is 500.
                        SanadDetail_Data = new SanadDetailDATA();
                        SanadDetail_Data.Col_Code =AutoMali_Data.theFromSarfasl.Col_Code;
                        SanadDetail_Data.Moien_Code = AutoMali_Data.theFromSarfasl.Moien_Code;
                        SanadDetail_Data.Tafzili_Code = AutoMali_Data.theFromSarfasl.Tafzili_Code;
                        SanadDetail_Data.Bed = 0;
                        SanadDetail_Data.Bes = AutoMali_Data.TotalPrice;
                        SanadDetail_Data.CommentLine = "دریافت بصورت ";
                        if (AutoMali_Data.MNaghd>0)
                        {
                            SanadDetail_Data.CommentLine += "نقد ";
                        }
                        if (AutoMali_Data.MCart > 0)
                        {
                            SanadDetail_Data.CommentLine += "- POS ";
                        }
                        if (AutoMali_Data.MCheck>0)
                        {
                            SanadDetail_Data.CommentLine += "چک ";
                        }
                        SanadDetail_Data.TypeLine = "S";
                        Sanad_Data.SanadDetails.Add(SanadDetail_Data);

                        if (NewMode)
                        {
                            crrSanadId = m_SanadDA.Insert(Sanad_Data, AutoMali_Data);
                        }
                        else
                        {
                            m_SanadDA.Update(Sanad_Data, AutoMali_Data, out UpdateError);
                            if (UpdateError == -1)
                            {
                                XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            }
                            else if (UpdateError != 0)
                            {
                                XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            }
                        }

                        break;
                    }
                #endregion

                    #region 9
                // Withdrawal charged to theFromSarfasl. A Bed line on it carries TotalPrice,
                // followed by Bes lines for MNaghd on theCasch, Bon on TheSarfaslForBon, MCart,
                // each check in theCheck and CheckKharji.
                case 9:
                    {

                        SanadDetail_Data = new SanadDetailDATA();
                        SanadDetail_Data.Col_Code = AutoMali_Data.theFromSarfasl.Col_Code;
                        SanadDetail_Data.Moien_Code = AutoMali_Data.theFromSarfasl.Moien_Code;
                        SanadDetail_Data.Tafzili_Code = AutoMali_Data.theFromSarfasl.Tafzili_Code;

                        SanadDetail_Data.Bed = AutoMali_Data.TotalPrice;
                        SanadDetail_Data.Bes = 0;
                        SanadDetail_Data.CommentLine = "برداشت "+AutoMali_Data.theFromSarfasl.SarfaslName+" بصورت ";
                        if (AutoMali_Data.MNaghd > 0)
                        {
                            SanadDetail_Data.CommentLine += "نقد ";
                        }
                        if (AutoMali_Data.Bon>0)
                        {
                            SanadDetail_Data.CommentLine += " بُن ";
                        }
                        if (AutoMali_Data.MCart>0)
                        {
                            SanadDetail_Data.CommentLine += "- POS ";
                        }
                        if (AutoMali_Data.MCheck > 0)
                        {
                            SanadDetail_Data.CommentLine += "چک ";
                        }
                        if (AutoMali_Data.CheckKharji > 0)
                        {
                            SanadDetail_Data.CommentLine += "پرداخت چک ";
                        }
                        SanadDetail_Data.TypeLine = "S";
                        
                        Sanad_Data.SanadDetails.Add(SanadDetail_Data);

                        if (AutoMali_Data.MNaghd > 0)
                        {
                            SanadDetail_Data = new SanadDetailDATA();
                            SanadDetail_Data.Col_Code = AutoMali_Data.theCasch.Col_Code;
                            SanadDetail_Data.Moien_Code = AutoMali_Data.theCasch.Moien_Code;
                            SanadDetail_Data.Tafzili_Code = AutoMali_Data.theCasch.Tafzili_Code;
                  
                            SanadDetail_Data.Bed = 0;
                            SanadDetail_Data.Bes = AutoMali_Data.MNaghd;
                            SanadDetail_Data.CommentLine = "برداشت " + AutoMali_Data.theFromSarfasl.SarfaslName;
                            SanadDetail_Data.TypeLine = "Z";
                            Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                        }

                        if (AutoMali_Data.Bon > 0)
                        {
                            SanadDetail_Data = new SanadDetailDATA();
                            SanadDetail_Data.Col_Code = AutoMali_Data.TheSarfaslForBon.Col_Code;
                            SanadDetail_Data.Moien_Code = AutoMali_Data.TheSarfaslForBon.Moien_Code;
                            SanadDetail_Data.Tafzili_Code = AutoMali_Data.TheSarfaslForBon.Tafzili_Code;

                            SanadDetail_Data.Bed = 0;
                            SanadDetail_Data.Bes = AutoMali_Data.Bon;
                            SanadDetail_Data.CommentLine = "برداشت " + AutoMali_Data.theFromSarfasl.SarfaslName;
                            SanadDetail_Data.TypeLine = "Z";
                            Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                        }

                        if (AutoMali_Data.MCart > 0)
                        {
                            // Same card handling as the other paying cases: one line on
                            // TheBankAccountPos, or one line per entry of TheMultiCardInSanad.
                            if (AutoMali_Data.TheMultiCardInSanad.Count == 0)
                            {
                                SanadDetail_Data = new SanadDetailDATA();

                                SanadDetail_Data.Col_Code = AutoMali_Data.TheBankAccountPos.Col_Code;
                                SanadDetail_Data.Moien_Code = AutoMali_Data.TheBankAccountPos.Moien_Code;
                                SanadDetail_Data.Tafzili_Code = AutoMali_Data.TheBankAccountPos.Tafzili_Code;

                                SanadDetail_Data.Bed = 0;
                                SanadDetail_Data.Bes = AutoMali_Data.MCart;
                                SanadDetail_Data.CommentLine = "پرداخت به " + AutoMali_Data.theFromSarfasl.SarfaslName + " - POS";
                                SanadDetail_Data.TypeLine = "Z";
                                Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                            }
                            else
                            {
                                BankAccountsDA crrBankAccountDA = new BankAccountsDA();
                                for (int i = 0; i < AutoMali_Data.TheMultiCardInSanad.Count; i++)
                                {
                                    SanadDetail_Data = new SanadDetailDATA();
                                    BankAccountsDATA crrBank =
                                        crrBankAccountDA.GetById(AutoMali_Data.TheMultiCardInSanad[i].AccountId);
                                    SanadDetail_Data.Col_Code = crrBank.Col_Code;
                                    SanadDetail_Data.Moien_Code = crrBank.Moien_Code;
                                    SanadDetail_Data.Tafzili_Code = crrBank.Tafzili_Code;

                                    SanadDetail_Data.Bed = 0;
                                    SanadDetail_Data.Bes = AutoMali_Data.TheMultiCardInSanad[i].Price;
                                    SanadDetail_Data.CommentLine = "پرداخت به " + AutoMali_Data.theFromSarfasl.SarfaslName + "  - POS";
                                    SanadDetail_Data.TypeLine = "Z";
                                    Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                                }
                            }

                        }

                        // Unlike cases 5 and 7, the check line's comment is assigned here rather
                        // than appended.
                        for (int i = 0; i < AutoMali_Data.theCheck.Count; i++)
                        {
                            AutoMali_Data.theCheck[i].theAccountSource = m_BankAccountsDA.GetById(AutoMali_Data.theCheck[i].AccountIdSource);

                            SanadDetail_Data = new SanadDetailDATA();
                            SanadDetail_Data.Col_Code = AutoMali_Data.theCheck[i].theAccountSource.AsnadPardakhtaniColCode;
                            SanadDetail_Data.Moien_Code = AutoMali_Data.theCheck[i].theAccountSource.AsnadPardakhtaniMoienCode;
                            SanadDetail_Data.Tafzili_Code = AutoMali_Data.theCheck[i].theAccountSource.AsnadPardakhtaniTafziliCode;
                            SanadDetail_Data.Bed = 0;
                            SanadDetail_Data.Bes = AutoMali_Data.theCheck[i].Price;
                            SanadDetail_Data.CommentLine = "برداشت " + AutoMali_Data.theFromSarfasl.SarfaslName + " پرداخت چک ";
                            SanadDetail_Data.TypeLine = "Z";
                            Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                        }

                        if (AutoMali_Data.CheckKharji>0)
                        {
                            SanadDetail_Data = new SanadDetailDATA();
                            SanadDetail_Data.Col_Code = "104";
                            SanadDetail_Data.Moien_Code = "0001";
                            SanadDetail_Data.Tafzili_Code = "";
                            SanadDetail_Data.Bed = 0;
                            SanadDetail_Data.Bes = AutoMali_Data.CheckKharji;
                            SanadDetail_Data.CommentLine ="چک خرجی بابت برداشت " + AutoMali_Data.theFromSarfasl.SarfaslName;
                            SanadDetail_Data.TypeLine = "Z";
                            Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                        }


                        if (NewMode)
                        {
                            crrSanadId = m_SanadDA.Insert(Sanad_Data, AutoMali_Data);
                        }
                        else
                        {
                            m_SanadDA.Update(Sanad_Data, AutoMali_Data, out UpdateError);
                            if (UpdateError == -1)
                            {
                                XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            }
                            else if (UpdateError != 0)
                            {
                                XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            }
                        }

                        break;
                    }
                #endregion

                    #region 10
                // Bank payment for theFromSarfasl: Bed MNaghd on theFromSarfasl and Bes MNaghd on
                // theFromBankAccount. Only MNaghd is used, and both lines are added with no amount
                // check.
                case 10:
                    {

                        SanadDetail_Data = new SanadDetailDATA();
                        SanadDetail_Data.Col_Code = AutoMali_Data.theFromSarfasl.Col_Code;
                        SanadDetail_Data.Moien_Code = AutoMali_Data.theFromSarfasl.Moien_Code;
                        SanadDetail_Data.Tafzili_Code = AutoMali_Data.theFromSarfasl.Tafzili_Code;

                        SanadDetail_Data.Bed = AutoMali_Data.MNaghd;
                        SanadDetail_Data.Bes = 0;
                        string st = "";
                        if (AutoMali_Data.theFromBankAccount.Jari_Hasaneh)
                        {
                            st = "جاری";
                        }
                        else
                        {
                            st = "قرض الحسنه";
                        }
                        SanadDetail_Data.CommentLine = "دریافت از بانک " + AutoMali_Data.theFromBankAccount.theBank.BankName + " " + st + " " + AutoMali_Data.theFromBankAccount.AccountNumber;
                        SanadDetail_Data.TypeLine = "S";
                        Sanad_Data.SanadDetails.Add(SanadDetail_Data);

                        SanadDetail_Data = new SanadDetailDATA();
                        SanadDetail_Data.Col_Code = AutoMali_Data.theFromBankAccount.Col_Code;
                        SanadDetail_Data.Moien_Code = AutoMali_Data.theFromBankAccount.Moien_Code;
                        SanadDetail_Data.Tafzili_Code = AutoMali_Data.theFromBankAccount.Tafzili_Code;

                        SanadDetail_Data.Bed = 0;
                        SanadDetail_Data.Bes = AutoMali_Data.MNaghd;
                        SanadDetail_Data.CommentLine = "پرداخت بابت " + AutoMali_Data.theFromSarfasl.SarfaslName;
                        SanadDetail_Data.TypeLine = "Z";
                        Sanad_Data.SanadDetails.Add(SanadDetail_Data);


                        if (NewMode)
                        {
                            crrSanadId = m_SanadDA.Insert(Sanad_Data, AutoMali_Data);
                        }
                        else
                        {
                            m_SanadDA.Update(Sanad_Data, AutoMali_Data, out UpdateError);
                            if (UpdateError == -1)
                            {
                                XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            }
                            else if (UpdateError != 0)
                            {
                                XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            }
                        }

                        break;
                    }
                #endregion
                    
                    #region 11
                // Investment entry. Bed lines go on theFromSarfasl for MNaghd, on TheSarfaslForBon
                // for Bon and on 104 / 0001 for MCheck, each only when positive. One closing Bes
                // line on theToSarfasl carries TotalPrice.
                case 11:
                    {

                      
                     
                            if (AutoMali_Data.MNaghd > 0)
                            {
                                SanadDetail_Data = new SanadDetailDATA();

                                SanadDetail_Data.Col_Code = AutoMali_Data.theFromSarfasl.Col_Code;
                                SanadDetail_Data.Moien_Code = AutoMali_Data.theFromSarfasl.Moien_Code;
                                SanadDetail_Data.Tafzili_Code = AutoMali_Data.theFromSarfasl.Tafzili_Code;

                                SanadDetail_Data.Bed = AutoMali_Data.MNaghd;
                                SanadDetail_Data.Bes = 0;
                                SanadDetail_Data.CommentLine = "سرمایه گذاری " + AutoMali_Data.theToSarfasl.SarfaslName;
                                SanadDetail_Data.TypeLine = "Z";
                                Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                            }

                            if (AutoMali_Data.Bon>0)
                            {
                                SanadDetail_Data = new SanadDetailDATA();

                                SanadDetail_Data.Col_Code = AutoMali_Data.TheSarfaslForBon.Col_Code;
                                SanadDetail_Data.Moien_Code = AutoMali_Data.TheSarfaslForBon.Moien_Code;
                                SanadDetail_Data.Tafzili_Code = AutoMali_Data.TheSarfaslForBon.Tafzili_Code;

                                SanadDetail_Data.Bed = AutoMali_Data.Bon;
                                SanadDetail_Data.Bes = 0;
                                SanadDetail_Data.CommentLine = "سرمایه گذاری " + AutoMali_Data.theToSarfasl.SarfaslName;
                                SanadDetail_Data.TypeLine = "Z";
                                Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                            }

                            if (AutoMali_Data.MCheck > 0)
                            {
                                SanadDetail_Data = new SanadDetailDATA();

                                SanadDetail_Data.Col_Code = "104";
                                SanadDetail_Data.Moien_Code = "0001";
                                SanadDetail_Data.Tafzili_Code = "";

                                SanadDetail_Data.Bed = AutoMali_Data.MCheck;
                                SanadDetail_Data.Bes = 0;
                                SanadDetail_Data.CommentLine = "سرمایه گذاری در "+AutoMali_Data.theFromSarfasl.SarfaslName+" - "+AutoMali_Data.theToSarfasl.SarfaslName + " دریافت چک ";
                                SanadDetail_Data.TypeLine = "Z";
                                Sanad_Data.SanadDetails.Add(SanadDetail_Data);
                            }
                        

                        // Markers for cash, Bon and check are appended after the account name,
                        // each with a leading separator.
                        SanadDetail_Data = new SanadDetailDATA();
                        SanadDetail_Data.Col_Code = AutoMali_Data.theToSarfasl.Col_Code;
                        SanadDetail_Data.Moien_Code = AutoMali_Data.theToSarfasl.Moien_Code;
                        SanadDetail_Data.Tafzili_Code = AutoMali_Data.theToSarfasl.Tafzili_Code;
                        SanadDetail_Data.Bed = 0;
                        SanadDetail_Data.Bes = AutoMali_Data.TotalPrice;
                        SanadDetail_Data.CommentLine = "سرمایه گذاری در " + AutoMali_Data.theFromSarfasl.SarfaslName;
                        if (AutoMali_Data.MNaghd > 0)
                        {
                            SanadDetail_Data.CommentLine += " - نقد";
                        }
                        if (AutoMali_Data.Bon > 0)
                        {
                            SanadDetail_Data.CommentLine += " - بُن";
                        }
                        if (AutoMali_Data.MCheck > 0)
                        {
                            SanadDetail_Data.CommentLine += " - چک";
                        }
                        SanadDetail_Data.TypeLine = "S";
                        Sanad_Data.SanadDetails.Add(SanadDetail_Data);

                        if (NewMode)
                        {
                            crrSanadId = m_SanadDA.Insert(Sanad_Data, AutoMali_Data);
                        }
                        else
                        {
                            m_SanadDA.Update(Sanad_Data, AutoMali_Data, out UpdateError);
                            if (UpdateError == -1)
                            {
                                XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            }
                            else if (UpdateError != 0)
                            {
                                XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            }
                        }

                        break;
                    }
                #endregion
                    #region 12
                // Transfer sent from theFromBankAccount to theCustomer: Bed MNaghd on the
                // customer, preferring the Bed codes over the Bes codes, and Bes MNaghd on the
                // bank account. Both lines are added with no amount check.
                case 12:
                {

                    SanadDetail_Data = new SanadDetailDATA();
                    if (AutoMali_Data.theCustomer.Col_Code_Bed != "")
                    {
                        SanadDetail_Data.Col_Code = AutoMali_Data.theCustomer.Col_Code_Bed;
                        SanadDetail_Data.Moien_Code = AutoMali_Data.theCustomer.Moien_Code_Bed;
                        SanadDetail_Data.Tafzili_Code = AutoMali_Data.theCustomer.Tafzili_Code_Bed;
                    }
                    else
                    {
                        SanadDetail_Data.Col_Code = AutoMali_Data.theCustomer.Col_Code_Bes;
                        SanadDetail_Data.Moien_Code = AutoMali_Data.theCustomer.Moien_Code_Bes;
                        SanadDetail_Data.Tafzili_Code = AutoMali_Data.theCustomer.Tafzili_Code_Bes;
                    }

                    

                    SanadDetail_Data.Bed = AutoMali_Data.MNaghd;
                    SanadDetail_Data.Bes = 0;
                    string st = "";
                    if (AutoMali_Data.theFromBankAccount.Jari_Hasaneh)
                    {
                        st = "جاری";
                    }
                    else
                    {
                        st = "قرض الحسنه";
                    }
                    SanadDetail_Data.CommentLine = "ارسال حواله از بانک " + AutoMali_Data.theFromBankAccount.theBank.BankName + " " + st + " " + AutoMali_Data.theFromBankAccount.AccountNumber;
                    SanadDetail_Data.TypeLine = "S";
                    Sanad_Data.SanadDetails.Add(SanadDetail_Data);

                    SanadDetail_Data = new SanadDetailDATA();
                    SanadDetail_Data.Col_Code = AutoMali_Data.theFromBankAccount.Col_Code;
                    SanadDetail_Data.Moien_Code = AutoMali_Data.theFromBankAccount.Moien_Code;
                    SanadDetail_Data.Tafzili_Code = AutoMali_Data.theFromBankAccount.Tafzili_Code;

                    SanadDetail_Data.Bed = 0;
                    SanadDetail_Data.Bes = AutoMali_Data.MNaghd;
                    SanadDetail_Data.CommentLine = "ارسال حواله به " + AutoMali_Data.theCustomer.FirstName + " " + AutoMali_Data.theCustomer.LastName;
                    SanadDetail_Data.TypeLine = "Z";
                    Sanad_Data.SanadDetails.Add(SanadDetail_Data);


                    if (NewMode)
                    {
                        crrSanadId = m_SanadDA.Insert(Sanad_Data, AutoMali_Data);
                    }
                    else
                    {
                        m_SanadDA.Update(Sanad_Data, AutoMali_Data, out UpdateError);
                        if (UpdateError == -1)
                        {
                            XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        }
                        else if (UpdateError != 0)
                        {
                            XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                    }

                 
                    break;
                }
                #endregion
            }

            // A voucher changed or deleted by another user was not saved, so the dialog is
            // cancelled: nothing is printed and the caller does not go on as if it were saved.
            if (UpdateError != 0)
            {
                // Returning here skips the print step and leaves _SanadId unchanged.
                DialogResult = DialogResult.Cancel;
                return;
            }

            // A positive id means a Sanad was inserted or updated. In edit mode it is the existing
            // id even though Update was the call made.
            if (crrSanadId > 0)
            {
                _SanadId = crrSanadId;
                // The int stored under FewResidPrint for this machine, keyed by the trimmed
                // lower-case host name, is passed on as fewPrint and used as the print count. It
                // is not a printer name, whatever the variable is called.
                int PrinterName = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewResidPrint");
                // Printing runs when Printed is set with a positive count, or when PrintPreview is
                // set regardless of the count. Printed with a count of 0 and no preview prints
                // nothing.
                if ((AutoMali_Data.Printed && PrinterName>0) || AutoMali_Data.PrintPreview)
                {
                    bool DirectPrint = false;
                    if (AutoMali_Data.Printed)
                    {
                        DirectPrint = true;
                    }
                    PrintMyResidAutoMaliSanad(crrSanadId, DirectPrint, PrinterName);
                }
            }
        }

        /// <summary>
        /// Draws a fixed caption on every Stimulsoft page painted while this handler is attached.
        /// The text runs vertically and right-to-left without wrapping, aligned to the far edge
        /// inside ClientRectangle. The Tahoma size is 8 times the page Zoom, so a Zoom of 1.5 gives
        /// 12. The font and format are created and disposed on each paint.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            var crrFont = new Font("Tahoma", 8 * (float)sender.Zoom);
            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Far;
            format.Alignment = StringAlignment.Near;
            format.FormatFlags = StringFormatFlags.DirectionRightToLeft |
                                        StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", crrFont, System.Drawing.Brushes.Black,
                e.ClientRectangle, format);

            crrFont.Dispose();
            format.Dispose();
        }

        /// <summary>
        /// Detaches the static handler, so pages painted elsewhere after this form closes no longer
        /// get the caption and the static event no longer refers to this form.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }

        #region PrintMyResidAutoMaliSanad

/// <summary>
/// Fills the report for the saved Sanad, then shows or prints it. It loads the report data set for
/// the id, builds two text lines from SanadType and the incoming accounts, and reads the balance
/// for cases 4 and 5. It then uses either a user-saved design named in this machine's settings or
/// the built-in stiReport_AutoMaliResid. Preview takes precedence over printing.
/// </summary>
private void PrintMyResidAutoMaliSanad(int _SanadId,bool directPrint, int fewPrint)
{
    // The handler is taken off the static event before it is added, so each print keeps one
    // subscription; it is taken off again when the form closes.
    StiPage.PagePainting -= StiPage_PagePainting;
    StiPage.PagePainting += StiPage_PagePainting;
    // The report data is loaded from the store by id, after the save step.
    AutoMaliResid_DataSet Crr_AutoMaliResid_DataSet = m_SanadDA.FindResidAutoMaliSanadDataSet(_SanadId);
                  
                // Matn2 ends up as the line naming the parties and Matn3 as the closing sentence,
                // while Matn1 is scratch text reused to build each. _Mandeh stays 0 except for
                // SanadType 4 and 5.
                decimal _Mandeh;
                string Matn1 = "";
                string Matn2 = "";
                string Matn3 = "";
                _Mandeh = 0;
                switch (AutoMali_Data.SanadType)
                {
                    // Names both bank accounts, each as bank name, kind text and number. The kind
                    // text is chosen from Jari_Hasaneh separately for each account.
                    case 1:
                        {
                            Matn1 = "از بانک ";
                            Matn1 += AutoMali_Data.theFromBankAccount.theBank.BankName + " ";
                            if (AutoMali_Data.theFromBankAccount.Jari_Hasaneh)
                            {
                                Matn1 += "جاری ";
                            }
                            else
                            {
                                Matn1 += "پس انداز ";
                            }
                            Matn1 += AutoMali_Data.theFromBankAccount.AccountNumber + " ";
                            Matn1 += "به بانک ";
                            Matn1 += AutoMali_Data.theToBankAccount.theBank.BankName + " ";
                            if (AutoMali_Data.theToBankAccount.Jari_Hasaneh)
                            {
                                Matn1 += "جاری ";
                            }
                            else
                            {
                                Matn1 += "پس انداز ";
                            }
                            Matn1 += AutoMali_Data.theToBankAccount.AccountNumber;
                            // The built text moves to Matn2, and Matn1 is then reused for the
                            // closing sentence that becomes Matn3. Most cases follow this
                            // hand-off.
                            Matn2 = Matn1;
                            Matn1 = "";
                                Matn1 = "به شرح زیر واریز شد .";
                   
                            Matn3 = Matn1;
                            break;
                        }
                    case 2:
                        {
                            Matn1 = "از صندوق به بانک ";
                            Matn1 += AutoMali_Data.theFromBankAccount.theBank.BankName + " ";
                            if (AutoMali_Data.theFromBankAccount.Jari_Hasaneh)
                            {
                                Matn1 += "جاری ";
                            }
                            else
                            {
                                Matn1 += "پس انداز ";
                            }
                            Matn1 += AutoMali_Data.theFromBankAccount.AccountNumber;
                            Matn2 = Matn1;
                            Matn1 = "";
                            Matn1 = "به شرح زیر واریز شد .";
          
                            Matn3 = Matn1;
                            break;
                        }
                    case 3:
                        {
                            Matn1 = "از بانک ";
                            Matn1 += AutoMali_Data.theFromBankAccount.theBank.BankName + " ";
                            if (AutoMali_Data.theFromBankAccount.Jari_Hasaneh)
                            {
                                Matn1 += "جاری ";
                            }
                            else
                            {
                                Matn1 += "پس انداز ";
                            }
                            Matn1 += AutoMali_Data.theFromBankAccount.AccountNumber + " ";
                            Matn1 += "به صندوق ";
                            Matn2 = Matn1;
                            Matn1 = "";
                            Matn1 = "به شرح زیر واریز شد .";
            
                            Matn3 = Matn1;
                            break;
                        }
                    case 4:
                        {
                            Matn1 = "از ";
                            // TitleOfCustomer from the invoice print settings is placed before the
                            // customer's FullName.
                            Matn1 += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                            Matn1 += " ";
                            Matn1 += AutoMali_Data.theCustomer.FullName;
                            Matn2 = Matn1;
                            Matn1 = "";
                            Matn1 = "به شرح زیر دریافت شد .";
          
                            Matn3 = Matn1;
                            // The balance is read after the save, using the CustomerId in the
                            // incoming data.
                            _Mandeh = m_CustomerDA.RetMandehHesab(AutoMali_Data.CustomerId);
                            break;
                        }
                    case 5:
                        {
                            Matn1 = "به ";
                            Matn1 += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                            Matn1 += " ";
                            Matn1 += AutoMali_Data.theCustomer.FullName;
                            Matn2 = Matn1;
                            Matn1 = "";
                            Matn1 = "به شرح زیر پرداخت شد .";
                            
                            Matn3 = Matn1;
                            _Mandeh = m_CustomerDA.RetMandehHesab(AutoMali_Data.CustomerId);
                            break;
                        }
                    // Case 6 puts the customer in Matn2 and the receiving bank account in Matn3,
                    // and uses FirstName and LastName instead of FullName.
                    case 6:
                        {
                            Matn1 = "از ";
                            Matn1 += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                            Matn1 += " ";
                            Matn1 += AutoMali_Data.theCustomer.FirstName + " " + AutoMali_Data.theCustomer.LastName;
                            Matn2 = Matn1;
                            Matn1 = "";
                            Matn1 = "طی حواله دریافت و به بانک ";
                            Matn1 += AutoMali_Data.theToBankAccount.theBank.BankName + " ";
                            if (AutoMali_Data.theToBankAccount.Jari_Hasaneh)
                            {
                                Matn1 += "جاری ";
                            }
                            else
                            {
                                Matn1 += "پس انداز ";
                            }
                            Matn1 += AutoMali_Data.theToBankAccount.AccountNumber + " ";
                            Matn1 += "واریز گردید . ";
                            Matn3 = Matn1;
                            break;
                        }
                    // Cases 7 and 8 build the same Matn2 from theFromSarfasl and differ only in
                    // the closing sentence.
                    case 7:
                        {
                            Matn1 = "بابت  ";
                            Matn1 += AutoMali_Data.theFromSarfasl.SarfaslName;
                            Matn2 = Matn1;
                            Matn1 = "";
                            Matn1 = "به شرح زیر پرداخت شد .";
            
                            Matn3 = Matn1;
                            break;
                        }
                    case 8:
                        {
                            Matn1 = "بابت  ";
                            Matn1 += AutoMali_Data.theFromSarfasl.SarfaslName;
                            Matn2 = Matn1;
                            Matn1 = "";
                            Matn1 = "به شرح زیر دریافت شد .";
           
                            Matn3 = Matn1;
                            break;
                        }
                    case 9:
                        {
                            Matn1 = "توسط ";
                            Matn1 += AutoMali_Data.theFromSarfasl.SarfaslName;
                            Matn2 = Matn1;
                            Matn1 = "";
                            Matn1 = "به شرح زیر برداشت شد .";
            
                            Matn3 = Matn1;
                            break;
                        }
                    // Names the paying bank account followed by theFromSarfasl.
                    case 10:
                        {
                            Matn1 = "از بانک ";
                            Matn1 += AutoMali_Data.theFromBankAccount.theBank.BankName + " ";
                            if (AutoMali_Data.theFromBankAccount.Jari_Hasaneh)
                            {
                                Matn1 += "جاری ";
                            }
                            else
                            {
                                Matn1 += "پس انداز ";
                            }
                            Matn1 += AutoMali_Data.theFromBankAccount.AccountNumber + " ";
                            Matn1 += "بابت ";
                            Matn1 += AutoMali_Data.theFromSarfasl.SarfaslName;
                            Matn2 = Matn1;
                            Matn1 = "";
                            Matn1 = "به شرح زیر پرداخت شد .";
            
                            Matn3 = Matn1;
                            break;
                        }
                    // Case 11 puts theToSarfasl after the TitleOfCustomer text.
                    case 11:
                        {
                            Matn1 = "از ";
                            Matn1 += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                            Matn1 += " ";
                            Matn1 += AutoMali_Data.theToSarfasl.SarfaslName;
                            Matn2 = Matn1;
                            Matn1 = "";
                            Matn1 = "به شرح زیر سرمایه گذاری شد .";
              
                            Matn3 = Matn1;
                            break;
                        }
                    // Names the paying bank account, then the TitleOfCustomer text and the
                    // customer's FullName.
                    case 12:
                        {
                            Matn1 = "از بانک ";
                            Matn1 += AutoMali_Data.theFromBankAccount.theBank.BankName + " ";
                            if (AutoMali_Data.theFromBankAccount.Jari_Hasaneh)
                            {
                                Matn1 += "جاری ";
                            }
                            else
                            {
                                Matn1 += "پس انداز ";
                            }
                            Matn1 += AutoMali_Data.theFromBankAccount.AccountNumber + " ";
                            Matn1 += "به ";
                            Matn1 += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                            Matn1 += " ";
                            Matn1 += AutoMali_Data.theCustomer.FullName;
                            Matn2 = Matn1;
                            Matn1 = "";
                            Matn1 = "به شرح زیر حواله شد .";
             
                            Matn3 = Matn1;
                            break;
                        }
                }


                // The report design to use is a per-machine setting, keyed by the trimmed
                // lower-case host name.
                string CrrRepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "AutoMaliResid_RepDefaultName");
                // This is a static Stimulsoft designer setting, so it applies to every designer
                // opened later in the process.
                StiDesigner.DontAskSaveReport = true;



                // An empty name, or the default-design label after SafeFarsiStr, selects the
                // built-in report in the else branch. Any other name loads a saved user design.
                if (CrrRepName != "" && CrrRepName != m_CommonDA.SafeFarsiStr("طرح پیش فرض"))
                {
                    StiUserReportDATA crrReportData = m_StiUserReportDA.GetByReportName("AutoMaliResid", CrrRepName);
                    // A name that no longer exists in StiUserReportDA closes any open splash form,
                    // shows a message and stops without printing.
                    if (crrReportData == null)
                    {
                        SplashScreenManager.CloseForm();
                        XtraMessageBox.Show(this,"فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }

                    // A fresh StiReport is loaded from the stored stream, so the designer-built
                    // stiReport_AutoMaliResid is not touched in this branch.
                    StiReport m_StiReport = new StiReport();

                    m_StiReport.Load(crrReportData.StiReportFileStream);

                    // بازيابي گزارش ذخيره شده

                    if (AutoMali_Data.Printed && fewPrint > 0)
                    {
                        // Only a direct print with a positive count sets the printer from this
                        // machine's DefaultPrinterName. A preview keeps the report's own printer
                        // settings.
                        string CrrPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
                        m_StiReport.PrinterSettings.PrinterName = CrrPrinterName;
                    }

                    // Variables are set after Compile, on the compiled report. The data is
                    // registered and the report rendered only after all of them are set.
                    m_StiReport.Compile();
                    m_StiReport["CheckListShow"] = AutoMali_Data.PhiOrCheckNumber;
                    m_StiReport["ShowMandehInResid"] = m_SoftwareSettingDA.GetBoolByName("ShowMandehInResid");
                    m_StiReport["TextValue1"] = Matn2;
                    m_StiReport["TextValue2"] = Matn3;
                    m_StiReport["Naghd"] = AutoMali_Data.MNaghd;
                    m_StiReport["Cart"] = AutoMali_Data.MCart;
                    // Both check kinds appear as one figure: MCheck 200 and CheckKharji 50 give
                    // 250.
                    m_StiReport["Check"] = AutoMali_Data.MCheck + AutoMali_Data.CheckKharji;
                    m_StiReport["Takhfif"] = AutoMali_Data.MDiscount;

                    m_StiReport["UnitMali"] = m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");

                    m_StiReport["ModirAmelCaption"] = m_SoftwareSettingDA.GetStringByName("ModirAmelCaption");
                    m_StiReport["ModirAmelValue"] = m_SoftwareSettingDA.GetStringByName("ModirAmelText");

                    m_StiReport["ModirMaliCaption"] = m_SoftwareSettingDA.GetStringByName("ModirMaliCaption");
                    m_StiReport["ModirMaliValue"] = m_SoftwareSettingDA.GetStringByName("ModirMaliText");

                    m_StiReport["TanzimKonandehCaption"] = m_SoftwareSettingDA.GetStringByName("TanzimKonandeCaption");
                    m_StiReport["TanzimKonandehValue"] = m_SoftwareSettingDA.GetStringByName("TanzimKonandeText");

                    // Mandeh is 0 unless SanadType was 4 or 5. Whether it appears is left to the
                    // ShowMandehInResid variable.
                    m_StiReport["Mandeh"] = _Mandeh;

                    // The registration name matches the data source name and DataSetName set in
                    // the designer file, and the report is bound to its data by that name.
                    m_StiReport.RegData("اطلاعات رسید", Crr_AutoMaliResid_DataSet);
                    m_StiReport.Render();
                    m_StiReport.Dictionary.Synchronize();

                    // Preview is checked first and returns, so Printed has no effect when
                    // PrintPreview is also true.
                    if (AutoMali_Data.PrintPreview)
                    {
                        m_StiReport.Show(true);
                        return;
                    }

                    // Prints with fewPrint cast to short as the count argument. With neither a
                    // preview nor a positive count, the report is rendered but not shown.
                    if (fewPrint > 0)
                    {
                        m_StiReport.Print(true, (short)fewPrint);
                        return;
                    }
                }
                else
                {
                    // Built-in report path: the same variables and data as the user-design branch,
                    // applied to the designer's stiReport_AutoMaliResid. Exceptions here are shown
                    // as a message and not passed on.
                    try
                    {
                        if (AutoMali_Data.Printed && fewPrint > 0)
                        {
                            string CrrPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
                            stiReport_AutoMaliResid.PrinterSettings.PrinterName = CrrPrinterName;
                        }


                        stiReport_AutoMaliResid.Compile();
                        stiReport_AutoMaliResid["CheckListShow"] = AutoMali_Data.PhiOrCheckNumber;
                        stiReport_AutoMaliResid["ShowMandehInResid"] = m_SoftwareSettingDA.GetBoolByName("ShowMandehInResid");
                        stiReport_AutoMaliResid["TextValue1"] = Matn2;
                        stiReport_AutoMaliResid["TextValue2"] = Matn3;
                        stiReport_AutoMaliResid["Naghd"] = AutoMali_Data.MNaghd;
                        stiReport_AutoMaliResid["Cart"] = AutoMali_Data.MCart;
                        stiReport_AutoMaliResid["Check"] = AutoMali_Data.MCheck + AutoMali_Data.CheckKharji;
                        stiReport_AutoMaliResid["Takhfif"] = AutoMali_Data.MDiscount;

                        stiReport_AutoMaliResid["UnitMali"] = m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");

                        stiReport_AutoMaliResid["ModirAmelCaption"] = m_SoftwareSettingDA.GetStringByName("ModirAmelCaption");
                        stiReport_AutoMaliResid["ModirAmelValue"] = m_SoftwareSettingDA.GetStringByName("ModirAmelText");

                        stiReport_AutoMaliResid["ModirMaliCaption"] = m_SoftwareSettingDA.GetStringByName("ModirMaliCaption");
                        stiReport_AutoMaliResid["ModirMaliValue"] = m_SoftwareSettingDA.GetStringByName("ModirMaliText");

                        stiReport_AutoMaliResid["TanzimKonandehCaption"] = m_SoftwareSettingDA.GetStringByName("TanzimKonandeCaption");
                        stiReport_AutoMaliResid["TanzimKonandehValue"] = m_SoftwareSettingDA.GetStringByName("TanzimKonandeText");

                        stiReport_AutoMaliResid["Mandeh"] = _Mandeh;

                        stiReport_AutoMaliResid.RegData("اطلاعات رسید", Crr_AutoMaliResid_DataSet);
                        stiReport_AutoMaliResid.Render();
                        stiReport_AutoMaliResid.Dictionary.Synchronize();

                        // Same precedence as above: preview first, otherwise print when fewPrint
                        // is positive.
                        if (AutoMali_Data.PrintPreview)
                        {
                            stiReport_AutoMaliResid.Show(true);
                        }
                        else if (fewPrint > 0)
                        {
                            stiReport_AutoMaliResid.Print(true, (short)fewPrint);
                        }


                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message);
                    }
                }
            }

        #endregion
    }
}
