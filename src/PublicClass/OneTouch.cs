namespace PublicClass
{
    /// <summary>
    /// 一键呼叫设置(每个按键一项)
    /// </summary>
    public class OneTouch
    {
        public int int_CallMode = 0;    //呼叫模式: 0 = 无
        public int int_CallTable = 0;   //呼叫表, ProgramKey.CallTable_Contact 的索引
        public int int_CallType = 0;    //呼叫类型
        public int int_SMS = 0;         //短信, ProgramKey.SMS_Content 的索引

        public OneTouch()
        {
        }
    }
}
