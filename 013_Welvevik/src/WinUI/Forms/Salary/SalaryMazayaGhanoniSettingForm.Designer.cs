using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms.Salary
{
    partial class SalaryMazayaGhanoniSettingForm
    {
        /// <summary>
        /// The designer part: creates the controls the form's pieces declare, puts them in their groups and tabs with
        /// their captions, lays each group out in rows and joins each handler named after a control (control_Event) to that control's event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl_MazayaGhanoni = new GroupControl();
            this.labelControl_HagheSayer = new LabelControl();
            this.textEdit_HagheSayer = new TextEdit();
            this.labelControl_HagheAelehmandi = new LabelControl();
            this.textEdit_HagheAelehmandi = new TextEdit();
            this.labelControl_HagheOlad = new LabelControl();
            this.textEdit_HagheOlad = new TextEdit();
            this.labelControl_HagheMaskan = new LabelControl();
            this.textEdit_HagheMaskan = new TextEdit();
            this.labelControl_HagheBon = new LabelControl();
            this.textEdit_HagheBon = new TextEdit();
            this.groupControl1 = new GroupControl();
            this.labelControl_NerkhEydipadash = new LabelControl();
            this.textEdit_NerkhEydipadash = new TextEdit();
            this.labelControl_NerkhMamooriyat = new LabelControl();
            this.labelControl_NerkhNobatkari = new LabelControl();
            this.textEdit_NerkhNobatkari = new TextEdit();
            this.labelControl_NerkhShabkari = new LabelControl();
            this.labelControl_NerkhEzafehKari = new LabelControl();
            this.labelControl_NerkhSayer = new LabelControl();
            this.textEdit_NerkhSayer = new TextEdit();
            this.labelControl_NerkhShift3 = new LabelControl();
            this.textEdit_NerkhShift3 = new TextEdit();
            this.labelControl_NerkhShift2 = new LabelControl();
            this.textEdit_NerkhShift2 = new TextEdit();
            this.labelControl_NerkhShift1 = new LabelControl();
            this.textEdit_NerkhShift1 = new TextEdit();
            this.textEdit_NerkhEzafehKari = new TextEdit();
            this.textEdit_NerkhShabkari = new TextEdit();
            this.textEdit_NerkhMamooriyat = new TextEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl_PayehSanavaatTable = new GroupControl();
            this.labelControl_PayehSanavaatLessThan30 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan30 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan29 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan29 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan28 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan28 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan27 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan27 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan26 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan26 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan25 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan25 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan24 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan24 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan23 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan23 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan22 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan22 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan21 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan21 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan20 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan20 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan19 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan19 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan18 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan18 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan17 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan17 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan16 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan16 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan15 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan15 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan14 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan14 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan13 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan13 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan12 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan12 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan11 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan11 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan10 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan10 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan9 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan9 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan8 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan8 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan7 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan7 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan6 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan6 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan5 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan5 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan4 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan4 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan3 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan3 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan2 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan2 = new TextEdit();
            this.labelControl_PayehSanavaatLessThan1 = new LabelControl();
            this.textEdit_PayehSanavaatLessThan1 = new TextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new GroupControl();
            this.labelControl_PriceOfOneSahmOfSandogh = new LabelControl();
            this.textEdit_PriceOfOneSahmOfSandogh = new TextEdit();
            this.labelControl_HagheBimehTakmili = new LabelControl();
            this.textEdit_HagheBimehTakmili = new TextEdit();
            this.SuspendLayout();
            // the legal allowances and the rates above, the seniority table and the other amounts on the tabs below;
            // each label reads to the right of its box (the form is right to left) and the rows follow the save's order
            this.groupControl_MazayaGhanoni.Controls.AddRange(new Control[] {
                this.labelControl_HagheBon, this.textEdit_HagheBon, this.labelControl_HagheMaskan, this.textEdit_HagheMaskan, this.labelControl_HagheOlad, this.textEdit_HagheOlad,
                this.labelControl_HagheAelehmandi, this.textEdit_HagheAelehmandi, this.labelControl_HagheSayer, this.textEdit_HagheSayer });
            this.groupControl1.Controls.AddRange(new Control[] {
                this.labelControl_NerkhEzafehKari, this.textEdit_NerkhEzafehKari, this.labelControl_NerkhShabkari, this.textEdit_NerkhShabkari, this.labelControl_NerkhNobatkari, this.textEdit_NerkhNobatkari,
                this.labelControl_NerkhMamooriyat, this.textEdit_NerkhMamooriyat, this.labelControl_NerkhEydipadash, this.textEdit_NerkhEydipadash, this.labelControl_NerkhShift1, this.textEdit_NerkhShift1,
                this.labelControl_NerkhShift2, this.textEdit_NerkhShift2, this.labelControl_NerkhShift3, this.textEdit_NerkhShift3, this.labelControl_NerkhSayer, this.textEdit_NerkhSayer });
            this.groupControl_PayehSanavaatTable.Controls.AddRange(new Control[] {
                this.labelControl_PayehSanavaatLessThan1, this.textEdit_PayehSanavaatLessThan1, this.labelControl_PayehSanavaatLessThan2, this.textEdit_PayehSanavaatLessThan2, this.labelControl_PayehSanavaatLessThan3, this.textEdit_PayehSanavaatLessThan3,
                this.labelControl_PayehSanavaatLessThan4, this.textEdit_PayehSanavaatLessThan4, this.labelControl_PayehSanavaatLessThan5, this.textEdit_PayehSanavaatLessThan5, this.labelControl_PayehSanavaatLessThan6, this.textEdit_PayehSanavaatLessThan6,
                this.labelControl_PayehSanavaatLessThan7, this.textEdit_PayehSanavaatLessThan7, this.labelControl_PayehSanavaatLessThan8, this.textEdit_PayehSanavaatLessThan8, this.labelControl_PayehSanavaatLessThan9, this.textEdit_PayehSanavaatLessThan9,
                this.labelControl_PayehSanavaatLessThan10, this.textEdit_PayehSanavaatLessThan10, this.labelControl_PayehSanavaatLessThan11, this.textEdit_PayehSanavaatLessThan11, this.labelControl_PayehSanavaatLessThan12, this.textEdit_PayehSanavaatLessThan12,
                this.labelControl_PayehSanavaatLessThan13, this.textEdit_PayehSanavaatLessThan13, this.labelControl_PayehSanavaatLessThan14, this.textEdit_PayehSanavaatLessThan14, this.labelControl_PayehSanavaatLessThan15, this.textEdit_PayehSanavaatLessThan15,
                this.labelControl_PayehSanavaatLessThan16, this.textEdit_PayehSanavaatLessThan16, this.labelControl_PayehSanavaatLessThan17, this.textEdit_PayehSanavaatLessThan17, this.labelControl_PayehSanavaatLessThan18, this.textEdit_PayehSanavaatLessThan18,
                this.labelControl_PayehSanavaatLessThan19, this.textEdit_PayehSanavaatLessThan19, this.labelControl_PayehSanavaatLessThan20, this.textEdit_PayehSanavaatLessThan20, this.labelControl_PayehSanavaatLessThan21, this.textEdit_PayehSanavaatLessThan21,
                this.labelControl_PayehSanavaatLessThan22, this.textEdit_PayehSanavaatLessThan22, this.labelControl_PayehSanavaatLessThan23, this.textEdit_PayehSanavaatLessThan23, this.labelControl_PayehSanavaatLessThan24, this.textEdit_PayehSanavaatLessThan24,
                this.labelControl_PayehSanavaatLessThan25, this.textEdit_PayehSanavaatLessThan25, this.labelControl_PayehSanavaatLessThan26, this.textEdit_PayehSanavaatLessThan26, this.labelControl_PayehSanavaatLessThan27, this.textEdit_PayehSanavaatLessThan27,
                this.labelControl_PayehSanavaatLessThan28, this.textEdit_PayehSanavaatLessThan28, this.labelControl_PayehSanavaatLessThan29, this.textEdit_PayehSanavaatLessThan29, this.labelControl_PayehSanavaatLessThan30, this.textEdit_PayehSanavaatLessThan30 });
            this.groupControl2.Controls.AddRange(new Control[] {
                this.labelControl_HagheBimehTakmili, this.textEdit_HagheBimehTakmili, this.labelControl_PriceOfOneSahmOfSandogh, this.textEdit_PriceOfOneSahmOfSandogh });
            foreach (Control group in new Control[] { this.groupControl_MazayaGhanoni, this.groupControl1, this.groupControl_PayehSanavaatTable, this.groupControl2 })
                foreach (Control control in group.Controls)
                {
                    if (control is LabelControl label)
                        label.AutoSizeMode = LabelAutoSizeMode.None;
                    control.Size = new System.Drawing.Size(125, 22);
                }
            this.groupControl_MazayaGhanoni.Text = "مزایای قانونی";
            this.labelControl_HagheBon.Text = "حق بُن و خواربار :";
            this.labelControl_HagheMaskan.Text = "حق مسکن :";
            this.labelControl_HagheOlad.Text = "حق اولاد :";
            this.labelControl_HagheAelehmandi.Text = "حق عائله مندی :";
            this.labelControl_HagheSayer.Text = "حق سایر :";
            this.groupControl1.Text = "نرخ ها";
            this.labelControl_NerkhEzafehKari.Text = "نرخ اضافه کاری :";
            this.labelControl_NerkhShabkari.Text = "نرخ شب کاری :";
            this.labelControl_NerkhNobatkari.Text = "نرخ نوبت کاری :";
            this.labelControl_NerkhMamooriyat.Text = "نرخ مأموریت :";
            this.labelControl_NerkhEydipadash.Text = "نرخ عیدی و پاداش :";
            this.labelControl_NerkhShift1.Text = "نرخ شیفت 1 :";
            this.labelControl_NerkhShift2.Text = "نرخ شیفت 2 :";
            this.labelControl_NerkhShift3.Text = "نرخ شیفت 3 :";
            this.labelControl_NerkhSayer.Text = "نرخ سایر :";
            this.xtraTabPage1.Text = "پایه سنوات";
            this.groupControl_PayehSanavaatTable.Text = "پایه سنوات بر اساس سال های کارکرد";
            this.groupControl_PayehSanavaatTable.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("بارگذاری مقادیر پیش فرض", null) { Tag = 0 }});
            int years = 0;
            foreach (LabelControl label in this.groupControl_PayehSanavaatTable.Controls.OfType<LabelControl>())
                label.Text = "کمتر از " + ++years + " سال :";
            this.xtraTabPage2.Text = "بیمه تکمیلی و صندوق";
            this.groupControl2.Text = "بیمه تکمیلی و صندوق قرض الحسنه";
            this.labelControl_HagheBimehTakmili.Text = "حق بیمه تکمیلی هر نفر :";
            this.labelControl_PriceOfOneSahmOfSandogh.Text = "مبلغ یک سهم صندوق :";
            this.groupControl_PayehSanavaatTable.Dock = DockStyle.Fill;
            this.xtraTabPage1.Controls.Add(this.groupControl_PayehSanavaatTable);
            this.groupControl2.Dock = DockStyle.Fill;
            this.xtraTabPage2.Controls.Add(this.groupControl2);
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.groupControl_MazayaGhanoni.Dock = DockStyle.Top;
            this.groupControl_MazayaGhanoni.Height = 82;
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Height = 108;
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.Controls.AddRange(new Control[] { this.xtraTabControl1, this.groupControl1, this.groupControl_MazayaGhanoni });
            this.xtraTabControl1.BringToFront();
            this.textEdit_PayehSanavaatLessThan10.KeyPress += this.textEdit_PayehSanavaatLessThan10_KeyPress;
            this.groupControl_PayehSanavaatTable.CustomButtonClick += this.groupControl_PayehSanavaatTable_CustomButtonClick;
            this.textEdit_PriceOfOneSahmOfSandogh.KeyPress += this.textEdit_PriceOfOneSahmOfSandogh_KeyPress;
            this.Load += this.SalaryMazayaGhanoniSettingForm_Load;
            this.simpleButton_Taeed.Click += this.simpleButton_Taeed_Click;
            this.textEdit_NerkhEzafehKari.KeyPress += this.textEdit_NerkhEzafehKari_KeyPress;
            this.textEdit_HagheBon.KeyPress += this.textEdit_HagheBon_KeyPress;
            this.textEdit_HagheMaskan.KeyPress += this.textEdit_HagheMaskan_KeyPress;
            this.textEdit_HagheOlad.KeyPress += this.textEdit_HagheOlad_KeyPress;
            this.textEdit_HagheAelehmandi.KeyPress += this.textEdit_HagheAelehmandi_KeyPress;
            this.textEdit_HagheSayer.KeyPress += this.textEdit_HagheSayer_KeyPress;
            this.textEdit_NerkhShabkari.KeyPress += this.textEdit_NerkhShabkari_KeyPress;
            this.textEdit_NerkhNobatkari.KeyPress += this.textEdit_NerkhNobatkari_KeyPress;
            this.textEdit_NerkhMamooriyat.KeyPress += this.textEdit_NerkhMamooriyat_KeyPress;
            this.textEdit_NerkhEydipadash.KeyPress += this.textEdit_NerkhEydipadash_KeyPress;
            this.textEdit_HagheBimehTakmili.KeyPress += this.textEdit_HagheBimehTakmili_KeyPress;
            this.textEdit_NerkhShift1.KeyPress += this.textEdit_NerkhShift1_KeyPress;
            this.textEdit_NerkhShift2.KeyPress += this.textEdit_NerkhShift2_KeyPress;
            this.textEdit_NerkhShift3.KeyPress += this.textEdit_NerkhShift3_KeyPress;
            this.textEdit_NerkhSayer.KeyPress += this.textEdit_NerkhSayer_KeyPress;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Name = "SalaryMazayaGhanoniSettingForm";
            DesignerParts.NameFields(this);
            DesignerParts.Flow(this.groupControl_MazayaGhanoni, this.groupControl1, this.groupControl_PayehSanavaatTable, this.groupControl2);
            this.ResumeLayout(false);
        }
    }
}
