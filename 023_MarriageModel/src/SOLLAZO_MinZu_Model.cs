/*
 * Keeps an id, a string value, two ints and a DateTime, each stored and returned unchanged by its
 * property.
 */
using System;
namespace Marriage_Model
{
	/// <summary>
	/// SOLLAZO_MinZu:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class SOLLAZO_MinZu_Model
	{
		#region Model
		/// <summary>
		/// No constructor assigns _mz_id, so a new instance keeps the default Guid until a caller
		/// sets one.
		/// </summary>
		private Guid _mz_id;
		private string _mz_value;
		private int _mz_sort;
		private int _mz_index;
		private DateTime _mz_cdate;
		public Guid mz_id
		{
			set{ _mz_id=value;}
			get{return _mz_id;}
		}
		public string mz_value
		{
			set{ _mz_value=value;}
			get{return _mz_value;}
		}
		public int mz_sort
		{
			set{ _mz_sort=value;}
			get{return _mz_sort;}
		}
		public int mz_index
		{
			set{ _mz_index=value;}
			get{return _mz_index;}
		}
		public DateTime mz_cdate
		{
			set{ _mz_cdate=value;}
			get{return _mz_cdate;}
		}
		#endregion Model

	}
}
