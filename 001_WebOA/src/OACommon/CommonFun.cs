using System.Data.SqlClient;

namespace OACommon
{
    /// <summary>Data helper of the OA pages (Affair/Adm/Adm.aspx's batch delete).</summary>
    public static class CommonFun
    {
        /// <summary>Runs the SQL batch on the connection string; answers the rows affected. inTransaction runs it in one transaction.</summary>
        public static int ExecuteSql(string connectionString, string sql, bool inTransaction)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlTransaction tran = inTransaction ? conn.BeginTransaction() : null;
                using (SqlCommand cmd = new SqlCommand(sql, conn, tran))
                {
                    int n = cmd.ExecuteNonQuery();
                    if (tran != null) tran.Commit();
                    return n;
                }
            }
        }
    }
}
