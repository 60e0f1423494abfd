using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Common
{
	/// <summary>
	/// Maps one row of dbo.TenderFiles: one bid of a supplier for a project, section and step, with
	/// the state of its files as the DataService operations (tenderInit, NewgetTenderInfo,
	/// NewgetTenderEncInfo, NewgetTenderStatus) read and write it. AmountQueue, FilesQueue and
	/// FilesVerify refer to it by tenderFiles_Id.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TenderFiles")]
	public class TenderFiles : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance. PropertyChanging always carries an empty name, so a listener
		/// cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
				/// <summary>
				/// No column is mapped as a row version and none has UpdateCheck.Never. An update
				/// therefore compares every column with the value first loaded, and reports a
				/// change conflict if another writer changed any of them.
				/// </summary>
				private long _id;
		private string _pj_no;
		private string _tender_no;
		private string _biaoduan;
		private System.Nullable<int> _step;
		/// <summary>
		/// Nullable, so a column never set reads back as null, which the setters treat as unequal
		/// to 0.
		/// </summary>
		private System.Nullable<int> _isnew;
		private string _tender_type;
		private string _changbiao_format;
		/// <summary>
		/// Stored as text of up to 10 characters, not as a bit. Nothing here limits it to
		/// particular values.
		/// </summary>
		private string _is_need_dec;
		private string _tender_name;
		private string _username;
		private string _supper_id;
		/// <summary>
		/// The status codes are stored as text, so "2" and "02" are different values to the
		/// database.
		/// </summary>
		private string _bup;
		private string _tup;
		private string _moneyup;
		private string _m2up;
		/// <summary>
		/// File columns hold up to 200 characters. A longer string is not cut here, and the whole
		/// submit fails instead.
		/// </summary>
		private string _bfile;
		private string _tfile;
		private string _mfile;
		private string _m2file;
		/// <summary>
		/// Three states: true, false, and null for a row where it was never set.
		/// </summary>
		private System.Nullable<bool> _isCheck;
		private System.Nullable<int> _status;
		private string _receipt_no;
		/// <summary>
		/// SQL datetime only accepts years 1753 to 9999, so a default DateTime fails on submit.
		/// Leave the time null instead.
		/// </summary>
		private System.Nullable<System.DateTime> _tb_time;
		private System.Nullable<System.DateTime> _jm_time;

		/// <summary>
		/// The class is not partial and has no hooks, so nothing checks a value before it is
		/// stored. Every column starts null, and id starts at 0.
		/// </summary>
		public TenderFiles()
		{
		}

		/// <summary>
		/// Generated by the database and read back after insert. A changed key on a row the
		/// DataContext tracks is rejected at SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long id
		{
			get
			{
				return this._id;
			}
			set
			{
				// Only a real change raises events and marks the row modified. Strings compare by
				// value.
				if ((this._id != value))
				{
					// Raised before the field is written, because the tracker copies the original
					// values on this event for the update check.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}

		/// <summary>项目编号</summary>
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

		/// <summary>标书编号</summary>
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

		/// <summary>标段</summary>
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

		/// <summary>投标阶段</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_step", DbType="Int")]
		public System.Nullable<int> step
		{
			get
			{
				return this._step;
			}
			set
			{
				if ((this._step != value))
				{
					this.SendPropertyChanging();
					this._step = value;
					this.SendPropertyChanged("step");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isnew", DbType="Int")]
		public System.Nullable<int> isnew
		{
			get
			{
				return this._isnew;
			}
			set
			{
				if ((this._isnew != value))
				{
					this.SendPropertyChanging();
					this._isnew = value;
					this.SendPropertyChanged("isnew");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tender_type", DbType="VarChar(50)")]
		public string tender_type
		{
			get
			{
				return this._tender_type;
			}
			set
			{
				if ((this._tender_type != value))
				{
					this.SendPropertyChanging();
					this._tender_type = value;
					this.SendPropertyChanged("tender_type");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_changbiao_format", DbType="VarChar(200)")]
		public string changbiao_format
		{
			get
			{
				return this._changbiao_format;
			}
			set
			{
				if ((this._changbiao_format != value))
				{
					this.SendPropertyChanging();
					this._changbiao_format = value;
					this.SendPropertyChanged("changbiao_format");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_is_need_dec", DbType="VarChar(10)")]
		public string is_need_dec
		{
			get
			{
				return this._is_need_dec;
			}
			set
			{
				if ((this._is_need_dec != value))
				{
					this.SendPropertyChanging();
					this._is_need_dec = value;
					this.SendPropertyChanged("is_need_dec");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tender_name", DbType="VarChar(200)")]
		public string tender_name
		{
			get
			{
				return this._tender_name;
			}
			set
			{
				if ((this._tender_name != value))
				{
					this.SendPropertyChanging();
					this._tender_name = value;
					this.SendPropertyChanged("tender_name");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_username", DbType="VarChar(50)")]
		public string username
		{
			get
			{
				return this._username;
			}
			set
			{
				if ((this._username != value))
				{
					this.SendPropertyChanging();
					this._username = value;
					this.SendPropertyChanged("username");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_supper_id", DbType="VarChar(50)")]
		public string supper_id
		{
			get
			{
				return this._supper_id;
			}
			set
			{
				if ((this._supper_id != value))
				{
					this.SendPropertyChanging();
					this._supper_id = value;
					this.SendPropertyChanged("supper_id");
				}
			}
		}

		/// <summary>商务标状态：0 未传，1 验证中，-1 失败，2 验证通过，3 平台失败</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bup", DbType="VarChar(10)")]
		public string bup
		{
			get
			{
				return this._bup;
			}
			set
			{
				if ((this._bup != value))
				{
					this.SendPropertyChanging();
					this._bup = value;
					this.SendPropertyChanged("bup");
				}
			}
		}

		/// <summary>技术标状态，取值同 bup</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tup", DbType="VarChar(10)")]
		public string tup
		{
			get
			{
				return this._tup;
			}
			set
			{
				if ((this._tup != value))
				{
					this.SendPropertyChanging();
					this._tup = value;
					this.SendPropertyChanged("tup");
				}
			}
		}

		/// <summary>报价状态，取值同 bup</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_moneyup", DbType="VarChar(10)")]
		public string moneyup
		{
			get
			{
				return this._moneyup;
			}
			set
			{
				if ((this._moneyup != value))
				{
					this.SendPropertyChanging();
					this._moneyup = value;
					this.SendPropertyChanged("moneyup");
				}
			}
		}

		/// <summary>价格标状态，取值同 bup</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_m2up", DbType="VarChar(10)")]
		public string m2up
		{
			get
			{
				return this._m2up;
			}
			set
			{
				if ((this._m2up != value))
				{
					this.SendPropertyChanging();
					this._m2up = value;
					this.SendPropertyChanged("m2up");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bfile", DbType="VarChar(200)")]
		public string bfile
		{
			get
			{
				return this._bfile;
			}
			set
			{
				if ((this._bfile != value))
				{
					this.SendPropertyChanging();
					this._bfile = value;
					this.SendPropertyChanged("bfile");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tfile", DbType="VarChar(200)")]
		public string tfile
		{
			get
			{
				return this._tfile;
			}
			set
			{
				if ((this._tfile != value))
				{
					this.SendPropertyChanging();
					this._tfile = value;
					this.SendPropertyChanged("tfile");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mfile", DbType="VarChar(200)")]
		public string mfile
		{
			get
			{
				return this._mfile;
			}
			set
			{
				if ((this._mfile != value))
				{
					this.SendPropertyChanging();
					this._mfile = value;
					this.SendPropertyChanged("mfile");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_m2file", DbType="VarChar(200)")]
		public string m2file
		{
			get
			{
				return this._m2file;
			}
			set
			{
				if ((this._m2file != value))
				{
					this.SendPropertyChanging();
					this._m2file = value;
					this.SendPropertyChanged("m2file");
				}
			}
		}

		/// <summary>是否已提交</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isCheck", DbType="Bit")]
		public System.Nullable<bool> isCheck
		{
			get
			{
				return this._isCheck;
			}
			set
			{
				if ((this._isCheck != value))
				{
					this.SendPropertyChanging();
					this._isCheck = value;
					this.SendPropertyChanged("isCheck");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_status", DbType="Int")]
		public System.Nullable<int> status
		{
			get
			{
				return this._status;
			}
			set
			{
				if ((this._status != value))
				{
					this.SendPropertyChanging();
					this._status = value;
					this.SendPropertyChanged("status");
				}
			}
		}

		/// <summary>回执编号</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_receipt_no", DbType="VarChar(50)")]
		public string receipt_no
		{
			get
			{
				return this._receipt_no;
			}
			set
			{
				if ((this._receipt_no != value))
				{
					this.SendPropertyChanging();
					this._receipt_no = value;
					this.SendPropertyChanged("receipt_no");
				}
			}
		}

		/// <summary>投标时间</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tb_time", DbType="DateTime")]
		public System.Nullable<System.DateTime> tb_time
		{
			get
			{
				return this._tb_time;
			}
			set
			{
				if ((this._tb_time != value))
				{
					this.SendPropertyChanging();
					this._tb_time = value;
					this.SendPropertyChanged("tb_time");
				}
			}
		}

		/// <summary>解密时间</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_jm_time", DbType="DateTime")]
		public System.Nullable<System.DateTime> jm_time
		{
			get
			{
				return this._jm_time;
			}
			set
			{
				if ((this._jm_time != value))
				{
					this.SendPropertyChanging();
					this._jm_time = value;
					this.SendPropertyChanged("jm_time");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// There are no handlers while the object is not attached to a DataContext, and changes
			// then go unrecorded.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object per call carries the member name, unlike the shared empty args
				// of PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
