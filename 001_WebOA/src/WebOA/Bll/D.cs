using System.Data;

namespace WebOA.Bll
{
    /// <summary>Reads of the OA database (ConnWebOA) for the OA controls (Lore/LoreItem).</summary>
    public static class D
    {
        public static DataTable GetDataTable(string sql)
        {
            return Web.Lib.GetTable(sql);
        }
    }
}
