using System.Configuration;

namespace WebOA.UI
{
    public static class AppUtility
    {
        /// <summary>Connection string of the OA data sources (ConnWebOA).</summary>
        public static string f_DataSourceInit()
        {
            return ConfigurationManager.ConnectionStrings["ConnWebOA"].ConnectionString;
        }
    }
}
