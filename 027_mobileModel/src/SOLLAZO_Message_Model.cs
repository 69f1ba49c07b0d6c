/*
 * Holds one record of six columns: Guid m_id, string m_msg, Guids m_from and m_to, DateTime
 * m_cdate and int m_index, each with an assigned flag and a NULL flag beside its value. For every
 * column, the plain setter stores the value and sets assigned true and NULL false. The DBNull_
 * setter takes only true and sets both flags, and the IsAssignment_ setter writes the assigned
 * flag alone. The flags live only in this instance, so each column's pair of flags is the only
 * record of which columns a caller touched.
 */
using System;
namespace mobile_Model
{
    /// <summary>
    ///SOLLAZO_Message_Model 数据实体类
    /// </summary>	
	public class SOLLAZO_Message_Model
    {
         /// <summary>
         /// All twelve flags start false and the three Guid columns start as Guid.Empty, so without
         /// the flags an unset m_from or m_to cannot be told from an assigned Guid.Empty.
         /// </summary>
         public SOLLAZO_Message_Model()
         { }

		#region Model
 		  /// <summary>
 		  /// The value, assigned flag and NULL flag for each column sit side by side and change
 		  /// only through that column's three properties.
 		  /// </summary>
 		  private Guid _m_id;
        private bool _isAssignment_m_id;
        private bool _DBNull_m_id;
        private string _m_msg;
        private bool _isAssignment_m_msg;
        private bool _DBNull_m_msg;
        private Guid _m_from;
        private bool _isAssignment_m_from;
        private bool _DBNull_m_from;
        private Guid _m_to;
        private bool _isAssignment_m_to;
        private bool _DBNull_m_to;
        private DateTime _m_cdate;
        private bool _isAssignment_m_cdate;
        private bool _DBNull_m_cdate;
        private int _m_index;
        private bool _isAssignment_m_index;
        private bool _DBNull_m_index;

        public Guid m_id
        {
            set
            {
                _m_id = value;
                // Setting the value also clears the NULL flag, so the last call wins: assign after
                // DBNull_m_id = true and the column holds a plain value again.
                _isAssignment_m_id = true;
                _DBNull_m_id = false;
            }
            get
            {
                return _m_id;
            }
        }
        /// <summary>
        /// 是否给 m_id 属性赋予了 Null。
        /// </summary>
        public bool DBNull_m_id
        {
            set
            {
                // Only true is accepted; it raises the NULL and assigned flags but keeps _m_id, so
                // the getter keeps returning whatever Guid was stored before.
                if (value == true) 
                {
                    _DBNull_m_id = true;
                    _isAssignment_m_id = true;
                }
                else 
                {
                    throw new Exception("_DBNull_m_id 不允许设置 false,如需取消NULL赋值 您可以赋值m_id!");
                }
            }
            get
            {
                return _DBNull_m_id;
            }
        }

        /// <summary>
        /// 该属性表示字段 m_id 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_m_id
        {
            set
            {
                // Writing false here does not alter what the getter returns: m_id still yields its
                // stored value, and _DBNull_m_id keeps whatever it held.
                _isAssignment_m_id = value;
            }
            get
            {
                return _isAssignment_m_id;
            }
        }
        public string m_msg
        {
            set
            {
                // A null or empty message text is an ordinary value here, and the NULL flag is
                // cleared just as for any other string.
                _m_msg = value;
                _isAssignment_m_msg = true;
                _DBNull_m_msg = false;
            }
            get
            {
                return _m_msg;
            }
        }
        /// <summary>
        /// 是否给 m_msg 属性赋予了 Null。
        /// </summary>
        public bool DBNull_m_msg
        {
            set
            {
                if (value == true) 
                {
                    _DBNull_m_msg = true;
                    _isAssignment_m_msg = true;
                }
                else 
                {
                    // The message asks the caller to assign m_msg instead; that setter is the only
                    // path that resets _DBNull_m_msg to false.
                    throw new Exception("_DBNull_m_msg 不允许设置 false,如需取消NULL赋值 您可以赋值m_msg!");
                }
            }
            get
            {
                return _DBNull_m_msg;
            }
        }

        /// <summary>
        /// 该属性表示字段 m_msg 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_m_msg
        {
            set
            {
                _isAssignment_m_msg = value;
            }
            get
            {
                return _isAssignment_m_msg;
            }
        }
        public Guid m_from
        {
            set
            {
                // Example: m_from = g marks it assigned; DBNull_m_from = true then reports NULL
                // while m_from still returns g; assigning m_from = g again clears NULL.
                _m_from = value;
                _isAssignment_m_from = true;
                _DBNull_m_from = false;
            }
            get
            {
                return _m_from;
            }
        }
        /// <summary>
        /// 是否给 m_from 属性赋予了 Null。
        /// </summary>
        public bool DBNull_m_from
        {
            set
            {
                if (value == true) 
                {
                    _DBNull_m_from = true;
                    _isAssignment_m_from = true;
                }
                else 
                {
                    throw new Exception("_DBNull_m_from 不允许设置 false,如需取消NULL赋值 您可以赋值m_from!");
                }
            }
            get
            {
                return _DBNull_m_from;
            }
        }

        /// <summary>
        /// 该属性表示字段 m_from 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_m_from
        {
            set
            {
                // Setting false after DBNull_m_from = true leaves the pair unassigned but NULL, a
                // state that no other setter of this column reaches.
                _isAssignment_m_from = value;
            }
            get
            {
                return _isAssignment_m_from;
            }
        }
        public Guid m_to
        {
            set
            {
                // m_to keeps its own flags, independent of m_from, so marking one NULL has no
                // effect on the other.
                _m_to = value;
                _isAssignment_m_to = true;
                _DBNull_m_to = false;
            }
            get
            {
                return _m_to;
            }
        }
        /// <summary>
        /// 是否给 m_to 属性赋予了 Null。
        /// </summary>
        public bool DBNull_m_to
        {
            set
            {
                if (value == true) 
                {
                    _DBNull_m_to = true;
                    _isAssignment_m_to = true;
                }
                else 
                {
                    throw new Exception("_DBNull_m_to 不允许设置 false,如需取消NULL赋值 您可以赋值m_to!");
                }
            }
            get
            {
                return _DBNull_m_to;
            }
        }

        /// <summary>
        /// 该属性表示字段 m_to 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_m_to
        {
            set
            {
                _isAssignment_m_to = value;
            }
            get
            {
                return _isAssignment_m_to;
            }
        }
        public DateTime m_cdate
        {
            set
            {
                // Until assigned, m_cdate reads default(DateTime); the assigned flag is what shows
                // whether a real date was given.
                _m_cdate = value;
                _isAssignment_m_cdate = true;
                _DBNull_m_cdate = false;
            }
            get
            {
                return _m_cdate;
            }
        }
        /// <summary>
        /// 是否给 m_cdate 属性赋予了 Null。
        /// </summary>
        public bool DBNull_m_cdate
        {
            set
            {
                if (value == true) 
                {
                    _DBNull_m_cdate = true;
                    _isAssignment_m_cdate = true;
                }
                else 
                {
                    throw new Exception("_DBNull_m_cdate 不允许设置 false,如需取消NULL赋值 您可以赋值m_cdate!");
                }
            }
            get
            {
                return _DBNull_m_cdate;
            }
        }

        /// <summary>
        /// 该属性表示字段 m_cdate 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_m_cdate
        {
            set
            {
                _isAssignment_m_cdate = value;
            }
            get
            {
                return _isAssignment_m_cdate;
            }
        }
        public int m_index
        {
            set
            {
                // Example: m_index = -1 and m_index = 0 are both stored as given and mark the
                // column assigned; no range check is made.
                _m_index = value;
                _isAssignment_m_index = true;
                _DBNull_m_index = false;
            }
            get
            {
                return _m_index;
            }
        }
        /// <summary>
        /// 是否给 m_index 属性赋予了 Null。
        /// </summary>
        public bool DBNull_m_index
        {
            set
            {
                // As for every column, true sets both flags and false falls through to the throw
                // below.
                if (value == true) 
                {
                    _DBNull_m_index = true;
                    _isAssignment_m_index = true;
                }
                else 
                {
                    throw new Exception("_DBNull_m_index 不允许设置 false,如需取消NULL赋值 您可以赋值m_index!");
                }
            }
            get
            {
                return _DBNull_m_index;
            }
        }

        /// <summary>
        /// 该属性表示字段 m_index 是否已经被赋值，还为赋值的字段将不能被 Update 到数据库。
        /// </summary>
        public bool IsAssignment_m_index
        {
            set
            {
                // This is the only setter that can make the assigned flag false again once any
                // value or NULL has been given.
                _isAssignment_m_index = value;
            }
            get
            {
                return _isAssignment_m_index;
            }
        }

		
		#endregion
	}
}
