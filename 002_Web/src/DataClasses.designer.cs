using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Web
{
    [Table(Name = "dbo.Web_VoteKind")]
    public class Web_VoteKind
    {
        private int _Id;
        private System.Nullable<int> _ParentId;
        private string _Code;
        private string _OrderNo;
        private System.Nullable<int> _Priority;
        private System.Nullable<bool> _Censor;
        private string _Name;
        private string _Url;
        private string _Target;
        private string _Comment;
        private string _Memo;
        private Binary _Image;
        private string _ImageType;
        private System.Nullable<DateTime> _CreateDate;
        private System.Nullable<int> _Total;
        private string _RuleList;
        private string _RuleListText;
        private string _RuleRead;
        private string _RuleReadText;
        private string _RuleWrite;
        private string _RuleWriteText;
        private string _RuleModify;
        private string _RuleModifyText;
        private string _RuleManage;
        private string _RuleManageText;

        public Web_VoteKind()
        {
        }

        [Column(Storage = "_Id", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int Id
        {
            get { return _Id; }
            set { if (_Id != value) { _Id = value; } }
        }

        [Column(Storage = "_ParentId", DbType = "Int")]
        public System.Nullable<int> ParentId
        {
            get { return _ParentId; }
            set { if (_ParentId != value) { _ParentId = value; } }
        }

        [Column(Storage = "_Code", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Code
        {
            get { return _Code; }
            set { if (_Code != value) { _Code = value; } }
        }

        [Column(Storage = "_OrderNo", DbType = "NVarChar(50)")]
        public string OrderNo
        {
            get { return _OrderNo; }
            set { if (_OrderNo != value) { _OrderNo = value; } }
        }

        [Column(Storage = "_Priority", DbType = "Int")]
        public System.Nullable<int> Priority
        {
            get { return _Priority; }
            set { if (_Priority != value) { _Priority = value; } }
        }

        [Column(Storage = "_Censor", DbType = "Bit")]
        public System.Nullable<bool> Censor
        {
            get { return _Censor; }
            set { if (_Censor != value) { _Censor = value; } }
        }

        [Column(Storage = "_Name", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Name
        {
            get { return _Name; }
            set { if (_Name != value) { _Name = value; } }
        }

        [Column(Storage = "_Url", DbType = "NVarChar(250)")]
        public string Url
        {
            get { return _Url; }
            set { if (_Url != value) { _Url = value; } }
        }

        [Column(Storage = "_Target", DbType = "NVarChar(50)")]
        public string Target
        {
            get { return _Target; }
            set { if (_Target != value) { _Target = value; } }
        }

        [Column(Storage = "_Comment", DbType = "NVarChar(250)")]
        public string Comment
        {
            get { return _Comment; }
            set { if (_Comment != value) { _Comment = value; } }
        }

        [Column(Storage = "_Memo", DbType = "NVarChar(MAX)")]
        public string Memo
        {
            get { return _Memo; }
            set { if (_Memo != value) { _Memo = value; } }
        }

        [Column(Storage = "_Image", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary Image
        {
            get { return _Image; }
            set { if (_Image != value) { _Image = value; } }
        }

        [Column(Storage = "_ImageType", DbType = "NVarChar(50)")]
        public string ImageType
        {
            get { return _ImageType; }
            set { if (_ImageType != value) { _ImageType = value; } }
        }

        [Column(Storage = "_CreateDate", DbType = "DateTime")]
        public System.Nullable<DateTime> CreateDate
        {
            get { return _CreateDate; }
            set { if (_CreateDate != value) { _CreateDate = value; } }
        }

        [Column(Storage = "_Total", DbType = "Int")]
        public System.Nullable<int> Total
        {
            get { return _Total; }
            set { if (_Total != value) { _Total = value; } }
        }

        [Column(Storage = "_RuleList", DbType = "NVarChar(MAX)")]
        public string RuleList
        {
            get { return _RuleList; }
            set { if (_RuleList != value) { _RuleList = value; } }
        }

        [Column(Storage = "_RuleListText", DbType = "NVarChar(MAX)")]
        public string RuleListText
        {
            get { return _RuleListText; }
            set { if (_RuleListText != value) { _RuleListText = value; } }
        }

        [Column(Storage = "_RuleRead", DbType = "NVarChar(MAX)")]
        public string RuleRead
        {
            get { return _RuleRead; }
            set { if (_RuleRead != value) { _RuleRead = value; } }
        }

        [Column(Storage = "_RuleReadText", DbType = "NVarChar(MAX)")]
        public string RuleReadText
        {
            get { return _RuleReadText; }
            set { if (_RuleReadText != value) { _RuleReadText = value; } }
        }

        [Column(Storage = "_RuleWrite", DbType = "NVarChar(MAX)")]
        public string RuleWrite
        {
            get { return _RuleWrite; }
            set { if (_RuleWrite != value) { _RuleWrite = value; } }
        }

        [Column(Storage = "_RuleWriteText", DbType = "NVarChar(MAX)")]
        public string RuleWriteText
        {
            get { return _RuleWriteText; }
            set { if (_RuleWriteText != value) { _RuleWriteText = value; } }
        }

        [Column(Storage = "_RuleModify", DbType = "NVarChar(MAX)")]
        public string RuleModify
        {
            get { return _RuleModify; }
            set { if (_RuleModify != value) { _RuleModify = value; } }
        }

        [Column(Storage = "_RuleModifyText", DbType = "NVarChar(MAX)")]
        public string RuleModifyText
        {
            get { return _RuleModifyText; }
            set { if (_RuleModifyText != value) { _RuleModifyText = value; } }
        }

        [Column(Storage = "_RuleManage", DbType = "NVarChar(MAX)")]
        public string RuleManage
        {
            get { return _RuleManage; }
            set { if (_RuleManage != value) { _RuleManage = value; } }
        }

        [Column(Storage = "_RuleManageText", DbType = "NVarChar(MAX)")]
        public string RuleManageText
        {
            get { return _RuleManageText; }
            set { if (_RuleManageText != value) { _RuleManageText = value; } }
        }
    }

    [Table(Name = "dbo.system_AddressKind")]
    public class system_AddressKind
    {
        private int _Id;
        private System.Nullable<int> _ParentId;
        private string _Code;
        private string _OrderNo;
        private System.Nullable<int> _Priority;
        private System.Nullable<bool> _Censor;
        private string _Name;
        private string _Url;
        private string _Target;
        private string _Comment;
        private string _Memo;
        private Binary _Image;
        private string _ImageType;
        private System.Nullable<DateTime> _CreateDate;
        private System.Nullable<int> _Total;
        private string _RuleList;
        private string _RuleListText;
        private string _RuleRead;
        private string _RuleReadText;
        private string _RuleWrite;
        private string _RuleWriteText;
        private string _RuleModify;
        private string _RuleModifyText;
        private string _RuleManage;
        private string _RuleManageText;

        public system_AddressKind()
        {
        }

        [Column(Storage = "_Id", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int Id
        {
            get { return _Id; }
            set { if (_Id != value) { _Id = value; } }
        }

        [Column(Storage = "_ParentId", DbType = "Int")]
        public System.Nullable<int> ParentId
        {
            get { return _ParentId; }
            set { if (_ParentId != value) { _ParentId = value; } }
        }

        [Column(Storage = "_Code", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Code
        {
            get { return _Code; }
            set { if (_Code != value) { _Code = value; } }
        }

        [Column(Storage = "_OrderNo", DbType = "NVarChar(50)")]
        public string OrderNo
        {
            get { return _OrderNo; }
            set { if (_OrderNo != value) { _OrderNo = value; } }
        }

        [Column(Storage = "_Priority", DbType = "Int")]
        public System.Nullable<int> Priority
        {
            get { return _Priority; }
            set { if (_Priority != value) { _Priority = value; } }
        }

        [Column(Storage = "_Censor", DbType = "Bit")]
        public System.Nullable<bool> Censor
        {
            get { return _Censor; }
            set { if (_Censor != value) { _Censor = value; } }
        }

        [Column(Storage = "_Name", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Name
        {
            get { return _Name; }
            set { if (_Name != value) { _Name = value; } }
        }

        [Column(Storage = "_Url", DbType = "NVarChar(250)")]
        public string Url
        {
            get { return _Url; }
            set { if (_Url != value) { _Url = value; } }
        }

        [Column(Storage = "_Target", DbType = "NVarChar(50)")]
        public string Target
        {
            get { return _Target; }
            set { if (_Target != value) { _Target = value; } }
        }

        [Column(Storage = "_Comment", DbType = "NVarChar(250)")]
        public string Comment
        {
            get { return _Comment; }
            set { if (_Comment != value) { _Comment = value; } }
        }

        [Column(Storage = "_Memo", DbType = "NVarChar(MAX)")]
        public string Memo
        {
            get { return _Memo; }
            set { if (_Memo != value) { _Memo = value; } }
        }

        [Column(Storage = "_Image", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary Image
        {
            get { return _Image; }
            set { if (_Image != value) { _Image = value; } }
        }

        [Column(Storage = "_ImageType", DbType = "NVarChar(50)")]
        public string ImageType
        {
            get { return _ImageType; }
            set { if (_ImageType != value) { _ImageType = value; } }
        }

        [Column(Storage = "_CreateDate", DbType = "DateTime")]
        public System.Nullable<DateTime> CreateDate
        {
            get { return _CreateDate; }
            set { if (_CreateDate != value) { _CreateDate = value; } }
        }

        [Column(Storage = "_Total", DbType = "Int")]
        public System.Nullable<int> Total
        {
            get { return _Total; }
            set { if (_Total != value) { _Total = value; } }
        }

        [Column(Storage = "_RuleList", DbType = "NVarChar(MAX)")]
        public string RuleList
        {
            get { return _RuleList; }
            set { if (_RuleList != value) { _RuleList = value; } }
        }

        [Column(Storage = "_RuleListText", DbType = "NVarChar(MAX)")]
        public string RuleListText
        {
            get { return _RuleListText; }
            set { if (_RuleListText != value) { _RuleListText = value; } }
        }

        [Column(Storage = "_RuleRead", DbType = "NVarChar(MAX)")]
        public string RuleRead
        {
            get { return _RuleRead; }
            set { if (_RuleRead != value) { _RuleRead = value; } }
        }

        [Column(Storage = "_RuleReadText", DbType = "NVarChar(MAX)")]
        public string RuleReadText
        {
            get { return _RuleReadText; }
            set { if (_RuleReadText != value) { _RuleReadText = value; } }
        }

        [Column(Storage = "_RuleWrite", DbType = "NVarChar(MAX)")]
        public string RuleWrite
        {
            get { return _RuleWrite; }
            set { if (_RuleWrite != value) { _RuleWrite = value; } }
        }

        [Column(Storage = "_RuleWriteText", DbType = "NVarChar(MAX)")]
        public string RuleWriteText
        {
            get { return _RuleWriteText; }
            set { if (_RuleWriteText != value) { _RuleWriteText = value; } }
        }

        [Column(Storage = "_RuleModify", DbType = "NVarChar(MAX)")]
        public string RuleModify
        {
            get { return _RuleModify; }
            set { if (_RuleModify != value) { _RuleModify = value; } }
        }

        [Column(Storage = "_RuleModifyText", DbType = "NVarChar(MAX)")]
        public string RuleModifyText
        {
            get { return _RuleModifyText; }
            set { if (_RuleModifyText != value) { _RuleModifyText = value; } }
        }

        [Column(Storage = "_RuleManage", DbType = "NVarChar(MAX)")]
        public string RuleManage
        {
            get { return _RuleManage; }
            set { if (_RuleManage != value) { _RuleManage = value; } }
        }

        [Column(Storage = "_RuleManageText", DbType = "NVarChar(MAX)")]
        public string RuleManageText
        {
            get { return _RuleManageText; }
            set { if (_RuleManageText != value) { _RuleManageText = value; } }
        }
    }

    [Table(Name = "dbo.system_AddressTeam")]
    public class system_AddressTeam
    {
        private int _Id;
        private System.Nullable<int> _ParentId;
        private string _Code;
        private string _OrderNo;
        private System.Nullable<int> _Priority;
        private System.Nullable<bool> _Censor;
        private string _Name;
        private string _Url;
        private string _Target;
        private string _Comment;
        private string _Memo;
        private Binary _Image;
        private string _ImageType;
        private System.Nullable<DateTime> _CreateDate;
        private System.Nullable<int> _Total;
        private string _RuleList;
        private string _RuleListText;
        private string _RuleRead;
        private string _RuleReadText;
        private string _RuleWrite;
        private string _RuleWriteText;
        private string _RuleModify;
        private string _RuleModifyText;
        private string _RuleManage;
        private string _RuleManageText;

        public system_AddressTeam()
        {
        }

        [Column(Storage = "_Id", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int Id
        {
            get { return _Id; }
            set { if (_Id != value) { _Id = value; } }
        }

        [Column(Storage = "_ParentId", DbType = "Int")]
        public System.Nullable<int> ParentId
        {
            get { return _ParentId; }
            set { if (_ParentId != value) { _ParentId = value; } }
        }

        [Column(Storage = "_Code", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Code
        {
            get { return _Code; }
            set { if (_Code != value) { _Code = value; } }
        }

        [Column(Storage = "_OrderNo", DbType = "NVarChar(50)")]
        public string OrderNo
        {
            get { return _OrderNo; }
            set { if (_OrderNo != value) { _OrderNo = value; } }
        }

        [Column(Storage = "_Priority", DbType = "Int")]
        public System.Nullable<int> Priority
        {
            get { return _Priority; }
            set { if (_Priority != value) { _Priority = value; } }
        }

        [Column(Storage = "_Censor", DbType = "Bit")]
        public System.Nullable<bool> Censor
        {
            get { return _Censor; }
            set { if (_Censor != value) { _Censor = value; } }
        }

        [Column(Storage = "_Name", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Name
        {
            get { return _Name; }
            set { if (_Name != value) { _Name = value; } }
        }

        [Column(Storage = "_Url", DbType = "NVarChar(250)")]
        public string Url
        {
            get { return _Url; }
            set { if (_Url != value) { _Url = value; } }
        }

        [Column(Storage = "_Target", DbType = "NVarChar(50)")]
        public string Target
        {
            get { return _Target; }
            set { if (_Target != value) { _Target = value; } }
        }

        [Column(Storage = "_Comment", DbType = "NVarChar(250)")]
        public string Comment
        {
            get { return _Comment; }
            set { if (_Comment != value) { _Comment = value; } }
        }

        [Column(Storage = "_Memo", DbType = "NVarChar(MAX)")]
        public string Memo
        {
            get { return _Memo; }
            set { if (_Memo != value) { _Memo = value; } }
        }

        [Column(Storage = "_Image", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary Image
        {
            get { return _Image; }
            set { if (_Image != value) { _Image = value; } }
        }

        [Column(Storage = "_ImageType", DbType = "NVarChar(50)")]
        public string ImageType
        {
            get { return _ImageType; }
            set { if (_ImageType != value) { _ImageType = value; } }
        }

        [Column(Storage = "_CreateDate", DbType = "DateTime")]
        public System.Nullable<DateTime> CreateDate
        {
            get { return _CreateDate; }
            set { if (_CreateDate != value) { _CreateDate = value; } }
        }

        [Column(Storage = "_Total", DbType = "Int")]
        public System.Nullable<int> Total
        {
            get { return _Total; }
            set { if (_Total != value) { _Total = value; } }
        }

        [Column(Storage = "_RuleList", DbType = "NVarChar(MAX)")]
        public string RuleList
        {
            get { return _RuleList; }
            set { if (_RuleList != value) { _RuleList = value; } }
        }

        [Column(Storage = "_RuleListText", DbType = "NVarChar(MAX)")]
        public string RuleListText
        {
            get { return _RuleListText; }
            set { if (_RuleListText != value) { _RuleListText = value; } }
        }

        [Column(Storage = "_RuleRead", DbType = "NVarChar(MAX)")]
        public string RuleRead
        {
            get { return _RuleRead; }
            set { if (_RuleRead != value) { _RuleRead = value; } }
        }

        [Column(Storage = "_RuleReadText", DbType = "NVarChar(MAX)")]
        public string RuleReadText
        {
            get { return _RuleReadText; }
            set { if (_RuleReadText != value) { _RuleReadText = value; } }
        }

        [Column(Storage = "_RuleWrite", DbType = "NVarChar(MAX)")]
        public string RuleWrite
        {
            get { return _RuleWrite; }
            set { if (_RuleWrite != value) { _RuleWrite = value; } }
        }

        [Column(Storage = "_RuleWriteText", DbType = "NVarChar(MAX)")]
        public string RuleWriteText
        {
            get { return _RuleWriteText; }
            set { if (_RuleWriteText != value) { _RuleWriteText = value; } }
        }

        [Column(Storage = "_RuleModify", DbType = "NVarChar(MAX)")]
        public string RuleModify
        {
            get { return _RuleModify; }
            set { if (_RuleModify != value) { _RuleModify = value; } }
        }

        [Column(Storage = "_RuleModifyText", DbType = "NVarChar(MAX)")]
        public string RuleModifyText
        {
            get { return _RuleModifyText; }
            set { if (_RuleModifyText != value) { _RuleModifyText = value; } }
        }

        [Column(Storage = "_RuleManage", DbType = "NVarChar(MAX)")]
        public string RuleManage
        {
            get { return _RuleManage; }
            set { if (_RuleManage != value) { _RuleManage = value; } }
        }

        [Column(Storage = "_RuleManageText", DbType = "NVarChar(MAX)")]
        public string RuleManageText
        {
            get { return _RuleManageText; }
            set { if (_RuleManageText != value) { _RuleManageText = value; } }
        }
    }
}
