namespace Business {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LST_PHONGTHI")]
	public class LST_PHONGTHI : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MAKT;
		
		private string _MAPT;
		
		private string _TENPT;
		
		private System.Nullable<int> _SOTS;
		
		private string _GHICHU;
		
		public LST_PHONGTHI()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAPT", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string MAPT
		{
			get
			{
				return this._MAPT;
			}
			set
			{
				if ((this._MAPT != value))
				{
					this.SendPropertyChanging();
					this._MAPT = value;
					this.SendPropertyChanged("MAPT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TENPT", DbType="NVarChar(100)")]
		public string TENPT
		{
			get
			{
				return this._TENPT;
			}
			set
			{
				if ((this._TENPT != value))
				{
					this.SendPropertyChanging();
					this._TENPT = value;
					this.SendPropertyChanged("TENPT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SOTS", DbType="Int")]
		public System.Nullable<int> SOTS
		{
			get
			{
				return this._SOTS;
			}
			set
			{
				if ((this._SOTS != value))
				{
					this.SendPropertyChanging();
					this._SOTS = value;
					this.SendPropertyChanged("SOTS");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LST_QUANHUYEN")]
	public class LST_QUANHUYEN : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MATINH;
		
		private string _MAQH;
		
		private string _TENQH;
		
		private string _TRANGTHAI;
		
		private string _GHICHU;
		
		private EntityRef<LST_TINHTP> _LST_TINHTP;

		private EntityRef<LST_TINHTP> _LST_TINHTP1;
		
		public LST_QUANHUYEN()
		{
			this._LST_TINHTP = default(EntityRef<LST_TINHTP>);
			this._LST_TINHTP1 = default(EntityRef<LST_TINHTP>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MATINH", DbType="VarChar(50)")]
		public string MATINH
		{
			get
			{
				return this._MATINH;
			}
			set
			{
				if ((this._MATINH != value))
				{
					if (this._LST_TINHTP.HasLoadedOrAssignedValue || this._LST_TINHTP1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MATINH = value;
					this.SendPropertyChanged("MATINH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAQH", DbType="VarChar(50)")]
		public string MAQH
		{
			get
			{
				return this._MAQH;
			}
			set
			{
				if ((this._MAQH != value))
				{
					this.SendPropertyChanging();
					this._MAQH = value;
					this.SendPropertyChanged("MAQH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TENQH", DbType="NVarChar(100)")]
		public string TENQH
		{
			get
			{
				return this._TENQH;
			}
			set
			{
				if ((this._TENQH != value))
				{
					this.SendPropertyChanging();
					this._TENQH = value;
					this.SendPropertyChanged("TENQH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TRANGTHAI", DbType="VarChar(10)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GHICHU", DbType="NVarChar(500)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LST_TINHTP_LST_QUANHUYEN", Storage="_LST_TINHTP", ThisKey="MATINH", OtherKey="MATINH", IsForeignKey=true)]
		public LST_TINHTP LST_TINHTP
		{
			get
			{
				return this._LST_TINHTP.Entity;
			}
			set
			{
				LST_TINHTP previousValue = this._LST_TINHTP.Entity;
				if (((previousValue != value) 
							|| (this._LST_TINHTP.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LST_TINHTP.Entity = null;
						previousValue.LST_QUANHUYENs.Remove(this);
					}
					this._LST_TINHTP.Entity = value;
					if ((value != null))
					{
						value.LST_QUANHUYENs.Add(this);
						this._MATINH = value.MATINH;
					}
					else
					{
						this._MATINH = default(string);
					}
					this.SendPropertyChanged("LST_TINHTP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LST_TINHTP_LST_QUANHUYEN1", Storage="_LST_TINHTP1", ThisKey="MATINH", OtherKey="MATINH", IsForeignKey=true)]
		public LST_TINHTP LST_TINHTP1
		{
			get
			{
				return this._LST_TINHTP1.Entity;
			}
			set
			{
				LST_TINHTP previousValue = this._LST_TINHTP1.Entity;
				if (((previousValue != value) 
							|| (this._LST_TINHTP1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LST_TINHTP1.Entity = null;
						previousValue.LST_QUANHUYENs1.Remove(this);
					}
					this._LST_TINHTP1.Entity = value;
					if ((value != null))
					{
						value.LST_QUANHUYENs1.Add(this);
						this._MATINH = value.MATINH;
					}
					else
					{
						this._MATINH = default(string);
					}
					this.SendPropertyChanged("LST_TINHTP1");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LST_THISINH")]
	public class LST_THISINH : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MAKT;
		
		private string _MATS;
		
		private string _HODEM;
		
		private string _TENTS;
		
		private System.Nullable<System.DateTime> _NGAYSINH;
		
		private string _GIOITINH;
		
		private System.Nullable<int> _LOAIGIAY;
		
		private string _SOCMND;
		
		private System.Nullable<System.DateTime> _NGAYCAP;
		
		private string _NOICAP;
		
		private string _DIACHI;
		
		private string _TEL;
		
		private string _MOBILE;
		
		private string _EMAIL;
		
		private string _QUOCTICH;
		
		private string _DANTOC;
		
		private System.Nullable<int> _THUONGBINH;
		
		private System.Nullable<int> _CONLIETSY;
		
		private System.Data.Linq.Binary _PICTURE;
		
		private string _TRANGTHAI;
		
		private string _GHICHU;
		
		public LST_THISINH()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MATS", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string MATS
		{
			get
			{
				return this._MATS;
			}
			set
			{
				if ((this._MATS != value))
				{
					this.SendPropertyChanging();
					this._MATS = value;
					this.SendPropertyChanged("MATS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HODEM", DbType="NVarChar(50)")]
		public string HODEM
		{
			get
			{
				return this._HODEM;
			}
			set
			{
				if ((this._HODEM != value))
				{
					this.SendPropertyChanging();
					this._HODEM = value;
					this.SendPropertyChanged("HODEM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TENTS", DbType="NVarChar(50)")]
		public string TENTS
		{
			get
			{
				return this._TENTS;
			}
			set
			{
				if ((this._TENTS != value))
				{
					this.SendPropertyChanging();
					this._TENTS = value;
					this.SendPropertyChanged("TENTS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NGAYSINH", DbType="Date")]
		public System.Nullable<System.DateTime> NGAYSINH
		{
			get
			{
				return this._NGAYSINH;
			}
			set
			{
				if ((this._NGAYSINH != value))
				{
					this.SendPropertyChanging();
					this._NGAYSINH = value;
					this.SendPropertyChanged("NGAYSINH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GIOITINH", DbType="VarChar(15)")]
		public string GIOITINH
		{
			get
			{
				return this._GIOITINH;
			}
			set
			{
				if ((this._GIOITINH != value))
				{
					this.SendPropertyChanging();
					this._GIOITINH = value;
					this.SendPropertyChanged("GIOITINH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LOAIGIAY", DbType="Int")]
		public System.Nullable<int> LOAIGIAY
		{
			get
			{
				return this._LOAIGIAY;
			}
			set
			{
				if ((this._LOAIGIAY != value))
				{
					this.SendPropertyChanging();
					this._LOAIGIAY = value;
					this.SendPropertyChanged("LOAIGIAY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SOCMND", DbType="VarChar(50)")]
		public string SOCMND
		{
			get
			{
				return this._SOCMND;
			}
			set
			{
				if ((this._SOCMND != value))
				{
					this.SendPropertyChanging();
					this._SOCMND = value;
					this.SendPropertyChanged("SOCMND");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NGAYCAP", DbType="Date")]
		public System.Nullable<System.DateTime> NGAYCAP
		{
			get
			{
				return this._NGAYCAP;
			}
			set
			{
				if ((this._NGAYCAP != value))
				{
					this.SendPropertyChanging();
					this._NGAYCAP = value;
					this.SendPropertyChanged("NGAYCAP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOICAP", DbType="NVarChar(50)")]
		public string NOICAP
		{
			get
			{
				return this._NOICAP;
			}
			set
			{
				if ((this._NOICAP != value))
				{
					this.SendPropertyChanging();
					this._NOICAP = value;
					this.SendPropertyChanged("NOICAP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIACHI", DbType="NVarChar(300)")]
		public string DIACHI
		{
			get
			{
				return this._DIACHI;
			}
			set
			{
				if ((this._DIACHI != value))
				{
					this.SendPropertyChanging();
					this._DIACHI = value;
					this.SendPropertyChanged("DIACHI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TEL", DbType="VarChar(50)")]
		public string TEL
		{
			get
			{
				return this._TEL;
			}
			set
			{
				if ((this._TEL != value))
				{
					this.SendPropertyChanging();
					this._TEL = value;
					this.SendPropertyChanged("TEL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOBILE", DbType="VarChar(50)")]
		public string MOBILE
		{
			get
			{
				return this._MOBILE;
			}
			set
			{
				if ((this._MOBILE != value))
				{
					this.SendPropertyChanging();
					this._MOBILE = value;
					this.SendPropertyChanged("MOBILE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMAIL", DbType="VarChar(50)")]
		public string EMAIL
		{
			get
			{
				return this._EMAIL;
			}
			set
			{
				if ((this._EMAIL != value))
				{
					this.SendPropertyChanging();
					this._EMAIL = value;
					this.SendPropertyChanged("EMAIL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QUOCTICH", DbType="VarChar(15)")]
		public string QUOCTICH
		{
			get
			{
				return this._QUOCTICH;
			}
			set
			{
				if ((this._QUOCTICH != value))
				{
					this.SendPropertyChanging();
					this._QUOCTICH = value;
					this.SendPropertyChanged("QUOCTICH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DANTOC", DbType="VarChar(15)")]
		public string DANTOC
		{
			get
			{
				return this._DANTOC;
			}
			set
			{
				if ((this._DANTOC != value))
				{
					this.SendPropertyChanging();
					this._DANTOC = value;
					this.SendPropertyChanged("DANTOC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_THUONGBINH", DbType="Int")]
		public System.Nullable<int> THUONGBINH
		{
			get
			{
				return this._THUONGBINH;
			}
			set
			{
				if ((this._THUONGBINH != value))
				{
					this.SendPropertyChanging();
					this._THUONGBINH = value;
					this.SendPropertyChanged("THUONGBINH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONLIETSY", DbType="Int")]
		public System.Nullable<int> CONLIETSY
		{
			get
			{
				return this._CONLIETSY;
			}
			set
			{
				if ((this._CONLIETSY != value))
				{
					this.SendPropertyChanging();
					this._CONLIETSY = value;
					this.SendPropertyChanged("CONLIETSY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PICTURE", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary PICTURE
		{
			get
			{
				return this._PICTURE;
			}
			set
			{
				if ((this._PICTURE != value))
				{
					this.SendPropertyChanging();
					this._PICTURE = value;
					this.SendPropertyChanged("PICTURE");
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
