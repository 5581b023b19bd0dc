using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.Utils;


namespace Welvevik.WinUI.Forms
{
    public partial class CustomersForm : MyNavigatedBasedForm
    {
        private void InitializeAddressAndContact()
        {
            textEdit_TafziliCodeBed.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TafziliCodeBed.Properties.MaxLength = 4;
            this.textEdit_TafziliCodeBed.Size = new System.Drawing.Size(70, 20);
            this.textEdit_TafziliCodeBed.TabIndex = 42;
            this.textEdit_TafziliCodeBed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_TafziliCodeBed_KeyPress);
            // 
            // textEdit_MoienCodeBed
            // 
            this.textEdit_MoienCodeBed.Location = new System.Drawing.Point(106, 49);
            this.textEdit_MoienCodeBed.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_MoienCodeBed.MenuManager = this.barManager1;
            this.textEdit_MoienCodeBed.Name = "textEdit_MoienCodeBed";
            this.textEdit_MoienCodeBed.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MoienCodeBed.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_MoienCodeBed.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MoienCodeBed.Properties.MaxLength = 4;
            this.textEdit_MoienCodeBed.Size = new System.Drawing.Size(70, 20);
            this.textEdit_MoienCodeBed.TabIndex = 42;
            this.textEdit_MoienCodeBed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MoienCodeBed_KeyPress);
            // 
            // labelControl_MoienCodeBedTXT
            // 
            this.labelControl_MoienCodeBedTXT.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MoienCodeBedTXT.Appearance.Options.UseFont = true;
            this.labelControl_MoienCodeBedTXT.Location = new System.Drawing.Point(189, 30);
            this.labelControl_MoienCodeBedTXT.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_MoienCodeBedTXT.Name = "labelControl_MoienCodeBedTXT";
            this.labelControl_MoienCodeBedTXT.Size = new System.Drawing.Size(63, 13);
            this.labelControl_MoienCodeBedTXT.TabIndex = 43;
            this.labelControl_MoienCodeBedTXT.Text = "انتخاب معین :";
            // 
            // lookUpEdit_MoienBed
            // 
            this.lookUpEdit_MoienBed.Location = new System.Drawing.Point(3, 27);
            this.lookUpEdit_MoienBed.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_MoienBed.MenuManager = this.barManager1;
            this.lookUpEdit_MoienBed.Name = "lookUpEdit_MoienBed";
            this.lookUpEdit_MoienBed.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_MoienBed.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_MoienBed.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_MoienBed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MoienBed.Properties.NullText = "[مقدار ویرایشی تهی است]";
            this.lookUpEdit_MoienBed.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_MoienBed.Size = new System.Drawing.Size(174, 20);
            this.lookUpEdit_MoienBed.TabIndex = 42;
            this.lookUpEdit_MoienBed.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MoienBed_QueryPopUp);
            this.lookUpEdit_MoienBed.EditValueChanged += new System.EventHandler(this.lookUpEdit_MoienBed_EditValueChanged);
            // 
            // labelControl_TafziliCodeBedTXT
            // 
            this.labelControl_TafziliCodeBedTXT.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_TafziliCodeBedTXT.Appearance.Options.UseFont = true;
            this.labelControl_TafziliCodeBedTXT.Location = new System.Drawing.Point(189, 73);
            this.labelControl_TafziliCodeBedTXT.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_TafziliCodeBedTXT.Name = "labelControl_TafziliCodeBedTXT";
            this.labelControl_TafziliCodeBedTXT.Size = new System.Drawing.Size(58, 13);
            this.labelControl_TafziliCodeBedTXT.TabIndex = 43;
            this.labelControl_TafziliCodeBedTXT.Text = "کد تفضیلی :";
            // 
            // simpleButton_Region
            // 
            this.simpleButton_Region.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Region.Appearance.Options.UseFont = true;
            this.simpleButton_Region.Location = new System.Drawing.Point(145, 6);
            this.simpleButton_Region.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_Region.Name = "simpleButton_Region";
            this.simpleButton_Region.Size = new System.Drawing.Size(19, 20);
            this.simpleButton_Region.TabIndex = 75;
            this.simpleButton_Region.Text = "...";
            this.simpleButton_Region.Click += new System.EventHandler(this.simpleButton_Region_Click);
            // 
            // pictureEdit_Picture
            // 
            this.pictureEdit_Picture.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit_Picture.Location = new System.Drawing.Point(5, 8);
            this.pictureEdit_Picture.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.pictureEdit_Picture.MenuManager = this.barManager1;
            this.pictureEdit_Picture.Name = "pictureEdit_Picture";
            this.pictureEdit_Picture.Wellenia_ActivePlusMultiKeys = false;
            this.pictureEdit_Picture.Properties.Caption.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.pictureEdit_Picture.Properties.Caption.Text = "عکس طرف حساب";
            this.pictureEdit_Picture.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit_Picture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit_Picture.Size = new System.Drawing.Size(134, 143);
            this.pictureEdit_Picture.TabIndex = 42;
            this.pictureEdit_Picture.DoubleClick += new System.EventHandler(this.pictureEdit1_DoubleClick);
            // 
            // textEdit_ConnectCustMobile
            // 
            this.textEdit_ConnectCustMobile.EnterMoveNextControl = true;
            this.textEdit_ConnectCustMobile.Location = new System.Drawing.Point(6, 245);
            this.textEdit_ConnectCustMobile.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_ConnectCustMobile.MenuManager = this.barManager1;
            this.textEdit_ConnectCustMobile.Name = "textEdit_ConnectCustMobile";
            this.textEdit_ConnectCustMobile.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ConnectCustMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_ConnectCustMobile.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ConnectCustMobile.Properties.MaxLength = 20;
            this.textEdit_ConnectCustMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ConnectCustMobile.Size = new System.Drawing.Size(94, 20);
            this.textEdit_ConnectCustMobile.TabIndex = 20;
            // 
            // labelControl_ConnectCustMobile
            // 
            this.labelControl_ConnectCustMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ConnectCustMobile.Appearance.Options.UseFont = true;
            this.labelControl_ConnectCustMobile.Location = new System.Drawing.Point(105, 248);
            this.labelControl_ConnectCustMobile.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_ConnectCustMobile.Name = "labelControl_ConnectCustMobile";
            this.labelControl_ConnectCustMobile.Size = new System.Drawing.Size(35, 13);
            this.labelControl_ConnectCustMobile.TabIndex = 40;
            this.labelControl_ConnectCustMobile.Text = "همراه :";
            // 
            // textEdit_ConnectCustTel
            // 
            this.textEdit_ConnectCustTel.EnterMoveNextControl = true;
            this.textEdit_ConnectCustTel.Location = new System.Drawing.Point(146, 245);
            this.textEdit_ConnectCustTel.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_ConnectCustTel.MenuManager = this.barManager1;
            this.textEdit_ConnectCustTel.Name = "textEdit_ConnectCustTel";
            this.textEdit_ConnectCustTel.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ConnectCustTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_ConnectCustTel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ConnectCustTel.Properties.MaxLength = 20;
            this.textEdit_ConnectCustTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ConnectCustTel.Size = new System.Drawing.Size(109, 20);
            this.textEdit_ConnectCustTel.TabIndex = 19;
            // 
            // labelControl_ConnectCustTel
            // 
            this.labelControl_ConnectCustTel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ConnectCustTel.Appearance.Options.UseFont = true;
            this.labelControl_ConnectCustTel.Location = new System.Drawing.Point(263, 248);
            this.labelControl_ConnectCustTel.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_ConnectCustTel.Name = "labelControl_ConnectCustTel";
            this.labelControl_ConnectCustTel.Size = new System.Drawing.Size(28, 13);
            this.labelControl_ConnectCustTel.TabIndex = 38;
            this.labelControl_ConnectCustTel.Text = "تلفن :";
            // 
            // textEdit_ConnectCustName
            // 
            this.textEdit_ConnectCustName.EnterMoveNextControl = true;
            this.textEdit_ConnectCustName.Location = new System.Drawing.Point(314, 245);
            this.textEdit_ConnectCustName.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_ConnectCustName.MenuManager = this.barManager1;
            this.textEdit_ConnectCustName.Name = "textEdit_ConnectCustName";
            this.textEdit_ConnectCustName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ConnectCustName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_ConnectCustName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ConnectCustName.Properties.MaxLength = 50;
            this.textEdit_ConnectCustName.Size = new System.Drawing.Size(131, 20);
            this.textEdit_ConnectCustName.TabIndex = 18;
            // 
            // labelControl_ConnectCustName
            // 
            this.labelControl_ConnectCustName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ConnectCustName.Appearance.Options.UseFont = true;
            this.labelControl_ConnectCustName.Location = new System.Drawing.Point(450, 248);
            this.labelControl_ConnectCustName.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_ConnectCustName.Name = "labelControl_ConnectCustName";
            this.labelControl_ConnectCustName.Size = new System.Drawing.Size(74, 13);
            this.labelControl_ConnectCustName.TabIndex = 36;
            this.labelControl_ConnectCustName.Text = "نام طرف تماس :";
            this.labelControl_ConnectCustName.Click += new System.EventHandler(this.labelControl19_Click);
            // 
            // lookUpEdit_City
            // 
            this.lookUpEdit_City.EnterMoveNextControl = true;
            this.lookUpEdit_City.Location = new System.Drawing.Point(124, 222);
            this.lookUpEdit_City.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_City.MenuManager = this.barManager1;
            this.lookUpEdit_City.Name = "lookUpEdit_City";
            this.lookUpEdit_City.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_City.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_City.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_City.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_City.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_City.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_City.Properties.NullText = "[مقدار ویرایشی تهی است]";
            this.lookUpEdit_City.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_City.Size = new System.Drawing.Size(131, 20);
            this.lookUpEdit_City.TabIndex = 17;
            this.lookUpEdit_City.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_City_QueryPopUp);
            // 
            // lookUpEdit_State
            // 
            this.lookUpEdit_State.EnterMoveNextControl = true;
            this.lookUpEdit_State.Location = new System.Drawing.Point(314, 222);
            this.lookUpEdit_State.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_State.MenuManager = this.barManager1;
            this.lookUpEdit_State.Name = "lookUpEdit_State";
            this.lookUpEdit_State.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_State.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_State.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_State.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_State.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_State.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_State.Properties.NullText = "[مقدار ویرایشی تهی است]";
            this.lookUpEdit_State.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_State.Size = new System.Drawing.Size(131, 20);
            this.lookUpEdit_State.TabIndex = 16;
            this.lookUpEdit_State.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_State_QueryPopUp);
            this.lookUpEdit_State.EditValueChanged += new System.EventHandler(this.lookUpEdit_State_EditValueChanged);
            // 
            // labelControl_City
            // 
            this.labelControl_City.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_City.Appearance.Options.UseFont = true;
            this.labelControl_City.Location = new System.Drawing.Point(261, 225);
            this.labelControl_City.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_City.Name = "labelControl_City";
            this.labelControl_City.Size = new System.Drawing.Size(29, 13);
            this.labelControl_City.TabIndex = 33;
            this.labelControl_City.Text = "شهر :";
            // 
            // labelControl_State
            // 
            this.labelControl_State.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_State.Appearance.Options.UseFont = true;
            this.labelControl_State.Location = new System.Drawing.Point(450, 226);
            this.labelControl_State.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_State.Name = "labelControl_State";
            this.labelControl_State.Size = new System.Drawing.Size(35, 13);
            this.labelControl_State.TabIndex = 32;
            this.labelControl_State.Text = "استان :";
            // 
            // labelControl_Address
            // 
            this.labelControl_Address.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Address.Appearance.Options.UseFont = true;
            this.labelControl_Address.Location = new System.Drawing.Point(450, 199);
            this.labelControl_Address.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_Address.Name = "labelControl_Address";
            this.labelControl_Address.Size = new System.Drawing.Size(32, 13);
            this.labelControl_Address.TabIndex = 31;
            this.labelControl_Address.Text = "آدرس :";
            // 
            // textEdit_Address
            // 
            this.textEdit_Address.EnterMoveNextControl = true;
            this.textEdit_Address.Location = new System.Drawing.Point(5, 198);
            this.textEdit_Address.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_Address.MenuManager = this.barManager1;
            this.textEdit_Address.Name = "textEdit_Address";
            this.textEdit_Address.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Address.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Address.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Address.Properties.MaxLength = 500;
            this.textEdit_Address.Size = new System.Drawing.Size(439, 20);
            this.textEdit_Address.TabIndex = 15;
            // 
            // labelControl_WebSite
            // 
            this.labelControl_WebSite.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_WebSite.Appearance.Options.UseFont = true;
            this.labelControl_WebSite.Location = new System.Drawing.Point(263, 177);
            this.labelControl_WebSite.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_WebSite.Name = "labelControl_WebSite";
            this.labelControl_WebSite.Size = new System.Drawing.Size(51, 13);
            this.labelControl_WebSite.TabIndex = 29;
            this.labelControl_WebSite.Text = "وب سایت :";
            // 
            // textEdit_WebSite
            // 
            this.textEdit_WebSite.EnterMoveNextControl = true;
            this.textEdit_WebSite.Location = new System.Drawing.Point(6, 174);
            this.textEdit_WebSite.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_WebSite.MenuManager = this.barManager1;
            this.textEdit_WebSite.Name = "textEdit_WebSite";
            this.textEdit_WebSite.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_WebSite.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_WebSite.Properties.Appearance.Options.UseFont = true;
            this.textEdit_WebSite.Properties.MaxLength = 50;
            this.textEdit_WebSite.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_WebSite.Size = new System.Drawing.Size(250, 20);
            this.textEdit_WebSite.TabIndex = 14;
            // 
            // labelControl_Email
            // 
            this.labelControl_Email.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Email.Appearance.Options.UseFont = true;
            this.labelControl_Email.Location = new System.Drawing.Point(263, 153);
            this.labelControl_Email.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_Email.Name = "labelControl_Email";
            this.labelControl_Email.Size = new System.Drawing.Size(32, 13);
            this.labelControl_Email.TabIndex = 27;
            this.labelControl_Email.Text = "ایمیل :";
            // 
            // textEdit_Email
            // 
            this.textEdit_Email.EnterMoveNextControl = true;
            this.textEdit_Email.Location = new System.Drawing.Point(146, 150);
            this.textEdit_Email.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_Email.MenuManager = this.barManager1;
            this.textEdit_Email.Name = "textEdit_Email";
            this.textEdit_Email.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Email.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Email.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Email.Properties.MaxLength = 50;
            this.textEdit_Email.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Email.Size = new System.Drawing.Size(110, 20);
            this.textEdit_Email.TabIndex = 13;
            this.textEdit_Email.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Email_Validating);
            // 
            // labelControl_OfficeMobile
            // 
            this.labelControl_OfficeMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_OfficeMobile.Appearance.Options.UseFont = true;
            this.labelControl_OfficeMobile.Location = new System.Drawing.Point(263, 129);
            this.labelControl_OfficeMobile.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_OfficeMobile.Name = "labelControl_OfficeMobile";
            this.labelControl_OfficeMobile.Size = new System.Drawing.Size(35, 13);
            this.labelControl_OfficeMobile.TabIndex = 25;
            this.labelControl_OfficeMobile.Text = "موبایل :";
            // 
            // textEdit_OfficeMobile
            // 
            this.textEdit_OfficeMobile.EnterMoveNextControl = true;
            this.textEdit_OfficeMobile.Location = new System.Drawing.Point(146, 126);
            this.textEdit_OfficeMobile.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_OfficeMobile.MenuManager = this.barManager1;
            this.textEdit_OfficeMobile.Name = "textEdit_OfficeMobile";
            this.textEdit_OfficeMobile.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OfficeMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_OfficeMobile.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OfficeMobile.Properties.MaxLength = 20;
            this.textEdit_OfficeMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OfficeMobile.Size = new System.Drawing.Size(110, 20);
            this.textEdit_OfficeMobile.TabIndex = 12;
            // 
            // labelControl_FaxNo
            // 
            this.labelControl_FaxNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FaxNo.Appearance.Options.UseFont = true;
            this.labelControl_FaxNo.Location = new System.Drawing.Point(263, 104);
            this.labelControl_FaxNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_FaxNo.Name = "labelControl_FaxNo";
            this.labelControl_FaxNo.Size = new System.Drawing.Size(32, 13);
            this.labelControl_FaxNo.TabIndex = 23;
            this.labelControl_FaxNo.Text = "فکس :";
            // 
            // textEdit_FaxNo
            // 
            this.textEdit_FaxNo.EnterMoveNextControl = true;
            this.textEdit_FaxNo.Location = new System.Drawing.Point(146, 102);
            this.textEdit_FaxNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_FaxNo.MenuManager = this.barManager1;
            this.textEdit_FaxNo.Name = "textEdit_FaxNo";
            this.textEdit_FaxNo.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_FaxNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FaxNo.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FaxNo.Properties.MaxLength = 20;
            this.textEdit_FaxNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FaxNo.Size = new System.Drawing.Size(110, 20);
            this.textEdit_FaxNo.TabIndex = 11;
            // 
            // labelControl_OfficeTel
            // 
            this.labelControl_OfficeTel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_OfficeTel.Appearance.Options.UseFont = true;
            this.labelControl_OfficeTel.Location = new System.Drawing.Point(263, 81);
            this.labelControl_OfficeTel.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_OfficeTel.Name = "labelControl_OfficeTel";
            this.labelControl_OfficeTel.Size = new System.Drawing.Size(28, 13);
            this.labelControl_OfficeTel.TabIndex = 21;
            this.labelControl_OfficeTel.Text = "تلفن :";
            // 
            // textEdit_OfficeTel
            // 
            this.textEdit_OfficeTel.EnterMoveNextControl = true;
            this.textEdit_OfficeTel.Location = new System.Drawing.Point(146, 78);
            this.textEdit_OfficeTel.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_OfficeTel.MenuManager = this.barManager1;
            this.textEdit_OfficeTel.Name = "textEdit_OfficeTel";
            this.textEdit_OfficeTel.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OfficeTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_OfficeTel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OfficeTel.Properties.MaxLength = 20;
            this.textEdit_OfficeTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OfficeTel.Size = new System.Drawing.Size(110, 20);
            this.textEdit_OfficeTel.TabIndex = 10;
            // 
            // labelControl_NationCode
            // 
            this.labelControl_NationCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NationCode.Appearance.Options.UseFont = true;
            this.labelControl_NationCode.Location = new System.Drawing.Point(263, 56);
            this.labelControl_NationCode.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_NationCode.Name = "labelControl_NationCode";
            this.labelControl_NationCode.Size = new System.Drawing.Size(42, 13);
            this.labelControl_NationCode.TabIndex = 19;
            this.labelControl_NationCode.Text = "کد ملی :";
            // 
            // textEdit_NationCode
            // 
            this.textEdit_NationCode.EnterMoveNextControl = true;
            this.textEdit_NationCode.Location = new System.Drawing.Point(146, 54);
            this.textEdit_NationCode.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_NationCode.MenuManager = this.barManager1;
            this.textEdit_NationCode.Name = "textEdit_NationCode";
            this.textEdit_NationCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_NationCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_NationCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_NationCode.Properties.MaxLength = 11;
            this.textEdit_NationCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_NationCode.Size = new System.Drawing.Size(110, 20);
            this.textEdit_NationCode.TabIndex = 9;
            // 
            // labelControl_CodePosti
            // 
            this.labelControl_CodePosti.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CodePosti.Appearance.Options.UseFont = true;
            this.labelControl_CodePosti.Location = new System.Drawing.Point(261, 32);
            this.labelControl_CodePosti.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_CodePosti.Name = "labelControl_CodePosti";
            this.labelControl_CodePosti.Size = new System.Drawing.Size(51, 13);
            this.labelControl_CodePosti.TabIndex = 17;
            this.labelControl_CodePosti.Text = "کد پستی :";
            // 
            // lookUpEdit_Region
            // 
            this.lookUpEdit_Region.EnterMoveNextControl = true;
            this.lookUpEdit_Region.Location = new System.Drawing.Point(170, 6);
            this.lookUpEdit_Region.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_Region.MenuManager = this.barManager1;
            this.lookUpEdit_Region.Name = "lookUpEdit_Region";
            this.lookUpEdit_Region.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Region.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Region.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Region.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Region.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Region.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Region.Properties.NullText = "[مقدار ویرایشی تهی است]";
            this.lookUpEdit_Region.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Region.Size = new System.Drawing.Size(85, 20);
            this.lookUpEdit_Region.TabIndex = 7;
            this.lookUpEdit_Region.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Region_QueryPopUp);
            // 
            // labelControl_Region
            // 
            this.labelControl_Region.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Region.Appearance.Options.UseFont = true;
            this.labelControl_Region.Location = new System.Drawing.Point(261, 8);
            this.labelControl_Region.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_Region.Name = "labelControl_Region";
            this.labelControl_Region.Size = new System.Drawing.Size(37, 13);
            this.labelControl_Region.TabIndex = 15;
            this.labelControl_Region.Text = "منطقه :";
            // 
            // dateEdit_ContactDate
            // 
            this.dateEdit_ContactDate.EditValue = null;
            this.dateEdit_ContactDate.EnterMoveNextControl = true;
            this.dateEdit_ContactDate.Location = new System.Drawing.Point(374, 126);
            this.dateEdit_ContactDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.dateEdit_ContactDate.MenuManager = this.barManager1;
            this.dateEdit_ContactDate.Name = "dateEdit_ContactDate";
            this.dateEdit_ContactDate.Wellenia_ActivePlusMultiKeys = false;
            this.dateEdit_ContactDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_ContactDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_ContactDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ContactDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ContactDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_ContactDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ContactDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_ContactDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ContactDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_ContactDate.Properties.Wellenia_CheckDateOnLeave = false;
            this.dateEdit_ContactDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = false;
            this.dateEdit_ContactDate.Size = new System.Drawing.Size(70, 20);
            this.dateEdit_ContactDate.TabIndex = 5;
            // 
            // labelControl_Job
            // 
            this.labelControl_Job.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Job.Appearance.Options.UseFont = true;
            this.labelControl_Job.Location = new System.Drawing.Point(450, 152);
            this.labelControl_Job.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_Job.Name = "labelControl_Job";
            this.labelControl_Job.Size = new System.Drawing.Size(32, 13);
            this.labelControl_Job.TabIndex = 13;
            this.labelControl_Job.Text = "شغل :";
            // 
            // textEdit_Job
            // 
            this.textEdit_Job.EnterMoveNextControl = true;
            this.textEdit_Job.Location = new System.Drawing.Point(314, 150);
            this.textEdit_Job.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_Job.MenuManager = this.barManager1;
            this.textEdit_Job.Name = "textEdit_Job";
            this.textEdit_Job.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Job.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Job.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Job.Properties.MaxLength = 100;
            this.textEdit_Job.Size = new System.Drawing.Size(131, 20);
            this.textEdit_Job.TabIndex = 6;
            // 
            // labelControl_ContactDate
            // 
            this.labelControl_ContactDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ContactDate.Appearance.Options.UseFont = true;
            this.labelControl_ContactDate.Location = new System.Drawing.Point(450, 128);
            this.labelControl_ContactDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_ContactDate.Name = "labelControl_ContactDate";
            this.labelControl_ContactDate.Size = new System.Drawing.Size(48, 13);
            this.labelControl_ContactDate.TabIndex = 11;
            this.labelControl_ContactDate.Text = "تاریخ ثبت :";
            // 
            // textEdit_CodePosti
            // 
            this.textEdit_CodePosti.EnterMoveNextControl = true;
            this.textEdit_CodePosti.Location = new System.Drawing.Point(146, 30);
            this.textEdit_CodePosti.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_CodePosti.MenuManager = this.barManager1;
            this.textEdit_CodePosti.Name = "textEdit_CodePosti";
            this.textEdit_CodePosti.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CodePosti.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CodePosti.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CodePosti.Properties.MaxLength = 15;
            this.textEdit_CodePosti.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CodePosti.Size = new System.Drawing.Size(109, 20);
            this.textEdit_CodePosti.TabIndex = 8;
            // 
            // labelControl_EconomicCode
            // 
            this.labelControl_EconomicCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_EconomicCode.Appearance.Options.UseFont = true;
            this.labelControl_EconomicCode.Location = new System.Drawing.Point(450, 104);
            this.labelControl_EconomicCode.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_EconomicCode.Name = "labelControl_EconomicCode";
            this.labelControl_EconomicCode.Size = new System.Drawing.Size(60, 13);
            this.labelControl_EconomicCode.TabIndex = 9;
            this.labelControl_EconomicCode.Text = "کد اقتصادی :";
            // 
            // textEdit_EconomicCode
            // 
            this.textEdit_EconomicCode.EnterMoveNextControl = true;
            this.textEdit_EconomicCode.Location = new System.Drawing.Point(314, 102);
            this.textEdit_EconomicCode.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_EconomicCode.MenuManager = this.barManager1;
            this.textEdit_EconomicCode.Name = "textEdit_EconomicCode";
            this.textEdit_EconomicCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_EconomicCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_EconomicCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_EconomicCode.Properties.MaxLength = 15;
            this.textEdit_EconomicCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_EconomicCode.Size = new System.Drawing.Size(131, 20);
            this.textEdit_EconomicCode.TabIndex = 4;
            // 
            // labelControl_AliasName
            // 
            this.labelControl_AliasName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AliasName.Appearance.Options.UseFont = true;
            this.labelControl_AliasName.Location = new System.Drawing.Point(450, 80);
            this.labelControl_AliasName.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_AliasName.Name = "labelControl_AliasName";
            this.labelControl_AliasName.Size = new System.Drawing.Size(58, 13);
            this.labelControl_AliasName.TabIndex = 7;
            this.labelControl_AliasName.Text = "نام مستعار :";
            // 
            // labelControl_LastName
            // 
            this.labelControl_LastName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_LastName.Appearance.Options.UseFont = true;
            this.labelControl_LastName.Location = new System.Drawing.Point(450, 55);
            this.labelControl_LastName.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_LastName.Name = "labelControl_LastName";
            this.labelControl_LastName.Size = new System.Drawing.Size(65, 13);
            this.labelControl_LastName.TabIndex = 6;
            this.labelControl_LastName.Text = "نام خانوادگی :";
            // 
            // labelControl_FirstName
            // 
            this.labelControl_FirstName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FirstName.Appearance.Options.UseFont = true;
            this.labelControl_FirstName.Location = new System.Drawing.Point(450, 31);
            this.labelControl_FirstName.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_FirstName.Name = "labelControl_FirstName";
            this.labelControl_FirstName.Size = new System.Drawing.Size(20, 13);
            this.labelControl_FirstName.TabIndex = 5;
            this.labelControl_FirstName.Text = "نام :";
            // 
            // labelControl_CustomerCode
            // 
            this.labelControl_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerCode.Appearance.Options.UseFont = true;
            this.labelControl_CustomerCode.Location = new System.Drawing.Point(449, 7);
            this.labelControl_CustomerCode.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_CustomerCode.Name = "labelControl_CustomerCode";
            this.labelControl_CustomerCode.Size = new System.Drawing.Size(57, 13);
            this.labelControl_CustomerCode.TabIndex = 4;
            this.labelControl_CustomerCode.Text = "کد اشتراک :";
            // 
            // textEdit_AliasName
            // 
            this.textEdit_AliasName.EnterMoveNextControl = true;
            this.textEdit_AliasName.Location = new System.Drawing.Point(314, 78);
            this.textEdit_AliasName.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_AliasName.MenuManager = this.barManager1;
            this.textEdit_AliasName.Name = "textEdit_AliasName";
            this.textEdit_AliasName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_AliasName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_AliasName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AliasName.Properties.MaxLength = 30;
            this.textEdit_AliasName.Size = new System.Drawing.Size(131, 20);
            this.textEdit_AliasName.TabIndex = 3;
            // 
            // textEdit_LastName
            // 
            this.textEdit_LastName.EnterMoveNextControl = true;
            this.textEdit_LastName.Location = new System.Drawing.Point(314, 54);
            this.textEdit_LastName.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_LastName.MenuManager = this.barManager1;
            this.textEdit_LastName.Name = "textEdit_LastName";
            this.textEdit_LastName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_LastName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_LastName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_LastName.Properties.MaxLength = 60;
            this.textEdit_LastName.Size = new System.Drawing.Size(131, 20);
            this.textEdit_LastName.TabIndex = 2;
            // 
            // textEdit_FirstName
            // 
            this.textEdit_FirstName.EnterMoveNextControl = true;
            this.textEdit_FirstName.Location = new System.Drawing.Point(314, 30);
            this.textEdit_FirstName.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_FirstName.MenuManager = this.barManager1;
            this.textEdit_FirstName.Name = "textEdit_FirstName";
            this.textEdit_FirstName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_FirstName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
