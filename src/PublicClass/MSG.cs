namespace PublicClass
{
    /// <summary>
    /// 短信设置
    /// </summary>
    public class MSG
    {
        public int int_InBoxClear = 0;  //清除收件箱: 1 = 清除

        public MSG()
        {
        }
    }
}
