/*
 * Maps rows of dbo.system_Upgrade, keyed by the Version string, to objects that LINQ to SQL can
 * track. When a setter gets a value different from the stored one, it raises PropertyChanging
 * before storing it and PropertyChanged with the property's name afterwards. A listener therefore
 * sees the old value on the first event and the new one on the second.
 */
namespace Web
{
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Data.Linq;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.system_Upgrade")]
	public class system_Upgrade : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event.
		/// Handlers are not told which property is about to change, and no allocation is made for
		/// each set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Version;
		
		private System.Nullable<System.DateTime> _ReleaseDate;
		
		private string _Subject;
		
		private string _Description;
		
		private string _UpdateDataBase;
		
		private string _UpdateProgram;
		
		private System.Nullable<bool> _Censor;
		
		public system_Upgrade()
		{
		}
		
		/// <summary>
		/// Primary key, NOT NULL and limited to 50 characters. LINQ to SQL uses it to identify the
		/// row, so two instances with the same Version stand for the same row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Version", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Version
		{
			get
			{
				return this._Version;
			}
			set
			{
				if ((this._Version != value))
				{
					// Must come before the assignment, because a tracking DataContext takes its
					// copy of the original values when this event fires. Firing it afterwards
					// would record the new value as the original.
					this.SendPropertyChanging();
					this._Version = value;
					this.SendPropertyChanged("Version");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReleaseDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ReleaseDate
		{
			get
			{
				return this._ReleaseDate;
			}
			set
			{
				if ((this._ReleaseDate != value))
				{
					this.SendPropertyChanging();
					this._ReleaseDate = value;
					this.SendPropertyChanged("ReleaseDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject", DbType="NVarChar(50)")]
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
					this.SendPropertyChanging();
					this._Subject = value;
					this.SendPropertyChanged("Subject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDataBase", DbType="NVarChar(MAX)")]
		public string UpdateDataBase
		{
			get
			{
				return this._UpdateDataBase;
			}
			set
			{
				if ((this._UpdateDataBase != value))
				{
					this.SendPropertyChanging();
					this._UpdateDataBase = value;
					this.SendPropertyChanged("UpdateDataBase");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateProgram", DbType="NVarChar(MAX)")]
		public string UpdateProgram
		{
			get
			{
				return this._UpdateProgram;
			}
			set
			{
				if ((this._UpdateProgram != value))
				{
					this.SendPropertyChanging();
					this._UpdateProgram = value;
					this.SendPropertyChanged("UpdateProgram");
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
					this.SendPropertyChanging();
					this._Censor = value;
					this.SendPropertyChanged("Censor");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises nothing when no handler is attached; a subclass may override it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new PropertyChangedEventArgs carrying the name passed by the setter, such as
		/// "Censor".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
