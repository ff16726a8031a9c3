using System.Data;

namespace Web
{
    /// <summary>Settings of the data access the OA file pages read: the key type of their rows, no WCF data client.</summary>
    public static class Config
    {
        public static readonly SqlDbType DBType = SqlDbType.Int;
        public static readonly bool IsWcfClient = false;
    }
}
