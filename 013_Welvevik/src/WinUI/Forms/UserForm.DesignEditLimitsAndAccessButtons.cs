/*
 * Finishes the designer setup of UserForm. It sets the remaining properties of the editors, labels
 * and check boxes for DayForEdittingSanad, the LimitPercentTakhfifKolli values, the
 * ForiDefaultAnbarId lookup and the DontEditOtherAsnad and DontDeleteOtherAsnad options. It also
 * builds the bottom panel that holds three access buttons and configures the form itself. Handlers
 * are attached to the lookup's QueryPopUp, each button's Click, and the form's Load, FormClosing
 * and KeyDown. The top-level panels are then added and stacked, and batch initialization is closed
 * with EndInit and ResumeLayout across the panels, tab pages and editors. The form's own
 * ResumeLayout comes last, so layout runs against the final values.
 */
namespace Welvevik.WinUI.Forms
{
    partial class UserForm
    {
        /// <summary>
        /// The method only assigns properties and closes initialization, so every field it touches
        /// must already hold a constructed control, or the first access throws
        /// NullReferenceException. Each += adds a delegate rather than replacing one, so running
        /// this method a second time would make every Click, QueryPopUp, Load, FormClosing and
        /// KeyDown handler fire twice per event.
        /// </summary>
        private void InitializeEditLimitsAndAccessButtons()
        {
            // In a DevExpress appearance, Font only takes effect when Options.UseFont is true,
            // which is why every Font assignment in this method is followed by UseFont = true. The
            // trailing 0 is the GDI character set byte passed to the Font constructor.
            this.checkEdit_NoAccessToInvoiceF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkEdit_NoAccessToInvoiceF.Properties.Appearance.Options.UseFont = true;
            // AutoWidth sizes the check box to fit its caption and font, so the 217 width set
            // below can be recomputed whenever the caption or font changes.
            this.checkEdit_NoAccessToInvoiceF.Properties.AutoWidth = true;
            this.checkEdit_NoAccessToInvoiceF.Properties.Caption = "عدم دسترسی به لیست فاکتورهای فروش";
            this.checkEdit_NoAccessToInvoiceF.Size = new System.Drawing.Size(217, 19);
            this.checkEdit_NoAccessToInvoiceF.TabIndex = 207;
            // The lookup spans x 138 to 296, leaving a 10 px gap before its label at x 306 on the
            // same row.
            this.lookUpEdit_ForiDefaultAnbarId.Location = new System.Drawing.Point(138, 193);
            this.lookUpEdit_ForiDefaultAnbarId.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_ForiDefaultAnbarId.Name = "lookUpEdit_ForiDefaultAnbarId";
            this.lookUpEdit_ForiDefaultAnbarId.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_ForiDefaultAnbarId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lookUpEdit_ForiDefaultAnbarId.Properties.Appearance.Options.UseFont = true;
            // A single Combo-type button gives the lookup its drop-down arrow; pressing it opens
            // the popup, which raises QueryPopUp first.
            this.lookUpEdit_ForiDefaultAnbarId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.lookUpEdit_ForiDefaultAnbarId.Size = new System.Drawing.Size(158, 20);
            this.lookUpEdit_ForiDefaultAnbarId.TabIndex = 206;
            // QueryPopUp uses a CancelEventHandler, so lookUpEdit_ForiDefaultAnbarId_QueryPopUp
            // can set e.Cancel to true and keep the drop-down list from opening.
            this.lookUpEdit_ForiDefaultAnbarId.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ForiDefaultAnbarId_QueryPopUp);
            this.labelControl_ForiDefaultAnbarId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl_ForiDefaultAnbarId.Appearance.Options.UseFont = true;
            // The label sits at y 197 against the editor's 193 so its 13 px text is roughly
            // centred on the 20 px editor: 193 + (20 − 13) / 2 = 196.5.
            this.labelControl_ForiDefaultAnbarId.Location = new System.Drawing.Point(306, 197);
            this.labelControl_ForiDefaultAnbarId.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ForiDefaultAnbarId.Name = "labelControl_ForiDefaultAnbarId";
            this.labelControl_ForiDefaultAnbarId.Size = new System.Drawing.Size(157, 13);
            this.labelControl_ForiDefaultAnbarId.TabIndex = 205;
            this.labelControl_ForiDefaultAnbarId.Text = "انتخاب انبار فروش در فروش فوری :";
            // Top|Right anchoring keeps the control's distance from the container's top and right
            // edges, so a wider container moves it right instead of leaving it at its left offset.
            // Both DayForEdittingSanad labels use the same anchoring, so the whole row moves
            // together.
            this.spinEdit_DayForEdittingSanad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            // The decimal(int[]) constructor reads low, middle and high 32-bit words followed by a
            // flags word holding sign and scale. {1, 0, 0, 0} is therefore the value 1, which is
            // the editor's starting value.
            this.spinEdit_DayForEdittingSanad.EditValue = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            // Read from the right, the row is label1 (x 400 to 463), then this editor (343 to
            // 396), then label2 (244 to 338). With only 4 to 5 px gaps, the three controls form a
            // single right-to-left phrase.
            this.spinEdit_DayForEdittingSanad.Location = new System.Drawing.Point(343, 11);
            this.spinEdit_DayForEdittingSanad.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_DayForEdittingSanad.Name = "spinEdit_DayForEdittingSanad";
            this.spinEdit_DayForEdittingSanad.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_DayForEdittingSanad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.spinEdit_DayForEdittingSanad.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_DayForEdittingSanad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            // The "n0" numeric mask accepts whole numbers only, with zero decimal places, so
            // fractional input is rejected at typing time.
            this.spinEdit_DayForEdittingSanad.Properties.Mask.EditMask = "n0";
            // MaxLength 3 caps typed input at three characters, which is enough for the largest
            // value, 365.
            this.spinEdit_DayForEdittingSanad.Properties.MaxLength = 3;
            // Words {365, 0, 0, 0} give an upper bound of 365.
            this.spinEdit_DayForEdittingSanad.Properties.MaxValue = new decimal(new int[]
            {
                365,
                0,
                0,
                0
            });
            // The flags word −2147483648 is 0x80000000, which sets only the sign bit with scale 0.
            // Together with a low word of 1 it gives −1, so the editor's range is −1 to 365 with a
            // default of 1.
            this.spinEdit_DayForEdittingSanad.Properties.MinValue = new decimal(new int[]
            {
                1,
                0,
                0,
                -2147483648
            });
            // RightToLeft.No overrides any right-to-left setting the editor would otherwise take
            // from its container, keeping digits and the button in left-to-right order.
            this.spinEdit_DayForEdittingSanad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_DayForEdittingSanad.Size = new System.Drawing.Size(53, 20);
            this.spinEdit_DayForEdittingSanad.TabIndex = 204;
            // Value2 covers x 232 to 286 and Value1 starts at x 346, both at y 167, so the two
            // labels share one row with a 60 px space between them.
            this.labelControl_LimitPercentTakhfifKolliValue2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl_LimitPercentTakhfifKolliValue2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl_LimitPercentTakhfifKolliValue2.Appearance.Options.UseFont = true;
            this.labelControl_LimitPercentTakhfifKolliValue2.Location = new System.Drawing.Point(232, 167);
            this.labelControl_LimitPercentTakhfifKolliValue2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_LimitPercentTakhfifKolliValue2.Name = "labelControl_LimitPercentTakhfifKolliValue2";
            this.labelControl_LimitPercentTakhfifKolliValue2.Size = new System.Drawing.Size(54, 13);
            this.labelControl_LimitPercentTakhfifKolliValue2.TabIndex = 202;
            this.labelControl_LimitPercentTakhfifKolliValue2.Text = "از کل فروش";
            this.labelControl_LimitPercentTakhfifKolliValue1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl_LimitPercentTakhfifKolliValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl_LimitPercentTakhfifKolliValue1.Appearance.Options.UseFont = true;
            this.labelControl_LimitPercentTakhfifKolliValue1.Location = new System.Drawing.Point(346, 167);
            this.labelControl_LimitPercentTakhfifKolliValue1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_LimitPercentTakhfifKolliValue1.Name = "labelControl_LimitPercentTakhfifKolliValue1";
            this.labelControl_LimitPercentTakhfifKolliValue1.Size = new System.Drawing.Size(116, 13);
            this.labelControl_LimitPercentTakhfifKolliValue1.TabIndex = 201;
            this.labelControl_LimitPercentTakhfifKolliValue1.Text = "حداکثر تخفیف مجاز کلی :";
            this.labelControl_DayForEdittingSanad2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl_DayForEdittingSanad2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl_DayForEdittingSanad2.Appearance.Options.UseFont = true;
            this.labelControl_DayForEdittingSanad2.Location = new System.Drawing.Point(244, 15);
            this.labelControl_DayForEdittingSanad2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_DayForEdittingSanad2.Name = "labelControl_DayForEdittingSanad2";
            this.labelControl_DayForEdittingSanad2.Size = new System.Drawing.Size(94, 13);
            this.labelControl_DayForEdittingSanad2.TabIndex = 200;
            this.labelControl_DayForEdittingSanad2.Text = "روز قبل از تاریخ جاری";
            this.labelControl_DayForEdittingSanad1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl_DayForEdittingSanad1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl_DayForEdittingSanad1.Appearance.Options.UseFont = true;
            this.labelControl_DayForEdittingSanad1.Location = new System.Drawing.Point(400, 15);
            this.labelControl_DayForEdittingSanad1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_DayForEdittingSanad1.Name = "labelControl_DayForEdittingSanad1";
            this.labelControl_DayForEdittingSanad1.Size = new System.Drawing.Size(63, 13);
            this.labelControl_DayForEdittingSanad1.TabIndex = 199;
            this.labelControl_DayForEdittingSanad1.Text = "اصلاح سند تا ";
            // These check edits use a vertical margin of 3 instead of 2. Their y positions of 99,
            // 119 and 139 step by 20 px, which stacks the 19 px-high boxes with a 1 px gap.
            this.checkEdit_DontDeleteOtherAsnad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkEdit_DontDeleteOtherAsnad.Location = new System.Drawing.Point(190, 119);
            this.checkEdit_DontDeleteOtherAsnad.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_DontDeleteOtherAsnad.Name = "checkEdit_DontDeleteOtherAsnad";
            this.checkEdit_DontDeleteOtherAsnad.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_DontDeleteOtherAsnad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkEdit_DontDeleteOtherAsnad.Properties.Appearance.Options.UseFont = true;
            // With AutoWidth, the right edges line up near the labels above: 190 + 273 = 463, 185
            // + 277 = 462 and 236 + 226 = 462. This matches the Top|Right anchoring used by the
            // rest of the column.
            this.checkEdit_DontDeleteOtherAsnad.Properties.AutoWidth = true;
            this.checkEdit_DontDeleteOtherAsnad.Properties.Caption = "این کاربر ، اجازه حذف اسناد کاربران دیگر را نداشته باشد";
            this.checkEdit_DontDeleteOtherAsnad.Size = new System.Drawing.Size(273, 19);
            this.checkEdit_DontDeleteOtherAsnad.TabIndex = 67;
            this.checkEdit_LimitPercentTakhfifKolli.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkEdit_LimitPercentTakhfifKolli.Location = new System.Drawing.Point(236, 139);
            this.checkEdit_LimitPercentTakhfifKolli.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_LimitPercentTakhfifKolli.Name = "checkEdit_LimitPercentTakhfifKolli";
            this.checkEdit_LimitPercentTakhfifKolli.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_LimitPercentTakhfifKolli.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkEdit_LimitPercentTakhfifKolli.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_LimitPercentTakhfifKolli.Properties.AutoWidth = true;
            this.checkEdit_LimitPercentTakhfifKolli.Properties.Caption = "اعمال محدودیت در تخفیف کلی فروش کاربران";
            this.checkEdit_LimitPercentTakhfifKolli.Size = new System.Drawing.Size(226, 19);
            this.checkEdit_LimitPercentTakhfifKolli.TabIndex = 66;
            this.checkEdit_DontEditOtherAsnad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkEdit_DontEditOtherAsnad.Location = new System.Drawing.Point(185, 99);
            this.checkEdit_DontEditOtherAsnad.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_DontEditOtherAsnad.Name = "checkEdit_DontEditOtherAsnad";
            this.checkEdit_DontEditOtherAsnad.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_DontEditOtherAsnad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkEdit_DontEditOtherAsnad.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DontEditOtherAsnad.Properties.AutoWidth = true;
            this.checkEdit_DontEditOtherAsnad.Properties.Caption = "این کاربر ، اجازه اصلاح اسناد کاربران دیگر را نداشته باشد";
            this.checkEdit_DontEditOtherAsnad.Size = new System.Drawing.Size(277, 19);
            this.checkEdit_DontEditOtherAsnad.TabIndex = 65;
            // Adding the three buttons makes panelControl_LeftDown their parent, so their Location
            // values are measured from the panel's corner rather than from the form.
            this.panelControl_LeftDown.Controls.Add(this.simpleButton_TaeedDastresi);
            this.panelControl_LeftDown.Controls.Add(this.simpleButton_Nothing);
            this.panelControl_LeftDown.Controls.Add(this.simpleButton_AccessToAllNode);
            // Dock Bottom stretches the panel across the bottom of its container. Layout
            // recomputes its Location and width, so of the values below only the 54 px height
            // keeps its effect.
            this.panelControl_LeftDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_LeftDown.Location = new System.Drawing.Point(0, 498);
            this.panelControl_LeftDown.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl_LeftDown.Name = "panelControl_LeftDown";
            this.panelControl_LeftDown.Size = new System.Drawing.Size(513, 54);
            this.panelControl_LeftDown.TabIndex = 59;
            // Horizontally, simpleButton_Nothing covers x 5 to 139, simpleButton_AccessToAllNode
            // 146 to 280 and simpleButton_TaeedDastresi 289 to 373. This button sits at y 10 while
            // the other two sit at y 9.
            this.simpleButton_TaeedDastresi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_TaeedDastresi.Appearance.Options.UseFont = true;
            this.simpleButton_TaeedDastresi.Location = new System.Drawing.Point(289, 10);
            this.simpleButton_TaeedDastresi.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_TaeedDastresi.Name = "simpleButton_TaeedDastresi";
            this.simpleButton_TaeedDastresi.Size = new System.Drawing.Size(84, 32);
            // Tab indexes 59, 60 and 61 send focus through AccessToAllNode, then Nothing, then
            // TaeedDastresi, which does not match their left-to-right order on screen.
            this.simpleButton_TaeedDastresi.TabIndex = 61;
            this.simpleButton_TaeedDastresi.Text = "<<";
            // Each of the three buttons has its own Click handler, so this button's action is
            // entirely in simpleButton_TaeedDastresi_Click.
            this.simpleButton_TaeedDastresi.Click += new System.EventHandler(this.simpleButton_TaeedDastresi_Click);
            this.simpleButton_Nothing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_Nothing.Appearance.Options.UseFont = true;
            this.simpleButton_Nothing.Location = new System.Drawing.Point(5, 9);
            this.simpleButton_Nothing.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_Nothing.Name = "simpleButton_Nothing";
            this.simpleButton_Nothing.Size = new System.Drawing.Size(134, 32);
            this.simpleButton_Nothing.TabIndex = 60;
            this.simpleButton_Nothing.Text = "دسترسی به هیچکدام";
            this.simpleButton_Nothing.Click += new System.EventHandler(this.simpleButton_Nothing_Click);
            this.simpleButton_AccessToAllNode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_AccessToAllNode.Appearance.Options.UseFont = true;
            this.simpleButton_AccessToAllNode.Location = new System.Drawing.Point(146, 9);
            this.simpleButton_AccessToAllNode.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_AccessToAllNode.Name = "simpleButton_AccessToAllNode";
            this.simpleButton_AccessToAllNode.Size = new System.Drawing.Size(134, 32);
            this.simpleButton_AccessToAllNode.TabIndex = 59;
            this.simpleButton_AccessToAllNode.Text = "دسترسی به همه";
            this.simpleButton_AccessToAllNode.Click += new System.EventHandler(this.simpleButton_AccessToAllNode_Click);
            // Setting ContainerControl to the form lets dxErrorProvider1 place its error icons
            // beside editors hosted anywhere on this form.
            this.dxErrorProvider1.ContainerControl = this;
            this.Appearance.Options.UseFont = true;
            // With AutoScaleMode.Font, WinForms compares the 6×13 design-time font size with the
            // real font and scales positions and sizes by that ratio. For example, a font
            // measuring 7.5×16.25 scales everything by 1.25, so a 134 px button becomes about 168
            // px.
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // ClientSize excludes the border and title bar, so the outer window is somewhat larger
            // than 821×617.
            this.ClientSize = new System.Drawing.Size(821, 617);
            this.Controls.Add(this.panelControl_LeftTop);
            this.Controls.Add(this.panelControl_LeftDown);
            this.Controls.Add(this.panelControl1);
            // Fixed3D stops the user from resizing the window by dragging its edges, and
            // MaximizeBox = false removes the maximize button, so the layout stays at the designed
            // client size.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.MaximizeBox = false;
            this.Name = "UserForm";
            this.Text = "UserForm";
            // FormClosing supplies a FormClosingEventArgs, so UserForm_FormClosing can set
            // e.Cancel to keep the form open.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserForm_FormClosing);
            this.Load += new System.EventHandler(this.UserForm_Load);
            // UserForm_KeyDown is attached to the form itself, separately from the handlers
            // attached to individual controls.
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserForm_KeyDown);
            // Each SetChildIndex(x, 0) moves x to the front, so the last call wins. The final
            // order is panelControl_LeftTop at 0, panelControl_LeftDown at 1, panelControl1 at 2
            // and panelControl_Bottom at 3. WinForms docks from the highest index down, so
            // panelControl_Bottom claims its edge first and panelControl_LeftTop gets what is
            // left.
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panelControl_LeftDown, 0);
            this.Controls.SetChildIndex(this.panelControl_LeftTop, 0);
            ((System.ComponentModel.ISupportInitialize)this.panelControl_Bottom).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            // PerformLayout forces an immediate layout pass for containers whose children were
            // positioned during initialization, so their docking and anchoring take effect before
            // the form's own pass.
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.panelControl_RightDown).EndInit();
            this.panelControl_RightDown.ResumeLayout(false);
            this.panelControl_RightDown.PerformLayout();
            // A DevExpress editor's Properties object has its own initialization batch, separate
            // from the control's. Calling Properties.EndInit lets the editor apply its mask,
            // limits, buttons and appearance at once.
            this.textEdit_LimitPercentTakhfifSatriValue.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl_Fori).EndInit();
            this.groupControl_Fori.ResumeLayout(false);
            this.groupControl_Fori.PerformLayout();
            // The check edits inside groupControl_Fori are closed right after their group, and the
            // pattern repeats below for each tab page or group followed by its editors.
            this.checkEdit_SeeInvoiceMovaggatOfOtherUsers.Properties.EndInit();
            this.checkEdit_CanDiscountFori.Properties.EndInit();
            this.checkEdit_RePrintInFori.Properties.EndInit();
            this.checkEdit_DelFori.Properties.EndInit();
            this.checkEdit_ForiKamelToNaghes.Properties.EndInit();
            this.checkEdit_TakhfifKolli.Properties.EndInit();
            this.checkEdit_InvisiblePricesInTaeedSandogh.Properties.EndInit();
            this.checkEdit_MovaghatSpeedInvoice.Properties.EndInit();
            this.checkEdit_FewGuest.Properties.EndInit();
            this.checkEdit_NoLessInEdit.Properties.EndInit();
            this.checkEdit_NoDelInEdit.Properties.EndInit();
            this.checkEdit_CanChargeFori.Properties.EndInit();
            this.checkEdit_EditPriceInFori.Properties.EndInit();
            this.checkEdit_ViewPhiKharid.Properties.EndInit();
            this.checkEdit_ChangeRowDiscount.Properties.EndInit();
            this.checkEdit_ViewExist.Properties.EndInit();
            this.checkEdit_EditPriceInFK.Properties.EndInit();
            this.checkEdit_CanCharge.Properties.EndInit();
            this.checkEdit_CanOldDate.Properties.EndInit();
            this.checkEdit_CanDiscount.Properties.EndInit();
            this.checkEdit_NotSaleChangeInProductForm.Properties.EndInit();
            this.lookUpEdit_RestoreSettingFromUser.Properties.EndInit();
            this.checkEdit_ShowRamz.Properties.EndInit();
            this.checkEdit_Supervisor.Properties.EndInit();
            this.checkEdit_UserMiani.Properties.EndInit();
            this.checkEdit_IsActive.Properties.EndInit();
            this.checkEdit_Hidden.Properties.EndInit();
            this.textEdit_Pass2.Properties.EndInit();
            this.textEdit_Pass1.Properties.EndInit();
            this.textEdit_UserName.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl_LeftTop).EndInit();
            this.panelControl_LeftTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.xtraTabControl_SatheDastresi).EndInit();
            this.xtraTabControl_SatheDastresi.ResumeLayout(false);
            this.xtraTabPage_SatheDastresi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.treeList_User).EndInit();
            this.xtraTabPage_AutoMali.ResumeLayout(false);
            this.xtraTabPage_AutoMali.PerformLayout();
            this.checkEdit_BankToBank.Properties.EndInit();
            this.checkEdit_SandoghToBank.Properties.EndInit();
            this.checkEdit_BankToSandogh.Properties.EndInit();
            this.checkEdit_PayTo.Properties.EndInit();
            this.checkEdit_GetFrom.Properties.EndInit();
            this.checkEdit_Bardasht.Properties.EndInit();
            this.checkEdit_GetFromCustomer.Properties.EndInit();
            this.checkEdit_PayToCustomer.Properties.EndInit();
            this.checkEdit_HavaleCustomer.Properties.EndInit();
            this.checkEdit_Sarmayehgozari.Properties.EndInit();
            this.checkEdit_ErsalHavaleh.Properties.EndInit();
            this.checkEdit_KarmozdBank.Properties.EndInit();
            this.xtraTabPage_Other1.ResumeLayout(false);
            this.xtraTabPage_Other1.PerformLayout();
            this.lookUpEdit_Sandogh.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl_EstelamPrice).EndInit();
            this.groupControl_EstelamPrice.ResumeLayout(false);
            this.groupControl_EstelamPrice.PerformLayout();
            this.checkEdit_EstelamPriceK.Properties.EndInit();
            this.checkEdit_EstelamPriceFCustomer.Properties.EndInit();
            this.checkEdit_EstelamPriceKCustomer.Properties.EndInit();
            this.checkEdit_EstelamPriceF.Properties.EndInit();
            this.checkEdit_SelectSandogh.Properties.EndInit();
            this.checkEdit_EditSahmeVasetehInForm.Properties.EndInit();
            this.checkEdit_EditSahmeVasetehInInvoice.Properties.EndInit();
            this.checkEdit_CustomerStatus.Properties.EndInit();
            this.checkEdit_UserStatus.Properties.EndInit();
            this.checkEdit_BankAccountStatus.Properties.EndInit();
            this.checkEdit_ProductStatus.Properties.EndInit();
            this.checkEdit_DontShowPriceInForoshInvoice.Properties.EndInit();
            this.checkEdit_DontShowPriceInKharidInvoice.Properties.EndInit();
            this.checkEdit_DontShowPriceInOwnSefaresh.Properties.EndInit();
            this.checkEdit_KharidJustNesieh.Properties.EndInit();
            this.checkEdit_ForoshJustNesieh.Properties.EndInit();
            this.checkEdit_ModirMianiAllowToUserForm.Properties.EndInit();
            this.checkEdit_Lottery.Properties.EndInit();
            this.checkEdit_ChangeRoomPrice.Properties.EndInit();
            this.checkEdit_CustomerMandehInInvoice.Properties.EndInit();
            this.checkEdit_NotAveKharid.Properties.EndInit();
            this.xtraTabPage_Other2.ResumeLayout(false);
            this.xtraTabPage_Other2.PerformLayout();
            // Properties.EndInit on spin editors lets them apply their MinValue, MaxValue and
            // EditValue together, so a starting value is checked against the finished range.
            this.spinEdit_DayBeforeNowSabteSanad.Properties.EndInit();
            this.checkEdit_LoadInvoiceFromMarkazMoreThanOne.Properties.EndInit();
            this.spinEdit_DayAfterNowSabteSanad.Properties.EndInit();
            this.checkEdit_AutomaliCommentForced.Properties.EndInit();
            this.textEdit_LimitPercentTakhfifKolliValue.Properties.EndInit();
            this.checkEdit_CanResendAnbargardaniFromAndroid.Properties.EndInit();
            this.checkEdit_NoAccessToInvoiceQ.Properties.EndInit();
            this.checkEdit_NoAccessToInvoiceZ.Properties.EndInit();
            this.checkEdit_NoAccessToInvoiceX.Properties.EndInit();
            this.checkEdit_NoAccessToInvoiceK.Properties.EndInit();
            this.checkEdit_NoAccessToInvoiceY.Properties.EndInit();
            this.checkEdit_NoAccessToInvoiceF.Properties.EndInit();
            // The lookup, the DayForEdittingSanad spin editor and the three check edits configured
            // earlier in this method are closed here, after all their properties above have been
            // assigned.
            this.lookUpEdit_ForiDefaultAnbarId.Properties.EndInit();
            this.spinEdit_DayForEdittingSanad.Properties.EndInit();
            this.checkEdit_DontDeleteOtherAsnad.Properties.EndInit();
            this.checkEdit_LimitPercentTakhfifKolli.Properties.EndInit();
            this.checkEdit_DontEditOtherAsnad.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl_LeftDown).EndInit();
            this.panelControl_LeftDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dxErrorProvider1).EndInit();
            // The form's ResumeLayout comes after every child has been resumed, so the first
            // layout pass sees the final sizes, docking order and scaling. Passing false defers
            // that pass instead of running it here.
            this.ResumeLayout(false);
        }
    }
}
