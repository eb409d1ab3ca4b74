/*
 * Drives the zone windows against the device behind COM3. Each test starts a Rig, writes device
 * records directly with Rig.Device, then opens a zone through its start-window button. It then
 * checks three things: loading fills the controls, saving writes records in the exact fixed-width
 * formats asserted here, and the send-test, copy and typing rules behave as the window promises.
 * Expected records are built from Slot, Rig.Hex and padding, so a change in a record's width or
 * field order has to be matched here.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AT7setup.Tests
{
    public class ZoneTests
    {
        /// <summary>
        /// 43 characters long, a length the LINE check accepts; AWrongLineTokenAsksFirst uses
        /// "short" to fail that check.
        /// </summary>
        const string Token43 = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQ";
        /// <summary>
        /// 46 characters, with the colon at index 10. The device stores the token with that colon
        /// removed, which is why the expected records use TgToken.Remove(10, 1), a 45-character
        /// token.
        /// </summary>
        const string TgToken = "1234567890:ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghi";
        /// <summary>
        /// The one confirmation box expected when zone 3 is written with Reply left at Yes.
        /// </summary>
        const string Saved = "寫入設定值: 是否確定將 [第三區] 設定值寫入設備中?";

        /// <summary>
        /// Builds a phonebook slot as the device holds it: a flag ("1" ticked, "0" not) and the
        /// number padded with spaces to 20. For example, Slot("1", "0911111111") is "1", the 10
        /// digits and 10 spaces, 21 characters.
        /// </summary>
        static string Slot(string flag, string number)
        {
            return flag + number.PadRight(20);
        }

        [Fact]
        public void LoadReadsEveryFieldOnFirstShowingAndOnRequest()
        {
            using (Rig rig = new Rig())
            {
                rig.Start("LN");
                rig.Device("Z3S1" + Slot("1", "0911111111") + "\x03");
                rig.Device("Z3S8" + Slot("0", "+886922222222") + "\x03");
                // Message records end with two NUL characters rather than the \x03 that most other
                // commands end with.
                rig.Device("MG3" + Rig.Hex("火警 A") + "\0\0");
                rig.Device("Z3P5" + Slot("1", "0933333333") + "\x03");
                rig.Device("MT3" + Rig.Hex("語音通報") + "\0\0");
                rig.Device("RPT004\x03");
                // The digit after the zone number is the on/off choice and the last digit is NC.
                // So NOC311 loads as On plus NC, and the save test expects NOC301 for Off plus NC.
                rig.Device("NOC311");
                rig.Device("LN31" + Token43 + "\x03");
                zone window = rig.Zone(3);
                Assert.True(window.CheckBoxS1.Checked);
                Assert.Equal("0911111111", window.TextBoxS1.Text);
                Assert.False(window.CheckBoxS8.Checked);
                Assert.Equal("+886922222222", window.TextBoxS8.Text);
                Assert.Equal("火警 A", window.TextBoxMG.Text);
                Assert.True(window.CheckBoxP5.Checked);
                Assert.Equal("0933333333", window.TextBoxP5.Text);
                Assert.Equal("語音通報", window.TextBoxMT.Text);
                Assert.Equal("4", Rig.Field<ComboBox>(window, "comboBoxRepet").Text);
                Assert.True(window.RadioButtonOn.Checked && window.RadioButtonNC.Checked);
                Assert.True(window.CheckBoxLN.Checked);
                Assert.Equal(Token43, window.TextBoxLN.Text);

                // The device is changed behind the open window, so only an explicit load can bring
                // the new values in.
                rig.Device("Z3S1" + Slot("0", "0944444444") + "\x03");
                Rig.Click(window.btnLoad1);
                Assert.Equal(new[] { "讀取設定值: 是否由設備載入 [第三區] 設定值?" }, rig.Boxes);
                Assert.False(window.CheckBoxS1.Checked);
                Assert.Equal("0944444444", window.TextBoxS1.Text);
            }
        }

        [Fact]
        public void PowerFailureZoneLoadsItsSettings()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                // Zone 0 uses its own records (power-down delay, mask, beep, LAD, RED) instead of
                // the message and NOC records that other zones use.
                rig.Device("PDD020\x03");
                rig.Device("PDM000\x03");
                rig.Device("BEL045\x03");
                rig.Device("LAD1\x03");
                rig.Device("RED0\x03");
                zone window = rig.Zone(0);
                Assert.Equal("20", window.TextBoxPDdelay.Text);
                Assert.Equal("0", window.TextBoxPDmask.Text);
                Assert.Equal("45", window.TextBoxPDbeep.Text);
                Assert.True(window.RadioButtonLAD_1.Checked);
                Assert.True(window.RadioButtonRED_0.Checked);
                Assert.True(window.GroupBoxTSS.Visible);
                Assert.False(window.GroupBoxNOC.Visible);
            }
        }

        [Fact]
        public void TelegramModeLoadsZoneXFromItsOwnPhonebookSlots()
        {
            using (Rig rig = new Rig())
            {
                rig.Start("TG");
                // The TGX record is the flag, the ID padded to 15 and the token without its colon.
                // Loading must put the colon back, as the TgToken assertion shows.
                rig.Device("TGX1" + "987654321".PadRight(15) + TgToken.Remove(10, 1) + "\x03");
                // Three phonebook slots are filled; the TextBoxTG assertion shows which of them
                // make up zone X's text.
                rig.Device("ACMD:AT+CPBW=55,\"\",129,\"%E5%81%87\"\x03");
                rig.Device("ACMD:AT+CPBW=56,\"\",129,\"%E7%81%AB\"\x03");
                rig.Device("ACMD:AT+CPBW=60,\"\",129,\"%E8%AD%A6\"\x03");
                zone window = rig.Zone(9);
                Assert.True(window.CheckBoxTG.Checked);
                Assert.Equal("987654321", window.TextBoxTGid.Text);
                Assert.Equal(TgToken, window.TextBoxTGtoken.Text);
                Assert.Equal("火警", window.TextBoxTG.Text);
                Assert.False(window.TextBoxLN.Visible);
                Assert.False(window.GroupBoxTSS.Visible || window.GroupBoxNOC.Visible || window.GroupBoxDCloseDelay.Visible);
            }
        }

        [Fact]
        public void SaveWritesEveryFieldAndMarksItGreen()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                zone window = rig.Zone(3);
                ComboBox repeat = Rig.Field<ComboBox>(window, "comboBoxRepet");
                window.CheckBoxS2.Checked = true;
                window.TextBoxS2.Text = "0912345678";
                window.TextBoxMG.Text = "住家火警請速回 A1";
                window.CheckBoxP1.Checked = true;
                window.TextBoxP1.Text = "0223456789";
                window.TextBoxMT.Text = "有人入侵";
                repeat.Text = "5";
                window.RadioButtonOff.Checked = true;
                window.RadioButtonNC.Checked = true;
                window.CheckBoxLN.Checked = true;
                window.TextBoxLN.Text = Token43;
                Rig.Click(window.btnSend1);
                Assert.Equal(new[] { Saved }, rig.Boxes);
                Assert.Equal("Z3S2" + Slot("1", "0912345678"), rig.Device("Z3S2?\x03"));
                // The message record is padded with '0' to 291 characters: "MG3" plus 288 hex
                // digits, which is room for 72 UTF-16 units at 4 digits each.
                Assert.Equal(("MG3" + Rig.Hex("住家火警請速回 A1")).PadRight(291, '0'), rig.Device("MG3?"));
                Assert.Equal("Z3P1" + Slot("1", "0223456789"), rig.Device("Z3P1?\x03"));
                Assert.Equal(("MT3" + Rig.Hex("有人入侵")).PadRight(291, '0'), rig.Device("MT3?"));
                // RPT carries no zone number, so the repeat count is one setting shared by the
                // zones.
                Assert.Equal("RPT005", rig.Device("RPT?\x03"));
                Assert.Equal("NOC301", rig.Device("NOC3?"));
                Assert.Equal("LN3?1" + Token43, rig.Device("LN3?"));
                // In LINE mode the zone's phonebook slots take the SMS text
                Assert.Equal(System.Uri.EscapeDataString("住家火警請速回 A1"), rig.Device("ACMD:AT+CPBR=16,20\x03"));
                // Every field that was written is coloured GreenYellow afterwards.
                foreach (Control field in new Control[] { window.TextBoxS2, window.TextBoxMG, window.TextBoxP1, window.TextBoxMT, repeat, window.TextBoxLN })
                    Assert.Equal(Color.GreenYellow, field.BackColor);
                Label result = Rig.Field<Label>(window, "labelResult");
                Assert.True(result.Visible);
                Assert.Equal("設定值寫入完成", result.Text);
                // The result label hides itself after about five seconds, so the pump runs just
                // past that.
                Rig.Pump(5200);
                Assert.False(result.Visible);
            }
        }

        [Fact]
        public void AWrongLineTokenAsksFirst()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                zone window = rig.Zone(3);
                window.TextBoxS1.Text = "0911111111";
                window.CheckBoxLN.Checked = true;
                window.TextBoxLN.Text = "short";
                rig.Reply = DialogResult.No;
                Rig.Click(window.btnSend1);
                Assert.Equal(new[] { "密碼不正確: Line Notify 密碼長度不正確將無法發送,是否繼續將設定值寫入設備中?" }, rig.Boxes);
                // With the answer No, nothing is written, so S1 still holds the empty default
                // slot.
                Assert.Equal("Z3S1" + Slot("0", ""), rig.Device("Z3S1?\x03"));
                Assert.True(window.CheckBoxLN.Checked);

                rig.Reply = DialogResult.Yes;
                Rig.Click(window.btnSend1);
                Assert.Equal("Z3S1" + Slot("0", "0911111111"), rig.Device("Z3S1?\x03"));
                // With the answer Yes, the short token is written with flag 0, padded to 43, and
                // the window unticks its LINE box to match.
                Assert.Equal("LN3?0" + "short".PadRight(43), rig.Device("LN3?"));
                Assert.False(window.CheckBoxLN.Checked);
            }
        }

        [Fact]
        public void AWrongTelegramTokenAsksFirst()
        {
            using (Rig rig = new Rig())
            {
                rig.Start("TG");
                zone window = rig.Zone(5);
                window.CheckBoxTG.Checked = true;
                window.TextBoxTGid.Text = "987654321";
                window.TextBoxTGtoken.Text = TgToken.Replace(':', '_');
                rig.Reply = DialogResult.No;
                Rig.Click(window.btnSend1);
                Assert.Equal(new[] { "設定值不正確: Telegram ID 和 token 格式不正確將無法發送,是否繼續將設定值寫入設備中?" }, rig.Boxes);
                // The refused write leaves the zone 5 Telegram record empty: flag 0 followed by 60
                // spaces, which is 15 for the ID plus 45 for the token.
                Assert.Equal("TG5?0" + "".PadRight(60), rig.Device("TG5?"));

                rig.Reply = DialogResult.Yes;
                Rig.Click(window.btnSend1);
                Assert.Equal("TG5?0" + "987654321".PadRight(15) + TgToken.Remove(10, 1), rig.Device("TG5?"));
                Assert.False(window.CheckBoxTG.Checked);
            }
        }

        [Fact]
        public void PowerFailureValuesPast255AreNotWritten()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                zone window = rig.Zone(0);
                window.TextBoxS1.Text = "0911111111";
                window.TextBoxPDdelay.Text = "256";
                window.TextBoxPDbeep.Text = "20";
                window.RadioButtonRED_0.Checked = true;
                Rig.Click(window.btnSend1);
                // The confirmation comes first and the range error second; the reply Yes answers
                // both.
                Assert.Equal(new[] { "寫入設定值: 是否確定將 [斷電發報] 設定值寫入設備中?", "錯誤: 設定值必須在0-255之間" }, rig.Boxes);
                // 256 is out of range, so PDD, BEL and RED keep the values the device started
                // with. The Z0S1 check below shows that the phone slot is written all the same.
                Assert.Equal("PDD010", rig.Device("PDD?\x03"));
                Assert.Equal("BEL030", rig.Device("BEL?\x03"));
                Assert.Equal("RED1", rig.Device("RED?\x03"));
                Assert.Equal("Z0S1" + Slot("0", "0911111111"), rig.Device("Z0S1?\x03"));

                window.TextBoxPDdelay.Text = "255";
                Rig.Click(window.btnSend1);
                // Values are written as three zero-padded digits: 255 as "PDD255" and 20 as
                // "BEL020".
                Assert.Equal("PDD255", rig.Device("PDD?\x03"));
                Assert.Equal("BEL020", rig.Device("BEL?\x03"));
                Assert.Equal("RED0", rig.Device("RED?\x03"));
            }
        }

        [Fact]
        public void CopyFillsAZoneWithZone1sFieldsOnceZone1LostFocus()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                rig.Device("Z1S3" + Slot("1", "0911111111") + "\x03");
                rig.Device("MG1" + Rig.Hex("第一區") + "\0\0");
                rig.Device("Z1P2" + Slot("1", "0922222222") + "\x03");
                rig.Device("MT1" + Rig.Hex("語音") + "\0\0");
                rig.Device("RPT002\x03");
                rig.Device("NOC101");
                rig.Device("LN11" + Token43 + "\x03");
                zone other = rig.Zone(6);
                // Focus changes must be raised by hand. Before zone 1 has been opened and left,
                // the copy button stays disabled.
                Rig.Raise(other, "OnActivated");
                Assert.False(other.btnCopyToZone.Enabled);

                zone first = rig.Zone(1);
                Assert.False(first.btnCopyToZone.Visible);
                // Leaving zone 1 hides it and makes its fields available for copying; zone 1 shows
                // no copy button of its own.
                Rig.Raise(first, "OnDeactivate");
                Assert.False(first.Visible);
                Rig.Raise(other, "OnActivated");
                Rig.Click(other.btnCopyToZone);
                Assert.True(other.CheckBoxS3.Checked);
                Assert.Equal("0911111111", other.TextBoxS3.Text);
                Assert.Equal("第一區", other.TextBoxMG.Text);
                Assert.True(other.CheckBoxP2.Checked);
                Assert.Equal("0922222222", other.TextBoxP2.Text);
                Assert.Equal("語音", other.TextBoxMT.Text);
                Assert.Equal("2", Rig.Field<ComboBox>(other, "comboBoxRepet").Text);
                Assert.True(other.RadioButtonOff.Checked && other.RadioButtonNC.Checked);
                Assert.Equal(Token43, other.TextBoxLN.Text);
            }
        }

        [Fact]
        public void LineTestSendNeedsASavedTokenAndSaysWhatTheDeviceAnswered()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                zone window = rig.Zone(3);
                Label result = Rig.Field<Label>(window, "labelResult");
                window.CheckBoxLN.Checked = true;
                window.TextBoxLN.Text = Token43;
                // The send test is refused until a save has written the text and token, and the
                // result label stays hidden while it is refused.
                Rig.Click(window.buttonLine);
                Assert.Equal(new[] { "錯誤: 簡訊內容和Line Notify設定值尚未寫入,請先 [寫入設定值] 再做 [發送測試]" }, rig.Boxes);
                Assert.False(result.Visible);

                Rig.Click(window.btnSend1);
                Rig.Click(window.buttonLine);
                Assert.StartsWith("Line Notify 已發送", result.Text);
                Assert.True(result.Visible);

                // Blanking the token on the device makes the next test send report the device's
                // 401 answer in the label.
                rig.Device("LN31" + "".PadRight(43) + "\x03");
                Rig.Click(window.buttonLine);
                Assert.StartsWith("Invalid access token  status:401", result.Text);
                Rig.Pump(5200);
                Assert.False(result.Visible);
            }
        }

        [Fact]
        public void TelegramTestSendNeedsASavedTextAndSaysWhatTheDeviceAnswered()
        {
            using (Rig rig = new Rig())
            {
                rig.Start("TG");
                zone window = rig.Zone(4);
                Label result = Rig.Field<Label>(window, "labelResult");
                window.CheckBoxTG.Checked = true;
                window.TextBoxTGid.Text = "987654321";
                window.TextBoxTGtoken.Text = TgToken;
                window.TextBoxMG.Text = "火警";
                Rig.Click(window.buttonTG);
                Assert.Equal(new[] { "錯誤: 簡訊內容和 Telegram message 設定值尚未寫入,請先 [寫入設定值] 再做 [發送測試]" }, rig.Boxes);
                Assert.False(result.Visible);

                Rig.Click(window.btnSend1);
                Rig.Click(window.buttonTG);
                Assert.StartsWith("Telegram message 已發送", result.Text);

                // The token part is blanked (45 spaces) while the ID is kept, so the device
                // answers 401.
                rig.Device("TG41" + "987654321".PadRight(15) + "".PadRight(45) + "\x03");
                Rig.Click(window.buttonTG);
                Assert.StartsWith("Invalid access token  status:401", result.Text);
            }
        }

        [Fact]
        public void ASeventyCharacterTelegramMessageFillsZoneYsFiveSlotsAndReadsBack()
        {
            using (Rig rig = new Rig())
            {
                rig.Start("TG");
                zone window = rig.Zone(10);
                // Ten copies of a seven-character phrase make 70 characters, more than one
                // phonebook slot holds, so they are spread over zone Y's slots 61 to 65.
                string message = string.Concat(Enumerable.Repeat("住家警報請速回", 10));
                window.TextBoxTGid.Text = "987654321";
                window.TextBoxTGtoken.Text = TgToken;
                window.TextBoxTG.Text = message;
                Rig.Click(window.btnSend1);
                Assert.Equal(Color.GreenYellow, window.TextBoxTG.BackColor);
                for (int slot = 61; slot <= 65; slot++)
                    Assert.Equal(126, rig.Device("ACMD:AT+CPBR=" + slot + "," + slot + "\x03").Length);
                Assert.Equal("TGY?0" + "987654321".PadRight(15) + TgToken.Remove(10, 1), rig.Device("TGY?"));

                window.TextBoxTG.Text = "";
                // Loading rebuilds the whole 70-character text from the five slots.
                Rig.Click(window.btnLoad1);
                Assert.Equal(message, window.TextBoxTG.Text);
            }
        }

        [Fact]
        public void RepeatCountAndNumberKeysFollowTheirRules()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                zone window = rig.Zone(3);
                ComboBox repeat = Rig.Field<ComboBox>(window, "comboBoxRepet");
                // Pairs of typed text and the text kept after validation: 0 becomes 1, x becomes
                // 1, 12 becomes 5, and 10 is kept.
                foreach (var typed in new[] { new[] { "0", "1" }, new[] { "x", "1" }, new[] { "12", "5" }, new[] { "10", "10" } })
                {
                    repeat.Text = typed[0];
                    Rig.Raise(repeat, "OnValidating", new CancelEventArgs());
                    Assert.Equal(typed[1], repeat.Text);
                }
                // Phone boxes and the repeat box share one key rule: digits, '+' and backspace
                // pass; letters and '-' are refused.
                foreach (Control box in new Control[] { window.TextBoxS1, window.TextBoxP5, repeat })
                {
                    Assert.False(Rig.Refused(box, '5'));
                    Assert.False(Rig.Refused(box, '+'));
                    Assert.False(Rig.Refused(box, '\b'));
                    Assert.True(Rig.Refused(box, 'a'));
                    Assert.True(Rig.Refused(box, '-'));
                }
            }
        }
    }
}
