/*
 * Stores a Guid, a string, two ints and a DateTime, each through a plain setter and getter with
 * nothing computed.
 */
using System;
namespace Marriage_Model
{
	/// <summary>
	/// SOLLAZO_ShiFouXiYan:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class SOLLAZO_ShiFouXiYan_Model
	{
		#region Model
		private Guid _sfxy_id;
		/// <summary>
		/// _sfxy_value is kept exactly as assigned; no trimming or check happens on set.
		/// </summary>
		private string _sfxy_value;
		private int _sfxy_sort;
		private int _sfxy_index;
		private DateTime _sfxy_cdate;
		public Guid sfxy_id
		{
			set{ _sfxy_id=value;}
			get{return _sfxy_id;}
		}
		public string sfxy_value
		{
			set{ _sfxy_value=value;}
			get{return _sfxy_value;}
		}
		public int sfxy_sort
		{
			set{ _sfxy_sort=value;}
			get{return _sfxy_sort;}
		}
		public int sfxy_index
		{
			set{ _sfxy_index=value;}
			get{return _sfxy_index;}
		}
		public DateTime sfxy_cdate
		{
			set{ _sfxy_cdate=value;}
			get{return _sfxy_cdate;}
		}
		#endregion Model

	}
}
