/*
 * Holds five values for one record in plain properties. There are no methods beyond the accessors,
 * so all behaviour lives in the code that reads and writes them.
 */
using System;
namespace Marriage_Model
{
    /// <summary>
    /// SOLLAZO_ZhiYe:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class SOLLAZO_ZhiYe_Model
    {
        public SOLLAZO_ZhiYe_Model()
        { }
        #region Model
        private System.Guid _zy_id;
        private string _zy_value;
        private int _zy_sort;
        private int _zy_index;
        private DateTime _zy_cdate;
        public System.Guid zy_id
        {
            set { _zy_id = value; }
            get { return _zy_id; }
        }
        /// <summary>
        /// Stores the string reference as given, so null, empty and whitespace-only values all pass
        /// through untouched, with no trimming.
        /// </summary>
        public string zy_value
        {
            set { _zy_value = value; }
            get { return _zy_value; }
        }
        public int zy_sort
        {
            set { _zy_sort = value; }
            get { return _zy_sort; }
        }
        public int zy_index
        {
            set { _zy_index = value; }
            get { return _zy_index; }
        }
        public DateTime zy_cdate
        {
            set { _zy_cdate = value; }
            get { return _zy_cdate; }
        }
        #endregion Model

    }
}
