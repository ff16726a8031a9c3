#pragma warning disable 1591

namespace Web
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The name is schema-qualified and used as written in generated SQL, so renaming the table in
	/// the database means changing this string; the class name plays no part in the mapping.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.system_Flux")]
	public class system_Flux : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name is reused for every PropertyChanging
		/// notification, so raising it allocates nothing. Listeners learn that the entity is about
		/// to change but not which property. That is enough for a change tracker that snapshots the
		/// entity's original values on the first notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the primary key. It stays 0 on a new instance until the database
		/// assigns the identity on insert.
		/// </summary>
		private int _Id;
		
		/// <summary>
		/// Nullable to match a nullable DateTime column. Null here reads and writes as SQL NULL,
		/// and nothing in this class gives it a default.
		/// </summary>
		private System.Nullable<System.DateTime> _CountDate;
		
		/// <summary>
		/// Nullable like the column. A new instance holds null, not 0, so an insert that never sets
		/// it writes NULL.
		/// </summary>
		private System.Nullable<int> _TodayVisit;
		
		private System.Nullable<int> _TodayBrowse;
		
		/// <summary>
		/// First of twenty-four nullable int fields, _Visit_0 through _Visit_23, each paired with
		/// the column of the same name. All start as null, so an inserted row stores NULL in every
		/// slot that was never assigned.
		/// </summary>
		private System.Nullable<int> _Visit_0;
		
		private System.Nullable<int> _Visit_1;
		
		private System.Nullable<int> _Visit_2;
		
		private System.Nullable<int> _Visit_3;
		
		private System.Nullable<int> _Visit_4;
		
		private System.Nullable<int> _Visit_5;
		
		private System.Nullable<int> _Visit_6;
		
		private System.Nullable<int> _Visit_7;
		
		private System.Nullable<int> _Visit_8;
		
		private System.Nullable<int> _Visit_9;
		
		private System.Nullable<int> _Visit_10;
		
		private System.Nullable<int> _Visit_11;
		
		private System.Nullable<int> _Visit_12;
		
		private System.Nullable<int> _Visit_13;
		
		private System.Nullable<int> _Visit_14;
		
		private System.Nullable<int> _Visit_15;
		
		private System.Nullable<int> _Visit_16;
		
		private System.Nullable<int> _Visit_17;
		
		private System.Nullable<int> _Visit_18;
		
		private System.Nullable<int> _Visit_19;
		
		private System.Nullable<int> _Visit_20;
		
		private System.Nullable<int> _Visit_21;
		
		private System.Nullable<int> _Visit_22;
		
		private System.Nullable<int> _Visit_23;
		
		/// <summary>
		/// Not marked IsDbGenerated, so on insert LINQ to SQL sends whatever this field holds,
		/// including NULL if it was never assigned.
		/// </summary>
		private System.Nullable<System.DateTime> _CreateTime;
		
		/// <summary>
		/// Unlike the other twenty-three Browse fields this one is a string, matching its NChar(10)
		/// column. SQL Server pads fixed-length values with trailing spaces, so a non-null value
		/// read back is ten characters long.
		/// </summary>
		private string _Browse_0;
		
		/// <summary>
		/// First of the nullable int Browse fields, _Browse_1 through _Browse_23, each tied to the
		/// column of the same name.
		/// </summary>
		private System.Nullable<int> _Browse_1;
		
		private System.Nullable<int> _Browse_2;
		
		private System.Nullable<int> _Browse_3;
		
		private System.Nullable<int> _Browse_4;
		
		private System.Nullable<int> _Browse_5;
		
		private System.Nullable<int> _Browse_6;
		
		private System.Nullable<int> _Browse_7;
		
		private System.Nullable<int> _Browse_8;
		
		private System.Nullable<int> _Browse_9;
		
		private System.Nullable<int> _Browse_10;
		
		private System.Nullable<int> _Browse_11;
		
		private System.Nullable<int> _Browse_12;
		
		private System.Nullable<int> _Browse_13;
		
		private System.Nullable<int> _Browse_14;
		
		private System.Nullable<int> _Browse_15;
		
		private System.Nullable<int> _Browse_16;
		
		private System.Nullable<int> _Browse_17;
		
		private System.Nullable<int> _Browse_18;
		
		private System.Nullable<int> _Browse_19;
		
		private System.Nullable<int> _Browse_20;
		
		private System.Nullable<int> _Browse_21;
		
		private System.Nullable<int> _Browse_22;
		
		private System.Nullable<int> _Browse_23;
		
		/// <summary>
		/// Leaves every field at its default: Id is 0 and all nullable fields are null. Tracking
		/// starts only once a DataContext loads, attaches or inserts the object and subscribes to
		/// its events.
		/// </summary>
		public system_Flux()
		{
		}
		
		/// <summary>
		/// IsDbGenerated keeps Id out of the INSERT statement, and AutoSync.OnInsert reads the new
		/// identity back into _Id afterwards. For example, a new entity holding 0 comes back from
		/// SubmitChanges with the value the database assigned. IsPrimaryKey lets the context find
		/// the row in UPDATE and DELETE WHERE clauses and in its identity cache.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Assigning the value already held does nothing: no events fire and the entity is
				// not marked modified.
				if ((this._Id != value))
				{
					// Raised before the assignment so a tracker can copy the original values while
					// they are still intact. If these two lines were swapped, the new value would
					// be recorded as the original and the change would be lost.
					this.SendPropertyChanging();
					this._Id = value;
					// The string must match the property name exactly. Listeners such as bound
					// controls use it to decide what to refresh.
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Column DbType DateTime with no NOT NULL, which matches the Nullable&lt;DateTime&gt;
		/// property type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CountDate
		{
			get
			{
				return this._CountDate;
			}
			set
			{
				// Lifted comparison: null against null counts as equal, and null against any date
				// counts as different. Two dates compare by ticks, so values that differ only in
				// DateTimeKind count as equal and no change is recorded.
				if ((this._CountDate != value))
				{
					this.SendPropertyChanging();
					this._CountDate = value;
					this.SendPropertyChanged("CountDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TodayVisit", DbType="Int")]
		public System.Nullable<int> TodayVisit
		{
			get
			{
				return this._TodayVisit;
			}
			set
			{
				// Setting 0 over null counts as a change because null != 0 is true. Both events
				// fire and the column is updated to 0.
				if ((this._TodayVisit != value))
				{
					this.SendPropertyChanging();
					this._TodayVisit = value;
					this.SendPropertyChanged("TodayVisit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TodayBrowse", DbType="Int")]
		public System.Nullable<int> TodayBrowse
		{
			get
			{
				return this._TodayBrowse;
			}
			set
			{
				// Assigning null over a stored number is also a change, so the next submit writes
				// NULL to this column.
				if ((this._TodayBrowse != value))
				{
					this.SendPropertyChanging();
					this._TodayBrowse = value;
					this.SendPropertyChanged("TodayBrowse");
				}
			}
		}
		
		/// <summary>
		/// Visit_0 through Visit_23 repeat this pattern with only the name changing. The name
		/// appears three times in each property: in Storage, as the backing field, and in the
		/// string passed to SendPropertyChanged. All three must agree.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_0", DbType="Int")]
		public System.Nullable<int> Visit_0
		{
			get
			{
				return this._Visit_0;
			}
			set
			{
				// Example: with _Visit_0 null, assigning 5 finds a difference, so PropertyChanging
				// fires, the field becomes 5, and PropertyChanged fires with "Visit_0". Assigning
				// 5 again finds them equal, and nothing happens.
				if ((this._Visit_0 != value))
				{
					this.SendPropertyChanging();
					this._Visit_0 = value;
					this.SendPropertyChanged("Visit_0");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_1", DbType="Int")]
		public System.Nullable<int> Visit_1
		{
			get
			{
				return this._Visit_1;
			}
			set
			{
				// The DataContext writes _Visit_1 directly through Storage when loading, so
				// reading a row never raises these events. Only code that assigns the property
				// does.
				if ((this._Visit_1 != value))
				{
					this.SendPropertyChanging();
					this._Visit_1 = value;
					this.SendPropertyChanged("Visit_1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_2", DbType="Int")]
		public System.Nullable<int> Visit_2
		{
			get
			{
				return this._Visit_2;
			}
			set
			{
				if ((this._Visit_2 != value))
				{
					this.SendPropertyChanging();
					this._Visit_2 = value;
					this.SendPropertyChanged("Visit_2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_3", DbType="Int")]
		public System.Nullable<int> Visit_3
		{
			get
			{
				return this._Visit_3;
			}
			set
			{
				if ((this._Visit_3 != value))
				{
					this.SendPropertyChanging();
					this._Visit_3 = value;
					this.SendPropertyChanged("Visit_3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_4", DbType="Int")]
		public System.Nullable<int> Visit_4
		{
			get
			{
				return this._Visit_4;
			}
			set
			{
				if ((this._Visit_4 != value))
				{
					this.SendPropertyChanging();
					this._Visit_4 = value;
					this.SendPropertyChanged("Visit_4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_5", DbType="Int")]
		public System.Nullable<int> Visit_5
		{
			get
			{
				return this._Visit_5;
			}
			set
			{
				if ((this._Visit_5 != value))
				{
					this.SendPropertyChanging();
					this._Visit_5 = value;
					this.SendPropertyChanged("Visit_5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_6", DbType="Int")]
		public System.Nullable<int> Visit_6
		{
			get
			{
				return this._Visit_6;
			}
			set
			{
				if ((this._Visit_6 != value))
				{
					// When nothing subscribes, SendPropertyChanging and SendPropertyChanged return
					// at their null checks. An untracked instance does no work beyond the
					// comparison and the assignment.
					this.SendPropertyChanging();
					this._Visit_6 = value;
					this.SendPropertyChanged("Visit_6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_7", DbType="Int")]
		public System.Nullable<int> Visit_7
		{
			get
			{
				return this._Visit_7;
			}
			set
			{
				if ((this._Visit_7 != value))
				{
					this.SendPropertyChanging();
					this._Visit_7 = value;
					this.SendPropertyChanged("Visit_7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_8", DbType="Int")]
		public System.Nullable<int> Visit_8
		{
			get
			{
				return this._Visit_8;
			}
			set
			{
				if ((this._Visit_8 != value))
				{
					this.SendPropertyChanging();
					this._Visit_8 = value;
					this.SendPropertyChanged("Visit_8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_9", DbType="Int")]
		public System.Nullable<int> Visit_9
		{
			get
			{
				return this._Visit_9;
			}
			set
			{
				if ((this._Visit_9 != value))
				{
					this.SendPropertyChanging();
					this._Visit_9 = value;
					this.SendPropertyChanged("Visit_9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_10", DbType="Int")]
		public System.Nullable<int> Visit_10
		{
			get
			{
				return this._Visit_10;
			}
			set
			{
				if ((this._Visit_10 != value))
				{
					this.SendPropertyChanging();
					this._Visit_10 = value;
					this.SendPropertyChanged("Visit_10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_11", DbType="Int")]
		public System.Nullable<int> Visit_11
		{
			get
			{
				return this._Visit_11;
			}
			set
			{
				if ((this._Visit_11 != value))
				{
					this.SendPropertyChanging();
					this._Visit_11 = value;
					this.SendPropertyChanged("Visit_11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_12", DbType="Int")]
		public System.Nullable<int> Visit_12
		{
			get
			{
				return this._Visit_12;
			}
			set
			{
				if ((this._Visit_12 != value))
				{
					// There is no range or sign check. Any int, including negatives, is stored as
					// given, and the Int column holds the same 32-bit range as the field.
					this.SendPropertyChanging();
					this._Visit_12 = value;
					this.SendPropertyChanged("Visit_12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_13", DbType="Int")]
		public System.Nullable<int> Visit_13
		{
			get
			{
				return this._Visit_13;
			}
			set
			{
				if ((this._Visit_13 != value))
				{
					this.SendPropertyChanging();
					this._Visit_13 = value;
					this.SendPropertyChanged("Visit_13");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_14", DbType="Int")]
		public System.Nullable<int> Visit_14
		{
			get
			{
				return this._Visit_14;
			}
			set
			{
				if ((this._Visit_14 != value))
				{
					this.SendPropertyChanging();
					this._Visit_14 = value;
					this.SendPropertyChanged("Visit_14");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_15", DbType="Int")]
		public System.Nullable<int> Visit_15
		{
			get
			{
				return this._Visit_15;
			}
			set
			{
				if ((this._Visit_15 != value))
				{
					this.SendPropertyChanging();
					this._Visit_15 = value;
					this.SendPropertyChanged("Visit_15");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_16", DbType="Int")]
		public System.Nullable<int> Visit_16
		{
			get
			{
				return this._Visit_16;
			}
			set
			{
				if ((this._Visit_16 != value))
				{
					this.SendPropertyChanging();
					this._Visit_16 = value;
					this.SendPropertyChanged("Visit_16");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_17", DbType="Int")]
		public System.Nullable<int> Visit_17
		{
			get
			{
				return this._Visit_17;
			}
			set
			{
				if ((this._Visit_17 != value))
				{
					this.SendPropertyChanging();
					this._Visit_17 = value;
					this.SendPropertyChanged("Visit_17");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_18", DbType="Int")]
		public System.Nullable<int> Visit_18
		{
			get
			{
				return this._Visit_18;
			}
			set
			{
				if ((this._Visit_18 != value))
				{
					this.SendPropertyChanging();
					this._Visit_18 = value;
					this.SendPropertyChanged("Visit_18");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_19", DbType="Int")]
		public System.Nullable<int> Visit_19
		{
			get
			{
				return this._Visit_19;
			}
			set
			{
				// Equal nullable values short-circuit here, so repeatedly copying the same totals
				// into a tracked entity produces no UPDATE for this column.
				if ((this._Visit_19 != value))
				{
					this.SendPropertyChanging();
					this._Visit_19 = value;
					this.SendPropertyChanged("Visit_19");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_20", DbType="Int")]
		public System.Nullable<int> Visit_20
		{
			get
			{
				return this._Visit_20;
			}
			set
			{
				if ((this._Visit_20 != value))
				{
					this.SendPropertyChanging();
					this._Visit_20 = value;
					this.SendPropertyChanged("Visit_20");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_21", DbType="Int")]
		public System.Nullable<int> Visit_21
		{
			get
			{
				return this._Visit_21;
			}
			set
			{
				if ((this._Visit_21 != value))
				{
					this.SendPropertyChanging();
					this._Visit_21 = value;
					this.SendPropertyChanged("Visit_21");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_22", DbType="Int")]
		public System.Nullable<int> Visit_22
		{
			get
			{
				return this._Visit_22;
			}
			set
			{
				if ((this._Visit_22 != value))
				{
					this.SendPropertyChanging();
					this._Visit_22 = value;
					this.SendPropertyChanged("Visit_22");
				}
			}
		}
		
		/// <summary>
		/// Last of the Visit properties. Code that walks the twenty-four slots by name must use
		/// suffixes 0 through 23 with no padding.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visit_23", DbType="Int")]
		public System.Nullable<int> Visit_23
		{
			get
			{
				return this._Visit_23;
			}
			set
			{
				if ((this._Visit_23 != value))
				{
					this.SendPropertyChanging();
					this._Visit_23 = value;
					this.SendPropertyChanged("Visit_23");
				}
			}
		}
		
		/// <summary>
		/// Maps a nullable DateTime column like CountDate. The value round-trips as stored, with no
		/// time zone conversion in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateTime
		{
			get
			{
				return this._CreateTime;
			}
			set
			{
				// Same lifted DateTime comparison as CountDate: null-to-null is unchanged, and any
				// date replacing null is a change.
				if ((this._CreateTime != value))
				{
					this.SendPropertyChanging();
					this._CreateTime = value;
					this.SendPropertyChanged("CreateTime");
				}
			}
		}
		
		/// <summary>
		/// The only Browse column mapped to a string. It needs string handling and cannot be summed
		/// with Browse_1 to Browse_23 without parsing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_0", DbType="NChar(10)")]
		public string Browse_0
		{
			get
			{
				return this._Browse_0;
			}
			set
			{
				// String != compares contents ordinally, so "abc" and "abc" followed by seven
				// spaces differ. Assigning an unpadded value over one loaded from the padded
				// column therefore marks the entity modified.
				if ((this._Browse_0 != value))
				{
					this.SendPropertyChanging();
					this._Browse_0 = value;
					this.SendPropertyChanged("Browse_0");
				}
			}
		}
		
		/// <summary>
		/// Browse_1 through Browse_23 follow the same int pattern as the Visit properties, with the
		/// same three-way name agreement.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_1", DbType="Int")]
		public System.Nullable<int> Browse_1
		{
			get
			{
				return this._Browse_1;
			}
			set
			{
				if ((this._Browse_1 != value))
				{
					// Fired with the shared empty-name args like every other setter, so a listener
					// cannot tell from PropertyChanging alone that Browse_1 is the one changing.
					this.SendPropertyChanging();
					this._Browse_1 = value;
					this.SendPropertyChanged("Browse_1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_2", DbType="Int")]
		public System.Nullable<int> Browse_2
		{
			get
			{
				return this._Browse_2;
			}
			set
			{
				if ((this._Browse_2 != value))
				{
					this.SendPropertyChanging();
					this._Browse_2 = value;
					this.SendPropertyChanged("Browse_2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_3", DbType="Int")]
		public System.Nullable<int> Browse_3
		{
			get
			{
				return this._Browse_3;
			}
			set
			{
				if ((this._Browse_3 != value))
				{
					this.SendPropertyChanging();
					this._Browse_3 = value;
					this.SendPropertyChanged("Browse_3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_4", DbType="Int")]
		public System.Nullable<int> Browse_4
		{
			get
			{
				return this._Browse_4;
			}
			set
			{
				if ((this._Browse_4 != value))
				{
					this.SendPropertyChanging();
					this._Browse_4 = value;
					this.SendPropertyChanged("Browse_4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_5", DbType="Int")]
		public System.Nullable<int> Browse_5
		{
			get
			{
				return this._Browse_5;
			}
			set
			{
				if ((this._Browse_5 != value))
				{
					this.SendPropertyChanging();
					this._Browse_5 = value;
					this.SendPropertyChanged("Browse_5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_6", DbType="Int")]
		public System.Nullable<int> Browse_6
		{
			get
			{
				return this._Browse_6;
			}
			set
			{
				if ((this._Browse_6 != value))
				{
					this.SendPropertyChanging();
					this._Browse_6 = value;
					this.SendPropertyChanged("Browse_6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_7", DbType="Int")]
		public System.Nullable<int> Browse_7
		{
			get
			{
				return this._Browse_7;
			}
			set
			{
				if ((this._Browse_7 != value))
				{
					this.SendPropertyChanging();
					this._Browse_7 = value;
					this.SendPropertyChanged("Browse_7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_8", DbType="Int")]
		public System.Nullable<int> Browse_8
		{
			get
			{
				return this._Browse_8;
			}
			set
			{
				if ((this._Browse_8 != value))
				{
					this.SendPropertyChanging();
					this._Browse_8 = value;
					this.SendPropertyChanged("Browse_8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_9", DbType="Int")]
		public System.Nullable<int> Browse_9
		{
			get
			{
				return this._Browse_9;
			}
			set
			{
				if ((this._Browse_9 != value))
				{
					// Null against null is equal here too, so clearing an already null Browse slot
					// raises nothing.
					this.SendPropertyChanging();
					this._Browse_9 = value;
					this.SendPropertyChanged("Browse_9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_10", DbType="Int")]
		public System.Nullable<int> Browse_10
		{
			get
			{
				return this._Browse_10;
			}
			set
			{
				if ((this._Browse_10 != value))
				{
					this.SendPropertyChanging();
					this._Browse_10 = value;
					this.SendPropertyChanged("Browse_10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_11", DbType="Int")]
		public System.Nullable<int> Browse_11
		{
			get
			{
				return this._Browse_11;
			}
			set
			{
				if ((this._Browse_11 != value))
				{
					this.SendPropertyChanging();
					this._Browse_11 = value;
					this.SendPropertyChanged("Browse_11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_12", DbType="Int")]
		public System.Nullable<int> Browse_12
		{
			get
			{
				return this._Browse_12;
			}
			set
			{
				if ((this._Browse_12 != value))
				{
					this.SendPropertyChanging();
					this._Browse_12 = value;
					this.SendPropertyChanged("Browse_12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_13", DbType="Int")]
		public System.Nullable<int> Browse_13
		{
			get
			{
				return this._Browse_13;
			}
			set
			{
				if ((this._Browse_13 != value))
				{
					this.SendPropertyChanging();
					this._Browse_13 = value;
					this.SendPropertyChanged("Browse_13");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_14", DbType="Int")]
		public System.Nullable<int> Browse_14
		{
			get
			{
				return this._Browse_14;
			}
			set
			{
				if ((this._Browse_14 != value))
				{
					this.SendPropertyChanging();
					this._Browse_14 = value;
					this.SendPropertyChanged("Browse_14");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_15", DbType="Int")]
		public System.Nullable<int> Browse_15
		{
			get
			{
				return this._Browse_15;
			}
			set
			{
				if ((this._Browse_15 != value))
				{
					this.SendPropertyChanging();
					this._Browse_15 = value;
					this.SendPropertyChanged("Browse_15");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_16", DbType="Int")]
		public System.Nullable<int> Browse_16
		{
			get
			{
				return this._Browse_16;
			}
			set
			{
				if ((this._Browse_16 != value))
				{
					this.SendPropertyChanging();
					this._Browse_16 = value;
					this.SendPropertyChanged("Browse_16");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_17", DbType="Int")]
		public System.Nullable<int> Browse_17
		{
			get
			{
				return this._Browse_17;
			}
			set
			{
				if ((this._Browse_17 != value))
				{
					this.SendPropertyChanging();
					this._Browse_17 = value;
					this.SendPropertyChanged("Browse_17");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_18", DbType="Int")]
		public System.Nullable<int> Browse_18
		{
			get
			{
				return this._Browse_18;
			}
			set
			{
				if ((this._Browse_18 != value))
				{
					this.SendPropertyChanging();
					this._Browse_18 = value;
					this.SendPropertyChanged("Browse_18");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_19", DbType="Int")]
		public System.Nullable<int> Browse_19
		{
			get
			{
				return this._Browse_19;
			}
			set
			{
				if ((this._Browse_19 != value))
				{
					// Any int is accepted. Overflow can arise only in code that adds to the value,
					// not in this setter.
					this.SendPropertyChanging();
					this._Browse_19 = value;
					this.SendPropertyChanged("Browse_19");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_20", DbType="Int")]
		public System.Nullable<int> Browse_20
		{
			get
			{
				return this._Browse_20;
			}
			set
			{
				if ((this._Browse_20 != value))
				{
					this.SendPropertyChanging();
					this._Browse_20 = value;
					this.SendPropertyChanged("Browse_20");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_21", DbType="Int")]
		public System.Nullable<int> Browse_21
		{
			get
			{
				return this._Browse_21;
			}
			set
			{
				if ((this._Browse_21 != value))
				{
					this.SendPropertyChanging();
					this._Browse_21 = value;
					this.SendPropertyChanged("Browse_21");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_22", DbType="Int")]
		public System.Nullable<int> Browse_22
		{
			get
			{
				return this._Browse_22;
			}
			set
			{
				if ((this._Browse_22 != value))
				{
					this.SendPropertyChanging();
					this._Browse_22 = value;
					this.SendPropertyChanged("Browse_22");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Browse_23", DbType="Int")]
		public System.Nullable<int> Browse_23
		{
			get
			{
				return this._Browse_23;
			}
			set
			{
				// Last of the Browse properties. The pattern ends at suffix 23, the same as the
				// Visit set.
				if ((this._Browse_23 != value))
				{
					this.SendPropertyChanging();
					this._Browse_23 = value;
					this.SendPropertyChanged("Browse_23");
				}
			}
		}
		
		/// <summary>
		/// A DataContext tracking this entity subscribes here. With no subscriber the class still
		/// works as a plain data object.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each real change with the property's name. It drives both data binding and
		/// the context's record of modified members.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Always passes the shared empty-name args, whichever setter calls it. It is virtual, so a
		/// derived class can intercept notifications. An override that skips the base call stops
		/// change tracking for every column at once.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// The null check lets setters run on an entity no one has subscribed to, without
			// throwing.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args on each call because each carries a different property name, unlike the
		/// shared changing args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Invoked synchronously on the caller's thread, so a handler that throws aborts
				// the setter after the field has already been assigned.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
