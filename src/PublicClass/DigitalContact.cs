namespace PublicClass
{
    /// <summary>
    /// 数字通讯录中的一个联系人
    /// </summary>
    public class DigitalContact
    {
        public string str_ContactName = "";     //联系人名称
        public int int_ContactType = 0;         //类型: 0 = 个呼, 1 = 组呼, 2 = 全呼
        public string str_ContactID = "";       //联系人ID
        public int int_gCallPriority = 0;       //组呼优先级

        public DigitalContact()
        {
        }
    }
}
