/*
 * Exposes an id, a string value, two integers and a timestamp as independent properties. The class
 * holds data only, with no checks, conversions or links to other types.
 */
using System;
namespace Marriage_Model
{
    /// <summary>
    /// SOLLAZO_YueJianLeiXing:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class SOLLAZO_YueJianLeiXing_Model
    {
        public SOLLAZO_YueJianLeiXing_Model()
        { }
        #region Model
        private System.Guid _yjlx_id;
        private string _yjlx_value;
        private int _yjlx_sort;
        private int _yjlx_index;
        private DateTime _yjlx_cdate;
        public System.Guid yjlx_id
        {
            set { _yjlx_id = value; }
            get { return _yjlx_id; }
        }
        public string yjlx_value
        {
            set { _yjlx_value = value; }
            get { return _yjlx_value; }
        }
        public int yjlx_sort
        {
            set { _yjlx_sort = value; }
            get { return _yjlx_sort; }
        }
        public int yjlx_index
        {
            set { _yjlx_index = value; }
            get { return _yjlx_index; }
        }
        /// <summary>
        /// Returns DateTime.MinValue until assigned, because the constructor sets nothing. The
        /// setter stores the value without adjusting its Kind or time zone.
        /// </summary>
        public DateTime yjlx_cdate
        {
            set { _yjlx_cdate = value; }
            get { return _yjlx_cdate; }
        }
        #endregion Model

    }
}
