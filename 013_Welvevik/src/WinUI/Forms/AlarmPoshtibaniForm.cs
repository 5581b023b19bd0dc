/*
 * Builds a fixed, read-only support-renewal message in the memo from the day count passed in, and
 * closes on Escape.
 */
using System;

using DevExpress.XtraEditors;
using System.Windows.Forms;

using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class AlarmPoshtibaniForm : MySimpleBasedFixedNoButtonForm
    {
        public AlarmPoshtibaniForm(int day)
        {
            InitializeComponent();

            this.Text = "تمدید پشتیبانی سالانه";

            // Each part is appended to EditValue with +=, so the order of these statements is the
            // order shown.
            memoEdit_Message.EditValue = "کاربر گرامی :" + Environment.NewLine;
            memoEdit_Message.EditValue += "اعتبار پشتیبانی نرم افزار شما ";
            // Zero and positive counts take the remaining-days wording; a negative count is shown
            // as its absolute value with the elapsed wording, e.g. -5 shows 5.
            if (day >= 0)
            {
                memoEdit_Message.EditValue += day.ToString() + " روز باقی مانده است . " + Environment.NewLine;
            }
            else if (day < 0)
            {
                memoEdit_Message.EditValue += Math.Abs(day).ToString() + "روز گذشته است . " + Environment.NewLine;
            }
            memoEdit_Message.EditValue += "در صورت تمدید پشتیبانی نرم افزار ، از مزایای زیر برخوردار خواهید شد : " + Environment.NewLine;
            memoEdit_Message.EditValue += "1- دریافت رایگان نسخه جدید نرم افزار که در طی سال گذشته توسط شرکت ، آپدیت شده و ایراد ها و خطاهای احتمالی برطرف گردیده است " + Environment.NewLine;
            memoEdit_Message.EditValue += "2- پاسخگویی رایگان شرکت در قبال سؤالات و مشکلات احتمالی شما  " + Environment.NewLine;
            memoEdit_Message.EditValue += "3- در صورتیکه قفل سخت افزاری شما خراب شود ، در طی مدت پشتیبانی ، قفل سخت افزاری شما ، بصورت رایگان تعویض میگردد " + Environment.NewLine;
            memoEdit_Message.EditValue += "4- بدیهی است در صورت عدم تمدید پشتیبانی ، شرکت در قبال سؤالات و مشکلات احتمالی شما پاسخگو نخواهد بود " + Environment.NewLine;
            memoEdit_Message.EditValue += "با آرزوی موفقیت روزافزون در جهت پیشرفت کسب و کارتان " + Environment.NewLine;
            memoEdit_Message.EditValue += "شرکت نمونه سامانه  " + Environment.NewLine;
            memoEdit_Message.EditValue += " 00000000000-0 ";

        }
        private void AlarmPoshtibaniForm_Load(object sender, EventArgs e)
        {
            // The form is kept on top of other windows only when _Kit contains TopMost at an index
            // above 0, the same test AlarmForOtherPriceForm uses.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        private void AlarmPoshtibaniForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape is handled; any other key leaves the form open.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
