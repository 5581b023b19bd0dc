/*
 * A window for setting a customer's credit limit from a discount card number. Pressing Enter in
 * the card box runs a chain of lookups: the card record, then whether it is active, then the
 * customer id linked to it, then that customer's data. A successful lookup fills read-only fields
 * for name, phones, old credit and balance, stores the customer id, and moves focus to the
 * new-credit box. The confirm button writes the new credit for the stored id. A shared error flag
 * lets the close handler keep the window open when no customer has been resolved.
 */
namespace Welvevik.WinUI.Forms
{
    using Welvevik.MODEL.DA;
    using Welvevik.MODEL.DATA;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Holds the resolved customer between the card lookup and the confirm click, so the two
    /// handlers must run in that order.
    /// </summary>
    public class SetEtebarOfCustomerByRFID_From : MySimpleBaseFixedForm
    {
        private CustomerRFIDDA m_CustomerRFIDDA;
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// Set by the confirm handler when it refuses, and read and reset by the close handler.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// Zero means no customer is resolved. Each failed lookup branch resets it to zero.
        /// </summary>
        private int _CustomerId;
        private IContainer components;
        private DevExpress.XtraEditors.TextEdit textEdit_RFID;
        private DevExpress.XtraEditors.LabelControl labelControl_RFID;
        private DevExpress.XtraEditors.TextEdit textEdit_RFID_Message;
        private DevExpress.XtraEditors.TextEdit textEdit_FullName;
        private DevExpress.XtraEditors.LabelControl labelControl_FullName;
        private DevExpress.XtraEditors.LabelControl labelControl_MandehHesab;
        private DevExpress.XtraEditors.TextEdit textEdit_MandehHesab;
        private DevExpress.XtraEditors.LabelControl labelControl_OldEtebar;
        private DevExpress.XtraEditors.TextEdit textEdit_OldEtebar;
        private DevExpress.XtraEditors.LabelControl labelControl_Etebar;
        private DevExpress.XtraEditors.TextEdit textEdit_Etebar;
        private DevExpress.XtraEditors.TextEdit textEdit_Tel;
        private DevExpress.XtraEditors.LabelControl labelControl_Tel;
        private DevExpress.XtraEditors.TextEdit textEdit_Mobile;
        private DevExpress.XtraEditors.LabelControl labelControl_Mobile;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl_BedBesMandehHesab;

        public SetEtebarOfCustomerByRFID_From()
        {
            this.InitializeComponent();

            this.m_CustomerRFIDDA = new CustomerRFIDDA();
            this.m_CustomerDA = new CustomerDA();
            this.Text = "تعیین اغتبار طرف حساب بر اساس کارت تخفیف  ";
            // Clears the debtor/creditor caption that the designer fills in, so nothing shows
            // before a card is read.
            this.labelControl_BedBesMandehHesab.Text = "";
            // Puts focus in the card box so typed or scanned digits land there first.
            this.textEdit_RFID.Select();
        }

        private void SetEtebarOfCustomerByRFID_From_Load(object sender, EventArgs e)
        {
            // Ordinal search. A match counts only when the marker starts after the first character
            // of _Kit, because the test is greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Accepts only digits and backspace, so the card box never holds letters or separators.
        /// </summary>
        private void textEdit_RFID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar) && (e.KeyChar != '\b')))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit filter as the card box. The numeric mask on this editor also applies.
        /// </summary>
        private void textEdit_Etebar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar) && (e.KeyChar != '\b')))
            {
                e.Handled = true;
            }
        }

        private void textEdit_RFID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CustomerRFIDDA oCustomerRFIDDA = new CustomerRFIDDA();

                // A lone "0" or a blank entry is cleared with no lookup and leaves the previous
                // state untouched. "00" is not caught here.
                if (this.textEdit_RFID.Text == "0" || this.textEdit_RFID.Text.Trim() == "")
                {
                    this.textEdit_RFID.Text = "";
                    return;
                }

                CustomerRFIDDATA TheCustomerRFIDDATA = oCustomerRFIDDA.GetById(this.textEdit_RFID.Text.Trim());
                if (TheCustomerRFIDDATA != null)
                {
                    if (TheCustomerRFIDDATA.IsActive)
                    {
                        int Tmp_CstomerId = this.m_CustomerDA.GetCustomerIdByRFID(this.textEdit_RFID.Text.Trim());
                        if (Tmp_CstomerId > 0)
                        {
                            CustomerData TheCustomerData = this.m_CustomerDA.GetByIdByDapper(Tmp_CstomerId);
                            if (TheCustomerData != null)
                            {
                                this._CustomerId = TheCustomerData.CustomerId;
                                this.textEdit_RFID_Message.Text = "کارت شناسایی شد ";
                                // Update repaints at once so the message shows before the further
                                // database calls.
                                this.textEdit_RFID_Message.Update();
                                this.textEdit_FullName.Text = TheCustomerData.FullName;
                                this.textEdit_Tel.Text = TheCustomerData.OfficeTel;
                                this.textEdit_Mobile.Text = TheCustomerData.OfficeMobile;
                                this.textEdit_OldEtebar.EditValue = TheCustomerData.Etebar;
                                // The sign of the balance picks the caption and the box shows only
                                // the magnitude. For example, -1500 gives the creditor caption and
                                // the box shows 1,500 in N0 format, while 0 gives an empty
                                // caption.
                                decimal Tmp_Mandeh = this.m_CustomerDA.RetMandehHesab(TheCustomerData.CustomerId);
                                if (Tmp_Mandeh == 0)
                                {
                                    this.labelControl_BedBesMandehHesab.Text = "";
                                }

                                if (Tmp_Mandeh > 0)
                                {
                                    this.labelControl_BedBesMandehHesab.Text = "بدهکار";
                                }

                                if (Tmp_Mandeh < 0)
                                {
                                    this.labelControl_BedBesMandehHesab.Text = "بستانکار";
                                }

                                this.textEdit_MandehHesab.EditValue = Math.Abs(Tmp_Mandeh);
                                // Moves focus to the new-credit box so the operator can type the
                                // value next.
                                this.textEdit_Etebar.Select();
                            }
                        }
                        else
                        {
                            this._CustomerId = 0;
                            this.textEdit_FullName.Text = "";
                            this.textEdit_RFID_Message.Text = "طرف حساب مرتبط با این کارت یافت نشد ";
                            this.textEdit_RFID_Message.Update();
                        }
                    }
                    else
                    {
                        this._CustomerId = 0;
                        this.textEdit_FullName.Text = "";
                        this.textEdit_RFID_Message.Text = "کارت غیر فعال است ";
                        this.textEdit_RFID_Message.Update();
                    }
                }
                else
                {
                    this._CustomerId = 0;
                    this.textEdit_FullName.Text = "";
                    this.textEdit_RFID_Message.Text = "کارت شناسایی نشد ";
                    this.textEdit_RFID_Message.Update();
                }
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            this._Error = false;
            // Both the stored id and a non-blank name are required. Failed lookups clear both.
            if ((this._CustomerId > 0) && this.textEdit_FullName.Text.Trim() != "")
            {
                // The mask limits EditValue to digits, and it starts as "0". The note on the form
                // says zero means no credit limit.
                this.m_CustomerDA.UpdateEtebarByRFID(this._CustomerId, Convert.ToDecimal(this.textEdit_Etebar.EditValue));
            }
            else
            {
                this._Error = true;
                // The raised flag makes the following close attempt cancel, so the window stays
                // open for another card.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب نامشخص است");
            }
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clears any leftover refusal so cancelling always lets the window close.
            this._Error = false;
        }

        private void SetEtebarOfCustomerByRFID_From_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels the close only when the last confirm was refused. The reset means the next
            // close attempt is allowed unless confirm fails again.
            e.Cancel = this._Error;
            this._Error = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Attaches the card box's KeyDown and KeyPress handlers, the credit box's KeyPress
        /// handler, both button clicks, Load and FormClosing. Renaming a handler means changing its
        /// hookup here too.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetEtebarOfCustomerByRFID_From));
            this.textEdit_RFID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_RFID = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_RFID_Message = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_FullName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FullName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MandehHesab = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MandehHesab = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_OldEtebar = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_OldEtebar = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Etebar = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Etebar = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Tel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Tel = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Mobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Mobile = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_BedBesMandehHesab = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RFID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RFID_Message.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MandehHesab.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldEtebar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Etebar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mobile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 226);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(523, 50);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // textEdit_RFID
            // 
            this.textEdit_RFID.EditValue = "";
            this.textEdit_RFID.Location = new System.Drawing.Point(231, 20);
            this.textEdit_RFID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_RFID.Name = "textEdit_RFID";
            this.textEdit_RFID.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_RFID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_RFID.Properties.Appearance.Options.UseFont = true;
            this.textEdit_RFID.Properties.MaxLength = 20;
            this.textEdit_RFID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_RFID.Size = new System.Drawing.Size(166, 20);
            this.textEdit_RFID.TabIndex = 10;
            this.textEdit_RFID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_RFID_KeyDown);
            this.textEdit_RFID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_RFID_KeyPress);
            // 
            // labelControl_RFID
            // 
            this.labelControl_RFID.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_RFID.Appearance.Options.UseFont = true;
            this.labelControl_RFID.Location = new System.Drawing.Point(402, 22);
            this.labelControl_RFID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_RFID.Name = "labelControl_RFID";
            this.labelControl_RFID.Size = new System.Drawing.Size(61, 13);
            this.labelControl_RFID.TabIndex = 9;
            this.labelControl_RFID.Text = "کارت تخفیف :";
            // 
            // textEdit_RFID_Message
            // 
            this.textEdit_RFID_Message.EditValue = "";
            this.textEdit_RFID_Message.Location = new System.Drawing.Point(10, 20);
            this.textEdit_RFID_Message.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_RFID_Message.Name = "textEdit_RFID_Message";
            this.textEdit_RFID_Message.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_RFID_Message.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.textEdit_RFID_Message.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_RFID_Message.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit_RFID_Message.Properties.Appearance.Options.UseFont = true;
            this.textEdit_RFID_Message.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_RFID_Message.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_RFID_Message.Properties.MaxLength = 100;
            this.textEdit_RFID_Message.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_RFID_Message.Size = new System.Drawing.Size(215, 20);
            this.textEdit_RFID_Message.TabIndex = 11;
            // 
            // textEdit_FullName
            // 
            this.textEdit_FullName.Location = new System.Drawing.Point(14, 42);
            this.textEdit_FullName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FullName.Name = "textEdit_FullName";
            this.textEdit_FullName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_FullName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FullName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FullName.Properties.MaxLength = 255;
            this.textEdit_FullName.Properties.ReadOnly = true;
            this.textEdit_FullName.Size = new System.Drawing.Size(383, 20);
            this.textEdit_FullName.TabIndex = 13;
            // 
            // labelControl_FullName
            // 
            this.labelControl_FullName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FullName.Appearance.Options.UseFont = true;
            this.labelControl_FullName.Location = new System.Drawing.Point(402, 44);
            this.labelControl_FullName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FullName.Name = "labelControl_FullName";
            this.labelControl_FullName.Size = new System.Drawing.Size(63, 13);
            this.labelControl_FullName.TabIndex = 12;
            this.labelControl_FullName.Text = "طرف حساب :";
            // 
            // labelControl_MandehHesab
            // 
            this.labelControl_MandehHesab.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MandehHesab.Appearance.Options.UseFont = true;
            this.labelControl_MandehHesab.Location = new System.Drawing.Point(402, 115);
            this.labelControl_MandehHesab.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MandehHesab.Name = "labelControl_MandehHesab";
            this.labelControl_MandehHesab.Size = new System.Drawing.Size(64, 13);
            this.labelControl_MandehHesab.TabIndex = 22;
            this.labelControl_MandehHesab.Text = "مانده حساب :";
            // 
            // textEdit_MandehHesab
            // 
            this.textEdit_MandehHesab.EditValue = "0";
            this.textEdit_MandehHesab.Location = new System.Drawing.Point(231, 113);
            this.textEdit_MandehHesab.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MandehHesab.Name = "textEdit_MandehHesab";
            this.textEdit_MandehHesab.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MandehHesab.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MandehHesab.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MandehHesab.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_MandehHesab.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MandehHesab.Properties.EditFormat.FormatString = "N0";
            this.textEdit_MandehHesab.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MandehHesab.Properties.Mask.BeepOnError = true;
            this.textEdit_MandehHesab.Properties.Mask.EditMask = "N0";
            this.textEdit_MandehHesab.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MandehHesab.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MandehHesab.Properties.MaxLength = 13;
            this.textEdit_MandehHesab.Properties.ReadOnly = true;
            this.textEdit_MandehHesab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MandehHesab.Size = new System.Drawing.Size(166, 20);
            this.textEdit_MandehHesab.TabIndex = 21;
            // 
            // labelControl_OldEtebar
            // 
            this.labelControl_OldEtebar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_OldEtebar.Appearance.Options.UseFont = true;
            this.labelControl_OldEtebar.Location = new System.Drawing.Point(402, 137);
            this.labelControl_OldEtebar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OldEtebar.Name = "labelControl_OldEtebar";
            this.labelControl_OldEtebar.Size = new System.Drawing.Size(59, 13);
            this.labelControl_OldEtebar.TabIndex = 24;
            this.labelControl_OldEtebar.Text = "اعتبار قبلی :";
            // 
            // textEdit_OldEtebar
            // 
            this.textEdit_OldEtebar.EditValue = "0";
            this.textEdit_OldEtebar.Location = new System.Drawing.Point(231, 136);
            this.textEdit_OldEtebar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OldEtebar.Name = "textEdit_OldEtebar";
            this.textEdit_OldEtebar.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OldEtebar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_OldEtebar.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OldEtebar.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_OldEtebar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_OldEtebar.Properties.EditFormat.FormatString = "N0";
            this.textEdit_OldEtebar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_OldEtebar.Properties.Mask.BeepOnError = true;
            this.textEdit_OldEtebar.Properties.Mask.EditMask = "N0";
            this.textEdit_OldEtebar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_OldEtebar.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_OldEtebar.Properties.MaxLength = 13;
            this.textEdit_OldEtebar.Properties.ReadOnly = true;
            this.textEdit_OldEtebar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OldEtebar.Size = new System.Drawing.Size(166, 20);
            this.textEdit_OldEtebar.TabIndex = 23;
            // 
            // labelControl_Etebar
            // 
            this.labelControl_Etebar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Etebar.Appearance.Options.UseFont = true;
            this.labelControl_Etebar.Location = new System.Drawing.Point(402, 160);
            this.labelControl_Etebar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Etebar.Name = "labelControl_Etebar";
            this.labelControl_Etebar.Size = new System.Drawing.Size(57, 13);
            this.labelControl_Etebar.TabIndex = 26;
            this.labelControl_Etebar.Text = "اعتبار جدید :";
            // 
            // textEdit_Etebar
            // 
            this.textEdit_Etebar.EditValue = "0";
            this.textEdit_Etebar.Location = new System.Drawing.Point(231, 158);
            this.textEdit_Etebar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Etebar.Name = "textEdit_Etebar";
            this.textEdit_Etebar.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_Etebar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Etebar.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Etebar.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Etebar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Etebar.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Etebar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Etebar.Properties.Mask.BeepOnError = true;
            this.textEdit_Etebar.Properties.Mask.EditMask = "N0";
            this.textEdit_Etebar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Etebar.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Etebar.Properties.MaxLength = 13;
            this.textEdit_Etebar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Etebar.Size = new System.Drawing.Size(166, 20);
            this.textEdit_Etebar.TabIndex = 25;
            this.textEdit_Etebar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Etebar_KeyPress);
            // 
            // textEdit_Tel
            // 
            this.textEdit_Tel.EditValue = "";
            this.textEdit_Tel.Location = new System.Drawing.Point(231, 65);
            this.textEdit_Tel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Tel.Name = "textEdit_Tel";
            this.textEdit_Tel.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Tel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Tel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Tel.Properties.MaxLength = 50;
            this.textEdit_Tel.Properties.ReadOnly = true;
            this.textEdit_Tel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Tel.Size = new System.Drawing.Size(166, 20);
            this.textEdit_Tel.TabIndex = 28;
            // 
            // labelControl_Tel
            // 
            this.labelControl_Tel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Tel.Appearance.Options.UseFont = true;
            this.labelControl_Tel.Location = new System.Drawing.Point(402, 67);
            this.labelControl_Tel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Tel.Name = "labelControl_Tel";
            this.labelControl_Tel.Size = new System.Drawing.Size(28, 13);
            this.labelControl_Tel.TabIndex = 27;
            this.labelControl_Tel.Text = "تلفن :";
            // 
            // textEdit_Mobile
            // 
            this.textEdit_Mobile.EditValue = "";
            this.textEdit_Mobile.Location = new System.Drawing.Point(231, 88);
            this.textEdit_Mobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Mobile.Name = "textEdit_Mobile";
            this.textEdit_Mobile.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Mobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Mobile.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Mobile.Properties.MaxLength = 50;
            this.textEdit_Mobile.Properties.ReadOnly = true;
            this.textEdit_Mobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Mobile.Size = new System.Drawing.Size(166, 20);
            this.textEdit_Mobile.TabIndex = 30;
            // 
            // labelControl_Mobile
            // 
            this.labelControl_Mobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Mobile.Appearance.Options.UseFont = true;
            this.labelControl_Mobile.Location = new System.Drawing.Point(402, 90);
            this.labelControl_Mobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Mobile.Name = "labelControl_Mobile";
            this.labelControl_Mobile.Size = new System.Drawing.Size(35, 13);
            this.labelControl_Mobile.TabIndex = 29;
            this.labelControl_Mobile.Text = "موبایل :";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(10, 193);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(484, 13);
            this.labelControl5.TabIndex = 31;
            this.labelControl5.Text = "نکته مهم  : عدد صفر در قسمت اعتبار به این مفهوم است که اعتبار طرف حساب محدودیتی ن" +
    "دارد";
            // 
            // labelControl_BedBesMandehHesab
            // 
            this.labelControl_BedBesMandehHesab.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BedBesMandehHesab.Appearance.Options.UseFont = true;
            this.labelControl_BedBesMandehHesab.Location = new System.Drawing.Point(185, 115);
            this.labelControl_BedBesMandehHesab.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BedBesMandehHesab.Name = "labelControl_BedBesMandehHesab";
            this.labelControl_BedBesMandehHesab.Size = new System.Drawing.Size(38, 13);
            this.labelControl_BedBesMandehHesab.TabIndex = 32;
            this.labelControl_BedBesMandehHesab.Text = "بستانکار";
            // 
            // SetEtebarOfCustomerByRFID_From
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 276);
            this.Controls.Add(this.labelControl_BedBesMandehHesab);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEdit_Mobile);
            this.Controls.Add(this.labelControl_Mobile);
            this.Controls.Add(this.textEdit_Tel);
            this.Controls.Add(this.labelControl_Tel);
            this.Controls.Add(this.labelControl_Etebar);
            this.Controls.Add(this.textEdit_Etebar);
            this.Controls.Add(this.labelControl_OldEtebar);
            this.Controls.Add(this.textEdit_OldEtebar);
            this.Controls.Add(this.labelControl_MandehHesab);
            this.Controls.Add(this.textEdit_MandehHesab);
            this.Controls.Add(this.textEdit_FullName);
            this.Controls.Add(this.labelControl_FullName);
            this.Controls.Add(this.textEdit_RFID_Message);
            this.Controls.Add(this.textEdit_RFID);
            this.Controls.Add(this.labelControl_RFID);
            this.Name = "SetEtebarOfCustomerByRFID_From";
            this.Text = "SetEtebarOfCustomerByRFID_From";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetEtebarOfCustomerByRFID_From_FormClosing);
            this.Load += new System.EventHandler(this.SetEtebarOfCustomerByRFID_From_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_RFID, 0);
            this.Controls.SetChildIndex(this.textEdit_RFID, 0);
            this.Controls.SetChildIndex(this.textEdit_RFID_Message, 0);
            this.Controls.SetChildIndex(this.labelControl_FullName, 0);
            this.Controls.SetChildIndex(this.textEdit_FullName, 0);
            this.Controls.SetChildIndex(this.textEdit_MandehHesab, 0);
            this.Controls.SetChildIndex(this.labelControl_MandehHesab, 0);
            this.Controls.SetChildIndex(this.textEdit_OldEtebar, 0);
            this.Controls.SetChildIndex(this.labelControl_OldEtebar, 0);
            this.Controls.SetChildIndex(this.textEdit_Etebar, 0);
            this.Controls.SetChildIndex(this.labelControl_Etebar, 0);
            this.Controls.SetChildIndex(this.labelControl_Tel, 0);
            this.Controls.SetChildIndex(this.textEdit_Tel, 0);
            this.Controls.SetChildIndex(this.labelControl_Mobile, 0);
            this.Controls.SetChildIndex(this.textEdit_Mobile, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.labelControl_BedBesMandehHesab, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RFID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RFID_Message.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MandehHesab.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldEtebar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Etebar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mobile.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
