/*
 * Links three Guids, its own id plus two others, with an int and a DateTime, each kept exactly as
 * assigned by its property.
 */
namespace Marriage_Model
{
    /// <summary>
	/// 员工权限Model
	/// </summary>
	public class SOLLAZO_Employee_Authority_Model
	{
         
		/// <summary>
		/// ID
		/// </summary>		
		public System.Guid ey_id
		{
			get{ return _ey_id; }
			set{ _ey_id = value; }
		}        
		/// <summary>
		/// 员工账户ID
		/// </summary>		
		public System.Guid ey_eaid
		{
			get{ return _ey_eaid; }
			set{ _ey_eaid = value; }
		}        
		/// <summary>
		/// 权限ID
		/// </summary>		
		public System.Guid ey_ayid
		{
			get{ return _ey_ayid; }
			set{ _ey_ayid = value; }
		}        
		/// <summary>
		/// 序号
		/// </summary>		
		public int ey_index
		{
			get{ return _ey_index; }
			set{ _ey_index = value; }
		}        

		public System.DateTime ey_cdate
		{
			get{ return _ey_cdate; }
			set{ _ey_cdate = value; }
		}        

        #region Model
        /// <summary>
        /// Nothing here ties _ey_eaid or _ey_ayid to other objects or stops a pair from repeating
        /// across instances; any Guid pair is accepted.
        /// </summary>
        private System.Guid _ey_id;
        private System.Guid _ey_eaid;
        private System.Guid _ey_ayid;
        private int _ey_index;
        private System.DateTime _ey_cdate;
        #endregion Model
    }
}
