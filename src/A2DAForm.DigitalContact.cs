/*
 * Wires the digital-contact grid, the contact-type and group-call-priority drop-downs, and the
 * add, delete and clear buttons to their handlers. The grid's cell enter, leave and end-edit
 * events, along with its editing-control event, let the form respond while a cell is edited. Row
 * painting is shared: this grid reuses dataGridView_OneKeySet_RowPostPaint, as do both SMS grids.
 */
using System;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        /// <summary>
        /// 数字联系人所有的事件，在FrmInit时调用
        /// </summary>
        private void A2DA_DigitalContact_RegistEvent()
        {
            this.dataGridView_DigitalContact.CellEnter += new DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellEnter);
            this.dataGridView_DigitalContact.CellLeave += new DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellLeave);
            this.dataGridView_DigitalContact.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellEndEdit);
            // EditingControlShowing is raised each time a cell enters edit mode, giving the
            // handler access to the editor control.
            this.dataGridView_DigitalContact.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvDetails_EditingControlShowing);

            this.comboBox_ContactType.SelectedIndexChanged += new System.EventHandler(this.comboBox_ContactType_SelectedIndexChanged);
            this.comboBox_ContactType.KeyDown += new KeyEventHandler(comboBox_ContactType_KeyDown);
            this.comboBox_ContactType.KeyPress += new KeyPressEventHandler(this.comboBox_ContactType_KeyPress);

            this.button_ContactAdd.Click += new System.EventHandler(this.button_ContactAdd_Click);
            this.button_ContactDel.Click += new System.EventHandler(this.button_ContactDel_Click);
            this.button_ContactClear.Click += new System.EventHandler(this.button_ContactClear_Click);

            this.comboBox_gCallPriority.SelectedIndexChanged += new System.EventHandler(this.comboBox_gCallPriority_SelectedIndexChanged);
            this.comboBox_gCallPriority.KeyDown += new KeyEventHandler(comboBox_gCallPriority_KeyDown);
            this.comboBox_gCallPriority.KeyPress += new KeyPressEventHandler(this.comboBox_gCallPriority_KeyPress);

            // RowPrePaint runs before the row is drawn and RowPostPaint after it, so anything the
            // post handler draws lies on top of the row.
            this.dataGridView_DigitalContact.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dataGridView_OneKeySet_RowPostPaint);
            this.dataGridView_DigitalContact.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridView_DigitalContact_RowPrePaint);
        }
    }
}
