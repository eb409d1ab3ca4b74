/*
 * Checks the start window against the device list that Rig writes: which entries become ports,
 * whether the first port connects, the boxes shown when none can be opened, and how the notify
 * choice reaches Global.notify and the zone windows.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AT7setup.Tests
{
    public class StartTests
    {
        [Fact]
        public void ListsTheProlificPortsAndConnectsToTheChosenOne()
        {
            // Only COM3 is plugged in by Rig, so COM4 is listed but cannot be opened, and the
            // Intel entry must be left out of the port list.
            using (Rig rig = new Rig(Rig.Prolific, "Prolific USB-to-Serial Comm Port (COM4)", "Intel(R) USB 3.0 eXtensible Host Controller"))
            {
                main window = rig.Start();
                Assert.Equal(new[] { "COM3", "COM4" }, window.comboBoxPort.Items.Cast<string>());
                Assert.Equal("COM3", Global.comPort);
                Assert.True(window.GroupBoxSetup.Enabled);
                // An answer to ALM? shows that the connection made by Start reaches the device.
                Assert.Equal("ALM005", rig.Device("ALM?\x03"));
                Assert.Empty(rig.Boxes);
            }
        }

        [Fact]
        public void APortThatCannotBeOpenedIsSaidAndKeepsTheWindowsShut()
        {
            using (Rig rig = new Rig(Rig.Prolific, "Prolific USB-to-Serial Comm Port (COM4)"))
            {
                main window = rig.Start();
                window.comboBoxPort.SelectedIndex = 1;
                Rig.Click(window.btnConnect);
                Assert.Equal(new[] { "錯誤: 無法開啟 COM4" }, rig.Boxes);
                Assert.False(window.GroupBoxSetup.Enabled);
            }
        }

        [Fact]
        public void NoAdapterIsSaid()
        {
            using (Rig rig = new Rig("Intel(R) USB 3.0 eXtensible Host Controller"))
            {
                main window = rig.Start();
                Assert.Empty(window.comboBoxPort.Items);
                // With no adapter, two boxes appear: one saying none was found, then the failed
                // open of an empty port name.
                Assert.Equal(new[] { "錯誤: 找不到 USB to Serial 裝置", "錯誤: 無法開啟 " }, rig.Boxes);
            }
        }

        [Fact]
        public void TheNotifyChoiceSetsWhatTheZonesShow()
        {
            using (Rig rig = new Rig())
            {
                rig.Start("TG");
                Assert.Equal("TG", Global.notify);
                zone tg = rig.Zone(4);
                Assert.True(tg.TextBoxTGtoken.Visible);
                Assert.False(tg.TextBoxLN.Visible);
                // Switching the radio button sets Global.notify to "LN" at once, without a further
                // click.
                rig.Main.radioButtonLN.Checked = true;
                Assert.Equal("LN", Global.notify);
            }
        }
    }
}
