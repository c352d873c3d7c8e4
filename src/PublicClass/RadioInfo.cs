namespace PublicClass
{
    /// <summary>
    /// 对讲机信息
    /// </summary>
    public class RadioInfo
    {
        public string str_SerialNo = "";            //序列号
        public string str_ModeName = "";            //型号
        public string str_FimVersion = "";          //固件版本
        public string str_DSPVersion = "";          //DSP版本
        public string str_FreqRange = "";           //频率范围
        public string str_FreqLow = "";             //频率下限
        public string str_FreqUp = "";              //频率上限
        public string str_RadioDataVersion = "";    //数据版本
        public string str_LastProgramData = "";     //最后编程日期
        public string str_ServicePassWd = "";       //服务密码
        public int int_ServInfoStatus = 0;          //服务信息是否修改: 1 = 已修改
        public string str_ServiceInfo = "";         //服务信息
        public string str_FMID = "";                //FMID

        public RadioInfo()
        {
        }
    }
}
