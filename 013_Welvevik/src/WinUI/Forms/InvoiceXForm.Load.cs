/*
 * Loads the invoice form and keeps the product lookup in its item grid filled and shaped. On load,
 * the form restores its window bounds and its dock, bar and grid layouts from saved files, or
 * applies a default column arrangement if no grid layout was saved. It then reads settings and
 * runs the setup steps, ending with focus on the new-item row. The two refresh methods build a SQL
 * filter from settings and kit flags and bind the resulting rows to the repository lookup editor.
 * The QueryPopUp handler reshapes that lookup's popup each time it opens.
 */
#region ================================================================ USING
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.IO;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;

#endregion
namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceXForm : MySimpleBasedSizableForm
	{
		#region User Methods
		/// <summary>
		/// Runs each time the product lookup opens. It only acts when the sender is a
		/// GridLookUpEdit and copies the main grid's row font so the popup rows match the invoice
		/// grid.
		/// </summary>
		private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, CancelEventArgs e)
		{

			var glk = sender as DevExpress.XtraEditors.GridLookUpEdit;
			if (glk is null)
			{
				return;
			}
			glk.Properties.View.Appearance.Row.Font = gridView1.Appearance.Row.Font;
			glk.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;
			// On the new-item row, the last chosen Product_AnbarId is preset as the editor value,
			// and a Backspace keystroke is queued for the focused control.
			if (gridView1.FocusedRowHandle == GridControl.NewItemRowHandle && Last_Product_AnbarId_Selected > 0)
			{
				glk.EditValue = Last_Product_AnbarId_Selected;
				System.Windows.Forms.SendKeys.Send("{BACKSPACE}");
			}
			// Columns are generated from the bound data source, and the indexers below depend on
			// fields such as Product_AnbarId, AnbarId and ProductId existing there. If no columns
			// were generated, the Count check skips all the hiding.
			glk.Properties.PopulateViewColumns();
			// The saved popup layout is restored once the columns are populated, so the column
			// hiding below always wins over whatever the saved file says.
			if (File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
			{
				glk.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
			}
			if (glk.Properties.PopupView.Columns.Count > 0)
			{
				// Each column is hidden and also locked against show/hide and filtering, so the
				// user cannot bring it back through column customization.
				glk.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
				glk.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
				glk.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
				glk.Properties.PopupView.Columns["AnbarId"].Visible = false;
				glk.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
				glk.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
				glk.Properties.PopupView.Columns["ProductId"].Visible = false;
				glk.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
				glk.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;
				// ProductFanniCode stays visible only when the kit string contains that word.
				if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
				{
					glk.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
					glk.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
					glk.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
				}
				// Supervisors see every column. Other users lose PurchasePrice without
				// ViewPhiKharid and lose Exist without ViewExist.
				if (!HomePageForm.CurrentUser_Data.SuperVisor)
				{
					if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
					{
						glk.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
						glk.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
						glk.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
					}
					if (!HomePageForm.CurrentUser_Data.ViewExist)
					{
						glk.Properties.PopupView.Columns["Exist"].Visible = false;
						glk.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
						glk.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
					}
				}
			}
		}
		/// <summary>
		/// Binds the lookup for a new invoice. GetMySetting has to run first because the filter
		/// reads myNegativeSale and the BarKharid default values it loads. For example, with
		/// negative sale off and default id 3, the filter becomes " where  (Product.IsActive=1)
		/// AND (Exist&gt;0)  AND (dbo.Product_Anbar.AnbarId =3) ".
		/// </summary>
		private void RefreshNewModeProductListInRepositoryProductId()
		{
			GetMySetting();
			string where = " where  (Product.IsActive=1)  ";

			if (!myNegativeSale)
			{
				where += " AND (Exist>0) ";
			}
			// The default restriction is applied only when the flag is set and the id is positive,
			// so an id of 0 leaves the filter open.
			if (BarKharidHasDefaultAnbar && BarKharidDefaultAnbarId > 0)
			{
				where = where + " AND (dbo.Product_Anbar.AnbarId =" + BarKharidDefaultAnbarId + ") ";
			}
			// When the kit string reports InvoiceTahvil, rows for AnbarAmaniId_InvoiceTahvil are
			// excluded.
			if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
			{
				where = where + " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
			}
			string where1 = "";

            // No invoice filter is passed in new mode, unlike the edit-mode variant.
            var pOperator = m_ProductDA.FindProductSearchInInvoiceXDTOByDapper(where, where1);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = pOperator;
            // ValueMember is Product_AnbarId, the same column the popup handler hides, so the cell
            // stores that id while it shows ProductName.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();

        }
		/// <summary>
		/// Builds the same product filter as new mode and adds a second filter that restricts the
		/// invoice items to this invoice. For example, invoiceId 57 gives " WHERE
		/// (dbo.InvoiceItem.InvoiceId = 57)".
		/// </summary>
		private void RefreshEditModeProductListInRepositoryProductId(int invoiceId)
		{
			GetMySetting();
			string where = " where  (Product.IsActive=1)  ";
			
			if (!myNegativeSale)
			{
				where += " AND (Exist>0) ";
			}
			if (BarKharidHasDefaultAnbar && BarKharidDefaultAnbarId > 0)
			{
				where = where + " AND (dbo.Product_Anbar.AnbarId =" + BarKharidDefaultAnbarId + ") ";
			}
			if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
			{
				where = where + " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
			}
			string where2 = " WHERE (dbo.InvoiceItem.InvoiceId = " + invoiceId + ")";
            var pOperator = m_ProductDA.FindProductSearchInInvoiceXDTOByDapper(where, where2);
			this.repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = pOperator;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }


		#region Helped Methods
		/// <summary>
		/// Applies the saved layouts first, then runs the setup steps, so the steps work on the
		/// final column state.
		/// </summary>
		private void InvoiceXForm_Load(object sender, EventArgs e)
		{
			int myL = 0;
			int myT = 0;
			int myH = 0;
			int myW = 0;
			this.ReadFromXML(mListLayout, out myL, out myT, out myH, out myW);
            // Saved bounds are applied only when both height and width are positive, so a missing
            // or zero entry keeps the designer size. A negative position is clamped, so a left of
            // -8 becomes 0.
            if (myH > 0 && myW > 0)
            {
                this.Left = myL < 0 ? 0 : myL;
                this.Top = myT < 0 ? 0 : myT;
                this.Height = myH;
                this.Width = myW;
            }
			if (System.IO.File.Exists(this.myDockLayout))
			{
				this.dockManager1.RestoreLayoutFromXml(this.myDockLayout);
			}
			if (System.IO.File.Exists(this.myBarLayout))
			{
				this.barManager1.RestoreLayoutFromXml(this.myBarLayout);
			}
			// A saved grid layout takes precedence. Without one, the secondary columns get
			// VisibleIndex -1, which hides them, and the core columns are ordered from ProductCode
			// at 1 through Description at 8.
			if (System.IO.File.Exists(this.SavedGridViewLayoutFileName))
			{
				this.gridControl1.MainView.RestoreLayoutFromXml(this.SavedGridViewLayoutFileName);
			}
			else
			{
				this.gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
				this.gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
				this.gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
				this.gridView1.Columns["FewInUOM"].VisibleIndex = -1;
				this.gridView1.Columns["UOMId"].VisibleIndex = -1;
				this.gridView1.Columns["SubTotalPrice"].VisibleIndex = -1;
				this.gridView1.Columns["DiscountPercent"].VisibleIndex = -1;
				this.gridView1.Columns["DiscountValue"].VisibleIndex = -1;
				this.gridView1.Columns["TotalBeforMaliatAvarez"].VisibleIndex = -1;
				this.gridView1.Columns["Maliat"].VisibleIndex = -1;
				this.gridView1.Columns["Avarez"].VisibleIndex = -1;
                this.gridView1.Columns["AnbarId"].VisibleIndex = -1;
                this.gridView1.Columns["VasetehId"].VisibleIndex = -1;
                this.gridView1.Columns["SahmVaseteh"].VisibleIndex = -1;
                this.gridView1.Columns["Porsant"].VisibleIndex = -1;
                this.gridView1.Columns["Arz"].VisibleIndex = -1;
                this.gridView1.Columns["Tool"].VisibleIndex = -1;
                this.gridView1.Columns["ProductArea"].VisibleIndex = -1;
                this.gridView1.Columns["Vazn"].VisibleIndex = -1;
                this.gridView1.Columns["FewBox"].VisibleIndex = -1;
                this.gridView1.Columns["MohlatTasviyeh"].VisibleIndex = -1;
                this.gridView1.Columns["PurchasePrice"].VisibleIndex = -1;
				this.gridView1.Columns["AvePurchasePrice"].VisibleIndex = -1;
				this.gridView1.Columns["SearchByProductSerial"].VisibleIndex = -1;
				this.gridView1.Columns["ProductSerial"].VisibleIndex = -1;
                this.gridView1.Columns["ProductOrderId"].VisibleIndex = -1;
                this.gridView1.Columns["ProductOrderItemId"].VisibleIndex = -1;
                this.gridView1.Columns["OrderNumber"].VisibleIndex = -1;
                this.gridView1.Columns["Mazad"].VisibleIndex = -1;
                this.gridView1.Columns["Kasri"].VisibleIndex = -1;
                this.gridView1.Columns["MandehOfMazadKasri"].VisibleIndex = -1;
                this.gridView1.Columns["ProductCode"].VisibleIndex = 1;
                this.gridView1.Columns["MultiSearchProductName"].VisibleIndex = 2;
                this.gridView1.Columns["Product_AnbarId"].VisibleIndex = 3;
                this.gridView1.Columns["Few"].VisibleIndex = 4;
                this.gridView1.Columns["BaseUOMName"].VisibleIndex = 5;
                this.gridView1.Columns["Price"].VisibleIndex = 6;
                this.gridView1.Columns["TotalPrice"].VisibleIndex = 7;
                this.gridView1.Columns["Description"].VisibleIndex = 8;
            }
			// These options are set after the restore, so a restored layout cannot re-enable
			// grouping or sorting.
			this.gridView1.OptionsCustomization.AllowGroup = false;
			this.gridView1.OptionsCustomization.AllowSort = false;
			this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;

			// Settings are reloaded before the grid and menu setup that follows.
			// SelectActiveRowAndColumn runs near the end because it checks the Few column's
			// visibility.
			this.GetMySetting();
			this.SetGridInvoiceForm();
            this.loadProductMenu();
            this.PrepareForm();
			this.UserPermissionInMenuItem();
			this.SelectActiveRowAndColumn();
			this.ChangeFormColor();
			// The form is made TopMost when the kit string contains "TopMost" in an ordinal
			// comparison.
			if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
			{
				this.TopMost = true;
			}
		}
		/// <summary>
		/// The machine's lowercased host name is the key for both per-PC settings. The stored id is
		/// used as an ARGB value.
		/// </summary>
		private void ChangeFormColor()
		{
			if (this.m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceXColor"))
			{
				int id = this.m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceXColor");
				this.dockPanel_TopInvoice.BackColor = System.Drawing.Color.FromArgb(id);
				// The bottom panel switches to a flat style and drops the default look-and-feel so
				// that its own BackColor is shown.
				this.panelControl_Bottom.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
				this.panelControl_Bottom.LookAndFeel.UseDefaultLookAndFeel = false;
				this.panelControl_Bottom.BackColor = System.Drawing.Color.FromArgb(id);
			}
		}
		/// <summary>
		/// Supervisors keep every menu item. Other users lose each item whose permission flag is
		/// false.
		/// </summary>
		private void UserPermissionInMenuItem()
		{
			if (!HomePageForm.CurrentUser_Data.SuperVisor)
			{
				if (!HomePageForm.CurrentUser_Data.MoienCustomer)
				{
					this.barButtonItem_MoienOfCustomer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				}
				if (!HomePageForm.CurrentUser_Data.SoftwareSetting)
				{
					this.barButtonItem_SoftwareSetting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				}
				if (!HomePageForm.CurrentUser_Data.EditProduct)
				{
					this.barButtonItem_ChangeSpecificationOfProduct.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				}
				if (!HomePageForm.CurrentUser_Data.EstelamPriceF)
				{
					// Each price-inquiry item is both hidden and disabled, so its shortcut cannot
					// trigger it either.
					this.barButtonItem_EstelamPriceF.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					this.barButtonItem_EstelamPriceF.Enabled = false;
				}
				if (!HomePageForm.CurrentUser_Data.EstelamPriceK)
				{
					this.barButtonItem_EstelamPriceK.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					this.barButtonItem_EstelamPriceK.Enabled = false;
				}
				if (!HomePageForm.CurrentUser_Data.EstelamPriceFCustomer)
				{
					this.barButtonItem_EstelamPriceFCustomer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					this.barButtonItem_EstelamPriceFCustomer.Enabled = false;
				}
				if (!HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
				{
					this.barButtonItem_EstelamPriceKCustomer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					this.barButtonItem_EstelamPriceKCustomer.Enabled = false;
				}
				// The parent submenu is removed only when all four inquiry permissions are
				// missing, because an empty submenu would otherwise remain.
				if (!HomePageForm.CurrentUser_Data.EstelamPriceF && !HomePageForm.CurrentUser_Data.EstelamPriceK && !HomePageForm.CurrentUser_Data.EstelamPriceFCustomer && !HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
				{
					this.barSubItem_EstelamPrice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					this.barSubItem_EstelamPrice.Enabled = false;
				}
			}
		}
		/// <summary>
		/// Puts keyboard focus on a sensible cell after load. It starts on the new-item row and
		/// opens an editor there.
		/// </summary>
		private void SelectActiveRowAndColumn()
		{
			DevExpress.XtraGrid.Views.Grid.GridView view = this.gridView1;
			view.RefreshData();
			view.GridControl.Focus();
			view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
			view.SelectRow(view.FocusedRowHandle);
			if (!FewOneAtInvoice)
			{
				// The grid's data source is read as a sequence of InvoiceXItemGrid_DapperDATA rows
				// to test whether the invoice already has items.
				if ((view.GridControl.DataSource as IEnumerable<InvoiceXItemGrid_DapperDATA>).ToList().Count > 0)
				{
					if (view.Columns["Few"].Visible)
					{
						// MovePrev steps from the new-item row to the last existing item, and
						// focus lands on its Few cell so the quantity can be edited right away.
						view.MovePrev();
						view.FocusedColumn = view.Columns["Few"];
					}
					else
					{
						view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
						if (view.VisibleColumns.Count > 0)
						{
							view.FocusedColumn = view.VisibleColumns[0];
						}
					}
				}
				else
				{
					view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
					if (view.VisibleColumns.Count > 0)
					{
						view.FocusedColumn = view.VisibleColumns[0];
					}
				}
			}
			else
			{
				// When FewOneAtInvoice is set, focus stays on the new-item row in the first
				// visible column. The check on Count guards against a grid with no visible
				// columns.
				if (view.VisibleColumns.Count > 0)
				{
					view.FocusedColumn = view.VisibleColumns[0];
				}
			}
			// Hiding and then showing the editor reopens it in whichever cell was focused last.
			view.HideEditor();
			view.ShowEditor();
		}

        #endregion
		#endregion
	}
}
