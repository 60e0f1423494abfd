/*
 * Maps rows of dbo.Adm_Main_User to objects that LINQ to SQL loads, tracks and writes back,
 * holding plain string columns next to a database-generated id. Each setter ignores a value equal
 * to the current one and otherwise brackets the field write with PropertyChanging and
 * PropertyChanged, which is how a DataContext learns about edits. Rows the context loads are
 * written into the fields directly and raise nothing. No property transforms, validates or trims
 * what it is given, so the length limits in the DbType strings are checked only by the server.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace Common
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Adm_Main_User")]
    public class Adm_Main_User : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Static, so one object serves every PropertyChanging call from every Adm_Main_User
        /// instance.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _id;
        
        private string _Adm_loginID;
        
        private string _Adm_passWord;
        
        private string _Adm_userName;
        
        private string _Adm_popedom;
        
        private string _Adm_subPopedom;
        
        private string _Adm_Type;
        
        private string _Adm_userLevel;
        #region 扩展属性定义
        /// <summary>
        /// Leaves every field at its default, with id 0 and all string columns null, which is what
        /// an insert sends for any column not assigned.
        /// </summary>
        public Adm_Main_User()
        {
        }
        #endregion
        /// <summary>
        /// The identity value is read back into _id only after an insert, so compare ids only on
        /// objects that have been submitted or loaded; new ones all share 0.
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
                    // Must precede the store, because LINQ to SQL's tracker copies the entity's
                    // original values when this event fires and later diffs against that copy to
                    // build the UPDATE.
                    this.SendPropertyChanging();
                    this._id = value;
                    this.SendPropertyChanged("id");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adm_loginID", DbType="VarChar(20)")]
        public string Adm_loginID
        {
            get
            {
                return this._Adm_loginID;
            }
            set
            {
                if ((this._Adm_loginID != value))
                {
                    this.SendPropertyChanging();
                    this._Adm_loginID = value;
                    this.SendPropertyChanged("Adm_loginID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adm_passWord", DbType="VarChar(50)")]
        public string Adm_passWord
        {
            get
            {
                return this._Adm_passWord;
            }
            set
            {
                if ((this._Adm_passWord != value))
                {
                    this.SendPropertyChanging();
                    this._Adm_passWord = value;
                    this.SendPropertyChanged("Adm_passWord");
                }
            }
        }
        
        /// <summary>
        /// NVarChar holds Unicode text; the VarChar columns around it use the database code page,
        /// so characters outside that page may not survive a round trip there.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adm_userName", DbType="NVarChar(20)")]
        public string Adm_userName
        {
            get
            {
                return this._Adm_userName;
            }
            set
            {
                if ((this._Adm_userName != value))
                {
                    this.SendPropertyChanging();
                    this._Adm_userName = value;
                    this.SendPropertyChanged("Adm_userName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adm_popedom", DbType="VarChar(500)")]
        public string Adm_popedom
        {
            get
            {
                return this._Adm_popedom;
            }
            set
            {
                if ((this._Adm_popedom != value))
                {
                    this.SendPropertyChanging();
                    this._Adm_popedom = value;
                    this.SendPropertyChanged("Adm_popedom");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adm_subPopedom", DbType="VarChar(3000)")]
        public string Adm_subPopedom
        {
            get
            {
                return this._Adm_subPopedom;
            }
            set
            {
                if ((this._Adm_subPopedom != value))
                {
                    this.SendPropertyChanging();
                    this._Adm_subPopedom = value;
                    this.SendPropertyChanged("Adm_subPopedom");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adm_Type", DbType="VarChar(20)")]
        public string Adm_Type
        {
            get
            {
                return this._Adm_Type;
            }
            set
            {
                if ((this._Adm_Type != value))
                {
                    this.SendPropertyChanging();
                    this._Adm_Type = value;
                    this.SendPropertyChanged("Adm_Type");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adm_userLevel", DbType="VarChar(20)")]
        public string Adm_userLevel
        {
            get
            {
                return this._Adm_userLevel;
            }
            set
            {
                // String != compares ordinally, so changing only letter case, as from "A" to "a",
                // counts as a change and raises both events.
                if ((this._Adm_userLevel != value))
                {
                    this.SendPropertyChanging();
                    this._Adm_userLevel = value;
                    this.SendPropertyChanged("Adm_userLevel");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// With no handler attached the call does nothing, so objects nobody subscribes to pay only
        /// the null check.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Called after the field is updated, so a handler reading the property sees the new value.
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
