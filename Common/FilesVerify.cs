/*
 * Maps each row of the dbo.FilesVerify table to one object for LINQ to SQL, holding a 64-bit
 * identity key, a nullable reference number, file type and path strings, several Text columns,
 * status and session strings, a nullable upload time and a nullable integer algorithm code. All
 * properties share one setter sequence: equal values are ignored, otherwise the partial Changing
 * hook runs, PropertyChanging fires, the field is written, PropertyChanged fires with the property
 * name, and the Changed hook runs. Raising PropertyChanging before the write lets a DataContext
 * record the change before the old value is lost.
 */
namespace Common
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FilesVerify")]
	public partial class FilesVerify : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every PropertyChanging raise across all FilesVerify objects; the empty name
		/// tells listeners that the object, not one named column, is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _id;
		
		private System.Nullable<long> _tenderFiles_Id;
		
		private string _filetype;
		
		private string _filepath;
		
		private string _filehashsign;
		
		private System.Nullable<bool> _checkStatus;
		
		private string _ecp_session;
		
		private string _filehash_source;
		
		private string _filehash_source_sign;
		
		private string _uploadstatus;
		
		private string _fdfs_filepath;
		
		private System.Nullable<System.DateTime> _fdfs_upload_time;
		
		private string _encrypt_method;
		
		private System.Nullable<int> _algorithm;

		/// <summary>
		/// Calls the optional OnCreated hook, the only construction step, so any default values
		/// must be set there by another part of this partial class.
		/// </summary>
		public FilesVerify()
		{
			OnCreated();
		}

		/// <summary>
		/// Primary key produced by the database on insert; AutoSync.OnInsert copies the generated
		/// number into this property once SubmitChanges has run, so it is 0 until then.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tenderFiles_Id", DbType="BigInt")]
		public System.Nullable<long> tenderFiles_Id
		{
			get
			{
				return this._tenderFiles_Id;
			}
			set
			{
				// Uses lifted nullable inequality, so replacing null with a number, or a number
				// with null, counts as a change.
				if ((this._tenderFiles_Id != value))
				{
					this.OntenderFiles_IdChanging(value);
					this.SendPropertyChanging();
					this._tenderFiles_Id = value;
					this.SendPropertyChanged("tenderFiles_Id");
					this.OntenderFiles_IdChanged();
				}
			}
		}

		/// <summary>
		/// Fixed-width Char(10): SQL Server stores short values padded with trailing spaces, so a
		/// value read back is 10 characters long and needs trimming before comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_filetype", DbType="Char(10)")]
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
					this.OnfiletypeChanging(value);
					this.SendPropertyChanging();
					this._filetype = value;
					this.SendPropertyChanged("filetype");
					this.OnfiletypeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_filepath", DbType="VarChar(200)")]
		public string filepath
		{
			get
			{
				return this._filepath;
			}
			set
			{
				if ((this._filepath != value))
				{
					this.OnfilepathChanging(value);
					this.SendPropertyChanging();
					this._filepath = value;
					this.SendPropertyChanged("filepath");
					this.OnfilepathChanged();
				}
			}
		}

		/// <summary>
		/// Text column excluded from optimistic concurrency by UpdateCheck.Never, since SQL Server
		/// cannot compare text with = in the WHERE clause of an UPDATE.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_filehashsign", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string filehashsign
		{
			get
			{
				return this._filehashsign;
			}
			set
			{
				if ((this._filehashsign != value))
				{
					this.OnfilehashsignChanging(value);
					this.SendPropertyChanging();
					this._filehashsign = value;
					this.SendPropertyChanged("filehashsign");
					this.OnfilehashsignChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checkStatus", DbType="Bit")]
		public System.Nullable<bool> checkStatus
		{
			get
			{
				return this._checkStatus;
			}
			set
			{
				if ((this._checkStatus != value))
				{
					this.OncheckStatusChanging(value);
					this.SendPropertyChanging();
					this._checkStatus = value;
					this.SendPropertyChanged("checkStatus");
					this.OncheckStatusChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ecp_session", DbType="VarChar(100)")]
		public string ecp_session
		{
			get
			{
				return this._ecp_session;
			}
			set
			{
				if ((this._ecp_session != value))
				{
					this.Onecp_sessionChanging(value);
					this.SendPropertyChanging();
					this._ecp_session = value;
					this.SendPropertyChanged("ecp_session");
					this.Onecp_sessionChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_filehash_source", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string filehash_source
		{
			get
			{
				return this._filehash_source;
			}
			set
			{
				if ((this._filehash_source != value))
				{
					this.Onfilehash_sourceChanging(value);
					this.SendPropertyChanging();
					this._filehash_source = value;
					this.SendPropertyChanged("filehash_source");
					this.Onfilehash_sourceChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_filehash_source_sign", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string filehash_source_sign
		{
			get
			{
				return this._filehash_source_sign;
			}
			set
			{
				if ((this._filehash_source_sign != value))
				{
					this.Onfilehash_source_signChanging(value);
					this.SendPropertyChanging();
					this._filehash_source_sign = value;
					this.SendPropertyChanged("filehash_source_sign");
					this.Onfilehash_source_signChanged();
				}
			}
		}

		/// <summary>
		/// Only 10 characters fit; a longer status string is rejected by the database at submit
		/// time rather than here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_uploadstatus", DbType="VarChar(10)")]
		public string uploadstatus
		{
			get
			{
				return this._uploadstatus;
			}
			set
			{
				if ((this._uploadstatus != value))
				{
					this.OnuploadstatusChanging(value);
					this.SendPropertyChanging();
					this._uploadstatus = value;
					this.SendPropertyChanged("uploadstatus");
					this.OnuploadstatusChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fdfs_filepath", DbType="VarChar(200)")]
		public string fdfs_filepath
		{
			get
			{
				return this._fdfs_filepath;
			}
			set
			{
				if ((this._fdfs_filepath != value))
				{
					this.Onfdfs_filepathChanging(value);
					this.SendPropertyChanging();
					this._fdfs_filepath = value;
					this.SendPropertyChanged("fdfs_filepath");
					this.Onfdfs_filepathChanged();
				}
			}
		}

		/// <summary>
		/// SQL datetime accepts a narrower range than .NET DateTime, so DateTime.MinValue fails on
		/// submit, and stored times are rounded to steps of about three milliseconds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fdfs_upload_time", DbType="DateTime")]
		public System.Nullable<System.DateTime> fdfs_upload_time
		{
			get
			{
				return this._fdfs_upload_time;
			}
			set
			{
				// Nullable DateTime compares by value, so re-assigning the same instant fires
				// nothing, while changing it to or from null does.
				if ((this._fdfs_upload_time != value))
				{
					this.Onfdfs_upload_timeChanging(value);
					this.SendPropertyChanging();
					this._fdfs_upload_time = value;
					this.SendPropertyChanged("fdfs_upload_time");
					this.Onfdfs_upload_timeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_encrypt_method", DbType="VarChar(10)")]
		public string encrypt_method
		{
			get
			{
				return this._encrypt_method;
			}
			set
			{
				if ((this._encrypt_method != value))
				{
					this.Onencrypt_methodChanging(value);
					this.SendPropertyChanging();
					this._encrypt_method = value;
					this.SendPropertyChanged("encrypt_method");
					this.Onencrypt_methodChanged();
				}
			}
		}

		/// <summary>
		/// Stored as a plain nullable int, so any integer is accepted here; null means no value was
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_algorithm", DbType="Int")]
		public System.Nullable<int> algorithm
		{
			get
			{
				return this._algorithm;
			}
			set
			{
				if ((this._algorithm != value))
				{
					this.OnalgorithmChanging(value);
					this.SendPropertyChanging();
					this._algorithm = value;
					this.SendPropertyChanged("algorithm");
					this.OnalgorithmChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises nothing when no handler is attached; otherwise every handler gets the shared
		/// empty-name arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Builds new arguments with the given name each time; the name passed must match the
		/// property's name for bound listeners to react.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Optional hooks: each pair runs before and after a column value changes, and any hook
		/// left without a body costs nothing at runtime.
		/// </summary>
		partial void OnCreated();

		partial void OnidChanging(long value);
		
		partial void OnidChanged();

		partial void OntenderFiles_IdChanging(System.Nullable<long> value);
		
		partial void OntenderFiles_IdChanged();

		partial void OnfiletypeChanging(string value);
		
		partial void OnfiletypeChanged();

		partial void OnfilepathChanging(string value);
		
		partial void OnfilepathChanged();

		partial void OnfilehashsignChanging(string value);
		
		partial void OnfilehashsignChanged();

		partial void OncheckStatusChanging(System.Nullable<bool> value);
		
		partial void OncheckStatusChanged();

		partial void Onecp_sessionChanging(string value);
		
		partial void Onecp_sessionChanged();

		partial void Onfilehash_sourceChanging(string value);
		
		partial void Onfilehash_sourceChanged();

		partial void Onfilehash_source_signChanging(string value);
		
		partial void Onfilehash_source_signChanged();

		partial void OnuploadstatusChanging(string value);
		
		partial void OnuploadstatusChanged();

		partial void Onfdfs_filepathChanging(string value);
		
		partial void Onfdfs_filepathChanged();

		partial void Onfdfs_upload_timeChanging(System.Nullable<System.DateTime> value);
		
		partial void Onfdfs_upload_timeChanged();

		partial void Onencrypt_methodChanging(string value);
		
		partial void Onencrypt_methodChanged();

		partial void OnalgorithmChanging(System.Nullable<int> value);
		
		partial void OnalgorithmChanged();
	}
}
