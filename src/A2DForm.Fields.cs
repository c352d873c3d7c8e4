/*
 * Declares a checkbox state enum and a Win32 tree-view item struct for A2DForm, plus two entry
 * points: A2D_OpenPara loads a parameter set and then re-initializes each panel, and button1_Click
 * passes a record read to the MDI parent.
 */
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

        /// <summary>
        /// Sequential layout keeps the Win32 TVITEM field order, and LPTStr with CharSet.Auto
        /// marshals the text at platform width.
        /// </summary>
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
            // The parameters are stored first because each init call below reads them to fill its
            // panel.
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
            // This is set before READRECORDDATA so the read uses the checkbox, and the cast throws
            // if MdiParent is another form type.
            mainform.RemoveRECORDDataHead = checkBox1.Checked;
            mainform.READRECORDDATA();
        }
    }
}
