/*
 * Asks the user to choose between two print types in a radio group and, on confirmation, stores
 * the chosen index in _TypeOfPrint. Load may make the window topmost.
 */
using System;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public partial class QuestionFori_RasmiPrintForm : MySimpleBaseFixedForm
    {
        #region Constructors
        public QuestionFori_RasmiPrintForm()
        {
            InitializeComponent();
            this.Text = "انتخاب نوع چاپ فاکتور";
            // With index 0 preselected, confirming without changing the choice yields 0 for the
            // first item; the second item gives 1.
            this.radioGroup_PrintType.SelectedIndex = 0;
        }
        #endregion

        #region Properties
        #region Public
        public int _TypeOfPrint;
        #endregion
        #endregion

        #region Methods
        #region Private
        #endregion
        #region Other
        #endregion
        #endregion

        #region Events
        #region Form
        private void QuestionFori_RasmiPrintForm_Load(object sender, EventArgs e)
        {
            // The same rule applies here: a match at index 0 leaves TopMost off.
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        #endregion
        #region Controls
        #region Menu
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _TypeOfPrint = this.radioGroup_PrintType.SelectedIndex;
        }
        #endregion
        #endregion
        #endregion
    }
}
