/*
 * Connects the Windows Forms controls to a capture interface object and two configuration objects.
 * MainForm_Load builds the capture interface, fills the controls from the loaded configuration or
 * from an unloaded fallback, and starts three timers. The Start button switches between start and
 * stop based on CapState. Starting copies the controls into cfgFile, passes those values to
 * configSet and calls start; stopping resets the button, status bar and locked controls. While the
 * form is open, the 1 ms timer drains the event, status-bar and log queues and the 100 ms timer
 * polls status to refresh the counters and the connection LEDs.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace gui
{
    public partial class MainForm : Form
    {
        #region members
        /// <summary>
        /// Documentation file names that docFileOpen looks up in the doc folder beside the
        /// executable.
        /// </summary>
        private const string k_docFileName_eng = "Network Analyzer 2_en_V1.00.pdf";
        private const string k_docFileName_ger = "Network Analyzer 2_de_V1.00.pdf";
        /// <summary>
        /// Holds "product name - Vversion", built in MainForm_Load; it becomes the window title and
        /// is passed to the capture interface and to CConfigFile.save.
        /// </summary>
        private string appInfo;
        /// <summary>
        /// Created only in MainForm_Load, so every handler and timer tick that uses it depends on
        /// Load having run first.
        /// </summary>
        private CCaptureInterface capif;
        /// <summary>
        /// Working configuration: loaded at startup and overwritten from the controls each time a
        /// capture starts.
        /// </summary>
        private CConfigFile cfgFile;
        /// <summary>
        /// Constructed but never loaded; it is the fallback when loading cfgFile fails and the
        /// source for the Reset button.
        /// </summary>
        private CConfigFile cfgFile_def;
        #endregion

        #region constructor / destructor
        public MainForm()
        {
            // init IHM layout
            InitializeComponent();
        }
        ~MainForm()
        {
            capif = null;

            if (cfgFile != null)
            {
                cfgFile = null;
            }

            if (cfgFile_def != null)
            {
                cfgFile_def = null;
            }

            GC.Collect();
        }
        #endregion

        #region events
        /// <summary>
        /// capif must be created and initialised before the timers start, because every tick reads
        /// from it. load() returning 0 counts as success; any other value fills the controls from
        /// cfgFile_def instead.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {

            appInfo = Application.ProductName + " - V" + Application.ProductVersion;
            Text = appInfo;

            // create capture interface
            capif = new CCaptureInterface(appInfo);
            capif.init();

            //create config files
            cfgFile = new CConfigFile();
            cfgFile_def = new CConfigFile();

            if (cfgFile.load() == 0)
            {
                configUiMapSet(cfgFile);
            }
            else
            {
                configUiMapSet(cfgFile_def);
            }

            // Both masks are zero here, so every LED starts red until the first 100 ms poll.
            statLblSet(0, 0);

            // start interface cyclic for statistic and msg handling
            tmr_1ms.Start();
            tmr_100ms.Start();
            tmr_1000ms.Start();
        }

        /// <summary>
        /// Passing false locks the save menu and the whole configuration group while a capture
        /// runs, so settings and saving are only reachable when stopped.
        /// </summary>
        private void formEnableSet(bool bSet)
        {
            menu_main_file_save.Enabled = bSet;
            
            grp_configuration.Enabled = bSet;
        }

        private void menu_main_file_save_Click(object sender, EventArgs e)
        {
            capSaveActions();
        }
        
        /// <summary>
        /// The log file sits next to the capture file. A trailing ".pcapng" in any letter case is
        /// replaced: "run.pcapng" gives "run.txt" and "RUN.PCAPNG" gives "RUN.txt". Any other name
        /// just gets ".txt" appended: "run" gives "run.txt" and "run.dat" gives "run.dat.txt".
        /// Cancelling the dialog saves nothing.
        /// </summary>
        private void capSaveActions()
        {
            DialogResult dialogResult = dialog_savefile.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                const string capExtension = ".pcapng";
                string capStreamFile = dialog_savefile.FileName;
                string log_path = (capStreamFile.EndsWith(capExtension, StringComparison.OrdinalIgnoreCase)
                    ? capStreamFile.Substring(0, capStreamFile.Length - capExtension.Length)
                    : capStreamFile) + ".txt";

                capif.save(capStreamFile, log_path);

            }
        }

        private void menu_main_file_exit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to quit?", "Network Analyzer 2", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
            	// The capture interface is torn down before the form closes, and only after the
            	// user confirms.
            	capif.destroy();
                this.Close();
            }
        }
        
        private void menu_main_help_info_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.vendor.example/en");
        }

        /// <summary>
        /// The path is joined with a literal backslash. A missing file shows an error box and
        /// nothing is started.
        /// </summary>
        private void docFileOpen(string docFileName)
        {
            // Resolved against the executable's folder, where doc/ is installed.
            string pathName = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            pathName += "\\doc\\" + docFileName;

            if (File.Exists(pathName))
            {
                Process.Start(pathName);
            }
            else
            {
                MessageBox.Show("The chosen documentation file cannot be found within the installation path.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void menu_main_help_documentation_english_Click(object sender, EventArgs e)
        {
            docFileOpen(k_docFileName_eng);
        }

        private void menu_main_help_documentation_german_Click(object sender, EventArgs e)
        {
            docFileOpen(k_docFileName_ger);
        }

        private void menu_main_help_about_Click(object sender, EventArgs e)
        {
            // Opened modeless, with a new instance on every click.
            CAboutBox aboutBox = new CAboutBox();
            aboutBox.Show();
        }

        /// <summary>
        /// CapState 0 starts a capture and 1 stops it. Any other value only shows an error box and
        /// leaves the UI unchanged.
        /// </summary>
        private void cmd_start_Click(object sender, EventArgs e)
        {
            switch (capif.CapState)
            {
                case 0:
                    capStartActions(true);
                    break;
                case 1:
                    capStopActions(true);
                    break;
                default:
                    MessageBox.Show("Capture status error!", "Error");
                    break;
            }
        }

        /// <summary>
        /// Each tick takes at most one item from each of the three queues, so a burst of log lines
        /// shows up one per tick. Event 0x8001 calls capStopActions(false), which resets the UI
        /// without calling capif.stop(). Any other non-zero event is taken off the queue and
        /// ignored.
        /// </summary>
        private void tmr_1ms_Tick(object sender, EventArgs e)
        {
            int event_ = 0;
            string msg;

            // triggered stop
            if ((event_ = capif.EventQueue.evtGet()) != 0)
            {
                switch (event_)
                {
                    case 0x8001:
                        capStopActions(false);
                        break;

                    default:
                        break;
                }
            }

            // update statusbar from queue
            if ((msg = capif.SbarMsgQueue.msgGet()) != null)
            {
                lbl_statusbar.Text = msg;
            }

            // update log box from queue
            if ((msg = capif.LogMsgQueue.msgGet()) != null)
            {
                rtbox_logger.AppendText(msg);
                rtbox_logger.ScrollToCaret();
            }
        }

        /// <summary>
        /// The designer sets no Interval for this timer, so it runs at the Windows Forms default of
        /// 100 ms. status() must come first because the fields read below come from the
        /// BurcapStatus it refreshes.
        /// </summary>
        private void tmr_100ms_Tick(object sender, EventArgs e)
        {
            // get capture interface status
            capif.status();

            // show count of captured packages
            lbl_ctrl_packetcount.Text = capif.BurcapStatus.packetCnt.ToString();

            // show buffer usage
            lbl_ctrl_bufferusage.Text = capif.BurcapStatus.bufferUsage.ToString() + "%";

            // show connection LEDs
            statLblSet(capif.BurcapStatus.ethernet, capif.BurcapStatus.io);
        }

        private void tmr_1000ms_Tick(object sender, EventArgs e)
        {
            // no code needed
        }

        /// <summary>
        /// Only the controls change here; cfgFile itself is overwritten at the next capture start.
        /// </summary>
        private void cfg_cmd_reset_Click(object sender, EventArgs e)
        {
            configUiMapSet(cfgFile_def);
        }

        /// <summary>
        /// status() refreshes packetCnt and dumpSaved so the save prompt appears only when packets
        /// exist and no dump has been saved; answering No continues with the restart. The UI then
        /// switches to running, the log is cleared and the controls are locked before the
        /// configuration is read and sent. If start() returns anything other than RETOK,
        /// capStopActions(false) reverts the UI without calling stop(). bUserCmd is not read here.
        /// </summary>
        private void capStartActions(bool bUserCmd)
        {
            capif.status();

            // prompt save functionality
            if ((capif.BurcapStatus.packetCnt != 0) && (capif.BurcapStatus.dumpSaved == 0))
            {
                if (MessageBox.Show("Do you want to save capture data before restarting the capture?", "Unsaved capture data available",
                    MessageBoxButtons.YesNo)
                    == DialogResult.Yes)
                {
                    capSaveActions();
                }
            }
            // setup ui
            cmd_start.Text = "Stop";
            cmd_start.BackColor = Color.Red;

            rtbox_logger.Clear();
            formEnableSet(false);

            // set configuration
            configUiMapGet(cfgFile);
            capif.configSet(cfgFile.Dev, cfgFile.NodeNo, cfgFile.BufSize, cfgFile.Options, cfgFile.PosttrigTime, cfgFile.Trigger);

            // start capture
            if (capif.start() != Cburcap.RETOK)
            {
                capStopActions(false);
            }

        }
        /// <summary>
        /// With bUserCmd true, stop() is called before stateSync(). With false, used after the
        /// 0x8001 event or a failed start, only stateSync() runs.
        /// </summary>
        private void capStopActions(bool bUserCmd)
        {
            // stop capure if requested
            if (bUserCmd)
            {
                capif.stop();
            }

            capif.stateSync();

            // reset ui
            cmd_start.Text = "Start";
            cmd_start.BackColor = Color.LimeGreen;

            // A status-bar message already queued can overwrite this text on a later 1 ms tick.
            lbl_statusbar.Text = "Capture not running.";

            formEnableSet(true);
            
            
        }


        /// <summary>
        /// Device and options are stored as combo indexes. Buffer indexes 0 to 4 map to 262144,
        /// 524288, 1048576, 2097152 and 4194304, the powers of two from 2^18 to 2^22. The list
        /// labels show rounded decimal counts. No selection falls back to 262144.
        /// </summary>
        private void configUiMapGet(CConfigFile cfgFile)
        {
            // map ui to config members
            cfgFile.Dev = (uint) cfg_combo_capturedev.SelectedIndex;
            cfgFile.NodeNo = (uint) cfg_num_hwnodeno.Value;
            switch (cfg_combo_buffersize.SelectedIndex)
            {
                case 0:
                    cfgFile.BufSize = 262144;
                    break;
                case 1:
                    cfgFile.BufSize = 524288;
                    break;
                case 2:
                    cfgFile.BufSize = 1048576;
                    break;
                case 3:
                    cfgFile.BufSize = 2097152;
                    break;
                case 4:
                    cfgFile.BufSize = 4194304;
                    break;
                default:
                    cfgFile.BufSize = 262144;
                    break;
            }
            cfgFile.Options = (uint) cfg_combo_captureconfig.SelectedIndex;
            cfgFile.PosttrigTime = (uint) cfg_num_posttrigger.Value;

            //render Trigger
            cfgFile.Trigger = 0x00;
            // Checked item i sets bit i; for example, items 0 and 3 checked give 0x01 | 0x08 =
            // 0x09.
            for (int i = 0; i < cfg_chklist_trigger.Items.Count; i++)
            {
                if (cfg_chklist_trigger.GetItemChecked(i))
                {
                    cfgFile.Trigger |= (uint) (1 << i);
                }
            }
        }

        /// <summary>
        /// The reverse of configUiMapGet. Dev and Options must be valid indexes of their combo
        /// boxes, NodeNo must be within 0–15 and PosttrigTime within 0–5000, otherwise the controls
        /// throw ArgumentOutOfRangeException. Setting the device index also raises
        /// SelectedValueChanged, which switches the LED panels.
        /// </summary>
        private void configUiMapSet(CConfigFile cfgFile)
        {
            // set ui to config members
            cfg_combo_capturedev.SelectedIndex = (int) cfgFile.Dev;
            cfg_num_hwnodeno.Value = cfgFile.NodeNo;

           	// BufSize is snapped into five ranges and written back into the passed object. For
           	// example, 1048576 lies in [750000, 1500000) and gives index 2. Any value of 5000000
           	// or more resets to 262144 and index 0.
           	int buffersize_index;

            //check cfgFile Data and set to a valid value. 
            if (cfgFile.BufSize < 300000)
            {
                cfgFile.BufSize = 262144;
                buffersize_index = 0;
            }
            else if (cfgFile.BufSize < 750000)
            {
                cfgFile.BufSize = 524288;
                buffersize_index = 1;
            }
            else if (cfgFile.BufSize < 1500000)
            {
                cfgFile.BufSize = 1048576;
                buffersize_index = 2;
            }
            else if (cfgFile.BufSize < 3000000)
            {
                cfgFile.BufSize = 2097152;
                buffersize_index = 3;
            }    	
            else if (cfgFile.BufSize < 5000000)
            {
                cfgFile.BufSize = 4194304;
                buffersize_index = 4;
            }
            else
            {
                cfgFile.BufSize = 262144;
                buffersize_index = 0;
            }

            cfg_combo_buffersize.SelectedIndex = buffersize_index;

            cfg_combo_captureconfig.SelectedIndex = (int) cfgFile.Options;
            cfg_num_posttrigger.Value = cfgFile.PosttrigTime;


            // get Triggers
            for (int i = 0; i < cfg_chklist_trigger.Items.Count; i++)
            {
                // For example, Trigger 0x09 checks items 0 and 3 and unchecks the rest. Bits 8 and
                // above are ignored because the list has eight items.
                if (((int) cfgFile.Trigger & (1 << i)) == (1 << i))
                {
                    cfg_chklist_trigger.SetItemChecked(i, true);
                }
                else
                {
                    cfg_chklist_trigger.SetItemChecked(i, false);
                }
            }
        }

        /// <summary>
        /// A clear bit always paints its LED red. ethStat bit 0x01 turns the PC-side port yellow on
        /// both panels. Bits 0x02 to 0x20 turn the ET8819 port 2 and the two hb2880 port pairs
        /// green. ioStat bits 0x01 to 0x08 drive di01 to di04 on both panels. Both panels are
        /// updated whichever one is visible.
        /// </summary>
        private void statLblSet(uint ethStat, uint ioStat)
        {
            // check ethernet connections

            // analyse pc
            if ((ethStat & 0x01) == 0x01)
            {
                lbl_et8819_connstate_et8819_p1.BackColor = Color.Yellow;
                lbl_x2xAnalyzer_connstate_p1.BackColor = Color.Yellow;
            }
            else
            {
                lbl_et8819_connstate_et8819_p1.BackColor = Color.Red;
                lbl_x2xAnalyzer_connstate_p1.BackColor = Color.Red;
            }

            // port 2
            if ((ethStat & 0x02) == 0x02)
            {
                lbl_et8819_connstate_et8819_p2.BackColor = Color.LimeGreen;
            }
            else
            {
                lbl_et8819_connstate_et8819_p2.BackColor = Color.Red;
            }

            // hb1 port1
            if ((ethStat & 0x04) == 0x04)
            {
                lbl_et8819_connstate_hb2880_1_p1.BackColor = Color.LimeGreen;
            }
            else
            {
                lbl_et8819_connstate_hb2880_1_p1.BackColor = Color.Red;
            }
            // hb1 port2
            if ((ethStat & 0x08) == 0x08)
            {
                lbl_et8819_connstate_hb2880_1_p2.BackColor = Color.LimeGreen;
            }
            else
            {
                lbl_et8819_connstate_hb2880_1_p2.BackColor = Color.Red;
            }

            // hb2 port1
            if ((ethStat & 0x10) == 0x10)
            {
                lbl_et8819_connstate_hb2880_2_p1.BackColor = Color.LimeGreen;
            }
            else
            {
                lbl_et8819_connstate_hb2880_2_p1.BackColor = Color.Red;
            }
            // hb2 port2
            if ((ethStat & 0x20) == 0x20)
            {
                lbl_et8819_connstate_hb2880_2_p2.BackColor = Color.LimeGreen;
            }
            else
            {
                lbl_et8819_connstate_hb2880_2_p2.BackColor = Color.Red;
            }

            // check digital io
            // di1
            if ((ioStat & (0x01)) == (0x01))
            {
                lbl_et8819_connstate_di01.BackColor = Color.LimeGreen;
                lbl_x2xAnalyzer_connstate_di01.BackColor = Color.LimeGreen;
            }
            else
            {
                lbl_et8819_connstate_di01.BackColor = Color.Red;
                lbl_x2xAnalyzer_connstate_di01.BackColor = Color.Red;
            }
            // di2
            if ((ioStat & (0x02)) == (0x02))
            {
                lbl_et8819_connstate_di02.BackColor = Color.LimeGreen;
                lbl_x2xAnalyzer_connstate_di02.BackColor = Color.LimeGreen;
            }
            else
            {
                lbl_et8819_connstate_di02.BackColor = Color.Red;
                lbl_x2xAnalyzer_connstate_di02.BackColor = Color.Red;
            }
            // di3
            if ((ioStat & (0x04)) == (0x04))
            {
                lbl_et8819_connstate_di03.BackColor = Color.LimeGreen;
                lbl_x2xAnalyzer_connstate_di03.BackColor = Color.LimeGreen;
            }
            else
            {
                lbl_et8819_connstate_di03.BackColor = Color.Red;
                lbl_x2xAnalyzer_connstate_di03.BackColor = Color.Red;
            }
            // di4
            if ((ioStat & (0x08)) == (0x08))
            {
                lbl_et8819_connstate_di04.BackColor = Color.LimeGreen;
                lbl_x2xAnalyzer_connstate_di04.BackColor = Color.LimeGreen;
            }
            else
            {
                lbl_et8819_connstate_di04.BackColor = Color.Red;
                lbl_x2xAnalyzer_connstate_di04.BackColor = Color.Red;
            }
        }


        /// <summary>
        /// The controls are saved through a new CConfigFile rather than cfgFile or cfgFile_def.
        /// Reset keeps using the unloaded cfgFile_def, so it does not restore what was saved here.
        /// A non-zero return from save shows an error box.
        /// </summary>
        private void cfg_cmd_setdefault_Click(object sender, EventArgs e)
        {
            // store current config as default
            CConfigFile cfgFile = new CConfigFile();

            // fill current config with ui data
            configUiMapGet(cfgFile);

            // store config
            if (cfgFile.save(appInfo) != 0)
            {
                errMsgBox("cfg_cmd_setdefault_Click");
            }
        }

        /// <summary>
        /// The caption names the failing handler with a "MainForm." prefix.
        /// </summary>
        private void errMsgBox(string errFct)
        {
            MessageBox.Show("MainForm." + errFct, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Index 0 shows the ET8819 panel and enables the capture configuration combo; index 1
        /// shows the X2X panel and disables it. Any other index leaves visibility as it is. Both
        /// groups are then moved to the same point so the visible one takes the same slot,
        /// overriding the X2X group's designer position.
        /// </summary>
        private void cfg_combo_capturedev_SelectedValueChanged(object sender, EventArgs e)
        {
            switch (cfg_combo_capturedev.SelectedIndex)
            {
                case 0:
                    grp_connectionState_et8819.Visible = true;
                    grp_connectionState_x2xAnalyzer.Visible = false;
                    cfg_combo_captureconfig.Enabled = true;
                    break;
                case 1:
                    grp_connectionState_et8819.Visible = false;
                    grp_connectionState_x2xAnalyzer.Visible = true;
                    cfg_combo_captureconfig.Enabled = false;
                    break;
                default: 
                    break;
            }
            grp_connectionState_et8819.Location = new System.Drawing.Point(569, 40);
            grp_connectionState_x2xAnalyzer.Location = new System.Drawing.Point(569, 40);
        }
        #endregion

    }
}
