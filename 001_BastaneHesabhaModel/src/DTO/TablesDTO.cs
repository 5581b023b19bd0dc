/*
 * Holds the columns TABLE_QUALIFIER, TABLE_OWNER, TABLE_NAME and TABLE_TYPE, whose names match
 * those in the result set of SQL Server's sp_tables procedure. Values are stored as given, and
 * unset fields stay null.
 */
namespace BastaneHesabha.Model.DTO
{
    public class TablesDTO
    {
        private string _TABLE_QUALIFIER;
        private string _TABLE_OWNER;
        private string _TABLE_NAME;
        private string _TABLE_TYPE;

        public string TABLE_QUALIFIER
        {
            get { return _TABLE_QUALIFIER; }
            set { _TABLE_QUALIFIER = value; }
        }

        public string TABLE_OWNER
        {
            get { return _TABLE_OWNER; }
            set { _TABLE_OWNER = value; }
        }

        public string TABLE_NAME
        {
            get { return _TABLE_NAME; }
            set { _TABLE_NAME = value; }
        }

        public string TABLE_TYPE
        {
            get { return _TABLE_TYPE; }
            set { _TABLE_TYPE = value; }
        }
    }


}
