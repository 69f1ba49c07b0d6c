/*
 * Stores nine values: five Guids, an int, a decimal, a DateTime and a string, each passed through
 * its property with no rounding or checks.
 */
namespace Marriage_Model
{
    /// <summary>
	/// 会员消费记录Model
	/// </summary>
	public class SOLLAZO_VIP_Consume_Model
	{
         
		/// <summary>
		/// ID
		/// </summary>		
		public System.Guid vc_id
		{
			get{ return _vc_id; }
			set{ _vc_id = value; }
		}        
		/// <summary>
		/// 序号
		/// </summary>		
		public int vc_index
		{
			get{ return _vc_index; }
			set{ _vc_index = value; }
		}        
		public System.Guid vc_vid
		{
			get{ return _vc_vid; }
			set{ _vc_vid = value; }
		}        
		/// <summary>
		/// vc_Amount is a decimal, so values keep exact base-ten digits: 0.1m plus 0.2m is exactly
		/// 0.3m, while the same sum in double is not. Zero and negative amounts are accepted
		/// unchanged.
		/// </summary>
		public decimal vc_Amount
		{
			get{ return _vc_amount; }
			set{ _vc_amount = value; }
		}        
		public System.Guid vc_xflxid
		{
			get{ return _vc_xflxid; }
			set{ _vc_xflxid = value; }
		}        
		public System.Guid vc_jffsid
		{
			get{ return _vc_jffsid; }
			set{ _vc_jffsid = value; }
        }        
		public System.DateTime vc_xfDate
		{
			get{ return _vc_xfdate; }
			set{ _vc_xfdate = value; }
		}        
		/// <summary>
		/// 备注
		/// </summary>		
		public string vc_note
		{
			get{ return _vc_note; }
			set{ _vc_note = value; }
		}        
		public System.Guid vc_cemp
		{
			get{ return _vc_cemp; }
			set{ _vc_cemp = value; }
		}        

        #region Model
        private System.Guid _vc_id;
        private int _vc_index;
        private System.Guid _vc_vid;
        /// <summary>
        /// _vc_amount starts at 0m; nothing here tells an unset amount from a real zero.
        /// </summary>
        private decimal _vc_amount;
        private System.Guid _vc_xflxid;
        private System.Guid _vc_jffsid;
        private System.DateTime _vc_xfdate;
        private string _vc_note;
        private System.Guid _vc_cemp;
        #endregion Model
    }
}
