/*
 * Runs the check form's toolbar, context-menu, grid and printing handlers. Selection commands and
 * printing work through the grid's Selected and CheckId cells. The date edits build the DateRange
 * SQL fragment and then call RefreshGrid. The balance lookup (button or Ctrl+B) queries
 * FindSarfaslMandeh for the account that fits the chosen check type. Printing reads per-machine
 * settings keyed by the lowercased host name, builds a one-row dataset for each selected check,
 * and renders it with either a stored Stimulsoft report or the form's built-in report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Events;
using MyPcDefaultDA = Welvevik.MODEL.DA.MyPcDefaultDA;

namespace Welvevik.WinUI.Forms
{
	public partial class VosoolCheckForm : MySimpleBasedSizableForm
	{
		private void barButtonItem_EstalemCheckIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The constructor flag is the only difference from the check-out handler below.
			EstelameCheckForm estelameCheckForm = new EstelameCheckForm(true);
			estelameCheckForm.ShowDialog();
		}

		private void barButtonItem_EstalemCheckOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			EstelameCheckForm estelameCheckForm = new EstelameCheckForm(false);
			estelameCheckForm.ShowDialog();
		}

		private void barButtonItem_CheckInAndKharjiReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Any exception from building or showing the dialog is shown as a message instead of
			// escaping the toolbar click.
			try
			{
				CheckInAndKharjiForm checkInAndKharjiForm = new CheckInAndKharjiForm(true);
				checkInAndKharjiForm.ShowDialog();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(this, ex.Message);
			}
		}

		private void barButtonItem_CheckOutReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				CheckInAndKharjiForm checkInAndKharjiForm = new CheckInAndKharjiForm(false);
				checkInAndKharjiForm.ShowDialog();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(this, ex.Message);
			}
		}

		private void barButtonItem_SelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Row handles 0 to DataRowCount-1 are the data rows the view currently shows, so rows
			// hidden by a filter are left unchanged.
			for (int i = 0; i < gridView1.DataRowCount; i++)
			{
				gridView1.SetRowCellValue(i, "Selected", true);
			}
		}

		private void barButtonItem_SelectReverse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			for (int i = 0; i < gridView1.DataRowCount; i++)
			{
				// A null or DBNull Selected cell converts to an empty string and is skipped, so
				// only rows that already hold a true or false value are flipped.
				if (!(Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == ""))
				{
					if (!Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")))
					{
						gridView1.SetRowCellValue(i, "Selected", true);
					}
					else
					{
						gridView1.SetRowCellValue(i, "Selected", false);
					}
				}
			}
		}

		private void barButtonItem_DeselectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			for (int i = 0; i < gridView1.DataRowCount; i++)
			{
				gridView1.SetRowCellValue(i, "Selected", false);
			}
		}

		private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			// Focusing the clicked row first makes the popup's commands act on the row under the
			// mouse. Clicks on headers or empty space show no custom menu.
			if (e.HitInfo.InRow && sender is GridView view)
			{
				view.FocusedRowHandle = e.HitInfo.RowHandle;
				popupMenu_GridView.ShowPopup(gridControl1.PointToScreen(e.Point));
			}
		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			// Converts each check's issue and due dates from Gregorian to Shamsi and back, then
			// writes the result to the database. Each stored date becomes whatever this round trip
			// produces.
			labelControl_wait.Visible = true;
			List<CheckDateCorrectDATA> list = m_CheckDA.FindCheckDateCorrectListByDapper();
			for (int i = 0; i < list.Count; i++)
			{
				// The label counts progress, for example "1 از 3" through "3 از 3" for three
				// checks. Update forces a repaint because the loop blocks the UI thread.
				labelControl_wait.Text = i + 1 + " از " + list.Count;
				labelControl_wait.Update();
				string text = m_CommonDA.MiladiToShamsi(list[i].SodoorDate);
				string text2 = m_CommonDA.MiladiToShamsi(list[i].SarresidDate);
				CheckDateCorrectDATA checkDateCorrectDATA = new CheckDateCorrectDATA();
				checkDateCorrectDATA.CheckId = list[i].CheckId;
				checkDateCorrectDATA.SodoorDate = m_CommonDA.ShamsiToMiladi(text);
				checkDateCorrectDATA.SarresidDate = m_CommonDA.ShamsiToMiladi(text2);
				m_CheckDA.UpdateCheckDateCorrectByDapper(checkDateCorrectDATA);
			}
			labelControl_wait.Visible = false;

			XtraMessageBox.Show(this, "عملیات انجام شد" + "\nتعداد چک = " + list.Count.ToString());
		}

		private void dateEdit_FromDate_EditValueChanged(object sender, EventArgs e)
		{
			// When the two-date option is off, the date edits do not affect the query.
			if (!checkEdit_SelectCkeckTwoDate.Checked)
			{
				return;
			}
			// Builds an inclusive SarresidDate range from both edits, not only the one that
			// changed. RefreshGrid then uses this fragment as extra SQL conditions.
			DateRange = " AND (dbo.[Check].SarresidDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text).ToString("yyyy/MM/dd") + "')" + " AND (dbo.[Check].SarresidDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text).ToString("yyyy/MM/dd") + "')" + "";
			gridView1.ViewCaption = radioGroup_CheckType.Properties.Items[radioGroup_CheckType.SelectedIndex].Description;
			RefreshGrid();
		}

		private void dateEdit_ToDate_EditValueChanged(object sender, EventArgs e)
		{
			if (!checkEdit_SelectCkeckTwoDate.Checked)
			{
				return;
			}
			// Same fragment as in the from-date handler, so changing either edit gives the same
			// range.
			DateRange = " AND (dbo.[Check].SarresidDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text).ToString("yyyy/MM/dd") + "')" + " AND (dbo.[Check].SarresidDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text).ToString("yyyy/MM/dd") + "')" + "";
			gridView1.ViewCaption = radioGroup_CheckType.Properties.Items[radioGroup_CheckType.SelectedIndex].Description;
			RefreshGrid();
		}

		private void simpleButton_MandehOfSarfasl_Click(object sender, EventArgs e)
		{
			RetMandehOfSarfasl();
		}

		private void RetMandehOfSarfasl()
		{
			// Checking Enabled makes Ctrl+B obey the same availability as the button.
			if (!simpleButton_MandehOfSarfasl.Enabled)
			{
				return;
			}
			// Check types listed here look up the balance of the selected bank account, and type 1
			// uses mySarfasl. Any other index shows nothing.
			switch (radioGroup_CheckType.SelectedIndex)
			{
			default:
				return;
			case 0:
			case 2:
			case 3:
			case 5:
			case 7:
			case 9:
			case 10:
			case 11:
				// A non-positive AccountId means no account is selected, so no query is run.
				if (myBankAccount.AccountId <= 0)
				{
					break;
				}
				var sarfaslMandehDtoList = m_SarfaslDA.FindSarfaslMandeh(
					" Where " +
					"(Col_Code='" + SqlTextLiteral(myBankAccount.Col_Code) + "') AND " +
					" (Moien_Code='" + SqlTextLiteral(myBankAccount.Moien_Code) + "') AND (Tafzili_Code='" + SqlTextLiteral(myBankAccount.Tafzili_Code) + "')");
				// An empty result shows no message. Only the first row's SumMandeh is used.
				if (sarfaslMandehDtoList.Count > 0)
				{
					var mandeh = sarfaslMandehDtoList[0].SumMandeh;
					// Zero or positive balances get the first suffix. A negative balance is shown
					// as its absolute value with the second suffix, so -1500 displays as 1500.
					if (mandeh >= 0)
					{
						XtraMessageBox.Show(this,
							"مانده " + textEdit_SelectBankOrSandogh.Text + " = " +
							m_CommonDA.FixedMyNumber(mandeh.ToString()) + " بدهکار");
						break;
					}
					XtraMessageBox.Show(this,
						"مانده " + textEdit_SelectBankOrSandogh.Text + " = " +
						m_CommonDA.FixedMyNumber(Math.Abs(mandeh).ToString()) + " بستانکار");
				}
				break;
			case 1:
				// A null mySarfasl skips the lookup. The branch below otherwise mirrors the
				// bank-account case.
				if (mySarfasl != null)
				{
					var sarfaslMandehDtoList2 = m_SarfaslDA.FindSarfaslMandeh(
						" Where " +
						"(Col_Code='" + SqlTextLiteral(mySarfasl.Col_Code) + "') AND " +
						" (Moien_Code='" + SqlTextLiteral(mySarfasl.Moien_Code) + "') AND (Tafzili_Code='" +
						SqlTextLiteral(mySarfasl.Tafzili_Code) + "')");
					if (sarfaslMandehDtoList2.Count > 0)
					{
						var mandeh1 = sarfaslMandehDtoList2[0].SumMandeh;
						if (mandeh1 >= 0)
						{
							XtraMessageBox.Show(this,
								"مانده " + textEdit_SelectBankOrSandogh.Text + " = " +
								m_CommonDA.FixedMyNumber(mandeh1.ToString()) + " بدهکار");
						}
						else
						{
							XtraMessageBox.Show(this,
								"مانده " + textEdit_SelectBankOrSandogh.Text + " = " +
								m_CommonDA.FixedMyNumber(Math.Abs(mandeh1).ToString()) + " بستانکار");
						}
					}
					break;
				}
				break;
			}
		}

		private static string SqlTextLiteral(object value)
		{
			// Doubles single quotes so the value can sit inside a quoted SQL literal; for example
			// O'Neil becomes O''Neil. A null value converts to an empty string.
			return Convert.ToString(value).Replace("'", "''");
		}

		private void VosoolCheckForm_KeyDown(object sender, KeyEventArgs e)
		{
			// ModifierKeys must equal Control exactly, so Ctrl+Shift+B does not trigger the
			// lookup.
			if (ModifierKeys == Keys.Control && e.KeyCode == Keys.B)
			{
				RetMandehOfSarfasl();
			}
		}

		private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
		{
			var summaryItem = e.Info.SummaryItem;
			var text = "";
			// Summary types not listed, such as None or Custom, keep an empty prefix.
			switch (summaryItem.SummaryType)
			{
			case SummaryItemType.Average:
				text = "میانگین = ";
				break;
			case SummaryItemType.Count:
				text = "تعداد = ";
				break;
			case SummaryItemType.Max:
				text = "حداکثر = ";
				break;
			case SummaryItemType.Min:
				text = "حداقل = ";
				break;
			case SummaryItemType.Sum:
				text = "جمع = ";
				break;
			}

			// A null footer value is replaced with an empty string so the ToString call below
			// cannot throw.
			if (e.Info.Value == null)
			{
				e.Info.Value = "";
			}

			string info = e.Info.Value.ToString();
			string value = info;

			// Only decimal columns go through FixedMyNumber. Counts and other types are shown as
			// they are.
			if (e.Column.ColumnType == typeof(Decimal))
			{
				value = m_CommonDA.FixedMyNumber(info);
			}

			string value1 = string.Format("{0} {1}", text, value);

			e.Info.DisplayText = value1;
		}

		private void dropDownButton_Estelam_Click(object sender, EventArgs e)
		{
			popupMenu_Estelam.ShowPopup(dropDownButton_Estelam.PointToScreen(dropDownButton_Estelam.Bounds.Location));
		}

		private void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, StiPagePaintEventArgs e)
		{
			// The font is scaled by the page zoom, but the only drawing done is clearing the page
			// to white. The font and format are disposed before returning.
			Font font = new Font("Tahoma", (float)(8 * sender.Zoom));
			StringFormat centerCenter = new StringFormat();
			centerCenter.LineAlignment = StringAlignment.Far;
			centerCenter.Alignment = StringAlignment.Near;
			centerCenter.FormatFlags = (StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap);
			e.Graphics.Clear(Color.White);

			font.Dispose();
			centerCenter.Dispose();
		}

		private void barButtonItem_PrintCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			MyPcDefaultDA myPcDefaultDA = new MyPcDefaultDA();
			InvoicePrintSettingDA invoicePrintSettingDA = new InvoicePrintSettingDA();

			// The handler is taken off the static event before it is added, so repeated prints
			// keep one subscription; closing the form takes it off.
			Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
			Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
			// All three lookups use the trimmed, lowercased host name as the per-machine key.
			bool myLocalPCName_directPrint = myPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintCheckDirectPrint");
			string text = myPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrintCheckPrinterName");
			// When no check-specific printer is stored, the machine's general default printer name
			// is used. If that is also empty, PrintCheck falls back to dialogs.
			if (text == "")
			{
				text = myPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
			}
			string text1 = "PrintCheckFewPrint";
			var num = invoicePrintSettingDA.GetIdByName(text1);
			// A stored copy count of 0 becomes 1 copy.
			if (num == 0)
			{
				num = 1;
			}

			// Clearing the column filters lets DataRowCount cover every row, so selected checks
			// hidden by a filter are still printed.
			gridView1.ClearColumnsFilter();

			for (int i = 0; i < gridView1.DataRowCount; i++)
			{
				if (!(Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == ""))
				{
					if (Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")))
					{
						int value = Convert.ToInt32(gridView1.GetRowCellValue(i, "CheckId"));
						var checkDATA = m_CheckDA.GetByIdByDapper(value);

						// Each selected check gets its own dataset and PrintCheck call, so the
						// output is one report run per check.
						stiDataSet.PrintCheck_DataSet dataSet = new stiDataSet.PrintCheck_DataSet();
						var row = dataSet.Tables["اطلاعات چک"].NewRow();
						row["CheckId"] = checkDATA.CheckId;
						row["BackNumber"] = checkDATA.BackNumber;
						row["SodoorDate"] = checkDATA.SodoorDate;
						row["SarresidDate"] = checkDATA.SarresidDate;
						row["BankName"] = checkDATA.theBank.BankName;
						row["AccountNumber"] = checkDATA.AccountNumber;
						row["BranchName"] = checkDATA.BranchName;
						row["BranchNumber"] = checkDATA.BranchNumber;
						row["CheckNumber"] = checkDATA.CheckNumber;
						row["Price"] = checkDATA.Price;
						row["Comment"] = checkDATA.Comment;
						string text2 = m_CommonDA.GetFigures(checkDATA.Price.ToString());
						row["PriceToText"] = text2;
						// MoadelPrice is the amount written out for Price / 10, formatted with the
						// invariant culture; a Price of 1000000 gives the words for 100000.
						row["MoadelPrice"] = m_CommonDA.GetFigures((checkDATA.Price / 10).ToString(CultureInfo.InvariantCulture));
						dataSet.Tables["اطلاعات چک"].Rows.Add(row);
						PrintCheck(dataSet, myLocalPCName_directPrint, text, num);
					}
				}
			}
		}

		private void PrintCheck(stiDataSet.PrintCheck_DataSet ds, bool directPrint, string DefaultPrinterName, int fewPrint)
		{
			MyPcDefaultDA myPcDefaultDA = new MyPcDefaultDA();
			StiUserReportDA stiUserReportDA = new StiUserReportDA();
			// An empty name or the default-design name selects the built-in stiReport_PrintCheck.
			// Any other name loads that stored layout from the database.
			string stringByName = myPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "PrintCheck_RepDefaultName");
			// Sets a static designer option for the whole process, not just this report.
			StiDesigner.DontAskSaveReport = true;
			if (stringByName != "" && stringByName != SafeFarsiStr("طرح پیش فرض"))
			{
				StiUserReportDATA byReportName = stiUserReportDA.GetByReportName("PrintCheck", stringByName);
				if (byReportName == null)
				{
					// The stored layout was not found by name, so nothing is printed for this
					// check.
					XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
				}
				else
				{
					StiReport stiReport = new StiReport();
					stiReport.ReportName = Text;

					try
					{
						stiReport.Load(byReportName.StiReportFileStream);
						if (directPrint)
						{
							stiReport.PrinterSettings.PrinterName = DefaultPrinterName;
						}

						// The order matters: the printer is set before compiling, data is
						// registered after compiling and before Render, and output happens only
						// after rendering.
						stiReport.Compile();
						stiReport.RegData("جدول اطلاعات چک", ds);
						stiReport.Render();
						stiReport.Dictionary.Synchronize();
						if (directPrint)
						{
							// Stimulsoft's Print(bool, short) shows the print dialog when its
							// first argument is true. Without a printer name the user picks one;
							// with a name the copies go straight to that printer.
							if (DefaultPrinterName == "")
							{
								stiReport.Print(true, Convert.ToInt16(fewPrint));
							}
							else
							{
								stiReport.Print(false, Convert.ToInt16(fewPrint));
							}
						}
						else if (DefaultPrinterName == "")
						{
							stiReport.Show(true);
						}
						else
						{
							stiReport.Show();
						}
					}
					catch (Exception ex)
					{
						XtraMessageBox.Show(ex.Message);
					}
				}
			}
			else
			{
				stiReport_PrintCheck.ReportName = Text;
				try
				{
					if (directPrint)
					{
						stiReport_PrintCheck.PrinterSettings.PrinterName = DefaultPrinterName;
					}

					stiReport_PrintCheck.Compile();
					// The built-in report component is reused for every check, so its data sources
					// are cleared before the current dataset is registered.
					stiReport_PrintCheck.DataSources.Clear();
					stiReport_PrintCheck.RegData("جدول اطلاعات چک", ds);
					stiReport_PrintCheck.Render();
					stiReport_PrintCheck.Dictionary.Synchronize();
					if (directPrint)
					{
						if (DefaultPrinterName == "")
						{
							stiReport_PrintCheck.Print(true, Convert.ToInt16(fewPrint));
						}
						else
						{
							stiReport_PrintCheck.Print(false, Convert.ToInt16(fewPrint));
						}
					}
					else if (DefaultPrinterName == "")
					{
						stiReport_PrintCheck.Show(true);
					}
					else
					{
						stiReport_PrintCheck.Show();
					}
				}
				catch (Exception ex2)
				{
					XtraMessageBox.Show(ex2.Message);
				}
			}
		}

		private void barButtonItem_CheckDesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				// The designer/preview form is disposed as soon as its dialog closes.
				using (PrintCheck_PreviewReport printCheck_PreviewReport = new PrintCheck_PreviewReport())
					printCheck_PreviewReport.ShowDialog();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(this, ex.Message);
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			// Releases the designer-created components before the base form disposes its controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
