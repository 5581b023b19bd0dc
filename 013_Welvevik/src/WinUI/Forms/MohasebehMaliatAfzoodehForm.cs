/*
 * Windows form that works out a value-added tax settlement for one period, then inserts a new
 * TaxAdvantageDATA record or updates an existing one. The period is a Shamsi year plus a season,
 * or a free date range. The year and season handlers rewrite the two date editors. RefreshGrid
 * reads those editors, sums ledger postings on four configured account codes and invoice tax
 * amounts, and fills the summary text boxes, their sign labels and a four-row grid. On confirm,
 * RefreshGrid runs again and the saved amounts are read back from those same text boxes and
 * labels, so the displayed values and markers are the state passed between the two steps.
 */
#nullable disable
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Bottom panel, confirm button and cancel button come from MySimpleBaseFixedForm.
    /// InitializeComponent wires the inherited confirm button to simpleButton_Taeed_Click, and that
    /// method is the only place records are written.
    /// </summary>
    public class MohasebehMaliatAfzoodehForm : MySimpleBaseFixedForm
    {
        #region Props

        /// <summary>
        /// Its Shamsi/Miladi conversions are used everywhere a date editor's text becomes a query
        /// date or a stored date.
        /// </summary>
        private readonly CommonDA m_CommonDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly SarfaslDA m_SarfaslDA;
        private readonly InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Supplies the next period number for a year, and runs the overlap lookups, Insert and
        /// Update on confirm.
        /// </summary>
        private readonly TaxAdvantageDA m_TaxAdvantageDA;
        /// <summary>
        /// True sends confirm down the Insert path. False sends it down the Update path and keeps
        /// the stored period number unless the year is changed.
        /// </summary>
        private bool _NewMode = true;
        /// <summary>
        /// In new mode this starts empty and is filled field by field on confirm. In edit mode it
        /// is the record passed to the constructor, and its TaxAdvantageId is used in the overlap
        /// check.
        /// </summary>
        public TaxAdvantageDATA My_TaxAdvantageDATA;

        #endregion

        #region ctor

        /// <summary>
        /// New-record constructor: defaults the period to spring of the current year and asks the
        /// database for the next period number.
        /// </summary>
        public MohasebehMaliatAfzoodehForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_TaxAdvantageDA = new TaxAdvantageDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_InvoiceDA = new InvoiceDA();
            _NewMode = true;
            My_TaxAdvantageDATA = new TaxAdvantageDATA();
            Text = "محاسبه و تسویه مالیات بر ارزش افزوده  ";
            dateEdit_FromDate.EditValue = DateTime.Now;
            // Takes the first four characters of the date editor's display text as the year, so it
            // relies on that text starting with a four-digit year. Changing the spin value runs
            // spinEdit_AmalkardYear_EditValueChanged, which may rewrite the dates and the period
            // number.
            spinEdit_AmalkardYear.Value = Convert.ToInt32(dateEdit_FromDate.Text.Substring(0, 4));
            radioGroup_DaorehDateType.SelectedIndex = 0;//'فصلی
            radioGroup_Fasl.SelectedIndex = 0;//'بهار
            // Runs after the year and season handlers, so this value is the one shown even if
            // those handlers already set a number.
            int NumberDoreh = m_TaxAdvantageDA.GetLastNumberDoreh(Convert.ToInt32(spinEdit_AmalkardYear.Value));
            textEdit_Doreh.EditValue = NumberDoreh;
            // Fills the totals and the grid for the default spring range before the form is shown.
            RefreshGrid();
        }

        /// <summary>
        /// Edit constructor: restores the dates, season choice, year and period number from an
        /// existing record, and marks the form as editing.
        /// </summary>
        public MohasebehMaliatAfzoodehForm(TaxAdvantageDATA My_TaxAdvantageData)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_TaxAdvantageDA = new TaxAdvantageDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_InvoiceDA = new InvoiceDA();
            _NewMode = false;
            My_TaxAdvantageDATA = My_TaxAdvantageData;
            // The dates are restored first. The radio changes below can run
            // radioGroup_Fasl_SelectedIndexChanged, which rewrites both editors with season
            // bounds.
            dateEdit_FromDate.EditValue = My_TaxAdvantageDATA.FromDate;
            dateEdit_ToDate.EditValue = My_TaxAdvantageDATA.ToDate;

            // Season numbers 1 to 4 map to radio indexes 0 to 3. Any other value, including 5,
            // selects the custom date range with no season change.
            switch (My_TaxAdvantageDATA.FaslNumber)
            {
                case 1://'فصل اول
                    radioGroup_DaorehDateType.SelectedIndex = 0;//'فصلی
                    radioGroup_Fasl.SelectedIndex = 0;//'بهار
                    break;
                case 2://'فصل دوم
                    radioGroup_DaorehDateType.SelectedIndex = 0;//'فصلی
                    radioGroup_Fasl.SelectedIndex = 1;//'تابستان
                    break;
                case 3://'فصل سوم
                    radioGroup_DaorehDateType.SelectedIndex = 0;//'فصلی
                    radioGroup_Fasl.SelectedIndex = 2;//'پاییز
                    break;
                case 4://'فصل چارم
                    radioGroup_DaorehDateType.SelectedIndex = 0;//'فصلی
                    radioGroup_Fasl.SelectedIndex = 3;//'زمستان
                    break;
                default:
                    radioGroup_DaorehDateType.SelectedIndex = 1;//'تاریخ خاص
                    break;
            }
            Text = "اصلاح محاسبه و تسویه مالیات بر ارزش افزوده  ";

            // Set after the season, so when the value changes the year handler recomputes the
            // season dates for the stored year. In edit mode that handler keeps the stored period
            // number while the year still matches.
            spinEdit_AmalkardYear.Value = My_TaxAdvantageDATA.YearAmalkard;
            textEdit_Doreh.EditValue = My_TaxAdvantageDATA.NumberDoreh;
            // The period number cannot be typed in edit mode. It only changes through the year
            // handler when a different year is chosen.
            textEdit_Doreh.Enabled = false;
            RefreshGrid();
        }

        #endregion

        #region RefreshGrid

        /// <summary>
        /// Recomputes every amount on the form from the current date editors: purchase-side tax and
        /// levy from the ledger, sale-side tax and levy from the ledger, invoice portions of each,
        /// and the net result. It writes absolute values into the read-only text boxes and puts the
        /// sign into the neighbouring label. simpleButton_Taeed_Click depends on that pairing to
        /// rebuild signed numbers.
        /// </summary>
        private void RefreshGrid()
        {
            #region تعیین حساب های مربوط به سرفصل های تنظیمات

            // The four account codes come from software settings by name. Each one is resolved
            // below into three parts that filter SanadDetail rows.
            string str_MaliatKharidSarfaslCode = m_SoftwareSettingDA.GetStringByName("MaliatKharidSarfaslCode");
            string str_AvarezKharidSarfaslCode = m_SoftwareSettingDA.GetStringByName("AvarezKharidSarfaslCode");
            string str_MaliatForoshSarfaslCode = m_SoftwareSettingDA.GetStringByName("MaliatForoshSarfaslCode");
            string str_AvarezForoshSarfaslCode = m_SoftwareSettingDA.GetStringByName("AvarezForoshSarfaslCode");
            // An empty setting is replaced by a built-in code and written back. Later reads,
            // including the ones in simpleButton_Taeed_Click, then get that code instead of an
            // empty string.
            if (str_MaliatKharidSarfaslCode == "")
            {
                str_MaliatKharidSarfaslCode = "1070002";
                m_SoftwareSettingDA.UpdateString("MaliatKharidSarfaslCode", str_MaliatKharidSarfaslCode);
            }
            if (str_AvarezKharidSarfaslCode == "")
            {
                str_AvarezKharidSarfaslCode = "1070001";
                m_SoftwareSettingDA.UpdateString("AvarezKharidSarfaslCode", str_AvarezKharidSarfaslCode);
            }
            if (str_MaliatForoshSarfaslCode == "")
            {
                str_MaliatForoshSarfaslCode = "4030002";
                m_SoftwareSettingDA.UpdateString("MaliatForoshSarfaslCode", str_MaliatForoshSarfaslCode);
            }
            if (str_AvarezForoshSarfaslCode == "")
            {
                str_AvarezForoshSarfaslCode = "4030001";
                m_SoftwareSettingDA.UpdateString("AvarezForoshSarfaslCode", str_AvarezForoshSarfaslCode);
            }

            #endregion

            #region مبلغ پیش پرداخت و دریافت دوره محاسبه، مالیات و عوارض در فاکتور ها

            // The zero assignments are overwritten by the out parameters. These two values are
            // only used for the SumInInvoice and SumInSanad grid columns, not for the text boxes.
            decimal var_SumMaliatInInvoice; var_SumMaliatInInvoice = 0;
            decimal var_SumAvarezInInvoice; var_SumAvarezInInvoice = 0;
            // Invoice-side purchase tax and levy for the same From/To range. The Miladi dates are
            // passed as values here, while the ledger queries below embed them as text.
            m_InvoiceDA.GetMaliatAvarezPishPardakhtiFromInvoice(out var_SumMaliatInInvoice, out var_SumAvarezInInvoice, m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text), m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text));

            #endregion

            #region مبالغ مالیات و عوارض پیش پرداخت

            string Moein;
            string Col;
            string Tafzili;

            // Splits the configured code into the three parts used in the filter. The first out
            // value is compared with Col_Code and the second with Moien_Code.
            m_SarfaslDA.RetCol_Moein_TafziliOfSarfaslCode(str_MaliatKharidSarfaslCode, out Moein, out Col, out Tafzili);
            // The filter is appended as extra SQL conditions. Both date bounds are inclusive and
            // are formatted yyyy/MM/dd. Each code part goes through SqlLiteral so a quote inside
            // it stays inside the quoted literal.
            decimal decSumBedBesOfSafasl = m_SarfaslDA.SumBedBesOfSafasl(" AND  (dbo.Sanad.SanadDate <= '" + m_CommonDA .ShamsiToMiladi(dateEdit_ToDate.Text).ToString("yyyy/MM/dd") + "')  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text).ToString("yyyy/MM/dd") +
                                                                        "') AND  (dbo.SanadDetail.Col_Code ='" + SqlLiteral(Moein) + "') AND  (dbo.SanadDetail.Moien_Code ='" + SqlLiteral(Col) + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + SqlLiteral(Tafzili) + "')");

            decimal SumMaliatPishPardakhti = decSumBedBesOfSafasl;
            // Purchase-side sign rule: a result of zero or more shows the "بد" marker, a negative
            // result shows "بس". The box itself always holds the absolute value.
            textEdit_SumMaliatPishPardakhti.EditValue = Math.Abs(SumMaliatPishPardakhti);
            labelControl_SumMaliatPishPardakhtiTashkhis.Text = "بد";
            if (SumMaliatPishPardakhti < 0)
            {
                labelControl_SumMaliatPishPardakhtiTashkhis.Text = "بس";
            }

            string Moein1;
            string Col1;
            string Tafzili1;
            m_SarfaslDA.RetCol_Moein_TafziliOfSarfaslCode(str_AvarezKharidSarfaslCode, out Moein1, out Col1, out Tafzili1);
            decimal decSumBedBesOfSafasl1 = m_SarfaslDA.SumBedBesOfSafasl(" AND  (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text).ToString("yyyy/MM/dd") + "')  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text).ToString("yyyy/MM/dd") +
                                                                          "') AND  (dbo.SanadDetail.Col_Code ='" + SqlLiteral(Moein1) + "') AND  (dbo.SanadDetail.Moien_Code ='" + SqlLiteral(Col1) + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + SqlLiteral(Tafzili1) + "')");

            decimal SumAvarezPishPardakhti = decSumBedBesOfSafasl1;
            textEdit_SumAvarezPishPardakhti.EditValue = Math.Abs(SumAvarezPishPardakhti);
            labelControl_SumAvarezPishPardakhtiTashkhis.Text = "بد";
            if (SumAvarezPishPardakhti < 0)
            {
                labelControl_SumAvarezPishPardakhtiTashkhis.Text = "بس";
            }

            // Summed with signs before taking the absolute value. For example, tax 1,000 and levy
            // -200 give 800 with "بد". Opposite signs therefore reduce the total instead of adding
            // up.
            decimal TotalPishPardakhti = SumMaliatPishPardakhti + SumAvarezPishPardakhti;
            textEdit_TotalPishPardakhti.EditValue = Math.Abs(TotalPishPardakhti);
            labelControl_TotalPishPardakhtiTashkhis.Text = "بد";
            if (TotalPishPardakhti < 0)
            {
                labelControl_TotalPishPardakhtiTashkhis.Text = "بس";
            }
            #endregion

            #region مبالغ مالیات و عوارض دریافتی

            decimal var_SumMaliatInInvoice1; var_SumMaliatInInvoice1 = 0;
            decimal var_SumAvarezInInvoice1; var_SumAvarezInInvoice1 = 0;
            // Invoice-side sale tax and levy for the same range, used only in the grid rows below.
            m_InvoiceDA.GetMaliatAvarezPishLandevaniFromInvoice(out var_SumMaliatInInvoice1, out var_SumAvarezInInvoice1, m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text), m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text));

            string Moein2;
            string Col2;
            string Tafzili2;

            m_SarfaslDA.RetCol_Moein_TafziliOfSarfaslCode(str_MaliatForoshSarfaslCode, out Moein2, out Col2, out Tafzili2);
            // The sale accounts use SumBesBedOfSafasl rather than SumBedBesOfSafasl, with the same
            // date and code filter as the purchase side.
            decimal decSumBedBesOfSafasl2 = m_SarfaslDA.SumBesBedOfSafasl(" AND  (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text).ToString("yyyy/MM/dd") + "')  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text).ToString("yyyy/MM/dd") +
                                                                         "') AND  (dbo.SanadDetail.Col_Code ='" + SqlLiteral(Moein2) + "') AND  (dbo.SanadDetail.Moien_Code ='" + SqlLiteral(Col2) + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + SqlLiteral(Tafzili2) + "')");

            decimal SumMaliatLandevani = decSumBedBesOfSafasl2;
            textEdit_SumMaliatLandevani.EditValue = Math.Abs(SumMaliatLandevani);
            // Sale-side markers are the reverse of the purchase side: zero or more shows "بس",
            // negative shows "بد". simpleButton_Taeed_Click negates any amount labelled "بس", so a
            // positive sale total is saved as a negative number.
            labelControl_SumMaliatLandevaniTashkhis.Text = "بس";
            if (SumMaliatLandevani < 0)
            {
                labelControl_SumMaliatLandevaniTashkhis.Text = "بد";
            }

            string Moein3;
            string Col3;
            string Tafzili3;
            m_SarfaslDA.RetCol_Moein_TafziliOfSarfaslCode(str_AvarezForoshSarfaslCode, out Moein3, out Col3, out Tafzili3);
            decimal decSumBedBesOfSafasl3 = m_SarfaslDA.SumBesBedOfSafasl(" AND  (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text).ToString("yyyy/MM/dd") + "')  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text).ToString("yyyy/MM/dd") +
                                                                          "') AND  (dbo.SanadDetail.Col_Code ='" + SqlLiteral(Moein3) + "') AND  (dbo.SanadDetail.Moien_Code ='" + SqlLiteral(Col3) + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + SqlLiteral(Tafzili3) + "')");


            decimal SumAvarezLandevani = decSumBedBesOfSafasl3;
            textEdit_SumAvarezLandevani.EditValue = Math.Abs(SumAvarezLandevani);
            labelControl_SumAvarezLandevaniTashkhis.Text = "بس";
            if (SumAvarezLandevani < 0)
            {
                labelControl_SumAvarezLandevaniTashkhis.Text = "بد";
            }

            decimal TotalAvarezLandevani = SumMaliatLandevani + SumAvarezLandevani;
            textEdit_TotalAvarezLandevani.EditValue = Math.Abs(TotalAvarezLandevani);
            labelControl_TotalAvarezLandevaniTashkhis.Text = "بس";
            if (TotalAvarezLandevani < 0)
            {
                labelControl_TotalAvarezLandevaniTashkhis.Text = "بد";
            }
            #endregion

            #region مبلغ نهایی

            // Compares magnitudes only. For example, purchase total 1,200 and sale total -900 give
            // 1,200 - 900 = 300, which selects the first label. Equal magnitudes give zero and the
            // neutral label.
            decimal FinalSum = Math.Abs(TotalPishPardakhti) - Math.Abs(TotalAvarezLandevani);
            if (FinalSum > 0)
            {
                labelControl_FinalSum.Text = "مبلغ قابل دریافت :";
                textEdit_FinalSum.EditValue = FinalSum;
            }
            else
            {
                if (FinalSum < 0)
                {
                    labelControl_FinalSum.Text = "مبلغ قابل پرداخت :";
                    textEdit_FinalSum.EditValue = Math.Abs(FinalSum);
                }
                else
                {
                    labelControl_FinalSum.Text = "مبلغ دریافتنی / پرداختنی :";
                    textEdit_FinalSum.EditValue = 0;
                }
            }
            #endregion

            #region ساخت دیتاست رفرش لیست

            // Builds four grid rows in fixed order: purchase tax, purchase levy, sale tax, sale
            // levy. Each row holds an invoice amount, the ledger remainder after that invoice
            // amount, and the ledger total.
            var dtData = new MohasebehMaliatAfzoodeh_DataSet();
            DataRow dr = dtData.Tables["MohasebehMaliatAfzoodehDT"].NewRow();
            dr["Title"] = "پیش پرداخت مالیات";

            // Reused only as the marker text appended to each formatted amount. Every grid cell
            // marks zero or more with "بد" and negative with "بس".
            string str_NewMode = "بد";
            if (var_SumMaliatInInvoice < 0)
                str_NewMode = "بس";
            dr["SumInInvoice"] = m_CommonDA.FixedMyNumber(Math.Abs(var_SumMaliatInInvoice).ToString(CultureInfo.InvariantCulture)) + " " + str_NewMode;

            str_NewMode = "بد";
            // Ledger total minus the invoice part. For example, a ledger 1,000 with 400 from
            // invoices gives 600 "بد", and ledger 300 with invoices 500 gives 200 "بس".
            if (decSumBedBesOfSafasl - var_SumMaliatInInvoice < 0)
                str_NewMode = "بس";
            dr["SumInSanad"] = m_CommonDA.FixedMyNumber(Math.Abs(decSumBedBesOfSafasl - var_SumMaliatInInvoice).ToString(CultureInfo.InvariantCulture)) + " " + str_NewMode;

            str_NewMode = "بد";
            if (SumMaliatPishPardakhti < 0)
                str_NewMode = "بس";
            // Same value as the matching text box, shown with the grid's own marker rule.
            dr["Total"] = m_CommonDA.FixedMyNumber(Math.Abs(SumMaliatPishPardakhti).ToString(CultureInfo.InvariantCulture)) + " " + str_NewMode;

            dtData.Tables["MohasebehMaliatAfzoodehDT"].Rows.Add(dr);

            dr = dtData.Tables["MohasebehMaliatAfzoodehDT"].NewRow();
            dr["Title"] = "پیش پرداخت عوارض";

            str_NewMode = "بد";
            if (var_SumAvarezInInvoice < 0)
                str_NewMode = "بس";
            dr["SumInInvoice"] = m_CommonDA.FixedMyNumber(Math.Abs(var_SumAvarezInInvoice).ToString(CultureInfo.InvariantCulture)) + " " + str_NewMode;

            str_NewMode = "بد";
            if (decSumBedBesOfSafasl1 - var_SumAvarezInInvoice < 0)
                str_NewMode = "بس";
            dr["SumInSanad"] = m_CommonDA.FixedMyNumber(Math.Abs(decSumBedBesOfSafasl1 - var_SumAvarezInInvoice).ToString(CultureInfo.InvariantCulture)) + " " + str_NewMode;

            str_NewMode = "بد";
            if (SumAvarezPishPardakhti < 0)
                str_NewMode = "بس";
            dr["Total"] = m_CommonDA.FixedMyNumber(Math.Abs(SumAvarezPishPardakhti).ToString(CultureInfo.InvariantCulture)) + " " + str_NewMode;
            dtData.Tables["MohasebehMaliatAfzoodehDT"].Rows.Add(dr);

            // The sale rows follow the same three-column layout, using the sale-side ledger and
            // invoice sums.
            dr = dtData.Tables["MohasebehMaliatAfzoodehDT"].NewRow();
            dr["Title"] = "پیش دریافت مالیات";

            str_NewMode = "بد";
            if (var_SumMaliatInInvoice1 < 0)
                str_NewMode = "بس";
            dr["SumInInvoice"] = m_CommonDA.FixedMyNumber(Math.Abs(var_SumMaliatInInvoice1).ToString(CultureInfo.InvariantCulture)) + " " + str_NewMode;

            str_NewMode = "بد";
            if (decSumBedBesOfSafasl2 - var_SumMaliatInInvoice1 < 0)
                str_NewMode = "بس";
            dr["SumInSanad"] = m_CommonDA.FixedMyNumber(Math.Abs(decSumBedBesOfSafasl2 - var_SumMaliatInInvoice1).ToString(CultureInfo.InvariantCulture)) + " " + str_NewMode;

            str_NewMode = "بد";
            if (SumMaliatLandevani < 0)
                str_NewMode = "بس";
            dr["Total"] = m_CommonDA.FixedMyNumber(Math.Abs(SumMaliatLandevani).ToString(CultureInfo.InvariantCulture)) + " " + str_NewMode;
            dtData.Tables["MohasebehMaliatAfzoodehDT"].Rows.Add(dr);

            dr = dtData.Tables["MohasebehMaliatAfzoodehDT"].NewRow();
            dr["Title"] = "پیش دریافت عوارض";

            str_NewMode = "بد";
            if (var_SumAvarezInInvoice1 < 0)
                str_NewMode = "بس";
            dr["SumInInvoice"] = m_CommonDA.FixedMyNumber(Math.Abs(var_SumAvarezInInvoice1).ToString(CultureInfo.InvariantCulture)) + " " + str_NewMode;

            str_NewMode = "بد";
            if (decSumBedBesOfSafasl3 - var_SumAvarezInInvoice1 < 0)
                str_NewMode = "بس";
            dr["SumInSanad"] = m_CommonDA.FixedMyNumber(Math.Abs(decSumBedBesOfSafasl3 - var_SumAvarezInInvoice1).ToString(CultureInfo.InvariantCulture)) + " " + str_NewMode;

            str_NewMode = "بد";
            if (SumAvarezLandevani < 0)
                str_NewMode = "بس";
            dr["Total"] = m_CommonDA.FixedMyNumber(Math.Abs(SumAvarezLandevani).ToString(CultureInfo.InvariantCulture)) + " " + str_NewMode;
            dtData.Tables["MohasebehMaliatAfzoodehDT"].Rows.Add(dr);

            // The dataset is rebuilt on every refresh. PopulateColumns regenerates the grid
            // columns from the new table after ForceInitialize creates the view.
            gridControl1.DataSource = dtData.Tables["MohasebehMaliatAfzoodehDT"];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            #endregion
        }

        /// <summary>
        /// Doubles every single quote and turns null into an empty string. For example, a'b becomes
        /// a''b, which SQL Server reads back as a'b inside a quoted literal.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        #endregion

        #region events

        /// <summary>
        /// Makes the form topmost when SplashForm._Kit contains "TopMost" after its first
        /// character. A match at index 0 does not count, because the test is greater than zero.
        /// </summary>
        private void MohasebehMaliatAfzoodehForm_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary>
        /// Index 0 enables only the season list and index 1 enables only the date range box. Any
        /// other index disables both.
        /// </summary>
        private void radioGroup_DaorehDateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            radioGroup_Fasl.Enabled = radioGroup_DaorehDateType.SelectedIndex == 0;
            groupControl_DateRange.Enabled = radioGroup_DaorehDateType.SelectedIndex == 1;

        }

        /// <summary>
        /// Converts the chosen season of the spin-edit year into Shamsi start and end strings, then
        /// stores them as Miladi dates in both editors.
        /// </summary>
        private void radioGroup_Fasl_SelectedIndexChanged(object sender, EventArgs e)
        {
            string StartDate = "";
            string EndDate = "";

            switch (radioGroup_Fasl.SelectedIndex)
            {
                case 0://'بهار
                    // For year 1402 and index 0 this builds "1402/01/01" to "1402/03/31". Index 1
                    // gives "1402/04/01" to "1402/06/31".
                    StartDate = Convert.ToString(spinEdit_AmalkardYear.Value, CultureInfo.InvariantCulture).Trim() + "/01/01";
                    EndDate = Convert.ToString(spinEdit_AmalkardYear.Value, CultureInfo.InvariantCulture).Trim() + "/03/31";
                    break;
                case 1://'تابستان
                    StartDate = Convert.ToString(spinEdit_AmalkardYear.Value, CultureInfo.InvariantCulture).Trim() + "/04/01";
                    EndDate = Convert.ToString(spinEdit_AmalkardYear.Value, CultureInfo.InvariantCulture).Trim() + "/06/31";
                    break;
                case 2://'پاییز
                    StartDate = Convert.ToString(spinEdit_AmalkardYear.Value, CultureInfo.InvariantCulture).Trim() + "/07/01";
                    EndDate = Convert.ToString(spinEdit_AmalkardYear.Value, CultureInfo.InvariantCulture).Trim() + "/09/30";
                    break;
                case 3://'زمستان
                    StartDate = Convert.ToString(spinEdit_AmalkardYear.Value, CultureInfo.InvariantCulture).Trim() + "/10/01";
                    EndDate = Convert.ToString(spinEdit_AmalkardYear.Value, CultureInfo.InvariantCulture).Trim() + "/12/30";
                    // Month 12 is tried with day 30 first. When ShamsiDateIsTrue rejects that date
                    // for the year, day 29 is used instead.
                    if (!m_CommonDA.ShamsiDateIsTrue(EndDate))
                    {
                        EndDate = Convert.ToString(spinEdit_AmalkardYear.Value, CultureInfo.InvariantCulture).Trim() + "/12/29";
                    }
                    break;
            }
            dateEdit_FromDate.EditValue = m_CommonDA.ShamsiToMiladi(StartDate);
            dateEdit_ToDate.EditValue = m_CommonDA.ShamsiToMiladi(EndDate);

        }


        /// <summary>
        /// Same recalculation as the F5 key. The dates are not re-derived from the season here.
        /// </summary>
        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshGrid();

        }

        private void MohasebehMaliatAfzoodehForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                RefreshGrid();
        }

        /// <summary>
        /// Runs on every year change, including those made by the constructors. It recomputes the
        /// season dates from radioGroup_Fasl even when the custom range type is selected, then
        /// picks the period number.
        /// </summary>
        private void spinEdit_AmalkardYear_EditValueChanged(object sender, EventArgs e)
        {
            // Skips partial input, so the dates only change once the year has exactly four
            // characters, matching the editor's MaxLength of 4.
            if (Convert.ToString(spinEdit_AmalkardYear.Value, CultureInfo.InvariantCulture).Trim().Length == 4)
            {
                string StartDate = "";
                string EndDate = "";
                switch (radioGroup_Fasl.SelectedIndex)
                {
                    case 0://'بهار
                        StartDate = Convert.ToString(spinEdit_AmalkardYear.Value, CultureInfo.InvariantCulture).Trim() + "/01/01";
                        EndDate = Convert.ToString(spinEdit_AmalkardYear.Value, CultureInfo.InvariantCulture).Trim() + "/03/31";
                        break;
                    case 1://'تابستان
                        StartDate = Convert.ToString(spinEdit_AmalkardYear.Value, CultureInfo.InvariantCulture).Trim() + "/04/01";
                        EndDate = Convert.ToString(spinEdit_AmalkardYear.Value, CultureInfo.InvariantCulture).Trim() + "/06/31";
                        break;
                    case 2://'پاییز
                        StartDate = Convert.ToString(spinEdit_AmalkardYear.Value, CultureInfo.InvariantCulture).Trim() + "/07/01";
                        EndDate = Convert.ToString(spinEdit_AmalkardYear.Value, CultureInfo.InvariantCulture).Trim() + "/09/30";
                        break;
                    case 3://'زمستان
                        StartDate = Convert.ToString(spinEdit_AmalkardYear.Value, CultureInfo.InvariantCulture).Trim() + "/10/01";
                        EndDate = Convert.ToString(spinEdit_AmalkardYear.Value, CultureInfo.InvariantCulture).Trim() + "/12/30";
                        if (!m_CommonDA.ShamsiDateIsTrue(EndDate))
                        {
                            EndDate = Convert.ToString(spinEdit_AmalkardYear.Value, CultureInfo.InvariantCulture).Trim() + "/12/29";
                        }
                        break;
                }
                // Both strings stay empty when no season index 0–3 is selected, so the editors are
                // then left unchanged.
                if (StartDate != "" && EndDate != "")
                {
                    dateEdit_FromDate.EditValue = m_CommonDA.ShamsiToMiladi(StartDate);
                    dateEdit_ToDate.EditValue = m_CommonDA.ShamsiToMiladi(EndDate);
                    // In edit mode the stored number is the starting point. The branches below
                    // replace it from GetLastNumberDoreh in new mode, or when an edited record's
                    // year is changed.
                    int NumberDoreh = _NewMode ? 1 : Convert.ToInt32(My_TaxAdvantageDATA.NumberDoreh);

                    if (_NewMode)
                    {
                        NumberDoreh = m_TaxAdvantageDA.GetLastNumberDoreh(Convert.ToInt32(spinEdit_AmalkardYear.Value));

                    }
                    else
                    {
                        if (Convert.ToInt32(spinEdit_AmalkardYear.Value) != My_TaxAdvantageDATA.YearAmalkard)
                        {
                            NumberDoreh = m_TaxAdvantageDA.GetLastNumberDoreh(Convert.ToInt32(spinEdit_AmalkardYear.Value));
                        }
                    }
                    textEdit_Doreh.EditValue = NumberDoreh;
                }
            }
        }

        /// <summary>
        /// Lets through digits and backspace (character 8) only. Other keys are marked handled and
        /// never reach the editor.
        /// </summary>
        private void textEdit_Doreh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            { e.Handled = true; }
        }

        private void radioGroup_Fasl_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The group's single header button opens a ribbon print preview of the summary grid.
        /// </summary>
        private void groupControl_LandevaniPardakhtiGridView_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            gridView1.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Saves the calculation. It refreshes first, rebuilds signed amounts from the text boxes
        /// and sign labels, fills the record, and rejects a zero net amount or an overlapping
        /// period. It then inserts in new mode or updates in edit mode and closes. Each rejection
        /// leaves the form open.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Without this refresh the saved amounts could belong to an earlier date range. It
            // also guarantees the four account-code settings are no longer empty when they are
            // read below.
            RefreshGrid();

            if (_NewMode)
            {
                #region ثبت تنظیمات مالیات افزوده

                // The current time goes through a Shamsi string and back to Miladi before being
                // stored as TaxDate.
                string str_Now = m_CommonDA.MiladiToShamsi(DateTime.Now);
                My_TaxAdvantageDATA.TaxDate = m_CommonDA.ShamsiToMiladi(str_Now);
                // Season choices store 1–4. The custom range stores 5, which the edit
                // constructor's default branch maps back to the date-range option.
                if (radioGroup_DaorehDateType.SelectedIndex == 0)
                {
                    My_TaxAdvantageDATA.FaslNumber = radioGroup_Fasl.SelectedIndex + 1;
                }
                else
                {
                    My_TaxAdvantageDATA.FaslNumber = 5;
                }
                My_TaxAdvantageDATA.FromDate = m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text);
                My_TaxAdvantageDATA.ToDate = m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text);
                My_TaxAdvantageDATA.YearAmalkard = Convert.ToInt32(spinEdit_AmalkardYear.Value);
                My_TaxAdvantageDATA.NumberDoreh = Convert.ToInt32(textEdit_Doreh.EditValue);

                // Each amount is rebuilt by reading the absolute value from its text box and
                // negating it when the label shows "بس". For example, a sale tax box of 500 with
                // "بس" is stored as -500.
                decimal decSumMaliatPishPardakhti = Convert.ToDecimal(textEdit_SumMaliatPishPardakhti.EditValue);
                if (labelControl_SumMaliatPishPardakhtiTashkhis.Text == "بس")
                {
                    decSumMaliatPishPardakhti = -decSumMaliatPishPardakhti;
                }
                My_TaxAdvantageDATA.SumMaliatPishPardakhti = decSumMaliatPishPardakhti;

                decimal decSumAvarezPishPardakhti = Convert.ToDecimal(textEdit_SumAvarezPishPardakhti.EditValue);
                if (labelControl_SumAvarezPishPardakhtiTashkhis.Text == "بس")
                {
                    decSumAvarezPishPardakhti = -decSumAvarezPishPardakhti;
                }
                My_TaxAdvantageDATA.SumAvarezPishPardakhti = decSumAvarezPishPardakhti;

                decimal decSumMaliatLandevani = Convert.ToDecimal(textEdit_SumMaliatLandevani.EditValue);
                if (labelControl_SumMaliatLandevaniTashkhis.Text == "بس")
                {
                    decSumMaliatLandevani = -decSumMaliatLandevani;
                }
                My_TaxAdvantageDATA.SumMaliatLandevani = decSumMaliatLandevani;

                decimal decSumAvarezLandevani = Convert.ToDecimal(textEdit_SumAvarezLandevani.EditValue);
                if (labelControl_SumAvarezLandevaniTashkhis.Text == "بس")
                {
                    decSumAvarezLandevani = -decSumAvarezLandevani;
                }
                My_TaxAdvantageDATA.SumAvarezLandevani = decSumAvarezLandevani;

                decimal decTotalPishPardakhti = Convert.ToDecimal(textEdit_TotalPishPardakhti.EditValue);
                if (labelControl_TotalPishPardakhtiTashkhis.Text == "بس")
                {
                    decTotalPishPardakhti = -decTotalPishPardakhti;
                }
                My_TaxAdvantageDATA.TotalPishPardakhti = decTotalPishPardakhti;
                decimal decTotalAvarezLandevani = Convert.ToDecimal(textEdit_TotalAvarezLandevani.EditValue);
                if (labelControl_TotalAvarezLandevaniTashkhis.Text == "بس")
                {
                    decTotalAvarezLandevani = -decTotalAvarezLandevani;
                }
                My_TaxAdvantageDATA.TotalAvarezLandevani = decTotalAvarezLandevani;

                // Magnitude difference, negated when the signed purchase total exceeds the signed
                // sale total. For example, purchase 800 and sale -500 give 800 - 500 = 300, and
                // 800 > -500 flips it to -300. So the stored sign follows the signed comparison,
                // not the label shown on screen.
                decimal decFinalSum = Math.Abs(decTotalPishPardakhti) - Math.Abs(decTotalAvarezLandevani);
                if (decTotalPishPardakhti > decTotalAvarezLandevani)
                {
                    decFinalSum = -decFinalSum;
                }
                My_TaxAdvantageDATA.FinalSum = decFinalSum;
                My_TaxAdvantageDATA.IsTahator = false;
                My_TaxAdvantageDATA.IsTasviyeh = false;
                My_TaxAdvantageDATA.IsEzharNameh = false;


                // Read again rather than reused from RefreshGrid. Each code is written to both the
                // plain and the "Bar" field of its side.
                string strMaliatKharidSarfasl = m_SoftwareSettingDA.GetStringByName("MaliatKharidSarfaslCode");
                string strAvarezKharidSarfasl = m_SoftwareSettingDA.GetStringByName("AvarezKharidSarfaslCode");
                string strMaliatForoshSarfasl = m_SoftwareSettingDA.GetStringByName("MaliatForoshSarfaslCode");
                string strAvarezForoshSarfasl = m_SoftwareSettingDA.GetStringByName("AvarezForoshSarfaslCode");

                My_TaxAdvantageDATA.KharidAvarezSarfasl = strAvarezKharidSarfasl;
                My_TaxAdvantageDATA.KharidMaliatSarfasl = strMaliatKharidSarfasl;
                My_TaxAdvantageDATA.BarKharidAvarezSarfasl = strAvarezKharidSarfasl;
                My_TaxAdvantageDATA.BarKharidMaliatSarfasl = strMaliatKharidSarfasl;

                My_TaxAdvantageDATA.ForooshAvarezSarfasl = strAvarezForoshSarfasl;
                My_TaxAdvantageDATA.ForooshMaliatSarfasl = strMaliatForoshSarfasl;
                My_TaxAdvantageDATA.BarForooshAvarezSarfasl = strAvarezForoshSarfasl;
                My_TaxAdvantageDATA.BarForooshMaliatSarfasl = strMaliatForoshSarfasl;

                // A zero net amount stops the save with a warning before any overlap check or
                // database write.
                if (decFinalSum == 0)
                {
                    XtraMessageBox.Show("کاربر گرامی :\n\nمبلغ کل دریافتی/پرداختی صفر می باشد ، لطفا بررسی نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }


                // Finds any saved record whose FromDate lies inside the new range, whose range
                // encloses the new range, or whose ToDate lies inside the new range. All bounds
                // are inclusive and compared as yyyy/MM/dd text.
                if (m_TaxAdvantageDA.FindDTO(" WHERE   ( '" + m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text).ToString("yyyy/MM/dd") + "' <= FromDate AND '" +
                                             m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text).ToString("yyyy/MM/dd") + "' >= FromDate ) OR  ( '" +
                                             m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text).ToString("yyyy/MM/dd") + "' >= FromDate AND '" +
                                             m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text).ToString("yyyy/MM/dd") + "' <= ToDate ) OR  ( '" +
                                             m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text).ToString("yyyy/MM/dd") + "' <= ToDate   AND '" +
                                             m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text).ToString("yyyy/MM/dd") + "' >= ToDate )").Count > 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nدر این بازه زمانی ، محاسبه مالیات بر ارزش افزوده انجام و ثبت شده است ، لطفا بازه زمانی را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The form closes only after a successful insert. The confirm button's
                // DialogResult is None, so it never closes the form by itself.
                m_TaxAdvantageDA.Insert(My_TaxAdvantageDATA);
                Close();
                #endregion
            }
            else
            {
                #region اصلاح تنظیمات مالیات افزوده

                // Same field rebuilding as the insert path. The differences are the overlap
                // lookup, which also receives this record's id, and Update with its result code.
                string str_Now = m_CommonDA.MiladiToShamsi(DateTime.Now);
                My_TaxAdvantageDATA.TaxDate = m_CommonDA.ShamsiToMiladi(str_Now);
                if (radioGroup_DaorehDateType.SelectedIndex == 0)
                {
                    My_TaxAdvantageDATA.FaslNumber = radioGroup_Fasl.SelectedIndex + 1;
                }
                else
                {
                    My_TaxAdvantageDATA.FaslNumber = 5;
                }
                My_TaxAdvantageDATA.FromDate = m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text);
                My_TaxAdvantageDATA.ToDate = m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text);
                My_TaxAdvantageDATA.YearAmalkard = Convert.ToInt32(spinEdit_AmalkardYear.Value);
                My_TaxAdvantageDATA.NumberDoreh = Convert.ToInt32(textEdit_Doreh.EditValue);

                decimal decSumMaliatPishPardakhti = Convert.ToDecimal(textEdit_SumMaliatPishPardakhti.EditValue);
                if (labelControl_SumMaliatPishPardakhtiTashkhis.Text == "بس")
                {
                    decSumMaliatPishPardakhti = -decSumMaliatPishPardakhti;
                }
                My_TaxAdvantageDATA.SumMaliatPishPardakhti = decSumMaliatPishPardakhti;

                decimal decSumAvarezPishPardakhti = Convert.ToDecimal(textEdit_SumAvarezPishPardakhti.EditValue);
                if (labelControl_SumAvarezPishPardakhtiTashkhis.Text == "بس")
                {
                    decSumAvarezPishPardakhti = -decSumAvarezPishPardakhti;
                }
                My_TaxAdvantageDATA.SumAvarezPishPardakhti = decSumAvarezPishPardakhti;

                decimal decSumMaliatLandevani = Convert.ToDecimal(textEdit_SumMaliatLandevani.EditValue);
                if (labelControl_SumMaliatLandevaniTashkhis.Text == "بس")
                {
                    decSumMaliatLandevani = -decSumMaliatLandevani;
                }
                My_TaxAdvantageDATA.SumMaliatLandevani = decSumMaliatLandevani;

                decimal decSumAvarezLandevani = Convert.ToDecimal(textEdit_SumAvarezLandevani.EditValue);
                if (labelControl_SumAvarezLandevaniTashkhis.Text == "بس")
                {
                    decSumAvarezLandevani = -decSumAvarezLandevani;
                }
                My_TaxAdvantageDATA.SumAvarezLandevani = decSumAvarezLandevani;

                decimal decTotalPishPardakhti = Convert.ToDecimal(textEdit_TotalPishPardakhti.EditValue);
                if (labelControl_TotalPishPardakhtiTashkhis.Text == "بس")
                {
                    decTotalPishPardakhti = -decTotalPishPardakhti;
                }
                My_TaxAdvantageDATA.TotalPishPardakhti = decTotalPishPardakhti;

                decimal decTotalAvarezLandevani = Convert.ToDecimal(textEdit_TotalAvarezLandevani.EditValue);
                if (labelControl_TotalAvarezLandevaniTashkhis.Text == "بس")
                {
                    decTotalAvarezLandevani = -decTotalAvarezLandevani;
                }
                My_TaxAdvantageDATA.TotalAvarezLandevani = decTotalAvarezLandevani;

                decimal decFinalSum = Math.Abs(decTotalPishPardakhti) - Math.Abs(decTotalAvarezLandevani);
                if (decTotalPishPardakhti > decTotalAvarezLandevani)
                {
                    decFinalSum = -decFinalSum;
                }
                My_TaxAdvantageDATA.FinalSum = decFinalSum;
                My_TaxAdvantageDATA.IsTahator = false;
                My_TaxAdvantageDATA.IsTasviyeh = false;
                My_TaxAdvantageDATA.IsEzharNameh = false;

                string strMaliatKharidSarfasl = m_SoftwareSettingDA.GetStringByName("MaliatKharidSarfaslCode");
                string strAvarezKharidSarfasl = m_SoftwareSettingDA.GetStringByName("AvarezKharidSarfaslCode");
                string strMaliatForoshSarfasl = m_SoftwareSettingDA.GetStringByName("MaliatForoshSarfaslCode");
                string strAvarezForoshSarfasl = m_SoftwareSettingDA.GetStringByName("AvarezForoshSarfaslCode");

                My_TaxAdvantageDATA.KharidAvarezSarfasl = strAvarezKharidSarfasl;
                My_TaxAdvantageDATA.KharidMaliatSarfasl = strMaliatKharidSarfasl;
                My_TaxAdvantageDATA.BarKharidAvarezSarfasl = strAvarezKharidSarfasl;
                My_TaxAdvantageDATA.BarKharidMaliatSarfasl = strMaliatKharidSarfasl;

                My_TaxAdvantageDATA.ForooshAvarezSarfasl = strAvarezForoshSarfasl;
                My_TaxAdvantageDATA.ForooshMaliatSarfasl = strMaliatForoshSarfasl;
                My_TaxAdvantageDATA.BarForooshAvarezSarfasl = strAvarezForoshSarfasl;
                My_TaxAdvantageDATA.BarForooshMaliatSarfasl = strMaliatForoshSarfasl;

                if (decFinalSum == 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nمبلغ کل دریافتی/پرداختی صفر می باشد ، لطفا بررسی نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Same three-way overlap filter as the insert path, passed to
                // FindDTOTekrariInBazeZamani together with the edited record's TaxAdvantageId.
                if (m_TaxAdvantageDA.FindDTOTekrariInBazeZamani(My_TaxAdvantageDATA.TaxAdvantageId, " WHERE   ( '" + m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text).ToString("yyyy/MM/dd") + "' <= FromDate AND '" +
                                                                m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text).ToString("yyyy/MM/dd") + "' >= FromDate ) OR  ( '" +
                                                                m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text).ToString("yyyy/MM/dd") + "' >= FromDate AND '" +
                                                                m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text).ToString("yyyy/MM/dd") + "' <= ToDate ) OR  ( '" +
                                                                m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text).ToString("yyyy/MM/dd") + "' <= ToDate   AND '" +
                                                                m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text).ToString("yyyy/MM/dd") + "' >= ToDate )").Count > 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nدر این بازه زمانی ، محاسبه مالیات بر ارزش افزوده انجام و ثبت شده است ، لطفا بازه زمانی را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                int var_OutPut = 0;
                // A result of 0 shows nothing, -1 shows the deleted-by-another-user warning, and
                // any other value shows the changed-by-another-user warning. The form closes in
                // all three cases.
                m_TaxAdvantageDA.Update(My_TaxAdvantageDATA, out var_OutPut);
                if (var_OutPut != 0 && var_OutPut != -1)
                {
                    XtraMessageBox.Show(this, "محاسبه مالیات بر ارزش افزوده مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح محاسبه مالیات بر ارزش افزوده ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                else
                {
                    if (var_OutPut == -1)
                    {
                        XtraMessageBox.Show(this, "محاسبه مالیات بر ارزش افزوده مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
                Close();
                #endregion
            }
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        private LabelControl labelControl_Doreh;
        private LabelControl labelControl_AmalkardYear;
        /// <summary>
        /// Limited to 1351–9999 with at most four characters. The year handler relies on
        /// four-character input before rewriting the dates.
        /// </summary>
        private SpinEdit spinEdit_AmalkardYear;
        private GroupControl groupControl_DaorehDateType;
        private DateEdit dateEdit_ToDate;
        private LabelControl labelControl_FromDate;
        /// <summary>
        /// Item order spring, summer, autumn, winter must match indexes 0–3 in both season switches
        /// and the FaslNumber mapping.
        /// </summary>
        private RadioGroup radioGroup_Fasl;
        private DateEdit dateEdit_FromDate;
        /// <summary>
        /// Index 0 is the season option and index 1 is the custom date range. Both constructors and
        /// the confirm handler test these indexes directly.
        /// </summary>
        private RadioGroup radioGroup_DaorehDateType;
        private LabelControl labelControl_ToDate;
        /// <summary>
        /// Period number, read with Convert.ToInt32 on confirm. Edit mode disables it, and the
        /// KeyPress handler filters typed characters.
        /// </summary>
        private TextEdit textEdit_Doreh;
        private SeparatorControl separatorControl1;
        private GroupControl groupControl_LandevaniPardakhti;
        private LabelControl labelControl_TotalAvarezLandevaniTashkhis;
        private PanelControl panelControl1;
        private SeparatorControl separatorControl2;
        private LabelControl labelControl_SumAvarezLandevaniTashkhis;
        private LabelControl labelControl_SumMaliatLandevaniTashkhis;
        private LabelControl labelControl_TotalAvarezLandevani;
        private TextEdit textEdit_TotalAvarezLandevani;
        private LabelControl labelControl_SumAvarezLandevani;
        private TextEdit textEdit_SumAvarezLandevani;
        private LabelControl labelControl_SumMaliatLandevani;
        private TextEdit textEdit_SumMaliatLandevani;
        private LabelControl labelControl_TotalPishPardakhtiTashkhis;
        private LabelControl labelControl_SumAvarezPishPardakhtiTashkhis;
        private LabelControl labelControl_SumMaliatPishPardakhtiTashkhis;
        private LabelControl labelControl_FinalSum;
        private TextEdit textEdit_FinalSum;
        private LabelControl labelControl_TotalPishPardakhti;
        private TextEdit textEdit_TotalPishPardakhti;
        private LabelControl labelControl_SumAvarezPishPardakhti;
        private TextEdit textEdit_SumAvarezPishPardakhti;
        private LabelControl labelControl_SumMaliatPishPardakhti;
        private TextEdit textEdit_SumMaliatPishPardakhti;
        private GroupControl groupControl_LandevaniPardakhtiGridView;
        /// <summary>
        /// Shows the four summary rows RefreshGrid rebuilds on each refresh. gridView1 is
        /// read-only, and its columns are regenerated from the DataTable each time.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GroupControl groupControl_DateRange;
        private SimpleButton simpleButton_RefreshList;

        /// <summary>
        /// Disposes the designer component container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all controls and attaches the event handlers used above, including the inherited
        /// confirm button and panel. The result text boxes are read-only, and their sign labels
        /// start as "بس" until RefreshGrid sets them. Because the handlers are attached here, the
        /// constructors must call this before setting any control value.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MohasebehMaliatAfzoodehForm));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            labelControl_Doreh = new LabelControl();
            labelControl_AmalkardYear = new LabelControl();
            spinEdit_AmalkardYear = new SpinEdit();
            groupControl_DaorehDateType = new GroupControl();
            simpleButton_RefreshList = new SimpleButton();
            groupControl_DateRange = new GroupControl();
            dateEdit_ToDate = new DateEdit();
            labelControl_ToDate = new LabelControl();
            labelControl_FromDate = new LabelControl();
            dateEdit_FromDate = new DateEdit();
            radioGroup_Fasl = new RadioGroup();
            radioGroup_DaorehDateType = new RadioGroup();
            textEdit_Doreh = new TextEdit();
            separatorControl1 = new SeparatorControl();
            groupControl_LandevaniPardakhti = new GroupControl();
            separatorControl2 = new SeparatorControl();
            labelControl_TotalAvarezLandevaniTashkhis = new LabelControl();
            labelControl_SumAvarezLandevaniTashkhis = new LabelControl();
            labelControl_SumMaliatLandevaniTashkhis = new LabelControl();
            labelControl_TotalAvarezLandevani = new LabelControl();
            textEdit_TotalAvarezLandevani = new TextEdit();
            labelControl_SumAvarezLandevani = new LabelControl();
            textEdit_SumAvarezLandevani = new TextEdit();
            labelControl_SumMaliatLandevani = new LabelControl();
            textEdit_SumMaliatLandevani = new TextEdit();
            labelControl_TotalPishPardakhtiTashkhis = new LabelControl();
            labelControl_SumAvarezPishPardakhtiTashkhis = new LabelControl();
            labelControl_SumMaliatPishPardakhtiTashkhis = new LabelControl();
            labelControl_FinalSum = new LabelControl();
            textEdit_FinalSum = new TextEdit();
            labelControl_TotalPishPardakhti = new LabelControl();
            textEdit_TotalPishPardakhti = new TextEdit();
            labelControl_SumAvarezPishPardakhti = new LabelControl();
            textEdit_SumAvarezPishPardakhti = new TextEdit();
            labelControl_SumMaliatPishPardakhti = new LabelControl();
            textEdit_SumMaliatPishPardakhti = new TextEdit();
            panelControl1 = new PanelControl();
            groupControl_LandevaniPardakhtiGridView = new GroupControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((ISupportInitialize)panelControl_Bottom).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((ISupportInitialize)spinEdit_AmalkardYear.Properties).BeginInit();
            ((ISupportInitialize)groupControl_DaorehDateType).BeginInit();
            groupControl_DaorehDateType.SuspendLayout();
            ((ISupportInitialize)groupControl_DateRange).BeginInit();
            groupControl_DateRange.SuspendLayout();
            ((ISupportInitialize)dateEdit_ToDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dateEdit_ToDate.Properties).BeginInit();
            ((ISupportInitialize)dateEdit_FromDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dateEdit_FromDate.Properties).BeginInit();
            ((ISupportInitialize)radioGroup_Fasl.Properties).BeginInit();
            ((ISupportInitialize)radioGroup_DaorehDateType.Properties).BeginInit();
            ((ISupportInitialize)textEdit_Doreh.Properties).BeginInit();
            ((ISupportInitialize)separatorControl1).BeginInit();
            ((ISupportInitialize)groupControl_LandevaniPardakhti).BeginInit();
            groupControl_LandevaniPardakhti.SuspendLayout();
            ((ISupportInitialize)separatorControl2).BeginInit();
            ((ISupportInitialize)textEdit_TotalAvarezLandevani.Properties).BeginInit();
            ((ISupportInitialize)textEdit_SumAvarezLandevani.Properties).BeginInit();
            ((ISupportInitialize)textEdit_SumMaliatLandevani.Properties).BeginInit();
            ((ISupportInitialize)textEdit_FinalSum.Properties).BeginInit();
            ((ISupportInitialize)textEdit_TotalPishPardakhti.Properties).BeginInit();
            ((ISupportInitialize)textEdit_SumAvarezPishPardakhti.Properties).BeginInit();
            ((ISupportInitialize)textEdit_SumMaliatPishPardakhti.Properties).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)groupControl_LandevaniPardakhtiGridView).BeginInit();
            groupControl_LandevaniPardakhtiGridView.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new System.Drawing.Point(0, 648);
            panelControl_Bottom.Size = new System.Drawing.Size(785, 68);
            // 
            // simpleButton_Enseraf
            // 
            simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            simpleButton_Enseraf.Appearance.Options.UseFont = true;
            simpleButton_Enseraf.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
            // 
            // simpleButton_Taeed
            // 
            simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            simpleButton_Taeed.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            // 
            // labelControl_Doreh
            // 
            labelControl_Doreh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_Doreh.Appearance.Options.UseFont = true;
            labelControl_Doreh.Location = new System.Drawing.Point(649, 15);
            labelControl_Doreh.Name = "labelControl_Doreh";
            labelControl_Doreh.Size = new System.Drawing.Size(116, 16);
            labelControl_Doreh.TabIndex = 6;
            labelControl_Doreh.Text = "شماره دوره مالیاتی :";
            // 
            // labelControl_AmalkardYear
            // 
            labelControl_AmalkardYear.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_AmalkardYear.Appearance.Options.UseFont = true;
            labelControl_AmalkardYear.Location = new System.Drawing.Point(485, 15);
            labelControl_AmalkardYear.Name = "labelControl_AmalkardYear";
            labelControl_AmalkardYear.Size = new System.Drawing.Size(77, 16);
            labelControl_AmalkardYear.TabIndex = 5;
            labelControl_AmalkardYear.Text = "سال عملکرد :";
            // 
            // spinEdit_AmalkardYear
            // 
            spinEdit_AmalkardYear.EditValue = new decimal(new int[] { 1351, 0, 0, 0 });
            spinEdit_AmalkardYear.Location = new System.Drawing.Point(403, 12);
            spinEdit_AmalkardYear.Name = "spinEdit_AmalkardYear";
            spinEdit_AmalkardYear.Parmida_ActivePlusMultiKeys = false;
            spinEdit_AmalkardYear.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            spinEdit_AmalkardYear.Properties.Appearance.Options.UseFont = true;
            spinEdit_AmalkardYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinEdit_AmalkardYear.Properties.Mask.EditMask = "n0";
            spinEdit_AmalkardYear.Properties.MaxLength = 4;
            spinEdit_AmalkardYear.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            spinEdit_AmalkardYear.Properties.MinValue = new decimal(new int[] { 1351, 0, 0, 0 });
            spinEdit_AmalkardYear.RightToLeft = System.Windows.Forms.RightToLeft.No;
            spinEdit_AmalkardYear.Size = new System.Drawing.Size(76, 22);
            spinEdit_AmalkardYear.TabIndex = 72;
            spinEdit_AmalkardYear.EditValueChanged += spinEdit_AmalkardYear_EditValueChanged;
            // 
            // groupControl_DaorehDateType
            // 
            groupControl_DaorehDateType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            groupControl_DaorehDateType.AppearanceCaption.Options.UseFont = true;
            groupControl_DaorehDateType.AppearanceCaption.Options.UseTextOptions = true;
            groupControl_DaorehDateType.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            groupControl_DaorehDateType.Controls.Add(simpleButton_RefreshList);
            groupControl_DaorehDateType.Controls.Add(groupControl_DateRange);
            groupControl_DaorehDateType.Controls.Add(radioGroup_Fasl);
            groupControl_DaorehDateType.Controls.Add(radioGroup_DaorehDateType);
            groupControl_DaorehDateType.Location = new System.Drawing.Point(403, 40);
            groupControl_DaorehDateType.Name = "groupControl_DaorehDateType";
            groupControl_DaorehDateType.Size = new System.Drawing.Size(372, 265);
            groupControl_DaorehDateType.TabIndex = 76;
            groupControl_DaorehDateType.Text = "زمان دوره";
            // 
            // simpleButton_RefreshList
            // 
            simpleButton_RefreshList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            simpleButton_RefreshList.Appearance.Options.UseFont = true;
            simpleButton_RefreshList.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_RefreshList.ImageOptions.Image");
            simpleButton_RefreshList.Location = new System.Drawing.Point(5, 204);
            simpleButton_RefreshList.Name = "simpleButton_RefreshList";
            simpleButton_RefreshList.Size = new System.Drawing.Size(200, 48);
            simpleButton_RefreshList.TabIndex = 79;
            simpleButton_RefreshList.Text = "نوسازی لیست  F5";
            simpleButton_RefreshList.Click += simpleButton_RefreshList_Click;
            // 
            // groupControl_DateRange
            // 
            groupControl_DateRange.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            groupControl_DateRange.Appearance.Options.UseFont = true;
            groupControl_DateRange.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            groupControl_DateRange.AppearanceCaption.Options.UseFont = true;
            groupControl_DateRange.Controls.Add(dateEdit_ToDate);
            groupControl_DateRange.Controls.Add(labelControl_ToDate);
            groupControl_DateRange.Controls.Add(labelControl_FromDate);
            groupControl_DateRange.Controls.Add(dateEdit_FromDate);
            groupControl_DateRange.Location = new System.Drawing.Point(5, 92);
            groupControl_DateRange.Name = "groupControl_DateRange";
            groupControl_DateRange.Size = new System.Drawing.Size(200, 104);
            groupControl_DateRange.TabIndex = 78;
            groupControl_DateRange.Text = "محدوده تاریخ";
            // 
            // dateEdit_ToDate
            // 
            dateEdit_ToDate.EditValue = null;
            dateEdit_ToDate.Location = new System.Drawing.Point(23, 62);
            dateEdit_ToDate.Name = "dateEdit_ToDate";
            dateEdit_ToDate.Parmida_ActivePlusMultiKeys = true;
            dateEdit_ToDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateEdit_ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_ToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_ToDate.Properties.DisplayFormat.FormatString = "";
            dateEdit_ToDate.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            dateEdit_ToDate.Properties.EditFormat.FormatString = "";
            dateEdit_ToDate.Properties.EditFormat.FormatType = FormatType.DateTime;
            dateEdit_ToDate.Properties.FirstDayOfWeek = DayOfWeek.Sunday;
            dateEdit_ToDate.Properties.Parmida_CheckDateOnLeave = true;
            dateEdit_ToDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            dateEdit_ToDate.Size = new System.Drawing.Size(100, 20);
            dateEdit_ToDate.TabIndex = 77;
            // 
            // labelControl_ToDate
            // 
            labelControl_ToDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_ToDate.Appearance.Options.UseFont = true;
            labelControl_ToDate.Location = new System.Drawing.Point(130, 64);
            labelControl_ToDate.Name = "labelControl_ToDate";
            labelControl_ToDate.Size = new System.Drawing.Size(47, 16);
            labelControl_ToDate.TabIndex = 75;
            labelControl_ToDate.Text = "تا تاریخ :";
            // 
            // labelControl_FromDate
            // 
            labelControl_FromDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_FromDate.Appearance.Options.UseFont = true;
            labelControl_FromDate.Location = new System.Drawing.Point(130, 34);
            labelControl_FromDate.Name = "labelControl_FromDate";
            labelControl_FromDate.Size = new System.Drawing.Size(47, 16);
            labelControl_FromDate.TabIndex = 76;
            labelControl_FromDate.Text = "از تاریخ :";
            // 
            // dateEdit_FromDate
            // 
            dateEdit_FromDate.EditValue = null;
            dateEdit_FromDate.Location = new System.Drawing.Point(23, 32);
            dateEdit_FromDate.Name = "dateEdit_FromDate";
            dateEdit_FromDate.Parmida_ActivePlusMultiKeys = true;
            dateEdit_FromDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateEdit_FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_FromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_FromDate.Properties.DisplayFormat.FormatString = "";
            dateEdit_FromDate.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            dateEdit_FromDate.Properties.EditFormat.FormatString = "";
            dateEdit_FromDate.Properties.EditFormat.FormatType = FormatType.DateTime;
            dateEdit_FromDate.Properties.FirstDayOfWeek = DayOfWeek.Sunday;
            dateEdit_FromDate.Properties.Parmida_CheckDateOnLeave = true;
            dateEdit_FromDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            dateEdit_FromDate.Size = new System.Drawing.Size(100, 20);
            dateEdit_FromDate.TabIndex = 75;
            // 
            // radioGroup_Fasl
            // 
            radioGroup_Fasl.Location = new System.Drawing.Point(211, 89);
            radioGroup_Fasl.Name = "radioGroup_Fasl";
            radioGroup_Fasl.Parmida_ActivePlusMultiKeys = false;
            radioGroup_Fasl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            radioGroup_Fasl.Properties.Appearance.Options.UseFont = true;
            radioGroup_Fasl.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بهار"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تابستان"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "پاییز"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "زمستان") });
            radioGroup_Fasl.Size = new System.Drawing.Size(147, 166);
            radioGroup_Fasl.TabIndex = 8;
            radioGroup_Fasl.SelectedIndexChanged += radioGroup_Fasl_SelectedIndexChanged;
            radioGroup_Fasl.EditValueChanged += radioGroup_Fasl_EditValueChanged;
            // 
            // radioGroup_DaorehDateType
            // 
            radioGroup_DaorehDateType.Location = new System.Drawing.Point(5, 27);
            radioGroup_DaorehDateType.Name = "radioGroup_DaorehDateType";
            radioGroup_DaorehDateType.Parmida_ActivePlusMultiKeys = false;
            radioGroup_DaorehDateType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            radioGroup_DaorehDateType.Properties.Appearance.Options.UseFont = true;
            radioGroup_DaorehDateType.Properties.Columns = 2;
            radioGroup_DaorehDateType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "فصلی"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تاریخ خاص") });
            radioGroup_DaorehDateType.Size = new System.Drawing.Size(353, 56);
            radioGroup_DaorehDateType.TabIndex = 7;
            radioGroup_DaorehDateType.SelectedIndexChanged += radioGroup_DaorehDateType_SelectedIndexChanged;
            // 
            // textEdit_Doreh
            // 
            textEdit_Doreh.EditValue = "0";
            textEdit_Doreh.Location = new System.Drawing.Point(567, 12);
            textEdit_Doreh.Name = "textEdit_Doreh";
            textEdit_Doreh.Parmida_ActivePlusMultiKeys = false;
            textEdit_Doreh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_Doreh.Properties.Appearance.Options.UseFont = true;
            textEdit_Doreh.Properties.DisplayFormat.FormatString = "N0";
            textEdit_Doreh.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            textEdit_Doreh.Properties.EditFormat.FormatString = "N0";
            textEdit_Doreh.Properties.EditFormat.FormatType = FormatType.Numeric;
            textEdit_Doreh.Properties.Mask.BeepOnError = true;
            textEdit_Doreh.Properties.Mask.EditMask = "N0";
            textEdit_Doreh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_Doreh.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_Doreh.Properties.MaxLength = 13;
            textEdit_Doreh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_Doreh.Size = new System.Drawing.Size(76, 22);
            textEdit_Doreh.TabIndex = 73;
            textEdit_Doreh.KeyPress += textEdit_Doreh_KeyPress;
            // 
            // separatorControl1
            // 
            separatorControl1.Location = new System.Drawing.Point(5, 127);
            separatorControl1.Name = "separatorControl1";
            separatorControl1.Size = new System.Drawing.Size(379, 23);
            separatorControl1.TabIndex = 74;
            // 
            // groupControl_LandevaniPardakhti
            // 
            groupControl_LandevaniPardakhti.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            groupControl_LandevaniPardakhti.AppearanceCaption.Options.UseFont = true;
            groupControl_LandevaniPardakhti.AppearanceCaption.Options.UseTextOptions = true;
            groupControl_LandevaniPardakhti.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            groupControl_LandevaniPardakhti.Controls.Add(separatorControl2);
            groupControl_LandevaniPardakhti.Controls.Add(labelControl_TotalAvarezLandevaniTashkhis);
            groupControl_LandevaniPardakhti.Controls.Add(separatorControl1);
            groupControl_LandevaniPardakhti.Controls.Add(labelControl_SumAvarezLandevaniTashkhis);
            groupControl_LandevaniPardakhti.Controls.Add(labelControl_SumMaliatLandevaniTashkhis);
            groupControl_LandevaniPardakhti.Controls.Add(labelControl_TotalAvarezLandevani);
            groupControl_LandevaniPardakhti.Controls.Add(textEdit_TotalAvarezLandevani);
            groupControl_LandevaniPardakhti.Controls.Add(labelControl_SumAvarezLandevani);
            groupControl_LandevaniPardakhti.Controls.Add(textEdit_SumAvarezLandevani);
            groupControl_LandevaniPardakhti.Controls.Add(labelControl_SumMaliatLandevani);
            groupControl_LandevaniPardakhti.Controls.Add(textEdit_SumMaliatLandevani);
            groupControl_LandevaniPardakhti.Controls.Add(labelControl_TotalPishPardakhtiTashkhis);
            groupControl_LandevaniPardakhti.Controls.Add(labelControl_SumAvarezPishPardakhtiTashkhis);
            groupControl_LandevaniPardakhti.Controls.Add(labelControl_SumMaliatPishPardakhtiTashkhis);
            groupControl_LandevaniPardakhti.Controls.Add(labelControl_FinalSum);
            groupControl_LandevaniPardakhti.Controls.Add(textEdit_FinalSum);
            groupControl_LandevaniPardakhti.Controls.Add(labelControl_TotalPishPardakhti);
            groupControl_LandevaniPardakhti.Controls.Add(textEdit_TotalPishPardakhti);
            groupControl_LandevaniPardakhti.Controls.Add(labelControl_SumAvarezPishPardakhti);
            groupControl_LandevaniPardakhti.Controls.Add(textEdit_SumAvarezPishPardakhti);
            groupControl_LandevaniPardakhti.Controls.Add(labelControl_SumMaliatPishPardakhti);
            groupControl_LandevaniPardakhti.Controls.Add(textEdit_SumMaliatPishPardakhti);
            groupControl_LandevaniPardakhti.Location = new System.Drawing.Point(5, 5);
            groupControl_LandevaniPardakhti.Name = "groupControl_LandevaniPardakhti";
            groupControl_LandevaniPardakhti.Size = new System.Drawing.Size(392, 300);
            groupControl_LandevaniPardakhti.TabIndex = 78;
            groupControl_LandevaniPardakhti.Text = "مبالغ مالیات و عوارض دریافتی و پرداختی";
            // 
            // separatorControl2
            // 
            separatorControl2.Location = new System.Drawing.Point(8, 239);
            separatorControl2.Name = "separatorControl2";
            separatorControl2.Size = new System.Drawing.Size(376, 23);
            separatorControl2.TabIndex = 75;
            // 
            // labelControl_TotalAvarezLandevaniTashkhis
            // 
            labelControl_TotalAvarezLandevaniTashkhis.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_TotalAvarezLandevaniTashkhis.Appearance.Options.UseFont = true;
            labelControl_TotalAvarezLandevaniTashkhis.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl_TotalAvarezLandevaniTashkhis.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            labelControl_TotalAvarezLandevaniTashkhis.Location = new System.Drawing.Point(15, 211);
            labelControl_TotalAvarezLandevaniTashkhis.Name = "labelControl_TotalAvarezLandevaniTashkhis";
            labelControl_TotalAvarezLandevaniTashkhis.Size = new System.Drawing.Size(42, 20);
            labelControl_TotalAvarezLandevaniTashkhis.TabIndex = 40;
            labelControl_TotalAvarezLandevaniTashkhis.Text = "بس";
            // 
            // labelControl_SumAvarezLandevaniTashkhis
            // 
            labelControl_SumAvarezLandevaniTashkhis.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_SumAvarezLandevaniTashkhis.Appearance.Options.UseFont = true;
            labelControl_SumAvarezLandevaniTashkhis.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl_SumAvarezLandevaniTashkhis.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            labelControl_SumAvarezLandevaniTashkhis.Location = new System.Drawing.Point(15, 183);
            labelControl_SumAvarezLandevaniTashkhis.Name = "labelControl_SumAvarezLandevaniTashkhis";
            labelControl_SumAvarezLandevaniTashkhis.Size = new System.Drawing.Size(42, 20);
            labelControl_SumAvarezLandevaniTashkhis.TabIndex = 39;
            labelControl_SumAvarezLandevaniTashkhis.Text = "بس";
            // 
            // labelControl_SumMaliatLandevaniTashkhis
            // 
            labelControl_SumMaliatLandevaniTashkhis.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_SumMaliatLandevaniTashkhis.Appearance.Options.UseFont = true;
            labelControl_SumMaliatLandevaniTashkhis.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl_SumMaliatLandevaniTashkhis.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            labelControl_SumMaliatLandevaniTashkhis.Location = new System.Drawing.Point(15, 156);
            labelControl_SumMaliatLandevaniTashkhis.Name = "labelControl_SumMaliatLandevaniTashkhis";
            labelControl_SumMaliatLandevaniTashkhis.Size = new System.Drawing.Size(42, 20);
            labelControl_SumMaliatLandevaniTashkhis.TabIndex = 38;
            labelControl_SumMaliatLandevaniTashkhis.Text = "بس";
            // 
            // labelControl_TotalAvarezLandevani
            // 
            labelControl_TotalAvarezLandevani.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_TotalAvarezLandevani.Appearance.Options.UseFont = true;
            labelControl_TotalAvarezLandevani.Location = new System.Drawing.Point(190, 213);
            labelControl_TotalAvarezLandevani.Name = "labelControl_TotalAvarezLandevani";
            labelControl_TotalAvarezLandevani.Size = new System.Drawing.Size(160, 16);
            labelControl_TotalAvarezLandevani.TabIndex = 37;
            labelControl_TotalAvarezLandevani.Text = "مجموع ارزش افزوده دریافتی :";
            // 
            // textEdit_TotalAvarezLandevani
            // 
            textEdit_TotalAvarezLandevani.EditValue = "0";
            textEdit_TotalAvarezLandevani.Location = new System.Drawing.Point(63, 210);
            textEdit_TotalAvarezLandevani.Name = "textEdit_TotalAvarezLandevani";
            textEdit_TotalAvarezLandevani.Parmida_ActivePlusMultiKeys = false;
            textEdit_TotalAvarezLandevani.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_TotalAvarezLandevani.Properties.Appearance.Options.UseFont = true;
            textEdit_TotalAvarezLandevani.Properties.DisplayFormat.FormatString = "N0";
            textEdit_TotalAvarezLandevani.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            textEdit_TotalAvarezLandevani.Properties.EditFormat.FormatString = "N0";
            textEdit_TotalAvarezLandevani.Properties.EditFormat.FormatType = FormatType.Numeric;
            textEdit_TotalAvarezLandevani.Properties.Mask.BeepOnError = true;
            textEdit_TotalAvarezLandevani.Properties.Mask.EditMask = "N0";
            textEdit_TotalAvarezLandevani.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_TotalAvarezLandevani.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_TotalAvarezLandevani.Properties.MaxLength = 13;
            textEdit_TotalAvarezLandevani.Properties.ReadOnly = true;
            textEdit_TotalAvarezLandevani.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_TotalAvarezLandevani.Size = new System.Drawing.Size(121, 22);
            textEdit_TotalAvarezLandevani.TabIndex = 36;
            // 
            // labelControl_SumAvarezLandevani
            // 
            labelControl_SumAvarezLandevani.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_SumAvarezLandevani.Appearance.Options.UseFont = true;
            labelControl_SumAvarezLandevani.Location = new System.Drawing.Point(190, 185);
            labelControl_SumAvarezLandevani.Name = "labelControl_SumAvarezLandevani";
            labelControl_SumAvarezLandevani.Size = new System.Drawing.Size(116, 16);
            labelControl_SumAvarezLandevani.TabIndex = 35;
            labelControl_SumAvarezLandevani.Text = "پیش دریافت عوارض :";
            // 
            // textEdit_SumAvarezLandevani
            // 
            textEdit_SumAvarezLandevani.EditValue = "0";
            textEdit_SumAvarezLandevani.Location = new System.Drawing.Point(63, 182);
            textEdit_SumAvarezLandevani.Name = "textEdit_SumAvarezLandevani";
            textEdit_SumAvarezLandevani.Parmida_ActivePlusMultiKeys = false;
            textEdit_SumAvarezLandevani.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_SumAvarezLandevani.Properties.Appearance.Options.UseFont = true;
            textEdit_SumAvarezLandevani.Properties.DisplayFormat.FormatString = "N0";
            textEdit_SumAvarezLandevani.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            textEdit_SumAvarezLandevani.Properties.EditFormat.FormatString = "N0";
            textEdit_SumAvarezLandevani.Properties.EditFormat.FormatType = FormatType.Numeric;
            textEdit_SumAvarezLandevani.Properties.Mask.BeepOnError = true;
            textEdit_SumAvarezLandevani.Properties.Mask.EditMask = "N0";
            textEdit_SumAvarezLandevani.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_SumAvarezLandevani.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_SumAvarezLandevani.Properties.MaxLength = 13;
            textEdit_SumAvarezLandevani.Properties.ReadOnly = true;
            textEdit_SumAvarezLandevani.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_SumAvarezLandevani.Size = new System.Drawing.Size(121, 22);
            textEdit_SumAvarezLandevani.TabIndex = 34;
            // 
            // labelControl_SumMaliatLandevani
            // 
            labelControl_SumMaliatLandevani.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_SumMaliatLandevani.Appearance.Options.UseFont = true;
            labelControl_SumMaliatLandevani.Location = new System.Drawing.Point(190, 158);
            labelControl_SumMaliatLandevani.Name = "labelControl_SumMaliatLandevani";
            labelControl_SumMaliatLandevani.Size = new System.Drawing.Size(114, 16);
            labelControl_SumMaliatLandevani.TabIndex = 33;
            labelControl_SumMaliatLandevani.Text = "پیش دریافت مالیات :";
            // 
            // textEdit_SumMaliatLandevani
            // 
            textEdit_SumMaliatLandevani.EditValue = "0";
            textEdit_SumMaliatLandevani.Location = new System.Drawing.Point(63, 155);
            textEdit_SumMaliatLandevani.Name = "textEdit_SumMaliatLandevani";
            textEdit_SumMaliatLandevani.Parmida_ActivePlusMultiKeys = false;
            textEdit_SumMaliatLandevani.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_SumMaliatLandevani.Properties.Appearance.Options.UseFont = true;
            textEdit_SumMaliatLandevani.Properties.DisplayFormat.FormatString = "N0";
            textEdit_SumMaliatLandevani.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            textEdit_SumMaliatLandevani.Properties.EditFormat.FormatString = "N0";
            textEdit_SumMaliatLandevani.Properties.EditFormat.FormatType = FormatType.Numeric;
            textEdit_SumMaliatLandevani.Properties.Mask.BeepOnError = true;
            textEdit_SumMaliatLandevani.Properties.Mask.EditMask = "N0";
            textEdit_SumMaliatLandevani.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_SumMaliatLandevani.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_SumMaliatLandevani.Properties.MaxLength = 13;
            textEdit_SumMaliatLandevani.Properties.ReadOnly = true;
            textEdit_SumMaliatLandevani.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_SumMaliatLandevani.Size = new System.Drawing.Size(121, 22);
            textEdit_SumMaliatLandevani.TabIndex = 32;
            // 
            // labelControl_TotalPishPardakhtiTashkhis
            // 
            labelControl_TotalPishPardakhtiTashkhis.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_TotalPishPardakhtiTashkhis.Appearance.Options.UseFont = true;
            labelControl_TotalPishPardakhtiTashkhis.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl_TotalPishPardakhtiTashkhis.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            labelControl_TotalPishPardakhtiTashkhis.Location = new System.Drawing.Point(15, 94);
            labelControl_TotalPishPardakhtiTashkhis.Name = "labelControl_TotalPishPardakhtiTashkhis";
            labelControl_TotalPishPardakhtiTashkhis.Size = new System.Drawing.Size(42, 20);
            labelControl_TotalPishPardakhtiTashkhis.TabIndex = 31;
            labelControl_TotalPishPardakhtiTashkhis.Text = "بس";
            // 
            // labelControl_SumAvarezPishPardakhtiTashkhis
            // 
            labelControl_SumAvarezPishPardakhtiTashkhis.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_SumAvarezPishPardakhtiTashkhis.Appearance.Options.UseFont = true;
            labelControl_SumAvarezPishPardakhtiTashkhis.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl_SumAvarezPishPardakhtiTashkhis.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            labelControl_SumAvarezPishPardakhtiTashkhis.Location = new System.Drawing.Point(15, 66);
            labelControl_SumAvarezPishPardakhtiTashkhis.Name = "labelControl_SumAvarezPishPardakhtiTashkhis";
            labelControl_SumAvarezPishPardakhtiTashkhis.Size = new System.Drawing.Size(42, 20);
            labelControl_SumAvarezPishPardakhtiTashkhis.TabIndex = 30;
            labelControl_SumAvarezPishPardakhtiTashkhis.Text = "بس";
            // 
            // labelControl_SumMaliatPishPardakhtiTashkhis
            // 
            labelControl_SumMaliatPishPardakhtiTashkhis.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_SumMaliatPishPardakhtiTashkhis.Appearance.Options.UseFont = true;
            labelControl_SumMaliatPishPardakhtiTashkhis.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl_SumMaliatPishPardakhtiTashkhis.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            labelControl_SumMaliatPishPardakhtiTashkhis.Location = new System.Drawing.Point(15, 39);
            labelControl_SumMaliatPishPardakhtiTashkhis.Name = "labelControl_SumMaliatPishPardakhtiTashkhis";
            labelControl_SumMaliatPishPardakhtiTashkhis.Size = new System.Drawing.Size(42, 20);
            labelControl_SumMaliatPishPardakhtiTashkhis.TabIndex = 29;
            labelControl_SumMaliatPishPardakhtiTashkhis.Text = "بس";
            // 
            // labelControl_FinalSum
            // 
            labelControl_FinalSum.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_FinalSum.Appearance.Options.UseFont = true;
            labelControl_FinalSum.Location = new System.Drawing.Point(190, 270);
            labelControl_FinalSum.Name = "labelControl_FinalSum";
            labelControl_FinalSum.Size = new System.Drawing.Size(100, 16);
            labelControl_FinalSum.TabIndex = 28;
            labelControl_FinalSum.Text = "مبلغ قابل دریافت :";
            // 
            // textEdit_FinalSum
            // 
            textEdit_FinalSum.EditValue = "0";
            textEdit_FinalSum.Location = new System.Drawing.Point(63, 267);
            textEdit_FinalSum.Name = "textEdit_FinalSum";
            textEdit_FinalSum.Parmida_ActivePlusMultiKeys = false;
            textEdit_FinalSum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_FinalSum.Properties.Appearance.Options.UseFont = true;
            textEdit_FinalSum.Properties.DisplayFormat.FormatString = "N0";
            textEdit_FinalSum.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            textEdit_FinalSum.Properties.EditFormat.FormatString = "N0";
            textEdit_FinalSum.Properties.EditFormat.FormatType = FormatType.Numeric;
            textEdit_FinalSum.Properties.Mask.BeepOnError = true;
            textEdit_FinalSum.Properties.Mask.EditMask = "N0";
            textEdit_FinalSum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_FinalSum.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_FinalSum.Properties.MaxLength = 13;
            textEdit_FinalSum.Properties.ReadOnly = true;
            textEdit_FinalSum.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_FinalSum.Size = new System.Drawing.Size(121, 22);
            textEdit_FinalSum.TabIndex = 27;
            // 
            // labelControl_TotalPishPardakhti
            // 
            labelControl_TotalPishPardakhti.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_TotalPishPardakhti.Appearance.Options.UseFont = true;
            labelControl_TotalPishPardakhti.Location = new System.Drawing.Point(190, 96);
            labelControl_TotalPishPardakhti.Name = "labelControl_TotalPishPardakhti";
            labelControl_TotalPishPardakhti.Size = new System.Drawing.Size(163, 16);
            labelControl_TotalPishPardakhti.TabIndex = 26;
            labelControl_TotalPishPardakhti.Text = "مجموع ارزش افزوده پرداختی :";
            // 
            // textEdit_TotalPishPardakhti
            // 
            textEdit_TotalPishPardakhti.EditValue = "0";
            textEdit_TotalPishPardakhti.Location = new System.Drawing.Point(63, 93);
            textEdit_TotalPishPardakhti.Name = "textEdit_TotalPishPardakhti";
            textEdit_TotalPishPardakhti.Parmida_ActivePlusMultiKeys = false;
            textEdit_TotalPishPardakhti.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_TotalPishPardakhti.Properties.Appearance.Options.UseFont = true;
            textEdit_TotalPishPardakhti.Properties.DisplayFormat.FormatString = "N0";
            textEdit_TotalPishPardakhti.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            textEdit_TotalPishPardakhti.Properties.EditFormat.FormatString = "N0";
            textEdit_TotalPishPardakhti.Properties.EditFormat.FormatType = FormatType.Numeric;
            textEdit_TotalPishPardakhti.Properties.Mask.BeepOnError = true;
            textEdit_TotalPishPardakhti.Properties.Mask.EditMask = "N0";
            textEdit_TotalPishPardakhti.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_TotalPishPardakhti.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_TotalPishPardakhti.Properties.MaxLength = 13;
            textEdit_TotalPishPardakhti.Properties.ReadOnly = true;
            textEdit_TotalPishPardakhti.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_TotalPishPardakhti.Size = new System.Drawing.Size(121, 22);
            textEdit_TotalPishPardakhti.TabIndex = 25;
            // 
            // labelControl_SumAvarezPishPardakhti
            // 
            labelControl_SumAvarezPishPardakhti.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_SumAvarezPishPardakhti.Appearance.Options.UseFont = true;
            labelControl_SumAvarezPishPardakhti.Location = new System.Drawing.Point(190, 68);
            labelControl_SumAvarezPishPardakhti.Name = "labelControl_SumAvarezPishPardakhti";
            labelControl_SumAvarezPishPardakhti.Size = new System.Drawing.Size(119, 16);
            labelControl_SumAvarezPishPardakhti.TabIndex = 24;
            labelControl_SumAvarezPishPardakhti.Text = "پیش پرداخت عوارض :";
            // 
            // textEdit_SumAvarezPishPardakhti
            // 
            textEdit_SumAvarezPishPardakhti.EditValue = "0";
            textEdit_SumAvarezPishPardakhti.Location = new System.Drawing.Point(63, 65);
            textEdit_SumAvarezPishPardakhti.Name = "textEdit_SumAvarezPishPardakhti";
            textEdit_SumAvarezPishPardakhti.Parmida_ActivePlusMultiKeys = false;
            textEdit_SumAvarezPishPardakhti.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_SumAvarezPishPardakhti.Properties.Appearance.Options.UseFont = true;
            textEdit_SumAvarezPishPardakhti.Properties.DisplayFormat.FormatString = "N0";
            textEdit_SumAvarezPishPardakhti.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            textEdit_SumAvarezPishPardakhti.Properties.EditFormat.FormatString = "N0";
            textEdit_SumAvarezPishPardakhti.Properties.EditFormat.FormatType = FormatType.Numeric;
            textEdit_SumAvarezPishPardakhti.Properties.Mask.BeepOnError = true;
            textEdit_SumAvarezPishPardakhti.Properties.Mask.EditMask = "N0";
            textEdit_SumAvarezPishPardakhti.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_SumAvarezPishPardakhti.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_SumAvarezPishPardakhti.Properties.MaxLength = 13;
            textEdit_SumAvarezPishPardakhti.Properties.ReadOnly = true;
            textEdit_SumAvarezPishPardakhti.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_SumAvarezPishPardakhti.Size = new System.Drawing.Size(121, 22);
            textEdit_SumAvarezPishPardakhti.TabIndex = 23;
            // 
            // labelControl_SumMaliatPishPardakhti
            // 
            labelControl_SumMaliatPishPardakhti.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_SumMaliatPishPardakhti.Appearance.Options.UseFont = true;
            labelControl_SumMaliatPishPardakhti.Location = new System.Drawing.Point(190, 41);
            labelControl_SumMaliatPishPardakhti.Name = "labelControl_SumMaliatPishPardakhti";
            labelControl_SumMaliatPishPardakhti.Size = new System.Drawing.Size(117, 16);
            labelControl_SumMaliatPishPardakhti.TabIndex = 22;
            labelControl_SumMaliatPishPardakhti.Text = "پیش پرداخت مالیات :";
            // 
            // textEdit_SumMaliatPishPardakhti
            // 
            textEdit_SumMaliatPishPardakhti.EditValue = "0";
            textEdit_SumMaliatPishPardakhti.Location = new System.Drawing.Point(63, 38);
            textEdit_SumMaliatPishPardakhti.Name = "textEdit_SumMaliatPishPardakhti";
            textEdit_SumMaliatPishPardakhti.Parmida_ActivePlusMultiKeys = false;
            textEdit_SumMaliatPishPardakhti.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_SumMaliatPishPardakhti.Properties.Appearance.Options.UseFont = true;
            textEdit_SumMaliatPishPardakhti.Properties.DisplayFormat.FormatString = "N0";
            textEdit_SumMaliatPishPardakhti.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            textEdit_SumMaliatPishPardakhti.Properties.EditFormat.FormatString = "N0";
            textEdit_SumMaliatPishPardakhti.Properties.EditFormat.FormatType = FormatType.Numeric;
            textEdit_SumMaliatPishPardakhti.Properties.Mask.BeepOnError = true;
            textEdit_SumMaliatPishPardakhti.Properties.Mask.EditMask = "N0";
            textEdit_SumMaliatPishPardakhti.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_SumMaliatPishPardakhti.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_SumMaliatPishPardakhti.Properties.MaxLength = 13;
            textEdit_SumMaliatPishPardakhti.Properties.ReadOnly = true;
            textEdit_SumMaliatPishPardakhti.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_SumMaliatPishPardakhti.Size = new System.Drawing.Size(121, 22);
            textEdit_SumMaliatPishPardakhti.TabIndex = 21;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(groupControl_LandevaniPardakhti);
            panelControl1.Controls.Add(textEdit_Doreh);
            panelControl1.Controls.Add(groupControl_DaorehDateType);
            panelControl1.Controls.Add(spinEdit_AmalkardYear);
            panelControl1.Controls.Add(labelControl_AmalkardYear);
            panelControl1.Controls.Add(labelControl_Doreh);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(785, 314);
            panelControl1.TabIndex = 1;
            // 
            // groupControl_LandevaniPardakhtiGridView
            // 
            groupControl_LandevaniPardakhtiGridView.Controls.Add(gridControl1);
            buttonImageOptions1.Image = (System.Drawing.Image)resources.GetObject("buttonImageOptions1.Image");
            groupControl_LandevaniPardakhtiGridView.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 0, -1) });
            groupControl_LandevaniPardakhtiGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl_LandevaniPardakhtiGridView.Location = new System.Drawing.Point(0, 314);
            groupControl_LandevaniPardakhtiGridView.Name = "groupControl_LandevaniPardakhtiGridView";
            groupControl_LandevaniPardakhtiGridView.Size = new System.Drawing.Size(785, 334);
            groupControl_LandevaniPardakhtiGridView.TabIndex = 3;
            groupControl_LandevaniPardakhtiGridView.CustomButtonClick += groupControl_LandevaniPardakhtiGridView_CustomButtonClick;
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(2, 45);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(781, 287);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView1.Appearance.FocusedRow.Options.UseFont = true;
            gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView1.Appearance.FooterPanel.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView1.Appearance.ViewCaption.Options.UseFont = true;
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ParmidaSearchArabicSupport = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gridView1.OptionsView.RowAutoHeight = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupedColumns = true;
            gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsView.ShowViewCaption = true;
            gridView1.RowHeight = 30;
            gridView1.ViewCaption = "خلاصه مبالغ مالیات و عوارض دریافتی و پرداختی";
            // 
            // MohasebehMaliatAfzoodehForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(785, 716);
            Controls.Add(groupControl_LandevaniPardakhtiGridView);
            Controls.Add(panelControl1);
            Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            Name = "MohasebehMaliatAfzoodehForm";
            Text = "MohasebehMaliatAfzoodehForm";
            Load += MohasebehMaliatAfzoodehForm_Load;
            KeyDown += MohasebehMaliatAfzoodehForm_KeyDown;
            Controls.SetChildIndex(panelControl1, 0);
            Controls.SetChildIndex(panelControl_Bottom, 0);
            Controls.SetChildIndex(groupControl_LandevaniPardakhtiGridView, 0);
            ((ISupportInitialize)panelControl_Bottom).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            ((ISupportInitialize)spinEdit_AmalkardYear.Properties).EndInit();
            ((ISupportInitialize)groupControl_DaorehDateType).EndInit();
            groupControl_DaorehDateType.ResumeLayout(false);
            ((ISupportInitialize)groupControl_DateRange).EndInit();
            groupControl_DateRange.ResumeLayout(false);
            groupControl_DateRange.PerformLayout();
            ((ISupportInitialize)dateEdit_ToDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEdit_ToDate.Properties).EndInit();
            ((ISupportInitialize)dateEdit_FromDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEdit_FromDate.Properties).EndInit();
            ((ISupportInitialize)radioGroup_Fasl.Properties).EndInit();
            ((ISupportInitialize)radioGroup_DaorehDateType.Properties).EndInit();
            ((ISupportInitialize)textEdit_Doreh.Properties).EndInit();
            ((ISupportInitialize)separatorControl1).EndInit();
            ((ISupportInitialize)groupControl_LandevaniPardakhti).EndInit();
            groupControl_LandevaniPardakhti.ResumeLayout(false);
            groupControl_LandevaniPardakhti.PerformLayout();
            ((ISupportInitialize)separatorControl2).EndInit();
            ((ISupportInitialize)textEdit_TotalAvarezLandevani.Properties).EndInit();
            ((ISupportInitialize)textEdit_SumAvarezLandevani.Properties).EndInit();
            ((ISupportInitialize)textEdit_SumMaliatLandevani.Properties).EndInit();
            ((ISupportInitialize)textEdit_FinalSum.Properties).EndInit();
            ((ISupportInitialize)textEdit_TotalPishPardakhti.Properties).EndInit();
            ((ISupportInitialize)textEdit_SumAvarezPishPardakhti.Properties).EndInit();
            ((ISupportInitialize)textEdit_SumMaliatPishPardakhti.Properties).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((ISupportInitialize)groupControl_LandevaniPardakhtiGridView).EndInit();
            groupControl_LandevaniPardakhtiGridView.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);

        }

        #endregion

    }
}
