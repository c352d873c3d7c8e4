/*
 * Carries notices between the screens when contacts, outbox messages or the available channels
 * change. Each ...Event method builds a CpsControlEventArgs and raises the event of the same name.
 * Any screen that subscribed gets the affected list as sender, which it must cast back to its list
 * type. With no subscribers the ?. call makes each raiser do nothing.
 */
using System;
using System.Collections.Generic;

namespace PublicClass
{
    public delegate void CpsControlEventHandler(object sender, CpsControlEventArgs e);

    /// <summary>
    /// 界面之间的通知: Text1/Text2 旧值/新值, index 位置
    /// </summary>
    public class CpsControlEventArgs : EventArgs
    {
        public string Text1;
        public string Text2;
        public int index;

        /// <summary>
        /// Text2 is null for every event except the contact rename and the outbox change. Index is
        /// passed through only by OutBox_SMSChangeEvent; every other raiser sets it to 0.
        /// </summary>
        public CpsControlEventArgs(string text1, string text2, int index)
        {
            Text1 = text1;
            Text2 = text2;
            this.index = index;
        }
    }

    /// <summary>
    /// 联系人, 短信和可用信道变化时通知各界面
    /// </summary>
    public class CpsControl
    {
        public event CpsControlEventHandler DigitalContactAdd;
        public event CpsControlEventHandler DigitalContactRemove;
        public event CpsControlEventHandler DigitalContactRename;
        public event CpsControlEventHandler OutBox_SMSAdd;
        public event CpsControlEventHandler OutBox_SMSChange;
        public event CpsControlEventHandler OutBox_SMSDel;
        public event CpsControlEventHandler UpdataAvailableCh;

        public void DigitalContactAddEvent(List<DigitalContact> contacts, string name)
        {
            // The contacts list, not this CpsControl, is passed as sender, so handlers read the
            // list from sender rather than from the args.
            DigitalContactAdd?.Invoke(contacts, new CpsControlEventArgs(name, null, 0));
        }

        public void DigitalContactRemoveEvent(List<DigitalContact> contacts, string name)
        {
            DigitalContactRemove?.Invoke(contacts, new CpsControlEventArgs(name, null, 0));
        }

        public void DigitalContactRenameEvent(List<DigitalContact> contacts, string old_name, string new_name)
        {
            DigitalContactRename?.Invoke(contacts, new CpsControlEventArgs(old_name, new_name, 0));
        }

        public void OutBox_SMSAddEvent(List<OutBox> outbox, string content)
        {
            OutBox_SMSAdd?.Invoke(outbox, new CpsControlEventArgs(content, null, 0));
        }

        public void OutBox_SMSChangeEvent(List<OutBox> outbox, string old_content, string new_content, int index)
        {
            // The only raiser that carries a position: index tells handlers which outbox entry
            // changed from old_content to new_content.
            OutBox_SMSChange?.Invoke(outbox, new CpsControlEventArgs(old_content, new_content, index));
        }

        public void OutBox_SMSDelEvent(List<OutBox> outbox, string content)
        {
            OutBox_SMSDel?.Invoke(outbox, new CpsControlEventArgs(content, null, 0));
        }

        public void UpdataAvailableChEvent(string available_ch)
        {
            // Unlike the other raisers, the sender here is the CpsControl itself, and the whole
            // payload is available_ch in Text1.
            UpdataAvailableCh?.Invoke(this, new CpsControlEventArgs(available_ch, null, 0));
        }
    }
}
