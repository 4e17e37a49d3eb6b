/*
 * Holds the IP address, name, MAC address and id of one networked device as strings, all set
 * together by the constructor with no checks.
 */
namespace FenreVik.model
{
    /// <summary>
    /// 物联网设备信息模型
    /// </summary>
    public class EquiInfo
    {
        //IP地址
        public string DevIP;
        //设备名称
        public string DevName;
        //Mac地址
        public string DevMAC;
        //设备id
        public string DevID;

        public EquiInfo(string DevIP,string DevName, string DevMAC, string DevID)
        {
            this.DevIP = DevIP;
            this.DevName = DevName;
            this.DevMAC = DevMAC;
            this.DevID = DevID;
        }
    }

}
