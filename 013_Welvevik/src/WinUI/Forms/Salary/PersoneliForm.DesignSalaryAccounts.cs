namespace Welvevik.WinUI.Forms.Salary
{
    public partial class PersoneliForm
    {
        void InitializeSalaryAccounts()
        {
            this.simpleButton_DeleteSalarySanavaatSarfasl.Size = new System.Drawing.Size(25, 21);
            this.simpleButton_DeleteSalarySanavaatSarfasl.TabIndex = 104;
            this.simpleButton_DeleteSalarySanavaatSarfasl.Text = "X";
            this.simpleButton_DeleteSalarySanavaatSarfasl.ToolTip = "بدون سرفصل";
            this.simpleButton_DeleteSalarySanavaatSarfasl.Click += new System.EventHandler(this.simpleButton_DeleteSalarySanavaatSarfasl_Click);
            // 
            // simpleButton_DeleteSalaryEydiPadashSarfasl
            // 
            this.simpleButton_DeleteSalaryEydiPadashSarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_DeleteSalaryEydiPadashSarfasl.Appearance.Options.UseFont = true;
            this.simpleButton_DeleteSalaryEydiPadashSarfasl.Location = new System.Drawing.Point(12, 68);
            this.simpleButton_DeleteSalaryEydiPadashSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_DeleteSalaryEydiPadashSarfasl.Name = "simpleButton_DeleteSalaryEydiPadashSarfasl";
            this.simpleButton_DeleteSalaryEydiPadashSarfasl.Size = new System.Drawing.Size(25, 21);
            this.simpleButton_DeleteSalaryEydiPadashSarfasl.TabIndex = 103;
            this.simpleButton_DeleteSalaryEydiPadashSarfasl.Text = "X";
            this.simpleButton_DeleteSalaryEydiPadashSarfasl.ToolTip = "بدون سرفصل";
            this.simpleButton_DeleteSalaryEydiPadashSarfasl.Click += new System.EventHandler(this.simpleButton_DeleteSalaryEydiPadashSarfasl_Click);
            // 
            // simpleButton_DeleteSalaryHoghoghPardakhtaniSarfasl
            // 
            this.simpleButton_DeleteSalaryHoghoghPardakhtaniSarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_DeleteSalaryHoghoghPardakhtaniSarfasl.Appearance.Options.UseFont = true;
            this.simpleButton_DeleteSalaryHoghoghPardakhtaniSarfasl.Location = new System.Drawing.Point(12, 45);
            this.simpleButton_DeleteSalaryHoghoghPardakhtaniSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_DeleteSalaryHoghoghPardakhtaniSarfasl.Name = "simpleButton_DeleteSalaryHoghoghPardakhtaniSarfasl";
            this.simpleButton_DeleteSalaryHoghoghPardakhtaniSarfasl.Size = new System.Drawing.Size(25, 21);
            this.simpleButton_DeleteSalaryHoghoghPardakhtaniSarfasl.TabIndex = 102;
            this.simpleButton_DeleteSalaryHoghoghPardakhtaniSarfasl.Text = "X";
            this.simpleButton_DeleteSalaryHoghoghPardakhtaniSarfasl.ToolTip = "بدون سرفصل";
            this.simpleButton_DeleteSalaryHoghoghPardakhtaniSarfasl.Click += new System.EventHandler(this.simpleButton_DeleteSalaryHoghoghPardakhtaniSarfasl_Click);
            // 
            // simpleButton_DeleteSalaryHagheOzviyateSandoghSarfasl
            // 
            this.simpleButton_DeleteSalaryHagheOzviyateSandoghSarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_DeleteSalaryHagheOzviyateSandoghSarfasl.Appearance.Options.UseFont = true;
            this.simpleButton_DeleteSalaryHagheOzviyateSandoghSarfasl.Location = new System.Drawing.Point(12, 22);
            this.simpleButton_DeleteSalaryHagheOzviyateSandoghSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_DeleteSalaryHagheOzviyateSandoghSarfasl.Name = "simpleButton_DeleteSalaryHagheOzviyateSandoghSarfasl";
            this.simpleButton_DeleteSalaryHagheOzviyateSandoghSarfasl.Size = new System.Drawing.Size(25, 21);
            this.simpleButton_DeleteSalaryHagheOzviyateSandoghSarfasl.TabIndex = 101;
            this.simpleButton_DeleteSalaryHagheOzviyateSandoghSarfasl.Text = "X";
            this.simpleButton_DeleteSalaryHagheOzviyateSandoghSarfasl.ToolTip = "بدون سرفصل";
            this.simpleButton_DeleteSalaryHagheOzviyateSandoghSarfasl.Click += new System.EventHandler(this.simpleButton_DeleteSalaryHagheOzviyateSandoghSarfasl_Click);
            // 
            // textEdit_SalarySayer3SarfaslCode
            // 
            this.textEdit_SalarySayer3SarfaslCode.Location = new System.Drawing.Point(43, 160);
            this.textEdit_SalarySayer3SarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalarySayer3SarfaslCode.Name = "textEdit_SalarySayer3SarfaslCode";
            this.textEdit_SalarySayer3SarfaslCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SalarySayer3SarfaslCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalarySayer3SarfaslCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalarySayer3SarfaslCode.Properties.ReadOnly = true;
            this.textEdit_SalarySayer3SarfaslCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SalarySayer3SarfaslCode.Size = new System.Drawing.Size(130, 20);
            this.textEdit_SalarySayer3SarfaslCode.TabIndex = 93;
            // 
            // simpleButton_SalarySayer3Sarfasl
            // 
            this.simpleButton_SalarySayer3Sarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SalarySayer3Sarfasl.Appearance.Options.UseFont = true;
            this.simpleButton_SalarySayer3Sarfasl.Location = new System.Drawing.Point(176, 161);
            this.simpleButton_SalarySayer3Sarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SalarySayer3Sarfasl.Name = "simpleButton_SalarySayer3Sarfasl";
            this.simpleButton_SalarySayer3Sarfasl.Size = new System.Drawing.Size(25, 19);
            this.simpleButton_SalarySayer3Sarfasl.TabIndex = 90;
            this.simpleButton_SalarySayer3Sarfasl.Text = "...";
            this.simpleButton_SalarySayer3Sarfasl.Click += new System.EventHandler(this.simpleButton_SalarySayer3Sarfasl_Click);
            // 
            // textEdit_SalarySayer3SarfaslName
            // 
            this.textEdit_SalarySayer3SarfaslName.Location = new System.Drawing.Point(206, 160);
            this.textEdit_SalarySayer3SarfaslName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalarySayer3SarfaslName.Name = "textEdit_SalarySayer3SarfaslName";
            this.textEdit_SalarySayer3SarfaslName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SalarySayer3SarfaslName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalarySayer3SarfaslName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalarySayer3SarfaslName.Properties.ReadOnly = true;
            this.textEdit_SalarySayer3SarfaslName.Size = new System.Drawing.Size(219, 20);
            this.textEdit_SalarySayer3SarfaslName.TabIndex = 92;
            // 
            // labelControl_SalarySayer3Sarfasl
            // 
            this.labelControl_SalarySayer3Sarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SalarySayer3Sarfasl.Appearance.Options.UseFont = true;
            this.labelControl_SalarySayer3Sarfasl.Location = new System.Drawing.Point(438, 164);
            this.labelControl_SalarySayer3Sarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SalarySayer3Sarfasl.Name = "labelControl_SalarySayer3Sarfasl";
            this.labelControl_SalarySayer3Sarfasl.Size = new System.Drawing.Size(38, 13);
            this.labelControl_SalarySayer3Sarfasl.TabIndex = 91;
            this.labelControl_SalarySayer3Sarfasl.Text = "سایر 3 :";
            // 
            // textEdit_SalarySayer2SarfaslCode
            // 
            this.textEdit_SalarySayer2SarfaslCode.Location = new System.Drawing.Point(43, 137);
            this.textEdit_SalarySayer2SarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalarySayer2SarfaslCode.Name = "textEdit_SalarySayer2SarfaslCode";
            this.textEdit_SalarySayer2SarfaslCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SalarySayer2SarfaslCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalarySayer2SarfaslCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalarySayer2SarfaslCode.Properties.ReadOnly = true;
            this.textEdit_SalarySayer2SarfaslCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SalarySayer2SarfaslCode.Size = new System.Drawing.Size(130, 20);
            this.textEdit_SalarySayer2SarfaslCode.TabIndex = 89;
            // 
            // simpleButton_SalarySayer2Sarfasl
            // 
            this.simpleButton_SalarySayer2Sarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SalarySayer2Sarfasl.Appearance.Options.UseFont = true;
            this.simpleButton_SalarySayer2Sarfasl.Location = new System.Drawing.Point(176, 138);
            this.simpleButton_SalarySayer2Sarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SalarySayer2Sarfasl.Name = "simpleButton_SalarySayer2Sarfasl";
            this.simpleButton_SalarySayer2Sarfasl.Size = new System.Drawing.Size(25, 19);
            this.simpleButton_SalarySayer2Sarfasl.TabIndex = 86;
            this.simpleButton_SalarySayer2Sarfasl.Text = "...";
            this.simpleButton_SalarySayer2Sarfasl.Click += new System.EventHandler(this.simpleButton_SalarySayer2Sarfasl_Click);
            // 
            // textEdit_SalarySayer2SarfaslName
            // 
            this.textEdit_SalarySayer2SarfaslName.Location = new System.Drawing.Point(206, 137);
            this.textEdit_SalarySayer2SarfaslName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalarySayer2SarfaslName.Name = "textEdit_SalarySayer2SarfaslName";
            this.textEdit_SalarySayer2SarfaslName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SalarySayer2SarfaslName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalarySayer2SarfaslName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalarySayer2SarfaslName.Properties.ReadOnly = true;
            this.textEdit_SalarySayer2SarfaslName.Size = new System.Drawing.Size(219, 20);
            this.textEdit_SalarySayer2SarfaslName.TabIndex = 88;
            // 
            // labelControl_SalarySayer2Sarfasl
            // 
            this.labelControl_SalarySayer2Sarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SalarySayer2Sarfasl.Appearance.Options.UseFont = true;
            this.labelControl_SalarySayer2Sarfasl.Location = new System.Drawing.Point(438, 141);
            this.labelControl_SalarySayer2Sarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SalarySayer2Sarfasl.Name = "labelControl_SalarySayer2Sarfasl";
            this.labelControl_SalarySayer2Sarfasl.Size = new System.Drawing.Size(38, 13);
            this.labelControl_SalarySayer2Sarfasl.TabIndex = 87;
            this.labelControl_SalarySayer2Sarfasl.Text = "سایر 2 :";
            // 
            // textEdit_SalarySayer1SarfaslCode
            // 
            this.textEdit_SalarySayer1SarfaslCode.Location = new System.Drawing.Point(43, 114);
            this.textEdit_SalarySayer1SarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalarySayer1SarfaslCode.Name = "textEdit_SalarySayer1SarfaslCode";
            this.textEdit_SalarySayer1SarfaslCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SalarySayer1SarfaslCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalarySayer1SarfaslCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalarySayer1SarfaslCode.Properties.ReadOnly = true;
            this.textEdit_SalarySayer1SarfaslCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SalarySayer1SarfaslCode.Size = new System.Drawing.Size(130, 20);
            this.textEdit_SalarySayer1SarfaslCode.TabIndex = 85;
            // 
            // simpleButton_SalarySayer1Sarfasl
            // 
            this.simpleButton_SalarySayer1Sarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SalarySayer1Sarfasl.Appearance.Options.UseFont = true;
            this.simpleButton_SalarySayer1Sarfasl.Location = new System.Drawing.Point(176, 115);
            this.simpleButton_SalarySayer1Sarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SalarySayer1Sarfasl.Name = "simpleButton_SalarySayer1Sarfasl";
            this.simpleButton_SalarySayer1Sarfasl.Size = new System.Drawing.Size(25, 19);
            this.simpleButton_SalarySayer1Sarfasl.TabIndex = 82;
            this.simpleButton_SalarySayer1Sarfasl.Text = "...";
            this.simpleButton_SalarySayer1Sarfasl.Click += new System.EventHandler(this.simpleButton_SalarySayer1Sarfasl_Click);
            // 
            // textEdit_SalarySayer1SarfaslName
            // 
            this.textEdit_SalarySayer1SarfaslName.Location = new System.Drawing.Point(206, 114);
            this.textEdit_SalarySayer1SarfaslName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalarySayer1SarfaslName.Name = "textEdit_SalarySayer1SarfaslName";
            this.textEdit_SalarySayer1SarfaslName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SalarySayer1SarfaslName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalarySayer1SarfaslName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalarySayer1SarfaslName.Properties.ReadOnly = true;
            this.textEdit_SalarySayer1SarfaslName.Size = new System.Drawing.Size(219, 20);
            this.textEdit_SalarySayer1SarfaslName.TabIndex = 84;
            // 
            // labelControl_SalarySayer1Sarfasl
            // 
            this.labelControl_SalarySayer1Sarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SalarySayer1Sarfasl.Appearance.Options.UseFont = true;
            this.labelControl_SalarySayer1Sarfasl.Location = new System.Drawing.Point(438, 118);
            this.labelControl_SalarySayer1Sarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SalarySayer1Sarfasl.Name = "labelControl_SalarySayer1Sarfasl";
            this.labelControl_SalarySayer1Sarfasl.Size = new System.Drawing.Size(38, 13);
            this.labelControl_SalarySayer1Sarfasl.TabIndex = 83;
            this.labelControl_SalarySayer1Sarfasl.Text = "سایر 1 :";
            // 
            // textEdit_SalarySanavaatSarfaslCode
            // 
            this.textEdit_SalarySanavaatSarfaslCode.Location = new System.Drawing.Point(43, 91);
            this.textEdit_SalarySanavaatSarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalarySanavaatSarfaslCode.Name = "textEdit_SalarySanavaatSarfaslCode";
            this.textEdit_SalarySanavaatSarfaslCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SalarySanavaatSarfaslCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalarySanavaatSarfaslCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalarySanavaatSarfaslCode.Properties.ReadOnly = true;
            this.textEdit_SalarySanavaatSarfaslCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SalarySanavaatSarfaslCode.Size = new System.Drawing.Size(130, 20);
            this.textEdit_SalarySanavaatSarfaslCode.TabIndex = 81;
            // 
            // simpleButton_SalarySanavaatSarfasl
            // 
            this.simpleButton_SalarySanavaatSarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SalarySanavaatSarfasl.Appearance.Options.UseFont = true;
            this.simpleButton_SalarySanavaatSarfasl.Location = new System.Drawing.Point(176, 92);
            this.simpleButton_SalarySanavaatSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SalarySanavaatSarfasl.Name = "simpleButton_SalarySanavaatSarfasl";
            this.simpleButton_SalarySanavaatSarfasl.Size = new System.Drawing.Size(25, 19);
            this.simpleButton_SalarySanavaatSarfasl.TabIndex = 78;
            this.simpleButton_SalarySanavaatSarfasl.Text = "...";
            this.simpleButton_SalarySanavaatSarfasl.Click += new System.EventHandler(this.simpleButton_SalarySanavaatSarfasl_Click);
            // 
            // textEdit_SalarySanavaatSarfaslName
            // 
            this.textEdit_SalarySanavaatSarfaslName.Location = new System.Drawing.Point(206, 91);
            this.textEdit_SalarySanavaatSarfaslName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalarySanavaatSarfaslName.Name = "textEdit_SalarySanavaatSarfaslName";
            this.textEdit_SalarySanavaatSarfaslName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SalarySanavaatSarfaslName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalarySanavaatSarfaslName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalarySanavaatSarfaslName.Properties.ReadOnly = true;
            this.textEdit_SalarySanavaatSarfaslName.Size = new System.Drawing.Size(219, 20);
            this.textEdit_SalarySanavaatSarfaslName.TabIndex = 80;
            // 
            // labelControl_SalarySanavaatSarfasl
            // 
            this.labelControl_SalarySanavaatSarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SalarySanavaatSarfasl.Appearance.Options.UseFont = true;
            this.labelControl_SalarySanavaatSarfasl.Location = new System.Drawing.Point(438, 95);
            this.labelControl_SalarySanavaatSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SalarySanavaatSarfasl.Name = "labelControl_SalarySanavaatSarfasl";
            this.labelControl_SalarySanavaatSarfasl.Size = new System.Drawing.Size(39, 13);
            this.labelControl_SalarySanavaatSarfasl.TabIndex = 79;
            this.labelControl_SalarySanavaatSarfasl.Text = "سنوات :";
            // 
            // textEdit_SalaryEydiPadashSarfaslCode
            // 
            this.textEdit_SalaryEydiPadashSarfaslCode.Location = new System.Drawing.Point(43, 68);
            this.textEdit_SalaryEydiPadashSarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalaryEydiPadashSarfaslCode.Name = "textEdit_SalaryEydiPadashSarfaslCode";
            this.textEdit_SalaryEydiPadashSarfaslCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SalaryEydiPadashSarfaslCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalaryEydiPadashSarfaslCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalaryEydiPadashSarfaslCode.Properties.ReadOnly = true;
            this.textEdit_SalaryEydiPadashSarfaslCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SalaryEydiPadashSarfaslCode.Size = new System.Drawing.Size(130, 20);
            this.textEdit_SalaryEydiPadashSarfaslCode.TabIndex = 77;
            // 
            // simpleButton_SalaryEydiPadashSarfasl
            // 
            this.simpleButton_SalaryEydiPadashSarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SalaryEydiPadashSarfasl.Appearance.Options.UseFont = true;
            this.simpleButton_SalaryEydiPadashSarfasl.Location = new System.Drawing.Point(176, 69);
            this.simpleButton_SalaryEydiPadashSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SalaryEydiPadashSarfasl.Name = "simpleButton_SalaryEydiPadashSarfasl";
            this.simpleButton_SalaryEydiPadashSarfasl.Size = new System.Drawing.Size(25, 19);
            this.simpleButton_SalaryEydiPadashSarfasl.TabIndex = 74;
            this.simpleButton_SalaryEydiPadashSarfasl.Text = "...";
            this.simpleButton_SalaryEydiPadashSarfasl.Click += new System.EventHandler(this.simpleButton_SalaryEydiPadashSarfasl_Click);
            // 
            // textEdit_SalaryEydiPadashSarfaslName
            // 
            this.textEdit_SalaryEydiPadashSarfaslName.Location = new System.Drawing.Point(206, 68);
            this.textEdit_SalaryEydiPadashSarfaslName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalaryEydiPadashSarfaslName.Name = "textEdit_SalaryEydiPadashSarfaslName";
            this.textEdit_SalaryEydiPadashSarfaslName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SalaryEydiPadashSarfaslName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalaryEydiPadashSarfaslName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalaryEydiPadashSarfaslName.Properties.ReadOnly = true;
            this.textEdit_SalaryEydiPadashSarfaslName.Size = new System.Drawing.Size(219, 20);
            this.textEdit_SalaryEydiPadashSarfaslName.TabIndex = 76;
            // 
            // labelControl_SalaryEydiPadashSarfasl
            // 
            this.labelControl_SalaryEydiPadashSarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SalaryEydiPadashSarfasl.Appearance.Options.UseFont = true;
            this.labelControl_SalaryEydiPadashSarfasl.Location = new System.Drawing.Point(438, 72);
            this.labelControl_SalaryEydiPadashSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SalaryEydiPadashSarfasl.Name = "labelControl_SalaryEydiPadashSarfasl";
            this.labelControl_SalaryEydiPadashSarfasl.Size = new System.Drawing.Size(72, 13);
            this.labelControl_SalaryEydiPadashSarfasl.TabIndex = 75;
            this.labelControl_SalaryEydiPadashSarfasl.Text = "عیدی و پاداش :";
            // 
            // textEdit_SalaryHoghoghPardakhtaniSarfaslCode
            // 
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslCode.Location = new System.Drawing.Point(43, 45);
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslCode.Name = "textEdit_SalaryHoghoghPardakhtaniSarfaslCode";
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslCode.Properties.ReadOnly = true;
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslCode.Size = new System.Drawing.Size(129, 20);
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslCode.TabIndex = 73;
            // 
            // simpleButton_SalaryHoghoghPardakhtaniSarfasl
            // 
            this.simpleButton_SalaryHoghoghPardakhtaniSarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SalaryHoghoghPardakhtaniSarfasl.Appearance.Options.UseFont = true;
            this.simpleButton_SalaryHoghoghPardakhtaniSarfasl.Location = new System.Drawing.Point(176, 46);
            this.simpleButton_SalaryHoghoghPardakhtaniSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SalaryHoghoghPardakhtaniSarfasl.Name = "simpleButton_SalaryHoghoghPardakhtaniSarfasl";
            this.simpleButton_SalaryHoghoghPardakhtaniSarfasl.Size = new System.Drawing.Size(25, 19);
            this.simpleButton_SalaryHoghoghPardakhtaniSarfasl.TabIndex = 70;
            this.simpleButton_SalaryHoghoghPardakhtaniSarfasl.Text = "...";
            this.simpleButton_SalaryHoghoghPardakhtaniSarfasl.Click += new System.EventHandler(this.simpleButton_SalaryHoghoghPardakhtaniSarfasl_Click);
            // 
            // textEdit_SalaryHoghoghPardakhtaniSarfaslName
            // 
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslName.Location = new System.Drawing.Point(206, 45);
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslName.Name = "textEdit_SalaryHoghoghPardakhtaniSarfaslName";
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslName.Properties.ReadOnly = true;
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslName.Size = new System.Drawing.Size(219, 20);
            this.textEdit_SalaryHoghoghPardakhtaniSarfaslName.TabIndex = 72;
            // 
            // labelControl_SalaryHoghoghPardakhtaniSarfasl
            // 
            this.labelControl_SalaryHoghoghPardakhtaniSarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SalaryHoghoghPardakhtaniSarfasl.Appearance.Options.UseFont = true;
            this.labelControl_SalaryHoghoghPardakhtaniSarfasl.Location = new System.Drawing.Point(438, 49);
            this.labelControl_SalaryHoghoghPardakhtaniSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SalaryHoghoghPardakhtaniSarfasl.Name = "labelControl_SalaryHoghoghPardakhtaniSarfasl";
            this.labelControl_SalaryHoghoghPardakhtaniSarfasl.Size = new System.Drawing.Size(80, 13);
            this.labelControl_SalaryHoghoghPardakhtaniSarfasl.TabIndex = 71;
            this.labelControl_SalaryHoghoghPardakhtaniSarfasl.Text = "حقوق پرداختنی :";
            // 
            // textEdit_SalaryHagheOzviyateSandoghSarfaslCode
            // 
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslCode.Location = new System.Drawing.Point(43, 22);
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslCode.Name = "textEdit_SalaryHagheOzviyateSandoghSarfaslCode";
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslCode.Properties.ReadOnly = true;
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslCode.Size = new System.Drawing.Size(129, 20);
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslCode.TabIndex = 69;
            // 
            // simpleButton_SalaryHagheOzviyateSandoghSarfasl
            // 
            this.simpleButton_SalaryHagheOzviyateSandoghSarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SalaryHagheOzviyateSandoghSarfasl.Appearance.Options.UseFont = true;
            this.simpleButton_SalaryHagheOzviyateSandoghSarfasl.Location = new System.Drawing.Point(176, 22);
            this.simpleButton_SalaryHagheOzviyateSandoghSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SalaryHagheOzviyateSandoghSarfasl.Name = "simpleButton_SalaryHagheOzviyateSandoghSarfasl";
            this.simpleButton_SalaryHagheOzviyateSandoghSarfasl.Size = new System.Drawing.Size(25, 21);
            this.simpleButton_SalaryHagheOzviyateSandoghSarfasl.TabIndex = 66;
            this.simpleButton_SalaryHagheOzviyateSandoghSarfasl.Text = "...";
            this.simpleButton_SalaryHagheOzviyateSandoghSarfasl.Click += new System.EventHandler(this.simpleButton_SalaryHagheOzviyateSandoghSarfasl_Click);
            // 
            // textEdit_SalaryHagheOzviyateSandoghSarfaslName
            // 
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslName.Location = new System.Drawing.Point(206, 22);
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslName.Name = "textEdit_SalaryHagheOzviyateSandoghSarfaslName";
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslName.Properties.ReadOnly = true;
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslName.Size = new System.Drawing.Size(219, 20);
            this.textEdit_SalaryHagheOzviyateSandoghSarfaslName.TabIndex = 68;
            // 
            // labelControl_SalaryHagheOzviyateSandoghSarfasl
            // 
            this.labelControl_SalaryHagheOzviyateSandoghSarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SalaryHagheOzviyateSandoghSarfasl.Appearance.Options.UseFont = true;
            this.labelControl_SalaryHagheOzviyateSandoghSarfasl.Location = new System.Drawing.Point(438, 26);
            this.labelControl_SalaryHagheOzviyateSandoghSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SalaryHagheOzviyateSandoghSarfasl.Name = "labelControl_SalaryHagheOzviyateSandoghSarfasl";
            this.labelControl_SalaryHagheOzviyateSandoghSarfasl.Size = new System.Drawing.Size(98, 13);
            this.labelControl_SalaryHagheOzviyateSandoghSarfasl.TabIndex = 67;
            this.labelControl_SalaryHagheOzviyateSandoghSarfasl.Text = "حق عضویت صندوق :";
            // 
            // groupControl_SalarySarfaslMortabetMahiyatBed
            // 
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_SalarySarfaslMortabetMahiyatBed.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_SalarySarfaslMortabetMahiyatBed.AppearanceCaption.Options.UseFont = true;
            this.groupControl_SalarySarfaslMortabetMahiyatBed.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_SalarySarfaslMortabetMahiyatBed.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.simpleButton_DeleteSalarySayerSarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.simpleButton_DeleteSalaryJaraem2Sarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.simpleButton_DeleteSalaryJaraem1Sarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.simpleButton_DeleteSalaryKharidSarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.simpleButton_DeleteSalaryVamSandoghSarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.simpleButton_DeleteSalaryVamSherkatSarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.simpleButton_DeleteSalaryMosaedehSarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.textEdit_SalarySayerSarfaslCode);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.simpleButton_SalarySayerSarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.textEdit_SalarySayerSarfaslName);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.labelControl_SalarySayerSarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.textEdit_SalaryJaraem2SarfaslCode);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.simpleButton_SalaryJaraem2Sarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.textEdit_SalaryJaraem2SarfaslName);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.labelControl_SalaryJaraem2Sarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.textEdit_SalaryJaraem1SarfaslCode);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.simpleButton_SalaryJaraem1Sarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.textEdit_SalaryJaraem1SarfaslName);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.labelControl_SalaryJaraem1Sarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.textEdit_SalaryKharidSarfaslCode);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.simpleButton_SalaryKharidSarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.textEdit_SalaryKharidSarfaslName);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.labelControl_SalaryKharidSarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.textEdit_SalaryVamSandoghSarfaslCode);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.simpleButton_SalaryVamSandoghSarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.textEdit_SalaryVamSandoghSarfaslName);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.labelControl_SalaryVamSandoghSarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.textEdit_SalaryVamSherkatSarfaslCode);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.simpleButton_SalaryVamSherkatSarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.textEdit_SalaryVamSherkatSarfaslName);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.labelControl_SalaryVamSherkatSarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.textEdit_SalaryMosaedehSarfaslCode);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.simpleButton_SalaryMosaedehSarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.textEdit_SalaryMosaedehSarfaslName);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Controls.Add(this.labelControl_SalaryMosaedehSarfasl);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Location = new System.Drawing.Point(241, 11);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Name = "groupControl_SalarySarfaslMortabetMahiyatBed";
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Size = new System.Drawing.Size(545, 191);
            this.groupControl_SalarySarfaslMortabetMahiyatBed.TabIndex = 67;
            this.groupControl_SalarySarfaslMortabetMahiyatBed.Text = "تنظیم سرفصلهای مرتبط - ماهیت بدهکار";
            // 
            // simpleButton_DeleteSalarySayerSarfasl
            // 
            this.simpleButton_DeleteSalarySayerSarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_DeleteSalarySayerSarfasl.Appearance.Options.UseFont = true;
            this.simpleButton_DeleteSalarySayerSarfasl.Location = new System.Drawing.Point(12, 166);
            this.simpleButton_DeleteSalarySayerSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_DeleteSalarySayerSarfasl.Name = "simpleButton_DeleteSalarySayerSarfasl";
            this.simpleButton_DeleteSalarySayerSarfasl.Size = new System.Drawing.Size(25, 21);
            this.simpleButton_DeleteSalarySayerSarfasl.TabIndex = 100;
            this.simpleButton_DeleteSalarySayerSarfasl.Text = "X";
            this.simpleButton_DeleteSalarySayerSarfasl.ToolTip = "بدون سرفصل";
            this.simpleButton_DeleteSalarySayerSarfasl.Click += new System.EventHandler(this.simpleButton_DeleteSalarySayerSarfasl_Click);
            // 
            // simpleButton_DeleteSalaryJaraem2Sarfasl
            // 
            this.simpleButton_DeleteSalaryJaraem2Sarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_DeleteSalaryJaraem2Sarfasl.Appearance.Options.UseFont = true;
            this.simpleButton_DeleteSalaryJaraem2Sarfasl.Location = new System.Drawing.Point(12, 143);
            this.simpleButton_DeleteSalaryJaraem2Sarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_DeleteSalaryJaraem2Sarfasl.Name = "simpleButton_DeleteSalaryJaraem2Sarfasl";
            this.simpleButton_DeleteSalaryJaraem2Sarfasl.Size = new System.Drawing.Size(25, 21);
            this.simpleButton_DeleteSalaryJaraem2Sarfasl.TabIndex = 99;
            this.simpleButton_DeleteSalaryJaraem2Sarfasl.Text = "X";
            this.simpleButton_DeleteSalaryJaraem2Sarfasl.ToolTip = "بدون سرفصل";
            this.simpleButton_DeleteSalaryJaraem2Sarfasl.Click += new System.EventHandler(this.simpleButton_DeleteSalaryJaraem2Sarfasl_Click);
            // 
            // simpleButton_DeleteSalaryJaraem1Sarfasl
            // 
            this.simpleButton_DeleteSalaryJaraem1Sarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_DeleteSalaryJaraem1Sarfasl.Appearance.Options.UseFont = true;
            this.simpleButton_DeleteSalaryJaraem1Sarfasl.Location = new System.Drawing.Point(12, 121);
            this.simpleButton_DeleteSalaryJaraem1Sarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_DeleteSalaryJaraem1Sarfasl.Name = "simpleButton_DeleteSalaryJaraem1Sarfasl";
            this.simpleButton_DeleteSalaryJaraem1Sarfasl.Size = new System.Drawing.Size(25, 21);
            this.simpleButton_DeleteSalaryJaraem1Sarfasl.TabIndex = 98;
            this.simpleButton_DeleteSalaryJaraem1Sarfasl.Text = "X";
            this.simpleButton_DeleteSalaryJaraem1Sarfasl.ToolTip = "بدون سرفصل";
            this.simpleButton_DeleteSalaryJaraem1Sarfasl.Click += new System.EventHandler(this.simpleButton_DeleteSalaryJaraem1Sarfasl_Click);
            // 
            // simpleButton_DeleteSalaryKharidSarfasl
            // 
            this.simpleButton_DeleteSalaryKharidSarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_DeleteSalaryKharidSarfasl.Appearance.Options.UseFont = true;
            this.simpleButton_DeleteSalaryKharidSarfasl.Location = new System.Drawing.Point(12, 99);
            this.simpleButton_DeleteSalaryKharidSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_DeleteSalaryKharidSarfasl.Name = "simpleButton_DeleteSalaryKharidSarfasl";
            this.simpleButton_DeleteSalaryKharidSarfasl.Size = new System.Drawing.Size(25, 21);
            this.simpleButton_DeleteSalaryKharidSarfasl.TabIndex = 97;
            this.simpleButton_DeleteSalaryKharidSarfasl.Text = "X";
            this.simpleButton_DeleteSalaryKharidSarfasl.ToolTip = "بدون سرفصل";
            this.simpleButton_DeleteSalaryKharidSarfasl.Click += new System.EventHandler(this.simpleButton_DeleteSalaryKharidSarfasl_Click);
            // 
            // simpleButton_DeleteSalaryVamSandoghSarfasl
            // 
            this.simpleButton_DeleteSalaryVamSandoghSarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_DeleteSalaryVamSandoghSarfasl.Appearance.Options.UseFont = true;
            this.simpleButton_DeleteSalaryVamSandoghSarfasl.Location = new System.Drawing.Point(12, 76);
            this.simpleButton_DeleteSalaryVamSandoghSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_DeleteSalaryVamSandoghSarfasl.Name = "simpleButton_DeleteSalaryVamSandoghSarfasl";
            this.simpleButton_DeleteSalaryVamSandoghSarfasl.Size = new System.Drawing.Size(25, 21);
            this.simpleButton_DeleteSalaryVamSandoghSarfasl.TabIndex = 96;
            this.simpleButton_DeleteSalaryVamSandoghSarfasl.Text = "X";
            this.simpleButton_DeleteSalaryVamSandoghSarfasl.ToolTip = "بدون سرفصل";
            this.simpleButton_DeleteSalaryVamSandoghSarfasl.Click += new System.EventHandler(this.simpleButton_DeleteSalaryVamSandoghSarfasl_Click);
            // 
            // simpleButton_DeleteSalaryVamSherkatSarfasl
            // 
            this.simpleButton_DeleteSalaryVamSherkatSarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_DeleteSalaryVamSherkatSarfasl.Appearance.Options.UseFont = true;
            this.simpleButton_DeleteSalaryVamSherkatSarfasl.Location = new System.Drawing.Point(12, 52);
            this.simpleButton_DeleteSalaryVamSherkatSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_DeleteSalaryVamSherkatSarfasl.Name = "simpleButton_DeleteSalaryVamSherkatSarfasl";
            this.simpleButton_DeleteSalaryVamSherkatSarfasl.Size = new System.Drawing.Size(25, 21);
            this.simpleButton_DeleteSalaryVamSherkatSarfasl.TabIndex = 95;
            this.simpleButton_DeleteSalaryVamSherkatSarfasl.Text = "X";
            this.simpleButton_DeleteSalaryVamSherkatSarfasl.ToolTip = "بدون سرفصل";
            this.simpleButton_DeleteSalaryVamSherkatSarfasl.Click += new System.EventHandler(this.simpleButton_DeleteSalaryVamSherkatSarfasl_Click);
            // 
            // simpleButton_DeleteSalaryMosaedehSarfasl
            // 
            this.simpleButton_DeleteSalaryMosaedehSarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_DeleteSalaryMosaedehSarfasl.Appearance.Options.UseFont = true;
            this.simpleButton_DeleteSalaryMosaedehSarfasl.Location = new System.Drawing.Point(12, 29);
            this.simpleButton_DeleteSalaryMosaedehSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_DeleteSalaryMosaedehSarfasl.Name = "simpleButton_DeleteSalaryMosaedehSarfasl";
            this.simpleButton_DeleteSalaryMosaedehSarfasl.Size = new System.Drawing.Size(25, 21);
            this.simpleButton_DeleteSalaryMosaedehSarfasl.TabIndex = 94;
            this.simpleButton_DeleteSalaryMosaedehSarfasl.Text = "X";
            this.simpleButton_DeleteSalaryMosaedehSarfasl.ToolTip = "بدون سرفصل";
            this.simpleButton_DeleteSalaryMosaedehSarfasl.Click += new System.EventHandler(this.simpleButton_DeleteSalaryMosaedehSarfasl_Click);
            // 
            // textEdit_SalarySayerSarfaslCode
            // 
            this.textEdit_SalarySayerSarfaslCode.Location = new System.Drawing.Point(43, 166);
            this.textEdit_SalarySayerSarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalarySayerSarfaslCode.Name = "textEdit_SalarySayerSarfaslCode";
            this.textEdit_SalarySayerSarfaslCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SalarySayerSarfaslCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
