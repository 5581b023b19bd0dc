/*
 * Edits the shop name and the opening and closing invoice messages for one scale, chosen by its
 * index in the shared HomePageForm._solriVel.solriVels list. Each checkbox enables its own text
 * box and, together with the others, the send button. On click the lengths are checked, then the
 * texts go out through RenderScaleInstructions by a path chosen by the scale's isNewProtocol flag.
 * The matching event is raised after each call, and on success the form closes if the close box is
 * ticked.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Welvevik.MODEL.SolriVelViewModels;
using Welvevik.Utils.SolriVelCommonTools;

namespace Welvevik.WinUI.Forms.SolriVelForms {
    public class Win_FactorScale : MySimpleBasedFixedNoButtonForm {
        private IContainer components;
        private CheckEdit checkEdit_ShopName;
        private TextEdit textEdit_ShopName;
        private TextEdit textEdit_FactorFirstMessage;
        private CheckEdit checkEdit_FactorFirstMessage;
        private TextEdit textEdit_FactorEndMessage;
        private CheckEdit checkEdit_FactorEndMessage;
        private CheckEdit checkEdit_ConfirmCloseForm;
        private SimpleButton simpleButton_SetScaleData;
        /// <summary>
        /// Holds the outcome of the latest step. ValidForm sets it and each scale call replaces it,
        /// so later steps and the final message read the most recent result.
        /// </summary>
        BaseResponseViewModel _baseResponseViewModel { get; set; }
        /// <summary>
        /// Raised after the matching scale call with its result, whether it succeeded or not;
        /// having no subscriber is allowed.
        /// </summary>
        public EventHandler<BaseResponseViewModel> SetShopName { get; set; }
        public EventHandler<BaseResponseViewModel> SetFactorFirstMessage { get; set; }

        public EventHandler<BaseResponseViewModel> SetFactorEndMessage { get; set; }
        int _HostScaleId { get; set; }
        public Win_FactorScale(int HostScaleId) {
            InitializeComponent();
            this.Text = "تنظیمات چاپی فاکتور ترازو";
            this._HostScaleId = HostScaleId;
            this._baseResponseViewModel=new BaseResponseViewModel();
            var model = Welvevik.WinUI.Forms.HomePageForm._solriVel.solriVels[_HostScaleId];
            // The opening message can be chosen only for new-protocol scales whose model name, in
            // lower case, does not contain "13000d".
            checkEdit_FactorFirstMessage.Enabled = model.isNewProtocol && !model.ModelName.ToLower().Contains("13000d");
        }

        private void Win_FactorScale_Load(object sender, EventArgs e) {

        }
        private void simpleButton_SetScaleData_Click(object sender, EventArgs e) {
            try {
                ValidForm();
                // On failure ValidForm has already shown its own message, so nothing more is done
                // here.
                if (this._baseResponseViewModel.Success) {
                    if (HomePageForm._solriVel.solriVels[_HostScaleId].isNewProtocol) {
                        // Each step runs only while the previous one succeeded. A skipped step
                        // leaves Success unchanged, so with only the end message ticked, the true
                        // value set by ValidForm carries through to that step.
                        if (this._baseResponseViewModel.Success && this.checkEdit_ShopName.Checked == true) {
                            this._baseResponseViewModel = RenderScaleInstructions.SetShopNameForPlusScale(this._HostScaleId, this.textEdit_ShopName.Text);
                            SetShopName?.Invoke(sender, this._baseResponseViewModel);
                        }

                        if (this._baseResponseViewModel.Success && this.checkEdit_FactorFirstMessage.Checked == true) {
                            this._baseResponseViewModel = RenderScaleInstructions.SetFactorFirstMessageForPlusScale(this._HostScaleId, this.textEdit_FactorFirstMessage.Text);
                            SetFactorFirstMessage?.Invoke(sender, this._baseResponseViewModel);
                        }

                        if (this._baseResponseViewModel.Success && this.checkEdit_FactorEndMessage.Checked == true) {
                            this._baseResponseViewModel = RenderScaleInstructions.SetFactorEndMessageForPlusScale(this._HostScaleId, this.textEdit_FactorEndMessage.Text);
                            SetFactorEndMessage?.Invoke(sender, this._baseResponseViewModel);
                        }
                    }
                    else {
                        // Older scales take the shop name and the end message in one call,
                        // whatever the checkboxes say. The opening message is not sent, and only
                        // SetShopName is raised.
                        this._baseResponseViewModel = RenderScaleInstructions.SetShopNameAndLastMessageForMdsScale(this._HostScaleId, this.textEdit_ShopName.Text, this.textEdit_FactorEndMessage.Text);

                        SetShopName?.Invoke(sender, this._baseResponseViewModel);
                    }
                    if (this._baseResponseViewModel.Success) {
                        if (this.checkEdit_ConfirmCloseForm.Checked == true) {
                            this.Close();
                        }
                    }
                    else
                        XtraMessageBox.Show(this._baseResponseViewModel.Message);
                }
            } catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show("خطا در انجام عملیات " + ex.Message ?? "");
            }
        }
        /// <summary>
        /// Resets Success to true, then checks only the ticked fields and stops at the first one
        /// over 48 characters. For example, a 50-character shop name sets Success to false and
        /// shows its message without checking the other two fields.
        /// </summary>
        private void ValidForm() {
            this._baseResponseViewModel.Success = true;

            if (this.checkEdit_ShopName.Checked && !StaticMethod.IsNullOrEmpty(this.textEdit_ShopName.Text) && this.textEdit_ShopName.Text.Length > 48) {
                this._baseResponseViewModel.Success = false;
                XtraMessageBox.Show("نام فروشگاه حداکثر  48 کاراکتر می باشد");
                return;
            }
            if (this.checkEdit_FactorFirstMessage.Checked && !StaticMethod.IsNullOrEmpty(this.textEdit_FactorFirstMessage.Text) && this.textEdit_FactorFirstMessage.Text.Length > 48) {
                this._baseResponseViewModel.Success = false;
                XtraMessageBox.Show("  پیام ابتدای فاکتور حداکثر 48 کاراکتر می باشد");
                return;
            }
            if (this.checkEdit_FactorEndMessage.Checked && !StaticMethod.IsNullOrEmpty(this.textEdit_FactorEndMessage.Text) && this.textEdit_FactorEndMessage.Text.Length > 48) {
                this._baseResponseViewModel.Success = false;
                XtraMessageBox.Show("پیام انتهای فاکتور حداکثر 48 کاراکتر می باشد");
                return;
            }
        }

        private void Ch_CheckedChanged(object sender, EventArgs e) {
            var ch = sender as CheckEdit;
            var TextName = ch.Tag;

            // The Tag holds the suffix of the paired text box's name, so "ShopName" finds
            // textEdit_ShopName; a Tag with no matching control makes the [0] index throw.
            var txt = this.Controls.Find("textEdit_" + TextName.ToString(), true)[0] as TextEdit;
            txt.Enabled = ch.Checked;
            // Keeps the button enabled while at least one of the three fields is ticked.
            this.simpleButton_SetScaleData.Enabled = (this.checkEdit_ShopName.Checked || this.checkEdit_FactorFirstMessage.Checked || this.checkEdit_FactorEndMessage.Checked);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text boxes and the send button start disabled and the close box starts ticked;
        /// Ch_CheckedChanged enables the boxes and the button later.
        /// </summary>
        private void InitializeComponent() {
            this.checkEdit_ShopName = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_ShopName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_FactorFirstMessage = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_FactorFirstMessage = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_FactorEndMessage = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_FactorEndMessage = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ConfirmCloseForm = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_SetScaleData = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShopName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShopName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FactorFirstMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FactorFirstMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FactorEndMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FactorEndMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ConfirmCloseForm.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEdit_ShopName
            // 
            this.checkEdit_ShopName.Location = new System.Drawing.Point(385, 26);
            this.checkEdit_ShopName.Name = "checkEdit_ShopName";
            ((DevExpress.XtraEditors.BaseEdit)(this.checkEdit_ShopName)).Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ShopName.Properties.AutoWidth = true;
            this.checkEdit_ShopName.Properties.Caption = "نام فروشگاه";
            this.checkEdit_ShopName.Size = new System.Drawing.Size(78, 19);
            this.checkEdit_ShopName.TabIndex = 6;
            this.checkEdit_ShopName.Tag = "ShopName";
            this.checkEdit_ShopName.CheckedChanged += new System.EventHandler(this.Ch_CheckedChanged);
            // 
            // textEdit_ShopName
            // 
            this.textEdit_ShopName.Enabled = false;
            this.textEdit_ShopName.Location = new System.Drawing.Point(12, 25);
            this.textEdit_ShopName.Name = "textEdit_ShopName";
            ((DevExpress.XtraEditors.BaseEdit)(this.textEdit_ShopName)).Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ShopName.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_ShopName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_ShopName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_ShopName.Size = new System.Drawing.Size(345, 20);
            this.textEdit_ShopName.TabIndex = 21;
            // 
            // textEdit_FactorFirstMessage
            // 
            this.textEdit_FactorFirstMessage.Enabled = false;
            this.textEdit_FactorFirstMessage.Location = new System.Drawing.Point(12, 51);
            this.textEdit_FactorFirstMessage.Name = "textEdit_FactorFirstMessage";
            ((DevExpress.XtraEditors.BaseEdit)(this.textEdit_FactorFirstMessage)).Parmida_ActivePlusMultiKeys = false;
            this.textEdit_FactorFirstMessage.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_FactorFirstMessage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_FactorFirstMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_FactorFirstMessage.Size = new System.Drawing.Size(345, 20);
            this.textEdit_FactorFirstMessage.TabIndex = 23;
            // 
            // checkEdit_FactorFirstMessage
            // 
            this.checkEdit_FactorFirstMessage.Location = new System.Drawing.Point(363, 52);
            this.checkEdit_FactorFirstMessage.Name = "checkEdit_FactorFirstMessage";
            ((DevExpress.XtraEditors.BaseEdit)(this.checkEdit_FactorFirstMessage)).Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_FactorFirstMessage.Properties.AutoWidth = true;
            this.checkEdit_FactorFirstMessage.Properties.Caption = "پیام ابتدای فاکتور";
            this.checkEdit_FactorFirstMessage.Size = new System.Drawing.Size(100, 19);
            this.checkEdit_FactorFirstMessage.TabIndex = 22;
            this.checkEdit_FactorFirstMessage.Tag = "FactorFirstMessage";
            this.checkEdit_FactorFirstMessage.CheckedChanged += new System.EventHandler(this.Ch_CheckedChanged);
            // 
            // textEdit_FactorEndMessage
            // 
            this.textEdit_FactorEndMessage.Enabled = false;
            this.textEdit_FactorEndMessage.Location = new System.Drawing.Point(12, 77);
            this.textEdit_FactorEndMessage.Name = "textEdit_FactorEndMessage";
            ((DevExpress.XtraEditors.BaseEdit)(this.textEdit_FactorEndMessage)).Parmida_ActivePlusMultiKeys = false;
            this.textEdit_FactorEndMessage.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_FactorEndMessage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_FactorEndMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_FactorEndMessage.Size = new System.Drawing.Size(345, 20);
            this.textEdit_FactorEndMessage.TabIndex = 25;
            // 
            // checkEdit_FactorEndMessage
            // 
            this.checkEdit_FactorEndMessage.Location = new System.Drawing.Point(363, 78);
            this.checkEdit_FactorEndMessage.Name = "checkEdit_FactorEndMessage";
            ((DevExpress.XtraEditors.BaseEdit)(this.checkEdit_FactorEndMessage)).Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_FactorEndMessage.Properties.AutoWidth = true;
            this.checkEdit_FactorEndMessage.Properties.Caption = "پیام انتهای فاکتور";
            this.checkEdit_FactorEndMessage.Size = new System.Drawing.Size(100, 19);
            this.checkEdit_FactorEndMessage.TabIndex = 24;
            this.checkEdit_FactorEndMessage.Tag = "FactorEndMessage";
            this.checkEdit_FactorEndMessage.CheckedChanged += new System.EventHandler(this.Ch_CheckedChanged);
            // 
            // checkEdit_ConfirmCloseForm
            // 
            this.checkEdit_ConfirmCloseForm.EditValue = true;
            this.checkEdit_ConfirmCloseForm.Location = new System.Drawing.Point(394, 134);
            this.checkEdit_ConfirmCloseForm.Name = "checkEdit_ConfirmCloseForm";
            ((DevExpress.XtraEditors.BaseEdit)(this.checkEdit_ConfirmCloseForm)).Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ConfirmCloseForm.Properties.AutoWidth = true;
            this.checkEdit_ConfirmCloseForm.Properties.Caption = "بستن فرم";
            this.checkEdit_ConfirmCloseForm.Size = new System.Drawing.Size(69, 19);
            this.checkEdit_ConfirmCloseForm.TabIndex = 26;
            this.checkEdit_ConfirmCloseForm.Tag = "";

            // 
            // simpleButton_SetScaleData
            // 
            this.simpleButton_SetScaleData.Enabled = false;
            this.simpleButton_SetScaleData.Location = new System.Drawing.Point(12, 124);
            this.simpleButton_SetScaleData.Name = "simpleButton_SetScaleData";
            this.simpleButton_SetScaleData.Size = new System.Drawing.Size(162, 39);
            this.simpleButton_SetScaleData.TabIndex = 27;
            this.simpleButton_SetScaleData.Text = "در ترازو تنظیم گردد";
            this.simpleButton_SetScaleData.Click += new System.EventHandler(this.simpleButton_SetScaleData_Click);
            // 
            // Win_FactorScale
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 177);
            this.Controls.Add(this.simpleButton_SetScaleData);
            this.Controls.Add(this.checkEdit_ConfirmCloseForm);
            this.Controls.Add(this.textEdit_FactorEndMessage);
            this.Controls.Add(this.checkEdit_FactorEndMessage);
            this.Controls.Add(this.textEdit_FactorFirstMessage);
            this.Controls.Add(this.checkEdit_FactorFirstMessage);
            this.Controls.Add(this.textEdit_ShopName);
            this.Controls.Add(this.checkEdit_ShopName);
            this.Name = "Win_FactorScale";
            this.Text = "Win_FactorScale";
            this.Load += new System.EventHandler(this.Win_FactorScale_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShopName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShopName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FactorFirstMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FactorFirstMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FactorEndMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FactorEndMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ConfirmCloseForm.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
