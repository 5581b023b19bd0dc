/*
 * Edits which warehouse product is bound to one numbered button of a restaurant menu tab. The
 * constructor binds the product lookup to the product table and loads any item already stored for
 * that menu and button number; otherwise it starts on the first product. Every change of the
 * lookup value, whether from the user, the constructor or the product list dialog, goes through
 * lookUpEdit_ProductName_EditValueChanged, which reloads the product and refills the read-only
 * fields. The caller reads the outcome after the form closes: myRest_ProductMenuItemDATA holds the
 * confirmed values and DelClick marks a delete request. The _Error flag is set by the confirm
 * handler and read by FormClosing, which uses it to keep the form open.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class RestMenuItemProductForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Built by the confirm handler for the caller to read after closing; it is set to null
        /// when no product is selected.
        /// </summary>
        public Rest_ProductMenuItemDATA myRest_ProductMenuItemDATA;
        private Rest_ProductMenuDATA myRest_ProductMenuDATA;
        private Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA;
        private ProductDA m_ProductDA;
        private Product_AnbarDATA myProduct_Anbar;
        private Product_AnbarDA m_Product_AnbarDA;

        /// <summary>
        /// Button number passed in by the caller and used only in the query that looks up the
        /// existing item.
        /// </summary>
        private int myButtonNo;
        /// <summary>
        /// Set to true only after the user confirms deletion; the caller checks it to remove the
        /// button.
        /// </summary>
        public bool DelClick = false;
        /// <summary>
        /// When true, the next FormClosing is cancelled and the flag is then cleared.
        /// </summary>
        bool _Error = false;

        public RestMenuItemProductForm(Rest_ProductMenuDATA myRest_ProductMenu, int _ButtonNo)
        {
            InitializeComponent();
            m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductDA = new ProductDA();

            myRest_ProductMenuDATA = myRest_ProductMenu;
            myButtonNo = _ButtonNo;

            this.Text = "کالاهای منو";
            groupControl_Menu.Text = "سربرگ کالاهای " + myRest_ProductMenu.TabName;

            // Calls FindAllProductKolli with an empty filter; each later data-source refresh in
            // this form uses the same call.
            DataSet myDataSet = m_ProductDA.FindAllProductKolli("");
            lookUpEdit_ProductName.Properties.DataSource = myDataSet.Tables["Product"];
            lookUpEdit_ProductName.Properties.DisplayMember = "ProductName";
            lookUpEdit_ProductName.Properties.ValueMember = "Product_AnbarID";

            // The filter string is built by concatenating the menu id and the button number; at
            // most the first matching row is used.
            List<Rest_ProductMenuItemDTO> myMenuItemDta = m_Rest_ProductMenuItemDA.FindDTOByDapper
                     (" Where (Rest_ProductMenuId=" + myRest_ProductMenu.Rest_ProductMenuId +
                      " ) AND ( ButtonNo=" + _ButtonNo + " )");

            if (myMenuItemDta.Count > 0)
            {
                // Setting EditValue raises EditValueChanged, which overwrites the short name with
                // the full product name, so the stored short name has to be assigned after this
                // line.
                lookUpEdit_ProductName.EditValue = myMenuItemDta[0].Product_AnbarID;
                textEdit_ProductMinName.Text = myMenuItemDta[0].ProductMinName;
                checkEdit_IsActive.Checked = myMenuItemDta[0].IsActive;
                // Loads the product and warehouse row again to fill the read-only fields from the
                // stored item.
                myProduct_Anbar = m_Product_AnbarDA.GetByIdByDapper(myMenuItemDta[0].Product_AnbarID);

                if (myProduct_Anbar.TheProduct.Picture != null)
                {
                    MemoryStream MS = new MemoryStream(myProduct_Anbar.TheProduct.Picture);
                    pictureEdit1.Image = Image.FromStream(MS);
                }
                else
                {
                    pictureEdit1.Image = null;
                }
                textEdit_ProductCode.Text = myProduct_Anbar.TheProduct.ProductCode;
                textEdit_AnbarName.Text = myProduct_Anbar.TheAnbar.AnbarName;
                textEdit_ProductMainGroupName.Text = myProduct_Anbar.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                textEdit_ProductSubGroupName.Text = myProduct_Anbar.TheProduct.theProductSubGroup.ProductSubGroupName;
                // The stored HasOtherKitchen choice is shown only when the product allows a second
                // print location; otherwise it is hidden and forced to false.
                if (myProduct_Anbar.TheProduct.HasOtherKitchen)
                {
                    checkEdit_HasOtherKitchen.Visible = true;
                    checkEdit_HasOtherKitchen.Checked = myMenuItemDta[0].HasOtherKitchen;
                }
                else
                {
                    checkEdit_HasOtherKitchen.Visible = false;
                    checkEdit_HasOtherKitchen.Checked = false;
                }
            }
            else
            {
                // A new item starts active, and choosing the first product row fills the other
                // fields through EditValueChanged.
                checkEdit_IsActive.Checked = true;
                if (myDataSet.Tables["Product"].Rows.Count > 0)
                {
                    lookUpEdit_ProductName.EditValue = myDataSet.Tables["Product"].Rows[0]["Product_AnbarID"];
                }
            }

            myDataSet = null;
        }

        private void RestMenuItemProductForm_Load(object sender, EventArgs e)
        {
            lookUpEdit_ProductName.Select();
            String TagCode = HomePageForm.TAG_CODE;
            // For these TAG_CODE values the second-kitchen option stays hidden, even when a
            // product allows it.
            if (TagCode == "10" || TagCode == "11" || TagCode == "12" || TagCode == "13" || TagCode == "19")
            {
                checkEdit_HasOtherKitchen.Visible = false;
            }

            if (SplashForm._Kit.IndexOf("TopMost", System.StringComparison.Ordinal) > 0)
                TopMost = true;
        }


        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            myRest_ProductMenuItemDATA = new Rest_ProductMenuItemDATA();

            // With nothing selected, the result is null and _Error stays false, so the form is
            // allowed to close.
            if (lookUpEdit_ProductName.EditValue == null)
            {
                XtraMessageBox.Show(this, "هیچ کالایی تعریف نشده است ");
                myRest_ProductMenuItemDATA = null;
                return;
            }

            myRest_ProductMenuItemDATA.Rest_ProductMenuId = myRest_ProductMenuDATA.Rest_ProductMenuId;
            myRest_ProductMenuItemDATA.ProductMinName = textEdit_ProductMinName.Text;
            myRest_ProductMenuItemDATA.Product_AnbarID = Convert.ToInt32(lookUpEdit_ProductName.EditValue);
            myRest_ProductMenuItemDATA.ProductCode = textEdit_ProductCode.Text;
            myRest_ProductMenuItemDATA.IsActive = checkEdit_IsActive.Checked;
            myRest_ProductMenuItemDATA.HasOtherKitchen = checkEdit_HasOtherKitchen.Checked;

            // Runs after the fields are copied, so the returned object is already filled, but
            // _Error makes FormClosing cancel the close and the user can correct the short name.
            if (textEdit_ProductMinName.Text.Trim() == "")
            {
                _Error = true;
                XtraMessageBox.Show(this, "نام اختصاری کالا نمی تواند خالی باشد");
                return;
            }
        }

        private void lookUpEdit_ProductName_EditValueChanged(object sender, EventArgs e)
        {
            // A null value means no product is selected, so the fields keep their previous
            // contents.
            if (lookUpEdit_ProductName.EditValue != null)
            {
                myProduct_Anbar = m_Product_AnbarDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_ProductName.EditValue));
                // Any hand-typed short name is replaced by the full product name each time the
                // product changes.
                textEdit_ProductMinName.Text = myProduct_Anbar.TheProduct.ProductName;

                if (myProduct_Anbar.TheProduct.Picture != null)
                {
                    MemoryStream MS = new MemoryStream(myProduct_Anbar.TheProduct.Picture);
                    pictureEdit1.Image = Image.FromStream(MS);
                }
                else
                {
                    pictureEdit1.Image = null;
                }
                textEdit_ProductCode.Text = myProduct_Anbar.TheProduct.ProductCode;
                textEdit_AnbarName.Text = myProduct_Anbar.TheAnbar.AnbarName;
                textEdit_ProductMainGroupName.Text = myProduct_Anbar.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                textEdit_ProductSubGroupName.Text = myProduct_Anbar.TheProduct.theProductSubGroup.ProductSubGroupName;
                if (myProduct_Anbar.TheProduct.HasOtherKitchen)
                {
                    checkEdit_HasOtherKitchen.Visible = true;
                }
                else
                {
                    // Unchecking here stops a hidden check box from carrying true into the
                    // confirmed item.
                    checkEdit_HasOtherKitchen.Visible = false;
                    checkEdit_HasOtherKitchen.Checked = false;
                }
            }
        }

        private void lookUpEdit_ProductName_QueryPopUp(object sender, CancelEventArgs e)
        {
           
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                // PopulateColumns rebuilds the columns from the data source on every popup, so the
                // hide and caption settings are applied again each time; the table must contain
                // every column named here.
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["AnbarId"].Visible = false;
                edit.Properties.Columns["ProductId"].Visible = false;
                edit.Properties.Columns["ProductSubGroupId"].Visible = false;
                edit.Properties.Columns["Product_AnbarID"].Visible = false;

                edit.Properties.Columns["ProductCode"].Caption = "کد کالا";
                edit.Properties.Columns["ProductName"].Caption = "نام کالا";
            }
        }

        private void lookUpEdit_ProductName_KeyPress(object sender, KeyPressEventArgs e)
        {
    
        }

        private void simpleButton_Delete_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(this, " آیا از حذف دکمه مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DelClick = true;
                _Error = false;
                // _Error is cleared first so the close is not cancelled by an earlier failed
                // validation.
                Close();
            }
        }

        private void simpleButton_ProductName_Click(object sender, EventArgs e)
        {
            ProductsList ProductsListFRM = new ProductsList(true, 'K', "ProductName", "");

            if (ProductsListFRM.ShowDialog() == DialogResult.OK)
            {
                // The data source is reloaded before a product is picked, so products just added
                // in the list dialog can be found by the lookup; the cancel branch reloads as
                // well.
                DataSet myDataSetNew = m_ProductDA.FindAllProductKolli("");
                lookUpEdit_ProductName.Properties.DataSource = myDataSetNew.Tables["Product"];
                lookUpEdit_ProductName.Properties.DisplayMember = "ProductName";
                lookUpEdit_ProductName.Properties.ValueMember = "Product_AnbarID";

                if (ProductsListFRM.myProductAnbar_DataList == null ||
                    ProductsListFRM.myProductAnbar_DataList.Count == 0)
                {
                    XtraMessageBox.Show(this, "لیست کالا خالی است");
                    return;
                }
                // Only the first selected product is used when the dialog returns several.
                Product_AnbarDATA myDATA = ProductsListFRM.myProductAnbar_DataList[0];

                if (myDATA == null)
                {
                    XtraMessageBox.Show(this, "کالا یافت نشد");
                    return;
                }


                if (myDATA.TheProduct.IsActive == false)
                {
                    XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + myDATA.TheProduct.ProductName, "اخطار",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Setting the value fills the rest of the form through EditValueChanged.
                lookUpEdit_ProductName.EditValue = myDATA.Product_AnbarId;
            }
            else
            {
                DataSet myDataSetNew = m_ProductDA.FindAllProductKolli("");
                lookUpEdit_ProductName.Properties.DataSource = myDataSetNew.Tables["Product"];
                lookUpEdit_ProductName.Properties.DisplayMember = "ProductName";
                lookUpEdit_ProductName.Properties.ValueMember = "Product_AnbarID";
            }
        }

        private void RestMenuItemProductForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is reset after it is read, so only one close is blocked per failed confirm.
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clearing the flag lets cancel close the form even right after a failed confirm.
            _Error = false;
            Close();
        }
    }
}
