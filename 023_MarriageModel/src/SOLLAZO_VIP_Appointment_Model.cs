/*
 * Holds sixteen values for one record: five Guids, four DateTimes, six strings and an int.
 * Properties come first and their fields follow in the Model region; each accessor only copies a
 * value in or out, so no DateTime is checked against another.
 */
namespace Marriage_Model
{
    /// <summary>
	/// 会员约会记录Model
	/// </summary>
	public class SOLLAZO_VIP_Appointment_Model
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
		public System.DateTime va_tdate
		{
			get{ return _va_tdate; }
			set{ _va_tdate = value; }
		}        
		public System.DateTime va_adate
		{
			get{ return _va_adate; }
			set{ _va_adate = value; }
		}        
		/// <summary>
		/// va_AAdviser and va_BAdviser are strings while va_vid and va_Bvid are Guids; keep these
		/// types when mapping values into or out of this class.
		/// </summary>
		public string va_AAdviser
		{
			get{ return _va_aadviser; }
			set{ _va_aadviser = value; }
		}        
		public string va_BAdviser
		{
			get{ return _va_badviser; }
			set{ _va_badviser = value; }
		}        
		public System.Guid va_Bvid
		{
			get{ return _va_bvid; }
			set{ _va_bvid = value; }
		}        
		public string va_Bnote
		{
			get{ return _va_bnote; }
			set{ _va_bnote = value; }
		}        
		public string va_Bphone
		{
			get{ return _va_bphone; }
			set{ _va_bphone = value; }
		}        
		/// <summary>
		/// va_yjztid is a Guid; the matching member on SOLLAZO_Emp_Appointment_Model is named
		/// ea_yjzt, so copy code must map the two names by hand.
		/// </summary>
		public System.Guid va_yjztid
		{
			get{ return _va_yjztid; }
			set{ _va_yjztid = value; }
		}        
		public string va_clemp
		{
			get{ return _va_clemp; }
			set{ _va_clemp = value; }
		}        
		public int va_index
		{
			get{ return _va_index; }
			set{ _va_index = value; }
		}        
		public System.DateTime va_cdate
		{
			get{ return _va_cdate; }
			set{ _va_cdate = value; }
		}        
		public System.DateTime va_udate
		{
			get{ return _va_udate; }
			set{ _va_udate = value; }
		}        
		public System.Guid va_cemp
		{
			get{ return _va_cemp; }
			set{ _va_cemp = value; }
		}        
		/// <summary>
		/// 备注
		/// </summary>		
		public string va_note
		{
			get{ return _va_note; }
			set{ _va_note = value; }
		}        

        #region Model
        /// <summary>
        /// Fields are lower-case even where properties use capitals, such as _va_aadviser behind
        /// va_AAdviser.
        /// </summary>
        private System.Guid _va_id;
        private System.Guid _va_vid;
        private System.DateTime _va_tdate;
        private System.DateTime _va_adate;
        private string _va_aadviser;
        private string _va_badviser;
        private System.Guid _va_bvid;
        private string _va_bnote;
        private string _va_bphone;
        private System.Guid _va_yjztid;
        private string _va_clemp;
        private int _va_index;
        private System.DateTime _va_cdate;
        private System.DateTime _va_udate;
        private System.Guid _va_cemp;
        private string _va_note;
        #endregion Model

    }
}
