/*
 * Builds a grid of numbered product-menu buttons for one menu and saves each button's product
 * assignment to the database as soon as it is edited. The constructor loads the menu, lays out
 * TedadKala buttons in rows of TedadSoton, and labels each from its stored item. Clicking a button
 * opens RestMenuItemProductForm, then inserts, updates or deletes that button's row. The popup
 * menu can delete every item of the menu or fill buttons from a chosen product list. Both popup
 * actions close the form afterwards. Window position and size are read from a per-user XML file on
 * load and written back on close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Welvevik.WinUI.List;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public partial class RestMenuBargehItemForm : MySimpleBasedSizableForm
    {
        #region Variable

        /// <summary>
        /// Reassigned for every button the constructor creates, so it ends up holding only the last
        /// one; click handlers reach their own button through sender instead.
        /// </summary>
        private SimpleButton b;
        /// <summary>
        /// Replaced in the constructor by the row loaded for the given menu id; b_Click and the
        /// popup actions read its Rest_ProductMenuId.
        /// </summary>
        private Rest_ProductMenuDATA Rest_ProductMenu = new Rest_ProductMenuDATA();
        private Rest_ProductMenuDA m_Rest_ProductMenuDA;
        private Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Layout file is per user because the current user's id is part of the file name.
        /// </summary>
        private string mListLayout = "";
        private Product_AnbarDA m_Product_AnbarDA;
        #endregion
        public RestMenuBargehItemForm(int Rest_ProductMenuId, int TedadKala, int TedadSoton, int ButtonWith, int ButtonHeight,
            int MyButtonFontSize, string MyButtonFontName, int MyButtonFontColor, string MyButtonFontStyle)
        {
            mListLayout = SplashForm.mySaveLayoutPath + "\\RestMenuBargehItemFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            InitializeComponent();
            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_Product_AnbarDA = new Product_AnbarDA();

            Text = "تنظیم منوی کالا";

            // Confirm and cancel are hidden and disabled because each button click saves its
            // change straight away, leaving nothing to confirm on close.
            simpleButton_Taeed.Visible = false;
            simpleButton_Taeed.Enabled = false;

            simpleButton_Enseraf.Visible = false;
            simpleButton_Enseraf.Enabled = false;

            this.Rest_ProductMenu = m_Rest_ProductMenuDA.GetByIdByDapper(Rest_ProductMenuId);
            int btnLeft = this.xtraTabPage_MenuItem.Left;
            int btnTop = this.xtraTabPage_MenuItem.Top;
            int remainder = 0;

            // Buttons are numbered from 1, and b_Click parses that number back from Name to use as
            // ButtonNo. Layout example with TedadSoton 4 and ButtonWith 100: buttons 1 to 4 sit at
            // left, left+103, left+206 and left+309; after button 4 the remainder is 0, so left
            // resets and top grows by ButtonHeight+3. TedadSoton must be positive, since zero
            // makes Math.DivRem throw DivideByZeroException.
            for (int i = 1; i <= TedadKala; i++)
            {
                this.b = new SimpleButton();
                this.b.Name = i.ToString();
                this.b.Click += new EventHandler(this.b_Click);
                // Style words are matched as substrings in order, so "Regular" cancels an earlier
                // Bold, while Italic, Strikeout and Underline are added on top. Example: "Bold,
                // Italic" gives Bold|Italic; "Bold Regular" gives Regular.
                FontStyle newStyle = FontStyle.Regular;
                if (MyButtonFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    newStyle = FontStyle.Bold;
                }
                if (MyButtonFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    newStyle = FontStyle.Regular;
                }
                if (MyButtonFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    newStyle = newStyle | FontStyle.Italic;
                }
                if (MyButtonFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    newStyle = newStyle | FontStyle.Strikeout;
                }
                if (MyButtonFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    newStyle = newStyle | FontStyle.Underline;
                }
                var font1 = new Font(MyButtonFontName, MyButtonFontSize, newStyle);
                this.b.Size = new Size(ButtonWith, ButtonHeight);
                this.b.Font = font1;
                this.b.Location = new Point(btnLeft, btnTop);
                this.b.Text = "";
                this.b.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                // One query per button finds the item stored for this menu and button number. An
                // empty Text marks a button with no stored item, and b_Click uses this to choose
                // between insert and update.
                List<Rest_ProductMenuItemDTO> TableList = m_Rest_ProductMenuItemDA.FindDTOByDapper(" Where (Rest_ProductMenuId=" + Rest_ProductMenuId + " ) AND ( ButtonNo=" + i + " )");
                if (TableList.Count > 0)
                {
                    this.b.Text = TableList[0].ProductMinName;
                }

                this.xtraTabPage_MenuItem.Controls.Add(this.b);
                btnLeft = btnLeft + ButtonWith + 3;
                Math.DivRem(i, TedadSoton, out remainder);
                if (remainder == 0)
                {
                    btnLeft = this.xtraTabPage_MenuItem.Left;
                    btnTop = btnTop + ButtonHeight + 3;
                }
            }
        }

        #region Helper

        private void b_Click(object sender, EventArgs e)
        {
            bool ok = false;
            // Name holds the button's 1-based number set in the constructor.
            int ButtonNo = Convert.ToInt32(((SimpleButton)sender).Name);
            RestMenuItemProductForm TableForm = new RestMenuItemProductForm(Rest_ProductMenu, Convert.ToInt32(((SimpleButton)sender).Name));
            // OK means a product was picked; any other result is handled below, where only
            // DelClick leads to a delete.
            if (TableForm.ShowDialog() == DialogResult.OK)
            {
                // گرفتن اطلاعات جدول انتخابی 
                if (TableForm.myRest_ProductMenuItemDATA == null) return;
                TableForm.myRest_ProductMenuItemDATA.ButtonNo = Convert.ToInt32(((SimpleButton)sender).Name);
                // بررسی وجود این کالا در منوی کالا های رزرف
                List<Rest_ProductMenuItemDTO> lst = m_Rest_ProductMenuItemDA.FindDTOByDapper(" Where ( Product_AnbarID=" + TableForm.myRest_ProductMenuItemDATA.Product_AnbarID + " ) AND ( IsActive = 1 )");
                if (lst.Count > 0)
                {
                    //پرسش دوباره برای واگذاری کالا در دکمه دیگر
                    if (XtraMessageBox.Show("این کالا قبلا به کلیدی اختصاص داده شده است . آیا دوباره اختصاص میدهید", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        if (((SimpleButton)sender).Text == "")
                        {
                            // Insert
                            ok = m_Rest_ProductMenuItemDA.InsertByDapper(TableForm.myRest_ProductMenuItemDATA);
                        }
                        else
                        {
                            // Update 
                            Rest_ProductMenuItemDATA RestProductMenuItemData = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNoByDapper(Rest_ProductMenu.Rest_ProductMenuId, Convert.ToInt32(((SimpleButton)sender).Name));
                            // The stored row is looked up by menu and button number to copy its id
                            // into the edited data; if it is gone, nothing is saved and the user
                            // is told it was removed by another user.
                            if (RestProductMenuItemData == null)
                            {
                                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                return;
                            }
                            TableForm.myRest_ProductMenuItemDATA.Rest_ProductMenuItemId = RestProductMenuItemData.Rest_ProductMenuItemId;
                            ok = m_Rest_ProductMenuItemDA.UpdateByDapper(TableForm.myRest_ProductMenuItemDATA);
                        }

                        if (!ok)
                        {
                            ((SimpleButton)sender).Text = TableForm.myRest_ProductMenuItemDATA.ProductMinName;
                        }
                    }
                }
                else
                {
                    // Same insert or update path as above, reached when the product is not yet
                    // assigned to any active item.
                    if (((SimpleButton)sender).Text == "")
                    {
                        // Insert
                        ok = m_Rest_ProductMenuItemDA.InsertByDapper(TableForm.myRest_ProductMenuItemDATA);
                    }
                    else
                    {
                        // Update 
                        Rest_ProductMenuItemDATA RestProductMenuItemData = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNoByDapper(Rest_ProductMenu.Rest_ProductMenuId, Convert.ToInt32(((SimpleButton)sender).Name));
                        if (RestProductMenuItemData == null)
                        {
                            XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }
                        TableForm.myRest_ProductMenuItemDATA.Rest_ProductMenuItemId = RestProductMenuItemData.Rest_ProductMenuItemId;
                        ok = m_Rest_ProductMenuItemDA.UpdateByDapper(TableForm.myRest_ProductMenuItemDATA);
                    }

                    if (!ok)
                    {
                        ((SimpleButton)sender).Text = TableForm.myRest_ProductMenuItemDATA.ProductMinName;
                    }
                }
            }
            else
            {
                // Deleting only touches the database when the button showed a product, then clears
                // its label so a later pick inserts again.
                if (TableForm.DelClick)
                {
                    // حذف جدول مورد نظر 
                    if (((SimpleButton)sender).Text != "")
                    {
                        m_Rest_ProductMenuItemDA.DeleteByDapper(Rest_ProductMenu.Rest_ProductMenuId, Convert.ToInt32(((SimpleButton)sender).Name));
                        ((SimpleButton)sender).Text = "";
                    }
                }
            }
        }
        #endregion
        private void RestMenuBargehItemForm_Load(object sender, EventArgs e)
        {
            int Mylocation = 0;
            int Mylocation2 = 0;
            int myheight = 0;
            int mywidth = 0;

            // Saved bounds apply only when both height and width are positive, so a missing or
            // empty layout keeps the designer size. Negative positions are clamped to 0 so the
            // window does not start off the left or top edge.
            ReadFromXML(mListLayout, out Mylocation, out Mylocation2, out myheight, out mywidth);
            if (myheight > 0 && mywidth > 0)
            {
                this.Left = Mylocation < 0 ? 0 : Mylocation;
                this.Top = Mylocation2 < 0 ? 0 : Mylocation2;
                this.Height = myheight;
                this.Width = mywidth;
            }
            // TopMost is set only when "TopMost" is found in _Kit at an index greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void RestMenuBargehItemForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // Any failure while saving the layout is shown to the user instead of being thrown
                // while the form closes.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(this, Ex.Message);
            }
        }

        private void barButtonItem_DeleteAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "آیا از حذف همه دکمه ها ، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // All items of this menu are removed in one call, and the form then closes rather
                // than clearing the button labels.
                m_Rest_ProductMenuItemDA.DeleteByRest_ProductMenuId(Rest_ProductMenu.Rest_ProductMenuId);
                this.Close();
            }
        }

        private void barButtonItem_GetFromProductList_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProductForEntekhabiList TablesForm = new ProductForEntekhabiList();
            if (TablesForm.ShowDialog() == DialogResult.OK)
            {
                List<int> PA = TablesForm.TheProduct_AnbarIdList;

                if (PA != null && PA.Count > 0)
                {
                    // Button numbers follow list positions, so a product id that returns no row
                    // skips a number. Example: ids [5, 9, 12] with 9 missing gives buttons 1 and
                    // 3. Items are inserted without first removing rows already stored for these
                    // numbers.
                    for (int i = 0; i < PA.Count; i++)
                    {
                        Product_AnbarDATA pa = m_Product_AnbarDA.GetByIdByDapper(PA[i]);

                        if (pa != null)
                        {
                            Rest_ProductMenuItemDATA pmi = new Rest_ProductMenuItemDATA();
                            pmi.Rest_ProductMenuId = Rest_ProductMenu.Rest_ProductMenuId;
                            pmi.ButtonNo = i + 1;
                            pmi.ProductMinName = pa.TheProduct.ProductName;
                            pmi.Product_AnbarID = PA[i];
                            pmi.ProductCode = pa.TheProduct.ProductCode;
                            pmi.IsActive = true;
                            pmi.HasOtherKitchen = false;

                            m_Rest_ProductMenuItemDA.InsertByDapper(pmi);
                        }
                    }
                    // The form closes after the batch insert, so the buttons on screen are not
                    // relabelled.
                    this.Close();
                }
                else
                {
                    XtraMessageBox.Show(this, "لیست کالاهای انتخابی ، خالی است");
                }
            }
        }

        private void dropDownButton_AmaliyatKhaas_Click(object sender, EventArgs e)
        {
            var button = sender as DropDownButton;
            if (button is null) return;
            // The button's Bounds are relative to panelControl_Bottom, so the panel converts its
            // top-left corner to screen coordinates for ShowPopup.
            popupMenu1.ShowPopup(panelControl_Bottom.PointToScreen(button.Bounds.Location));
        }
    }
}
