/*
 * Holds one record of five columns (a Guid id, a string, two ints and a DateTime) and pairs each
 * column with two flags, so a caller can tell an untouched column from one given a value and from
 * one marked as database NULL. Every column repeats the same three setters. The plain property
 * stores the value, sets its assigned flag and clears its NULL flag. The DBNull_ property accepts
 * only true and sets both flags. The IsAssignment_ property overwrites the assigned flag alone. No
 * code in the class acts on the flags, so the order in which callers use these setters fixes the
 * final state.
 */
using System;
namespace mobile_Model
{
    /// <summary>
    ///SOLLAZO_BeiCheQingKuang_Model 数据实体类
    /// </summary>	
	public class SOLLAZO_BeiCheQingKuang_Model
    {
         /// <summary>
         /// Nothing is set here, so each column starts with both flags false and its value at the
         /// type default: Guid.Empty, a null string, 0 or default(DateTime).
         /// </summary>
         public SOLLAZO_BeiCheQingKuang_Model()
         { }

		#region Model
 		  /// <summary>
 		  /// Each column is kept in three fields (value, assigned flag and NULL flag), and only
 		  /// that column's three properties in this class write them.
 		  /// </summary>
 		  private Guid _bcqk_id;
        private bool _isAssignment_bcqk_id;
        private bool _DBNull_bcqk_id;
        private string _bcqk_value;
        private bool _isAssignment_bcqk_value;
        private bool _DBNull_bcqk_value;
        private int _bcqk_sort;
        private bool _isAssignment_bcqk_sort;
        private bool _DBNull_bcqk_sort;
        private int _bcqk_index;
        private bool _isAssignment_bcqk_index;
        private bool _DBNull_bcqk_index;
        private DateTime _bcqk_cdate;
        private bool _isAssignment_bcqk_cdate;
        private bool _DBNull_bcqk_cdate;

        public Guid bcqk_id
        {
            set
            {
                _bcqk_id = value;
                // Writing a value always marks the column assigned and clears the NULL flag, so a
                // real value given after DBNull_bcqk_id = true overrides the NULL request.
                _isAssignment_bcqk_id = true;
                _DBNull_bcqk_id = false;
            }
            get
            {
                return _bcqk_id;
            }
        }
        /// <summary>
        /// 是否给 bcqk_id 属性赋予了 Null。
        /// </summary>
        public bool DBNull_bcqk_id
        {
            // Setting true leaves _bcqk_id as it was, so the getter still returns the last stored
            // Guid, or Guid.Empty if none; a reader has to check this flag before using the value.
            set
            {
                if (value == true) 
                {
                    _DBNull_bcqk_id = true;
                    _isAssignment_bcqk_id = true;
                }
                else 
                {
                    // False is refused with a plain Exception rather than ignored; the only way to
                    // clear the NULL mark is to assign bcqk_id, whose setter resets it.
                    throw new Exception("_DBNull_bcqk_id 不允许设置 false,如需取消NULL赋值 您可以赋值bcqk_id!");
                }
            }
            get
            {
                return _DBNull_bcqk_id;
            }
        }

        /// <summary>
        /// 该属性表示字段 bcqk_id 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_bcqk_id
        {
            set
            {
                // Only the assigned flag changes. Setting false after DBNull_bcqk_id = true leaves
                // the NULL flag true, giving the one combination (unassigned but NULL) that the
                // other setters never produce.
                _isAssignment_bcqk_id = value;
            }
            get
            {
                return _isAssignment_bcqk_id;
            }
        }
        public string bcqk_value
        {
            set
            {
                // A null string is stored as an ordinary value and _DBNull_bcqk_value still
                // becomes false, so a C# null and a requested database NULL differ only in the
                // flags.
                _bcqk_value = value;
                _isAssignment_bcqk_value = true;
                _DBNull_bcqk_value = false;
            }
            get
            {
                return _bcqk_value;
            }
        }
        /// <summary>
        /// 是否给 bcqk_value 属性赋予了 Null。
        /// </summary>
        public bool DBNull_bcqk_value
        {
            set
            {
                if (value == true) 
                {
                    _DBNull_bcqk_value = true;
                    _isAssignment_bcqk_value = true;
                }
                else 
                {
                    throw new Exception("_DBNull_bcqk_value 不允许设置 false,如需取消NULL赋值 您可以赋值bcqk_value!");
                }
            }
            get
            {
                return _DBNull_bcqk_value;
            }
        }

        /// <summary>
        /// 该属性表示字段 bcqk_value 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_bcqk_value
        {
            set
            {
                _isAssignment_bcqk_value = value;
            }
            get
            {
                return _isAssignment_bcqk_value;
            }
        }
        public int bcqk_sort
        {
            set
            {
                // Example: bcqk_sort = 5 gives value 5, assigned true, NULL false;
                // DBNull_bcqk_sort = true then sets NULL true while the getter still returns 5;
                // bcqk_sort = 7 clears NULL again.
                _bcqk_sort = value;
                _isAssignment_bcqk_sort = true;
                _DBNull_bcqk_sort = false;
            }
            get
            {
                return _bcqk_sort;
            }
        }
        /// <summary>
        /// 是否给 bcqk_sort 属性赋予了 Null。
        /// </summary>
        public bool DBNull_bcqk_sort
        {
            set
            {
                if (value == true) 
                {
                    _DBNull_bcqk_sort = true;
                    _isAssignment_bcqk_sort = true;
                }
                else 
                {
                    throw new Exception("_DBNull_bcqk_sort 不允许设置 false,如需取消NULL赋值 您可以赋值bcqk_sort!");
                }
            }
            get
            {
                return _DBNull_bcqk_sort;
            }
        }

        /// <summary>
        /// 该属性表示字段 bcqk_sort 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_bcqk_sort
        {
            set
            {
                _isAssignment_bcqk_sort = value;
            }
            get
            {
                return _isAssignment_bcqk_sort;
            }
        }
        public int bcqk_index
        {
            set
            {
                // An explicit 0 and an untouched column both read back as 0; only
                // _isAssignment_bcqk_index tells them apart.
                _bcqk_index = value;
                _isAssignment_bcqk_index = true;
                _DBNull_bcqk_index = false;
            }
            get
            {
                return _bcqk_index;
            }
        }
        /// <summary>
        /// 是否给 bcqk_index 属性赋予了 Null。
        /// </summary>
        public bool DBNull_bcqk_index
        {
            set
            {
                if (value == true) 
                {
                    _DBNull_bcqk_index = true;
                    _isAssignment_bcqk_index = true;
                }
                else 
                {
                    throw new Exception("_DBNull_bcqk_index 不允许设置 false,如需取消NULL赋值 您可以赋值bcqk_index!");
                }
            }
            get
            {
                return _DBNull_bcqk_index;
            }
        }

        /// <summary>
        /// 该属性表示字段 bcqk_index 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_bcqk_index
        {
            set
            {
                _isAssignment_bcqk_index = value;
            }
            get
            {
                return _isAssignment_bcqk_index;
            }
        }
        public DateTime bcqk_cdate
        {
            set
            {
                // As with the other value types, an unset date reads back as default(DateTime), so
                // the getter alone cannot show whether a date was given.
                _bcqk_cdate = value;
                _isAssignment_bcqk_cdate = true;
                _DBNull_bcqk_cdate = false;
            }
            get
            {
                return _bcqk_cdate;
            }
        }
        /// <summary>
        /// 是否给 bcqk_cdate 属性赋予了 Null。
        /// </summary>
        public bool DBNull_bcqk_cdate
        {
            set
            {
                if (value == true) 
                {
                    _DBNull_bcqk_cdate = true;
                    _isAssignment_bcqk_cdate = true;
                }
                else 
                {
                    throw new Exception("_DBNull_bcqk_cdate 不允许设置 false,如需取消NULL赋值 您可以赋值bcqk_cdate!");
                }
            }
            get
            {
                return _DBNull_bcqk_cdate;
            }
        }

        /// <summary>
        /// 该属性表示字段 bcqk_cdate 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_bcqk_cdate
        {
            set
            {
                // Setting this to false leaves both the stored date and _DBNull_bcqk_cdate
                // unchanged; only what IsAssignment_bcqk_cdate reports is affected.
                _isAssignment_bcqk_cdate = value;
            }
            get
            {
                return _isAssignment_bcqk_cdate;
            }
        }

		
		#endregion
	}
}
