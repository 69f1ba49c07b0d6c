/*
 * Carries five values, an id, a string value, two integers and a DateTime, through pass-through
 * properties that neither validate nor transform what they store.
 */
using System;
namespace Marriage_Model
{
    /// <summary>
    /// SOLLAZO_AiHao:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class SOLLAZO_AiHao_Model
    {
        #region Model
        private Guid _ah_id;
        private string _ah_value;
        /// <summary>
        /// _ah_sort and _ah_index are independent ints starting at 0; nothing here keeps them
        /// unique or in step, so two objects may share either number.
        /// </summary>
        private int _ah_sort;
        private int _ah_index;
        private DateTime _ah_cdate;
        public Guid ah_id
        {
            set { _ah_id = value; }
            get { return _ah_id; }
        }
        public string ah_value
        {
            set { _ah_value = value; }
            get { return _ah_value; }
        }
        public int ah_sort
        {
            set { _ah_sort = value; }
            get { return _ah_sort; }
        }
        public int ah_index
        {
            set { _ah_index = value; }
            get { return _ah_index; }
        }
        public DateTime ah_cdate
        {
            set { _ah_cdate = value; }
            get { return _ah_cdate; }
        }
        #endregion Model
    }
}
