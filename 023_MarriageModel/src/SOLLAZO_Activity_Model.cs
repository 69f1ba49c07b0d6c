/*
 * Holds seven values for one record, each a get/set pair over its own private field, with no
 * checks, conversion or shared state, so callers may assign and read them in any order.
 */
namespace Marriage_Model
{
    /// <summary>
    /// 活动Model   
    /// </summary>
    public class SOLLAZO_Activity_Model
    {
        #region MyRegion
        private System.Guid _a_id;
        private System.DateTime _a_date;
        private string _a_info;
        /// <summary>
        /// _a_all is a plain flag; nothing here derives it from other fields, so it stays false
        /// until a caller sets it.
        /// </summary>
        private bool _a_all;
        private System.Guid _a_cemp;
        private int _a_sort;
        private System.DateTime _a_cdate;
        public System.Guid a_id
        {
            get { return _a_id; }
            set { _a_id = value; }
        }
        public System.DateTime a_date
        {
            get { return _a_date; }
            set { _a_date = value; }
        }
        public string a_info
        {
            get { return _a_info; }
            set { _a_info = value; }
        }
        public bool a_all
        {
            get { return _a_all; }
            set { _a_all = value; }
        }
        public System.Guid a_cemp
        {
            get { return _a_cemp; }
            set { _a_cemp = value; }
        }
        public int a_sort
        {
            get { return _a_sort; }
            set { _a_sort = value; }
        }
        public System.DateTime a_cdate
        {
            get { return _a_cdate; }
            set { _a_cdate = value; }
        }
        #endregion
    }
}
