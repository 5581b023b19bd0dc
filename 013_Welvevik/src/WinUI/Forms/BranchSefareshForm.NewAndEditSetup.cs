/*
 * Fills the branch order form for a new order or for editing a given one. Both methods set NewMode
 * and my_BranchSefareshDATA, fill the header controls and bind the grid to an array of the order's
 * item list. They then rebuild the columns, define the repository items and fill the product, unit
 * and Anbar lookups. Only the product lookup differs: new mode calls the new-mode refresh, edit
 * mode passes the order's id.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using System;
using System.Linq;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSefareshForm : MySimpleBasedSizableForm
    {
        private void SetNewbranchSefareshForm()
        {
            // A fresh order object is built and stamped with the logged-in user's name before any
            // control is filled.
            my_BranchSefareshDATA = new Welvevik.MODEL.DATA.BranchSefareshDATA();
            NewMode = true;
            my_BranchSefareshDATA.UserNameOfBranch = HomePageForm.CurrentUser_Data.UserName;
            barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;
            this.dateEdit_BranchSefareshDate.EditValue = System.DateTime.Now;
            // The suggested order number comes straight from MaxBranchSefareshNumber, with no
            // increment here.
            this.textEdit_BranchSefareshNumber.EditValue = m_BranchSefareshDA.MaxBranchSefareshNumber();
            this.Text = "سفارش خرید از مرکز";
            // The grid gets an array copy of the item list, so items added to the list later do
            // not show until it is bound again.
            this.gridControl1.DataSource = my_BranchSefareshDATA.TheBranchSefareshItemGrid_Dapper.ToArray();
            // ForceInitialize comes before PopulateColumns, which builds the columns from the
            // bound item type; DefinerepositoryItems then runs on those rebuilt columns.
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns();
            DefinerepositoryItems();
            RefreshNewModeProductListInRepositoryProductId();
            var DtoList_UOM = m_UOMDA.FindDTOByDapper("");
            this.repositoryItemLookUpEdit_UOMName.DataSource = DtoList_UOM;
            this.repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            this.repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // One row more than the list count, e.g. 4 units give 5 drop-down rows.
            this.repositoryItemLookUpEdit_UOMName.DropDownRows = DtoList_UOM.Count + 1;
            var DtoList_Anbar = m_AnbarDA.FindDTOByDapper("");
            this.repositoryItemLookUpEdit_AnbarName.DataSource = DtoList_Anbar;
            this.repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            this.repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            this.repositoryItemLookUpEdit_AnbarName.DropDownRows = DtoList_Anbar.Count + 1;
        }


        private void SetEditbranchSefareshForm(Welvevik.MODEL.DATA.BranchSefareshDATA BranchSefaresh_DATA)
        {
            this.Text = "اصلاح سفارش";

            NewMode = false;
            // The caller's object is kept by reference, so edits made in the form change that same
            // object.
            my_BranchSefareshDATA = BranchSefaresh_DATA;

            dateEdit_BranchSefareshDate.EditValue = my_BranchSefareshDATA.BranchSefareshDate;
            textEdit_BranchSefareshNumber.EditValue = my_BranchSefareshDATA.BranchSefareshNumber;
            barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;
            gridControl1.DataSource = my_BranchSefareshDATA.TheBranchSefareshItemGrid_Dapper.ToArray();
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns();
            DefinerepositoryItems();
            // Edit mode refreshes the product list for this order's id rather than the new-mode
            // list.
            RefreshEditModeProductListInRepositoryProductId(my_BranchSefareshDATA.BranchSefareshId);
            var DtoList_UOM = m_UOMDA.FindDTOByDapper("");
            this.repositoryItemLookUpEdit_UOMName.DataSource = DtoList_UOM;
            this.repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            this.repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            this.repositoryItemLookUpEdit_UOMName.DropDownRows = DtoList_UOM.Count + 1;
            var DtoList_Anbar = m_AnbarDA.FindDTOByDapper("");
            this.repositoryItemLookUpEdit_AnbarName.DataSource = DtoList_Anbar;
            this.repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            this.repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            this.repositoryItemLookUpEdit_AnbarName.DropDownRows = DtoList_Anbar.Count + 1;
            textEdit_Description.EditValue = my_BranchSefareshDATA.Description;
            textEdit_Description.Select();
            // The grid is selected last, so it ends up holding focus after the description box.
            gridControl1.Select();
        }
    }
}
