/*
 * Shares its choices with the other windows through Global: comPort names the port that commPort
 * opens, and notify holds "LN" or "TG". The settings group starts disabled and is enabled only
 * after an open succeeds, so the zone and delay windows are reached only with the serial link up.
 * Zone windows are cached by the number in each button's Tag, and the shared serial link is closed
 * when this window closes.
 */
using System;
using System.Windows.Forms;

namespace AT7setup
{
    /// <summary>
    /// The start window: picks the USB-to-serial port, opens it, chooses LINE Notify or
    /// Telegram, and opens the settings windows. Each window is made on first use and shown
    /// again later, since closing only hides it.
    /// </summary>
    public class main : System.Windows.Forms.Form
    {
        /// <summary>
        /// One slot per entry of zone.formTitle, which also labels the buttons, so a button's Tag
        /// from 0 to 10 indexes both.
        /// </summary>
        private zone[] zones = new zone[zone.formTitle.Length];
        private delay delaySetup;

        public main()
        {
            InitializeComponent();
        }

        // 列出 USB to Serial 埠
        private void main_Load(object sender, EventArgs e)
        {
            // CheckedChanged fires only on a change, so it is called once here to set
            // Global.notify from the designer default (LINE Notify checked) before any click.
            radioButtonNotify_CheckedChanged(this, EventArgs.Empty);
            if (Global.GetUSBtoSerialDevices())
            {
                foreach (string port in Global.comPortList)
                {
                    if (port != null) comboBoxPort.Items.Add(port);
                }
                comboBoxPort.SelectedIndex = 0;
            }
            else
                MessageBox.Show("找不到 USB to Serial 裝置", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // 連線
        private void btnConnect_Click(object sender, EventArgs e)
        {
            // The group is locked before the open, so a failed attempt leaves it disabled even
            // after an earlier success; openPort closes any previous port first, so no link is
            // left open then either.
            GroupBoxSetup.Enabled = false;
            Global.comPort = comboBoxPort.Text;
            try
            {
                commPort.openPort();
            }
            catch (Exception)
            {
                MessageBox.Show("無法開啟 " + Global.comPort, "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            GroupBoxSetup.Enabled = true;
        }

        // 通報方式: LN = LINE Notify, TG = Telegram
        private void radioButtonNotify_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler and it fires for the one unchecked and the one
            // checked; reading radioButtonTG gives the same result either time.
            Global.notify = radioButtonTG.Checked ? "TG" : "LN";
        }

        // Tag 為區號 0-10
        private void buttonZone_Click(object sender, EventArgs e)
        {
            // Tags hold the text "0" to "10", which Convert.ToInt32 parses.
            int zoneNum = Convert.ToInt32(((Button)sender).Tag);
            if (zones[zoneNum] == null) zones[zoneNum] = new zone(zoneNum);
            zones[zoneNum].Show();
            zones[zoneNum].Activate();
        }

        private void buttonDelay_Click(object sender, EventArgs e)
        {
            if (delaySetup == null) delaySetup = new delay();
            delaySetup.Show();
            delaySetup.Activate();
        }

        private void main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the static serial port shared by every settings window.
            commPort.closePort();
        }

        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.GroupBox GroupBoxPort;
        internal System.Windows.Forms.ComboBox comboBoxPort;
        internal System.Windows.Forms.Button btnConnect;
        internal System.Windows.Forms.GroupBox GroupBoxNotify;
        internal System.Windows.Forms.RadioButton radioButtonLN;
        internal System.Windows.Forms.RadioButton radioButtonTG;
        internal System.Windows.Forms.GroupBox GroupBoxSetup;
        internal System.Windows.Forms.Button buttonZone0;
        internal System.Windows.Forms.Button buttonZone1;
        internal System.Windows.Forms.Button buttonZone2;
        internal System.Windows.Forms.Button buttonZone3;
        internal System.Windows.Forms.Button buttonZone4;
        internal System.Windows.Forms.Button buttonZone5;
        internal System.Windows.Forms.Button buttonZone6;
        internal System.Windows.Forms.Button buttonZone7;
        internal System.Windows.Forms.Button buttonZone8;
        internal System.Windows.Forms.Button buttonZone9;
        internal System.Windows.Forms.Button buttonZone10;
        internal System.Windows.Forms.Button buttonDelay;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.GroupBoxPort = new System.Windows.Forms.GroupBox();
            this.comboBoxPort = new System.Windows.Forms.ComboBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.GroupBoxNotify = new System.Windows.Forms.GroupBox();
            this.radioButtonLN = new System.Windows.Forms.RadioButton();
            this.radioButtonTG = new System.Windows.Forms.RadioButton();
            this.GroupBoxSetup = new System.Windows.Forms.GroupBox();
            this.buttonZone0 = new System.Windows.Forms.Button();
            this.buttonZone1 = new System.Windows.Forms.Button();
            this.buttonZone2 = new System.Windows.Forms.Button();
            this.buttonZone3 = new System.Windows.Forms.Button();
            this.buttonZone4 = new System.Windows.Forms.Button();
            this.buttonZone5 = new System.Windows.Forms.Button();
            this.buttonZone6 = new System.Windows.Forms.Button();
            this.buttonZone7 = new System.Windows.Forms.Button();
            this.buttonZone8 = new System.Windows.Forms.Button();
            this.buttonZone9 = new System.Windows.Forms.Button();
            this.buttonZone10 = new System.Windows.Forms.Button();
            this.buttonDelay = new System.Windows.Forms.Button();
            this.GroupBoxPort.SuspendLayout();
            this.GroupBoxNotify.SuspendLayout();
            this.GroupBoxSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBoxPort
            // 
            this.GroupBoxPort.Controls.Add(this.comboBoxPort);
            this.GroupBoxPort.Controls.Add(this.btnConnect);
            this.GroupBoxPort.Font = new System.Drawing.Font("新細明體", 12F);
            this.GroupBoxPort.Location = new System.Drawing.Point(12, 12);
            this.GroupBoxPort.Name = "GroupBoxPort";
            this.GroupBoxPort.Size = new System.Drawing.Size(420, 80);
            this.GroupBoxPort.TabIndex = 0;
            this.GroupBoxPort.TabStop = false;
            this.GroupBoxPort.Text = "序列埠";
            // 
            // comboBoxPort
            // 
            this.comboBoxPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPort.Location = new System.Drawing.Point(16, 28);
            this.comboBoxPort.Name = "comboBoxPort";
            this.comboBoxPort.Size = new System.Drawing.Size(200, 28);
            this.comboBoxPort.TabIndex = 0;
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(240, 22);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(160, 48);
            this.btnConnect.TabIndex = 1;
            this.btnConnect.Text = "連線";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // GroupBoxNotify
            // 
            this.GroupBoxNotify.Controls.Add(this.radioButtonLN);
            this.GroupBoxNotify.Controls.Add(this.radioButtonTG);
            this.GroupBoxNotify.Font = new System.Drawing.Font("新細明體", 12F);
            this.GroupBoxNotify.Location = new System.Drawing.Point(12, 102);
            this.GroupBoxNotify.Name = "GroupBoxNotify";
            this.GroupBoxNotify.Size = new System.Drawing.Size(420, 70);
            this.GroupBoxNotify.TabIndex = 1;
            this.GroupBoxNotify.TabStop = false;
            this.GroupBoxNotify.Text = "通報方式";
            // 
            // radioButtonLN
            // 
            this.radioButtonLN.Checked = true;
            this.radioButtonLN.Location = new System.Drawing.Point(16, 30);
            this.radioButtonLN.Name = "radioButtonLN";
            this.radioButtonLN.Size = new System.Drawing.Size(180, 28);
            this.radioButtonLN.TabIndex = 0;
            this.radioButtonLN.TabStop = true;
            this.radioButtonLN.Text = "LINE Notify";
            this.radioButtonLN.UseVisualStyleBackColor = true;
            this.radioButtonLN.CheckedChanged += new System.EventHandler(this.radioButtonNotify_CheckedChanged);
            // 
            // radioButtonTG
            // 
            this.radioButtonTG.Location = new System.Drawing.Point(220, 30);
            this.radioButtonTG.Name = "radioButtonTG";
            this.radioButtonTG.Size = new System.Drawing.Size(180, 28);
            this.radioButtonTG.TabIndex = 1;
            this.radioButtonTG.Text = "Telegram";
            this.radioButtonTG.UseVisualStyleBackColor = true;
            this.radioButtonTG.CheckedChanged += new System.EventHandler(this.radioButtonNotify_CheckedChanged);
            // 
            // GroupBoxSetup
            // 
            this.GroupBoxSetup.Controls.Add(this.buttonZone0);
            this.GroupBoxSetup.Controls.Add(this.buttonZone1);
            this.GroupBoxSetup.Controls.Add(this.buttonZone2);
            this.GroupBoxSetup.Controls.Add(this.buttonZone3);
            this.GroupBoxSetup.Controls.Add(this.buttonZone4);
            this.GroupBoxSetup.Controls.Add(this.buttonZone5);
            this.GroupBoxSetup.Controls.Add(this.buttonZone6);
            this.GroupBoxSetup.Controls.Add(this.buttonZone7);
            this.GroupBoxSetup.Controls.Add(this.buttonZone8);
            this.GroupBoxSetup.Controls.Add(this.buttonZone9);
            this.GroupBoxSetup.Controls.Add(this.buttonZone10);
            this.GroupBoxSetup.Controls.Add(this.buttonDelay);
            this.GroupBoxSetup.Enabled = false;
            this.GroupBoxSetup.Font = new System.Drawing.Font("新細明體", 12F);
            this.GroupBoxSetup.Location = new System.Drawing.Point(12, 182);
            this.GroupBoxSetup.Name = "GroupBoxSetup";
            this.GroupBoxSetup.Size = new System.Drawing.Size(420, 276);
            this.GroupBoxSetup.TabIndex = 2;
            this.GroupBoxSetup.TabStop = false;
            this.GroupBoxSetup.Text = "設定";
            // 
            // buttonZone0
            // 
            this.buttonZone0.Location = new System.Drawing.Point(16, 28);
            this.buttonZone0.Name = "buttonZone0";
            this.buttonZone0.Size = new System.Drawing.Size(124, 52);
            this.buttonZone0.TabIndex = 0;
            this.buttonZone0.Tag = "0";
            this.buttonZone0.Text = zone.formTitle[0];
            this.buttonZone0.UseVisualStyleBackColor = true;
            this.buttonZone0.Click += new System.EventHandler(this.buttonZone_Click);
            // 
            // buttonZone1
            // 
            this.buttonZone1.Location = new System.Drawing.Point(148, 28);
            this.buttonZone1.Name = "buttonZone1";
            this.buttonZone1.Size = new System.Drawing.Size(124, 52);
            this.buttonZone1.TabIndex = 1;
            this.buttonZone1.Tag = "1";
            this.buttonZone1.Text = zone.formTitle[1];
            this.buttonZone1.UseVisualStyleBackColor = true;
            this.buttonZone1.Click += new System.EventHandler(this.buttonZone_Click);
            // 
            // buttonZone2
            // 
            this.buttonZone2.Location = new System.Drawing.Point(280, 28);
            this.buttonZone2.Name = "buttonZone2";
            this.buttonZone2.Size = new System.Drawing.Size(124, 52);
            this.buttonZone2.TabIndex = 2;
            this.buttonZone2.Tag = "2";
            this.buttonZone2.Text = zone.formTitle[2];
            this.buttonZone2.UseVisualStyleBackColor = true;
            this.buttonZone2.Click += new System.EventHandler(this.buttonZone_Click);
            // 
            // buttonZone3
            // 
            this.buttonZone3.Location = new System.Drawing.Point(16, 88);
            this.buttonZone3.Name = "buttonZone3";
            this.buttonZone3.Size = new System.Drawing.Size(124, 52);
            this.buttonZone3.TabIndex = 3;
            this.buttonZone3.Tag = "3";
            this.buttonZone3.Text = zone.formTitle[3];
            this.buttonZone3.UseVisualStyleBackColor = true;
            this.buttonZone3.Click += new System.EventHandler(this.buttonZone_Click);
            // 
            // buttonZone4
            // 
            this.buttonZone4.Location = new System.Drawing.Point(148, 88);
            this.buttonZone4.Name = "buttonZone4";
            this.buttonZone4.Size = new System.Drawing.Size(124, 52);
            this.buttonZone4.TabIndex = 4;
            this.buttonZone4.Tag = "4";
            this.buttonZone4.Text = zone.formTitle[4];
            this.buttonZone4.UseVisualStyleBackColor = true;
            this.buttonZone4.Click += new System.EventHandler(this.buttonZone_Click);
            // 
            // buttonZone5
            // 
            this.buttonZone5.Location = new System.Drawing.Point(280, 88);
            this.buttonZone5.Name = "buttonZone5";
            this.buttonZone5.Size = new System.Drawing.Size(124, 52);
            this.buttonZone5.TabIndex = 5;
            this.buttonZone5.Tag = "5";
            this.buttonZone5.Text = zone.formTitle[5];
            this.buttonZone5.UseVisualStyleBackColor = true;
            this.buttonZone5.Click += new System.EventHandler(this.buttonZone_Click);
            // 
            // buttonZone6
            // 
            this.buttonZone6.Location = new System.Drawing.Point(16, 148);
            this.buttonZone6.Name = "buttonZone6";
            this.buttonZone6.Size = new System.Drawing.Size(124, 52);
            this.buttonZone6.TabIndex = 6;
            this.buttonZone6.Tag = "6";
            this.buttonZone6.Text = zone.formTitle[6];
            this.buttonZone6.UseVisualStyleBackColor = true;
            this.buttonZone6.Click += new System.EventHandler(this.buttonZone_Click);
            // 
            // buttonZone7
            // 
            this.buttonZone7.Location = new System.Drawing.Point(148, 148);
            this.buttonZone7.Name = "buttonZone7";
            this.buttonZone7.Size = new System.Drawing.Size(124, 52);
            this.buttonZone7.TabIndex = 7;
            this.buttonZone7.Tag = "7";
            this.buttonZone7.Text = zone.formTitle[7];
            this.buttonZone7.UseVisualStyleBackColor = true;
            this.buttonZone7.Click += new System.EventHandler(this.buttonZone_Click);
            // 
            // buttonZone8
            // 
            this.buttonZone8.Location = new System.Drawing.Point(280, 148);
            this.buttonZone8.Name = "buttonZone8";
            this.buttonZone8.Size = new System.Drawing.Size(124, 52);
            this.buttonZone8.TabIndex = 8;
            this.buttonZone8.Tag = "8";
            this.buttonZone8.Text = zone.formTitle[8];
            this.buttonZone8.UseVisualStyleBackColor = true;
            this.buttonZone8.Click += new System.EventHandler(this.buttonZone_Click);
            // 
            // buttonZone9
            // 
            this.buttonZone9.Location = new System.Drawing.Point(16, 208);
            this.buttonZone9.Name = "buttonZone9";
            this.buttonZone9.Size = new System.Drawing.Size(124, 52);
            this.buttonZone9.TabIndex = 9;
            this.buttonZone9.Tag = "9";
            this.buttonZone9.Text = zone.formTitle[9];
            this.buttonZone9.UseVisualStyleBackColor = true;
            this.buttonZone9.Click += new System.EventHandler(this.buttonZone_Click);
            // 
            // buttonZone10
            // 
            this.buttonZone10.Location = new System.Drawing.Point(148, 208);
            this.buttonZone10.Name = "buttonZone10";
            this.buttonZone10.Size = new System.Drawing.Size(124, 52);
            this.buttonZone10.TabIndex = 10;
            this.buttonZone10.Tag = "10";
            this.buttonZone10.Text = zone.formTitle[10];
            this.buttonZone10.UseVisualStyleBackColor = true;
            this.buttonZone10.Click += new System.EventHandler(this.buttonZone_Click);
            // 
            // buttonDelay
            // 
            this.buttonDelay.Location = new System.Drawing.Point(280, 208);
            this.buttonDelay.Name = "buttonDelay";
            this.buttonDelay.Size = new System.Drawing.Size(124, 52);
            this.buttonDelay.TabIndex = 11;
            this.buttonDelay.Text = "延遲設定";
            this.buttonDelay.UseVisualStyleBackColor = true;
            this.buttonDelay.Click += new System.EventHandler(this.buttonDelay_Click);
            // 
            // main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 470);
            this.Controls.Add(this.GroupBoxPort);
            this.Controls.Add(this.GroupBoxNotify);
            this.Controls.Add(this.GroupBoxSetup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "main";
            this.Text = "簡訊電話通報設定";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.main_FormClosed);
            this.Load += new System.EventHandler(this.main_Load);
            this.GroupBoxPort.ResumeLayout(false);
            this.GroupBoxNotify.ResumeLayout(false);
            this.GroupBoxSetup.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
