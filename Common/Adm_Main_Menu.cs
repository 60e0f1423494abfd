/*
 * Maps one row of the dbo.Adm_Main_Menu table for LINQ to SQL, holding a menu entry's name, sort
 * position, target, URL, script, type and add time. Every property setter compares the new value
 * with the stored one and, only on a real change, raises PropertyChanging before writing the field
 * and PropertyChanged after it, through the two protected helpers. A LINQ to SQL context uses the
 * first event to capture the old value before it is overwritten. The id column is generated by the
 * database and read back after an insert.
 */
namespace Common
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Adm_Main_Menu")]
	public class Adm_Main_Menu : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// raising it allocates nothing; listeners learn only that something is about to change,
		/// not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _MainMenuName;

		private System.Nullable<int> _MainMenuSort;

		private string _MainMenuTarget;

		private string _MainMenuUrl;

		private string _MainMenuJs;

		private string _ManageType;
		
		private System.Nullable<System.DateTime> _AddDateTime;

		public Adm_Main_Menu()
		{
		}

		/// <summary>
		/// IsDbGenerated means the id is not sent on insert, and AutoSync.OnInsert copies the
		/// identity value the database assigns back into _id afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				// Setting the same value again returns here and raises no events, so an unchanged
				// assignment is not seen as an edit.
				if ((this._id != value))
				{
					// The changing event must come before the field write so a tracker can still
					// read the old value.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainMenuName", DbType="NVarChar(50)")]
		public string MainMenuName
		{
			get
			{
				return this._MainMenuName;
			}
			set
			{
				if ((this._MainMenuName != value))
				{
					this.SendPropertyChanging();
					this._MainMenuName = value;
					this.SendPropertyChanged("MainMenuName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainMenuSort", DbType="Int")]
		public System.Nullable<int> MainMenuSort
		{
			get
			{
				return this._MainMenuSort;
			}
			set
			{
				// Lifted nullable comparison: null versus 5 counts as a change, while null versus
				// null does not.
				if ((this._MainMenuSort != value))
				{
					this.SendPropertyChanging();
					this._MainMenuSort = value;
					this.SendPropertyChanged("MainMenuSort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainMenuTarget", DbType="VarChar(50)")]
		public string MainMenuTarget
		{
			get
			{
				return this._MainMenuTarget;
			}
			set
			{
				if ((this._MainMenuTarget != value))
				{
					this.SendPropertyChanging();
					this._MainMenuTarget = value;
					this.SendPropertyChanged("MainMenuTarget");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainMenuUrl", DbType="VarChar(50)")]
		public string MainMenuUrl
		{
			get
			{
				return this._MainMenuUrl;
			}
			set
			{
				if ((this._MainMenuUrl != value))
				{
					this.SendPropertyChanging();
					this._MainMenuUrl = value;
					this.SendPropertyChanged("MainMenuUrl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainMenuJs", DbType="VarChar(500)")]
		public string MainMenuJs
		{
			get
			{
				return this._MainMenuJs;
			}
			set
			{
				if ((this._MainMenuJs != value))
				{
					this.SendPropertyChanging();
					this._MainMenuJs = value;
					this.SendPropertyChanged("MainMenuJs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManageType", DbType="VarChar(50)")]
		public string ManageType
		{
			get
			{
				return this._ManageType;
			}
			set
			{
				if ((this._ManageType != value))
				{
					this.SendPropertyChanging();
					this._ManageType = value;
					this.SendPropertyChanged("ManageType");
				}
			}
		}
		
		/// <summary>
		/// SQL Server SmallDateTime keeps only minute precision, so seconds set here are rounded
		/// when stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddDateTime", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> AddDateTime
		{
			get
			{
				return this._AddDateTime;
			}
			set
			{
				if ((this._AddDateTime != value))
				{
					this.SendPropertyChanging();
					this._AddDateTime = value;
					this.SendPropertyChanged("AddDateTime");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached, which is the case until the entity is tracked
		/// or a listener subscribes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new event args on each call carrying the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
