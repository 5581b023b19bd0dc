/*
 * Loads and saves the settings the scale's offline mode uses when reading the final total-price
 * barcode of its receipt. These settings are: whether only the receipt total is recorded, which
 * product-warehouse row it is recorded under, and where the total-price digits sit in the barcode.
 * The constructor binds the product lookup list and then reads each stored value through
 * SoftwareSettingDA, substituting 16 and 8 when a stored position is zero. The confirm click
 * validates the input and writes it back. On failure it sets _Error, and FormClosing uses that
 * flag to cancel the close. The lookup popup restores a per-user saved layout when it opens, hides
 * columns by permission, and saves the layout when it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
    public class RadinScaleWIFIOfflineSettingForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Created in the constructor. SoftwareSettingDA reads and writes named settings,
        /// MyPcDefaultDA reads settings keyed by this machine's host name, ProductDA loads the
        /// lookup rows, and CommonDA formats numbers for display.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        Product_AnbarDA m_Product_AnbarDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        ProductDA m_ProductDA;
        CommonDA m_CommonDA;

        /// <summary>
        /// Start position and length of the total-price digits in the barcode. A stored zero means
        /// unset and is replaced by 16 for the start or 8 for the length, both when loading and
        /// when saving.
        /// </summary>
        int RADINOfflineTotalPriceNOStartIndex = 0;
        int RADINOfflineTotalPriceNOLength = 0;

        /// <summary>
        /// Set by the confirm click when validation fails and read by FormClosing, so a close that
        /// follows a failed confirmation is cancelled; it is cleared again after every closing
        /// attempt.
        /// </summary>
        bool _Error = false;
        private string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_RADINOfflineJustTotalPrice;
        private DevExpress.XtraEditors.SpinEdit spinEdit_RADINOfflineTotalPriceNOLength;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spinEdit_RADINOfflineTotalPriceNOStartIndex;
        private DevExpress.XtraEditors.MemoEdit memoEdit_HLP;


        public RadinScaleWIFIOfflineSettingForm():base()
        {
            // Built before InitializeComponent and includes the user id, so each user keeps a
            // separate popup layout file; for example, user 7 gets a file ending in GridView7.xml.
            SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "RadinScaleWIFIOfflineSettingFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            InitializeComponent();

            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_ProductDA = new ProductDA();
            m_CommonDA = new CommonDA();

            this.Text = "تنظیمات آفلاین ترازوی رادین WIFI ";

            memoEdit_HLP.Text = "کاربر گرامی : \nگزینه فوق زمانی استفاده شود که موقع خواندن بارکد سرجمع (بارکد انتهایی قبض ترازو ) ، دریافت ریز اقلام فاکتور برای ثبت مهم نباشد و فقط قیمت کل قبض در فاکتور به نام کالای فوق ثبت می شود ";


            // The list is bound first so the stored id assigned below has rows to match against.
            RefreshNewModeProductListInRepositoryProductId();
            checkEdit_RADINOfflineJustTotalPrice.Checked = m_SoftwareSettingDA.GetBoolByName("RADINOfflineJustTotalPrice");
            // A non-positive stored id is treated as no product and leaves the editor null, which
            // the confirm check rejects when only-total mode is on.
            int Product_AnbarId = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceProduct_AnbarId");
            if (Product_AnbarId > 0)
            {
                gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.EditValue = Product_AnbarId;
            }
            else
            {
                gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.EditValue = null;
            }

            // Replaces the designer defaults (1 and 5) with the stored values; for example, a
            // stored 0 is shown as 16. Both defaults fall inside the spin ranges of 1–20 and 5–9.
            RADINOfflineTotalPriceNOStartIndex = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOStartIndex");
            if (RADINOfflineTotalPriceNOStartIndex == 0)
            {
                RADINOfflineTotalPriceNOStartIndex = 16;
            }
            spinEdit_RADINOfflineTotalPriceNOStartIndex.EditValue = RADINOfflineTotalPriceNOStartIndex;

            RADINOfflineTotalPriceNOLength = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOLength");
            if (RADINOfflineTotalPriceNOLength == 0)
            {
                RADINOfflineTotalPriceNOLength = 8;
            }
            spinEdit_RADINOfflineTotalPriceNOLength.EditValue = RADINOfflineTotalPriceNOLength;
        }

        /// <summary>
        /// Builds two WHERE clauses over active products. myWhere covers rows whose model is not
        /// the '#*Not_Article*#' marker, and myImaghiWhere covers rows whose model is that marker.
        /// Only myWhere gets the stock and warehouse filters.
        /// </summary>
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            string myWhere = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model<>'#*Not_Article*#') ";
            string myImaghiWhere = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model='#*Not_Article*#') ";

            // The per-machine NegativeSale setting is looked up by the lowercased host name; when
            // it is off, only rows with stock above zero are listed.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
            {
                myWhere += " AND (dbo.Product_Anbar.Exist>0 )";
            }

            // Uses the user's own default warehouse when it is positive. Otherwise it uses the
            // software-wide default if that feature is enabled and its id is positive. If neither
            // applies, no warehouse filter is added.
            int CurrentAnbarId = HomePageForm.CurrentUser_Data.ForiDefaultAnbarId;
            if (CurrentAnbarId > 0)
            {
                myWhere += " AND (dbo.Product_Anbar.AnbarId =" + CurrentAnbarId + ") ";
            }
            else
            {
                if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar") == true)
                {
                    CurrentAnbarId = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
                    if (CurrentAnbarId > 0)
                    {
                        myWhere += " AND (dbo.Product_Anbar.AnbarId =" + CurrentAnbarId + ") ";
                    }
                }
            }

            string myDataMemberExpando = "";
            List<ProductSearchInInvoiceSDapperDTO> myData = m_ProductDA.FindProductSearchInInvoiceSDTOByDapper(myWhere, myImaghiWhere, myDataMemberExpando);

            // ValueMember makes EditValue hold the Product_AnbarId, which is the value saved on
            // confirm, while ProductName is what the editor shows.
            gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.Properties.DataSource = myData;
            gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.Properties.ValueMember = "Product_AnbarId";
            gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.Properties.DisplayMember = "ProductName";
            gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.Properties.PopulateViewColumns();
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;

            // A product is required only in only-total mode. Otherwise EditValue may stay null,
            // and Convert.ToInt32(null) saves 0, which the constructor later reads back as no
            // product.
            if (checkEdit_RADINOfflineJustTotalPrice.Checked == true)
                if (gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.EditValue == null)
                {
                    _Error = true;
                    XtraMessageBox.Show(this, "لطفا کالا را مشخص نمایید");
                    return;
                }



            // Zero positions are reset to the defaults and written back into the editors, so the
            // user sees the values that are actually saved.
            if (Convert.ToInt32(spinEdit_RADINOfflineTotalPriceNOStartIndex.EditValue) == 0)
            {
                spinEdit_RADINOfflineTotalPriceNOStartIndex.EditValue = 16;
            }
            if (Convert.ToInt32(spinEdit_RADINOfflineTotalPriceNOLength.EditValue) == 0)
            {
                spinEdit_RADINOfflineTotalPriceNOLength.EditValue = 8;
            }
            RADINOfflineTotalPriceNOStartIndex = Convert.ToInt32(spinEdit_RADINOfflineTotalPriceNOStartIndex.EditValue);
            RADINOfflineTotalPriceNOLength = Convert.ToInt32(spinEdit_RADINOfflineTotalPriceNOLength.EditValue);

            // Start plus length may be at most 24. For example, 16 + 8 = 24 passes, but 17 + 8 =
            // 25 is rejected. With a start counted from 1, the last digit sits at start + length −
            // 1, which keeps it at position 23 or earlier.
            if (RADINOfflineTotalPriceNOStartIndex + RADINOfflineTotalPriceNOLength > 24)
            {
                _Error = true;
                XtraMessageBox.Show(this, "طول ارقام بارکد سرجمع 23 رقم می باشد");
                return;
            }


            // Nothing is written until every check has passed, so a rejected confirmation leaves
            // all stored settings unchanged.
            m_SoftwareSettingDA.UpdateId("RADINOfflineTotalPriceNOStartIndex", RADINOfflineTotalPriceNOStartIndex);
            m_SoftwareSettingDA.UpdateId("RADINOfflineTotalPriceNOLength", RADINOfflineTotalPriceNOLength);

            m_SoftwareSettingDA.UpdateBool("RADINOfflineJustTotalPrice", checkEdit_RADINOfflineJustTotalPrice.Checked);
            m_SoftwareSettingDA.UpdateId("RADINOfflineTotalPriceProduct_AnbarId", Convert.ToInt32(gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.EditValue));
        }

        private void RadinScaleWIFIOfflineSettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels the close only when the last confirmation failed, then clears the flag so
            // the next attempt can close.
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clearing the flag ensures that cancelling never keeps the form open, even after a
            // failed confirmation.
            _Error = false;
        }

        private void gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId_Properties_QueryPopUp(object sender, CancelEventArgs e)
        {
            GridLookUpEdit myGridLookUpEdit = sender as GridLookUpEdit;

            if (myGridLookUpEdit == null)
            {
                return;
            }


            // Turned off before the columns are populated, every time the popup opens.
            myGridLookUpEdit.Properties.PopupView.OptionsBehavior.WelleniaSearchArabicSupport = false;

            myGridLookUpEdit.Properties.PopulateViewColumns();
            // A saved layout is restored after the columns are repopulated and before they are
            // hidden, so the permission rules below always override whatever the saved file
            // contains.
            if (File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName) == true)
            {
                myGridLookUpEdit.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }

            // Columns are looked up by field name. Each hidden column is also barred from being
            // re-shown through the column chooser and from filtering, so a user cannot bring it
            // back.
            if (myGridLookUpEdit.Properties.PopupView.Columns.Count > 0)
            {
                myGridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
                myGridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                myGridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

                myGridLookUpEdit.Properties.PopupView.Columns["AnbarId"].Visible = false;
                myGridLookUpEdit.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                myGridLookUpEdit.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                myGridLookUpEdit.Properties.PopupView.Columns["ProductId"].Visible = false;
                myGridLookUpEdit.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                myGridLookUpEdit.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                // The technical-code column stays visible only when the _Kit text contains
                // ProductFanniCode.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    myGridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                    myGridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    myGridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }


                // Supervisors see every column; other users lose the purchase-price and stock
                // columns unless their matching permission is set.
                if (HomePageForm.CurrentUser_Data.SuperVisor == false)
                {
                    if (HomePageForm.CurrentUser_Data.ViewPhiKharid == false)
                    {
                        myGridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                        myGridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                        myGridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    }

                    if (HomePageForm.CurrentUser_Data.ViewExist == false)
                    {
                        myGridLookUpEdit.Properties.PopupView.Columns["Exist"].Visible = false;
                        myGridLookUpEdit.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                        myGridLookUpEdit.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
                    }
                }
            }
        }

        private void gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId_Properties_QueryCloseUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit myGridLookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;

            if (myGridLookUpEdit == null)
            {
                return;
            }

            try
            {
                // A failed save is reported in a message box, but the popup still closes because
                // e.Cancel is left untouched.
                myGridLookUpEdit.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }


        private void gridLookUpEdit1View_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Skips rows without a valid source index; the three numeric columns are then shown
            // through FixedMyNumber instead of their raw text.
            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                string myFieldName = e.Column.FieldName;

                switch (myFieldName)
                {
                    case "PurchasePrice":
                    case "SalePrice":
                    case "Exist":
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                }
            }
        }

        private void RadinScaleWIFIOfflineSettingForm_Load(object sender, EventArgs e)
        {
            // Makes the form stay on top when the TopMost marker appears in _Kit at an index above
            // zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the confirm and cancel buttons, the popup open and close
        /// handlers, and the display-text handler. It also sets the spin ranges to 1–20 for the
        /// start and 5–9 for the length.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadinScaleWIFIOfflineSettingForm));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.spinEdit_RADINOfflineTotalPriceNOLength = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_RADINOfflineTotalPriceNOStartIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_RADINOfflineJustTotalPrice = new DevExpress.XtraEditors.CheckEdit();
            this.memoEdit_HLP = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_RADINOfflineTotalPriceNOLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_RADINOfflineTotalPriceNOStartIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RADINOfflineJustTotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_HLP.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 275);
            this.panelControl_Bottom.Size = new System.Drawing.Size(564, 57);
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
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl1.Controls.Add(this.spinEdit_RADINOfflineTotalPriceNOLength);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.spinEdit_RADINOfflineTotalPriceNOStartIndex);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.checkEdit_RADINOfflineJustTotalPrice);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(534, 137);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "تنظیمات حالت آفلاین ترازوی رادین مدل WIFI";
            // 
            // spinEdit_RADINOfflineTotalPriceNOLength
            // 
            this.spinEdit_RADINOfflineTotalPriceNOLength.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinEdit_RADINOfflineTotalPriceNOLength.Location = new System.Drawing.Point(177, 95);
            this.spinEdit_RADINOfflineTotalPriceNOLength.Name = "spinEdit_RADINOfflineTotalPriceNOLength";
            this.spinEdit_RADINOfflineTotalPriceNOLength.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_RADINOfflineTotalPriceNOLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_RADINOfflineTotalPriceNOLength.Properties.Mask.EditMask = "n0";
            this.spinEdit_RADINOfflineTotalPriceNOLength.Properties.MaxLength = 1;
            this.spinEdit_RADINOfflineTotalPriceNOLength.Properties.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.spinEdit_RADINOfflineTotalPriceNOLength.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinEdit_RADINOfflineTotalPriceNOLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_RADINOfflineTotalPriceNOLength.Size = new System.Drawing.Size(53, 20);
            this.spinEdit_RADINOfflineTotalPriceNOLength.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(154, 99);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(17, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "رقم";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(236, 99);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(31, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "به طول";
            // 
            // spinEdit_RADINOfflineTotalPriceNOStartIndex
            // 
            this.spinEdit_RADINOfflineTotalPriceNOStartIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_RADINOfflineTotalPriceNOStartIndex.Location = new System.Drawing.Point(271, 95);
            this.spinEdit_RADINOfflineTotalPriceNOStartIndex.Name = "spinEdit_RADINOfflineTotalPriceNOStartIndex";
            this.spinEdit_RADINOfflineTotalPriceNOStartIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_RADINOfflineTotalPriceNOStartIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_RADINOfflineTotalPriceNOStartIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_RADINOfflineTotalPriceNOStartIndex.Properties.MaxLength = 2;
            this.spinEdit_RADINOfflineTotalPriceNOStartIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_RADINOfflineTotalPriceNOStartIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_RADINOfflineTotalPriceNOStartIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_RADINOfflineTotalPriceNOStartIndex.Size = new System.Drawing.Size(64, 20);
            this.spinEdit_RADINOfflineTotalPriceNOStartIndex.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(341, 99);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(123, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "شروع شماره قیمت کل : از";
            // 
            // gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId
            // 
            this.gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.Location = new System.Drawing.Point(5, 68);
            this.gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.Name = "gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId";
            this.gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.Wellenia_ActivePlusMultiKeys = false;
            this.gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.Properties.NullText = "[EditValue is null]";
            this.gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.Properties.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId_Properties_QueryCloseUp);
            this.gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.Properties.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId_Properties_QueryPopUp);
            this.gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.Size = new System.Drawing.Size(330, 20);
            this.gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.TabIndex = 3;
            this.gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.Properties.View.RowHeight = 30;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsFind.FindNullPrompt = "Enter text to search...";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridLookUpEdit1View_CustomColumnDisplayText);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(341, 71);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(156, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "نام کالا جهت ثبت در فاکتور فروش :";
            // 
            // checkEdit_RADINOfflineJustTotalPrice
            // 
            this.checkEdit_RADINOfflineJustTotalPrice.Location = new System.Drawing.Point(332, 34);
            this.checkEdit_RADINOfflineJustTotalPrice.Name = "checkEdit_RADINOfflineJustTotalPrice";
            this.checkEdit_RADINOfflineJustTotalPrice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_RADINOfflineJustTotalPrice.Properties.AutoWidth = true;
            this.checkEdit_RADINOfflineJustTotalPrice.Properties.Caption = "فقط قیمت کل ترازو خوانده شود";
            this.checkEdit_RADINOfflineJustTotalPrice.Size = new System.Drawing.Size(165, 19);
            this.checkEdit_RADINOfflineJustTotalPrice.TabIndex = 0;
            // 
            // memoEdit_HLP
            // 
            this.memoEdit_HLP.EditValue = "`";
            this.memoEdit_HLP.Location = new System.Drawing.Point(12, 155);
            this.memoEdit_HLP.Name = "memoEdit_HLP";
            this.memoEdit_HLP.Wellenia_ActivePlusMultiKeys = false;
            this.memoEdit_HLP.Properties.Appearance.Options.UseTextOptions = true;
            this.memoEdit_HLP.Properties.Appearance.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.Yes;
            this.memoEdit_HLP.Properties.MaxLength = 250;
            this.memoEdit_HLP.Properties.ReadOnly = true;
            this.memoEdit_HLP.Size = new System.Drawing.Size(534, 100);
            this.memoEdit_HLP.TabIndex = 63;
            // 
            // RadinScaleWIFIOfflineSettingForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 332);
            this.Controls.Add(this.memoEdit_HLP);
            this.Controls.Add(this.groupControl1);
            this.Name = "RadinScaleWIFIOfflineSettingForm";
            this.Text = "RadinScaleWIFIOfflineSettingForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RadinScaleWIFIOfflineSettingForm_FormClosing);
            this.Load += new System.EventHandler(this.RadinScaleWIFIOfflineSettingForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.memoEdit_HLP, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_RADINOfflineTotalPriceNOLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_RADINOfflineTotalPriceNOStartIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RADINOfflineJustTotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_HLP.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
