/*
 * Keeps one record's id, string value, two integers and creation time as mutable properties with
 * no logic. Any property may be set at any time, in any order.
 */
using System;
namespace Marriage_Model
{
    /// <summary>
    /// SOLLAZO_ZhuFangQingKuang:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class SOLLAZO_ZhuFangQingKuang_Model
    {
        public SOLLAZO_ZhuFangQingKuang_Model()
        { }
        #region Model
        private System.Guid _zfqk_id;
        private string _zfqk_value;
        private int _zfqk_sort;
        private int _zfqk_index;
        private DateTime _zfqk_cdate;
        public System.Guid zfqk_id
        {
            set { _zfqk_id = value; }
            get { return _zfqk_id; }
        }
        public string zfqk_value
        {
            set { _zfqk_value = value; }
            get { return _zfqk_value; }
        }
        public int zfqk_sort
        {
            set { _zfqk_sort = value; }
            get { return _zfqk_sort; }
        }
        /// <summary>
        /// zfqk_index accepts every int. Changing it leaves zfqk_sort untouched, because the two
        /// values are stored in separate fields and nothing links them.
        /// </summary>
        public int zfqk_index
        {
            set { _zfqk_index = value; }
            get { return _zfqk_index; }
        }
        public DateTime zfqk_cdate
        {
            set { _zfqk_cdate = value; }
            get { return _zfqk_cdate; }
        }
        #endregion Model

    }
}
