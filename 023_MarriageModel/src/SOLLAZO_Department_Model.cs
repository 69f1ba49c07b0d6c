/*
 * Extends the five-field pattern used across this namespace with a sixth member, a bool, while
 * keeping every accessor a direct field read or write.
 */
using System;
namespace Marriage_Model
{
    /// <summary>
    /// SOLLAZO_Department:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class SOLLAZO_Department_Model
    {
        #region Model
        private Guid _d_id;
        private string _d_value;
        private int _d_sort;
        private int _d_index;
        private DateTime _d_cdate;
        /// <summary>
        /// _d_show starts false on a new instance and changes only through the d_show setter; no
        /// other member here reads or writes it.
        /// </summary>
        private bool _d_show;
        public Guid d_id
        {
            set { _d_id = value; }
            get { return _d_id; }
        }
        public string d_value
        {
            set { _d_value = value; }
            get { return _d_value; }
        }
        public int d_sort
        {
            set { _d_sort = value; }
            get { return _d_sort; }
        }
        public int d_index
        {
            set { _d_index = value; }
            get { return _d_index; }
        }
        public DateTime d_cdate
        {
            set { _d_cdate = value; }
            get { return _d_cdate; }
        }
        public bool d_show
        {
            set { _d_show = value; }
            get { return _d_show; }
        }
        #endregion Model
    }
}
