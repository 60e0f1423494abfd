/*
 * Maps rows of dbo.ext_SelfCheck to objects for LINQ to SQL. Each column is a private field tied
 * to a public property through Storage, and setters raise PropertyChanging, assign, then raise
 * PropertyChanged only when the value differs. Besides string, bool? and identity columns, it
 * carries four Text columns excluded from concurrency checks and three state/date pairs (up,
 * verify, dec). Nothing in the class links a state to its date, so each must be assigned on its
 * own.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Common
{
	/// <summary>
	/// LINQ to SQL takes the table name from this attribute, not from the class name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ext_SelfCheck")]
	public class ext_SelfCheck : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-named args object is reused for every PropertyChanging raise. This avoids
		/// an allocation per set, since the change tracker does not use the member name for this
		/// event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _guid;
		
		private string _pcname;
		
		private string _cip;
		
		private string _diskno;
		
		private string _cpuno;
		
		private System.Nullable<System.DateTime> _checkdate;
		
		private System.Nullable<bool> _checkover;
		
		private System.Nullable<int> _checkerrsteps;
		
		private string _target_pj_no;
		
		private string _target_tender_no;

		private string _target_tender_name;

		private string _upfilepath;

		private string _decfilepath;

		private string _filehash_soure;

		private string _filehash_soure_sign;

		private string _filehash_sign;

		private string _enckeys;

		private System.Nullable<int> _up_state;

		private System.Nullable<System.DateTime> _up_date;

		private System.Nullable<int> _verify_state;

		private System.Nullable<System.DateTime> _verify_date;

		private System.Nullable<int> _dec_state;

		private System.Nullable<System.DateTime> _dec_date;
		
		public ext_SelfCheck()
		{
		}
		
		/// <summary>
		/// Stays 0 on a new object until SubmitChanges inserts the row. Then AutoSync.OnInsert
		/// reads the IDENTITY value back straight into _id through Storage, bypassing this setter
		/// and its events.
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

		/// <summary>
		/// This is a VarChar(50) string, not a System.Guid, and nothing here generates it. A Guid
		/// must be converted to text first; its default 36-character form fits the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_guid", DbType="VarChar(50)")]
		public string guid
		{
			get
			{
				return this._guid;
			}
			set
			{
				if ((this._guid != value))
				{
					this.SendPropertyChanging();
					this._guid = value;
					this.SendPropertyChanged("guid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pcname", DbType="VarChar(100)")]
		public string pcname
		{
			get
			{
				return this._pcname;
			}
			set
			{
				if ((this._pcname != value))
				{
					this.SendPropertyChanging();
					this._pcname = value;
					this.SendPropertyChanged("pcname");
				}
			}
		}
		
		/// <summary>
		/// The setter accepts a string of any length. The VarChar(20) limit is only met when the
		/// database receives the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cip", DbType="VarChar(20)")]
		public string cip
		{
			get
			{
				return this._cip;
			}
			set
			{
				if ((this._cip != value))
				{
					this.SendPropertyChanging();
					this._cip = value;
					this.SendPropertyChanged("cip");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_diskno", DbType="VarChar(50)")]
		public string diskno
		{
			get
			{
				return this._diskno;
			}
			set
			{
				if ((this._diskno != value))
				{
					this.SendPropertyChanging();
					this._diskno = value;
					this.SendPropertyChanged("diskno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpuno", DbType="VarChar(50)")]
		public string cpuno
		{
			get
			{
				return this._cpuno;
			}
			set
			{
				if ((this._cpuno != value))
				{
					this.SendPropertyChanging();
					this._cpuno = value;
					this.SendPropertyChanged("cpuno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checkdate", DbType="DateTime")]
		public System.Nullable<System.DateTime> checkdate
		{
			get
			{
				return this._checkdate;
			}
			set
			{
				// Any DateTime passes this setter, but SQL Server's DateTime range begins long
				// after DateTime.MinValue, so that value cannot be stored in this column.
				if ((this._checkdate != value))
				{
					this.SendPropertyChanging();
					this._checkdate = value;
					this.SendPropertyChanged("checkdate");
				}
			}
		}
		
		/// <summary>
		/// A Bit column mapped to bool? has three states. On a new object the field is null, so
		/// assigning false is a change and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checkover", DbType="Bit")]
		public System.Nullable<bool> checkover
		{
			get
			{
				return this._checkover;
			}
			set
			{
				// This is a lifted comparison: null to null is equal and stays silent, while null
				// to false or true to false counts as a change.
				if ((this._checkover != value))
				{
					this.SendPropertyChanging();
					this._checkover = value;
					this.SendPropertyChanged("checkover");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checkerrsteps", DbType="Int")]
		public System.Nullable<int> checkerrsteps
		{
			get
			{
				return this._checkerrsteps;
			}
			set
			{
				if ((this._checkerrsteps != value))
				{
					this.SendPropertyChanging();
					this._checkerrsteps = value;
					this.SendPropertyChanged("checkerrsteps");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_upfilepath", DbType="VarChar(200)")]
		public string upfilepath
		{
			get
			{
				return this._upfilepath;
			}
			set
			{
				if ((this._upfilepath != value))
				{
					this.SendPropertyChanging();
					this._upfilepath = value;
					this.SendPropertyChanged("upfilepath");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_decfilepath", DbType="VarChar(200)")]
		public string decfilepath
		{
			get
			{
				return this._decfilepath;
			}
			set
			{
				if ((this._decfilepath != value))
				{
					this.SendPropertyChanging();
					this._decfilepath = value;
					this.SendPropertyChanged("decfilepath");
				}
			}
		}

		/// <summary>
		/// Text columns cannot be compared in a SQL WHERE clause, so UpdateCheck.Never leaves this
		/// column out of the optimistic concurrency check. If another writer changes only this
		/// column, the conflict is not detected and the later update overwrites it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_filehash_soure", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string filehash_soure
		{
			get
			{
				return this._filehash_soure;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string held in
				// another instance is not a change. For long Text values, each set pays for that
				// full comparison.
				if ((this._filehash_soure != value))
				{
					this.SendPropertyChanging();
					this._filehash_soure = value;
					this.SendPropertyChanged("filehash_soure");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_filehash_soure_sign", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string filehash_soure_sign
		{
			get
			{
				return this._filehash_soure_sign;
			}
			set
			{
				if ((this._filehash_soure_sign != value))
				{
					this.SendPropertyChanging();
					this._filehash_soure_sign = value;
					this.SendPropertyChanged("filehash_soure_sign");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_filehash_sign", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string filehash_sign
		{
			get
			{
				return this._filehash_sign;
			}
			set
			{
				if ((this._filehash_sign != value))
				{
					this.SendPropertyChanging();
					this._filehash_sign = value;
					this.SendPropertyChanged("filehash_sign");
				}
			}
		}

		/// <summary>
		/// Same Text mapping as the other hash columns: never part of the UPDATE concurrency check,
		/// and no length is enforced by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_enckeys", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string enckeys
		{
			get
			{
				return this._enckeys;
			}
			set
			{
				if ((this._enckeys != value))
				{
					this.SendPropertyChanging();
					this._enckeys = value;
					this.SendPropertyChanged("enckeys");
				}
			}
		}

		/// <summary>
		/// The setter accepts any int or null. It does not check the value against a set of allowed
		/// states and does not touch up_date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_up_state", DbType="Int")]
		public System.Nullable<int> up_state
		{
			get
			{
				return this._up_state;
			}
			set
			{
				if ((this._up_state != value))
				{
					this.SendPropertyChanging();
					this._up_state = value;
					this.SendPropertyChanged("up_state");
				}
			}
		}

		/// <summary>
		/// Set independently of up_state. A state change with no matching date assignment leaves
		/// this column at its previous value, or null on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_up_date", DbType="DateTime")]
		public System.Nullable<System.DateTime> up_date
		{
			get
			{
				return this._up_date;
			}
			set
			{
				if ((this._up_date != value))
				{
					this.SendPropertyChanging();
					this._up_date = value;
					this.SendPropertyChanged("up_date");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_verify_state", DbType="Int")]
		public System.Nullable<int> verify_state
		{
			get
			{
				return this._verify_state;
			}
			set
			{
				if ((this._verify_state != value))
				{
					this.SendPropertyChanging();
					this._verify_state = value;
					this.SendPropertyChanged("verify_state");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_verify_date", DbType="DateTime")]
		public System.Nullable<System.DateTime> verify_date
		{
			get
			{
				return this._verify_date;
			}
			set
			{
				if ((this._verify_date != value))
				{
					this.SendPropertyChanging();
					this._verify_date = value;
					this.SendPropertyChanged("verify_date");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dec_state", DbType="Int")]
		public System.Nullable<int> dec_state
		{
			get
			{
				return this._dec_state;
			}
			set
			{
				if ((this._dec_state != value))
				{
					this.SendPropertyChanging();
					this._dec_state = value;
					this.SendPropertyChanged("dec_state");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dec_date", DbType="DateTime")]
		public System.Nullable<System.DateTime> dec_date
		{
			get
			{
				return this._dec_date;
			}
			set
			{
				if ((this._dec_date != value))
				{
					this.SendPropertyChanging();
					this._dec_date = value;
					this.SendPropertyChanged("dec_date");
				}
			}
		}
		
		/// <summary>
		/// A DataContext subscribes to this event when it starts tracking the object. Until then,
		/// setters only assign fields.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanging with the shared empty args, and does nothing when there is no
		/// subscriber. Being virtual, an override changes the behaviour of every setter in the
		/// class.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates fresh args carrying the property name for each raise, so a listener can tell
		/// which column changed.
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
