/*
 * Stores four values through properties whose backing fields are declared below them, which C#
 * allows since member order inside a class has no effect.
 */
using System;
namespace Marriage_Model
{
	/// <summary>
	/// 权限表Model
	/// </summary>
	public class SOLLAZO_Authority_Model
	{
         
		/// <summary>
		/// ID
		/// </summary>		
		public Guid a_id
		{
			get{ return _a_id; }
			set{ _a_id = value; }
		}        
		/// <summary>
		/// 权限
		/// </summary>		
		public string a_value
		{
			get{ return _a_value; }
			set{ _a_value = value; }
		}        
		/// <summary>
		/// 备注
		/// </summary>		
		public string a_note
		{
			get{ return _a_note; }
			set{ _a_note = value; }
		}        
		/// <summary>
		/// 序号
		/// </summary>		
		public int a_index
		{
			get{ return _a_index; }
			set{ _a_index = value; }
		}        

        #region Model
        /// <summary>
        /// These fields start at their type defaults: null for the two strings and 0 for _a_index.
        /// </summary>
        private Guid _a_id;
        private string _a_value;
        private string _a_note;
        private int _a_index;
        #endregion Model

    }
}
