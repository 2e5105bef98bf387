namespace Business
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LST_DANHMUC")]
	public class LST_DANHMUC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MALOAIDM;
		
		private string _MADM;
		
		private string _TENDM;
		
		private string _TRANGTHAI;
		
		private string _GHICHU;
		
		private EntitySet<LST_TINHTP> _LST_TINHTPs;
		
		private EntitySet<LST_TINHTP> _LST_TINHTPs1;
		
		private EntityRef<LST_LOAIDM> _LST_LOAIDM;
		
		private EntityRef<LST_LOAIDM> _LST_LOAIDM1;

		public LST_DANHMUC()
		{
			this._LST_TINHTPs = new EntitySet<LST_TINHTP>(new Action<LST_TINHTP>(this.attach_LST_TINHTPs), new Action<LST_TINHTP>(this.detach_LST_TINHTPs));
			this._LST_TINHTPs1 = new EntitySet<LST_TINHTP>(new Action<LST_TINHTP>(this.attach_LST_TINHTPs1), new Action<LST_TINHTP>(this.detach_LST_TINHTPs1));
			this._LST_LOAIDM = default(EntityRef<LST_LOAIDM>);
			this._LST_LOAIDM1 = default(EntityRef<LST_LOAIDM>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MALOAIDM", DbType="VarChar(50)")]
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
					if (this._LST_LOAIDM.HasLoadedOrAssignedValue || this._LST_LOAIDM1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MALOAIDM = value;
					this.SendPropertyChanged("MALOAIDM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MADM", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string MADM
		{
			get
			{
				return this._MADM;
			}
			set
			{
				if ((this._MADM != value))
				{
					this.SendPropertyChanging();
					this._MADM = value;
					this.SendPropertyChanged("MADM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TENDM", DbType="NVarChar(100)")]
		public string TENDM
		{
			get
			{
				return this._TENDM;
			}
			set
			{
				if ((this._TENDM != value))
				{
					this.SendPropertyChanging();
					this._TENDM = value;
					this.SendPropertyChanged("TENDM");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LST_DANHMUC_LST_TINHTP", Storage="_LST_TINHTPs", ThisKey="MADM", OtherKey="MAQUOCGIA")]
		public EntitySet<LST_TINHTP> LST_TINHTPs
		{
			get
			{
				return this._LST_TINHTPs;
			}
			set
			{
				this._LST_TINHTPs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LST_DANHMUC_LST_TINHTP1", Storage="_LST_TINHTPs1", ThisKey="MADM", OtherKey="MAQUOCGIA")]
		public EntitySet<LST_TINHTP> LST_TINHTPs1
		{
			get
			{
				return this._LST_TINHTPs1;
			}
			set
			{
				this._LST_TINHTPs1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LST_LOAIDM_LST_DANHMUC", Storage="_LST_LOAIDM", ThisKey="MALOAIDM", OtherKey="MALOAIDM", IsForeignKey=true)]
		public LST_LOAIDM LST_LOAIDM
		{
			get
			{
				return this._LST_LOAIDM.Entity;
			}
			set
			{
				LST_LOAIDM previousValue = this._LST_LOAIDM.Entity;
				if (((previousValue != value) 
							|| (this._LST_LOAIDM.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LST_LOAIDM.Entity = null;
						previousValue.LST_DANHMUCs.Remove(this);
					}
					this._LST_LOAIDM.Entity = value;
					if ((value != null))
					{
						value.LST_DANHMUCs.Add(this);
						this._MALOAIDM = value.MALOAIDM;
					}
					else
					{
						this._MALOAIDM = default(string);
					}
					this.SendPropertyChanged("LST_LOAIDM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LST_LOAIDM_LST_DANHMUC1", Storage="_LST_LOAIDM1", ThisKey="MALOAIDM", OtherKey="MALOAIDM", IsForeignKey=true)]
		public LST_LOAIDM LST_LOAIDM1
		{
			get
			{
				return this._LST_LOAIDM1.Entity;
			}
			set
			{
				LST_LOAIDM previousValue = this._LST_LOAIDM1.Entity;
				if (((previousValue != value) 
							|| (this._LST_LOAIDM1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LST_LOAIDM1.Entity = null;
						previousValue.LST_DANHMUCs1.Remove(this);
					}
					this._LST_LOAIDM1.Entity = value;
					if ((value != null))
					{
						value.LST_DANHMUCs1.Add(this);
						this._MALOAIDM = value.MALOAIDM;
					}
					else
					{
						this._MALOAIDM = default(string);
					}
					this.SendPropertyChanged("LST_LOAIDM1");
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

		private void attach_LST_TINHTPs(LST_TINHTP entity)
		{
			this.SendPropertyChanging();
			entity.LST_DANHMUC = this;
		}

		private void detach_LST_TINHTPs(LST_TINHTP entity)
		{
			this.SendPropertyChanging();
			entity.LST_DANHMUC = null;
		}
		private void attach_LST_TINHTPs1(LST_TINHTP entity)
		{
			this.SendPropertyChanging();
			entity.LST_DANHMUC1 = this;
		}

		private void detach_LST_TINHTPs1(LST_TINHTP entity)
		{
			this.SendPropertyChanging();
			entity.LST_DANHMUC1 = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LST_FORM")]
	public class LST_FORM : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MAFORM;
		
		private string _TENFORM;
		
		private string _LINK;
		
		private string _TRANGTHAI;
		
		private string _GHICHU;

		public LST_FORM()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TENFORM", DbType="NVarChar(100)")]
		public string TENFORM
		{
			get
			{
				return this._TENFORM;
			}
			set
			{
				if ((this._TENFORM != value))
				{
					this.SendPropertyChanging();
					this._TENFORM = value;
					this.SendPropertyChanged("TENFORM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LINK", DbType="NVarChar(100)")]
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LST_GIANGVIEN")]
	public class LST_GIANGVIEN : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MAGV;
		
		private string _TENGV;
		
		private string _TRANGTHAI;
		
		private string _CHUCVU;
		
		private string _DONVICT;
		
		private string _EMAIL;
		
		private string _TEL;
		
		private string _MOBILE;
		
		private string _GHICHU;
		
		private string _GHICHU1;
		
		private string _GHICHU2;
		
		private string _GHICHU3;

		public LST_GIANGVIEN()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAGV", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string MAGV
		{
			get
			{
				return this._MAGV;
			}
			set
			{
				if ((this._MAGV != value))
				{
					this.SendPropertyChanging();
					this._MAGV = value;
					this.SendPropertyChanged("MAGV");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TENGV", DbType="NVarChar(100)")]
		public string TENGV
		{
			get
			{
				return this._TENGV;
			}
			set
			{
				if ((this._TENGV != value))
				{
					this.SendPropertyChanging();
					this._TENGV = value;
					this.SendPropertyChanged("TENGV");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CHUCVU", DbType="NVarChar(100)")]
		public string CHUCVU
		{
			get
			{
				return this._CHUCVU;
			}
			set
			{
				if ((this._CHUCVU != value))
				{
					this.SendPropertyChanging();
					this._CHUCVU = value;
					this.SendPropertyChanged("CHUCVU");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DONVICT", DbType="NVarChar(100)")]
		public string DONVICT
		{
			get
			{
				return this._DONVICT;
			}
			set
			{
				if ((this._DONVICT != value))
				{
					this.SendPropertyChanging();
					this._DONVICT = value;
					this.SendPropertyChanged("DONVICT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMAIL", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GHICHU1", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string GHICHU1
		{
			get
			{
				return this._GHICHU1;
			}
			set
			{
				if ((this._GHICHU1 != value))
				{
					this.SendPropertyChanging();
					this._GHICHU1 = value;
					this.SendPropertyChanged("GHICHU1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GHICHU2", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string GHICHU2
		{
			get
			{
				return this._GHICHU2;
			}
			set
			{
				if ((this._GHICHU2 != value))
				{
					this.SendPropertyChanging();
					this._GHICHU2 = value;
					this.SendPropertyChanged("GHICHU2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GHICHU3", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string GHICHU3
		{
			get
			{
				return this._GHICHU3;
			}
			set
			{
				if ((this._GHICHU3 != value))
				{
					this.SendPropertyChanging();
					this._GHICHU3 = value;
					this.SendPropertyChanged("GHICHU3");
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
