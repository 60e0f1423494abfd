/*
 * Maps rows of dbo.Adm_Left_Menu to change-tracked objects for LINQ to SQL. A setter that sees a
 * different value raises PropertyChanging, stores the value, then raises PropertyChanged naming
 * the property. Rows read by a DataContext fill the Storage fields directly and bypass that flow,
 * so only edits made after loading reach the tracker. The id is assigned by the database on
 * insert; every other column is nullable in both the mapping and the CLR types.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace Common
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Adm_Left_Menu")]
    public class Adm_Left_Menu : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single static instance is reused for every changing notification, so handlers that
        /// need the property name have to wait for PropertyChanged.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _id;
        
        private System.Nullable<int> _F_id;
        
        private string _LeftMenuName;
        
        private System.Nullable<int> _LeftMenuSort;
        
        private string _LeftMenuTarget;
        
        private string _LeftMenuUrl;
        
        private string _LeftMenuJs;
        
        private System.Nullable<System.DateTime> _AddDateTime;
        #region 扩展属性定义
        public Adm_Left_Menu()
        {
        }
        #endregion
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Writing the value the property already holds exits here, so no event fires and
                // the tracker does not see the object as modified.
                if ((this._id != value))
                {
                    this.SendPropertyChanging();
                    this._id = value;
                    this.SendPropertyChanged("id");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_id", DbType="Int")]
        public System.Nullable<int> F_id
        {
            get
            {
                return this._F_id;
            }
            set
            {
                // With int? values, null to null counts as unchanged but null to 0 counts as a
                // change, so clearing F_id or setting it for the first time does raise both
                // events.
                if ((this._F_id != value))
                {
                    this.SendPropertyChanging();
                    this._F_id = value;
                    this.SendPropertyChanged("F_id");
                }
            }
        }
        
        /// <summary>
        /// NVarChar keeps any Unicode text, unlike the VarChar columns below, which store text in
        /// the database's code page and can alter characters outside it on save.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeftMenuName", DbType="NVarChar(50)")]
        public string LeftMenuName
        {
            get
            {
                return this._LeftMenuName;
            }
            set
            {
                if ((this._LeftMenuName != value))
                {
                    this.SendPropertyChanging();
                    this._LeftMenuName = value;
                    this.SendPropertyChanged("LeftMenuName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeftMenuSort", DbType="Int")]
        public System.Nullable<int> LeftMenuSort
        {
            get
            {
                return this._LeftMenuSort;
            }
            set
            {
                if ((this._LeftMenuSort != value))
                {
                    this.SendPropertyChanging();
                    this._LeftMenuSort = value;
                    this.SendPropertyChanged("LeftMenuSort");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeftMenuTarget", DbType="VarChar(50)")]
        public string LeftMenuTarget
        {
            get
            {
                return this._LeftMenuTarget;
            }
            set
            {
                if ((this._LeftMenuTarget != value))
                {
                    this.SendPropertyChanging();
                    this._LeftMenuTarget = value;
                    this.SendPropertyChanged("LeftMenuTarget");
                }
            }
        }
        
        /// <summary>
        /// The 150 limit is enforced by the server at submit time, not by this setter, which
        /// accepts a string of any length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeftMenuUrl", DbType="VarChar(150)")]
        public string LeftMenuUrl
        {
            get
            {
                return this._LeftMenuUrl;
            }
            set
            {
                if ((this._LeftMenuUrl != value))
                {
                    this.SendPropertyChanging();
                    this._LeftMenuUrl = value;
                    this.SendPropertyChanged("LeftMenuUrl");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeftMenuJs", DbType="VarChar(500)")]
        public string LeftMenuJs
        {
            get
            {
                return this._LeftMenuJs;
            }
            set
            {
                if ((this._LeftMenuJs != value))
                {
                    this.SendPropertyChanging();
                    this._LeftMenuJs = value;
                    this.SendPropertyChanged("LeftMenuJs");
                }
            }
        }
        
        /// <summary>
        /// SmallDateTime keeps minutes only, so a value with seconds is rounded when saved and
        /// reloads as a slightly different time than was assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddDateTime", DbType="SmallDateTime")]
        public System.Nullable<System.DateTime> AddDateTime
        {
            get
            {
                return this._AddDateTime;
            }
            set
            {
                // DateTime? values compare by full tick count and are equal when both are null, so
                // even a one-tick difference raises the events.
                if ((this._AddDateTime != value))
                {
                    this.SendPropertyChanging();
                    this._AddDateTime = value;
                    this.SendPropertyChanged("AddDateTime");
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
        /// Builds a fresh args object for each call, unlike SendPropertyChanging, and does nothing
        /// when no handler is attached.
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
