using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms.Salary
{
    public partial class PersoneliForm : MySimpleBasedSizableForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersoneliForm));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Personeli = new DevExpress.XtraTab.XtraTabPage();
            this.spinEdit_FewSahmOfSandogh = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewSahmOfSandogh = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_FewPersonsOfBimehTakmili = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewPersonsOfBimehTakmili = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_FixedMonthlyPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FixedMonthlyPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BimehNo = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BimehNo = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_SingleIndex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinEdit_FewChildBimehshodeh = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewChildBimehshodeh = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SingleIndex = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_WorkType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_WorkType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_EstekhdamStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_EstekhdamStatus = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_EstekhdamType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_EstekhdamType = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ReasonDontMashmoolMaliat = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ReasonDontMashmoolMaliat = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ReasonDontMashmoolBimeh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ReasonDontMashmoolBimeh = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_HasWorkingEndDate = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_SalaryAccountOwner = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SalaryAccountOwner = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_WorkingEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_HourlyPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_HourlyPrice = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_CartePayaneKhedmat = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_MashmoolMaliat = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_MashmoolBimeh = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_DailyPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_DailyPrice = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit_WorkingStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_WorkingStartDate = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SalaryAccountNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1_SalaryAccountNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SubKhedmatPlace = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_MainKhedmatPlace = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SubKhedmatPlace = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MainKhedmatPlace = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_PersoneliCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PersoneliCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FatherName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FatherName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ShenasnamehNo = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ShenasnamehNo = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage_Mazaya = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl_HagheJazbType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_HagheJazbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_HagheAyabozahabType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_HagheAyabozahabType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_HagheAyabozahabValue = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_HagheAyabozahabValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_HagheBadiAboHava = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_HagheBadiAboHava = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_CanMamoriyat = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_CanEzafehKari = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_HagheSayer3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_HagheSayer3Value = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_HagheSayer2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_HagheSayer2Value = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_HagheSayer1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_HagheSayer1Value = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_HaghePost = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_HaghePostValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_HagheSakhtikar = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_HagheSakhtikarValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_HagheSarparasti = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_HagheSarparastiValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_HagheMasooliyat = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_HagheMasooliyatValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_HagheJazbValue = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_HagheJazbValue = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage_SarfaslMortabetKosorat = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl_SalarySarfaslMortabetMahiyatBes = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_DeleteSalarySayer3Sarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DeleteSalarySayer2Sarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DeleteSalarySayer1Sarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DeleteSalarySanavaatSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DeleteSalaryEydiPadashSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DeleteSalaryHoghoghPardakhtaniSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DeleteSalaryHagheOzviyateSandoghSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_SalarySayer3SarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SalarySayer3Sarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_SalarySayer3SarfaslName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SalarySayer3Sarfasl = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SalarySayer2SarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SalarySayer2Sarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_SalarySayer2SarfaslName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SalarySayer2Sarfasl = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SalarySayer1SarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SalarySayer1Sarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_SalarySayer1SarfaslName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SalarySayer1Sarfasl = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SalarySanavaatSarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SalarySanavaatSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_SalarySanavaatSarfaslName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SalarySanavaatSarfasl = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SalaryEydiPadashSarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SalaryEydiPadashSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_SalaryEydiPadashSarfaslName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SalaryEydiPadashSarfasl = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SalaryHoghoghPardakhtaniSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SalaryHoghoghPardakhtaniSarfasl = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SalaryHagheOzviyateSandoghSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SalaryHagheOzviyateSandoghSarfasl = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_SalarySarfaslMortabetMahiyatBed = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_DeleteSalarySayerSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DeleteSalaryJaraem2Sarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DeleteSalaryJaraem1Sarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DeleteSalaryKharidSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DeleteSalaryVamSandoghSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DeleteSalaryVamSherkatSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DeleteSalaryMosaedehSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_SalarySayerSarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SalarySayerSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_SalarySayerSarfaslName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SalarySayerSarfasl = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SalaryJaraem2SarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SalaryJaraem2Sarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_SalaryJaraem2SarfaslName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SalaryJaraem2Sarfasl = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SalaryJaraem1SarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SalaryJaraem1Sarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_SalaryJaraem1SarfaslName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SalaryJaraem1Sarfasl = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SalaryKharidSarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SalaryKharidSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_SalaryKharidSarfaslName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SalaryKharidSarfasl = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SalaryVamSandoghSarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SalaryVamSandoghSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_SalaryVamSandoghSarfaslName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SalaryVamSandoghSarfasl = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SalaryVamSherkatSarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SalaryVamSherkatSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_SalaryVamSherkatSarfaslName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SalaryVamSherkatSarfasl = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SalaryMosaedehSarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SalaryMosaedehSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_SalaryMosaedehSarfaslName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SalaryMosaedehSarfasl = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_NationCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_NationCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_LastName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_FirstName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_LastName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_FirstName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_HagheMasooliyatType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_HagheMasooliyatType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_HagheSarparastiType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_HagheSarparastiType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_HagheSakhtikarType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_HagheSakhtikarType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_HaghePostType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_HaghePostType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_HagheBadiAboHavaType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_HagheBadiAboHavaType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_HagheSayer1Type = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_HagheSayer1Type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_HagheSayer2Type = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_HagheSayer2Type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_HagheSayer3Type = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_HagheSayer3Type = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_Personeli.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewSahmOfSandogh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPersonsOfBimehTakmili.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FixedMonthlyPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BimehNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SingleIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewChildBimehshodeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_WorkType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_EstekhdamStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_EstekhdamType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ReasonDontMashmoolMaliat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ReasonDontMashmoolBimeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_HasWorkingEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryAccountOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_WorkingEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_WorkingEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HourlyPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CartePayaneKhedmat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MashmoolMaliat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MashmoolBimeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DailyPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_WorkingStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_WorkingStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryAccountNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SubKhedmatPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MainKhedmatPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PersoneliCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FatherName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShenasnamehNo.Properties)).BeginInit();
            this.xtraTabPage_Mazaya.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_HagheJazbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_HagheAyabozahabType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HagheAyabozahabValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HagheBadiAboHava.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CanMamoriyat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CanEzafehKari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HagheSayer3Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HagheSayer2Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HagheSayer1Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HaghePostValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HagheSakhtikarValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HagheSarparastiValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HagheMasooliyatValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HagheJazbValue.Properties)).BeginInit();
            this.xtraTabPage_SarfaslMortabetKosorat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SalarySarfaslMortabetMahiyatBes)).BeginInit();
            this.groupControl_SalarySarfaslMortabetMahiyatBes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalarySayer3SarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalarySayer3SarfaslName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalarySayer2SarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalarySayer2SarfaslName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalarySayer1SarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalarySayer1SarfaslName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalarySanavaatSarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalarySanavaatSarfaslName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryEydiPadashSarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryEydiPadashSarfaslName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryHoghoghPardakhtaniSarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryHoghoghPardakhtaniSarfaslName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryHagheOzviyateSandoghSarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryHagheOzviyateSandoghSarfaslName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SalarySarfaslMortabetMahiyatBed)).BeginInit();
            this.groupControl_SalarySarfaslMortabetMahiyatBed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalarySayerSarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalarySayerSarfaslName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryJaraem2SarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryJaraem2SarfaslName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryJaraem1SarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryJaraem1SarfaslName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryKharidSarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryKharidSarfaslName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryVamSandoghSarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryVamSandoghSarfaslName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryVamSherkatSarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryVamSherkatSarfaslName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryMosaedehSarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryMosaedehSarfaslName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_HagheMasooliyatType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_HagheSarparastiType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_HagheSakhtikarType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_HaghePostType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_HagheBadiAboHavaType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_HagheSayer1Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_HagheSayer2Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_HagheSayer3Type.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 491);
            this.panelControl_Bottom.Size = new System.Drawing.Size(802, 57);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(159, 45);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Size = new System.Drawing.Size(147, 45);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 65);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_Personeli;
            this.xtraTabControl1.Size = new System.Drawing.Size(802, 426);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Personeli,
            this.xtraTabPage_Mazaya,
            this.xtraTabPage_SarfaslMortabetKosorat});
            // 
            // xtraTabPage_Personeli
            // 
            this.xtraTabPage_Personeli.AutoScroll = true;
            this.xtraTabPage_Personeli.Controls.Add(this.spinEdit_FewSahmOfSandogh);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl_FewSahmOfSandogh);
            this.xtraTabPage_Personeli.Controls.Add(this.spinEdit_FewPersonsOfBimehTakmili);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl_FewPersonsOfBimehTakmili);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl_FixedMonthlyPrice);
            this.xtraTabPage_Personeli.Controls.Add(this.textEdit_FixedMonthlyPrice);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl_BimehNo);
            this.xtraTabPage_Personeli.Controls.Add(this.textEdit_BimehNo);
            this.xtraTabPage_Personeli.Controls.Add(this.comboBoxEdit_SingleIndex);
            this.xtraTabPage_Personeli.Controls.Add(this.spinEdit_FewChildBimehshodeh);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl_FewChildBimehshodeh);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl_SingleIndex);
            this.xtraTabPage_Personeli.Controls.Add(this.comboBoxEdit_WorkType);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl_WorkType);
            this.xtraTabPage_Personeli.Controls.Add(this.comboBoxEdit_EstekhdamStatus);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl_EstekhdamStatus);
            this.xtraTabPage_Personeli.Controls.Add(this.comboBoxEdit_EstekhdamType);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl_EstekhdamType);
            this.xtraTabPage_Personeli.Controls.Add(this.textEdit_ReasonDontMashmoolMaliat);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl_ReasonDontMashmoolMaliat);
            this.xtraTabPage_Personeli.Controls.Add(this.textEdit_ReasonDontMashmoolBimeh);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl_ReasonDontMashmoolBimeh);
            this.xtraTabPage_Personeli.Controls.Add(this.checkEdit_HasWorkingEndDate);
            this.xtraTabPage_Personeli.Controls.Add(this.textEdit_SalaryAccountOwner);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl_SalaryAccountOwner);
            this.xtraTabPage_Personeli.Controls.Add(this.dateEdit_WorkingEndDate);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl_HourlyPrice);
            this.xtraTabPage_Personeli.Controls.Add(this.textEdit_HourlyPrice);
            this.xtraTabPage_Personeli.Controls.Add(this.checkEdit_CartePayaneKhedmat);
            this.xtraTabPage_Personeli.Controls.Add(this.checkEdit_MashmoolMaliat);
            this.xtraTabPage_Personeli.Controls.Add(this.checkEdit_MashmoolBimeh);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl_DailyPrice);
            this.xtraTabPage_Personeli.Controls.Add(this.textEdit_DailyPrice);
            this.xtraTabPage_Personeli.Controls.Add(this.dateEdit_WorkingStartDate);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl_WorkingStartDate);
            this.xtraTabPage_Personeli.Controls.Add(this.textEdit_SalaryAccountNumber);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl1_SalaryAccountNumber);
            this.xtraTabPage_Personeli.Controls.Add(this.textEdit_SubKhedmatPlace);
            this.xtraTabPage_Personeli.Controls.Add(this.textEdit_MainKhedmatPlace);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl_SubKhedmatPlace);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl_MainKhedmatPlace);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl_PersoneliCode);
            this.xtraTabPage_Personeli.Controls.Add(this.textEdit_PersoneliCode);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl_FatherName);
            this.xtraTabPage_Personeli.Controls.Add(this.textEdit_FatherName);
            this.xtraTabPage_Personeli.Controls.Add(this.labelControl_ShenasnamehNo);
            this.xtraTabPage_Personeli.Controls.Add(this.textEdit_ShenasnamehNo);
            this.xtraTabPage_Personeli.Name = "xtraTabPage_Personeli";
            this.xtraTabPage_Personeli.Size = new System.Drawing.Size(796, 398);
            this.xtraTabPage_Personeli.Text = "اطلاعات پرسنلی  ";
            // 
            // spinEdit_FewSahmOfSandogh
            // 
            this.spinEdit_FewSahmOfSandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_FewSahmOfSandogh.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewSahmOfSandogh.EnterMoveNextControl = true;
            this.spinEdit_FewSahmOfSandogh.Location = new System.Drawing.Point(276, 35);
            this.spinEdit_FewSahmOfSandogh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewSahmOfSandogh.Name = "spinEdit_FewSahmOfSandogh";
            this.spinEdit_FewSahmOfSandogh.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_FewSahmOfSandogh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewSahmOfSandogh.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewSahmOfSandogh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewSahmOfSandogh.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewSahmOfSandogh.Properties.MaxLength = 2;
            this.spinEdit_FewSahmOfSandogh.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_FewSahmOfSandogh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewSahmOfSandogh.Size = new System.Drawing.Size(49, 20);
            this.spinEdit_FewSahmOfSandogh.TabIndex = 151;
            // 
            // labelControl_FewSahmOfSandogh
            // 
            this.labelControl_FewSahmOfSandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_FewSahmOfSandogh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewSahmOfSandogh.Appearance.Options.UseFont = true;
            this.labelControl_FewSahmOfSandogh.Location = new System.Drawing.Point(331, 39);
            this.labelControl_FewSahmOfSandogh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewSahmOfSandogh.Name = "labelControl_FewSahmOfSandogh";
            this.labelControl_FewSahmOfSandogh.Size = new System.Drawing.Size(159, 13);
            this.labelControl_FewSahmOfSandogh.TabIndex = 152;
            this.labelControl_FewSahmOfSandogh.Text = "تعداد سهم صندوق قرض الحسنه :";
            // 
            // spinEdit_FewPersonsOfBimehTakmili
            // 
            this.spinEdit_FewPersonsOfBimehTakmili.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_FewPersonsOfBimehTakmili.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewPersonsOfBimehTakmili.EnterMoveNextControl = true;
            this.spinEdit_FewPersonsOfBimehTakmili.Location = new System.Drawing.Point(275, 10);
            this.spinEdit_FewPersonsOfBimehTakmili.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewPersonsOfBimehTakmili.Name = "spinEdit_FewPersonsOfBimehTakmili";
            this.spinEdit_FewPersonsOfBimehTakmili.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_FewPersonsOfBimehTakmili.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPersonsOfBimehTakmili.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPersonsOfBimehTakmili.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewPersonsOfBimehTakmili.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPersonsOfBimehTakmili.Properties.MaxLength = 2;
            this.spinEdit_FewPersonsOfBimehTakmili.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_FewPersonsOfBimehTakmili.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewPersonsOfBimehTakmili.Size = new System.Drawing.Size(49, 20);
            this.spinEdit_FewPersonsOfBimehTakmili.TabIndex = 149;
            // 
            // labelControl_FewPersonsOfBimehTakmili
            // 
            this.labelControl_FewPersonsOfBimehTakmili.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_FewPersonsOfBimehTakmili.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPersonsOfBimehTakmili.Appearance.Options.UseFont = true;
            this.labelControl_FewPersonsOfBimehTakmili.Location = new System.Drawing.Point(330, 14);
            this.labelControl_FewPersonsOfBimehTakmili.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewPersonsOfBimehTakmili.Name = "labelControl_FewPersonsOfBimehTakmili";
            this.labelControl_FewPersonsOfBimehTakmili.Size = new System.Drawing.Size(164, 13);
            this.labelControl_FewPersonsOfBimehTakmili.TabIndex = 150;
            this.labelControl_FewPersonsOfBimehTakmili.Text = "تعداد افراد تحت تکفل بیمه تکمیلی :";
            // 
            // labelControl_FixedMonthlyPrice
            // 
            this.labelControl_FixedMonthlyPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_FixedMonthlyPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FixedMonthlyPrice.Appearance.Options.UseFont = true;
            this.labelControl_FixedMonthlyPrice.Location = new System.Drawing.Point(227, 229);
            this.labelControl_FixedMonthlyPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FixedMonthlyPrice.Name = "labelControl_FixedMonthlyPrice";
            this.labelControl_FixedMonthlyPrice.Size = new System.Drawing.Size(112, 13);
            this.labelControl_FixedMonthlyPrice.TabIndex = 148;
            this.labelControl_FixedMonthlyPrice.Text = "مبلغ حقوق ثابت ماهانه :";
            // 
            // textEdit_FixedMonthlyPrice
            // 
            this.textEdit_FixedMonthlyPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_FixedMonthlyPrice.EditValue = "0";
            this.textEdit_FixedMonthlyPrice.EnterMoveNextControl = true;
            this.textEdit_FixedMonthlyPrice.Location = new System.Drawing.Point(85, 225);
            this.textEdit_FixedMonthlyPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FixedMonthlyPrice.Name = "textEdit_FixedMonthlyPrice";
            this.textEdit_FixedMonthlyPrice.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_FixedMonthlyPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FixedMonthlyPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FixedMonthlyPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_FixedMonthlyPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_FixedMonthlyPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_FixedMonthlyPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_FixedMonthlyPrice.Properties.Mask.BeepOnError = true;
            this.textEdit_FixedMonthlyPrice.Properties.Mask.EditMask = "N0";
            this.textEdit_FixedMonthlyPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_FixedMonthlyPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_FixedMonthlyPrice.Properties.MaxLength = 13;
            this.textEdit_FixedMonthlyPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FixedMonthlyPrice.Size = new System.Drawing.Size(136, 20);
            this.textEdit_FixedMonthlyPrice.TabIndex = 16;
            this.textEdit_FixedMonthlyPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_FixedMonthlyPrice_KeyPress);
            // 
            // labelControl_BimehNo
            // 
            this.labelControl_BimehNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_BimehNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BimehNo.Appearance.Options.UseFont = true;
            this.labelControl_BimehNo.Location = new System.Drawing.Point(681, 86);
            this.labelControl_BimehNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BimehNo.Name = "labelControl_BimehNo";
            this.labelControl_BimehNo.Size = new System.Drawing.Size(60, 13);
            this.labelControl_BimehNo.TabIndex = 145;
            this.labelControl_BimehNo.Text = "شماره بیمه :";
            // 
            // textEdit_BimehNo
            // 
            this.textEdit_BimehNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_BimehNo.EditValue = "";
            this.textEdit_BimehNo.EnterMoveNextControl = true;
            this.textEdit_BimehNo.Location = new System.Drawing.Point(521, 82);
            this.textEdit_BimehNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BimehNo.Name = "textEdit_BimehNo";
            this.textEdit_BimehNo.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_BimehNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BimehNo.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BimehNo.Properties.MaxLength = 10;
            this.textEdit_BimehNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BimehNo.Size = new System.Drawing.Size(156, 20);
            this.textEdit_BimehNo.TabIndex = 3;
            // 
            // comboBoxEdit_SingleIndex
            // 
            this.comboBoxEdit_SingleIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEdit_SingleIndex.EnterMoveNextControl = true;
            this.comboBoxEdit_SingleIndex.Location = new System.Drawing.Point(521, 108);
            this.comboBoxEdit_SingleIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_SingleIndex.Name = "comboBoxEdit_SingleIndex";
            this.comboBoxEdit_SingleIndex.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_SingleIndex.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_SingleIndex.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_SingleIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_SingleIndex.Properties.Items.AddRange(new object[] {
            "مجرد",
            "متأهل",
            "سایر ( فوت - متارکه )"});
            this.comboBoxEdit_SingleIndex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_SingleIndex.Size = new System.Drawing.Size(156, 20);
            this.comboBoxEdit_SingleIndex.TabIndex = 4;
            this.comboBoxEdit_SingleIndex.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_SingleIndex_SelectedIndexChanged);
            // 
            // spinEdit_FewChildBimehshodeh
            // 
            this.spinEdit_FewChildBimehshodeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_FewChildBimehshodeh.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewChildBimehshodeh.EnterMoveNextControl = true;
            this.spinEdit_FewChildBimehshodeh.Location = new System.Drawing.Point(628, 132);
            this.spinEdit_FewChildBimehshodeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewChildBimehshodeh.Name = "spinEdit_FewChildBimehshodeh";
            this.spinEdit_FewChildBimehshodeh.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_FewChildBimehshodeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewChildBimehshodeh.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewChildBimehshodeh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewChildBimehshodeh.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewChildBimehshodeh.Properties.MaxLength = 2;
            this.spinEdit_FewChildBimehshodeh.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEdit_FewChildBimehshodeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewChildBimehshodeh.Size = new System.Drawing.Size(49, 20);
            this.spinEdit_FewChildBimehshodeh.TabIndex = 5;
            // 
            // labelControl_FewChildBimehshodeh
            // 
            this.labelControl_FewChildBimehshodeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_FewChildBimehshodeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewChildBimehshodeh.Appearance.Options.UseFont = true;
            this.labelControl_FewChildBimehshodeh.Location = new System.Drawing.Point(683, 136);
            this.labelControl_FewChildBimehshodeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewChildBimehshodeh.Name = "labelControl_FewChildBimehshodeh";
            this.labelControl_FewChildBimehshodeh.Size = new System.Drawing.Size(56, 13);
            this.labelControl_FewChildBimehshodeh.TabIndex = 115;
            this.labelControl_FewChildBimehshodeh.Text = "تعداد فرزند :";
            // 
            // labelControl_SingleIndex
            // 
            this.labelControl_SingleIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_SingleIndex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SingleIndex.Appearance.Options.UseFont = true;
            this.labelControl_SingleIndex.Location = new System.Drawing.Point(683, 112);
            this.labelControl_SingleIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SingleIndex.Name = "labelControl_SingleIndex";
            this.labelControl_SingleIndex.Size = new System.Drawing.Size(66, 13);
            this.labelControl_SingleIndex.TabIndex = 144;
            this.labelControl_SingleIndex.Text = "وضعیت تأهل :";
            // 
            // comboBoxEdit_WorkType
            // 
            this.comboBoxEdit_WorkType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEdit_WorkType.EnterMoveNextControl = true;
            this.comboBoxEdit_WorkType.Location = new System.Drawing.Point(521, 156);
            this.comboBoxEdit_WorkType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_WorkType.Name = "comboBoxEdit_WorkType";
            this.comboBoxEdit_WorkType.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_WorkType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_WorkType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_WorkType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_WorkType.Properties.Items.AddRange(new object[] {
            "عادی",
            "شیفت کاری",
            "نوبت کاری",
            "ماهانه ثابت"});
            this.comboBoxEdit_WorkType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_WorkType.Size = new System.Drawing.Size(156, 20);
            this.comboBoxEdit_WorkType.TabIndex = 6;
            this.comboBoxEdit_WorkType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_WorkType_SelectedIndexChanged);
            // 
            // labelControl_WorkType
            // 
            this.labelControl_WorkType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_WorkType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_WorkType.Appearance.Options.UseFont = true;
            this.labelControl_WorkType.Location = new System.Drawing.Point(683, 160);
            this.labelControl_WorkType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_WorkType.Name = "labelControl_WorkType";
            this.labelControl_WorkType.Size = new System.Drawing.Size(37, 13);
            this.InitializeBenefits();
            this.InitializeAllowances();
            this.InitializeSalaryAccounts();
            this.InitializeDeductions();
            this.InitializeAllowancesAndDates();
        }
    }
}
