/*
 * Carries one member-table row as plain settable state, with no logic beyond flag bookkeeping.
 * Writing a column's value property stores the value, marks the column assigned and clears its
 * null marker. Writing true to its DBNull_ property marks it assigned and null but leaves the
 * stored value in place, and writing false there throws. The IsAssignment_ property reports
 * whether a column was written, and it can also be overwritten directly; that is the only way to
 * return a column to unassigned. No member touches another column's fields, so columns are
 * independent and may be set in any order.
 */
using System;

namespace mobile_Model
{//SOLLAZO 会员表，(自编码)
    /// <summary>
    /// Holds one row of the SOLLAZO member table. Every column has three members: the value
    /// property, a DBNull_ flag and an IsAssignment_ flag. Together they give each column three
    /// states: not assigned, assigned a value, or assigned as database null. No constructor exists,
    /// so each column starts unassigned and non-null, holding its type's default value.
    /// </summary>
    public class SOLLAZO_VIP_Model
    {//ID
        /// <summary>
        /// Backing store for v_id. Only the v_id setter writes it, so its content changes only when
        /// a caller assigns v_id; reading it before that gives default(Guid).
        /// </summary>
        private Guid _v_id;
        /// <summary>
        /// Becomes true when v_id is assigned or DBNull_v_id is set to true. Only a caller writing
        /// false to IsAssignment_v_id makes it false again, because nothing else in the class
        /// clears it.
        /// </summary>
        private bool _isAssignment_v_id;
        /// <summary>
        /// Marks v_id as database null. Only the DBNull_v_id setter raises it and only the v_id
        /// setter lowers it, so the flag reflects whichever of the two ran last.
        /// </summary>
        private bool _DBNull_v_id;
        /// <summary>
        /// Reading v_id says nothing about null-ness. After DBNull_v_id = true the getter still
        /// returns the Guid stored before, so callers must check DBNull_v_id before trusting this
        /// value.
        /// </summary>
        public Guid v_id
        {
            get { return _v_id; }
            // All three writes are needed. Storing the value alone would leave an earlier null
            // marker in force, and skipping the assignment flag would make the new value look
            // untouched. Trace: a new row is (default, unassigned, not null); v_id = g gives (g,
            // assigned, not null); DBNull_v_id = true gives (g, assigned, null); v_id = g again
            // gives (g, assigned, not null).
            set { _v_id = value; _isAssignment_v_id = true; _DBNull_v_id = false; }
        }
        /// <summary>
        /// Only true is accepted here. The flag can be lowered only by assigning v_id, which also
        /// replaces the stored Guid.
        /// </summary>
        public bool DBNull_v_id
        {
            get { return _DBNull_v_id; }
            set
            {
                // Setting true a second time produces the same state as the first. The stored Guid
                // is kept, not cleared.
                if (value == true)
                {
                    _DBNull_v_id = true;
                    // Marking null also counts as an assignment, so a column set to null can be
                    // told apart from one that was never touched.
                    _isAssignment_v_id = true;
                }
                else {
                    // The throw comes before any field write, so a rejected false leaves v_id and
                    // both of its flags exactly as they were. The type is plain System.Exception,
                    // so only a catch of Exception or a general catch handles it. The message
                    // tells the caller to assign v_id instead.
                    throw new Exception("_DBNull_v_id 不允许设置 false,如需取消NULL赋值 您可以赋值v_id!"); ; 
                }
            }
        }
        /// <summary>
        /// Unlike the other two setters, this one writes its flag directly with no side effects.
        /// Writing false returns v_id to unassigned but leaves DBNull_v_id as it was, so the column
        /// can read null and unassigned at once. Writing true without a value marks default(Guid)
        /// as assigned.
        /// </summary>
        public bool IsAssignment_v_id
        {
            get { return _isAssignment_v_id; }
            set { _isAssignment_v_id = value; }
        }
        //会员编号
        private string _v_numberid;
        /// <summary>
        /// Named in lower case, while the public members use v_numberID and DBNull_v_numberID.
        /// These flags still belong only to this column.
        /// </summary>
        private bool _isAssignment_v_numberid;
        private bool _DBNull_v_numberid;
        /// <summary>
        /// The property spelling v_numberID differs in case from its fields and from the name in
        /// the exception text, so any lookup by member name must use the property spelling exactly.
        /// A null string is accepted: v_numberID = null stores null, marks the column assigned and
        /// clears the null flag, leaving a C# null that is not flagged as database null.
        /// </summary>
        public string v_numberID
        {
            get { return _v_numberid; }
            set { _v_numberid = value; _isAssignment_v_numberid = true; _DBNull_v_numberid = false; }
        }
        public bool DBNull_v_numberID
        {
            get { return _DBNull_v_numberid; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_numberid = true;
                    _isAssignment_v_numberid = true;
                }
                else {
                    // False is refused before any field changes, as with v_id. The message names
                    // the lower-case field, not the property.
                    throw new Exception("_DBNull_v_numberid 不允许设置 false,如需取消NULL赋值 您可以赋值v_numberid!"); ; 
                }
            }
        }
        /// <summary>
        /// Writing false here is the only way to make v_numberID count as not assigned again.
        /// </summary>
        public bool IsAssignment_v_numberID
        {
            get { return _isAssignment_v_numberid; }
            set { _isAssignment_v_numberid = value; }
        }
        //入会日期
        private DateTime _v_ruhueiriqi;
        /// <summary>
        /// Set by the v_ruhueiriqi setter and by DBNull_v_ruhueiriqi = true. Only an outside write
        /// to IsAssignment_v_ruhueiriqi clears it.
        /// </summary>
        private bool _isAssignment_v_ruhueiriqi;
        private bool _DBNull_v_ruhueiriqi;
        /// <summary>
        /// With no assignment this returns DateTime.MinValue, because DateTime cannot hold null.
        /// DBNull_v_ruhueiriqi is the only way this row can carry a missing date, and
        /// IsAssignment_v_ruhueiriqi is what tells a real MinValue from an untouched one.
        /// </summary>
        public DateTime v_ruhueiriqi
        {
            get { return _v_ruhueiriqi; }
            // The DateTime is kept exactly as passed, Kind included. No range check or conversion
            // happens, so a caller needing a specific time zone must convert before assigning.
            set { _v_ruhueiriqi = value; _isAssignment_v_ruhueiriqi = true; _DBNull_v_ruhueiriqi = false; }
        }
        public bool DBNull_v_ruhueiriqi
        {
            get { return _DBNull_v_ruhueiriqi; }
            set
            {
                if (value == true)
                {
                    // The earlier date stays in _v_ruhueiriqi after this, so reading v_ruhueiriqi
                    // still returns it even though the column is flagged null.
                    _DBNull_v_ruhueiriqi = true;
                    _isAssignment_v_ruhueiriqi = true;
                }
                else {
                    // Raised before any write, so the date and both flags survive a rejected false
                    // unchanged.
                    throw new Exception("_DBNull_v_ruhueiriqi 不允许设置 false,如需取消NULL赋值 您可以赋值v_ruhueiriqi!"); ; 
                }
            }
        }
        public bool IsAssignment_v_ruhueiriqi
        {
            get { return _isAssignment_v_ruhueiriqi; }
            set { _isAssignment_v_ruhueiriqi = value; }
        }
        //会员类型
        private Guid _v_leixing;
        private bool _isAssignment_v_leixing;
        private bool _DBNull_v_leixing;
        /// <summary>
        /// Holds an identifier value only. Nothing here checks what it refers to, and an unassigned
        /// read returns default(Guid).
        /// </summary>
        public Guid v_leixing
        {
            get { return _v_leixing; }
            // Reassigning the same Guid still sets the assignment flag and clears any null marker.
            // The write therefore changes state when the column was flagged null.
            set { _v_leixing = value; _isAssignment_v_leixing = true; _DBNull_v_leixing = false; }
        }
        public bool DBNull_v_leixing
        {
            get { return _DBNull_v_leixing; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_leixing = true;
                    _isAssignment_v_leixing = true;
                }
                else {
                    throw new Exception("_DBNull_v_leixing 不允许设置 false,如需取消NULL赋值 您可以赋值v_leixing!"); ; 
                }
            }
        }
        /// <summary>
        /// The setter is public, so code outside the class can mark v_leixing assigned or
        /// unassigned without changing the stored Guid.
        /// </summary>
        public bool IsAssignment_v_leixing
        {
            get { return _isAssignment_v_leixing; }
            set { _isAssignment_v_leixing = value; }
        }
        //身份证
        private string _v_shenfenzheng;
        private bool _isAssignment_v_shenfenzheng;
        private bool _DBNull_v_shenfenzheng;
        /// <summary>
        /// No length or format check is applied; empty text, whitespace and null are all stored as
        /// given.
        /// </summary>
        public string v_shenfenzheng
        {
            get { return _v_shenfenzheng; }
            // Assigning null here differs from DBNull_v_shenfenzheng = true. Both can leave a null
            // reference in the field, but only the flag path sets the null marker. Example:
            // v_shenfenzheng = null yields (null, assigned, not null), while the flag path on a
            // fresh row yields (null, assigned, null).
            set { _v_shenfenzheng = value; _isAssignment_v_shenfenzheng = true; _DBNull_v_shenfenzheng = false; }
        }
        public bool DBNull_v_shenfenzheng
        {
            get { return _DBNull_v_shenfenzheng; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_shenfenzheng = true;
                    _isAssignment_v_shenfenzheng = true;
                }
                else {
                    // Refused before any field is touched, so the stored text and both flags stay
                    // as they were.
                    throw new Exception("_DBNull_v_shenfenzheng 不允许设置 false,如需取消NULL赋值 您可以赋值v_shenfenzheng!"); ; 
                }
            }
        }
        public bool IsAssignment_v_shenfenzheng
        {
            get { return _isAssignment_v_shenfenzheng; }
            set { _isAssignment_v_shenfenzheng = value; }
        }
        //姓名
        private string _v_xingming;
        private bool _isAssignment_v_xingming;
        private bool _DBNull_v_xingming;
        /// <summary>
        /// Independent of every other column; setting it does not change v_newnicheng or any other
        /// text column.
        /// </summary>
        public string v_xingming
        {
            get { return _v_xingming; }
            set { _v_xingming = value; _isAssignment_v_xingming = true; _DBNull_v_xingming = false; }
        }
        public bool DBNull_v_xingming
        {
            get { return _DBNull_v_xingming; }
            set
            {
                if (value == true)
                {
                    // The previous text stays in _v_xingming; only the flag changes.
                    _DBNull_v_xingming = true;
                    _isAssignment_v_xingming = true;
                }
                else {
                    throw new Exception("_DBNull_v_xingming 不允许设置 false,如需取消NULL赋值 您可以赋值v_xingming!"); ; 
                }
            }
        }
        /// <summary>
        /// This flag separates an untouched v_xingming (null, unassigned) from one assigned null
        /// (null, assigned); the value getter alone cannot tell them apart.
        /// </summary>
        public bool IsAssignment_v_xingming
        {
            get { return _isAssignment_v_xingming; }
            set { _isAssignment_v_xingming = value; }
        }
        //性别
        private string _v_xingbie;
        private bool _isAssignment_v_xingbie;
        private bool _DBNull_v_xingbie;
        /// <summary>
        /// Any string is accepted; the class does not limit it to a fixed set of values.
        /// </summary>
        public string v_xingbie
        {
            get { return _v_xingbie; }
            set { _v_xingbie = value; _isAssignment_v_xingbie = true; _DBNull_v_xingbie = false; }
        }
        public bool DBNull_v_xingbie
        {
            get { return _DBNull_v_xingbie; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_xingbie = true;
                    _isAssignment_v_xingbie = true;
                }
                else {
                    // Once DBNull_v_xingbie is true, assigning v_xingbie is the only route back to
                    // a non-null state.
                    throw new Exception("_DBNull_v_xingbie 不允许设置 false,如需取消NULL赋值 您可以赋值v_xingbie!"); ; 
                }
            }
        }
        public bool IsAssignment_v_xingbie
        {
            get { return _isAssignment_v_xingbie; }
            set { _isAssignment_v_xingbie = value; }
        }
        //出生年月
        private DateTime _v_chushengnianyue;
        private bool _isAssignment_v_chushengnianyue;
        private bool _DBNull_v_chushengnianyue;
        /// <summary>
        /// Stored as given. v_nianling is not derived from it, so the two can disagree unless
        /// callers keep them in step.
        /// </summary>
        public DateTime v_chushengnianyue
        {
            get { return _v_chushengnianyue; }
            // Assigning DateTime.MinValue is allowed and counts as an assignment. Only
            // IsAssignment_v_chushengnianyue separates it from the untouched default.
            set { _v_chushengnianyue = value; _isAssignment_v_chushengnianyue = true; _DBNull_v_chushengnianyue = false; }
        }
        public bool DBNull_v_chushengnianyue
        {
            get { return _DBNull_v_chushengnianyue; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_chushengnianyue = true;
                    _isAssignment_v_chushengnianyue = true;
                }
                else {
                    // Rejected before any state changes.
                    throw new Exception("_DBNull_v_chushengnianyue 不允许设置 false,如需取消NULL赋值 您可以赋值v_chushengnianyue!"); ; 
                }
            }
        }
        public bool IsAssignment_v_chushengnianyue
        {
            get { return _isAssignment_v_chushengnianyue; }
            set { _isAssignment_v_chushengnianyue = value; }
        }
        //年龄
        private int _v_nianling;
        private bool _isAssignment_v_nianling;
        private bool _DBNull_v_nianling;
        /// <summary>
        /// Any int is accepted, including zero and negative numbers. Trace: a new row reads 0 with
        /// both flags false; v_nianling = 30 gives (30, assigned, not null); DBNull_v_nianling =
        /// true gives (30, assigned, null); v_nianling = 31 gives (31, assigned, not null).
        /// </summary>
        public int v_nianling
        {
            get { return _v_nianling; }
            set { _v_nianling = value; _isAssignment_v_nianling = true; _DBNull_v_nianling = false; }
        }
        public bool DBNull_v_nianling
        {
            get { return _DBNull_v_nianling; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_nianling = true;
                    _isAssignment_v_nianling = true;
                }
                else {
                    throw new Exception("_DBNull_v_nianling 不允许设置 false,如需取消NULL赋值 您可以赋值v_nianling!"); ; 
                }
            }
        }
        /// <summary>
        /// Writing false after a value keeps the stored int. A later read still returns it; only
        /// the flag reports it as not assigned.
        /// </summary>
        public bool IsAssignment_v_nianling
        {
            get { return _isAssignment_v_nianling; }
            set { _isAssignment_v_nianling = value; }
        }
        //生肖
        private Guid _v_shuxiang;
        private bool _isAssignment_v_shuxiang;
        private bool _DBNull_v_shuxiang;
        /// <summary>
        /// Nothing in the class computes this from v_chushengnianyue or any other column; it holds
        /// only what a caller assigns.
        /// </summary>
        public Guid v_shuxiang
        {
            get { return _v_shuxiang; }
            set { _v_shuxiang = value; _isAssignment_v_shuxiang = true; _DBNull_v_shuxiang = false; }
        }
        public bool DBNull_v_shuxiang
        {
            get { return _DBNull_v_shuxiang; }
            set
            {
                if (value == true)
                {
                    // Does not reset the Guid; the previous value remains readable through
                    // v_shuxiang.
                    _DBNull_v_shuxiang = true;
                    _isAssignment_v_shuxiang = true;
                }
                else {
                    throw new Exception("_DBNull_v_shuxiang 不允许设置 false,如需取消NULL赋值 您可以赋值v_shuxiang!"); ; 
                }
            }
        }
        public bool IsAssignment_v_shuxiang
        {
            get { return _isAssignment_v_shuxiang; }
            set { _isAssignment_v_shuxiang = value; }
        }
        //星座
        private Guid _v_xingzuo;
        private bool _isAssignment_v_xingzuo;
        private bool _DBNull_v_xingzuo;
        /// <summary>
        /// Stored only as set, like v_shuxiang; no value is derived from v_chushengnianyue here.
        /// </summary>
        public Guid v_xingzuo
        {
            get { return _v_xingzuo; }
            set { _v_xingzuo = value; _isAssignment_v_xingzuo = true; _DBNull_v_xingzuo = false; }
        }
        public bool DBNull_v_xingzuo
        {
            get { return _DBNull_v_xingzuo; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_xingzuo = true;
                    _isAssignment_v_xingzuo = true;
                }
                else {
                    // Thrown before any write, so a failed attempt to clear the null flag leaves
                    // the column as it was.
                    throw new Exception("_DBNull_v_xingzuo 不允许设置 false,如需取消NULL赋值 您可以赋值v_xingzuo!"); ; 
                }
            }
        }
        public bool IsAssignment_v_xingzuo
        {
            get { return _isAssignment_v_xingzuo; }
            set { _isAssignment_v_xingzuo = value; }
        }
        //身高
        private int _v_shengao;
        private bool _isAssignment_v_shengao;
        private bool _DBNull_v_shengao;
        /// <summary>
        /// A plain int with no unit conversion or range check. Zero is both the default and a valid
        /// assignment, so IsAssignment_v_shengao must be read to tell them apart.
        /// </summary>
        public int v_shengao
        {
            get { return _v_shengao; }
            set { _v_shengao = value; _isAssignment_v_shengao = true; _DBNull_v_shengao = false; }
        }
        public bool DBNull_v_shengao
        {
            get { return _DBNull_v_shengao; }
            set
            {
                if (value == true)
                {
                    // The stored int is kept, so v_shengao still reads the last assigned number
                    // while flagged null.
                    _DBNull_v_shengao = true;
                    _isAssignment_v_shengao = true;
                }
                else {
                    throw new Exception("_DBNull_v_shengao 不允许设置 false,如需取消NULL赋值 您可以赋值v_shengao!"); ; 
                }
            }
        }
        public bool IsAssignment_v_shengao
        {
            get { return _isAssignment_v_shengao; }
            set { _isAssignment_v_shengao = value; }
        }
        //体重
        private int _v_tizhong;
        private bool _isAssignment_v_tizhong;
        private bool _DBNull_v_tizhong;
        /// <summary>
        /// Same int contract as v_shengao. The two are stored independently and never compared.
        /// </summary>
        public int v_tizhong
        {
            get { return _v_tizhong; }
            set { _v_tizhong = value; _isAssignment_v_tizhong = true; _DBNull_v_tizhong = false; }
        }
        public bool DBNull_v_tizhong
        {
            get { return _DBNull_v_tizhong; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_tizhong = true;
                    _isAssignment_v_tizhong = true;
                }
                else {
                    // No field changes before this throw.
                    throw new Exception("_DBNull_v_tizhong 不允许设置 false,如需取消NULL赋值 您可以赋值v_tizhong!"); ; 
                }
            }
        }
        public bool IsAssignment_v_tizhong
        {
            get { return _isAssignment_v_tizhong; }
            set { _isAssignment_v_tizhong = value; }
        }
        //体型
        private Guid _v_tixing;
        private bool _isAssignment_v_tixing;
        private bool _DBNull_v_tixing;
        /// <summary>
        /// Kept separately from the string column v_newtixing; assigning either leaves the other
        /// and its flags untouched.
        /// </summary>
        public Guid v_tixing
        {
            get { return _v_tixing; }
            set { _v_tixing = value; _isAssignment_v_tixing = true; _DBNull_v_tixing = false; }
        }
        public bool DBNull_v_tixing
        {
            get { return _DBNull_v_tixing; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_tixing = true;
                    _isAssignment_v_tixing = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_tixing 不允许设置 false,如需取消NULL赋值 您可以赋值v_tixing!"); ; 
                }
            }
        }
        public bool IsAssignment_v_tixing
        {
            get { return _isAssignment_v_tixing; }
            set { _isAssignment_v_tixing = value; }
        }
        //学性
        private Guid _v_xuexing;
        private bool _isAssignment_v_xuexing;
        private bool _DBNull_v_xuexing;
        /// <summary>
        /// Read and written only through this property. An unassigned read returns default(Guid),
        /// which the flags alone distinguish from an assigned value.
        /// </summary>
        public Guid v_xuexing
        {
            get { return _v_xuexing; }
            set { _v_xuexing = value; _isAssignment_v_xuexing = true; _DBNull_v_xuexing = false; }
        }
        public bool DBNull_v_xuexing
        {
            get { return _DBNull_v_xuexing; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_xuexing = true;
                    _isAssignment_v_xuexing = true;
                }
                else {
                    // The caller must assign v_xuexing to clear the null marker; false is refused
                    // with the state unchanged.
                    throw new Exception("_DBNull_v_xuexing 不允许设置 false,如需取消NULL赋值 您可以赋值v_xuexing!"); ; 
                }
            }
        }
        public bool IsAssignment_v_xuexing
        {
            get { return _isAssignment_v_xuexing; }
            set { _isAssignment_v_xuexing = value; }
        }
        //健康状况
        private Guid _v_jkzhuangkuang;
        private bool _isAssignment_v_jkzhuangkuang;
        private bool _DBNull_v_jkzhuangkuang;
        /// <summary>
        /// Stored as given. The value setter also clears any earlier DBNull_v_jkzhuangkuang
        /// marking.
        /// </summary>
        public Guid v_jkzhuangkuang
        {
            get { return _v_jkzhuangkuang; }
            set { _v_jkzhuangkuang = value; _isAssignment_v_jkzhuangkuang = true; _DBNull_v_jkzhuangkuang = false; }
        }
        public bool DBNull_v_jkzhuangkuang
        {
            get { return _DBNull_v_jkzhuangkuang; }
            set
            {
                if (value == true)
                {
                    // Marking null keeps the last Guid in the field.
                    _DBNull_v_jkzhuangkuang = true;
                    _isAssignment_v_jkzhuangkuang = true;
                }
                else {
                    throw new Exception("_DBNull_v_jkzhuangkuang 不允许设置 false,如需取消NULL赋值 您可以赋值v_jkzhuangkuang!"); ; 
                }
            }
        }
        public bool IsAssignment_v_jkzhuangkuang
        {
            get { return _isAssignment_v_jkzhuangkuang; }
            set { _isAssignment_v_jkzhuangkuang = value; }
        }
        //学历
        private Guid _v_xueli;
        private bool _isAssignment_v_xueli;
        private bool _DBNull_v_xueli;
        /// <summary>
        /// Separate from v_dxueli, v_dmxueli and v_yixueli; assigning this column sets only its own
        /// two flags.
        /// </summary>
        public Guid v_xueli
        {
            get { return _v_xueli; }
            set { _v_xueli = value; _isAssignment_v_xueli = true; _DBNull_v_xueli = false; }
        }
        public bool DBNull_v_xueli
        {
            get { return _DBNull_v_xueli; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_xueli = true;
                    _isAssignment_v_xueli = true;
                }
                else {
                    // Rejected before state changes.
                    throw new Exception("_DBNull_v_xueli 不允许设置 false,如需取消NULL赋值 您可以赋值v_xueli!"); ; 
                }
            }
        }
        public bool IsAssignment_v_xueli
        {
            get { return _isAssignment_v_xueli; }
            set { _isAssignment_v_xueli = value; }
        }
        //毕业学校
        private string _v_biyexuexiao;
        private bool _isAssignment_v_biyexuexiao;
        private bool _DBNull_v_biyexuexiao;
        /// <summary>
        /// Free text with no length limit in this class; null and empty strings are both accepted
        /// and both count as assigned.
        /// </summary>
        public string v_biyexuexiao
        {
            get { return _v_biyexuexiao; }
            set { _v_biyexuexiao = value; _isAssignment_v_biyexuexiao = true; _DBNull_v_biyexuexiao = false; }
        }
        public bool DBNull_v_biyexuexiao
        {
            get { return _DBNull_v_biyexuexiao; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_biyexuexiao = true;
                    _isAssignment_v_biyexuexiao = true;
                }
                else {
                    throw new Exception("_DBNull_v_biyexuexiao 不允许设置 false,如需取消NULL赋值 您可以赋值v_biyexuexiao!"); ; 
                }
            }
        }
        /// <summary>
        /// Writing true here without assigning the value marks the current text, possibly null, as
        /// assigned.
        /// </summary>
        public bool IsAssignment_v_biyexuexiao
        {
            get { return _isAssignment_v_biyexuexiao; }
            set { _isAssignment_v_biyexuexiao = value; }
        }
        //所学专业
        private string _v_zhuanye;
        private bool _isAssignment_v_zhuanye;
        private bool _DBNull_v_zhuanye;
        /// <summary>
        /// Stored independently of v_biyexuexiao; neither setter reads the other column.
        /// </summary>
        public string v_zhuanye
        {
            get { return _v_zhuanye; }
            set { _v_zhuanye = value; _isAssignment_v_zhuanye = true; _DBNull_v_zhuanye = false; }
        }
        public bool DBNull_v_zhuanye
        {
            get { return _DBNull_v_zhuanye; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_zhuanye = true;
                    _isAssignment_v_zhuanye = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_zhuanye 不允许设置 false,如需取消NULL赋值 您可以赋值v_zhuanye!"); ; 
                }
            }
        }
        public bool IsAssignment_v_zhuanye
        {
            get { return _isAssignment_v_zhuanye; }
            set { _isAssignment_v_zhuanye = value; }
        }
        //婚姻状况
        private Guid _v_hyzhuangkuang;
        private bool _isAssignment_v_hyzhuangkuang;
        private bool _DBNull_v_hyzhuangkuang;
        /// <summary>
        /// Held apart from v_dhyzhuangkuang, v_dishyzhuangkuang and v_yihunyinzhuangkuang;
        /// assigning one of these leaves the others unchanged.
        /// </summary>
        public Guid v_hyzhuangkuang
        {
            get { return _v_hyzhuangkuang; }
            set { _v_hyzhuangkuang = value; _isAssignment_v_hyzhuangkuang = true; _DBNull_v_hyzhuangkuang = false; }
        }
        public bool DBNull_v_hyzhuangkuang
        {
            get { return _DBNull_v_hyzhuangkuang; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_hyzhuangkuang = true;
                    _isAssignment_v_hyzhuangkuang = true;
                }
                else {
                    // False is rejected; assign v_hyzhuangkuang to lift the null marker.
                    throw new Exception("_DBNull_v_hyzhuangkuang 不允许设置 false,如需取消NULL赋值 您可以赋值v_hyzhuangkuang!"); ; 
                }
            }
        }
        public bool IsAssignment_v_hyzhuangkuang
        {
            get { return _isAssignment_v_hyzhuangkuang; }
            set { _isAssignment_v_hyzhuangkuang = value; }
        }
        //子女情况
        private Guid _v_zinvqingkuang;
        private bool _isAssignment_v_zinvqingkuang;
        private bool _DBNull_v_zinvqingkuang;
        /// <summary>
        /// Kept separately from v_dzinvqingkuang and v_diszinvqingkuang; no setter here copies
        /// between them.
        /// </summary>
        public Guid v_zinvqingkuang
        {
            get { return _v_zinvqingkuang; }
            set { _v_zinvqingkuang = value; _isAssignment_v_zinvqingkuang = true; _DBNull_v_zinvqingkuang = false; }
        }
        public bool DBNull_v_zinvqingkuang
        {
            get { return _DBNull_v_zinvqingkuang; }
            set
            {
                if (value == true)
                {
                    // The previous Guid is left in place.
                    _DBNull_v_zinvqingkuang = true;
                    _isAssignment_v_zinvqingkuang = true;
                }
                else {
                    throw new Exception("_DBNull_v_zinvqingkuang 不允许设置 false,如需取消NULL赋值 您可以赋值v_zinvqingkuang!"); ; 
                }
            }
        }
        public bool IsAssignment_v_zinvqingkuang
        {
            get { return _isAssignment_v_zinvqingkuang; }
            set { _isAssignment_v_zinvqingkuang = value; }
        }
        //民族
        private Guid _v_minzu;
        private bool _isAssignment_v_minzu;
        private bool _DBNull_v_minzu;
        /// <summary>
        /// Guid column with the standard contract: the setter stores, marks assigned and clears
        /// null in one step.
        /// </summary>
        public Guid v_minzu
        {
            get { return _v_minzu; }
            set { _v_minzu = value; _isAssignment_v_minzu = true; _DBNull_v_minzu = false; }
        }
        public bool DBNull_v_minzu
        {
            get { return _DBNull_v_minzu; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_minzu = true;
                    _isAssignment_v_minzu = true;
                }
                else {
                    // Thrown before any field changes.
                    throw new Exception("_DBNull_v_minzu 不允许设置 false,如需取消NULL赋值 您可以赋值v_minzu!"); ; 
                }
            }
        }
        public bool IsAssignment_v_minzu
        {
            get { return _isAssignment_v_minzu; }
            set { _isAssignment_v_minzu = value; }
        }
        //月收入
        private Guid _v_yueshouru;
        private bool _isAssignment_v_yueshouru;
        private bool _DBNull_v_yueshouru;
        /// <summary>
        /// Stored as a Guid, not a number, so the class does no arithmetic or comparison on it; it
        /// is independent of the string column v_yiyueshouru.
        /// </summary>
        public Guid v_yueshouru
        {
            get { return _v_yueshouru; }
            set { _v_yueshouru = value; _isAssignment_v_yueshouru = true; _DBNull_v_yueshouru = false; }
        }
        public bool DBNull_v_yueshouru
        {
            get { return _DBNull_v_yueshouru; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_yueshouru = true;
                    _isAssignment_v_yueshouru = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_yueshouru 不允许设置 false,如需取消NULL赋值 您可以赋值v_yueshouru!"); ; 
                }
            }
        }
        public bool IsAssignment_v_yueshouru
        {
            get { return _isAssignment_v_yueshouru; }
            set { _isAssignment_v_yueshouru = value; }
        }
        //住房情况
        private Guid _v_zhufangqingkuang;
        private bool _isAssignment_v_zhufangqingkuang;
        private bool _DBNull_v_zhufangqingkuang;
        /// <summary>
        /// Independent of v_dzhufangqingkuang and v_diszhufangqingkuang.
        /// </summary>
        public Guid v_zhufangqingkuang
        {
            get { return _v_zhufangqingkuang; }
            set { _v_zhufangqingkuang = value; _isAssignment_v_zhufangqingkuang = true; _DBNull_v_zhufangqingkuang = false; }
        }
        public bool DBNull_v_zhufangqingkuang
        {
            get { return _DBNull_v_zhufangqingkuang; }
            set
            {
                if (value == true)
                {
                    // The stored Guid survives being flagged null.
                    _DBNull_v_zhufangqingkuang = true;
                    _isAssignment_v_zhufangqingkuang = true;
                }
                else {
                    throw new Exception("_DBNull_v_zhufangqingkuang 不允许设置 false,如需取消NULL赋值 您可以赋值v_zhufangqingkuang!"); ; 
                }
            }
        }
        public bool IsAssignment_v_zhufangqingkuang
        {
            get { return _isAssignment_v_zhufangqingkuang; }
            set { _isAssignment_v_zhufangqingkuang = value; }
        }
        //备车情况
        private Guid _v_beicheqingkuang;
        private bool _isAssignment_v_beicheqingkuang;
        private bool _DBNull_v_beicheqingkuang;
        /// <summary>
        /// Independent of v_dbeicheqingkuang and v_disbeicheqingkuang; each keeps its own flags.
        /// </summary>
        public Guid v_beicheqingkuang
        {
            get { return _v_beicheqingkuang; }
            set { _v_beicheqingkuang = value; _isAssignment_v_beicheqingkuang = true; _DBNull_v_beicheqingkuang = false; }
        }
        public bool DBNull_v_beicheqingkuang
        {
            get { return _DBNull_v_beicheqingkuang; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_beicheqingkuang = true;
                    _isAssignment_v_beicheqingkuang = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_beicheqingkuang 不允许设置 false,如需取消NULL赋值 您可以赋值v_beicheqingkuang!"); ; 
                }
            }
        }
        public bool IsAssignment_v_beicheqingkuang
        {
            get { return _isAssignment_v_beicheqingkuang; }
            set { _isAssignment_v_beicheqingkuang = value; }
        }
        //户籍地
        private Guid _v_hujidi;
        private bool _isAssignment_v_hujidi;
        private bool _DBNull_v_hujidi;
        /// <summary>
        /// The Guid column; the string column v_newhujidi is stored separately and is not kept in
        /// step by this class.
        /// </summary>
        public Guid v_hujidi
        {
            get { return _v_hujidi; }
            set { _v_hujidi = value; _isAssignment_v_hujidi = true; _DBNull_v_hujidi = false; }
        }
        public bool DBNull_v_hujidi
        {
            get { return _DBNull_v_hujidi; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_hujidi = true;
                    _isAssignment_v_hujidi = true;
                }
                else {
                    // False is refused; assign v_hujidi to clear the null flag.
                    throw new Exception("_DBNull_v_hujidi 不允许设置 false,如需取消NULL赋值 您可以赋值v_hujidi!"); ; 
                }
            }
        }
        public bool IsAssignment_v_hujidi
        {
            get { return _isAssignment_v_hujidi; }
            set { _isAssignment_v_hujidi = value; }
        }
        //居住地
        private Guid _v_juzhudi;
        private bool _isAssignment_v_juzhudi;
        private bool _DBNull_v_juzhudi;
        /// <summary>
        /// Separate from v_newjuzhudi, v_djuzhudi and v_yijuzhudi; none of their setters touch this
        /// field.
        /// </summary>
        public Guid v_juzhudi
        {
            get { return _v_juzhudi; }
            set { _v_juzhudi = value; _isAssignment_v_juzhudi = true; _DBNull_v_juzhudi = false; }
        }
        public bool DBNull_v_juzhudi
        {
            get { return _DBNull_v_juzhudi; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_juzhudi = true;
                    _isAssignment_v_juzhudi = true;
                }
                else {
                    // No state changes before the throw.
                    throw new Exception("_DBNull_v_juzhudi 不允许设置 false,如需取消NULL赋值 您可以赋值v_juzhudi!"); ; 
                }
            }
        }
        public bool IsAssignment_v_juzhudi
        {
            get { return _isAssignment_v_juzhudi; }
            set { _isAssignment_v_juzhudi = value; }
        }
        //籍贯
        private string _v_jiguan;
        private bool _isAssignment_v_jiguan;
        private bool _DBNull_v_jiguan;
        /// <summary>
        /// Any string, including null, is stored as given. Null stored this way is not the same as
        /// the DBNull_v_jiguan state.
        /// </summary>
        public string v_jiguan
        {
            get { return _v_jiguan; }
            set { _v_jiguan = value; _isAssignment_v_jiguan = true; _DBNull_v_jiguan = false; }
        }
        public bool DBNull_v_jiguan
        {
            get { return _DBNull_v_jiguan; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_jiguan = true;
                    _isAssignment_v_jiguan = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_jiguan 不允许设置 false,如需取消NULL赋值 您可以赋值v_jiguan!"); ; 
                }
            }
        }
        public bool IsAssignment_v_jiguan
        {
            get { return _isAssignment_v_jiguan; }
            set { _isAssignment_v_jiguan = value; }
        }
        //户口
        private string _v_hukou;
        private bool _isAssignment_v_hukou;
        private bool _DBNull_v_hukou;
        /// <summary>
        /// A string column, independent of v_yihukou; the two may hold unrelated text.
        /// </summary>
        public string v_hukou
        {
            get { return _v_hukou; }
            set { _v_hukou = value; _isAssignment_v_hukou = true; _DBNull_v_hukou = false; }
        }
        public bool DBNull_v_hukou
        {
            get { return _DBNull_v_hukou; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_hukou = true;
                    _isAssignment_v_hukou = true;
                }
                else {
                    // Rejected before any field changes.
                    throw new Exception("_DBNull_v_hukou 不允许设置 false,如需取消NULL赋值 您可以赋值v_hukou!"); ; 
                }
            }
        }
        public bool IsAssignment_v_hukou
        {
            get { return _isAssignment_v_hukou; }
            set { _isAssignment_v_hukou = value; }
        }
        //是否吸烟
        private Guid _v_shifouxiyan;
        private bool _isAssignment_v_shifouxiyan;
        private bool _DBNull_v_shifouxiyan;
        /// <summary>
        /// Typed as Guid, not bool, so it holds whatever identifier is assigned. The class offers
        /// no yes/no interpretation of it.
        /// </summary>
        public Guid v_shifouxiyan
        {
            get { return _v_shifouxiyan; }
            set { _v_shifouxiyan = value; _isAssignment_v_shifouxiyan = true; _DBNull_v_shifouxiyan = false; }
        }
        public bool DBNull_v_shifouxiyan
        {
            get { return _DBNull_v_shifouxiyan; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_shifouxiyan = true;
                    _isAssignment_v_shifouxiyan = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_shifouxiyan 不允许设置 false,如需取消NULL赋值 您可以赋值v_shifouxiyan!"); ; 
                }
            }
        }
        public bool IsAssignment_v_shifouxiyan
        {
            get { return _isAssignment_v_shifouxiyan; }
            set { _isAssignment_v_shifouxiyan = value; }
        }
        //是否喝酒
        private Guid _v_shifouhejiu;
        private bool _isAssignment_v_shifouhejiu;
        private bool _DBNull_v_shifouhejiu;
        /// <summary>
        /// Guid column like v_shifouxiyan; the two are stored and flagged independently.
        /// </summary>
        public Guid v_shifouhejiu
        {
            get { return _v_shifouhejiu; }
            set { _v_shifouhejiu = value; _isAssignment_v_shifouhejiu = true; _DBNull_v_shifouhejiu = false; }
        }
        public bool DBNull_v_shifouhejiu
        {
            get { return _DBNull_v_shifouhejiu; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_shifouhejiu = true;
                    _isAssignment_v_shifouhejiu = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_shifouhejiu 不允许设置 false,如需取消NULL赋值 您可以赋值v_shifouhejiu!"); ; 
                }
            }
        }
        public bool IsAssignment_v_shifouhejiu
        {
            get { return _isAssignment_v_shifouhejiu; }
            set { _isAssignment_v_shifouhejiu = value; }
        }
        //家庭成员
        private string _v_jiatingchengyuan;
        private bool _isAssignment_v_jiatingchengyuan;
        private bool _DBNull_v_jiatingchengyuan;
        /// <summary>
        /// Free text with no structure enforced; any list format is up to the caller.
        /// </summary>
        public string v_jiatingchengyuan
        {
            get { return _v_jiatingchengyuan; }
            set { _v_jiatingchengyuan = value; _isAssignment_v_jiatingchengyuan = true; _DBNull_v_jiatingchengyuan = false; }
        }
        public bool DBNull_v_jiatingchengyuan
        {
            get { return _DBNull_v_jiatingchengyuan; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_jiatingchengyuan = true;
                    _isAssignment_v_jiatingchengyuan = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_jiatingchengyuan 不允许设置 false,如需取消NULL赋值 您可以赋值v_jiatingchengyuan!"); ; 
                }
            }
        }
        public bool IsAssignment_v_jiatingchengyuan
        {
            get { return _isAssignment_v_jiatingchengyuan; }
            set { _isAssignment_v_jiatingchengyuan = value; }
        }
        //照片说明
        private string _v_zhaopianshuoming;
        private bool _isAssignment_v_zhaopianshuoming;
        private bool _DBNull_v_zhaopianshuoming;
        /// <summary>
        /// Stored independently of v_zhaopian; assigning one does not mark the other assigned.
        /// </summary>
        public string v_zhaopianshuoming
        {
            get { return _v_zhaopianshuoming; }
            set { _v_zhaopianshuoming = value; _isAssignment_v_zhaopianshuoming = true; _DBNull_v_zhaopianshuoming = false; }
        }
        public bool DBNull_v_zhaopianshuoming
        {
            get { return _DBNull_v_zhaopianshuoming; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_zhaopianshuoming = true;
                    _isAssignment_v_zhaopianshuoming = true;
                }
                else {
                    // Rejected before state changes.
                    throw new Exception("_DBNull_v_zhaopianshuoming 不允许设置 false,如需取消NULL赋值 您可以赋值v_zhaopianshuoming!"); ; 
                }
            }
        }
        public bool IsAssignment_v_zhaopianshuoming
        {
            get { return _isAssignment_v_zhaopianshuoming; }
            set { _isAssignment_v_zhaopianshuoming = value; }
        }
        //公开照片
        private bool _v_gongkaizhaopian;
        private bool _isAssignment_v_gongkaizhaopian;
        private bool _DBNull_v_gongkaizhaopian;
        /// <summary>
        /// A bool column, so it has four readable combinations. Default is (false, unassigned, not
        /// null); v_gongkaizhaopian = false gives (false, assigned, not null);
        /// DBNull_v_gongkaizhaopian = true then gives (false, assigned, null). Only the flags
        /// separate an explicit false from the default.
        /// </summary>
        public bool v_gongkaizhaopian
        {
            get { return _v_gongkaizhaopian; }
            set { _v_gongkaizhaopian = value; _isAssignment_v_gongkaizhaopian = true; _DBNull_v_gongkaizhaopian = false; }
        }
        public bool DBNull_v_gongkaizhaopian
        {
            get { return _DBNull_v_gongkaizhaopian; }
            set
            {
                if (value == true)
                {
                    // The bool keeps its last value while flagged null.
                    _DBNull_v_gongkaizhaopian = true;
                    _isAssignment_v_gongkaizhaopian = true;
                }
                else {
                    throw new Exception("_DBNull_v_gongkaizhaopian 不允许设置 false,如需取消NULL赋值 您可以赋值v_gongkaizhaopian!"); ; 
                }
            }
        }
        public bool IsAssignment_v_gongkaizhaopian
        {
            get { return _isAssignment_v_gongkaizhaopian; }
            set { _isAssignment_v_gongkaizhaopian = value; }
        }
        //照片
        private string _v_zhaopian;
        private bool _isAssignment_v_zhaopian;
        private bool _DBNull_v_zhaopian;
        /// <summary>
        /// Stored as text; the class does not check or read its content.
        /// </summary>
        public string v_zhaopian
        {
            get { return _v_zhaopian; }
            set { _v_zhaopian = value; _isAssignment_v_zhaopian = true; _DBNull_v_zhaopian = false; }
        }
        public bool DBNull_v_zhaopian
        {
            get { return _DBNull_v_zhaopian; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_zhaopian = true;
                    _isAssignment_v_zhaopian = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_zhaopian 不允许设置 false,如需取消NULL赋值 您可以赋值v_zhaopian!"); ; 
                }
            }
        }
        public bool IsAssignment_v_zhaopian
        {
            get { return _isAssignment_v_zhaopian; }
            set { _isAssignment_v_zhaopian = value; }
        }
        //会员状态
        private Guid _v_hueiyuanzhuangtai;
        private bool _isAssignment_v_hueiyuanzhuangtai;
        private bool _DBNull_v_hueiyuanzhuangtai;
        /// <summary>
        /// Guid column; nothing in the class restricts which values may be assigned.
        /// </summary>
        public Guid v_hueiyuanzhuangtai
        {
            get { return _v_hueiyuanzhuangtai; }
            set { _v_hueiyuanzhuangtai = value; _isAssignment_v_hueiyuanzhuangtai = true; _DBNull_v_hueiyuanzhuangtai = false; }
        }
        public bool DBNull_v_hueiyuanzhuangtai
        {
            get { return _DBNull_v_hueiyuanzhuangtai; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_hueiyuanzhuangtai = true;
                    _isAssignment_v_hueiyuanzhuangtai = true;
                }
                else {
                    // Rejected before any state changes.
                    throw new Exception("_DBNull_v_hueiyuanzhuangtai 不允许设置 false,如需取消NULL赋值 您可以赋值v_hueiyuanzhuangtai!"); ; 
                }
            }
        }
        public bool IsAssignment_v_hueiyuanzhuangtai
        {
            get { return _isAssignment_v_hueiyuanzhuangtai; }
            set { _isAssignment_v_hueiyuanzhuangtai = value; }
        }
        //诚信度
        private Guid _v_chengxindu;
        private bool _isAssignment_v_chengxindu;
        private bool _DBNull_v_chengxindu;
        /// <summary>
        /// Stored as given. Reassigning it clears any null marker set earlier.
        /// </summary>
        public Guid v_chengxindu
        {
            get { return _v_chengxindu; }
            set { _v_chengxindu = value; _isAssignment_v_chengxindu = true; _DBNull_v_chengxindu = false; }
        }
        public bool DBNull_v_chengxindu
        {
            get { return _DBNull_v_chengxindu; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_chengxindu = true;
                    _isAssignment_v_chengxindu = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_chengxindu 不允许设置 false,如需取消NULL赋值 您可以赋值v_chengxindu!"); ; 
                }
            }
        }
        public bool IsAssignment_v_chengxindu
        {
            get { return _isAssignment_v_chengxindu; }
            set { _isAssignment_v_chengxindu = value; }
        }
        //备注
        private string _v_beizhu;
        private bool _isAssignment_v_beizhu;
        private bool _DBNull_v_beizhu;
        /// <summary>
        /// Free text; null, empty and long strings are all accepted and marked assigned.
        /// </summary>
        public string v_beizhu
        {
            get { return _v_beizhu; }
            set { _v_beizhu = value; _isAssignment_v_beizhu = true; _DBNull_v_beizhu = false; }
        }
        public bool DBNull_v_beizhu
        {
            get { return _DBNull_v_beizhu; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_beizhu = true;
                    _isAssignment_v_beizhu = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_beizhu 不允许设置 false,如需取消NULL赋值 您可以赋值v_beizhu!"); ; 
                }
            }
        }
        public bool IsAssignment_v_beizhu
        {
            get { return _isAssignment_v_beizhu; }
            set { _isAssignment_v_beizhu = value; }
        }
        //工作地点
        private Guid _v_gongzuodidian;
        private bool _isAssignment_v_gongzuodidian;
        private bool _DBNull_v_gongzuodidian;
        /// <summary>
        /// Guid column, independent of v_dgongzuodidian, v_disgongzuodidian and v_newgongzuodidian.
        /// </summary>
        public Guid v_gongzuodidian
        {
            get { return _v_gongzuodidian; }
            set { _v_gongzuodidian = value; _isAssignment_v_gongzuodidian = true; _DBNull_v_gongzuodidian = false; }
        }
        public bool DBNull_v_gongzuodidian
        {
            get { return _DBNull_v_gongzuodidian; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_gongzuodidian = true;
                    _isAssignment_v_gongzuodidian = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_gongzuodidian 不允许设置 false,如需取消NULL赋值 您可以赋值v_gongzuodidian!"); ; 
                }
            }
        }
        public bool IsAssignment_v_gongzuodidian
        {
            get { return _isAssignment_v_gongzuodidian; }
            set { _isAssignment_v_gongzuodidian = value; }
        }
        //职业
        private Guid _v_zhiye;
        private bool _isAssignment_v_zhiye;
        private bool _DBNull_v_zhiye;
        /// <summary>
        /// Independent of v_dzhiye and v_diszhiye; each column keeps its own assignment and null
        /// flags.
        /// </summary>
        public Guid v_zhiye
        {
            get { return _v_zhiye; }
            set { _v_zhiye = value; _isAssignment_v_zhiye = true; _DBNull_v_zhiye = false; }
        }
        public bool DBNull_v_zhiye
        {
            get { return _DBNull_v_zhiye; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_zhiye = true;
                    _isAssignment_v_zhiye = true;
                }
                else {
                    // Rejected before state changes.
                    throw new Exception("_DBNull_v_zhiye 不允许设置 false,如需取消NULL赋值 您可以赋值v_zhiye!"); ; 
                }
            }
        }
        public bool IsAssignment_v_zhiye
        {
            get { return _isAssignment_v_zhiye; }
            set { _isAssignment_v_zhiye = value; }
        }
        //职称
        private string _v_zhicheng;
        private bool _isAssignment_v_zhicheng;
        private bool _DBNull_v_zhicheng;
        /// <summary>
        /// String column with the usual contract; assigning null counts as an assignment and clears
        /// the null flag.
        /// </summary>
        public string v_zhicheng
        {
            get { return _v_zhicheng; }
            set { _v_zhicheng = value; _isAssignment_v_zhicheng = true; _DBNull_v_zhicheng = false; }
        }
        public bool DBNull_v_zhicheng
        {
            get { return _DBNull_v_zhicheng; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_zhicheng = true;
                    _isAssignment_v_zhicheng = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_zhicheng 不允许设置 false,如需取消NULL赋值 您可以赋值v_zhicheng!"); ; 
                }
            }
        }
        public bool IsAssignment_v_zhicheng
        {
            get { return _isAssignment_v_zhicheng; }
            set { _isAssignment_v_zhicheng = value; }
        }
        //职务
        private string _v_zhiwu;
        private bool _isAssignment_v_zhiwu;
        private bool _DBNull_v_zhiwu;
        /// <summary>
        /// Stored independently of v_zhicheng and v_gongzuodanwei.
        /// </summary>
        public string v_zhiwu
        {
            get { return _v_zhiwu; }
            set { _v_zhiwu = value; _isAssignment_v_zhiwu = true; _DBNull_v_zhiwu = false; }
        }
        public bool DBNull_v_zhiwu
        {
            get { return _DBNull_v_zhiwu; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_zhiwu = true;
                    _isAssignment_v_zhiwu = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_zhiwu 不允许设置 false,如需取消NULL赋值 您可以赋值v_zhiwu!"); ; 
                }
            }
        }
        public bool IsAssignment_v_zhiwu
        {
            get { return _isAssignment_v_zhiwu; }
            set { _isAssignment_v_zhiwu = value; }
        }
        //工作单位
        private string _v_gongzuodanwei;
        private bool _isAssignment_v_gongzuodanwei;
        private bool _DBNull_v_gongzuodanwei;
        /// <summary>
        /// Any text is accepted; no trimming or length check is done.
        /// </summary>
        public string v_gongzuodanwei
        {
            get { return _v_gongzuodanwei; }
            set { _v_gongzuodanwei = value; _isAssignment_v_gongzuodanwei = true; _DBNull_v_gongzuodanwei = false; }
        }
        public bool DBNull_v_gongzuodanwei
        {
            get { return _DBNull_v_gongzuodanwei; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_gongzuodanwei = true;
                    _isAssignment_v_gongzuodanwei = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_gongzuodanwei 不允许设置 false,如需取消NULL赋值 您可以赋值v_gongzuodanwei!"); ; 
                }
            }
        }
        public bool IsAssignment_v_gongzuodanwei
        {
            get { return _isAssignment_v_gongzuodanwei; }
            set { _isAssignment_v_gongzuodanwei = value; }
        }
        //单位性质
        private Guid _v_danweixingzhi;
        private bool _isAssignment_v_danweixingzhi;
        private bool _DBNull_v_danweixingzhi;
        /// <summary>
        /// Guid column; the value setter also clears DBNull_v_danweixingzhi.
        /// </summary>
        public Guid v_danweixingzhi
        {
            get { return _v_danweixingzhi; }
            set { _v_danweixingzhi = value; _isAssignment_v_danweixingzhi = true; _DBNull_v_danweixingzhi = false; }
        }
        public bool DBNull_v_danweixingzhi
        {
            get { return _DBNull_v_danweixingzhi; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_danweixingzhi = true;
                    _isAssignment_v_danweixingzhi = true;
                }
                else {
                    // Rejected before state changes.
                    throw new Exception("_DBNull_v_danweixingzhi 不允许设置 false,如需取消NULL赋值 您可以赋值v_danweixingzhi!"); ; 
                }
            }
        }
        public bool IsAssignment_v_danweixingzhi
        {
            get { return _isAssignment_v_danweixingzhi; }
            set { _isAssignment_v_danweixingzhi = value; }
        }
        //性格
        private Guid _v_xingge;
        private bool _isAssignment_v_xingge;
        private bool _DBNull_v_xingge;
        /// <summary>
        /// Guid column, separate from the string column v_newxingge; they are never synchronized
        /// here.
        /// </summary>
        public Guid v_xingge
        {
            get { return _v_xingge; }
            set { _v_xingge = value; _isAssignment_v_xingge = true; _DBNull_v_xingge = false; }
        }
        public bool DBNull_v_xingge
        {
            get { return _DBNull_v_xingge; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_xingge = true;
                    _isAssignment_v_xingge = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_xingge 不允许设置 false,如需取消NULL赋值 您可以赋值v_xingge!"); ; 
                }
            }
        }
        public bool IsAssignment_v_xingge
        {
            get { return _isAssignment_v_xingge; }
            set { _isAssignment_v_xingge = value; }
        }
        //提成证书
        private string _v_tcjzhengshu;
        private bool _isAssignment_v_tcjzhengshu;
        private bool _DBNull_v_tcjzhengshu;
        /// <summary>
        /// The field, property and exception text all use the same spelling, so the member can be
        /// found by this exact name.
        /// </summary>
        public string v_tcjzhengshu
        {
            get { return _v_tcjzhengshu; }
            set { _v_tcjzhengshu = value; _isAssignment_v_tcjzhengshu = true; _DBNull_v_tcjzhengshu = false; }
        }
        public bool DBNull_v_tcjzhengshu
        {
            get { return _DBNull_v_tcjzhengshu; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_tcjzhengshu = true;
                    _isAssignment_v_tcjzhengshu = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_tcjzhengshu 不允许设置 false,如需取消NULL赋值 您可以赋值v_tcjzhengshu!"); ; 
                }
            }
        }
        public bool IsAssignment_v_tcjzhengshu
        {
            get { return _isAssignment_v_tcjzhengshu; }
            set { _isAssignment_v_tcjzhengshu = value; }
        }
        //特殊要求
        private string _v_teshuyaoqiu;
        private bool _isAssignment_v_teshuyaoqiu;
        private bool _DBNull_v_teshuyaoqiu;
        /// <summary>
        /// Free text stored as given.
        /// </summary>
        public string v_teshuyaoqiu
        {
            get { return _v_teshuyaoqiu; }
            set { _v_teshuyaoqiu = value; _isAssignment_v_teshuyaoqiu = true; _DBNull_v_teshuyaoqiu = false; }
        }
        public bool DBNull_v_teshuyaoqiu
        {
            get { return _DBNull_v_teshuyaoqiu; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_teshuyaoqiu = true;
                    _isAssignment_v_teshuyaoqiu = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_teshuyaoqiu 不允许设置 false,如需取消NULL赋值 您可以赋值v_teshuyaoqiu!"); ; 
                }
            }
        }
        public bool IsAssignment_v_teshuyaoqiu
        {
            get { return _isAssignment_v_teshuyaoqiu; }
            set { _isAssignment_v_teshuyaoqiu = value; }
        }
        //D年龄
        private bool _v_dnianling;
        private bool _isAssignment_v_dnianling;
        private bool _DBNull_v_dnianling;
        /// <summary>
        /// A bool kept apart from the int columns v_dmnianling and v_dxnianling. Setting it does
        /// not mark either of them assigned, and setting them does not change it.
        /// </summary>
        public bool v_dnianling
        {
            get { return _v_dnianling; }
            set { _v_dnianling = value; _isAssignment_v_dnianling = true; _DBNull_v_dnianling = false; }
        }
        public bool DBNull_v_dnianling
        {
            get { return _DBNull_v_dnianling; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dnianling = true;
                    _isAssignment_v_dnianling = true;
                }
                else {
                    // Rejected before any field changes.
                    throw new Exception("_DBNull_v_dnianling 不允许设置 false,如需取消NULL赋值 您可以赋值v_dnianling!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dnianling
        {
            get { return _isAssignment_v_dnianling; }
            set { _isAssignment_v_dnianling = value; }
        }
        //D开始年龄
        private int _v_dmnianling;
        private bool _isAssignment_v_dmnianling;
        private bool _DBNull_v_dmnianling;
        /// <summary>
        /// Any int is accepted, including negatives. The class does not compare it with
        /// v_dxnianling, so for example 40 here and 25 there are both stored.
        /// </summary>
        public int v_dmnianling
        {
            get { return _v_dmnianling; }
            set { _v_dmnianling = value; _isAssignment_v_dmnianling = true; _DBNull_v_dmnianling = false; }
        }
        public bool DBNull_v_dmnianling
        {
            get { return _DBNull_v_dmnianling; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dmnianling = true;
                    _isAssignment_v_dmnianling = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_dmnianling 不允许设置 false,如需取消NULL赋值 您可以赋值v_dmnianling!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dmnianling
        {
            get { return _isAssignment_v_dmnianling; }
            set { _isAssignment_v_dmnianling = value; }
        }
        //D结束年龄
        private int _v_dxnianling;
        private bool _isAssignment_v_dxnianling;
        private bool _DBNull_v_dxnianling;
        /// <summary>
        /// Stored independently of v_dmnianling. A read before assignment returns 0, which
        /// IsAssignment_v_dxnianling separates from an assigned 0.
        /// </summary>
        public int v_dxnianling
        {
            get { return _v_dxnianling; }
            set { _v_dxnianling = value; _isAssignment_v_dxnianling = true; _DBNull_v_dxnianling = false; }
        }
        public bool DBNull_v_dxnianling
        {
            get { return _DBNull_v_dxnianling; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dxnianling = true;
                    _isAssignment_v_dxnianling = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_dxnianling 不允许设置 false,如需取消NULL赋值 您可以赋值v_dxnianling!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dxnianling
        {
            get { return _isAssignment_v_dxnianling; }
            set { _isAssignment_v_dxnianling = value; }
        }
        //D身高
        private bool _v_dshengao;
        private bool _isAssignment_v_dshengao;
        private bool _DBNull_v_dshengao;
        /// <summary>
        /// A bool column independent of v_dmshengao and v_dxshengao; the three are flagged
        /// separately.
        /// </summary>
        public bool v_dshengao
        {
            get { return _v_dshengao; }
            set { _v_dshengao = value; _isAssignment_v_dshengao = true; _DBNull_v_dshengao = false; }
        }
        public bool DBNull_v_dshengao
        {
            get { return _DBNull_v_dshengao; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dshengao = true;
                    _isAssignment_v_dshengao = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_dshengao 不允许设置 false,如需取消NULL赋值 您可以赋值v_dshengao!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dshengao
        {
            get { return _isAssignment_v_dshengao; }
            set { _isAssignment_v_dshengao = value; }
        }
        //D开始身高
        private int _v_dmshengao;
        private bool _isAssignment_v_dmshengao;
        private bool _DBNull_v_dmshengao;
        /// <summary>
        /// Any int is accepted, with no comparison against v_dxshengao.
        /// </summary>
        public int v_dmshengao
        {
            get { return _v_dmshengao; }
            set { _v_dmshengao = value; _isAssignment_v_dmshengao = true; _DBNull_v_dmshengao = false; }
        }
        public bool DBNull_v_dmshengao
        {
            get { return _DBNull_v_dmshengao; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dmshengao = true;
                    _isAssignment_v_dmshengao = true;
                }
                else {
                    // Rejected before state changes.
                    throw new Exception("_DBNull_v_dmshengao 不允许设置 false,如需取消NULL赋值 您可以赋值v_dmshengao!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dmshengao
        {
            get { return _isAssignment_v_dmshengao; }
            set { _isAssignment_v_dmshengao = value; }
        }
        //D结束身高
        private int _v_dxshengao;
        private bool _isAssignment_v_dxshengao;
        private bool _DBNull_v_dxshengao;
        /// <summary>
        /// Stored as given. An unassigned read returns 0, the same as an assigned 0, so the flag
        /// must decide.
        /// </summary>
        public int v_dxshengao
        {
            get { return _v_dxshengao; }
            set { _v_dxshengao = value; _isAssignment_v_dxshengao = true; _DBNull_v_dxshengao = false; }
        }
        public bool DBNull_v_dxshengao
        {
            get { return _DBNull_v_dxshengao; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dxshengao = true;
                    _isAssignment_v_dxshengao = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_dxshengao 不允许设置 false,如需取消NULL赋值 您可以赋值v_dxshengao!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dxshengao
        {
            get { return _isAssignment_v_dxshengao; }
            set { _isAssignment_v_dxshengao = value; }
        }
        //D学历
        private bool _v_dxueli;
        private bool _isAssignment_v_dxueli;
        private bool _DBNull_v_dxueli;
        /// <summary>
        /// A bool column, separate from the Guid column v_dmxueli.
        /// </summary>
        public bool v_dxueli
        {
            get { return _v_dxueli; }
            set { _v_dxueli = value; _isAssignment_v_dxueli = true; _DBNull_v_dxueli = false; }
        }
        public bool DBNull_v_dxueli
        {
            get { return _DBNull_v_dxueli; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dxueli = true;
                    _isAssignment_v_dxueli = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_dxueli 不允许设置 false,如需取消NULL赋值 您可以赋值v_dxueli!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dxueli
        {
            get { return _isAssignment_v_dxueli; }
            set { _isAssignment_v_dxueli = value; }
        }
        //D开始学历
        private Guid _v_dmxueli;
        private bool _isAssignment_v_dmxueli;
        private bool _DBNull_v_dmxueli;
        /// <summary>
        /// A Guid column. Its assignment is tracked apart from v_dxueli, so either can be assigned
        /// while the other stays untouched.
        /// </summary>
        public Guid v_dmxueli
        {
            get { return _v_dmxueli; }
            set { _v_dmxueli = value; _isAssignment_v_dmxueli = true; _DBNull_v_dmxueli = false; }
        }
        public bool DBNull_v_dmxueli
        {
            get { return _DBNull_v_dmxueli; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dmxueli = true;
                    _isAssignment_v_dmxueli = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_dmxueli 不允许设置 false,如需取消NULL赋值 您可以赋值v_dmxueli!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dmxueli
        {
            get { return _isAssignment_v_dmxueli; }
            set { _isAssignment_v_dmxueli = value; }
        }
        //D月收入
        private bool _v_dyueshouru;
        private bool _isAssignment_v_dyueshouru;
        private bool _DBNull_v_dyueshouru;
        /// <summary>
        /// Bool column independent of v_dmyueshouru.
        /// </summary>
        public bool v_dyueshouru
        {
            get { return _v_dyueshouru; }
            set { _v_dyueshouru = value; _isAssignment_v_dyueshouru = true; _DBNull_v_dyueshouru = false; }
        }
        public bool DBNull_v_dyueshouru
        {
            get { return _DBNull_v_dyueshouru; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dyueshouru = true;
                    _isAssignment_v_dyueshouru = true;
                }
                else {
                    // Rejected before any field changes.
                    throw new Exception("_DBNull_v_dyueshouru 不允许设置 false,如需取消NULL赋值 您可以赋值v_dyueshouru!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dyueshouru
        {
            get { return _isAssignment_v_dyueshouru; }
            set { _isAssignment_v_dyueshouru = value; }
        }
        //D开始月收入
        private Guid _v_dmyueshouru;
        private bool _isAssignment_v_dmyueshouru;
        private bool _DBNull_v_dmyueshouru;
        /// <summary>
        /// Guid column; the class does not order or compare it with v_yueshouru.
        /// </summary>
        public Guid v_dmyueshouru
        {
            get { return _v_dmyueshouru; }
            set { _v_dmyueshouru = value; _isAssignment_v_dmyueshouru = true; _DBNull_v_dmyueshouru = false; }
        }
        public bool DBNull_v_dmyueshouru
        {
            get { return _DBNull_v_dmyueshouru; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dmyueshouru = true;
                    _isAssignment_v_dmyueshouru = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_dmyueshouru 不允许设置 false,如需取消NULL赋值 您可以赋值v_dmyueshouru!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dmyueshouru
        {
            get { return _isAssignment_v_dmyueshouru; }
            set { _isAssignment_v_dmyueshouru = value; }
        }
        //D婚姻状况
        private bool _v_dishyzhuangkuang;
        private bool _isAssignment_v_dishyzhuangkuang;
        private bool _DBNull_v_dishyzhuangkuang;
        /// <summary>
        /// Bool column whose name contains "dis". It is independent of the Guid column
        /// v_dhyzhuangkuang.
        /// </summary>
        public bool v_dishyzhuangkuang
        {
            get { return _v_dishyzhuangkuang; }
            set { _v_dishyzhuangkuang = value; _isAssignment_v_dishyzhuangkuang = true; _DBNull_v_dishyzhuangkuang = false; }
        }
        public bool DBNull_v_dishyzhuangkuang
        {
            get { return _DBNull_v_dishyzhuangkuang; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dishyzhuangkuang = true;
                    _isAssignment_v_dishyzhuangkuang = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_dishyzhuangkuang 不允许设置 false,如需取消NULL赋值 您可以赋值v_dishyzhuangkuang!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dishyzhuangkuang
        {
            get { return _isAssignment_v_dishyzhuangkuang; }
            set { _isAssignment_v_dishyzhuangkuang = value; }
        }
        //D开始婚姻状况
        private Guid _v_dhyzhuangkuang;
        private bool _isAssignment_v_dhyzhuangkuang;
        private bool _DBNull_v_dhyzhuangkuang;
        /// <summary>
        /// A Guid column whose name lacks the "is" of its bool neighbour v_dishyzhuangkuang; the
        /// two are flagged separately.
        /// </summary>
        public Guid v_dhyzhuangkuang
        {
            get { return _v_dhyzhuangkuang; }
            set { _v_dhyzhuangkuang = value; _isAssignment_v_dhyzhuangkuang = true; _DBNull_v_dhyzhuangkuang = false; }
        }
        public bool DBNull_v_dhyzhuangkuang
        {
            get { return _DBNull_v_dhyzhuangkuang; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dhyzhuangkuang = true;
                    _isAssignment_v_dhyzhuangkuang = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_dhyzhuangkuang 不允许设置 false,如需取消NULL赋值 您可以赋值v_dhyzhuangkuang!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dhyzhuangkuang
        {
            get { return _isAssignment_v_dhyzhuangkuang; }
            set { _isAssignment_v_dhyzhuangkuang = value; }
        }
        //D子女情况
        private bool _v_diszinvqingkuang;
        private bool _isAssignment_v_diszinvqingkuang;
        private bool _DBNull_v_diszinvqingkuang;
        /// <summary>
        /// Bool column independent of v_dzinvqingkuang. A default false and an assigned false
        /// differ only in IsAssignment_v_diszinvqingkuang.
        /// </summary>
        public bool v_diszinvqingkuang
        {
            get { return _v_diszinvqingkuang; }
            set { _v_diszinvqingkuang = value; _isAssignment_v_diszinvqingkuang = true; _DBNull_v_diszinvqingkuang = false; }
        }
        public bool DBNull_v_diszinvqingkuang
        {
            get { return _DBNull_v_diszinvqingkuang; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_diszinvqingkuang = true;
                    _isAssignment_v_diszinvqingkuang = true;
                }
                else {
                    // Rejected before state changes.
                    throw new Exception("_DBNull_v_diszinvqingkuang 不允许设置 false,如需取消NULL赋值 您可以赋值v_diszinvqingkuang!"); ; 
                }
            }
        }
        public bool IsAssignment_v_diszinvqingkuang
        {
            get { return _isAssignment_v_diszinvqingkuang; }
            set { _isAssignment_v_diszinvqingkuang = value; }
        }
        //D开始子女情况
        private Guid _v_dzinvqingkuang;
        private bool _isAssignment_v_dzinvqingkuang;
        private bool _DBNull_v_dzinvqingkuang;
        /// <summary>
        /// Guid column; assigning it leaves v_diszinvqingkuang and v_zinvqingkuang unchanged.
        /// </summary>
        public Guid v_dzinvqingkuang
        {
            get { return _v_dzinvqingkuang; }
            set { _v_dzinvqingkuang = value; _isAssignment_v_dzinvqingkuang = true; _DBNull_v_dzinvqingkuang = false; }
        }
        public bool DBNull_v_dzinvqingkuang
        {
            get { return _DBNull_v_dzinvqingkuang; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dzinvqingkuang = true;
                    _isAssignment_v_dzinvqingkuang = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_dzinvqingkuang 不允许设置 false,如需取消NULL赋值 您可以赋值v_dzinvqingkuang!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dzinvqingkuang
        {
            get { return _isAssignment_v_dzinvqingkuang; }
            set { _isAssignment_v_dzinvqingkuang = value; }
        }
        //D住房情况
        private bool _v_diszhufangqingkuang;
        private bool _isAssignment_v_diszhufangqingkuang;
        private bool _DBNull_v_diszhufangqingkuang;
        /// <summary>
        /// Bool column independent of v_dzhufangqingkuang.
        /// </summary>
        public bool v_diszhufangqingkuang
        {
            get { return _v_diszhufangqingkuang; }
            set { _v_diszhufangqingkuang = value; _isAssignment_v_diszhufangqingkuang = true; _DBNull_v_diszhufangqingkuang = false; }
        }
        public bool DBNull_v_diszhufangqingkuang
        {
            get { return _DBNull_v_diszhufangqingkuang; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_diszhufangqingkuang = true;
                    _isAssignment_v_diszhufangqingkuang = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_diszhufangqingkuang 不允许设置 false,如需取消NULL赋值 您可以赋值v_diszhufangqingkuang!"); ; 
                }
            }
        }
        public bool IsAssignment_v_diszhufangqingkuang
        {
            get { return _isAssignment_v_diszhufangqingkuang; }
            set { _isAssignment_v_diszhufangqingkuang = value; }
        }
        //D开始住房情况
        private Guid _v_dzhufangqingkuang;
        private bool _isAssignment_v_dzhufangqingkuang;
        private bool _DBNull_v_dzhufangqingkuang;
        /// <summary>
        /// Guid column; no setter here links it to v_zhufangqingkuang.
        /// </summary>
        public Guid v_dzhufangqingkuang
        {
            get { return _v_dzhufangqingkuang; }
            set { _v_dzhufangqingkuang = value; _isAssignment_v_dzhufangqingkuang = true; _DBNull_v_dzhufangqingkuang = false; }
        }
        public bool DBNull_v_dzhufangqingkuang
        {
            get { return _DBNull_v_dzhufangqingkuang; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dzhufangqingkuang = true;
                    _isAssignment_v_dzhufangqingkuang = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_dzhufangqingkuang 不允许设置 false,如需取消NULL赋值 您可以赋值v_dzhufangqingkuang!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dzhufangqingkuang
        {
            get { return _isAssignment_v_dzhufangqingkuang; }
            set { _isAssignment_v_dzhufangqingkuang = value; }
        }
        //D备车情况
        private bool _v_disbeicheqingkuang;
        private bool _isAssignment_v_disbeicheqingkuang;
        private bool _DBNull_v_disbeicheqingkuang;
        /// <summary>
        /// Bool column independent of v_dbeicheqingkuang.
        /// </summary>
        public bool v_disbeicheqingkuang
        {
            get { return _v_disbeicheqingkuang; }
            set { _v_disbeicheqingkuang = value; _isAssignment_v_disbeicheqingkuang = true; _DBNull_v_disbeicheqingkuang = false; }
        }
        public bool DBNull_v_disbeicheqingkuang
        {
            get { return _DBNull_v_disbeicheqingkuang; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_disbeicheqingkuang = true;
                    _isAssignment_v_disbeicheqingkuang = true;
                }
                else {
                    // Rejected before any field changes.
                    throw new Exception("_DBNull_v_disbeicheqingkuang 不允许设置 false,如需取消NULL赋值 您可以赋值v_disbeicheqingkuang!"); ; 
                }
            }
        }
        public bool IsAssignment_v_disbeicheqingkuang
        {
            get { return _isAssignment_v_disbeicheqingkuang; }
            set { _isAssignment_v_disbeicheqingkuang = value; }
        }
        //D开始备车情况
        private Guid _v_dbeicheqingkuang;
        private bool _isAssignment_v_dbeicheqingkuang;
        private bool _DBNull_v_dbeicheqingkuang;
        /// <summary>
        /// Guid column stored only as assigned.
        /// </summary>
        public Guid v_dbeicheqingkuang
        {
            get { return _v_dbeicheqingkuang; }
            set { _v_dbeicheqingkuang = value; _isAssignment_v_dbeicheqingkuang = true; _DBNull_v_dbeicheqingkuang = false; }
        }
        public bool DBNull_v_dbeicheqingkuang
        {
            get { return _DBNull_v_dbeicheqingkuang; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dbeicheqingkuang = true;
                    _isAssignment_v_dbeicheqingkuang = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_dbeicheqingkuang 不允许设置 false,如需取消NULL赋值 您可以赋值v_dbeicheqingkuang!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dbeicheqingkuang
        {
            get { return _isAssignment_v_dbeicheqingkuang; }
            set { _isAssignment_v_dbeicheqingkuang = value; }
        }
        //D职业
        private bool _v_diszhiye;
        private bool _isAssignment_v_diszhiye;
        private bool _DBNull_v_diszhiye;
        /// <summary>
        /// Bool column independent of v_dzhiye.
        /// </summary>
        public bool v_diszhiye
        {
            get { return _v_diszhiye; }
            set { _v_diszhiye = value; _isAssignment_v_diszhiye = true; _DBNull_v_diszhiye = false; }
        }
        public bool DBNull_v_diszhiye
        {
            get { return _DBNull_v_diszhiye; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_diszhiye = true;
                    _isAssignment_v_diszhiye = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_diszhiye 不允许设置 false,如需取消NULL赋值 您可以赋值v_diszhiye!"); ; 
                }
            }
        }
        public bool IsAssignment_v_diszhiye
        {
            get { return _isAssignment_v_diszhiye; }
            set { _isAssignment_v_diszhiye = value; }
        }
        //D开始职业
        private Guid _v_dzhiye;
        private bool _isAssignment_v_dzhiye;
        private bool _DBNull_v_dzhiye;
        /// <summary>
        /// Guid column; the value setter clears any earlier null marking on it.
        /// </summary>
        public Guid v_dzhiye
        {
            get { return _v_dzhiye; }
            set { _v_dzhiye = value; _isAssignment_v_dzhiye = true; _DBNull_v_dzhiye = false; }
        }
        public bool DBNull_v_dzhiye
        {
            get { return _DBNull_v_dzhiye; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dzhiye = true;
                    _isAssignment_v_dzhiye = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_dzhiye 不允许设置 false,如需取消NULL赋值 您可以赋值v_dzhiye!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dzhiye
        {
            get { return _isAssignment_v_dzhiye; }
            set { _isAssignment_v_dzhiye = value; }
        }
        //D户籍地
        private bool _v_dishujidi;
        private bool _isAssignment_v_dishujidi;
        private bool _DBNull_v_dishujidi;
        /// <summary>
        /// Bool column independent of v_dhujidi.
        /// </summary>
        public bool v_dishujidi
        {
            get { return _v_dishujidi; }
            set { _v_dishujidi = value; _isAssignment_v_dishujidi = true; _DBNull_v_dishujidi = false; }
        }
        public bool DBNull_v_dishujidi
        {
            get { return _DBNull_v_dishujidi; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dishujidi = true;
                    _isAssignment_v_dishujidi = true;
                }
                else {
                    // Rejected before state changes.
                    throw new Exception("_DBNull_v_dishujidi 不允许设置 false,如需取消NULL赋值 您可以赋值v_dishujidi!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dishujidi
        {
            get { return _isAssignment_v_dishujidi; }
            set { _isAssignment_v_dishujidi = value; }
        }
        //D开始户籍地
        private Guid _v_dhujidi;
        private bool _isAssignment_v_dhujidi;
        private bool _DBNull_v_dhujidi;
        /// <summary>
        /// Guid column, distinct from v_hujidi and v_newhujidi.
        /// </summary>
        public Guid v_dhujidi
        {
            get { return _v_dhujidi; }
            set { _v_dhujidi = value; _isAssignment_v_dhujidi = true; _DBNull_v_dhujidi = false; }
        }
        public bool DBNull_v_dhujidi
        {
            get { return _DBNull_v_dhujidi; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dhujidi = true;
                    _isAssignment_v_dhujidi = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_dhujidi 不允许设置 false,如需取消NULL赋值 您可以赋值v_dhujidi!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dhujidi
        {
            get { return _isAssignment_v_dhujidi; }
            set { _isAssignment_v_dhujidi = value; }
        }
        //D居住地
        private bool _v_disjuzhudi;
        private bool _isAssignment_v_disjuzhudi;
        private bool _DBNull_v_disjuzhudi;
        /// <summary>
        /// Bool column independent of v_djuzhudi.
        /// </summary>
        public bool v_disjuzhudi
        {
            get { return _v_disjuzhudi; }
            set { _v_disjuzhudi = value; _isAssignment_v_disjuzhudi = true; _DBNull_v_disjuzhudi = false; }
        }
        public bool DBNull_v_disjuzhudi
        {
            get { return _DBNull_v_disjuzhudi; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_disjuzhudi = true;
                    _isAssignment_v_disjuzhudi = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_disjuzhudi 不允许设置 false,如需取消NULL赋值 您可以赋值v_disjuzhudi!"); ; 
                }
            }
        }
        public bool IsAssignment_v_disjuzhudi
        {
            get { return _isAssignment_v_disjuzhudi; }
            set { _isAssignment_v_disjuzhudi = value; }
        }
        //D开始居住地
        private Guid _v_djuzhudi;
        private bool _isAssignment_v_djuzhudi;
        private bool _DBNull_v_djuzhudi;
        /// <summary>
        /// Guid column, distinct from v_juzhudi.
        /// </summary>
        public Guid v_djuzhudi
        {
            get { return _v_djuzhudi; }
            set { _v_djuzhudi = value; _isAssignment_v_djuzhudi = true; _DBNull_v_djuzhudi = false; }
        }
        public bool DBNull_v_djuzhudi
        {
            get { return _DBNull_v_djuzhudi; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_djuzhudi = true;
                    _isAssignment_v_djuzhudi = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_djuzhudi 不允许设置 false,如需取消NULL赋值 您可以赋值v_djuzhudi!"); ; 
                }
            }
        }
        public bool IsAssignment_v_djuzhudi
        {
            get { return _isAssignment_v_djuzhudi; }
            set { _isAssignment_v_djuzhudi = value; }
        }
        //D工作地点
        private bool _v_disgongzuodidian;
        private bool _isAssignment_v_disgongzuodidian;
        private bool _DBNull_v_disgongzuodidian;
        /// <summary>
        /// Bool column independent of v_dgongzuodidian.
        /// </summary>
        public bool v_disgongzuodidian
        {
            get { return _v_disgongzuodidian; }
            set { _v_disgongzuodidian = value; _isAssignment_v_disgongzuodidian = true; _DBNull_v_disgongzuodidian = false; }
        }
        public bool DBNull_v_disgongzuodidian
        {
            get { return _DBNull_v_disgongzuodidian; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_disgongzuodidian = true;
                    _isAssignment_v_disgongzuodidian = true;
                }
                else {
                    // Rejected before any field changes.
                    throw new Exception("_DBNull_v_disgongzuodidian 不允许设置 false,如需取消NULL赋值 您可以赋值v_disgongzuodidian!"); ; 
                }
            }
        }
        public bool IsAssignment_v_disgongzuodidian
        {
            get { return _isAssignment_v_disgongzuodidian; }
            set { _isAssignment_v_disgongzuodidian = value; }
        }
        //D开始工作地点
        private Guid _v_dgongzuodidian;
        private bool _isAssignment_v_dgongzuodidian;
        private bool _DBNull_v_dgongzuodidian;
        /// <summary>
        /// Guid column, distinct from v_gongzuodidian.
        /// </summary>
        public Guid v_dgongzuodidian
        {
            get { return _v_dgongzuodidian; }
            set { _v_dgongzuodidian = value; _isAssignment_v_dgongzuodidian = true; _DBNull_v_dgongzuodidian = false; }
        }
        public bool DBNull_v_dgongzuodidian
        {
            get { return _DBNull_v_dgongzuodidian; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dgongzuodidian = true;
                    _isAssignment_v_dgongzuodidian = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_dgongzuodidian 不允许设置 false,如需取消NULL赋值 您可以赋值v_dgongzuodidian!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dgongzuodidian
        {
            get { return _isAssignment_v_dgongzuodidian; }
            set { _isAssignment_v_dgongzuodidian = value; }
        }
        //D是否吸烟
        private bool _v_disshifouxiyan;
        private bool _isAssignment_v_disshifouxiyan;
        private bool _DBNull_v_disshifouxiyan;
        /// <summary>
        /// Bool column independent of v_dshifouxiyan. The name differs from that Guid column only
        /// by "is", so take care to pick the right one.
        /// </summary>
        public bool v_disshifouxiyan
        {
            get { return _v_disshifouxiyan; }
            set { _v_disshifouxiyan = value; _isAssignment_v_disshifouxiyan = true; _DBNull_v_disshifouxiyan = false; }
        }
        public bool DBNull_v_disshifouxiyan
        {
            get { return _DBNull_v_disshifouxiyan; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_disshifouxiyan = true;
                    _isAssignment_v_disshifouxiyan = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_disshifouxiyan 不允许设置 false,如需取消NULL赋值 您可以赋值v_disshifouxiyan!"); ; 
                }
            }
        }
        public bool IsAssignment_v_disshifouxiyan
        {
            get { return _isAssignment_v_disshifouxiyan; }
            set { _isAssignment_v_disshifouxiyan = value; }
        }
        //D开始是否吸烟
        private Guid _v_dshifouxiyan;
        private bool _isAssignment_v_dshifouxiyan;
        private bool _DBNull_v_dshifouxiyan;
        /// <summary>
        /// Guid column; assigning it leaves v_disshifouxiyan and v_shifouxiyan untouched.
        /// </summary>
        public Guid v_dshifouxiyan
        {
            get { return _v_dshifouxiyan; }
            set { _v_dshifouxiyan = value; _isAssignment_v_dshifouxiyan = true; _DBNull_v_dshifouxiyan = false; }
        }
        public bool DBNull_v_dshifouxiyan
        {
            get { return _DBNull_v_dshifouxiyan; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dshifouxiyan = true;
                    _isAssignment_v_dshifouxiyan = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_dshifouxiyan 不允许设置 false,如需取消NULL赋值 您可以赋值v_dshifouxiyan!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dshifouxiyan
        {
            get { return _isAssignment_v_dshifouxiyan; }
            set { _isAssignment_v_dshifouxiyan = value; }
        }
        //D是否喝酒
        private bool _v_disshifouhejiu;
        private bool _isAssignment_v_disshifouhejiu;
        private bool _DBNull_v_disshifouhejiu;
        /// <summary>
        /// Bool column independent of v_dshifouhejiu, whose name differs only by "is".
        /// </summary>
        public bool v_disshifouhejiu
        {
            get { return _v_disshifouhejiu; }
            set { _v_disshifouhejiu = value; _isAssignment_v_disshifouhejiu = true; _DBNull_v_disshifouhejiu = false; }
        }
        public bool DBNull_v_disshifouhejiu
        {
            get { return _DBNull_v_disshifouhejiu; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_disshifouhejiu = true;
                    _isAssignment_v_disshifouhejiu = true;
                }
                else {
                    // Rejected before state changes.
                    throw new Exception("_DBNull_v_disshifouhejiu 不允许设置 false,如需取消NULL赋值 您可以赋值v_disshifouhejiu!"); ; 
                }
            }
        }
        public bool IsAssignment_v_disshifouhejiu
        {
            get { return _isAssignment_v_disshifouhejiu; }
            set { _isAssignment_v_disshifouhejiu = value; }
        }
        //D开始是否喝酒
        private Guid _v_dshifouhejiu;
        private bool _isAssignment_v_dshifouhejiu;
        private bool _DBNull_v_dshifouhejiu;
        /// <summary>
        /// Guid column stored only as assigned.
        /// </summary>
        public Guid v_dshifouhejiu
        {
            get { return _v_dshifouhejiu; }
            set { _v_dshifouhejiu = value; _isAssignment_v_dshifouhejiu = true; _DBNull_v_dshifouhejiu = false; }
        }
        public bool DBNull_v_dshifouhejiu
        {
            get { return _DBNull_v_dshifouhejiu; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dshifouhejiu = true;
                    _isAssignment_v_dshifouhejiu = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_dshifouhejiu 不允许设置 false,如需取消NULL赋值 您可以赋值v_dshifouhejiu!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dshifouhejiu
        {
            get { return _isAssignment_v_dshifouhejiu; }
            set { _isAssignment_v_dshifouhejiu = value; }
        }
        //D电话
        private string _v_dianhua;
        private bool _isAssignment_v_dianhua;
        private bool _DBNull_v_dianhua;
        /// <summary>
        /// Text stored as given; no format check is done on it.
        /// </summary>
        public string v_dianhua
        {
            get { return _v_dianhua; }
            set { _v_dianhua = value; _isAssignment_v_dianhua = true; _DBNull_v_dianhua = false; }
        }
        public bool DBNull_v_dianhua
        {
            get { return _DBNull_v_dianhua; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dianhua = true;
                    _isAssignment_v_dianhua = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_dianhua 不允许设置 false,如需取消NULL赋值 您可以赋值v_dianhua!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dianhua
        {
            get { return _isAssignment_v_dianhua; }
            set { _isAssignment_v_dianhua = value; }
        }
        //D手机
        private string _v_shouji;
        private bool _isAssignment_v_shouji;
        private bool _DBNull_v_shouji;
        /// <summary>
        /// Stored separately from v_dianhua; no setter copies between them.
        /// </summary>
        public string v_shouji
        {
            get { return _v_shouji; }
            set { _v_shouji = value; _isAssignment_v_shouji = true; _DBNull_v_shouji = false; }
        }
        public bool DBNull_v_shouji
        {
            get { return _DBNull_v_shouji; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_shouji = true;
                    _isAssignment_v_shouji = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_shouji 不允许设置 false,如需取消NULL赋值 您可以赋值v_shouji!"); ; 
                }
            }
        }
        public bool IsAssignment_v_shouji
        {
            get { return _isAssignment_v_shouji; }
            set { _isAssignment_v_shouji = value; }
        }
        //D通信地址
        private string _v_tongxindizhi;
        private bool _isAssignment_v_tongxindizhi;
        private bool _DBNull_v_tongxindizhi;
        /// <summary>
        /// Free text with no length limit here.
        /// </summary>
        public string v_tongxindizhi
        {
            get { return _v_tongxindizhi; }
            set { _v_tongxindizhi = value; _isAssignment_v_tongxindizhi = true; _DBNull_v_tongxindizhi = false; }
        }
        public bool DBNull_v_tongxindizhi
        {
            get { return _DBNull_v_tongxindizhi; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_tongxindizhi = true;
                    _isAssignment_v_tongxindizhi = true;
                }
                else {
                    // Rejected before any field changes.
                    throw new Exception("_DBNull_v_tongxindizhi 不允许设置 false,如需取消NULL赋值 您可以赋值v_tongxindizhi!"); ; 
                }
            }
        }
        public bool IsAssignment_v_tongxindizhi
        {
            get { return _isAssignment_v_tongxindizhi; }
            set { _isAssignment_v_tongxindizhi = value; }
        }
        //D邮编
        private string _v_youbian;
        private bool _isAssignment_v_youbian;
        private bool _DBNull_v_youbian;
        /// <summary>
        /// Kept as a string, so leading zeros and any characters survive unchanged; no numeric
        /// parsing happens.
        /// </summary>
        public string v_youbian
        {
            get { return _v_youbian; }
            set { _v_youbian = value; _isAssignment_v_youbian = true; _DBNull_v_youbian = false; }
        }
        public bool DBNull_v_youbian
        {
            get { return _DBNull_v_youbian; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_youbian = true;
                    _isAssignment_v_youbian = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_youbian 不允许设置 false,如需取消NULL赋值 您可以赋值v_youbian!"); ; 
                }
            }
        }
        public bool IsAssignment_v_youbian
        {
            get { return _isAssignment_v_youbian; }
            set { _isAssignment_v_youbian = value; }
        }
        //DQQMSN
        private string _v_qqmsn;
        private bool _isAssignment_v_qqmsn;
        private bool _DBNull_v_qqmsn;
        /// <summary>
        /// Free text stored as given.
        /// </summary>
        public string v_qqmsn
        {
            get { return _v_qqmsn; }
            set { _v_qqmsn = value; _isAssignment_v_qqmsn = true; _DBNull_v_qqmsn = false; }
        }
        public bool DBNull_v_qqmsn
        {
            get { return _DBNull_v_qqmsn; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_qqmsn = true;
                    _isAssignment_v_qqmsn = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_qqmsn 不允许设置 false,如需取消NULL赋值 您可以赋值v_qqmsn!"); ; 
                }
            }
        }
        public bool IsAssignment_v_qqmsn
        {
            get { return _isAssignment_v_qqmsn; }
            set { _isAssignment_v_qqmsn = value; }
        }
        //D电子邮件
        private string _v_dianziyoujian;
        private bool _isAssignment_v_dianziyoujian;
        private bool _DBNull_v_dianziyoujian;
        /// <summary>
        /// Stored as text; the class does not check its form.
        /// </summary>
        public string v_dianziyoujian
        {
            get { return _v_dianziyoujian; }
            set { _v_dianziyoujian = value; _isAssignment_v_dianziyoujian = true; _DBNull_v_dianziyoujian = false; }
        }
        public bool DBNull_v_dianziyoujian
        {
            get { return _DBNull_v_dianziyoujian; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_dianziyoujian = true;
                    _isAssignment_v_dianziyoujian = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_dianziyoujian 不允许设置 false,如需取消NULL赋值 您可以赋值v_dianziyoujian!"); ; 
                }
            }
        }
        public bool IsAssignment_v_dianziyoujian
        {
            get { return _isAssignment_v_dianziyoujian; }
            set { _isAssignment_v_dianziyoujian = value; }
        }
        //INDEX
        private int _v_index;
        private bool _isAssignment_v_index;
        private bool _DBNull_v_index;
        /// <summary>
        /// Any int is accepted. The class neither generates nor checks uniqueness of this value; it
        /// holds only what a caller assigns.
        /// </summary>
        public int v_index
        {
            get { return _v_index; }
            set { _v_index = value; _isAssignment_v_index = true; _DBNull_v_index = false; }
        }
        public bool DBNull_v_index
        {
            get { return _DBNull_v_index; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_index = true;
                    _isAssignment_v_index = true;
                }
                else {
                    // Rejected before state changes.
                    throw new Exception("_DBNull_v_index 不允许设置 false,如需取消NULL赋值 您可以赋值v_index!"); ; 
                }
            }
        }
        public bool IsAssignment_v_index
        {
            get { return _isAssignment_v_index; }
            set { _isAssignment_v_index = value; }
        }
        //CEMP
        private Guid _v_cemp;
        private bool _isAssignment_v_cemp;
        private bool _DBNull_v_cemp;
        /// <summary>
        /// Guid column set only by callers; nothing in the class fills it automatically.
        /// </summary>
        public Guid v_cemp
        {
            get { return _v_cemp; }
            set { _v_cemp = value; _isAssignment_v_cemp = true; _DBNull_v_cemp = false; }
        }
        public bool DBNull_v_cemp
        {
            get { return _DBNull_v_cemp; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_cemp = true;
                    _isAssignment_v_cemp = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_cemp 不允许设置 false,如需取消NULL赋值 您可以赋值v_cemp!"); ; 
                }
            }
        }
        public bool IsAssignment_v_cemp
        {
            get { return _isAssignment_v_cemp; }
            set { _isAssignment_v_cemp = value; }
        }
        //CDATE
        private DateTime _v_cdate;
        private bool _isAssignment_v_cdate;
        private bool _DBNull_v_cdate;
        /// <summary>
        /// Not stamped automatically: it stays DateTime.MinValue until a caller assigns it, and the
        /// class never sets the current time.
        /// </summary>
        public DateTime v_cdate
        {
            get { return _v_cdate; }
            set { _v_cdate = value; _isAssignment_v_cdate = true; _DBNull_v_cdate = false; }
        }
        public bool DBNull_v_cdate
        {
            get { return _DBNull_v_cdate; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_cdate = true;
                    _isAssignment_v_cdate = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_cdate 不允许设置 false,如需取消NULL赋值 您可以赋值v_cdate!"); ; 
                }
            }
        }
        public bool IsAssignment_v_cdate
        {
            get { return _isAssignment_v_cdate; }
            set { _isAssignment_v_cdate = value; }
        }
        //PASS
        private string _v_pass;
        private bool _isAssignment_v_pass;
        private bool _DBNull_v_pass;
        /// <summary>
        /// A string stored and returned exactly as assigned; the class does not transform it in any
        /// way.
        /// </summary>
        public string v_pass
        {
            get { return _v_pass; }
            set { _v_pass = value; _isAssignment_v_pass = true; _DBNull_v_pass = false; }
        }
        public bool DBNull_v_pass
        {
            get { return _DBNull_v_pass; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_pass = true;
                    _isAssignment_v_pass = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_pass 不允许设置 false,如需取消NULL赋值 您可以赋值v_pass!"); ; 
                }
            }
        }
        public bool IsAssignment_v_pass
        {
            get { return _isAssignment_v_pass; }
            set { _isAssignment_v_pass = value; }
        }
        //新户籍地
        private string _v_newhujidi;
        private bool _isAssignment_v_newhujidi;
        private bool _DBNull_v_newhujidi;
        /// <summary>
        /// A string column, separate from the Guid columns v_hujidi and v_dhujidi. Assigning it
        /// does not change them.
        /// </summary>
        public string v_newhujidi
        {
            get { return _v_newhujidi; }
            set { _v_newhujidi = value; _isAssignment_v_newhujidi = true; _DBNull_v_newhujidi = false; }
        }
        public bool DBNull_v_newhujidi
        {
            get { return _DBNull_v_newhujidi; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_newhujidi = true;
                    _isAssignment_v_newhujidi = true;
                }
                else {
                    // Rejected before any field changes.
                    throw new Exception("_DBNull_v_newhujidi 不允许设置 false,如需取消NULL赋值 您可以赋值v_newhujidi!"); ; 
                }
            }
        }
        public bool IsAssignment_v_newhujidi
        {
            get { return _isAssignment_v_newhujidi; }
            set { _isAssignment_v_newhujidi = value; }
        }
        //新工作地点
        private string _v_newgongzuodidian;
        private bool _isAssignment_v_newgongzuodidian;
        private bool _DBNull_v_newgongzuodidian;
        /// <summary>
        /// A string column independent of the Guid column v_gongzuodidian.
        /// </summary>
        public string v_newgongzuodidian
        {
            get { return _v_newgongzuodidian; }
            set { _v_newgongzuodidian = value; _isAssignment_v_newgongzuodidian = true; _DBNull_v_newgongzuodidian = false; }
        }
        public bool DBNull_v_newgongzuodidian
        {
            get { return _DBNull_v_newgongzuodidian; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_newgongzuodidian = true;
                    _isAssignment_v_newgongzuodidian = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_newgongzuodidian 不允许设置 false,如需取消NULL赋值 您可以赋值v_newgongzuodidian!"); ; 
                }
            }
        }
        public bool IsAssignment_v_newgongzuodidian
        {
            get { return _isAssignment_v_newgongzuodidian; }
            set { _isAssignment_v_newgongzuodidian = value; }
        }
        //新居住地
        private string _v_newjuzhudi;
        private bool _isAssignment_v_newjuzhudi;
        private bool _DBNull_v_newjuzhudi;
        /// <summary>
        /// A string column independent of the Guid column v_juzhudi.
        /// </summary>
        public string v_newjuzhudi
        {
            get { return _v_newjuzhudi; }
            set { _v_newjuzhudi = value; _isAssignment_v_newjuzhudi = true; _DBNull_v_newjuzhudi = false; }
        }
        public bool DBNull_v_newjuzhudi
        {
            get { return _DBNull_v_newjuzhudi; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_newjuzhudi = true;
                    _isAssignment_v_newjuzhudi = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_newjuzhudi 不允许设置 false,如需取消NULL赋值 您可以赋值v_newjuzhudi!"); ; 
                }
            }
        }
        public bool IsAssignment_v_newjuzhudi
        {
            get { return _isAssignment_v_newjuzhudi; }
            set { _isAssignment_v_newjuzhudi = value; }
        }
        //新体型
        private string _v_newtixing;
        private bool _isAssignment_v_newtixing;
        private bool _DBNull_v_newtixing;
        /// <summary>
        /// A string column independent of the Guid column v_tixing.
        /// </summary>
        public string v_newtixing
        {
            get { return _v_newtixing; }
            set { _v_newtixing = value; _isAssignment_v_newtixing = true; _DBNull_v_newtixing = false; }
        }
        public bool DBNull_v_newtixing
        {
            get { return _DBNull_v_newtixing; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_newtixing = true;
                    _isAssignment_v_newtixing = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_newtixing 不允许设置 false,如需取消NULL赋值 您可以赋值v_newtixing!"); ; 
                }
            }
        }
        public bool IsAssignment_v_newtixing
        {
            get { return _isAssignment_v_newtixing; }
            set { _isAssignment_v_newtixing = value; }
        }
        //新爱好
        private string _v_newaihao;
        private bool _isAssignment_v_newaihao;
        private bool _DBNull_v_newaihao;
        /// <summary>
        /// Free text stored as given.
        /// </summary>
        public string v_newaihao
        {
            get { return _v_newaihao; }
            set { _v_newaihao = value; _isAssignment_v_newaihao = true; _DBNull_v_newaihao = false; }
        }
        public bool DBNull_v_newaihao
        {
            get { return _DBNull_v_newaihao; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_newaihao = true;
                    _isAssignment_v_newaihao = true;
                }
                else {
                    // Rejected before state changes.
                    throw new Exception("_DBNull_v_newaihao 不允许设置 false,如需取消NULL赋值 您可以赋值v_newaihao!"); ; 
                }
            }
        }
        public bool IsAssignment_v_newaihao
        {
            get { return _isAssignment_v_newaihao; }
            set { _isAssignment_v_newaihao = value; }
        }
        //新性格
        private string _v_newxingge;
        private bool _isAssignment_v_newxingge;
        private bool _DBNull_v_newxingge;
        /// <summary>
        /// A string column independent of the Guid column v_xingge.
        /// </summary>
        public string v_newxingge
        {
            get { return _v_newxingge; }
            set { _v_newxingge = value; _isAssignment_v_newxingge = true; _DBNull_v_newxingge = false; }
        }
        public bool DBNull_v_newxingge
        {
            get { return _DBNull_v_newxingge; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_newxingge = true;
                    _isAssignment_v_newxingge = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_newxingge 不允许设置 false,如需取消NULL赋值 您可以赋值v_newxingge!"); ; 
                }
            }
        }
        public bool IsAssignment_v_newxingge
        {
            get { return _isAssignment_v_newxingge; }
            set { _isAssignment_v_newxingge = value; }
        }
        //新昵称
        private string _v_newnicheng;
        private bool _isAssignment_v_newnicheng;
        private bool _DBNull_v_newnicheng;
        /// <summary>
        /// Free text; null is accepted and counts as assigned.
        /// </summary>
        public string v_newnicheng
        {
            get { return _v_newnicheng; }
            set { _v_newnicheng = value; _isAssignment_v_newnicheng = true; _DBNull_v_newnicheng = false; }
        }
        public bool DBNull_v_newnicheng
        {
            get { return _DBNull_v_newnicheng; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_newnicheng = true;
                    _isAssignment_v_newnicheng = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_newnicheng 不允许设置 false,如需取消NULL赋值 您可以赋值v_newnicheng!"); ; 
                }
            }
        }
        public bool IsAssignment_v_newnicheng
        {
            get { return _isAssignment_v_newnicheng; }
            set { _isAssignment_v_newnicheng = value; }
        }
        //意年龄
        private string _v_yinianling;
        private bool _isAssignment_v_yinianling;
        private bool _DBNull_v_yinianling;
        /// <summary>
        /// Held as a string, unlike the int v_nianling. No parsing links the two, so text such as a
        /// range is stored verbatim.
        /// </summary>
        public string v_yinianling
        {
            get { return _v_yinianling; }
            set { _v_yinianling = value; _isAssignment_v_yinianling = true; _DBNull_v_yinianling = false; }
        }
        public bool DBNull_v_yinianling
        {
            get { return _DBNull_v_yinianling; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_yinianling = true;
                    _isAssignment_v_yinianling = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_yinianling 不允许设置 false,如需取消NULL赋值 您可以赋值v_yinianling!"); ; 
                }
            }
        }
        public bool IsAssignment_v_yinianling
        {
            get { return _isAssignment_v_yinianling; }
            set { _isAssignment_v_yinianling = value; }
        }
        //意身高
        private string _v_yishengao;
        private bool _isAssignment_v_yishengao;
        private bool _DBNull_v_yishengao;
        /// <summary>
        /// A string, unlike the int columns v_shengao, v_dmshengao and v_dxshengao; no conversion
        /// happens.
        /// </summary>
        public string v_yishengao
        {
            get { return _v_yishengao; }
            set { _v_yishengao = value; _isAssignment_v_yishengao = true; _DBNull_v_yishengao = false; }
        }
        public bool DBNull_v_yishengao
        {
            get { return _DBNull_v_yishengao; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_yishengao = true;
                    _isAssignment_v_yishengao = true;
                }
                else {
                    // Rejected before any field changes.
                    throw new Exception("_DBNull_v_yishengao 不允许设置 false,如需取消NULL赋值 您可以赋值v_yishengao!"); ; 
                }
            }
        }
        public bool IsAssignment_v_yishengao
        {
            get { return _isAssignment_v_yishengao; }
            set { _isAssignment_v_yishengao = value; }
        }
        //意体重
        private string _v_yitizhong;
        private bool _isAssignment_v_yitizhong;
        private bool _DBNull_v_yitizhong;
        /// <summary>
        /// A string stored verbatim, independent of the int v_tizhong.
        /// </summary>
        public string v_yitizhong
        {
            get { return _v_yitizhong; }
            set { _v_yitizhong = value; _isAssignment_v_yitizhong = true; _DBNull_v_yitizhong = false; }
        }
        public bool DBNull_v_yitizhong
        {
            get { return _DBNull_v_yitizhong; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_yitizhong = true;
                    _isAssignment_v_yitizhong = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_yitizhong 不允许设置 false,如需取消NULL赋值 您可以赋值v_yitizhong!"); ; 
                }
            }
        }
        public bool IsAssignment_v_yitizhong
        {
            get { return _isAssignment_v_yitizhong; }
            set { _isAssignment_v_yitizhong = value; }
        }
        //意学历
        private string _v_yixueli;
        private bool _isAssignment_v_yixueli;
        private bool _DBNull_v_yixueli;
        /// <summary>
        /// A string column, independent of the Guid columns v_xueli and v_dmxueli.
        /// </summary>
        public string v_yixueli
        {
            get { return _v_yixueli; }
            set { _v_yixueli = value; _isAssignment_v_yixueli = true; _DBNull_v_yixueli = false; }
        }
        public bool DBNull_v_yixueli
        {
            get { return _DBNull_v_yixueli; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_yixueli = true;
                    _isAssignment_v_yixueli = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_yixueli 不允许设置 false,如需取消NULL赋值 您可以赋值v_yixueli!"); ; 
                }
            }
        }
        public bool IsAssignment_v_yixueli
        {
            get { return _isAssignment_v_yixueli; }
            set { _isAssignment_v_yixueli = value; }
        }
        //意月收入
        private string _v_yiyueshouru;
        private bool _isAssignment_v_yiyueshouru;
        private bool _DBNull_v_yiyueshouru;
        /// <summary>
        /// A string column, independent of the Guid columns v_yueshouru and v_dmyueshouru.
        /// </summary>
        public string v_yiyueshouru
        {
            get { return _v_yiyueshouru; }
            set { _v_yiyueshouru = value; _isAssignment_v_yiyueshouru = true; _DBNull_v_yiyueshouru = false; }
        }
        public bool DBNull_v_yiyueshouru
        {
            get { return _DBNull_v_yiyueshouru; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_yiyueshouru = true;
                    _isAssignment_v_yiyueshouru = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_yiyueshouru 不允许设置 false,如需取消NULL赋值 您可以赋值v_yiyueshouru!"); ; 
                }
            }
        }
        public bool IsAssignment_v_yiyueshouru
        {
            get { return _isAssignment_v_yiyueshouru; }
            set { _isAssignment_v_yiyueshouru = value; }
        }
        //意户口
        private string _v_yihukou;
        private bool _isAssignment_v_yihukou;
        private bool _DBNull_v_yihukou;
        /// <summary>
        /// A string column independent of v_hukou.
        /// </summary>
        public string v_yihukou
        {
            get { return _v_yihukou; }
            set { _v_yihukou = value; _isAssignment_v_yihukou = true; _DBNull_v_yihukou = false; }
        }
        public bool DBNull_v_yihukou
        {
            get { return _DBNull_v_yihukou; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_yihukou = true;
                    _isAssignment_v_yihukou = true;
                }
                else {
                    // Rejected before state changes.
                    throw new Exception("_DBNull_v_yihukou 不允许设置 false,如需取消NULL赋值 您可以赋值v_yihukou!"); ; 
                }
            }
        }
        public bool IsAssignment_v_yihukou
        {
            get { return _isAssignment_v_yihukou; }
            set { _isAssignment_v_yihukou = value; }
        }
        //意居住地
        private string _v_yijuzhudi;
        private bool _isAssignment_v_yijuzhudi;
        private bool _DBNull_v_yijuzhudi;
        /// <summary>
        /// A string column independent of v_juzhudi and v_newjuzhudi.
        /// </summary>
        public string v_yijuzhudi
        {
            get { return _v_yijuzhudi; }
            set { _v_yijuzhudi = value; _isAssignment_v_yijuzhudi = true; _DBNull_v_yijuzhudi = false; }
        }
        public bool DBNull_v_yijuzhudi
        {
            get { return _DBNull_v_yijuzhudi; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_yijuzhudi = true;
                    _isAssignment_v_yijuzhudi = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_yijuzhudi 不允许设置 false,如需取消NULL赋值 您可以赋值v_yijuzhudi!"); ; 
                }
            }
        }
        public bool IsAssignment_v_yijuzhudi
        {
            get { return _isAssignment_v_yijuzhudi; }
            set { _isAssignment_v_yijuzhudi = value; }
        }
        //意婚姻状况
        private string _v_yihunyinzhuangkuang;
        private bool _isAssignment_v_yihunyinzhuangkuang;
        private bool _DBNull_v_yihunyinzhuangkuang;
        /// <summary>
        /// A string column independent of v_hyzhuangkuang and v_dhyzhuangkuang.
        /// </summary>
        public string v_yihunyinzhuangkuang
        {
            get { return _v_yihunyinzhuangkuang; }
            set { _v_yihunyinzhuangkuang = value; _isAssignment_v_yihunyinzhuangkuang = true; _DBNull_v_yihunyinzhuangkuang = false; }
        }
        public bool DBNull_v_yihunyinzhuangkuang
        {
            get { return _DBNull_v_yihunyinzhuangkuang; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_yihunyinzhuangkuang = true;
                    _isAssignment_v_yihunyinzhuangkuang = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_yihunyinzhuangkuang 不允许设置 false,如需取消NULL赋值 您可以赋值v_yihunyinzhuangkuang!"); ; 
                }
            }
        }
        public bool IsAssignment_v_yihunyinzhuangkuang
        {
            get { return _isAssignment_v_yihunyinzhuangkuang; }
            set { _isAssignment_v_yihunyinzhuangkuang = value; }
        }
        //意购房情况
        private string _v_yigoufangqingkuang;
        private bool _isAssignment_v_yigoufangqingkuang;
        private bool _DBNull_v_yigoufangqingkuang;
        /// <summary>
        /// Free text stored as given.
        /// </summary>
        public string v_yigoufangqingkuang
        {
            get { return _v_yigoufangqingkuang; }
            set { _v_yigoufangqingkuang = value; _isAssignment_v_yigoufangqingkuang = true; _DBNull_v_yigoufangqingkuang = false; }
        }
        public bool DBNull_v_yigoufangqingkuang
        {
            get { return _DBNull_v_yigoufangqingkuang; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_yigoufangqingkuang = true;
                    _isAssignment_v_yigoufangqingkuang = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_yigoufangqingkuang 不允许设置 false,如需取消NULL赋值 您可以赋值v_yigoufangqingkuang!"); ; 
                }
            }
        }
        public bool IsAssignment_v_yigoufangqingkuang
        {
            get { return _isAssignment_v_yigoufangqingkuang; }
            set { _isAssignment_v_yigoufangqingkuang = value; }
        }
        //意购车情况
        private string _v_yigouchengqingkuang;
        private bool _isAssignment_v_yigouchengqingkuang;
        private bool _DBNull_v_yigouchengqingkuang;
        /// <summary>
        /// The spelling here, with "cheng", is the one used by the field, property and exception
        /// text, so member lookups must use it exactly.
        /// </summary>
        public string v_yigouchengqingkuang
        {
            get { return _v_yigouchengqingkuang; }
            set { _v_yigouchengqingkuang = value; _isAssignment_v_yigouchengqingkuang = true; _DBNull_v_yigouchengqingkuang = false; }
        }
        public bool DBNull_v_yigouchengqingkuang
        {
            get { return _DBNull_v_yigouchengqingkuang; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_yigouchengqingkuang = true;
                    _isAssignment_v_yigouchengqingkuang = true;
                }
                else {
                    // Rejected before any field changes.
                    throw new Exception("_DBNull_v_yigouchengqingkuang 不允许设置 false,如需取消NULL赋值 您可以赋值v_yigouchengqingkuang!"); ; 
                }
            }
        }
        public bool IsAssignment_v_yigouchengqingkuang
        {
            get { return _isAssignment_v_yigouchengqingkuang; }
            set { _isAssignment_v_yigouchengqingkuang = value; }
        }
        //意有无子女
        private string _v_yiyouwuzinv;
        private bool _isAssignment_v_yiyouwuzinv;
        private bool _DBNull_v_yiyouwuzinv;
        /// <summary>
        /// Free text stored as given; it is not linked to v_zinvqingkuang.
        /// </summary>
        public string v_yiyouwuzinv
        {
            get { return _v_yiyouwuzinv; }
            set { _v_yiyouwuzinv = value; _isAssignment_v_yiyouwuzinv = true; _DBNull_v_yiyouwuzinv = false; }
        }
        public bool DBNull_v_yiyouwuzinv
        {
            get { return _DBNull_v_yiyouwuzinv; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_yiyouwuzinv = true;
                    _isAssignment_v_yiyouwuzinv = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_yiyouwuzinv 不允许设置 false,如需取消NULL赋值 您可以赋值v_yiyouwuzinv!"); ; 
                }
            }
        }
        public bool IsAssignment_v_yiyouwuzinv
        {
            get { return _isAssignment_v_yiyouwuzinv; }
            set { _isAssignment_v_yiyouwuzinv = value; }
        }
        //规划何时结婚
        private string _v_guihuaheshijiehun;
        private bool _isAssignment_v_guihuaheshijiehun;
        private bool _DBNull_v_guihuaheshijiehun;
        /// <summary>
        /// Free text; no date parsing is done even if the text names a time.
        /// </summary>
        public string v_guihuaheshijiehun
        {
            get { return _v_guihuaheshijiehun; }
            set { _v_guihuaheshijiehun = value; _isAssignment_v_guihuaheshijiehun = true; _DBNull_v_guihuaheshijiehun = false; }
        }
        public bool DBNull_v_guihuaheshijiehun
        {
            get { return _DBNull_v_guihuaheshijiehun; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_guihuaheshijiehun = true;
                    _isAssignment_v_guihuaheshijiehun = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_guihuaheshijiehun 不允许设置 false,如需取消NULL赋值 您可以赋值v_guihuaheshijiehun!"); ; 
                }
            }
        }
        public bool IsAssignment_v_guihuaheshijiehun
        {
            get { return _isAssignment_v_guihuaheshijiehun; }
            set { _isAssignment_v_guihuaheshijiehun = value; }
        }
        //规划希望对方抗争
        private string _v_guihuaxiwangduifangkangzhong;
        private bool _isAssignment_v_guihuaxiwangduifangkangzhong;
        private bool _DBNull_v_guihuaxiwangduifangkangzhong;
        /// <summary>
        /// The longest member name in the class. It appears unchanged in the field, property and
        /// exception text.
        /// </summary>
        public string v_guihuaxiwangduifangkangzhong
        {
            get { return _v_guihuaxiwangduifangkangzhong; }
            set { _v_guihuaxiwangduifangkangzhong = value; _isAssignment_v_guihuaxiwangduifangkangzhong = true; _DBNull_v_guihuaxiwangduifangkangzhong = false; }
        }
        public bool DBNull_v_guihuaxiwangduifangkangzhong
        {
            get { return _DBNull_v_guihuaxiwangduifangkangzhong; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_guihuaxiwangduifangkangzhong = true;
                    _isAssignment_v_guihuaxiwangduifangkangzhong = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_guihuaxiwangduifangkangzhong 不允许设置 false,如需取消NULL赋值 您可以赋值v_guihuaxiwangduifangkangzhong!"); ; 
                }
            }
        }
        public bool IsAssignment_v_guihuaxiwangduifangkangzhong
        {
            get { return _isAssignment_v_guihuaxiwangduifangkangzhong; }
            set { _isAssignment_v_guihuaxiwangduifangkangzhong = value; }
        }
        //规划婚礼仪式
        private string _v_guihuahunliyishi;
        private bool _isAssignment_v_guihuahunliyishi;
        private bool _DBNull_v_guihuahunliyishi;
        /// <summary>
        /// Free text stored as given.
        /// </summary>
        public string v_guihuahunliyishi
        {
            get { return _v_guihuahunliyishi; }
            set { _v_guihuahunliyishi = value; _isAssignment_v_guihuahunliyishi = true; _DBNull_v_guihuahunliyishi = false; }
        }
        public bool DBNull_v_guihuahunliyishi
        {
            get { return _DBNull_v_guihuahunliyishi; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_guihuahunliyishi = true;
                    _isAssignment_v_guihuahunliyishi = true;
                }
                else {
                    // Rejected before state changes.
                    throw new Exception("_DBNull_v_guihuahunliyishi 不允许设置 false,如需取消NULL赋值 您可以赋值v_guihuahunliyishi!"); ; 
                }
            }
        }
        public bool IsAssignment_v_guihuahunliyishi
        {
            get { return _isAssignment_v_guihuahunliyishi; }
            set { _isAssignment_v_guihuahunliyishi = value; }
        }
        //规划父母同住
        private string _v_guihuafumutongzhu;
        private bool _isAssignment_v_guihuafumutongzhu;
        private bool _DBNull_v_guihuafumutongzhu;
        /// <summary>
        /// Free text stored as given.
        /// </summary>
        public string v_guihuafumutongzhu
        {
            get { return _v_guihuafumutongzhu; }
            set { _v_guihuafumutongzhu = value; _isAssignment_v_guihuafumutongzhu = true; _DBNull_v_guihuafumutongzhu = false; }
        }
        public bool DBNull_v_guihuafumutongzhu
        {
            get { return _DBNull_v_guihuafumutongzhu; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_guihuafumutongzhu = true;
                    _isAssignment_v_guihuafumutongzhu = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_guihuafumutongzhu 不允许设置 false,如需取消NULL赋值 您可以赋值v_guihuafumutongzhu!"); ; 
                }
            }
        }
        public bool IsAssignment_v_guihuafumutongzhu
        {
            get { return _isAssignment_v_guihuafumutongzhu; }
            set { _isAssignment_v_guihuafumutongzhu = value; }
        }
        //规划想要小孩
        private string _v_guihuaxiangyaoxiaohai;
        private bool _isAssignment_v_guihuaxiangyaoxiaohai;
        private bool _DBNull_v_guihuaxiangyaoxiaohai;
        /// <summary>
        /// Free text stored as given; it is not linked to any child-related column.
        /// </summary>
        public string v_guihuaxiangyaoxiaohai
        {
            get { return _v_guihuaxiangyaoxiaohai; }
            set { _v_guihuaxiangyaoxiaohai = value; _isAssignment_v_guihuaxiangyaoxiaohai = true; _DBNull_v_guihuaxiangyaoxiaohai = false; }
        }
        public bool DBNull_v_guihuaxiangyaoxiaohai
        {
            get { return _DBNull_v_guihuaxiangyaoxiaohai; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_guihuaxiangyaoxiaohai = true;
                    _isAssignment_v_guihuaxiangyaoxiaohai = true;
                }
                else {
                    // Rejected with state unchanged.
                    throw new Exception("_DBNull_v_guihuaxiangyaoxiaohai 不允许设置 false,如需取消NULL赋值 您可以赋值v_guihuaxiangyaoxiaohai!"); ; 
                }
            }
        }
        public bool IsAssignment_v_guihuaxiangyaoxiaohai
        {
            get { return _isAssignment_v_guihuaxiangyaoxiaohai; }
            set { _isAssignment_v_guihuaxiangyaoxiaohai = value; }
        }
        //规划出意
        private string _v_guihuachuyi;
        private bool _isAssignment_v_guihuachuyi;
        private bool _DBNull_v_guihuachuyi;
        /// <summary>
        /// Free text stored as given.
        /// </summary>
        public string v_guihuachuyi
        {
            get { return _v_guihuachuyi; }
            set { _v_guihuachuyi = value; _isAssignment_v_guihuachuyi = true; _DBNull_v_guihuachuyi = false; }
        }
        public bool DBNull_v_guihuachuyi
        {
            get { return _DBNull_v_guihuachuyi; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_guihuachuyi = true;
                    _isAssignment_v_guihuachuyi = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_guihuachuyi 不允许设置 false,如需取消NULL赋值 您可以赋值v_guihuachuyi!"); ; 
                }
            }
        }
        public bool IsAssignment_v_guihuachuyi
        {
            get { return _isAssignment_v_guihuachuyi; }
            set { _isAssignment_v_guihuachuyi = value; }
        }
        //规划婚后分工
        private string _v_guihuafengong;
        private bool _isAssignment_v_guihuafengong;
        private bool _DBNull_v_guihuafengong;
        /// <summary>
        /// The member is named v_guihuafengong; the words in the comment above it do not appear in
        /// the name.
        /// </summary>
        public string v_guihuafengong
        {
            get { return _v_guihuafengong; }
            set { _v_guihuafengong = value; _isAssignment_v_guihuafengong = true; _DBNull_v_guihuafengong = false; }
        }
        public bool DBNull_v_guihuafengong
        {
            get { return _DBNull_v_guihuafengong; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_guihuafengong = true;
                    _isAssignment_v_guihuafengong = true;
                }
                else {
                    // Rejected before any field changes.
                    throw new Exception("_DBNull_v_guihuafengong 不允许设置 false,如需取消NULL赋值 您可以赋值v_guihuafengong!"); ; 
                }
            }
        }
        public bool IsAssignment_v_guihuafengong
        {
            get { return _isAssignment_v_guihuafengong; }
            set { _isAssignment_v_guihuafengong = value; }
        }
        //UEMP
        private Guid _v_uemp;
        private bool _isAssignment_v_uemp;
        private bool _DBNull_v_uemp;
        /// <summary>
        /// Guid column set only by callers, with the same contract as v_cemp; nothing in the class
        /// fills it automatically.
        /// </summary>
        public Guid v_uemp
        {
            get { return _v_uemp; }
            set { _v_uemp = value; _isAssignment_v_uemp = true; _DBNull_v_uemp = false; }
        }
        public bool DBNull_v_uemp
        {
            get { return _DBNull_v_uemp; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_uemp = true;
                    _isAssignment_v_uemp = true;
                }
                else {
                    // Thrown before any write.
                    throw new Exception("_DBNull_v_uemp 不允许设置 false,如需取消NULL赋值 您可以赋值v_uemp!"); ; 
                }
            }
        }
        public bool IsAssignment_v_uemp
        {
            get { return _isAssignment_v_uemp; }
            set { _isAssignment_v_uemp = value; }
        }
        //UDATE
        private DateTime _v_udate;
        private bool _isAssignment_v_udate;
        private bool _DBNull_v_udate;
        /// <summary>
        /// Not stamped automatically: it reads DateTime.MinValue until assigned, and assigning
        /// v_cdate does not touch it.
        /// </summary>
        public DateTime v_udate
        {
            get { return _v_udate; }
            set { _v_udate = value; _isAssignment_v_udate = true; _DBNull_v_udate = false; }
        }
        public bool DBNull_v_udate
        {
            get { return _DBNull_v_udate; }
            set
            {
                if (value == true)
                {
                    _DBNull_v_udate = true;
                    _isAssignment_v_udate = true;
                }
                else {
                    // Rejected with state unchanged, like every DBNull_ setter in the class.
                    throw new Exception("_DBNull_v_udate 不允许设置 false,如需取消NULL赋值 您可以赋值v_udate!"); ; 
                }
            }
        }
        /// <summary>
        /// Writing false here makes v_udate count as unassigned again without changing the stored
        /// date or DBNull_v_udate.
        /// </summary>
        public bool IsAssignment_v_udate
        {
            get { return _isAssignment_v_udate; }
            set { _isAssignment_v_udate = value; }
        }
    }
}
