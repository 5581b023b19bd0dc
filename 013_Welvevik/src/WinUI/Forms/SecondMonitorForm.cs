using System;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.UsControl;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The customer display. HomePageForm opens it with false on the second screen, and the quick-sale
    /// forms fill SecondMonitor_US with the invoice being entered. From the settings menu (true) it shows
    /// the same display with this PC's second-monitor settings to change, which the display and the sale
    /// forms read by the host name: the display on or off, the text above it, and the slides and their folder.
    /// </summary>
    public class SecondMonitorForm : Form
    {
        public SecondMonitor_UserControl SecondMonitor_US;
        private readonly MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        private readonly string myPcName = Dns.GetHostName().Trim().ToLower();
        private CheckEdit checkEdit_ActiveSecondMonitor;
        private CheckEdit checkEdit_ShowSlides;
        private TextEdit textEdit_TopText;
        private TextEdit textEdit_SlidesPath;

        public SecondMonitorForm(bool settingMode)
        {
            Text = "مانیتور دوم";
            RightToLeft = RightToLeft.Yes;
            SecondMonitor_US = new SecondMonitor_UserControl { Dock = DockStyle.Fill };
            Controls.Add(SecondMonitor_US);
            if (settingMode)
                AddSettings();
            else
                FormBorderStyle = FormBorderStyle.None;
        }

        private void AddSettings()
        {
            Text = "تنظیمات مانیتور دوم";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(800, 600);

            var panel = new PanelControl { Dock = DockStyle.Bottom, Height = 100 };
            checkEdit_ActiveSecondMonitor = new CheckEdit { Text = "نمایش مانیتور دوم در این سیستم", Checked = m_MyPcDefaultDA.GetBoolByName(myPcName, "ActiveSecondMonitor") };
            checkEdit_ActiveSecondMonitor.SetBounds(500, 8, 280, 22);
            checkEdit_ShowSlides = new CheckEdit { Text = "نمایش اسلایدها", Checked = m_MyPcDefaultDA.GetBoolByName(myPcName, "ShowSlidesInSecondMonitor") };
            checkEdit_ShowSlides.SetBounds(300, 8, 180, 22);
            var label_TopText = new LabelControl { Text = "متن بالای مانیتور" };
            label_TopText.SetBounds(680, 40, 100, 22);
            textEdit_TopText = new TextEdit { EditValue = m_MyPcDefaultDA.GetStringByName(myPcName, "MyTopTextInSecondMonitor") };
            textEdit_TopText.SetBounds(120, 38, 550, 22);
            var label_SlidesPath = new LabelControl { Text = "مسیر اسلایدها" };
            label_SlidesPath.SetBounds(680, 70, 100, 22);
            textEdit_SlidesPath = new TextEdit { EditValue = m_MyPcDefaultDA.GetStringByName(myPcName, "MySiledsPathInSecondMonitor") };
            textEdit_SlidesPath.SetBounds(120, 68, 550, 22);
            var simpleButton_Taeed = new SimpleButton { Text = "ثبت" };
            simpleButton_Taeed.SetBounds(10, 38, 100, 52);
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;

            panel.Controls.AddRange(new Control[] { checkEdit_ActiveSecondMonitor, checkEdit_ShowSlides, label_TopText, textEdit_TopText, label_SlidesPath, textEdit_SlidesPath, simpleButton_Taeed });
            Controls.Add(panel);
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(myPcName, "ActiveSecondMonitor", checkEdit_ActiveSecondMonitor.Checked);
            m_MyPcDefaultDA.UpdateBool(myPcName, "ShowSlidesInSecondMonitor", checkEdit_ShowSlides.Checked);
            m_MyPcDefaultDA.UpdateString(myPcName, "MyTopTextInSecondMonitor", Convert.ToString(textEdit_TopText.EditValue).Trim());
            m_MyPcDefaultDA.UpdateString(myPcName, "MySiledsPathInSecondMonitor", Convert.ToString(textEdit_SlidesPath.EditValue).Trim());
            DialogResult = DialogResult.OK;
        }
    }
}
