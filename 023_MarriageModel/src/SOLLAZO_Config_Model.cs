/*
 * Holds four values behind properties declared ahead of their private fields; the class adds no
 * logic beyond storing and returning them.
 */
namespace Marriage_Model
{
    /// <summary>
	/// 配置表Model
	/// </summary>
	public class SOLLAZO_Config_Model
	{
         
		/// <summary>
		/// ID
		/// </summary>		
		public System.Guid c_id
		{
			get{ return _c_id; }
			set{ _c_id = value; }
		}        
		/// <summary>
		/// 配置值
		/// </summary>		
		public string c_value
		{
			get{ return _c_value; }
			set{ _c_value = value; }
		}        
		/// <summary>
		/// 备注
		/// </summary>		
		public string c_note
		{
			get{ return _c_note; }
			set{ _c_note = value; }
		}        
		/// <summary>
		/// 序号
		/// </summary>		
		public int c_index
		{
			get{ return _c_index; }
			set{ _c_index = value; }
		}        

        #region Model
        private System.Guid _c_id;
        /// <summary>
        /// _c_value and _c_note are both free strings; neither is trimmed or checked, so whitespace
        /// and null pass straight through.
        /// </summary>
        private string _c_value;
        private string _c_note;
        private int _c_index;
        #endregion Model

    }
}
