/*
 * Collects the options for a grouped report and starts the background work that produces it. The
 * user picks a main group, a sub group or a single product, a date range and an entry in
 * comboBoxEdit_SoodType. simpleButton_Taeed_Click turns those choices into fields (_GroupType, the
 * matching id, StartDate, EndDate, IsAve, _FIFO, _Condition, _ReortSubTilte) and then starts
 * backgroundWorker1. The constructor loads per-machine print settings keyed on the trimmed,
 * lowercased host name, and radioGroup_GroupType_SelectedIndexChanged refills and enables only the
 * lookup that matches the chosen grouping. The GetFirstDoreh helpers add up opening and closing
 * stock value over every product and store row that matches a group or product filter.
 */
#region using

using Stimulsoft.Report.Dictionary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.Enums;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using System.Data;
using DevExpress.XtraGrid.Columns;
using System.Net;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.StiUserReport;
using System.Text.Json;

#endregion

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class MizaneKoleSoodProductGroup_PreviewReport : MyBase_PreviewReport
    {
        #region Variable

        /// <summary>
        /// Used for MiladiToShamsi, which turns the DateTime bounds into the string form that
        /// StartDate and EndDate hold when the whole range is chosen.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Its GetSanadDateBySanadId(1) result is used as the earliest date, both for the
        /// start-date editor's default and for the start of the whole-range option.
        /// </summary>
        private SanadDA m_SanadDA;


        private MyPcDefaultDA m_MyPcDefaultDA;
        private SarfaslDA m_SarfaslDA;
        private InvoiceDA m_InvoiceDA;
        private ProductDA m_ProductDA;
        /// <summary>
        /// Source of the (AnbarId, ProductId) rows and the per-row stock figures that the
        /// GetFirstDoreh helpers add up.
        /// </summary>
        private Product_AnbarDA m_Product_AnbarDA;
        private ProductMainGroupDA m_ProductMainGroupDA = new ProductMainGroupDA();
        private ProductSubGroupDA m_ProductSubGroupDA = new ProductSubGroupDA();

        /// <summary>
        /// StartDate and EndDate are kept as strings. simpleButton_Taeed_Click writes them just
        /// before RunWorkerAsync, taking either the editors' display text or converted dates,
        /// depending on radioGroup_DateRange.
        /// </summary>
        private string StartDate;
        private string EndDate;
        /// <summary>
        /// IsAve and _FIFO are chosen from comboBoxEdit_SoodType. Index 0 sets IsAve false, index 1
        /// sets IsAve true, and index 2 sets _FIFO true.
        /// </summary>
        private bool IsAve;
        private bool _FIFO;
        private int _MaxProgress;
        decimal FirstDoreh = 0;
        decimal FirstDorehEnd = 0;
        decimal FirstMojodi = 0;
        decimal EndMojodi = 0;
        decimal _LastPrice = 0;
        decimal KoleForosh = 0;
        decimal KoleKharid = 0;
        decimal Daramad = 0;
        decimal Hazineh = 0;
        private DateTime m_operationStart;

        /// <summary>
        /// The constructor creates and wires this worker, and every confirmed click replaces it
        /// with a freshly wired instance before anything is started.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// _GroupType copies radioGroup_GroupType's index: 0 for main group, 1 for sub group, 2 for
        /// one product. Only the id that matches it is written on a given click, so the other two
        /// ids keep whatever an earlier click left in them.
        /// </summary>
        private int _GroupType;
        private int _ProductMainGroupId;
        private int _ProductSubGroupId;
        private int _OneProductId;

        /// <summary>
        /// _ReortSubTilte takes the combo box text. _Condition takes a label prefix plus the text
        /// shown by the chosen lookup, for example the prefix followed by the main group's display
        /// name.
        /// </summary>
        string _ReortSubTilte = "";
        string _Condition = "";
        private StiUserReportDA m_StiUserReportDA;

        private InvoicePrintSettingDA m_InvoicePrintSettingDA;

        /// <summary>
        /// These hold the setting names that are looked up per machine, or in the print settings
        /// table for the copy count.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";

        private System.ComponentModel.IContainer components;
        private ProgressBarControl progressBarControl1;
        private LabelControl labelControl_SanadDate;
        private DateEdit dateEdit_EndDate;
        private DateEdit dateEdit_StartDate;
        private RadioGroup radioGroup_DateRange;
        private ComboBoxEdit comboBoxEdit_SoodType;
        private LabelControl labelControl_SoodType;
        private GroupControl groupControl_TarazType;
        private RadioGroup radioGroup_GroupType;
        private TextEdit textEdit_ProductCode;
        private LookUpEdit lookUpEdit_Product;
        private LookUpEdit lookUpEdit_SubGroup;
        private LookUpEdit lookUpEdit_MainGroup;
        private StiReport stiReport_MizaneKoleSoodProductGroup;
        #endregion
        #region Constructor

        /// <summary>
        /// Builds the form and sets its defaults. It creates the data-access objects, selects the
        /// first grouping and the first SoodType entry, and sets the date range from the first
        /// sanad's date up to now. It wires backgroundWorker1 with progress and cancellation
        /// enabled, then restores the direct-print flag, the printer name and the copy count stored
        /// for this machine.
        /// </summary>
        public MizaneKoleSoodProductGroup_PreviewReport()
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();

            m_ProductDA = new ProductDA();
            m_SanadDA = new SanadDA();

            m_StiUserReportDA = new StiUserReportDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            m_MyPcDefaultDA = new MyPcDefaultDA();
            Text = "نمایش سود گروهی کالا";

            // SelectedIndex on both controls is set before the date and print defaults, so the
            // later code finds the grouping and SoodType already chosen.
            radioGroup_GroupType.SelectedIndex = 0;
            comboBoxEdit_SoodType.SelectedIndex = 0;

            // The start-date editor opens at the date of the sanad with id 1. The end-date editor
            // opens at the current time, and index 0 of radioGroup_DateRange is selected.
            DateTime firstDate = m_SanadDA.GetSanadDateBySanadId(1);
            dateEdit_StartDate.EditValue = firstDate;
            dateEdit_EndDate.EditValue = DateTime.Now;
            radioGroup_DateRange.SelectedIndex = 0;

            // This worker is wired here but is replaced by a new instance in
            // simpleButton_Taeed_Click before any run, so these subscriptions only hold until the
            // first confirmed click.
            backgroundWorker1 = new BackgroundWorker();
            backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            // The progress bar stays hidden until a run is confirmed in simpleButton_Taeed_Click.
            progressBarControl1.Visible = false;

            myDirectPrintKey = "MizaneKoleSoodProductGroupDirectPrint";
            // Settings are stored per machine under Dns.GetHostName() trimmed and lowercased, so
            // two machines keep separate direct-print choices. The printer panel is shown only
            // when direct print is on, and the button caption changes to match.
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

            mydefaultPrinterName = "DefaultMizaneKoleSoodProductGroupPrinterName";
            string DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            // If no printer is stored for this form's own key, the lookup falls back to the
            // general DefaultPrinterName entry for the same machine.
            if (DefaultPrinterName == "")
            {
                DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = DefaultPrinterName;

            myFewPrintKey = "MizaneKoleSoodProductGroupFewPrint";
            // The copy count comes from the print settings table. A stored 0 becomes 1, so the
            // spin editor never opens at zero copies.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

        }


        #endregion

        #region Event


        private void MizaneKoleSoodProductGroup_PreviewReport_Load(object sender, EventArgs e)
        {
            // IndexOf returning a value above 0 means the text was found after the first
            // character. A match at position 0 or no match at all leaves TopMost unchanged.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;

        }



        private void radioGroup_GroupType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the editors that belong to the chosen grouping stay enabled. The product code
            // box is enabled together with the product lookup, at index 2.
            lookUpEdit_MainGroup.Enabled = (radioGroup_GroupType.SelectedIndex == 0);
            lookUpEdit_SubGroup.Enabled = (radioGroup_GroupType.SelectedIndex == 1);
            lookUpEdit_Product.Enabled = (radioGroup_GroupType.SelectedIndex == 2);
            textEdit_ProductCode.Enabled = (radioGroup_GroupType.SelectedIndex == 2);
            // Each change reloads the chosen lookup's data source from the database and selects
            // its first row when there is one. An empty result leaves EditValue as it was, and
            // simpleButton_Taeed_Click rejects a null EditValue.
            switch (radioGroup_GroupType.SelectedIndex)
            {
                case 0:
                    DataSet ds1 = new DataSet();
                    // The main groups come back as a DataSet, and only the table named
                    // "ProductMainGroup" is bound. The id is used as the value and the name as the
                    // display text.
                    ds1 = m_ProductMainGroupDA.FindAllMain();
                    lookUpEdit_MainGroup.Properties.DataSource = ds1.Tables["ProductMainGroup"];
                    lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                    lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                    if (ds1.Tables["ProductMainGroup"].Rows.Count > 0)
                    {
                        lookUpEdit_MainGroup.EditValue = ds1.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                    }

                    ds1 = null;
                    break;
                case 1:
                    // The sub groups come back as a typed list rather than a DataSet. MainSub is
                    // shown and ProductSubGroupId is stored as the value.
                    List<AllSubMainDTO> ListProductSubGroup = m_ProductSubGroupDA.FindAllSubMainByDapper("");

                    lookUpEdit_SubGroup.Properties.DataSource = ListProductSubGroup;
                    lookUpEdit_SubGroup.Properties.DisplayMember = "MainSub";
                    lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                    if (ListProductSubGroup.Count > 0)
                    {
                        lookUpEdit_SubGroup.EditValue = ListProductSubGroup[0].ProductSubGroupId;
                    }

                    ListProductSubGroup = null;
                    break;
                case 2:
                    DataSet ds3 = new DataSet();
                    // The products come from FindAllProductForVasetehForosh with an empty filter
                    // argument. The "Product" table is bound with ProductId as the value.
                    ds3 = m_ProductDA.FindAllProductForVasetehForosh("");

                    lookUpEdit_Product.Properties.DataSource = ds3.Tables["Product"];
                    lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                    lookUpEdit_Product.Properties.ValueMember = "ProductId";
                    if (ds3.Tables["Product"].Rows.Count > 0)
                    {
                        lookUpEdit_Product.EditValue = ds3.Tables["Product"].Rows[0]["ProductId"];
                    }

                    ds3 = null;
                    break;
            }


        }

        private void lookUpEdit_Product_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Product.EditValue != null)
            {
                // Whenever a product is picked, its code is read with GetByIdByDapper and copied
                // into textEdit_ProductCode. A null EditValue leaves the code box untouched.
                textEdit_ProductCode.EditValue = m_ProductDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Product.EditValue)).ProductCode;
            }
        }
        private void lookUpEdit_MainGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit sl = sender as LookUpEdit;
            if (sl != null)
            {
                // PopulateColumns rebuilds the columns from the current data source each time the
                // list opens, so the hidden id and the captions have to be set again after it
                // every time.
                sl.Properties.PopulateColumns();
                sl.Properties.Columns["ProductMainGroupId"].Visible = false;
                sl.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                sl.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
            }
        }

        private void lookUpEdit_SubGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit sl = sender as LookUpEdit;
            if (sl != null)
            {
                // The sub-group list shows only the combined MainSub text. The id column is
                // generated but hidden.
                sl.Properties.PopulateColumns();
                sl.Properties.Columns["ProductSubGroupId"].Visible = false;
                sl.Properties.Columns["MainSub"].Caption = "نام گروه";
            }
        }

        private void lookUpEdit_Product_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit sl = sender as LookUpEdit;
            if (sl != null)
            {
                // Only the product name gets a caption here. Other columns the data source
                // provides stay visible with their default headers.
                sl.Properties.PopulateColumns();
                sl.Properties.Columns["ProductId"].Visible = false;
                sl.Properties.Columns["ProductName"].Caption = "نام کالا";
            }
        }



        private void radioGroup_DateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 of radioGroup_DateRange means a custom range, and only then can the user
            // edit the two dates. Index 0 uses the full range that the click handler computes.
            dateEdit_StartDate.Enabled = (radioGroup_DateRange.SelectedIndex == 1);
            dateEdit_EndDate.Enabled = (radioGroup_DateRange.SelectedIndex == 1);
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // First the chosen grouping is checked. A null EditValue shows a message and returns
            // before any worker is created or any field other than _GroupType's matching id is
            // touched.
            switch (radioGroup_GroupType.SelectedIndex)
            {
                case 0:
                    if (lookUpEdit_MainGroup.EditValue != null)
                    {
                        _GroupType = 0;
                        _ProductMainGroupId = Convert.ToInt32(lookUpEdit_MainGroup.EditValue);
                        // _Condition keeps the display text of the lookup, not the id, so it reads
                        // as the user saw the choice.
                        _Condition = "گروه اصلی = " + lookUpEdit_MainGroup.Text;
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "لطفا یک گروه اصلی را انتخاب نمایید");
                        return;
                    }

                    break;
                case 1:
                    if (lookUpEdit_SubGroup.EditValue != null)
                    {
                        _GroupType = 1;
                        _ProductSubGroupId = Convert.ToInt32(lookUpEdit_SubGroup.EditValue);
                        _Condition = "گروه فرعی = " + lookUpEdit_SubGroup.Text;
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "لطفا یک گروه فرعی را انتخاب نمایید");
                        return;
                    }
                    break;
                case 2:
                    if (lookUpEdit_Product.EditValue != null)
                    {
                        _GroupType = 2;
                        _OneProductId = Convert.ToInt32(lookUpEdit_Product.EditValue);
                        _Condition = "نام کالا = " + lookUpEdit_Product.Text;
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "لطفا یک کالا را انتخاب نمایید");
                        return;
                    }
                    break;

            }

            // A new BackgroundWorker with the same three handlers replaces the previous one on
            // each click that passes validation. Because of this, the IsBusy checks below always
            // look at an instance that has not started yet.
            backgroundWorker1 = new BackgroundWorker();
            backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;

            // The sub-title copies comboBoxEdit_SoodType's visible text before the branch below
            // runs.
            _ReortSubTilte = comboBoxEdit_SoodType.Text;


            // Each SoodType index follows the same steps. It shows a Yes/No warning, and if the
            // range is custom it asks a second Yes/No question. It then disables the buttons and
            // the grouping radio, shows the progress bar, sets the dates and the mode flag, and
            // starts the worker. Answering No at any prompt leaves the form untouched.
            switch (comboBoxEdit_SoodType.SelectedIndex)
            {
                case 0:
                    if (XtraMessageBox.Show("کاربر گرامی : \n چنانچه در طی دوره از امکان فروش منفی استفاده نموده باشید و کاردکس کالا در بازه ای از تاریخ منفی شده باشد ، بدیهی است که محاسبات برای سود درست نخواهد بود . \n\n  آیا می خواهید عملیات گزارش سود را انجام دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (radioGroup_DateRange.SelectedIndex == 1)
                        {
                            if (XtraMessageBox.Show("کاربر گرامی : \n با توجه به سرعت کامپیوتر شما و تعداد کالاهای موجود ، زمان انجام گزارش متغیر خواهد بود . \n\n  آیا می خواهید عملیات گزارش سود را انجام دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // The controls are disabled and repainted with Update before the
                                // worker starts, so the user cannot start a second run or change
                                // the grouping while it works.
                                simpleButton_Taeed.Enabled = false;
                                radioGroup_GroupType.Enabled = false;
                                radioGroup_GroupType.Update();

                                progressBarControl1.Visible = true;
                                progressBarControl1.Update();

                                simpleButton_AdvancedForm.Enabled = false;
                                simpleButton_AdvancedForm.Update();

                                // For a custom range the dates are the editors' display text, not
                                // their DateTime values.
                                StartDate = dateEdit_StartDate.Text;
                                EndDate = dateEdit_EndDate.Text;
                                IsAve = false;
                                if (!backgroundWorker1.IsBusy)
                                {
                                    // Start the asynchronous operation.
                                    backgroundWorker1.RunWorkerAsync();
                                }
                            }
                        }
                        else
                        {
                            // In this branch simpleButton_AdvancedForm is disabled and repainted
                            // before the radio group's Update. The other branches repaint the
                            // radio group first.
                            simpleButton_Taeed.Enabled = false;
                            radioGroup_GroupType.Enabled = false;
                            simpleButton_AdvancedForm.Enabled = false;
                            simpleButton_AdvancedForm.Update();

                            radioGroup_GroupType.Update();

                            progressBarControl1.Visible = true;
                            progressBarControl1.Update();

                            // For the whole range the start is the first sanad's date and the end
                            // is the current time, both converted to strings with MiladiToShamsi.
                            // The date editors are ignored.
                            DateTime firstDate = m_SanadDA.GetSanadDateBySanadId(1);
                            StartDate = m_CommonDA.MiladiToShamsi(firstDate);
                            EndDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            IsAve = false;
                            if (!backgroundWorker1.IsBusy)
                            {
                                // Start the asynchronous operation.
                                backgroundWorker1.RunWorkerAsync();
                            }

                        }
                    }

                    break;
                case 1:
                    // Index 1 shows a longer warning than index 0 before starting the same flow
                    // with IsAve set to true.
                    if (XtraMessageBox.Show("کاربر گرامی : \n چنانچه در طی دوره از امکان فروش منفی استفاده نموده باشید و کاردکس کالا در بازه ای از تاریخ منفی شده باشد ، بدیهی است که محاسبات برای سود درست نخواهد بود . \n\n بهتر است قبل از شروع عملیات از مسیر لیست کالاها ، منوی سایر ، گزینه اصلاح قیمت میانگین خرید همه کالاها را اجرا نمایید .\n\n آیا می خواهید عملیات گزارش سود را انجام دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (radioGroup_DateRange.SelectedIndex == 1)
                        {
                            if (XtraMessageBox.Show("کاربر گرامی : \n با توجه به سرعت کامپیوتر شما و تعداد کالاهای موجود ، زمان انجام گزارش متغیر خواهد بود . \n\n  آیا می خواهید عملیات گزارش سود را انجام دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                simpleButton_Taeed.Enabled = false;
                                radioGroup_GroupType.Enabled = false;
                                radioGroup_GroupType.Update();

                                progressBarControl1.Visible = true;
                                progressBarControl1.Update();

                                simpleButton_AdvancedForm.Enabled = false;
                                simpleButton_AdvancedForm.Update();

                                StartDate = dateEdit_StartDate.Text;
                                EndDate = dateEdit_EndDate.Text;
                                // With a custom range and index 1, IsAve is set to true before the
                                // run starts.
                                IsAve = true;
                                if (!backgroundWorker1.IsBusy)
                                {
                                    // Start the asynchronous operation.
                                    backgroundWorker1.RunWorkerAsync();
                                }
                            }
                        }
                        else
                        {
                            simpleButton_Taeed.Enabled = false;
                            radioGroup_GroupType.Enabled = false;
                            radioGroup_GroupType.Update();

                            progressBarControl1.Visible = true;
                            progressBarControl1.Update();

                            simpleButton_AdvancedForm.Enabled = false;
                            simpleButton_AdvancedForm.Update();

                            DateTime firstDate = m_SanadDA.GetSanadDateBySanadId(1);
                            StartDate = m_CommonDA.MiladiToShamsi(firstDate);
                            EndDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            IsAve = true;
                            if (!backgroundWorker1.IsBusy)
                            {
                                // Start the asynchronous operation.
                                backgroundWorker1.RunWorkerAsync();
                            }

                        }
                    }

                    break;
                case 2:
                    // Index 2 uses the same longer warning and flow, but sets _FIFO to true
                    // instead of assigning IsAve.
                    if (XtraMessageBox.Show("کاربر گرامی : \n چنانچه در طی دوره از امکان فروش منفی استفاده نموده باشید و کاردکس کالا در بازه ای از تاریخ منفی شده باشد ، بدیهی است که محاسبات برای سود درست نخواهد بود . \n\n بهتر است قبل از شروع عملیات از مسیر لیست کالاها ، منوی سایر ، گزینه اصلاح قیمت میانگین خرید همه کالاها را اجرا نمایید .\n\n آیا می خواهید عملیات گزارش سود را انجام دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {


                        if (radioGroup_DateRange.SelectedIndex == 1)
                        {
                            if (XtraMessageBox.Show("کاربر گرامی : \n با توجه به سرعت کامپیوتر شما و تعداد کالاهای موجود ، زمان انجام گزارش متغیر خواهد بود . \n\n  آیا می خواهید عملیات گزارش سود را انجام دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                simpleButton_Taeed.Enabled = false;
                                radioGroup_GroupType.Enabled = false;
                                radioGroup_GroupType.Update();

                                progressBarControl1.Visible = true;
                                progressBarControl1.Update();

                                simpleButton_AdvancedForm.Enabled = false;
                                simpleButton_AdvancedForm.Update();

                                StartDate = dateEdit_StartDate.Text;
                                EndDate = dateEdit_EndDate.Text;
                                // _FIFO is set to true here. No shown code sets it back to false.
                                _FIFO = true;
                                if (!backgroundWorker1.IsBusy)
                                {
                                    // Start the asynchronous operation.
                                    backgroundWorker1.RunWorkerAsync();
                                }
                            }
                        }
                        else
                        {
                            simpleButton_Taeed.Enabled = false;
                            radioGroup_GroupType.Enabled = false;
                            radioGroup_GroupType.Update();

                            progressBarControl1.Visible = true;
                            progressBarControl1.Update();

                            simpleButton_AdvancedForm.Enabled = false;
                            simpleButton_AdvancedForm.Update();

                            DateTime firstDate = m_SanadDA.GetSanadDateBySanadId(1);
                            StartDate = m_CommonDA.MiladiToShamsi(firstDate);
                            EndDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            _FIFO = true;
                            if (!backgroundWorker1.IsBusy)
                            {
                                // Start the asynchronous operation.
                                backgroundWorker1.RunWorkerAsync();
                            }
                        }

                    }
                    break;
            }

        }

        /// <summary>
        /// Adds up two stock values over every product and store row in one main group. _FirstDoreh
        /// is the sum of FirstExist times FirstPurchasePrice, and _FirstDorehEnd is the sum of
        /// Exist times AvePurchasePrice. Example: rows (FirstExist 10, FirstPurchasePrice 5, Exist
        /// 4, AvePurchasePrice 6) and (2, 20, 1, 30) give 50 + 40 = 90 and 24 + 30 = 54. With no
        /// rows, both results stay 0.
        /// </summary>
        private void GetFirstDorehByProductMainGroupIdAvePurchasePrice(
                                                    int ProductMainGroupId,
                                                    out decimal _FirstDoreh,
                                                    out decimal _FirstDorehEnd)
        {
            _FirstDoreh = 0;
            _FirstDorehEnd = 0;


            // The filter is a SQL WHERE fragment built by concatenating the integer id. It leaves
            // out rows whose model equals the marker string and keeps only sub groups that belong
            // to the given main group.
            var outputList = m_Product_AnbarDA.FindProductIdAnbarIdSoodByProductMainGroupIdDTO(" where (model <> '#*Not_Article*#') " +
                " AND (dbo.ProductSubGroup.ProductMainGroupId = "
                                                     + ProductMainGroupId + ") ");

            // Each listed row needs one more lookup by store id and product id, so the number of
            // database calls grows with the number of rows.
            for (int i = 0; i < outputList.Count; i++)
            {
                int _AnbarId = outputList[i].AnbarId;
                int _ProductId = outputList[i].ProductId;

                Product_AnbarCustom1DATA m_Product_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(_AnbarId, _ProductId);
                // Both sums are decimal, so amounts that are not whole numbers add up exactly.
                _FirstDoreh = _FirstDoreh + m_Product_Anbar.FirstExist * m_Product_Anbar.FirstPurchasePrice;
                _FirstDorehEnd = _FirstDorehEnd + m_Product_Anbar.Exist * m_Product_Anbar.AvePurchasePrice;



            }

        }

        /// <summary>
        /// Works like the main-group version, but filters by ProductSubGroupId and adds up Exist
        /// times AvePurchasePrice for the closing value.
        /// </summary>
        private void GetFirstDorehByProductSubGroupIdAvePurchasePrice(
                                                    int ProductSubGroupId,
                                                    out decimal _FirstDoreh,
                                                    out decimal _FirstDorehEnd)
        {
            _FirstDoreh = 0;
            _FirstDorehEnd = 0;

            var outputList = m_Product_AnbarDA.FindProductIdAnbarIdSoodByProductSubGroupIdDTO(" where (model <> '#*Not_Article*#') " +
                " AND (dbo.ProductSubGroup.ProductSubGroupId = "
                                                     + ProductSubGroupId + ") ");

            for (int i = 0; i < outputList.Count; i++)
            {
                int _AnbarId = outputList[i].AnbarId;
                int _ProductId = outputList[i].ProductId;

                Product_AnbarCustom1DATA m_Product_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(_AnbarId, _ProductId);
                _FirstDoreh = _FirstDoreh + m_Product_Anbar.FirstExist * m_Product_Anbar.FirstPurchasePrice;
                _FirstDorehEnd = _FirstDorehEnd + m_Product_Anbar.Exist * m_Product_Anbar.AvePurchasePrice;



            }

        }

        /// <summary>
        /// Works like the group versions, but keeps only the Product_Anbar rows of one product. The
        /// result is that product's total over every store it has a row in.
        /// </summary>
        private void GetFirstDorehByOneProductIdAvePurchasePrice(
                                                    int ProductId,
                                                    out decimal _FirstDoreh,
                                                    out decimal _FirstDorehEnd)
        {
            _FirstDoreh = 0;
            _FirstDorehEnd = 0;

            // Here the filter is on dbo.Product_Anbar.ProductId instead of a group column,
            // together with the same model exclusion.
            var outputList = m_Product_AnbarDA.FindProductIdAnbarIdSoodByOneProductIdDTO(" where (model <> '#*Not_Article*#') " +
                " AND (dbo.Product_Anbar.ProductId  = "
                                                     + ProductId + ") ");

            for (int i = 0; i < outputList.Count; i++)
            {
                int _AnbarId = outputList[i].AnbarId;
                int _ProductId = outputList[i].ProductId;

                Product_AnbarCustom1DATA m_Product_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(_AnbarId, _ProductId);
                _FirstDoreh = _FirstDoreh + m_Product_Anbar.FirstExist * m_Product_Anbar.FirstPurchasePrice;
                _FirstDorehEnd = _FirstDorehEnd + m_Product_Anbar.Exist * m_Product_Anbar.AvePurchasePrice;
            }
        }

        /// <summary>
        /// Has the same row set and opening sum as
        /// GetFirstDorehByProductMainGroupIdAvePurchasePrice. The closing sum differs: each Exist
        /// is multiplied by PurchasePrice instead of AvePurchasePrice.
        /// </summary>
        private void GetFirstDorehByProductMainGroupIdPurchasePrice(
                                                                    int ProductMainGroupId, 
                                                                    out decimal _FirstDoreh
                                                                    , out decimal _FirstDorehEnd)
        {
            _FirstDoreh = 0;
            _FirstDorehEnd = 0;
            
            var  outputList = m_Product_AnbarDA.FindProductIdAnbarIdSoodByProductMainGroupIdDTO( " where (model <> '#*Not_Article*#') " +  
                " AND (dbo.ProductSubGroup.ProductMainGroupId = "
                 + ProductMainGroupId + ") ");

            for (int i = 0; i < outputList.Count; i++)
            {


                int _AnbarId = outputList[i].AnbarId;

                int _ProductId = outputList[i].ProductId;

                Product_AnbarCustom1DATA m_Product_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(_AnbarId, _ProductId);
                _FirstDoreh = _FirstDoreh + m_Product_Anbar.FirstExist * m_Product_Anbar.FirstPurchasePrice;
                // Example: Exist 4 with PurchasePrice 7 adds 28 to _FirstDorehEnd, whatever the
                // row's average price is.
                _FirstDorehEnd = _FirstDorehEnd + m_Product_Anbar.Exist * m_Product_Anbar.PurchasePrice;




            }



        }


        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // Opens the report-design form modally with the key "MizaneKoleSoodProductGroup". The
            // using block disposes it once ShowDialog returns.
            using (MizaneKoleSoodProductGroup_stiUserReportForm form = new MizaneKoleSoodProductGroup_stiUserReportForm("MizaneKoleSoodProductGroup"))
                form.ShowDialog();
        }
        #endregion
    }
}
