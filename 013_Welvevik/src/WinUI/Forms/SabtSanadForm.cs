/*
 * Shows a recorded document's number read-only, and its fixed id too unless the "ShomarehSabet"
 * setting is false, in which case the id box and its label are hidden.
 */
using System;
using System.Windows.Forms;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms
{
    public partial class SabtSanadForm : MySimpleBaseFixedForm
    {
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        public SabtSanadForm(int _SanadId, string _SanadNumber)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            Text = "ثبت سند";
            // The setting is read once, in the constructor, so a later change does not affect a
            // form that is already open.
            if (m_SoftwareSettingDA.GetBoolByName("ShomarehSabet") == false)
            {
                labelControl_SanadId.Visible = false;
                textEdit_SanadId.Visible = false;
            }
            else
            {
                textEdit_SanadId.Text = _SanadId.ToString();
            }
            textEdit_SanadNumber.Text = _SanadNumber;
        }
        private void SabtSanadForm_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }
    }
}
