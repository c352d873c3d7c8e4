/*
 * Attaches this form's handler methods to the controls of the basic-settings panel, so that user
 * input on those controls reaches the form's code. Text boxes get key and focus-leave handlers.
 * Each drop-down gets a selection-change handler plus two key handlers, and each check box gets
 * only a change handler. The handlers live elsewhere in the partial class; this method only wires
 * them. Because every line uses +=, calling the method a second time would subscribe each handler
 * again, and every event would then run its handler twice.
 */
using System;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        /// <summary>
        /// CFBaseSfet所有的事件，在FrmInit时调用
        /// </summary>
        private void A2DA_CFBasicSet_RegistEvent()
        {
            // The alias box is the only text box here with a TextChanged handler. Its code runs on
            // every edit of the text, whether typed, pasted or set from code, not only when focus
            // leaves.
            textBox_RadioAlias.KeyPress += new KeyPressEventHandler(this.textBox_RadioAlias_KeyPress);
            textBox_RadioAlias.Leave += new System.EventHandler(this.textBox_RadioAlias_Leave);
            textBox_RadioAlias.TextChanged += new System.EventHandler(this.textBox_RadioAlias_TextChanged);
            // The two ID boxes also take KeyDown. KeyDown sees keys such as Delete and the arrows,
            // which produce no character, while KeyPress is raised only for character keys.
            textBox_RadioID.KeyPress += new KeyPressEventHandler(this.textBox_RadioID_KeyPress);
            textBox_RadioID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_RadioID_KeyDown);
            textBox_RadioID.Leave += new System.EventHandler(this.textBox_RadioID_Leave);
            textBox_AllCallID.KeyPress += new KeyPressEventHandler(this.textBox_AllCallID_KeyPress);
            textBox_AllCallID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_AllCallID_KeyDown);
            textBox_AllCallID.Leave += new System.EventHandler(this.textBox_AllCallID_Leave);
            // From here each drop-down gets the same three subscriptions: SelectedIndexChanged for
            // a new choice, then KeyDown and KeyPress while it has focus. SelectedIndexChanged
            // also fires when code sets SelectedIndex, so these handlers run while values are
            // loaded as well as on user choice.
            comboBox_PreambleTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_PreambleTime_SelectedIndexChanged);
            // Naming the handler without this. builds the same delegate as the lines that use it.
            comboBox_PreambleTime.KeyDown += new KeyEventHandler(comboBox_PreambleTime_KeyDown);
            comboBox_PreambleTime.KeyPress += new KeyPressEventHandler(this.comboBox_PreambleTime_KeyPress);
            comboBox_VoiceDelTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_VoiceDelTime_SelectedIndexChanged);
            comboBox_VoiceDelTime.KeyDown += new KeyEventHandler(comboBox_VoiceDelTime_KeyDown);
            comboBox_VoiceDelTime.KeyPress += new KeyPressEventHandler(this.comboBox_VoiceDelTime_KeyPress);
            comboBox_GroupCallTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_GroupCallTime_SelectedIndexChanged);
            comboBox_GroupCallTime.KeyDown += new KeyEventHandler(comboBox_GroupCallTime_KeyDown);
            comboBox_GroupCallTime.KeyPress += new KeyPressEventHandler(this.comboBox_GroupCallTime_KeyPress);
            comboBox_PrivateCallTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_PrivateCallTime_SelectedIndexChanged);
            comboBox_PrivateCallTime.KeyDown += new KeyEventHandler(comboBox_PrivateCallTime_KeyDown);
            comboBox_PrivateCallTime.KeyPress += new KeyPressEventHandler(this.comboBox_PrivateCallTime_KeyPress);
            comboBox_MixModelTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_MixModelTime_SelectedIndexChanged);
            comboBox_MixModelTime.KeyDown += new KeyEventHandler(comboBox_MixModelTime_KeyDown);
            comboBox_MixModelTime.KeyPress += new KeyPressEventHandler(this.comboBox_MixModelTime_KeyPress);
            comboBox_ACKWaitTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_ACKWaitTime_SelectedIndexChanged);
            comboBox_ACKWaitTime.KeyDown += new KeyEventHandler(comboBox_ACKWaitTime_KeyDown);
            comboBox_ACKWaitTime.KeyPress += new KeyPressEventHandler(this.comboBox_ACKWaitTime_KeyPress);
            comboBox_ACKRetriesTimes.SelectedIndexChanged += new System.EventHandler(this.comboBox_ACKRetriesTimes_SelectedIndexChanged);
            comboBox_ACKRetriesTimes.KeyDown += new KeyEventHandler(comboBox_ACKRetriesTimes_KeyDown);
            comboBox_ACKRetriesTimes.KeyPress += new KeyPressEventHandler(this.comboBox_ACKRetriesTimes_KeyPress);
            comboBox_ACKReplyTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_ACKReplyTime_SelectedIndexChanged);
            comboBox_ACKReplyTime.KeyDown += new KeyEventHandler(comboBox_ACKReplyTime_KeyDown);
            comboBox_ACKReplyTime.KeyPress += new KeyPressEventHandler(this.comboBox_ACKReplyTime_KeyPress);
            comboBox_TxDelTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxDelTime_SelectedIndexChanged);
            comboBox_TxDelTime.KeyDown += new KeyEventHandler(comboBox_TxDelTime_KeyDown);
            comboBox_TxDelTime.KeyPress += new KeyPressEventHandler(this.comboBox_TxDelTime_KeyPress);
            comboBox_StunType.SelectedIndexChanged += new System.EventHandler(this.comboBox_StunType_SelectedIndexChanged);
            comboBox_StunType.KeyDown += new KeyEventHandler(comboBox_StunType_KeyDown);
            comboBox_StunType.KeyPress += new KeyPressEventHandler(this.comboBox_StunType_KeyPress);
            comboBox_WakeupHead.SelectedIndexChanged += new System.EventHandler(this.comboBox_WakeupHead_SelectedIndexChanged);
            comboBox_WakeupHead.KeyDown += new KeyEventHandler(comboBox_WakeupHead_KeyDown);
            comboBox_WakeupHead.KeyPress += new KeyPressEventHandler(this.comboBox_WakeupHead_KeyPress);
            comboBox_RepeatModel.SelectedIndexChanged += new System.EventHandler(this.comboBox_RepeatModel_SelectedIndexChanged);
            comboBox_RepeatModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_RepeatModel_KeyDown);
            comboBox_RepeatModel.KeyPress += new KeyPressEventHandler(this.comboBox_RepeatModel_KeyPress);
            comboBox_VocodeType.SelectedIndexChanged += new System.EventHandler(this.comboBox_VocodeType_SelectedIndexChanged);
            comboBox_VocodeType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_VocodeType_KeyDown);
            comboBox_VocodeType.KeyPress += new KeyPressEventHandler(this.comboBox_VocodeType_KeyPress);
            comboBox_SMSData.SelectedIndexChanged += new System.EventHandler(this.comboBox_SMSData_SelectedIndexChanged);
            comboBox_SMSData.KeyDown += new KeyEventHandler(this.comboBox_SMSData_KeyDown);
            comboBox_SMSData.KeyPress += new KeyPressEventHandler(this.comboBox_SMSData_KeyPress);
            // Check boxes get only CheckedChanged, which also fires when code sets Checked, so
            // loading stored values into them runs these handlers too.
            checkBox_AllCallPermi.CheckedChanged += new System.EventHandler(this.checkBox_AllCallPermi_CheckedChanged);
            checkBox_StunDecode.CheckedChanged += new System.EventHandler(this.checkBox_StunDecode_CheckedChanged);
            checkBox_OACSU.CheckedChanged += new System.EventHandler(this.checkBox_OACSU_CheckedChanged);
            // HideItem hides checkBox_DisConnect, but hiding a control does not detach its
            // handlers, so this subscription stays in place.
            checkBox_DisConnect.CheckedChanged += new EventHandler(this.checkBox_DisConnect_CheckedChanged);
        }
    }
}
