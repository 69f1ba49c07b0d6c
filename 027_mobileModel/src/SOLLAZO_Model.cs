/*
 * Six classes that each hold one row's column values, and beside every column two flags: whether
 * the column has been given a value and whether it is marked as database NULL. The value setter,
 * the DBNull_ setter and the IsAssignment_ setter are the only shown code that changes those
 * flags, so code outside these classes decides what the flags mean when a row is read or stored.
 * Call order matters: assigning a value after marking NULL clears the mark, while marking NULL
 * after assigning keeps the old value in the field. A new instance has every flag false and every
 * column at its type default.
 */
using System;

namespace mobile_Model
{
	/// <summary>
	/// @VIP会员照片表
	/// </summary>
	public class SOLLAZO_VIP_Photo_Model
	{
		/// <summary>
		/// Backing field for vp_id. It starts as Guid.Empty, so the value alone cannot show whether
		/// it was set; the flags on the next line record that.
		/// </summary>
		private System.Guid _vp_id;
		/// <summary>
		/// The first flag turns true on any assignment or NULL mark. The second is true only while
		/// the column is marked NULL. Every column in this class and in the classes below uses the
		/// same three fields.
		/// </summary>
		private bool _isAssignment_vp_id, _DBNull_vp_id;
		private System.Guid _vp_vid;
		private bool _isAssignment_vp_vid, _DBNull_vp_vid;
		private string _vp_title;
		private bool _isAssignment_vp_title, _DBNull_vp_title;
		private string _vp_imgpath;
		private bool _isAssignment_vp_imgpath, _DBNull_vp_imgpath;
		private int _vp_index;
		private bool _isAssignment_vp_index, _DBNull_vp_index;
		private System.DateTime _vp_cdate;
		private bool _isAssignment_vp_cdate, _DBNull_vp_cdate;
		private System.Guid _vp_ecmp;
		private bool _isAssignment_vp_ecmp, _DBNull_vp_ecmp;
		/// <summary>
		/// The getter returns the stored Guid even while DBNull_vp_id is true, so a reader checking
		/// for NULL must test the flag, not the value.
		/// </summary>
		public System.Guid vp_id{ 
		 get{ return _vp_id; } 
		  // Assigning marks the column as set and cancels any NULL mark in one step. For example,
		  // after DBNull_vp_id = true and then vp_id = g, IsAssignment_vp_id is true, DBNull_vp_id
		  // is false and vp_id returns g.
		  set{ _vp_id = value; _isAssignment_vp_id=true; _DBNull_vp_id=false; }
		}
		/// <summary>
		/// Only true is accepted: it raises the NULL mark and the assignment flag, and leaves the
		/// stored Guid as it was. False throws a plain System.Exception whose message points to
		/// assigning vp_id instead, so the value setter is the only way to clear the mark.
		/// </summary>
		public bool DBNull_vp_id{ 
		 set{ if(value) { _DBNull_vp_id = true; _isAssignment_vp_id=true;} else throw new Exception("_DBNull_vp_id 不允许设置 false,如需取消NULL赋值 您可以赋值vp_id!"); }
		 get{ return _DBNull_vp_id;}
		}
		/// <summary>
		/// Unlike the other two setters, this one writes its flag directly in either direction and
		/// leaves the NULL flag alone. Setting it false after DBNull_vp_id = true leaves
		/// DBNull_vp_id true while IsAssignment_vp_id reads false.
		/// </summary>
		public bool IsAssignment_vp_id{ 
		 set{ _isAssignment_vp_id = value; }
		 get{return _isAssignment_vp_id;}
		}
		/// <summary>
		/// Same contract as vp_id: the getter returns Guid.Empty until the column is assigned, and
		/// the setter raises the assignment flag and drops the NULL flag.
		/// </summary>
		public System.Guid vp_vid{ 
		 get{ return _vp_vid; } 
		  set{ _vp_vid = value; _isAssignment_vp_vid=true; _DBNull_vp_vid=false; }
		}
		/// <summary>
		/// A false value throws before any field changes, so a failed call leaves both flags as
		/// they were.
		/// </summary>
		public bool DBNull_vp_vid{ 
		 set{ if(value) { _DBNull_vp_vid = true; _isAssignment_vp_vid=true;} else throw new Exception("_DBNull_vp_vid 不允许设置 false,如需取消NULL赋值 您可以赋值vp_vid!"); }
		 get{ return _DBNull_vp_vid;}
		}
		public bool IsAssignment_vp_vid{ 
		 set{ _isAssignment_vp_vid = value; }
		 get{return _isAssignment_vp_vid;}
		}
		/// <summary>
		/// Assigning a C# null here still counts as an assignment and clears DBNull_vp_title. A
		/// null reference and a NULL mark are therefore separate states, and only DBNull_vp_title =
		/// true sets the mark.
		/// </summary>
		public string vp_title{ 
		 get{ return _vp_title; } 
		  set{ _vp_title = value; _isAssignment_vp_title=true; _DBNull_vp_title=false; }
		}
		public bool DBNull_vp_title{ 
		 set{ if(value) { _DBNull_vp_title = true; _isAssignment_vp_title=true;} else throw new Exception("_DBNull_vp_title 不允许设置 false,如需取消NULL赋值 您可以赋值vp_title!"); }
		 get{ return _DBNull_vp_title;}
		}
		public bool IsAssignment_vp_title{ 
		 set{ _isAssignment_vp_title = value; }
		 get{return _isAssignment_vp_title;}
		}
		/// <summary>
		/// The string reference is stored as given, with no trimming or length check. An empty
		/// string counts as an assigned, non-NULL value.
		/// </summary>
		public string vp_imgPath{ 
		 get{ return _vp_imgpath; } 
		  set{ _vp_imgpath = value; _isAssignment_vp_imgpath=true; _DBNull_vp_imgpath=false; }
		}
		/// <summary>
		/// Marking NULL keeps whatever path was last assigned in _vp_imgpath. vp_imgPath goes on
		/// returning that string until a new value replaces it.
		/// </summary>
		public bool DBNull_vp_imgPath{ 
		 set{ if(value) { _DBNull_vp_imgpath = true; _isAssignment_vp_imgpath=true;} else throw new Exception("_DBNull_vp_imgpath 不允许设置 false,如需取消NULL赋值 您可以赋值vp_imgpath!"); }
		 get{ return _DBNull_vp_imgpath;}
		}
		public bool IsAssignment_vp_imgPath{ 
		 set{ _isAssignment_vp_imgpath = value; }
		 get{return _isAssignment_vp_imgpath;}
		}
		/// <summary>
		/// An int defaults to 0, so only IsAssignment_vp_index tells an untouched 0 from an
		/// explicit one. A new instance reads vp_index 0 with the flag false; after vp_index = 0 it
		/// reads 0 with the flag true.
		/// </summary>
		public int vp_index{ 
		 get{ return _vp_index; } 
		  set{ _vp_index = value; _isAssignment_vp_index=true; _DBNull_vp_index=false; }
		}
		/// <summary>
		/// Worked sequence: vp_index = 5 gives IsAssignment true and DBNull false. DBNull_vp_index
		/// = true then makes both flags true, and vp_index still reads 5. vp_index = 7 then turns
		/// DBNull false again and stores 7.
		/// </summary>
		public bool DBNull_vp_index{ 
		 set{ if(value) { _DBNull_vp_index = true; _isAssignment_vp_index=true;} else throw new Exception("_DBNull_vp_index 不允许设置 false,如需取消NULL赋值 您可以赋值vp_index!"); }
		 get{ return _DBNull_vp_index;}
		}
		public bool IsAssignment_vp_index{ 
		 set{ _isAssignment_vp_index = value; }
		 get{return _isAssignment_vp_index;}
		}
		/// <summary>
		/// DateTime defaults to DateTime.MinValue, so an unset vp_cdate reads as that date, not as
		/// a missing one; the flags alone record whether it was set. The value is stored with
		/// whatever Kind it carries.
		/// </summary>
		public System.DateTime vp_cdate{ 
		 get{ return _vp_cdate; } 
		  set{ _vp_cdate = value; _isAssignment_vp_cdate=true; _DBNull_vp_cdate=false; }
		}
		public bool DBNull_vp_cdate{ 
		 set{ if(value) { _DBNull_vp_cdate = true; _isAssignment_vp_cdate=true;} else throw new Exception("_DBNull_vp_cdate 不允许设置 false,如需取消NULL赋值 您可以赋值vp_cdate!"); }
		 get{ return _DBNull_vp_cdate;}
		}
		public bool IsAssignment_vp_cdate{ 
		 set{ _isAssignment_vp_cdate = value; }
		 get{return _isAssignment_vp_cdate;}
		}
		/// <summary>
		/// No check links vp_ecmp to any other column. Each of the seven columns here is assigned,
		/// marked NULL or left untouched on its own.
		/// </summary>
		public System.Guid vp_ecmp{ 
		 get{ return _vp_ecmp; } 
		  set{ _vp_ecmp = value; _isAssignment_vp_ecmp=true; _DBNull_vp_ecmp=false; }
		}
		public bool DBNull_vp_ecmp{ 
		 set{ if(value) { _DBNull_vp_ecmp = true; _isAssignment_vp_ecmp=true;} else throw new Exception("_DBNull_vp_ecmp 不允许设置 false,如需取消NULL赋值 您可以赋值vp_ecmp!"); }
		 get{ return _DBNull_vp_ecmp;}
		}
		/// <summary>
		/// This flag can be set true with no value and no NULL mark. In that state vp_ecmp reads
		/// Guid.Empty and DBNull_vp_ecmp reads false.
		/// </summary>
		public bool IsAssignment_vp_ecmp{ 
		 set{ _isAssignment_vp_ecmp = value; }
		 get{return _isAssignment_vp_ecmp;}
		}
	}
	/// <summary>
	/// @学历
	/// </summary>
	public class SOLLAZO_XueLi_Model
	{
		/// <summary>
		/// A five-column layout (id, value, sort, index, cdate) that the next four classes repeat,
		/// each with its own prefix. The flag rules match SOLLAZO_VIP_Photo_Model column for
		/// column.
		/// </summary>
		private System.Guid _xl_id;
		/// <summary>
		/// Both flags start false, so a freshly built instance reports no column as assigned and
		/// none as marked NULL.
		/// </summary>
		private bool _isAssignment_xl_id, _DBNull_xl_id;
		private string _xl_value;
		private bool _isAssignment_xl_value, _DBNull_xl_value;
		private int _xl_sort;
		private bool _isAssignment_xl_sort, _DBNull_xl_sort;
		private int _xl_index;
		private bool _isAssignment_xl_index, _DBNull_xl_index;
		private System.DateTime _xl_cdate;
		private bool _isAssignment_xl_cdate, _DBNull_xl_cdate;
		/// <summary>
		/// Whichever of xl_id = … or DBNull_xl_id = true runs last decides the NULL flag. The
		/// assignment flag stays true after either one.
		/// </summary>
		public System.Guid xl_id{ 
		 get{ return _xl_id; } 
		  set{ _xl_id = value; _isAssignment_xl_id=true; _DBNull_xl_id=false; }
		}
		/// <summary>
		/// On false this throws System.Exception, not ArgumentException, so a handler that catches
		/// only argument errors will not catch it.
		/// </summary>
		public bool DBNull_xl_id{ 
		 set{ if(value) { _DBNull_xl_id = true; _isAssignment_xl_id=true;} else throw new Exception("_DBNull_xl_id 不允许设置 false,如需取消NULL赋值 您可以赋值xl_id!"); }
		 get{ return _DBNull_xl_id;}
		}
		public bool IsAssignment_xl_id{ 
		 set{ _isAssignment_xl_id = value; }
		 get{return _isAssignment_xl_id;}
		}
		/// <summary>
		/// A null or empty string still sets IsAssignment_xl_value and clears the NULL flag.
		/// </summary>
		public string xl_value{ 
		 get{ return _xl_value; } 
		  set{ _xl_value = value; _isAssignment_xl_value=true; _DBNull_xl_value=false; }
		}
		public bool DBNull_xl_value{ 
		 set{ if(value) { _DBNull_xl_value = true; _isAssignment_xl_value=true;} else throw new Exception("_DBNull_xl_value 不允许设置 false,如需取消NULL赋值 您可以赋值xl_value!"); }
		 get{ return _DBNull_xl_value;}
		}
		public bool IsAssignment_xl_value{ 
		 set{ _isAssignment_xl_value = value; }
		 get{return _isAssignment_xl_value;}
		}
		/// <summary>
		/// xl_sort and xl_index are separate int columns, each defaulting to 0 with its own flags;
		/// setting one does not touch the other.
		/// </summary>
		public int xl_sort{ 
		 get{ return _xl_sort; } 
		  set{ _xl_sort = value; _isAssignment_xl_sort=true; _DBNull_xl_sort=false; }
		}
		public bool DBNull_xl_sort{ 
		 set{ if(value) { _DBNull_xl_sort = true; _isAssignment_xl_sort=true;} else throw new Exception("_DBNull_xl_sort 不允许设置 false,如需取消NULL赋值 您可以赋值xl_sort!"); }
		 get{ return _DBNull_xl_sort;}
		}
		public bool IsAssignment_xl_sort{ 
		 set{ _isAssignment_xl_sort = value; }
		 get{return _isAssignment_xl_sort;}
		}
		public int xl_index{ 
		 get{ return _xl_index; } 
		  set{ _xl_index = value; _isAssignment_xl_index=true; _DBNull_xl_index=false; }
		}
		public bool DBNull_xl_index{ 
		 set{ if(value) { _DBNull_xl_index = true; _isAssignment_xl_index=true;} else throw new Exception("_DBNull_xl_index 不允许设置 false,如需取消NULL赋值 您可以赋值xl_index!"); }
		 get{ return _DBNull_xl_index;}
		}
		public bool IsAssignment_xl_index{ 
		 set{ _isAssignment_xl_index = value; }
		 get{return _isAssignment_xl_index;}
		}
		/// <summary>
		/// An unset column reads DateTime.MinValue, as vp_cdate does.
		/// </summary>
		public System.DateTime xl_cdate{ 
		 get{ return _xl_cdate; } 
		  set{ _xl_cdate = value; _isAssignment_xl_cdate=true; _DBNull_xl_cdate=false; }
		}
		/// <summary>
		/// Assigning xl_cdate is the only way to clear this mark.
		/// </summary>
		public bool DBNull_xl_cdate{ 
		 set{ if(value) { _DBNull_xl_cdate = true; _isAssignment_xl_cdate=true;} else throw new Exception("_DBNull_xl_cdate 不允许设置 false,如需取消NULL赋值 您可以赋值xl_cdate!"); }
		 get{ return _DBNull_xl_cdate;}
		}
		public bool IsAssignment_xl_cdate{ 
		 set{ _isAssignment_xl_cdate = value; }
		 get{return _isAssignment_xl_cdate;}
		}
	}
	/// <summary>
	/// @月薪资
	/// </summary>
	public class SOLLAZO_YueShouRu_Model
	{
		/// <summary>
		/// Same five-column layout as SOLLAZO_XueLi_Model with the ysr prefix, and the same rule
		/// for every flag.
		/// </summary>
		private System.Guid _ysr_id;
		private bool _isAssignment_ysr_id, _DBNull_ysr_id;
		private string _ysr_value;
		private bool _isAssignment_ysr_value, _DBNull_ysr_value;
		private int _ysr_sort;
		private bool _isAssignment_ysr_sort, _DBNull_ysr_sort;
		private int _ysr_index;
		private bool _isAssignment_ysr_index, _DBNull_ysr_index;
		private System.DateTime _ysr_cdate;
		private bool _isAssignment_ysr_cdate, _DBNull_ysr_cdate;
		/// <summary>
		/// For example, ysr_id = g makes the getter return g, with IsAssignment_ysr_id true and
		/// DBNull_ysr_id false.
		/// </summary>
		public System.Guid ysr_id{ 
		 get{ return _ysr_id; } 
		  set{ _ysr_id = value; _isAssignment_ysr_id=true; _DBNull_ysr_id=false; }
		}
		/// <summary>
		/// Setting true twice has no further effect: both flags are already true and the value is
		/// untouched.
		/// </summary>
		public bool DBNull_ysr_id{ 
		 set{ if(value) { _DBNull_ysr_id = true; _isAssignment_ysr_id=true;} else throw new Exception("_DBNull_ysr_id 不允许设置 false,如需取消NULL赋值 您可以赋值ysr_id!"); }
		 get{ return _DBNull_ysr_id;}
		}
		public bool IsAssignment_ysr_id{ 
		 set{ _isAssignment_ysr_id = value; }
		 get{return _isAssignment_ysr_id;}
		}
		/// <summary>
		/// The string is kept by reference. A later null assignment replaces it and still counts as
		/// set, not NULL.
		/// </summary>
		public string ysr_value{ 
		 get{ return _ysr_value; } 
		  set{ _ysr_value = value; _isAssignment_ysr_value=true; _DBNull_ysr_value=false; }
		}
		public bool DBNull_ysr_value{ 
		 set{ if(value) { _DBNull_ysr_value = true; _isAssignment_ysr_value=true;} else throw new Exception("_DBNull_ysr_value 不允许设置 false,如需取消NULL赋值 您可以赋值ysr_value!"); }
		 get{ return _DBNull_ysr_value;}
		}
		public bool IsAssignment_ysr_value{ 
		 set{ _isAssignment_ysr_value = value; }
		 get{return _isAssignment_ysr_value;}
		}
		/// <summary>
		/// Assigning 0 is recorded as an assignment, even though 0 is also the default.
		/// </summary>
		public int ysr_sort{ 
		 get{ return _ysr_sort; } 
		  set{ _ysr_sort = value; _isAssignment_ysr_sort=true; _DBNull_ysr_sort=false; }
		}
		public bool DBNull_ysr_sort{ 
		 set{ if(value) { _DBNull_ysr_sort = true; _isAssignment_ysr_sort=true;} else throw new Exception("_DBNull_ysr_sort 不允许设置 false,如需取消NULL赋值 您可以赋值ysr_sort!"); }
		 get{ return _DBNull_ysr_sort;}
		}
		public bool IsAssignment_ysr_sort{ 
		 set{ _isAssignment_ysr_sort = value; }
		 get{return _isAssignment_ysr_sort;}
		}
		public int ysr_index{ 
		 get{ return _ysr_index; } 
		  set{ _ysr_index = value; _isAssignment_ysr_index=true; _DBNull_ysr_index=false; }
		}
		/// <summary>
		/// Marking NULL leaves the last int in _ysr_index, so ysr_index may read a non-zero number
		/// while the column is flagged NULL.
		/// </summary>
		public bool DBNull_ysr_index{ 
		 set{ if(value) { _DBNull_ysr_index = true; _isAssignment_ysr_index=true;} else throw new Exception("_DBNull_ysr_index 不允许设置 false,如需取消NULL赋值 您可以赋值ysr_index!"); }
		 get{ return _DBNull_ysr_index;}
		}
		public bool IsAssignment_ysr_index{ 
		 set{ _isAssignment_ysr_index = value; }
		 get{return _isAssignment_ysr_index;}
		}
		public System.DateTime ysr_cdate{ 
		 get{ return _ysr_cdate; } 
		  set{ _ysr_cdate = value; _isAssignment_ysr_cdate=true; _DBNull_ysr_cdate=false; }
		}
		/// <summary>
		/// Marking NULL before ysr_cdate has ever been assigned leaves it reading DateTime.MinValue
		/// with both flags true.
		/// </summary>
		public bool DBNull_ysr_cdate{ 
		 set{ if(value) { _DBNull_ysr_cdate = true; _isAssignment_ysr_cdate=true;} else throw new Exception("_DBNull_ysr_cdate 不允许设置 false,如需取消NULL赋值 您可以赋值ysr_cdate!"); }
		 get{ return _DBNull_ysr_cdate;}
		}
		/// <summary>
		/// Writing false clears only the assignment flag; an earlier NULL mark stays in place.
		/// </summary>
		public bool IsAssignment_ysr_cdate{ 
		 set{ _isAssignment_ysr_cdate = value; }
		 get{return _isAssignment_ysr_cdate;}
		}
	}
	/// <summary>
	/// @职业
	/// </summary>
	public class SOLLAZO_ZhiYe_Model
	{
		/// <summary>
		/// Same layout again with the zy prefix; each field pair behaves as in the classes above.
		/// </summary>
		private System.Guid _zy_id;
		private bool _isAssignment_zy_id, _DBNull_zy_id;
		private string _zy_value;
		private bool _isAssignment_zy_value, _DBNull_zy_value;
		private int _zy_sort;
		private bool _isAssignment_zy_sort, _DBNull_zy_sort;
		private int _zy_index;
		private bool _isAssignment_zy_index, _DBNull_zy_index;
		private System.DateTime _zy_cdate;
		private bool _isAssignment_zy_cdate, _DBNull_zy_cdate;
		/// <summary>
		/// The getter returns Guid.Empty until zy_id is assigned.
		/// </summary>
		public System.Guid zy_id{ 
		 get{ return _zy_id; } 
		  set{ _zy_id = value; _isAssignment_zy_id=true; _DBNull_zy_id=false; }
		}
		/// <summary>
		/// Only the zy_id setter can undo this mark.
		/// </summary>
		public bool DBNull_zy_id{ 
		 set{ if(value) { _DBNull_zy_id = true; _isAssignment_zy_id=true;} else throw new Exception("_DBNull_zy_id 不允许设置 false,如需取消NULL赋值 您可以赋值zy_id!"); }
		 get{ return _DBNull_zy_id;}
		}
		public bool IsAssignment_zy_id{ 
		 set{ _isAssignment_zy_id = value; }
		 get{return _isAssignment_zy_id;}
		}
		/// <summary>
		/// An empty string and null are both stored as assigned, non-NULL values.
		/// </summary>
		public string zy_value{ 
		 get{ return _zy_value; } 
		  set{ _zy_value = value; _isAssignment_zy_value=true; _DBNull_zy_value=false; }
		}
		public bool DBNull_zy_value{ 
		 set{ if(value) { _DBNull_zy_value = true; _isAssignment_zy_value=true;} else throw new Exception("_DBNull_zy_value 不允许设置 false,如需取消NULL赋值 您可以赋值zy_value!"); }
		 get{ return _DBNull_zy_value;}
		}
		public bool IsAssignment_zy_value{ 
		 set{ _isAssignment_zy_value = value; }
		 get{return _isAssignment_zy_value;}
		}
		/// <summary>
		/// Each int column keeps its own flags, so zy_sort can be assigned while zy_index stays
		/// untouched at 0.
		/// </summary>
		public int zy_sort{ 
		 get{ return _zy_sort; } 
		  set{ _zy_sort = value; _isAssignment_zy_sort=true; _DBNull_zy_sort=false; }
		}
		public bool DBNull_zy_sort{ 
		 set{ if(value) { _DBNull_zy_sort = true; _isAssignment_zy_sort=true;} else throw new Exception("_DBNull_zy_sort 不允许设置 false,如需取消NULL赋值 您可以赋值zy_sort!"); }
		 get{ return _DBNull_zy_sort;}
		}
		public bool IsAssignment_zy_sort{ 
		 set{ _isAssignment_zy_sort = value; }
		 get{return _isAssignment_zy_sort;}
		}
		/// <summary>
		/// Setting zy_index clears any NULL mark on it, as every value setter does for its own
		/// column.
		/// </summary>
		public int zy_index{ 
		 get{ return _zy_index; } 
		  set{ _zy_index = value; _isAssignment_zy_index=true; _DBNull_zy_index=false; }
		}
		public bool DBNull_zy_index{ 
		 set{ if(value) { _DBNull_zy_index = true; _isAssignment_zy_index=true;} else throw new Exception("_DBNull_zy_index 不允许设置 false,如需取消NULL赋值 您可以赋值zy_index!"); }
		 get{ return _DBNull_zy_index;}
		}
		public bool IsAssignment_zy_index{ 
		 set{ _isAssignment_zy_index = value; }
		 get{return _isAssignment_zy_index;}
		}
		/// <summary>
		/// The date is stored unchanged, with no check against DateTime.MinValue.
		/// </summary>
		public System.DateTime zy_cdate{ 
		 get{ return _zy_cdate; } 
		  set{ _zy_cdate = value; _isAssignment_zy_cdate=true; _DBNull_zy_cdate=false; }
		}
		/// <summary>
		/// False throws without changing either flag.
		/// </summary>
		public bool DBNull_zy_cdate{ 
		 set{ if(value) { _DBNull_zy_cdate = true; _isAssignment_zy_cdate=true;} else throw new Exception("_DBNull_zy_cdate 不允许设置 false,如需取消NULL赋值 您可以赋值zy_cdate!"); }
		 get{ return _DBNull_zy_cdate;}
		}
		public bool IsAssignment_zy_cdate{ 
		 set{ _isAssignment_zy_cdate = value; }
		 get{return _isAssignment_zy_cdate;}
		}
	}
	/// <summary>
	/// @住房情况
	/// </summary>
	public class SOLLAZO_ZhuFangQingKuang_Model
	{
		/// <summary>
		/// Same layout with the zfqk prefix.
		/// </summary>
		private System.Guid _zfqk_id;
		private bool _isAssignment_zfqk_id, _DBNull_zfqk_id;
		private string _zfqk_value;
		private bool _isAssignment_zfqk_value, _DBNull_zfqk_value;
		private int _zfqk_sort;
		private bool _isAssignment_zfqk_sort, _DBNull_zfqk_sort;
		private int _zfqk_index;
		private bool _isAssignment_zfqk_index, _DBNull_zfqk_index;
		private System.DateTime _zfqk_cdate;
		private bool _isAssignment_zfqk_cdate, _DBNull_zfqk_cdate;
		/// <summary>
		/// Assigning sets both flags in one step, so no extra call is needed after the value is
		/// stored.
		/// </summary>
		public System.Guid zfqk_id{ 
		 get{ return _zfqk_id; } 
		  set{ _zfqk_id = value; _isAssignment_zfqk_id=true; _DBNull_zfqk_id=false; }
		}
		public bool DBNull_zfqk_id{ 
		 set{ if(value) { _DBNull_zfqk_id = true; _isAssignment_zfqk_id=true;} else throw new Exception("_DBNull_zfqk_id 不允许设置 false,如需取消NULL赋值 您可以赋值zfqk_id!"); }
		 get{ return _DBNull_zfqk_id;}
		}
		public bool IsAssignment_zfqk_id{ 
		 set{ _isAssignment_zfqk_id = value; }
		 get{return _isAssignment_zfqk_id;}
		}
		/// <summary>
		/// Null counts as an assigned value here too; only DBNull_zfqk_value = true marks NULL.
		/// </summary>
		public string zfqk_value{ 
		 get{ return _zfqk_value; } 
		  set{ _zfqk_value = value; _isAssignment_zfqk_value=true; _DBNull_zfqk_value=false; }
		}
		/// <summary>
		/// The stored string is kept when the mark is raised.
		/// </summary>
		public bool DBNull_zfqk_value{ 
		 set{ if(value) { _DBNull_zfqk_value = true; _isAssignment_zfqk_value=true;} else throw new Exception("_DBNull_zfqk_value 不允许设置 false,如需取消NULL赋值 您可以赋值zfqk_value!"); }
		 get{ return _DBNull_zfqk_value;}
		}
		public bool IsAssignment_zfqk_value{ 
		 set{ _isAssignment_zfqk_value = value; }
		 get{return _isAssignment_zfqk_value;}
		}
		public int zfqk_sort{ 
		 get{ return _zfqk_sort; } 
		  set{ _zfqk_sort = value; _isAssignment_zfqk_sort=true; _DBNull_zfqk_sort=false; }
		}
		/// <summary>
		/// Setting the mark on zfqk_sort leaves zfqk_index and its flags unchanged.
		/// </summary>
		public bool DBNull_zfqk_sort{ 
		 set{ if(value) { _DBNull_zfqk_sort = true; _isAssignment_zfqk_sort=true;} else throw new Exception("_DBNull_zfqk_sort 不允许设置 false,如需取消NULL赋值 您可以赋值zfqk_sort!"); }
		 get{ return _DBNull_zfqk_sort;}
		}
		public bool IsAssignment_zfqk_sort{ 
		 set{ _isAssignment_zfqk_sort = value; }
		 get{return _isAssignment_zfqk_sort;}
		}
		public int zfqk_index{ 
		 get{ return _zfqk_index; } 
		  set{ _zfqk_index = value; _isAssignment_zfqk_index=true; _DBNull_zfqk_index=false; }
		}
		public bool DBNull_zfqk_index{ 
		 set{ if(value) { _DBNull_zfqk_index = true; _isAssignment_zfqk_index=true;} else throw new Exception("_DBNull_zfqk_index 不允许设置 false,如需取消NULL赋值 您可以赋值zfqk_index!"); }
		 get{ return _DBNull_zfqk_index;}
		}
		public bool IsAssignment_zfqk_index{ 
		 set{ _isAssignment_zfqk_index = value; }
		 get{return _isAssignment_zfqk_index;}
		}
		/// <summary>
		/// Reads DateTime.MinValue until assigned.
		/// </summary>
		public System.DateTime zfqk_cdate{ 
		 get{ return _zfqk_cdate; } 
		  set{ _zfqk_cdate = value; _isAssignment_zfqk_cdate=true; _DBNull_zfqk_cdate=false; }
		}
		public bool DBNull_zfqk_cdate{ 
		 set{ if(value) { _DBNull_zfqk_cdate = true; _isAssignment_zfqk_cdate=true;} else throw new Exception("_DBNull_zfqk_cdate 不允许设置 false,如需取消NULL赋值 您可以赋值zfqk_cdate!"); }
		 get{ return _DBNull_zfqk_cdate;}
		}
		/// <summary>
		/// Clearing this flag does not reset zfqk_cdate or its NULL flag.
		/// </summary>
		public bool IsAssignment_zfqk_cdate{ 
		 set{ _isAssignment_zfqk_cdate = value; }
		 get{return _isAssignment_zfqk_cdate;}
		}
	}
	/// <summary>
	/// @子女情况
	/// </summary>
	public class SOLLAZO_ZiNvQingKuang_Model
	{
		/// <summary>
		/// Last class, same layout with the znqk prefix.
		/// </summary>
		private System.Guid _znqk_id;
		private bool _isAssignment_znqk_id, _DBNull_znqk_id;
		private string _znqk_value;
		private bool _isAssignment_znqk_value, _DBNull_znqk_value;
		private int _znqk_sort;
		private bool _isAssignment_znqk_sort, _DBNull_znqk_sort;
		private int _znqk_index;
		private bool _isAssignment_znqk_index, _DBNull_znqk_index;
		private System.DateTime _znqk_cdate;
		private bool _isAssignment_znqk_cdate, _DBNull_znqk_cdate;
		/// <summary>
		/// The getter returns Guid.Empty until znqk_id is assigned.
		/// </summary>
		public System.Guid znqk_id{ 
		 get{ return _znqk_id; } 
		  set{ _znqk_id = value; _isAssignment_znqk_id=true; _DBNull_znqk_id=false; }
		}
		/// <summary>
		/// True raises both flags; false throws System.Exception and changes nothing.
		/// </summary>
		public bool DBNull_znqk_id{ 
		 set{ if(value) { _DBNull_znqk_id = true; _isAssignment_znqk_id=true;} else throw new Exception("_DBNull_znqk_id 不允许设置 false,如需取消NULL赋值 您可以赋值znqk_id!"); }
		 get{ return _DBNull_znqk_id;}
		}
		public bool IsAssignment_znqk_id{ 
		 set{ _isAssignment_znqk_id = value; }
		 get{return _isAssignment_znqk_id;}
		}
		/// <summary>
		/// Assignment, including null, clears any earlier NULL mark on znqk_value.
		/// </summary>
		public string znqk_value{ 
		 get{ return _znqk_value; } 
		  set{ _znqk_value = value; _isAssignment_znqk_value=true; _DBNull_znqk_value=false; }
		}
		public bool DBNull_znqk_value{ 
		 set{ if(value) { _DBNull_znqk_value = true; _isAssignment_znqk_value=true;} else throw new Exception("_DBNull_znqk_value 不允许设置 false,如需取消NULL赋值 您可以赋值znqk_value!"); }
		 get{ return _DBNull_znqk_value;}
		}
		public bool IsAssignment_znqk_value{ 
		 set{ _isAssignment_znqk_value = value; }
		 get{return _isAssignment_znqk_value;}
		}
		/// <summary>
		/// Defaults to 0; IsAssignment_znqk_sort tells whether that 0 was assigned.
		/// </summary>
		public int znqk_sort{ 
		 get{ return _znqk_sort; } 
		  set{ _znqk_sort = value; _isAssignment_znqk_sort=true; _DBNull_znqk_sort=false; }
		}
		public bool DBNull_znqk_sort{ 
		 set{ if(value) { _DBNull_znqk_sort = true; _isAssignment_znqk_sort=true;} else throw new Exception("_DBNull_znqk_sort 不允许设置 false,如需取消NULL赋值 您可以赋值znqk_sort!"); }
		 get{ return _DBNull_znqk_sort;}
		}
		public bool IsAssignment_znqk_sort{ 
		 set{ _isAssignment_znqk_sort = value; }
		 get{return _isAssignment_znqk_sort;}
		}
		/// <summary>
		/// Same rule as znqk_sort: the setter sets the assignment flag and clears the NULL flag.
		/// </summary>
		public int znqk_index{ 
		 get{ return _znqk_index; } 
		  set{ _znqk_index = value; _isAssignment_znqk_index=true; _DBNull_znqk_index=false; }
		}
		public bool DBNull_znqk_index{ 
		 set{ if(value) { _DBNull_znqk_index = true; _isAssignment_znqk_index=true;} else throw new Exception("_DBNull_znqk_index 不允许设置 false,如需取消NULL赋值 您可以赋值znqk_index!"); }
		 get{ return _DBNull_znqk_index;}
		}
		public bool IsAssignment_znqk_index{ 
		 set{ _isAssignment_znqk_index = value; }
		 get{return _isAssignment_znqk_index;}
		}
		/// <summary>
		/// Unset reads DateTime.MinValue.
		/// </summary>
		public System.DateTime znqk_cdate{ 
		 get{ return _znqk_cdate; } 
		  set{ _znqk_cdate = value; _isAssignment_znqk_cdate=true; _DBNull_znqk_cdate=false; }
		}
		/// <summary>
		/// Marking NULL keeps the last assigned date in _znqk_cdate.
		/// </summary>
		public bool DBNull_znqk_cdate{ 
		 set{ if(value) { _DBNull_znqk_cdate = true; _isAssignment_znqk_cdate=true;} else throw new Exception("_DBNull_znqk_cdate 不允许设置 false,如需取消NULL赋值 您可以赋值znqk_cdate!"); }
		 get{ return _DBNull_znqk_cdate;}
		}
		/// <summary>
		/// Can be set either way at any time. Setting it false after an assignment makes the column
		/// look untouched while the stored date stays.
		/// </summary>
		public bool IsAssignment_znqk_cdate{ 
		 set{ _isAssignment_znqk_cdate = value; }
		 get{return _isAssignment_znqk_cdate;}
		}
	}
}
