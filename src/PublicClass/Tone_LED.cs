namespace PublicClass
{
    /// <summary>
    /// 提示音和信号灯: 1 = 开, 0 = 关
    /// </summary>
    public class Tone_LED
    {
        public int int_EnableTone = 1;              //提示音总开关
        public int int_VoicePromptLanguage = 0;     //语音提示
        public int int_PowerOnVoicePromptType = 1;  //开机提示音
        public int int_EnableBatteryLowTone = 1;    //低电提示音
        public int int_EnableKeyTone = 1;           //按键音
        public int int_TalkPermitTone = 0;          //允许通话提示音模式
        public int int_EnablePrivateCall = 1;       //个呼提示音
        public int int_EnableGroupCall = 1;         //组呼提示音
        public int int_EnableCallEnd = 1;           //呼叫结束提示音
        public int int_EnableConversationEnd = 1;   //通话结束提示音
        public int int_EnableSMSTone = 1;           //短信提示音

        public int int_LEDEnableAll = 1;            //信号灯总开关
        public int int_TxLED = 1;                   //发射灯
        public int int_RxLED = 1;                   //接收灯
        public int int_LEDScanStatus = 1;           //扫描状态灯
        public int int_LEDBatteryLow = 1;           //低电灯

        public Tone_LED()
        {
        }
    }
}
