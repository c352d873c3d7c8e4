/*
 * Wires the receive-group name drop-down and its buttons to their handlers. Two buttons add and
 * remove groups, and three add to, delete from and clear the list. The drop-down gets the same
 * selection and key events as the form's other drop-downs.
 */
using System;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        /// <summary>
        /// 接收组列表所有的事件，在FrmInit时调用
        /// </summary> 
        private void A2DA_RXGRPList_RegistEvent()
        {
            this.comboBox_RxGroName.SelectedIndexChanged += new System.EventHandler(this.comboBox_RxGroName_SelectedIndexChanged);
            this.comboBox_RxGroName.KeyDown += new KeyEventHandler(comboBox_RxGroName_KeyDown);
            this.comboBox_RxGroName.KeyPress += new KeyPressEventHandler(this.comboBox_RxGroName_KeyPress);
            this.button_RxGroAdd.Click += new System.EventHandler(this.button_RxGroAdd_Click);
            this.button_RxGroRemove.Click += new System.EventHandler(this.button_RxGroRemove_Click);
            this.button_RxListAdd.Click += new System.EventHandler(this.button_RxListAdd_Click);
            this.button_RxListDel.Click += new System.EventHandler(this.button_RxListDel_Click);
            this.button_RxListClear.Click += new System.EventHandler(this.button_RxListClear_Click);
        }
    }
}
