/*
 * Implements a dialog that collects a product serial, a ShenasehRahgiri code, an active flag and a
 * description, and leaves the result in the public myProduct_Serial_DATA field. Three constructors
 * pick the mode: a Product_AnbarId loads a lookup of active products and may preselect one; a
 * ProductData hides the lookup and fixes the product; an existing Product_SerialDATA opens edit
 * mode with its values loaded. The OK handler validates the input and copies the fields into
 * myProduct_Serial_DATA, and on failure sets _ERROR so that FormClosing cancels the next close.
 * The lookup restores a per-user saved grid layout each time it opens, hides key and
 * permission-restricted columns, and saves the layout again when it closes.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
    public class Product_SerialForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Data-access helpers, each created anew in every constructor before any of them is used.
        /// </summary>
        private readonly ProductDA m_ProductDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Shared between the OK handler, which sets it when validation fails, and FormClosing,
        /// which reads and clears it. The Cancel handler also clears it.
        /// </summary>
        private bool _ERROR;
        /// <summary>
        /// In edit mode this is the caller's object, so the OK handler changes that instance in
        /// place. In the new-entry modes the OK handler creates it.
        /// </summary>
        public Product_SerialDATA myProduct_Serial_DATA;
        /// <summary>
        /// Set by the ProductData constructor or by picking a row in the lookup. When it is
        /// non-null at OK time, a fresh Product_SerialDATA is built from its AnbarId and ProductId.
        /// </summary>
        private ProductData myProduct;
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        private readonly Product_AnbarDA m_Product_AnbarDA;
        private readonly CommonDA m_CommonDA;
        private readonly SetupNetDA m_SetupNetDA;

        private System.ComponentModel.IContainer components;
        private TextEdit textEdit_Serial;
        private TextEdit textEdit_ProductName;
        private LabelControl labelControl_Serial;
        private LabelControl labelControl_ProductName;
        private TextEdit textEdit_Description;
        private LabelControl labelControl_Description;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private CheckEdit checkEdit_IsActive;
        private TextEdit textEdit_ShenasehRahgiri;
        private LabelControl labelControl_ShenasehRahgiri;
        private GridLookUpEdit gridLookUpEdit_Product_AnbarId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private LabelControl labelControl_Product_AnbarId;
        private LabelControl labelControl1;

        /// <summary>
        /// The current user's UserId is part of the file name, so each user keeps a separate
        /// layout. For UserId 7 the name ends in "Product_AnbarIdGridView7.xml". This initializer
        /// runs before any constructor body.
        /// </summary>
        private string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName =
            SplashForm.mySaveLayoutPath + "\\Product_SerialFormGridLookUpEdit_Product_AnbarIdGridView" +
            HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// The lookup data is loaded before EditValue is assigned because the value can only select
        /// a row whose Product_AnbarId is in the data source. An id of zero or less leaves the
        /// lookup empty. Assigning a value raises EditValueChanged, which loads the product and
        /// shows its name.
        /// </summary>
        public Product_SerialForm(int myProduct_AnbarId)
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            Text = "ثبت سریال جدید";

            RefreshNewModeProductListInRepositoryProductId();

            if (myProduct_AnbarId > 0)
            {
                gridLookUpEdit_Product_AnbarId.EditValue = myProduct_AnbarId;
            }

            checkEdit_IsActive.Checked = true;
            textEdit_Serial.Select();
        }

        /// <summary>
        /// No lookup data is loaded in this mode. The product passed in is the one the serial is
        /// created for.
        /// </summary>
        public Product_SerialForm(ProductData mypro)
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            Text = "ثبت سریال جدید کالای " + mypro.ProductName;

            gridLookUpEdit_Product_AnbarId.Visible = false;
            labelControl_Product_AnbarId.Visible = false;
            myProduct = mypro;
            textEdit_ProductName.EditValue = mypro.ProductName;
            checkEdit_IsActive.Checked = true;
            textEdit_Serial.Select();
        }

        /// <summary>
        /// The product is fetched only to display its name. myProduct stays null here, so the OK
        /// handler updates the passed serial object instead of creating a new one.
        /// </summary>
        public Product_SerialForm(Product_SerialDATA mySerial)
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            myProduct_Serial_DATA = mySerial;

            ProductData myPro = m_ProductDA.GetByIdByDapper(myProduct_Serial_DATA.ProductId);
            textEdit_ProductName.EditValue = myPro.ProductName;

            Text = "اصلاح سریال";
            gridLookUpEdit_Product_AnbarId.Visible = false;
            labelControl_Product_AnbarId.Visible = false;
            textEdit_Serial.EditValue = myProduct_Serial_DATA.ProductSerial;
            textEdit_ShenasehRahgiri.EditValue = myProduct_Serial_DATA.ShenasehRahgiri;
            checkEdit_IsActive.Checked = myProduct_Serial_DATA.IsActive;
            textEdit_Description.EditValue = myProduct_Serial_DATA.Description;

            textEdit_Serial.Select();
        }


        /// <summary>
        /// The window is made topmost only when IndexOf finds "TopMost" in _Kit at a position
        /// greater than zero.
        /// </summary>
        private void Product_SerialForm_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Checks run in a fixed order: serial present, then ShenasehRahgiri length, then a product
        /// or serial to write into. Each failure returns at once with _ERROR set and leaves
        /// myProduct_Serial_DATA unchanged.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _ERROR = false;

            if (Convert.ToString(textEdit_Serial.EditValue).Trim() == "")
            {
                _ERROR = true;
                dxErrorProvider1.SetError(textEdit_Serial, "لطفا سریال را وارد نمایید");
                return;
            }

            // An empty ShenasehRahgiri skips the length rule, so the field stays optional even
            // when a length is configured.
            if ((SplashForm._Kit.IndexOf("ProductSerial") > 0) &&
                (Convert.ToString(textEdit_ShenasehRahgiri.EditValue).Trim() != ""))
            {
                int SheLen = m_SoftwareSettingDA.GetIdByName("ShenasehRahgiriLength");
                // A length of zero or less means no rule. With a setting of 20, a 19-character
                // code is rejected. Length is measured after trimming, matching the stored value.
                if ((SheLen > 0) && (Convert.ToString(textEdit_ShenasehRahgiri.EditValue).Trim().Length != SheLen))
                {
                    dxErrorProvider1.SetError(textEdit_ShenasehRahgiri,
                        "تعداد ارقام شناسه رهگیری کالا روی " + SheLen + " رقم تنظیم شده است");
                    _ERROR = true;
                    return;
                }
            }


            // A new object is built on each OK click, so a failed or repeated click never carries
            // values over.
            if (myProduct != null)
            {
                myProduct_Serial_DATA = new Product_SerialDATA();
                myProduct_Serial_DATA.AnbarId = myProduct.AnbarId;
                myProduct_Serial_DATA.ProductId = myProduct.ProductId;
            }
            // Returning with _ERROR false lets the following close go ahead.
            if (myProduct_Serial_DATA != null)
            {
                myProduct_Serial_DATA.ProductSerial = Convert.ToString(textEdit_Serial.EditValue).Trim();
                myProduct_Serial_DATA.ShenasehRahgiri = Convert.ToString(textEdit_ShenasehRahgiri.EditValue).Trim();
                myProduct_Serial_DATA.IsActive = (checkEdit_IsActive.Checked);
                myProduct_Serial_DATA.Description = Convert.ToString(textEdit_Description.EditValue).Trim();
                return;
            }

            // Reached only when neither a product nor an existing serial is set, for example when
            // the Product_AnbarId constructor ran without a selection.
            _ERROR = true;
            XtraMessageBox.Show(this, "لطفا یک کالا را انتخاب نمایید");
        }

        private void Product_SerialForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The OK handler sets _ERROR when validation fails, so closing is cancelled once and the
            // dialog stays open for correction; the flag is cleared so the next close goes ahead.
            e.Cancel = _ERROR;
            _ERROR = false;
        }

        /// <summary>
        /// Clearing the flag makes sure a close after a failed OK is not blocked.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _ERROR = false;
        }

        /// <summary>
        /// Two WHERE clauses go to the query. The first selects active products whose model is not
        /// the marker text and the second selects those whose model is the marker. Unless this PC's
        /// "NegativeSale" setting, looked up by the lowercased host name, is true, the first clause
        /// also requires Exist &gt; 0. The stock filter is never added to the second clause.
        /// </summary>
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            string keyvalue =
                " where  (dbo.Product.IsActive=1) AND (dbo.Product.model<>'#*Not_Article*#') ";

            string keyvalue2 =
                " where  (dbo.Product.IsActive=1) AND (dbo.Product.model='#*Not_Article*#') ";


            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
            {
                keyvalue += " AND (dbo.Product_Anbar.Exist > 0 ) ";
            }
            string ORDER = "";
            System.Collections.Generic.List<ProductSearchInInvoiceFDapperDTO> myproductinvoicedto =
                m_ProductDA.FindProductSearchInInvoiceFDTOByDapper(keyvalue, keyvalue2, ORDER);


            // ValueMember makes the editor's EditValue a Product_AnbarId, which is what the first
            // constructor assigns. ForceInitialize runs before PopulateViewColumns so the columns
            // are built from the DTO's properties.
            gridLookUpEdit_Product_AnbarId.Properties.DataSource = myproductinvoicedto;
            gridLookUpEdit_Product_AnbarId.Properties.ValueMember = "Product_AnbarId";
            gridLookUpEdit_Product_AnbarId.Properties.DisplayMember = "ProductName";
            gridLookUpEdit_Product_AnbarId.ForceInitialize();
            gridLookUpEdit_Product_AnbarId.Properties.PopulateViewColumns();
        }

        /// <summary>
        /// GetSelectedDataRow returns null when the value is cleared or matches no row, and in that
        /// case myProduct keeps its previous value. For a DTO row, the product is reloaded through
        /// Product_AnbarDA by AnbarId and ProductId, and its TheProduct becomes myProduct for the
        /// OK handler.
        /// </summary>
        private void gridLookUpEdit_Product_AnbarId_EditValueChanged(object sender, EventArgs e)
        {
            var dataRow = gridLookUpEdit_Product_AnbarId.GetSelectedDataRow();
            if (dataRow == null) return;

            if (!(dataRow is ProductSearchInInvoiceFDapperDTO mydrproduct))
            {
                return;
            }

            Product_AnbarDATA myanbar =
                m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(mydrproduct.AnbarId, mydrproduct.ProductId);

            myProduct = myanbar.TheProduct;
            textEdit_ProductName.EditValue = myProduct.ProductName;
        }

        /// <summary>
        /// Only the PurchasePrice, SalePrice and Exist columns are reformatted. Each raw value is
        /// passed to FixedMyNumber as a string.
        /// </summary>
        private void gridLookUpEdit1View_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == int.MinValue) return;
            string fieldname = e.Column.FieldName;

            if ((fieldname == "PurchasePrice") || (fieldname == "SalePrice") || (fieldname == "Exist"))
            {
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }


        /// <summary>
        /// Runs every time the popup is about to open, so column visibility is applied again on
        /// each opening.
        /// </summary>
        private void gridLookUpEdit_Product_AnbarId_Properties_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!(sender is GridLookUpEdit myluekup)) return;



            myluekup.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;

            myluekup.Properties.PopulateViewColumns();
            // The saved layout is restored once the columns exist and the hiding rules below run
            // after it, so a saved layout cannot bring back hidden columns.
            if (File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
            {
                myluekup.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }

            // Setting AllowShowHide to false stops users from showing a hidden column again from
            // the column chooser. Setting AllowFilter to false removes filtering on that column.
            if (myluekup.Properties.PopupView.Columns.Count > 0)
            {
                myluekup.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
                myluekup.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;

                myluekup.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;


                myluekup.Properties.PopupView.Columns["AnbarId"].Visible = false;
                myluekup.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;

                myluekup.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;


                myluekup.Properties.PopupView.Columns["ProductId"].Visible = false;
                myluekup.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;

                myluekup.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                // The fanni code column is hidden only when _Kit does not contain
                // "ProductFanniCode" anywhere.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    myluekup.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                    myluekup.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;

                    myluekup.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                // Supervisors see every column. Other users lose PurchasePrice without
                // ViewPhiKharid and Exist without ViewExist.
                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                    {
                        myluekup.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                        myluekup.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                        myluekup.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    }

                    if (!HomePageForm.CurrentUser_Data.ViewExist)
                    {
                        myluekup.Properties.PopupView.Columns["Exist"].Visible = false;
                        myluekup.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                        myluekup.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
                    }
                }
            }
        }

        /// <summary>
        /// The layout is saved on every close-up, including the hiding applied on open. A write
        /// failure is shown in a message box and does not stop the popup from closing.
        /// </summary>
        private void gridLookUpEdit_Product_AnbarId_Properties_QueryCloseUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!(sender is GridLookUpEdit myluekup)) return;

            try
            {
                myluekup.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Only clears the error once text is entered; the error itself is set only by the OK
        /// handler.
        /// </summary>
        private void textEdit_Serial_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_Serial.EditValue).Trim() != "")
            {
                dxErrorProvider1.SetError(textEdit_Serial, "");
            }
        }

        private void gridLookUpEdit_Product_AnbarId_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
        }

        private void gridLookUpEdit_Product_AnbarId_Popup(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads the length setting again on each change and clears the error when the text length
        /// equals it. This length is taken without trimming.
        /// </summary>
        private void textEdit_ShenasehRahgiri_EditValueChanged(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                int SheLen = m_SoftwareSettingDA.GetIdByName("ShenasehRahgiriLength");
                if ((SheLen > 0) && (Convert.ToString(textEdit_ShenasehRahgiri.EditValue).Length == SheLen))
                {
                    dxErrorProvider1.SetError(textEdit_ShenasehRahgiri, "");
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns dxErrorProvider1, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and connects every handler in this form. panelControl_Bottom and
        /// both buttons come from the base class. Serial and ShenasehRahgiri accept at most 50
        /// characters and Description at most 250. The product name box is read-only, so only code
        /// fills it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Product_SerialForm));
            textEdit_Serial = new TextEdit();
            textEdit_ProductName = new TextEdit();
            labelControl_Serial = new LabelControl();
            labelControl_ProductName = new LabelControl();
            textEdit_Description = new TextEdit();
            labelControl_Description = new LabelControl();
            dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            checkEdit_IsActive = new CheckEdit();
            textEdit_ShenasehRahgiri = new TextEdit();
            labelControl_ShenasehRahgiri = new LabelControl();
            gridLookUpEdit_Product_AnbarId = new GridLookUpEdit();
            gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl_Product_AnbarId = new LabelControl();
            labelControl1 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(panelControl_Bottom)).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Serial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_ProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_IsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_ShenasehRahgiri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridLookUpEdit_Product_AnbarId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridLookUpEdit1View)).BeginInit();
            SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new System.Drawing.Point(0, 193);
            panelControl_Bottom.Margin = new Padding(3, 4, 3, 4);
            panelControl_Bottom.Size = new System.Drawing.Size(567, 57);
            // 
            // simpleButton_Enseraf
            // 
            simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            simpleButton_Enseraf.Appearance.Options.UseFont = true;
            simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            simpleButton_Enseraf.TabIndex = 7;
            simpleButton_Enseraf.Click += new EventHandler(simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            simpleButton_Taeed.TabIndex = 6;
            simpleButton_Taeed.Click += new EventHandler(simpleButton_Taeed_Click);
            // 
            // textEdit_Serial
            // 
            textEdit_Serial.EditValue = "";
            textEdit_Serial.EnterMoveNextControl = true;
            textEdit_Serial.Location = new System.Drawing.Point(219, 74);
            textEdit_Serial.Margin = new Padding(3, 2, 3, 2);
            textEdit_Serial.Name = "textEdit_Serial";
            textEdit_Serial.Parmida_ActivePlusMultiKeys = false;
            textEdit_Serial.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textEdit_Serial.Properties.Appearance.Options.UseFont = true;
            textEdit_Serial.Properties.MaxLength = 50;
            textEdit_Serial.RightToLeft = RightToLeft.No;
            textEdit_Serial.Size = new System.Drawing.Size(253, 20);
            textEdit_Serial.TabIndex = 2;
            textEdit_Serial.EditValueChanged += new EventHandler(textEdit_Serial_EditValueChanged);
            // 
            // textEdit_ProductName
            // 
            textEdit_ProductName.Location = new System.Drawing.Point(219, 50);
            textEdit_ProductName.Margin = new Padding(3, 2, 3, 2);
            textEdit_ProductName.Name = "textEdit_ProductName";
            textEdit_ProductName.Parmida_ActivePlusMultiKeys = false;
            textEdit_ProductName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textEdit_ProductName.Properties.Appearance.Options.UseFont = true;
            textEdit_ProductName.Properties.MaxLength = 255;
            textEdit_ProductName.Properties.ReadOnly = true;
            textEdit_ProductName.Size = new System.Drawing.Size(253, 20);
            textEdit_ProductName.TabIndex = 1;
            // 
            // labelControl_Serial
            // 
            labelControl_Serial.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl_Serial.Appearance.Options.UseFont = true;
            labelControl_Serial.Location = new System.Drawing.Point(478, 78);
            labelControl_Serial.Margin = new Padding(3, 2, 3, 2);
            labelControl_Serial.Name = "labelControl_Serial";
            labelControl_Serial.Size = new System.Drawing.Size(36, 13);
            labelControl_Serial.TabIndex = 10;
            labelControl_Serial.Text = "سریال :";
            // 
            // labelControl_ProductName
            // 
            labelControl_ProductName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl_ProductName.Appearance.Options.UseFont = true;
            labelControl_ProductName.Location = new System.Drawing.Point(478, 54);
            labelControl_ProductName.Margin = new Padding(3, 2, 3, 2);
            labelControl_ProductName.Name = "labelControl_ProductName";
            labelControl_ProductName.Size = new System.Drawing.Size(38, 13);
            labelControl_ProductName.TabIndex = 9;
            labelControl_ProductName.Text = "نام کالا :";
            // 
            // textEdit_Description
            // 
            textEdit_Description.EnterMoveNextControl = true;
            textEdit_Description.Location = new System.Drawing.Point(7, 122);
            textEdit_Description.Margin = new Padding(3, 2, 3, 2);
            textEdit_Description.Name = "textEdit_Description";
            textEdit_Description.Parmida_ActivePlusMultiKeys = false;
            textEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textEdit_Description.Properties.Appearance.Options.UseFont = true;
            textEdit_Description.Properties.MaxLength = 250;
            textEdit_Description.Size = new System.Drawing.Size(465, 20);
            textEdit_Description.TabIndex = 4;
            // 
            // labelControl_Description
            // 
            labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl_Description.Appearance.Options.UseFont = true;
            labelControl_Description.Location = new System.Drawing.Point(477, 126);
            labelControl_Description.Margin = new Padding(3, 2, 3, 2);
            labelControl_Description.Name = "labelControl_Description";
            labelControl_Description.Size = new System.Drawing.Size(30, 13);
            labelControl_Description.TabIndex = 13;
            labelControl_Description.Text = "شرح :";
            // 
            // dxErrorProvider1
            // 
            dxErrorProvider1.ContainerControl = this;
            // 
            // checkEdit_IsActive
            // 
            checkEdit_IsActive.Location = new System.Drawing.Point(411, 163);
            checkEdit_IsActive.Margin = new Padding(3, 2, 3, 2);
            checkEdit_IsActive.Name = "checkEdit_IsActive";
            checkEdit_IsActive.Parmida_ActivePlusMultiKeys = false;
            checkEdit_IsActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            checkEdit_IsActive.Properties.Appearance.Options.UseFont = true;
            checkEdit_IsActive.Properties.Caption = "فعال";
            checkEdit_IsActive.Size = new System.Drawing.Size(61, 19);
            checkEdit_IsActive.TabIndex = 5;
            // 
            // textEdit_ShenasehRahgiri
            // 
            textEdit_ShenasehRahgiri.EditValue = "";
            textEdit_ShenasehRahgiri.EnterMoveNextControl = true;
            textEdit_ShenasehRahgiri.Location = new System.Drawing.Point(219, 98);
            textEdit_ShenasehRahgiri.Margin = new Padding(3, 2, 3, 2);
            textEdit_ShenasehRahgiri.Name = "textEdit_ShenasehRahgiri";
            textEdit_ShenasehRahgiri.Parmida_ActivePlusMultiKeys = false;
            textEdit_ShenasehRahgiri.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textEdit_ShenasehRahgiri.Properties.Appearance.Options.UseFont = true;
            textEdit_ShenasehRahgiri.Properties.MaxLength = 50;
            textEdit_ShenasehRahgiri.RightToLeft = RightToLeft.No;
            textEdit_ShenasehRahgiri.Size = new System.Drawing.Size(253, 20);
            textEdit_ShenasehRahgiri.TabIndex = 3;
            textEdit_ShenasehRahgiri.EditValueChanged += new EventHandler(textEdit_ShenasehRahgiri_EditValueChanged);
            // 
            // labelControl_ShenasehRahgiri
            // 
            labelControl_ShenasehRahgiri.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl_ShenasehRahgiri.Appearance.Options.UseFont = true;
            labelControl_ShenasehRahgiri.Location = new System.Drawing.Point(477, 102);
            labelControl_ShenasehRahgiri.Margin = new Padding(3, 2, 3, 2);
            labelControl_ShenasehRahgiri.Name = "labelControl_ShenasehRahgiri";
            labelControl_ShenasehRahgiri.Size = new System.Drawing.Size(82, 13);
            labelControl_ShenasehRahgiri.TabIndex = 61;
            labelControl_ShenasehRahgiri.Text = "شناسه رهگیری :";
            // 
            // gridLookUpEdit_Product_AnbarId
            // 
            gridLookUpEdit_Product_AnbarId.EnterMoveNextControl = true;
            gridLookUpEdit_Product_AnbarId.Location = new System.Drawing.Point(29, 24);
            gridLookUpEdit_Product_AnbarId.Name = "gridLookUpEdit_Product_AnbarId";
            gridLookUpEdit_Product_AnbarId.Parmida_ActivePlusMultiKeys = false;
            gridLookUpEdit_Product_AnbarId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gridLookUpEdit_Product_AnbarId.Properties.PopupView = gridLookUpEdit1View;
            gridLookUpEdit_Product_AnbarId.Properties.QueryCloseUp += new System.ComponentModel.CancelEventHandler(gridLookUpEdit_Product_AnbarId_Properties_QueryCloseUp);
            gridLookUpEdit_Product_AnbarId.Properties.QueryPopUp += new System.ComponentModel.CancelEventHandler(gridLookUpEdit_Product_AnbarId_Properties_QueryPopUp);
            gridLookUpEdit_Product_AnbarId.Size = new System.Drawing.Size(443, 20);
            gridLookUpEdit_Product_AnbarId.TabIndex = 0;
            gridLookUpEdit_Product_AnbarId.Popup += new EventHandler(gridLookUpEdit_Product_AnbarId_Popup);
            gridLookUpEdit_Product_AnbarId.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(gridLookUpEdit_Product_AnbarId_CloseUp);
            gridLookUpEdit_Product_AnbarId.EditValueChanged += new EventHandler(gridLookUpEdit_Product_AnbarId_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsBehavior.Editable = false;
            gridLookUpEdit1View.OptionsBehavior.ReadOnly = true;
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.RowAutoHeight = true;
            gridLookUpEdit1View.OptionsView.ShowChildrenInGroupPanel = true;
            gridLookUpEdit1View.OptionsView.ShowFooter = true;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            gridLookUpEdit1View.RowHeight = 30;
            gridLookUpEdit1View.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridLookUpEdit1View_CustomColumnDisplayText);
            // 
            // labelControl_Product_AnbarId
            // 
            labelControl_Product_AnbarId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl_Product_AnbarId.Appearance.Options.UseFont = true;
            labelControl_Product_AnbarId.Location = new System.Drawing.Point(476, 27);
            labelControl_Product_AnbarId.Margin = new Padding(3, 2, 3, 2);
            labelControl_Product_AnbarId.Name = "labelControl_Product_AnbarId";
            labelControl_Product_AnbarId.Size = new System.Drawing.Size(54, 13);
            labelControl_Product_AnbarId.TabIndex = 64;
            labelControl_Product_AnbarId.Text = "انتخاب کالا :";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.BackColor = System.Drawing.Color.Yellow;
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl1.Appearance.Options.UseBackColor = true;
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(29, 146);
            labelControl1.Margin = new Padding(3, 2, 3, 2);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(419, 13);
            labelControl1.TabIndex = 65;
            labelControl1.Text = "نکته : اگر در کادر شرح مقداری وارد نمایید ، سیستم آنرا بعنوان کد فنی کالا در نظر می گیرد .";
            // 
            // Product_SerialForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(567, 250);
            Controls.Add(labelControl1);
            Controls.Add(labelControl_Product_AnbarId);
            Controls.Add(gridLookUpEdit_Product_AnbarId);
            Controls.Add(textEdit_ShenasehRahgiri);
            Controls.Add(labelControl_ShenasehRahgiri);
            Controls.Add(checkEdit_IsActive);
            Controls.Add(textEdit_Description);
            Controls.Add(labelControl_Description);
            Controls.Add(textEdit_Serial);
            Controls.Add(textEdit_ProductName);
            Controls.Add(labelControl_Serial);
            Controls.Add(labelControl_ProductName);
            Name = "Product_SerialForm";
            Text = "Product_SerialForm";
            FormClosing += new FormClosingEventHandler(Product_SerialForm_FormClosing);
            Load += new EventHandler(Product_SerialForm_Load);
            Controls.SetChildIndex(panelControl_Bottom, 0);
            Controls.SetChildIndex(labelControl_ProductName, 0);
            Controls.SetChildIndex(labelControl_Serial, 0);
            Controls.SetChildIndex(textEdit_ProductName, 0);
            Controls.SetChildIndex(textEdit_Serial, 0);
            Controls.SetChildIndex(labelControl_Description, 0);
            Controls.SetChildIndex(textEdit_Description, 0);
            Controls.SetChildIndex(checkEdit_IsActive, 0);
            Controls.SetChildIndex(labelControl_ShenasehRahgiri, 0);
            Controls.SetChildIndex(textEdit_ShenasehRahgiri, 0);
            Controls.SetChildIndex(gridLookUpEdit_Product_AnbarId, 0);
            Controls.SetChildIndex(labelControl_Product_AnbarId, 0);
            Controls.SetChildIndex(labelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(panelControl_Bottom)).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(textEdit_Serial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_ProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_IsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_ShenasehRahgiri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridLookUpEdit_Product_AnbarId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridLookUpEdit1View)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
