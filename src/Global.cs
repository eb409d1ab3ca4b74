/*
 * Keeps the tool's shared settings in static fields and holds the helpers that read values from
 * the device into form controls and write them back. GetUSBtoSerialDevices queries WMI for Plug
 * and Play entities and puts the COM port names of matching adapters into comPortList. The load
 * helpers send a command, ending with \x0003, through commPort and then wait for a reply. They
 * accept a reply only when its first three characters repeat the command's first three. The save
 * helpers add the value to the command and send it the same way; the TextBox and ComboBox versions
 * then colour the control by the reply.
 */
using System;
using System.Management;
using System.Windows.Forms;


namespace AT7setup
{
    class Global
    {
        //IP/PORT
        public static string comPort;

        // 一般參數設定
        public static string IMEI;
        public static string IP;
        public static string VER;
        public static string IMSI;
        public static string COPS;
        /// <summary>
        /// These arrays start as null and must be assigned before they are indexed.
        /// </summary>
        public static string[] txtSMSval;
        public static string[] txtPHONEval;
        public static bool[] chkSMSval;
        public static bool[] chkPHONEval;
        public static string MGval;
        public static string TSSval;
        public static string Ttimes;
        public static string LNval;
        public static string TextBoxTGval;
        public static string TextBoxTGidval;
        public static string TextBoxTGtokenval;
        public static bool RadioButtonCtval = false;
        public static bool RadioButtonOnval = false;
        public static bool RadioButtonOffval = false;
        public static bool RadioButtonNOval = false;
        public static bool RadioButtonNCval = false;
        /// <summary>
        /// The list holds at most 10 entries and is never cleared, so after a scan that finds fewer
        /// ports, the older names stay in the higher slots.
        /// </summary>
        public static string[] comPortList = new string[10];

        // 取得USB to Serial 裝置名稱
        public static bool GetUSBtoSerialDevices()
        {
            // i is both the count of ports found and the next free slot in comPortList; result
            // becomes true when the first port is stored.
            int i = 0;
            bool result = false;

            // 宣告一個 ManagementClass (承接元件型別)
            // 傳入你欲查詢的名稱空間及型別給它 
            ManagementClass mc = new ManagementClass("Win32_PnPEntity");

            // 宣告一個 ManagementObjectCollection (承接元件集合)
            // 傳入上列動作找到的集合給它
            ManagementObjectCollection moc = mc.GetInstances();

            string tag = "";
            // Only entities whose Name contains the adapter's name string are taken; the match is
            // case-sensitive.
            foreach (ManagementObject mo in moc)
            {
                // An entity with a null Name would throw on ToString; the empty catch skips it and
                // goes on to the next entity.
                try
                {
                    if (mo.GetPropertyValue("Name").ToString().Contains("Prolific USB-to-Serial Comm Port"))
                    {
                        tag = mo.GetPropertyValue("Name").ToString();
                        // When all 10 slots are full, the break stops the scan.
                        if (i < comPortList.Length)
                        {
                            // For a name ending in "(COM3)", Substring gives "COM3)" and TrimEnd
                            // gives "COM3".
                            comPortList[i] = tag.Substring(tag.IndexOf("COM")).TrimEnd(')');
                            i += 1;
                            result = true;
                        }
                        else
                        { break; }
                    }
                }
                catch
                { }
            }
            // True only if at least one port name was stored in this call.
            return result;
        }

        // 讀取Memory資料
        public static void loadTextBox(string cmd,TextBox sender)
        {
            commPort.writeOutCmd(cmd + "\x0003");
            string response = commPort.WaitResponse(7,1000);
            // A reply of any length other than 8 leaves the box's text and colour as they were.
            if(response.Length == 8)
            {
                // A reply that does not echo the command's code clears the box and marks it red.
                if (response.Substring(0, 3) == cmd.Substring(0, 3))
                {
                    // Bytes 0-2 echo the command code and bytes 3-5 hold the value, so "007" shows
                    // as "7" and a stored "000" as "0".
                    sender.Text = response.Substring(3, 3).TrimStart('0').PadLeft(1, '0');  //去掉字串前的0
                    sender.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    sender.Text = "";
                    sender.BackColor = System.Drawing.Color.Red;
                }
            } 
        }

        // 讀取Memory資料
        public static void loadComboBox(string cmd,ComboBox sender)
        {
            commPort.writeOutCmd(cmd + "\x0003");
            string response = commPort.WaitResponse(7,1000);
            if(response.Length == 8)
            {
                if (response.Substring(0, 3) == cmd.Substring(0, 3))
                {
                    // Parsed the same way as in loadTextBox: characters 3 to 5 become the shown
                    // value, without leading zeros.
                    sender.Text = response.Substring(3, 3).TrimStart('0').PadLeft(1, '0');  //去掉字串前的0
                    sender.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    sender.Text = "";
                    sender.BackColor = System.Drawing.Color.Red;
                }
            } 
        }

        // 讀取Memory資料
        public static void loadRadioButton(string cmd, RadioButton sender0 , RadioButton sender1)
        {
            commPort.writeOutCmd(cmd + "\x0003");
            string response = commPort.WaitResponse(6, 1000);
            // An empty reply selects the first button as the default.
            if (response.Length == 0)
            {
                sender0.Checked = true;
                sender1.Checked = false;
            }
            else
            {
                if (response.Substring(0,3) == cmd.Substring(0,3))
                {
                    // The fourth character picks the button; a value other than "0" or "1" leaves
                    // both unchecked.
                    sender0.Checked = response.Substring(3,1) == "0";
                    sender1.Checked = response.Substring(3,1) == "1";
                }
            }
        }

        public static void loadRadioButton(string cmd, RadioButton sender0, RadioButton sender1 , RadioButton sender2)
        {
            commPort.writeOutCmd(cmd + "\x0003");
            string response = commPort.WaitResponse(6, 1000);
            if (response.Length == 0)
            {
                sender0.Checked = true;
                sender1.Checked = false;
                sender2.Checked = false;
            }
            else
            {
                if (response.Substring(0, 3) == cmd.Substring(0, 3))
                {
                    // Same as the two-button form, with "2" selecting sender2.
                    sender0.Checked = response.Substring(3, 1) == "0";
                    sender1.Checked = response.Substring(3, 1) == "1";
                    sender2.Checked = response.Substring(3, 1) == "2";
                }
            }
        }

       public static string notify = "Line";
       public static bool btnCopyToZoneX_Click_enable = false;

        // 儲存
        public static void saveRadioButton(string cmd, RadioButton sender1)
        {
            string sendCmd = cmd;
            // Only sender1 is read: checked sends "1", otherwise "0". The reply is read but not
            // checked.
            if (sender1.Checked)
                sendCmd += "1";
            else
                sendCmd += "0";
            commPort.writeOutCmd(sendCmd + "\x0003");
            commPort.WaitResponse(6, 500);
        }

        // 儲存
        public static void saveRadioButton(string cmd, RadioButton sender0 , RadioButton sender1 , RadioButton sender2)
        {
            string sendCmd = cmd;
            // sender2 is tested first, so it wins if both are checked; sender0 is never read, and
            // the code sends "0" when neither of the others is checked.
            if (sender2.Checked)
                sendCmd += "2";
            else if (sender1.Checked)
                sendCmd += "1";
            else
                sendCmd += "0";
            commPort.writeOutCmd(sendCmd + "\x0003");
            commPort.WaitResponse(6, 500);
        }

        // 檢查儲存值
        public static bool checkValue(TextBox sender)
        {
            // Values must lie between 0 and 255; an empty or non-numeric text fails too. On
            // failure the text is selected and focused so the user can retype it at once.
            short value;
            if (!short.TryParse(sender.Text, out value) || value < 0 || value > 255)
            {
                MessageBox.Show("設定值必須在0-255之間", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sender.SelectAll();
                sender.Focus();
                return false;
            }
            else
                return true;
        }

        // 儲存
        public static void setTextBox(string cmd, TextBox sender)
        {
            string sendCmd = cmd;
            // Pads the trimmed text with zeros to three digits, so "7" is sent as cmd + "007";
            // this holds for texts of up to three characters.
            sendCmd += "".PadLeft(3 - sender.Text.Trim().Length, '0') + sender.Text.Trim();
            commPort.writeOutCmd(sendCmd + "\x0003");
            string response = commPort.WaitResponse(6, 500);
            try
            {
                // Only a six-character reply that starts with "000A" turns the box green-yellow;
                // any other reply marks it red.
                if (response.Length == 6)
                    sender.BackColor = (response.Substring(0, 4) == "000A" ? System.Drawing.Color.GreenYellow : System.Drawing.Color.Red);
                else
                    sender.BackColor = System.Drawing.Color.Red;
            }
            catch
            { }
        }

        // 儲存
        public static void setComboBox(string cmd, ComboBox sender)
        {
            string sendCmd = cmd;
            // Built and checked exactly like setTextBox, but the value comes from the ComboBox
            // text.
            sendCmd += "".PadLeft(3 - sender.Text.Trim().Length, '0') + sender.Text.Trim();
            commPort.writeOutCmd(sendCmd + "\x0003");
            string response = commPort.WaitResponse(6, 500);
            try
            {
                if (response.Length == 6)
                    sender.BackColor = (response.Substring(0, 4) == "000A" ? System.Drawing.Color.GreenYellow : System.Drawing.Color.Red);
                else
                    sender.BackColor = System.Drawing.Color.Red;
            }
            catch
            { }
        }
    }
}
