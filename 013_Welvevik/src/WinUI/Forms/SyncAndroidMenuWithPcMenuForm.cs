/*
 * Lets the user tick Shenaseh values, read through Rest_ProductMenuDA, in a checked combo box. The
 * constructor binds that data. Each time the dropdown opens, its OK button is wired to a handler
 * that copies the checked values, as integers, into the public MyShenasehList.
 */
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public class SyncAndroidMenuWithPcMenuForm : MySimpleBaseFixedForm
    {
        Rest_ProductMenuDA  m_Rest_ProductMenuDA;
        PcShenasehDA        m_PcShenasehDA;
        PPC_ProductMenuDA m_PPC_ProductMenuDA;
        /// <summary>
        /// Holds the Shenaseh values confirmed with the popup's OK button. It stays empty until OK
        /// is pressed.
        /// </summary>
        public List<int> MyShenasehList;
        private IContainer components;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit_Shenaseh;
        private DevExpress.XtraEditors.LabelControl labelControl_Shenaseh;
        public SyncAndroidMenuWithPcMenuForm()
        {
            InitializeComponent();
            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_PcShenasehDA = new PcShenasehDA();
            m_PPC_ProductMenuDA = new PPC_ProductMenuDA();
            this.Text = "هماهنگ سازی منوی اندروید با منوی کامپیوتر";
            MyShenasehList = new List<int>();
            var list = m_Rest_ProductMenuDA.FindAllShenaseh(" ");
            // Display and value both use the Shenaseh column, so each item's Value is that
            // column's value, which the OK handler later casts to int.
            this.checkedComboBoxEdit_Shenaseh.Properties.DataSource = list.Tables["Rest_ProductMenu"];
            this.checkedComboBoxEdit_Shenaseh.Properties.DisplayMember = "Shenaseh";
            this.checkedComboBoxEdit_Shenaseh.Properties.ValueMember = "Shenaseh";
        }
        private void SyncAndroidMenuWithPcMenuForm_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        private void checkedComboBoxEdit_Shenaseh_Popup(object sender, EventArgs e)
        {
            var editor = (sender as DevExpress.XtraEditors.CheckedComboBoxEdit);
            var popupForm = editor.GetPopupEditForm();
            var okButton = popupForm.OkButton;
            // Removing before adding keeps exactly one subscription, so reopening the popup never
            // makes one OK click run the handler several times.
            okButton.Click -= checkedComboBoxEdit_ShenasehOkButton_Click;
            okButton.Click += checkedComboBoxEdit_ShenasehOkButton_Click;
        }
        private void checkedComboBoxEdit_ShenasehOkButton_Click(object sender, EventArgs e)
        {
            // Only fully checked items count. Each Value must be a boxed int, or the cast throws
            // InvalidCastException.
            var checkedValues = this.checkedComboBoxEdit_Shenaseh.Properties.Items
                .Cast<CheckedListBoxItem>()
                .Where(item => item.CheckState == CheckState.Checked)
                .Select(item => (int)item.Value)
                .ToArray();
            MyShenasehList.Clear();
            for (int i = 0; i < checkedValues.Length; i++)
            {
                // The list is cleared first, so pressing OK again replaces the previous selection
                // with the groups that are checked now.
                MyShenasehList.Add(checkedValues[i]);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SyncAndroidMenuWithPcMenuForm));
            this.checkedComboBoxEdit_Shenaseh = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl_Shenaseh = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((ISupportInitialize)(this.checkedComboBoxEdit_Shenaseh.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new Point(0, 109);
            this.panelControl_Bottom.Size = new Size(444, 57);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            // 
            // checkedComboBoxEdit_Shenaseh
            // 
            this.checkedComboBoxEdit_Shenaseh.EditValue = "";
            this.checkedComboBoxEdit_Shenaseh.Location = new Point(56, 56);
            this.checkedComboBoxEdit_Shenaseh.Margin = new Padding(2);
            this.checkedComboBoxEdit_Shenaseh.Name = "checkedComboBoxEdit_Shenaseh";
            this.checkedComboBoxEdit_Shenaseh.Parmida_ActivePlusMultiKeys = false;
            this.checkedComboBoxEdit_Shenaseh.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.checkedComboBoxEdit_Shenaseh.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEdit_Shenaseh.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.checkedComboBoxEdit_Shenaseh.Properties.Items.AddRange(new CheckedListBoxItem[] {
                new CheckedListBoxItem(null),
                new CheckedListBoxItem(null),
                new CheckedListBoxItem(null)});
            this.checkedComboBoxEdit_Shenaseh.Size = new Size(326, 20);
            this.checkedComboBoxEdit_Shenaseh.TabIndex = 109;
            this.checkedComboBoxEdit_Shenaseh.Popup += new EventHandler(this.checkedComboBoxEdit_Shenaseh_Popup);
            // 
            // labelControl_Shenaseh
            // 
            this.labelControl_Shenaseh.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Shenaseh.Appearance.Options.UseFont = true;
            this.labelControl_Shenaseh.Location = new Point(56, 30);
            this.labelControl_Shenaseh.Margin = new Padding(2);
            this.labelControl_Shenaseh.Name = "labelControl_Shenaseh";
            this.labelControl_Shenaseh.Size = new Size(326, 13);
            this.labelControl_Shenaseh.TabIndex = 108;
            this.labelControl_Shenaseh.Text = "لطفا شناسه هایی را که میخواهید در اندروید تعریف شود را انتخاب نمایید";
            // 
            // SyncAndroidMenuWithPcMenuForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(444, 166);
            this.Controls.Add(this.checkedComboBoxEdit_Shenaseh);
            this.Controls.Add(this.labelControl_Shenaseh);
            this.Name = "SyncAndroidMenuWithPcMenuForm";
            this.Text = "SyncAndroidMenuWithPcMenuForm";
            this.Load += new EventHandler(this.SyncAndroidMenuWithPcMenuForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_Shenaseh, 0);
            this.Controls.SetChildIndex(this.checkedComboBoxEdit_Shenaseh, 0);
            ((ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((ISupportInitialize)(this.checkedComboBoxEdit_Shenaseh.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
