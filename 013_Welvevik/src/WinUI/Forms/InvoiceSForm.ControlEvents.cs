/*
 * Event handlers for the sales invoice form. They balance the settlement fields (cash, POS,
 * voucher, credit) against the payable amount, drive the product search popup and its grid, and
 * toggle display options on the main item grid. They also restore saved layouts, open product
 * editing, show the product picture, and poll a scale into a digital gauge. Other handlers save
 * the invoice description to an auto-save record and insert several products at once from a
 * product list. Most handlers delegate to helpers declared elsewhere in the class, such as
 * RefreshProducts, insertProductIntoGridview and SelectActiveRowAndColumn.
 */
using DevExpress.XtraBars;
using Welvevik.Utils.SolriVelCommonTools;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.SolriVelViewModels;
using Welvevik.WinUI.List;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {

  /// <summary>
  /// Puts the unpaid remainder of the payable amount into the credit field. For example, payable
  /// 1000, cash 300, POS 200 and voucher 100 give credit 400 when vouchers are checked and 500 when
  /// they are not.
  /// </summary>
  private void SendMandehToNesiyeh()
        {
            // The guard counts the voucher only when vouchers are used, so a leftover voucher
            // value does not block the update while unchecked.
            decimal TotalTasvieh = Convert.ToDecimal(textEdit_Naghd.EditValue) + Convert.ToDecimal(textEdit_Pos.EditValue)
               + Convert.ToDecimal(textEdit_Bon.EditValue);
                    decimal TotalNaghdPos = Convert.ToDecimal(textEdit_Naghd.EditValue) + Convert.ToDecimal(textEdit_Pos.EditValue);
                    // If what is already paid exceeds the payable amount, the credit field is left
                    // unchanged rather than made negative.
                    if ((checkEdit_UseBon.Checked ? TotalTasvieh : TotalNaghdPos) <= Convert.ToDecimal(textEdit_GhabelePardakht.EditValue))
                    {
                        if (checkEdit_UseBon.Checked)
                            textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - TotalTasvieh;
                        else
                            textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - TotalNaghdPos;
                    }
        
        }

        /// <summary>
        /// Routes the button to SendMandehToPos, which fills the POS field with the remainder.
        /// </summary>
        private void simpleButton_MandehToCart_Click(object sender, EventArgs e)
        {
          SendMandehToPos();
        }

        /// <summary>
        /// Mirrors SendMandehToNesiyeh, with the roles swapped: the remainder goes into the POS
        /// field, and credit counts as already paid.
        /// </summary>
        private void SendMandehToPos()
        {

            // A disabled POS field is never written, so the button does nothing in that state.
            if (!textEdit_Pos.Enabled)
                return;
           
            decimal TotalTasvieh = Convert.ToDecimal(textEdit_Naghd.EditValue) + Convert.ToDecimal(textEdit_Nesiyeh.EditValue)
              + Convert.ToDecimal(textEdit_Bon.EditValue);

            decimal TotalNaghdNesieh = Convert.ToDecimal(textEdit_Naghd.EditValue) + Convert.ToDecimal(textEdit_Nesiyeh.EditValue);
            // Payable 1000 with cash 400 and credit 100 sets POS to 500, or to 400 if a voucher of
            // 100 is counted. A paid sum above the payable amount leaves POS untouched.
            if ((checkEdit_UseBon.Checked ? TotalTasvieh : TotalNaghdNesieh) <= Convert.ToDecimal(textEdit_GhabelePardakht.EditValue))
            {
                if (checkEdit_UseBon.Checked)
                    textEdit_Pos.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - TotalTasvieh;
                else
                    textEdit_Pos.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - TotalNaghdNesieh;
            }
        }

       

        /// <summary>
        /// Keyboard handling in the popup's code box: Ctrl+N moves to the name box, F3 closes the
        /// popup, and Enter searches by code.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N)
                textEdit_ProductCodeInpopupContainerControlProductName.Select();
            if (e.KeyCode == Keys.F3)
                this.popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            if (e.KeyCode == Keys.Enter)
            {
                // A blank or whitespace-only code is ignored; otherwise the trimmed code is used
                // for the search.
                if (Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "")
                    return;
                string MyProductCode = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();
                RefreshpopupGridByProductCode(MyProductCode);
                // Focus moves to the result grid, where Enter or F3 closes the popup (see the grid
                // KeyDown handler).
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }


        

        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            this.popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// Formats the popup grid's purchase price, sale price and stock columns through
        /// FixedMyNumber; every other column keeps its default text.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // int.MinValue means the call has no data-source row, so it returns before e.Value is
            // read.
            if (e.ListSourceRowIndex == int.MinValue)
                return;
            string F = e.Column.FieldName;
            if ((F == "PurchasePrice") || (F == "SalePrice") || (F == "Exist"))
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
        }

        private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F3)
                this.popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// The popup closes only when the double-click lands on a data row, not on a header or an
        /// empty area.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView_PopupContainerEdit_ProductCode.CalcHitInfo(this.gridControl_PopupContainerEdit_ProductCode.PointToClient(Cursor.Position)).InDataRow)
                this.popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// Shows 1-based row numbers in the indicator column, so handle 0 shows "1". Negative
        /// handles, which are not data rows, keep their default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView))
                return;
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
                return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        private void barCheckItem_FindPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked)
                gridView1.ShowFindPanel();
            else
                gridView1.HideFindPanel();
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }

        /// <summary>
        /// After confirmation, deletes every saved layout file for grids, docking, bars and the
        /// list, then closes the form. File.Delete raises no error for a file that is absent, so
        /// layouts never saved are harmless here.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                File.Delete(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
                File.Delete(myMaliLayoutControl);
                File.Delete(SavedGridViewLayoutFileName);
                File.Delete(myDockLayout);
                File.Delete(myBarLayout);
                File.Delete(mListLayout);
                // The flag is set before Close so that it is already true while the form is
                // closing.
                _RestoreFormClick = true;
                this.Close();
            }
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.ShowRibbonPrintPreview();
        }

        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeSpecification();
        }

        /// <summary>
        /// Opens the product or service editor for the focused grid row. Only users with
        /// product-edit rights or supervisors get through.
        /// </summary>
        private void ChangeSpecification()
        {
            if (!HomePageForm.CurrentUser_Data.EditProduct && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;
            if (SplashForm._Kit.IndexOf("SubServer") > 0)
                return;
            // Convert.ToString of a null cell gives "", so the check below also covers the case
            // where no row is focused.
            object AnbarIdObj = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object ProductIdObj = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            if (Convert.ToString(AnbarIdObj) == "" || Convert.ToString(ProductIdObj) == "")
                return;
            int AnbarId = Convert.ToInt32(AnbarIdObj);
            int ProductId = Convert.ToInt32(ProductIdObj);
            // The record is reloaded from the database so the editor works on current data; null
            // means it was deleted meanwhile.
            Product_AnbarDATA myProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
            if (myProduct_AnbarDATA == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            // This Model value marks a service item, which opens the service editor instead of the
            // product editor.
            if (myProduct_AnbarDATA.TheProduct.Model == "#*Not_Article*#")
            {
                ProductKhadamatForm frm = new ProductKhadamatForm(myProduct_AnbarDATA, true);
                frm.ShowDialog();
            }
            else
            {
                ProductForm frm = new ProductForm(myProduct_AnbarDATA, true);
                frm.ShowDialog();
            }
            // The product lookup is reloaded after the dialog so edits appear in the grid's
            // product list. This is the same branch as in RefreshProducts.
            if (NewMode)
                RefreshNewModeProductListInRepositoryProductId();
            else
                RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
        }

        

        #region---------------------------------------------------پیچیدگی ها
      
        private void simpleButton_NahveyeLandevan_Click(object sender, EventArgs e)
        {
            // Hands the current payable amount to NahveyeLandevani.
            NahveyeLandevani(Convert.ToDecimal(textEdit_GhabelePardakht.EditValue));
        }

        /// <summary>
        /// Saves the shown image to bytes in its original format, opens it in a viewer, and then
        /// reapplies the picture size mode.
        /// </summary>
        private void pictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureEdit_ProductPicture.Image != null)
            {
                MemoryStream stream = new MemoryStream();
                try
                {
                    pictureEdit_ProductPicture.Image.Save(stream, pictureEdit_ProductPicture.Image.RawFormat);
                    byte[] ArrayOfBytes = stream.GetBuffer();
                    stream.Close();

                    ShowPictureForm frm = new ShowPictureForm(ArrayOfBytes);
                    frm.ShowDialog();
                    PictureSizeModeProc();
                }
                catch (Exception ex)
                {
                    // Any failure while saving or showing the image ends in a message, and the
                    // handler returns.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا تصویر مناسب انتخاب کنید " + ex.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// The dialog always starts from Tahoma 8.25 rather than the grid's current font. The
        /// chosen font goes to both the main grid and the popup grid.
        /// </summary>
        private void barButtonItem_Font_ItemClick(object sender, ItemClickEventArgs e)
        {
            Font f = new Font("Tahoma", 8.25f, FontStyle.Regular);
            fontDialog1.Font = f;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                gridView1.Appearance.Row.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedCell.Font = fontDialog1.Font;
                gridView1.Appearance.SelectedRow.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = fontDialog1.Font;
                // Only the popup grid's layout is saved here, so its font survives a restart.
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
              
            }
        }
        private void RefreshProducts()
        {
            if (NewMode)
                RefreshNewModeProductListInRepositoryProductId();
            else
                RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
        }

        private void textEdit_OfficeTel_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Polls the scale on each timer tick and shows the weight in the digital gauge.
        /// </summary>
        private void timer_ComScale_Tick(object sender, EventArgs e)
        {
            decimal ComScaleValue;
            ComScaleValue = 0;

            // Types 4 and 5 read over RenderScaleInstructions for this host; all other types read
            // the serial port.
            if (ComScaleType == 4 || ComScaleType == 5)
            {
                GetWeightResponseViewModel model = RenderScaleInstructions.GetWeight(_HostId);
                _baseResponseViewModel = model.getResult;
                if (_baseResponseViewModel.Success)
                {
                    ComScaleValue = Convert.ToDecimal(model.WeightDouble);
                    // The returned weight is multiplied by 1000 so both branches share the same
                    // scale before the division below. For example, 1.25 becomes 1250 and is shown
                    // as "01.250".
                    ComScaleValue *= 1000;
                }
                // A failed response keeps the value at 0, and any negative value is clamped to 0,
                // so the gauge then shows "00.000".
                if (ComScaleValue < 0)
                    ComScaleValue = 0;
            }
            else
            {
                ComScaleValue = m_ComScalePort.read_port();
                if (ComScaleValue < 0)
                    ComScaleValue = 0;

            }
            digitalGauge_ComScaleValue.Text = Math.Abs(ComScaleValue / 1000).ToString("00.000");
        }

        /// <summary>
        /// A right-click opens the gauge's popup menu at the screen point of the click.
        /// </summary>
        private void gaugeContro_WeigthFromComScale_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                popupMenu_DigitalGuageComScale.ShowPopup(gaugeControl_WeigthFromComScale.PointToScreen(e.Location));
        }

        /// <summary>
        /// Saves both the style and the layout to files only when the style dialog is accepted; any
        /// exception is shown as a message.
        /// </summary>
        private void barButtonItem_ChangeComScaleGuageStyle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (DevExpress.XtraGauges.Core.StyleManager.Show(gaugeControl_WeigthFromComScale))
                {
                    gaugeControl_WeigthFromComScale.SaveStyleToXml(SaveddigitalGauge_ComScaleStyleFileName);
                    gaugeControl_WeigthFromComScale.SaveLayoutToXml(SaveddigitalGauge_ComScaleStyleManageFileName);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// After confirmation, deletes both saved style files and applies a preset digital style to
        /// the first gauge.
        /// </summary>
        private void barButtonItem_RestoreDefaultComScaleGuageStyle_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، سبک نمایشگر ترازو ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                try
                {
                    File.Delete(SaveddigitalGauge_ComScaleStyleFileName);
                    File.Delete(SaveddigitalGauge_ComScaleStyleManageFileName);

                    // The cast assumes Gauges[0] is a DigitalGauge; if it is not, or the preset
                    // fails to load, the catch shows the error.
                    var digitalstyles = DevExpress.XtraGauges.Presets.Styles.StyleLoader.Load("Digital", "ShiningDalabelControl_MessageFromTozinSadrScalerk", "");
                    ((DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge)gaugeControl_WeigthFromComScale.Gauges[0]).ApplyStyles(digitalstyles);
                  
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                }
        }

        private void buttonEdit_InvoiceDescription_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            InvoiceCommentClick();
        }

        /// <summary>
        /// Each description change is written to the auto-save record, but only once one exists (id
        /// above 0).
        /// </summary>
        private void buttonEdit_InvoiceDescription_EditValueChanged(object sender, EventArgs e)
        {
            if (InvoiceAutoSaveId > 0)
                m_InvoiceAutoSaveDA.UpdateDescription(InvoiceAutoSaveId, Convert.ToString(buttonEdit_InvoiceDescription.EditValue));
        }

        private void xtraTabControl_Sarbarg_Click(object sender, EventArgs e)
        {

        }

        private void xtraTabControl_Category_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Reruns the partial-name search when the search mode changes. Only a null value skips it;
        /// an empty text still searches.
        /// </summary>
        private void radioGroup_InnerSearchTypeInPartialName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (textEdit_ProductCodeInpopupContainerControlProductName.EditValue == null)
                return;
            string NameProduct1 = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);

            RefreshpopupGridByPartialProductName(NameProduct1);
        }

        private void popupContainerControl_ProductCode_Resize(object sender, EventArgs e)
        {
            // A font other than the designer's scales the form inside InitializeComponent, before
            // the constructor has made the DA: that is no user's resize, and nothing is stored.
            if (m_MyPcDefaultDA == null)
                return;
            // Width and height are stored under the lowercase host name, so each machine keeps its
            // own popup size. Every resize event writes both values.
            int w = popupContainerControl_ProductCode.Width;
            int h = popupContainerControl_ProductCode.Height;
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().ToLower(), "InvoiceSpopupContainerControl_ProductCodeWidth", w);
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().ToLower(), "InvoiceSpopupContainerControl_ProductCodeHeight", h);

            
        }
        /// <summary>
        /// Opens the comment list and, on OK, copies the chosen comment into the description, which
        /// also raises the auto-save handler above.
        /// </summary>
        private void InvoiceCommentClick()
        {
            InvoiceCommentsList ic = new InvoiceCommentsList(true);
            if (ic.ShowDialog() == DialogResult.OK)
            {
                this.buttonEdit_InvoiceDescription.EditValue = ic.myInvoiceCommentsData.InvoiceComment;
            }
        }

        /// <summary>
        /// Same 1-based row numbering as for the main grid, applied to the popup grid.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView))
                return;
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
                return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void labelControl_OfficeTel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When focus enters the quantity column Few, the cell is rewritten as the formatted
        /// absolute value, so -3 becomes the text for 3.
        /// </summary>
        private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn == null)
                return;
            if (e.FocusedColumn.FieldName == "Few")
            {
                int FocusedRowHandle = gridView1.FocusedRowHandle;
                var my_InvoiceSItemGrid_DapperDATA = gridView1.GetRow(FocusedRowHandle) as InvoiceSItemGrid_DapperDATA;
                // Rows that are not invoice item objects, such as the new-item row, are left
                // alone.
                if (my_InvoiceSItemGrid_DapperDATA == null)
                    return;
                decimal FewSave = Math.Abs(my_InvoiceSItemGrid_DapperDATA.Few);
                string Few = m_CommonDA.FixedMyNumber_Dot(FewSave.ToString());
                gridView1.SetRowCellValue(FocusedRowHandle, "Few", Few);

            }
        }

        private void simpleButton_Brgashti_Click(object sender, EventArgs e)
        {
          BargashtiClick();
        }

        /// <summary>
        /// Opens the return invoice form modally, then puts focus back on the active grid row and
        /// column.
        /// </summary>
        private void BargashtiClick()
        {
            InvoiceWForm frm = new InvoiceWForm();
            frm.ShowDialog();
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// In the result grid, Ctrl+C jumps to the code box and Ctrl+N to the name box.
        /// </summary>
        private void gridControl_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.C)
                    textEdit_ProductCodeInpopupContainerControlProductCode.Select();
                if (e.KeyCode == Keys.N)
                    textEdit_ProductCodeInpopupContainerControlProductName.Select();
            }
        }

        /// <summary>
        /// Keyboard handling in the name box: Ctrl+C goes to the code box, F3 closes the popup, and
        /// Enter runs the partial-name search.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductName_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Control && e.KeyCode == Keys.C)
                textEdit_ProductCodeInpopupContainerControlProductCode.Select();
            string NameProduct = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);
            if (e.KeyCode == Keys.F3)
                this.popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            if (e.KeyCode == Keys.Enter)
            {
                // Unlike the code box, the name is not trimmed, so a name made only of spaces
                // still searches.
                if (NameProduct == "")
                    return;
                RefreshpopupGridByPartialProductName(NameProduct);
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }
        private void barButtonItem_RefreshProducts_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshProducts();

        }

        /// <summary>
        /// Inserts several products picked in the product list, each added as a new invoice row.
        /// </summary>
        private void barButtonItem_SelectFromProductList_ItemClick(object sender, ItemClickEventArgs e)
        {
            var myGridView = gridView1;
            myGridView.GridControl.Focus();
            // Insertion needs an unsorted, ungrouped grid. Accepting a prompt clears sorting or
            // grouping and returns, so the user must click again. If both were set, the second
            // click asks about grouping.
            if (myGridView.SortedColumns.Count > 0)
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myGridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            if (myGridView.GroupedColumns.Count > 0)
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myGridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            // Reached when the user declined a prompt: sorting or grouping is still active, so
            // nothing is inserted.
            if (myGridView.SortedColumns.Count > 0)
                return;
            if (myGridView.GroupedColumns.Count > 0)
                return;
           
            ProductsList myProductsList = new ProductsList(true, 'F', "ProductName", "");
            if (myProductsList.ShowDialog() == DialogResult.OK)
            {
                // An OK with an empty or null selection only shows a message.
                if (myProductsList.myProductAnbar_DataList == null || myProductsList.myProductAnbar_DataList.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "لیست کالا خالی است");
                    return;
                }
                try
                {
                    // The lookup is refreshed first so the inserted products resolve against
                    // current data.
                    RefreshProducts();
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true);
                    for (int i = 0; i < myProductsList.myProductAnbar_DataList.Count; i++)
                    {
                        // Shows progress as position and total, for example "3 of 10".
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("در حال درج " + (i + 1) + " از " + myProductsList.myProductAnbar_DataList.Count);

                        var ProductAnbar_Data = myProductsList.myProductAnbar_DataList[i];
                        if (ProductAnbar_Data == null)
                        {
                            // BeginInvoke queues the message, so the loop keeps inserting and the
                            // message appears after the handler returns.
                            this.BeginInvoke(new Action(() =>
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "تعداد کالای تایید شده صفر است \n\nاین کالا درج نمی گردد", "");
                            }));
                            continue;
                        }

                        // Inactive products are skipped with a queued message. The loop variable
                        // is declared inside the loop, so each message names its own product.
                        if (!ProductAnbar_Data.TheProduct.IsActive)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "این کالا توسط شما غیر فعال شده است", ProductAnbar_Data.TheProduct.ProductName);
                            }));
                            continue;
                        }
                        // Each product is inserted with its own unit id and code, and focus is
                        // moved back after every insert.
                        insertProductIntoGridview(ProductAnbar_Data, ProductAnbar_Data.TheProduct.UOMId, 1, ProductAnbar_Data.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, 0);

                        SelectActiveRowAndColumn();
                    }
                    // The wait form is also closed in the catch, so it does not stay open after a
                    // failure. Items after the failing one are not inserted.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                }
                catch (Exception ex)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                }
            }
        }


        #endregion
      
        
    }
}
