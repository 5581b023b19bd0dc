/*
 * Lets the user choose a scope and a date, then lists the stock (Mandeh) of each matching product
 * with two valued prices, and previews or prints the list as a Stimulsoft report. The scope can be
 * one Anbar, all Anbar entries, one main group or one sub group. The radio group decides which
 * lookup is enabled and filled, and a change of main group refills the sub group lookup.
 * simpleButton_Taeed_Click checks the date, turns the scope into an SQL where fragment and starts
 * DoWork. DoWork runs GetData off the UI thread behind a wait form, then renders either a
 * user-saved design or the embedded report. The direct-print flag, the printer name and the design
 * name are stored per machine under the lowercased host name, and the copy count is stored through
 * InvoicePrintSettingDA.
 */
namespace Welvevik.WinUI.Forms.PreviewReport {
    /// <summary>
    /// Inherits from MyBase_PreviewReport the controls it uses but does not declare, such as
    /// checkEdit_DirectPrint, panelControl_SelectPrinter, textEdit_PrinterName, spinEdit_FewPrint,
    /// simpleButton_Taeed and printDialog1.
    /// </summary>
    public class MandehRialiAnbarByAve_PreviewReport : MyBase_PreviewReport {
        /// <summary>
        /// Each data-access helper is created once in the constructor and then shared by all the
        /// handlers and by GetData, which runs on a worker thread.
        /// </summary>
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        private Welvevik.MODEL.DA.AnbarDA m_AnbarDA;
        private Welvevik.MODEL.DA.ProductMainGroupDA m_MainDA;
        private Welvevik.MODEL.DA.ProductSubGroupDA m_SubDA;
        private Welvevik.MODEL.DA.Product_AnbarDA m_Product_AnbarDA;
        private Welvevik.MODEL.DA.ProductDA m_ProductDA;
        private Welvevik.MODEL.DA.CustomerDA m_CustomerDA;
        private Welvevik.MODEL.DA.SanadDA m_SanadDA;
        private Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Welvevik.MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private Welvevik.MODEL.DA.CityDA m_CityDA;
        private Welvevik.MODEL.DA.InvoiceDA m_InvoiceDA;
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        private global::System.ComponentModel.IContainer components;
        private global::DevExpress.XtraEditors.GroupControl groupControl_ProductGroup;
        private global::DevExpress.XtraEditors.LookUpEdit lookUpEdit_Anbar;
        private global::DevExpress.XtraEditors.LookUpEdit lookUpEdit_MainGroup;
        private global::DevExpress.XtraEditors.LookUpEdit lookUpEdit_SubGroup;
        private global::DevExpress.XtraEditors.RadioGroup radioGroup_ProductGroup;
        private global::DevExpress.XtraEditors.LabelControl labelControl_MyDate;
        private global::DevExpress.XtraEditors.DateEdit dateEdit_MyDate;
        private global::DevExpress.XtraEditors.LabelControl labelControl_MyDateNote;
        /// <summary>
        /// Embedded report design, used whenever no user-saved design name is stored for this
        /// machine or the stored name is the default-design label.
        /// </summary>
        private global::Stimulsoft.Report.StiReport stiReport_MandehProductByAveAtDate;
        /// <summary>
        /// Typed dataset that the designer binds through stiReportDataSource1; at runtime GetData
        /// fills a new instance, and DoWork registers that instance under the same source name.
        /// </summary>
        private global::Welvevik.WinUI.Forms.stiDataSet.MandehProductByAveAtDate_DataSet mandehProductByAveAtDate_DataSet1;
        private global::Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        /// <summary>
        /// Setting keys, filled in the constructor: the direct-print flag key, the printer-name key
        /// and the copy-count key.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        public MandehRialiAnbarByAve_PreviewReport() {
            // Must run first, because every line after it sets properties of controls that
            // InitializeComponent creates and wires to handlers.
            this.InitializeComponent();
            this.m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            this.m_AnbarDA = new Welvevik.MODEL.DA.AnbarDA();
            this.m_MainDA = new Welvevik.MODEL.DA.ProductMainGroupDA();
            this.m_SubDA = new Welvevik.MODEL.DA.ProductSubGroupDA();
            this.m_Product_AnbarDA = new Welvevik.MODEL.DA.Product_AnbarDA();
            this.m_ProductDA = new Welvevik.MODEL.DA.ProductDA();
            this.m_CustomerDA = new Welvevik.MODEL.DA.CustomerDA();
            this.m_SanadDA = new Welvevik.MODEL.DA.SanadDA();
            this.m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            this.m_InvoicePrintSettingDA = new Welvevik.MODEL.DA.InvoicePrintSettingDA();
            this.m_CityDA = new Welvevik.MODEL.DA.CityDA();
            this.m_InvoiceDA = new Welvevik.MODEL.DA.InvoiceDA();
            this.m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            this.m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            this.Text = "مانده ریالی انبار در یک تاریخ";
            // Index 0 is the Anbar scope, which radioGroup_ProductGroup_SelectedIndexChanged maps
            // to lookUpEdit_Anbar.
            this.radioGroup_ProductGroup.SelectedIndex = 0;
            // The report date starts at today; GetData and the date checks read it back as text
            // through ShamsiToMiladi.
            this.dateEdit_MyDate.EditValue = global::System.DateTime.Now;
            this.myDirectPrintKey = "MandehProductByAveAtDateDirectPrint";
            // The CheckedChanged handler is already wired at this point, so a stored true flips
            // the box and the handler writes the same value back, shows the printer panel and sets
            // the button text.
            this.checkEdit_DirectPrint.Checked = this.m_MyPcDefaultDA.GetBoolByName(global::System.Net.Dns.GetHostName().Trim().ToLower(), this.myDirectPrintKey);
            this.panelControl_SelectPrinter.Visible = this.checkEdit_DirectPrint.Checked;
            // Gives the button its first caption here, because CheckedChanged only runs when the
            // stored flag actually changes the box.
            if (this.checkEdit_DirectPrint.Checked) {
                this.simpleButton_Taeed.Text = "چاپ  F3";
            } else {
                this.simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            this.mydefaultPrinterName = "DefaultMandehProductByAveAtDatePrinterName";
            // A printer name saved for this report comes first; when it is empty, the general
            // DefaultPrinterName for this host is used instead.
            string dName = this.m_MyPcDefaultDA.GetStringByName(global::System.Net.Dns.GetHostName().Trim().ToLower(), this.mydefaultPrinterName);
            if (dName == "") {
                dName = this.m_MyPcDefaultDA.GetStringByName(global::System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }

            this.textEdit_PrinterName.EditValue = dName;
            this.myFewPrintKey = "MandehProductByAveAtDateFewPrint";
            // Setting EditValue raises spinEdit_FewPrint_EditValueChanged, which writes the value
            // back through UpdateId.
            this.spinEdit_FewPrint.EditValue = this.m_InvoicePrintSettingDA.GetIdByName(this.myFewPrintKey);
            // A stored count of 0 becomes 1, and that change is saved in turn, so direct printing
            // asks for at least one copy.
            if (System.Convert.ToInt16(this.spinEdit_FewPrint.EditValue) == 0) {
                this.spinEdit_FewPrint.EditValue = 1;
            }
        }

        private void MandehRialiAnbarByAve_PreviewReport_Load(object sender, global::System.EventArgs e) {
            // The test is greater than zero, not zero or more: a _Kit string that begins with
            // "TopMost" has IndexOf 0, and the form does not become topmost.
            if (global::Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("TopMost", global::System.StringComparison.Ordinal) > 0) {
                base.TopMost = true;
            }
        }

        /// <summary>
        /// Only the lookup that matches the chosen scope is enabled (0 = Anbar, 1 = main group, 2 =
        /// sub group); the lookup for that scope is then filled again from the database.
        /// </summary>
        private void radioGroup_ProductGroup_SelectedIndexChanged(object sender, global::System.EventArgs e) {
            this.lookUpEdit_Anbar.Enabled = (this.radioGroup_ProductGroup.SelectedIndex == 0);
            this.lookUpEdit_MainGroup.Enabled = (this.radioGroup_ProductGroup.SelectedIndex == 1);
            this.lookUpEdit_SubGroup.Enabled = (this.radioGroup_ProductGroup.SelectedIndex == 2);
            switch (this.radioGroup_ProductGroup.SelectedIndex) {
                case 0:
                    {
                        // The initial new DataSet is replaced at once by the result of
                        // FindAllAnbar, which must contain a table named "Anbar".
                        global::System.Data.DataSet ds = new global::System.Data.DataSet();
                        ds = this.m_AnbarDA.FindAllAnbar();
                        // Adds an all-entries row with AnbarId -1; the handlers later treat any id
                        // that is not greater than 0 as no Anbar filter.
                        global::System.Data.DataRow _Row = ds.Tables["Anbar"].NewRow();
                        _Row["AnbarName"] = "همه انبارها";
                        _Row["AnbarId"] = -1;
                        ds.Tables["Anbar"].Rows.Add(_Row);
                        this.lookUpEdit_Anbar.Properties.DataSource = ds.Tables["Anbar"];
                        this.lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                        this.lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
                        // Selects row 0, the first Anbar returned, because the all-entries row is
                        // appended at the end; when the query returns no rows, row 0 is the -1
                        // row.
                        this.lookUpEdit_Anbar.EditValue = ds.Tables["Anbar"].Rows[0]["AnbarId"];
                        ds = null;
                        break;
                    }

                case 1:
                    {
                        global::System.Data.DataSet ds = new global::System.Data.DataSet();
                        // FindAllMain must return a table named "ProductMainGroup".
                        ds = this.m_MainDA.FindAllMain();
                        this.lookUpEdit_MainGroup.Properties.DataSource = ds.Tables["ProductMainGroup"];
                        this.lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                        this.lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                        // With no main groups, the data source and the value are cleared, so both
                        // report buttons later hit their null branch and show the "no group
                        // selected" message.
                        if (ds.Tables["ProductMainGroup"].Rows.Count > 0) {
                            // Setting the main group value raises
                            // lookUpEdit_MainGroup_EditValueChanged, which refills the sub group
                            // lookup for that group.
                            this.lookUpEdit_MainGroup.EditValue = ds.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                        } else {
                            this.lookUpEdit_MainGroup.Properties.DataSource = null;
                            this.lookUpEdit_MainGroup.EditValue = null;
                        }

                        ds = null;
                        break;
                    }

                // Sub groups are loaded for the main group that is currently selected; without a
                // main group value the sub group lookup is left empty.
                case 2: {
                        if (this.lookUpEdit_MainGroup.EditValue != null) {
                            global::System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.ProductSubGroupDTO> ListObj = this.m_SubDA.FindAllSubByDapper(global::System.Convert.ToInt32(this.lookUpEdit_MainGroup.EditValue));
                            this.lookUpEdit_SubGroup.Properties.DataSource = ListObj;
                            this.lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                            this.lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                            if (ListObj.Count > 0) {
                                this.lookUpEdit_SubGroup.EditValue = ListObj[0].ProductSubGroupId;
                            } else {
                                this.lookUpEdit_SubGroup.Properties.DataSource = null;
                                this.lookUpEdit_SubGroup.EditValue = null;
                            }
                        } else {
                            this.lookUpEdit_SubGroup.Properties.DataSource = null;
                            this.lookUpEdit_SubGroup.EditValue = null;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// PopulateColumns rebuilds the columns from the current data source every time the popup
        /// opens, so the id column is hidden and the name caption set again each time.
        /// </summary>
        private void lookUpEdit_Anbar_QueryPopUp(object sender, global::System.ComponentModel.CancelEventArgs e) {
            global::DevExpress.XtraEditors.LookUpEdit _LookUpEdit = sender as global::DevExpress.XtraEditors.LookUpEdit;
            if (_LookUpEdit != null) {
                _LookUpEdit.Properties.PopulateColumns();
                // The count check covers an empty or null data source, where no columns exist and
                // indexing them by name would fail.
                if (_LookUpEdit.Properties.Columns.Count > 0) {
                    _LookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                    _LookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }

        /// <summary>
        /// Same column setup as the Anbar popup, for the main group table's id, code and name
        /// columns.
        /// </summary>
        private void lookUpEdit_MainGroup_QueryPopUp(object sender, global::System.ComponentModel.CancelEventArgs e) {
            global::DevExpress.XtraEditors.LookUpEdit _LookUpEdit = sender as global::DevExpress.XtraEditors.LookUpEdit;
            if (_LookUpEdit != null) {
                _LookUpEdit.Properties.PopulateColumns();
                if (_LookUpEdit.Properties.Columns.Count > 0) {
                    _LookUpEdit.Properties.Columns["ProductMainGroupId"].Visible = false;
                    _LookUpEdit.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                    _LookUpEdit.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
                }
            }
        }

        /// <summary>
        /// Same setup for sub groups; the columns here come from the properties of
        /// ProductSubGroupDTO.
        /// </summary>
        private void lookUpEdit_SubGroup_QueryPopUp(object sender, global::System.ComponentModel.CancelEventArgs e) {
            global::DevExpress.XtraEditors.LookUpEdit _LookUpEdit = sender as global::DevExpress.XtraEditors.LookUpEdit;
            if (_LookUpEdit != null) {
                _LookUpEdit.Properties.PopulateColumns();
                if (_LookUpEdit.Properties.Columns.Count > 0) {
                    _LookUpEdit.Properties.Columns["ProductSubGroupId"].Visible = false;
                    _LookUpEdit.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                    _LookUpEdit.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";
                }
            }
        }

        /// <summary>
        /// Keeps the sub group lookup in step with the main group: it is refilled and its first
        /// item selected, or it is cleared when the main group is null or has no sub groups.
        /// </summary>
        private void lookUpEdit_MainGroup_EditValueChanged(object sender, global::System.EventArgs e) {
            if (this.lookUpEdit_MainGroup.EditValue != null) {
                global::System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.ProductSubGroupDTO> ListObj = this.m_SubDA.FindAllSubByDapper(global::System.Convert.ToInt32(this.lookUpEdit_MainGroup.EditValue));
                this.lookUpEdit_SubGroup.Properties.DataSource = ListObj;
                this.lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                this.lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (ListObj.Count > 0) {
                    this.lookUpEdit_SubGroup.EditValue = ListObj[0].ProductSubGroupId;
                } else {
                    this.lookUpEdit_SubGroup.Properties.DataSource = null;
                    this.lookUpEdit_SubGroup.EditValue = null;
                }
            } else {
                this.lookUpEdit_SubGroup.Properties.DataSource = null;
                this.lookUpEdit_SubGroup.EditValue = null;
            }
        }

        /// <summary>
        /// Opens MandehRialiAnbarByAve_previewReportResultForm with the scope index, the chosen id,
        /// the group text, the description and the converted date; unlike simpleButton_Taeed_Click,
        /// it builds no SQL fragment.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, global::System.EventArgs e) {
            // The entered date is converted from Shamsi text and rejected when it falls before the
            // date of sanad 1; nothing else runs after the warning.
            System.DateTime _SanadKitDate = this.m_SanadDA.GetSanadDateBySanadId(1);
            if (this.m_CommonDA.ShamsiToMiladi(this.dateEdit_MyDate.Text) < _SanadKitDate) {
                global::DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \nتاریخ وارد شده از تاریخ سند افتتاحیه نباید کمتر باشد ",
                                                        " ",
                                                        global::System.Windows.Forms.MessageBoxButtons.OK,
                                                        global::System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            // _IfNull marks a group scope with no selected value; _Tozihat is the condition text
            // the report shows.
            bool _IfNull = false;
            string _GroupName = "";
            string _Tozihat = "";
            int _CriteriaId = 0;
            switch (this.radioGroup_ProductGroup.SelectedIndex) {
                // With the all-entries row chosen, _CriteriaId stays -1 and is passed on as it is;
                // only the description changes.
                case 0: _CriteriaId = global::System.Convert.ToInt32(this.lookUpEdit_Anbar.EditValue);
                    _GroupName = this.lookUpEdit_Anbar.Text;
                    if (_CriteriaId > 0) {
                        _Tozihat = "نام انبار = " + _GroupName;

                    } else {
                        _Tozihat = "نام انبار = همه انبارها";
                    }

                    break;
                case 1: if (this.lookUpEdit_MainGroup.EditValue != null) {
                        _CriteriaId = global::System.Convert.ToInt32(this.lookUpEdit_MainGroup.EditValue);
                        _GroupName = this.lookUpEdit_MainGroup.Text;
                        _Tozihat = "گروه اصلی = " + _GroupName;

                    } else {
                        _IfNull = true;
                    }

                    break;
                case 2: if (this.lookUpEdit_SubGroup.EditValue != null) {
                        _CriteriaId = global::System.Convert.ToInt32(this.lookUpEdit_SubGroup.EditValue);
                        _GroupName = this.lookUpEdit_SubGroup.Text;
                        _Tozihat = "گروه فرعی = " + _GroupName;
                    } else {
                        _IfNull = true;
                    }

                    break;
            }

            // The information message is modal, so the result form opens only after the user
            // closes it.
            if (!_IfNull) {
                //ارجاع به فرم گزارش
                global::DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nجهت اصلاح قیمت میانگین خرید کالاها \nاز مسیر کالا- سایر - اصلاح قیمت میانگین خرید \nاقدام نمایید",
                    " ",
                    global::System.Windows.Forms.MessageBoxButtons.OK,
                    global::System.Windows.Forms.MessageBoxIcon.Information,
                    global::System.Windows.Forms.MessageBoxDefaultButton.Button1);
                using (global::Welvevik.WinUI.Forms.PreviewReportResult.MandehRialiAnbarByAve_previewReportResultForm _Form =
                        new Welvevik.WinUI.Forms.PreviewReportResult.MandehRialiAnbarByAve_previewReportResultForm(radioGroup_ProductGroup.SelectedIndex,
                                                                                                          _CriteriaId,
                                                                                                          _GroupName,
                                                                                                          _Tozihat,
                                                                                                          m_CommonDA.ShamsiToMiladi(dateEdit_MyDate.Text)))
                    _Form.ShowDialog();
            } else { global::DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه خاصی انتخاب نشده است ", "  "); }
        }

        /// <summary>
        /// Same date and selection checks as simpleButton_ShowListi_Click, but the scope becomes a
        /// where fragment for Product_AnbarDA, and the report is produced in this form through
        /// DoWork.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, global::System.EventArgs e) {
            System.DateTime _SanadKitDate = this.m_SanadDA.GetSanadDateBySanadId(1);
            if (this.m_CommonDA.ShamsiToMiladi(this.dateEdit_MyDate.Text) < _SanadKitDate) {
                global::DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \nتاریخ وارد شده از تاریخ سند افتتاحیه نباید کمتر باشد ",
                                                        " ",
                                                        global::System.Windows.Forms.MessageBoxButtons.OK,
                                                        global::System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            bool _IfNull = false;
            string _GroupName = "";
            string _Tozihat = "";
            // Every query starts by excluding products whose dbo.Product.Model equals a fixed
            // marker; each scope then appends one AND clause.
            string _SqlWhereFromBack = " where (dbo.Product.Model <> '#*Not_Article*#') ";
            // This start value is overwritten in every case that has a selection, so only the null
            // branches keep it, and those never reach DoWork.
            int _CriteriaId = this.radioGroup_ProductGroup.SelectedIndex;
            switch (this.radioGroup_ProductGroup.SelectedIndex) {
                case 0: _CriteriaId = global::System.Convert.ToInt32(this.lookUpEdit_Anbar.EditValue);
                    _GroupName = this.lookUpEdit_Anbar.Text;
                    if (_CriteriaId > 0) {
                        // For example, AnbarId 3 gives " where (dbo.Product.Model <> '...')  AND
                        // (dbo.Product_Anbar.AnbarId=3) "; the -1 all-entries id adds no clause.
                        _SqlWhereFromBack += " AND (dbo.Product_Anbar.AnbarId=" + _CriteriaId + ") ";
                        _Tozihat = "نام انبار = " + _GroupName;

                    } else {
                        _Tozihat = "نام انبار = همه انبارها";
                    }

                    break;
                case 1: if (this.lookUpEdit_MainGroup.EditValue != null) {
                        _CriteriaId = global::System.Convert.ToInt32(this.lookUpEdit_MainGroup.EditValue);
                        _GroupName = this.lookUpEdit_MainGroup.Text;
                        _SqlWhereFromBack += " AND (dbo.ProductMainGroup.ProductMainGroupId =" + _CriteriaId + ") ";
                        _Tozihat = "گروه اصلی = " + _GroupName;

                    } else {
                        _IfNull = true;
                    }

                    break;
                case 2: if (this.lookUpEdit_SubGroup.EditValue != null) {
                        _CriteriaId = global::System.Convert.ToInt32(this.lookUpEdit_SubGroup.EditValue);
                        _GroupName = this.lookUpEdit_SubGroup.Text;
                        // The id is an integer from Convert.ToInt32, so only digits go into the
                        // fragment.
                        _SqlWhereFromBack += " AND (dbo.ProductSubGroup.ProductSubGroupId =" + _CriteriaId + ") ";
                        _Tozihat = "گروه فرعی = " + _GroupName;
                    } else {
                        _IfNull = true;
                    }

                    break;
            }

            if (!_IfNull) {
                //ارجاع به فرم گزارش
                global::DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت اصلاح قیمت میانگین خرید کالاها \nاز مسیر کالا- سایر - اصلاح قیمت میانگین خرید \nاقدام نمایید",
                    " ",
                    global::System.Windows.Forms.MessageBoxButtons.OK,
                    global::System.Windows.Forms.MessageBoxIcon.Information,
                    global::System.Windows.Forms.MessageBoxDefaultButton.Button1);
                // DoWork is async void, so this handler returns once DoWork reaches its await;
                // errors after that point are handled inside DoWork's own try blocks.
                this.DoWork(_SqlWhereFromBack, _Tozihat);
            } else { global::DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه خاصی انتخاب نشده است ", "  "); }
        }


        /// <summary>
        /// The wait form, GetData and the report steps must run in this order: data is built off
        /// the UI thread, and the report is set up and shown back on the UI thread.
        /// </summary>
        private async void DoWork(string _CriteriaFromBack, string _Tozihat) {
            // The wait form is shown relative to this form's location and stays open until GetData
            // finishes.
            global::DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this,
                typeof(myWaitForm),
                false,
                false,
                false,
                global::DevExpress.XtraSplashScreen.SplashFormStartPosition.Default,
                this.Location,
                0,
                global::DevExpress.XtraSplashScreen.ParentFormState.Default);

            // Task.Run moves the slow per-product queries to the thread pool; after the await,
            // execution returns to the UI thread through the WinForms synchronization context.
            global::Welvevik.WinUI.Forms.stiDataSet.MandehProductByAveAtDate_DataSet ds =
                await global::System.Threading.Tasks.Task.Run(delegate { return this.GetData(_CriteriaFromBack); });
            global::DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

            // The stored design name is read per host, so each machine can pick its own saved
            // design.
            string _ReportName = this.m_MyPcDefaultDA.GetStringByName(global::System.Net.Dns.GetHostName().Trim().ToLower(),
                                                                                      "MandehProductByAveAtDate_RepDefaultName");
            // Stops the Stimulsoft designer from asking to save a report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // An empty name or the default-design label, passed through SafeFarsiStr, selects the
            // embedded report in the else branch.
            if (_ReportName != "" && _ReportName != this.SafeFarsiStr("طرح پیش فرض")) {
                try {
                    Welvevik.MODEL.DATA.StiUserReportDATA rep = this.m_StiUserReportDA.GetByReportName("MandehProductByAveAtDate", _ReportName);
                    // A null result means the saved design for that name was not found, and the
                    // method returns without showing a report.
                    if (rep == null) {
                        global::DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        this.Enabled = true;
                        return;
                    }

                    // A fresh StiReport is loaded from the stored stream on each run, so the saved
                    // design itself is never changed.
                    global::Stimulsoft.Report.StiReport rep1 = new global::Stimulsoft.Report.StiReport();
                    rep1.ReportName = this.Text;
                    rep1.Load(rep.StiReportFileStream);
                    // The printer name is set only for direct printing; preview leaves the
                    // design's own printer settings as they are.
                    if (this.checkEdit_DirectPrint.Checked) {
                        rep1.PrinterSettings.PrinterName = global::System.Convert.ToString(this.textEdit_PrinterName.EditValue);
                    }

                    // Compile comes before the variables are set, so myShamsiDate and myCondition
                    // are assigned through the indexer on the compiled report; the data is
                    // registered before Render so it is in place when the pages are built.
                    rep1.Compile();
                    rep1["myShamsiDate"] = this.dateEdit_MyDate.Text;
                    rep1["myCondition"] = _Tozihat;
                    // The registration name must match the data source name used by the designs,
                    // the same name that stiReportDataSource1 uses.
                    rep1.RegData("جدول اطلاعات کالا", ds);
                    rep1.Render();
                    rep1.Dictionary.Synchronize();
                    if (this.checkEdit_DirectPrint.Checked) {
                        // Print with false prints without a dialog; the copy count comes from
                        // spinEdit_FewPrint, converted to Int16.
                        rep1.Print(false, global::System.Convert.ToInt16(this.spinEdit_FewPrint.EditValue));
                    } else {
                        rep1.Show();
                    }
                } catch (global::System.Exception ex) {
                    global::DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            } else {
                // The embedded report goes through the same steps, but it is reused from run to
                // run instead of being loaded anew.
                this.stiReport_MandehProductByAveAtDate.ReportName = this.Text;
                try {
                    if (this.checkEdit_DirectPrint.Checked) {
                        this.stiReport_MandehProductByAveAtDate.PrinterSettings.PrinterName = global::System.Convert.ToString(this.textEdit_PrinterName.EditValue);
                    }

                    this.stiReport_MandehProductByAveAtDate.Compile();
                    this.stiReport_MandehProductByAveAtDate["myShamsiDate"] = this.dateEdit_MyDate.Text;
                    this.stiReport_MandehProductByAveAtDate["myCondition"] = _Tozihat;
                    this.stiReport_MandehProductByAveAtDate.RegData("جدول اطلاعات کالا", ds);
                    this.stiReport_MandehProductByAveAtDate.Render();
                    this.stiReport_MandehProductByAveAtDate.Dictionary.Synchronize();
                    if (this.checkEdit_DirectPrint.Checked) {
                        this.stiReport_MandehProductByAveAtDate.Print(false, global::System.Convert.ToInt16(this.spinEdit_FewPrint.EditValue));
                    } else {
                        this.stiReport_MandehProductByAveAtDate.Show();
                    }
                } catch (global::System.Exception ex) {
                    global::DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }


        /// <summary>
        /// Runs on a thread-pool thread, so it reads controls only through Invoke and otherwise
        /// calls the data-access helpers; it returns one row per Product_Anbar row found, and an
        /// empty table when nothing matches.
        /// </summary>
        private global::Welvevik.WinUI.Forms.stiDataSet.MandehProductByAveAtDate_DataSet GetData(string _CriteriaFromBack) {
            global::Welvevik.WinUI.Forms.stiDataSet.MandehProductByAveAtDate_DataSet ds = new global::Welvevik.WinUI.Forms.stiDataSet.MandehProductByAveAtDate_DataSet();
            // The date is read on the UI thread, because this method runs inside Task.Run.
            string _MyDateText = "";
            // Invoke blocks until the UI thread has run the lambda, so _MyDateText is set before
            // the loop uses it.
            this.Invoke((global::System.Windows.Forms.MethodInvoker)(() => _MyDateText = this.dateEdit_MyDate.Text));
            // The where fragment built in simpleButton_Taeed_Click selects the Product_Anbar
            // pairs; the result must contain a table named "Product_Anbar" with AnbarId and
            // ProductId columns.
            global::System.Data.DataSet _ProductAnbar_DS = this.m_Product_AnbarDA.FindAllProductForGroupKardex(_CriteriaFromBack);
            for (int index = 0; index <= _ProductAnbar_DS.Tables["Product_Anbar"].Rows.Count - 1; index++) {
                int _AnbarId = global::System.Convert.ToInt32(_ProductAnbar_DS.Tables["Product_Anbar"].Rows[index]["AnbarId"]);
                int _ProductId = global::System.Convert.ToInt32(_ProductAnbar_DS.Tables["Product_Anbar"].Rows[index]["ProductId"]);
                // Stock on hand for this pair at the chosen date; the date text is converted again
                // on every pass.
                decimal _ProductCount = this.m_Product_AnbarDA.MandehOfProductAnbarAtDate(_AnbarId,
                                                                                          _ProductId,
                                                                                          this.m_CommonDA.ShamsiToMiladi(_MyDateText));
                // One lookup gives the Anbar, the product, the sub group and the main group names
                // through navigation properties, plus FirstExist.
                Welvevik.MODEL.DATA.Product_AnbarDATA Obj = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                global::System.Data.DataRow _Row = ds.Tables["اطلاعات کالا"].NewRow();
                _Row["AnbarId"] = _AnbarId;
                _Row["ProductId"] = _ProductId;
                _Row["AnbarName"] = Obj.TheAnbar.AnbarName;
                _Row["ProductMainGroupName"] = Obj.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                _Row["ProductSubGroupName"] = Obj.TheProduct.theProductSubGroup.ProductSubGroupName;
                // An empty product code is shown as "---".
                if (Obj.TheProduct.ProductCode != "") {
                    _Row["ProductCode"] = Obj.TheProduct.ProductCode;
                } else {
                    _Row["ProductCode"] = "---";
                }

                _Row["ProductName"] = Obj.TheProduct.ProductName;
                _Row["Mandeh"] = _ProductCount;
                decimal FirstExist = Obj.FirstExist;

                decimal FirstPurchasePrice = Obj.TheProduct.FirstPurchasePrice;
                this.m_CommonDA.FixedMyNumber("255304.891140");
                // The average purchase price up to the date starts from the pair's FirstExist and
                // the product's FirstPurchasePrice.
                decimal _AvePurchasePriceInInvoiceK =this.m_Product_AnbarDA.CalcAvePurchasePriceInInvoiceKBeforOneDate(_ProductId,
                                                                                                                   FirstExist,
                                                                                                                   FirstPurchasePrice,
                                                                                                                   this.m_CommonDA.ShamsiToMiladi(_MyDateText));
                // Formatting with N6 and parsing back rounds the price to 6 decimals, using the
                // current culture both ways; for example, 1234.5678919 becomes "1,234.567892" and
                // then 1234.567892.
                string _ = string.Format("{0:N6}", _AvePurchasePriceInInvoiceK);
                _Row["AvePurchasePrice"] = global::System.Convert.ToDecimal(_);
                // The total uses the rounded price: a Mandeh of 10 at 1234.567892 gives
                // 12345.67892.
                _Row["TotalPrice"] = _ProductCount * global::System.Convert.ToDecimal(_);
                // This call takes the date text as shown in the editor, not the converted date,
                // and its result is rounded to 6 decimals in the same way.
                decimal _ProductPurchasePrice = this.m_Product_AnbarDA.RetLastPurchasePriceForSoodLIFO(_ProductId, _MyDateText);
                string __ = string.Format("{0:N6}", _ProductPurchasePrice);
                _Row["PurchasePrice"] = global::System.Convert.ToDecimal(__);
                // Stock valued at the last purchase price, placed next to the average-price total
                // so the two can be compared.
                _Row["TotalPriceByPurchasePrice"] = _ProductCount * global::System.Convert.ToDecimal(__);
                ds.Tables["اطلاعات کالا"].Rows.Add(_Row);
            }

            return ds;
        }

        /// <summary>
        /// Opens the saved-design manager for the key "MandehProductByAveAtDate", the same key
        /// DoWork uses to load a design with GetByReportName.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, global::System.EventArgs e) {
            using (global::Welvevik.WinUI.Forms.StiUserReport.MandehProductByAveAtDate_stiUserReportForm _Form =
                new Welvevik.WinUI.Forms.StiUserReport.MandehProductByAveAtDate_stiUserReportForm("MandehProductByAveAtDate"))
                _Form.ShowDialog();
        }

        /// <summary>
        /// Each toggle is saved at once for this host, and the panel visibility and button caption
        /// follow the new state.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, global::System.EventArgs e) {
            this.m_MyPcDefaultDA.UpdateBool(global::System.Net.Dns.GetHostName().Trim().ToLower(),
                                            this.myDirectPrintKey,
                                            this.checkEdit_DirectPrint.Checked);
            this.panelControl_SelectPrinter.Visible = this.checkEdit_DirectPrint.Checked;
            this.simpleButton_Taeed.Text = this.checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";

        }

        /// <summary>
        /// A chosen printer is saved under this report's own key, so on the next start it takes
        /// precedence over the general DefaultPrinterName fallback.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, global::System.EventArgs e) {
            this.printDialog1.UseEXDialog = false;
            this.printDialog1.ShowNetwork = true;
            if (this.printDialog1.ShowDialog() == global::System.Windows.Forms.DialogResult.OK) {
                this.textEdit_PrinterName.EditValue = this.printDialog1.PrinterSettings.PrinterName;
                this.m_MyPcDefaultDA.UpdateString(global::System.Net.Dns.GetHostName().Trim().ToLower(),
                                                  this.mydefaultPrinterName,
                                                  this.printDialog1.PrinterSettings.PrinterName);

            }
        }

        /// <summary>
        /// Every change to the copy count is saved straight away, including the change the
        /// constructor makes when it replaces 0 with 1.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, global::System.EventArgs e) {
            this.m_InvoicePrintSettingDA.UpdateId(this.myFewPrintKey,
                                                  global::System.Convert.ToInt32(this.spinEdit_FewPrint.EditValue));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only the designer components container is released here; the base class then does
            // its own cleanup.
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region "Windows Form Designer generated code "
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::Welvevik.WinUI.Forms.PreviewReport.MandehRialiAnbarByAve_PreviewReport));
            this.groupControl_ProductGroup = new global::DevExpress.XtraEditors.GroupControl();
            this.lookUpEdit_Anbar = new global::DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_MainGroup = new global::DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_SubGroup = new global::DevExpress.XtraEditors.LookUpEdit();
            this.radioGroup_ProductGroup = new global::DevExpress.XtraEditors.RadioGroup();
            this.labelControl_MyDate = new global::DevExpress.XtraEditors.LabelControl();
            this.dateEdit_MyDate = new global::DevExpress.XtraEditors.DateEdit();
            this.labelControl_MyDateNote = new global::DevExpress.XtraEditors.LabelControl();
            this.stiReport_MandehProductByAveAtDate = new global::Stimulsoft.Report.StiReport();
            this.mandehProductByAveAtDate_DataSet1 = new global::Welvevik.WinUI.Forms.stiDataSet.MandehProductByAveAtDate_DataSet();
            this.stiReportDataSource1 = new global::Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات کالا", this.mandehProductByAveAtDate_DataSet1);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).BeginInit();
            this.xtraTabControl_Setting.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).BeginInit();
            this.panelControl_SelectPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ProductGroup)).BeginInit();
            this.groupControl_ProductGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ProductGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_MyDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_MyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mandehProductByAveAtDate_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 344);
            this.panelControl_Bottom.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(609, 78);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new global::System.Drawing.Point(405, 10);
            this.simpleButton_AdvancedForm.Click += new global::System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new global::System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Click += new global::System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new global::System.Drawing.Size(609, 422);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelControl_MyDateNote);
            this.xtraTabPage1.Controls.Add(this.dateEdit_MyDate);
            this.xtraTabPage1.Controls.Add(this.labelControl_MyDate);
            this.xtraTabPage1.Controls.Add(this.groupControl_ProductGroup);
            this.xtraTabPage1.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new global::System.Drawing.Size(603, 375);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_ProductGroup, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_MyDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_MyDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_MyDateNote, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new global::System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // textEdit_PrinterName
            // 
            this.textEdit_PrinterName.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            // 
            // labelControl_PrinterName
            // 
            this.labelControl_PrinterName.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            // 
            // checkEdit_DirectPrint
            //
            this.checkEdit_DirectPrint.CheckedChanged += new global::System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            // 
            // spinEdit_FewPrint
            // 
            this.spinEdit_FewPrint.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrint.EditValueChanged += new global::System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // labelControl_FewPrint
            // 
            this.labelControl_FewPrint.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            // 
            // groupControl_ProductGroup
            //
            this.groupControl_ProductGroup.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ProductGroup.Appearance.Options.UseFont = true;
            this.groupControl_ProductGroup.AppearanceCaption.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ProductGroup.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ProductGroup.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ProductGroup.AppearanceCaption.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ProductGroup.Controls.Add(this.lookUpEdit_Anbar);
            this.groupControl_ProductGroup.Controls.Add(this.lookUpEdit_MainGroup);
            this.groupControl_ProductGroup.Controls.Add(this.lookUpEdit_SubGroup);
            this.groupControl_ProductGroup.Controls.Add(this.radioGroup_ProductGroup);
            this.groupControl_ProductGroup.Location = new global::System.Drawing.Point(234, 127);
            this.groupControl_ProductGroup.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ProductGroup.Name = "groupControl_ProductGroup";
            this.groupControl_ProductGroup.Size = new global::System.Drawing.Size(346, 119);
            this.groupControl_ProductGroup.TabIndex = 82;
            this.groupControl_ProductGroup.Text = "محدوده گروه";
            // 
            // lookUpEdit_Anbar
            // 
            this.lookUpEdit_Anbar.Location = new global::System.Drawing.Point(27, 29);
            this.lookUpEdit_Anbar.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Anbar.Name = "lookUpEdit_Anbar";
            this.lookUpEdit_Anbar.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Anbar.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Anbar.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Anbar.Properties.AppearanceDropDown.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Anbar.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Anbar.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Anbar.Size = new global::System.Drawing.Size(201, 20);
            this.lookUpEdit_Anbar.TabIndex = 72;
            this.lookUpEdit_Anbar.QueryPopUp += new global::System.ComponentModel.CancelEventHandler(this.lookUpEdit_Anbar_QueryPopUp);
            // 
            // lookUpEdit_MainGroup
            // 
            this.lookUpEdit_MainGroup.Location = new global::System.Drawing.Point(26, 59);
            this.lookUpEdit_MainGroup.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
            this.lookUpEdit_MainGroup.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_MainGroup.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.AppearanceDropDown.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_MainGroup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MainGroup.Size = new global::System.Drawing.Size(201, 20);
            this.lookUpEdit_MainGroup.TabIndex = 73;
            this.lookUpEdit_MainGroup.QueryPopUp += new global::System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
            this.lookUpEdit_MainGroup.EditValueChanged += new global::System.EventHandler(this.lookUpEdit_MainGroup_EditValueChanged);
            // 
            // lookUpEdit_SubGroup
            // 
            this.lookUpEdit_SubGroup.Location = new global::System.Drawing.Point(26, 90);
            this.lookUpEdit_SubGroup.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_SubGroup.Name = "lookUpEdit_SubGroup";
            this.lookUpEdit_SubGroup.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_SubGroup.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_SubGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SubGroup.Properties.AppearanceDropDown.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SubGroup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_SubGroup.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SubGroup.Size = new global::System.Drawing.Size(201, 20);
            this.lookUpEdit_SubGroup.TabIndex = 74;
            this.lookUpEdit_SubGroup.QueryPopUp += new global::System.ComponentModel.CancelEventHandler(this.lookUpEdit_SubGroup_QueryPopUp);
            // 
            // radioGroup_ProductGroup
            // 
            this.radioGroup_ProductGroup.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_ProductGroup.Location = new global::System.Drawing.Point(2, 20);
            this.radioGroup_ProductGroup.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_ProductGroup.Name = "radioGroup_ProductGroup";
            this.radioGroup_ProductGroup.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_ProductGroup.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_ProductGroup.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_ProductGroup.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem(null, "انبار"),
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem(null, "گروه اصلی"),
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem(null, "گروه فرعی")});
            this.radioGroup_ProductGroup.Size = new global::System.Drawing.Size(342, 97);
            this.radioGroup_ProductGroup.TabIndex = 0;
            this.radioGroup_ProductGroup.SelectedIndexChanged += new global::System.EventHandler(this.radioGroup_ProductGroup_SelectedIndexChanged);
            // 
            // labelControl_MyDate
            // 
            this.labelControl_MyDate.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MyDate.Appearance.Options.UseFont = true;
            this.labelControl_MyDate.Location = new global::System.Drawing.Point(547, 253);
            this.labelControl_MyDate.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MyDate.Name = "labelControl_MyDate";
            this.labelControl_MyDate.Size = new global::System.Drawing.Size(28, 13);
            this.labelControl_MyDate.TabIndex = 83;
            this.labelControl_MyDate.Text = "تاریخ :";
            // 
            // dateEdit_MyDate
            // 
            this.dateEdit_MyDate.EditValue = null;
            this.dateEdit_MyDate.Location = new global::System.Drawing.Point(439, 251);
            this.dateEdit_MyDate.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_MyDate.Name = "dateEdit_MyDate";
            this.dateEdit_MyDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_MyDate.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_MyDate.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_MyDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_MyDate.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_MyDate.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_MyDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_MyDate.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_MyDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_MyDate.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_MyDate.Properties.FirstDayOfWeek = global::System.DayOfWeek.Sunday;
            this.dateEdit_MyDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_MyDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_MyDate.Size = new global::System.Drawing.Size(94, 20);
            this.dateEdit_MyDate.TabIndex = 84;
            // 
            // labelControl_MyDateNote
            // 
            this.labelControl_MyDateNote.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MyDateNote.Appearance.Options.UseFont = true;
            this.labelControl_MyDateNote.Location = new global::System.Drawing.Point(261, 253);
            this.labelControl_MyDateNote.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MyDateNote.Name = "labelControl_MyDateNote";
            this.labelControl_MyDateNote.Size = new global::System.Drawing.Size(159, 13);
            this.labelControl_MyDateNote.TabIndex = 85;
            this.labelControl_MyDateNote.Text = "این تاریخ نیز در محاسبه شرکت دارد";
            // 
            // stiReport_MandehProductByAveAtDate
            // 
            this.stiReport_MandehProductByAveAtDate.CookieContainer = null;
            this.stiReport_MandehProductByAveAtDate.EngineVersion = global::Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_MandehProductByAveAtDate.Key = "d1f03e63e915406cb7a675b3358477e6";
            this.stiReport_MandehProductByAveAtDate.NumberOfPass = global::Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_MandehProductByAveAtDate.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_MandehProductByAveAtDate.ReportAlias = "Report";
            this.stiReport_MandehProductByAveAtDate.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_MandehProductByAveAtDate.ReportGuid = "47b036feb18146d2bb57cf7337621380";
            this.stiReport_MandehProductByAveAtDate.ReportName = "Report";
            this.stiReport_MandehProductByAveAtDate.ReportSource = resources.GetString("stiReport_MandehProductByAveAtDate.ReportSource");
            this.stiReport_MandehProductByAveAtDate.ReportUnit = global::Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_MandehProductByAveAtDate.ScriptLanguage = global::Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_MandehProductByAveAtDate.StoreImagesInResources = true;
            this.stiReport_MandehProductByAveAtDate.UseProgressInThread = false;
            // 
            // mandehProductByAveAtDate_DataSet1
            // 
            this.mandehProductByAveAtDate_DataSet1.DataSetName = "جدول اطلاعات کالا";
            this.mandehProductByAveAtDate_DataSet1.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.mandehProductByAveAtDate_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات کالا";
            // 
            // MandehRialiAnbarByAve_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(609, 422);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "MandehRialiAnbarByAve_PreviewReport";
            this.Text = "MandehRialiAnbarByAve_PreviewReport";
            this.Load += new global::System.EventHandler(this.MandehRialiAnbarByAve_PreviewReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).EndInit();
            this.xtraTabControl_Setting.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).EndInit();
            this.panelControl_SelectPrinter.ResumeLayout(false);
            this.panelControl_SelectPrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ProductGroup)).EndInit();
            this.groupControl_ProductGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ProductGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_MyDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_MyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mandehProductByAveAtDate_DataSet1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
