/*
 * A plain holder for the digital general settings: public fields with no logic. The alias and IDs
 * are strings that start empty, the rest are integers that start at zero, and nothing checks their
 * ranges.
 */
namespace PublicClass
{
    /// <summary>
    /// 常规设置(数字)
    /// </summary>
    public class BasicSetting
    {
        public string str_RadioAlias = "";      //对讲机别名
        /// <summary>
        /// The IDs are kept as text; nothing in this class parses or validates them as numbers.
        /// </summary>
        public string str_RadioID = "";         //对讲机ID
        public string str_AllCallID = "";       //全呼ID

        public int int_PreambleTime = 0;        //前导码时间
        public int int_VoiceDelTime = 0;        //语音延时
        public int int_GroCallTime = 0;         //组呼保持时间
        public int int_PriCallTime = 0;         //个呼保持时间
        public int int_MixModeTime = 0;         //混合模式时间
        public int int_ACKWaitTime = 0;         //应答等待时间
        public int int_ACKRetriesTime = 0;      //应答重试次数
        public int int_ACKReplyTime = 0;        //应答回复时间
        public int int_TxDelTime = 0;           //发射延时
        public int int_StunType = 0;            //遥毙类型
        public int int_WakeupHead = 0;          //唤醒头
        public int int_RepeatMode = 0;          //中继模式
        public int int_VocoderType = 0;         //声码器类型
        public int int_SMSDataType = 0;         //短信数据类型
        public int int_AllCallPermi = 0;        //全呼许可
        public int int_StunDecode = 0;          //遥毙解码
        public int int_OACSU = 0;               //OACSU
        public int int_DisConnect = 0;          //断开

        /// <summary>
        /// Field initializers run before this empty body, so a new instance holds the defaults
        /// above.
        /// </summary>
        public BasicSetting()
        {
        }
    }
}
