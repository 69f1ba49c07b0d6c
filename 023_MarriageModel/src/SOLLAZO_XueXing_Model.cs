/*
 * Keeps five record values in private fields behind public properties. The Serializable attribute
 * lets runtime serialization carry those fields, and the class has no other behaviour.
 */
using System;
namespace Marriage_Model
{
    /// <summary>
    /// SOLLAZO_XueXing:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class SOLLAZO_XueXing_Model
    {
        public SOLLAZO_XueXing_Model()
        { }
        #region Model
        private System.Guid _xx_id;
        private string _xx_value;
        private int _xx_sort;
        private int _xx_index;
        private DateTime _xx_cdate;
        /// <summary>
        /// A freshly constructed instance returns Guid.Empty here. An id must therefore be assigned
        /// before xx_id can tell two instances apart as distinct records.
        /// </summary>
        public System.Guid xx_id
        {
            set { _xx_id = value; }
            get { return _xx_id; }
        }
        public string xx_value
        {
            set { _xx_value = value; }
            get { return _xx_value; }
        }
        public int xx_sort
        {
            set { _xx_sort = value; }
            get { return _xx_sort; }
        }
        public int xx_index
        {
            set { _xx_index = value; }
            get { return _xx_index; }
        }
        public DateTime xx_cdate
        {
            set { _xx_cdate = value; }
            get { return _xx_cdate; }
        }
        #endregion Model

    }
}
