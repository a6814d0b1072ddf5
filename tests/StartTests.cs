/*
 * Tests open the sample document in a screen and run the program's Main with a file path and a
 * screen name, checking its return code. A confirmed run returns 0, an unknown screen name returns
 * 2, and a file that does not open returns 1. The OK test reads the file back to confirm that an
 * edit made in the shown screen was saved.
 */
using System;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

namespace MinoVel.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Calls MinoVel.Program.Main by reflection from the assembly holding frmNote, so the tests
        /// go through the real start path.
        /// </summary>
        static int Main(params string[] args)
        {
            return (int)Helpers.Call(typeof(frmNote).Assembly.GetType("MinoVel.Program"), "Main", new object[] { args });
        }

        [Fact]
        public void SampleOpensAndAScreenShowsItsStudents()
        {
            using (var form = Helpers.Shown(new frmClasswork(Helpers.OpenSample())))
            {
                var grid = Helpers.Get<C1FlexGrid>(form, "flxHome");
                Assert.Equal("青木 一郎", grid[1, 1]);
                Assert.Equal(301, grid[1, 0]);
                Assert.Null(grid[8, 1]);
            }
        }

        [Fact]
        public void StartShowsTheScreenAndWritesWhatOkConfirmed()
        {
            // Works on a copy so the saved edit leaves the sample unchanged.
            string path = Helpers.SampleCopy();
            int code = 0;
            var seen = Helpers.Modal(() => code = Main(path, "note"), screen =>
            {
                Helpers.Get<C1FlexGrid>(screen, "flxBiko")[2, 2] = "風邪3";
                Helpers.Get<Button>(screen, "btnOk").PerformClick();
                return DialogResult.OK;
            });
            Assert.Equal(new[] { "所見入力" }, seen);
            Assert.Equal(0, code);
            var doc = new clsDocument();
            Assert.True(doc.GetFileHome(path));
            // Term index from the current month: January to April give 2, May to August 0,
            // September to December 1; June, for example, gives 0.
            int gakki = DateTime.Now.Month < 5 ? 2 : DateTime.Now.Month < 9 ? 0 : 1;
            Assert.Equal("風邪3", doc.GetHomeComment(1, gakki, 0));
        }

        [Fact]
        public void StartRefusesAnUnknownScreenAndAFileThatDoesNotOpen()
        {
            string path = Helpers.SampleCopy();
            Assert.Equal(2, Main(path, "menu"));
            Assert.Equal(2, Main(path, "kotoba"));
            // A path that does not open returns 1 even with the valid screen name.
            Assert.Equal(1, Main(Path.Combine(Path.GetTempPath(), "none.xml"), "note"));
        }
    }
}
