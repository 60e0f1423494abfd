/*
 * Maps each row of the dbo.FilesQueue table to one object for LINQ to SQL. A row carries a 64-bit
 * identity key, a nullable reference number and a GUID string, two file paths with their key
 * strings and hash strings, a nullable user number, a nullable priority, a nullable bit, a session
 * string and two short type strings. Each property setter ignores a value equal to the current
 * one; otherwise it runs the Changing hook, raises PropertyChanging, writes the field, raises
 * PropertyChanged and runs the Changed hook. A DataContext that listens to PropertyChanging
 * depends on that order to detect edits before they happen.
 */
namespace Common
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FilesQueue")]
	public partial class FilesQueue : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Static and shared by every FilesQueue, so raising PropertyChanging allocates nothing;
		/// its empty name means subscribers treat the whole object as changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _id;
		
		private System.Nullable<long> _tenderFiles_Id;
		
		private string _tenderFiles_Guid;
		
		private string _encfilesPath;
		
		private string _enckeys;
		
		private string _fileHash_Enc;
		
		private string _decfilesPath;
		
		private string _deckeys;
		
		private string _fileHash_Dec;
		
		private System.Nullable<long> _userid;
		
		private System.Nullable<int> _priority;
		
		private System.Nullable<bool> _checkStatus;
		
		private string _ecp_session;
		
		private string _FileType;
		
		private string _encrypt_method;

		/// <summary>
		/// Runs OnCreated only if another part of this partial class implements it; otherwise the
		/// constructor body is empty after compilation.
		/// </summary>
		public FilesQueue()
		{
			OnCreated();
		}

		/// <summary>
		/// BigInt identity mapped to long; the database fills it on insert and AutoSync.OnInsert
		/// writes it back, so before SubmitChanges the value is 0.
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
				// Skipping equal values keeps a same-value assignment from marking the row dirty
				// and from producing an UPDATE.
				if ((this._id != value))
				{
					// The Changing hook receives the new value while the field still holds the old
					// one, so an implementation can inspect both or throw to stop the assignment
					// before any event fires.
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					// PropertyChanged carries the real property name, unlike PropertyChanging, so
					// bound listeners can refresh only this column.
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
				// Nullable comparison: null to null is no change, while null to 7 or 7 to null is
				// a change and raises both events.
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
		/// VarChar(50) is non-Unicode and length-limited; a longer value is not cut here and is
		/// rejected by the database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tenderFiles_Guid", DbType="VarChar(50)")]
		public string tenderFiles_Guid
		{
			get
			{
				return this._tenderFiles_Guid;
			}
			set
			{
				if ((this._tenderFiles_Guid != value))
				{
					this.OntenderFiles_GuidChanging(value);
					this.SendPropertyChanging();
					this._tenderFiles_Guid = value;
					this.SendPropertyChanged("tenderFiles_Guid");
					this.OntenderFiles_GuidChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_encfilesPath", DbType="VarChar(200)")]
		public string encfilesPath
		{
			get
			{
				return this._encfilesPath;
			}
			set
			{
				if ((this._encfilesPath != value))
				{
					this.OnencfilesPathChanging(value);
					this.SendPropertyChanging();
					this._encfilesPath = value;
					this.SendPropertyChanged("encfilesPath");
					this.OnencfilesPathChanged();
				}
			}
		}

		/// <summary>
		/// Holds up to 3000 non-Unicode characters; characters outside the database code page are
		/// stored as '?'.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_enckeys", DbType="VarChar(3000)")]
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
					this.OnenckeysChanging(value);
					this.SendPropertyChanging();
					this._enckeys = value;
					this.SendPropertyChanged("enckeys");
					this.OnenckeysChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fileHash_Enc", DbType="VarChar(200)")]
		public string fileHash_Enc
		{
			get
			{
				return this._fileHash_Enc;
			}
			set
			{
				if ((this._fileHash_Enc != value))
				{
					this.OnfileHash_EncChanging(value);
					this.SendPropertyChanging();
					this._fileHash_Enc = value;
					this.SendPropertyChanged("fileHash_Enc");
					this.OnfileHash_EncChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_decfilesPath", DbType="VarChar(200)")]
		public string decfilesPath
		{
			get
			{
				return this._decfilesPath;
			}
			set
			{
				if ((this._decfilesPath != value))
				{
					this.OndecfilesPathChanging(value);
					this.SendPropertyChanging();
					this._decfilesPath = value;
					this.SendPropertyChanged("decfilesPath");
					this.OndecfilesPathChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_deckeys", DbType="VarChar(3000)")]
		public string deckeys
		{
			get
			{
				return this._deckeys;
			}
			set
			{
				if ((this._deckeys != value))
				{
					this.OndeckeysChanging(value);
					this.SendPropertyChanging();
					this._deckeys = value;
					this.SendPropertyChanged("deckeys");
					this.OndeckeysChanged();
				}
			}
		}

		/// <summary>
		/// Sized VarChar(300), wider than the 200 used for fileHash_Enc, so a value that fits this
		/// column may not fit that one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fileHash_Dec", DbType="VarChar(300)")]
		public string fileHash_Dec
		{
			get
			{
				return this._fileHash_Dec;
			}
			set
			{
				if ((this._fileHash_Dec != value))
				{
					this.OnfileHash_DecChanging(value);
					this.SendPropertyChanging();
					this._fileHash_Dec = value;
					this.SendPropertyChanged("fileHash_Dec");
					this.OnfileHash_DecChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userid", DbType="BigInt")]
		public System.Nullable<long> userid
		{
			get
			{
				return this._userid;
			}
			set
			{
				if ((this._userid != value))
				{
					this.OnuseridChanging(value);
					this.SendPropertyChanging();
					this._userid = value;
					this.SendPropertyChanged("userid");
					this.OnuseridChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_priority", DbType="Int")]
		public System.Nullable<int> priority
		{
			get
			{
				return this._priority;
			}
			set
			{
				// Nullable int, so an unset priority reads as null rather than 0; code that sorts
				// or compares on it must handle null explicitly.
				if ((this._priority != value))
				{
					this.OnpriorityChanging(value);
					this.SendPropertyChanging();
					this._priority = value;
					this.SendPropertyChanged("priority");
					this.OnpriorityChanged();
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

		/// <summary>
		/// Char(10) is fixed width, so SQL Server pads shorter values with spaces: writing "pdf"
		/// reads back as "pdf" plus seven spaces, and a later equality test against "pdf" here will
		/// not match.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileType", DbType="Char(10)")]
		public string FileType
		{
			get
			{
				return this._FileType;
			}
			set
			{
				if ((this._FileType != value))
				{
					this.OnFileTypeChanging(value);
					this.SendPropertyChanging();
					this._FileType = value;
					this.SendPropertyChanged("FileType");
					this.OnFileTypeChanged();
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
		/// Part of INotifyPropertyChanging; a DataContext subscribes to it to learn about edits
		/// without keeping a copy of every loaded row.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Creates a new PropertyChangedEventArgs on each raise because, unlike the changing event,
		/// it carries the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Each partial declaration below is an optional extension point; with no implementing
		/// body, the compiler removes the call and does not evaluate its argument.
		/// </summary>
		partial void OnCreated();

		partial void OnidChanging(long value);
		
		partial void OnidChanged();

		partial void OntenderFiles_IdChanging(System.Nullable<long> value);
		
		partial void OntenderFiles_IdChanged();

		partial void OntenderFiles_GuidChanging(string value);
		
		partial void OntenderFiles_GuidChanged();

		partial void OnencfilesPathChanging(string value);
		
		partial void OnencfilesPathChanged();

		partial void OnenckeysChanging(string value);
		
		partial void OnenckeysChanged();

		partial void OnfileHash_EncChanging(string value);
		
		partial void OnfileHash_EncChanged();

		partial void OndecfilesPathChanging(string value);
		
		partial void OndecfilesPathChanged();

		partial void OndeckeysChanging(string value);
		
		partial void OndeckeysChanged();

		partial void OnfileHash_DecChanging(string value);
		
		partial void OnfileHash_DecChanged();

		partial void OnuseridChanging(System.Nullable<long> value);
		
		partial void OnuseridChanged();

		partial void OnpriorityChanging(System.Nullable<int> value);
		
		partial void OnpriorityChanged();

		partial void OncheckStatusChanging(System.Nullable<bool> value);
		
		partial void OncheckStatusChanged();

		partial void Onecp_sessionChanging(string value);
		
		partial void Onecp_sessionChanged();

		partial void OnFileTypeChanging(string value);
		
		partial void OnFileTypeChanged();

		partial void Onencrypt_methodChanging(string value);
		
		partial void Onencrypt_methodChanged();
	}
}
