/*
 * Holds five values, one Guid, one string, two ints and one DateTime, with no logic: each property
 * writes or returns its own private field directly.
 */
using System;
namespace Marriage_Model
{
	/// <summary>
	/// SOLLAZO_ShuXiang:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class SOLLAZO_ShuXiang_Model
	{
		#region Model
		private Guid _sx_id;
		private string _sx_value;
		private int _sx_sort;
		private int _sx_index;
		/// <summary>
		/// _sx_cdate is DateTime.MinValue until assigned; nothing here stamps it.
		/// </summary>
		private DateTime _sx_cdate;
		public Guid sx_id
		{
			set{ _sx_id=value;}
			get{return _sx_id;}
		}
		public string sx_value
		{
			set{ _sx_value=value;}
			get{return _sx_value;}
		}
		public int sx_sort
		{
			set{ _sx_sort=value;}
			get{return _sx_sort;}
		}
		public int sx_index
		{
			set{ _sx_index=value;}
			get{return _sx_index;}
		}
		public DateTime sx_cdate
		{
			set{ _sx_cdate=value;}
			get{return _sx_cdate;}
		}
		#endregion Model

	}
}
