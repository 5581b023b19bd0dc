/*
 * Sets up a form that shows one saved production invoice together with its formula items and a
 * cost-heading grid. SetEditInvoiceForm puts the form into edit mode and binds the item grid to an
 * array built from the stored record. It then attaches two lookup editors and fills their lists
 * from the data-access objects. The Load handler restores the window bounds and saved grid and
 * dock layouts, with a default column order as fallback. After that it makes every item column
 * read-only and hides menu items based on the current user's flags and the HomePageForm code. The
 * record in my_Invoice_TolidDATA is shared by SetEditInvoiceForm and myJustDelAllRow, and
 * myJustDelAllRow needs SetEditInvoiceForm to have run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using System.Security.Policy;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTolidFromFormulaForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Builds the two lookup editors for the AnbarId and UOMId columns of gridView1. Those
        /// columns only exist once the grid has a data source and has been initialized, so this
        /// must run after that binding. It sets no lists here; DataSource, ValueMember and
        /// DisplayMember are assigned afterwards in SetEditInvoiceForm.
        /// </summary>
        void DefinerepositoryItems()
        {
            // Clearing first keeps repeated calls from piling up duplicate editors, but it also
            // removes any other repository item registered on this grid.
            this.gridControl1.RepositoryItems.Clear();

            repositoryItemLookUpEdit_AnbarName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            this.repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
            // The editor is attached to the column before it has a list, so until
            // SetEditInvoiceForm fills it the cell has no entries to show names from.
            this.gridView1.Columns["AnbarId"].ColumnEdit = this.repositoryItemLookUpEdit_AnbarName;
            this.repositoryItemLookUpEdit_AnbarName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;


            // AutoComplete searches on the popup column at index 1, the second column, so which
            // field is searched depends on the column order the lookup generates from its data
            // source.
            this.repositoryItemLookUpEdit_AnbarName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
            this.gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_AnbarName);


            // Same font, sizing, search and row-height settings as the editor above, bound to the
            // UOMId column instead.
            repositoryItemLookUpEdit_UOMName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_UOMName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            this.repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            this.gridView1.Columns["UOMId"].ColumnEdit = this.repositoryItemLookUpEdit_UOMName;
            this.repositoryItemLookUpEdit_UOMName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;

            this.repositoryItemLookUpEdit_UOMName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;

            repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            this.gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_UOMName);
        }
        /// <summary>
        /// Switches the form to edit mode and keeps the given record as the shared state that later
        /// steps and myJustDelAllRow read and replace.
        /// </summary>
        void SetEditInvoiceForm(Invoice_TolidDATA myInvoiceTolid)
        {
            NewMode = false;
            my_Invoice_TolidDATA = myInvoiceTolid;


            dateEdit_InvoiceDate.EditValue = my_Invoice_TolidDATA.InvoiceDate;

            #region گرید آیتم


            // The grid is bound to an array copied from the list, so later changes to the list
            // only appear after another DataSource assignment, as myJustDelAllRow does.
            gridControl1.DataSource = my_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper.ToArray();
            // Forces column creation now, because DefinerepositoryItems and the Load handler look
            // columns up by field name.
            gridControl1.ForceInitialize();
            DefinerepositoryItems();
            // Formats Few with the invariant culture, so the decimal separator is a dot whatever
            // the thread culture, before passing it through FixedMyNumber_Dot.
            textEdit_TedadTolidi.EditValue = m_CommonDA.FixedMyNumber_Dot(my_Invoice_TolidDATA.Few.ToString(CultureInfo.InvariantCulture));

            #endregion

            #region DataSource


            #region UOMName


            // DropDownRows is one more than the entry count, for example 7 units give 8 popup
            // rows.
            var UOMList = m_UOMDA.FindDTOByDapper("");
            this.repositoryItemLookUpEdit_UOMName.DataSource = UOMList;
            // The value member matches the grid column's field name, so the cell keeps the id
            // while the popup and cell text show the name.
            this.repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            this.repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            repositoryItemLookUpEdit_UOMName.DropDownRows = UOMList.Count + 1;
            #endregion

            #region AnbarName

            // The same pattern as the unit list: id as value, name as display text, and count + 1
            // rows (for example 3 entries give 4 rows).
            var AnbarList = m_AnbarDA.FindDTOByDapper("");
            this.repositoryItemLookUpEdit_AnbarName.DataSource = AnbarList;
            this.repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            this.repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = AnbarList.Count + 1;





            #endregion

            #endregion




            // Binding an empty typed array still lets the grid build columns from the DTO's
            // properties, so the cost grid starts with no rows. ForceInitialize is needed so the
            // Columns lookups below find them.
            myTolidFormula_HazinehSarfaslList = new List<TolidFormula_HazinehSarfaslDTO>();
            gridControl_Hazineh.DataSource = myTolidFormula_HazinehSarfaslList.ToArray();
            gridControl_Hazineh.ForceInitialize();

            // Id and index columns are hidden and also kept out of the column chooser and the
            // filter, so a user cannot bring them back.
            gridView_Hazineh.Columns["TolidFormula_HazinehSarfaslId"].Visible = false;
            gridView_Hazineh.Columns["TolidFormula_HazinehSarfaslId"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineh.Columns["TolidFormula_HazinehSarfaslId"].OptionsFilter.AllowFilter = false;
            gridView_Hazineh.Columns["TolidFormulaId"].Visible = false;
            gridView_Hazineh.Columns["TolidFormulaId"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineh.Columns["TolidFormulaId"].OptionsFilter.AllowFilter = false;

            gridView_Hazineh.Columns["HazinehSarfaslId"].Visible = false;
            gridView_Hazineh.Columns["HazinehSarfaslId"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineh.Columns["HazinehSarfaslId"].OptionsFilter.AllowFilter = false; 
            
            gridView_Hazineh.Columns["RowIndex"].Visible = false;
            gridView_Hazineh.Columns["RowIndex"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineh.Columns["RowIndex"].OptionsFilter.AllowFilter = false;

            // Only these three columns stay visible, each with a display caption.
            gridView_Hazineh.Columns["HazinehSarfaslCode"].Caption = "کد سرفصل هزینه";
            gridView_Hazineh.Columns["HazinehSarfaslName"].Caption = "نام سرفصل هزینه";
            gridView_Hazineh.Columns["HazinehValue"].Caption = "مبلغ هزینه";
        }
        #region Events
         void InvoiceTolidFromFormulaForm_Load(object sender, EventArgs e)
        {
            
            barStaticItem_TitleText.Caption = this.Text;
            // The status bar shows the weekday and the Shamsi date produced by MiladiToShamsi.
            var today = m_CommonDA.MiladiToShamsi(DateTime.Now);
            barStaticItem_Today.Caption = "امروز : " + m_CommonDA.RetDayOfWeak(DateTime.Today) + " " + today;
            barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;


            int Left;
            int Top;
            int Height;
            int Width;

            #region u

            // Reads the stored window bounds from mListLayout into the four locals.
            ReadFromXML(this.mListLayout, out Left, out Top, out Height, out Width);

            // Bounds are applied only when both sizes are positive, so a zero or missing layout
            // keeps the designer size. A negative Left or Top is raised to 0 (for example Left -8
            // becomes 0), but size is not limited.
            if (Height > 0 && Width > 0)
            {
                this.Left = Left < 0 ? 0 : Left;
                this.Top = Top < 0 ? 0 : Top;
                this.Height = Height;
                this.Width = Width;
            }
            #endregion



            // Each layout file is restored only if it exists on disk. Otherwise the designer
            // layout, or for the item grid the default order below, is kept.
            if (File.Exists(myDockLayout))
            {
                this.dockManager1.RestoreLayoutFromXml(myDockLayout);
            }

            if (File.Exists(this.SavedHazinehGridViewLayoutFileName))
            {
                this.gridControl_Hazineh.MainView.RestoreLayoutFromXml(this.SavedHazinehGridViewLayoutFileName);
            }

            if (File.Exists(this.SavedGridViewLayoutFileName))
            {
                this.gridControl1.MainView.RestoreLayoutFromXml(this.SavedGridViewLayoutFileName);
            }
            else
            {
                // With no saved item-grid layout, a VisibleIndex of -1 hides these six columns
                // while leaving them in the column chooser.
                this.gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                this.gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                this.gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                this.gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                this.gridView1.Columns["UOMId"].VisibleIndex = -1;
                this.gridView1.Columns["AnbarId"].VisibleIndex = -1;
                #region u



                // The default order gives visible indexes 1 to 8; index 0 is not assigned by this
                // code.
                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["ProductName"].VisibleIndex = 2;
                gridView1.Columns["Few"].VisibleIndex = 3;
                gridView1.Columns["NewFew"].VisibleIndex = 4;
                gridView1.Columns["BaseUOMName"].VisibleIndex = 5;
                gridView1.Columns["Price"].VisibleIndex = 6;
                gridView1.Columns["TotalPrice"].VisibleIndex = 7;
                gridView1.Columns["Description"].VisibleIndex = 8;

                #endregion
            }


            // Runs after the layout restore so its hidden id columns and read-only settings
            // override whatever a saved layout contained.
            SetGridInvoiceForm();
            UserPermissionInMenuItem();
            SetMenuByWelvevikCode();

            // Ordinal, case-sensitive search. TopMost is set only when IndexOf returns a position
            // greater than 0, that is, when "TopMost" occurs after the first character of _Kit.
            if ((SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0))
            {
                this.TopMost = true;
            }
        }
        /// <summary>
        /// For six specific TAG_CODE values the barcode-list print item is both hidden and
        /// disabled. Any other code leaves it as designed.
        /// </summary>
        private void SetMenuByWelvevikCode()
        {
            var TAG_CODE = HomePageForm.TAG_CODE;
            if (TAG_CODE == "10" || TAG_CODE == "11" || TAG_CODE == "12" || TAG_CODE == "20" || TAG_CODE == "21"  || TAG_CODE == "22")
            {
                this.barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                this.barButtonItem_PrintBarcodeListi.Enabled = false;
            }
        }
        /// <summary>
        /// Supervisors skip every check and keep all items. For other users each item is hidden
        /// when its flag is false, and two of them are also disabled.
        /// </summary>
        private void UserPermissionInMenuItem()
        {
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.SoftwareSetting)
                {
                    barButtonItem_SoftwareSetting.Visibility = BarItemVisibility.Never;
                }
                if (!HomePageForm.CurrentUser_Data.EditProduct)
                {
                    barButtonItem_ChangeSpecificationOfProduct.Visibility = BarItemVisibility.Never;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF)
                {
                    barButtonItem_EstelamPriceF.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceF.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceK)
                {
                    barButtonItem_EstelamPriceK.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceK.Enabled = false;
                }

                // The price submenu disappears only when all four price flags are false. The two
                // Customer flags have no menu item of their own here and only affect this check.
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF
                    && !HomePageForm.CurrentUser_Data.EstelamPriceK
                    && !HomePageForm.CurrentUser_Data.EstelamPriceFCustomer
                    && !HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
                {
                    barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Hides the three id columns, renames the Few column when the setting asks for it, and
        /// makes every remaining item column display-only.
        /// </summary>
        private void SetGridInvoiceForm()
        {
            #region u

            gridView1.Columns["TolidFormulaItemId"].Visible = false;
            gridView1.Columns["TolidFormulaItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["TolidFormulaItemId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["BaseUOMId"].Visible = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;
            #endregion
            // When RenameFewInvoice is on, the caption comes from FewInvoiceText. A value that is
            // empty after trimming falls back to the default caption.
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                var FewInvoice = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (FewInvoice.Trim() == "")
                {
                    FewInvoice = "تعداد";
                }
                gridView1.Columns["Few"].Caption = FewInvoice;
            }
            // Culture-sensitive search. A match at any position, including 0, keeps
            // ProductFanniCode available, unlike the TopMost check above. Without a match the
            // column is hidden and cannot be shown.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
            else
            {
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.ReadOnly = true;

            }
            #region u
            // Every item column is set to no edit, no focus and read-only. The whole grid is
            // view-only, so the AnbarId and UOMId lookups only turn ids into names.
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductCode"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductCode"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductCode"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["ProductName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductName"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["Few"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Few"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Few"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["NewFew"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["NewFew"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["NewFew"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Price"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Price"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["Description"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Description"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Description"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["AnbarId"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["AnbarId"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["AnbarId"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["UOMId"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["UOMId"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["UOMId"].OptionsColumn.ReadOnly = true;

            #endregion


        }
        /// <summary>
        /// Rebuilds the popup columns from the lookup's data source each time it opens, then hides
        /// ProductId and sets captions. The data source must expose ProductId, ProductCode and
        /// ProductName, and a sender that is not a LookUpEdit is ignored.
        /// </summary>
        private void lookUpEdit_Product_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit sdr = sender as LookUpEdit;
            if (sdr != null)
            {
                sdr.Properties.PopulateColumns();
                sdr.Properties.Columns["ProductId"].Visible = false;
                sdr.Properties.Columns["ProductCode"].Caption = "کد کالا";
                sdr.Properties.Columns["ProductName"].Caption = "نام کالا";
            }
        }


        #endregion
        #region Methods

        /// <summary>
        /// Replaces the record's item list with a new empty list and rebinds the grid. A rebind is
        /// needed because the grid holds an array copy of the old list. my_Invoice_TolidDATA must
        /// already be set by SetEditInvoiceForm.
        /// </summary>
        void myJustDelAllRow()
        {
            my_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper=new List<TolidFormulaItemFromFormulaGrid_DapperDATA>();
            // Binding the empty array clears the grid rows. The column and editor settings made
            // earlier stay on gridView1.
            gridControl1.DataSource = my_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper.ToArray();
            gridControl1.ForceInitialize();
        }

        #endregion




    }
}
