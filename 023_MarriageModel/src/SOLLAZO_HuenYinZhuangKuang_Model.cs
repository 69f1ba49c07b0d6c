/*
 * Five-field value holder: one Guid, one string, two ints and one DateTime, each exposed by a
 * property with a setter and a getter and no checks.
 */
using System;
namespace Marriage_Model
{
	/// <summary>
	/// SOLLAZO_HuenYinZhuangKuang:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class SOLLAZO_HuenYinZhuangKuang_Model
	{
		#region Model
		private Guid _hyzk_id;
		private string _hyzk_value;
		private int _hyzk_sort;
		private int _hyzk_index;
		/// <summary>
		/// Nothing sets _hyzk_cdate automatically; it holds DateTime.MinValue until assigned.
		/// </summary>
		private DateTime _hyzk_cdate;
		public Guid hyzk_id
		{
			set{ _hyzk_id=value;}
			get{return _hyzk_id;}
		}
		public string hyzk_value
		{
			set{ _hyzk_value=value;}
			get{return _hyzk_value;}
		}
		public int hyzk_sort
		{
			set{ _hyzk_sort=value;}
			get{return _hyzk_sort;}
		}
		public int hyzk_index
		{
			set{ _hyzk_index=value;}
			get{return _hyzk_index;}
		}
		public DateTime hyzk_cdate
		{
			set{ _hyzk_cdate=value;}
			get{return _hyzk_cdate;}
		}
		#endregion Model

	}
}
