/*
 * Handles part of an invoice form: editing the per-row SahmVaseteh percentage and Porsant amount,
 * building menu buttons for the selected category, adding products from those buttons or from a
 * typed code, and toolbar actions on gridView1. All handlers work on gridView1 and usually on its
 * focused row. They read and write through the m_*DA data-access members, and a few share the
 * fields b, _KeyPressInInvoice and _RestoreFormClick. A category change fills
 * xtraTabControl_Sarbarg with one page per menu, named by menu id, and fills each page with
 * buttons named by ButtonNo. B_Click reads both names back, so the two must stay in step. Both
 * ways of adding a product end in insertProductIntoGridview followed by SelectActiveRowAndColumn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System.Net;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {

        #region  Code

        #region Sarbarg
        /// <summary>
        /// Recomputes Porsant as TotalPrice * percent / 100. The percent is capped at 100 first,
        /// and the capped value is written back into the cell. For example, TotalPrice 250,000 with
        /// 7.5 gives 18,750, and 140 becomes 100 and gives 250,000. Negative percents are not
        /// capped. The row is read by rowHandle but the values are written to the focused row,
        /// which is the handle its only caller passes.
        /// </summary>
        private void CallSahmVasetehChanged(int rowHandle, decimal myvalue)
        {
            decimal percent = myvalue;
            InvoiceKItemGrid_DapperDATA DTOSelf = gridView1.GetRow(rowHandle) as InvoiceKItemGrid_DapperDATA;
            if (percent > 100)
            {
                percent = 100;
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SahmVaseteh", percent);
            }
            DTOSelf.Porsant = (DTOSelf.TotalPrice * percent) / 100;
            // Formatting with N0 and parsing back rounds the amount to a whole number using
            // current-culture group separators, so 1234.6 becomes "1,235" and then 1235.
            DTOSelf.Porsant = Convert.ToDecimal(string.Format("{0:N0}", DTOSelf.Porsant));
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", DTOSelf.Porsant);
        }

        /// <summary>
        /// Reacts to a new Vaseteh choice on the focused row. VasetehId is written first so the row
        /// object read next already carries it. A null EditValue converts to 0 and takes the else
        /// branch.
        /// </summary>
        private void repositoryItemLookUpEdit_Vaseteh_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit myLKE = sender as LookUpEdit;
            if (myLKE != null)
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "VasetehId", Convert.ToInt32(myLKE.EditValue));
                var row = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceKItemGrid_DapperDATA;
                if (row.VasetehId > 0)
                {
                    // Column OptionsColumn settings apply to the whole column, not just this row.
                    // Only users with the edit permission or supervisor rights get the two columns
                    // unlocked; others still get the defaults filled in below.
                    if (HomePageForm.CurrentUser_Data.EditSahmeVasetehInInvoice ||
                        HomePageForm.CurrentUser_Data.SuperVisor)
                    {
                        gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowEdit = true;
                        gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowFocus = true;
                        gridView1.Columns["Porsant"].OptionsColumn.AllowEdit = true;
                        gridView1.Columns["Porsant"].OptionsColumn.AllowFocus = true;
                    }


                    // The default percentage comes from the product record. If it is missing, a
                    // message is shown and the cells keep their previous values, although the
                    // columns may already be unlocked.
                    ProductInRowInvoiceFDATA tempProductDATA = m_ProductDA.GetProductInRowInvoiceF(row.ProductId);
                    if (tempProductDATA == null)
                    {
                        XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                                MessageBoxDefaultButton.Button1);
                        return;
                    }
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SahmVaseteh",
                                                  tempProductDATA.VasetehPercent);
                    // Unlike CallSahmVasetehChanged, this amount is not rounded. For example, 5
                    // percent of 199,999 stores 9999.95.
                    decimal vasetehprice = tempProductDATA.VasetehPercent * row.TotalPrice / 100;
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant",
                                                  vasetehprice);


                }
                else
                {

                    // With no Vaseteh selected, both values are zeroed and the columns are locked
                    // for every row until a later selection unlocks them.
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SahmVaseteh", 0);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant",  (0));
                    gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowFocus = false;
                    gridView1.Columns["Porsant"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["Porsant"].OptionsColumn.AllowFocus = false;



                }




            }
        }

        /// <summary>
        /// PopulateColumns rebuilds the popup columns from the data source each time it opens. That
        /// is why the hide and caption settings are reapplied every time rather than once.
        /// </summary>
        private void repositoryItemLookUpEdit_Vaseteh_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myLKE = sender as LookUpEdit;
            if (myLKE != null)
            {
                myLKE.Properties.PopulateColumns();
                if (myLKE.Properties.Columns.Count > 0)
                {
                    myLKE.Properties.Columns["CustomerId"].Visible = false;
                    myLKE.Properties.Columns["CustomerName"].Caption = "نام واسطه";
                }

            }
        }

        /// <summary>
        /// Recalculates Porsant while the percentage is typed. Empty text and text ending in "."
        /// are skipped, so a half-typed value such as "12." is not parsed early.
        /// </summary>
        private void repositoryItemTextEdit_SahmVaseteh_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit myTE = sender as TextEdit;
            if (myTE == null)
            {
                return;
            }
            if (Convert.ToString(myTE.EditValue) == "")
            {
                return;
            }
            if (Convert.ToString(myTE.EditValue).EndsWith("."))
            {
                return;
            }
            try
            {
                // A '/' is treated as the decimal point, so "7/5" parses as 7.5. Parse failures
                // and the null-row case in CallSahmVasetehChanged are swallowed by the empty
                // catch, so the cell keeps its last computed Porsant.
                decimal percent = Convert.ToDecimal(myTE.EditValue.ToString().Replace('/', '.'));
                CallSahmVasetehChanged(gridView1.FocusedRowHandle, percent);
            }
            catch (Exception)
            {


            }


        }

        /// <summary>
        /// Only digits and backspace (code 8) pass. char.IsNumber also accepts non-Latin digits
        /// such as Arabic-Indic ones.
        /// </summary>
        private void repositoryItemTextEdit_Porsant_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Same filter as the Porsant cell, plus '.' for fractional percentages. Nothing limits how
        /// many dots are typed; the parse in the EditValueChanged handler rejects bad text
        /// silently.
        /// </summary>
        private void repositoryItemTextEdit_SahmVaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }


        }

        /// <summary>
        /// Builds one barcode print entry per grid data row, in view order. Each product is
        /// reloaded from the database rather than taken from the grid. If any product no longer
        /// exists, the whole job is abandoned and the 1-based row number is reported.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> myList = new List<PrintBarcodeListiDapperDTO>();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {

                InvoiceKItemGrid_DapperDATA tempProductDTOInGrid = gridView1.GetRow(i) as InvoiceKItemGrid_DapperDATA;
                var myProductDATA = m_ProductDA.GetByIdByDapper(tempProductDTOInGrid.ProductId);
                if (myProductDATA == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است \n" + "ردیف : " + (i + 1).ToString());
                    return;
                }
                PrintBarcodeListiDapperDTO myPrintDTO = new PrintBarcodeListiDapperDTO();
                myPrintDTO.AnbarId = myProductDATA.AnbarId;
                myPrintDTO.ProductId = myProductDATA.ProductId;
                myPrintDTO.AnbarName = myProductDATA.TheAnbar.AnbarName;
                // Reads through the product's TheAnbar and theProductSubGroup.TheProductMainGroup
                // navigation properties. These must be populated by GetByIdByDapper or the line
                // throws.
                myPrintDTO.ProductMainGroupName = myProductDATA.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                myPrintDTO.ProductSubGroupName = myProductDATA.theProductSubGroup.ProductSubGroupName;
                myPrintDTO.ProductName = myProductDATA.ProductName;
                myPrintDTO.ProductCode = myProductDATA.ProductCode;
                myPrintDTO.ProductFanniCode = myProductDATA.ProductFanniCode;

                // A null Few cell converts to 0. Convert.ToInt32 on a decimal rounds half to even,
                // so 2.5 labels become 2.
                myPrintDTO.FewPrint = Convert.ToInt32(gridView1.GetRowCellValue(i, "Few"));
                // Products with an empty ProductCode are skipped rather than rejected. If every
                // row is skipped, the list stays empty and the warning below is shown.
                if (myProductDATA.ProductCode != "")
                {
                    myList.Add(myPrintDTO);
                }

            }
            if (myList.Count > 0)
            {
                PrintBarcodeListiForm m = new PrintBarcodeListiForm(myList, false);
                m.ShowDialog();
                return;
            }

            XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Rebuilds the menu tabs when the category tab changes. The page's Name is used as the
        /// category id in the filter. The lower-cased host name selects which machine's menus and
        /// picture settings apply.
        /// </summary>
        private void xtraTabControl_Category_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page != null)
            {
                List<Rest_ProductMenuDTO> mySource = m_Rest_ProductMenuDA.FindProductMenuByCategoryDTO(" Where (dbo.Rest_ProductMenu.IsActive=1) AND  ( dbo.PcShenaseh.PcName ='" + Dns.GetHostName().Trim().ToLower() +
                                                                                                        "') AND (dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=" + e.Page.Name + ")  Order By dbo.Rest_ProductMenu.TabOrder ");

                // A stored size of 0 is treated as unset. It is replaced with 30 and saved back,
                // so the next run reads 30 directly.
                int PictureWidth = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth");
                if (PictureWidth == 0)
                {
                    PictureWidth = 30;
                    m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth", PictureWidth);
                }
                int PictureHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight");
                if (PictureHeight == 0)
                {
                    PictureHeight = 30;
                    m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight", PictureHeight);
                }
                // The image list is emptied and resized before any page is created. Pages look up
                // their icons by key, the menu id as a string, while the loop below runs.
                imageList_Menu.Images.Clear();
                imageList_Menu.ImageSize = new Size(PictureWidth, PictureHeight);
                for (int j = 0; j < mySource.Count; j++)
                {
                    if (mySource[j].Picture != null)
                    {
                        MemoryStream m = new MemoryStream(mySource[j].Picture);
                        imageList_Menu.Images.Add(mySource[j].Rest_ProductMenuId.ToString(), Image.FromStream(m));
                    }
                }
                // Rebuilds every menu tab from scratch on each category change. Buttons from the
                // previous category are disposed along with their pages and fonts.
                List<XtraTabPage> oldPages = new List<XtraTabPage>();
                // The pages are copied out before Clear so each one can still be disposed after it
                // leaves the control.
                foreach (XtraTabPage oldPage in xtraTabControl_Sarbarg.TabPages)
                    oldPages.Add(oldPage);
                xtraTabControl_Sarbarg.TabPages.Clear();
                foreach (XtraTabPage oldPage in oldPages)
                {
                    List<Font> oldFonts = new List<Font>();
                    foreach (Control oldButton in oldPage.Controls)
                        oldFonts.Add(oldButton.Font);
                    oldPage.Dispose();
                    foreach (Font oldFont in oldFonts)
                        oldFont.Dispose();
                }
                // When this per-host flag is set, pages that have a picture show only the icon.
                // Pages without a picture keep their TabName text.
                bool SarbargWithoutCaption = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SarbargWithoutCaption");
                for (int P = 0; P < mySource.Count; P++)
                {

                    XtraTabPage x = new XtraTabPage();
                    x.Text = mySource[P].TabName;
                    // The page Name holds the menu id. B_Click converts it back to an int to find
                    // the clicked item, so it must stay numeric.
                    x.Name = mySource[P].Rest_ProductMenuId.ToString();
                    x.AutoScroll = true;
                    // Color.FromArgb throws if any stored component is outside 0 to 255.
                    x.BackColor = Color.FromArgb(mySource[P].BackColorR, mySource[P].BackColorG, mySource[P].BackColorB);

                    if (imageList_Menu.Images[mySource[P].Rest_ProductMenuId.ToString()] != null)
                    {
                        x.ImageIndex = imageList_Menu.Images.IndexOfKey(mySource[P].Rest_ProductMenuId.ToString());
                        if (SarbargWithoutCaption)
                        {
                            x.Text = "";
                        }
                    }

                    xtraTabControl_Sarbarg.TabPages.Add(x);

                    // Only active items are loaded, ordered by ButtonNo, which also sets the order
                    // in which the buttons are laid out.
                    List<Rest_ProductMenuItemDTO> GetAllMenu = m_Rest_ProductMenuItemDA.FindDTOByDapper(" Where ( Rest_ProductMenuId=" + mySource[P].Rest_ProductMenuId + " AND IsActive=1 ) Order By ButtonNo ");
                    // These global settings are reread for every page, so each page issues the
                    // same seven lookups.
                    int myFontSize = (m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu"));
                    string myFontName = (m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu"));
                    int myFontColor = (m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu"));
                    string myFontStyle = (m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu"));
                    int ButtonWidth = (m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu"));
                    int ButtonHeight = (m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu"));
                    int FewCol = (m_SoftwareSettingDA.GetIdByName("FewColInRestMenu"));
                    int ShomarandeX = 0;
                    int ShomarandeY = 0;
                    for (int k = 0; k < GetAllMenu.Count; k++)
                    {
                        // b is a form field reused for each button. After the loops it refers to
                        // the last button created.
                        b = new SimpleButton();
                        b.Cursor = Cursors.Hand;
                        // The button Name carries ButtonNo. B_Click parses it back and pairs it
                        // with the selected page's menu id.
                        b.Name = GetAllMenu[k].ButtonNo.ToString();
                        b.Click += new EventHandler(B_Click);

                        // Style words are matched as substrings in this order. "regular" clears an
                        // earlier bold, so "Bold Regular" gives Regular, while "Bold Italic
                        // Underline" gives Bold | Italic | Underline.
                        FontStyle fS = FontStyle.Regular;
                        if (myFontStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            fS = FontStyle.Bold;
                        }
                        if (myFontStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            fS = FontStyle.Regular;
                        }
                        if (myFontStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            fS = fS | FontStyle.Italic;
                        }
                        if (myFontStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            fS = fS | FontStyle.Strikeout;
                        }
                        if (myFontStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            fS = fS | FontStyle.Underline;
                        }

                        Font m = new Font(myFontName, myFontSize, fS);
                        b.Font = m;
                        // FromArgb(int) reads the alpha from the top byte as well. A stored color
                        // without alpha bits, such as 0 or 0xFF0000, therefore gives a fully
                        // transparent text color.
                        b.ForeColor = Color.FromArgb(myFontColor);
                        b.Size = new Size(ButtonWidth, ButtonHeight);
                        b.Location = new Point(ShomarandeX, ShomarandeY);
                        b.Text = GetAllMenu[k].ProductMinName;

                        // The price for the tooltip is queried separately for each button,
                        // formatted with FixedMyNumber.
                        decimal SalePriceMenu = m_Rest_ProductMenuItemDA.GetSalePriceFromProductMenuItemByDapper(mySource[P].Rest_ProductMenuId, GetAllMenu[k].ButtonNo);

                        toolTipController_MenuButtons.SetToolTip(b, "قیمت فروش : " + m_CommonDA.FixedMyNumber(SalePriceMenu.ToString()));
                        xtraTabControl_Sarbarg.TabPages[P].Controls.Add(b);

                        // Each button advances X by its width plus a 3-pixel gap.
                        ShomarandeX = ShomarandeX + b.Size.Width + 3;
                        int Valuem = -1;
                        // After every FewCol buttons, layout wraps to a new row with a 3-pixel
                        // gap. With FewCol 4, buttons 4, 8 and 12 end a row. A FewCol of zero
                        // (unset) means no line breaks.
                        if (FewCol > 0)
                            Math.DivRem(k + 1, FewCol, out Valuem);
                        if (Valuem == 0)
                        {
                            ShomarandeX = 0;
                            ShomarandeY = ShomarandeY + b.Size.Height + 3;

                        }


                    }




                }


            }
        }

        /// <summary>
        /// Handler with an empty body; clicking it does nothing here.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {


        }
        #endregion

        private void SearchByAllProductCodeList()
        {

        }

        #region barButtonItemRelated
        /// <summary>
        /// The filter row's visibility simply follows the bar check item's state.
        /// </summary>
        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;//نمایش خط فیلتر رکورد
        }

        /// <summary>
        /// The find panel is shown or hidden through the view's methods rather than a view option.
        /// </summary>
        private void barCheckItem_FindPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked)
            {
                gridView1.ShowFindPanel();
            }
            else
            {
                gridView1.HideFindPanel();
            }
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }

        /// <summary>
        /// Opens a print preview of gridView1 as it is currently displayed.
        /// </summary>
        private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {

            gridView1.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// After confirmation, deletes every saved layout file this form uses, then closes the
        /// form. File.Delete does not throw for a missing file, but it does for a locked file or a
        /// missing folder. In that case the message is shown, the form stays open, and any files
        /// already deleted stay deleted.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "با برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . " + "\n\n" + "آیا از برگشت به پیش فرض مطمئن هستید ؟", ""
                        , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    File.Delete(SavedGridViewLayoutFileName);


                    File.Delete(myProductSerialLevel1GridLayoutFileName);

                    File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                    File.Delete(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
                    File.Delete(myDockLayout);
                    File.Delete(myBarLayout);
                    File.Delete(mListLayout);
                    // Set before Close so the flag is already true when the form's closing
                    // handlers run.
                    _RestoreFormClick = true;

                    this.Close();

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        #endregion

        /// <summary>
        /// Key handling for the product code cell. Insert calls SearchByAllProductCodeList and F5
        /// calls ChangeSpecification. The Delete key is marked handled so it does not reach the
        /// editor. Return looks the product up, but only when DontShowSearchProduct is set.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Insert)
            {
                SearchByAllProductCodeList();

            }
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }

            TextEdit myTE = sender as TextEdit;
            if (myTE == null)
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(myTE.EditValue) == "")
                {
                    return;
                }
                // If the focused row already holds a product (ProductId > 0), Return does nothing,
                // so a filled row is never overwritten by a code lookup.
                InvoiceKItemGrid_DapperDATA itemDi = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceKItemGrid_DapperDATA;
                if (itemDi != null)
                {
                    if (itemDi.ProductId > 0)
                    {
                        return;
                    }
                }

                if (DontShowSearchProduct)
                {
                    e.Handled = true;
                    string productFanni = SafeFarsiStr(Convert.ToString(myTE.EditValue));
                    Product_AnbarDATA myProduct_AnbarDATA = new Product_AnbarDATA();
                    // Lookup order is first the product's own code, using the
                    // SafeFarsiStr-normalised text, then the ProductCode table. A ProductCode
                    // match with ProductId 0 counts as not found.
                    ProductData myProductDATA = m_ProductDA.GetSimpleByFanniCode(productFanni);
                    if (myProductDATA == null)
                    {
                        ProductCodeDATA myProductCodeDATA = m_ProductCodeDA.GetByCode(productFanni);
                        if (myProductCodeDATA == null || myProductCodeDATA.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                                        MessageBoxDefaultButton.Button1);
                            return;
                        }
                        myProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductCodeDATA.AnbarId, myProductCodeDATA.ProductId);
                    }
                    else
                    {
                        myProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductDATA.AnbarId, myProductDATA.ProductId);
                    }


                    // If no Product_Anbar record exists for the pair, nothing is inserted and no
                    // message is shown.
                    if (myProduct_AnbarDATA != null)
                    {
                        // Inserts a quantity of 1 in the product's own unit. The fifth argument is
                        // false here where B_Click passes true.
                        insertProductIntoGridview(myProduct_AnbarDATA, myProduct_AnbarDATA.TheProduct.UOMId, 1, myProduct_AnbarDATA.TheProduct.ProductCode, false, false, 0, false, 0, false, 0, 0, null);
                        SelectActiveRowAndColumn();
                    }
                }
            }
        }
        private void barButtonItem_PrintBarcode_ItemClick(object sender, ItemClickEventArgs e)
        {

            int focusedRowHandle = gridView1.FocusedRowHandle;
            // Excludes the invalid handle (int.MinValue), the auto filter row, and non-data rows
            // such as the new item row and group rows.
            if (focusedRowHandle != int.MinValue && focusedRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(focusedRowHandle))
            {
                // ProductId is read from the column's display text. The product is then reloaded,
                // so a product deleted by another user shows a message instead of opening the
                // print form.
                int ProductId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]));

                ProductData myProduct_AnbarDATA = m_ProductDA.GetByIdByDapper(ProductId);
                if (myProduct_AnbarDATA == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;

                }

                BarcodeLablePrintForm m = new BarcodeLablePrintForm(myProduct_AnbarDATA);
                m.ShowDialog();

            }
        }

        /// <summary>
        /// Draws 1-based row numbers in the indicator column. Negative handles, used by group and
        /// special rows, keep the default drawing.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView gridView = sender as GridView;
            if (gridView == null)
            {
                return;
            }
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
            {
                return;
            }


            // The width is reset on every indicator draw, so it follows whichever row was drawn
            // last. For example, "120" measuring 18.3 px gives a width of 19 + 20 = 39.
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
            // The indicator is widened to fit the measured number plus 20 pixels, through Invoke
            // when the call arrives off the UI thread.
            if (gridControl1.InvokeRequired)
            {
                gridControl1.Invoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    gridView.IndicatorWidth = Convert.ToInt32(Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width)) + 20;

                }));
            }
            else
            {
                gridView.IndicatorWidth = Convert.ToInt32(Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width)) + 20;
            }

        }



        /// <summary>
        /// The checks are independent. Ctrl+N moves to the name box and F3 closes the popup. Return
        /// with a non-blank, trimmed code refreshes the popup grid and moves focus into it so a row
        /// can be chosen with the keys.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N)
            {
                textEdit_ProductCodeInpopupContainerControlProductName.Select();
            }
            if (e.KeyCode == Keys.F3)
            {

                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }

            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "")
                {
                    return;
                }
                string productCode = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();
                RefreshpopupGridByProductCode(productCode);
                gridControl_PopupContainerEdit_ProductCode.Select();

            }
        }

        /// <summary>
        /// Only the price and stock columns are reformatted through FixedMyNumber. Other columns
        /// keep their default text.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                string columnName = e.Column.FieldName;
                if (columnName == "PurchasePrice" ||
                        columnName == "SalePrice" || columnName == "Exist")
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }

        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            // Hit testing uses the cursor converted to grid coordinates. A double click on headers
            // or empty space does not close the popup.
            if (!gridView_PopupContainerEdit_ProductCode.CalcHitInfo(gridControl_PopupContainerEdit_ProductCode.PointToClient(Cursor.Position)).InDataRow)
            {
                return;
            }
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// Return or F3 in the result grid confirms, the same way the confirm button does.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }

        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }


        #region A22
        /// <summary>
        /// Adds the product behind a menu button. The button's Name gives ButtonNo and the selected
        /// page's Name gives the menu id, which is 0 when no page is selected.
        /// </summary>
        void B_Click(object sender, EventArgs e)
        {
            int buttonNo = Convert.ToInt32((sender as SimpleButton).Name);
            int Rest_ProductMenuId = 0;
            if (xtraTabControl_Sarbarg.SelectedTabPage != null)
            {
                Rest_ProductMenuId = Convert.ToInt32(xtraTabControl_Sarbarg.SelectedTabPage.Name);
            }

            // Both lookups must succeed. A missing menu item and a missing Product_Anbar show the
            // same message.
            Rest_ProductMenuItemDATA myRMI = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNoByDapper(Rest_ProductMenuId, buttonNo);
            if (myRMI == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد");
                return;
            }

            Product_AnbarDATA myProduct_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(myRMI.Product_AnbarID);
            if (myProduct_AnbarDATA == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد");
                return;
            }
            // Inactive products are refused, and so are products whose Model equals the marker
            // string checked below.
            if (!myProduct_AnbarDATA.TheProduct.IsActive)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + myProduct_AnbarDATA.TheProduct.ProductName,
                                                             "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                             MessageBoxDefaultButton.Button1);
                return;
            }
            if (myProduct_AnbarDATA.TheProduct.Model == "#*Not_Article*#")
            {
                XtraMessageBox.Show("کار خدماتی را نمیتوانید وارد نمایید" + "\n" + myProduct_AnbarDATA.TheProduct.ProductName,
                                                             "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                             MessageBoxDefaultButton.Button1);
                return;
            }
            // Inserts a quantity of 1 in the product's own unit and then refocuses the grid
            // through SelectActiveRowAndColumn.
            insertProductIntoGridview(myProduct_AnbarDATA, myProduct_AnbarDATA.TheProduct.UOMId, 1, myProduct_AnbarDATA.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, 0, null);
            SelectActiveRowAndColumn();


        }
        #endregion

        #region A23
        /// <summary>
        /// Guards typing a serial on the focused row. Nothing happens when the sender is not a
        /// TextEdit or the focus is on an invalid handle or the filter row.
        /// </summary>
        private void RepositoryItemTextEdit_SearchByProductSerial_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is TextEdit))
            {
                return;
            }
            int RowHandle = gridView1.FocusedRowHandle;
            if (RowHandle == int.MinValue || RowHandle == GridControl.AutoFilterRowHandle)
            {
                return;
            }
            InvoiceKItemGrid_DapperDATA innvoiceRow = gridView1.GetRow(RowHandle) as InvoiceKItemGrid_DapperDATA;


            // The flag is set before the row check, so it is true even when the keystroke passes
            // straight through on a row with no data object.
            _KeyPressInInvoice = true;
            if (innvoiceRow != null)
            {
                // Yes moves focus to the new-item row; No keeps the row and drops the key. Either
                // way a serial is never entered on a row that already holds a product.
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "در سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و سریال کالا را وارد نمایید " + "\n\n" + "آیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                else
                    e.Handled = true;

                // Both answers stop here. When GetRow returns null, the key is left for the editor
                // to handle normally.
                return;
            }

        }
        #endregion

        #endregion

    }
}
