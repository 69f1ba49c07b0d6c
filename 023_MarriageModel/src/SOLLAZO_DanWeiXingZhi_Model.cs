/*
 * Same five-member shape as the AiHao and HuJiDi models, with setters listed before getters; the
 * order of accessors has no runtime effect.
 */
using System;
namespace Marriage_Model
{
	/// <summary>
	/// SOLLAZO_DanWeiXingZhi:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class SOLLAZO_DanWeiXingZhi_Model
	{
		#region Model
		private Guid _dwxz_id;
		private string _dwxz_value;
		/// <summary>
		/// Both ints default to 0 and accept negatives; nothing here bounds them.
		/// </summary>
		private int _dwxz_sort;
		private int _dwxz_index;
		private DateTime _dwxz_cdate;
		public Guid dwxz_id
		{
			set{ _dwxz_id=value;}
			get{return _dwxz_id;}
		}
		public string dwxz_value
		{
			set{ _dwxz_value=value;}
			get{return _dwxz_value;}
		}
		public int dwxz_sort
		{
			set{ _dwxz_sort=value;}
			get{return _dwxz_sort;}
		}
		public int dwxz_index
		{
			set{ _dwxz_index=value;}
			get{return _dwxz_index;}
		}
		public DateTime dwxz_cdate
		{
			set{ _dwxz_cdate=value;}
			get{return _dwxz_cdate;}
		}
		#endregion Model

	}
}
