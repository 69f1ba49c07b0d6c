/*
 * Holds an id, a text value, two integers and a timestamp as plain get/set properties with no
 * checks. Any value, including null text or negative numbers, is accepted as given.
 */
using System;
namespace Marriage_Model
{
    /// <summary>
    /// SOLLAZO_XiaoFeiLeiXing:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class SOLLAZO_XiaoFeiLeiXing_Model
    {
        public SOLLAZO_XiaoFeiLeiXing_Model()
        { }
        #region Model
        private System.Guid _xflx_id;
        private string _xflx_value;
        private int _xflx_sort;
        private int _xflx_index;
        private DateTime _xflx_cdate;
        public System.Guid xflx_id
        {
            set { _xflx_id = value; }
            get { return _xflx_id; }
        }
        public string xflx_value
        {
            set { _xflx_value = value; }
            get { return _xflx_value; }
        }
        /// <summary>
        /// xflx_sort and xflx_index are independent of each other. Nothing here keeps them
        /// consistent or sorts anything by them, so callers must do any ordering themselves.
        /// </summary>
        public int xflx_sort
        {
            set { _xflx_sort = value; }
            get { return _xflx_sort; }
        }
        public int xflx_index
        {
            set { _xflx_index = value; }
            get { return _xflx_index; }
        }
        public DateTime xflx_cdate
        {
            set { _xflx_cdate = value; }
            get { return _xflx_cdate; }
        }
        #endregion Model

    }
}
