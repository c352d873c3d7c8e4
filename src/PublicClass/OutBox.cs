namespace PublicClass
{
    /// <summary>
    /// 发件箱中的一条短信
    /// </summary>
    public class OutBox
    {
        public string str_OutSMSContent = "";   //短信内容

        public OutBox()
        {
        }
    }
}
