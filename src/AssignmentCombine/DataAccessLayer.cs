/*
 * Provides LINQ to SQL access to a staff table and a login-history table, plus a raw parameterised
 * query for tables with no mapped entity. The data context builds its connection from a named
 * connection string through the provider factory and exposes the two mapped tables. Each entity
 * setter checks whether the value really changes, raises PropertyChanging, assigns the field, and
 * then raises PropertyChanged with the property name. That order lets the context's change tracker
 * see an entity before it is modified. Query shares the context's connection and leaves it closed
 * once the rows are loaded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Web;
using System.Data.SqlClient;
using System.Configuration;
using System.Data.Common;

namespace AssignmentCombine {
	/// <summary>
	/// The DataContext for the two mapped tables. It opens the named connection string of App.config
	/// with the ADO.NET provider that its providerName names.
	/// </summary>
	public partial class DataAccessLayerDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Static and shared by every context instance; it reads the Table and Column attributes on
		/// Staff and Login_History to build the mapping.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// If the named connection string is absent, the ConnectionStrings indexer returns null,
		/// and Connect fails when it reads ProviderName.
		/// </summary>
		public DataAccessLayerDataContext() :
				base(Connect(ConfigurationManager.ConnectionStrings["AssignmentCombine.My.MySettings.BusConnectionString"]), mappingSource)
		{
		}

		/// <summary>
		/// Must be static because it runs inside the base-constructor call, before any instance
		/// exists. It returns an unopened connection of whatever provider the config names.
		/// GetFactory throws if that provider is not registered.
		/// </summary>
		private static DbConnection Connect(ConnectionStringSettings settings)
		{
			DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
			connection.ConnectionString = settings.ConnectionString;
			return connection;
		}

		/// <summary>
		/// GetTable returns the table for dbo.Staff; queries composed on it run only when
		/// enumerated.
		/// </summary>
		public System.Data.Linq.Table<Staff> Staffs
		{
			get
			{
				return this.GetTable<Staff>();
			}
		}

		public System.Data.Linq.Table<Login_History> Login_Histories
		{
			get
			{
				return this.GetTable<Login_History>();
			}
		}

		/// <summary>
		/// Reads and writes the tables that no entity maps: {0}, {1} ... in the SQL stand for the
		/// values, which go to the database as parameters as in ExecuteCommand, null too.
		/// </summary>
		public DataTable Query(string sql, params object[] values)
		{
			// Created from the context's own connection, so the command uses the same provider and
			// database as the mapped tables.
			DbCommand command = this.Connection.CreateCommand();
			// Each value at index i becomes a parameter named @pi, and every "{i}" in the text is
			// swapped for it. For example, "WHERE a={0} AND b={1}" with values 5 and "x" becomes
			// "WHERE a=@p0 AND b=@p1", with @p0=5 and @p1="x".
			for (int i = 0; i < values.Length; i++)
			{
				DbParameter parameter = command.CreateParameter();
				parameter.ParameterName = "@p" + i;
				parameter.Value = values[i];
				command.Parameters.Add(parameter);
				// Replace changes all occurrences, so a placeholder used twice maps to one
				// parameter. Braces keep "{1}" from matching inside "{10}". A value with no
				// placeholder is still sent as an unused parameter.
				sql = sql.Replace("{" + i + "}", "@p" + i);
			}
			command.CommandText = sql;
			// Open is called unconditionally, so the connection must be closed on entry.
			this.Connection.Open();
			DataTable table = new DataTable();
			// CloseConnection makes disposing the reader close the connection again. Load reads
			// every row first, so the returned DataTable needs no open connection.
			using (DbDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection))
			{
				table.Load(reader);
			}
			return table;
		}
	}

	/// <summary>
	/// Maps to dbo.Staff with Staff_ID as the sole primary key. The context identifies and tracks
	/// each row by that key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Staff")]
	public class Staff : INotifyPropertyChanging, INotifyPropertyChanged
	{
    /// <summary>
    /// Column attributes name these fields as Storage, so LINQ to SQL fills them directly when
    /// loading rows. This bypasses the setters and raises no notifications.
    /// </summary>
    private string _Staff_ID;
		
		private string _Name;
		
		private string _Hp_no;
		
		private string _IC_no;
		
		private string _Gender;
		
		private string _Address;
		
		private string _Postcode;
		
		private string _Position;
		
		private string _Availability;
		
		private string _Reason_if_no;
		
		private System.DateTime _Hired_Date;
		
		private System.Nullable<System.DateTime> _Resigned_Date;
		
		private string _Reason_if_any;
		
		private string _Security_question;
		
		private string _Security_answer;

    /// <summary>
    /// Private delegates behind the custom event accessors; the Send methods invoke them directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private PropertyChangingEventHandler PropertyChangingEvent;
		
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private PropertyChangedEventHandler PropertyChangedEvent;

    /// <summary>
    /// One shared instance with an empty property name, reused for every PropertyChanging raise. A
    /// change is therefore reported without naming which property is about to change.
    /// </summary>
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    public Staff()
    {
    }

    /// <summary>
    /// Char(10) is fixed width, so SQL Server returns shorter IDs padded with trailing spaces. A
    /// trimmed value would then compare as different in the setter.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Staff_ID", DbType="Char(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
    public string Staff_ID
    {
      get
      {
        return this._Staff_ID;
      }
      set
      {
        // String != compares by value, so assigning an equal string raises no events.
        // PropertyChanging fires before the field changes, letting the tracker record the entity
        // while it still holds the old value.
        if ((this._Staff_ID != value))
        {
          this.SendPropertyChanging();
          this._Staff_ID = value;
          this.SendPropertyChanged("Staff_ID");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
    public string Name
    {
      get
      {
        return this._Name;
      }
      set
      {
        if ((this._Name != value))
        {
          this.SendPropertyChanging();
          this._Name = value;
          this.SendPropertyChanged("Name");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hp_no", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
    public string Hp_no
    {
      get
      {
        return this._Hp_no;
      }
      set
      {
        if ((this._Hp_no != value))
        {
          this.SendPropertyChanging();
          this._Hp_no = value;
          this.SendPropertyChanged("Hp_no");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IC_no", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
    public string IC_no
    {
      get
      {
        return this._IC_no;
      }
      set
      {
        if ((this._IC_no != value))
        {
          this.SendPropertyChanging();
          this._IC_no = value;
          this.SendPropertyChanged("IC_no");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gender", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
    public string Gender
    {
      get
      {
        return this._Gender;
      }
      set
      {
        if ((this._Gender != value))
        {
          this.SendPropertyChanging();
          this._Gender = value;
          this.SendPropertyChanged("Gender");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
    public string Address
    {
      get
      {
        return this._Address;
      }
      set
      {
        if ((this._Address != value))
        {
          this.SendPropertyChanging();
          this._Address = value;
          this.SendPropertyChanged("Address");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Postcode", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
    public string Postcode
    {
      get
      {
        return this._Postcode;
      }
      set
      {
        if ((this._Postcode != value))
        {
          this.SendPropertyChanging();
          this._Postcode = value;
          this.SendPropertyChanged("Postcode");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Position", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
    public string Position
    {
      get
      {
        return this._Position;
      }
      set
      {
        if ((this._Position != value))
        {
          this.SendPropertyChanging();
          this._Position = value;
          this.SendPropertyChanged("Position");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Availability", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
    public string Availability
    {
      get
      {
        return this._Availability;
      }
      set
      {
        if ((this._Availability != value))
        {
          this.SendPropertyChanging();
          this._Availability = value;
          this.SendPropertyChanged("Availability");
        }
      }
    }

    /// <summary>
    /// Has no NOT NULL and no CanBeNull=false, so null is a valid stored value here.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reason_if_no", DbType="VarChar(50)")]
    public string Reason_if_no
    {
      get
      {
        return this._Reason_if_no;
      }
      set
      {
        if ((this._Reason_if_no != value))
        {
          this.SendPropertyChanging();
          this._Reason_if_no = value;
          this.SendPropertyChanged("Reason_if_no");
        }
      }
    }

    /// <summary>
    /// A value-type property on a Date column, so it always holds a value, and any time of day is
    /// dropped in storage.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hired_Date", DbType="Date NOT NULL")]
    public System.DateTime Hired_Date
    {
      get
      {
        return this._Hired_Date;
      }
      set
      {
        if ((this._Hired_Date != value))
        {
          this.SendPropertyChanging();
          this._Hired_Date = value;
          this.SendPropertyChanged("Hired_Date");
        }
      }
    }

    /// <summary>
    /// Nullable DateTime; null is stored as a database NULL.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Resigned_Date", DbType="Date")]
    public System.Nullable<System.DateTime> Resigned_Date
    {
      get
      {
        return this._Resigned_Date;
      }
      set
      {
        // The lifted != treats null against a date as a change and null against null as equal.
        // Clearing an already empty date raises nothing.
        if ((this._Resigned_Date != value))
        {
          this.SendPropertyChanging();
          this._Resigned_Date = value;
          this.SendPropertyChanged("Resigned_Date");
        }
      }
    }

    /// <summary>
    /// Nullable column, like Reason_if_no; null is accepted.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reason_if_any", DbType="VarChar(50)")]
    public string Reason_if_any
    {
      get
      {
        return this._Reason_if_any;
      }
      set
      {
        if ((this._Reason_if_any != value))
        {
          this.SendPropertyChanging();
          this._Reason_if_any = value;
          this.SendPropertyChanged("Reason_if_any");
        }
      }
    }

    /// <summary>
    /// Required column, 50 characters at most, like Security_answer below.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Security_question", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
    public string Security_question
    {
      get
      {
        return this._Security_question;
      }
      set
      {
        if ((this._Security_question != value))
        {
          this.SendPropertyChanging();
          this._Security_question = value;
          this.SendPropertyChanged("Security_question");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Security_answer", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
    public string Security_answer
    {
      get
      {
        return this._Security_answer;
      }
      set
      {
        if ((this._Security_answer != value))
        {
          this.SendPropertyChanging();
          this._Security_answer = value;
          this.SendPropertyChanged("Security_answer");
        }
      }
    }

    /// <summary>
    /// Explicit accessors store handlers in the private delegate field, which SendPropertyChanging
    /// reads.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging
    {
      add
      {
        this.PropertyChangingEvent += value;
      }
      remove
      {
        this.PropertyChangingEvent -= value;
      }
    }

    public event PropertyChangedEventHandler PropertyChanged
    {
      add
      {
        this.PropertyChangedEvent += value;
      }
      remove
      {
        this.PropertyChangedEvent -= value;
      }
    }

    /// <summary>
    /// The delegate is null when nothing is subscribed, hence the check. Virtual, so a subclass can
    /// change how notification is raised.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChangingEvent != null))
      {
        this.PropertyChangingEvent(this, emptyChangingEventArgs);
      }
    }

    /// <summary>
    /// Unlike the changing event, each call builds new arguments carrying the property's name.
    /// </summary>
    protected virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChangedEvent != null))
      {
        this.PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
      }
    }
  }
	
	/// <summary>
	/// Maps to dbo.Login_History. The login timestamp alone is the primary key, so two rows with
	/// the same Login Date_Time share one identity in the context.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Login_History")]
	public class Login_History : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Filled directly through Column Storage on load, as in Staff.
		/// </summary>
		private System.DateTime _Login_Date_Time;
		
		private string _Id;
		
		private string _Name;
		
		private System.Nullable<System.DateTime> _Logout_Date_Time;

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private PropertyChangingEventHandler PropertyChangingEvent;
		
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private PropertyChangedEventHandler PropertyChangedEvent;

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    public Login_History()
    {
    }

    /// <summary>
    /// The brackets quote a column name that contains a space. The property name, which has no
    /// space, maps to it through Name.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Login Date_Time]", Storage="_Login_Date_Time", DbType="DateTime NOT NULL", IsPrimaryKey=true)]
    public System.DateTime Login_Date_Time
    {
      get
      {
        return this._Login_Date_Time;
      }
      set
      {
        if ((this._Login_Date_Time != value))
        {
          this.SendPropertyChanging();
          this._Login_Date_Time = value;
          this.SendPropertyChanged("Login_Date_Time");
        }
      }
    }

    /// <summary>
    /// VarChar(11), whereas Staff_ID is Char(10). No association between the two tables is declared
    /// here.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="VarChar(11) NOT NULL", CanBeNull=false)]
    public string Id
    {
      get
      {
        return this._Id;
      }
      set
      {
        if ((this._Id != value))
        {
          this.SendPropertyChanging();
          this._Id = value;
          this.SendPropertyChanged("Id");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
    public string Name
    {
      get
      {
        return this._Name;
      }
      set
      {
        if ((this._Name != value))
        {
          this.SendPropertyChanging();
          this._Name = value;
          this.SendPropertyChanged("Name");
        }
      }
    }

    /// <summary>
    /// Bracketed for the space in the column name, like Login_Date_Time. Nullable, so null is
    /// stored when no logout time is set.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Logout Date_Time]", Storage="_Logout_Date_Time", DbType="DateTime")]
    public System.Nullable<System.DateTime> Logout_Date_Time
    {
      get
      {
        return this._Logout_Date_Time;
      }
      set
      {
        // The lifted comparison applies: null to null raises no events, while null to a value
        // does.
        if ((this._Logout_Date_Time != value))
        {
          this.SendPropertyChanging();
          this._Logout_Date_Time = value;
          this.SendPropertyChanged("Logout_Date_Time");
        }
      }
    }

    /// <summary>
    /// Same accessor pattern as Staff; handlers go to the private delegate field.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging
    {
      add
      {
        this.PropertyChangingEvent += value;
      }
      remove
      {
        this.PropertyChangingEvent -= value;
      }
    }

    public event PropertyChangedEventHandler PropertyChanged
    {
      add
      {
        this.PropertyChangedEvent += value;
      }
      remove
      {
        this.PropertyChangedEvent -= value;
      }
    }

    /// <summary>
    /// Reuses the shared empty-named arguments, so subscribers are not told which property will
    /// change.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChangingEvent != null))
      {
        this.PropertyChangingEvent(this, emptyChangingEventArgs);
      }
    }

    /// <summary>
    /// Raised after the field is assigned, with that property's name.
    /// </summary>
    protected virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChangedEvent != null))
      {
        this.PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
      }
    }
    }
}
