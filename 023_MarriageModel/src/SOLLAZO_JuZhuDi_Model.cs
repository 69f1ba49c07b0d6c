/*
 * Same five-member layout as the other single-value models here, written with spaced braces; the
 * formatting differs but every accessor behaves identically.
 */
using System;
namespace Marriage_Model
{
    /// <summary>
    /// SOLLAZO_JuZhuDi:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class SOLLAZO_JuZhuDi_Model
    {
        #region Model
        private Guid _jzd_id;
        /// <summary>
        /// _jzd_value takes any string, null included, since the setter assigns without trimming,
        /// length checks or validation.
        /// </summary>
        private string _jzd_value;
        private int _jzd_sort;
        private int _jzd_index;
        private DateTime _jzd_cdate;
        public Guid jzd_id
        {
            set { _jzd_id = value; }
            get { return _jzd_id; }
        }
        public string jzd_value
        {
            set { _jzd_value = value; }
            get { return _jzd_value; }
        }
        public int jzd_sort
        {
            set { _jzd_sort = value; }
            get { return _jzd_sort; }
        }
        public int jzd_index
        {
            set { _jzd_index = value; }
            get { return _jzd_index; }
        }
        public DateTime jzd_cdate
        {
            set { _jzd_cdate = value; }
            get { return _jzd_cdate; }
        }
        #endregion Model
    }
}
