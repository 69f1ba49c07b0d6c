/*
 * Groups an id, a text value, two integers and a creation time into one serializable object. Its
 * setters store values unchecked and its getters return them unchanged.
 */
using System;
namespace Marriage_Model
{
    /// <summary>
    /// SOLLAZO_YueShouRu:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class SOLLAZO_YueShouRu_Model
    {
        public SOLLAZO_YueShouRu_Model()
        { }
        #region Model
        private System.Guid _ysr_id;
        private string _ysr_value;
        private int _ysr_sort;
        private int _ysr_index;
        private DateTime _ysr_cdate;
        public System.Guid ysr_id
        {
            set { _ysr_id = value; }
            get { return _ysr_id; }
        }
        public string ysr_value
        {
            set { _ysr_value = value; }
            get { return _ysr_value; }
        }
        /// <summary>
        /// ysr_sort and ysr_index both default to 0. An unset instance therefore ties with any
        /// other unset one if callers order records by either value.
        /// </summary>
        public int ysr_sort
        {
            set { _ysr_sort = value; }
            get { return _ysr_sort; }
        }
        public int ysr_index
        {
            set { _ysr_index = value; }
            get { return _ysr_index; }
        }
        public DateTime ysr_cdate
        {
            set { _ysr_cdate = value; }
            get { return _ysr_cdate; }
        }
        #endregion Model

    }
}
