/*
 * Groups twenty values for one record: Guid ids, A- and B-prefixed sets of Guid, note and phone
 * members, several DateTimes, two bools, an int and free notes. Every property is a bare get/set
 * over its own field declared at the bottom, with no cross-field rule, so related values such as
 * the A and B groups are kept consistent only by callers.
 */
namespace Marriage_Model
{
    /// <summary>
	/// 做业务Model
	/// </summary>
	public class SOLLAZO_Emp_Appointment_Model
	{
         
		/// <summary>
		/// ID
		/// </summary>		
		public System.Guid ea_id
		{
			get{ return _ea_id; }
			set{ _ea_id = value; }
		}        
		public System.Guid ea_empid
		{
			get{ return _ea_empid; }
			set{ _ea_empid = value; }
		}        
		/// <summary>
		/// 备注
		/// </summary>		
		public string ea_empNote
		{
			get{ return _ea_empnote; }
			set{ _ea_empnote = value; }
		}        
		public System.DateTime ea_tdate
		{
			get{ return _ea_tdate; }
			set{ _ea_tdate = value; }
		}        
		public System.DateTime ea_yjdate
		{
			get{ return _ea_yjdate; }
			set{ _ea_yjdate = value; }
		}        
		public bool ea_isyy
		{
			get{ return _ea_isyy; }
			set{ _ea_isyy = value; }
		}        
		public bool ea_isfk
		{
			get{ return _ea_isfk; }
			set{ _ea_isfk = value; }
		}        
		public System.Guid ea_Avip
		{
			get{ return _ea_avip; }
			set{ _ea_avip = value; }
		}        
		public string ea_Anote
		{
			get{ return _ea_anote; }
			set{ _ea_anote = value; }
		}        
		public string ea_Aphone
		{
			get{ return _ea_aphone; }
			set{ _ea_aphone = value; }
		}        
		public System.Guid ea_Bvip
		{
			get{ return _ea_bvip; }
			set{ _ea_bvip = value; }
		}        
		public string ea_Bnote
		{
			get{ return _ea_bnote; }
			set{ _ea_bnote = value; }
		}        
		public string ea_Bphone
		{
			get{ return _ea_bphone; }
			set{ _ea_bphone = value; }
		}        
		/// <summary>
		/// ea_yjzt is a Guid, not a string, while ea_clemp below is a string; keep those types when
		/// copying values between this and other models.
		/// </summary>
		public System.Guid ea_yjzt
		{
			get{ return _ea_yjzt; }
			set{ _ea_yjzt = value; }
		}        
		public string ea_clemp
		{
			get{ return _ea_clemp; }
			set{ _ea_clemp = value; }
		}        
		public int ea_index
		{
			get{ return _ea_index; }
			set{ _ea_index = value; }
		}        
		public System.Guid ea_cemp
		{
			get{ return _ea_cemp; }
			set{ _ea_cemp = value; }
		}        
		public System.DateTime ea_cdate
		{
			get{ return _ea_cdate; }
			set{ _ea_cdate = value; }
		}        
		/// <summary>
		/// ea_udat is spelled without a trailing e, unlike the udate members in other models here;
		/// use this exact name.
		/// </summary>
		public System.DateTime ea_udat
		{
			get{ return _ea_udat; }
			set{ _ea_udat = value; }
		}        
		/// <summary>
		/// 备注
		/// </summary>		
		public string ea_note
		{
			get{ return _ea_note; }
			set{ _ea_note = value; }
		}        

        #region Model
        /// <summary>
        /// All fields start at type defaults: DateTimes at MinValue, bools false, strings null and
        /// _ea_index 0.
        /// </summary>
        private System.Guid _ea_id;
        private System.Guid _ea_empid;
        private string _ea_empnote;
        private System.DateTime _ea_tdate;
        private System.DateTime _ea_yjdate;
        private bool _ea_isyy;
        private bool _ea_isfk;
        private System.Guid _ea_avip;
        private string _ea_anote;
        private string _ea_aphone;
        private System.Guid _ea_bvip;
        private string _ea_bnote;
        private string _ea_bphone;
        private System.Guid _ea_yjzt;
        private string _ea_clemp;
        private int _ea_index;
        private System.Guid _ea_cemp;
        private System.DateTime _ea_cdate;
        private System.DateTime _ea_udat;
        private string _ea_note;
        #endregion Model

    }
}
