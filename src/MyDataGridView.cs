using System.Windows.Forms;

namespace SyveTro
{
    /// <summary>
    /// 数字联系人表格
    /// </summary>
    public class MyDataGridView : DataGridView
    {
    }
}
