/*
 * Maps each row of the dbo.ext_Log table to one object for LINQ to SQL. Each column has a private
 * field, and the ColumnAttribute ties a public property to that field through Storage. Every
 * setter compares the new value with the stored one. Only when they differ does it raise
 * PropertyChanging, write the field, then raise PropertyChanged with the property name. A
 * DataContext tracking the object listens to these events to learn which rows need an UPDATE at
 * SubmitChanges.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Common
{
	/// <summary>
	/// LINQ to SQL reads this attribute to choose the table, so queries and SubmitChanges target
	/// dbo.ext_Log whatever the class is called.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ext_Log")]
	public class ext_Log : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// a set allocates nothing for it. The tracker only needs to know the object is about to
		/// change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private System.Nullable<int> _LogType;
		
		private System.Nullable<int> _LogInfoType;
		
		private string _LogInfo;
		
		private System.Nullable<int> _LogSeq;
		
		private System.Nullable<System.DateTime> _LogTime;
		
		private string _target_pj_no;
		
		private string _target_tender_no;

		private string _target_tender_name;

		private System.Nullable<int> _target_steps;

		private string _target_tenderGuid;
		
		public ext_Log()
		{
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert leaves the value to the IDENTITY column on insert
		/// and reads it back after SubmitChanges. Because Storage names the field, LINQ to SQL
		/// writes _id directly and this setter's events do not fire for that read-back.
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
				// The guard keeps unchanged assignments silent: setting id to 7 when _id is
				// already 7 raises nothing and leaves the row unmodified.
				if ((this._id != value))
				{
					// Raising before the write lets a tracker copy the original values first.
					// Moving it after the assignment would hand the tracker the new value as the
					// original.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogType", DbType="Int")]
		public System.Nullable<int> LogType
		{
			get
			{
				return this._LogType;
			}
			set
			{
				// This is a lifted comparison on int?: null against null counts as equal and
				// raises nothing, while null to 3 or 3 to null counts as a change.
				if ((this._LogType != value))
				{
					this.SendPropertyChanging();
					this._LogType = value;
					this.SendPropertyChanged("LogType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogInfoType", DbType="Int")]
		public System.Nullable<int> LogInfoType
		{
			get
			{
				return this._LogInfoType;
			}
			set
			{
				if ((this._LogInfoType != value))
				{
					this.SendPropertyChanging();
					this._LogInfoType = value;
					this.SendPropertyChanged("LogInfoType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogInfo", DbType="VarChar(2000)")]
		public string LogInfo
		{
			get
			{
				return this._LogInfo;
			}
			set
			{
				if ((this._LogInfo != value))
				{
					this.SendPropertyChanging();
					this._LogInfo = value;
					this.SendPropertyChanged("LogInfo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogSeq", DbType="Int")]
		public System.Nullable<int> LogSeq
		{
			get
			{
				return this._LogSeq;
			}
			set
			{
				if ((this._LogSeq != value))
				{
					this.SendPropertyChanging();
					this._LogSeq = value;
					this.SendPropertyChanged("LogSeq");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> LogTime
		{
			get
			{
				return this._LogTime;
			}
			set
			{
				if ((this._LogTime != value))
				{
					this.SendPropertyChanging();
					this._LogTime = value;
					this.SendPropertyChanged("LogTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_target_pj_no", DbType="VarChar(50)")]
		public string target_pj_no
		{
			get
			{
				return this._target_pj_no;
			}
			set
			{
				if ((this._target_pj_no != value))
				{
					this.SendPropertyChanging();
					this._target_pj_no = value;
					this.SendPropertyChanged("target_pj_no");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_target_tender_no", DbType="VarChar(50)")]
		public string target_tender_no
		{
			get
			{
				return this._target_tender_no;
			}
			set
			{
				if ((this._target_tender_no != value))
				{
					this.SendPropertyChanging();
					this._target_tender_no = value;
					this.SendPropertyChanged("target_tender_no");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_target_tender_name", DbType="VarChar(200)")]
		public string target_tender_name
		{
			get
			{
				return this._target_tender_name;
			}
			set
			{
				if ((this._target_tender_name != value))
				{
					this.SendPropertyChanging();
					this._target_tender_name = value;
					this.SendPropertyChanged("target_tender_name");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_target_steps", DbType="Int")]
		public System.Nullable<int> target_steps
		{
			get
			{
				return this._target_steps;
			}
			set
			{
				if ((this._target_steps != value))
				{
					this.SendPropertyChanging();
					this._target_steps = value;
					this.SendPropertyChanged("target_steps");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_target_tenderGuid", DbType="VarChar(50)")]
		public string target_tenderGuid
		{
			get
			{
				return this._target_tenderGuid;
			}
			set
			{
				if ((this._target_tenderGuid != value))
				{
					this.SendPropertyChanging();
					this._target_tenderGuid = value;
					this.SendPropertyChanged("target_tenderGuid");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanging with the shared empty args. With no subscriber, as for an object
		/// no DataContext tracks, it does nothing. Being virtual, a subclass can override what
		/// every setter reports.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args on each call so listeners receive the name of the property that
		/// changed. Does nothing when nobody is subscribed.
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
