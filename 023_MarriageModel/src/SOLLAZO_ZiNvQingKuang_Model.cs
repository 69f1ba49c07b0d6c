/*
 * Stores five record values behind get/set properties and marks the type Serializable. Instances
 * can therefore pass through runtime serialization with their private fields kept intact.
 */
using System;
namespace Marriage_Model
{
    /// <summary>
    /// SOLLAZO_ZiNvQingKuang:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class SOLLAZO_ZiNvQingKuang_Model
    {
        /// <summary>
        /// The constructor sets no fields. znqk_id stays Guid.Empty, znqk_value stays null, both
        /// integers stay at 0 and znqk_cdate stays at DateTime.MinValue until assigned.
        /// </summary>
        public SOLLAZO_ZiNvQingKuang_Model()
        { }
        #region Model
        private System.Guid _znqk_id;
        private string _znqk_value;
        private int _znqk_sort;
        private int _znqk_index;
        private DateTime _znqk_cdate;
        public System.Guid znqk_id
        {
            set { _znqk_id = value; }
            get { return _znqk_id; }
        }
        public string znqk_value
        {
            set { _znqk_value = value; }
            get { return _znqk_value; }
        }
        public int znqk_sort
        {
            set { _znqk_sort = value; }
            get { return _znqk_sort; }
        }
        public int znqk_index
        {
            set { _znqk_index = value; }
            get { return _znqk_index; }
        }
        public DateTime znqk_cdate
        {
            set { _znqk_cdate = value; }
            get { return _znqk_cdate; }
        }
        #endregion Model

    }
}
