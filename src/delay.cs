/*
 * A Windows Forms dialog that reads a device's arming, alarm, buzzer and relay settings over the
 * serial port and writes them back. Reading happens when the form loads and when the read button
 * is confirmed: the port buffer is cleared, then query strings such as "ARD?" go through Global
 * helpers together with the text boxes or radio buttons they fill. Writing sends the matching set
 * commands in the same order, but only after all four number boxes pass Global.checkValue. Both
 * paths disable the read and write buttons while they run. Closing the window only hides it, so
 * the same instance and its values are reused.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace AT7setup
{
    public class delay : System.Windows.Forms.Form
    {
        internal System.Windows.Forms.GroupBox GroupBox35;
        internal System.Windows.Forms.Label Label32;
        internal System.Windows.Forms.TextBox TextBoxALMmask;
        internal System.Windows.Forms.Label Label33;
        internal System.Windows.Forms.GroupBox GroupBox34;
        internal System.Windows.Forms.Label Label27;
        internal System.Windows.Forms.TextBox TextBoxARMdelay;
        internal System.Windows.Forms.Label Label26;
        internal System.Windows.Forms.Label Label25;
        internal System.Windows.Forms.GroupBox GroupBox33;
        internal System.Windows.Forms.RadioButton RadioButtonLAB_1;
        internal System.Windows.Forms.RadioButton RadioButtonLAB_0;
        internal System.Windows.Forms.Label Label28;
        internal System.Windows.Forms.Label Label30;
        internal System.Windows.Forms.TextBox TextBoxALMdelay;
        internal System.Windows.Forms.Label Label29;
        internal System.Windows.Forms.GroupBox GroupBox32;
        internal System.Windows.Forms.Panel Panel4;
        internal System.Windows.Forms.Label Label74;
        internal System.Windows.Forms.RadioButton RadioButtonRL3_1;
        internal System.Windows.Forms.RadioButton RadioButtonRL3_0;
        internal System.Windows.Forms.RadioButton RadioButtonRL3_2;
        internal System.Windows.Forms.Panel Panel5;
        internal System.Windows.Forms.Label Label77;
        internal System.Windows.Forms.RadioButton RadioButtonRL2_1;
        internal System.Windows.Forms.RadioButton RadioButtonRL2_0;
        internal System.Windows.Forms.Button btnLoadDLY;
        internal System.Windows.Forms.Button btnSendDLY;
        internal System.Windows.Forms.GroupBox GroupBox17;
        internal System.Windows.Forms.RadioButton RadioButtonBZ2;
        internal System.Windows.Forms.TextBox TextBoxALMbuzzer;
        internal System.Windows.Forms.RadioButton RadioButtonBZ1;
        internal System.Windows.Forms.Label Label42;
        internal System.Windows.Forms.Label Label41;
        internal System.Windows.Forms.RadioButton RadioButtonBZ0;
        internal System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.RadioButton RadioButtonREA_1;
        internal System.Windows.Forms.RadioButton RadioButtonREA_0;
        internal System.Windows.Forms.Label Label80;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Nothing in InitializeComponent assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public delay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter does not start a
        /// read.
        /// </summary>
        private void btnLoadDLY_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("是否由設備載入 [延遲設定] 設定值?", "讀取設定值", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                Load_DLY_data_from_AT7();
        }

        /// <summary>
        /// Both buttons stay disabled for the whole exchange and are re-enabled after the last
        /// query.
        /// </summary>
        private void Load_DLY_data_from_AT7()
        {
            btnLoadDLY.Enabled = false;
            btnSendDLY.Enabled = false;

            // The buffer is cleared before the first query, so earlier received data is not there
            // when replies are read.
            commPort.clearBuffer();

            Global.loadTextBox("ARD?", TextBoxARMdelay);
            Global.loadTextBox("ALD?", TextBoxALMdelay);
            // LAB, REA and RL2 use two-button groups. BUM and RL3 pass three buttons each.
            Global.loadRadioButton("LAB?", RadioButtonLAB_0, RadioButtonLAB_1);
            Global.loadTextBox("ALM?", TextBoxALMmask);
            Global.loadRadioButton("REA?", RadioButtonREA_0, RadioButtonREA_1);

            Global.loadTextBox("BUL?", TextBoxALMbuzzer);
            Global.loadRadioButton("BUM?", RadioButtonBZ0, RadioButtonBZ1, RadioButtonBZ2);

            Global.loadRadioButton("RL2?", RadioButtonRL2_0, RadioButtonRL2_1);
            Global.loadRadioButton("RL3?", RadioButtonRL3_0, RadioButtonRL3_1, RadioButtonRL3_2);

            btnLoadDLY.Enabled = true;
            btnSendDLY.Enabled = true;
        }

        /// <summary>
        /// All four number boxes are checked before the first write, so either every setting is
        /// sent and the success box is shown, or none is.
        /// </summary>
        private void Save_DLY_data_from_AT7()
        {
            btnLoadDLY.Enabled = false;
            btnSendDLY.Enabled = false;

            commPort.clearBuffer();

            // The && chain stops at the first box that fails. When any box fails, nothing is
            // written, but the buttons are still re-enabled below.
            if (Global.checkValue(TextBoxARMdelay) && Global.checkValue(TextBoxALMdelay) && Global.checkValue(TextBoxALMmask) && Global.checkValue(TextBoxALMbuzzer))
            {
                Global.setTextBox("ARD", TextBoxARMdelay);
                Global.setTextBox("ALD", TextBoxALMdelay);
                // Two-choice settings pass only their "_1" button, while three-choice settings
                // pass every button in the group.
                Global.saveRadioButton("LAB", RadioButtonLAB_1);
                Global.setTextBox("ALM", TextBoxALMmask);
                Global.saveRadioButton("REA", RadioButtonREA_1);

                Global.setTextBox("BUL", TextBoxALMbuzzer);
                Global.saveRadioButton("BUM", RadioButtonBZ0, RadioButtonBZ1, RadioButtonBZ2);

                Global.saveRadioButton("RL2", RadioButtonRL2_1);
                Global.saveRadioButton("RL3", RadioButtonRL3_0, RadioButtonRL3_1, RadioButtonRL3_2);
                MessageBox.Show("設定值寫入完成", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            btnLoadDLY.Enabled = true;
            btnSendDLY.Enabled = true;
        }

        private void btnSendDLY_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("是否確定將 [延遲設定] 設定值寫入設備中?", "寫入設定值", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                Save_DLY_data_from_AT7();
        }

        /// <summary>
        /// Cancelling the close and hiding the form keeps the instance alive, so it can be shown
        /// again with its current values.
        /// </summary>
        private void delay_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            this.Visible = false;
            e.Cancel = true;
        }

        /// <summary>
        /// Because closing only hides the form, this automatic read runs only the first time the
        /// form loads. Later refreshes need the read button.
        /// </summary>
        private void delay_Load(object sender, System.EventArgs e)
        {
            Load_DLY_data_from_AT7();
        }

        /// <summary>
        /// Label80 is rewritten before the number check, so it echoes whatever was typed, even
        /// blank text. Values are forced into 1–250: "0" becomes "1" and "300" becomes "250".
        /// Setting Text raises TextChanged again, and that second pass finds the value in range and
        /// stops.
        /// </summary>
        private void TextBoxALMmask_TextChanged(object sender, EventArgs e)
        {
            Label80.Text = "如果發報之後 " + TextBoxALMmask.Text + " 分鐘 監測到接點狀態還未恢復正常";

            short value;
            // Blank or non-numeric text fails TryParse, so a box can be emptied while editing
            // without being reset.
            if (!Int16.TryParse(TextBoxALMmask.Text, out value)) return;

            if (Int16.Parse(TextBoxALMmask.Text) < 1)
            {
                TextBoxALMmask.Text = "1";
            }

            if (Int16.Parse(TextBoxALMmask.Text) > 250)
            {
                TextBoxALMmask.Text = "250";
            }
        }

        /// <summary>
        /// The four number boxes share this handler. Backspace passes through, and any other
        /// character outside '0'–'9' is marked handled and dropped, so a minus sign cannot be
        /// typed.
        /// </summary>
        private void TextBoxARMdelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (int)Keys.Back) return; //--> 倒退鍵

            if (e.KeyChar.CompareTo('0') < 0 || e.KeyChar.CompareTo('9') > 0)
                e.Handled = true;
        }

        /// <summary>
        /// Same 1–250 clamp as the mask box, without the label update.
        /// </summary>
        private void TextBoxALMdelay_TextChanged(object sender, EventArgs e)
        {
            short value;
            if (!Int16.TryParse(TextBoxALMdelay.Text, out value)) return;

            if (Int16.Parse(TextBoxALMdelay.Text) < 1)
            {
                TextBoxALMdelay.Text = "1";
            }

            if (Int16.Parse(TextBoxALMdelay.Text) > 250)
            {
                TextBoxALMdelay.Text = "250";
            }
        }

        private void TextBoxARMdelay_TextChanged(object sender, EventArgs e)
        {
            short value;
            if (!Int16.TryParse(TextBoxARMdelay.Text, out value)) return;

            if (Int16.Parse(TextBoxARMdelay.Text) < 1)
            {
                TextBoxARMdelay.Text = "1";
            }

            if (Int16.Parse(TextBoxARMdelay.Text) > 250)
            {
                TextBoxARMdelay.Text = "250";
            }
        }

        /// <summary>
        /// The lower bound is 0 here instead of 1, so a buzzer time of zero is kept.
        /// </summary>
        private void TextBoxALMbuzzer_TextChanged(object sender, EventArgs e)
        {
            short value;
            if (!Int16.TryParse(TextBoxALMbuzzer.Text, out value)) return;

            if (Int16.Parse(TextBoxALMbuzzer.Text) < 0)
            {
                TextBoxALMbuzzer.Text = "0";
            }

            if (Int16.Parse(TextBoxALMbuzzer.Text) > 250)
            {
                TextBoxALMbuzzer.Text = "250";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the shared KeyPress handler to all four number boxes and hooks Load and
        /// FormClosing at the end. Label80 starts with a fixed 5 until the mask box's TextChanged
        /// rewrites it.
        /// </summary>
        private void InitializeComponent()
        {
            this.GroupBox35 = new System.Windows.Forms.GroupBox();
            this.Label32 = new System.Windows.Forms.Label();
            this.TextBoxALMmask = new System.Windows.Forms.TextBox();
            this.Label33 = new System.Windows.Forms.Label();
            this.GroupBox34 = new System.Windows.Forms.GroupBox();
            this.Label27 = new System.Windows.Forms.Label();
            this.TextBoxARMdelay = new System.Windows.Forms.TextBox();
            this.Label26 = new System.Windows.Forms.Label();
            this.Label25 = new System.Windows.Forms.Label();
            this.GroupBox33 = new System.Windows.Forms.GroupBox();
            this.RadioButtonLAB_1 = new System.Windows.Forms.RadioButton();
            this.RadioButtonLAB_0 = new System.Windows.Forms.RadioButton();
            this.Label28 = new System.Windows.Forms.Label();
            this.Label30 = new System.Windows.Forms.Label();
            this.TextBoxALMdelay = new System.Windows.Forms.TextBox();
            this.Label29 = new System.Windows.Forms.Label();
            this.GroupBox32 = new System.Windows.Forms.GroupBox();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.Label74 = new System.Windows.Forms.Label();
            this.RadioButtonRL3_1 = new System.Windows.Forms.RadioButton();
            this.RadioButtonRL3_0 = new System.Windows.Forms.RadioButton();
            this.RadioButtonRL3_2 = new System.Windows.Forms.RadioButton();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.Label77 = new System.Windows.Forms.Label();
            this.RadioButtonRL2_1 = new System.Windows.Forms.RadioButton();
            this.RadioButtonRL2_0 = new System.Windows.Forms.RadioButton();
            this.btnLoadDLY = new System.Windows.Forms.Button();
            this.btnSendDLY = new System.Windows.Forms.Button();
            this.GroupBox17 = new System.Windows.Forms.GroupBox();
            this.RadioButtonBZ0 = new System.Windows.Forms.RadioButton();
            this.RadioButtonBZ2 = new System.Windows.Forms.RadioButton();
            this.TextBoxALMbuzzer = new System.Windows.Forms.TextBox();
            this.RadioButtonBZ1 = new System.Windows.Forms.RadioButton();
            this.Label42 = new System.Windows.Forms.Label();
            this.Label41 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RadioButtonREA_1 = new System.Windows.Forms.RadioButton();
            this.RadioButtonREA_0 = new System.Windows.Forms.RadioButton();
            this.Label80 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.GroupBox35.SuspendLayout();
            this.GroupBox34.SuspendLayout();
            this.GroupBox33.SuspendLayout();
            this.GroupBox32.SuspendLayout();
            this.Panel4.SuspendLayout();
            this.Panel5.SuspendLayout();
            this.GroupBox17.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox35
            // 
            this.GroupBox35.Controls.Add(this.Label32);
            this.GroupBox35.Controls.Add(this.TextBoxALMmask);
            this.GroupBox35.Controls.Add(this.Label33);
            this.GroupBox35.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox35.Location = new System.Drawing.Point(18, 376);
            this.GroupBox35.Margin = new System.Windows.Forms.Padding(4);
            this.GroupBox35.Name = "GroupBox35";
            this.GroupBox35.Padding = new System.Windows.Forms.Padding(4);
            this.GroupBox35.Size = new System.Drawing.Size(634, 86);
            this.GroupBox35.TabIndex = 173;
            this.GroupBox35.TabStop = false;
            this.GroupBox35.Text = "發報間隔";
            // 
            // Label32
            // 
            this.Label32.AutoSize = true;
            this.Label32.Location = new System.Drawing.Point(258, 34);
            this.Label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(286, 24);
            this.Label32.TabIndex = 164;
            this.Label32.Text = "分中內 重複觸發 不再發報";
            // 
            // TextBoxALMmask
            // 
            this.TextBoxALMmask.Location = new System.Drawing.Point(152, 28);
            this.TextBoxALMmask.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxALMmask.MaxLength = 3;
            this.TextBoxALMmask.Name = "TextBoxALMmask";
            this.TextBoxALMmask.Size = new System.Drawing.Size(96, 36);
            this.TextBoxALMmask.TabIndex = 163;
            this.TextBoxALMmask.TextChanged += new System.EventHandler(this.TextBoxALMmask_TextChanged);
            this.TextBoxALMmask.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxARMdelay_KeyPress);
            // 
            // Label33
            // 
            this.Label33.AutoSize = true;
            this.Label33.Location = new System.Drawing.Point(28, 34);
            this.Label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label33.Name = "Label33";
            this.Label33.Size = new System.Drawing.Size(106, 24);
            this.Label33.TabIndex = 162;
            this.Label33.Text = "發報之後";
            // 
            // GroupBox34
            // 
            this.GroupBox34.Controls.Add(this.Label27);
            this.GroupBox34.Controls.Add(this.TextBoxARMdelay);
            this.GroupBox34.Controls.Add(this.Label26);
            this.GroupBox34.Controls.Add(this.Label25);
            this.GroupBox34.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox34.Location = new System.Drawing.Point(18, 18);
            this.GroupBox34.Margin = new System.Windows.Forms.Padding(4);
            this.GroupBox34.Name = "GroupBox34";
            this.GroupBox34.Padding = new System.Windows.Forms.Padding(4);
            this.GroupBox34.Size = new System.Drawing.Size(634, 148);
            this.GroupBox34.TabIndex = 172;
            this.GroupBox34.TabStop = false;
            this.GroupBox34.Text = "啟動警戒";
            // 
            // Label27
            // 
            this.Label27.AutoSize = true;
            this.Label27.Location = new System.Drawing.Point(22, 34);
            this.Label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label27.Name = "Label27";
            this.Label27.Size = new System.Drawing.Size(305, 24);
            this.Label27.TabIndex = 164;
            this.Label27.Text = "遙控器 A 鍵 或 端子 K1 觸發";
            // 
            // TextBoxARMdelay
            // 
            this.TextBoxARMdelay.Location = new System.Drawing.Point(375, 76);
            this.TextBoxARMdelay.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxARMdelay.MaxLength = 3;
            this.TextBoxARMdelay.Name = "TextBoxARMdelay";
            this.TextBoxARMdelay.Size = new System.Drawing.Size(96, 36);
            this.TextBoxARMdelay.TabIndex = 162;
            this.TextBoxARMdelay.TextChanged += new System.EventHandler(this.TextBoxARMdelay_TextChanged);
            this.TextBoxARMdelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxARMdelay_KeyPress);
            // 
            // Label26
            // 
            this.Label26.AutoSize = true;
            this.Label26.Location = new System.Drawing.Point(482, 81);
            this.Label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label26.Name = "Label26";
            this.Label26.Size = new System.Drawing.Size(130, 24);
            this.Label26.TabIndex = 163;
            this.Label26.Text = "秒啟動警戒";
            // 
            // Label25
            // 
            this.Label25.AutoSize = true;
            this.Label25.Location = new System.Drawing.Point(22, 81);
            this.Label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(346, 24);
            this.Label25.TabIndex = 161;
            this.Label25.Text = "由待機狀態（非警戒狀態）等待";
            // 
            // GroupBox33
            // 
            this.GroupBox33.Controls.Add(this.RadioButtonLAB_1);
            this.GroupBox33.Controls.Add(this.RadioButtonLAB_0);
            this.GroupBox33.Controls.Add(this.Label28);
            this.GroupBox33.Controls.Add(this.Label30);
            this.GroupBox33.Controls.Add(this.TextBoxALMdelay);
            this.GroupBox33.Controls.Add(this.Label29);
            this.GroupBox33.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox33.Location = new System.Drawing.Point(18, 182);
            this.GroupBox33.Margin = new System.Windows.Forms.Padding(4);
            this.GroupBox33.Name = "GroupBox33";
            this.GroupBox33.Padding = new System.Windows.Forms.Padding(4);
            this.GroupBox33.Size = new System.Drawing.Size(634, 183);
            this.GroupBox33.TabIndex = 171;
            this.GroupBox33.TabStop = false;
            this.GroupBox33.Text = "觸發發報";
            // 
            // RadioButtonLAB_1
            // 
            this.RadioButtonLAB_1.AutoSize = true;
            this.RadioButtonLAB_1.Location = new System.Drawing.Point(249, 129);
            this.RadioButtonLAB_1.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonLAB_1.Name = "RadioButtonLAB_1";
            this.RadioButtonLAB_1.Size = new System.Drawing.Size(131, 28);
            this.RadioButtonLAB_1.TabIndex = 15;
            this.RadioButtonLAB_1.Text = "取消發報";
            this.RadioButtonLAB_1.UseVisualStyleBackColor = true;
            // 
            // RadioButtonLAB_0
            // 
            this.RadioButtonLAB_0.AutoSize = true;
            this.RadioButtonLAB_0.Checked = true;
            this.RadioButtonLAB_0.Location = new System.Drawing.Point(33, 129);
            this.RadioButtonLAB_0.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonLAB_0.Name = "RadioButtonLAB_0";
            this.RadioButtonLAB_0.Size = new System.Drawing.Size(131, 28);
            this.RadioButtonLAB_0.TabIndex = 15;
            this.RadioButtonLAB_0.TabStop = true;
            this.RadioButtonLAB_0.Text = "繼續發報";
            this.RadioButtonLAB_0.UseVisualStyleBackColor = true;
            // 
            // Label28
            // 
            this.Label28.AutoSize = true;
            this.Label28.Location = new System.Drawing.Point(28, 84);
            this.Label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label28.Name = "Label28";
            this.Label28.Size = new System.Drawing.Size(472, 24);
            this.Label28.TabIndex = 161;
            this.Label28.Text = "等待期間 如果監測到接點狀態已經恢復正常";
            // 
            // Label30
            // 
            this.Label30.AutoSize = true;
            this.Label30.Location = new System.Drawing.Point(28, 34);
            this.Label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label30.Name = "Label30";
            this.Label30.Size = new System.Drawing.Size(160, 24);
            this.Label30.TabIndex = 22;
            this.Label30.Text = "接點觸發 等待";
            // 
            // TextBoxALMdelay
            // 
            this.TextBoxALMdelay.Location = new System.Drawing.Point(200, 30);
            this.TextBoxALMdelay.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxALMdelay.MaxLength = 3;
            this.TextBoxALMdelay.Name = "TextBoxALMdelay";
            this.TextBoxALMdelay.Size = new System.Drawing.Size(96, 36);
            this.TextBoxALMdelay.TabIndex = 23;
            this.TextBoxALMdelay.TextChanged += new System.EventHandler(this.TextBoxALMdelay_TextChanged);
            this.TextBoxALMdelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxARMdelay_KeyPress);
            // 
            // Label29
            // 
            this.Label29.AutoSize = true;
            this.Label29.Location = new System.Drawing.Point(302, 33);
            this.Label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(136, 24);
            this.Label29.TabIndex = 24;
            this.Label29.Text = "秒 開始發報";
            // 
            // GroupBox32
            // 
            this.GroupBox32.Controls.Add(this.Panel4);
            this.GroupBox32.Controls.Add(this.Panel5);
            this.GroupBox32.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox32.Location = new System.Drawing.Point(696, 192);
            this.GroupBox32.Margin = new System.Windows.Forms.Padding(4);
            this.GroupBox32.Name = "GroupBox32";
            this.GroupBox32.Padding = new System.Windows.Forms.Padding(4);
            this.GroupBox32.Size = new System.Drawing.Size(554, 348);
            this.GroupBox32.TabIndex = 170;
            this.GroupBox32.TabStop = false;
            this.GroupBox32.Text = "繼電器設定";
            // 
            // Panel4
            // 
            this.Panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel4.Controls.Add(this.Label74);
            this.Panel4.Controls.Add(this.RadioButtonRL3_1);
            this.Panel4.Controls.Add(this.RadioButtonRL3_0);
            this.Panel4.Controls.Add(this.RadioButtonRL3_2);
            this.Panel4.Location = new System.Drawing.Point(9, 174);
            this.Panel4.Margin = new System.Windows.Forms.Padding(4);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(534, 166);
            this.Panel4.TabIndex = 30;
            // 
            // Label74
            // 
            this.Label74.AutoSize = true;
            this.Label74.Location = new System.Drawing.Point(20, 14);
            this.Label74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label74.Name = "Label74";
            this.Label74.Size = new System.Drawing.Size(315, 24);
            this.Label74.TabIndex = 29;
            this.Label74.Text = "Relay 3 RLA RLC (AC250V 3A)";
            // 
            // RadioButtonRL3_1
            // 
            this.RadioButtonRL3_1.AutoSize = true;
            this.RadioButtonRL3_1.Location = new System.Drawing.Point(24, 81);
            this.RadioButtonRL3_1.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonRL3_1.Name = "RadioButtonRL3_1";
            this.RadioButtonRL3_1.Size = new System.Drawing.Size(209, 28);
            this.RadioButtonRL3_1.TabIndex = 28;
            this.RadioButtonRL3_1.TabStop = true;
            this.RadioButtonRL3_1.Text = "簡訊 電話發報中";
            this.RadioButtonRL3_1.UseVisualStyleBackColor = true;
            // 
            // RadioButtonRL3_0
            // 
            this.RadioButtonRL3_0.AutoSize = true;
            this.RadioButtonRL3_0.Location = new System.Drawing.Point(24, 42);
            this.RadioButtonRL3_0.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonRL3_0.Name = "RadioButtonRL3_0";
            this.RadioButtonRL3_0.Size = new System.Drawing.Size(321, 28);
            this.RadioButtonRL3_0.TabIndex = 28;
            this.RadioButtonRL3_0.TabStop = true;
            this.RadioButtonRL3_0.Text = "警戒中 (可外接警戒指示燈)";
            this.RadioButtonRL3_0.UseVisualStyleBackColor = true;
            // 
            // RadioButtonRL3_2
            // 
            this.RadioButtonRL3_2.AutoSize = true;
            this.RadioButtonRL3_2.Location = new System.Drawing.Point(24, 117);
            this.RadioButtonRL3_2.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonRL3_2.Name = "RadioButtonRL3_2";
            this.RadioButtonRL3_2.Size = new System.Drawing.Size(488, 28);
            this.RadioButtonRL3_2.TabIndex = 28;
            this.RadioButtonRL3_2.TabStop = true;
            this.RadioButtonRL3_2.Text = "對應搖控器Ｄ鍵 或 接收控制簡訊 (暫態2秒)";
            this.RadioButtonRL3_2.UseVisualStyleBackColor = true;
            // 
            // Panel5
            // 
            this.Panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.Panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel5.Controls.Add(this.Label77);
            this.Panel5.Controls.Add(this.RadioButtonRL2_1);
            this.Panel5.Controls.Add(this.RadioButtonRL2_0);
            this.Panel5.Location = new System.Drawing.Point(9, 33);
            this.Panel5.Margin = new System.Windows.Forms.Padding(4);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(534, 126);
            this.Panel5.TabIndex = 18;
            // 
            // Label77
            // 
            this.Label77.AutoSize = true;
            this.Label77.Location = new System.Drawing.Point(20, 15);
            this.Label77.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label77.Name = "Label77";
            this.Label77.Size = new System.Drawing.Size(447, 24);
            this.Label77.TabIndex = 1;
            this.Label77.Text = "Relay 2 BZ+ BZ-  (輸出 DC12V 250mA Max.)";
            // 
            // RadioButtonRL2_1
            // 
            this.RadioButtonRL2_1.AutoSize = true;
            this.RadioButtonRL2_1.Location = new System.Drawing.Point(24, 82);
            this.RadioButtonRL2_1.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonRL2_1.Name = "RadioButtonRL2_1";
            this.RadioButtonRL2_1.Size = new System.Drawing.Size(488, 28);
            this.RadioButtonRL2_1.TabIndex = 0;
            this.RadioButtonRL2_1.TabStop = true;
            this.RadioButtonRL2_1.Text = "對應搖控器Ｃ鍵 或 接收控制簡訊 (暫態2秒)";
            this.RadioButtonRL2_1.UseVisualStyleBackColor = true;
            // 
            // RadioButtonRL2_0
            // 
            this.RadioButtonRL2_0.AutoSize = true;
            this.RadioButtonRL2_0.Location = new System.Drawing.Point(24, 45);
            this.RadioButtonRL2_0.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonRL2_0.Name = "RadioButtonRL2_0";
            this.RadioButtonRL2_0.Size = new System.Drawing.Size(426, 28);
            this.RadioButtonRL2_0.TabIndex = 0;
            this.RadioButtonRL2_0.TabStop = true;
            this.RadioButtonRL2_0.Text = "跟隨內部蜂鳴器 (可外接 DC12V 裝置)";
            this.RadioButtonRL2_0.UseVisualStyleBackColor = true;
            // 
            // btnLoadDLY
            // 
            this.btnLoadDLY.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadDLY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnLoadDLY.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadDLY.Location = new System.Drawing.Point(706, 549);
            this.btnLoadDLY.Margin = new System.Windows.Forms.Padding(4);
            this.btnLoadDLY.Name = "btnLoadDLY";
            this.btnLoadDLY.Size = new System.Drawing.Size(262, 64);
            this.btnLoadDLY.TabIndex = 169;
            this.btnLoadDLY.Text = "讀取設定值";
            this.btnLoadDLY.UseVisualStyleBackColor = true;
            this.btnLoadDLY.Click += new System.EventHandler(this.btnLoadDLY_Click);
            // 
            // btnSendDLY
            // 
            this.btnSendDLY.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSendDLY.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendDLY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSendDLY.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendDLY.Location = new System.Drawing.Point(978, 549);
            this.btnSendDLY.Margin = new System.Windows.Forms.Padding(4);
            this.btnSendDLY.Name = "btnSendDLY";
            this.btnSendDLY.Size = new System.Drawing.Size(262, 64);
            this.btnSendDLY.TabIndex = 168;
            this.btnSendDLY.Text = "寫入設定值";
            this.btnSendDLY.UseVisualStyleBackColor = true;
            this.btnSendDLY.Click += new System.EventHandler(this.btnSendDLY_Click);
            // 
            // GroupBox17
            // 
            this.GroupBox17.Controls.Add(this.RadioButtonBZ0);
            this.GroupBox17.Controls.Add(this.RadioButtonBZ2);
            this.GroupBox17.Controls.Add(this.TextBoxALMbuzzer);
            this.GroupBox17.Controls.Add(this.RadioButtonBZ1);
            this.GroupBox17.Controls.Add(this.Label42);
            this.GroupBox17.Controls.Add(this.Label41);
            this.GroupBox17.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox17.Location = new System.Drawing.Point(696, 18);
            this.GroupBox17.Margin = new System.Windows.Forms.Padding(4);
            this.GroupBox17.Name = "GroupBox17";
            this.GroupBox17.Padding = new System.Windows.Forms.Padding(4);
            this.GroupBox17.Size = new System.Drawing.Size(435, 148);
            this.GroupBox17.TabIndex = 167;
            this.GroupBox17.TabStop = false;
            this.GroupBox17.Text = "蜂鳴器設定";
            // 
            // RadioButtonBZ0
            // 
            this.RadioButtonBZ0.AutoSize = true;
            this.RadioButtonBZ0.Checked = true;
            this.RadioButtonBZ0.Location = new System.Drawing.Point(27, 118);
            this.RadioButtonBZ0.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonBZ0.Name = "RadioButtonBZ0";
            this.RadioButtonBZ0.Size = new System.Drawing.Size(177, 28);
            this.RadioButtonBZ0.TabIndex = 16;
            this.RadioButtonBZ0.TabStop = true;
            this.RadioButtonBZ0.Text = "關閉 (不鳴叫)";
            this.RadioButtonBZ0.UseVisualStyleBackColor = true;
            this.RadioButtonBZ0.Visible = false;
            // 
            // RadioButtonBZ2
            // 
            this.RadioButtonBZ2.AutoSize = true;
            this.RadioButtonBZ2.Location = new System.Drawing.Point(243, 92);
            this.RadioButtonBZ2.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonBZ2.Name = "RadioButtonBZ2";
            this.RadioButtonBZ2.Size = new System.Drawing.Size(179, 28);
            this.RadioButtonBZ2.TabIndex = 15;
            this.RadioButtonBZ2.Text = "發報後再鳴叫";
            this.RadioButtonBZ2.UseVisualStyleBackColor = true;
            // 
            // TextBoxALMbuzzer
            // 
            this.TextBoxALMbuzzer.Location = new System.Drawing.Point(260, 42);
            this.TextBoxALMbuzzer.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxALMbuzzer.MaxLength = 3;
            this.TextBoxALMbuzzer.Name = "TextBoxALMbuzzer";
            this.TextBoxALMbuzzer.Size = new System.Drawing.Size(96, 36);
            this.TextBoxALMbuzzer.TabIndex = 13;
            this.TextBoxALMbuzzer.TextChanged += new System.EventHandler(this.TextBoxALMbuzzer_TextChanged);
            this.TextBoxALMbuzzer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxARMdelay_KeyPress);
            // 
            // RadioButtonBZ1
            // 
            this.RadioButtonBZ1.AutoSize = true;
            this.RadioButtonBZ1.Checked = true;
            this.RadioButtonBZ1.Location = new System.Drawing.Point(27, 92);
            this.RadioButtonBZ1.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonBZ1.Name = "RadioButtonBZ1";
            this.RadioButtonBZ1.Size = new System.Drawing.Size(203, 28);
            this.RadioButtonBZ1.TabIndex = 15;
            this.RadioButtonBZ1.TabStop = true;
            this.RadioButtonBZ1.Text = "發報時同步鳴叫";
            this.RadioButtonBZ1.UseVisualStyleBackColor = true;
            // 
            // Label42
            // 
            this.Label42.AutoSize = true;
            this.Label42.Location = new System.Drawing.Point(22, 46);
            this.Label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label42.Name = "Label42";
            this.Label42.Size = new System.Drawing.Size(178, 24);
            this.Label42.TabIndex = 12;
            this.Label42.Text = "蜂鳴器鳴叫時間";
            // 
            // Label41
            // 
            this.Label41.AutoSize = true;
            this.Label41.Location = new System.Drawing.Point(366, 45);
            this.Label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label41.Name = "Label41";
            this.Label41.Size = new System.Drawing.Size(34, 24);
            this.Label41.TabIndex = 14;
            this.Label41.Text = "秒";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RadioButtonREA_1);
            this.groupBox1.Controls.Add(this.RadioButtonREA_0);
            this.groupBox1.Controls.Add(this.Label80);
            this.groupBox1.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(18, 484);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(634, 129);
            this.groupBox1.TabIndex = 174;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "再次發報";
            // 
            // RadioButtonREA_1
            // 
            this.RadioButtonREA_1.AutoSize = true;
            this.RadioButtonREA_1.Location = new System.Drawing.Point(249, 80);
            this.RadioButtonREA_1.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonREA_1.Name = "RadioButtonREA_1";
            this.RadioButtonREA_1.Size = new System.Drawing.Size(107, 28);
            this.RadioButtonREA_1.TabIndex = 162;
            this.RadioButtonREA_1.Text = "不發報";
            this.RadioButtonREA_1.UseVisualStyleBackColor = true;
            // 
            // RadioButtonREA_0
            // 
            this.RadioButtonREA_0.AutoSize = true;
            this.RadioButtonREA_0.Checked = true;
            this.RadioButtonREA_0.Location = new System.Drawing.Point(33, 80);
            this.RadioButtonREA_0.Margin = new System.Windows.Forms.Padding(4);
            this.RadioButtonREA_0.Name = "RadioButtonREA_0";
            this.RadioButtonREA_0.Size = new System.Drawing.Size(155, 28);
            this.RadioButtonREA_0.TabIndex = 163;
            this.RadioButtonREA_0.TabStop = true;
            this.RadioButtonREA_0.Text = "再發報一次";
            this.RadioButtonREA_0.UseVisualStyleBackColor = true;
            // 
            // Label80
            // 
            this.Label80.AutoSize = true;
            this.Label80.Location = new System.Drawing.Point(28, 34);
            this.Label80.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label80.Name = "Label80";
            this.Label80.Size = new System.Drawing.Size(543, 24);
            this.Label80.TabIndex = 164;
            this.Label80.Text = "如果發報之後 5 分鐘 監測到接點狀態還未恢復正常";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1256, 748);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 18);
            this.label1.TabIndex = 175;
            this.label1.Text = "D";
            // 
            // delay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1272, 765);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.GroupBox35);
            this.Controls.Add(this.GroupBox34);
            this.Controls.Add(this.GroupBox33);
            this.Controls.Add(this.GroupBox32);
            this.Controls.Add(this.btnLoadDLY);
            this.Controls.Add(this.btnSendDLY);
            this.Controls.Add(this.GroupBox17);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "delay";
            this.Text = "延遲設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.delay_FormClosing);
            this.Load += new System.EventHandler(this.delay_Load);
            this.GroupBox35.ResumeLayout(false);
            this.GroupBox35.PerformLayout();
            this.GroupBox34.ResumeLayout(false);
            this.GroupBox34.PerformLayout();
            this.GroupBox33.ResumeLayout(false);
            this.GroupBox33.PerformLayout();
            this.GroupBox32.ResumeLayout(false);
            this.Panel4.ResumeLayout(false);
            this.Panel4.PerformLayout();
            this.Panel5.ResumeLayout(false);
            this.Panel5.PerformLayout();
            this.GroupBox17.ResumeLayout(false);
            this.GroupBox17.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
