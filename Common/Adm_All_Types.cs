/*
 * Maps rows of the dbo.Adm_All_Types table to objects that LINQ to SQL loads, tracks and saves.
 * When a DataContext reads a row, it writes straight into the private fields named by each
 * column's Storage, so loading raises no events. Assignments through the properties instead run a
 * compare, PropertyChanging, store, PropertyChanged sequence. That sequence lets the context
 * capture the old value and mark the object modified for its next SubmitChanges. The id key is
 * produced by the database and copied back after an insert.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace Common
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Adm_All_Types")]
    public class Adm_All_Types : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every instance and every property, so raising PropertyChanging allocates
        /// nothing, but the args alone do not tell a listener which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _id;
        
        private string _Fa_id;
        
        private string _Show_text;
        
        private string _Get_value;
        
        private System.Nullable<int> _Sortid;
        
        private string _Type_XML_File;
        #region 扩展属性定义
        public Adm_All_Types()
        {
        }
        #endregion
        /// <summary>
        /// IsDbGenerated keeps id out of the INSERT, and AutoSync.OnInsert copies the server's
        /// identity back into _id after the insert, so a new object reads 0 until it has been
        /// submitted.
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
                    // Raised before the field is overwritten so a tracking listener can still read
                    // the old value; moving it after the store would hand the tracker the new
                    // value as the original.
                    this.SendPropertyChanging();
                    this._id = value;
                    this.SendPropertyChanged("id");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fa_id", DbType="VarChar(6)")]
        public string Fa_id
        {
            get
            {
                return this._Fa_id;
            }
            set
            {
                if ((this._Fa_id != value))
                {
                    this.SendPropertyChanging();
                    this._Fa_id = value;
                    this.SendPropertyChanged("Fa_id");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show_text", DbType="VarChar(50)")]
        public string Show_text
        {
            get
            {
                return this._Show_text;
            }
            set
            {
                if ((this._Show_text != value))
                {
                    this.SendPropertyChanging();
                    this._Show_text = value;
                    this.SendPropertyChanged("Show_text");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Get_value", DbType="VarChar(15)")]
        public string Get_value
        {
            get
            {
                return this._Get_value;
            }
            set
            {
                if ((this._Get_value != value))
                {
                    this.SendPropertyChanging();
                    this._Get_value = value;
                    this.SendPropertyChanged("Get_value");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sortid", DbType="Int")]
        public System.Nullable<int> Sortid
        {
            get
            {
                return this._Sortid;
            }
            set
            {
                // Nullable != counts two nulls as equal and null against a number as different, so
                // changing Sortid from null to 0 raises both events, while null to null raises
                // none.
                if ((this._Sortid != value))
                {
                    this.SendPropertyChanging();
                    this._Sortid = value;
                    this.SendPropertyChanged("Sortid");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type_XML_File", DbType="VarChar(50)")]
        public string Type_XML_File
        {
            get
            {
                return this._Type_XML_File;
            }
            set
            {
                if ((this._Type_XML_File != value))
                {
                    this.SendPropertyChanging();
                    this._Type_XML_File = value;
                    this.SendPropertyChanged("Type_XML_File");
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
        /// Each setter passes its name as a string literal, so renaming a property without editing
        /// that literal leaves listeners told about a name that no longer exists.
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
