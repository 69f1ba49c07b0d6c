/*
 * Keeps one record of five columns (a Guid hyzk_id, the string hyzk_value, the ints hyzk_sort and
 * hyzk_index, and the DateTime hyzk_cdate), each backed by a value plus an assigned flag and a
 * NULL flag. Assigning a column through its own property marks it assigned and not NULL. The
 * DBNull_ properties mark it NULL and assigned without touching the value, and the IsAssignment_
 * properties set the assigned flag directly. State is per instance, and nothing is validated
 * beyond the DBNull_ setters refusing false.
 */
using System;
namespace mobile_Model
{
    /// <summary>
    ///SOLLAZO_HuenYinZhuangKuang_Model 数据实体类
    /// </summary>	
	public class SOLLAZO_HuenYinZhuangKuang_Model
    {
         /// <summary>
         /// With nothing set, every assigned and NULL flag starts false, so a fresh instance
         /// reports all five columns as untouched.
         /// </summary>
         public SOLLAZO_HuenYinZhuangKuang_Model()
         { }

		#region Model
 		  /// <summary>
 		  /// Fields are grouped per column as value, assigned flag and NULL flag; each getter
 		  /// returns its raw field regardless of either flag.
 		  /// </summary>
 		  private Guid _hyzk_id;
        private bool _isAssignment_hyzk_id;
        private bool _DBNull_hyzk_id;
        private string _hyzk_value;
        private bool _isAssignment_hyzk_value;
        private bool _DBNull_hyzk_value;
        private int _hyzk_sort;
        private bool _isAssignment_hyzk_sort;
        private bool _DBNull_hyzk_sort;
        private int _hyzk_index;
        private bool _isAssignment_hyzk_index;
        private bool _DBNull_hyzk_index;
        private DateTime _hyzk_cdate;
        private bool _isAssignment_hyzk_cdate;
        private bool _DBNull_hyzk_cdate;

        public Guid hyzk_id
        {
            set
            {
                _hyzk_id = value;
                // Assigning Guid.Empty still counts as an assignment, so the assigned flag, not
                // the Guid, shows whether hyzk_id was set.
                _isAssignment_hyzk_id = true;
                _DBNull_hyzk_id = false;
            }
            get
            {
                return _hyzk_id;
            }
        }
        /// <summary>
        /// 是否给 hyzk_id 属性赋予了 Null。
        /// </summary>
        public bool DBNull_hyzk_id
        {
            set
            {
                if (value == true) 
                {
                    // The NULL mark and the assigned mark are raised together, so a column marked
                    // NULL also reads as assigned unless IsAssignment_hyzk_id is later set false.
                    _DBNull_hyzk_id = true;
                    _isAssignment_hyzk_id = true;
                }
                else 
                {
                    // Passing false throws instead of clearing; assigning hyzk_id is how the NULL
                    // mark gets removed.
                    throw new Exception("_DBNull_hyzk_id 不允许设置 false,如需取消NULL赋值 您可以赋值hyzk_id!");
                }
            }
            get
            {
                return _DBNull_hyzk_id;
            }
        }

        /// <summary>
        /// 该属性表示字段 hyzk_id 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_hyzk_id
        {
            set
            {
                // Setting true here without a value marks the column assigned while it still holds
                // its default or earlier value, and leaves _DBNull_hyzk_id as it was.
                _isAssignment_hyzk_id = value;
            }
            get
            {
                return _isAssignment_hyzk_id;
            }
        }
        public string hyzk_value
        {
            set
            {
                // Any string, including null or empty, is stored as a value and clears the NULL
                // mark; a database NULL is only requested through DBNull_hyzk_value.
                _hyzk_value = value;
                _isAssignment_hyzk_value = true;
                _DBNull_hyzk_value = false;
            }
            get
            {
                return _hyzk_value;
            }
        }
        /// <summary>
        /// 是否给 hyzk_value 属性赋予了 Null。
        /// </summary>
        public bool DBNull_hyzk_value
        {
            set
            {
                if (value == true) 
                {
                    _DBNull_hyzk_value = true;
                    _isAssignment_hyzk_value = true;
                }
                else 
                {
                    throw new Exception("_DBNull_hyzk_value 不允许设置 false,如需取消NULL赋值 您可以赋值hyzk_value!");
                }
            }
            get
            {
                return _DBNull_hyzk_value;
            }
        }

        /// <summary>
        /// 该属性表示字段 hyzk_value 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_hyzk_value
        {
            set
            {
                _isAssignment_hyzk_value = value;
            }
            get
            {
                return _isAssignment_hyzk_value;
            }
        }
        public int hyzk_sort
        {
            set
            {
                // Example: on a fresh instance hyzk_sort reads 0 with both flags false; after
                // hyzk_sort = 0 it still reads 0, but IsAssignment_hyzk_sort is true.
                _hyzk_sort = value;
                _isAssignment_hyzk_sort = true;
                _DBNull_hyzk_sort = false;
            }
            get
            {
                return _hyzk_sort;
            }
        }
        /// <summary>
        /// 是否给 hyzk_sort 属性赋予了 Null。
        /// </summary>
        public bool DBNull_hyzk_sort
        {
            set
            {
                if (value == true) 
                {
                    _DBNull_hyzk_sort = true;
                    _isAssignment_hyzk_sort = true;
                }
                else 
                {
                    throw new Exception("_DBNull_hyzk_sort 不允许设置 false,如需取消NULL赋值 您可以赋值hyzk_sort!");
                }
            }
            get
            {
                return _DBNull_hyzk_sort;
            }
        }

        /// <summary>
        /// 该属性表示字段 hyzk_sort 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_hyzk_sort
        {
            set
            {
                _isAssignment_hyzk_sort = value;
            }
            get
            {
                return _isAssignment_hyzk_sort;
            }
        }
        public int hyzk_index
        {
            set
            {
                _hyzk_index = value;
                _isAssignment_hyzk_index = true;
                _DBNull_hyzk_index = false;
            }
            get
            {
                return _hyzk_index;
            }
        }
        /// <summary>
        /// 是否给 hyzk_index 属性赋予了 Null。
        /// </summary>
        public bool DBNull_hyzk_index
        {
            set
            {
                // Example: hyzk_index = 3 followed by DBNull_hyzk_index = true leaves hyzk_index
                // reading 3 with both flags true.
                if (value == true) 
                {
                    _DBNull_hyzk_index = true;
                    _isAssignment_hyzk_index = true;
                }
                else 
                {
                    throw new Exception("_DBNull_hyzk_index 不允许设置 false,如需取消NULL赋值 您可以赋值hyzk_index!");
                }
            }
            get
            {
                return _DBNull_hyzk_index;
            }
        }

        /// <summary>
        /// 该属性表示字段 hyzk_index 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_hyzk_index
        {
            set
            {
                _isAssignment_hyzk_index = value;
            }
            get
            {
                return _isAssignment_hyzk_index;
            }
        }
        public DateTime hyzk_cdate
        {
            set
            {
                // A later assignment of hyzk_cdate undoes an earlier DBNull_hyzk_cdate = true,
                // because this setter clears the NULL flag.
                _hyzk_cdate = value;
                _isAssignment_hyzk_cdate = true;
                _DBNull_hyzk_cdate = false;
            }
            get
            {
                return _hyzk_cdate;
            }
        }
        /// <summary>
        /// 是否给 hyzk_cdate 属性赋予了 Null。
        /// </summary>
        public bool DBNull_hyzk_cdate
        {
            set
            {
                if (value == true) 
                {
                    _DBNull_hyzk_cdate = true;
                    _isAssignment_hyzk_cdate = true;
                }
                else 
                {
                    throw new Exception("_DBNull_hyzk_cdate 不允许设置 false,如需取消NULL赋值 您可以赋值hyzk_cdate!");
                }
            }
            get
            {
                return _DBNull_hyzk_cdate;
            }
        }

        /// <summary>
        /// 该属性表示字段 hyzk_cdate 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_hyzk_cdate
        {
            set
            {
                // This flag can be turned off and on freely, unlike the NULL flag, which only a
                // new hyzk_cdate value turns off.
                _isAssignment_hyzk_cdate = value;
            }
            get
            {
                return _isAssignment_hyzk_cdate;
            }
        }

		
		#endregion
	}
}
