/*
 * Maps rows of the dbo.ExcelRowsNum table for LINQ to SQL: an identity key, a tender_no text, a
 * colnames text and the nullable integers rowsNum, init_row, end_row and max_cols. Every setter
 * follows one order: return if the value is unchanged, call its Changing hook, raise
 * PropertyChanging, write the field, raise PropertyChanged with the property name, then call its
 * Changed hook. A DataContext that tracks the object needs PropertyChanging before the write, so
 * it can keep the original values for the later UPDATE.
 */
namespace Common
{
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExcelRowsNum")]
	public partial class ExcelRowsNum : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging raise, so a change allocates nothing.
		/// Because its name is empty, listeners learn only that some property of this object is
		/// about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _tender_no;
		
		private System.Nullable<int> _rowsNum;
		
		private System.Nullable<int> _init_row;
		
		private System.Nullable<int> _end_row;
		
		private string _colnames;
		
		private System.Nullable<int> _max_cols;
		
    #region 可扩展性方法定义
    /// <summary>
    /// None of these partial methods has a body here. Any that no other part of the class
    /// implements are dropped together with their calls, so the setters pay nothing for them. LINQ
    /// to SQL calls OnLoaded after filling an object from a query and OnValidate during
    /// SubmitChanges.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void Ontender_noChanging(string value);
    partial void Ontender_noChanged();
    partial void OnrowsNumChanging(System.Nullable<int> value);
    partial void OnrowsNumChanged();
    partial void Oninit_rowChanging(System.Nullable<int> value);
    partial void Oninit_rowChanged();
    partial void Onend_rowChanging(System.Nullable<int> value);
    partial void Onend_rowChanged();
    partial void OncolnamesChanging(string value);
    partial void OncolnamesChanged();
    partial void Onmax_colsChanging(System.Nullable<int> value);
    partial void Onmax_colsChanged();
    #endregion

		/// <summary>
		/// Besides the OnCreated hook, nothing is set up, so _id starts at 0 and every other field
		/// starts at null.
		/// </summary>
		public ExcelRowsNum()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns the key. AutoSync.OnInsert has LINQ to SQL read the new identity
		/// back into _id after the insert, so a new object shows 0 until SubmitChanges succeeds.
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
				// Assigning the value already held raises no events and leaves the row unmodified.
				if ((this._id != value))
				{
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tender_no", DbType="VarChar(50)")]
		public string tender_no
		{
			get
			{
				return this._tender_no;
			}
			set
			{
				if ((this._tender_no != value))
				{
					this.Ontender_noChanging(value);
					this.SendPropertyChanging();
					this._tender_no = value;
					this.SendPropertyChanged("tender_no");
					this.Ontender_noChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rowsNum", DbType="Int")]
		public System.Nullable<int> rowsNum
		{
			get
			{
				return this._rowsNum;
			}
			set
			{
				// Nullable comparison treats null and 0 as different values. Changing null to 0
				// therefore raises both events and marks the column modified, while assigning null
				// over null does nothing.
				if ((this._rowsNum != value))
				{
					this.OnrowsNumChanging(value);
					this.SendPropertyChanging();
					this._rowsNum = value;
					this.SendPropertyChanged("rowsNum");
					this.OnrowsNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_init_row", DbType="Int")]
		public System.Nullable<int> init_row
		{
			get
			{
				return this._init_row;
			}
			set
			{
				if ((this._init_row != value))
				{
					this.Oninit_rowChanging(value);
					this.SendPropertyChanging();
					this._init_row = value;
					this.SendPropertyChanged("init_row");
					this.Oninit_rowChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_end_row", DbType="Int")]
		public System.Nullable<int> end_row
		{
			get
			{
				return this._end_row;
			}
			set
			{
				if ((this._end_row != value))
				{
					this.Onend_rowChanging(value);
					this.SendPropertyChanging();
					this._end_row = value;
					this.SendPropertyChanged("end_row");
					this.Onend_rowChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_colnames", DbType="VarChar(MAX)")]
		public string colnames
		{
			get
			{
				return this._colnames;
			}
			set
			{
				// colnames is VarChar(MAX) while tender_no is VarChar(50). No setter checks
				// length, so the 50-character limit is applied only by the database when the row
				// is written.
				if ((this._colnames != value))
				{
					this.OncolnamesChanging(value);
					this.SendPropertyChanging();
					this._colnames = value;
					this.SendPropertyChanged("colnames");
					this.OncolnamesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_max_cols", DbType="Int")]
		public System.Nullable<int> max_cols
		{
			get
			{
				return this._max_cols;
			}
			set
			{
				if ((this._max_cols != value))
				{
					this.Onmax_colsChanging(value);
					this.SendPropertyChanging();
					this._max_cols = value;
					this.SendPropertyChanged("max_cols");
					this.Onmax_colsChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers, this does nothing. When a DataContext tracks the object, its change
		/// tracker is one of the subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call builds fresh args that carry the property name, so
		/// a listener can refresh just that member.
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
