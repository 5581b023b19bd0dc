/*
 * Builds the rows for a product-group kardex preview, in two forms: one with value columns
 * (GetRialiDataNew) and one with quantities only (GetTedadiDataNew). Both methods follow the same
 * path. They read the filter controls on the UI thread and convert the two date texts with
 * m_CommonDA.ShamsiToMiladi. They then ask m_Product_AnbarDA for the warehouse/product pairs of
 * the selected group, sum each pair's detail rows, work out an opening amount and add one row per
 * pair. When checkEdit_WithNoGardesh is checked, they also append zero-total rows for the products
 * returned by FindProductListNoGardesh, continuing the same GroupFlag numbering.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.stiDataSet;
using System;
using System.Collections.Generic;
using System.Data;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class ProductKardexGroup_PreviewReport : MyBase_PreviewReport
    {
		/// <summary>
		/// Returns a new ProductGroupKardexMain_DataSet whose table holds one row per pair, with
		/// quantity, value and SalePrice columns. With no pairs and the checkbox off, the table is
		/// empty.
		/// </summary>
		private ProductGroupKardexMain_DataSet GetRialiDataNew(int selectedId)
        {
			ProductGroupKardexMain_DataSet table_DataSet = new ProductGroupKardexMain_DataSet();

			// These locals are captured by the lambda below. Invoke runs it on the control's
			// thread and waits for it, so the locals hold the control values before the dates are
			// converted.
			int noeKardexSelectedIndex = 0, productGroupSelectedIndex = 0, noeReportSelectedIndex = 0, ravesheMohasebehSelectedIndex = 0;
			string fromText = "", toText = "";
			bool filterByDate = false, withNoGardesh = false;
			int productGroupId = selectedId;
			// Control values are read on the UI thread.
			this.Invoke((System.Windows.Forms.MethodInvoker)(() =>
			{
				noeKardexSelectedIndex = this.comboBoxEdit_NoeKardex.SelectedIndex;
				productGroupSelectedIndex = this.radioGroup_ProductGroup.SelectedIndex;
				fromText = dateEdit_FromDate.Text;
				toText = dateEdit_ToDate.Text;
				noeReportSelectedIndex = this.comboBoxEdit_NoeReport.SelectedIndex;
				// True only when the first option of radioGroup_Date is selected; it chooses the
				// opening-amount call below and is also passed to every query.
				filterByDate = this.radioGroup_Date.SelectedIndex == 0;
				ravesheMohasebehSelectedIndex = this.comboBoxEdit_RavesheMohasebeh.SelectedIndex;
				withNoGardesh = this.checkEdit_WithNoGardesh.Checked;
			}));
			DateTime fromDateMiladi = this.m_CommonDA.ShamsiToMiladi(fromText);
			DateTime toDateMiladi = this.m_CommonDA.ShamsiToMiladi(toText);

			// Only the AnbarId and ProductId columns of this result are read; each of its rows
			// yields one output row.
			ProductGroupKardexTedadi_DataSet tedadiDataSet = this.m_Product_AnbarDA.GetProductGroupKardexTedadiDataSet(noeReportSelectedIndex, filterByDate, fromDateMiladi, toDateMiladi, productGroupSelectedIndex, productGroupId);
			int tedadiTableCount = tedadiDataSet.Tables["اطلاعات فاکتور"].Rows.Count;

			// Counts up by one per added row across both loops, so the second loop keeps
			// numbering: three pairs here give 1, 2, 3, and the first extra row gets 4.
			int groupFlag = 1;

			for (int i = 0; i < tedadiTableCount; i++)
			{
				int anbarId = Convert.ToInt32(tedadiDataSet.Tables["اطلاعات فاکتور"].Rows[i]["AnbarId"]);
				int productId = Convert.ToInt32(tedadiDataSet.Tables["اطلاعات فاکتور"].Rows[i]["ProductId"]);
				// Supplies the code, names, unit and SalePrice copied into the row.
				ProductSpecForGroupKardexTedadiDTO modelproductSpec = this.m_Product_AnbarDA.GetProductSpecForGroupKardexTedadi(anbarId, productId);

				// Totals start at zero for every pair, so nothing carries over from the previous
				// product.
				decimal varedehKol = 0;
				decimal saderehKol = 0;
				decimal phiKolVaredeh = 0;
				decimal phiKolSadereh = 0;
				decimal avvaleDoreh=0;
				decimal tayedoreh = 0;

				// Fetches this pair's detail rows with the same report type and date filter, 0 as
				// the seventh argument, and the selected calculation-method index.
				ProductKardex_DataSet dataSet = this.m_Product_AnbarDA.GetProductKardexRialiDataSet(anbarId, productId, noeReportSelectedIndex, filterByDate, fromDateMiladi, toDateMiladi, 0, ravesheMohasebehSelectedIndex);
				int tedadDetail = dataSet.Tables["اطلاعات فاکتور"].Rows.Count;
				// Adds up four columns over all detail rows: rows with Varedeh 5 and 3 and Sadereh
				// 2 and 0 give VaredehKol 8 and SaderehKol 2. A pair with no detail rows keeps all
				// four at zero.
				for (int j = 0; j < dataSet.Tables["اطلاعات فاکتور"].Rows.Count; j++)
				{
					decimal varedeh = Convert.ToDecimal(dataSet.Tables["اطلاعات فاکتور"].Rows[j]["Varedeh"]);
					decimal phiKolVaredehTemp = Convert.ToDecimal(dataSet.Tables["اطلاعات فاکتور"].Rows[j]["PhiKolVaredeh"]);
					decimal saderee = Convert.ToDecimal(dataSet.Tables["اطلاعات فاکتور"].Rows[j]["Sadereh"]);
					decimal phiKolSaderehTemp = Convert.ToDecimal(dataSet.Tables["اطلاعات فاکتور"].Rows[j]["PhiKolSadereh"]);

					varedehKol = varedehKol + varedeh;
					phiKolVaredeh = phiKolVaredeh + phiKolVaredehTemp;
					saderehKol = saderehKol + saderee;
					phiKolSadereh = phiKolSadereh + phiKolSaderehTemp;
				}

				// GetFirstExist takes no dates. EndMojodiGardeshDarBeforDate uses the from date
				// and the report type.
				if(filterByDate==true)
                {
					avvaleDoreh = this.m_Product_AnbarDA.GetFirstExist(anbarId, productId);
                }
                else
                {
					avvaleDoreh = this.m_Product_AnbarDA.EndMojodiGardeshDarBeforDate(anbarId, productId, fromDateMiladi, noeReportSelectedIndex);
                }

				// With VaredehKol 8 and AvvaleDoreh 3, TayeDoreh is 5.
				tayedoreh = varedehKol - avvaleDoreh;
				DataRow row = table_DataSet.Tables["اطلاعات فاکتور"].NewRow();
				row["AnbarId"] = anbarId;
				row["ProductId"] = productId;
				row["ProductCode"] = modelproductSpec.ProductCode;
				row["ProductName"] = modelproductSpec.ProductName;
				row["AnbarName"] = modelproductSpec.AnbarName;
				row["VaredehKol"] = varedehKol;
				row["SaderehKol"] = saderehKol;
				// MandehKol is VaredehKol minus SaderehKol (8 − 2 = 6 in the example above);
				// PhiKolMandeh is worked out the same way from the value sums.
				row["MandehKol"] = varedehKol - saderehKol;
				row["PhiKolVaredeh"] = phiKolVaredeh;
				row["PhiKolSadereh"] = phiKolSadereh;
				row["PhiKolMandeh"] = phiKolVaredeh - phiKolSadereh;
				row["ProductMainGroupName"] = modelproductSpec.ProductMainGroupName;
				row["ProductSubGroupName"] = modelproductSpec.ProductSubGroupName;
				row["UOMName"] = modelproductSpec.UOMName;
				row["GroupFlag"] = groupFlag;
				// SarGrooh is set to 1 on every row written by this file.
				row["SarGrooh"] = 1;
				row["AvvaleDoreh"] = avvaleDoreh;
				row["TayeDoreh"] = tayedoreh;
				row["SalePrice"] = modelproductSpec.SalePrice;
				// Every column name set above must exist in the dataset's table, or the DataRow
				// indexer throws an ArgumentException before the row is added.
				table_DataSet.Tables["اطلاعات فاکتور"].Rows.Add(row);

				groupFlag++;
			}

			
			// Optional second pass that lists products of the group which had no rows in the first
			// query.
			if (withNoGardesh==true)
			{
				// Receives the same filters as the group query at the top, so both lists are taken
				// over the same group and dates.
				List<ProductSimpleOFGroupKardexDTO> modelProductListNoGardesh = this.m_Product_AnbarDA.FindProductListNoGardesh(noeReportSelectedIndex, filterByDate, fromDateMiladi, toDateMiladi, productGroupSelectedIndex, productGroupId);

				for (int i = 0; i < modelProductListNoGardesh.Count; i++)
				{

					int anbarId = modelProductListNoGardesh[i].AnbarId;
					int productId = modelProductListNoGardesh[i].ProductId;
					ProductSpecForGroupKardexTedadiDTO modelproductSpec = this.m_Product_AnbarDA.GetProductSpecForGroupKardexTedadi(anbarId, productId);
					// A missing spec shows a message for that product and skips it. groupFlag is
					// not increased, so the numbering has no gap.
					if (modelproductSpec == null)
					{
						XtraMessageBox.Show(this, "کالا یافت نشد");
						continue;
					}
					// Movement and value totals stay zero for these rows; only the opening amount
					// and TayeDoreh can be non-zero.
					decimal varedehKol = 0;
					decimal saderehKol = 0;
					decimal phiKolVaredeh = 0;
					decimal phiKolSadereh = 0;
					decimal avvaleDoreh = 0;
                    decimal tayedoreh = 0;
					if (filterByDate == true)
                    {
						avvaleDoreh = this.m_Product_AnbarDA.GetFirstExist(anbarId, productId);
					}
                    else
					{
						avvaleDoreh = this.m_Product_AnbarDA.EndMojodiGardeshDarBeforDate(anbarId, productId, fromDateMiladi, noeReportSelectedIndex);
					}
					// TayeDoreh equals AvvaleDoreh here: an opening amount of 4 gives 4 in both
					// columns, while MandehKol and PhiKolMandeh are 0.
					tayedoreh = avvaleDoreh;
					DataRow row = table_DataSet.Tables["اطلاعات فاکتور"].NewRow();
					row["AnbarId"] = anbarId;
					row["ProductId"] = productId;
					row["ProductCode"] = modelproductSpec.ProductCode;
					row["ProductName"] = modelproductSpec.ProductName;
					row["AnbarName"] = modelproductSpec.AnbarName;
					row["VaredehKol"] = varedehKol;
					row["SaderehKol"] = saderehKol;
					row["MandehKol"] = varedehKol - saderehKol;
					row["PhiKolVaredeh"] = phiKolVaredeh;
					row["PhiKolSadereh"] = phiKolSadereh;
					row["PhiKolMandeh"] = phiKolVaredeh - phiKolSadereh;
					row["ProductMainGroupName"] = modelproductSpec.ProductMainGroupName;
					row["ProductSubGroupName"] = modelproductSpec.ProductSubGroupName;
					row["UOMName"] = modelproductSpec.UOMName;
					row["GroupFlag"] = groupFlag;
					row["SarGrooh"] = 1;
					row["AvvaleDoreh"] = avvaleDoreh;
					row["TayeDoreh"] = tayedoreh;
					row["SalePrice"] = modelproductSpec.SalePrice;
					table_DataSet.Tables["اطلاعات فاکتور"].Rows.Add(row);
					groupFlag++;
					
				}
			}
			
			// Rows from the second pass always follow those from the first, in the order each
			// data-access call returned them.
			return table_DataSet;
		}

		/// <summary>
		/// Quantity-only counterpart of GetRialiDataNew. It uses the same filters and flow, calls
		/// GetProductKardexTedadiDataSet without a calculation-method argument, sums only Varedeh
		/// and Sadereh, and leaves the PhiKol and SalePrice columns unset.
		/// </summary>
		private ProductGroupKardexMain_DataSet GetTedadiDataNew(int selectedId)
		{
			ProductGroupKardexMain_DataSet table_DataSet = new ProductGroupKardexMain_DataSet();

			int noeKardexSelectedIndex = 0, productGroupSelectedIndex = 0, noeReportSelectedIndex = 0, ravesheMohasebehSelectedIndex = 0;
			string fromText = "", toText = "";
			bool filterByDate = false, withNoGardesh = false;
			int productGroupId = selectedId;
			// Control values are read on the UI thread.
			this.Invoke((System.Windows.Forms.MethodInvoker)(() =>
			{
				noeKardexSelectedIndex = this.comboBoxEdit_NoeKardex.SelectedIndex;
				productGroupSelectedIndex = this.radioGroup_ProductGroup.SelectedIndex;
				fromText = dateEdit_FromDate.Text;
				toText = dateEdit_ToDate.Text;
				noeReportSelectedIndex = this.comboBoxEdit_NoeReport.SelectedIndex;
				filterByDate = this.radioGroup_Date.SelectedIndex == 0;
				ravesheMohasebehSelectedIndex = this.comboBoxEdit_RavesheMohasebeh.SelectedIndex;
				withNoGardesh = this.checkEdit_WithNoGardesh.Checked;
			}));
			DateTime fromDateMiladi = this.m_CommonDA.ShamsiToMiladi(fromText);
			DateTime toDateMiladi = this.m_CommonDA.ShamsiToMiladi(toText);

			// Same group query as in the value report, so both reports start from the same
			// warehouse/product pairs.
			ProductGroupKardexTedadi_DataSet tedadiDataSet = this.m_Product_AnbarDA.GetProductGroupKardexTedadiDataSet(noeReportSelectedIndex, filterByDate, fromDateMiladi, toDateMiladi, productGroupSelectedIndex, productGroupId);
			int tedadiTableCount = tedadiDataSet.Tables["اطلاعات فاکتور"].Rows.Count;

			// Numbered the same way as in GetRialiDataNew, and continued by the second loop.
			int groupFlag = 1;

			for (int i = 0; i < tedadiTableCount; i++)
			{
				int anbarId = Convert.ToInt32(tedadiDataSet.Tables["اطلاعات فاکتور"].Rows[i]["AnbarId"]);
				int productId = Convert.ToInt32(tedadiDataSet.Tables["اطلاعات فاکتور"].Rows[i]["ProductId"]);
				ProductSpecForGroupKardexTedadiDTO modelproductSpec = this.m_Product_AnbarDA.GetProductSpecForGroupKardexTedadi(anbarId, productId);

				decimal varedehKol = 0;
				decimal saderehKol = 0;
				decimal avvaleDoreh = 0;
				decimal tayedoreh = 0;

				// The passed 0 matches the seventh argument used in the value report's detail
				// query.
				ProductKardexTedadi_DataSet dataSet = this.m_Product_AnbarDA.GetProductKardexTedadiDataSet(anbarId, productId, noeReportSelectedIndex, filterByDate, fromDateMiladi, toDateMiladi, 0);
				// Rows with Varedeh 5 and 3 and Sadereh 2 and 0 give VaredehKol 8, SaderehKol 2
				// and MandehKol 6.
				for (int j = 0; j < dataSet.Tables["اطلاعات فاکتور"].Rows.Count; j++)
				{
					decimal varedeh = Convert.ToDecimal(dataSet.Tables["اطلاعات فاکتور"].Rows[j]["Varedeh"]);
					decimal saderee = Convert.ToDecimal(dataSet.Tables["اطلاعات فاکتور"].Rows[j]["Sadereh"]);

					varedehKol = varedehKol + varedeh;
					saderehKol = saderehKol + saderee;
				}

				// Chosen by the same date option as in the value report.
				if (filterByDate == true)
				{
					avvaleDoreh = this.m_Product_AnbarDA.GetFirstExist(anbarId, productId);
				}
				else
				{
					avvaleDoreh = this.m_Product_AnbarDA.EndMojodiGardeshDarBeforDate(anbarId, productId, fromDateMiladi, noeReportSelectedIndex);
				}

				// With VaredehKol 8 and AvvaleDoreh 3, TayeDoreh is 5, the same formula as the
				// value report.
				tayedoreh = varedehKol - avvaleDoreh;
				DataRow row = table_DataSet.Tables["اطلاعات فاکتور"].NewRow();
				row["AnbarId"] = anbarId;
				row["ProductId"] = productId;
				row["VaredehKol"] = varedehKol;
				row["SaderehKol"] = saderehKol;
				row["ProductCode"] = modelproductSpec.ProductCode;
				row["MandehKol"] = varedehKol - saderehKol;
				row["ProductName"] = modelproductSpec.ProductName;
				row["AnbarName"] = modelproductSpec.AnbarName;
				row["ProductMainGroupName"] = modelproductSpec.ProductMainGroupName;
				row["ProductSubGroupName"] = modelproductSpec.ProductSubGroupName;
				row["UOMName"] = modelproductSpec.UOMName;
				row["GroupFlag"] = groupFlag;
				row["SarGrooh"] = 1;
				row["AvvaleDoreh"] = avvaleDoreh;
				row["TayeDoreh"] = tayedoreh;
				table_DataSet.Tables["اطلاعات فاکتور"].Rows.Add(row);

				groupFlag++;
			}

			// Adds the zero-movement products only when the checkbox was checked at the time of
			// the UI read.
			if (withNoGardesh == true)
			{
				List<ProductSimpleOFGroupKardexDTO> modelProductListNoGardesh = this.m_Product_AnbarDA.FindProductListNoGardesh(noeReportSelectedIndex, filterByDate, fromDateMiladi, toDateMiladi, productGroupSelectedIndex, productGroupId);

				for (int i = 0; i < modelProductListNoGardesh.Count; i++)
				{
					int anbarId = modelProductListNoGardesh[i].AnbarId;
					int productId = modelProductListNoGardesh[i].ProductId;
					// As in the value report, a product whose spec cannot be found is skipped.
					ProductSpecForGroupKardexTedadiDTO modelproductSpec = this.m_Product_AnbarDA.GetProductSpecForGroupKardexTedadi(anbarId, productId);
					if (modelproductSpec == null)
					{
						XtraMessageBox.Show(this, "کالا یافت نشد");
						continue;
					}
					decimal varedehKol = 0;
					decimal saderehKol = 0;
					decimal avvaleDoreh = 0;
					decimal tayedoreh = 0;
					// The opening amount is found the same way as for moved products, so both
					// kinds of row are comparable.
					if (filterByDate == true)
					{
						avvaleDoreh = this.m_Product_AnbarDA.GetFirstExist(anbarId, productId);
					}
					else
					{
						avvaleDoreh = this.m_Product_AnbarDA.EndMojodiGardeshDarBeforDate(anbarId, productId, fromDateMiladi, noeReportSelectedIndex);
					}
					// With no movement, TayeDoreh repeats AvvaleDoreh and MandehKol is 0.
					tayedoreh = avvaleDoreh;
					// Columns not set on this row keep each column's default value.
					DataRow row = table_DataSet.Tables["اطلاعات فاکتور"].NewRow();
					row["AnbarId"] = anbarId;
					row["ProductId"] = productId;
					row["VaredehKol"] = varedehKol;
					row["SaderehKol"] = saderehKol;
					row["ProductCode"] = modelproductSpec.ProductCode;
					row["MandehKol"] = varedehKol - saderehKol;
					row["ProductName"] = modelproductSpec.ProductName;
					row["AnbarName"] = modelproductSpec.AnbarName;
					row["ProductMainGroupName"] = modelproductSpec.ProductMainGroupName;
					row["ProductSubGroupName"] = modelproductSpec.ProductSubGroupName;
					row["UOMName"] = modelproductSpec.UOMName;
					row["GroupFlag"] = groupFlag;
					row["SarGrooh"] = 1;
					row["AvvaleDoreh"] = avvaleDoreh;
					row["TayeDoreh"] = tayedoreh;
					table_DataSet.Tables["اطلاعات فاکتور"].Rows.Add(row);
					groupFlag++;

				}
			}

			// The caller gets the table with the first-pass rows followed by any zero-movement
			// rows.
			return table_DataSet;
		}



	}
}
