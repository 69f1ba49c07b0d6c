/*
 * Stores nine values, among them two Guid identifiers, a user string, a pass string and two flags,
 * each in its own field with a pass-through property that stores and returns it unchanged.
 */
namespace Marriage_Model
{
    /// <summary>
	/// 员工账户Model
	/// </summary>
	public class SOLLAZO_Employee_Account_Model
	{
         
		public System.Guid ea_eid
		{
			get{ return _ea_eid; }
			set{ _ea_eid = value; }
		}        
		public string ea_user
		{
			get{ return _ea_user; }
			set{ _ea_user = value; }
		}        
		public string ea_pass
		{
			get{ return _ea_pass; }
			set{ _ea_pass = value; }
		}        

		public System.DateTime ea_cdate
		{
			get{ return _ea_cdate; }
			set{ _ea_cdate = value; }
		}        
        /// <summary>
		/// 序号
		/// </summary>		
		public int ea_index
		{
			get{ return _ea_index; }
			set{ _ea_index = value; }
		}
		/// <summary>
		/// 备注
		/// </summary>		
		public string ea_note
		{
			get{ return _ea_note; }
			set{ _ea_note = value; }
		}        
		/// <summary>
		/// 是否自动登录
		/// </summary>		
		public bool ea_islogin
		{
			get{ return _ea_islogin; }
			set{ _ea_islogin = value; }
		}
		/// <summary>
		/// 是否管理员
		/// </summary>		
		public bool ea_isAdmin
		{
			get{ return _ea_isadmin; }
			set{ _ea_isadmin = value; }
		}

        #region Model
        /// <summary>
        /// _eaid and _ea_eid are separate Guids with separate properties, eaid and ea_eid; setting
        /// one never changes the other.
        /// </summary>
        private System.Guid _eaid;
        private System.Guid _ea_eid;
        private string _ea_user;
        private string _ea_pass;
        private System.DateTime _ea_cdate;
        private int _ea_index;
        private string _ea_note;
        private bool _ea_islogin;
        private bool _ea_isadmin;
        /// <summary>
        /// eaid is declared inside the Model region after the fields, yet it behaves like the other
        /// properties; its placement affects nothing at runtime.
        /// </summary>
        public System.Guid eaid
        {
            get { return _eaid; }
            set { _eaid = value; }
        }
        #endregion Model

    }
}
