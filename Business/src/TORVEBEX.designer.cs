#pragma warning disable 1591

namespace Business
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="TORVEBEX")]
	public class TORVEBEXDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public TORVEBEXDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["TORVEBEXConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public TORVEBEXDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public TORVEBEXDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public TORVEBEXDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public TORVEBEXDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<F_CONGHOC> F_CONGHOCs
		{
			get
			{
				return this.GetTable<F_CONGHOC>();
			}
		}
		
		public System.Data.Linq.Table<LST_TINHTP> LST_TINHTPs
		{
			get
			{
				return this.GetTable<LST_TINHTP>();
			}
		}
		
		public System.Data.Linq.Table<F_DIEMTHI> F_DIEMTHIs
		{
			get
			{
				return this.GetTable<F_DIEMTHI>();
			}
		}
		
		public System.Data.Linq.Table<F_DONGHOCPHI> F_DONGHOCPHIs
		{
			get
			{
				return this.GetTable<F_DONGHOCPHI>();
			}
		}
		
		public System.Data.Linq.Table<F_GIAYCN> F_GIAYCNs
		{
			get
			{
				return this.GetTable<F_GIAYCN>();
			}
		}
		
		public System.Data.Linq.Table<F_GIAYNX> F_GIAYNXes
		{
			get
			{
				return this.GetTable<F_GIAYNX>();
			}
		}
		
		public System.Data.Linq.Table<F_KYTHI_MONTHI> F_KYTHI_MONTHIs
		{
			get
			{
				return this.GetTable<F_KYTHI_MONTHI>();
			}
		}
		
		public System.Data.Linq.Table<F_LOG> F_LOGs
		{
			get
			{
				return this.GetTable<F_LOG>();
			}
		}
		
		public System.Data.Linq.Table<F_LOP_HOCVIEN> F_LOP_HOCVIENs
		{
			get
			{
				return this.GetTable<F_LOP_HOCVIEN>();
			}
		}
		
		public System.Data.Linq.Table<F_LOP_MONHOC> F_LOP_MONHOCs
		{
			get
			{
				return this.GetTable<F_LOP_MONHOC>();
			}
		}
		
		public System.Data.Linq.Table<F_NHOM_FORM> F_NHOM_FORMs
		{
			get
			{
				return this.GetTable<F_NHOM_FORM>();
			}
		}
		
		public System.Data.Linq.Table<F_NHOM_MENU> F_NHOM_MENUs
		{
			get
			{
				return this.GetTable<F_NHOM_MENU>();
			}
		}
		
		public System.Data.Linq.Table<F_NHOM_NSD> F_NHOM_NSDs
		{
			get
			{
				return this.GetTable<F_NHOM_NSD>();
			}
		}
		
		public System.Data.Linq.Table<F_NSD_FORM> F_NSD_FORMs
		{
			get
			{
				return this.GetTable<F_NSD_FORM>();
			}
		}
		
		public System.Data.Linq.Table<F_NSD_MENU> F_NSD_MENUs
		{
			get
			{
				return this.GetTable<F_NSD_MENU>();
			}
		}
		
		public System.Data.Linq.Table<LST_DANHMUC> LST_DANHMUCs
		{
			get
			{
				return this.GetTable<LST_DANHMUC>();
			}
		}
		
		public System.Data.Linq.Table<LST_FORM> LST_FORMs
		{
			get
			{
				return this.GetTable<LST_FORM>();
			}
		}
		
		public System.Data.Linq.Table<LST_GIANGVIEN> LST_GIANGVIENs
		{
			get
			{
				return this.GetTable<LST_GIANGVIEN>();
			}
		}
		
		public System.Data.Linq.Table<LST_HOCVIEN> LST_HOCVIENs
		{
			get
			{
				return this.GetTable<LST_HOCVIEN>();
			}
		}
		
		public System.Data.Linq.Table<LST_KYTHI> LST_KYTHIs
		{
			get
			{
				return this.GetTable<LST_KYTHI>();
			}
		}
		
		public System.Data.Linq.Table<LST_LOAIDM> LST_LOAIDMs
		{
			get
			{
				return this.GetTable<LST_LOAIDM>();
			}
		}
		
		public System.Data.Linq.Table<LST_LOPHOC> LST_LOPHOCs
		{
			get
			{
				return this.GetTable<LST_LOPHOC>();
			}
		}
		
		public System.Data.Linq.Table<LST_MENULEFT> LST_MENULEFTs
		{
			get
			{
				return this.GetTable<LST_MENULEFT>();
			}
		}
		
		public System.Data.Linq.Table<LST_MENUTOP> LST_MENUTOPs
		{
			get
			{
				return this.GetTable<LST_MENUTOP>();
			}
		}
		
		public System.Data.Linq.Table<LST_MONHOC> LST_MONHOCs
		{
			get
			{
				return this.GetTable<LST_MONHOC>();
			}
		}
		
		public System.Data.Linq.Table<LST_NGANHHOC> LST_NGANHHOCs
		{
			get
			{
				return this.GetTable<LST_NGANHHOC>();
			}
		}
		
		public System.Data.Linq.Table<LST_NHOMNSD> LST_NHOMNSDs
		{
			get
			{
				return this.GetTable<LST_NHOMNSD>();
			}
		}
		
		public System.Data.Linq.Table<LST_NSD> LST_NSDs
		{
			get
			{
				return this.GetTable<LST_NSD>();
			}
		}
		
		public System.Data.Linq.Table<LST_PHONGHOC> LST_PHONGHOCs
		{
			get
			{
				return this.GetTable<LST_PHONGHOC>();
			}
		}
		
		public System.Data.Linq.Table<LST_PHONGTHI> LST_PHONGTHIs
		{
			get
			{
				return this.GetTable<LST_PHONGTHI>();
			}
		}
		
		public System.Data.Linq.Table<LST_QUANHUYEN> LST_QUANHUYENs
		{
			get
			{
				return this.GetTable<LST_QUANHUYEN>();
			}
		}
		
		public System.Data.Linq.Table<LST_THISINH> LST_THISINHs
		{
			get
			{
				return this.GetTable<LST_THISINH>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_CONGHOC")]
	public class F_CONGHOC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MALH;
		
		private string _MAHV;
		
		private string _MAMH;
		
		private System.Nullable<System.DateTime> _NGAYHOC;
		
		private string _TRANGTHAI;
		
		private string _GHICHU;
		
		private EntityRef<LST_HOCVIEN> _LST_HOCVIEN;
		
		private EntityRef<LST_LOPHOC> _LST_LOPHOC;
		
		private EntityRef<LST_MONHOC> _LST_MONHOC;
		
		public F_CONGHOC()
		{
			this._LST_HOCVIEN = default(EntityRef<LST_HOCVIEN>);
			this._LST_LOPHOC = default(EntityRef<LST_LOPHOC>);
			this._LST_MONHOC = default(EntityRef<LST_MONHOC>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MALH", DbType="VarChar(15)")]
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
					if (this._LST_LOPHOC.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MALH = value;
					this.SendPropertyChanged("MALH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAHV", DbType="VarChar(15)")]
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
					if (this._LST_HOCVIEN.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MAHV = value;
					this.SendPropertyChanged("MAHV");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAMH", DbType="VarChar(15)")]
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
					if (this._LST_MONHOC.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MAMH = value;
					this.SendPropertyChanged("MAMH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NGAYHOC", DbType="Date")]
		public System.Nullable<System.DateTime> NGAYHOC
		{
			get
			{
				return this._NGAYHOC;
			}
			set
			{
				if ((this._NGAYHOC != value))
				{
					this.SendPropertyChanging();
					this._NGAYHOC = value;
					this.SendPropertyChanged("NGAYHOC");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LST_HOCVIEN_F_CONGHOC", Storage="_LST_HOCVIEN", ThisKey="MAHV", OtherKey="MAHV", IsForeignKey=true)]
		public LST_HOCVIEN LST_HOCVIEN
		{
			get
			{
				return this._LST_HOCVIEN.Entity;
			}
			set
			{
				LST_HOCVIEN previousValue = this._LST_HOCVIEN.Entity;
				if (((previousValue != value) 
							|| (this._LST_HOCVIEN.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LST_HOCVIEN.Entity = null;
						previousValue.F_CONGHOCs.Remove(this);
					}
					this._LST_HOCVIEN.Entity = value;
					if ((value != null))
					{
						value.F_CONGHOCs.Add(this);
						this._MAHV = value.MAHV;
					}
					else
					{
						this._MAHV = default(string);
					}
					this.SendPropertyChanged("LST_HOCVIEN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LST_LOPHOC_F_CONGHOC", Storage="_LST_LOPHOC", ThisKey="MALH", OtherKey="MALH", IsForeignKey=true)]
		public LST_LOPHOC LST_LOPHOC
		{
			get
			{
				return this._LST_LOPHOC.Entity;
			}
			set
			{
				LST_LOPHOC previousValue = this._LST_LOPHOC.Entity;
				if (((previousValue != value) 
							|| (this._LST_LOPHOC.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LST_LOPHOC.Entity = null;
						previousValue.F_CONGHOCs.Remove(this);
					}
					this._LST_LOPHOC.Entity = value;
					if ((value != null))
					{
						value.F_CONGHOCs.Add(this);
						this._MALH = value.MALH;
					}
					else
					{
						this._MALH = default(string);
					}
					this.SendPropertyChanged("LST_LOPHOC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LST_MONHOC_F_CONGHOC", Storage="_LST_MONHOC", ThisKey="MAMH", OtherKey="MAMH", IsForeignKey=true)]
		public LST_MONHOC LST_MONHOC
		{
			get
			{
				return this._LST_MONHOC.Entity;
			}
			set
			{
				LST_MONHOC previousValue = this._LST_MONHOC.Entity;
				if (((previousValue != value) 
							|| (this._LST_MONHOC.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LST_MONHOC.Entity = null;
						previousValue.F_CONGHOCs.Remove(this);
					}
					this._LST_MONHOC.Entity = value;
					if ((value != null))
					{
						value.F_CONGHOCs.Add(this);
						this._MAMH = value.MAMH;
					}
					else
					{
						this._MAMH = default(string);
					}
					this.SendPropertyChanged("LST_MONHOC");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LST_TINHTP")]
	public class LST_TINHTP : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MAQUOCGIA;
		
		private string _MATINH;
		
		private string _TENTINH;
		
		private string _TRANGTHAI;
		
		private string _GHICHU;
		
		private EntitySet<LST_QUANHUYEN> _LST_QUANHUYENs;
		
		private EntitySet<LST_QUANHUYEN> _LST_QUANHUYENs1;
		
		private EntityRef<LST_DANHMUC> _LST_DANHMUC;
		
		private EntityRef<LST_DANHMUC> _LST_DANHMUC1;
		
		public LST_TINHTP()
		{
			this._LST_QUANHUYENs = new EntitySet<LST_QUANHUYEN>(new Action<LST_QUANHUYEN>(this.attach_LST_QUANHUYENs), new Action<LST_QUANHUYEN>(this.detach_LST_QUANHUYENs));
			this._LST_QUANHUYENs1 = new EntitySet<LST_QUANHUYEN>(new Action<LST_QUANHUYEN>(this.attach_LST_QUANHUYENs1), new Action<LST_QUANHUYEN>(this.detach_LST_QUANHUYENs1));
			this._LST_DANHMUC = default(EntityRef<LST_DANHMUC>);
			this._LST_DANHMUC1 = default(EntityRef<LST_DANHMUC>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAQUOCGIA", DbType="VarChar(50)")]
		public string MAQUOCGIA
		{
			get
			{
				return this._MAQUOCGIA;
			}
			set
			{
				if ((this._MAQUOCGIA != value))
				{
					if (this._LST_DANHMUC.HasLoadedOrAssignedValue || this._LST_DANHMUC1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MAQUOCGIA = value;
					this.SendPropertyChanged("MAQUOCGIA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MATINH", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._MATINH = value;
					this.SendPropertyChanged("MATINH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TENTINH", DbType="NVarChar(100)")]
		public string TENTINH
		{
			get
			{
				return this._TENTINH;
			}
			set
			{
				if ((this._TENTINH != value))
				{
					this.SendPropertyChanging();
					this._TENTINH = value;
					this.SendPropertyChanged("TENTINH");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LST_TINHTP_LST_QUANHUYEN", Storage="_LST_QUANHUYENs", ThisKey="MATINH", OtherKey="MATINH")]
		public EntitySet<LST_QUANHUYEN> LST_QUANHUYENs
		{
			get
			{
				return this._LST_QUANHUYENs;
			}
			set
			{
				this._LST_QUANHUYENs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LST_TINHTP_LST_QUANHUYEN1", Storage="_LST_QUANHUYENs1", ThisKey="MATINH", OtherKey="MATINH")]
		public EntitySet<LST_QUANHUYEN> LST_QUANHUYENs1
		{
			get
			{
				return this._LST_QUANHUYENs1;
			}
			set
			{
				this._LST_QUANHUYENs1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LST_DANHMUC_LST_TINHTP", Storage="_LST_DANHMUC", ThisKey="MAQUOCGIA", OtherKey="MADM", IsForeignKey=true)]
		public LST_DANHMUC LST_DANHMUC
		{
			get
			{
				return this._LST_DANHMUC.Entity;
			}
			set
			{
				LST_DANHMUC previousValue = this._LST_DANHMUC.Entity;
				if (((previousValue != value) 
							|| (this._LST_DANHMUC.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LST_DANHMUC.Entity = null;
						previousValue.LST_TINHTPs.Remove(this);
					}
					this._LST_DANHMUC.Entity = value;
					if ((value != null))
					{
						value.LST_TINHTPs.Add(this);
						this._MAQUOCGIA = value.MADM;
					}
					else
					{
						this._MAQUOCGIA = default(string);
					}
					this.SendPropertyChanged("LST_DANHMUC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LST_DANHMUC_LST_TINHTP1", Storage="_LST_DANHMUC1", ThisKey="MAQUOCGIA", OtherKey="MADM", IsForeignKey=true)]
		public LST_DANHMUC LST_DANHMUC1
		{
			get
			{
				return this._LST_DANHMUC1.Entity;
			}
			set
			{
				LST_DANHMUC previousValue = this._LST_DANHMUC1.Entity;
				if (((previousValue != value) 
							|| (this._LST_DANHMUC1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LST_DANHMUC1.Entity = null;
						previousValue.LST_TINHTPs1.Remove(this);
					}
					this._LST_DANHMUC1.Entity = value;
					if ((value != null))
					{
						value.LST_TINHTPs1.Add(this);
						this._MAQUOCGIA = value.MADM;
					}
					else
					{
						this._MAQUOCGIA = default(string);
					}
					this.SendPropertyChanged("LST_DANHMUC1");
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
		
		private void attach_LST_QUANHUYENs(LST_QUANHUYEN entity)
		{
			this.SendPropertyChanging();
			entity.LST_TINHTP = this;
		}
		
		private void detach_LST_QUANHUYENs(LST_QUANHUYEN entity)
		{
			this.SendPropertyChanging();
			entity.LST_TINHTP = null;
		}
		
		private void attach_LST_QUANHUYENs1(LST_QUANHUYEN entity)
		{
			this.SendPropertyChanging();
			entity.LST_TINHTP1 = this;
		}
		
		private void detach_LST_QUANHUYENs1(LST_QUANHUYEN entity)
		{
			this.SendPropertyChanging();
			entity.LST_TINHTP1 = null;
		}
	}
}
#pragma warning restore 1591
