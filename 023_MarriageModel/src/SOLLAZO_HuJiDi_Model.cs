/*
 * Same five-member layout as the other single-value models in this namespace; no member computes
 * anything or depends on another.
 */
using System;
namespace Marriage_Model
{
	/// <summary>
	/// SOLLAZO_HuJiDi:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class SOLLAZO_HuJiDi_Model
	{
		#region Model
		private Guid _hjd_id;
		private string _hjd_value;
		/// <summary>
		/// _hjd_sort and _hjd_index are unrelated ints; setting one leaves the other at its prior
		/// value.
		/// </summary>
		private int _hjd_sort;
		private int _hjd_index;
		private DateTime _hjd_cdate;
		public Guid hjd_id
		{
			set{ _hjd_id=value;}
			get{return _hjd_id;}
		}
		public string hjd_value
		{
			set{ _hjd_value=value;}
			get{return _hjd_value;}
		}
		public int hjd_sort
		{
			set{ _hjd_sort=value;}
			get{return _hjd_sort;}
		}
		public int hjd_index
		{
			set{ _hjd_index=value;}
			get{return _hjd_index;}
		}
		public DateTime hjd_cdate
		{
			set{ _hjd_cdate=value;}
			get{return _hjd_cdate;}
		}
		#endregion Model

	}
}
