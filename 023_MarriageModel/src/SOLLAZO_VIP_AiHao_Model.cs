/*
 * Pairs two Guids, va_vid and va_ahid, under its own va_id with an int, and stores each exactly as
 * assigned.
 */
namespace Marriage_Model
{
    /// <summary>
	/// 会员爱好关系Model
	/// </summary>
	public class SOLLAZO_VIP_AiHao_Model
	{
         
		/// <summary>
		/// ID
		/// </summary>		
		public System.Guid va_id
		{
			get{ return _va_id; }
			set{ _va_id = value; }
		}        
		public System.Guid va_vid
		{
			get{ return _va_vid; }
			set{ _va_vid = value; }
		}        
		public System.Guid va_ahid
		{
			get{ return _va_ahid; }
			set{ _va_ahid = value; }
		}        
		/// <summary>
		/// 序号
		/// </summary>		
		public int va_index
		{
			get{ return _va_index; }
			set{ _va_index = value; }
		}        

        #region Model
        /// <summary>
        /// No member prevents the same va_vid and va_ahid pair from appearing in several instances.
        /// </summary>
        private System.Guid _va_id;
        private System.Guid _va_vid;
        private System.Guid _va_ahid;
        private int _va_index;
        #endregion Model
    }
}
