namespace PublicClass
{
    /// <summary>
    /// 清除收件箱 (MSG.int_InBoxClear): 0 = 不清除, 1 = 清除
    /// </summary>
    public enum InboxChkControl
    {
        NotClear = 0,
        Clear = 1
    }
}
