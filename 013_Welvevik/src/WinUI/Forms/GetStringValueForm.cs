using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Asks for one text (a filter value, a design name, a payee, an RFID); myValue holds it once the
    /// dialog answers OK. The long form says whether the text is required, its longest length,
    /// whether it is Persian text (Arabic Yeh/Kaf written as the Persian letters) and its start value.
    /// </summary>
    public class GetStringValueForm : MySimpleBaseFixedForm
    {
        public string myValue = "";

        private readonly bool myRequired;
        private readonly bool myFarsi;
        private bool _Error;
        private DevExpress.XtraEditors.TextEdit textEdit_MyValue;
        private DevExpress.XtraEditors.LabelControl labelControl_MyValue;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        public GetStringValueForm(string myLableCaption) : this(false, myLableCaption, 0, true, "")
        {
        }

        public GetStringValueForm(bool required, string myLableCaption, int maxLength, bool farsi, string defaultValue)
        {
            textEdit_MyValue = new DevExpress.XtraEditors.TextEdit();
            labelControl_MyValue = new DevExpress.XtraEditors.LabelControl();
            dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            SuspendLayout();
            textEdit_MyValue.Location = new Point(24, 54);
            textEdit_MyValue.Name = "textEdit_MyValue";
            textEdit_MyValue.Size = new Size(250, 20);
            if (maxLength > 0)
                textEdit_MyValue.Properties.MaxLength = maxLength;
            labelControl_MyValue.Location = new Point(284, 57);
            labelControl_MyValue.Name = "labelControl_MyValue";
            labelControl_MyValue.Text = myLableCaption;
            dxErrorProvider1.ContainerControl = this;
            Controls.Add(textEdit_MyValue);
            Controls.Add(labelControl_MyValue);
            ClientSize = new Size(461, 181);
            Name = "GetStringValueForm";
            Text = "";
            simpleButton_Taeed.Click += new EventHandler(simpleButton_Taeed_Click);
            simpleButton_Enseraf.Click += new EventHandler(simpleButton_Enseraf_Click);
            FormClosing += (s, e) => { e.Cancel = _Error; _Error = false; };
            Load += (s, e) => { if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true; };
            ResumeLayout(false);

            myRequired = required;
            myFarsi = farsi;
            textEdit_MyValue.EditValue = defaultValue;
            textEdit_MyValue.Select();
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            dxErrorProvider1.SetError(textEdit_MyValue, "");
            myValue = Convert.ToString(textEdit_MyValue.EditValue).Trim();
            if (myFarsi)
                myValue = SafeFarsiStr(myValue);
            if (myRequired && myValue == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_MyValue, "لطفا مقدار را وارد نمایید");
            }
        }

        private new void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
        }
    }

    /// <summary>Asks for a Persian (Shamsi) date, today by default; myValue is the date as yyyy/mm/dd.</summary>
    public class GetDateValueForm : MySimpleBaseFixedForm
    {
        public string myValue = "";

        private bool _Error;
        private readonly Welvevik.MODEL.DA.CommonDA m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
        private DevExpress.XtraEditors.TextEdit textEdit_MyValue;
        private DevExpress.XtraEditors.LabelControl labelControl_MyValue;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        public GetDateValueForm(string myLableCaption)
        {
            textEdit_MyValue = new DevExpress.XtraEditors.TextEdit();
            labelControl_MyValue = new DevExpress.XtraEditors.LabelControl();
            dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            SuspendLayout();
            textEdit_MyValue.Location = new Point(74, 54);
            textEdit_MyValue.Name = "textEdit_MyValue";
            textEdit_MyValue.Size = new Size(150, 20);
            labelControl_MyValue.Location = new Point(234, 57);
            labelControl_MyValue.Name = "labelControl_MyValue";
            labelControl_MyValue.Text = myLableCaption;
            dxErrorProvider1.ContainerControl = this;
            Controls.Add(textEdit_MyValue);
            Controls.Add(labelControl_MyValue);
            ClientSize = new Size(461, 181);
            Name = "GetDateValueForm";
            Text = "";
            simpleButton_Taeed.Click += new EventHandler(simpleButton_Taeed_Click);
            simpleButton_Enseraf.Click += (s, e) => _Error = false;
            FormClosing += (s, e) => { e.Cancel = _Error; _Error = false; };
            Load += (s, e) => { if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true; };
            ResumeLayout(false);

            textEdit_MyValue.EditValue = m_CommonDA.MiladiToShamsi(DateTime.Now);
            textEdit_MyValue.Select();
        }

        /// <summary>The text must be a date the Shamsi calendar holds.</summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            dxErrorProvider1.SetError(textEdit_MyValue, "");
            myValue = Convert.ToString(textEdit_MyValue.EditValue).Trim();
            try
            {
                m_CommonDA.ShamsiToMiladi(myValue);
            }
            catch (Exception)
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_MyValue, "لطفا تاریخ را بطور صحیح وارد نمایید");
            }
        }
    }

    /// <summary>Asks to pick one of the given texts; myValue is the index of the one picked.</summary>
    public class GetComboBoxValueForm : MySimpleBaseFixedForm
    {
        public int myValue;

        private bool _Error;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_MyValue;
        private DevExpress.XtraEditors.LabelControl labelControl_MyValue;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        public GetComboBoxValueForm(string myLableCaption, IList<string> items)
        {
            comboBoxEdit_MyValue = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl_MyValue = new DevExpress.XtraEditors.LabelControl();
            dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            SuspendLayout();
            comboBoxEdit_MyValue.Location = new Point(24, 54);
            comboBoxEdit_MyValue.Name = "comboBoxEdit_MyValue";
            comboBoxEdit_MyValue.Size = new Size(250, 20);
            comboBoxEdit_MyValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            foreach (string item in items)
                comboBoxEdit_MyValue.Properties.Items.Add(item);
            labelControl_MyValue.Location = new Point(284, 57);
            labelControl_MyValue.Name = "labelControl_MyValue";
            labelControl_MyValue.Text = myLableCaption;
            dxErrorProvider1.ContainerControl = this;
            Controls.Add(comboBoxEdit_MyValue);
            Controls.Add(labelControl_MyValue);
            ClientSize = new Size(461, 181);
            Name = "GetComboBoxValueForm";
            Text = "";
            simpleButton_Taeed.Click += new EventHandler(simpleButton_Taeed_Click);
            simpleButton_Enseraf.Click += (s, e) => _Error = false;
            FormClosing += (s, e) => { e.Cancel = _Error; _Error = false; };
            Load += (s, e) => { if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true; };
            ResumeLayout(false);

            if (items.Count > 0)
                comboBoxEdit_MyValue.SelectedIndex = 0;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            dxErrorProvider1.SetError(comboBoxEdit_MyValue, "");
            myValue = comboBoxEdit_MyValue.SelectedIndex;
            if (myValue < 0)
            {
                _Error = true;
                dxErrorProvider1.SetError(comboBoxEdit_MyValue, "لطفا یک مورد را انتخاب نمایید");
            }
        }
    }
}
