/*
 * Wires the outbox grid, its add, delete and clear buttons, the inbox grid and an inbox check box
 * to their handlers. Both grids reuse dataGridView_OneKeySet_RowPostPaint, so any change to that
 * handler also affects the digital-contact grid.
 */
using System;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        /// <summary>
        /// 收件箱/发件箱所有的事件，在FrmInit时调用
        /// </summary>
        private void A2DA_SMSSetting_RegistEvent()
        {
            // dgv_OutBox
            this.dataGridView_OutBox.CellEndEdit += new DataGridViewCellEventHandler(dataGridView_OutBox_CellEndEdit);
            this.dataGridView_OutBox.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dataGridView_OneKeySet_RowPostPaint);
            this.dataGridView_OutBox.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridView_OutBox_EditingControlShowing);

            this.button_SMSAdd.Click += new System.EventHandler(button_SMSAdd_Click);
            this.button_SMSDelete.Click += new System.EventHandler(button_SMSDelete_Click);
            this.button_SMSClear.Click += new System.EventHandler(button_SMSClear_Click);

            this.dataGridView_InBox.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dataGridView_OneKeySet_RowPostPaint);
            // The inbox grid gets only painting, with no edit events. The check box is the only
            // other inbox control wired here.
            this.checkBox_inboxclear.CheckedChanged += new System.EventHandler(this.checkBox_inboxclear_CheckedChanged);
        }
    }
}
