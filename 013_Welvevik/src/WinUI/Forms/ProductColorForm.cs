/*
 * Edits one product color record, a name plus a code of up to three characters, in a DevExpress
 * form with two modes: insert when built with no argument, and edit when given an existing
 * ProductColorDATA. The record is held in ProProductColor_Data and the mode in NewMode. The
 * navigator buttons replace both by reading the focused row of the list grid exposed by
 * ProductColorList and reloading that code through ProductColorDA. Both bottom buttons validate
 * the fields, pad the code to three characters, check the database for duplicate names and codes,
 * and then insert or update. After saving, the confirm button refreshes that grid and resets the
 * form for a new entry, while the other button closes the form; the bar layout is restored on load
 * and saved on close to a per-user XML file.
 */
using Welvevik.MODEL.DapperDTO;
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using System.IO;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The navigator bar items, bar manager, bars and bottom panel used by the overrides and the
    /// designer code are declared in the base form MyNavigatedBasedForm.
    /// </summary>
    public class ProductColorForm : MyNavigatedBasedForm
    {

        #region Constructors

        /// <summary>
        /// Insert-mode constructor that starts from an empty record and prefills the code box with
        /// whatever RetMaxProductColorCodeByDapper returns. Convert.ToString of a null EditValue
        /// gives an empty string, so both a null and a blank result fall back to "001".
        /// </summary>
        public ProductColorForm()
        {
            InitializeComponent();
            this.Text =
            "معرفی رنگ";

            ProProductColor_Data = new ProductColorDATA();
            m_ProductColorDA = new ProductColorDA();
            textEdit_ProductColorCode.EditValue = m_ProductColorDA.
            RetMaxProductColorCodeByDapper();
            if (Convert.ToString(textEdit_ProductColorCode.EditValue).Trim() == "")
            {
                textEdit_ProductColorCode.EditValue = "001";
            }
            // NewMode true sends the save handlers down the insert path and hides bar1 when the
            // form loads.
            NewMode = true;
        }

        /// <summary>
        /// Edit-mode constructor, in which the given object becomes ProProductColor_Data. The save
        /// handlers write the edited name and code into that same object before calling
        /// UpdateByDapper, and its original code is what the duplicate checks exclude.
        /// </summary>
        public ProductColorForm(ProductColorDATA ProductColor_Data)
        {
            InitializeComponent();
            this.ProProductColor_Data = ProductColor_Data;
            m_ProductColorDA = new ProductColorDA();
            this.Text =
            "اصلاح رنگ";
            NewMode = false;
            FillForm(ProProductColor_Data);
        }

        #endregion Constructors

        #region Methode

        /// <summary>
        /// Shows a loaded record and locks the code box, so only the name of an existing record can
        /// be changed in the form.
        /// </summary>
        private void FillForm(ProductColorDATA myProductColor)
        {
            textEdit_ProductColorName.EditValue = myProductColor.ProductColorName;
            textEdit_ProductColorCode.EditValue = myProductColor.ProductColorCode;
            //
            // Disable textBox if is from between the list
            //
            textEdit_ProductColorCode.ReadOnly = true;
        }

        /// <summary>
        /// Prepares the editors for the next insert after a confirmed save, using the same code
        /// prefill and "001" fallback as the insert constructor. It also unlocks the code box,
        /// which FillForm may have locked during edit mode or navigation.
        /// </summary>
        private void ClearMyForm()
        {
            textEdit_ProductColorName.EditValue =
            "";
            textEdit_ProductColorCode.EditValue = m_ProductColorDA.
            RetMaxProductColorCodeByDapper();
            if (Convert.ToString(textEdit_ProductColorCode.EditValue).Trim() == "")
            {
                textEdit_ProductColorCode.EditValue = "001";
            }
            textEdit_ProductColorCode.ReadOnly = false;
        }

        #endregion Methodeٍ

        #region Load

        private void ProductColorForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = this.Text;

            // The layout file is only written on close, so the first time a user opens this form
            // no file exists yet and the designer layout is kept.
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            // Visibility is decided once, at load, from the constructor's mode. When navigation
            // later sets NewMode to false, bar1 does not change.
            bar1.Visible = !NewMode;
            // The window is kept above others when an ordinal, case-sensitive search of
            // SplashForm._Kit finds "TopMost" at a position greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// If saving the layout fails, for example because the folder cannot be written, the error
        /// goes to a message box and does not propagate out of the close event.
        /// </summary>
        private void ProductColorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// This field initializer runs before either constructor body, so
        /// HomePageForm.CurrentUser_Data must already be set when the form is created. For user id
        /// 5 the path ends in "\barManagerInProductColorForm5.xml", which gives each user a
        /// separate layout file.
        /// </summary>
        string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInProductColorForm" +
                        HomePageForm.CurrentUser_Data.UserId.ToString() +
                        ".xml";

        #endregion Load

        #region  NAVIGATOR

        /// <summary>
        /// Focuses the last row of the shared list grid, reloads that color from the database by
        /// its code and shows it in edit mode. The RowCount check leaves the form untouched when
        /// the list is empty.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (
                Welvevik.WinUI.List.ProductColorList.DvDataGridView.RowCount
                > 0)
            {
                // NewMode turns false before the row check. If no data row ends up focused, a
                // later save still takes the update path against the record that was shown last.
                NewMode = false;
                Welvevik.WinUI.List.ProductColorList.DvDataGridView.MoveLast();
                int I_rowhandle = Welvevik.WinUI.List.ProductColorList.DvDataGridView.FocusedRowHandle;
                // The handle must be a real data row, not the invalid handle or the auto-filter
                // row. IsDataRow also rejects group rows, so a code is never read from any of
                // them.
                if (I_rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                    I_rowhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                    Welvevik.WinUI.List.ProductColorList.DvDataGridView.IsDataRow(I_rowhandle))
                {
                    string ProductColorCode = Convert.ToString(Welvevik.WinUI.List.ProductColorList.DvDataGridView.GetRowCellValue(I_rowhandle,
                        "ProductColorCode"));
                    // The record is fetched again by code, not built from the grid cells, so the
                    // form shows the values as stored.
                    ProProductColor_Data = m_ProductColorDA.GetByCodeByDapper(ProductColorCode);
                    FillForm(ProProductColor_Data);
                }
            }
        }

        /// <summary>
        /// Follows the Last button's flow but steps back one row from the grid's current focus.
        /// That focus can differ from the record shown here if the user clicked elsewhere in the
        /// list.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (
                Welvevik.WinUI.List.ProductColorList.DvDataGridView.RowCount
                > 0)
            {
                NewMode = false;
                Welvevik.WinUI.List.ProductColorList.DvDataGridView.MovePrev();
                int I_rowhandle = Welvevik.WinUI.List.ProductColorList.DvDataGridView.FocusedRowHandle;

                if (I_rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                    I_rowhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                    Welvevik.WinUI.List.ProductColorList.DvDataGridView.IsDataRow(I_rowhandle))
                {
                    string ProductColorCode =
                        Convert.ToString(Welvevik.WinUI.List.ProductColorList.DvDataGridView.GetRowCellValue(I_rowhandle,
                        "ProductColorCode"));
                    ProProductColor_Data = m_ProductColorDA.GetByCodeByDapper(ProductColorCode);
                    FillForm(ProProductColor_Data);
                }
            }
        }

        /// <summary>
        /// Follows the Last button's flow, starting at the grid's first row.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (
                Welvevik.WinUI.List.ProductColorList.DvDataGridView.RowCount
                > 0)
            {
                NewMode = false;
                Welvevik.WinUI.List.ProductColorList.DvDataGridView.MoveFirst();
                int I_rowhandle = Welvevik.WinUI.List.ProductColorList.DvDataGridView.FocusedRowHandle;

                if (I_rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                    I_rowhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                    Welvevik.WinUI.List.ProductColorList.DvDataGridView.IsDataRow(I_rowhandle))
                {
                    string ProductColorCode =
                        Convert.ToString(Welvevik.WinUI.List.ProductColorList.DvDataGridView.GetRowCellValue(I_rowhandle,
                        "ProductColorCode"));
                    ProProductColor_Data = m_ProductColorDA.GetByCodeByDapper(ProductColorCode);
                    FillForm(ProProductColor_Data);
                }
            }
        }

        /// <summary>
        /// Follows the Last button's flow, stepping one row forward from the grid's current focus.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (
                Welvevik.WinUI.List.ProductColorList.DvDataGridView.RowCount
                > 0)
            {
                NewMode = false;
                Welvevik.WinUI.List.ProductColorList.DvDataGridView.MoveNext();
                int I_rowhandle = Welvevik.WinUI.List.ProductColorList.DvDataGridView.FocusedRowHandle;

                if (I_rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                    I_rowhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                    Welvevik.WinUI.List.ProductColorList.DvDataGridView.IsDataRow(I_rowhandle))
                {
                    string ProductColorCode =
                        Convert.ToString(Welvevik.WinUI.List.ProductColorList.DvDataGridView.GetRowCellValue(I_rowhandle,
                        "ProductColorCode"));
                    ProProductColor_Data = m_ProductColorDA.GetByCodeByDapper(ProductColorCode);
                    FillForm(ProProductColor_Data);
                }
            }
        }

        #endregion  NAVIGATOR

        #region تایید

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Marks left from an earlier attempt are cleared first. The checks then stop at the
            // first empty field, the name before the code, and mark only that field.
            dxErrorProvider1.SetError(textEdit_ProductColorName, "");
            dxErrorProvider1.SetError(textEdit_ProductColorCode, "");
            if (Convert.ToString(textEdit_ProductColorName.EditValue).Trim() == "")
            {dxErrorProvider1.
                    SetError(textEdit_ProductColorName,"لطفا نام رنگ را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_ProductColorCode.EditValue).Trim() == "")
            {
                dxErrorProvider1
                    .SetError(textEdit_ProductColorCode,"لطفا کد رنگ را وارد کنید");
                return;
            }
            // Left-pads short codes to three characters: "7" becomes "007" and "12" becomes "012".
            // "123" is left as it is, and the designer caps the box at three characters.
            if (Convert.ToString(textEdit_ProductColorCode.EditValue).Trim().Length == 1)
            {
                textEdit_ProductColorCode.EditValue = "00" + textEdit_ProductColorCode.EditValue;
            }
            else if (Convert.ToString(textEdit_ProductColorCode.EditValue).Trim().Length == 2)
            {
                textEdit_ProductColorCode.EditValue = "0" + textEdit_ProductColorCode.EditValue;
            }
            // TedadOk records whether the user accepted a duplicate name. Choosing Cancel leaves
            // it false, which skips the code check and the save and leaves the form open as it is.
            bool TedadOk = true;
            if (NewMode)
            {
                // In insert mode, a name already in the table only triggers an OK/Cancel question,
                // so duplicate names can be saved.
                if (m_ProductColorDA.FindDTOByDapper(
                " where (ProductColorName='" + SqlText(Convert.ToString(textEdit_ProductColorName.EditValue).Trim()) + "')").Count > 0)
                {
                    if (XtraMessageBox.Show("نام رنگ تکراری است . آیا ثبت شود ؟", " ",
        MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        TedadOk = true;
                    }
                    else
                    {
                        TedadOk = false;
                    }
                }
                // A duplicate code is refused outright: a warning is shown and the handler returns
                // before anything is written.
                if (TedadOk)
                    if (m_ProductColorDA.FindDTOByDapper(" where (ProductColorCode='" +
                        SqlText(Convert.ToString(textEdit_ProductColorCode.EditValue).Trim()) + "')")
                        .Count > 0)
                    {
                        XtraMessageBox.Show("کد رنگ تکراری است . لطفا اصلاح فرمایید", " ",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                        return;
                    }
            }
            else
            {
                // In edit mode, rows carrying the record's original code are excluded. Editing
                // code "004" and keeping its own name therefore asks nothing, while the same name
                // on any other code still asks.
                if (m_ProductColorDA.FindDTOByDapper(" where ProductColorCode <> '" +
                    SqlText(ProProductColor_Data.ProductColorCode) +
                    "' AND ProductColorName='" + SqlText(Convert.ToString(textEdit_ProductColorName.EditValue).Trim()) + "'")
                    .Count > 0)
                {
                    if (XtraMessageBox.Show("نام رنگ تکراری است . آیا ثبت شود ؟", " ",
        MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        TedadOk = true;
                    }
                    else
                    {
                        TedadOk = false;
                    }
                }
                if (TedadOk)
                    if (m_ProductColorDA.FindDTOByDapper(" where ProductColorCode <> '" + SqlText(ProProductColor_Data.ProductColorCode) +
                        "' AND ProductColorCode='" + SqlText(Convert.ToString(textEdit_ProductColorCode.EditValue).Trim()) + "'")
                            .Count > 0)
                    {
                        XtraMessageBox.Show("کد رنگ تکراری است . لطفا اصلاح فرمایید", " ",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
            }
            if (TedadOk)
            {
                // Trimmed values are stored, including the code as padded above.
                ProProductColor_Data.ProductColorName = Convert.ToString(textEdit_ProductColorName.EditValue).Trim();
                ProProductColor_Data.ProductColorCode = Convert.ToString(textEdit_ProductColorCode.EditValue).Trim();
                if (NewMode)
                {
                    m_ProductColorDA.InsertByDapper(ProProductColor_Data);
                }
                else
                {
                    int EjrOk;
                    // UpdateByDapper fills EjrOk. Any nonzero value shows the notice that another
                    // user changed the color, and the handler then continues to the refresh and
                    // reset in either case.
                    m_ProductColorDA.UpdateByDapper(ProProductColor_Data, out EjrOk);
                    if (EjrOk != 0)
                        XtraMessageBox.Show(this, "رنگ مورد نظر توسط کاربر دیگری تغییر داده شده است " +
                                                  "\nلطفا فرم را بسته و جهت اصلاح رنگ ، فرم مربوطه را مجددا باز نمایید",
                            "خطای شبکه ");
                    // After an update the form drops back to insert mode, matching the cleared
                    // fields set below.
                    NewMode = true;

                }
                // RefreshGrid is async void and is not awaited, so the form is cleared and focused
                // before the list grid has reloaded.
                RefreshGrid();
                ClearMyForm();
                // A new object is created so the next insert does not write into the record that
                // was just saved.
                ProProductColor_Data = new ProductColorDATA();
                textEdit_ProductColorName.Select();
            }
        }

        /// <summary>
        /// Reloads the whole color list into the grid exposed by ProductColorList. The query runs
        /// off the UI thread, and the await resumes on the form's thread before the grid is
        /// touched.
        /// </summary>
        async void RefreshGrid()
        {
            // set grid data..
            List<ProductColorDTO> _ProductColor_DTO;
            try
            {
                // Task.Run moves the database call to the thread pool, and any exception it throws
                // is rethrown at this await.
                _ProductColor_DTO = await Task.Run(() => { return GetProductColor(); });
            }
            catch (Exception ex)
            {
                // On failure the loading panel is hidden and the error is shown. The grid keeps
                // its previous data source.
                Welvevik.WinUI.List.ProductColorList.DvDataGridView.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }

            // hide grid loading panel..
            Welvevik.WinUI.List.ProductColorList.DvDataGridView.HideLoadingPanel();

            // set datasource and refresh grid 
            Welvevik.WinUI.List.ProductColorList.DvGridControl.DataSource = _ProductColor_DTO;
            // ForceInitialize makes the grid build its data structures right away from the new
            // list.
            Welvevik.WinUI.List.ProductColorList.DvGridControl.ForceInitialize();
        }

        /// <summary>
        /// Passes a blank filter string where the other callers pass a where clause.
        /// </summary>
        List<ProductColorDTO> GetProductColor()
        {
            return m_ProductColorDA.FindDTOByDapper(" ");
        }

        /// <summary>
        /// Doubles single quotes so that a value can sit inside the quoted SQL literals built
        /// above: "a'b" becomes "a''b", and null becomes an empty string.
        /// </summary>
        static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        #endregion تایید

        #region انصراف

        /// <summary>
        /// Repeats the confirm button's validation, padding, duplicate checks and save, then closes
        /// the form instead of refreshing the grid and resetting. An empty field, a duplicate code
        /// or a declined duplicate name all leave the form open with nothing saved.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            dxErrorProvider1.SetError(textEdit_ProductColorName, "");
            dxErrorProvider1.SetError(textEdit_ProductColorCode, "");
            if (Convert.ToString(textEdit_ProductColorName.EditValue).Trim() == "")
            {
               dxErrorProvider1
                    .SetError(textEdit_ProductColorName,"لطفا نام رنگ را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_ProductColorCode.EditValue).Trim() == "")
            {
               dxErrorProvider1
                    .SetError(textEdit_ProductColorCode, "لطفا کد رنگ را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_ProductColorCode.EditValue).Trim().Length == 1)
            {
                textEdit_ProductColorCode.EditValue = "00" + textEdit_ProductColorCode.EditValue;
            }
            else if (Convert.ToString(textEdit_ProductColorCode.EditValue).Trim().Length == 2)
            {
                textEdit_ProductColorCode.EditValue = "0" + textEdit_ProductColorCode.EditValue;
            }
            bool TedadOk = true;
            if (NewMode)
            {
                if (m_ProductColorDA.FindDTOByDapper(
                    " where (ProductColorName='" + SqlText(Convert.ToString(textEdit_ProductColorName.EditValue).Trim()) + "')").Count > 0)
                {
                    if (XtraMessageBox.Show("نام رنگ تکراری است . آیا ثبت شود ؟", " ",
        MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        TedadOk = true;
                    }
                    else
                    {
                        TedadOk = false;
                    }
                }
                if (TedadOk)
                if (m_ProductColorDA.FindDTOByDapper(" where (ProductColorCode='" +
                    SqlText(Convert.ToString(textEdit_ProductColorCode.EditValue).Trim()) + "')")
                        .Count > 0)
                {
                    XtraMessageBox.Show("کد رنگ تکراری است . لطفا اصلاح فرمایید", " ",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    return;
                }
            }
            else
            {
                if (m_ProductColorDA.FindDTOByDapper(" where ProductColorCode <> '" + SqlText(ProProductColor_Data.ProductColorCode)
                    + "' AND ProductColorName='" + SqlText(Convert.ToString(textEdit_ProductColorName.EditValue).Trim()) + "'")
                    .Count > 0)
                {
                    if (XtraMessageBox.Show("نام رنگ تکراری است . آیا ثبت شود ؟", " ",
        MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        TedadOk = true;
                    }
                    else
                    {
                        TedadOk = false;
                    }
                }
                if (TedadOk)
                    if (m_ProductColorDA.FindDTOByDapper(" where ProductColorCode <> '" + SqlText(ProProductColor_Data.ProductColorCode) +
                       "' AND ProductColorCode='" + SqlText(Convert.ToString(textEdit_ProductColorCode.EditValue).Trim()) + "'")
                        .Count > 0)
                    {
                        XtraMessageBox.Show("کد رنگ تکراری است . لطفا اصلاح فرمایید", " ",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
            }
            if (TedadOk)
            {
                ProProductColor_Data.ProductColorName = Convert.ToString(textEdit_ProductColorName.EditValue).Trim();
                ProProductColor_Data.ProductColorCode = Convert.ToString(textEdit_ProductColorCode.EditValue).Trim();
                if (NewMode)
                {
                    m_ProductColorDA.InsertByDapper(ProProductColor_Data);
                }
                else
                {
                    int EjrOk;
                    m_ProductColorDA.UpdateByDapper(ProProductColor_Data, out EjrOk);
                    if (EjrOk != 0)
                        XtraMessageBox.Show(this, "رنگ مورد نظر توسط کاربر دیگری تغییر داده شده است " +
                                                  "\nلطفا فرم را بسته و جهت اصلاح رنگ ، فرم مربوطه را مجددا باز نمایید",
                            "خطای شبکه ");
                    NewMode = true;

                }
                // Close is reached only after a save attempt, whether it was an insert or an
                // update.
                Close();
            }
        }
        #endregion انصراف


        #region Variables

        /// <summary>
        /// The record being inserted or edited. Navigation replaces it, and each save on the
        /// confirm button replaces it with a new empty one.
        /// </summary>
        public ProductColorDATA ProProductColor_Data;

        /// <summary>
        /// The data-access object behind every lookup, duplicate check, insert and update in this
        /// form.
        /// </summary>
        private ProductColorDA m_ProductColorDA;
        /// <summary>
        /// True for insert and false for edit. Navigation sets it to false, and a completed update
        /// sets it back to true.
        /// </summary>
        bool NewMode;

        #endregion Variables

        #region Dispose

        /// <summary>
        /// Disposes the designer's component container, which owns the error provider, and then
        /// lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductColorForm));
            this.textEdit_ProductColorCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ProductColorName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductColorCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ProductColorName = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductColorCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductColorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 120);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(490, 61);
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
            // barButtonItem_Last
            // 
            this.barButtonItem_Last.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Last.ImageOptions.Image")));
            this.barButtonItem_Last.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_Last.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Next
            // 
            this.barButtonItem_Next.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Next.ImageOptions.Image")));
            // 
            // barButtonItem_Previous
            // 
            this.barButtonItem_Previous.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Previous.ImageOptions.Image")));
            // 
            // barButtonItem_First
            // 
            this.barButtonItem_First.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_First.ImageOptions.Image")));
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.OptionsBar.AllowRename = true;
            // 
            // barStaticItem_TitleText
            // 
            this.barStaticItem_TitleText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_TitleText.ImageOptions.Image")));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "امروز : دوشنبه  1399/08/26";
            this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // bar3
            // 
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // textEdit_ProductColorCode
            // 
            this.textEdit_ProductColorCode.EditValue = "";
            this.textEdit_ProductColorCode.Location = new System.Drawing.Point(293, 80);
            this.textEdit_ProductColorCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductColorCode.MenuManager = this.barManager1;
            this.textEdit_ProductColorCode.Name = "textEdit_ProductColorCode";
            this.textEdit_ProductColorCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductColorCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductColorCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductColorCode.Properties.MaxLength = 3;
            this.textEdit_ProductColorCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductColorCode.Size = new System.Drawing.Size(49, 20);
            this.textEdit_ProductColorCode.TabIndex = 20;
            // 
            // textEdit_ProductColorName
            // 
            this.textEdit_ProductColorName.Location = new System.Drawing.Point(18, 57);
            this.textEdit_ProductColorName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductColorName.MenuManager = this.barManager1;
            this.textEdit_ProductColorName.Name = "textEdit_ProductColorName";
            this.textEdit_ProductColorName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductColorName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductColorName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductColorName.Properties.MaxLength = 50;
            this.textEdit_ProductColorName.Size = new System.Drawing.Size(324, 20);
            this.textEdit_ProductColorName.TabIndex = 19;
            // 
            // labelControl_ProductColorCode
            // 
            this.labelControl_ProductColorCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductColorCode.Appearance.Options.UseFont = true;
            this.labelControl_ProductColorCode.Location = new System.Drawing.Point(347, 82);
            this.labelControl_ProductColorCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductColorCode.Name = "labelControl_ProductColorCode";
            this.labelControl_ProductColorCode.Size = new System.Drawing.Size(39, 13);
            this.labelControl_ProductColorCode.TabIndex = 18;
            this.labelControl_ProductColorCode.Text = "کد رنگ :";
            // 
            // labelControl_ProductColorName
            // 
            this.labelControl_ProductColorName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductColorName.Appearance.Options.UseFont = true;
            this.labelControl_ProductColorName.Location = new System.Drawing.Point(347, 59);
            this.labelControl_ProductColorName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductColorName.Name = "labelControl_ProductColorName";
            this.labelControl_ProductColorName.Size = new System.Drawing.Size(41, 13);
            this.labelControl_ProductColorName.TabIndex = 17;
            this.labelControl_ProductColorName.Text = "نام رنگ :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // ProductColorForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 224);
            this.Controls.Add(this.textEdit_ProductColorCode);
            this.Controls.Add(this.textEdit_ProductColorName);
            this.Controls.Add(this.labelControl_ProductColorCode);
            this.Controls.Add(this.labelControl_ProductColorName);
            this.Name = "ProductColorForm";
            this.Text = "ProductColorForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductColorForm_FormClosed);
            this.Load += new System.EventHandler(this.ProductColorForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_ProductColorName, 0);
            this.Controls.SetChildIndex(this.labelControl_ProductColorCode, 0);
            this.Controls.SetChildIndex(this.textEdit_ProductColorName, 0);
            this.Controls.SetChildIndex(this.textEdit_ProductColorCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductColorCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductColorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Component Designer generated code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The designer limits this box to three characters, the same length the padding in both
        /// save handlers produces.
        /// </summary>
        private TextEdit textEdit_ProductColorCode;
        /// <summary>
        /// The designer limits the name to 50 characters; the handlers only trim it and check that
        /// it is not empty.
        /// </summary>
        private TextEdit textEdit_ProductColorName;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductColorCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductColorName;
        /// <summary>
        /// Shows the empty-field marks set by both save handlers, attached to this form as its
        /// container.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
