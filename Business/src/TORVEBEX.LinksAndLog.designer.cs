#pragma warning disable 1591

namespace Business
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_KYTHI_MONTHI")]
	public class F_KYTHI_MONTHI : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MAKT;
		
		private string _MAMH;

		private System.Nullable<System.DateTime> _NGAYTHI;
		
		private string _TRANGTHAI;
		
		private string _GHICHU;

		public F_KYTHI_MONTHI()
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
					this.SendPropertyChanging();
					this._RECID = value;
					this.SendPropertyChanged("RECID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAKT", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string MAKT
		{
			get
			{
				return this._MAKT;
			}
			set
			{
				if ((this._MAKT != value))
				{
					this.SendPropertyChanging();
					this._MAKT = value;
					this.SendPropertyChanged("MAKT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAMH", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string MAMH
		{
			get
			{
				return this._MAMH;
			}
			set
			{
				if ((this._MAMH != value))
				{
					this.SendPropertyChanging();
					this._MAMH = value;
					this.SendPropertyChanged("MAMH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NGAYTHI", DbType="Date")]
		public System.Nullable<System.DateTime> NGAYTHI
		{
			get
			{
				return this._NGAYTHI;
			}
			set
			{
				if ((this._NGAYTHI != value))
				{
					this.SendPropertyChanging();
					this._NGAYTHI = value;
					this.SendPropertyChanged("NGAYTHI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TRANGTHAI", DbType="VarChar(15)")]
		public string TRANGTHAI
		{
			get
			{
				return this._TRANGTHAI;
			}
			set
			{
				if ((this._TRANGTHAI != value))
				{
					this.SendPropertyChanging();
					this._TRANGTHAI = value;
					this.SendPropertyChanged("TRANGTHAI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GHICHU", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string GHICHU
		{
			get
			{
				return this._GHICHU;
			}
			set
			{
				if ((this._GHICHU != value))
				{
					this.SendPropertyChanging();
					this._GHICHU = value;
					this.SendPropertyChanged("GHICHU");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_LOG")]
	public class F_LOG : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MANSD;
		
		private string _ACTION;
		
		private string _TENBANG;

		private System.Nullable<System.DateTime> _ACTION_DATE;
		
		private string _GHICHU;

		public F_LOG()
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
					this.SendPropertyChanging();
					this._RECID = value;
					this.SendPropertyChanged("RECID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MANSD", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._MANSD = value;
					this.SendPropertyChanged("MANSD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACTION", DbType="VarChar(50)")]
		public string ACTION
		{
			get
			{
				return this._ACTION;
			}
			set
			{
				if ((this._ACTION != value))
				{
					this.SendPropertyChanging();
					this._ACTION = value;
					this.SendPropertyChanged("ACTION");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TENBANG", DbType="VarChar(50)")]
		public string TENBANG
		{
			get
			{
				return this._TENBANG;
			}
			set
			{
				if ((this._TENBANG != value))
				{
					this.SendPropertyChanging();
					this._TENBANG = value;
					this.SendPropertyChanged("TENBANG");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACTION_DATE", DbType="Date")]
		public System.Nullable<System.DateTime> ACTION_DATE
		{
			get
			{
				return this._ACTION_DATE;
			}
			set
			{
				if ((this._ACTION_DATE != value))
				{
					this.SendPropertyChanging();
					this._ACTION_DATE = value;
					this.SendPropertyChanged("ACTION_DATE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GHICHU", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string GHICHU
		{
			get
			{
				return this._GHICHU;
			}
			set
			{
				if ((this._GHICHU != value))
				{
					this.SendPropertyChanging();
					this._GHICHU = value;
					this.SendPropertyChanged("GHICHU");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_LOP_HOCVIEN")]
	public class F_LOP_HOCVIEN : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MALH;
		
		private string _MAHV;
		
		private string _TRANGTHAI;

		private string _GHICHU;

		public F_LOP_HOCVIEN()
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
					this.SendPropertyChanging();
					this._RECID = value;
					this.SendPropertyChanged("RECID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MALH", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string MALH
		{
			get
			{
				return this._MALH;
			}
			set
			{
				if ((this._MALH != value))
				{
					this.SendPropertyChanging();
					this._MALH = value;
					this.SendPropertyChanged("MALH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAHV", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string MAHV
		{
			get
			{
				return this._MAHV;
			}
			set
			{
				if ((this._MAHV != value))
				{
					this.SendPropertyChanging();
					this._MAHV = value;
					this.SendPropertyChanged("MAHV");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TRANGTHAI", DbType="VarChar(15)")]
		public string TRANGTHAI
		{
			get
			{
				return this._TRANGTHAI;
			}
			set
			{
				if ((this._TRANGTHAI != value))
				{
					this.SendPropertyChanging();
					this._TRANGTHAI = value;
					this.SendPropertyChanged("TRANGTHAI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GHICHU", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string GHICHU
		{
			get
			{
				return this._GHICHU;
			}
			set
			{
				if ((this._GHICHU != value))
				{
					this.SendPropertyChanging();
					this._GHICHU = value;
					this.SendPropertyChanged("GHICHU");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_LOP_MONHOC")]
	public class F_LOP_MONHOC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MALH;
		
		private string _MAMH;
		
		private string _TRANGTHAI;

		private string _GHICHU;

		public F_LOP_MONHOC()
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
					this.SendPropertyChanging();
					this._RECID = value;
					this.SendPropertyChanged("RECID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MALH", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string MALH
		{
			get
			{
				return this._MALH;
			}
			set
			{
				if ((this._MALH != value))
				{
					this.SendPropertyChanging();
					this._MALH = value;
					this.SendPropertyChanged("MALH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAMH", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string MAMH
		{
			get
			{
				return this._MAMH;
			}
			set
			{
				if ((this._MAMH != value))
				{
					this.SendPropertyChanging();
					this._MAMH = value;
					this.SendPropertyChanged("MAMH");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TRANGTHAI", DbType="VarChar(15)")]
		public string TRANGTHAI
		{
			get
			{
				return this._TRANGTHAI;
			}
			set
			{
				if ((this._TRANGTHAI != value))
				{
					this.SendPropertyChanging();
					this._TRANGTHAI = value;
					this.SendPropertyChanged("TRANGTHAI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GHICHU", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string GHICHU
		{
			get
			{
				return this._GHICHU;
			}
			set
			{
				if ((this._GHICHU != value))
				{
					this.SendPropertyChanging();
					this._GHICHU = value;
					this.SendPropertyChanged("GHICHU");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_NHOM_FORM")]
	public class F_NHOM_FORM : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MANHOM;
		
		private string _MAFORM;

		private System.Nullable<System.DateTime> _NGAYGAN;

		public F_NHOM_FORM()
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
					this.SendPropertyChanging();
					this._RECID = value;
					this.SendPropertyChanged("RECID");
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
					this.SendPropertyChanging();
					this._MANHOM = value;
					this.SendPropertyChanged("MANHOM");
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
					this.SendPropertyChanging();
					this._MAFORM = value;
					this.SendPropertyChanged("MAFORM");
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
					this.SendPropertyChanging();
					this._NGAYGAN = value;
					this.SendPropertyChanged("NGAYGAN");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
