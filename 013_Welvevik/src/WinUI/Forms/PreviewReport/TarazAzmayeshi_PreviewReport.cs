/*
 * Sets up the options form for a trial balance report and keeps its filter controls consistent
 * with the user's choices. The constructor creates the data-access helpers and fills the default
 * dates and code range. It also reads this machine's print settings, keyed by its host name:
 * direct print, printer name and copy count. The selection-changed handlers then show, hide or
 * enable the inputs that belong to the selected report type, account scope and amount conditions.
 * The account-scope handler also reloads the account lists that feed the two lookups.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class TarazAzmayeshi_PreviewReport : MyBase_PreviewReport
    {
        #region Fields

        /// <summary>
        /// Data-access helpers created once in the constructor and reused by the constructor and
        /// the event handlers.
        /// </summary>
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        private Welvevik.MODEL.DA.SarfaslDA m_SarfaslDA;
        private Welvevik.MODEL.DA.SanadDA m_SanadDA;
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        private readonly Welvevik.MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private string _OnvanTitr;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.RadioGroup radioGroup_TarazType;
        private DevExpress.XtraEditors.GroupControl groupControl_TarazType;
        private DevExpress.XtraEditors.GroupControl groupControl_DateRange;
        private DevExpress.XtraEditors.GroupControl groupControl_HesabhayeTaraz;
        private DevExpress.XtraEditors.GroupControl groupControl_BedCondition;
        private DevExpress.XtraEditors.RadioGroup radioGroup_DateRange;
        private DevExpress.XtraEditors.DateEdit dateEdit_UpDate;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_EndDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_StartDate;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_TafziliOfMoien;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MoienOfKol;
        private DevExpress.XtraEditors.CheckEdit checkEdit_WithMoien;
        private DevExpress.XtraEditors.CheckEdit checkEdit_WithKol;
        private DevExpress.XtraEditors.RadioGroup radioGroup_HesabhayeTaraz;
        private DevExpress.XtraEditors.LabelControl labelControl_And;
        private DevExpress.XtraEditors.TextEdit textEdit_ToKolCode;
        private DevExpress.XtraEditors.TextEdit textEdit_FromKolCode;
        private DevExpress.XtraEditors.TextEdit textEdit_BedConditionValue;
        private DevExpress.XtraEditors.RadioGroup radioGroup_BedCondition;
        private DevExpress.XtraEditors.GroupControl groupControl_BesCondition;
        private DevExpress.XtraEditors.TextEdit textEdit_BesConditionValue;
        private DevExpress.XtraEditors.RadioGroup radioGroup_BesCondition;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DontShowZero;
        private DevExpress.XtraEditors.CheckEdit checkEdit_WithoutMovaghat;
        /// <summary>
        /// Each report object is paired with the report data source and typed data set declared
        /// just after it.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_TarazAzmayeshi2;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Welvevik.WinUI.Forms.stiDataSet.TarazAzmayeshi2_DataSet tarazAzmayeshi2_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_TarazAzmayeshi4;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private Welvevik.WinUI.Forms.stiDataSet.TarazAzmayeshi4_DataSet tarazAzmayeshi4_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_TarazAzmayeshi6;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        private Welvevik.WinUI.Forms.stiDataSet.TarazAzmayeshi6_DataSet tarazAzmayeshi6_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_TarazAzmayeshi8;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource4;
        private Welvevik.WinUI.Forms.stiDataSet.TarazAzmayeshi8_DataSet tarazAzmayeshi8_DataSet1;

        #endregion Fields
        #region .ctor

        public TarazAzmayeshi_PreviewReport()
        {
            // Must run before the lines below, because they set properties on controls that
            // InitializeComponent creates.
            InitializeComponent();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_SarfaslDA = new Welvevik.MODEL.DA.SarfaslDA();
            m_SanadDA = new Welvevik.MODEL.DA.SanadDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_InvoicePrintSettingDA = new Welvevik.MODEL.DA.InvoicePrintSettingDA();
            this.Text = "تراز آزمایشی";
            radioGroup_TarazType.SelectedIndex = 0;
            radioGroup_DateRange.SelectedIndex = 0;
            dateEdit_UpDate.EditValue = DateTime.Now;
            // Takes the first eight characters of the displayed date, a year/month prefix such as
            // "yyyy/MM/", and appends "01" to get the first day of the current Shamsi month. It
            // then converts that to a Gregorian date. If the displayed text is shorter than eight
            // characters, Substring throws.
            dateEdit_StartDate.EditValue = m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text.Substring(0, 8) + "01");
            dateEdit_EndDate.EditValue = DateTime.Now;
            radioGroup_HesabhayeTaraz.SelectedIndex = 0;
            // Default Kol code range, 1 to 100, used when the account scope is set to a from/to
            // range.
            textEdit_FromKolCode.EditValue = 1;
            textEdit_ToKolCode.EditValue = 100;
            radioGroup_BedCondition.SelectedIndex = 0;
            radioGroup_BesCondition.SelectedIndex = 0;

            myDirectPrintKey = "TarazAzmayeshiDirectPrint";
            // Settings are stored per machine and looked up by the trimmed, lower-cased host name
            // together with a key specific to this report.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            // The printer panel is visible only in direct-print mode. The confirm button's caption
            // switches between print and preview to match the mode.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            mydefaultPrinterName = "DefaultTarazAzmayeshiPrinterName";
            string myPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            // When no printer is stored for this report, the general "DefaultPrinterName" setting
            // for the same host is used instead.
            if (myPrinterName == "")
            {
                myPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = myPrinterName;
            myFewPrintKey = "TarazAzmayeshiFewPrint";
            // The copy count is read by key from the print settings. A stored value of zero is
            // replaced with 1, so at least one copy is requested.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
        }

        #endregion .ctor
        #region Properties
        /// <summary>
        /// Setting keys, assigned in the constructor and used to read this report's per-machine
        /// defaults.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";

        private int TarazType = 2;

        private int HesabType = 1;
        private string HesabName = "";
        private string HesabCode = "";
        private string FromKolCode = "";
        private string ToKolCode = "";

        private string DateRange = "";

        #endregion Properties

        #region Event
        private void radioGroup_BedCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 disables the value box. Any other choice enables it so the user can type the
            // amount to compare against.
            this.textEdit_BedConditionValue.Enabled = radioGroup_BedCondition.SelectedIndex != 0;
        }

        #endregion Event

        private void radioGroup_TarazType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Option 6 of the account scope is enabled only for report type 1.
            radioGroup_HesabhayeTaraz.Properties.Items[6].Enabled = radioGroup_TarazType.SelectedIndex == 1;
            // When the type moves away from 1 while the now-disabled option 6 is selected, the
            // scope falls back to option 0. Otherwise a disabled option would stay selected.
            if (radioGroup_TarazType.SelectedIndex == 0 || radioGroup_TarazType.SelectedIndex == 2 || radioGroup_TarazType.SelectedIndex == 3)
            {
                if (radioGroup_HesabhayeTaraz.SelectedIndex == 6)
                {
                    radioGroup_HesabhayeTaraz.SelectedIndex = 0;
                }
            }

            // The debit and credit condition groups are shown only for report types 0 and 1.
            groupControl_BedCondition.Visible = radioGroup_TarazType.SelectedIndex == 0 || radioGroup_TarazType.SelectedIndex == 1;
            groupControl_BesCondition.Visible = radioGroup_TarazType.SelectedIndex == 0 || radioGroup_TarazType.SelectedIndex == 1;
        }

        private void radioGroup_HesabhayeTaraz_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each scope option shows only its own inputs. Options 1 and 2 show the Kol checkbox,
            // and option 2 also shows the Moien checkbox. Option 3 shows the Kol lookup, option 4
            // the Moien lookup, and option 5 the from/to code boxes with their label. Any other
            // option hides them all.
            checkEdit_WithKol.Visible = radioGroup_HesabhayeTaraz.SelectedIndex == 1 || radioGroup_HesabhayeTaraz.SelectedIndex == 2;
            checkEdit_WithMoien.Visible = radioGroup_HesabhayeTaraz.SelectedIndex == 2;
            lookUpEdit_MoienOfKol.Visible = radioGroup_HesabhayeTaraz.SelectedIndex == 3;
            lookUpEdit_TafziliOfMoien.Visible = radioGroup_HesabhayeTaraz.SelectedIndex == 4;
            textEdit_FromKolCode.Visible = radioGroup_HesabhayeTaraz.SelectedIndex == 5;
            textEdit_ToKolCode.Visible = radioGroup_HesabhayeTaraz.SelectedIndex == 5;
            labelControl_And.Visible = radioGroup_HesabhayeTaraz.SelectedIndex == 5;

            // Both lookups are cleared on every change, so a hidden lookup keeps no stale list.
            // The case below reloads only the one being shown.
            lookUpEdit_MoienOfKol.Properties.DataSource = null;
            lookUpEdit_TafziliOfMoien.Properties.DataSource = null;

            List<SarfaslSimpleDTO> dataSet = new List<SarfaslSimpleDTO>();
            switch (radioGroup_HesabhayeTaraz.SelectedIndex)
            {
                case 3:
                    // Loads accounts that have a Col code but empty Moien and Tafzili codes. The
                    // lookup shows SarfaslName and stores SarfaslId. The first row is preselected
                    // when the list is not empty; an empty list leaves the edit value unchanged.
                    dataSet = m_SarfaslDA.FindSarfaslDataSetByDapper(" Where Sarfasl.Col_Code<>'' AND Sarfasl.Moien_Code='' AND Sarfasl.Tafzili_Code=''");
                    lookUpEdit_MoienOfKol.Properties.DataSource = dataSet;
                    lookUpEdit_MoienOfKol.Properties.DisplayMember = "SarfaslName";
                    lookUpEdit_MoienOfKol.Properties.ValueMember = "SarfaslId";
                    if (dataSet.Count > 0)
                    {
                        lookUpEdit_MoienOfKol.EditValue = dataSet[0].SarfaslId;
                    }
                    break;

                case 4:
                    // Loads accounts that have both Col and Moien codes but an empty Tafzili code,
                    // with the same display, value and first-row rules as case 3.
                    dataSet = m_SarfaslDA.FindSarfaslDataSetByDapper(" Where Sarfasl.Col_Code <> '' AND Sarfasl.Moien_Code <> '' AND Sarfasl.Tafzili_Code = '' ");
                    lookUpEdit_TafziliOfMoien.Properties.DataSource = dataSet;
                    lookUpEdit_TafziliOfMoien.Properties.DisplayMember = "SarfaslName";
                    lookUpEdit_TafziliOfMoien.Properties.ValueMember = "SarfaslId";
                    if (dataSet.Count > 0)
                    {
                        lookUpEdit_TafziliOfMoien.EditValue = dataSet[0].SarfaslId;
                    }
                    break;
            }
        }

        private void radioGroup_BesCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the debit condition: index 0 disables the credit value box, and any
            // other choice enables it.
            this.textEdit_BesConditionValue.Enabled = radioGroup_BesCondition.SelectedIndex != 0;
        }
    }
}
