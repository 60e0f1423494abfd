/*
 * Maps each row of the dbo.AmountQueue table to one object for LINQ to SQL, holding an identity
 * key, a nullable reference number, several string columns and a nullable bit. Every column
 * property uses the same setter sequence: skip equal values, run the partial Changing hook, raise
 * PropertyChanging, store the value, raise PropertyChanged with the property name, then run the
 * partial Changed hook. PropertyChanging lets a DataContext mark the entity as modified before the
 * field changes, so both events must surround the assignment in that order. Partial hooks with no
 * body are removed by the compiler, together with their calls.
 */
namespace Common
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AmountQueue")]
	public partial class AmountQueue : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name serves every PropertyChanging
		/// raise, so no allocation happens per set. Listeners learn only that some property on this
		/// object is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private System.Nullable<long> _tenderFiles_Id;
		
		private string _en_rmbstr;
		
		private string _en_keystr;
		
		private string _de_keystr;
		
		private System.Nullable<bool> _checkStatus;
		
		private string _en_rmbstr_source_sign;
		
		private string _FileType;
		
		private string _encrypt_method;

		/// <summary>
		/// OnCreated sees every instance field at its default (0, null) and is the one place
		/// another part of this partial class can set starting values before the object is used or
		/// tracked.
		/// </summary>
		public AmountQueue()
		{
			OnCreated();
		}

		/// <summary>
		/// The database assigns this value on insert, and AutoSync.OnInsert copies it back after
		/// SubmitChanges, so a new object reads 0 until it has been submitted.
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
				// Assigning the value already held does nothing, so no event fires and the entity
				// is not marked as changed.
				if ((this._id != value))
				{
					this.OnidChanging(value);
					// Raised before the field is written, so a change tracker can still capture
					// the old value.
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
				// The lifted != treats null and null as equal and null against any number as
				// different, so setting null over 5 still fires both events.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_en_rmbstr", DbType="VarChar(2000)")]
		public string en_rmbstr
		{
			get
			{
				return this._en_rmbstr;
			}
			set
			{
				// String != compares contents ordinally, so assigning an equal but separately
				// built string is skipped as well.
				if ((this._en_rmbstr != value))
				{
					this.Onen_rmbstrChanging(value);
					this.SendPropertyChanging();
					this._en_rmbstr = value;
					this.SendPropertyChanged("en_rmbstr");
					this.Onen_rmbstrChanged();
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never keeps this Text column out of the concurrency check that LINQ to SQL
		/// adds to UPDATE and DELETE statements, because SQL Server cannot compare text values with
		/// =.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_en_keystr", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string en_keystr
		{
			get
			{
				return this._en_keystr;
			}
			set
			{
				if ((this._en_keystr != value))
				{
					this.Onen_keystrChanging(value);
					this.SendPropertyChanging();
					this._en_keystr = value;
					this.SendPropertyChanged("en_keystr");
					this.Onen_keystrChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_de_keystr", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string de_keystr
		{
			get
			{
				return this._de_keystr;
			}
			set
			{
				if ((this._de_keystr != value))
				{
					this.Onde_keystrChanging(value);
					this.SendPropertyChanging();
					this._de_keystr = value;
					this.SendPropertyChanged("de_keystr");
					this.Onde_keystrChanged();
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_en_rmbstr_source_sign", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string en_rmbstr_source_sign
		{
			get
			{
				return this._en_rmbstr_source_sign;
			}
			set
			{
				if ((this._en_rmbstr_source_sign != value))
				{
					this.Onen_rmbstr_source_signChanging(value);
					this.SendPropertyChanging();
					this._en_rmbstr_source_sign = value;
					this.SendPropertyChanged("en_rmbstr_source_sign");
					this.Onen_rmbstr_source_signChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileType", DbType="VarChar(50)")]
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires only when at least one handler is attached; virtual, so a derived class can change
		/// how notifications go out.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		partial void OnCreated();

		partial void OnidChanging(int value);
		
		partial void OnidChanged();

		partial void OntenderFiles_IdChanging(System.Nullable<long> value);
		
		partial void OntenderFiles_IdChanged();

		partial void Onen_rmbstrChanging(string value);
		
		partial void Onen_rmbstrChanged();

		partial void Onen_keystrChanging(string value);
		
		partial void Onen_keystrChanged();

		partial void Onde_keystrChanging(string value);
		
		partial void Onde_keystrChanged();

		partial void OncheckStatusChanging(System.Nullable<bool> value);
		
		partial void OncheckStatusChanged();

		partial void Onen_rmbstr_source_signChanging(string value);
		
		partial void Onen_rmbstr_source_signChanged();

		partial void OnFileTypeChanging(string value);
		
		partial void OnFileTypeChanged();

		partial void Onencrypt_methodChanging(string value);
		
		partial void Onencrypt_methodChanged();
	}
}
