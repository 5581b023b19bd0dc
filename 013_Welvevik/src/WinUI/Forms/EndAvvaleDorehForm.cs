/*
 * Loads opening-period figures into three read-only grids and a set of read-only sum boxes:
 * cheques, cash and bank ledger balances, warehouse values, and customer opening balances. After
 * two confirmations, it empties the SanadDetail, SanadIndex and Sanad tables and reseeds their
 * identities. It then posts two vouchers, numbered 1 and 2, built from what the form is showing.
 * The Load handler starts three async refreshes, and each one queries on a background thread and
 * then binds its grid on the UI thread. The confirm handler reads cash, bank, cheque and sum
 * figures back from those grids and text boxes, so it depends on the refreshes having finished.
 * SumSandogh and SumBank are filled by the bank refresh, and the static _Khoroj records whether
 * the posting succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Threading.Tasks;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using BankSandoghAvvaleDorehDTO = Welvevik.MODEL.DapperDTO.BankSandoghAvvaleDorehDTO;

namespace Welvevik.WinUI.Forms
{
    public partial class EndAvvaleDorehForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Data-access objects created once in the constructor and shared by the loading code and
        /// the posting code.
        /// </summary>
        private readonly CheckDA m_CheckDA;
        private readonly CustomerDA m_CustomerDA;
        private readonly SarfaslDA m_SarfaslDA;
        private readonly ProductDA m_ProductDA;
        private readonly UserDA m_UserDA;
        private readonly SanadDA m_SanadDA;
        private readonly InvoiceDA m_InvoiceDA;


        /// <summary>
        /// Static, so other code can read it without an instance. It is set to true after both
        /// vouchers and their index rows are written, and to false when either insert returns an
        /// unexpected id. It is left untouched if the user answers No.
        /// </summary>
        public static bool _Khoroj;
        private readonly CommonDA m_CommonDA;
        private readonly BankAccountsDA m_BankAccountsDA;
        /// <summary>
        /// Running totals added to by RefreshGridBankSandoghMojodi for ledger rows whose Col_Code
        /// is "101" or "102". They start at 0 for each form instance, and nothing shown here resets
        /// them.
        /// </summary>
        private decimal SumSandogh;
        private decimal SumBank;
        /// <summary>
        /// InitializeComponent must run first so the designer controls exist before the caption is
        /// set and before Load touches them.
        /// </summary>
        public EndAvvaleDorehForm()
        {
            InitializeComponent();
            m_CheckDA = new CheckDA();
            m_CustomerDA = new CustomerDA();
            m_SarfaslDA = new SarfaslDA();
            m_ProductDA = new ProductDA();
            m_UserDA = new UserDA();
            m_SanadDA = new SanadDA();
            m_InvoiceDA = new InvoiceDA();
            m_CommonDA = new CommonDA();
            m_BankAccountsDA = new BankAccountsDA();
            Text = "انتهای عملیات اول دوره";
        }

        /// <summary>
        /// Each loading panel is shown just before its refresh, and that refresh hides it. The
        /// refresh methods are async void, so each call returns at its first await, and the lines
        /// after it run before its grid is filled.
        /// </summary>
        private void EndAvvaleDorehForm_Load(object sender, EventArgs e)
        {
            dateEdit_SanadDate.EditValue = DateTime.Now;
            gridView_CheckAvvaleDoreh.ShowLoadingPanel();
            RefreshGridCheckAvvaleDoreh();
            gridView_BankSandoghMojodi.ShowLoadingPanel();
            RefreshGridBankSandoghMojodi();
            // These lines run before the bank refresh has summed anything, so they show the
            // fields' current values (0 on a fresh form). RefreshGridBankSandoghMojodi writes all
            // three boxes again once its loop ends.
            textEdit_SumSandogh.EditValue = SumSandogh;
            textEdit_SumBank.EditValue = SumBank;
            textEdit_SumSandoghAndBank.EditValue = SumSandogh + SumBank;
            // Cheque totals are fetched with an empty filter string. Voucher 1 later reads the
            // received-cheque total back from this box.
            textEdit_SumCheckLandevani.EditValue = m_CheckDA.SumCheckLandevani("");
            textEdit_SumCheckPardakhti.EditValue = m_CheckDA.SumCheckPardakhti("");
            // Customer opening balances are split by the sign of FirstBedBes, and the negative
            // side is made positive with Math.Abs. For example, balances 500, -200 and -300 show
            // 500 here and 500 in the payable box.
            textEdit_SumLandevaniAvvaleDoreh.EditValue = m_CustomerDA.SumLandevaniPardakhtiForAvvaleDoreh(" WHERE     (FirstBedBes > 0) ");
            textEdit_SumPardakhtiAvvaleDoreh.EditValue = Math.Abs(m_CustomerDA.SumLandevaniPardakhtiForAvvaleDoreh(" WHERE     (FirstBedBes < 0) "));
            // Warehouse value leaves out products whose Model equals the marker string. This is
            // the same filter GetMojodiAnbarha uses, so the total and the grid cover the same
            // products.
            textEdit_SumProductAvvaleDoreh.EditValue = m_ProductDA.SumProductAvvaleDoreh(" WHERE     (dbo.Product.Model <> '#*Not_Article*#')");
            gridView_MojodiAnbarha.ShowLoadingPanel();
            RefreshGridMojodiAnbarha();

            // The ordinal search is case-sensitive, and the test is > 0. TopMost is set only when
            // the marker occurs after the first character of _Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        #region GridCheckAvvaleDoreh
        /// <summary>
        /// Task.Run moves the query off the UI thread. The await resumes on the UI thread, where
        /// the grid can be bound. ForceInitialize makes the grid build its columns from the DTO
        /// properties now, so the Columns lookups by field name that follow can find them.
        /// </summary>
        private async void RefreshGridCheckAvvaleDoreh()
        {
            // Cheques at the beginning of the turn
            var resultCheckAvvaleDoreh = await Task.Run(() =>
            {
                return GetCheckAvvaleDoreh();
            });
            gridView_CheckAvvaleDoreh.HideLoadingPanel();
            gridControl_CheckAvvaleDoreh.DataSource = resultCheckAvvaleDoreh.ToArray();
            gridControl_CheckAvvaleDoreh.ForceInitialize();
            //Hide CheckId
            gridView_CheckAvvaleDoreh.Columns["CheckId"].Visible = false;
            // CheckId is hidden and also kept out of the column chooser and the filter. The
            // confirm handler still reads it per row through GetRowCellValue, which reads from the
            // bound data whether or not the column is visible.
            gridView_CheckAvvaleDoreh.Columns["CheckId"].OptionsColumn.AllowShowHide = false;
            gridView_CheckAvvaleDoreh.Columns["CheckId"].OptionsFilter.AllowFilter = false;
            //Change Captione Columns
            gridView_CheckAvvaleDoreh.Columns["CheckNumber"].Caption = "شماره چک";
            gridView_CheckAvvaleDoreh.Columns["CustomerName"].Caption = "نام طرف حساب";
            gridView_CheckAvvaleDoreh.Columns["Price"].Caption = "مبلغ چک";
            gridView_CheckAvvaleDoreh.Columns["CheckType"].Caption = "نوع چک";
        }
        /// <summary>
        /// Runs on the thread-pool thread started by RefreshGridCheckAvvaleDoreh, passing a
        /// single-space filter to the data layer.
        /// </summary>
        private IList<EndAvvaleDorehCheckDTO> GetCheckAvvaleDoreh()
        {
            return m_CheckDA.FindDTOEndAvvaleDoreh(" ");
        }
        #endregion

        #region gridBankSandoghMojodi
        /// <summary>
        /// The list is bound as is, without ToArray. After binding, each grid row's SarfaslId is
        /// looked up again, and that record's Col_Code and Mandeh decide which field receives the
        /// amount. Rows with any other Col_Code add nothing.
        /// </summary>
        private async void RefreshGridBankSandoghMojodi()
        {
            var resultBankSandoghMojodi = await Task.Run(() =>
            {
                return GetBankSandoghMojodi();
            });
            gridView_BankSandoghMojodi.HideLoadingPanel();
            gridControl_BankSandoghMojodi.DataSource = resultBankSandoghMojodi;
            gridControl_BankSandoghMojodi.ForceInitialize();
            //Hide SarfaslId
            gridView_BankSandoghMojodi.Columns["SarfaslId"].Visible = false;
            gridView_BankSandoghMojodi.Columns["SarfaslId"].OptionsColumn.AllowShowHide = false;
            gridView_BankSandoghMojodi.Columns["SarfaslId"].OptionsFilter.AllowFilter = false;
            //Summation balances
            try
            {
                // Example: a "101" row with Mandeh 1,000 and a "102" row with Mandeh 4,000 give
                // SumSandogh 1,000, SumBank 4,000 and a cash total of 5,000. An exception shows
                // its message and leaves the boxes as they were, while the fields keep whatever
                // was added before the failure.
                for (int i = 0; i < gridView_BankSandoghMojodi.DataRowCount; i++)
                {
                    var sarfaslId = Convert.ToInt32(gridView_BankSandoghMojodi.GetRowCellValue(i, "SarfaslId"));
                    var res = m_SarfaslDA.GetByIdByDapper(sarfaslId);
                    if (res.Col_Code == "101")
                    {
                        SumSandogh += res.Mandeh;
                    }
                    else if (res.Col_Code == "102")
                    {
                        SumBank += res.Mandeh;
                    }
                }
                // These writes replace the values Load set before this method's await finished.
                textEdit_SumSandogh.EditValue = SumSandogh;
                textEdit_SumBank.EditValue = SumBank;
                textEdit_SumSandoghAndBank.EditValue = SumSandogh + SumBank;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }
        /// <summary>
        /// Selects only ledger rows with Col_Code "101" or "102" and empty Moien and Tafzili codes.
        /// Each row's balance comes from a separate GetMandehInTable query. That grid Mandeh is the
        /// figure the confirm handler turns into voucher lines. The SumSandogh and SumBank totals
        /// use the Mandeh from GetByIdByDapper instead.
        /// </summary>
        private List<BankSandoghAvvaleDorehDTO> GetBankSandoghMojodi()
        {
            var result = new List<BankSandoghAvvaleDorehDTO>();
            var res = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" Where (Col_Code = '101' OR Col_Code = '102') AND (Moien_Code = '') AND (Tafzili_Code = '')");
            for (int i = 0; i < res.Count; i++)
            {
                var model = new BankSandoghAvvaleDorehDTO
                {
                    SarfaslId = res[i].SarfaslId,
                    SarfaslCode = res[i].SarfaslCode,
                    SarfaslName = res[i].SarfaslName,
                    Mandeh = m_SarfaslDA.GetMandehInTable(res[i].SarfaslId),
                };
                result.Add(model);
            }
            return result;
        }
        #endregion

        #region gridMojodiAnbarha
        /// <summary>
        /// Same pattern as the cheque refresh: query off the UI thread, bind a copied array, force
        /// column creation, then hide the id column and set captions.
        /// </summary>
        private async void RefreshGridMojodiAnbarha()
        {
            var resultMojodiAnbarha = await Task.Run(() =>
            {
                return GetMojodiAnbarha();
            });
            gridView_MojodiAnbarha.HideLoadingPanel();
            gridControl_MojodiAnbarha.DataSource = resultMojodiAnbarha.ToArray();
            gridControl_MojodiAnbarha.ForceInitialize();
            //Hide AnbarId
            gridView_MojodiAnbarha.Columns["AnbarId"].Visible = false;
            gridView_MojodiAnbarha.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_MojodiAnbarha.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
            //Change Captione Columns
            gridView_MojodiAnbarha.Columns["AnbarName"].Caption = "نام انبار";
            gridView_MojodiAnbarha.Columns["Mandeh"].Caption = "ارزش ریالی";
        }
        /// <summary>
        /// Uses the same Model exclusion as the warehouse total in Load.
        /// </summary>
        private IList<AvvaleDorehProductExistDTO> GetMojodiAnbarha()
        {
            return m_ProductDA.FindAvvaleDorehProductExistDTO(" WHERE  (dbo.Product.Model <> '#*Not_Article*#') ");
        }
        #endregion

        /// <summary>
        /// Two Yes/No prompts must both be answered Yes. Then the three voucher tables are emptied
        /// and voucher 1 (debits) and voucher 2 (credits) are inserted. On success, cheques and
        /// SanadIndex are linked to the new voucher ids. Every step is a separate data-layer call,
        /// run in the order written.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(@"کاربر گرامی : " + "\n\n" + @" آیا از ادامه کار مطمئن هستید ؟ " + "\n " , "پیغام اول دوره", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                if (XtraMessageBox.Show(@"توجه :" + "\n" +
                    @"1- لطفا قبل از تایید حتما از اطلاعات خود کپی پشتیبان تهیه فرمائید" + "\n" +
                     @"2- به تاریخ بالای فرم توجه فرمایید ،چرا که اجازه ثبت هرگونه سند "+"\n"+
                    @"و یا فاکتور ، قبل از این تاریخ را نخواهید داشت  " + "\n" +
                    @"در صورت تائید ، سند افتتاحیه جهت اول دوره به شماره اسناد 1 و 2 صادر میشود . ", "پیغام اول دوره", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    //Reset Table SanadDetail_IDENTITY
                    var sql = @" Delete From [dbo].SanadDetail ";
                    // SanadDetail is cleared first, then SanadIndex, then Sanad, and each identity
                    // is reseeded to 0 after its delete. The insert checks below expect the two
                    // new vouchers to come back with ids 1 and 2, and that relies on this reset.
                    m_CommonDA.RunCommand(sql);
                    sql = @"DBCC CHECKIDENT('dbo.SanadDetail',RESEED, 0)";
                    m_CommonDA.RunCommand(sql);
                    //Reset Table SanadIndex_IDENTITY
                    sql = @" Delete From [dbo].SanadIndex ";
                    m_CommonDA.RunCommand(sql);
                    sql = @"DBCC CHECKIDENT('dbo.SanadIndex',RESEED, 0)";
                    m_CommonDA.RunCommand(sql);
                    //Reset Table Sanad_IDENTITY
                    sql = @" Delete From [dbo].Sanad ";
                    m_CommonDA.RunCommand(sql);
                    sql = @"DBCC CHECKIDENT('dbo.Sanad',RESEED, 0)";
                    m_CommonDA.RunCommand(sql);
                    //Create document number 1
                    var model_SanadData = new SanadDATA();
                    // The header fields are the same for both vouchers apart from the number.
                    // SanadDate passes the date editor's text through ShamsiToMiladi, so that text
                    // is treated as a Shamsi date. The user comes from the logged-in session.
                    model_SanadData.SanadNumber1 = 1;
                    model_SanadData.SanadNumber2 = 0;
                    model_SanadData.SaveFromAuto = false;
                    model_SanadData.SaveFromInvoice = false;
                    model_SanadData.UserId = HomePageForm.CurrentUser_Data.UserId;
                    model_SanadData.theUser = m_UserDA.GetById(model_SanadData.UserId);
                    model_SanadData.Comment = "سند افتتاحیه";
                    model_SanadData.SanadDate = m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text);
                    model_SanadData.End_Save = true;
                    model_SanadData.SanadType = 0;
                    model_SanadData.StatusId = 1;
                    model_SanadData.SanadTime = m_InvoiceDA.CurrentTimeLong();
                    // Sum of every debit line in voucher 1. It becomes the 005 credit that closes
                    // voucher 1, and it is reused in voucher 2.
                    decimal sumBed_1 = 0;
                    var model_1 = new SanadDetailDATA();
                    // The received-cheque line uses fixed codes and is added only when that total
                    // is above 0. A zero or negative total adds no line.
                    if (Convert.ToDecimal(textEdit_SumCheckLandevani.EditValue) > 0)
                    {
                        model_1.Col_Code = "104";
                        model_1.Moien_Code = "0001";
                        model_1.Tafzili_Code = "";
                        model_1.Bed = Convert.ToDecimal(textEdit_SumCheckLandevani.EditValue);
                        model_1.Bes = 0;
                        model_1.CommentLine = "سند افتتاحیه";
                        model_SanadData.SanadDetails.Add(model_1);
                        sumBed_1 = sumBed_1 + model_1.Bed;
                    }
                    //Customers together at the beginning of the turn
                    var m_CustomerDA = new CustomerDA();
                    // Each customer with a positive opening balance becomes one debit line. Its
                    // Bed-side codes are used unless Col_Code_Bed is empty, in which case the
                    // Bes-side codes are used. For example, FirstBedBes 750 with an empty
                    // Col_Code_Bed gives a debit of 750 on the Bes codes.
                    IList<CustomerData> custAvvaleDoreh = m_CustomerDA.FindAllCustDATA(" Where FirstBedBes>0 ");
                    for (int i = 0; i < custAvvaleDoreh.Count; i++)
                    {
                        model_1 = new SanadDetailDATA();
                        if (custAvvaleDoreh[i].Col_Code_Bed != "")
                        {
                            model_1.Col_Code = custAvvaleDoreh[i].Col_Code_Bed;
                            model_1.Moien_Code = custAvvaleDoreh[i].Moien_Code_Bed;
                            model_1.Tafzili_Code = custAvvaleDoreh[i].Tafzili_Code_Bed;
                        }
                        else
                        {
                            model_1.Col_Code = custAvvaleDoreh[i].Col_Code_Bes;
                            model_1.Moien_Code = custAvvaleDoreh[i].Moien_Code_Bes;
                            model_1.Tafzili_Code = custAvvaleDoreh[i].Tafzili_Code_Bes;
                        }
                        model_1.Bed = custAvvaleDoreh[i].FirstBedBes;
                        model_1.Bes = 0;
                        model_1.CommentLine = "سند افتتاحیه";
                        model_SanadData.SanadDetails.Add(model_1);
                        sumBed_1 = sumBed_1 + model_1.Bed;
                    }
                    //Anbar at the beginning of the turn
                    model_1 = new SanadDetailDATA();
                    model_1.Col_Code = "106";
                    model_1.Moien_Code = "";
                    model_1.Tafzili_Code = "";
                    model_1.Bed = Convert.ToDecimal(textEdit_SumProductAvvaleDoreh.EditValue);
                    model_1.Bes = 0;
                    model_1.CommentLine = "سند افتتاحیه";
                    model_SanadData.SanadDetails.Add(model_1);
                    sumBed_1 = sumBed_1 + model_1.Bed;
                    //Sandoghe and bank at the beginning of the turn
                    if (Convert.ToDecimal(textEdit_SumSandogh.EditValue) != 0)
                    {
                        for (int i = 0; i < gridView_BankSandoghMojodi.DataRowCount; i++)
                        {
                            var sarfaslObj = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(gridView_BankSandoghMojodi.GetRowCellDisplayText(i, "SarfaslId")));
                            if (sarfaslObj.Col_Code == "101" && Convert.ToDecimal(gridView_BankSandoghMojodi.GetRowCellDisplayText(i, "Mandeh")) > 0)
                            {
                                model_1 = new SanadDetailDATA();
                                model_1.Col_Code = sarfaslObj.Col_Code;
                                model_1.Moien_Code = sarfaslObj.Moien_Code;
                                model_1.Tafzili_Code = sarfaslObj.Tafzili_Code;
                                model_1.Bed = Convert.ToDecimal(Convert.ToDecimal(gridView_BankSandoghMojodi.GetRowCellDisplayText(i, "Mandeh")));
                                model_1.Bes = 0;
                                model_1.CommentLine = "سند افتتاحیه";
                                model_SanadData.SanadDetails.Add(model_1);
                                sumBed_1 = sumBed_1 + model_1.Bed;
                            }
                        }
                    }
                    if (Convert.ToDecimal(textEdit_SumBank.EditValue) != 0)
                    {
                        for (int i = 0; i < gridView_BankSandoghMojodi.DataRowCount; i++)
                        {
                            // The bank rows mirror the cash rows. SarfaslId text is parsed to
                            // decimal and then to int before the ledger lookup.
                            var sarfaslObj = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(Convert.ToDecimal(gridView_BankSandoghMojodi.GetRowCellDisplayText(i, "SarfaslId"))));
                            if (sarfaslObj.Col_Code == "102" && Convert.ToDecimal(gridView_BankSandoghMojodi.GetRowCellDisplayText(i, "Mandeh")) > 0)
                            {
                                model_1 = new SanadDetailDATA();
                                model_1.Col_Code = sarfaslObj.Col_Code;
                                model_1.Moien_Code = sarfaslObj.Moien_Code;
                                model_1.Tafzili_Code = sarfaslObj.Tafzili_Code;
                                model_1.Bed = Convert.ToDecimal(Convert.ToDecimal(gridView_BankSandoghMojodi.GetRowCellDisplayText(i, "Mandeh")));
                                model_1.Bes = 0;
                                model_1.CommentLine = "سند افتتاحیه";
                                model_SanadData.SanadDetails.Add(model_1);
                                sumBed_1 = sumBed_1 + model_1.Bed;
                            }
                        }
                    }
                    //Mefriat created
                    model_1 = new SanadDetailDATA();
                    // The closing credit equals the sum of all debits above, so voucher 1
                    // balances. For example, 200 in cheques, 750 in customers, 1,000 in warehouse
                    // and 300 in cash give a 005 credit of 2,250.
                    model_1.Col_Code = "005";
                    model_1.Moien_Code = "";
                    model_1.Tafzili_Code = "";
                    model_1.Bed = 0;
                    model_1.Bes = sumBed_1;
                    model_1.CommentLine = "سند افتتاحیه";
                    model_SanadData.SanadDetails.Add(model_1);
                    // Any id other than 1 empties and reseeds all three tables again, so a rerun
                    // starts from empty tables. It then shows a message, sets _Khoroj to false and
                    // stops before voucher 2 is built.
                    var result1 = m_SanadDA.Insert(model_SanadData);
                    if (result1 != 1)
                    {
                        //Reset Table SanadDetail_IDENTITY
                        sql = @" Delete From [dbo].SanadDetail ";
                        m_CommonDA.RunCommand(sql);
                        sql = @"DBCC CHECKIDENT('dbo.SanadDetail',RESEED, 0)";
                        m_CommonDA.RunCommand(sql);
                        //Reset Table SanadIndex_IDENTITY
                        sql = @" Delete From [dbo].SanadIndex ";
                        m_CommonDA.RunCommand(sql);
                        sql = @"DBCC CHECKIDENT('dbo.SanadIndex',RESEED, 0)";
                        m_CommonDA.RunCommand(sql);
                        //Reset Table Sanad_IDENTITY
                        sql = @" Delete From [dbo].Sanad ";
                        m_CommonDA.RunCommand(sql);
                        sql = @"DBCC CHECKIDENT('dbo.Sanad',RESEED, 0)";
                        m_CommonDA.RunCommand(sql);
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nسند شماره 1 با شماره ثابت 1 ثبت نشد \nلطفا عملیات انتهای اول دوره را دوباره اجرا نمایید");
                        _Khoroj = false;
                        return;
                    }
                    //Create document number 2
                    var model_SanadData2 = new SanadDATA();
                    // Same header as voucher 1 except SanadNumber1 is 2. theUser is looked up with
                    // voucher 1's UserId, which is the same session user.
                    model_SanadData2.SanadNumber1 = 2;
                    model_SanadData2.SanadNumber2 = 0;
                    model_SanadData2.SaveFromAuto = false;
                    model_SanadData2.SaveFromInvoice = false;
                    model_SanadData2.UserId = HomePageForm.CurrentUser_Data.UserId;
                    model_SanadData2.theUser = m_UserDA.GetById(model_SanadData.UserId);
                    model_SanadData2.Comment = "سند افتتاحیه";
                    model_SanadData2.SanadDate = m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text);
                    model_SanadData2.End_Save = true;
                    model_SanadData2.SanadType = 0;
                    model_SanadData2.StatusId = 1;
                    model_SanadData2.SanadTime = m_InvoiceDA.CurrentTimeLong();
                    decimal sumBed_2 = 0;
                    var model_2 = new SanadDetailDATA();
                    // Each cheque whose GetAccountIdSource result is non-zero becomes a credit
                    // line on that bank account's AsnadPardakhtani codes, for the cheque's Price.
                    // Cheques whose result is 0 are skipped. Price is read as the raw cell value,
                    // not the formatted display text.
                    for (int i = 0; i < gridView_CheckAvvaleDoreh.DataRowCount; i++)
                    {
                        var checkId = Convert.ToInt32(gridView_CheckAvvaleDoreh.GetRowCellValue(i, "CheckId"));
                        var accountId = m_CheckDA.GetAccountIdSource(checkId);
                        if (accountId != 0)
                        {
                            var cheqePrice = Convert.ToDecimal(gridView_CheckAvvaleDoreh.GetRowCellValue(i, "Price"));
                            var bankObject = m_BankAccountsDA.GetById(accountId);
                            model_2 = new SanadDetailDATA();
                            model_2.Col_Code = bankObject.AsnadPardakhtaniColCode;
                            model_2.Moien_Code = bankObject.AsnadPardakhtaniMoienCode;
                            model_2.Tafzili_Code = bankObject.AsnadPardakhtaniTafziliCode;
                            model_2.Bed = 0;
                            model_2.Bes = cheqePrice;
                            model_2.CommentLine = "سند افتتاحیه";
                            model_SanadData2.SanadDetails.Add(model_2);
                            sumBed_2 = sumBed_2 + model_2.Bes;
                        }
                    }
                    //Customers bes
                    IList<CustomerData> custAvvaleDoreh2 = m_CustomerDA.FindAllCustDATA(" Where FirstBedBes<0 ");
                    // This mirrors voucher 1's customer loop for negative balances. The Bes-side
                    // codes come first, the Bed-side codes are the fallback, and the amount is
                    // made positive. For example, FirstBedBes -400 gives a credit of 400.
                    for (int i = 0; i < custAvvaleDoreh2.Count; i++)
                    {
                        model_2 = new SanadDetailDATA();
                        if (custAvvaleDoreh2[i].Col_Code_Bes != "")
                        {
                            model_2.Col_Code = custAvvaleDoreh2[i].Col_Code_Bes;
                            model_2.Moien_Code = custAvvaleDoreh2[i].Moien_Code_Bes;
                            model_2.Tafzili_Code = custAvvaleDoreh2[i].Tafzili_Code_Bes;
                        }
                        else
                        {
                            model_2.Col_Code = custAvvaleDoreh2[i].Col_Code_Bed;
                            model_2.Moien_Code = custAvvaleDoreh2[i].Moien_Code_Bed;
                            model_2.Tafzili_Code = custAvvaleDoreh2[i].Tafzili_Code_Bed;
                        }
                        model_2.Bed = 0;
                        model_2.Bes = Math.Abs(custAvvaleDoreh2[i].FirstBedBes);
                        model_2.CommentLine = "سند افتتاحیه";
                        model_SanadData2.SanadDetails.Add(model_2);
                        sumBed_2 = sumBed_2 + model_2.Bes;
                    }
                    //Sandoghe and bank bes
                    if (Convert.ToDecimal(textEdit_SumSandogh.EditValue) != 0)
                    {
                        // Negative cash balances are credited as absolute values. For example, a
                        // "101" row at -50 gives a credit of 50. The sum box gating this loop is
                        // the one the bank refresh filled.
                        for (int i = 0; i < gridView_BankSandoghMojodi.DataRowCount; i++)
                        {
                            var sarfaslObj = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(gridView_BankSandoghMojodi.GetRowCellDisplayText(i, "SarfaslId")));
                            if (sarfaslObj.Col_Code == "101" && Convert.ToDecimal(gridView_BankSandoghMojodi.GetRowCellDisplayText(i, "Mandeh")) < 0)
                            {
                                model_2 = new SanadDetailDATA();
                                model_2.Col_Code = sarfaslObj.Col_Code;
                                model_2.Moien_Code = sarfaslObj.Moien_Code;
                                model_2.Tafzili_Code = sarfaslObj.Tafzili_Code;
                                model_2.Bed = 0;
                                model_2.Bes = Math.Abs(Convert.ToDecimal(gridView_BankSandoghMojodi.GetRowCellDisplayText(i, "Mandeh")));
                                model_2.CommentLine = "سند افتتاحیه";
                                model_SanadData2.SanadDetails.Add(model_2);
                                sumBed_2 = sumBed_2 + model_2.Bes;
                            }
                        }
                    }
                    if (Convert.ToDecimal(textEdit_SumBank.EditValue) != 0)
                    {
                        // Negative bank balances ("102" rows) are credited the same way.
                        for (int i = 0; i < gridView_BankSandoghMojodi.DataRowCount; i++)
                        {
                            var sarfaslObj = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(gridView_BankSandoghMojodi.GetRowCellDisplayText(i, "SarfaslId")));
                            if (sarfaslObj.Col_Code == "102" && Convert.ToDecimal(gridView_BankSandoghMojodi.GetRowCellDisplayText(i, "Mandeh")) < 0)
                            {
                                model_2 = new SanadDetailDATA();
                                model_2.Col_Code = sarfaslObj.Col_Code;
                                model_2.Moien_Code = sarfaslObj.Moien_Code;
                                model_2.Tafzili_Code = sarfaslObj.Tafzili_Code;
                                model_2.Bed = 0;
                                model_2.Bes = Math.Abs(Convert.ToDecimal(gridView_BankSandoghMojodi.GetRowCellDisplayText(i, "Mandeh")));
                                model_2.CommentLine = "سند افتتاحیه";
                                model_SanadData2.SanadDetails.Add(model_2);
                                sumBed_2 = sumBed_2 + model_2.Bes;
                            }
                        }
                    }
                    model_2 = new SanadDetailDATA();
                    model_2.Col_Code = "506";
                    model_2.Moien_Code = "";
                    model_2.Tafzili_Code = "";
                    if (sumBed_1 > sumBed_2)
                    {
                        model_2.Bed = 0;
                        model_2.Bes = sumBed_1 - sumBed_2;
                    }
                    else
                    {
                        model_2.Bed = sumBed_2 - sumBed_1;
                        model_2.Bes = 0;
                    }
                    model_2.CommentLine = "سند افتتاحیه";
                    model_SanadData2.SanadDetails.Add(model_2);
                    // Debits 005 by sumBed_1, cancelling the 005 credit in voucher 1, so that
                    // account nets to zero across the two vouchers.
                    var model_4 = new SanadDetailDATA();
                    model_4.Col_Code = "005";
                    model_4.Moien_Code = "";
                    model_4.Tafzili_Code = "";
                    model_4.Bed = sumBed_1;
                    model_4.Bes = 0;
                    model_4.CommentLine = "سند افتتاحیه";
                    model_SanadData2.SanadDetails.Add(model_4);
                    // Expects id 2. Any other id wipes both vouchers by emptying and reseeding the
                    // tables, as after a voucher 1 failure.
                    var result2 = m_SanadDA.Insert(model_SanadData2);
                    if (result2 != 2)
                    {
                        //Reset Table SanadDetail_IDENTITY
                        sql = @" Delete From [dbo].SanadDetail ";
                        m_CommonDA.RunCommand(sql);
                        sql = @"DBCC CHECKIDENT('dbo.SanadDetail',RESEED, 0)";
                        m_CommonDA.RunCommand(sql);
                        //Reset Table SanadIndex_IDENTITY
                        sql = @" Delete From [dbo].SanadIndex ";
                        m_CommonDA.RunCommand(sql);
                        sql = @"DBCC CHECKIDENT('dbo.SanadIndex',RESEED, 0)";
                        m_CommonDA.RunCommand(sql);
                        //Reset Table Sanad_IDENTITY
                        sql = @" Delete From [dbo].Sanad ";
                        m_CommonDA.RunCommand(sql);
                        sql = @"DBCC CHECKIDENT('dbo.Sanad',RESEED, 0)";
                        m_CommonDA.RunCommand(sql);
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nسند شماره 2 با شماره ثابت 2 ثبت نشد \nلطفا عملیات انتهای اول دوره را دوباره اجرا نمایید");
                        _Khoroj = false;
                        return;
                    }
                    // Marks received cheques with voucher 1's id and paid cheques with voucher 2's
                    // id, then writes SanadIndex rows for each voucher.
                    if (result1 > 0 && result2 > 0)
                    {
                        m_CheckDA.UpdateDaryafSanadIdAvvaleDoreh(result1);
                        m_CheckDA.UpdatePardakhtSanadIdAvvaleDoreh(result2);
                        //Update Sanadid in Table SanadIndex
                        var m_SanadIndexDA = new SanadIndexDA();
                        // The cheque ids stamped in the previous step are looked up with a
                        // concatenated where clause. Each id gets its own SanadIndex row. When a
                        // voucher has no cheques, a single row with CheckId 0 is written, so both
                        // vouchers end up with at least one index row.
                        var landevanChequeId = m_CheckDA.FindDTOAll(" where LandevanSanadId='" + result1 + "'");
                        for (int i = 0; i < landevanChequeId.Count; i++)
                        {
                            var model = new SanadIndexDATA();
                            model.SanadId = result1;
                            model.InvoiceId = 0;
                            model.CheckId = landevanChequeId[i];
                            m_SanadIndexDA.Insert(model);
                        }
                        if (landevanChequeId.Count == 0)
                        {
                            var model = new SanadIndexDATA();
                            model.SanadId = result1;
                            model.InvoiceId = 0;
                            model.CheckId = 0;
                            m_SanadIndexDA.Insert(model);
                        }
                        var pardakhtChequeId = m_CheckDA.FindDTOAll(" where PardakhtSanadId='" + result2 + "'");
                        for (int i = 0; i < pardakhtChequeId.Count; i++)
                        {
                            var model = new SanadIndexDATA();
                            model.SanadId = result2;
                            model.InvoiceId = 0;
                            model.CheckId = pardakhtChequeId[i];
                            m_SanadIndexDA.Insert(model);
                        }
                        if (pardakhtChequeId.Count == 0)
                        {
                            var model = new SanadIndexDATA();
                            model.SanadId = result2;
                            model.InvoiceId = 0;
                            model.CheckId = 0;
                            m_SanadIndexDA.Insert(model);
                        }
                        // Sets the flag before Close, so code that reads _Khoroj after the form
                        // closes sees the success.
                        XtraMessageBox.Show(@"بعد از بسته شدن برنامه میتوانید مجددا آنرا اجرا کنید ", "پیغام اول دوره", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        _Khoroj = true;
                        Close();
                    }
                    else
                    {
                        XtraMessageBox.Show(@"ثبت اسناد 1 و 2 با مشکل مواجهه شد ", "پیغام اول دوره", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Skips calls whose ListSourceRowIndex is int.MinValue and reformats only Price, through
        /// FixedMyNumber on the value's string form.
        /// </summary>
        private void gridView_CheckAvvaleDoreh_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == int.MinValue) return;
            var columnFieldName = e.Column.FieldName;
            switch (columnFieldName)
            {
                case "Price":
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                    break;
            }
        }

        /// <summary>
        /// The Mandeh text produced here is what the confirm handler reads back with
        /// GetRowCellDisplayText and parses as a decimal.
        /// </summary>
        private void gridView_BankSandoghMojodi_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == int.MinValue) return;
            var columnFieldName = e.Column.FieldName;
            switch (columnFieldName)
            {
                case "Mandeh":
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                    break;
            }
        }

        /// <summary>
        /// Formats the warehouse Mandeh column the same way as the other two grids.
        /// </summary>
        private void gridView_MojodiAnbarha_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == int.MinValue) return;
            var columnFieldName = e.Column.FieldName;
            switch (columnFieldName)
            {
                case "Mandeh":
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                    break;
            }
        }

        /// <summary>
        /// Buttons are matched by caption, so this string must match the GroupBoxButton caption set
        /// in the designer exactly, or the click does nothing.
        /// </summary>
        private void groupControl_CheckAvvaleDoreh_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            var caption = e.Button.Properties.Caption;
            switch (caption)
            {
                case "پیش نمایش":
                    gridView_CheckAvvaleDoreh.ShowRibbonPrintPreview();
                    break;
            }
        }

        private void groupControl_BankSandoghMojodi_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            var caption = e.Button.Properties.Caption;
            switch (caption)
            {
                case "پیش نمایش":
                    gridView_BankSandoghMojodi.ShowRibbonPrintPreview();
                    break;
            }
        }

        /// <summary>
        /// groupControl2 contains the warehouse grid, so its preview button prints
        /// gridView_MojodiAnbarha.
        /// </summary>
        private void groupControl2_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            var caption = e.Button.Properties.Caption;
            switch (caption)
            {
                case "پیش نمایش":
                    gridView_MojodiAnbarha.ShowRibbonPrintPreview();
                    break;
            }
        }

        /// <summary>
        /// Runs on every close, including the Close after a successful posting. The body is empty,
        /// so closing is never cancelled here.
        /// </summary>
        private void EndAvvaleDorehForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
