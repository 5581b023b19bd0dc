/*
 * Prepares the invoice form's menus, side panels and caller-ID input, and saves its layouts when
 * it closes. Menu items are hidden and disabled in two places: by the program's tag code and by
 * the current user's permission flags. Per-machine settings are read through m_MyPcDefaultDA,
 * keyed by the trimmed, lower-cased host name. Shared settings come from m_SoftwareSettingDA.
 * Caller ID uses one of two sources: a serial port polled by timer_CallerId, or a native CIDR
 * library that calls back into CIDR_Event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraRichEdit;
using DevExpress.SyvoRia;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Newtonsoft.Json;

namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceR2Form : MySimpleBasedSizableForm
	{
		/// <summary>
		/// Focuses the grid's new-item row and then chooses a start cell. Unless FewOneAtInvoice is
		/// set, a grid that already has rows and a visible Few column sends focus one row back to
		/// that row's Few cell. Every other case lands on the first visible column. The DataSource
		/// must be an IEnumerable&lt;InvoiceRItemGrid_DapperDATA&gt;; with any other source, the
		/// as-cast gives null and ToList throws.
		/// </summary>
		private void SelectActiveRowAndColumn()
		{
			GridView gridView = this.gridView1;
			gridView.GridControl.Focus();
			gridView.FocusedRowHandle = GridControl.NewItemRowHandle;
			gridView.SelectRow(gridView.FocusedRowHandle);
			if (!this.FewOneAtInvoice)
			{
				if ((gridView.GridControl.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList().Count > 0)
				{
					if (gridView.Columns["Few"].Visible)
					{
						// Steps back from the new-item row so the quantity of an existing row can
						// be edited straight away.
						gridView.MovePrev();
						gridView.FocusedColumn = gridView.Columns["Few"];
					}
					else
					{
						gridView.FocusedRowHandle = GridControl.NewItemRowHandle;
						if (gridView.VisibleColumns.Count > 0)
						{
							gridView.FocusedColumn = gridView.VisibleColumns[0];
						}
					}
				}
				else
				{
					gridView.FocusedRowHandle = GridControl.NewItemRowHandle;
					if (gridView.VisibleColumns.Count > 0)
					{
						gridView.FocusedColumn = gridView.VisibleColumns[0];
					}
				}
			}
			else if (gridView.VisibleColumns.Count > 0)
			{
				gridView.FocusedColumn = gridView.VisibleColumns[0];
			}
			// Closing and reopening the editor opens it on the row and column just chosen, not on
			// the previously edited cell.
			gridView.HideEditor();
			gridView.ShowEditor();
		}

		/// <summary>
		/// Supervisors return at once and keep every item. For other users, each item whose
		/// permission flag is false is hidden. The four price-inquiry items are also disabled, so
		/// they cannot be invoked while hidden.
		/// </summary>
		private void UserPermissionInMenuItem()
		{
			if (HomePageForm.CurrentUser_Data.SuperVisor)
			{
				return;
			}
			if (!HomePageForm.CurrentUser_Data.MoienCustomer)
			{
				barButtonItem_MoienOfCustomer.Visibility = BarItemVisibility.Never;
			}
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
			if (!HomePageForm.CurrentUser_Data.EstelamPriceFCustomer)
			{
				barButtonItem_EstelamPriceFCustomer.Visibility = BarItemVisibility.Never;
				barButtonItem_EstelamPriceFCustomer.Enabled = false;
			}
			if (!HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
			{
				barButtonItem_EstelamPriceKCustomer.Visibility = BarItemVisibility.Never;
				barButtonItem_EstelamPriceKCustomer.Enabled = false;
			}
			// The price-inquiry submenu is removed only when all four flags are false. For
			// example, if only EstelamPriceK is granted, the submenu stays with that one entry.
			if (!HomePageForm.CurrentUser_Data.EstelamPriceF && !HomePageForm.CurrentUser_Data.EstelamPriceK && !HomePageForm.CurrentUser_Data.EstelamPriceFCustomer && !HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
			{
				barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
				barSubItem_EstelamPrice.Enabled = false;
			}
		}

		/// <summary>
		/// The caller-ID panel starts hidden. The rest runs only when the kit string contains
		/// "CallerId" and this machine's UseCallerId flag is set. UsePosCallerIdDLL then selects
		/// the source: a serial port built from stored indexes, or a callback registered with the
		/// CIDR library.
		/// </summary>
		private void checkCallerId()
		{
			TextEdit textEdit = this.textEdit_CustomerCallerId;
			this.panelControl_CallerId.Visible = false;
			string tagCode = HomePageForm.TAG_CODE;
			// Tag codes 22, 23 and 29 always get caller ID in the kit. The IndexOf check stops
			// "#CallerId" from being appended again on later calls.
			if (tagCode == "22" || tagCode == "23" || tagCode == "29")
			{
				if (SplashForm._Kit.IndexOf("CallerId") < 0)
				{
					SplashForm._Kit += "#CallerId";
				}
			}
			// Matching is by substring, so "CallerId" anywhere in _Kit counts as enabled.
			if (SplashForm._Kit.IndexOf("CallerId") < 0 || !this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseCallerId"))
			{
				return;
			}
			textEdit.EditValue = "";
			if (!this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UsePosCallerIdDLL"))
			{
				// The stored value is an index into a list of standard rates, not a rate. For
				// example, a stored 5 gives 9600 baud. Any value outside 0–12 falls back to
				// 115200.
				switch (this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdBaudRate"))
				{
				case 0:
					this.myBaudrate = 110;
					break;
				case 1:
					this.myBaudrate = 300;
					break;
				case 2:
					this.myBaudrate = 1200;
					break;
				case 3:
					this.myBaudrate = 2400;
					break;
				case 4:
					this.myBaudrate = 4800;
					break;
				case 5:
					this.myBaudrate = 9600;
					break;
				case 6:
					this.myBaudrate = 19200;
					break;
				case 7:
					this.myBaudrate = 38400;
					break;
				case 8:
					this.myBaudrate = 57600;
					break;
				case 9:
					this.myBaudrate = 115200;
					break;
				case 10:
					this.myBaudrate = 230400;
					break;
				case 11:
					this.myBaudrate = 460800;
					break;
				case 12:
					this.myBaudrate = 921600;
					break;
				default:
					this.myBaudrate = 115200;
					break;
				}
				// Index order here is Even, Mark, None, Odd, Space. This differs from the Parity
				// enum's own order, so a stored 2 means None. Unknown indexes also give None.
				switch (this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdParity"))
				{
				case 0:
					this.myParity = System.IO.Ports.Parity.Even;
					break;
				case 1:
					this.myParity = System.IO.Ports.Parity.Mark;
					break;
				case 2:
					this.myParity = System.IO.Ports.Parity.None;
					break;
				case 3:
					this.myParity = System.IO.Ports.Parity.Odd;
					break;
				case 4:
					this.myParity = System.IO.Ports.Parity.Space;
					break;
				default:
					this.myParity = System.IO.Ports.Parity.None;
					break;
				}
				// Indexes 0–3 map to 5–8 data bits, and anything else to 8.
				switch (this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdDatabits"))
				{
				case 0:
					this.myDatabits = 5;
					break;
				case 1:
					this.myDatabits = 6;
					break;
				case 2:
					this.myDatabits = 7;
					break;
				case 3:
					this.myDatabits = 8;
					break;
				default:
					this.myDatabits = 8;
					break;
				}
				// Indexes 0–2 map to One, OnePointFive and Two stop bits, and unknown values to
				// One.
				switch (this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdStopbits"))
				{
				case 0:
					this.myStopbits = System.IO.Ports.StopBits.One;
					break;
				case 1:
					this.myStopbits = System.IO.Ports.StopBits.OnePointFive;
					break;
				case 2:
					this.myStopbits = System.IO.Ports.StopBits.Two;
					break;
				default:
					this.myStopbits = System.IO.Ports.StopBits.One;
					break;
				}
				try
				{
					this.myPortName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "CallerIdPortName");
					// If the port name is blank, no port is created and the timer is not started.
					if (this.myPortName.Trim() != "")
					{
						this.serialPort1 = new System.IO.Ports.SerialPort(this.myPortName, this.myBaudrate, this.myParity, this.myDatabits, this.myStopbits);
						if (!this.serialPort1.IsOpen)
						{
							this.serialPort1.Open();
						}
						// The timer starts and IsTimer is set only after Open succeeds. If Open
						// throws, the catch shows the message and polling never starts.
						this.timer_CallerId.Start();
						this.IsTimer = true;
					}
				}
				catch (UnauthorizedAccessException ex)
				{
					// SerialPort.Open raises this when the port is denied, for example when
					// another process already holds it. Here the message box is owned by the form,
					// while the general catch below shows an unowned box.
					XtraMessageBox.Show(this, ex.Message);
				}
				catch (Exception ex2)
				{
					XtraMessageBox.Show(ex2.Message);
				}
			}
			else
			{
				// If the library cannot report its info, the form shows a message and closes
				// itself, and no callback is registered.
				if (!CIDR.CIDR_GetInfo(out string port, out int baudrate))
				{
					XtraMessageBox.Show(this, "Failed to load POS_CIDR.DLL!");
					this.Close();
					return;
				}
				// The delegate is kept in the callback_pin field so the garbage collector keeps it
				// alive while the native library may still call CIDR_Event.
				callback_pin = new CIDR.Callback(this.CIDR_Event);
				GC.KeepAlive(callback_pin);
				CIDR.CIDR_RegisterEvent(callback_pin, 5);
			}
		}

		/// <summary>
		/// Builds the product-menu dock panel from this machine's settings, then styles and fills
		/// the category tabs. The dock manager is force-initialized first so panel visibility can
		/// be set. When UseMenuInRestInvoice is off, the panel is hidden and nothing else runs.
		/// Font and tab building sit in one try with an empty catch, so a failure leaves the menu
		/// partly built without any message. With no matching categories, TabPages[0] throws and
		/// the catch absorbs it.
		/// </summary>
		private void loadProductMenu()
		{
			this.dockManager1.ForceInitialize();
			if (!this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice"))
			{
				this.dockPanel_ProductMenu.Visibility = DockVisibility.Hidden;
				return;
			}
			// Any stored value other than "AutoHide", including an empty one, shows the panel.
			switch (this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility"))
			{
			case "Visible":
				this.dockPanel_ProductMenu.Visibility = DockVisibility.Visible;
				break;
			case "AutoHide":
				this.dockPanel_ProductMenu.Visibility = DockVisibility.AutoHide;
				break;
			default:
				this.dockPanel_ProductMenu.Visibility = DockVisibility.Visible;
				break;
			}
			int splitterPosition = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceRForm_productMenu_SplitterPosition");
			// Zero or negative stored positions keep the designer's splitter position.
			if (splitterPosition > 0)
			{
				this.splitContainerControl_ProductMenu.SplitterPosition = splitterPosition;
			}
			try
			{
				int categoryFontSize = this.m_SoftwareSettingDA.GetIdByName("FontSizeCategory");
				string categoryFontName = this.m_SoftwareSettingDA.GetStringByName("FontNameCategory");
				string categoryFontStyle = this.m_SoftwareSettingDA.GetStringByName("FontStyleCategory");
				// A blank font name replaces name, style and size together, so a stored size is
				// ignored when no name is set.
				if (categoryFontName.ToString().Trim() == "")
				{
					categoryFontName = "Tahoma";
					categoryFontStyle = "Bold";
					categoryFontSize = 12;
				}
				// This also catches a named font saved with a size of zero or less.
				if (categoryFontSize <= 0)
					categoryFontSize = 12;
				FontStyle fontStyle = FontStyle.Regular;
				// Style words are matched by substring in this order. "bold" sets Bold; "regular"
				// then resets to plain, which drops Bold; italic, strikeout and underline are
				// added as flags. For example, "Bold, Italic" gives Bold|Italic, while "Bold
				// Regular" gives Regular.
				if (categoryFontStyle.ToLower().IndexOf("bold") >= 0)
				{
					fontStyle = FontStyle.Bold;
				}
				if (categoryFontStyle.ToLower().IndexOf("regular") >= 0)
				{
					fontStyle = FontStyle.Regular;
				}
				if (categoryFontStyle.ToLower().IndexOf("italic") >= 0)
				{
					fontStyle |= FontStyle.Italic;
				}
				if (categoryFontStyle.ToLower().IndexOf("strikeout") >= 0)
				{
					fontStyle |= FontStyle.Strikeout;
				}
				if (categoryFontStyle.ToLower().IndexOf("underline") >= 0)
				{
					fontStyle |= FontStyle.Underline;
				}
				Font font = new Font(categoryFontName, categoryFontSize, fontStyle);
				XtraTabControl xtraTabControl = this.xtraTabControl_Category;
				xtraTabControl.AppearancePage.Header.Font = font;
				// The second tab strip's header font repeats the same defaults and parsing, using
				// its own three settings.
				int sarbargFontSize = this.m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
				string sarbargFontName = this.m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
				string sarbargFontStyle = this.m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");
				if (sarbargFontName.ToString().Trim() == "")
				{
					sarbargFontName = "Tahoma";
					sarbargFontStyle = "Bold";
					sarbargFontSize = 12;
				}
				if (sarbargFontSize <= 0)
					sarbargFontSize = 12;
				// Reset so flags from the category style do not carry over.
				fontStyle = FontStyle.Regular;
				if (sarbargFontStyle.ToLower().IndexOf("bold") >= 0)
				{
					fontStyle = FontStyle.Bold;
				}
				if (sarbargFontStyle.ToLower().IndexOf("regular") >= 0)
				{
					fontStyle = FontStyle.Regular;
				}
				if (sarbargFontStyle.ToLower().IndexOf("italic") >= 0)
				{
					fontStyle |= FontStyle.Italic;
				}
				if (sarbargFontStyle.ToLower().IndexOf("strikeout") >= 0)
				{
					fontStyle |= FontStyle.Strikeout;
				}
				if (sarbargFontStyle.ToLower().IndexOf("underline") >= 0)
				{
					fontStyle |= FontStyle.Underline;
				}
				font = new Font(sarbargFontName, sarbargFontSize, fontStyle);
				XtraTabControl xtraTabControl2 = this.xtraTabControl_Sarbarg;
				xtraTabControl2.AppearancePage.Header.Font = font;
				PPC_ProductMenuCategoryDA productMenuCategoryDA = new PPC_ProductMenuCategoryDA();
				// Single quotes in the host name are doubled so it stays one SQL string literal.
				// Only active categories for this machine are returned, ordered by CategoryOrder.
				IList<PPC_ProductMenuCategoryDTO> categories = productMenuCategoryDA.FindPcCategoryDTOByDapper(" Where (dbo.PPC_ProductMenuCategory.IsActive=1) AND  ( dbo.PcCategory.PcName ='" + Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') Order By dbo.PPC_ProductMenuCategory.CategoryOrder ");
				this.xtraTabControl_Category.TabPages.Clear();
				for (int i = 0; i < categories.Count; i++)
				{
					XtraTabPage xtraTabPage = new XtraTabPage();
					xtraTabPage.Text = categories[i].CategoryName;
					// The tab's Name holds the category id as text, and Text shows the category
					// name.
					xtraTabPage.Name = categories[i].PPC_ProductMenuCategoryId.ToString();
					xtraTabPage.AutoScroll = true;
					this.xtraTabControl_Category.TabPages.Add(xtraTabPage);
				}
				this.xtraTabControl_Category.SelectedTabPage = this.xtraTabControl_Category.TabPages[0];
				// With exactly one category, the tab strip is hidden because there is nothing to
				// switch between.
				if (this.xtraTabControl_Category.TabPages.Count == 1)
				{
					this.xtraTabControl_Category.Visible = false;
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Hides and disables menu items according to the tag code. Codes 10, 11, 20 and 21 lose
		/// the most. Codes 12 and 22 keep price inquiry, barcode printing and the restore submenu
		/// but lose its entries. Codes 23 and 29 lose only the list barcode print, and other codes
		/// lose nothing here. Then the user lookup, balance display, edit lock, gift text and
		/// enabled state are set from settings and form state.
		/// </summary>
		private void PrepareForm()
		{
			switch (HomePageForm.TAG_CODE)
			{
			case "10":
			case "11":
			case "20":
			case "21":
				barButtonItem_PreInvoiceToInvoice.Visibility = BarItemVisibility.Never;
				barButtonItem_PreInvoiceToInvoice.Enabled = false;
				barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
				barSubItem_EstelamPrice.Enabled = false;
				barButtonItem_EstelamPriceF.Visibility = BarItemVisibility.Never;
				barButtonItem_EstelamPriceF.Enabled = false;
				barButtonItem_EstelamPriceK.Visibility = BarItemVisibility.Never;
				barButtonItem_EstelamPriceK.Enabled = false;
				barButtonItem_EstelamPriceFCustomer.Visibility = BarItemVisibility.Never;
				barButtonItem_EstelamPriceFCustomer.Enabled = false;
				barButtonItem_EstelamPriceKCustomer.Visibility = BarItemVisibility.Never;
				barButtonItem_EstelamPriceKCustomer.Enabled = false;
				barButtonItem_PrintBarcode.Visibility = BarItemVisibility.Never;
				barButtonItem_PrintBarcode.Enabled = false;
				barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
				barButtonItem_PrintBarcodeListi.Enabled = false;
				barButtonItem_DefineInOtherAnbar.Visibility = BarItemVisibility.Never;
				barButtonItem_DefineInOtherAnbar.Enabled = false;
				barSubItem_RestoreFrom.Visibility = BarItemVisibility.Never;
				barSubItem_RestoreFrom.Enabled = false;
				barHeaderItem_FromInvoice.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromInvoiceF.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromInvoiceF.Enabled = false;
				barButtonItem_RestoreFromInvoiceY.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromInvoiceY.Enabled = false;
				barButtonItem_RestoreFromInvoiceK.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromInvoiceK.Enabled = false;
				barButtonItem_RestoreFromInvoiceX.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromInvoiceX.Enabled = false;
				barButtonItem_RestoreFromInvoiceZ.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromInvoiceZ.Enabled = false;
				barButtonItem_RestoreFromInvoiceQ.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromInvoiceQ.Enabled = false;
				barHeaderItem_RestoreFromFile.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromExcellFile.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromExcellFile.Enabled = false;
				barHeaderItem_Memory.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromMemory.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromMemory.Enabled = false;
				barButtonItem_GetProductCodeFromTextFile.Visibility = BarItemVisibility.Never;
				barButtonItem_GetProductCodeFromTextFile.Enabled = false;
				break;
			case "12":
			case "22":
				barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
				barButtonItem_PrintBarcodeListi.Enabled = false;
				barButtonItem_DefineInOtherAnbar.Visibility = BarItemVisibility.Never;
				barButtonItem_DefineInOtherAnbar.Enabled = false;
				barHeaderItem_FromInvoice.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromInvoiceF.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromInvoiceF.Enabled = false;
				barButtonItem_RestoreFromInvoiceY.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromInvoiceY.Enabled = false;
				barButtonItem_RestoreFromInvoiceK.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromInvoiceK.Enabled = false;
				barButtonItem_RestoreFromInvoiceX.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromInvoiceX.Enabled = false;
				barButtonItem_RestoreFromInvoiceZ.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromInvoiceZ.Enabled = false;
				barButtonItem_RestoreFromInvoiceQ.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromInvoiceQ.Enabled = false;
				barHeaderItem_RestoreFromFile.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromExcellFile.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromExcellFile.Enabled = false;
				barHeaderItem_Memory.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromMemory.Visibility = BarItemVisibility.Never;
				barButtonItem_RestoreFromMemory.Enabled = false;
				barButtonItem_GetProductCodeFromTextFile.Visibility = BarItemVisibility.Never;
				barButtonItem_GetProductCodeFromTextFile.Enabled = false;
				break;
			case "23":
			case "29":
				barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
				barButtonItem_PrintBarcodeListi.Enabled = false;
				break;
			}
			this.SelectUserInInvoice = this.m_SoftwareSettingDA.GetBoolByName("SelectUserInInvoice");
			if (this.SelectUserInInvoice)
			{
				// Only active users not marked hidden are listed, and the current user is
				// preselected.
				DataSet dataSet = this.m_UserDA.FindAllUser(" Where ( IsActive = 1 ) AND  (ISNULL(Hidden, 0) = 0)  ");
				this.lookUpEdit_User.Properties.DataSource = dataSet.Tables["Users"];
				this.lookUpEdit_User.Properties.DisplayMember = "UserName";
				this.lookUpEdit_User.Properties.ValueMember = "UserId";
				this.lookUpEdit_User.EditValue = HomePageForm.CurrentUser_Data.UserId;
			}
			else
			{
				this.lookUpEdit_User.Visible = false;
			}
			// The customer balance and its labels stay visible only for users with that flag, or
			// for supervisors.
			if (!HomePageForm.CurrentUser_Data.CustomerMandehInInvoice && !HomePageForm.CurrentUser_Data.SuperVisor)
			{
				this.textEdit_CustomerMandeh.Visible = false;
				this.labelControl_CustomerMandeh.Visible = false;
				this.labelControl_CustomerMandehTashkhis.Visible = false;
			}
			// When only the customer name is being edited, the header fields are locked: the group
			// is disabled and the texts are made read-only.
			if (this.editInvoiceCustomerName)
			{
				this.groupControl_Invoice.Enabled = false;
				this.textEdit_InvoiceNumber.ReadOnly = true;
				this.dateEdit_InvoiceDate.ReadOnly = true;
				this.textEdit_InvoiceDescription.ReadOnly = true;
				this.lookUpEdit_User.Enabled = false;
			}
			this._EshantionText = this.m_SoftwareSettingDA.GetStringByName("EshantionText");
			// An empty setting falls back to a built-in default text.
			if (this._EshantionText == "")
			{
				this._EshantionText = "اشانتیون";
			}
			// The converter from pre-invoice to invoice is offered only when the form is in new
			// mode.
			if (!this.NewMode)
			{
				this.barButtonItem_PreInvoiceToInvoice.Visibility = BarItemVisibility.Never;
				this.barButtonItem_PreInvoiceToInvoice.Enabled = false;
			}
			// Until a customer is chosen, the item grid, date and description are disabled.
			if (this.lookUpEdit_Customer.EditValue == null)
			{
				this.gridControl1.Enabled = false;
				this.dateEdit_InvoiceDate.Enabled = false;
				this.textEdit_InvoiceDescription.Enabled = false;
			}
		}

		private void InvoiceR2Form_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The static page-painting handler added at print is taken off, so the closed form
			// is released and later reports do not draw its caption.
			Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
			// Layouts are not saved when the close comes from the restore action. Otherwise the
			// form saves its grid layout, its position and size, its dock layout and the product
			// popup grid layout. An exception shows its message and skips any saves after it.
			if (!this._RestoreFormClick)
			{
				try
				{
					this.gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
					this.CreateToXML(this.mListLayout, this.Location.X, this.Location.Y, this.Height, this.Width);
					this.dockManager1.SaveLayoutToXml(this.myDockLayout);
					this.gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(this.SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
				}
				catch (Exception ex)
				{
					XtraMessageBox.Show(this, ex.Message);
				}
			}
		}

		/// <summary>
		/// Columns are rebuilt from the data source on each popup, so the id is hidden and widths
		/// are reset every time.
		/// </summary>
		private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
		{
			LookUpEdit lookUpEdit = sender as LookUpEdit;
			if (lookUpEdit == null)
			{
				return;
			}
			lookUpEdit.Properties.PopulateColumns();
			if (lookUpEdit.Properties.Columns.Count <= 0)
			{
				return;
			}
			lookUpEdit.Properties.Columns["CustomerId"].Visible = false;
			lookUpEdit.Properties.Columns["CustomerCode"].Width = 50;
			lookUpEdit.Properties.Columns["CustomerName"].Width = 150;
		}

		/// <summary>
		/// Same per-popup rebuild as the customer lookup, hiding the id and giving the name column
		/// a Persian caption.
		/// </summary>
		private void lookUpEdit_User_QueryPopUp(object sender, CancelEventArgs e)
		{
			LookUpEdit lookUpEdit = sender as LookUpEdit;
			if (lookUpEdit != null)
			{
				lookUpEdit.Properties.PopulateColumns();
				if (lookUpEdit.Properties.Columns.Count > 0)
				{
					lookUpEdit.Properties.Columns["UserId"].Visible = false;
					lookUpEdit.Properties.Columns["UserName"].Caption = "نام کاربر";
				}
			}
		}
	}
}
