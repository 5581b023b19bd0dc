/*
 * Runs the home form's shutdown and opens lists from a set of ribbon items. On close, the handler
 * shuts the scale link and the second monitor form. Then, only when
 * Security_UserControl._BastaneHesab is set, it shows a dialog, runs checks against
 * SplashForm.myDataBase, computes ten totals, fills three temporary tables through m_SarfaslDA and
 * starts BastaneHesabha.exe with those totals on its command line. Any failed check shows a stop
 * message and returns before the program is started. The private helpers run raw SQL over
 * SplashForm.ConStr with the database name placed into the table names. The remaining handlers
 * each open one list or entry form, mostly as a child of the active form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using System.Diagnostics;
using Newtonsoft.Json;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraNavBar;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class HomePageForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Close starts the normal shutdown of the form, which raises FormClosed, so this ribbon
        /// item leads into the same path as closing the window directly.
        /// </summary>
        private void ExitSoftwareFirstDoreh_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The order is fixed: error exit, device shutdown, restore exit, second monitor form, and
        /// then either the closing routine or the exit SMS. An early return in the routine leaves
        /// the form closed but starts no external program.
        /// </summary>
        private void HomePageForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // When _Error is set the handler leaves at once, so the devices, the second monitor
            // form and the closing routine are all left untouched.
            if (_Error)
                return;

            // IndexOf gives -1 when the text is absent and 0 when it opens _Kit, so only a match
            // after the first character enables this block. The devices are shut only when
            // UsePosScaleDibal is also true.
            if (SplashForm._Kit.IndexOf("PosScaleDibal") > 0)
                if (UsePosScaleDibal)
                {
                    // The CloseDevices message is sent while the socket is still open, and the
                    // socket is closed only after it.
                    SendMessage(CloseDevices);
                    CloseSocket();
                }
            // This return comes after the device shutdown, so a restore click still closes the
            // scale link but skips the second monitor form and everything below.
            if (_RestoreFormClick)
                return;
            
            try
            {
                // A failure here is only shown in a message; the handler then carries on to the
                // flag test, so it does not block the closing routine.
                ClosSecondMonitorForm();
            }
            catch (Exception exp)
            {
                // The message box is owned by this form, which is closing but not yet disposed
                // while FormClosed runs.
                XtraMessageBox.Show(this, exp.Message);
            }
            // The flag is a static field on Security_UserControl. When it is false, the only work
            // left is the exit SMS in the else branch.
            if (UsControl.Security_UserControl._BastaneHesab)
            {
                try
                {
                    // Nothing below runs unless the dialog returns OK; any other result ends the
                    // handler without a message. The dialog's _BastaneHesabWithDate,
                    // _SelectedOfMojodi, _DontCheckKhalafMahiat and _EndDate steer every branch
                    // below.
                    BastaneHesabGetDateForm _Form = new BastaneHesabGetDateForm();
                    if (_Form.ShowDialog() == DialogResult.OK)
                    {
                        // False takes the undated path, whose sums cover all documents. True takes
                        // the dated path, which limits most sums to SanadDate values up to the
                        // chosen end date.
                        if (!_Form._BastaneHesabWithDate)//بستن موقت
                        {
                            #region کد اصلی برای بستن موقت
                            //تغییر قیمت میانگین کالا
                            if (!m_Product_AnbarDA.ProductPriceForNextYear(_Form._SelectedOfMojodi))
                            {
                                // Reached when ProductPriceForNextYear returns false for the
                                // chosen valuation method. That call runs ahead of the inventory
                                // and SpeedInvoice checks, so a later return in this branch comes
                                // after it has already run.
                                XtraMessageBox.Show(this, "کاربر گرامی : " + "\n" + "\n" + "مادامیکه موجودی کالای شما منفی باشد ، نمی توانید سال مالی را ببندید" + "\n" + "بعد از رفع اشکالات می توانید مجددا سال مالی را ببندید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            // The second gate works on the same database name; a false result
                            // stops the routine before any totals are read.
                            if (!m_Product_AnbarDA.PreParedForBastaneHesabJadavelProduct_Anbar(SplashForm.myDataBase))
                            {
                                XtraMessageBox.Show("کاربر گرامی : " + "\n" + " بعلت وجود کالای منفی در انبار نمی توانید سال مالی را ببندید " + "\n", "خطای بستن حساب", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            // PreParedForBastaneJadavelSpeedInvoice returns true only when the
                            // SpeedInvoice table of the named database has no rows. A remaining
                            // row or a query error stops the routine here, and a query error shows
                            // its own message first.
                            if (!PreParedForBastaneJadavelSpeedInvoice(SplashForm.myDataBase))
                            {
                                XtraMessageBox.Show("کاربر گرامی : " + "\n" + " بعلت تائید نکردن صندوق در فروش فوری نمی توانید سال مالی را ببندید " + "\n", "خطای بستن حساب", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            // Setting _DontCheckKhalafMahiat skips both balance loops that follow,
                            // so negative balances then do not stop the routine.
                            if (!_Form._DontCheckKhalafMahiat)
                            {
                                //صندوق
                                List<SarfaslSimpleDTO> m_DataSet = new List<SarfaslSimpleDTO>();
                                // Selects accounts with Col_Code 101, a non-empty Moien_Code and
                                // an empty Tafzili_Code. Each one is then reloaded by id to get
                                // its codes and its name for the message.
                                m_DataSet = m_SarfaslDA.FindSarfaslDataSetByDapper(" Where Col_Code='101' AND Moien_Code <> '' AND Tafzili_Code='' ");
                                for (int j = 0; j < m_DataSet.Count; j++)
                                {
                                    int SarfaslId = m_DataSet[j].SarfaslId;
                                    SarfaslDATA m_SarfaslDATA = m_SarfaslDA.GetByIdByDapper(SarfaslId);
                                    // The balance is Bed minus Bes over every SanadDetail row with
                                    // this Col_Code and Moien_Code. For example, debits of 1000
                                    // and credits of 1500 give -500, which is below zero, so the
                                    // message names the account and the routine returns at the
                                    // first such account. A null code is sent as an empty string
                                    // through the ?? fallback.
                                    if (SumBedBesOfSafasl(SplashForm.myDataBase, " AND (" + SplashForm.myDataBase + ".dbo.SanadDetail.Col_Code=@Col_Code) AND (" + SplashForm.myDataBase + ".dbo.SanadDetail.Moien_Code=@Moien_Code)",
                                        new System.Data.SqlClient.SqlParameter("@Col_Code", (object)m_SarfaslDATA.Col_Code ?? string.Empty),
                                        new System.Data.SqlClient.SqlParameter("@Moien_Code", (object)m_SarfaslDATA.Moien_Code ?? string.Empty)) < 0)
                                    {
                                        XtraMessageBox.Show("کاربر گرامی : " + "\n" + " بعلت منفی بودن صندوق ، نمی توانید سال مالی را ببندید " + "\n" + "\n" + "نام صندوق = " + m_SarfaslDATA.SarfaslName, "خطای بستن حساب", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                }
                                //بانکها
                                m_DataSet = m_SarfaslDA.FindSarfaslDataSetByDapper(" Where Col_Code='102' AND Moien_Code <> '' AND Tafzili_Code='' ");
                                // Same test for the accounts under Col_Code 102, with its own
                                // message; it runs only if every account in the first loop passed.
                                for (int j = 0; j < m_DataSet.Count; j++)
                                {
                                    int SarfaslId = m_DataSet[j].SarfaslId;
                                    SarfaslDATA m_SarfaslDATA = m_SarfaslDA.GetByIdByDapper(SarfaslId);
                                    if (SumBedBesOfSafasl(SplashForm.myDataBase, " AND (" + SplashForm.myDataBase + ".dbo.SanadDetail.Col_Code=@Col_Code) AND (" + SplashForm.myDataBase + ".dbo.SanadDetail.Moien_Code=@Moien_Code)",
                                        new System.Data.SqlClient.SqlParameter("@Col_Code", (object)m_SarfaslDATA.Col_Code ?? string.Empty),
                                        new System.Data.SqlClient.SqlParameter("@Moien_Code", (object)m_SarfaslDATA.Moien_Code ?? string.Empty)) < 0)
                                    {
                                        XtraMessageBox.Show("کاربر گرامی : " + "\n" + " بعلت منفی بودن بانکها ، نمی توانید سال مالی را ببندید " + "\n" + "\n" + "نام بانک = " + m_SarfaslDATA.SarfaslName, "خطای بستن حساب", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                }
                            }
                            //گرفتن جمع دوره اول
                            decimal FirstDoreh =0;
                            // GetFirstDoreh fills FirstDoreh from each product's opening stock and
                            // price. In this branch the total is passed on unrounded, while the
                            // dated branch rounds it.
                            GetFirstDoreh(out FirstDoreh);
                            //جمع کالا دوره جاری
                            decimal CurMojodi = 0;
                            // _SelectedOfMojodi picks the valuation method. Cases 0 and 1 pass
                            // false with an empty date, and case 2 converts the dialog's end date
                            // first. Any other value leaves CurMojodi at 0.
                            switch (_Form._SelectedOfMojodi)
                            {
                                case 0://آخرین قیمت خرید
                                    CurMojodi = m_Product_AnbarDA.EndMojodiLastKharidBastaneHesab(false, "");//این قسمت ارزش موجودي کالا در پایان سال جاري براساس آخر قیمت هر کالاست
                                    break;
                                case 1://میانگین موزون
                                    CurMojodi = m_Product_AnbarDA.EndMojodiAveKharidBastaneHesab(false, "");//این قسمت ارزش موجودي کالا در پایان سال جاري براساس میانگین قیمت هر کالاست
                                    break;
                                case 2://فیفو
                                    // Formatting to yyyy/MM/dd and parsing the text back drops the
                                    // time of day, so MiladiToShamsi always receives a midnight
                                    // value.
                                    DateTime MiladiDate = Convert.ToDateTime(Convert.ToDateTime(_Form._EndDate).ToString("yyyy/MM/dd"));
                                    string ShamsidDate = m_CommonDA.MiladiToShamsi(MiladiDate);
                                    CurMojodi = m_Product_AnbarDA.EndMojodiFIFOBastaneHesab(ShamsidDate);
                                    break;
                            }
                            // N0 rounds to a whole number and adds group separators, and
                            // Convert.ToDecimal reads the text back in the current culture. For
                            // example, 1234567.6 becomes "1,234,568" and then 1234568.
                            CurMojodi = Convert.ToDecimal(string.Format("{0:N0}", CurMojodi));
                            //جمع تنخواه گردان
                            decimal Tankhah = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 2)  ");
                            //جمع مالیات بر ارزش افزوده خرید
                            decimal MalYarzeshKharid = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 11) AND (dbo.Sarfasl.Eccense_GroupId = 1) ");
                            //جمع مالیات بر ارزش افزوده فروش 
                            decimal MalYarzeshForosh = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 1)  ");
                            //جمع مالیات بر دارایی ها
                            decimal MalDarayihaPardakhtani = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 8) AND (dbo.Sarfasl.Eccense_GroupId = 1) ");
                            //جمع وام دریافت کوتاه مدت 
                            decimal VamKotahModdat = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 10) AND (dbo.Sarfasl.Eccense_GroupId = 2) ");
                            //جمع بیمه پرداختنی 
                            decimal BimehPardakhtani = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 8) AND (dbo.Sarfasl.Eccense_GroupId = 2) ");
                            //جمع حسابها و اسناد پرداختنی تجاری
                            decimal HesabPardakhtani = m_SarfaslDA.SumBesBedOfSafasl("  AND (dbo.Sarfasl.GroupsId = 7) ");
                            //جمع حسابها و اسناد دریافتنی تجاری
                            decimal HesabLandevani = m_SarfaslDA.SumBedBesOfSafasl("  AND (dbo.Sarfasl.GroupsId = 6) ");
                            //کسر دارایی که هزینه بشوند
                            int SarfaslId_Vaseteh = m_SoftwareSettingDA.GetIdByName("MHazinehSarfaslVasetehId");
                            // When the stored setting id is zero or less, the subtraction is
                            // skipped and HesabLandevani keeps its summed value.
                            if (SarfaslId_Vaseteh > 0)
                            {
                                SarfaslDATA m_SarfaslDATA_Vaseteh = m_SarfaslDA.GetByIdByDapper(SarfaslId_Vaseteh);
                                // The account's three codes are placed into quoted SQL literals
                                // after QuoteSqlText doubles each single quote, so a code O'B
                                // becomes O''B inside the literal.
                                decimal Bedb_Bestb_Vaseteh = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.SanadDetail.Col_Code = '" + QuoteSqlText(m_SarfaslDATA_Vaseteh.Col_Code) + "') AND (dbo.SanadDetail.Moien_Code = '" + QuoteSqlText(m_SarfaslDATA_Vaseteh.Moien_Code) + "') AND (dbo.SanadDetail.Tafzili_Code = '" + QuoteSqlText(m_SarfaslDATA_Vaseteh.Tafzili_Code) + "')");
                                // Math.Abs drops the sign of that balance. With HesabLandevani at
                                // 500000, a balance of either -120000 or +120000 leaves 380000.
                                HesabLandevani = HesabLandevani - Math.Abs(Bedb_Bestb_Vaseteh);
                            }
                            //لیست زیرحسابهای معین تفصیلی حسابها و اسناد دریافتنی تجاری
                            string[,] m_SarfaslHazineh = m_SarfaslDA.FindSarfaslWithMandeh(" WHERE (dbo.Sarfasl.GroupsId = 6) AND (dbo.Sarfasl.Moien_Code = '')", true);
                            //لیست زیرحسابهای معین تفصیلی حسابها و اسناد پرداختنی تجاری 
                            string[,] m_SarfaslDaramad = m_SarfaslDA.FindSarfaslWithMandeh(" WHERE (dbo.Sarfasl.GroupsId = 7) AND (dbo.Sarfasl.Moien_Code = '')", false);
                            //لیست حسابهای جاری شرکا
                            string[,] m_SarfaslJariShoraka = m_SarfaslDA.FindSarfaslWithSarfaslName(" Where (Col_Code='404') AND (Moien_Code='')");
                            // The three arrays are always fetched, but the two temporary tables
                            // are built only for positive totals. A total of zero or less skips
                            // its table, while CreateJariShorakaTempDB runs in every case.
                            if (HesabLandevani > 0)
                            {
                                m_SarfaslDA.CreateHazinehTempDB(m_SarfaslHazineh);
                            }
                            if (HesabPardakhtani > 0)
                            {
                                m_SarfaslDA.CreateDaramadTempDB(m_SarfaslDaramad);
                            }
                            m_SarfaslDA.CreateJariShorakaTempDB(m_SarfaslJariShoraka);
                            // Process.Start returns without waiting, so the handler ends while the
                            // program runs. The arguments are split on spaces: the database name,
                            // MYBOOK, the ten totals in this fixed order, then -1 -1. Each decimal
                            // is written with the current culture's ToString, and moving one value
                            // shifts every later position.
                            Process.Start(System.IO.Path.Combine(Application.StartupPath, "BastaneHesabha.exe"), SplashForm.myDataBase + " MYBOOK " + FirstDoreh.ToString() + " " +
                                CurMojodi.ToString() + " " + Tankhah.ToString() + " " + MalYarzeshKharid.ToString() + " " + MalYarzeshForosh.ToString() + " " + MalDarayihaPardakhtani.ToString() + " " +
                                VamKotahModdat.ToString() + " " + BimehPardakhtani.ToString() + " " + HesabLandevani.ToString() + " " + HesabPardakhtani.ToString() + " -1 -1");
                            #endregion


                        }
                        else
                        {
                            #region کد اصلی برای بستن حساب با تاریخ مالی


                            //تاریخ پایان مالی
                            string DateEndBook = Convert.ToDateTime(_Form._EndDate).ToString("yyyy/MM/dd");
                            // DateEndBook holds the yyyy/MM/dd text of the end date. It is parsed
                            // back to a DateTime for the Shamsi conversion and the inventory
                            // calls, while the text itself goes into the SanadDate filters below.
                            DateTime m_DateBastaneHesabMiladi = Convert.ToDateTime(DateEndBook);
                            string DateBastaneHesabShamsi = m_CommonDA.MiladiToShamsi(m_DateBastaneHesabMiladi);
                            //چک پرداختنی وصول شده که تاریخ وصول آن بعد از تاریخ بستن حساب باشد
                            DataSet m_CheckPardakhtiAfterEndDateVosool = m_CheckDA.GetAllCheckPardakhtiAfterEndDateVosoolBastaneHesab(DateEndBook);
                            // Each of the five check queries is shown in a modal list only when
                            // its table named Check has rows. The dialog result is never read, so
                            // closing goes on after the list is dismissed. A DataSet without that
                            // table fails here and ends in the outer catch.
                            if (m_CheckPardakhtiAfterEndDateVosool.Tables["Check"].Rows.Count > 0)
                            {
                                // Across the five lists, the first constructor argument changes
                                // with the query. The second argument is true for the two
                                // Pardakhti lists and false for the three Landevani lists.
                                GetAllCheckAfterEndDateVosoolBastaneHesabForm m_GetAllCheckAfterEndDateVosoolBastaneHesabForm = new GetAllCheckAfterEndDateVosoolBastaneHesabForm(1, true, m_CheckPardakhtiAfterEndDateVosool);
                                m_GetAllCheckAfterEndDateVosoolBastaneHesabForm.ShowDialog();
                            }
                            //چک پرداختنی عودت شده که تاریخ عودت آن بعد از تاریخ بستن حساب باشد
                            DataSet m_CheckPardakhtiAfterEndDateBargasht = m_CheckDA.GetAllCheckPardakhtiAfterEndDateBargashtBastaneHesab(DateEndBook);
                            if (m_CheckPardakhtiAfterEndDateBargasht.Tables["Check"].Rows.Count > 0)
                            {
                                GetAllCheckAfterEndDateVosoolBastaneHesabForm m_GetAllCheckAfterEndDateVosoolBastaneHesabForm = new GetAllCheckAfterEndDateVosoolBastaneHesabForm(2, true, m_CheckPardakhtiAfterEndDateBargasht);
                                m_GetAllCheckAfterEndDateVosoolBastaneHesabForm.ShowDialog();
                            }
                            //چک دریافتی وصول شده که تاریخ وصول آن بعد از تاریخ بستن حساب باشد
                            DataSet m_CheckLandevaniAfterEndDateVosool = m_CheckDA.GetAllCheckLandevaniAfterEndDateVosoolBastaneHesab(DateEndBook);
                            // From here on the lists come from the Landevani queries and pass
                            // false as the second argument.
                            if (m_CheckLandevaniAfterEndDateVosool.Tables["Check"].Rows.Count > 0)
                            {
                                GetAllCheckAfterEndDateVosoolBastaneHesabForm m_GetAllCheckAfterEndDateVosoolBastaneHesabForm = new GetAllCheckAfterEndDateVosoolBastaneHesabForm(1, false, m_CheckLandevaniAfterEndDateVosool);
                                m_GetAllCheckAfterEndDateVosoolBastaneHesabForm.ShowDialog();
                            }
                            //چک دریافتی عودت شده که تاریخ عودت آن بعد از تاریخ بستن حساب باشد
                            DataSet m_CheckLandevaniAfterEndDateBargasht = m_CheckDA.GetAllCheckLandevaniAfterEndDateBargashtBastaneHesab(DateEndBook);
                            if (m_CheckLandevaniAfterEndDateBargasht.Tables["Check"].Rows.Count > 0)
                            {
                                GetAllCheckAfterEndDateVosoolBastaneHesabForm m_GetAllCheckAfterEndDateVosoolBastaneHesabForm = new GetAllCheckAfterEndDateVosoolBastaneHesabForm(2, false, m_CheckLandevaniAfterEndDateBargasht);
                                m_GetAllCheckAfterEndDateVosoolBastaneHesabForm.ShowDialog();
                            }
                            //چک دریافتی خرج شده که تاریخ خرج آن بعد از تاریخ بستن حساب باشد
                            DataSet m_CheckLandevaniAfterEndDateKharj = m_CheckDA.GetAllCheckLandevaniAfterEndDateKharjBastaneHesab(DateEndBook);
                            if (m_CheckLandevaniAfterEndDateKharj.Tables["Check"].Rows.Count > 0)
                            {
                                GetAllCheckAfterEndDateVosoolBastaneHesabForm m_GetAllCheckAfterEndDateVosoolBastaneHesabForm = new GetAllCheckAfterEndDateVosoolBastaneHesabForm(3, false, m_CheckLandevaniAfterEndDateKharj);
                                m_GetAllCheckAfterEndDateVosoolBastaneHesabForm.ShowDialog();
                            }
                            //چک دریافتی به حساب خوابانده شده که تاریخ خوابانده آن بعد از تاریخ بستن حساب باشد
                            DataSet m_CheckLandevaniAfterEndDateBehesabKhabandehShodeh = m_CheckDA.GetAllCheckLandevaniAfterEndDateBehesabKhabandehShodehBastaneHesab(DateEndBook);
                            if (m_CheckLandevaniAfterEndDateBehesabKhabandehShodeh.Tables["Check"].Rows.Count > 0)
                            {
                                GetAllCheckAfterEndDateVosoolBastaneHesabForm m_GetAllCheckAfterEndDateVosoolBastaneHesabForm = new GetAllCheckAfterEndDateVosoolBastaneHesabForm(4, false, m_CheckLandevaniAfterEndDateBehesabKhabandehShodeh);
                                m_GetAllCheckAfterEndDateVosoolBastaneHesabForm.ShowDialog();
                            }
                            // This is the same SpeedInvoice test as the undated path, but it runs
                            // after the check lists rather than before the balance checks.
                            if (!PreParedForBastaneJadavelSpeedInvoice(SplashForm.myDataBase))
                            {
                                XtraMessageBox.Show("کاربر گرامی : " + "\n" + " بعلت تائید نکردن صندوق در فروش فوری نمی توانید سال مالی را ببندید " + "\n", "خطای بستن حساب", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            // The skip flag has the same effect here, but the loops below also
                            // limit the documents by date.
                            if (!_Form._DontCheckKhalafMahiat)
                            {
                                //صندوق
                                List<SarfaslSimpleDTO> m_DataSet = new List<SarfaslSimpleDTO>();
                                m_DataSet = m_SarfaslDA.FindSarfaslDataSetByDapper(" Where Col_Code='101' AND Moien_Code <> '' AND Tafzili_Code='' ");
                                for (int j = 0; j < m_DataSet.Count; j++)
                                {
                                    int SarfaslId = m_DataSet[j].SarfaslId;
                                    SarfaslDATA m_SarfaslDATA = m_SarfaslDA.GetByIdByDapper(SarfaslId);
                                    // The added filter compares SanadDate with the DateEndBook
                                    // text, so documents after the end date do not count toward
                                    // this balance.
                                    if (SumBedBesOfSafasl(SplashForm.myDataBase, " AND (" + SplashForm.myDataBase + ".dbo.SanadDetail.Col_Code=@Col_Code) AND (" + SplashForm.myDataBase + ".dbo.SanadDetail.Moien_Code=@Moien_Code) AND (" + SplashForm.myDataBase + ".dbo.Sanad.SanadDate<='" + DateEndBook + "') ",
                                        new System.Data.SqlClient.SqlParameter("@Col_Code", (object)m_SarfaslDATA.Col_Code ?? string.Empty),
                                        new System.Data.SqlClient.SqlParameter("@Moien_Code", (object)m_SarfaslDATA.Moien_Code ?? string.Empty)) < 0)
                                    {
                                        XtraMessageBox.Show("کاربر گرامی : " + "\n" + " بعلت منفی بودن صندوق ، نمی توانید سال مالی را ببندید " + "\n" + "\n" + "نام صندوق = " + m_SarfaslDATA.SarfaslName, "خطای بستن حساب", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                }
                                //بانکها
                                m_DataSet = m_SarfaslDA.FindSarfaslDataSetByDapper(" Where Col_Code='102' AND Moien_Code <> '' AND Tafzili_Code='' ");
                                for (int j = 0; j < m_DataSet.Count; j++)
                                {
                                    int SarfaslId = m_DataSet[j].SarfaslId;
                                    SarfaslDATA m_SarfaslDATA = m_SarfaslDA.GetByIdByDapper(SarfaslId);
                                    // This is the bank version of the same dated test; the first
                                    // negative bank ends the routine.
                                    if (SumBedBesOfSafasl(SplashForm.myDataBase, " AND (" + SplashForm.myDataBase + ".dbo.SanadDetail.Col_Code=@Col_Code) AND (" + SplashForm.myDataBase + ".dbo.SanadDetail.Moien_Code=@Moien_Code)AND (" + SplashForm.myDataBase + ".dbo.Sanad.SanadDate<='" + DateEndBook + "') ",
                                        new System.Data.SqlClient.SqlParameter("@Col_Code", (object)m_SarfaslDATA.Col_Code ?? string.Empty),
                                        new System.Data.SqlClient.SqlParameter("@Moien_Code", (object)m_SarfaslDATA.Moien_Code ?? string.Empty)) < 0)
                                    {
                                        XtraMessageBox.Show("کاربر گرامی : " + "\n" + " بعلت منفی بودن بانکها ، نمی توانید سال مالی را ببندید " + "\n" + "\n" + "نام بانک = " + m_SarfaslDATA.SarfaslName, "خطای بستن حساب", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                }
                            }
                            //تغییر قیمت میانگین کالا
                            m_Product_AnbarDA.ProductPriceForNextYearWithDate(DateBastaneHesabShamsi, _Form._SelectedOfMojodi);

                            List<ProductSimpleOfBastaneHesabDTO> m_dt = new List<ProductSimpleOfBastaneHesabDTO>();
                            List<ProductSimpleOfBastaneHesabDTO> m_DataTable = new List<ProductSimpleOfBastaneHesabDTO>();
                            // m_dt and m_DataTable are filled through out parameters. On a false
                            // result, a non-empty m_dt shows the message and the product form,
                            // then returns; a false result with an empty m_dt lets the routine go
                            // on.
                            if (!m_Product_AnbarDA.PreParedForBastaneJadavelProduct_Anbar(m_DateBastaneHesabMiladi, out m_dt, out m_DataTable))
                            {
                                if (m_dt.Count > 0)
                                {
                                    XtraMessageBox.Show("کاربر گرامی : " + "\n" + " بعلت وجود کالای منفی در انبار نمی توانید سال مالی را ببندید ", "خطای بستن حساب", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                    // The form receives 0 and the rows from m_dt and is shown
                                    // modally before the return.
                                    PreParedForBastaneJadavelProductForm _FormPrePareBastaneHesab = new PreParedForBastaneJadavelProductForm(0, m_dt);
                                    _FormPrePareBastaneHesab.ShowDialog();
                                    return;
                                }
                            }

                            //گرفتن جمع دوره اول
                            decimal FirstDoreh = 0;
                            GetFirstDoreh(out FirstDoreh);
                            // The opening total is rounded to a whole number the same way as
                            // CurMojodi, for example 98765.4 becomes 98765.
                            FirstDoreh = Convert.ToDecimal(string.Format("{0:N0}", FirstDoreh));
                            //جمع کالا دوره جاری
                            decimal CurMojodi = 0;
                            // In this branch every method receives the Shamsi end date, and
                            // methods 0 and 1 get true with that date instead of false with an
                            // empty string. A value outside 0 to 2 again leaves 0.
                            switch (_Form._SelectedOfMojodi)
                            {
                                case 0://آخرین قیمت خرید
                                    CurMojodi = m_Product_AnbarDA.EndMojodiLastKharidBastaneHesab(true, DateBastaneHesabShamsi);//این قسمت ارزش موجودي کالا در پایان سال جاري براساس آخر قیمت هر کالاست
                                    break;
                                case 1://میانگین موزون
                                    CurMojodi = m_Product_AnbarDA.EndMojodiAveKharidBastaneHesab(true, DateBastaneHesabShamsi);//این قسمت ارزش موجودي کالا در پایان سال جاري براساس میانگین قیمت هر کالاست
                                    break;
                                case 2://فیفو
                                    CurMojodi = m_Product_AnbarDA.EndMojodiFIFOBastaneHesab(DateBastaneHesabShamsi);
                                    break;
                            }
                            CurMojodi = Convert.ToDecimal(string.Format("{0:N0}", CurMojodi));
                            //جمع تنخواه گردان
                            decimal Tankhah = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 2)  AND ( dbo.Sanad.SanadDate<='" + DateEndBook + "') ");
                            //جمع مالیات بر ارزش افزوده خرید
                            decimal MalYarzeshKharid = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 11) AND (dbo.Sarfasl.Eccense_GroupId = 1)  AND ( dbo.Sanad.SanadDate<='" + DateEndBook + "') ");
                            //جمع مالیات بر ارزش افزوده فروش 
                            decimal MalYarzeshForosh = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 1)  AND ( dbo.Sanad.SanadDate<='" + DateEndBook + "') ");
                            //جمع مالیات بر دارایی ها
                            decimal MalDarayihaPardakhtani = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 8) AND (dbo.Sarfasl.Eccense_GroupId = 1)  AND ( dbo.Sanad.SanadDate<='" + DateEndBook + "') ");
                            //جمع وام دریافت کوتاه مدت 
                            decimal VamKotahModdat = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 10) AND (dbo.Sarfasl.Eccense_GroupId = 2)  AND ( dbo.Sanad.SanadDate<='" + DateEndBook + "') ");
                            //جمع بیمه پرداختنی 
                            decimal BimehPardakhtani = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 8) AND (dbo.Sarfasl.Eccense_GroupId = 2)  AND ( dbo.Sanad.SanadDate<='" + DateEndBook + "') ");
                            //جمع حسابها و اسناد پرداختنی تجاری
                            decimal HesabPardakhtani = m_SarfaslDA.SumBesBedOfSafasl("  AND (dbo.Sarfasl.GroupsId = 7)  AND ( dbo.Sanad.SanadDate<='" + DateEndBook + "') ");
                            //جمع حسابها و اسناد دریافتنی تجاری
                            decimal HesabLandevani = m_SarfaslDA.SumBedBesOfSafasl("  AND (dbo.Sarfasl.GroupsId = 6)  AND ( dbo.Sanad.SanadDate<='" + DateEndBook + "') ");
                            //کسر دارایی که هزینه بشوند
                            int SarfaslId_Vaseteh = m_SoftwareSettingDA.GetIdByName("MHazinehSarfaslVasetehId");
                            // This is the same optional subtraction as the undated path; its
                            // balance adds the SanadDate limit.
                            if (SarfaslId_Vaseteh > 0)
                            {
                                SarfaslDATA m_SarfaslDATA_Vaseteh = m_SarfaslDA.GetByIdByDapper(SarfaslId_Vaseteh);
                                decimal Bedb_Bestb_Vaseteh = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.SanadDetail.Col_Code = '" + QuoteSqlText(m_SarfaslDATA_Vaseteh.Col_Code) + "') AND (dbo.SanadDetail.Moien_Code = '" + QuoteSqlText(m_SarfaslDATA_Vaseteh.Moien_Code) + "') AND (dbo.SanadDetail.Tafzili_Code = '" + QuoteSqlText(m_SarfaslDATA_Vaseteh.Tafzili_Code) + "') AND (dbo.Sanad.SanadDate <= '" + DateEndBook + "') ");
                                // The absolute value is subtracted again, so the sign of the
                                // configured account's balance has no effect on the result.
                                HesabLandevani = HesabLandevani - Math.Abs(Bedb_Bestb_Vaseteh);
                            }
                            //لیست زیرحسابهای معین تفصیلی حسابها و اسناد دریافتنی تجاری
                            string[,] m_SarfaslHazineh = m_SarfaslDA.FindSarfaslWithMandehBastaneHesab(" WHERE     (dbo.Sarfasl.GroupsId = 6) AND (dbo.Sarfasl.Moien_Code = '')", true, m_DateBastaneHesabMiladi);
                            //لیست زیرحسابهای معین تفصیلی حسابها و اسناد پرداختنی تجاری 
                            string[,] m_SarfaslDaramad = m_SarfaslDA.FindSarfaslWithMandehBastaneHesab(" WHERE     (dbo.Sarfasl.GroupsId = 7) AND (dbo.Sarfasl.Moien_Code = '')", false, m_DateBastaneHesabMiladi);
                            //لیست حسابهای جاری شرکا
                            string[,] m_SarfaslJariShoraka = m_SarfaslDA.FindSarfaslWithSarfaslName(" Where (Col_Code='404') AND (Moien_Code='')");
                            //ما به اختلاف ها
                            if (HesabLandevani > 0)
                            {
                                // This table is still built only when the dated receivable total
                                // is above zero; the payable table follows the same rule.
                                m_SarfaslDA.CreateHazinehTempDB(m_SarfaslHazineh);
                            }
                            if (HesabPardakhtani > 0)
                            {
                                m_SarfaslDA.CreateDaramadTempDB(m_SarfaslDaramad);
                            }
                            m_SarfaslDA.CreateJariShorakaTempDB(m_SarfaslJariShoraka);
                            // The command line is the same, with DateEndBook as the last token in
                            // place of "-1 -1". This launch has 13 space-separated tokens, against
                            // 14 on the undated path.
                            Process.Start(System.IO.Path.Combine(Application.StartupPath, "BastaneHesabha.exe"), SplashForm.myDataBase + " MYBOOK " + FirstDoreh.ToString() + " " +
                            CurMojodi.ToString() + " " + Tankhah.ToString() + " " + MalYarzeshKharid.ToString() + " " + MalYarzeshForosh.ToString() + " " + MalDarayihaPardakhtani.ToString() + " " +
                            VamKotahModdat.ToString() + " " + BimehPardakhtani.ToString() + " " + HesabLandevani.ToString() + " " + HesabPardakhtani.ToString() + " " + DateEndBook);
                            #endregion
                        }
                    }
                }
                catch (Exception exp)
                {
                    // Any exception in the closing routine ends here with its message shown. One
                    // rethrown by SumBedBesOfSafasl has already shown its message, so the user
                    // sees two messages.
                    XtraMessageBox.Show(this, exp.Message);
                }
            }
            else
            {
                // This is reached only when the static flag is false, so the closing routine and
                // this SMS never both run on one close.
                SmsOfExitFromWelvevik(CurrentUser_Data);//ارسال پیامک خروج مدیر سیستم
            }
        }
        /// <summary>
        /// برسی تایید کردن صندوق در همه فروش های فوری
        /// </summary>
        /// <param name="OldDbName"></param>
        /// <returns></returns>
        private bool PreParedForBastaneJadavelSpeedInvoice(string OldDbName)
        {
            // The result starts as false, so any error leaves the method reporting that the check
            // failed.
            bool _ret = false;
            using (var myConnection = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            using (var myCommand = new System.Data.SqlClient.SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = CommandType.Text;
                // OldDbName is placed into the table name, so the query reads whichever database
                // is named, through the connection string of the current one.
                myCommand.CommandText = @"SELECT *  FROM        " + OldDbName + @".dbo." + "SpeedInvoice ";

                myCommand.Parameters.Clear();
                try
                {
                    myConnection.Open();
                    using (System.Data.SqlClient.SqlDataReader drm = myCommand.ExecuteReader())
                    {
                        // Only whether a row exists matters: an empty table gives true, and any
                        // row at all gives false.
                        if (!drm.HasRows)
                        {
                            _ret = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // After the error message the method returns false, and the caller then shows
                    // its own SpeedInvoice message as well.
                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                }
            }
            return _ret;

        }
        /// <summary>
        /// گرفتن جمع حسابها و اسنادي که مبلغ آنها در صندوق موجود نیست -خروجی کل صندوق
        /// </summary>
        /// <returns></returns>
        private decimal SumBedBesOfSafasl(string OldDbName, string Criteria)
        {
            // The empty array fails the Length test in the main overload, so no parameters are
            // added. Criteria passed here must therefore hold only literal values.
            return SumBedBesOfSafasl(OldDbName, Criteria, new System.Data.SqlClient.SqlParameter[0]);
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string, and each single quote is doubled; for
        /// example, O'B becomes O''B, ready to sit between quotes in SQL text.
        /// </summary>
        private static string QuoteSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// The result is the sum of Bed minus Bes over the documents joined with their details that
        /// match Criteria. Criteria must begin with AND, because it is appended after "Where ( 1 =
        /// 1 )". A query with no matching rows gives 0. On an error the message is shown and the
        /// exception is thrown again, so the "&lt; 0" checks are not passed.
        /// </summary>
        private decimal SumBedBesOfSafasl(string OldDbName, string Criteria, params System.Data.SqlClient.SqlParameter[] Parameters)
        {
            decimal _ret;
            // The result starts at 0, which it keeps if the reader returns no row.
            _ret = 0;
            using (var myConnection = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            using (var myCommand = new System.Data.SqlClient.SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = CommandType.Text;
                // Every table name is prefixed with OldDbName, so one connection from
                // SplashForm.ConStr can sum any named database. ISNULL turns the SUM over no rows
                // into 0 rather than NULL.
                myCommand.CommandText = @"SELECT  ISNULL(SUM(" + OldDbName + ".dbo.SanadDetail.Bed -   " + OldDbName + ".dbo.SanadDetail.Bes), 0) AS SumBedBes " +
                    @" FROM        " + OldDbName + ".dbo.Sanad INNER JOIN " + OldDbName + ".dbo.SanadDetail ON " +
                    @" " + OldDbName + ".dbo.Sanad.SanadId =" + OldDbName + ".dbo.SanadDetail.SanadId ";

                myCommand.CommandText = myCommand.CommandText + @" Where ( 1 = 1 ) " + Criteria;
                myCommand.Parameters.Clear();
                // A SqlParameter can belong to only one parameter collection, so each call must be
                // given new parameter objects, as the callers above do.
                if (Parameters != null && Parameters.Length > 0)
                    myCommand.Parameters.AddRange(Parameters);
                try
                {
                    myConnection.Open();
                    using (System.Data.SqlClient.SqlDataReader drm = myCommand.ExecuteReader())
                    {
                        int SumBedBesIndex;
                        // GetOrdinal works before Read. An aggregate without GROUP BY always
                        // returns exactly one row, so Read normally succeeds.
                        SumBedBesIndex = drm.GetOrdinal("SumBedBes");
                        if (drm.Read())
                        {
                            if (!drm.IsDBNull(SumBedBesIndex))
                                _ret = Convert.ToDecimal(drm[SumBedBesIndex]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    // The exception is rethrown after the message, so a failed query never returns
                    // 0 and cannot pass a "< 0" balance test by mistake.
                    throw;
                }
            }
            return _ret;

        }
        /// <summary>
        /// گرفتن جمع دوره اول
        /// </summary>
        private void GetFirstDoreh(out decimal _FirstDoreh)
        {
            // The out value starts at 0, so an empty product list gives a total of 0.
            _FirstDoreh = 0;
            // Products whose Model equals the literal marker string are left out of the list
            // before summing.
            List<ProductPriceForNextYearDTO> m_dt_ProductPriceForNextYear = m_Product_AnbarDA.FindProductPriceForNextYearOrPreParedForBastaneJadavelList(" where (dbo.Product.Model <> '#*Not_Article*#') ");
            for (int i = 0; i < m_dt_ProductPriceForNextYear.Count; i++)
            {
                // Each product adds its opening quantity times its opening price. For example, 10
                // × 5 and 3 × 4 give 62. No rounding happens here.
                _FirstDoreh += (m_dt_ProductPriceForNextYear[i].FirstExist * m_dt_ProductPriceForNextYear[i].FirstPurchasePrice);
            }
        }

        private void SarfaslHesabDariFirstDoreh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // TAG_CODE picks the form. 10, 11, 20 and 21 open the simple entry form modally,
                // while 12, 13, 19, 22, 23 and 29 open the list. Any other code does nothing.
                switch (TAG_CODE)
                {
                    case "10":
                    case "11":
                        SarfaslSimpleForm FormSarfasl = new SarfaslSimpleForm();
                        FormSarfasl.ShowDialog();
                        break;
                    case "12":
                    case "13":
                    case "19":
                        Welvevik.WinUI.List.SarfaslList SForm = new Welvevik.WinUI.List.SarfaslList(false, 0);
                        // ActiveForm is the static Form.ActiveForm, the application's currently
                        // active form, which need not be this one.
                        SForm.MdiParent = ActiveForm;
                        SForm.Show();
                        break;
                    case "20":
                    case "21":
                        SarfaslSimpleForm FormSarfasl1 = new SarfaslSimpleForm();
                        FormSarfasl1.ShowDialog();
                        break;
                    case "22":
                    case "23":
                    case "29":
                        Welvevik.WinUI.List.SarfaslList sf = new Welvevik.WinUI.List.SarfaslList(false, 0);
                        sf.MdiParent = ActiveForm;
                        sf.Show();
                        break;
                }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        private void ProductFirstDoreh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The products list is created with false, 'I', "ProductName" and an empty string
                // and is shown without blocking; any exception is shown as a message.
                Welvevik.WinUI.List.ProductsList formProducts = new Welvevik.WinUI.List.ProductsList(false, 'I', "ProductName", "");
                formProducts.MdiParent = ActiveForm;
                formProducts.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }
        private void CustomerFirstDoreh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The customers list gets false and true, then shows as a child of the active
                // form.
                Welvevik.WinUI.List.CustomersList CustomersList = new Welvevik.WinUI.List.CustomersList(false, true);
                CustomersList.MdiParent = ActiveForm;
                CustomersList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }
        private void BankAccount1FirstDoreh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The bank account list is opened the same way, with false and true, as a
                // non-modal child form.
                Welvevik.WinUI.List.BankAccountList BankAccountList = new Welvevik.WinUI.List.BankAccountList(false, true);
                BankAccountList.MdiParent = ActiveForm;
                BankAccountList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }
        private void MojodiBankSandoghAccountFirstDoreh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The opening balances list for banks and cash boxes takes a single true argument.
                Welvevik.WinUI.List.BankSandoghAvvaleDorehList BankSandoghAvvaleDorehListS = new Welvevik.WinUI.List.BankSandoghAvvaleDorehList(true);
                BankSandoghAvvaleDorehListS.MdiParent = ActiveForm;
                BankSandoghAvvaleDorehListS.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        private void OldYearCheckInFirstDoreh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The incoming cheques list takes false and opens as a child of the active form.
                Welvevik.WinUI.List.AvvaleDorehCheckInList AvvaleDorehCheckInListS = new Welvevik.WinUI.List.AvvaleDorehCheckInList(false);
                AvvaleDorehCheckInListS.MdiParent = ActiveForm;
                AvvaleDorehCheckInListS.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        private void OldYearCheckOutFirstDoreh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // This is the outgoing counterpart of the previous handler, also created with
                // false.
                Welvevik.WinUI.List.AvvaleDorehCheckOutList AvvaleDorehCheckOutListS = new Welvevik.WinUI.List.AvvaleDorehCheckOutList(false);
                AvvaleDorehCheckOutListS.MdiParent = ActiveForm;
                AvvaleDorehCheckOutListS.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }



        private void TolidFormulaFirstDoreh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The formula list is created with false and an empty string; a constructor or
                // Show failure is reported in a message box owned by this form.
                Welvevik.WinUI.List.TolidFormulaList TolidFormulaListS = new Welvevik.WinUI.List.TolidFormulaList(false, "");
                TolidFormulaListS.MdiParent = ActiveForm;
                TolidFormulaListS.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        private void AdjustmentFirstDoreh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                // The adjustments list takes false and opens without blocking the ribbon.
                Welvevik.WinUI.List.AdjustmentList AdjustmentListS = new Welvevik.WinUI.List.AdjustmentList(false);
                AdjustmentListS.MdiParent = ActiveForm;
                AdjustmentListS.Show();

            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        private void KitchenFirstDoreh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The kitchen list is created with false and shown as a child of whatever form is
                // active when the item is clicked.
                Welvevik.WinUI.List.KitchenList KitchenListS = new Welvevik.WinUI.List.KitchenList(false);
                KitchenListS.MdiParent = ActiveForm;
                KitchenListS.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }


    }
}
