namespace gui.Tests
{
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class ConfigTests
    {
        // what the configuration box shows: device, node, buffer list index, capture configuration, post trigger time, trigger bits
        private static void AssertShown(Ui ui, int dev, int nodeNo, int bufIndex, int options, int posttrigTime, uint trigger)
        {
            Assert.Equal(dev, ui.Get<ComboBox>("cfg_combo_capturedev").SelectedIndex);
            Assert.Equal(nodeNo, (int)ui.Get<NumericUpDown>("cfg_num_hwnodeno").Value);
            Assert.Equal(bufIndex, ui.Get<ComboBox>("cfg_combo_buffersize").SelectedIndex);
            Assert.Equal(options, ui.Get<ComboBox>("cfg_combo_captureconfig").SelectedIndex);
            Assert.Equal(posttrigTime, (int)ui.Get<NumericUpDown>("cfg_num_posttrigger").Value);
            CheckedListBox triggers = ui.Get<CheckedListBox>("cfg_chklist_trigger");
            Assert.Equal(trigger, (uint)Enumerable.Range(0, 8).Where(triggers.GetItemChecked).Sum(i => 1 << i));
        }

        [Fact]
        public void StartWithoutDefConfigShowsTitleAndBuiltInDefaults()
        {
            using (var ui = new Ui())
            {
                MainForm form = ui.Start();

                Assert.Equal("Network Analyzer 2 - V1.0", form.Text);
                AssertShown(ui, 0, 0, 0, 0, 200, 0);
                Assert.Equal("Start", ui.Get<Button>("cmd_start").Text);
            }
        }

        [Fact]
        public void StartShowsDefConfigOfTheWorkingFolder()
        {
            using (var ui = new Ui(Ui.Config(dev: 1, nodeNo: 5, bufSize: 1000000, options: 2, posttrigTime: 300, trigger: 0x09)))
            {
                ui.Start();

                AssertShown(ui, 1, 5, 2, 2, 300, 0x09);
            }
        }

        [Fact]
        public void DeviceChoiceSwitchesConnectionStateAndCaptureConfiguration()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ComboBox device = ui.Get<ComboBox>("cfg_combo_capturedev");
                GroupBox et8819 = ui.Get<GroupBox>("grp_connectionState_et8819");
                GroupBox x2x = ui.Get<GroupBox>("grp_connectionState_x2xAnalyzer");
                ComboBox captureConfig = ui.Get<ComboBox>("cfg_combo_captureconfig");

                device.SelectedIndex = 1;
                Assert.False(et8819.Visible);
                Assert.True(x2x.Visible);
                Assert.False(captureConfig.Enabled);
                Assert.Equal(et8819.Location, x2x.Location);

                device.SelectedIndex = 0;
                Assert.True(et8819.Visible);
                Assert.False(x2x.Visible);
                Assert.True(captureConfig.Enabled);
                Assert.Equal(new Point(569, 40), et8819.Location);
            }
        }

        [Fact]
        public void SetAsDefaultWritesShownValuesAndResetShowsDefaults()
        {
            // 600000 lies between list sizes and snaps to 524288; 6000000 is past them and snaps to the first
            using (var ui = new Ui(Ui.Config(nodeNo: 3, bufSize: 600000, options: 1, posttrigTime: 450, trigger: 0x81)))
            {
                ui.Start();
                AssertShown(ui, 0, 3, 1, 1, 450, 0x81);

                ui.Click("cfg_cmd_setdefault");
                var saved = new CConfigFile();
                Assert.Equal(0, saved.load());
                Assert.Equal(new uint[] { 0, 3, 524288, 1, 450, 0x81 }, new[] { saved.Dev, saved.NodeNo, saved.BufSize, saved.Options, saved.PosttrigTime, saved.Trigger });

                ui.Click("cfg_cmd_reset");
                AssertShown(ui, 0, 0, 0, 0, 200, 0);
            }
            using (var ui = new Ui(Ui.Config(bufSize: 6000000)))
            {
                ui.Start();
                Assert.Equal(0, ui.Get<ComboBox>("cfg_combo_buffersize").SelectedIndex);
            }
        }

        [Fact]
        public void ConfigFileLoadFailsOnMissingOrUnreadableFileAndKeepsDefaultsForMissingProperties()
        {
            using (var ui = new Ui())
            {
                Assert.Equal(-1, new CConfigFile().load());

                File.WriteAllText("defConfig.xml", "<configuration><property name=");
                Assert.Equal(-1, new CConfigFile().load());

                File.WriteAllText("defConfig.xml", "<configuration><property name=\"nodeNo\" value=\"7\" /></configuration>");
                var cfg = new CConfigFile();
                Assert.Equal(0, cfg.load());
                Assert.Equal(new uint[] { 0, 7, 262144, 0, 200, 0 }, new[] { cfg.Dev, cfg.NodeNo, cfg.BufSize, cfg.Options, cfg.PosttrigTime, cfg.Trigger });
            }
        }
    }
}
