#pragma warning disable 1591

namespace Business
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data.SqlClient;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LST_LOAIDM")]
	public class LST_LOAIDM : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MALOAIDM;
		
		private string _TENLOAIDM;
		
		private string _TRANGTHAI;
		
		private string _GHICHU;
		private EntitySet<LST_DANHMUC> _LST_DANHMUCs;
		private EntitySet<LST_DANHMUC> _LST_DANHMUCs1;
		
		public LST_LOAIDM()
		{
			this._LST_DANHMUCs = new EntitySet<LST_DANHMUC>(new Action<LST_DANHMUC>(this.attach_LST_DANHMUCs), new Action<LST_DANHMUC>(this.detach_LST_DANHMUCs));
			this._LST_DANHMUCs1 = new EntitySet<LST_DANHMUC>(new Action<LST_DANHMUC>(this.attach_LST_DANHMUCs1), new Action<LST_DANHMUC>(this.detach_LST_DANHMUCs1));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MALOAIDM", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string MALOAIDM
		{
			get
			{
				return this._MALOAIDM;
			}
			set
			{
				if ((this._MALOAIDM != value))
				{
					this.SendPropertyChanging();
					this._MALOAIDM = value;
					this.SendPropertyChanged("MALOAIDM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TENLOAIDM", DbType="NVarChar(100)")]
		public string TENLOAIDM
		{
			get
			{
				return this._TENLOAIDM;
			}
			set
			{
				if ((this._TENLOAIDM != value))
				{
					this.SendPropertyChanging();
					this._TENLOAIDM = value;
					this.SendPropertyChanged("TENLOAIDM");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LST_LOAIDM_LST_DANHMUC", Storage="_LST_DANHMUCs", ThisKey="MALOAIDM", OtherKey="MALOAIDM")]
		public EntitySet<LST_DANHMUC> LST_DANHMUCs
		{
			get
			{
				return this._LST_DANHMUCs;
			}
			set
			{
				this._LST_DANHMUCs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LST_LOAIDM_LST_DANHMUC1", Storage="_LST_DANHMUCs1", ThisKey="MALOAIDM", OtherKey="MALOAIDM")]
		public EntitySet<LST_DANHMUC> LST_DANHMUCs1
		{
			get
			{
				return this._LST_DANHMUCs1;
			}
			set
			{
				this._LST_DANHMUCs1.Assign(value);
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
		
		private void attach_LST_DANHMUCs(LST_DANHMUC entity)
		{
			this.SendPropertyChanging();
			entity.LST_LOAIDM = this;
		}
		
		private void detach_LST_DANHMUCs(LST_DANHMUC entity)
		{
			this.SendPropertyChanging();
			entity.LST_LOAIDM = null;
		}
		
		private void attach_LST_DANHMUCs1(LST_DANHMUC entity)
		{
			this.SendPropertyChanging();
			entity.LST_LOAIDM1 = this;
		}
		
		private void detach_LST_DANHMUCs1(LST_DANHMUC entity)
		{
			this.SendPropertyChanging();
			entity.LST_LOAIDM1 = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LST_LOPHOC")]
	public class LST_LOPHOC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MALH;
		
		private string _TENLH;
		
		private System.Nullable<int> _KIEULOPHOC;
		
		private System.Nullable<int> _THOIGIANHOC;
		
		private System.Nullable<decimal> _HOCPHI;
		
		private string _TRANGTHAI;
		
		private string _GHICHU;
		private EntitySet<F_CONGHOC> _F_CONGHOCs;
		
		public LST_LOPHOC()
		{
			this._F_CONGHOCs = new EntitySet<F_CONGHOC>(new Action<F_CONGHOC>(this.attach_F_CONGHOCs), new Action<F_CONGHOC>(this.detach_F_CONGHOCs));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TENLH", DbType="NVarChar(100)")]
		public string TENLH
		{
			get
			{
				return this._TENLH;
			}
			set
			{
				if ((this._TENLH != value))
				{
					this.SendPropertyChanging();
					this._TENLH = value;
					this.SendPropertyChanged("TENLH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KIEULOPHOC", DbType="Int")]
		public System.Nullable<int> KIEULOPHOC
		{
			get
			{
				return this._KIEULOPHOC;
			}
			set
			{
				if ((this._KIEULOPHOC != value))
				{
					this.SendPropertyChanging();
					this._KIEULOPHOC = value;
					this.SendPropertyChanged("KIEULOPHOC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_THOIGIANHOC", DbType="Int")]
		public System.Nullable<int> THOIGIANHOC
		{
			get
			{
				return this._THOIGIANHOC;
			}
			set
			{
				if ((this._THOIGIANHOC != value))
				{
					this.SendPropertyChanging();
					this._THOIGIANHOC = value;
					this.SendPropertyChanged("THOIGIANHOC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HOCPHI", DbType="Decimal(10,2)")]
		public System.Nullable<decimal> HOCPHI
		{
			get
			{
				return this._HOCPHI;
			}
			set
			{
				if ((this._HOCPHI != value))
				{
					this.SendPropertyChanging();
					this._HOCPHI = value;
					this.SendPropertyChanged("HOCPHI");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LST_LOPHOC_F_CONGHOC", Storage="_F_CONGHOCs", ThisKey="MALH", OtherKey="MALH")]
		public EntitySet<F_CONGHOC> F_CONGHOCs
		{
			get
			{
				return this._F_CONGHOCs;
			}
			set
			{
				this._F_CONGHOCs.Assign(value);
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
		
		private void attach_F_CONGHOCs(F_CONGHOC entity)
		{
			this.SendPropertyChanging();
			entity.LST_LOPHOC = this;
		}
		
		private void detach_F_CONGHOCs(F_CONGHOC entity)
		{
			this.SendPropertyChanging();
			entity.LST_LOPHOC = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LST_MENULEFT")]
	public class LST_MENULEFT : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MAMNLEFT;
		
		private string _TEN;
		
		private string _LINK;
		
		private string _TRANGTHAI;
		
		private string _GHICHU;
		
		public LST_MENULEFT()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAMNLEFT", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string MAMNLEFT
		{
			get
			{
				return this._MAMNLEFT;
			}
			set
			{
				if ((this._MAMNLEFT != value))
				{
					this.SendPropertyChanging();
					this._MAMNLEFT = value;
					this.SendPropertyChanged("MAMNLEFT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TEN", DbType="NVarChar(100)")]
		public string TEN
		{
			get
			{
				return this._TEN;
			}
			set
			{
				if ((this._TEN != value))
				{
					this.SendPropertyChanging();
					this._TEN = value;
					this.SendPropertyChanged("TEN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LINK", DbType="VarChar(100)")]
		public string LINK
		{
			get
			{
				return this._LINK;
			}
			set
			{
				if ((this._LINK != value))
				{
					this.SendPropertyChanging();
					this._LINK = value;
					this.SendPropertyChanged("LINK");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LST_MENUTOP")]
	public class LST_MENUTOP : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MAMNTOP;
		
		private string _TEN;
		
		private string _LINK;
		
		private string _TRANGTHAI;
		
		private string _GHICHU;
		
		public LST_MENUTOP()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAMNTOP", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string MAMNTOP
		{
			get
			{
				return this._MAMNTOP;
			}
			set
			{
				if ((this._MAMNTOP != value))
				{
					this.SendPropertyChanging();
					this._MAMNTOP = value;
					this.SendPropertyChanged("MAMNTOP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TEN", DbType="NVarChar(100)")]
		public string TEN
		{
			get
			{
				return this._TEN;
			}
			set
			{
				if ((this._TEN != value))
				{
					this.SendPropertyChanging();
					this._TEN = value;
					this.SendPropertyChanged("TEN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LINK", DbType="VarChar(100)")]
		public string LINK
		{
			get
			{
				return this._LINK;
			}
			set
			{
				if ((this._LINK != value))
				{
					this.SendPropertyChanging();
					this._LINK = value;
					this.SendPropertyChanged("LINK");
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
