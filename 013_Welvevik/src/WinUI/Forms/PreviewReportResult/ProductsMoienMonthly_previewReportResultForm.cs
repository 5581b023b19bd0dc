/*
 * Builds and shows a read-only grid of invoice item totals for one Shamsi year, split into twelve
 * month rows per product group. On Load, the window bounds saved for the current user are
 * reapplied, and RefreshGrid then runs GetGridDtos on a worker thread. GetGridDtos builds one SQL
 * query as a UNION of twelve per-month SELECTs, fills ProductMoien_DataSet, and sets a month name
 * on each row. When the form closes, the grid layout and window bounds are written to per-user XML
 * files. The restore button deletes both files and sets _RestoreFormClick so that closing does not
 * write them again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.PreviewReportResult
{
	public partial class ProductsMoienMonthly_previewReportResultForm : Welvevik.WinUI.Forms.PreviewReportResult.MyBase_previewReportResultForm
	{
		/// <summary>
		/// Does the Shamsi-to-Gregorian date conversion for the month bounds and formats numeric
		/// cells for display.
		/// </summary>
		private CommonDA m_CommonDA;

		/// <summary>
		/// Each user has a separate grid layout file, because the file name ends with the current
		/// user's id.
		/// </summary>
		private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductsMoienMonthly_previewReportResultFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

		/// <summary>
		/// Holds the saved window position and size, read in Load and written in FormClosed through
		/// the base class XML helpers.
		/// </summary>
		private string mListLayout = SplashForm.mySaveLayoutPath + "\\ProductsMoienMonthly_previewReportResultFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

		/// <summary>
		/// Inserted into the SQL right after the joins and before the month bounds, which start
		/// with " AND". It must therefore supply the WHERE clause itself.
		/// </summary>
		private string myWhereStr;

		private int myYear;

		/// <summary>
		/// Set only by the restore button so that FormClosed skips saving and the deleted files
		/// stay deleted.
		/// </summary>
		private bool _RestoreFormClick;

		public ProductsMoienMonthly_previewReportResultForm(int _Year, string _myWhereStr, string _myCaption)
		{
			InitializeComponent();
			m_CommonDA = new CommonDA();
			// The same text becomes the status bar caption in Load and the grid view caption in
			// RefreshGrid.
			base.Text = "معین کالاها به تفکیک ماه  در سال : " + _Year + " " + _myCaption;
			myWhereStr = _myWhereStr;
			myYear = _Year;
		}

		private void ProductsMoienMonthly_previewReportResultForm_Load(object sender, EventArgs e)
		{
			barStaticItem_FormCaption.Caption = base.Text;
			int _Left = 0;
			int _Top = 0;
			int _Height = 0;
			int _Width = 0;
			ReadFromXML(mListLayout, out _Left, out _Top, out _Height, out _Width);
			// A zero height or width means no usable bounds were read, so the designer size and
			// position are kept.
			if (_Height > 0 && _Width > 0)
			{
				// A negative saved coordinate is clamped, so a Left of -8 restores as 0.
				base.Left = ((_Left < 0) ? 0 : _Left);
				base.Top = ((_Top < 0) ? 0 : _Top);
				base.Height = _Height;
				base.Width = _Width;
			}
			RefreshGrid();
			if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
			{
				base.TopMost = true;
			}
		}

		/// <summary>
		/// Uses async void because it is called from the Load handler. The await returns to the UI
		/// thread, so the grid is bound there, not in the worker.
		/// </summary>
		private async void RefreshGrid()
		{
			gridView1.ShowLoadingPanel();
			this.gridView1.ViewCaption = this.Text;
			ProductMoien_DataSet gridDtos;
			try
			{
				// The query and row loop run off the UI thread, so the form stays responsive while
				// the loading panel shows.
				gridDtos = await Task.Run(() => this.GetGridDtos());
			}
			catch (Exception ex)
			{
				// On a query failure the panel is hidden and the method returns before any
				// binding, so the grid keeps its previous data source.
				gridView1.HideLoadingPanel();
				XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return;
			}
			// Binds the first table of the data set, which GetGridDtos fills and returns.
			this.gridControl1.DataSource = gridDtos.Tables[0];
			// Forces the columns to be created from the new source, so the Columns indexer below
			// can find InvoiceDate and MonthIndex.
			this.gridControl1.ForceInitialize();
			// Hides these helper columns and takes them out of the column chooser and filters, so
			// the user cannot bring them back.
			this.gridView1.Columns["InvoiceDate"].Visible = false;
			this.gridView1.Columns["InvoiceDate"].OptionsColumn.AllowShowHide = false;
			this.gridView1.Columns["InvoiceDate"].OptionsFilter.AllowFilter = false;
			this.gridView1.Columns["MonthIndex"].Visible = false;
			this.gridView1.Columns["MonthIndex"].OptionsColumn.AllowShowHide = false;
			this.gridView1.Columns["MonthIndex"].OptionsFilter.AllowFilter = false;
			try
			{
				// The saved layout is applied after the columns are set up, so the user's saved
				// arrangement takes precedence.
				if (File.Exists(SavedGridViewLayoutFileName))
				{
					this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
				}
				this.gridView1.HideLoadingPanel();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(this, ex.Message);
			}
		}

		private ProductMoien_DataSet GetGridDtos()
		{
			ProductMoien_DataSet productMoien_DataSet = new ProductMoien_DataSet();
			// The connection and command live only for this call, and the using blocks dispose
			// them even when Fill throws.
			using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
			{
				using (SqlCommand cmd = new SqlCommand())
				{
					cmd.Connection = con;
					cmd.CommandType = CommandType.Text;
					string startDate = "";
					string endDate = "";
					// The twelve month SELECTs are wrapped in an outer query, so ordering by
					// MonthIndex covers the combined rows.
					cmd.CommandText = "SELECT     TOP (100) PERCENT MonthIndex, AnbarName, ProductMainGroupName, ProductSubGroupName, ProductName, ProductCode, Few, UOMName, Price,  SubTotalPrice, DiscountPercent, DiscountValue, TotalPrice  FROM         ( ";
					for (int i = 1; i <= 12; i++)
					{
						// Each pass adds one SELECT tagged with its month number as a literal,
						// with totals summed over the GROUP BY columns below.
						cmd.CommandText = cmd.CommandText + "SELECT     TOP (100) PERCENT '" + i + "' AS MonthIndex, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName, dbo.InvoiceItem.ProductCode, SUM(dbo.InvoiceItem.Few) AS Few,  dbo.UOM.UOMName, dbo.InvoiceItem.Price, SUM(dbo.InvoiceItem.SubTotalPrice) AS SubTotalPrice, dbo.InvoiceItem.DiscountPercent,   SUM(dbo.InvoiceItem.DiscountValue) AS DiscountValue, SUM(dbo.InvoiceItem.TotalPrice) AS TotalPrice  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.Product_Anbar.ProductId = dbo.InvoiceItem.ProductId AND dbo.Product_Anbar.AnbarId = dbo.InvoiceItem.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId LEFT OUTER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN  dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId ";
						// Month end days follow Shamsi month lengths: 31 for months 1–6, 30 for
						// months 7–11, and 29 or 30 for month 12. Bounds are formatted with the
						// invariant culture, so they always read yyyy/MM/dd.
						switch (i)
						{
							case 1:
								startDate = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/01/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								endDate = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/01/31").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								break;
							case 2:
								startDate = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/02/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								endDate = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/02/31").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								break;
							case 3:
								startDate = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/03/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								endDate = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/03/31").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								break;
							case 4:
								startDate = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/04/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								endDate = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/04/31").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								break;
							case 5:
								startDate = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/05/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								endDate = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/05/31").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								break;
							case 6:
								startDate = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/06/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								endDate = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/06/31").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								break;
							case 7:
								startDate = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/07/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								endDate = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/07/30").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								break;
							case 8:
								startDate = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/08/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								endDate = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/08/30").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								break;
							case 9:
								startDate = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/09/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								endDate = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/09/30").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								break;
							case 10:
								startDate = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/10/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								endDate = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/10/30").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								break;
							case 11:
								startDate = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/11/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								endDate = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/11/30").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
								break;
							case 12:
								{
									startDate = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(myYear + "/12/01").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
									// Month 12 ends on day 30 only if ShamsiDateIsTrue accepts
									// year/12/30. Otherwise the bound uses day 29.
									endDate = ((!m_CommonDA.ShamsiDateIsTrue(myYear + "/12/30")) ? (" AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/12/29").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')") : (" AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(myYear + "/12/30").ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')"));
									break;
								}
						}
						// Order inside the WHERE is: caller filter first, then start and end
						// bounds for this month.
						cmd.CommandText = cmd.CommandText + myWhereStr + startDate + endDate;
						cmd.CommandText += " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName, dbo.InvoiceItem.ProductCode,  dbo.UOM.UOMName, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent ";
						// A UNION follows every SELECT, including the twelfth, and the trailing
						// one is removed after the loop.
						cmd.CommandText += " UNION ";
					}
					// Strips the last " UNION ", which is exactly 7 characters including both
					// spaces.
					cmd.CommandText = cmd.CommandText.Substring(0, cmd.CommandText.Length - 7);
					cmd.CommandText += " ) AS td ";
					cmd.CommandText += " Order BY MonthIndex DESC ";
					// The command has no parameters, since every value is already concatenated
					// into the text.
					cmd.Parameters.Clear();
					try
					{
						con.Open();
						using (SqlDataAdapter da = new SqlDataAdapter(cmd))
						{
							da.SelectCommand = cmd;
							// A timeout of 0 lets the twelve-way UNION run with no time limit.
							da.SelectCommand.CommandTimeout = 0;
							// The table name given here is used again in the loop below, so the
							// two must stay the same.
							da.Fill(productMoien_DataSet, "اطلاعات فاکتور");
						}
					}
					catch (Exception ex)
					{
						throw;
					}
				}
			}
			// The query returns no MonthName value, so this loop fills it from MonthIndex. The
			// index is a text literal in SQL, and Convert.ToInt32 turns "7" into 7.
			for (int i = 0; i < productMoien_DataSet.Tables["اطلاعات فاکتور"].Rows.Count; i++)
			{
				// Cases 1–11 assign and continue. Case 12 breaks out of the switch to reach the
				// assignment after it. Any other value leaves MonthName untouched.
				switch (Convert.ToInt32(productMoien_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["MonthIndex"]))
				{
					case 1:
						productMoien_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "فروردین";
						continue;
					case 2:
						productMoien_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "اردیبهشت";
						continue;
					case 3:
						productMoien_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "خرداد";
						continue;
					case 4:
						productMoien_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "تیر";
						continue;
					case 5:
						productMoien_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "مرداد";
						continue;
					case 6:
						productMoien_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "شهریور";
						continue;
					case 7:
						productMoien_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "مهر";
						continue;
					case 8:
						productMoien_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "آبان";
						continue;
					case 9:
						productMoien_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "آذر";
						continue;
					case 10:
						productMoien_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "دی";
						continue;
					case 11:
						productMoien_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "بهمن";
						continue;
					case 12:
						break;
					default:
						continue;
				}
				productMoien_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["MonthName"] = "اسفند";
			}
			return productMoien_DataSet;
		}

		private void ProductsMoienMonthly_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Skipped after a restore, which would otherwise write the just-deleted files again.
			if (!_RestoreFormClick)
			{
				try
				{
					// Saves the layout before the window bounds, and both are in one try. If the
					// layout save throws, the bounds are not written.
					gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
					CreateToXML(mListLayout, base.Location.X, base.Location.Y, base.Height, base.Width);
				}
				catch (Exception ex)
				{
					XtraMessageBox.Show(this, ex.Message);
				}
			}
		}

		private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Rows whose ListSourceRowIndex is int.MinValue keep the grid's default display text.
			if (e.ListSourceRowIndex != int.MinValue)
			{
				string fieldName = e.Column.FieldName;
				switch (fieldName)
				{
					case "Few":
					case "Price":
					case "SubTotalPrice":
					case "DiscountPercent":
					case "DiscountValue":
					case "PercentDiscount":
					case "TotalPrice":
						// Only the listed numeric fields are reformatted through FixedMyNumber.
						// The stored values are unchanged, so sorting and summaries still use the
						// raw numbers.
						e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
						break;
				}
			}
		}

		private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				try
				{
					// Both files are deleted before the flag is set. If a delete throws, the flag
					// stays false and the form remains open.
					File.Delete(SavedGridViewLayoutFileName);
					File.Delete(mListLayout);
					// The flag must be set before Close, because Close raises FormClosed, which
					// checks it.
					_RestoreFormClick = true;
					Close();
				}
				catch (Exception ex)
				{
					XtraMessageBox.Show(ex.Message);
				}
			}
		}
	}
}
