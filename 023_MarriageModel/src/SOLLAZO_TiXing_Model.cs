/*
 * Five-field value holder matching the other single-value models here; properties assign and
 * return fields with no checks.
 */
using System;
namespace Marriage_Model
{
	/// <summary>
	/// SOLLAZO_TiXing:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class SOLLAZO_TiXing_Model
	{
		#region Model
		private Guid _tx_id;
		private string _tx_value;
		private int _tx_sort;
		/// <summary>
		/// _tx_sort and _tx_index are independent ints defaulting to 0; equal values across
		/// instances are allowed.
		/// </summary>
		private int _tx_index;
		private DateTime _tx_cdate;
		public Guid tx_id
		{
			set{ _tx_id=value;}
			get{return _tx_id;}
		}
		public string tx_value
		{
			set{ _tx_value=value;}
			get{return _tx_value;}
		}
		public int tx_sort
		{
			set{ _tx_sort=value;}
			get{return _tx_sort;}
		}
		public int tx_index
		{
			set{ _tx_index=value;}
			get{return _tx_index;}
		}
		public DateTime tx_cdate
		{
			set{ _tx_cdate=value;}
			get{return _tx_cdate;}
		}
		#endregion Model

	}
}
