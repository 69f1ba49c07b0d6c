/*
 * Keeps five values, one Guid, one string, two ints and one DateTime, each behind a property whose
 * setter writes the field as given and whose getter returns it.
 */
using System;
namespace Marriage_Model
{
    /// <summary>
    /// SOLLAZO_ChengXinDu:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class SOLLAZO_ChengXinDu_Model
    {
        #region Model
        private Guid _cxd_id;
        /// <summary>
        /// _cxd_value accepts null or empty strings alike; no length or content rule is applied on
        /// assignment.
        /// </summary>
        private string _cxd_value;
        private int _cxd_sort;
        private int _cxd_index;
        private DateTime _cxd_cdate;
        public Guid cxd_id
        {
            set { _cxd_id = value; }
            get { return _cxd_id; }
        }
        public string cxd_value
        {
            set { _cxd_value = value; }
            get { return _cxd_value; }
        }
        public int cxd_sort
        {
            set { _cxd_sort = value; }
            get { return _cxd_sort; }
        }
        public int cxd_index
        {
            set { _cxd_index = value; }
            get { return _cxd_index; }
        }
        public DateTime cxd_cdate
        {
            set { _cxd_cdate = value; }
            get { return _cxd_cdate; }
        }
        #endregion Model
    }
}
