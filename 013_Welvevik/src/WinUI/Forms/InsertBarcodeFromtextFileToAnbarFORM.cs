/*
 * Loads a comma-separated barcode text file into a grid for one chosen warehouse, resolving each
 * code to a product and keeping the parsed quantity and identifier. The constructor fills the
 * warehouse lookup and binds an empty list. Picking a file parses it line by line into myList, and
 * RefreshGrid binds a snapshot of that list to the grid and applies the saved column layout. The
 * identifier filter removes rows from myList, either while the file is read or later through the
 * filter button. The confirm button rebuilds myList from the grid's rows, and on close the grid
 * layout and window bounds are written to per-user files that load and refresh read back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Form that lets the user pick a warehouse and a text file, then shows the parsed barcode
    /// lines, with their resolved product and warehouse data, in gridView1.
    /// </summary>
    public class InsertBarcodeFromtextFileToAnbarFORM : MySimpleBasedSizableForm
    {
        #region Field

        /// <summary>
        /// Data-access objects, all created in the constructor and used for the warehouse list, the
        /// product lookups and the date captions.
        /// </summary>
        private Welvevik.MODEL.DA.AnbarDA m_AnbarDA;
        private Welvevik.MODEL.DA.ProductDA m_ProductDA;
        private Welvevik.MODEL.DA.ProductCodeDA m_ProductCodeDA;
        private Welvevik.MODEL.DA.Product_AnbarDA m_Product_AnbarDA;
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;

        #region data

        /// <summary>
        /// Holds the product-warehouse record from the most recent alternate-code lookup; each
        /// parsed line that reaches that lookup overwrites it.
        /// </summary>
        private Welvevik.MODEL.DATA.Product_AnbarDATA ProductAnbar_Data;

        #endregion

        /// <summary>
        /// Path of the chosen text file, or "" when the dialog is cancelled.
        /// </summary>
        private string _FileName;
        /// <summary>
        /// Rows parsed from the file and the grid's source; after the confirm button it is rebuilt
        /// from the grid's current rows.
        /// </summary>
        public List<ProductFromTextfileBarcodeDTO> myList;
        /// <summary>
        /// Set by the restore-to-default button so that FormClosed does not write the layout files
        /// it has just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Per-user XML file holding the grid view layout.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user XML file holding the form's position and size, read on load and written on
        /// close.
        /// </summary>
        private string mListLayout;

        #endregion

        #region Designer Field

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Shenaseh;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Shenaseh;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Filter;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SelectTextFile;
        private DevExpress.XtraEditors.TextEdit textEdit_FileName;
        private DevExpress.XtraEditors.LabelControl labelControl_FileName;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Anbar;
        private DevExpress.XtraEditors.LabelControl labelControl_Anbar;
        private DevExpress.XtraEditors.LabelControl labelControl_AddRepeat;
        protected DevExpress.XtraBars.BarManager barManager_Main;
        protected DevExpress.XtraBars.Bar StatusBar;
        protected DevExpress.XtraBars.BarStaticItem barStaticItem_UserName;
        protected DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        protected DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        protected DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        protected DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        protected DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        protected DevExpress.XtraBars.BarStaticItem barStaticItem_FormCaption;
        protected DevExpress.XtraBars.BarStaticItem barStaticItem_Today;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Inverse;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DeSelectAll;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DellOneRow;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;

        #endregion

        #region Constructors

        /// <summary>
        /// IsFromInvoice only picks the form title and whether the duplicate-barcode hint label is
        /// shown.
        /// </summary>
        public InsertBarcodeFromtextFileToAnbarFORM(bool IsFromInvoice)
        {
            _FileName = "";
            // The user id is part of both file names, so each user keeps a separate grid layout
            // and window placement.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "InsertBarcodeFromtextFileToAnbarFORMGridView" +
                                          HomePageForm.CurrentUser_Data.UserId + ".xml";

            mListLayout = SplashForm.mySaveLayoutPath + "\\" + "InsertBarcodeFromtextFileToAnbarFORMLayout" +
                          HomePageForm.CurrentUser_Data.UserId + ".xml";


            // Must run before any control below is touched, since it creates them all.
            InitializeComponent();

            m_AnbarDA = new AnbarDA();
            m_ProductDA = new ProductDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_CommonDA = new CommonDA();

            // The warehouse table feeds the lookup; when it has rows, the first warehouse is
            // preselected, so a file can be chosen at once.
            DataSet myDataSet = new DataSet();
            myDataSet = m_AnbarDA.FindAllAnbar();
            lookUpEdit_Anbar.Properties.DataSource = myDataSet.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            if (myDataSet.Tables["Anbar"].Rows.Count > 0)
            {
                lookUpEdit_Anbar.EditValue = myDataSet.Tables["Anbar"].Rows[0]["AnbarId"];
            }
            myDataSet = null;

            // The title is set before RefreshGrid because RefreshGrid copies this.Text into the
            // grid's view caption.
            if (IsFromInvoice)
            {
                this.Text = "انتخاب فایل متنی";
                labelControl_AddRepeat.Visible = false;
            }
            else
            {
                this.Text = "انبارگردانی از فایل متنی";
                labelControl_AddRepeat.Visible = true;
            }

            // Index 0 is the all-identifiers choice; with it, no line is dropped while a file is
            // read.
            radioGroup_Shenaseh.SelectedIndex = 0;

            // Stays disabled until RefreshGrid finds at least one row.
            simpleButton_Filter.Enabled = false;

            // Starts empty, so the first RefreshGrid shows the columns with no rows.
            myList = new List<ProductFromTextfileBarcodeDTO>();

            // The loading panel shown here is hidden again inside RefreshGrid.
            gridView1.ShowLoadingPanel();

            RefreshGrid();
        }

        #endregion

        #region Event

        #region Methode

        /// <summary>
        /// Rebinds the grid to the current contents of myList and then reapplies the saved layout;
        /// every load, filter and constructor path goes through here.
        /// </summary>
        private void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;

            // ToArray binds a snapshot, so later changes to myList show only after another
            // RefreshGrid; the array is typed, so columns come from the row type even when the
            // list is empty.
            gridControl1.DataSource = myList.ToArray();
            gridControl1.ForceInitialize();
            // PopulateColumns rebuilds the columns from the DTO properties, so the hiding and
            // captions below must be reapplied after each call.
            gridView1.PopulateColumns(gridControl1.DataSource);
            this.gridView1.HideLoadingPanel();

            //************************************************************

            gridView1.Columns["AnbarId"].Visible = false;
            // The id and warehouse-name columns are hidden and can't be shown or filtered by the
            // user, since every loaded row carries the same warehouse.
            gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["AnbarName"].Visible = false;
            gridView1.Columns["AnbarName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AnbarName"].OptionsFilter.AllowFilter = false;

            // Headers for the columns the user sees: product code, product name, quantity and
            // identifier.
            gridView1.Columns["ProductCode"].Caption = "کد کالا";
            gridView1.Columns["ProductName"].Caption = "نام کالا";
            gridView1.Columns["Few"].Caption = "تعداد";
            gridView1.Columns["Shenaseh"].Caption = "شناسه";

            //************************************************************

            if (gridView1.DataRowCount > 0)
            {
                // Only enables the button; nothing in RefreshGrid disables it again when a later
                // load gives zero rows.
                simpleButton_Filter.Enabled = true;

            }


            //-------------------------------------------
            try
            {
                // The saved layout is applied last, so a stored column order, width or visibility
                // overrides the defaults set above.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                // On a failed restore the message is shown and the grid keeps the default layout
                // set above.
                return;
            }
        }

        #endregion

        /// <summary>
        /// Fills the status bar and restores the saved window bounds, once the form has loaded.
        /// </summary>
        private void InsertBarcodeFromtextFileToAnbarFORM_Load(object sender, EventArgs e)
        {

            barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;
            // MiladiToShamsi turns the current date into a shamsi date string, and RetDayOfWeak
            // adds the weekday name before it.
            String WeekDayName = m_CommonDA.MiladiToShamsi(DateTime.Now);
            barStaticItem_Today.Caption = "امروز : " + m_CommonDA.RetDayOfWeak(DateTime.Today) + " " + WeekDayName;
            barStaticItem_FormCaption.Caption = this.Text;

            //-------------------------------------------

            int Left = 0, Top = 0, Height = 0, Width = 0;
            // ReadFromXML is given the window-placement file and returns the four values through
            // out parameters; they start at 0, so a missing file leaves the size check below
            // false.
            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);
            // Bounds are applied only when both height and width are positive; a negative left or
            // top is clamped to 0, so the window is not placed off the screen's left or top edge.
            if(Height > 0 && Width > 0)
            {
                this.Left = Left < 0 ? 0 : Left;
                this.Top = Top < 0 ? 0 : Top;
                this.Height = Height;
                this.Width = Width;
            }

            //-----------------

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        #endregion

        #region Control

        //-------------------------- simpleButton_Taeed -------------------------------

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Rebuilds myList from the grid so that the result follows the view's current row
            // order rather than the file's.
            myList = new List<ProductFromTextfileBarcodeDTO>();

            // The column filter and find panel are cleared first, so that DataRowCount counts
            // every bound row and not only the visible ones.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;

            // Row handle k runs from 0 to DataRowCount - 1, reading each row's cells by field
            // name.
            for (int k = 0; k < gridView1.DataRowCount; k++)
            {
                ProductFromTextfileBarcodeDTO myProductFromTextfileBarcodeDTO = new ProductFromTextfileBarcodeDTO();

                myProductFromTextfileBarcodeDTO.AnbarId = Convert.ToInt32(gridView1.GetRowCellValue(k, "AnbarId"));
                myProductFromTextfileBarcodeDTO.ProductId = Convert.ToInt32(gridView1.GetRowCellValue(k, "ProductId"));
                myProductFromTextfileBarcodeDTO.AnbarName = Convert.ToString(gridView1.GetRowCellValue(k, "AnbarName"));
                myProductFromTextfileBarcodeDTO.ProductCode = Convert.ToString(gridView1.GetRowCellValue(k, "ProductCode"));
                myProductFromTextfileBarcodeDTO.ProductName = Convert.ToString(gridView1.GetRowCellValue(k, "ProductName"));
                // Few is read back through its string form with '/' swapped for '.', the same
                // conversion the file parser uses.
                myProductFromTextfileBarcodeDTO.Few = Convert.ToDecimal(gridView1.GetRowCellValue(k, "Few").ToString().Replace('/', '.'));
                myProductFromTextfileBarcodeDTO.Shenaseh = Convert.ToInt32(gridView1.GetRowCellValue(k, "Shenaseh"));

                myList.Add(myProductFromTextfileBarcodeDTO);

            }
        }

        #region simpleButton_Filter_Click

        /// <summary>
        /// Runs the identifier filter on the rows already loaded.
        /// </summary>
        private void simpleButton_Filter_Click(object sender, EventArgs e)
        {
            FilterKon();
        }

        /// <summary>
        /// Applies the identifier choice to the rows already in myList.
        /// </summary>
        private void FilterKon()
        {
            // With all identifiers chosen, nothing is removed; rows dropped by an earlier filter
            // are gone from myList and come back only when the file is loaded again.
            if (radioGroup_Shenaseh.SelectedIndex == 0)
            {
                RefreshGrid();
                return;
            }

            // Removes every row whose identifier differs from the spin edit's value; after a
            // RemoveAt, k is stepped back so the row that moved into index k is checked too. For
            // example, identifiers [2, 5, 2] with value 2 leave [2, 2].
            for (int k = 0; k < myList.Count; k++)
            {
                if (Convert.ToInt32(myList[k].Shenaseh) != Convert.ToInt32(spinEdit_Shenaseh.Value))
                {
                    myList.RemoveAt(k);

                    k--;
                }
            }

            RefreshGrid();
        }


        #endregion

        #region lookUpEdit_Anbar_EditValueChanged

        /// <summary>
        /// Empty handler; changing the warehouse has no effect here.
        /// </summary>
        private void lookUpEdit_Anbar_EditValueChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region simpleButton_SelectTextFile_Click

        /// <summary>
        /// Reads the chosen text file into myList, one row per usable line, and shows the result in
        /// the grid.
        /// </summary>
        private void simpleButton_SelectTextFile_Click(object sender, EventArgs e)
        {
            // The list is cleared before any check, so a cancelled or refused load still discards
            // the rows of an earlier load.
            myList = new List<ProductFromTextfileBarcodeDTO>();

            // A warehouse must be selected, because each resolved row takes its id and name from
            // the lookup.
            if (lookUpEdit_Anbar.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی \n\nابتدا انبار مورد نظر را انتخاب فرمایید");
                return;
            }

            // Only single .txt files that exist on disk can be chosen; the dialog opens in the
            // program's start folder.
            xtraOpenFileDialog1.InitialDirectory = Application.StartupPath;
            xtraOpenFileDialog1.Filter = "TEXT Files(*.txt)|*.txt";
            xtraOpenFileDialog1.FileName = "";
            xtraOpenFileDialog1.CheckFileExists = true;
            xtraOpenFileDialog1.ValidateNames = true;
            xtraOpenFileDialog1.RestoreDirectory = true;
            xtraOpenFileDialog1.Multiselect = false;

            if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // Once a file is chosen, the warehouse is locked so every row of this load refers
                // to one warehouse; nothing in this form enables the lookup again.
                lookUpEdit_Anbar.Enabled = false;
                _FileName = xtraOpenFileDialog1.FileName;
                textEdit_FileName.Text = _FileName;
                //--------------
                if (_FileName != "")
                {
                    // Counts lines read, blank ones included; the error message shows it, so it
                    // points to the line that failed.
                    int i = 0;
                    StreamReader txtReader = null;

                    try
                    {
                        txtReader = File.OpenText(_FileName);

                        // Peek returns -1 at end of file, which ends the loop.
                        while (txtReader.Peek() != -1)
                        {
                            i++;

                            string myLine = txtReader.ReadLine();

                            // Blank or whitespace-only lines are skipped without a row.
                            if (myLine.Trim().Length != 0)
                            {
                                int myFirstComma = myLine.IndexOf(',');
                                // A line with no comma, or with a comma as its first character, is
                                // skipped; "ABC" and ",5" give no row.
                                if (myFirstComma > 0)
                                {
                                    // Line format is code,quantity,identifier. For example,
                                    // "12345,3/5,2" gives code "12345", rest "3/5,2", quantity
                                    // "3/5" and identifier 2.
                                    string myProductCode = myLine.Substring(0, myFirstComma);
                                    string myRest = myLine.Substring(myProductCode.Length + 1);
                                    int mySecondComma = myRest.IndexOf(',');
                                    // Defaults used when a part is missing: quantity "0" and
                                    // identifier 0.
                                    string myFew = "0";
                                    int myShenaseh = 0;

                                    // With no second comma the whole rest is the quantity; "ABC,5"
                                    // gives quantity "5" and identifier 0, while "ABC," gives
                                    // quantity "0".
                                    if (mySecondComma < 0)
                                    {
                                        if (myRest.Length > 0)
                                        {
                                            myFew = myRest;
                                        }
                                        else
                                        {
                                            myFew = "0";
                                        }
                                        myShenaseh = 0;
                                    }
                                    else
                                    {
                                        // With a second comma the quantity is the text before it,
                                        // and the identifier comes from the text after it.
                                        myFew = myRest.Substring(0, mySecondComma);
                                        string myShenasehPart = myRest.Substring(myFew.Length + 1);
                                        int myThirdComma = myShenasehPart.IndexOf(',');
                                        if (myThirdComma < 0)
                                        {
                                            if (myShenasehPart.Length > 0)
                                            {
                                                // An identifier part that is not a valid integer
                                                // makes Convert.ToInt32 throw, which ends the whole
                                                // load in the catch below.
                                                myShenaseh = Convert.ToInt32(myShenasehPart);
                                            }
                                            else
                                            {
                                                myShenaseh = 0;
                                            }
                                        }
                                        else
                                        {
                                            // Text after a third comma is ignored; "ABC,5,7,9"
                                            // gives identifier 7.
                                            myShenaseh = Convert.ToInt32(myShenasehPart.Substring(0, myThirdComma));
                                        }
                                    }

                                    //---

                                    ProductData myProductData = m_ProductDA.GetSimpleByCode(myProductCode);
                                    // The code is first matched by GetSimpleByCode; only when that
                                    // returns null is it tried as an alternate code through
                                    // ProductCodeDA.
                                    if (myProductData == null)
                                    {
                                        ProductCodeDATA myProductCodeDATA = m_ProductCodeDA.GetByCode(myProductCode);
                                        // An alternate-code match counts only with a positive
                                        // ProductId, and the product must also be linked to the
                                        // selected warehouse.
                                        if (myProductCodeDATA != null && myProductCodeDATA.ProductId > 0)
                                        {
                                            ProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(lookUpEdit_Anbar.EditValue), myProductCodeDATA.ProductId);
                                            if (ProductAnbar_Data != null)
                                            {
                                                // The product's code is overwritten with the scanned
                                                // code, so the row shows the code as it appeared in
                                                // the file.
                                                ProductAnbar_Data.TheProduct.ProductCode = myProductCode;
                                                myProductData = ProductAnbar_Data.TheProduct;

                                                ProductFromTextfileBarcodeDTO myProductFromTextfileBarcodeDTO = new ProductFromTextfileBarcodeDTO();

                                                myProductFromTextfileBarcodeDTO.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                                                myProductFromTextfileBarcodeDTO.ProductId = myProductData.ProductId;
                                                myProductFromTextfileBarcodeDTO.AnbarName = lookUpEdit_Anbar.Text;
                                                myProductFromTextfileBarcodeDTO.ProductCode = myProductCode;
                                                myProductFromTextfileBarcodeDTO.ProductName = myProductData.ProductName;
                                                // Quantity "3/5" becomes "3.5" before conversion;
                                                // text that is not a number throws and ends the
                                                // load.
                                                myProductFromTextfileBarcodeDTO.Few = Convert.ToDecimal(myFew.Replace('/', '.'));
                                                myProductFromTextfileBarcodeDTO.Shenaseh = myShenaseh;

                                                // The identifier filter is applied while reading:
                                                // with a specific identifier chosen, only lines
                                                // whose identifier equals the spin edit value are
                                                // kept.
                                                if (radioGroup_Shenaseh.SelectedIndex == 0)
                                                {
                                                    myList.Add(myProductFromTextfileBarcodeDTO);
                                                }
                                                else if (Convert.ToInt32(spinEdit_Shenaseh.Value) == myShenaseh)
                                                {
                                                    myList.Add(myProductFromTextfileBarcodeDTO);
                                                }
                                            }
                                            else
                                            {
                                                // A product that is not linked to the warehouse
                                                // still gets a row, with zero ids and empty names,
                                                // so the code stays visible in the grid.
                                                ProductFromTextfileBarcodeDTO myProductFromTextfileBarcodeDTO = new ProductFromTextfileBarcodeDTO();

                                                myProductFromTextfileBarcodeDTO.AnbarId = 0;
                                                myProductFromTextfileBarcodeDTO.ProductId = 0;
                                                myProductFromTextfileBarcodeDTO.AnbarName = "";
                                                myProductFromTextfileBarcodeDTO.ProductCode = myProductCode;
                                                myProductFromTextfileBarcodeDTO.ProductName = "";
                                                myProductFromTextfileBarcodeDTO.Few = Convert.ToDecimal(myFew.Replace('/', '.'));
                                                myProductFromTextfileBarcodeDTO.Shenaseh = myShenaseh;

                                                if (radioGroup_Shenaseh.SelectedIndex == 0)
                                                {
                                                    myList.Add(myProductFromTextfileBarcodeDTO);
                                                }
                                                else if (Convert.ToInt32(spinEdit_Shenaseh.Value) == myShenaseh)
                                                {
                                                    myList.Add(myProductFromTextfileBarcodeDTO);
                                                }

                                                // One blocking message is shown for each unmatched
                                                // line; it is shown even when the identifier filter
                                                // dropped that row.
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبارکد " + myProductCode + " در " + lookUpEdit_Anbar.Text + " یافت نشد ");
                                            }
                                        }
                                        else
                                        {
                                            //---
                                            ProductFromTextfileBarcodeDTO myProductFromTextfileBarcodeDTO = new ProductFromTextfileBarcodeDTO();

                                            myProductFromTextfileBarcodeDTO.AnbarId = 0;
                                            myProductFromTextfileBarcodeDTO.ProductId = 0;
                                            myProductFromTextfileBarcodeDTO.AnbarName = "";
                                            myProductFromTextfileBarcodeDTO.ProductCode = myProductCode;
                                            myProductFromTextfileBarcodeDTO.ProductName = "";
                                            myProductFromTextfileBarcodeDTO.Few = Convert.ToDecimal(myFew.Replace('/', '.'));
                                            myProductFromTextfileBarcodeDTO.Shenaseh = myShenaseh;

                                            if (radioGroup_Shenaseh.SelectedIndex == 0)
                                            {
                                                myList.Add(myProductFromTextfileBarcodeDTO);
                                            }
                                            else if (Convert.ToInt32(spinEdit_Shenaseh.Value) == myShenaseh)
                                            {
                                                myList.Add(myProductFromTextfileBarcodeDTO);
                                            }
                                            //---
                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبارکد " + myProductCode + " در " + lookUpEdit_Anbar.Text + " یافت نشد ");
                                        }
                                    }
                                    else
                                    {
                                        // A direct code match is added with the selected
                                        // warehouse's id and name and is not checked against the
                                        // warehouse link.
                                        ProductFromTextfileBarcodeDTO myProductFromTextfileBarcodeDTO = new ProductFromTextfileBarcodeDTO();

                                        myProductFromTextfileBarcodeDTO.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                                        myProductFromTextfileBarcodeDTO.ProductId = myProductData.ProductId;
                                        myProductFromTextfileBarcodeDTO.AnbarName = lookUpEdit_Anbar.Text;
                                        myProductFromTextfileBarcodeDTO.ProductCode = myProductCode;
                                        myProductFromTextfileBarcodeDTO.ProductName = myProductData.ProductName;
                                        myProductFromTextfileBarcodeDTO.Few = Convert.ToDecimal(myFew.Replace('/', '.'));
                                        myProductFromTextfileBarcodeDTO.Shenaseh = myShenaseh;

                                        if (radioGroup_Shenaseh.SelectedIndex == 0)
                                        {
                                            myList.Add(myProductFromTextfileBarcodeDTO);
                                        }
                                        else if (Convert.ToInt32(spinEdit_Shenaseh.Value) == myShenaseh)
                                        {
                                            myList.Add(myProductFromTextfileBarcodeDTO);
                                        }
                                    }
                                }
                            }
                        }
                        // Reached only when every line parsed. An exception skips the grid
                        // refresh.
                        txtReader.Close();

                        RefreshGrid();
                    }
                    catch (Exception ex)
                    {
                        // Shows the count of lines read and the error; rows parsed before the
                        // failure stay in myList but are not shown, since RefreshGrid is skipped.
                        DevExpress.XtraEditors.XtraMessageBox.Show(i + "" + "\n" + ex.Message);
                    }
                    finally
                    {
                        // Closes the reader on every path, including the exception path where the
                        // Close inside try was not reached.
                        if (txtReader != null)
                        {
                            txtReader.Close();
                        }
                    }
                }
            }
            else
            {
                // A cancelled dialog clears the stored path; the warehouse lookup stays enabled.
                _FileName = "";
            }

        }
        #endregion

        #region gridView1_CustomColumnDisplayText

        /// <summary>
        /// Formats the quantity column's display text through m_CommonDA.FixedMyNumber; the
        /// underlying value is not changed.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only calls whose ListSourceRowIndex differs from Int32.MinValue are reformatted.
            if (e.ListSourceRowIndex != Int32.MinValue)
            {
                var fieldName = e.Column.FieldName;
                if (fieldName == "Few")
                {

                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }

            }
        }

        #endregion

        #region lookUpEdit_Anbar_QueryPopUp

        /// <summary>
        /// Runs each time the warehouse list opens, so the columns are rebuilt every time.
        /// </summary>
        private void lookUpEdit_Anbar_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit pLookUpEdit = sender as LookUpEdit;
            if (pLookUpEdit != null)
            {
                LookUpEdit myLookUpEdit = pLookUpEdit;
                // PopulateColumns recreates the columns from the data source, so hiding the id and
                // setting the name caption must follow it.
                myLookUpEdit.Properties.PopulateColumns();
                myLookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                myLookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
            }
        }

        #endregion

        #region radioGroup_Shenaseh_SelectedIndexChanged

        /// <summary>
        /// The identifier spin edit can be used only when the specific-identifier choice, index 1,
        /// is selected.
        /// </summary>
        private void radioGroup_Shenaseh_SelectedIndexChanged(object sender, EventArgs e)
        {
            spinEdit_Shenaseh.Enabled = radioGroup_Shenaseh.SelectedIndex == 1;
        }

        #endregion

        #region InsertBarcodeFromtextFileToAnbarFORM_FormClosed

        /// <summary>
        /// Saves the grid layout and window bounds when the form closes, so load and RefreshGrid
        /// can apply them next time.
        /// </summary>
        private void InsertBarcodeFromtextFileToAnbarFORM_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After restore-to-default the deleted files must stay deleted, so nothing is saved.
            if (_RestoreFormClick)
            {
                return;
            }

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // CreateToXML receives the bounds in X, Y, height, width order, the same values
                // ReadFromXML returns on load.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion

        #endregion

        #region BarButton

        #region barCheckItem_AutoFilterRow_CheckedChanged

        /// <summary>
        /// Shows or hides the grid's auto-filter row to match the status-bar check item.
        /// </summary>
        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        #endregion

        #region barCheckItem_FindPanel_CheckedChanged

        /// <summary>
        /// Shows or hides the grid's find panel to match the check item.
        /// </summary>
        private void barCheckItem_FindPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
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
        #endregion

        #region barCheckItem_GroupPanel_CheckedChanged

        /// <summary>
        /// Shows or hides the grid's group panel to match the check item.
        /// </summary>
        private void barCheckItem_GroupPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }
        #endregion

        #region barButtonItem_RestoreToDefault_ItemClick

        /// <summary>
        /// After a Yes, deletes both layout files and closes the form, so the next opening uses the
        /// default layout and size.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    // Set before Close, because Close raises FormClosed, which checks this flag.
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception ex)
                {
                    // If a delete fails, the flag is not set and the form stays open.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }

            }
        }
        #endregion

        #region barButtonItem_PreviewGrid_ItemClick

        /// <summary>
        /// Opens the grid's ribbon print preview.
        /// </summary>
        private void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.ShowRibbonPrintPreview();
        }
        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the container that owns the bar manager and the file dialog, then the base
        /// form.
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
        /// Creates and places the controls and wires the event handlers; panelControl_Bottom,
        /// simpleButton_Enseraf and simpleButton_Taeed are not declared here, so they come from
        /// MySimpleBasedSizableForm, and only the confirm button gets a handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsertBarcodeFromtextFileToAnbarFORM));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_AddRepeat = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Anbar = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Anbar = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_SelectTextFile = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_FileName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FileName = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_Filter = new DevExpress.XtraEditors.SimpleButton();
            this.spinEdit_Shenaseh = new DevExpress.XtraEditors.SpinEdit();
            this.radioGroup_Shenaseh = new DevExpress.XtraEditors.RadioGroup();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barManager_Main = new DevExpress.XtraBars.BarManager(this.components);
            this.StatusBar = new DevExpress.XtraBars.Bar();
            this.barStaticItem_UserName = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem_FormCaption = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Today = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem_SelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Inverse = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DeSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem_DellOneRow = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Shenaseh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Shenaseh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 430);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(786, 59);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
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
            this.groupControl1.Controls.Add(this.labelControl_AddRepeat);
            this.groupControl1.Controls.Add(this.lookUpEdit_Anbar);
            this.groupControl1.Controls.Add(this.labelControl_Anbar);
            this.groupControl1.Controls.Add(this.simpleButton_SelectTextFile);
            this.groupControl1.Controls.Add(this.textEdit_FileName);
            this.groupControl1.Controls.Add(this.labelControl_FileName);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(786, 122);
            this.groupControl1.TabIndex = 1;
            // 
            // labelControl_AddRepeat
            // 
            this.labelControl_AddRepeat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AddRepeat.Appearance.Options.UseFont = true;
            this.labelControl_AddRepeat.Location = new System.Drawing.Point(6, 90);
            this.labelControl_AddRepeat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AddRepeat.Name = "labelControl_AddRepeat";
            this.labelControl_AddRepeat.Size = new System.Drawing.Size(306, 13);
            this.labelControl_AddRepeat.TabIndex = 65;
            this.labelControl_AddRepeat.Text = "در صورت وجود بارکد تکراری ، به مقدار قبلی اضافه می گردد";
            // 
            // lookUpEdit_Anbar
            // 
            this.lookUpEdit_Anbar.Location = new System.Drawing.Point(21, 21);
            this.lookUpEdit_Anbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Anbar.Name = "lookUpEdit_Anbar";
            this.lookUpEdit_Anbar.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Anbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Anbar.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Anbar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Anbar.Size = new System.Drawing.Size(227, 20);
            this.lookUpEdit_Anbar.TabIndex = 64;
            this.lookUpEdit_Anbar.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Anbar_QueryPopUp);
            this.lookUpEdit_Anbar.EditValueChanged += new System.EventHandler(this.lookUpEdit_Anbar_EditValueChanged);
            // 
            // labelControl_Anbar
            // 
            this.labelControl_Anbar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Anbar.Appearance.Options.UseFont = true;
            this.labelControl_Anbar.Location = new System.Drawing.Point(253, 24);
            this.labelControl_Anbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Anbar.Name = "labelControl_Anbar";
            this.labelControl_Anbar.Size = new System.Drawing.Size(24, 13);
            this.labelControl_Anbar.TabIndex = 63;
            this.labelControl_Anbar.Text = "انبار :";
            // 
            // simpleButton_SelectTextFile
            // 
            this.simpleButton_SelectTextFile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectTextFile.Appearance.Options.UseFont = true;
            this.simpleButton_SelectTextFile.Location = new System.Drawing.Point(21, 57);
            this.simpleButton_SelectTextFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SelectTextFile.Name = "simpleButton_SelectTextFile";
            this.simpleButton_SelectTextFile.Size = new System.Drawing.Size(27, 19);
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Text = "راهنمای قالب محتوبات فایل متنی";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "محتویات فایل متنی بصورت زیر باشد";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "شناسه،تعداد،کد کالا";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.simpleButton_SelectTextFile.SuperTip = superToolTip1;
            this.simpleButton_SelectTextFile.TabIndex = 62;
            this.simpleButton_SelectTextFile.Text = "...";
            this.simpleButton_SelectTextFile.ToolTip = "تولید کد اتوماتیک";
            this.simpleButton_SelectTextFile.Click += new System.EventHandler(this.simpleButton_SelectTextFile_Click);
            // 
            // textEdit_FileName
            // 
            this.textEdit_FileName.EditValue = "";
            this.textEdit_FileName.Location = new System.Drawing.Point(51, 57);
            this.textEdit_FileName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FileName.Name = "textEdit_FileName";
            this.textEdit_FileName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_FileName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FileName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FileName.Properties.MaxLength = 50;
            this.textEdit_FileName.Properties.ReadOnly = true;
            this.textEdit_FileName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FileName.Size = new System.Drawing.Size(197, 20);
            this.textEdit_FileName.TabIndex = 61;
            // 
            // labelControl_FileName
            // 
            this.labelControl_FileName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FileName.Appearance.Options.UseFont = true;
            this.labelControl_FileName.Location = new System.Drawing.Point(253, 59);
            this.labelControl_FileName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FileName.Name = "labelControl_FileName";
            this.labelControl_FileName.Size = new System.Drawing.Size(58, 13);
            this.labelControl_FileName.TabIndex = 60;
            this.labelControl_FileName.Text = "انتخاب فایل :";
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl2.Appearance.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.Controls.Add(this.simpleButton_Filter);
            this.groupControl2.Controls.Add(this.spinEdit_Shenaseh);
            this.groupControl2.Controls.Add(this.radioGroup_Shenaseh);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl2.Location = new System.Drawing.Point(434, 20);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(350, 100);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "محدوده شناسه";
            // 
            // simpleButton_Filter
            // 
            this.simpleButton_Filter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Filter.Appearance.Options.UseFont = true;
            this.simpleButton_Filter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Filter.ImageOptions.Image")));
            this.simpleButton_Filter.Location = new System.Drawing.Point(15, 24);
            this.simpleButton_Filter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Filter.Name = "simpleButton_Filter";
            this.simpleButton_Filter.Size = new System.Drawing.Size(110, 35);
            this.simpleButton_Filter.TabIndex = 59;
            this.simpleButton_Filter.Text = "فیلتر کن";
            this.simpleButton_Filter.Click += new System.EventHandler(this.simpleButton_Filter_Click);
            // 
            // spinEdit_Shenaseh
            // 
            this.spinEdit_Shenaseh.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_Shenaseh.Location = new System.Drawing.Point(145, 72);
            this.spinEdit_Shenaseh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_Shenaseh.Name = "spinEdit_Shenaseh";
            this.spinEdit_Shenaseh.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_Shenaseh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_Shenaseh.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_Shenaseh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_Shenaseh.Properties.Mask.EditMask = "n0";
            this.spinEdit_Shenaseh.Properties.MaxLength = 5;
            this.spinEdit_Shenaseh.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.spinEdit_Shenaseh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_Shenaseh.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_Shenaseh.TabIndex = 20;
            // 
            // radioGroup_Shenaseh
            // 
            this.radioGroup_Shenaseh.Dock = System.Windows.Forms.DockStyle.Right;
            this.radioGroup_Shenaseh.Location = new System.Drawing.Point(129, 20);
            this.radioGroup_Shenaseh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_Shenaseh.Name = "radioGroup_Shenaseh";
            this.radioGroup_Shenaseh.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_Shenaseh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Shenaseh.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Shenaseh.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "انتخاب همه شناسه ها"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "انتخاب شناسه خاص")});
            this.radioGroup_Shenaseh.Size = new System.Drawing.Size(219, 78);
            this.radioGroup_Shenaseh.TabIndex = 0;
            this.radioGroup_Shenaseh.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Shenaseh_SelectedIndexChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(0, 122);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridControl1.Size = new System.Drawing.Size(786, 308);
            this.gridControl1.TabIndex = 13;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.DetailHeight = 284;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView1.OptionsPrint.PrintDetails = true;
            this.gridView1.OptionsPrint.PrintFilterInfo = true;
            this.gridView1.OptionsPrint.PrintPreview = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.RowHeight = 24;
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // barManager_Main
            // 
            this.barManager_Main.AllowCustomization = false;
            this.barManager_Main.AllowQuickCustomization = false;
            this.barManager_Main.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.StatusBar});
            this.barManager_Main.DockControls.Add(this.barDockControlTop);
            this.barManager_Main.DockControls.Add(this.barDockControlBottom);
            this.barManager_Main.DockControls.Add(this.barDockControlLeft);
            this.barManager_Main.DockControls.Add(this.barDockControlRight);
            this.barManager_Main.Form = this;
            this.barManager_Main.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem_UserName,
            this.barStaticItem_Today,
            this.barStaticItem_FormCaption,
            this.barCheckItem_AutoFilterRow,
            this.barCheckItem_FindPanel,
            this.barCheckItem_GroupPanel,
            this.barButtonItem_RestoreToDefault,
            this.barButtonItem_PreviewGrid,
            this.barButtonItem_SelectAll,
            this.barButtonItem_Inverse,
            this.barButtonItem_DeSelectAll,
            this.barHeaderItem1,
            this.barButtonItem_DellOneRow,
            this.barHeaderItem2});
            this.barManager_Main.MaxItemId = 26;
            this.barManager_Main.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            this.barManager_Main.StatusBar = this.StatusBar;
            // 
            // StatusBar
            // 
            this.StatusBar.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusBar.BarAppearance.Normal.Options.UseFont = true;
            this.StatusBar.BarName = "نوار وضعیت";
            this.StatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.StatusBar.DockCol = 0;
            this.StatusBar.DockRow = 0;
            this.StatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.StatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_UserName),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_AutoFilterRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_FindPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_GroupPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreToDefault, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreviewGrid),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_FormCaption),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_Today)});
            this.StatusBar.OptionsBar.AllowQuickCustomization = false;
            this.StatusBar.OptionsBar.AllowRename = true;
            this.StatusBar.OptionsBar.DisableClose = true;
            this.StatusBar.OptionsBar.DisableCustomization = true;
            this.StatusBar.OptionsBar.DrawDragBorder = false;
            this.StatusBar.OptionsBar.DrawSizeGrip = true;
            this.StatusBar.OptionsBar.UseWholeRow = true;
            this.StatusBar.Text = "نوار وضعیت";
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem_UserName.Caption = "نام کاربر";
            this.barStaticItem_UserName.Id = 11;
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_UserName.Name = "barStaticItem_UserName";
            this.barStaticItem_UserName.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.Caption = "سطر فیلتر خودکار";
            this.barCheckItem_AutoFilterRow.Id = 15;
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_AutoFilterRow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage")));
            this.barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            this.barCheckItem_AutoFilterRow.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_AutoFilterRow_CheckedChanged);
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            this.barCheckItem_FindPanel.Id = 16;
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage")));
            this.barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            this.barCheckItem_FindPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_FindPanel_CheckedChanged);
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            this.barCheckItem_GroupPanel.Id = 17;
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage")));
            this.barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            this.barCheckItem_GroupPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_GroupPanel_CheckedChanged);
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            this.barButtonItem_RestoreToDefault.Id = 18;
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage")));
            this.barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            this.barButtonItem_PreviewGrid.Id = 19;
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_PreviewGrid.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.LargeImage")));
            this.barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            this.barButtonItem_PreviewGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PreviewGrid_ItemClick);
            // 
            // barStaticItem_FormCaption
            // 
            this.barStaticItem_FormCaption.Caption = "عنوان فرم";
            this.barStaticItem_FormCaption.Id = 13;
            this.barStaticItem_FormCaption.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_FormCaption.ImageOptions.Image")));
            this.barStaticItem_FormCaption.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_FormCaption.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_FormCaption.Name = "barStaticItem_FormCaption";
            this.barStaticItem_FormCaption.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "تاریخ امروز";
            this.barStaticItem_Today.Id = 12;
            this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_Today.Name = "barStaticItem_Today";
            this.barStaticItem_Today.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager_Main;
            this.barDockControlTop.Size = new System.Drawing.Size(786, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 489);
            this.barDockControlBottom.Manager = this.barManager_Main;
            this.barDockControlBottom.Size = new System.Drawing.Size(786, 43);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager_Main;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 489);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(786, 0);
            this.barDockControlRight.Manager = this.barManager_Main;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 489);
            // 
            // barButtonItem_SelectAll
            // 
            this.barButtonItem_SelectAll.Caption = "انتخاب همه";
            this.barButtonItem_SelectAll.Id = 20;
            this.barButtonItem_SelectAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SelectAll.ImageOptions.Image")));
            this.barButtonItem_SelectAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.barButtonItem_SelectAll.Name = "barButtonItem_SelectAll";
            // 
            // barButtonItem_Inverse
            // 
            this.barButtonItem_Inverse.Caption = "انتخاب معکوس";
            this.barButtonItem_Inverse.Id = 21;
            this.barButtonItem_Inverse.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Inverse.ImageOptions.Image")));
            this.barButtonItem_Inverse.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.barButtonItem_Inverse.Name = "barButtonItem_Inverse";
            // 
            // barButtonItem_DeSelectAll
            // 
            this.barButtonItem_DeSelectAll.Caption = "عدم انتخاب همه";
            this.barButtonItem_DeSelectAll.Id = 22;
            this.barButtonItem_DeSelectAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DeSelectAll.ImageOptions.Image")));
            this.barButtonItem_DeSelectAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
            this.barButtonItem_DeSelectAll.Name = "barButtonItem_DeSelectAll";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "حذف سطر";
            this.barHeaderItem1.Id = 23;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barButtonItem_DellOneRow
            // 
            this.barButtonItem_DellOneRow.Caption = "حذف سطر جاری";
            this.barButtonItem_DellOneRow.Id = 24;
            this.barButtonItem_DellOneRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DellOneRow.ImageOptions.Image")));
            this.barButtonItem_DellOneRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.barButtonItem_DellOneRow.Name = "barButtonItem_DellOneRow";
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Caption = "انتخاب سطر";
            this.barHeaderItem2.Id = 25;
            this.barHeaderItem2.Name = "barHeaderItem2";
            // 
            // xtraOpenFileDialog1
            // 
            this.xtraOpenFileDialog1.FileName = "xtraOpenFileDialog1";
            // 
            // InsertBarcodeFromtextFileToAnbarFORM
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 532);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(684, 472);
            this.Name = "InsertBarcodeFromtextFileToAnbarFORM";
            this.Text = "InsertBarcodeFromtextFileToAnbarFORM";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InsertBarcodeFromtextFileToAnbarFORM_FormClosed);
            this.Load += new System.EventHandler(this.InsertBarcodeFromtextFileToAnbarFORM_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Shenaseh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Shenaseh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Main)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
