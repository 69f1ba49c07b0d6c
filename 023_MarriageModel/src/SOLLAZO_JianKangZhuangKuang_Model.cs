/*
 * Holds five values in private fields, each reached only through its matching property, which
 * stores and returns the value unchanged.
 */
using System;
namespace Marriage_Model
{
	/// <summary>
	/// SOLLAZO_JianKangZhuangKuang:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class SOLLAZO_JianKangZhuangKuang_Model
	{
		#region Model
		private Guid _jkzk_id;
		private string _jkzk_value;
		/// <summary>
		/// _jkzk_sort and _jkzk_index default to 0 and may hold any int, including duplicates
		/// across instances.
		/// </summary>
		private int _jkzk_sort;
		private int _jkzk_index;
		private DateTime _jkzk_cdate;
		public Guid jkzk_id
		{
			set{ _jkzk_id=value;}
			get{return _jkzk_id;}
		}
		public string jkzk_value
		{
			set{ _jkzk_value=value;}
			get{return _jkzk_value;}
		}
		public int jkzk_sort
		{
			set{ _jkzk_sort=value;}
			get{return _jkzk_sort;}
		}
		public int jkzk_index
		{
			set{ _jkzk_index=value;}
			get{return _jkzk_index;}
		}
		public DateTime jkzk_cdate
		{
			set{ _jkzk_cdate=value;}
			get{return _jkzk_cdate;}
		}
		#endregion Model

	}
}
