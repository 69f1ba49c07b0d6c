/*
 * Holds a single record in five private fields reached through get/set properties. Nothing is
 * derived, so each property reads back exactly what was last written to it.
 */
using System;
namespace Marriage_Model
{
    /// <summary>
    /// SOLLAZO_YueJianZhuangTai:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class SOLLAZO_YueJianZhuangTai_Model
    {
        public SOLLAZO_YueJianZhuangTai_Model()
        { }
        #region Model
        private System.Guid _yjzt_id;
        private string _yjzt_value;
        private int _yjzt_sort;
        private int _yjzt_index;
        private DateTime _yjzt_cdate;
        public System.Guid yjzt_id
        {
            set { _yjzt_id = value; }
            get { return _yjzt_id; }
        }
        /// <summary>
        /// yjzt_value starts as null rather than an empty string. Code reading it should expect
        /// null on any instance whose value was never assigned.
        /// </summary>
        public string yjzt_value
        {
            set { _yjzt_value = value; }
            get { return _yjzt_value; }
        }
        public int yjzt_sort
        {
            set { _yjzt_sort = value; }
            get { return _yjzt_sort; }
        }
        public int yjzt_index
        {
            set { _yjzt_index = value; }
            get { return _yjzt_index; }
        }
        public DateTime yjzt_cdate
        {
            set { _yjzt_cdate = value; }
            get { return _yjzt_cdate; }
        }
        #endregion Model

    }
}
