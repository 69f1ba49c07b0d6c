/*
 * Stores one record of five columns (Guid mz_id, string mz_value, int mz_sort and mz_index,
 * DateTime mz_cdate), each with a value and two flags that record whether it was assigned and
 * whether it is meant as NULL. A value setter leaves the column assigned and not NULL. A DBNull_
 * setter, given true, leaves it assigned and NULL with the old value still readable. An
 * IsAssignment_ setter changes only the assigned flag. The flags are plain per-instance state, so
 * anyone reading the object must consult them alongside each value.
 */
using System;
namespace mobile_Model
{
    /// <summary>
    ///SOLLAZO_MinZu_Model 数据实体类
    /// </summary>	
	public class SOLLAZO_MinZu_Model
    {
         /// <summary>
         /// Nothing is initialised, so each column begins at its type default with assigned and
         /// NULL both false.
         /// </summary>
         public SOLLAZO_MinZu_Model()
         { }

		#region Model
 		  /// <summary>
 		  /// The NULL flag is true only after a DBNull_ setter and false again after the next value
 		  /// assignment; the assigned flag is set by either and cleared only through IsAssignment_.
 		  /// </summary>
 		  private Guid _mz_id;
        private bool _isAssignment_mz_id;
        private bool _DBNull_mz_id;
        private string _mz_value;
        private bool _isAssignment_mz_value;
        private bool _DBNull_mz_value;
        private int _mz_sort;
        private bool _isAssignment_mz_sort;
        private bool _DBNull_mz_sort;
        private int _mz_index;
        private bool _isAssignment_mz_index;
        private bool _DBNull_mz_index;
        private DateTime _mz_cdate;
        private bool _isAssignment_mz_cdate;
        private bool _DBNull_mz_cdate;

        public Guid mz_id
        {
            set
            {
                _mz_id = value;
                // Reassigning the same Guid still sets the assigned flag, so the flag reflects
                // that a write happened, not that the value changed.
                _isAssignment_mz_id = true;
                _DBNull_mz_id = false;
            }
            get
            {
                return _mz_id;
            }
        }
        /// <summary>
        /// 是否给 mz_id 属性赋予了 Null。
        /// </summary>
        public bool DBNull_mz_id
        {
            set
            {
                if (value == true) 
                {
                    // The two flags rise together, so a NULL column also reads as assigned until
                    // IsAssignment_mz_id is set false.
                    _DBNull_mz_id = true;
                    _isAssignment_mz_id = true;
                }
                else 
                {
                    // There is no way to drop the NULL mark through this property; false always
                    // throws.
                    throw new Exception("_DBNull_mz_id 不允许设置 false,如需取消NULL赋值 您可以赋值mz_id!");
                }
            }
            get
            {
                return _DBNull_mz_id;
            }
        }

        /// <summary>
        /// 该属性表示字段 mz_id 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_mz_id
        {
            set
            {
                _isAssignment_mz_id = value;
            }
            get
            {
                return _isAssignment_mz_id;
            }
        }
        public string mz_value
        {
            set
            {
                // The reference is stored as given; an empty string or null is a value, not a NULL
                // request, and it clears _DBNull_mz_value.
                _mz_value = value;
                _isAssignment_mz_value = true;
                _DBNull_mz_value = false;
            }
            get
            {
                return _mz_value;
            }
        }
        /// <summary>
        /// 是否给 mz_value 属性赋予了 Null。
        /// </summary>
        public bool DBNull_mz_value
        {
            set
            {
                if (value == true) 
                {
                    _DBNull_mz_value = true;
                    _isAssignment_mz_value = true;
                }
                else 
                {
                    throw new Exception("_DBNull_mz_value 不允许设置 false,如需取消NULL赋值 您可以赋值mz_value!");
                }
            }
            get
            {
                return _DBNull_mz_value;
            }
        }

        /// <summary>
        /// 该属性表示字段 mz_value 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_mz_value
        {
            set
            {
                _isAssignment_mz_value = value;
            }
            get
            {
                return _isAssignment_mz_value;
            }
        }
        public int mz_sort
        {
            set
            {
                // Example: mz_sort = 2, then DBNull_mz_sort = true, then IsAssignment_mz_sort =
                // false leaves mz_sort reading 2 with NULL true and assigned false.
                _mz_sort = value;
                _isAssignment_mz_sort = true;
                _DBNull_mz_sort = false;
            }
            get
            {
                return _mz_sort;
            }
        }
        /// <summary>
        /// 是否给 mz_sort 属性赋予了 Null。
        /// </summary>
        public bool DBNull_mz_sort
        {
            set
            {
                if (value == true) 
                {
                    _DBNull_mz_sort = true;
                    _isAssignment_mz_sort = true;
                }
                else 
                {
                    throw new Exception("_DBNull_mz_sort 不允许设置 false,如需取消NULL赋值 您可以赋值mz_sort!");
                }
            }
            get
            {
                return _DBNull_mz_sort;
            }
        }

        /// <summary>
        /// 该属性表示字段 mz_sort 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_mz_sort
        {
            set
            {
                _isAssignment_mz_sort = value;
            }
            get
            {
                return _isAssignment_mz_sort;
            }
        }
        public int mz_index
        {
            set
            {
                // Negative and zero values are stored unchanged; no range is checked.
                _mz_index = value;
                _isAssignment_mz_index = true;
                _DBNull_mz_index = false;
            }
            get
            {
                return _mz_index;
            }
        }
        /// <summary>
        /// 是否给 mz_index 属性赋予了 Null。
        /// </summary>
        public bool DBNull_mz_index
        {
            set
            {
                if (value == true) 
                {
                    _DBNull_mz_index = true;
                    _isAssignment_mz_index = true;
                }
                else 
                {
                    throw new Exception("_DBNull_mz_index 不允许设置 false,如需取消NULL赋值 您可以赋值mz_index!");
                }
            }
            get
            {
                return _DBNull_mz_index;
            }
        }

        /// <summary>
        /// 该属性表示字段 mz_index 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_mz_index
        {
            set
            {
                // Like the other IsAssignment_ setters, this one accepts both true and false and
                // never throws.
                _isAssignment_mz_index = value;
            }
            get
            {
                return _isAssignment_mz_index;
            }
        }
        public DateTime mz_cdate
        {
            set
            {
                // Once DBNull_mz_cdate = true has been set, giving a date here is the only way to
                // return mz_cdate from NULL to a value.
                _mz_cdate = value;
                _isAssignment_mz_cdate = true;
                _DBNull_mz_cdate = false;
            }
            get
            {
                return _mz_cdate;
            }
        }
        /// <summary>
        /// 是否给 mz_cdate 属性赋予了 Null。
        /// </summary>
        public bool DBNull_mz_cdate
        {
            set
            {
                if (value == true) 
                {
                    _DBNull_mz_cdate = true;
                    _isAssignment_mz_cdate = true;
                }
                else 
                {
                    throw new Exception("_DBNull_mz_cdate 不允许设置 false,如需取消NULL赋值 您可以赋值mz_cdate!");
                }
            }
            get
            {
                return _DBNull_mz_cdate;
            }
        }

        /// <summary>
        /// 该属性表示字段 mz_cdate 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_mz_cdate
        {
            set
            {
                // Setting true without assigning mz_cdate marks the column assigned while it still
                // holds default(DateTime) or an earlier date, and leaves the NULL flag as it was.
                _isAssignment_mz_cdate = value;
            }
            get
            {
                return _isAssignment_mz_cdate;
            }
        }

		
		#endregion
	}
}
