/*
 * Event handlers for a scale settings control that save each option as soon as the user changes
 * it. Global options go through m_SoftwareSettingDA. Options for this machine go through
 * m_MyPcDefaultDA, keyed by the trimmed, lower-cased host name. Two buttons pick a starting
 * warehouse, open a product picker for it and store the chosen row's Product_AnbarId under a named
 * setting; a third button resets both to 0. Serial scale options fill the port lists from
 * SerialPort.GetPortNames and derive a baud rate from the selected scale type index.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System;

#nullable disable
namespace Welvevik.WinUI.Forms.UsControl;

public partial class Scale_USControl : myBaseUserControl
{
    /// <summary>
    /// Picks the warehouse id for the picker in this order. First, the user's ForiDefaultAnbarId if
    /// it is above 0, falling back to the first FindDTOByDapper("") row when that id has no record.
    /// Next, when ForiHasDefaultAnbar is set, the ForiDefaultAnbarId setting, with the same
    /// fallback. Otherwise the first warehouse. If that setting is 0 or less, num stays 0. Each
    /// fallback indexes [0], so at least one warehouse must exist.
    /// </summary>
    private void simpleButton_RADINWazniProduct_AnbarIdMotefareghe_Click(object sender, EventArgs e)
	{
		int num = 0;
		_ = new AnbarDATA();
		if (HomePageForm.CurrentUser_Data.ForiDefaultAnbarId > 0)
		{
			AnbarDATA anbarDATA = m_AnbarDA.GetByIdByDapper(HomePageForm.CurrentUser_Data.ForiDefaultAnbarId);
			num = ((anbarDATA != null) ? HomePageForm.CurrentUser_Data.ForiDefaultAnbarId : m_AnbarDA.FindDTOByDapper("")[0].AnbarId);
		}
		else if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar"))
		{
			int idByName = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
			if (idByName > 0)
			{
				AnbarDATA anbarDATA2 = m_AnbarDA.GetByIdByDapper(idByName);
				num = ((anbarDATA2 != null) ? idByName : m_AnbarDA.FindDTOByDapper("")[0].AnbarId);
			}
		}
		else
		{
			num = m_AnbarDA.FindDTOByDapper("")[0].AnbarId;
		}
		using ProductsList productsList = new ProductsList(OpenForSelect: true, 'F', num, "ProductName");
		// Only an OK result changes anything; Cancel leaves the text box and the stored setting as
		// they were.
		if (((System.Windows.Forms.Form)productsList).ShowDialog() == System.Windows.Forms.DialogResult.OK)
		{
			if (productsList.myProductAnbar_DataList == null || productsList.myProductAnbar_DataList.Count == 0)
			{
				XtraMessageBox.Show((System.Windows.Forms.IWin32Window)this, "لیست کالا خالی است");
				return;
			}
			// Only the first selected row is used, even if several are returned.
			Product_AnbarDATA product_AnbarDATA = productsList.myProductAnbar_DataList[0];
			int product_AnbarId = product_AnbarDATA.Product_AnbarId;
			((BaseEdit)textEdit_RADINWazniProduct_AnbarIdMotefareghe).EditValue = product_AnbarDATA.TheProduct.ProductName;
			m_SoftwareSettingDA.UpdateId("RADINWazniProduct_AnbarIdMotefareghe", product_AnbarId);
		}
	}

	/// <summary>
	/// Same warehouse choice and picker flow as the handler above, but the result goes to the
	/// RADINTedadiProduct_AnbarIdMotefareghe field and setting.
	/// </summary>
	private void simpleButton_RADINTedadiProduct_AnbarIdMotefareghe_Click(object sender, EventArgs e)
	{
		int num = 0;
		_ = new AnbarDATA();
		if (HomePageForm.CurrentUser_Data.ForiDefaultAnbarId > 0)
		{
			AnbarDATA anbarDATA = m_AnbarDA.GetByIdByDapper(HomePageForm.CurrentUser_Data.ForiDefaultAnbarId);
			num = ((anbarDATA != null) ? HomePageForm.CurrentUser_Data.ForiDefaultAnbarId : m_AnbarDA.FindDTOByDapper("")[0].AnbarId);
		}
		else if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar"))
		{
			int idByName = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
			if (idByName > 0)
			{
				AnbarDATA anbarDATA2 = m_AnbarDA.GetByIdByDapper(idByName);
				num = ((anbarDATA2 != null) ? idByName : m_AnbarDA.FindDTOByDapper("")[0].AnbarId);
			}
		}
		else
		{
			num = m_AnbarDA.FindDTOByDapper("")[0].AnbarId;
		}
		using ProductsList productsList = new ProductsList(OpenForSelect: true, 'F', num, "ProductName");
		if (((System.Windows.Forms.Form)productsList).ShowDialog() == System.Windows.Forms.DialogResult.OK)
		{
			if (productsList.myProductAnbar_DataList == null || productsList.myProductAnbar_DataList.Count == 0)
			{
				XtraMessageBox.Show((System.Windows.Forms.IWin32Window)this, "لیست کالا خالی است");
				return;
			}
			Product_AnbarDATA product_AnbarDATA = productsList.myProductAnbar_DataList[0];
			int product_AnbarId = product_AnbarDATA.Product_AnbarId;
			((BaseEdit)textEdit_RADINTedadiProduct_AnbarIdMotefareghe).EditValue = product_AnbarDATA.TheProduct.ProductName;
			m_SoftwareSettingDA.UpdateId("RADINTedadiProduct_AnbarIdMotefareghe", product_AnbarId);
		}
	}

	/// <summary>
	/// After Yes, both product fields are blanked and both settings are written as 0, the same
	/// value they hold before any product is picked.
	/// </summary>
	private void simpleButton_DeleteRADINProductMotefareghe_Click(object sender, EventArgs e)
	{
		if (XtraMessageBox.Show((System.Windows.Forms.IWin32Window)this, "آیا از حذف مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
		{
			((BaseEdit)textEdit_RADINWazniProduct_AnbarIdMotefareghe).EditValue = "";
			((BaseEdit)textEdit_RADINTedadiProduct_AnbarIdMotefareghe).EditValue = "";
			m_SoftwareSettingDA.UpdateId("RADINWazniProduct_AnbarIdMotefareghe", 0);
			m_SoftwareSettingDA.UpdateId("RADINTedadiProduct_AnbarIdMotefareghe", 0);
		}
	}

	private void checkEdit_RadinScaleMotefareghePriceZarbdar10_CheckedChanged(object sender, EventArgs e)
	{
		// Saved on every change of Checked, with no separate save step.
		m_SoftwareSettingDA.UpdateBool("RadinScaleMotefareghePriceZarbdar10", checkEdit_RadinScaleMotefareghePriceZarbdar10.Checked);
	}

	private void checkEdit_UseRFIDRadinMKII_CheckedChanged(object sender, EventArgs e)
	{
		m_SoftwareSettingDA.UpdateBool("UseRFIDRadinMKII", checkEdit_UseRFIDRadinMKII.Checked);
	}

	private void checkEdit_UseDibaService_CheckedChanged(object sender, EventArgs e)
	{
		m_SoftwareSettingDA.UpdateBool("UseDibaService", checkEdit_UseDibaService.Checked);
		((System.Windows.Forms.Control)checkEdit_ActiveRepeatEndBarcodeOfDibaService).Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfDIBAL.Checked && checkEdit_UseDibaService.Checked;
		// Reads the saved DIBALSQLinstance setting, not the text box. With "SERVER2008" saved and
		// the service turned on, the box shows the other instance name; turning the service off
		// reverses this. Only the text box changes here; this method writes no instance setting.
		string sqlInstance = m_SoftwareSettingDA.GetStringByName("DIBALSQLinstance");
		if (sqlInstance == "SERVER2008")
		{
			if (checkEdit_UseDibaService.Checked)
			{
				((BaseEdit)textEdit_SQLinstance).EditValue = "SERVERWELVEVIK";
			}
		}
		else if (sqlInstance == "SERVERWELVEVIK" && !checkEdit_UseDibaService.Checked)
		{
			((BaseEdit)textEdit_SQLinstance).EditValue = "SERVER2008";
		}
		// The tooltip is rebuilt because the default indexes below depend on this checkbox.
		SetupSuperTooltip(simpleButton_DefaultDibalIndex);
	}

	private void simpleButton_DefaultDibalIndex_Click(object sender, EventArgs e)
	{
		// Defaults for cutting the receipt number and scale number out of a barcode. In both sets
		// the scale number starts right after the receipt number: 13+5 = 18 with the service, 12+4
		// = 16 without it.
		if (checkEdit_UseDibaService.Checked)
		{
			((BaseEdit)spinEdit_DIBALRecieptNOStartIndex).EditValue = 13;
			((BaseEdit)spinEdit_DIBALRecieptNOLength).EditValue = 5;
			((BaseEdit)spinEdit_DIBALScaleNOStartIndex).EditValue = 18;
			((BaseEdit)spinEdit_DIBALScaleNOLength).EditValue = 2;
		}
		else
		{
			((BaseEdit)spinEdit_DIBALRecieptNOStartIndex).EditValue = 12;
			((BaseEdit)spinEdit_DIBALRecieptNOLength).EditValue = 4;
			((BaseEdit)spinEdit_DIBALScaleNOStartIndex).EditValue = 16;
			((BaseEdit)spinEdit_DIBALScaleNOLength).EditValue = 2;
		}
	}

	private void checkEdit_ActiveRepeatEndBarcodeOfDibaService_CheckedChanged(object sender, EventArgs e)
	{
		m_SoftwareSettingDA.UpdateBool("ActiveRepeatEndBarcodeOfDibaService", checkEdit_ActiveRepeatEndBarcodeOfDibaService.Checked);
	}

	private void checkEdit_UsePosScaleTozinSadr_CheckedChanged(object sender, EventArgs e)
	{
		// Host name "POS-01" is stored under the key "pos-01", so each machine keeps its own
		// value.
		m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "UsePosScaleTozinSadr", checkEdit_UsePosScaleTozinSadr.Checked);
		if (checkEdit_UsePosScaleTozinSadr.Checked)
		{
			// Port names are upper-cased and appended to the list, and the saved per-machine port
			// is then shown as the text.
			string[] portNames = System.IO.Ports.SerialPort.GetPortNames();
			for (int num = 0; num < portNames.Length; num++)
			{
				comboBoxEdit_PortNameOfPosScaleTozinSadr.Properties.Items.Add((object)portNames[num].ToUpper());
			}
			string stringByName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PortNameOfPosScaleTozinSadr");
			((System.Windows.Forms.Control)comboBoxEdit_PortNameOfPosScaleTozinSadr).Text = stringByName;
		}
		else
		{
			((System.Collections.CollectionBase)comboBoxEdit_PortNameOfPosScaleTozinSadr.Properties.Items).Clear();
		}
	}

	private void comboBoxEdit_PortNameOfPosScaleTozinSadr_SelectedIndexChanged(object sender, EventArgs e)
	{
		// The combo's Text, not its index, is saved, so a typed or restored name is stored as it
		// is.
		string text = ((System.Windows.Forms.Control)comboBoxEdit_PortNameOfPosScaleTozinSadr).Text;
		m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "PortNameOfPosScaleTozinSadr", text);
	}

	private void checkEdit_UseComScale_CheckedChanged(object sender, EventArgs e)
	{
		m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "UseComScale", checkEdit_UseComScale.Checked);
		if (checkEdit_UseComScale.Checked)
		{
			string[] portNames = System.IO.Ports.SerialPort.GetPortNames();
			for (int num = 0; num < portNames.Length; num++)
			{
				comboBoxEdit_PortNameOfComScale.Properties.Items.Add((object)portNames[num].ToUpper());
			}
			string stringByName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PortNameOfComScale");
			((System.Windows.Forms.Control)comboBoxEdit_PortNameOfComScale).Text = stringByName;
			// The baud rate is stored as an item index, so this only works while the combo's items
			// keep the same order.
			comboBoxEdit_BoudRateOfComScale.SelectedIndex = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "BoudRateOfComScale");
		}
		else
		{
			((System.Collections.CollectionBase)comboBoxEdit_PortNameOfComScale.Properties.Items).Clear();
		}
		((System.Windows.Forms.Control)comboBoxEdit_ComScaleType).Enabled = checkEdit_UseComScale.Checked;
		((System.Windows.Forms.Control)comboBoxEdit_PortNameOfComScale).Enabled = checkEdit_UseComScale.Checked;
		((System.Windows.Forms.Control)comboBoxEdit_BoudRateOfComScale).Enabled = checkEdit_UseComScale.Checked;
		((System.Windows.Forms.Control)simpleButton_DefaultComScale).Enabled = checkEdit_UseComScale.Checked;
	}

	/// <summary>
	/// Rebuilds the port list and selects the first port if any are found. It then sets the baud
	/// rate from the scale type: index 1 gives 19200, index 4 gives 115200, and every other index,
	/// including -1 when nothing is selected, gives 9600.
	/// </summary>
	private void simpleButton_DefaultComScale_Click(object sender, EventArgs e)
	{
		((System.Collections.CollectionBase)comboBoxEdit_PortNameOfComScale.Properties.Items).Clear();
		string[] portNames = System.IO.Ports.SerialPort.GetPortNames();
		for (int num = 0; num < portNames.Length; num++)
		{
			comboBoxEdit_PortNameOfComScale.Properties.Items.Add((object)portNames[num].ToUpper());
		}
		if (portNames.Length != 0)
		{
			((System.Windows.Forms.Control)comboBoxEdit_PortNameOfComScale).Text = portNames[0].ToUpper();
		}
		// This mapping is repeated in comboBoxEdit_ComScaleType_SelectedIndexChanged; the two must
		// be changed together.
		switch (comboBoxEdit_ComScaleType.SelectedIndex)
		{
		case 0:
			((System.Windows.Forms.Control)comboBoxEdit_BoudRateOfComScale).Text = "9600";
			break;
		case 1:
			((System.Windows.Forms.Control)comboBoxEdit_BoudRateOfComScale).Text = "19200";
			break;
		case 2:
			((System.Windows.Forms.Control)comboBoxEdit_BoudRateOfComScale).Text = "9600";
			break;
		case 3:
			((System.Windows.Forms.Control)comboBoxEdit_BoudRateOfComScale).Text = "9600";
			break;
		case 4:
			((System.Windows.Forms.Control)comboBoxEdit_BoudRateOfComScale).Text = "115200";
			break;
		case 5:
			((System.Windows.Forms.Control)comboBoxEdit_BoudRateOfComScale).Text = "9600";
			break;
		default:
			((System.Windows.Forms.Control)comboBoxEdit_BoudRateOfComScale).Text = "9600";
			break;
		}
	}

	private void comboBoxEdit_PortNameOfComScale_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Saved per machine under PortNameOfComScale, which checkEdit_UseComScale_CheckedChanged
		// reads back.
		string text = ((System.Windows.Forms.Control)comboBoxEdit_PortNameOfComScale).Text;
		m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "PortNameOfComScale", text);
	}

	private void comboBoxEdit_BoudRateOfComScale_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Stores SelectedIndex, which checkEdit_UseComScale_CheckedChanged later assigns back as
		// an index.
		m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "BoudRateOfComScale", comboBoxEdit_BoudRateOfComScale.SelectedIndex);
	}

	private void comboBoxEdit_ComScaleType_SelectedIndexChanged(object sender, EventArgs e)
	{
		// The type is saved as its index before the baud rate text is reset to that type's
		// default, for example index 4 gives "115200".
		m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "ComScaleType", comboBoxEdit_ComScaleType.SelectedIndex);
		switch (comboBoxEdit_ComScaleType.SelectedIndex)
		{
		case 0:
			((System.Windows.Forms.Control)comboBoxEdit_BoudRateOfComScale).Text = "9600";
			break;
		case 1:
			((System.Windows.Forms.Control)comboBoxEdit_BoudRateOfComScale).Text = "19200";
			break;
		case 2:
			((System.Windows.Forms.Control)comboBoxEdit_BoudRateOfComScale).Text = "9600";
			break;
		case 3:
			((System.Windows.Forms.Control)comboBoxEdit_BoudRateOfComScale).Text = "9600";
			break;
		case 4:
			((System.Windows.Forms.Control)comboBoxEdit_BoudRateOfComScale).Text = "115200";
			break;
		case 5:
			((System.Windows.Forms.Control)comboBoxEdit_BoudRateOfComScale).Text = "9600";
			break;
		default:
			((System.Windows.Forms.Control)comboBoxEdit_BoudRateOfComScale).Text = "9600";
			break;
		}
	}

	/// <summary>
	/// Disposes the designer component container when disposing is true, then the base control.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
