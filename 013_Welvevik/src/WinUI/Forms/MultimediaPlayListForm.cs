/*
 * Dialog that collects a playlist name. The constructor fills the combo box with existing names
 * from the data-access object. The confirm click rejects a blank name, checks the database for the
 * same name, and asks the user before accepting a duplicate. An accepted name is stored in the
 * public data object. A failed check sets _Error, which FormClosing reads to keep the dialog open.
 */
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
	public class MultimediaPlayListForm : MySimpleBaseFixedForm
	{
		private MultimediaPlayListDA m_MultimediaPlayListDA;

		/// <summary>
		/// Holds the accepted name for the caller; it is only set when the confirm click passes
		/// validation.
		/// </summary>
		public MultimediaPlayListDATA MultimediaPlayList_Data;

		/// <summary>
		/// Set by the confirm handler and consumed, then reset, by FormClosing.
		/// </summary>
		private bool _Error;

		private IContainer components;

		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_MultimediaPlayListName;

		private DevExpress.XtraEditors.LabelControl labelControl_MultimediaPlayListName;

		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

		public MultimediaPlayListForm()
		{
			InitializeComponent();
			m_MultimediaPlayListDA = new MultimediaPlayListDA();
			MultimediaPlayList_Data = new MultimediaPlayListDATA();
			Text = "معرفی لیست";
			// Existing names become drop-down items, so the user can pick one or type a new one.
			List<string> list = m_MultimediaPlayListDA.FindPlayListNameDTOByDapper("");
			for (int i = 0; i < list.Count; i++)
			{
				comboBoxEdit_MultimediaPlayListName.Properties.Items.Add(list[i]);
			}
			((Control)(object)comboBoxEdit_MultimediaPlayListName).Select();
		}

		private void MultimediaPlayListForm_Load(object sender, EventArgs e)
		{
			// A match at index 0 does not pass the > 0 test, so only an occurrence after the first
			// character sets TopMost.
			if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
			{
				base.TopMost = true;
			}
		}

		private void MultimediaPlayListForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancels closing once after a confirm click failed validation, so the dialog stays
			// open on an empty or rejected duplicate name; the flag is cleared so the next close goes ahead.
			e.Cancel = _Error;
			_Error = false;
		}

		private void simpleButton_Taeed_Click(object sender, EventArgs e)
		{
			_Error = false;
			if (Convert.ToString(comboBoxEdit_MultimediaPlayListName.EditValue).Trim() == "")
			{
				dxErrorProvider1.SetError((Control)(object)comboBoxEdit_MultimediaPlayListName, "لطفا نام لیست را وارد کنید");
				_Error = true;
				return;
			}
			// Quotes are doubled so the name stays inside the SQL literal, e.g. O'Neil becomes
			// O''Neil. The message box only appears when a match exists, and answering Yes falls
			// through to store the duplicate.
			if (m_MultimediaPlayListDA.FindDTOByDapper(" where (MultimediaPlayListName='" + Convert.ToString(comboBoxEdit_MultimediaPlayListName.EditValue).Trim().Replace("'", "''") + "')").Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show("نام لیست تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
			{
				_Error = true;
			}
			else
			{
				MultimediaPlayList_Data.MultimediaPlayListName = Convert.ToString(comboBoxEdit_MultimediaPlayListName.EditValue).Trim();
			}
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
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welvevik.WinUI.Forms.MultimediaPlayListForm));
			this.comboBoxEdit_MultimediaPlayListName = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl_MultimediaPlayListName = new DevExpress.XtraEditors.LabelControl();
			this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
			this.panelControl_Bottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_MultimediaPlayListName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
			base.SuspendLayout();
			this.panelControl_Bottom.Location = new System.Drawing.Point(0, 106);
			this.panelControl_Bottom.Size = new System.Drawing.Size(443, 57);
			this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
			this.simpleButton_Enseraf.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
			this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.simpleButton_Taeed.Appearance.Options.UseFont = true;
			this.simpleButton_Taeed.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
			this.simpleButton_Taeed.Click += new System.EventHandler(simpleButton_Taeed_Click);
			this.comboBoxEdit_MultimediaPlayListName.Location = new System.Drawing.Point(88, 48);
			this.comboBoxEdit_MultimediaPlayListName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.comboBoxEdit_MultimediaPlayListName.Name = "comboBoxEdit_MultimediaPlayListName";
			this.comboBoxEdit_MultimediaPlayListName.Parmida_ActivePlusMultiKeys = false;
			this.comboBoxEdit_MultimediaPlayListName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.comboBoxEdit_MultimediaPlayListName.Properties.Appearance.Options.UseFont = true;
			this.comboBoxEdit_MultimediaPlayListName.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.comboBoxEdit_MultimediaPlayListName.Properties.AppearanceDropDown.Options.UseFont = true;
			this.comboBoxEdit_MultimediaPlayListName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.comboBoxEdit_MultimediaPlayListName.Properties.MaxLength = 100;
			this.comboBoxEdit_MultimediaPlayListName.Size = new System.Drawing.Size(198, 20);
			this.comboBoxEdit_MultimediaPlayListName.TabIndex = 30;
			this.labelControl_MultimediaPlayListName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.labelControl_MultimediaPlayListName.Appearance.Options.UseFont = true;
			this.labelControl_MultimediaPlayListName.Location = new System.Drawing.Point(292, 52);
			this.labelControl_MultimediaPlayListName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_MultimediaPlayListName.Name = "labelControl_MultimediaPlayListName";
			this.labelControl_MultimediaPlayListName.Size = new System.Drawing.Size(52, 13);
			this.labelControl_MultimediaPlayListName.TabIndex = 29;
			this.labelControl_MultimediaPlayListName.Text = "نام لیست :";
			this.dxErrorProvider1.ContainerControl = this;
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(443, 163);
			base.Controls.Add(this.comboBoxEdit_MultimediaPlayListName);
			base.Controls.Add(this.labelControl_MultimediaPlayListName);
			base.Name = "MultimediaPlayListForm";
			this.Text = "MultimediaPlayListForm";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(MultimediaPlayListForm_FormClosing);
			base.Load += new System.EventHandler(MultimediaPlayListForm_Load);
			base.Controls.SetChildIndex(this.panelControl_Bottom, 0);
			base.Controls.SetChildIndex(this.labelControl_MultimediaPlayListName, 0);
			base.Controls.SetChildIndex(this.comboBoxEdit_MultimediaPlayListName, 0);
			((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
			this.panelControl_Bottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_MultimediaPlayListName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
