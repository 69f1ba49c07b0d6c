/*
 * Mirrors the five-field shape of the other five-field models in this namespace: a Guid id, a
 * string value, two ints and a DateTime, each exposed unchanged by its property.
 */
using System;
namespace Marriage_Model
{
    /// <summary>
    /// SOLLAZO_BeiCheQingKuang:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class SOLLAZO_BeiCheQingKuang_Model
    {
        #region Model
        private Guid _bcqk_id;
        private string _bcqk_value;
        private int _bcqk_sort;
        private int _bcqk_index;
        /// <summary>
        /// _bcqk_cdate stays at DateTime.MinValue until a caller sets it, since no constructor or
        /// initializer fills it in.
        /// </summary>
        private DateTime _bcqk_cdate;
        public Guid bcqk_id
        {
            set { _bcqk_id = value; }
            get { return _bcqk_id; }
        }
        public string bcqk_value
        {
            set { _bcqk_value = value; }
            get { return _bcqk_value; }
        }
        public int bcqk_sort
        {
            set { _bcqk_sort = value; }
            get { return _bcqk_sort; }
        }
        public int bcqk_index
        {
            set { _bcqk_index = value; }
            get { return _bcqk_index; }
        }
        public DateTime bcqk_cdate
        {
            set { _bcqk_cdate = value; }
            get { return _bcqk_cdate; }
        }
        #endregion Model
    }
}
