/*
 * Wraps the SOLLAZO_VIP data-access class so callers work with model objects and Guid keys instead
 * of raw rows and SQL fragments. Reads go from the DAL's DataRow or DataTable through
 * DataRowToModel. DataRowToModel copies each column it lists onto the model and records NULL
 * columns in the model's DBNull_ flags. Inserts, updates and deletes pass the model or key
 * straight to the DAL, with or without a caller's SqlTransaction. Deleting several keys at once
 * opens its own connection and transaction and reuses the single-key delete for each key. Login
 * state lives in an encrypted cookie under one static name: Login writes it, GetLoginID and
 * NotLoginBack read it, and Exit expires it.
 */
using System;
namespace mobile_BLL
{
	/// <summary>
	/// SOLLAZO_VIP_BLL
	/// </summary>
	public class SOLLAZO_VIP_BLL
	{
		/// <summary>
		/// A single DAL instance is created with each BLL object and shared by all its instance
		/// methods; the static login helpers below never use it.
		/// </summary>
		private mobile_DAL.SOLLAZO_VIP_DAL service = new mobile_DAL.SOLLAZO_VIP_DAL();

		/// <summary>
		/// There is nothing to set up beyond the field initializer, so a new object can be used at
		/// once.
		/// </summary>
		public SOLLAZO_VIP_BLL()
		{
		}

		#region  BasicMethod
		/// <summary>
		/// 分页
		/// </summary>
		public System.Data.DataTable Pageing(string column,string from,string where,string order,System.Data.SqlClient.SqlParameter[] param,int pageStart, int pageEnd, out int count)
		{
		// Every argument is passed to the DAL unchanged, and the DAL fills count through the out
		// parameter. The column, from, where and order strings are handed on as they are, so typed
		// values belong in param.
		return service.Pageing(column,from,where,order, param,pageStart,pageEnd, out count);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(mobile_Model.SOLLAZO_VIP_Model model)
		{
// This is the overload below with a null transaction.
return service.Add(model,null);
		}
		public bool Add(mobile_Model.SOLLAZO_VIP_Model model,System.Data.SqlClient.SqlTransaction tran)
		{
// The caller owns tran and must commit or roll it back; this method only hands it to the DAL.
return service.Add(model,tran);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(mobile_Model.SOLLAZO_VIP_Model model)
		{
// This is the overload below with a null transaction.
return service.Update(model,null);
		}
		public bool Update(mobile_Model.SOLLAZO_VIP_Model model,System.Data.SqlClient.SqlTransaction tran)
		{
// The update joins the caller's transaction; committing or rolling back stays with the caller.
return service.Update(model,tran);
		}
		/// <summary>
		/// 传入关键字删除
		/// </summary>
		/// <param name="keys">要删除的关键字</param>
		public int Delete(params string[] keys)
		{
			// Zero keys fall through to return 0, and one key is deleted without a transaction and
			// reported as 1 or 0. Two or more keys share one transaction. Each key must be Guid
			// text, because new Guid throws FormatException on a badly formed string.
			if(keys.Length==1)
			{
			// The filter becomes "v_id=@v_id" and the parameter comes from the DAL's v_idParam, so
			// the column name and the parameter name always match.
			return (service.Delete(string.Format("{0}=@{0}","v_id"),null,service.v_idParam(new Guid(keys[0]))))?1:0;
			}
			else if(keys.Length>1)
			{
					// The batch gets its own connection from the shared connection string, and the
					// using block disposes it when the method returns.
					using(System.Data.SqlClient.SqlConnection conn=new System.Data.SqlClient.SqlConnection(mobile_DBUtility.WebConnection.ConnectionString))
					{
						conn.Open();
						// The transaction is passed to every single-key Delete, so all the deletes
						// in the loop are enlisted in it and committed together.
						System.Data.SqlClient.SqlTransaction tran= conn.BeginTransaction();
						// i counts only the deletes the DAL reports as successful. For keys {a, b,
						// c} where b returns false, the result is 2, and the deletes of a and c
						// are still committed.
						int i=0;
						foreach(string key in keys)
						{
							if(Delete(new Guid(key),tran))
							{
							i++;
							}
						}
						// The commit runs after the loop however many deletes succeeded; a false
						// result from one delete rolls nothing back.
						tran.Commit();
						return i;	
					}
			}
			// This line is reached only with an empty keys array.
			return 0;
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(System.Guid key,System.Data.SqlClient.SqlTransaction tran)
		{
// The delete runs inside the caller's transaction, using the same "v_id=@v_id" filter as the other
// overloads.
return service.Delete(string.Format("{0}=@{0}","v_id"),tran,service.v_idParam(key));
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(System.Guid key)
		{

// This uses the same filter and parameter as the transactional overload, with a null transaction.
return service.Delete(string.Format("{0}=@{0}","v_id"),null,service.v_idParam(key));
		}
		/// <summary>
		/// 检查重复数据
		/// </summary>
		public bool isExist(string columnName,object value)
		{
			// The column name is placed into SQL text, so it must be one or more word characters.
			// For example, "v_numberID" passes, while "v_id,v_pass" fails, and so does null, which
			// is tested as an empty string; a failed name returns false without querying.
			if (!System.Text.RegularExpressions.Regex.IsMatch(columnName ?? string.Empty, @"^\w+$"))
			{
				// A rejected column name gives the same false answer as a value that is not found,
				// so callers cannot tell the two apart.
				return false;
			}
			// For columnName v_numberID this builds the filter "v_numberID = @v_numberID", with a
			// parameter of the same name holding value.
			return service.isExist(string.Format("{0} = @{0}",columnName),new System.Data.SqlClient.SqlParameter(columnName,value));
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public mobile_Model.SOLLAZO_VIP_Model GetModel(System.Guid key)
		{
			// The DAL supplies the row for key, and DataRowToModel turns a null row into a null
			// model, so callers must check the result for null.
			return DataRowToModel(service.GetModelData(key,null));
		}
		public mobile_Model.SOLLAZO_VIP_Model GetModel(System.Guid key,System.Data.SqlClient.SqlTransaction tran)
		{
			// This is the same lookup, read within the caller's transaction.
			return DataRowToModel(service.GetModelData(key,tran));
		}
		/// <summary>
		/// 得到一个实体
		/// </summary>
		public mobile_Model.SOLLAZO_VIP_Model DataRowToModel(System.Data.DataRow row)
		{
			// A null row yields null rather than an empty model.
			if (row != null)
			{
				// Every column below is read by name, so the row must contain all of them even
				// when they hold NULL; a missing column makes the DataRow indexer throw
				// ArgumentException.
				mobile_Model.SOLLAZO_VIP_Model model=new mobile_Model.SOLLAZO_VIP_Model();
				// Each column follows one pattern: a non-NULL value is converted onto the matching
				// property, while NULL sets the matching DBNull_ flag and leaves the property
				// unassigned.
				if (row["v_id"]!=System.Convert.DBNull)
				{
					// Guid columns go through their text form, so a value whose text is not a
					// valid Guid throws FormatException.
					model.v_id=new Guid(row["v_id"].ToString());
				}
				else
				{
					// The flag lets callers tell a NULL column from a stored value, since the
					// property itself is not assigned on this branch.
					model.DBNull_v_id=true;
				}
				if (row["v_numberID"]!=System.Convert.DBNull)
				{
					// String columns are cast directly, so the value must arrive as a .NET string;
					// any other type throws InvalidCastException.
					model.v_numberID=(string)row["v_numberID"];
				}
				else
				{
					model.DBNull_v_numberID=true;
				}
				if (row["v_ruhueiriqi"]!=System.Convert.DBNull)
				{
					// Date columns are turned into text and parsed back with DateTime.Parse, both
					// using the current culture.
					model.v_ruhueiriqi=DateTime.Parse(row["v_ruhueiriqi"].ToString());
				}
				else
				{
					model.DBNull_v_ruhueiriqi=true;
				}
				if (row["v_leixing"]!=System.Convert.DBNull)
				{
					model.v_leixing=new Guid(row["v_leixing"].ToString());
				}
				else
				{
					model.DBNull_v_leixing=true;
				}
				if (row["v_shenfenzheng"]!=System.Convert.DBNull)
				{
					model.v_shenfenzheng=(string)row["v_shenfenzheng"];
				}
				else
				{
					model.DBNull_v_shenfenzheng=true;
				}
				if (row["v_xingming"]!=System.Convert.DBNull)
				{
					model.v_xingming=(string)row["v_xingming"];
				}
				else
				{
					model.DBNull_v_xingming=true;
				}
				if (row["v_xingbie"]!=System.Convert.DBNull)
				{
					model.v_xingbie=(string)row["v_xingbie"];
				}
				else
				{
					model.DBNull_v_xingbie=true;
				}
				if (row["v_chushengnianyue"]!=System.Convert.DBNull)
				{
					model.v_chushengnianyue=DateTime.Parse(row["v_chushengnianyue"].ToString());
				}
				else
				{
					model.DBNull_v_chushengnianyue=true;
				}
				if (row["v_nianling"]!=System.Convert.DBNull)
				{
					// Integer columns are parsed from their text, so any whole-number SQL type
					// works. A value with a fractional part, such as 25.5, throws FormatException.
					model.v_nianling=int.Parse(row["v_nianling"].ToString());
				}
				else
				{
					model.DBNull_v_nianling=true;
				}
				if (row["v_shuxiang"]!=System.Convert.DBNull)
				{
					model.v_shuxiang=new Guid(row["v_shuxiang"].ToString());
				}
				else
				{
					model.DBNull_v_shuxiang=true;
				}
				if (row["v_xingzuo"]!=System.Convert.DBNull)
				{
					model.v_xingzuo=new Guid(row["v_xingzuo"].ToString());
				}
				else
				{
					model.DBNull_v_xingzuo=true;
				}
				if (row["v_shengao"]!=System.Convert.DBNull)
				{
					model.v_shengao=int.Parse(row["v_shengao"].ToString());
				}
				else
				{
					model.DBNull_v_shengao=true;
				}
				if (row["v_tizhong"]!=System.Convert.DBNull)
				{
					model.v_tizhong=int.Parse(row["v_tizhong"].ToString());
				}
				else
				{
					model.DBNull_v_tizhong=true;
				}
				if (row["v_tixing"]!=System.Convert.DBNull)
				{
					model.v_tixing=new Guid(row["v_tixing"].ToString());
				}
				else
				{
					model.DBNull_v_tixing=true;
				}
				if (row["v_xuexing"]!=System.Convert.DBNull)
				{
					model.v_xuexing=new Guid(row["v_xuexing"].ToString());
				}
				else
				{
					model.DBNull_v_xuexing=true;
				}
				if (row["v_jkzhuangkuang"]!=System.Convert.DBNull)
				{
					model.v_jkzhuangkuang=new Guid(row["v_jkzhuangkuang"].ToString());
				}
				else
				{
					model.DBNull_v_jkzhuangkuang=true;
				}
				if (row["v_xueli"]!=System.Convert.DBNull)
				{
					model.v_xueli=new Guid(row["v_xueli"].ToString());
				}
				else
				{
					model.DBNull_v_xueli=true;
				}
				if (row["v_biyexuexiao"]!=System.Convert.DBNull)
				{
					model.v_biyexuexiao=(string)row["v_biyexuexiao"];
				}
				else
				{
					model.DBNull_v_biyexuexiao=true;
				}
				if (row["v_zhuanye"]!=System.Convert.DBNull)
				{
					model.v_zhuanye=(string)row["v_zhuanye"];
				}
				else
				{
					model.DBNull_v_zhuanye=true;
				}
				if (row["v_hyzhuangkuang"]!=System.Convert.DBNull)
				{
					model.v_hyzhuangkuang=new Guid(row["v_hyzhuangkuang"].ToString());
				}
				else
				{
					model.DBNull_v_hyzhuangkuang=true;
				}
				if (row["v_zinvqingkuang"]!=System.Convert.DBNull)
				{
					model.v_zinvqingkuang=new Guid(row["v_zinvqingkuang"].ToString());
				}
				else
				{
					model.DBNull_v_zinvqingkuang=true;
				}
				if (row["v_minzu"]!=System.Convert.DBNull)
				{
					model.v_minzu=new Guid(row["v_minzu"].ToString());
				}
				else
				{
					model.DBNull_v_minzu=true;
				}
				if (row["v_yueshouru"]!=System.Convert.DBNull)
				{
					model.v_yueshouru=new Guid(row["v_yueshouru"].ToString());
				}
				else
				{
					model.DBNull_v_yueshouru=true;
				}
				if (row["v_zhufangqingkuang"]!=System.Convert.DBNull)
				{
					model.v_zhufangqingkuang=new Guid(row["v_zhufangqingkuang"].ToString());
				}
				else
				{
					model.DBNull_v_zhufangqingkuang=true;
				}
				if (row["v_beicheqingkuang"]!=System.Convert.DBNull)
				{
					model.v_beicheqingkuang=new Guid(row["v_beicheqingkuang"].ToString());
				}
				else
				{
					model.DBNull_v_beicheqingkuang=true;
				}
				if (row["v_hujidi"]!=System.Convert.DBNull)
				{
					model.v_hujidi=new Guid(row["v_hujidi"].ToString());
				}
				else
				{
					model.DBNull_v_hujidi=true;
				}
				if (row["v_juzhudi"]!=System.Convert.DBNull)
				{
					model.v_juzhudi=new Guid(row["v_juzhudi"].ToString());
				}
				else
				{
					model.DBNull_v_juzhudi=true;
				}
				if (row["v_jiguan"]!=System.Convert.DBNull)
				{
					model.v_jiguan=(string)row["v_jiguan"];
				}
				else
				{
					model.DBNull_v_jiguan=true;
				}
				if (row["v_hukou"]!=System.Convert.DBNull)
				{
					model.v_hukou=(string)row["v_hukou"];
				}
				else
				{
					model.DBNull_v_hukou=true;
				}
				if (row["v_shifouxiyan"]!=System.Convert.DBNull)
				{
					model.v_shifouxiyan=new Guid(row["v_shifouxiyan"].ToString());
				}
				else
				{
					model.DBNull_v_shifouxiyan=true;
				}
				if (row["v_shifouhejiu"]!=System.Convert.DBNull)
				{
					model.v_shifouhejiu=new Guid(row["v_shifouhejiu"].ToString());
				}
				else
				{
					model.DBNull_v_shifouhejiu=true;
				}
				if (row["v_jiatingchengyuan"]!=System.Convert.DBNull)
				{
					model.v_jiatingchengyuan=(string)row["v_jiatingchengyuan"];
				}
				else
				{
					model.DBNull_v_jiatingchengyuan=true;
				}
				if (row["v_zhaopianshuoming"]!=System.Convert.DBNull)
				{
					model.v_zhaopianshuoming=(string)row["v_zhaopianshuoming"];
				}
				else
				{
					model.DBNull_v_zhaopianshuoming=true;
				}
				if (row["v_gongkaizhaopian"]!=System.Convert.DBNull)
				{
					// Bool columns are unboxed directly, so the value must arrive as a .NET bool,
					// as a SQL bit column does; any other type throws InvalidCastException.
					model.v_gongkaizhaopian=(bool)row["v_gongkaizhaopian"];
				}
				else
				{
					model.DBNull_v_gongkaizhaopian=true;
				}
				if (row["v_zhaopian"]!=System.Convert.DBNull)
				{
					model.v_zhaopian=(string)row["v_zhaopian"];
				}
				else
				{
					model.DBNull_v_zhaopian=true;
				}
				if (row["v_hueiyuanzhuangtai"]!=System.Convert.DBNull)
				{
					model.v_hueiyuanzhuangtai=new Guid(row["v_hueiyuanzhuangtai"].ToString());
				}
				else
				{
					model.DBNull_v_hueiyuanzhuangtai=true;
				}
				if (row["v_chengxindu"]!=System.Convert.DBNull)
				{
					model.v_chengxindu=new Guid(row["v_chengxindu"].ToString());
				}
				else
				{
					model.DBNull_v_chengxindu=true;
				}
				if (row["v_beizhu"]!=System.Convert.DBNull)
				{
					model.v_beizhu=(string)row["v_beizhu"];
				}
				else
				{
					model.DBNull_v_beizhu=true;
				}
				if (row["v_gongzuodidian"]!=System.Convert.DBNull)
				{
					model.v_gongzuodidian=new Guid(row["v_gongzuodidian"].ToString());
				}
				else
				{
					model.DBNull_v_gongzuodidian=true;
				}
				if (row["v_zhiye"]!=System.Convert.DBNull)
				{
					model.v_zhiye=new Guid(row["v_zhiye"].ToString());
				}
				else
				{
					model.DBNull_v_zhiye=true;
				}
				if (row["v_zhicheng"]!=System.Convert.DBNull)
				{
					model.v_zhicheng=(string)row["v_zhicheng"];
				}
				else
				{
					model.DBNull_v_zhicheng=true;
				}
				if (row["v_zhiwu"]!=System.Convert.DBNull)
				{
					model.v_zhiwu=(string)row["v_zhiwu"];
				}
				else
				{
					model.DBNull_v_zhiwu=true;
				}
				if (row["v_gongzuodanwei"]!=System.Convert.DBNull)
				{
					model.v_gongzuodanwei=(string)row["v_gongzuodanwei"];
				}
				else
				{
					model.DBNull_v_gongzuodanwei=true;
				}
				if (row["v_danweixingzhi"]!=System.Convert.DBNull)
				{
					model.v_danweixingzhi=new Guid(row["v_danweixingzhi"].ToString());
				}
				else
				{
					model.DBNull_v_danweixingzhi=true;
				}
				if (row["v_xingge"]!=System.Convert.DBNull)
				{
					model.v_xingge=new Guid(row["v_xingge"].ToString());
				}
				else
				{
					model.DBNull_v_xingge=true;
				}
				if (row["v_tcjzhengshu"]!=System.Convert.DBNull)
				{
					model.v_tcjzhengshu=(string)row["v_tcjzhengshu"];
				}
				else
				{
					model.DBNull_v_tcjzhengshu=true;
				}
				if (row["v_teshuyaoqiu"]!=System.Convert.DBNull)
				{
					model.v_teshuyaoqiu=(string)row["v_teshuyaoqiu"];
				}
				else
				{
					model.DBNull_v_teshuyaoqiu=true;
				}
				// From here on, bool columns alternate with int or Guid columns. Each one is
				// mapped on its own, so no combination of flag and value is checked.
				if (row["v_dnianling"]!=System.Convert.DBNull)
				{
					model.v_dnianling=(bool)row["v_dnianling"];
				}
				else
				{
					model.DBNull_v_dnianling=true;
				}
				if (row["v_dmnianling"]!=System.Convert.DBNull)
				{
					model.v_dmnianling=int.Parse(row["v_dmnianling"].ToString());
				}
				else
				{
					model.DBNull_v_dmnianling=true;
				}
				if (row["v_dxnianling"]!=System.Convert.DBNull)
				{
					model.v_dxnianling=int.Parse(row["v_dxnianling"].ToString());
				}
				else
				{
					model.DBNull_v_dxnianling=true;
				}
				if (row["v_dshengao"]!=System.Convert.DBNull)
				{
					model.v_dshengao=(bool)row["v_dshengao"];
				}
				else
				{
					model.DBNull_v_dshengao=true;
				}
				if (row["v_dmshengao"]!=System.Convert.DBNull)
				{
					model.v_dmshengao=int.Parse(row["v_dmshengao"].ToString());
				}
				else
				{
					model.DBNull_v_dmshengao=true;
				}
				if (row["v_dxshengao"]!=System.Convert.DBNull)
				{
					model.v_dxshengao=int.Parse(row["v_dxshengao"].ToString());
				}
				else
				{
					model.DBNull_v_dxshengao=true;
				}
				if (row["v_dxueli"]!=System.Convert.DBNull)
				{
					model.v_dxueli=(bool)row["v_dxueli"];
				}
				else
				{
					model.DBNull_v_dxueli=true;
				}
				if (row["v_dmxueli"]!=System.Convert.DBNull)
				{
					model.v_dmxueli=new Guid(row["v_dmxueli"].ToString());
				}
				else
				{
					model.DBNull_v_dmxueli=true;
				}
				if (row["v_dyueshouru"]!=System.Convert.DBNull)
				{
					model.v_dyueshouru=(bool)row["v_dyueshouru"];
				}
				else
				{
					model.DBNull_v_dyueshouru=true;
				}
				if (row["v_dmyueshouru"]!=System.Convert.DBNull)
				{
					model.v_dmyueshouru=new Guid(row["v_dmyueshouru"].ToString());
				}
				else
				{
					model.DBNull_v_dmyueshouru=true;
				}
				if (row["v_dishyzhuangkuang"]!=System.Convert.DBNull)
				{
					model.v_dishyzhuangkuang=(bool)row["v_dishyzhuangkuang"];
				}
				else
				{
					model.DBNull_v_dishyzhuangkuang=true;
				}
				if (row["v_dhyzhuangkuang"]!=System.Convert.DBNull)
				{
					model.v_dhyzhuangkuang=new Guid(row["v_dhyzhuangkuang"].ToString());
				}
				else
				{
					model.DBNull_v_dhyzhuangkuang=true;
				}
				if (row["v_diszinvqingkuang"]!=System.Convert.DBNull)
				{
					model.v_diszinvqingkuang=(bool)row["v_diszinvqingkuang"];
				}
				else
				{
					model.DBNull_v_diszinvqingkuang=true;
				}
				if (row["v_dzinvqingkuang"]!=System.Convert.DBNull)
				{
					model.v_dzinvqingkuang=new Guid(row["v_dzinvqingkuang"].ToString());
				}
				else
				{
					model.DBNull_v_dzinvqingkuang=true;
				}
				if (row["v_diszhufangqingkuang"]!=System.Convert.DBNull)
				{
					model.v_diszhufangqingkuang=(bool)row["v_diszhufangqingkuang"];
				}
				else
				{
					model.DBNull_v_diszhufangqingkuang=true;
				}
				if (row["v_dzhufangqingkuang"]!=System.Convert.DBNull)
				{
					model.v_dzhufangqingkuang=new Guid(row["v_dzhufangqingkuang"].ToString());
				}
				else
				{
					model.DBNull_v_dzhufangqingkuang=true;
				}
				if (row["v_disbeicheqingkuang"]!=System.Convert.DBNull)
				{
					model.v_disbeicheqingkuang=(bool)row["v_disbeicheqingkuang"];
				}
				else
				{
					model.DBNull_v_disbeicheqingkuang=true;
				}
				if (row["v_dbeicheqingkuang"]!=System.Convert.DBNull)
				{
					model.v_dbeicheqingkuang=new Guid(row["v_dbeicheqingkuang"].ToString());
				}
				else
				{
					model.DBNull_v_dbeicheqingkuang=true;
				}
				if (row["v_diszhiye"]!=System.Convert.DBNull)
				{
					model.v_diszhiye=(bool)row["v_diszhiye"];
				}
				else
				{
					model.DBNull_v_diszhiye=true;
				}
				if (row["v_dzhiye"]!=System.Convert.DBNull)
				{
					model.v_dzhiye=new Guid(row["v_dzhiye"].ToString());
				}
				else
				{
					model.DBNull_v_dzhiye=true;
				}
				if (row["v_dishujidi"]!=System.Convert.DBNull)
				{
					model.v_dishujidi=(bool)row["v_dishujidi"];
				}
				else
				{
					model.DBNull_v_dishujidi=true;
				}
				if (row["v_dhujidi"]!=System.Convert.DBNull)
				{
					model.v_dhujidi=new Guid(row["v_dhujidi"].ToString());
				}
				else
				{
					model.DBNull_v_dhujidi=true;
				}
				if (row["v_disjuzhudi"]!=System.Convert.DBNull)
				{
					model.v_disjuzhudi=(bool)row["v_disjuzhudi"];
				}
				else
				{
					model.DBNull_v_disjuzhudi=true;
				}
				if (row["v_djuzhudi"]!=System.Convert.DBNull)
				{
					model.v_djuzhudi=new Guid(row["v_djuzhudi"].ToString());
				}
				else
				{
					model.DBNull_v_djuzhudi=true;
				}
				if (row["v_disgongzuodidian"]!=System.Convert.DBNull)
				{
					model.v_disgongzuodidian=(bool)row["v_disgongzuodidian"];
				}
				else
				{
					model.DBNull_v_disgongzuodidian=true;
				}
				if (row["v_dgongzuodidian"]!=System.Convert.DBNull)
				{
					model.v_dgongzuodidian=new Guid(row["v_dgongzuodidian"].ToString());
				}
				else
				{
					model.DBNull_v_dgongzuodidian=true;
				}
				if (row["v_disshifouxiyan"]!=System.Convert.DBNull)
				{
					model.v_disshifouxiyan=(bool)row["v_disshifouxiyan"];
				}
				else
				{
					model.DBNull_v_disshifouxiyan=true;
				}
				if (row["v_dshifouxiyan"]!=System.Convert.DBNull)
				{
					model.v_dshifouxiyan=new Guid(row["v_dshifouxiyan"].ToString());
				}
				else
				{
					model.DBNull_v_dshifouxiyan=true;
				}
				if (row["v_disshifouhejiu"]!=System.Convert.DBNull)
				{
					model.v_disshifouhejiu=(bool)row["v_disshifouhejiu"];
				}
				else
				{
					model.DBNull_v_disshifouhejiu=true;
				}
				if (row["v_dshifouhejiu"]!=System.Convert.DBNull)
				{
					model.v_dshifouhejiu=new Guid(row["v_dshifouhejiu"].ToString());
				}
				else
				{
					model.DBNull_v_dshifouhejiu=true;
				}
				if (row["v_dianhua"]!=System.Convert.DBNull)
				{
					model.v_dianhua=(string)row["v_dianhua"];
				}
				else
				{
					model.DBNull_v_dianhua=true;
				}
				if (row["v_shouji"]!=System.Convert.DBNull)
				{
					model.v_shouji=(string)row["v_shouji"];
				}
				else
				{
					model.DBNull_v_shouji=true;
				}
				if (row["v_tongxindizhi"]!=System.Convert.DBNull)
				{
					model.v_tongxindizhi=(string)row["v_tongxindizhi"];
				}
				else
				{
					model.DBNull_v_tongxindizhi=true;
				}
				if (row["v_youbian"]!=System.Convert.DBNull)
				{
					model.v_youbian=(string)row["v_youbian"];
				}
				else
				{
					model.DBNull_v_youbian=true;
				}
				if (row["v_qqmsn"]!=System.Convert.DBNull)
				{
					model.v_qqmsn=(string)row["v_qqmsn"];
				}
				else
				{
					model.DBNull_v_qqmsn=true;
				}
				if (row["v_dianziyoujian"]!=System.Convert.DBNull)
				{
					model.v_dianziyoujian=(string)row["v_dianziyoujian"];
				}
				else
				{
					model.DBNull_v_dianziyoujian=true;
				}
				// v_index is also the column GetData sorts by.
				if (row["v_index"]!=System.Convert.DBNull)
				{
					model.v_index=int.Parse(row["v_index"].ToString());
				}
				else
				{
					model.DBNull_v_index=true;
				}
				if (row["v_cemp"]!=System.Convert.DBNull)
				{
					model.v_cemp=new Guid(row["v_cemp"].ToString());
				}
				else
				{
					model.DBNull_v_cemp=true;
				}
				if (row["v_cdate"]!=System.Convert.DBNull)
				{
					// Like the other dates, this goes through the current culture's text form
					// before being parsed back.
					model.v_cdate=DateTime.Parse(row["v_cdate"].ToString());
				}
				else
				{
					model.DBNull_v_cdate=true;
				}
				if (row["v_pass"]!=System.Convert.DBNull)
				{
					model.v_pass=(string)row["v_pass"];
				}
				else
				{
					model.DBNull_v_pass=true;
				}
				if (row["v_newhujidi"]!=System.Convert.DBNull)
				{
					model.v_newhujidi=(string)row["v_newhujidi"];
				}
				else
				{
					model.DBNull_v_newhujidi=true;
				}
				if (row["v_newgongzuodidian"]!=System.Convert.DBNull)
				{
					model.v_newgongzuodidian=(string)row["v_newgongzuodidian"];
				}
				else
				{
					model.DBNull_v_newgongzuodidian=true;
				}
				if (row["v_newjuzhudi"]!=System.Convert.DBNull)
				{
					model.v_newjuzhudi=(string)row["v_newjuzhudi"];
				}
				else
				{
					model.DBNull_v_newjuzhudi=true;
				}
				if (row["v_newtixing"]!=System.Convert.DBNull)
				{
					model.v_newtixing=(string)row["v_newtixing"];
				}
				else
				{
					model.DBNull_v_newtixing=true;
				}
				if (row["v_newaihao"]!=System.Convert.DBNull)
				{
					model.v_newaihao=(string)row["v_newaihao"];
				}
				else
				{
					model.DBNull_v_newaihao=true;
				}
				if (row["v_newxingge"]!=System.Convert.DBNull)
				{
					model.v_newxingge=(string)row["v_newxingge"];
				}
				else
				{
					model.DBNull_v_newxingge=true;
				}
				if (row["v_newnicheng"]!=System.Convert.DBNull)
				{
					model.v_newnicheng=(string)row["v_newnicheng"];
				}
				else
				{
					model.DBNull_v_newnicheng=true;
				}
				if (row["v_yinianling"]!=System.Convert.DBNull)
				{
					model.v_yinianling=(string)row["v_yinianling"];
				}
				else
				{
					model.DBNull_v_yinianling=true;
				}
				if (row["v_yishengao"]!=System.Convert.DBNull)
				{
					model.v_yishengao=(string)row["v_yishengao"];
				}
				else
				{
					model.DBNull_v_yishengao=true;
				}
				if (row["v_yitizhong"]!=System.Convert.DBNull)
				{
					model.v_yitizhong=(string)row["v_yitizhong"];
				}
				else
				{
					model.DBNull_v_yitizhong=true;
				}
				if (row["v_yixueli"]!=System.Convert.DBNull)
				{
					model.v_yixueli=(string)row["v_yixueli"];
				}
				else
				{
					model.DBNull_v_yixueli=true;
				}
				if (row["v_yiyueshouru"]!=System.Convert.DBNull)
				{
					model.v_yiyueshouru=(string)row["v_yiyueshouru"];
				}
				else
				{
					model.DBNull_v_yiyueshouru=true;
				}
				if (row["v_yihukou"]!=System.Convert.DBNull)
				{
					model.v_yihukou=(string)row["v_yihukou"];
				}
				else
				{
					model.DBNull_v_yihukou=true;
				}
				if (row["v_yijuzhudi"]!=System.Convert.DBNull)
				{
					model.v_yijuzhudi=(string)row["v_yijuzhudi"];
				}
				else
				{
					model.DBNull_v_yijuzhudi=true;
				}
				if (row["v_yihunyinzhuangkuang"]!=System.Convert.DBNull)
				{
					model.v_yihunyinzhuangkuang=(string)row["v_yihunyinzhuangkuang"];
				}
				else
				{
					model.DBNull_v_yihunyinzhuangkuang=true;
				}
				if (row["v_yigoufangqingkuang"]!=System.Convert.DBNull)
				{
					model.v_yigoufangqingkuang=(string)row["v_yigoufangqingkuang"];
				}
				else
				{
					model.DBNull_v_yigoufangqingkuang=true;
				}
				if (row["v_yigouchengqingkuang"]!=System.Convert.DBNull)
				{
					model.v_yigouchengqingkuang=(string)row["v_yigouchengqingkuang"];
				}
				else
				{
					model.DBNull_v_yigouchengqingkuang=true;
				}
				if (row["v_yiyouwuzinv"]!=System.Convert.DBNull)
				{
					model.v_yiyouwuzinv=(string)row["v_yiyouwuzinv"];
				}
				else
				{
					model.DBNull_v_yiyouwuzinv=true;
				}
				if (row["v_guihuaheshijiehun"]!=System.Convert.DBNull)
				{
					model.v_guihuaheshijiehun=(string)row["v_guihuaheshijiehun"];
				}
				else
				{
					model.DBNull_v_guihuaheshijiehun=true;
				}
				if (row["v_guihuaxiwangduifangkangzhong"]!=System.Convert.DBNull)
				{
					model.v_guihuaxiwangduifangkangzhong=(string)row["v_guihuaxiwangduifangkangzhong"];
				}
				else
				{
					model.DBNull_v_guihuaxiwangduifangkangzhong=true;
				}
				if (row["v_guihuahunliyishi"]!=System.Convert.DBNull)
				{
					model.v_guihuahunliyishi=(string)row["v_guihuahunliyishi"];
				}
				else
				{
					model.DBNull_v_guihuahunliyishi=true;
				}
				if (row["v_guihuafumutongzhu"]!=System.Convert.DBNull)
				{
					model.v_guihuafumutongzhu=(string)row["v_guihuafumutongzhu"];
				}
				else
				{
					model.DBNull_v_guihuafumutongzhu=true;
				}
				if (row["v_guihuaxiangyaoxiaohai"]!=System.Convert.DBNull)
				{
					model.v_guihuaxiangyaoxiaohai=(string)row["v_guihuaxiangyaoxiaohai"];
				}
				else
				{
					model.DBNull_v_guihuaxiangyaoxiaohai=true;
				}
				if (row["v_guihuachuyi"]!=System.Convert.DBNull)
				{
					model.v_guihuachuyi=(string)row["v_guihuachuyi"];
				}
				else
				{
					model.DBNull_v_guihuachuyi=true;
				}
				if (row["v_guihuafengong"]!=System.Convert.DBNull)
				{
					model.v_guihuafengong=(string)row["v_guihuafengong"];
				}
				else
				{
					model.DBNull_v_guihuafengong=true;
				}
				// The last two columns use the same Guid and date conversions as v_cemp and
				// v_cdate above.
				if (row["v_uemp"]!=System.Convert.DBNull)
				{
					model.v_uemp=new Guid(row["v_uemp"].ToString());
				}
				else
				{
					model.DBNull_v_uemp=true;
				}
				if (row["v_udate"]!=System.Convert.DBNull)
				{
					model.v_udate=DateTime.Parse(row["v_udate"].ToString());
				}
				else
				{
					model.DBNull_v_udate=true;
				}
				// At this point every listed column has either been set on the model or flagged as
				// NULL.
				return model;
			}
			return null;
		}

		/// <summary>
		/// 把一个表转换实体
		/// </summary>
		public System.Collections.Generic.List<mobile_Model.SOLLAZO_VIP_Model> DataTableToList(System.Data.DataTable dt)
		{
			System.Collections.Generic.List<mobile_Model.SOLLAZO_VIP_Model> modelList = new System.Collections.Generic.List<mobile_Model.SOLLAZO_VIP_Model>();
			// An empty table gives an empty list, never null; a null dt throws
			// NullReferenceException at dt.Rows.
			if(dt.Rows.Count==0)
			{
				return modelList;
			}
			// Rows are converted in table order, so the list keeps the order the query returned.
			// Each row must carry all the columns DataRowToModel reads.
			foreach(System.Data.DataRow row in dt.Rows)
			{
				// DataRowToModel returns null only for a null row, and dt.Rows holds no null rows,
				// so every entry added here is a model.
				modelList.Add(DataRowToModel(row));
			}
			return modelList;
		}
		/// <summary>
		/// 根据条件获取数据
		/// </summary>
		/// <param name="Column">要选择的列名，默认为*号,标准的SQL语句例如“COLUMN1,COLUMN2”</param>
		/// <param name="Where">查询的条件,注意不要加where,标准的SQL语句</param>
		public System.Data.DataTable GetData(string Column,string Where,System.Data.SqlClient.SqlTransaction tran,params System.Data.SqlClient.SqlParameter[] param)
		{
			// The table name comes from the DAL's TableName and the order is fixed to v_index.
			// Callers choose only the columns, the filter text, the transaction and the
			// parameters; a null tran is passed on as it is.
			return service.GetData(Column,mobile_DAL.SOLLAZO_VIP_DAL.TableName,Where,"v_index",tran,param);
		}
		#endregion BasicMethod

		#region  ExtensionMethod
        /// <summary>
        /// Only a result of exactly 1 from the DAL counts as a match; any other value returns 0 and
        /// sets no cookie.
        /// </summary>
        public int Login(string user,string pass) {
            if (service.Login(user, pass) == 1)
            {
                // The ID is fetched with a second DAL call using the same credentials. The cookie
                // stores this ID, not the user name.
                string ID = service.GetID(user, pass);
                // The encrypted cookie expires three days after the current server time.
                // GetLoginID and NotLoginBack read it back through the same CookieEncrypt helper.
                mobile_Common.CookieEncrypt.SetEncryptedCookie(CookieName, ID, DateTime.Now.AddDays(3));
                // The method returns 1 only after the cookie has been set.
                return 1;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 判断是否登录
        /// </summary>
        public static void NotLoginBack() {
            // A null or empty value from the helper counts as not logged in.
            string value = mobile_Common.CookieEncrypt.GetEncryptedCookieValue(CookieName);
            if (string.IsNullOrEmpty(value))
            {
                // Setting top.location sends the outermost browser window to the login page, not
                // just the frame that made the request.
                string str = "<Script Language='JavaScript'>top.location.href='/mobile/Login.aspx'</script>";
                System.Web.HttpContext.Current.Response.Write(str);
                // Ending the response stops the rest of the page from running, so code after a
                // call to NotLoginBack runs only when the cookie value was present.
                System.Web.HttpContext.Current.Response.End();
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        public static void Exit()
        {
            // The cookie is taken from the outgoing response's collection. If it is found, its
            // expiry is set one day in the past so the browser discards it.
            System.Web.HttpCookie cn = System.Web.HttpContext.Current.Response.Cookies.Get(CookieName);
            if (cn != null)
            { cn.Expires = DateTime.Now.AddDays(-1); }
        
        }
        /// <summary>
        /// 获得登录id
        /// </summary>
        public static string GetLoginID() {
            // The helper's value is returned as is. Callers should test it with
            // string.IsNullOrEmpty, as NotLoginBack does, before treating it as an ID.
            return mobile_Common.CookieEncrypt.GetEncryptedCookieValue(CookieName);
        }
        /// <summary>
        /// Login, NotLoginBack, Exit and GetLoginID all share this one name. As a static field
        /// initializer it is set before any of them runs, even though it is declared last.
        /// </summary>
        private static string CookieName = "SOLLAZO_VIP_LOGIN";

		#endregion  ExtensionMethod
	}
}
