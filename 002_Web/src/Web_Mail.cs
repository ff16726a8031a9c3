#pragma warning disable 1591

namespace Web
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Web_Mail")]
	public class Web_Mail
	{
		
		private int _Id;
		
		private string _Kind;
		
		private string _OrderNo;

		private System.Nullable<int> _Priority;

		private System.Nullable<bool> _Censor;
		
		private string _Subject;
		
		private string _Body;
		
		private System.Nullable<int> _BodySize;
		
		private string _Comment;
		
		private string _Memo;

		private string _Url;

		private string _Title;

		private string _Recipients;

		private string _RecipientsText;

		private string _Addresser;
		
		private string _AddresserText;

		private System.Nullable<System.DateTime> _SendTime;
		
		private System.Nullable<System.DateTime> _ViewTime;

		private System.Nullable<int> _ViewAmount;
		
		private System.Nullable<int> _RevertAmount;
		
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
		
		private System.Data.Linq.Binary _File0;

		private string _File0Name;

		private string _File0Type;

		private System.Nullable<int> _File0Size;
		
		private System.Data.Linq.Binary _File1;
		
		private string _File1Name;
		
		private string _File1Type;
		
		private System.Nullable<int> _File1Size;
		
		private System.Data.Linq.Binary _File2;
		
		private string _File2Name;
		
		private string _File2Type;
		
		private System.Nullable<int> _File2Size;
		
		private System.Data.Linq.Binary _File3;
		
		private string _File3Name;
		
		private string _File3Type;
		
		private System.Nullable<int> _File3Size;
		
		private System.Data.Linq.Binary _File4;
		
		private string _File4Name;
		
		private string _File4Type;
		
		private System.Nullable<int> _File4Size;
		
		private System.Data.Linq.Binary _File5;
		
		private string _File5Name;
		
		private string _File5Type;
		
		private System.Nullable<int> _File5Size;
		
		private System.Data.Linq.Binary _File6;
		
		private string _File6Name;
		
		private string _File6Type;
		
		private System.Nullable<int> _File6Size;
		
		private System.Data.Linq.Binary _File7;
		
		private string _File7Name;
		
		private string _File7Type;
		
		private System.Nullable<int> _File7Size;
		
		private System.Data.Linq.Binary _File8;
		
		private string _File8Name;
		
		private string _File8Type;
		
		private System.Nullable<int> _File8Size;
		
		private System.Data.Linq.Binary _File9;
		
		private string _File9Name;
		
		private string _File9Type;
		
		private System.Nullable<int> _File9Size;

		private System.Nullable<System.DateTime> _RevertTime;

		private string _Source;

		private string _Author;
		
		private string _Team;


    public Web_Mail()
    {
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kind", DbType="NVarChar(50)")]
		public string Kind
		{
			get
			{
				return this._Kind;
			}
			set
			{
				if ((this._Kind != value))
				{
					this._Kind = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderNo", DbType="NVarChar(50)")]
		public string OrderNo
		{
			get
			{
				return this._OrderNo;
			}
			set
			{
				if ((this._OrderNo != value))
				{
					this._OrderNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priority", DbType="Int")]
		public System.Nullable<int> Priority
		{
			get
			{
				return this._Priority;
			}
			set
			{
				if ((this._Priority != value))
				{
					this._Priority = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Censor", DbType="Bit")]
		public System.Nullable<bool> Censor
		{
			get
			{
				return this._Censor;
			}
			set
			{
				if ((this._Censor != value))
				{
					this._Censor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject", DbType="NVarChar(250)")]
		public string Subject
		{
			get
			{
				return this._Subject;
			}
			set
			{
				if ((this._Subject != value))
				{
					this._Subject = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Body", DbType="NVarChar(MAX)")]
		public string Body
		{
			get
			{
				return this._Body;
			}
			set
			{
				if ((this._Body != value))
				{
					this._Body = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BodySize", DbType="Int")]
		public System.Nullable<int> BodySize
		{
			get
			{
				return this._BodySize;
			}
			set
			{
				if ((this._BodySize != value))
				{
					this._BodySize = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this._Comment = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Memo", DbType="NVarChar(MAX)")]
		public string Memo
		{
			get
			{
				return this._Memo;
			}
			set
			{
				if ((this._Memo != value))
				{
					this._Memo = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Url", DbType="NVarChar(250)")]
		public string Url
		{
			get
			{
				return this._Url;
			}
			set
			{
				if ((this._Url != value))
				{
					this._Url = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(250)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this._Title = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Recipients", DbType="NVarChar(MAX)")]
		public string Recipients
		{
			get
			{
				return this._Recipients;
			}
			set
			{
				if ((this._Recipients != value))
				{
					this._Recipients = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecipientsText", DbType="NVarChar(MAX)")]
		public string RecipientsText
		{
			get
			{
				return this._RecipientsText;
			}
			set
			{
				if ((this._RecipientsText != value))
				{
					this._RecipientsText = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Addresser", DbType="NVarChar(50)")]
		public string Addresser
		{
			get
			{
				return this._Addresser;
			}
			set
			{
				if ((this._Addresser != value))
				{
					this._Addresser = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddresserText", DbType="NVarChar(50)")]
		public string AddresserText
		{
			get
			{
				return this._AddresserText;
			}
			set
			{
				if ((this._AddresserText != value))
				{
					this._AddresserText = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> SendTime
		{
			get
			{
				return this._SendTime;
			}
			set
			{
				if ((this._SendTime != value))
				{
					this._SendTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ViewTime
		{
			get
			{
				return this._ViewTime;
			}
			set
			{
				if ((this._ViewTime != value))
				{
					this._ViewTime = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewAmount", DbType="Int")]
		public System.Nullable<int> ViewAmount
		{
			get
			{
				return this._ViewAmount;
			}
			set
			{
				if ((this._ViewAmount != value))
				{
					this._ViewAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RevertAmount", DbType="Int")]
		public System.Nullable<int> RevertAmount
		{
			get
			{
				return this._RevertAmount;
			}
			set
			{
				if ((this._RevertAmount != value))
				{
					this._RevertAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleList", DbType="NVarChar(MAX)")]
		public string RuleList
		{
			get
			{
				return this._RuleList;
			}
			set
			{
				if ((this._RuleList != value))
				{
					this._RuleList = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleListText", DbType="NVarChar(MAX)")]
		public string RuleListText
		{
			get
			{
				return this._RuleListText;
			}
			set
			{
				if ((this._RuleListText != value))
				{
					this._RuleListText = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleRead", DbType="NVarChar(MAX)")]
		public string RuleRead
		{
			get
			{
				return this._RuleRead;
			}
			set
			{
				if ((this._RuleRead != value))
				{
					this._RuleRead = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleReadText", DbType="NVarChar(MAX)")]
		public string RuleReadText
		{
			get
			{
				return this._RuleReadText;
			}
			set
			{
				if ((this._RuleReadText != value))
				{
					this._RuleReadText = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleWrite", DbType="NVarChar(MAX)")]
		public string RuleWrite
		{
			get
			{
				return this._RuleWrite;
			}
			set
			{
				if ((this._RuleWrite != value))
				{
					this._RuleWrite = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleWriteText", DbType="NVarChar(MAX)")]
		public string RuleWriteText
		{
			get
			{
				return this._RuleWriteText;
			}
			set
			{
				if ((this._RuleWriteText != value))
				{
					this._RuleWriteText = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleModify", DbType="NVarChar(MAX)")]
		public string RuleModify
		{
			get
			{
				return this._RuleModify;
			}
			set
			{
				if ((this._RuleModify != value))
				{
					this._RuleModify = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleModifyText", DbType="NVarChar(MAX)")]
		public string RuleModifyText
		{
			get
			{
				return this._RuleModifyText;
			}
			set
			{
				if ((this._RuleModifyText != value))
				{
					this._RuleModifyText = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleManage", DbType="NVarChar(MAX)")]
		public string RuleManage
		{
			get
			{
				return this._RuleManage;
			}
			set
			{
				if ((this._RuleManage != value))
				{
					this._RuleManage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleManageText", DbType="NVarChar(MAX)")]
		public string RuleManageText
		{
			get
			{
				return this._RuleManageText;
			}
			set
			{
				if ((this._RuleManageText != value))
				{
					this._RuleManageText = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File0", DbType="VarBinary(MAX)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Data.Linq.Binary File0
		{
			get
			{
				return this._File0;
			}
			set
			{
				if ((this._File0 != value))
				{
					this._File0 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File0Name", DbType="NVarChar(250)")]
		public string File0Name
		{
			get
			{
				return this._File0Name;
			}
			set
			{
				if ((this._File0Name != value))
				{
					this._File0Name = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File0Type", DbType="NVarChar(250)")]
		public string File0Type
		{
			get
			{
				return this._File0Type;
			}
			set
			{
				if ((this._File0Type != value))
				{
					this._File0Type = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File0Size", DbType="Int")]
		public System.Nullable<int> File0Size
		{
			get
			{
				return this._File0Size;
			}
			set
			{
				if ((this._File0Size != value))
				{
					this._File0Size = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File1", DbType="VarBinary(MAX)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Data.Linq.Binary File1
		{
			get
			{
				return this._File1;
			}
			set
			{
				if ((this._File1 != value))
				{
					this._File1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File1Name", DbType="NVarChar(250)")]
		public string File1Name
		{
			get
			{
				return this._File1Name;
			}
			set
			{
				if ((this._File1Name != value))
				{
					this._File1Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File1Type", DbType="NVarChar(250)")]
		public string File1Type
		{
			get
			{
				return this._File1Type;
			}
			set
			{
				if ((this._File1Type != value))
				{
					this._File1Type = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File1Size", DbType="Int")]
		public System.Nullable<int> File1Size
		{
			get
			{
				return this._File1Size;
			}
			set
			{
				if ((this._File1Size != value))
				{
					this._File1Size = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File2", DbType="VarBinary(MAX)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Data.Linq.Binary File2
		{
			get
			{
				return this._File2;
			}
			set
			{
				if ((this._File2 != value))
				{
					this._File2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File2Name", DbType="NVarChar(250)")]
		public string File2Name
		{
			get
			{
				return this._File2Name;
			}
			set
			{
				if ((this._File2Name != value))
				{
					this._File2Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File2Type", DbType="NVarChar(250)")]
		public string File2Type
		{
			get
			{
				return this._File2Type;
			}
			set
			{
				if ((this._File2Type != value))
				{
					this._File2Type = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File2Size", DbType="Int")]
		public System.Nullable<int> File2Size
		{
			get
			{
				return this._File2Size;
			}
			set
			{
				if ((this._File2Size != value))
				{
					this._File2Size = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File3", DbType="VarBinary(MAX)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Data.Linq.Binary File3
		{
			get
			{
				return this._File3;
			}
			set
			{
				if ((this._File3 != value))
				{
					this._File3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File3Name", DbType="NVarChar(250)")]
		public string File3Name
		{
			get
			{
				return this._File3Name;
			}
			set
			{
				if ((this._File3Name != value))
				{
					this._File3Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File3Type", DbType="NVarChar(250)")]
		public string File3Type
		{
			get
			{
				return this._File3Type;
			}
			set
			{
				if ((this._File3Type != value))
				{
					this._File3Type = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File3Size", DbType="Int")]
		public System.Nullable<int> File3Size
		{
			get
			{
				return this._File3Size;
			}
			set
			{
				if ((this._File3Size != value))
				{
					this._File3Size = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File4", DbType="VarBinary(MAX)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Data.Linq.Binary File4
		{
			get
			{
				return this._File4;
			}
			set
			{
				if ((this._File4 != value))
				{
					this._File4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File4Name", DbType="NVarChar(250)")]
		public string File4Name
		{
			get
			{
				return this._File4Name;
			}
			set
			{
				if ((this._File4Name != value))
				{
					this._File4Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File4Type", DbType="NVarChar(250)")]
		public string File4Type
		{
			get
			{
				return this._File4Type;
			}
			set
			{
				if ((this._File4Type != value))
				{
					this._File4Type = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File4Size", DbType="Int")]
		public System.Nullable<int> File4Size
		{
			get
			{
				return this._File4Size;
			}
			set
			{
				if ((this._File4Size != value))
				{
					this._File4Size = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File5", DbType="VarBinary(MAX)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Data.Linq.Binary File5
		{
			get
			{
				return this._File5;
			}
			set
			{
				if ((this._File5 != value))
				{
					this._File5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File5Name", DbType="NVarChar(250)")]
		public string File5Name
		{
			get
			{
				return this._File5Name;
			}
			set
			{
				if ((this._File5Name != value))
				{
					this._File5Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File5Type", DbType="NVarChar(250)")]
		public string File5Type
		{
			get
			{
				return this._File5Type;
			}
			set
			{
				if ((this._File5Type != value))
				{
					this._File5Type = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File5Size", DbType="Int")]
		public System.Nullable<int> File5Size
		{
			get
			{
				return this._File5Size;
			}
			set
			{
				if ((this._File5Size != value))
				{
					this._File5Size = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File6", DbType="VarBinary(MAX)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Data.Linq.Binary File6
		{
			get
			{
				return this._File6;
			}
			set
			{
				if ((this._File6 != value))
				{
					this._File6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File6Name", DbType="NVarChar(250)")]
		public string File6Name
		{
			get
			{
				return this._File6Name;
			}
			set
			{
				if ((this._File6Name != value))
				{
					this._File6Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File6Type", DbType="NVarChar(250)")]
		public string File6Type
		{
			get
			{
				return this._File6Type;
			}
			set
			{
				if ((this._File6Type != value))
				{
					this._File6Type = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File6Size", DbType="Int")]
		public System.Nullable<int> File6Size
		{
			get
			{
				return this._File6Size;
			}
			set
			{
				if ((this._File6Size != value))
				{
					this._File6Size = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File7", DbType="VarBinary(MAX)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Data.Linq.Binary File7
		{
			get
			{
				return this._File7;
			}
			set
			{
				if ((this._File7 != value))
				{
					this._File7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File7Name", DbType="NVarChar(250)")]
		public string File7Name
		{
			get
			{
				return this._File7Name;
			}
			set
			{
				if ((this._File7Name != value))
				{
					this._File7Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File7Type", DbType="NVarChar(250)")]
		public string File7Type
		{
			get
			{
				return this._File7Type;
			}
			set
			{
				if ((this._File7Type != value))
				{
					this._File7Type = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File7Size", DbType="Int")]
		public System.Nullable<int> File7Size
		{
			get
			{
				return this._File7Size;
			}
			set
			{
				if ((this._File7Size != value))
				{
					this._File7Size = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File8", DbType="VarBinary(MAX)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Data.Linq.Binary File8
		{
			get
			{
				return this._File8;
			}
			set
			{
				if ((this._File8 != value))
				{
					this._File8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File8Name", DbType="NVarChar(250)")]
		public string File8Name
		{
			get
			{
				return this._File8Name;
			}
			set
			{
				if ((this._File8Name != value))
				{
					this._File8Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File8Type", DbType="NVarChar(250)")]
		public string File8Type
		{
			get
			{
				return this._File8Type;
			}
			set
			{
				if ((this._File8Type != value))
				{
					this._File8Type = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File8Size", DbType="Int")]
		public System.Nullable<int> File8Size
		{
			get
			{
				return this._File8Size;
			}
			set
			{
				if ((this._File8Size != value))
				{
					this._File8Size = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File9", DbType="VarBinary(MAX)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Data.Linq.Binary File9
		{
			get
			{
				return this._File9;
			}
			set
			{
				if ((this._File9 != value))
				{
					this._File9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File9Name", DbType="NVarChar(250)")]
		public string File9Name
		{
			get
			{
				return this._File9Name;
			}
			set
			{
				if ((this._File9Name != value))
				{
					this._File9Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File9Type", DbType="NVarChar(250)")]
		public string File9Type
		{
			get
			{
				return this._File9Type;
			}
			set
			{
				if ((this._File9Type != value))
				{
					this._File9Type = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File9Size", DbType="Int")]
		public System.Nullable<int> File9Size
		{
			get
			{
				return this._File9Size;
			}
			set
			{
				if ((this._File9Size != value))
				{
					this._File9Size = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RevertTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> RevertTime
		{
			get
			{
				return this._RevertTime;
			}
			set
			{
				if ((this._RevertTime != value))
				{
					this._RevertTime = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source", DbType="NVarChar(250)")]
		public string Source
		{
			get
			{
				return this._Source;
			}
			set
			{
				if ((this._Source != value))
				{
					this._Source = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Author", DbType="NVarChar(50)")]
		public string Author
		{
			get
			{
				return this._Author;
			}
			set
			{
				if ((this._Author != value))
				{
					this._Author = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Team", DbType="NVarChar(50)")]
		public string Team
		{
			get
			{
				return this._Team;
			}
			set
			{
				if ((this._Team != value))
				{
					this._Team = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
