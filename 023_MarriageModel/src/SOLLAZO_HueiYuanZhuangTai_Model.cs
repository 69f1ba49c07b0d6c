/*
 * Carries five values through pass-through properties; an instance has no behavior beyond holding
 * what callers assign.
 */
using System;
namespace Marriage_Model
{
	/// <summary>
	/// SOLLAZO_HueiYuanZhuangTai:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class SOLLAZO_HueiYuanZhuangTai_Model
	{
		#region Model
		/// <summary>
		/// _hyzt_id is not generated here; a new object keeps the default Guid until a caller
		/// assigns one, so two fresh instances share the same id.
		/// </summary>
		private Guid _hyzt_id;
		private string _hyzt_value;
		private int _hyzt_sort;
		private int _hyzt_index;
		private DateTime _hyzt_cdate;
		public Guid hyzt_id
		{
			set{ _hyzt_id=value;}
			get{return _hyzt_id;}
		}
		public string hyzt_value
		{
			set{ _hyzt_value=value;}
			get{return _hyzt_value;}
		}
		public int hyzt_sort
		{
			set{ _hyzt_sort=value;}
			get{return _hyzt_sort;}
		}
		public int hyzt_index
		{
			set{ _hyzt_index=value;}
			get{return _hyzt_index;}
		}
		public DateTime hyzt_cdate
		{
			set{ _hyzt_cdate=value;}
			get{return _hyzt_cdate;}
		}
		#endregion Model

	}
}
