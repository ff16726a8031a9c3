/*
 * Maps one row of the dbo.system_Help table onto a plain object for LINQ to SQL. Each public
 * property is backed by a private field, and every ColumnAttribute names that field as its
 * Storage, so the framework reads and writes the fields directly when it loads rows and when it
 * saves them. No column Name is given, so each column is matched to the property's own name. The
 * setters store a value only when it differs from the current one and raise no events. The class
 * implements no change-notification interface, so a DataContext finds edits by comparing each
 * object against its own copy of the values it loaded.
 */
using System;
using System.Data.Linq.Mapping;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Hosting;
using System.Web.Configuration;

namespace Web {
	/// <summary>
	/// TableAttribute binds the class to dbo.system_Help, so GetTable&lt;system_Help&gt;() on a
	/// DataContext queries that table and inserts of this type go there; no constructor is
	/// declared, so the implicit parameterless one is what LINQ to SQL uses to build each row
	/// object.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.system_Help")]
	public class system_Help {
		#region 屬性
		/// <summary>
		/// _Id stays 0 on a newly created object until the database assigns an identity value and
		/// LINQ to SQL copies it back into this field.
		/// </summary>
		private int _Id;
		/// <summary>
		/// IsDbGenerated keeps Id out of the INSERT column list, and AutoSync.Always makes LINQ to
		/// SQL read the column back after every insert and update and write it into _Id; a value
		/// set by hand on a new object is not what the database stores.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Id {
			// Because Storage names _Id, LINQ to SQL fills the field directly when it loads a row,
			// and this getter is just the way callers read it.
			get {
				return this._Id;
			}
			set {
				// Every setter in the class follows this compare-then-assign pattern; since no
				// event is raised, the check only skips a redundant write, and assigning the same
				// value again changes nothing.
				if ((this._Id != value)) {
					this._Id = value;
				}
			}
		}
		
		/// <summary>
		/// String columns are nullable NVARCHAR, so a null property is saved as SQL NULL; the
		/// length in DbType, 50 here, is the column's limit, and this class does not check a
		/// value's length before it is saved.
		/// </summary>
		private string _Kind;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kind", DbType="NVarChar(50)")]
		public string Kind {
			get {
				return this._Kind;
			}
			set {
				// String != compares contents ordinally, so assigning a different string instance
				// with the same characters leaves the field untouched, and null compared with null
				// counts as equal.
				if ((this._Kind != value)) {
					this._Kind = value;
				}
			}
		}
		
		private string _OrderNo;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderNo", DbType="NVarChar(50)")]
		public string OrderNo {
			get {
				return this._OrderNo;
			}
			set {
				if ((this._OrderNo != value)) {
					this._OrderNo = value;
				}
			}
		}
		
		/// <summary>
		/// The Int column has no NOT NULL, so Priority can be null; a new object starts with null
		/// rather than 0, and code that sorts or compares on it must handle that case.
		/// </summary>
		private System.Nullable<int> _Priority;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priority", DbType="Int")]
		public System.Nullable<int> Priority {
			get {
				return this._Priority;
			}
			set {
				// The lifted != treats null and a number as different and null and null as equal,
				// so changing 3 to null assigns, while setting null on an already-null Priority
				// does nothing.
				if ((this._Priority != value)) {
					this._Priority = value;
				}
			}
		}
		
		/// <summary>
		/// A Bit column paired with bool? gives three states, true, false and null; a new object
		/// starts as null, so a test such as Censor == true is false both for false and for an
		/// unset value.
		/// </summary>
		private System.Nullable<bool> _Censor;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Censor", DbType="Bit")]
		public System.Nullable<bool> Censor {
			get {
				return this._Censor;
			}
			set {
				if ((this._Censor != value)) {
					this._Censor = value;
				}
			}
		}
		
		/// <summary>
		/// Subject allows up to 250 characters, five times the 50 allowed for Kind and OrderNo.
		/// </summary>
		private string _Subject;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject", DbType="NVarChar(250)")]
		public string Subject {
			get {
				return this._Subject;
			}
			set {
				if ((this._Subject != value)) {
					this._Subject = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) has no practical length limit; unlike the File columns below, it keeps the
		/// default update check, so its original text takes part in the concurrency comparison when
		/// a changed row is saved.
		/// </summary>
		private string _Body;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Body", DbType="NVarChar(MAX)")]
		public string Body {
			get {
				return this._Body;
			}
			set {
				if ((this._Body != value)) {
					this._Body = value;
				}
			}
		}
		
		/// <summary>
		/// BodySize is a separate column; nothing in this class computes it from Body, so it holds
		/// only what a caller sets and stays null on a new object.
		/// </summary>
		private System.Nullable<int> _BodySize;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BodySize", DbType="Int")]
		public System.Nullable<int> BodySize {
			get {
				return this._BodySize;
			}
			set {
				if ((this._BodySize != value)) {
					this._BodySize = value;
				}
			}
		}
		
		/// <summary>
		/// Comment and Memo are further unbounded text columns with no rules attached here.
		/// </summary>
		private string _Comment;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
		public string Comment {
			get {
				return this._Comment;
			}
			set {
				if ((this._Comment != value)) {
					this._Comment = value;
				}
			}
		}
		
		private string _Memo;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Memo", DbType="NVarChar(MAX)")]
		public string Memo {
			get {
				return this._Memo;
			}
			set {
				if ((this._Memo != value)) {
					this._Memo = value;
				}
			}
		}
		
		/// <summary>
		/// Url is stored as plain text of at most 250 characters; the class does not parse or
		/// validate it.
		/// </summary>
		private string _Url;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Url", DbType="NVarChar(250)")]
		public string Url {
			get {
				return this._Url;
			}
			set {
				if ((this._Url != value)) {
					this._Url = value;
				}
			}
		}
		
		/// <summary>
		/// Recipients and RecipientsText are independent columns; this class does not keep one in
		/// step with the other, so code that changes one must update the other itself.
		/// </summary>
		private string _Recipients;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Recipients", DbType="NVarChar(MAX)")]
		public string Recipients {
			get {
				return this._Recipients;
			}
			set {
				if ((this._Recipients != value)) {
					this._Recipients = value;
				}
			}
		}
		
		private string _RecipientsText;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecipientsText", DbType="NVarChar(MAX)")]
		public string RecipientsText {
			get {
				return this._RecipientsText;
			}
			set {
				if ((this._RecipientsText != value)) {
					this._RecipientsText = value;
				}
			}
		}
		
		/// <summary>
		/// Addresser and AddresserText form a similar pair, both limited to 50 characters and not
		/// linked to each other by this class.
		/// </summary>
		private string _Addresser;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Addresser", DbType="NVarChar(50)")]
		public string Addresser {
			get {
				return this._Addresser;
			}
			set {
				if ((this._Addresser != value)) {
					this._Addresser = value;
				}
			}
		}
		
		private string _AddresserText;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddresserText", DbType="NVarChar(50)")]
		public string AddresserText {
			get {
				return this._AddresserText;
			}
			set {
				if ((this._AddresserText != value)) {
					this._AddresserText = value;
				}
			}
		}
		
		/// <summary>
		/// DateTime maps to SQL Server's datetime type, which only accepts years from 1753 and
		/// rounds times to steps of about three milliseconds, so DateTime.MinValue cannot be saved
		/// and a value read back can differ slightly from the one set.
		/// </summary>
		private System.Nullable<System.DateTime> _SendTime;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> SendTime {
			get {
				return this._SendTime;
			}
			set {
				if ((this._SendTime != value)) {
					this._SendTime = value;
				}
			}
		}
		
		/// <summary>
		/// ViewTime and RevertTime follow the same rules as SendTime; each is null until a caller
		/// assigns it.
		/// </summary>
		private System.Nullable<System.DateTime> _ViewTime;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ViewTime {
			get {
				return this._ViewTime;
			}
			set {
				if ((this._ViewTime != value)) {
					this._ViewTime = value;
				}
			}
		}
		
		private System.Nullable<System.DateTime> _RevertTime;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RevertTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> RevertTime {
			get {
				return this._RevertTime;
			}
			set {
				if ((this._RevertTime != value)) {
					this._RevertTime = value;
				}
			}
		}
		
		/// <summary>
		/// ViewAmount and RevertAmount are plain nullable counters; no method here increments them,
		/// and because null + 1 is null in C#, an increment must start an unset counter at a
		/// number, for example (ViewAmount ?? 0) + 1 turns null into 1.
		/// </summary>
		private System.Nullable<int> _ViewAmount;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewAmount", DbType="Int")]
		public System.Nullable<int> ViewAmount {
			get {
				return this._ViewAmount;
			}
			set {
				if ((this._ViewAmount != value)) {
					this._ViewAmount = value;
				}
			}
		}
		
		private System.Nullable<int> _RevertAmount;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RevertAmount", DbType="Int")]
		public System.Nullable<int> RevertAmount {
			get {
				return this._RevertAmount;
			}
			set {
				if ((this._RevertAmount != value)) {
					this._RevertAmount = value;
				}
			}
		}
		
		/// <summary>
		/// Each Rule column is unbounded text with a matching Text column; the class stores
		/// whatever strings are set and neither parses them nor keeps the pairs consistent.
		/// </summary>
		private string _RuleList;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleList", DbType="NVarChar(MAX)")]
		public string RuleList {
			get {
				return this._RuleList;
			}
			set {
				if ((this._RuleList != value)) {
					this._RuleList = value;
				}
			}
		}
		
		private string _RuleListText;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleListText", DbType="NVarChar(MAX)")]
		public string RuleListText {
			get {
				return this._RuleListText;
			}
			set {
				if ((this._RuleListText != value)) {
					this._RuleListText = value;
				}
			}
		}
		
		/// <summary>
		/// RuleRead, RuleWrite, RuleModify and RuleManage repeat the layout of RuleList, each a
		/// value column followed by its Text column.
		/// </summary>
		private string _RuleRead;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleRead", DbType="NVarChar(MAX)")]
		public string RuleRead {
			get {
				return this._RuleRead;
			}
			set {
				if ((this._RuleRead != value)) {
					this._RuleRead = value;
				}
			}
		}
		
		private string _RuleReadText;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleReadText", DbType="NVarChar(MAX)")]
		public string RuleReadText {
			get {
				return this._RuleReadText;
			}
			set {
				if ((this._RuleReadText != value)) {
					this._RuleReadText = value;
				}
			}
		}
		
		private string _RuleWrite;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleWrite", DbType="NVarChar(MAX)")]
		public string RuleWrite {
			get {
				return this._RuleWrite;
			}
			set {
				if ((this._RuleWrite != value)) {
					this._RuleWrite = value;
				}
			}
		}
		
		private string _RuleWriteText;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleWriteText", DbType="NVarChar(MAX)")]
		public string RuleWriteText {
			get {
				return this._RuleWriteText;
			}
			set {
				if ((this._RuleWriteText != value)) {
					this._RuleWriteText = value;
				}
			}
		}
		
		private string _RuleModify;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleModify", DbType="NVarChar(MAX)")]
		public string RuleModify {
			get {
				return this._RuleModify;
			}
			set {
				if ((this._RuleModify != value)) {
					this._RuleModify = value;
				}
			}
		}
		
		private string _RuleModifyText;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleModifyText", DbType="NVarChar(MAX)")]
		public string RuleModifyText {
			get {
				return this._RuleModifyText;
			}
			set {
				if ((this._RuleModifyText != value)) {
					this._RuleModifyText = value;
				}
			}
		}
		
		private string _RuleManage;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleManage", DbType="NVarChar(MAX)")]
		public string RuleManage {
			get {
				return this._RuleManage;
			}
			set {
				if ((this._RuleManage != value)) {
					this._RuleManage = value;
				}
			}
		}
		
		private string _RuleManageText;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleManageText", DbType="NVarChar(MAX)")]
		public string RuleManageText {
			get {
				return this._RuleManageText;
			}
			set {
				if ((this._RuleManageText != value)) {
					this._RuleManageText = value;
				}
			}
		}
		
		/// <summary>
		/// Binary wraps a byte array for a VarBinary(MAX) column; assigning a Binary stores its
		/// bytes and assigning null stores SQL NULL.
		/// </summary>
		private System.Data.Linq.Binary _File0;
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic-concurrency WHERE clause that
		/// LINQ to SQL builds for an update, so a save does not send the originally loaded bytes
		/// back for comparison, and a concurrent change made only to this column is not detected.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File0", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary File0 {
			get {
				return this._File0;
			}
			set {
				// Binary defines its own equality over its byte contents, so wrapping an identical
				// array in a new Binary and assigning it leaves the field unchanged.
				if ((this._File0 != value)) {
					this._File0 = value;
				}
			}
		}
		
		/// <summary>
		/// File0Name and File0Type are text of up to 250 characters each, stored apart from the
		/// bytes and not checked against them.
		/// </summary>
		private string _File0Name;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File0Name", DbType="NVarChar(250)")]
		public string File0Name {
			get {
				return this._File0Name;
			}
			set {
				if ((this._File0Name != value)) {
					this._File0Name = value;
				}
			}
		}
		
		private string _File0Type;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File0Type", DbType="NVarChar(250)")]
		public string File0Type {
			get {
				return this._File0Type;
			}
			set {
				if ((this._File0Type != value)) {
					this._File0Type = value;
				}
			}
		}
		
		/// <summary>
		/// File0Size is not derived from File0: for a 1,024-byte file the caller must set 1024
		/// itself, and nothing here checks that the size and the byte length agree.
		/// </summary>
		private System.Nullable<int> _File0Size;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File0Size", DbType="Int")]
		public System.Nullable<int> File0Size {
			get {
				return this._File0Size;
			}
			set {
				if ((this._File0Size != value)) {
					this._File0Size = value;
				}
			}
		}
		
		/// <summary>
		/// File1 through File9 repeat the File0 layout of bytes, name, type and size, each group
		/// made of four independent columns with the same types, limits and update-check setting.
		/// </summary>
		private System.Data.Linq.Binary _File1;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File1", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary File1 {
			get {
				return this._File1;
			}
			set {
				if ((this._File1 != value)) {
					this._File1 = value;
				}
			}
		}
		
		private string _File1Name;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File1Name", DbType="NVarChar(250)")]
		public string File1Name {
			get {
				return this._File1Name;
			}
			set {
				if ((this._File1Name != value)) {
					this._File1Name = value;
				}
			}
		}
		
		private string _File1Type;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File1Type", DbType="NVarChar(250)")]
		public string File1Type {
			get {
				return this._File1Type;
			}
			set {
				if ((this._File1Type != value)) {
					this._File1Type = value;
				}
			}
		}
		
		private System.Nullable<int> _File1Size;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File1Size", DbType="Int")]
		public System.Nullable<int> File1Size {
			get {
				return this._File1Size;
			}
			set {
				if ((this._File1Size != value)) {
					this._File1Size = value;
				}
			}
		}
		
		/// <summary>
		/// As with every file slot, a row with null bytes may still carry a name, type or size;
		/// this class does not treat the four columns of a slot as a unit.
		/// </summary>
		private System.Data.Linq.Binary _File2;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File2", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary File2 {
			get {
				return this._File2;
			}
			set {
				if ((this._File2 != value)) {
					this._File2 = value;
				}
			}
		}
		
		private string _File2Name;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File2Name", DbType="NVarChar(250)")]
		public string File2Name {
			get {
				return this._File2Name;
			}
			set {
				if ((this._File2Name != value)) {
					this._File2Name = value;
				}
			}
		}
		
		private string _File2Type;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File2Type", DbType="NVarChar(250)")]
		public string File2Type {
			get {
				return this._File2Type;
			}
			set {
				if ((this._File2Type != value)) {
					this._File2Type = value;
				}
			}
		}
		
		private System.Nullable<int> _File2Size;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File2Size", DbType="Int")]
		public System.Nullable<int> File2Size {
			get {
				return this._File2Size;
			}
			set {
				if ((this._File2Size != value)) {
					this._File2Size = value;
				}
			}
		}
		
		/// <summary>
		/// Large VarBinary(MAX) values are loaded with the row, since no deferred loading is
		/// configured on these columns; a query for this type selects all ten file columns unless
		/// it projects only the columns it needs.
		/// </summary>
		private System.Data.Linq.Binary _File3;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File3", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary File3 {
			get {
				return this._File3;
			}
			set {
				if ((this._File3 != value)) {
					this._File3 = value;
				}
			}
		}
		
		private string _File3Name;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File3Name", DbType="NVarChar(250)")]
		public string File3Name {
			get {
				return this._File3Name;
			}
			set {
				if ((this._File3Name != value)) {
					this._File3Name = value;
				}
			}
		}
		
		private string _File3Type;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File3Type", DbType="NVarChar(250)")]
		public string File3Type {
			get {
				return this._File3Type;
			}
			set {
				if ((this._File3Type != value)) {
					this._File3Type = value;
				}
			}
		}
		
		private System.Nullable<int> _File3Size;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File3Size", DbType="Int")]
		public System.Nullable<int> File3Size {
			get {
				return this._File3Size;
			}
			set {
				if ((this._File3Size != value)) {
					this._File3Size = value;
				}
			}
		}
		
		/// <summary>
		/// Clearing a slot means setting its bytes, name, type and size separately; setting only
		/// File4 to null leaves the other three columns as they were.
		/// </summary>
		private System.Data.Linq.Binary _File4;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File4", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary File4 {
			get {
				return this._File4;
			}
			set {
				if ((this._File4 != value)) {
					this._File4 = value;
				}
			}
		}
		
		private string _File4Name;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File4Name", DbType="NVarChar(250)")]
		public string File4Name {
			get {
				return this._File4Name;
			}
			set {
				if ((this._File4Name != value)) {
					this._File4Name = value;
				}
			}
		}
		
		private string _File4Type;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File4Type", DbType="NVarChar(250)")]
		public string File4Type {
			get {
				return this._File4Type;
			}
			set {
				if ((this._File4Type != value)) {
					this._File4Type = value;
				}
			}
		}
		
		private System.Nullable<int> _File4Size;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File4Size", DbType="Int")]
		public System.Nullable<int> File4Size {
			get {
				return this._File4Size;
			}
			set {
				if ((this._File4Size != value)) {
					this._File4Size = value;
				}
			}
		}
		
		/// <summary>
		/// File5 shares the rules of every other slot; its Binary setter compares contents, so
		/// re-assigning the same bytes does not change the field.
		/// </summary>
		private System.Data.Linq.Binary _File5;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File5", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary File5 {
			get {
				return this._File5;
			}
			set {
				if ((this._File5 != value)) {
					this._File5 = value;
				}
			}
		}
		
		private string _File5Name;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File5Name", DbType="NVarChar(250)")]
		public string File5Name {
			get {
				return this._File5Name;
			}
			set {
				if ((this._File5Name != value)) {
					this._File5Name = value;
				}
			}
		}
		
		private string _File5Type;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File5Type", DbType="NVarChar(250)")]
		public string File5Type {
			get {
				return this._File5Type;
			}
			set {
				if ((this._File5Type != value)) {
					this._File5Type = value;
				}
			}
		}
		
		private System.Nullable<int> _File5Size;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File5Size", DbType="Int")]
		public System.Nullable<int> File5Size {
			get {
				return this._File5Size;
			}
			set {
				if ((this._File5Size != value)) {
					this._File5Size = value;
				}
			}
		}
		
		/// <summary>
		/// File6Size, like every size column here, is a nullable Int, so a file longer than
		/// int.MaxValue bytes cannot have its length recorded in it.
		/// </summary>
		private System.Data.Linq.Binary _File6;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File6", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary File6 {
			get {
				return this._File6;
			}
			set {
				if ((this._File6 != value)) {
					this._File6 = value;
				}
			}
		}
		
		private string _File6Name;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File6Name", DbType="NVarChar(250)")]
		public string File6Name {
			get {
				return this._File6Name;
			}
			set {
				if ((this._File6Name != value)) {
					this._File6Name = value;
				}
			}
		}
		
		private string _File6Type;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File6Type", DbType="NVarChar(250)")]
		public string File6Type {
			get {
				return this._File6Type;
			}
			set {
				if ((this._File6Type != value)) {
					this._File6Type = value;
				}
			}
		}
		
		private System.Nullable<int> _File6Size;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File6Size", DbType="Int")]
		public System.Nullable<int> File6Size {
			get {
				return this._File6Size;
			}
			set {
				if ((this._File6Size != value)) {
					this._File6Size = value;
				}
			}
		}
		
		/// <summary>
		/// The File7 columns behave like the other slots, with its bytes excluded from the update
		/// check and its name, type and size included.
		/// </summary>
		private System.Data.Linq.Binary _File7;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File7", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary File7 {
			get {
				return this._File7;
			}
			set {
				if ((this._File7 != value)) {
					this._File7 = value;
				}
			}
		}
		
		private string _File7Name;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File7Name", DbType="NVarChar(250)")]
		public string File7Name {
			get {
				return this._File7Name;
			}
			set {
				if ((this._File7Name != value)) {
					this._File7Name = value;
				}
			}
		}
		
		private string _File7Type;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File7Type", DbType="NVarChar(250)")]
		public string File7Type {
			get {
				return this._File7Type;
			}
			set {
				if ((this._File7Type != value)) {
					this._File7Type = value;
				}
			}
		}
		
		private System.Nullable<int> _File7Size;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File7Size", DbType="Int")]
		public System.Nullable<int> File7Size {
			get {
				return this._File7Size;
			}
			set {
				if ((this._File7Size != value)) {
					this._File7Size = value;
				}
			}
		}
		
		/// <summary>
		/// File8Name and File8Type keep the same 250-character limit as the other slots' name and
		/// type columns.
		/// </summary>
		private System.Data.Linq.Binary _File8;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File8", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary File8 {
			get {
				return this._File8;
			}
			set {
				if ((this._File8 != value)) {
					this._File8 = value;
				}
			}
		}
		
		private string _File8Name;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File8Name", DbType="NVarChar(250)")]
		public string File8Name {
			get {
				return this._File8Name;
			}
			set {
				if ((this._File8Name != value)) {
					this._File8Name = value;
				}
			}
		}
		
		private string _File8Type;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File8Type", DbType="NVarChar(250)")]
		public string File8Type {
			get {
				return this._File8Type;
			}
			set {
				if ((this._File8Type != value)) {
					this._File8Type = value;
				}
			}
		}
		
		private System.Nullable<int> _File8Size;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File8Size", DbType="Int")]
		public System.Nullable<int> File8Size {
			get {
				return this._File8Size;
			}
			set {
				if ((this._File8Size != value)) {
					this._File8Size = value;
				}
			}
		}
		
		/// <summary>
		/// File9 is the last of ten slots numbered 0 to 9; the class offers no indexed access, so
		/// code that loops over the slots must name each property in turn.
		/// </summary>
		private System.Data.Linq.Binary _File9;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File9", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary File9 {
			get {
				return this._File9;
			}
			set {
				if ((this._File9 != value)) {
					this._File9 = value;
				}
			}
		}
		
		private string _File9Name;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File9Name", DbType="NVarChar(250)")]
		public string File9Name {
			get {
				return this._File9Name;
			}
			set {
				if ((this._File9Name != value)) {
					this._File9Name = value;
				}
			}
		}
		
		private string _File9Type;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File9Type", DbType="NVarChar(250)")]
		public string File9Type {
			get {
				return this._File9Type;
			}
			set {
				if ((this._File9Type != value)) {
					this._File9Type = value;
				}
			}
		}
		
		private System.Nullable<int> _File9Size;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File9Size", DbType="Int")]
		public System.Nullable<int> File9Size {
			get {
				return this._File9Size;
			}
			set {
				if ((this._File9Size != value)) {
					this._File9Size = value;
				}
			}
		}
		
		/// <summary>
		/// Source allows up to 250 characters and is stored as given.
		/// </summary>
		private string _Source;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source", DbType="NVarChar(250)")]
		public string Source {
			get {
				return this._Source;
			}
			set {
				if ((this._Source != value)) {
					this._Source = value;
				}
			}
		}
		
		/// <summary>
		/// Author and Team are each limited to 50 characters, like Kind and OrderNo.
		/// </summary>
		private string _Author;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Author", DbType="NVarChar(50)")]
		public string Author {
			get {
				return this._Author;
			}
			set {
				if ((this._Author != value)) {
					this._Author = value;
				}
			}
		}
		
		private string _Team;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Team", DbType="NVarChar(50)")]
		public string Team {
			get {
				return this._Team;
			}
			set {
				if ((this._Team != value)) {
					this._Team = value;
				}
			}
		}
		
		/// <summary>
		/// Title allows 250 characters; it and Subject are separate columns, and nothing here
		/// copies one into the other.
		/// </summary>
		private string _Title;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(250)")]
		public string Title {
			get {
				return this._Title;
			}
			set {
				if ((this._Title != value)) {
					this._Title = value;
				}
			}
		}
		
		#endregion
	}
}
