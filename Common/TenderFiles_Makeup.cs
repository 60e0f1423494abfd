/*
 * Maps rows of the dbo.TenderFiles_Makeup table for LINQ to SQL. A row holds an identity key, text
 * identifiers such as guid, pjno and tenderno, and a block of Text columns for file hashes and
 * their signatures. The t, b, m and m2 groups each have a nullable switch, upload state and upload
 * date, plus a file path (t, b, m2) or m_str (m); three dates and a step close the row. Every
 * setter tests for inequality, calls its Changing hook, raises PropertyChanging, writes the field,
 * raises PropertyChanged and calls its Changed hook.
 */
namespace Common
{
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TenderFiles_Makeup")]
	public partial class TenderFiles_Makeup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static args object is reused for every PropertyChanging raise on every
		/// instance. Its empty name gives no property name, so listeners can tell only that this
		/// object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _guid;
		
		private string _pjname;
		
		private string _pjno;
		
		private string _pjno_ext;
		
		private string _tendername;
		
		private string _tenderno;
		
		/// <summary>
		/// The seven hash and signature fields below are all mapped to Text and excluded from
		/// update checks. They are plain strings here, and nothing in this class computes, compares
		/// or verifies them.
		/// </summary>
		private string _business_filehash_source;
		
		private string _technology_filehash_source;
		
		private string _total2_filehash_source;
		
		private string _business_filehash_soure_sign;
		
		private string _technology_filehash_soure_sign;
		
		private string _total2_filehash_soure_sign;
		
		private string _total_amount_strhash_soure_sign;
		
		/// <summary>
		/// Each switch has three states (null, false, true), so unset is distinct from false.
		/// </summary>
		private System.Nullable<bool> _t_switch;
		
		private System.Nullable<bool> _b_switch;
		
		private System.Nullable<bool> _m_switch;
		
		private System.Nullable<bool> _m2_switch;
		
		private string _t_upfilepath;
		
		/// <summary>
		/// Upload states are plain nullable integers, and no setter restricts them to any set of
		/// values.
		/// </summary>
		private System.Nullable<int> _t_up_state;
		
		private System.Nullable<System.DateTime> _t_up_date;
		
		private string _b_upfilepath;
		
		private System.Nullable<int> _b_up_state;
		
		private System.Nullable<System.DateTime> _b_up_date;
		
		private string _m2_upfilepath;
		
		private System.Nullable<int> _m2_up_state;
		
		private System.Nullable<System.DateTime> _m2_up_date;
		
		private string _m_str;
		
		private System.Nullable<int> _m_up_state;
		
		private System.Nullable<System.DateTime> _m_up_date;
		
		private System.Nullable<System.DateTime> _makedate;
		
		private System.Nullable<System.DateTime> _makeenddate;
		
		private System.Nullable<System.DateTime> _tenderoverdate;
		
		private System.Nullable<int> _step;
		
    #region 可扩展性方法定义
    /// <summary>
    /// OnValidate receives the ChangeAction (insert, update or delete) being submitted, so one
    /// implementation can treat each case differently. Hooks left unimplemented cost nothing,
    /// because their calls vanish.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnguidChanging(string value);
    partial void OnguidChanged();
    partial void OnpjnameChanging(string value);
    partial void OnpjnameChanged();
    partial void OnpjnoChanging(string value);
    partial void OnpjnoChanged();
    partial void Onpjno_extChanging(string value);
    partial void Onpjno_extChanged();
    partial void OntendernameChanging(string value);
    partial void OntendernameChanged();
    partial void OntendernoChanging(string value);
    partial void OntendernoChanged();
    partial void Onbusiness_filehash_sourceChanging(string value);
    partial void Onbusiness_filehash_sourceChanged();
    partial void Ontechnology_filehash_sourceChanging(string value);
    partial void Ontechnology_filehash_sourceChanged();
    partial void Ontotal2_filehash_sourceChanging(string value);
    partial void Ontotal2_filehash_sourceChanged();
    partial void Onbusiness_filehash_soure_signChanging(string value);
    partial void Onbusiness_filehash_soure_signChanged();
    partial void Ontechnology_filehash_soure_signChanging(string value);
    partial void Ontechnology_filehash_soure_signChanged();
    partial void Ontotal2_filehash_soure_signChanging(string value);
    partial void Ontotal2_filehash_soure_signChanged();
    partial void Ontotal_amount_strhash_soure_signChanging(string value);
    partial void Ontotal_amount_strhash_soure_signChanged();
    partial void Ont_switchChanging(System.Nullable<bool> value);
    partial void Ont_switchChanged();
    partial void Onb_switchChanging(System.Nullable<bool> value);
    partial void Onb_switchChanged();
    partial void Onm_switchChanging(System.Nullable<bool> value);
    partial void Onm_switchChanged();
    partial void Onm2_switchChanging(System.Nullable<bool> value);
    partial void Onm2_switchChanged();
    partial void Ont_upfilepathChanging(string value);
    partial void Ont_upfilepathChanged();
    partial void Ont_up_stateChanging(System.Nullable<int> value);
    partial void Ont_up_stateChanged();
    partial void Ont_up_dateChanging(System.Nullable<System.DateTime> value);
    partial void Ont_up_dateChanged();
    partial void Onb_upfilepathChanging(string value);
    partial void Onb_upfilepathChanged();
    partial void Onb_up_stateChanging(System.Nullable<int> value);
    partial void Onb_up_stateChanged();
    partial void Onb_up_dateChanging(System.Nullable<System.DateTime> value);
    partial void Onb_up_dateChanged();
    partial void Onm2_upfilepathChanging(string value);
    partial void Onm2_upfilepathChanged();
    partial void Onm2_up_stateChanging(System.Nullable<int> value);
    partial void Onm2_up_stateChanged();
    partial void Onm2_up_dateChanging(System.Nullable<System.DateTime> value);
    partial void Onm2_up_dateChanged();
    partial void Onm_strChanging(string value);
    partial void Onm_strChanged();
    partial void Onm_up_stateChanging(System.Nullable<int> value);
    partial void Onm_up_stateChanged();
    partial void Onm_up_dateChanging(System.Nullable<System.DateTime> value);
    partial void Onm_up_dateChanged();
    partial void OnmakedateChanging(System.Nullable<System.DateTime> value);
    partial void OnmakedateChanged();
    partial void OnmakeenddateChanging(System.Nullable<System.DateTime> value);
    partial void OnmakeenddateChanged();
    partial void OntenderoverdateChanging(System.Nullable<System.DateTime> value);
    partial void OntenderoverdateChanged();
    partial void OnstepChanging(System.Nullable<int> value);
    partial void OnstepChanged();
    #endregion

		/// <summary>
		/// Only OnCreated runs here. All references and nullables start at null and _id at 0, so a
		/// new row has every switch, state and date unset.
		/// </summary>
		public TenderFiles_Makeup()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The key is an IDENTITY column that LINQ to SQL leaves out of the INSERT.
		/// AutoSync.OnInsert copies the value the database generated back into _id once the insert
		/// completes.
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
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		/// <summary>
		/// guid is kept as VarChar(50) text rather than a uniqueidentifier, and the setter accepts
		/// any string without checking its format.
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
					this.OnguidChanging(value);
					this.SendPropertyChanging();
					this._guid = value;
					this.SendPropertyChanged("guid");
					this.OnguidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pjname", DbType="VarChar(200)")]
		public string pjname
		{
			get
			{
				return this._pjname;
			}
			set
			{
				// String inequality compares content ordinally and case-sensitively. "A" replacing
				// "a" counts as a change, and so does "" replacing null, which raises both events
				// and writes the column.
				if ((this._pjname != value))
				{
					this.OnpjnameChanging(value);
					this.SendPropertyChanging();
					this._pjname = value;
					this.SendPropertyChanged("pjname");
					this.OnpjnameChanged();
				}
			}
		}
		
		/// <summary>
		/// Neither pjno (100) nor pjno_ext (50) is length-checked here. The VarChar sizes are
		/// applied only by the database when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pjno", DbType="VarChar(100)")]
		public string pjno
		{
			get
			{
				return this._pjno;
			}
			set
			{
				if ((this._pjno != value))
				{
					this.OnpjnoChanging(value);
					this.SendPropertyChanging();
					this._pjno = value;
					this.SendPropertyChanged("pjno");
					this.OnpjnoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pjno_ext", DbType="VarChar(50)")]
		public string pjno_ext
		{
			get
			{
				return this._pjno_ext;
			}
			set
			{
				if ((this._pjno_ext != value))
				{
					this.Onpjno_extChanging(value);
					this.SendPropertyChanging();
					this._pjno_ext = value;
					this.SendPropertyChanged("pjno_ext");
					this.Onpjno_extChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tendername", DbType="VarChar(200)")]
		public string tendername
		{
			get
			{
				return this._tendername;
			}
			set
			{
				if ((this._tendername != value))
				{
					this.OntendernameChanging(value);
					this.SendPropertyChanging();
					this._tendername = value;
					this.SendPropertyChanged("tendername");
					this.OntendernameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tenderno", DbType="VarChar(100)")]
		public string tenderno
		{
			get
			{
				return this._tenderno;
			}
			set
			{
				// PropertyChanging must fire before the field is written. When notified, the
				// tracker records the object's current values as the originals, and after the
				// write the old value would be gone.
				if ((this._tenderno != value))
				{
					this.OntendernoChanging(value);
					this.SendPropertyChanging();
					this._tenderno = value;
					this.SendPropertyChanged("tenderno");
					this.OntendernoChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the WHERE clause LINQ to SQL builds for
		/// optimistic concurrency, as SQL Server cannot compare Text values with =. A concurrent
		/// edit to only this column is therefore not detected as a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_business_filehash_source", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string business_filehash_source
		{
			get
			{
				return this._business_filehash_source;
			}
			set
			{
				if ((this._business_filehash_source != value))
				{
					this.Onbusiness_filehash_sourceChanging(value);
					this.SendPropertyChanging();
					this._business_filehash_source = value;
					this.SendPropertyChanged("business_filehash_source");
					this.Onbusiness_filehash_sourceChanged();
				}
			}
		}
		
		/// <summary>
		/// The same concurrency exclusion applies here. An UPDATE still writes this column when it
		/// was modified, but it never checks the stored value first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_technology_filehash_source", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string technology_filehash_source
		{
			get
			{
				return this._technology_filehash_source;
			}
			set
			{
				if ((this._technology_filehash_source != value))
				{
					this.Ontechnology_filehash_sourceChanging(value);
					this.SendPropertyChanging();
					this._technology_filehash_source = value;
					this.SendPropertyChanged("technology_filehash_source");
					this.Ontechnology_filehash_sourceChanged();
				}
			}
		}
		
		/// <summary>
		/// As with the other two source hashes, this one is Text and is not used in conflict
		/// detection.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_total2_filehash_source", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string total2_filehash_source
		{
			get
			{
				return this._total2_filehash_source;
			}
			set
			{
				if ((this._total2_filehash_source != value))
				{
					this.Ontotal2_filehash_sourceChanging(value);
					this.SendPropertyChanging();
					this._total2_filehash_source = value;
					this.SendPropertyChanged("total2_filehash_source");
					this.Ontotal2_filehash_sourceChanged();
				}
			}
		}
		
		/// <summary>
		/// The three *_soure_sign columns and total_amount_strhash_soure_sign follow the same Text
		/// mapping and skip update checks. Their spelling must match the table's column names, so
		/// renaming a property needs the Name or the table changed as well.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_business_filehash_soure_sign", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string business_filehash_soure_sign
		{
			get
			{
				return this._business_filehash_soure_sign;
			}
			set
			{
				if ((this._business_filehash_soure_sign != value))
				{
					this.Onbusiness_filehash_soure_signChanging(value);
					this.SendPropertyChanging();
					this._business_filehash_soure_sign = value;
					this.SendPropertyChanged("business_filehash_soure_sign");
					this.Onbusiness_filehash_soure_signChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_technology_filehash_soure_sign", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string technology_filehash_soure_sign
		{
			get
			{
				return this._technology_filehash_soure_sign;
			}
			set
			{
				if ((this._technology_filehash_soure_sign != value))
				{
					this.Ontechnology_filehash_soure_signChanging(value);
					this.SendPropertyChanging();
					this._technology_filehash_soure_sign = value;
					this.SendPropertyChanged("technology_filehash_soure_sign");
					this.Ontechnology_filehash_soure_signChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_total2_filehash_soure_sign", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string total2_filehash_soure_sign
		{
			get
			{
				return this._total2_filehash_soure_sign;
			}
			set
			{
				if ((this._total2_filehash_soure_sign != value))
				{
					this.Ontotal2_filehash_soure_signChanging(value);
					this.SendPropertyChanging();
					this._total2_filehash_soure_sign = value;
					this.SendPropertyChanged("total2_filehash_soure_sign");
					this.Ontotal2_filehash_soure_signChanged();
				}
			}
		}
		
		/// <summary>
		/// This is the last of the seven Text columns excluded from update checks. All columns from
		/// t_switch onward use the default check, so their original values go into the UPDATE's
		/// WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_total_amount_strhash_soure_sign", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string total_amount_strhash_soure_sign
		{
			get
			{
				return this._total_amount_strhash_soure_sign;
			}
			set
			{
				if ((this._total_amount_strhash_soure_sign != value))
				{
					this.Ontotal_amount_strhash_soure_signChanging(value);
					this.SendPropertyChanging();
					this._total_amount_strhash_soure_sign = value;
					this.SendPropertyChanged("total_amount_strhash_soure_sign");
					this.Ontotal_amount_strhash_soure_signChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_t_switch", DbType="Bit")]
		public System.Nullable<bool> t_switch
		{
			get
			{
				return this._t_switch;
			}
			set
			{
				// Lifted comparison sees null and false as different. Setting t_switch to false on
				// a new object (null) therefore raises both events and writes an explicit 0 bit.
				if ((this._t_switch != value))
				{
					this.Ont_switchChanging(value);
					this.SendPropertyChanging();
					this._t_switch = value;
					this.SendPropertyChanged("t_switch");
					this.Ont_switchChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_b_switch", DbType="Bit")]
		public System.Nullable<bool> b_switch
		{
			get
			{
				return this._b_switch;
			}
			set
			{
				if ((this._b_switch != value))
				{
					this.Onb_switchChanging(value);
					this.SendPropertyChanging();
					this._b_switch = value;
					this.SendPropertyChanged("b_switch");
					this.Onb_switchChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_m_switch", DbType="Bit")]
		public System.Nullable<bool> m_switch
		{
			get
			{
				return this._m_switch;
			}
			set
			{
				if ((this._m_switch != value))
				{
					this.Onm_switchChanging(value);
					this.SendPropertyChanging();
					this._m_switch = value;
					this.SendPropertyChanged("m_switch");
					this.Onm_switchChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_m2_switch", DbType="Bit")]
		public System.Nullable<bool> m2_switch
		{
			get
			{
				return this._m2_switch;
			}
			set
			{
				if ((this._m2_switch != value))
				{
					this.Onm2_switchChanging(value);
					this.SendPropertyChanging();
					this._m2_switch = value;
					this.SendPropertyChanged("m2_switch");
					this.Onm2_switchChanged();
				}
			}
		}
		
		/// <summary>
		/// The path is VarChar(200), and the setter does no length or format checking. The same
		/// holds for b_upfilepath and m2_upfilepath.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_t_upfilepath", DbType="VarChar(200)")]
		public string t_upfilepath
		{
			get
			{
				return this._t_upfilepath;
			}
			set
			{
				if ((this._t_upfilepath != value))
				{
					this.Ont_upfilepathChanging(value);
					this.SendPropertyChanging();
					this._t_upfilepath = value;
					this.SendPropertyChanged("t_upfilepath");
					this.Ont_upfilepathChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_t_up_state", DbType="Int")]
		public System.Nullable<int> t_up_state
		{
			get
			{
				return this._t_up_state;
			}
			set
			{
				// Because this column is concurrency-checked, an update fails with a change
				// conflict if another writer has changed t_up_state since this object was loaded.
				if ((this._t_up_state != value))
				{
					this.Ont_up_stateChanging(value);
					this.SendPropertyChanging();
					this._t_up_state = value;
					this.SendPropertyChanged("t_up_state");
					this.Ont_up_stateChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime equality compares ticks only, ignoring Kind. Assigning the same
		/// instant with a different Kind is treated as unchanged, and no event is raised.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_t_up_date", DbType="DateTime")]
		public System.Nullable<System.DateTime> t_up_date
		{
			get
			{
				return this._t_up_date;
			}
			set
			{
				if ((this._t_up_date != value))
				{
					this.Ont_up_dateChanging(value);
					this.SendPropertyChanging();
					this._t_up_date = value;
					this.SendPropertyChanged("t_up_date");
					this.Ont_up_dateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_b_upfilepath", DbType="VarChar(200)")]
		public string b_upfilepath
		{
			get
			{
				return this._b_upfilepath;
			}
			set
			{
				if ((this._b_upfilepath != value))
				{
					this.Onb_upfilepathChanging(value);
					this.SendPropertyChanging();
					this._b_upfilepath = value;
					this.SendPropertyChanged("b_upfilepath");
					this.Onb_upfilepathChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_b_up_state", DbType="Int")]
		public System.Nullable<int> b_up_state
		{
			get
			{
				return this._b_up_state;
			}
			set
			{
				if ((this._b_up_state != value))
				{
					this.Onb_up_stateChanging(value);
					this.SendPropertyChanging();
					this._b_up_state = value;
					this.SendPropertyChanged("b_up_state");
					this.Onb_up_stateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_b_up_date", DbType="DateTime")]
		public System.Nullable<System.DateTime> b_up_date
		{
			get
			{
				return this._b_up_date;
			}
			set
			{
				// SQL Server's DateTime type stores time to about 3 ms. A value written here and
				// read back may differ slightly in its last fraction of a second, which later
				// equality tests will see as a change.
				if ((this._b_up_date != value))
				{
					this.Onb_up_dateChanging(value);
					this.SendPropertyChanging();
					this._b_up_date = value;
					this.SendPropertyChanged("b_up_date");
					this.Onb_up_dateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_m2_upfilepath", DbType="VarChar(200)")]
		public string m2_upfilepath
		{
			get
			{
				return this._m2_upfilepath;
			}
			set
			{
				if ((this._m2_upfilepath != value))
				{
					this.Onm2_upfilepathChanging(value);
					this.SendPropertyChanging();
					this._m2_upfilepath = value;
					this.SendPropertyChanged("m2_upfilepath");
					this.Onm2_upfilepathChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_m2_up_state", DbType="Int")]
		public System.Nullable<int> m2_up_state
		{
			get
			{
				return this._m2_up_state;
			}
			set
			{
				if ((this._m2_up_state != value))
				{
					this.Onm2_up_stateChanging(value);
					this.SendPropertyChanging();
					this._m2_up_state = value;
					this.SendPropertyChanged("m2_up_state");
					this.Onm2_up_stateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_m2_up_date", DbType="DateTime")]
		public System.Nullable<System.DateTime> m2_up_date
		{
			get
			{
				return this._m2_up_date;
			}
			set
			{
				if ((this._m2_up_date != value))
				{
					this.Onm2_up_dateChanging(value);
					this.SendPropertyChanging();
					this._m2_up_date = value;
					this.SendPropertyChanged("m2_up_date");
					this.Onm2_up_dateChanged();
				}
			}
		}
		
		/// <summary>
		/// m_str takes the place in the m group that a file path holds in the others, and is
		/// VarChar(50).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_m_str", DbType="VarChar(50)")]
		public string m_str
		{
			get
			{
				return this._m_str;
			}
			set
			{
				if ((this._m_str != value))
				{
					this.Onm_strChanging(value);
					this.SendPropertyChanging();
					this._m_str = value;
					this.SendPropertyChanged("m_str");
					this.Onm_strChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_m_up_state", DbType="Int")]
		public System.Nullable<int> m_up_state
		{
			get
			{
				return this._m_up_state;
			}
			set
			{
				if ((this._m_up_state != value))
				{
					this.Onm_up_stateChanging(value);
					this.SendPropertyChanging();
					this._m_up_state = value;
					this.SendPropertyChanged("m_up_state");
					this.Onm_up_stateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_m_up_date", DbType="DateTime")]
		public System.Nullable<System.DateTime> m_up_date
		{
			get
			{
				return this._m_up_date;
			}
			set
			{
				if ((this._m_up_date != value))
				{
					this.Onm_up_dateChanging(value);
					this.SendPropertyChanging();
					this._m_up_date = value;
					this.SendPropertyChanged("m_up_date");
					this.Onm_up_dateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_makedate", DbType="DateTime")]
		public System.Nullable<System.DateTime> makedate
		{
			get
			{
				return this._makedate;
			}
			set
			{
				// makedate, makeenddate and tenderoverdate are independent nullable values. No
				// setter checks their order relative to each other.
				if ((this._makedate != value))
				{
					this.OnmakedateChanging(value);
					this.SendPropertyChanging();
					this._makedate = value;
					this.SendPropertyChanged("makedate");
					this.OnmakedateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_makeenddate", DbType="DateTime")]
		public System.Nullable<System.DateTime> makeenddate
		{
			get
			{
				return this._makeenddate;
			}
			set
			{
				if ((this._makeenddate != value))
				{
					this.OnmakeenddateChanging(value);
					this.SendPropertyChanging();
					this._makeenddate = value;
					this.SendPropertyChanged("makeenddate");
					this.OnmakeenddateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tenderoverdate", DbType="DateTime")]
		public System.Nullable<System.DateTime> tenderoverdate
		{
			get
			{
				return this._tenderoverdate;
			}
			set
			{
				if ((this._tenderoverdate != value))
				{
					this.OntenderoverdateChanging(value);
					this.SendPropertyChanging();
					this._tenderoverdate = value;
					this.SendPropertyChanged("tenderoverdate");
					this.OntenderoverdateChanged();
				}
			}
		}
		
		/// <summary>
		/// step is a free nullable integer with no range check, and null means unset, distinct from
		/// 0.
		/// </summary>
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
					this.OnstepChanging(value);
					this.SendPropertyChanging();
					this._step = value;
					this.SendPropertyChanged("step");
					this.OnstepChanged();
				}
			}
		}
		
		/// <summary>
		/// The DataContext's change tracker subscribes to PropertyChanging when it attaches this
		/// object. Other listeners, such as data bindings, usually use PropertyChanged.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This runs once per real change, before the write, and it is virtual, so a subclass can
		/// add work around the raise.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each raise builds new args holding the property name that the setter passed, which
		/// matches the property's own name.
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
