/*
 * Shows a fixed-size about dialog whose layout is built by the designer partial. The constructor
 * fills the placeholder label texts with values read by reflection from the running assembly's
 * attributes and puts fixed text into the two read-only text boxes. The OK button closes the
 * dialog. The History button opens a version history file from the installation folder, or shows
 * an error box when the file is missing.
 */
namespace gui
{
    using System.Reflection;
    using System;
    using System.Windows.Forms;
    using System.IO;
    using System.Diagnostics;

    internal partial class CAboutBox : Form
    {
        public CAboutBox()
        {
            // This must run before the assignments below, because it creates the labels and text
            // boxes they write to.
            InitializeComponent();
            // With a title attribute of "Tool" the caption becomes "About Tool"; without a usable
            // title, AssemblyTitle supplies the executable's file name instead.
            this.Text = String.Format("About {0}", AssemblyTitle);
            this.lbl_productname.Text = AssemblyProduct;
            this.lbl_productversion.Text = String.Format("Version {0}", AssemblyVersion);
            this.lbl_copyright.Text = AssemblyCopyright;
            this.lbl_companyname.Text = AssemblyCompany;
            // Each sentence ends with a space, so the appended pieces read as one paragraph.
            this.txt_productdescription.Text = "The Network Analyzer 2 is a simple tool for capturing and decoding frames of the DALVIRO capture devices (X20ET8819 or X2X Analyzer). ";
            this.txt_productdescription.Text += "The decoded frames are buffered in an internal memory and can be stored in .pcapng files as soon as the capture process has been finished. ";
            this.txt_productdescription.Text += "Therefor, the capture process can be stopped manually by user input or by a configured trigger event (e.g. usage of digial inputs of the capture devices). ";
            this.txt_productdescription.Text += "Further on, the generated capture files can be visualized with any available analysis software (e.g. Wireshark,...). ";

            this.txt_lawrights.Text = "Warning: This computer program is protected by copyright law and international treaties." +
            "Unauthorized reproduction or distribution of this program, or any portion of it, may result in severe civil and criminal penalties, and will be prosecuted to the maximum extent possible under the law.\n";
        }

        #region Assemblyattributzugriff

        /// <summary>
        /// Returns the first title attribute's text, or the executable's name when the attribute is
        /// absent or its title is empty; for a code base ending in /app.exe the result is "app".
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public string AssemblyDescription
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }

                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }

                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }

                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }

                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        #endregion Assemblyattributzugriff

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Passing a file path to Process.Start opens it in the program associated with its type;
        /// when the file does not exist, only an error box is shown.
        /// </summary>
        private void cmd_history_Click(object sender, EventArgs e)
        {
            String path;

            // The path is built from the executable's folder, where doc/ is installed.
            path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The appended part starts with a backslash because GetDirectoryName returns the
            // folder without a trailing separator.
            path += "\\doc\\history_eng_ger.txt";

            if (File.Exists(path))
            {
                Process.Start(path);
            }
            else
            {
                MessageBox.Show("The version history file cannot be found within the installation path.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
