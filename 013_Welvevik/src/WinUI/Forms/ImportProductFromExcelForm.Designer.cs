using DevExpress.Data.Filtering;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using System;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    partial class ImportProductFromExcelForm
    {
        /// <summary>
        /// The designer part: creates the controls the form's pieces declare, lays them out in rows, gives each its caption and
        /// joins each handler named after a control (control_Event) to that control's event.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.labelControl_Progress = new LabelControl();
            this.dxErrorProvider1 = new DXErrorProvider();
            this.barDockControlLeft = new BarDockControl();
            this.barManager_Main = new BarManager();
            this.StatusBar = new Bar();
            this.barStaticItem_UserName = new BarStaticItem();
            this.barCheckItem_AutoFilterRow = new BarCheckItem();
            this.barCheckItem_FindPanel = new BarCheckItem();
            this.barCheckItem_GroupPanel = new BarCheckItem();
            this.barButtonItem_RestoreToDefault = new BarButtonItem();
            this.barButtonItem_PreviewGrid = new BarButtonItem();
            this.barStaticItem_FormCaption = new BarStaticItem();
            this.barStaticItem_Today = new BarStaticItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.barButtonItem_SelectAll = new BarButtonItem();
            this.popupMenu1 = new PopupMenu();
            this.barHeaderItem1 = new BarHeaderItem();
            this.barButtonItem_DellOneRow = new BarButtonItem();
            this.barHeaderItem2 = new BarHeaderItem();
            this.groupControl_1Printer = new GroupControl();
            this.checkEdit_UpdateJustProductFromExcellFile = new CheckEdit();
            this.simpleButton_BaseUOM = new SimpleButton();
            this.simpleButton_SubGroup = new SimpleButton();
            this.simpleButton_MainGroup = new SimpleButton();
            this.simpleButton_Anbar = new SimpleButton();
            this.lookUpEdit_BaseUOM = new LookUpEdit();
            this.labelControl_BaseUOM = new LabelControl();
            this.lookUpEdit_MainGroup = new LookUpEdit();
            this.lookUpEdit_SubGroup = new LookUpEdit();
            this.lookUpEdit_Anbar = new LookUpEdit();
            this.labelControl_SubGroup = new LabelControl();
            this.labelControl_MainGroup = new LabelControl();
            this.labelControl_Anbar = new LabelControl();
            this.checkEdit_PLU = new CheckEdit();
            this.checkEdit_Tarazoee = new CheckEdit();
            this.labelControl29 = new LabelControl();
            this.labelControl28 = new LabelControl();
            this.labelControl_SheetName = new LabelControl();
            this.textEdit_SheetName = new TextEdit();
            this.labelControl_ProductCodeColIndex = new LabelControl();
            this.spinEdit_ProductCodeColIndex = new SpinEdit();
            this.simpleButton_ReadFromExcelFile = new SimpleButton();
            this.labelControl_Col1 = new LabelControl();
            this.simpleButton_ExcelPath = new SimpleButton();
            this.labelControl_Title1 = new LabelControl();
            this.textEdit_ExcelPath = new TextEdit();
            this.panelControl1 = new PanelControl();
            this.labelControl_ProductNameColIndex = new LabelControl();
            this.spinEdit_ProductNameColIndex = new SpinEdit();
            this.labelControl_Exist = new LabelControl();
            this.spinEdit_ExistColIndex = new SpinEdit();
            this.labelControl_ProductFanniCode = new LabelControl();
            this.spinEdit_ProductFanniCodeColIndex = new SpinEdit();
            this.labelControl__PurchasePrice = new LabelControl();
            this.spinEdit_PurchasePriceColIndex = new SpinEdit();
            this.labelControl_Title2 = new LabelControl();
            this.labelControl_SalePrice = new LabelControl();
            this.labelControl_Col2 = new LabelControl();
            this.spinEdit_SalePriceColIndex = new SpinEdit();
            this.labelControl_PercentDiscount = new LabelControl();
            this.spinEdit_PercentDiscountColIndex = new SpinEdit();
            this.labelControl_SalePriceAfterDiscount = new LabelControl();
            this.spinEdit_SalePriceAfterDiscountColIndex = new SpinEdit();
            this.labelControl_AddToProductName1 = new LabelControl();
            this.spinEdit_AddToProductNameColIndex = new SpinEdit();
            this.labelControl_AddToProductName2 = new LabelControl();
            this.checkEdit_UpdatePurchasePrice = new CheckEdit();
            this.labelControl_Maliat = new LabelControl();
            this.spinEdit_Maliat = new SpinEdit();
            this.labelControl_Avarez = new LabelControl();
            this.spinEdit_Avarez = new SpinEdit();
            this.labelControl_DiscountValue = new LabelControl();
            this.spinEdit_DiscountValueColIndex = new SpinEdit();
            this.labelControl_ProductShenasehColIndex = new LabelControl();
            this.spinEdit_ProductShenasehColIndex = new SpinEdit();
            this.labelControl_Makan = new LabelControl();
            this.spinEdit_MakanColIndex = new SpinEdit();
            this.SuspendLayout();
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.Add(this.gridView1);
            this.gridView1.GridControl = this.gridControl1;
            // the sheet's rows are read as shown and picked together (as the sister forms' grids)
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.dxErrorProvider1.ContainerControl = this;
            this.groupControl_1Printer.Text = "انتخاب گزینه های مورد نیاز";
            this.checkEdit_UpdateJustProductFromExcellFile.Text = "کالاهای موجود از روی فایل اکسل بروز شوند";
            this.simpleButton_BaseUOM.Text = "...";
            this.simpleButton_SubGroup.Text = "...";
            this.simpleButton_MainGroup.Text = "...";
            this.simpleButton_Anbar.Text = "...";
            this.labelControl_BaseUOM.Text = "واحد سنجش :";
            this.labelControl_SubGroup.Text = "گروه فرعی :";
            this.labelControl_MainGroup.Text = "گروه اصلی :";
            this.labelControl_Anbar.Text = "انبار :";
            this.checkEdit_PLU.Text = "کد کالا بعنوان PLU ترازو";
            this.checkEdit_Tarazoee.Text = "کالاهای با کد پنج رقمی ترازویی هستند";
            this.labelControl29.Text = "ستون منهای یک به منزله در نظر نگرفتن آن عنوان است";
            this.labelControl28.Text = "شماره گذاری ستونها از سمت راست جدول زیر و از شماره صفر شروع میشود";
            this.labelControl_SheetName.Text = "SheetName";
            this.labelControl_ProductCodeColIndex.Text = "کد کالا :";
            this.simpleButton_ReadFromExcelFile.Text = "بارگذاری از فایل اکسل";
            this.labelControl_Col1.Text = "شماره ستون";
            this.simpleButton_ExcelPath.Text = "انتخاب فایل";
            this.labelControl_Title1.Text = "عنوان";
            this.labelControl_ProductNameColIndex.Text = "نام کالا :";
            this.labelControl_Exist.Text = "موجودی :";
            this.labelControl_ProductFanniCode.Text = "کد فنی :";
            this.labelControl__PurchasePrice.Text = "قیمت خرید :";
            this.labelControl_Title2.Text = "عنوان";
            this.labelControl_SalePrice.Text = "قیمت فروش :";
            this.labelControl_Col2.Text = "شماره ستون";
            this.labelControl_PercentDiscount.Text = "درصد تخفیف :";
            this.labelControl_SalePriceAfterDiscount.Text = "قیمت فروش پس از تخفیف :";
            this.labelControl_AddToProductName1.Text = "افزودن به نام کالا :";
            this.labelControl_AddToProductName2.Text = "(ستونی که به انتهای نام کالا افزوده می شود)";
            this.checkEdit_UpdatePurchasePrice.Text = "قیمت خرید کالاهای موجود نیز بروز شود";
            this.labelControl_Maliat.Text = "مالیات :";
            this.labelControl_Avarez.Text = "عوارض :";
            this.labelControl_DiscountValue.Text = "مبلغ تخفیف :";
            this.labelControl_ProductShenasehColIndex.Text = "شناسه کالا :";
            this.labelControl_Makan.Text = "مکان کالا :";
            this.barButtonItem_SelectAll.Caption = "انتخاب همه";
            this.barButtonItem_DellOneRow.Caption = "حذف سطر";
            // the grid's context menu, which gridView1_PopupMenuShowing opens on a row (as the sister form's)
            this.popupMenu1.AddItems(new BarItem[] { this.barButtonItem_SelectAll, this.barButtonItem_DellOneRow });

            // the options in a group at the top, as the sister ReadCorrectFromExcelFileForm has them: in four columns
            // from the right, each caption right of its box; the sheet's rows below it, the progress in the bottom panel
            // beside the confirm and cancel buttons; the whole fits a 1366x768 screen
            this.groupControl_1Printer.Size = new System.Drawing.Size(955, 268);
            void Put(Control control, int x, int row, int width)
            {
                if (control is LabelControl)
                    control.Location = new System.Drawing.Point(x, 31 + row * 26);
                else
                    control.SetBounds(x, 28 + row * 26, width, 22);
                control.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                this.groupControl_1Printer.Controls.Add(control);
            }
            void Pair(int column, int row, Control caption, Control box, int width = 60, Control button = null)
            {
                int x = 715 - column * 235 + (button == null ? 0 : 25);
                Put(box, x, row, width);
                Put(caption, x + width + 5, row, 0);
                if (button != null)
                    Put(button, x - 24, row, 21);
            }
            Pair(0, 0, this.labelControl_Title1, this.labelControl_Col1);
            Pair(1, 0, this.labelControl_Title2, this.labelControl_Col2);
            this.panelControl1.SetBounds(10, 50, 935, 2);
            this.panelControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupControl_1Printer.Controls.Add(this.panelControl1);
            Pair(0, 1, this.labelControl_ProductCodeColIndex, this.spinEdit_ProductCodeColIndex);
            Pair(0, 2, this.labelControl_ProductNameColIndex, this.spinEdit_ProductNameColIndex);
            Pair(0, 3, this.labelControl_AddToProductName1, this.spinEdit_AddToProductNameColIndex);
            Put(this.labelControl_AddToProductName2, 715, 4, 0);
            Pair(1, 1, this.labelControl_Exist, this.spinEdit_ExistColIndex);
            Pair(1, 2, this.labelControl__PurchasePrice, this.spinEdit_PurchasePriceColIndex);
            Pair(1, 3, this.labelControl_SalePrice, this.spinEdit_SalePriceColIndex);
            Pair(1, 4, this.labelControl_SalePriceAfterDiscount, this.spinEdit_SalePriceAfterDiscountColIndex);
            Pair(2, 1, this.labelControl_PercentDiscount, this.spinEdit_PercentDiscountColIndex);
            Pair(2, 2, this.labelControl_DiscountValue, this.spinEdit_DiscountValueColIndex);
            Pair(2, 3, this.labelControl_Maliat, this.spinEdit_Maliat);
            Pair(2, 4, this.labelControl_Avarez, this.spinEdit_Avarez);
            Pair(3, 1, this.labelControl_ProductFanniCode, this.spinEdit_ProductFanniCodeColIndex);
            Pair(3, 2, this.labelControl_ProductShenasehColIndex, this.spinEdit_ProductShenasehColIndex);
            Pair(3, 3, this.labelControl_Makan, this.spinEdit_MakanColIndex);
            // a box left at -1 reads no column ("ستون منهای یک به منزله در نظر نگرفتن آن عنوان است"), as in the sister form
            foreach (SpinEdit box in new[] { this.spinEdit_ProductCodeColIndex, this.spinEdit_ProductNameColIndex, this.spinEdit_AddToProductNameColIndex,
                this.spinEdit_ExistColIndex, this.spinEdit_PurchasePriceColIndex, this.spinEdit_SalePriceColIndex, this.spinEdit_SalePriceAfterDiscountColIndex,
                this.spinEdit_PercentDiscountColIndex, this.spinEdit_DiscountValueColIndex, this.spinEdit_Maliat, this.spinEdit_Avarez,
                this.spinEdit_ProductFanniCodeColIndex, this.spinEdit_ProductShenasehColIndex, this.spinEdit_MakanColIndex })
                box.EditValue = -1m;
            Put(this.simpleButton_ExcelPath, 860, 5, 85);
            Put(this.textEdit_ExcelPath, 575, 5, 280);
            Put(this.simpleButton_ReadFromExcelFile, 435, 5, 135);
            Pair(2, 5, this.labelControl_SheetName, this.textEdit_SheetName, 100);
            Put(this.labelControl28, 520, 6, 0);
            Put(this.labelControl29, 200, 6, 0);
            Pair(0, 7, this.labelControl_Anbar, this.lookUpEdit_Anbar, 130, this.simpleButton_Anbar);
            Pair(1, 7, this.labelControl_MainGroup, this.lookUpEdit_MainGroup, 130, this.simpleButton_MainGroup);
            Pair(2, 7, this.labelControl_SubGroup, this.lookUpEdit_SubGroup, 130, this.simpleButton_SubGroup);
            Pair(3, 7, this.labelControl_BaseUOM, this.lookUpEdit_BaseUOM, 130, this.simpleButton_BaseUOM);
            Put(this.checkEdit_UpdateJustProductFromExcellFile, 715, 8, 230);
            Put(this.checkEdit_UpdatePurchasePrice, 480, 8, 230);
            Put(this.checkEdit_Tarazoee, 245, 8, 230);
            Put(this.checkEdit_PLU, 10, 8, 230);
            this.groupControl_1Printer.Dock = DockStyle.Top;
            this.gridControl1.Dock = DockStyle.Fill;
            this.labelControl_Progress.Location = new System.Drawing.Point(300, 20);
            this.panelControl_Bottom.Controls.Add(this.labelControl_Progress);
            this.ClientSize = new System.Drawing.Size(955, 600);
            this.Controls.Add(this.groupControl_1Printer);
            this.Controls.Add(this.gridControl1);
            this.gridControl1.BringToFront();
            this.Load += this.ImportProductFromExcelForm_Load;
            this.simpleButton_Taeed.Click += this.simpleButton_Taeed_Click;
            this.groupControl_1Printer.Paint += this.groupControl_1Printer_Paint;
            this.simpleButton_ExcelPath.Click += this.simpleButton_ExcelPath_Click;
            this.simpleButton_ReadFromExcelFile.Click += this.simpleButton_ReadFromExcelFile_Click;
            this.FormClosed += this.ImportProductFromExcelForm_FormClosed;
            this.lookUpEdit_Anbar.QueryPopUp += this.lookUpEdit_Anbar_QueryPopUp;
            this.lookUpEdit_MainGroup.QueryPopUp += this.lookUpEdit_MainGroup_QueryPopUp;
            this.lookUpEdit_SubGroup.QueryPopUp += this.lookUpEdit_SubGroup_QueryPopUp;
            this.lookUpEdit_BaseUOM.QueryPopUp += this.lookUpEdit_BaseUOM_QueryPopUp;
            this.lookUpEdit_MainGroup.EditValueChanged += this.lookUpEdit_MainGroup_EditValueChanged;
            this.gridControl1.Click += this.gridControl1_Click;
            this.simpleButton_Anbar.Click += this.simpleButton_Anbar_Click;
            this.simpleButton_MainGroup.Click += this.simpleButton_MainGroup_Click;
            this.simpleButton_SubGroup.Click += this.simpleButton_SubGroup_Click;
            this.simpleButton_BaseUOM.Click += this.simpleButton_BaseUOM_Click;
            this.barCheckItem_AutoFilterRow.CheckedChanged += this.barCheckItem_AutoFilterRow_CheckedChanged;
            this.barCheckItem_FindPanel.CheckedChanged += this.barCheckItem_FindPanel_CheckedChanged;
            this.barCheckItem_GroupPanel.CheckedChanged += this.barCheckItem_GroupPanel_CheckedChanged;
            this.barButtonItem_RestoreToDefault.ItemClick += this.barButtonItem_RestoreToDefault_ItemClick;
            this.barButtonItem_PreviewGrid.ItemClick += this.barButtonItem_PreviewGrid_ItemClick;
            this.barButtonItem_SelectAll.ItemClick += this.barButtonItem_SelectAll_ItemClick;
            this.gridView1.PopupMenuShowing += this.gridView1_PopupMenuShowing;
            this.barButtonItem_DellOneRow.ItemClick += this.barButtonItem_DellOneRow_ItemClick;
            this.spinEdit_PurchasePriceColIndex.EditValueChanged += this.spinEdit_PurchasePriceColIndex_EditValueChanged;
            this.gridView1.CustomDrawRowIndicator += this.gridView1_CustomDrawRowIndicator;
            this.Name = "ImportProductFromExcelForm";
            DesignerParts.NameFields(this);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
