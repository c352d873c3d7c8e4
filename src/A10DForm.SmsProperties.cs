/*
 * Exposes the form's message value and its outbox and inbox lists as public properties that read
 * and write the underlying fields directly.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PublicClass;

namespace SyveTro
{
    public partial class A10DForm
    {
        public MSG A10D_SMS_Ext
        {
            get { return this.A10D_MSG; }
            set { this.A10D_MSG = value; }
        }
        public List<OutBox> A10D_SMS_OutBox_Ext
        {
            // Hands out the form's own list, not a copy, so callers' edits change the form's
            // outbox.
            get { return this.A10D_SMS_OutBox; }
            set { this.A10D_SMS_OutBox = value; }
        }
        public List<InBox> A10D_SMS_InBox_Ext
        {
            get { return this.A10D_SMS_InBox; }
            set { this.A10D_SMS_InBox = value; }
        }
    }
}
