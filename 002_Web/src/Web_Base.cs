#pragma warning disable 1591

namespace Web
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Web_Base")]
	public partial class Web_Base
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

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnKindChanging(string value);
    partial void OnKindChanged();
    partial void OnOrderNoChanging(string value);
    partial void OnOrderNoChanged();
    partial void OnPriorityChanging(System.Nullable<int> value);
    partial void OnPriorityChanged();
    partial void OnCensorChanging(System.Nullable<bool> value);
    partial void OnCensorChanged();
    partial void OnSubjectChanging(string value);
    partial void OnSubjectChanged();
    partial void OnBodyChanging(string value);
    partial void OnBodyChanged();
    partial void OnBodySizeChanging(System.Nullable<int> value);
    partial void OnBodySizeChanged();
    partial void OnCommentChanging(string value);
    partial void OnCommentChanged();
    partial void OnMemoChanging(string value);
    partial void OnMemoChanged();
    partial void OnUrlChanging(string value);
    partial void OnUrlChanged();
    partial void OnTitleChanging(string value);
    partial void OnTitleChanged();
    partial void OnRecipientsChanging(string value);
    partial void OnRecipientsChanged();
    partial void OnRecipientsTextChanging(string value);
    partial void OnRecipientsTextChanged();
    partial void OnAddresserChanging(string value);
    partial void OnAddresserChanged();
    partial void OnAddresserTextChanging(string value);
    partial void OnAddresserTextChanged();
    partial void OnSendTimeChanging(System.Nullable<System.DateTime> value);
    partial void OnSendTimeChanged();
    partial void OnViewTimeChanging(System.Nullable<System.DateTime> value);
    partial void OnViewTimeChanged();
    partial void OnViewAmountChanging(System.Nullable<int> value);
    partial void OnViewAmountChanged();
    partial void OnRevertAmountChanging(System.Nullable<int> value);
    partial void OnRevertAmountChanged();
    partial void OnRuleListChanging(string value);
    partial void OnRuleListChanged();
    partial void OnRuleListTextChanging(string value);
    partial void OnRuleListTextChanged();
    partial void OnRuleReadChanging(string value);
    partial void OnRuleReadChanged();
    partial void OnRuleReadTextChanging(string value);
    partial void OnRuleReadTextChanged();
    partial void OnRuleWriteChanging(string value);
    partial void OnRuleWriteChanged();
    partial void OnRuleWriteTextChanging(string value);
    partial void OnRuleWriteTextChanged();
    partial void OnRuleModifyChanging(string value);
    partial void OnRuleModifyChanged();
    partial void OnRuleModifyTextChanging(string value);
    partial void OnRuleModifyTextChanged();
    partial void OnRuleManageChanging(string value);
    partial void OnRuleManageChanged();
    partial void OnRuleManageTextChanging(string value);
    partial void OnRuleManageTextChanged();
    partial void OnFile0Changing(System.Data.Linq.Binary value);
    partial void OnFile0Changed();
    partial void OnFile0NameChanging(string value);
    partial void OnFile0NameChanged();
    partial void OnFile0TypeChanging(string value);
    partial void OnFile0TypeChanged();
    partial void OnFile0SizeChanging(System.Nullable<int> value);
    partial void OnFile0SizeChanged();
    partial void OnFile1Changing(System.Data.Linq.Binary value);
    partial void OnFile1Changed();
    partial void OnFile1NameChanging(string value);
    partial void OnFile1NameChanged();
    partial void OnFile1TypeChanging(string value);
    partial void OnFile1TypeChanged();
    partial void OnFile1SizeChanging(System.Nullable<int> value);
    partial void OnFile1SizeChanged();
    partial void OnFile2Changing(System.Data.Linq.Binary value);
    partial void OnFile2Changed();
    partial void OnFile2NameChanging(string value);
    partial void OnFile2NameChanged();
    partial void OnFile2TypeChanging(string value);
    partial void OnFile2TypeChanged();
    partial void OnFile2SizeChanging(System.Nullable<int> value);
    partial void OnFile2SizeChanged();
    partial void OnFile3Changing(System.Data.Linq.Binary value);
    partial void OnFile3Changed();
    partial void OnFile3NameChanging(string value);
    partial void OnFile3NameChanged();
    partial void OnFile3TypeChanging(string value);
    partial void OnFile3TypeChanged();
    partial void OnFile3SizeChanging(System.Nullable<int> value);
    partial void OnFile3SizeChanged();
    partial void OnFile4Changing(System.Data.Linq.Binary value);
    partial void OnFile4Changed();
    partial void OnFile4NameChanging(string value);
    partial void OnFile4NameChanged();
    partial void OnFile4TypeChanging(string value);
    partial void OnFile4TypeChanged();
    partial void OnFile4SizeChanging(System.Nullable<int> value);
    partial void OnFile4SizeChanged();
    partial void OnFile5Changing(System.Data.Linq.Binary value);
    partial void OnFile5Changed();
    partial void OnFile5NameChanging(string value);
    partial void OnFile5NameChanged();
    partial void OnFile5TypeChanging(string value);
    partial void OnFile5TypeChanged();
    partial void OnFile5SizeChanging(System.Nullable<int> value);
    partial void OnFile5SizeChanged();
    partial void OnFile6Changing(System.Data.Linq.Binary value);
    partial void OnFile6Changed();
    partial void OnFile6NameChanging(string value);
    partial void OnFile6NameChanged();
    partial void OnFile6TypeChanging(string value);
    partial void OnFile6TypeChanged();
    partial void OnFile6SizeChanging(System.Nullable<int> value);
    partial void OnFile6SizeChanged();
    partial void OnFile7Changing(System.Data.Linq.Binary value);
    partial void OnFile7Changed();
    partial void OnFile7NameChanging(string value);
    partial void OnFile7NameChanged();
    partial void OnFile7TypeChanging(string value);
    partial void OnFile7TypeChanged();
    partial void OnFile7SizeChanging(System.Nullable<int> value);
    partial void OnFile7SizeChanged();
    partial void OnFile8Changing(System.Data.Linq.Binary value);
    partial void OnFile8Changed();
    partial void OnFile8NameChanging(string value);
    partial void OnFile8NameChanged();
    partial void OnFile8TypeChanging(string value);
    partial void OnFile8TypeChanged();
    partial void OnFile8SizeChanging(System.Nullable<int> value);
    partial void OnFile8SizeChanged();
    partial void OnFile9Changing(System.Data.Linq.Binary value);
    partial void OnFile9Changed();
    partial void OnFile9NameChanging(string value);
    partial void OnFile9NameChanged();
    partial void OnFile9TypeChanging(string value);
    partial void OnFile9TypeChanged();
    partial void OnFile9SizeChanging(System.Nullable<int> value);
    partial void OnFile9SizeChanged();
    partial void OnRevertTimeChanging(System.Nullable<System.DateTime> value);
    partial void OnRevertTimeChanged();
    partial void OnSourceChanging(string value);
    partial void OnSourceChanged();
    partial void OnAuthorChanging(string value);
    partial void OnAuthorChanged();
    partial void OnTeamChanging(string value);
    partial void OnTeamChanged();
    #endregion

		public Web_Base()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
					this.OnIdChanging(value);
					this._Id = value;
					this.OnIdChanged();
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
					this.OnKindChanging(value);
					this._Kind = value;
					this.OnKindChanged();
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
					this.OnOrderNoChanging(value);
					this._OrderNo = value;
					this.OnOrderNoChanged();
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
					this.OnPriorityChanging(value);
					this._Priority = value;
					this.OnPriorityChanged();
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
					this.OnCensorChanging(value);
					this._Censor = value;
					this.OnCensorChanged();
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
					this.OnSubjectChanging(value);
					this._Subject = value;
					this.OnSubjectChanged();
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
					this.OnBodyChanging(value);
					this._Body = value;
					this.OnBodyChanged();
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
					this.OnBodySizeChanging(value);
					this._BodySize = value;
					this.OnBodySizeChanged();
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
					this.OnCommentChanging(value);
					this._Comment = value;
					this.OnCommentChanged();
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
					this.OnMemoChanging(value);
					this._Memo = value;
					this.OnMemoChanged();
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
					this.OnUrlChanging(value);
					this._Url = value;
					this.OnUrlChanged();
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
					this.OnTitleChanging(value);
					this._Title = value;
					this.OnTitleChanged();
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
					this.OnRecipientsChanging(value);
					this._Recipients = value;
					this.OnRecipientsChanged();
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
					this.OnRecipientsTextChanging(value);
					this._RecipientsText = value;
					this.OnRecipientsTextChanged();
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
					this.OnAddresserChanging(value);
					this._Addresser = value;
					this.OnAddresserChanged();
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
					this.OnAddresserTextChanging(value);
					this._AddresserText = value;
					this.OnAddresserTextChanged();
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
					this.OnSendTimeChanging(value);
					this._SendTime = value;
					this.OnSendTimeChanged();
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
					this.OnViewTimeChanging(value);
					this._ViewTime = value;
					this.OnViewTimeChanged();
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
					this.OnViewAmountChanging(value);
					this._ViewAmount = value;
					this.OnViewAmountChanged();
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
					this.OnRevertAmountChanging(value);
					this._RevertAmount = value;
					this.OnRevertAmountChanged();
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
					this.OnRuleListChanging(value);
					this._RuleList = value;
					this.OnRuleListChanged();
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
					this.OnRuleListTextChanging(value);
					this._RuleListText = value;
					this.OnRuleListTextChanged();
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
					this.OnRuleReadChanging(value);
					this._RuleRead = value;
					this.OnRuleReadChanged();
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
					this.OnRuleReadTextChanging(value);
					this._RuleReadText = value;
					this.OnRuleReadTextChanged();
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
					this.OnRuleWriteChanging(value);
					this._RuleWrite = value;
					this.OnRuleWriteChanged();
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
					this.OnRuleWriteTextChanging(value);
					this._RuleWriteText = value;
					this.OnRuleWriteTextChanged();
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
					this.OnRuleModifyChanging(value);
					this._RuleModify = value;
					this.OnRuleModifyChanged();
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
					this.OnRuleModifyTextChanging(value);
					this._RuleModifyText = value;
					this.OnRuleModifyTextChanged();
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
					this.OnRuleManageChanging(value);
					this._RuleManage = value;
					this.OnRuleManageChanged();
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
					this.OnRuleManageTextChanging(value);
					this._RuleManageText = value;
					this.OnRuleManageTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File0", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnFile0Changing(value);
					this._File0 = value;
					this.OnFile0Changed();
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
					this.OnFile0NameChanging(value);
					this._File0Name = value;
					this.OnFile0NameChanged();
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
					this.OnFile0TypeChanging(value);
					this._File0Type = value;
					this.OnFile0TypeChanged();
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
					this.OnFile0SizeChanging(value);
					this._File0Size = value;
					this.OnFile0SizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File1", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnFile1Changing(value);
					this._File1 = value;
					this.OnFile1Changed();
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
					this.OnFile1NameChanging(value);
					this._File1Name = value;
					this.OnFile1NameChanged();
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
					this.OnFile1TypeChanging(value);
					this._File1Type = value;
					this.OnFile1TypeChanged();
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
					this.OnFile1SizeChanging(value);
					this._File1Size = value;
					this.OnFile1SizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File2", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnFile2Changing(value);
					this._File2 = value;
					this.OnFile2Changed();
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
					this.OnFile2NameChanging(value);
					this._File2Name = value;
					this.OnFile2NameChanged();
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
					this.OnFile2TypeChanging(value);
					this._File2Type = value;
					this.OnFile2TypeChanged();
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
					this.OnFile2SizeChanging(value);
					this._File2Size = value;
					this.OnFile2SizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File3", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnFile3Changing(value);
					this._File3 = value;
					this.OnFile3Changed();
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
					this.OnFile3NameChanging(value);
					this._File3Name = value;
					this.OnFile3NameChanged();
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
					this.OnFile3TypeChanging(value);
					this._File3Type = value;
					this.OnFile3TypeChanged();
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
					this.OnFile3SizeChanging(value);
					this._File3Size = value;
					this.OnFile3SizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File4", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnFile4Changing(value);
					this._File4 = value;
					this.OnFile4Changed();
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
					this.OnFile4NameChanging(value);
					this._File4Name = value;
					this.OnFile4NameChanged();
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
					this.OnFile4TypeChanging(value);
					this._File4Type = value;
					this.OnFile4TypeChanged();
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
					this.OnFile4SizeChanging(value);
					this._File4Size = value;
					this.OnFile4SizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File5", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnFile5Changing(value);
					this._File5 = value;
					this.OnFile5Changed();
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
					this.OnFile5NameChanging(value);
					this._File5Name = value;
					this.OnFile5NameChanged();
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
					this.OnFile5TypeChanging(value);
					this._File5Type = value;
					this.OnFile5TypeChanged();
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
					this.OnFile5SizeChanging(value);
					this._File5Size = value;
					this.OnFile5SizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File6", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnFile6Changing(value);
					this._File6 = value;
					this.OnFile6Changed();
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
					this.OnFile6NameChanging(value);
					this._File6Name = value;
					this.OnFile6NameChanged();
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
					this.OnFile6TypeChanging(value);
					this._File6Type = value;
					this.OnFile6TypeChanged();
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
					this.OnFile6SizeChanging(value);
					this._File6Size = value;
					this.OnFile6SizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File7", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnFile7Changing(value);
					this._File7 = value;
					this.OnFile7Changed();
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
					this.OnFile7NameChanging(value);
					this._File7Name = value;
					this.OnFile7NameChanged();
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
					this.OnFile7TypeChanging(value);
					this._File7Type = value;
					this.OnFile7TypeChanged();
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
					this.OnFile7SizeChanging(value);
					this._File7Size = value;
					this.OnFile7SizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File8", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnFile8Changing(value);
					this._File8 = value;
					this.OnFile8Changed();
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
					this.OnFile8NameChanging(value);
					this._File8Name = value;
					this.OnFile8NameChanged();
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
					this.OnFile8TypeChanging(value);
					this._File8Type = value;
					this.OnFile8TypeChanged();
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
					this.OnFile8SizeChanging(value);
					this._File8Size = value;
					this.OnFile8SizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File9", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnFile9Changing(value);
					this._File9 = value;
					this.OnFile9Changed();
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
					this.OnFile9NameChanging(value);
					this._File9Name = value;
					this.OnFile9NameChanged();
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
					this.OnFile9TypeChanging(value);
					this._File9Type = value;
					this.OnFile9TypeChanged();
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
					this.OnFile9SizeChanging(value);
					this._File9Size = value;
					this.OnFile9SizeChanged();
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
					this.OnRevertTimeChanging(value);
					this._RevertTime = value;
					this.OnRevertTimeChanged();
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
					this.OnSourceChanging(value);
					this._Source = value;
					this.OnSourceChanged();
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
					this.OnAuthorChanging(value);
					this._Author = value;
					this.OnAuthorChanged();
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
					this.OnTeamChanging(value);
					this._Team = value;
					this.OnTeamChanged();
				}
			}
		}
	}
}
#pragma warning restore 1591
