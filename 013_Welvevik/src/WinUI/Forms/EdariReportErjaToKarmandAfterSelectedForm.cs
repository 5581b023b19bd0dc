/*
 * Lets the user enter or edit the referral of an administrative form to an employee: the date, day
 * name, time and description. One constructor starts a new data object with the current date and
 * time and a given employee name. The other loads an existing object's values into the controls.
 * The confirm click writes the control values back into the public data object. The day label is
 * refreshed whenever the date changes.
 */
using System;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using FontStyle = System.Drawing.FontStyle;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// فرم ارجاع فرم اداری به کارمند
    /// </summary>
    public partial class EdariReportErjaToKarmandAfterSelectedForm : MySimpleBaseFixedForm
    {
        #region #.متغیر ها .#
        private readonly CommonDA m_CommonDA;
        /// <summary>
        /// Set by both constructors and filled in place by the confirm handler, so a caller holding
        /// this field sees the edited values.
        /// </summary>
        public EdariReportErjaToKarmandDATA myEdariReportErjaToKarmand;
        #endregion

        #region #.متد سازنده پیش فرض کلاس .#
        /// <summary>
        /// متد سازنده پیش فرض کلاس
        /// </summary>
        /// <param name="KarmandName"></param>
        public EdariReportErjaToKarmandAfterSelectedForm(string KarmandName)
        {
            InitializeComponent();
            // Must be assigned before the date editor's EditValue is set below, because that
            // raises EditValueChanged, whose handler calls m_CommonDA.
            m_CommonDA = new CommonDA();
            Text = @"معرفی ارجاع فرم اداری به کارمند";
            myEdariReportErjaToKarmand = new EdariReportErjaToKarmandDATA();
            //--- کارمند
            textEdit_Karmand.EditValue = KarmandName;
            //--- تاریخ ارجاع
            dateEdit_ErjaDate.EditValue = DateTime.Now;
            //--- روز
            labelControl_DayName.Text = m_CommonDA.RetDayOfWeak(DateTime.Now);
            //--- ساعت دستور
            var currentTimes = m_CommonDA.CurrentTimeLong();
            timeEdit_ErjaTime.EditValue = currentTimes;
            //----
            dateEdit_ErjaDate.Select();
        }
        #endregion

        #region #.متد سازنده اصلاح کلاس .#
        /// <summary>
        /// متد سازنده اصلاح کلاس
        /// </summary>
        /// <param name="EdariReportErjaToKarmand_Data"></param>
        public EdariReportErjaToKarmandAfterSelectedForm(EdariReportErjaToKarmandDATA EdariReportErjaToKarmand_Data)
        {
            InitializeComponent();
            // Created before the date is loaded for the same reason: the EditValueChanged handler
            // uses it.
            m_CommonDA = new CommonDA();
            Text = @"اصلاح ارجاع فرم اداری به کارمند";
            myEdariReportErjaToKarmand = EdariReportErjaToKarmand_Data;
            //--- کارمند
            textEdit_Karmand.EditValue = myEdariReportErjaToKarmand.TheKarmand.FullName;
            //--- تاریخ ارجاع
            dateEdit_ErjaDate.EditValue = myEdariReportErjaToKarmand.ErjaDate;
            //--- روز
            labelControl_DayName.Text = m_CommonDA.RetDayOfWeak(myEdariReportErjaToKarmand.ErjaDate);
            //--- ساعت دستور
            var currentTimes = myEdariReportErjaToKarmand.ErjaTime;
            // ErjaTime holds the "HH:mm" text written by the confirm handler; here it is passed
            // back to the time editor.
            timeEdit_ErjaTime.EditValue = currentTimes;
            //--- توضیحات
            memoEdit_Description.EditValue = myEdariReportErjaToKarmand.Description;
            //----
            dateEdit_ErjaDate.Select();
        }
        #endregion

        #region #.هر بار باز شدن فرم .#
        /// <summary>
        /// هر بار باز شدن فرم - Load
        /// </summary>
        private void EdariReportErjaToKarmandAfterSelectedForm_Load(object sender, EventArgs e)
        {
            // Ordinal search with "> 0": TopMost is set only when "TopMost" occurs in _Kit after
            // its first character.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        #endregion

        #region #.تایید.#
        /// <summary>
        /// تایید
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            //--- تاریخ ارجاع
            myEdariReportErjaToKarmand.ErjaDate = m_CommonDA.ShamsiToMiladi(dateEdit_ErjaDate.Text);
            //--- روز
            myEdariReportErjaToKarmand.ErjaDay = labelControl_DayName.Text;
            //--- ساعت دستور
            var erjaTime = Convert.ToDateTime(timeEdit_ErjaTime.EditValue);
            // Hour and minute are padded to two digits, so 9:05 gives "09" and "05" and is stored
            // as "09:05".
            var hour = erjaTime.Hour.ToString();
            if (hour.Length == 1)
            {
                hour = "0" + hour;
            }
            var minute = erjaTime.Minute.ToString();
            if (minute.Length == 1)
            {
                minute = "0" + minute;
            }
            myEdariReportErjaToKarmand.ErjaTime = hour + ":" + minute;
            //--- توضیحات
            myEdariReportErjaToKarmand.Description = Convert.ToString(memoEdit_Description.EditValue).Trim();
        }
        #endregion

        #region #.specialCases
        /// <summary>
        /// Rebuilds the day name from the date editor's displayed text rather than its EditValue. A
        /// failed conversion shows its message in a box, and the label keeps its previous text.
        /// </summary>
        private void dateEdit_ErjaDate_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                //--- روز
                labelControl_DayName.Text = m_CommonDA.RetDayOfWeak(m_CommonDA.ShamsiToMiladi(dateEdit_ErjaDate.Text));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion

    }
}
