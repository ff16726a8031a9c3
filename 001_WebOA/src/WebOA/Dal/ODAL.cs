using System;
using System.Data;
using System.Data.SqlClient;

namespace WebOA.Dal
{
    /// <summary>Runs SQL as its callers (Lore/View) build it on the OA database (ConnWebOA).</summary>
    public static class ODAL
    {
        /// <summary>First column of the first row as text; "" when there is none.</summary>
        public static string GetValue(string sql)
        {
            using (SqlConnection conn = new SqlConnection(Web.Lib.ConnWebOA))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        public static int ExecuteNonQuery(string sql)
        {
            using (SqlConnection conn = new SqlConnection(Web.Lib.ConnWebOA))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        public static DataTable GetDataTable(string sql)
        {
            return Web.Lib.GetTable(sql);
        }
    }
}
