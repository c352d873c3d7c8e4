/*
 * Holds one receive group list: its name and name index, the contact names still available to add,
 * and the contact names chosen as members.
 */
using System.Collections.Generic;

namespace PublicClass
{
    /// <summary>
    /// 接收组列表
    /// </summary>
    public class Rec_GroList
    {
        public int int_RxGroNameIndex = 0;      //组列表名称索引
        public string str_RxGroName = "";       //组列表名称
        public List<string> str_AvailableContact = new List<string>();  //可用联系人
        public List<string> str_GroupMember = new List<string>();       //组成员

        public Rec_GroList()
        {
        }
    }
}
