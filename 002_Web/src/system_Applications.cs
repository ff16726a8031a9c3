/*
 * Maps the dbo.system_Applications table for LINQ to SQL, with Code as the string primary key.
 * Each column has a private backing field named in its Storage attribute and a property whose
 * setter compares, raises PropertyChanging, assigns, and then raises PropertyChanged with the
 * property name. Bit columns without NOT NULL map to nullable bools, and the icon bytes map to
 * System.Data.Linq.Binary. Default.aspx reads the Args column of the SysApplication row through
 * Lib.GetField, not through this class.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace Web
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.system_Applications")]
	public class system_Applications : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Code;
		
		private string _ParentCode;
		
		private string _Name;
		
		private string _Url;
		
		private string _Target;
		
		private string _Script;
		
		/// <summary>
		/// The nullable bool matches the Bit column without NOT NULL, so a missing value stays
		/// distinct from false.
		/// </summary>
		private System.Nullable<bool> _Phone;
		
		private string _PhoneUrl;
		
		/// <summary>
		/// Binary holds the VarBinary(MAX) icon bytes, and IconType holds the matching type string.
		/// </summary>
		private System.Data.Linq.Binary _Icon;
		
		private string _IconType;
		
		private string _Kind;
		
		private string _Team;
		
		private string _Roles;
		
		private string _Number;
		
		private string _Args;
		
		private System.Nullable<bool> _Expand;
		
		private System.Nullable<bool> _Enable;
		
		public system_Applications()
		{
		}
		
		/// <summary>
		/// Code is the primary key, so changing it on a tracked entity changes which row that
		/// entity identifies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				// The inequality check skips notifications when the same string is assigned again.
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentCode", DbType="NVarChar(50)")]
		public string ParentCode
		{
			get
			{
				return this._ParentCode;
			}
			set
			{
				if ((this._ParentCode != value))
				{
					this.SendPropertyChanging();
					this._ParentCode = value;
					this.SendPropertyChanged("ParentCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Url", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Url = value;
					this.SendPropertyChanged("Url");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Target", DbType="NVarChar(50)")]
		public string Target
		{
			get
			{
				return this._Target;
			}
			set
			{
				if ((this._Target != value))
				{
					this.SendPropertyChanging();
					this._Target = value;
					this.SendPropertyChanged("Target");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Script", DbType="NVarChar(MAX)")]
		public string Script
		{
			get
			{
				return this._Script;
			}
			set
			{
				if ((this._Script != value))
				{
					this.SendPropertyChanging();
					this._Script = value;
					this.SendPropertyChanged("Script");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="Bit")]
		public System.Nullable<bool> Phone
		{
			get
			{
				return this._Phone;
			}
			set
			{
				// The lifted != treats null and false as different, so changing null to false
				// still raises both events.
				if ((this._Phone != value))
				{
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged("Phone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhoneUrl", DbType="NVarChar(MAX)")]
		public string PhoneUrl
		{
			get
			{
				return this._PhoneUrl;
			}
			set
			{
				if ((this._PhoneUrl != value))
				{
					this.SendPropertyChanging();
					this._PhoneUrl = value;
					this.SendPropertyChanged("PhoneUrl");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps the large icon column out of LINQ to SQL's optimistic
		/// concurrency comparison on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Icon", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Icon
		{
			get
			{
				return this._Icon;
			}
			set
			{
				if ((this._Icon != value))
				{
					this.SendPropertyChanging();
					this._Icon = value;
					this.SendPropertyChanged("Icon");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IconType", DbType="NVarChar(250)")]
		public string IconType
		{
			get
			{
				return this._IconType;
			}
			set
			{
				if ((this._IconType != value))
				{
					this.SendPropertyChanging();
					this._IconType = value;
					this.SendPropertyChanged("IconType");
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
					this.SendPropertyChanging();
					this._Kind = value;
					this.SendPropertyChanged("Kind");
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
					this.SendPropertyChanging();
					this._Team = value;
					this.SendPropertyChanged("Team");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Roles", DbType="NVarChar(MAX)")]
		public string Roles
		{
			get
			{
				return this._Roles;
			}
			set
			{
				if ((this._Roles != value))
				{
					this.SendPropertyChanging();
					this._Roles = value;
					this.SendPropertyChanged("Roles");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="NVarChar(50)")]
		public string Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				if ((this._Number != value))
				{
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged("Number");
				}
			}
		}
		
		/// <summary>
		/// Args is the column that Default.aspx reads as its redirect target for the SysApplication
		/// row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Args", DbType="NVarChar(MAX)")]
		public string Args
		{
			get
			{
				return this._Args;
			}
			set
			{
				if ((this._Args != value))
				{
					this.SendPropertyChanging();
					this._Args = value;
					this.SendPropertyChanged("Args");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Expand", DbType="Bit")]
		public System.Nullable<bool> Expand
		{
			get
			{
				return this._Expand;
			}
			set
			{
				if ((this._Expand != value))
				{
					this.SendPropertyChanging();
					this._Expand = value;
					this.SendPropertyChanged("Expand");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enable", DbType="Bit")]
		public System.Nullable<bool> Enable
		{
			get
			{
				return this._Enable;
			}
			set
			{
				if ((this._Enable != value))
				{
					this.SendPropertyChanging();
					this._Enable = value;
					this.SendPropertyChanged("Enable");
				}
			}
		}

		/// <summary>
		/// Raised before a value changes, so a tracking DataContext can capture the original state.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
	    public event PropertyChangedEventHandler PropertyChanged;

	    /// <summary>
	    /// With no subscribers the call does nothing, so entities that are not tracked work without
	    /// events.
	    /// </summary>
	    protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new arguments carrying the changed property's name on each call, after the field
		/// is assigned.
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
