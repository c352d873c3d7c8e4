/*
 * Keeps the radio's tone and LED settings, held in the shared A9DA_Tone_LED field, in step with
 * the form's check boxes and combo boxes. A9D_Tone_LED_DefaultValue fills the field,
 * A9DA_Tone_LED_UIDis copies the field into the controls, and the change handlers write the user's
 * choices back as 1/0 flags or combo indices. The tone master switch and the all-LED switch enable
 * or disable their dependent controls without changing those controls' stored values.
 * A9DA_Tone_LED_UIDis has to run after the field is loaded or defaulted, or the controls show
 * stale values.
 */
using System;
using System.Windows.Forms;
using SyveTro;
using System.Data.SQLite;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        /// <summary>
        /// Gives outside code read and write access to the same settings field used here; assigning
        /// through it does not refresh the controls until A9DA_Tone_LED_UIDis runs again.
        /// </summary>
        public PublicClass.Tone_LED A9DA_Tone_LED_Ext
        {
            get { return A9DA_Tone_LED; }
            set { A9DA_Tone_LED = value; }
        }
        /// <summary>
        /// Sets every flag to 1 except the SMS tone, which starts at 0. The two index fields, voice
        /// prompt language and talk permit tone, become 1, which selects the second item of each
        /// combo box. No control is touched here.
        /// </summary>
        private void A9D_Tone_LED_DefaultValue()
        {
            A9DA_Tone_LED.int_EnableTone = 1;
            A9DA_Tone_LED.int_VoicePromptLanguage = 1;
            A9DA_Tone_LED.int_PowerOnVoicePromptType = 1;
            A9DA_Tone_LED.int_EnableBatteryLowTone = 1;
            A9DA_Tone_LED.int_EnableKeyTone = 1;
            A9DA_Tone_LED.int_TalkPermitTone = 1;
            A9DA_Tone_LED.int_EnablePrivateCall = 1;
            A9DA_Tone_LED.int_EnableGroupCall = 1;
            A9DA_Tone_LED.int_EnableCallEnd = 1;
            A9DA_Tone_LED.int_EnableConversationEnd = 1;
            A9DA_Tone_LED.int_EnableSMSTone = 0;
            A9DA_Tone_LED.int_LEDEnableAll = 1;
            A9DA_Tone_LED.int_TxLED = 1;
            A9DA_Tone_LED.int_RxLED = 1;
            A9DA_Tone_LED.int_LEDScanStatus = 1;
            A9DA_Tone_LED.int_LEDBatteryLow = 1;
        }

        /// <summary>
        /// The combo indices are set first, then each Set* method turns a stored flag into a
        /// Checked or Enabled state. Setting SelectedIndex or Checked from code raises the matching
        /// changed event when the value differs, so the handlers below also run and write the same
        /// values back into A9DA_Tone_LED.
        /// </summary>
        private void A9DA_Tone_LED_UIDis()
        {
            // ComboBox throws ArgumentOutOfRangeException for an index below -1 or at or beyond
            // its item count, so the stored language and tone indices must fit the lists' lengths.
            comboBox_VoicePrompt.SelectedIndex = A9DA_Tone_LED.int_VoicePromptLanguage;
            comboBox_ToneModel.SelectedIndex = A9DA_Tone_LED.int_TalkPermitTone;
            SetTone();
            SetPwOnTone();
            SetBatLowTone();
            SetKeyTone();
            SetPriCallTone();
            SetGroCallTone();
            SetCallEndTone();
            SetConvEndTone();
            SetSMSTone();
            SetAllLed();
            SetTxLed();
            SetRxLed();
            SetScanStatuLed();
            SetBatLowLed();
        }

       /// <summary>
       /// Master tone switch: only a stored value of exactly 1 enables the ten tone controls, and
       /// any other value such as 0 or 2 disables them. The dependent flags keep their values, so
       /// turning tones back on restores the earlier choices.
       /// </summary>
       private void SetTone()
       {
           if (A9DA_Tone_LED.int_EnableTone == 1)
           {
               checkBox_Tone.Checked = true;
               comboBox_VoicePrompt.Enabled = true;
               checkBox_PwOn.Enabled = true;
               checkBox_BatLowTone.Enabled = true;
               checkBox_KeyTone.Enabled = true;
               comboBox_ToneModel.Enabled = true;
               checkBox_PriCall.Enabled = true;
               checkBox_GroCall.Enabled = true;
               checkBox_CallEndTone.Enabled = true;
               checkBox_ConvEndTone.Enabled = true;
               checkBox_SMSTone.Enabled = true;
           }
           else
           {
               checkBox_Tone.Checked = false;
               comboBox_VoicePrompt.Enabled = false;
               checkBox_PwOn.Enabled = false;
               checkBox_BatLowTone.Enabled = false;
               checkBox_KeyTone.Enabled = false;
               comboBox_ToneModel.Enabled = false;
               checkBox_PriCall.Enabled = false;
               checkBox_GroCall.Enabled = false;
               checkBox_CallEndTone.Enabled = false;
               checkBox_ConvEndTone.Enabled = false;
               checkBox_SMSTone.Enabled = false;
           }
       }

        /// <summary>
        /// The field is read as an on/off flag, so a stored 1 checks the box and any other value
        /// clears it.
        /// </summary>
        private void SetPwOnTone()
        {
            if (A9DA_Tone_LED.int_PowerOnVoicePromptType == 1)
            {
                checkBox_PwOn.Checked = true;
            }
            else
            {
                checkBox_PwOn.Checked = false;
            }
        }

        private void SetBatLowTone()
        {
            if (A9DA_Tone_LED.int_EnableBatteryLowTone == 1)
            {
                checkBox_BatLowTone.Checked = true;
            }
            else
            {
                checkBox_BatLowTone.Checked = false;
            }
        }

        private void SetKeyTone()
        {
            if (A9DA_Tone_LED.int_EnableKeyTone == 1)
            {
                checkBox_KeyTone.Checked = true;
            }
            else
            {
                checkBox_KeyTone.Checked = false;
            }
        }

        private void SetPriCallTone()
        {
            if (A9DA_Tone_LED.int_EnablePrivateCall == 1)
            {
                checkBox_PriCall.Checked = true;
            }
            else
            {
                checkBox_PriCall.Checked = false;
            }
        }

        private void SetGroCallTone()
        {
            if (A9DA_Tone_LED.int_EnableGroupCall == 1)
            {
                checkBox_GroCall.Checked = true;
            }
            else
            {
                checkBox_GroCall.Checked = false;
            }
        }

        private void SetCallEndTone()
        {
            if (A9DA_Tone_LED.int_EnableCallEnd == 1)
            {
                checkBox_CallEndTone.Checked = true;
            }
            else
            {
                checkBox_CallEndTone.Checked = false;
            }
        }

        private void SetConvEndTone()
        {
            if (A9DA_Tone_LED.int_EnableConversationEnd == 1)
            {
                checkBox_ConvEndTone.Checked = true;
            }
            else
            {
                checkBox_ConvEndTone.Checked = false;
            }
        }

        /// <summary>
        /// The SMS tone default is 0, so after defaults this box is the only tone option left
        /// unchecked.
        /// </summary>
        private void SetSMSTone()
        {
            if (A9DA_Tone_LED.int_EnableSMSTone == 1)
            {
                checkBox_SMSTone.Checked = true;
            }
            else
            {
                checkBox_SMSTone.Checked = false;
            }
        }

        /// <summary>
        /// Master LED switch, working like SetTone for the Tx, Rx, scan and battery-low LED boxes,
        /// which are disabled but keep their Checked state when it is off.
        /// </summary>
        private void SetAllLed()
        {
            if (A9DA_Tone_LED.int_LEDEnableAll == 1)
            {
                checkBox_AllLed.Checked = true;
                checkBox_TxLed.Enabled = true;
                checkBox_RxLed.Enabled = true;
                checkBox_ScanLed.Enabled = true;
                checkBox_BatLowLed.Enabled = true;
            }
            else
            {
                checkBox_AllLed.Checked = false;
                checkBox_TxLed.Enabled = false;
                checkBox_RxLed.Enabled = false;
                checkBox_ScanLed.Enabled = false;
                checkBox_BatLowLed.Enabled = false;
            }
        }

        /// <summary>
        /// Follows the same rule as the tone flags: 1 means checked and anything else means
        /// unchecked.
        /// </summary>
        private void SetTxLed()
        {
            if (A9DA_Tone_LED.int_TxLED == 1)
            {
                checkBox_TxLed.Checked = true;
            }
            else
            {
                checkBox_TxLed.Checked = false;
            }
        }

        private void SetRxLed()
        {
            if (A9DA_Tone_LED.int_RxLED == 1)
            {
                checkBox_RxLed.Checked = true;
            }
            else
            {
                checkBox_RxLed.Checked = false;
            }
        }

        private void SetScanStatuLed()
        {
            if (A9DA_Tone_LED.int_LEDScanStatus == 1)
            {
                checkBox_ScanLed.Checked = true;
            }
            else
            {
                checkBox_ScanLed.Checked = false;
            }
        }

        private void SetBatLowLed()
        {
            if (A9DA_Tone_LED.int_LEDBatteryLow == 1)
            {
                checkBox_BatLowLed.Checked = true;
            }
            else
            {
                checkBox_BatLowLed.Checked = false;
            }
        }

        /// <summary>
        /// SelectedIndex is -1 when nothing is selected, and the guard skips that case, so the last
        /// valid language stays stored rather than -1.
        /// </summary>
        private void comboBox_VoicePrompt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VoicePrompt.SelectedIndex >= 0)
            {
                A9DA_Tone_LED.int_VoicePromptLanguage = (int)comboBox_VoicePrompt.SelectedIndex;
            }
        }

        /// <summary>
        /// Marking each key press as handled stops typed characters from being entered into the
        /// combo box.
        /// </summary>
        private void comboBox_VoicePrompt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Every key-down event is also marked handled, whatever the key.
        /// </summary>
        private void comboBox_VoicePrompt_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Uses the same -1 guard as the voice prompt combo. Whatever index is chosen is stored
        /// directly as the talk permit tone value.
        /// </summary>
        private void comboBox_ToneModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ToneModel.SelectedIndex >= 0)
            {
                A9DA_Tone_LED.int_TalkPermitTone = (int)comboBox_ToneModel.SelectedIndex;
            }
        }

        private void comboBox_ToneModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ToneModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The new flag is stored before SetTone runs, because SetTone reads the field to decide
        /// the enabled state. SetTone then assigns checkBox_Tone.Checked its current value, and
        /// since the value does not change, no second CheckedChanged is raised and the handler does
        /// not recurse.
        /// </summary>
        private void checkBox_Tone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Tone.Checked)
            {
                A9DA_Tone_LED.int_EnableTone = 1;
            }
            else
            {
                A9DA_Tone_LED.int_EnableTone = 0;
            }
            SetTone();
        }

        /// <summary>
        /// Stores the check state as 1 or 0 in int_PowerOnVoicePromptType, so only those two values
        /// come from this box even though the field name suggests a type.
        /// </summary>
        private void checkBox_PwOn_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PwOn.Checked)
            {
                A9DA_Tone_LED.int_PowerOnVoicePromptType = 1;
            }
            else
            {
                A9DA_Tone_LED.int_PowerOnVoicePromptType = 0;
            }
        }

        /// <summary>
        /// Records the battery-low tone choice as 1 when checked and 0 when cleared, the same
        /// encoding SetBatLowTone reads back.
        /// </summary>
        private void checkBox_BatLowTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BatLowTone.Checked)
            {
                A9DA_Tone_LED.int_EnableBatteryLowTone = 1;
            }
            else
            {
                A9DA_Tone_LED.int_EnableBatteryLowTone = 0;
            }
        }

        private void checkBox_KeyTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_KeyTone.Checked)
            {
                A9DA_Tone_LED.int_EnableKeyTone = 1;
            }
            else
            {
                A9DA_Tone_LED.int_EnableKeyTone = 0;
            }
        }

        /// <summary>
        /// Maps the private call box to 1/0. No enabled state is recomputed here because only the
        /// master switch controls that.
        /// </summary>
        private void checkBox_PriCall_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PriCall.Checked)
            {
                A9DA_Tone_LED.int_EnablePrivateCall = 1;
            }
            else
            {
                A9DA_Tone_LED.int_EnablePrivateCall = 0;
            }
        }
    }
}
