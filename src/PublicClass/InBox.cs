namespace PublicClass
{
    /// <summary>
    /// 收件箱中的一条短信
    /// </summary>
    public class InBox
    {
        public string str_InSMSContent = "";    //短信内容
        public string str_InSenderID = "";      //发送者ID
        public string str_InSMSStatus = "";     //状态

        public InBox()
        {
        }
    }
}
