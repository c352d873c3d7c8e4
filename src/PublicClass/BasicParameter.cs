/*
 * A plain holder for the radio's basic parameters: public mutable fields with no logic, so any
 * code can read or write them directly. Strings start empty and integers start at zero, and
 * nothing here checks ranges or agreement between related fields such as the password entries.
 */
namespace PublicClass
{
    /// <summary>
    /// 基本参数
    /// </summary>
    public class BasicParameter
    {
        public string str_CodeplugPW = "";      //编程密码
        public string str_VerifyPW = "";        //验证密码
        public string str_ConfirmPW = "";       //确认密码
        public string str_PwrOnContent = "";    //开机显示内容
        /// <summary>
        /// Kept as a string, unlike the integer timing values below, so any conversion to a number
        /// is up to its users.
        /// </summary>
        public string str_VOXDelayTime = "";    //VOX延时

        public int int_SQLevel = 0;             //静噪等级
        public int int_BatteryMode = 0;         //省电模式
        public int int_SaveModeDelay = 0;       //省电延时
        public int int_BackLight = 0;           //背光
        public int int_BackLightTime = 0;       //背光时间
        public int int_KeyLock = 0;             //键盘锁
        public int int_ReverseBurst = 0;        //反相爆破
        public int int_MenuReset = 0;           //菜单返回时间
        public int int_Language = 0;            //菜单语言
        public int int_RemoteMonitor = 0;       //远程监听
        public int int_RecordingStandby = 0;    //录音待机
        public int int_ESCAlert = 0;            //紧急告警
        public int int_InterferenceSuppressor = 0;  //干扰抑制
        public int int_OnDisplay = 0;           //开机显示
        public int int_TOT = 0;                 //发射限时
        public int int_TOTWaming = 0;           //发射限时预警
        public int int_TOTReKey = 0;            //发射限时再按键时间
        public int int_TOTReset = 0;            //发射限时复位时间
        public int int_VOX = 0;                 //声控
        public int int_Sensitivity = 0;         //声控灵敏度

        /// <summary>
        /// Zone and channel selections; the class enforces no link between them.
        /// </summary>
        public int int_SelectZone = 0;          //选择区域
        public int int_MRMode = 0;              //信道模式
        public int int_HomeChMode = 0;          //主信道模式
        public int int_PWRChIndex = 0;          //开机信道
        public int int_PWRZone = 0;             //开机区域
        public int int_WorkZone = 0;            //工作区域

        /// <summary>
        /// Field initializers run before this empty body, so every new instance starts with the
        /// defaults above.
        /// </summary>
        public BasicParameter()
        {
        }
    }
}
