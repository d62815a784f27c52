namespace gui
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menu_main = new System.Windows.Forms.MenuStrip();
            this.menu_main_file = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_main_file_save = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_main_file_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_main_help = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_main_help_info = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_main_help_documentation = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_main_help_documentation_english = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_main_help_documentation_german = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_main_help_about = new System.Windows.Forms.ToolStripMenuItem();
            this.dialog_savefile = new System.Windows.Forms.SaveFileDialog();
            this.grp_configuration = new System.Windows.Forms.GroupBox();
            this.cfg_cmd_reset = new System.Windows.Forms.Button();
            this.cfg_cmd_setdefault = new System.Windows.Forms.Button();
            this.cfg_lbl_capturedev = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cfg_chklist_trigger = new System.Windows.Forms.CheckedListBox();
            this.cfg_num_posttrigger = new System.Windows.Forms.NumericUpDown();
            this.cfg_combo_buffersize = new System.Windows.Forms.ComboBox();
            this.cfg_combo_captureconfig = new System.Windows.Forms.ComboBox();
            this.cfg_num_hwnodeno = new System.Windows.Forms.NumericUpDown();
            this.lbl_cfg_capturetrigger = new System.Windows.Forms.Label();
            this.lbl_cfg_posttrigtime = new System.Windows.Forms.Label();
            this.lbl_cfg_captureconfiguration = new System.Windows.Forms.Label();
            this.lbl_cfg_capturebuffersize = new System.Windows.Forms.Label();
            this.cfg_lbl_hwnodeno = new System.Windows.Forms.Label();
            this.cfg_combo_capturedev = new System.Windows.Forms.ComboBox();
            this.grp_control = new System.Windows.Forms.GroupBox();
            this.lbl_ctrl_bufferusage = new System.Windows.Forms.Label();
            this.lbl_ctrl_packetcount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmd_start = new System.Windows.Forms.Button();
            this.grp_log = new System.Windows.Forms.GroupBox();
            this.rtbox_logger = new System.Windows.Forms.RichTextBox();
            this.grp_connectionState_x2xAnalyzer = new System.Windows.Forms.GroupBox();
            this.lbl_x2xAnalyzer_connstate_p1 = new System.Windows.Forms.Label();
            this.lbl_x2xAnalyzer_connstate_di04 = new System.Windows.Forms.Label();
            this.lbl_x2xAnalyzer_connstate_di03 = new System.Windows.Forms.Label();
            this.lbl_x2xAnalyzer_connstate_di02 = new System.Windows.Forms.Label();
            this.lbl_x2xAnalyzer_connstate_di01 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tmr_1000ms = new System.Windows.Forms.Timer(this.components);
            this.tmr_1ms = new System.Windows.Forms.Timer(this.components);
            this.tmr_100ms = new System.Windows.Forms.Timer(this.components);
            this.lbl_statusbar = new System.Windows.Forms.Label();
            this.grp_connectionState_et8819 = new System.Windows.Forms.GroupBox();
            this.lbl_et8819_connstate_et8819_p2 = new System.Windows.Forms.Label();
            this.lbl_et8819_connstate_et8819_p1 = new System.Windows.Forms.Label();
            this.lbl_et8819_connstate_di04 = new System.Windows.Forms.Label();
            this.lbl_et8819_connstate_di03 = new System.Windows.Forms.Label();
            this.lbl_et8819_connstate_di02 = new System.Windows.Forms.Label();
            this.lbl_et8819_connstate_di01 = new System.Windows.Forms.Label();
            this.lbl_et8819_connstate_hb2880_1_p2 = new System.Windows.Forms.Label();
            this.lbl_et8819_connstate_hb2880_1_p1 = new System.Windows.Forms.Label();
            this.lbl_et8819_connstate_hb2880_2_p2 = new System.Windows.Forms.Label();
            this.lbl_et8819_connstate_hb2880_2_p1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menu_main.SuspendLayout();
            this.grp_configuration.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfg_num_posttrigger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfg_num_hwnodeno)).BeginInit();
            this.grp_control.SuspendLayout();
            this.grp_log.SuspendLayout();
            this.grp_connectionState_x2xAnalyzer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.grp_connectionState_et8819.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menu_main
            // 
            this.menu_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_main_file,
            this.menu_main_help});
            this.menu_main.Location = new System.Drawing.Point(0, 0);
            this.menu_main.Name = "menu_main";
            this.menu_main.Size = new System.Drawing.Size(1349, 24);
            this.menu_main.TabIndex = 1;
            // 
            // menu_main_file
            // 
            this.menu_main_file.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_main_file_save,
            this.menu_main_file_exit});
            this.menu_main_file.Name = "menu_main_file";
            this.menu_main_file.Size = new System.Drawing.Size(37, 20);
            this.menu_main_file.Text = "File";
            // 
            // menu_main_file_save
            // 
            this.menu_main_file_save.Name = "menu_main_file_save";
            this.menu_main_file_save.Size = new System.Drawing.Size(98, 22);
            this.menu_main_file_save.Text = "Save";
            this.menu_main_file_save.Click += new System.EventHandler(this.menu_main_file_save_Click);
            // 
            // menu_main_file_exit
            // 
            this.menu_main_file_exit.Name = "menu_main_file_exit";
            this.menu_main_file_exit.Size = new System.Drawing.Size(98, 22);
            this.menu_main_file_exit.Text = "Exit";
            this.menu_main_file_exit.Click += new System.EventHandler(this.menu_main_file_exit_Click);
            // 
            // menu_main_help
            // 
            this.menu_main_help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_main_help_info,
            this.menu_main_help_documentation,
            this.menu_main_help_about});
            this.menu_main_help.Name = "menu_main_help";
            this.menu_main_help.Size = new System.Drawing.Size(44, 20);
            this.menu_main_help.Text = "Help";
            // 
            // menu_main_help_info
            // 
            this.menu_main_help_info.Name = "menu_main_help_info";
            this.menu_main_help_info.Size = new System.Drawing.Size(157, 22);
            this.menu_main_help_info.Text = "Info";
            this.menu_main_help_info.Click += new System.EventHandler(this.menu_main_help_info_Click);
            // 
            // menu_main_help_documentation
            // 
            this.menu_main_help_documentation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_main_help_documentation_english,
            this.menu_main_help_documentation_german});
            this.menu_main_help_documentation.Name = "menu_main_help_documentation";
            this.menu_main_help_documentation.Size = new System.Drawing.Size(157, 22);
            this.menu_main_help_documentation.Text = "Documentation";
            // 
            // menu_main_help_documentation_english
            // 
            this.menu_main_help_documentation_english.Name = "menu_main_help_documentation_english";
            this.menu_main_help_documentation_english.Size = new System.Drawing.Size(116, 22);
            this.menu_main_help_documentation_english.Text = "English";
            this.menu_main_help_documentation_english.Click += new System.EventHandler(this.menu_main_help_documentation_english_Click);
            // 
            // menu_main_help_documentation_german
            // 
            this.menu_main_help_documentation_german.Name = "menu_main_help_documentation_german";
            this.menu_main_help_documentation_german.Size = new System.Drawing.Size(116, 22);
            this.menu_main_help_documentation_german.Text = "German";
            this.menu_main_help_documentation_german.Click += new System.EventHandler(this.menu_main_help_documentation_german_Click);
            // 
            // menu_main_help_about
            // 
            this.menu_main_help_about.Name = "menu_main_help_about";
            this.menu_main_help_about.Size = new System.Drawing.Size(157, 22);
            this.menu_main_help_about.Text = "About";
            this.menu_main_help_about.Click += new System.EventHandler(this.menu_main_help_about_Click);
            // 
            // dialog_savefile
            // 
            this.dialog_savefile.CheckPathExists = false;
            this.dialog_savefile.Filter = "|*.pcapng";
            // 
            // grp_configuration
            // 
            this.grp_configuration.Controls.Add(this.cfg_cmd_reset);
            this.grp_configuration.Controls.Add(this.cfg_cmd_setdefault);
            this.grp_configuration.Controls.Add(this.cfg_lbl_capturedev);
            this.grp_configuration.Controls.Add(this.panel1);
            this.grp_configuration.Controls.Add(this.cfg_combo_capturedev);
            this.grp_configuration.Location = new System.Drawing.Point(15, 40);
            this.grp_configuration.Name = "grp_configuration";
            this.grp_configuration.Size = new System.Drawing.Size(312, 394);
            this.grp_configuration.TabIndex = 2;
            this.grp_configuration.TabStop = false;
            this.grp_configuration.Text = "Configuration";
            // 
            // cfg_cmd_reset
            // 
            this.cfg_cmd_reset.Location = new System.Drawing.Point(6, 360);
            this.cfg_cmd_reset.Name = "cfg_cmd_reset";
            this.cfg_cmd_reset.Size = new System.Drawing.Size(100, 23);
            this.cfg_cmd_reset.TabIndex = 5;
            this.cfg_cmd_reset.Text = "Reset";
            this.cfg_cmd_reset.UseVisualStyleBackColor = true;
            this.cfg_cmd_reset.Click += new System.EventHandler(this.cfg_cmd_reset_Click);
            // 
            // cfg_cmd_setdefault
            // 
            this.cfg_cmd_setdefault.Location = new System.Drawing.Point(112, 360);
            this.cfg_cmd_setdefault.Name = "cfg_cmd_setdefault";
            this.cfg_cmd_setdefault.Size = new System.Drawing.Size(100, 23);
            this.cfg_cmd_setdefault.TabIndex = 4;
            this.cfg_cmd_setdefault.Text = "Set as Default";
            this.cfg_cmd_setdefault.UseVisualStyleBackColor = true;
            this.cfg_cmd_setdefault.Click += new System.EventHandler(this.cfg_cmd_setdefault_Click);
            // 
            // cfg_lbl_capturedev
            // 
            this.cfg_lbl_capturedev.AutoSize = true;
            this.cfg_lbl_capturedev.Location = new System.Drawing.Point(15, 30);
            this.cfg_lbl_capturedev.Name = "cfg_lbl_capturedev";
            this.cfg_lbl_capturedev.Size = new System.Drawing.Size(79, 13);
            this.cfg_lbl_capturedev.TabIndex = 1;
            this.cfg_lbl_capturedev.Text = "Capture device";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cfg_chklist_trigger);
            this.panel1.Controls.Add(this.cfg_num_posttrigger);
            this.panel1.Controls.Add(this.cfg_combo_buffersize);
            this.panel1.Controls.Add(this.cfg_combo_captureconfig);
            this.panel1.Controls.Add(this.cfg_num_hwnodeno);
            this.panel1.Controls.Add(this.lbl_cfg_capturetrigger);
            this.panel1.Controls.Add(this.lbl_cfg_posttrigtime);
            this.panel1.Controls.Add(this.lbl_cfg_captureconfiguration);
            this.panel1.Controls.Add(this.lbl_cfg_capturebuffersize);
            this.panel1.Controls.Add(this.cfg_lbl_hwnodeno);
            this.panel1.Location = new System.Drawing.Point(1, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(302, 299);
            this.panel1.TabIndex = 3;
            // 
            // cfg_chklist_trigger
            // 
            this.cfg_chklist_trigger.CheckOnClick = true;
            this.cfg_chklist_trigger.FormattingEnabled = true;
            this.cfg_chklist_trigger.Items.AddRange(new object[] {
            "Digital input 01 (pos. edge)",
            "Digital input 01 (neg. edge)",
            "Digital input 02 (pos. edge)",
            "Digital input 02 (neg. edge)",
            "Digital input 03 (pos. edge)",
            "Digital input 03 (neg. edge)",
            "Digital input 04 (pos. edge)",
            "Digital input 04 (neg. edge)"});
            this.cfg_chklist_trigger.Location = new System.Drawing.Point(135, 130);
            this.cfg_chklist_trigger.Name = "cfg_chklist_trigger";
            this.cfg_chklist_trigger.Size = new System.Drawing.Size(160, 154);
            this.cfg_chklist_trigger.TabIndex = 22;
            // 
            // cfg_num_posttrigger
            // 
            this.cfg_num_posttrigger.Location = new System.Drawing.Point(135, 100);
            this.cfg_num_posttrigger.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.cfg_num_posttrigger.Name = "cfg_num_posttrigger";
            this.cfg_num_posttrigger.Size = new System.Drawing.Size(160, 20);
            this.cfg_num_posttrigger.TabIndex = 21;
            this.cfg_num_posttrigger.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // cfg_combo_buffersize
            // 
            this.cfg_combo_buffersize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cfg_combo_buffersize.FormattingEnabled = true;
            this.cfg_combo_buffersize.Items.AddRange(new object[] {
            "250.000 packets",
            "500.000 packets",
            "1.000.000 packets",
            "2.000.000 packets",
            "4.000.000 packets"});
            this.cfg_combo_buffersize.Location = new System.Drawing.Point(135, 40);
            this.cfg_combo_buffersize.Name = "cfg_combo_buffersize";
            this.cfg_combo_buffersize.Size = new System.Drawing.Size(160, 21);
            this.cfg_combo_buffersize.TabIndex = 20;
            // 
            // cfg_combo_captureconfig
            // 
            this.cfg_combo_captureconfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cfg_combo_captureconfig.FormattingEnabled = true;
            this.cfg_combo_captureconfig.Items.AddRange(new object[] {
            "All Ports",
            "Port 01",
            "Port 02"});
            this.cfg_combo_captureconfig.Location = new System.Drawing.Point(135, 70);
            this.cfg_combo_captureconfig.Name = "cfg_combo_captureconfig";
            this.cfg_combo_captureconfig.Size = new System.Drawing.Size(160, 21);
            this.cfg_combo_captureconfig.TabIndex = 19;
            // 
            // cfg_num_hwnodeno
            // 
            this.cfg_num_hwnodeno.Location = new System.Drawing.Point(135, 10);
            this.cfg_num_hwnodeno.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.cfg_num_hwnodeno.Name = "cfg_num_hwnodeno";
            this.cfg_num_hwnodeno.Size = new System.Drawing.Size(160, 20);
            this.cfg_num_hwnodeno.TabIndex = 18;
            // 
            // lbl_cfg_capturetrigger
            // 
            this.lbl_cfg_capturetrigger.AutoSize = true;
            this.lbl_cfg_capturetrigger.Location = new System.Drawing.Point(15, 130);
            this.lbl_cfg_capturetrigger.Name = "lbl_cfg_capturetrigger";
            this.lbl_cfg_capturetrigger.Size = new System.Drawing.Size(76, 13);
            this.lbl_cfg_capturetrigger.TabIndex = 17;
            this.lbl_cfg_capturetrigger.Text = "Capture trigger";
            // 
            // lbl_cfg_posttrigtime
            // 
            this.lbl_cfg_posttrigtime.AutoSize = true;
            this.lbl_cfg_posttrigtime.Location = new System.Drawing.Point(15, 100);
            this.lbl_cfg_posttrigtime.Name = "lbl_cfg_posttrigtime";
            this.lbl_cfg_posttrigtime.Size = new System.Drawing.Size(101, 13);
            this.lbl_cfg_posttrigtime.TabIndex = 16;
            this.lbl_cfg_posttrigtime.Text = "Posttrigger time [ms]";
            // 
            // lbl_cfg_captureconfiguration
            // 
            this.lbl_cfg_captureconfiguration.AutoSize = true;
            this.lbl_cfg_captureconfiguration.Location = new System.Drawing.Point(15, 70);
            this.lbl_cfg_captureconfiguration.Name = "lbl_cfg_captureconfiguration";
            this.lbl_cfg_captureconfiguration.Size = new System.Drawing.Size(108, 13);
            this.lbl_cfg_captureconfiguration.TabIndex = 15;
            this.lbl_cfg_captureconfiguration.Text = "Capture configuration";
            // 
            // lbl_cfg_capturebuffersize
            // 
            this.lbl_cfg_capturebuffersize.AutoSize = true;
            this.lbl_cfg_capturebuffersize.Location = new System.Drawing.Point(15, 40);
            this.lbl_cfg_capturebuffersize.Name = "lbl_cfg_capturebuffersize";
            this.lbl_cfg_capturebuffersize.Size = new System.Drawing.Size(92, 13);
            this.lbl_cfg_capturebuffersize.TabIndex = 14;
            this.lbl_cfg_capturebuffersize.Text = "Capture buffersize";
            // 
            // cfg_lbl_hwnodeno
            // 
            this.cfg_lbl_hwnodeno.AutoSize = true;
            this.cfg_lbl_hwnodeno.Location = new System.Drawing.Point(15, 10);
            this.cfg_lbl_hwnodeno.Name = "cfg_lbl_hwnodeno";
            this.cfg_lbl_hwnodeno.Size = new System.Drawing.Size(91, 13);
            this.cfg_lbl_hwnodeno.TabIndex = 13;
            this.cfg_lbl_hwnodeno.Text = "HW node number";
            // 
            // cfg_combo_capturedev
            // 
            this.cfg_combo_capturedev.DisplayMember = "1";
            this.cfg_combo_capturedev.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cfg_combo_capturedev.FormattingEnabled = true;
            this.cfg_combo_capturedev.Items.AddRange(new object[] {
            "X20ET8819",
            "X2X Analyzer"});
            this.cfg_combo_capturedev.Location = new System.Drawing.Point(135, 30);
            this.cfg_combo_capturedev.Name = "cfg_combo_capturedev";
            this.cfg_combo_capturedev.Size = new System.Drawing.Size(160, 21);
            this.cfg_combo_capturedev.TabIndex = 0;
            this.cfg_combo_capturedev.SelectedValueChanged += new System.EventHandler(this.cfg_combo_capturedev_SelectedValueChanged);
            // 
            // grp_control
            // 
            this.grp_control.Controls.Add(this.lbl_ctrl_bufferusage);
            this.grp_control.Controls.Add(this.lbl_ctrl_packetcount);
            this.grp_control.Controls.Add(this.label2);
            this.grp_control.Controls.Add(this.label1);
            this.grp_control.Controls.Add(this.cmd_start);
            this.grp_control.Location = new System.Drawing.Point(340, 40);
            this.grp_control.Name = "grp_control";
            this.grp_control.Size = new System.Drawing.Size(223, 139);
            this.grp_control.TabIndex = 3;
            this.grp_control.TabStop = false;
            this.grp_control.Text = "Control";
            // 
            // lbl_ctrl_bufferusage
            // 
            this.lbl_ctrl_bufferusage.AutoSize = true;
            this.lbl_ctrl_bufferusage.Location = new System.Drawing.Point(120, 110);
            this.lbl_ctrl_bufferusage.Name = "lbl_ctrl_bufferusage";
            this.lbl_ctrl_bufferusage.Size = new System.Drawing.Size(21, 13);
            this.lbl_ctrl_bufferusage.TabIndex = 8;
            this.lbl_ctrl_bufferusage.Text = "0%";
            // 
            // lbl_ctrl_packetcount
            // 
            this.lbl_ctrl_packetcount.AutoSize = true;
            this.lbl_ctrl_packetcount.Location = new System.Drawing.Point(120, 80);
            this.lbl_ctrl_packetcount.Name = "lbl_ctrl_packetcount";
            this.lbl_ctrl_packetcount.Size = new System.Drawing.Size(13, 13);
            this.lbl_ctrl_packetcount.TabIndex = 7;
            this.lbl_ctrl_packetcount.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Buffer usage";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Packet counter";
            // 
            // cmd_start
            // 
            this.cmd_start.BackColor = System.Drawing.Color.LimeGreen;
            this.cmd_start.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_start.Location = new System.Drawing.Point(15, 30);
            this.cmd_start.Name = "cmd_start";
            this.cmd_start.Size = new System.Drawing.Size(110, 30);
            this.cmd_start.TabIndex = 4;
            this.cmd_start.Text = "Start";
            this.cmd_start.UseVisualStyleBackColor = false;
            this.cmd_start.Click += new System.EventHandler(this.cmd_start_Click);
            // 
            // grp_log
            // 
            this.grp_log.Controls.Add(this.rtbox_logger);
            this.grp_log.Location = new System.Drawing.Point(340, 190);
            this.grp_log.Name = "grp_log";
            this.grp_log.Size = new System.Drawing.Size(999, 244);
            this.grp_log.TabIndex = 4;
            this.grp_log.TabStop = false;
            this.grp_log.Text = "Logging";
            // 
            // rtbox_logger
            // 
            this.rtbox_logger.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbox_logger.Font = new System.Drawing.Font("Courier New", 8F);
            this.rtbox_logger.Location = new System.Drawing.Point(6, 18);
            this.rtbox_logger.Name = "rtbox_logger";
            this.rtbox_logger.ReadOnly = true;
            this.rtbox_logger.Size = new System.Drawing.Size(986, 218);
            this.rtbox_logger.TabIndex = 0;
            this.rtbox_logger.Text = "";
            // 
            // grp_connectionState_x2xAnalyzer
            // 
            this.grp_connectionState_x2xAnalyzer.Controls.Add(this.lbl_x2xAnalyzer_connstate_p1);
            this.grp_connectionState_x2xAnalyzer.Controls.Add(this.lbl_x2xAnalyzer_connstate_di04);
            this.grp_connectionState_x2xAnalyzer.Controls.Add(this.lbl_x2xAnalyzer_connstate_di03);
            this.grp_connectionState_x2xAnalyzer.Controls.Add(this.lbl_x2xAnalyzer_connstate_di02);
            this.grp_connectionState_x2xAnalyzer.Controls.Add(this.lbl_x2xAnalyzer_connstate_di01);
            this.grp_connectionState_x2xAnalyzer.Controls.Add(this.label16);
            this.grp_connectionState_x2xAnalyzer.Controls.Add(this.label17);
            this.grp_connectionState_x2xAnalyzer.Controls.Add(this.label18);
            this.grp_connectionState_x2xAnalyzer.Controls.Add(this.pictureBox2);
            this.grp_connectionState_x2xAnalyzer.Location = new System.Drawing.Point(945, 45);
            this.grp_connectionState_x2xAnalyzer.Name = "grp_connectionState_x2xAnalyzer";
            this.grp_connectionState_x2xAnalyzer.Size = new System.Drawing.Size(361, 139);
            this.grp_connectionState_x2xAnalyzer.TabIndex = 8;
            this.grp_connectionState_x2xAnalyzer.TabStop = false;
            this.grp_connectionState_x2xAnalyzer.Text = "Connection State";
            // 
            // lbl_x2xAnalyzer_connstate_p1
            // 
            this.lbl_x2xAnalyzer_connstate_p1.AutoSize = true;
            this.lbl_x2xAnalyzer_connstate_p1.BackColor = System.Drawing.Color.Red;
            this.lbl_x2xAnalyzer_connstate_p1.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.25F);
            this.lbl_x2xAnalyzer_connstate_p1.Location = new System.Drawing.Point(191, 48);
            this.lbl_x2xAnalyzer_connstate_p1.Name = "lbl_x2xAnalyzer_connstate_p1";
            this.lbl_x2xAnalyzer_connstate_p1.Size = new System.Drawing.Size(8, 7);
            this.lbl_x2xAnalyzer_connstate_p1.TabIndex = 11;
            this.lbl_x2xAnalyzer_connstate_p1.Text = "  ";
            // 
            // lbl_x2xAnalyzer_connstate_di04
            // 
            this.lbl_x2xAnalyzer_connstate_di04.AutoSize = true;
            this.lbl_x2xAnalyzer_connstate_di04.BackColor = System.Drawing.Color.Red;
            this.lbl_x2xAnalyzer_connstate_di04.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.25F);
            this.lbl_x2xAnalyzer_connstate_di04.Location = new System.Drawing.Point(174, 69);
            this.lbl_x2xAnalyzer_connstate_di04.Name = "lbl_x2xAnalyzer_connstate_di04";
            this.lbl_x2xAnalyzer_connstate_di04.Size = new System.Drawing.Size(8, 7);
            this.lbl_x2xAnalyzer_connstate_di04.TabIndex = 10;
            this.lbl_x2xAnalyzer_connstate_di04.Text = "  ";
            // 
            // lbl_x2xAnalyzer_connstate_di03
            // 
            this.lbl_x2xAnalyzer_connstate_di03.AutoSize = true;
            this.lbl_x2xAnalyzer_connstate_di03.BackColor = System.Drawing.Color.Red;
            this.lbl_x2xAnalyzer_connstate_di03.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.25F);
            this.lbl_x2xAnalyzer_connstate_di03.Location = new System.Drawing.Point(153, 102);
            this.lbl_x2xAnalyzer_connstate_di03.Name = "lbl_x2xAnalyzer_connstate_di03";
            this.lbl_x2xAnalyzer_connstate_di03.Size = new System.Drawing.Size(8, 7);
            this.lbl_x2xAnalyzer_connstate_di03.TabIndex = 9;
            this.lbl_x2xAnalyzer_connstate_di03.Text = "  ";
            // 
            // lbl_x2xAnalyzer_connstate_di02
            // 
            this.lbl_x2xAnalyzer_connstate_di02.AutoSize = true;
            this.lbl_x2xAnalyzer_connstate_di02.BackColor = System.Drawing.Color.Red;
            this.lbl_x2xAnalyzer_connstate_di02.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.25F);
            this.lbl_x2xAnalyzer_connstate_di02.Location = new System.Drawing.Point(153, 85);
            this.lbl_x2xAnalyzer_connstate_di02.Name = "lbl_x2xAnalyzer_connstate_di02";
            this.lbl_x2xAnalyzer_connstate_di02.Size = new System.Drawing.Size(8, 7);
            this.lbl_x2xAnalyzer_connstate_di02.TabIndex = 8;
            this.lbl_x2xAnalyzer_connstate_di02.Text = "  ";
            // 
            // lbl_x2xAnalyzer_connstate_di01
            // 
            this.lbl_x2xAnalyzer_connstate_di01.AutoSize = true;
            this.lbl_x2xAnalyzer_connstate_di01.BackColor = System.Drawing.Color.Red;
            this.lbl_x2xAnalyzer_connstate_di01.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.25F);
            this.lbl_x2xAnalyzer_connstate_di01.Location = new System.Drawing.Point(153, 69);
            this.lbl_x2xAnalyzer_connstate_di01.Name = "lbl_x2xAnalyzer_connstate_di01";
            this.lbl_x2xAnalyzer_connstate_di01.Size = new System.Drawing.Size(8, 7);
            this.lbl_x2xAnalyzer_connstate_di01.TabIndex = 7;
            this.lbl_x2xAnalyzer_connstate_di01.Text = "  ";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(142, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "X2X Analyzer";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 50);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(61, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Analyse PC";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(282, 70);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = "Network";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(6, 19);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(347, 114);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // tmr_1000ms
            // 
            this.tmr_1000ms.Interval = 1000;
            this.tmr_1000ms.Tick += new System.EventHandler(this.tmr_1000ms_Tick);
            // 
            // tmr_1ms
            // 
            this.tmr_1ms.Interval = 1;
            this.tmr_1ms.Tick += new System.EventHandler(this.tmr_1ms_Tick);
            // 
            // tmr_100ms
            // 
            this.tmr_100ms.Tick += new System.EventHandler(this.tmr_100ms_Tick);
            // 
            // lbl_statusbar
            // 
            this.lbl_statusbar.AutoSize = true;
            this.lbl_statusbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lbl_statusbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_statusbar.Location = new System.Drawing.Point(13, 451);
            this.lbl_statusbar.Name = "lbl_statusbar";
            this.lbl_statusbar.Size = new System.Drawing.Size(125, 16);
            this.lbl_statusbar.TabIndex = 6;
            this.lbl_statusbar.Text = "Capture not running.";
            // 
            // grp_connectionState_et8819
            // 
            this.grp_connectionState_et8819.Controls.Add(this.lbl_et8819_connstate_et8819_p2);
            this.grp_connectionState_et8819.Controls.Add(this.lbl_et8819_connstate_et8819_p1);
            this.grp_connectionState_et8819.Controls.Add(this.lbl_et8819_connstate_di04);
            this.grp_connectionState_et8819.Controls.Add(this.lbl_et8819_connstate_di03);
            this.grp_connectionState_et8819.Controls.Add(this.lbl_et8819_connstate_di02);
            this.grp_connectionState_et8819.Controls.Add(this.lbl_et8819_connstate_di01);
            this.grp_connectionState_et8819.Controls.Add(this.lbl_et8819_connstate_hb2880_1_p2);
            this.grp_connectionState_et8819.Controls.Add(this.lbl_et8819_connstate_hb2880_1_p1);
            this.grp_connectionState_et8819.Controls.Add(this.lbl_et8819_connstate_hb2880_2_p2);
            this.grp_connectionState_et8819.Controls.Add(this.lbl_et8819_connstate_hb2880_2_p1);
            this.grp_connectionState_et8819.Controls.Add(this.label5);
            this.grp_connectionState_et8819.Controls.Add(this.label4);
            this.grp_connectionState_et8819.Controls.Add(this.label3);
            this.grp_connectionState_et8819.Controls.Add(this.pictureBox1);
            this.grp_connectionState_et8819.Location = new System.Drawing.Point(569, 40);
            this.grp_connectionState_et8819.Name = "grp_connectionState_et8819";
            this.grp_connectionState_et8819.Size = new System.Drawing.Size(361, 139);
            this.grp_connectionState_et8819.TabIndex = 7;
            this.grp_connectionState_et8819.TabStop = false;
            this.grp_connectionState_et8819.Text = "Connection State";
            // 
            // lbl_et8819_connstate_et8819_p2
            // 
            this.lbl_et8819_connstate_et8819_p2.AutoSize = true;
            this.lbl_et8819_connstate_et8819_p2.BackColor = System.Drawing.Color.Red;
            this.lbl_et8819_connstate_et8819_p2.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.25F);
            this.lbl_et8819_connstate_et8819_p2.Location = new System.Drawing.Point(178, 111);
            this.lbl_et8819_connstate_et8819_p2.Name = "lbl_et8819_connstate_et8819_p2";
            this.lbl_et8819_connstate_et8819_p2.Size = new System.Drawing.Size(8, 7);
            this.lbl_et8819_connstate_et8819_p2.TabIndex = 12;
            this.lbl_et8819_connstate_et8819_p2.Text = "  ";
            // 
            // lbl_et8819_connstate_et8819_p1
            // 
            this.lbl_et8819_connstate_et8819_p1.AutoSize = true;
            this.lbl_et8819_connstate_et8819_p1.BackColor = System.Drawing.Color.Red;
            this.lbl_et8819_connstate_et8819_p1.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.25F);
            this.lbl_et8819_connstate_et8819_p1.Location = new System.Drawing.Point(178, 97);
            this.lbl_et8819_connstate_et8819_p1.Name = "lbl_et8819_connstate_et8819_p1";
            this.lbl_et8819_connstate_et8819_p1.Size = new System.Drawing.Size(8, 7);
            this.lbl_et8819_connstate_et8819_p1.TabIndex = 11;
            this.lbl_et8819_connstate_et8819_p1.Text = "  ";
            // 
            // lbl_et8819_connstate_di04
            // 
            this.lbl_et8819_connstate_di04.AutoSize = true;
            this.lbl_et8819_connstate_di04.BackColor = System.Drawing.Color.Red;
            this.lbl_et8819_connstate_di04.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.25F);
            this.lbl_et8819_connstate_di04.Location = new System.Drawing.Point(201, 100);
            this.lbl_et8819_connstate_di04.Name = "lbl_et8819_connstate_di04";
            this.lbl_et8819_connstate_di04.Size = new System.Drawing.Size(8, 7);
            this.lbl_et8819_connstate_di04.TabIndex = 10;
            this.lbl_et8819_connstate_di04.Text = "  ";
            // 
            // lbl_et8819_connstate_di03
            // 
            this.lbl_et8819_connstate_di03.AutoSize = true;
            this.lbl_et8819_connstate_di03.BackColor = System.Drawing.Color.Red;
            this.lbl_et8819_connstate_di03.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.25F);
            this.lbl_et8819_connstate_di03.Location = new System.Drawing.Point(201, 90);
            this.lbl_et8819_connstate_di03.Name = "lbl_et8819_connstate_di03";
            this.lbl_et8819_connstate_di03.Size = new System.Drawing.Size(8, 7);
            this.lbl_et8819_connstate_di03.TabIndex = 9;
            this.lbl_et8819_connstate_di03.Text = "  ";
            // 
            // lbl_et8819_connstate_di02
            // 
            this.lbl_et8819_connstate_di02.AutoSize = true;
            this.lbl_et8819_connstate_di02.BackColor = System.Drawing.Color.Red;
            this.lbl_et8819_connstate_di02.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.25F);
            this.lbl_et8819_connstate_di02.Location = new System.Drawing.Point(201, 80);
            this.lbl_et8819_connstate_di02.Name = "lbl_et8819_connstate_di02";
            this.lbl_et8819_connstate_di02.Size = new System.Drawing.Size(8, 7);
            this.lbl_et8819_connstate_di02.TabIndex = 8;
            this.lbl_et8819_connstate_di02.Text = "  ";
            // 
            // lbl_et8819_connstate_di01
            // 
            this.lbl_et8819_connstate_di01.AutoSize = true;
            this.lbl_et8819_connstate_di01.BackColor = System.Drawing.Color.Red;
            this.lbl_et8819_connstate_di01.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.25F);
            this.lbl_et8819_connstate_di01.Location = new System.Drawing.Point(201, 70);
            this.lbl_et8819_connstate_di01.Name = "lbl_et8819_connstate_di01";
            this.lbl_et8819_connstate_di01.Size = new System.Drawing.Size(8, 7);
            this.lbl_et8819_connstate_di01.TabIndex = 7;
            this.lbl_et8819_connstate_di01.Text = "  ";
            // 
            // lbl_et8819_connstate_hb2880_1_p2
            // 
            this.lbl_et8819_connstate_hb2880_1_p2.AutoSize = true;
            this.lbl_et8819_connstate_hb2880_1_p2.BackColor = System.Drawing.Color.Red;
            this.lbl_et8819_connstate_hb2880_1_p2.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.25F);
            this.lbl_et8819_connstate_hb2880_1_p2.Location = new System.Drawing.Point(159, 111);
            this.lbl_et8819_connstate_hb2880_1_p2.Name = "lbl_et8819_connstate_hb2880_1_p2";
            this.lbl_et8819_connstate_hb2880_1_p2.Size = new System.Drawing.Size(8, 7);
            this.lbl_et8819_connstate_hb2880_1_p2.TabIndex = 6;
            this.lbl_et8819_connstate_hb2880_1_p2.Text = "  ";
            // 
            // lbl_et8819_connstate_hb2880_1_p1
            // 
            this.lbl_et8819_connstate_hb2880_1_p1.AutoSize = true;
            this.lbl_et8819_connstate_hb2880_1_p1.BackColor = System.Drawing.Color.Red;
            this.lbl_et8819_connstate_hb2880_1_p1.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.25F);
            this.lbl_et8819_connstate_hb2880_1_p1.Location = new System.Drawing.Point(159, 97);
            this.lbl_et8819_connstate_hb2880_1_p1.Name = "lbl_et8819_connstate_hb2880_1_p1";
            this.lbl_et8819_connstate_hb2880_1_p1.Size = new System.Drawing.Size(8, 7);
            this.lbl_et8819_connstate_hb2880_1_p1.TabIndex = 5;
            this.lbl_et8819_connstate_hb2880_1_p1.Text = "  ";
            // 
            // lbl_et8819_connstate_hb2880_2_p2
            // 
            this.lbl_et8819_connstate_hb2880_2_p2.AutoSize = true;
            this.lbl_et8819_connstate_hb2880_2_p2.BackColor = System.Drawing.Color.Red;
            this.lbl_et8819_connstate_hb2880_2_p2.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.25F);
            this.lbl_et8819_connstate_hb2880_2_p2.Location = new System.Drawing.Point(140, 111);
            this.lbl_et8819_connstate_hb2880_2_p2.Name = "lbl_et8819_connstate_hb2880_2_p2";
            this.lbl_et8819_connstate_hb2880_2_p2.Size = new System.Drawing.Size(8, 7);
            this.lbl_et8819_connstate_hb2880_2_p2.TabIndex = 4;
            this.lbl_et8819_connstate_hb2880_2_p2.Text = "  ";
            // 
            // lbl_et8819_connstate_hb2880_2_p1
            // 
            this.lbl_et8819_connstate_hb2880_2_p1.AutoSize = true;
            this.lbl_et8819_connstate_hb2880_2_p1.BackColor = System.Drawing.Color.Red;
            this.lbl_et8819_connstate_hb2880_2_p1.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.25F);
            this.lbl_et8819_connstate_hb2880_2_p1.Location = new System.Drawing.Point(140, 97);
            this.lbl_et8819_connstate_hb2880_2_p1.Name = "lbl_et8819_connstate_hb2880_2_p1";
            this.lbl_et8819_connstate_hb2880_2_p1.Size = new System.Drawing.Size(8, 7);
            this.lbl_et8819_connstate_hb2880_2_p1.TabIndex = 1;
            this.lbl_et8819_connstate_hb2880_2_p1.Text = "  ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(142, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "X20ET8819";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(270, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Analyse PC";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Network";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(347, 114);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1349, 486);
            this.Controls.Add(this.grp_connectionState_x2xAnalyzer);
            this.Controls.Add(this.grp_connectionState_et8819);
            this.Controls.Add(this.lbl_statusbar);
            this.Controls.Add(this.grp_log);
            this.Controls.Add(this.grp_control);
            this.Controls.Add(this.grp_configuration);
            this.Controls.Add(this.menu_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1365, 525);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1365, 525);
            this.Name = "MainForm";
            this.Text = "Network Analyzer 2";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menu_main.ResumeLayout(false);
            this.menu_main.PerformLayout();
            this.grp_configuration.ResumeLayout(false);
            this.grp_configuration.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfg_num_posttrigger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfg_num_hwnodeno)).EndInit();
            this.grp_control.ResumeLayout(false);
            this.grp_control.PerformLayout();
            this.grp_log.ResumeLayout(false);
            this.grp_connectionState_x2xAnalyzer.ResumeLayout(false);
            this.grp_connectionState_x2xAnalyzer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.grp_connectionState_et8819.ResumeLayout(false);
            this.grp_connectionState_et8819.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menu_main;
        private System.Windows.Forms.ToolStripMenuItem menu_main_file;
        private System.Windows.Forms.ToolStripMenuItem menu_main_help;
        private System.Windows.Forms.ToolStripMenuItem menu_main_file_save;
        private System.Windows.Forms.ToolStripMenuItem menu_main_help_info;
        private System.Windows.Forms.ToolStripMenuItem menu_main_help_about;
        private System.Windows.Forms.SaveFileDialog dialog_savefile;
        private System.Windows.Forms.GroupBox grp_configuration;
        private System.Windows.Forms.ComboBox cfg_combo_capturedev;
        private System.Windows.Forms.Label cfg_lbl_capturedev;
        private System.Windows.Forms.ToolStripMenuItem menu_main_file_exit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckedListBox cfg_chklist_trigger;
        private System.Windows.Forms.NumericUpDown cfg_num_posttrigger;
        private System.Windows.Forms.ComboBox cfg_combo_buffersize;
        private System.Windows.Forms.ComboBox cfg_combo_captureconfig;
        private System.Windows.Forms.NumericUpDown cfg_num_hwnodeno;
        private System.Windows.Forms.Label lbl_cfg_capturetrigger;
        private System.Windows.Forms.Label lbl_cfg_posttrigtime;
        private System.Windows.Forms.Label lbl_cfg_captureconfiguration;
        private System.Windows.Forms.Label lbl_cfg_capturebuffersize;
        private System.Windows.Forms.Label cfg_lbl_hwnodeno;
        private System.Windows.Forms.GroupBox grp_control;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button cmd_start;
        private System.Windows.Forms.Label lbl_ctrl_bufferusage;
        private System.Windows.Forms.Label lbl_ctrl_packetcount;
        private System.Windows.Forms.GroupBox grp_log;
        public System.Windows.Forms.RichTextBox rtbox_logger;
        private System.Windows.Forms.Button cfg_cmd_reset;
        private System.Windows.Forms.Button cfg_cmd_setdefault;
        private System.Windows.Forms.Timer tmr_1000ms;
        private System.Windows.Forms.Timer tmr_1ms;
        private System.Windows.Forms.Timer tmr_100ms;
        private System.Windows.Forms.Label lbl_statusbar;
        private System.Windows.Forms.GroupBox grp_connectionState_et8819;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_et8819_connstate_et8819_p2;
        private System.Windows.Forms.Label lbl_et8819_connstate_et8819_p1;
        private System.Windows.Forms.Label lbl_et8819_connstate_di04;
        private System.Windows.Forms.Label lbl_et8819_connstate_di03;
        private System.Windows.Forms.Label lbl_et8819_connstate_di02;
        private System.Windows.Forms.Label lbl_et8819_connstate_di01;
        private System.Windows.Forms.Label lbl_et8819_connstate_hb2880_1_p2;
        private System.Windows.Forms.Label lbl_et8819_connstate_hb2880_1_p1;
        private System.Windows.Forms.Label lbl_et8819_connstate_hb2880_2_p2;
        private System.Windows.Forms.Label lbl_et8819_connstate_hb2880_2_p1;
        private System.Windows.Forms.GroupBox grp_connectionState_x2xAnalyzer;
        private System.Windows.Forms.Label lbl_x2xAnalyzer_connstate_p1;
        private System.Windows.Forms.Label lbl_x2xAnalyzer_connstate_di04;
        private System.Windows.Forms.Label lbl_x2xAnalyzer_connstate_di03;
        private System.Windows.Forms.Label lbl_x2xAnalyzer_connstate_di02;
        private System.Windows.Forms.Label lbl_x2xAnalyzer_connstate_di01;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolStripMenuItem menu_main_help_documentation;
        private System.Windows.Forms.ToolStripMenuItem menu_main_help_documentation_english;
        private System.Windows.Forms.ToolStripMenuItem menu_main_help_documentation_german;
    }
}
