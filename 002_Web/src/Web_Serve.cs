/*
 * Maps each row of the dbo.Web_Serve table to one object for LINQ to SQL, with one private field
 * per column and one public property over each field. The Column attributes name each field
 * through Storage, so when rows are read LINQ to SQL fills the fields directly, and the setters
 * run only when application code assigns a property. Every setter stores the new value only when
 * it differs from the current one and raises no change event, so change tracking has to compare
 * values rather than listen for notices. The identity key comes back from the database. The ten
 * file slots each group a byte column with name, type and size columns that the class does not
 * keep consistent with each other.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Web
{
    /// <summary>
    /// The Table attribute ties the class to dbo.Web_Serve, and a DataContext builds its SQL from
    /// it; each property below carries a Column attribute and so supplies one column of those
    /// statements.
    /// </summary>
    [Table(Name = "dbo.Web_Serve")]
    public class Web_Serve
    {
        #region Members

        /// <summary>
        /// Backing store for the identity column. It holds 0 from construction until LINQ to SQL
        /// copies the generated value back in, so code that reads Id before submitting sees 0
        /// rather than the row's key.
        /// </summary>
        private Int32 _Id;

        private String _Kind;

        private String _OrderNo;

        /// <summary>
        /// Nullable because the Int column allows NULL; an unset priority is stored as NULL, not as
        /// 0.
        /// </summary>
        private Nullable<Int32> _Priority;

        /// <summary>
        /// Three-state flag matching the nullable Bit column: true, false, or null when never
        /// assigned.
        /// </summary>
        private Nullable<Boolean> _Censor;

        private String _Subject;

        private String _Body;

        private Nullable<Int32> _BodySize;

        private String _Comment;

        private String _Memo;

        private String _Url;

        private String _Title;

        private String _Recipients;

        private String _RecipientsText;

        private String _Addresser;

        private String _AddresserText;

        /// <summary>
        /// The nullable DateTime fields stay null until assigned. A non-null DateTime.MinValue lies
        /// outside the range of the SQL datetime type and fails when submitted.
        /// </summary>
        private Nullable<DateTime> _SendTime;

        private Nullable<DateTime> _ViewTime;

        private Nullable<Int32> _ViewAmount;

        private Nullable<Int32> _RevertAmount;

        private String _RuleList;

        private String _RuleListText;

        private String _RuleRead;

        private String _RuleReadText;

        private String _RuleWrite;

        private String _RuleWriteText;

        private String _RuleModify;

        private String _RuleModifyText;

        private String _RuleManage;

        private String _RuleManageText;

        /// <summary>
        /// First of ten file slots, numbered 0 to 9. Each slot is four fields (bytes, name, type,
        /// size) mapped to four independent columns, so callers fill a slot by setting all four.
        /// </summary>
        private Binary _File0;

        private String _File0Name;

        private String _File0Type;

        private Nullable<Int32> _File0Size;

        private Binary _File1;

        private String _File1Name;

        private String _File1Type;

        private Nullable<Int32> _File1Size;

        private Binary _File2;

        private String _File2Name;

        private String _File2Type;

        private Nullable<Int32> _File2Size;

        private Binary _File3;

        private String _File3Name;

        private String _File3Type;

        private Nullable<Int32> _File3Size;

        private Binary _File4;

        private String _File4Name;

        private String _File4Type;

        private Nullable<Int32> _File4Size;

        private Binary _File5;

        private String _File5Name;

        private String _File5Type;

        private Nullable<Int32> _File5Size;

        private Binary _File6;

        private String _File6Name;

        private String _File6Type;

        private Nullable<Int32> _File6Size;

        private Binary _File7;

        private String _File7Name;

        private String _File7Type;

        private Nullable<Int32> _File7Size;

        private Binary _File8;

        private String _File8Name;

        private String _File8Type;

        private Nullable<Int32> _File8Size;

        private Binary _File9;

        private String _File9Name;

        private String _File9Type;

        private Nullable<Int32> _File9Size;

        private Nullable<DateTime> _RevertTime;

        private String _Source;

        private String _Author;

        private String _Team;

        #endregion Members

        #region Constructors

        /// <summary>
        /// Leaves every field at its default: strings and nullable fields null, Id 0. LINQ to SQL
        /// needs this parameterless constructor to materialize rows, and then fills the fields
        /// through their Storage names.
        /// </summary>
        public Web_Serve()
        {}

        #endregion Constructors

        #region Properties

        /// <summary>
        /// IsDbGenerated with an IDENTITY DbType makes LINQ to SQL leave this column out of the
        /// INSERT, so SQL Server numbers the row. AutoSync.Always makes it read the value back
        /// after both insert and update, overwriting _Id. Setting Id by hand before an insert
        /// therefore has no effect on the stored key.
        /// </summary>
        [Column(Storage = "_Id", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public Int32 Id
        {
            get { return this._Id; }

            set
            {
                // Assigns only on a real change. For a value type this check just skips a
                // redundant write, and every setter below uses the same guard.
                if(this._Id != value)
                {
                    this._Id = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(50) limits the stored text to 50 characters. The setter does no length check,
        /// so a longer string is accepted here and meets the limit only when the database receives
        /// it on submit.
        /// </summary>
        [Column(Storage = "_Kind", DbType = "NVarChar(50)")]
        public String Kind
        {
            get { return this._Kind; }

            set
            {
                if(this._Kind != value)
                {
                    this._Kind = value;
                }
            }
        }

        /// <summary>
        /// Stored as text rather than a number, so ordering by OrderNo in SQL compares characters
        /// and places "10" before "9".
        /// </summary>
        [Column(Storage = "_OrderNo", DbType = "NVarChar(50)")]
        public String OrderNo
        {
            get { return this._OrderNo; }

            set
            {
                if(this._OrderNo != value)
                {
                    this._OrderNo = value;
                }
            }
        }

        [Column(Storage = "_Priority", DbType = "Int")]
        public Nullable<Int32> Priority
        {
            get { return this._Priority; }

            set
            {
                // Lifted comparison on Nullable<Int32>. With _Priority null, assigning 5 gives
                // null != 5, which is true, so 5 is stored. Assigning 5 again gives 5 != 5, which
                // is false, so nothing happens. Assigning null gives 5 != null, which is true, so
                // the field goes back to null.
                if(this._Priority != value)
                {
                    this._Priority = value;
                }
            }
        }

        [Column(Storage = "_Censor", DbType = "Bit")]
        public Nullable<Boolean> Censor
        {
            get { return this._Censor; }

            set
            {
                // Nullable<Boolean> comparison treats null as its own state: null != false is
                // true, so setting false on an unset flag does store it.
                if(this._Censor != value)
                {
                    this._Censor = value;
                }
            }
        }

        /// <summary>
        /// Limited to 250 characters by the NVarChar(250) column. Like every string setter here,
        /// this one does not check the length before submit.
        /// </summary>
        [Column(Storage = "_Subject", DbType = "NVarChar(250)")]
        public String Subject
        {
            get { return this._Subject; }

            set
            {
                if(this._Subject != value)
                {
                    this._Subject = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) has no practical length limit, unlike Subject. The mapping sets no delay
        /// loading, so the whole string is loaded and held with the object whenever the row is
        /// read.
        /// </summary>
        [Column(Storage = "_Body", DbType = "NVarChar(MAX)")]
        public String Body
        {
            get { return this._Body; }

            set
            {
                // String != compares contents ordinally, so assigning an equal string that is a
                // separate instance is skipped, while a change only in letter case is stored.
                if(this._Body != value)
                {
                    this._Body = value;
                }
            }
        }

        /// <summary>
        /// Plain Int column with no link to Body; nothing here computes it from the text, so
        /// whoever changes Body must also set BodySize if the two are meant to agree.
        /// </summary>
        [Column(Storage = "_BodySize", DbType = "Int")]
        public Nullable<Int32> BodySize
        {
            get { return this._BodySize; }

            set
            {
                if(this._BodySize != value)
                {
                    this._BodySize = value;
                }
            }
        }

        /// <summary>
        /// Comment and Memo are separate NVarChar(MAX) columns with identical mapping; the class
        /// copies nothing between them.
        /// </summary>
        [Column(Storage = "_Comment", DbType = "NVarChar(MAX)")]
        public String Comment
        {
            get { return this._Comment; }

            set
            {
                if(this._Comment != value)
                {
                    this._Comment = value;
                }
            }
        }

        [Column(Storage = "_Memo", DbType = "NVarChar(MAX)")]
        public String Memo
        {
            get { return this._Memo; }

            set
            {
                if(this._Memo != value)
                {
                    this._Memo = value;
                }
            }
        }

        /// <summary>
        /// Held as plain text of up to 250 characters; the setter does not check the format of the
        /// string.
        /// </summary>
        [Column(Storage = "_Url", DbType = "NVarChar(250)")]
        public String Url
        {
            get { return this._Url; }

            set
            {
                if(this._Url != value)
                {
                    this._Url = value;
                }
            }
        }

        [Column(Storage = "_Title", DbType = "NVarChar(250)")]
        public String Title
        {
            get { return this._Title; }

            set
            {
                if(this._Title != value)
                {
                    this._Title = value;
                }
            }
        }

        /// <summary>
        /// Recipients and RecipientsText are two independent columns. The class does not derive one
        /// from the other, so code that edits one must update the other itself if they are meant to
        /// match. The same pairing repeats for Addresser and the five Rule columns.
        /// </summary>
        [Column(Storage = "_Recipients", DbType = "NVarChar(MAX)")]
        public String Recipients
        {
            get { return this._Recipients; }

            set
            {
                if(this._Recipients != value)
                {
                    this._Recipients = value;
                }
            }
        }

        [Column(Storage = "_RecipientsText", DbType = "NVarChar(MAX)")]
        public String RecipientsText
        {
            get { return this._RecipientsText; }

            set
            {
                if(this._RecipientsText != value)
                {
                    this._RecipientsText = value;
                }
            }
        }

        /// <summary>
        /// Unlike the NVarChar(MAX) Recipients pair, Addresser and AddresserText are each capped at
        /// 50 characters by NVarChar(50).
        /// </summary>
        [Column(Storage = "_Addresser", DbType = "NVarChar(50)")]
        public String Addresser
        {
            get { return this._Addresser; }

            set
            {
                if(this._Addresser != value)
                {
                    this._Addresser = value;
                }
            }
        }

        [Column(Storage = "_AddresserText", DbType = "NVarChar(50)")]
        public String AddresserText
        {
            get { return this._AddresserText; }

            set
            {
                if(this._AddresserText != value)
                {
                    this._AddresserText = value;
                }
            }
        }

        /// <summary>
        /// Nullable, so a row can exist with no SendTime; null is stored as NULL. The SQL datetime
        /// type keeps no DateTimeKind, so a value read back has Kind Unspecified whether it was
        /// written as local or UTC.
        /// </summary>
        [Column(Storage = "_SendTime", DbType = "DateTime")]
        public Nullable<DateTime> SendTime
        {
            get { return this._SendTime; }

            set
            {
                if(this._SendTime != value)
                {
                    this._SendTime = value;
                }
            }
        }

        /// <summary>
        /// Changes only when assigned; reading the row through this class does not update ViewTime.
        /// </summary>
        [Column(Storage = "_ViewTime", DbType = "DateTime")]
        public Nullable<DateTime> ViewTime
        {
            get { return this._ViewTime; }

            set
            {
                if(this._ViewTime != value)
                {
                    this._ViewTime = value;
                }
            }
        }

        /// <summary>
        /// ViewAmount and RevertAmount are plain nullable Int columns that nothing here increments.
        /// An increment written as ViewAmount + 1 on a null value yields null, not 1, because of
        /// lifted arithmetic.
        /// </summary>
        [Column(Storage = "_ViewAmount", DbType = "Int")]
        public Nullable<Int32> ViewAmount
        {
            get { return this._ViewAmount; }

            set
            {
                if(this._ViewAmount != value)
                {
                    this._ViewAmount = value;
                }
            }
        }

        [Column(Storage = "_RevertAmount", DbType = "Int")]
        public Nullable<Int32> RevertAmount
        {
            get { return this._RevertAmount; }

            set
            {
                if(this._RevertAmount != value)
                {
                    this._RevertAmount = value;
                }
            }
        }

        /// <summary>
        /// The rule columns come as five pairs (List, Read, Write, Modify, Manage), each a value
        /// column plus a Text column, all NVarChar(MAX). The class stores whatever strings it is
        /// given and does not parse or check them.
        /// </summary>
        [Column(Storage = "_RuleList", DbType = "NVarChar(MAX)")]
        public String RuleList
        {
            get { return this._RuleList; }

            set
            {
                if(this._RuleList != value)
                {
                    this._RuleList = value;
                }
            }
        }

        [Column(Storage = "_RuleListText", DbType = "NVarChar(MAX)")]
        public String RuleListText
        {
            get { return this._RuleListText; }

            set
            {
                if(this._RuleListText != value)
                {
                    this._RuleListText = value;
                }
            }
        }

        [Column(Storage = "_RuleRead", DbType = "NVarChar(MAX)")]
        public String RuleRead
        {
            get { return this._RuleRead; }

            set
            {
                if(this._RuleRead != value)
                {
                    this._RuleRead = value;
                }
            }
        }

        [Column(Storage = "_RuleReadText", DbType = "NVarChar(MAX)")]
        public String RuleReadText
        {
            get { return this._RuleReadText; }

            set
            {
                if(this._RuleReadText != value)
                {
                    this._RuleReadText = value;
                }
            }
        }

        [Column(Storage = "_RuleWrite", DbType = "NVarChar(MAX)")]
        public String RuleWrite
        {
            get { return this._RuleWrite; }

            set
            {
                if(this._RuleWrite != value)
                {
                    this._RuleWrite = value;
                }
            }
        }

        [Column(Storage = "_RuleWriteText", DbType = "NVarChar(MAX)")]
        public String RuleWriteText
        {
            get { return this._RuleWriteText; }

            set
            {
                if(this._RuleWriteText != value)
                {
                    this._RuleWriteText = value;
                }
            }
        }

        [Column(Storage = "_RuleModify", DbType = "NVarChar(MAX)")]
        public String RuleModify
        {
            get { return this._RuleModify; }

            set
            {
                if(this._RuleModify != value)
                {
                    this._RuleModify = value;
                }
            }
        }

        [Column(Storage = "_RuleModifyText", DbType = "NVarChar(MAX)")]
        public String RuleModifyText
        {
            get { return this._RuleModifyText; }

            set
            {
                if(this._RuleModifyText != value)
                {
                    this._RuleModifyText = value;
                }
            }
        }

        [Column(Storage = "_RuleManage", DbType = "NVarChar(MAX)")]
        public String RuleManage
        {
            get { return this._RuleManage; }

            set
            {
                if(this._RuleManage != value)
                {
                    this._RuleManage = value;
                }
            }
        }

        [Column(Storage = "_RuleManageText", DbType = "NVarChar(MAX)")]
        public String RuleManageText
        {
            get { return this._RuleManageText; }

            set
            {
                if(this._RuleManageText != value)
                {
                    this._RuleManageText = value;
                }
            }
        }

        /// <summary>
        /// VarBinary(MAX) bytes for slot 0. UpdateCheck.Never leaves this column out of LINQ to
        /// SQL's optimistic concurrency check, so its original bytes are not compared on update.
        /// The other columns here keep the default check.
        /// </summary>
        [Column(Storage = "_File0", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary File0
        {
            get { return this._File0; }

            set
            {
                if(this._File0 != value)
                {
                    this._File0 = value;
                }
            }
        }

        /// <summary>
        /// File name for slot 0, at most 250 characters. It is stored apart from File0, so clearing
        /// the bytes does not clear the name.
        /// </summary>
        [Column(Storage = "_File0Name", DbType = "NVarChar(250)")]
        public String File0Name
        {
            get { return this._File0Name; }

            set
            {
                if(this._File0Name != value)
                {
                    this._File0Name = value;
                }
            }
        }

        /// <summary>
        /// Type string for slot 0, up to 250 characters. It is not derived from the bytes or the
        /// name.
        /// </summary>
        [Column(Storage = "_File0Type", DbType = "NVarChar(250)")]
        public String File0Type
        {
            get { return this._File0Type; }

            set
            {
                if(this._File0Type != value)
                {
                    this._File0Type = value;
                }
            }
        }

        /// <summary>
        /// Byte count for slot 0, kept in its own Int column. For a 2048-byte file the caller sets
        /// File0Size to 2048 itself, because assigning File0 does not update it. An Int column caps
        /// the size it can record at Int32.MaxValue bytes.
        /// </summary>
        [Column(Storage = "_File0Size", DbType = "Int")]
        public Nullable<Int32> File0Size
        {
            get { return this._File0Size; }

            set
            {
                if(this._File0Size != value)
                {
                    this._File0Size = value;
                }
            }
        }

        /// <summary>
        /// Slot 1 repeats slot 0's mapping exactly: bytes with UpdateCheck.Never, then name, type
        /// and size columns that the caller sets together.
        /// </summary>
        [Column(Storage = "_File1", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary File1
        {
            get { return this._File1; }

            set
            {
                if(this._File1 != value)
                {
                    this._File1 = value;
                }
            }
        }

        [Column(Storage = "_File1Name", DbType = "NVarChar(250)")]
        public String File1Name
        {
            get { return this._File1Name; }

            set
            {
                if(this._File1Name != value)
                {
                    this._File1Name = value;
                }
            }
        }

        [Column(Storage = "_File1Type", DbType = "NVarChar(250)")]
        public String File1Type
        {
            get { return this._File1Type; }

            set
            {
                if(this._File1Type != value)
                {
                    this._File1Type = value;
                }
            }
        }

        [Column(Storage = "_File1Size", DbType = "Int")]
        public Nullable<Int32> File1Size
        {
            get { return this._File1Size; }

            set
            {
                if(this._File1Size != value)
                {
                    this._File1Size = value;
                }
            }
        }

        /// <summary>
        /// Slot 2 has the same four-column layout. The slot number appears only in the names, so
        /// code that picks a slot by index must map the index to the matching property itself.
        /// </summary>
        [Column(Storage = "_File2", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary File2
        {
            get { return this._File2; }

            set
            {
                if(this._File2 != value)
                {
                    this._File2 = value;
                }
            }
        }

        [Column(Storage = "_File2Name", DbType = "NVarChar(250)")]
        public String File2Name
        {
            get { return this._File2Name; }

            set
            {
                if(this._File2Name != value)
                {
                    this._File2Name = value;
                }
            }
        }

        [Column(Storage = "_File2Type", DbType = "NVarChar(250)")]
        public String File2Type
        {
            get { return this._File2Type; }

            set
            {
                if(this._File2Type != value)
                {
                    this._File2Type = value;
                }
            }
        }

        [Column(Storage = "_File2Size", DbType = "Int")]
        public Nullable<Int32> File2Size
        {
            get { return this._File2Size; }

            set
            {
                if(this._File2Size != value)
                {
                    this._File2Size = value;
                }
            }
        }

        /// <summary>
        /// Slot 3 bytes. As in every slot, a null here is stored as NULL while the slot's name,
        /// type and size keep their own values.
        /// </summary>
        [Column(Storage = "_File3", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary File3
        {
            get { return this._File3; }

            set
            {
                if(this._File3 != value)
                {
                    this._File3 = value;
                }
            }
        }

        [Column(Storage = "_File3Name", DbType = "NVarChar(250)")]
        public String File3Name
        {
            get { return this._File3Name; }

            set
            {
                if(this._File3Name != value)
                {
                    this._File3Name = value;
                }
            }
        }

        [Column(Storage = "_File3Type", DbType = "NVarChar(250)")]
        public String File3Type
        {
            get { return this._File3Type; }

            set
            {
                if(this._File3Type != value)
                {
                    this._File3Type = value;
                }
            }
        }

        [Column(Storage = "_File3Size", DbType = "Int")]
        public Nullable<Int32> File3Size
        {
            get { return this._File3Size; }

            set
            {
                if(this._File3Size != value)
                {
                    this._File3Size = value;
                }
            }
        }

        /// <summary>
        /// Slot 4 follows the same mapping; its size column is independent of the byte length, like
        /// the others.
        /// </summary>
        [Column(Storage = "_File4", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary File4
        {
            get { return this._File4; }

            set
            {
                if(this._File4 != value)
                {
                    this._File4 = value;
                }
            }
        }

        [Column(Storage = "_File4Name", DbType = "NVarChar(250)")]
        public String File4Name
        {
            get { return this._File4Name; }

            set
            {
                if(this._File4Name != value)
                {
                    this._File4Name = value;
                }
            }
        }

        [Column(Storage = "_File4Type", DbType = "NVarChar(250)")]
        public String File4Type
        {
            get { return this._File4Type; }

            set
            {
                if(this._File4Type != value)
                {
                    this._File4Type = value;
                }
            }
        }

        [Column(Storage = "_File4Size", DbType = "Int")]
        public Nullable<Int32> File4Size
        {
            get { return this._File4Size; }

            set
            {
                if(this._File4Size != value)
                {
                    this._File4Size = value;
                }
            }
        }

        [Column(Storage = "_File5", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary File5
        {
            get { return this._File5; }

            set
            {
                if(this._File5 != value)
                {
                    this._File5 = value;
                }
            }
        }

        [Column(Storage = "_File5Name", DbType = "NVarChar(250)")]
        public String File5Name
        {
            get { return this._File5Name; }

            set
            {
                if(this._File5Name != value)
                {
                    this._File5Name = value;
                }
            }
        }

        [Column(Storage = "_File5Type", DbType = "NVarChar(250)")]
        public String File5Type
        {
            get { return this._File5Type; }

            set
            {
                if(this._File5Type != value)
                {
                    this._File5Type = value;
                }
            }
        }

        [Column(Storage = "_File5Size", DbType = "Int")]
        public Nullable<Int32> File5Size
        {
            get { return this._File5Size; }

            set
            {
                if(this._File5Size != value)
                {
                    this._File5Size = value;
                }
            }
        }

        /// <summary>
        /// Slot 6 bytes, excluded from the concurrency check like every File column.
        /// </summary>
        [Column(Storage = "_File6", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary File6
        {
            get { return this._File6; }

            set
            {
                if(this._File6 != value)
                {
                    this._File6 = value;
                }
            }
        }

        [Column(Storage = "_File6Name", DbType = "NVarChar(250)")]
        public String File6Name
        {
            get { return this._File6Name; }

            set
            {
                if(this._File6Name != value)
                {
                    this._File6Name = value;
                }
            }
        }

        [Column(Storage = "_File6Type", DbType = "NVarChar(250)")]
        public String File6Type
        {
            get { return this._File6Type; }

            set
            {
                if(this._File6Type != value)
                {
                    this._File6Type = value;
                }
            }
        }

        [Column(Storage = "_File6Size", DbType = "Int")]
        public Nullable<Int32> File6Size
        {
            get { return this._File6Size; }

            set
            {
                if(this._File6Size != value)
                {
                    this._File6Size = value;
                }
            }
        }

        [Column(Storage = "_File7", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary File7
        {
            get { return this._File7; }

            set
            {
                if(this._File7 != value)
                {
                    this._File7 = value;
                }
            }
        }

        [Column(Storage = "_File7Name", DbType = "NVarChar(250)")]
        public String File7Name
        {
            get { return this._File7Name; }

            set
            {
                if(this._File7Name != value)
                {
                    this._File7Name = value;
                }
            }
        }

        [Column(Storage = "_File7Type", DbType = "NVarChar(250)")]
        public String File7Type
        {
            get { return this._File7Type; }

            set
            {
                if(this._File7Type != value)
                {
                    this._File7Type = value;
                }
            }
        }

        [Column(Storage = "_File7Size", DbType = "Int")]
        public Nullable<Int32> File7Size
        {
            get { return this._File7Size; }

            set
            {
                if(this._File7Size != value)
                {
                    this._File7Size = value;
                }
            }
        }

        /// <summary>
        /// Slot 8 has the same layout as slot 0.
        /// </summary>
        [Column(Storage = "_File8", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary File8
        {
            get { return this._File8; }

            set
            {
                if(this._File8 != value)
                {
                    this._File8 = value;
                }
            }
        }

        [Column(Storage = "_File8Name", DbType = "NVarChar(250)")]
        public String File8Name
        {
            get { return this._File8Name; }

            set
            {
                if(this._File8Name != value)
                {
                    this._File8Name = value;
                }
            }
        }

        [Column(Storage = "_File8Type", DbType = "NVarChar(250)")]
        public String File8Type
        {
            get { return this._File8Type; }

            set
            {
                if(this._File8Type != value)
                {
                    this._File8Type = value;
                }
            }
        }

        [Column(Storage = "_File8Size", DbType = "Int")]
        public Nullable<Int32> File8Size
        {
            get { return this._File8Size; }

            set
            {
                if(this._File8Size != value)
                {
                    this._File8Size = value;
                }
            }
        }

        /// <summary>
        /// Slot 9 is the last of the ten file slots; storing an eleventh file would need four new
        /// fields, four new properties and four new table columns.
        /// </summary>
        [Column(Storage = "_File9", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary File9
        {
            get { return this._File9; }

            set
            {
                if(this._File9 != value)
                {
                    this._File9 = value;
                }
            }
        }

        [Column(Storage = "_File9Name", DbType = "NVarChar(250)")]
        public String File9Name
        {
            get { return this._File9Name; }

            set
            {
                if(this._File9Name != value)
                {
                    this._File9Name = value;
                }
            }
        }

        [Column(Storage = "_File9Type", DbType = "NVarChar(250)")]
        public String File9Type
        {
            get { return this._File9Type; }

            set
            {
                if(this._File9Type != value)
                {
                    this._File9Type = value;
                }
            }
        }

        [Column(Storage = "_File9Size", DbType = "Int")]
        public Nullable<Int32> File9Size
        {
            get { return this._File9Size; }

            set
            {
                if(this._File9Size != value)
                {
                    this._File9Size = value;
                }
            }
        }

        /// <summary>
        /// Stored apart from RevertAmount; setting one does not touch the other. DateTime.MinValue
        /// is out of range here too, as with SendTime.
        /// </summary>
        [Column(Storage = "_RevertTime", DbType = "DateTime")]
        public Nullable<DateTime> RevertTime
        {
            get { return this._RevertTime; }

            set
            {
                if(this._RevertTime != value)
                {
                    this._RevertTime = value;
                }
            }
        }

        /// <summary>
        /// Free text of up to 250 characters, with no format check in the setter.
        /// </summary>
        [Column(Storage = "_Source", DbType = "NVarChar(250)")]
        public String Source
        {
            get { return this._Source; }

            set
            {
                if(this._Source != value)
                {
                    this._Source = value;
                }
            }
        }

        /// <summary>
        /// Author and Team are each capped at 50 characters by NVarChar(50), with no check before
        /// submit.
        /// </summary>
        [Column(Storage = "_Author", DbType = "NVarChar(50)")]
        public String Author
        {
            get { return this._Author; }

            set
            {
                if(this._Author != value)
                {
                    this._Author = value;
                }
            }
        }

        /// <summary>
        /// Last mapped column. A new column needs a field, a property whose Column attribute names
        /// that field in Storage, and a matching column in dbo.Web_Serve; otherwise the generated
        /// SQL refers to a column the table lacks and the queries fail.
        /// </summary>
        [Column(Storage = "_Team", DbType = "NVarChar(50)")]
        public String Team
        {
            get { return this._Team; }

            set
            {
                if(this._Team != value)
                {
                    this._Team = value;
                }
            }
        }

        #endregion Properties
    }
}
