/*
 * Edits one zone's notification settings on a device through commPort: SMS numbers and message,
 * voice-call numbers and message, arming mode and contact type, power-loss delays, and LINE Notify
 * or Telegram fields. The constructor fixes the zone's command letter, its phonebook base slot and
 * which group boxes show. zone_Shown then reveals the notify controls chosen by Global.notify and
 * loads from the device. The load and save paths touch only groups that are Visible, sending one
 * text command per setting and colouring fields by the reply. Zone 1 stores its values in Global
 * when the form deactivates so other zones can copy them, and closing the window only hides it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Text;
using System.Windows.Forms;

/**********************************
 *  簡訊電話通報  setup
 **********************************/

namespace AT7setup
{
    /// <summary>
    /// One instance serves one zone number 0-10. formTitle and bkRGB are indexed by that number, so
    /// both arrays must keep 11 entries in the same order.
    /// </summary>
    public class zone : Form
    {
        /// <summary>
        /// Window titles indexed by zone number: 0 is power-loss reporting, 1-8 are the eight
        /// zones, 9 is the armed group and 10 the standby group.
        /// </summary>
        public static string[] formTitle = new string[] { "斷電發報", "第一區", "第二區", "第三區", "第四區", "第五區", "第六區", "第七區", "第八區", "警戒", "待機" };
        /// <summary>
        /// HTML colour strings, one per zone number, parsed by ColorTranslator.FromHtml in the
        /// constructor. Both hex and named colours are accepted.
        /// </summary>
        public static string[] bkRGB = new string[] { "#FFFF80", "#FFC0C0", "#FFE0C0", "#FFFFC0", "#C0FFC0", "#C0FFFF", "#C0C0FF", "#FFC0FF", "White", "#FF8080", "#FFC080" };
        /// <summary>
        /// Zone number 0-10 given to the constructor. It picks the title, the colour and the
        /// visible groups, and decides whether Deactivate snapshots the fields into Global.
        /// </summary>
        private int setupZone;
        private string ZoneName;     // "0"-"8" 或 "X" "Y"
        int PBindex;                 //紀錄Zx在電話簿的位置
        /// <summary>
        /// Set by the MG/TG text-change handler and cleared after a load or save. While it is true,
        /// the send-test buttons refuse to run.
        /// </summary>
        private bool TxtChanged = false;
        /// <summary>
        /// zoneNum must be 0-10, or the formTitle lookup throws IndexOutOfRangeException.
        /// </summary>
        public zone(int zoneNum)
        {
            InitializeComponent();
            setupZone = zoneNum;       // 0-10
            if (zoneNum <= 8)
            {
                ZoneName = zoneNum.ToString();                  // "0","1","2","3", "4","5","6","7" c8 警戒
                // Each zone owns five consecutive phonebook slots starting at PBindex. For
                // example, zone 3 gives 3*5+1 = 16, so it uses slots 16-20.
                PBindex = zoneNum * 5 + 1;                      // 1,6 11 16 21 26 31 36  對應Z0~Z9電話簿的位置
            }
            else
            {
                // The net result is slot 56 for zone 9 and 61 for zone 10, each again followed by
                // five slots.
                if (zoneNum == 9) { ZoneName = "X"; PBindex = 46; }  //功能更改 x區電話簿從原來46變成 56
                if (zoneNum == 9) { PBindex += 10; }
                if (zoneNum == 10) { ZoneName = "Y"; PBindex = 51; } //功能更改 y區電話簿從原來51變成 61
                if (zoneNum == 10) { PBindex += 10; }
            }
            this.Text = formTitle[setupZone];                        // 報警模式:斷電發報 X區:警戒 Y區:待機
            this.BackColor = System.Drawing.ColorTranslator.FromHtml(bkRGB[setupZone]);
            // Zone 1 is the copy source, so it gets no copy button.
            if (setupZone == 1) { btnCopyToZone.Visible = false; }
            // The voice-call group exists only for zones 0-8.
            if (setupZone == 9 || setupZone == 10) { GroupBoxTSS.Visible = false; }
            // The contact and arming settings exist only for zones 1-8.
            if (setupZone == 0 || setupZone == 9 || setupZone == 10) { GroupBoxNOC.Visible = false; }
            // The power-loss delay group shows only on zone 0.
            if (setupZone != 0) { GroupBoxDCloseDelay.Visible = false; }
        }
        /// <summary>
        /// label1 shows the form size. The designer starts it hidden.
        /// </summary>
        private void zone_Load(object sender, EventArgs e)
        {
            
            label1.Text = this.Size.Width.ToString()+"," + this.Size.Height.ToString();
        }

        /// <summary>
        /// The Deactivate handler is detached while the dialog is open. A modal MessageBox
        /// deactivates this form, and zone_Deactivate would then hide it and, for zone 1, copy
        /// half-edited values into Global. The default button is No.
        /// </summary>
        private void btnLoad1_Click(object sender, EventArgs e)
        {
            this.Deactivate -= this.zone_Deactivate;
            if (System.Windows.Forms.MessageBox.Show("是否由設備載入 [" + formTitle[setupZone] + "] 設定值?",
                "讀取設定值", MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes) Load_zone_data_from_AT7();
           this.Deactivate += this.zone_Deactivate;
        }

        /// <summary>
        /// Checks the shape of the active notify token before writing. LINE needs 43 characters or
        /// an empty box. Telegram needs 46 characters with ':' at index 10. A bad token can still
        /// be written, but its enable box is cleared first, so it is stored with flag 0.
        /// </summary>
        private void btnSend1_Click(object sender, EventArgs e)
        {
            //檢查密碼是否正確
            if (TextBoxLN.Visible)
            {
                if (TextBoxLN.Text.Trim().Length > 0 && TextBoxLN.Text.Trim().Length != 43)
                {
                    this.Deactivate -= this.zone_Deactivate;
                    if (System.Windows.Forms.MessageBox.Show("Line Notify 密碼長度不正確將無法發送,是否繼續將設定值寫入設備中?",
                      "密碼不正確", MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        CheckBoxLN.Checked = false;
                        Save_zone_data_to_AT7();
                    }
                    this.Deactivate += this.zone_Deactivate;
                }
                else
                {
                    this.Deactivate -= this.zone_Deactivate;
                    if (System.Windows.Forms.MessageBox.Show("是否確定將 [" + formTitle[setupZone] + "] 設定值寫入設備中?",
                        "寫入設定值", MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes) Save_zone_data_to_AT7();
                 this.Deactivate += this.zone_Deactivate;
                }
            }
            else if (TextBoxTGtoken.Visible)
            {
                // || short-circuits, so Substring(10, 1) runs only on a 46-character text and
                // cannot go out of range.
                if (TextBoxTGtoken.Text.Trim().Length != 46 || TextBoxTGtoken.Text.Substring(10, 1) != ":")
                {
                    this.Deactivate -= this.zone_Deactivate;
                    if (System.Windows.Forms.MessageBox.Show("Telegram ID 和 token 格式不正確將無法發送,是否繼續將設定值寫入設備中?",
                      "設定值不正確", MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        CheckBoxTG.Checked = false;
                        Save_zone_data_to_AT7();
                    }
                    this.Deactivate += this.zone_Deactivate;
                }
                else
                {
                    this.Deactivate -= this.zone_Deactivate;
                    if (System.Windows.Forms.MessageBox.Show("是否確定將 [" + formTitle[setupZone] + "] 設定值寫入設備中?",
                        "寫入設定值", MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes) Save_zone_data_to_AT7();
                    this.Deactivate += this.zone_Deactivate;
                }
            }
        }


        /// <summary>
        /// Clears the fields and disables both buttons. It then queries the device in a fixed
        /// order: SMS slots, SMS message, voice slots, voice message and repeat count, arming mode,
        /// power-loss values, then the LINE or Telegram record. Each block runs only if its
        /// controls are Visible. A failed or mismatched reply leaves a red field instead of
        /// stopping the load. TxtChanged is cleared at the end because filling the boxes fires
        /// their change handlers.
        /// </summary>
        private void Load_zone_data_from_AT7()
        {
            TextBox[] TextBoxS = { this.TextBoxS1, this.TextBoxS2, this.TextBoxS3, this.TextBoxS4, this.TextBoxS5, this.TextBoxS6, this.TextBoxS7, this.TextBoxS8 };
            CheckBox[] CheckBoxS = { CheckBoxS1, CheckBoxS2, CheckBoxS3, CheckBoxS4, CheckBoxS5, CheckBoxS6, CheckBoxS7, CheckBoxS8 };

            TextBox[] TextBoxP = { this.TextBoxP1, this.TextBoxP2, this.TextBoxP3, this.TextBoxP4, this.TextBoxP5 };
            CheckBox[] CheckBoxP = { CheckBoxP1, CheckBoxP2, CheckBoxP3, CheckBoxP4, CheckBoxP5 };

            String OutCmd, InCmd;
            //Clear
            for (int i = 0; i < TextBoxS.Length; i++)
            {
                TextBoxS[i].Text = "";
                CheckBoxS[i].Checked = false;
            }
            for (int i = 0; i < TextBoxP.Length; i++)
            {
                TextBoxP[i].Text = "";
                CheckBoxP[i].Checked = false;
            }
            btnLoad1.Enabled = false;
            this.btnSend1.Enabled = false;
            this.TextBoxMG.Text = "";
            this.TextBoxMG.BackColor = Color.White;
            this.TextBoxLN.Text = "";
            this.TextBoxLN.BackColor = Color.White;
            this.TextBoxMT.Text = "";
            this.TextBoxMT.BackColor = Color.White;
            this.lblWR1.Text = "";
            // Drops pending bytes, so the first reply read belongs to the first query.
            commPort.clearBuffer();
            //S
            for (int i = 0; i < TextBoxS.Length; i++)
            {
                // The query names zone and slot, e.g. "Z3S1?". The reply echoes those 4
                // characters, then has a 1-char enable flag and the number at 5-19, shown without
                // its padding spaces. A mismatched echo, or a reply too short to read, marks the
                // box red.
                OutCmd = "Z" + ZoneName + "S" + (i + 1).ToString() + "?";
                commPort.writeOutCmd(OutCmd + "\x03");
                // Waits for up to 27 characters or 1000 ms. A short reply makes Substring throw,
                // and the catch turns the box red.
                InCmd = commPort.WaitResponse(27, 1000);
             
                try
                {
                    if (InCmd.Substring(0, 4) == OutCmd.Substring(0, 4))
                    {
                        CheckBoxS[i].Checked = InCmd.Substring(4, 1) == "1";
                        TextBoxS[i].Text = InCmd.Substring(5, 15).Trim();
                        TextBoxS[i].BackColor = Color.White;
                    }
                    else {
                        TextBoxS[i].Text = "";
                        TextBoxS[i].BackColor = Color.Red;
                    }
                }
                catch { TextBoxS[i].BackColor = Color.Red; }
            }
            //MG
            this.TextBoxMG.Text = readM("MG", ZoneName);
            //P
            if (GroupBoxTSS.Visible)
            {
                for (int i = 0; i < TextBoxP.Length; i++)
                {
                    // Unlike the SMS loop, this loop clears the buffer before every voice query.
                    commPort.clearBuffer();
                    OutCmd = "Z" + ZoneName + "P" + (i + 1).ToString() + "?";
                    commPort.writeOutCmd(OutCmd + "\x03");
                    InCmd = commPort.WaitResponse(27, 1000);
                  
                    //Check TextBox
                    try
                    {
                        if (InCmd.Substring(0, 4) == OutCmd.Substring(0, 4))
                        {
                            CheckBoxP[i].Checked = InCmd.Substring(4, 1) == "1";
                            TextBoxP[i].Text = InCmd.Substring(5, 15).Trim();
                            TextBoxP[i].BackColor = Color.White;
                        }
                        else
                        {
                            TextBoxP[i].Text = "";
                            TextBoxP[i].BackColor = Color.Red;
                        }
                    }
                    catch { TextBoxP[i].BackColor = Color.Red; }
                }
                TextBoxMT.Text = readM("MT", ZoneName);
                Global.loadComboBox("RPT?", comboBoxRepet);

            }
            //NO NC
            if (GroupBoxNOC.Visible)
            {
                // The reply is 8 characters. Index 4 is the arming mode: 0 Off, 1 On, 2
                // wired/remote. Index 5 is the contact type: 0 NO, 1 NC. Any other length leaves
                // the radio buttons as they were.
                OutCmd = "NOC" + ZoneName + "?";
                commPort.writeOutCmd(OutCmd);
                InCmd = commPort.WaitResponse(8, 500);
                if (InCmd.Length == 8)
                {
                    this.RadioButtonOff.Checked = InCmd.Substring(4, 1) == "0";
                    this.RadioButtonOn.Checked = InCmd.Substring(4, 1) == "1";
                    this.RadioButtonCt.Checked = InCmd.Substring(4, 1) == "2";
                    this.RadioButtonNO.Checked = InCmd.Substring(5, 1) == "0";
                    this.RadioButtonNC.Checked = InCmd.Substring(5, 1) == "1";
                }
            }
            //Close Delay
            if (GroupBoxDCloseDelay.Visible)
            {
                Global.loadTextBox("PDD?", TextBoxPDdelay);
                Global.loadTextBox("PDM?", TextBoxPDmask);
                Global.loadTextBox("BEL?", TextBoxPDbeep);
                Global.loadRadioButton("LAD?", this.RadioButtonLAD_0, this.RadioButtonLAD_1);
                Global.loadRadioButton("RED?", this.RadioButtonRED_0, this.RadioButtonRED_1);
            }
            //LN Line Notify
            if (this.TextBoxLN.Visible)
            {
                OutCmd = "LN" + ZoneName + "?";
                commPort.writeOutCmd(OutCmd);
                InCmd = commPort.WaitResponse(51, 500);
                try
                {
                    // Here the first 4 characters are the whole query, for example "LN3?", so the
                    // reply must start with it verbatim. The 43-character token at index 5 matches
                    // the length btnSend1_Click accepts.
                    if (InCmd.Substring(0, 4) == OutCmd.Substring(0, 4))
                    {
                        CheckBoxLN.Checked = InCmd.Substring(4, 1) == "1";
                        TextBoxLN.Text = InCmd.Substring(5, 43);
                        TextBoxLN.Text = TextBoxLN.Text.Trim();
                        TextBoxLN.BackColor = Color.White;
                    }
                    else
                    {
                        TextBoxLN.Text = "";
                        TextBoxLN.BackColor = Color.Red;
                    }
                }
                catch { TextBoxLN.BackColor = Color.Red; }
            }
            //TG Telegram
            if (this.TextBoxTGtoken.Visible)
            {
                OutCmd = "TG" + ZoneName + "?";
                commPort.writeOutCmd(OutCmd);
                // The whole 65-character record and its CRLF are waited for, as the token is read
                // up to index 64.
                InCmd = commPort.WaitResponse(67, 500);
                try
                {
                    if (InCmd.Substring(0, 4) == OutCmd.Substring(0, 4))
                    {
                        CheckBoxTG.Checked = InCmd.Substring(4, 1) == "1";
                        // After the echo and the flag come the chat id at 5-19, the token's first
                        // part at 20-29 and its second part at 30-64. The device stores no ':', so
                        // the colon is put back only when the first part is a full 10 characters.
                        TextBoxTGid.Text = InCmd.Substring(5, 15).Trim();
                        TextBoxTGtoken.Text = InCmd.Substring(20, 10).Trim();
                        if (TextBoxTGtoken.Text.Length == 10)
                        {
                            TextBoxTGtoken.Text += ":";
                            TextBoxTGtoken.Text += InCmd.Substring(30, 35).Trim();
                        }
                        TextBoxTGid.BackColor = Color.White;
                    }
                    else
                    {
                        TextBoxTGid.Text = "";
                        TextBoxTGtoken.Text = "";
                        TextBoxTGid.BackColor = Color.Red;
                    }
                    this.TextBoxTGtoken.BackColor = this.TextBoxTGid.BackColor;
                    // The Telegram message text lives in the zone's five phonebook slots, not in
                    // the TG record.
                    TextBoxTG.Text = readPhonebook();
                    TextBoxTG.BackColor = Color.White;
                }
                catch { TextBoxTGid.BackColor = TextBoxTGtoken.BackColor = Color.Red; }
            }


            btnSend1.Enabled = true;
            btnLoad1.Enabled = true;
            TxtChanged = false;
        }

        private string readM(string OutCmd, string zone)
        {
            String InCmd, result = "";

            // Queries OutCmd + zone + "?" and decodes the reply as 4-hex-digit UTF-16 units after
            // its first three characters, so "00410042" gives "AB". At most 70 units are read,
            // from index 3 through 279, which matches the 70-character text boxes. A "0000" unit
            // ends the text. Any parse or length error is swallowed and the characters decoded so
            // far are returned, so a failed read gives a partial or empty string.
            OutCmd = OutCmd + zone + "?";
            commPort.writeOutCmd(OutCmd);
            InCmd = commPort.WaitResponse(293, 5000);
            try
            {
                for (int i = 3; i < 283; i += 4)
                {
                    string s = InCmd.Substring(i, 4);
                    if (s == "0000")
                    {
                        break;
                    }
                    // A non-hex group throws and ends decoding through the empty catch.
                    int x = int.Parse(s, System.Globalization.NumberStyles.HexNumber);
                    result += ((char)x).ToString();
                }
            }
            catch { }
            return result;
        }
        /// <summary>
        /// Mirrors Load_zone_data_from_AT7 block by block. Fields are reset to white, each visible
        /// group is written, and most writes turn GreenYellow on a 6-character reply starting
        /// "000A", or red otherwise. Writing continues after a failure. The completion label shows
        /// whatever the colours are, and timer1 hides it after its 5000 ms interval.
        /// </summary>
        private void Save_zone_data_to_AT7()
        {
            TextBox[] TextBoxS = { this.TextBoxS1, this.TextBoxS2, this.TextBoxS3, this.TextBoxS4, this.TextBoxS5, this.TextBoxS6, this.TextBoxS7, this.TextBoxS8 };
            CheckBox[] CheckBoxS = { CheckBoxS1, CheckBoxS2, CheckBoxS3, CheckBoxS4, CheckBoxS5, CheckBoxS6, CheckBoxS7, CheckBoxS8 };

            TextBox[] TextBoxP = { this.TextBoxP1, this.TextBoxP2, this.TextBoxP3, this.TextBoxP4, this.TextBoxP5 };
            CheckBox[] CheckBoxP = { CheckBoxP1, CheckBoxP2, CheckBoxP3, CheckBoxP4, CheckBoxP5 };
            btnLoad1.Enabled = false;
            this.btnSend1.Enabled = false;
            String OutCmd, InCmd;
            bool r;
            for (int i = 0; i < TextBoxS.Length; i++)
            {
                TextBoxS[i].BackColor = Color.White;
            }
            for (int i = 0; i < TextBoxP.Length; i++)
            {
                TextBoxP[i].BackColor = Color.White;
            }
            TextBoxMG.BackColor = Color.White;
            TextBoxLN.BackColor = Color.White;
            TextBoxMT.BackColor = Color.White;
            TextBoxTGid.BackColor = Color.White;
            TextBoxTGtoken.BackColor = Color.White;
            TextBoxTG.BackColor = Color.White;
            lblWR1.Text = ""; 
            commPort.clearBuffer();
            // SMS
  
            for (int i = 0; i < TextBoxS.Length; i++)
            {
                OutCmd = "Z" + ZoneName + "S" + (i + 1).ToString();
                OutCmd += CheckBoxS[i].Checked ? "1" : "0";
                // The record is the 4-character key, a 1-character enable flag, then the number
                // right-padded with spaces to 20 characters; a 5-digit number gets 15 spaces. The
                // boxes cap input at 15 characters, so the pad count stays positive.
                OutCmd = OutCmd + TextBoxS[i].Text.Trim() + "".PadLeft(20 - TextBoxS[i].Text.Trim().Length); 
                commPort.writeOutCmd(OutCmd + "\x03");
                // The acknowledgement is 6 characters, and "000A" in the first four means the
                // device accepted the record.
                InCmd = commPort.WaitResponse(6, 500);
              
                try
                {
                    if (InCmd.Length == 6)
                        TextBoxS[i].BackColor = (InCmd.Substring(0, 4) == "000A") ? Color.GreenYellow : Color.Red;
                    else
                        TextBoxS[i].BackColor = Color.Red;
                }
                catch { }
            }
            // message
            r = writeM("MG", ZoneName, TextBoxMG.Text);
            // writeM already retries three times, so red here means every try failed.
            if (r) TextBoxMG.BackColor = Color.GreenYellow;
            else TextBoxMG.BackColor = Color.Red;
         
            // TSS
            if (GroupBoxTSS.Visible)
            {
                for (int i = 0; i < TextBoxP.Length; i++)
                {
                    OutCmd = "Z" + ZoneName + "P" + (i + 1).ToString();
                    OutCmd += CheckBoxP[i].Checked ? "1" : "0";
                    OutCmd = OutCmd + TextBoxP[i].Text.Trim() + "".PadLeft(20 - TextBoxP[i].Text.Trim().Length); 
                    commPort.writeOutCmd(OutCmd + "\x03");
                    InCmd = commPort.WaitResponse(6, 500);
                  
                    try
                    {
                        if (InCmd.Length == 6)
                            TextBoxP[i].BackColor = (InCmd.Substring(0, 4) == "000A") ? Color.GreenYellow : Color.Red;
                        else
                            TextBoxP[i].BackColor = Color.Red;
                    }
                    catch { }
                }
                //Message
                r = writeM("MT", ZoneName, TextBoxMT.Text);
                if (r) TextBoxMT.BackColor = Color.GreenYellow;
                else TextBoxMT.BackColor = Color.Red;
                 // repet
                Global.setComboBox("RPT", comboBoxRepet);
            }
            //NO NC
            if (GroupBoxNOC.Visible)
            {
                // The arming digit is 0 for Off, 1 for On and 2 otherwise. It is followed by 1 for
                // NC or 0 for NO. For zone 3 with control mode and NO, the command is "NOC320".
                OutCmd = "NOC" + ZoneName;
                if (RadioButtonOff.Checked) OutCmd = OutCmd + "0";
                else if (RadioButtonOn.Checked) OutCmd = OutCmd + "1";
                else OutCmd = OutCmd + "2";
                OutCmd = OutCmd + (RadioButtonNC.Checked ? "1" : "0");
                commPort.writeOutCmd(OutCmd);
                InCmd = commPort.WaitResponse(6, 500);
            }
            if (GroupBoxDCloseDelay.Visible)
            {
                // Nothing in this group is written unless Global.checkValue accepts all three
                // numbers.
                if ((Global.checkValue(TextBoxPDdelay) && Global.checkValue(TextBoxPDmask) && Global.checkValue(TextBoxPDbeep)))
                {
                    Global.setTextBox("PDD", TextBoxPDdelay);
                    Global.setTextBox("PDM", TextBoxPDmask);
                    Global.setTextBox("BEL", TextBoxPDbeep);
                    Global.saveRadioButton("LAD", this.RadioButtonLAD_1);
                    Global.saveRadioButton("RED", this.RadioButtonRED_1);
                }
            }
            //LN line notify
            if (TextBoxLN.Visible)
            {
                OutCmd = "LN"+ZoneName;
                OutCmd += CheckBoxLN.Checked ? "1" : "0";
                OutCmd = OutCmd + TextBoxLN.Text.Trim() + "".PadLeft(43 - TextBoxLN.Text.Trim().Length);
                commPort.writeOutCmd(OutCmd + "\x03");
                InCmd = commPort.WaitResponse(6, 500);
                try
                {
                    if (InCmd.Length == 6)
                        TextBoxLN.BackColor = (InCmd.Substring(0, 4) == "000A") ? Color.GreenYellow : Color.Red;
                    else
                        TextBoxLN.BackColor = Color.Red;
                }
                catch { }
                r = writePhonebook(TextBoxMG.Text);
            }
            // TG telegram
            if (TextBoxTGtoken.Visible)
            {
                OutCmd = "TG" + ZoneName;
                OutCmd += CheckBoxTG.Checked ? "1" : "0";
                OutCmd = OutCmd + TextBoxTGid.Text.Trim() + "".PadLeft(15 - TextBoxTGid.Text.Trim().Length);
                // The device keeps the token as 10 + 35 characters, without the ':' at index 10. A
                // shorter token is first right-padded to 46, so both Substring calls stay in
                // range; the box's MaxLength of 46 keeps the pad count non-negative.
                if (TextBoxTGtoken.Text.Trim().Length == 46)
                {
                    OutCmd += TextBoxTGtoken.Text.Substring(0, 10);
                    OutCmd += TextBoxTGtoken.Text.Substring(11, 35);
                }
                else
                {
                    string padded = TextBoxTGtoken.Text.Trim() + "".PadLeft(46 - TextBoxTGtoken.Text.Trim().Length);
                    OutCmd += padded.Substring(0, 10);
                    OutCmd += padded.Substring(11, 35);
                }
                commPort.writeOutCmd(OutCmd + "\x03");
                InCmd = commPort.WaitResponse(6, 500);
                try
                {
                    if (InCmd.Length == 6)
                    {
                        TextBoxTGid.BackColor = (InCmd.Substring(0, 4) == "000A") ? Color.GreenYellow : Color.Red;
                        TextBoxTGtoken.BackColor = this.TextBoxTGid.BackColor;
                    }
                    else
                    {
                        TextBoxTGid.BackColor = Color.Red;
                        TextBoxTGtoken.BackColor = this.TextBoxTGid.BackColor;
                    }
                }
                catch { }
                // The message text is written to the five phonebook slots, and that result colours
                // TextBoxTG.
                r = writePhonebook(this.TextBoxTG.Text);
                TextBoxTG.BackColor = r ? Color.GreenYellow : Color.Red;
            }
            labelResult.Text = "設定值寫入完成";
            labelResult.Visible = true;
            timer1.Enabled = true;
             btnSend1.Enabled = true;
            btnLoad1.Enabled = true;
            TxtChanged = false; 
        }

        //寫入訊息
        private bool writeM(string OutCmd, string zone,string text)
        {
            // Sends the key, the zone and the hex-encoded text, ended by two NUL characters. It
            // tries up to three times, each waiting as long as 5000 ms for exactly "000A\r\n". The
            // method returns false only when all three tries fail.
            OutCmd = OutCmd + zone;
            bool result = false;
                OutCmd = OutCmd + StringToUnicode(text);
                for (int i = 0; i < 3; i++)
                {
                    commPort.writeOutCmd(OutCmd + "\x00" + "\x00");
                    string InCmd = commPort.WaitResponse(6, 5000);
                    if (InCmd == "000A\r\n")
                    {
                        result = true;
                        break;
                    }
                }
            return result;
        }
        //讀取電話簿
        private string readPhonebook()
        {
            // Reads the zone's five slots with the AT phonebook read command, for example
            // AT+CPBR=16,20 for zone 3, prefixed with "ACMD:". It takes one line within 200 ms and
            // URL-decodes it, which reverses the EscapeDataString in writePhonebook.
            string OutCmd, InCmd;
            OutCmd = "ACMD:";
            OutCmd = OutCmd + "AT+CPBR=" + this.PBindex.ToString() + "," + (this.PBindex + 4).ToString();
            commPort.writeOutCmd(OutCmd + "\x03");
            InCmd = commPort.WaitReadline(200);
            return System.Uri.UnescapeDataString(InCmd);  // "URL Encoded URL Decoded"
        }
        //寫入電話簿
        private bool writePhonebook(string text)
        {
            // URL-escapes the text, which turns quotes and non-ASCII into %XX, and spreads it over
            // the zone's five slots in 126-character pieces. Slots past the end are written with
            // "" so older text is cleared. For example, 200 escaped characters put 0-125 in
            // PBindex, 126-199 in PBindex+1, and "" in the other three. The 630-character total
            // fits 70 three-byte UTF-8 characters at 9 escaped characters each. The result is true
            // if any slot was acknowledged.
            string OutCmd, InCmd;
            bool acknowledged = false;
            string s = System.Uri.EscapeDataString(text);
            string sub;
            int i;
            for (i = 0; i < 5; i++)
            {
                OutCmd = "ACMD:";
                OutCmd = OutCmd + "AT+CPBW=" + (this.PBindex + i).ToString() + ",\"\",129";
                if (s.Length > (i * 126))
                {
                    // Takes the rest of the string from i*126 and cuts it to 126 if longer. The
                    // enclosing test keeps the start index in range.
                    sub = s.Substring(i * 126);
                    if (sub.Length > 126) sub = s.Substring(i * 126, 126);
                    OutCmd += ",\"";
                    OutCmd += sub;
                    OutCmd += "\"";
                }
                else
                {
                    OutCmd += ",\"\"";
                }
                commPort.writeOutCmd(OutCmd + "\x03");
                InCmd = commPort.WaitResponse(6, 5000);
                // acknowledged is never reset, so the result is true if any one of the five slots
                // was acknowledged.
                if (InCmd == "000A\r\n") acknowledged = true;
                // Waits 250 ms between slot writes.
                commPort.TimeDelay(250);
            }
            return acknowledged;
        }
        // ABCDEF => 004100420043004400450046
        string StringToUnicode(String srcText)
        {
            // Encodes each UTF-16 code unit as four uppercase hex digits, high byte first.
            // Encoding.Unicode returns little-endian bytes, so 'A' gives 41 00, and the swap
            // yields "0041". readM reverses this encoding.
            string dst = "";
            char[] src = srcText.ToCharArray();
            for (int i = 0; i < src.Length; i++)
            {
                byte[] bytes = Encoding.Unicode.GetBytes(src[i].ToString());
                string unicode = bytes[1].ToString("X2") + bytes[0].ToString("X2");
                dst += unicode;
            }
            return dst;
        }
        /// <summary>
        /// Closing is cancelled and the form is hidden, so the same instance, with its field
        /// values, can be shown again.
        /// </summary>
        private void zone_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Visible = false;
            e.Cancel = true;
        }

        /// <summary>
        /// Fills the form from the snapshot zone 1 wrote into Global in zone_Deactivate.
        /// zone_Activated enables this button only after that snapshot exists. Nothing is sent to
        /// the device until the user writes the settings.
        /// </summary>
        private void btnCopyToZoneX_Click(object sender, EventArgs e)
        {
            TextBox[] TextBoxS = { this.TextBoxS1, this.TextBoxS2, this.TextBoxS3, this.TextBoxS4, this.TextBoxS5, this.TextBoxS6, this.TextBoxS7, this.TextBoxS8 };
            CheckBox[] CheckBoxS = { CheckBoxS1, CheckBoxS2, CheckBoxS3, CheckBoxS4, CheckBoxS5, CheckBoxS6, CheckBoxS7, CheckBoxS8 };

            TextBox[] TextBoxP = { this.TextBoxP1, this.TextBoxP2, this.TextBoxP3, this.TextBoxP4, this.TextBoxP5 };
            CheckBox[] CheckBoxP = { CheckBoxP1, CheckBoxP2, CheckBoxP3, CheckBoxP4, CheckBoxP5 };
            for (int i = 0; i < TextBoxS.Length; i++)
            {
                TextBoxS[i].Text = Global.txtSMSval[i];
                CheckBoxS[i].Checked = Global.chkSMSval[i];
            }
            for (int i = 0; i < TextBoxP.Length; i++)
            {
                TextBoxP[i].Text = Global.txtPHONEval[i];
                CheckBoxP[i].Checked = Global.chkPHONEval[i];
            }
            this.TextBoxTG.Text = Global.TextBoxTGval;
            this.TextBoxTGid.Text = Global.TextBoxTGidval;
            this.TextBoxTGtoken.Text = Global.TextBoxTGtokenval;
            this.TextBoxMG.Text = Global.MGval;
            this.TextBoxLN.Text = Global.LNval;
            this.TextBoxMT.Text = Global.TSSval;
            this.RadioButtonCt.Checked = Global.RadioButtonCtval;
            this.RadioButtonOn.Checked = Global.RadioButtonOnval;
            this.RadioButtonOff.Checked = Global.RadioButtonOffval;
            this.RadioButtonNO.Checked = Global.RadioButtonNOval;
            this.RadioButtonNC.Checked = Global.RadioButtonNCval;

            this.comboBoxRepet.Text = Global.Ttimes;

        }

        /// <summary>
        /// Runs whenever the form loses focus, which is why the dialogs above detach it first. Zone
        /// 1 copies its field values into Global and sets the flag that enables copying in other
        /// zones. Every zone then hides itself.
        /// </summary>
        private void zone_Deactivate(object sender, EventArgs e)
        {
            if (setupZone == 1)
            {
                Global.txtSMSval = new string[] { this.TextBoxS1.Text, this.TextBoxS2.Text, this.TextBoxS3.Text, this.TextBoxS4.Text, this.TextBoxS5.Text, this.TextBoxS6.Text, this.TextBoxS7.Text, this.TextBoxS8.Text };
                Global.chkSMSval = new bool[] { CheckBoxS1.Checked, CheckBoxS2.Checked, CheckBoxS3.Checked, CheckBoxS4.Checked, CheckBoxS5.Checked, CheckBoxS6.Checked, CheckBoxS7.Checked, CheckBoxS8.Checked };
                Global.txtPHONEval = new string[] { this.TextBoxP1.Text, this.TextBoxP2.Text, this.TextBoxP3.Text, this.TextBoxP4.Text, this.TextBoxP5.Text };
                Global.chkPHONEval = new bool[] { CheckBoxP1.Checked, CheckBoxP2.Checked, CheckBoxP3.Checked, CheckBoxP4.Checked, CheckBoxP5.Checked };
                Global.TextBoxTGval = this.TextBoxTG.Text;
                Global.TextBoxTGidval = this.TextBoxTGid.Text;
                Global.TextBoxTGtokenval = this.TextBoxTGtoken.Text;
                Global.MGval = this.TextBoxMG.Text;
                Global.LNval = this.TextBoxLN.Text;
                Global.TSSval = this.TextBoxMT.Text;
                Global.RadioButtonCtval = this.RadioButtonCt.Checked;
                Global.RadioButtonOnval = this.RadioButtonOn.Checked;
                Global.RadioButtonOffval = this.RadioButtonOff.Checked;
                Global.RadioButtonNOval = this.RadioButtonNO.Checked;
                Global.RadioButtonNCval = this.RadioButtonNC.Checked;
                Global.Ttimes = this.comboBoxRepet.Text;
                Global.btnCopyToZoneX_Click_enable = true;
            }
            Visible = false;
        }

        /// <summary>
        /// Allows only digits, '+' and backspace. Any other key is marked handled so it never
        /// reaches the box. The handler is shared by the phone-number boxes and the repeat-count
        /// combo.
        /// </summary>
        private void TextBoxSP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.CompareTo('\b') == 0) return;
            if (e.KeyChar.CompareTo('+') == 0) return;
            if (e.KeyChar.CompareTo('0') < 0 || e.KeyChar.CompareTo('9') > 0)
                e.Handled = true;
        }

        private void zone_SizeChanged(object sender, EventArgs e)
        {
            label1.Text = this.Size.Width.ToString() + "," + this.Size.Height.ToString();
        }

        /// <summary>
        /// The notify controls must become visible before loading, because the load and save paths
        /// branch on their Visible state. Only one set, LINE or Telegram, is revealed, based on
        /// Global.notify.
        /// </summary>
        private void zone_Shown(object sender, EventArgs e)
        {
            if (Global.notify == "LN")
            {
                CheckBoxLN.Visible = true;
                TextBoxLN.Visible = true;
                buttonLine.Visible = true;
            }
            else if (Global.notify == "TG")
            {
                CheckBoxTG.Visible = true;
                TextBoxTGid.Visible = true;
                TextBoxTGtoken.Visible = true;
                buttonTG.Visible = true;
                labelTGid.Visible = true;
                labelTGtoken.Visible = true;
                TextBoxTG.Visible = true;
                labelTG.Visible = true;
            }

            Load_zone_data_from_AT7();
            TxtChanged = false;
        }

        /// <summary>
        /// Refuses while TxtChanged shows unsaved edits; otherwise it sends "LN" + zone + "T" to
        /// ask the device for a LINE test. It polls up to five times for a non-empty reply, each
        /// wait lasting up to 1000 ms. "status:200", 400 or 401 in the reply map to messages, and
        /// anything else reads as the 500/other case. The elapsed Environment.TickCount
        /// milliseconds are appended, and timer1 hides the label later.
        /// </summary>
        private void buttonLine_Click(object sender, EventArgs e)
        {
            if (!(Global.notify == "LN")) return;
            string OutCmd;
            string InCmd = "";
            int start = System.Environment.TickCount;
            if (TxtChanged) {
                this.Deactivate -= this.zone_Deactivate;
                MessageBox.Show("簡訊內容和Line Notify設定值尚未寫入,請先 [寫入設定值] 再做 [發送測試]",
                        "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Deactivate += this.zone_Deactivate;
                return;
            }
            buttonLine.Enabled = false;
            OutCmd = "LN" + ZoneName+"T";
            commPort.writeOutCmd(OutCmd);
            for (int j = 0; j < 5; j++) {
                InCmd = commPort.WaitResponse(6, 1000);
                if (InCmd.Length>0)
                {
                    break;
                }
            }
            buttonLine.Enabled = true;
            try
            {
                if (InCmd.Contains("status:200"))
                    labelResult.Text = "Line Notify 已發送  ";
                else if (InCmd.Contains("status:400")) labelResult.Text = "Bad request  status:400";
                else if (InCmd.Contains("status:401")) labelResult.Text = "Invalid access token  status:401";
                else labelResult.Text = "status:500,Other";
                labelResult.Text += (System.Environment.TickCount - start).ToString();
                labelResult.Visible = true;
                timer1.Enabled = true;
            }
            catch{ }
        }

        /// <summary>
        /// Shared by the SMS message box and the three Telegram boxes, so edits to any of them mark
        /// unsaved changes. The voice and phone-number boxes are not wired to this handler.
        /// </summary>
        private void TextBoxMG_TextChanged(object sender, EventArgs e)
        {
            TxtChanged = true;
        }

        /// <summary>
        /// Enables the test button only at exactly 43 characters, the length btnSend1_Click
        /// accepts.
        /// </summary>
        private void TextBoxLN_TextChanged(object sender, EventArgs e)
        {
            TxtChanged = true;
            if (TextBoxLN.Text.Length == 43) { buttonLine.Enabled = true; }
            else { buttonLine.Enabled = false; }
            
        }

        /// <summary>
        /// Works as a one-shot timer: it stops itself on the first tick and hides the result label.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            labelResult.Visible = false;
        }

        /// <summary>
        /// An unparsable value, or one below 1, becomes "1". A failed parse leaves times at 0, so
        /// the second test cannot fire. A value above 10 becomes "5", and values 1-10 are kept.
        /// </summary>
        private void comboBoxRepet_Validating(object sender, CancelEventArgs e)
        {
            short times;
            if (!Int16.TryParse(comboBoxRepet.Text, out times) || times < 1)
            {
                comboBoxRepet.Text = "1";
            }
            if (times > 10)
            {
                comboBoxRepet.Text = "5";
            }
        }

        /// <summary>
        /// Shows whether zone 1 has stored its snapshot in Global yet.
        /// </summary>
        private void zone_Activated(object sender, EventArgs e)
        {
            btnCopyToZone.Enabled = Global.btnCopyToZoneX_Click_enable;
        }

        /// <summary>
        /// Follows the same sequence as buttonLine_Click, using the "TG" command and Telegram
        /// wording.
        /// </summary>
        private void buttonTG_Click(object sender, EventArgs e)
        {
            if (!(Global.notify == "TG")) return;
            string OutCmd;
            string InCmd = "";
            int start = System.Environment.TickCount;
            if (TxtChanged)
            {
                this.Deactivate -= this.zone_Deactivate;
                MessageBox.Show("簡訊內容和 Telegram message 設定值尚未寫入,請先 [寫入設定值] 再做 [發送測試]",
                        "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Deactivate += this.zone_Deactivate;
                return;
            }
            buttonTG.Enabled = false;
            OutCmd = "TG" + ZoneName + "T";
            commPort.writeOutCmd(OutCmd);
            for (int j = 0; j < 5; j++)
            {
                InCmd = commPort.WaitResponse(6, 1000);
                if (InCmd.Length > 0)
                {
                    break;
                }
            }
            buttonTG.Enabled = true;
            try
            {
                if (InCmd.Contains("status:200"))
                    labelResult.Text = "Telegram message 已發送  ";
                else if (InCmd.Contains("status:400")) labelResult.Text = "Bad request  status:400";
                else if (InCmd.Contains("status:401")) labelResult.Text = "Invalid access token  status:401";
                else labelResult.Text = "status:500,Other";
                labelResult.Text += (System.Environment.TickCount - start).ToString();
                labelResult.Visible = true;
                timer1.Enabled = true;
            }
            catch { }
        }
        /// <summary>
        /// Holds timer1, so Dispose releases it along with the form.
        /// </summary>
        private IContainer components = null;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Label lblWR1;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.TextBox TextBoxS8;
        internal System.Windows.Forms.TextBox TextBoxMG;
        internal System.Windows.Forms.TextBox TextBoxS7;
        internal System.Windows.Forms.TextBox TextBoxS6;
        internal System.Windows.Forms.TextBox TextBoxS5;
        internal System.Windows.Forms.TextBox TextBoxS4;
        internal System.Windows.Forms.TextBox TextBoxS3;
        internal System.Windows.Forms.TextBox TextBoxS2;
        internal System.Windows.Forms.TextBox TextBoxS1;
        internal System.Windows.Forms.CheckBox CheckBoxS8;
        internal System.Windows.Forms.CheckBox CheckBoxS7;
        internal System.Windows.Forms.CheckBox CheckBoxS6;
        internal System.Windows.Forms.CheckBox CheckBoxS5;
        internal System.Windows.Forms.CheckBox CheckBoxS4;
        internal System.Windows.Forms.CheckBox CheckBoxS3;
        internal System.Windows.Forms.CheckBox CheckBoxS2;
        internal System.Windows.Forms.CheckBox CheckBoxS1;
        internal System.Windows.Forms.Button btnLoad1;
        internal System.Windows.Forms.Button btnSend1;
        internal System.Windows.Forms.GroupBox GroupBoxTSS;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.TextBox TextBoxP1;
        internal System.Windows.Forms.TextBox TextBoxP2;
        internal System.Windows.Forms.TextBox TextBoxP3;
        internal System.Windows.Forms.TextBox TextBoxP4;
        internal System.Windows.Forms.TextBox TextBoxP5;
        internal System.Windows.Forms.CheckBox CheckBoxP1;
        internal System.Windows.Forms.CheckBox CheckBoxP2;
        internal System.Windows.Forms.CheckBox CheckBoxP3;
        internal System.Windows.Forms.CheckBox CheckBoxP4;
        internal System.Windows.Forms.CheckBox CheckBoxP5;
        internal System.Windows.Forms.GroupBox GroupBoxNOC;
        internal System.Windows.Forms.Panel Panel9;
        internal System.Windows.Forms.Label Label43;
        internal System.Windows.Forms.RadioButton RadioButtonOn;
        internal System.Windows.Forms.RadioButton RadioButtonCt;
        internal System.Windows.Forms.RadioButton RadioButtonOff;
        internal System.Windows.Forms.Panel PanelNONC1;
        internal System.Windows.Forms.Label Label44;
        internal System.Windows.Forms.RadioButton RadioButtonNC;
        internal System.Windows.Forms.RadioButton RadioButtonNO;
        internal System.Windows.Forms.Button btnCopyToZone;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox TextBoxMT;
        internal System.Windows.Forms.Label label3;
        private ComboBox comboBoxRepet;
        internal System.Windows.Forms.GroupBox GroupBoxDCloseDelay;
        internal System.Windows.Forms.RadioButton RadioButtonLAD_1;
        internal System.Windows.Forms.RadioButton RadioButtonLAD_0;
        internal System.Windows.Forms.Label Label31;
        internal System.Windows.Forms.Label Label63;
        internal System.Windows.Forms.Label Label62;
        internal System.Windows.Forms.GroupBox GroupBox36;
        internal System.Windows.Forms.RadioButton RadioButtonRED_1;
        internal System.Windows.Forms.RadioButton RadioButtonRED_0;
        internal System.Windows.Forms.Label Label40;
        internal System.Windows.Forms.TextBox TextBoxPDmask;
        internal System.Windows.Forms.Label Label59;
        internal System.Windows.Forms.Label Label60;
        internal System.Windows.Forms.GroupBox GroupBox28;
        internal System.Windows.Forms.TextBox TextBoxPDbeep;
        internal System.Windows.Forms.Label Label36;
        internal System.Windows.Forms.Label Label37;
        internal System.Windows.Forms.TextBox TextBoxPDdelay;
        internal System.Windows.Forms.TextBox TextBoxLN;
        internal System.Windows.Forms.CheckBox CheckBoxLN;
        private Label label1;
        internal Button buttonLine;
        private Label labelResult;
        /// <summary>
        /// Its interval is 5000 ms. It is started after a save or a send test to hide labelResult.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        internal System.Windows.Forms.Button buttonTG;
        internal System.Windows.Forms.CheckBox CheckBoxTG;
        internal System.Windows.Forms.TextBox TextBoxTGtoken;
        internal System.Windows.Forms.TextBox TextBoxTGid;
        private Label labelTGtoken;
        private Label labelTGid;
        internal Label labelTG;
        internal System.Windows.Forms.TextBox TextBoxTG;
        private Label label5;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and lays out all controls. The LINE and Telegram controls, labelResult and
        /// label1 start hidden. The form's Activated, Deactivate, FormClosing, Load, Shown and
        /// SizeChanged events are wired to the handlers above, and the combo box list offers repeat
        /// counts 1-5.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.lblWR1 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.TextBoxS8 = new System.Windows.Forms.TextBox();
            this.TextBoxMG = new System.Windows.Forms.TextBox();
            this.TextBoxS7 = new System.Windows.Forms.TextBox();
            this.TextBoxS6 = new System.Windows.Forms.TextBox();
            this.TextBoxS5 = new System.Windows.Forms.TextBox();
            this.TextBoxS4 = new System.Windows.Forms.TextBox();
            this.TextBoxS3 = new System.Windows.Forms.TextBox();
            this.TextBoxS2 = new System.Windows.Forms.TextBox();
            this.TextBoxS1 = new System.Windows.Forms.TextBox();
            this.CheckBoxS8 = new System.Windows.Forms.CheckBox();
            this.CheckBoxS7 = new System.Windows.Forms.CheckBox();
            this.CheckBoxS6 = new System.Windows.Forms.CheckBox();
            this.CheckBoxS5 = new System.Windows.Forms.CheckBox();
            this.CheckBoxS4 = new System.Windows.Forms.CheckBox();
            this.CheckBoxS3 = new System.Windows.Forms.CheckBox();
            this.CheckBoxS2 = new System.Windows.Forms.CheckBox();
            this.CheckBoxS1 = new System.Windows.Forms.CheckBox();
            this.btnLoad1 = new System.Windows.Forms.Button();
            this.btnSend1 = new System.Windows.Forms.Button();
            this.GroupBoxTSS = new System.Windows.Forms.GroupBox();
            this.comboBoxRepet = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TextBoxMT = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.TextBoxP1 = new System.Windows.Forms.TextBox();
            this.TextBoxP2 = new System.Windows.Forms.TextBox();
            this.TextBoxP3 = new System.Windows.Forms.TextBox();
            this.TextBoxP4 = new System.Windows.Forms.TextBox();
            this.TextBoxP5 = new System.Windows.Forms.TextBox();
            this.CheckBoxP1 = new System.Windows.Forms.CheckBox();
            this.CheckBoxP2 = new System.Windows.Forms.CheckBox();
            this.CheckBoxP3 = new System.Windows.Forms.CheckBox();
            this.CheckBoxP4 = new System.Windows.Forms.CheckBox();
            this.CheckBoxP5 = new System.Windows.Forms.CheckBox();
            this.GroupBoxNOC = new System.Windows.Forms.GroupBox();
            this.Panel9 = new System.Windows.Forms.Panel();
            this.Label43 = new System.Windows.Forms.Label();
            this.RadioButtonOn = new System.Windows.Forms.RadioButton();
            this.RadioButtonCt = new System.Windows.Forms.RadioButton();
            this.RadioButtonOff = new System.Windows.Forms.RadioButton();
            this.PanelNONC1 = new System.Windows.Forms.Panel();
            this.Label44 = new System.Windows.Forms.Label();
            this.RadioButtonNC = new System.Windows.Forms.RadioButton();
            this.RadioButtonNO = new System.Windows.Forms.RadioButton();
            this.btnCopyToZone = new System.Windows.Forms.Button();
            this.GroupBoxDCloseDelay = new System.Windows.Forms.GroupBox();
            this.TextBoxPDdelay = new System.Windows.Forms.TextBox();
            this.GroupBox36 = new System.Windows.Forms.GroupBox();
            this.RadioButtonRED_1 = new System.Windows.Forms.RadioButton();
            this.RadioButtonRED_0 = new System.Windows.Forms.RadioButton();
            this.Label40 = new System.Windows.Forms.Label();
            this.TextBoxPDmask = new System.Windows.Forms.TextBox();
            this.Label59 = new System.Windows.Forms.Label();
            this.Label60 = new System.Windows.Forms.Label();
            this.GroupBox28 = new System.Windows.Forms.GroupBox();
            this.TextBoxPDbeep = new System.Windows.Forms.TextBox();
            this.Label36 = new System.Windows.Forms.Label();
            this.Label37 = new System.Windows.Forms.Label();
            this.RadioButtonLAD_1 = new System.Windows.Forms.RadioButton();
            this.RadioButtonLAD_0 = new System.Windows.Forms.RadioButton();
            this.Label31 = new System.Windows.Forms.Label();
            this.Label63 = new System.Windows.Forms.Label();
            this.Label62 = new System.Windows.Forms.Label();
            this.TextBoxLN = new System.Windows.Forms.TextBox();
            this.CheckBoxLN = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonLine = new System.Windows.Forms.Button();
            this.labelResult = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.buttonTG = new System.Windows.Forms.Button();
            this.CheckBoxTG = new System.Windows.Forms.CheckBox();
            this.TextBoxTGtoken = new System.Windows.Forms.TextBox();
            this.TextBoxTGid = new System.Windows.Forms.TextBox();
            this.labelTGtoken = new System.Windows.Forms.Label();
            this.labelTGid = new System.Windows.Forms.Label();
            this.labelTG = new System.Windows.Forms.Label();
            this.TextBoxTG = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.GroupBox1.SuspendLayout();
            this.GroupBoxTSS.SuspendLayout();
            this.GroupBoxNOC.SuspendLayout();
            this.Panel9.SuspendLayout();
            this.PanelNONC1.SuspendLayout();
            this.GroupBoxDCloseDelay.SuspendLayout();
            this.GroupBox36.SuspendLayout();
            this.GroupBox28.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.lblWR1);
            this.GroupBox1.Controls.Add(this.Label8);
            this.GroupBox1.Controls.Add(this.Label7);
            this.GroupBox1.Controls.Add(this.TextBoxS8);
            this.GroupBox1.Controls.Add(this.TextBoxMG);
            this.GroupBox1.Controls.Add(this.TextBoxS7);
            this.GroupBox1.Controls.Add(this.TextBoxS6);
            this.GroupBox1.Controls.Add(this.TextBoxS5);
            this.GroupBox1.Controls.Add(this.TextBoxS4);
            this.GroupBox1.Controls.Add(this.TextBoxS3);
            this.GroupBox1.Controls.Add(this.TextBoxS2);
            this.GroupBox1.Controls.Add(this.TextBoxS1);
            this.GroupBox1.Controls.Add(this.CheckBoxS8);
            this.GroupBox1.Controls.Add(this.CheckBoxS7);
            this.GroupBox1.Controls.Add(this.CheckBoxS6);
            this.GroupBox1.Controls.Add(this.CheckBoxS5);
            this.GroupBox1.Controls.Add(this.CheckBoxS4);
            this.GroupBox1.Controls.Add(this.CheckBoxS3);
            this.GroupBox1.Controls.Add(this.CheckBoxS2);
            this.GroupBox1.Controls.Add(this.CheckBoxS1);
            this.GroupBox1.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.GroupBox1.Location = new System.Drawing.Point(51, 48);
            this.GroupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.GroupBox1.Size = new System.Drawing.Size(472, 760);
            this.GroupBox1.TabIndex = 146;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "簡訊通報";
            // 
            // lblWR1
            // 
            this.lblWR1.AutoSize = true;
            this.lblWR1.Location = new System.Drawing.Point(438, 603);
            this.lblWR1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWR1.Name = "lblWR1";
            this.lblWR1.Size = new System.Drawing.Size(0, 24);
            this.lblWR1.TabIndex = 152;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(24, 472);
            this.Label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(240, 24);
            this.Label8.TabIndex = 151;
            this.Label8.Text = "簡訊內容(最長70個字)";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(136, 34);
            this.Label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(106, 24);
            this.Label7.TabIndex = 150;
            this.Label7.Text = "電話號碼";
            // 
            // TextBoxS8
            // 
            this.TextBoxS8.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBoxS8.Location = new System.Drawing.Point(141, 414);
            this.TextBoxS8.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxS8.MaxLength = 15;
            this.TextBoxS8.Name = "TextBoxS8";
            this.TextBoxS8.Size = new System.Drawing.Size(260, 36);
            this.TextBoxS8.TabIndex = 149;
            this.TextBoxS8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxSP_KeyPress);
            // 
            // TextBoxMG
            // 
            this.TextBoxMG.Location = new System.Drawing.Point(22, 501);
            this.TextBoxMG.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxMG.MaxLength = 70;
            this.TextBoxMG.Multiline = true;
            this.TextBoxMG.Name = "TextBoxMG";
            this.TextBoxMG.Size = new System.Drawing.Size(408, 234);
            this.TextBoxMG.TabIndex = 144;
            this.TextBoxMG.TextChanged += new System.EventHandler(this.TextBoxMG_TextChanged);
            // 
            // TextBoxS7
            // 
            this.TextBoxS7.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBoxS7.Location = new System.Drawing.Point(141, 364);
            this.TextBoxS7.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxS7.MaxLength = 15;
            this.TextBoxS7.Name = "TextBoxS7";
            this.TextBoxS7.Size = new System.Drawing.Size(260, 36);
            this.TextBoxS7.TabIndex = 148;
            this.TextBoxS7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxSP_KeyPress);
            // 
            // TextBoxS6
            // 
            this.TextBoxS6.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBoxS6.Location = new System.Drawing.Point(141, 315);
            this.TextBoxS6.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxS6.MaxLength = 15;
            this.TextBoxS6.Name = "TextBoxS6";
            this.TextBoxS6.Size = new System.Drawing.Size(260, 36);
            this.TextBoxS6.TabIndex = 147;
            this.TextBoxS6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxSP_KeyPress);
            // 
            // TextBoxS5
            // 
            this.TextBoxS5.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBoxS5.Location = new System.Drawing.Point(141, 264);
            this.TextBoxS5.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxS5.MaxLength = 15;
            this.TextBoxS5.Name = "TextBoxS5";
            this.TextBoxS5.Size = new System.Drawing.Size(260, 36);
            this.TextBoxS5.TabIndex = 146;
            this.TextBoxS5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxSP_KeyPress);
            // 
            // TextBoxS4
            // 
            this.TextBoxS4.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBoxS4.Location = new System.Drawing.Point(141, 214);
            this.TextBoxS4.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxS4.MaxLength = 15;
            this.TextBoxS4.Name = "TextBoxS4";
            this.TextBoxS4.Size = new System.Drawing.Size(260, 36);
            this.TextBoxS4.TabIndex = 145;
            this.TextBoxS4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxSP_KeyPress);
            // 
            // TextBoxS3
            // 
            this.TextBoxS3.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBoxS3.Location = new System.Drawing.Point(141, 165);
            this.TextBoxS3.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxS3.MaxLength = 15;
            this.TextBoxS3.Name = "TextBoxS3";
            this.TextBoxS3.Size = new System.Drawing.Size(260, 36);
            this.TextBoxS3.TabIndex = 144;
            this.TextBoxS3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxSP_KeyPress);
            // 
            // TextBoxS2
            // 
            this.TextBoxS2.BackColor = System.Drawing.SystemColors.Window;
            this.TextBoxS2.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBoxS2.Location = new System.Drawing.Point(141, 116);
            this.TextBoxS2.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxS2.MaxLength = 15;
            this.TextBoxS2.Name = "TextBoxS2";
            this.TextBoxS2.Size = new System.Drawing.Size(260, 36);
            this.TextBoxS2.TabIndex = 143;
            this.TextBoxS2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxSP_KeyPress);
            // 
            // TextBoxS1
            // 
            this.TextBoxS1.BackColor = System.Drawing.SystemColors.Window;
            this.TextBoxS1.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBoxS1.Location = new System.Drawing.Point(141, 66);
            this.TextBoxS1.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxS1.MaxLength = 15;
            this.TextBoxS1.Name = "TextBoxS1";
            this.TextBoxS1.Size = new System.Drawing.Size(260, 36);
            this.TextBoxS1.TabIndex = 142;
            this.TextBoxS1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxSP_KeyPress);
            // 
            // CheckBoxS8
            // 
            this.CheckBoxS8.AutoSize = true;
            this.CheckBoxS8.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBoxS8.Location = new System.Drawing.Point(44, 417);
            this.CheckBoxS8.Margin = new System.Windows.Forms.Padding(4);
            this.CheckBoxS8.Name = "CheckBoxS8";
            this.CheckBoxS8.Size = new System.Drawing.Size(84, 28);
            this.CheckBoxS8.TabIndex = 141;
            this.CheckBoxS8.Text = "啟用";
            this.CheckBoxS8.UseVisualStyleBackColor = true;
            // 
            // CheckBoxS7
            // 
            this.CheckBoxS7.AutoSize = true;
            this.CheckBoxS7.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBoxS7.Location = new System.Drawing.Point(44, 368);
            this.CheckBoxS7.Margin = new System.Windows.Forms.Padding(4);
            this.CheckBoxS7.Name = "CheckBoxS7";
            this.CheckBoxS7.Size = new System.Drawing.Size(84, 28);
            this.CheckBoxS7.TabIndex = 140;
            this.CheckBoxS7.Text = "啟用";
            this.CheckBoxS7.UseVisualStyleBackColor = true;
            // 
            // CheckBoxS6
            // 
            this.CheckBoxS6.AutoSize = true;
            this.CheckBoxS6.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBoxS6.Location = new System.Drawing.Point(44, 318);
            this.CheckBoxS6.Margin = new System.Windows.Forms.Padding(4);
            this.CheckBoxS6.Name = "CheckBoxS6";
            this.CheckBoxS6.Size = new System.Drawing.Size(84, 28);
            this.CheckBoxS6.TabIndex = 139;
            this.CheckBoxS6.Text = "啟用";
            this.CheckBoxS6.UseVisualStyleBackColor = true;
            // 
            // CheckBoxS5
            // 
            this.CheckBoxS5.AutoSize = true;
            this.CheckBoxS5.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBoxS5.Location = new System.Drawing.Point(44, 267);
            this.CheckBoxS5.Margin = new System.Windows.Forms.Padding(4);
            this.CheckBoxS5.Name = "CheckBoxS5";
            this.CheckBoxS5.Size = new System.Drawing.Size(84, 28);
            this.CheckBoxS5.TabIndex = 138;
            this.CheckBoxS5.Text = "啟用";
            this.CheckBoxS5.UseVisualStyleBackColor = true;
            // 
            // CheckBoxS4
            // 
            this.CheckBoxS4.AutoSize = true;
            this.CheckBoxS4.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBoxS4.Location = new System.Drawing.Point(44, 218);
            this.CheckBoxS4.Margin = new System.Windows.Forms.Padding(4);
            this.CheckBoxS4.Name = "CheckBoxS4";
            this.CheckBoxS4.Size = new System.Drawing.Size(84, 28);
            this.CheckBoxS4.TabIndex = 137;
            this.CheckBoxS4.Text = "啟用";
            this.CheckBoxS4.UseVisualStyleBackColor = true;
            // 
            // CheckBoxS3
            // 
            this.CheckBoxS3.AutoSize = true;
            this.CheckBoxS3.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBoxS3.Location = new System.Drawing.Point(44, 168);
            this.CheckBoxS3.Margin = new System.Windows.Forms.Padding(4);
            this.CheckBoxS3.Name = "CheckBoxS3";
            this.CheckBoxS3.Size = new System.Drawing.Size(84, 28);
            this.CheckBoxS3.TabIndex = 136;
            this.CheckBoxS3.Text = "啟用";
            this.CheckBoxS3.UseVisualStyleBackColor = true;
            // 
            // CheckBoxS2
            // 
            this.CheckBoxS2.AutoSize = true;
            this.CheckBoxS2.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBoxS2.Location = new System.Drawing.Point(44, 118);
            this.CheckBoxS2.Margin = new System.Windows.Forms.Padding(4);
            this.CheckBoxS2.Name = "CheckBoxS2";
            this.CheckBoxS2.Size = new System.Drawing.Size(84, 28);
            this.CheckBoxS2.TabIndex = 135;
            this.CheckBoxS2.Text = "啟用";
            this.CheckBoxS2.UseVisualStyleBackColor = true;
            // 
            // CheckBoxS1
            // 
            this.CheckBoxS1.AutoSize = true;
            this.CheckBoxS1.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBoxS1.Location = new System.Drawing.Point(44, 69);
            this.CheckBoxS1.Margin = new System.Windows.Forms.Padding(4);
            this.CheckBoxS1.Name = "CheckBoxS1";
            this.CheckBoxS1.Size = new System.Drawing.Size(84, 28);
            this.CheckBoxS1.TabIndex = 134;
            this.CheckBoxS1.Text = "啟用";
            this.CheckBoxS1.UseVisualStyleBackColor = true;
            // 
            // btnLoad1
            // 
            this.btnLoad1.Font = new System.Drawing.Font("新細明體", 12F);
            this.btnLoad1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnLoad1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoad1.Location = new System.Drawing.Point(328, 1028);
            this.btnLoad1.Margin = new System.Windows.Forms.Padding(4);
            this.btnLoad1.Name = "btnLoad1";
            this.btnLoad1.Size = new System.Drawing.Size(262, 64);
            this.btnLoad1.TabIndex = 151;
            this.btnLoad1.Text = "讀取設定值";
            this.btnLoad1.UseVisualStyleBackColor = true;
            this.btnLoad1.Click += new System.EventHandler(this.btnLoad1_Click);
            // 
            // btnSend1
            // 
            this.btnSend1.Font = new System.Drawing.Font("新細明體", 12F);
            this.btnSend1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSend1.Location = new System.Drawing.Point(600, 1028);
            this.btnSend1.Margin = new System.Windows.Forms.Padding(4);
            this.btnSend1.Name = "btnSend1";
            this.btnSend1.Size = new System.Drawing.Size(262, 64);
            this.btnSend1.TabIndex = 149;
            this.btnSend1.Text = "寫入設定值";
            this.btnSend1.UseVisualStyleBackColor = true;
            this.btnSend1.Click += new System.EventHandler(this.btnSend1_Click);
            // 
            // GroupBoxTSS
            // 
            this.GroupBoxTSS.Controls.Add(this.comboBoxRepet);
            this.GroupBoxTSS.Controls.Add(this.label3);
            this.GroupBoxTSS.Controls.Add(this.label2);
            this.GroupBoxTSS.Controls.Add(this.TextBoxMT);
            this.GroupBoxTSS.Controls.Add(this.Label9);
            this.GroupBoxTSS.Controls.Add(this.TextBoxP1);
            this.GroupBoxTSS.Controls.Add(this.TextBoxP2);
            this.GroupBoxTSS.Controls.Add(this.TextBoxP3);
            this.GroupBoxTSS.Controls.Add(this.TextBoxP4);
            this.GroupBoxTSS.Controls.Add(this.TextBoxP5);
            this.GroupBoxTSS.Controls.Add(this.CheckBoxP1);
            this.GroupBoxTSS.Controls.Add(this.CheckBoxP2);
            this.GroupBoxTSS.Controls.Add(this.CheckBoxP3);
            this.GroupBoxTSS.Controls.Add(this.CheckBoxP4);
            this.GroupBoxTSS.Controls.Add(this.CheckBoxP5);
            this.GroupBoxTSS.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBoxTSS.Location = new System.Drawing.Point(570, 48);
            this.GroupBoxTSS.Margin = new System.Windows.Forms.Padding(4);
            this.GroupBoxTSS.Name = "GroupBoxTSS";
            this.GroupBoxTSS.Padding = new System.Windows.Forms.Padding(4);
            this.GroupBoxTSS.Size = new System.Drawing.Size(476, 760);
            this.GroupBoxTSS.TabIndex = 152;
            this.GroupBoxTSS.TabStop = false;
            this.GroupBoxTSS.Text = "語音通報";
            // 
            // comboBoxRepet
            // 
            this.comboBoxRepet.FormattingEnabled = true;
            this.comboBoxRepet.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBoxRepet.Location = new System.Drawing.Point(194, 602);
            this.comboBoxRepet.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxRepet.Name = "comboBoxRepet";
            this.comboBoxRepet.Size = new System.Drawing.Size(73, 32);
            this.comboBoxRepet.TabIndex = 158;
            this.comboBoxRepet.Text = "3";
            this.comboBoxRepet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxSP_KeyPress);
            this.comboBoxRepet.Validating += new System.ComponentModel.CancelEventHandler(this.comboBoxRepet_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 606);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(154, 24);
            this.label3.TabIndex = 157;
            this.label3.Text = "循環播放次數";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 324);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(240, 24);
            this.label2.TabIndex = 156;
            this.label2.Text = "語音內容(最長70個字)";
            // 
            // TextBoxMT
            // 
            this.TextBoxMT.Location = new System.Drawing.Point(24, 352);
            this.TextBoxMT.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxMT.MaxLength = 70;
            this.TextBoxMT.Multiline = true;
            this.TextBoxMT.Name = "TextBoxMT";
            this.TextBoxMT.Size = new System.Drawing.Size(408, 234);
            this.TextBoxMT.TabIndex = 155;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(138, 34);
            this.Label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(106, 24);
            this.Label9.TabIndex = 154;
            this.Label9.Text = "電話號碼";
            // 
            // TextBoxP1
            // 
            this.TextBoxP1.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBoxP1.Location = new System.Drawing.Point(142, 64);
            this.TextBoxP1.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxP1.MaxLength = 15;
            this.TextBoxP1.Name = "TextBoxP1";
            this.TextBoxP1.Size = new System.Drawing.Size(260, 36);
            this.TextBoxP1.TabIndex = 153;
            this.TextBoxP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxSP_KeyPress);
            // 
            // TextBoxP2
            // 
            this.TextBoxP2.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBoxP2.Location = new System.Drawing.Point(142, 114);
            this.TextBoxP2.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxP2.MaxLength = 15;
            this.TextBoxP2.Name = "TextBoxP2";
            this.TextBoxP2.Size = new System.Drawing.Size(260, 36);
            this.TextBoxP2.TabIndex = 152;
            this.TextBoxP2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxSP_KeyPress);
            // 
            // TextBoxP3
            // 
            this.TextBoxP3.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBoxP3.Location = new System.Drawing.Point(142, 164);
            this.TextBoxP3.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxP3.MaxLength = 15;
            this.TextBoxP3.Name = "TextBoxP3";
            this.TextBoxP3.Size = new System.Drawing.Size(260, 36);
            this.TextBoxP3.TabIndex = 151;
            this.TextBoxP3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxSP_KeyPress);
            // 
            // TextBoxP4
            // 
            this.TextBoxP4.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBoxP4.Location = new System.Drawing.Point(142, 214);
            this.TextBoxP4.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxP4.MaxLength = 15;
            this.TextBoxP4.Name = "TextBoxP4";
            this.TextBoxP4.Size = new System.Drawing.Size(260, 36);
            this.TextBoxP4.TabIndex = 150;
            this.TextBoxP4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxSP_KeyPress);
            // 
            // TextBoxP5
            // 
            this.TextBoxP5.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBoxP5.Location = new System.Drawing.Point(142, 264);
            this.TextBoxP5.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxP5.MaxLength = 15;
            this.TextBoxP5.Name = "TextBoxP5";
            this.TextBoxP5.Size = new System.Drawing.Size(260, 36);
            this.TextBoxP5.TabIndex = 149;
            this.TextBoxP5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxSP_KeyPress);
            // 
            // CheckBoxP1
            // 
            this.CheckBoxP1.AutoSize = true;
            this.CheckBoxP1.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBoxP1.Location = new System.Drawing.Point(45, 68);
            this.CheckBoxP1.Margin = new System.Windows.Forms.Padding(4);
            this.CheckBoxP1.Name = "CheckBoxP1";
            this.CheckBoxP1.Size = new System.Drawing.Size(84, 28);
            this.CheckBoxP1.TabIndex = 148;
            this.CheckBoxP1.Text = "啟用";
            this.CheckBoxP1.UseVisualStyleBackColor = true;
            // 
            // CheckBoxP2
            // 
            this.CheckBoxP2.AutoSize = true;
            this.CheckBoxP2.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBoxP2.Location = new System.Drawing.Point(45, 117);
            this.CheckBoxP2.Margin = new System.Windows.Forms.Padding(4);
            this.CheckBoxP2.Name = "CheckBoxP2";
            this.CheckBoxP2.Size = new System.Drawing.Size(84, 28);
            this.CheckBoxP2.TabIndex = 147;
            this.CheckBoxP2.Text = "啟用";
            this.CheckBoxP2.UseVisualStyleBackColor = true;
            // 
            // CheckBoxP3
            // 
            this.CheckBoxP3.AutoSize = true;
            this.CheckBoxP3.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBoxP3.Location = new System.Drawing.Point(45, 166);
            this.CheckBoxP3.Margin = new System.Windows.Forms.Padding(4);
            this.CheckBoxP3.Name = "CheckBoxP3";
            this.CheckBoxP3.Size = new System.Drawing.Size(84, 28);
            this.CheckBoxP3.TabIndex = 146;
            this.CheckBoxP3.Text = "啟用";
            this.CheckBoxP3.UseVisualStyleBackColor = true;
            // 
            // CheckBoxP4
            // 
            this.CheckBoxP4.AutoSize = true;
            this.CheckBoxP4.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBoxP4.Location = new System.Drawing.Point(45, 218);
            this.CheckBoxP4.Margin = new System.Windows.Forms.Padding(4);
            this.CheckBoxP4.Name = "CheckBoxP4";
            this.CheckBoxP4.Size = new System.Drawing.Size(84, 28);
            this.CheckBoxP4.TabIndex = 145;
            this.CheckBoxP4.Text = "啟用";
            this.CheckBoxP4.UseVisualStyleBackColor = true;
            // 
            // CheckBoxP5
            // 
            this.CheckBoxP5.AutoSize = true;
            this.CheckBoxP5.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBoxP5.Location = new System.Drawing.Point(45, 267);
            this.CheckBoxP5.Margin = new System.Windows.Forms.Padding(4);
            this.CheckBoxP5.Name = "CheckBoxP5";
            this.CheckBoxP5.Size = new System.Drawing.Size(84, 28);
            this.CheckBoxP5.TabIndex = 144;
            this.CheckBoxP5.Text = "啟用";
            this.CheckBoxP5.UseVisualStyleBackColor = true;
            // 
            // GroupBoxNOC
            // 
            this.GroupBoxNOC.Controls.Add(this.Panel9);
            this.GroupBoxNOC.Controls.Add(this.PanelNONC1);
            this.GroupBoxNOC.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBoxNOC.Location = new System.Drawing.Point(1089, 48);
            this.GroupBoxNOC.Margin = new System.Windows.Forms.Padding(4);
            this.GroupBoxNOC.Name = "GroupBoxNOC";
            this.GroupBoxNOC.Padding = new System.Windows.Forms.Padding(4);
            this.GroupBoxNOC.Size = new System.Drawing.Size(476, 195);
            this.GroupBoxNOC.TabIndex = 153;
            this.GroupBoxNOC.TabStop = false;
            this.GroupBoxNOC.Text = "防區設定";
            // 
            // Panel9
            // 
            this.Panel9.Controls.Add(this.Label43);
            this.Panel9.Controls.Add(this.RadioButtonOn);
            this.Panel9.Controls.Add(this.RadioButtonCt);
            this.Panel9.Controls.Add(this.RadioButtonOff);
            this.Panel9.Location = new System.Drawing.Point(9, 33);
            this.Panel9.Margin = new System.Windows.Forms.Padding(4);
            this.Panel9.Name = "Panel9";
            this.Panel9.Size = new System.Drawing.Size(458, 82);
            this.Panel9.TabIndex = 30;
            // 
            // Label43
            // 
            this.Label43.AutoSize = true;
            this.Label43.Location = new System.Drawing.Point(20, 14);
            this.Label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label43.Name = "Label43";
            this.Label43.Size = new System.Drawing.Size(106, 24);
            this.Label43.TabIndex = 29;
            this.Label43.Text = "警戒開關";
            // 
            // RadioButtonOn
            // 
            this.RadioButtonOn.AutoSize = true;
            this.RadioButtonOn.Location = new System.Drawing.Point(174, 42);
            this.RadioButtonOn.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonOn.Name = "RadioButtonOn";
            this.RadioButtonOn.Size = new System.Drawing.Size(131, 28);
            this.RadioButtonOn.TabIndex = 28;
            this.RadioButtonOn.TabStop = true;
            this.RadioButtonOn.Text = "永遠啟動";
            this.RadioButtonOn.UseVisualStyleBackColor = true;
            // 
            // RadioButtonCt
            // 
            this.RadioButtonCt.AutoSize = true;
            this.RadioButtonCt.Checked = true;
            this.RadioButtonCt.Location = new System.Drawing.Point(24, 42);
            this.RadioButtonCt.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonCt.Name = "RadioButtonCt";
            this.RadioButtonCt.Size = new System.Drawing.Size(137, 28);
            this.RadioButtonCt.TabIndex = 28;
            this.RadioButtonCt.TabStop = true;
            this.RadioButtonCt.Text = "線控/遙控";
            this.RadioButtonCt.UseVisualStyleBackColor = true;
            // 
            // RadioButtonOff
            // 
            this.RadioButtonOff.AutoSize = true;
            this.RadioButtonOff.Location = new System.Drawing.Point(318, 42);
            this.RadioButtonOff.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonOff.Name = "RadioButtonOff";
            this.RadioButtonOff.Size = new System.Drawing.Size(131, 28);
            this.RadioButtonOff.TabIndex = 28;
            this.RadioButtonOff.TabStop = true;
            this.RadioButtonOff.Text = "永遠關閉";
            this.RadioButtonOff.UseVisualStyleBackColor = true;
            // 
            // PanelNONC1
            // 
            this.PanelNONC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.PanelNONC1.Controls.Add(this.Label44);
            this.PanelNONC1.Controls.Add(this.RadioButtonNC);
            this.PanelNONC1.Controls.Add(this.RadioButtonNO);
            this.PanelNONC1.Location = new System.Drawing.Point(9, 124);
            this.PanelNONC1.Margin = new System.Windows.Forms.Padding(4);
            this.PanelNONC1.Name = "PanelNONC1";
            this.PanelNONC1.Size = new System.Drawing.Size(458, 52);
            this.PanelNONC1.TabIndex = 18;
            // 
            // Label44
            // 
            this.Label44.AutoSize = true;
            this.Label44.Location = new System.Drawing.Point(20, 16);
            this.Label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label44.Name = "Label44";
            this.Label44.Size = new System.Drawing.Size(106, 24);
            this.Label44.TabIndex = 1;
            this.Label44.Text = "接點型式";
            // 
            // RadioButtonNC
            // 
            this.RadioButtonNC.AutoSize = true;
            this.RadioButtonNC.Location = new System.Drawing.Point(258, 14);
            this.RadioButtonNC.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonNC.Name = "RadioButtonNC";
            this.RadioButtonNC.Size = new System.Drawing.Size(121, 28);
            this.RadioButtonNC.TabIndex = 0;
            this.RadioButtonNC.TabStop = true;
            this.RadioButtonNC.Text = "NC(B接)";
            this.RadioButtonNC.UseVisualStyleBackColor = true;
            // 
            // RadioButtonNO
            // 
            this.RadioButtonNO.AutoSize = true;
            this.RadioButtonNO.Checked = true;
            this.RadioButtonNO.Location = new System.Drawing.Point(132, 14);
            this.RadioButtonNO.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonNO.Name = "RadioButtonNO";
            this.RadioButtonNO.Size = new System.Drawing.Size(123, 28);
            this.RadioButtonNO.TabIndex = 0;
            this.RadioButtonNO.TabStop = true;
            this.RadioButtonNO.Text = "NO(A接)";
            this.RadioButtonNO.UseVisualStyleBackColor = true;
            // 
            // btnCopyToZone
            // 
            this.btnCopyToZone.Font = new System.Drawing.Font("新細明體", 12F);
            this.btnCopyToZone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCopyToZone.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopyToZone.Location = new System.Drawing.Point(51, 1028);
            this.btnCopyToZone.Margin = new System.Windows.Forms.Padding(4);
            this.btnCopyToZone.Name = "btnCopyToZone";
            this.btnCopyToZone.Size = new System.Drawing.Size(262, 64);
            this.btnCopyToZone.TabIndex = 154;
            this.btnCopyToZone.Text = "複製第一區設定值";
            this.btnCopyToZone.UseVisualStyleBackColor = true;
            this.btnCopyToZone.Click += new System.EventHandler(this.btnCopyToZoneX_Click);
            // 
            // GroupBoxDCloseDelay
            // 
            this.GroupBoxDCloseDelay.Controls.Add(this.TextBoxPDdelay);
            this.GroupBoxDCloseDelay.Controls.Add(this.GroupBox36);
            this.GroupBoxDCloseDelay.Controls.Add(this.GroupBox28);
            this.GroupBoxDCloseDelay.Controls.Add(this.RadioButtonLAD_1);
            this.GroupBoxDCloseDelay.Controls.Add(this.RadioButtonLAD_0);
            this.GroupBoxDCloseDelay.Controls.Add(this.Label31);
            this.GroupBoxDCloseDelay.Controls.Add(this.Label63);
            this.GroupBoxDCloseDelay.Controls.Add(this.Label62);
            this.GroupBoxDCloseDelay.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBoxDCloseDelay.Location = new System.Drawing.Point(1089, 255);
            this.GroupBoxDCloseDelay.Margin = new System.Windows.Forms.Padding(4);
            this.GroupBoxDCloseDelay.Name = "GroupBoxDCloseDelay";
            this.GroupBoxDCloseDelay.Padding = new System.Windows.Forms.Padding(4);
            this.GroupBoxDCloseDelay.Size = new System.Drawing.Size(573, 554);
            this.GroupBoxDCloseDelay.TabIndex = 161;
            this.GroupBoxDCloseDelay.TabStop = false;
            this.GroupBoxDCloseDelay.Text = "斷電延遲發報";
            // 
            // TextBoxPDdelay
            // 
            this.TextBoxPDdelay.Location = new System.Drawing.Point(198, 39);
            this.TextBoxPDdelay.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxPDdelay.MaxLength = 3;
            this.TextBoxPDdelay.Name = "TextBoxPDdelay";
            this.TextBoxPDdelay.Size = new System.Drawing.Size(68, 36);
            this.TextBoxPDdelay.TabIndex = 167;
            // 
            // GroupBox36
            // 
            this.GroupBox36.Controls.Add(this.RadioButtonRED_1);
            this.GroupBox36.Controls.Add(this.RadioButtonRED_0);
            this.GroupBox36.Controls.Add(this.Label40);
            this.GroupBox36.Controls.Add(this.TextBoxPDmask);
            this.GroupBox36.Controls.Add(this.Label59);
            this.GroupBox36.Controls.Add(this.Label60);
            this.GroupBox36.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox36.Location = new System.Drawing.Point(27, 230);
            this.GroupBox36.Margin = new System.Windows.Forms.Padding(4);
            this.GroupBox36.Name = "GroupBox36";
            this.GroupBox36.Padding = new System.Windows.Forms.Padding(4);
            this.GroupBox36.Size = new System.Drawing.Size(522, 190);
            this.GroupBox36.TabIndex = 165;
            this.GroupBox36.TabStop = false;
            this.GroupBox36.Text = "斷電發報";
            // 
            // RadioButtonRED_1
            // 
            this.RadioButtonRED_1.AutoSize = true;
            this.RadioButtonRED_1.Checked = true;
            this.RadioButtonRED_1.Location = new System.Drawing.Point(243, 140);
            this.RadioButtonRED_1.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonRED_1.Name = "RadioButtonRED_1";
            this.RadioButtonRED_1.Size = new System.Drawing.Size(107, 28);
            this.RadioButtonRED_1.TabIndex = 162;
            this.RadioButtonRED_1.TabStop = true;
            this.RadioButtonRED_1.Text = "不發報";
            this.RadioButtonRED_1.UseVisualStyleBackColor = true;
            // 
            // RadioButtonRED_0
            // 
            this.RadioButtonRED_0.AutoSize = true;
            this.RadioButtonRED_0.Location = new System.Drawing.Point(27, 140);
            this.RadioButtonRED_0.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonRED_0.Name = "RadioButtonRED_0";
            this.RadioButtonRED_0.Size = new System.Drawing.Size(155, 28);
            this.RadioButtonRED_0.TabIndex = 163;
            this.RadioButtonRED_0.Text = "再發報一次";
            this.RadioButtonRED_0.UseVisualStyleBackColor = true;
            // 
            // Label40
            // 
            this.Label40.AutoSize = true;
            this.Label40.Location = new System.Drawing.Point(22, 94);
            this.Label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label40.Name = "Label40";
            this.Label40.Size = new System.Drawing.Size(327, 24);
            this.Label40.TabIndex = 161;
            this.Label40.Text = "如果斷電 5 分鐘 還未恢復供電";
            // 
            // TextBoxPDmask
            // 
            this.TextBoxPDmask.Location = new System.Drawing.Point(140, 34);
            this.TextBoxPDmask.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxPDmask.MaxLength = 3;
            this.TextBoxPDmask.Name = "TextBoxPDmask";
            this.TextBoxPDmask.Size = new System.Drawing.Size(68, 36);
            this.TextBoxPDmask.TabIndex = 159;
            // 
            // Label59
            // 
            this.Label59.AutoSize = true;
            this.Label59.Location = new System.Drawing.Point(219, 39);
            this.Label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label59.Name = "Label59";
            this.Label59.Size = new System.Drawing.Size(286, 24);
            this.Label59.TabIndex = 160;
            this.Label59.Text = "分中內 再次斷電 不再發報";
            // 
            // Label60
            // 
            this.Label60.AutoSize = true;
            this.Label60.Location = new System.Drawing.Point(22, 39);
            this.Label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label60.Name = "Label60";
            this.Label60.Size = new System.Drawing.Size(106, 24);
            this.Label60.TabIndex = 158;
            this.Label60.Text = "發報之後";
            // 
            // GroupBox28
            // 
            this.GroupBox28.Controls.Add(this.TextBoxPDbeep);
            this.GroupBox28.Controls.Add(this.Label36);
            this.GroupBox28.Controls.Add(this.Label37);
            this.GroupBox28.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox28.Location = new System.Drawing.Point(27, 440);
            this.GroupBox28.Margin = new System.Windows.Forms.Padding(4);
            this.GroupBox28.Name = "GroupBox28";
            this.GroupBox28.Padding = new System.Windows.Forms.Padding(4);
            this.GroupBox28.Size = new System.Drawing.Size(522, 100);
            this.GroupBox28.TabIndex = 166;
            this.GroupBox28.TabStop = false;
            this.GroupBox28.Text = "斷電蜂鳴器";
            // 
            // TextBoxPDbeep
            // 
            this.TextBoxPDbeep.Location = new System.Drawing.Point(260, 42);
            this.TextBoxPDbeep.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxPDbeep.MaxLength = 3;
            this.TextBoxPDbeep.Name = "TextBoxPDbeep";
            this.TextBoxPDbeep.Size = new System.Drawing.Size(96, 36);
            this.TextBoxPDbeep.TabIndex = 13;
            // 
            // Label36
            // 
            this.Label36.AutoSize = true;
            this.Label36.Location = new System.Drawing.Point(22, 46);
            this.Label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label36.Name = "Label36";
            this.Label36.Size = new System.Drawing.Size(226, 24);
            this.Label36.TabIndex = 12;
            this.Label36.Text = "斷電蜂鳴器鳴叫時間";
            // 
            // Label37
            // 
            this.Label37.AutoSize = true;
            this.Label37.Location = new System.Drawing.Point(366, 45);
            this.Label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label37.Name = "Label37";
            this.Label37.Size = new System.Drawing.Size(34, 24);
            this.Label37.TabIndex = 14;
            this.Label37.Text = "秒";
            // 
            // RadioButtonLAD_1
            // 
            this.RadioButtonLAD_1.AutoSize = true;
            this.RadioButtonLAD_1.Location = new System.Drawing.Point(243, 150);
            this.RadioButtonLAD_1.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonLAD_1.Name = "RadioButtonLAD_1";
            this.RadioButtonLAD_1.Size = new System.Drawing.Size(131, 28);
            this.RadioButtonLAD_1.TabIndex = 163;
            this.RadioButtonLAD_1.Text = "取消發報";
            this.RadioButtonLAD_1.UseVisualStyleBackColor = true;
            // 
            // RadioButtonLAD_0
            // 
            this.RadioButtonLAD_0.AutoSize = true;
            this.RadioButtonLAD_0.Checked = true;
            this.RadioButtonLAD_0.Location = new System.Drawing.Point(27, 150);
            this.RadioButtonLAD_0.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonLAD_0.Name = "RadioButtonLAD_0";
            this.RadioButtonLAD_0.Size = new System.Drawing.Size(131, 28);
            this.RadioButtonLAD_0.TabIndex = 164;
            this.RadioButtonLAD_0.TabStop = true;
            this.RadioButtonLAD_0.Text = "繼續發報";
            this.RadioButtonLAD_0.UseVisualStyleBackColor = true;
            // 
            // Label31
            // 
            this.Label31.AutoSize = true;
            this.Label31.Location = new System.Drawing.Point(22, 104);
            this.Label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(352, 24);
            this.Label31.TabIndex = 162;
            this.Label31.Text = "等待期間 如果電源已經恢復正常";
            // 
            // Label63
            // 
            this.Label63.AutoSize = true;
            this.Label63.Location = new System.Drawing.Point(22, 48);
            this.Label63.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label63.Name = "Label63";
            this.Label63.Size = new System.Drawing.Size(154, 24);
            this.Label63.TabIndex = 150;
            this.Label63.Text = "斷電之後等待";
            // 
            // Label62
            // 
            this.Label62.AutoSize = true;
            this.Label62.Location = new System.Drawing.Point(288, 46);
            this.Label62.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label62.Name = "Label62";
            this.Label62.Size = new System.Drawing.Size(136, 24);
            this.Label62.TabIndex = 152;
            this.Label62.Text = "秒 開始發報";
            // 
            // TextBoxLN
            // 
            this.TextBoxLN.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBoxLN.Location = new System.Drawing.Point(218, 830);
            this.TextBoxLN.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxLN.MaxLength = 43;
            this.TextBoxLN.Name = "TextBoxLN";
            this.TextBoxLN.Size = new System.Drawing.Size(643, 36);
            this.TextBoxLN.TabIndex = 163;
            this.TextBoxLN.Text = "<LINE_NOTIFY_TOKEN>";
            this.TextBoxLN.Visible = false;
            this.TextBoxLN.TextChanged += new System.EventHandler(this.TextBoxLN_TextChanged);
            // 
            // CheckBoxLN
            // 
            this.CheckBoxLN.AutoSize = true;
            this.CheckBoxLN.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBoxLN.Location = new System.Drawing.Point(51, 832);
            this.CheckBoxLN.Margin = new System.Windows.Forms.Padding(4);
            this.CheckBoxLN.Name = "CheckBoxLN";
            this.CheckBoxLN.Size = new System.Drawing.Size(152, 28);
            this.CheckBoxLN.TabIndex = 164;
            this.CheckBoxLN.Text = "LINE Notify";
            this.CheckBoxLN.UseVisualStyleBackColor = true;
            this.CheckBoxLN.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 18);
            this.label1.TabIndex = 159;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // buttonLine
            // 
            this.buttonLine.Font = new System.Drawing.Font("新細明體", 12F);
            this.buttonLine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonLine.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLine.Location = new System.Drawing.Point(891, 830);
            this.buttonLine.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLine.Name = "buttonLine";
            this.buttonLine.Size = new System.Drawing.Size(154, 40);
            this.buttonLine.TabIndex = 165;
            this.buttonLine.Text = "發送測試";
            this.buttonLine.UseVisualStyleBackColor = true;
            this.buttonLine.Visible = false;
            this.buttonLine.Click += new System.EventHandler(this.buttonLine_Click);
            // 
            // labelResult
            // 
            this.labelResult.AutoSize = true;
            this.labelResult.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelResult.Location = new System.Drawing.Point(888, 1052);
            this.labelResult.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(64, 24);
            this.labelResult.TabIndex = 166;
            this.labelResult.Text = "label4";
            this.labelResult.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // buttonTG
            // 
            this.buttonTG.Font = new System.Drawing.Font("新細明體", 12F);
            this.buttonTG.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonTG.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTG.Location = new System.Drawing.Point(1415, 831);
            this.buttonTG.Margin = new System.Windows.Forms.Padding(4);
            this.buttonTG.Name = "buttonTG";
            this.buttonTG.Size = new System.Drawing.Size(154, 40);
            this.buttonTG.TabIndex = 169;
            this.buttonTG.Text = "發送測試";
            this.buttonTG.UseVisualStyleBackColor = true;
            this.buttonTG.Visible = false;
            this.buttonTG.Click += new System.EventHandler(this.buttonTG_Click);
            // 
            // CheckBoxTG
            // 
            this.CheckBoxTG.AutoSize = true;
            this.CheckBoxTG.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBoxTG.Location = new System.Drawing.Point(51, 837);
            this.CheckBoxTG.Margin = new System.Windows.Forms.Padding(4);
            this.CheckBoxTG.Name = "CheckBoxTG";
            this.CheckBoxTG.Size = new System.Drawing.Size(123, 28);
            this.CheckBoxTG.TabIndex = 168;
            this.CheckBoxTG.Text = "Telegram";
            this.CheckBoxTG.UseVisualStyleBackColor = true;
            this.CheckBoxTG.Visible = false;
            // 
            // TextBoxTGtoken
            // 
            this.TextBoxTGtoken.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBoxTGtoken.Location = new System.Drawing.Point(612, 833);
            this.TextBoxTGtoken.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxTGtoken.MaxLength = 46;
            this.TextBoxTGtoken.Name = "TextBoxTGtoken";
            this.TextBoxTGtoken.Size = new System.Drawing.Size(786, 36);
            this.TextBoxTGtoken.TabIndex = 167;
            this.TextBoxTGtoken.Visible = false;
            this.TextBoxTGtoken.TextChanged += new System.EventHandler(this.TextBoxMG_TextChanged);
            // 
            // TextBoxTGid
            // 
            this.TextBoxTGid.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBoxTGid.Location = new System.Drawing.Point(266, 833);
            this.TextBoxTGid.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxTGid.MaxLength = 15;
            this.TextBoxTGid.Name = "TextBoxTGid";
            this.TextBoxTGid.Size = new System.Drawing.Size(256, 36);
            this.TextBoxTGid.TabIndex = 170;
            this.TextBoxTGid.Visible = false;
            this.TextBoxTGid.TextChanged += new System.EventHandler(this.TextBoxMG_TextChanged);
            // 
            // labelTGtoken
            // 
            this.labelTGtoken.AutoSize = true;
            this.labelTGtoken.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTGtoken.Location = new System.Drawing.Point(530, 839);
            this.labelTGtoken.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTGtoken.Name = "labelTGtoken";
            this.labelTGtoken.Size = new System.Drawing.Size(70, 24);
            this.labelTGtoken.TabIndex = 171;
            this.labelTGtoken.Text = "token";
            this.labelTGtoken.Visible = false;
            // 
            // labelTGid
            // 
            this.labelTGid.AutoSize = true;
            this.labelTGid.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTGid.Location = new System.Drawing.Point(213, 839);
            this.labelTGid.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTGid.Name = "labelTGid";
            this.labelTGid.Size = new System.Drawing.Size(34, 24);
            this.labelTGid.TabIndex = 172;
            this.labelTGid.Text = "ID";
            this.labelTGid.Visible = false;
            // 
            // labelTG
            // 
            this.labelTG.AutoSize = true;
            this.labelTG.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelTG.Location = new System.Drawing.Point(53, 882);
            this.labelTG.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTG.Name = "labelTG";
            this.labelTG.Size = new System.Drawing.Size(362, 24);
            this.labelTG.TabIndex = 174;
            this.labelTG.Text = "Telegram message內容(最長70個字)";
            this.labelTG.Visible = false;
            // 
            // TextBoxTG
            // 
            this.TextBoxTG.Font = new System.Drawing.Font("新細明體", 12F);
            this.TextBoxTG.Location = new System.Drawing.Point(51, 911);
            this.TextBoxTG.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxTG.MaxLength = 70;
            this.TextBoxTG.Multiline = true;
            this.TextBoxTG.Name = "TextBoxTG";
            this.TextBoxTG.Size = new System.Drawing.Size(1247, 90);
            this.TextBoxTG.TabIndex = 173;
            this.TextBoxTG.Visible = false;
            this.TextBoxTG.TextChanged += new System.EventHandler(this.TextBoxMG_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1679, 1111);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 18);
            this.label5.TabIndex = 176;
            this.label5.Text = "Z";
            // 
            // zone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1701, 1133);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelTG);
            this.Controls.Add(this.TextBoxTG);
            this.Controls.Add(this.labelTGid);
            this.Controls.Add(this.labelTGtoken);
            this.Controls.Add(this.TextBoxTGid);
            this.Controls.Add(this.buttonTG);
            this.Controls.Add(this.CheckBoxTG);
            this.Controls.Add(this.TextBoxTGtoken);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.buttonLine);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CheckBoxLN);
            this.Controls.Add(this.TextBoxLN);
            this.Controls.Add(this.GroupBoxDCloseDelay);
            this.Controls.Add(this.btnCopyToZone);
            this.Controls.Add(this.GroupBoxNOC);
            this.Controls.Add(this.GroupBoxTSS);
            this.Controls.Add(this.btnLoad1);
            this.Controls.Add(this.btnSend1);
            this.Controls.Add(this.GroupBox1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "zone";
            this.Text = "zoneabc";
            this.Activated += new System.EventHandler(this.zone_Activated);
            this.Deactivate += new System.EventHandler(this.zone_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.zone_FormClosing);
            this.Load += new System.EventHandler(this.zone_Load);
            this.Shown += new System.EventHandler(this.zone_Shown);
            this.SizeChanged += new System.EventHandler(this.zone_SizeChanged);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBoxTSS.ResumeLayout(false);
            this.GroupBoxTSS.PerformLayout();
            this.GroupBoxNOC.ResumeLayout(false);
            this.Panel9.ResumeLayout(false);
            this.Panel9.PerformLayout();
            this.PanelNONC1.ResumeLayout(false);
            this.PanelNONC1.PerformLayout();
            this.GroupBoxDCloseDelay.ResumeLayout(false);
            this.GroupBoxDCloseDelay.PerformLayout();
            this.GroupBox36.ResumeLayout(false);
            this.GroupBox36.PerformLayout();
            this.GroupBox28.ResumeLayout(false);
            this.GroupBox28.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
