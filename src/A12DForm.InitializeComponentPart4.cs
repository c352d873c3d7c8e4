/*
 * Lays out part of the form's settings panels: custom tone codes, radio info, alerts and lights,
 * scanning, and basic parameters.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

// ReSharper disable InconsistentNaming

namespace SyveTro
{
    public partial class A12DForm : Form
    {
        /// <summary>
        /// Adds and positions controls that must already be constructed before this method runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.panel_UserDefPL.Controls.Add(this.textBox_UDef126);
            this.panel_UserDefPL.Controls.Add(this.label_UDef2);
            this.panel_UserDefPL.Controls.Add(this.label_UDef3);
            this.panel_UserDefPL.Controls.Add(this.textBox_UDef124);
            this.panel_UserDefPL.Controls.Add(this.label_UDef4);
            this.panel_UserDefPL.Controls.Add(this.label_UDef5);
            this.panel_UserDefPL.Controls.Add(this.label_UDef6);
            this.panel_UserDefPL.Location = new System.Drawing.Point(730, 106);
            this.panel_UserDefPL.Name = "panel_UserDefPL";
            this.panel_UserDefPL.Size = new System.Drawing.Size(209, 386);
            this.panel_UserDefPL.TabIndex = 40;
            // 
            // textBox_UDef129
            // 
            this.textBox_UDef129.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.textBox_UDef129.Location = new System.Drawing.Point(118, 160);
            this.textBox_UDef129.Name = "textBox_UDef129";
            this.textBox_UDef129.Size = new System.Drawing.Size(56, 22);
            this.textBox_UDef129.TabIndex = 11;
            // 
            // textBox_UDef128
            // 
            this.textBox_UDef128.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.textBox_UDef128.Location = new System.Drawing.Point(118, 130);
            this.textBox_UDef128.Name = "textBox_UDef128";
            this.textBox_UDef128.Size = new System.Drawing.Size(56, 22);
            this.textBox_UDef128.TabIndex = 10;
            // 
            // textBox_UDef125
            // 
            this.textBox_UDef125.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.textBox_UDef125.Location = new System.Drawing.Point(118, 40);
            this.textBox_UDef125.Name = "textBox_UDef125";
            this.textBox_UDef125.Size = new System.Drawing.Size(56, 22);
            this.textBox_UDef125.TabIndex = 7;
            // 
            // textBox_UDef127
            // 
            this.textBox_UDef127.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.textBox_UDef127.Location = new System.Drawing.Point(118, 100);
            this.textBox_UDef127.Name = "textBox_UDef127";
            this.textBox_UDef127.Size = new System.Drawing.Size(56, 22);
            this.textBox_UDef127.TabIndex = 9;
            // 
            // label_UDef1
            // 
            this.label_UDef1.Location = new System.Drawing.Point(28, 15);
            this.label_UDef1.Name = "label_UDef1";
            this.label_UDef1.Size = new System.Drawing.Size(90, 17);
            this.label_UDef1.TabIndex = 0;
            this.label_UDef1.Text = "PL码 124[Hz]：";
            this.label_UDef1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_UDef126
            // 
            this.textBox_UDef126.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.textBox_UDef126.Location = new System.Drawing.Point(118, 70);
            this.textBox_UDef126.Name = "textBox_UDef126";
            this.textBox_UDef126.Size = new System.Drawing.Size(56, 22);
            this.textBox_UDef126.TabIndex = 8;
            // 
            // label_UDef2
            // 
            this.label_UDef2.Location = new System.Drawing.Point(28, 45);
            this.label_UDef2.Name = "label_UDef2";
            this.label_UDef2.Size = new System.Drawing.Size(90, 12);
            this.label_UDef2.TabIndex = 1;
            this.label_UDef2.Text = "PL码 125[Hz]：";
            this.label_UDef2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_UDef3
            // 
            this.label_UDef3.Location = new System.Drawing.Point(30, 75);
            this.label_UDef3.Name = "label_UDef3";
            this.label_UDef3.Size = new System.Drawing.Size(90, 12);
            this.label_UDef3.TabIndex = 2;
            this.label_UDef3.Text = "PL码 126[Hz]：";
            this.label_UDef3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_UDef124
            // 
            this.textBox_UDef124.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.textBox_UDef124.Location = new System.Drawing.Point(118, 10);
            this.textBox_UDef124.MaxLength = 5;
            this.textBox_UDef124.Name = "textBox_UDef124";
            this.textBox_UDef124.Size = new System.Drawing.Size(56, 22);
            this.textBox_UDef124.TabIndex = 6;
            // 
            // label_UDef4
            // 
            this.label_UDef4.Location = new System.Drawing.Point(30, 105);
            this.label_UDef4.Name = "label_UDef4";
            this.label_UDef4.Size = new System.Drawing.Size(90, 12);
            this.label_UDef4.TabIndex = 3;
            this.label_UDef4.Text = "PL码 127[Hz]：";
            this.label_UDef4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_UDef5
            // 
            this.label_UDef5.Location = new System.Drawing.Point(30, 135);
            this.label_UDef5.Name = "label_UDef5";
            this.label_UDef5.Size = new System.Drawing.Size(90, 12);
            this.label_UDef5.TabIndex = 5;
            this.label_UDef5.Text = "PL码 128[Hz]：";
            this.label_UDef5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_UDef6
            // 
            this.label_UDef6.Location = new System.Drawing.Point(30, 165);
            this.label_UDef6.Name = "label_UDef6";
            this.label_UDef6.Size = new System.Drawing.Size(90, 12);
            this.label_UDef6.TabIndex = 4;
            this.label_UDef6.Text = "PL码 129[Hz]：";
            this.label_UDef6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Focus
            // 
            this.label_Focus.AutoSize = true;
            this.label_Focus.Location = new System.Drawing.Point(-2, 3);
            this.label_Focus.Name = "label_Focus";
            this.label_Focus.Size = new System.Drawing.Size(0, 12);
            this.label_Focus.TabIndex = 41;
            // 
            // RadioInfo
            // 
            this.panel_RadioInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_RadioInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_RadioInfo.Controls.Add(this.textBox_FMID);
            this.panel_RadioInfo.Controls.Add(this.label_firversion);
            this.panel_RadioInfo.Controls.Add(this.label_serialno);
            this.panel_RadioInfo.Controls.Add(this.label_modelname);
            this.panel_RadioInfo.Controls.Add(this.richTextBox_ServiceInfo);
            this.panel_RadioInfo.Controls.Add(this.label_dspversion);
            this.panel_RadioInfo.Controls.Add(this.textBox_ServicePWd);
            this.panel_RadioInfo.Controls.Add(this.label_freqrange);
            this.panel_RadioInfo.Controls.Add(this.label_dataversion);
            this.panel_RadioInfo.Controls.Add(this.textBox_LastProData);
            this.panel_RadioInfo.Controls.Add(this.label_ProgramData);
            this.panel_RadioInfo.Controls.Add(this.textBox_RadioDataVersion);
            this.panel_RadioInfo.Controls.Add(this.textBox_FreqRange);
            this.panel_RadioInfo.Controls.Add(this.label_ServicePassword);
            this.panel_RadioInfo.Controls.Add(this.textBox_DSPVersion);
            this.panel_RadioInfo.Controls.Add(this.label_ServiceInfo);
            this.panel_RadioInfo.Controls.Add(this.textBox_FirmVersion);
            this.panel_RadioInfo.Controls.Add(this.textBox_SerialNo);
            this.panel_RadioInfo.Controls.Add(this.textBox_ModelName);
            this.panel_RadioInfo.Location = new System.Drawing.Point(296, 320);
            this.panel_RadioInfo.Name = "panel_RadioInfo";
            this.panel_RadioInfo.Size = new System.Drawing.Size(476, 492);
            this.panel_RadioInfo.TabIndex = 24;
            // 
            // textBox_FMID
            // 
            this.textBox_FMID.Location = new System.Drawing.Point(81, 14);
            this.textBox_FMID.Name = "textBox_FMID";
            this.textBox_FMID.Size = new System.Drawing.Size(37, 21);
            this.textBox_FMID.TabIndex = 20;
            // 
            // label_firversion
            // 
            this.label_firversion.Location = new System.Drawing.Point(112, 77);
            this.label_firversion.Name = "label_firversion";
            this.label_firversion.Size = new System.Drawing.Size(108, 18);
            this.label_firversion.TabIndex = 2;
            this.label_firversion.Text = "对讲机软件版本：";
            this.label_firversion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_serialno
            // 
            this.label_serialno.Location = new System.Drawing.Point(156, 16);
            this.label_serialno.Name = "label_serialno";
            this.label_serialno.Size = new System.Drawing.Size(62, 17);
            this.label_serialno.TabIndex = 0;
            this.label_serialno.Text = "序列号：";
            this.label_serialno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_modelname
            // 
            this.label_modelname.Location = new System.Drawing.Point(135, 45);
            this.label_modelname.Name = "label_modelname";
            this.label_modelname.Size = new System.Drawing.Size(85, 18);
            this.label_modelname.TabIndex = 1;
            this.label_modelname.Text = "机型名称：";
            this.label_modelname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // richTextBox_ServiceInfo
            // 
            this.richTextBox_ServiceInfo.Enabled = false;
            this.richTextBox_ServiceInfo.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.richTextBox_ServiceInfo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.richTextBox_ServiceInfo.Location = new System.Drawing.Point(226, 259);
            this.richTextBox_ServiceInfo.MaxLength = 128;
            this.richTextBox_ServiceInfo.Name = "richTextBox_ServiceInfo";
            this.richTextBox_ServiceInfo.Size = new System.Drawing.Size(239, 75);
            this.richTextBox_ServiceInfo.TabIndex = 19;
            this.richTextBox_ServiceInfo.Text = "";
            // 
            // label_dspversion
            // 
            this.label_dspversion.Location = new System.Drawing.Point(109, 104);
            this.label_dspversion.Name = "label_dspversion";
            this.label_dspversion.Size = new System.Drawing.Size(111, 18);
            this.label_dspversion.TabIndex = 3;
            this.label_dspversion.Text = "对讲机DSP版本：";
            this.label_dspversion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_ServicePWd
            // 
            this.textBox_ServicePWd.Location = new System.Drawing.Point(226, 229);
            this.textBox_ServicePWd.MaxLength = 10;
            this.textBox_ServicePWd.Name = "textBox_ServicePWd";
            this.textBox_ServicePWd.PasswordChar = '*';
            this.textBox_ServicePWd.Size = new System.Drawing.Size(238, 21);
            this.textBox_ServicePWd.TabIndex = 18;
            // 
            // label_freqrange
            // 
            this.label_freqrange.Location = new System.Drawing.Point(70, 136);
            this.label_freqrange.Name = "label_freqrange";
            this.label_freqrange.Size = new System.Drawing.Size(150, 15);
            this.label_freqrange.TabIndex = 4;
            this.label_freqrange.Text = "频率范围[MHZ]：";
            this.label_freqrange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_dataversion
            // 
            this.label_dataversion.Location = new System.Drawing.Point(106, 165);
            this.label_dataversion.Name = "label_dataversion";
            this.label_dataversion.Size = new System.Drawing.Size(114, 15);
            this.label_dataversion.TabIndex = 5;
            this.label_dataversion.Text = "对讲机数据版本：";
            this.label_dataversion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_LastProData
            // 
            this.textBox_LastProData.BackColor = System.Drawing.Color.White;
            this.textBox_LastProData.Location = new System.Drawing.Point(226, 200);
            this.textBox_LastProData.Name = "textBox_LastProData";
            this.textBox_LastProData.ReadOnly = true;
            this.textBox_LastProData.Size = new System.Drawing.Size(238, 21);
            this.textBox_LastProData.TabIndex = 16;
            // 
            // label_ProgramData
            // 
            this.label_ProgramData.Location = new System.Drawing.Point(120, 197);
            this.label_ProgramData.Name = "label_ProgramData";
            this.label_ProgramData.Size = new System.Drawing.Size(100, 14);
            this.label_ProgramData.TabIndex = 6;
            this.label_ProgramData.Text = "最后编程日期：";
            this.label_ProgramData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_RadioDataVersion
            // 
            this.textBox_RadioDataVersion.BackColor = System.Drawing.Color.White;
            this.textBox_RadioDataVersion.Location = new System.Drawing.Point(226, 170);
            this.textBox_RadioDataVersion.Name = "textBox_RadioDataVersion";
            this.textBox_RadioDataVersion.ReadOnly = true;
            this.textBox_RadioDataVersion.Size = new System.Drawing.Size(238, 21);
            this.textBox_RadioDataVersion.TabIndex = 15;
            // 
            // textBox_FreqRange
            // 
            this.textBox_FreqRange.BackColor = System.Drawing.Color.White;
            this.textBox_FreqRange.Location = new System.Drawing.Point(226, 140);
            this.textBox_FreqRange.Name = "textBox_FreqRange";
            this.textBox_FreqRange.ReadOnly = true;
            this.textBox_FreqRange.Size = new System.Drawing.Size(238, 21);
            this.textBox_FreqRange.TabIndex = 14;
            // 
            // label_ServicePassword
            // 
            this.label_ServicePassword.Location = new System.Drawing.Point(117, 229);
            this.label_ServicePassword.Name = "label_ServicePassword";
            this.label_ServicePassword.Size = new System.Drawing.Size(103, 15);
            this.label_ServicePassword.TabIndex = 8;
            this.label_ServicePassword.Text = "嵌入信息密码：";
            this.label_ServicePassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_DSPVersion
            // 
            this.textBox_DSPVersion.BackColor = System.Drawing.Color.White;
            this.textBox_DSPVersion.Location = new System.Drawing.Point(226, 110);
            this.textBox_DSPVersion.Name = "textBox_DSPVersion";
            this.textBox_DSPVersion.ReadOnly = true;
            this.textBox_DSPVersion.Size = new System.Drawing.Size(238, 21);
            this.textBox_DSPVersion.TabIndex = 13;
            // 
            // label_ServiceInfo
            // 
            this.label_ServiceInfo.Location = new System.Drawing.Point(23, 259);
            this.label_ServiceInfo.Name = "label_ServiceInfo";
            this.label_ServiceInfo.Size = new System.Drawing.Size(197, 12);
            this.label_ServiceInfo.TabIndex = 9;
            this.label_ServiceInfo.Text = "嵌入信息(最多128个字符)：";
            this.label_ServiceInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_FirmVersion
            // 
            this.textBox_FirmVersion.BackColor = System.Drawing.Color.White;
            this.textBox_FirmVersion.Location = new System.Drawing.Point(226, 80);
            this.textBox_FirmVersion.Name = "textBox_FirmVersion";
            this.textBox_FirmVersion.ReadOnly = true;
            this.textBox_FirmVersion.Size = new System.Drawing.Size(238, 21);
            this.textBox_FirmVersion.TabIndex = 12;
            // 
            // textBox_SerialNo
            // 
            this.textBox_SerialNo.BackColor = System.Drawing.Color.White;
            this.textBox_SerialNo.Location = new System.Drawing.Point(226, 18);
            this.textBox_SerialNo.Name = "textBox_SerialNo";
            this.textBox_SerialNo.ReadOnly = true;
            this.textBox_SerialNo.Size = new System.Drawing.Size(238, 21);
            this.textBox_SerialNo.TabIndex = 10;
            // 
            // textBox_ModelName
            // 
            this.textBox_ModelName.BackColor = System.Drawing.Color.White;
            this.textBox_ModelName.Location = new System.Drawing.Point(226, 50);
            this.textBox_ModelName.Name = "textBox_ModelName";
            this.textBox_ModelName.ReadOnly = true;
            this.textBox_ModelName.Size = new System.Drawing.Size(238, 21);
            this.textBox_ModelName.TabIndex = 11;
            // 
            // panel_BPToneLed
            // 
            this.panel_BPToneLed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_BPToneLed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_BPToneLed.Controls.Add(this.groupBox_Led);
            this.panel_BPToneLed.Controls.Add(this.groupBox_Tone);
            this.panel_BPToneLed.Location = new System.Drawing.Point(312, 344);
            this.panel_BPToneLed.Name = "panel_BPToneLed";
            this.panel_BPToneLed.Size = new System.Drawing.Size(568, 517);
            this.panel_BPToneLed.TabIndex = 26;
            // 
            // groupBox_Led
            // 
            this.groupBox_Led.Controls.Add(this.checkBox_BatLowLed);
            this.groupBox_Led.Controls.Add(this.checkBox_ScanLed);
            this.groupBox_Led.Controls.Add(this.checkBox_RxLed);
            this.groupBox_Led.Controls.Add(this.checkBox_TxLed);
            this.groupBox_Led.Controls.Add(this.checkBox_AllLed);
            this.groupBox_Led.Location = new System.Drawing.Point(346, 18);
            this.groupBox_Led.Name = "groupBox_Led";
            this.groupBox_Led.Size = new System.Drawing.Size(169, 331);
            this.groupBox_Led.TabIndex = 1;
            this.groupBox_Led.TabStop = false;
            this.groupBox_Led.Text = "指示灯";
            // 
            // checkBox_BatLowLed
            // 
            this.checkBox_BatLowLed.AutoSize = true;
            this.checkBox_BatLowLed.Location = new System.Drawing.Point(12, 128);
            this.checkBox_BatLowLed.Name = "checkBox_BatLowLed";
            this.checkBox_BatLowLed.Size = new System.Drawing.Size(120, 16);
            this.checkBox_BatLowLed.TabIndex = 4;
            this.checkBox_BatLowLed.Text = "低电压电量指示灯";
            this.checkBox_BatLowLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_ScanLed
            // 
            this.checkBox_ScanLed.AutoSize = true;
            this.checkBox_ScanLed.Location = new System.Drawing.Point(12, 102);
            this.checkBox_ScanLed.Name = "checkBox_ScanLed";
            this.checkBox_ScanLed.Size = new System.Drawing.Size(108, 16);
            this.checkBox_ScanLed.TabIndex = 3;
            this.checkBox_ScanLed.Text = "扫描状态指示灯";
            this.checkBox_ScanLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_RxLed
            // 
            this.checkBox_RxLed.AutoSize = true;
            this.checkBox_RxLed.Location = new System.Drawing.Point(12, 77);
            this.checkBox_RxLed.Name = "checkBox_RxLed";
            this.checkBox_RxLed.Size = new System.Drawing.Size(84, 16);
            this.checkBox_RxLed.TabIndex = 2;
            this.checkBox_RxLed.Text = "接收指示灯";
            this.checkBox_RxLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_TxLed
            // 
            this.checkBox_TxLed.AutoSize = true;
            this.checkBox_TxLed.Location = new System.Drawing.Point(12, 51);
            this.checkBox_TxLed.Name = "checkBox_TxLed";
            this.checkBox_TxLed.Size = new System.Drawing.Size(84, 16);
            this.checkBox_TxLed.TabIndex = 1;
            this.checkBox_TxLed.Text = "发射指示灯";
            this.checkBox_TxLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_AllLed
            // 
            this.checkBox_AllLed.AutoSize = true;
            this.checkBox_AllLed.Location = new System.Drawing.Point(12, 25);
            this.checkBox_AllLed.Name = "checkBox_AllLed";
            this.checkBox_AllLed.Size = new System.Drawing.Size(84, 16);
            this.checkBox_AllLed.TabIndex = 0;
            this.checkBox_AllLed.Text = "所有指示灯";
            this.checkBox_AllLed.UseVisualStyleBackColor = true;
            // 
            // groupBox_Tone
            // 
            this.groupBox_Tone.Controls.Add(this.comboBox_ToneModel);
            this.groupBox_Tone.Controls.Add(this.comboBox_VoicePrompt);
            this.groupBox_Tone.Controls.Add(this.label_ToneModel);
            this.groupBox_Tone.Controls.Add(this.label_Voice);
            this.groupBox_Tone.Controls.Add(this.checkBox_SMSTone);
            this.groupBox_Tone.Controls.Add(this.checkBox_ConvEndTone);
            this.groupBox_Tone.Controls.Add(this.checkBox_CallEndTone);
            this.groupBox_Tone.Controls.Add(this.checkBox_GroCall);
            this.groupBox_Tone.Controls.Add(this.checkBox_PriCall);
            this.groupBox_Tone.Controls.Add(this.checkBox_KeyTone);
            this.groupBox_Tone.Controls.Add(this.checkBox_BatLowTone);
            this.groupBox_Tone.Controls.Add(this.checkBox_PwOn);
            this.groupBox_Tone.Controls.Add(this.checkBox_Tone);
            this.groupBox_Tone.Location = new System.Drawing.Point(15, 18);
            this.groupBox_Tone.Name = "groupBox_Tone";
            this.groupBox_Tone.Size = new System.Drawing.Size(308, 331);
            this.groupBox_Tone.TabIndex = 0;
            this.groupBox_Tone.TabStop = false;
            this.groupBox_Tone.Text = "提示音";
            // 
            // comboBox_ToneModel
            // 
            this.comboBox_ToneModel.FormattingEnabled = true;
            this.comboBox_ToneModel.Items.AddRange(new object[]
            {
                "关闭",
                "仅数字信道允许",
                "仅模拟信道允许",
                "开启提示音"
            });
            this.comboBox_ToneModel.Location = new System.Drawing.Point(119, 160);
            this.comboBox_ToneModel.Name = "comboBox_ToneModel";
            this.comboBox_ToneModel.Size = new System.Drawing.Size(170, 20);
            this.comboBox_ToneModel.TabIndex = 12;
            // 
            // comboBox_VoicePrompt
            // 
            this.comboBox_VoicePrompt.FormattingEnabled = true;
            this.comboBox_VoicePrompt.Items.AddRange(new object[]
            {
                "关闭",
                "中文"
            });
            this.comboBox_VoicePrompt.Location = new System.Drawing.Point(119, 46);
            this.comboBox_VoicePrompt.Name = "comboBox_VoicePrompt";
            this.comboBox_VoicePrompt.Size = new System.Drawing.Size(84, 20);
            this.comboBox_VoicePrompt.TabIndex = 11;
            // 
            // label_ToneModel
            // 
            this.label_ToneModel.Location = new System.Drawing.Point(9, 161);
            this.label_ToneModel.Name = "label_ToneModel";
            this.label_ToneModel.Size = new System.Drawing.Size(107, 14);
            this.label_ToneModel.TabIndex = 10;
            this.label_ToneModel.Text = "呼出提示音模式：";
            this.label_ToneModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Voice
            // 
            this.label_Voice.Location = new System.Drawing.Point(40, 46);
            this.label_Voice.Name = "label_Voice";
            this.label_Voice.Size = new System.Drawing.Size(74, 15);
            this.label_Voice.TabIndex = 9;
            this.label_Voice.Text = "语音播报：";
            this.label_Voice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox_SMSTone
            // 
            this.checkBox_SMSTone.AutoSize = true;
            this.checkBox_SMSTone.Location = new System.Drawing.Point(119, 300);
            this.checkBox_SMSTone.Name = "checkBox_SMSTone";
            this.checkBox_SMSTone.Size = new System.Drawing.Size(84, 16);
            this.checkBox_SMSTone.TabIndex = 8;
            this.checkBox_SMSTone.Text = "消息提示音";
            this.checkBox_SMSTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_ConvEndTone
            // 
            this.checkBox_ConvEndTone.AutoSize = true;
            this.checkBox_ConvEndTone.Location = new System.Drawing.Point(119, 274);
            this.checkBox_ConvEndTone.Name = "checkBox_ConvEndTone";
            this.checkBox_ConvEndTone.Size = new System.Drawing.Size(108, 16);
            this.checkBox_ConvEndTone.TabIndex = 7;
            this.checkBox_ConvEndTone.Text = "通话结束提示音";
            this.checkBox_ConvEndTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_CallEndTone
            // 
            this.checkBox_CallEndTone.AutoSize = true;
            this.checkBox_CallEndTone.Location = new System.Drawing.Point(119, 248);
            this.checkBox_CallEndTone.Name = "checkBox_CallEndTone";
            this.checkBox_CallEndTone.Size = new System.Drawing.Size(108, 16);
            this.checkBox_CallEndTone.TabIndex = 6;
            this.checkBox_CallEndTone.Text = "呼叫结束提示音";
            this.checkBox_CallEndTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_GroCall
            // 
            this.checkBox_GroCall.AutoSize = true;
            this.checkBox_GroCall.Location = new System.Drawing.Point(119, 222);
            this.checkBox_GroCall.Name = "checkBox_GroCall";
            this.checkBox_GroCall.Size = new System.Drawing.Size(84, 16);
            this.checkBox_GroCall.TabIndex = 5;
            this.checkBox_GroCall.Text = "组呼提示音";
            this.checkBox_GroCall.UseVisualStyleBackColor = true;
            // 
            // checkBox_PriCall
            // 
            this.checkBox_PriCall.AutoSize = true;
            this.checkBox_PriCall.Location = new System.Drawing.Point(119, 196);
            this.checkBox_PriCall.Name = "checkBox_PriCall";
            this.checkBox_PriCall.Size = new System.Drawing.Size(84, 16);
            this.checkBox_PriCall.TabIndex = 4;
            this.checkBox_PriCall.Text = "个呼提示音";
            this.checkBox_PriCall.UseVisualStyleBackColor = true;
            // 
            // checkBox_KeyTone
            // 
            this.checkBox_KeyTone.AutoSize = true;
            this.checkBox_KeyTone.Location = new System.Drawing.Point(119, 134);
            this.checkBox_KeyTone.Name = "checkBox_KeyTone";
            this.checkBox_KeyTone.Size = new System.Drawing.Size(84, 16);
            this.checkBox_KeyTone.TabIndex = 3;
            this.checkBox_KeyTone.Text = "按键提示音";
            this.checkBox_KeyTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_BatLowTone
            // 
            this.checkBox_BatLowTone.AutoSize = true;
            this.checkBox_BatLowTone.Location = new System.Drawing.Point(119, 108);
            this.checkBox_BatLowTone.Name = "checkBox_BatLowTone";
            this.checkBox_BatLowTone.Size = new System.Drawing.Size(96, 16);
            this.checkBox_BatLowTone.TabIndex = 2;
            this.checkBox_BatLowTone.Text = "低电压提示音";
            this.checkBox_BatLowTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_PwOn
            // 
            this.checkBox_PwOn.AutoSize = true;
            this.checkBox_PwOn.Location = new System.Drawing.Point(119, 82);
            this.checkBox_PwOn.Name = "checkBox_PwOn";
            this.checkBox_PwOn.Size = new System.Drawing.Size(84, 16);
            this.checkBox_PwOn.TabIndex = 1;
            this.checkBox_PwOn.Text = "开机提示音";
            this.checkBox_PwOn.UseVisualStyleBackColor = true;
            // 
            // checkBox_Tone
            // 
            this.checkBox_Tone.AutoSize = true;
            this.checkBox_Tone.Location = new System.Drawing.Point(119, 20);
            this.checkBox_Tone.Name = "checkBox_Tone";
            this.checkBox_Tone.Size = new System.Drawing.Size(60, 16);
            this.checkBox_Tone.TabIndex = 0;
            this.checkBox_Tone.Text = "提示音";
            this.checkBox_Tone.UseVisualStyleBackColor = true;
            // 
            // panel_Scan
            // 
            this.panel_Scan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_Scan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Scan.Controls.Add(this.label_CHMember);
            this.panel_Scan.Controls.Add(this.listBox_AvaildCH);
            this.panel_Scan.Controls.Add(this.label_AvaildCH);
            this.panel_Scan.Controls.Add(this.label_SpeCH);
            this.panel_Scan.Controls.Add(this.listBox_CHMember);
            this.panel_Scan.Controls.Add(this.label_StayTime);
            this.panel_Scan.Controls.Add(this.label_PriCH);
            this.panel_Scan.Controls.Add(this.comboBox_SpecifiedCH);
            this.panel_Scan.Controls.Add(this.label_FlyBack);
            this.panel_Scan.Controls.Add(this.comboBox_PriorityCH);
            this.panel_Scan.Controls.Add(this.label_TxDesCH);
            this.panel_Scan.Controls.Add(this.comboBox_TxDesCH);
            this.panel_Scan.Controls.Add(this.label_ResumeDel);
            this.panel_Scan.Controls.Add(this.button_ScanRemove);
            this.panel_Scan.Controls.Add(this.label_ScanModel);
            this.panel_Scan.Controls.Add(this.comboBox_ResumeDelay);
            this.panel_Scan.Controls.Add(this.comboBox_ScanModel);
            this.panel_Scan.Controls.Add(this.button_ScanAdd);
            this.panel_Scan.Controls.Add(this.comboBox_StayTime);
            this.panel_Scan.Controls.Add(this.comboBox_PrioScanTime);
            this.panel_Scan.Location = new System.Drawing.Point(312, 256);
            this.panel_Scan.Name = "panel_Scan";
            this.panel_Scan.Size = new System.Drawing.Size(487, 589);
            this.panel_Scan.TabIndex = 27;
            // 
            // label_CHMember
            // 
            this.label_CHMember.AutoSize = true;
            this.label_CHMember.Location = new System.Drawing.Point(282, 20);
            this.label_CHMember.Name = "label_CHMember";
            this.label_CHMember.Size = new System.Drawing.Size(65, 12);
            this.label_CHMember.TabIndex = 18;
            this.label_CHMember.Text = "信道成员：";
            // 
            // listBox_AvaildCH
            // 
            this.listBox_AvaildCH.FormattingEnabled = true;
            this.listBox_AvaildCH.Items.AddRange(new object[]
            {
                ""
            });
            this.listBox_AvaildCH.Location = new System.Drawing.Point(29, 40);
            this.listBox_AvaildCH.Name = "listBox_AvaildCH";
            this.listBox_AvaildCH.Size = new System.Drawing.Size(137, 196);
            this.listBox_AvaildCH.TabIndex = 0;
            // 
            // label_AvaildCH
            // 
            this.label_AvaildCH.AutoSize = true;
            this.label_AvaildCH.Location = new System.Drawing.Point(27, 20);
            this.label_AvaildCH.Name = "label_AvaildCH";
            this.label_AvaildCH.Size = new System.Drawing.Size(89, 12);
            this.label_AvaildCH.TabIndex = 17;
            this.label_AvaildCH.Text = "可用到的信道：";
            // 
            // label_SpeCH
            // 
            this.label_SpeCH.Location = new System.Drawing.Point(-4, 362);
            this.label_SpeCH.Name = "label_SpeCH";
            this.label_SpeCH.Size = new System.Drawing.Size(102, 15);
            this.label_SpeCH.TabIndex = 3;
            this.label_SpeCH.Text = "指定信道：";
            this.label_SpeCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // listBox_CHMember
            // 
            this.listBox_CHMember.FormattingEnabled = true;
            this.listBox_CHMember.Items.AddRange(new object[]
            {
                "当前信道"
            });
            this.listBox_CHMember.Location = new System.Drawing.Point(284, 40);
            this.listBox_CHMember.Name = "listBox_CHMember";
            this.listBox_CHMember.Size = new System.Drawing.Size(137, 196);
            this.listBox_CHMember.TabIndex = 0;
            // 
            // label_StayTime
            // 
            this.label_StayTime.Location = new System.Drawing.Point(302, 258);
            this.label_StayTime.Name = "label_StayTime";
            this.label_StayTime.Size = new System.Drawing.Size(83, 12);
            this.label_StayTime.TabIndex = 4;
            this.label_StayTime.Text = "停留时间[s]：";
            this.label_StayTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_PriCH
            // 
            this.label_PriCH.Location = new System.Drawing.Point(-14, 327);
            this.label_PriCH.Name = "label_PriCH";
            this.label_PriCH.Size = new System.Drawing.Size(112, 13);
            this.label_PriCH.TabIndex = 2;
            this.label_PriCH.Text = "优先信道：";
            this.label_PriCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_SpecifiedCH
            // 
            this.comboBox_SpecifiedCH.FormattingEnabled = true;
            this.comboBox_SpecifiedCH.Items.AddRange(new object[]
            {
                "无",
                "信道 01",
                "信道 02",
                "信道 03",
                "信道 04",
                "信道 05",
                "信道 06",
                "信道 07",
                "信道 08",
                "信道 09",
                "信道 10",
                "信道 11",
                "信道 12",
                "信道 13",
                "信道 14",
                "信道 15",
                "信道 16",
                "信道 17",
                "信道 18",
                "信道 19",
                "信道 20",
                "信道 21",
                "信道 22",
                "信道 23",
                "信道 24",
                "信道 25",
                "信道 26",
                "信道 27",
                "信道 28",
                "信道 29",
                "信道 30",
                "信道 31",
                "信道 32",
                "信道 33",
                "信道 34",
                "信道 35",
                "信道 36",
                "信道 37",
                "信道 38",
                "信道 39",
                "信道 40",
                "信道 41",
                "信道 42",
                "信道 43",
                "信道 44",
                "信道 45",
                "信道 46",
                "信道 47",
                "信道 48",
                "信道 49",
                "信道 50",
                "信道 51",
                "信道 52",
                "信道 53",
                "信道 54",
                "信道 55",
                "信道 56",
                "信道 57",
                "信道 58",
                "信道 59",
                "信道 60",
                "信道 61",
                "信道 62",
                "信道 63",
                "信道 64"
            });
            this.comboBox_SpecifiedCH.Location = new System.Drawing.Point(101, 362);
            this.comboBox_SpecifiedCH.Name = "comboBox_SpecifiedCH";
            this.comboBox_SpecifiedCH.Size = new System.Drawing.Size(133, 20);
            this.comboBox_SpecifiedCH.TabIndex = 13;
            // 
            // label_FlyBack
            // 
            this.label_FlyBack.Location = new System.Drawing.Point(237, 292);
            this.label_FlyBack.Name = "label_FlyBack";
            this.label_FlyBack.Size = new System.Drawing.Size(148, 16);
            this.label_FlyBack.TabIndex = 5;
            this.label_FlyBack.Text = "回扫时间[s]：";
            this.label_FlyBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_PriorityCH
            // 
            this.comboBox_PriorityCH.FormattingEnabled = true;
            this.comboBox_PriorityCH.Items.AddRange(new object[]
            {
                "无",
                "当前信道"
            });
            this.comboBox_PriorityCH.Location = new System.Drawing.Point(101, 327);
            this.comboBox_PriorityCH.Name = "comboBox_PriorityCH";
            this.comboBox_PriorityCH.Size = new System.Drawing.Size(133, 20);
            this.comboBox_PriorityCH.TabIndex = 12;
            // 
            // label_TxDesCH
            // 
            this.label_TxDesCH.Location = new System.Drawing.Point(-17, 260);
            this.label_TxDesCH.Name = "label_TxDesCH";
            this.label_TxDesCH.Size = new System.Drawing.Size(115, 18);
            this.label_TxDesCH.TabIndex = 1;
            this.label_TxDesCH.Text = "扫描发射模式：";
            this.label_TxDesCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_TxDesCH
            // 
            this.comboBox_TxDesCH.FormattingEnabled = true;
            this.comboBox_TxDesCH.Items.AddRange(new object[]
            {
                "扫描前进入的信道",
                "最后活动的信道",
                "指定信道"
            });
            this.comboBox_TxDesCH.Location = new System.Drawing.Point(101, 259);
            this.comboBox_TxDesCH.Name = "comboBox_TxDesCH";
            this.comboBox_TxDesCH.Size = new System.Drawing.Size(133, 20);
            this.comboBox_TxDesCH.TabIndex = 11;
            // 
            // label_ResumeDel
            // 
            this.label_ResumeDel.Location = new System.Drawing.Point(263, 327);
            this.label_ResumeDel.Name = "label_ResumeDel";
            this.label_ResumeDel.Size = new System.Drawing.Size(123, 15);
            this.label_ResumeDel.TabIndex = 6;
            this.label_ResumeDel.Text = "恢复延迟时间[s]：";
            this.label_ResumeDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_ScanRemove
            // 
            this.button_ScanRemove.Location = new System.Drawing.Point(172, 177);
            this.button_ScanRemove.Name = "button_ScanRemove";
            this.button_ScanRemove.Size = new System.Drawing.Size(106, 22);
            this.button_ScanRemove.TabIndex = 16;
            this.button_ScanRemove.Text = "移除<<[&R]";
            this.button_ScanRemove.UseVisualStyleBackColor = true;
            // 
            // label_ScanModel
            // 
            this.label_ScanModel.Location = new System.Drawing.Point(20, 293);
            this.label_ScanModel.Name = "label_ScanModel";
            this.label_ScanModel.Size = new System.Drawing.Size(78, 15);
            this.label_ScanModel.TabIndex = 0;
            this.label_ScanModel.Text = "扫描模式：";
            this.label_ScanModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_ResumeDelay
            // 
            this.comboBox_ResumeDelay.FormattingEnabled = true;
            this.comboBox_ResumeDelay.Items.AddRange(new object[]
            {
                "0.1",
                "0.2",
                "0.3",
                "0.4",
                "0.5",
                "0.6",
                "0.7",
                "0.8",
                "0.9",
                "1.0",
                "1.1",
                "1.2",
                "1.3",
                "1.4",
                "1.5",
                "1.6",
                "1.7",
                "1.8",
                "1.9",
                "2.0",
                "2.1",
                "2.2",
                "2.3",
                "2.4",
                "2.5",
                "2.6",
                "2.7",
                "2.8",
                "2.9",
                "3.0",
                "3.1",
                "3.2",
                "3.3",
                "3.4",
                "3.5",
                "3.6",
                "3.7",
                "3.8",
                "3.9",
                "4.0",
                "4.1",
                "4.2",
                "4.3",
                "4.4",
                "4.5",
                "4.6",
                "4.7",
                "4.8",
                "4.9",
                "5.0"
            });
            this.comboBox_ResumeDelay.Location = new System.Drawing.Point(386, 325);
            this.comboBox_ResumeDelay.Name = "comboBox_ResumeDelay";
            this.comboBox_ResumeDelay.Size = new System.Drawing.Size(65, 20);
            this.comboBox_ResumeDelay.TabIndex = 10;
            // 
            // comboBox_ScanModel
            // 
            this.comboBox_ScanModel.FormattingEnabled = true;
            this.comboBox_ScanModel.Items.AddRange(new object[]
            {
                "时间(TIME)",
                "载波(BUSY)"
            });
            this.comboBox_ScanModel.Location = new System.Drawing.Point(101, 293);
            this.comboBox_ScanModel.Name = "comboBox_ScanModel";
            this.comboBox_ScanModel.Size = new System.Drawing.Size(133, 20);
            this.comboBox_ScanModel.TabIndex = 7;
            // 
            // button_ScanAdd
            // 
            this.button_ScanAdd.Location = new System.Drawing.Point(172, 105);
            this.button_ScanAdd.Name = "button_ScanAdd";
            this.button_ScanAdd.Size = new System.Drawing.Size(106, 22);
            this.button_ScanAdd.TabIndex = 15;
            this.button_ScanAdd.Text = "添加>>[&A]";
            this.button_ScanAdd.UseVisualStyleBackColor = true;
            // 
            // comboBox_StayTime
            // 
            this.comboBox_StayTime.FormattingEnabled = true;
            this.comboBox_StayTime.Items.AddRange(new object[]
            {
                "0.5",
                "1.0",
                "1.5",
                "2.0",
                "2.5",
                "3.0",
                "3.5",
                "4.0",
                "4.5",
                "5.0",
                "5.5",
                "6.0",
                "6.5",
                "7.0",
                "7.5",
                "8.0",
                "8.5",
                "9.0",
                "9.5",
                "10.0"
            });
            this.comboBox_StayTime.Location = new System.Drawing.Point(386, 256);
            this.comboBox_StayTime.Name = "comboBox_StayTime";
            this.comboBox_StayTime.Size = new System.Drawing.Size(65, 20);
            this.comboBox_StayTime.TabIndex = 8;
            // 
            // comboBox_PrioScanTime
            // 
            this.comboBox_PrioScanTime.FormattingEnabled = true;
            this.comboBox_PrioScanTime.Items.AddRange(new object[]
            {
                "0.5",
                "0.6",
                "0.7",
                "0.8",
                "0.9",
                "1.0",
                "1.1",
                "1.2",
                "1.3",
                "1.4",
                "1.5",
                "1.6",
                "1.7",
                "1.8",
                "1.9",
                "2.0",
                "2.1",
                "2.2",
                "2.3",
                "2.4",
                "2.5",
                "2.6",
                "2.7",
                "2.8",
                "2.9",
                "3.0",
                "3.1",
                "3.2",
                "3.3",
                "3.4",
                "3.5",
                "3.6",
                "3.7",
                "3.8",
                "3.9",
                "4.0",
                "4.1",
                "4.2",
                "4.3",
                "4.4",
                "4.5",
                "4.6",
                "4.7",
                "4.8",
                "4.9",
                "5.0"
            });
            this.comboBox_PrioScanTime.Location = new System.Drawing.Point(386, 290);
            this.comboBox_PrioScanTime.Name = "comboBox_PrioScanTime";
            this.comboBox_PrioScanTime.Size = new System.Drawing.Size(65, 20);
            this.comboBox_PrioScanTime.TabIndex = 9;
            // 
            // panel_BasicPara
            // 
            this.panel_BasicPara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_BasicPara.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_BasicPara.Controls.Add(this.checkBox1);
            this.panel_BasicPara.Controls.Add(this.button1);
            this.panel_BasicPara.Controls.Add(this.textBox_PwOnContent);
            this.panel_BasicPara.Controls.Add(this.textBox_VerifyPWd);
            this.panel_BasicPara.Controls.Add(this.label_PwrOnContent);
            this.panel_BasicPara.Controls.Add(this.textBox_CodePlugPWd);
            this.panel_BasicPara.Controls.Add(this.textBox_VoxDelayTime);
            this.panel_BasicPara.Controls.Add(this.label_VerifyPW);
            this.panel_BasicPara.Controls.Add(this.button_DelRecord);
            this.panel_BasicPara.Controls.Add(this.comboBox_KeyLock);
            this.panel_BasicPara.Controls.Add(this.label_CodePW);
            this.panel_BasicPara.Controls.Add(this.comboBox_VOXSensit);
            this.panel_BasicPara.Controls.Add(this.comboBox_RecordingStandby);
            this.panel_BasicPara.Controls.Add(this.comboBox_MenuReTime);
            this.panel_BasicPara.Controls.Add(this.comboBox_ESCAlert);
            this.panel_BasicPara.Controls.Add(this.comboBox_SBatDelay);
            this.panel_BasicPara.Controls.Add(this.comboBox_Interfer);
            this.panel_BasicPara.Controls.Add(this.comboBox_RemoteMonitor);
            this.panel_BasicPara.Controls.Add(this.comboBox_OnDisplay);
            this.panel_BasicPara.Controls.Add(this.comboBox_TOT);
            this.panel_BasicPara.Controls.Add(this.label_OnDisplay);
            this.panel_BasicPara.Controls.Add(this.comboBox_BackLightTime);
            this.panel_BasicPara.Controls.Add(this.label_Interfer);
            this.panel_BasicPara.Controls.Add(this.comboBox_TOTWarning);
            this.panel_BasicPara.Controls.Add(this.label_ESCAlert);
            this.panel_BasicPara.Controls.Add(this.label_RecordingStandby);
            this.panel_BasicPara.Controls.Add(this.comboBox_TOTReKey);
            this.panel_BasicPara.Controls.Add(this.comboBox_MenuLanguage);
            this.panel_BasicPara.Controls.Add(this.comboBox_BackLight);
            this.panel_BasicPara.Controls.Add(this.comboBox_ReverseBurst);
            this.panel_BasicPara.Controls.Add(this.comboBox_VOX);
            this.panel_BasicPara.Controls.Add(this.label_RemoteMonitor);
            this.panel_BasicPara.Controls.Add(this.comboBox_SBatModel);
            this.panel_BasicPara.Controls.Add(this.comboBox_TOTReset);
            this.panel_BasicPara.Controls.Add(this.label_KLock);
            this.panel_BasicPara.Controls.Add(this.label_VOXDelay);
            this.panel_BasicPara.Controls.Add(this.comboBox_SQLevel);
            this.panel_BasicPara.Controls.Add(this.label_MenuLanguage);
            this.panel_BasicPara.Controls.Add(this.label_Sensitivity);
            this.panel_BasicPara.Controls.Add(this.label_MenuReTime);
            this.panel_BasicPara.Controls.Add(this.label_TailClear);
            this.panel_BasicPara.Controls.Add(this.label_BLTime);
            this.panel_BasicPara.Controls.Add(this.label_VOX);
            this.panel_BasicPara.Controls.Add(this.label_TOTReset);
            this.panel_BasicPara.Controls.Add(this.label_TOTWarning);
            this.panel_BasicPara.Controls.Add(this.label_BL);
            this.panel_BasicPara.Controls.Add(this.label_TOTReKey);
            this.panel_BasicPara.Controls.Add(this.label_BatDelay);
            this.panel_BasicPara.Controls.Add(this.label_TOT);
            this.panel_BasicPara.Controls.Add(this.label_Bat);
            this.panel_BasicPara.Controls.Add(this.label_SQ);
            this.panel_BasicPara.Location = new System.Drawing.Point(336, 216);
            this.panel_BasicPara.Name = "panel_BasicPara";
            this.panel_BasicPara.Size = new System.Drawing.Size(597, 620);
            this.panel_BasicPara.TabIndex = 25;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(312, 312);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(132, 16);
            this.checkBox1.TabIndex = 26;
            this.checkBox1.Text = "去掉录音文件头信息";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(408, 336);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(81, 35);
            this.button1.TabIndex = 25;
            this.button1.Text = "读取录音";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox_PwOnContent
            // 
            this.textBox_PwOnContent.Location = new System.Drawing.Point(197, 399);
            this.textBox_PwOnContent.MaxLength = 14;
            this.textBox_PwOnContent.Name = "textBox_PwOnContent";
            this.textBox_PwOnContent.Size = new System.Drawing.Size(91, 21);
            this.textBox_PwOnContent.TabIndex = 24;
            // 
            // textBox_VerifyPWd
            // 
            this.textBox_VerifyPWd.Location = new System.Drawing.Point(194, 43);
            this.textBox_VerifyPWd.MaxLength = 8;
            this.textBox_VerifyPWd.Name = "textBox_VerifyPWd";
            this.textBox_VerifyPWd.PasswordChar = '*';
            this.textBox_VerifyPWd.Size = new System.Drawing.Size(96, 21);
            this.textBox_VerifyPWd.TabIndex = 23;
            // 
            // label_PwrOnContent
            // 
            this.label_PwrOnContent.Location = new System.Drawing.Point(17, 399);
            this.label_PwrOnContent.Name = "label_PwrOnContent";
            this.label_PwrOnContent.Size = new System.Drawing.Size(176, 16);
            this.label_PwrOnContent.TabIndex = 18;
            this.label_PwrOnContent.Text = "开机显示内容(最多14个字符)：";
            this.label_PwrOnContent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_CodePlugPWd
            // 
            this.textBox_CodePlugPWd.Location = new System.Drawing.Point(194, 13);
            this.textBox_CodePlugPWd.MaxLength = 8;
            this.textBox_CodePlugPWd.Name = "textBox_CodePlugPWd";
            this.textBox_CodePlugPWd.PasswordChar = '*';
            this.textBox_CodePlugPWd.Size = new System.Drawing.Size(96, 21);
            this.textBox_CodePlugPWd.TabIndex = 22;
            // 
            // textBox_VoxDelayTime
            // 
            this.textBox_VoxDelayTime.Location = new System.Drawing.Point(505, 280);
            this.textBox_VoxDelayTime.MaxLength = 100;
            this.textBox_VoxDelayTime.Name = "textBox_VoxDelayTime";
            this.textBox_VoxDelayTime.Size = new System.Drawing.Size(67, 21);
            this.textBox_VoxDelayTime.TabIndex = 13;
            // 
            // label_VerifyPW
            // 
            this.label_VerifyPW.Location = new System.Drawing.Point(63, 42);
            this.label_VerifyPW.Name = "label_VerifyPW";
            this.label_VerifyPW.Size = new System.Drawing.Size(128, 16);
            this.label_VerifyPW.TabIndex = 21;
            this.label_VerifyPW.Text = "确认密码：";
            this.label_VerifyPW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_DelRecord
            // 
            this.button_DelRecord.Location = new System.Drawing.Point(312, 336);
            this.button_DelRecord.Name = "button_DelRecord";
            this.button_DelRecord.Size = new System.Drawing.Size(81, 35);
            this.button_DelRecord.TabIndex = 17;
            this.button_DelRecord.Text = "删除录音";
            this.button_DelRecord.UseVisualStyleBackColor = true;
            // 
            // comboBox_KeyLock
            // 
            this.comboBox_KeyLock.FormattingEnabled = true;
            this.comboBox_KeyLock.Items.AddRange(new object[]
            {
                "关闭",
                "开启"
            });
            this.comboBox_KeyLock.Location = new System.Drawing.Point(505, 71);
            this.comboBox_KeyLock.Name = "comboBox_KeyLock";
            this.comboBox_KeyLock.Size = new System.Drawing.Size(67, 20);
            this.comboBox_KeyLock.TabIndex = 5;
            // 
            // label_CodePW
            // 
            this.label_CodePW.Location = new System.Drawing.Point(43, 14);
            this.label_CodePW.Name = "label_CodePW";
            this.label_CodePW.Size = new System.Drawing.Size(147, 16);
            this.label_CodePW.TabIndex = 20;
            this.label_CodePW.Text = "CodePlug密码[8个数字]：";
            this.label_CodePW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_VOXSensit
            // 
            this.comboBox_VOXSensit.FormattingEnabled = true;
            this.comboBox_VOXSensit.Items.AddRange(new object[]
            {
                "0",
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8",
                "9"
            });
            this.comboBox_VOXSensit.Location = new System.Drawing.Point(505, 251);
            this.comboBox_VOXSensit.Name = "comboBox_VOXSensit";
            this.comboBox_VOXSensit.Size = new System.Drawing.Size(67, 20);
            this.comboBox_VOXSensit.TabIndex = 12;
            // 
            // comboBox_RecordingStandby
            // 
            this.comboBox_RecordingStandby.FormattingEnabled = true;
            this.comboBox_RecordingStandby.Items.AddRange(new object[]
            {
                "10",
                "20",
                "30"
            });
            this.comboBox_RecordingStandby.Location = new System.Drawing.Point(195, 279);
            this.comboBox_RecordingStandby.Name = "comboBox_RecordingStandby";
            this.comboBox_RecordingStandby.Size = new System.Drawing.Size(95, 20);
            this.comboBox_RecordingStandby.TabIndex = 13;
            // 
            // comboBox_MenuReTime
            // 
            this.comboBox_MenuReTime.FormattingEnabled = true;
            this.comboBox_MenuReTime.Items.AddRange(new object[]
            {
                "无限制",
                "5",
                "6",
                "7",
                "8",
                "9",
                "10",
                "11",
                "12",
                "13",
                "14",
                "15",
                "16",
                "17",
                "18",
                "19",
                "20",
                "21",
                "22",
                "23",
                "24",
                "25",
                "26",
                "27",
                "28",
                "29",
                "30"
            });
            this.comboBox_MenuReTime.Location = new System.Drawing.Point(194, 191);
            this.comboBox_MenuReTime.Name = "comboBox_MenuReTime";
            this.comboBox_MenuReTime.Size = new System.Drawing.Size(95, 20);
            this.comboBox_MenuReTime.TabIndex = 15;
            // 
            // comboBox_ESCAlert
            // 
            this.comboBox_ESCAlert.FormattingEnabled = true;
            this.comboBox_ESCAlert.Items.AddRange(new object[]
            {
                "关闭",
                "开启"
            });
            this.comboBox_ESCAlert.Location = new System.Drawing.Point(195, 309);
            this.comboBox_ESCAlert.Name = "comboBox_ESCAlert";
            this.comboBox_ESCAlert.Size = new System.Drawing.Size(95, 20);
            this.comboBox_ESCAlert.TabIndex = 12;
            // 
            // comboBox_SBatDelay
            // 
            this.comboBox_SBatDelay.FormattingEnabled = true;
            this.comboBox_SBatDelay.Items.AddRange(new object[]
            {
                "10",
                "15",
                "20",
                "25",
                "30",
                "35",
                "40",
                "45",
                "50",
                "55",
                "60"
            });
            this.comboBox_SBatDelay.Location = new System.Drawing.Point(194, 133);
            this.comboBox_SBatDelay.Name = "comboBox_SBatDelay";
            this.comboBox_SBatDelay.Size = new System.Drawing.Size(96, 20);
            this.comboBox_SBatDelay.TabIndex = 5;
            // 
            // comboBox_Interfer
            // 
            this.comboBox_Interfer.FormattingEnabled = true;
            this.comboBox_Interfer.Items.AddRange(new object[]
            {
                "关闭",
                "开启"
            });
            this.comboBox_Interfer.Location = new System.Drawing.Point(195, 339);
            this.comboBox_Interfer.Name = "comboBox_Interfer";
            this.comboBox_Interfer.Size = new System.Drawing.Size(95, 20);
            this.comboBox_Interfer.TabIndex = 11;
            // 
            // comboBox_RemoteMonitor
            // 
            this.comboBox_RemoteMonitor.FormattingEnabled = true;
            this.comboBox_RemoteMonitor.Items.AddRange(new object[]
            {
                "OFF",
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8",
                "9",
                "10",
                "11",
                "12",
                "13",
                "14",
                "15",
                "16",
                "17",
                "18",
                "19",
                "20",
                "21",
                "22",
                "23",
                "24",
                "25",
                "26",
                "27",
                "28",
                "29",
                "30",
                "31",
                "32",
                "33",
                "34",
                "35",
                "36",
                "37",
                "38",
                "39",
                "40",
                "41",
                "42",
                "43",
                "44",
                "45",
                "46",
                "47",
                "48",
                "49",
                "50",
                "51",
                "52",
                "53",
                "54",
                "55",
                "56",
                "57",
                "58",
                "59",
                "60"
            });
            this.comboBox_RemoteMonitor.Location = new System.Drawing.Point(194, 251);
            this.comboBox_RemoteMonitor.Name = "comboBox_RemoteMonitor";
            this.comboBox_RemoteMonitor.Size = new System.Drawing.Size(95, 20);
            this.comboBox_RemoteMonitor.TabIndex = 14;
            // 
            // comboBox_OnDisplay
            // 
            this.comboBox_OnDisplay.FormattingEnabled = true;
            this.comboBox_OnDisplay.Items.AddRange(new object[]
            {
                "关闭",
                "显示电压",
                "显示提示语"
            });
            this.comboBox_OnDisplay.Location = new System.Drawing.Point(195, 369);
            this.comboBox_OnDisplay.Name = "comboBox_OnDisplay";
            this.comboBox_OnDisplay.Size = new System.Drawing.Size(95, 20);
            this.comboBox_OnDisplay.TabIndex = 10;
            // 
            // comboBox_TOT
            // 
            this.comboBox_TOT.FormattingEnabled = true;
            this.comboBox_TOT.Items.AddRange(new object[]
            {
                "关",
                "60",
                "120",
                "180"
            });
            this.comboBox_TOT.Location = new System.Drawing.Point(505, 101);
            this.comboBox_TOT.Name = "comboBox_TOT";
            this.comboBox_TOT.Size = new System.Drawing.Size(67, 20);
            this.comboBox_TOT.TabIndex = 11;
            // 
            // label_OnDisplay
            // 
            this.label_OnDisplay.Location = new System.Drawing.Point(114, 368);
            this.label_OnDisplay.Name = "label_OnDisplay";
            this.label_OnDisplay.Size = new System.Drawing.Size(78, 16);
            this.label_OnDisplay.TabIndex = 6;
            this.label_OnDisplay.Text = "开机显示：";
            this.label_OnDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_BackLightTime
            // 
            this.comboBox_BackLightTime.FormattingEnabled = true;
        }
    }
}
