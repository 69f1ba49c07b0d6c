/*
 * Wraps five values in get/set properties with no validation or side effects. Setting a property
 * simply overwrites the private field beneath it, and reading returns that field unchanged.
 */
using System;
namespace Marriage_Model
{
    /// <summary>
    /// SOLLAZO_XingZuo:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class SOLLAZO_XingZuo_Model
    {
        public SOLLAZO_XingZuo_Model()
        { }
        #region Model
        private System.Guid _xz_id;
        private string _xz_value;
        private int _xz_sort;
        private int _xz_index;
        private DateTime _xz_cdate;
        public System.Guid xz_id
        {
            set { _xz_id = value; }
            get { return _xz_id; }
        }
        /// <summary>
        /// Accepts null or empty text, and also a value identical to another instance's, because
        /// this class never compares one record against another.
        /// </summary>
        public string xz_value
        {
            set { _xz_value = value; }
            get { return _xz_value; }
        }
        public int xz_sort
        {
            set { _xz_sort = value; }
            get { return _xz_sort; }
        }
        public int xz_index
        {
            set { _xz_index = value; }
            get { return _xz_index; }
        }
        public DateTime xz_cdate
        {
            set { _xz_cdate = value; }
            get { return _xz_cdate; }
        }
        #endregion Model

    }
}
