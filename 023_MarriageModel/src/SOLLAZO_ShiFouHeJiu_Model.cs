/*
 * Five values live in private fields and are exposed by same-named properties without the
 * underscore; no member reads another.
 */
using System;
namespace Marriage_Model
{
	/// <summary>
	/// SOLLAZO_ShiFouHeJiu:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class SOLLAZO_ShiFouHeJiu_Model
	{
		#region Model
		private Guid _sfhj_id;
		private string _sfhj_value;
		/// <summary>
		/// Both int fields start at 0; no range or ordering is enforced.
		/// </summary>
		private int _sfhj_sort;
		private int _sfhj_index;
		private DateTime _sfhj_cdate;
		public Guid sfhj_id
		{
			set{ _sfhj_id=value;}
			get{return _sfhj_id;}
		}
		public string sfhj_value
		{
			set{ _sfhj_value=value;}
			get{return _sfhj_value;}
		}
		public int sfhj_sort
		{
			set{ _sfhj_sort=value;}
			get{return _sfhj_sort;}
		}
		public int sfhj_index
		{
			set{ _sfhj_index=value;}
			get{return _sfhj_index;}
		}
		public DateTime sfhj_cdate
		{
			set{ _sfhj_cdate=value;}
			get{return _sfhj_cdate;}
		}
		#endregion Model

	}
}
