#pragma warning disable 1591

namespace Business
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_DIEMTHI")]
	public class F_DIEMTHI : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MALH;
		
		private string _MAHV;
		
		private string _MAMH;
		
		private System.Nullable<System.DateTime> _NGAYTHI;
		
		private System.Nullable<int> _LANTHI;
		
		private System.Nullable<decimal> _DIEM;
		
		private string _TRANGTHAI;
		
		private string _GHICHU;
		
		public F_DIEMTHI()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LANTHI", DbType="Int")]
		public System.Nullable<int> LANTHI
		{
			get
			{
				return this._LANTHI;
			}
			set
			{
				if ((this._LANTHI != value))
				{
					this.SendPropertyChanging();
					this._LANTHI = value;
					this.SendPropertyChanged("LANTHI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIEM", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> DIEM
		{
			get
			{
				return this._DIEM;
			}
			set
			{
				if ((this._DIEM != value))
				{
					this.SendPropertyChanging();
					this._DIEM = value;
					this.SendPropertyChanged("DIEM");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_DONGHOCPHI")]
	public class F_DONGHOCPHI : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MAHV;
		
		private System.Nullable<decimal> _SOTIEN;
		
		private string _LOAITIEN;
		
		private System.Nullable<System.DateTime> _NGAYDHP;
		
		private System.Nullable<int> _LAN;
		
		private string _NGUOITHU;
		
		private string _GHICHU;
		
		public F_DONGHOCPHI()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SOTIEN", DbType="Decimal(10,2)")]
		public System.Nullable<decimal> SOTIEN
		{
			get
			{
				return this._SOTIEN;
			}
			set
			{
				if ((this._SOTIEN != value))
				{
					this.SendPropertyChanging();
					this._SOTIEN = value;
					this.SendPropertyChanged("SOTIEN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LOAITIEN", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string LOAITIEN
		{
			get
			{
				return this._LOAITIEN;
			}
			set
			{
				if ((this._LOAITIEN != value))
				{
					this.SendPropertyChanging();
					this._LOAITIEN = value;
					this.SendPropertyChanged("LOAITIEN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NGAYDHP", DbType="Date")]
		public System.Nullable<System.DateTime> NGAYDHP
		{
			get
			{
				return this._NGAYDHP;
			}
			set
			{
				if ((this._NGAYDHP != value))
				{
					this.SendPropertyChanging();
					this._NGAYDHP = value;
					this.SendPropertyChanged("NGAYDHP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LAN", DbType="Int")]
		public System.Nullable<int> LAN
		{
			get
			{
				return this._LAN;
			}
			set
			{
				if ((this._LAN != value))
				{
					this.SendPropertyChanging();
					this._LAN = value;
					this.SendPropertyChanged("LAN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NGUOITHU", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string NGUOITHU
		{
			get
			{
				return this._NGUOITHU;
			}
			set
			{
				if ((this._NGUOITHU != value))
				{
					this.SendPropertyChanging();
					this._NGUOITHU = value;
					this.SendPropertyChanged("NGUOITHU");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_GIAYCN")]
	public class F_GIAYCN : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MALH;
		
		private string _MAHV;
		
		private string _SOGCN;
		
		private System.Nullable<System.DateTime> _NGAYNHAN;
		
		private string _TRANGTHAI;
		
		private string _GHICHU;
		
		public F_GIAYCN()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SOGCN", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string SOGCN
		{
			get
			{
				return this._SOGCN;
			}
			set
			{
				if ((this._SOGCN != value))
				{
					this.SendPropertyChanging();
					this._SOGCN = value;
					this.SendPropertyChanged("SOGCN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NGAYNHAN", DbType="Date")]
		public System.Nullable<System.DateTime> NGAYNHAN
		{
			get
			{
				return this._NGAYNHAN;
			}
			set
			{
				if ((this._NGAYNHAN != value))
				{
					this.SendPropertyChanging();
					this._NGAYNHAN = value;
					this.SendPropertyChanged("NGAYNHAN");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_GIAYNX")]
	public class F_GIAYNX : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MALH;
		
		private string _MAHV;
		
		private string _SOGNX;
		
		private System.Nullable<System.DateTime> _NGAYNHAN;
		
		private string _TRANGTHAI;
		
		private string _GHICHU;
		
		public F_GIAYNX()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SOGNX", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string SOGNX
		{
			get
			{
				return this._SOGNX;
			}
			set
			{
				if ((this._SOGNX != value))
				{
					this.SendPropertyChanging();
					this._SOGNX = value;
					this.SendPropertyChanged("SOGNX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NGAYNHAN", DbType="Date")]
		public System.Nullable<System.DateTime> NGAYNHAN
		{
			get
			{
				return this._NGAYNHAN;
			}
			set
			{
				if ((this._NGAYNHAN != value))
				{
					this.SendPropertyChanging();
					this._NGAYNHAN = value;
					this.SendPropertyChanged("NGAYNHAN");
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
