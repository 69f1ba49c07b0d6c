/*
 * Carries one record's values as eight get/set properties over private fields. Nothing is
 * computed, validated or shared between instances, and the setters can run in any order.
 */
using System;
namespace Marriage_Model
{
    /// <summary>
    /// SOLLAZO_VIP_Visit:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class SOLLAZO_VIP_Visit_Model
    {
        public SOLLAZO_VIP_Visit_Model()
        { }
        #region Model
        /// <summary>
        /// The class is marked Serializable, so runtime serialization records these private fields
        /// by name. Renaming one can stop previously serialized instances from loading.
        /// </summary>
        private System.Guid _vv_id;
        private System.Guid _vv_vid;
        private DateTime _vv_date;
        private string _vv_content;
        private string _vv_record;
        private int _vv_index;
        private DateTime _vv_cdate;
        private System.Guid _vv_ecmp;
        public System.Guid vv_id
        {
            set { _vv_id = value; }
            get { return _vv_id; }
        }
        public System.Guid vv_vid
        {
            set { _vv_vid = value; }
            get { return _vv_vid; }
        }
        /// <summary>
        /// The setter keeps the DateTime exactly as given, including its Kind. No time-zone
        /// conversion or range check happens anywhere in this class.
        /// </summary>
        public DateTime vv_date
        {
            set { _vv_date = value; }
            get { return _vv_date; }
        }
        public string vv_content
        {
            set { _vv_content = value; }
            get { return _vv_content; }
        }
        public string vv_record
        {
            set { _vv_record = value; }
            get { return _vv_record; }
        }
        public int vv_index
        {
            set { _vv_index = value; }
            get { return _vv_index; }
        }
        public DateTime vv_cdate
        {
            set { _vv_cdate = value; }
            get { return _vv_cdate; }
        }
        public System.Guid vv_ecmp
        {
            set { _vv_ecmp = value; }
            get { return _vv_ecmp; }
        }
        #endregion Model

    }
}
