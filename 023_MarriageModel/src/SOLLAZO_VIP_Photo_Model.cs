/*
 * Holds one record's values in private fields exposed through plain get/set properties. Nothing is
 * derived or validated and there is no behaviour between calls, so callers may set the properties
 * in any order.
 */
using System;
namespace Marriage_Model
{
    /// <summary>
    /// SOLLAZO_VIP_Photo:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class SOLLAZO_VIP_Photo_Model
    {
        /// <summary>
        /// The empty parameterless constructor leaves every field at its type default: Guid.Empty
        /// for the Guids, null for the strings, 0 for the int and DateTime.MinValue for the date.
        /// </summary>
        public SOLLAZO_VIP_Photo_Model()
        { }
        #region Model
        private System.Guid _vp_id;
        private System.Guid _vp_vid;
        private string _vp_title;
        private string _vp_imgpath;
        private int _vp_index;
        private DateTime _vp_cdate;
        private System.Guid _vp_ecmp;
        public System.Guid vp_id
        {
            set { _vp_id = value; }
            get { return _vp_id; }
        }
        public System.Guid vp_vid
        {
            set { _vp_vid = value; }
            get { return _vp_vid; }
        }
        public string vp_title
        {
            set { _vp_title = value; }
            get { return _vp_title; }
        }
        /// <summary>
        /// The setter stores any string, including null or empty, without checking it. The backing
        /// field is spelled _vp_imgpath, with different casing from this property.
        /// </summary>
        public string vp_imgPath
        {
            set { _vp_imgpath = value; }
            get { return _vp_imgpath; }
        }
        public int vp_index
        {
            set { _vp_index = value; }
            get { return _vp_index; }
        }
        public DateTime vp_cdate
        {
            set { _vp_cdate = value; }
            get { return _vp_cdate; }
        }
        public System.Guid vp_ecmp
        {
            set { _vp_ecmp = value; }
            get { return _vp_ecmp; }
        }
        #endregion Model
    }
}
