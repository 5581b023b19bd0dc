/*
 * Resets, navigates and fills the product editor, and fills its country and brand lookups. The
 * First, Previous and Last toolbar overrides move the focus in ProductsList.DvDataGridView and
 * check that the focused handle is a real data row. They then read AnbarId and ProductId from that
 * row, load a Product_AnbarDATA through m_Product_AnbarDA, and pass it to FillForm only when its
 * product Model equals "#*Not_Article*#". The country and brand buttons open a list dialog,
 * requery the full table, rebind the lookup and choose its value from the dialog result. On close,
 * the toolbar and other-price grid layouts are written to their layout files.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using SolriVel;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Net.Http;
using System.Runtime;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductKhadamatForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Puts every input back to its new-entry default and re-enables the group and base unit
        /// lookups so a fresh record can set them. Some numeric editors get the number 0 while
        /// SahmVaseteh and PercentDiscount get the string "0"; the first registration date becomes
        /// the current time.
        /// </summary>
        private void ClearmyForm()
        {
            lookUpEdit_MainGroup.Enabled = true;
            lookUpEdit_SubGroup.Enabled = true;
            textEdit_ProductName.EditValue = "";
            textEdit_ProductCode.EditValue = "";
            textEdit_Shenaseh.EditValue = "";
            textEdit_SalePrice.EditValue = 0;
            textEdit_SahmVaseteh.EditValue = "0";
            textEdit_PercentDiscount.EditValue = "0";
            lookUpEdit_BaseUOM.Enabled = true;
            pictureEdit1.Image = null;
            dateEdit_FirstDate.EditValue = DateTime.Now;
            textEdit_P_Country.EditValue = "";
            textEdit_Makan.EditValue = "";
            spinEdit_SortCode.Value = 0;
            checkEdit_IsActive.Checked = true;
            textEdit_Description.EditValue = "";
            checkEdit_Personeli.Checked = false;
            textEdit_MohlatTasviyeh.EditValue = 0;

            // Scale defaults: the first weight unit, not sold by scale, an empty scale barcode,
            // PLU number and key 0, and the first PLU page.
            radioGroup_WeightUnit.SelectedIndex = 0;
            checkEdit_Tarazoee.Checked = false;
            textEdit_BarcodeForScale.EditValue = "";
            spinEdit_Plu_No.Value = 0;
            comboBoxEdit_PagePLU.SelectedIndex = 0;
            spinEdit_PLUKey.Value = 0;

            // Printing, kitchen and in-site access flags are cleared and the consumer price starts
            // at 0.
            checkEdit_ForFishPrinting.Checked = false;
            checkEdit_HasOtherKitchen.Checked = false;
            checkEdit_AccessInSite.Checked = false;
            textEdit_MasrafkonandehPrice.EditValue = 0;
        }

        #region Event

        /// <summary>
        /// Both saves share one try block, so if writing the toolbar layout throws, the grid layout
        /// is not saved either. The error is shown in a message box rather than escaping the close
        /// event.
        /// </summary>
        private void ProductKhadamatForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                barManager1.SaveLayoutToXml(myBarLayout);
                gridControl_OtherPrice.MainView.SaveLayoutToXml(SavedOtherPriceGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        #endregion Event

        /// <summary>
        /// Skips everything on an empty list. NewMode is cleared before the record is loaded, so a
        /// later save is treated as an edit of the loaded row.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ProductsList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                ProductsList.DvDataGridView.MoveLast();
                int row = ProductsList.DvDataGridView.FocusedRowHandle;

                // The handle must not be the invalid handle or the auto-filter row, and IsDataRow
                // also rejects group rows, so only real records are read.
                if (row != DevExpress.XtraGrid.GridControl.InvalidRowHandle && row != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && ProductsList.DvDataGridView.IsDataRow(row))
                {
                    // The ids come from the cell display text, so that text must parse as a plain
                    // integer or Convert.ToInt32 throws.
                    int AnbarId = Convert.ToInt32(ProductsList.DvDataGridView.GetRowCellDisplayText(ProductsList.DvDataGridView.FocusedRowHandle,
                                ProductsList.DvDataGridView.Columns["AnbarId"]));
                    int ProductId = Convert.ToInt32(ProductsList.DvDataGridView.GetRowCellDisplayText(ProductsList.DvDataGridView.FocusedRowHandle,
                            ProductsList.DvDataGridView.Columns["ProductId"]));

                    Product_AnbarDATA influencer = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                    // When the Model does not match, the list focus has still moved but the form
                    // keeps showing the previous record.
                    if (influencer.TheProduct.Model == "#*Not_Article*#")
                    {
                        FillForm(influencer);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the Last button, but focus steps one row back with MovePrev.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ProductsList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                ProductsList.DvDataGridView.MovePrev();
                int row = ProductsList.DvDataGridView.FocusedRowHandle;

                if (row != DevExpress.XtraGrid.GridControl.InvalidRowHandle && row != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && ProductsList.DvDataGridView.IsDataRow(row))
                {
                    int AnbarId = Convert.ToInt32(ProductsList.DvDataGridView.GetRowCellDisplayText(ProductsList.DvDataGridView.FocusedRowHandle,
                                ProductsList.DvDataGridView.Columns["AnbarId"]));
                    int ProductId = Convert.ToInt32(ProductsList.DvDataGridView.GetRowCellDisplayText(ProductsList.DvDataGridView.FocusedRowHandle,
                            ProductsList.DvDataGridView.Columns["ProductId"]));

                    Product_AnbarDATA influencer = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                    if (influencer.TheProduct.Model == "#*Not_Article*#")
                    {
                        FillForm(influencer);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the Last button, but focus jumps to the first visible row with MoveFirst.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ProductsList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                ProductsList.DvDataGridView.MoveFirst();
                int row = ProductsList.DvDataGridView.FocusedRowHandle;

                if (row != DevExpress.XtraGrid.GridControl.InvalidRowHandle && row != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && ProductsList.DvDataGridView.IsDataRow(row))
                {
                    int AnbarId = Convert.ToInt32(ProductsList.DvDataGridView.GetRowCellDisplayText(ProductsList.DvDataGridView.FocusedRowHandle,
                                ProductsList.DvDataGridView.Columns["AnbarId"]));
                    int ProductId = Convert.ToInt32(ProductsList.DvDataGridView.GetRowCellDisplayText(ProductsList.DvDataGridView.FocusedRowHandle,
                            ProductsList.DvDataGridView.Columns["ProductId"]));

                    Product_AnbarDATA influencer = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                    if (influencer.TheProduct.Model == "#*Not_Article*#")
                    {
                        FillForm(influencer);
                    }

                }
            }
        }


        /// <summary>
        /// Columns are rebuilt from the data source each time the popup opens, so the id column has
        /// to be hidden and the captions set again every time.
        /// </summary>
        private void lookUpEdit_Country_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();

                // This guard only checks that some column exists. CountryId, CountryCode and
                // CountryName must each be in the data source, or the indexer gives no column to
                // change.
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["CountryId"].Visible = false;
                    lookUpEdit.Properties.Columns["CountryCode"].Caption = "کد";
                    lookUpEdit.Properties.Columns["CountryName"].Caption = "نام کشور";
                }
            }
        }

        /// <summary>
        /// Brand version of the country popup setup; BrandId, BrandCode and BrandName must each be
        /// present in the data source.
        /// </summary>
        private void lookUpEdit_Brand_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();

                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["BrandId"].Visible = false;
                    lookUpEdit.Properties.Columns["BrandCode"].Caption = "کد";
                    lookUpEdit.Properties.Columns["BrandName"].Caption = "نام برند";
                }
            }
        }

        /// <summary>
        /// Both the button and any other caller share CountryButtonClick.
        /// </summary>
        private void simpleButton_Country_Click(object sender, EventArgs e)
        {
            CountryButtonClick();
        }

        private void lookUpEdit_Country_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Opens CountryList modally, passing true to its constructor. In both outcomes the full
        /// country table is requeried with an empty filter and rebound, so countries added in the
        /// dialog show up in the lookup.
        /// </summary>
        private void CountryButtonClick()
        {
            CountryList m_fr = new CountryList(true);
            if (m_fr.ShowDialog() == DialogResult.OK)
            {
                var dt = m_CountryDA.FindAllCountry("");
                lookUpEdit_Country.Properties.DataSource = dt.Tables["Country"];
                lookUpEdit_Country.Properties.DisplayMember = "CountryName";
                lookUpEdit_Country.Properties.ValueMember = "CountryId";
                // On OK the dialog's CountryId is selected only if it is positive and the table
                // has rows. For example, a CountryId of 0 clears the lookup instead of selecting
                // anything.
                if (dt.Tables["Country"].Rows.Count > 0 && m_fr.Country_Data.CountryId > 0)
                {
                    lookUpEdit_Country.EditValue = m_fr.Country_Data.CountryId;
                }
                else
                {
                    lookUpEdit_Country.EditValue = null;
                }
                dt = null;
            }
            else
            {
                // On any other result, the first row's CountryId replaces whatever was selected
                // before, or the lookup is cleared when the table is empty.
                var dt = m_CountryDA.FindAllCountry("");
                lookUpEdit_Country.Properties.DataSource = dt.Tables["Country"];
                lookUpEdit_Country.Properties.DisplayMember = "CountryName";
                lookUpEdit_Country.Properties.ValueMember = "CountryId";
                if (dt.Tables["Country"].Rows.Count > 0)
                {
                    lookUpEdit_Country.EditValue = dt.Tables["Country"].Rows[0]["CountryId"];
                }
                else
                {
                    lookUpEdit_Country.EditValue = null;
                }
                dt = null;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // after its result has been read.
            m_fr.Dispose();
        }

        /// <summary>
        /// Both the button and any other caller share BrandButtonClick.
        /// </summary>
        private void simpleButton_Brand_Click(object sender, EventArgs e)
        {
            BrandButtonClick();
        }

        private void lookUpEdit_Brand_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Brand counterpart of CountryButtonClick: opens BrandList, requeries all brands with
        /// FindAllBrand("") in both outcomes, and rebinds by BrandName and BrandId.
        /// </summary>
        private void BrandButtonClick()
        {
            BrandList m_fr = new BrandList(true);
            if (m_fr.ShowDialog() == DialogResult.OK)
            {
                var dt = m_BrandDA.FindAllBrand("");
                lookUpEdit_Brand.Properties.DataSource = dt.Tables["Brand"];
                lookUpEdit_Brand.Properties.DisplayMember = "BrandName";
                lookUpEdit_Brand.Properties.ValueMember = "BrandId";
                // On OK a positive BrandId from the dialog is selected; a BrandId of 0 or an empty
                // table clears the lookup.
                if (dt.Tables["Brand"].Rows.Count > 0 && m_fr.Brand_Data.BrandId > 0)
                {
                    lookUpEdit_Brand.EditValue = m_fr.Brand_Data.BrandId;
                }
                else
                {
                    lookUpEdit_Brand.EditValue = null;
                }
                dt = null;
            }
            else
            {
                // On cancel or close, the first brand row is selected, or the lookup is cleared
                // when no brands exist.
                var dt = m_BrandDA.FindAllBrand("");
                lookUpEdit_Brand.Properties.DataSource = dt.Tables["Brand"];
                lookUpEdit_Brand.Properties.DisplayMember = "BrandName";
                lookUpEdit_Brand.Properties.ValueMember = "BrandId";
                if (dt.Tables["Brand"].Rows.Count > 0)
                {
                    lookUpEdit_Brand.EditValue = dt.Tables["Brand"].Rows[0]["BrandId"];
                }
                else
                {
                    lookUpEdit_Brand.EditValue = null;
                }
                dt = null;
            }
            // Releases the modal dialog after its Brand_Data has been read.
            m_fr.Dispose();
        }

    }
}
