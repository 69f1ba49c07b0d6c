/*
 * A plain container for one row: an id, text, two integers and a creation time. Each can be read
 * and written independently, with no order required between calls.
 */
using System;
namespace Marriage_Model
{
    /// <summary>
    /// SOLLAZO_XueLi:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class SOLLAZO_XueLi_Model
    {
        public SOLLAZO_XueLi_Model()
        { }
        #region Model
        private System.Guid _xl_id;
        private string _xl_value;
        private int _xl_sort;
        private int _xl_index;
        private DateTime _xl_cdate;
        public System.Guid xl_id
        {
            set { _xl_id = value; }
            get { return _xl_id; }
        }
        public string xl_value
        {
            set { _xl_value = value; }
            get { return _xl_value; }
        }
        /// <summary>
        /// Any int is stored, including zero, negatives and int.MinValue. Nothing here bounds
        /// xl_sort or relates it to xl_index or to any other instance.
        /// </summary>
        public int xl_sort
        {
            set { _xl_sort = value; }
            get { return _xl_sort; }
        }
        public int xl_index
        {
            set { _xl_index = value; }
            get { return _xl_index; }
        }
        public DateTime xl_cdate
        {
            set { _xl_cdate = value; }
            get { return _xl_cdate; }
        }
        #endregion Model

    }
}
