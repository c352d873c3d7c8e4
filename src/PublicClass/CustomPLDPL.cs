/*
 * Holds six user-defined PL tone frequencies and six user-defined DPL codes as text. Every slot
 * starts at "67.0" or "023" until the user changes it, and no range check is made here.
 */
namespace PublicClass
{
    /// <summary>
    /// 自定义 PL(亚音频率) 和 DPL(数字亚音码)
    /// </summary>
    public class CustomPLDPL
    {
        //自定义 PL
        public string str_UDef124 = "67.0";
        public string str_UDef125 = "67.0";
        public string str_UDef126 = "67.0";
        public string str_UDef127 = "67.0";
        public string str_UDef128 = "67.0";
        public string str_UDef129 = "67.0";

        //自定义 DPL
        public string str_UDef214 = "023";
        public string str_UDef215 = "023";
        public string str_UDef216 = "023";
        public string str_UDef217 = "023";
        public string str_UDef218 = "023";
        public string str_UDef219 = "023";

        public CustomPLDPL()
        {
        }
    }
}
