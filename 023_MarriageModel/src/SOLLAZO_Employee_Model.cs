/*
 * Holds fifteen values for one record: two Guids, six strings, four DateTimes, two ints and a
 * bool. Each property copies straight into or out of its private field, so an instance is a
 * mutable set of values with no derived members, validation or ordering between setters.
 */
using System;
namespace Marriage_Model
{
    /// <summary>
    /// SOLLAZO_Employee:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class SOLLAZO_Employee_Model
    {
        #region Model
        private Guid _e_id;
        private Guid _e_did;
        private string _e_name;
        /// <summary>
        /// _e_sex is a free string, not an enum or bool, so any text, including null or empty, is
        /// stored as given.
        /// </summary>
        private string _e_sex;
        private string _e_idcard;
        private string _e_nativeplace;
        private string _e_contact;
        /// <summary>
        /// The four DateTime fields are independent; no member keeps one before or after another,
        /// and each reads DateTime.MinValue until set.
        /// </summary>
        private DateTime _e_wdate;
        private int _e_index;
        private int _e_sort;
        private DateTime _e_cdate;
        private DateTime _e_udate;
        private DateTime _e_lgdate;
        private string _e_note;
        private bool _e_show;
        public Guid e_id
        {
            set { _e_id = value; }
            get { return _e_id; }
        }
        public Guid e_did
        {
            set { _e_did = value; }
            get { return _e_did; }
        }
        public string e_name
        {
            set { _e_name = value; }
            get { return _e_name; }
        }
        public string e_sex
        {
            set { _e_sex = value; }
            get { return _e_sex; }
        }
        /// <summary>
        /// e_idCard and e_nativePlace differ in case from their fields _e_idcard and
        /// _e_nativeplace; callers must use the property spelling.
        /// </summary>
        public string e_idCard
        {
            set { _e_idcard = value; }
            get { return _e_idcard; }
        }
        public string e_nativePlace
        {
            set { _e_nativeplace = value; }
            get { return _e_nativeplace; }
        }
        public string e_contact
        {
            set { _e_contact = value; }
            get { return _e_contact; }
        }
        public DateTime e_wdate
        {
            set { _e_wdate = value; }
            get { return _e_wdate; }
        }
        public int e_index
        {
            set { _e_index = value; }
            get { return _e_index; }
        }
        public int e_sort
        {
            set { _e_sort = value; }
            get { return _e_sort; }
        }
        public DateTime e_cdate
        {
            set { _e_cdate = value; }
            get { return _e_cdate; }
        }
        public DateTime e_udate
        {
            set { _e_udate = value; }
            get { return _e_udate; }
        }
        public DateTime e_lgdate
        {
            set { _e_lgdate = value; }
            get { return _e_lgdate; }
        }
        public string e_note
        {
            set { _e_note = value; }
            get { return _e_note; }
        }
        public bool e_show
        {
            set { _e_show = value; }
            get { return _e_show; }
        }
        #endregion Model

    }
}
