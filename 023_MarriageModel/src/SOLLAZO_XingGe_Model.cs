/*
 * Stores a Guid id, a string value, two ints and a DateTime through simple properties. Instances
 * share no state and the class runs no logic of its own.
 */
using System;
namespace Marriage_Model
{
    /// <summary>
    /// SOLLAZO_XingGe:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class SOLLAZO_XingGe_Model
    {
        /// <summary>
        /// Leaves xg_id as Guid.Empty and xg_cdate as DateTime.MinValue until they are set. An
        /// unset record can therefore only be recognised by those default values.
        /// </summary>
        public SOLLAZO_XingGe_Model()
        { }
        #region Model
        private System.Guid _xg_id;
        private string _xg_value;
        private int _xg_sort;
        private int _xg_index;
        private DateTime _xg_cdate;
        public System.Guid xg_id
        {
            set { _xg_id = value; }
            get { return _xg_id; }
        }
        public string xg_value
        {
            set { _xg_value = value; }
            get { return _xg_value; }
        }
        public int xg_sort
        {
            set { _xg_sort = value; }
            get { return _xg_sort; }
        }
        public int xg_index
        {
            set { _xg_index = value; }
            get { return _xg_index; }
        }
        public DateTime xg_cdate
        {
            set { _xg_cdate = value; }
            get { return _xg_cdate; }
        }
        #endregion Model

    }
}
