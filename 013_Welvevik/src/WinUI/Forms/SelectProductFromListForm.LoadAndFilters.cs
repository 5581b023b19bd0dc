/*
 * Drives a product picker form: on load it restores the saved dock layout, window bounds and
 * splitter position for this machine, and on close it saves them back. The XY mode (isXY) and the
 * ordinary mode keep those settings under separate files and keys. The warehouse, main group and
 * sub group lookups feed the filter that RefreshButtonClick turns into a query for the top grid.
 * Keyboard shortcuts move rows between the top grid and the down grid through the
 * invoiceType-specific insert methods. A reset button deletes the saved settings and sets
 * _RestoreFormClick, so the close handler does not write them straight back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;


namespace Welvevik.WinUI.Forms
{
    public partial class SelectProductFromListForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Restores the saved settings in a fixed order: dock layout, then window bounds, then
        /// splitter position. Every restore is picked by isXY, so the two modes never read each
        /// other's files or keys.
        /// </summary>
        private void SelectProductFromListForm_Load(object sender, EventArgs e)
        {
            if (!isXY)
            {
                // A missing layout file is not an error; the dock panels just keep their designer
                // layout.
                if (File.Exists(mydockLayout))
                {
                    dockManager1.RestoreLayoutFromXml(mydockLayout);
                }
            }
            else
            {
                if (File.Exists(mydockLayoutXY))
                {
                    dockManager1.RestoreLayoutFromXml(mydockLayoutXY);
                }
            }

            // The two branches differ only in the layout file and the splitter key they read.
            if (!isXY)
            {
                int x = 0;
                int y = 0;
                int w = 0;
                int h = 0;
                
                
                // When no saved bounds exist, w and h stay 0, and the check below keeps the
                // designer size and position.
                ReadFromXML(mListLayout, out x, out y, out w, out h);
                
                // Bounds are applied only when both sizes are positive. A negative x or y is
                // clamped to 0, so a saved position of (-8, 120) becomes Left 0, Top 120.
                // FormClosed passes Height and then Width to CreateToXML in the fourth and fifth
                // places, and this read puts those same two places back into Height and Width.
                if (w > 0 && h > 0)
                {
                	Left = x < 0 ? 0 : x;
                	Top = y < 0 ? 0 : y;
                	Height = w;
                	Width = h;
                }
                
                
                // The splitter position is stored per machine, keyed by the trimmed, lower-cased
                // host name plus a fixed setting name. A stored 0 means nothing has been saved
                // (the reset button writes 0), so it falls back to 250 pixels.
                var save = m_MyPcDefaultDA.GetIdByName(
                    Dns.GetHostName().Trim().ToLower(), "SelectProductFromListFormSplitterPosition");
                
                if (save == 0)
                {
                    splitContainerControl1.SplitterPosition = 250;
                }
                
                else
                {
                    splitContainerControl1.SplitterPosition = save;
                }

            } 
            
            else
            {
            	
            	int x = 0;
                int y = 0;
                int w = 0;
                int h = 0;
                
                
                // XY mode reads its bounds from mListLayoutXY, the same file FormClosed writes in
                // this mode.
                ReadFromXML(mListLayoutXY, out x, out y, out w, out h);
                
                if (w > 0 && h > 0)
                {
                	Left = x < 0 ? 0 : x;
                	Top = y < 0 ? 0 : y;
                	Height = w;
                	Width = h;
                }
            	
            	
                // The XY splitter position has its own key, so resizing in one mode leaves the
                // other mode's setting unchanged.
                var save = m_MyPcDefaultDA.GetIdByName(
                    Dns.GetHostName().Trim().ToLower(), "SelectProductFromListFormSplitterPositionXY");
                
                if (save == 0)
                {
                    splitContainerControl1.SplitterPosition = 250;
                }
                
                else
                {
                    splitContainerControl1.SplitterPosition = save;
                }
            	
            }

            // The form is made topmost only when "TopMost" is found in SplashForm._Kit at an index
            // greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary>
        /// Keeps the sub group lookup in step with the main group. Its list is reloaded for the
        /// chosen main group and the first sub group is selected. When there are no sub groups, or
        /// the main group is cleared, the sub group becomes null, and RefreshButtonClick then
        /// filters by main group only.
        /// </summary>
        private void lookUpEdit_MainGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.EditValue != null)
            {
                var thedt = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = thedt;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                // With sub groups 7 and 9 returned for the group, the sub group becomes 7. With
                // none, it becomes null rather than keeping a value from the previous main group.
                if (thedt.Count > 0) lookUpEdit_SubGroup.EditValue = thedt[0].ProductSubGroupId;
                else lookUpEdit_SubGroup.EditValue = null;
            }
            else
            {
                lookUpEdit_SubGroup.EditValue = null;
            }
        }

        /// <summary>
        /// Runs each time the warehouse popup opens. It rebuilds the columns from the data source
        /// and then hides the id, address and description columns.
        /// </summary>
        private void lookUpEdit_Anbar_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                // The column count check skips the hiding when the data source produced no
                // columns, for example before any warehouse list is bound.
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["AnbarId"].Visible = false;
                    edit.Properties.Columns["AnbarAddress"].Visible = false;
                    edit.Properties.Columns["Description"].Visible = false;

                    // Only the name column is left visible, with a Persian caption.
                    edit.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }

        /// <summary>
        /// Rebuilds the main group popup columns on every opening, hiding the id and giving the
        /// code and name columns Persian captions.
        /// </summary>
        private void lookUpEdit_MainGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["ProductMainGroupId"].Visible = false;
                edit.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                edit.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
            }
        }

        /// <summary>
        /// Same treatment for the sub group popup: the id is hidden and the code and name columns
        /// get captions.
        /// </summary>
        private void lookUpEdit_SubGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["ProductSubGroupId"].Visible = false;
                edit.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                edit.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";
            }
        }

        /// <summary>
        /// The button does nothing while the warehouse lookup is disabled, so a locked warehouse
        /// cannot be changed through the list dialog.
        /// </summary>
        private void simpleButton_Anbar_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Anbar.Enabled) AnbarButtonClick();
        }

        private void lookUpEdit_Anbar_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Opens the warehouse list as a dialog, then always reloads the warehouses, whatever the
        /// dialog result, so any entries added or edited there show up in the lookup.
        /// </summary>
        private void AnbarButtonClick()
        {
            AnbarList thefrom = new AnbarList(true);
            if (thefrom.ShowDialog() == DialogResult.OK)
            {
                DataSet thedt = m_AnbarDA.FindAllAnbar();
                lookUpEdit_Anbar.Properties.DataSource = thedt.Tables["Anbar"];
                lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";

                // After OK, the warehouse chosen in the dialog is selected, but only if its id is
                // positive and the reloaded table has rows. Otherwise the lookup is cleared.
                if (thedt.Tables["Anbar"].Rows.Count > 0 && thefrom.Anbar_Data.AnbarId > 0)
                    lookUpEdit_Anbar.EditValue = thefrom.Anbar_Data.AnbarId;
                else
                    lookUpEdit_Anbar.EditValue = null;
                thedt = null;
            }
            else
            {
                // After Cancel, the list is reloaded anyway and the first warehouse is selected,
                // or null when the table is empty.
                DataSet thedt = m_AnbarDA.FindAllAnbar();
                lookUpEdit_Anbar.Properties.DataSource = thedt.Tables["Anbar"];
                lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";

                if (thedt.Tables["Anbar"].Rows.Count > 0)
                    lookUpEdit_Anbar.EditValue = thedt.Tables["Anbar"].Rows[0]["AnbarId"];
                else
                    lookUpEdit_Anbar.EditValue = null;
                thedt = null;
            }
        }

        /// <summary>
        /// Same guard as the warehouse button: a disabled main group lookup ignores the button.
        /// </summary>
        private void simpleButton_MainGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.Enabled) ButtonProductMainGroupClick();
        }

        private void lookUpEdit_MainGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Opens the main group list, then reloads the main groups so changes made in the dialog
        /// appear. Clearing the main group also clears the sub group, so no sub group is left
        /// selected from a group that is no longer chosen.
        /// </summary>
        private void ButtonProductMainGroupClick()
        {
            ProductMainGroupList thefrom = new ProductMainGroupList(true);
            if (thefrom.ShowDialog() == DialogResult.OK)
            {
                DataSet thedt = m_MainDA.FindAllMain();
                lookUpEdit_MainGroup.Properties.DataSource = thedt.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";

                // After OK, the first entry of the dialog's TheProductMainGroupList is selected.
                // This is checked only for null and for the reloaded table having rows.
                if (thedt.Tables["ProductMainGroup"].Rows.Count > 0 && thefrom.TheProductMainGroupList != null)
                    lookUpEdit_MainGroup.EditValue = thefrom.TheProductMainGroupList[0].ProductMainGroupId;
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                    lookUpEdit_SubGroup.EditValue = null;
                }
                thedt = null;
            }
            else
            {
                DataSet thedt = m_MainDA.FindAllMain();
                lookUpEdit_MainGroup.Properties.DataSource = thedt.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";

                // After Cancel, the first reloaded main group is selected, which in turn triggers
                // EditValueChanged to reload its sub groups.
                if (thedt.Tables["ProductMainGroup"].Rows.Count > 0)
                    lookUpEdit_MainGroup.EditValue = thedt.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                    lookUpEdit_SubGroup.EditValue = null;
                }
                thedt = null;
            }
        }

        /// <summary>
        /// A disabled sub group lookup ignores the button.
        /// </summary>
        private void simpleButton_SubGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_SubGroup.Enabled) ProductSubGroupButtonClick();
        }

        private void lookUpEdit_SubGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// A sub group list can only be opened for a main group. The main group must be selected,
        /// and it must still be found in the database by id; otherwise the method shows a message
        /// and stops.
        /// </summary>
        private void ProductSubGroupButtonClick()
        {
            if (lookUpEdit_MainGroup.EditValue == null)
            {
                XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }

            ProductMainGroupDATA smgd = m_MainDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));

            if (smgd == null)
            {
                XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }

            // The sub group list is opened for that main group only.
            ProductSubGroupList thefrom = new ProductSubGroupList(smgd, true);
            if (thefrom.ShowDialog() == DialogResult.OK)
            {
                // After OK, the sub groups of the same main group are reloaded, and the first
                // entry of the dialog's TheProductSubGroupList is selected when both lists are
                // available.
                var thedt = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = thedt;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";

                if (thedt.Count > 0 && thefrom.TheProductSubGroupList != null)
                    lookUpEdit_SubGroup.EditValue = thefrom.TheProductSubGroupList[0].ProductSubGroupId;
                else
                    lookUpEdit_SubGroup.EditValue = null;
            }
            else
            {
                // After Cancel, the first reloaded sub group is selected, or null when the group
                // has none.
                var thedt = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = thedt;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";

                if (thedt.Count > 0)
                    lookUpEdit_SubGroup.EditValue = thedt[0].ProductSubGroupId;
                else
                    lookUpEdit_SubGroup.EditValue = null;
                thedt = null;
            }
        }

        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick();
        }

        /// <summary>
        /// Lists above the products held in the chosen warehouse, narrowed to the chosen sub group,
        /// or to the main group when no sub group is chosen; the Insert methods read each row's
        /// AnbarId and ProductId. The invoice kinds that choose from invoice rows (isXY) refresh
        /// through their own lists.
        /// </summary>
        private void RefreshButtonClick()
        {
            // In XY mode this method returns at once, so F5 and the refresh button leave the top
            // grid untouched.
            if (isXY) return;
            gridView_Top.ShowLoadingPanel();
            // The table starts empty and is bound even when no warehouse is selected or the query
            // fails. In those cases the top grid is cleared instead of keeping old rows.
            DataTable products = new DataTable("Product_Anbar");
            if (lookUpEdit_Anbar.EditValue != null)
            {
                // The joins bring each warehouse stock row its product, sub group, main group and
                // unit names. Only products with a Product_Anbar row for the warehouse appear.
                string sql = " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId, dbo.Product_Anbar.ProductId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName, dbo.Product_Anbar.Exist " +
                             " FROM dbo.Product_Anbar INNER JOIN dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " +
                             " WHERE (dbo.Product_Anbar.AnbarId = @AnbarId) ";
                using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
                using (SqlCommand cmd = new SqlCommand { Connection = con })
                {
                    cmd.Parameters.AddWithValue("@AnbarId", Convert.ToInt32(lookUpEdit_Anbar.EditValue));
                    // The sub group filter takes priority over the main group filter. For
                    // warehouse 3, main group 5 and sub group 12, only "ProductSubGroupId = 12" is
                    // added. With sub group null and main group 5, "ProductMainGroupId = 5" is
                    // added. With both null, all products in warehouse 3 are listed.
                    if (lookUpEdit_SubGroup.EditValue != null)
                    {
                        sql += " AND (dbo.Product.ProductSubGroupId = @ProductSubGroupId) ";
                        cmd.Parameters.AddWithValue("@ProductSubGroupId", Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                    }
                    else if (lookUpEdit_MainGroup.EditValue != null)
                    {
                        sql += " AND (dbo.ProductSubGroup.ProductMainGroupId = @ProductMainGroupId) ";
                        cmd.Parameters.AddWithValue("@ProductMainGroupId", Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                    }
                    // The ORDER BY is appended last, after the optional filter, so it always ends
                    // the statement.
                    cmd.CommandText = sql + " ORDER BY dbo.Product.ProductName ";
                    try
                    {
                        // The adapter opens and closes the connection itself. A database error is
                        // shown as a message and the grid gets whatever the table holds.
                        new SqlDataAdapter(cmd).Fill(products);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message);
                    }
                }
            }
            // The loading panel is hidden before binding, whether or not the query succeeded.
            gridView_Top.HideLoadingPanel();
            gridControl_Top.DataSource = products;
            gridControl_Top.ForceInitialize();
            // The columns are rebuilt from the table, so the saved layout has to be restored after
            // this call.
            gridView_Top.PopulateColumns();
            gridView_Top.ViewCaption = this.Text;
            try
            {
                // The saved layout is restored first, and then the three id columns are hidden and
                // locked out of the column chooser. This order means a saved layout can never show
                // them again. Any failure in this step is shown as a message.
                if (File.Exists(SavedGridViewTopLayoutFileName))
                    gridControl_Top.MainView.RestoreLayoutFromXml(SavedGridViewTopLayoutFileName);
                foreach (string id in new[] { "Product_AnbarId", "AnbarId", "ProductId" })
                {
                    gridView_Top.Columns[id].Visible = false;
                    gridView_Top.Columns[id].OptionsColumn.AllowShowHide = false;
                }
                gridView_Top.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }


        /// <summary>
        /// Control+P opens a print preview of the down grid, and Control+F10 moves every row to it.
        /// Plain F10 inserts the current row, F4 deletes one row from the down grid, F8 deletes all
        /// rows from it, and F5 refreshes the top grid.
        /// </summary>
        private void SelectProductFromListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (ModifierKeys == Keys.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.P:
                        gridView_Down.ShowRibbonPrintPreview();
                        gridControl_Top.Select();
                        break;
                    // After bulk insert the focus goes back to the top grid, so the next key press
                    // acts on the product list again.
                    case Keys.F10:
                        InsertAllToGridDown();
                        gridControl_Top.Select();
                        break;
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    // F10 is marked handled before the insert, so the key does not also reach the
                    // focused control.
                    case Keys.F10:
                        e.Handled = true;
                        // Each invoice kind has its own insert method. For G, H, J, L, M and N,
                        // F10 inserts nothing but still moves focus and the current row.
                        switch (invoiceType)
                        {
                            case 'F':
                                InsertToDownGridF();
                                break;
                            case 'R':
                                InsertToDownGridR();
                                break;
                            case 'P':
                                InsertToDownGridP();
                                break;
                            case 'K':
                                InsertToDownGridK();
                                break;
                            case 'X':
                                InsertToDownGridX();
                                break;
                            case 'Y':
                                InsertToDownGridY();
                                break;
                            case 'Z':
                                InsertToDownGridZ();
                                break;
                            case 'Q':
                                InsertToDownGridQ();
                                break;
                            case 'I':
                                InsertToDownGridI();
                                break;
                            case 'O':
                                InsertToDownGridO();
                                break;
                            case 'G':
                            case 'H':
                            case 'J':
                            case 'L':
                            case 'M':
                            case 'N':
                                break;
                        }
                        // Focus goes back to the top grid and the focused row moves down by one.
                        // Pressing F10 repeatedly therefore inserts consecutive products.
                        gridControl_Top.Select();
                        gridView_Top.MoveNext();
                        break;
                    case Keys.F4:
                        // After a single delete, focus stays on the down grid so more rows can be
                        // removed.
                        DelFromDown();
                        gridControl_Down.Select();
                        break;
                    case Keys.F8:
                        DelAllFromDown();
                        gridControl_Top.Select();
                        break;
                    case Keys.F5:
                        // In XY mode F5 returns before touching focus.
                        if (isXY) return;

                        RefreshButtonClick();
                        gridControl_Top.Select();
                        break;
                }
            }
        }

        /// <summary>
        /// The header buttons are told apart by the integer in their Tag.
        /// </summary>
        private void splitContainerControl1_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                // Tag 0 opens the product list and then refreshes the top grid, so products edited
                // there appear at once. Errors from either step are shown as a message.
                case 0:
                    try
                    {
                        ProductsList thelist = new ProductsList(false, 'F', "ProductName", "")
                            ;
                        thelist.ShowDialog();
                        RefreshButtonClick();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message);
                    }

                    break;
                // Tag 2 restores the defaults after a Persian Yes/No confirmation. It deletes this
                // mode's saved grid and window layout files, writes 0 as the splitter position
                // (which Load reads as "use 250"), and closes the form.
                case 2:
                    if (XtraMessageBox.Show(this,
                            "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                            "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                        DialogResult.Yes)
                    {
                        try
                        {
                            // Non-XY mode removes only the shared top grid, down grid and window
                            // layout files.
                            if (!isXY)
                            {
                                File.Delete(SavedGridViewTopLayoutFileName);
                                File.Delete(SavedGridViewDownLayoutFileName);
                                File.Delete(mListLayout);
                                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(),
                                    "SelectProductFromListFormSplitterPosition", 0);
                            }
                            else
                            {
                                // In XY mode the grid layout files come in separate I, O and XY
                                // sets, matching the files FormClosed writes for each invoiceType.
                                if (invoiceType == 'I')
                                {
                                    File.Delete(SavedGridViewTopILayoutFileName);
                                    File.Delete(SavedGridViewDownILayoutFileName);
                                }
                                else if (invoiceType == 'O')
                                {
                                    File.Delete(SavedGridViewTopOLayoutFileName);
                                    File.Delete(SavedGridViewDownOLayoutFileName);
                                }
                                else
                                {
                                    File.Delete(SavedGridViewTopXYLayoutFileName);
                                    File.Delete(SavedGridViewDownXYLayoutFileName);
                                }
                                
                                
                                // The invoice lookup grid's layout and the XY window bounds are
                                // removed for every XY invoice kind.
                                File.Delete(SavedGridViewgridLookUpEdit_InvoiceFileName);
                                File.Delete(mListLayoutXY);
                                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(),
                                    "SelectProductFromListFormSplitterPositionXY", 0);
                            }

                            // The flag must be set before Close, because FormClosed checks it and
                            // skips saving. Otherwise the current layout would be written back
                            // over the files just deleted.
                            _RestoreFormClick = true;
                            Close();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }

                    break;
            }
        }

        private void splitContainerControl1_Panel1_CustomButtonClick(object sender,
            DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Tag 1 is a toggle button: checking it swaps in the "CustomHeaderButtons2" image from the
        /// form's resources, and unchecking swaps back to "CustomHeaderButtons1".
        /// </summary>
        private void splitContainerControl1_CustomButtonChecked(object sender,
            DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 1:
                    System.ComponentModel.ComponentResourceManager resources =
                        new System.ComponentModel.ComponentResourceManager(typeof(SelectProductFromListForm));
                    // BeginUpdate and EndUpdate wrap the image change so the button is repainted
                    // once.
                    e.Button.Properties.BeginUpdate();
                    e.Button.Properties.Image =
                        ((System.Drawing.Image)(resources.GetObject("splitContainerControl1.CustomHeaderButtons2")));
                    e.Button.Properties.EndUpdate();
                    break;
            }
        }

        private void splitContainerControl1_CustomButtonUnchecked(object sender,
            DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 1:
                    System.ComponentModel.ComponentResourceManager resources =
                        new System.ComponentModel.ComponentResourceManager(typeof(SelectProductFromListForm));
                    e.Button.Properties.BeginUpdate();
                    e.Button.Properties.Image =
                        ((System.Drawing.Image)(resources.GetObject("splitContainerControl1.CustomHeaderButtons1")));
                    e.Button.Properties.EndUpdate();
                    break;
            }
        }

        /// <summary>
        /// Decimal cells in the top grid get their text from FixedMyNumber, applied to the value's
        /// string form. Integer and text columns keep their default text, and calls where
        /// ListSourceRowIndex is int.MinValue are left unchanged.
        /// </summary>
        private void gridView_Top_CustomColumnDisplayText(object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue && e.Column.ColumnType == typeof(decimal))
            {
                e.DisplayText = m_CommonDA.FixedMyNumber((e.Value).ToString());
            }
        }

        /// <summary>
        /// Decimal and integer cells are drawn by hand with the vertical-direction flag, far
        /// alignment and vertically centred lines. Setting Handled stops the grid from also drawing
        /// its default text over them.
        /// </summary>
        private void gridView_Top_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(int))
            {
                StringFormat drawFormat = new StringFormat();
                drawFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                drawFormat.Alignment = StringAlignment.Far;
                drawFormat.LineAlignment = StringAlignment.Center;
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, drawFormat);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Saves the layouts unless the reset button is closing the form. In that case the defaults
        /// it just restored stay in place.
        /// </summary>
        private void SelectProductFromListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;
            try
            {
                // Non-XY mode saves both grid layouts, the window bounds, the dock layout and the
                // splitter position. Together these cover every setting Load and
                // RefreshButtonClick read back.
                if (!isXY)
                {
                    gridControl_Top.MainView.SaveLayoutToXml(SavedGridViewTopLayoutFileName);
                    gridControl_Down.MainView.SaveLayoutToXml(SavedGridViewDownLayoutFileName);
                    CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                    dockManager1.SaveLayoutToXml(mydockLayout);


                    m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(),
                        "SelectProductFromListFormSplitterPosition", splitContainerControl1.SplitterPosition);
                }
                else
                {
                    // XY mode writes the grid layouts to the I, O or XY file set picked by
                    // invoiceType, the same set the reset button deletes.
                    if (invoiceType == 'I')
                    {
                        gridControl_Top.MainView.SaveLayoutToXml(SavedGridViewTopILayoutFileName);
                        gridControl_Down.MainView.SaveLayoutToXml(SavedGridViewDownILayoutFileName);
                    } else if (invoiceType == 'O')
                    {
                        gridControl_Top.MainView.SaveLayoutToXml(SavedGridViewTopOLayoutFileName);
                        gridControl_Down.MainView.SaveLayoutToXml(SavedGridViewDownOLayoutFileName);
                    }
                    else
                    {
                        gridControl_Top.MainView.SaveLayoutToXml(SavedGridViewTopXYLayoutFileName);
                        gridControl_Down.MainView.SaveLayoutToXml(SavedGridViewDownXYLayoutFileName);
                    }
                    // The invoice lookup's own grid layout is saved only in XY mode, where that
                    // lookup is used.
                    gridLookUpEdit_Invoice.Properties.View.SaveLayoutToXml(SavedGridViewgridLookUpEdit_InvoiceFileName);
                    CreateToXML(mListLayoutXY, Location.X, Location.Y, Height, Width);
                    dockManager1.SaveLayoutToXml(mydockLayoutXY);
                    // The splitter position is saved under the host name and the XY key, so each
                    // machine keeps its own value per mode.
                    m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(),
                        "SelectProductFromListFormSplitterPositionXY", splitContainerControl1.SplitterPosition);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Same hand-drawn number cells as the top grid, for the down grid: decimal and integer
        /// cells only, with Handled suppressing the default drawing.
        /// </summary>
        private void gridView_Down_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(int))
            {
                StringFormat drawFormat = new StringFormat();
                drawFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                drawFormat.Alignment = StringAlignment.Far;
                drawFormat.LineAlignment = StringAlignment.Center;
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, drawFormat);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same FixedMyNumber display text for decimal cells in the down grid. It works on display
        /// text only, so the stored values used for totals or saving are left unchanged.
        /// </summary>
        private void gridView_Down_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue && e.Column.ColumnType == typeof(decimal))
            {
                e.DisplayText = m_CommonDA.FixedMyNumber((e.Value).ToString());
            }
        }
    }
}
