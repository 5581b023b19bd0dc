/*
 * Shows a read-only product name and lets the user pick one integer id from the caller's list. The
 * constructor replaces the designer's placeholder items with those ids and preselects the first.
 * The combo hides its text editor, so only listed ids can be picked, and the confirm click records
 * the pick in TolidFormulaId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Welvevik.WinUI.Forms
{
    public class SelectTajziyehFormulIdForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Holds the confirmed id and stays 0 until the confirm click handler runs.
        /// </summary>
        public int TolidFormulaId;
        private IContainer components;

        private DevExpress.XtraEditors.LabelControl labelControl_TolidFormulaId;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_TolidFormulaId;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductName;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductName;
        public SelectTajziyehFormulIdForm(string productName, List<int> TolidFormulaIdListFromTajziyeh)
        {
            InitializeComponent();

            Text = "انتخاب فرمول تجزیه";

            textEdit_ProductName.EditValue = productName;

            comboBoxEdit_TolidFormulaId.Properties.Items.Clear();
            // A null list throws at Count. Each id is added as a boxed int, so EditValue later
            // yields that int.
            for (int i = 0; i < TolidFormulaIdListFromTajziyeh.Count; i++)
            {
                comboBoxEdit_TolidFormulaId.Properties.Items.Add(TolidFormulaIdListFromTajziyeh[i]);

            }
            comboBoxEdit_TolidFormulaId.SelectedIndex = 0;
        }

        private void SelectTajziyehFormulIdForm_Load(object sender, EventArgs e)
        {

        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null EditValue into 0.
            TolidFormulaId = Convert.ToInt32(comboBoxEdit_TolidFormulaId.EditValue);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectTajziyehFormulIdForm));
            labelControl_TolidFormulaId = new DevExpress.XtraEditors.LabelControl();
            comboBoxEdit_TolidFormulaId = new DevExpress.XtraEditors.ComboBoxEdit();
            textEdit_ProductName = new DevExpress.XtraEditors.TextEdit();
            labelControl_ProductName = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)panelControl_Bottom).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((ISupportInitialize)comboBoxEdit_TolidFormulaId.Properties).BeginInit();
            ((ISupportInitialize)textEdit_ProductName.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new Point(0, 82);
            panelControl_Bottom.Size = new Size(504, 57);
            // 
            // simpleButton_Enseraf
            // 
            simpleButton_Enseraf.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_Enseraf.Appearance.Options.UseFont = true;
            simpleButton_Enseraf.ImageOptions.Image = (Image)resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
            // 
            // simpleButton_Taeed
            // 
            simpleButton_Taeed.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.ImageOptions.Image = (Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            simpleButton_Taeed.Click += new EventHandler(simpleButton_Taeed_Click);
            // 
            // labelControl_TolidFormulaId
            // 
            labelControl_TolidFormulaId.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl_TolidFormulaId.Appearance.Options.UseFont = true;
            labelControl_TolidFormulaId.Location = new Point(336, 47);
            labelControl_TolidFormulaId.Margin = new Padding(3, 2, 3, 2);
            labelControl_TolidFormulaId.Name = "labelControl_TolidFormulaId";
            labelControl_TolidFormulaId.Size = new Size(149, 13);
            labelControl_TolidFormulaId.TabIndex = 50;
            labelControl_TolidFormulaId.Text = "انتخاب شماره ثابت فرمول تجزیه :";
            // 
            // comboBoxEdit_TolidFormulaId
            // 
            comboBoxEdit_TolidFormulaId.Location = new Point(185, 45);
            comboBoxEdit_TolidFormulaId.Margin = new Padding(3, 2, 3, 2);
            comboBoxEdit_TolidFormulaId.Name = "comboBoxEdit_TolidFormulaId";
            comboBoxEdit_TolidFormulaId.Parmida_ActivePlusMultiKeys = false;
            comboBoxEdit_TolidFormulaId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            comboBoxEdit_TolidFormulaId.Properties.Items.AddRange(new object[] {
                "نامشخص",
                "صفر",
                "یک"});
            comboBoxEdit_TolidFormulaId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            comboBoxEdit_TolidFormulaId.Size = new Size(145, 20);
            comboBoxEdit_TolidFormulaId.TabIndex = 49;
            // 
            // textEdit_ProductName
            // 
            textEdit_ProductName.Location = new Point(5, 21);
            textEdit_ProductName.Margin = new Padding(3, 2, 3, 2);
            textEdit_ProductName.Name = "textEdit_ProductName";
            textEdit_ProductName.Parmida_ActivePlusMultiKeys = false;
            textEdit_ProductName.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textEdit_ProductName.Properties.Appearance.Options.UseFont = true;
            textEdit_ProductName.Properties.MaxLength = 255;
            textEdit_ProductName.Properties.ReadOnly = true;
            textEdit_ProductName.Size = new Size(325, 20);
            textEdit_ProductName.TabIndex = 52;
            // 
            // labelControl_ProductName
            // 
            labelControl_ProductName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl_ProductName.Appearance.Options.UseFont = true;
            labelControl_ProductName.Location = new Point(336, 25);
            labelControl_ProductName.Margin = new Padding(3, 2, 3, 2);
            labelControl_ProductName.Name = "labelControl_ProductName";
            labelControl_ProductName.Size = new Size(38, 13);
            labelControl_ProductName.TabIndex = 51;
            labelControl_ProductName.Text = "نام کالا :";
            // 
            // SelectTajziyehFormulIdForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(504, 139);
            Controls.Add(textEdit_ProductName);
            Controls.Add(labelControl_ProductName);
            Controls.Add(labelControl_TolidFormulaId);
            Controls.Add(comboBoxEdit_TolidFormulaId);
            Name = "SelectTajziyehFormulIdForm";
            Text = "SelectTajziyehFormulIdForm";
            Load += new EventHandler(SelectTajziyehFormulIdForm_Load);
            Controls.SetChildIndex(panelControl_Bottom, 0);
            Controls.SetChildIndex(comboBoxEdit_TolidFormulaId, 0);
            Controls.SetChildIndex(labelControl_TolidFormulaId, 0);
            Controls.SetChildIndex(labelControl_ProductName, 0);
            Controls.SetChildIndex(textEdit_ProductName, 0);
            ((ISupportInitialize)panelControl_Bottom).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            ((ISupportInitialize)comboBoxEdit_TolidFormulaId.Properties).EndInit();
            ((ISupportInitialize)textEdit_ProductName.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
