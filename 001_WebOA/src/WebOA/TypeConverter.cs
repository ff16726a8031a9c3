using System.Data;
using System.Data.SqlClient;

namespace WebOA
{
    public static class TypeConverter
    {
        /// <summary>The DbType of a SQL Server type (as SqlParameter maps it).</summary>
        public static DbType GetDbType(SqlDbType type)
        {
            return new SqlParameter { SqlDbType = type }.DbType;
        }
    }
}
