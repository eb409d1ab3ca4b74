/*
 * Checks the delay window against a simulated device: the values shown when it first appears,
 * reloading on request, writing every setting, and how its number boxes clamp and filter keys.
 * Device sends a raw command ending in ETX and returns the reply, so a test can change device
 * state behind the window or read back what it wrote; Boxes gathers the message-box texts.
 */
using Xunit;

namespace AT7setup.Tests
{
    public class DelayTests
    {
        [Fact]
        public void LoadReadsTheDeviceOnFirstShowingAndOnRequest()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                delay window = rig.Delay();
                // The expected numbers match the dialler stub's factory values with leading zeros
                // dropped, e.g. ARD 010 shows as 10 and ALM 005 as 5.
                Assert.Equal("10", window.TextBoxARMdelay.Text);
                Assert.Equal("5", window.TextBoxALMdelay.Text);
                Assert.True(window.RadioButtonLAB_0.Checked);
                Assert.Equal("5", window.TextBoxALMmask.Text);
                Assert.Equal("如果發報之後 5 分鐘 監測到接點狀態還未恢復正常", window.Label80.Text);
                Assert.True(window.RadioButtonREA_0.Checked);
                Assert.Equal("30", window.TextBoxALMbuzzer.Text);
                Assert.True(window.RadioButtonBZ1.Checked);
                Assert.True(window.RadioButtonRL2_1.Checked);
                Assert.True(window.RadioButtonRL3_1.Checked);
                Assert.True(window.btnLoadDLY.Enabled && window.btnSendDLY.Enabled);

                // These change the device after the window has loaded, so the reload below must
                // show the new values rather than the first ones.
                rig.Device("ALM120\x03");
                rig.Device("LAB1\x03");
                rig.Device("RL32\x03");
                Rig.Click(window.btnLoadDLY);
                // Loading asks for confirmation only; no success box follows.
                Assert.Equal(new[] { "讀取設定值: 是否由設備載入 [延遲設定] 設定值?" }, rig.Boxes);
                Assert.Equal("120", window.TextBoxALMmask.Text);
                Assert.Equal("如果發報之後 120 分鐘 監測到接點狀態還未恢復正常", window.Label80.Text);
                Assert.True(window.RadioButtonLAB_1.Checked);
                Assert.True(window.RadioButtonRL3_2.Checked);
            }
        }

        [Fact]
        public void SaveWritesAllNineSettings()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                delay window = rig.Delay();
                window.TextBoxARMdelay.Text = "20";
                window.TextBoxALMdelay.Text = "15";
                window.RadioButtonLAB_1.Checked = true;
                window.TextBoxALMmask.Text = "30";
                window.RadioButtonREA_1.Checked = true;
                window.TextBoxALMbuzzer.Text = "60";
                window.RadioButtonBZ2.Checked = true;
                window.RadioButtonRL2_0.Checked = true;
                window.RadioButtonRL3_2.Checked = true;
                // Each field maps to one command, e.g. buzzer box 60 comes back as BUL060, padded
                // to three digits.
                Rig.Click(window.btnSendDLY);
                Assert.Equal(new[] { "寫入設定值: 是否確定將 [延遲設定] 設定值寫入設備中?", "成功: 設定值寫入完成" }, rig.Boxes);
                Assert.Equal("ARD020", rig.Device("ARD?\x03"));
                Assert.Equal("ALD015", rig.Device("ALD?\x03"));
                Assert.Equal("LAB1", rig.Device("LAB?\x03"));
                Assert.Equal("ALM030", rig.Device("ALM?\x03"));
                Assert.Equal("REA1", rig.Device("REA?\x03"));
                Assert.Equal("BUL060", rig.Device("BUL?\x03"));
                Assert.Equal("BUM2", rig.Device("BUM?\x03"));
                Assert.Equal("RL20", rig.Device("RL2?\x03"));
                Assert.Equal("RL32", rig.Device("RL3?\x03"));

                // An emptied box is refused with the range message: nothing is written or said written
                rig.Boxes.Clear();
                window.TextBoxARMdelay.Text = "30";
                window.TextBoxALMdelay.Text = "";
                Rig.Click(window.btnSendDLY);
                // ARMdelay was changed to 30 yet ARD stays 020 below, so the empty ALMdelay stops
                // the save before any command is sent.
                Assert.Equal(new[] { "寫入設定值: 是否確定將 [延遲設定] 設定值寫入設備中?", "錯誤: 設定值必須在0-255之間" }, rig.Boxes);
                Assert.Equal("ARD020", rig.Device("ARD?\x03"));
                Assert.True(window.btnSendDLY.Enabled);
            }
        }

        [Fact]
        public void ABuzzerTimeOf0ShowsAs0AndIsWrittenBack()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                // Set before the window is first shown, so the buzzer box loads as 0 rather than
                // empty.
                rig.Device("BUL000\x03");
                delay window = rig.Delay();
                Assert.Equal("0", window.TextBoxALMbuzzer.Text);
                // Saving writes the window's 0 over the device's 100, so zero counts as a value
                // and the save does not reload first.
                rig.Device("BUL100\x03");
                Rig.Click(window.btnSendDLY);
                Assert.Equal("BUL000", rig.Device("BUL?\x03"));
                Assert.Contains("成功: 設定值寫入完成", rig.Boxes);
            }
        }

        [Fact]
        public void NumberBoxesClampAsTypedAndTakeOnlyDigits()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                delay window = rig.Delay();
                foreach (var box in new[] { window.TextBoxARMdelay, window.TextBoxALMdelay, window.TextBoxALMmask })
                {
                    // Setting Text clamps at once: 0 becomes 1 and 251 becomes 250, while empty
                    // text is left alone.
                    box.Text = "0";
                    Assert.Equal("1", box.Text);
                    box.Text = "251";
                    Assert.Equal("250", box.Text);
                    box.Text = "";
                    Assert.Equal("", box.Text);
                }
                // The label follows the alarm-mask box; with it empty two spaces remain.
                Assert.Equal("如果發報之後  分鐘 監測到接點狀態還未恢復正常", window.Label80.Text);
                // Only the buzzer box accepts 0, but it caps at 250 too.
                window.TextBoxALMbuzzer.Text = "0";
                Assert.Equal("0", window.TextBoxALMbuzzer.Text);
                window.TextBoxALMbuzzer.Text = "999";
                Assert.Equal("250", window.TextBoxALMbuzzer.Text);
                foreach (var box in new[] { window.TextBoxARMdelay, window.TextBoxALMdelay, window.TextBoxALMmask, window.TextBoxALMbuzzer })
                {
                    // Digits and backspace pass; letters and minus are refused.
                    Assert.False(Rig.Refused(box, '7'));
                    Assert.False(Rig.Refused(box, '\b'));
                    Assert.True(Rig.Refused(box, 'a'));
                    Assert.True(Rig.Refused(box, '-'));
                }
            }
        }
    }
}
