using BastaneHesabha.Model.DTO;
using DBToolsPlus.MODEL.DA;
using DBToolsPlus.MODEL.DATA;
using DBToolsPlus.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace DBToolsPlus.WinUI.Forms
{
    public partial class HomepageForm
    {
        /// <summary>
        /// The clean database shipped in StartupPath\DataSql.NULL, attached under this name while
        /// a database is compared with it.
        /// </summary>
        const string NullDataBaseName = "DataSqlNULL";

        /// <summary>
        /// Brings one database up to date: its tables, columns and stored procedures against the
        /// clean database (when it is shipped), then the data corrections of each table.
        /// Runs off the UI thread; returns true when a step failed.
        /// </summary>
        private bool EditDatabaseNew(string DataBaseName)
        {
            bool IsError = false;
            try
            {
                if (File.Exists(Path.Combine(Application.StartupPath, "DataSql.NULL", "Welvevik.MDF")))
                {
                    m_MainDA.Attach_NULLDatabase(NullDataBaseName);
                    try
                    {
                        IsError = !CorrectSchema(DataBaseName);
                    }
                    finally
                    {
                        m_MainDA.Detach(NullDataBaseName);
                    }
                    if (IsError)
                    {
                        return true;
                    }
                }

                m_InvoiceDA = new InvoiceDA(DataBaseName);
                m_InvoiceDA.UpdateSanadNumber();
                m_InvoiceDA.UpdateSumTakhfifSatri();
                m_InvoiceDA.UpdateSumFewBox();
                m_InvoiceDA.UpdateInvoiceShamsiDate();
                m_InvoiceDA.UpdateBankAccountIdForCart();
                m_InvoiceDA.DeleteCrashedInvoiceHG();

                InvoiceDeletedDA invoiceDeletedDA = new InvoiceDeletedDA(DataBaseName);
                invoiceDeletedDA.UpdateSumTakhfifSatri();
                invoiceDeletedDA.UpdateSumFewBox();
                InvoiceEditedDestDA invoiceEditedDestDA = new InvoiceEditedDestDA(DataBaseName);
                invoiceEditedDestDA.UpdateSumTakhfifSatri();
                invoiceEditedDestDA.UpdateSumFewBox();
                InvoiceEditedSourceDA invoiceEditedSourceDA = new InvoiceEditedSourceDA(DataBaseName);
                invoiceEditedSourceDA.UpdateSumTakhfifSatri();
                invoiceEditedSourceDA.UpdateSumFewBox();

                InvoiceItemDA invoiceItemDA = new InvoiceItemDA(DataBaseName);
                invoiceItemDA.UpdateInvoiceItemCol();
                invoiceItemDA.UpdateArzCol();
                invoiceItemDA.UpdateToolCol();
                invoiceItemDA.UpdateProductAreaCol();
                invoiceItemDA.UpdateMaliatIsNULLCol();
                invoiceItemDA.UpdateAvarezIsNULLCol();

                SpeedInvoiceDA speedInvoiceDA = new SpeedInvoiceDA(DataBaseName);
                speedInvoiceDA.UpdateTotalVazn();
                speedInvoiceDA.UpdateSumTakhfifSatri();
                speedInvoiceDA.UpdateSumFewBox();
                SpeedInvoiceDeletedDA speedInvoiceDeletedDA = new SpeedInvoiceDeletedDA(DataBaseName);
                speedInvoiceDeletedDA.UpdateTotalVazn();
                speedInvoiceDeletedDA.UpdateSumTakhfifSatri();
                speedInvoiceDeletedDA.UpdateSumFewBox();
                SpeedInvoiceEditedDestDA speedInvoiceEditedDestDA = new SpeedInvoiceEditedDestDA(DataBaseName);
                speedInvoiceEditedDestDA.UpdateTotalVazn();
                speedInvoiceEditedDestDA.UpdateSumTakhfifSatri();
                speedInvoiceEditedDestDA.UpdateSumFewBox();
                SpeedInvoiceEditedSourceDA speedInvoiceEditedSourceDA = new SpeedInvoiceEditedSourceDA(DataBaseName);
                speedInvoiceEditedSourceDA.UpdateTotalVazn();
                speedInvoiceEditedSourceDA.UpdateSumTakhfifSatri();
                speedInvoiceEditedSourceDA.UpdateSumFewBox();

                m_OldSpeedInvoiceDA = new OldSpeedInvoiceDA(DataBaseName);
                m_OldSpeedInvoiceDA.UpdateTotalVazn();
                m_OldSpeedInvoiceDA.UpdateSumTakhfifSatri();
                m_OldSpeedInvoiceDA.UpdateSumFewBox();
                m_OldSpeedInvoiceDA.UpdateOldSpeedInvoiceShamsiDate();

                m_ProductOrderDA = new ProductOrderDA(DataBaseName);
                m_ProductOrderDA.UpdateTotalPrice();
                m_ProductOrderDA.UpdateTotalProduct();
                m_ProductOrderDA.Update_InvoiceId();
                m_ProductOrderDA.Update_ConvertToUserId();

                new ProductCodesDA(DataBaseName).UpdateOriginalProductCode();
                new ProductDA(DataBaseName).Update_ProductUserId();

                TolidFormulaDA tolidFormulaDA = new TolidFormulaDA(DataBaseName);
                List<TolidFormulaUpdateProductCodeDATA> formulas = tolidFormulaDA.FindAllTolidFormulaByDapper();
                for (int i = 0; i < formulas.Count; i++)
                {
                    tolidFormulaDA.Update_TolidFormula_ProductCode(formulas[i]);
                }
                TolidFormulaItemDA tolidFormulaItemDA = new TolidFormulaItemDA(DataBaseName);
                List<TolidFormulaItemUpdateProductCodeDATA> formulaItems = tolidFormulaItemDA.FindAllTolidFormulaItemByDapper();
                for (int i = 0; i < formulaItems.Count; i++)
                {
                    tolidFormulaItemDA.Update_TolidFormulaItem_ProductCode(formulaItems[i]);
                }

                m_SanadDA = new SanadDA(DataBaseName);
                List<int> sanadIds = m_SanadDA.FindAllSanadIdNotInSanadIndex();
                if (sanadIds.Count > 0)
                {
                    m_SanadDA.DeleteAllSanadNotInSanadIndex(sanadIds);
                }

                m_CustomerDA = new CustomerDA(DataBaseName);
                m_CustomerDA.Update_RegionIdToNULL();
                new GhabzItemDA(DataBaseName).UpdateSubTotalPriceCol();

                m_FirstDorehEditedArshiveDA = new FirstDorehEditedArshiveDA(DataBaseName);
                m_FirstDorehEditedArshiveDA.deleteCrashedProductIdFromFirstDorehEditedArshive();
                m_FirstDorehEditedArshiveDA.deleteCrashedCustomerIdFromFirstDorehEditedArshive();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                IsError = true;
            }
            return IsError;
        }

        /// <summary>
        /// Adds to DataBaseName the tables, columns and stored procedures the clean database has and
        /// it lacks, and gives its columns the clean database's types. False when a step failed.
        /// </summary>
        private bool CorrectSchema(string DataBaseName)
        {
            m_CorrectDatabseDA = new CorrectDatabseDA(DataBaseName);
            CorrectDatabseDA nullDA = new CorrectDatabseDA(NullDataBaseName);
            string nullQuoted = "[" + NullDataBaseName + "]";

            List<string> tables = new List<string>();
            foreach (TablesDTO t in m_CorrectDatabseDA.GetTables(DataBaseName, "TABLE"))
            {
                tables.Add(t.TABLE_NAME.ToLower());
            }

            foreach (TablesDTO t in nullDA.GetTables(NullDataBaseName, "TABLE"))
            {
                string table = t.TABLE_NAME.Replace("]", "]]");
                if (!tables.Contains(t.TABLE_NAME.ToLower()))
                {
                    if (!m_CorrectDatabseDA.CreateOneTableInDB("SELECT * INTO dbo.[" + table + "] FROM " + nullQuoted + ".dbo.[" + table + "] WHERE 1 = 0"))
                    {
                        return false;
                    }
                    continue;
                }

                List<ColumnsOfTableDTO> columns = m_CorrectDatabseDA.GetColumns(t.TABLE_NAME);
                foreach (ColumnsOfTableDTO nullColumn in nullDA.GetColumns(t.TABLE_NAME))
                {
                    ColumnsOfTableDTO column = columns.Find(c => string.Equals(c.COLUMN_NAME, nullColumn.COLUMN_NAME, StringComparison.OrdinalIgnoreCase));
                    if (column == null)
                    {
                        if (!m_CorrectDatabseDA.AddColumn(nullColumn))
                        {
                            return false;
                        }
                    }
                    else if (!string.Equals(column.TYPE_NAME, nullColumn.TYPE_NAME, StringComparison.OrdinalIgnoreCase) || column.PRECISION != nullColumn.PRECISION || column.SCALE != nullColumn.SCALE)
                    {
                        if (!m_CorrectDatabseDA.AlterColumn(nullColumn))
                        {
                            return false;
                        }
                    }
                }
            }

            List<string> procedures = m_CorrectDatabseDA.Get_stored_procedures();
            foreach (string procedure in nullDA.Get_stored_procedures())
            {
                if (procedures.Exists(p => string.Equals(p, procedure, StringComparison.OrdinalIgnoreCase)))
                {
                    continue;
                }
                string name = (nullQuoted + ".dbo.[" + procedure.Replace("]", "]]") + "]").Replace("'", "''");
                if (!m_CorrectDatabseDA.RunCommand("DECLARE @Definition nvarchar(max); " +
                                                   "SELECT @Definition = definition FROM " + nullQuoted + ".sys.sql_modules WHERE object_id = OBJECT_ID(N'" + name + "'); " +
                                                   "EXEC sp_executesql @Definition"))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
