/*
 * Checks that each screen's help button shows a single box, returned as 接続不可, when no browser can
 * be started; frmKotoba names its button tsbHelp and the others tsbtnHelp. The finally block
 * restores PATH, so later tests in the same process get it back even when an assertion fails.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace MinoVel.Tests
{
    public class HelpTests
    {
        static void AssertWarns(Form screen, string button)
        {
            using (Form form = Helpers.Shown(screen))
                Assert.Equal(new[] { "接続不可" }, Helpers.Modal(Helpers.Get<ToolStripButton>(form, button).PerformClick, box => DialogResult.OK));
        }

        [Fact]
        public void EveryScreensHelpButtonWarnsWhenNoBrowserCanOpenTheAddress()
        {
            clsDocument doc = Helpers.OpenSample();
            string path = Environment.GetEnvironmentVariable("PATH");
            // With no program on the PATH, no browser can be started.
            Environment.SetEnvironmentVariable("PATH", "");
            try
            {
                AssertWarns(new frmClasswork(doc), "tsbtnHelp");
                AssertWarns(new frmNote(doc), "tsbtnHelp");
                AssertWarns(new frmShinro(doc), "tsbtnHelp");
                AssertWarns(new frmKotoba(doc, 0), "tsbHelp");
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
