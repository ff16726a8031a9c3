/*
 * Maps one row of the dbo.system_AttendanceSet table to a LINQ to SQL entity. The row holds an
 * identity key, a HumanId string and a nullable YearMonth date. It also holds ninety-three
 * nullable bit flags named Day1_1 to Day31_3, three per day number from 1 to 31, and six
 * VarChar(8) Time strings and six Int Range values in sets whose names start with 1, 2 and 3. Each
 * column setter compares with its backing field and acts only on a difference: it calls the
 * partial Changing hook, raises PropertyChanging, writes the field, raises PropertyChanged with
 * the property name, then calls the partial Changed hook. Because each column attribute names a
 * Storage field, LINQ to SQL fills the private fields directly when it loads rows, so neither the
 * setters nor their hooks run for loaded values.
 */
namespace Web
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.system_AttendanceSet")]
	public partial class system_AttendanceSet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One argument instance is shared by every PropertyChanging raise in this class, so an
		/// edit allocates nothing for that event. Because the same object serves all columns, a
		/// PropertyChanging listener cannot tell from the arguments which property is about to
		/// change, only that this entity is.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field of Id. A new instance holds 0, the int default, until LINQ to SQL writes
		/// the database-generated value here after an insert is submitted, or fills it when the row
		/// is loaded.
		/// </summary>
		private int _Id;
		
		/// <summary>
		/// Backing field of HumanId. It is null until set or loaded, and null is a legal stored
		/// value because the mapping declares no NOT NULL.
		/// </summary>
		private string _HumanId;
		
		/// <summary>
		/// Nullable so a NULL column loads as a C# null rather than as some placeholder date.
		/// </summary>
		private System.Nullable<System.DateTime> _YearMonth;
		
		/// <summary>
		/// First of the day flags. Each flag can be null, true or false, mapping a nullable Bit
		/// column. No code in this class links a day number to YearMonth, so the Day29 to Day31
		/// fields exist and can be set on every row whatever month it holds.
		/// </summary>
		private System.Nullable<bool> _Day1_1;
		
		private System.Nullable<bool> _Day1_2;
		
		private System.Nullable<bool> _Day1_3;
		
		private System.Nullable<bool> _Day2_1;
		
		private System.Nullable<bool> _Day2_2;
		
		private System.Nullable<bool> _Day2_3;
		
		private System.Nullable<bool> _Day3_1;
		
		private System.Nullable<bool> _Day3_2;
		
		private System.Nullable<bool> _Day3_3;
		
		private System.Nullable<bool> _Day4_1;
		
		private System.Nullable<bool> _Day4_2;
		
		private System.Nullable<bool> _Day4_3;
		
		private System.Nullable<bool> _Day5_1;
		
		private System.Nullable<bool> _Day5_2;
		
		private System.Nullable<bool> _Day5_3;
		
		private System.Nullable<bool> _Day6_1;
		
		private System.Nullable<bool> _Day6_2;
		
		private System.Nullable<bool> _Day6_3;
		
		private System.Nullable<bool> _Day7_1;
		
		private System.Nullable<bool> _Day7_2;
		
		private System.Nullable<bool> _Day7_3;
		
		private System.Nullable<bool> _Day8_1;
		
		private System.Nullable<bool> _Day8_2;
		
		private System.Nullable<bool> _Day8_3;
		
		private System.Nullable<bool> _Day9_1;
		
		private System.Nullable<bool> _Day9_2;
		
		private System.Nullable<bool> _Day9_3;
		
		private System.Nullable<bool> _Day10_1;
		
		private System.Nullable<bool> _Day10_2;
		
		private System.Nullable<bool> _Day10_3;
		
		private System.Nullable<bool> _Day11_1;
		
		private System.Nullable<bool> _Day11_2;
		
		private System.Nullable<bool> _Day11_3;
		
		private System.Nullable<bool> _Day12_1;
		
		private System.Nullable<bool> _Day12_2;
		
		private System.Nullable<bool> _Day12_3;
		
		private System.Nullable<bool> _Day13_1;
		
		private System.Nullable<bool> _Day13_2;
		
		private System.Nullable<bool> _Day13_3;
		
		private System.Nullable<bool> _Day14_1;
		
		private System.Nullable<bool> _Day14_2;
		
		private System.Nullable<bool> _Day14_3;
		
		private System.Nullable<bool> _Day15_1;
		
		private System.Nullable<bool> _Day15_2;
		
		private System.Nullable<bool> _Day15_3;
		
		private System.Nullable<bool> _Day16_1;
		
		private System.Nullable<bool> _Day16_2;
		
		private System.Nullable<bool> _Day16_3;
		
		private System.Nullable<bool> _Day17_1;
		
		private System.Nullable<bool> _Day17_2;
		
		private System.Nullable<bool> _Day17_3;
		
		private System.Nullable<bool> _Day18_1;
		
		private System.Nullable<bool> _Day18_2;
		
		private System.Nullable<bool> _Day18_3;
		
		private System.Nullable<bool> _Day19_1;
		
		private System.Nullable<bool> _Day19_2;
		
		private System.Nullable<bool> _Day19_3;
		
		private System.Nullable<bool> _Day20_1;
		
		private System.Nullable<bool> _Day20_2;
		
		private System.Nullable<bool> _Day20_3;
		
		private System.Nullable<bool> _Day21_1;
		
		private System.Nullable<bool> _Day21_2;
		
		private System.Nullable<bool> _Day21_3;
		
		private System.Nullable<bool> _Day22_1;
		
		private System.Nullable<bool> _Day22_2;
		
		private System.Nullable<bool> _Day22_3;
		
		private System.Nullable<bool> _Day23_1;
		
		private System.Nullable<bool> _Day23_2;
		
		private System.Nullable<bool> _Day23_3;
		
		private System.Nullable<bool> _Day24_1;
		
		private System.Nullable<bool> _Day24_2;
		
		private System.Nullable<bool> _Day24_3;
		
		private System.Nullable<bool> _Day25_1;
		
		private System.Nullable<bool> _Day25_2;
		
		private System.Nullable<bool> _Day25_3;
		
		private System.Nullable<bool> _Day26_1;
		
		private System.Nullable<bool> _Day26_2;
		
		private System.Nullable<bool> _Day26_3;
		
		private System.Nullable<bool> _Day27_1;
		
		private System.Nullable<bool> _Day27_2;
		
		private System.Nullable<bool> _Day27_3;
		
		private System.Nullable<bool> _Day28_1;
		
		private System.Nullable<bool> _Day28_2;
		
		private System.Nullable<bool> _Day28_3;
		
		private System.Nullable<bool> _Day29_1;
		
		private System.Nullable<bool> _Day29_2;
		
		private System.Nullable<bool> _Day29_3;
		
		private System.Nullable<bool> _Day30_1;
		
		private System.Nullable<bool> _Day30_2;
		
		private System.Nullable<bool> _Day30_3;
		
		private System.Nullable<bool> _Day31_1;
		
		private System.Nullable<bool> _Day31_2;
		
		private System.Nullable<bool> _Day31_3;
		
		/// <summary>
		/// Time fields hold strings mapped to VarChar(8). They are declared in the same order as
		/// their properties below, alternating two Time strings with two Range ints per set.
		/// </summary>
		private string _Time11;
		
		private string _Time10;
		
		/// <summary>
		/// Range fields are nullable ints mapped to Int. A stored 0 and a NULL stay distinct values
		/// here.
		/// </summary>
		private System.Nullable<int> _Range11;
		
		private System.Nullable<int> _Range10;
		
		private string _Time21;
		
		private string _Time20;
		
		private System.Nullable<int> _Range21;
		
		private System.Nullable<int> _Range20;
		
		private string _Time31;
		
		private string _Time30;
		
		private System.Nullable<int> _Range31;
		
		private System.Nullable<int> _Range30;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// These extensibility hooks are declared without bodies. Under C# partial method rules, if no
    /// other part of this partial class supplies a body, the compiler removes each call and the
    /// evaluation of its arguments. An implementation added elsewhere must return void and runs
    /// synchronously inside the constructor or setter that calls it. OnCreated runs at the end of
    /// the constructor, before LINQ to SQL has written any loaded column values into the fields.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Changing hooks receive the incoming value while the backing field still holds the old one,
    /// so an implementation can compare the two. They run before PropertyChanging is raised. If a
    /// hook throws, the assignment is abandoned with the field unchanged and no event raised.
    /// </summary>
    partial void OnIdChanging(int value);
    /// <summary>
    /// Changed hooks run last, after the field is written and PropertyChanged has fired, so they
    /// see the new value. An exception thrown from one leaves the new value in place and both
    /// events already raised.
    /// </summary>
    partial void OnIdChanged();
    partial void OnHumanIdChanging(string value);
    partial void OnHumanIdChanged();
    /// <summary>
    /// The YearMonth hook receives a nullable date. Clearing the property passes null, and
    /// assigning the date already stored does not call the hook at all.
    /// </summary>
    partial void OnYearMonthChanging(System.Nullable<System.DateTime> value);
    partial void OnYearMonthChanged();
    /// <summary>
    /// Day hooks come in Changing and Changed pairs, one pair per flag, listed in the same
    /// day-then-flag order as the properties. A Changing hook receives null when the flag is being
    /// cleared, which is distinct from receiving false.
    /// </summary>
    partial void OnDay1_1Changing(System.Nullable<bool> value);
    partial void OnDay1_1Changed();
    partial void OnDay1_2Changing(System.Nullable<bool> value);
    partial void OnDay1_2Changed();
    partial void OnDay1_3Changing(System.Nullable<bool> value);
    partial void OnDay1_3Changed();
    partial void OnDay2_1Changing(System.Nullable<bool> value);
    partial void OnDay2_1Changed();
    partial void OnDay2_2Changing(System.Nullable<bool> value);
    partial void OnDay2_2Changed();
    partial void OnDay2_3Changing(System.Nullable<bool> value);
    partial void OnDay2_3Changed();
    partial void OnDay3_1Changing(System.Nullable<bool> value);
    partial void OnDay3_1Changed();
    partial void OnDay3_2Changing(System.Nullable<bool> value);
    partial void OnDay3_2Changed();
    partial void OnDay3_3Changing(System.Nullable<bool> value);
    partial void OnDay3_3Changed();
    partial void OnDay4_1Changing(System.Nullable<bool> value);
    partial void OnDay4_1Changed();
    partial void OnDay4_2Changing(System.Nullable<bool> value);
    partial void OnDay4_2Changed();
    partial void OnDay4_3Changing(System.Nullable<bool> value);
    partial void OnDay4_3Changed();
    partial void OnDay5_1Changing(System.Nullable<bool> value);
    partial void OnDay5_1Changed();
    partial void OnDay5_2Changing(System.Nullable<bool> value);
    partial void OnDay5_2Changed();
    partial void OnDay5_3Changing(System.Nullable<bool> value);
    partial void OnDay5_3Changed();
    partial void OnDay6_1Changing(System.Nullable<bool> value);
    partial void OnDay6_1Changed();
    partial void OnDay6_2Changing(System.Nullable<bool> value);
    partial void OnDay6_2Changed();
    partial void OnDay6_3Changing(System.Nullable<bool> value);
    partial void OnDay6_3Changed();
    partial void OnDay7_1Changing(System.Nullable<bool> value);
    partial void OnDay7_1Changed();
    partial void OnDay7_2Changing(System.Nullable<bool> value);
    partial void OnDay7_2Changed();
    partial void OnDay7_3Changing(System.Nullable<bool> value);
    partial void OnDay7_3Changed();
    partial void OnDay8_1Changing(System.Nullable<bool> value);
    partial void OnDay8_1Changed();
    partial void OnDay8_2Changing(System.Nullable<bool> value);
    partial void OnDay8_2Changed();
    partial void OnDay8_3Changing(System.Nullable<bool> value);
    partial void OnDay8_3Changed();
    partial void OnDay9_1Changing(System.Nullable<bool> value);
    partial void OnDay9_1Changed();
    partial void OnDay9_2Changing(System.Nullable<bool> value);
    partial void OnDay9_2Changed();
    partial void OnDay9_3Changing(System.Nullable<bool> value);
    partial void OnDay9_3Changed();
    partial void OnDay10_1Changing(System.Nullable<bool> value);
    partial void OnDay10_1Changed();
    partial void OnDay10_2Changing(System.Nullable<bool> value);
    partial void OnDay10_2Changed();
    partial void OnDay10_3Changing(System.Nullable<bool> value);
    partial void OnDay10_3Changed();
    partial void OnDay11_1Changing(System.Nullable<bool> value);
    partial void OnDay11_1Changed();
    partial void OnDay11_2Changing(System.Nullable<bool> value);
    partial void OnDay11_2Changed();
    partial void OnDay11_3Changing(System.Nullable<bool> value);
    partial void OnDay11_3Changed();
    partial void OnDay12_1Changing(System.Nullable<bool> value);
    partial void OnDay12_1Changed();
    partial void OnDay12_2Changing(System.Nullable<bool> value);
    partial void OnDay12_2Changed();
    partial void OnDay12_3Changing(System.Nullable<bool> value);
    partial void OnDay12_3Changed();
    partial void OnDay13_1Changing(System.Nullable<bool> value);
    partial void OnDay13_1Changed();
    partial void OnDay13_2Changing(System.Nullable<bool> value);
    partial void OnDay13_2Changed();
    partial void OnDay13_3Changing(System.Nullable<bool> value);
    partial void OnDay13_3Changed();
    partial void OnDay14_1Changing(System.Nullable<bool> value);
    partial void OnDay14_1Changed();
    partial void OnDay14_2Changing(System.Nullable<bool> value);
    partial void OnDay14_2Changed();
    partial void OnDay14_3Changing(System.Nullable<bool> value);
    partial void OnDay14_3Changed();
    partial void OnDay15_1Changing(System.Nullable<bool> value);
    partial void OnDay15_1Changed();
    partial void OnDay15_2Changing(System.Nullable<bool> value);
    partial void OnDay15_2Changed();
    partial void OnDay15_3Changing(System.Nullable<bool> value);
    partial void OnDay15_3Changed();
    partial void OnDay16_1Changing(System.Nullable<bool> value);
    partial void OnDay16_1Changed();
    partial void OnDay16_2Changing(System.Nullable<bool> value);
    partial void OnDay16_2Changed();
    partial void OnDay16_3Changing(System.Nullable<bool> value);
    partial void OnDay16_3Changed();
    partial void OnDay17_1Changing(System.Nullable<bool> value);
    partial void OnDay17_1Changed();
    partial void OnDay17_2Changing(System.Nullable<bool> value);
    partial void OnDay17_2Changed();
    partial void OnDay17_3Changing(System.Nullable<bool> value);
    partial void OnDay17_3Changed();
    partial void OnDay18_1Changing(System.Nullable<bool> value);
    partial void OnDay18_1Changed();
    partial void OnDay18_2Changing(System.Nullable<bool> value);
    partial void OnDay18_2Changed();
    partial void OnDay18_3Changing(System.Nullable<bool> value);
    partial void OnDay18_3Changed();
    partial void OnDay19_1Changing(System.Nullable<bool> value);
    partial void OnDay19_1Changed();
    partial void OnDay19_2Changing(System.Nullable<bool> value);
    partial void OnDay19_2Changed();
    partial void OnDay19_3Changing(System.Nullable<bool> value);
    partial void OnDay19_3Changed();
    partial void OnDay20_1Changing(System.Nullable<bool> value);
    partial void OnDay20_1Changed();
    partial void OnDay20_2Changing(System.Nullable<bool> value);
    partial void OnDay20_2Changed();
    partial void OnDay20_3Changing(System.Nullable<bool> value);
    partial void OnDay20_3Changed();
    partial void OnDay21_1Changing(System.Nullable<bool> value);
    partial void OnDay21_1Changed();
    partial void OnDay21_2Changing(System.Nullable<bool> value);
    partial void OnDay21_2Changed();
    partial void OnDay21_3Changing(System.Nullable<bool> value);
    partial void OnDay21_3Changed();
    partial void OnDay22_1Changing(System.Nullable<bool> value);
    partial void OnDay22_1Changed();
    partial void OnDay22_2Changing(System.Nullable<bool> value);
    partial void OnDay22_2Changed();
    partial void OnDay22_3Changing(System.Nullable<bool> value);
    partial void OnDay22_3Changed();
    partial void OnDay23_1Changing(System.Nullable<bool> value);
    partial void OnDay23_1Changed();
    partial void OnDay23_2Changing(System.Nullable<bool> value);
    partial void OnDay23_2Changed();
    partial void OnDay23_3Changing(System.Nullable<bool> value);
    partial void OnDay23_3Changed();
    partial void OnDay24_1Changing(System.Nullable<bool> value);
    partial void OnDay24_1Changed();
    partial void OnDay24_2Changing(System.Nullable<bool> value);
    partial void OnDay24_2Changed();
    partial void OnDay24_3Changing(System.Nullable<bool> value);
    partial void OnDay24_3Changed();
    partial void OnDay25_1Changing(System.Nullable<bool> value);
    partial void OnDay25_1Changed();
    partial void OnDay25_2Changing(System.Nullable<bool> value);
    partial void OnDay25_2Changed();
    partial void OnDay25_3Changing(System.Nullable<bool> value);
    partial void OnDay25_3Changed();
    partial void OnDay26_1Changing(System.Nullable<bool> value);
    partial void OnDay26_1Changed();
    partial void OnDay26_2Changing(System.Nullable<bool> value);
    partial void OnDay26_2Changed();
    partial void OnDay26_3Changing(System.Nullable<bool> value);
    partial void OnDay26_3Changed();
    partial void OnDay27_1Changing(System.Nullable<bool> value);
    partial void OnDay27_1Changed();
    partial void OnDay27_2Changing(System.Nullable<bool> value);
    partial void OnDay27_2Changed();
    partial void OnDay27_3Changing(System.Nullable<bool> value);
    partial void OnDay27_3Changed();
    partial void OnDay28_1Changing(System.Nullable<bool> value);
    partial void OnDay28_1Changed();
    partial void OnDay28_2Changing(System.Nullable<bool> value);
    partial void OnDay28_2Changed();
    partial void OnDay28_3Changing(System.Nullable<bool> value);
    partial void OnDay28_3Changed();
    partial void OnDay29_1Changing(System.Nullable<bool> value);
    partial void OnDay29_1Changed();
    partial void OnDay29_2Changing(System.Nullable<bool> value);
    partial void OnDay29_2Changed();
    partial void OnDay29_3Changing(System.Nullable<bool> value);
    partial void OnDay29_3Changed();
    partial void OnDay30_1Changing(System.Nullable<bool> value);
    partial void OnDay30_1Changed();
    partial void OnDay30_2Changing(System.Nullable<bool> value);
    partial void OnDay30_2Changed();
    partial void OnDay30_3Changing(System.Nullable<bool> value);
    partial void OnDay30_3Changed();
    partial void OnDay31_1Changing(System.Nullable<bool> value);
    partial void OnDay31_1Changed();
    partial void OnDay31_2Changing(System.Nullable<bool> value);
    partial void OnDay31_2Changed();
    partial void OnDay31_3Changing(System.Nullable<bool> value);
    partial void OnDay31_3Changed();
    /// <summary>
    /// Time hooks receive strings and are skipped entirely when the new string equals the current
    /// one by content. An implementation therefore sees only real changes, not every assignment.
    /// </summary>
    partial void OnTime11Changing(string value);
    partial void OnTime11Changed();
    partial void OnTime10Changing(string value);
    partial void OnTime10Changed();
    /// <summary>
    /// Range hooks receive nullable ints. Moving from null to 0 reaches them, but assigning 0 again
    /// does not.
    /// </summary>
    partial void OnRange11Changing(System.Nullable<int> value);
    partial void OnRange11Changed();
    partial void OnRange10Changing(System.Nullable<int> value);
    partial void OnRange10Changed();
    partial void OnTime21Changing(string value);
    partial void OnTime21Changed();
    partial void OnTime20Changing(string value);
    partial void OnTime20Changed();
    partial void OnRange21Changing(System.Nullable<int> value);
    partial void OnRange21Changed();
    partial void OnRange20Changing(System.Nullable<int> value);
    partial void OnRange20Changed();
    partial void OnTime31Changing(string value);
    partial void OnTime31Changed();
    partial void OnTime30Changing(string value);
    partial void OnTime30Changed();
    partial void OnRange31Changing(System.Nullable<int> value);
    partial void OnRange31Changed();
    partial void OnRange30Changing(System.Nullable<int> value);
    partial void OnRange30Changed();
    #endregion
    
    /// <summary>
    /// The constructor only calls OnCreated and assigns no fields. A new entity therefore starts
    /// with Id 0 and every string and nullable column null. LINQ to SQL uses this parameterless
    /// constructor when it materializes rows, then writes the Storage fields after it returns.
    /// </summary>
    public system_AttendanceSet()
    {
      OnCreated();
    }
	
		/// <summary>
		/// Id is the primary key and an IDENTITY column. IsDbGenerated tells LINQ to SQL to leave
		/// it out of INSERT statements, and AutoSync.OnInsert copies the generated value back into
		/// _Id after submitting. Example: a new entity reads 0 before SubmitChanges and the
		/// database-assigned number afterwards. Changing the key of an entity a DataContext already
		/// tracks is rejected by LINQ to SQL when changes are submitted.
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
				// The int comparison makes assigning the current number a no-op: no hook runs and
				// no event fires.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// PropertyChanging must fire while _Id still holds the old value. A
					// DataContext tracking this entity uses that moment to copy original values,
					// so raising it after the assignment would record the new value as the
					// original.
					this.SendPropertyChanging();
					this._Id = value;
					// The name sent here must match the property exactly. Listeners that refresh a
					// bound member by name would otherwise update the wrong member or none.
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// HumanId is mapped to NVarChar(250), nullable. The setter enforces neither the length nor
		/// anything else, so a 251-character string is accepted here and fails only when the server
		/// receives it on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HumanId", DbType="NVarChar(250)")]
		public string HumanId
		{
			get
			{
				return this._HumanId;
			}
			set
			{
				// String != compares contents, not references. Replacing a value with a different
				// string object holding the same characters raises nothing, while null against any
				// string counts as a change.
				if ((this._HumanId != value))
				{
					this.OnHumanIdChanging(value);
					this.SendPropertyChanging();
					this._HumanId = value;
					this.SendPropertyChanged("HumanId");
					this.OnHumanIdChanged();
				}
			}
		}
		
		/// <summary>
		/// YearMonth is mapped to SQL Server datetime. The setter accepts any DateTime, keeps any
		/// time-of-day part, and does not move it to the start of a month. Dates below the datetime
		/// range, such as DateTime.MinValue, are accepted here and fail only on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YearMonth", DbType="DateTime")]
		public System.Nullable<System.DateTime> YearMonth
		{
			get
			{
				return this._YearMonth;
			}
			set
			{
				// This is a lifted comparison on Nullable<DateTime>. Null against null is no
				// change, and null against a date is a change. Two dates are equal only when their
				// ticks match, so midnight and one second past midnight on the same day differ.
				// DateTime equality ignores Kind, so a Local and an Unspecified value with equal
				// ticks raise nothing.
				if ((this._YearMonth != value))
				{
					this.OnYearMonthChanging(value);
					this.SendPropertyChanging();
					this._YearMonth = value;
					this.SendPropertyChanged("YearMonth");
					this.OnYearMonthChanged();
				}
			}
		}
		
		/// <summary>
		/// Each Day property maps one nullable Bit column, and the column name is taken from the
		/// property name because the attribute gives no Name. A null flag is sent to the database
		/// as NULL rather than as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day1_1", DbType="Bit")]
		public System.Nullable<bool> Day1_1
		{
			get
			{
				return this._Day1_1;
			}
			set
			{
				// The comparison has three states. With the field null, assigning false is a
				// change and runs the whole sequence; with the field already false, assigning
				// false returns at once.
				if ((this._Day1_1 != value))
				{
					this.OnDay1_1Changing(value);
					this.SendPropertyChanging();
					this._Day1_1 = value;
					this.SendPropertyChanged("Day1_1");
					this.OnDay1_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day1_2", DbType="Bit")]
		public System.Nullable<bool> Day1_2
		{
			get
			{
				return this._Day1_2;
			}
			set
			{
				if ((this._Day1_2 != value))
				{
					this.OnDay1_2Changing(value);
					this.SendPropertyChanging();
					this._Day1_2 = value;
					this.SendPropertyChanged("Day1_2");
					this.OnDay1_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day1_3", DbType="Bit")]
		public System.Nullable<bool> Day1_3
		{
			get
			{
				return this._Day1_3;
			}
			set
			{
				if ((this._Day1_3 != value))
				{
					this.OnDay1_3Changing(value);
					this.SendPropertyChanging();
					this._Day1_3 = value;
					this.SendPropertyChanged("Day1_3");
					this.OnDay1_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day2_1", DbType="Bit")]
		public System.Nullable<bool> Day2_1
		{
			get
			{
				return this._Day2_1;
			}
			set
			{
				// Clearing a flag counts as a change. The lifted != is true whenever exactly one
				// side is null, so going from true to null fires the same hooks and events as
				// setting it.
				if ((this._Day2_1 != value))
				{
					this.OnDay2_1Changing(value);
					this.SendPropertyChanging();
					this._Day2_1 = value;
					this.SendPropertyChanged("Day2_1");
					this.OnDay2_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day2_2", DbType="Bit")]
		public System.Nullable<bool> Day2_2
		{
			get
			{
				return this._Day2_2;
			}
			set
			{
				if ((this._Day2_2 != value))
				{
					this.OnDay2_2Changing(value);
					this.SendPropertyChanging();
					this._Day2_2 = value;
					this.SendPropertyChanged("Day2_2");
					this.OnDay2_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day2_3", DbType="Bit")]
		public System.Nullable<bool> Day2_3
		{
			get
			{
				return this._Day2_3;
			}
			set
			{
				if ((this._Day2_3 != value))
				{
					this.OnDay2_3Changing(value);
					this.SendPropertyChanging();
					this._Day2_3 = value;
					this.SendPropertyChanged("Day2_3");
					this.OnDay2_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day3_1", DbType="Bit")]
		public System.Nullable<bool> Day3_1
		{
			get
			{
				return this._Day3_1;
			}
			set
			{
				if ((this._Day3_1 != value))
				{
					// Take a change from false to true. This hook sees _Day3_1 as false and value
					// as true. PropertyChanging follows, then the write, then PropertyChanged with
					// "Day3_1", and finally OnDay3_1Changed, which sees true.
					this.OnDay3_1Changing(value);
					this.SendPropertyChanging();
					this._Day3_1 = value;
					this.SendPropertyChanged("Day3_1");
					this.OnDay3_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day3_2", DbType="Bit")]
		public System.Nullable<bool> Day3_2
		{
			get
			{
				return this._Day3_2;
			}
			set
			{
				if ((this._Day3_2 != value))
				{
					this.OnDay3_2Changing(value);
					this.SendPropertyChanging();
					this._Day3_2 = value;
					this.SendPropertyChanged("Day3_2");
					this.OnDay3_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day3_3", DbType="Bit")]
		public System.Nullable<bool> Day3_3
		{
			get
			{
				return this._Day3_3;
			}
			set
			{
				if ((this._Day3_3 != value))
				{
					this.OnDay3_3Changing(value);
					this.SendPropertyChanging();
					this._Day3_3 = value;
					this.SendPropertyChanged("Day3_3");
					this.OnDay3_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day4_1", DbType="Bit")]
		public System.Nullable<bool> Day4_1
		{
			get
			{
				return this._Day4_1;
			}
			set
			{
				if ((this._Day4_1 != value))
				{
					this.OnDay4_1Changing(value);
					this.SendPropertyChanging();
					this._Day4_1 = value;
					// The literal must be this property's own name. Sending another day's name
					// would notify listeners about a column that did not change while this one
					// changed unannounced.
					this.SendPropertyChanged("Day4_1");
					this.OnDay4_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day4_2", DbType="Bit")]
		public System.Nullable<bool> Day4_2
		{
			get
			{
				return this._Day4_2;
			}
			set
			{
				if ((this._Day4_2 != value))
				{
					this.OnDay4_2Changing(value);
					this.SendPropertyChanging();
					this._Day4_2 = value;
					this.SendPropertyChanged("Day4_2");
					this.OnDay4_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day4_3", DbType="Bit")]
		public System.Nullable<bool> Day4_3
		{
			get
			{
				return this._Day4_3;
			}
			set
			{
				if ((this._Day4_3 != value))
				{
					this.OnDay4_3Changing(value);
					this.SendPropertyChanging();
					this._Day4_3 = value;
					this.SendPropertyChanged("Day4_3");
					this.OnDay4_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day5_1", DbType="Bit")]
		public System.Nullable<bool> Day5_1
		{
			get
			{
				return this._Day5_1;
			}
			set
			{
				if ((this._Day5_1 != value))
				{
					this.OnDay5_1Changing(value);
					this.SendPropertyChanging();
					this._Day5_1 = value;
					this.SendPropertyChanged("Day5_1");
					this.OnDay5_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day5_2", DbType="Bit")]
		public System.Nullable<bool> Day5_2
		{
			get
			{
				return this._Day5_2;
			}
			set
			{
				if ((this._Day5_2 != value))
				{
					this.OnDay5_2Changing(value);
					this.SendPropertyChanging();
					this._Day5_2 = value;
					this.SendPropertyChanged("Day5_2");
					this.OnDay5_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day5_3", DbType="Bit")]
		public System.Nullable<bool> Day5_3
		{
			get
			{
				return this._Day5_3;
			}
			set
			{
				if ((this._Day5_3 != value))
				{
					this.OnDay5_3Changing(value);
					this.SendPropertyChanging();
					this._Day5_3 = value;
					this.SendPropertyChanged("Day5_3");
					this.OnDay5_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day6_1", DbType="Bit")]
		public System.Nullable<bool> Day6_1
		{
			get
			{
				return this._Day6_1;
			}
			set
			{
				if ((this._Day6_1 != value))
				{
					this.OnDay6_1Changing(value);
					// The shared argument instance is passed here, so a listener learns only that
					// the entity is about to change, not that Day6_1 is the column.
					this.SendPropertyChanging();
					this._Day6_1 = value;
					this.SendPropertyChanged("Day6_1");
					this.OnDay6_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day6_2", DbType="Bit")]
		public System.Nullable<bool> Day6_2
		{
			get
			{
				return this._Day6_2;
			}
			set
			{
				if ((this._Day6_2 != value))
				{
					this.OnDay6_2Changing(value);
					this.SendPropertyChanging();
					this._Day6_2 = value;
					this.SendPropertyChanged("Day6_2");
					this.OnDay6_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day6_3", DbType="Bit")]
		public System.Nullable<bool> Day6_3
		{
			get
			{
				return this._Day6_3;
			}
			set
			{
				if ((this._Day6_3 != value))
				{
					this.OnDay6_3Changing(value);
					this.SendPropertyChanging();
					this._Day6_3 = value;
					this.SendPropertyChanged("Day6_3");
					this.OnDay6_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day7_1", DbType="Bit")]
		public System.Nullable<bool> Day7_1
		{
			get
			{
				return this._Day7_1;
			}
			set
			{
				if ((this._Day7_1 != value))
				{
					this.OnDay7_1Changing(value);
					this.SendPropertyChanging();
					this._Day7_1 = value;
					this.SendPropertyChanged("Day7_1");
					this.OnDay7_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day7_2", DbType="Bit")]
		public System.Nullable<bool> Day7_2
		{
			get
			{
				return this._Day7_2;
			}
			set
			{
				if ((this._Day7_2 != value))
				{
					this.OnDay7_2Changing(value);
					this.SendPropertyChanging();
					this._Day7_2 = value;
					this.SendPropertyChanged("Day7_2");
					this.OnDay7_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day7_3", DbType="Bit")]
		public System.Nullable<bool> Day7_3
		{
			get
			{
				return this._Day7_3;
			}
			set
			{
				if ((this._Day7_3 != value))
				{
					this.OnDay7_3Changing(value);
					this.SendPropertyChanging();
					this._Day7_3 = value;
					this.SendPropertyChanged("Day7_3");
					this.OnDay7_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day8_1", DbType="Bit")]
		public System.Nullable<bool> Day8_1
		{
			get
			{
				return this._Day8_1;
			}
			set
			{
				if ((this._Day8_1 != value))
				{
					this.OnDay8_1Changing(value);
					this.SendPropertyChanging();
					this._Day8_1 = value;
					this.SendPropertyChanged("Day8_1");
					this.OnDay8_1Changed();
				}
			}
		}
		
		/// <summary>
		/// Storage points at _Day8_2, so a row read from the database fills the field directly.
		/// Neither OnDay8_2Changing nor either event runs for loaded values; they run only for
		/// assignments made through this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day8_2", DbType="Bit")]
		public System.Nullable<bool> Day8_2
		{
			get
			{
				return this._Day8_2;
			}
			set
			{
				if ((this._Day8_2 != value))
				{
					this.OnDay8_2Changing(value);
					this.SendPropertyChanging();
					this._Day8_2 = value;
					this.SendPropertyChanged("Day8_2");
					this.OnDay8_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day8_3", DbType="Bit")]
		public System.Nullable<bool> Day8_3
		{
			get
			{
				return this._Day8_3;
			}
			set
			{
				if ((this._Day8_3 != value))
				{
					this.OnDay8_3Changing(value);
					this.SendPropertyChanging();
					this._Day8_3 = value;
					this.SendPropertyChanged("Day8_3");
					this.OnDay8_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day9_1", DbType="Bit")]
		public System.Nullable<bool> Day9_1
		{
			get
			{
				return this._Day9_1;
			}
			set
			{
				if ((this._Day9_1 != value))
				{
					this.OnDay9_1Changing(value);
					this.SendPropertyChanging();
					this._Day9_1 = value;
					this.SendPropertyChanged("Day9_1");
					this.OnDay9_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day9_2", DbType="Bit")]
		public System.Nullable<bool> Day9_2
		{
			get
			{
				return this._Day9_2;
			}
			set
			{
				if ((this._Day9_2 != value))
				{
					this.OnDay9_2Changing(value);
					this.SendPropertyChanging();
					this._Day9_2 = value;
					this.SendPropertyChanged("Day9_2");
					this.OnDay9_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day9_3", DbType="Bit")]
		public System.Nullable<bool> Day9_3
		{
			get
			{
				return this._Day9_3;
			}
			set
			{
				if ((this._Day9_3 != value))
				{
					this.OnDay9_3Changing(value);
					this.SendPropertyChanging();
					this._Day9_3 = value;
					this.SendPropertyChanged("Day9_3");
					this.OnDay9_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day10_1", DbType="Bit")]
		public System.Nullable<bool> Day10_1
		{
			get
			{
				return this._Day10_1;
			}
			set
			{
				// Setting all three day-10 flags through their properties runs three separate
				// sequences. That raises three PropertyChanging and three PropertyChanged events,
				// one per column.
				if ((this._Day10_1 != value))
				{
					this.OnDay10_1Changing(value);
					this.SendPropertyChanging();
					this._Day10_1 = value;
					this.SendPropertyChanged("Day10_1");
					this.OnDay10_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day10_2", DbType="Bit")]
		public System.Nullable<bool> Day10_2
		{
			get
			{
				return this._Day10_2;
			}
			set
			{
				if ((this._Day10_2 != value))
				{
					this.OnDay10_2Changing(value);
					this.SendPropertyChanging();
					this._Day10_2 = value;
					this.SendPropertyChanged("Day10_2");
					this.OnDay10_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day10_3", DbType="Bit")]
		public System.Nullable<bool> Day10_3
		{
			get
			{
				return this._Day10_3;
			}
			set
			{
				if ((this._Day10_3 != value))
				{
					this.OnDay10_3Changing(value);
					this.SendPropertyChanging();
					this._Day10_3 = value;
					this.SendPropertyChanged("Day10_3");
					this.OnDay10_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day11_1", DbType="Bit")]
		public System.Nullable<bool> Day11_1
		{
			get
			{
				return this._Day11_1;
			}
			set
			{
				if ((this._Day11_1 != value))
				{
					this.OnDay11_1Changing(value);
					this.SendPropertyChanging();
					this._Day11_1 = value;
					this.SendPropertyChanged("Day11_1");
					this.OnDay11_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day11_2", DbType="Bit")]
		public System.Nullable<bool> Day11_2
		{
			get
			{
				return this._Day11_2;
			}
			set
			{
				if ((this._Day11_2 != value))
				{
					this.OnDay11_2Changing(value);
					this.SendPropertyChanging();
					this._Day11_2 = value;
					this.SendPropertyChanged("Day11_2");
					this.OnDay11_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day11_3", DbType="Bit")]
		public System.Nullable<bool> Day11_3
		{
			get
			{
				return this._Day11_3;
			}
			set
			{
				if ((this._Day11_3 != value))
				{
					this.OnDay11_3Changing(value);
					this.SendPropertyChanging();
					this._Day11_3 = value;
					this.SendPropertyChanged("Day11_3");
					this.OnDay11_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day12_1", DbType="Bit")]
		public System.Nullable<bool> Day12_1
		{
			get
			{
				return this._Day12_1;
			}
			set
			{
				if ((this._Day12_1 != value))
				{
					this.OnDay12_1Changing(value);
					this.SendPropertyChanging();
					this._Day12_1 = value;
					this.SendPropertyChanged("Day12_1");
					this.OnDay12_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day12_2", DbType="Bit")]
		public System.Nullable<bool> Day12_2
		{
			get
			{
				return this._Day12_2;
			}
			set
			{
				if ((this._Day12_2 != value))
				{
					this.OnDay12_2Changing(value);
					this.SendPropertyChanging();
					this._Day12_2 = value;
					this.SendPropertyChanged("Day12_2");
					this.OnDay12_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day12_3", DbType="Bit")]
		public System.Nullable<bool> Day12_3
		{
			get
			{
				return this._Day12_3;
			}
			set
			{
				if ((this._Day12_3 != value))
				{
					this.OnDay12_3Changing(value);
					this.SendPropertyChanging();
					this._Day12_3 = value;
					this.SendPropertyChanged("Day12_3");
					this.OnDay12_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day13_1", DbType="Bit")]
		public System.Nullable<bool> Day13_1
		{
			get
			{
				return this._Day13_1;
			}
			set
			{
				if ((this._Day13_1 != value))
				{
					this.OnDay13_1Changing(value);
					this.SendPropertyChanging();
					this._Day13_1 = value;
					this.SendPropertyChanged("Day13_1");
					this.OnDay13_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day13_2", DbType="Bit")]
		public System.Nullable<bool> Day13_2
		{
			get
			{
				return this._Day13_2;
			}
			set
			{
				if ((this._Day13_2 != value))
				{
					this.OnDay13_2Changing(value);
					this.SendPropertyChanging();
					this._Day13_2 = value;
					this.SendPropertyChanged("Day13_2");
					this.OnDay13_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day13_3", DbType="Bit")]
		public System.Nullable<bool> Day13_3
		{
			get
			{
				return this._Day13_3;
			}
			set
			{
				if ((this._Day13_3 != value))
				{
					this.OnDay13_3Changing(value);
					this.SendPropertyChanging();
					this._Day13_3 = value;
					this.SendPropertyChanged("Day13_3");
					this.OnDay13_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day14_1", DbType="Bit")]
		public System.Nullable<bool> Day14_1
		{
			get
			{
				return this._Day14_1;
			}
			set
			{
				if ((this._Day14_1 != value))
				{
					this.OnDay14_1Changing(value);
					this.SendPropertyChanging();
					this._Day14_1 = value;
					this.SendPropertyChanged("Day14_1");
					this.OnDay14_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day14_2", DbType="Bit")]
		public System.Nullable<bool> Day14_2
		{
			get
			{
				return this._Day14_2;
			}
			set
			{
				if ((this._Day14_2 != value))
				{
					this.OnDay14_2Changing(value);
					this.SendPropertyChanging();
					this._Day14_2 = value;
					this.SendPropertyChanged("Day14_2");
					this.OnDay14_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day14_3", DbType="Bit")]
		public System.Nullable<bool> Day14_3
		{
			get
			{
				return this._Day14_3;
			}
			set
			{
				if ((this._Day14_3 != value))
				{
					this.OnDay14_3Changing(value);
					this.SendPropertyChanging();
					this._Day14_3 = value;
					this.SendPropertyChanged("Day14_3");
					this.OnDay14_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day15_1", DbType="Bit")]
		public System.Nullable<bool> Day15_1
		{
			get
			{
				return this._Day15_1;
			}
			set
			{
				// LINQ to SQL matches each property to a column by name, not by position.
				// Reordering these properties in the class therefore leaves the mapping intact,
				// while renaming one changes the column it targets.
				if ((this._Day15_1 != value))
				{
					this.OnDay15_1Changing(value);
					this.SendPropertyChanging();
					this._Day15_1 = value;
					this.SendPropertyChanged("Day15_1");
					this.OnDay15_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day15_2", DbType="Bit")]
		public System.Nullable<bool> Day15_2
		{
			get
			{
				return this._Day15_2;
			}
			set
			{
				if ((this._Day15_2 != value))
				{
					this.OnDay15_2Changing(value);
					this.SendPropertyChanging();
					this._Day15_2 = value;
					this.SendPropertyChanged("Day15_2");
					this.OnDay15_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day15_3", DbType="Bit")]
		public System.Nullable<bool> Day15_3
		{
			get
			{
				return this._Day15_3;
			}
			set
			{
				if ((this._Day15_3 != value))
				{
					this.OnDay15_3Changing(value);
					this.SendPropertyChanging();
					this._Day15_3 = value;
					this.SendPropertyChanged("Day15_3");
					this.OnDay15_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day16_1", DbType="Bit")]
		public System.Nullable<bool> Day16_1
		{
			get
			{
				return this._Day16_1;
			}
			set
			{
				if ((this._Day16_1 != value))
				{
					this.OnDay16_1Changing(value);
					this.SendPropertyChanging();
					this._Day16_1 = value;
					this.SendPropertyChanged("Day16_1");
					this.OnDay16_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day16_2", DbType="Bit")]
		public System.Nullable<bool> Day16_2
		{
			get
			{
				return this._Day16_2;
			}
			set
			{
				if ((this._Day16_2 != value))
				{
					this.OnDay16_2Changing(value);
					this.SendPropertyChanging();
					this._Day16_2 = value;
					this.SendPropertyChanged("Day16_2");
					this.OnDay16_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day16_3", DbType="Bit")]
		public System.Nullable<bool> Day16_3
		{
			get
			{
				return this._Day16_3;
			}
			set
			{
				if ((this._Day16_3 != value))
				{
					this.OnDay16_3Changing(value);
					this.SendPropertyChanging();
					this._Day16_3 = value;
					this.SendPropertyChanged("Day16_3");
					this.OnDay16_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day17_1", DbType="Bit")]
		public System.Nullable<bool> Day17_1
		{
			get
			{
				return this._Day17_1;
			}
			set
			{
				if ((this._Day17_1 != value))
				{
					this.OnDay17_1Changing(value);
					this.SendPropertyChanging();
					this._Day17_1 = value;
					this.SendPropertyChanged("Day17_1");
					this.OnDay17_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day17_2", DbType="Bit")]
		public System.Nullable<bool> Day17_2
		{
			get
			{
				return this._Day17_2;
			}
			set
			{
				if ((this._Day17_2 != value))
				{
					this.OnDay17_2Changing(value);
					this.SendPropertyChanging();
					this._Day17_2 = value;
					this.SendPropertyChanged("Day17_2");
					this.OnDay17_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day17_3", DbType="Bit")]
		public System.Nullable<bool> Day17_3
		{
			get
			{
				return this._Day17_3;
			}
			set
			{
				if ((this._Day17_3 != value))
				{
					this.OnDay17_3Changing(value);
					this.SendPropertyChanging();
					this._Day17_3 = value;
					this.SendPropertyChanged("Day17_3");
					this.OnDay17_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day18_1", DbType="Bit")]
		public System.Nullable<bool> Day18_1
		{
			get
			{
				return this._Day18_1;
			}
			set
			{
				// With a fresh entity every flag is null, so the first assignment of either true
				// or false here always counts as a change and raises both events.
				if ((this._Day18_1 != value))
				{
					this.OnDay18_1Changing(value);
					this.SendPropertyChanging();
					this._Day18_1 = value;
					this.SendPropertyChanged("Day18_1");
					this.OnDay18_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day18_2", DbType="Bit")]
		public System.Nullable<bool> Day18_2
		{
			get
			{
				return this._Day18_2;
			}
			set
			{
				if ((this._Day18_2 != value))
				{
					this.OnDay18_2Changing(value);
					this.SendPropertyChanging();
					this._Day18_2 = value;
					this.SendPropertyChanged("Day18_2");
					this.OnDay18_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day18_3", DbType="Bit")]
		public System.Nullable<bool> Day18_3
		{
			get
			{
				return this._Day18_3;
			}
			set
			{
				if ((this._Day18_3 != value))
				{
					this.OnDay18_3Changing(value);
					this.SendPropertyChanging();
					this._Day18_3 = value;
					this.SendPropertyChanged("Day18_3");
					this.OnDay18_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day19_1", DbType="Bit")]
		public System.Nullable<bool> Day19_1
		{
			get
			{
				return this._Day19_1;
			}
			set
			{
				if ((this._Day19_1 != value))
				{
					this.OnDay19_1Changing(value);
					this.SendPropertyChanging();
					this._Day19_1 = value;
					this.SendPropertyChanged("Day19_1");
					this.OnDay19_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day19_2", DbType="Bit")]
		public System.Nullable<bool> Day19_2
		{
			get
			{
				return this._Day19_2;
			}
			set
			{
				if ((this._Day19_2 != value))
				{
					this.OnDay19_2Changing(value);
					this.SendPropertyChanging();
					this._Day19_2 = value;
					this.SendPropertyChanged("Day19_2");
					this.OnDay19_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day19_3", DbType="Bit")]
		public System.Nullable<bool> Day19_3
		{
			get
			{
				return this._Day19_3;
			}
			set
			{
				if ((this._Day19_3 != value))
				{
					this.OnDay19_3Changing(value);
					this.SendPropertyChanging();
					this._Day19_3 = value;
					this.SendPropertyChanged("Day19_3");
					this.OnDay19_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day20_1", DbType="Bit")]
		public System.Nullable<bool> Day20_1
		{
			get
			{
				return this._Day20_1;
			}
			set
			{
				if ((this._Day20_1 != value))
				{
					this.OnDay20_1Changing(value);
					this.SendPropertyChanging();
					this._Day20_1 = value;
					this.SendPropertyChanged("Day20_1");
					this.OnDay20_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day20_2", DbType="Bit")]
		public System.Nullable<bool> Day20_2
		{
			get
			{
				return this._Day20_2;
			}
			set
			{
				if ((this._Day20_2 != value))
				{
					this.OnDay20_2Changing(value);
					this.SendPropertyChanging();
					this._Day20_2 = value;
					this.SendPropertyChanged("Day20_2");
					this.OnDay20_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day20_3", DbType="Bit")]
		public System.Nullable<bool> Day20_3
		{
			get
			{
				return this._Day20_3;
			}
			set
			{
				if ((this._Day20_3 != value))
				{
					this.OnDay20_3Changing(value);
					this.SendPropertyChanging();
					this._Day20_3 = value;
					this.SendPropertyChanged("Day20_3");
					this.OnDay20_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day21_1", DbType="Bit")]
		public System.Nullable<bool> Day21_1
		{
			get
			{
				return this._Day21_1;
			}
			set
			{
				if ((this._Day21_1 != value))
				{
					this.OnDay21_1Changing(value);
					this.SendPropertyChanging();
					this._Day21_1 = value;
					this.SendPropertyChanged("Day21_1");
					this.OnDay21_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day21_2", DbType="Bit")]
		public System.Nullable<bool> Day21_2
		{
			get
			{
				return this._Day21_2;
			}
			set
			{
				if ((this._Day21_2 != value))
				{
					this.OnDay21_2Changing(value);
					this.SendPropertyChanging();
					this._Day21_2 = value;
					this.SendPropertyChanged("Day21_2");
					this.OnDay21_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day21_3", DbType="Bit")]
		public System.Nullable<bool> Day21_3
		{
			get
			{
				return this._Day21_3;
			}
			set
			{
				if ((this._Day21_3 != value))
				{
					this.OnDay21_3Changing(value);
					this.SendPropertyChanging();
					this._Day21_3 = value;
					this.SendPropertyChanged("Day21_3");
					this.OnDay21_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day22_1", DbType="Bit")]
		public System.Nullable<bool> Day22_1
		{
			get
			{
				return this._Day22_1;
			}
			set
			{
				// When a DataContext tracks the entity, the first change to any column triggers
				// its copy of original values through PropertyChanging. Later changes, to this
				// flag or any other, reuse that copy.
				if ((this._Day22_1 != value))
				{
					this.OnDay22_1Changing(value);
					this.SendPropertyChanging();
					this._Day22_1 = value;
					this.SendPropertyChanged("Day22_1");
					this.OnDay22_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day22_2", DbType="Bit")]
		public System.Nullable<bool> Day22_2
		{
			get
			{
				return this._Day22_2;
			}
			set
			{
				if ((this._Day22_2 != value))
				{
					this.OnDay22_2Changing(value);
					this.SendPropertyChanging();
					this._Day22_2 = value;
					this.SendPropertyChanged("Day22_2");
					this.OnDay22_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day22_3", DbType="Bit")]
		public System.Nullable<bool> Day22_3
		{
			get
			{
				return this._Day22_3;
			}
			set
			{
				if ((this._Day22_3 != value))
				{
					this.OnDay22_3Changing(value);
					this.SendPropertyChanging();
					this._Day22_3 = value;
					this.SendPropertyChanged("Day22_3");
					this.OnDay22_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day23_1", DbType="Bit")]
		public System.Nullable<bool> Day23_1
		{
			get
			{
				return this._Day23_1;
			}
			set
			{
				if ((this._Day23_1 != value))
				{
					this.OnDay23_1Changing(value);
					this.SendPropertyChanging();
					this._Day23_1 = value;
					this.SendPropertyChanged("Day23_1");
					this.OnDay23_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day23_2", DbType="Bit")]
		public System.Nullable<bool> Day23_2
		{
			get
			{
				return this._Day23_2;
			}
			set
			{
				if ((this._Day23_2 != value))
				{
					this.OnDay23_2Changing(value);
					this.SendPropertyChanging();
					this._Day23_2 = value;
					this.SendPropertyChanged("Day23_2");
					this.OnDay23_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day23_3", DbType="Bit")]
		public System.Nullable<bool> Day23_3
		{
			get
			{
				return this._Day23_3;
			}
			set
			{
				if ((this._Day23_3 != value))
				{
					this.OnDay23_3Changing(value);
					this.SendPropertyChanging();
					this._Day23_3 = value;
					this.SendPropertyChanged("Day23_3");
					this.OnDay23_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day24_1", DbType="Bit")]
		public System.Nullable<bool> Day24_1
		{
			get
			{
				return this._Day24_1;
			}
			set
			{
				if ((this._Day24_1 != value))
				{
					this.OnDay24_1Changing(value);
					this.SendPropertyChanging();
					this._Day24_1 = value;
					this.SendPropertyChanged("Day24_1");
					this.OnDay24_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day24_2", DbType="Bit")]
		public System.Nullable<bool> Day24_2
		{
			get
			{
				return this._Day24_2;
			}
			set
			{
				if ((this._Day24_2 != value))
				{
					this.OnDay24_2Changing(value);
					this.SendPropertyChanging();
					this._Day24_2 = value;
					this.SendPropertyChanged("Day24_2");
					this.OnDay24_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day24_3", DbType="Bit")]
		public System.Nullable<bool> Day24_3
		{
			get
			{
				return this._Day24_3;
			}
			set
			{
				if ((this._Day24_3 != value))
				{
					this.OnDay24_3Changing(value);
					this.SendPropertyChanging();
					this._Day24_3 = value;
					this.SendPropertyChanged("Day24_3");
					this.OnDay24_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day25_1", DbType="Bit")]
		public System.Nullable<bool> Day25_1
		{
			get
			{
				return this._Day25_1;
			}
			set
			{
				if ((this._Day25_1 != value))
				{
					this.OnDay25_1Changing(value);
					this.SendPropertyChanging();
					this._Day25_1 = value;
					this.SendPropertyChanged("Day25_1");
					this.OnDay25_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day25_2", DbType="Bit")]
		public System.Nullable<bool> Day25_2
		{
			get
			{
				return this._Day25_2;
			}
			set
			{
				if ((this._Day25_2 != value))
				{
					this.OnDay25_2Changing(value);
					this.SendPropertyChanging();
					this._Day25_2 = value;
					this.SendPropertyChanged("Day25_2");
					this.OnDay25_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day25_3", DbType="Bit")]
		public System.Nullable<bool> Day25_3
		{
			get
			{
				return this._Day25_3;
			}
			set
			{
				if ((this._Day25_3 != value))
				{
					this.OnDay25_3Changing(value);
					this.SendPropertyChanging();
					this._Day25_3 = value;
					this.SendPropertyChanged("Day25_3");
					this.OnDay25_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day26_1", DbType="Bit")]
		public System.Nullable<bool> Day26_1
		{
			get
			{
				return this._Day26_1;
			}
			set
			{
				if ((this._Day26_1 != value))
				{
					this.OnDay26_1Changing(value);
					this.SendPropertyChanging();
					this._Day26_1 = value;
					this.SendPropertyChanged("Day26_1");
					this.OnDay26_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day26_2", DbType="Bit")]
		public System.Nullable<bool> Day26_2
		{
			get
			{
				return this._Day26_2;
			}
			set
			{
				if ((this._Day26_2 != value))
				{
					this.OnDay26_2Changing(value);
					this.SendPropertyChanging();
					this._Day26_2 = value;
					this.SendPropertyChanged("Day26_2");
					this.OnDay26_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day26_3", DbType="Bit")]
		public System.Nullable<bool> Day26_3
		{
			get
			{
				return this._Day26_3;
			}
			set
			{
				if ((this._Day26_3 != value))
				{
					this.OnDay26_3Changing(value);
					this.SendPropertyChanging();
					this._Day26_3 = value;
					this.SendPropertyChanged("Day26_3");
					this.OnDay26_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day27_1", DbType="Bit")]
		public System.Nullable<bool> Day27_1
		{
			get
			{
				return this._Day27_1;
			}
			set
			{
				if ((this._Day27_1 != value))
				{
					this.OnDay27_1Changing(value);
					this.SendPropertyChanging();
					this._Day27_1 = value;
					this.SendPropertyChanged("Day27_1");
					this.OnDay27_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day27_2", DbType="Bit")]
		public System.Nullable<bool> Day27_2
		{
			get
			{
				return this._Day27_2;
			}
			set
			{
				if ((this._Day27_2 != value))
				{
					this.OnDay27_2Changing(value);
					this.SendPropertyChanging();
					this._Day27_2 = value;
					this.SendPropertyChanged("Day27_2");
					this.OnDay27_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day27_3", DbType="Bit")]
		public System.Nullable<bool> Day27_3
		{
			get
			{
				return this._Day27_3;
			}
			set
			{
				if ((this._Day27_3 != value))
				{
					this.OnDay27_3Changing(value);
					this.SendPropertyChanging();
					this._Day27_3 = value;
					this.SendPropertyChanged("Day27_3");
					this.OnDay27_3Changed();
				}
			}
		}
		
		/// <summary>
		/// Assigning the value this flag already has, whether null, true or false, skips both hooks
		/// and both events. Code that relies on OnDay28_1Changed to react to every save will not
		/// see repeated assignments.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day28_1", DbType="Bit")]
		public System.Nullable<bool> Day28_1
		{
			get
			{
				return this._Day28_1;
			}
			set
			{
				if ((this._Day28_1 != value))
				{
					this.OnDay28_1Changing(value);
					this.SendPropertyChanging();
					this._Day28_1 = value;
					this.SendPropertyChanged("Day28_1");
					this.OnDay28_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day28_2", DbType="Bit")]
		public System.Nullable<bool> Day28_2
		{
			get
			{
				return this._Day28_2;
			}
			set
			{
				if ((this._Day28_2 != value))
				{
					this.OnDay28_2Changing(value);
					this.SendPropertyChanging();
					this._Day28_2 = value;
					this.SendPropertyChanged("Day28_2");
					this.OnDay28_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day28_3", DbType="Bit")]
		public System.Nullable<bool> Day28_3
		{
			get
			{
				return this._Day28_3;
			}
			set
			{
				if ((this._Day28_3 != value))
				{
					this.OnDay28_3Changing(value);
					this.SendPropertyChanging();
					this._Day28_3 = value;
					this.SendPropertyChanged("Day28_3");
					this.OnDay28_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day29_1", DbType="Bit")]
		public System.Nullable<bool> Day29_1
		{
			get
			{
				return this._Day29_1;
			}
			set
			{
				// The field is written only after both the Changing hook and PropertyChanging have
				// completed. A listener on PropertyChanging that reads Day29_1 therefore still
				// gets the old value.
				if ((this._Day29_1 != value))
				{
					this.OnDay29_1Changing(value);
					this.SendPropertyChanging();
					this._Day29_1 = value;
					this.SendPropertyChanged("Day29_1");
					this.OnDay29_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day29_2", DbType="Bit")]
		public System.Nullable<bool> Day29_2
		{
			get
			{
				return this._Day29_2;
			}
			set
			{
				if ((this._Day29_2 != value))
				{
					this.OnDay29_2Changing(value);
					this.SendPropertyChanging();
					this._Day29_2 = value;
					this.SendPropertyChanged("Day29_2");
					this.OnDay29_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day29_3", DbType="Bit")]
		public System.Nullable<bool> Day29_3
		{
			get
			{
				return this._Day29_3;
			}
			set
			{
				if ((this._Day29_3 != value))
				{
					this.OnDay29_3Changing(value);
					this.SendPropertyChanging();
					this._Day29_3 = value;
					this.SendPropertyChanged("Day29_3");
					this.OnDay29_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day30_1", DbType="Bit")]
		public System.Nullable<bool> Day30_1
		{
			get
			{
				return this._Day30_1;
			}
			set
			{
				if ((this._Day30_1 != value))
				{
					this.OnDay30_1Changing(value);
					this.SendPropertyChanging();
					this._Day30_1 = value;
					this.SendPropertyChanged("Day30_1");
					this.OnDay30_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day30_2", DbType="Bit")]
		public System.Nullable<bool> Day30_2
		{
			get
			{
				return this._Day30_2;
			}
			set
			{
				if ((this._Day30_2 != value))
				{
					this.OnDay30_2Changing(value);
					this.SendPropertyChanging();
					this._Day30_2 = value;
					this.SendPropertyChanged("Day30_2");
					this.OnDay30_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day30_3", DbType="Bit")]
		public System.Nullable<bool> Day30_3
		{
			get
			{
				return this._Day30_3;
			}
			set
			{
				if ((this._Day30_3 != value))
				{
					this.OnDay30_3Changing(value);
					this.SendPropertyChanging();
					this._Day30_3 = value;
					this.SendPropertyChanged("Day30_3");
					this.OnDay30_3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day31_1", DbType="Bit")]
		public System.Nullable<bool> Day31_1
		{
			get
			{
				return this._Day31_1;
			}
			set
			{
				if ((this._Day31_1 != value))
				{
					this.OnDay31_1Changing(value);
					this.SendPropertyChanging();
					this._Day31_1 = value;
					this.SendPropertyChanged("Day31_1");
					this.OnDay31_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day31_2", DbType="Bit")]
		public System.Nullable<bool> Day31_2
		{
			get
			{
				return this._Day31_2;
			}
			set
			{
				// The Day31 flags behave exactly like the lower days. They are nullable, compared
				// three-state, and notified by name, with no check that the row's month has a 31st
				// day.
				if ((this._Day31_2 != value))
				{
					this.OnDay31_2Changing(value);
					this.SendPropertyChanging();
					this._Day31_2 = value;
					this.SendPropertyChanged("Day31_2");
					this.OnDay31_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day31_3", DbType="Bit")]
		public System.Nullable<bool> Day31_3
		{
			get
			{
				return this._Day31_3;
			}
			set
			{
				if ((this._Day31_3 != value))
				{
					this.OnDay31_3Changing(value);
					this.SendPropertyChanging();
					this._Day31_3 = value;
					this.SendPropertyChanged("Day31_3");
					this.OnDay31_3Changed();
				}
			}
		}
		
		/// <summary>
		/// Time11 is mapped to VarChar(8), a non-Unicode column. Characters outside the database
		/// code page may not survive storage. The setter does not check the 8-character limit, so a
		/// 9-character string is accepted here and rejected by the server on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time11", DbType="VarChar(8)")]
		public string Time11
		{
			get
			{
				return this._Time11;
			}
			set
			{
				// Content comparison means assigning an equal string from another source raises
				// nothing. Setting null over a stored value runs the full sequence.
				if ((this._Time11 != value))
				{
					this.OnTime11Changing(value);
					this.SendPropertyChanging();
					this._Time11 = value;
					this.SendPropertyChanged("Time11");
					this.OnTime11Changed();
				}
			}
		}
		
		/// <summary>
		/// Time10 has the same mapping and length limit as Time11, with its own field and hooks.
		/// Updating one never touches the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time10", DbType="VarChar(8)")]
		public string Time10
		{
			get
			{
				return this._Time10;
			}
			set
			{
				if ((this._Time10 != value))
				{
					this.OnTime10Changing(value);
					this.SendPropertyChanging();
					this._Time10 = value;
					this.SendPropertyChanged("Time10");
					this.OnTime10Changed();
				}
			}
		}
		
		/// <summary>
		/// Range11 is mapped to Int, so any value from int.MinValue to int.MaxValue passes. No
		/// bounds are checked beyond the int type itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Range11", DbType="Int")]
		public System.Nullable<int> Range11
		{
			get
			{
				return this._Range11;
			}
			set
			{
				// Null against 0 is a change, because the lifted != is true when only one side has
				// a value. Setting 0 on a new entity therefore raises both events.
				if ((this._Range11 != value))
				{
					this.OnRange11Changing(value);
					this.SendPropertyChanging();
					this._Range11 = value;
					this.SendPropertyChanged("Range11");
					this.OnRange11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Range10", DbType="Int")]
		public System.Nullable<int> Range10
		{
			get
			{
				return this._Range10;
			}
			set
			{
				if ((this._Range10 != value))
				{
					this.OnRange10Changing(value);
					this.SendPropertyChanging();
					this._Range10 = value;
					this.SendPropertyChanged("Range10");
					this.OnRange10Changed();
				}
			}
		}
		
		/// <summary>
		/// Time21 starts the second set and mirrors the first: VarChar(8), nullable, content
		/// comparison, and no length check before submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time21", DbType="VarChar(8)")]
		public string Time21
		{
			get
			{
				return this._Time21;
			}
			set
			{
				if ((this._Time21 != value))
				{
					this.OnTime21Changing(value);
					this.SendPropertyChanging();
					this._Time21 = value;
					this.SendPropertyChanged("Time21");
					this.OnTime21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time20", DbType="VarChar(8)")]
		public string Time20
		{
			get
			{
				return this._Time20;
			}
			set
			{
				if ((this._Time20 != value))
				{
					this.OnTime20Changing(value);
					this.SendPropertyChanging();
					this._Time20 = value;
					this.SendPropertyChanged("Time20");
					this.OnTime20Changed();
				}
			}
		}
		
		/// <summary>
		/// Range21 is a nullable Int like the first set. A stored NULL and a stored 0 stay
		/// distinguishable after loading.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Range21", DbType="Int")]
		public System.Nullable<int> Range21
		{
			get
			{
				return this._Range21;
			}
			set
			{
				if ((this._Range21 != value))
				{
					this.OnRange21Changing(value);
					this.SendPropertyChanging();
					this._Range21 = value;
					this.SendPropertyChanged("Range21");
					this.OnRange21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Range20", DbType="Int")]
		public System.Nullable<int> Range20
		{
			get
			{
				return this._Range20;
			}
			set
			{
				if ((this._Range20 != value))
				{
					this.OnRange20Changing(value);
					this.SendPropertyChanging();
					this._Range20 = value;
					this.SendPropertyChanged("Range20");
					this.OnRange20Changed();
				}
			}
		}
		
		/// <summary>
		/// Time31 starts the third set with the same VarChar(8) mapping. Values longer than 8
		/// characters pass here and fail only at the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time31", DbType="VarChar(8)")]
		public string Time31
		{
			get
			{
				return this._Time31;
			}
			set
			{
				if ((this._Time31 != value))
				{
					this.OnTime31Changing(value);
					this.SendPropertyChanging();
					this._Time31 = value;
					this.SendPropertyChanged("Time31");
					this.OnTime31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time30", DbType="VarChar(8)")]
		public string Time30
		{
			get
			{
				return this._Time30;
			}
			set
			{
				if ((this._Time30 != value))
				{
					this.OnTime30Changing(value);
					this.SendPropertyChanging();
					this._Time30 = value;
					this.SendPropertyChanged("Time30");
					this.OnTime30Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Range31", DbType="Int")]
		public System.Nullable<int> Range31
		{
			get
			{
				return this._Range31;
			}
			set
			{
				if ((this._Range31 != value))
				{
					this.OnRange31Changing(value);
					this.SendPropertyChanging();
					this._Range31 = value;
					this.SendPropertyChanged("Range31");
					this.OnRange31Changed();
				}
			}
		}
		
		/// <summary>
		/// Range30 is the last mapped column. Like the other columns it relies on Storage for
		/// loading, so values read from the database bypass this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Range30", DbType="Int")]
		public System.Nullable<int> Range30
		{
			get
			{
				return this._Range30;
			}
			set
			{
				if ((this._Range30 != value))
				{
					this.OnRange30Changing(value);
					this.SendPropertyChanging();
					this._Range30 = value;
					this.SendPropertyChanged("Range30");
					this.OnRange30Changed();
				}
			}
		}
		
		/// <summary>
		/// This is the INotifyPropertyChanging event. A DataContext subscribes when it starts
		/// tracking the entity, and other code may subscribe as well. All handlers run
		/// synchronously inside the setter before the field changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// This is the INotifyPropertyChanged event, raised after each write with the property's
		/// name so binding code can refresh that member.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this before writing its field. With no subscribers it does nothing,
		/// so an entity outside any DataContext changes without any record of its earlier values.
		/// It is protected virtual, so a subclass override that skipped the base call would stop a
		/// tracking DataContext from capturing original values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// Invoking the event with no handlers attached would throw NullReferenceException,
			// which this check avoids.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this builds new arguments on each call so the property name
		/// reaches listeners. Every setter here passes its own property name as a literal.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Handlers run synchronously after the field already holds the new value. If one
				// throws, the exception propagates out of the setter, the new value stays stored,
				// and the Changed hook for that property does not run.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#pragma warning restore 1591
}
