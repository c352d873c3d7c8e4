/*
 * Keeps the interface language as one static int that the whole program reads. It also defines the
 * contact-type numbers and the fixed parameter-file version text.
 */
namespace PublicClass
{
    /// <summary>
    /// 当前界面语言: 0 中文, 1 English
    /// </summary>
    public static class Lan_Select
    {
        public enum LANGUAGE : byte
        {
            CHINESE = 0,
            ENGLISH = 1
        }

        public static int LANGUAGE_SEL = (int)LANGUAGE.CHINESE;
    }

    public enum DigitalContactType
    {
        PrivateCall = 0,
        GroupCall = 1,
        AllCall = 2
    }

    public static class AboutSystem
    {
        // 电台频率参数保存在PC上的版本
        public const string Devtext = "R2.00.01";
    }
}
