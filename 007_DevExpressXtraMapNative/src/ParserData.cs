/*
 * Loads spatial rows from SQL Server and turns each non-null geometry value into an
 * SQLGeometryItemCore, with the other columns as attributes. ParserDataBase fixes the sequence:
 * ParseData returns an empty list when CanLoadData refuses, and otherwise FillItems adds items to
 * the list it is given. ParserData requires the adapter to have a connection string, a spatial
 * member and SQL text, then reads the query through a SqlDataReader. It reports exceptions to the
 * adapter instead of throwing, so a failed load still returns the items read before the failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.Map.Native;
using DevExpress.XtraMap.Native;

namespace DevExpress.XtraMap.Native {
    public abstract class ParserDataBase : MapDisposableObject {
        SqlGeometryDataAdapter adapter;
        protected SqlGeometryDataAdapter Adapter { get { return adapter; } }
        /// <summary>
        /// Always false here, and derived types may override it.
        /// </summary>
        public virtual bool NeedUpdateData { get { return false; } }

        public ParserDataBase(SqlGeometryDataAdapter adapter) {
            this.adapter = adapter;
        }
        /// <summary>
        /// Returns a new list on each call, never null, so callers can iterate even when nothing
        /// loads.
        /// </summary>
        public List<SQLGeometryItemCore> ParseData() {
            List<SQLGeometryItemCore> result = new List<SQLGeometryItemCore>();
            if(!CanLoadData())
                return result;
            FillItems(result);
            return result;
        }
        protected abstract bool CanLoadData();
        protected abstract void FillItems(List<SQLGeometryItemCore> items);
    }

    public class ParserData : ParserDataBase {
        public ParserData(SqlGeometryDataAdapter adapter)
            : base(adapter) {
        }
        SqlCommand CreateCommand(SqlConnection connection, string sqlText) {
            SqlCommand command = connection.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = sqlText;
            return command;
        }
        /// <summary>
        /// Builds one attribute per column, skipping NULL values and the geometry column.
        /// string.Equals is ordinal and case-sensitive, so the geometry member must match the
        /// column name exactly to be left out.
        /// </summary>
        IList<IMapItemAttribute> PopulateAttributes(SqlDataReader reader, string geometryMember) {
            IList<IMapItemAttribute> attributes = new List<IMapItemAttribute>();
            for(int i = 0; i < reader.FieldCount; i++) {
                if(reader[i] == DBNull.Value)
                    continue;
                var name = reader.GetName(i);
                if(!name.Equals(geometryMember))
                    attributes.Add(new MapItemAttribute() { Name = name, Type = reader.GetFieldType(i), Value = reader.GetValue(i) });
            }
            return attributes;
        }
        /// <summary>
        /// ConnectionString only has to be non-null, while an empty spatial member or empty SQL
        /// text stops the load.
        /// </summary>
        protected override bool CanLoadData() {
            return
                Adapter.ConnectionString != null &&
                !string.IsNullOrEmpty(Adapter.SpatialDataMember) &&
                !string.IsNullOrEmpty(Adapter.SqlText);
        }
        protected override void FillItems(List<SQLGeometryItemCore> items) {
            try {
                using(SqlConnection connection = new SqlConnection(Adapter.ConnectionString)) {
                connection.Open();
                using(SqlCommand command = CreateCommand(connection, Adapter.SqlText)) {
                    try {
                        using(SqlDataReader reader = command.ExecuteReader()) {
                            string geometryMemberName = Adapter.SpatialDataMember;
                            while(reader.Read()) {
                                // Indexing by name throws if the column is missing, and the outer
                                // catch reports that. Rows whose geometry is NULL are skipped.
                                var item = reader[geometryMemberName];
                                if(item == DBNull.Value)
                                    continue;
                                // The geometry value is passed to SQLGeometryCreator in its string
                                // form, together with the row's other columns.
                                items.Add(SQLGeometryCreator.CreateItem(item.ToString(), PopulateAttributes(reader, geometryMemberName)));
                            }
                        }
                    }
                    catch(SqlException exception) {
                        // SqlExceptions from executing or reading are reported here, so the
                        // connection is still closed normally afterwards.
                        Adapter.ReportError(exception);
                    }
                }
                connection.Close();
                }
            }
            catch(Exception exception) {
                // Any failure, including an open error, is reported instead of thrown; if an
                // exception occurs, the connection is still disposed.
                Adapter.ReportError(exception);
            }
        }
    }
}
