/*
 * A LINQ to SQL DataContext that exposes one Table<T> property per mapped entity; queries built on
 * those properties run against the connection the context was constructed with. Every constructor
 * sets a 180-second command timeout, and the parameterless one takes its connection string from
 * Config.sqlstr. AppConfig maps dbo.AppConfig as an identity id plus a key and value column. Its
 * setters raise PropertyChanging before a change and PropertyChanged after it, which lets the
 * context track edits before SubmitChanges.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System;
using System.ComponentModel;
namespace Common
{
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="zgh_db")]
	public class ZGHDataContext : DataContext
	{
		
		/// <summary>
		/// Static, so the first three constructors share one AttributeMappingSource and the mapping
		/// model built from the entity attributes.
		/// </summary>
		private static MappingSource mappingSource = new AttributeMappingSource();
		
		public ZGHDataContext() : 
				base(Config.sqlstr, mappingSource)
		{
            // CommandTimeout is in seconds, so queries may run for three minutes before timing out
            // instead of the usual 30 seconds.
            CommandTimeout = 180;
		}
		
		public ZGHDataContext(string connection) : 
				base(connection, mappingSource)
		{
            CommandTimeout = 180;
		}

        public ZGHDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
		{
            CommandTimeout = 180;
		}
		
		/// <summary>
		/// The parameter named mappingSource hides the static field, so this overload and the next
		/// one use the caller's mapping source.
		/// </summary>
		public ZGHDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
            CommandTimeout = 180;
		}
		
		public ZGHDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
            CommandTimeout = 180;
		}

        #region 表查询申明
        
        /// <summary>
        /// Each table property calls GetTable on every access; queries written against the returned
        /// Table&lt;T&gt; run when they are enumerated, not when the property is read.
        /// </summary>
        public System.Data.Linq.Table<AppConfig> AppConfig
		{
			get
			{
                return this.GetTable<AppConfig>();
			}
		}

        public System.Data.Linq.Table<UpFileContinue> UpFileContinue
        {
            get
            {
                return this.GetTable<UpFileContinue>();
            }
        }

        public System.Data.Linq.Table<Adm_All_Types> Adm_All_Types
        {
            get
            {
                return this.GetTable<Adm_All_Types>();
            }
        }
   
		public System.Data.Linq.Table<Adm_Main_User> Adm_Main_User
		{
			get
			{
                return this.GetTable<Adm_Main_User>();
			}
		}
		
		public System.Data.Linq.Table<Adm_Left_Menu> Adm_Left_Menu
        {
            get
            {
                return this.GetTable<Adm_Left_Menu>();
            }
		}

        public System.Data.Linq.Table<Adm_Main_Menu> Adm_Main_Menu
        {
            get
            {
                return this.GetTable<Adm_Main_Menu>();
            }
        }

        public System.Data.Linq.Table<ext_TenderRecord> ext_TenderRecord
        {
            get
            {
                return this.GetTable<ext_TenderRecord>();
            }
        }

        public System.Data.Linq.Table<ext_SelfCheck> ext_SelfCheck
        {
            get
            {
                return this.GetTable<ext_SelfCheck>();
            }
        }

        public System.Data.Linq.Table<ext_Log> ext_Log
        {
            get
            {
                return this.GetTable<ext_Log>();
            }
        }

        public System.Data.Linq.Table<t_tender_enkey> t_tender_enkey
        {
            get
            {
                return this.GetTable<t_tender_enkey>();
            }
        }

        public System.Data.Linq.Table<ExcelRowsNum> ExcelRowsNum
        {
            get
            {
                return this.GetTable<ExcelRowsNum>();
            }
        }

        public System.Data.Linq.Table<TenderFiles_Makeup> TenderFiles_Makeup
        {
            get
            {
                return this.GetTable<TenderFiles_Makeup>();
            }
        }
        public System.Data.Linq.Table<TenderFiles> TenderFiles
        {
            get
            {
                return this.GetTable<TenderFiles>();
            }
        }
        /// <summary>
        /// 数量队列
        /// </summary>
        public System.Data.Linq.Table<AmountQueue> AmountQueue
        {
            get
            {
                return this.GetTable<AmountQueue>();
            }
        }
        /// <summary>
        /// 文件队列
        /// </summary>
        public System.Data.Linq.Table<FilesQueue> FilesQueue
        {
            get
            {
                return this.GetTable<FilesQueue>();
            }
        }

        /// <summary>
        /// 文件验证
        /// </summary>
        public System.Data.Linq.Table<FilesVerify> FilesVerify
        {
            get
            {
                return this.GetTable<FilesVerify>();
            }
        }
        #endregion
    }

    #region 表映射定义
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AppConfig")]
	public class AppConfig : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every change, because the
		/// notification only has to say that the entity is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _ConfigKey;
		
		private string _ConfigValue;
		
		public AppConfig()
		{
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns id and the value is read
		/// back into _id after an insert is submitted.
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
				// Events fire only when the value actually differs. Changing is raised before the
				// field is assigned, so a tracker can record the old state, and Changed is raised
				// after.
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}

		/// <summary>
		/// No length check is made here; the VarChar(50) limit applies only in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConfigKey", DbType="VarChar(50)")]
		public string ConfigKey
		{
			get
			{
				return this._ConfigKey;
			}
			set
			{
				if ((this._ConfigKey != value))
				{
					this.SendPropertyChanging();
					this._ConfigKey = value;
					this.SendPropertyChanged("ConfigKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConfigValue", DbType="VarChar(200)")]
		public string ConfigValue
		{
			get
			{
				return this._ConfigValue;
			}
			set
			{
				if ((this._ConfigValue != value))
				{
					this.SendPropertyChanging();
					this._ConfigValue = value;
					this.SendPropertyChanged("ConfigValue");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check skips the work when nothing has subscribed, for example an AppConfig
		/// built in code and never attached to a context.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
    }


    #endregion
}
