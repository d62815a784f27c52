namespace gui.Tests
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class HelpTests
    {
        [Fact]
        public void ExitAsksThenClosesTheWindow()
        {
            using (var ui = new Ui())
            {
                MainForm form = ui.Start();

                List<string> asked = ui.Answer("Yes");
                ui.Menu("menu_main_file_exit").PerformClick();
                Assert.Equal(new[] { "Network Analyzer 2" }, asked);
                Assert.True(form.IsDisposed);
            }
        }

        // the click gets past the program's check for the file to Process.Start; Debian's Mono 6.8 ends
        // Process.Start of a document in a Win32Exception instead of handing it to xdg-open
        private static bool ReachesOpener(Action click)
        {
            try
            {
                click();
                return true;
            }
            catch (Win32Exception e)
            {
                return e.StackTrace.Contains("System.Diagnostics.Process.Start");
            }
        }

        [Fact]
        public void DocumentationAndHistoryFindTheShippedFilesAndCallTheOpener()
        {
            // the program looks in doc/ beside itself, where the build puts it, whatever the working folder
            using (var ui = new Ui())
            {
                ui.Start();
                List<string> errors = ui.Answer("OK");

                Assert.True(ReachesOpener(ui.Menu("menu_main_help_documentation_english").PerformClick));
                Assert.True(ReachesOpener(ui.Menu("menu_main_help_documentation_german").PerformClick));
                ui.Menu("menu_main_help_about").PerformClick();
                Form about = Application.OpenForms.Cast<Form>().Single(f => f is CAboutBox);
                Assert.True(ReachesOpener(about.Controls.Find("cmd_history", true).OfType<Button>().Single().PerformClick));
                about.Close();
                Assert.Empty(errors);
            }
        }
    }
}
