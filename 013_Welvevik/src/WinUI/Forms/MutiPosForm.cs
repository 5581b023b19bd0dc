/*
 * Splits a total amount across one or more POS-connected bank accounts, shown as rows in a grid.
 * The constructor loads the caller's existing split into the grid, fills the account lookup and
 * works out the remaining amount. The receive button adds the entered amount to a chosen account,
 * and the row delete button removes a row. Both then call RefreshMandeh, which recomputes the
 * remainder as the total minus the sum of the grid's Price cells. The confirm button empties the
 * list the caller passed in and refills it from the grid, so the caller reads the result through
 * that same list instance.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public class MutiPosForm : MySimpleBaseFixedForm
    {
        private BankAccountsDA m_BankAccountsDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Same list object the caller supplied. It is cleared and rebuilt in
        /// simpleButton_Taeed_Click, and the constructor reads it.
        /// </summary>
        public IList<MultiCardInSanadDATA> _TheMultiCardInSanad;
        private decimal _mablaghKol;

        private IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl_TotalMablagh;
        private DevExpress.XtraEditors.TextEdit textEdit_TotalMablagh;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Pos;
        private DevExpress.XtraEditors.LabelControl labelControl_MablaghLandevani;
        private DevExpress.XtraEditors.TextEdit textEdit_MablaghLandevani;
        private DevExpress.XtraEditors.LabelControl labelControl_MablaghBaghimandeh;
        private DevExpress.XtraEditors.TextEdit textEdit_MablaghBaghimandeh;
        private DevExpress.XtraEditors.GroupControl groupControl_ExcellOutput;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Landevan;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AccountId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Price;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Del;

        public MutiPosForm(decimal MablaghKol, IList<MultiCardInSanadDATA> TheMultiCardInSanad)
        {
            InitializeComponent();
            Text = "دریافت برای چند کارت ";
            m_BankAccountsDA = new BankAccountsDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();



            // Column names match the grid columns' FieldName values. Del is never written; it only
            // hosts the delete button editor.
            var dt = new DataTable();
            dt.Columns.Add(new DataColumn("AccountId", typeof(int)));
            dt.Columns.Add(new DataColumn("AccountNumber", typeof(string)));
            dt.Columns.Add(new DataColumn("Price", typeof(decimal)));
            dt.Columns.Add(new DataColumn("Del", typeof(string)));
            gridControl1.DataSource = dt;







            _mablaghKol = MablaghKol;
            _TheMultiCardInSanad = TheMultiCardInSanad;
            // Each incoming item becomes one grid row. The account cell shows the bank name and
            // the account number joined by " - ".
            for (var i = 0; i < TheMultiCardInSanad.Count; i++)
            {
                gridView1.AddNewRow();
                // AddNewRow opens the new-item row, and NewItemRowHandle addresses that row so the
                // following SetRowCellValue calls fill it.
                var rowHandle = GridControl.NewItemRowHandle;
                gridView1.SetRowCellValue(rowHandle, "AccountId", TheMultiCardInSanad[i].AccountId);
                var bankAccountsDataRow = m_BankAccountsDA.GetById(_TheMultiCardInSanad[i].AccountId);
                gridView1.SetRowCellValue(rowHandle, "AccountNumber", bankAccountsDataRow.theBank.BankName + " - " + bankAccountsDataRow.AccountNumber);
                gridView1.SetRowCellValue(rowHandle, "Price", TheMultiCardInSanad[i].Price);
            }



            textEdit_TotalMablagh.EditValue = MablaghKol;
            var ds = new DataSet();
            // The filter clause passed to the query keeps accounts with CustomerId 0,
            // Pos_Connected 1 and IsActive 1. The rows are read from the table named
            // "BankAccounts".
            ds = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 AND Pos_Connected=1    And IsActive = 1 ");
            lookUpEdit_Pos.Properties.DataSource = ds.Tables["BankAccounts"];
            lookUpEdit_Pos.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_Pos.Properties.ValueMember = "AccountId";
            // Preselects the first account. With no rows, EditValue stays null and the receive
            // button is disabled below.
            if (ds.Tables["BankAccounts"].Rows.Count > 0)
            {
                lookUpEdit_Pos.EditValue = ds.Tables["BankAccounts"].Rows[0]["AccountId"];
            }
            ds = null;
            if (lookUpEdit_Pos.EditValue == null)
            {
                simpleButton_Landevan.Enabled = false;
            }

            // Shows the starting remainder: the total minus whatever the incoming items already
            // cover.
            RefreshMandeh();



            textEdit_MablaghLandevani.Select();
        }

        #region "Procedure"
        /// <summary>
        /// Sums Price over every data row and writes total minus that sum to the remaining box,
        /// then resets the entry box to 0. Example: a total of 1,000,000 with rows of 300,000 and
        /// 200,000 leaves 500,000.
        /// </summary>
        private void RefreshMandeh()
        {

            decimal totalMablagh = Convert.ToDecimal(textEdit_TotalMablagh.EditValue);
            decimal totalMablaghLandevan;
            totalMablaghLandevan = 0;

            // A column filter would hide rows from DataRowCount, so filters are cleared first to
            // make the sum cover every row.
            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                decimal price = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price"));
                totalMablaghLandevan = totalMablaghLandevan + price;
            }



            textEdit_MablaghBaghimandeh.EditValue = totalMablagh - totalMablaghLandevan;
            textEdit_MablaghLandevani.EditValue = 0;

            // Focus ends on the entry box, ready for the next amount.
            gridControl1.Select();
            textEdit_MablaghLandevani.Select();
        }
        #endregion

        #region "Event Control"
        private void MutiPosForm_Load(object sender, EventArgs e)
        {
            // TopMost is set only when "TopMost" appears in SplashForm._Kit after its first
            // character, because the index must be greater than 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        private void lookUpEdit_Pos_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Columns are rebuilt from the data source on each popup. AccountId is then hidden,
            // and AccountNumber gets a caption.
            if (sender is LookUpEdit look)
            {
                look.Properties.PopulateColumns();
                if (look.Properties.Columns.Count > 0)
                {
                    look.Properties.Columns["AccountId"].Visible = false;
                    look.Properties.Columns["AccountNumber"].Caption = "شماره حساب";
                }
            }
        }
        #endregion

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // The caller's list is rebuilt in grid order from AccountId and Price only. An empty
            // grid leaves the list empty.
            _TheMultiCardInSanad.Clear();
            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                var itemDataRow = new MultiCardInSanadDATA();
                itemDataRow.AccountId = Convert.ToInt32(gridView1.GetRowCellValue(i, "AccountId"));
                itemDataRow.Price = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price"));
                _TheMultiCardInSanad.Add(itemDataRow);
            }
        }


        private void simpleButton_Landevan_Click(object sender, EventArgs e)
        {
            // Entries of zero or less do nothing. An entry larger than the current remainder is
            // refused with a message, so the rows never add up to more than the total.
            if (Convert.ToDecimal(textEdit_MablaghLandevani.EditValue) > 0)
            {

                decimal totalMablaghMandeh;
                totalMablaghMandeh = Convert.ToDecimal(textEdit_MablaghBaghimandeh.EditValue);
                if (Convert.ToDecimal(textEdit_MablaghLandevani.EditValue) > totalMablaghMandeh)
                {
                    XtraMessageBox.Show(this, "مبلغ وارد شده از مبلغ باقیمانده بیشتر است");
                }
                else
                {
                    int accountId = Convert.ToInt32(lookUpEdit_Pos.EditValue);
                    bool itrv = false;
                    gridView1.ClearColumnsFilter();
                    // Merges the amount into the first row with the same AccountId. Example: with
                    // 300,000 already on that account and an entry of 200,000, the row becomes
                    // 500,000 and no new row is added.
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        int accountIdRow;
                        accountIdRow = Convert.ToInt32(gridView1.GetRowCellValue(i, "AccountId"));
                        if (accountId == accountIdRow)
                        {
                            decimal price;
                            price = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price")) + Convert.ToDecimal(textEdit_MablaghLandevani.EditValue);
                            gridView1.SetRowCellValue(i, "Price", price);
                            itrv = true;
                            break;
                        }
                    }
                    if (!itrv)
                    {
                        // No row exists for the account yet, so a new one is added using the
                        // lookup's display text as the account label.
                        gridView1.AddNewRow();
                        var rowHandle = GridControl.NewItemRowHandle;
                        gridView1.SetRowCellValue(rowHandle, "AccountId", accountId);
                        gridView1.SetRowCellValue(rowHandle, "AccountNumber", lookUpEdit_Pos.Text);
                        gridView1.SetRowCellValue(rowHandle, "Price", Convert.ToDecimal(textEdit_MablaghLandevani.EditValue));

                    }

                    RefreshMandeh();
                }
            }
        }


        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            // Acts only on a real data row. This excludes the invalid handle and the auto-filter
            // row.
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
            {
                // A per-machine setting, looked up by the trimmed, lower-case host name, decides
                // whether to ask before deleting.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(" آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
                    {
                        gridView1.DeleteRow(gridView1.FocusedRowHandle);
                    }
                }
                else
                {
                    gridView1.DeleteRow(gridView1.FocusedRowHandle);

                }
                // Runs whether or not the row was removed, so a cancelled delete just recomputes
                // the same remainder.
                RefreshMandeh();
            }
        }

        private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
        }

        private void textEdit_MablaghLandevani_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, '.' and backspace (key code 8); every other key is swallowed.
            // char.IsNumber also accepts digits from other Unicode scripts.
            if ((e.KeyChar != '.') && !char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        private void groupControl_ExcellOutput_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string strSelected = e.Button.Properties.Caption;
            // Matches the caption of the header button added to groupControl_ExcellOutput in
            // InitializeComponent and opens the grid's print preview.
            if (strSelected == "پیش نمایش")
            {
                gridView1.ShowRibbonPrintPreview();
                return;
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Rows marked with int.MinValue have no source row and keep their default text. Price
            // cells are formatted through m_CommonDA.FixedMyNumber.
            if (e.ListSourceRowIndex != int.MinValue)
            {
                string fieldName = e.Column.FieldName;
                if (fieldName == "Price")
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the event handlers above. The Price and AccountNumber
        /// columns are read-only, so amounts change only through the receive and delete buttons.
        /// The AccountId column is not made visible. The amount boxes use an N0 numeric mask
        /// limited to 13 characters. panelControl_Bottom, simpleButton_Taeed and
        /// simpleButton_Enseraf belong to the base form, and only their appearance and the confirm
        /// click are set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MutiPosForm));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl_TotalMablagh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TotalMablagh = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit_Pos = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_MablaghLandevani = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MablaghLandevani = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MablaghBaghimandeh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MablaghBaghimandeh = new DevExpress.XtraEditors.TextEdit();
            this.groupControl_ExcellOutput = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_AccountId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Del = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Landevan = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalMablagh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MablaghLandevani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MablaghBaghimandeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ExcellOutput)).BeginInit();
            this.groupControl_ExcellOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 357);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(509, 56);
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
            // labelControl_TotalMablagh
            // 
            this.labelControl_TotalMablagh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_TotalMablagh.Appearance.Options.UseFont = true;
            this.labelControl_TotalMablagh.Location = new System.Drawing.Point(420, 12);
            this.labelControl_TotalMablagh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TotalMablagh.Name = "labelControl_TotalMablagh";
            this.labelControl_TotalMablagh.Size = new System.Drawing.Size(43, 13);
            this.labelControl_TotalMablagh.TabIndex = 43;
            this.labelControl_TotalMablagh.Text = "مبلغ کل :";
            // 
            // textEdit_TotalMablagh
            // 
            this.textEdit_TotalMablagh.EditValue = "0";
            this.textEdit_TotalMablagh.Location = new System.Drawing.Point(273, 10);
            this.textEdit_TotalMablagh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TotalMablagh.Name = "textEdit_TotalMablagh";
            this.textEdit_TotalMablagh.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_TotalMablagh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_TotalMablagh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TotalMablagh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_TotalMablagh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TotalMablagh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_TotalMablagh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TotalMablagh.Properties.Mask.BeepOnError = true;
            this.textEdit_TotalMablagh.Properties.Mask.EditMask = "N0";
            this.textEdit_TotalMablagh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_TotalMablagh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_TotalMablagh.Properties.MaxLength = 13;
            this.textEdit_TotalMablagh.Properties.ReadOnly = true;
            this.textEdit_TotalMablagh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TotalMablagh.Size = new System.Drawing.Size(142, 20);
            this.textEdit_TotalMablagh.TabIndex = 42;
            // 
            // lookUpEdit_Pos
            // 
            this.lookUpEdit_Pos.Location = new System.Drawing.Point(7, 32);
            this.lookUpEdit_Pos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Pos.Name = "lookUpEdit_Pos";
            this.lookUpEdit_Pos.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Pos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Pos.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Pos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Pos.Size = new System.Drawing.Size(155, 20);
            this.lookUpEdit_Pos.TabIndex = 90;
            this.lookUpEdit_Pos.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Pos_QueryPopUp);
            // 
            // labelControl_MablaghLandevani
            // 
            this.labelControl_MablaghLandevani.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MablaghLandevani.Appearance.Options.UseFont = true;
            this.labelControl_MablaghLandevani.Location = new System.Drawing.Point(428, 35);
            this.labelControl_MablaghLandevani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MablaghLandevani.Name = "labelControl_MablaghLandevani";
            this.labelControl_MablaghLandevani.Size = new System.Drawing.Size(65, 13);
            this.labelControl_MablaghLandevani.TabIndex = 89;
            this.labelControl_MablaghLandevani.Text = "مبلغ دریافتی :";
            // 
            // textEdit_MablaghLandevani
            // 
            this.textEdit_MablaghLandevani.EditValue = "0";
            this.textEdit_MablaghLandevani.Location = new System.Drawing.Point(273, 32);
            this.textEdit_MablaghLandevani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MablaghLandevani.Name = "textEdit_MablaghLandevani";
            this.textEdit_MablaghLandevani.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_MablaghLandevani.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_MablaghLandevani.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MablaghLandevani.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_MablaghLandevani.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MablaghLandevani.Properties.EditFormat.FormatString = "N0";
            this.textEdit_MablaghLandevani.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MablaghLandevani.Properties.Mask.BeepOnError = true;
            this.textEdit_MablaghLandevani.Properties.Mask.EditMask = "N0";
            this.textEdit_MablaghLandevani.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MablaghLandevani.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MablaghLandevani.Properties.MaxLength = 13;
            this.textEdit_MablaghLandevani.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MablaghLandevani.Size = new System.Drawing.Size(142, 20);
            this.textEdit_MablaghLandevani.TabIndex = 88;
            this.textEdit_MablaghLandevani.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MablaghLandevani_KeyPress);
            // 
            // labelControl_MablaghBaghimandeh
            // 
            this.labelControl_MablaghBaghimandeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MablaghBaghimandeh.Appearance.Options.UseFont = true;
            this.labelControl_MablaghBaghimandeh.Location = new System.Drawing.Point(420, 63);
            this.labelControl_MablaghBaghimandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MablaghBaghimandeh.Name = "labelControl_MablaghBaghimandeh";
            this.labelControl_MablaghBaghimandeh.Size = new System.Drawing.Size(69, 13);
            this.labelControl_MablaghBaghimandeh.TabIndex = 93;
            this.labelControl_MablaghBaghimandeh.Text = "مبلغ باقیمانده :";
            // 
            // textEdit_MablaghBaghimandeh
            // 
            this.textEdit_MablaghBaghimandeh.EditValue = "0";
            this.textEdit_MablaghBaghimandeh.Location = new System.Drawing.Point(273, 60);
            this.textEdit_MablaghBaghimandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MablaghBaghimandeh.Name = "textEdit_MablaghBaghimandeh";
            this.textEdit_MablaghBaghimandeh.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_MablaghBaghimandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_MablaghBaghimandeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MablaghBaghimandeh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_MablaghBaghimandeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MablaghBaghimandeh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_MablaghBaghimandeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MablaghBaghimandeh.Properties.Mask.BeepOnError = true;
            this.textEdit_MablaghBaghimandeh.Properties.Mask.EditMask = "N0";
            this.textEdit_MablaghBaghimandeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MablaghBaghimandeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MablaghBaghimandeh.Properties.MaxLength = 13;
            this.textEdit_MablaghBaghimandeh.Properties.ReadOnly = true;
            this.textEdit_MablaghBaghimandeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MablaghBaghimandeh.Size = new System.Drawing.Size(142, 20);
            this.textEdit_MablaghBaghimandeh.TabIndex = 92;
            // 
            // groupControl_ExcellOutput
            // 
            this.groupControl_ExcellOutput.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ExcellOutput.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ExcellOutput.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ExcellOutput.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ExcellOutput.Controls.Add(this.gridControl1);
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            this.groupControl_ExcellOutput.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl_ExcellOutput.Location = new System.Drawing.Point(7, 85);
            this.groupControl_ExcellOutput.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ExcellOutput.Name = "groupControl_ExcellOutput";
            this.groupControl_ExcellOutput.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_ExcellOutput.Size = new System.Drawing.Size(489, 275);
            this.groupControl_ExcellOutput.TabIndex = 186;
            this.groupControl_ExcellOutput.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_ExcellOutput_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(2, 45);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridControl1.Size = new System.Drawing.Size(485, 228);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_AccountId,
            this.gridColumn_AccountNumber,
            this.gridColumn_Price,
            this.gridColumn_Del});
            this.gridView1.DetailHeight = 284;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // gridColumn_AccountId
            // 
            this.gridColumn_AccountId.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_AccountId.Caption = "gridColumn1";
            this.gridColumn_AccountId.FieldName = "AccountId";
            this.gridColumn_AccountId.MinWidth = 17;
            this.gridColumn_AccountId.Name = "gridColumn_AccountId";
            this.gridColumn_AccountId.Width = 64;
            // 
            // gridColumn_AccountNumber
            // 
            this.gridColumn_AccountNumber.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_AccountNumber.AppearanceCell.Options.UseFont = true;
            this.gridColumn_AccountNumber.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_AccountNumber.Caption = "نام حساب بانکی";
            this.gridColumn_AccountNumber.FieldName = "AccountNumber";
            this.gridColumn_AccountNumber.MinWidth = 17;
            this.gridColumn_AccountNumber.Name = "gridColumn_AccountNumber";
            this.gridColumn_AccountNumber.OptionsColumn.AllowEdit = false;
            this.gridColumn_AccountNumber.OptionsColumn.AllowFocus = false;
            this.gridColumn_AccountNumber.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_AccountNumber.OptionsColumn.AllowMove = false;
            this.gridColumn_AccountNumber.OptionsColumn.ReadOnly = true;
            this.gridColumn_AccountNumber.Visible = true;
            this.gridColumn_AccountNumber.VisibleIndex = 0;
            this.gridColumn_AccountNumber.Width = 64;
            // 
            // gridColumn_Price
            // 
            this.gridColumn_Price.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_Price.AppearanceCell.Options.UseFont = true;
            this.gridColumn_Price.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_Price.Caption = "مبلغ دریافتی";
            this.gridColumn_Price.FieldName = "Price";
            this.gridColumn_Price.MinWidth = 17;
            this.gridColumn_Price.Name = "gridColumn_Price";
            this.gridColumn_Price.OptionsColumn.AllowEdit = false;
            this.gridColumn_Price.OptionsColumn.AllowFocus = false;
            this.gridColumn_Price.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Price.OptionsColumn.AllowMove = false;
            this.gridColumn_Price.OptionsColumn.ReadOnly = true;
            this.gridColumn_Price.Visible = true;
            this.gridColumn_Price.VisibleIndex = 1;
            this.gridColumn_Price.Width = 64;
            // 
            // gridColumn_Del
            // 
            this.gridColumn_Del.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_Del.AppearanceCell.Options.UseFont = true;
            this.gridColumn_Del.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_Del.Caption = "حذف سطر";
            this.gridColumn_Del.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn_Del.FieldName = "Del";
            this.gridColumn_Del.MinWidth = 17;
            this.gridColumn_Del.Name = "gridColumn_Del";
            this.gridColumn_Del.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn_Del.Visible = true;
            this.gridColumn_Del.VisibleIndex = 2;
            this.gridColumn_Del.Width = 64;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            serializableAppearanceObject1.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject2.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject3.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject4.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "حذف", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit1.ContextImageOptions.Image")));
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ReadOnly = true;
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.Click += new System.EventHandler(this.repositoryItemButtonEdit1_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(167, 35);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(67, 13);
            this.labelControl2.TabIndex = 187;
            this.labelControl2.Text = "حساب بانکی :";
            // 
            // simpleButton_Landevan
            // 
            this.simpleButton_Landevan.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_Landevan.Appearance.Options.UseFont = true;
            this.simpleButton_Landevan.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Landevan.ImageOptions.Image")));
            this.simpleButton_Landevan.Location = new System.Drawing.Point(10, 58);
            this.simpleButton_Landevan.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Landevan.Name = "simpleButton_Landevan";
            this.simpleButton_Landevan.Size = new System.Drawing.Size(155, 24);
            this.simpleButton_Landevan.TabIndex = 191;
            this.simpleButton_Landevan.Text = "دریافت";
            this.simpleButton_Landevan.Click += new System.EventHandler(this.simpleButton_Landevan_Click);
            // 
            // MutiPosForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 413);
            this.Controls.Add(this.simpleButton_Landevan);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.groupControl_ExcellOutput);
            this.Controls.Add(this.labelControl_MablaghBaghimandeh);
            this.Controls.Add(this.textEdit_MablaghBaghimandeh);
            this.Controls.Add(this.lookUpEdit_Pos);
            this.Controls.Add(this.labelControl_MablaghLandevani);
            this.Controls.Add(this.textEdit_MablaghLandevani);
            this.Controls.Add(this.labelControl_TotalMablagh);
            this.Controls.Add(this.textEdit_TotalMablagh);
            this.Name = "MutiPosForm";
            this.Text = "MutiPosForm";
            this.Load += new System.EventHandler(this.MutiPosForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.textEdit_TotalMablagh, 0);
            this.Controls.SetChildIndex(this.labelControl_TotalMablagh, 0);
            this.Controls.SetChildIndex(this.textEdit_MablaghLandevani, 0);
            this.Controls.SetChildIndex(this.labelControl_MablaghLandevani, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Pos, 0);
            this.Controls.SetChildIndex(this.textEdit_MablaghBaghimandeh, 0);
            this.Controls.SetChildIndex(this.labelControl_MablaghBaghimandeh, 0);
            this.Controls.SetChildIndex(this.groupControl_ExcellOutput, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.simpleButton_Landevan, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalMablagh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MablaghLandevani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MablaghBaghimandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ExcellOutput)).EndInit();
            this.groupControl_ExcellOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
