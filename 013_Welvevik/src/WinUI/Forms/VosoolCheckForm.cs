/*
 * Lists cheques by status in a DevExpress grid with a tick column. Choosing a status shows or
 * hides the bank or cash-box picker, sets a default account and calls RefreshGrid. RefreshGrid
 * binds what GetData queries through CheckDA, built from fixed conditions, the account in
 * myBankAccount and the due-date bounds in DateRange. A layout file per status is then restored;
 * header buttons save or delete it, print the grid or copy its rows into a report. Tick boxes and
 * window bounds are stored per user and read back on the next opening.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DTO;
using BankAccountsDTO = Welvevik.MODEL.DTO.BankAccountsDTO;
using Welvevik.WinUI.List;
using DevExpress.XtraDialogs;
using Welvevik.WinUI.Forms.PreviewReport;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using System.IO;

namespace Welvevik.WinUI.Forms
{
    public partial class VosoolCheckForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Data-access objects, one of each, built in the constructor. GetData queries through
        /// m_CheckDA, and the status pickers read m_BankAccountsDA and m_SarfaslDA. Each tick box
        /// stores its per-user flag through m_SetupNetDA, and m_CommonDA formats prices and
        /// converts the date-edit text into query dates.
        /// </summary>
        private SanadDA m_SanadDA;
        private readonly CheckDA m_CheckDA;
        private readonly CommonDA m_CommonDA;
        private readonly SarfaslDA m_SarfaslDA;
        private readonly SetupNetDA m_SetupNetDA;
        private readonly BankAccountsDA m_BankAccountsDA;
        private readonly CustomerDA m_CustomerDA;
        /// <summary>The bank account the bank statuses filter on (null until one is chosen).</summary>
        private Welvevik.MODEL.DATA.BankAccountsDATA myBankAccount;
        /// <summary>The cash box the cash status filters on.</summary>
        private Welvevik.MODEL.DATA.SarfaslDATA mySarfasl;
        /// <summary>The due-date bounds appended to every status's query: empty or beginning with " AND ".</summary>
        private string DateRange = "";

        // One grid layout file per status of radioGroup_CheckType, per user.
        private readonly string SavedGridViewIndex0LayoutFileName = SplashForm.mySaveLayoutPath + "\\VosoolCheckIndex0GridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Every name follows the pattern RefreshGrid rebuilds inline, so saving, resetting and
        /// restoring touch one file. For status 3 and user 7 it is the layout folder plus
        /// VosoolCheckIndex3GridView7.xml. A change to the pattern must be made both here and in
        /// RefreshGrid, or saved layouts would stop being found.
        /// </summary>
        private readonly string SavedGridViewIndex1LayoutFileName = SplashForm.mySaveLayoutPath + "\\VosoolCheckIndex1GridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string SavedGridViewIndex2LayoutFileName = SplashForm.mySaveLayoutPath + "\\VosoolCheckIndex2GridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string SavedGridViewIndex3LayoutFileName = SplashForm.mySaveLayoutPath + "\\VosoolCheckIndex3GridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string SavedGridViewIndex4LayoutFileName = SplashForm.mySaveLayoutPath + "\\VosoolCheckIndex4GridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string SavedGridViewIndex5LayoutFileName = SplashForm.mySaveLayoutPath + "\\VosoolCheckIndex5GridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string SavedGridViewIndex6LayoutFileName = SplashForm.mySaveLayoutPath + "\\VosoolCheckIndex6GridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string SavedGridViewIndex7LayoutFileName = SplashForm.mySaveLayoutPath + "\\VosoolCheckIndex7GridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Being field initialisers, these run before the constructor body. They read the static
        /// layout folder and the current user's id once, and keep them for the whole life of this
        /// form object.
        /// </summary>
        private readonly string SavedGridViewIndex8LayoutFileName = SplashForm.mySaveLayoutPath + "\\VosoolCheckIndex8GridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string SavedGridViewIndex9LayoutFileName = SplashForm.mySaveLayoutPath + "\\VosoolCheckIndex9GridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string SavedGridViewIndex10LayoutFileName = SplashForm.mySaveLayoutPath + "\\VosoolCheckIndex10GridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string SavedGridViewIndex11LayoutFileName = SplashForm.mySaveLayoutPath + "\\VosoolCheckIndex11GridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string SavedGridViewIndex12LayoutFileName = SplashForm.mySaveLayoutPath + "\\VosoolCheckIndex12GridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string SavedGridViewIndex13LayoutFileName = SplashForm.mySaveLayoutPath + "\\VosoolCheckIndex13GridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string SavedGridViewIndex14LayoutFileName = SplashForm.mySaveLayoutPath + "\\VosoolCheckIndex14GridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string SavedGridViewIndex15LayoutFileName = SplashForm.mySaveLayoutPath + "\\VosoolCheckIndex15GridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// The cheque statuses form: the status chosen lists its cheques, the ticked ones are
        /// collected, deposited, bounced or undone by one voucher dated dateEdit_SanadDate.
        /// </summary>
        public VosoolCheckForm(bool Edit)
        {
            // The designer controls must exist before anything below sets their values or raises
            // their events.
            InitializeComponent();
            edit = Edit;
            // Per-user file for the window bounds. VosoolCheckForm_Load reads it back and
            // VosoolCheckForm_FormClosed writes it, so both must see the same path set here.
            mListLayout = SplashForm.mySaveLayoutPath + "\\VosoolCheckFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            // The data-access objects are created before the first control value is set, because
            // setting the status index and the tick boxes below can run handlers that query
            // through them.
            m_SanadDA = new SanadDA();
            m_CheckDA = new CheckDA();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            m_SetupNetDA = new SetupNetDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_CustomerDA = new CustomerDA();

            // All three date edits start at the current moment. The from and to edits must already
            // hold text when the two-date handler turns them into DateRange.
            dateEdit_SanadDate.EditValue = DateTime.Now;
            dateEdit_FromDate.EditValue = DateTime.Now;
            dateEdit_ToDate.EditValue = DateTime.Now;
            // Restored from the per-user setting. When its CheckedChanged handler is attached and
            // the value changes, that handler writes the same value straight back to the setting.
            checkEdit_InsertCheckNumber.Checked = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "VosoolCheckInsertCheckNumber");
            // Choosing the first status shows its picker and fills the grid.
            radioGroup_CheckType.SelectedIndex = 0;
            // Restored after the status is chosen, so any grid fill caused by choosing the status
            // still uses the empty DateRange. If this changes the tick, its handler builds the
            // bounds from the date edits and refreshes the grid again.
            checkEdit_SelectCkeckTwoDate.Checked = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "VosoolCheckTwoDate");
        }

        /// <summary>
        /// Lists the cheques of the chosen status with a tick column, restoring that status's
        /// saved layout; only the tick is editable.
        /// </summary>
        private void RefreshGrid()
        {
            // SelectedIndex is -1 while no status is chosen. There is then no query to run, and
            // the grid keeps whatever source it had.
            if (radioGroup_CheckType.SelectedIndex < 0)
                return;
            // GetData builds a new DataSet on every call, so any ticks in the Selected column are
            // lost whenever the grid is refreshed, for whatever reason.
            DataSet ds = GetData();
            // When GetData added no table, the source is set to null and the grid shows no rows.
            // An example is a ticked bank filter with no account held and a blank text box.
            gridControl1.DataSource = ds.Tables.Count > 0 ? ds.Tables["CheckDT"] : null;
            gridControl1.ForceInitialize();
            // Columns are rebuilt from the new source before the saved layout is applied, so the
            // layout is matched against this status's columns and not against those of the status
            // shown before.
            gridView1.PopulateColumns();
            // Same pattern as the SavedGridViewIndex fields, so the file restored here is the one
            // the save and reset buttons write and delete for the current status.
            string layout = SplashForm.mySaveLayoutPath + "\\VosoolCheckIndex" + radioGroup_CheckType.SelectedIndex + "GridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            try
            {
                // A missing file simply leaves the default columns from PopulateColumns.
                if (File.Exists(layout))
                    gridView1.RestoreLayoutFromXml(layout);
            }
            catch (Exception ex)
            {
                // The message is shown and RefreshGrid carries on, so the edit and CheckId rules
                // below still apply to the columns already built.
                XtraMessageBox.Show(this, ex.Message);
            }
            // Applied after the restore, so whatever the layout file holds, only the Selected tick
            // can be edited and every query column stays read-only.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
                column.OptionsColumn.AllowEdit = column.FieldName == "Selected";
            // Hidden after the restore too, so a saved layout that showed CheckId does not bring
            // it back. The report button still reads CheckId from the bound table.
            if (gridView1.Columns["CheckId"] != null)
                gridView1.Columns["CheckId"].Visible = false;
        }

        /// <summary>
        /// Chooses the query for the current status. Each case hands CheckDA a where clause ending
        /// with DateRange and an order clause on SarresidDate, then adds a Boolean Selected column
        /// to the returned CheckDT table. The DataSet starts empty, so a path that makes no query,
        /// or an index with no case, returns a DataSet with no tables.
        /// </summary>
        DataSet GetData()
        {
            DataSet ds = new DataSet();
            // Statuses 0, 3, 5, 7, 9, 10 and 12 can narrow their rows by the bank picker. The
            // others use only fixed conditions and DateRange.
            switch (radioGroup_CheckType.SelectedIndex)
            {
                case 0:
                    // With the bank tick set, a query runs only when an account is held or the
                    // text box is not blank. Otherwise ds stays empty and no Selected column is
                    // added.
                    if (checkEdit_SelectBankOrSandogh.Checked)
                    {
                        if (myBankAccount != null || this.textEdit_SelectBankOrSandogh.Text.Trim() != "")
                        {
                            // A held account narrows the rows to those whose AccountIdSource
                            // equals its AccountId. With only text in the box, the query matches
                            // the one run when the tick is clear.
                            if (myBankAccount != null)
                                ds = m_CheckDA.FindPardakhtiForVosoolDataSetDtos(" where PardakhtSanadId>0 " +
                                                                            " AND VosoolSanadId=0 " +
                                                                            " AND BargashtSanadId=0" +
                                                                            " AND dbo.[Check].AccountIdSource=" + myBankAccount.AccountId +
                                                                            DateRange,
                                                                            "order by SarresidDate ");
                            else
                                ds = m_CheckDA.FindPardakhtiForVosoolDataSetDtos(" where PardakhtSanadId>0 " +
                                                                            " AND VosoolSanadId=0 " +
                                                                            "  AND BargashtSanadId=0 " + DateRange,
                                                                            " order by SarresidDate ");
                        }
                    }
                    else ds = m_CheckDA.FindPardakhtiForVosoolDataSetDtos(" where PardakhtSanadId>0 " +
                                                                     " AND VosoolSanadId=0 " +
                                                                     "  AND BargashtSanadId=0 " + DateRange,
                                                                     " order by SarresidDate ");
                    // Selected is added on the client after the query and has no default, so every
                    // row starts with a null tick rather than false.
                    if (ds.Tables.Count > 0)
                        ds.Tables["CheckDT"].Columns.Add(new DataColumn("Selected", typeof(System.Boolean)));
                    break;
                // Besides the nonzero LandevanSanadId and zero VosoolSanadId, this case requires
                // zero KharjSanadId, BargashtSanadId and AccountIdDest. It has no account
                // condition.
                case 1:
                    ds = m_CheckDA.FindLandevaniForVosoolDataSetDtos(" where LandevanSanadId>0 " +
                                                                     " AND VosoolSanadId=0 " +
                                                                    " AND KharjSanadId=0" +
                                                                      " AND BargashtSanadId=0" +
                                                                      " AND AccountIdDest=0 " +
                                                                    DateRange,
                                                                    " order by SarresidDate ");
                    if (ds.Tables.Count > 0)
                        ds.Tables["CheckDT"].Columns.Add(new DataColumn("Selected", typeof(System.Boolean)));
                    break;
                case 2:
                    // The only status that uses FindLandevaniForBeHesabKhabandanDataSetDtos.
                    // ISNULL turns a null BeHesabKhabandanSanadId into 0, so rows with null and
                    // rows with zero both match.
                    ds = m_CheckDA.FindLandevaniForBeHesabKhabandanDataSetDtos(" where LandevanSanadId>0 " +
                                                                         " AND VosoolSanadId=0" +
                                                                         " AND ISNULL(BeHesabKhabandanSanadId,0)=0 " +
                                                                        " AND KharjSanadId=0" +
                                                                          " AND BargashtSanadId=0" +
                                                                          " AND AccountIdDest=0 " +
                                                                        DateRange,
                                                                        " order by SarresidDate ");
                    if (ds.Tables.Count > 0)
                        ds.Tables["CheckDT"].Columns.Add(new DataColumn("Selected", typeof(System.Boolean)));
                    break;
                case 3:
                    if (checkEdit_SelectBankOrSandogh.Checked)
                    {
                        // As in case 0, a null myBankAccount with text in the box adds no
                        // AccountIdDest condition.
                        if (myBankAccount != null || this.textEdit_SelectBankOrSandogh.Text.Trim() != "")
                        {
                            // Unlike status 2, this case requires a nonzero
                            // BeHesabKhabandanSanadId and AccountIdDest, and its account condition
                            // narrows AccountIdDest rather than AccountIdSource.
                            ds = m_CheckDA.FindLandevaniForVosoolDataSetDtos(" where LandevanSanadId>0 " +
                                                                            " AND VosoolSanadId=0 " +
                                                                            " AND ISNULL(BeHesabKhabandanSanadId,0)>0" +
                                                                            " AND AccountIdDest>0" +
                                                                            " AND  BargashtSanadId=0" +
                                                                            (myBankAccount != null ? " AND AccountIdDest=" + myBankAccount.AccountId : "") +
                                                                            DateRange,
                                                                            " order by SarresidDate ");
                            if (ds.Tables.Count > 0)
                                ds.Tables["CheckDT"].Columns.Add(new DataColumn("Selected", typeof(System.Boolean)));
                        }
                    }
                    else
                    {
                        // With the tick clear, every row meeting the fixed conditions is listed,
                        // whatever its AccountIdDest.
                        ds = m_CheckDA.FindLandevaniForVosoolDataSetDtos(" where LandevanSanadId>0 " +
                                                                        " AND VosoolSanadId=0 " +
                                                                        " AND ISNULL(BeHesabKhabandanSanadId,0)>0" +
                                                                        " AND AccountIdDest>0" +
                                                                        " AND BargashtSanadId=0 " +
                                                                        DateRange,
                                                                        " order by SarresidDate ");
                        if (ds.Tables.Count > 0)
                            ds.Tables["CheckDT"].Columns.Add(new DataColumn("Selected", typeof(System.Boolean)));
                    }
                    break;
                case 4:
                    // DateRange is repeated inside each bracketed group because AND binds tighter
                    // than OR. Appended once after the second group, it would bound only that
                    // group. With DateRange empty, both groups close exactly as written.
                    ds = m_CheckDA.FindLandevaniForVosoolDataSetDtos(" where " +
                        " ( LandevanSanadId>0 AND BargashtSanadId=0 AND " +
                                                                    " VosoolSanadId=0" +
                                                                    " AND ISNULL(BeHesabKhabandanSanadId,0)=0 "
                                                                    + DateRange + ")" +
                                                                    "  OR " +
                                                                    "( KharjSanadId >0 AND BargashtSanadId=0" +
                                                                    " AND " +
                                                                    " VosoolSanadId=0" +
                                                                    " AND ISNULL(BeHesabKhabandanSanadId,0)=0 "
                                                                    + DateRange + ") "
                                                                    ,
                                                                        " order by SarresidDate ");
                    if (ds.Tables.Count > 0)
                        ds.Tables["CheckDT"].Columns.Add(new DataColumn("Selected", typeof(System.Boolean)));
                    break;
                case 5:
                    // Status 5 runs the same conditions and the same account handling as status 0,
                    // so both list the same rows for the same picker state.
                    if (checkEdit_SelectBankOrSandogh.Checked)
                    {
                        if (myBankAccount != null || this.textEdit_SelectBankOrSandogh.Text.Trim() != "")
                        {
                            if (myBankAccount != null)
                                ds = m_CheckDA.FindPardakhtiForVosoolDataSetDtos(" where PardakhtSanadId>0 " +
                                                                            " AND VosoolSanadId=0 " +
                                                                            " AND BargashtSanadId=0" +
                                                                            " AND dbo.[Check].AccountIdSource=" + myBankAccount.AccountId +
                                                                            DateRange,
                                                                            " order by SarresidDate ");
                            else
                                ds = m_CheckDA.FindPardakhtiForVosoolDataSetDtos(" where PardakhtSanadId>0 " +
                                                                            " AND VosoolSanadId=0 " +
                                                                            "  AND BargashtSanadId=0 " + DateRange,
                                                                            " order by SarresidDate ");
                        }
                    }
                    else ds = m_CheckDA.FindPardakhtiForVosoolDataSetDtos(" where PardakhtSanadId>0 " +
                                                                     " AND VosoolSanadId=0 " +
                                                                     "  AND BargashtSanadId=0 " + DateRange,
                                                                     " order by SarresidDate ");
                    if (ds.Tables.Count > 0)
                        ds.Tables["CheckDT"].Columns.Add(new DataColumn("Selected", typeof(System.Boolean)));
                    break;
                case 6:
                    // Landevani rows with zero VosoolSanadId and a nonzero KharjSanadId.
                    // BargashtSanadId is not tested, so rows with either value appear.
                    ds = m_CheckDA.FindLandevaniForVosoolDataSetDtos(" where LandevanSanadId>0 " +
                                                                     " AND VosoolSanadId=0 " +
                                                                    " AND KharjSanadId>0 "
                                                                    + DateRange,
                                                                    " order by SarresidDate ");
                    if (ds.Tables.Count > 0)
                        ds.Tables["CheckDT"].Columns.Add(new DataColumn("Selected", typeof(System.Boolean)));
                    break;
                // Issued cheques that are already cashed. Same null-account fallback as case 3.
                case 7:
                    if (checkEdit_SelectBankOrSandogh.Checked)
                    {
                        if (myBankAccount != null || this.textEdit_SelectBankOrSandogh.Text.Trim() != "")
                        {
                            // VosoolSanadId>0 here, the reverse of status 0. BargashtSanadId is
                            // not tested in either branch.
                            ds = m_CheckDA.FindPardakhtiForVosoolDataSetDtos(" where PardakhtSanadId>0 " +
                                                                            " AND VosoolSanadId>0 " +
                                                                            (myBankAccount != null ? " AND dbo.[Check].AccountIdSource=" + myBankAccount.AccountId : "") +
                                                                            DateRange,
                                                                            " order by SarresidDate ");
                        }
                    }
                    else
                    {
                        ds = m_CheckDA.FindPardakhtiForVosoolDataSetDtos(" where PardakhtSanadId>0 " +
                                                                        " AND VosoolSanadId>0  "

                                                                        + DateRange,
                                                                        " order by SarresidDate ");
                    }
                    if (ds.Tables.Count > 0)
                        ds.Tables["CheckDT"].Columns.Add(new DataColumn("Selected", typeof(System.Boolean)));
                    break;
                case 8:
                    // Counterpart of status 7 for the Landevani query, with no account condition
                    // in any case.
                    ds = m_CheckDA.FindLandevaniForVosoolDataSetDtos(" where LandevanSanadId>0 " +
                                                                     " AND VosoolSanadId>0 "
                                                                     + DateRange,
                                                                    " order by SarresidDate ");
                    if (ds.Tables.Count > 0)
                        ds.Tables["CheckDT"].Columns.Add(new DataColumn("Selected", typeof(System.Boolean)));
                    break;
                case 9:
                    if (checkEdit_SelectBankOrSandogh.Checked)
                    {
                        if (myBankAccount != null || this.textEdit_SelectBankOrSandogh.Text.Trim() != "")
                        {
                            // Same fixed conditions as status 3 except that BargashtSanadId is not
                            // tested. The account filter again applies to AccountIdDest.
                            ds = m_CheckDA.FindLandevaniForVosoolDataSetDtos(" where LandevanSanadId>0 " +
                                                                            " AND VosoolSanadId=0 " +
                                                                            " AND AccountIdDest>0" +
                                                                            " AND ISNULL(BeHesabKhabandanSanadId,0)>0" +
                                                                            (myBankAccount != null ? " AND AccountIdDest=" + myBankAccount.AccountId : "") +
                                                                            DateRange,
                                                                            " order by SarresidDate ");
                        }
                    }
                    else
                    {
                        ds = m_CheckDA.FindLandevaniForVosoolDataSetDtos(" where LandevanSanadId>0 " +
                                                                        " AND VosoolSanadId=0 " +
                                                                        " AND AccountIdDest>0" +
                                                                        " AND ISNULL(BeHesabKhabandanSanadId,0)>0 " +
                                                                        DateRange,
                                                                        " order by SarresidDate ");
                    }
                    if (ds.Tables.Count > 0)
                        ds.Tables["CheckDT"].Columns.Add(new DataColumn("Selected", typeof(System.Boolean)));
                    break;
                case 10:
                    if (checkEdit_SelectBankOrSandogh.Checked)
                    {
                        if (myBankAccount != null || this.textEdit_SelectBankOrSandogh.Text.Trim() != "")
                        {
                            // Mirrors status 9 with VosoolSanadId>0 instead of zero, keeping the
                            // same AccountIdDest filtering and null fallback.
                            ds = m_CheckDA.FindLandevaniForVosoolDataSetDtos(" where LandevanSanadId>0 " +
                                                                            " AND VosoolSanadId>0 " +
                                                                            " AND AccountIdDest>0" +
                                                                            " AND ISNULL(BeHesabKhabandanSanadId,0)>0" +
                                                                            (myBankAccount != null ? " AND AccountIdDest=" + myBankAccount.AccountId : "") +
                                                                            DateRange,
                                                                            " order by SarresidDate ");
                        }
                    }
                    else
                    {
                        ds = m_CheckDA.FindLandevaniForVosoolDataSetDtos(" where LandevanSanadId>0 " +
                                                                        " AND VosoolSanadId>0 " +
                                                                        " AND AccountIdDest>0" +
                                                                        " AND ISNULL(BeHesabKhabandanSanadId,0)>0 " +
                                                                        DateRange,
                                                                        " order by SarresidDate ");
                    }
                    if (ds.Tables.Count > 0)
                        ds.Tables["CheckDT"].Columns.Add(new DataColumn("Selected", typeof(System.Boolean)));
                    break;
                case 11:
                    // Landevani rows with zero VosoolSanadId and a nonzero BargashtSanadId,
                    // bounded only by DateRange.
                    ds = m_CheckDA.FindLandevaniForVosoolDataSetDtos(" where LandevanSanadId>0 " +
                                                                     " AND VosoolSanadId=0 " +
                                                                    " AND BargashtSanadId>0 "
                                                                    + DateRange,
                                                                    " order by SarresidDate ");
                    if (ds.Tables.Count > 0)
                        ds.Tables["CheckDT"].Columns.Add(new DataColumn("Selected", typeof(System.Boolean)));
                    break;
                // Bounced issued cheques, optionally limited to the source bank account, with the
                // same null fallback as case 0; a tick left from another status counts only while
                // the tick box is shown.
                case 12:
                    if (checkEdit_SelectBankOrSandogh.Checked && checkEdit_SelectBankOrSandogh.Visible)
                    {
                        if (myBankAccount != null || this.textEdit_SelectBankOrSandogh.Text.Trim() != "")
                        {
                            // As for the other Pardakhti statuses, the account condition here is
                            // on AccountIdSource.
                            if (myBankAccount != null)
                                ds = m_CheckDA.FindPardakhtiForVosoolDataSetDtos(" where PardakhtSanadId>0 " +
                                                                            " AND VosoolSanadId=0 " +
                                                                            " AND BargashtSanadId>0" +
                                                                            " AND dbo.[Check].AccountIdSource=" + myBankAccount.AccountId +
                                                                            DateRange,
                                                                            " order by SarresidDate ");
                            else
                                ds = m_CheckDA.FindPardakhtiForVosoolDataSetDtos(" where PardakhtSanadId>0 " +
                                                                            " AND VosoolSanadId=0 " +
                                                                            "  AND BargashtSanadId>0 " + DateRange,
                                                                            " order by SarresidDate ");
                        }
                    }
                    else ds = m_CheckDA.FindPardakhtiForVosoolDataSetDtos(" where PardakhtSanadId>0 " +
                                                                     " AND VosoolSanadId=0 " +
                                                                     "  AND BargashtSanadId>0 " + DateRange,
                                                                     " order by SarresidDate ");
                    if (ds.Tables.Count > 0)
                        ds.Tables["CheckDT"].Columns.Add(new DataColumn("Selected", typeof(System.Boolean)));
                    break;
                case 13:
                    // VosoolSanadId must equal -1 exactly, a value that the =0 and >0 tests of the
                    // other statuses never select, together with a nonzero KharjSanadId.
                    ds = m_CheckDA.FindLandevaniForVosoolDataSetDtos(" where LandevanSanadId>0 " +
                                                                     " AND VosoolSanadId=-1 " +
                                                                    " AND KharjSanadId>0 "
                                                                    + DateRange,
                                                                    " order by SarresidDate ");
                    if (ds.Tables.Count > 0)
                        ds.Tables["CheckDT"].Columns.Add(new DataColumn("Selected", typeof(System.Boolean)));
                    break;
            }

            // Callers must check Tables.Count before reading CheckDT, as RefreshGrid does.
            return ds;
        }


        /// <summary>
        /// Restores the window bounds that VosoolCheckForm_FormClosed saved to mListLayout.
        /// </summary>
        private void VosoolCheckForm_Load(object sender, EventArgs e)
        {
            int theX, theY, theHeight, theWidth;
            ReadFromXML(mListLayout, out theX, out theY, out theHeight, out theWidth);

            // A zero height or width means there are no usable saved bounds, so the designer size
            // and place stay. Negative coordinates are clamped: a saved X of -8 puts the window at
            // Left 0.
            if (theHeight > 0 && theWidth > 0)
            {
                Left = theX < 0 ? 0 : theX;
                Top = theY < 0 ? 0 : theY;
                Height = theHeight;
                Width = theWidth;
            }

            // The search is ordinal, so the TopMost word in SplashForm._Kit is matched
            // case-sensitively.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Adapts the picker row to the chosen status, loads a default bank account or cash box,
        /// and refreshes the grid.
        /// </summary>
        private void radioGroup_CheckType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen radio item's Description becomes the grid's caption. The two-date handler
            // sets it again before its own refresh.
            gridView1.ViewCaption = radioGroup_CheckType.Properties.Items[radioGroup_CheckType.SelectedIndex].Description;
            switch (radioGroup_CheckType.SelectedIndex)
            {
                case 0:
                case 2:
                case 3:
                case 5:
                case 7:
                case 9:
                case 10:
                case 11:
                    checkEdit_SelectBankOrSandogh.Visible = true;
                    textEdit_SelectBankOrSandogh.Visible = true;
                    simpleButton_SelectBankOrSandogh.Visible = true;
                    simpleButton_MandehOfSarfasl.Visible = true;
                    checkEdit_SelectBankOrSandogh.Text = "انتخاب نام بانک :";
                    // Each switch to one of these statuses resets the picker to the first account
                    // FindDTO returns for an empty filter. This replaces any account picked
                    // earlier with the button.
                    IList<BankAccountsDTO> AllBankDT = m_BankAccountsDA.FindDTO("");
                    if (AllBankDT.Count > 0)
                    {
                        // The full account is loaded by id so GetData can read its AccountId. The
                        // text shows the DTO's BankName, Jari_Hasaneh and AccountNumber separated
                        // by spaces.
                        myBankAccount = m_BankAccountsDA.GetById(AllBankDT[0].AccountId);
                        textEdit_SelectBankOrSandogh.Text = "بانک " + AllBankDT[0].BankName + " ";

                        textEdit_SelectBankOrSandogh.Text += AllBankDT[0].Jari_Hasaneh + " ";

                        textEdit_SelectBankOrSandogh.Text += AllBankDT[0].AccountNumber;
                    }
                    else
                    {
                        // With no bank account at all, the text is cleared and a message box is
                        // shown.
                        textEdit_SelectBankOrSandogh.Text = "";
                        XtraMessageBox.Show(this, "لطفا، ابتدا حساب بانکی را تعریف نمائید ");
                    }

                    // Restored per user after the account is set. If this changes the tick, the
                    // refresh its handler runs already sees the new account.
                    checkEdit_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                    break;
                case 1:
                    checkEdit_SelectBankOrSandogh.Visible = true;
                    textEdit_SelectBankOrSandogh.Visible = true;
                    simpleButton_SelectBankOrSandogh.Visible = true;
                    simpleButton_MandehOfSarfasl.Visible = true;
                    checkEdit_SelectBankOrSandogh.Text = "انتخاب نام صندوق ";
                    // Takes the first Sarfasl row with Col_Code 101 and empty Moien and Tafzili
                    // codes as the default cash box.
                    List<SarfaslSimpleDTO> AllSarfaslDT = m_SarfaslDA.FindFinalSarfaslDTOByDapper("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
                    if (AllSarfaslDT.Count > 0)
                    {
                        int SandoghSarfaslId = AllSarfaslDT[0].SarfaslId;
                        // The full record is loaded by id so the text box can show its
                        // SarfaslName.
                        mySarfasl = m_SarfaslDA.GetByIdByDapper(SandoghSarfaslId);
                        textEdit_SelectBankOrSandogh.Text = mySarfasl.SarfaslName;
                    }
                    else
                    {
                        textEdit_SelectBankOrSandogh.Text = "";
                        XtraMessageBox.Show(this, "برنامه دچار مشکل اساسی شده است ");
                    }

                    // Has its own setting name, so the cash tick is remembered apart from the bank
                    // tick.
                    checkEdit_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "VosoolCheckSelectSandogh");
                    break;
                case 4:
                case 6:
                case 8:
                case 12:
                case 13:
                    // These statuses hide the picker but leave the tick's Checked value as it was.
                    // GetData ignores the tick for statuses 4, 6, 8 and 13, and for status 12 also
                    // reads Visible.
                    checkEdit_SelectBankOrSandogh.Visible = false;
                    textEdit_SelectBankOrSandogh.Visible = false;
                    simpleButton_SelectBankOrSandogh.Visible = false;
                    simpleButton_MandehOfSarfasl.Visible = false;
                    break;
            }
            // Runs for every status, even when the tick handler above has already refreshed the
            // grid once.
            RefreshGrid();
        }

        /// <summary>
        /// Handles the list group's header buttons by the number in each button's Tag. Tag 0 saves
        /// the layout for the current status, 1 deletes it after asking, 2 opens the grid's print
        /// preview, and 3 copies the bound rows into VosoolCheck_PreviewReport.
        /// </summary>
        private void groupControl_CheckList_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Convert.ToInt32 returns 0 for a null Tag, so a button with no Tag acts as the save
            // button.
            int index = Convert.ToInt32(e.Button.Properties.Tag);
            switch (index)
            {
                case 0:
                    {
                        try
                        {
                            switch (radioGroup_CheckType.SelectedIndex)
                            {
                                case 0:
                                    // Writes the view's current layout, such as column order,
                                    // widths and visibility, to the file that RefreshGrid reads
                                    // for this status.
                                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewIndex0LayoutFileName);
                                    break;
                                case 1:
                                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewIndex1LayoutFileName);
                                    break;
                                case 2:
                                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewIndex2LayoutFileName);
                                    break;
                                case 3:
                                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewIndex3LayoutFileName);
                                    break;
                                case 4:
                                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewIndex4LayoutFileName);
                                    break;
                                case 5:
                                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewIndex5LayoutFileName);
                                    break;
                                case 6:
                                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewIndex6LayoutFileName);
                                    break;
                                case 7:
                                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewIndex7LayoutFileName);
                                    break;
                                case 8:
                                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewIndex8LayoutFileName);
                                    break;
                                case 9:
                                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewIndex9LayoutFileName);
                                    break;
                                case 10:
                                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewIndex10LayoutFileName);
                                    break;
                                case 11:
                                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewIndex11LayoutFileName);
                                    break;
                                case 12:
                                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewIndex12LayoutFileName);
                                    break;
                                case 13:
                                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewIndex13LayoutFileName);
                                    break;
                                case 14:
                                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewIndex14LayoutFileName);
                                    break;
                                case 15:
                                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewIndex15LayoutFileName);
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed write is shown and leaves the previous file, if any, in
                            // place.
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                    break;
                case 1:
                    {
                        // Only Yes goes on; Yes is also the default button, so pressing Enter
                        // confirms.
                        if (XtraMessageBox.Show(this, "کاربر گرامی : " +
                            "\n" +
                            "\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول چکها ، به حالت اول باز میگردد . " +
                            "\n" +
                            "\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                switch (radioGroup_CheckType.SelectedIndex)
                                {
                                    case 0:
                                        // Deleting a file that is not there raises no error, so
                                        // resetting a status twice is harmless.
                                        System.IO.File.Delete(SavedGridViewIndex0LayoutFileName);
                                        break;
                                    case 1:
                                        System.IO.File.Delete(SavedGridViewIndex1LayoutFileName);
                                        break;
                                    case 2:
                                        System.IO.File.Delete(SavedGridViewIndex2LayoutFileName);
                                        break;
                                    case 3:
                                        System.IO.File.Delete(SavedGridViewIndex3LayoutFileName);
                                        break;
                                    case 4:
                                        System.IO.File.Delete(SavedGridViewIndex4LayoutFileName);
                                        break;
                                    case 5:
                                        System.IO.File.Delete(SavedGridViewIndex5LayoutFileName);
                                        break;
                                    case 6:
                                        System.IO.File.Delete(SavedGridViewIndex6LayoutFileName);
                                        break;
                                    case 7:
                                        System.IO.File.Delete(SavedGridViewIndex7LayoutFileName);
                                        break;
                                    case 8:
                                        System.IO.File.Delete(SavedGridViewIndex8LayoutFileName);
                                        break;
                                    case 9:
                                        System.IO.File.Delete(SavedGridViewIndex9LayoutFileName);
                                        break;
                                    case 10:
                                        System.IO.File.Delete(SavedGridViewIndex10LayoutFileName);
                                        break;
                                    case 11:
                                        System.IO.File.Delete(SavedGridViewIndex11LayoutFileName);
                                        break;
                                    case 12:
                                        System.IO.File.Delete(SavedGridViewIndex12LayoutFileName);
                                        break;
                                    case 13:
                                        System.IO.File.Delete(SavedGridViewIndex13LayoutFileName);
                                        break;
                                    case 14:
                                        System.IO.File.Delete(SavedGridViewIndex14LayoutFileName);
                                        break;
                                    case 15:
                                        System.IO.File.Delete(SavedGridViewIndex15LayoutFileName);
                                        break;
                                }

                                // The refresh rebuilds the columns from the data and finds no
                                // layout file, so the grid returns to its default columns; any
                                // ticks are cleared as well.
                                RefreshGrid();
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                            }
                        }
                    }
                    break;
                case 2:
                    // Previews the grid view itself, so the printout follows the columns and rows
                    // the view currently presents.
                    gridView1.ShowRibbonPrintPreview();
                    break;

                case 3:
                    // The rows come from the bound table itself, so every row of the current
                    // status is copied in table order, whatever the grid's filter, sort or ticks.
                    DataTable DT = gridView1.GridControl.DataSource as DataTable;

                    stiDataSet.VosoolCheck_DataSet VosoolCheckDS = new stiDataSet.VosoolCheck_DataSet();
                    for (int i = 0; i < DT.Rows.Count; i++)
                    {
                        System.Data.DataRow row = VosoolCheckDS.Tables["اطلاعات چک"].NewRow();

                        // Convert.ToInt32, ToDateTime and ToDecimal throw on a null database
                        // value, so these columns must hold values. Convert.ToString turns a null
                        // into an empty string.
                        row["CheckId"] = Convert.ToInt32(DT.Rows[i]["CheckId"]);
                        row["SanadNumber"] = Convert.ToString(DT.Rows[i]["SanadNumber"]);
                        row["SanadDate"] = Convert.ToDateTime(DT.Rows[i]["SanadDate"]);
                        row["CustomerName"] = Convert.ToString(DT.Rows[i]["CustomerName"]);
                        row["BankName"] = Convert.ToString(DT.Rows[i]["BankName"]);
                        row["BranchName"] = Convert.ToString(DT.Rows[i]["BranchName"]);
                        row["CheckNumber"] = Convert.ToString(DT.Rows[i]["CheckNumber"]);
                        row["AccountNumber"] = Convert.ToString(DT.Rows[i]["AccountNumber"]);
                        row["ShenasehSayyad"] = Convert.ToString(DT.Rows[i]["ShenasehSayyad"]);
                        row["SarresidDate"] = Convert.ToDateTime(DT.Rows[i]["SarresidDate"]);
                        row["SodoorDate"] = Convert.ToDateTime(DT.Rows[i]["SodoorDate"]);
                        row["Price"] = Convert.ToDecimal(DT.Rows[i]["Price"]);
                        row["Comment"] = Convert.ToString(DT.Rows[i]["Comment"]);
                        try
                        {
                            // Only BackNumber is guarded. A null, non-numeric or absent value
                            // becomes 0 in the report, so a row with a null BackNumber is still
                            // copied.
                            row["BackNumber"] = Convert.ToInt32(DT.Rows[i]["BackNumber"]);
                        }
                        catch (Exception)
                        {
                            row["BackNumber"] = 0;
                        }
                        VosoolCheckDS.Tables["اطلاعات چک"].Rows.Add(row);
                    }

                    // The report form gets the filled data set and is shown modally. The using
                    // block disposes it once the dialog closes.
                    using (VosoolCheck_PreviewReport theVosoolCheckPreviewReport = new VosoolCheck_PreviewReport(false, VosoolCheckDS))
                        theVosoolCheckPreviewReport.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Only the Price column is reformatted. Every other column keeps the grid's default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Rows whose ListSourceRowIndex is int.MinValue are skipped and keep the grid's own
            // text.
            if (e.ListSourceRowIndex != int.MinValue)
            {
                string columName = e.Column.FieldName;
                switch (columName)
                {
                    case "Price":
                        // The value's text goes through m_CommonDA.FixedMyNumber and the result
                        // replaces only the displayed text. The report copy still reads the raw
                        // decimal from the bound table.
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                }
            }
        }

        /// <summary>
        /// Stores the tick per user, enables the two date edits with it, and rebuilds DateRange,
        /// which every GetData query appends to its where clause.
        /// </summary>
        private void checkEdit_SelectCkeckTwoDate_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "VosoolCheckTwoDate", checkEdit_SelectCkeckTwoDate.Checked);
            dateEdit_FromDate.Enabled = checkEdit_SelectCkeckTwoDate.Checked;
            dateEdit_ToDate.Enabled = checkEdit_SelectCkeckTwoDate.Checked;
            // Both bounds are inclusive and are read from the edits' text only at this moment. The
            // text goes through ShamsiToMiladi and is written as yyyy/MM/dd inside quotes,
            // compared against dbo.[Check].SarresidDate.
            if (checkEdit_SelectCkeckTwoDate.Checked)
                DateRange = " AND (dbo.[Check].SarresidDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text).ToString("yyyy/MM/dd") + "') "
                    + "AND (dbo.[Check].SarresidDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text).ToString("yyyy/MM/dd") + "')";
            else
                DateRange = "";

            // The caption is set again from the current item before the refresh, as in the
            // status-change handler.
            gridView1.ViewCaption = radioGroup_CheckType.Properties.Items[radioGroup_CheckType.SelectedIndex].Description;
            RefreshGrid();
        }

        /// <summary>
        /// Enables the picker buttons with the tick, refreshes the grid so the account filter takes
        /// effect or is dropped, and then stores the tick.
        /// </summary>
        private void checkEdit_SelectBankOrSandogh_CheckedChanged(object sender, EventArgs e)
        {
            simpleButton_SelectBankOrSandogh.Enabled = checkEdit_SelectBankOrSandogh.Checked;
            simpleButton_MandehOfSarfasl.Enabled = checkEdit_SelectBankOrSandogh.Checked;
            RefreshGrid();

            // Only statuses 0, 2, 3, 5 and 7 write the bank setting, and only status 1 writes the
            // cash setting. For the other statuses the change stays in this form.
            switch (radioGroup_CheckType.SelectedIndex)
            {
                case 0:
                case 2:
                case 3:
                case 5:
                case 7:
                    m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "VosoolCheckSelectBank", checkEdit_SelectBankOrSandogh.Checked);
                    break;
                case 1:
                    m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "VosoolCheckSelectSandogh", checkEdit_SelectBankOrSandogh.Checked);
                    break;
            }

        }

        /// <summary>
        /// Opens the account or cash-box list that suits the current status and takes the row
        /// chosen there.
        /// </summary>
        private void simpleButton_SelectBankOrSandogh_Click(object sender, EventArgs e)
        {
            switch (radioGroup_CheckType.SelectedIndex)
            {
                case 0:
                case 2:
                case 3:
                case 5:
                case 7:
                case 9:
                case 10:
                case 11:
                    // BankAccountList is opened with the arguments as given. Only an OK result
                    // changes myBankAccount.
                    BankAccountList theBankAccountList = new BankAccountList(true, false);
                    if (theBankAccountList.ShowDialog() == DialogResult.OK)
                    {
                        myBankAccount = theBankAccountList.BankAccount_Data;
                        // An account with AccountId of zero or less clears the text but is still
                        // held, so GetData then filters on that id.
                        if (myBankAccount.AccountId > 0)
                        {
                            textEdit_SelectBankOrSandogh.Text = "بانک " + myBankAccount.theBank.BankName + " ";
                            // The text adds one of two words chosen by Jari_Hasaneh before the
                            // account number.
                            if (myBankAccount.Jari_Hasaneh == true)
                                textEdit_SelectBankOrSandogh.Text += "جاری ";
                            else
                                textEdit_SelectBankOrSandogh.Text += "پس انداز ";

                            textEdit_SelectBankOrSandogh.Text += myBankAccount.AccountNumber;
                        }
                        else
                            textEdit_SelectBankOrSandogh.Text = "";
                    }
                    break;
                case 1:
                    // The cash-box list replaces mySarfasl only on OK. The bank account held for
                    // other statuses is left untouched.
                    SandoghList theSandoghList = new SandoghList();
                    if (theSandoghList.ShowDialog() == DialogResult.OK)
                    {
                        mySarfasl = theSandoghList.Sarfasl_Data;
                        textEdit_SelectBankOrSandogh.Text = mySarfasl.SarfaslName;
                    }
                    break;
            }
            // Refreshes even after a cancel, so opening the picker alone clears any ticks in the
            // grid.
            RefreshGrid();
        }

        /// <summary>
        /// Stores the tick per user under the same name the constructor reads back, so it is
        /// restored the next time the form opens.
        /// </summary>
        private void checkEdit_InsertCheckNumber_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "VosoolCheckInsertCheckNumber", checkEdit_InsertCheckNumber.Checked);
        }

        /// <summary>
        /// Removes the static page-painting handler, then saves the window bounds to mListLayout
        /// for VosoolCheckForm_Load to restore.
        /// </summary>
        private void VosoolCheckForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The static page-painting handler added at print is taken off, so the closed form
            // is released and later reports do not draw its caption.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            try
            {
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // Arguments go in the order X, Y, Height, Width, the same order in which Load
                // reads them back. A failed write is shown in a message and the form still closes.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
    }

}
