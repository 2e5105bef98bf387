namespace Business
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_NHOM_MENU")]
	public partial class F_NHOM_MENU : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RECID;

		private string _MANHOM;

		private string _MAMENUTOP;

		private string _MAMENULEFT;

		private System.Nullable<System.DateTime> _NGAYGAN;

    #region Extensibility Method Definitions
    partial void OnRECIDChanging(int value);
    partial void OnRECIDChanged();
    partial void OnMANHOMChanging(string value);
    partial void OnMANHOMChanged();
    partial void OnMAMENUTOPChanging(string value);
    partial void OnMAMENUTOPChanged();
    partial void OnMAMENULEFTChanging(string value);
    partial void OnMAMENULEFTChanged();
    partial void OnNGAYGANChanging(System.Nullable<System.DateTime> value);
    partial void OnNGAYGANChanged();
    #endregion

		public F_NHOM_MENU()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RECID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RECID
		{
			get
			{
				return this._RECID;
			}
			set
			{
				if ((this._RECID != value))
				{
					this.OnRECIDChanging(value);
					this.SendPropertyChanging();
					this._RECID = value;
					this.SendPropertyChanged("RECID");
					this.OnRECIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MANHOM", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string MANHOM
		{
			get
			{
				return this._MANHOM;
			}
			set
			{
				if ((this._MANHOM != value))
				{
					this.OnMANHOMChanging(value);
					this.SendPropertyChanging();
					this._MANHOM = value;
					this.SendPropertyChanged("MANHOM");
					this.OnMANHOMChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAMENUTOP", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string MAMENUTOP
		{
			get
			{
				return this._MAMENUTOP;
			}
			set
			{
				if ((this._MAMENUTOP != value))
				{
					this.OnMAMENUTOPChanging(value);
					this.SendPropertyChanging();
					this._MAMENUTOP = value;
					this.SendPropertyChanged("MAMENUTOP");
					this.OnMAMENUTOPChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAMENULEFT", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string MAMENULEFT
		{
			get
			{
				return this._MAMENULEFT;
			}
			set
			{
				if ((this._MAMENULEFT != value))
				{
					this.OnMAMENULEFTChanging(value);
					this.SendPropertyChanging();
					this._MAMENULEFT = value;
					this.SendPropertyChanged("MAMENULEFT");
					this.OnMAMENULEFTChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NGAYGAN", DbType="Date")]
		public System.Nullable<System.DateTime> NGAYGAN
		{
			get
			{
				return this._NGAYGAN;
			}
			set
			{
				if ((this._NGAYGAN != value))
				{
					this.OnNGAYGANChanging(value);
					this.SendPropertyChanging();
					this._NGAYGAN = value;
					this.SendPropertyChanged("NGAYGAN");
					this.OnNGAYGANChanged();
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

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_NHOM_NSD")]
	public partial class F_NHOM_NSD : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RECID;

		private string _MANHOM;

		private string _MANSD;

		private System.Nullable<System.DateTime> _NGAYGAN;

    #region Extensibility Method Definitions
    partial void OnRECIDChanging(int value);
    partial void OnRECIDChanged();
    partial void OnMANHOMChanging(string value);
    partial void OnMANHOMChanged();
    partial void OnMANSDChanging(string value);
    partial void OnMANSDChanged();
    partial void OnNGAYGANChanging(System.Nullable<System.DateTime> value);
    partial void OnNGAYGANChanged();
    #endregion

		public F_NHOM_NSD()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RECID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RECID
		{
			get
			{
				return this._RECID;
			}
			set
			{
				if ((this._RECID != value))
				{
					this.OnRECIDChanging(value);
					this.SendPropertyChanging();
					this._RECID = value;
					this.SendPropertyChanged("RECID");
					this.OnRECIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MANHOM", DbType="VarChar(15)")]
		public string MANHOM
		{
			get
			{
				return this._MANHOM;
			}
			set
			{
				if ((this._MANHOM != value))
				{
					this.OnMANHOMChanging(value);
					this.SendPropertyChanging();
					this._MANHOM = value;
					this.SendPropertyChanged("MANHOM");
					this.OnMANHOMChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MANSD", DbType="VarChar(15)")]
		public string MANSD
		{
			get
			{
				return this._MANSD;
			}
			set
			{
				if ((this._MANSD != value))
				{
					this.OnMANSDChanging(value);
					this.SendPropertyChanging();
					this._MANSD = value;
					this.SendPropertyChanged("MANSD");
					this.OnMANSDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NGAYGAN", DbType="Date")]
		public System.Nullable<System.DateTime> NGAYGAN
		{
			get
			{
				return this._NGAYGAN;
			}
			set
			{
				if ((this._NGAYGAN != value))
				{
					this.OnNGAYGANChanging(value);
					this.SendPropertyChanging();
					this._NGAYGAN = value;
					this.SendPropertyChanged("NGAYGAN");
					this.OnNGAYGANChanged();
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

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_NSD_FORM")]
	public partial class F_NSD_FORM : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RECID;

		private string _MANHOM;

		private string _MAFORM;

		private System.Nullable<System.DateTime> _NGAYGAN;

    #region Extensibility Method Definitions
    partial void OnRECIDChanging(int value);
    partial void OnRECIDChanged();
    partial void OnMANHOMChanging(string value);
    partial void OnMANHOMChanged();
    partial void OnMAFORMChanging(string value);
    partial void OnMAFORMChanged();
    partial void OnNGAYGANChanging(System.Nullable<System.DateTime> value);
    partial void OnNGAYGANChanged();
    #endregion

		public F_NSD_FORM()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RECID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RECID
		{
			get
			{
				return this._RECID;
			}
			set
			{
				if ((this._RECID != value))
				{
					this.OnRECIDChanging(value);
					this.SendPropertyChanging();
					this._RECID = value;
					this.SendPropertyChanged("RECID");
					this.OnRECIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MANHOM", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string MANHOM
		{
			get
			{
				return this._MANHOM;
			}
			set
			{
				if ((this._MANHOM != value))
				{
					this.OnMANHOMChanging(value);
					this.SendPropertyChanging();
					this._MANHOM = value;
					this.SendPropertyChanged("MANHOM");
					this.OnMANHOMChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAFORM", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string MAFORM
		{
			get
			{
				return this._MAFORM;
			}
			set
			{
				if ((this._MAFORM != value))
				{
					this.OnMAFORMChanging(value);
					this.SendPropertyChanging();
					this._MAFORM = value;
					this.SendPropertyChanged("MAFORM");
					this.OnMAFORMChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NGAYGAN", DbType="Date")]
		public System.Nullable<System.DateTime> NGAYGAN
		{
			get
			{
				return this._NGAYGAN;
			}
			set
			{
				if ((this._NGAYGAN != value))
				{
					this.OnNGAYGANChanging(value);
					this.SendPropertyChanging();
					this._NGAYGAN = value;
					this.SendPropertyChanged("NGAYGAN");
					this.OnNGAYGANChanged();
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

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_NSD_MENU")]
	public partial class F_NSD_MENU : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RECID;

		private string _MANHOM;

		private string _MAMENUTOP;

		private string _MAMENULEFT;

		private System.Nullable<System.DateTime> _NGAYGAN;

    #region Extensibility Method Definitions
    partial void OnRECIDChanging(int value);
    partial void OnRECIDChanged();
    partial void OnMANHOMChanging(string value);
    partial void OnMANHOMChanged();
    partial void OnMAMENUTOPChanging(string value);
    partial void OnMAMENUTOPChanged();
    partial void OnMAMENULEFTChanging(string value);
    partial void OnMAMENULEFTChanged();
    partial void OnNGAYGANChanging(System.Nullable<System.DateTime> value);
    partial void OnNGAYGANChanged();
    #endregion

		public F_NSD_MENU()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RECID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RECID
		{
			get
			{
				return this._RECID;
			}
			set
			{
				if ((this._RECID != value))
				{
					this.OnRECIDChanging(value);
					this.SendPropertyChanging();
					this._RECID = value;
					this.SendPropertyChanged("RECID");
					this.OnRECIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MANHOM", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string MANHOM
		{
			get
			{
				return this._MANHOM;
			}
			set
			{
				if ((this._MANHOM != value))
				{
					this.OnMANHOMChanging(value);
					this.SendPropertyChanging();
					this._MANHOM = value;
					this.SendPropertyChanged("MANHOM");
					this.OnMANHOMChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAMENUTOP", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string MAMENUTOP
		{
			get
			{
				return this._MAMENUTOP;
			}
			set
			{
				if ((this._MAMENUTOP != value))
				{
					this.OnMAMENUTOPChanging(value);
					this.SendPropertyChanging();
					this._MAMENUTOP = value;
					this.SendPropertyChanged("MAMENUTOP");
					this.OnMAMENUTOPChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAMENULEFT", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string MAMENULEFT
		{
			get
			{
				return this._MAMENULEFT;
			}
			set
			{
				if ((this._MAMENULEFT != value))
				{
					this.OnMAMENULEFTChanging(value);
					this.SendPropertyChanging();
					this._MAMENULEFT = value;
					this.SendPropertyChanged("MAMENULEFT");
					this.OnMAMENULEFTChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NGAYGAN", DbType="Date")]
		public System.Nullable<System.DateTime> NGAYGAN
		{
			get
			{
				return this._NGAYGAN;
			}
			set
			{
				if ((this._NGAYGAN != value))
				{
					this.OnNGAYGANChanging(value);
					this.SendPropertyChanging();
					this._NGAYGAN = value;
					this.SendPropertyChanged("NGAYGAN");
					this.OnNGAYGANChanged();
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

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
