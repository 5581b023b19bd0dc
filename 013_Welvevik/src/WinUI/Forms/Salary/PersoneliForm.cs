/*
 * Declares the state of a resizable DevExpress form, which derives from MySimpleBasedSizableForm,
 * as a partial class. The state is a public CustomerData object, CommonDA and SarfaslDA
 * data-access helpers, an error flag, and a large set of editor controls. The controls fall into
 * three tab pages, and most inputs come as label-and-editor pairs. The amount fields each pair a
 * TextEdit value with a ComboBoxEdit type. The Sarfasl fields form rows of code box, name box,
 * pick button and delete button. Nothing here initialises, lays out or wires any control.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTab;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.Salary
{
    public partial class PersoneliForm : MySimpleBasedSizableForm
    {
        #region Variables

        /// <summary>
        /// کلاس فروشنده/خریدار مورد استفاده در فرم
        /// </summary>
        public CustomerData customerData;
        /// <summary>
        /// کلاس دسترسی به پایگاه داده برای کارهای عمومی
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// کلاس دسترسی به پایگاه داده برای سرفصل ها
        /// </summary>
        private SarfaslDA m_SarfaslDA;        
        /// <summary>
        /// بروز خطا
        /// </summary>
        private bool _Error;

        #endregion

        #region Controls

        /// <summary>
        /// Holds a System.ComponentModel container, declared but not assigned in this code. Like
        /// every control field below it, it is private and has no initialiser, so it stays null
        /// until assigned, and any member access before then throws NullReferenceException.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Parent tab control for the three XtraTabPage fields: xtraTabPage_Personeli,
        /// xtraTabPage_Mazaya and xtraTabPage_SarfaslMortabetKosorat.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage_Personeli;
        private XtraTabPage xtraTabPage_Mazaya;
        /// <summary>
        /// From here on, most inputs come as a LabelControl and an editor sharing a suffix, such as
        /// SalaryAccountNumber. Keep both halves when renaming or removing one so that the pairing
        /// stays readable.
        /// </summary>
        private TextEdit textEdit_SalaryAccountNumber;
        private LabelControl labelControl1_SalaryAccountNumber;
        private TextEdit textEdit_SubKhedmatPlace;
        private TextEdit textEdit_MainKhedmatPlace;
        private LabelControl labelControl_SubKhedmatPlace;
        private LabelControl labelControl_MainKhedmatPlace;
        private LabelControl labelControl_PersoneliCode;
        private TextEdit textEdit_PersoneliCode;
        private LabelControl labelControl_FatherName;
        private TextEdit textEdit_FatherName;
        private LabelControl labelControl_ShenasnamehNo;
        private TextEdit textEdit_ShenasnamehNo;
        /// <summary>
        /// DateEdit for the working start date, with a matching DateEdit for the end date further
        /// down and checkEdit_HasWorkingEndDate declared alongside it; this code does not link the
        /// checkbox to the end-date editor.
        /// </summary>
        private DateEdit dateEdit_WorkingStartDate;
        private LabelControl labelControl_WorkingStartDate;
        /// <summary>
        /// SpinEdit, so it holds a numeric value instead of free text, unlike the TextEdit price
        /// fields around it.
        /// </summary>
        private SpinEdit spinEdit_FewChildBimehshodeh;
        private LabelControl labelControl_FewChildBimehshodeh;
        /// <summary>
        /// Daily and hourly prices are TextEdit controls, so they carry text; no numeric type or
        /// range is enforced by their declaration.
        /// </summary>
        private LabelControl labelControl_DailyPrice;
        private TextEdit textEdit_DailyPrice;
        private DateEdit dateEdit_WorkingEndDate;
        private LabelControl labelControl_HourlyPrice;
        private TextEdit textEdit_HourlyPrice;
        /// <summary>
        /// Three independent CheckEdit flags. Each holds a single checked state and nothing here
        /// ties them to the other editors.
        /// </summary>
        private CheckEdit checkEdit_CartePayaneKhedmat;
        private CheckEdit checkEdit_MashmoolMaliat;
        private CheckEdit checkEdit_MashmoolBimeh;
        private TextEdit textEdit_SalaryAccountOwner;
        private LabelControl labelControl_SalaryAccountOwner;
        /// <summary>
        /// Start of the amount fields named Haghe…Value. All of them are TextEdit, so they hold
        /// text rather than typed numbers, and each has a ComboBoxEdit with the same stem and a
        /// Type suffix, declared near the end of the list.
        /// </summary>
        private LabelControl labelControl_HagheSayer3;
        private TextEdit textEdit_HagheSayer3Value;
        private LabelControl labelControl_HagheSayer2;
        private TextEdit textEdit_HagheSayer2Value;
        private LabelControl labelControl_HagheSayer1;
        private TextEdit textEdit_HagheSayer1Value;
        private LabelControl labelControl_HaghePost;
        private TextEdit textEdit_HaghePostValue;
        private LabelControl labelControl_HagheSakhtikar;
        private TextEdit textEdit_HagheSakhtikarValue;
        private LabelControl labelControl_HagheSarparasti;
        private TextEdit textEdit_HagheSarparastiValue;
        private LabelControl labelControl_HagheMasooliyat;
        private TextEdit textEdit_HagheMasooliyatValue;
        private LabelControl labelControl_HagheJazbValue;
        private TextEdit textEdit_HagheJazbValue;
        /// <summary>
        /// Plain panel with no declared children; the FirstName and LastName label and editor pairs
        /// follow it.
        /// </summary>
        private PanelControl panelControl1;
        private LabelControl labelControl_LastName;
        private LabelControl labelControl_FirstName;
        private TextEdit textEdit_LastName;
        private TextEdit textEdit_FirstName;
        /// <summary>
        /// Text boxes for the reason behind the MashmoolMaliat and MashmoolBimeh checkboxes. This
        /// code does not make them depend on those checkboxes.
        /// </summary>
        private TextEdit textEdit_ReasonDontMashmoolMaliat;
        private LabelControl labelControl_ReasonDontMashmoolMaliat;
        private TextEdit textEdit_ReasonDontMashmoolBimeh;
        private LabelControl labelControl_ReasonDontMashmoolBimeh;
        private CheckEdit checkEdit_HasWorkingEndDate;
        /// <summary>
        /// Four ComboBoxEdit selectors: SingleIndex, WorkType, EstekhdamStatus and EstekhdamType.
        /// Their item lists are not filled here, so they start empty.
        /// </summary>
        private ComboBoxEdit comboBoxEdit_SingleIndex;
        private LabelControl labelControl_SingleIndex;
        private ComboBoxEdit comboBoxEdit_WorkType;
        private LabelControl labelControl_WorkType;
        private ComboBoxEdit comboBoxEdit_EstekhdamStatus;
        private LabelControl labelControl_EstekhdamStatus;
        private ComboBoxEdit comboBoxEdit_EstekhdamType;
        private LabelControl labelControl_EstekhdamType;
        /// <summary>
        /// Two more standalone CheckEdit flags, CanMamoriyat and CanEzafehKari.
        /// </summary>
        private CheckEdit checkEdit_CanMamoriyat;
        private CheckEdit checkEdit_CanEzafehKari;
        private LabelControl labelControl_BimehNo;
        private TextEdit textEdit_BimehNo;
        /// <summary>
        /// HagheBadiAboHava amount, declared apart from the other Haghe values but paired in the
        /// same way with comboBoxEdit_HagheBadiAboHavaType below.
        /// </summary>
        private LabelControl labelControl_HagheBadiAboHava;
        private TextEdit textEdit_HagheBadiAboHava;
        /// <summary>
        /// Third tab page. It holds two GroupControls, Bed and Bes, for the Sarfasl pick rows that
        /// follow.
        /// </summary>
        private XtraTabPage xtraTabPage_SarfaslMortabetKosorat;
        /// <summary>
        /// First Sarfasl group. The seven rows declared after it (Sayer, Jaraem2, Jaraem1, Kharid,
        /// VamSandogh, VamSherkat, Mosaedeh) each have a code TextEdit, a name TextEdit, a
        /// SimpleButton and a LabelControl.
        /// </summary>
        private GroupControl groupControl_SalarySarfaslMortabetMahiyatBed;
        /// <summary>
        /// Each row's code and name boxes are separate editors, so anything that fills one must
        /// fill the other to keep them in step.
        /// </summary>
        private TextEdit textEdit_SalarySayerSarfaslCode;
        private SimpleButton simpleButton_SalarySayerSarfasl;
        private TextEdit textEdit_SalarySayerSarfaslName;
        private LabelControl labelControl_SalarySayerSarfasl;
        private TextEdit textEdit_SalaryJaraem2SarfaslCode;
        private SimpleButton simpleButton_SalaryJaraem2Sarfasl;
        private TextEdit textEdit_SalaryJaraem2SarfaslName;
        private LabelControl labelControl_SalaryJaraem2Sarfasl;
        private TextEdit textEdit_SalaryJaraem1SarfaslCode;
        private SimpleButton simpleButton_SalaryJaraem1Sarfasl;
        private TextEdit textEdit_SalaryJaraem1SarfaslName;
        private LabelControl labelControl_SalaryJaraem1Sarfasl;
        private TextEdit textEdit_SalaryKharidSarfaslCode;
        private SimpleButton simpleButton_SalaryKharidSarfasl;
        private TextEdit textEdit_SalaryKharidSarfaslName;
        private LabelControl labelControl_SalaryKharidSarfasl;
        private TextEdit textEdit_SalaryVamSandoghSarfaslCode;
        private SimpleButton simpleButton_SalaryVamSandoghSarfasl;
        private TextEdit textEdit_SalaryVamSandoghSarfaslName;
        private LabelControl labelControl_SalaryVamSandoghSarfasl;
        private TextEdit textEdit_SalaryVamSherkatSarfaslCode;
        private SimpleButton simpleButton_SalaryVamSherkatSarfasl;
        private TextEdit textEdit_SalaryVamSherkatSarfaslName;
        private LabelControl labelControl_SalaryVamSherkatSarfasl;
        private TextEdit textEdit_SalaryMosaedehSarfaslCode;
        private SimpleButton simpleButton_SalaryMosaedehSarfasl;
        private TextEdit textEdit_SalaryMosaedehSarfaslName;
        private LabelControl labelControl_SalaryMosaedehSarfasl;
        /// <summary>
        /// Second Sarfasl group. The seven rows declared after it are Sayer1, Sanavaat, EydiPadash,
        /// HoghoghPardakhtani, HagheOzviyateSandogh, Sayer3 and Sayer2, laid out the same way as
        /// the first group.
        /// </summary>
        private GroupControl groupControl_SalarySarfaslMortabetMahiyatBes;
        private TextEdit textEdit_SalarySayer1SarfaslCode;
        private SimpleButton simpleButton_SalarySayer1Sarfasl;
        private TextEdit textEdit_SalarySayer1SarfaslName;
        private LabelControl labelControl_SalarySayer1Sarfasl;
        private TextEdit textEdit_SalarySanavaatSarfaslCode;
        private SimpleButton simpleButton_SalarySanavaatSarfasl;
        private TextEdit textEdit_SalarySanavaatSarfaslName;
        private LabelControl labelControl_SalarySanavaatSarfasl;
        private TextEdit textEdit_SalaryEydiPadashSarfaslCode;
        private SimpleButton simpleButton_SalaryEydiPadashSarfasl;
        private TextEdit textEdit_SalaryEydiPadashSarfaslName;
        private LabelControl labelControl_SalaryEydiPadashSarfasl;
        private TextEdit textEdit_SalaryHoghoghPardakhtaniSarfaslCode;
        private SimpleButton simpleButton_SalaryHoghoghPardakhtaniSarfasl;
        private TextEdit textEdit_SalaryHoghoghPardakhtaniSarfaslName;
        private LabelControl labelControl_SalaryHoghoghPardakhtaniSarfasl;
        private TextEdit textEdit_SalaryHagheOzviyateSandoghSarfaslCode;
        private SimpleButton simpleButton_SalaryHagheOzviyateSandoghSarfasl;
        private TextEdit textEdit_SalaryHagheOzviyateSandoghSarfaslName;
        private LabelControl labelControl_SalaryHagheOzviyateSandoghSarfasl;
        private TextEdit textEdit_SalarySayer3SarfaslCode;
        private SimpleButton simpleButton_SalarySayer3Sarfasl;
        private TextEdit textEdit_SalarySayer3SarfaslName;
        private LabelControl labelControl_SalarySayer3Sarfasl;
        private TextEdit textEdit_SalarySayer2SarfaslCode;
        private SimpleButton simpleButton_SalarySayer2Sarfasl;
        private TextEdit textEdit_SalarySayer2SarfaslName;
        private LabelControl labelControl_SalarySayer2Sarfasl;
        /// <summary>
        /// HagheAyabozahab amount, a TextEdit paired with comboBoxEdit_HagheAyabozahabType,
        /// followed by the fixed monthly price, also a TextEdit.
        /// </summary>
        private LabelControl labelControl_HagheAyabozahabValue;
        private TextEdit textEdit_HagheAyabozahabValue;
        private LabelControl labelControl_FixedMonthlyPrice;
        private TextEdit textEdit_FixedMonthlyPrice;
        /// <summary>
        /// Fourteen delete buttons, one per Sarfasl row: seven match the second group's rows and
        /// seven the first group's, in reverse order of declaration. A row added to either group
        /// needs its own button here.
        /// </summary>
        private SimpleButton simpleButton_DeleteSalarySayer3Sarfasl;
        private SimpleButton simpleButton_DeleteSalarySayer2Sarfasl;
        private SimpleButton simpleButton_DeleteSalarySayer1Sarfasl;
        private SimpleButton simpleButton_DeleteSalarySanavaatSarfasl;
        private SimpleButton simpleButton_DeleteSalaryEydiPadashSarfasl;
        private SimpleButton simpleButton_DeleteSalaryHoghoghPardakhtaniSarfasl;
        private SimpleButton simpleButton_DeleteSalaryHagheOzviyateSandoghSarfasl;
        private SimpleButton simpleButton_DeleteSalarySayerSarfasl;
        private SimpleButton simpleButton_DeleteSalaryJaraem2Sarfasl;
        private SimpleButton simpleButton_DeleteSalaryJaraem1Sarfasl;
        private SimpleButton simpleButton_DeleteSalaryKharidSarfasl;
        private SimpleButton simpleButton_DeleteSalaryVamSandoghSarfasl;
        private SimpleButton simpleButton_DeleteSalaryVamSherkatSarfasl;
        private SimpleButton simpleButton_DeleteSalaryMosaedehSarfasl;
        /// <summary>
        /// National code as a TextEdit; no length or digit format comes with the declaration.
        /// </summary>
        private LabelControl labelControl_NationCode;
        private TextEdit textEdit_NationCode;
        /// <summary>
        /// Type selectors for the Ayabozahab and Jazb amounts, which begins the
        /// ComboBoxEdit-per-amount pattern.
        /// </summary>
        private LabelControl labelControl_HagheAyabozahabType;
        private ComboBoxEdit comboBoxEdit_HagheAyabozahabType;
        private LabelControl labelControl_HagheJazbType;
        private ComboBoxEdit comboBoxEdit_HagheJazbType;
        /// <summary>
        /// Two SpinEdit counts, FewPersonsOfBimehTakmili and FewSahmOfSandogh, numeric like the
        /// FewChildBimehshodeh spin edit earlier.
        /// </summary>
        private SpinEdit spinEdit_FewPersonsOfBimehTakmili;
        private LabelControl labelControl_FewPersonsOfBimehTakmili;
        private SpinEdit spinEdit_FewSahmOfSandogh;
        private LabelControl labelControl_FewSahmOfSandogh;
        /// <summary>
        /// Remaining Type selectors. They cover Sayer3, Sayer2, Sayer1, BadiAboHava, Post,
        /// Sakhtikar, Sarparasti and Masooliyat. With the two above, each of the ten Haghe…Value
        /// editors has exactly one matching Type combo, so adding or removing an amount means
        /// changing both lists.
        /// </summary>
        private LabelControl labelControl_HagheSayer3Type;
        private ComboBoxEdit comboBoxEdit_HagheSayer3Type;
        private LabelControl labelControl_HagheSayer2Type;
        private ComboBoxEdit comboBoxEdit_HagheSayer2Type;
        private LabelControl labelControl_HagheSayer1Type;
        private ComboBoxEdit comboBoxEdit_HagheSayer1Type;
        private LabelControl labelControl_HagheBadiAboHavaType;
        private ComboBoxEdit comboBoxEdit_HagheBadiAboHavaType;
        private LabelControl labelControl_HaghePostType;
        private ComboBoxEdit comboBoxEdit_HaghePostType;
        private LabelControl labelControl_HagheSakhtikarType;
        private ComboBoxEdit comboBoxEdit_HagheSakhtikarType;
        private LabelControl labelControl_HagheSarparastiType;
        private ComboBoxEdit comboBoxEdit_HagheSarparastiType;
        private LabelControl labelControl_HagheMasooliyatType;
        private ComboBoxEdit comboBoxEdit_HagheMasooliyatType;

        #endregion
    }
}
