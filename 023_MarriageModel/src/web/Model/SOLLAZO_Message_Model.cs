/*
 * Carries five values in private fields; the class is marked Serializable, so .NET serialization
 * that walks private fields can write and restore instances.
 */
using System;


namespace web.Model
{
    /// <summary>
    /// Message_Model
    /// </summary>
    [Serializable]
    public class SOLLAZO_Message_Model
    {
        #region Model
        private Guid _m_id;
        private string _m_msg;
        private Guid _m_from;
        /// <summary>
        /// _m_to is a string while _m_from is a Guid, so the two are not interchangeable without
        /// conversion.
        /// </summary>
        private string _m_to;
        /// <summary>
        /// _m_date is a nullable DateTime, so an unset date reads as null rather than
        /// DateTime.MinValue, unlike the other models' DateTime members.
        /// </summary>
        private DateTime? _m_date;
        public SOLLAZO_Message_Model() { }
 
        #endregion Model
        public Guid m_id
        {
            set { _m_id = value; }
            get { return _m_id; }
        }
        public string m_msg
        {
            set { _m_msg = value; }
            get { return _m_msg; }
        }
        public Guid m_from
        {
            set { _m_from = value; }
            get { return _m_from; }
        }
        public string m_to
        {
            set { _m_to = value; }
            get { return _m_to; }
        }
        public DateTime? m_date
        {
            set { _m_date = value; }
            get { return _m_date; }
        }
    }
}
