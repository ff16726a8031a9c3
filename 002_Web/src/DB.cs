/*
 * Gives LINQ to SQL access to the database named by the ConnWeb connection string: four tables
 * through typed Table properties and the SQL function dbo.GetSpell. The row classes below are
 * mapped by their attributes, not by an external mapping file.
 */
using System.Configuration;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace Web
{
    /// <summary>
    /// LINQ 数据上下文（ConnWeb），App/Kit 的自动完成与快捷工具使用
    /// </summary>
    public class DB : DataContext
    {
        /// <summary>
        /// AttributeMappingSource reads the Table, Column and Function attributes in this file to
        /// map classes and methods to SQL.
        /// </summary>
        public DB() : base(ConfigurationManager.ConnectionStrings["ConnWeb"].ConnectionString, new AttributeMappingSource()) { }

        public Table<system_Address> system_Address { get { return GetTable<system_Address>(); } }
        public Table<system_Money> system_Money { get { return GetTable<system_Money>(); } }
        public Table<system_UserDetail> system_UserDetail { get { return GetTable<system_UserDetail>(); } }
        public Table<system_Applications> system_Applications { get { return GetTable<system_Applications>(); } }

        /// <summary>
        /// 姓名的拼音首字母（数据库函数 dbo.GetSpell）
        /// </summary>
        [Function(Name = "dbo.GetSpell", IsComposable = true)]
        public string GetSpell([Parameter(DbType = "NVarChar(4000)")] string str)
        {
            // ExecuteMethodCall uses the Function and Parameter attributes of this method to build
            // the SQL call to dbo.GetSpell. IsComposable lets the function also be used inside
            // LINQ queries.
            return (string)ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), str).ReturnValue;
        }
    }

    /// <summary>
    /// Columns without a Name take the field's name.
    /// </summary>
    [Table(Name = "dbo.system_Address")]
    public class system_Address
    {
        [Column(DbType = "NVarChar(50)")] public string TrueName;
        [Column(DbType = "NVarChar(MAX)")] public string RuleWrite;
    }

    [Table(Name = "dbo.system_Money")]
    public class system_Money
    {
        [Column(DbType = "NVarChar(256)")] public string Owner;
        [Column(DbType = "NVarChar(250)")] public string Name;
    }

    [Table(Name = "dbo.system_UserDetail")]
    public class system_UserDetail
    {
        [Column(DbType = "NVarChar(256) NOT NULL", CanBeNull = false)] public string UserName;
        [Column(DbType = "NVarChar(MAX)")] public string Interest;
    }
}
