using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DForm : Form
    {
        // 收件箱清除选框状态 (MSG.int_InBoxClear)
        private enum MSG_CHECKSTATUS
        {
            MSG_UNCHECK = 0,
            MSG_CHECK = 1
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct TVITEM
        {
            public int mask;
            public IntPtr hItem;
            public int state;
            public int stateMask;
            [MarshalAs(UnmanagedType.LPTStr)]
            public String lpszText;
            public int cchTextMax;
            public int iImage;
            public int iSelectedImage;
            public int cChildren;
            public IntPtr lParam;
        }

        /// <summary>
        /// 主窗口打开参数文件: 载入参数并刷新界面
        /// </summary>
        public void A2D_OpenPara(string[] para)
        {
            //文件中的扫描列表加入空列表 (A2D_Set_DefPara 按构造函数的空列表编写)
            foreach (PublicClass.ScanList scan in A2D_ScanList)
            {
                scan.int_AvailableCH_List.Clear();
                scan.int_CHMember_List.Clear();
                scan.int_SpecifiedCH_List.Clear();
            }
            A2D_Set_DefPara(para);
            UpdataCallTableContact();
            A2D_BasicPara_ComponentInit();
            A2D_CFRXGRPList_ComponentInit();
            A2D_ChInfo_ComponentInit();
            A2D_DLDPL_ComponentInit();
            A2D_ZoneUIDis();
            A2D_UIDis(g_A2D_SelectTreeNo);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            MainForm mainform = (MainForm)MdiParent;
            mainform.RemoveRECORDDataHead = checkBox1.Checked;
            mainform.READRECORDDATA();
        }

        /// <summary>
        /// 载入参数后: 按键的可用信道跟随有频率的信道 (可用信道不在参数文件中)
        /// </summary>
        private void A2D_ProgramKey_AvailableCHLoad()
        {
            for (int i = 0; i < A2D_Chinfo.Count; i++)
            {
                A2D_ProgramKey.updata_programkey(i, A2D_Chinfo[i].str_RxFreq);
            }
        }
    }
}
