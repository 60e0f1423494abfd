/*
 * Maps rows of dbo.UpFileContinue to LINQ to SQL entities, each holding a database-generated id
 * and eleven other mapped columns. Loading fills the Storage fields directly. Edits through the
 * setters are reported with PropertyChanging before the field write and PropertyChanged after it,
 * which is how a DataContext picks up changes to submit. Two Text columns are left out of
 * optimistic concurrency checks and one string column is mapped as non-nullable. Because step is a
 * plain int, a new object carries step 0 rather than null.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace Common
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UpFileContinue")]
    public class UpFileContinue : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One static instance serves every changing notification, so listeners cannot tell from it
        /// which of the twelve properties is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _id;
        
        private string _pj_no;
        
        private string _tender_no;
        
        private string _localPath;
        
        private string _fileType;
        
        private System.Nullable<bool> _userUpisContinue;
        
        private string _fileHash;
        
        private System.Nullable<System.DateTime> _addtime;
        
        private string _enckey;
        
        private string _localPathRealName;
        
        private string _biaoduan;
        
        /// <summary>
        /// Unlike the other non-key columns this one is not nullable, so it starts at 0 and a new
        /// row is inserted with 0 unless step is set.
        /// </summary>
        private int _step;
        #region 扩展属性定义
        /// <summary>
        /// Leaves id and step at 0 and every other field null, biaoduan included, unless assigned
        /// before submit.
        /// </summary>
        public UpFileContinue() { }
        #endregion
    
        /// <summary>
        /// IsDbGenerated keeps id out of the INSERT, and AutoSync.OnInsert writes the server's
        /// identity back into _id afterwards.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_localPath", DbType="VarChar(255)")]
        public string localPath
        {
            get
            {
                return this._localPath;
            }
            set
            {
                if ((this._localPath != value))
                {
                    this.SendPropertyChanging();
                    this._localPath = value;
                    this.SendPropertyChanged("localPath");
                }
            }
        }
        
        /// <summary>
        /// Char(10) is fixed length: SQL Server pads a shorter value with spaces, so "doc" saved
        /// here reloads as "doc" followed by seven spaces.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fileType", DbType="Char(10)")]
        public string fileType
        {
            get
            {
                return this._fileType;
            }
            set
            {
                // Because of that padding, assigning the unpadded value to a loaded object differs
                // under != and raises both events, marking the row modified.
                if ((this._fileType != value))
                {
                    this.SendPropertyChanging();
                    this._fileType = value;
                    this.SendPropertyChanged("fileType");
                }
            }
        }
        
        /// <summary>
        /// Three states: true, false, and null when the column holds no value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userUpisContinue", DbType="Bit")]
        public System.Nullable<bool> userUpisContinue
        {
            get
            {
                return this._userUpisContinue;
            }
            set
            {
                // Nullable bool compare: null against false counts as a change, so setting false
                // on a new object still raises both events.
                if ((this._userUpisContinue != value))
                {
                    this.SendPropertyChanging();
                    this._userUpisContinue = value;
                    this.SendPropertyChanged("userUpisContinue");
                }
            }
        }
        
        /// <summary>
        /// UpdateCheck.Never leaves this column out of the WHERE clause LINQ to SQL builds to
        /// detect conflicting edits, which Text columns require since SQL Server cannot compare
        /// them with =; a concurrent change to this column alone goes undetected.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fileHash", DbType="Text", UpdateCheck=UpdateCheck.Never)]
        public string fileHash
        {
            get
            {
                return this._fileHash;
            }
            set
            {
                if ((this._fileHash != value))
                {
                    this.SendPropertyChanging();
                    this._fileHash = value;
                    this.SendPropertyChanged("fileHash");
                }
            }
        }
        
        /// <summary>
        /// DateTime, not SmallDateTime, so sub-minute parts of the value are kept, rounded to the
        /// type's roughly 3 ms precision.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_addtime", DbType="DateTime")]
        public System.Nullable<System.DateTime> addtime
        {
            get
            {
                return this._addtime;
            }
            set
            {
                if ((this._addtime != value))
                {
                    this.SendPropertyChanging();
                    this._addtime = value;
                    this.SendPropertyChanged("addtime");
                }
            }
        }
        
        /// <summary>
        /// Excluded from conflict detection for the same Text-column reason as fileHash.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_enckey", DbType="Text", UpdateCheck=UpdateCheck.Never)]
        public string enckey
        {
            get
            {
                return this._enckey;
            }
            set
            {
                if ((this._enckey != value))
                {
                    this.SendPropertyChanging();
                    this._enckey = value;
                    this.SendPropertyChanged("enckey");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_localPathRealName", DbType="VarChar(255)")]
        public string localPathRealName
        {
            get
            {
                return this._localPathRealName;
            }
            set
            {
                if ((this._localPathRealName != value))
                {
                    this.SendPropertyChanging();
                    this._localPathRealName = value;
                    this.SendPropertyChanged("localPathRealName");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false declares the column non-nullable to LINQ to SQL even though the field is
        /// an ordinary string that starts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_biaoduan", DbType="Varchar(50)", CanBeNull=false)]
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
        
        /// <summary>
        /// Comparisons here are plain int, so there is no null state; the setter skips only writes
        /// equal to the current number.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_step", DbType="int")]
        public int step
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
        /// Creates new args naming the property on every call, after the field already holds the
        /// new value.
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
