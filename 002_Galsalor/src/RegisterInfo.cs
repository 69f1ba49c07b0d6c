/*
 * Holds one license record that is written to and read from the key file by binary serialization,
 * covering all public fields including EndTime.
 */
using System;
using System.Web;

namespace Galsalor
{
    [Serializable]
    public class RegisterInfo
    {
        public string SysType;
        public string MAC;
        public string MACCode;
        public string HIDCode;
        public DateTime EndTime;
        public RegisterInfo()
        {
        }

        public RegisterInfo(string SysType, string MAC)
        {
            this.SysType = SysType;
            this.MAC = MAC;
        }
    }
}
