/*
 * Keeps a Guid, a string, two ints and a DateTime in five fields, each read and written unchanged
 * through a property of the same name without the underscore.
 */
using System;
namespace Marriage_Model
{
	/// <summary>
	/// SOLLAZO_GongZuoDiDian:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class SOLLAZO_GongZuoDiDian_Model
	{
		#region Model
		private Guid _gzdd_id;
		private string _gzdd_value;
		private int _gzdd_sort;
		private int _gzdd_index;
		/// <summary>
		/// Unset, _gzdd_cdate reads as DateTime.MinValue.
		/// </summary>
		private DateTime _gzdd_cdate;
		public Guid gzdd_id
		{
			set{ _gzdd_id=value;}
			get{return _gzdd_id;}
		}
		public string gzdd_value
		{
			set{ _gzdd_value=value;}
			get{return _gzdd_value;}
		}
		public int gzdd_sort
		{
			set{ _gzdd_sort=value;}
			get{return _gzdd_sort;}
		}
		public int gzdd_index
		{
			set{ _gzdd_index=value;}
			get{return _gzdd_index;}
		}
		public DateTime gzdd_cdate
		{
			set{ _gzdd_cdate=value;}
			get{return _gzdd_cdate;}
		}
		#endregion Model

	}
}
