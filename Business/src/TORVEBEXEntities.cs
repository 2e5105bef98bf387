/*
 * Maps seven SQL Server tables to LINQ to SQL entity classes, each instance holding one row in
 * private fields named as Storage, which LINQ to SQL fills directly when reading, so no setter or
 * event runs during loading. Each column setter acts only on a real change, raising
 * PropertyChanging before the write and PropertyChanged after it, which lets a tracking
 * DataContext record the row as changed while the old value is still in place. LST_HOCVIEN and
 * LST_MONHOC each own an EntitySet of F_CONGHOC rows whose attach and detach callbacks point each
 * row back at its owner. getFromDB filters by these property names, so its condition keys must
 * match them exactly.
 */
#pragma warning disable 1591

namespace Business
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	
	/// <summary>
	/// Rows are keyed by the identity RECID, but the association with F_CONGHOC joins on MAHV
	/// instead, so MAHV values, not RECID, decide which F_CONGHOC rows are linked to a record.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LST_HOCVIEN")]
	public class LST_HOCVIEN : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every object and every changing event, so a PropertyChanging
		/// handler on this class cannot tell from the arguments which property is about to change;
		/// only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// On a new object this stays 0 until the row is inserted and the database-generated value
		/// is synced back.
		/// </summary>
		private int _RECID;
		
		private string _MAHV;
		
		private string _HODEM;
		
		private string _TENHV;
		
		private System.Nullable<System.DateTime> _NGAYSINH;
		
		private string _GIOITINH;
		
		private System.Nullable<int> _LOAIGIAY;
		
		private string _SOCMND;
		
		private System.Nullable<System.DateTime> _NGAYCAP;
		
		private string _NOICAP;
		
		private string _DIACHI;
		
		private string _HOKHAU;
		
		private string _QUEQUAN;
		
		private string _TEL;
		
		private string _MOBILE;
		
		private string _EMAIL;
		
		private string _QUOCTICH;
		
		private string _DANTOC;
		
		private string _TONGIAO;
		
		private string _COQUANCT;
		
		private string _CHUCVU;
		
		private string _CHUCDANH;
		
		private string _TRINHDO;
		
		private string _CHUYENMON;
		
		private System.Nullable<int> _DANGVIEN;
		
		private System.Nullable<System.DateTime> _NGAYVAODANG;
		
		private System.Nullable<int> _DOANVIEN;
		
		private System.Nullable<System.DateTime> _NGAYDOANVIEN;
		
		private System.Nullable<int> _THUONGBINH;
		
		private System.Nullable<int> _CONLIETSY;
		
		private System.Nullable<int> _THAMNIEN;
		
		private string _KHENTHUONG;
		
		private string _KYLUAT;
		
		private System.Data.Linq.Binary _PICTURE;
		
		private string _TRANGTHAI;
		
		private string _GHICHU;
		
		/// <summary>
		/// Created once in the constructor and never replaced, because the F_CONGHOCs setter copies
		/// entities into this set instead of swapping the field.
		/// </summary>
		private EntitySet<F_CONGHOC> _F_CONGHOCs;
		
		public LST_HOCVIEN()
		{
			// The two callbacks run whenever an F_CONGHOC is added to or removed from the set, so
			// the child's LST_HOCVIEN reference follows membership of this collection.
			this._F_CONGHOCs = new EntitySet<F_CONGHOC>(new Action<F_CONGHOC>(this.attach_F_CONGHOCs), new Action<F_CONGHOC>(this.detach_F_CONGHOCs));
		}
		
		/// <summary>
		/// The database assigns the identity value; AutoSync.OnInsert makes LINQ to SQL read it
		/// back into this object after SubmitChanges inserts the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RECID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RECID
		{
			get
			{
				return this._RECID;
			}
			set
			{
				// Events fire only when the value differs, so assigning RECID 5 over an existing 5
				// raises nothing and the row is not marked as changed.
				if ((this._RECID != value))
				{
					// PropertyChanging must come before the field is written: a DataContext
					// tracking this object can keep the original value only while it is still in
					// place.
					this.SendPropertyChanging();
					this._RECID = value;
					this.SendPropertyChanged("RECID");
				}
			}
		}
		
		/// <summary>
		/// Declared NOT NULL with CanBeNull=false, while the setter itself accepts any string, null
		/// included; the value is also the key that the F_CONGHOC association matches on.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAHV", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string MAHV
		{
			get
			{
				return this._MAHV;
			}
			set
			{
				// String != compares ordinally and case-sensitively, so changing "hv01" to "HV01"
				// counts as a change and raises both events, while assigning an equal string
				// raises none.
				if ((this._MAHV != value))
				{
					this.SendPropertyChanging();
					this._MAHV = value;
					this.SendPropertyChanged("MAHV");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50) allows up to 50 characters; the setter does not enforce that length.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TENHV", DbType="NVarChar(50)")]
		public string TENHV
		{
			get
			{
				return this._TENHV;
			}
			set
			{
				if ((this._TENHV != value))
				{
					this.SendPropertyChanging();
					this._TENHV = value;
					this.SendPropertyChanged("TENHV");
				}
			}
		}
		
		/// <summary>
		/// Maps the SQL Date type to a nullable DateTime; Date keeps no time of day, so a time part
		/// set here does not survive saving and reading the row back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NGAYSINH", DbType="Date")]
		public System.Nullable<System.DateTime> NGAYSINH
		{
			get
			{
				return this._NGAYSINH;
			}
			set
			{
				// Lifted comparison of nullables: null over null is no change, null over a date or
				// a date over null is a change, and two equal dates are no change.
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
		
		/// <summary>
		/// getFromDB converts a condition value to int before comparing, so a key "LOAIGIAY" with
		/// the string "2" filters on 2, and a null value becomes an IS NULL test on this column.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HOKHAU", DbType="NVarChar(300)")]
		public string HOKHAU
		{
			get
			{
				return this._HOKHAU;
			}
			set
			{
				if ((this._HOKHAU != value))
				{
					this.SendPropertyChanging();
					this._HOKHAU = value;
					this.SendPropertyChanged("HOKHAU");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QUEQUAN", DbType="NVarChar(300)")]
		public string QUEQUAN
		{
			get
			{
				return this._QUEQUAN;
			}
			set
			{
				if ((this._QUEQUAN != value))
				{
					this.SendPropertyChanging();
					this._QUEQUAN = value;
					this.SendPropertyChanged("QUEQUAN");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TONGIAO", DbType="VarChar(15)")]
		public string TONGIAO
		{
			get
			{
				return this._TONGIAO;
			}
			set
			{
				if ((this._TONGIAO != value))
				{
					this.SendPropertyChanging();
					this._TONGIAO = value;
					this.SendPropertyChanged("TONGIAO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COQUANCT", DbType="NVarChar(300)")]
		public string COQUANCT
		{
			get
			{
				return this._COQUANCT;
			}
			set
			{
				if ((this._COQUANCT != value))
				{
					this.SendPropertyChanging();
					this._COQUANCT = value;
					this.SendPropertyChanged("COQUANCT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CHUCVU", DbType="VarChar(15)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CHUCDANH", DbType="VarChar(15)")]
		public string CHUCDANH
		{
			get
			{
				return this._CHUCDANH;
			}
			set
			{
				if ((this._CHUCDANH != value))
				{
					this.SendPropertyChanging();
					this._CHUCDANH = value;
					this.SendPropertyChanged("CHUCDANH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TRINHDO", DbType="VarChar(15)")]
		public string TRINHDO
		{
			get
			{
				return this._TRINHDO;
			}
			set
			{
				if ((this._TRINHDO != value))
				{
					this.SendPropertyChanging();
					this._TRINHDO = value;
					this.SendPropertyChanged("TRINHDO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CHUYENMON", DbType="VarChar(15)")]
		public string CHUYENMON
		{
			get
			{
				return this._CHUYENMON;
			}
			set
			{
				if ((this._CHUYENMON != value))
				{
					this.SendPropertyChanging();
					this._CHUYENMON = value;
					this.SendPropertyChanged("CHUYENMON");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DANGVIEN", DbType="Int")]
		public System.Nullable<int> DANGVIEN
		{
			get
			{
				return this._DANGVIEN;
			}
			set
			{
				if ((this._DANGVIEN != value))
				{
					this.SendPropertyChanging();
					this._DANGVIEN = value;
					this.SendPropertyChanged("DANGVIEN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NGAYVAODANG", DbType="Date")]
		public System.Nullable<System.DateTime> NGAYVAODANG
		{
			get
			{
				return this._NGAYVAODANG;
			}
			set
			{
				if ((this._NGAYVAODANG != value))
				{
					this.SendPropertyChanging();
					this._NGAYVAODANG = value;
					this.SendPropertyChanged("NGAYVAODANG");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOANVIEN", DbType="Int")]
		public System.Nullable<int> DOANVIEN
		{
			get
			{
				return this._DOANVIEN;
			}
			set
			{
				if ((this._DOANVIEN != value))
				{
					this.SendPropertyChanging();
					this._DOANVIEN = value;
					this.SendPropertyChanged("DOANVIEN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NGAYDOANVIEN", DbType="Date")]
		public System.Nullable<System.DateTime> NGAYDOANVIEN
		{
			get
			{
				return this._NGAYDOANVIEN;
			}
			set
			{
				if ((this._NGAYDOANVIEN != value))
				{
					this.SendPropertyChanging();
					this._NGAYDOANVIEN = value;
					this.SendPropertyChanged("NGAYDOANVIEN");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_THAMNIEN", DbType="Int")]
		public System.Nullable<int> THAMNIEN
		{
			get
			{
				return this._THAMNIEN;
			}
			set
			{
				if ((this._THAMNIEN != value))
				{
					this.SendPropertyChanging();
					this._THAMNIEN = value;
					this.SendPropertyChanged("THAMNIEN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KHENTHUONG", DbType="NVarChar(500)")]
		public string KHENTHUONG
		{
			get
			{
				return this._KHENTHUONG;
			}
			set
			{
				if ((this._KHENTHUONG != value))
				{
					this.SendPropertyChanging();
					this._KHENTHUONG = value;
					this.SendPropertyChanged("KHENTHUONG");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KYLUAT", DbType="NVarChar(500)")]
		public string KYLUAT
		{
			get
			{
				return this._KYLUAT;
			}
			set
			{
				if ((this._KYLUAT != value))
				{
					this.SendPropertyChanging();
					this._KYLUAT = value;
					this.SendPropertyChanged("KYLUAT");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps PICTURE out of the optimistic concurrency check, so an update or
		/// delete does not compare the stored image with the one first read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PICTURE", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary PICTURE
		{
			get
			{
				return this._PICTURE;
			}
			set
			{
				// Binary overloads != to compare contents, so assigning a new Binary holding the
				// same bytes raises no events.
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
		
		/// <summary>
		/// Like PICTURE, excluded from the concurrency check; the other columns of this class, left
		/// at the default, are compared with their first-read values when the row is updated or
		/// deleted.
		/// </summary>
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
		
		/// <summary>
		/// Holds the F_CONGHOC rows whose MAHV equals this record's MAHV; for an object that came
		/// from a DataContext with deferred loading on, the set is filled from the database the
		/// first time it is enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LST_HOCVIEN_F_CONGHOC", Storage="_F_CONGHOCs", ThisKey="MAHV", OtherKey="MAHV")]
		public EntitySet<F_CONGHOC> F_CONGHOCs
		{
			get
			{
				return this._F_CONGHOCs;
			}
			set
			{
				// Assign copies the given entities into the existing set, so the attach and detach
				// callbacks wired in the constructor stay in effect.
				this._F_CONGHOCs.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can intercept change notifications; with no handler attached it
		/// does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates fresh arguments each time because, unlike the changing event, this one names
		/// the property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an F_CONGHOC is added to the set: signals a change on this record first, then
		/// sets the child's LST_HOCVIEN to this record through F_CONGHOC's own property.
		/// </summary>
		private void attach_F_CONGHOCs(F_CONGHOC entity)
		{
			this.SendPropertyChanging();
			entity.LST_HOCVIEN = this;
		}
		
		/// <summary>
		/// Runs on removal from the set: signals a change, then clears the child's LST_HOCVIEN
		/// reference.
		/// </summary>
		private void detach_F_CONGHOCs(F_CONGHOC entity)
		{
			this.SendPropertyChanging();
			entity.LST_HOCVIEN = null;
		}
	}
	
	/// <summary>
	/// Same pattern as LST_HOCVIEN: identity RECID as the key, MAMH as the code the F_CONGHOC
	/// association joins on, plus TENMH, TRANGTHAI and GHICHU.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LST_MONHOC")]
	public class LST_MONHOC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MAMH;
		
		private string _TENMH;
		
		private string _TRANGTHAI;
		
		private string _GHICHU;
		
		private EntitySet<F_CONGHOC> _F_CONGHOCs;
		
		public LST_MONHOC()
		{
			// An F_CONGHOC can thus sit in one LST_HOCVIEN set and one LST_MONHOC set at once,
			// each side tracked by its own reference on the child.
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
		
		/// <summary>
		/// NOT NULL code of up to 15 characters; F_CONGHOC rows are linked to this record by having
		/// the same MAMH.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TENMH", DbType="NVarChar(100)")]
		public string TENMH
		{
			get
			{
				return this._TENMH;
			}
			set
			{
				if ((this._TENMH != value))
				{
					this.SendPropertyChanging();
					this._TENMH = value;
					this.SendPropertyChanged("TENMH");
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
		
		/// <summary>
		/// Joins on MAMH, mirroring the MAHV join of LST_HOCVIEN.F_CONGHOCs.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LST_MONHOC_F_CONGHOC", Storage="_F_CONGHOCs", ThisKey="MAMH", OtherKey="MAMH")]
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
			// Sets only the child's LST_MONHOC reference; its LST_HOCVIEN reference is left as it
			// was.
			entity.LST_MONHOC = this;
		}
		
		private void detach_F_CONGHOCs(F_CONGHOC entity)
		{
			this.SendPropertyChanging();
			entity.LST_MONHOC = null;
		}
	}
	
	/// <summary>
	/// Has no associations, so the constructor sets nothing up; only RECID, MANSD and MATKHAU are
	/// mapped, and any other column of dbo.LST_NSD is neither read nor written through this class.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LST_NSD")]
	public class LST_NSD : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		private string _MANSD;
		
		private string _MATKHAU;
		
		public LST_NSD()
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
		
		/// <summary>
		/// getFromDB with the condition {"MANSD": value} becomes an equality filter on this column.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MATKHAU", DbType="VarChar(50)")]
		public string MATKHAU
		{
			get
			{
				return this._MATKHAU;
			}
			set
			{
				if ((this._MATKHAU != value))
				{
					this.SendPropertyChanging();
					this._MATKHAU = value;
					this.SendPropertyChanged("MATKHAU");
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
	
	/// <summary>
	/// Only the identity key is mapped, so a query returns RECID values alone, and getFromDB
	/// accepts only "RECID" as a condition key here: any other key throws when its property
	/// expression is built.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LST_KYTHI")]
	public class LST_KYTHI : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		public LST_KYTHI()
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
	
	/// <summary>
	/// Maps only RECID, with the same setter and event pattern as LST_KYTHI.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LST_NGANHHOC")]
	public class LST_NGANHHOC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		public LST_NGANHHOC()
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LST_NHOMNSD")]
	public class LST_NHOMNSD : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		public LST_NHOMNSD()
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
	
	/// <summary>
	/// Also maps only RECID, so the same one-key limit on getFromDB conditions applies.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LST_PHONGHOC")]
	public class LST_PHONGHOC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RECID;
		
		public LST_PHONGHOC()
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
		/// Called only by the RECID setter, since RECID is the sole mapped property in this class.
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
#pragma warning restore 1591
