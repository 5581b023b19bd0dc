/*
 * Reads the foreign keys that an OLE DB connection reports and adds a matching DataRelation to a
 * DataSet for each key whose parent and child tables are both in it. MakeDataRelations walks the
 * schema rows and hands the names to CreateDataRelation, which adds nothing when the relation name
 * already exists.
 */
namespace DevExpress.XtraReports.Design {
    public static class DBObjectsHelper {


        public static void MakeDataRelations(System.Data.OleDb.OleDbConnection connection, System.Data.DataSet dataSet) {
            foreach (System.Data.DataRow row in connection.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Foreign_Keys, null).Rows) {
                string primaryTable = row["PK_TABLE_NAME"].ToString();
                string primaryColumn = row["PK_COLUMN_NAME"].ToString();
                string childTable = row["FK_TABLE_NAME"].ToString();
                string childColumn = row["FK_COLUMN_NAME"].ToString();
                // The name joins the parent and child table names, so "Orders" and "Details" give
                // "OrdersDetails". A second key row for the same table pair gets the same name,
                // and only the first one becomes a relation.
                string relationName = string.Format("{0}{1}", primaryTable, childTable);
                // Skips keys whose tables are not loaded, since CreateDataRelation looks both
                // tables up by name.
                if (dataSet.Tables.Contains(childTable) && dataSet.Tables.Contains(primaryTable)) {
                    CreateDataRelation(dataSet, relationName, primaryTable, primaryColumn, childTable, childColumn);
                }
            }
        }

        private static System.Data.DataRelation CreateDataRelation(System.Data.DataSet dataSet, string relationName, string primaryTableName, string primaryColumnName, string childTableName, string childColumnName) {
            // Returns null for a name that is already taken, and MakeDataRelations ignores the
            // return value.
            if (dataSet.Relations.Contains(relationName)) {
                return null;
            }
            System.Data.DataColumn primaryColumn = dataSet.Tables[primaryTableName].Columns[primaryColumnName];
            System.Data.DataColumn childColumn = dataSet.Tables[childTableName].Columns[childColumnName];
            return dataSet.Relations.Add(relationName, primaryColumn, childColumn);
        }

        /// <summary>
        /// Created once, when the type is initialized, and shared by every caller.
        /// </summary>
        static readonly DevExpress.XtraReports.Data.IDbSchemaHelper dbSchemaHelper = new DbSchemaHelperEx();


    }

}
