namespace PublicClass
{
    /// <summary>
    /// 一个信道的信息
    /// </summary>
    public class ChannelInfo
    {
        public string str_CHName = "";          //信道名称
        public string str_RxFreq = "";          //接收频率
        public string str_TxFreq = "";          //发射频率
        public int int_CHType = 0;              //信道类型: 0 = 模拟, 1 = 数字
        public int int_TxPower = 0;             //发射功率
        public int int_CHScanList = 0;          //扫描表
        public int int_AutoSwitch = 0;          //自动切换
        public int int_TalkAround = 0;          //脱网
        public int int_AutoScan = 0;            //自动扫描

        //模拟
        public int int_RxPL = 0;                //接收亚音
        public int int_TxPL = 0;                //发射亚音
        public int int_BandWidth = 0;           //带宽
        public int int_PTTID = 0;               //PTTID
        public int int_SquelchMode = 0;         //静噪模式
        public int int_AnalogLock = 0;          //模拟信道繁忙锁定

        //数字
        public int int_TxName = 0;              //发射联系人索引
        public string str_TxName = "";          //发射联系人名称
        public int int_CHRxGroList = 0;         //接收组列表索引
        public string str_CHRxGroListName = ""; //接收组列表名称
        public int int_RxColourCode = 0;        //接收色码
        public int int_TxColourCode = 0;        //发射色码
        public int int_DigitalLock = 0;         //数字信道繁忙锁定

        public ChannelInfo()
        {
        }
    }
}
