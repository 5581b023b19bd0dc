/*
 * Builds a per-product report over invoice lines. The form collects an invoice type, a date range
 * or a year, and optional warehouse, main group, sub group, intermediary and shift filters.
 * simpleButton_Taeed_Click turns these into a SQL WHERE fragment and a readable caption, stores
 * them in the myWhereStr and myCaption fields, and then lets the display type choose DoWorkIndex0,
 * 1 or 2. Each of those runs its own grouped query into the typed ProductMoien_DataSet and renders
 * it with Stimulsoft, using either a layout saved for this machine or the built-in report object.
 * simpleButton_ShowListi_Click builds the same filter but hands it to a grid result form instead.
 * The checkbox handlers load their lookup lists only while ticked and clear them when unticked, so
 * a null EditValue is what tells the filter code to skip a condition.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class ProductsMoien_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Data-access helpers created once in the constructor and shared by all the handlers. They
        /// are readonly, so each field keeps the same instance for the life of the form.
        /// </summary>
        private readonly CommonDA m_CommonDA; private readonly AnbarDA m_AnbarDA; private readonly ProductMainGroupDA m_MainDA; private readonly ProductSubGroupDA m_SubDA; private readonly CustomerDA m_CustomerDA; 
        private readonly RestShiftDA m_RestShiftDA; private readonly SoftwareSettingDA m_SoftwareSettingDA; private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private readonly CityDA m_CityDA; private readonly InvoiceDA m_InvoiceDA; private readonly MyPcDefaultDA m_MyPcDefaultDA; private readonly StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// SQL WHERE fragment that starts as " Where(1 = 1) " and grows by one AND clause per
        /// active filter. The query builders paste it verbatim after their JOIN text, so one of the
        /// two button handlers must set it before any DoWorkIndex or Get...Dtos method runs.
        /// </summary>
        private string myWhereStr;
        /// <summary>
        /// Human-readable summary of the same filters, rebuilt together with myWhereStr. It reaches
        /// the Stimulsoft report as the "myCondition" variable, or the result forms as a
        /// constructor argument.
        /// </summary>
        private string myCaption;
        /// <summary>
        /// Settings keys that the constructor assigns and the save handlers reuse, so a preference
        /// is read and written under the same name.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        /// <summary>
        /// Sets the default filter values and restores this machine's print preferences.
        /// InitializeComponent has already attached the event handlers, so several of the
        /// assignments below also run those handlers as a side effect.
        /// </summary>
        public ProductsMoien_PreviewReport()
        {
            // Must come first, because it creates every control and wires the handlers that the
            // following lines set off.
            InitializeComponent();
            m_CommonDA = new CommonDA(); m_AnbarDA = new AnbarDA(); m_MainDA = new ProductMainGroupDA(); m_SubDA = new ProductSubGroupDA(); m_CustomerDA = new CustomerDA(); m_RestShiftDA = new RestShiftDA();
            m_SoftwareSettingDA = new SoftwareSettingDA(); m_InvoicePrintSettingDA = new InvoicePrintSettingDA(); m_CityDA = new CityDA(); m_InvoiceDA = new InvoiceDA(); m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            this.Text = "معین کالاها";
            // Index 0 is the first invoice type in the combo, which the button handlers map to
            // InvoiceType 'F'.
            comboBoxEdit_InvoiceType.SelectedIndex = 0;
            // Both ends of the range default to the current date, so a first run without any edits
            // covers one day.
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            // The four lookups start disabled and empty. Each becomes usable only when its
            // checkbox is ticked, and the filter builders skip a condition whose lookup still
            // holds a null value.
            lookUpEdit_Anbar.Enabled = false;
            lookUpEdit_MainGroup.Enabled = false;
            lookUpEdit_SubGroup.Enabled = false;
            lookUpEdit_Vaseteh.Enabled = false;
            // Setting index 0 runs radioGroup_NamayeshType_SelectedIndexChanged, which enables
            // both date editors and disables the year spinner.
            radioGroup_NamayeshType.SelectedIndex = 0;
            // Takes the first four characters of the start date's displayed text as the
            // monthly-view year, so it relies on that text beginning with a four-digit year; for
            // example "1402/05/10" gives "1402". The spinner's MinValue of 1300 and MaxValue of
            // 9999 bound what it accepts later.
            spinEdit_Year.EditValue = dateEdit_Mabayn1.Text.Substring(0, 4);
            // Index 0 is the all-shifts choice. The shift handlers it triggers disable
            // lookUpEdit_Shift and clear its list.
            radioGroup_ShiftType.SelectedIndex = 0;
            //.....................................
            myDirectPrintKey = "ProductsMoienDirectPrint";
            // Reads the saved direct-print flag for this machine, keyed by the trimmed,
            // lower-cased host name like every other per-machine setting here. If the stored value
            // is true, changing Checked raises checkEdit_DirectPrint_CheckedChanged, which writes
            // the flag back; the next lines set the panel and caption explicitly either way.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            //.....................................
            mydefaultPrinterName = "DefaultProductsMoienPrinterName";
            // Looks first for a printer saved for this report on this machine. An empty string
            // means none was saved, and the code then falls back to the machine's general
            // "DefaultPrinterName" entry.
            var __myPrinter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (__myPrinter == "")
            {
                __myPrinter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            // This name is applied to PrinterSettings only when direct printing is ticked;
            // previews ignore it.
            textEdit_PrinterName.EditValue = __myPrinter;
            //.....................................
            myFewPrintKey = "ProductsMoienFewPrint";
            // The copy count is read by key alone, without the host name, unlike the other stored
            // preferences.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored 0 is treated as unset and replaced by one copy. Because
            // spinEdit_FewPrint_EditValueChanged is already attached, changing EditValue here also
            // saves the new count back.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
        }

        /// <summary>
        /// Adjusts the form once it loads, based on HomePageForm.TAG_CODE and the splash kit
        /// string.
        /// </summary>
        private void ProductsMoien_PreviewReport_Load(object sender, EventArgs e)
        {
            var __MyTag = HomePageForm.TAG_CODE;
            // For tag codes 10, 11, 12, 13 and 19, the fifth invoice type (index 4, mapped to 'R')
            // is removed and the shift group is hidden. With that item gone, case 4 in both button
            // handlers can no longer be selected.
            if (__MyTag == "10" || __MyTag == "11" || __MyTag == "12" || __MyTag == "13" || __MyTag == "19")
            {
                // RemoveAt(4) relies on the five items added in InitializeComponent still being
                // present, which holds on the single Load call.
                comboBoxEdit_InvoiceType.Properties.Items.RemoveAt(4);
                groupControl_ShiftType.Visible = false;
            }
            // IndexOf returns -1 when "TopMost" is absent and 0 when it is at the very start, and
            // neither passes the > 0 test. TopMost is therefore set only when the text appears
            // after the first character.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }

        /// <summary>
        /// The monthly view (index 2) filters by spinEdit_Year alone, so it enables the year and
        /// disables both dates. Indices 0 and 1 do the reverse, because their WHERE clause is built
        /// from the two date editors.
        /// </summary>
        private void radioGroup_NamayeshType_SelectedIndexChanged(object sender, EventArgs e)
        {
            spinEdit_Year.Enabled = radioGroup_NamayeshType.SelectedIndex == 2;
            dateEdit_Mabayn1.Enabled = !(radioGroup_NamayeshType.SelectedIndex == 2);
            dateEdit_Mabayn2.Enabled = !(radioGroup_NamayeshType.SelectedIndex == 2);
        }

        /// <summary>
        /// Only index 1, a specific shift, makes the shift lookup usable. Loading the shift list
        /// happens in radioGroup_ShiftType_EditValueChanged.
        /// </summary>
        private void radioGroup_ShiftType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lookUpEdit_Shift.Enabled = radioGroup_ShiftType.SelectedIndex == 1;
        }

        /// <summary>
        /// Ticking loads every warehouse and preselects the first row. Unticking clears both the
        /// list and the value, so the next tick reloads current data.
        /// </summary>
        private void checkEdit_Anbar_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Anbar.Enabled = checkEdit_Anbar.Checked;
            if (checkEdit_Anbar.Checked)
            {
                var __Ds = new DataSet();
                // FindAllAnbar's result must contain a table named "Anbar" with AnbarId and
                // AnbarName columns, the names used here and in lookUpEdit_Anbar_QueryPopUp.
                __Ds = m_AnbarDA.FindAllAnbar();
                lookUpEdit_Anbar.Properties.DataSource = __Ds.Tables["Anbar"];
                lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
                // With zero rows the value is left as it was, which is null after construction or
                // after an untick, so the warehouse filter is then skipped.
                if (__Ds.Tables["Anbar"].Rows.Count > 0) lookUpEdit_Anbar.EditValue = __Ds.Tables["Anbar"].Rows[0]["AnbarId"];
                __Ds = null;
            }
            else
            {
                lookUpEdit_Anbar.Properties.DataSource = null;
                lookUpEdit_Anbar.EditValue = null;
            }
        }

        /// <summary>
        /// Follows the same pattern as the warehouse checkbox, over main groups. Preselecting a
        /// main group changes its EditValue, which raises lookUpEdit_MainGroup_EditValueChanged and
        /// reloads the sub groups for that group.
        /// </summary>
        private void checkEdit_MainGroup_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_MainGroup.Enabled = checkEdit_MainGroup.Checked;
            if (checkEdit_MainGroup.Checked)
            {
                var __Ds = new DataSet();
                __Ds = m_MainDA.FindAllMain();
                // The result must contain a table named "ProductMainGroup" with
                // ProductMainGroupId, ProductMainGroupName and ProductMainGroupCode, the last of
                // which the popup handler addresses by name.
                lookUpEdit_MainGroup.Properties.DataSource = __Ds.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                if (__Ds.Tables["ProductMainGroup"].Rows.Count > 0) lookUpEdit_MainGroup.EditValue = __Ds.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                __Ds = null;
            }
            else
            {
                // Setting the main group value to null makes lookUpEdit_MainGroup_EditValueChanged
                // clear the sub group list and value too. This way a sub group that belonged to
                // the previous main group is not kept.
                lookUpEdit_MainGroup.Properties.DataSource = null;
                lookUpEdit_MainGroup.EditValue = null;
            }
        }

        /// <summary>
        /// Loads the sub groups of whatever main group is selected right now. Convert.ToInt32 turns
        /// a null main group value into 0, so with the main group unticked the call is made with id
        /// 0, and what comes back is up to FindAllSubByDapper.
        /// </summary>
        private void checkEdit_SubGroup_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_SubGroup.Enabled = checkEdit_SubGroup.Checked;
            if (checkEdit_SubGroup.Checked)
            {
                var __list = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = __list;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                // An empty list leaves nothing to select, so the source and value are both cleared
                // and the sub group filter is skipped.
                if (__list.Count > 0)
                    lookUpEdit_SubGroup.EditValue = __list[0].ProductSubGroupId;
                else
                {
                    lookUpEdit_SubGroup.Properties.DataSource = null;
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
            else
            {
                lookUpEdit_SubGroup.Properties.DataSource = null;
                lookUpEdit_SubGroup.EditValue = null;
            }
        }

        /// <summary>
        /// Loads only customers that match the " WHERE ( Vaseteh = 1 ) " text passed to
        /// FindAllCustomerByDapper, then preselects the first one.
        /// </summary>
        private void checkEdit_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Vaseteh.Enabled = checkEdit_Vaseteh.Checked;
            if (checkEdit_Vaseteh.Checked)
            {
                var __list = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Vaseteh = 1 ) ");
                lookUpEdit_Vaseteh.Properties.DataSource = __list;
                lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
                // The list items must expose CustomerId and CustomerName, the ValueMember and
                // DisplayMember set above.
                if (__list.Count > 0)
                    lookUpEdit_Vaseteh.EditValue = __list[0].CustomerId;
                else
                {
                    lookUpEdit_Vaseteh.Properties.DataSource = null;
                    lookUpEdit_Vaseteh.EditValue = null;
                }
            }
            else
            {
                lookUpEdit_Vaseteh.Properties.DataSource = null;
                lookUpEdit_Vaseteh.EditValue = null;
            }
        }

        /// <summary>
        /// Runs each time the popup is about to open. PopulateColumns rebuilds the columns from the
        /// current data source, so hiding the id column and setting the caption are redone on every
        /// opening. The Count check skips the renaming when no columns were produced.
        /// </summary>
        private void lookUpEdit_Anbar_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.LookUpEdit __LookUp)
            {
                __LookUp.Properties.PopulateColumns();
                if (__LookUp.Properties.Columns.Count > 0)
                {
                    __LookUp.Properties.Columns["AnbarId"].Visible = false;
                    __LookUp.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }

        /// <summary>
        /// Hides the main group id and captions both the code and name columns. The data source
        /// must therefore include ProductMainGroupCode as well as the id and name.
        /// </summary>
        private void lookUpEdit_MainGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.LookUpEdit __LookUp)
            {
                __LookUp.Properties.PopulateColumns();
                if (__LookUp.Properties.Columns.Count > 0)
                {
                    __LookUp.Properties.Columns["ProductMainGroupId"].Visible = false;
                    __LookUp.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                    __LookUp.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
                }
            }
        }

        /// <summary>
        /// Sub group list items must expose ProductSubGroupId, ProductSubGroupCode and
        /// ProductSubGroupName for these column lookups by name to resolve.
        /// </summary>
        private void lookUpEdit_SubGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.LookUpEdit __LookUp)
            {
                __LookUp.Properties.PopulateColumns();
                if (__LookUp.Properties.Columns.Count > 0)
                {
                    __LookUp.Properties.Columns["ProductSubGroupId"].Visible = false;
                    __LookUp.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                    __LookUp.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";
                }
            }
        }

        /// <summary>
        /// Only the id and name columns are adjusted. Any other customer properties get their own
        /// columns from PopulateColumns and are left as it made them.
        /// </summary>
        private void lookUpEdit_Vaseteh_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.LookUpEdit __LookUp)
            {
                __LookUp.Properties.PopulateColumns();
                if (__LookUp.Properties.Columns.Count > 0)
                {
                    __LookUp.Properties.Columns["CustomerId"].Visible = false;
                    __LookUp.Properties.Columns["CustomerName"].Caption = "نام واسطه";
                }
            }
        }

        /// <summary>
        /// Works over the "RestShift" table set by radioGroup_ShiftType_EditValueChanged, whose
        /// ShiftId and ShiftName columns are addressed here.
        /// </summary>
        private void lookUpEdit_Shift_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.LookUpEdit __LookUp)
            {
                __LookUp.Properties.PopulateColumns();
                if (__LookUp.Properties.Columns.Count > 0)
                {
                    __LookUp.Properties.Columns["ShiftId"].Visible = false;
                    __LookUp.Properties.Columns["ShiftName"].Caption = "نام شیفت";
                }
            }
        }

        /// <summary>
        /// Runs in addition to radioGroup_ShiftType_SelectedIndexChanged. Besides setting Enabled,
        /// it loads the shift list when index 1 is chosen, passing a single space as FindAllShift's
        /// filter, and preselects the first shift.
        /// </summary>
        private void radioGroup_ShiftType_EditValueChanged(object sender, EventArgs e)
        {
            lookUpEdit_Shift.Enabled = radioGroup_ShiftType.SelectedIndex == 1;
            if (radioGroup_ShiftType.SelectedIndex == 1)
            {
                var __Ds = new DataSet();
                __Ds = m_RestShiftDA.FindAllShift(" ");
                lookUpEdit_Shift.Properties.DataSource = __Ds.Tables["RestShift"];
                lookUpEdit_Shift.Properties.DisplayMember = "ShiftName";
                lookUpEdit_Shift.Properties.ValueMember = "ShiftId";
                if (__Ds.Tables["RestShift"].Rows.Count > 0) lookUpEdit_Shift.EditValue = __Ds.Tables["RestShift"].Rows[0]["ShiftId"];
                __Ds = null;
            }
            else
            {
                // Clearing the value makes the button handlers take the all-shifts caption, even
                // when the fifth invoice type is selected.
                lookUpEdit_Shift.Properties.DataSource = null;
                lookUpEdit_Shift.EditValue = null;
            }
        }

        /// <summary>
        /// Keeps the sub group list in step with the main group even while the sub group checkbox
        /// is unticked. The filters use the sub group value only when checkEdit_SubGroup is also
        /// ticked.
        /// </summary>
        private void lookUpEdit_MainGroup_EditValueChanged(object sender, EventArgs e)
        {
            //گروه فرعی
            if (sender is DevExpress.XtraEditors.LookUpEdit __LookUp && __LookUp.EditValue != null)
            {
                // For example, picking a main group whose id is 7 loads the sub groups of 7 and
                // selects the first. If group 7 has no sub groups, the sub group lookup is emptied
                // instead.
                var __list = m_SubDA.FindAllSubByDapper(Convert.ToInt32(__LookUp.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = __list;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (__list.Count > 0)
                    lookUpEdit_SubGroup.EditValue = __list[0].ProductSubGroupId;
                else
                {
                    lookUpEdit_SubGroup.Properties.DataSource = null;
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
            else
            {
                // Reached when the main group value becomes null, for example after
                // checkEdit_MainGroup is unticked.
                lookUpEdit_SubGroup.Properties.DataSource = null;
                lookUpEdit_SubGroup.EditValue = null;
            }
        }

        /// <summary>
        /// Builds the filter and caption from the current controls, then renders the report for the
        /// chosen display type. simpleButton_ShowListi_Click repeats the same clause logic, so a
        /// change to any filter needs the same change there.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // "1 = 1" is always true, so every later condition can be added with a leading AND no
            // matter which ones are present. Resetting the field also drops the clauses from the
            // previous click.
            myWhereStr = " Where(1 = 1) ";
            //............نوع فاکتور
            switch (comboBoxEdit_InvoiceType.SelectedIndex)
            {
                // The combo index maps to a one-letter InvoiceType code: 0 'F', 1 'Y', 2 'K', 3
                // 'X', 4 'R'. The mapping follows the order in which InitializeComponent adds the
                // items, so reordering those items changes which invoices are selected.
                case 0:
                    myWhereStr += " AND (dbo.Invoice.InvoiceType = 'F') ";
                    myCaption = " فاکتور فروش ";
                    break;
                case 1:
                    myWhereStr += " AND (dbo.Invoice.InvoiceType = 'Y') ";
                    myCaption = " فاکتور برگشت از فروش ";
                    break;
                case 2:
                    myWhereStr += " AND (dbo.Invoice.InvoiceType = 'K') ";
                    myCaption = " فاکتور خرید ";
                    break;
                case 3:
                    myWhereStr += " AND (dbo.Invoice.InvoiceType = 'X') ";
                    myCaption = " فاکتور برگشت از خرید ";
                    break;
                case 4:
                    myWhereStr += " AND (dbo.Invoice.InvoiceType = 'R') ";
                    myCaption = " فاکتور رستوران ";
                    // The shift condition is checked only for the fifth type, and only when a
                    // specific shift is chosen and its lookup holds a value. Otherwise the caption
                    // says all shifts and no ShiftId clause is added.
                    if (radioGroup_ShiftType.SelectedIndex == 1 && lookUpEdit_Shift.EditValue != null)
                    {
                        myWhereStr += " AND (dbo.Invoice.InvoiceType = 'R') AND (dbo.Invoice.ShiftId = " + Convert.ToInt32(lookUpEdit_Shift.EditValue) + ")";
                        // The caption uses the lookup's display text (the shift name), while the
                        // WHERE clause uses its id.
                        myCaption += "شیفت " + lookUpEdit_Shift.Text + " ";
                    }
                    else
                    {
                        myCaption += " همه شیفتها ";
                    }
                    break;
            }
            //.....................................................
            switch (radioGroup_NamayeshType.SelectedIndex)
            {
                // Detail (0) and summary (1) share one date clause. The Shamsi text of each editor
                // goes through ShamsiToMiladi and is written as yyyy/MM/dd with the invariant
                // culture, so the literal does not depend on the machine's regional settings. Both
                // comparisons are inclusive. The monthly view (2) gets no clause here;
                // GetProductsMoienMonthlyDtos adds its own month bounds.
                case 0:
                case 1:
                    myWhereStr = myWhereStr + " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                    // The caption shows the dates exactly as typed in the editors, not the
                    // converted literals used in the query.
                    myCaption = myCaption + " از تاریخ : " + dateEdit_Mabayn1.Text + " تا تاریخ : " + dateEdit_Mabayn2.Text + " ";
                    break;
            }
            //.....................................................
            if (checkEdit_Anbar.Checked && lookUpEdit_Anbar.EditValue != null)
            {
                // The warehouse test is on InvoiceItem, not Invoice, so only the matching lines of
                // an invoice are counted when its lines span several warehouses.
                myWhereStr += " AND (dbo.InvoiceItem.AnbarId = " + Convert.ToInt32(lookUpEdit_Anbar.EditValue) + ")";
                myCaption = myCaption + "انبار = " + lookUpEdit_Anbar.Text + " ";
            }
            //گروه اصلی
            if (checkEdit_MainGroup.Checked && lookUpEdit_MainGroup.EditValue != null)
            {
                // The id comes from the lookup's ValueMember, and Convert.ToInt32 keeps the
                // appended text numeric.
                myWhereStr = myWhereStr + " AND (dbo.ProductMainGroup.ProductMainGroupId = " + Convert.ToInt32(lookUpEdit_MainGroup.EditValue) + ")";
                myCaption = myCaption + "گروه اصلی = " + lookUpEdit_MainGroup.Text + " ";
            }
            //گروه فرعی
            if (checkEdit_SubGroup.Checked && lookUpEdit_SubGroup.EditValue != null)
            {
                myWhereStr = myWhereStr + " AND (dbo.ProductSubGroup.ProductSubGroupId = " + Convert.ToInt32(lookUpEdit_SubGroup.EditValue) + ")";
                myCaption = myCaption + "گروه فرعی = " + lookUpEdit_SubGroup.Text + " ";
            }
            //واسطه
            if (checkEdit_Vaseteh.Checked && lookUpEdit_Vaseteh.EditValue != null)
            {
                // Matches either the intermediary stored on the invoice line or one linked to the
                // whole invoice through the left-joined InvoiceVaseteh table. An invoice with no
                // InvoiceVaseteh row can therefore still match through its lines' VasetehId.
                myWhereStr = myWhereStr + "AND  (dbo.InvoiceItem.VasetehId = " + Convert.ToInt32(lookUpEdit_Vaseteh.EditValue) + " OR  dbo.InvoiceVaseteh.VasetehId =" + Convert.ToInt32(lookUpEdit_Vaseteh.EditValue) + ")";
                myCaption = myCaption + "واسطه = " + lookUpEdit_Vaseteh.Text + " ";
            }
            //.....................................................
            switch (radioGroup_NamayeshType.SelectedIndex)
            {
                // Each DoWorkIndex method reads the myWhereStr and myCaption just built. An index
                // outside 0 to 2 builds the filter but renders nothing.
                case 0:
                    DoWorkIndex0();
                    break;
                case 1:
                    DoWorkIndex1();
                    break;
                case 2:
                    DoWorkIndex2();
                    break;
            }
        }

        /// <summary>
        /// Loads the detailed data, then shows or prints it with either the
        /// user's saved layout for this PC or the built-in one.
        /// </summary>
        private async void DoWorkIndex0()
        {
            // The wait form opens before the query and closes right after it returns.
            // GetProductsMoienWithDetailDtos is called directly, not awaited, so the query runs
            // while the wait form is shown.
            SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, false);

            var a = GetProductsMoienWithDetailDtos();

            SplashScreenManager.CloseForm(false);
            // Null means the query failed and the error has already been shown. Nothing is
            // rendered, and Enabled was never set to false on this path.
            if (a == null)
            {
                return;
            }
            stiDataSet.ProductMoien_DataSet __Ds100 = a;

            // The typed dataset defines MonthIndex and MonthName, but only the monthly query fills
            // them, so they are dropped here. DataColumnCollection.Remove throws when a name is
            // missing, so these columns must stay in the typed dataset.
            __Ds100.Tables["اطلاعات فاکتور"].Columns.Remove("MonthIndex");
            __Ds100.Tables["اطلاعات فاکتور"].Columns.Remove("MonthName");
            // Blocks the form while the report is loaded and rendered. It is re-enabled at the end
            // of the method, or straight away when the saved layout is missing.
            Enabled = false;
            // The name of the layout chosen for the detail view on this machine. An empty string
            // or the default-layout name, after passing through SafeFarsiStr, selects the built-in
            // stiReport_ProductsMoienWithDetail instead.
            var dr = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "ProductsMoienWithDetail_RepDefaultName");
            // DontAskSaveReport is set through the type name, so it is a static setting and stays
            // set for every report the process opens afterwards.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (dr != "" && dr != SafeFarsiStr("طرح پیش فرض"))
            {
                // Fetches the saved layout by report key and name. The key
                // "ProductsMoienWithDetail" must match the one simpleButton_AdvancedForm_Click
                // passes to the designer form, or saved layouts will not be found.
                var __ReportObj = m_StiUserReportDA.GetByReportName("ProductsMoienWithDetail", dr);
                if (__ReportObj == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                    Enabled = true;
                }
                else
                {
                    try
                    {
                    // A new StiReport is loaded from the stored stream on every click, so the
                    // designer-created report object is not changed by a user layout.
                    var __stiReport = new Stimulsoft.Report.StiReport();
                    __stiReport.Load(__ReportObj.StiReportFileStream);
                    __stiReport.ReportName = Text;
                    if (checkEdit_DirectPrint.Checked)
                    {
                        // The printer is set only for direct printing, and before Compile, so the
                        // compiled report carries it.
                        __stiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    // Report variables are assigned on the compiled report, so Compile must run
                    // before myCondition and NewPageAfter are set and before RegData. The data is
                    // registered under the same name the designer data sources use.
                    __stiReport.Compile();
                    __stiReport["myCondition"] = myCaption;
                    __stiReport["NewPageAfter"] = checkEdit_NewPageAfter.Checked;
                    __stiReport.RegData("جدول اطلاعات", __Ds100);
                    // Rendering builds the pages from the registered dataset, after which
                    // Dictionary.Synchronize updates the report dictionary from the registered
                    // data.
                    __stiReport.Render();
                    __stiReport.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        // Print(false, n) prints without a dialog, sending the number of copies in
                        // spinEdit_FewPrint. Convert.ToInt16 means the count must fit in a short.
                        __stiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        __stiReport.Show();
                    }
                    }
                    catch (Exception ex)
                    {
                        // Any failure while loading, compiling, rendering or printing shows the
                        // message and closes the whole form. The Enabled = true at the end still
                        // runs afterwards.
                        XtraMessageBox.Show(ex.Message); Close();
                    }
                }
            }
            else
            {
                // The built-in path follows the same steps on the designer-created report. That
                // instance is reused on every click, so its name, printer, variables and data are
                // all set again each time.
                stiReport_ProductsMoienWithDetail.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_ProductsMoienWithDetail.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_ProductsMoienWithDetail.Compile(); stiReport_ProductsMoienWithDetail["myCondition"] = myCaption;
                    stiReport_ProductsMoienWithDetail["NewPageAfter"] = checkEdit_NewPageAfter.Checked;
                    stiReport_ProductsMoienWithDetail.RegData("جدول اطلاعات", __Ds100);
                    stiReport_ProductsMoienWithDetail.Render(); stiReport_ProductsMoienWithDetail.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_ProductsMoienWithDetail.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_ProductsMoienWithDetail.Show();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message); Close();
                }
            }
            // Re-enables the form on every path that got past the null check, including after an
            // exception.
            Enabled = true;
        }

        /// <summary>
        /// Runs the detail query. It returns one row per date, warehouse, main group, sub group,
        /// product, code, unit, price and discount percent, with quantity, subtotal, discount value
        /// and total summed. For example, two lines of one product on the same date at price 500
        /// with quantities 2 and 3 give one row with Few 5, while a third line at price 600 gives a
        /// separate row.
        /// </summary>
        private stiDataSet.ProductMoien_DataSet GetProductsMoienWithDetailDtos()
        {
            stiDataSet.ProductMoien_DataSet __Ds = new stiDataSet.ProductMoien_DataSet();
            // Opens its own connection from SplashForm.ConStr. The using blocks dispose the
            // command and the connection on every return, including the null return from the
            // catch.
            using (SqlConnection Acn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Acn;
                    cmd.CommandType = CommandType.Text;
                    // The inner joins keep only lines whose product and warehouse pair exists in
                    // Product_Anbar and whose product, groups, unit and invoice user all resolve.
                    // The two outer joins keep lines that have no intermediary. All these tables
                    // must be joined because myWhereStr refers to Invoice, InvoiceItem,
                    // ProductMainGroup, ProductSubGroup and InvoiceVaseteh by name.
                    cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceDate, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                        " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName, dbo.InvoiceItem.ProductCode, SUM(dbo.InvoiceItem.Few) AS Few, " +
                        " dbo.UOM.UOMName, dbo.InvoiceItem.Price, SUM(dbo.InvoiceItem.SubTotalPrice) AS SubTotalPrice, dbo.InvoiceItem.DiscountPercent,  " +
                        " SUM(dbo.InvoiceItem.DiscountValue) AS DiscountValue, SUM(dbo.InvoiceItem.TotalPrice) AS TotalPrice " +
                        " FROM         dbo.Invoice INNER JOIN " +
                        " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                        " dbo.Product_Anbar ON dbo.Product_Anbar.ProductId = dbo.InvoiceItem.ProductId AND dbo.Product_Anbar.AnbarId = dbo.InvoiceItem.AnbarId INNER JOIN " +
                        " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                        " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                        " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                        " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                        " dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN " +
                        " dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId LEFT OUTER JOIN " +
                        " dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN " +
                        " dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId ";
                    // The fragment goes between the joins and the GROUP BY, so it must open with
                    // the WHERE keyword, which " Where(1 = 1) " provides.
                    cmd.CommandText += myWhereStr;
                    // Lists every non-aggregated column of the SELECT. A column added to the
                    // SELECT must be added here too, or SQL Server rejects the query.
                    cmd.CommandText += " GROUP BY dbo.Invoice.InvoiceDate, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                       " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName, dbo.InvoiceItem.ProductCode,  dbo.UOM.UOMName,dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent ";
                    // No parameters are used, since every value is already embedded in the command
                    // text.
                    cmd.Parameters.Clear();
                    try
                    {
                        Acn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 removes the time limit, so a slow query keeps
                            // waiting for the server rather than failing.
                            da.SelectCommand.CommandTimeout = 0;
                            // Fills the typed dataset's table under the name that the DoWorkIndex
                            // methods read back and strip columns from.
                            da.Fill(__Ds, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure this shows the error and returns null, so the caller stops.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            return __Ds;
        }

        /// <summary>
        /// Summary view, following the same flow as DoWorkIndex0 with the Kolli query, the
        /// "ProductsMoienKolli" layout key and the built-in stiReport_ProductsMoienKolli. Unlike
        /// the other two views, it sets no NewPageAfter variable.
        /// </summary>
        private async void DoWorkIndex1()
        {
            SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, false);

            // Returns null on a query error, after the message has been shown. The check below
            // then leaves the form enabled.
            var a = GetProductsMoienKolliDtos();

            SplashScreenManager.CloseForm(false);
            if (a == null)
            {
                return;
            }
            stiDataSet.ProductMoien_DataSet __Ds100 = a;
            // The summary query selects no InvoiceDate, so that column is removed along with the
            // two month columns. All three must exist in the typed dataset for Remove to succeed.
            __Ds100.Tables["اطلاعات فاکتور"].Columns.Remove("InvoiceDate");
            __Ds100.Tables["اطلاعات فاکتور"].Columns.Remove("MonthIndex");
            __Ds100.Tables["اطلاعات فاکتور"].Columns.Remove("MonthName");
            Enabled = false;
            // This layout choice is stored under its own key, separate from the detail and monthly
            // views.
            var dr = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "ProductsMoienKolli_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (dr != "" && dr != SafeFarsiStr("طرح پیش فرض"))
            {
                // The key "ProductsMoienKolli" matches the one used for case 1 in
                // simpleButton_AdvancedForm_Click.
                var __ReportObj = m_StiUserReportDA.GetByReportName("ProductsMoienKolli", dr);
                if (__ReportObj == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                    Enabled = true;
                }
                else
                {
                    try
                    {
                    var __stiReport = new Stimulsoft.Report.StiReport();
                    __stiReport.Load(__ReportObj.StiReportFileStream);
                    __stiReport.ReportName = Text;
                    if (checkEdit_DirectPrint.Checked)
                    {
                        __stiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    // Compile comes before the myCondition variable is set and before RegData, as
                    // in the detail view.
                    __stiReport.Compile();
                    __stiReport["myCondition"] = myCaption;
                    __stiReport.RegData("جدول اطلاعات", __Ds100);
                    __stiReport.Render();
                    __stiReport.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        __stiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        __stiReport.Show();
                    }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message); Close();
                    }
                }
            }
            else
            {
                // The designer-created summary report, reused on every click.
                stiReport_ProductsMoienKolli.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_ProductsMoienKolli.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_ProductsMoienKolli.Compile(); stiReport_ProductsMoienKolli["myCondition"] = myCaption;
                    stiReport_ProductsMoienKolli.RegData("جدول اطلاعات", __Ds100);
                    stiReport_ProductsMoienKolli.Render(); stiReport_ProductsMoienKolli.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_ProductsMoienKolli.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_ProductsMoienKolli.Show();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message); Close();
                }
            }
            Enabled = true;
        }

        /// <summary>
        /// Uses the same joins and filter as the detail query, but leaves InvoiceDate out of both
        /// the SELECT and the GROUP BY, so lines are totalled across every date in the range. In
        /// the earlier example, quantities 2 and 3 on two different dates now end up in one row
        /// with Few 5.
        /// </summary>
        private stiDataSet.ProductMoien_DataSet GetProductsMoienKolliDtos()
        {
            stiDataSet.ProductMoien_DataSet __Ds = new stiDataSet.ProductMoien_DataSet();
            using (SqlConnection Acn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Acn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     TOP (100) PERCENT  dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                        " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName, dbo.InvoiceItem.ProductCode, SUM(dbo.InvoiceItem.Few) AS Few, " +
                        " dbo.UOM.UOMName, dbo.InvoiceItem.Price, SUM(dbo.InvoiceItem.SubTotalPrice) AS SubTotalPrice, dbo.InvoiceItem.DiscountPercent,  " +
                        " SUM(dbo.InvoiceItem.DiscountValue) AS DiscountValue, SUM(dbo.InvoiceItem.TotalPrice) AS TotalPrice " +
                        " FROM         dbo.Invoice INNER JOIN " +
                        " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                        " dbo.Product_Anbar ON dbo.Product_Anbar.ProductId = dbo.InvoiceItem.ProductId AND dbo.Product_Anbar.AnbarId = dbo.InvoiceItem.AnbarId INNER JOIN " +
                        " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                        " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                        " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                        " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                        " dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN " +
                        " dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId LEFT OUTER JOIN " +
                        " dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN " +
                        " dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId ";
                    // Here too the fragment supplies the WHERE keyword and the date range added by
                    // the button handler.
                    cmd.CommandText += myWhereStr;
                    // Must list the same non-aggregated columns as the SELECT above.
                    cmd.CommandText += " GROUP BY  dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                       " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName, dbo.InvoiceItem.ProductCode,  dbo.UOM.UOMName,dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent ";
                    cmd.Parameters.Clear();
                    try
                    {
                        Acn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(__Ds, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            return __Ds;
        }

        /// <summary>
        /// Monthly view. MonthIndex and MonthName stay in the table, only InvoiceDate is removed,
        /// and the year is handed to the report as myYear.
        /// </summary>
        private async void DoWorkIndex2()
        {
            SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, false);

            var a = GetProductsMoienMonthlyDtos();

            SplashScreenManager.CloseForm(false);
            if (a == null)
            {
                return;
            }
            stiDataSet.ProductMoien_DataSet __Ds100 = a;
            // The monthly query has no InvoiceDate column in its outer SELECT, so only that column
            // is removed.
            __Ds100.Tables["اطلاعات فاکتور"].Columns.Remove("InvoiceDate");
            Enabled = false;
            // This layout choice is stored under its own key, read the same way as in the other
            // two views.
            var dr = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "ProductsMoienMonthly_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (dr != "" && dr != SafeFarsiStr("طرح پیش فرض"))
            {
                // The key "ProductsMoienMonthly" matches case 2 in
                // simpleButton_AdvancedForm_Click.
                var __ReportObj = m_StiUserReportDA.GetByReportName("ProductsMoienMonthly", dr);
                if (__ReportObj == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                    Enabled = true;
                }
                else
                {
                    try
                    {
                    var __stiReport = new Stimulsoft.Report.StiReport();
                    __stiReport.Load(__ReportObj.StiReportFileStream);
                    __stiReport.ReportName = Text;
                    if (checkEdit_DirectPrint.Checked)
                    {
                        __stiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    __stiReport.Compile();
                    __stiReport["myCondition"] = myCaption;
                    __stiReport["NewPageAfter"] = checkEdit_NewPageAfter.Checked;
                    // Passes the same spinEdit_Year value that GetProductsMoienMonthlyDtos used
                    // for its month bounds, so the report's year matches the data.
                    __stiReport["myYear"] = Convert.ToInt32(spinEdit_Year.Value);
                    __stiReport.RegData("جدول اطلاعات", __Ds100);
                    __stiReport.Render();
                    __stiReport.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        __stiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        __stiReport.Show();
                    }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message); Close();
                    }
                }
            }
            else
            {
                stiReport_ProductsMoienMonthly.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_ProductsMoienMonthly.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_ProductsMoienMonthly.Compile(); stiReport_ProductsMoienMonthly["myCondition"] = myCaption;
                    stiReport_ProductsMoienMonthly["NewPageAfter"] = checkEdit_NewPageAfter.Checked;
                    // On the built-in report too, the variables are set after Compile and before
                    // RegData.
                    stiReport_ProductsMoienMonthly["myYear"] = Convert.ToInt32(spinEdit_Year.Value);
                    stiReport_ProductsMoienMonthly.RegData("جدول اطلاعات", __Ds100);
                    stiReport_ProductsMoienMonthly.Render(); stiReport_ProductsMoienMonthly.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_ProductsMoienMonthly.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_ProductsMoienMonthly.Show();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message); Close();
                }
            }
            Enabled = true;
        }

        /// <summary>
        /// Builds one grouped SELECT for each of the twelve Shamsi months of the chosen year. Each
        /// one is limited by myWhereStr plus that month's first and last day, and they are joined
        /// with UNION inside a derived table before the month names are filled in.
        /// </summary>
        private stiDataSet.ProductMoien_DataSet GetProductsMoienMonthlyDtos()
        {
            stiDataSet.ProductMoien_DataSet __Ds = new stiDataSet.ProductMoien_DataSet();
            using (SqlConnection Acn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Acn;
                    cmd.CommandType = CommandType.Text;
                    // Reads the year from the spin editor, on the UI thread like the rest of
                    // DoWorkIndex2.
                    Int32 myYear = Convert.ToInt32(spinEdit_Year.Value);
                    // Both bounds are replaced by the switch on every pass, so each branch carries
                    // only its own month's dates.
                    string myDate1 = "";
                    string myDate2 = "";
                    // The outer SELECT picks columns by name from the derived table. The branches
                    // are built from identical text, so their columns line up by position, as
                    // UNION requires.
                    cmd.CommandText = "SELECT     TOP (100) PERCENT MonthIndex, AnbarName, ProductMainGroupName, ProductSubGroupName, ProductName, ProductCode, Few, UOMName, Price, " +
                                      " SubTotalPrice, DiscountPercent, DiscountValue, TotalPrice " +
                                      " FROM         ( ";
                    for (int i = 1; i <= 12; i++)
                    {
                        // MonthIndex is emitted as a quoted string, so SQL Server types it as
                        // text; the later ORDER BY casts it to a number and the Convert.ToInt32
                        // in the naming loop parses that text.
                        cmd.CommandText += "SELECT     TOP (100) PERCENT '" + i + "' AS MonthIndex, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                        " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName, dbo.InvoiceItem.ProductCode, SUM(dbo.InvoiceItem.Few) AS Few, " +
                        " dbo.UOM.UOMName, dbo.InvoiceItem.Price, SUM(dbo.InvoiceItem.SubTotalPrice) AS SubTotalPrice, dbo.InvoiceItem.DiscountPercent,  " +
                        " SUM(dbo.InvoiceItem.DiscountValue) AS DiscountValue, SUM(dbo.InvoiceItem.TotalPrice) AS TotalPrice " +
                        " FROM         dbo.Invoice INNER JOIN " +
                        " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                        " dbo.Product_Anbar ON dbo.Product_Anbar.ProductId = dbo.InvoiceItem.ProductId AND dbo.Product_Anbar.AnbarId = dbo.InvoiceItem.AnbarId INNER JOIN " +
                        " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                        " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                        " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                        " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                        " dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN " +
                        " dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId LEFT OUTER JOIN " +
                        " dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN " +
                        " dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId ";
                        // Month lengths follow the Shamsi calendar: months 1 to 6 end on day 31
                        // and months 7 to 11 on day 30. For example, with year 1402, i = 7 gives
                        // bounds from ShamsiToMiladi("1402/07/01") to
                        // ShamsiToMiladi("1402/07/30"), both written as yyyy/MM/dd with the
                        // invariant culture.
                        switch (i)
                        {
                            case 1:
                                myDate1 = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/01/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                myDate2 = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/01/31").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                break;
                            case 2:
                                myDate1 = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/02/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                myDate2 = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/02/31").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                break;
                            case 3:
                                myDate1 = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/03/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                myDate2 = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/03/31").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                break;
                            case 4:
                                myDate1 = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/04/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                myDate2 = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/04/31").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                break;
                            case 5:
                                myDate1 = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/05/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                myDate2 = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/05/31").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                break;
                            case 6:
                                myDate1 = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/06/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                myDate2 = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/06/31").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                break;
                            case 7:
                                myDate1 = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/07/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                myDate2 = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/07/30").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                break;
                            case 8:
                                myDate1 = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/08/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                myDate2 = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/08/30").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                break;
                            case 9:
                                myDate1 = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/09/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                myDate2 = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/09/30").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                break;
                            case 10:
                                myDate1 = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/10/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                myDate2 = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/10/30").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                break;
                            case 11:
                                myDate1 = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/11/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                myDate2 = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/11/30").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                break;
                            case 12:
                                myDate1 = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/12/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                // Day 30 of the twelfth month exists only in some years.
                                // ShamsiDateIsTrue decides whether it does, so the upper bound is
                                // day 30 when that date is valid and day 29 otherwise.
                                if (!m_CommonDA.ShamsiDateIsTrue(myYear + "/12/30"))
                                    myDate2 = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/12/29").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                else
                                    myDate2 = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/12/30").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                break;
                        }
                        // The user's filter comes first and both month bounds are ANDed onto it.
                        // For index 2 the button handlers add no date clause, so these bounds are
                        // the only date limits.
                        cmd.CommandText += myWhereStr + myDate1 + myDate2;
                        // Matches the non-aggregated columns of each branch. MonthIndex is a
                        // constant within a branch, so it needs no grouping.
                        cmd.CommandText += " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                                            " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName, dbo.InvoiceItem.ProductCode,  " +
                                            " dbo.UOM.UOMName, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent ";
                        // Every branch ends with " UNION ". Rows from different months never
                        // merge, because each branch carries a different MonthIndex.
                        cmd.CommandText += " UNION ";
                    }
                    // Cuts the " UNION " left after the twelfth branch. That text is seven
                    // characters long (a space, five letters and a space), matching the 7
                    // subtracted.
                    cmd.CommandText = cmd.CommandText.Substring(0, cmd.CommandText.Length - 7);
                    // SQL Server requires an alias on a derived table, which "td" provides.
                    cmd.CommandText += " ) AS td ";
                    // MonthIndex is text here, so it is cast to int and DESC sorts it as a
                    // number (12 down to 1).
                    cmd.CommandText += " Order BY CAST(MonthIndex AS int) DESC ";
                    cmd.Parameters.Clear();
                    try
                    {
                        Acn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(__Ds, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // Fills MonthName from MonthIndex after loading; a MonthIndex outside 1..12 leaves
            // MonthName as it was.
            for (int i = 0; i < __Ds.Tables["اطلاعات فاکتور"].Rows.Count; i++)
            {
                // Example: a row whose MonthIndex text is "8" is converted to 8 and gets the
                // eighth month's name.
                switch (Convert.ToInt32(__Ds.Tables["اطلاعات فاکتور"].Rows[i]["MonthIndex"]))
                {
                    case 1:
                        __Ds.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "فروردین";
                        break;
                    case 2:
                        __Ds.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "اردیبهشت";
                        break;
                    case 3:
                        __Ds.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "خرداد";
                        break;
                    case 4:
                        __Ds.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "تیر";
                        break;
                    case 5:
                        __Ds.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "مرداد";
                        break;
                    case 6:
                        __Ds.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "شهریور";
                        break;
                    case 7:
                        __Ds.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "مهر";
                        break;
                    case 8:
                        __Ds.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "آبان";
                        break;
                    case 9:
                        __Ds.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "آذر";
                        break;
                    case 10:
                        __Ds.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "دی";
                        break;
                    case 11:
                        __Ds.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "بهمن";
                        break;
                    case 12:
                        __Ds.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "اسفند";
                        break;
                }
            }
            return __Ds;
        }

        /// <summary>
        /// Opens the layout designer form for the current display type, passing the same report
        /// keys that the DoWork methods give GetByReportName. Each using block disposes its form
        /// after the modal dialog closes.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            //AdvancedForm................................................................
            switch (radioGroup_NamayeshType.SelectedIndex)
            {
                case 0:
                    using (var __AdvancedForm0 = new Forms.StiUserReport.ProductsMoienWithDetail_stiUserReportForm("ProductsMoienWithDetail"))
                        __AdvancedForm0.ShowDialog();
                    break;
                case 1:
                    using (var __AdvancedForm1 = new Forms.StiUserReport.ProductsMoienKolli_stiUserReportForm("ProductsMoienKolli"))
                        __AdvancedForm1.ShowDialog();
                    break;
                case 2:
                    using (var __AdvancedForm2 = new Forms.StiUserReport.ProductsMoienMonthly_stiUserReportForm("ProductsMoienMonthly"))
                        __AdvancedForm2.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Fires when the user toggles direct printing and also from the constructor when the
        /// stored flag is true. The setting is stored under this host's name.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the direct-print choice at once and updates the button caption and the
            // printer panel to match.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        /// <summary>
        /// UseEXDialog = false selects the standard print dialog without the extended layout, and
        /// ShowNetwork lets network printers be picked. Cancelling leaves both the text box and the
        /// stored setting unchanged.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                // Saved under this report's printer key for this host, the key the constructor
                // checks before falling back to the general default.
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        /// <summary>
        /// Saves each change at once under myFewPrintKey. The decimal spin value is converted to
        /// int for storage, while printing later converts the same value to short.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        /// <summary>
        /// Builds the same filter as simpleButton_Taeed_Click but opens a grid result form instead
        /// of a Stimulsoft report. Here the date clause is appended after the warehouse, group and
        /// intermediary clauses, which changes only the order of the ANDed terms, not the rows
        /// matched.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            myWhereStr = " Where(1 = 1) ";
            //............نوع فاکتور
            switch (comboBoxEdit_InvoiceType.SelectedIndex)
            {
                case 0:
                    myWhereStr += " AND (dbo.Invoice.InvoiceType = 'F') ";
                    myCaption = " فاکتور فروش ";
                    break;
                case 1:
                    myWhereStr += " AND (dbo.Invoice.InvoiceType = 'Y') ";
                    myCaption = " فاکتور برگشت از فروش ";
                    break;
                case 2:
                    myWhereStr += " AND (dbo.Invoice.InvoiceType = 'K') ";
                    myCaption = " فاکتور خرید ";
                    break;
                case 3:
                    myWhereStr += " AND (dbo.Invoice.InvoiceType = 'X') ";
                    myCaption = " فاکتور برگشت از خرید ";
                    break;
                case 4:
                    myWhereStr += " AND (dbo.Invoice.InvoiceType = 'R') ";
                    myCaption = " فاکتور رستوران ";
                    if (radioGroup_ShiftType.SelectedIndex == 1 && lookUpEdit_Shift.EditValue != null)
                    {
                        myWhereStr += " AND (dbo.Invoice.InvoiceType = 'R') AND (dbo.Invoice.ShiftId = " + Convert.ToInt32(lookUpEdit_Shift.EditValue) + ")";
                        myCaption += "شیفت " + lookUpEdit_Shift.Text + " ";
                    }
                    else
                    {
                        myCaption += " همه شیفتها ";
                    }
                    break;
            }
            //.....................................................
            if (checkEdit_Anbar.Checked && lookUpEdit_Anbar.EditValue != null)
            {
                myWhereStr += " AND (dbo.InvoiceItem.AnbarId = " + Convert.ToInt32(lookUpEdit_Anbar.EditValue) + ")";
                myCaption = myCaption + "انبار = " + lookUpEdit_Anbar.Text + " ";
            }
            //گروه اصلی
            if (checkEdit_MainGroup.Checked && lookUpEdit_MainGroup.EditValue != null)
            {
                myWhereStr = myWhereStr + " AND (dbo.ProductMainGroup.ProductMainGroupId = " + Convert.ToInt32(lookUpEdit_MainGroup.EditValue) + ")";
                myCaption = myCaption + "گروه اصلی = " + lookUpEdit_MainGroup.Text + " ";
            }
            //گروه فرعی
            if (checkEdit_SubGroup.Checked && lookUpEdit_SubGroup.EditValue != null)
            {
                myWhereStr = myWhereStr + " AND (dbo.ProductSubGroup.ProductSubGroupId = " + Convert.ToInt32(lookUpEdit_SubGroup.EditValue) + ")";
                myCaption = myCaption + "گروه فرعی = " + lookUpEdit_SubGroup.Text + " ";
            }
            //واسطه
            if (checkEdit_Vaseteh.Checked && lookUpEdit_Vaseteh.EditValue != null)
            {
                myWhereStr = myWhereStr + "AND  (dbo.InvoiceItem.VasetehId = " + Convert.ToInt32(lookUpEdit_Vaseteh.EditValue) + " OR  dbo.InvoiceVaseteh.VasetehId =" + Convert.ToInt32(lookUpEdit_Vaseteh.EditValue) + ")";
                myCaption = myCaption + "واسطه = " + lookUpEdit_Vaseteh.Text + " ";
            }
            //.....................................................
            switch (radioGroup_NamayeshType.SelectedIndex)
            {
                // Adds the converted date range for the detail view and passes the raw date texts
                // to the result form alongside the WHERE text and caption.
                case 0:
                    myWhereStr = myWhereStr + " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                    // The using block disposes the result form once its modal dialog closes.
                    using (var __frm0 = new Forms.PreviewReportResult.ProductsMoienWithDetail_previewReportResultForm(dateEdit_Mabayn1.Text, dateEdit_Mabayn2.Text, myWhereStr, myCaption))
                        __frm0.ShowDialog();
                    break;
                case 1:
                    // Same date clause for the summary view. It is built inside each case here
                    // because the monthly case adds none.
                    myWhereStr = myWhereStr + " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                    using (var __frm1 = new Forms.PreviewReportResult.ProductsMoienKolli_previewReportResultForm(dateEdit_Mabayn1.Text, dateEdit_Mabayn2.Text, myWhereStr, myCaption))
                        __frm1.ShowDialog();
                    break;
                case 2:
                    // For the monthly view, myWhereStr carries no date clause and the year from
                    // spinEdit_Year.EditValue is passed separately.
                    using (var __frm2 = new Forms.PreviewReportResult.ProductsMoienMonthly_previewReportResultForm(Convert.ToInt32(spinEdit_Year.EditValue), myWhereStr, myCaption))
                        __frm2.ShowDialog();
                    break;
            }
        }
    }
}
