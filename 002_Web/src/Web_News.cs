/*
 * Maps one row of the dbo.Web_News table to an object through LINQ to SQL attribute mapping. Each
 * public property carries a Column attribute whose Storage names its private field, so when a
 * DataContext loads a row it writes the fields directly and the setters run only when application
 * code assigns values. A row holds a database-generated Id, text columns of several declared
 * lengths, nullable counters, flags and timestamps, five Rule columns each paired with a matching
 * Text column, and ten identical file slots that each combine content, name, type and size. No
 * property validates, derives or links values: declared lengths, sizes and paired columns stay
 * consistent only if the calling code keeps them so. The class raises no change notifications, so
 * a DataContext that tracks it finds changes by comparing the current values with its own copy of
 * the loaded ones.
 */
namespace Web
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Binds the class to the dbo.Web_News table, so a DataContext can expose it through
    /// GetTable&lt;Web_News&gt;() and translate LINQ queries on it into SQL against that table.
    /// </summary>
    [Table(Name = "dbo.Web_News")]
    public class Web_News
    {
        /// <summary>
        /// Stays 0 on a newly constructed object until a value comes from the database, so 0 cannot
        /// be taken as the Id of a stored row.
        /// </summary>
        private int _Id;

        /// <summary>
        /// The backing fields below are what LINQ to SQL reads and writes during materialization,
        /// because every Column attribute names one of them as Storage.
        /// </summary>
        private string _Kind;

        private string _OrderNo;

        private int? _Priority;

        private bool? _Censor;

        private string _Subject;

        private string _Body;

        /// <summary>
        /// Kept apart from _Body and never computed from it here, so it can disagree with the
        /// actual body length.
        /// </summary>
        private int? _BodySize;

        private string _Comment;

        private string _Memo;

        private string _Url;

        private string _Title;

        private string _Recipients;

        private string _RecipientsText;

        private string _Addresser;

        private string _AddresserText;

        /// <summary>
        /// A null value here is stored as SQL NULL, and a row with NULL loads back as null rather
        /// than as a default date.
        /// </summary>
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

        /// <summary>
        /// First of ten file slots, _File0 through _File9, each made of the content, a name, a type
        /// and a size in that order.
        /// </summary>
        private Binary _File0;

        private string _File0Name;

        private string _File0Type;

        private System.Nullable<int> _File0Size;

        private Binary _File1;

        private string _File1Name;

        private string _File1Type;

        private System.Nullable<int> _File1Size;

        private Binary _File2;

        private string _File2Name;

        private string _File2Type;

        private System.Nullable<int> _File2Size;

        private Binary _File3;

        private string _File3Name;

        private string _File3Type;

        private System.Nullable<int> _File3Size;

        private Binary _File4;

        private string _File4Name;

        private string _File4Type;

        private System.Nullable<int> _File4Size;

        private Binary _File5;

        private string _File5Name;

        private string _File5Type;

        private System.Nullable<int> _File5Size;

        private Binary _File6;

        private string _File6Name;

        private string _File6Type;

        private System.Nullable<int> _File6Size;

        private Binary _File7;

        private string _File7Name;

        private string _File7Type;

        private System.Nullable<int> _File7Size;

        private Binary _File8;

        private string _File8Name;

        private string _File8Type;

        private System.Nullable<int> _File8Size;

        private Binary _File9;

        private string _File9Name;

        private string _File9Type;

        private System.Nullable<int> _File9Size;

        private System.Nullable<System.DateTime> _RevertTime;

        private string _Source;

        private string _Author;

        private string _Team;

        /// <summary>
        /// Leaves every field at its default: Id is 0, and every string, Binary and nullable field
        /// is null. LINQ to SQL needs a parameterless constructor like this one to create the
        /// object before it fills the fields from a row.
        /// </summary>
        public Web_News()
        {
        }

        /// <summary>
        /// IDENTITY and IsDbGenerated declare that the database supplies this value, so LINQ to SQL
        /// leaves it out of the INSERT it generates. AutoSync.Always asks it to read the column
        /// back into _Id after writing the row. Unlike every other column here, the DbType is NOT
        /// NULL, which matches the non-nullable int.
        /// </summary>
        [Column(Storage = "_Id", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            // Assigning Id only changes this object in memory, because the database, not the
            // caller, owns this column.
            set
            {
                // An int comparison, so assigning the current value again leaves the field
                // untouched. Every setter in the class follows this compare-then-assign pattern,
                // and since it raises no events, a skipped assignment has no other visible effect.
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        /// <summary>
        /// The NVarChar(50) limit is declared only to the database; the setter accepts any length,
        /// and a longer string fails or is cut only when the row is written.
        /// </summary>
        [Column(Storage = "_Kind", DbType = "NVarChar(50)")]
        public string Kind
        {
            get
            {
                return this._Kind;
            }
            // The string comparison is by value and ordinal, so changing "news" to "News" counts
            // as a different value and is stored.
            set
            {
                if ((this._Kind != value))
                {
                    this._Kind = value;
                }
            }
        }

        /// <summary>
        /// Held as text, not a number, so a query that orders by this column sorts it as strings:
        /// "10" comes before "9".
        /// </summary>
        [Column(Storage = "_OrderNo", DbType = "NVarChar(50)")]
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

        /// <summary>
        /// Null and 0 are different states here. In an ascending SQL Server ORDER BY, NULL values
        /// sort before every number.
        /// </summary>
        [Column(Storage = "_Priority", DbType = "Int")]
        public int? Priority
        {
            get
            {
                return this._Priority;
            }
            // The lifted != on int? treats two nulls as equal and null versus any number as
            // different, so changing null to 0 is stored.
            set
            {
                if ((this._Priority != value))
                {
                    this._Priority = value;
                }
            }
        }

        /// <summary>
        /// Three states, true, false and null, map to 1, 0 and NULL in the Bit column; code that
        /// tests it with == true treats null the same as false.
        /// </summary>
        [Column(Storage = "_Censor", DbType = "Bit")]
        public bool? Censor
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

        /// <summary>
        /// Up to 250 characters fit the column; the length is not checked on assignment.
        /// </summary>
        [Column(Storage = "_Subject", DbType = "NVarChar(250)")]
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

        /// <summary>
        /// NVarChar(MAX) has no practical length limit. The column is not delay-loaded, so the
        /// whole text comes back with every query that materializes a Web_News object.
        /// </summary>
        [Column(Storage = "_Body", DbType = "NVarChar(MAX)")]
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

        /// <summary>
        /// Not derived from Body. A caller that changes Body must set this too, or it keeps the old
        /// number; for example, a five-character Body can still show a BodySize of 0 or null.
        /// </summary>
        [Column(Storage = "_BodySize", DbType = "Int")]
        public int? BodySize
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

        /// <summary>
        /// Another NVarChar(MAX) column loaded with the entity, with the same unchecked, unlimited
        /// text as Body.
        /// </summary>
        [Column(Storage = "_Comment", DbType = "NVarChar(MAX)")]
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

        /// <summary>
        /// Stored independently of Comment; nothing here copies or compares the two.
        /// </summary>
        [Column(Storage = "_Memo", DbType = "NVarChar(MAX)")]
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

        /// <summary>
        /// A URL longer than 250 characters passes the setter and is rejected or cut only by the
        /// database column.
        /// </summary>
        [Column(Storage = "_Url", DbType = "NVarChar(250)")]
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

        /// <summary>
        /// Separate from Subject, with its own 250-character column; neither value is filled from
        /// the other.
        /// </summary>
        [Column(Storage = "_Title", DbType = "NVarChar(250)")]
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

        /// <summary>
        /// Recipients and RecipientsText are independent columns, so setting one leaves the other
        /// unchanged, and any link between them is kept only by the calling code.
        /// </summary>
        [Column(Storage = "_Recipients", DbType = "NVarChar(MAX)")]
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

        [Column(Storage = "_RecipientsText", DbType = "NVarChar(MAX)")]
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

        /// <summary>
        /// Addresser and AddresserText each have a 50-character column, a much tighter limit than
        /// the NVarChar(MAX) Recipients columns.
        /// </summary>
        [Column(Storage = "_Addresser", DbType = "NVarChar(50)")]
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

        /// <summary>
        /// Independent of Addresser, like RecipientsText is of Recipients; nothing here keeps the
        /// pair in step.
        /// </summary>
        [Column(Storage = "_AddresserText", DbType = "NVarChar(50)")]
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

        /// <summary>
        /// The SQL DateTime column starts at 1 January 1753, so a value such as DateTime.MinValue
        /// cannot be stored and fails when the row is written. Use null for an unknown time
        /// instead.
        /// </summary>
        [Column(Storage = "_SendTime", DbType = "DateTime")]
        public System.Nullable<System.DateTime> SendTime
        {
            get
            {
                return this._SendTime;
            }
            // SQL DateTime also rounds to steps of about 3 milliseconds, so a value read back may
            // differ slightly from the one assigned.
            set
            {
                if ((this._SendTime != value))
                {
                    this._SendTime = value;
                }
            }
        }

        /// <summary>
        /// Has the same 1753 lower limit and rounding as SendTime; nothing here orders ViewTime
        /// relative to SendTime.
        /// </summary>
        [Column(Storage = "_ViewTime", DbType = "DateTime")]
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

        /// <summary>
        /// A null count does not act as zero in C#: ViewAmount + 1 on a null value gives null, so
        /// an increment from a fresh row stays null unless the code first uses a fallback such as
        /// (ViewAmount ?? 0) + 1.
        /// </summary>
        [Column(Storage = "_ViewAmount", DbType = "Int")]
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

        /// <summary>
        /// Nullable like ViewAmount and subject to the same null-plus-one result; it is not derived
        /// from RevertTime or from any other column.
        /// </summary>
        [Column(Storage = "_RevertAmount", DbType = "Int")]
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

        /// <summary>
        /// RuleList, RuleRead, RuleWrite, RuleModify and RuleManage each have a matching Text
        /// column, and all ten are NVarChar(MAX). The class stores them as plain strings and
        /// neither parses nor applies them.
        /// </summary>
        [Column(Storage = "_RuleList", DbType = "NVarChar(MAX)")]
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

        /// <summary>
        /// Kept apart from RuleList, so updating one of the pair without the other leaves them out
        /// of step.
        /// </summary>
        [Column(Storage = "_RuleListText", DbType = "NVarChar(MAX)")]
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

        /// <summary>
        /// Holds whatever string the caller assigns; the class does not read it or compare it with
        /// the other Rule columns.
        /// </summary>
        [Column(Storage = "_RuleRead", DbType = "NVarChar(MAX)")]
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

        [Column(Storage = "_RuleReadText", DbType = "NVarChar(MAX)")]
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

        /// <summary>
        /// Stored as free text like the other Rule columns, with no format checked on assignment.
        /// </summary>
        [Column(Storage = "_RuleWrite", DbType = "NVarChar(MAX)")]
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

        [Column(Storage = "_RuleWriteText", DbType = "NVarChar(MAX)")]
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

        /// <summary>
        /// Changing it does not update RuleModifyText, which must be set on its own.
        /// </summary>
        [Column(Storage = "_RuleModify", DbType = "NVarChar(MAX)")]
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

        [Column(Storage = "_RuleModifyText", DbType = "NVarChar(MAX)")]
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

        /// <summary>
        /// Last of the five Rule pairs; the class gives it no priority over the other four.
        /// </summary>
        [Column(Storage = "_RuleManage", DbType = "NVarChar(MAX)")]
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

        [Column(Storage = "_RuleManageText", DbType = "NVarChar(MAX)")]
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

        /// <summary>
        /// UpdateCheck.Never leaves this column out of the optimistic-concurrency WHERE clause that
        /// LINQ to SQL builds for updates, so large binary content is not compared on every save.
        /// The other columns keep the default check. VarBinary(MAX) content is not delay-loaded and
        /// arrives with every materialized row.
        /// </summary>
        [Column(Storage = "_File0", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary File0
        {
            get
            {
                return this._File0;
            }
            // Binary overloads != to compare content, so assigning a new Binary that holds the
            // same bytes is skipped, while null and non-null always differ.
            set
            {
                if ((this._File0 != value))
                {
                    this._File0 = value;
                }
            }
        }

        /// <summary>
        /// The 250-character limit applies only in the database, so a longer file name fails when
        /// the row is written, not here.
        /// </summary>
        [Column(Storage = "_File0Name", DbType = "NVarChar(250)")]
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

        /// <summary>
        /// Free text of up to 250 characters; nothing here checks it against the content in File0.
        /// </summary>
        [Column(Storage = "_File0Type", DbType = "NVarChar(250)")]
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

        /// <summary>
        /// Not computed from File0. Binary.Length gives the real byte count, and this column agrees
        /// with it only if the caller sets both; for example, replacing a 10-byte file with a
        /// 20-byte one leaves 10 here until it is updated.
        /// </summary>
        [Column(Storage = "_File0Size", DbType = "Int")]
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

        /// <summary>
        /// Second slot with the same four-column layout and rules as File0. The slots are reached
        /// only by name, with no indexer or collection, so code that handles all ten must touch
        /// each set of properties in turn.
        /// </summary>
        [Column(Storage = "_File1", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary File1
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

        /// <summary>
        /// Belongs to File1 only in name; nothing ties it to the content column.
        /// </summary>
        [Column(Storage = "_File1Name", DbType = "NVarChar(250)")]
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

        [Column(Storage = "_File1Type", DbType = "NVarChar(250)")]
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

        /// <summary>
        /// Like File0Size, only as accurate as the code that sets it.
        /// </summary>
        [Column(Storage = "_File1Size", DbType = "Int")]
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

        /// <summary>
        /// Third slot; leaving File2 null while File3 holds content is allowed, since no rule here
        /// makes the slots fill in order.
        /// </summary>
        [Column(Storage = "_File2", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary File2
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

        [Column(Storage = "_File2Name", DbType = "NVarChar(250)")]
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

        [Column(Storage = "_File2Type", DbType = "NVarChar(250)")]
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

        /// <summary>
        /// Not derived from File2, so it can be stale after the content changes.
        /// </summary>
        [Column(Storage = "_File2Size", DbType = "Int")]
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

        /// <summary>
        /// Fourth slot, also excluded from concurrency checks by UpdateCheck.Never.
        /// </summary>
        [Column(Storage = "_File3", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary File3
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

        [Column(Storage = "_File3Name", DbType = "NVarChar(250)")]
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

        [Column(Storage = "_File3Type", DbType = "NVarChar(250)")]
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

        /// <summary>
        /// A null size and a size of 0 are different states here, even when File3 itself is null.
        /// </summary>
        [Column(Storage = "_File3Size", DbType = "Int")]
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

        /// <summary>
        /// Fifth slot; each of the ten Binary columns comes back with the whole row when it is
        /// queried.
        /// </summary>
        [Column(Storage = "_File4", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary File4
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

        [Column(Storage = "_File4Name", DbType = "NVarChar(250)")]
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

        [Column(Storage = "_File4Type", DbType = "NVarChar(250)")]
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

        [Column(Storage = "_File4Size", DbType = "Int")]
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

        /// <summary>
        /// Sixth slot, with the same compare-by-content setter as File0.
        /// </summary>
        [Column(Storage = "_File5", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary File5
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

        [Column(Storage = "_File5Name", DbType = "NVarChar(250)")]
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

        [Column(Storage = "_File5Type", DbType = "NVarChar(250)")]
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

        [Column(Storage = "_File5Size", DbType = "Int")]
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

        /// <summary>
        /// Seventh slot; its name, type and size are the three columns that follow.
        /// </summary>
        [Column(Storage = "_File6", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary File6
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

        [Column(Storage = "_File6Name", DbType = "NVarChar(250)")]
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

        [Column(Storage = "_File6Type", DbType = "NVarChar(250)")]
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

        [Column(Storage = "_File6Size", DbType = "Int")]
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

        /// <summary>
        /// Eighth slot, handled exactly like the others.
        /// </summary>
        [Column(Storage = "_File7", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary File7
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

        [Column(Storage = "_File7Name", DbType = "NVarChar(250)")]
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

        [Column(Storage = "_File7Type", DbType = "NVarChar(250)")]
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

        [Column(Storage = "_File7Size", DbType = "Int")]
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

        /// <summary>
        /// Ninth slot; a null value here is stored as NULL in its VarBinary(MAX) column.
        /// </summary>
        [Column(Storage = "_File8", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary File8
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

        [Column(Storage = "_File8Name", DbType = "NVarChar(250)")]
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

        [Column(Storage = "_File8Type", DbType = "NVarChar(250)")]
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

        [Column(Storage = "_File8Size", DbType = "Int")]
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

        /// <summary>
        /// Tenth and last slot; there is no eleventh column, so a record can hold at most ten
        /// files.
        /// </summary>
        [Column(Storage = "_File9", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary File9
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

        [Column(Storage = "_File9Name", DbType = "NVarChar(250)")]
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

        [Column(Storage = "_File9Type", DbType = "NVarChar(250)")]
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

        /// <summary>
        /// Last size column, which like the others is never filled in from its content.
        /// </summary>
        [Column(Storage = "_File9Size", DbType = "Int")]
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

        /// <summary>
        /// Nullable, with the SQL DateTime limits noted for SendTime. It is independent of
        /// RevertAmount, so a time can exist while the count is null.
        /// </summary>
        [Column(Storage = "_RevertTime", DbType = "DateTime")]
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

        /// <summary>
        /// Limited to 250 characters by the column, not by the setter.
        /// </summary>
        [Column(Storage = "_Source", DbType = "NVarChar(250)")]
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

        /// <summary>
        /// Author and Team each allow 50 characters, and the setters do not check either length.
        /// </summary>
        [Column(Storage = "_Author", DbType = "NVarChar(50)")]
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

        /// <summary>
        /// Last mapped column; its setter follows the same compare-then-assign pattern as all the
        /// others.
        /// </summary>
        [Column(Storage = "_Team", DbType = "NVarChar(50)")]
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
