/*
 * Represents one record as five get/set properties over private fields. Instances are independent
 * and mutable and perform no validation, so consistency is left to whatever code fills them.
 */
using System;
namespace Marriage_Model
{
    /// <summary>
    /// SOLLAZO_ZhiFuFangShi:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class SOLLAZO_ZhiFuFangShi_Model
    {
        public SOLLAZO_ZhiFuFangShi_Model()
        { }
        #region Model
        private System.Guid _zffs_id;
        private string _zffs_value;
        private int _zffs_sort;
        private int _zffs_index;
        private DateTime _zffs_cdate;
        /// <summary>
        /// Setting zffs_id checks neither for Guid.Empty nor for a clash with another instance's
        /// id. Uniqueness is not enforced anywhere in this class.
        /// </summary>
        public System.Guid zffs_id
        {
            set { _zffs_id = value; }
            get { return _zffs_id; }
        }
        public string zffs_value
        {
            set { _zffs_value = value; }
            get { return _zffs_value; }
        }
        public int zffs_sort
        {
            set { _zffs_sort = value; }
            get { return _zffs_sort; }
        }
        public int zffs_index
        {
            set { _zffs_index = value; }
            get { return _zffs_index; }
        }
        public DateTime zffs_cdate
        {
            set { _zffs_cdate = value; }
            get { return _zffs_cdate; }
        }
        #endregion Model

    }
}
