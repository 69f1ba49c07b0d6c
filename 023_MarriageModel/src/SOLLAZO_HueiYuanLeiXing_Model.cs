/*
 * Stores a Guid id, a string value, two ints and a DateTime, each behind a property that only
 * assigns or returns its field.
 */
using System;
namespace Marriage_Model
{
	/// <summary>
	/// SOLLAZO_HueiYuanLeiXing:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class SOLLAZO_HueiYuanLeiXing_Model
	{
		#region Model
		private Guid _hylx_id;
		/// <summary>
		/// _hylx_value is null on a fresh object, so string methods called on it need a null check
		/// first.
		/// </summary>
		private string _hylx_value;
		private int _hylx_sort;
		private int _hylx_index;
		private DateTime _hylx_cdate;
		public Guid hylx_id
		{
			set{ _hylx_id=value;}
			get{return _hylx_id;}
		}
		public string hylx_value
		{
			set{ _hylx_value=value;}
			get{return _hylx_value;}
		}
		public int hylx_sort
		{
			set{ _hylx_sort=value;}
			get{return _hylx_sort;}
		}
		public int hylx_index
		{
			set{ _hylx_index=value;}
			get{return _hylx_index;}
		}
		public DateTime hylx_cdate
		{
			set{ _hylx_cdate=value;}
			get{return _hylx_cdate;}
		}
		#endregion Model

	}
}
