/*
 * Maps rows of dbo.t_tender_enkey to objects for LINQ to SQL, tying each property to its private
 * field through Storage. Each setter raises PropertyChanging before and PropertyChanged after
 * writing the field, and only when the value actually differs. Through these events a tracking
 * DataContext records original values and marks the row for update.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Common
{
	/// <summary>
	/// The table name used in every generated query comes from this attribute.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_tender_enkey")]
	public class t_tender_enkey : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;

		private string _pj_no;
		
		private string _biaoduan;

		private string _tender_no;
		
		private string _usession;

		private string _enkey_md5_time;

		private string _filetype;

		private System.Nullable<System.DateTime> _createtime;

		public t_tender_enkey()
		{
		}
		
		/// <summary>
		/// Left at 0 until insert. The IDENTITY value is then written into _id through Storage,
		/// without raising this setter's events.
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
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pj_no", DbType="VarChar(50)")]
		public string pj_no
		{
			get
			{
				return this._pj_no;
			}
			set
			{
				if ((this._pj_no != value))
				{
					this.SendPropertyChanging();
					this._pj_no = value;
					this.SendPropertyChanged("pj_no");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_biaoduan", DbType="VarChar(50)")]
		public string biaoduan
		{
			get
			{
				return this._biaoduan;
			}
			set
			{
				if ((this._biaoduan != value))
				{
					this.SendPropertyChanging();
					this._biaoduan = value;
					this.SendPropertyChanged("biaoduan");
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
					this.SendPropertyChanging();
					this._tender_no = value;
					this.SendPropertyChanged("tender_no");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_usession", DbType="VarChar(50)")]
		public string usession
		{
			get
			{
				return this._usession;
			}
			set
			{
				if ((this._usession != value))
				{
					this.SendPropertyChanging();
					this._usession = value;
					this.SendPropertyChanged("usession");
				}
			}
		}

		/// <summary>
		/// A Text column, which SQL Server cannot compare in a WHERE clause. UpdateCheck.Never
		/// keeps it out of the concurrency check, so concurrent changes to it alone go undetected.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_enkey_md5_time", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string enkey_md5_time
		{
			get
			{
				return this._enkey_md5_time;
			}
			set
			{
				if ((this._enkey_md5_time != value))
				{
					this.SendPropertyChanging();
					this._enkey_md5_time = value;
					this.SendPropertyChanged("enkey_md5_time");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_filetype", DbType="VarChar(10)")]
		public string filetype
		{
			get
			{
				return this._filetype;
			}
			set
			{
				if ((this._filetype != value))
				{
					this.SendPropertyChanging();
					this._filetype = value;
					this.SendPropertyChanged("filetype");
				}
			}
		}

		/// <summary>
		/// SmallDateTime keeps minutes only and has a far narrower range than DateTime. A value
		/// such as 10:15:40 is stored rounded to the minute, so the value read back can differ from
		/// the one assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_createtime", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> createtime
		{
			get
			{
				return this._createtime;
			}
			set
			{
				// This is a lifted comparison: assigning null over null, or an equal time over an
				// equal time, raises nothing and leaves the row unmodified.
				if ((this._createtime != value))
				{
					this.SendPropertyChanging();
					this._createtime = value;
					this.SendPropertyChanged("createtime");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Does nothing without a subscriber. Otherwise it passes the shared empty-named args,
		/// which tells the tracker to snapshot the object before the field is overwritten.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args per call so listeners learn which property changed. It runs only
		/// after the field already holds the new value.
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
