/*
 * Maps one row of the dbo.system_Attendance table to an object that LINQ to SQL can load, track
 * and write back. The row has an identity Id, a HumanId string, a YearMonth value and 186 nullable
 * DateTime columns in 31 numbered groups of six. Each property keeps its value in the private
 * field named by its ColumnAttribute Storage. The runtime fills rows straight into those fields,
 * while code that assigns a property goes through its setter. Every setter skips equal values,
 * then calls a typed Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged and calls a Changed hook.
 */
namespace Web {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.system_Attendance")]
	public partial class system_Attendance : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Built once and shared by every setter, so raising PropertyChanging allocates nothing.
		/// Because the same object serves all 189 members, listeners cannot learn from it which
		/// member is about to change. LINQ to SQL only needs to know that the entity is about to
		/// change, so that it can keep the original values before the first write.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing store for the identity key. It is 0 on a new instance until SubmitChanges
		/// inserts the row and the value generated by the database is read back into this field.
		/// </summary>
		private int _Id;
		
		/// <summary>
		/// Holds the HumanId text. It is null until assigned or loaded, and a null here is written
		/// as a NULL column value.
		/// </summary>
		private string _HumanId;
		
		/// <summary>
		/// Kept as a full DateTime, so any day and time parts that are set here are preserved;
		/// nothing in this class trims the value to a month boundary.
		/// </summary>
		private System.Nullable<System.DateTime> _YearMonth;
		
		/// <summary>
		/// First of the 186 day fields, laid out as groups 1 to 31 with six suffixes each in the
		/// fixed order 11, 10, 21, 20, 31, 30 (31 × 6 = 186). Each field is named in the Storage
		/// string of its property's ColumnAttribute. Renaming a field without updating that string
		/// makes mapping fail when the DataContext builds its model.
		/// </summary>
		private System.Nullable<System.DateTime> _Day1_11;
		
		private System.Nullable<System.DateTime> _Day1_10;
		
		private System.Nullable<System.DateTime> _Day1_21;
		
		private System.Nullable<System.DateTime> _Day1_20;
		
		private System.Nullable<System.DateTime> _Day1_31;
		
		private System.Nullable<System.DateTime> _Day1_30;
		
		private System.Nullable<System.DateTime> _Day2_11;
		
		private System.Nullable<System.DateTime> _Day2_10;
		
		private System.Nullable<System.DateTime> _Day2_21;
		
		private System.Nullable<System.DateTime> _Day2_20;
		
		private System.Nullable<System.DateTime> _Day2_31;
		
		private System.Nullable<System.DateTime> _Day2_30;
		
		private System.Nullable<System.DateTime> _Day3_11;
		
		private System.Nullable<System.DateTime> _Day3_10;
		
		private System.Nullable<System.DateTime> _Day3_21;
		
		private System.Nullable<System.DateTime> _Day3_20;
		
		private System.Nullable<System.DateTime> _Day3_31;
		
		private System.Nullable<System.DateTime> _Day3_30;
		
		/// <summary>
		/// A null in any of these fields is sent as NULL on insert, so a freshly created entity
		/// writes NULL to every day column that code never assigned.
		/// </summary>
		private System.Nullable<System.DateTime> _Day4_11;
		
		private System.Nullable<System.DateTime> _Day4_10;
		
		private System.Nullable<System.DateTime> _Day4_21;
		
		private System.Nullable<System.DateTime> _Day4_20;
		
		private System.Nullable<System.DateTime> _Day4_31;
		
		private System.Nullable<System.DateTime> _Day4_30;
		
		private System.Nullable<System.DateTime> _Day5_11;
		
		private System.Nullable<System.DateTime> _Day5_10;
		
		private System.Nullable<System.DateTime> _Day5_21;
		
		private System.Nullable<System.DateTime> _Day5_20;
		
		private System.Nullable<System.DateTime> _Day5_31;
		
		private System.Nullable<System.DateTime> _Day5_30;
		
		private System.Nullable<System.DateTime> _Day6_11;
		
		private System.Nullable<System.DateTime> _Day6_10;
		
		private System.Nullable<System.DateTime> _Day6_21;
		
		private System.Nullable<System.DateTime> _Day6_20;
		
		private System.Nullable<System.DateTime> _Day6_31;
		
		private System.Nullable<System.DateTime> _Day6_30;
		
		private System.Nullable<System.DateTime> _Day7_11;
		
		private System.Nullable<System.DateTime> _Day7_10;
		
		private System.Nullable<System.DateTime> _Day7_21;
		
		private System.Nullable<System.DateTime> _Day7_20;
		
		private System.Nullable<System.DateTime> _Day7_31;
		
		private System.Nullable<System.DateTime> _Day7_30;
		
		private System.Nullable<System.DateTime> _Day8_11;
		
		private System.Nullable<System.DateTime> _Day8_10;
		
		private System.Nullable<System.DateTime> _Day8_21;
		
		private System.Nullable<System.DateTime> _Day8_20;
		
		private System.Nullable<System.DateTime> _Day8_31;
		
		private System.Nullable<System.DateTime> _Day8_30;
		
		private System.Nullable<System.DateTime> _Day9_11;
		
		private System.Nullable<System.DateTime> _Day9_10;
		
		private System.Nullable<System.DateTime> _Day9_21;
		
		private System.Nullable<System.DateTime> _Day9_20;
		
		private System.Nullable<System.DateTime> _Day9_31;
		
		private System.Nullable<System.DateTime> _Day9_30;
		
		/// <summary>
		/// Each DateTime? field holds a HasValue flag beside the DateTime itself. Across 186 such
		/// fields that per-instance size adds up when many rows are loaded at once.
		/// </summary>
		private System.Nullable<System.DateTime> _Day10_11;
		
		private System.Nullable<System.DateTime> _Day10_10;
		
		private System.Nullable<System.DateTime> _Day10_21;
		
		private System.Nullable<System.DateTime> _Day10_20;
		
		private System.Nullable<System.DateTime> _Day10_31;
		
		private System.Nullable<System.DateTime> _Day10_30;
		
		private System.Nullable<System.DateTime> _Day11_11;
		
		private System.Nullable<System.DateTime> _Day11_10;
		
		private System.Nullable<System.DateTime> _Day11_21;
		
		private System.Nullable<System.DateTime> _Day11_20;
		
		private System.Nullable<System.DateTime> _Day11_31;
		
		private System.Nullable<System.DateTime> _Day11_30;
		
		private System.Nullable<System.DateTime> _Day12_11;
		
		private System.Nullable<System.DateTime> _Day12_10;
		
		private System.Nullable<System.DateTime> _Day12_21;
		
		private System.Nullable<System.DateTime> _Day12_20;
		
		private System.Nullable<System.DateTime> _Day12_31;
		
		private System.Nullable<System.DateTime> _Day12_30;
		
		private System.Nullable<System.DateTime> _Day13_11;
		
		private System.Nullable<System.DateTime> _Day13_10;
		
		private System.Nullable<System.DateTime> _Day13_21;
		
		private System.Nullable<System.DateTime> _Day13_20;
		
		private System.Nullable<System.DateTime> _Day13_31;
		
		private System.Nullable<System.DateTime> _Day13_30;
		
		private System.Nullable<System.DateTime> _Day14_11;
		
		private System.Nullable<System.DateTime> _Day14_10;
		
		private System.Nullable<System.DateTime> _Day14_21;
		
		private System.Nullable<System.DateTime> _Day14_20;
		
		private System.Nullable<System.DateTime> _Day14_31;
		
		private System.Nullable<System.DateTime> _Day14_30;
		
		private System.Nullable<System.DateTime> _Day15_11;
		
		private System.Nullable<System.DateTime> _Day15_10;
		
		private System.Nullable<System.DateTime> _Day15_21;
		
		private System.Nullable<System.DateTime> _Day15_20;
		
		private System.Nullable<System.DateTime> _Day15_31;
		
		private System.Nullable<System.DateTime> _Day15_30;
		
		/// <summary>
		/// Nothing in this class gives the suffix digits a meaning. They only make each field and
		/// column name unique within its group.
		/// </summary>
		private System.Nullable<System.DateTime> _Day16_11;
		
		private System.Nullable<System.DateTime> _Day16_10;
		
		private System.Nullable<System.DateTime> _Day16_21;
		
		private System.Nullable<System.DateTime> _Day16_20;
		
		private System.Nullable<System.DateTime> _Day16_31;
		
		private System.Nullable<System.DateTime> _Day16_30;
		
		private System.Nullable<System.DateTime> _Day17_11;
		
		private System.Nullable<System.DateTime> _Day17_10;
		
		private System.Nullable<System.DateTime> _Day17_21;
		
		private System.Nullable<System.DateTime> _Day17_20;
		
		private System.Nullable<System.DateTime> _Day17_31;
		
		private System.Nullable<System.DateTime> _Day17_30;
		
		private System.Nullable<System.DateTime> _Day18_11;
		
		private System.Nullable<System.DateTime> _Day18_10;
		
		private System.Nullable<System.DateTime> _Day18_21;
		
		private System.Nullable<System.DateTime> _Day18_20;
		
		private System.Nullable<System.DateTime> _Day18_31;
		
		private System.Nullable<System.DateTime> _Day18_30;
		
		private System.Nullable<System.DateTime> _Day19_11;
		
		private System.Nullable<System.DateTime> _Day19_10;
		
		private System.Nullable<System.DateTime> _Day19_21;
		
		private System.Nullable<System.DateTime> _Day19_20;
		
		private System.Nullable<System.DateTime> _Day19_31;
		
		private System.Nullable<System.DateTime> _Day19_30;
		
		private System.Nullable<System.DateTime> _Day20_11;
		
		private System.Nullable<System.DateTime> _Day20_10;
		
		private System.Nullable<System.DateTime> _Day20_21;
		
		private System.Nullable<System.DateTime> _Day20_20;
		
		private System.Nullable<System.DateTime> _Day20_31;
		
		private System.Nullable<System.DateTime> _Day20_30;
		
		private System.Nullable<System.DateTime> _Day21_11;
		
		private System.Nullable<System.DateTime> _Day21_10;
		
		private System.Nullable<System.DateTime> _Day21_21;
		
		private System.Nullable<System.DateTime> _Day21_20;
		
		private System.Nullable<System.DateTime> _Day21_31;
		
		private System.Nullable<System.DateTime> _Day21_30;
		
		/// <summary>
		/// Group 22 starts here. The database column behind each field carries the property's name,
		/// because no ColumnAttribute in the class sets a Name.
		/// </summary>
		private System.Nullable<System.DateTime> _Day22_11;
		
		private System.Nullable<System.DateTime> _Day22_10;
		
		private System.Nullable<System.DateTime> _Day22_21;
		
		private System.Nullable<System.DateTime> _Day22_20;
		
		private System.Nullable<System.DateTime> _Day22_31;
		
		private System.Nullable<System.DateTime> _Day22_30;
		
		private System.Nullable<System.DateTime> _Day23_11;
		
		private System.Nullable<System.DateTime> _Day23_10;
		
		private System.Nullable<System.DateTime> _Day23_21;
		
		private System.Nullable<System.DateTime> _Day23_20;
		
		private System.Nullable<System.DateTime> _Day23_31;
		
		private System.Nullable<System.DateTime> _Day23_30;
		
		private System.Nullable<System.DateTime> _Day24_11;
		
		private System.Nullable<System.DateTime> _Day24_10;
		
		private System.Nullable<System.DateTime> _Day24_21;
		
		private System.Nullable<System.DateTime> _Day24_20;
		
		private System.Nullable<System.DateTime> _Day24_31;
		
		private System.Nullable<System.DateTime> _Day24_30;
		
		private System.Nullable<System.DateTime> _Day25_11;
		
		private System.Nullable<System.DateTime> _Day25_10;
		
		private System.Nullable<System.DateTime> _Day25_21;
		
		private System.Nullable<System.DateTime> _Day25_20;
		
		private System.Nullable<System.DateTime> _Day25_31;
		
		private System.Nullable<System.DateTime> _Day25_30;
		
		private System.Nullable<System.DateTime> _Day26_11;
		
		private System.Nullable<System.DateTime> _Day26_10;
		
		private System.Nullable<System.DateTime> _Day26_21;
		
		private System.Nullable<System.DateTime> _Day26_20;
		
		private System.Nullable<System.DateTime> _Day26_31;
		
		private System.Nullable<System.DateTime> _Day26_30;
		
		private System.Nullable<System.DateTime> _Day27_11;
		
		private System.Nullable<System.DateTime> _Day27_10;
		
		private System.Nullable<System.DateTime> _Day27_21;
		
		private System.Nullable<System.DateTime> _Day27_20;
		
		private System.Nullable<System.DateTime> _Day27_31;
		
		private System.Nullable<System.DateTime> _Day27_30;
		
		/// <summary>
		/// Groups 28 to 31 exist on every row whatever YearMonth holds. No code here relates a
		/// group number to YearMonth, so a value can be stored under any group for any month.
		/// </summary>
		private System.Nullable<System.DateTime> _Day28_11;
		
		private System.Nullable<System.DateTime> _Day28_10;
		
		private System.Nullable<System.DateTime> _Day28_21;
		
		private System.Nullable<System.DateTime> _Day28_20;
		
		private System.Nullable<System.DateTime> _Day28_31;
		
		private System.Nullable<System.DateTime> _Day28_30;
		
		private System.Nullable<System.DateTime> _Day29_11;
		
		private System.Nullable<System.DateTime> _Day29_10;
		
		private System.Nullable<System.DateTime> _Day29_21;
		
		private System.Nullable<System.DateTime> _Day29_20;
		
		private System.Nullable<System.DateTime> _Day29_31;
		
		private System.Nullable<System.DateTime> _Day29_30;
		
		private System.Nullable<System.DateTime> _Day30_11;
		
		private System.Nullable<System.DateTime> _Day30_10;
		
		private System.Nullable<System.DateTime> _Day30_21;
		
		private System.Nullable<System.DateTime> _Day30_20;
		
		private System.Nullable<System.DateTime> _Day30_31;
		
		private System.Nullable<System.DateTime> _Day30_30;
		
		/// <summary>
		/// Last group of fields. After Day31_30 no further columns are mapped, which makes 189 in
		/// all together with Id, HumanId and YearMonth.
		/// </summary>
		private System.Nullable<System.DateTime> _Day31_11;
		
		private System.Nullable<System.DateTime> _Day31_10;
		
		private System.Nullable<System.DateTime> _Day31_21;
		
		private System.Nullable<System.DateTime> _Day31_20;
		
		private System.Nullable<System.DateTime> _Day31_31;
		
		private System.Nullable<System.DateTime> _Day31_30;
		
		#region 可扩展性方法定义
    /// <summary>
    /// Partial methods declared without a body. Under C# rules, if no other part of the class
    /// implements one, every call to it and the evaluation of its arguments disappear, so these
    /// hooks cost nothing until they are implemented. They are implicitly private and must return
    /// void. LINQ to SQL calls OnLoaded after it fills an instance from a query result.
    /// </summary>
    partial void OnLoaded();
    /// <summary>
    /// LINQ to SQL calls this during SubmitChanges with the pending ChangeAction for this entity,
    /// such as Insert, Update or Delete. Throwing from an implementation stops the submit.
    /// </summary>
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    /// <summary>
    /// Called only from the constructor, so it runs before any field is set. This holds both for
    /// objects built by code and for objects the runtime builds while reading rows.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Receives the proposed key while _Id still holds the old one. Throwing here leaves the field
    /// unchanged and keeps both events from firing.
    /// </summary>
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    /// <summary>
    /// Reached only when the new text differs under string equality, which compares content
    /// ordinally. A change of letter case alone, such as "ab" to "AB", still reaches this hook.
    /// </summary>
    partial void OnHumanIdChanging(string value);
    partial void OnHumanIdChanged();
    /// <summary>
    /// Gets the incoming YearMonth while the old value is still readable through the property, so
    /// an implementation can compare the two.
    /// </summary>
    partial void OnYearMonthChanging(System.Nullable<System.DateTime> value);
    partial void OnYearMonthChanged();
    /// <summary>
    /// The day hooks come in Changing/Changed pairs for all 186 day columns, in the same group and
    /// suffix order as the fields. A Changing hook sees the proposed value before any event fires.
    /// A Changed hook runs after PropertyChanged has reached all of its listeners.
    /// </summary>
    partial void OnDay1_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay1_11Changed();
    partial void OnDay1_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay1_10Changed();
    partial void OnDay1_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay1_21Changed();
    partial void OnDay1_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay1_20Changed();
    partial void OnDay1_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay1_31Changed();
    partial void OnDay1_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay1_30Changed();
    partial void OnDay2_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay2_11Changed();
    partial void OnDay2_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay2_10Changed();
    partial void OnDay2_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay2_21Changed();
    partial void OnDay2_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay2_20Changed();
    partial void OnDay2_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay2_31Changed();
    partial void OnDay2_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay2_30Changed();
    partial void OnDay3_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay3_11Changed();
    partial void OnDay3_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay3_10Changed();
    partial void OnDay3_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay3_21Changed();
    partial void OnDay3_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay3_20Changed();
    partial void OnDay3_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay3_31Changed();
    partial void OnDay3_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay3_30Changed();
    partial void OnDay4_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay4_11Changed();
    partial void OnDay4_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay4_10Changed();
    partial void OnDay4_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay4_21Changed();
    partial void OnDay4_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay4_20Changed();
    partial void OnDay4_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay4_31Changed();
    partial void OnDay4_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay4_30Changed();
    partial void OnDay5_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay5_11Changed();
    partial void OnDay5_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay5_10Changed();
    partial void OnDay5_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay5_21Changed();
    partial void OnDay5_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay5_20Changed();
    partial void OnDay5_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay5_31Changed();
    partial void OnDay5_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay5_30Changed();
    partial void OnDay6_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay6_11Changed();
    partial void OnDay6_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay6_10Changed();
    partial void OnDay6_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay6_21Changed();
    partial void OnDay6_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay6_20Changed();
    partial void OnDay6_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay6_31Changed();
    partial void OnDay6_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay6_30Changed();
    /// <summary>
    /// Implementing one of these hooks changes behaviour for that single column only. A rule meant
    /// to cover a whole group needs all six of that group's Changing hooks implemented.
    /// </summary>
    partial void OnDay7_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay7_11Changed();
    partial void OnDay7_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay7_10Changed();
    partial void OnDay7_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay7_21Changed();
    partial void OnDay7_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay7_20Changed();
    partial void OnDay7_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay7_31Changed();
    partial void OnDay7_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay7_30Changed();
    partial void OnDay8_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay8_11Changed();
    partial void OnDay8_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay8_10Changed();
    partial void OnDay8_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay8_21Changed();
    partial void OnDay8_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay8_20Changed();
    partial void OnDay8_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay8_31Changed();
    partial void OnDay8_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay8_30Changed();
    partial void OnDay9_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay9_11Changed();
    partial void OnDay9_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay9_10Changed();
    partial void OnDay9_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay9_21Changed();
    partial void OnDay9_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay9_20Changed();
    partial void OnDay9_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay9_31Changed();
    partial void OnDay9_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay9_30Changed();
    partial void OnDay10_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay10_11Changed();
    partial void OnDay10_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay10_10Changed();
    partial void OnDay10_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay10_21Changed();
    partial void OnDay10_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay10_20Changed();
    partial void OnDay10_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay10_31Changed();
    partial void OnDay10_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay10_30Changed();
    partial void OnDay11_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay11_11Changed();
    partial void OnDay11_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay11_10Changed();
    partial void OnDay11_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay11_21Changed();
    partial void OnDay11_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay11_20Changed();
    partial void OnDay11_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay11_31Changed();
    partial void OnDay11_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay11_30Changed();
    partial void OnDay12_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay12_11Changed();
    partial void OnDay12_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay12_10Changed();
    partial void OnDay12_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay12_21Changed();
    partial void OnDay12_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay12_20Changed();
    partial void OnDay12_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay12_31Changed();
    partial void OnDay12_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay12_30Changed();
    /// <summary>
    /// Reentrancy trace: the outer setter is storing A, and OnDay13_11Changing assigns B. The field
    /// still holds the old value, so the nested setter runs in full and stores B. The outer setter
    /// then resumes, raises its own events and stores A, so the property ends up holding A.
    /// </summary>
    partial void OnDay13_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay13_11Changed();
    partial void OnDay13_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay13_10Changed();
    partial void OnDay13_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay13_21Changed();
    partial void OnDay13_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay13_20Changed();
    partial void OnDay13_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay13_31Changed();
    partial void OnDay13_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay13_30Changed();
    partial void OnDay14_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay14_11Changed();
    partial void OnDay14_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay14_10Changed();
    partial void OnDay14_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay14_21Changed();
    partial void OnDay14_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay14_20Changed();
    partial void OnDay14_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay14_31Changed();
    partial void OnDay14_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay14_30Changed();
    partial void OnDay15_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay15_11Changed();
    partial void OnDay15_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay15_10Changed();
    partial void OnDay15_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay15_21Changed();
    partial void OnDay15_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay15_20Changed();
    partial void OnDay15_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay15_31Changed();
    partial void OnDay15_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay15_30Changed();
    partial void OnDay16_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay16_11Changed();
    partial void OnDay16_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay16_10Changed();
    partial void OnDay16_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay16_21Changed();
    partial void OnDay16_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay16_20Changed();
    partial void OnDay16_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay16_31Changed();
    partial void OnDay16_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay16_30Changed();
    partial void OnDay17_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay17_11Changed();
    partial void OnDay17_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay17_10Changed();
    partial void OnDay17_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay17_21Changed();
    partial void OnDay17_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay17_20Changed();
    partial void OnDay17_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay17_31Changed();
    partial void OnDay17_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay17_30Changed();
    partial void OnDay18_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay18_11Changed();
    partial void OnDay18_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay18_10Changed();
    partial void OnDay18_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay18_21Changed();
    partial void OnDay18_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay18_20Changed();
    partial void OnDay18_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay18_31Changed();
    partial void OnDay18_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay18_30Changed();
    partial void OnDay19_11Changing(System.Nullable<System.DateTime> value);
    /// <summary>
    /// The Changed hooks take no argument. An implementation reads the new value from the property
    /// or the field, both of which already hold it.
    /// </summary>
    partial void OnDay19_11Changed();
    partial void OnDay19_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay19_10Changed();
    partial void OnDay19_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay19_21Changed();
    partial void OnDay19_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay19_20Changed();
    partial void OnDay19_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay19_31Changed();
    partial void OnDay19_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay19_30Changed();
    partial void OnDay20_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay20_11Changed();
    partial void OnDay20_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay20_10Changed();
    partial void OnDay20_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay20_21Changed();
    partial void OnDay20_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay20_20Changed();
    partial void OnDay20_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay20_31Changed();
    partial void OnDay20_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay20_30Changed();
    partial void OnDay21_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay21_11Changed();
    partial void OnDay21_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay21_10Changed();
    partial void OnDay21_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay21_21Changed();
    partial void OnDay21_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay21_20Changed();
    partial void OnDay21_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay21_31Changed();
    partial void OnDay21_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay21_30Changed();
    partial void OnDay22_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay22_11Changed();
    partial void OnDay22_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay22_10Changed();
    partial void OnDay22_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay22_21Changed();
    partial void OnDay22_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay22_20Changed();
    partial void OnDay22_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay22_31Changed();
    partial void OnDay22_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay22_30Changed();
    partial void OnDay23_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay23_11Changed();
    partial void OnDay23_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay23_10Changed();
    partial void OnDay23_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay23_21Changed();
    partial void OnDay23_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay23_20Changed();
    partial void OnDay23_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay23_31Changed();
    partial void OnDay23_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay23_30Changed();
    partial void OnDay24_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay24_11Changed();
    partial void OnDay24_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay24_10Changed();
    partial void OnDay24_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay24_21Changed();
    partial void OnDay24_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay24_20Changed();
    partial void OnDay24_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay24_31Changed();
    partial void OnDay24_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay24_30Changed();
    /// <summary>
    /// A Changing hook is given only its own column's proposed value. A rule that depends on other
    /// day columns, HumanId or YearMonth has to read those properties, which at that moment still
    /// hold their current values.
    /// </summary>
    partial void OnDay25_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay25_11Changed();
    partial void OnDay25_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay25_10Changed();
    partial void OnDay25_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay25_21Changed();
    partial void OnDay25_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay25_20Changed();
    partial void OnDay25_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay25_31Changed();
    partial void OnDay25_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay25_30Changed();
    partial void OnDay26_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay26_11Changed();
    partial void OnDay26_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay26_10Changed();
    partial void OnDay26_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay26_21Changed();
    partial void OnDay26_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay26_20Changed();
    partial void OnDay26_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay26_31Changed();
    partial void OnDay26_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay26_30Changed();
    partial void OnDay27_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay27_11Changed();
    partial void OnDay27_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay27_10Changed();
    partial void OnDay27_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay27_21Changed();
    partial void OnDay27_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay27_20Changed();
    partial void OnDay27_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay27_31Changed();
    partial void OnDay27_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay27_30Changed();
    partial void OnDay28_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay28_11Changed();
    partial void OnDay28_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay28_10Changed();
    partial void OnDay28_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay28_21Changed();
    partial void OnDay28_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay28_20Changed();
    partial void OnDay28_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay28_31Changed();
    partial void OnDay28_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay28_30Changed();
    partial void OnDay29_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay29_11Changed();
    partial void OnDay29_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay29_10Changed();
    partial void OnDay29_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay29_21Changed();
    partial void OnDay29_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay29_20Changed();
    partial void OnDay29_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay29_31Changed();
    partial void OnDay29_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay29_30Changed();
    partial void OnDay30_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay30_11Changed();
    partial void OnDay30_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay30_10Changed();
    partial void OnDay30_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay30_21Changed();
    partial void OnDay30_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay30_20Changed();
    partial void OnDay30_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay30_31Changed();
    partial void OnDay30_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay30_30Changed();
    /// <summary>
    /// Last hook pair. The region declares 3 general hooks plus 2 per mapped column, 3 + 2 × 189 =
    /// 381 methods.
    /// </summary>
    partial void OnDay31_11Changing(System.Nullable<System.DateTime> value);
    partial void OnDay31_11Changed();
    partial void OnDay31_10Changing(System.Nullable<System.DateTime> value);
    partial void OnDay31_10Changed();
    partial void OnDay31_21Changing(System.Nullable<System.DateTime> value);
    partial void OnDay31_21Changed();
    partial void OnDay31_20Changing(System.Nullable<System.DateTime> value);
    partial void OnDay31_20Changed();
    partial void OnDay31_31Changing(System.Nullable<System.DateTime> value);
    partial void OnDay31_31Changed();
    partial void OnDay31_30Changing(System.Nullable<System.DateTime> value);
    partial void OnDay31_30Changed();
    #endregion
		
		/// <summary>
		/// Parameterless constructor, which LINQ to SQL also uses when it creates entities from
		/// rows. All fields start at their defaults: Id is 0 and every other member is null.
		/// </summary>
		public system_Attendance()
		{
			// Any defaults that an OnCreated implementation sets are overwritten for loaded rows,
			// because the runtime fills the fields after construction.
			OnCreated();
		}
		
		/// <summary>
		/// Primary key filled by the database. IsDbGenerated keeps it out of the INSERT column
		/// list, and AutoSync.OnInsert makes the runtime read the generated identity back right
		/// after the insert. Because Storage is set, that read-back writes _Id directly and raises
		/// no events.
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
				// Plain int comparison. Assigning the current value does nothing at all, so
				// neither hook nor event fires.
				if ((this._Id != value))
				{
					// The hook runs first so that it can reject the value by throwing before
					// listeners or the field see anything.
					this.OnIdChanging(value);
					// Raised while _Id still holds the old key, which is what lets a tracking
					// DataContext keep the original state. Moving this call after the assignment
					// would hand the tracker the new value as the original.
					this.SendPropertyChanging();
					// LINQ to SQL treats the key as the object's identity. Changing it on an
					// entity already tracked by a DataContext makes SubmitChanges throw rather
					// than update the key.
					this._Id = value;
					// The name string must match the property name exactly, because listeners use
					// it to decide which member to re-read.
					this.SendPropertyChanged("Id");
					// Runs only after every PropertyChanged handler returns. If a handler throws,
					// the field already holds the new value and this hook is skipped.
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Unicode text of up to 250 characters. The class does not check the length, so a longer
		/// value is rejected only by SQL Server when SubmitChanges sends it.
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
				// String inequality compares content, not references. An equal string built
				// elsewhere is ignored, while null to "x" and "x" to null both count as changes.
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
		/// Mapped to a SQL datetime column like the day columns. The setter accepts any DateTime?,
		/// so the database is the only place where a value is range-checked.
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
				// The whole value is compared, not only its year and month. Replacing the first of
				// a month at midnight with the fifth of the same month at midnight fires both
				// hooks and both events.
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
		/// First of the 186 day columns. Like the rest, it sets no CanBeNull or UpdateCheck, so the
		/// defaults apply: the column may hold NULL, and its original value is checked in the WHERE
		/// clause of every UPDATE. If another writer has changed any column of the row since it was
		/// read, SubmitChanges raises ChangeConflictException.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day1_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day1_11
		{
			get
			{
				return this._Day1_11;
			}
			set
			{
				// Lifted != on DateTime?: a null field and a null value are equal, so nothing
				// runs. Null against 08:00, or 08:00 against null, is a change. 08:00 against
				// 08:00:01 is also a change, because the comparison is exact to the tick.
				if ((this._Day1_11 != value))
				{
					// From here on, each day setter differs from the others only in its field,
					// hook names and name string. A change to this sequence has to be repeated in
					// all 186 of them, as well as in Id, HumanId and YearMonth.
					this.OnDay1_11Changing(value);
					this.SendPropertyChanging();
					this._Day1_11 = value;
					this.SendPropertyChanged("Day1_11");
					this.OnDay1_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day1_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day1_10
		{
			get
			{
				return this._Day1_10;
			}
			set
			{
				if ((this._Day1_10 != value))
				{
					this.OnDay1_10Changing(value);
					this.SendPropertyChanging();
					this._Day1_10 = value;
					this.SendPropertyChanged("Day1_10");
					this.OnDay1_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day1_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day1_21
		{
			get
			{
				return this._Day1_21;
			}
			set
			{
				if ((this._Day1_21 != value))
				{
					this.OnDay1_21Changing(value);
					this.SendPropertyChanging();
					this._Day1_21 = value;
					this.SendPropertyChanged("Day1_21");
					this.OnDay1_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day1_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day1_20
		{
			get
			{
				return this._Day1_20;
			}
			set
			{
				if ((this._Day1_20 != value))
				{
					this.OnDay1_20Changing(value);
					this.SendPropertyChanging();
					this._Day1_20 = value;
					this.SendPropertyChanged("Day1_20");
					this.OnDay1_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day1_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day1_31
		{
			get
			{
				return this._Day1_31;
			}
			set
			{
				if ((this._Day1_31 != value))
				{
					this.OnDay1_31Changing(value);
					this.SendPropertyChanging();
					this._Day1_31 = value;
					this.SendPropertyChanged("Day1_31");
					this.OnDay1_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day1_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day1_30
		{
			get
			{
				return this._Day1_30;
			}
			set
			{
				if ((this._Day1_30 != value))
				{
					this.OnDay1_30Changing(value);
					this.SendPropertyChanging();
					this._Day1_30 = value;
					this.SendPropertyChanged("Day1_30");
					this.OnDay1_30Changed();
				}
			}
		}
		
		/// <summary>
		/// Mapped member positions follow the class order. DayN with suffix index k (1 to 6 in the
		/// order 11, 10, 21, 20, 31, 30) is member 3 + 6 × (N − 1) + k. Day2_11 is the 3 + 6 + 1 =
		/// 10th member and Day31_30 is the 3 + 180 + 6 = 189th. Queries name every column, so the
		/// table's own column order need not match.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day2_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day2_11
		{
			get
			{
				return this._Day2_11;
			}
			set
			{
				if ((this._Day2_11 != value))
				{
					this.OnDay2_11Changing(value);
					this.SendPropertyChanging();
					this._Day2_11 = value;
					this.SendPropertyChanged("Day2_11");
					this.OnDay2_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day2_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day2_10
		{
			get
			{
				return this._Day2_10;
			}
			set
			{
				if ((this._Day2_10 != value))
				{
					this.OnDay2_10Changing(value);
					this.SendPropertyChanging();
					this._Day2_10 = value;
					this.SendPropertyChanged("Day2_10");
					this.OnDay2_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day2_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day2_21
		{
			get
			{
				return this._Day2_21;
			}
			set
			{
				// default(DateTime) is not null. Assigning it over a null field counts as a change
				// and raises both events. SubmitChanges then fails with an overflow, because that
				// value lies below the earliest a SQL datetime column accepts. Clearing a column
				// requires assigning null.
				if ((this._Day2_21 != value))
				{
					this.OnDay2_21Changing(value);
					this.SendPropertyChanging();
					this._Day2_21 = value;
					this.SendPropertyChanged("Day2_21");
					this.OnDay2_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day2_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day2_20
		{
			get
			{
				return this._Day2_20;
			}
			set
			{
				if ((this._Day2_20 != value))
				{
					this.OnDay2_20Changing(value);
					this.SendPropertyChanging();
					this._Day2_20 = value;
					this.SendPropertyChanged("Day2_20");
					this.OnDay2_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day2_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day2_31
		{
			get
			{
				return this._Day2_31;
			}
			set
			{
				if ((this._Day2_31 != value))
				{
					this.OnDay2_31Changing(value);
					this.SendPropertyChanging();
					this._Day2_31 = value;
					this.SendPropertyChanged("Day2_31");
					this.OnDay2_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day2_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day2_30
		{
			get
			{
				return this._Day2_30;
			}
			set
			{
				if ((this._Day2_30 != value))
				{
					this.OnDay2_30Changing(value);
					this.SendPropertyChanging();
					this._Day2_30 = value;
					this.SendPropertyChanged("Day2_30");
					this.OnDay2_30Changed();
				}
			}
		}
		
		/// <summary>
		/// If Day3_11 is the only member changed on a tracked entity, SubmitChanges compares each
		/// member with its original value and the UPDATE sets just that column. Setting it to B and
		/// then back to its original A raises the events twice. The value matches the original
		/// again, so nothing is sent for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day3_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day3_11
		{
			get
			{
				return this._Day3_11;
			}
			set
			{
				if ((this._Day3_11 != value))
				{
					this.OnDay3_11Changing(value);
					// For a tracked entity, the first real change to any property reaches the
					// DataContext through this call, which is when it keeps the entity's original
					// values. Assigning an equal value stops at the check above and never triggers
					// it.
					this.SendPropertyChanging();
					this._Day3_11 = value;
					this.SendPropertyChanged("Day3_11");
					this.OnDay3_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day3_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day3_10
		{
			get
			{
				return this._Day3_10;
			}
			set
			{
				if ((this._Day3_10 != value))
				{
					this.OnDay3_10Changing(value);
					this.SendPropertyChanging();
					this._Day3_10 = value;
					this.SendPropertyChanged("Day3_10");
					this.OnDay3_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day3_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day3_21
		{
			get
			{
				return this._Day3_21;
			}
			set
			{
				if ((this._Day3_21 != value))
				{
					this.OnDay3_21Changing(value);
					this.SendPropertyChanging();
					this._Day3_21 = value;
					this.SendPropertyChanged("Day3_21");
					this.OnDay3_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day3_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day3_20
		{
			get
			{
				return this._Day3_20;
			}
			set
			{
				if ((this._Day3_20 != value))
				{
					this.OnDay3_20Changing(value);
					this.SendPropertyChanging();
					this._Day3_20 = value;
					this.SendPropertyChanged("Day3_20");
					this.OnDay3_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day3_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day3_31
		{
			get
			{
				return this._Day3_31;
			}
			set
			{
				if ((this._Day3_31 != value))
				{
					this.OnDay3_31Changing(value);
					this.SendPropertyChanging();
					this._Day3_31 = value;
					this.SendPropertyChanged("Day3_31");
					this.OnDay3_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day3_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day3_30
		{
			get
			{
				return this._Day3_30;
			}
			set
			{
				if ((this._Day3_30 != value))
				{
					this.OnDay3_30Changing(value);
					this.SendPropertyChanging();
					this._Day3_30 = value;
					this.SendPropertyChanged("Day3_30");
					this.OnDay3_30Changed();
				}
			}
		}
		
		/// <summary>
		/// Within one DataContext each Id maps to one instance. A second query returning the same
		/// row hands back this object and keeps any values already changed in memory rather than
		/// the database values. Equals is not overridden, so two instances from different contexts
		/// with identical values are still unequal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day4_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day4_11
		{
			get
			{
				return this._Day4_11;
			}
			set
			{
				if ((this._Day4_11 != value))
				{
					this.OnDay4_11Changing(value);
					this.SendPropertyChanging();
					this._Day4_11 = value;
					this.SendPropertyChanged("Day4_11");
					this.OnDay4_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day4_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day4_10
		{
			get
			{
				return this._Day4_10;
			}
			set
			{
				if ((this._Day4_10 != value))
				{
					this.OnDay4_10Changing(value);
					this.SendPropertyChanging();
					this._Day4_10 = value;
					this.SendPropertyChanged("Day4_10");
					this.OnDay4_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day4_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day4_21
		{
			get
			{
				return this._Day4_21;
			}
			set
			{
				if ((this._Day4_21 != value))
				{
					this.OnDay4_21Changing(value);
					this.SendPropertyChanging();
					this._Day4_21 = value;
					this.SendPropertyChanged("Day4_21");
					this.OnDay4_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day4_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day4_20
		{
			get
			{
				return this._Day4_20;
			}
			set
			{
				if ((this._Day4_20 != value))
				{
					this.OnDay4_20Changing(value);
					this.SendPropertyChanging();
					this._Day4_20 = value;
					this.SendPropertyChanged("Day4_20");
					this.OnDay4_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day4_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day4_31
		{
			get
			{
				return this._Day4_31;
			}
			set
			{
				if ((this._Day4_31 != value))
				{
					this.OnDay4_31Changing(value);
					this.SendPropertyChanging();
					this._Day4_31 = value;
					this.SendPropertyChanged("Day4_31");
					this.OnDay4_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day4_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day4_30
		{
			get
			{
				return this._Day4_30;
			}
			set
			{
				if ((this._Day4_30 != value))
				{
					this.OnDay4_30Changing(value);
					this.SendPropertyChanging();
					this._Day4_30 = value;
					this.SendPropertyChanged("Day4_30");
					this.OnDay4_30Changed();
				}
			}
		}
		
		/// <summary>
		/// In a LINQ to SQL query, x.Day5_11 == null becomes IS NULL. A comparison such as
		/// x.Day5_11 &gt; limit never matches a row whose column is NULL, because SQL treats that
		/// comparison as unknown. In memory the lifted &gt; also returns false for null, so both
		/// sides agree.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day5_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day5_11
		{
			get
			{
				return this._Day5_11;
			}
			set
			{
				if ((this._Day5_11 != value))
				{
					this.OnDay5_11Changing(value);
					this.SendPropertyChanging();
					this._Day5_11 = value;
					this.SendPropertyChanged("Day5_11");
					this.OnDay5_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day5_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day5_10
		{
			get
			{
				return this._Day5_10;
			}
			set
			{
				if ((this._Day5_10 != value))
				{
					this.OnDay5_10Changing(value);
					this.SendPropertyChanging();
					this._Day5_10 = value;
					this.SendPropertyChanged("Day5_10");
					this.OnDay5_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day5_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day5_21
		{
			get
			{
				return this._Day5_21;
			}
			set
			{
				if ((this._Day5_21 != value))
				{
					this.OnDay5_21Changing(value);
					this.SendPropertyChanging();
					this._Day5_21 = value;
					this.SendPropertyChanged("Day5_21");
					this.OnDay5_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day5_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day5_20
		{
			get
			{
				return this._Day5_20;
			}
			set
			{
				if ((this._Day5_20 != value))
				{
					this.OnDay5_20Changing(value);
					this.SendPropertyChanging();
					this._Day5_20 = value;
					this.SendPropertyChanged("Day5_20");
					this.OnDay5_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day5_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day5_31
		{
			get
			{
				return this._Day5_31;
			}
			set
			{
				if ((this._Day5_31 != value))
				{
					this.OnDay5_31Changing(value);
					this.SendPropertyChanging();
					this._Day5_31 = value;
					this.SendPropertyChanged("Day5_31");
					this.OnDay5_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day5_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day5_30
		{
			get
			{
				return this._Day5_30;
			}
			set
			{
				if ((this._Day5_30 != value))
				{
					this.OnDay5_30Changing(value);
					this.SendPropertyChanging();
					this._Day5_30 = value;
					this.SendPropertyChanged("Day5_30");
					this.OnDay5_30Changed();
				}
			}
		}
		
		/// <summary>
		/// The getter returns a copy of an immutable DateTime. x.Day6_11.Value.AddHours(1)
		/// therefore produces a new value and leaves the field alone; only assigning back to the
		/// property changes the row and raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day6_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day6_11
		{
			get
			{
				return this._Day6_11;
			}
			set
			{
				if ((this._Day6_11 != value))
				{
					this.OnDay6_11Changing(value);
					this.SendPropertyChanging();
					this._Day6_11 = value;
					this.SendPropertyChanged("Day6_11");
					this.OnDay6_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day6_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day6_10
		{
			get
			{
				return this._Day6_10;
			}
			set
			{
				if ((this._Day6_10 != value))
				{
					this.OnDay6_10Changing(value);
					this.SendPropertyChanging();
					this._Day6_10 = value;
					this.SendPropertyChanged("Day6_10");
					this.OnDay6_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day6_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day6_21
		{
			get
			{
				return this._Day6_21;
			}
			set
			{
				if ((this._Day6_21 != value))
				{
					this.OnDay6_21Changing(value);
					this.SendPropertyChanging();
					this._Day6_21 = value;
					this.SendPropertyChanged("Day6_21");
					this.OnDay6_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day6_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day6_20
		{
			get
			{
				return this._Day6_20;
			}
			set
			{
				if ((this._Day6_20 != value))
				{
					this.OnDay6_20Changing(value);
					this.SendPropertyChanging();
					this._Day6_20 = value;
					this.SendPropertyChanged("Day6_20");
					this.OnDay6_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day6_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day6_31
		{
			get
			{
				return this._Day6_31;
			}
			set
			{
				if ((this._Day6_31 != value))
				{
					this.OnDay6_31Changing(value);
					this.SendPropertyChanging();
					this._Day6_31 = value;
					this.SendPropertyChanged("Day6_31");
					this.OnDay6_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day6_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day6_30
		{
			get
			{
				return this._Day6_30;
			}
			set
			{
				if ((this._Day6_30 != value))
				{
					this.OnDay6_30Changing(value);
					this.SendPropertyChanging();
					this._Day6_30 = value;
					this.SendPropertyChanged("Day6_30");
					this.OnDay6_30Changed();
				}
			}
		}
		
		/// <summary>
		/// x.Day7_11 += TimeSpan.FromMinutes(5) reads the value, adds to it and assigns through
		/// this setter. From 08:00 it stores 08:05 and raises both events. From null the sum is
		/// null, which equals the field, so nothing happens.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day7_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day7_11
		{
			get
			{
				return this._Day7_11;
			}
			set
			{
				if ((this._Day7_11 != value))
				{
					this.OnDay7_11Changing(value);
					this.SendPropertyChanging();
					this._Day7_11 = value;
					this.SendPropertyChanged("Day7_11");
					this.OnDay7_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day7_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day7_10
		{
			get
			{
				return this._Day7_10;
			}
			set
			{
				if ((this._Day7_10 != value))
				{
					this.OnDay7_10Changing(value);
					this.SendPropertyChanging();
					this._Day7_10 = value;
					this.SendPropertyChanged("Day7_10");
					this.OnDay7_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day7_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day7_21
		{
			get
			{
				return this._Day7_21;
			}
			set
			{
				if ((this._Day7_21 != value))
				{
					this.OnDay7_21Changing(value);
					this.SendPropertyChanging();
					this._Day7_21 = value;
					this.SendPropertyChanged("Day7_21");
					this.OnDay7_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day7_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day7_20
		{
			get
			{
				return this._Day7_20;
			}
			set
			{
				if ((this._Day7_20 != value))
				{
					this.OnDay7_20Changing(value);
					this.SendPropertyChanging();
					this._Day7_20 = value;
					this.SendPropertyChanged("Day7_20");
					this.OnDay7_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day7_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day7_31
		{
			get
			{
				return this._Day7_31;
			}
			set
			{
				if ((this._Day7_31 != value))
				{
					this.OnDay7_31Changing(value);
					this.SendPropertyChanging();
					this._Day7_31 = value;
					this.SendPropertyChanged("Day7_31");
					this.OnDay7_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day7_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day7_30
		{
			get
			{
				return this._Day7_30;
			}
			set
			{
				if ((this._Day7_30 != value))
				{
					this.OnDay7_30Changing(value);
					this.SendPropertyChanging();
					this._Day7_30 = value;
					this.SendPropertyChanged("Day7_30");
					this.OnDay7_30Changed();
				}
			}
		}
		
		/// <summary>
		/// On an instance made with new and not yet handed to a DataContext, setting this property
		/// runs the hooks and the event calls. The events find no subscribers, so only implemented
		/// hooks have any effect until a context starts tracking the instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day8_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day8_11
		{
			get
			{
				return this._Day8_11;
			}
			set
			{
				if ((this._Day8_11 != value))
				{
					this.OnDay8_11Changing(value);
					this.SendPropertyChanging();
					this._Day8_11 = value;
					this.SendPropertyChanged("Day8_11");
					this.OnDay8_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day8_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day8_10
		{
			get
			{
				return this._Day8_10;
			}
			set
			{
				if ((this._Day8_10 != value))
				{
					this.OnDay8_10Changing(value);
					this.SendPropertyChanging();
					this._Day8_10 = value;
					this.SendPropertyChanged("Day8_10");
					this.OnDay8_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day8_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day8_21
		{
			get
			{
				return this._Day8_21;
			}
			set
			{
				if ((this._Day8_21 != value))
				{
					this.OnDay8_21Changing(value);
					this.SendPropertyChanging();
					this._Day8_21 = value;
					this.SendPropertyChanged("Day8_21");
					this.OnDay8_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day8_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day8_20
		{
			get
			{
				return this._Day8_20;
			}
			set
			{
				if ((this._Day8_20 != value))
				{
					this.OnDay8_20Changing(value);
					this.SendPropertyChanging();
					this._Day8_20 = value;
					this.SendPropertyChanged("Day8_20");
					this.OnDay8_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day8_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day8_31
		{
			get
			{
				return this._Day8_31;
			}
			set
			{
				if ((this._Day8_31 != value))
				{
					this.OnDay8_31Changing(value);
					this.SendPropertyChanging();
					this._Day8_31 = value;
					this.SendPropertyChanged("Day8_31");
					this.OnDay8_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day8_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day8_30
		{
			get
			{
				return this._Day8_30;
			}
			set
			{
				if ((this._Day8_30 != value))
				{
					this.OnDay8_30Changing(value);
					this.SendPropertyChanging();
					this._Day8_30 = value;
					this.SendPropertyChanged("Day8_30");
					this.OnDay8_30Changed();
				}
			}
		}
		
		/// <summary>
		/// Event handlers run synchronously on the thread that assigns the property, in the order
		/// they subscribed. The setter does not return until all of them have finished, so a slow
		/// handler slows every one of the 189 setters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day9_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day9_11
		{
			get
			{
				return this._Day9_11;
			}
			set
			{
				if ((this._Day9_11 != value))
				{
					this.OnDay9_11Changing(value);
					this.SendPropertyChanging();
					this._Day9_11 = value;
					this.SendPropertyChanged("Day9_11");
					this.OnDay9_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day9_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day9_10
		{
			get
			{
				return this._Day9_10;
			}
			set
			{
				if ((this._Day9_10 != value))
				{
					this.OnDay9_10Changing(value);
					this.SendPropertyChanging();
					this._Day9_10 = value;
					this.SendPropertyChanged("Day9_10");
					this.OnDay9_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day9_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day9_21
		{
			get
			{
				return this._Day9_21;
			}
			set
			{
				if ((this._Day9_21 != value))
				{
					this.OnDay9_21Changing(value);
					this.SendPropertyChanging();
					this._Day9_21 = value;
					this.SendPropertyChanged("Day9_21");
					this.OnDay9_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day9_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day9_20
		{
			get
			{
				return this._Day9_20;
			}
			set
			{
				if ((this._Day9_20 != value))
				{
					this.OnDay9_20Changing(value);
					this.SendPropertyChanging();
					this._Day9_20 = value;
					this.SendPropertyChanged("Day9_20");
					this.OnDay9_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day9_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day9_31
		{
			get
			{
				return this._Day9_31;
			}
			set
			{
				if ((this._Day9_31 != value))
				{
					this.OnDay9_31Changing(value);
					this.SendPropertyChanging();
					this._Day9_31 = value;
					this.SendPropertyChanged("Day9_31");
					this.OnDay9_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day9_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day9_30
		{
			get
			{
				return this._Day9_30;
			}
			set
			{
				if ((this._Day9_30 != value))
				{
					this.OnDay9_30Changing(value);
					this.SendPropertyChanging();
					this._Day9_30 = value;
					this.SendPropertyChanged("Day9_30");
					this.OnDay9_30Changed();
				}
			}
		}
		
		/// <summary>
		/// Trace: Day10_11 moves from null to 09:00 and a PropertyChanging handler throws.
		/// OnDay10_11Changing has already run, but the field still holds null. PropertyChanged is
		/// not raised, OnDay10_11Changed never runs, and the exception reaches the caller of the
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day10_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day10_11
		{
			get
			{
				return this._Day10_11;
			}
			set
			{
				if ((this._Day10_11 != value))
				{
					this.OnDay10_11Changing(value);
					this.SendPropertyChanging();
					this._Day10_11 = value;
					this.SendPropertyChanged("Day10_11");
					this.OnDay10_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day10_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day10_10
		{
			get
			{
				return this._Day10_10;
			}
			set
			{
				if ((this._Day10_10 != value))
				{
					this.OnDay10_10Changing(value);
					this.SendPropertyChanging();
					this._Day10_10 = value;
					this.SendPropertyChanged("Day10_10");
					this.OnDay10_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day10_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day10_21
		{
			get
			{
				return this._Day10_21;
			}
			set
			{
				if ((this._Day10_21 != value))
				{
					this.OnDay10_21Changing(value);
					this.SendPropertyChanging();
					this._Day10_21 = value;
					this.SendPropertyChanged("Day10_21");
					this.OnDay10_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day10_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day10_20
		{
			get
			{
				return this._Day10_20;
			}
			set
			{
				if ((this._Day10_20 != value))
				{
					this.OnDay10_20Changing(value);
					this.SendPropertyChanging();
					this._Day10_20 = value;
					this.SendPropertyChanged("Day10_20");
					this.OnDay10_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day10_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day10_31
		{
			get
			{
				return this._Day10_31;
			}
			set
			{
				if ((this._Day10_31 != value))
				{
					this.OnDay10_31Changing(value);
					this.SendPropertyChanging();
					this._Day10_31 = value;
					this.SendPropertyChanged("Day10_31");
					this.OnDay10_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day10_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day10_30
		{
			get
			{
				return this._Day10_30;
			}
			set
			{
				if ((this._Day10_30 != value))
				{
					this.OnDay10_30Changing(value);
					this.SendPropertyChanging();
					this._Day10_30 = value;
					this.SendPropertyChanged("Day10_30");
					this.OnDay10_30Changed();
				}
			}
		}
		
		/// <summary>
		/// An entity built outside a context can be attached as modified with Attach(entity, true)
		/// only if its type has a version member or no member checks updates. Here every column
		/// keeps the default update check, so that call throws. The original values have to be
		/// supplied through Attach(entity, original) instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day11_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day11_11
		{
			get
			{
				return this._Day11_11;
			}
			set
			{
				if ((this._Day11_11 != value))
				{
					this.OnDay11_11Changing(value);
					this.SendPropertyChanging();
					this._Day11_11 = value;
					this.SendPropertyChanged("Day11_11");
					this.OnDay11_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day11_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day11_10
		{
			get
			{
				return this._Day11_10;
			}
			set
			{
				if ((this._Day11_10 != value))
				{
					this.OnDay11_10Changing(value);
					this.SendPropertyChanging();
					this._Day11_10 = value;
					this.SendPropertyChanged("Day11_10");
					this.OnDay11_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day11_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day11_21
		{
			get
			{
				return this._Day11_21;
			}
			set
			{
				if ((this._Day11_21 != value))
				{
					this.OnDay11_21Changing(value);
					this.SendPropertyChanging();
					this._Day11_21 = value;
					this.SendPropertyChanged("Day11_21");
					this.OnDay11_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day11_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day11_20
		{
			get
			{
				return this._Day11_20;
			}
			set
			{
				if ((this._Day11_20 != value))
				{
					this.OnDay11_20Changing(value);
					this.SendPropertyChanging();
					this._Day11_20 = value;
					this.SendPropertyChanged("Day11_20");
					this.OnDay11_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day11_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day11_31
		{
			get
			{
				return this._Day11_31;
			}
			set
			{
				if ((this._Day11_31 != value))
				{
					this.OnDay11_31Changing(value);
					this.SendPropertyChanging();
					this._Day11_31 = value;
					this.SendPropertyChanged("Day11_31");
					this.OnDay11_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day11_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day11_30
		{
			get
			{
				return this._Day11_30;
			}
			set
			{
				if ((this._Day11_30 != value))
				{
					this.OnDay11_30Changing(value);
					this.SendPropertyChanging();
					this._Day11_30 = value;
					this.SendPropertyChanged("Day11_30");
					this.OnDay11_30Changed();
				}
			}
		}
		
		/// <summary>
		/// Ordering a query by a day column puts NULL values first in ascending order and last in
		/// descending order. This is the same on SQL Server as with the default comparer for
		/// DateTime? in memory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day12_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day12_11
		{
			get
			{
				return this._Day12_11;
			}
			set
			{
				if ((this._Day12_11 != value))
				{
					this.OnDay12_11Changing(value);
					this.SendPropertyChanging();
					this._Day12_11 = value;
					this.SendPropertyChanged("Day12_11");
					this.OnDay12_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day12_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day12_10
		{
			get
			{
				return this._Day12_10;
			}
			set
			{
				if ((this._Day12_10 != value))
				{
					this.OnDay12_10Changing(value);
					this.SendPropertyChanging();
					this._Day12_10 = value;
					this.SendPropertyChanged("Day12_10");
					this.OnDay12_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day12_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day12_21
		{
			get
			{
				return this._Day12_21;
			}
			set
			{
				if ((this._Day12_21 != value))
				{
					this.OnDay12_21Changing(value);
					this.SendPropertyChanging();
					this._Day12_21 = value;
					this.SendPropertyChanged("Day12_21");
					this.OnDay12_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day12_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day12_20
		{
			get
			{
				return this._Day12_20;
			}
			set
			{
				if ((this._Day12_20 != value))
				{
					this.OnDay12_20Changing(value);
					this.SendPropertyChanging();
					this._Day12_20 = value;
					this.SendPropertyChanged("Day12_20");
					this.OnDay12_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day12_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day12_31
		{
			get
			{
				return this._Day12_31;
			}
			set
			{
				if ((this._Day12_31 != value))
				{
					this.OnDay12_31Changing(value);
					this.SendPropertyChanging();
					this._Day12_31 = value;
					this.SendPropertyChanged("Day12_31");
					this.OnDay12_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day12_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day12_30
		{
			get
			{
				return this._Day12_30;
			}
			set
			{
				if ((this._Day12_30 != value))
				{
					this.OnDay12_30Changing(value);
					this.SendPropertyChanging();
					this._Day12_30 = value;
					this.SendPropertyChanged("Day12_30");
					this.OnDay12_30Changed();
				}
			}
		}
		
		/// <summary>
		/// Each real change allocates one PropertyChangedEventArgs, and only when someone is
		/// subscribed. Equal values, and entities with no listener, allocate nothing, because the
		/// subscriber check comes before the allocation.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day13_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day13_11
		{
			get
			{
				return this._Day13_11;
			}
			set
			{
				if ((this._Day13_11 != value))
				{
					this.OnDay13_11Changing(value);
					this.SendPropertyChanging();
					this._Day13_11 = value;
					this.SendPropertyChanged("Day13_11");
					this.OnDay13_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day13_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day13_10
		{
			get
			{
				return this._Day13_10;
			}
			set
			{
				if ((this._Day13_10 != value))
				{
					this.OnDay13_10Changing(value);
					this.SendPropertyChanging();
					this._Day13_10 = value;
					this.SendPropertyChanged("Day13_10");
					this.OnDay13_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day13_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day13_21
		{
			get
			{
				return this._Day13_21;
			}
			set
			{
				if ((this._Day13_21 != value))
				{
					this.OnDay13_21Changing(value);
					this.SendPropertyChanging();
					this._Day13_21 = value;
					this.SendPropertyChanged("Day13_21");
					this.OnDay13_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day13_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day13_20
		{
			get
			{
				return this._Day13_20;
			}
			set
			{
				if ((this._Day13_20 != value))
				{
					this.OnDay13_20Changing(value);
					this.SendPropertyChanging();
					this._Day13_20 = value;
					this.SendPropertyChanged("Day13_20");
					this.OnDay13_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day13_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day13_31
		{
			get
			{
				return this._Day13_31;
			}
			set
			{
				if ((this._Day13_31 != value))
				{
					this.OnDay13_31Changing(value);
					this.SendPropertyChanging();
					this._Day13_31 = value;
					this.SendPropertyChanged("Day13_31");
					this.OnDay13_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day13_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day13_30
		{
			get
			{
				return this._Day13_30;
			}
			set
			{
				if ((this._Day13_30 != value))
				{
					this.OnDay13_30Changing(value);
					this.SendPropertyChanging();
					this._Day13_30 = value;
					this.SendPropertyChanged("Day13_30");
					this.OnDay13_30Changed();
				}
			}
		}
		
		/// <summary>
		/// DeleteOnSubmit sends a DELETE whose WHERE clause uses the key and the original values of
		/// the checked columns. If another writer has changed any day column in the meantime, no
		/// row matches and the delete fails with ChangeConflictException.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day14_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day14_11
		{
			get
			{
				return this._Day14_11;
			}
			set
			{
				if ((this._Day14_11 != value))
				{
					this.OnDay14_11Changing(value);
					this.SendPropertyChanging();
					this._Day14_11 = value;
					this.SendPropertyChanged("Day14_11");
					this.OnDay14_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day14_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day14_10
		{
			get
			{
				return this._Day14_10;
			}
			set
			{
				if ((this._Day14_10 != value))
				{
					this.OnDay14_10Changing(value);
					this.SendPropertyChanging();
					this._Day14_10 = value;
					this.SendPropertyChanged("Day14_10");
					this.OnDay14_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day14_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day14_21
		{
			get
			{
				return this._Day14_21;
			}
			set
			{
				if ((this._Day14_21 != value))
				{
					this.OnDay14_21Changing(value);
					this.SendPropertyChanging();
					this._Day14_21 = value;
					this.SendPropertyChanged("Day14_21");
					this.OnDay14_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day14_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day14_20
		{
			get
			{
				return this._Day14_20;
			}
			set
			{
				if ((this._Day14_20 != value))
				{
					this.OnDay14_20Changing(value);
					this.SendPropertyChanging();
					this._Day14_20 = value;
					this.SendPropertyChanged("Day14_20");
					this.OnDay14_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day14_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day14_31
		{
			get
			{
				return this._Day14_31;
			}
			set
			{
				if ((this._Day14_31 != value))
				{
					this.OnDay14_31Changing(value);
					this.SendPropertyChanging();
					this._Day14_31 = value;
					this.SendPropertyChanged("Day14_31");
					this.OnDay14_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day14_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day14_30
		{
			get
			{
				return this._Day14_30;
			}
			set
			{
				if ((this._Day14_30 != value))
				{
					this.OnDay14_30Changing(value);
					this.SendPropertyChanging();
					this._Day14_30 = value;
					this.SendPropertyChanged("Day14_30");
					this.OnDay14_30Changed();
				}
			}
		}
		
		/// <summary>
		/// On insert, Id is left out because the database generates it. The other 188 columns are
		/// sent, with NULL for each day property that is still null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day15_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day15_11
		{
			get
			{
				return this._Day15_11;
			}
			set
			{
				if ((this._Day15_11 != value))
				{
					this.OnDay15_11Changing(value);
					this.SendPropertyChanging();
					this._Day15_11 = value;
					this.SendPropertyChanged("Day15_11");
					this.OnDay15_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day15_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day15_10
		{
			get
			{
				return this._Day15_10;
			}
			set
			{
				if ((this._Day15_10 != value))
				{
					this.OnDay15_10Changing(value);
					this.SendPropertyChanging();
					this._Day15_10 = value;
					this.SendPropertyChanged("Day15_10");
					this.OnDay15_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day15_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day15_21
		{
			get
			{
				return this._Day15_21;
			}
			set
			{
				if ((this._Day15_21 != value))
				{
					this.OnDay15_21Changing(value);
					this.SendPropertyChanging();
					this._Day15_21 = value;
					this.SendPropertyChanged("Day15_21");
					this.OnDay15_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day15_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day15_20
		{
			get
			{
				return this._Day15_20;
			}
			set
			{
				if ((this._Day15_20 != value))
				{
					this.OnDay15_20Changing(value);
					this.SendPropertyChanging();
					this._Day15_20 = value;
					this.SendPropertyChanged("Day15_20");
					this.OnDay15_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day15_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day15_31
		{
			get
			{
				return this._Day15_31;
			}
			set
			{
				if ((this._Day15_31 != value))
				{
					this.OnDay15_31Changing(value);
					this.SendPropertyChanging();
					this._Day15_31 = value;
					this.SendPropertyChanged("Day15_31");
					this.OnDay15_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day15_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day15_30
		{
			get
			{
				return this._Day15_30;
			}
			set
			{
				if ((this._Day15_30 != value))
				{
					this.OnDay15_30Changing(value);
					this.SendPropertyChanging();
					this._Day15_30 = value;
					this.SendPropertyChanged("Day15_30");
					this.OnDay15_30Changed();
				}
			}
		}
		
		/// <summary>
		/// No Name is given, so the database column must carry the property's name. Renaming
		/// Day16_11 in code alone makes every query against the table fail with an invalid column
		/// name error from SQL Server.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day16_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day16_11
		{
			get
			{
				return this._Day16_11;
			}
			set
			{
				if ((this._Day16_11 != value))
				{
					this.OnDay16_11Changing(value);
					this.SendPropertyChanging();
					this._Day16_11 = value;
					this.SendPropertyChanged("Day16_11");
					this.OnDay16_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day16_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day16_10
		{
			get
			{
				return this._Day16_10;
			}
			set
			{
				if ((this._Day16_10 != value))
				{
					this.OnDay16_10Changing(value);
					this.SendPropertyChanging();
					this._Day16_10 = value;
					this.SendPropertyChanged("Day16_10");
					this.OnDay16_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day16_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day16_21
		{
			get
			{
				return this._Day16_21;
			}
			set
			{
				if ((this._Day16_21 != value))
				{
					this.OnDay16_21Changing(value);
					this.SendPropertyChanging();
					this._Day16_21 = value;
					this.SendPropertyChanged("Day16_21");
					this.OnDay16_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day16_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day16_20
		{
			get
			{
				return this._Day16_20;
			}
			set
			{
				if ((this._Day16_20 != value))
				{
					this.OnDay16_20Changing(value);
					this.SendPropertyChanging();
					this._Day16_20 = value;
					this.SendPropertyChanged("Day16_20");
					this.OnDay16_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day16_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day16_31
		{
			get
			{
				return this._Day16_31;
			}
			set
			{
				if ((this._Day16_31 != value))
				{
					this.OnDay16_31Changing(value);
					this.SendPropertyChanging();
					this._Day16_31 = value;
					this.SendPropertyChanged("Day16_31");
					this.OnDay16_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day16_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day16_30
		{
			get
			{
				return this._Day16_30;
			}
			set
			{
				if ((this._Day16_30 != value))
				{
					this.OnDay16_30Changing(value);
					this.SendPropertyChanging();
					this._Day16_30 = value;
					this.SendPropertyChanged("Day16_30");
					this.OnDay16_30Changed();
				}
			}
		}
		
		/// <summary>
		/// Data binding through a PropertyDescriptor still calls this setter, so an edit in a grid
		/// cell runs the same hook and event sequence. The name passed to PropertyChanged lets a
		/// bound grid refresh just that one cell.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day17_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day17_11
		{
			get
			{
				return this._Day17_11;
			}
			set
			{
				if ((this._Day17_11 != value))
				{
					this.OnDay17_11Changing(value);
					this.SendPropertyChanging();
					this._Day17_11 = value;
					this.SendPropertyChanged("Day17_11");
					this.OnDay17_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day17_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day17_10
		{
			get
			{
				return this._Day17_10;
			}
			set
			{
				if ((this._Day17_10 != value))
				{
					this.OnDay17_10Changing(value);
					this.SendPropertyChanging();
					this._Day17_10 = value;
					this.SendPropertyChanged("Day17_10");
					this.OnDay17_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day17_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day17_21
		{
			get
			{
				return this._Day17_21;
			}
			set
			{
				if ((this._Day17_21 != value))
				{
					this.OnDay17_21Changing(value);
					this.SendPropertyChanging();
					this._Day17_21 = value;
					this.SendPropertyChanged("Day17_21");
					this.OnDay17_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day17_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day17_20
		{
			get
			{
				return this._Day17_20;
			}
			set
			{
				if ((this._Day17_20 != value))
				{
					this.OnDay17_20Changing(value);
					this.SendPropertyChanging();
					this._Day17_20 = value;
					this.SendPropertyChanged("Day17_20");
					this.OnDay17_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day17_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day17_31
		{
			get
			{
				return this._Day17_31;
			}
			set
			{
				if ((this._Day17_31 != value))
				{
					this.OnDay17_31Changing(value);
					this.SendPropertyChanging();
					this._Day17_31 = value;
					this.SendPropertyChanged("Day17_31");
					this.OnDay17_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day17_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day17_30
		{
			get
			{
				return this._Day17_30;
			}
			set
			{
				if ((this._Day17_30 != value))
				{
					this.OnDay17_30Changing(value);
					this.SendPropertyChanging();
					this._Day17_30 = value;
					this.SendPropertyChanged("Day17_30");
					this.OnDay17_30Changed();
				}
			}
		}
		
		/// <summary>
		/// OnDay18_11Changing receives the raw proposed DateTime?, and clearing the value passes
		/// null. An implementation must test HasValue before reading Value, or it throws
		/// InvalidOperationException.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day18_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day18_11
		{
			get
			{
				return this._Day18_11;
			}
			set
			{
				if ((this._Day18_11 != value))
				{
					this.OnDay18_11Changing(value);
					this.SendPropertyChanging();
					this._Day18_11 = value;
					this.SendPropertyChanged("Day18_11");
					this.OnDay18_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day18_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day18_10
		{
			get
			{
				return this._Day18_10;
			}
			set
			{
				if ((this._Day18_10 != value))
				{
					this.OnDay18_10Changing(value);
					this.SendPropertyChanging();
					this._Day18_10 = value;
					this.SendPropertyChanged("Day18_10");
					this.OnDay18_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day18_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day18_21
		{
			get
			{
				return this._Day18_21;
			}
			set
			{
				if ((this._Day18_21 != value))
				{
					this.OnDay18_21Changing(value);
					this.SendPropertyChanging();
					this._Day18_21 = value;
					this.SendPropertyChanged("Day18_21");
					this.OnDay18_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day18_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day18_20
		{
			get
			{
				return this._Day18_20;
			}
			set
			{
				if ((this._Day18_20 != value))
				{
					this.OnDay18_20Changing(value);
					this.SendPropertyChanging();
					this._Day18_20 = value;
					this.SendPropertyChanged("Day18_20");
					this.OnDay18_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day18_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day18_31
		{
			get
			{
				return this._Day18_31;
			}
			set
			{
				if ((this._Day18_31 != value))
				{
					this.OnDay18_31Changing(value);
					this.SendPropertyChanging();
					this._Day18_31 = value;
					this.SendPropertyChanged("Day18_31");
					this.OnDay18_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day18_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day18_30
		{
			get
			{
				return this._Day18_30;
			}
			set
			{
				if ((this._Day18_30 != value))
				{
					this.OnDay18_30Changing(value);
					this.SendPropertyChanging();
					this._Day18_30 = value;
					this.SendPropertyChanged("Day18_30");
					this.OnDay18_30Changed();
				}
			}
		}
		
		/// <summary>
		/// SQL datetime stores times in steps of .000, .003 and .007 seconds, so a value assigned
		/// with .002 seconds is stored as .003. After a fresh query the property differs by a
		/// millisecond from what was assigned. In-memory equality is exact to the tick, so the
		/// reloaded value is not equal to the assigned one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day19_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day19_11
		{
			get
			{
				return this._Day19_11;
			}
			set
			{
				if ((this._Day19_11 != value))
				{
					this.OnDay19_11Changing(value);
					this.SendPropertyChanging();
					this._Day19_11 = value;
					this.SendPropertyChanged("Day19_11");
					this.OnDay19_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day19_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day19_10
		{
			get
			{
				return this._Day19_10;
			}
			set
			{
				if ((this._Day19_10 != value))
				{
					this.OnDay19_10Changing(value);
					this.SendPropertyChanging();
					this._Day19_10 = value;
					this.SendPropertyChanged("Day19_10");
					this.OnDay19_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day19_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day19_21
		{
			get
			{
				return this._Day19_21;
			}
			set
			{
				if ((this._Day19_21 != value))
				{
					this.OnDay19_21Changing(value);
					this.SendPropertyChanging();
					this._Day19_21 = value;
					this.SendPropertyChanged("Day19_21");
					this.OnDay19_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day19_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day19_20
		{
			get
			{
				return this._Day19_20;
			}
			set
			{
				if ((this._Day19_20!= value))
				{
					this.OnDay19_20Changing(value);
					this.SendPropertyChanging();
					this._Day19_20 = value;
					this.SendPropertyChanged("Day19_20");
					this.OnDay19_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day19_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day19_31
		{
			get
			{
				return this._Day19_31;
			}
			set
			{
				if ((this._Day19_31 != value))
				{
					this.OnDay19_31Changing(value);
					this.SendPropertyChanging();
					this._Day19_31 = value;
					this.SendPropertyChanged("Day19_31");
					this.OnDay19_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day19_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day19_30
		{
			get
			{
				return this._Day19_30;
			}
			set
			{
				if ((this._Day19_30 != value))
				{
					this.OnDay19_30Changing(value);
					this.SendPropertyChanging();
					this._Day19_30 = value;
					this.SendPropertyChanged("Day19_30");
					this.OnDay19_30Changed();
				}
			}
		}
		
		/// <summary>
		/// DateTime equality compares ticks and ignores Kind, so a Utc 08:00 assigned over an
		/// Unspecified 08:00 counts as equal and changes nothing. Values read back from a datetime
		/// column carry Kind Unspecified, so Kind is not kept across a save and reload.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day20_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day20_11
		{
			get
			{
				return this._Day20_11;
			}
			set
			{
				if ((this._Day20_11 != value))
				{
					this.OnDay20_11Changing(value);
					this.SendPropertyChanging();
					this._Day20_11 = value;
					this.SendPropertyChanged("Day20_11");
					this.OnDay20_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day20_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day20_10
		{
			get
			{
				return this._Day20_10;
			}
			set
			{
				if ((this._Day20_10 != value))
				{
					this.OnDay20_10Changing(value);
					this.SendPropertyChanging();
					this._Day20_10 = value;
					this.SendPropertyChanged("Day20_10");
					this.OnDay20_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day20_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day20_21
		{
			get
			{
				return this._Day20_21;
			}
			set
			{
				if ((this._Day20_21 != value))
				{
					this.OnDay20_21Changing(value);
					this.SendPropertyChanging();
					this._Day20_21 = value;
					this.SendPropertyChanged("Day20_21");
					this.OnDay20_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day20_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day20_20
		{
			get
			{
				return this._Day20_20;
			}
			set
			{
				if ((this._Day20_20 != value))
				{
					this.OnDay20_20Changing(value);
					this.SendPropertyChanging();
					this._Day20_20 = value;
					this.SendPropertyChanged("Day20_20");
					this.OnDay20_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day20_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day20_31
		{
			get
			{
				return this._Day20_31;
			}
			set
			{
				if ((this._Day20_31 != value))
				{
					this.OnDay20_31Changing(value);
					this.SendPropertyChanging();
					this._Day20_31 = value;
					this.SendPropertyChanged("Day20_31");
					this.OnDay20_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day20_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day20_30
		{
			get
			{
				return this._Day20_30;
			}
			set
			{
				if ((this._Day20_30 != value))
				{
					this.OnDay20_30Changing(value);
					this.SendPropertyChanging();
					this._Day20_30 = value;
					this.SendPropertyChanged("Day20_30");
					this.OnDay20_30Changed();
				}
			}
		}
		
		/// <summary>
		/// A query that projects only some members, such as Id and Day21_11 into an anonymous type,
		/// reads just those columns and returns untracked values. Writing them back requires the
		/// full entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day21_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day21_11
		{
			get
			{
				return this._Day21_11;
			}
			set
			{
				if ((this._Day21_11 != value))
				{
					this.OnDay21_11Changing(value);
					this.SendPropertyChanging();
					this._Day21_11 = value;
					this.SendPropertyChanged("Day21_11");
					this.OnDay21_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day21_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day21_10
		{
			get
			{
				return this._Day21_10;
			}
			set
			{
				if ((this._Day21_10 != value))
				{
					this.OnDay21_10Changing(value);
					this.SendPropertyChanging();
					this._Day21_10 = value;
					this.SendPropertyChanged("Day21_10");
					this.OnDay21_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day21_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day21_21
		{
			get
			{
				return this._Day21_21;
			}
			set
			{
				if ((this._Day21_21 != value))
				{
					this.OnDay21_21Changing(value);
					this.SendPropertyChanging();
					this._Day21_21 = value;
					this.SendPropertyChanged("Day21_21");
					this.OnDay21_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day21_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day21_20
		{
			get
			{
				return this._Day21_20;
			}
			set
			{
				if ((this._Day21_20 != value))
				{
					this.OnDay21_20Changing(value);
					this.SendPropertyChanging();
					this._Day21_20 = value;
					this.SendPropertyChanged("Day21_20");
					this.OnDay21_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day21_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day21_31
		{
			get
			{
				return this._Day21_31;
			}
			set
			{
				if ((this._Day21_31 != value))
				{
					this.OnDay21_31Changing(value);
					this.SendPropertyChanging();
					this._Day21_31 = value;
					this.SendPropertyChanged("Day21_31");
					this.OnDay21_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day21_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day21_30
		{
			get
			{
				return this._Day21_30;
			}
			set
			{
				if ((this._Day21_30 != value))
				{
					this.OnDay21_30Changing(value);
					this.SendPropertyChanging();
					this._Day21_30 = value;
					this.SendPropertyChanged("Day21_30");
					this.OnDay21_30Changed();
				}
			}
		}
		
		/// <summary>
		/// Conflict trace: this context reads the row while Day22_11 is null, another writer then
		/// sets Day22_11, and this code changes only Day22_20. The UPDATE still matches on every
		/// member's original value, finds no row, and SubmitChanges raises ChangeConflictException,
		/// even though the two writers touched different columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day22_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day22_11
		{
			get
			{
				return this._Day22_11;
			}
			set
			{
				if ((this._Day22_11 != value))
				{
					this.OnDay22_11Changing(value);
					this.SendPropertyChanging();
					this._Day22_11 = value;
					this.SendPropertyChanged("Day22_11");
					this.OnDay22_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day22_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day22_10
		{
			get
			{
				return this._Day22_10;
			}
			set
			{
				if ((this._Day22_10 != value))
				{
					this.OnDay22_10Changing(value);
					this.SendPropertyChanging();
					this._Day22_10 = value;
					this.SendPropertyChanged("Day22_10");
					this.OnDay22_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day22_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day22_21
		{
			get
			{
				return this._Day22_21;
			}
			set
			{
				if ((this._Day22_21 != value))
				{
					this.OnDay22_21Changing(value);
					this.SendPropertyChanging();
					this._Day22_21 = value;
					this.SendPropertyChanged("Day22_21");
					this.OnDay22_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day22_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day22_20
		{
			get
			{
				return this._Day22_20;
			}
			set
			{
				if ((this._Day22_20 != value))
				{
					this.OnDay22_20Changing(value);
					this.SendPropertyChanging();
					this._Day22_20 = value;
					this.SendPropertyChanged("Day22_20");
					this.OnDay22_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day22_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day22_31
		{
			get
			{
				return this._Day22_31;
			}
			set
			{
				if ((this._Day22_31 != value))
				{
					this.OnDay22_31Changing(value);
					this.SendPropertyChanging();
					this._Day22_31 = value;
					this.SendPropertyChanged("Day22_31");
					this.OnDay22_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day22_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day22_30
		{
			get
			{
				return this._Day22_30;
			}
			set
			{
				if ((this._Day22_30 != value))
				{
					this.OnDay22_30Changing(value);
					this.SendPropertyChanging();
					this._Day22_30 = value;
					this.SendPropertyChanged("Day22_30");
					this.OnDay22_30Changed();
				}
			}
		}
		
		/// <summary>
		/// The getter returns the field exactly as stored, with no conversion. Read from inside
		/// OnDay23_11Changing it still shows the old value; read from OnDay23_11Changed it shows
		/// the new one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day23_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day23_11
		{
			get
			{
				return this._Day23_11;
			}
			set
			{
				if ((this._Day23_11 != value))
				{
					this.OnDay23_11Changing(value);
					this.SendPropertyChanging();
					this._Day23_11 = value;
					this.SendPropertyChanged("Day23_11");
					this.OnDay23_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day23_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day23_10
		{
			get
			{
				return this._Day23_10;
			}
			set
			{
				if ((this._Day23_10 != value))
				{
					this.OnDay23_10Changing(value);
					this.SendPropertyChanging();
					this._Day23_10 = value;
					this.SendPropertyChanged("Day23_10");
					this.OnDay23_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day23_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day23_21
		{
			get
			{
				return this._Day23_21;
			}
			set
			{
				if ((this._Day23_21 != value))
				{
					this.OnDay23_21Changing(value);
					this.SendPropertyChanging();
					this._Day23_21 = value;
					this.SendPropertyChanged("Day23_21");
					this.OnDay23_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day23_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day23_20
		{
			get
			{
				return this._Day23_20;
			}
			set
			{
				if ((this._Day23_20 != value))
				{
					this.OnDay23_20Changing(value);
					this.SendPropertyChanging();
					this._Day23_20 = value;
					this.SendPropertyChanged("Day23_20");
					this.OnDay23_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day23_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day23_31
		{
			get
			{
				return this._Day23_31;
			}
			set
			{
				if ((this._Day23_31 != value))
				{
					this.OnDay23_31Changing(value);
					this.SendPropertyChanging();
					this._Day23_31 = value;
					this.SendPropertyChanged("Day23_31");
					this.OnDay23_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day23_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day23_30
		{
			get
			{
				return this._Day23_30;
			}
			set
			{
				if ((this._Day23_30 != value))
				{
					this.OnDay23_30Changing(value);
					this.SendPropertyChanging();
					this._Day23_30 = value;
					this.SendPropertyChanged("Day23_30");
					this.OnDay23_30Changed();
				}
			}
		}
		
		/// <summary>
		/// PropertyChanged handlers run before OnDay24_11Changed. A handler that re-reads the
		/// property already sees the new value, but any state that an implemented Changed hook
		/// updates is not yet current when those handlers run.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day24_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day24_11
		{
			get
			{
				return this._Day24_11;
			}
			set
			{
				if ((this._Day24_11 != value))
				{
					this.OnDay24_11Changing(value);
					this.SendPropertyChanging();
					this._Day24_11 = value;
					this.SendPropertyChanged("Day24_11");
					this.OnDay24_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day24_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day24_10
		{
			get
			{
				return this._Day24_10;
			}
			set
			{
				if ((this._Day24_10 != value))
				{
					this.OnDay24_10Changing(value);
					this.SendPropertyChanging();
					this._Day24_10 = value;
					this.SendPropertyChanged("Day24_10");
					this.OnDay24_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day24_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day24_21
		{
			get
			{
				return this._Day24_21;
			}
			set
			{
				if ((this._Day24_21 != value))
				{
					this.OnDay24_21Changing(value);
					this.SendPropertyChanging();
					this._Day24_21 = value;
					this.SendPropertyChanged("Day24_21");
					this.OnDay24_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day24_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day24_20
		{
			get
			{
				return this._Day24_20;
			}
			set
			{
				if ((this._Day24_20 != value))
				{
					this.OnDay24_20Changing(value);
					this.SendPropertyChanging();
					this._Day24_20 = value;
					this.SendPropertyChanged("Day24_20");
					this.OnDay24_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day24_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day24_31
		{
			get
			{
				return this._Day24_31;
			}
			set
			{
				if ((this._Day24_31 != value))
				{
					this.OnDay24_31Changing(value);
					this.SendPropertyChanging();
					this._Day24_31 = value;
					this.SendPropertyChanged("Day24_31");
					this.OnDay24_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day24_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day24_30
		{
			get
			{
				return this._Day24_30;
			}
			set
			{
				if ((this._Day24_30 != value))
				{
					this.OnDay24_30Changing(value);
					this.SendPropertyChanging();
					this._Day24_30 = value;
					this.SendPropertyChanged("Day24_30");
					this.OnDay24_30Changed();
				}
			}
		}
		
		/// <summary>
		/// Each real assignment raises one PropertyChanging and one PropertyChanged. Filling all
		/// six columns of this group with new values raises 12 notifications, and filling every day
		/// column raises 372.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day25_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day25_11
		{
			get
			{
				return this._Day25_11;
			}
			set
			{
				if ((this._Day25_11 != value))
				{
					this.OnDay25_11Changing(value);
					this.SendPropertyChanging();
					this._Day25_11 = value;
					this.SendPropertyChanged("Day25_11");
					this.OnDay25_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day25_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day25_10
		{
			get
			{
				return this._Day25_10;
			}
			set
			{
				if ((this._Day25_10 != value))
				{
					this.OnDay25_10Changing(value);
					this.SendPropertyChanging();
					this._Day25_10 = value;
					this.SendPropertyChanged("Day25_10");
					this.OnDay25_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day25_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day25_21
		{
			get
			{
				return this._Day25_21;
			}
			set
			{
				if ((this._Day25_21 != value))
				{
					this.OnDay25_21Changing(value);
					this.SendPropertyChanging();
					this._Day25_21 = value;
					this.SendPropertyChanged("Day25_21");
					this.OnDay25_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day25_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day25_20
		{
			get
			{
				return this._Day25_20;
			}
			set
			{
				if ((this._Day25_20 != value))
				{
					this.OnDay25_20Changing(value);
					this.SendPropertyChanging();
					this._Day25_20 = value;
					this.SendPropertyChanged("Day25_20");
					this.OnDay25_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day25_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day25_31
		{
			get
			{
				return this._Day25_31;
			}
			set
			{
				if ((this._Day25_31 != value))
				{
					this.OnDay25_31Changing(value);
					this.SendPropertyChanging();
					this._Day25_31 = value;
					this.SendPropertyChanged("Day25_31");
					this.OnDay25_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day25_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day25_30
		{
			get
			{
				return this._Day25_30;
			}
			set
			{
				if ((this._Day25_30 != value))
				{
					this.OnDay25_30Changing(value);
					this.SendPropertyChanging();
					this._Day25_30 = value;
					this.SendPropertyChanged("Day25_30");
					this.OnDay25_30Changed();
				}
			}
		}
		
		/// <summary>
		/// With ObjectTrackingEnabled set to false on the DataContext, rows still load and these
		/// setters still raise events. SubmitChanges throws, however, so changes made on such
		/// instances are never written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day26_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day26_11
		{
			get
			{
				return this._Day26_11;
			}
			set
			{
				if ((this._Day26_11 != value))
				{
					this.OnDay26_11Changing(value);
					this.SendPropertyChanging();
					this._Day26_11 = value;
					this.SendPropertyChanged("Day26_11");
					this.OnDay26_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day26_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day26_10
		{
			get
			{
				return this._Day26_10;
			}
			set
			{
				if ((this._Day26_10 != value))
				{
					this.OnDay26_10Changing(value);
					this.SendPropertyChanging();
					this._Day26_10 = value;
					this.SendPropertyChanged("Day26_10");
					this.OnDay26_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day26_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day26_21
		{
			get
			{
				return this._Day26_21;
			}
			set
			{
				if ((this._Day26_21 != value))
				{
					this.OnDay26_21Changing(value);
					this.SendPropertyChanging();
					this._Day26_21 = value;
					this.SendPropertyChanged("Day26_21");
					this.OnDay26_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day26_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day26_20
		{
			get
			{
				return this._Day26_20;
			}
			set
			{
				if ((this._Day26_20 != value))
				{
					this.OnDay26_20Changing(value);
					this.SendPropertyChanging();
					this._Day26_20 = value;
					this.SendPropertyChanged("Day26_20");
					this.OnDay26_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day26_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day26_31
		{
			get
			{
				return this._Day26_31;
			}
			set
			{
				if ((this._Day26_31 != value))
				{
					this.OnDay26_31Changing(value);
					this.SendPropertyChanging();
					this._Day26_31 = value;
					this.SendPropertyChanged("Day26_31");
					this.OnDay26_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day26_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day26_30
		{
			get
			{
				return this._Day26_30;
			}
			set
			{
				if ((this._Day26_30 != value))
				{
					this.OnDay26_30Changing(value);
					this.SendPropertyChanging();
					this._Day26_30 = value;
					this.SendPropertyChanged("Day26_30");
					this.OnDay26_30Changed();
				}
			}
		}
		
		/// <summary>
		/// Outside queries, the lifted &lt;, &gt; and == operators on DateTime? return false when
		/// exactly one side is null; null == null is true. A rule built from these operators in a
		/// Changing hook treats a missing value as neither earlier nor later than 08:00.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day27_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day27_11
		{
			get
			{
				return this._Day27_11;
			}
			set
			{
				if ((this._Day27_11 != value))
				{
					this.OnDay27_11Changing(value);
					this.SendPropertyChanging();
					this._Day27_11 = value;
					this.SendPropertyChanged("Day27_11");
					this.OnDay27_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day27_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day27_10
		{
			get
			{
				return this._Day27_10;
			}
			set
			{
				if ((this._Day27_10 != value))
				{
					this.OnDay27_10Changing(value);
					this.SendPropertyChanging();
					this._Day27_10 = value;
					this.SendPropertyChanged("Day27_10");
					this.OnDay27_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day27_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day27_21
		{
			get
			{
				return this._Day27_21;
			}
			set
			{
				if ((this._Day27_21 != value))
				{
					this.OnDay27_21Changing(value);
					this.SendPropertyChanging();
					this._Day27_21 = value;
					this.SendPropertyChanged("Day27_21");
					this.OnDay27_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day27_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day27_20
		{
			get
			{
				return this._Day27_20;
			}
			set
			{
				if ((this._Day27_20 != value))
				{
					this.OnDay27_20Changing(value);
					this.SendPropertyChanging();
					this._Day27_20 = value;
					this.SendPropertyChanged("Day27_20");
					this.OnDay27_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day27_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day27_31
		{
			get
			{
				return this._Day27_31;
			}
			set
			{
				if ((this._Day27_31 != value))
				{
					this.OnDay27_31Changing(value);
					this.SendPropertyChanging();
					this._Day27_31 = value;
					this.SendPropertyChanged("Day27_31");
					this.OnDay27_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day27_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day27_30
		{
			get
			{
				return this._Day27_30;
			}
			set
			{
				if ((this._Day27_30 != value))
				{
					this.OnDay27_30Changing(value);
					this.SendPropertyChanging();
					this._Day27_30 = value;
					this.SendPropertyChanged("Day27_30");
					this.OnDay27_30Changed();
				}
			}
		}
		
		/// <summary>
		/// For a tracked entity, Table&lt;system_Attendance&gt;.GetModifiedMembers lists each
		/// member whose value differs from the original, with OriginalValue and CurrentValue. This
		/// shows exactly which day columns the next UPDATE will set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day28_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day28_11
		{
			get
			{
				return this._Day28_11;
			}
			set
			{
				if ((this._Day28_11 != value))
				{
					this.OnDay28_11Changing(value);
					this.SendPropertyChanging();
					this._Day28_11 = value;
					this.SendPropertyChanged("Day28_11");
					this.OnDay28_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day28_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day28_10
		{
			get
			{
				return this._Day28_10;
			}
			set
			{
				if ((this._Day28_10 != value))
				{
					this.OnDay28_10Changing(value);
					this.SendPropertyChanging();
					this._Day28_10 = value;
					this.SendPropertyChanged("Day28_10");
					this.OnDay28_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day28_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day28_21
		{
			get
			{
				return this._Day28_21;
			}
			set
			{
				if ((this._Day28_21 != value))
				{
					this.OnDay28_21Changing(value);
					this.SendPropertyChanging();
					this._Day28_21 = value;
					this.SendPropertyChanged("Day28_21");
					this.OnDay28_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day28_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day28_20
		{
			get
			{
				return this._Day28_20;
			}
			set
			{
				if ((this._Day28_20 != value))
				{
					this.OnDay28_20Changing(value);
					this.SendPropertyChanging();
					this._Day28_20 = value;
					this.SendPropertyChanged("Day28_20");
					this.OnDay28_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day28_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day28_31
		{
			get
			{
				return this._Day28_31;
			}
			set
			{
				if ((this._Day28_31 != value))
				{
					this.OnDay28_31Changing(value);
					this.SendPropertyChanging();
					this._Day28_31 = value;
					this.SendPropertyChanged("Day28_31");
					this.OnDay28_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day28_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day28_30
		{
			get
			{
				return this._Day28_30;
			}
			set
			{
				if ((this._Day28_30 != value))
				{
					this.OnDay28_30Changing(value);
					this.SendPropertyChanging();
					this._Day28_30 = value;
					this.SendPropertyChanged("Day28_30");
					this.OnDay28_30Changed();
				}
			}
		}
		
		/// <summary>
		/// Every notification names this entity as its sender. One handler subscribed to many rows
		/// can cast the sender and read HumanId or YearMonth to tell which row changed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day29_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day29_11
		{
			get
			{
				return this._Day29_11;
			}
			set
			{
				if ((this._Day29_11 != value))
				{
					this.OnDay29_11Changing(value);
					this.SendPropertyChanging();
					this._Day29_11 = value;
					this.SendPropertyChanged("Day29_11");
					this.OnDay29_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day29_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day29_10
		{
			get
			{
				return this._Day29_10;
			}
			set
			{
				if ((this._Day29_10 != value))
				{
					this.OnDay29_10Changing(value);
					this.SendPropertyChanging();
					this._Day29_10 = value;
					this.SendPropertyChanged("Day29_10");
					this.OnDay29_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day29_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day29_21
		{
			get
			{
				return this._Day29_21;
			}
			set
			{
				if ((this._Day29_21 != value))
				{
					this.OnDay29_21Changing(value);
					this.SendPropertyChanging();
					this._Day29_21 = value;
					this.SendPropertyChanged("Day29_21");
					this.OnDay29_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day29_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day29_20
		{
			get
			{
				return this._Day29_20;
			}
			set
			{
				if ((this._Day29_20 != value))
				{
					this.OnDay29_20Changing(value);
					this.SendPropertyChanging();
					this._Day29_20 = value;
					this.SendPropertyChanged("Day29_20");
					this.OnDay29_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day29_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day29_31
		{
			get
			{
				return this._Day29_31;
			}
			set
			{
				if ((this._Day29_31 != value))
				{
					this.OnDay29_31Changing(value);
					this.SendPropertyChanging();
					this._Day29_31 = value;
					this.SendPropertyChanged("Day29_31");
					this.OnDay29_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day29_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day29_30
		{
			get
			{
				return this._Day29_30;
			}
			set
			{
				if ((this._Day29_30 != value))
				{
					this.OnDay29_30Changing(value);
					this.SendPropertyChanging();
					this._Day29_30 = value;
					this.SendPropertyChanged("Day29_30");
					this.OnDay29_30Changed();
				}
			}
		}
		
		/// <summary>
		/// DataContext.CreateDatabase uses this DbType text when it builds the table. A database
		/// created that way gets 186 nullable datetime columns plus the three other columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day30_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day30_11
		{
			get
			{
				return this._Day30_11;
			}
			set
			{
				if ((this._Day30_11 != value))
				{
					this.OnDay30_11Changing(value);
					this.SendPropertyChanging();
					this._Day30_11 = value;
					this.SendPropertyChanged("Day30_11");
					this.OnDay30_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day30_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day30_10
		{
			get
			{
				return this._Day30_10;
			}
			set
			{
				if ((this._Day30_10 != value))
				{
					this.OnDay30_10Changing(value);
					this.SendPropertyChanging();
					this._Day30_10 = value;
					this.SendPropertyChanged("Day30_10");
					this.OnDay30_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day30_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day30_21
		{
			get
			{
				return this._Day30_21;
			}
			set
			{
				if ((this._Day30_21 != value))
				{
					this.OnDay30_21Changing(value);
					this.SendPropertyChanging();
					this._Day30_21 = value;
					this.SendPropertyChanged("Day30_21");
					this.OnDay30_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day30_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day30_20
		{
			get
			{
				return this._Day30_20;
			}
			set
			{
				if ((this._Day30_20 != value))
				{
					this.OnDay30_20Changing(value);
					this.SendPropertyChanging();
					this._Day30_20 = value;
					this.SendPropertyChanged("Day30_20");
					this.OnDay30_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day30_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day30_31
		{
			get
			{
				return this._Day30_31;
			}
			set
			{
				if ((this._Day30_31 != value))
				{
					this.OnDay30_31Changing(value);
					this.SendPropertyChanging();
					this._Day30_31 = value;
					this.SendPropertyChanged("Day30_31");
					this.OnDay30_31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day30_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day30_30
		{
			get
			{
				return this._Day30_30;
			}
			set
			{
				if ((this._Day30_30 != value))
				{
					this.OnDay30_30Changing(value);
					this.SendPropertyChanging();
					this._Day30_30 = value;
					this.SendPropertyChanged("Day30_30");
					this.OnDay30_30Changed();
				}
			}
		}
		
		/// <summary>
		/// DataContext.GetChangeSet lists this entity among Updates only while some member differs
		/// from its original value. Setting Day31_11 to a new value and then back again leaves the
		/// entity out.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day31_11", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day31_11
		{
			get
			{
				return this._Day31_11;
			}
			set
			{
				if ((this._Day31_11 != value))
				{
					this.OnDay31_11Changing(value);
					this.SendPropertyChanging();
					this._Day31_11 = value;
					this.SendPropertyChanged("Day31_11");
					this.OnDay31_11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day31_10", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day31_10
		{
			get
			{
				return this._Day31_10;
			}
			set
			{
				if ((this._Day31_10 != value))
				{
					this.OnDay31_10Changing(value);
					this.SendPropertyChanging();
					this._Day31_10 = value;
					this.SendPropertyChanged("Day31_10");
					this.OnDay31_10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day31_21", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day31_21
		{
			get
			{
				return this._Day31_21;
			}
			set
			{
				if ((this._Day31_21 != value))
				{
					this.OnDay31_21Changing(value);
					this.SendPropertyChanging();
					this._Day31_21 = value;
					this.SendPropertyChanged("Day31_21");
					this.OnDay31_21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day31_20", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day31_20
		{
			get
			{
				return this._Day31_20;
			}
			set
			{
				if ((this._Day31_20 != value))
				{
					this.OnDay31_20Changing(value);
					this.SendPropertyChanging();
					this._Day31_20 = value;
					this.SendPropertyChanged("Day31_20");
					this.OnDay31_20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day31_31", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day31_31
		{
			get
			{
				return this._Day31_31;
			}
			set
			{
				if ((this._Day31_31 != value))
				{
					this.OnDay31_31Changing(value);
					this.SendPropertyChanging();
					this._Day31_31 = value;
					this.SendPropertyChanged("Day31_31");
					this.OnDay31_31Changed();
				}
			}
		}
		
		/// <summary>
		/// Last mapped property. The two events below are shared by all 189 setters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day31_30", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day31_30
		{
			get
			{
				return this._Day31_30;
			}
			set
			{
				if ((this._Day31_30 != value))
				{
					this.OnDay31_30Changing(value);
					this.SendPropertyChanging();
					this._Day31_30 = value;
					this.SendPropertyChanged("Day31_30");
					this.OnDay31_30Changed();
				}
			}
		}
		
		/// <summary>
		/// Field-like event. A DataContext that tracks this entity subscribes here, alongside any
		/// binding or other listener. The entity holds its handlers, so their targets stay
		/// reachable for as long as the entity is.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each stored change with the property's name, so a listener that re-reads
		/// the named property sees the new value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual, so a derived class can add behaviour. Every setter calls it
		/// before storing, always with the same shared args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers, for example on an entity created by code and never attached,
			// the call does nothing.
			if ((this.PropertyChanging != null))
			{
				// The entity itself is the sender, so one handler can watch many rows and tell
				// them apart by casting it to system_Attendance.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Takes the literal name from each setter. A wrong string still raises the event but
		/// points listeners at the wrong member.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Creates a new args object for each notification, unlike the shared changing
				// args, because it has to carry the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
